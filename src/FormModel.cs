/*
 * Edits up to four frequency bands, held in aryFrequency as two-byte BCD start and end values. On
 * load, each band whose four bytes are not all zero is shown as MHz text using the separator
 * chosen by ShareData.NumFormat. OK converts all eight boxes back and replaces aryFrequency only
 * if every non-empty box is valid; empty boxes give zero bytes, so clearing a whole band marks it
 * absent.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace UV8D
{
    public partial class FormModel : Form
    {
        /// <summary>
        /// 四个频段，每段起始和结束频率各两个字节BCD，单位0.1MHz（12 30 = 123.0MHz）。
        /// 全零的频段表示不存在。
        /// </summary>
        public byte[] aryFrequency = new byte[16];

        public FormModel()
        {
            InitializeComponent();
        }

        private void FormModel_Load(object sender, EventArgs e)
        {
            int i;
            if (ShareData.English)
            {
                this.Text = "Model Information";
                lblStart.Text = "Start(MHz)";
                lblEnd.Text = "End(MHz)";
                btnCancel.Text = "Cancel";
            }
            else
            {
                this.Text = "机型信息";
                lblStart.Text = "起始(MHz)";
                lblEnd.Text = "结束(MHz)";
                btnCancel.Text = "取消";
            }
            for (i = 0; i < 4; i++)
            {
                lblBand[i].Text = (ShareData.English ? "Band " : "频段") + (i + 1);
                // 全零的频段显示为空
                if (aryFrequency[i * 4] == 0 && aryFrequency[i * 4 + 1] == 0 && aryFrequency[i * 4 + 2] == 0 && aryFrequency[i * 4 + 3] == 0)
                {
                    continue;
                }
                txtFrequency[i * 2].Text = GetValue(i * 4);
                txtFrequency[i * 2 + 1].Text = GetValue(i * 4 + 2);
            }
        }

        //两个BCD字节转成MHz文本
        private string GetValue(int index)
        {
            uint value;
            // Printing each byte as two hex digits turns packed BCD back into its decimal digits:
            // 0x12 0x30 gives "1230", which parses to 1230 and is shown as "123.0". A nibble above
            // 9 produces a hex letter, so the parse fails and the box stays empty.
            if (!uint.TryParse(string.Format("{0:X2}{1:X2}", aryFrequency[index], aryFrequency[index + 1]), out value))
            {
                return "";
            }
            // The invariant culture fixes a point separator before the optional swap to a comma.
            string text = (value / 10.0).ToString("F1", CultureInfo.InvariantCulture);
            if (ShareData.NumFormat == 2)
            {
                text = text.Replace('.', ',');
            }
            return text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int i;
            double value;
            byte[] values = new byte[16];
            for (i = 0; i < 8; i++)
            {
                string text = txtFrequency[i].Text.Trim();
                if (text == "")
                {
                    continue;
                }
                // Point and comma input are both accepted by normalising to a point. Values whose
                // tenths exceed 9999, that is above 999.9 MHz, are rejected because only four BCD
                // digits fit.
                if (!ShareData.IsNumberic(text) ||
                    !double.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ||
                    Math.Round(value * 10) > 9999)
                {
                    if (ShareData.English)
                    {
                        MessageBox.Show("Frequency error: " + text, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("频率错误：" + text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    txtFrequency[i].Focus();
                    return;
                }
                // 例如 123.0 -> "1230" -> 12 30
                string bcd = string.Format("{0:0000}", Math.Round(value * 10));
                // Parsing each decimal digit pair in base 16 stores it as one BCD byte rather than
                // as its binary value, so "45" becomes 0x45, not 0x2D.
                values[i * 2] = Convert.ToByte(bcd.Substring(0, 2), 16);
                values[i * 2 + 1] = Convert.ToByte(bcd.Substring(2, 2), 16);
            }
            Array.Copy(values, aryFrequency, 16);
            this.DialogResult = DialogResult.OK;
        }
    }
}
