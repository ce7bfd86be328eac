/*
 * Dialog for choosing a point or a comma as the decimal separator. NumFormat starts from
 * ShareData.NumFormat and picks the matching radio button on load. OK writes 1 or 2 into NumFormat
 * and into Setup/Format in the ini file; the form itself does not change ShareData.NumFormat.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormFormat : Form
    {
        /// <summary>
        /// 数值格式 [1]小数点 [2]逗号
        /// </summary>
        public int NumFormat = ShareData.NumFormat;

        public FormFormat()
        {
            InitializeComponent();
        }

        private void FormFormat_Load(object sender, EventArgs e)
        {
            if (ShareData.English)
            {
                this.Text = "Numerical Format";
                btnCancel.Text = "Cancel";
            }
            else
            {
                this.Text = "数值格式";
                btnCancel.Text = "取消";
            }
            // Any value other than 2, including an unset or unexpected one, selects the point
            // option.
            if (NumFormat == 2)
            {
                rdbComma.Checked = true;
            }
            else
            {
                rdbPoint.Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            NumFormat = rdbComma.Checked ? 2 : 1;
            IniFile ini = new IniFile(ShareData.GetIniPath());
            ini.IniWriteValue("Setup", "Format", NumFormat.ToString());
            this.DialogResult = DialogResult.OK;
        }
    }
}
