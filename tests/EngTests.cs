/*
 * Checks engine settings, the list of engine files and the line store against literal stockfish
 * output. A line store is a dictionary keyed by a string of the first moves of a line; procbm
 * files an answer there, and getanls, alreadyDone, extlin, extall and strmvl2bms read it back.
 * Settings, engine files and the saved store live under Eng.efold, which the other classes in the
 * "data" collection also use. Because they share that collection, xUnit runs them one after
 * another rather than in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LizardChessLib;
using Xunit;

namespace LizardChess.Tests
{
    /// <summary>
    /// Engine settings and the line store, fed with literal stockfish output.
    /// </summary>
    [Collection("data")]
    public class EngTests
    {
        /// <summary>
        /// Tests change depth, score or principal variation with Replace. Read back, this line
        /// gives depth 12, score 35, best move Nf3 and reply Nc6 (the second pv move).
        /// </summary>
        const string Info = "info depth 12 seldepth 17 multipv 1 score cp 35 nodes 24519 nps 817300 hashfull 7 tbhits 0 time 30 pv g1f3 b8c6 f1b5 a7a6";

        /// <summary>A store holding stockfish's answer after 1.e4 e5 at the given depth.</summary>
        static Dictionary<string, string> Store(int depth = 12)
        {
            var ls = new Dictionary<string, string>();
            // A count of 2 keys the answer on "e2e4 e7e5", the position in which g1f3 is the best
            // move.
            Eng.procbm(ls, "e2e4 e7e5 g1f3", 2, "g1f3", "bestmove g1f3 ponder b8c6", Info.Replace("depth 12", "depth " + depth));
            return ls;
        }

        [Fact]
        public void SettingsDefaultsAndRoundTrip()
        {
            // With no settings file, loadSettings falls back to the first listed engine (or ""),
            // depths 12 and 18, and no log.
            File.Delete(Path.Combine(Eng.efold, "settings.txt"));
            eng d = Eng.loadSettings();
            Assert.Equal(Eng.engines().FirstOrDefault() ?? "", d.engine);
            Assert.Equal(12, d.mindepth);
            Assert.Equal(18, d.maxdepth);
            Assert.False(d.log);
            // The settings are engine name, min depth, max depth and log flag, all as strings; "T"
            // reads back as true.
            Eng.saveSettings(new[] { "stockfish", "14", "22", "T" });
            eng s = Eng.loadSettings();
            Assert.Equal(new eng("stockfish", 14, 22, true), s);
            // OK with no engine in the list keeps the depths and the log, with no engine.
            foreach (string x in Directory.GetFiles(Eng.efold, "*.exe")) File.Delete(x);
            // OKButton_Click is private, so reflection calls it with the form as sender. This runs
            // after every .exe in the engine folder has been deleted.
            using (var o = new frmEngOpts())
                o.GetType().GetMethod("OKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });
            Assert.Equal(new eng("", 14, 22, true), Eng.loadSettings());
        }

        [Fact]
        public void EnginesListsExeFilesWithoutExtension()
        {
            // A random prefix keeps these files apart from real engines, and the filter at the
            // assertion looks only at them.
            string n = "e" + Guid.NewGuid().ToString("N").Substring(0, 8);
            foreach (string f in new[] { n + "b.exe", n + "a.exe", n + "c.txt" }) File.WriteAllText(Path.Combine(Eng.efold, f), "");
            string[] e = Eng.engines();
            // The .txt file is left out and the extension is dropped. Names come back sorted: "a"
            // first, although "b" was written first.
            Assert.Equal(new[] { n + "a", n + "b" }, e.Where(x => x.StartsWith(n)));
            foreach (string f in Directory.GetFiles(Eng.efold, n + "*")) File.Delete(f);
        }

        [Fact]
        public void LineStoreRoundTrip()
        {
            var ls = Store();
            // A count of 0 gives the empty key, which stands for the start position.
            Eng.procbm(ls, "e2e4", 0, "e2e4", "bestmove e2e4 ponder e7e5", Info.Replace("pv g1f3 b8c6", "pv e2e4 e7e5"));
            Eng.saveLineStore(ls);
            // Both sides are ordered by key, because the dictionary's enumeration order need not
            // match after a load.
            Assert.Equal(ls.OrderBy(kv => kv.Key), Eng.loadLineStore().OrderBy(kv => kv.Key));
            Assert.Equal(new[] { "", "e2e4 e7e5" }, ls.Keys.OrderBy(k => k));
        }

        [Fact]
        public void StockfishAnswerReadBackByGetanls()
        {
            varn v = VarnTests.V(true, "e2e4 e7e5", "d2d4");
            // getanls returns one enganl per line of the variation. The first line, "e2e4 e7e5",
            // finds the Store entry; d2d4 finds none.
            enganl[] a = Eng.getanls(Store(), v);
            Assert.Equal(new enganl(12, 35, "Nf3", "Nc6"), a[0]);
            // No analysis for a line.
            Assert.Equal(new enganl(0, 0, "", ""), a[1]);
        }

        [Theory]
        [InlineData("bestmove d7d5 ponder c2c4", "score cp -48 nodes 9000 time 8 pv d7d5 g1f3", -48, "c4")]
        [InlineData("bestmove d7d5", "score mate 3 nodes 9000 time 8 pv d7d5 c2c4 e7e6", 29995, "c4")]
        [InlineData("bestmove d7d5", "score mate -2 nodes 9000 time 8 pv d7d5 c2c4", -29996, "c4")]
        [InlineData("bestmove d7d5", "score cp -20 nodes 20 time 1 pv d7d5", -20, "")]
        public void ScoreAndReplyParsed(string last, string info, int scr, string reply)
        {
            var ls = new Dictionary<string, string>();
            // In the first case the ponder move c2c4 supplies the reply, even though the pv's
            // second move is g1f3. Without ponder, the reply comes from the pv's second move, or
            // is "" when the pv has one move. Mate 3 reads as 29995 and mate -2 as -29996.
            Eng.procbm(ls, "d2d4", 1, "d7d5", last, "info depth 9 seldepth 12 multipv 1 " + info);
            Assert.Equal(new enganl(9, scr, "d5", reply), Eng.getanls(ls, VarnTests.V(false, "d2d4"))[0]);
        }

        [Fact]
        public void DeeperAnswerKeptAndAlreadyDone()
        {
            var ls = Store(14);
            string k = Eng.str2str("e2e4 e7e5 g1f3", 2);
            // This depth-12 answer is shallower than the stored depth-14 one, so Nf3 stays.
            Eng.procbm(ls, "e2e4 e7e5 g1f3", 2, "f1c4", "bestmove f1c4 ponder g8f6", Info);
            Assert.Equal("Nf3", Eng.getanls(ls, VarnTests.V(true, "e2e4 e7e5"))[0].bmPGN);
            // alreadyDone holds for any asked depth up to the stored 14. A key that is not in the
            // store gives false.
            Assert.True(Eng.alreadyDone(ls, k, 14));
            Assert.True(Eng.alreadyDone(ls, k, 13));
            Assert.False(Eng.alreadyDone(ls, k, 15));
            Assert.False(Eng.alreadyDone(ls, "d2d4", 1));
            // An answer of equal depth replaces the stored one.
            Eng.procbm(ls, "e2e4 e7e5 g1f3", 2, "f1c4", "bestmove f1c4 ponder g8f6", Info.Replace("depth 12", "depth 14"));
            Assert.Equal("Bc4", Eng.getanls(ls, VarnTests.V(true, "e2e4 e7e5"))[0].bmPGN);
        }

        [Fact]
        public void Str2MvsTakesFirstMoves()
        {
            // str2mvs and str2str take only the first n moves; n = 0 gives an empty array or "".
            Assert.Equal(new[] { "e2e4", "e7e5" }, Eng.str2mvs("e2e4 e7e5 g1f3", 2));
            Assert.Empty(Eng.str2mvs("e2e4 e7e5", 0));
            Assert.Equal("", Eng.str2str("e2e4", 0));
        }

        [Fact]
        public void ExtlinAddsBestMoveAndReply()
        {
            varn v = VarnTests.V(true, "d2d4", "e2e4 e7e5");
            enganl[] a = Eng.getanls(Store(), v);
            // Line index 1 ("e2e4 e7e5") gets the best move and the reply from its analysis
            // appended. Line index 0 ("d2d4") has no analysis in Store.
            Assert.Equal(new[] { "d2d4", "e2e4 e7e5 g1f3 b8c6" }, Varn.cur2txt(Eng.extlin(v, a, 1)));
            // A line without analysis stays as it is.
            Assert.Same(v, Eng.extlin(v, a, 0));
        }

        [Fact]
        public void ExtallExtendsEveryAnalysedLine()
        {
            var ls = Store();
            Eng.procbm(ls, "d2d4", 1, "d7d5", "bestmove d7d5 ponder c2c4", Info.Replace("pv g1f3 b8c6", "pv d7d5 c2c4"));
            varn v = VarnTests.V(true, "d2d4", "c2c4", "e2e4 e7e5");
            // c2c4 has no stored answer and is left unextended.
            Assert.Equal(new[] { "d2d4 d7d5 c2c4", "c2c4", "e2e4 e7e5 g1f3 b8c6" }, Varn.cur2txt(Eng.extall(v, Eng.getanls(ls, v))));
        }

        [Fact]
        public void Strmvl2BmsListsDifferingBestMoves()
        {
            var ls = Store();
            Eng.procbm(ls, "e2e4", 0, "d2d4", "bestmove d2d4 ponder d7d5", Info.Replace("pv g1f3 b8c6", "pv d2d4 d7d5"));
            Eng.procbm(ls, "e2e4", 1, "e7e5", "bestmove e7e5 ponder g1f3", Info.Replace("cp 35", "cp -30").Replace("pv g1f3 b8c6", "pv e7e5 g1f3"));
            Eng.procbm(ls, "e2e4 e7e5 g1f3 g8f6", 3, "b8c6", "bestmove b8c6 ponder f1b5", Info.Replace("cp 35", "cp -41").Replace("pv g1f3 b8c6", "pv b8c6 f1b5"));
            string line = "e2e4 e7e5 f1c4 g8f6";
            // strmvl2bms walks the line's plies and lists only those where the stored best move
            // differs from the move played. For this line, the empty key (d2d4 vs e2e4) gives
            // 1.d4, "e2e4" agrees and is skipped, and "e2e4 e7e5" (Nf3 vs Bc4) gives 2.Nf3.
            engbm[] b = Eng.strmvl2bms(ls, line, VarnTests.Play(line));
            Assert.Equal(new[] { new engbm(1, true, "1.d4", 35), new engbm(2, true, "2.Nf3", 35) }, b);
            // Here ply 3 agrees with Nf3. Ply 4 compares the stored b8c6 with g8f6 and gives the
            // Black entry 2...Nc6 at -41.
            b = Eng.strmvl2bms(ls, "e2e4 e7e5 g1f3 g8f6", VarnTests.Play("e2e4 e7e5 g1f3 g8f6"));
            Assert.Equal(new[] { new engbm(1, true, "1.d4", 35), new engbm(2, false, "2...Nc6", -41) }, b);
        }
    }
}
