// Stand-in for the outside cube-solver library that the scripts call (RubikSolve.GetResult),
// written for this project. It solves with Kociemba's two-phase algorithm: phase 1 brings the
// cube into the subgroup <U, D, R2, L2, F2, B2>, phase 2 solves it with those moves. Move and
// pruning tables are built in code on first use; solutions have at most 30 moves.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

public static class RubikSolve
{
    // Places (and pieces) in the order of the input string.
    static readonly string[] EdgeNames = { "UF", "UR", "UB", "UL", "DF", "DR", "DB", "DL", "FR", "FL", "BR", "BL" };
    static readonly string[] CornerNames = { "UFR", "URB", "UBL", "ULF", "DRF", "DFL", "DLB", "DBR" };
    const string Faces = "URFDLB";
    const int MaxLength = 30;      // phase 1 needs at most 12 moves and phase 2 at most 18
    const int GoodLength = 20;     // stop improving once a solution this short is found
    const long TimeBudgetMs = 100; // ... or after this long

    /// <summary>Returns the moves that solve the cube, e.g. "R1 U2 F3" ("" when solved).</summary>
    /// <param name="cubies">The 20 cubies "UF UR UB UL DF DR DB DL FR FL BR BL UFR URB UBL ULF DRF DFL DLB DBR",
    /// each written as the sticker letters at that place, in the order of the place's name.</param>
    /// <exception cref="ArgumentException">The string does not describe a solvable cube.</exception>
    public static string GetResult(string cubies)
    {
        var moves = new Search(Parse(cubies)).Run();
        var merged = new List<int>(); // face * 4 + quarter turns; consecutive same-face moves merged
        foreach (int m in moves)
        {
            if (merged.Count > 0 && merged[^1] / 4 == m / 3)
            {
                int q = (merged[^1] % 4 + m % 3 + 1) % 4;
                merged.RemoveAt(merged.Count - 1);
                if (q != 0)
                {
                    merged.Add(m / 3 * 4 + q);
                }
            }
            else
            {
                merged.Add(m / 3 * 4 + m % 3 + 1);
            }
        }
        return string.Join(" ", merged.Select(x => $"{Faces[x / 4]}{x % 4}"));
    }

    // ----- cube model -----

    /// <summary>Cubie cube: place i holds corner Cp[i] twisted by Co[i] (index of its U/D sticker in the
    /// place's name order) and edge Ep[i] flipped by Eo[i].</summary>
    sealed class Cube
    {
        public int[] Cp = { 0, 1, 2, 3, 4, 5, 6, 7 }, Co = new int[8];
        public int[] Ep = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, Eo = new int[12];

        /// <summary>This cube followed by move m (m gives, per place, the place its piece comes from).</summary>
        public Cube Mul(Cube m)
        {
            var r = new Cube();
            for (int i = 0; i < 8; i++)
            {
                r.Cp[i] = Cp[m.Cp[i]];
                r.Co[i] = (Co[m.Cp[i]] + m.Co[i]) % 3;
            }
            for (int i = 0; i < 12; i++)
            {
                r.Ep[i] = Ep[m.Ep[i]];
                r.Eo[i] = (Eo[m.Ep[i]] + m.Eo[i]) % 2;
            }
            return r;
        }
    }

    static Cube Parse(string s)
    {
        if (s == null)
        {
            throw new ArgumentNullException(nameof(s));
        }
        var t = s.Split(' ');
        if (t.Length != 20 || t.Take(12).Any(x => x.Length != 2) || t.Skip(12).Any(x => x.Length != 3))
        {
            throw new ArgumentException("Expected 12 edges and 8 corners separated by single spaces.");
        }
        if (s.Any(ch => ch != ' ' && !Faces.Contains(ch)))
        {
            throw new ArgumentException("Unknown face letter.");
        }
        var c = new Cube();
        for (int i = 0; i < 12; i++)
        {
            int p = Array.IndexOf(EdgeNames, t[i]), q = Array.IndexOf(EdgeNames, new string(new[] { t[i][1], t[i][0] }));
            if (p < 0 && q < 0)
            {
                throw new ArgumentException($"No such edge: {t[i]}");
            }
            c.Ep[i] = p >= 0 ? p : q;
            c.Eo[i] = p >= 0 ? 0 : 1;
        }
        for (int i = 0; i < 8; i++)
        {
            string x = t[12 + i];
            int k = x.IndexOfAny(new[] { 'U', 'D' });
            c.Cp[i] = k < 0 ? -1 : Array.IndexOf(CornerNames, x.Substring(k) + x.Substring(0, k));
            c.Co[i] = k;
            if (c.Cp[i] < 0)
            {
                throw new ArgumentException($"No such corner: {x}");
            }
        }
        if (c.Ep.Distinct().Count() != 12 || c.Cp.Distinct().Count() != 8)
        {
            throw new ArgumentException("A piece appears twice.");
        }
        if (c.Co.Sum() % 3 != 0)
        {
            throw new ArgumentException("A corner is twisted.");
        }
        if (c.Eo.Sum() % 2 != 0)
        {
            throw new ArgumentException("An edge is flipped.");
        }
        if (Parity(c.Ep) != Parity(c.Cp))
        {
            throw new ArgumentException("Two pieces are swapped.");
        }
        return c;
    }

