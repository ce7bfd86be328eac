/*
 * Lets the user choose the serial port. On load it fills the combo box with the names
 * SerialPort.GetPortNames reports and preselects ShareData.CommPort. OK stores the trimmed choice
 * in ShareData.CommPort and under Setup/ComPort in the ini file, then closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormCom : Form
    {
        public FormCom()
        {
            InitializeComponent();
        }

        private void FormCom_Load(object sender, EventArgs e)
        {
            if (ShareData.English)
            {
                this.Text = "Port";
                lblPort.Text = "Com Port";
                btnCancel.Text = "Cancel";
            }
            else
            {
                this.Text = "端口选择";
                lblPort.Text = "串口";
                btnCancel.Text = "取消";
            }
            cmbPort.Items.Clear();
            cmbPort.Items.AddRange(SerialPort.GetPortNames());
            // Setting Text rather than picking a list item keeps a saved port visible even when it
            // is not among the names just listed.
            cmbPort.Text = ShareData.CommPort;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string port = cmbPort.Text.Trim();
            // A blank entry keeps the dialog open, because DialogResult stays unset and btnOK has
            // no DialogResult of its own.
            if (string.IsNullOrEmpty(port))
            {
                if (ShareData.English)
                {
                    MessageBox.Show("Please select a com port", "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("请选择串口", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }
            ShareData.CommPort = port;
            IniFile ini = new IniFile(ShareData.GetIniPath());
            ini.IniWriteValue("Setup", "ComPort", port);
            this.DialogResult = DialogResult.OK;
        }
    }
}
