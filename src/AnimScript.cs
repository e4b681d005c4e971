/*
 * Plays back a cube solution one move at a time. Each frame, Update picks a scan string and a
 * solution string from one of three static sources, repaints twenty named pieces from the scan
 * during its first 6.5 seconds, and splits the solution into up to 40 two-character moves. It also
 * turns the UI speed flags into a step interval and a rotation speed. Next and Last move the
 * shared static count forward or back and set per-move Start and End flags, and timers lock each
 * direction for 1.5 seconds after the other is used. ChangeScene and ChangeScene2 reload scene 4
 * and reset the static state, the first more fully than the second.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Most state here is static and so outlives a scene load: the move strings, the Start and End
/// flags, count, countZ, isPlay, next and the four lockout flags. The timers, input, output,
/// timeTest and the inspector references belong to the instance and start fresh with each loaded
/// scene. Static field initializers run only once, so after a reload isNext, isLast, ToNext and
/// ToLast keep whatever values they last had, and neither ChangeScene method resets them.
/// </summary>
public class AnimScript : MonoBehaviour
{
    /// <summary>
    /// The solution string that is split into moves. It starts null in each new instance and is set
    /// only by the source choice in Update. Until a source is found, nothing is parsed and countZ
    /// keeps its earlier value.
    /// </summary>
    private string output;
    /// <summary>
    /// The scan string painted onto the pieces. The painting block reads it in groups of two
    /// characters for the twelve edges and three for the eight corners, with one separator after
    /// each group, up to index 66. A non-null value must therefore be at least 67 characters long.
    /// </summary>
    private string input;
    /// <summary>
    /// X1 to X40 each hold one two-character move taken from the solution string. The first
    /// character is the face and the second is the digit the speed code below reads. Past the last
    /// move they stay null, or after ChangeScene2 hold the earlier solution's moves.
    /// </summary>
    public static string X1;
    public static string X2;
    public static string X3;
    public static string X4;
    public static string X5;
    public static string X6;
    public static string X7;
    public static string X8;
    public static string X9;
    public static string X10;
    public static string X11;
    public static string X12;
    public static string X13;
    public static string X14;
    public static string X15;
    public static string X16;
    public static string X17;
    public static string X18;
    public static string X19;
    public static string X20;
    public static string X21;
    public static string X22;
    public static string X23;
    public static string X24;
    public static string X25;
    public static string X26;
    public static string X27;
    public static string X28;
    public static string X29;
    public static string X30;
    public static string X31;
    public static string X32;
    public static string X33;
    public static string X34;
    public static string X35;
    public static string X36;
    public static string X37;
    public static string X38;
    public static string X39;
    public static string X40;
    /// <summary>
    /// Next and Last set this to true on each accepted step, and no line in this class sets it back
    /// to false.
    /// </summary>
    public static bool next;
    public static bool last;

    /// <summary>
    /// Start flag for each move. An accepted Next at count k lowers the Start flag of move k (there
    /// is none when k is 0) and raises that of move k+1. An accepted Last at count k raises the
    /// Start flag of move k and lowers that of move k+1. Each accepted call changes the flags of at
    /// most two neighbouring moves, and both ChangeScene methods clear all forty.
    /// </summary>
    public static bool X1Start;
    public static bool X2Start;
    public static bool X3Start;
    public static bool X4Start;
    public static bool X5Start;
    public static bool X6Start;
    public static bool X7Start;
    public static bool X8Start;
    public static bool X9Start;
    public static bool X10Start;
    public static bool X11Start;
    public static bool X12Start;
    public static bool X13Start;
    public static bool X14Start;
    public static bool X15Start;
    public static bool X16Start;
    public static bool X17Start;
    public static bool X18Start;
    public static bool X19Start;
    public static bool X20Start;
    public static bool X21Start;
    public static bool X22Start;
    public static bool X23Start;
    public static bool X24Start;
    public static bool X25Start;
    public static bool X26Start;
    public static bool X27Start;
    public static bool X28Start;
    public static bool X29Start;
    public static bool X30Start;
    public static bool X31Start;
    public static bool X32Start;
    public static bool X33Start;
    public static bool X34Start;
    public static bool X35Start;
    public static bool X36Start;
    public static bool X37Start;
    public static bool X38Start;
    public static bool X39Start;
    public static bool X40Start;

    /// <summary>
    /// End flag for each move. Only Last raises one: at count k it raises the End flag of move k
    /// and lowers that of move k+1. Next lowers the End flag of the move it starts, so a move that
    /// is stepped back over and then forward again runs with End false.
    /// </summary>
    public static bool X1End;
    public static bool X2End;
    public static bool X3End;
    public static bool X4End;
    public static bool X5End;
    public static bool X6End;
    public static bool X7End;
    public static bool X8End;
    public static bool X9End;
    public static bool X10End;
    public static bool X11End;
    public static bool X12End;
    public static bool X13End;
    public static bool X14End;
    public static bool X15End;
    public static bool X16End;
    public static bool X17End;
    public static bool X18End;
    public static bool X19End;
    public static bool X20End;
    public static bool X21End;
    public static bool X22End;
    public static bool X23End;
    public static bool X24End;
    public static bool X25End;
    public static bool X26End;
    public static bool X27End;
    public static bool X28End;
    public static bool X29End;
    public static bool X30End;
    public static bool X31End;
    public static bool X32End;
    public static bool X33End;
    public static bool X34End;
    public static bool X35End;
    public static bool X36End;
    public static bool X37End;
    public static bool X38End;
    public static bool X39End;
    public static bool X40End;
    /// <summary>
    /// Seconds since the last accepted Next. Next acts only once this passes 1.1 and then zeroes
    /// it. It starts at 0 in each new instance, so in a freshly loaded scene Next is refused until
    /// about 1.1 s after the component starts updating.
    /// </summary>
    float timer1 = 0f;
    /// <summary>
    /// The same gate for Last: seconds since the last accepted Last, tested against 1.1 and zeroed
    /// on acceptance. It runs independently of timer1. When a Next is followed by a Last, the 1.5 s
    /// forward lockout is what limits the Last, not this timer.
    /// </summary>
    float timer2 = 0f;
    /// <summary>
    /// Counts up only while isNext is set. When it reaches 1.5 it is zeroed and ToNext becomes
    /// true, so it holds 0 between lockouts.
    /// </summary>
    float timerNext = 0F;
    /// <summary>
    /// The matching counter for isLast. It drives ToLast the same way over the same 1.5 s.
    /// </summary>
    float timerLast = 0F;

    /// <summary>
    /// Back-step control. Update sets its active state each frame from the Play and Pause
    /// visibility, count and the lockouts. The last block in Update that touches it decides what is
    /// shown in that frame.
    /// </summary>
    public GameObject LEFT;
    /// <summary>
    /// Forward-step control, handled like LEFT. It is hidden during playback, at the end of the
    /// solution and for 1.5 s after a Last call.
    /// </summary>
    public GameObject RIGHT;

    /// <summary>
    /// True while the forward lockout runs. Next raises it, and Update counts timerNext while it
    /// holds and drops it after 1.5 s.
    /// </summary>
    public static bool isNext = false;
    /// <summary>
    /// True while the backward lockout runs. Last raises it, and Update counts timerLast while it
    /// holds and drops it after 1.5 s.
    /// </summary>
    public static bool isLast = false;

    /// <summary>
    /// Permission for Last. Update holds it false on every frame of the forward lockout and sets it
    /// true when the lockout ends. It starts false, so Last is refused until Next has been called
    /// once and 1.5 s have passed.
    /// </summary>
    public static bool ToNext = false;
    /// <summary>
    /// Permission for Next. Update holds it false during the backward lockout. It starts true, so
    /// Next can act on its very first call once timer1 passes 1.1.
    /// </summary>
    public static bool ToLast = true;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Escape only shows the quit panel. QuitButton hides it again, and RightButton ends the
        // application.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            QuitPage.SetActive(true);
        }
        // Shows progress as count over countZ, for example 3/12 after three moves of a twelve-move
        // solution. countZ is only updated further down, so in the frame a new solution first
        // arrives the label still shows the previous total.
        textc.text = count + "/" + countZ;
        // All three timers advance every frame whatever the play state, so a short idle wait is
        // enough for the 1.1 s gates in Next and Last to open.
        timer1 += Time.deltaTime;
        timer2 += Time.deltaTime;
        // No line in this class resets timer01, so the painting block below runs only during the
        // first 6.5 s of this instance's life. A scan that arrives later is not painted.
        timer01 += Time.deltaTime;

        // Play showing with Pause hidden is the paused state. The forward arrow is offered, and
        // the back arrow is offered too unless no move has been taken yet. The blocks from here
        // through the lockouts all run in order each frame, and a later SetActive call overrides
        // an earlier one before the frame is drawn.
        if (PlayButton.activeSelf == true && PauseButton.activeSelf == false)
        {
            RIGHT.SetActive(true);
            if (count == 0)
            {
                LEFT.SetActive(false);
            }
            else { LEFT.SetActive(true); }
        }
        // Pause showing means playback is running, so both arrows are hidden. Last also refuses
        // while isPlay holds.
        if (PlayButton.activeSelf == false && PauseButton.activeSelf == true)
        {
            RIGHT.SetActive(false);
            LEFT.SetActive(false);
        }

        // At the end of the solution both play buttons are hidden. The countZ != 0 test keeps them
        // visible when no solution has been parsed, where count and countZ are both 0. Trace for
        // the frame after autoplay finishes: the paused block turns both arrows on, this block
        // hides Play and Pause, and the next block hides RIGHT and shows LEFT, so only stepping
        // back remains.
        if (count == countZ && countZ != 0)
        {
            PlayButton.SetActive(false);
            PauseButton.SetActive(false);
        }
        // Within this class, only the end-of-solution block hides both play buttons. So this state
        // means the solution is finished: the forward arrow goes and the back arrow stays.
        if (PlayButton.activeSelf == false && PauseButton.activeSelf == false)
        {
            RIGHT.SetActive(false);
            LEFT.SetActive(true);
        }

        // Forward lockout. It runs after the button blocks above, so hiding LEFT here overrides
        // them, and stepping back is unavailable for 1.5 s after any Next call. ToNext is held
        // false for the same time, so Last refuses as well.
        if (isNext == true)
        {
            LEFT.SetActive(false);
            timerNext += Time.deltaTime;
            // At a steady 60 frames per second, 1.5 s is about 90 frames. timerNext is added to
            // before the test, so the lockout ends on the first frame at or past 1.5 s.
            if (timerNext >= 1.5f)
            {
                // LEFT comes back here only if Play is visible. During playback it stays hidden.
                // At the end of the solution, the both-hidden block shows it again on the next
                // frame.
                if (PlayButton.activeSelf == true)
                {
                    LEFT.SetActive(true);
                }
                // This is the only place ToNext becomes true, and it reopens Last.
                ToNext = true;
                timerNext = 0;
                isNext = false;
            }
            else ToNext = false;
        }

        // Backward lockout, the mirror of the forward one. RIGHT is hidden and ToLast is held
        // false for 1.5 s, so Next refuses until it ends.
        if (isLast == true)
        {
            // Stepping back from the end brings Play back. With countZ = 5, an accepted Last at
            // count 5 leaves count at 4, and 4 + 1 == 5, so Play is shown on every frame of this
            // lockout. Pause stays hidden, so the paused block applies again from then on.
            if (count + 1 == countZ)
            {
                PlayButton.SetActive(true);
            }
            RIGHT.SetActive(false);
            timerLast += Time.deltaTime;
            if (timerLast >= 1.5f)
            {
                // Unlike LEFT after the forward lockout, RIGHT is restored without checking
                // whether Play is visible.
                RIGHT.SetActive(true);
                ToLast = true;
                timerLast = 0;
                isLast = false;
            }
            else ToLast = false;
        }

        // Chooses where the scan and solution come from. With neither pick, OrderCube's strings
        // are read again every frame.
        if (ChoseInput.RectInput == null && ChoseInput1.RectInput1 == null)
        {
            input = OrderCube.InPutC;
            output = OrderCube.OutPutC;
        }
        // Once either ChoseInput field is set, OrderCube is no longer read. input and output then
        // change only in a frame where Special or Special2 is raised. Otherwise they keep their
        // last values, which in a freshly loaded instance are null.
        if (ChoseInput.RectInput != null || ChoseInput1.RectInput1 != null)
        {
            if (ChoseInput.Special == true)
            {
                input = ChoseInput.RectInput;
                output = ChoseInput.RectOutput;
                // Clearing the flag makes the copy one-shot. Later changes to RectInput or
                // RectOutput are not picked up until Special is raised again.
                ChoseInput.Special = false;
            }
            // This runs after the ChoseInput check, so if Special and Special2 are both raised in
            // one frame, the ChoseInput1 strings are the ones kept.
            if (ChoseInput1.Special2 == true)
            {
                input = ChoseInput1.RectInput1;
                output = ChoseInput1.RectOutput1;
                ChoseInput1.Special2 = false;
            }
        }
        // GameObject.Find returns only active objects and gives null when none matches. objUF is
        // looked up every frame but used only inside the painting block, so a missing UF object
        // causes an error only while that block runs.
        GameObject objUF = GameObject.Find("UF");
        // Autoplay. While isPlay holds, Next is called every timeTest seconds, and playback stops
        // itself at the end of the solution.
        if (isPlay)
        {
            // timer advances only while playing, and neither PlayF nor PlayN resets it, so a pause
            // keeps the partial interval. Paused at 1.0 s with timeTest 4.5, playback resumes and
            // steps 3.5 s later.
            timer += Time.deltaTime;

            // timer is zeroed after every call, even when Next refuses, so Next's own 1.1 s gate
            // bounds the step rate. At High, timeTest is 0.2: the calls near 0.2, 0.4 and so on up
            // to 1.0 s are refused, and the one near 1.2 s is accepted, giving about one step per
            // 1.2 s. At SpecialHigh's 0.05 the steps come just over 1.1 s apart.
            if (timer >= timeTest)
            {

                Next();
                timer = 0;
            }
            // This is checked right after the step. The frame in which count reaches countZ stops
            // playback and swaps the buttons back to Play, and on the next frame the
            // end-of-solution block hides both.
            if (count == countZ)
            {
                isPlay = !isPlay;
                PlayButton.SetActive(true);
                PauseButton.SetActive(false);
            }

        }

        // Painting runs every frame while a scan is present and timer01 is under 6.5 s. During
        // that window, any color set elsewhere on these stickers lasts only until the next frame.
        // Afterwards the last painted colors stay. Each piece is found by name again on every
        // frame.
        if (input != null && timer01 < 6.5f)
        {

            // Each scan character picks one of six fixed colors by face letter, with the same
            // letter-to-color table for every sticker. A character other than L, U, R, D, B or F
            // leaves that sticker as it was. The six ifs test different letters, so at most one of
            // them fires for each character.
            if (input[0].ToString() == "L")
            {
                // Color takes components from 0 to 1. The 255f divisor makes each quotient a float
                // division, so 189 / 255f gives about 0.74 rather than the 0 that integer division
                // would give.
                objUF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[0].ToString() == "U")
            {
                objUF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[0].ToString() == "R")
            {
                objUF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[0].ToString() == "D")
            {
                objUF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[0].ToString() == "B")
            {
                objUF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[0].ToString() == "F")
            {
                objUF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            // The second scan character of a piece goes to its second sticker. Across all twenty
            // pieces, the child index follows the letter at the same place in the object's name: U
            // uses child 0, F child 1, R child 2, D child 3, L child 4 and B child 5. So UF takes
            // children 0 and 1.
            if (input[1].ToString() == "L")
            {
                objUF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[1].ToString() == "U")
            {
                objUF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[1].ToString() == "R")
            {
                objUF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[1].ToString() == "D")
            {
                objUF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[1].ToString() == "B")
            {
                objUF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[1].ToString() == "F")
            {
                objUF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }



            // Edges sit three characters apart, two letters and a separator: UF reads 0 and 1, UR
            // reads 3 and 4, UB reads 6 and 7, and so on up to BL at 33 and 34. Index 2, index 5
            // and the other separator positions are never read, so their content does not matter.
            GameObject objUR = GameObject.Find("UR");
            if (input[3].ToString() == "L")
            {
                objUR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[3].ToString() == "U")
            {
                objUR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[3].ToString() == "R")
            {
                objUR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[3].ToString() == "D")
            {
                objUR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[3].ToString() == "B")
            {
                objUR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[3].ToString() == "F")
            {
                objUR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[4].ToString() == "L")
            {
                objUR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[4].ToString() == "U")
            {
                objUR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[4].ToString() == "R")
            {
                objUR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[4].ToString() == "D")
            {
                objUR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[4].ToString() == "B")
            {
                objUR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[4].ToString() == "F")
            {
                objUR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }



            // UB reads 6 and 7. Its B sticker is child 5, by the same letter-to-child rule.
            GameObject objUB = GameObject.Find("UB");
            if (input[6].ToString() == "L")
            {
                objUB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[6].ToString() == "U")
            {
                objUB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[6].ToString() == "R")
            {
                objUB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[6].ToString() == "D")
            {
                objUB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[6].ToString() == "B")
            {
                objUB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[6].ToString() == "F")
            {
                objUB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[7].ToString() == "L")
            {
                objUB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[7].ToString() == "U")
            {
                objUB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[7].ToString() == "R")
            {
                objUB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[7].ToString() == "D")
            {
                objUB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[7].ToString() == "B")
            {
                objUB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[7].ToString() == "F")
            {
                objUB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }




            // UL reads 9 and 10, and its L sticker is child 4.
            GameObject objUL = GameObject.Find("UL");
            if (input[9].ToString() == "L")
            {
                objUL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[9].ToString() == "U")
            {
                objUL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[9].ToString() == "R")
            {
                objUL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[9].ToString() == "D")
            {
                objUL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[9].ToString() == "B")
            {
                objUL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[9].ToString() == "F")
            {
                objUL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[10].ToString() == "L")
            {
                objUL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[10].ToString() == "U")
            {
                objUL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[10].ToString() == "R")
            {
                objUL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[10].ToString() == "D")
            {
                objUL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[10].ToString() == "B")
            {
                objUL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[10].ToString() == "F")
            {
                objUL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }


            // The four D edges start here. The D sticker is child 3 and comes first in the pair,
            // so for DF, index 12 paints child 3 and index 13 paints child 1.
            GameObject objDF = GameObject.Find("DF");

            if (input[12].ToString() == "L")
            {
                objDF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[12].ToString() == "U")
            {
                objDF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[12].ToString() == "R")
            {
                objDF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[12].ToString() == "D")
            {
                objDF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[12].ToString() == "B")
            {
                objDF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[12].ToString() == "F")
            {
                objDF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[13].ToString() == "L")
            {
                objDF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[13].ToString() == "U")
            {
                objDF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[13].ToString() == "R")
            {
                objDF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[13].ToString() == "D")
            {
                objDF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[13].ToString() == "B")
            {
                objDF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[13].ToString() == "F")
            {
                objDF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // DR reads 15 and 16 into children 3 and 2.
            GameObject objDR = GameObject.Find("DR");

            if (input[15].ToString() == "L")
            {
                objDR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[15].ToString() == "U")
            {
                objDR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[15].ToString() == "R")
            {
                objDR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[15].ToString() == "D")
            {
                objDR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[15].ToString() == "B")
            {
                objDR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[15].ToString() == "F")
            {
                objDR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[16].ToString() == "L")
            {
                objDR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[16].ToString() == "U")
            {
                objDR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[16].ToString() == "R")
            {
                objDR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[16].ToString() == "D")
            {
                objDR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[16].ToString() == "B")
            {
                objDR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[16].ToString() == "F")
            {
                objDR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // DB reads 18 and 19 into children 3 and 5.
            GameObject objDB = GameObject.Find("DB");

            if (input[18].ToString() == "L")
            {
                objDB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[18].ToString() == "U")
            {
                objDB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[18].ToString() == "R")
            {
                objDB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[18].ToString() == "D")
            {
                objDB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[18].ToString() == "B")
            {
                objDB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[18].ToString() == "F")
            {
                objDB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[19].ToString() == "L")
            {
                objDB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[19].ToString() == "U")
            {
                objDB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[19].ToString() == "R")
            {
                objDB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[19].ToString() == "D")
            {
                objDB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[19].ToString() == "B")
            {
                objDB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[19].ToString() == "F")
            {
                objDB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }


            // DL reads 21 and 22 into children 3 and 4, ending the D edges.
            GameObject objDL = GameObject.Find("DL");
            if (input[21].ToString() == "L")
            {
                objDL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[21].ToString() == "U")
            {
                objDL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[21].ToString() == "R")
            {
                objDL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[21].ToString() == "D")
            {
                objDL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[21].ToString() == "B")
            {
                objDL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[21].ToString() == "F")
            {
                objDL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[22].ToString() == "L")
            {
                objDL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[22].ToString() == "U")
            {
                objDL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[22].ToString() == "R")
            {
                objDL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[22].ToString() == "D")
            {
                objDL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[22].ToString() == "B")
            {
                objDL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[22].ToString() == "F")
            {
                objDL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // The middle-layer edges have neither a U nor a D sticker. FR reads 24 and 25 into
            // children 1 and 2.
            GameObject objFR = GameObject.Find("FR");

            if (input[24].ToString() == "L")
            {
                objFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[24].ToString() == "U")
            {
                objFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[24].ToString() == "R")
            {
                objFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[24].ToString() == "D")
            {
                objFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[24].ToString() == "B")
            {
                objFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[24].ToString() == "F")
            {
                objFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[25].ToString() == "L")
            {
                objFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[25].ToString() == "U")
            {
                objFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[25].ToString() == "R")
            {
                objFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[25].ToString() == "D")
            {
                objFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[25].ToString() == "B")
            {
                objFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[25].ToString() == "F")
            {
                objFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // FL reads 27 and 28 into children 1 and 4.
            GameObject objFL = GameObject.Find("FL");
            if (input[27].ToString() == "L")
            {
                objFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[27].ToString() == "U")
            {
                objFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[27].ToString() == "R")
            {
                objFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[27].ToString() == "D")
            {
                objFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[27].ToString() == "B")
            {
                objFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[27].ToString() == "F")
            {
                objFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[28].ToString() == "L")
            {
                objFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[28].ToString() == "U")
            {
                objFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[28].ToString() == "R")
            {
                objFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[28].ToString() == "D")
            {
                objFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[28].ToString() == "B")
            {
                objFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[28].ToString() == "F")
            {
                objFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            // BR reads 30 and 31 into children 5 and 2.
            GameObject objBR = GameObject.Find("BR");
            if (input[30].ToString() == "L")
            {
                objBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[30].ToString() == "U")
            {
                objBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[30].ToString() == "R")
            {
                objBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[30].ToString() == "D")
            {
                objBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[30].ToString() == "B")
            {
                objBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[30].ToString() == "F")
            {
                objBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[31].ToString() == "L")
            {
                objBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[31].ToString() == "U")
            {
                objBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[31].ToString() == "R")
            {
                objBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[31].ToString() == "D")
            {
                objBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[31].ToString() == "B")
            {
                objBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[31].ToString() == "F")
            {
                objBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // BL reads 33 and 34 into children 5 and 4. It is the last edge.
            GameObject objBL = GameObject.Find("BL");
            if (input[33].ToString() == "L")
            {
                objBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[33].ToString() == "U")
            {
                objBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[33].ToString() == "R")
            {
                objBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[33].ToString() == "D")
            {
                objBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[33].ToString() == "B")
            {
                objBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[33].ToString() == "F")
            {
                objBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[34].ToString() == "L")
            {
                objBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[34].ToString() == "U")
            {
                objBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[34].ToString() == "R")
            {
                objBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[34].ToString() == "D")
            {
                objBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[34].ToString() == "B")
            {
                objBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[34].ToString() == "F")
            {
                objBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // Corners follow the edges. Each takes three letters and a separator, so corners sit
            // four characters apart starting at 36: UFR reads 36 to 38, URB 40 to 42, and so on to
            // DBR at 64 to 66. Indexes 39, 43 and the other separators are skipped. UFR's three
            // characters go to children 0, 1 and 2.
            GameObject objUFR = GameObject.Find("UFR");

            if (input[36].ToString() == "L")
            {
                objUFR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[36].ToString() == "U")
            {
                objUFR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[36].ToString() == "R")
            {
                objUFR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[36].ToString() == "D")
            {
                objUFR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[36].ToString() == "B")
            {
                objUFR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[36].ToString() == "F")
            {
                objUFR.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[37].ToString() == "L")
            {
                objUFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[37].ToString() == "U")
            {
                objUFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[37].ToString() == "R")
            {
                objUFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[37].ToString() == "D")
            {
                objUFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[37].ToString() == "B")
            {
                objUFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[37].ToString() == "F")
            {
                objUFR.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[38].ToString() == "L")
            {
                objUFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[38].ToString() == "U")
            {
                objUFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[38].ToString() == "R")
            {
                objUFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[38].ToString() == "D")
            {
                objUFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[38].ToString() == "B")
            {
                objUFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[38].ToString() == "F")
            {
                objUFR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // URB reads 40 to 42 into children 0, 2 and 5, in the U, R, B order of its name.
            GameObject objURB = GameObject.Find("URB");
            if (input[40].ToString() == "L")
            {
                objURB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[40].ToString() == "U")
            {
                objURB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[40].ToString() == "R")
            {
                objURB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[40].ToString() == "D")
            {
                objURB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[40].ToString() == "B")
            {
                objURB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[40].ToString() == "F")
            {
                objURB.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[41].ToString() == "L")
            {
                objURB.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[41].ToString() == "U")
            {
                objURB.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[41].ToString() == "R")
            {
                objURB.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[41].ToString() == "D")
            {
                objURB.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[41].ToString() == "B")
            {
                objURB.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[41].ToString() == "F")
            {
                objURB.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[42].ToString() == "L")
            {
                objURB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[42].ToString() == "U")
            {
                objURB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[42].ToString() == "R")
            {
                objURB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[42].ToString() == "D")
            {
                objURB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[42].ToString() == "B")
            {
                objURB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[42].ToString() == "F")
            {
                objURB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);

            }
            // UBL reads 44 to 46 into children 0, 5 and 4.
            GameObject objUBL = GameObject.Find("UBL");
            if (input[44].ToString() == "L")
            {
                objUBL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[44].ToString() == "U")
            {
                objUBL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[44].ToString() == "R")
            {
                objUBL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[44].ToString() == "D")
            {
                objUBL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[44].ToString() == "B")
            {
                objUBL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[44].ToString() == "F")
            {
                objUBL.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[45].ToString() == "L")
            {
                objUBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[45].ToString() == "U")
            {
                objUBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[45].ToString() == "R")
            {
                objUBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[45].ToString() == "D")
            {
                objUBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[45].ToString() == "B")
            {
                objUBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[45].ToString() == "F")
            {
                objUBL.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[46].ToString() == "L")
            {
                objUBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[46].ToString() == "U")
            {
                objUBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[46].ToString() == "R")
            {
                objUBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[46].ToString() == "D")
            {
                objUBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[46].ToString() == "B")
            {
                objUBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[46].ToString() == "F")
            {
                objUBL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // ULF reads 48 to 50 into children 0, 4 and 1. The order follows the letters of the
            // name, not the child numbers.
            GameObject objULF = GameObject.Find("ULF");

            if (input[48].ToString() == "L")
            {
                objULF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[48].ToString() == "U")
            {
                objULF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[48].ToString() == "R")
            {
                objULF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[48].ToString() == "D")
            {
                objULF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[48].ToString() == "B")
            {
                objULF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[48].ToString() == "F")
            {
                objULF.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[49].ToString() == "L")
            {
                objULF.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[49].ToString() == "U")
            {
                objULF.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[49].ToString() == "R")
            {
                objULF.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[49].ToString() == "D")
            {
                objULF.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[49].ToString() == "B")
            {
                objULF.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[49].ToString() == "F")
            {
                objULF.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[50].ToString() == "L")
            {
                objULF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[50].ToString() == "U")
            {
                objULF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[50].ToString() == "R")
            {
                objULF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[50].ToString() == "D")
            {
                objULF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[50].ToString() == "B")
            {
                objULF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[50].ToString() == "F")
            {
                objULF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            // DRF reads 52 to 54 into children 3, 2 and 1. As with the D edges, the D sticker
            // comes first.
            GameObject objDRF = GameObject.Find("DRF");
            if (input[52].ToString() == "L")
            {
                objDRF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[52].ToString() == "U")
            {
                objDRF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[52].ToString() == "R")
            {
                objDRF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[52].ToString() == "D")
            {
                objDRF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[52].ToString() == "B")
            {
                objDRF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[52].ToString() == "F")
            {
                objDRF.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[53].ToString() == "L")
            {
                objDRF.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[53].ToString() == "U")
            {
                objDRF.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[53].ToString() == "R")
            {
                objDRF.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[53].ToString() == "D")
            {
                objDRF.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[53].ToString() == "B")
            {
                objDRF.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[53].ToString() == "F")
            {
                objDRF.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[54].ToString() == "L")
            {
                objDRF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[54].ToString() == "U")
            {
                objDRF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[54].ToString() == "R")
            {
                objDRF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[54].ToString() == "D")
            {
                objDRF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[54].ToString() == "B")
            {
                objDRF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[54].ToString() == "F")
            {
                objDRF.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            // DFL reads 56 to 58 into children 3, 1 and 4.
            GameObject objDFL = GameObject.Find("DFL");
            if (input[56].ToString() == "L")
            {
                objDFL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[56].ToString() == "U")
            {
                objDFL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[56].ToString() == "R")
            {
                objDFL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[56].ToString() == "D")
            {
                objDFL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[56].ToString() == "B")
            {
                objDFL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[56].ToString() == "F")
            {
                objDFL.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[57].ToString() == "L")
            {
                objDFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[57].ToString() == "U")
            {
                objDFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[57].ToString() == "R")
            {
                objDFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[57].ToString() == "D")
            {
                objDFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[57].ToString() == "B")
            {
                objDFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[57].ToString() == "F")
            {
                objDFL.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[58].ToString() == "L")
            {
                objDFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[58].ToString() == "U")
            {
                objDFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[58].ToString() == "R")
            {
                objDFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[58].ToString() == "D")
            {
                objDFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[58].ToString() == "B")
            {
                objDFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[58].ToString() == "F")
            {
                objDFL.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            // DLB reads 60 to 62 into children 3, 4 and 5.
            GameObject objDLB = GameObject.Find("DLB");

            if (input[60].ToString() == "L")
            {
                objDLB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[60].ToString() == "U")
            {
                objDLB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[60].ToString() == "R")
            {
                objDLB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[60].ToString() == "D")
            {
                objDLB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[60].ToString() == "B")
            {
                objDLB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[60].ToString() == "F")
            {
                objDLB.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[61].ToString() == "L")
            {
                objDLB.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[61].ToString() == "U")
            {
                objDLB.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[61].ToString() == "R")
            {
                objDLB.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[61].ToString() == "D")
            {
                objDLB.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[61].ToString() == "B")
            {
                objDLB.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[61].ToString() == "F")
            {
                objDLB.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[62].ToString() == "L")
            {
                objDLB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[62].ToString() == "U")
            {
                objDLB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[62].ToString() == "R")
            {
                objDLB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[62].ToString() == "D")
            {
                objDLB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[62].ToString() == "B")
            {
                objDLB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[62].ToString() == "F")
            {
                objDLB.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            // DBR reads 64 to 66 into children 3, 5 and 2. Index 66 is the highest index read in
            // the painting block, which sets the 67-character minimum. A shorter scan throws
            // IndexOutOfRangeException at the first index past its end, after the pieces before it
            // are painted. The rest of Update, including the move parsing, is then skipped for
            // that frame.
            GameObject objDBR = GameObject.Find("DBR");
            if (input[64].ToString() == "L")
            {
                objDBR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[64].ToString() == "U")
            {
                objDBR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[64].ToString() == "R")
            {
                objDBR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[64].ToString() == "D")
            {
                objDBR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[64].ToString() == "B")
            {
                objDBR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[64].ToString() == "F")
            {
                objDBR.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }

            if (input[65].ToString() == "L")
            {
                objDBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[65].ToString() == "U")
            {
                objDBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[65].ToString() == "R")
            {
                objDBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[65].ToString() == "D")
            {
                objDBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[65].ToString() == "B")
            {
                objDBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[65].ToString() == "F")
            {
                objDBR.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);
            }
            if (input[66].ToString() == "L")
            {
                objDBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(189 / 255f, 54 / 255f, 205 / 255f, 255 / 255f);
            }
            if (input[66].ToString() == "U")
            {
                objDBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1, 212 / 255f, 8 / 255f, 255 / 255f);
            }
            if (input[66].ToString() == "R")
            {
                objDBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(227 / 255f, 67 / 255f, 38 / 255f, 255 / 255f);
            }
            if (input[66].ToString() == "D")
            {
                objDBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f / 255f, 234 / 255f, 190 / 255f, 255 / 255f);
            }
            if (input[66].ToString() == "B")
            {
                objDBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(54 / 255f, 236 / 255f, 53 / 255f, 255 / 255f);
            }
            if (input[66].ToString() == "F")
            {
                objDBR.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(27 / 255f, 97 / 255f, 240 / 255f, 255 / 255f);

            }
        }
        // Splits the solution into moves. Move n is read from output[3(n-1)] and output[3(n-1)+1],
        // with one separator after it. countZ ends as the number of the last move whose start
        // index is less than output.Length. For example, "R1 U2 F3" has length 8, or 9 with a
        // trailing separator: X1="R1", X2="U2", X3="F3", and index 9 stops it, so countZ=3. Each
        // pass of the outer loop writes the same values, so the result does not depend on how
        // many passes run.
        if (output != null)
        {

            for (int i = 0; i < output.Length; i++)
            {
                // An output shorter than one move sets nothing, so countZ and X1 keep whatever
                // values they held before.
                if (1 < output.Length)
                {

                    // char.ToString() turns the first character into a string, so + joins the two
                    // characters as text. Adding two chars directly would add their numeric codes
                    // instead. For an output beginning "R1 U2", X1 becomes "R1".
                    X1 = output[0].ToString() + output[1];

                    // Each pass writes countZ from 1 upward, so a new, shorter solution lowers it.
                    // After a 12-move solution, a 3-move one leaves countZ at 3.
                    countZ = 1;
                }
                if (3 < output.Length)
                {

                    // Move 2 starts at index 3 and reads 3 and 4. The test checks only the start
                    // index, so output must not end one character into a move. With length 4, 3 <
                    // 4 passes and output[4] throws IndexOutOfRangeException.
                    X2 = output[3].ToString() + output[4];
                    countZ = 2;
                }
                if (6 < output.Length)
                {

                    X3 = output[6].ToString() + output[7];
                    countZ = 3;
                }
                if (9 < output.Length)
                {

                    X4 = output[9].ToString() + output[10];
                    countZ = 4;
                }
                if (12 < output.Length)
                {

                    X5 = output[12].ToString() + output[13];
                    countZ = 5;
                }
                if (15 < output.Length)
                {

                    X6 = output[15].ToString() + output[16];
                    countZ = 6;
                }
                if (18 < output.Length)
                {

                    X7 = output[18].ToString() + output[19];
                    countZ = 7;
                }
                if (21 < output.Length)
                {

                    X8 = output[21].ToString() + output[22];
                    countZ = 8;
                }
                if (24 < output.Length)
                {

                    X9 = output[24].ToString() + output[25];
                    countZ = 9;
                }
                if (27 < output.Length)
                {

                    X10 = output[27].ToString() + output[28];
                    countZ = 10;
                }
                if (30 < output.Length)
                {

                    X11 = output[30].ToString() + output[31];
                    countZ = 11;
                }
                if (33 < output.Length)
                {

                    X12 = output[33].ToString() + output[34];
                    countZ = 12;
                }
                if (36 < output.Length)
                {

                    X13 = output[36].ToString() + output[37];
                    countZ = 13;
                }
                if (39 < output.Length)
                {

                    X14 = output[39].ToString() + output[40];
                    countZ = 14;
                }
                if (42 < output.Length)
                {

                    X15 = output[42].ToString() + output[43];
                    countZ = 15;
                }
                if (45 < output.Length)
                {

                    X16 = output[45].ToString() + output[46];
                    countZ = 16;
                }
                if (48 < output.Length)
                {

                    X17 = output[48].ToString() + output[49];
                    countZ = 17;
                }
                if (51 < output.Length)
                {

                    X18 = output[51].ToString() + output[52];
                    countZ = 18;
                }
                if (54 < output.Length)
                {

                    X19 = output[54].ToString() + output[55];
                    countZ = 19;
                }
                if (57 < output.Length)
                {

                    X20 = output[57].ToString() + output[58];
                    countZ = 20;
                }
                if (60 < output.Length)
                {

                    X21 = output[60].ToString() + output[61];
                    countZ = 21;
                }
                if (63 < output.Length)
                {

                    X22 = output[63].ToString() + output[64];
                    countZ = 22;
                }
                if (66 < output.Length)
                {

                    X23 = output[66].ToString() + output[67];
                    countZ = 23;
                }
                if (69 < output.Length)
                {

                    X24 = output[69].ToString() + output[70];
                    countZ = 24;
                }
                if (72 < output.Length)
                {

                    X25 = output[72].ToString() + output[73];
                    countZ = 25;
                }
                if (75 < output.Length)
                {

                    X26 = output[75].ToString() + output[76];
                    countZ = 26;
                }
                if (78 < output.Length)
                {

                    X27 = output[78].ToString() + output[79];
                    countZ = 27;
                }
                if (81 < output.Length)
                {

                    X28 = output[81].ToString() + output[82];
                    countZ = 28;
                }
                if (84 < output.Length)
                {

                    X29 = output[84].ToString() + output[85];
                    countZ = 29;
                }
                if (87 < output.Length)
                {

                    X30 = output[87].ToString() + output[88];
                    countZ = 30;
                }
                if (90 < output.Length)
                {

                    X31 = output[90].ToString() + output[91];
                    countZ = 31;
                }
                if (93 < output.Length)
                {

                    X32 = output[93].ToString() + output[94];
                    countZ = 32;
                }
                if (96 < output.Length)
                {

                    X33 = output[96].ToString() + output[97];
                    countZ = 33;
                }
                if (99 < output.Length)
                {

                    X34 = output[99].ToString() + output[100];
                    countZ = 34;
                }
                if (102 < output.Length)
                {

                    X35 = output[102].ToString() + output[103];
                    countZ = 35;
                }
                if (105 < output.Length)
                {

                    X36 = output[105].ToString() + output[106];
                    countZ = 36;
                }
                if (108 < output.Length)
                {

                    X37 = output[108].ToString() + output[109];
                    countZ = 37;
                }
                if (111 < output.Length)
                {

                    X38 = output[111].ToString() + output[112];
                    countZ = 38;
                }
                if (114 < output.Length)
                {

                    X39 = output[114].ToString() + output[115];
                    countZ = 39;
                }
                if (117 < output.Length)
                {

                    // X40 is the last slot, so at most 40 moves are taken. An output of 150
                    // characters still gives countZ 40, and everything from index 120 on is
                    // ignored.
                    X40 = output[117].ToString() + output[118];
                    countZ = 40;
                }
            }

        }
        // Low sets a 2.5 s interval. These flag blocks run every frame, so a change to a flag
        // takes effect on the next frame. Low, Middle and Normal leave
        // MagicCubeRotateTwo.rotateSpeed at whatever it already holds.
        if (UI_Comtroller.Low)
        {
            timeTest = 2.5f;
            timebool = true;

        }
        // Middle sets 1.5 s. If several flags are set at once, each later block overwrites
        // timeTest, so the order Low, Middle, High, SpecialHigh, Normal decides which interval
        // holds for that frame.
        if (UI_Comtroller.Middle)
        {
            timeTest = 1.5f;
            timebool = true;


        }
        // At High speed the rotation speed follows each move's digit: 1 or 3 gives 4, and 2 gives
        // 2. The checks run from X1 to X39 and each one overwrites the last, so the last of these
        // moves with a matching digit decides the value. Null slots past the last move
        // match neither digit.
        if (UI_Comtroller.High)
        {
            // Example: X1 = "R1", X2 = "U2", X3 = "F3" and the rest null give 4, then 2, then 4,
            // so rotateSpeed ends at 4. The checks do not look at count, so the same value is
            // written on every frame of the playback.
            timeTest = 0.2f;
            timebool = true;
            // The ?. operator ends the whole chain when X1 is null, so X1?[1].ToString() is then a
            // null string, which equals neither "1" nor "3". Indexing [1] on a non-null slot needs
            // at least two characters, and the parsing always gives two.
            if (X1?[1].ToString() == "1" || X1?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X1?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X2?[1].ToString() == "1" || X2?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X2?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X3?[1].ToString() == "1" || X3?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X3?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X4?[1].ToString() == "1" || X4?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X4?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X5?[1].ToString() == "1" || X5?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X5?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X6?[1].ToString() == "1" || X6?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X6?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X7?[1].ToString() == "1" || X7?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X7?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X8?[1].ToString() == "1" || X8?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X8?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X9?[1].ToString() == "1" || X9?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X9?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X10?[1].ToString() == "1" || X10?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X10?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X11?[1].ToString() == "1" || X11?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X11?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X12?[1].ToString() == "1" || X12?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X12?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X13?[1].ToString() == "1" || X13?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X13?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X14?[1].ToString() == "1" || X14?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X14?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X15?[1].ToString() == "1" || X15?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X15?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X16?[1].ToString() == "1" || X16?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X16?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X17?[1].ToString() == "1" || X17?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X17?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X18?[1].ToString() == "1" || X18?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X18?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X19?[1].ToString() == "1" || X19?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X19?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X20?[1].ToString() == "1" || X20?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X20?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X21?[1].ToString() == "1" || X21?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X21?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X22?[1].ToString() == "1" || X22?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X22?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X23?[1].ToString() == "1" || X23?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X23?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X24?[1].ToString() == "1" || X24?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X24?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X25?[1].ToString() == "1" || X25?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X25?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X26?[1].ToString() == "1" || X26?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X26?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X27?[1].ToString() == "1" || X27?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X27?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X28?[1].ToString() == "1" || X28?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X28?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X29?[1].ToString() == "1" || X29?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X29?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X30?[1].ToString() == "1" || X30?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X30?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X31?[1].ToString() == "1" || X31?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X31?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X32?[1].ToString() == "1" || X32?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X32?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X33?[1].ToString() == "1" || X33?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X33?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X34?[1].ToString() == "1" || X34?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X34?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X35?[1].ToString() == "1" || X35?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X35?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X36?[1].ToString() == "1" || X36?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X36?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X37?[1].ToString() == "1" || X37?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X37?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X38?[1].ToString() == "1" || X38?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X38?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }
            if (X39?[1].ToString() == "1" || X39?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 4;
            }
            if (X39?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 2;
            }

        }
        if (UI_Comtroller.SpecialHigh)
        {
            // SpecialHigh sets a 0.05 s interval. It runs after High, so it wins when both flags
            // are set. It uses the same digits with speeds 2.5 times High's: 1 or 3 gives 10, and
            // 2 gives 5.
            timeTest = 0.05f;
            timebool = true;
            // With X1 = "R2", X2 = "U1" and the rest null, rotateSpeed goes to 5, then to 10, and
            // ends at 10.
            if (X1?[1].ToString() == "1" || X1?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X1?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X2?[1].ToString() == "1" || X2?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X2?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X3?[1].ToString() == "1" || X3?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X3?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X4?[1].ToString() == "1" || X4?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X4?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X5?[1].ToString() == "1" || X5?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X5?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X6?[1].ToString() == "1" || X6?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X6?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X7?[1].ToString() == "1" || X7?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X7?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X8?[1].ToString() == "1" || X8?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X8?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X9?[1].ToString() == "1" || X9?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X9?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X10?[1].ToString() == "1" || X10?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X10?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X11?[1].ToString() == "1" || X11?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X11?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X12?[1].ToString() == "1" || X12?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X12?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X13?[1].ToString() == "1" || X13?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X13?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X14?[1].ToString() == "1" || X14?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X14?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X15?[1].ToString() == "1" || X15?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X15?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X16?[1].ToString() == "1" || X16?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X16?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X17?[1].ToString() == "1" || X17?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X17?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X18?[1].ToString() == "1" || X18?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X18?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X19?[1].ToString() == "1" || X19?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X19?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X20?[1].ToString() == "1" || X20?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X20?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X21?[1].ToString() == "1" || X21?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X21?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X22?[1].ToString() == "1" || X22?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X22?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X23?[1].ToString() == "1" || X23?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X23?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X24?[1].ToString() == "1" || X24?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X24?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X25?[1].ToString() == "1" || X25?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X25?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X26?[1].ToString() == "1" || X26?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X26?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X27?[1].ToString() == "1" || X27?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X27?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X28?[1].ToString() == "1" || X28?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X28?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X29?[1].ToString() == "1" || X29?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X29?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X30?[1].ToString() == "1" || X30?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X30?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X31?[1].ToString() == "1" || X31?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X31?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X32?[1].ToString() == "1" || X32?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X32?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X33?[1].ToString() == "1" || X33?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X33?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X34?[1].ToString() == "1" || X34?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X34?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X35?[1].ToString() == "1" || X35?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X35?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X36?[1].ToString() == "1" || X36?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X36?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X37?[1].ToString() == "1" || X37?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X37?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X38?[1].ToString() == "1" || X38?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X38?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
            if (X39?[1].ToString() == "1" || X39?[1].ToString() == "3")
            {
                MagicCubeRotateTwo.rotateSpeed = 10;
            }
            if (X39?[1].ToString() == "2")
            {
                MagicCubeRotateTwo.rotateSpeed = 5;
            }
        }
        // Normal is the only speed flag that clears itself, so it applies once. The other flags
        // stay set until ChangeScene clears them; ChangeScene2 clears all but SpecialHigh.
        if (UI_Comtroller.Normal)
        {
            // Normal sets 4.5 s, the same as timeTest's starting value. Because it runs last, it
            // overrides any other set flag for that one frame. From the next frame, the remaining
            // flag applies again.
            timeTest = 4.5f;
            timebool = true;
            UI_Comtroller.Normal = false;
        }

    }

    /// <summary>
    /// Takes one step forward. The call is accepted only when 1.1 s have passed since the last
    /// accepted Next and no backward lockout is running. It then raises the Start flag of move
    /// count+1, lowers the Start flag of move count and the End flag of move count+1, and advances
    /// count, capped at countZ. Autoplay in Update calls it. Trace: count 2 with countZ 5 gives
    /// X2Start false, X3Start true, X3End false and count 3.
    /// </summary>
    public void Next()
    {
        // Raised before the gate, so even a call that is ignored starts the 1.5 s forward
        // lockout in Update, if it is not already running.
        isNext = true;
        // Both gates must hold. timer1 spaces forward steps at least 1.1 s apart, and ToLast is
        // false for 1.5 s after any Last call, so a Last followed at once by a Next only moves
        // back.
        if (timer1 > 1.1f && ToLast == true)
        {
            timer1 = 0;
            // Unlike isNext above, next is raised only on an accepted step.
            next = true;
            if (count == 0)
            {
                // At count 0 there is no previous move, so only X1's flags change.
                X1Start = true;
                X1End = false;
            }
            else if (count == 1)
            {
                X1Start = false;
                X2Start = true;
                X2End = false;
            }
            else if (count == 2)
            {
                X2Start = false;
                X3Start = true;
                X3End = false;
            }
            else if (count == 3)
            {
                X3Start = false;
                X4Start = true;
                X4End = false;
            }
            else if (count == 4)
            {
                X4Start = false;
                X5Start = true;
                X5End = false;
            }
            else if (count == 5)
            {
                X5Start = false;
                X6Start = true;
                X6End = false;
            }
            else if (count == 6)
            {
                X6Start = false;
                X7Start = true;
                X7End = false;
            }
            else if (count == 7)
            {
                X7Start = false;
                X8Start = true;
                X8End = false;
            }
            else if (count == 8)
            {
                X8Start = false;
                X9Start = true;
                X9End = false;
            }
            else if (count == 9)
            {
                X9Start = false;
                X10Start = true;
                X10End = false;
            }
            else if (count == 10)
            {
                X10Start = false;
                X11Start = true;
                X11End = false;
            }
            else if (count == 11)
            {
                X11Start = false;
                X12Start = true;
                X12End = false;
            }
            else if (count == 12)
            {
                X12Start = false;
                X13Start = true;
                X13End = false;
            }
            else if (count == 13)
            {
                X13Start = false;
                X14Start = true;
                X14End = false;
            }
            else if (count == 14)
            {
                X14Start = false;
                X15Start = true;
                X15End = false;
            }
            else if (count == 15)
            {
                X15Start = false;
                X16Start = true;
                X16End = false;
            }
            else if (count == 16)
            {
                X16Start = false;
                X17Start = true;
                X17End = false;
            }
            else if (count == 17)
            {
                X17Start = false;
                X18Start = true;
                X18End = false;
            }
            else if (count == 18)
            {
                X18Start = false;
                X19Start = true;
                X19End = false;
            }
            else if (count == 19)
            {
                X19Start = false;
                X20Start = true;
                X20End = false;
            }
            else if (count == 20)
            {
                X20Start = false;
                X21Start = true;
                X21End = false;
            }
            else if (count == 21)
            {
                X21Start = false;
                X22Start = true;
                X22End = false;
            }
            else if (count == 22)
            {
                X22Start = false;
                X23Start = true;
                X23End = false;
            }
            else if (count == 23)
            {
                X23Start = false;
                X24Start = true;
                X24End = false;
            }
            else if (count == 24)
            {
                X24Start = false;
                X25Start = true;
                X25End = false;
            }
            else if (count == 25)
            {
                X25Start = false;
                X26Start = true;
                X26End = false;
            }
            else if (count == 26)
            {
                X26Start = false;
                X27Start = true;
                X27End = false;
            }
            else if (count == 27)
            {
                X27Start = false;
                X28Start = true;
                X28End = false;
            }
            else if (count == 28)
            {
                X28Start = false;
                X29Start = true;
                X29End = false;
            }
            else if (count == 29)
            {
                X29Start = false;
                X30Start = true;
                X30End = false;
            }
            else if (count == 30)
            {
                X30Start = false;
                X31Start = true;
                X31End = false;
            }
            else if (count == 31)
            {
                X31Start = false;
                X32Start = true;
                X32End = false;
            }
            else if (count == 32)
            {
                X32Start = false;
                X33Start = true;
                X33End = false;
            }
            else if (count == 33)
            {
                X33Start = false;
                X34Start = true;
                X34End = false;
            }
            else if (count == 34)
            {
                X34Start = false;
                X35Start = true;
                X35End = false;
            }
            else if (count == 35)
            {
                X35Start = false;
                X36Start = true;
                X36End = false;
            }
            else if (count == 36)
            {
                X36Start = false;
                X37Start = true;
                X37End = false;
            }
            else if (count == 37)
            {
                X37Start = false;
                X38Start = true;
                X38End = false;
            }
            else if (count == 38)
            {
                X38Start = false;
                X39Start = true;
                X39End = false;
            }
            else if (count == 39)
            {
                // Count 39 hands over to X40, the last slot. No branch matches count 40, and
                // parsing caps countZ, and so count, at 40.
                X39Start = false;
                X40Start = true;
                X40End = false;
            }
            // count rises only while it is below countZ, so it never passes the number of parsed
            // moves.
            if (count < countZ)
            {
                count++;
            }

        }
    }
    /// <summary>
    /// Takes one step back. The call is accepted only when playback is stopped, 1.1 s have passed
    /// since the last accepted Last, and the forward lockout is over. It then raises both the Start
    /// and End flags of move count, lowers both for move count+1, and decreases count unless it is
    /// 0. Trace: count 3 with countZ 5 gives X4End false, X3End true, X3Start true, X4Start false
    /// and count 2.
    /// </summary>
    public void Last()
    {
        // This is raised before the gates, as in Next, so even a refused call starts the backward
        // lockout and blocks Next for 1.5 s.
        isLast = true;
        // isPlay == false makes Last refuse during autoplay. ToNext is false for 1.5 s after any
        // Next call, and also from startup until the first forward lockout has finished.
        if (timer2 > 1.1f && isPlay == false && ToNext == true)
        {
            timer2 = 0;
            next = true;
            // At count 40, only X40End is raised. X40Start keeps the value it already has.
            if (count == 40)
            {
                X40End = true;
            }

            else if (count == 39)
            {
                {
                    X40End = false;
                    X39End = true;
                    X39Start = true;
                    X40Start = false;
                }

            }
            else if (count == 38)
            {
                X39End = false;
                X38End = true;
                X38Start = true;
                X39Start = false;
            }
            else if (count == 37)
            {
                X38End = false;
                X37End = true;
                X37Start = true;
                X38Start = false;
            }
            else if (count == 36)
            {
                X37End = false;
                X36End = true;
                X36Start = true;
                X37Start = false;
            }
            else if (count == 35)
            {
                X36End = false;
                X35End = true;
                X35Start = true;
                X36Start = false;
            }
            else if (count == 34)
            {
                X35End = false;
                X34End = true;
                X34Start = true;
                X35Start = false;
            }
            else if (count == 33)
            {
                X34End = false;
                X33End = true;
                X33Start = true;
                X34Start = false;
            }
            else if (count == 32)
            {
                X33End = false;
                X32End = true;
                X32Start = true;
                X33Start = false;
            }
            else if (count == 31)
            {
                X32End = false;
                X31End = true;
                X31Start = true;
                X32Start = false;
            }
            else if (count == 30)
            {
                X31End = false;
                X30End = true;
                X30Start = true;
                X31Start = false;
            }
            else if (count == 29)
            {
                X30End = false;
                X29End = true;
                X29Start = true;
                X30Start = false;
            }
            else if (count == 28)
            {
                X29End = false;
                X28End = true;
                X28Start = true;
                X29Start = false;
            }
            else if (count == 27)
            {
                X28End = false;
                X27End = true;
                X27Start = true;
                X28Start = false;
            }
            else if (count == 26)
            {
                X27End = false;
                X26End = true;
                X26Start = true;
                X27Start = false;
            }
            else if (count == 25)
            {
                X26End = false;
                X25End = true;
                X25Start = true;
                X26Start = false;
            }
            else if (count == 24)
            {
                X25End = false;
                X24End = true;
                X24Start = true;
                X25Start = false;
            }
            else if (count == 23)
            {
                X24End = false;
                X23End = true;
                X23Start = true;
                X24Start = false;
            }
            else if (count == 22)
            {
                X23End = false;
                X22End = true;
                X22Start = true;
                X23Start = false;
            }
            else if (count == 21)
            {
                X22End = false;
                X21End = true;
                X21Start = true;
                X22Start = false;
            }
            else if (count == 20)
            {
                X21End = false;
                X20End = true;
                X20Start = true;
                X21Start = false;
            }
            else if (count == 19)
            {
                X20End = false;
                X19End = true;
                X19Start = true;
                X20Start = false;
            }
            else if (count == 18)
            {
                X19End = false;
                X18End = true;
                X18Start = true;
                X19Start = false;
            }
            else if (count == 17)
            {
                X18End = false;
                X17End = true;
                X17Start = true;
                X18Start = false;
            }
            else if (count == 16)
            {
                X17End = false;
                X16End = true;
                X16Start = true;
                X17Start = false;
            }
            else if (count == 15)
            {
                X16End = false;
                X15End = true;
                X15Start = true;
                X16Start = false;
            }
            else if (count == 14)
            {
                X15End = false;
                X14End = true;
                X14Start = true;
                X15Start = false;
            }
            else if (count == 13)
            {
                X14End = false;
                X13End = true;
                X13Start = true;
                X14Start = false;
            }
            else if (count == 12)
            {
                X13End = false;
                X12End = true;
                X12Start = true;
                X13Start = false;
            }
            else if (count == 11)
            {
                X12End = false;
                X11End = true;
                X11Start = true;
                X12Start = false;
            }
            else if (count == 10)
            {
                X11End = false;
                X10End = true;
                X10Start = true;
                X11Start = false;
            }
            else if (count == 9)
            {
                X10End = false;
                X9End = true;
                X9Start = true;
                X10Start = false;
            }
            else if (count == 8)
            {
                X9End = false;
                X8End = true;
                X8Start = true;
                X9Start = false;
            }
            else if (count == 7)
            {
                X8End = false;
                X7End = true;
                X7Start = true;
                X8Start = false;
            }
            else if (count == 6)
            {
                X7End = false;
                X6End = true;
                X6Start = true;
                X7Start = false;
            }
            else if (count == 5)
            {
                X6End = false;
                X5End = true;
                X5Start = true;
                X6Start = false;
            }
            else if (count == 4)
            {
                X5End = false;
                X4End = true;
                X4Start = true;
                X5Start = false;
            }
            else if (count == 3)
            {
                X4End = false;
                X3End = true;
                X3Start = true;
                X4Start = false;
            }
            else if (count == 2)
            {
                X3End = false;
                X2End = true;
                X2Start = true;
                X3Start = false;
            }
            else if (count == 1)
            {
                X2End = false;
                X1End = true;
                X1Start = true;
                X2Start = false;
            }
            else if (count == 0)
            {
                // At count 0, both of X1's flags are lowered, and the guard below keeps count at
                // 0.
                X1End = false;
                X1Start = false;
            }
            // count > 0 keeps count from going below 0. count <= countZ holds whenever count was
            // reached through Next, which caps it at countZ.
            if (count <= countZ && count > 0)
            {
                count--;
            }

        }
    }
    /// <summary>
    /// Private but static, so it outlives a scene load. Both ChangeScene methods set it to false.
    /// PlayN and PlayF are its only other writers, apart from Update turning it off at the end of
    /// the solution.
    /// </summary>
    private static bool isPlay = false;
    /// <summary>
    /// Seconds accumulated toward the next autoplay step. It is instance state, so a reload starts
    /// it at 0.
    /// </summary>
    float timer = 0;
    /// <summary>
    /// Seconds since this instance began updating. It gates the painting window.
    /// </summary>
    float timer01 = 0;
    /// <summary>
    /// Label for the count/countZ progress text, written every frame.
    /// </summary>
    public Text textc;
    public Text textInput;
    /// <summary>
    /// Update reads the active states of PlayButton and PauseButton as the play state when it
    /// chooses which arrows to show. They must be kept in step with isPlay, as PlayN and PlayF do.
    /// </summary>
    public GameObject PlayButton;
    public GameObject PauseButton;
    /// <summary>
    /// Panel shown on Escape and hidden by QuitButton.
    /// </summary>
    public GameObject QuitPage;
    /// <summary>
    /// Number of moves stepped through, from 0 to countZ. It is static, so across scenes only
    /// ChangeScene and ChangeScene2 reset it.
    /// </summary>
    public static int count = 0;
    /// <summary>
    /// Number of moves parsed from output, from 0 to 40. Neither ChangeScene method resets it, so
    /// after a reload it keeps the old total until a new solution is parsed.
    /// </summary>
    public static int countZ = 0;
    /// <summary>
    /// Seconds between autoplay calls to Next. It is instance state starting at 4.5, while the
    /// speed flags are static, so a flag left set across a reload applies again on the new
    /// instance's first frame.
    /// </summary>
    float timeTest = 4.5f; public static bool timebool = false;
    /// <summary>
    /// Starts autoplay. The first step comes when timer reaches timeTest, counting on from whatever
    /// timer held at the last pause.
    /// </summary>
    public void PlayN()
    {
        isPlay = true;
        PlayButton.SetActive(false);
        PauseButton.SetActive(true);
    }
    /// <summary>
    /// Pauses autoplay. timer is kept, so resuming continues the same interval.
    /// </summary>
    public void PlayF()
    {
        isPlay = false;
        PlayButton.SetActive(true);
        PauseButton.SetActive(false);
    }
    /// <summary>
    /// Full reset and reload of scene 4. It clears the speed flags and the rotation speed, every
    /// Start and End flag, the move strings, count, isPlay, the listed TakePhoto fields and all
    /// solution sources, and it sets OrderCube.con and OrderCube.isPut to true.
    /// </summary>
    public void ChangeScene()
    {
        // Normal is not among the cleared flags. It clears itself when Update applies it.
        UI_Comtroller.Low = false;
        UI_Comtroller.Middle = false;
        UI_Comtroller.High = false;
        UI_Comtroller.SpecialHigh = false;
        // Low, Middle and Normal never write rotateSpeed. Without this line, the next solution
        // would start at the last High or SpecialHigh value.
        MagicCubeRotateTwo.rotateSpeed = 0;

        Check.isCheck = false;
        OrderCube.con = true;
        OrderCube.isPut = true;
        isPlay = false;
        // SceneManager.LoadScene does not finish the load inside this call. The new scene becomes
        // active on a later frame, so its objects do not start before the statics below are reset.
        SceneManager.LoadScene(4);
        // count returns to 0. countZ is not touched here.
        count = 0;
        // These TakePhoto fields are set to null. In each group the names run 1 to 4 and 6 to 9,
        // and no name ending in 5 is cleared here.
        TakePhoto.R1 = null;
        TakePhoto.R2 = null;
        TakePhoto.R3 = null;
        TakePhoto.R4 = null;
        TakePhoto.R6 = null;
        TakePhoto.R7 = null;
        TakePhoto.R8 = null;
        TakePhoto.R9 = null;

        TakePhoto.F1 = null;
        TakePhoto.F2 = null;
        TakePhoto.F3 = null;
        TakePhoto.F4 = null;
        TakePhoto.F6 = null;
        TakePhoto.F7 = null;
        TakePhoto.F8 = null;
        TakePhoto.F9 = null;

        TakePhoto.Left1 = null;
        TakePhoto.Left2 = null;
        TakePhoto.Left3 = null;
        TakePhoto.Left4 = null;
        TakePhoto.Left6 = null;
        TakePhoto.Left7 = null;
        TakePhoto.Left8 = null;
        TakePhoto.Left9 = null;

        TakePhoto.B1 = null;
        TakePhoto.B2 = null;
        TakePhoto.B3 = null;
        TakePhoto.B4 = null;
        TakePhoto.B6 = null;
        TakePhoto.B7 = null;
        TakePhoto.B8 = null;
        TakePhoto.B9 = null;

        TakePhoto.D1 = null;
        TakePhoto.D2 = null;
        TakePhoto.D3 = null;
        TakePhoto.D4 = null;
        TakePhoto.D6 = null;
        TakePhoto.D7 = null;
        TakePhoto.D8 = null;
        TakePhoto.D9 = null;

        TakePhoto.U1 = null;
        TakePhoto.U2 = null;
        TakePhoto.U3 = null;
        TakePhoto.U4 = null;
        TakePhoto.U6 = null;
        TakePhoto.U7 = null;
        TakePhoto.U8 = null;
        TakePhoto.U9 = null;

        // All forty Start and End flags are cleared, so no move is marked when the scene reloads.
        X1Start = false;
        X2Start = false;
        X3Start = false;
        X4Start = false;
        X5Start = false;
        X6Start = false;
        X7Start = false;
        X8Start = false;
        X9Start = false;
        X10Start = false;
        X11Start = false;
        X12Start = false;
        X13Start = false;
        X14Start = false;
        X15Start = false;
        X16Start = false;
        X17Start = false;
        X18Start = false;
        X19Start = false;
        X20Start = false;
        X21Start = false;
        X22Start = false;
        X23Start = false;
        X24Start = false;
        X25Start = false;
        X26Start = false;
        X27Start = false;
        X28Start = false;
        X29Start = false;
        X30Start = false;
        X31Start = false;
        X32Start = false;
        X33Start = false;
        X34Start = false;
        X35Start = false;
        X36Start = false;
        X37Start = false;
        X38Start = false;
        X39Start = false;
        X40Start = false;
        X1End = false;
        X2End = false;
        X3End = false;
        X4End = false;
        X5End = false;
        X6End = false;
        X7End = false;
        X8End = false;
        X9End = false;
        X10End = false;
        X11End = false;
        X12End = false;
        X13End = false;
        X14End = false;
        X15End = false;
        X16End = false;
        X17End = false;
        X18End = false;
        X19End = false;
        X20End = false;
        X21End = false;
        X22End = false;
        X23End = false;
        X24End = false;
        X25End = false;
        X26End = false;
        X27End = false;
        X28End = false;
        X29End = false;
        X30End = false;
        X31End = false;
        X32End = false;
        X33End = false;
        X34End = false;
        X35End = false;
        X36End = false;
        X37End = false;
        X38End = false;
        X39End = false;
        X40End = false;
        // With the move strings null, the High and SpecialHigh checks match nothing until new
        // moves are parsed.
        X1 = null;
        X2 = null;
        X3 = null;
        X4 = null;
        X5 = null;
        X6 = null;
        X7 = null;
        X8 = null;
        X9 = null;
        X10 = null;
        X11 = null;
        X12 = null;
        X13 = null;
        X14 = null;
        X15 = null;
        X16 = null;
        X17 = null;
        X18 = null;
        X19 = null;
        X20 = null;
        X21 = null;
        X22 = null;
        X23 = null;
        X24 = null;
        X25 = null;
        X26 = null;
        X27 = null;
        X28 = null;
        X29 = null;
        X30 = null;
        X31 = null;
        X32 = null;
        X33 = null;
        X34 = null;
        X35 = null;
        X36 = null;
        X37 = null;
        X38 = null;
        X39 = null;
        X40 = null;
        // With every source cleared, the new instance's Update finds both ChoseInput fields null
        // and reads OrderCube.InPutC and OutPutC, which are now null too. Nothing is painted or
        // parsed until one of these sources is set again.
        OrderCube.InPutC = null;
        OrderCube.OutPutC = null;
        OrderCube.InPutC3 = null;
        OrderCube.OutPutC3 = null;
        OrderCube.InPutC4 = null;
        OrderCube.OutPutC4 = null;
        OrderCube.InPutC2 = null;
        OrderCube.OutPutC2 = null;
        ChoseInput.RectInput = null;
        ChoseInput.RectOutput = null;
        ChoseInput1.RectInput1 = null;
        ChoseInput1.RectOutput1 = null;
    }
    /// <summary>
    /// A lighter reset. Unlike ChangeScene, it leaves SpecialHigh, rotateSpeed, Check.isCheck,
    /// OrderCube.isPut, the move strings X1 to X40 and both solution sources untouched.
    /// </summary>
    public void ChangeScene2()
    {
        // SpecialHigh survives this reset and X1 to X40 keep their moves. So the new instance's
        // first frame can still run the SpecialHigh block and compute rotateSpeed from the earlier
        // solution.
        UI_Comtroller.Low = false;
        UI_Comtroller.Middle = false;
        UI_Comtroller.High = false;

        // As in ChangeScene, the load completes on a later frame, after every assignment in this
        // method has run.
        SceneManager.LoadScene(4);
        // count restarts at 0 while countZ and the move strings are kept. If OrderCube's strings
        // are still set and neither ChoseInput field is, the new instance parses them again on its
        // first frame.
        count = 0;
        // If a ChoseInput field is still set, the new instance does not read OrderCube. Its input
        // and output then stay null until Special or Special2 is raised again, because those
        // fields start null in each instance.
        isPlay = false;
        TakePhoto.R1 = null;
        TakePhoto.R2 = null;
        TakePhoto.R3 = null;
        TakePhoto.R4 = null;
        TakePhoto.R6 = null;
        TakePhoto.R7 = null;
        TakePhoto.R8 = null;
        TakePhoto.R9 = null;

        TakePhoto.F1 = null;
        TakePhoto.F2 = null;
        TakePhoto.F3 = null;
        TakePhoto.F4 = null;
        TakePhoto.F6 = null;
        TakePhoto.F7 = null;
        TakePhoto.F8 = null;
        TakePhoto.F9 = null;

        TakePhoto.Left1 = null;
        TakePhoto.Left2 = null;
        TakePhoto.Left3 = null;
        TakePhoto.Left4 = null;
        TakePhoto.Left6 = null;
        TakePhoto.Left7 = null;
        TakePhoto.Left8 = null;
        TakePhoto.Left9 = null;

        TakePhoto.B1 = null;
        TakePhoto.B2 = null;
        TakePhoto.B3 = null;
        TakePhoto.B4 = null;
        TakePhoto.B6 = null;
        TakePhoto.B7 = null;
        TakePhoto.B8 = null;
        TakePhoto.B9 = null;

        TakePhoto.D1 = null;
        TakePhoto.D2 = null;
        TakePhoto.D3 = null;
        TakePhoto.D4 = null;
        TakePhoto.D6 = null;
        TakePhoto.D7 = null;
        TakePhoto.D8 = null;
        TakePhoto.D9 = null;

        TakePhoto.U1 = null;
        TakePhoto.U2 = null;
        TakePhoto.U3 = null;
        TakePhoto.U4 = null;
        TakePhoto.U6 = null;
        TakePhoto.U7 = null;
        TakePhoto.U8 = null;
        TakePhoto.U9 = null;
        OrderCube.con = true;
        // Clearing the flags while keeping X1 to X40 leaves the old moves in place with none
        // marked as started or ended.
        X1Start = false;
        X2Start = false;
        X3Start = false;
        X4Start = false;
        X5Start = false;
        X6Start = false;
        X7Start = false;
        X8Start = false;
        X9Start = false;
        X10Start = false;
        X11Start = false;
        X12Start = false;
        X13Start = false;
        X14Start = false;
        X15Start = false;
        X16Start = false;
        X17Start = false;
        X18Start = false;
        X19Start = false;
        X20Start = false;
        X21Start = false;
        X22Start = false;
        X23Start = false;
        X24Start = false;
        X25Start = false;
        X26Start = false;
        X27Start = false;
        X28Start = false;
        X29Start = false;
        X30Start = false;
        X31Start = false;
        X32Start = false;
        X33Start = false;
        X34Start = false;
        X35Start = false;
        X36Start = false;
        X37Start = false;
        X38Start = false;
        X39Start = false;
        X40Start = false;
        X1End = false;
        X2End = false;
        X3End = false;
        X4End = false;
        X5End = false;
        X6End = false;
        X7End = false;
        X8End = false;
        X9End = false;
        X10End = false;
        X11End = false;
        X12End = false;
        X13End = false;
        X14End = false;
        X15End = false;
        X16End = false;
        X17End = false;
        X18End = false;
        X19End = false;
        X20End = false;
        X21End = false;
        X22End = false;
        X23End = false;
        X24End = false;
        X25End = false;
        X26End = false;
        X27End = false;
        X28End = false;
        X29End = false;
        X30End = false;
        X31End = false;
        X32End = false;
        X33End = false;
        X34End = false;
        X35End = false;
        X36End = false;
        X37End = false;
        X38End = false;
        X39End = false;
        X40End = false;
    }
    /// <summary>
    /// Hides the quit panel again, dismissing the Escape prompt without leaving.
    /// </summary>
    public void QuitButton()
    {
        QuitPage.SetActive(false);
    }
    /// <summary>
    /// Ends the application through Application.Quit, which has no effect while running inside the
    /// Unity Editor.
    /// </summary>
    public void RightButton()
    {
        Application.Quit();
    }
}
