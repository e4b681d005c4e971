/*
 * Reads six coloured faces, one at a time, from a live camera feed. It stores each face's eight
 * non-centre cells as the letters R, L, F, U, B or D in static fields. Start sizes the display
 * plane, and the start coroutine opens the first camera, whose texture Update binds to the plane
 * each frame. About every 0.85 seconds Update copies two screen rectangles, converts sample points
 * to HSV and tests whether the armed face's identifying hues are in view. If they are, Check sorts
 * the eight grid cells into hue bands and the per-slot write functions fill any empty slots. Faces
 * complete in the order red, yellow, orange, green, white, blue, and then scene 2 loads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// One MonoBehaviour owns the whole scan: camera, sampling, face detection, cell classification and
/// the move to the next scene. Its results live in 48 public static strings, eight per face family
/// (R, U, Left, B, D, F, each with suffixes 1 to 4 and 6 to 9). They start null and each receives
/// one letter. A null slot means the cell is not yet read, and the retry logic in Update treats any
/// null in a family as an incomplete face. The private strings ending in H hold the display names
/// built from those letters for text10.
/// </summary>
public class TakePhoto : MonoBehaviour
{
    /// <summary>
    /// 摄像头名称
    /// </summary>
    public string deviceName;
    /// <summary>
    /// 摄像头画面
    /// </summary>
    private WebCamTexture tex1;
    //显示的平板
    public GameObject plane1;
    /// <summary>
    /// Within this class only CloseImage touches this object, setting it inactive; scanning in
    /// Update runs whether or not it is visible.
    /// </summary>
    public GameObject StartImage;
    
    //临时画布
    public RectTransform L1, L2, L3, L4,L5,L6, L7, L8;/*L1在左下，L2在上左，L3在下右，L4在右上*/
    //纹理图片
    Texture2D rrrr;
    byte[] reada;
    /// <summary>
    /// 记录图片的长
    /// </summary>
    float px;
    /// <summary>
    /// 记录图片的宽
    /// </summary>
    float py;
    /// <summary>
    /// Copy of the screen region spanned by L1 to L4. It is created and destroyed inside one
    /// sampling pass in Update. Between passes the field still refers to the destroyed texture, so
    /// any new read of it belongs before the Destroy call in that pass.
    /// </summary>
    Texture2D t;
    /// <summary>
    /// Width of the L5 to L8 region, L8.x minus L5.x. It stays a float and is truncated only where
    /// it becomes a texture size or a pixel index.
    /// </summary>
    float Px;
    /// <summary>
    /// Height of the L5 to L8 region, L6.y minus L5.y, used with Px to place the 3 by 3 sample
    /// grid.
    /// </summary>
    float Py;
    /// <summary>
    /// Copy of the L5 to L8 screen region, sampled only for the eight surrounding grid cells and
    /// destroyed in the same pass as t.
    /// </summary>
    Texture2D T;
    bool istake = false;
    //文本
    public Text text, text2, text3, text4,text5,text6, text7, text8, text9,text10;

    /// <summary>
    /// 红宫UI
    /// </summary>
    public GameObject RedUI;
    /// <summary>
    /// 贴纸Texture2D
    /// </summary>
    public Texture2D Logo;

    /// <summary>
    /// 绿色阵列
    /// </summary>
    public static string B1 = null, B2 = null, B3 = null, B4 = null, B6 = null, B7 = null, B8 = null, B9 = null;
    /// <summary>
    /// 黄色阵列
    /// </summary>
    public static string U1 = null, U2 = null, U3 = null, U4 = null, U6 = null, U7 = null, U8 = null, U9 = null;
    /// <summary>
    /// 红色阵列
    /// </summary>
    public static string R1 = null, R2 = null, R3 = null, R4 = null, R6 = null, R7 = null, R8 = null, R9 = null;
    /// <summary>
    /// 白色阵列
    /// </summary>
    public static string D1 = null, D2 = null, D3 = null, D4 = null, D6 = null, D7 = null, D8 = null, D9 = null;
    /// <summary>
    /// 橙色阵列
    /// </summary>
    public static string Left1 = null, Left2 = null, Left3 = null, Left4 = null, Left6 = null, Left7 = null, Left8 = null, Left9 = null;
    /// <summary>
    /// 蓝色阵列
    /// </summary>
    public static string F1 = null, F2 = null, F3 = null, F4 = null, F6 = null, F7 = null, F8 = null, F9 = null;
    /// <summary>
    /// Face flags that tell the write functions which slot family to fill. Each is set true when
    /// its face is first accepted in Update, and nothing in this class clears it. After several
    /// faces have been accepted, a call to Check therefore reaches all of their families. The null
    /// test in the write functions keeps slots that are already filled.
    /// </summary>
    bool IsBule, IsRed, IsGreen, IsYellow, IsWhite, IsOrange;
    /// <summary>
    /// Arming flags for the five later faces. Each is raised by the completion of the previous face
    /// and lowered by its own completion. Together with StartRed, at most one face is armed at any
    /// time, so only the armed face's branch in Update can accept a reading, even if several colour
    /// tests pass in one pass.
    /// </summary>
    bool StartBule, StartYellow, StartOrange, StartGreen, StartWhite;
    /// <summary>
    /// Seconds since the last sampling pass; Update compares it with 0.85 and resets it to zero
    /// when a pass runs.
    /// </summary>
    float timer;
    /// <summary>
    /// Shared retry clock for all faces. It runs while istimeR is true, and a face's completion or
    /// a wipe resets it to zero. Once it passes 5 seconds, a face with its False flag raised and at
    /// least one empty slot is cleared.
    /// </summary>
    float timeR;
    /// <summary>
    /// Raised whenever a face is accepted and lowered only by a wipe in the retry block; while it
    /// is true, timeR advances every frame.
    /// </summary>
    bool istimeR = false;
    /// <summary>
    /// Per-face marks that a face has been accepted at least once and may be wiped by the retry
    /// block. A wipe lowers only the flag of the face it clears. Completion leaves the flag raised,
    /// which changes nothing because the wipe also needs an empty slot.
    /// </summary>
    bool RedFalse, YellowFalse, OrangeFalse, GreenFalse, WhiteFalse, BuleFalse = false;
    /// <summary>
    /// 红色提示
    /// </summary>
    public GameObject RedPage;
    /// <summary>
    /// 黄色提示
    /// </summary>
    public GameObject YellowPage;
    /// <summary>
    /// 橙色提示
    /// </summary>
    public GameObject OrangePage;
    /// <summary>
    /// 绿色提示
    /// </summary>
    public GameObject GreenPage;
    /// <summary>
    /// 白色提示
    /// </summary>
    public GameObject WhitePage;
    /// <summary>
    /// 蓝色提示
    /// </summary>
    public GameObject BulePage;
    /// <summary>
    /// 中心色块16
    /// </summary>
    public float H1, S1, V1;
    /// <summary>
    /// 中心色块14
    /// </summary>
    public float H2, S2, V2;
    /// <summary>
    /// 中心色块12
    /// </summary>
    public float H3, S3, V3;
    /// <summary>
    /// 中心色块22
    /// </summary>
    public float H4, S4, V4;
    /// <summary>
    /// 红色清宫色块36
    /// </summary>
    public float HR1, SR1, VR1;
    /// <summary>
    /// 红色清宫色块37
    /// </summary>
    public float HR11, SR11, VR11;
    /// <summary>
    /// 红色清宫色块39
    /// </summary>
    public float HR12, SR12, VR12;
    /// <summary>
    /// 红色清宫色块37
    /// </summary>
    public float HR2, SR2, VR2;
    /// <summary>
    /// 红色清宫色块28
    /// </summary>
    public float HR21, SR21, VR21;
    /// <summary>
    /// 红色清宫色块30
    /// </summary>
    public float HR22, SR22, VR22;
    /// <summary>
    /// 红色清宫色块33
    /// </summary>
    public float HR3, SR3, VR3;
    /// <summary>
    /// 红色清宫色块25
    /// </summary>
    public float HR31, SR31, VR31;
    /// <summary>
    /// 红色清宫色块27
    /// </summary>
    public float HR32, SR32, VR32;
    /// <summary>
    /// 红色清宫色块36
    /// </summary>
    public float HR4, SR4, VR4;
    /// <summary>
    /// 红色清宫色块47
    /// </summary>
    public float HR41, SR41, VR41;
    /// <summary>
    /// 红色清宫色块49
    /// </summary>
    public float HR42, SR42, VR42;
    /// <summary>
    /// 红色清宫色块25
    /// </summary>
    public float HR5, SR5, VR5;
    /// <summary>
    /// 红色清宫色块59
    /// </summary>
    public float HR51, SR51, VR51;
    /// <summary>
    /// 红色清宫色块61
    /// </summary>
    public float HR52, SR52, VR52;
    /// <summary>
    /// 红色清宫色块36
    /// </summary>
    public float HR6, SR6, VR6;
    /// <summary>
    /// 红色清宫色块34
    /// </summary>
    public float HR61, SR61, VR61;
    /// <summary>
    /// 红色清宫色块36
    /// </summary>
    public float HR62, SR62, VR62;
    /// <summary>
    /// 红色清宫色块41
    /// </summary>
    public float HR7, SR7, VR7;
    /// <summary>
    /// 红色清宫色块41
    /// </summary>
    public float HR71, SR71, VR71;
    /// <summary>
    /// 红色清宫色块49
    /// </summary>
    public float HR72, SR72, VR72;
    /// <summary>
    /// 红色清宫色块27
    /// </summary>
    public float HR8, SR8, VR8;
    /// <summary>
    /// 红色清宫色块29
    /// </summary>
    public float HR81, SR81, VR81;
    /// <summary>
    /// 红色清宫色块34
    /// </summary>
    public float HR82, SR82, VR82;
    /// <summary>
    /// 红色清宫色块41
    /// </summary>
    public float HR9, SR9, VR9;
    /// <summary>
    /// 红色清宫色块44
    /// </summary>
    public float HR91, SR91, VR91;
    /// <summary>
    /// 红色清宫色块49
    /// </summary>
    public float HR92, SR92, VR92;
    /// <summary>
    /// 白色清宫色块35
    /// </summary>
    public float HR01, SR01, VR01;
    /// <summary>
    /// 白色清宫色块35
    /// </summary>
    public float HR011, SR011, VR011;
    /// <summary>
    /// 白色清宫色块39
    /// </summary>
    public float HR012, SR012, VR012;
    /// <summary>
    /// 白色清宫色块35
    /// </summary>
    public float HR02, SR02, VR02;
    /// <summary>
    /// 白色清宫色块35
    /// </summary>
    public float HR021, SR021, VR021;
    /// <summary>
    /// 白色清宫色块37
    /// </summary>
    public float HR022, SR022, VR022;
    /// <summary>
    /// 白色清宫色块34
    /// </summary>
    public float HR03, SR03, VR03;
    /// <summary>
    /// 白色清宫色块35
    /// </summary>
    public float HR031, SR031, VR031;
    /// <summary>
    /// 白色清宫色块35
    /// </summary>
    public float HR032, SR032, VR032;
    /// <summary>
    /// 清宫色块0
    /// </summary>
    public float HRT, SRT, VRT;
    /// <summary>
    /// 清宫色块9
    /// </summary>
    public float HRT1, SRT1, VRT1;
    /// <summary>
    /// 中心色块26
    /// </summary>
    public float H6, S6, V6;
    /// <summary>
    /// 中心色块23
    /// </summary>
    public float H7, S7, V7;
    /// <summary>
    /// 中心色块25
    /// </summary>
    public float H8, S8, V8;
    /// <summary>
    /// 中心色块27
    /// </summary>
    public float H9, S9, V9;
    /// <summary>
    /// 红色阵列
    /// </summary>
    string R1H, R2H, R3H, R4H, R6H, R7H, R8H, R9H;
    /// <summary>
    /// 黄色阵列
    /// </summary>
    string U1H, U2H, U3H, U4H, U6H, U7H, U8H, U9H;
    /// <summary>
    /// 橙色阵列
    /// </summary>
    string L1H, L2H, L3H, L4H, L6H, L7H, L8H, L9H;
    /// <summary>
    /// 绿色阵列
    /// </summary>
    string B1H, B2H, B3H, B4H, B6H, B7H, B8H, B9H;
    /// <summary>
    /// 蓝色阵列
    /// </summary>
    string F1H, F2H, F3H, F4H, F6H, F7H, F8H, F9H;
    /// <summary>
    /// 白色阵列
    /// </summary>
    string D1H, D2H, D3H, D4H, D6H, D7H, D8H, D9H;
    /// <summary>
    /// Arming timers for the five later faces. Each grows only while its Start flag is true and
    /// must pass 3 seconds before that face's branch accepts a reading; completing the face sets it
    /// back to zero.
    /// </summary>
    float timeYellow, timeOrange, timeGreen, timeWhite, timeBule;
    /// <summary>
    /// 第九块红色UI
    /// </summary>
    public GameObject NineRed;
    /// <summary>
    /// 第九块黄色UI
    /// </summary>
    public GameObject NineYellow;
    /// <summary>
    /// 第九块橙色UI
    /// </summary>
    public GameObject NinePurple;
    /// <summary>
    /// 第九块绿色UI
    /// </summary>
    public GameObject NineGreen;
    /// <summary>
    /// 第九块白色UI
    /// </summary>
    public GameObject NineBuleGreen;
    /// <summary>
    /// 第九块蓝色UI
    /// </summary>
    public GameObject NineBule;
    /// <summary>
    /// 梅花UI红
    /// </summary>
    public GameObject TureRed;
    /// <summary>
    /// 梅花UI黄
    /// </summary>
    public GameObject TureYellow;
    /// <summary>
    /// 梅花UI橙
    /// </summary>
    public GameObject TurePurple;
    /// <summary>
    /// 梅花UI绿
    /// </summary>
    public GameObject TureGreen;
    /// <summary>
    /// 梅花UI白
    /// </summary>
    public GameObject TureBuleGreen;
    /// <summary>
    /// 梅花UI蓝
    /// </summary>
    public GameObject TureBule;
    /// <summary>
    /// True at launch, so red is the first face accepted; the other Start flags default to false
    /// and are raised one by one as faces complete.
    /// </summary>
    bool StartRed = true;

    /// <summary>
    /// Sizes and turns the plane that shows the camera picture, then starts the coroutine that
    /// opens the camera. Scaling depends on exact screen sizes, and on any other size the plane
    /// keeps the scale set in the scene.
    /// </summary>
    void Start()
    {
        // Turns the plane by minus 90 degrees about its Y axis, once at start. The scale set below
        // has equal X and Z, so the order of turning and scaling does not change the result.
        plane1.transform.Rotate(new Vector3(0,-90,0));
        // Model string of the device, read only in the 1280 by 720 branch below.
        string deviceModel = SystemInfo.deviceModel;
        // Each test needs both sizes to match exactly, with height first. A screen reported as
        // 1080 wide and 2160 high matches, while one reported as 2160 wide and 1080 high does not.
        // All three branches set the same 140, 1, 140 scale.
        if (Screen.height == 2160 && Screen.width == 1080)
        {
            plane1.transform.localScale = new Vector3(140, 1, 140);
        }
        if (Screen.height == 2560 && Screen.width == 1440 )
        {
            plane1.transform.localScale = new Vector3(140, 1, 140);
        }
        // At 1280 by 720 the scale is applied only when the model string also begins with a fixed
        // six-character prefix; other devices at this size keep the scene's scale.
        if (Screen.height == 1280 && Screen.width == 720)
        {
            // The empty strings make each plus a string concatenation. Without them, char plus
            // char in C# adds the character codes as integers, and comparing that number with a
            // string literal would not compile. The six joined characters are compared with the
            // literal as a whole.
            if (deviceModel[0]+""+ deviceModel[1] + "" + deviceModel[2] + "" + deviceModel[3] + "" + deviceModel[4] + "" + deviceModel[5]== "HUAWEI")
            {
                plane1.transform.localScale = new Vector3(140, 1, 140);
            }
        }
        // Camera setup runs as a coroutine because it waits on the permission request. Until it
        // finishes, tex1 is null and Update binds no picture to the plane.
        StartCoroutine(start());
    }
    // Update is called once per frame
    void Update()
    {
        // Set every frame so the display does not dim or sleep while the user holds faces up to
        // the camera.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Rebinds the camera texture every frame. This is how the picture appears once the start
        // coroutine assigns tex1, with no call back from the coroutine; before that the material
        // receives null.
        plane1.GetComponent<Renderer>().material.mainTexture = tex1;
        WebCamTexture tt = (WebCamTexture)plane1.GetComponent<Renderer>().material.mainTexture;
        // Sampling clock, advanced every frame and read in the 0.85-second test below.
        timer += Time.deltaTime;
        // Each later face's arming timer runs only while that face is armed. Red has no timer
        // because it is accepted as soon as StartRed is true and its colours are seen.
        if (StartYellow == true)
        {
            timeYellow += Time.deltaTime;
        }
        if (StartOrange == true)
        {
            timeOrange += Time.deltaTime;
        }
        if (StartGreen == true)
        {
            timeGreen += Time.deltaTime;
        }
        if (StartWhite == true)
        {
            timeWhite += Time.deltaTime;
        }
        if (StartBule == true)
        {
            timeBule += Time.deltaTime;
        }
        // Retry window. istimeR is raised whenever a face is detected in its turn; only a face
        // that still has an empty slot is wiped below.
        if (istimeR == true)
        {
            timeR += Time.deltaTime;
            // Wipes a face only after 5 seconds on the shared clock. Example: red is first
            // accepted at timeR 0 with seven slots filled and R4 still null. If R4 is still null
            // when timeR passes 5, all eight red slots are cleared and red must be read again. If
            // every slot is filled, nothing happens and the clock keeps running.
            if (timeR > 5 && RedFalse == true)
            {
                // Any null slot counts as incomplete. A face whose eight slots are all set is
                // never wiped here, so completed faces are left untouched by later timeouts.
                if (R1 == null || R2 == null || R3 == null || R4 == null || R6 == null || R7 == null || R8 == null || R9 == null)
                {
                    // Clears every slot of the face, not only the empty ones, so the next accepted
                    // reading fills the face from scratch.
                    R1 = null;
                    R2 = null;
                    R3 = null;
                    R4 = null;
                    R6 = null;
                    R7 = null;
                    R8 = null;
                    R9 = null;
                    // Resetting the shared clock here makes the later checks in this same frame
                    // see timeR of 0, so at most one face is wiped per frame.
                    timeR = 0;
                    // Stops the clock until the next accepted reading raises istimeR again, and
                    // timeR then counts up from zero.
                    istimeR = false;
                    // Lowers red's own mark so the wipe does not repeat; the next accepted red
                    // reading raises it again.
                    RedFalse = false;

                }
            }
            // Same rule for yellow. When red completes, timeR is reset but istimeR stays true, so
            // the clock runs while yellow waits out its 3-second arming time. The first yellow
            // reading therefore arrives no earlier than timeR 3, which leaves about 2 seconds to
            // fill all eight U slots before this wipe. After a wipe the next attempt gets the full
            // 5 seconds.
            if (timeR > 5 && YellowFalse == true)
            {
                if (U1 == null || U2 == null || U3 == null || U4 == null || U6 == null || U7 == null || U8 == null || U9 == null)
                {
                    U1 = null;
                    U2 = null;
                    U3 = null;
                    U4 = null;
                    U6 = null;
                    U7 = null;
                    U8 = null;
                    U9 = null;  
                    timeR = 0;
                    istimeR = false;
                    YellowFalse = false;
                }
            }
            // Same timeout for orange, whose slots are the Left family.
            if (timeR > 5 && OrangeFalse == true)
            {
                if (Left1 == null || Left2 == null || Left3 == null || Left4 == null || Left6 == null || Left7 == null || Left8 == null || Left9 == null)
                {
                    Left1 = null;
                    Left2 = null;
                    Left3 = null;
                    Left4 = null;
                    Left6 = null;
                    Left7 = null;
                    Left8 = null;
                    Left9 = null;
                    timeR = 0;
                    istimeR = false;
                    OrangeFalse = false;
                }
                
            }
            // Same timeout for green, whose slots are the B family.
            if (timeR > 5 && GreenFalse == true)
            {
                if (B1 == null || B2 == null || B3 == null || B4 == null || B6 == null || B7 == null || B8 == null || B9 == null)
                {
                    B1 = null;
                    B2 = null;
                    B3 = null;
                    B4 = null;
                    B6 = null;
                    B7 = null;
                    B8 = null;
                    B9 = null;
                    timeR = 0;
                    istimeR = false;
                    GreenFalse = false;
                }
            }
            // Same timeout for white, whose slots are the D family.
            if (timeR > 5 && WhiteFalse == true)
            {
                if (D1 == null || D2 == null || D3 == null || D4 == null || D6 == null || D7 == null || D8 == null || D9 == null)
                {
                    D1 = null;
                    D2 = null;
                    D3 = null;
                    D4 = null;
                    D6 = null;
                    D7 = null;
                    D8 = null;
                    D9 = null;
                    timeR = 0;
                    istimeR = false;
                    WhiteFalse = false;
                }
                
            }
            // Same timeout for blue, whose slots are the F family. Blue's completion does not
            // reset timeR, but with all F slots filled this check no longer clears anything.
            if (timeR > 5 && BuleFalse == true)
            {
                if (F1 == null || F2 == null || F3 == null || F4 == null || F6 == null || F7 == null || F8 == null || F9 == null)
                {
                    F1 = null;
                    F2 = null;
                    F3 = null;
                    F4 = null;
                    F6 = null;
                    F7 = null;
                    F8 = null;
                    F9 = null;
                    timeR = 0;
                    istimeR = false;
                    BuleFalse = false;
                }
                
            }

        }
        
        // Samples about every 0.85 seconds instead of every frame. Each pass allocates two
        // textures, reads screen pixels into them and destroys them once sampled.
        if (timer > 0.85f)
        {
            // Setting the clock to zero rather than subtracting 0.85 drops the overshoot, so
            // passes are at least 0.85 seconds apart. A frame that brings timer to 0.9 runs a pass
            // and starts the next wait from 0.
            timer = 0;

            // Region width comes from the x positions of L1 and L4, and height from the y
            // positions of L1 and L2. The code uses these world positions directly as screen pixel
            // coordinates, which holds when the anchors sit on a canvas whose world units are
            // screen pixels.
            px = L4.transform.position.x - L1.transform.position.x;
            py = L2.transform.position.y - L1.transform.position.y;
            
            // Texture size is the truncated region size: for a px of 400.7 the texture is 400
            // wide. The sample points below are fractions of px and py, so they move and scale
            // with the anchors.
            t = new Texture2D((int)px, (int)py);
            // Copies the part of the current render target that starts at L1 into the texture's
            // lower-left corner, and false skips mipmap recalculation. GetPixel below reads the
            // CPU-side copy that ReadPixels fills, so no Apply call is needed before sampling.
            t.ReadPixels(new Rect(L1.transform.position.x, L1.transform.position.y, px, py), 0, 0, false);

            // Same measurement for the second region: L5 is the origin, L8 gives the width and L6
            // the height.
            Px = L8.transform.position.x - L5.transform.position.x;
            Py = L6.transform.position.y - L5.transform.position.y;
            T = new Texture2D((int)Px, (int)Py);
            // Copies the second region the same way. Its texture T serves only the eight grid
            // cells, while t serves the face tests.
            T.ReadPixels(new Rect(L5.transform.position.x, L5.transform.position.y, Px, Py), 0, 0, false);


            //获取16,14,12,22,26,23,25,27颜色
            Color s16f = T.GetPixel((int)Px / 6, (int)(Py * 5) / 6);
            // With the line above, these sample a 3 by 3 grid at 1/6, 1/2 and 5/6 of each side,
            // skipping the middle. For Px = 300 the x positions are 50, 150 and 250. The centre
            // cell is never sampled because it is the face's own colour.
            Color s14f = T.GetPixel((int)Px / 2, (int)(Py * 5) / 6);
            // Integer parts are taken after multiplying. For Px = 301 the x is (int)1505 / 6 =
            // 250, while the left column's x is 301 / 6 = 50 in integer division.
            Color s12f = T.GetPixel((int)(Px * 5) / 6, (int)(Py * 5) / 6);
            // Middle row at half the height: the left cell feeds slot 4 and the right cell feeds
            // slot 6.
            Color s22f = T.GetPixel((int)Px / 6, (int)Py / 2);
            Color s26f = T.GetPixel((int)(Px * 5) / 6, (int)Py / 2);
            // Row nearest L5 in y, at one sixth of the height, giving slots 7, 8 and 9 in
            // increasing x.
            Color s23f = T.GetPixel((int)Px / 6, (int)Py / 6);
            Color s25f = T.GetPixel((int)Px / 2, (int)Py / 6);
            Color s27f = T.GetPixel((int)(Px * 5) / 6, (int)Py / 6);
            //显示各个点HSV数值
            Color.RGBToHSV(s16f, out H1, out S1, out V1);
            // Slot numbering follows the sample positions. The row farthest from L5 in y gives H1,
            // H2 and H3 in increasing x, the middle row gives H4 and H6, and the nearest row gives
            // H7, H8 and H9; there is no H5. RGBToHSV returns all three values in 0 to 1.
            Color.RGBToHSV(s14f, out H2, out S2, out V2);
            Color.RGBToHSV(s12f, out H3, out S3, out V3);
            Color.RGBToHSV(s22f, out H4, out S4, out V4);
            Color.RGBToHSV(s26f, out H6, out S6, out V6);
            Color.RGBToHSV(s23f, out H7, out S7, out V7);
            Color.RGBToHSV(s25f, out H8, out S8, out V8);
            Color.RGBToHSV(s27f, out H9, out S9, out V9);

            //提取红色色块
            Color RedYS = t.GetPixel((int)((px * 42) / 100), (int)((py * 51) / 100));
            // Each middle spot is read at three pixels: the spot itself and its neighbours one and
            // two pixels further along both x and y. For px = py = 400 this spot is (168, 204),
            // then (169, 205) and (170, 206). The face tests combine all readings with OR, so one
            // matching pixel is enough.
            Color red16f = t.GetPixel((int)((px * 42) / 100) + 1, (int)((py * 51) / 100) + 1);
            Color red14f = t.GetPixel((int)((px * 42) / 100) + 2, (int)((py * 51) / 100) + 2);
            // Spot at the region's centre. For px = py = 400 it reads (200, 200), (201, 201) and
            // (202, 202), which feed HR2, HR21 and HR22.
            Color red12f = t.GetPixel((int)((px * 1) / 2), (int)((py * 1) / 2));
            Color red22f = t.GetPixel((int)((px * 1) / 2) + 1, (int)((py * 1) / 2) + 1);
            Color red26f = t.GetPixel((int)((px * 1) / 2) + 2, (int)((py * 1) / 2) + 2);
            // Spot at 58% of the width and 49% of the height; with its neighbours it feeds HR3,
            // HR31 and HR32.
            Color red23f = t.GetPixel((int)((px * 58) / 100), (int)((py * 49) / 100));
            Color red25f = t.GetPixel((int)((px * 58) / 100) + 1, (int)((py * 49) / 100) + 1);
            Color red27f = t.GetPixel((int)((px * 58) / 100) + 2, (int)((py * 49) / 100) + 2);
            // Spot at half the width and 56% of the height, feeding HR4, HR41 and HR42.
            Color red31f = t.GetPixel((int)((px * 1) / 2), (int)((py * 56) / 100));
            Color red37f = t.GetPixel((int)((px * 1) / 2) + 1, (int)((py * 56) / 100) + 1);
            Color red39f = t.GetPixel((int)((px * 1) / 2) + 2, (int)((py * 56) / 100) + 2);

            // Spot at 51% of the width and half the height, feeding HR5, HR51 and HR52. For px =
            // 400 its x is 204.
            Color red41f = t.GetPixel((int)((px * 51) / 100), (int)((py * 1) / 2));
            Color red43f = t.GetPixel((int)((px * 51) / 100) + 1, (int)((py * 1) / 2) + 1);
            Color red45f = t.GetPixel((int)((px * 51) / 100) + 2, (int)((py * 1) / 2) + 2);
            // Spot at half the width and 42% of the height, feeding HR6, HR61 and HR62.
            Color red46f = t.GetPixel((int)((px * 1) / 2), (int)((py * 42) / 100));
            Color red47f = t.GetPixel((int)((px * 1) / 2) + 1, (int)((py * 42) / 100) + 1);
            Color red49f = t.GetPixel((int)((px * 1) / 2) + 2, (int)((py * 42) / 100) + 2);

            // Spot at 43% of the width and half the height, feeding HR7, HR71 and HR72. For px =
            // 400 its x is 172.
            Color red51f = t.GetPixel((int)((px * 43) / 100), (int)((py * 1) / 2));
            Color red53f = t.GetPixel((int)((px * 43) / 100) + 1, (int)((py * 1) / 2) + 1);
            Color red55f = t.GetPixel((int)((px * 43) / 100) + 2, (int)((py * 1) / 2) + 2);
            // Spot at half the width and 49% of the height, feeding HR8, HR81 and HR82.
            Color red56f = t.GetPixel((int)((px * 1) / 2), (int)((py * 49) / 100));
            Color red57f = t.GetPixel((int)((px * 1) / 2) + 1, (int)((py * 49) / 100) + 1);
            Color red59f = t.GetPixel((int)((px * 1) / 2) + 2, (int)((py * 49) / 100) + 2);

            // Spot at 57% of the width and half the height, feeding HR9, HR91 and HR92.
            Color red61f = t.GetPixel((int)((px * 57) / 100), (int)((py * 1) / 2));
            Color red63f = t.GetPixel((int)((px * 57) / 100) + 1, (int)((py * 1) / 2) + 1);
            Color red65f = t.GetPixel((int)((px * 57) / 100) + 2, (int)((py * 1) / 2) + 2);

            // Spot at 49% of the width and 58% of the height, feeding HR01, HR011 and HR012.
            Color red0f = t.GetPixel((int)((px * 49) / 100), (int)((py * 58) / 100));
            Color red01f = t.GetPixel((int)((px * 49) / 100) + 1, (int)((py * 58) / 100) + 1);
            Color red02f = t.GetPixel((int)((px * 49) / 100) + 2, (int)((py * 58) / 100) + 2);

            // Spot at 49% of the width and half the height, feeding HR02, HR021 and HR022.
            Color red03f = t.GetPixel((int)((px * 49) / 100), (int)((py * 1) / 2));
            Color red05f = t.GetPixel((int)((px * 49) / 100) + 1, (int)((py * 1) / 2) + 1);
            Color red07f = t.GetPixel((int)((px * 49) / 100) + 2, (int)((py * 1) / 2) + 2);
            // Spot at half the width and 42% of the height, feeding HR03, HR031 and HR032.
            Color red09f = t.GetPixel((int)((px * 1) / 2), (int)((py * 42) / 100));
            Color red021f = t.GetPixel((int)((px * 1) / 2) + 1, (int)((py * 42) / 100) + 1);
            Color red023f = t.GetPixel((int)((px * 1) / 2) + 2, (int)((py * 42) / 100) + 2);

            //提取清宫色块（0，9）
            Color right16f = t.GetPixel((int)((px * 1) / 6), (int)((py * 1) / 6));
            // These are the two corner probes. right16f sits at one sixth of width and height,
            // nearest the L1 origin, and right23f at five sixths, nearest the opposite corner. For
            // px = py = 400 they read (66, 66) and (333, 333).
            Color right23f = t.GetPixel((int)((px * 5) / 6), (int)((py * 5) / 6));
            // Both textures are destroyed once every GetPixel call is done, so any new sample from
            // t or T must be taken above this point. Each pass creates two new textures, and
            // destroying them here keeps them from piling up over the passes.
            Destroy(t);
            Destroy(T);

            //显示清宫左色块HSV数值
            Color.RGBToHSV(right16f, out HRT, out SRT, out VRT);
            // HRT comes from the probe near L1 and HRT1 from the opposite probe. Each face test
            // pairs a middle reading with one of these two corner hues.
            Color.RGBToHSV(right23f, out HRT1, out SRT1, out VRT1);
            //显示红色色块HSV数值
            Color.RGBToHSV(RedYS, out HR1, out SR1, out VR1);
            // Middle readings keep the spot-and-neighbour grouping: HR1, HR11 and HR12 from the
            // 42% by 51% spot, HR2, HR21 and HR22 from the centre, and so on down to HR03, HR031
            // and HR032.
            Color.RGBToHSV(red16f, out HR11, out SR11, out VR11);
            Color.RGBToHSV(red14f, out HR12, out SR12, out VR12);
            Color.RGBToHSV(red12f, out HR2, out SR2, out VR2);
            Color.RGBToHSV(red22f, out HR21, out SR21, out VR21);
            Color.RGBToHSV(red26f, out HR22, out SR22, out VR22);
            Color.RGBToHSV(red23f, out HR3, out SR3, out VR3);
            Color.RGBToHSV(red25f, out HR31, out SR31, out VR31);
            Color.RGBToHSV(red27f, out HR32, out SR32, out VR32);
            Color.RGBToHSV(red31f, out HR4, out SR4, out VR4);
            Color.RGBToHSV(red37f, out HR41, out SR41, out VR41);
            Color.RGBToHSV(red39f, out HR42, out SR42, out VR42);
            Color.RGBToHSV(red41f, out HR5, out SR5, out VR5);
            Color.RGBToHSV(red43f, out HR51, out SR51, out VR51);
            Color.RGBToHSV(red45f, out HR52, out SR52, out VR52);
            Color.RGBToHSV(red46f, out HR6, out SR6, out VR6);
            Color.RGBToHSV(red47f, out HR61, out SR61, out VR61);
            Color.RGBToHSV(red49f, out HR62, out SR62, out VR62);
            Color.RGBToHSV(red51f, out HR7, out SR7, out VR7);
            Color.RGBToHSV(red53f, out HR71, out SR71, out VR71);
            Color.RGBToHSV(red55f, out HR72, out SR72, out VR72);
            Color.RGBToHSV(red56f, out HR8, out SR8, out VR8);
            Color.RGBToHSV(red57f, out HR81, out SR81, out VR81);
            Color.RGBToHSV(red59f, out HR82, out SR82, out VR82);
            Color.RGBToHSV(red61f, out HR9, out SR9, out VR9);
            Color.RGBToHSV(red63f, out HR91, out SR91, out VR91);
            Color.RGBToHSV(red65f, out HR92, out SR92, out VR92);
            Color.RGBToHSV(red0f, out HR01, out SR01, out VR01);
            Color.RGBToHSV(red01f, out HR011, out SR011, out VR011);
            Color.RGBToHSV(red02f, out HR012, out SR012, out VR012);
            Color.RGBToHSV(red03f, out HR02, out SR02, out VR02);
            Color.RGBToHSV(red05f, out HR021, out SR021, out VR021);
            Color.RGBToHSV(red07f, out HR022, out SR022, out VR022);
            Color.RGBToHSV(red09f, out HR03, out SR03, out VR03);
            Color.RGBToHSV(red021f, out HR031, out SR031, out VR031);
            Color.RGBToHSV(red023f, out HR032, out SR032, out VR032);

            // Debug readout for the grid cells: hue in degrees, then saturation and value in
            // percent. For example, an H1 of 0.5, S1 of 0.8 and V1 of 0.6 show as roughly 180, 80
            // and 60 on three lines.
            text.text = (H1 * 360) + "\n" + (S1 * 100) + "\n" + (V1 * 100);
            text2.text = (H2 * 360) + "\n" + (S2 * 100) + "\n" + (V2 * 100);
            text3.text = (H3 * 360) + "\n" + (S3 * 100) + "\n" + (V3 * 100);
            text4.text = (H4 * 360) + "\n" + (S4 * 100) + "\n" + (V4 * 100);
            text6.text = (H6 * 360) + "\n" + (S6 * 100) + "\n" + (V6 * 100);
            text7.text = (H7 * 360) + "\n" + (S7 * 100) + "\n" + (V7 * 100);
            text8.text = (H8 * 360) + "\n" + (S8 * 100) + "\n" + (V8 * 100);
            text9.text = (H9 * 360) + "\n" + (S9 * 100) + "\n" + (V9 * 100);

            istake = false;

            //红
            if ((HR1 * 360 <= 189 && HR1 * 360 >= 140 && SR1 * 100 > 20 && VR1 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR11 * 360 <= 189 && HR11 * 360 >= 140 && SR11 * 100 > 20 && VR11 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR12 * 360 <= 189 && HR12 * 360 >= 140 && SR12 * 100 > 20 && VR12 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR2 * 360 <= 189 && HR2 * 360 >= 140 && SR2 * 100 > 20 && VR2 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR21 * 360 <= 189 && HR21 * 360 >= 140 && SR21 * 100 > 20 && VR21 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR22 * 360 <= 189 && HR22 * 360 >= 140 && SR22 * 100 > 20 && VR22 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR3 * 360 <= 189 && HR3 * 360 >= 140 && SR3 * 100 > 20 && VR3 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR31 * 360 <= 189 && HR31 * 360 >= 140 && SR31 * 100 > 20 && VR31 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR32 * 360 <= 189 && HR32 * 360 >= 140 && SR32 * 100 > 20 && VR32 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR4 * 360 <= 189 && HR4 * 360 >= 140 && SR4 * 100 > 20 && VR4 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR41 * 360 <= 189 && HR41 * 360 >= 140 && SR41 * 100 > 20 && VR41 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR42 * 360 <= 189 && HR42 * 360 >= 140 && SR42 * 100 > 20 && VR42 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR5 * 360 <= 189 && HR5 * 360 >= 140 && SR5 * 100 > 20 && VR5 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR51 * 360 <= 189 && HR51 * 360 >= 140 && SR51 * 100 > 20 && VR51 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR52 * 360 <= 189 && HR52 * 360 >= 140 && SR52 * 100 > 20 && VR52 * 100 > 20 && (HRT1 * 360 <= 30 || HRT1 * 360 > 350) && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || (HR6 * 360 <= 189 && HR6 * 360 >= 140 && SR6 * 100 > 20 && VR6 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR61 * 360 <= 189 && HR61 * 360 >= 140 && SR61 * 100 > 20 && VR61 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR62 * 360 <= 189 && HR62 * 360 >= 140 && SR62 * 100 > 20 && VR62 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR7 * 360 <= 189 && HR7 * 360 >= 140 && SR7 * 100 > 20 && VR7 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR71 * 360 <= 189 && HR71 * 360 >= 140 && SR71 * 100 > 20 && VR71 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR72 * 360 <= 189 && HR72 * 360 >= 140 && SR72 * 100 > 20 && VR72 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR8 * 360 <= 189 && HR8 * 360 >= 140 && SR8 * 100 > 20 && VR8 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR81 * 360 <= 189 && HR81 * 360 >= 140 && SR81 * 100 > 20 && VR81 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR82 * 360 <= 189 && HR82 * 360 >= 140 && SR82 * 100 > 20 && VR82 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR9 * 360 <= 189 && HR9 * 360 >= 140 && SR9 * 100 > 20 && VR9 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR91 * 360 <= 189 && HR91 * 360 >= 140 && SR91 * 100 > 20 && VR91 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR92 * 360 <= 189 && HR92 * 360 >= 140 && SR92 * 100 > 20 && VR92 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR01 * 360 <= 189 && HR01 * 360 >= 140 && SR01 * 100 > 20 && VR01 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR011 * 360 <= 189 && HR011 * 360 >= 140 && SR011 * 100 > 20 && VR011 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR012 * 360 <= 189 && HR012 * 360 >= 140 && SR012 * 100 > 20 && VR012 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR02 * 360 <= 189 && HR02 * 360 >= 140 && SR02 * 100 > 20 && VR02 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR021 * 360 <= 189 && HR021 * 360 >= 140 && SR021 * 100 > 20 && VR021 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR022 * 360 <= 189 && HR022 * 360 >= 140 && SR022 * 100 > 20 && VR022 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR03 * 360 <= 189 && HR03 * 360 >= 140 && SR03 * 100 > 20 && VR03 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR031 * 360 <= 189 && HR031 * 360 >= 140 && SR031 * 100 > 20 && VR031 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR032 * 360 <= 189 && HR032 * 360 >= 140 && SR032 * 100 > 20 && VR032 * 100 > 20 && (HRT * 360 <= 30 || HRT * 360 > 350) && SRT * 100 > 20 && VRT * 100 > 20))
            {
                // Red face test: a middle point with hue 140–189° and a corner with red hue (≤30°
                // or >350°), all with saturation and value above 20%. The OR on the corner hue
                // takes red on both sides of the wrap at 360°.
                if (StartRed == true)
                {
                    // The marks come before Check. IsRed must be true for the write functions to
                    // fill R slots, and RedFalse with istimeR starts or keeps the retry clock for
                    // red.
                    RedFalse = true;
                    istimeR = true;
                    IsRed = true;
                    // Classifies the eight grid cells from this same pass and fills only R slots
                    // that are still null. A partial reading is kept, and later passes add the
                    // missing slots until the face is complete or wiped.
                    Check();
                    // Turns each slot letter into a colour name for text10: L is orange, B green,
                    // F blue, D white, R red and U yellow. The letters are distinct, so each slot
                    // matches at most one of its six tests.
                    if (R1 == "L") { R1H = "橙色"; }
                    if (R1 == "B") { R1H = "绿色"; }
                    if (R1 == "F") { R1H = "蓝色"; }
                    if (R1 == "D") { R1H = "白色"; }
                    if (R1 == "R") { R1H = "红色"; }
                    if (R1 == "U") { R1H = "黄色"; }
                    if (R2 == "L") { R2H = "橙色"; }
                    if (R2 == "B") { R2H = "绿色"; }
                    if (R2 == "F") { R2H = "蓝色"; }
                    if (R2 == "D") { R2H = "白色"; }
                    if (R2 == "R") { R2H = "红色"; }
                    if (R2 == "U") { R2H = "黄色"; }
                    if (R3 == "L") { R3H = "橙色"; }
                    if (R3 == "B") { R3H = "绿色"; }
                    if (R3 == "F") { R3H = "蓝色"; }
                    if (R3 == "D") { R3H = "白色"; }
                    if (R3 == "R") { R3H = "红色"; }
                    if (R3 == "U") { R3H = "黄色"; }
                    if (R4 == "L") { R4H = "橙色"; }
                    if (R4 == "B") { R4H = "绿色"; }
                    if (R4 == "F") { R4H = "蓝色"; }
                    if (R4 == "D") { R4H = "白色"; }
                    if (R4 == "R") { R4H = "红色"; }
                    if (R4 == "U") { R4H = "黄色"; }
                    if (R6 == "L") { R6H = "橙色"; }
                    if (R6 == "B") { R6H = "绿色"; }
                    if (R6 == "F") { R6H = "蓝色"; }
                    if (R6 == "D") { R6H = "白色"; }
                    if (R6 == "R") { R6H = "红色"; }
                    if (R6 == "U") { R6H = "黄色"; }
                    if (R7 == "L") { R7H = "橙色"; }
                    if (R7 == "B") { R7H = "绿色"; }
                    if (R7 == "F") { R7H = "蓝色"; }
                    if (R7 == "D") { R7H = "白色"; }
                    if (R7 == "R") { R7H = "红色"; }
                    if (R7 == "U") { R7H = "黄色"; }
                    if (R8 == "L") { R8H = "橙色"; }
                    if (R8 == "B") { R8H = "绿色"; }
                    if (R8 == "F") { R8H = "蓝色"; }
                    if (R8 == "D") { R8H = "白色"; }
                    if (R8 == "R") { R8H = "红色"; }
                    if (R8 == "U") { R8H = "黄色"; }
                    if (R9 == "L") { R9H = "橙色"; }
                    if (R9 == "B") { R9H = "绿色"; }
                    if (R9 == "F") { R9H = "蓝色"; }
                    if (R9 == "D") { R9H = "白色"; }
                    if (R9 == "R") { R9H = "红色"; }
                    if (R9 == "U") { R9H = "黄色"; }
                    // An empty slot shows its display field's last value, or nothing if it was
                    // never set.
                    text10.text = R1H + " " + R2H + " " + R3H + " " + R4H + " " + R6H + " " + R7H + " " + R8H + " " + R9H;
                    // Completion test: all eight R slots must be non-null, whether they were
                    // filled in one pass or over several.
                    if (R1 != null && R2 != null && R3 != null && R4 != null && R6 != null && R7 != null && R8 != null && R9 != null)
                    {
                        // The GameObject needs an AudioSource; without one GetComponent returns
                        // null and this call throws before the next face is armed.
                        GetComponent<AudioSource>().Play();
                        // Disarms red. RedFalse and istimeR stay raised, but the wipe needs an
                        // empty slot, so the filled R slots are kept.
                        StartRed = false;
                        // Arms yellow. Its branch comes later in this same pass, but timeYellow is
                        // still 0 there, so yellow cannot be accepted until 3 seconds have passed.
                        StartYellow = true;
                        // Gives the next face a fresh shared clock. Because istimeR is still true,
                        // the clock starts counting at once, not at the first yellow reading.
                        timeR = 0;
                        // Swaps the highlighted UI from red to yellow, then shows the
                        // completed-red object and the yellow prompt page.
                        NineRed.SetActive(false);
                        NineYellow.SetActive(true);
                        TureRed.SetActive(true);

                        YellowPage.SetActive(true);
                    }
                    else
                    {
                        // Re-raises the two marks already set on entry, so the face stays under
                        // the retry timeout until it is complete or wiped.
                        istimeR = true;
                        RedFalse = true;
                    }
                }
            }
            //黄(U1:16),(U2:14),(U3:12),(U4:22),(U6:26),(U7:23),(U8:25),(U9:27)
            if (((HR1 * 360 <= 30 || HR1 * 360 > 350) && SR1 * 100 > 20 && VR1 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR11 * 360 <= 30 || HR11 * 360 > 350) && SR11 * 100 > 20 && VR11 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR12 * 360 <= 30 || HR12 * 360 > 350) && SR12 * 100 > 20 && VR12 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR2 * 360 <= 30 || HR2 * 360 > 350) && SR2 * 100 > 20 && VR2 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR21 * 360 <= 30 || HR21 * 360 > 350) && SR21 * 100 > 20 && VR21 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR22 * 360 <= 30 || HR22 * 360 > 350) && SR22 * 100 > 20 && VR22 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR3 * 360 <= 30 || HR3 * 360 > 350) && SR3 * 100 > 20 && VR3 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR31 * 360 <= 30 || HR31 * 360 > 350) && SR31 * 100 > 20 && VR31 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR32 * 360 <= 30 || HR32 * 360 > 350) && SR32 * 100 > 20 && VR32 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR4 * 360 <= 30 || HR4 * 360 > 350) && SR4 * 100 > 20 && VR4 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR41 * 360 <= 30 || HR41 * 360 > 350) && SR41 * 100 > 20 && VR41 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR42 * 360 <= 30 || HR42 * 360 > 350) && SR42 * 100 > 20 && VR42 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR5 * 360 <= 30 || HR5 * 360 > 350) && SR5 * 100 > 20 && VR5 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR51 * 360 <= 30 || HR51 * 360 > 350) && SR51 * 100 > 20 && VR51 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR52 * 360 <= 30 || HR52 * 360 > 350) && SR52 * 100 > 20 && VR52 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR6 * 360 <= 30 || HR6 * 360 > 350) && SR6 * 100 > 20 && VR6 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR61 * 360 <= 30 || HR61 * 360 > 350) && SR61 * 100 > 20 && VR61 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR62 * 360 <= 30 || HR62 * 360 > 350) && SR62 * 100 > 20 && VR62 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR7 * 360 <= 30 || HR7 * 360 > 350) && SR7 * 100 > 20 && VR7 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR71 * 360 <= 30 || HR71 * 360 > 350) && SR71 * 100 > 20 && VR71 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR72 * 360 <= 30 || HR72 * 360 > 350) && SR72 * 100 > 20 && VR72 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR8 * 360 <= 30 || HR8 * 360 > 350) && SR8 * 100 > 20 && VR8 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR81 * 360 <= 30 || HR81 * 360 > 350) && SR81 * 100 > 20 && VR81 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR82 * 360 <= 30 || HR82 * 360 > 350) && SR82 * 100 > 20 && VR82 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR9 * 360 <= 30 || HR9 * 360 > 350) && SR9 * 100 > 20 && VR9 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR91 * 360 <= 30 || HR91 * 360 > 350) && SR91 * 100 > 20 && VR91 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR92 * 360 <= 30 || HR92 * 360 > 350) && SR92 * 100 > 20 && VR92 * 100 > 20 && HRT1 * 360 >= 35 && HRT1 * 360 < 75 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR01 * 360 <= 30 || HR01 * 360 > 350) && SR01 * 100 > 20 && VR01 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR011 * 360 <= 30 || HR011 * 360 > 350) && SR011 * 100 > 20 && VR011 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR012 * 360 <= 30 || HR012 * 360 > 350) && SR012 * 100 > 20 && VR012 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR02 * 360 <= 30 || HR02 * 360 > 350) && SR02 * 100 > 20 && VR02 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR021 * 360 <= 30 || HR021 * 360 > 350) && SR021 * 100 > 20 && VR021 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR022 * 360 <= 30 || HR022 * 360 > 350) && SR022 * 100 > 20 && VR022 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR03 * 360 <= 30 || HR03 * 360 > 350) && SR03 * 100 > 20 && VR03 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR031 * 360 <= 30 || HR031 * 360 > 350) && SR031 * 100 > 20 && VR031 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR032 * 360 <= 30 || HR032 * 360 > 350) && SR032 * 100 > 20 && VR032 * 100 > 20 && HRT * 360 >= 35 && HRT * 360 < 75 && SRT * 100 > 20 && VRT * 100 > 20))
            {

                // The yellow face is detected by a red-hued middle point plus a corner hue from
                // 35° to below 75°. It is accepted only once yellow has been armed over 3 seconds.
                if (StartYellow == true && timeYellow > 3)
                {
                    // Accepting yellow follows red's order: marks first, then Check.
                    istimeR = true;
                    YellowFalse = true;
                    IsYellow = true;
                    // IsRed is also still true here, but all R slots are filled, so Check leaves
                    // them unchanged and only empty U slots receive letters.
                    Check();
                    if (U1 == "L") { U1H = "橙色"; }
                    if (U1 == "B") { U1H = "绿色"; }
                    if (U1 == "F") { U1H = "蓝色"; }
                    if (U1 == "D") { U1H = "白色"; }
                    if (U1 == "R") { U1H = "红色"; }
                    if (U1 == "U") { U1H = "黄色"; }
                    if (U2 == "L") { U2H = "橙色"; }
                    if (U2 == "B") { U2H = "绿色"; }
                    if (U2 == "F") { U2H = "蓝色"; }
                    if (U2 == "D") { U2H = "白色"; }
                    if (U2 == "R") { U2H = "红色"; }
                    if (U2 == "U") { U2H = "黄色"; }
                    if (U3 == "L") { U3H = "橙色"; }
                    if (U3 == "B") { U3H = "绿色"; }
                    if (U3 == "F") { U3H = "蓝色"; }
                    if (U3 == "D") { U3H = "白色"; }
                    if (U3 == "R") { U3H = "红色"; }
                    if (U3 == "U") { U3H = "黄色"; }
                    if (U4 == "L") { U4H = "橙色"; }
                    if (U4 == "B") { U4H = "绿色"; }
                    if (U4 == "F") { U4H = "蓝色"; }
                    if (U4 == "D") { U4H = "白色"; }
                    if (U4 == "R") { U4H = "红色"; }
                    if (U4 == "U") { U4H = "黄色"; }
                    if (U6 == "L") { U6H = "橙色"; }
                    if (U6 == "B") { U6H = "绿色"; }
                    if (U6 == "F") { U6H = "蓝色"; }
                    if (U6 == "D") { U6H = "白色"; }
                    if (U6 == "R") { U6H = "红色"; }
                    if (U6 == "U") { U6H = "黄色"; }
                    if (U7 == "L") { U7H = "橙色"; }
                    if (U7 == "B") { U7H = "绿色"; }
                    if (U7 == "F") { U7H = "蓝色"; }
                    if (U7 == "D") { U7H = "白色"; }
                    if (U7 == "R") { U7H = "红色"; }
                    if (U7 == "U") { U7H = "黄色"; }
                    if (U8 == "L") { U8H = "橙色"; }
                    if (U8 == "B") { U8H = "绿色"; }
                    if (U8 == "F") { U8H = "蓝色"; }
                    if (U8 == "D") { U8H = "白色"; }
                    if (U8 == "R") { U8H = "红色"; }
                    if (U8 == "U") { U8H = "黄色"; }
                    if (U9 == "L") { U9H = "橙色"; }
                    if (U9 == "B") { U9H = "绿色"; }
                    if (U9 == "F") { U9H = "蓝色"; }
                    if (U9 == "D") { U9H = "白色"; }
                    if (U9 == "R") { U9H = "红色"; }
                    if (U9 == "U") { U9H = "黄色"; }
                    // Shows yellow's eight colour names in slot order 1 to 4 and 6 to 9, separated
                    // by spaces.
                    text10.text = U1H + " " + U2H + " " + U3H + " " + U4H + " " + U6H + " " + U7H + " " + U8H + " " + U9H;
                    // All eight U slots must be set before the scan moves to orange.
                    if (U1 != null && U2 != null && U3 != null && U4 != null && U6 != null && U7 != null && U8 != null && U9 != null)
                    {
                        GetComponent<AudioSource>().Play();
                        //橙
                        StartYellow = false;
                        // Yellow's arming timer goes back to 0 and stays there, since StartYellow
                        // is now false.
                        timeYellow = 0;
                        // Arms orange, which must wait its own 3 seconds on timeOrange before any
                        // reading is accepted.
                        StartOrange = true;
                        timeR = 0;
                        NineYellow.SetActive(false);
                        NinePurple.SetActive(true);
                        TureYellow.SetActive(true);
                        OrangePage.SetActive(true);
                    }
                    else
                    {
                        // Keeps yellow under the retry timeout while slots are still missing.
                        istimeR = true;
                        YellowFalse = true;
                    }
                }
            }
            //橙(L1:16),(L2:14),(L3:12),(L4:22),(L6:26),(L7:23),(L8:25),(L9:27)
            if ((HR1 * 360 <= 189 && HR1 * 360 >= 140 && SR1 * 100 > 20 && VR1 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR11 * 360 <= 189 && HR11 * 360 >= 140 && SR11 * 100 > 20 && VR11 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR12 * 360 <= 189 && HR12 * 360 >= 140 && SR12 * 100 > 20 && VR12 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR2 * 360 <= 189 && HR2 * 360 >= 140 && SR2 * 100 > 20 && VR2 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR21 * 360 <= 189 && HR21 * 360 >= 140 && SR21 * 100 > 20 && VR21 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR22 * 360 <= 189 && HR22 * 360 >= 140 && SR22 * 100 > 20 && VR22 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR3 * 360 <= 189 && HR3 * 360 >= 140 && SR3 * 100 > 20 && VR3 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR31 * 360 <= 189 && HR31 * 360 >= 140 && SR31 * 100 > 20 && VR31 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR32 * 360 <= 189 && HR32 * 360 >= 140 && SR32 * 100 > 20 && VR32 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR4 * 360 <= 189 && HR4 * 360 >= 140 && SR4 * 100 > 20 && VR4 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR41 * 360 <= 189 && HR41 * 360 >= 140 && SR41 * 100 > 20 && VR41 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR42 * 360 <= 189 && HR42 * 360 >= 140 && SR42 * 100 > 20 && VR42 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR5 * 360 <= 189 && HR5 * 360 >= 140 && SR5 * 100 > 20 && VR5 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR51 * 360 <= 189 && HR51 * 360 >= 140 && SR51 * 100 > 20 && VR51 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR52 * 360 <= 189 && HR52 * 360 >= 140 && SR52 * 100 > 20 && VR52 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR6 * 360 <= 189 && HR6 * 360 >= 140 && SR6 * 100 > 20 && VR6 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR61 * 360 <= 189 && HR61 * 360 >= 140 && SR61 * 100 > 20 && VR61 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR62 * 360 <= 189 && HR62 * 360 >= 140 && SR62 * 100 > 20 && VR62 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR7 * 360 <= 189 && HR7 * 360 >= 140 && SR7 * 100 > 20 && VR7 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR71 * 360 <= 189 && HR71 * 360 >= 140 && SR71 * 100 > 20 && VR71 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR72 * 360 <= 189 && HR72 * 360 >= 140 && SR72 * 100 > 20 && VR72 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR8 * 360 <= 189 && HR8 * 360 >= 140 && SR8 * 100 > 20 && VR8 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR81 * 360 <= 189 && HR81 * 360 >= 140 && SR81 * 100 > 20 && VR81 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR82 * 360 <= 189 && HR82 * 360 >= 140 && SR82 * 100 > 20 && VR82 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR9 * 360 <= 189 && HR9 * 360 >= 140 && SR9 * 100 > 20 && VR9 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR91 * 360 <= 189 && HR91 * 360 >= 140 && SR91 * 100 > 20 && VR91 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR92 * 360 <= 189 && HR92 * 360 >= 140 && SR92 * 100 > 20 && VR92 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR01 * 360 <= 189 && HR01 * 360 >= 140 && SR01 * 100 > 20 && VR01 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR011 * 360 <= 189 && HR011 * 360 >= 140 && SR011 * 100 > 20 && VR011 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR012 * 360 <= 189 && HR012 * 360 >= 140 && SR012 * 100 > 20 && VR012 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR02 * 360 <= 189 && HR02 * 360 >= 140 && SR02 * 100 > 20 && VR02 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR021 * 360 <= 189 && HR021 * 360 >= 140 && SR021 * 100 > 20 && VR021 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR022 * 360 <= 189 && HR022 * 360 >= 140 && SR022 * 100 > 20 && VR022 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR03 * 360 <= 189 && HR03 * 360 >= 140 && SR03 * 100 > 20 && VR03 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR031 * 360 <= 189 && HR031 * 360 >= 140 && SR031 * 100 > 20 && VR031 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20)
                || (HR032 * 360 <= 189 && HR032 * 360 >= 140 && SR032 * 100 > 20 && VR032 * 100 > 20 && HRT * 360 >= 270 && HRT * 360 <= 340 && SRT * 100 > 20 && VRT * 100 > 20))
            {
                // Orange is identified by a middle reading with hue 140 to 189° and the HRT corner
                // at 270 to 340°, both above 20% saturation and value. Unlike red, every pairing
                // here uses HRT. Example: a middle hue of 0.45 (162°) with an HRT of 0.85 (306°)
                // passes. The branch then needs StartOrange and more than 3 seconds on timeOrange.
                if (StartOrange == true && timeOrange > 3)
                {
                    // Raises the retry marks and IsOrange. Orange's slots are the Left family, and
                    // its display fields are L1H to L9H.
                    istimeR = true;
                    OrangeFalse = true;
                    IsOrange = true;
                    // Check may now write to the R, U and Left families. R and U are already full,
                    // so only empty Left slots change.
                    Check();
                    if (Left1 == "L") { L1H = "橙色"; }
                    if (Left1 == "B") { L1H = "绿色"; }
                    if (Left1 == "F") { L1H = "蓝色"; }
                    if (Left1 == "D") { L1H = "白色"; }
                    if (Left1 == "R") { L1H = "红色"; }
                    if (Left1 == "U") { L1H = "黄色"; }
                    if (Left2 == "L") { L2H = "橙色"; }
                    if (Left2 == "B") { L2H = "绿色"; }
                    if (Left2 == "F") { L2H = "蓝色"; }
                    if (Left2 == "D") { L2H = "白色"; }
                    if (Left2 == "R") { L2H = "红色"; }
                    if (Left2 == "U") { L2H = "黄色"; }
                    if (Left3 == "L") { L3H = "橙色"; }
                    if (Left3 == "B") { L3H = "绿色"; }
                    if (Left3 == "F") { L3H = "蓝色"; }
                    if (Left3 == "D") { L3H = "白色"; }
                    if (Left3 == "R") { L3H = "红色"; }
                    if (Left3 == "U") { L3H = "黄色"; }
                    if (Left4 == "L") { L4H = "橙色"; }
                    if (Left4 == "B") { L4H = "绿色"; }
                    if (Left4 == "F") { L4H = "蓝色"; }
                    if (Left4 == "D") { L4H = "白色"; }
                    if (Left4 == "R") { L4H = "红色"; }
                    if (Left4 == "U") { L4H = "黄色"; }
                    if (Left6 == "L") { L6H = "橙色"; }
                    if (Left6 == "B") { L6H = "绿色"; }
                    if (Left6 == "F") { L6H = "蓝色"; }
                    if (Left6 == "D") { L6H = "白色"; }
                    if (Left6 == "R") { L6H = "红色"; }
                    if (Left6 == "U") { L6H = "黄色"; }
                    if (Left7 == "L") { L7H = "橙色"; }
                    if (Left7 == "B") { L7H = "绿色"; }
                    if (Left7 == "F") { L7H = "蓝色"; }
                    if (Left7 == "D") { L7H = "白色"; }
                    if (Left7 == "R") { L7H = "红色"; }
                    if (Left7 == "U") { L7H = "黄色"; }
                    if (Left8 == "L") { L8H = "橙色"; }
                    if (Left8 == "B") { L8H = "绿色"; }
                    if (Left8 == "F") { L8H = "蓝色"; }
                    if (Left8 == "D") { L8H = "白色"; }
                    if (Left8 == "R") { L8H = "红色"; }
                    if (Left8 == "U") { L8H = "黄色"; }
                    if (Left9 == "L") { L9H = "橙色"; }
                    if (Left9 == "B") { L9H = "绿色"; }
                    if (Left9 == "F") { L9H = "蓝色"; }
                    if (Left9 == "D") { L9H = "白色"; }
                    if (Left9 == "R") { L9H = "红色"; }
                    if (Left9 == "U") { L9H = "黄色"; }
                    // Displays orange's colour names. The display fields use the L prefix while
                    // the slots are named Left.
                    text10.text = L1H + " " + L2H + " " + L3H + " " + L4H + " " + L6H + " " + L7H + " " + L8H + " " + L9H;
                    // All eight Left slots must be set before green is armed.
                    if (Left1 != null && Left2 != null && Left3 != null && Left4 != null && Left6 != null && Left7 != null && Left8 != null && Left9 != null)
                    {
                        GetComponent<AudioSource>().Play();
                        //绿
                        StartOrange = false;
                        // Orange's arming timer returns to 0 and stops, as StartOrange is now
                        // false.
                        timeOrange = 0;
                        // Arms green; timeGreen starts from 0, so green waits 3 seconds like the
                        // faces before it.
                        StartGreen = true;
                        // Fresh shared clock for green; it runs at once because istimeR is still
                        // raised.
                        timeR = 0;
                        NinePurple.SetActive(false);
                        NineGreen.SetActive(true);
                        // Shows the completed-orange object and the green prompt page after
                        // switching the highlighted UI to green.
                        TurePurple.SetActive(true);
                        GreenPage.SetActive(true);
                    }
                    else
                    {
                        istimeR = true;
                        OrangeFalse = true;
                    }
                }
            }
            //绿(B1:16),(B2:14),(B3:12),(B4:22),(B6:26),(B7:23),(B8:25),(B9:27)
            if (((HR1 * 360 <= 30 || HR1 * 360 > 350) && SR1 * 100 > 20 && VR1 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR11 * 360 <= 30 || HR11 * 360 > 350) && SR11 * 100 > 20 && VR11 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR12 * 360 <= 30 || HR12 * 360 > 350) && SR12 * 100 > 20 && VR12 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR2 * 360 <= 30 || HR2 * 360 > 350) && SR2 * 100 > 20 && VR2 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR21 * 360 <= 30 || HR21 * 360 > 350) && SR21 * 100 > 20 && VR21 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR22 * 360 <= 30 || HR22 * 360 > 350) && SR22 * 100 > 20 && VR22 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR3 * 360 <= 30 || HR3 * 360 > 350) && SR3 * 100 > 20 && VR3 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR31 * 360 <= 30 || HR31 * 360 > 350) && SR31 * 100 > 20 && VR31 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR32 * 360 <= 30 || HR32 * 360 > 350) && SR32 * 100 > 20 && VR32 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR4 * 360 <= 30 || HR4 * 360 > 350) && SR4 * 100 > 20 && VR4 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR41 * 360 <= 30 || HR41 * 360 > 350) && SR41 * 100 > 20 && VR41 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR42 * 360 <= 30 || HR42 * 360 > 350) && SR42 * 100 > 20 && VR42 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR5 * 360 <= 30 || HR5 * 360 > 350) && SR5 * 100 > 20 && VR5 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR51 * 360 <= 30 || HR51 * 360 > 350) && SR51 * 100 > 20 && VR51 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR52 * 360 <= 30 || HR52 * 360 > 350) && SR52 * 100 > 20 && VR52 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR6 * 360 <= 30 || HR6 * 360 > 350) && SR6 * 100 > 20 && VR6 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR61 * 360 <= 30 || HR61 * 360 > 350) && SR61 * 100 > 20 && VR61 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR62 * 360 <= 30 || HR62 * 360 > 350) && SR62 * 100 > 20 && VR62 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR7 * 360 <= 30 || HR7 * 360 > 350) && SR7 * 100 > 20 && VR7 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR71 * 360 <= 30 || HR71 * 360 > 350) && SR71 * 100 > 20 && VR71 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR72 * 360 <= 30 || HR72 * 360 > 350) && SR72 * 100 > 20 && VR72 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR8 * 360 <= 30 || HR8 * 360 > 350) && SR8 * 100 > 20 && VR8 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR81 * 360 <= 30 || HR81 * 360 > 350) && SR81 * 100 > 20 && VR81 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR82 * 360 <= 30 || HR82 * 360 > 350) && SR82 * 100 > 20 && VR82 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR9 * 360 <= 30 || HR9 * 360 > 350) && SR9 * 100 > 20 && VR9 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR91 * 360 <= 30 || HR91 * 360 > 350) && SR91 * 100 > 20 && VR91 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR92 * 360 <= 30 || HR92 * 360 > 350) && SR92 * 100 > 20 && VR92 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR01 * 360 <= 30 || HR01 * 360 > 350) && SR01 * 100 > 20 && VR01 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR011 * 360 <= 30 || HR011 * 360 > 350) && SR011 * 100 > 20 && VR011 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR012 * 360 <= 30 || HR012 * 360 > 350) && SR012 * 100 > 20 && VR012 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR02 * 360 <= 30 || HR02 * 360 > 350) && SR02 * 100 > 20 && VR02 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR021 * 360 <= 30 || HR021 * 360 > 350) && SR021 * 100 > 20 && VR021 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR022 * 360 <= 30 || HR022 * 360 > 350) && SR022 * 100 > 20 && VR022 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR03 * 360 <= 30 || HR03 * 360 > 350) && SR03 * 100 > 20 && VR03 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR031 * 360 <= 30 || HR031 * 360 > 350) && SR031 * 100 > 20 && VR031 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR032 * 360 <= 30 || HR032 * 360 > 350) && SR032 * 100 > 20 && VR032 * 100 > 20 && HRT * 360 >= 80 && HRT * 360 <= 135 && SRT * 100 > 20 && VRT * 100 > 20))
            {
                // Green needs a red-hued middle reading (at most 30° or above 350°) and the HRT
                // corner at 80 to 135°. Example: a middle hue of 0.02 (7.2°) with an HRT of 0.3
                // (108°) passes. The face is then accepted only while it has been armed for more
                // than 3 seconds.
                if (StartGreen == true && timeGreen > 3)
                {
                    // Raises the retry marks and IsGreen; from this point Check can fill B slots.
                    istimeR = true;
                    GreenFalse = true;
                    IsGreen = true;
                    // R, U and Left are already complete, so this call changes only empty B slots.
                    Check();
                    if (B1 == "L") { B1H = "橙色"; }
                    if (B1 == "B") { B1H = "绿色"; }
                    if (B1 == "F") { B1H = "蓝色"; }
                    if (B1 == "D") { B1H = "白色"; }
                    if (B1 == "R") { B1H = "红色"; }
                    if (B1 == "U") { B1H = "黄色"; }
                    if (B2 == "L") { B2H = "橙色"; }
                    if (B2 == "B") { B2H = "绿色"; }
                    if (B2 == "F") { B2H = "蓝色"; }
                    if (B2 == "D") { B2H = "白色"; }
                    if (B2 == "R") { B2H = "红色"; }
                    if (B2 == "U") { B2H = "黄色"; }
                    if (B3 == "L") { B3H = "橙色"; }
                    if (B3 == "B") { B3H = "绿色"; }
                    if (B3 == "F") { B3H = "蓝色"; }
                    if (B3 == "D") { B3H = "白色"; }
                    if (B3 == "R") { B3H = "红色"; }
                    if (B3 == "U") { B3H = "黄色"; }
                    if (B4 == "L") { B4H = "橙色"; }
                    if (B4 == "B") { B4H = "绿色"; }
                    if (B4 == "F") { B4H = "蓝色"; }
                    if (B4 == "D") { B4H = "白色"; }
                    if (B4 == "R") { B4H = "红色"; }
                    if (B4 == "U") { B4H = "黄色"; }
                    if (B6 == "L") { B6H = "橙色"; }
                    if (B6 == "B") { B6H = "绿色"; }
                    if (B6 == "F") { B6H = "蓝色"; }
                    if (B6 == "D") { B6H = "白色"; }
                    if (B6 == "R") { B6H = "红色"; }
                    if (B6 == "U") { B6H = "黄色"; }
                    if (B7 == "L") { B7H = "橙色"; }
                    if (B7 == "B") { B7H = "绿色"; }
                    if (B7 == "F") { B7H = "蓝色"; }
                    if (B7 == "D") { B7H = "白色"; }
                    if (B7 == "R") { B7H = "红色"; }
                    if (B7 == "U") { B7H = "黄色"; }
                    if (B8 == "L") { B8H = "橙色"; }
                    if (B8 == "B") { B8H = "绿色"; }
                    if (B8 == "F") { B8H = "蓝色"; }
                    if (B8 == "D") { B8H = "白色"; }
                    if (B8 == "R") { B8H = "红色"; }
                    if (B8 == "U") { B8H = "黄色"; }
                    if (B9 == "L") { B9H = "橙色"; }
                    if (B9 == "B") { B9H = "绿色"; }
                    if (B9 == "F") { B9H = "蓝色"; }
                    if (B9 == "D") { B9H = "白色"; }
                    if (B9 == "R") { B9H = "红色"; }
                    if (B9 == "U") { B9H = "黄色"; }
                    // Displays green's colour names from B1H to B9H in slot order.
                    text10.text = B1H + " " + B2H + " " + B3H + " " + B4H + " " + B6H + " " + B7H + " " + B8H + " " + B9H;
                    // All eight B slots must be set before white is armed.
                    if (B1 != null && B2 != null && B3 != null && B4 != null && B6 != null && B7 != null && B8 != null && B9 != null)
                    {
                        GetComponent<AudioSource>().Play();
                        //白
                        StartGreen = false;
                        // Green's arming timer returns to 0 and stops, as StartGreen is now false.
                        timeGreen = 0;
                        // Arms white; it cannot be accepted in this same pass because timeWhite is
                        // still 0.
                        StartWhite = true;
                        // Fresh shared clock for white, already running because istimeR stays
                        // raised.
                        timeR = 0;
                        NineGreen.SetActive(false);
                        NineBuleGreen.SetActive(true);
                        // Shows the completed-green object and the white prompt page after the
                        // highlight moves to the white stage object.
                        TureGreen.SetActive(true);
                        WhitePage.SetActive(true);
                    }
                    else
                    {
                        istimeR = true;
                        GreenFalse = true;
                    }
                }
            }
            //白(D1:16),(D2:14),(D3:12),(D4:22),(D6:26),(D7:23),(D8:25),(D9:27)
            if (((HR1 * 360 <= 30 || HR1 * 360 > 350) && SR1 * 100 > 20 && VR1 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR11 * 360 <= 30 || HR11 * 360 > 350) && SR11 * 100 > 20 && VR11 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR12 * 360 <= 30 || HR12 * 360 > 350) && SR12 * 100 > 20 && VR12 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR2 * 360 <= 30 || HR2 * 360 > 350) && SR2 * 100 > 20 && VR2 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR21 * 360 <= 30 || HR21 * 360 > 350) && SR21 * 100 > 20 && VR21 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR22 * 360 <= 30 || HR22 * 360 > 350) && SR22 * 100 > 20 && VR22 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR3 * 360 <= 30 || HR3 * 360 > 350) && SR3 * 100 > 20 && VR3 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR31 * 360 <= 30 || HR31 * 360 > 350) && SR31 * 100 > 20 && VR31 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR32 * 360 <= 30 || HR32 * 360 > 350) && SR32 * 100 > 20 && VR32 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR4 * 360 <= 30 || HR4 * 360 > 350) && SR4 * 100 > 20 && VR4 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR41 * 360 <= 30 || HR41 * 360 > 350) && SR41 * 100 > 20 && VR41 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR42 * 360 <= 30 || HR42 * 360 > 350) && SR42 * 100 > 20 && VR42 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR5 * 360 <= 30 || HR5 * 360 > 350) && SR5 * 100 > 20 && VR5 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR51 * 360 <= 30 || HR51 * 360 > 350) && SR51 * 100 > 20 && VR51 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR52 * 360 <= 30 || HR52 * 360 > 350) && SR52 * 100 > 20 && VR52 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR6 * 360 <= 30 || HR6 * 360 > 350) && SR6 * 100 > 20 && VR6 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR61 * 360 <= 30 || HR61 * 360 > 350) && SR61 * 100 > 20 && VR61 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR62 * 360 <= 30 || HR62 * 360 > 350) && SR62 * 100 > 20 && VR62 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR7 * 360 <= 30 || HR7 * 360 > 350) && SR7 * 100 > 20 && VR7 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR71 * 360 <= 30 || HR71 * 360 > 350) && SR71 * 100 > 20 && VR71 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR72 * 360 <= 30 || HR72 * 360 > 350) && SR72 * 100 > 20 && VR72 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR8 * 360 <= 30 || HR8 * 360 > 350) && SR8 * 100 > 20 && VR8 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR81 * 360 <= 30 || HR81 * 360 > 350) && SR81 * 100 > 20 && VR81 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR82 * 360 <= 30 || HR82 * 360 > 350) && SR82 * 100 > 20 && VR82 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR9 * 360 <= 30 || HR9 * 360 > 350) && SR9 * 100 > 20 && VR9 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR01 * 360 <= 30 || HR01 * 360 > 350) && SR01 * 100 > 20 && VR01 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR011 * 360 <= 30 || HR011 * 360 > 350) && SR011 * 100 > 20 && VR011 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR012 * 360 <= 30 || HR012 * 360 > 350) && SR012 * 100 > 20 && VR012 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR02 * 360 <= 30 || HR02 * 360 > 350) && SR02 * 100 > 20 && VR02 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR021 * 360 <= 30 || HR021 * 360 > 350) && SR021 * 100 > 20 && VR021 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR022 * 360 <= 30 || HR022 * 360 > 350) && SR022 * 100 > 20 && VR022 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR03 * 360 <= 30 || HR03 * 360 > 350) && SR03 * 100 > 20 && VR03 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR031 * 360 <= 30 || HR031 * 360 > 350) && SR031 * 100 > 20 && VR031 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20)
                || ((HR032 * 360 <= 30 || HR032 * 360 > 350) && SR032 * 100 > 20 && VR032 * 100 > 20 && HRT * 360 >= 140 && HRT * 360 <= 189 && SRT * 100 > 20 && VRT * 100 > 20))
            {
                // White needs a red-hued middle reading and the HRT corner at 140 to 189°.
                // Example: a middle hue of 0.97 (349.2°) fails, because red here means at most 30°
                // or above 350°. A middle hue of 0.98 (352.8°) with an HRT of 0.45 (162°) passes.
                if (StartWhite == true && timeWhite > 3)
                {
                    // Raises the retry marks and IsWhite; from this point Check can fill D slots.
                    istimeR = true;
                    WhiteFalse = true;
                    IsWhite = true;
                    // The earlier four families are complete, so only empty D slots change.
                    Check();
                    if (D1 == "L") { D1H = "橙色"; }
                    if (D1 == "B") { D1H = "绿色"; }
                    if (D1 == "F") { D1H = "蓝色"; }
                    if (D1 == "D") { D1H = "白色"; }
                    if (D1 == "R") { D1H = "红色"; }
                    if (D1 == "U") { D1H = "黄色"; }
                    if (D2 == "L") { D2H = "橙色"; }
                    if (D2 == "B") { D2H = "绿色"; }
                    if (D2 == "F") { D2H = "蓝色"; }
                    if (D2 == "D") { D2H = "白色"; }
                    if (D2 == "R") { D2H = "红色"; }
                    if (D2 == "U") { D2H = "黄色"; }
                    if (D3 == "L") { D3H = "橙色"; }
                    if (D3 == "B") { D3H = "绿色"; }
                    if (D3 == "F") { D3H = "蓝色"; }
                    if (D3 == "D") { D3H = "白色"; }
                    if (D3 == "R") { D3H = "红色"; }
                    if (D3 == "U") { D3H = "黄色"; }
                    if (D4 == "L") { D4H = "橙色"; }
                    if (D4 == "B") { D4H = "绿色"; }
                    if (D4 == "F") { D4H = "蓝色"; }
                    if (D4 == "D") { D4H = "白色"; }
                    if (D4 == "R") { D4H = "红色"; }
                    if (D4 == "U") { D4H = "黄色"; }
                    if (D6 == "L") { D6H = "橙色"; }
                    if (D6 == "B") { D6H = "绿色"; }
                    if (D6 == "F") { D6H = "蓝色"; }
                    if (D6 == "D") { D6H = "白色"; }
                    if (D6 == "R") { D6H = "红色"; }
                    if (D6 == "U") { D6H = "黄色"; }
                    if (D7 == "L") { D7H = "橙色"; }
                    if (D7 == "B") { D7H = "绿色"; }
                    if (D7 == "F") { D7H = "蓝色"; }
                    if (D7 == "D") { D7H = "白色"; }
                    if (D7 == "R") { D7H = "红色"; }
                    if (D7 == "U") { D7H = "黄色"; }
                    if (D8 == "L") { D8H = "橙色"; }
                    if (D8 == "B") { D8H = "绿色"; }
                    if (D8 == "F") { D8H = "蓝色"; }
                    if (D8 == "D") { D8H = "白色"; }
                    if (D8 == "R") { D8H = "红色"; }
                    if (D8 == "U") { D8H = "黄色"; }
                    if (D9 == "L") { D9H = "橙色"; }
                    if (D9 == "B") { D9H = "绿色"; }
                    if (D9 == "F") { D9H = "蓝色"; }
                    if (D9 == "D") { D9H = "白色"; }
                    if (D9 == "R") { D9H = "红色"; }
                    if (D9 == "U") { D9H = "黄色"; }
                    // Displays white's colour names from D1H to D9H.
                    text10.text = D1H + " " + D2H + " " + D3H + " " + D4H + " " + D6H + " " + D7H + " " + D8H + " " + D9H;
                    // All eight D slots must be set before blue is armed.
                    if (D1 != null && D2 != null && D3 != null && D4 != null && D6 != null && D7 != null && D8 != null && D9 != null)
                    {
                        GetComponent<AudioSource>().Play();
                        //蓝
                        StartWhite = false;
                        // White's arming timer returns to 0 and stops, as StartWhite is now false.
                        timeWhite = 0;
                        // Arms blue, the last face; it waits 3 seconds on timeBule like the
                        // others.
                        StartBule = true;
                        // Fresh shared clock for blue; this is the last reset made by a
                        // completion.
                        timeR = 0;
                        NineBuleGreen.SetActive(false);
                        NineBule.SetActive(true);
                        // Shows the completed-white object and the blue prompt page.
                        TureBuleGreen.SetActive(true);
                        BulePage.SetActive(true);
                    }
                    else
                    {
                        istimeR = true;
                        WhiteFalse = true;
                    }
                }
            }
            //蓝(F1:16),(F2:14),(F3:12),(F4:22),(F6:26),(F7:23),(F8:25),(F9:27)
            if (((HR1 * 360 <= 30 || HR1 * 360 > 350) && SR1 * 100 > 20 && VR1 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR11 * 360 <= 30 || HR11 * 360 > 350) && SR11 * 100 > 20 && VR11 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR12 * 360 <= 30 || HR12 * 360 > 350) && SR12 * 100 > 20 && VR12 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR2 * 360 <= 30 || HR2 * 360 > 350) && SR2 * 100 > 20 && VR2 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR21 * 360 <= 30 || HR21 * 360 > 350) && SR21 * 100 > 20 && VR21 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR22 * 360 <= 30 || HR22 * 360 > 350) && SR22 * 100 > 20 && VR22 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR3 * 360 <= 30 || HR3 * 360 > 350) && SR3 * 100 > 20 && VR3 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR31 * 360 <= 30 || HR31 * 360 > 350) && SR31 * 100 > 20 && VR31 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR32 * 360 <= 30 || HR32 * 360 > 350) && SR32 * 100 > 20 && VR32 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR4 * 360 <= 30 || HR4 * 360 > 350) && SR4 * 100 > 20 && VR4 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR41 * 360 <= 30 || HR41 * 360 > 350) && SR41 * 100 > 20 && VR41 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR42 * 360 <= 30 || HR42 * 360 > 350) && SR42 * 100 > 20 && VR42 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR5 * 360 <= 30 || HR5 * 360 > 350) && SR5 * 100 > 20 && VR5 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR51 * 360 <= 30 || HR51 * 360 > 350) && SR51 * 100 > 20 && VR51 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR52 * 360 <= 30 || HR52 * 360 > 350) && SR52 * 100 > 20 && VR52 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR6 * 360 <= 30 || HR6 * 360 > 350) && SR6 * 100 > 20 && VR6 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR61 * 360 <= 30 || HR61 * 360 > 350) && SR61 * 100 > 20 && VR61 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR62 * 360 <= 30 || HR62 * 360 > 350) && SR62 * 100 > 20 && VR62 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR7 * 360 <= 30 || HR7 * 360 > 350) && SR7 * 100 > 20 && VR7 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR71 * 360 <= 30 || HR71 * 360 > 350) && SR71 * 100 > 20 && VR71 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR72 * 360 <= 30 || HR72 * 360 > 350) && SR72 * 100 > 20 && VR72 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR8 * 360 <= 30 || HR8 * 360 > 350) && SR8 * 100 > 20 && VR8 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR81 * 360 <= 30 || HR81 * 360 > 350) && SR81 * 100 > 20 && VR81 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR82 * 360 <= 30 || HR82 * 360 > 350) && SR82 * 100 > 20 && VR82 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR9 * 360 <= 30 || HR9 * 360 > 350) && SR9 * 100 > 20 && VR9 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR91 * 360 <= 30 || HR91 * 360 > 350) && SR91 * 100 > 20 && VR91 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR92 * 360 <= 30 || HR92 * 360 > 350) && SR92 * 100 > 20 && VR92 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR01 * 360 <= 30 || HR01 * 360 > 350) && SR01 * 100 > 20 && VR01 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR011 * 360 <= 30 || HR011 * 360 > 350) && SR011 * 100 > 20 && VR011 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR012 * 360 <= 30 || HR012 * 360 > 350) && SR012 * 100 > 20 && VR012 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR02 * 360 <= 30 || HR02 * 360 > 350) && SR02 * 100 > 20 && VR02 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR021 * 360 <= 30 || HR021 * 360 > 350) && SR021 * 100 > 20 && VR021 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR022 * 360 <= 30 || HR022 * 360 > 350) && SR022 * 100 > 20 && VR022 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR03 * 360 <= 30 || HR03 * 360 > 350) && SR03 * 100 > 20 && VR03 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR031 * 360 <= 30 || HR031 * 360 > 350) && SR031 * 100 > 20 && VR031 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20)
                || ((HR032 * 360 <= 30 || HR032 * 360 > 350) && SR032 * 100 > 20 && VR032 * 100 > 20 && HRT1 * 360 >= 195 && HRT1 * 360 <= 230 && SRT1 * 100 > 20 && VRT1 * 100 > 20))
            {
                // The blue face is detected by a red-hued middle point plus the corner HRT1 with a
                // hue of 195–230°.
                if (StartBule == true && timeBule > 3)
                {
                    // Raises the retry marks and IsBule; from this point Check can fill F slots.
                    istimeR = true;
                    BuleFalse = true;
                    IsBule = true;
                    // By now five face flags are raised and their slots are all full, so Check's
                    // writes land only in empty F slots.
                    Check();
                    if (F1 == "L") { F1H = "橙色"; }
                    if (F1 == "B") { F1H = "绿色"; }
                    if (F1 == "F") { F1H = "蓝色"; }
                    if (F1 == "D") { F1H = "白色"; }
                    if (F1 == "R") { F1H = "红色"; }
                    if (F1 == "U") { F1H = "黄色"; }
                    if (F2 == "L") { F2H = "橙色"; }
                    if (F2 == "B") { F2H = "绿色"; }
                    if (F2 == "F") { F2H = "蓝色"; }
                    if (F2 == "D") { F2H = "白色"; }
                    if (F2 == "R") { F2H = "红色"; }
                    if (F2 == "U") { F2H = "黄色"; }
                    if (F3 == "L") { F3H = "橙色"; }
                    if (F3 == "B") { F3H = "绿色"; }
                    if (F3 == "F") { F3H = "蓝色"; }
                    if (F3 == "D") { F3H = "白色"; }
                    if (F3 == "R") { F3H = "红色"; }
                    if (F3 == "U") { F3H = "黄色"; }
                    if (F4 == "L") { F4H = "橙色"; }
                    if (F4 == "B") { F4H = "绿色"; }
                    if (F4 == "F") { F4H = "蓝色"; }
                    if (F4 == "D") { F4H = "白色"; }
                    if (F4 == "R") { F4H = "红色"; }
                    if (F4 == "U") { F4H = "黄色"; }
                    if (F6 == "L") { F6H = "橙色"; }
                    if (F6 == "B") { F6H = "绿色"; }
                    if (F6 == "F") { F6H = "蓝色"; }
                    if (F6 == "D") { F6H = "白色"; }
                    if (F6 == "R") { F6H = "红色"; }
                    if (F6 == "U") { F6H = "黄色"; }
                    if (F7 == "L") { F7H = "橙色"; }
                    if (F7 == "B") { F7H = "绿色"; }
                    if (F7 == "F") { F7H = "蓝色"; }
                    if (F7 == "D") { F7H = "白色"; }
                    if (F7 == "R") { F7H = "红色"; }
                    if (F7 == "U") { F7H = "黄色"; }
                    if (F8 == "L") { F8H = "橙色"; }
                    if (F8 == "B") { F8H = "绿色"; }
                    if (F8 == "F") { F8H = "蓝色"; }
                    if (F8 == "D") { F8H = "白色"; }
                    if (F8 == "R") { F8H = "红色"; }
                    if (F8 == "U") { F8H = "黄色"; }
                    if (F9 == "L") { F9H = "橙色"; }
                    if (F9 == "B") { F9H = "绿色"; }
                    if (F9 == "F") { F9H = "蓝色"; }
                    if (F9 == "D") { F9H = "白色"; }
                    if (F9 == "R") { F9H = "红色"; }
                    if (F9 == "U") { F9H = "黄色"; }
                    // Displays blue's colour names from F1H to F9H.
                    text10.text = F1H + " " + F2H + " " + F3H + " " + F4H + " " + F6H + " " + F7H + " " + F8H + " " + F9H;
                    // All eight F slots must be set before the scene change is scheduled.
                    if (F1 != null && F2 != null && F3 != null && F4 != null && F6 != null && F7 != null && F8 != null && F9 != null)
                    {
                        GetComponent<AudioSource>().Play();
                        // Disarms blue and raises no other flag. Later passes keep sampling, but
                        // no branch can accept a face.
                        StartBule = false;
                        // Shows the completed-blue object; no prompt page follows because blue is
                        // the last face.
                        TureBule.SetActive(true);
                        // Loads the next scene after 1.8 seconds through CS. Invoke finds the
                        // method by its name string, so if CS is renamed without changing this
                        // literal, the code still compiles but the call no longer reaches it.
                        Invoke("CS",1.8f);
                    }
                    else
                    {
                        // Keeps blue under the retry timeout until every F slot is set.
                        istimeR = true;
                        BuleFalse = true;
                    }
                }
            }
        }

    }
    /// <summary>
    /// Sorts each grid cell into a hue band and calls that cell's write function for the matching
    /// letter. Bands in degrees: at most 30 or above 350 gives R, 270 to 340 L, 195 to 230 F, 35 to
    /// 75 U, 80 to 135 B, and 140 to under 189 D. A hue in a gap, such as 32°, 78° or 250°, or
    /// saturation or value under 20%, writes nothing and leaves the slot null. It reads this pass's
    /// H, S and V values, so it must run after the conversions in Update.
    /// </summary>
    private void Check()
    {
        #region 16
        // Cell 16 feeds slot 1. The red band wraps around 0°: a hue of 0.98 gives 352.8° and 0.05
        // gives 18°, and both count as red. No two bands overlap, so each cell calls at most one
        // write function.
        if (H1 * 360 <= 30 || H1 * 360 > 350)
        {
            if (S1 * 100 >= 20 && V1 * 100 >= 20)
            {
                R1Funtion();
            }
        }
        // For this band saturation must be strictly above 20%, while the R, U, B and D bands
        // accept 20% itself.
        if (H1 * 360 >= 270 && H1 * 360 <= 340 && S1 * 100 > 20 && V1 * 100 >= 20)
        {
            L1Funtion();
        }
        // F band, 195 to 230°. Here too saturation must be strictly above 20%. Example: a hue of
        // 0.6 (216°) at 50% saturation writes F.
        if (H1 * 360 <= 230 && H1 * 360 >= 195 && S1 * 100 > 20 && V1 * 100 >= 20)
        {
            F1Funtion();
        }
        // U band, 35 to 75°. A hue of 0.15 (54°) writes U, while 0.09 (32.4°) falls in the gap
        // after the red band.
        if (H1 * 360 >= 35 && H1 * 360 <= 75 && S1 * 100 >= 20 && V1 * 100 >= 20)
        {
            U1Funtion();
        }
        // B band, 80 to 135°. Hues between 76 and 79° fall in the gap before it.
        if (H1 * 360 <= 135 && H1 * 360 >= 80 && S1 * 100 >= 20 && V1 * 100 >= 20)
        {
            B1Funtion();
        }
        // The D band stops below 189°, while the face tests accept 189° itself, so a hue of
        // exactly 189° can identify a face but gives no D letter.
        if (H1 * 360 >= 140 && H1 * 360 < 189 && S1 * 100 >= 20 && V1 * 100 >= 20)
        {
            D1Funtion();
        }
        #endregion
        #region 14
        // Cell 14 feeds slot 2 with the same bands. Here only the L band needs saturation strictly
        // above 20%.
        if (H2 * 360 <= 30 || H2 * 360 > 350)
        {
            if (S2 * 100 >= 20 && V2 * 100 >= 20)
            {
                R2Funtion();
            }
        }
        if (H2 * 360 >= 270 && H2 * 360 <= 340 && S2 * 100 > 20 && V2 * 100 >= 20)
        {
            L2Funtion();
        }
        if (H2 * 360 <= 230 && H2 * 360 >= 195 && S2 * 100 >= 20 && V2 * 100 >= 20)
        {
            F2Funtion();
        }
        if (H2 * 360 >= 35 && H2 * 360 <= 75 && S2 * 100 >= 20 && V2 * 100 >= 20)
        {
            U2Funtion();
        }
        if (H2 * 360 <= 135 && H2 * 360 >= 80 && S2 * 100 >= 20 && V2 * 100 >= 20)
        {
            B2Funtion();
        }
        if (H2 * 360 >= 140 && H2 * 360 < 189 && S2 * 100 >= 20 && V2 * 100 >= 20)
        {
            D2Funtion();
        }
        #endregion
        #region 12
        // Cell 12 feeds slot 3. From this cell on, every band accepts saturation of exactly 20%.
        if (H3 * 360 <= 30 || H3 * 360 > 350)
        {
            if (S3 * 100 >= 20 && V3 * 100 >= 20)
            {
                R3Funtion();
            }
        }
        if (H3 * 360 >= 270 && H3 * 360 <= 340 && S3 * 100 >= 20 && V3 * 100 >= 20)
        {
            L3Funtion();
        }
        if (H3 * 360 <= 230 && H3 * 360 >= 195 && S3 * 100 >= 20 && V3 * 100 >= 20)
        {
            F3Funtion();
        }
        if (H3 * 360 >= 35 && H3 * 360 <= 75 && S3 * 100 >= 20 && V3 * 100 >= 20)
        {
            U3Funtion();
        }
        if (H3 * 360 <= 135 && H3 * 360 >= 80 && S3 * 100 >= 20 && V3 * 100 >= 20)
        {
            B3Funtion();
        }
        if (H3 * 360 >= 140 && H3 * 360 < 189 && S3 * 100 >= 20 && V3 * 100 >= 20)
        {
            D3Funtion();
        }
        #endregion
        #region 22
        // Cell 22 feeds slot 4, the left cell of the middle row.
        if (H4 * 360 <= 30 || H4 * 360 > 350)
        {
            if (S4 * 100 >= 20 && V4 * 100 >= 20)
            {
                R4Funtion();
            }
        }
        if (H4 * 360 >= 270 && H4 * 360 <= 340 && S4 * 100 >= 20 && V4 * 100 >= 20)
        {
            L4Funtion();
        }
        if (H4 * 360 <= 230 && H4 * 360 >= 195 && S4 * 100 >= 20 && V4 * 100 >= 20)
        {
            F4Funtion();
        }
        if (H4 * 360 >= 35 && H4 * 360 <= 75 && S4 * 100 >= 20 && V4 * 100 >= 20)
        {
            U4Funtion();
        }
        if (H4 * 360 <= 135 && H4 * 360 >= 80 && S4 * 100 >= 20 && V4 * 100 >= 20)
        {
            B4Funtion();
        }
        if (H4 * 360 >= 140 && H4 * 360 < 189 && S4 * 100 >= 20 && V4 * 100 >= 20)
        {
            D4Funtion();
        }
        #endregion
        #region 26
        // Cell 26 feeds slot 6, the right cell of the middle row.
        if (H6 * 360 <= 30 || H6 * 360 > 350)
        {
            if (S6 * 100 >= 20 && V6 * 100 >= 20)
            {
                R6Funtion();
            }
        }
        if (H6 * 360 >= 270 && H6 * 360 <= 340 && S6 * 100 >= 20 && V6 * 100 >= 20)
        {
            L6Funtion();
        }
        if (H6 * 360 <= 230 && H6 * 360 >= 195 && S6 * 100 >= 20 && V6 * 100 >= 20)
        {
            F6Funtion();
        }
        if (H6 * 360 >= 35 && H6 * 360 <= 75 && S6 * 100 >= 20 && V6 * 100 >= 20)
        {
            U6Funtion();
        }
        if (H6 * 360 <= 135 && H6 * 360 >= 80 && S6 * 100 >= 20 && V6 * 100 >= 20)
        {
            B6Funtion();
        }
        if (H6 * 360 >= 140 && H6 * 360 < 189 && S6 * 100 >= 20 && V6 * 100 >= 20)
        {
            D6Funtion();
        }
        #endregion
        #region 23
        // Cell 23 feeds slot 7, the first cell of the row nearest L5.
        if (H7 * 360 <= 30 || H7 * 360 > 350)
        {
            if (S7 * 100 >= 20 && V7 * 100 >= 20)
            {
                R7Funtion();
            }
        }
        if (H7 * 360 >= 270 && H7 * 360 <= 340 && S7 * 100 >= 20 && V7 * 100 >= 20)
        {
            L7Funtion();
        }
        if (H7 * 360 <= 230 && H7 * 360 >= 195 && S7 * 100 >= 20 && V7 * 100 >= 20)
        {
            F7Funtion();
        }
        if (H7 * 360 >= 35 && H7 * 360 <= 75 && S7 * 100 >= 20 && V7 * 100 >= 20)
        {
            U7Funtion();
        }
        if (H7 * 360 <= 135 && H7 * 360 >= 80 && S7 * 100 >= 20 && V7 * 100 >= 20)
        {
            B7Funtion();
        }
        if (H7 * 360 >= 140 && H7 * 360 < 189 && S7 * 100 >= 20 && V7 * 100 >= 20)
        {
            D7Funtion();
        }
        #endregion
        #region 25
        // Cell 25 feeds slot 8, the middle of the row nearest L5.
        if (H8 * 360 <= 30 || H8 * 360 > 350)
        {
            if (S8 * 100 >= 20 && V8 * 100 >= 20)
            {
                R8Funtion();
            }
        }
        if (H8 * 360 >= 270 && H8 * 360 <= 340 && S8 * 100 >= 20 && V8 * 100 >= 20)
        {
            L8Funtion();
        }
        if (H8 * 360 <= 230 && H8 * 360 >= 195 && S8 * 100 >= 20 && V8 * 100 >= 20)
        {
            F8Funtion();
        }
        if (H8 * 360 >= 35 && H8 * 360 <= 75 && S8 * 100 >= 20 && V8 * 100 >= 20)
        {
            U8Funtion();
        }
        if (H8 * 360 <= 135 && H8 * 360 >= 80 && S8 * 100 >= 20 && V8 * 100 >= 20)
        {
            B8Funtion();
        }
        if (H8 * 360 >= 140 && H8 * 360 < 189 && S8 * 100 >= 20 && V8 * 100 >= 20)
        {
            D8Funtion();
        }
        #endregion
        #region 27
        // Cell 27 feeds slot 9, the last of the eight cells; slot 5 has no cell.
        if (H9 * 360 <= 30 || H9 * 360 > 350)
        {
            if (S9 * 100 >= 20 && V9 * 100 >= 20)
            {
                R9Funtion();
            }
        }
        if (H9 * 360 >= 270 && H9 * 360 <= 340 && S9 * 100 >= 20 && V9 * 100 >= 20)
        {
            L9Funtion();
        }
        if (H9 * 360 <= 230 && H9 * 360 >= 195 && S9 * 100 >= 20 && V9 * 100 >= 20)
        {
            F9Funtion();
        }
        if (H9 * 360 >= 35 && H9 * 360 <= 75 && S9 * 100 >= 20 && V9 * 100 >= 20)
        {
            U9Funtion();
        }
        if (H9 * 360 <= 135 && H9 * 360 >= 80 && S9 * 100 >= 20 && V9 * 100 >= 20)
        {
            B9Funtion();
        }
        if (H9 * 360 >= 140 && H9 * 360 < 189 && S9 * 100 >= 20 && V9 * 100 >= 20)
        {
            D9Funtion();
        }
        #endregion

    }
    /// <summary>
    /// Called through Invoke after blue completes. The static slot strings are not destroyed with
    /// this component when the scene changes, so they keep the six faces' letters.
    /// </summary>
    void CS()
    {
        // Loads by build index, so the target is the third scene in the build settings list.
        SceneManager.LoadScene(2);
    }

    #region R函数
    /// <summary>
    /// Writes the letter R into slot 1 of each family whose face flag is raised and whose slot 1 is
    /// still null, so the first letter a slot gets stands until a wipe clears it. Example: with
    /// IsRed and IsYellow true, R1 already U and U1 null, R1 stays U and U1 becomes R.
    /// </summary>
    void R1Funtion()
    {
        // The family tests are independent, since each touches only its own slot, so their order
        // here changes nothing.
        if (IsBule == true && F1 == null)
        {
            F1 = "R";
        }
        // Before red is first accepted, IsRed is false and this test always fails, whatever the
        // cell reads.
        if (IsRed == true && R1 == null)
        {
            R1 = "R";
        }

        if (IsGreen == true && B1 == null)
        {
            B1 = "R";
        }

        if (IsYellow == true && U1 == null)
        {
            U1 = "R";
        }

        if (IsOrange == true && Left1 == null)
        {
            Left1 = "R";
        }
        if (IsWhite == true && D1 == null)
        {
            D1 = "R";
        }
    }
    /// <summary>
    /// Same rule as R1Funtion with the letter L, reached when cell 16 has a hue of 270 to 340°.
    /// </summary>
    void L1Funtion()
    {
        if (IsBule == true && F1 == null)
        {
            F1 = "L";
        }
        if (IsRed == true && R1 == null)
        {
            R1 = "L";
        }
        if (IsGreen == true && B1 == null)
        {
            B1 = "L";
        }
        if (IsYellow == true && U1 == null)
        {
            U1 = "L";
        }
        if (IsOrange == true && Left1 == null)
        {
            Left1 = "L";
        }
        if (IsWhite == true && D1 == null)
        {
            D1 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-1 fields of raised faces, for cell 16 hues of 195 to 230°.
    /// </summary>
    void F1Funtion()
    {
        if (IsBule == true && F1 == null)
        {
            F1 = "F";
        }
        if (IsRed == true && R1 == null)
        {
            R1 = "F";
        }
        if (IsGreen == true && B1 == null)
        {
            B1 = "F";
        }
        if (IsYellow == true && U1 == null)
        {
            U1 = "F";
        }
        if (IsOrange == true && Left1 == null)
        {
            Left1 = "F";
        }
        if (IsWhite == true && D1 == null)
        {
            D1 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-1 fields of raised faces, for cell 16 hues of 35 to 75°. Example: a
    /// hue of 0.15 (54°) while white is being read sets D1 to U if it is null.
    /// </summary>
    void U1Funtion()
    {
        if (IsBule == true && F1 == null)
        {
            F1 = "U";
        }
        if (IsRed == true && R1 == null)
        {
            R1 = "U";
        }
        if (IsGreen == true && B1 == null)
        {
            B1 = "U";
        }
        if (IsYellow == true && U1 == null)
        {
            U1 = "U";
        }
        if (IsOrange == true && Left1 == null)
        {
            Left1 = "U";
        }
        if (IsWhite == true && D1 == null)
        {
            D1 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-1 fields of raised faces, for cell 16 hues of 80 to 135°.
    /// </summary>
    void B1Funtion()
    {
        if (IsBule == true && F1 == null)
        {
            F1 = "B";
        }
        if (IsRed == true && R1 == null)
        {
            R1 = "B";
        }
        if (IsGreen == true && B1 == null)
        {
            B1 = "B";
        }
        if (IsYellow == true && U1 == null)
        {
            U1 = "B";
        }
        if (IsOrange == true && Left1 == null)
        {
            Left1 = "B";
        }
        if (IsWhite == true && D1 == null)
        {
            D1 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-1 fields of raised faces, for cell 16 hues from 140° to under 189°.
    /// </summary>
    void D1Funtion()
    {
        if (IsBule == true && F1 == null)
        {
            F1 = "D";
        }
        if (IsRed == true && R1 == null)
        {
            R1 = "D";
        }
        if (IsGreen == true && B1 == null)
        {
            B1 = "D";
        }
        if (IsYellow == true && U1 == null)
        {
            U1 = "D";
        }
        if (IsOrange == true && Left1 == null)
        {
            Left1 = "D";
        }
        if (IsWhite == true && D1 == null)
        {
            D1 = "D";
        }
    }
    /// <summary>
    /// The slot-2 functions repeat the slot-1 pattern on F2, R2, B2, U2, Left2 and D2. This one
    /// writes R for cell 14 hues of at most 30° or above 350°.
    /// </summary>
    void R2Funtion()
    {
        if (IsBule == true && F2 == null)
        {
            F2 = "R";
        }
        if (IsRed == true && R2 == null)
        {
            R2 = "R";
        }

        if (IsGreen == true && B2 == null)
        {
            B2 = "R";
        }

        if (IsYellow == true && U2 == null)
        {
            U2 = "R";
        }

        if (IsOrange == true && Left2 == null)
        {
            Left2 = "R";
        }
        if (IsWhite == true && D2 == null)
        {
            D2 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-2 fields of raised faces, for cell 14 hues of 270 to 340° with
    /// saturation above 20%.
    /// </summary>
    void L2Funtion()
    {
        if (IsBule == true && F2 == null)
        {
            F2 = "L";
        }
        if (IsRed == true && R2 == null)
        {
            R2 = "L";
        }
        if (IsGreen == true && B2 == null)
        {
            B2 = "L";
        }
        if (IsYellow == true && U2 == null)
        {
            U2 = "L";
        }
        if (IsOrange == true && Left2 == null)
        {
            Left2 = "L";
        }
        if (IsWhite == true && D2 == null)
        {
            D2 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-2 fields of raised faces, for cell 14 hues of 195 to 230°.
    /// </summary>
    void F2Funtion()
    {
        if (IsBule == true && F2 == null)
        {
            F2 = "F";
        }
        if (IsRed == true && R2 == null)
        {
            R2 = "F";
        }
        if (IsGreen == true && B2 == null)
        {
            B2 = "F";
        }
        if (IsYellow == true && U2 == null)
        {
            U2 = "F";
        }
        if (IsOrange == true && Left2 == null)
        {
            Left2 = "F";
        }
        if (IsWhite == true && D2 == null)
        {
            D2 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-2 fields of raised faces, for cell 14 hues of 35 to 75°.
    /// </summary>
    void U2Funtion()
    {
        if (IsBule == true && F2 == null)
        {
            F2 = "U";
        }
        if (IsRed == true && R2 == null)
        {
            R2 = "U";
        }
        if (IsGreen == true && B2 == null)
        {
            B2 = "U";
        }
        if (IsYellow == true && U2 == null)
        {
            U2 = "U";
        }
        if (IsOrange == true && Left2 == null)
        {
            Left2 = "U";
        }
        if (IsWhite == true && D2 == null)
        {
            D2 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-2 fields of raised faces, for cell 14 hues of 80 to 135°.
    /// </summary>
    void B2Funtion()
    {
        if (IsBule == true && F2 == null)
        {
            F2 = "B";
        }
        if (IsRed == true && R2 == null)
        {
            R2 = "B";
        }
        if (IsGreen == true && B2 == null)
        {
            B2 = "B";
        }
        if (IsYellow == true && U2 == null)
        {
            U2 = "B";
        }
        if (IsOrange == true && Left2 == null)
        {
            Left2 = "B";
        }
        if (IsWhite == true && D2 == null)
        {
            D2 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-2 fields of raised faces, for cell 14 hues from 140° to under 189°.
    /// </summary>
    void D2Funtion()
    {
        if (IsBule == true && F2 == null)
        {
            F2 = "D";
        }
        if (IsRed == true && R2 == null)
        {
            R2 = "D";
        }
        if (IsGreen == true && B2 == null)
        {
            B2 = "D";
        }
        if (IsYellow == true && U2 == null)
        {
            U2 = "D";
        }
        if (IsOrange == true && Left2 == null)
        {
            Left2 = "D";
        }
        if (IsWhite == true && D2 == null)
        {
            D2 = "D";
        }
    }
    /// <summary>
    /// The slot-3 functions fill F3, R3, B3, U3, Left3 and D3 from cell 12. This one writes R, for
    /// example for a hue of 0.01 (3.6°).
    /// </summary>
    void R3Funtion()
    { 
        if (IsBule == true && F3 == null)
        {
            F3 = "R";
        }
        if (IsRed == true && R3 == null)
        {
            R3 = "R";
        }
       
        if (IsGreen == true && B3 == null)
        {
            B3 = "R";
        }
       
        if (IsYellow == true && U3 == null)
        {
            U3 = "R";
        }
        
        if (IsOrange == true && Left3 == null)
        {
            Left3 = "R";
        }
        if (IsWhite == true && D3 == null)
        {
            D3 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-3 fields of raised faces, for cell 12 hues of 270 to 340°.
    /// </summary>
    void L3Funtion()
    {
        if (IsBule == true && F3 == null)
        {
            F3 = "L";
        }
        if (IsRed == true && R3 == null)
        {
            R3 = "L";
        }
        if (IsGreen == true && B3 == null)
        {
            B3 = "L";
        }
        if (IsYellow == true && U3 == null)
        {
            U3 = "L";
        }
        if (IsOrange == true && Left3 == null)
        {
            Left3 = "L";
        }
        if (IsWhite == true && D3 == null)
        {
            D3 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-3 fields of raised faces, for cell 12 hues of 195 to 230°.
    /// </summary>
    void F3Funtion()
    {
        if (IsBule == true && F3 == null)
        {
            F3 = "F";
        }
        if (IsRed == true && R3 == null)
        {
            R3 = "F";
        }
        if (IsGreen == true && B3 == null)
        {
            B3 = "F";
        }
        if (IsYellow == true && U3 == null)
        {
            U3 = "F";
        }
        if (IsOrange == true && Left3 == null)
        {
            Left3 = "F";
        }
        if (IsWhite == true && D3 == null)
        {
            D3 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-3 fields of raised faces, for cell 12 hues of 35 to 75°.
    /// </summary>
    void U3Funtion()
    {
        if (IsBule == true && F3 == null)
        {
            F3 = "U";
        }
        if (IsRed == true && R3 == null)
        {
            R3 = "U";
        }
        if (IsGreen == true && B3 == null)
        {
            B3 = "U";
        }
        if (IsYellow == true && U3 == null)
        {
            U3 = "U";
        }
        if (IsOrange == true && Left3 == null)
        {
            Left3 = "U";
        }
        if (IsWhite == true && D3 == null)
        {
            D3 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-3 fields of raised faces, for cell 12 hues of 80 to 135°.
    /// </summary>
    void B3Funtion()
    {
        if (IsBule == true && F3 == null)
        {
            F3 = "B";
        }
        if (IsRed == true && R3 == null)
        {
            R3 = "B";
        }
        if (IsGreen == true && B3 == null)
        {
            B3 = "B";
        }
        if (IsYellow == true && U3 == null)
        {
            U3 = "B";
        }
        if (IsOrange == true && Left3 == null)
        {
            Left3 = "B";
        }
        if (IsWhite == true && D3 == null)
        {
            D3 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-3 fields of raised faces, for cell 12 hues from 140° to under 189°.
    /// </summary>
    void D3Funtion()
    {
        if (IsBule == true && F3 == null)
        {
            F3 = "D";
        }
        if (IsRed == true && R3 == null)
        {
            R3 = "D";
        }
        if (IsGreen == true && B3 == null)
        {
            B3 = "D";
        }
        if (IsYellow == true && U3 == null)
        {
            U3 = "D";
        }
        if (IsOrange == true && Left3 == null)
        {
            Left3 = "D";
        }
        if (IsWhite == true && D3 == null)
        {
            D3 = "D";
        }
    }
    /// <summary>
    /// The slot-4 functions fill F4, R4, B4, U4, Left4 and D4 from cell 22, the left cell of the
    /// middle row. This one writes R.
    /// </summary>
    void R4Funtion()
    {
        if (IsBule == true && F4 == null)
        {
            F4 = "R";
        }
        if (IsRed == true && R4 == null)
        {
            R4 = "R";
        }

        if (IsGreen == true && B4 == null)
        {
            B4 = "R";
        }

        if (IsYellow == true && U4 == null)
        {
            U4 = "R";
        }

        if (IsOrange == true && Left4 == null)
        {
            Left4 = "R";
        }
        if (IsWhite == true && D4 == null)
        {
            D4 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-4 fields of raised faces, for cell 22 hues of 270 to 340°.
    /// </summary>
    void L4Funtion()
    {
        if (IsBule == true && F4 == null)
        {
            F4 = "L";
        }
        if (IsRed == true && R4 == null)
        {
            R4 = "L";
        }
        if (IsGreen == true && B4 == null)
        {
            B4 = "L";
        }
        if (IsYellow == true && U4 == null)
        {
            U4 = "L";
        }
        if (IsOrange == true && Left4 == null)
        {
            Left4 = "L";
        }
        if (IsWhite == true && D4 == null)
        {
            D4 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-4 fields of raised faces, for cell 22 hues of 195 to 230°.
    /// </summary>
    void F4Funtion()
    {
        if (IsBule == true && F4 == null)
        {
            F4 = "F";
        }
        if (IsRed == true && R4 == null)
        {
            R4 = "F";
        }
        if (IsGreen == true && B4 == null)
        {
            B4 = "F";
        }
        if (IsYellow == true && U4 == null)
        {
            U4 = "F";
        }
        if (IsOrange == true && Left4 == null)
        {
            Left4 = "F";
        }
        if (IsWhite == true && D4 == null)
        {
            D4 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-4 fields of raised faces, for cell 22 hues of 35 to 75°.
    /// </summary>
    void U4Funtion()
    {
        if (IsBule == true && F4 == null)
        {
            F4 = "U";
        }
        if (IsRed == true && R4 == null)
        {
            R4 = "U";
        }
        if (IsGreen == true && B4 == null)
        {
            B4 = "U";
        }
        if (IsYellow == true && U4 == null)
        {
            U4 = "U";
        }
        if (IsOrange == true && Left4 == null)
        {
            Left4 = "U";
        }
        if (IsWhite == true && D4 == null)
        {
            D4 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-4 fields of raised faces, for cell 22 hues of 80 to 135°.
    /// </summary>
    void B4Funtion()
    {
        if (IsBule == true && F4 == null)
        {
            F4 = "B";
        }
        if (IsRed == true && R4 == null)
        {
            R4 = "B";
        }
        if (IsGreen == true && B4 == null)
        {
            B4 = "B";
        }
        if (IsYellow == true && U4 == null)
        {
            U4 = "B";
        }
        if (IsOrange == true && Left4 == null)
        {
            Left4 = "B";
        }
        if (IsWhite == true && D4 == null)
        {
            D4 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-4 fields of raised faces. Example: a cell 22 hue of 0.45 (162°)
    /// while orange is being read sets Left4 to D if it is null.
    /// </summary>
    void D4Funtion()
    {
        if (IsBule == true && F4 == null)
        {
            F4 = "D";
        }
        if (IsRed == true && R4 == null)
        {
            R4 = "D";
        }
        if (IsGreen == true && B4 == null)
        {
            B4 = "D";
        }
        if (IsYellow == true && U4 == null)
        {
            U4 = "D";
        }
        if (IsOrange == true && Left4 == null)
        {
            Left4 = "D";
        }
        if (IsWhite == true && D4 == null)
        {
            D4 = "D";
        }
    }

    /// <summary>
    /// The slot-6 functions fill F6, R6, B6, U6, Left6 and D6 from cell 26, the right cell of the
    /// middle row. This one writes R.
    /// </summary>
    void R6Funtion()
    {
        if (IsBule == true && F6 == null)
        {
            F6 = "R";
        }
        if (IsRed == true && R6 == null)
        {
            R6 = "R";
        }

        if (IsGreen == true && B6 == null)
        {
            B6 = "R";
        }

        if (IsYellow == true && U6 == null)
        {
            U6 = "R";
        }

        if (IsOrange == true && Left6 == null)
        {
            Left6 = "R";
        }
        if (IsWhite == true && D6 == null)
        {
            D6 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-6 fields of raised faces, for cell 26 hues of 270 to 340°.
    /// </summary>
    void L6Funtion()
    {
        if (IsBule == true && F6 == null)
        {
            F6 = "L";
        }
        if (IsRed == true && R6 == null)
        {
            R6 = "L";
        }
        if (IsGreen == true && B6 == null)
        {
            B6 = "L";
        }
        if (IsYellow == true && U6 == null)
        {
            U6 = "L";
        }
        if (IsOrange == true && Left6 == null)
        {
            Left6 = "L";
        }
        if (IsWhite == true && D6 == null)
        {
            D6 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-6 fields of raised faces, for cell 26 hues of 195 to 230°.
    /// </summary>
    void F6Funtion()
    {
        if (IsBule == true && F6 == null)
        {
            F6 = "F";
        }
        if (IsRed == true && R6 == null)
        {
            R6 = "F";
        }
        if (IsGreen == true && B6 == null)
        {
            B6 = "F";
        }
        if (IsYellow == true && U6 == null)
        {
            U6 = "F";
        }
        if (IsOrange == true && Left6 == null)
        {
            Left6 = "F";
        }
        if (IsWhite == true && D6 == null)
        {
            D6 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-6 fields of raised faces, for cell 26 hues of 35 to 75°.
    /// </summary>
    void U6Funtion()
    {
        if (IsBule == true && F6 == null)
        {
            F6 = "U";
        }
        if (IsRed == true && R6 == null)
        {
            R6 = "U";
        }
        if (IsGreen == true && B6 == null)
        {
            B6 = "U";
        }
        if (IsYellow == true && U6 == null)
        {
            U6 = "U";
        }
        if (IsOrange == true && Left6 == null)
        {
            Left6 = "U";
        }
        if (IsWhite == true && D6 == null)
        {
            D6 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-6 fields of raised faces, for cell 26 hues of 80 to 135°.
    /// </summary>
    void B6Funtion()
    {
        if (IsBule == true && F6 == null)
        {
            F6 = "B";
        }
        if (IsRed == true && R6 == null)
        {
            R6 = "B";
        }
        if (IsGreen == true && B6 == null)
        {
            B6 = "B";
        }
        if (IsYellow == true && U6 == null)
        {
            U6 = "B";
        }
        if (IsOrange == true && Left6 == null)
        {
            Left6 = "B";
        }
        if (IsWhite == true && D6 == null)
        {
            D6 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-6 fields of raised faces, for cell 26 hues from 140° to under 189°.
    /// </summary>
    void D6Funtion()
    {
        if (IsBule == true && F6 == null)
        {
            F6 = "D";
        }
        if (IsRed == true && R6 == null)
        {
            R6 = "D";
        }
        if (IsGreen == true && B6 == null)
        {
            B6 = "D";
        }
        if (IsYellow == true && U6 == null)
        {
            U6 = "D";
        }
        if (IsOrange == true && Left6 == null)
        {
            Left6 = "D";
        }
        if (IsWhite == true && D6 == null)
        {
            D6 = "D";
        }
    }

    /// <summary>
    /// The slot-7 functions fill F7, R7, B7, U7, Left7 and D7 from cell 23. This one writes R.
    /// </summary>
    void R7Funtion()
    {
        if (IsBule == true && F7 == null)
        {
            F7 = "R";
        }
        if (IsRed == true && R7 == null)
        {
            R7 = "R";
        }

        if (IsGreen == true && B7 == null)
        {
            B7 = "R";
        }

        if (IsYellow == true && U7 == null)
        {
            U7 = "R";
        }

        if (IsOrange == true && Left7 == null)
        {
            Left7 = "R";
        }
        if (IsWhite == true && D7 == null)
        {
            D7 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-7 fields of raised faces, for cell 23 hues of 270 to 340°.
    /// </summary>
    void L7Funtion()
    {
        if (IsBule == true && F7 == null)
        {
            F7 = "L";
        }
        if (IsRed == true && R7 == null)
        {
            R7 = "L";
        }
        if (IsGreen == true && B7 == null)
        {
            B7 = "L";
        }
        if (IsYellow == true && U7 == null)
        {
            U7 = "L";
        }
        if (IsOrange == true && Left7 == null)
        {
            Left7 = "L";
        }
        if (IsWhite == true && D7 == null)
        {
            D7 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-7 fields of raised faces, for cell 23 hues of 195 to 230°.
    /// </summary>
    void F7Funtion()
    {
        if (IsBule == true && F7 == null)
        {
            F7 = "F";
        }
        if (IsRed == true && R7 == null)
        {
            R7 = "F";
        }
        if (IsGreen == true && B7 == null)
        {
            B7 = "F";
        }
        if (IsYellow == true && U7 == null)
        {
            U7 = "F";
        }
        if (IsOrange == true && Left7 == null)
        {
            Left7 = "F";
        }
        if (IsWhite == true && D7 == null)
        {
            D7 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-7 fields of raised faces, for cell 23 hues of 35 to 75°.
    /// </summary>
    void U7Funtion()
    {
        if (IsBule == true && F7 == null)
        {
            F7 = "U";
        }
        if (IsRed == true && R7 == null)
        {
            R7 = "U";
        }
        if (IsGreen == true && B7 == null)
        {
            B7 = "U";
        }
        if (IsYellow == true && U7 == null)
        {
            U7 = "U";
        }
        if (IsOrange == true && Left7 == null)
        {
            Left7 = "U";
        }
        if (IsWhite == true && D7 == null)
        {
            D7 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-7 fields of raised faces, for cell 23 hues of 80 to 135°.
    /// </summary>
    void B7Funtion()
    {
        if (IsBule == true && F7 == null)
        {
            F7 = "B";
        }
        if (IsRed == true && R7 == null)
        {
            R7 = "B";
        }
        if (IsGreen == true && B7 == null)
        {
            B7 = "B";
        }
        if (IsYellow == true && U7 == null)
        {
            U7 = "B";
        }
        if (IsOrange == true && Left7 == null)
        {
            Left7 = "B";
        }
        if (IsWhite == true && D7 == null)
        {
            D7 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-7 fields of raised faces, for cell 23 hues from 140° to under 189°.
    /// </summary>
    void D7Funtion()
    {
        if (IsBule == true && F7 == null)
        {
            F7 = "D";
        }
        if (IsRed == true && R7 == null)
        {
            R7 = "D";
        }
        if (IsGreen == true && B7 == null)
        {
            B7 = "D";
        }
        if (IsYellow == true && U7 == null)
        {
            U7 = "D";
        }
        if (IsOrange == true && Left7 == null)
        {
            Left7 = "D";
        }
        if (IsWhite == true && D7 == null)
        {
            D7 = "D";
        }
    }

    /// <summary>
    /// The slot-8 functions fill F8, R8, B8, U8, Left8 and D8 from cell 25. This one writes R.
    /// </summary>
    void R8Funtion()
    {
        if (IsBule == true && F8 == null)
        {
            F8 = "R";
        }
        if (IsRed == true && R8 == null)
        {
            R8 = "R";
        }

        if (IsGreen == true && B8 == null)
        {
            B8 = "R";
        }

        if (IsYellow == true && U8 == null)
        {
            U8 = "R";
        }

        if (IsOrange == true && Left8 == null)
        {
            Left8 = "R";
        }
        if (IsWhite == true && D8 == null)
        {
            D8 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-8 fields of raised faces, for cell 25 hues of 270 to 340°.
    /// </summary>
    void L8Funtion()
    {
        if (IsBule == true && F8 == null)
        {
            F8 = "L";
        }
        if (IsRed == true && R8 == null)
        {
            R8 = "L";
        }
        if (IsGreen == true && B8 == null)
        {
            B8 = "L";
        }
        if (IsYellow == true && U8 == null)
        {
            U8 = "L";
        }
        if (IsOrange == true && Left8 == null)
        {
            Left8 = "L";
        }
        if (IsWhite == true && D8 == null)
        {
            D8 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-8 fields of raised faces, for cell 25 hues of 195 to 230°.
    /// </summary>
    void F8Funtion()
    {
        if (IsBule == true && F8 == null)
        {
            F8 = "F";
        }
        if (IsRed == true && R8 == null)
        {
            R8 = "F";
        }
        if (IsGreen == true && B8 == null)
        {
            B8 = "F";
        }
        if (IsYellow == true && U8 == null)
        {
            U8 = "F";
        }
        if (IsOrange == true && Left8 == null)
        {
            Left8 = "F";
        }
        if (IsWhite == true && D8 == null)
        {
            D8 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-8 fields of raised faces, for cell 25 hues of 35 to 75°.
    /// </summary>
    void U8Funtion()
    {
        if (IsBule == true && F8 == null)
        {
            F8 = "U";
        }
        if (IsRed == true && R8 == null)
        {
            R8 = "U";
        }
        if (IsGreen == true && B8 == null)
        {
            B8 = "U";
        }
        if (IsYellow == true && U8 == null)
        {
            U8 = "U";
        }
        if (IsOrange == true && Left8 == null)
        {
            Left8 = "U";
        }
        if (IsWhite == true && D8 == null)
        {
            D8 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-8 fields of raised faces, for cell 25 hues of 80 to 135°.
    /// </summary>
    void B8Funtion()
    {
        if (IsBule == true && F8 == null)
        {
            F8 = "B";
        }
        if (IsRed == true && R8 == null)
        {
            R8 = "B";
        }
        if (IsGreen == true && B8 == null)
        {
            B8 = "B";
        }
        if (IsYellow == true && U8 == null)
        {
            U8 = "B";
        }
        if (IsOrange == true && Left8 == null)
        {
            Left8 = "B";
        }
        if (IsWhite == true && D8 == null)
        {
            D8 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-8 fields of raised faces, for cell 25 hues from 140° to under 189°.
    /// </summary>
    void D8Funtion()
    {
        if (IsBule == true && F8 == null)
        {
            F8 = "D";
        }
        if (IsRed == true && R8 == null)
        {
            R8 = "D";
        }
        if (IsGreen == true && B8 == null)
        {
            B8 = "D";
        }
        if (IsYellow == true && U8 == null)
        {
            U8 = "D";
        }
        if (IsOrange == true && Left8 == null)
        {
            Left8 = "D";
        }
        if (IsWhite == true && D8 == null)
        {
            D8 = "D";
        }
    }

    /// <summary>
    /// The slot-9 functions fill F9, R9, B9, U9, Left9 and D9 from cell 27, the last sampled cell.
    /// This one writes R.
    /// </summary>
    void R9Funtion()
    {
        if (IsBule == true && F9 == null)
        {
            F9 = "R";
        }
        if (IsRed == true && R9 == null)
        {
            R9 = "R";
        }

        if (IsGreen == true && B9 == null)
        {
            B9 = "R";
        }

        if (IsYellow == true && U9 == null)
        {
            U9 = "R";
        }

        if (IsOrange == true && Left9 == null)
        {
            Left9 = "R";
        }
        if (IsWhite == true && D9 == null)
        {
            D9 = "R";
        }
    }
    /// <summary>
    /// Writes L into empty slot-9 fields of raised faces, for cell 27 hues of 270 to 340°.
    /// </summary>
    void L9Funtion()
    {
        if (IsBule == true && F9 == null)
        {
            F9 = "L";
        }
        if (IsRed == true && R9 == null)
        {
            R9 = "L";
        }
        if (IsGreen == true && B9 == null)
        {
            B9 = "L";
        }
        if (IsYellow == true && U9 == null)
        {
            U9 = "L";
        }
        if (IsOrange == true && Left9 == null)
        {
            Left9 = "L";
        }
        if (IsWhite == true && D9 == null)
        {
            D9 = "L";
        }
    }
    /// <summary>
    /// Writes F into empty slot-9 fields of raised faces, for cell 27 hues of 195 to 230°.
    /// </summary>
    void F9Funtion()
    {
        if (IsBule == true && F9 == null)
        {
            F9 = "F";
        }
        if (IsRed == true && R9 == null)
        {
            R9 = "F";
        }
        if (IsGreen == true && B9 == null)
        {
            B9 = "F";
        }
        if (IsYellow == true && U9 == null)
        {
            U9 = "F";
        }
        if (IsOrange == true && Left9 == null)
        {
            Left9 = "F";
        }
        if (IsWhite == true && D9 == null)
        {
            D9 = "F";
        }
    }
    /// <summary>
    /// Writes U into empty slot-9 fields of raised faces, for cell 27 hues of 35 to 75°.
    /// </summary>
    void U9Funtion()
    {
        if (IsBule == true && F9 == null)
        {
            F9 = "U";
        }
        if (IsRed == true && R9 == null)
        {
            R9 = "U";
        }
        if (IsGreen == true && B9 == null)
        {
            B9 = "U";
        }
        if (IsYellow == true && U9 == null)
        {
            U9 = "U";
        }
        if (IsOrange == true && Left9 == null)
        {
            Left9 = "U";
        }
        if (IsWhite == true && D9 == null)
        {
            D9 = "U";
        }
    }
    /// <summary>
    /// Writes B into empty slot-9 fields of raised faces, for cell 27 hues of 80 to 135°.
    /// </summary>
    void B9Funtion()
    {
        if (IsBule == true && F9 == null)
        {
            F9 = "B";
        }
        if (IsRed == true && R9 == null)
        {
            R9 = "B";
        }
        if (IsGreen == true && B9 == null)
        {
            B9 = "B";
        }
        if (IsYellow == true && U9 == null)
        {
            U9 = "B";
        }
        if (IsOrange == true && Left9 == null)
        {
            Left9 = "B";
        }
        if (IsWhite == true && D9 == null)
        {
            D9 = "B";
        }
    }
    /// <summary>
    /// Writes D into empty slot-9 fields of raised faces, for cell 27 hues from 140° to under 189°.
    /// </summary>
    void D9Funtion()
    {
        if (IsBule == true && F9 == null)
        {
            F9 = "D";
        }
        if (IsRed == true && R9 == null)
        {
            R9 = "D";
        }
        if (IsGreen == true && B9 == null)
        {
            B9 = "D";
        }
        if (IsYellow == true && U9 == null)
        {
            U9 = "D";
        }
        if (IsOrange == true && Left9 == null)
        {
            Left9 = "D";
        }
        if (IsWhite == true && D9 == null)
        {
            D9 = "D";
        }
    }
    #endregion

    /// <summary>
    /// Takes no parameters and only hides StartImage; scanning in Update is not affected.
    /// </summary>
    public void CloseImage()
    {
        // Deactivating the object again when it is already inactive has no further effect.
        StartImage.SetActive(false);
    }
    /// <summary>
    /// 开启摄像头
    /// </summary>
    /// <returns></returns>
    public IEnumerator start()
    {
        // Suspends the coroutine until the user answers the camera permission request.
        yield return Application.RequestUserAuthorization(UserAuthorization.WebCam);
        // If permission is refused, tex1 stays null: the plane gets no picture and OnDestroy skips
        // stopping the camera.
        if (Application.HasUserAuthorization(UserAuthorization.WebCam))
        {
            int i = Screen.width;
            if (Screen.height > Screen.width)
            {
                i = Screen.height;
            }
            // Opens the first device in the list the platform returns.
            WebCamDevice[] devices = WebCamTexture.devices;
            // Stores the chosen device's name in the public deviceName field, replacing any value
            // set in the Inspector.
            deviceName = devices[0].name;
            // Requests a texture at the screen's size and 30 frames per second. These are
            // requested values, and the camera may deliver a different size.
            tex1 = new WebCamTexture(deviceName, Screen.width, Screen.height, 30);
            // Starts capture. From here the texture that Update binds to the plane shows the live
            // picture, and the screen copies in later passes contain it.
            tex1.Play();
        }
    }

    /// <summary>
    /// Stops the camera when the scene closes, so the device does not stay on.
    /// </summary>
    void OnDestroy()
    {
        // tex1 is null if permission was refused or the coroutine had not finished.
        if (tex1 != null)
        {
            // Stops the camera device that this component started.
            tex1.Stop();
        }
    }
}
