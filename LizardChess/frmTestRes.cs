/*
 * Dialog that lists the kept results of either random or linear tests, picked by the constructor
 * flag. The flag also names the kind in the title. The constructor builds six fixed columns and
 * then fills the read-only grid from Tst.results, adding the rows backwards so the last entry of
 * the array is shown first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using LizardChessLib;

namespace LizardChess
{
	/// <summary>
	/// Dialog that lists the kept results of random or linear tests, newest first.
	/// </summary>
	public class frmTestRes : KryptonForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private bool isrnd;
		private DataGridView resDGV;
		private KryptonButton closeButton;
		private KryptonButton helpButton;

		public frmTestRes(bool iisrnd)
		{
			isrnd = iisrnd;
			InitializeComponent();
			// This must follow InitializeComponent, which sets Text to "Test Results"; run
			// earlier, the suffix would be overwritten.
			this.Text = isrnd ? this.Text + " - Random" : this.Text + " - Linear";
			string[] heads = { "Date", "Side", "Variation", "Lines", "Right", "Wrong" };
			int[] widths = { 110, 50, 140, 45, 45, 45 };
			for (int c = 0; c < heads.Length; c++)
			{
				// Columns.Add returns the new column's index, which is used to set its width;
				// heads and widths must keep the same length and order.
				resDGV.Columns[resDGV.Columns.Add(heads[c], heads[c])].Width = widths[c];
			}
			string[][] res = Tst.results(isrnd);
			// Walking backwards puts the last result on top: results 0, 1 and 2 show as rows 2, 1,
			// 0.
			for (int i = res.Length - 1; i >= 0; i--)
			{
				resDGV.Rows.Add(res[i]);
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
			this.resDGV = new System.Windows.Forms.DataGridView();
			this.closeButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.resDGV)).BeginInit();
			this.SuspendLayout();
			// 
			// resDGV
			// 
			this.resDGV.AllowUserToAddRows = false;
			this.resDGV.AllowUserToDeleteRows = false;
			this.resDGV.Location = new System.Drawing.Point(12, 12);
			this.resDGV.Name = "resDGV";
			this.resDGV.ReadOnly = true;
			this.resDGV.RowHeadersVisible = false;
			this.resDGV.Size = new System.Drawing.Size(440, 260);
			this.resDGV.TabIndex = 0;
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(340, 282);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(60, 25);
			this.closeButton.TabIndex = 1;
			this.closeButton.Values.Text = "Close";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(406, 282);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(46, 25);
			this.helpButton.TabIndex = 2;
			this.helpButton.Values.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// frmTestRes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 319);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.resDGV);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTestRes";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Test Results";
			((System.ComponentModel.ISupportInitialize)(this.resDGV)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, "TestResults.htm");
		}
	}
}
