/*
 * Dialog that lets the user pick a side and a named variation to test, in either random or linear
 * mode. The constructors set the mode and an optional preselection, and the load handler fills the
 * variation list from the white or black lists held by Varn. Changing the colour rebuilds that
 * list. On OK the chosen side and name are written back to the public fields isw and nm, which the
 * caller reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ComponentFactory.Krypton.Toolkit;
using LizardChessLib;

namespace LizardChess
{
	public class frmTest : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		/// <summary>
		/// True when White is the chosen side. It starts as the caller's value and is rewritten
		/// from the colour box.
		/// </summary>
		public bool isw;
		public string nm;
		public bool isrnd;
		private string[] wvarns;
		private string[] bvarns;
		private ComponentFactory.Krypton.Toolkit.KryptonButton CancButton;
		private ComponentFactory.Krypton.Toolkit.KryptonButton OKButton;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox colComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox varnComboBox;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTest));
			this.CancButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.OKButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.colComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.varnComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.colComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.varnComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// CancButton
			// 
			this.CancButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancButton.Location = new System.Drawing.Point(165, 50);
			this.CancButton.Name = "CancButton";
			this.CancButton.Size = new System.Drawing.Size(60, 25);
			this.CancButton.TabIndex = 0;
			this.CancButton.Values.Text = "Cancel";
			this.CancButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(115, 50);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(44, 25);
			this.OKButton.TabIndex = 1;
			this.OKButton.Values.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// colComboBox
			// 
			this.colComboBox.DropDownWidth = 57;
			this.colComboBox.Items.AddRange(new object[] {
																"White",
																"Black"});
			this.colComboBox.Location = new System.Drawing.Point(24, 12);
			this.colComboBox.Name = "colComboBox";
			this.colComboBox.Size = new System.Drawing.Size(57, 21);
			this.colComboBox.TabIndex = 2;
			this.colComboBox.Text = "White";
			this.colComboBox.SelectedIndexChanged += new System.EventHandler(this.colComboBox_SelectedIndexChanged);
			// 
			// varnComboBox
			// 
			this.varnComboBox.DropDownWidth = 171;
			this.varnComboBox.Location = new System.Drawing.Point(101, 12);
			this.varnComboBox.Name = "varnComboBox";
			this.varnComboBox.Size = new System.Drawing.Size(171, 21);
			this.varnComboBox.TabIndex = 4;
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "LizardChess.chm");
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(231, 50);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(41, 25);
			this.helpButton.TabIndex = 5;
			this.helpButton.Values.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// frmTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 87);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.varnComboBox);
			this.Controls.Add(this.colComboBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancButton);
			this.helpProvider1.SetHelpKeyword(this, "TestSelect.htm");
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.helpProvider1.SetHelpString(this, "TestSelect.htm");
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTest";
			this.helpProvider1.SetShowHelp(this, true);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Variation to Test";
			this.Load += new System.EventHandler(this.frmTest_Load);
			((System.ComponentModel.ISupportInitialize)(this.colComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.varnComboBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Leaves nm null, so the load handler shows the white variations with the first item
		/// selected.
		/// </summary>
		public frmTest(bool iisrnd)
		{
			isrnd = iisrnd;
			InitializeComponent();
		}

		public frmTest(bool iisw, string inm, bool iisrnd)
		{
			isw = iisw;
			nm = inm;
			isrnd = iisrnd;
			InitializeComponent();
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// The side is true only when the colour box text is exactly "White".
			isw = colComboBox.Text == "White";
			nm = varnComboBox.Text;
			this.Close();
		}

		private void frmTest_Load(object sender, EventArgs e)
		{
			this.Text = isrnd ? this.Text + " - Random" : this.Text + " - Linear";
			// Both lists must be loaded before the colour box changes at the black branch below,
			// because that change runs the handler that reads bvarns.
			wvarns = Varn.wvars();
			bvarns = Varn.bvars();
			if (isrnd)
			{
				// In random mode "<All>" sits at index 0, so any later SelectedIndex = 0 picks it
				// rather than the first named variation.
				varnComboBox.Items.Add("<All>");
			}
			if (nm == null)
			{
				varnComboBox.Items.AddRange(wvarns);
				varnComboBox.SelectedIndex = 0;
			}
			else if (isw)
			{
				varnComboBox.Items.AddRange(wvarns);
				if (wvarns.Contains(nm))
				{
					varnComboBox.Text = nm;
				}
				else
				{
					varnComboBox.SelectedIndex = 0;
				}
			}
			else
			{
				// Selecting Black raises SelectedIndexChanged, and that handler replaces the
				// variation list with the black variations.
				colComboBox.SelectedIndex = 1;
				if (bvarns.Contains(nm))
				{
					varnComboBox.Text = nm;
				}
				else
				{
					// A name missing from the black list falls back to the first item.
					varnComboBox.SelectedIndex = 0;
				}
			}
		}

		private void colComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// isw is updated on every colour change, so a later Cancel keeps the changed side.
			isw = colComboBox.Text == "White";
			if (isw)
			{
				varnComboBox.Items.Clear();
				if (isrnd)
				{
					varnComboBox.Items.Add("<All>");
				}
				varnComboBox.Items.AddRange(wvarns);
				varnComboBox.SelectedIndex = 0;
			}
			else
			{
				varnComboBox.Items.Clear();
				if (isrnd)
				{
					varnComboBox.Items.Add("<All>");
				}
				varnComboBox.Items.AddRange(bvarns);
				varnComboBox.SelectedIndex = 0;
			}
		}

		private void helpButton_Click(object sender, EventArgs e)
		{
			// Opens the test selection topic of the help file next to the executable.
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, "TestSelect.htm");
		}
	}
}
