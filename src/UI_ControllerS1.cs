/*
 * Drives a layered panel flow inside one scene. A start screen (BG) holds eight toggles, each
 * leading to a texture panel, then to its page panel, then to that page's manipulation panels.
 * Button methods read which toggles are on and record or act on that state, and Update turns the
 * recorded start choices into shown panels and resets the toggles, so the start button takes
 * effect one frame later. Opening a manipulation panel also sets a public static flag, which keeps
 * its value across scene loads. Every lookup walks a fixed child-index path, so the UI hierarchy
 * must keep that layout.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UI_ControllerS1 : MonoBehaviour
{
    /// <summary>
    /// The eight Texture/Page pairs share one number: BG toggle i opens the (i+1)th texture, and
    /// TextureToPageButton opens that texture's page.
    /// </summary>
    public GameObject FirstTexture;
    /// <summary>
    /// Each page's first child holds its option toggles in order: First 3, Second 1, Third 3,
    /// Fourth 1, Fifth 3, Sixth 4, Seven 2, Eighth 3. Toggle j opens that page's (j+1)th
    /// manipulation panel in PageStartButton.
    /// </summary>
    public GameObject FirstPage;
    public GameObject FirstManipulationOne;
    public GameObject FirstManipulationTwo;
    public GameObject FirstManipulationThree;
    public GameObject SecondTexture;
    public GameObject SecondPage;
    public GameObject SecondManipulationOne;
    public GameObject ThirdTexture;
    public GameObject ThirdPage;
    public GameObject ThirdManipulationOne;
    public GameObject ThirdManipulationTwo;
    public GameObject ThirdManipulationThree;
    public GameObject FourthTexture;
    public GameObject FourthPage;
    public GameObject FourthManipulationOne;
    public GameObject FifthTexture;
    public GameObject FifthPage;
    public GameObject FifthManipulationOne;
    public GameObject FifthManipulationTwo;
    public GameObject FifthManipulationThree;
    public GameObject SixthTexture;
    public GameObject SixthPage;
    /// <summary>
    /// Step one of the sixth page; PageStartButton shows it from child toggle 0, and FishRightJump
    /// or FishRightBack hides it.
    /// </summary>
    public GameObject SixManipulationOne;
    /// <summary>
    /// FishRightJump swaps step one for FishRight and step two for FishLeft.
    /// </summary>
    public GameObject FishRight;
    /// <summary>
    /// Step two of the sixth page, shown from child toggle 1 and, like step one, not closed by
    /// ThirdBack.
    /// </summary>
    public GameObject SixManipulationTwo;
    public GameObject FishLeft;
    public GameObject SixManipulationThree;
    public GameObject SixManipulationFour;
    public GameObject SeventhTexture;
    public GameObject SevenPage;
    public GameObject SevenManipulationOne;
    public GameObject SevenManipulationTwo;
    public GameObject EighthTexture;
    public GameObject EighthPage;
    public GameObject EightManipulationOne;
    public GameObject EightManipulationTwo;
    public GameObject EightManipulationThree;

    /// <summary>
    /// Root of the start screen. Its first child's first child must have eight children, each with
    /// a Toggle, or GetChild throws or GetComponent returns null and the isOn read throws.
    /// </summary>
    public GameObject BG;
    
    #region//显示请戴手套
    /// <summary>
    /// Warning panels, one per page. Update shows Kn while any toggle on the nth page is on, and no
    /// method in this class hides them again.
    /// </summary>
    public GameObject K1;
    public GameObject K2;
    public GameObject K3;
    public GameObject K4;
    public GameObject K5;
    public GameObject K6;
    public GameObject K7;
    public GameObject K8;
    #endregion
    //判断教材内容是否下一步
    private bool isFirstTexture = false;
    /// <summary>
    /// Pending-open flags for the eight textures, set by BGStartButton and cleared by Update once
    /// the texture is shown. A BG toggle that is on without its flag opens nothing.
    /// </summary>
    private bool isSecondTexture = false;
    private bool isThirdTexture = false;
    private bool isFourthTexture = false;
    private bool isFifthTexture = false;
    private bool isSixthTexture = false;
    private bool isSeventhTexture = false;
    private bool isEighthTexture = false;
    //每个教材中图片判断
    public static bool isFirstPage1 = false;
    /// <summary>
    /// Set by PageStartButton when the matching manipulation panel opens. No method in this class
    /// clears them, and as statics they keep their value after a scene load.
    /// </summary>
    public static bool isFirstPage2 = false;
    public static bool isFirstPage3 = false;
    public static bool isSecondPage1 = false;
    public static bool isThirdPage1 = false;
    public static bool isThirdPage2 = false;
    public static bool isThirdPage3 = false;
    public static bool isFourthPage1 = false;
    public static bool isFourthPage2 = false;
    public static bool isFifthPage1 = false;
    public static bool isFifthPage2 = false;
    public static bool isFifthPage3 = false;
    public static bool isSixthPage1 = false;
    public static bool isSixthPage2 = false;
    public static bool isSixthPage3 = false;
    public static bool isSixthPage4 = false;
    public static bool isSeventhPage1 = false;
    public static bool isSeventhPage2 = false;
    public static bool isEighthPage1 = false;
    public static bool isEighthPage2 = false;
    public static bool isEighthPage3 = false;

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        //开始实验按钮选中后直接跳到教材页面
        if (BG.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<Toggle>().isOn&&isFirstTexture)
        {
            // Second half of the start flow: both the BG toggle and the flag from BGStartButton
            // must be true. Update re-walks the hierarchy for each toggle every frame, so moving a
            // child changes which toggle is read.
            FirstTexture.SetActive(true);
            // Clearing the toggle and the flag together stops this branch from firing again on
            // later frames.
            BG.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
            isFirstTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(1).GetComponent<Toggle>().isOn && isSecondTexture)
        {
            SecondTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
            isSecondTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(2).GetComponent<Toggle>().isOn && isThirdTexture)
        {
            // Example: BG toggle 2 is on and start is pressed, so isThirdTexture becomes true. On
            // the next frame this branch shows ThirdTexture, turns toggle 2 off and clears the
            // flag.
            ThirdTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(2).GetComponent<Toggle>().isOn = false;
            isThirdTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(3).GetComponent<Toggle>().isOn && isFourthTexture)
        {
            FourthTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(3).GetComponent<Toggle>().isOn = false;
            isFourthTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<Toggle>().isOn && isFifthTexture)
        {
            FifthTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<Toggle>().isOn = false;
            isFifthTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(5).GetComponent<Toggle>().isOn && isSixthTexture)
        {
            SixthTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(5).GetComponent<Toggle>().isOn = false;
            isSixthTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(6).GetComponent<Toggle>().isOn && isSeventhTexture)
        {
            SeventhTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(6).GetComponent<Toggle>().isOn = false;
            isSeventhTexture = false;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(7).GetComponent<Toggle>().isOn && isEighthTexture)
        {
            EighthTexture.SetActive(true);
            BG.transform.GetChild(0).GetChild(0).GetChild(7).GetComponent<Toggle>().isOn = false;
            isEighthTexture = false;
        }
        //实验内容选中后显示警示色彩"请带上护目镜和手套"
        if (FirstPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn||FirstPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn || FirstPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            // The warning checks run every frame but only ever activate. A K panel stays up after
            // its page's toggles turn off, including when PageStartButton turns them off.
            K1.SetActive(true);
        }
        if (SecondPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            K2.SetActive(true);
        } 
        if (ThirdPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn||ThirdPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn|| ThirdPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            K3.SetActive(true);
        }
        if (FourthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            K4.SetActive(true);
        }
        if (FifthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn || FifthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn || FifthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            K5.SetActive(true);
        }
        // The sixth page is the only one read at four toggle indices, 0 through 3.
        if (SixthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn || SixthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn || SixthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn || SixthPage.transform.GetChild(0).GetChild(3).GetComponent<Toggle>().isOn)
        {
            K6.SetActive(true);
        }
        if (SevenPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn || SevenPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            K7.SetActive(true);
        }
        if (EighthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn || EighthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn || EighthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn )
        {
            K8.SetActive(true);
        }


    }
    #region//Button函数
    //StartButton
    public void BGStartButton ()
    {
        // This method only records which BG toggles are on; panels open in the next Update, which
        // also requires the toggle to still be on. If several toggles are on, several flags are
        // set and several textures open together.
        if (BG.transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            isFirstTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            isSecondTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            isThirdTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(3).GetComponent<Toggle>().isOn)
        {
            isFourthTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(4).GetComponent<Toggle>().isOn)
        {
            isFifthTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(5).GetComponent<Toggle>().isOn)
        {
            isSixthTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(6).GetComponent<Toggle>().isOn)
        {
            isSeventhTexture = true;
        }
        if (BG.transform.GetChild(0).GetChild(0).GetChild(7).GetComponent<Toggle>().isOn)
        {
            isEighthTexture = true;
        }
    }
    //教材页面
    public void BackButton()
    {
        
        // Hides every active texture panel, so if more than one is open all close at once. Pages
        // opened from them stay active.
        if (FirstTexture.activeSelf)
        {
            FirstTexture.SetActive(false);
        }
        if (SecondTexture.activeSelf)
        {
            SecondTexture.SetActive(false);

        }
        if (ThirdTexture.activeSelf)
        {
            ThirdTexture.SetActive(false);

        }
        if (FourthTexture.activeSelf)
        {
            FourthTexture.SetActive(false);

        }
        if (FifthTexture.activeSelf)
        {
            FifthTexture.SetActive(false);

        }
        if (SixthTexture.activeSelf)
        {
            SixthTexture.SetActive(false);

        }
        if (SeventhTexture.activeSelf)
        {
            SeventhTexture.SetActive(false);

        }
        if (EighthTexture.activeSelf)
        {
            EighthTexture.SetActive(false);

        }
    }
    public void TextureToPageButton()
    {
        // Opens the page for each active texture and leaves the texture itself active. With two
        // textures open, two pages open.
        if (FirstTexture.activeSelf)
        {
            FirstPage.SetActive(true);
        }
        if (SecondTexture.activeSelf)
        {
            SecondPage.SetActive(true);
        }
        if (ThirdTexture.activeSelf)
        {
            ThirdPage.SetActive(true);
        }
        if (FourthTexture.activeSelf)
        {
            FourthPage.SetActive(true);
        }
        if (FifthTexture.activeSelf)
        {
            FifthPage.SetActive(true);
        }
        if (SixthTexture.activeSelf)
        {
            SixthPage.SetActive(true);
        }
        if (SeventhTexture.activeSelf)
        {
            SevenPage.SetActive(true);
        }
        if (EighthTexture.activeSelf)
        {
            // The eighth pair uses EighthTexture and EighthPage, while the seventh pair uses
            // SeventhTexture with SevenPage.
            EighthPage.SetActive(true);
        }
    }
    //实验页面
    public void PageBackButton()
    {
        // Hides all active pages but leaves their texture panels and any open manipulation panels
        // active.
        if (FirstPage.activeSelf)
        {
            FirstPage.SetActive(false);

        }
        if (SecondPage.activeSelf)
        {
            SecondPage.SetActive(false);

        }
        if (ThirdPage.activeSelf)
        {
            ThirdPage.SetActive(false);
        }
        if (FourthPage.activeSelf)
        {
            FourthPage.SetActive(false);

        }
        if (FifthPage.activeSelf)
        {
            FifthPage.SetActive(false);

        }
        if (SixthPage.activeSelf)
        {
            SixthPage.SetActive(false);

        }
        if (SevenPage.activeSelf)
        {
            SevenPage.SetActive(false);
        }
        if (EighthPage.activeSelf)
        {
            EighthPage.SetActive(false);
        }
    }
    public void PageStartButton()
    {
        // Each branch opens one manipulation panel, raises its static flag and turns its toggle
        // off in the same pass, so a second press opens nothing new until the toggle is turned on
        // again. Example: with Fifth page toggle 1 on, the press shows FifthManipulationTwo, sets
        // isFifthPage2 and turns that toggle off.
        if (FirstPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            FirstManipulationOne.SetActive(true);
            isFirstPage1 = true;
            FirstPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (FirstPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            FirstManipulationTwo.SetActive(true);
            isFirstPage2 = true;
            FirstPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
        }
        if (FirstPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            FirstManipulationThree.SetActive(true);
            isFirstPage3 = true;
            FirstPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn = false;
        }
        if (SecondPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            SecondManipulationOne.SetActive(true);
            isSecondPage1 = true;
            SecondPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (ThirdPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            ThirdManipulationOne.SetActive(true);
            isThirdPage1 = true;
            ThirdPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (ThirdPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            ThirdManipulationTwo.SetActive(true);
            isThirdPage2 = true;
            ThirdPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
        }
        if (ThirdPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            ThirdManipulationThree.SetActive(true);
            isThirdPage3 = true;
            ThirdPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn = false;
        }
        if (FourthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            FourthManipulationOne.SetActive(true);
            isFourthPage1 = true;
            FourthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (FifthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            FifthManipulationOne.SetActive(true);
            isFifthPage1 = true;
            FifthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (FifthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            FifthManipulationTwo.SetActive(true);
            isFifthPage2 = true;
            FifthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
        }
        if (FifthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            FifthManipulationThree.SetActive(true);
            isFifthPage3 = true;
            FifthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn = false;
        }
        if (SixthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            SixManipulationOne.SetActive(true);
            isSixthPage1 = true;
            SixthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (SixthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            SixManipulationTwo.SetActive(true);
            isSixthPage2 = true;
            SixthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
        }
        if (SixthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            SixManipulationThree.SetActive(true);
            isSixthPage3 = true;
            SixthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn = false;
        }
        // Child index 3 is read only for the sixth page, so only that page needs a fourth toggle.
        if (SixthPage.transform.GetChild(0).GetChild(3).GetComponent<Toggle>().isOn)
        {
            SixManipulationFour.SetActive(true);
            isSixthPage4 = true;
            SixthPage.transform.GetChild(0).GetChild(3).GetComponent<Toggle>().isOn = false;
        }
        if (SevenPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            SevenManipulationOne.SetActive(true);
            isSeventhPage1 = true;
            SevenPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (SevenPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            SevenManipulationTwo.SetActive(true);
            isSeventhPage2 = true;
            SevenPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
        }
        // Eighth-page branches mirror the first page's three, reading child toggles 0, 1 and 2.
        if (EighthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn)
        {
            EightManipulationOne.SetActive(true);
            isEighthPage1 = true;
            EighthPage.transform.GetChild(0).GetChild(0).GetComponent<Toggle>().isOn = false;
        }
        if (EighthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn)
        {
            EightManipulationTwo.SetActive(true);
            isEighthPage2 = true;
            EighthPage.transform.GetChild(0).GetChild(1).GetComponent<Toggle>().isOn = false;
        }
        if (EighthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn)
        {
            EightManipulationThree.SetActive(true);
            isEighthPage3 = true;
            EighthPage.transform.GetChild(0).GetChild(2).GetComponent<Toggle>().isOn = false;
        }
    }
    
    
    //返回主菜单
    public void JumpScene()
    {
        // Build index 0 is the main menu. Index 6 below is the video scene.
        SceneManager.LoadScene(0);

    }
    public void JumpVideoScene()
    {
        // Loads by build index, so reordering scenes in the build settings changes which scene
        // this opens.
        SceneManager.LoadScene(6);
    }
    //返回初始
    public void ThirdBack()
    {
        // Hides every active manipulation panel; for the sixth page it hides FishRight, FishLeft
        // and steps three and four. Steps one and two are absent from this list and close through
        // FishRightJump or FishRightBack. Pages, textures and the static page flags are left as
        // they are.
        if (FirstManipulationOne.activeSelf)
        {
            FirstManipulationOne.SetActive(false);
        }
        if (FirstManipulationTwo.activeSelf)
        {
            FirstManipulationTwo.SetActive(false);
        }
        if (FirstManipulationThree.activeSelf)
        {
            FirstManipulationThree.SetActive(false);
        }
        if (SecondManipulationOne.activeSelf)
        {
            SecondManipulationOne.SetActive(false);
        }
        if (ThirdManipulationOne.activeSelf)
        {
            ThirdManipulationOne.SetActive(false);
        }
        if (ThirdManipulationTwo.activeSelf)
        {
            ThirdManipulationTwo.SetActive(false);
        }
        if (ThirdManipulationThree.activeSelf)
        {
            ThirdManipulationThree.SetActive(false);
        }
        if (FourthManipulationOne.activeSelf)
        {
            FourthManipulationOne.SetActive(false);
        }
        if (FifthManipulationOne.activeSelf)
        {
            FifthManipulationOne.SetActive(false);
        }
        if (FifthManipulationTwo.activeSelf)
        {
            FifthManipulationTwo.SetActive(false);
        }
        if (FifthManipulationThree.activeSelf)
        {
            FifthManipulationThree.SetActive(false);
        }
        // FishRight and FishLeft are the panels FishRightJump shows in place of sixth-page steps
        // one and two.
        if (FishRight.activeSelf)
        {
            FishRight.SetActive(false);
        }
        if (FishLeft.activeSelf)
        {
            FishLeft.SetActive(false);
        }
        if (SixManipulationThree.activeSelf)
        {
            SixManipulationThree.SetActive(false);
        }
        if (SixManipulationFour.activeSelf)
        {
            SixManipulationFour.SetActive(false);
        }
        if (SevenManipulationOne.activeSelf)
        {
            SevenManipulationOne.SetActive(false);
        }
        if (SevenManipulationTwo.activeSelf)
        {
            SevenManipulationTwo.SetActive(false);
        }
        if (EightManipulationOne.activeSelf)
        {
            EightManipulationOne.SetActive(false);
        }
        if (EightManipulationTwo.activeSelf)
        {
            EightManipulationTwo.SetActive(false);
        }
        if (EightManipulationThree.activeSelf)
        {
            EightManipulationThree.SetActive(false);
        }
        
    }
    
    public void FishRightJump()
    {
        // The two checks are independent: if steps one and two are both active, one call swaps
        // both. If neither is active, nothing changes.
        if (SixManipulationOne.activeSelf)
        {
            FishRight.SetActive(true);
            SixManipulationOne.SetActive(false);
        }
        if (SixManipulationTwo.activeSelf)
        {
            FishLeft.SetActive(true);
            SixManipulationTwo.SetActive(false);
        }
        
    }
    public void FishRightBack()
    {
        // Hides steps one and two without showing FishRight or FishLeft, and leaves steps three
        // and four and the page itself unchanged.
        if (SixManipulationOne.activeSelf)
        {
            SixManipulationOne.SetActive(false);
        }
        if (SixManipulationTwo.activeSelf)
        {
            SixManipulationTwo.SetActive(false);
        }

    }
    #endregion
}
