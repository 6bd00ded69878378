// Stand-in for the Krypton Toolkit's simple controls (KryptonForm, KryptonButton, KryptonLabel,
// KryptonCheckBox, KryptonComboBox, KryptonNumericUpDown, KryptonPanel, KryptonRichTextBox,
// KryptonDataGridView, KryptonBorderEdge) with their Values, and KryptonMessageBox:
// ordinary Windows Forms controls and message boxes.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The text (or heading) and image a control shows; the text is the owner's Text.</summary>
    public class ContentValues
    {
        readonly Control owner;
        Image image;

        public ContentValues(Control owner) { this.owner = owner; }

        public string Text { get => owner.Text; set => owner.Text = value; }
        public string Heading { get => owner.Text; set => owner.Text = value; }
        public Image Image { get => image; set { image = value; owner.Invalidate(); } }
    }

    /// <summary>A form.</summary>
    public class KryptonForm : Form { }

    // Krypton draws text in its palette's colours, not in the parent's ForeColor (frmMain's
    // content panel has a ForeColor equal to its BackColor), so the text controls set their own.

    /// <summary>A button whose Values.Text is its text.</summary>
    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ContentValues(this); ForeColor = SystemColors.ControlText; }
        public ContentValues Values { get; }
    }

    /// <summary>A label sized to its text, whose Values.Text is its text.</summary>
    public class KryptonLabel : Label
    {
        public KryptonLabel() { Values = new ContentValues(this); AutoSize = true; ForeColor = SystemColors.ControlText; }
        public ContentValues Values { get; }
    }

    /// <summary>A check box whose Values.Text is its text.</summary>
    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { Values = new ContentValues(this); ForeColor = SystemColors.ControlText; }
        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    /// <summary>A combo box (designers bracket it with BeginInit/EndInit).</summary>
    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A numeric up-down.</summary>
    public class KryptonNumericUpDown : NumericUpDown { }

    /// <summary>A panel (designers bracket it with BeginInit/EndInit).</summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A rich text box; its palette settings are kept.</summary>
    public class KryptonRichTextBox : RichTextBox
    {
        public PaletteState StateNormal { get; } = new PaletteState();
    }

    /// <summary>A data grid view.</summary>
    public class KryptonDataGridView : DataGridView { }

    /// <summary>A thin separating line: a control filled with a dark colour.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge() { BackColor = SystemColors.ControlDark; }
        public PaletteState StateCommon { get; } = new PaletteState();
    }

    /// <summary>Message boxes, shown by System.Windows.Forms.MessageBox.</summary>
    public static class KryptonMessageBox
    {
        /// <summary>Shows the text and returns the button pressed.</summary>
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
            => MessageBox.Show(text, caption, buttons, icon);
    }
}
