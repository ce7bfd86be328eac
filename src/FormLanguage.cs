/*
 * Dialog for switching the interface between English and Chinese. On load it checks the radio
 * button for the current ShareData.English. OK sets ShareData.English directly and saves it under
 * Setup/Language, "0" for English and "1" for Chinese.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();
        }

        private void FormLanguage_Load(object sender, EventArgs e)
        {
            if (ShareData.English)
            {
                this.Text = "Language";
                btnCancel.Text = "Cancel";
                rdbEnglish.Checked = true;
            }
            else
            {
                this.Text = "语言选择";
                btnCancel.Text = "取消";
                rdbChinese.Checked = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ShareData.English = rdbEnglish.Checked;
            IniFile ini = new IniFile(ShareData.GetIniPath());
            ini.IniWriteValue("Setup", "Language", ShareData.English ? "0" : "1");
            this.DialogResult = DialogResult.OK;
        }
    }
}
