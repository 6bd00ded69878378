using System;
using System.Linq;
using LizardChessLib;
using Microsoft.FSharp.Collections;
using Xunit;

namespace LizardChess.Tests
{
    /// <summary>
    /// Repertoire tests: the lines asked, the judging of a move, the options and the kept results.
    /// Files go to the data folder under the test process's HOME.
    /// </summary>
    [Collection("data")]
    public class TstTests
    {
        static readonly string[] Four = { "e2e4 e7e5 g1f3", "e2e4 c7c5 g1f3", "d2d4 d7d5 c2c4", "c2c4 e7e5 b1c3" };

        /// <summary>The position after a line of UCI moves.</summary>
        static posn Play(string line)
        {
            posn p = Posn.st();
            foreach (string s in line.Split(' ')) p = Posn.DoMove(Posn.fromUci(s, p), p);
            return p;
        }

        /// <summary>A line written back in UCI moves.</summary>
        static string Uci(posn p) => string.Join(" ", p.Mhst.Reverse().Select(m => Posn.toUci(m)));

        /// <summary>Saves a variation of these lines under a new name and returns the name.</summary>
        static string Save(bool isw, params string[] lines)
        {
            varn v = Varn.cur("tst" + Guid.NewGuid().ToString("N").Substring(0, 8), isw);
            foreach (string l in lines) v = Varn.add(v, Play(l));
            Varn.save(v);
            return v.name;
        }

        [Fact]
        public void RandomTestTakesCountLinesInRandomOrder()
        {
            string nm = Save(true, Four);
            string[] grid = Varn.load(nm, true).brchs.Select(Uci).ToArray();
            string[] got = Tst.lines(true, nm, true, 3, new Random(1)).Select(Uci).ToArray();
            Assert.Equal(3, got.Length);
            Assert.Equal(3, got.Distinct().Count());
            Assert.All(got, l => Assert.Contains(l, grid));
            // Some seed gives an order other than the grid's.
            Assert.Contains(Enumerable.Range(0, 20), s => !Tst.lines(true, nm, true, 4, new Random(s)).Select(Uci).SequenceEqual(grid));
        }

        [Fact]
        public void LinearTestTakesEveryLineInGridOrder()
        {
            string nm = Save(false, "e2e4 c7c5", "d2d4 g8f6", "e2e4 e7e6");
            Assert.Equal(Varn.load(nm, false).brchs.Select(Uci), Tst.lines(false, nm, false, 1, new Random(1)).Select(Uci));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ResultKeptAndReadBack(bool isrnd)
        {
            int mine = Tst.results(isrnd).Length, other = Tst.results(!isrnd).Length;
            Tst.addResult(isrnd, false, "My Sicilian", 3, 7, 2);
            string[][] res = Tst.results(isrnd);
            Assert.Equal(mine + 1, res.Length);
            Assert.Equal(new[] { "Black", "My Sicilian", "3", "7", "2" }, res.Last().Skip(1));
            Assert.True(DateTime.TryParse(res.Last()[0], out _));
            Assert.Equal(other, Tst.results(!isrnd).Length);
        }

        [Fact]
        public void OptionsSavedAndFollowedByNextTest()
        {
            string nm = Save(true, Four);
            Tst.saveOpts(2);
            Assert.Equal(2, Tst.loadOpts());
            Assert.Equal(2, Tst.lines(true, nm, true, Tst.loadOpts(), new Random()).Length);
            Tst.saveOpts(10);
        }

        [Fact]
        public void MoveJudgedAgainstTheLine()
        {
            posn line = Play("e2e4 e7e5 g2g4 d7d5 g4g5 d5d4 g5g6 d4d3 g6h7 d3c2 h7g8q");
            move[] mvs = Tst.moves(line);
            // The line's moves in playing order, the last one ending the line.
            Assert.Equal("e2e4", Posn.toUci(mvs[0]));
            Assert.Equal("h7g8q", Posn.toUci(mvs.Last()));
            posn p = Posn.DoMoves(ListModule.OfSeq(mvs.Take(10)), Posn.st());
            move[] legal = Posn.allMoves(p).ToArray();
            Assert.True(Tst.isRight(legal.Single(m => Posn.toUci(m) == "h7g8q"), mvs[10]));
            // Another square, or another promotion piece on the same square, is wrong.
            Assert.False(Tst.isRight(legal.Single(m => Posn.toUci(m) == "h7g8n"), mvs[10]));
            Assert.False(Tst.isRight(legal.Single(m => Posn.toUci(m) == "b1c3"), mvs[10]));
        }

        [Fact]
        public void AllCoversEveryVariationOfTheSide()
        {
            Save(true, "g1f3 d7d5");
            Save(false, "b2b3 e7e5");
            string[] every = Varn.wvars().SelectMany(n => Varn.load(n, true).brchs).Select(Uci).OrderBy(s => s).ToArray();
            Assert.Contains("g1f3 d7d5", every);
            Assert.DoesNotContain("b2b3 e7e5", every);
            Assert.Equal(every, Tst.lines(true, "<All>", true, 1000, new Random(3)).Select(Uci).OrderBy(s => s));
            // A count beyond the lines takes each line once.
            Assert.Equal(every.Length, Tst.lines(true, "<All>", true, every.Length + 5, new Random(3)).Length);
        }
    }
}
