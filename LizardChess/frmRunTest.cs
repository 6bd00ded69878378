using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using LizardChessLib;

namespace LizardChess
{
	/// <summary>
	/// Tests the user on the lines of a saved variation: the program plays the other side's moves,
	/// the user the repertoire side's. A move that is not the line's counts wrong and the line's
	/// move is played instead. The result is kept once, when the last line is done or the window
	/// closes.
	/// </summary>
	public class frmRunTest : KryptonForm
	{
		private const Int32 SQUARE_SIZE = 42;
		private readonly Color BOARD_SQUARE_COLOUR_WHITE = Color.FromArgb(202, 255, 112);
		private readonly Color BOARD_SQUARE_COLOUR_BLACK = Color.FromArgb(50, 205, 50);
		private readonly Color BOARD_SQUARE_COLOUR_WHITE_BRIGHT = Color.FromArgb(255, 245, 153);
		private readonly Color BOARD_SQUARE_COLOUR_BLACK_BRIGHT = Color.FromArgb(237, 165, 101);

		private bool isw;
		private string nm;
		private bool isrnd;
		/// <summary>
		/// The final position of each line tested, in the order asked.
		/// </summary>
		private posn[] tlines;
		/// <summary>
		/// The current line: its moves, the index of the next move to play and the index of the line.
		/// </summary>
		private move[] mvs;
		private int mi;
		private int li;
		private int right;
		private int wrong;
		private bool recorded;
		private posn CurrPosn;
		private List<move> m_movesPossible = new List<move>();
		private PictureBox[,] m_picSquares = new PictureBox[8, 8];

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ImageList imgPieces;
		private System.Windows.Forms.Timer nextTimer;
		private KryptonPanel BoardPanel;
		private KryptonLabel progLabel;
		private KryptonLabel msgLabel;
		private KryptonButton closeButton;
		private KryptonButton helpButton;

