/*
 * Drives the study scene 5 and the video scene 6 through the Play harness. Lesson and step toggles
 * open pages and panels through UI_ControllerS1. A step's video is fetched over HTTP from a local
 * MediaServer serving the media folder, then handed to Handheld. Pick gives each download test a
 * fresh persistent data folder, and UntilPlayed advances frames until Handheld records a played
 * file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

public class StudyTests
{
    /// <summary>
    /// The media folder is three levels above the test build output.
    /// </summary>
    static readonly string media = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../media"));
    static readonly int port;

    /// <summary>The stand-in media server gets a free loopback port; the standard proxy setting points the
    /// lesson videos' host name at it, before the first download reads it.</summary>
    static StudyTests()
    {
        // Listening on port 0 lets the system choose a free port. The port is read and released so
        // each MediaServer can bind it later.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        // Both spellings of the bypass list are cleared so no host skips the proxy.
        Environment.SetEnvironmentVariable("no_proxy", null);
        Environment.SetEnvironmentVariable("NO_PROXY", null);
    }

    static bool On(string path) => Actions.Path(path).GetComponent<Toggle>().isOn;

    /// <summary>A fresh device (empty persistent data), the study scene open and a step picked.</summary>
    static string Pick(string step)
    {
        string data = Directory.CreateTempSubdirectory("study-").FullName;
        Application.persistentDataPath = data;
        Play.Open("5");
        Play.Do("toggle " + step + " on", "click UI_ControllerS1.PageStartButton", "click UI_ControllerS1.JumpVideoScene");
        return data;
    }

    /// <summary>Frames until the movie player is handed a file (the download runs on the wall clock).</summary>
    static void UntilPlayed()
    {
        // Gives up after 300 frames, so a download that never completes leaves played empty
        // instead of blocking the test.
        for (int i = 0; i < 300 && Handheld.played.Count == 0; i++) Host.Step(Actions.Frame);
    }

    [Fact]
    public void ALessonOpensItsPageAStepItsPanelAndTheBackButtonsCloseThem()
    {
        Play.Open("5");
        Play.Do("toggle BG/List/Lessons/Lesson3 on", "click UI_ControllerS1.BGStartButton");
        Assert.True(Play.Shown("ThirdTexture"));
        Assert.False(On("BG/List/Lessons/Lesson3"));
        Play.Do("click UI_ControllerS1.TextureToPageButton", "toggle ThirdPage/Steps/Step2 on");
        Assert.True(Play.Shown("ThirdPage") && Play.Shown("K3") && !Play.Shown("K1"));
        Play.Do("click UI_ControllerS1.PageStartButton");
        Assert.True(Play.Shown("ThirdManipulationTwo") && UI_ControllerS1.isThirdPage2);
        Assert.False(On("ThirdPage/Steps/Step2"));
        Play.Do("click UI_ControllerS1.ThirdBack", "click UI_ControllerS1.PageBackButton", "click UI_ControllerS1.BackButton");
        Assert.False(Play.Shown("ThirdManipulationTwo") || Play.Shown("ThirdPage") || Play.Shown("ThirdTexture"));
        Play.Do("click UI_ControllerS1.JumpScene");
        Assert.Equal("menu", Host.scene);
    }

    [Fact]
    public void FishRightJumpSwapsTheSixthLessonsFirstTwoStepsAndFishRightBackOnlyHidesThem()
    {
        Play.Open("5");
        Play.Do("toggle SixthPage/Steps/Step1 on", "toggle SixthPage/Steps/Step2 on", "click UI_ControllerS1.PageStartButton", "click UI_ControllerS1.FishRightJump");
        Assert.True(Play.Shown("FishRight") && Play.Shown("FishLeft"));
        Assert.False(Play.Shown("SixManipulationOne") || Play.Shown("SixManipulationTwo"));
        Play.Do("click UI_ControllerS1.ThirdBack");
        Assert.False(Play.Shown("FishRight") || Play.Shown("FishLeft"));
        Play.Do("toggle SixthPage/Steps/Step1 on", "click UI_ControllerS1.PageStartButton", "click UI_ControllerS1.FishRightBack");
        Assert.False(Play.Shown("SixManipulationOne") || Play.Shown("FishRight"));
    }

    [Fact]
    public void AStepsVideoIsDownloadedOncePlayedAndThenPlayedFromStorage()
    {
        using var server = new MediaServer(media, port);
        // The downloaded video is stored under this name in the fresh persistent data folder.
        string file = Pick("FirstPage/Steps/Step2") + "/kecheng2.mp4";
        Play.Do("wait 0.5");
        var video = Play.Get<VideoController>();
        // Before server.Run, the bar must be only partly filled. The label shows the fill times
        // 100, truncated, so 0.437 shows "43%".
        Assert.InRange(video.image.fillAmount, 0.01f, 0.95f);
        Assert.Equal((int)(video.image.fillAmount * 100) + "%", video.per.text);
        Assert.Empty(Handheld.played);
        _ = server.Run();
        UntilPlayed();
        Assert.Equal("100%", video.per.text);
        Assert.Equal(File.ReadAllBytes(media + "/kecheng2.mp4"), File.ReadAllBytes(file));
        Assert.Equal(new[] { file }, Handheld.played);
        Play.Do("wait 0.1");
        // After the video is played, the scene returns to S1.
        Assert.Equal("S1", Host.scene);
        server.Dispose();
        // With the server disposed, this second visit can only play the stored file.
        Play.Do("toggle FirstPage/Steps/Step2 on", "click UI_ControllerS1.PageStartButton", "click UI_ControllerS1.JumpVideoScene", "wait 0.03");
        Assert.Equal(new[] { file, file }, Handheld.played);
        Assert.Contains("文件存在 直接播放视频", Play.Logs);
    }

    [Fact]
    public void AFailedDownloadIsNeitherStoredNorPlayedAndTheNextVisitDownloadsAgain()
    {
        string data = Pick("EighthPage/Steps/Step3");
        // The empty folder has no video to serve, and the failed download must leave no file
        // behind.
        using (var empty = new MediaServer(Directory.CreateTempSubdirectory("empty-").FullName, port))
        {
            _ = empty.Run();
            UntilPlayed();
        }
        Assert.False(File.Exists(data + "/kecheng20.mp4"));
        Assert.Empty(Handheld.played);

        using var media = new MediaServer(StudyTests.media, port);
        _ = media.Run();
        // Back leaves the video scene, and picking the same step again must start a fresh download
        // from the real media server.
        Play.Do("click VideoController.Back", "toggle EighthPage/Steps/Step3 on", "click UI_ControllerS1.PageStartButton", "click UI_ControllerS1.JumpVideoScene");
        UntilPlayed();
        Assert.Equal(new[] { data + "/kecheng20.mp4" }, Handheld.played);
    }

    [Fact]
    public void TheSeekBarSetsTheVideosTimeAndPlays()
    {
        Play.Open("6");
        Play.Do("seek 0.5");
        var player = Play.Get<VideoPlayer>();
        // With GetVideoTimeCount at 25, seeking to 0.5 sets time to 12.5 (0.5 × 25) and reports
        // progression 0.5.
        Assert.Equal(25, player.GetVideoTimeCount());
        Assert.Equal(12.5, player.time);
        Assert.Equal(0.5f, player.GetVideoProgression());
        Assert.True(player.isPlaying);
    }
}
