namespace UV8D
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModelInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditClear = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditFind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemories = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemoriesRead = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemoriesWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemoriesPort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindowLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindowFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindowSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpSoftHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolFileNew = new System.Windows.Forms.ToolStripButton();
            this.toolFileOpen = new System.Windows.Forms.ToolStripButton();
            this.toolFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMemoriesRead = new System.Windows.Forms.ToolStripButton();
            this.toolMemoriesWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolEditCut = new System.Windows.Forms.ToolStripButton();
            this.toolEditCopy = new System.Windows.Forms.ToolStripButton();
            this.toolEditPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolEditFind = new System.Windows.Forms.ToolStripButton();
            this.toolFilePrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolWindowLanguage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolMemoriesPort = new System.Windows.Forms.ToolStripButton();
            this.timerSetup = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuModel,
            this.menuEdit,
            this.menuView,
            this.menuMemories,
            this.menuWindow,
            this.menuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.menuWindow;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(850, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuMain";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileNew,
            this.menuFileOpen,
            this.menuFileSave,
            this.menuFileSaveAs,
            this.menuFileSeparator1,
            this.menuFilePrint,
            this.menuPrintSetting,
            this.menuFileSeparator2,
            this.menuFileRecentFiles,
            this.menuFileSeparator3,
            this.menuFileExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(39, 21);
            this.menuFile.Text = "&File";
            // 
            // menuFileNew
            // 
            this.menuFileNew.Name = "menuFileNew";
            this.menuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuFileNew.Size = new System.Drawing.Size(207, 22);
            this.menuFileNew.Text = "New(&N)";
            this.menuFileNew.Click += new System.EventHandler(this.menuFileNew_Click);
            // 
            // menuFileOpen
            // 
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuFileOpen.Size = new System.Drawing.Size(207, 22);
            this.menuFileOpen.Text = "Open(&O)";
            this.menuFileOpen.Click += new System.EventHandler(this.menuFileOpen_Click);
            // 
            // menuFileSave
            // 
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuFileSave.Size = new System.Drawing.Size(207, 22);
            this.menuFileSave.Text = "Save(&S)";
            this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
            // 
            // menuFileSaveAs
            // 
            this.menuFileSaveAs.Name = "menuFileSaveAs";
            this.menuFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuFileSaveAs.Size = new System.Drawing.Size(207, 22);
            this.menuFileSaveAs.Text = "Save As(&A)";
            this.menuFileSaveAs.Click += new System.EventHandler(this.menuFileSaveAs_Click);
            // 
            // menuFileSeparator1
            // 
            this.menuFileSeparator1.Name = "menuFileSeparator1";
            this.menuFileSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // menuFilePrint
            // 
            this.menuFilePrint.Enabled = false;
            this.menuFilePrint.Name = "menuFilePrint";
            this.menuFilePrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuFilePrint.Size = new System.Drawing.Size(207, 22);
            this.menuFilePrint.Text = "Print(&P)";
            // 
            // menuPrintSetting
            // 
            this.menuPrintSetting.Enabled = false;
            this.menuPrintSetting.Name = "menuPrintSetting";
            this.menuPrintSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.menuPrintSetting.Size = new System.Drawing.Size(207, 22);
            this.menuPrintSetting.Text = "Print Setting(&R)";
            // 
            // menuFileSeparator2
            // 
            this.menuFileSeparator2.Name = "menuFileSeparator2";
            this.menuFileSeparator2.Size = new System.Drawing.Size(204, 6);
            // 
            // menuFileRecentFiles
            // 
            this.menuFileRecentFiles.Enabled = false;
            this.menuFileRecentFiles.Name = "menuFileRecentFiles";
            this.menuFileRecentFiles.Size = new System.Drawing.Size(207, 22);
            this.menuFileRecentFiles.Text = "Recent Files";
            // 
            // menuFileSeparator3
            // 
            this.menuFileSeparator3.Name = "menuFileSeparator3";
            this.menuFileSeparator3.Size = new System.Drawing.Size(204, 6);
            // 
            // menuFileExit
            // 
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.menuFileExit.Size = new System.Drawing.Size(207, 22);
            this.menuFileExit.Text = "Exit(&X)";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            // 
            // menuModel
            // 
            this.menuModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuModelInformation});
            this.menuModel.Name = "menuModel";
            this.menuModel.Size = new System.Drawing.Size(58, 21);
            this.menuModel.Text = "&Model";
            // 
            // menuModelInformation
            // 
            this.menuModelInformation.Name = "menuModelInformation";
            this.menuModelInformation.Size = new System.Drawing.Size(186, 22);
            this.menuModelInformation.Text = "&Model Information";
            this.menuModelInformation.Click += new System.EventHandler(this.menuModelInformation_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEditCut,
            this.menuEditCopy,
            this.menuEditPaste,
            this.menuEditClear,
            this.menuEditFind});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(42, 21);
            this.menuEdit.Text = "&Edit";
            // 
            // menuEditCut
            // 
            this.menuEditCut.Name = "menuEditCut";
            this.menuEditCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.menuEditCut.Size = new System.Drawing.Size(167, 22);
            this.menuEditCut.Text = "Cut(&T)";
            this.menuEditCut.Click += new System.EventHandler(this.menuEditCut_Click);
            // 
            // menuEditCopy
            // 
            this.menuEditCopy.Name = "menuEditCopy";
            this.menuEditCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuEditCopy.Size = new System.Drawing.Size(167, 22);
            this.menuEditCopy.Text = "Copy(&C)";
            this.menuEditCopy.Click += new System.EventHandler(this.menuEditCopy_Click);
            // 
            // menuEditPaste
            // 
            this.menuEditPaste.Name = "menuEditPaste";
            this.menuEditPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuEditPaste.Size = new System.Drawing.Size(167, 22);
            this.menuEditPaste.Text = "Paste(&P)";
            this.menuEditPaste.Click += new System.EventHandler(this.menuEditPaste_Click);
            // 
            // menuEditClear
            // 
            this.menuEditClear.Name = "menuEditClear";
            this.menuEditClear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.menuEditClear.Size = new System.Drawing.Size(167, 22);
            this.menuEditClear.Text = "Clear(&L)";
            this.menuEditClear.Click += new System.EventHandler(this.menuEditClear_Click);
            // 
            // menuEditFind
            // 
            this.menuEditFind.Enabled = false;
            this.menuEditFind.Name = "menuEditFind";
            this.menuEditFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menuEditFind.Size = new System.Drawing.Size(167, 22);
            this.menuEditFind.Text = "Find(&F)";
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewStatusBar});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(47, 21);
            this.menuView.Text = "&View";
            // 
            // menuViewStatusBar
            // 
            this.menuViewStatusBar.Checked = true;
            this.menuViewStatusBar.CheckOnClick = true;
            this.menuViewStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuViewStatusBar.Name = "menuViewStatusBar";
            this.menuViewStatusBar.Size = new System.Drawing.Size(135, 22);
            this.menuViewStatusBar.Text = "Status Bar";
            this.menuViewStatusBar.CheckedChanged += new System.EventHandler(this.menuViewStatusBar_CheckedChanged);
            // 
            // menuMemories
            // 
            this.menuMemories.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMemoriesRead,
            this.menuMemoriesWrite,
            this.menuMemoriesPort});
            this.menuMemories.Name = "menuMemories";
            this.menuMemories.Size = new System.Drawing.Size(79, 21);
            this.menuMemories.Text = "&Memories";
            // 
            // menuMemoriesRead
            // 
            this.menuMemoriesRead.Name = "menuMemoriesRead";
            this.menuMemoriesRead.Size = new System.Drawing.Size(176, 22);
            this.menuMemoriesRead.Text = "Read from radio.";
            this.menuMemoriesRead.Click += new System.EventHandler(this.menuMemoriesRead_Click);
            // 
            // menuMemoriesWrite
            // 
            this.menuMemoriesWrite.Name = "menuMemoriesWrite";
            this.menuMemoriesWrite.Size = new System.Drawing.Size(176, 22);
            this.menuMemoriesWrite.Text = "Write to radio.";
            this.menuMemoriesWrite.Click += new System.EventHandler(this.menuMemoriesWrite_Click);
            // 
            // menuMemoriesPort
            // 
            this.menuMemoriesPort.Name = "menuMemoriesPort";
            this.menuMemoriesPort.Size = new System.Drawing.Size(176, 22);
            this.menuMemoriesPort.Text = "Port";
            this.menuMemoriesPort.Click += new System.EventHandler(this.menuMemoriesPort_Click);
            // 
            // menuWindow
            // 
            this.menuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuWindowLanguage,
            this.menuWindowFormat,
            this.menuWindowSeparator1});
            this.menuWindow.Name = "menuWindow";
            this.menuWindow.Size = new System.Drawing.Size(67, 21);
            this.menuWindow.Text = "&Window";
            // 
            // menuWindowLanguage
            // 
            this.menuWindowLanguage.Enabled = false;
            this.menuWindowLanguage.Name = "menuWindowLanguage";
            this.menuWindowLanguage.Size = new System.Drawing.Size(180, 22);
            this.menuWindowLanguage.Text = "Language";
            this.menuWindowLanguage.Click += new System.EventHandler(this.menuWindowLanguage_Click);
            // 
            // menuWindowFormat
            // 
            this.menuWindowFormat.Enabled = false;
            this.menuWindowFormat.Name = "menuWindowFormat";
            this.menuWindowFormat.Size = new System.Drawing.Size(180, 22);
            this.menuWindowFormat.Text = "Numerical Format";
            this.menuWindowFormat.Visible = false;
            this.menuWindowFormat.Click += new System.EventHandler(this.menuWindowFormat_Click);
            // 
            // menuWindowSeparator1
            // 
            this.menuWindowSeparator1.Name = "menuWindowSeparator1";
            this.menuWindowSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpAbout,
            this.menuHelpSoftHelp});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(47, 21);
            this.menuHelp.Text = "&Help";
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(130, 22);
            this.menuHelpAbout.Text = "About";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // menuHelpSoftHelp
            // 
            this.menuHelpSoftHelp.Enabled = false;
            this.menuHelpSoftHelp.Name = "menuHelpSoftHelp";
            this.menuHelpSoftHelp.Size = new System.Drawing.Size(130, 22);
            this.menuHelpSoftHelp.Text = "Soft Help";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 480);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(850, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Maximum = 415;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(700, 16);
            this.toolStripProgressBar.Step = 1;
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolFileNew,
            this.toolFileOpen,
            this.toolFileSave,
            this.toolStripSeparator1,
            this.toolMemoriesRead,
            this.toolMemoriesWrite,
            this.toolStripSeparator2,
            this.toolEditCut,
            this.toolEditCopy,
            this.toolEditPaste,
            this.toolStripSeparator3,
            this.toolEditFind,
            this.toolFilePrint,
            this.toolStripSeparator4,
            this.toolWindowLanguage,
            this.toolStripSeparator5,
            this.toolMemoriesPort});
            this.toolStrip.Location = new System.Drawing.Point(0, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(850, 40);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolFileNew
            // 
            this.toolFileNew.Image = ((System.Drawing.Image)(resources.GetObject("toolFileNew.Image")));
            this.toolFileNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFileNew.Name = "toolFileNew";
            this.toolFileNew.Size = new System.Drawing.Size(38, 37);
            this.toolFileNew.Text = "New";
            this.toolFileNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFileNew.Click += new System.EventHandler(this.toolFileNew_Click);
            // 
            // toolFileOpen
            // 
            this.toolFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolFileOpen.Image")));
            this.toolFileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFileOpen.Name = "toolFileOpen";
            this.toolFileOpen.Size = new System.Drawing.Size(44, 37);
            this.toolFileOpen.Text = "Open";
            this.toolFileOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFileOpen.Click += new System.EventHandler(this.toolFileOpen_Click);
            // 
            // toolFileSave
            // 
            this.toolFileSave.Image = ((System.Drawing.Image)(resources.GetObject("toolFileSave.Image")));
            this.toolFileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFileSave.Name = "toolFileSave";
            this.toolFileSave.Size = new System.Drawing.Size(39, 37);
            this.toolFileSave.Text = "Save";
            this.toolFileSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolFileSave.Click += new System.EventHandler(this.toolFileSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 40);
            // 
            // toolMemoriesRead
            // 
            this.toolMemoriesRead.Image = ((System.Drawing.Image)(resources.GetObject("toolMemoriesRead.Image")));
            this.toolMemoriesRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMemoriesRead.Name = "toolMemoriesRead";
            this.toolMemoriesRead.Size = new System.Drawing.Size(42, 37);
            this.toolMemoriesRead.Text = "Read";
            this.toolMemoriesRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMemoriesRead.Click += new System.EventHandler(this.toolMemoriesRead_Click);
            // 
            // toolMemoriesWrite
            // 
            this.toolMemoriesWrite.Image = ((System.Drawing.Image)(resources.GetObject("toolMemoriesWrite.Image")));
            this.toolMemoriesWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMemoriesWrite.Name = "toolMemoriesWrite";
            this.toolMemoriesWrite.Size = new System.Drawing.Size(43, 37);
            this.toolMemoriesWrite.Text = "Write";
            this.toolMemoriesWrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMemoriesWrite.Click += new System.EventHandler(this.toolMemoriesWrite_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 40);
            // 
            // toolEditCut
            // 
            this.toolEditCut.Image = ((System.Drawing.Image)(resources.GetObject("toolEditCut.Image")));
            this.toolEditCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditCut.Name = "toolEditCut";
            this.toolEditCut.Size = new System.Drawing.Size(31, 37);
            this.toolEditCut.Text = "Cut";
            this.toolEditCut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEditCut.Click += new System.EventHandler(this.toolEditCut_Click);
            // 
            // toolEditCopy
            // 
            this.toolEditCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolEditCopy.Image")));
            this.toolEditCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditCopy.Name = "toolEditCopy";
            this.toolEditCopy.Size = new System.Drawing.Size(42, 37);
            this.toolEditCopy.Text = "Copy";
            this.toolEditCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEditCopy.Click += new System.EventHandler(this.toolEditCopy_Click);
            // 
            // toolEditPaste
            // 
            this.toolEditPaste.Image = ((System.Drawing.Image)(resources.GetObject("toolEditPaste.Image")));
            this.toolEditPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditPaste.Name = "toolEditPaste";
            this.toolEditPaste.Size = new System.Drawing.Size(43, 37);
            this.toolEditPaste.Text = "Paste";
            this.toolEditPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolEditPaste.Click += new System.EventHandler(this.toolEditPaste_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 40);
            // 
            // toolEditFind
            // 
            this.toolEditFind.Enabled = false;
            this.toolEditFind.Image = ((System.Drawing.Image)(resources.GetObject("toolEditFind.Image")));
            this.toolEditFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolEditFind.Name = "toolEditFind";
            this.toolEditFind.Size = new System.Drawing.Size(36, 37);
            this.toolEditFind.Text = "Find";
            this.toolEditFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolFilePrint
            // 
            this.toolFilePrint.Enabled = false;
            this.toolFilePrint.Image = ((System.Drawing.Image)(resources.GetObject("toolFilePrint.Image")));
            this.toolFilePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFilePrint.Name = "toolFilePrint";
            this.toolFilePrint.Size = new System.Drawing.Size(38, 37);
            this.toolFilePrint.Text = "Print";
            this.toolFilePrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
            // 
            // toolWindowLanguage
            // 
            this.toolWindowLanguage.Enabled = false;
            this.toolWindowLanguage.Image = ((System.Drawing.Image)(resources.GetObject("toolWindowLanguage.Image")));
            this.toolWindowLanguage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWindowLanguage.Name = "toolWindowLanguage";
            this.toolWindowLanguage.Size = new System.Drawing.Size(69, 37);
            this.toolWindowLanguage.Text = "Language";
            this.toolWindowLanguage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolWindowLanguage.Click += new System.EventHandler(this.toolWindowLanguage_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
            // 
            // toolMemoriesPort
            // 
            this.toolMemoriesPort.Image = ((System.Drawing.Image)(resources.GetObject("toolMemoriesPort.Image")));
            this.toolMemoriesPort.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMemoriesPort.Name = "toolMemoriesPort";
            this.toolMemoriesPort.Size = new System.Drawing.Size(36, 37);
            this.toolMemoriesPort.Text = "Port";
            this.toolMemoriesPort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolMemoriesPort.Click += new System.EventHandler(this.toolMemoriesPort_Click);
            // 
            // timerSetup
            // 
            this.timerSetup.Enabled = true;
            this.timerSetup.Tick += new System.EventHandler(this.timerSetup_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 502);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UV100";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuMemories;
        private System.Windows.Forms.ToolStripMenuItem menuWindow;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuFileNew;
        private System.Windows.Forms.ToolStripMenuItem menuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem menuFileSave;
        private System.Windows.Forms.ToolStripMenuItem menuFileSaveAs;
        private System.Windows.Forms.ToolStripMenuItem menuEditClear;
        private System.Windows.Forms.ToolStripMenuItem menuWindowLanguage;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem menuMemoriesPort;
        private System.Windows.Forms.ToolStripSeparator menuFileSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuFileExit;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolFileNew;
        private System.Windows.Forms.ToolStripButton toolFileOpen;
        private System.Windows.Forms.ToolStripButton toolFileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolMemoriesRead;
        private System.Windows.Forms.ToolStripButton toolMemoriesWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolEditCut;
        private System.Windows.Forms.ToolStripButton toolEditCopy;
        private System.Windows.Forms.ToolStripButton toolEditPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolEditFind;
        private System.Windows.Forms.ToolStripButton toolFilePrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolWindowLanguage;
        private System.Windows.Forms.ToolStripButton toolMemoriesPort;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.Timer timerSetup;
        private System.Windows.Forms.ToolStripMenuItem menuModel;
        private System.Windows.Forms.ToolStripMenuItem menuModelInformation;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripSeparator menuFileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuFilePrint;
        private System.Windows.Forms.ToolStripMenuItem menuPrintSetting;
        private System.Windows.Forms.ToolStripSeparator menuFileSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuFileRecentFiles;
        private System.Windows.Forms.ToolStripMenuItem menuEditCut;
        private System.Windows.Forms.ToolStripMenuItem menuEditCopy;
        private System.Windows.Forms.ToolStripMenuItem menuEditPaste;
        private System.Windows.Forms.ToolStripMenuItem menuEditFind;
        private System.Windows.Forms.ToolStripMenuItem menuViewStatusBar;
        private System.Windows.Forms.ToolStripMenuItem menuMemoriesRead;
        private System.Windows.Forms.ToolStripMenuItem menuMemoriesWrite;
        private System.Windows.Forms.ToolStripSeparator menuWindowSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuHelpSoftHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripMenuItem menuWindowFormat;
    }
}