		public frmRunTest(bool iisw, string inm, bool iisrnd)
		{
			isw = iisw;
			nm = inm;
			isrnd = iisrnd;
			InitializeComponent();
			this.Text = (isrnd ? "Random Test - " : "Linear Test - ") + nm + (isw ? " for White" : " for Black");
			// The pieces are frmMain's own images, in the order Posn.imageIndex gives.
			imgPieces.ImageStream = (ImageListStreamer)new ComponentResourceManager(typeof(frmMain)).GetObject("imgPieces.ImageStream");
			CreateBoard();
			tlines = Tst.lines(isw, nm, isrnd, Tst.loadOpts(), new Random());
			if (tlines.Length > 0)
			{
				StartLine(0);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imgPieces = new System.Windows.Forms.ImageList(this.components);
			this.nextTimer = new System.Windows.Forms.Timer(this.components);
			this.BoardPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.progLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.msgLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.closeButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			// 
			// imgPieces
			// 
			this.imgPieces.ImageSize = new System.Drawing.Size(42, 42);
			this.imgPieces.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// nextTimer
			// 
			this.nextTimer.Interval = 1000;
			this.nextTimer.Tick += new System.EventHandler(this.nextTimer_Tick);
			// 
			// BoardPanel
			// 
			this.BoardPanel.Location = new System.Drawing.Point(12, 12);
			this.BoardPanel.Name = "BoardPanel";
			this.BoardPanel.Size = new System.Drawing.Size(359, 359);
			this.BoardPanel.TabIndex = 0;
			// 
			// progLabel
			// 
			this.progLabel.Location = new System.Drawing.Point(12, 380);
			this.progLabel.Name = "progLabel";
			this.progLabel.Size = new System.Drawing.Size(359, 20);
			this.progLabel.TabIndex = 1;
			this.progLabel.Values.Text = "";
			// 
			// msgLabel
			// 
			this.msgLabel.Location = new System.Drawing.Point(12, 404);
			this.msgLabel.Name = "msgLabel";
			this.msgLabel.Size = new System.Drawing.Size(359, 20);
			this.msgLabel.TabIndex = 2;
			this.msgLabel.Values.Text = "";
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(259, 434);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(60, 25);
			this.closeButton.TabIndex = 3;
			this.closeButton.Values.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(325, 434);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(46, 25);
			this.helpButton.TabIndex = 4;
			this.helpButton.Values.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// frmRunTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(383, 471);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.msgLabel);
			this.Controls.Add(this.progLabel);
			this.Controls.Add(this.BoardPanel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRunTest";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Test";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRunTest_FormClosing);
			this.Shown += new System.EventHandler(this.frmRunTest_Shown);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Creates the squares and coordinates, seen from the repertoire side: rank labels in the
		/// 21 px on the left, file labels in the 21 px below.
		/// </summary>
		private void CreateBoard()
		{
			for (Int32 i = 0; i < 8; i++)
			{
				Int32 at = (isw ? 7 - i : i) * SQUARE_SIZE;
				BoardPanel.Controls.Add(CoordLabel((i + 1).ToString(), 0, at, 21, SQUARE_SIZE));
				at = (isw ? i : 7 - i) * SQUARE_SIZE;
				BoardPanel.Controls.Add(CoordLabel(Ref.fs[i], 21 + at, 8 * SQUARE_SIZE, SQUARE_SIZE, 21));
			}
			for (Int32 sq = 0; sq < 64; sq++)
			{
				Int32 f = Ref.fi[sq];
				Int32 r = Ref.ri[sq];
				PictureBox picBox = new PictureBox();
				picBox.Size = new Size(SQUARE_SIZE, SQUARE_SIZE);
				picBox.SizeMode = PictureBoxSizeMode.CenterImage;
				picBox.Left = 21 + (isw ? f : 7 - f) * SQUARE_SIZE;
				picBox.Top = (isw ? 7 - r : r) * SQUARE_SIZE;
				// Tag holds the square index rank*8 + file.
				picBox.Tag = sq;
				picBox.MouseDown += new MouseEventHandler(this.picSquare_MouseDown);
				BoardPanel.Controls.Add(picBox);
				m_picSquares[f, r] = picBox;
			}
		}

		private Label CoordLabel(string text, int left, int top, int width, int height)
		{
			Label lbl = new Label();
			lbl.BackColor = Color.Transparent;
			lbl.ForeColor = BOARD_SQUARE_COLOUR_BLACK;
			lbl.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			lbl.Text = text;
			lbl.TextAlign = ContentAlignment.MiddleCenter;
			lbl.SetBounds(left, top, width, height);
			return lbl;
		}

		/// <summary>
		/// Draws the pieces, square colours and the last move's squares sunken, as the main board.
		/// </summary>
		private void RenderBoard()
		{
			for (Int32 i = 0; i < 64; i++)
			{
				PictureBox p = m_picSquares[Ref.fi[i], Ref.ri[i]];
				p.Image = CurrPosn.Sqs[i] == -1 ? null : imgPieces.Images[Posn.imageIndex(CurrPosn.Sqs[i], CurrPosn)];
				p.BorderStyle = BorderStyle.None;
				// a1 is dark, and squares whose file and rank sum to an even number are dark.
				bool dark = (Ref.fi[i] + Ref.ri[i]) % 2 == 0;
				bool target = m_movesPossible.Any(m => m.To == i);
				p.BackColor = dark ? (target ? BOARD_SQUARE_COLOUR_BLACK_BRIGHT : BOARD_SQUARE_COLOUR_BLACK) : (target ? BOARD_SQUARE_COLOUR_WHITE_BRIGHT : BOARD_SQUARE_COLOUR_WHITE);
			}
			if (CurrPosn.Mhst.Length > 0)
			{
				m_picSquares[Ref.fi[CurrPosn.Mhst.Head.From], Ref.ri[CurrPosn.Mhst.Head.From]].BorderStyle = BorderStyle.Fixed3D;
				m_picSquares[Ref.fi[CurrPosn.Mhst.Head.To], Ref.ri[CurrPosn.Mhst.Head.To]].BorderStyle = BorderStyle.Fixed3D;
			}
			progLabel.Values.Text = "Line " + (li + 1) + " of " + tlines.Length + "    Right: " + right + "    Wrong: " + wrong;
		}

		/// <summary>
		/// Starts line i from the start position, or ends the test after the last line.
		/// </summary>
		private void StartLine(int i)
		{
			li = i;
			if (li == tlines.Length)
			{
				Finish();
				Close();
				return;
			}
			mvs = Tst.moves(tlines[li]);
			mi = 0;
			CurrPosn = Posn.st();
			PlayOther();
		}

		/// <summary>
		/// Plays the other side's moves up to the user's next move; at the line's end, waits a
		/// moment before the next line.
		/// </summary>
		private void PlayOther()
		{
			while (mi < mvs.Length && Mov.Isw(mvs[mi]) != isw)
			{
				CurrPosn = Posn.DoMove(mvs[mi++], CurrPosn);
			}
			if (mi == mvs.Length)
			{
				nextTimer.Start();
			}
			RenderBoard();
		}

		private void nextTimer_Tick(object sender, EventArgs e)
		{
			nextTimer.Stop();
			StartLine(li + 1);
		}

		/// <summary>
		/// Judges the user's move against the line's, then plays the line's move.
		/// </summary>
		private void UserMove(move mv)
		{
			move lm = mvs[mi++];
			if (Tst.isRight(mv, lm))
			{
				right++;
				msgLabel.Values.Text = "Right: " + lm.mvSan;
			}
			else
			{
				wrong++;
				msgLabel.Values.Text = "Wrong: " + Posn.DoMove(mv, CurrPosn).Mhst.Head.mvSan + " - the line plays " + lm.mvSan;
			}
			CurrPosn = Posn.DoMove(lm, CurrPosn);
			PlayOther();
		}

		/// <summary>
		/// A click on a piece of the side to move picks it up and brightens its targets; a click
		/// on one of those targets then plays the move.
		/// </summary>
		private void picSquare_MouseDown(Object sender, MouseEventArgs e)
		{
			// Nothing is played between lines or before the test has lines.
			if (e.Button != MouseButtons.Left || mvs == null || mi == mvs.Length) { return; }
			Int32 sq = Convert.ToInt32(((PictureBox)sender).Tag);
			Int32 pi = CurrPosn.Sqs[sq];
			if (pi != -1 && CurrPosn.Pcs[pi].pcIsWhite == CurrPosn.IsWhite)
			{
				m_movesPossible = Posn.GenerateLegalMoves(pi, CurrPosn);
				RenderBoard();
				return;
			}
			List<move> ms = m_movesPossible.Where(m => m.To == sq).ToList();
			m_movesPossible = new List<move>();
			move mv = ms.FirstOrDefault();
			// A promotion is four moves to one square; the selector picks one.
			if (ms.Count > 1)
			{
				frmPieceSelector frmPromote = new frmPieceSelector { Colour = CurrPosn.IsWhite };
				frmPromote.ShowDialog(this);
				mv = ms.FirstOrDefault(m => m.mvName == frmPromote.MoveNameSelected);
			}
			if (mv == null)
			{
				RenderBoard();
				return;
			}
			UserMove(mv);
		}

		/// <summary>
		/// Keeps the result and shows it, once; a test with no lines keeps nothing.
		/// </summary>
		private void Finish()
		{
			nextTimer.Stop();
			if (recorded || tlines.Length == 0) { return; }
			recorded = true;
			// Lines done, counting the one under way when the window is closed early.
			int n = Math.Min(li + 1, tlines.Length);
			Tst.addResult(isrnd, isw, nm, n, right, wrong);
			KryptonMessageBox.Show("Lines: " + n + "\nRight: " + right + "\nWrong: " + wrong, "Test Result");
		}

		private void frmRunTest_Shown(object sender, EventArgs e)
		{
			if (tlines.Length == 0)
			{
				KryptonMessageBox.Show("There are no lines to test.");
				Close();
			}
		}

		private void frmRunTest_FormClosing(object sender, FormClosingEventArgs e)
		{
			Finish();
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, "TestRun.htm");
		}
	}
}
