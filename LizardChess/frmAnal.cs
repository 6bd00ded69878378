using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace LizardChess
{
	/// <summary>
	/// frmLoad plus a choice of all moves or the last move; OK starts LizardChessEng.exe on the
	/// chosen variation, as the grid's context menu does for the current one.
	/// </summary>
	public class frmAnal : frmLoad
	{
		private KryptonComboBox mvsComboBox;

		/// <summary>
		/// Shows the White variations with the first one selected.
		/// </summary>
		public frmAnal() : this(true, null)
		{
		}

		/// <summary>
		/// Shows the variations of side iisw with inm selected when it is one of them.
		/// </summary>
		public frmAnal(bool iisw, string inm) : base(iisw, inm)
		{
			InitializeComponent();
			mvsComboBox.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mvsComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			((System.ComponentModel.ISupportInitialize)(this.mvsComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// mvsComboBox
			// 
			this.mvsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mvsComboBox.DropDownWidth = 80;
			this.mvsComboBox.Items.AddRange(new object[] {
																"All Moves",
																"Last Move"});
			this.mvsComboBox.Location = new System.Drawing.Point(24, 52);
			this.mvsComboBox.Name = "mvsComboBox";
			this.mvsComboBox.Size = new System.Drawing.Size(80, 21);
			this.mvsComboBox.TabIndex = 5;
			// 
			// frmAnal
			// 
			this.Controls.Add(this.mvsComboBox);
			this.Name = "frmAnal";
			this.Text = "Analyse Variation";
			this.topic = "Analyse.htm";
			((System.ComponentModel.ISupportInitialize)(this.mvsComboBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OKButton_Click(object sender, EventArgs e)
		{
			base.OKButton_Click(sender, e);
			Process myProcess = new Process();
			myProcess.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LizardChessEng.exe");
			// Side letter, quoted name with its quotes escaped, then ALL or END (the last move).
			myProcess.StartInfo.Arguments = (isw ? "W" : "B") + " " + "\"" + nm.Replace("\"", "\\\"") + "\"" + " " + (mvsComboBox.SelectedIndex == 0 ? "ALL" : "END");
			myProcess.Start();
		}
	}
}
