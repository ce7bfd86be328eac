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

        private bool adjustTab;
        private bool clearRow;
    }
}
