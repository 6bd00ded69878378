using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LizardChessLib;

namespace LizardChess
{
	/// <summary>
	/// Asks which piece a pawn promotes to. Callers set Colour (true for White) before showing it
	/// and read MoveNameSelected after; it stays PawnPromotionQueen when the form is closed
	/// without a choice.
	/// </summary>
	public class frmPieceSelector : KryptonForm
	{
		public bool Colour;
		public oMoveName MoveNameSelected = oMoveName.PawnPromotionQueen;
		private KryptonButton queenButton;
		private KryptonButton rookButton;
		private KryptonButton bishopButton;
		private KryptonButton knightButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmPieceSelector()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.queenButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.rookButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.bishopButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.knightButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			// 
			// queenButton
			// 
			this.queenButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.queenButton.Font = new System.Drawing.Font("DejaVu Sans", 24F);
			this.queenButton.Location = new System.Drawing.Point(12, 12);
			this.queenButton.Name = "queenButton";
			this.queenButton.Size = new System.Drawing.Size(50, 50);
			this.queenButton.TabIndex = 0;
			this.queenButton.Tag = LizardChessLib.oMoveName.PawnPromotionQueen;
			this.queenButton.Click += new System.EventHandler(this.pieceButton_Click);
			// 
			// rookButton
			// 
			this.rookButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.rookButton.Font = new System.Drawing.Font("DejaVu Sans", 24F);
			this.rookButton.Location = new System.Drawing.Point(68, 12);
			this.rookButton.Name = "rookButton";
			this.rookButton.Size = new System.Drawing.Size(50, 50);
			this.rookButton.TabIndex = 1;
			this.rookButton.Tag = LizardChessLib.oMoveName.PawnPromotionRook;
			this.rookButton.Click += new System.EventHandler(this.pieceButton_Click);
			// 
			// bishopButton
			// 
			this.bishopButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bishopButton.Font = new System.Drawing.Font("DejaVu Sans", 24F);
			this.bishopButton.Location = new System.Drawing.Point(124, 12);
			this.bishopButton.Name = "bishopButton";
			this.bishopButton.Size = new System.Drawing.Size(50, 50);
			this.bishopButton.TabIndex = 2;
			this.bishopButton.Tag = LizardChessLib.oMoveName.PawnPromotionBishop;
			this.bishopButton.Click += new System.EventHandler(this.pieceButton_Click);
			// 
			// knightButton
			// 
			this.knightButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.knightButton.Font = new System.Drawing.Font("DejaVu Sans", 24F);
			this.knightButton.Location = new System.Drawing.Point(180, 12);
			this.knightButton.Name = "knightButton";
			this.knightButton.Size = new System.Drawing.Size(50, 50);
			this.knightButton.TabIndex = 3;
			this.knightButton.Tag = LizardChessLib.oMoveName.PawnPromotionKnight;
			this.knightButton.Click += new System.EventHandler(this.pieceButton_Click);
			// 
			// frmPieceSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(242, 74);
			this.Controls.Add(this.knightButton);
			this.Controls.Add(this.bishopButton);
			this.Controls.Add(this.rookButton);
			this.Controls.Add(this.queenButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPieceSelector";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Promote to";
			this.Load += new System.EventHandler(this.frmPieceSelector_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmPieceSelector_Load(object sender, EventArgs e)
		{
			// Colour is set after the constructor, so the glyphs are chosen here. The black
			// glyphs are the white ones moved up by six code points.
			int d = Colour ? 0 : 6;
			queenButton.Values.Text = ((char)(0x2655 + d)).ToString();
			rookButton.Values.Text = ((char)(0x2656 + d)).ToString();
			bishopButton.Values.Text = ((char)(0x2657 + d)).ToString();
			knightButton.Values.Text = ((char)(0x2658 + d)).ToString();
		}

		private void pieceButton_Click(object sender, EventArgs e)
		{
			// The button's DialogResult then closes the form.
			MoveNameSelected = (oMoveName)((Control)sender).Tag;
		}
	}
}
