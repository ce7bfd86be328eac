/*
 * Read-only, scrolling dialog that shows the text passed to ShowError; its title follows
 * ShareData.English at construction time.
 */
using System;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormError : Form
    {
        public FormError()
        {
            InitializeComponent();
            if (ShareData.English)
            {
                this.Text = "Error";
            }
            else
            {
                this.Text = "错误";
            }
        }

        //显示错误信息
        public void ShowError(string info)
        {
            txtError.Text = info;
        }
    }
}
