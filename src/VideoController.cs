/*
 * Picks one course video from a set of static page flags, downloads it into the app's persistent
 * data folder the first time, and plays it full screen before loading another scene. Start maps
 * the flags to a URL and a local path, then calls Playe. Playe either starts the download
 * coroutine or plays the saved file directly. While downloading, Update fills a timed progress bar
 * that stops at 95% until downmovie finishes, writes the bytes through creat and starts
 * playMovice, which loads scene 5 after playback.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;  
using UnityEngine.SceneManagement;

public class VideoController : MonoBehaviour
{
    /// <summary>
    /// Set by Playe while a download runs; Update animates the progress bar only while this is
    /// true, and downmovie clears it on success.
    /// </summary>
    public  bool isLoading;
    public  Text title;
    public  Text per;
    public  Image image;
  
    string Url_movie;            //视频URL地址

    string Url_save;             //视频存放路劲

    /// <summary>
    /// Built from Url_save in Start; Playe checks its Exists to choose between download and
    /// playback, and creat writes through it.
    /// </summary>
    FileInfo file;               //保存视频文件信息

    void Start()
    {

        // Reset the bar so each visit starts at 0%.
        image.fillAmount = 0;

        // Each flag is checked in turn and cleared once used, so the choice is consumed by this
        // visit; if several are true, the last matching block sets the URL and path. Playe needs
        // file set, so at least one flag must be true when this scene starts.
        if(UI_ControllerS1.isFirstPage1)
        {
            Url_movie = "http://media.example/download/kecheng1.mp4";
            Url_save = Application.persistentDataPath + "/kecheng1.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFirstPage1 = false;
        }

        if (UI_ControllerS1.isFirstPage2)
        {
            Url_movie = "http://media.example/download/kecheng2.mp4";
            Url_save = Application.persistentDataPath + "/kecheng2.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFirstPage2 = false;
        }

        if (UI_ControllerS1.isFirstPage3)
        {
            Url_movie = "http://media.example/download/kecheng3.mp4";
            Url_save = Application.persistentDataPath + "/kecheng3.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFirstPage3 = false;
        }

        if (UI_ControllerS1.isSecondPage1)
        {
            Url_movie = "http://media.example/download/kecheng4.mp4";
            Url_save = Application.persistentDataPath + "/kecheng4.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSecondPage1 = false;
        }

        if (UI_ControllerS1.isThirdPage1)
        {
            Url_movie = "http://media.example/download/kecheng5.mp4";
            Url_save = Application.persistentDataPath + "/kecheng5.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isThirdPage1 = false;
        }

        if (UI_ControllerS1.isThirdPage2)
        {
            Url_movie = "http://media.example/download/kecheng6.mp4";
            Url_save = Application.persistentDataPath + "/kecheng6.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isThirdPage2 = false;
        }

        if (UI_ControllerS1.isThirdPage3)
        {
            Url_movie = "http://media.example/download/kecheng7.mp4";
            Url_save = Application.persistentDataPath + "/kecheng7.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isThirdPage3 = false;
        }

        if (UI_ControllerS1.isFourthPage1)
        {
            Url_movie = "http://media.example/download/kecheng8.mp4";
            Url_save = Application.persistentDataPath + "/kecheng8.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFourthPage1 = false;
        }

        if (UI_ControllerS1.isFifthPage1)
        {
            Url_movie = "http://media.example/download/kecheng9.mp4";
            Url_save = Application.persistentDataPath + "/kecheng9.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFifthPage1 = false;
        }

        if (UI_ControllerS1.isFifthPage2)
        {
            Url_movie = "http://media.example/download/kecheng10.mp4";
            Url_save = Application.persistentDataPath + "/kecheng10.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFifthPage2 = false;
        }

        if (UI_ControllerS1.isFifthPage3)
        {
            Url_movie = "http://media.example/download/kecheng11.mp4";
            Url_save = Application.persistentDataPath + "/kecheng11.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isFifthPage3 = false;
        }

        if (UI_ControllerS1.isSixthPage1)
        {
            Url_movie = "http://media.example/download/kecheng12.mp4";
            Url_save = Application.persistentDataPath + "/kecheng12.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSixthPage1 = false;
        }

        if (UI_ControllerS1.isSixthPage2)
        {
            Url_movie = "http://media.example/download/kecheng13.mp4";
            Url_save = Application.persistentDataPath + "/kecheng13.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSixthPage2 = false;
        }

        if (UI_ControllerS1.isSixthPage3)
        {
            Url_movie = "http://media.example/download/kecheng14.mp4";
            Url_save = Application.persistentDataPath + "/kecheng14.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSixthPage3 = false;
        }

        if (UI_ControllerS1.isSixthPage4)
        {
            Url_movie = "http://media.example/download/kecheng15.mp4";
            Url_save = Application.persistentDataPath + "/kecheng15.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSixthPage4 = false;
        }

        if (UI_ControllerS1.isSeventhPage1)
        {
            Url_movie = "http://media.example/download/kecheng16.mp4";
            Url_save = Application.persistentDataPath + "/kecheng16.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSeventhPage1 = false;
        }
        if (UI_ControllerS1.isSeventhPage2)
        {
            Url_movie = "http://media.example/download/kecheng17.mp4";
            Url_save = Application.persistentDataPath + "/kecheng17.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isSeventhPage2 = false;
        }

        if (UI_ControllerS1.isEighthPage1)
        {
            Url_movie = "http://media.example/download/kecheng18.mp4";
            Url_save = Application.persistentDataPath + "/kecheng18.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isEighthPage1 = false;
        }

        if (UI_ControllerS1.isEighthPage2)
        {
            Url_movie = "http://media.example/download/kecheng19.mp4";
            Url_save = Application.persistentDataPath + "/kecheng19.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isEighthPage2 = false;
        }

        if (UI_ControllerS1.isEighthPage3)
        {
            Url_movie = "http://media.example/download/kecheng20.mp4";
            Url_save = Application.persistentDataPath + "/kecheng20.mp4";
            file = new FileInfo(Url_save);
            UI_ControllerS1.isEighthPage3 = false;
        }

        // Runs only after the choice above, because Playe reads file.
        Playe();

    }

    /// <summary>
    /// 播放视频
    /// </summary>

    public void Playe()
    {
        // A file saved by an earlier visit is reused, so each video is fetched once per device
        // unless its file is removed.
        if (!file.Exists)
        {
            // Coroutines started by name are looked up as strings, so renaming downmovie or
            // playMovice requires changing these strings too.
            StartCoroutine("downmovie");
            isLoading = true;
        }
        else
        {
            print("文件存在 直接播放视频");
            StartCoroutine("playMovice");
            isLoading = false;
        }

    }

    private void Update()
    {
        if (isLoading)
        {
            // Progress here is timed and not tied to bytes received: it rises by 1/25 per second
            // and reaches 0.95 after about 23.75 seconds; for example, after 10 seconds the fill
            // is 0.4 and the label reads 40%.
            image.fillAmount += Time.deltaTime / 25;
            int value = (int)(image.fillAmount * 100);
            per.text = value.ToString() + "%";
            // Holds at 95% until downmovie reports completion and sets 100%, so a slow download
            // never shows as finished.
            if (image.fillAmount >= 0.95f)
            {
                image.fillAmount = 0.95f;
                per.text = "95%";
            }
        }

    }
    public void Back()
    {
        // The scene is chosen by build index, so this depends on the scene order in the build.
        SceneManager.LoadScene(5);
    }
    IEnumerator downmovie()
    {
        WWW _www = new WWW(Url_movie);

        yield return _www;

        // isDone is always true after yielding the request, even when it failed, so only a request
        // with no error is written to disk. A failed one leaves no file, and the next visit
        // downloads again.
        if (_www.isDone && string.IsNullOrEmpty(_www.error))
        {
            print("视频加载完成");
            image.fillAmount = 1;
            per.text = "100%";
            // The whole video is held in memory before it is written.
            byte[] bytes = _www.bytes;
            // Cleared before creat so Update stops advancing the bar and leaves it at 100%.
            isLoading = false;
            creat(bytes);
        }

    }

    void creat(byte[] bytes)
    {
        // Create makes a new file, or overwrites an existing one, at Url_save.
        Stream stream = file.Create();
        stream.Write(bytes, 0, bytes.Length);
        stream.Close();
        stream.Dispose();

        // Playback starts only after the stream is closed, so the player reads the complete file.
        StartCoroutine("playMovice");
    }




    void Playermov()
    {

        // Same playback call as playMovice, but without returning to another scene afterward.
        Handheld.PlayFullScreenMovie(Url_save, Color.black, FullScreenMovieControlMode.Full);

    }




    IEnumerator playMovice()
    {
        // On handheld platforms Unity pauses while this movie plays and resumes when it ends, so
        // the two frame waits and Back run after playback.
        Handheld.PlayFullScreenMovie(Url_save, Color.black, FullScreenMovieControlMode.Full);
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        Back();
        Debug.Log("Play Movice is finish !!!");


    }

}
