using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LizardChessLib;

namespace LizardChess
{
    /// <summary>
    /// Runs a UCI engine from the engines folder and passes what it says to a listener.
    /// When the listener is a Control, it is called on the Control's thread, and not before
    /// the Control has a handle (the form starts the engine in its constructor).
    /// </summary>
    public class UCIWrapper
    {
        IUCIListener listener;
        Control ctl;                // the listener as a Control, or null
        bool ready;                 // whether calls can be passed to ctl's thread yet
        volatile bool killed;       // after Kill the listener hears nothing more
        List<Action> pending = new List<Action>();     // calls held until ctl has a handle
        object logLock = new object();
        Process proc;
        eng settings;               // loaded once
        string lastMsg = "", lastMsg1 = "", prevMsg = "", answer = "";

        public UCIWrapper(IUCIListener listener)
        {
            this.listener = listener;
            ctl = listener as Control;
            if (ctl != null) {
                ready = ctl.IsHandleCreated;
                ctl.HandleCreated += ctl_HandleCreated;
            }
        }

        /// <summary>
        /// The saved engine settings.
        /// </summary>
        public eng Settings()
        {
            if (settings == null) settings = Eng.loadSettings();
            return settings;
        }

        /// <summary>
        /// Starts the engine and puts it into UCI mode.
        /// </summary>
        public void Start()
        {
            proc = new Process();
            proc.StartInfo = new ProcessStartInfo(Path.Combine(Eng.efold, Settings().engine + ".exe")) {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, CreateNoWindow = true };
            proc.EnableRaisingEvents = true;
            proc.OutputDataReceived += proc_OutputDataReceived;
            proc.Exited += proc_Exited;
            proc.Start();
            proc.StandardInput.AutoFlush = true;
            proc.BeginOutputReadLine();
            Send("uci");
            Send("isready");    // the engine reads its input in order, so later commands just wait
        }

        /// <summary>
        /// Asks the engine for the best move after the given moves from the start position.
        /// </summary>
        /// <param name="moves">the moves played, in UCI coordinates</param>
        /// <param name="depth">the depth to search to</param>
        public void ComputeAnswer(string[] moves, int depth)
        {
            Send("position startpos" + (moves.Length > 0 ? " moves " + string.Join(" ", moves) : ""));
            Send("go depth " + depth);
        }

        /// <summary>
        /// The best move of the last answer.
        /// </summary>
        public string Answer() { return answer; }

        /// <summary>
        /// The last line of the last answer (the bestmove line).
        /// </summary>
        public string LastMsg() { return lastMsg; }

        /// <summary>
        /// The line before the last line of the last answer (the final info line).
        /// </summary>
        public string LastMsg1() { return lastMsg1; }

        /// <summary>
        /// Asks the engine to end.
        /// </summary>
        public void Stop() { Send("quit"); }

        /// <summary>
        /// Ends the engine process if it is running; the listener hears nothing more.
        /// </summary>
        public void Kill()
        {
            killed = true;
            try {
                if (proc != null && !proc.HasExited) proc.Kill();
            } catch (InvalidOperationException) { }     // it ended meanwhile
        }

        void Send(string cmd)
        {
            Log("> " + cmd);
            lock (proc) proc.StandardInput.WriteLine(cmd);
        }

        void Log(string line)
        {
            if (Settings().log) {
                lock (logLock) File.AppendAllText(Path.Combine(Eng.efold, Settings().engine + ".log"), line + Environment.NewLine);
            }
        }

        void proc_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            string line = e.Data;
            if (line == null) return;       // end of output
            Log("< " + line);
            Post(() => listener.DataReceived(line));
            if (line.StartsWith("bestmove")) {
                lastMsg = line;
                lastMsg1 = prevMsg;
                answer = line.Split(' ')[1];
                Post(() => listener.Answer(true));
            }
            prevMsg = line;
        }

        void proc_Exited(object sender, EventArgs e)
        {
            proc.WaitForExit();     // lets the last output lines through first
            Post(listener.Exited);
        }

        /// <summary>
        /// Calls the listener: directly, or on the Control's thread once it has a handle;
        /// not after Kill (the form is closing).
        /// </summary>
        void Post(Action call)
        {
            Action guarded = () => { if (!killed) call(); };    // checked again when it runs
            if (ctl == null) {
                guarded();
                return;
            }
            lock (pending) {
                if (!ready) {
                    pending.Add(guarded);
                    return;
                }
            }
            if (!killed) ctl.BeginInvoke(guarded);
        }

        void ctl_HandleCreated(object sender, EventArgs e)
        {
            lock (pending) {
                ready = true;
                foreach (Action call in pending) ctl.BeginInvoke(call);
                pending.Clear();
            }
        }
    }   // UCIWrapper
}   // namespace
