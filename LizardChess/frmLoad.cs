using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LizardChessLib;

namespace LizardChess
{
	/// <summary>
	/// Dialog for picking a side and one of its saved variations. Callers read isw and nm after
	/// OK; OK stays disabled while the side has no saved variation.
	/// </summary>
	public class frmLoad : KryptonForm
	{
		public bool isw;
		public string nm;
		/// <summary>
		/// Help topic opened by the Help button; forms derived from this one set their own.
		/// </summary>
		protected string topic = "LoadVariation.htm";
		private KryptonButton CancButton;
		private KryptonButton OKButton;
		private KryptonComboBox colComboBox;
		private KryptonComboBox varnComboBox;
		private KryptonButton helpButton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Shows the White variations with the first one selected.
		/// </summary>
		public frmLoad() : this(true, null)
		{
		}

		/// <summary>
		/// Shows the variations of side iisw with inm selected when it is one of them.
		/// </summary>
		protected frmLoad(bool iisw, string inm)
		{
			InitializeComponent();
			// Fires colComboBox_SelectedIndexChanged, which fills the variation list.
			colComboBox.SelectedIndex = iisw ? 0 : 1;
			if (inm != null && varnComboBox.Items.Contains(inm))
			{
				varnComboBox.SelectedItem = inm;
			}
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
			this.colComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.varnComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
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
			this.CancButton.TabIndex = 3;
			this.CancButton.Values.Text = "Cancel";
			// 
			// OKButton
			// 
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.Location = new System.Drawing.Point(115, 50);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(44, 25);
			this.OKButton.TabIndex = 2;
			this.OKButton.Values.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// colComboBox
			// 
			this.colComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colComboBox.DropDownWidth = 57;
			this.colComboBox.Items.AddRange(new object[] {
																"White",
																"Black"});
			this.colComboBox.Location = new System.Drawing.Point(24, 12);
			this.colComboBox.Name = "colComboBox";
			this.colComboBox.Size = new System.Drawing.Size(57, 21);
			this.colComboBox.TabIndex = 0;
			this.colComboBox.SelectedIndexChanged += new System.EventHandler(this.colComboBox_SelectedIndexChanged);
			// 
			// varnComboBox
			// 
			this.varnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.varnComboBox.DropDownWidth = 171;
			this.varnComboBox.Location = new System.Drawing.Point(101, 12);
			this.varnComboBox.Name = "varnComboBox";
			this.varnComboBox.Size = new System.Drawing.Size(171, 21);
			this.varnComboBox.TabIndex = 1;
			// 
			// helpButton
			// 
			this.helpButton.Location = new System.Drawing.Point(231, 50);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(41, 25);
			this.helpButton.TabIndex = 4;
			this.helpButton.Values.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// frmLoad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 87);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.varnComboBox);
			this.Controls.Add(this.colComboBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.CancButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLoad";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Load Variation";
			((System.ComponentModel.ISupportInitialize)(this.colComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.varnComboBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reads the fields; the button's DialogResult then closes the form.
		/// </summary>
		protected virtual void OKButton_Click(object sender, EventArgs e)
		{
			isw = colComboBox.SelectedIndex == 0;
			nm = (string)varnComboBox.SelectedItem;
		}

		private void colComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			varnComboBox.Items.Clear();
			varnComboBox.Items.AddRange(colComboBox.SelectedIndex == 0 ? Varn.wvars() : Varn.bvars());
			OKButton.Enabled = varnComboBox.Items.Count > 0;
			if (OKButton.Enabled)
			{
				varnComboBox.SelectedIndex = 0;
			}
		}

		private void helpButton_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, topic);
		}
	}
}
