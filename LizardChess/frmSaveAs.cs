/*
 * Asks for a name in a dialog: each text change re-checks the trimmed text to enable OK, and OK's
 * click copies that trimmed text into nm before the button's DialogResult closes the form. Help
 * opens the page named by topic, so derived forms can swap pages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace LizardChess
{
	/// <summary>
	/// Dialog that asks for a variation name. Callers read nm after OK; OK stays disabled while
	/// the name is blank.
	/// </summary>
	public class frmSaveAs : KryptonForm
	{
		/// <summary>
		/// Set only by OK's click, so it stays null when the dialog is cancelled; "  Sicilian " is
		/// stored as "Sicilian".
		/// </summary>
		public string nm;
		/// <summary>
		/// Help topic opened by the Help button; frmNew sets its own.
		/// </summary>
		protected string topic = "SaveAs.htm";
		private KryptonButton CancButton;
		private KryptonButton OKButton;
		private KryptonLabel nmLabel;
		private System.Windows.Forms.TextBox nmTextBox;
		private KryptonButton helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmSaveAs()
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
			this.CancButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.OKButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.nmLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.nmTextBox = new System.Windows.Forms.TextBox();
			this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.SuspendLayout();
			// 
			// CancButton
			// 
			this.CancButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancButton.Location = new System.Drawing.Point(165, 50);
			this.CancButton.Name = "CancButton";
			this.CancButton.Size = new System.Drawing.Size(60, 25);
			this.CancButton.TabIndex = 2;
			this.CancButton.Values.Text = "Cancel";
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Enabled = false;
			this.OKButton.Location = new System.Drawing.Point(115, 50);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(44, 25);
			this.OKButton.TabIndex = 1;
			this.OKButton.Values.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// nmLabel
			// 
			this.nmLabel.Location = new System.Drawing.Point(24, 13);
			this.nmLabel.Name = "nmLabel";
			this.nmLabel.Size = new System.Drawing.Size(60, 20);
			this.nmLabel.TabIndex = 4;
			this.nmLabel.Values.Text = "Name";
			// 
			// nmTextBox
			// 
			this.nmTextBox.Location = new System.Drawing.Point(101, 12);
			this.nmTextBox.Name = "nmTextBox";
			this.nmTextBox.Size = new System.Drawing.Size(171, 21);
			this.nmTextBox.TabIndex = 0;
			this.nmTextBox.TextChanged += new System.EventHandler(this.nmTextBox_TextChanged);
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(231, 50);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(41, 25);
			this.helpButton.TabIndex = 3;
			this.helpButton.Values.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// frmSaveAs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 87);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.nmTextBox);
			this.Controls.Add(this.nmLabel);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSaveAs";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save Variation As";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Reads the fields; the button's DialogResult then closes the form.
		/// </summary>
		protected virtual void OKButton_Click(object sender, EventArgs e)
		{
			// Trimmed the same way as the check that enables OK, so it is never empty here.
			nm = nmTextBox.Text.Trim();
		}

		private void nmTextBox_TextChanged(object sender, EventArgs e)
		{
			// Whitespace such as "   " trims to "" and keeps OK disabled.
			OKButton.Enabled = nmTextBox.Text.Trim() != "";
		}

		private void helpButton_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, topic);
		}
	}
}
