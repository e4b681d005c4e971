// Test helper: a sticker model of the cube, and the scan as TakePhoto leaves it.
using System;
using System.Collections.Generic;
using System.Linq;

public static class Cube
{
    public const string Solved = "UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR";

    /// <summary>A cube scrambled by 22 moves.</summary>
    public static readonly string Scrambled = Apply(Solved, "R1 U2 F3 L1 D2 B3 U1 R2 D3 F1 L2 B1 U3 R3 F2 D1 L3 B2 U2 R1 F1 D2");

    /// <summary>Where each sticker of the solver string is scanned (shared/DESIGN.md).</summary>
    static readonly string[] Facelets =
        "U8 F2|U6 R2|U2 B2|U4 L2|D2 F8|D6 R8|D8 B8|D4 L8|F6 R4|F4 L6|B4 R6|B6 L4|U9 F3 R1|U3 R3 B1|U1 B3 L1|U7 L3 F1|D3 R7 F9|D1 F7 L9|D7 L7 B9|D9 B7 R9".Split('|');

    /// <summary>Sets TakePhoto's fields as a scan of that cube leaves them, with the yellow face
    /// held turned counter-clockwise by yellowTurns quarter turns.</summary>
    public static void Scan(string state, int yellowTurns = 0)
    {
        var letters = new Dictionary<string, string>();
        foreach (var (places, piece) in Facelets.Zip(state.Split(' ')))
        {
            foreach (var (place, letter) in places.Split(' ').Zip(piece)) letters[place] = letter.ToString();
        }
        var u = Enumerable.Range(0, 10).Select(n => letters.GetValueOrDefault("U" + n)).ToArray();
        for (int t = 0; t < yellowTurns; t++) u = new[] { null, u[3], u[6], u[9], u[2], null, u[8], u[1], u[4], u[7] };
        for (int n = 1; n <= 9; n++) if (n != 5) letters["U" + n] = u[n];
        foreach (var kv in letters)
        {
            typeof(TakePhoto).GetField(kv.Key[0] == 'L' ? "Left" + kv.Key[1] : kv.Key).SetValue(null, kv.Value);
        }
    }

    /// <summary>Applies moves like "R1 U2 F3" (quarter turns clockwise seen facing that side).
    /// Each sticker is (cubie position, outward normal); a clockwise quarter turn of face a takes
    /// v to a(a.v) - a x v.</summary>
    public static string Apply(string state, string moves)
    {
        var places = Solved.Split(' ');
        var stickers = new Dictionary<((int, int, int), (int, int, int)), char>();
        foreach (var (place, piece) in places.Zip(state.Split(' ')))
        {
            for (int k = 0; k < place.Length; k++) stickers[(Position(place), Axis(place[k]))] = piece[k];
        }
        foreach (var move in moves.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var a = Axis(move[0]);
            for (int q = 0; q < move[1] - '0'; q++)
            {
                stickers = stickers.ToDictionary(
                    s => Dot(s.Key.Item1, a) == 1 ? (Turn(s.Key.Item1, a), Turn(s.Key.Item2, a)) : s.Key, s => s.Value);
            }
        }
        return string.Join(" ", places.Select(p => new string(p.Select(f => stickers[(Position(p), Axis(f))]).ToArray())));
    }

    static (int, int, int) Axis(char face) => face switch
    {
        'U' => (0, 1, 0), 'D' => (0, -1, 0), 'R' => (1, 0, 0), 'L' => (-1, 0, 0), 'F' => (0, 0, 1), _ => (0, 0, -1),
    };

    static (int, int, int) Position(string place) =>
        place.Select(Axis).Aggregate((0, 0, 0), (s, v) => (s.Item1 + v.Item1, s.Item2 + v.Item2, s.Item3 + v.Item3));

    static int Dot((int X, int Y, int Z) u, (int X, int Y, int Z) v) => u.X * v.X + u.Y * v.Y + u.Z * v.Z;

    static (int, int, int) Turn((int X, int Y, int Z) v, (int X, int Y, int Z) a)
    {
        int d = Dot(v, a);
        return (a.X * d - (a.Y * v.Z - a.Z * v.Y), a.Y * d - (a.Z * v.X - a.X * v.Z), a.Z * d - (a.X * v.Y - a.Y * v.X));
    }
}
