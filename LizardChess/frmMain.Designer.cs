namespace LizardChess
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.varToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.delLinetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testrunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testrunlinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testoptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultslinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analyseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadAnalysisResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.dalvirenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbr = new System.Windows.Forms.ToolStrip();
            this.swapButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.prevToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.delToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.allToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.extallToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.delLinetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.extToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.testrunToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.testrunlinToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.testresToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.testreslinToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.analyseToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.engresToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.reldtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.imgPieces = new System.Windows.Forms.ImageList(this.components);
            this.imgTiles = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.varnHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.homeButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.prevButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.nextButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.endButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.prevLineButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.nextLineButton = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.varnDGV = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.White1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Black1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.AnalPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.Analrtb = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup3 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.scrCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lnnNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.ln0NumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mvnNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.mv0NumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.bCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.wCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.BoardPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnlEdging = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.hlpPrvMain = new System.Windows.Forms.HelpProvider();
            this.varnContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuHeading1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.delCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.allCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.extallCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.anlvCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.anlallvCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuHeading2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItem5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.dellineCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.extCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.anlCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.anlallCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuItem10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.pgnCommand = new ComponentFactory.Krypton.Toolkit.KryptonCommand();
            this.kryptonContextMenuSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator();
            this.mnu.SuspendLayout();
            this.tbr.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.varnHeaderGroup)).BeginInit();
            this.varnHeaderGroup.Panel.SuspendLayout();
            this.varnHeaderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.varnDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalPanel)).BeginInit();
            this.AnalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).BeginInit();
            this.kryptonHeaderGroup3.Panel.SuspendLayout();
            this.kryptonHeaderGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoardPanel)).BeginInit();
            this.BoardPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnu
            // 
            this.mnu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.varToolStripMenuItem,
            this.testToolStripMenuItem,
            this.engineToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnu.Location = new System.Drawing.Point(0, 0);
            this.mnu.Name = "mnu";
            this.mnu.Size = new System.Drawing.Size(906, 24);
            this.mnu.TabIndex = 0;
            this.mnu.Text = "mnu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.ToolTipText = "Create New Variation";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.ToolTipText = "Open Variation";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.ToolTipText = "Save Variation";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
            this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
            this.printPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Pre&view";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // varToolStripMenuItem
            // 
            this.varToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delToolStripMenuItem,
            this.allToolStripMenuItem,
            this.extallToolStripMenuItem,
            this.toolStripSeparator4,
            this.delLinetoolStripMenuItem,
            this.extToolStripMenuItem});
            this.varToolStripMenuItem.Name = "varToolStripMenuItem";
            this.varToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.varToolStripMenuItem.Text = "&Variation";
            // 
            // delToolStripMenuItem
            // 
            this.delToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("delToolStripMenuItem.Image")));
            this.delToolStripMenuItem.Name = "delToolStripMenuItem";
            this.delToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.delToolStripMenuItem.Text = "&Delete";
            this.delToolStripMenuItem.ToolTipText = "Delete Variation";
            this.delToolStripMenuItem.Click += new System.EventHandler(this.delToolStripButton_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("allToolStripMenuItem.Image")));
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.allToolStripMenuItem.Text = "Show &All Moves";
            this.allToolStripMenuItem.ToolTipText = "Show All Moves";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // extallToolStripMenuItem
            // 
            this.extallToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("extallToolStripMenuItem.Image")));
            this.extallToolStripMenuItem.Name = "extallToolStripMenuItem";
            this.extallToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.extallToolStripMenuItem.Text = "Extend All";
            this.extallToolStripMenuItem.Click += new System.EventHandler(this.extallToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
            // 
            // delLinetoolStripMenuItem
            // 
            this.delLinetoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("delLinetoolStripMenuItem.Image")));
            this.delLinetoolStripMenuItem.Name = "delLinetoolStripMenuItem";
            this.delLinetoolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.delLinetoolStripMenuItem.Text = "Delete &Line";
            this.delLinetoolStripMenuItem.Click += new System.EventHandler(this.delLinetoolStripMenuItem_Click);
            // 
            // extToolStripMenuItem
            // 
            this.extToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("extToolStripMenuItem.Image")));
            this.extToolStripMenuItem.Name = "extToolStripMenuItem";
            this.extToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.extToolStripMenuItem.Text = "Extend Line";
            this.extToolStripMenuItem.Click += new System.EventHandler(this.extToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testrunToolStripMenuItem,
            this.testrunlinToolStripMenuItem,
            this.testoptsToolStripMenuItem,
            this.resultsToolStripMenuItem,
            this.resultslinToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.testToolStripMenuItem.Text = "&Test";
            // 
            // testrunToolStripMenuItem
            // 
            this.testrunToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("testrunToolStripMenuItem.Image")));
            this.testrunToolStripMenuItem.Name = "testrunToolStripMenuItem";
            this.testrunToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.testrunToolStripMenuItem.Text = "Run Random &Test";
            this.testrunToolStripMenuItem.Click += new System.EventHandler(this.testrunToolStripButton_Click);
            // 
            // testrunlinToolStripMenuItem
            // 
            this.testrunlinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("testrunlinToolStripMenuItem.Image")));
            this.testrunlinToolStripMenuItem.Name = "testrunlinToolStripMenuItem";
            this.testrunlinToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.testrunlinToolStripMenuItem.Text = "Run &Linear Test";
            this.testrunlinToolStripMenuItem.Click += new System.EventHandler(this.testrunlinToolStripButton_Click);
            // 
            // testoptsToolStripMenuItem
            // 
            this.testoptsToolStripMenuItem.Name = "testoptsToolStripMenuItem";
            this.testoptsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.testoptsToolStripMenuItem.Text = "&Options";
            this.testoptsToolStripMenuItem.Click += new System.EventHandler(this.testoptsToolStripMenuItem_Click);
            // 
            // resultsToolStripMenuItem
            // 
            this.resultsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resultsToolStripMenuItem.Image")));
            this.resultsToolStripMenuItem.Name = "resultsToolStripMenuItem";
            this.resultsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.resultsToolStripMenuItem.Text = "&Results - Random";
            this.resultsToolStripMenuItem.Click += new System.EventHandler(this.resultsToolStripMenuItem_Click);
            // 
            // resultslinToolStripMenuItem
            // 
            this.resultslinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resultslinToolStripMenuItem.Image")));
            this.resultslinToolStripMenuItem.Name = "resultslinToolStripMenuItem";
            this.resultslinToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.resultslinToolStripMenuItem.Text = "&Results - L&inear";
            this.resultslinToolStripMenuItem.Click += new System.EventHandler(this.resultslinToolStripMenuItem_Click);
            // 
            // engineToolStripMenuItem
            // 
            this.engineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analyseToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.showToolStripMenuItem,
            this.reloadAnalysisResultsToolStripMenuItem});
            this.engineToolStripMenuItem.Name = "engineToolStripMenuItem";
            this.engineToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.engineToolStripMenuItem.Text = "&Engine";
            // 
            // analyseToolStripMenuItem
            // 
            this.analyseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("analyseToolStripMenuItem.Image")));
            this.analyseToolStripMenuItem.Name = "analyseToolStripMenuItem";
            this.analyseToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.analyseToolStripMenuItem.Text = "&Analyse";
            this.analyseToolStripMenuItem.Click += new System.EventHandler(this.analyseToolStripButton_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Checked = true;
            this.showToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.showToolStripMenuItem.Text = "&Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // reloadAnalysisResultsToolStripMenuItem
            // 
            this.reloadAnalysisResultsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reloadAnalysisResultsToolStripMenuItem.Image")));
            this.reloadAnalysisResultsToolStripMenuItem.Name = "reloadAnalysisResultsToolStripMenuItem";
            this.reloadAnalysisResultsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.reloadAnalysisResultsToolStripMenuItem.Text = "Reload Analysis Results";
            this.reloadAnalysisResultsToolStripMenuItem.Click += new System.EventHandler(this.reldtoolStripButton_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.toolStripSeparator5,
            this.dalvirenToolStripMenuItem,
            this.arcToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // dalvirenToolStripMenuItem
            // 
            this.dalvirenToolStripMenuItem.Name = "dalvirenToolStripMenuItem";
            this.dalvirenToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.dalvirenToolStripMenuItem.Text = "DALVIREN &Services";
            this.dalvirenToolStripMenuItem.Click += new System.EventHandler(this.dalvirenToolStripMenuItem_Click);
            // 
            // arcToolStripMenuItem
            // 
            this.arcToolStripMenuItem.Name = "arcToolStripMenuItem";
            this.arcToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.arcToolStripMenuItem.Text = "&Reptile Conservation";
            this.arcToolStripMenuItem.Click += new System.EventHandler(this.arcToolStripMenuItem_Click);
            // 
            // tbr
            // 
            this.tbr.Dock = System.Windows.Forms.DockStyle.None;
            this.tbr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tbr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.swapButton,
            this.toolStripSeparator8,
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.prevToolStripButton,
            this.toolStripSeparator10,
            this.delToolStripButton,
            this.allToolStripButton,
            this.extallToolStripButton,
            this.toolStripSeparator9,
            this.delLinetoolStripButton,
            this.extToolStripButton,
            this.toolStripSeparator6,
            this.testrunToolStripButton,
            this.testrunlinToolStripButton,
            this.testresToolStripButton,
            this.testreslinToolStripButton,
            this.toolStripSeparator7,
            this.analyseToolStripButton,
            this.engresToolStripButton,
            this.reldtoolStripButton,
            this.toolStripSeparator3,
            this.helpToolStripButton});
            this.tbr.Location = new System.Drawing.Point(3, 0);
            this.tbr.Name = "tbr";
            this.tbr.Size = new System.Drawing.Size(516, 25);
            this.tbr.TabIndex = 1;
            this.tbr.Text = "tbr";
            // 
            // swapButton
            // 
            this.swapButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.swapButton.Image = ((System.Drawing.Image)(resources.GetObject("swapButton.Image")));
            this.swapButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.swapButton.Name = "swapButton";
            this.swapButton.Size = new System.Drawing.Size(23, 22);
            this.swapButton.Text = "Swap Board";
            this.swapButton.Click += new System.EventHandler(this.swapButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.ToolTipText = "Create New Variation";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.ToolTipText = "Open Variation";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.ToolTipText = "Save Variation";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // prevToolStripButton
            // 
            this.prevToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.prevToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("prevToolStripButton.Image")));
            this.prevToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prevToolStripButton.Name = "prevToolStripButton";
            this.prevToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.prevToolStripButton.Text = "Print Preview";
            this.prevToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // delToolStripButton
            // 
            this.delToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.delToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("delToolStripButton.Image")));
            this.delToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.delToolStripButton.Name = "delToolStripButton";
            this.delToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.delToolStripButton.Text = "delToolStripButton";
            this.delToolStripButton.ToolTipText = "Delete Variation";
            this.delToolStripButton.Click += new System.EventHandler(this.delToolStripButton_Click);
            // 
            // allToolStripButton
            // 
            this.allToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.allToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("allToolStripButton.Image")));
            this.allToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.allToolStripButton.Name = "allToolStripButton";
            this.allToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.allToolStripButton.Text = "Show All Moves";
            this.allToolStripButton.ToolTipText = "Show All Moves";
            this.allToolStripButton.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // extallToolStripButton
            // 
            this.extallToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.extallToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("extallToolStripButton.Image")));
            this.extallToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.extallToolStripButton.Name = "extallToolStripButton";
            this.extallToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.extallToolStripButton.Text = "Extend All";
            this.extallToolStripButton.Click += new System.EventHandler(this.extallToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // delLinetoolStripButton
            // 
            this.delLinetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.delLinetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("delLinetoolStripButton.Image")));
            this.delLinetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.delLinetoolStripButton.Name = "delLinetoolStripButton";
            this.delLinetoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.delLinetoolStripButton.Text = "Delete Line from Variation";
            this.delLinetoolStripButton.Click += new System.EventHandler(this.delLinetoolStripMenuItem_Click);
            // 
            // extToolStripButton
            // 
            this.extToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.extToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("extToolStripButton.Image")));
            this.extToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.extToolStripButton.Name = "extToolStripButton";
            this.extToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.extToolStripButton.Text = "Extend Line";
            this.extToolStripButton.Click += new System.EventHandler(this.extToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // testrunToolStripButton
            // 
            this.testrunToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.testrunToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("testrunToolStripButton.Image")));
            this.testrunToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testrunToolStripButton.Name = "testrunToolStripButton";
            this.testrunToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.testrunToolStripButton.Text = "Run &Random Test";
            this.testrunToolStripButton.Click += new System.EventHandler(this.testrunToolStripButton_Click);
            // 
            // testrunlinToolStripButton
            // 
            this.testrunlinToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.testrunlinToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("testrunlinToolStripButton.Image")));
            this.testrunlinToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testrunlinToolStripButton.Name = "testrunlinToolStripButton";
            this.testrunlinToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.testrunlinToolStripButton.Text = "Run &Linear Test";
            this.testrunlinToolStripButton.Click += new System.EventHandler(this.testrunlinToolStripButton_Click);
            // 
            // testresToolStripButton
            // 
            this.testresToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.testresToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("testresToolStripButton.Image")));
            this.testresToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testresToolStripButton.Name = "testresToolStripButton";
            this.testresToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.testresToolStripButton.Text = "Results - Random";
            this.testresToolStripButton.Click += new System.EventHandler(this.resultsToolStripMenuItem_Click);
            // 
            // testreslinToolStripButton
            // 
            this.testreslinToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.testreslinToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("testreslinToolStripButton.Image")));
            this.testreslinToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.testreslinToolStripButton.Name = "testreslinToolStripButton";
            this.testreslinToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.testreslinToolStripButton.Text = "Results - Linear";
            this.testreslinToolStripButton.Click += new System.EventHandler(this.resultslinToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // analyseToolStripButton
            // 
            this.analyseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.analyseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("analyseToolStripButton.Image")));
            this.analyseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.analyseToolStripButton.Name = "analyseToolStripButton";
            this.analyseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.analyseToolStripButton.Text = "&Analyse";
            this.analyseToolStripButton.Click += new System.EventHandler(this.analyseToolStripButton_Click);
            // 
            // engresToolStripButton
            // 
            this.engresToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.engresToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("engresToolStripButton.Image")));
            this.engresToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.engresToolStripButton.Name = "engresToolStripButton";
            this.engresToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.engresToolStripButton.Text = "Show Engine Results";
            this.engresToolStripButton.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // reldtoolStripButton
            // 
            this.reldtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.reldtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("reldtoolStripButton.Image")));
            this.reldtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reldtoolStripButton.Name = "reldtoolStripButton";
            this.reldtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.reldtoolStripButton.Text = "Reload Analysis Results";
            this.reldtoolStripButton.Click += new System.EventHandler(this.reldtoolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // imgPieces
            // 
            this.imgPieces.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPieces.ImageStream")));
            this.imgPieces.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPieces.Images.SetKeyName(0, "Bishop_Black.gif");
            this.imgPieces.Images.SetKeyName(1, "Bishop_White.gif");
            this.imgPieces.Images.SetKeyName(2, "King_Black.gif");
            this.imgPieces.Images.SetKeyName(3, "King_White.gif");
            this.imgPieces.Images.SetKeyName(4, "Knight_Black.gif");
            this.imgPieces.Images.SetKeyName(5, "Knight_White.gif");
            this.imgPieces.Images.SetKeyName(6, "Pawn_Black.gif");
            this.imgPieces.Images.SetKeyName(7, "Pawn_White.gif");
            this.imgPieces.Images.SetKeyName(8, "Queen_Black.gif");
            this.imgPieces.Images.SetKeyName(9, "Queen_White.gif");
            this.imgPieces.Images.SetKeyName(10, "Rook_Black.gif");
            this.imgPieces.Images.SetKeyName(11, "Rook_White.gif");
            // 
            // imgTiles
            // 
            this.imgTiles.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgTiles.ImageSize = new System.Drawing.Size(48, 48);
            this.imgTiles.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.kryptonPanel1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.kryptonPanel2);
            this.toolStripContainer1.ContentPanel.ForeColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer1.ContentPanel.Padding = new System.Windows.Forms.Padding(5);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(906, 549);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(906, 574);
            this.toolStripContainer1.TabIndex = 4;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tbr);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.varnHeaderGroup);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(398, 5);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(503, 539);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // varnHeaderGroup
            // 
            this.varnHeaderGroup.AllowButtonSpecToolTips = true;
            this.varnHeaderGroup.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.homeButton,
            this.prevButton,
            this.nextButton,
            this.endButton,
            this.buttonSpecHeaderGroup1,
            this.buttonSpecHeaderGroup2,
            this.prevLineButton,
            this.nextLineButton});
            this.varnHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.varnHeaderGroup.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.varnHeaderGroup.Location = new System.Drawing.Point(0, 0);
            this.varnHeaderGroup.Name = "varnHeaderGroup";
            // 
            // varnHeaderGroup.Panel
            // 
            this.varnHeaderGroup.Panel.Controls.Add(this.varnDGV);
            this.varnHeaderGroup.Size = new System.Drawing.Size(503, 539);
            this.varnHeaderGroup.TabIndex = 1;
            this.varnHeaderGroup.ValuesPrimary.Heading = "Variation";
            this.varnHeaderGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("varnHeaderGroup.ValuesPrimary.Image")));
            this.varnHeaderGroup.ValuesSecondary.Heading = "";
            // 
            // homeButton
            // 
            this.homeButton.Image = ((System.Drawing.Image)(resources.GetObject("homeButton.Image")));
            this.homeButton.ToolTipBody = "Start (HOME Key)";
            this.homeButton.UniqueName = "F0AB29BA45CA4EA3589C916559F62CD2";
            this.homeButton.Click += new System.EventHandler(this.homeButton_Click);
            // 
            // prevButton
            // 
            this.prevButton.Image = ((System.Drawing.Image)(resources.GetObject("prevButton.Image")));
            this.prevButton.ToolTipBody = "Previous (LEFT Key)";
            this.prevButton.UniqueName = "2B2BACE7B255407DB0B387A03237C9F3";
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Image = ((System.Drawing.Image)(resources.GetObject("nextButton.Image")));
            this.nextButton.ToolTipBody = "Next (RIGHT Key)";
            this.nextButton.UniqueName = "55D250E9AD2A4D3E67AC17B26E1D5528";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // endButton
            // 
            this.endButton.Image = ((System.Drawing.Image)(resources.GetObject("endButton.Image")));
            this.endButton.ToolTipBody = "End (END Key)";
            this.endButton.UniqueName = "5DC9275D46D54E906A99808A6A9CAC13";
            this.endButton.Click += new System.EventHandler(this.endButton_Click);
            // 
            // buttonSpecHeaderGroup1
            // 
            this.buttonSpecHeaderGroup1.UniqueName = "B722B0E06E0A4940B1983708AAFD15D8";
            // 
            // buttonSpecHeaderGroup2
            // 
            this.buttonSpecHeaderGroup2.UniqueName = "B4401DC1E12742BB5B8F36944393A735";
            // 
            // prevLineButton
            // 
            this.prevLineButton.Image = ((System.Drawing.Image)(resources.GetObject("prevLineButton.Image")));
            this.prevLineButton.ToolTipBody = "Previous Line (LEFT Key)";
            this.prevLineButton.UniqueName = "8049BCC73DAD441E4F9B12063FDF8854";
            this.prevLineButton.Click += new System.EventHandler(this.prevLineButton_Click);
            // 
            // nextLineButton
            // 
            this.nextLineButton.Image = ((System.Drawing.Image)(resources.GetObject("nextLineButton.Image")));
            this.nextLineButton.ToolTipBody = "Next Line (RIGHT Key)";
            this.nextLineButton.UniqueName = "40A140C8C6E845032DB4AA4054C166A5";
            this.nextLineButton.Click += new System.EventHandler(this.nextLineButton_Click);
            // 
            // varnDGV
            // 
            this.varnDGV.AllowUserToAddRows = false;
            this.varnDGV.AllowUserToDeleteRows = false;
            this.varnDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.White1,
            this.Black1});
            this.varnDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.varnDGV.Location = new System.Drawing.Point(0, 0);
            this.varnDGV.Name = "varnDGV";
            this.varnDGV.ReadOnly = true;
            this.varnDGV.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.GreenYellow;
            this.varnDGV.Size = new System.Drawing.Size(501, 504);
            this.varnDGV.TabIndex = 0;
            this.varnDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.varnDGV_CellDoubleClick);
            this.varnDGV.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.varnDGV_CellMouseClick);
            // 
            // White1
            // 
            this.White1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.White1.HeaderText = "1w";
            this.White1.Name = "White1";
            this.White1.ReadOnly = true;
            this.White1.Width = 51;
            // 
            // Black1
            // 
            this.Black1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Black1.HeaderText = "1b";
            this.Black1.Name = "Black1";
            this.Black1.ReadOnly = true;
            this.Black1.Width = 49;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.AnalPanel);
            this.kryptonPanel2.Controls.Add(this.BoardPanel);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonPanel2.Location = new System.Drawing.Point(5, 5);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(393, 539);
            this.kryptonPanel2.TabIndex = 6;
            // 
            // AnalPanel
            // 
            this.AnalPanel.Controls.Add(this.kryptonGroup1);
            this.AnalPanel.Controls.Add(this.kryptonBorderEdge1);
            this.AnalPanel.Controls.Add(this.kryptonHeaderGroup3);
            this.AnalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalPanel.Location = new System.Drawing.Point(0, 392);
            this.AnalPanel.Name = "AnalPanel";
            this.AnalPanel.Size = new System.Drawing.Size(393, 147);
            this.AnalPanel.TabIndex = 7;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 65);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.Analrtb);
            this.kryptonGroup1.Size = new System.Drawing.Size(393, 82);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroup1.StateCommon.Border.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kryptonGroup1.TabIndex = 5;
            // 
            // Analrtb
            // 
            this.Analrtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Analrtb.Location = new System.Drawing.Point(0, 0);
            this.Analrtb.Name = "Analrtb";
            this.Analrtb.Size = new System.Drawing.Size(391, 82);
            this.Analrtb.StateNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.Analrtb.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.Analrtb.TabIndex = 4;
            this.Analrtb.Text = "";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 64);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(393, 1);
            this.kryptonBorderEdge1.StateCommon.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonHeaderGroup3
            // 
            this.kryptonHeaderGroup3.AutoSize = true;
            this.kryptonHeaderGroup3.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup3});
            this.kryptonHeaderGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeaderGroup3.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlRibbon;
            this.kryptonHeaderGroup3.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup3.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup3.Name = "kryptonHeaderGroup3";
            // 
            // kryptonHeaderGroup3.Panel
            // 
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.scrCheckBox);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.lnnNumericUpDown);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.ln0NumericUpDown);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.mvnNumericUpDown);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.mv0NumericUpDown);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.bCheckBox);
            this.kryptonHeaderGroup3.Panel.Controls.Add(this.wCheckBox);
            this.kryptonHeaderGroup3.Size = new System.Drawing.Size(393, 64);
            this.kryptonHeaderGroup3.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassTrackingStump;
            this.kryptonHeaderGroup3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonHeaderGroup3.TabIndex = 2;
            this.kryptonHeaderGroup3.ValuesPrimary.Heading = "Engine Analysis";
            this.kryptonHeaderGroup3.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup3.ValuesPrimary.Image")));
            this.kryptonHeaderGroup3.CollapsedChanged += new System.EventHandler(this.kryptonHeaderGroup3_CollapsedChanged);
            // 
            // buttonSpecHeaderGroup3
            // 
            this.buttonSpecHeaderGroup3.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.buttonSpecHeaderGroup3.UniqueName = "5C65BCF67F974741E6931E0B3D1166F6";
            // 
            // scrCheckBox
            // 
            this.scrCheckBox.Checked = true;
            this.scrCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scrCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.scrCheckBox.Location = new System.Drawing.Point(332, 8);
            this.scrCheckBox.Name = "scrCheckBox";
            this.scrCheckBox.Size = new System.Drawing.Size(52, 20);
            this.scrCheckBox.TabIndex = 8;
            this.scrCheckBox.Text = "score";
            this.scrCheckBox.Values.Text = "score";
            this.scrCheckBox.CheckedChanged += new System.EventHandler(this.scrCheckBox_CheckedChanged);
            // 
            // lnnNumericUpDown
            // 
            this.lnnNumericUpDown.Location = new System.Drawing.Point(288, 8);
            this.lnnNumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.lnnNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lnnNumericUpDown.Name = "lnnNumericUpDown";
            this.lnnNumericUpDown.Size = new System.Drawing.Size(34, 22);
            this.lnnNumericUpDown.TabIndex = 7;
            this.lnnNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.lnnNumericUpDown.ValueChanged += new System.EventHandler(this.lnnNumericUpDown_ValueChanged);
            // 
            // ln0NumericUpDown
            // 
            this.ln0NumericUpDown.Location = new System.Drawing.Point(251, 8);
            this.ln0NumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ln0NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ln0NumericUpDown.Name = "ln0NumericUpDown";
            this.ln0NumericUpDown.Size = new System.Drawing.Size(31, 22);
            this.ln0NumericUpDown.TabIndex = 6;
            this.ln0NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ln0NumericUpDown.ValueChanged += new System.EventHandler(this.ln0NumericUpDown_ValueChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(210, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Values.Text = "lines";
            // 
            // mvnNumericUpDown
            // 
            this.mvnNumericUpDown.Location = new System.Drawing.Point(170, 8);
            this.mvnNumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mvnNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mvnNumericUpDown.Name = "mvnNumericUpDown";
            this.mvnNumericUpDown.Size = new System.Drawing.Size(34, 22);
            this.mvnNumericUpDown.TabIndex = 4;
            this.mvnNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mvnNumericUpDown.ValueChanged += new System.EventHandler(this.mvnNumericUpDown_ValueChanged);
            // 
            // mv0NumericUpDown
            // 
            this.mv0NumericUpDown.Location = new System.Drawing.Point(133, 8);
            this.mv0NumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mv0NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mv0NumericUpDown.Name = "mv0NumericUpDown";
            this.mv0NumericUpDown.Size = new System.Drawing.Size(31, 22);
            this.mv0NumericUpDown.TabIndex = 3;
            this.mv0NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mv0NumericUpDown.ValueChanged += new System.EventHandler(this.mv0NumericUpDown_ValueChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(81, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(46, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "moves";
            // 
            // bCheckBox
            // 
            this.bCheckBox.Checked = true;
            this.bCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.bCheckBox.Location = new System.Drawing.Point(47, 8);
            this.bCheckBox.Name = "bCheckBox";
            this.bCheckBox.Size = new System.Drawing.Size(31, 20);
            this.bCheckBox.TabIndex = 1;
            this.bCheckBox.Text = "B";
            this.bCheckBox.Values.Text = "B";
            this.bCheckBox.CheckedChanged += new System.EventHandler(this.bCheckBox_CheckedChanged);
            // 
            // wCheckBox
            // 
            this.wCheckBox.Checked = true;
            this.wCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.wCheckBox.Location = new System.Drawing.Point(6, 8);
            this.wCheckBox.Name = "wCheckBox";
            this.wCheckBox.Size = new System.Drawing.Size(35, 20);
            this.wCheckBox.TabIndex = 0;
            this.wCheckBox.Text = "W";
            this.wCheckBox.Values.Text = "W";
            this.wCheckBox.CheckedChanged += new System.EventHandler(this.wCheckBox_CheckedChanged);
            // 
            // BoardPanel
            // 
            this.BoardPanel.Controls.Add(this.pnlEdging);
            this.BoardPanel.Controls.Add(this.panel4);
            this.BoardPanel.Controls.Add(this.panel1);
            this.BoardPanel.Controls.Add(this.panel3);
            this.BoardPanel.Controls.Add(this.panel2);
            this.BoardPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BoardPanel.Location = new System.Drawing.Point(0, 0);
            this.BoardPanel.MaximumSize = new System.Drawing.Size(393, 392);
            this.BoardPanel.Name = "BoardPanel";
            this.BoardPanel.Size = new System.Drawing.Size(393, 392);
            this.BoardPanel.TabIndex = 6;
            // 
            // pnlEdging
            // 
            this.pnlEdging.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEdging.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEdging.Location = new System.Drawing.Point(28, 12);
            this.pnlEdging.Name = "pnlEdging";
            this.pnlEdging.Size = new System.Drawing.Size(340, 340);
            this.pnlEdging.TabIndex = 26;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.BackgroundImage = global::LizardChess.Properties.Resources.BackgroundImage;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(32, 350);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(342, 8);
            this.panel4.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BackgroundImage = global::LizardChess.Properties.Resources.BackgroundImage;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(24, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 8);
            this.panel1.TabIndex = 24;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.BackgroundImage = global::LizardChess.Properties.Resources.BackgroundImage;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(366, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(8, 350);
            this.panel3.TabIndex = 23;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BackgroundImage = global::LizardChess.Properties.Resources.BackgroundImage;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(24, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(8, 350);
            this.panel2.TabIndex = 22;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.statusStrip1.Location = new System.Drawing.Point(0, 598);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(906, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPalette = this.kryptonPalette1;
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Silver;
            this.kryptonPalette1.ButtonStyles.ButtonCluster.OverrideDefault.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCluster.OverrideFocus.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.ButtonStyles.ButtonCluster.StateCheckedNormal.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCluster.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassPressedStump;
            this.kryptonPalette1.ButtonStyles.ButtonCluster.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPalette1.ButtonStyles.ButtonCluster.StatePressed.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCluster.StateTracking.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.OverrideDefault.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.OverrideDefault.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.OverrideDefault.Content.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(83)))), ((int)(((byte)(59)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.OverrideDefault.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(83)))), ((int)(((byte)(59)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.OverrideFocus.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.OverrideFocus.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(106)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(175)))), ((int)(((byte)(77)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassThreeEdge;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedNormal.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedNormal.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedPressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(106)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedPressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(175)))), ((int)(((byte)(77)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedTrackingSimple;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedPressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedPressed.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedPressed.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(106)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(175)))), ((int)(((byte)(77)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedTracking.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCheckedTracking.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateDisabled.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateDisabled.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateDisabled.Content.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateNormal.Back.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateNormal.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(106)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(208)))), ((int)(((byte)(134)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StatePressed.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(233)))), ((int)(((byte)(163)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(77)))));
            this.kryptonPalette1.ButtonStyles.ButtonCommon.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.Common.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.kryptonPalette1.Common.StateCommon.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette1.Common.StateCommon.Border.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Common.StateCommon.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.Common.StateCommon.Content.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.Common.StateCommon.Content.LongText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.Common.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.Common.StateCommon.Content.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.FormStyles.FormCommon.StateActive.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette1.FormStyles.FormCommon.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.HeaderRow.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.GridStyles.GridSheet.StateNormal.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.GridStyles.GridSheet.StateNormal.HeaderColumn.Content.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.GridStyles.GridSheet.StateNormal.HeaderRow.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.GridStyles.GridSheet.StateTracking.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateDisabled.Content.LongText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateDisabled.Content.LongText.Color2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette1.HeaderStyles.HeaderCommon.StateDisabled.Content.ShortText.Color2 = System.Drawing.Color.Gray;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateDisabled.Back.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateDisabled.Back.Color2 = System.Drawing.Color.Green;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateDisabled.Content.LongText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.HeaderStyles.HeaderForm.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.OverrideNotVisited.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.LabelStyles.LabelNormalControl.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Blue;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.OverridePressed.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.LabelStyles.LabelNormalControl.OverridePressed.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.OverrideVisited.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.LabelStyles.LabelNormalControl.OverrideVisited.ShortText.Color1 = System.Drawing.Color.Purple;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateDisabled.LongText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateDisabled.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.LabelStyles.LabelNormalControl.StateNormal.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor5 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor5 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor2 = System.Drawing.Color.AliceBlue;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor3 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor5 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateCommon.TextColor = System.Drawing.Color.MintCream;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateCommon.TextColor = System.Drawing.Color.MintCream;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor1 = System.Drawing.SystemColors.Window;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor1 = System.Drawing.SystemColors.Window;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor5 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor1 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateCommon.TextColor = System.Drawing.Color.White;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.TextColor = System.Drawing.Color.MintCream;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor2 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor4 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor4 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor1 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor3 = System.Drawing.Color.Green;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.SeparatorStyles.SeparatorCommon.StateCommon.Back.Color1 = System.Drawing.Color.Green;
            this.kryptonPalette1.SeparatorStyles.SeparatorCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.SeparatorStyles.SeparatorCommon.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.kryptonPalette1.SeparatorStyles.SeparatorCommon.StateCommon.Border.Color2 = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.SeparatorStyles.SeparatorCommon.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonPalette1.ToolMenuStatus.Button.ButtonPressedBorder = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.Button.ButtonSelectedBorder = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.Button.OverflowButtonGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(202)))), ((int)(((byte)(115)))));
            this.kryptonPalette1.ToolMenuStatus.Button.OverflowButtonGradientEnd = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.Button.OverflowButtonGradientMiddle = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.Grip.GripDark = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.Grip.GripLight = System.Drawing.Color.MintCream;
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemPressedGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemSelected = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemSelectedGradientEnd = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.Menu.MenuItemText = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.MenuStrip.MenuStripText = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.ToolMenuStatus.Rafting.RaftingContainerGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.Rafting.RaftingContainerGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.Separator.SeparatorDark = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.Separator.SeparatorLight = System.Drawing.Color.MintCream;
            this.kryptonPalette1.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(199)))), ((int)(((byte)(182)))));
            this.kryptonPalette1.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.StatusStrip.StatusStripText = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(47)))));
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripBorder = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripContentPanelGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripContentPanelGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripGradientEnd = System.Drawing.Color.LimeGreen;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripGradientMiddle = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripPanelGradientBegin = System.Drawing.Color.Green;
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripPanelGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(219)))), ((int)(((byte)(202)))));
            this.kryptonPalette1.ToolMenuStatus.ToolStrip.ToolStripText = System.Drawing.Color.Black;
            // 
            // hlpPrvMain
            // 
            this.hlpPrvMain.HelpNamespace = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "LizardChess.chm");
            // 
            // varnContextMenu
            // 
            this.varnContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuHeading1,
            this.kryptonContextMenuItems1});
            this.varnContextMenu.Palette = this.kryptonPalette1;
            this.varnContextMenu.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            this.kryptonContextMenuHeading1.Text = "Variation";
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem3,
            this.kryptonContextMenuItem4,
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem8,
            this.kryptonContextMenuItem9,
            this.kryptonContextMenuHeading2,
            this.kryptonContextMenuItem5,
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuItem6,
            this.kryptonContextMenuItem7,
            this.kryptonContextMenuItem10});
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.KryptonCommand = this.delCommand;
            this.kryptonContextMenuItem3.Text = "Delete";
            // 
            // delCommand
            // 
            this.delCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("delCommand.ImageLarge")));
            this.delCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("delCommand.ImageSmall")));
            this.delCommand.Text = "Delete";
            this.delCommand.Execute += new System.EventHandler(this.delToolStripButton_Click);
            // 
            // kryptonContextMenuItem4
            // 
            this.kryptonContextMenuItem4.KryptonCommand = this.allCommand;
            this.kryptonContextMenuItem4.Text = "Show All";
            // 
            // allCommand
            // 
            this.allCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("allCommand.ImageLarge")));
            this.allCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("allCommand.ImageSmall")));
            this.allCommand.Text = "Show All Moves";
            this.allCommand.Execute += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem1.Image")));
            this.kryptonContextMenuItem1.KryptonCommand = this.extallCommand;
            this.kryptonContextMenuItem1.Text = "Extend All";
            // 
            // extallCommand
            // 
            this.extallCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("extallCommand.ImageLarge")));
            this.extallCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("extallCommand.ImageSmall")));
            this.extallCommand.Text = "Extend All";
            this.extallCommand.Execute += new System.EventHandler(this.extallToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem8
            // 
            this.kryptonContextMenuItem8.KryptonCommand = this.anlvCommand;
            this.kryptonContextMenuItem8.Text = "Analyse";
            // 
            // anlvCommand
            // 
            this.anlvCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("anlvCommand.ImageLarge")));
            this.anlvCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("anlvCommand.ImageSmall")));
            this.anlvCommand.Text = "Analyse";
            this.anlvCommand.Execute += new System.EventHandler(this.anlvCommand_Execute);
            // 
            // kryptonContextMenuItem9
            // 
            this.kryptonContextMenuItem9.KryptonCommand = this.anlallvCommand;
            this.kryptonContextMenuItem9.Text = "Analyse All";
            // 
            // anlallvCommand
            // 
            this.anlallvCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("anlallvCommand.ImageLarge")));
            this.anlallvCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("anlallvCommand.ImageSmall")));
            this.anlallvCommand.Text = "Analyse All";
            this.anlallvCommand.Execute += new System.EventHandler(this.anlallvCommand_Execute);
            // 
            // kryptonContextMenuHeading2
            // 
            this.kryptonContextMenuHeading2.ExtraText = "";
            this.kryptonContextMenuHeading2.Text = "Line";
            // 
            // kryptonContextMenuItem5
            // 
            this.kryptonContextMenuItem5.KryptonCommand = this.dellineCommand;
            this.kryptonContextMenuItem5.Text = "Delete Line";
            // 
            // dellineCommand
            // 
            this.dellineCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("dellineCommand.ImageLarge")));
            this.dellineCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("dellineCommand.ImageSmall")));
            this.dellineCommand.Text = "Delete Line";
            this.dellineCommand.Execute += new System.EventHandler(this.delLinetoolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem2.Image")));
            this.kryptonContextMenuItem2.KryptonCommand = this.extCommand;
            this.kryptonContextMenuItem2.Text = "Extend Line";
            // 
            // extCommand
            // 
            this.extCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("extCommand.ImageLarge")));
            this.extCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("extCommand.ImageSmall")));
            this.extCommand.Text = "Extend Line";
            this.extCommand.Execute += new System.EventHandler(this.extToolStripMenuItem_Click);
            // 
            // kryptonContextMenuItem6
            // 
            this.kryptonContextMenuItem6.KryptonCommand = this.anlCommand;
            this.kryptonContextMenuItem6.Text = "Analyse";
            // 
            // anlCommand
            // 
            this.anlCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("anlCommand.ImageLarge")));
            this.anlCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("anlCommand.ImageSmall")));
            this.anlCommand.Text = "Analyse";
            this.anlCommand.Execute += new System.EventHandler(this.anlCommand_Execute);
            // 
            // kryptonContextMenuItem7
            // 
            this.kryptonContextMenuItem7.KryptonCommand = this.anlallCommand;
            this.kryptonContextMenuItem7.Text = "Analyse All";
            // 
            // anlallCommand
            // 
            this.anlallCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("anlallCommand.ImageLarge")));
            this.anlallCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("anlallCommand.ImageSmall")));
            this.anlallCommand.Text = "Analyse All";
            this.anlallCommand.Execute += new System.EventHandler(this.anlallCommand_Execute);
            // 
            // kryptonContextMenuItem10
            // 
            this.kryptonContextMenuItem10.KryptonCommand = this.pgnCommand;
            this.kryptonContextMenuItem10.Text = "Copy to PGN";
            // 
            // pgnCommand
            // 
            this.pgnCommand.ImageLarge = ((System.Drawing.Image)(resources.GetObject("pgnCommand.ImageLarge")));
            this.pgnCommand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgnCommand.ImageSmall")));
            this.pgnCommand.Text = "Copy to PGN";
            this.pgnCommand.Execute += new System.EventHandler(this.pgnCommand_Execute);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(906, 620);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.mnu);
            this.Controls.Add(this.statusStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnu;
            this.Name = "frmMain";
            this.Text = "Lizard Chess";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            this.tbr.ResumeLayout(false);
            this.tbr.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.varnHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.varnHeaderGroup)).EndInit();
            this.varnHeaderGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.varnDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnalPanel)).EndInit();
            this.AnalPanel.ResumeLayout(false);
            this.AnalPanel.PerformLayout();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.kryptonHeaderGroup3.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup3)).EndInit();
            this.kryptonHeaderGroup3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BoardPanel)).EndInit();
            this.BoardPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnu;
        private System.Windows.Forms.ToolStrip tbr;
        private System.Windows.Forms.ImageList imgPieces;
        private System.Windows.Forms.ImageList imgTiles;
        private System.Windows.Forms.ToolStripButton swapButton;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem engineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analyseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton testrunToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup varnHeaderGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel BoardPanel;
        private System.Windows.Forms.Panel pnlEdging;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel AnalPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup3;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView varnDGV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton delToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem testrunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testoptsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton analyseToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton allToolStripButton;
        private System.Windows.Forms.ToolStripButton prevToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton engresToolStripButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn White1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Black1;
        private System.Windows.Forms.ToolStripMenuItem reloadAnalysisResultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton reldtoolStripButton;
        private System.Windows.Forms.ToolStripButton delLinetoolStripButton;
        private System.Windows.Forms.HelpProvider hlpPrvMain;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu varnContextMenu;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand delCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand allCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand dellineCommand;
        private System.Windows.Forms.ToolStripMenuItem resultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton testresToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem varToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem delToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem delLinetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extallToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton extallToolStripButton;
        private System.Windows.Forms.ToolStripButton extToolStripButton;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand extallCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand extCommand;
        private System.Windows.Forms.ToolStripMenuItem dalvirenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arcToolStripMenuItem;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup homeButton;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup prevButton;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup nextButton;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup endButton;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup prevLineButton;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup nextLineButton;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox wCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox Analrtb;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox bCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown mvnNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown mv0NumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown lnnNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown ln0NumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand anlCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem7;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand anlallCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem8;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand anlvCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem9;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand anlallvCommand;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem10;
        private ComponentFactory.Krypton.Toolkit.KryptonCommand pgnCommand;
        private System.Windows.Forms.ToolStripMenuItem testrunlinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resultslinToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton testrunlinToolStripButton;
        private System.Windows.Forms.ToolStripButton testreslinToolStripButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox scrCheckBox;
    }
}
