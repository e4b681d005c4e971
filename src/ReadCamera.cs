/*
 * Shows a live webcam image on a plane and reads a three-by-three grid of colours from it, one
 * cube face at a time, into static string fields. Start launches the test1 coroutine, which asks
 * for camera permission and then creates and plays tex1; until tex1 exists, Update only refreshes
 * the six text rows. Each frame, Update samples the centre pixel, and if it matches the colour of
 * the face whose Is flag is set, it calls Check and queues that face's transition method five
 * seconds later. Check sorts eight pixels around the centre into the letters B, R, L, F, U or D
 * and stores them under the current face. Each transition method clears its own flag and sets the
 * next only once all eight of its face's fields hold a letter, so faces are read in the order
 * blue, yellow, red, white, orange, green.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Meant to sit on an object whose inspector fields plane1 and text through text5 are assigned;
/// Start and Update touch plane1 and the text rows before anything else, so a missing reference
/// throws on the first frame.
/// </summary>
public class ReadCamera : MonoBehaviour
{
    /// <summary>
    /// Filled in by test1 with the name of the first entry in WebCamTexture.devices and then passed
    /// to the WebCamTexture constructor, so any value typed into the inspector is overwritten once
    /// permission is granted.
    /// </summary>
    public string deviceName1;
    /// <summary>
    /// Stays null until permission is granted and test1 creates it. Update and OnDestroy both test
    /// for null, and Check assumes it is set because Check is only reached after Update's null
    /// test.
    /// </summary>
    WebCamTexture tex1;                                                 //카메라에서 이미지를 받아올 와일드 캠텍스쳐 
    /// <summary>
    /// The surface that shows the camera image; Update puts tex1 on its Renderer's material as
    /// mainTexture every frame.
    /// </summary>
    public GameObject plane1;
    /// <summary>
    /// Update gives each of text through text5 one face: text shows the B fields with F in the
    /// middle slot, text1 the U fields with U, text2 the R fields with R, text3 the W fields with
    /// D, text4 the O fields with L, and text5 the G fields with B.
    /// </summary>
    public Text text;
    public Text text1;
    public Text text2;
    public Text text3;
    public Text text4;
    public Text text5;
    public Text text6;
    public Text text7;
    public Text text8;

    /// <summary>
    /// Only IsBule starts true, so the first face read is the one whose centre passes the blue
    /// test. Each transition method clears its own flag and sets the next one, and Green clears the
    /// last one, after which no flag is set and Update stops calling Check.
    /// </summary>
    bool IsBule = true;                                                 //면별로 확인하기 위한 변수
    bool IsYellow;
    bool IsRed;
    bool IsWhite;
    bool IsOrange;
    bool IsGreen;

    /// <summary>
    /// Static, so all instances share them and other classes can read them without a reference. The
    /// shown code only ever assigns letters to them and never sets them back to null, so values
    /// survive the object's destruction and a later instance starts with the old readings. The
    /// digit is the sample position used by Check; there is no 5 because the centre pixel decides
    /// which face is being read and Update prints the face label in that slot. A field that is
    /// still null concatenates as an empty string in Update's rows.
    /// </summary>
    public static string B1, B2, B3, B4, B6, B7, B8, B9;                  //큐브 각 면의 상태를 저장할 변수
    public static string U1, U2, U3, U4, U6, U7, U8, U9;
    public static string R1, R2, R3, R4, R6, R7, R8, R9;
    public static string W1, W2, W3, W4, W6, W7, W8, W9;
    public static string O1, O2, O3, O4, O6, O7, O8, O9;
    public static string G1, G2, G3, G4, G6, G7, G8, G9;


    /// <summary>
    /// Runs once before the first Update; it sets up the display plane and starts the camera
    /// coroutine, but the camera is not ready when Start returns because test1 first waits for the
    /// permission answer.
    /// </summary>
    void Start()
    {
        // Transform.Rotate works in local space by default, so this turns plane1 by -90 degrees
        // about its own Y axis; it runs only here, so it sets the plane's orientation for the
        // whole session.
        plane1.transform.Rotate(new Vector3(0, -90, 0));
        // test1 runs as a coroutine, so Start returns at once and tex1 stays null for at least the
        // first frames.
        StartCoroutine(test1());
    }

    /// <summary>
    /// Every frame: hands tex1 to the plane's material, refreshes the six text rows, then, if the
    /// camera exists, tests the centre pixel against each face colour. The six colour tests are
    /// separate ifs, not else-ifs, so a pixel that passes two tests runs both blocks; each block
    /// acts only when its own flag is set.
    /// </summary>
    void Update()
    {
        
        // This runs before the null test, so while tex1 is still null the material's mainTexture
        // is set to null as well. Renderer.material gives this renderer its own material instance,
        // so the change affects only plane1.
        plane1.GetComponent<Renderer>().material.mainTexture = tex1;  //카메라에서 받아온 이미아 텍스쳐를 렌더러에 넘겨줌

        WebCamTexture texture = (WebCamTexture)plane1.GetComponent<Renderer>().material.mainTexture;


        // Each row lists positions 1 2 3 4, then the face label, then 6 7 8 9, with two spaces
        // between entries; before any reading a row shows only its label surrounded by spaces. The
        // rows refresh even while tex1 is null because this comes before the null test.
        text.text = B1 + "  " + B2 + "  " + B3 + "  " + B4 + "  F  " + B6 + "  " + B7 + "  " + B8 + "  " + B9;    //각 큐브면 상태 텍스트 출력
        text1.text = U1 + "  " + U2 + "  " + U3 + "  " + U4 + "  U  " + U6 + "  " + U7 + "  " + U8 + "  " + U9;
        text2.text = R1 + "  " + R2 + "  " + R3 + "  " + R4 + "  R  " + R6 + "  " + R7 + "  " + R8 + "  " + R9;
        text3.text = W1 + "  " + W2 + "  " + W3 + "  " + W4 + "  D  " + W6 + "  " + W7 + "  " + W8 + "  " + W9;
        text4.text = O1 + "  " + O2 + "  " + O3 + "  " + O4 + "  L  " + O6 + "  " + O7 + "  " + O8 + "  " + O9;
        text5.text = G1 + "  " + G2 + "  " + G3 + "  " + G4 + "  B  " + G6 + "  " + G7 + "  " + G8 + "  " + G9;

        // tex1 stays null until test1 has permission and has created the texture; returning here
        // keeps every pixel read below, and Check, from running on a null reference.
        if (tex1 == null)
        {
            return;
        }

        // Each block reads the centre pixel, decides which face is held up, and starts a reading
        // only if that face is the current one. The thresholds here use the numbers of the letter
        // thresholds in Check(). Blue (r<=0.2, g<=0.3, b>=0.4) is the colour Check() stores as "F".
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).r <= 0.2f)      //카메라의 중앙 픽셀의 rgb값을 받아와서 각 면에 따라 조건문 실행
        {
            // All tests in this method read the same centre point (tex1.width / 2, tex1.height /
            // 2), which is (640, 360) for a 1280 by 720 texture; integer division rounds odd sizes
            // down, so a 641-wide texture also gives x = 320.
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).b >= 0.4f)
                {
                    
                    // While IsBule stays set, Check runs on every frame the centre stays blue, so
                    // the B fields are rewritten again and again from the latest frame; a position
                    // that matches no colour rule on a frame keeps whatever it held before.
                    if (IsBule)
                    {
                        // These logs run before Check, so each frame's output shows what the
                        // previous reading stored.
                        Debug.Log(B1);
                        Debug.Log(B2);
                        Debug.Log(B3);
                        Debug.Log(B4);
                        Debug.Log(B6);
                        Debug.Log(B7);
                        Debug.Log(B8);
                        Debug.Log(B9);
                        Check();              //큐브의 상태를 확인하는 함수 호출
                        // Invoke finds the method by this name string, so renaming Bule without
                        // changing the string makes the call fail at run time with no compile
                        // error. Each qualifying frame queues another call: at 60 frames per
                        // second, five seconds with a blue centre in view queues about 300 calls,
                        // and each one repeats Bule's test when it fires.
                        Invoke("Bule", 5);    //조건에 상관없이 계속 호출되기 때문에 한번 호출되면 5초 지연 시켜서 실행 
                    }

                }
            }
        }

        // Yellow centre: r and g at least 0.7 and b at most 0.1. Check's U rule uses b below 0.1,
        // so a centre with b of exactly 0.1 starts a yellow reading while stickers of that exact
        // colour are not stored as U.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).b <= 0.1f)
                {

                    
                    // IsYellow is only set by Bule once all eight B fields are non-null; until
                    // then a yellow centre does nothing here.
                    if (IsYellow)
                    {
                        // Same pattern as the blue block: log the U fields as they stand, read the
                        // grid into them through Check, then queue Yellow.
                        Debug.Log(U1);
                        Debug.Log(U2);
                        Debug.Log(U3);
                        Debug.Log(U4);
                        Debug.Log(U6);
                        Debug.Log(U7);
                        Debug.Log(U8);
                        Debug.Log(U9);
                        Check();
                        // Yellow moves the sequence on to IsRed once all eight U fields are
                        // non-null.
                        Invoke("Yellow", 5);
                    }

                }
            }
        }

        // Red centre: r at least 0.5, g at most 0.35, b at most 0.45. An orange-looking centre
        // with r 0.9, g exactly 0.35 and b 0.2 also passes the orange test further down; both
        // blocks run, but each acts only while its own flag is set.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).b <= 0.45f)
                {

                
                    // IsRed is set by Yellow; while it is set, Check writes the R-prefixed fields.
                    if (IsRed)
                    {
                        Debug.Log(212);
                        Check();
                        Invoke("Red", 5);
                    }

                }
            }
        }

        // White centre: all three channels at least 0.7. It shares the r and g tests with the
        // yellow centre and differs only in b, so a centre with r and g of 0.8 and b between 0.1
        // and 0.7 matches neither.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).b >= 0.7f)
                {

             
                    // IsWhite is set by Red once all eight R fields are non-null; readings then go
                    // to the W fields, which text3 shows under the label D.
                    if (IsWhite)
                    {
                        Debug.Log(212);
                        Check();
                        Invoke("White", 5);
                    }
                }
            }
        }

        // Orange centre: r at least 0.85, g from 0.35 to 0.65 inclusive, b at most 0.3. For
        // example r 0.9, g 0.5, b 0.2 passes here and fails the red test because its g is above
        // 0.35.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).g >= 0.35f && tex1.GetPixel(tex1.width / 2, tex1.height / 2).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).b <= 0.3f)
                {
                    // IsOrange is set by White; readings then go to the O fields, which text4
                    // shows under the label L.
                    if (IsOrange)
                    {
                        Debug.Log(212);
                        Check();
                        Invoke("Orange", 5);
                    }
                }
            }
        }

        // The green centre thresholds (r<=0.15, g>=0.45, b<=0.3) use the numbers Check() uses
        // for "B". This is the last face in the sequence.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).r <= 0.15f)
        {
            // Together with the r test above, this needs a pixel dark in red and bright in green,
            // e.g. r 0.1, g 0.6, b 0.2.
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2).b <= 0.3f)
                {
                    // IsGreen is set by Orange; once Green finds all eight G fields filled it
                    // clears this flag and sets no other, so this block is the last one that calls
                    // Check.
                    if (IsGreen)
                    {
                        Debug.Log(212);
                        Check();
                        // Green is the final transition; after it succeeds the 48 stored letters
                        // stay as they are and the text rows keep showing them.
                        Invoke("Green", 5);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Coroutine started by Start. Yielding the AsyncOperation from RequestUserAuthorization
    /// suspends it until the user answers the webcam permission request. If permission is refused,
    /// the body below is skipped and tex1 stays null, so Update keeps returning right after the
    /// text refresh.
    /// </summary>
    IEnumerator test1()
    {
        yield return Application.RequestUserAuthorization(UserAuthorization.WebCam);


        // HasUserAuthorization reports the answer; only a granted webcam permission leads on to
        // creating the texture.
        if (Application.HasUserAuthorization(UserAuthorization.WebCam))
        {
         
            int width = Screen.width;
            if (Screen.height > Screen.width)           //화면 사이즈 잠금 -> 카메라 화면 자동회전 막기
            {
                width = Screen.height;
            }
            // Takes the first device in the list; with an empty list the index throws, the
            // coroutine ends there and tex1 is never created, so Update keeps returning early.
            WebCamDevice[] devices = WebCamTexture.devices;
            deviceName1 = devices[0].name;
            // The size and 30 frames per second passed here are requests; the device may deliver
            // another size, which is why Check derives every sample point from tex1.width and
            // tex1.height rather than from Screen.
            tex1 = new WebCamTexture(deviceName1, Screen.width, Screen.height, 30);     //화면사이즈 값 -> 후면 카메라에서 이미지를 받아옴
            // Play starts capture; tex1 is now non-null, so from the next frame on Update begins
            // sampling pixels.
            tex1.Play();
         

        }
    }

    /// <summary>
    /// Stops the camera when the scene closes, so the device does not stay on.
    /// </summary>
    void OnDestroy()
    {
        // tex1 is still null if permission was refused or the object is destroyed before test1
        // creates it, so Stop is only called on a texture that exists.
        if (tex1 != null)
        {
            tex1.Stop();
        }
    }


    /// <summary>
    /// Called only from Update, after the null test on tex1 and only while a face flag is set. It
    /// samples eight pixels on a square grid around the texture centre and, for each one, runs six
    /// colour rules in the fixed order B, R, L, F, U, D. Each rule that passes writes its letter to
    /// that position's field for every face whose flag is set. The rules are separate ifs, so a
    /// pixel that passes two rules ends with the later rule's letter, and a pixel that passes none
    /// leaves its field unchanged.
    /// </summary>
    void Check()                                             //큐브의 상태를 확인하는 함수
    {        
        // Sample offsets use o = tex1.height / 6 in both x and y with integer division, so the
        // grid stays square in pixels. For a 1280 by 720 texture the centre is (640, 360) and o is
        // 120, giving x of 520, 640 or 760 and y of 240, 360 or 480; this first point is (520,
        // 240). The centre pixel itself is never classified here.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).r <= 0.15f)      //현재 행 기준으로 왼쪽위
        {
            // B rule: r at most 0.15, g at least 0.45, b below 0.3. The green centre test in
            // Update uses b at most 0.3, so a pixel with b of exactly 0.3 counts as a green centre
            // but is not stored as B here.
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.3f)
                {
                    // The six ifs let one reading go to every face whose flag is set; the
                    // transition methods set the flags one at a time, so in the order they follow
                    // only the current face is written.
                    if (IsBule)
                    {
                        B1 = "B";
                    }
                    if (IsYellow)
                    {
                        U1 = "B";
                    }
                    if (IsRed)
                    {
                        R1 = "B";
                    }
                    if (IsWhite)
                    {
                        W1 = "B";
                    }
                    if (IsOrange)
                    {
                        O1 = "B";
                    }
                    if (IsGreen)
                    {
                        G1 = "B";
                    }

                }
            }
        }

        // R rule: r at least 0.5, g at most 0.35, b below 0.45.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B1 = "R";
                    }
                    if (IsYellow)
                    {
                        U1 = "R";
                    }
                    if (IsRed)
                    {
                        R1 = "R";
                    }
                    if (IsWhite)
                    {
                        W1 = "R";
                    }
                    if (IsOrange)
                    {
                        O1 = "R";
                    }
                    if (IsGreen)
                    {
                        G1 = "R";
                    }

                }
            }
        }

        // L rule: r at least 0.85, g from 0.35 to 0.65, b below 0.3. At this position the lower g
        // bound is inclusive, so r 0.9, g 0.35, b 0.2 first passes the R rule above and is then
        // overwritten with L here; at the other seven positions the bound is g above 0.35 and that
        // same pixel stays R.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B1 = "L";
                        }
                        if (IsYellow)
                        {
                            U1 = "L";
                        }
                        if (IsRed)
                        {
                            R1 = "L";
                        }
                        if (IsWhite)
                        {
                            W1 = "L";
                        }
                        if (IsOrange)
                        {
                            O1 = "L";
                        }
                        if (IsGreen)
                        {
                            G1 = "L";
                        }

                    }
                }
            }
        }

        // F rule: r at most 0.2, g at most 0.3, b at least 0.4. No pixel can pass both this and
        // the B rule, since B needs g of at least 0.45.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B1 = "F";
                    }
                    if (IsYellow)
                    {
                        U1 = "F";
                    }
                    if (IsRed)
                    {
                        R1 = "F";
                    }
                    if (IsWhite)
                    {
                        W1 = "F";
                    }
                    if (IsOrange)
                    {
                        O1 = "F";
                    }
                    if (IsGreen)
                    {
                        G1 = "F";
                    }

                }
            }
        }

        // U rule: r and g at least 0.7, b below 0.1.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B1 = "U";
                    }
                    if (IsYellow)
                    {
                        U1 = "U";
                    }
                    if (IsRed)
                    {
                        R1 = "U";
                    }
                    if (IsWhite)
                    {
                        W1 = "U";
                    }
                    if (IsOrange)
                    {
                        O1 = "U";
                    }
                    if (IsGreen)
                    {
                        G1 = "U";
                    }
                }
            }
        }

        // D rule: r and g at least 0.7, b above 0.7. It shares its r and g tests with the U rule,
        // and b cannot be both below 0.1 and above 0.7, so a pixel passes at most one of the two.
        // A pixel such as r 0.8, g 0.8, b 0.5 passes neither and leaves the field as it was.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 - tex1.height / 6).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B1 = "D";
                    }
                    if (IsYellow)
                    {
                        U1 = "D";
                    }
                    if (IsRed)
                    {
                        R1 = "D";
                    }
                    if (IsWhite)
                    {
                        W1 = "D";
                    }
                    if (IsOrange)
                    {
                        O1 = "D";
                    }
                    if (IsGreen)
                    {
                        G1 = "D";
                    }

                }
            }
        }



        // Position 2: x = centre - o, y = centre, which is (520, 360) for a 1280 by 720 texture;
        // the same six rules as position 1 follow, writing the fields that end in 2.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).r <= 0.15f)              //쳐리 행 기준으로 왼쪽
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B2 = "B";
                    }
                    if (IsYellow)
                    {
                        U2 = "B";
                    }
                    if (IsRed)
                    {
                        R2 = "B";
                    }
                    if (IsWhite)
                    {
                        W2 = "B";
                    }
                    if (IsOrange)
                    {
                        O2 = "B";
                    }
                    if (IsGreen)
                    {
                        G2 = "B";
                    }

                }
            }
        }

        // Example: r 0.6, g 0.2, b 0.3 passes this rule, fails L because r is below 0.85, and
        // fails F because r is above 0.2, so the position 2 field of the current face ends as R.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B2 = "R";
                    }
                    if (IsYellow)
                    {
                        U2 = "R";
                    }
                    if (IsRed)
                    {
                        R2 = "R";
                    }
                    if (IsWhite)
                    {
                        W2 = "R";
                    }
                    if (IsOrange)
                    {
                        O2 = "R";
                    }
                    if (IsGreen)
                    {
                        G2 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g <= 0.65f)
            {
                // The lower g bound here is strict, unlike at position 1, so a g of exactly 0.35
                // keeps the R that the rule above stored.
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B2 = "L";
                        }
                        if (IsYellow)
                        {
                            U2 = "L";
                        }
                        if (IsRed)
                        {
                            R2 = "L";
                        }
                        if (IsWhite)
                        {
                            W2 = "L";
                        }
                        if (IsOrange)
                        {
                            O2 = "L";
                        }
                        if (IsGreen)
                        {
                            G2 = "L";
                        }

                    }
                }
            }
        }

        // Example: r 0.1, g 0.2, b 0.6 fails the B rule because g is below 0.45 and passes this
        // one, so the position 2 field becomes F.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B2 = "F";
                    }
                    if (IsYellow)
                    {
                        U2 = "F";
                    }
                    if (IsRed)
                    {
                        R2 = "F";
                    }
                    if (IsWhite)
                    {
                        W2 = "F";
                    }
                    if (IsOrange)
                    {
                        O2 = "F";
                    }
                    if (IsGreen)
                    {
                        G2 = "F";
                    }

                }
            }
        }

        // Example: r 0.9, g 0.85, b 0.05 passes here and fails the D rule, so the position 2 field
        // becomes U.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B2 = "U";
                    }
                    if (IsYellow)
                    {
                        U2 = "U";
                    }
                    if (IsRed)
                    {
                        R2 = "U";
                    }
                    if (IsWhite)
                    {
                        W2 = "U";
                    }
                    if (IsOrange)
                    {
                        O2 = "U";
                    }
                    if (IsGreen)
                    {
                        G2 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B2 = "D";
                    }
                    if (IsYellow)
                    {
                        U2 = "D";
                    }
                    if (IsRed)
                    {
                        R2 = "D";
                    }
                    if (IsWhite)
                    {
                        W2 = "D";
                    }
                    if (IsOrange)
                    {
                        O2 = "D";
                    }
                    if (IsGreen)
                    {
                        G2 = "D";
                    }

                }
            }
        }


        // Position 3: (centre - o, centre + o), which is (520, 480) for a 1280 by 720 texture; the
        // rules match those of position 2, including the strict g bound in the L rule.
        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).r <= 0.15f)          //현재 행 기준으로 왼쪽 아래
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B3 = "B";
                    }
                    if (IsYellow)
                    {
                        U3 = "B";
                    }
                    if (IsRed)
                    {
                        R3 = "B";
                    }
                    if (IsWhite)
                    {
                        W3 = "B";
                    }
                    if (IsOrange)
                    {
                        O3 = "B";
                    }
                    if (IsGreen)
                    {
                        G3 = "B";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B3 = "R";
                    }
                    if (IsYellow)
                    {
                        U3 = "R";
                    }
                    if (IsRed)
                    {
                        R3 = "R";
                    }
                    if (IsWhite)
                    {
                        W3 = "R";
                    }
                    if (IsOrange)
                    {
                        O3 = "R";
                    }
                    if (IsGreen)
                    {
                        G3 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B3 = "L";
                        }
                        if (IsYellow)
                        {
                            U3 = "L";
                        }
                        if (IsRed)
                        {
                            R3 = "L";
                        }
                        if (IsWhite)
                        {
                            W3 = "L";
                        }
                        if (IsOrange)
                        {
                            O3 = "L";
                        }
                        if (IsGreen)
                        {
                            G3 = "L";
                        }

                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B3 = "F";
                    }
                    if (IsYellow)
                    {
                        U3 = "F";
                    }
                    if (IsRed)
                    {
                        R3 = "F";
                    }
                    if (IsWhite)
                    {
                        W3 = "F";
                    }
                    if (IsOrange)
                    {
                        O3 = "F";
                    }
                    if (IsGreen)
                    {
                        G3 = "F";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B3 = "U";
                    }
                    if (IsYellow)
                    {
                        U3 = "U";
                    }
                    if (IsRed)
                    {
                        R3 = "U";
                    }
                    if (IsWhite)
                    {
                        W3 = "U";
                    }
                    if (IsOrange)
                    {
                        O3 = "U";
                    }
                    if (IsGreen)
                    {
                        G3 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 - tex1.height / 6, tex1.height / 2 + tex1.height / 6).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B3 = "D";
                    }
                    if (IsYellow)
                    {
                        U3 = "D";
                    }
                    if (IsRed)
                    {
                        R3 = "D";
                    }
                    if (IsWhite)
                    {
                        W3 = "D";
                    }
                    if (IsOrange)
                    {
                        O3 = "D";
                    }
                    if (IsGreen)
                    {
                        G3 = "D";
                    }

                }
            }
        }



        // Position 4: (centre, centre - o), the same x as the centre pixel with y moved by o,
        // which is (640, 240) for a 1280 by 720 texture.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).r <= 0.15f)                              //위쪽 행 기준으로 왼쪽
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B4 = "B";
                    }
                    if (IsYellow)
                    {
                        U4 = "B";
                    }
                    if (IsRed)
                    {
                        R4 = "B";
                    }
                    if (IsWhite)
                    {
                        W4 = "B";
                    }
                    if (IsOrange)
                    {
                        O4 = "B";
                    }
                    if (IsGreen)
                    {
                        G4 = "B";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B4 = "R";
                    }
                    if (IsYellow)
                    {
                        U4 = "R";
                    }
                    if (IsRed)
                    {
                        R4 = "R";
                    }
                    if (IsWhite)
                    {
                        W4 = "R";
                    }
                    if (IsOrange)
                    {
                        O4 = "R";
                    }
                    if (IsGreen)
                    {
                        G4 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B4 = "L";
                        }
                        if (IsYellow)
                        {
                            U4 = "L";
                        }
                        if (IsRed)
                        {
                            R4 = "L";
                        }
                        if (IsWhite)
                        {
                            W4 = "L";
                        }
                        if (IsOrange)
                        {
                            O4 = "L";
                        }
                        if (IsGreen)
                        {
                            G4 = "L";
                        }

                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B4 = "F";
                    }
                    if (IsYellow)
                    {
                        U4 = "F";
                    }
                    if (IsRed)
                    {
                        R4 = "F";
                    }
                    if (IsWhite)
                    {
                        W4 = "F";
                    }
                    if (IsOrange)
                    {
                        O4 = "F";
                    }
                    if (IsGreen)
                    {
                        G4 = "F";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B4 = "U";
                    }
                    if (IsYellow)
                    {
                        U4 = "U";
                    }
                    if (IsRed)
                    {
                        R4 = "U";
                    }
                    if (IsWhite)
                    {
                        W4 = "U";
                    }
                    if (IsOrange)
                    {
                        O4 = "U";
                    }
                    if (IsGreen)
                    {
                        G4 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 - tex1.height / 6).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B4 = "D";
                    }
                    if (IsYellow)
                    {
                        U4 = "D";
                    }
                    if (IsRed)
                    {
                        R4 = "D";
                    }
                    if (IsWhite)
                    {
                        W4 = "D";
                    }
                    if (IsOrange)
                    {
                        O4 = "D";
                    }
                    if (IsGreen)
                    {
                        G4 = "D";
                    }

                }
            }
        }


        
        // Position 6: (centre, centre + o), which is (640, 480) for a 1280 by 720 texture;
        // position 5 would be the centre pixel itself and is not read here.
        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).r <= 0.15f)                              //아래쪽 행 기준으로 왼쪽
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B6 = "B";
                    }
                    if (IsYellow)
                    {
                        U6 = "B";
                    }
                    if (IsRed)
                    {
                        R6 = "B";
                    }
                    if (IsWhite)
                    {
                        W6 = "B";
                    }
                    if (IsOrange)
                    {
                        O6 = "B";
                    }
                    if (IsGreen)
                    {
                        G6 = "B";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B6 = "R";
                    }
                    if (IsYellow)
                    {
                        U6 = "R";
                    }
                    if (IsRed)
                    {
                        R6 = "R";
                    }
                    if (IsWhite)
                    {
                        W6 = "R";
                    }
                    if (IsOrange)
                    {
                        O6 = "R";
                    }
                    if (IsGreen)
                    {
                        G6 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B6 = "L";
                        }
                        if (IsYellow)
                        {
                            U6 = "L";
                        }
                        if (IsRed)
                        {
                            R6 = "L";
                        }
                        if (IsWhite)
                        {
                            W6 = "L";
                        }
                        if (IsOrange)
                        {
                            O6 = "L";
                        }
                        if (IsGreen)
                        {
                            G6 = "L";
                        }

                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B6 = "F";
                    }
                    if (IsYellow)
                    {
                        U6 = "F";
                    }
                    if (IsRed)
                    {
                        R6 = "F";
                    }
                    if (IsWhite)
                    {
                        W6 = "F";
                    }
                    if (IsOrange)
                    {
                        O6 = "F";
                    }
                    if (IsGreen)
                    {
                        G6 = "F";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B6 = "U";
                    }
                    if (IsYellow)
                    {
                        U6 = "U";
                    }
                    if (IsRed)
                    {
                        R6 = "U";
                    }
                    if (IsWhite)
                    {
                        W6 = "U";
                    }
                    if (IsOrange)
                    {
                        O6 = "U";
                    }
                    if (IsGreen)
                    {
                        G6 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2, tex1.height / 2 + tex1.height / 6).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B6 = "D";
                    }
                    if (IsYellow)
                    {
                        U6 = "D";
                    }
                    if (IsRed)
                    {
                        R6 = "D";
                    }
                    if (IsWhite)
                    {
                        W6 = "D";
                    }
                    if (IsOrange)
                    {
                        O6 = "D";
                    }
                    if (IsGreen)
                    {
                        G6 = "D";
                    }

                }
            }
        }



        // Position 7: (centre + o, centre - o), which is (760, 240) for a 1280 by 720 texture.
        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).r <= 0.15f)          //현재 행 기준으로 오른쪽 위
        {
            // The B rule's g bound here is 0.4 rather than the 0.45 used at the other seven
            // positions, so r 0.1, g 0.42, b 0.2 is stored as B at this position; elsewhere that
            // pixel passes no rule and leaves its field unchanged.
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.4f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B7 = "B";
                    }
                    if (IsYellow)
                    {
                        U7 = "B";
                    }
                    if (IsRed)
                    {
                        R7 = "B";
                    }
                    if (IsWhite)
                    {
                        W7 = "B";
                    }
                    if (IsOrange)
                    {
                        O7 = "B";
                    }
                    if (IsGreen)
                    {
                        G7 = "B";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B7 = "R";
                    }
                    if (IsYellow)
                    {
                        U7 = "R";
                    }
                    if (IsRed)
                    {
                        R7 = "R";
                    }
                    if (IsWhite)
                    {
                        W7 = "R";
                    }
                    if (IsOrange)
                    {
                        O7 = "R";
                    }
                    if (IsGreen)
                    {
                        G7 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B7 = "L";
                        }
                        if (IsYellow)
                        {
                            U7 = "L";
                        }
                        if (IsRed)
                        {
                            R7 = "L";
                        }
                        if (IsWhite)
                        {
                            W7 = "L";
                        }
                        if (IsOrange)
                        {
                            O7 = "L";
                        }
                        if (IsGreen)
                        {
                            G7 = "L";
                        }

                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B7 = "F";
                    }
                    if (IsYellow)
                    {
                        U7 = "F";
                    }
                    if (IsRed)
                    {
                        R7 = "F";
                    }
                    if (IsWhite)
                    {
                        W7 = "F";
                    }
                    if (IsOrange)
                    {
                        O7 = "F";
                    }
                    if (IsGreen)
                    {
                        G7 = "F";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B7 = "U";
                    }
                    if (IsYellow)
                    {
                        U7 = "U";
                    }
                    if (IsRed)
                    {
                        R7 = "U";
                    }
                    if (IsWhite)
                    {
                        W7 = "U";
                    }
                    if (IsOrange)
                    {
                        O7 = "U";
                    }
                    if (IsGreen)
                    {
                        G7 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 - tex1.height / 6).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B7 = "D";
                    }
                    if (IsYellow)
                    {
                        U7 = "D";
                    }
                    if (IsRed)
                    {
                        R7 = "D";
                    }
                    if (IsWhite)
                    {
                        W7 = "D";
                    }
                    if (IsOrange)
                    {
                        O7 = "D";
                    }
                    if (IsGreen)
                    {
                        G7 = "D";
                    }

                }
            }
        }



        // Position 8: (centre + o, centre), which is (760, 360) for a 1280 by 720 texture.
        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).r <= 0.15f)                             //쳐리 행 기준으로 오른쪽
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B8 = "B";
                    }
                    if (IsYellow)
                    {
                        U8 = "B";
                    }
                    if (IsRed)
                    {
                        R8 = "B";
                    }
                    if (IsWhite)
                    {
                        W8 = "B";
                    }
                    if (IsOrange)
                    {
                        O8 = "B";
                    }
                    if (IsGreen)
                    {
                        G8 = "B";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B8 = "R";
                    }
                    if (IsYellow)
                    {
                        U8 = "R";
                    }
                    if (IsRed)
                    {
                        R8 = "R";
                    }
                    if (IsWhite)
                    {
                        W8 = "R";
                    }
                    if (IsOrange)
                    {
                        O8 = "R";
                    }
                    if (IsGreen)
                    {
                        G8 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B8 = "L";
                        }
                        if (IsYellow)
                        {
                            U8 = "L";
                        }
                        if (IsRed)
                        {
                            R8 = "L";
                        }
                        if (IsWhite)
                        {
                            W8 = "L";
                        }
                        if (IsOrange)
                        {
                            O8 = "L";
                        }
                        if (IsGreen)
                        {
                            G8 = "L";
                        }

                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B8 = "F";
                    }
                    if (IsYellow)
                    {
                        U8 = "F";
                    }
                    if (IsRed)
                    {
                        R8 = "F";
                    }
                    if (IsWhite)
                    {
                        W8 = "F";
                    }
                    if (IsOrange)
                    {
                        O8 = "F";
                    }
                    if (IsGreen)
                    {
                        G8 = "F";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B8 = "U";
                    }
                    if (IsYellow)
                    {
                        U8 = "U";
                    }
                    if (IsRed)
                    {
                        R8 = "U";
                    }
                    if (IsWhite)
                    {
                        W8 = "U";
                    }
                    if (IsOrange)
                    {
                        O8 = "U";
                    }
                    if (IsGreen)
                    {
                        G8 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B8 = "D";
                    }
                    if (IsYellow)
                    {
                        U8 = "D";
                    }
                    if (IsRed)
                    {
                        R8 = "D";
                    }
                    if (IsWhite)
                    {
                        W8 = "D";
                    }
                    if (IsOrange)
                    {
                        O8 = "D";
                    }
                    if (IsGreen)
                    {
                        G8 = "D";
                    }

                }
            }
        }



        // Position 9: (centre + o, centre + o), which is (760, 480) for a 1280 by 720 texture;
        // after its six rules Check returns and Update queues the current face's transition
        // method.
        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).r <= 0.15f)        //현재 행 기준으로 오른쪽 아래
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g >= 0.45f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.3f)
                {
                    if (IsBule)
                    {
                        B9 = "B";
                    }
                    if (IsYellow)
                    {
                        U9 = "B";
                    }
                    if (IsRed)
                    {
                        R9 = "B";
                    }
                    if (IsWhite)
                    {
                        W9 = "B";
                    }
                    if (IsOrange)
                    {
                        O9 = "B";
                    }
                    if (IsGreen)
                    {
                        G9 = "B";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.5f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g <= 0.35f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.45f)
                {
                    if (IsBule)
                    {
                        B9 = "R";
                    }
                    if (IsYellow)
                    {
                        U9 = "R";
                    }
                    if (IsRed)
                    {
                        R9 = "R";
                    }
                    if (IsWhite)
                    {
                        W9 = "R";
                    }
                    if (IsOrange)
                    {
                        O9 = "R";
                    }
                    if (IsGreen)
                    {
                        G9 = "R";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.85f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g <= 0.65f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g > 0.35f)
                {
                    if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.3f)
                    {
                        if (IsBule)
                        {
                            B9 = "L";
                        }
                        if (IsYellow)
                        {
                            U9 = "L";
                        }
                        if (IsRed)
                        {
                            R9 = "L";
                        }
                        if (IsWhite)
                        {
                            W9 = "L";
                        }
                        if (IsOrange)
                        {
                            O9 = "L";
                        }
                        if (IsGreen)
                        {
                            G9 = "L";
                        }

                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).r <= 0.2f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g <= 0.3f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).b >= 0.4f)
                {
                    if (IsBule)
                    {
                        B9 = "F";
                    }
                    if (IsYellow)
                    {
                        U9 = "F";
                    }
                    if (IsRed)
                    {
                        R9 = "F";
                    }
                    if (IsWhite)
                    {
                        W9 = "F";
                    }
                    if (IsOrange)
                    {
                        O9 = "F";
                    }
                    if (IsGreen)
                    {
                        G9 = "F";
                    }

                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).b < 0.1f)
                {
                    if (IsBule)
                    {
                        B9 = "U";
                    }
                    if (IsYellow)
                    {
                        U9 = "U";
                    }
                    if (IsRed)
                    {
                        R9 = "U";
                    }
                    if (IsWhite)
                    {
                        W9 = "U";
                    }
                    if (IsOrange)
                    {
                        O9 = "U";
                    }
                    if (IsGreen)
                    {
                        G9 = "U";
                    }
                }
            }
        }

        if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).r >= 0.7f)
        {
            if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).g >= 0.7f)
            {
                if (tex1.GetPixel(tex1.width / 2 + tex1.height / 6, tex1.height / 2 + tex1.height / 6).b > 0.7f)
                {
                    if (IsBule)
                    {
                        B9 = "D";
                    }
                    if (IsYellow)
                    {
                        U9 = "D";
                    }
                    if (IsRed)
                    {
                        R9 = "D";
                    }
                    if (IsWhite)
                    {
                        W9 = "D";
                    }
                    if (IsOrange)
                    {
                        O9 = "D";
                    }
                    if (IsGreen)
                    {
                        G9 = "D";
                    }

                }
            }
        }
    }

    /// <summary>
    /// Fires five seconds after each frame on which Update saw a blue centre with IsBule set. It
    /// moves on only when all eight B fields hold a letter; if any position has never matched a
    /// rule, nothing changes and Update keeps reading the face, and queuing further calls, while
    /// the blue centre stays in view.
    /// </summary>
    void Bule()                                 //면 별로 확인했다는 것을 표시하기 위해 호출시 표시명 변수에 값을 할당하고 함수 실행
    {
            
        // Fields are never set back to null, so a position counts as read once any earlier frame
        // matched a rule there, even if later frames match nothing.
        if(B1 != null && B2 != null && B3 != null && B4 != null && B6 != null && B7 != null && B8 != null && B9 != null) //모든 면 인식할 때까지
        {
            // Clearing IsBule stops Update's blue block and Check's writes to the B fields;
            // setting IsYellow makes a yellow centre start the next reading. Calls still pending
            // from earlier frames run the same test and assignments again when they fire.
            IsBule = false;
            IsYellow = true;
        }


    }

    /// <summary>
    /// Queued by Update's yellow block; hands over from IsYellow to IsRed in the same way Bule
    /// hands over to IsYellow.
    /// </summary>
    void Yellow()
    {

        // Moves on only when the U fields for positions 1 to 4 and 6 to 9 are all non-null.
        if (U1 != null && U2 != null && U3 != null && U4 != null && U6 != null && U7 != null && U8 != null && U8 != null && U9 != null)
        {
            IsYellow = false;
            IsRed = true;
        }

    }

    /// <summary>
    /// Queued by Update's red block; hands over from IsRed to IsWhite once all eight R fields are
    /// set, after which Update waits for a white centre.
    /// </summary>
    void Red()
    {

        if (R1 != null && R2 != null && R3 != null && R4 != null && R6 != null && R7 != null && R8 != null && R9 != null)
        {
            IsRed = false;
            IsWhite = true;
        }
    }

    /// <summary>
    /// Queued by Update's white block; hands over from IsWhite to IsOrange once all eight W fields
    /// are set.
    /// </summary>
    void White()
    {
        if (W1 != null && W2 != null && W3 != null && W4 != null && W6 != null && W7 != null && W8 != null && W9 != null)
        {
            IsWhite = false;
            IsOrange = true;
        }
    }

    /// <summary>
    /// Queued by Update's orange block; hands over from IsOrange to IsGreen once all eight O fields
    /// are set.
    /// </summary>
    void Orange()
    {
        if (O1 != null && O2 != null && O3 != null && O4 != null && O6 != null && O7 != null && O8 != null && O9 != null)
        {
            IsOrange = false;
            IsGreen = true;
        }
    }

    /// <summary>
    /// Last step of the sequence: it clears IsGreen without setting another flag. Once no flag is
    /// set, Update never calls Check again, and the 48 fields, eight for each of six faces, keep
    /// their letters on screen.
    /// </summary>
    void Green()
    {
        if (G1 != null && G2 != null && G3 != null && G4 != null && G6 != null && G7 != null && G8 != null && G9 != null)
        {
            IsGreen = false;
        }
    }
}
