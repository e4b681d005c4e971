using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void PageUpDownStepsThroughTheThreeSpritesAndWraps()
    {
        Play.Open("0");
        Play.Do("wait 0.1");
        var image = Play.Obj("PageUPDown").GetComponent<Image>();
        Assert.Equal("Page1", image.sprite.name);
        Play.Do("click PageUPDown.Last");
        Assert.Equal("Page3", image.sprite.name);
        Play.Do("click PageUPDown.Next", "click PageUPDown.Next", "click PageUPDown.Next");
        Assert.Equal("Page3", image.sprite.name);
        Play.Do("click PageUPDown.Next");
        Assert.Equal("Page1", image.sprite.name);
    }
}