    static int Parity(int[] p)
    {
        int n = 0;
        for (int i = 0; i < p.Length; i++)
        {
            for (int j = i + 1; j < p.Length; j++)
            {
                n += p[i] > p[j] ? 1 : 0;
            }
        }
        return n % 2;
    }

    // The 18 face turns as cubie cubes; move m = face * 3 + (quarter turns - 1), faces in the order URFDLB.
    static readonly Cube[] Moves = BuildMoves();

    static Cube[] BuildMoves()
    {
        var clockwise = new[]
        {
            new Cube { Cp = new[] { 1, 2, 3, 0, 4, 5, 6, 7 }, Ep = new[] { 1, 2, 3, 0, 4, 5, 6, 7, 8, 9, 10, 11 } }, // U
            new Cube { Cp = new[] { 4, 0, 2, 3, 7, 5, 6, 1 }, Co = new[] { 1, 2, 0, 0, 2, 0, 0, 1 },
                       Ep = new[] { 0, 8, 2, 3, 4, 10, 6, 7, 5, 9, 1, 11 } }, // R
            new Cube { Cp = new[] { 3, 1, 2, 5, 0, 4, 6, 7 }, Co = new[] { 2, 0, 0, 1, 1, 2, 0, 0 },
                       Ep = new[] { 9, 1, 2, 3, 8, 5, 6, 7, 0, 4, 10, 11 }, Eo = new[] { 1, 0, 0, 0, 1, 0, 0, 0, 1, 1, 0, 0 } }, // F
            new Cube { Cp = new[] { 0, 1, 2, 3, 5, 6, 7, 4 }, Ep = new[] { 0, 1, 2, 3, 7, 4, 5, 6, 8, 9, 10, 11 } }, // D
            new Cube { Cp = new[] { 0, 1, 6, 2, 4, 3, 5, 7 }, Co = new[] { 0, 0, 1, 2, 0, 1, 2, 0 },
                       Ep = new[] { 0, 1, 2, 11, 4, 5, 6, 9, 8, 3, 10, 7 } }, // L
            new Cube { Cp = new[] { 0, 7, 1, 3, 4, 5, 2, 6 }, Co = new[] { 0, 1, 2, 0, 0, 0, 1, 2 },
                       Ep = new[] { 0, 1, 10, 3, 4, 5, 11, 7, 8, 9, 6, 2 }, Eo = new[] { 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 1 } }, // B
        };
        var all = new Cube[18];
        for (int m = 0; m < 18; m++)
        {
            all[m] = m % 3 == 0 ? clockwise[m / 3] : all[m - 1].Mul(clockwise[m / 3]);
        }
        return all;
    }

    // ----- coordinates -----

    static int Binomial(int n, int k)
    {
        if (k > n)
        {
            return 0;
        }
        int r = 1;
        for (int i = 1; i <= k; i++)
        {
            r = r * (n - k + i) / i;
        }
        return r;
    }

    static int GetOrientation(int[] o, int b)
    {
        int x = 0;
        for (int i = 0; i < o.Length - 1; i++)
        {
            x = x * b + o[i];
        }
        return x;
    }

    static void SetOrientation(int[] o, int x, int b)
    {
        int sum = 0;
        for (int i = o.Length - 2; i >= 0; i--, x /= b)
        {
            o[i] = x % b;
            sum += o[i];
        }
        o[^1] = (b - sum % b) % b;
    }

    /// <summary>Which 4 places hold the slice edges FR FL BR BL (0..494; 494 when solved).</summary>
    static int GetSlice(int[] ep)
    {
        int r = 0, k = 0;
        for (int i = 0; i < 12; i++)
        {
            if (ep[i] >= 8)
            {
                r += Binomial(i, ++k);
            }
        }
        return r;
    }

