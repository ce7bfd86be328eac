/*
 * Sets the About dialog's title, product name and version label in English or Chinese each time
 * the form loads, following ShareData.English, with the version number taken from
 * ShareData.cnVersion.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            if (ShareData.English)
            {
                this.Text = "About";
                lblName.Text = "UV100 Programming Software";
                lblVersion.Text = "Version " + ShareData.cnVersion;
            }
            else
            {
                this.Text = "版权说明";
                lblName.Text = "UV100 写频软件";
                lblVersion.Text = "版本 " + ShareData.cnVersion;
            }
        }
    }
}
