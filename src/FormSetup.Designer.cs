namespace UV8D
{
    public partial class FormSetup : System.Windows.Forms.Form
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

        #region windows form
        /// <summary>
        /// Wires every control's events; timerInit is created here but left disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabChannel = new System.Windows.Forms.TabPage();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.colRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDecode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEncode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMuteMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScanAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabConfiguration = new System.Windows.Forms.TabPage();
            this.dgvConfigurationRight = new System.Windows.Forms.DataGridView();
            this.colConfigurationRightSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvConfigurationLeft = new System.Windows.Forms.DataGridView();
            this.colConfigurationLeftSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabVFO = new System.Windows.Forms.TabPage();
            this.dgvVFOSetting = new System.Windows.Forms.DataGridView();
            this.colVFOSettingA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFOSettingB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVFOCh = new System.Windows.Forms.DataGridView();
            this.colWorkCHA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkCHB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVFOMode = new System.Windows.Forms.DataGridView();
            this.colWorkingModeA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkingModeB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabKey = new System.Windows.Forms.TabPage();
            this.lblDisplayEdit = new System.Windows.Forms.Label();
            this.txtDisplayEdit = new System.Windows.Forms.TextBox();
            this.txtDeviceSn = new System.Windows.Forms.TextBox();
            this.lblDeviceSn = new System.Windows.Forms.Label();
            this.gbxKeySet = new System.Windows.Forms.GroupBox();
            this.gbxPF3 = new System.Windows.Forms.GroupBox();
            this.cmbPF3Long = new System.Windows.Forms.ComboBox();
            this.lblPF3Long = new System.Windows.Forms.Label();
            this.gbxPF2 = new System.Windows.Forms.GroupBox();
            this.gbxPTT = new System.Windows.Forms.GroupBox();
            this.txtPTTDEFI = new System.Windows.Forms.TextBox();
            this.lblPTTDEFI = new System.Windows.Forms.Label();
            this.gbxPF1 = new System.Windows.Forms.GroupBox();
            this.cmbPF1DEFI = new System.Windows.Forms.ComboBox();
            this.lblPF1DEFI = new System.Windows.Forms.Label();
            this.tabScan = new System.Windows.Forms.TabPage();
            this.gbxScanGroup = new System.Windows.Forms.GroupBox();
            this.gbxChTo = new System.Windows.Forms.GroupBox();
            this.cmbCHTo10 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo9 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo8 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo7 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo6 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo5 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo4 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo3 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo2 = new System.Windows.Forms.ComboBox();
            this.cmbCHTo1 = new System.Windows.Forms.ComboBox();
            this.lblCHTo = new System.Windows.Forms.Label();
            this.gbxChFrom = new System.Windows.Forms.GroupBox();
            this.cmbCHFrom10 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom9 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom8 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom7 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom6 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom5 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom4 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom3 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom2 = new System.Windows.Forms.ComboBox();
            this.cmbCHFrom1 = new System.Windows.Forms.ComboBox();
            this.lblCHFrom = new System.Windows.Forms.Label();
            this.gbxScanB = new System.Windows.Forms.GroupBox();
            this.rdbScanB10 = new System.Windows.Forms.RadioButton();
            this.rdbScanB9 = new System.Windows.Forms.RadioButton();
            this.rdbScanB8 = new System.Windows.Forms.RadioButton();
            this.rdbScanB7 = new System.Windows.Forms.RadioButton();
            this.rdbScanB6 = new System.Windows.Forms.RadioButton();
            this.rdbScanB5 = new System.Windows.Forms.RadioButton();
            this.rdbScanB4 = new System.Windows.Forms.RadioButton();
            this.rdbScanB3 = new System.Windows.Forms.RadioButton();
            this.rdbScanB2 = new System.Windows.Forms.RadioButton();
            this.rdbScanB1 = new System.Windows.Forms.RadioButton();
            this.rdbScanBALL = new System.Windows.Forms.RadioButton();
            this.gbxScanA = new System.Windows.Forms.GroupBox();
            this.rdbScanA10 = new System.Windows.Forms.RadioButton();
            this.rdbScanA9 = new System.Windows.Forms.RadioButton();
            this.rdbScanA8 = new System.Windows.Forms.RadioButton();
            this.rdbScanA7 = new System.Windows.Forms.RadioButton();
            this.rdbScanA6 = new System.Windows.Forms.RadioButton();
            this.rdbScanA5 = new System.Windows.Forms.RadioButton();
            this.rdbScanA4 = new System.Windows.Forms.RadioButton();
            this.rdbScanA3 = new System.Windows.Forms.RadioButton();
            this.rdbScanA2 = new System.Windows.Forms.RadioButton();
            this.rdbScanA1 = new System.Windows.Forms.RadioButton();
            this.rdbScanAALL = new System.Windows.Forms.RadioButton();
            this.tabCall = new System.Windows.Forms.TabPage();
            this.dgvCall = new System.Windows.Forms.DataGridView();
            this.colCallCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCallName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbCurrentGroup = new System.Windows.Forms.ComboBox();
            this.lblCurrentGroup = new System.Windows.Forms.Label();
            this.timerInit = new System.Windows.Forms.Timer(this.components);
            this.cmbPF2Slight = new System.Windows.Forms.ComboBox();
            this.cmbPF2Long = new System.Windows.Forms.ComboBox();
            this.lblPF2Long = new System.Windows.Forms.Label();
            this.lblPF2Slight = new System.Windows.Forms.Label();
            this.cmbPF3Slight = new System.Windows.Forms.ComboBox();
            this.lblPF3Slight = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tabChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tabConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationLeft)).BeginInit();
            this.tabVFO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOCh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOMode)).BeginInit();
            this.tabKey.SuspendLayout();
            this.gbxKeySet.SuspendLayout();
            this.gbxPF3.SuspendLayout();
            this.gbxPF2.SuspendLayout();
            this.gbxPTT.SuspendLayout();
            this.gbxPF1.SuspendLayout();
            this.tabScan.SuspendLayout();
            this.gbxScanGroup.SuspendLayout();
            this.gbxChTo.SuspendLayout();
            this.gbxChFrom.SuspendLayout();
            this.gbxScanB.SuspendLayout();
            this.gbxScanA.SuspendLayout();
            this.tabCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabChannel);
            this.tabControl.Controls.Add(this.tabConfiguration);
            this.tabControl.Controls.Add(this.tabVFO);
            this.tabControl.Controls.Add(this.tabKey);
            this.tabControl.Controls.Add(this.tabScan);
            this.tabControl.Controls.Add(this.tabCall);
            this.tabControl.Location = new System.Drawing.Point(1, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(959, 555);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabChannel
            // 
            this.tabChannel.Controls.Add(this.dgvMain);
            this.tabChannel.Location = new System.Drawing.Point(4, 23);
            this.tabChannel.Name = "tabChannel";
            this.tabChannel.Padding = new System.Windows.Forms.Padding(3);
            this.tabChannel.Size = new System.Drawing.Size(951, 528);
            this.tabChannel.TabIndex = 0;
            this.tabChannel.Text = "Main Memory Group";
            this.tabChannel.UseVisualStyleBackColor = true;
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRxFreq,
            this.colTxFreq,
            this.colDecode,
            this.colEncode,
            this.colPower,
            this.colWN,
            this.colMuteMode,
            this.colScanAdd,
            this.colChName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMain.Location = new System.Drawing.Point(3, 3);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvMain.RowTemplate.Height = 23;
			this.dgvMain.Size = new System.Drawing.Size(942, 474);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvMain_Scroll);
            this.dgvMain.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvMain_RowPostPaint);
            this.dgvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            this.dgvMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellClick);
            this.dgvMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvMain_EditingControlShowing);
            this.dgvMain.CurrentCellChanged += new System.EventHandler(this.dgvMain_CurrentCellChanged);
            // 
            // colRxFreq
            // 
            this.colRxFreq.HeaderText = "RX Freq";
            this.colRxFreq.Name = "colRxFreq";
            // 
            // colTxFreq
            // 
            this.colTxFreq.HeaderText = "TX Freq";
            this.colTxFreq.Name = "colTxFreq";
            // 
            // colDecode
            // 
            this.colDecode.HeaderText = "Dec QT/DQT";
            this.colDecode.Name = "colDecode";
            // 
            // colEncode
            // 
            this.colEncode.HeaderText = "Enc QT/DQT";
            this.colEncode.Name = "colEncode";
            // 
            // colPower
            // 
            this.colPower.HeaderText = "TX Power";
            this.colPower.Name = "colPower";
            this.colPower.Width = 75;
            // 
            // colWN
            // 
            this.colWN.HeaderText = "W/N";
            this.colWN.Name = "colWN";
            this.colWN.Width = 65;
            // 
            // colMuteMode
            // 
            this.colMuteMode.HeaderText = "Mute Mode";
            this.colMuteMode.Name = "colMuteMode";
            this.colMuteMode.Width = 80;
            // 
            // colScanAdd
            // 
            this.colScanAdd.HeaderText = "Scan Add";
            this.colScanAdd.Name = "colScanAdd";
            this.colScanAdd.Width = 75;
            // 
            // colChName
            // 
            this.colChName.HeaderText = "CH-Name";
            this.colChName.Name = "colChName";
            this.colChName.Width = 170;
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.dgvConfigurationRight);
            this.tabConfiguration.Controls.Add(this.dgvConfigurationLeft);
            this.tabConfiguration.Location = new System.Drawing.Point(4, 23);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfiguration.Size = new System.Drawing.Size(951, 528);
            this.tabConfiguration.TabIndex = 1;
            this.tabConfiguration.Text = "Configuration Settings";
            this.tabConfiguration.UseVisualStyleBackColor = true;
            // 
            // dgvConfigurationRight
            // 
            this.dgvConfigurationRight.AllowUserToAddRows = false;
            this.dgvConfigurationRight.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConfigurationRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvConfigurationRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigurationRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConfigurationRightSet});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConfigurationRight.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvConfigurationRight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvConfigurationRight.Location = new System.Drawing.Point(411, 6);
            this.dgvConfigurationRight.Name = "dgvConfigurationRight";
            this.dgvConfigurationRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvConfigurationRight.RowTemplate.Height = 23;
			this.dgvConfigurationRight.Size = new System.Drawing.Size(375, 554);
            this.dgvConfigurationRight.TabIndex = 1;
            this.dgvConfigurationRight.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvConfigurationRight_Scroll);
            this.dgvConfigurationRight.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvConfigurationRight_RowPostPaint);
            this.dgvConfigurationRight.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigurationRight_CellEndEdit);
            this.dgvConfigurationRight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigurationRight_CellClick);
            this.dgvConfigurationRight.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvConfigurationRight_EditingControlShowing);
            this.dgvConfigurationRight.CurrentCellChanged += new System.EventHandler(this.dgvConfigurationRight_CurrentCellChanged);
            // 
            // colConfigurationRightSet
            // 
            this.colConfigurationRightSet.HeaderText = "Settings";
            this.colConfigurationRightSet.Name = "colConfigurationRightSet";
            this.colConfigurationRightSet.Width = 172;
            // 
            // dgvConfigurationLeft
            // 
            this.dgvConfigurationLeft.AllowUserToAddRows = false;
            this.dgvConfigurationLeft.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConfigurationLeft.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvConfigurationLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigurationLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConfigurationLeftSet});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConfigurationLeft.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvConfigurationLeft.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvConfigurationLeft.Location = new System.Drawing.Point(7, 6);
            this.dgvConfigurationLeft.Name = "dgvConfigurationLeft";
            this.dgvConfigurationLeft.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvConfigurationLeft.RowTemplate.Height = 23;
			this.dgvConfigurationLeft.Size = new System.Drawing.Size(375, 554);
            this.dgvConfigurationLeft.TabIndex = 0;
            this.dgvConfigurationLeft.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvConfigurationLeft_Scroll);
            this.dgvConfigurationLeft.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvConfigurationLeft_RowPostPaint);
            this.dgvConfigurationLeft.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigurationLeft_CellEndEdit);
            this.dgvConfigurationLeft.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfigurationLeft_CellClick);
            this.dgvConfigurationLeft.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvConfigurationLeft_EditingControlShowing);
            this.dgvConfigurationLeft.CurrentCellChanged += new System.EventHandler(this.dgvConfigurationLeft_CurrentCellChanged);
            // 
            // colConfigurationLeftSet
            // 
            this.colConfigurationLeftSet.HeaderText = "Settings";
            this.colConfigurationLeftSet.Name = "colConfigurationLeftSet";
            this.colConfigurationLeftSet.ReadOnly = true;
            this.colConfigurationLeftSet.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colConfigurationLeftSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colConfigurationLeftSet.Width = 172;
            // 
            // tabVFO
            // 
            this.tabVFO.Controls.Add(this.dgvVFOSetting);
            this.tabVFO.Controls.Add(this.dgvVFOCh);
            this.tabVFO.Controls.Add(this.dgvVFOMode);
            this.tabVFO.Location = new System.Drawing.Point(4, 23);
            this.tabVFO.Name = "tabVFO";
            this.tabVFO.Size = new System.Drawing.Size(951, 528);
            this.tabVFO.TabIndex = 2;
            this.tabVFO.Text = "VFO Settings";
            this.tabVFO.UseVisualStyleBackColor = true;
            // 
            // dgvVFOSetting
            // 
            this.dgvVFOSetting.AllowUserToAddRows = false;
            this.dgvVFOSetting.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVFOSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvVFOSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVFOSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVFOSettingA,
            this.colVFOSettingB});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVFOSetting.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvVFOSetting.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVFOSetting.Location = new System.Drawing.Point(42, 197);
            this.dgvVFOSetting.Name = "dgvVFOSetting";
            this.dgvVFOSetting.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvVFOSetting.RowTemplate.Height = 23;
            this.dgvVFOSetting.Size = new System.Drawing.Size(399, 254);
            this.dgvVFOSetting.TabIndex = 2;
            this.dgvVFOSetting.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvVFOSetting_Scroll);
            this.dgvVFOSetting.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvVFOSetting_RowPostPaint);
            this.dgvVFOSetting.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOSetting_CellEndEdit);
            this.dgvVFOSetting.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOSetting_CellClick);
            this.dgvVFOSetting.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvVFOSetting_EditingControlShowing);
            this.dgvVFOSetting.CurrentCellChanged += new System.EventHandler(this.dgvVFOSetting_CurrentCellChanged);
            // 
            // colVFOSettingA
            // 
            this.colVFOSettingA.HeaderText = "A";
            this.colVFOSettingA.Name = "colVFOSettingA";
            this.colVFOSettingA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVFOSettingA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVFOSettingA.Width = 123;
            // 
            // colVFOSettingB
            // 
            this.colVFOSettingB.HeaderText = "B";
            this.colVFOSettingB.Name = "colVFOSettingB";
            this.colVFOSettingB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVFOSettingB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVFOSettingB.Width = 123;
            // 
            // dgvVFOCh
            // 
            this.dgvVFOCh.AllowUserToAddRows = false;
            this.dgvVFOCh.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVFOCh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvVFOCh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVFOCh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWorkCHA,
            this.colWorkCHB});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVFOCh.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvVFOCh.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVFOCh.Location = new System.Drawing.Point(42, 111);
            this.dgvVFOCh.Name = "dgvVFOCh";
            this.dgvVFOCh.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvVFOCh.RowTemplate.Height = 23;
            this.dgvVFOCh.Size = new System.Drawing.Size(399, 47);
            this.dgvVFOCh.TabIndex = 1;
            this.dgvVFOCh.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvVFOCh_Scroll);
            this.dgvVFOCh.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvVFOCh_RowPostPaint);
            this.dgvVFOCh.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOCh_CellEndEdit);
            this.dgvVFOCh.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOCh_CellClick);
            this.dgvVFOCh.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvVFOCh_EditingControlShowing);
            this.dgvVFOCh.CurrentCellChanged += new System.EventHandler(this.dgvVFOCh_CurrentCellChanged);
            // 
            // colWorkCHA
            // 
            this.colWorkCHA.HeaderText = "A";
            this.colWorkCHA.Name = "colWorkCHA";
            this.colWorkCHA.ReadOnly = true;
            this.colWorkCHA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWorkCHA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWorkCHA.Width = 123;
            // 
            // colWorkCHB
            // 
            this.colWorkCHB.HeaderText = "B";
            this.colWorkCHB.Name = "colWorkCHB";
            this.colWorkCHB.ReadOnly = true;
            this.colWorkCHB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWorkCHB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWorkCHB.Width = 123;
            // 
            // dgvVFOMode
            // 
            this.dgvVFOMode.AllowUserToAddRows = false;
            this.dgvVFOMode.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVFOMode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvVFOMode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVFOMode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWorkingModeA,
            this.colWorkingModeB});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVFOMode.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvVFOMode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvVFOMode.Location = new System.Drawing.Point(42, 23);
            this.dgvVFOMode.Name = "dgvVFOMode";
            this.dgvVFOMode.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvVFOMode.RowTemplate.Height = 23;
            this.dgvVFOMode.Size = new System.Drawing.Size(399, 47);
            this.dgvVFOMode.TabIndex = 0;
            this.dgvVFOMode.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvVFOMode_Scroll);
            this.dgvVFOMode.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvVFOMode_RowPostPaint);
            this.dgvVFOMode.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOMode_CellEndEdit);
            this.dgvVFOMode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVFOMode_CellClick);
            this.dgvVFOMode.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvVFOMode_EditingControlShowing);
            this.dgvVFOMode.CurrentCellChanged += new System.EventHandler(this.dgvVFOMode_CurrentCellChanged);
            // 
            // colWorkingModeA
            // 
            this.colWorkingModeA.HeaderText = "A";
            this.colWorkingModeA.Name = "colWorkingModeA";
            this.colWorkingModeA.ReadOnly = true;
            this.colWorkingModeA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWorkingModeA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWorkingModeA.Width = 123;
            // 
            // colWorkingModeB
            // 
            this.colWorkingModeB.HeaderText = "B";
            this.colWorkingModeB.Name = "colWorkingModeB";
            this.colWorkingModeB.ReadOnly = true;
            this.colWorkingModeB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWorkingModeB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWorkingModeB.Width = 123;
            // 
            // tabKey
            // 
            this.tabKey.Controls.Add(this.lblDisplayEdit);
            this.tabKey.Controls.Add(this.txtDisplayEdit);
            this.tabKey.Controls.Add(this.txtDeviceSn);
            this.tabKey.Controls.Add(this.lblDeviceSn);
            this.tabKey.Controls.Add(this.gbxKeySet);
            this.tabKey.Location = new System.Drawing.Point(4, 23);
            this.tabKey.Name = "tabKey";
            this.tabKey.Size = new System.Drawing.Size(951, 528);
            this.tabKey.TabIndex = 3;
            this.tabKey.Text = "Key Settings";
            this.tabKey.UseVisualStyleBackColor = true;
            // 
            // lblDisplayEdit
            // 
            this.lblDisplayEdit.Location = new System.Drawing.Point(478, 143);
            this.lblDisplayEdit.Name = "lblDisplayEdit";
            this.lblDisplayEdit.Size = new System.Drawing.Size(171, 12);
            this.lblDisplayEdit.TabIndex = 3;
            this.lblDisplayEdit.Text = "Interface Display Edit";
            this.lblDisplayEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDisplayEdit
            // 
            this.txtDisplayEdit.Location = new System.Drawing.Point(655, 138);
            this.txtDisplayEdit.Name = "txtDisplayEdit";
            this.txtDisplayEdit.Size = new System.Drawing.Size(234, 22);
            this.txtDisplayEdit.TabIndex = 4;
            this.txtDisplayEdit.Leave += new System.EventHandler(this.txtDisplayEdit_Leave);
            // 
            // txtDeviceSn
            // 
            this.txtDeviceSn.Location = new System.Drawing.Point(655, 105);
            this.txtDeviceSn.MaxLength = 6;
            this.txtDeviceSn.Name = "txtDeviceSn";
            this.txtDeviceSn.Size = new System.Drawing.Size(100, 22);
            this.txtDeviceSn.TabIndex = 2;
            this.txtDeviceSn.Leave += new System.EventHandler(this.txtDeviceSn_Leave);
            this.txtDeviceSn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceSn_KeyPress);
            // 
            // lblDeviceSn
            // 
            this.lblDeviceSn.Location = new System.Drawing.Point(575, 110);
            this.lblDeviceSn.Name = "lblDeviceSn";
            this.lblDeviceSn.Size = new System.Drawing.Size(74, 12);
            this.lblDeviceSn.TabIndex = 1;
            this.lblDeviceSn.Text = "ANI-EDIT";
            this.lblDeviceSn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxKeySet
            // 
            this.gbxKeySet.Controls.Add(this.gbxPF3);
            this.gbxKeySet.Controls.Add(this.gbxPF2);
            this.gbxKeySet.Controls.Add(this.gbxPTT);
            this.gbxKeySet.Controls.Add(this.gbxPF1);
            this.gbxKeySet.Location = new System.Drawing.Point(48, 43);
            this.gbxKeySet.Name = "gbxKeySet";
            this.gbxKeySet.Size = new System.Drawing.Size(426, 321);
            this.gbxKeySet.TabIndex = 0;
            this.gbxKeySet.TabStop = false;
            this.gbxKeySet.Text = "Key Set";
            // 
            // gbxPF3
            // 
            this.gbxPF3.Controls.Add(this.cmbPF3Slight);
            this.gbxPF3.Controls.Add(this.lblPF3Slight);
            this.gbxPF3.Controls.Add(this.cmbPF3Long);
            this.gbxPF3.Controls.Add(this.lblPF3Long);
            this.gbxPF3.Location = new System.Drawing.Point(51, 223);
            this.gbxPF3.Name = "gbxPF3";
            this.gbxPF3.Size = new System.Drawing.Size(200, 90);
            this.gbxPF3.TabIndex = 3;
            this.gbxPF3.TabStop = false;
            this.gbxPF3.Text = "PF3";
            // 
            // cmbPF3Long
            // 
            this.cmbPF3Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF3Long.FormattingEnabled = true;
            this.cmbPF3Long.Location = new System.Drawing.Point(63, 19);
            this.cmbPF3Long.Name = "cmbPF3Long";
            this.cmbPF3Long.Size = new System.Drawing.Size(121, 21);
            this.cmbPF3Long.TabIndex = 1;
            this.cmbPF3Long.SelectedIndexChanged += new System.EventHandler(this.cmbPF3Long_SelectedIndexChanged);
            // 
            // lblPF3Long
            // 
            this.lblPF3Long.AutoSize = true;
            this.lblPF3Long.Location = new System.Drawing.Point(7, 23);
            this.lblPF3Long.Name = "lblPF3Long";
            this.lblPF3Long.Size = new System.Drawing.Size(35, 13);
            this.lblPF3Long.TabIndex = 0;
            this.lblPF3Long.Text = "Long";
            // 
            // gbxPF2
            // 
            this.gbxPF2.Controls.Add(this.cmbPF2Slight);
            this.gbxPF2.Controls.Add(this.cmbPF2Long);
            this.gbxPF2.Controls.Add(this.lblPF2Long);
            this.gbxPF2.Controls.Add(this.lblPF2Slight);
            this.gbxPF2.Location = new System.Drawing.Point(51, 97);
            this.gbxPF2.Name = "gbxPF2";
            this.gbxPF2.Size = new System.Drawing.Size(200, 90);
            this.gbxPF2.TabIndex = 2;
            this.gbxPF2.TabStop = false;
            this.gbxPF2.Text = "PF2";
            // 
            // gbxPTT
            // 
            this.gbxPTT.Controls.Add(this.txtPTTDEFI);
            this.gbxPTT.Controls.Add(this.lblPTTDEFI);
            this.gbxPTT.Location = new System.Drawing.Point(53, 29);
            this.gbxPTT.Name = "gbxPTT";
            this.gbxPTT.Size = new System.Drawing.Size(200, 55);
            this.gbxPTT.TabIndex = 1;
            this.gbxPTT.TabStop = false;
            this.gbxPTT.Text = "PTT";
            // 
            // txtPTTDEFI
            // 
            this.txtPTTDEFI.Location = new System.Drawing.Point(75, 18);
            this.txtPTTDEFI.Name = "txtPTTDEFI";
            this.txtPTTDEFI.ReadOnly = true;
            this.txtPTTDEFI.Size = new System.Drawing.Size(100, 22);
            this.txtPTTDEFI.TabIndex = 1;
            // 
            // lblPTTDEFI
            // 
            this.lblPTTDEFI.AutoSize = true;
            this.lblPTTDEFI.Location = new System.Drawing.Point(7, 22);
            this.lblPTTDEFI.Name = "lblPTTDEFI";
            this.lblPTTDEFI.Size = new System.Drawing.Size(35, 13);
            this.lblPTTDEFI.TabIndex = 0;
            this.lblPTTDEFI.Text = "DEFI";
            // 
            // gbxPF1
            // 
            this.gbxPF1.Controls.Add(this.cmbPF1DEFI);
            this.gbxPF1.Controls.Add(this.lblPF1DEFI);
            this.gbxPF1.Location = new System.Drawing.Point(211, 24);
            this.gbxPF1.Name = "gbxPF1";
            this.gbxPF1.Size = new System.Drawing.Size(200, 55);
            this.gbxPF1.TabIndex = 0;
            this.gbxPF1.TabStop = false;
            this.gbxPF1.Text = "PF1";
            this.gbxPF1.Visible = false;
            // 
            // cmbPF1DEFI
            // 
            this.cmbPF1DEFI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF1DEFI.FormattingEnabled = true;
            this.cmbPF1DEFI.Location = new System.Drawing.Point(63, 19);
            this.cmbPF1DEFI.Name = "cmbPF1DEFI";
            this.cmbPF1DEFI.Size = new System.Drawing.Size(121, 21);
            this.cmbPF1DEFI.TabIndex = 1;
            this.cmbPF1DEFI.Visible = false;
            this.cmbPF1DEFI.SelectedIndexChanged += new System.EventHandler(this.cmbPF1DEFI_SelectedIndexChanged);
            // 
            // lblPF1DEFI
            // 
            this.lblPF1DEFI.AutoSize = true;
            this.lblPF1DEFI.Location = new System.Drawing.Point(7, 23);
            this.lblPF1DEFI.Name = "lblPF1DEFI";
            this.lblPF1DEFI.Size = new System.Drawing.Size(35, 13);
            this.lblPF1DEFI.TabIndex = 0;
            this.lblPF1DEFI.Text = "DEFI";
            this.lblPF1DEFI.Visible = false;
            // 
            // tabScan
            // 
            this.tabScan.Controls.Add(this.gbxScanGroup);
            this.tabScan.Location = new System.Drawing.Point(4, 23);
            this.tabScan.Name = "tabScan";
            this.tabScan.Size = new System.Drawing.Size(951, 528);
            this.tabScan.TabIndex = 4;
            this.tabScan.Text = "Scan Group";
            this.tabScan.UseVisualStyleBackColor = true;
            // 
            // gbxScanGroup
            // 
            this.gbxScanGroup.Controls.Add(this.gbxChTo);
            this.gbxScanGroup.Controls.Add(this.gbxChFrom);
            this.gbxScanGroup.Controls.Add(this.gbxScanB);
            this.gbxScanGroup.Controls.Add(this.gbxScanA);
            this.gbxScanGroup.Location = new System.Drawing.Point(19, 59);
            this.gbxScanGroup.Name = "gbxScanGroup";
            this.gbxScanGroup.Size = new System.Drawing.Size(604, 427);
            this.gbxScanGroup.TabIndex = 0;
            this.gbxScanGroup.TabStop = false;
            // 
            // gbxChTo
            // 
            this.gbxChTo.Controls.Add(this.cmbCHTo10);
            this.gbxChTo.Controls.Add(this.cmbCHTo9);
            this.gbxChTo.Controls.Add(this.cmbCHTo8);
            this.gbxChTo.Controls.Add(this.cmbCHTo7);
            this.gbxChTo.Controls.Add(this.cmbCHTo6);
            this.gbxChTo.Controls.Add(this.cmbCHTo5);
            this.gbxChTo.Controls.Add(this.cmbCHTo4);
            this.gbxChTo.Controls.Add(this.cmbCHTo3);
            this.gbxChTo.Controls.Add(this.cmbCHTo2);
            this.gbxChTo.Controls.Add(this.cmbCHTo1);
            this.gbxChTo.Controls.Add(this.lblCHTo);
            this.gbxChTo.Location = new System.Drawing.Point(451, 21);
            this.gbxChTo.Name = "gbxChTo";
            this.gbxChTo.Size = new System.Drawing.Size(142, 396);
            this.gbxChTo.TabIndex = 3;
            this.gbxChTo.TabStop = false;
            this.gbxChTo.Text = "CH-To";
            // 
            // cmbCHTo10
            // 
            this.cmbCHTo10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo10.FormattingEnabled = true;
            this.cmbCHTo10.Location = new System.Drawing.Point(11, 362);
            this.cmbCHTo10.Name = "cmbCHTo10";
            this.cmbCHTo10.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo10.TabIndex = 21;
            this.cmbCHTo10.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo10_SelectedIndexChanged);
            // 
            // cmbCHTo9
            // 
            this.cmbCHTo9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo9.FormattingEnabled = true;
            this.cmbCHTo9.Location = new System.Drawing.Point(11, 328);
            this.cmbCHTo9.Name = "cmbCHTo9";
            this.cmbCHTo9.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo9.TabIndex = 20;
            this.cmbCHTo9.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo9_SelectedIndexChanged);
            // 
            // cmbCHTo8
            // 
            this.cmbCHTo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo8.FormattingEnabled = true;
            this.cmbCHTo8.Location = new System.Drawing.Point(11, 294);
            this.cmbCHTo8.Name = "cmbCHTo8";
            this.cmbCHTo8.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo8.TabIndex = 19;
            this.cmbCHTo8.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo8_SelectedIndexChanged);
            // 
            // cmbCHTo7
            // 
            this.cmbCHTo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo7.FormattingEnabled = true;
            this.cmbCHTo7.Location = new System.Drawing.Point(11, 260);
            this.cmbCHTo7.Name = "cmbCHTo7";
            this.cmbCHTo7.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo7.TabIndex = 18;
            this.cmbCHTo7.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo7_SelectedIndexChanged);
            // 
            // cmbCHTo6
            // 
            this.cmbCHTo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo6.FormattingEnabled = true;
            this.cmbCHTo6.Location = new System.Drawing.Point(11, 226);
            this.cmbCHTo6.Name = "cmbCHTo6";
            this.cmbCHTo6.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo6.TabIndex = 17;
            this.cmbCHTo6.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo6_SelectedIndexChanged);
            // 
            // cmbCHTo5
            // 
            this.cmbCHTo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo5.FormattingEnabled = true;
            this.cmbCHTo5.Location = new System.Drawing.Point(11, 192);
            this.cmbCHTo5.Name = "cmbCHTo5";
            this.cmbCHTo5.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo5.TabIndex = 16;
            this.cmbCHTo5.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo5_SelectedIndexChanged);
            // 
            // cmbCHTo4
            // 
            this.cmbCHTo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo4.FormattingEnabled = true;
            this.cmbCHTo4.Location = new System.Drawing.Point(11, 158);
            this.cmbCHTo4.Name = "cmbCHTo4";
            this.cmbCHTo4.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo4.TabIndex = 15;
            this.cmbCHTo4.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo4_SelectedIndexChanged);
            // 
            // cmbCHTo3
            // 
            this.cmbCHTo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo3.FormattingEnabled = true;
            this.cmbCHTo3.Location = new System.Drawing.Point(11, 124);
            this.cmbCHTo3.Name = "cmbCHTo3";
            this.cmbCHTo3.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo3.TabIndex = 14;
            this.cmbCHTo3.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo3_SelectedIndexChanged);
            // 
            // cmbCHTo2
            // 
            this.cmbCHTo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo2.FormattingEnabled = true;
            this.cmbCHTo2.Location = new System.Drawing.Point(11, 90);
            this.cmbCHTo2.Name = "cmbCHTo2";
            this.cmbCHTo2.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo2.TabIndex = 13;
            this.cmbCHTo2.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo2_SelectedIndexChanged);
            // 
            // cmbCHTo1
            // 
            this.cmbCHTo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHTo1.FormattingEnabled = true;
            this.cmbCHTo1.Location = new System.Drawing.Point(11, 56);
            this.cmbCHTo1.Name = "cmbCHTo1";
            this.cmbCHTo1.Size = new System.Drawing.Size(121, 21);
            this.cmbCHTo1.TabIndex = 12;
            this.cmbCHTo1.SelectedIndexChanged += new System.EventHandler(this.cmbCHTo1_SelectedIndexChanged);
            // 
            // lblCHTo
            // 
            this.lblCHTo.AutoSize = true;
            this.lblCHTo.Location = new System.Drawing.Point(47, 22);
            this.lblCHTo.Name = "lblCHTo";
            this.lblCHTo.Size = new System.Drawing.Size(49, 13);
            this.lblCHTo.TabIndex = 11;
            this.lblCHTo.Text = "CH-999";
            // 
            // gbxChFrom
            // 
            this.gbxChFrom.Controls.Add(this.cmbCHFrom10);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom9);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom8);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom7);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom6);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom5);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom4);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom3);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom2);
            this.gbxChFrom.Controls.Add(this.cmbCHFrom1);
            this.gbxChFrom.Controls.Add(this.lblCHFrom);
            this.gbxChFrom.Location = new System.Drawing.Point(268, 21);
            this.gbxChFrom.Name = "gbxChFrom";
            this.gbxChFrom.Size = new System.Drawing.Size(156, 396);
            this.gbxChFrom.TabIndex = 2;
            this.gbxChFrom.TabStop = false;
            this.gbxChFrom.Text = "CH-From";
            // 
            // cmbCHFrom10
            // 
            this.cmbCHFrom10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom10.FormattingEnabled = true;
            this.cmbCHFrom10.Location = new System.Drawing.Point(18, 362);
            this.cmbCHFrom10.Name = "cmbCHFrom10";
            this.cmbCHFrom10.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom10.TabIndex = 10;
            this.cmbCHFrom10.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom10_SelectedIndexChanged);
            // 
            // cmbCHFrom9
            // 
            this.cmbCHFrom9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom9.FormattingEnabled = true;
            this.cmbCHFrom9.Location = new System.Drawing.Point(18, 328);
            this.cmbCHFrom9.Name = "cmbCHFrom9";
            this.cmbCHFrom9.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom9.TabIndex = 9;
            this.cmbCHFrom9.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom9_SelectedIndexChanged);
            // 
            // cmbCHFrom8
            // 
            this.cmbCHFrom8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom8.FormattingEnabled = true;
            this.cmbCHFrom8.Location = new System.Drawing.Point(18, 294);
            this.cmbCHFrom8.Name = "cmbCHFrom8";
            this.cmbCHFrom8.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom8.TabIndex = 8;
            this.cmbCHFrom8.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom8_SelectedIndexChanged);
            // 
            // cmbCHFrom7
            // 
            this.cmbCHFrom7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom7.FormattingEnabled = true;
            this.cmbCHFrom7.Location = new System.Drawing.Point(18, 260);
            this.cmbCHFrom7.Name = "cmbCHFrom7";
            this.cmbCHFrom7.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom7.TabIndex = 7;
            this.cmbCHFrom7.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom7_SelectedIndexChanged);
            // 
            // cmbCHFrom6
            // 
            this.cmbCHFrom6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom6.FormattingEnabled = true;
            this.cmbCHFrom6.Location = new System.Drawing.Point(18, 226);
            this.cmbCHFrom6.Name = "cmbCHFrom6";
            this.cmbCHFrom6.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom6.TabIndex = 6;
            this.cmbCHFrom6.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom6_SelectedIndexChanged);
            // 
            // cmbCHFrom5
            // 
            this.cmbCHFrom5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom5.FormattingEnabled = true;
            this.cmbCHFrom5.Location = new System.Drawing.Point(18, 192);
            this.cmbCHFrom5.Name = "cmbCHFrom5";
            this.cmbCHFrom5.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom5.TabIndex = 5;
            this.cmbCHFrom5.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom5_SelectedIndexChanged);
            // 
            // cmbCHFrom4
            // 
            this.cmbCHFrom4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom4.FormattingEnabled = true;
            this.cmbCHFrom4.Location = new System.Drawing.Point(18, 158);
            this.cmbCHFrom4.Name = "cmbCHFrom4";
            this.cmbCHFrom4.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom4.TabIndex = 4;
            this.cmbCHFrom4.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom4_SelectedIndexChanged);
            // 
            // cmbCHFrom3
            // 
            this.cmbCHFrom3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom3.FormattingEnabled = true;
            this.cmbCHFrom3.Location = new System.Drawing.Point(18, 124);
            this.cmbCHFrom3.Name = "cmbCHFrom3";
            this.cmbCHFrom3.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom3.TabIndex = 3;
            this.cmbCHFrom3.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom3_SelectedIndexChanged);
            // 
            // cmbCHFrom2
            // 
            this.cmbCHFrom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom2.FormattingEnabled = true;
            this.cmbCHFrom2.Location = new System.Drawing.Point(18, 90);
            this.cmbCHFrom2.Name = "cmbCHFrom2";
            this.cmbCHFrom2.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom2.TabIndex = 2;
            this.cmbCHFrom2.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom2_SelectedIndexChanged);
            // 
            // cmbCHFrom1
            // 
            this.cmbCHFrom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCHFrom1.FormattingEnabled = true;
            this.cmbCHFrom1.Location = new System.Drawing.Point(18, 56);
            this.cmbCHFrom1.Name = "cmbCHFrom1";
            this.cmbCHFrom1.Size = new System.Drawing.Size(121, 21);
            this.cmbCHFrom1.TabIndex = 1;
            this.cmbCHFrom1.SelectedIndexChanged += new System.EventHandler(this.cmbCHFrom1_SelectedIndexChanged);
            // 
            // lblCHFrom
            // 
            this.lblCHFrom.AutoSize = true;
            this.lblCHFrom.Location = new System.Drawing.Point(54, 22);
            this.lblCHFrom.Name = "lblCHFrom";
            this.lblCHFrom.Size = new System.Drawing.Size(49, 13);
            this.lblCHFrom.TabIndex = 0;
            this.lblCHFrom.Text = "CH-001";
            // 
            // gbxScanB
            // 
            this.gbxScanB.Controls.Add(this.rdbScanB10);
            this.gbxScanB.Controls.Add(this.rdbScanB9);
            this.gbxScanB.Controls.Add(this.rdbScanB8);
            this.gbxScanB.Controls.Add(this.rdbScanB7);
            this.gbxScanB.Controls.Add(this.rdbScanB6);
            this.gbxScanB.Controls.Add(this.rdbScanB5);
            this.gbxScanB.Controls.Add(this.rdbScanB4);
            this.gbxScanB.Controls.Add(this.rdbScanB3);
            this.gbxScanB.Controls.Add(this.rdbScanB2);
            this.gbxScanB.Controls.Add(this.rdbScanB1);
            this.gbxScanB.Controls.Add(this.rdbScanBALL);
            this.gbxScanB.Location = new System.Drawing.Point(148, 21);
            this.gbxScanB.Name = "gbxScanB";
            this.gbxScanB.Size = new System.Drawing.Size(100, 396);
            this.gbxScanB.TabIndex = 1;
            this.gbxScanB.TabStop = false;
            this.gbxScanB.Text = "Scan B";
            // 
            // rdbScanB10
            // 
            this.rdbScanB10.AutoSize = true;
            this.rdbScanB10.Location = new System.Drawing.Point(27, 362);
            this.rdbScanB10.Name = "rdbScanB10";
            this.rdbScanB10.Size = new System.Drawing.Size(39, 17);
            this.rdbScanB10.TabIndex = 21;
            this.rdbScanB10.Text = "10";
            this.rdbScanB10.UseVisualStyleBackColor = true;
            this.rdbScanB10.CheckedChanged += new System.EventHandler(this.rdbScanB10_CheckedChanged);
            // 
            // rdbScanB9
            // 
            this.rdbScanB9.AutoSize = true;
            this.rdbScanB9.Location = new System.Drawing.Point(27, 328);
            this.rdbScanB9.Name = "rdbScanB9";
            this.rdbScanB9.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB9.TabIndex = 20;
            this.rdbScanB9.Text = "9";
            this.rdbScanB9.UseVisualStyleBackColor = true;
            this.rdbScanB9.CheckedChanged += new System.EventHandler(this.rdbScanB9_CheckedChanged);
            // 
            // rdbScanB8
            // 
            this.rdbScanB8.AutoSize = true;
            this.rdbScanB8.Location = new System.Drawing.Point(27, 294);
            this.rdbScanB8.Name = "rdbScanB8";
            this.rdbScanB8.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB8.TabIndex = 19;
            this.rdbScanB8.Text = "8";
            this.rdbScanB8.UseVisualStyleBackColor = true;
            this.rdbScanB8.CheckedChanged += new System.EventHandler(this.rdbScanB8_CheckedChanged);
            // 
            // rdbScanB7
            // 
            this.rdbScanB7.AutoSize = true;
            this.rdbScanB7.Location = new System.Drawing.Point(27, 260);
            this.rdbScanB7.Name = "rdbScanB7";
            this.rdbScanB7.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB7.TabIndex = 18;
            this.rdbScanB7.Text = "7";
            this.rdbScanB7.UseVisualStyleBackColor = true;
            this.rdbScanB7.CheckedChanged += new System.EventHandler(this.rdbScanB7_CheckedChanged);
            // 
            // rdbScanB6
            // 
            this.rdbScanB6.AutoSize = true;
            this.rdbScanB6.Location = new System.Drawing.Point(27, 226);
            this.rdbScanB6.Name = "rdbScanB6";
            this.rdbScanB6.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB6.TabIndex = 17;
            this.rdbScanB6.Text = "6";
            this.rdbScanB6.UseVisualStyleBackColor = true;
            this.rdbScanB6.CheckedChanged += new System.EventHandler(this.rdbScanB6_CheckedChanged);
            // 
            // rdbScanB5
            // 
            this.rdbScanB5.AutoSize = true;
            this.rdbScanB5.Location = new System.Drawing.Point(27, 192);
            this.rdbScanB5.Name = "rdbScanB5";
            this.rdbScanB5.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB5.TabIndex = 16;
            this.rdbScanB5.Text = "5";
            this.rdbScanB5.UseVisualStyleBackColor = true;
            this.rdbScanB5.CheckedChanged += new System.EventHandler(this.rdbScanB5_CheckedChanged);
            // 
            // rdbScanB4
            // 
            this.rdbScanB4.AutoSize = true;
            this.rdbScanB4.Location = new System.Drawing.Point(27, 158);
            this.rdbScanB4.Name = "rdbScanB4";
            this.rdbScanB4.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB4.TabIndex = 15;
            this.rdbScanB4.Text = "4";
            this.rdbScanB4.UseVisualStyleBackColor = true;
            this.rdbScanB4.CheckedChanged += new System.EventHandler(this.rdbScanB4_CheckedChanged);
            // 
            // rdbScanB3
            // 
            this.rdbScanB3.AutoSize = true;
            this.rdbScanB3.Location = new System.Drawing.Point(27, 124);
            this.rdbScanB3.Name = "rdbScanB3";
            this.rdbScanB3.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB3.TabIndex = 14;
            this.rdbScanB3.Text = "3";
            this.rdbScanB3.UseVisualStyleBackColor = true;
            this.rdbScanB3.CheckedChanged += new System.EventHandler(this.rdbScanB3_CheckedChanged);
            // 
            // rdbScanB2
            // 
            this.rdbScanB2.AutoSize = true;
            this.rdbScanB2.Location = new System.Drawing.Point(27, 90);
            this.rdbScanB2.Name = "rdbScanB2";
            this.rdbScanB2.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB2.TabIndex = 13;
            this.rdbScanB2.Text = "2";
            this.rdbScanB2.UseVisualStyleBackColor = true;
            this.rdbScanB2.CheckedChanged += new System.EventHandler(this.rdbScanB2_CheckedChanged);
            // 
            // rdbScanB1
            // 
            this.rdbScanB1.AutoSize = true;
            this.rdbScanB1.Location = new System.Drawing.Point(27, 56);
            this.rdbScanB1.Name = "rdbScanB1";
            this.rdbScanB1.Size = new System.Drawing.Size(32, 17);
            this.rdbScanB1.TabIndex = 12;
            this.rdbScanB1.Text = "1";
            this.rdbScanB1.UseVisualStyleBackColor = true;
            this.rdbScanB1.CheckedChanged += new System.EventHandler(this.rdbScanB1_CheckedChanged);
            // 
            // rdbScanBALL
            // 
            this.rdbScanBALL.AutoSize = true;
            this.rdbScanBALL.Location = new System.Drawing.Point(27, 20);
            this.rdbScanBALL.Name = "rdbScanBALL";
            this.rdbScanBALL.Size = new System.Drawing.Size(46, 17);
            this.rdbScanBALL.TabIndex = 11;
            this.rdbScanBALL.Text = "ALL";
            this.rdbScanBALL.UseVisualStyleBackColor = true;
            this.rdbScanBALL.CheckedChanged += new System.EventHandler(this.rdbScanBALL_CheckedChanged);
            // 
            // gbxScanA
            // 
            this.gbxScanA.Controls.Add(this.rdbScanA10);
            this.gbxScanA.Controls.Add(this.rdbScanA9);
            this.gbxScanA.Controls.Add(this.rdbScanA8);
            this.gbxScanA.Controls.Add(this.rdbScanA7);
            this.gbxScanA.Controls.Add(this.rdbScanA6);
            this.gbxScanA.Controls.Add(this.rdbScanA5);
            this.gbxScanA.Controls.Add(this.rdbScanA4);
            this.gbxScanA.Controls.Add(this.rdbScanA3);
            this.gbxScanA.Controls.Add(this.rdbScanA2);
            this.gbxScanA.Controls.Add(this.rdbScanA1);
            this.gbxScanA.Controls.Add(this.rdbScanAALL);
            this.gbxScanA.Location = new System.Drawing.Point(18, 21);
            this.gbxScanA.Name = "gbxScanA";
            this.gbxScanA.Size = new System.Drawing.Size(100, 396);
            this.gbxScanA.TabIndex = 0;
            this.gbxScanA.TabStop = false;
            this.gbxScanA.Text = "Scan A";
            // 
            // rdbScanA10
            // 
            this.rdbScanA10.AutoSize = true;
            this.rdbScanA10.Location = new System.Drawing.Point(27, 362);
            this.rdbScanA10.Name = "rdbScanA10";
            this.rdbScanA10.Size = new System.Drawing.Size(39, 17);
            this.rdbScanA10.TabIndex = 10;
            this.rdbScanA10.Text = "10";
            this.rdbScanA10.UseVisualStyleBackColor = true;
            this.rdbScanA10.CheckedChanged += new System.EventHandler(this.rdbScanA10_CheckedChanged);
            // 
            // rdbScanA9
            // 
            this.rdbScanA9.AutoSize = true;
            this.rdbScanA9.Location = new System.Drawing.Point(27, 328);
            this.rdbScanA9.Name = "rdbScanA9";
            this.rdbScanA9.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA9.TabIndex = 9;
            this.rdbScanA9.Text = "9";
            this.rdbScanA9.UseVisualStyleBackColor = true;
            this.rdbScanA9.CheckedChanged += new System.EventHandler(this.rdbScanA9_CheckedChanged);
            // 
            // rdbScanA8
            // 
            this.rdbScanA8.AutoSize = true;
            this.rdbScanA8.Location = new System.Drawing.Point(27, 294);
            this.rdbScanA8.Name = "rdbScanA8";
            this.rdbScanA8.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA8.TabIndex = 8;
            this.rdbScanA8.Text = "8";
            this.rdbScanA8.UseVisualStyleBackColor = true;
            this.rdbScanA8.CheckedChanged += new System.EventHandler(this.rdbScanA8_CheckedChanged);
            // 
            // rdbScanA7
            // 
            this.rdbScanA7.AutoSize = true;
            this.rdbScanA7.Location = new System.Drawing.Point(27, 260);
            this.rdbScanA7.Name = "rdbScanA7";
            this.rdbScanA7.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA7.TabIndex = 7;
            this.rdbScanA7.Text = "7";
            this.rdbScanA7.UseVisualStyleBackColor = true;
            this.rdbScanA7.CheckedChanged += new System.EventHandler(this.rdbScanA7_CheckedChanged);
            // 
            // rdbScanA6
            // 
            this.rdbScanA6.AutoSize = true;
            this.rdbScanA6.Location = new System.Drawing.Point(27, 226);
            this.rdbScanA6.Name = "rdbScanA6";
            this.rdbScanA6.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA6.TabIndex = 6;
            this.rdbScanA6.Text = "6";
            this.rdbScanA6.UseVisualStyleBackColor = true;
            this.rdbScanA6.CheckedChanged += new System.EventHandler(this.rdbScanA6_CheckedChanged);
            // 
            // rdbScanA5
            // 
            this.rdbScanA5.AutoSize = true;
            this.rdbScanA5.Location = new System.Drawing.Point(27, 192);
            this.rdbScanA5.Name = "rdbScanA5";
            this.rdbScanA5.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA5.TabIndex = 5;
            this.rdbScanA5.Text = "5";
            this.rdbScanA5.UseVisualStyleBackColor = true;
            this.rdbScanA5.CheckedChanged += new System.EventHandler(this.rdbScanA5_CheckedChanged);
            // 
            // rdbScanA4
            // 
            this.rdbScanA4.AutoSize = true;
            this.rdbScanA4.Location = new System.Drawing.Point(27, 158);
            this.rdbScanA4.Name = "rdbScanA4";
            this.rdbScanA4.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA4.TabIndex = 4;
            this.rdbScanA4.Text = "4";
            this.rdbScanA4.UseVisualStyleBackColor = true;
            this.rdbScanA4.CheckedChanged += new System.EventHandler(this.rdbScanA4_CheckedChanged);
            // 
            // rdbScanA3
            // 
            this.rdbScanA3.AutoSize = true;
            this.rdbScanA3.Location = new System.Drawing.Point(27, 124);
            this.rdbScanA3.Name = "rdbScanA3";
            this.rdbScanA3.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA3.TabIndex = 3;
            this.rdbScanA3.Text = "3";
            this.rdbScanA3.UseVisualStyleBackColor = true;
            this.rdbScanA3.CheckedChanged += new System.EventHandler(this.rdbScanA3_CheckedChanged);
            // 
            // rdbScanA2
            // 
            this.rdbScanA2.AutoSize = true;
            this.rdbScanA2.Location = new System.Drawing.Point(27, 90);
            this.rdbScanA2.Name = "rdbScanA2";
            this.rdbScanA2.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA2.TabIndex = 2;
            this.rdbScanA2.Text = "2";
            this.rdbScanA2.UseVisualStyleBackColor = true;
            this.rdbScanA2.CheckedChanged += new System.EventHandler(this.rdbScanA2_CheckedChanged);
            // 
            // rdbScanA1
            // 
            this.rdbScanA1.AutoSize = true;
            this.rdbScanA1.Location = new System.Drawing.Point(27, 56);
            this.rdbScanA1.Name = "rdbScanA1";
            this.rdbScanA1.Size = new System.Drawing.Size(32, 17);
            this.rdbScanA1.TabIndex = 1;
            this.rdbScanA1.Text = "1";
            this.rdbScanA1.UseVisualStyleBackColor = true;
            this.rdbScanA1.CheckedChanged += new System.EventHandler(this.rdbScanA1_CheckedChanged);
            // 
            // rdbScanAALL
            // 
            this.rdbScanAALL.AutoSize = true;
            this.rdbScanAALL.Location = new System.Drawing.Point(27, 22);
            this.rdbScanAALL.Name = "rdbScanAALL";
            this.rdbScanAALL.Size = new System.Drawing.Size(46, 17);
            this.rdbScanAALL.TabIndex = 0;
            this.rdbScanAALL.Text = "ALL";
            this.rdbScanAALL.UseVisualStyleBackColor = true;
            this.rdbScanAALL.CheckedChanged += new System.EventHandler(this.rdbScanAALL_CheckedChanged);
            // 
            // tabCall
            // 
            this.tabCall.Controls.Add(this.dgvCall);
            this.tabCall.Controls.Add(this.cmbCurrentGroup);
            this.tabCall.Controls.Add(this.lblCurrentGroup);
            this.tabCall.Location = new System.Drawing.Point(4, 23);
            this.tabCall.Name = "tabCall";
            this.tabCall.Size = new System.Drawing.Size(951, 528);
            this.tabCall.TabIndex = 5;
            this.tabCall.Text = "Call Settings";
            this.tabCall.UseVisualStyleBackColor = true;
            // 
            // dgvCall
            // 
            this.dgvCall.AllowUserToAddRows = false;
            this.dgvCall.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCall.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCallCode,
            this.colCallName});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCall.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvCall.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCall.Location = new System.Drawing.Point(7, 29);
            this.dgvCall.Name = "dgvCall";
            this.dgvCall.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvCall.RowTemplate.Height = 23;
            this.dgvCall.Size = new System.Drawing.Size(349, 494);
            this.dgvCall.TabIndex = 2;
            this.dgvCall.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvCall_RowPostPaint);
            this.dgvCall.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCall_CellEndEdit);
            this.dgvCall.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvCall_EditingControlShowing);
            this.dgvCall.CurrentCellChanged += new System.EventHandler(this.dgvCall_CurrentCellChanged);
            // 
            // colCallCode
            // 
            this.colCallCode.HeaderText = "Call Code";
            this.colCallCode.Name = "colCallCode";
            this.colCallCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCallName
            // 
            this.colCallName.HeaderText = "Call Name";
            this.colCallName.Name = "colCallName";
            this.colCallName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCallName.Width = 145;
            // 
            // cmbCurrentGroup
            // 
            this.cmbCurrentGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrentGroup.FormattingEnabled = true;
            this.cmbCurrentGroup.Location = new System.Drawing.Point(161, 5);
            this.cmbCurrentGroup.Name = "cmbCurrentGroup";
            this.cmbCurrentGroup.Size = new System.Drawing.Size(72, 21);
            this.cmbCurrentGroup.TabIndex = 1;
            this.cmbCurrentGroup.SelectedIndexChanged += new System.EventHandler(this.cmbCurrentGroup_SelectedIndexChanged);
            // 
            // lblCurrentGroup
            // 
            this.lblCurrentGroup.AutoSize = true;
            this.lblCurrentGroup.Location = new System.Drawing.Point(61, 9);
            this.lblCurrentGroup.Name = "lblCurrentGroup";
            this.lblCurrentGroup.Size = new System.Drawing.Size(98, 13);
            this.lblCurrentGroup.TabIndex = 0;
            this.lblCurrentGroup.Text = "Current Group";
            // 
            // timerInit
            // 
            this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
            // 
            // cmbPF2Slight
            // 
            this.cmbPF2Slight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF2Slight.FormattingEnabled = true;
            this.cmbPF2Slight.Location = new System.Drawing.Point(68, 55);
            this.cmbPF2Slight.Name = "cmbPF2Slight";
            this.cmbPF2Slight.Size = new System.Drawing.Size(121, 21);
            this.cmbPF2Slight.TabIndex = 8;
            this.cmbPF2Slight.SelectedIndexChanged += new System.EventHandler(this.cmbPF2Slight_SelectedIndexChanged);
            // 
            // cmbPF2Long
            // 
            this.cmbPF2Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF2Long.FormattingEnabled = true;
            this.cmbPF2Long.Location = new System.Drawing.Point(68, 14);
            this.cmbPF2Long.Name = "cmbPF2Long";
            this.cmbPF2Long.Size = new System.Drawing.Size(121, 21);
            this.cmbPF2Long.TabIndex = 7;
            this.cmbPF2Long.SelectedIndexChanged += new System.EventHandler(this.cmbPF2Long_SelectedIndexChanged);
            // 
            // lblPF2Long
            // 
            this.lblPF2Long.AutoSize = true;
            this.lblPF2Long.Location = new System.Drawing.Point(12, 18);
            this.lblPF2Long.Name = "lblPF2Long";
            this.lblPF2Long.Size = new System.Drawing.Size(35, 13);
            this.lblPF2Long.TabIndex = 6;
            this.lblPF2Long.Text = "Long";
            // 
            // lblPF2Slight
            // 
            this.lblPF2Slight.AutoSize = true;
            this.lblPF2Slight.Location = new System.Drawing.Point(12, 59);
            this.lblPF2Slight.Name = "lblPF2Slight";
            this.lblPF2Slight.Size = new System.Drawing.Size(49, 13);
            this.lblPF2Slight.TabIndex = 5;
            this.lblPF2Slight.Text = "Slight";
            // 
            // cmbPF3Slight
            // 
            this.cmbPF3Slight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPF3Slight.FormattingEnabled = true;
            this.cmbPF3Slight.Location = new System.Drawing.Point(63, 63);
            this.cmbPF3Slight.Name = "cmbPF3Slight";
            this.cmbPF3Slight.Size = new System.Drawing.Size(121, 21);
            this.cmbPF3Slight.TabIndex = 10;
            this.cmbPF3Slight.SelectedIndexChanged += new System.EventHandler(this.cmbPF3Slight_SelectedIndexChanged);
            // 
            // lblPF3Slight
            // 
            this.lblPF3Slight.AutoSize = true;
            this.lblPF3Slight.Location = new System.Drawing.Point(7, 67);
            this.lblPF3Slight.Name = "lblPF3Slight";
            this.lblPF3Slight.Size = new System.Drawing.Size(49, 13);
            this.lblPF3Slight.TabIndex = 9;
            this.lblPF3Slight.Text = "Slight";
            // 
            // FormSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 556);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FormSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormSetup_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSetup_FormClosing);
            this.Resize += new System.EventHandler(this.FormSetup_Resize);
            this.tabControl.ResumeLayout(false);
            this.tabChannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tabConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigurationLeft)).EndInit();
            this.tabVFO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOCh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVFOMode)).EndInit();
            this.tabKey.ResumeLayout(false);
            this.tabKey.PerformLayout();
            this.gbxKeySet.ResumeLayout(false);
            this.gbxPF3.ResumeLayout(false);
            this.gbxPF3.PerformLayout();
            this.gbxPF2.ResumeLayout(false);
            this.gbxPF2.PerformLayout();
            this.gbxPTT.ResumeLayout(false);
            this.gbxPTT.PerformLayout();
            this.gbxPF1.ResumeLayout(false);
            this.gbxPF1.PerformLayout();
            this.tabScan.ResumeLayout(false);
            this.gbxScanGroup.ResumeLayout(false);
            this.gbxChTo.ResumeLayout(false);
            this.gbxChTo.PerformLayout();
            this.gbxChFrom.ResumeLayout(false);
            this.gbxChFrom.PerformLayout();
            this.gbxScanB.ResumeLayout(false);
            this.gbxScanB.PerformLayout();
            this.gbxScanA.ResumeLayout(false);
            this.gbxScanA.PerformLayout();
            this.tabCall.ResumeLayout(false);
            this.tabCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabChannel;
        private System.Windows.Forms.TabPage tabConfiguration;
        private System.Windows.Forms.TabPage tabVFO;
        private System.Windows.Forms.TabPage tabKey;
        private System.Windows.Forms.TabPage tabScan;
        private System.Windows.Forms.TabPage tabCall;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDecode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEncode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMuteMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScanAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChName;
        private System.Windows.Forms.ComboBox cmbCurrentGroup;
        private System.Windows.Forms.Label lblCurrentGroup;
        private System.Windows.Forms.DataGridView dgvCall;
        private System.Windows.Forms.GroupBox gbxKeySet;
        private System.Windows.Forms.GroupBox gbxPF3;
        private System.Windows.Forms.GroupBox gbxPF2;
        private System.Windows.Forms.GroupBox gbxPTT;
        private System.Windows.Forms.GroupBox gbxPF1;
        private System.Windows.Forms.ComboBox cmbPF3Long;
        private System.Windows.Forms.Label lblPF3Long;
        private System.Windows.Forms.TextBox txtPTTDEFI;
        private System.Windows.Forms.Label lblPTTDEFI;
        private System.Windows.Forms.ComboBox cmbPF1DEFI;
        private System.Windows.Forms.Label lblPF1DEFI;
        private System.Windows.Forms.DataGridView dgvVFOSetting;
        private System.Windows.Forms.DataGridView dgvVFOCh;
        private System.Windows.Forms.DataGridView dgvVFOMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOSettingA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFOSettingB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkCHA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkCHB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkingModeA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkingModeB;
        private System.Windows.Forms.DataGridView dgvConfigurationRight;
        private System.Windows.Forms.DataGridView dgvConfigurationLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCallCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCallName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfigurationLeftSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConfigurationRightSet;
        private System.Windows.Forms.Label lblDisplayEdit;
        private System.Windows.Forms.TextBox txtDisplayEdit;
        private System.Windows.Forms.TextBox txtDeviceSn;
        private System.Windows.Forms.Label lblDeviceSn;
        private System.Windows.Forms.GroupBox gbxScanGroup;
        private System.Windows.Forms.GroupBox gbxChTo;
        private System.Windows.Forms.GroupBox gbxChFrom;
        private System.Windows.Forms.GroupBox gbxScanB;
        private System.Windows.Forms.GroupBox gbxScanA;
        private System.Windows.Forms.RadioButton rdbScanA1;
        private System.Windows.Forms.RadioButton rdbScanAALL;
        private System.Windows.Forms.RadioButton rdbScanB10;
        private System.Windows.Forms.RadioButton rdbScanB9;
        private System.Windows.Forms.RadioButton rdbScanB8;
        private System.Windows.Forms.RadioButton rdbScanB7;
        private System.Windows.Forms.RadioButton rdbScanB6;
        private System.Windows.Forms.RadioButton rdbScanB5;
        private System.Windows.Forms.RadioButton rdbScanB4;
        private System.Windows.Forms.RadioButton rdbScanB3;
        private System.Windows.Forms.RadioButton rdbScanB2;
        private System.Windows.Forms.RadioButton rdbScanB1;
        private System.Windows.Forms.RadioButton rdbScanBALL;
        private System.Windows.Forms.RadioButton rdbScanA10;
        private System.Windows.Forms.RadioButton rdbScanA9;
        private System.Windows.Forms.RadioButton rdbScanA8;
        private System.Windows.Forms.RadioButton rdbScanA7;
        private System.Windows.Forms.RadioButton rdbScanA6;
        private System.Windows.Forms.RadioButton rdbScanA5;
        private System.Windows.Forms.RadioButton rdbScanA4;
        private System.Windows.Forms.RadioButton rdbScanA3;
        private System.Windows.Forms.RadioButton rdbScanA2;
        private System.Windows.Forms.ComboBox cmbCHFrom10;
        private System.Windows.Forms.ComboBox cmbCHFrom9;
        private System.Windows.Forms.ComboBox cmbCHFrom8;
        private System.Windows.Forms.ComboBox cmbCHFrom7;
        private System.Windows.Forms.ComboBox cmbCHFrom6;
        private System.Windows.Forms.ComboBox cmbCHFrom5;
        private System.Windows.Forms.ComboBox cmbCHFrom4;
        private System.Windows.Forms.ComboBox cmbCHFrom3;
        private System.Windows.Forms.ComboBox cmbCHFrom2;
        private System.Windows.Forms.ComboBox cmbCHFrom1;
        private System.Windows.Forms.Label lblCHFrom;
        private System.Windows.Forms.ComboBox cmbCHTo10;
        private System.Windows.Forms.ComboBox cmbCHTo9;
        private System.Windows.Forms.ComboBox cmbCHTo8;
        private System.Windows.Forms.ComboBox cmbCHTo7;
        private System.Windows.Forms.ComboBox cmbCHTo6;
        private System.Windows.Forms.ComboBox cmbCHTo5;
        private System.Windows.Forms.ComboBox cmbCHTo4;
        private System.Windows.Forms.ComboBox cmbCHTo3;
        private System.Windows.Forms.ComboBox cmbCHTo2;
        private System.Windows.Forms.ComboBox cmbCHTo1;
        private System.Windows.Forms.Label lblCHTo;
        private System.Windows.Forms.Timer timerInit;
        private System.Windows.Forms.ComboBox cmbPF3Slight;
        private System.Windows.Forms.Label lblPF3Slight;
        private System.Windows.Forms.ComboBox cmbPF2Slight;
        private System.Windows.Forms.ComboBox cmbPF2Long;
        private System.Windows.Forms.Label lblPF2Long;
        private System.Windows.Forms.Label lblPF2Slight;
    }
}
