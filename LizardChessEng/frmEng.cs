using System;
using System.Windows.Forms;
using System.Collections.Generic;
using LizardChessLib;

namespace LizardChess
{
    /// <summary>
    /// Runs an external engine in order to compute the anwers to variations.
    /// 
    /// Up to 4 parameters are expected:
    ///     Side - W or B
    ///     Name of variation
    ///     ALL - whether to process all lines or just the last move
    ///     optionally the line number to analyse
    /// </summary>
    public partial class frmEng : ComponentFactory.Krypton.Toolkit.KryptonForm, IUCIListener
    {
        UCIWrapper engine;
        string vnname;
        bool vnisw;
        bool doAll;
        string ln="";
        int mvct=-1;
        int lnnum=-1;
        int curdepth;        // current depth
        string[] vn;
        int lnct;            // line count
        Dictionary<string, string> linestore;   // to store known answer to lines

        public frmEng()
        {
            engine = new UCIWrapper(this);
            
            InitializeComponent();
            string[] args = Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the program path at index 0, so 4 or 5 entries means 3 or 4
            // user arguments: side, variation name, ALL flag and an optional line number.
            if (args.Length != 4 && args.Length != 5) {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("ERROR: need to pass arguments for whether white, name of variation and whether all or just last move and optionally the line number to analyse, e.g. W KingsIndian ALL");
                return;     // nothing we can do
            }
            Enable(false);    // disable until we are configured

            this.Text = "Analysis using " + engine.Settings().engine;
            curdepth = engine.Settings().mindepth;
            linestore =Eng.loadLineStore();        // use stored answers from prior runs

            vnname = args[2];
            vnisw = args[1] == "W";
            doAll = args[3].ToUpper() == "ALL";
            if (args.Length == 5) {  // fixed line analysis
                // This is a zero-based index into the loaded lines (see vn[lnnum] below). A
                // non-numeric value throws here.
                lnnum = Convert.ToInt32(args[4]);
            }
            vn = Varn.loadtxt(vnname, vnisw);   // load text of the variation

            if (lnnum != -1) {      // fixed line analysis
                // The index must be within the loaded lines. After this, vn holds one line and
                // lnct stays 0.
                vn = new[] { vn[lnnum] };     // get just this line
            }
                
            engine.Start();       // starts the engine running

            // set up analysing line 1 to the minimum depth
            ln = vn[lnct].Trim();
            msgLabel.Text = "Processing line " + (lnct + 1) + " of " + vn.Length + " for  variation " + vnname+ " to depth " + curdepth;
            string[] mvs = ln.Trim().Split(' ');
            // Example: "e4 e5 Nf3 Nc6" has 4 moves. With ALL it starts at min(3,5)=3 and Answer
            // then steps to 4. Otherwise it goes straight to 4. For a 10-move line, ALL starts at
            // 5.
            mvct = doAll ? Math.Min(mvs.Length - 1, 5) : mvs.Length;  // don't go beyond 5 as as many moves not supported

            // A stored answer at this depth skips the engine. Each stored position handled this
            // way adds one nested Answer call.
            if (Eng.alreadyDone(linestore, Eng.str2str(ln, mvct), curdepth)) {
                Answer(false);     // this counts as an answer - process it
            } else {
                engine.ComputeAnswer(Eng.str2mvs(ln, mvct), curdepth);    // start step - we always do at least one ply so can find an answer
            }
        }  // frmEng

