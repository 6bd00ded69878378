namespace LizardChess
{
    partial class frmEng
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEng));
            this.kryptonPalette2 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonManager2 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.engListView = new System.Windows.Forms.ListView();
            this.columnTime = new System.Windows.Forms.ColumnHeader();
            this.columnAnswer = new System.Windows.Forms.ColumnHeader();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.helpButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.msgLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPalette2
            // 
            this.kryptonPalette2.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonPalette2.ButtonStyles.ButtonCluster.OverrideDefault.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ButtonStyles.ButtonCluster.OverrideFocus.Back.Color1 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.ButtonStyles.ButtonCluster.StateCheckedNormal.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ButtonStyles.ButtonCluster.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressedStump;
            this.kryptonPalette2.ButtonStyles.ButtonCluster.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.kryptonPalette2.ButtonStyles.ButtonCluster.StatePressed.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ButtonStyles.ButtonCluster.StateTracking.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.OverrideDefault.Content.LongText.Color1 = System.Drawing.Color.FromArgb(41, 83, 59);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.OverrideDefault.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(41, 83, 59);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(248, 181, 106);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(254, 175, 77);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassThreeEdge;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedNormal.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(248, 181, 106);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(254, 175, 77);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedTrackingSimple;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedPressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedPressed.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(248, 181, 106);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(254, 175, 77);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedTracking.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateDisabled.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateDisabled.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateDisabled.Content.LongText.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateNormal.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateNormal.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(248, 181, 106);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 208, 134);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StatePressed.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(255, 233, 163);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(255, 213, 77);
            this.kryptonPalette2.ButtonStyles.ButtonCommon.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.Common.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(242, 247, 247);
            this.kryptonPalette2.Common.StateCommon.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette2.Common.StateCommon.Border.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Common.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Common.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette2.Common.StateCommon.Content.LongText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.Common.StateCommon.Content.LongText.Color2 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.Common.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.Common.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.FormStyles.FormCommon.StateActive.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette2.FormStyles.FormCommon.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette2.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPalette2.GridStyles.GridSheet.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.GridStyles.GridSheet.StateCommon.HeaderRow.Content.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.GridStyles.GridSheet.StateNormal.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.GridStyles.GridSheet.StateNormal.HeaderColumn.Content.Color2 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.GridStyles.GridSheet.StateNormal.HeaderRow.Content.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.GridStyles.GridSheet.StateTracking.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateDisabled.Content.LongText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateDisabled.Content.LongText.Color2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette2.HeaderStyles.HeaderCommon.StateDisabled.Content.ShortText.Color2 = System.Drawing.Color.Gray;
            this.kryptonPalette2.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette2.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.HeaderStyles.HeaderForm.StateDisabled.Back.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette2.HeaderStyles.HeaderForm.StateDisabled.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette2.HeaderStyles.HeaderForm.StateDisabled.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.HeaderStyles.HeaderForm.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette2.LabelStyles.LabelNormalControl.OverrideNotVisited.LongText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.LabelStyles.LabelNormalControl.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Blue;
            this.kryptonPalette2.LabelStyles.LabelNormalControl.OverridePressed.LongText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.LabelStyles.LabelNormalControl.OverridePressed.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonPalette2.LabelStyles.LabelNormalControl.OverrideVisited.LongText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.LabelStyles.LabelNormalControl.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Purple;
            this.kryptonPalette2.LabelStyles.LabelNormalControl.StateDisabled.LongText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette2.LabelStyles.LabelNormalControl.StateDisabled.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette2.LabelStyles.LabelNormalControl.StateNormal.LongText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.LabelStyles.LabelNormalControl.StateNormal.ShortText.Color1 = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.Ribbon.RibbonAppButton.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonAppButton.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonAppButton.StateCommon.BackColor5 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonAppButton.StatePressed.BackColor5 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonAppButton.StateTracking.BackColor5 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor2 = System.Drawing.Color.AliceBlue;
            this.kryptonPalette2.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor3 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor5 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupButtonText.StateCommon.TextColor = System.Drawing.Color.MintCream;
            this.kryptonPalette2.Ribbon.RibbonGroupCheckBoxText.StateCommon.TextColor = System.Drawing.Color.MintCream;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor1 = System.Drawing.SystemColors.Window;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor3 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor1 = System.Drawing.SystemColors.Window;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor2 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor3 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor2 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor5 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor1 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor4 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor5 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor2 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.kryptonPalette2.Ribbon.RibbonGroupCollapsedText.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonPalette2.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(230, 230, 230);
            this.kryptonPalette2.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonGroupNormalTitle.StateCommon.TextColor = System.Drawing.Color.MintCream;
            this.kryptonPalette2.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor1 = System.Drawing.Color.FromArgb(237, 237, 237);
            this.kryptonPalette2.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonQATMinibar.StateCommon.BackColor1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonQATMinibar.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonQATMinibar.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.Ribbon.RibbonQATMinibar.StateCommon.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.Ribbon.RibbonTab.StateCheckedTracking.BackColor1 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.Ribbon.RibbonTab.StateCheckedTracking.BackColor2 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonTab.StateCheckedTracking.BackColor3 = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.Ribbon.RibbonTab.StateCheckedTracking.BackColor4 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonTab.StateCommon.BackColor1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonTab.StateCommon.BackColor3 = System.Drawing.Color.Green;
            this.kryptonPalette2.Ribbon.RibbonTab.StateCommon.BackColor4 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonTab.StateCommon.BackColor5 = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.Ribbon.RibbonTab.StateCommon.TextColor = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.Ribbon.RibbonTab.StateTracking.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.SeparatorStyles.SeparatorCommon.StateCommon.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette2.SeparatorStyles.SeparatorCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.SeparatorStyles.SeparatorCommon.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(83, 83, 83);
            this.kryptonPalette2.SeparatorStyles.SeparatorCommon.StateCommon.Border.Color2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.SeparatorStyles.SeparatorCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonPalette2.ToolMenuStatus.Button.ButtonPressedBorder = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.Button.ButtonSelectedBorder = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.Button.OverflowButtonGradientBegin = System.Drawing.Color.FromArgb(68, 202, 115);
            this.kryptonPalette2.ToolMenuStatus.Button.OverflowButtonGradientEnd = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.Button.OverflowButtonGradientMiddle = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.Grip.GripDark = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.Grip.GripLight = System.Drawing.Color.MintCream;
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemPressedGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemPressedGradientEnd = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemPressedGradientMiddle = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemSelected = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemSelectedGradientBegin = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemSelectedGradientEnd = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.Menu.MenuItemText = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.MenuStrip.MenuStripText = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.ToolMenuStatus.Rafting.RaftingContainerGradientBegin = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.Rafting.RaftingContainerGradientEnd = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.Separator.SeparatorDark = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.Separator.SeparatorLight = System.Drawing.Color.MintCream;
            this.kryptonPalette2.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = System.Drawing.Color.FromArgb(169, 199, 182);
            this.kryptonPalette2.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.StatusStrip.StatusStripText = System.Drawing.Color.FromArgb(33, 65, 47);
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripBorder = System.Drawing.Color.FromArgb(46, 122, 87);
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripContentPanelGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripContentPanelGradientEnd = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripGradientBegin = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripGradientEnd = System.Drawing.Color.LimeGreen;
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripGradientMiddle = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripPanelGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripPanelGradientEnd = System.Drawing.Color.FromArgb(189, 219, 202);
            this.kryptonPalette2.ToolMenuStatus.ToolStrip.ToolStripText = System.Drawing.Color.Black;
            // 
            // kryptonManager2
            // 
            this.kryptonManager2.GlobalPalette = this.kryptonPalette2;
            this.kryptonManager2.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // engListView
            // 
            this.engListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTime,
            this.columnAnswer});
            this.engListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.engListView.Location = new System.Drawing.Point(0, 0);
            this.engListView.Name = "engListView";
            this.engListView.Size = new System.Drawing.Size(909, 225);
            this.engListView.TabIndex = 0;
            this.engListView.UseCompatibleStateImageBehavior = false;
            this.engListView.View = System.Windows.Forms.View.Details;
            // 
            // columnTime
            // 
            this.columnTime.Text = "Time";
            // 
            // columnAnswer
            // 
            this.columnAnswer.Text = "Answer";
            this.columnAnswer.Width = 798;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "LizardChess.chm");
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.helpButton);
            this.kryptonPanel1.Controls.Add(this.msgLabel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 225);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(909, 46);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // helpButton
            // 
            this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.helpButton.Location = new System.Drawing.Point(820, 9);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(77, 25);
            this.helpButton.TabIndex = 3;
            this.helpButton.Values.Text = "Help";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // msgLabel
            // 
            this.msgLabel.Location = new System.Drawing.Point(12, 14);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(225, 20);
            this.msgLabel.TabIndex = 2;
            this.msgLabel.Values.Text = "Engine Messages will be displayed here";
            // 
            // frmEng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 271);
            this.Controls.Add(this.engListView);
            this.Controls.Add(this.kryptonPanel1);
            this.helpProvider1.SetHelpKeyword(this, "EngineAnalyser.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpString(this, "EngineAnalyser.htm");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEng";
            this.helpProvider1.SetShowHelp(this, true);
            this.Text = "Analyse Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEng_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette2;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager2;
        private System.Windows.Forms.ListView engListView;
        private System.Windows.Forms.ColumnHeader columnTime;
        private System.Windows.Forms.ColumnHeader columnAnswer;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel msgLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton helpButton;
    }
}
