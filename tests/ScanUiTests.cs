/*
 * Drives scene 1 through the Play harness and checks its controls: where the BGM panel sits and
 * where Back moves it, the help and quit pages, the Change button that empties TakePhoto's static
 * readings before opening scene four, and the red hint toggle with the buttons that swap between
 * the scan and solve scenes.
 */
using UnityEngine;
using Xunit;

/// <summary>The scan scene's windows and hints, and the scene changes around it.</summary>
public class ScanUiTests
{
    [Fact]
    public void Window02PlacesTheBgmPanelAndOpensAndClosesItsPages()
    {
        Play.Open("1");
        Play.Do("wait 0.04");
        // After 0.04 s of play the BGM panel must sit exactly on the BGMl object's position.
        Assert.Equal(Play.Obj("BGMl").transform.position, Play.Obj("BGM").transform.position);
        Play.Do("click Window02.Back");
        Assert.Equal(new Vector3(1111, 1111, 1111), Play.Obj("BGM").transform.position);
        Play.Do("click Window02.HelpOpen");
        Assert.True(Play.Shown("HelpPage"));
        Play.Do("click Window02.HelpClose");
        Assert.False(Play.Shown("HelpPage"));
        Play.Do("key Escape");
        Assert.True(Play.Shown("QuitPage"));
        Play.Do("click Window02.QuitButton");
        Assert.False(Play.Shown("QuitPage"));
        Play.Do("click Window02.RightButton");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void ChangeClearsEveryFaceReadAndOpensSceneFour()
    {
        Play.Open("1");
        Cube.Scan(Cube.Scrambled);
        Play.Do("click Window02.Change");
        Assert.Equal(Host.NameOf(4), Host.scene);
        // Reflection covers every public static field of TakePhoto, so a static field added later
        // is checked without editing this test.
        foreach (var f in typeof(TakePhoto).GetFields())
        {
            if (f.IsStatic) Assert.Null(f.GetValue(null));
        }
    }

    [Fact]
    public void RedHintTogglesAndTheSceneButtonsOpenTheirScenes()
    {
        Play.Open("1");
        Play.Do("click Ui_SecondCtroller.RedC");
        Assert.True(Play.Shown("Red"));
        Play.Do("click Ui_SecondCtroller.RedC");
        Assert.False(Play.Shown("Red"));
        Play.Do("click Ui_SecondCtroller.ChangeScene");
        Assert.Equal("solve", Host.scene);
        Play.Do("click ChangeScene.changeScene");
        Assert.Equal("scan", Host.scene);
    }
}