        /// <summary>
        /// Called by UCI code whenever the process has something to say.
        /// This routine is asynchronous so we need to use Invoke to get it into the thread of the form.
        /// </summary>
        /// <param name="line">what the engine has to say</param>
        public void DataReceived(string line)
        {
            // Errors from the engine's callback thread are shown in a message box instead of
            // propagating.
            try {                                       // make sure never crash even in a nested thread
                SetInfo(line);                          // update
            } catch (Exception ex) {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                          // end trying to make sure never crash even in a nested thread
        }

        /// <summary>
        /// Called by UCI code when the engine is finished.
        /// </summary>
        public void Exited()
        {

            try {                                       // make sure never crash even in a nested thread
                SetInfo("Finished.");
                Enable(false);
            } catch (Exception ex) {
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                          // end trying to make sure never crash even in a nested thread
        }

        /// <summary>
        /// Called by the UCI code when we have the answer to the current position.
        /// </summary>
        /// <param name="processBM">whether to process the best move</param>
        public void Answer(bool processBM)
        {
            if (processBM) {            // we have just completed processing a depth so need to remember this
                // This must run before lnct and mvct move on below, so the result is recorded
                // against the position just analysed.
                Eng.procbm(linestore, ln, mvct, engine.Answer(), engine.LastMsg(), engine.LastMsg1());
            }
            string[] mvs;
            // for do all we always go into last if statement, for just last we always go in here
            if ((doAll == false || mvct == ln.Trim().Split(' ').Length)) { // next var  to do - this was the last move
                lnct++;
                // The value -1 tells the new-line branch to restart the count at min(n-1,5) rather
                // than adding 1.
                mvct = -1;     // get reset by next call to alreadydone below
            }
            if (lnct == vn.Length) {       // finished a whole round - need to increment depth
                // The store is written once per completed depth round, not after every answer.
                Eng.saveLineStore(linestore);
                // Depth starts at mindepth and rises by 1 per round. Processing stops only when it
                // equals maxdepth.
                if (curdepth == engine.Settings().maxdepth) {
                    engine.Stop();     // shutdown engine as finished everything
                    msgLabel.Text = "Finished processing variation " + vnname + " to depth " + curdepth;

                } else {      // go round whole variation again
                    // The round restarts at the first line using the next depth, so earlier lines
                    // are deepened as well.
                    lnct = 0;
                    curdepth++;
                    msgLabel.Text = "Processing line " + (lnct + 1) + " of " + vn.Length + " for  variation " + vnname + " to depth " + curdepth;
                    Clear();
                    ln = vn[lnct].Trim();
                    mvs = ln.Trim().Split(' ');
                    mvct = doAll ? Math.Min(mvs.Length - 1, 5) : mvs.Length;
                    if (Eng.alreadyDone(linestore, Eng.str2str(ln, mvct), curdepth)) {
                        Answer(false);  // counts as an answer
                    } else {
                        engine.ComputeAnswer(Eng.str2mvs(ln, mvct), curdepth);     // start again with new depth
                    }
                }
            } else {  // new line

                msgLabel.Text = "Processing line " + (lnct + 1) + " of " + vn.Length + " for  variation " + vnname + " to depth " + curdepth;
                Clear();
                ln = vn[lnct].Trim();
                mvs = ln.Trim().Split(' ');
                mvct = doAll ? (mvct == -1 ? Math.Min(mvs.Length - 1,5) : mvct+1) : mvs.Length;     // just do last move unless doAll
                if (Eng.alreadyDone(linestore, Eng.str2str(ln, mvct), curdepth)) {
                    Answer(false);   // counts as an answer
                } else {
                    engine.ComputeAnswer(Eng.str2mvs(ln, mvct), curdepth);     // analyse the next position at the current depth
                }
            }
         }   // Answer

        delegate void ClearDelegate();

        /// <summary>
        /// Clears the screen.
        /// </summary>
        public void Clear()
        {
            // Entries are only removed once the list exceeds 1000, so a normal call leaves the log
            // intact.
            if (InvokeRequired == false) {                 // must be in same thread to update display
                if (engListView.Items.Count > 1000) { // clear all after getting a big amount
                    engListView.Items.Clear();
                }
            } else {                           // remote thread so need to kick him to get in right context
                // When the form is not visible, the call is dropped instead of being marshalled.
                if (Visible) {
                    Invoke(new ClearDelegate(Clear));
                }
            }
        }   // Clear

        delegate void SetInfoDelegate(string message);

        /// <summary>
        /// Updates the screen display with the supplied message.
        /// </summary>
        /// <param name="message">message to be displayed</param>
        public void SetInfo(string message)
        {
            if (InvokeRequired == false) {                 // must be in same thread to update display
                // "T" is the long time pattern of the current culture.
                ListViewItem lvi = engListView.Items.Add(new ListViewItem(new string[] { DateTime.Now.ToString("T"),
                                                                                         message}));
                lvi.EnsureVisible();
            } else {                           // remote thread so need to kick him to get in right context
                // Messages arriving while the form is hidden are not shown.
                if (Visible) {
                    Invoke(new SetInfoDelegate(SetInfo), new object[] { message });
                }
            }
        }   // SetInfo

        delegate void EnableDelegate(bool started);

        /// <summary>
        /// Passes an enable or disable request on to the thread of the form.
        /// </summary>
        /// <param name="started">Whether to enable (start) or disable</param>
        public void Enable(bool started)
        {
            if (InvokeRequired) {                // must be in same thread to update display
                if (Visible) {
                    Invoke(new EnableDelegate(Enable), new object[] { started });
                }
            }
        }   // Enable

        private void frmEng_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the engine process so it does not outlive the window.
            engine.Kill();        // make sure the engine process is gone
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, "EngineAnalyser.htm");     
        }
    }   // frmEng
}   // namespace
