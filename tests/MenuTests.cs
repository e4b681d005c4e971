/*
 * Tests the menu scene by opening scene "0" from a fresh start with Play.Open, driving it with
 * Play.Do action lines and reading back sprite names, the loaded scene name, static flags of
 * UI_Comtroller and Check, panel visibility and the music source. Play.Open resets every static
 * field first, so a flag that one test sets does not carry over into the next.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void PageUpDownStepsThroughTheThreeSpritesAndWraps()
    {
        Play.Open("0");
        // Frames run before the sprite is read, and the assertion after the wait expects the first
        // page.
        Play.Do("wait 0.1");
        var image = Play.Obj("PageUPDown").GetComponent<Image>();
        Assert.Equal("Page1", image.sprite.name);
        // The three sprites form a cycle: Last on Page1 wraps back to Page3.
        Play.Do("click PageUPDown.Last");
        Assert.Equal("Page3", image.sprite.name);
        // From Page3 the three Next clicks go Page1, Page2, Page3, so the check lands on Page3
        // again and the fourth click gives Page1.
        Play.Do("click PageUPDown.Next", "click PageUPDown.Next", "click PageUPDown.Next");
        Assert.Equal("Page3", image.sprite.name);
        Play.Do("click PageUPDown.Next");
        Assert.Equal("Page1", image.sprite.name);
    }

    [Theory]
    [InlineData("ChangeSence", "Normal")]
    [InlineData("LowButton", "Low")]
    [InlineData("MiddleButton", "Middle")]
    [InlineData("HighButton", "High")]
    [InlineData("SpecialHighButton", "SpecialHigh")]
    public void SpeedButtonsOpenTheScanWithTheirSpeed(string button, string speed)
    {
        Play.Open("0");
        // The flag is cleared first, so the final assertion shows that the click set it and not
        // the launch state.
        Check.isCheck = false;
        Play.Do("click UI_Comtroller." + button);
        Assert.Equal("scan", Host.scene);
        // The speed argument is the name of a static bool field of UI_Comtroller, read by
        // reflection; each button must set its own field to true.
        Assert.True((bool)typeof(UI_Comtroller).GetField(speed).GetValue(null));
        Assert.True(Check.isCheck);
    }

    [Fact]
    public void OpenSetStopsAndRestartsTheMusic()
    {
        Play.Open("0");
        var music = Play.Get<UI_Comtroller>().GetComponent<AudioSource>();
        Play.Do("click UI_Comtroller.OpenSet");
        Assert.False(music.isPlaying);
        Assert.False(Play.Shown("Music"));
        Assert.True(Play.Shown("MusicOff"));
        Play.Do("click UI_Comtroller.OpenSet");
        Assert.True(music.isPlaying);
        Assert.True(Play.Shown("Music"));
        Assert.False(Play.Shown("MusicOff"));
    }

    [Theory]
    [InlineData("MusicBGMOpen", "MusicBGMClose", "MusicBGM")]
    [InlineData("HelpButtom", "HelpCloseButtom", "HelpPage")]
    [InlineData("TestUIButton", "CloseTestButton", "testUI")]
    [InlineData(null, "CloseStudyButton", "studyPage")]
    [InlineData(null, "CloseDown", "Down")]
    public void ButtonsShowAndHideTheirPanels(string open, string close, string panel)
    {
        Play.Open("0");
        // A null open button marks a panel that is already shown when the scene opens, so only
        // closing it is tested.
        if (open != null)
        {
            Assert.False(Play.Shown(panel));
            Play.Do("click UI_Comtroller." + open);
        }
        Assert.True(Play.Shown(panel));
        Play.Do("click UI_Comtroller." + close);
        Assert.False(Play.Shown(panel));
    }

    [Fact]
    public void StudyButtonsOpenTheStudySceneOneDirectlyOneThroughTheLoadingStep()
    {
        Play.Open("0");
        Play.Do("click UI_Comtroller.StudyButton");
        // StudyButton loads scene 5 straight away, under the name that Host.NameOf gives for index
        // 5.
        Assert.Equal(Host.NameOf(5), Host.scene);
        Play.Open("0");
        Play.Do("click UI_Comtroller.OpenStudyButton");
        // OpenStudyButton first passes through this scene, which must move on to S1 within 0.04
        // seconds.
        Assert.Equal("测试", Host.scene);
        Play.Do("wait 0.04");
        Assert.Equal("S1", Host.scene);
    }

    [Fact]
    public void QuitButtonClosesTheQuitPanelAndRightButtonQuits()
    {
        Play.Open("0");
        // The Quit panel is turned on by hand so that QuitButton's hiding it can be observed; the
        // click must not request a quit.
        Play.Obj("Quit").SetActive(true);
        Play.Do("click UI_Comtroller.QuitButton");
        Assert.False(Play.Shown("Quit"));
        Assert.False(Application.quitRequested);
        Play.Do("click UI_Comtroller.RightButton");
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void WindowMoveTakesItsPanelOffScreen()
    {
        Play.Open("0");
        Play.Do("click Window.Move");
        // Move puts the panel at 1111 on each world axis but leaves it active.
        Assert.Equal(new Vector3(1111, 1111, 1111), Play.Obj("pp").transform.position);
        Assert.True(Play.Shown("pp"));
    }
}