    static void SetSlice(int[] ep, int r)
    {
        int other = 0, slice = 8, k = 4;
        for (int i = 11; i >= 0; i--)
        {
            if (k > 0 && r >= Binomial(i, k))
            {
                r -= Binomial(i, k--);
                ep[i] = slice++;
            }
            else
            {
                ep[i] = other++;
            }
        }
    }

    /// <summary>Rank of the order of p[offset..offset+n) (0 when increasing).</summary>
    static int Rank(int[] p, int offset, int n)
    {
        int r = 0;
        for (int i = 0; i < n; i++)
        {
            int smaller = 0;
            for (int j = i + 1; j < n; j++)
            {
                smaller += p[offset + j] < p[offset + i] ? 1 : 0;
            }
            r = r * (n - i) + smaller;
        }
        return r;
    }

    static void Unrank(int[] p, int offset, int n, int r, int add)
    {
        var digits = new int[n];
        for (int i = n - 1; i >= 0; i--)
        {
            digits[i] = r % (n - i);
            r /= n - i;
        }
        var free = Enumerable.Range(0, n).ToList();
        for (int i = 0; i < n; i++)
        {
            p[offset + i] = free[digits[i]] + add;
            free.RemoveAt(digits[i]);
        }
    }

    // ----- tables, built once on first use (the type initializer runs once, thread-safely) -----

    static readonly int[] Phase2Moves = { 0, 1, 2, 9, 10, 11, 4, 7, 13, 16 }; // U1 U2 U3 D1 D2 D3 R2 F2 L2 B2
    const int SolvedSlice = 494;

    static class Tables
    {
        // Move tables. Phase 1: corner twists, edge flips, places of the 4 slice edges (all 18 moves).
        // Phase 2: order of the corners, of the 8 U/D edges and of the 4 slice edges (the 10 phase 2 moves).
        public static readonly int[] Twist = Build(2187, 18, true, (p, o, x) => SetOrientation(o, x, 3), (p, o) => GetOrientation(o, 3));
        public static readonly int[] Flip = Build(2048, 18, false, (p, o, x) => SetOrientation(o, x, 2), (p, o) => GetOrientation(o, 2));
        public static readonly int[] Slice = Build(495, 18, false, (p, o, x) => SetSlice(p, x), (p, o) => GetSlice(p));
        public static readonly int[] Corners = Build(40320, 10, true, (p, o, x) => Unrank(p, 0, 8, x, 0), (p, o) => Rank(p, 0, 8));
        public static readonly int[] UDEdges = Build(40320, 10, false, (p, o, x) => Unrank(p, 0, 8, x, 0), (p, o) => Rank(p, 0, 8));
        public static readonly int[] SliceEdges = Build(24, 10, false, (p, o, x) => Unrank(p, 8, 4, x, 8), (p, o) => Rank(p, 8, 4));

        // Pruning tables: the moves still needed to finish the phase, by pairs of coordinates.
        public static readonly sbyte[] TwistSlice = Prune(Twist, Slice, 495, 18, SolvedSlice);
        public static readonly sbyte[] FlipSlice = Prune(Flip, Slice, 495, 18, SolvedSlice);
        public static readonly sbyte[] CornersSlice = Prune(Corners, SliceEdges, 24, 10, 0);
        public static readonly sbyte[] EdgesSlice = Prune(UDEdges, SliceEdges, 24, 10, 0);

        /// <summary>Move table of a corner or edge coordinate (set/get act on the permutation and orientation):
        /// entry x * nm + k is the coordinate after move k (of all 18, or of the 10 phase 2 moves).</summary>
        static int[] Build(int n, int nm, bool corners, Action<int[], int[], int> set, Func<int[], int[], int> get)
        {
            int size = corners ? 8 : 12, mod = corners ? 3 : 2;
            int[] p = new int[size], o = new int[size], p2 = new int[size], o2 = new int[size], t = new int[n * nm];
            for (int x = 0; x < n; x++)
            {
                for (int i = 0; i < size; i++)
                {
                    p[i] = i;
                    o[i] = 0;
                }
                set(p, o, x);
                for (int k = 0; k < nm; k++)
                {
                    var m = Moves[nm == 18 ? k : Phase2Moves[k]];
                    int[] mp = corners ? m.Cp : m.Ep, mo = corners ? m.Co : m.Eo;
                    for (int i = 0; i < size; i++)
                    {
                        p2[i] = p[mp[i]];
                        o2[i] = (o[mp[i]] + mo[i]) % mod;
                    }
                    t[x * nm + k] = get(p2, o2);
                }
            }
            return t;
        }

