using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class RubikSolveTests
    {
        const string Solved = "UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR";

        [Fact]
        public void SolvesAScrambledCube()
        {
            string state = Apply(Solved, "R1 U2 F3 L1 D2 B3 U1 R2 D3 F1 L2 B1 U3 R3 F2 D1 L3 B2 U2 R1 F1 D2");
            Assert.NotEqual(Solved, state);

            string moves = RubikSolve.GetResult(state);

            Assert.Matches(new Regex("^([URFDLB][123])( [URFDLB][123])*$"), moves);
            Assert.True(moves.Split(' ').Length <= 40, moves);
            Assert.Equal(Solved, Apply(state, moves));
        }

        [Fact]
        public void SolvedCubeNeedsNoMoves()
        {
            Assert.Equal("", RubikSolve.GetResult(Solved));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB")] // wrong length
        [InlineData("UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBX")] // wrong letter
        [InlineData("UD UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR")] // no such piece
        [InlineData("UF UF UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR")] // piece twice
        [InlineData("UF UR UB UL DF DR DB DL FR FL BR BL FRU URB UBL ULF DRF DFL DLB DBR")] // twisted corner
        [InlineData("FU UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR")] // flipped edge
        [InlineData("UR UF UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR")] // two pieces swapped
        public void RejectsImpossibleCubes(string cubies)
        {
            Assert.ThrowsAny<Exception>(() => RubikSolve.GetResult(cubies));
        }

        // Test-only sticker model: each sticker is (cubie position, outward normal) -> colour letter.
        // A clockwise quarter turn of face a rotates the stickers of that layer by v -> a(a.v) - a x v.
        static string Apply(string state, string moves)
        {
            var places = Solved.Split(' ');
            var stickers = new Dictionary<((int, int, int), (int, int, int)), char>();
            foreach (var (place, piece) in places.Zip(state.Split(' ')))
            {
                for (int k = 0; k < place.Length; k++)
                {
                    stickers[(Position(place), Axis(place[k]))] = piece[k];
                }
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
            int d = Dot(a, v);
            return (a.X * d - (a.Y * v.Z - a.Z * v.Y), a.Y * d - (a.Z * v.X - a.X * v.Z), a.Z * d - (a.X * v.Y - a.Y * v.X));
        }
    }
}
