using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LizardChess;
using LizardChessLib;
using Xunit;

namespace LizardChess.Tests
{
    /// <summary>
    /// UCIWrapper running the real stockfish (copied into the engines folder as stockfish.exe).
    /// </summary>
    public class UciTests
    {
        /// <summary>
        /// A form that does what frmEng does at its core: each answer goes into a line store.
        /// </summary>
        class Listener : Form, IUCIListener
        {
            public UCIWrapper w;
            public Dictionary<string, string> ls = new Dictionary<string, string>();
            public string line = "e2e4 e7e5 g1f3", lastLine;
            public ManualResetEvent answered = new ManualResetEvent(false), exited = new ManualResetEvent(false);
            public int answerThread;

            public void DataReceived(string l) { lastLine = l; }
            public void Exited() { exited.Set(); }
            public void Answer(bool processBM)
            {
                Eng.procbm(ls, line, 3, w.Answer(), w.LastMsg(), w.LastMsg1());
                answerThread = Thread.CurrentThread.ManagedThreadId;
                answered.Set();
            }
        }

        string log = Path.Combine(Eng.efold, "stockfish.log");

        public UciTests()
        {
            string exe = Path.Combine(Eng.efold, "stockfish.exe");
            if (!File.Exists(exe)) File.Copy("/usr/games/stockfish", exe);
            Eng.saveSettings(new[] { "stockfish", "1", "2", "T" });
            File.Delete(log);
        }

        /// <summary>
        /// Pumps the test thread's messages until h is set (at most 20 s).
        /// </summary>
        static void Wait(WaitHandle h)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!h.WaitOne(10)) {
                Application.DoEvents();
                Assert.True(DateTime.Now < end, "timed out");
            }
        }

        [Fact]
        public void AnswerLandsInLineStoreOnFormThread()
        {
            using (Listener f = new Listener()) {
                UCIWrapper w = new UCIWrapper(f);
                f.w = w;
                w.Start();
                w.ComputeAnswer(Eng.str2mvs(f.line, 3), 4);
                Thread.Sleep(1000);     // as in frmEng's constructor, the answer comes before the form has a handle
                Assert.False(f.answered.WaitOne(0));
                IntPtr h = f.Handle;
                Wait(f.answered);
                w.Kill();

                Assert.Equal(Thread.CurrentThread.ManagedThreadId, f.answerThread);
                Assert.Equal(f.lastLine, w.LastMsg());      // every line went to DataReceived first
                Assert.StartsWith("bestmove " + w.Answer(), w.LastMsg());
                Assert.StartsWith("info depth 4 ", w.LastMsg1());
                string key = Eng.str2str(f.line, 3);
                Assert.True(Eng.alreadyDone(f.ls, key, 4));     // kept only for a legal move
                Assert.False(Eng.alreadyDone(f.ls, key, 5));
                Assert.Contains(w.Answer(), f.ls[key]);
                string txt = File.ReadAllText(log);
                Assert.Contains("> position startpos moves e2e4 e7e5 g1f3", txt);
                Assert.Contains("> go depth 4", txt);
                Assert.Contains("< " + w.LastMsg(), txt);
            }
        }

        [Fact]
        public void StopEndsEngineAndKillNeverThrows()
        {
            using (Listener f = new Listener()) {
                IntPtr h = f.Handle;
                UCIWrapper w = new UCIWrapper(f);
                w.Kill();       // nothing started
                w = new UCIWrapper(f);
                w.Start();
                w.Stop();
                Wait(f.exited);
                w.Kill();       // already ended
                Assert.Equal("readyok", f.lastLine);
            }
        }
    }   // UciTests
}   // namespace