        /// <summary>Breadth-first distances to the goal (a = 0, b = goalB) over pairs (a, b), index a * nb + b.</summary>
        static sbyte[] Prune(int[] ma, int[] mb, int nb, int nm, int goalB)
        {
            int n = ma.Length / nm * nb, head = 0, tail = 0;
            var d = new sbyte[n];
            var queue = new int[n];
            Array.Fill(d, (sbyte)-1);
            d[goalB] = 0;
            queue[tail++] = goalB;
            while (head < tail)
            {
                int x = queue[head++], a = x / nb, b = x % nb;
                for (int k = 0; k < nm; k++)
                {
                    int y = ma[a * nm + k] * nb + mb[b * nm + k];
                    if (d[y] < 0)
                    {
                        d[y] = (sbyte)(d[x] + 1);
                        queue[tail++] = y;
                    }
                }
            }
            return d;
        }
    }

    // ----- two-phase search -----

    sealed class Search
    {
        readonly Cube start;
        readonly int[] path = new int[MaxLength + 1];
        readonly Stopwatch clock = new Stopwatch();
        int maxLength = MaxLength, nodes;
        int[] best;

        public Search(Cube start) => this.start = start;

        public int[] Run()
        {
            int twist = GetOrientation(start.Co, 3), flip = GetOrientation(start.Eo, 2), slice = GetSlice(start.Ep);
            int h = Math.Max(Tables.TwistSlice[twist * 495 + slice], Tables.FlipSlice[flip * 495 + slice]);
            clock.Start();
            // Deepen phase 1; each phase 1 solution is completed by a phase 2 search that must beat the best so far.
            for (int depth = h; depth <= maxLength && !Phase1(twist, flip, slice, 0, depth); depth++)
            {
            }
            return best ?? throw new InvalidOperationException("No solution found.");
        }

        bool Done() => best != null && (best.Length <= GoodLength || clock.ElapsedMilliseconds > TimeBudgetMs);

        // Skip a move on the same face as the previous one, and allow opposite faces in one order only.
        bool Redundant(int n, int m) => n > 0 && (m / 3 == path[n - 1] / 3 || m / 3 == path[n - 1] / 3 - 3);

        bool Phase1(int twist, int flip, int slice, int n, int togo)
        {
            if (togo == 0)
            {
                // A phase 1 ending in a phase 2 move was already tried one move shorter.
                int last = n > 0 ? path[n - 1] : -1;
                return (last < 0 || (last / 3 % 3 != 0 && last % 3 != 1)) && StartPhase2(n);
            }
            if ((++nodes & 4095) == 0 && Done())
            {
                return true;
            }
            for (int m = 0; m < 18; m++)
            {
                if (Redundant(n, m))
                {
                    continue;
                }
                int t = Tables.Twist[twist * 18 + m], f = Tables.Flip[flip * 18 + m], s = Tables.Slice[slice * 18 + m];
                if (Math.Max(Tables.TwistSlice[t * 495 + s], Tables.FlipSlice[f * 495 + s]) < togo)
                {
                    path[n] = m;
                    if (Phase1(t, f, s, n + 1, togo - 1))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        bool StartPhase2(int n)
        {
            var c = start;
            for (int i = 0; i < n; i++)
            {
                c = c.Mul(Moves[path[i]]);
            }
            int corners = Rank(c.Cp, 0, 8), edges = Rank(c.Ep, 0, 8), slice = Rank(c.Ep, 8, 4);
            int h = Math.Max(Tables.CornersSlice[corners * 24 + slice], Tables.EdgesSlice[edges * 24 + slice]);
            for (int depth = h; n + depth <= maxLength; depth++)
            {
                if (Phase2(corners, edges, slice, n, depth))
                {
                    best = path.Take(n + depth).ToArray();
                    maxLength = best.Length - 1;
                    break;
                }
            }
            return Done();
        }

        bool Phase2(int corners, int edges, int slice, int n, int togo)
        {
            if (togo == 0)
            {
                return true;
            }
            for (int k = 0; k < 10; k++)
            {
                if (Redundant(n, Phase2Moves[k]))
                {
                    continue;
                }
                int c = Tables.Corners[corners * 10 + k], e = Tables.UDEdges[edges * 10 + k], s = Tables.SliceEdges[slice * 10 + k];
                if (Math.Max(Tables.CornersSlice[c * 24 + s], Tables.EdgesSlice[e * 24 + s]) < togo)
                {
                    path[n] = Phase2Moves[k];
                    if (Phase2(c, e, s, n + 1, togo - 1))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
