/*
 * Checks the solve side of the app. Readings from scene 0 must reach OrderCube in scene 2 and be
 * solved, and an impossible reading must show the Mistake object. The two candidate pickers must
 * paint their cube models and start the animation with the picked solution. Each of these tests
 * opens scene 0, scans, then loads scene 2. A final test paints Form1's sticker Images one at a
 * time and checks the text Form1 writes after Start.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The solve scene's readings and candidates, and the Form1 colour-entry screen.</summary>
public class SolveTests
{
    /// <summary>The colours ChoseInput and ChoseInput1 paint each letter in.</summary>
    static readonly Dictionary<char, Color> PickColours = new Dictionary<char, Color>
    {
        ['L'] = new Color(0.74f, 0.21f, 0.8f), ['U'] = new Color(1f, 0.83f, 0.03f), ['R'] = new Color(0.89f, 0.26f, 0.15f),
        ['D'] = new Color(0f, 0.91f, 0.75f), ['B'] = new Color(0.21f, 0.92f, 0.2f), ['F'] = new Color(0.1f, 0.38f, 0.94f),
    };

    [Fact]
    public void ARealScanIsSolvedAndAnImpossibleOneShowsTheMistake()
    {
        Play.Open("0");
        Cube.Scan(Cube.Scrambled);
        Play.Do("load 2", "wait 0.1");
        Assert.Equal(Cube.Scrambled, OrderCube.InPutC);
        Assert.Equal(Cube.Solved, Cube.Apply(OrderCube.InPutC, OrderCube.OutPutC));
        Assert.False(Play.Shown("Mistake"));

        Play.Open("0");
        Cube.Scan(Cube.Scrambled);
        // Overwriting one reading after the scan makes the cube impossible, so OrderCube must
        // leave OutPutC null and show Mistake.
        TakePhoto.R2 = "U";
        Play.Do("load 2", "wait 0.1");
        Assert.Null(OrderCube.OutPutC);
        Assert.True(Play.Shown("Mistake"));
    }

    [Fact]
    public void TheTurnedReadingsAreTheYellowFaceTurnedClockwise()
    {
        Play.Open("0");
        // One turn of the yellow face routes the solve to InPutC2 and OutPutC2, leaving OutPutC
        // null.
        Cube.Scan(Cube.Scrambled, 1);
        Play.Do("load 2", "wait 0.1");
        Assert.Equal(Cube.Scrambled, OrderCube.InPutC2);
        Assert.Equal(Cube.Solved, Cube.Apply(OrderCube.InPutC2, OrderCube.OutPutC2));
        Assert.Null(OrderCube.OutPutC);
    }

    [Theory]
    [InlineData("ChoseInput", 2, "1")]
    [InlineData("ChoseInput1", 3, "2")]
    public void EachCandidateIsPaintedAndItsPickIsPlayed(string picker, int yellowTurns, string suffix)
    {
        Play.Open("0");
        Cube.Scan(Cube.Scrambled, yellowTurns);
        Play.Do("load 2", "wait 0.2");
        Assert.Null(OrderCube.OutPutC);
        // Each space-separated group of Cube.Solved names a place and the matching group of
        // Cube.Scrambled names the piece read there. Sticker k of the model named place plus
        // suffix is the child at that face letter's index in Scenes.Sides, and it must carry the
        // pick colour of piece letter k.
        foreach (var (place, piece) in Cube.Solved.Split(' ').Zip(Cube.Scrambled.Split(' ')))
        {
            for (int k = 0; k < place.Length; k++)
            {
                var sticker = Play.Obj(place + suffix).transform.GetChild(Scenes.Sides.IndexOf(place[k]));
                Assert.Equal(PickColours[piece[k]], sticker.GetComponent<Renderer>().material.color);
            }
        }

        Play.Do("click " + picker + ".Button", "wait 0.1");
        Assert.False(Play.Shown("M1"));
        Assert.False(Play.Shown("M2"));
        Assert.False(Play.Shown(picker));
        string solution = suffix == "1" ? ChoseInput.RectOutput : ChoseInput1.RectOutput1;
        Assert.Equal(Cube.Solved, Cube.Apply(Cube.Scrambled, solution));
        // The animation counts one step per move of the picked solution and starts with its first
        // move.
        Assert.Equal(solution.Split(' ').Length, AnimScript.countZ);
        Assert.Equal(solution.Split(' ')[0], AnimScript.X1);
    }

    /// <summary>Form1's sticker Images in the order it writes the solver string.</summary>
    static readonly string[] FormStickers =
        ("U2U1 F0F1 U1U2 R1R0 U0U1 B2B1 U1U0 L1L2 D2D1 F2F1 D1D0 R1R2 D0D1 B0B1 D1D2 L1L0 F1F2 R2R1 F1F0 L2L1 "
        + "B1B2 R0R1 B1B0 L0L1 U2U2 F0F2 R2R0 U0U2 R0R0 B2B2 U0U0 B2B0 L0L2 U2U0 L2L2 F0F0 D2D0 R2R2 F2F2 D2D2 "
        + "F2F0 L2L0 D0D2 L0L0 B0B0 D0D0 B0B2 R0R2").Split(' ');

    static readonly Dictionary<char, string> FormColours = new Dictionary<char, string>
    {
        ['R'] = "1 0 0", ['U'] = "1 1 0", ['L'] = "1 0.7 0", ['B'] = "0 1 0", ['F'] = "0 0 1", ['D'] = "1 1 1",
    };

    [Fact]
    public void Form1SolvesThePaintedCubeAndClearsTheAnswerForAStringItCannotSolve()
    {
        Play.Open("Form1");
        var letters = Cube.Scrambled.Replace(" ", "");
        // Skip(1) leaves the first sticker unpainted, so Form1 cannot solve it. It writes empty
        // text and logs the string without its first letter.
        foreach (var (name, letter) in FormStickers.Zip(letters).Skip(1))
        {
            Play.Do("paint " + name + " " + FormColours[letter]);
        }
        Play.Do("click Form1.Start_Button");
        Assert.Equal("", Play.Get<Form1>().text1.text);
        Assert.Contains(Play.Logs, l => l == Cube.Scrambled.Substring(1));

        // Painting the first sticker with its correct colour completes the string, and Form1's
        // answer must solve the scramble.
        Play.Do("paint " + FormStickers[0] + " " + FormColours[letters[0]], "click Form1.Start_Button");
        string solution = Play.Get<Form1>().text1.text;
        Assert.Equal(Cube.Solved, Cube.Apply(Cube.Scrambled, solution));

        // Painting that sticker with the second letter's colour gives a string Form1 cannot solve,
        // so the answer text is cleared again.
        Play.Do("paint " + FormStickers[0] + " " + FormColours[letters[1]], "click Form1.Start_Button");
        Assert.Equal("", Play.Get<Form1>().text1.text);
    }
}
