/*
 * Checks Varn, a named repertoire for one side held as a list of positions (brchs), one per line.
 * add merges a new line into that list, lines lays it out as a grid of SAN, and cur2txt gives each
 * line as UCI text. save, load, saveas and delete work on text files under the application data
 * folder. Names built from a Guid keep one run's files apart from another's.
 */
using System;
using System.IO;
using System.Linq;
using LizardChessLib;
using Xunit;

namespace LizardChess.Tests
{
    /// <summary>
    /// The variation store. Files go to the data folder under the test process's HOME.
    /// </summary>
    [Collection("data")]
    public class VarnTests
    {
        /// <summary>The position after a line of UCI moves.</summary>
        internal static posn Play(string line)
        {
            posn p = Posn.st();
            // fromUci is given the current position, so each move must be legal where it is
            // played.
            foreach (string s in line.Split(' ')) p = Posn.DoMove(Posn.fromUci(s, p), p);
            return p;
        }

        /// <summary>A variation with a unique name made by adding the lines in order.</summary>
        internal static varn V(bool isw, params string[] lines)
        {
            // The variation is only built here, not saved. Tests that need a file call Varn.save
            // themselves.
            varn v = Varn.cur("t" + Guid.NewGuid().ToString("N").Substring(0, 10), isw);
            foreach (string l in lines) v = Varn.add(v, Play(l));
            return v;
        }

        [Fact]
        public void NewVariationIsEmpty()
        {
            varn v = Varn.cur("x", false);
            Assert.Equal("x", v.name);
            Assert.False(v.isw);
            Assert.Empty(v.brchs);
            Assert.Empty(Varn.lines(v));
            Assert.Empty(Varn.cur2txt(v));
        }

        [Fact]
        public void AddNewLineThenExtendIt()
        {
            // The longer line starts with the held line and replaces it, so one line remains.
            varn v = V(true, "e2e4 e7e5", "e2e4 e7e5 g1f3");
            Assert.Equal(new[] { "e2e4 e7e5 g1f3" }, Varn.cur2txt(v));
        }

        [Fact]
        public void AddBranches()
        {
            varn v = V(true, "e2e4 e7e5 g1f3", "d2d4 d7d5 c2c4", "e2e4 c7c5 g1f3");
            // Lines sharing first moves stand together, after the one sharing the most.
            Assert.Equal(new[] { "e2e4 e7e5 g1f3", "e2e4 c7c5 g1f3", "d2d4 d7d5 c2c4" }, Varn.cur2txt(v));
            // This line extends "e2e4 e7e5 g1f3", while f1c4 branches after e5 and is placed right
            // after it, ahead of the Sicilian line.
            v = Varn.add(v, Play("e2e4 e7e5 g1f3 b8c6 f1b5"));
            v = Varn.add(v, Play("e2e4 e7e5 f1c4"));
            Assert.Equal(new[] { "e2e4 e7e5 g1f3 b8c6 f1b5", "e2e4 e7e5 f1c4", "e2e4 c7c5 g1f3", "d2d4 d7d5 c2c4" }, Varn.cur2txt(v));
            // A line already held (whole or as the start of a line) leaves the variation alone.
            Assert.Same(v, Varn.add(v, Play("e2e4 c7c5 g1f3")));
            // Assert.Same shows that add returns the very same object when the line adds nothing.
            Assert.Same(v, Varn.add(v, Play("e2e4 e7e5 g1f3")));
            // Promotions to different pieces are different moves on the same squares.
            posn p = Play("h2h4 g7g5 h4g5 g8f6 g5g6 f6e4 g6g7 e4f2 g7h8q");
            varn w = Varn.add(Varn.add(Varn.cur("p", true), p), Play("h2h4 g7g5 h4g5 g8f6 g5g6 f6e4 g6g7 e4f2 g7h8n"));
            Assert.Equal(new[] { "h2h4 g7g5 h4g5 g8f6 g5g6 f6e4 g6g7 e4f2 g7h8q", "h2h4 g7g5 h4g5 g8f6 g5g6 f6e4 g6g7 e4f2 g7h8n" }, Varn.cur2txt(w));
        }

