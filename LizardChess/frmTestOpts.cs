/*
 * Dialog that shows the stored number of lines per random test, lets the user change it within 1
 * to 1000, and saves it on OK. The value is read through Tst.loadOpts when the form is built, and
 * written back through Tst.saveOpts only when OK is clicked. Cancel closes without saving, and
 * Help opens the TestOptions topic of the help file that sits beside the executable.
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
	/// Dialog that edits and saves the test options: how many lines a random test takes.
	/// </summary>
	public class frmTestOpts : KryptonForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private KryptonButton CancButton;
		private KryptonButton OKButton;
		private KryptonLabel kryptonLabel1;
		private KryptonNumericUpDown linesNumericUpDown;
		private KryptonButton helpButton;

		public frmTestOpts()
		{
			// The up-down control and its range exist only after this call, so the loaded value
			// can be set only here.
			InitializeComponent();
			// Setting Value outside the designer range of 1 to 1000 throws.
			linesNumericUpDown.Value = Tst.loadOpts();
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
			this.CancButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.OKButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.linesNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
			this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			// 
			// CancButton
			// 
			this.CancButton.DialogResult = DialogResult.Cancel;
			this.CancButton.Location = new System.Drawing.Point(122, 50);
			this.CancButton.Name = "CancButton";
			this.CancButton.Size = new System.Drawing.Size(60, 25);
			this.CancButton.TabIndex = 0;
			this.CancButton.Values.Text = "Cancel";
			this.CancButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(72, 50);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(44, 25);
			this.OKButton.TabIndex = 1;
			this.OKButton.Values.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(24, 14);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(140, 20);
			this.kryptonLabel1.TabIndex = 2;
			this.kryptonLabel1.Values.Text = "Lines per Random Test";
			// 
			// linesNumericUpDown
			// 
			this.linesNumericUpDown.Location = new System.Drawing.Point(174, 12);
			this.linesNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.linesNumericUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.linesNumericUpDown.Name = "linesNumericUpDown";
			this.linesNumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.linesNumericUpDown.TabIndex = 3;
			this.linesNumericUpDown.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(188, 50);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(46, 25);
			this.helpButton.TabIndex = 4;
			this.helpButton.Values.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// frmTestOpts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 87);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.linesNumericUpDown);
			this.Controls.Add(this.kryptonLabel1);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTestOpts";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Test Options";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			// Nothing is saved, so the value stored earlier stays in force.
			Close();
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// The value is saved before the dialog closes, so later random tests read the new
			// count.
			Tst.saveOpts((int)linesNumericUpDown.Value);
			Close();
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, "TestOptions.htm");
		}
	}
}
