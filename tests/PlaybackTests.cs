/*
 * Runs the solve scene end to end. Cube.Apply builds a scrambled state, Scan writes it into
 * TakePhoto's fields the way a camera scan would, scene 2 solves it and paints the 3D cube, and
 * clicks on the AnimScript buttons replay the solution. Painted reads the sticker colours back
 * into a solver string, so each result is checked against the Cube model rather than against fixed
 * strings. Static fields of AnimScript, OrderCube, UI_Comtroller and others are read directly, and
 * Play.Logs is searched for exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlaybackTests
{
    [Theory]
    [InlineData("ChangeSence", 5)]
    [InlineData("SpecialHighButton", 0.5)]
    public void WholeRunPaintsTheScanAndPlaysItToASolvedCube(string speed, float firstStep)
    {
        // The path climbs four folders from the test output directory to example/tour.txt, so the
        // test and the example share one scramble, taken from the example's "# scramble: " line.
        string[] example = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "../../../../example/tour.txt"));
        string scramble = example.First(l => l.StartsWith("# scramble: "))["# scramble: ".Length..];

        Play.Open("0");
        Play.Do("click UI_Comtroller." + speed);
        Scan(scramble);
        // The example's show lines must be the six faces in the order R, U, L, B, D, F exactly as
        // Face builds them from this scan, which keeps the example file in step with Cube.Scan.
        Assert.Equal("RULBDF".Select(f => "show " + Face(f)), example.Where(l => l.StartsWith("show ")));
        Play.Do("load 2", "wait 2");
        Assert.Equal(Cube.Apply(Cube.Solved, scramble), Painted());
        // countZ is the number of moves in the solution; the textc counter then reads
        // "done/total", for example "1/n" once the first move has been played.
        int n = AnimScript.countZ;
        // The wait is sized to the speed: the first move must show on the counter within 5 seconds
        // at Normal speed but within 0.5 seconds at SpecialHigh.
        Play.Do("click AnimScript.PlayN", $"wait {firstStep}");
        Assert.Equal($"1/{n}", Text("textc"));

        Play.Do("wait 240");
        Assert.Equal($"{n}/{n}", Text("textc"));
        // Once the last move is done, only LEFT (step back) stays shown; Play, Pause and RIGHT are
        // all hidden.
        Assert.Equal(new[] { false, false, false, true }, new[] { "PlayButton", "PauseButton", "RIGHT", "LEFT" }.Select(Play.Shown));
        // The finish effect and its sound must each play exactly once, not once per frame after
        // the end.
        Assert.Equal(1, Play.Obj("PlayPS").GetComponent<ParticleSystem>().playCount);
        Assert.Equal(1, Play.Obj("PlayPS").GetComponent<AudioSource>().playCount);
        Assert.Equal(Cube.Solved, Painted());
        Assert.DoesNotContain(Play.Logs, l => l.Contains("Exception"));
    }

    [Fact]
    public void ASolutionEndingInASeparatorIsSplitIntoItsMoves()
    {
        Play.Open("2");
        Scan("R1 U1");
        // Clearing con and setting OutPutC by hand feeds the scene a solution that ends in a
        // space; U3 R3 undoes R1 U1, so two moves must be played, not three with an empty one.
        OrderCube.con = false;
        OrderCube.OutPutC = "U3 R3 ";
        Play.Do("wait 2", "click AnimScript.PlayN", "wait 12");
        Assert.Equal("2/2", Text("textc"));
        Assert.Equal(Cube.Solved, Painted());
        Assert.DoesNotContain(Play.Logs, l => l.Contains("Exception"));
    }

    [Fact]
    public void NextAndLastStepOneMoveEachAfterItsLockoutAndPlayFBringsTheArrowsBack()
    {
        Open("U3 R3");
        string start = Painted();
        // Last is clicked while Next's move is still turning; count stays 1 and LEFT stays hidden,
        // so that click has no effect during the lockout.
        Play.Do("click AnimScript.Next", "click AnimScript.Last");
        Assert.Equal(1, AnimScript.count);
        Assert.False(Play.Shown("LEFT"));
        Play.Do("wait 2");
        // X1 holds the solution's first move, so after it finishes the cube must equal the start
        // state with X1 applied.
        Assert.Equal(Cube.Apply(start, AnimScript.X1), Painted());
        Assert.True(Play.Shown("LEFT"));

        Play.Do("click AnimScript.Last", "click AnimScript.Next", "wait 2");
        Assert.Equal(0, AnimScript.count);
        Assert.Equal(start, Painted());
        // Last at count 0 has nothing to undo: the counter stays at 0/2 and the cube does not
        // change.
        Play.Do("click AnimScript.Last", "wait 2");
        Assert.Equal("0/2", Text("textc"));
        Assert.Equal(start, Painted());

        Play.Do("click AnimScript.PlayN", "wait 0.1");
        // While PlayN runs, both arrow buttons are hidden.
        Assert.False(Play.Shown("RIGHT") || Play.Shown("LEFT"));
        // PlayF is clicked 4.6 seconds into playback; after the move in progress finishes, count
        // is 1 and the arrows and Play button come back.
        Play.Do("wait 4.5", "click AnimScript.PlayF", "wait 2");
        Assert.Equal(1, AnimScript.count);
        Assert.True(Play.Shown("RIGHT") && Play.Shown("LEFT") && Play.Shown("PlayButton"));
    }

    [Theory]
    [InlineData("U1", "U3")]
    [InlineData("F2", "F2")]
    public void CounterClockwiseAndHalfTurnsEndWhereTheCubeModelSays(string scramble, string solution)
    {
        Open(scramble);
        // The solver must undo U1 with the single counter-clockwise move U3 and F2 with the half
        // turn F2.
        Assert.Equal(solution, OrderCube.OutPutC);
        Play.Do("click AnimScript.Next", "wait 7");
        Assert.Equal(Cube.Solved, Painted());
        // Every cubie must end within 1e-4 of whole-number coordinates, so partial-turn rotations
        // leave no drift.
        Assert.All(Play.Obj("Cube").transform.Cast<Transform>(), c => Assert.True((c.position - new Vector3(MathF.Round(c.position.x), MathF.Round(c.position.y), MathF.Round(c.position.z))).magnitude < 1e-4f));
    }

    [Fact]
    public void ChangeSceneClearsTheRunAndTheNextScanIsSolvedAndPlayedAfresh()
    {
        Play.Open("0");
        Play.Do("click UI_Comtroller.SpecialHighButton");
        Scan("U3 R3 F1");
        Play.Do("load 2", "wait 2", "click AnimScript.PlayN", "wait 5");
        // Both inputs are set to non-null values only so the Null checks below can prove that
        // ChangeScene clears them.
        ChoseInput.RectInput = ChoseInput1.RectInput1 = "picked";
        Play.Do("click AnimScript.ChangeScene");
        Assert.Equal("scan again", Host.scene);
        Assert.False(UI_Comtroller.SpecialHigh || Check.isCheck);
        Assert.Equal(0, MagicCubeRotateTwo.rotateSpeed);
        Assert.Equal(0, AnimScript.count);
        Assert.All(new object[] { TakePhoto.R1, TakePhoto.Left9, AnimScript.X1, AnimScript.X3, OrderCube.InPutC, OrderCube.OutPutC4, ChoseInput.RectInput, ChoseInput1.RectInput1 }, Assert.Null);

        Scan("L2 B1");
        Play.Do("load 2", "wait 1");
        Assert.Equal(Cube.Apply(Cube.Solved, "L2 B1"), Painted());
        int n = AnimScript.countZ;
        // The wait allows six seconds per move plus five; for n = 2 that is 17 seconds.
        Play.Do("click AnimScript.PlayN", $"wait {n * 6 + 5}");
        Assert.Equal($"{n}/{n}", Text("textc"));
        Assert.Equal(Cube.Solved, Painted());
    }

    [Fact]
    public void ChangeScene2OpensTheScanKeepingSpeedSolutionAndSources()
    {
        Play.Open("0");
        Play.Do("click UI_Comtroller.SpecialHighButton");
        Scan("U3 R3");
        Play.Do("load 2", "wait 2", "click AnimScript.Next", "wait 2", "click AnimScript.ChangeScene2");
        Assert.Equal("scan again", Host.scene);
        // ChangeScene2, unlike ChangeScene, keeps the speed flag, Check, con and rotateSpeed 10
        // but clears isPut and X1Start.
        Assert.True(UI_Comtroller.SpecialHigh && Check.isCheck && OrderCube.con);
        Assert.False(OrderCube.isPut || AnimScript.X1Start);
        Assert.Equal(10, MagicCubeRotateTwo.rotateSpeed);
        // R1 U1 solves U3 R3. count goes back to 0 even though one move was played, while X1, X2
        // and the whole solution are kept.
        Assert.Equal((0, "R1", "U1", "R1 U1"), (AnimScript.count, AnimScript.X1, AnimScript.X2, OrderCube.OutPutC));
        // The scanned stickers are cleared, so the scan scene starts empty.
        Assert.Null(TakePhoto.U8);
    }

    [Fact]
    public void EscapeOpensTheQuitPageThatClosesOrQuits()
    {
        Open("R1");
        // Escape in the solve scene brings up QuitPage, whose two buttons either close it or
        // request a quit.
        Play.Do("key Escape");
        Assert.True(Play.Shown("QuitPage"));
        Play.Do("click AnimScript.QuitButton");
        Assert.False(Play.Shown("QuitPage"));
        Play.Do("click AnimScript.RightButton");
        Assert.True(Application.quitRequested);
    }

    /// <summary>The colours AnimScript paints per letter.</summary>
    static readonly Dictionary<char, Color> Paint = new Dictionary<char, Color>
    {
        ['L'] = new Color(189 / 255f, 54 / 255f, 205 / 255f), ['U'] = new Color(1, 212 / 255f, 8 / 255f),
        ['R'] = new Color(227 / 255f, 67 / 255f, 38 / 255f), ['D'] = new Color(1 / 255f, 234 / 255f, 190 / 255f),
        ['B'] = new Color(54 / 255f, 236 / 255f, 53 / 255f), ['F'] = new Color(27 / 255f, 97 / 255f, 240 / 255f),
    };

    /// <summary>The solve scene on a scan of the scrambled cube, settled.</summary>
    static void Open(string scramble)
    {
        Play.Open("2");
        Scan(scramble);
        Play.Do("wait 2");
    }

    /// <summary>What the scan of the scrambled cube leaves in TakePhoto's fields.</summary>
    static void Scan(string scramble) => Cube.Scan(Cube.Apply(Cube.Solved, scramble));

    /// <summary>One face as `show` takes it, from TakePhoto's fields: slots 1 to 9, the centre its own letter.</summary>
    static string Face(char face) => string.Concat("123456789".Select(n => n == '5' ? face.ToString()
        : (string)typeof(TakePhoto).GetField((face == 'L' ? "Left" : face.ToString()) + n).GetValue(null)));

    /// <summary>The 3D cube read back as a solver string: at each place, the letter of the colour
    /// painted on the sticker that faces each of its sides.</summary>
    static string Painted() => string.Join(" ", Scenes.Pieces.Select(place => string.Concat(place.Select(side =>
    {
        // The place's position is the sum of Scenes.Axis over its letters, so a corner's three
        // letters add up to a corner point.
        Vector3 at = place.Aggregate(Vector3.zero, (v, c) => v + Scenes.Axis(c));
        // The cubie is the child of Cube whose world position lies within 0.1 of that point.
        Transform cubie = Play.Obj("Cube").transform.Cast<Transform>().First(c => (c.position - at).magnitude < 0.1f);
        // A sticker sits half a unit out from its cubie's centre, so its offset doubled must match
        // the side's axis.
        Transform sticker = cubie.Cast<Transform>().First(t => ((t.position - cubie.position) * 2 - Scenes.Axis(side)).magnitude < 0.1f);
        // Colours must match a Paint entry exactly; a colour that matches none makes First throw.
        return Paint.First(p => p.Value == sticker.GetComponent<Renderer>().material.color).Key;
    }))));

    static string Text(string name) => Play.Obj(name).GetComponent<Text>().text;
}
