/*
 * A dialog for chess engine options that reads saved settings through Eng and shows them in an
 * engine combo box, two depth spinners and a log checkbox. OK writes the control values back
 * through Eng.saveSettings, and Cancel closes without saving. The add and remove buttons change
 * the executables in the Eng.efold folder and then reload the combo from Eng.engines(), so the
 * list always reflects that folder.
 */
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
	public class frmEngOpts : KryptonForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Filled once in the constructor; OK saves straight from the controls and does not update
		/// this object.
		/// </summary>
		public eng engopts;
		private KryptonButton CancButton;
		private KryptonButton OKButton;
		private KryptonComboBox engComboBox;
		private KryptonButton addButton;
		private KryptonButton removeButton;
		private OpenFileDialog engOpenFileDialog;
		private KryptonNumericUpDown minNumericUpDown;
		private KryptonLabel kryptonLabel1;
		private KryptonLabel kryptonLabel2;
		private KryptonNumericUpDown maxNumericUpDown;
		private KryptonCheckBox logCheckBox;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private KryptonButton helpButton;

		public frmEngOpts()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			engopts = Eng.loadSettings();
			engComboBox.Items.AddRange(Eng.engines());
			engComboBox.SelectedItem = engopts.engine;
			// The designer limits this spinner to 10 through 30 and the maximum spinner to at
			// least 12.
			minNumericUpDown.Value = engopts.mindepth;
			maxNumericUpDown.Value = engopts.maxdepth;
			logCheckBox.Checked = engopts.log;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEngOpts));
            this.CancButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.OKButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.engComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.addButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.removeButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.engOpenFileDialog = new OpenFileDialog();
            this.minNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.maxNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.logCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.engComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CancButton
            // 
            this.CancButton.DialogResult = DialogResult.Cancel;
            this.CancButton.Location = new System.Drawing.Point(207, 107);
            this.CancButton.Name = "CancButton";
            this.CancButton.Size = new System.Drawing.Size(60, 25);
            this.CancButton.TabIndex = 0;
            this.CancButton.Values.Text = "Cancel";
            this.CancButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Location = new System.Drawing.Point(157, 107);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(44, 25);
            this.OKButton.TabIndex = 1;
            this.OKButton.Values.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // engComboBox
            // 
            this.engComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.engComboBox.DropDownWidth = 57;
            this.engComboBox.Location = new System.Drawing.Point(52, 12);
            this.engComboBox.Name = "engComboBox";
            this.engComboBox.Size = new System.Drawing.Size(211, 21);
            this.engComboBox.TabIndex = 2;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(280, 8);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(20, 25);
            this.addButton.TabIndex = 3;
            this.addButton.Values.Text = "+";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(306, 8);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(20, 25);
            this.removeButton.TabIndex = 4;
            this.removeButton.Values.Text = "-";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // engOpenFileDialog
            // 
            this.engOpenFileDialog.DefaultExt = "exe";
            this.engOpenFileDialog.Filter = "exe files|*.exe";
            this.engOpenFileDialog.Title = "Select Engine Executable";
            // 
            // minNumericUpDown
            // 
            this.minNumericUpDown.Location = new System.Drawing.Point(139, 41);
            this.minNumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.minNumericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minNumericUpDown.Name = "minNumericUpDown";
            this.minNumericUpDown.Size = new System.Drawing.Size(52, 22);
            this.minNumericUpDown.TabIndex = 5;
            this.minNumericUpDown.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(24, 41);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "Minimum Depth";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(24, 67);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(102, 20);
            this.kryptonLabel2.TabIndex = 8;
            this.kryptonLabel2.Values.Text = "Maximum Depth";
            // 
            // maxNumericUpDown
            // 
            this.maxNumericUpDown.Location = new System.Drawing.Point(139, 67);
            this.maxNumericUpDown.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.maxNumericUpDown.Name = "maxNumericUpDown";
            this.maxNumericUpDown.Size = new System.Drawing.Size(52, 22);
            this.maxNumericUpDown.TabIndex = 7;
            this.maxNumericUpDown.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // logCheckBox
            // 
            this.logCheckBox.LabelStyle = LabelStyle.NormalControl;
            this.logCheckBox.Location = new System.Drawing.Point(38, 106);
            this.logCheckBox.Name = "logCheckBox";
            this.logCheckBox.Size = new System.Drawing.Size(86, 20);
            this.logCheckBox.TabIndex = 9;
            this.logCheckBox.Text = "write to log";
            this.logCheckBox.Values.Text = "write to log";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "LizardChess.chm");
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(273, 107);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(53, 25);
            this.helpButton.TabIndex = 10;
            this.helpButton.Values.Text = "Help";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // frmEngOpts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 144);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.logCheckBox);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.maxNumericUpDown);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.minNumericUpDown);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.engComboBox);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancButton);
            this.helpProvider1.SetHelpKeyword(this, "EngineOptions.htm");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            this.helpProvider1.SetHelpString(this, "EngineOptions.htm");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEngOpts";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Engine Options";
            ((System.ComponentModel.ISupportInitialize)(this.engComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The button's DialogResult is Cancel, so the caller sees Cancel and nothing is saved.
		/// </summary>
		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{		   
			// Saved as four strings in this order: engine name, min depth, max depth, then "T" or
			// "F" for logging. With no engine selected the name is saved empty.
			string[] s = {
				Convert.ToString(engComboBox.SelectedItem),
				minNumericUpDown.Value.ToString(), 
				maxNumericUpDown.Value.ToString(),
				logCheckBox.Checked?"T":"F"
			};
			Eng.saveSettings(s);
			Close();
		}

		private void addButton_Click(object sender, System.EventArgs e)
		{
			if(engOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Overwrites an engine file of the same name in the engine folder, unless the file
				// chosen is that one. The combo then selects the file name without ".exe", matching
				// how the engine list names entries.
				if (Path.GetDirectoryName(Path.GetFullPath(engOpenFileDialog.FileName)) != Eng.efold)
					File.Copy(engOpenFileDialog.FileName, Path.Combine(Eng.efold, Path.GetFileName(engOpenFileDialog.FileName)), true);
				// Clearing before AddRange keeps the list from holding each engine twice.
				engComboBox.Items.Clear();
				engComboBox.Items.AddRange(Eng.engines());
				engComboBox.SelectedItem = Path.GetFileNameWithoutExtension(engOpenFileDialog.FileName);
			}
		}

		private void removeButton_Click(object sender, System.EventArgs e)
		{
			// The name is rebuilt by adding ".exe" because the list holds names without the
			// extension.
			string efname = Path.Combine(Eng.efold, engComboBox.SelectedItem+".exe");
			File.Delete(efname);
			engComboBox.Items.Clear();
			engComboBox.Items.AddRange(Eng.engines());
			// After deleting the last engine nothing is selected, and OK saves no engine.
			if(Eng.engines().Count() > 0) {
				// Selects the first name from the reloaded list.
				engComboBox.SelectedItem = Eng.engines()[0];
			}
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{
			// Opens the same help file and topic that the HelpProvider uses for F1 on this form.
			Help.ShowHelp(this, Path.Combine(Application.StartupPath, "LizardChess.chm"), HelpNavigator.Topic, "EngineOptions.htm");
		}
	}
}