        [Fact]
        public void LinesGridMatchesArrMlist()
        {
            varn v = V(true, "e2e4 e7e5 g1f3 b8c6 f1c4 g8f6 e1g1", "d2d4 d7d5");
            string[][] g = Varn.lines(v);
            // The longest line has 7 plies, so there are 4 move-number rows. Each line takes two
            // columns (White, Black), so 2 lines give 4 columns.
            Assert.Equal(4, g.Length);
            Assert.All(g, r => Assert.Equal(4, r.Length));
            for (int l = 0; l < 2; l++)
            {
                string[][] a = Posn.ArrMlist(v.brchs[l]);
                for (int r = 0; r < g.Length; r++)
                {
                    // Cells past the end of a shorter line are "".
                    Assert.Equal(r < a.Length ? a[r][0] : "", g[r][2 * l]);
                    Assert.Equal(r < a.Length ? a[r][1] : "", g[r][2 * l + 1]);
                }
            }
            Assert.Equal(new[] { "O-O", "", "", "" }, g[3]);
        }

        [Fact]
        public void MvlGivesFirstMovesOfLine()
        {
            varn v = V(true, "e2e4 e7e5 g1f3", "d2d4 d7d5 c2c4");
            // The result holds the first two plies of line index 1, which replay to the same
            // squares as d2d4 d7d5.
            var m = Varn.mvl(v, 1, 1);
            Assert.Equal(new[] { "d2d4", "d7d5" }, m.Select(Posn.toUci));
            Assert.Equal(Play("d2d4 d7d5").Sqs, Posn.DoMoves(m, Posn.st()).Sqs);
        }

        [Fact]
        public void DelRemovesLine()
        {
            // del removes by index, here the second line.
            varn v = Varn.del(V(true, "e2e4 e7e5 g1f3", "d2d4 d7d5 c2c4", "c2c4"), 1);
            Assert.Equal(new[] { "e2e4 e7e5 g1f3", "c2c4" }, Varn.cur2txt(v));
        }

        [Fact]
        public void Psn2PgnWritesMoveText()
        {
            Assert.Equal("1. e4 e5 2. Nf3 Nc6 3. Bb5", Varn.psn2pgn(Play("e2e4 e7e5 g1f3 b8c6 f1b5")));
        }

        [Fact]
        public void SaveLoadRoundTrip()
        {
            varn v = V(true, "e2e4 e7e5 g1f3 b8c6", "e2e4 c7c5", "d2d4 d7d5 c2c4");
            Assert.Contains(v.name, Varn.save(v));
            // A White variation is saved as "<name>.txt" in LizardChess/White under the
            // application data folder, one UCI line per row as cur2txt gives it.
            string f = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LizardChess", "White", v.name + ".txt");
            Assert.Equal(Varn.cur2txt(v), File.ReadAllLines(f));
            Assert.Equal(Varn.cur2txt(v), Varn.loadtxt(v.name, true));
            varn l = Varn.load(v.name, true);
            Assert.Equal(v.name, l.name);
            Assert.True(l.isw);
            Assert.Equal(Varn.lines(v), Varn.lines(l));
            // Loaded lines are compared by their squares, since each load replays the moves anew.
            Assert.Equal(v.brchs.Select(b => b.Sqs), l.brchs.Select(b => b.Sqs));
        }

        [Fact]
        public void SaveAsSavesUnderNewName()
        {
            varn v = V(false, "e2e4 c7c5");
            string nm = v.name + "b";
            // saveas returns the variation under the new name and writes it as a Black file.
            varn s = Varn.saveas(v, nm);
            Assert.Equal(nm, s.name);
            Assert.Equal(new[] { "e2e4 c7c5" }, Varn.loadtxt(nm, false));
        }

        [Fact]
        public void DeleteRemovesSavedVariation()
        {
            varn v = V(true, "e2e4");
            Varn.save(v);
            Assert.Contains(v.name, Varn.wvars());
            Varn.delete(v.name, true);
            Assert.DoesNotContain(v.name, Varn.wvars());
        }

        [Fact]
        public void SavedNamesListedBySideAndSorted()
        {
            varn b = V(false, "e2e4 e7e5");
            Varn.save(b);
            // An empty variation is saved under the name plus "a", to check sorting and loading
            // with no lines.
            Varn.save(Varn.cur(b.name + "a", false));
            string[] bs = Varn.bvars();
            Assert.Contains(b.name, bs);
            Assert.DoesNotContain(b.name, Varn.wvars());
            // bvars lists only Black names, in ordinal order.
            Assert.Equal(bs.OrderBy(s => s, StringComparer.Ordinal), bs);
            // Ordinally, the name directly precedes the same name with "a" added.
            Assert.Equal(Array.IndexOf(bs, b.name) + 1, Array.IndexOf(bs, b.name + "a"));
            // An empty saved variation loads with no branches.
            Assert.Empty(Varn.load(b.name + "a", false).brchs);
        }
    }
}
