/*
 * Checks RubikSolve.GetResult against the Cube model. A scrambled state must come back as
 * well-formed moves that Cube.Apply turns into Solved, a solved cube needs no moves, and states
 * that no real cube can reach must throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class RubikSolveTests
    {
        const string Solved = Cube.Solved;

        [Fact]
        public void SolvesAScrambledCube()
        {
            string state = Cube.Scrambled;
            Assert.NotEqual(Solved, state);

            string moves = RubikSolve.GetResult(state);

            // Moves are separated by single spaces; each is a face letter and a count of 1 to 3
            // quarter turns, with no trailing space.
            Assert.Matches(new Regex("^([URFDLB][123])( [URFDLB][123])*$"), moves);
            // The move count must be at most 40; the move string is passed as the failure message.
            Assert.True(moves.Split(' ').Length <= 40, moves);
            Assert.Equal(Solved, Cube.Apply(state, moves));
        }

        [Fact]
        public void SolvedCubeNeedsNoMoves()
        {
            // A solved cube gives an empty string, not null.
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
            // Any exception type counts, so each bad input only has to be refused, not refused in
            // a particular way.
            Assert.ThrowsAny<Exception>(() => RubikSolve.GetResult(cubies));
        }
    }
}
