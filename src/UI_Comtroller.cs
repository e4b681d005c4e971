/*
 * Handles button callbacks for a menu. They show and hide panels, toggle an AudioSource on this
 * object, quit the application, and load scenes by build index or by name. The level buttons
 * record the player's choice in static flags and set Check.isCheck before loading scene 1. Because
 * those fields are static, the choice outlasts the scene change and other scripts can read it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UI_Comtroller : MonoBehaviour
{
    public GameObject Music;
    public GameObject MusicOff;
    public GameObject Quit;
    public GameObject  MusicBGM;
    /// <summary>
    /// Starts true, so the first OpenSet call turns the music off and stops the AudioSource.
    /// </summary>
    private bool IsOpenSet = true;
    public GameObject Down;
    public GameObject image;
    public GameObject testUI;

    public GameObject studyPage;

    public GameObject HelpPage;//帮助界面
    //判断用户是否选择实验仪器
    public static bool Low = false;
    public static bool Middle = false;
    public static bool High = false;
    public static bool SpecialHigh = false;
    public static bool Normal = false;
    
    public static bool MusicM = true;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OpenSet()
    {
        IsOpenSet = !IsOpenSet;
        if (IsOpenSet)
        {
            Music.SetActive(true);
            MusicOff.SetActive(false);
            // Needs an AudioSource on this same GameObject; otherwise GetComponent returns null
            // and Play throws.
            transform.GetComponent<AudioSource>().Play();

        }
        else
        {
            Music.SetActive(false);
            MusicOff.SetActive(true);
            transform.GetComponent<AudioSource>().Stop();
        }
    }
    public void ChangeSence()
    {
        // LoadScene completes on a later frame, so the two assignments below still run in this
        // scene before scene 1 starts.
        SceneManager.LoadScene(1);
        Check.isCheck = true;
        Normal = true;

    }

    //EXIT游戏EXIT
    public void RightButton()
    {
        Application.Quit();
    }
  
    public void QuitButton()
    {
        Quit.SetActive(false);

    }
    //背景音乐
    public void MusicBGMOpen()
    {
        MusicBGM.SetActive(true);
    }
    public void MusicBGMClose()
    {
        MusicBGM.SetActive(false);
    }

    public void StudyButton()
    {
        SceneManager.LoadScene(5);

    }
    public void TestUIButton()
    {
        testUI.SetActive(true);

    }
    public void CloseTestButton()
    {
        testUI.SetActive(false);

    }
    public void OpenStudyButton()
    {
        // The value is stored in a static field before the load, so it is still set after the
        // named scene replaces this one.
        Globe.nextSceneName = "S1";
        SceneManager.LoadScene("测试");

    }
    public void CloseStudyButton()
    {
        studyPage.SetActive(false);

    }

    //实验设备Button
    public void LowButton()
    {
        Low = true;
        Check.isCheck = true;
        SceneManager.LoadScene(1);

    }
    public void MiddleButton()
    {
        Middle = true;
        Check.isCheck = true;
        SceneManager.LoadScene(1);

    }
    public void HighButton()
    {
        High = true;
        Check.isCheck = true;
        SceneManager.LoadScene(1);
        // High and SpecialHigh also clear AnimScript.timebool; Low and Middle leave it unchanged.
        AnimScript.timebool = false;
    }
    public void SpecialHighButton()
    {
        SpecialHigh = true;
        Check.isCheck = true;
        SceneManager.LoadScene(1);
        AnimScript.timebool = false;
    }
    //帮助界面
    public void HelpButtom()
    {
        HelpPage.SetActive(true);

    }
    public void HelpCloseButtom()
    {
        HelpPage.SetActive(false);

    }


    //关闭弹窗
    public void CloseDown()
    {
        Down.gameObject.SetActive(false);
    }

}
