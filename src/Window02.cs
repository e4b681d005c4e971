/*
 * Drives this scene's overlay pages: it places the BGM panel, opens a quit dialog on Escape,
 * toggles the help page and switches to scene 4. The BGM panel is hidden by moving it far away
 * rather than by deactivating it, while the help and quit pages use SetActive. Change also clears
 * the slots held in TakePhoto's static fields, so the next scene starts without them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Window02 : MonoBehaviour
{
    //BGM页面
    public GameObject BGM;
    //BGM消失时间页面
    public GameObject BGMl;
 
    //帮助页面
    public GameObject HelpPage;

    //退出页面
    public GameObject QuitPage;

 
    // Start is called before the first frame update
    void Start()
    {
        // Snaps the BGM panel onto BGMl's position when the scene starts.
        BGM.transform.position = BGMl.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        //打开退出页面
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape only opens the dialog; QuitButton closes it and RightButton exits.
            QuitPage.SetActive(true);
        }
    }

    public void QuitButton()
    {
        QuitPage.SetActive(false);
    }

    public void RightButton()
    {
        // This has no effect when running inside the editor.
        Application.Quit();

    }

    /// <summary>
    /// UI关闭
    /// </summary>

    public void Back()
    {
        // The panel stays active but out of view, and it returns to BGMl's position only when
        // Start runs again on a scene reload.
        BGM.transform.position = new Vector3(1111, 1111, 1111);
    }

    public void Change()
    {
        // LoadScene completes on a later frame, so the lines below still run in this scene before
        // the switch.
        SceneManager.LoadScene(4);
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

    }

    public void HelpOpen()
    {
        HelpPage.SetActive(true);
    }

    public void HelpClose()
    {
        HelpPage.SetActive(false);
    }
}
