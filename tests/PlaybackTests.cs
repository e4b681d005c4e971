using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

using Stickers = System.Collections.Generic.Dictionary<((int, int, int) at, (int, int, int) side), char>;

public class PlaybackTests
{
    [Theory]
    [InlineData("ChangeSence", 5)]
    [InlineData("SpecialHighButton", 0.5)]
    public void WholeRunPaintsTheScanAndPlaysItToASolvedCube(string speed, float firstStep)
    {
        string[] example = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "../../../../example/playback.txt"));
        string scramble = example.First(l => l.StartsWith("# scramble: "))["# scramble: ".Length..];
        Assert.Equal("RULBDF".Select(f => "show " + Face(scramble, f)), example.Where(l => l.StartsWith("show ")));

        Play.Open("0");
        Play.Do("click UI_Comtroller." + speed);
        Scan(scramble);
        Play.Do("load 2", "wait 2");
        Assert.Equal(Sorted(Model(scramble)), Sorted(Cube()));
        int n = AnimScript.countZ;
        Play.Do("click AnimScript.PlayN", $"wait {firstStep}");
        Assert.Equal($"1/{n}", Text("textc"));

        Play.Do("wait 240");
        Assert.Equal($"{n}/{n}", Text("textc"));
        Assert.Equal(new[] { false, false, false, true }, new[] { "PlayButton", "PauseButton", "RIGHT", "LEFT" }.Select(Play.Shown));
        Assert.Equal(1, Play.Obj("PlayPS").GetComponent<ParticleSystem>().playCount);
        Assert.Equal(1, Play.Obj("PlayPS").GetComponent<AudioSource>().playCount);
        Assert.Equal(Sorted(Model("")), Sorted(Cube()));
        // At SpecialHigh AnimScript reads X1..X39 every frame and throws past the last move.
        Assert.Equal(speed == "SpecialHighButton" ? 1 : 0, Play.Logs.Count(l => l.StartsWith("NullReferenceException")));
    }

    [Fact]
    public void NextAndLastStepOneMoveEachAfterItsLockoutAndPlayFBringsTheArrowsBack()
    {
        Open("U3 R3");
        Stickers start = Cube();
        Play.Do("click AnimScript.Next", "click AnimScript.Last");
        Assert.Equal(1, AnimScript.count);
        Assert.False(Play.Shown("LEFT"));
        Play.Do("wait 2");
        Assert.Equal(Sorted(Apply(start, AnimScript.X1)), Sorted(Cube()));
        Assert.True(Play.Shown("LEFT"));

        Play.Do("click AnimScript.Last", "click AnimScript.Next", "wait 2");
        Assert.Equal(0, AnimScript.count);
        Assert.Equal(Sorted(start), Sorted(Cube()));
        Play.Do("click AnimScript.Last", "wait 2");
        Assert.Equal("0/2", Text("textc"));
        Assert.Equal(Sorted(start), Sorted(Cube()));

        Play.Do("click AnimScript.PlayN", "wait 0.1");
        Assert.False(Play.Shown("RIGHT") || Play.Shown("LEFT"));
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
        Assert.Equal(solution, OrderCube.OutPutC);
        Play.Do("click AnimScript.Next", "wait 7");
        Assert.Equal(Sorted(Model("")), Sorted(Cube()));
        Assert.All(Play.Obj("Cube").transform.Cast<Transform>(), c => Assert.True((c.position - Near(c.position)).magnitude < 1e-4f));
    }

    [Fact]
    public void ChangeSceneClearsTheRunAndTheNextScanIsSolvedAndPlayedAfresh()
    {
        Play.Open("0");
        Play.Do("click UI_Comtroller.SpecialHighButton");
        Scan("U3 R3 F1");
        Play.Do("load 2", "wait 2", "click AnimScript.PlayN", "wait 5");
        ChoseInput.RectInput = ChoseInput1.RectInput1 = "picked";
        Play.Do("click AnimScript.ChangeScene");
        Assert.Equal("scan again", Host.scene);
        Assert.False(UI_Comtroller.SpecialHigh || Check.isCheck);
        Assert.Equal(0, MagicCubeRotateTwo.rotateSpeed);
        Assert.Equal(0, AnimScript.count);
        Assert.All(new object[] { TakePhoto.R1, TakePhoto.Left9, AnimScript.X1, AnimScript.X3, OrderCube.InPutC, OrderCube.OutPutC4, ChoseInput.RectInput, ChoseInput1.RectInput1 }, Assert.Null);

        Scan("L2 B1");
        Play.Do("load 2", "wait 1");
        Assert.Equal(Sorted(Model("L2 B1")), Sorted(Cube()));
        int n = AnimScript.countZ;
        Play.Do("click AnimScript.PlayN", $"wait {n * 6 + 5}");
        Assert.Equal($"{n}/{n}", Text("textc"));
        Assert.Equal(Sorted(Model("")), Sorted(Cube()));
    }

    [Fact]
    public void ChangeScene2OpensTheScanKeepingSpeedSolutionAndSources()
    {
        Play.Open("0");
        Play.Do("click UI_Comtroller.SpecialHighButton");
        Scan("U3 R3");
        Play.Do("load 2", "wait 2", "click AnimScript.Next", "wait 2", "click AnimScript.ChangeScene2");
        Assert.Equal("scan again", Host.scene);
        Assert.True(UI_Comtroller.SpecialHigh && Check.isCheck && OrderCube.con);
        Assert.False(OrderCube.isPut || AnimScript.X1Start);
        Assert.Equal(10, MagicCubeRotateTwo.rotateSpeed);
        Assert.Equal((0, "R1", "U1", "R1 U1"), (AnimScript.count, AnimScript.X1, AnimScript.X2, OrderCube.OutPutC));
        Assert.Null(TakePhoto.U8);
    }

    [Fact]
    public void EscapeOpensTheQuitPageThatClosesOrQuits()
    {
        Open("R1");
        Play.Do("key Escape");
        Assert.True(Play.Shown("QuitPage"));
        Play.Do("click AnimScript.QuitButton");
        Assert.False(Play.Shown("QuitPage"));
        Play.Do("click AnimScript.RightButton");
        Assert.True(Application.quitRequested);
    }

    // ----- test-only cube model: sticker (cubie position, outward side) -> face letter, in the
    // scene's axes (R +x, U +y, F -z) -----

    /// <summary>Where each TakePhoto slot sits on the cube (DESIGN.md's sticker table).</summary>
    const string Table = "UF U8 F2 | UR U6 R2 | UB U2 B2 | UL U4 L2 | DF D2 F8 | DR D6 R8 | DB D8 B8 | DL D4 L8 | "
        + "FR F6 R4 | FL F4 L6 | BR B4 R6 | BL B6 L4 | UFR U9 F3 R1 | URB U3 R3 B1 | UBL U1 B3 L1 | ULF U7 L3 F1 | "
        + "DRF D3 R7 F9 | DFL D1 F7 L9 | DLB D7 L7 B9 | DBR D9 B7 R9";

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

    /// <summary>Each TakePhoto slot ("U8") and the letter it reads on the scrambled cube.</summary>
    static Dictionary<string, char> Slots(string scramble)
    {
        Stickers cube = Model(scramble);
        var slots = new Dictionary<string, char>();
        foreach (string[] p in Table.Split(" | ").Select(e => e.Split(' ')))
        {
            for (int k = 0; k < p[0].Length; k++)
            {
                slots[p[k + 1]] = cube[(Pos(p[0]), Ax(p[0][k]))];
            }
        }
        return slots;
    }

    /// <summary>What the scan leaves: TakePhoto's fields for the scrambled cube.</summary>
    static void Scan(string scramble)
    {
        foreach (var s in Slots(scramble))
        {
            typeof(TakePhoto).GetField((s.Key[0] == 'L' ? "Left" : s.Key[..1]) + s.Key[1]).SetValue(null, s.Value.ToString());
        }
    }

    /// <summary>One face as `show` takes it: slots 1 to 9, the centre its own letter.</summary>
    static string Face(string scramble, char face) =>
        string.Concat("123456789".Select(n => n == '5' ? face : Slots(scramble)[$"{face}{n}"]));

    static Stickers Model(string moves) =>
        Apply(Scenes.Pieces.SelectMany(p => p.Select(f => (Pos(p), Ax(f)))).ToDictionary(s => s, s => Letter(s.Item2)), moves);

    /// <summary>Each move turns its layer clockwise as seen looking at the face: v -> a(a.v) + a x v.</summary>
    static Stickers Apply(Stickers cube, string moves)
    {
        foreach (string m in moves.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var a = Ax(m[0]);
            for (int q = 0; q < m[1] - '0'; q++)
            {
                cube = cube.ToDictionary(s => Dot(s.Key.at, a) == 1 ? (Turn(s.Key.at, a), Turn(s.Key.side, a)) : s.Key, s => s.Value);
            }
        }
        return cube;
    }

    /// <summary>The painted stickers of the 3D cube, where they now stand.</summary>
    static Stickers Cube()
    {
        var cube = new Stickers();
        foreach (Transform cubie in Scenes.Pieces.Select(p => Play.Obj(p).transform))
        {
            foreach (Transform sticker in cubie)
            {
                foreach (var p in Paint.Where(p => p.Value == sticker.GetComponent<Renderer>().material.color))
                {
                    cube[(Round(cubie.position), Round((sticker.position - cubie.position) * 2))] = p.Key;
                }
            }
        }
        return cube;
    }

    static List<string> Sorted(Stickers cube) => cube.Select(s => $"{s.Key.at} {s.Key.side} {s.Value}").OrderBy(s => s).ToList();

    static string Text(string name) => Play.Obj(name).GetComponent<Text>().text;

    static (int, int, int) Ax(char face) => Round(Scenes.Axis(face));

    static char Letter((int, int, int) side) => "RLUDFB".First(f => Ax(f) == side);

    static (int, int, int) Pos(string place) =>
        place.Select(Ax).Aggregate((0, 0, 0), (s, v) => (s.Item1 + v.Item1, s.Item2 + v.Item2, s.Item3 + v.Item3));

    static Vector3 Near(Vector3 v) => new Vector3(MathF.Round(v.x), MathF.Round(v.y), MathF.Round(v.z));

    static (int, int, int) Round(Vector3 v) => ((int)MathF.Round(v.x), (int)MathF.Round(v.y), (int)MathF.Round(v.z));

    static int Dot((int X, int Y, int Z) u, (int X, int Y, int Z) v) => u.X * v.X + u.Y * v.Y + u.Z * v.Z;

    static (int, int, int) Turn((int X, int Y, int Z) v, (int X, int Y, int Z) a)
    {
        int d = Dot(a, v);
        return (a.X * d + a.Y * v.Z - a.Z * v.Y, a.Y * d + a.Z * v.X - a.X * v.Z, a.Z * d + a.X * v.Y - a.Y * v.X);
    }
}
