using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace LizardChess
{
	/// <summary>
	/// Dialog for a new variation: the frmSaveAs name box plus a side. Callers read nm and isw
	/// after OK.
	/// </summary>
	public class frmNew : frmSaveAs
	{
		public bool isw;
		private KryptonComboBox colComboBox;

		public frmNew()
		{
			InitializeComponent();
			colComboBox.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.colComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			((System.ComponentModel.ISupportInitialize)(this.colComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// colComboBox
			// 
			this.colComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colComboBox.DropDownWidth = 57;
			this.colComboBox.Items.AddRange(new object[] {
																"White",
																"Black"});
			this.colComboBox.Location = new System.Drawing.Point(24, 52);
			this.colComboBox.Name = "colComboBox";
			this.colComboBox.Size = new System.Drawing.Size(57, 21);
			this.colComboBox.TabIndex = 5;
			// 
			// frmNew
			// 
			this.Controls.Add(this.colComboBox);
			this.Name = "frmNew";
			this.Text = "New Variation";
			this.topic = "NewVariation.htm";
			((System.ComponentModel.ISupportInitialize)(this.colComboBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OKButton_Click(object sender, EventArgs e)
		{
			base.OKButton_Click(sender, e);
			isw = colComboBox.SelectedIndex == 0;
		}
	}
}
