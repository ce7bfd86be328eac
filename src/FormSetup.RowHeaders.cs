/*
 * Paints text into the row headers of the setup form's grids after each row is drawn, so each
 * header shows a setting name or a 1-based row number. Every handler follows the same steps: cast
 * the sender to DataGridView, build a SolidBrush from the grid's row-header fore color, draw one
 * string at a fixed pixel offset from the row's top-left corner using the grid's default cell
 * font, then dispose the brush. The label grids pick their text by row index and by the shared
 * ShareData.English flag, so the row order of each grid and the label tables here must stay in
 * step. The numbered grids move the number left as its digit count grows.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        #region DataGridView
        /// <summary>
        /// Labels the ten rows of the VFO setting grid. Row index N always gets the Nth label of
        /// the chosen language, so inserting or reordering rows in that grid shifts every label
        /// below the change. Rows at index 10 or more match no case and get no header text from
        /// this handler.
        /// </summary>
        private void dgvVFOSetting_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The handler expects to be wired only to a DataGridView's RowPostPaint event; with
            // any other sender the as-cast yields null and the brush construction on the next line
            // throws.
            DataGridView dgvGrid = sender as DataGridView;
            // Starts empty; only a matching case below assigns it, and an unmatched row never
            // draws it.
            string str = "";
            // The brush takes its color from the row-header style, but the text below is drawn
            // with DefaultCellStyle.Font, so changing the cell font also changes the size of these
            // header labels while the fixed X offsets stay as they are.
            SolidBrush brush = new SolidBrush(dgvGrid.RowHeadersDefaultCellStyle.ForeColor);
            // The flag is read on every paint, so switching ShareData.English changes these labels
            // only the next time the grid repaints its rows; nothing in this handler forces that
            // repaint.
            if (ShareData.English)
            {
                // Each case sets str and draws it at once, then breaks, so exactly one label is
                // drawn per matching row and none falls through to the next case.
                switch (e.RowIndex)
                {
                    case 0: //Item: Current Freq
                        {
                            str = "Current Freq";
                            // Text starts 30 pixels right of the row's left edge and 4 pixels
                            // below its top; the +4 vertical offset is the same for every string
                            // drawn in these handlers, and only the X offset varies.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 1: //Item :OFF-SET
                        {
                            str = "OFF-SET";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 2: //Item : Dec QT/DQT
                        {
                            str = "Dec QT/DQT";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 3://Item : Enc QT/DQT
                        {
                            str = "Enc QT/DQT";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 30, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 4://Item : TX Power
                        {
                            str = "TX Power";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 5://Item : W/N
                        {
                            str = "W/N";
                            // W/N is one of the two three-character labels here, with SQL in row
                            // 9, and both use +60 against +30 for Current Freq, so shorter labels
                            // start further right within the header.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 6://Item : Mute Mode
                        {
                            str = "Mute Mode";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 7://Item : SFT-D
                        {
                            str = "SFT-D";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 8://Item : STEP
                        {
                            str = "STEP";
                            // STEP uses +55, between the +50 of the five-character SFT-D and the
                            // +60 of the three-character labels, which shows the offsets follow
                            // label width rather than row position.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9://Item : SQL
                        {
                            str = "SQL";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            else
            {
                // Chinese labels are paired with the English cases above by row index alone, each
                // with its own offset, since the drawn widths differ: row 0 uses +40 here against
                // +30 in English, while row 5 uses +60 in both branches.
                switch (e.RowIndex)
                {
                    case 0://Item： 当前频率
                        {
                            str = "当前频率";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 1://Item: 频差频率
                        {
                            str = "频差频率";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 2://Item : QT/DQT解码
                        {
                            str = "QT/DQT解码";
                            // Rows 2 and 3 mix Latin letters with Chinese characters and sit at
                            // +35, between the +40 used for the four-character labels and the +30
                            // of their English counterparts.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 3://Item : QT/DQT编码
                        {
                            str = "QT/DQT编码";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 4://Item : 发射功率
                        {
                            str = "发射功率";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 5://Item : 带宽
                        {
                            str = "带宽";
                            // Row 5's two-character label gets +60, the largest offset in this
                            // branch; every other row here uses +35 or +40.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 6://Item : 静音方式
                        {
                            str = "静音方式";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 7://Item : 频差方向
                        {
                            str = "频差方向";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 8://Item : 步进频率
                        {
                            str = "步进频率";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9://Item : 静噪等级
                        {
                            str = "静噪等级";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            // The brush is created on every paint call, so it is disposed here each time; the
            // Graphics object belongs to the event arguments and is left to the grid.
            brush.Dispose();
        }

        /// <summary>
        /// Labels rows 0 to 22 of the left configuration grid with the same scheme as the VFO
        /// setting grid: one case per row, language chosen by ShareData.English, and nothing drawn
        /// for a row index outside 0 to 22.
        /// </summary>
        private void dgvConfigurationLeft_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgvGrid = sender as DataGridView;
            string str = "";
            SolidBrush brush = new SolidBrush(dgvGrid.RowHeadersDefaultCellStyle.ForeColor);
            // ShareData.English is shared state, so this grid, the right configuration grid and
            // the VFO grids all switch language together on their next repaint.
            if (ShareData.English)    //English
            {
                switch (e.RowIndex)
                {
                    case 0:
                        {
                            str = "Menu Avaiable In CH Mode";
                            // Row 0 carries the longest English label in this grid and starts at
                            // +20, the smallest offset in this branch; VOX in row 18 uses +80, the
                            // largest.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 1:
                        {
                            str = "Voice Guide";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 2:
                        {
                            str = "Language Switch";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 3:
                        {
                            str = "Time-out Timer";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 4:
                        {
                            str = "TOT Pre-alert";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 5:
                        {
                            str = "Roger";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 6:
                        {
                            str = "Batter Save";
                            // Rows 6 and 7 share +60 with most of the mid-length labels, while the
                            // short Key Lock and Beep in rows 8 and 9 move right to +70.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 7:
                        {
                            str = "Auto Lock";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 8:
                        {
                            str = "Key Lock";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9:
                        {
                            str = "Beep";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 10:
                        {
                            str = ShareData.English ? "Stop-watch" : "秒表";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 11:
                        {
                            str = "Backlight";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 12:
                        {
                            str = "Sidetone";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 13:
                        {
                            str = "ANHD Switch";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 14:
                        {
                            str = "PTT-ID Delay";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 15:
                        {
                            str = "PTT-ID";
                            // PTT-ID is shorter than the PTT-ID Delay label in row 14, so it
                            // starts 10 pixels further right at +70.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 16:
                        {
                            str = "Ring Time";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 17:
                        {
                            str = "Scan Mode";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 18:
                        {
                            str = "VOX";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 19:
                        {
                            str = "Busy Lock-A";
                            // Rows 19 and 20 differ only in their last letter, so they share the
                            // same +60 offset.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 20:
                        {
                            str = "Busy Lock-B";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 21:
                        {
                            str = "PRICH-SW";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 65, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 22:
                        {
                            str = "PRI-CH";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }
            }
            else
            {
                // Chinese labels for the same 23 row indices; offsets range from +40 for the
                // longest strings in rows 0 and 4 to +80 for the two-character strings in rows 9
                // and 10.
                switch (e.RowIndex)
                {
                    case 0:
                        {
                            str = "信道模式下菜单可用";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 1:
                        {
                            str = "操作提示语音";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 2:
                        {
                            str = "语言选择";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 3:
                        {
                            str = "发射超时定时器";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 4:
                        {
                            str = "发射超时预警定时器";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 5:
                        {
                            str = "发射提示音";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 6:
                        {
                            str = "省电模式";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 7:
                        {
                            str = "键盘自动锁";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 8:
                        {
                            str = "自动锁";
                            // Row 8's three-character label sits at +70, between the +60 of the
                            // four- and five-character labels and the +80 of rows 9 and 10.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 9:
                        {
                            str = "哔音";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 10:
                        {
                            str = "秒表";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 80, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 11:
                        {
                            str = "背光选择";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 12:
                        {
                            str = "侧音设置";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 13:
                        {
                            str = "身份码发送开头";
                            // Rows 13 to 15 share a seven-character label length and all use +50.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 14:
                        {
                            str = "身份码发送延时";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 15:
                        {
                            str = "身份码发送方式";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 16:
                        {
                            str = "振铃时间";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 17:
                        {
                            str = "扫描方式";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 18:
                        {
                            str = "声控发射";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 19:
                        {
                            str = "繁忙禁发A";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 20:
                        {
                            str = "繁忙禁发B";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 21:
                        {
                            str = "优先信道开关";
                            // Rows 21 and 22 share a six-character length and both use +55, as in
                            // the English branch where their shorter labels use +65 and +70.
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                            break;
                        }
                    case 22:
                        {
                            str = "优先信道选择";
                            e.Graphics.DrawString(str.ToString(System.Globalization.CultureInfo.CurrentUICulture), dgvGrid.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                            break;
                        }
                }

            }
            // Disposes the per-call brush; when no case matched the row, it was created and
            // released without drawing anything.
            brush.Dispose();
        }

        //行序号--通道
        private void dgvMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Numbers each row of the main grid from 1 by drawing RowIndex + 1 in its header, for
            // every row with no upper limit.
            DataGridView gridView = sender as DataGridView;//得到datagridview对象
            SolidBrush forColor = new SolidBrush(gridView.RowHeadersDefaultCellStyle.ForeColor);//索引的前景颜色
            // The X offset depends on how many digits the number has: RowIndex 0 draws 1 at +20,
            // RowIndex 9 draws 10 at +17, and RowIndex 99 draws 100 at +12, so each extra digit
            // starts the text further left to make room for the wider number.
            if ((e.RowIndex + 1) > 0 && (e.RowIndex + 1) < 10)
            {
                // The row number is formatted with the current UI culture, and the same RowIndex +
                // 1 value used in the range tests is the one drawn.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), //行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 20, //行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            else if ((e.RowIndex + 1) >= 10 && (e.RowIndex + 1) < 100)
            {
                // Two-digit numbers, rows at index 9 to 98, start 3 pixels left of the
                // single-digit position.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), //行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 17, //行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            else
            {
                // Any number outside 1 to 99 lands here, which covers every row from index 99
                // upward; a four-digit number would also start at +12 with no further shift.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), //行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 12, //行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            // Releases the brush made for this single paint call.
            forColor.Dispose();
        }

        /// <summary>
        /// Numbers the call grid's rows from 1 like the main grid, but with only two positions and
        /// a larger base offset: numbers 1 to 9, RowIndex 0 to 8, start at +40, and every larger
        /// number starts at +37, so 10 and 100 share one start.
        /// </summary>
        private void dgvCall_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView gridView = sender as DataGridView;//得到datagridview对象
            SolidBrush forColor = new SolidBrush(gridView.RowHeadersDefaultCellStyle.ForeColor);//索引的前景颜色
            if ((e.RowIndex + 1) > 0 && (e.RowIndex + 1) < 10)
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),//行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 40,//行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            else
            {
                // A single 3-pixel shift serves every number of two or more digits, unlike the
                // main grid, which also has a separate position for three digits.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),//行索引
                 gridView.DefaultCellStyle.Font,
                 forColor,
                 e.RowBounds.Location.X + 37,//行头宽度-单行 
                 e.RowBounds.Location.Y + 4);
            }
            // Releases the brush made for this single paint call.
            forColor.Dispose();
        }
        //VFO模式表
        private void dgvVFOMode_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Ignores RowIndex entirely: every row of the VFO mode grid gets the same header text,
            // so any number of rows would all show this one label.
            DataGridView gridView = sender as DataGridView;//得到datagridview对象
            string strTemp = "";
            SolidBrush forColor = new SolidBrush(gridView.RowHeadersDefaultCellStyle.ForeColor);//索引的前景颜色
            // English text starts at +30 and the Chinese text at +40, the same split used for row
            // 0 of the VFO setting grid.
            if (ShareData.English)
            {
                strTemp = "Working Mode";
                e.Graphics.DrawString(strTemp.ToString(System.Globalization.CultureInfo.CurrentUICulture),//行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 30,//行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            else
            {
                strTemp = "工作模式";
                e.Graphics.DrawString(strTemp.ToString(System.Globalization.CultureInfo.CurrentUICulture),//行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 40,//行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            // Releases the brush made for this single paint call.
            forColor.Dispose();
        }
        /// <summary>
        /// Same pattern as the VFO mode grid, with a different fixed label: every row header gets
        /// the same text whatever its index.
        /// </summary>
        private void dgvVFOCh_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView gridView = sender as DataGridView;//得到datagridview对象
            string strTemp = "";
            SolidBrush forColor = new SolidBrush(gridView.RowHeadersDefaultCellStyle.ForeColor);//索引的前景颜色
            // Unlike the mode grid, the English label here sits further right, at +45, than the
            // Chinese one at +40.
            if (ShareData.English)
            {
                strTemp = "Work CH";
                e.Graphics.DrawString(strTemp.ToString(System.Globalization.CultureInfo.CurrentUICulture),//行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 45,//行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            else
            {
                strTemp = "工作信道";
                e.Graphics.DrawString(strTemp.ToString(System.Globalization.CultureInfo.CurrentUICulture),//行索引
                  gridView.DefaultCellStyle.Font,
                  forColor,
                  e.RowBounds.Location.X + 40,//行头宽度-单行 
                  e.RowBounds.Location.Y + 4);
            }
            // Releases the brush made for this single paint call.
            forColor.Dispose();
        }

        /// <summary>
        /// Labels rows 0 to 11 of the right configuration grid with the same row-index and language
        /// scheme as the left grid; rows from index 12 upward get no header text.
        /// </summary>
        private void dgvConfigurationRight_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            // Assigned only by a matching case below; for rows 12 and above it stays empty and is
            // never drawn.
            string text = "";
            SolidBrush brush = new SolidBrush(dataGridView.RowHeadersDefaultCellStyle.ForeColor);
            if (ShareData.English)
            {
                // Cases here draw right after setting the text, without braces; each still ends in
                // break, so no case falls through into the next label.
                switch (e.RowIndex)
                {
                case 0:
                    text = "DTMF Transmit time";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                    break;
                case 1:
                    text = "DTMF Interval time";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                    break;
                case 2:
                    text = "ALERT";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                    break;
                case 3:
                    text = "RPT Tone";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                    break;
                case 4:
                    text = "Hold time of repeat";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                    break;
                case 5:
                    text = "SCAN-DET";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                    break;
                case 6:
                    text = "SC-QT";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                    break;
                case 7:
                    text = "Sub-Frequency Mute Setting";
                    // The two longest English labels get the smallest offsets: row 7 at +18 and
                    // row 9 at no offset at all.
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 18, e.RowBounds.Location.Y + 4);
                    break;
                case 8:
                    text = "PONMSG";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 70, e.RowBounds.Location.Y + 4);
                    break;
                case 9:
                    text = "Cancel Squelch When Press PTT";
                    // With no X offset this label starts exactly at the row's left edge, the
                    // leftmost of any label in these handlers.
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X, e.RowBounds.Location.Y + 4);
                    break;
                case 10:
                    text = "Mode Switch Password";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 35, e.RowBounds.Location.Y + 4);
                    break;
                case 11:
                    text = "Reset Password";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 45, e.RowBounds.Location.Y + 4);
                    break;
                }
            }
            else
            {
                // Chinese labels for rows 0 to 11; offsets run from +40 for the longest strings in
                // rows 2, 6 and 11 up to +60 for rows 0, 1 and 8.
                switch (e.RowIndex)
                {
                case 0:
                    text = "DTMF码长";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                    break;
                case 1:
                    text = "DTMF码距";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                    break;
                case 2:
                    text = "单音频脉冲频率";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                    break;
                case 3:
                    text = "中转回执音";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                    break;
                case 4:
                    text = "中维保持时间";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                    break;
                case 5:
                    text = "扫描亚音检测";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 55, e.RowBounds.Location.Y + 4);
                    break;
                case 6:
                    text = "扫描亚音保存类型";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                    break;
                case 7:
                    text = "副频静音设置";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                    break;
                case 8:
                    text = "开机显示";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 60, e.RowBounds.Location.Y + 4);
                    break;
                case 9:
                    text = "PTT取消静噪";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                    break;
                case 10:
                    text = "模式转换密码";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 50, e.RowBounds.Location.Y + 4);
                    break;
                case 11:
                    text = "整机初始化密码";
                    e.Graphics.DrawString(text.ToString(CultureInfo.CurrentUICulture), dataGridView.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
                    break;
                }
            }
            // Releases the brush made for this single paint call, whether or not a label was
            // drawn.
            brush.Dispose();
        }
        #endregion
    }
}
