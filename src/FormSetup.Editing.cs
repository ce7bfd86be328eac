/*
 * Turns edits made in the setup form's grids and text boxes into bytes of the shared
 * ShareData.DataList image, and rewrites each edited cell to the value that was actually stored. A
 * dgvMain row maps to three places: a 16-byte record at the channel-list start plus row*16, an
 * 8-byte name at the name start plus row*8, and a marker at DataList[25217+row] that reads 0x9E
 * while the row holds a channel. CheckValue, FormatValue, ClearValue, ClearRow, CopyRow and
 * PasteRow keep these three in step with the grid. Frequencies are stored as value*100000 in four
 * bytes, most significant first, and tones as a two-byte code. Number text is parsed and formatted
 * as zh-CN (decimal point) when ShareData.NumFormat is 1 and as de-DE (decimal comma) otherwise.
 * ClearValue and the copy/paste pair act on the cell named by the shared mainRow and mainColumn,
 * and CopyRow hands copyRow and clearRow to PasteRow.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing;

namespace UV8D
{
    public partial class FormSetup : Form
    {   
        //检查表格内的数据
        private void CheckValue(int row, int col, string content)
        {
            // Start of this row's 16-byte channel record: bytes 0-3 RX frequency, 4-7 TX
            // frequency, 8-9 RX tone, 10-11 TX tone, 12 the column-4 value, 13 flag bits for
            // columns 5-7. For example, row 3 starts 48 bytes past the list start.
            int BaseOffset = (ShareData.cnChannelListStartH * 0x0100 + ShareData.cnChannelListStartL) + (row * 16);
            if (string.IsNullOrEmpty(content))
            {
                // Emptying the RX cell deletes the whole channel, and the TX and name cells are
                // locked until an RX frequency is entered again.
                if (col == 0)
                {
                    dgvMain[1, row].ReadOnly = true;       //对应发射频率不可编辑
                    dgvMain[8, row].ReadOnly = true;       //信道名称不可编辑
                    ClearRow(row);
                }
                else if (col == 1)
                {
                    dgvMain[3, row].Value = "";            //发射CTCSS取消
                    // Emptying only the TX cell marks the TX frequency unset with 0xFF bytes and
                    // zeroes the TX tone, matching the blank tone cell.
                    for (int i = 4; i < 8; i++)            //发射频率清除
                    {
                        ShareData.DataList[BaseOffset + i] = 0xFF;
                    }
                    //发射CTCSS清除
                    ShareData.DataList[BaseOffset + 10] = 0x00;
                    ShareData.DataList[BaseOffset + 11] = 0x00;
                }
                // An empty cell needs no parsing, so the method ends here.
                return;
            }
            //设置小数点格式
            System.Globalization.CultureInfo ci = null;
            if (ShareData.NumFormat == 1)
            {
                ci = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                ci = new System.Globalization.CultureInfo("de-DE");
            }

            // A lone separator is taken as the lowest frequency the radio accepts.
            if (content == "." || content == ",")
            {
                content = string.Format(ci, "{0:F5}", ShareData.RadioFreqLow);
            }

            double temp = 0;
            uint tempUint = 0;
            byte[] b;
            try
            {
                temp = double.Parse(content, ci);
            }
            catch
            {
                // Text that does not parse becomes 0, which the range check below raises to
                // RadioFreqLow.
                temp = 0;
            }
            // Out-of-range values are clamped to the nearest edge rather than rejected.
            if (temp > ShareData.RadioFreqHigh || temp < ShareData.RadioFreqLow)
            {
                if (temp > ShareData.RadioFreqHigh)
                {
                    temp = ShareData.RadioFreqHigh;
                }
                else
                {
                    temp = ShareData.RadioFreqLow;
                }
            }
            // Rounding to five decimals and parsing the result again makes the stored number match
            // the text in the cell. For example, "145.9375123" is shown and stored as 145.93751.
            content = string.Format(ci, "{0:F5}", temp);
            dgvMain.CurrentCell.Value = content;
            temp = double.Parse(content, ci);
            if (col == 0)    //接收频率
            {
                // An empty RX-tone cell marks a row that held no channel, so the defaults below
                // are filled in before the frequency is stored.
                if (dgvMain[2, row].Value == null || dgvMain[2, row].Value.ToString() == "")
                {
                    if (ShareData.English)
                    {
                        dgvMain[2, row].Value = "None";
                        dgvMain[3, row].Value = "None";
                        dgvMain[4, row].Value = "High";
                        dgvMain[5, row].Value = "Wide";
                        dgvMain[6, row].Value = "QT";
                        dgvMain[7, row].Value = "ON";
                    }
                    else
                    {
                        dgvMain[2, row].Value = "关";
                        dgvMain[3, row].Value = "关";
                        dgvMain[4, row].Value = "高";
                        dgvMain[5, row].Value = "宽带";
                        dgvMain[6, row].Value = "QT";
                        dgvMain[7, row].Value = "开";
                    }
                    dgvMain[8, row].Value = "";
                    dgvMain[8, row].ReadOnly = false;
                    //接收和发射CTCSS清除
                    ShareData.DataList[BaseOffset + 8] = 0x00;
                    ShareData.DataList[BaseOffset + 9] = 0x00;
                    ShareData.DataList[BaseOffset + 10] = 0x00;
                    ShareData.DataList[BaseOffset + 11] = 0x00;
                    //其他项默认值
                    ShareData.DataList[BaseOffset + 12] = 0x02;
                    ShareData.DataList[BaseOffset + 13] = 0x21;
                    // Marks the row as holding a channel. CopyRow and PasteRow accept only rows
                    // that carry this marker.
                    ShareData.DataList[25217 + row] = 0x9E;
                }
                // The frequency becomes a whole count of 0.00001 steps. For example, 145.9375
                // gives 14593750 = 0x00DEAED6.
                tempUint = uint.Parse((temp * 100000).ToString());
                b = BitConverter.GetBytes(tempUint);
                // BitConverter gives the low byte first on a little-endian machine, so b[3] is
                // written first and the record holds the value high byte first: 00 DE AE D6.
                ShareData.DataList[BaseOffset] = b[3];
                ShareData.DataList[BaseOffset + 1] = b[2];
                ShareData.DataList[BaseOffset + 2] = b[1];
                ShareData.DataList[BaseOffset + 3] = b[0];
                // A new channel with no TX frequency gets the RX frequency as its TX frequency,
                // and its TX cell is unlocked.
                if (dgvMain[1, row].Value == null || dgvMain[1, row].Value.ToString() == "")
                {
                    dgvMain[1, row].ReadOnly = false;
                    dgvMain[1, row].Value = content;
                    tempUint = uint.Parse((temp * 100000).ToString());
                    b = BitConverter.GetBytes(tempUint);
                    ShareData.DataList[BaseOffset + 4] = b[3];
                    ShareData.DataList[BaseOffset + 5] = b[2];
                    ShareData.DataList[BaseOffset + 6] = b[1];
                    ShareData.DataList[BaseOffset + 7] = b[0];
                }
            }
            if (col == 1)      //发射频率
            {
                // The TX-tone cell gets the off text once a TX frequency exists.
                if (dgvMain[3, row].Value.ToString() == "")
                {
                    if (ShareData.English)
                    {
                        dgvMain[3, row].Value = "None";
                    }
                    else
                    {
                        dgvMain[3, row].Value = "关";
                    }
                }
                // Stored in bytes 4-7 in the same high-byte-first order as the RX frequency.
                tempUint = uint.Parse((temp * 100000).ToString());
                b = BitConverter.GetBytes(tempUint);
                ShareData.DataList[BaseOffset + 4] = b[3];
                ShareData.DataList[BaseOffset + 5] = b[2];
                ShareData.DataList[BaseOffset + 6] = b[1];
                ShareData.DataList[BaseOffset + 7] = b[0];
            }
        }
        //保存信道名称
        private void SaveName(int row, int col, string content, int nType)
        {
            int TempAddr = 0;
            int i = 0;
            // Each target field is reset before the new text is checked, so empty or too-long text
            // leaves it reset. Channel names are filled with 0x00; the other two fields are filled
            // with 0xFF.
            if (nType == 0)    //信道名称  
            {
                TempAddr = (ShareData.cnChannelNameStartH * 0x0100 + ShareData.cnChannelNameStartL) + row * 8;
                i = 0;
                for (; i < 8; i++)
                {
                    ShareData.DataList[TempAddr + i] = 0x00;
                }
            }
            if (nType == 1)   //亚音名称
            {
                // The type-1 names sit in 6-byte slots starting at 0x0100.
                TempAddr = 0x0100 + row * 6;
                i = 0;
                for (; i < 6; i++)
                {
                    ShareData.DataList[TempAddr + i] = 0xFF;
                }
            }
            if (nType == 2)   //开机信息
            {
                //开机信息
                TempAddr = 0x0381;
                i = 0;
                for (; i < 16; i++)
                {
                    ShareData.DataList[TempAddr + i] = 0xFF;
                }

            }
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            byte[] b = null;

            if (nType == 0)  //信道名称
            {
                b = Encoding.Default.GetBytes(content);
                // The limit counts bytes in Encoding.Default, so a character that encodes to
                // several bytes uses up more of the 8. Text that is too long empties the cell and
                // leaves the field reset.
                if (b.Length > 8)
                {
                    dgvMain[col, row].Value = "";
                    return;
                }
            }
            // Names shorter than their slot are followed by the fill bytes written above and get
            // no terminator of their own.
            if (nType == 1)
            {
                b = Encoding.Default.GetBytes(content);
                if (b.Length > 6)
                {
                    dgvCall[col, row].Value = "";
                    return;
                }
            }
            if (nType == 2)  //开机信息
            {
                // A message that is too long empties the text box and leaves the 0xFF-filled
                // field.
                byte[] temp = Encoding.Default.GetBytes(content);
                if (temp.Length > 16)
                {
                    txtDisplayEdit.Text = "";
                    return;
                }
                // The field holds 16 bytes, so a full-length message gets no 0x00 after it.
                b = new byte[temp.Length < 16 ? temp.Length + 1 : 16];
                Array.Copy(temp, b, temp.Length);
                if (temp.Length < 16)
                {
                    b[temp.Length] = 0x00;
                }
            }

            // Copies only the encoded bytes; the rest of the field keeps its fill.
            Array.Copy(b, 0, ShareData.DataList, TempAddr, b.Length);
        }
        //保存控制密码
        private void SavePassword(int row, int col, string content)
        {
            int baseOffset = 0;
            // Rows 10 and 11 of dgvConfigurationRight each own a 6-byte field, and the two fields
            // lie next to each other: 0x3A2+6 = 0x3A8.
            if (row == 10)
            {
                baseOffset = 0x3A2;
            }
            if (row == 11)
            {
                baseOffset = 0x3A8;
            }
            // The field is set to 0xFF first, so an empty or too-long password leaves it blank.
            for (int i = 0; i < 6; i++)
            {
                ShareData.DataList[baseOffset + i] = 0xFF;
            }
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            byte[] b = Encoding.Default.GetBytes(content);
            // More than 6 encoded bytes empties the cell instead of cutting the text short.
            if (b.Length > 6)
            {
                dgvConfigurationRight[col, row].Value = "";
                return;
            }
            Array.Copy(b, 0, ShareData.DataList, baseOffset, b.Length);
        }
        //检查频率VFO是否超范围
        private void JudgeValue(int row, int col, string content)
        {
            // Column 0 and column 1 of dgvVFOSetting each own a record, at 0x400 and 0x440. Row 0
            // is the RX frequency and goes to bytes 0-3; row 1 goes to bytes 4-7.
            int BaseOffset = 0;
            if (col == 0)
            {
                BaseOffset = 0x400;
            }
            if (col == 1)
            {
                BaseOffset = 0x440;
            }
            // An empty cell gets a default. Row 0 gets 400.025 in column 0 and 136.025 in column
            // 1; row 1 gets 0.
            if (string.IsNullOrEmpty(content))
            {
                if (col == 0)
                {
                    if (row == 0) { content = GridNumber("{0:F5}", 400.025); }
                    if (row == 1) { content = "0.00000"; }
                }
                if (col == 1)
                {
                    if (row == 0) { content = GridNumber("{0:F5}", 136.025); }
                    if (row == 1) { content = "0.00000"; }
                }
            }
            // A lone separator in row 0 gives 400.025 in either column, unlike the empty case.
            if (content == "." || content == ",")
            {
                if (row == 0) { content = GridNumber("{0:F5}", 400.025); }
                if (row == 1) { content = "0.00000"; }
            }

            double temp = 0;
            uint tempUint = 0;
            byte[] b;
            System.Globalization.CultureInfo ci = null;
            if (ShareData.NumFormat == 1)
            {
                ci = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                ci = new System.Globalization.CultureInfo("de-DE");
            }
            try
            {
                temp = double.Parse(content, ci);
            }
            catch
            {
                temp = 0;
            }

            // Row 0 is clamped to the radio's frequency range in the same way as in CheckValue.
            if (row == 0)
            {
                if (temp > ShareData.RadioFreqHigh || temp < ShareData.RadioFreqLow)
                {
                    if (temp > ShareData.RadioFreqHigh) { temp = ShareData.RadioFreqHigh; }
                    else { temp = ShareData.RadioFreqLow; }
                }
            }
            // Row 1 may be 0. Anything above RadioFreqHigh or below 0 is reset to 0 rather than
            // clamped.
            if (row == 1)
            {
                if (temp > ShareData.RadioFreqHigh || temp < 0)
                {
                    temp = 0;
                }
            }
            // Formatting and parsing again keeps the stored value equal to the five-decimal text
            // in the cell.
            content = string.Format(ci, "{0:F5}", temp);
            dgvVFOSetting.CurrentCell.Value = content;
            temp = double.Parse(content, ci);
            if (row == 0)    //接收频率
            {
                // Same high-byte-first encoding as the channel frequencies. For example, 400.025
                // is stored as 40002500.
                tempUint = uint.Parse((temp * 100000).ToString());
                b = BitConverter.GetBytes(tempUint);
                ShareData.DataList[BaseOffset] = b[3];
                ShareData.DataList[BaseOffset + 1] = b[2];
                ShareData.DataList[BaseOffset + 2] = b[1];
                ShareData.DataList[BaseOffset + 3] = b[0];
            }
            if (row == 1)      //发射频率
            {
                tempUint = uint.Parse((temp * 100000).ToString());
                b = BitConverter.GetBytes(tempUint);
                ShareData.DataList[BaseOffset + 4] = b[3];
                ShareData.DataList[BaseOffset + 5] = b[2];
                ShareData.DataList[BaseOffset + 6] = b[1];
                ShareData.DataList[BaseOffset + 7] = b[0];
            }

        }

        private void ClearRow(int row)
        {
            int i = 0;
            int BaseOffset = (ShareData.cnChannelListStartH * 0x0100 + ShareData.cnChannelListStartL) + (row * 16);
            dgvMain[1, row].Value = "";
            dgvMain[2, row].Value = "";
            dgvMain[3, row].Value = "";
            dgvMain[4, row].Value = "";
            dgvMain[5, row].Value = "";
            dgvMain[6, row].Value = "";
            dgvMain[7, row].Value = "";
            dgvMain[8, row].Value = "";
            i = 0;
            // Bytes 8-11 (both tones) become 0x00, the code for no tone. All other record bytes
            // become 0xFF, which includes both frequencies.
            for (; i < 16; i++)
            {
                if (i >= 8 && i <= 11)
                {
                    ShareData.DataList[BaseOffset + i] = 0x00;        //清除CTCSS
                }
                else
                {
                    ShareData.DataList[BaseOffset + i] = 0xFF;
                }
            }
            // The row's 8-byte name slot is zeroed, the same empty state that SaveName gives it.
            BaseOffset = (ShareData.cnChannelNameStartH * 0x0100 + ShareData.cnChannelNameStartL) + (row * 8);
            i = 0;
            for (; i < 8; i++)
            {
                ShareData.DataList[BaseOffset + i] = 0x00;
            }
            // Clearing the marker stops CopyRow and PasteRow from treating this row as a channel.
            ShareData.DataList[25217 + row] = 0x00;
        }
        /// <summary>
        /// Formats a number in the culture the grids parse with: zh-CN (point) for NumFormat 1,
        /// de-DE (comma) otherwise.
        /// </summary>
        private string GridNumber(string format, double value)
        {
            return string.Format(new System.Globalization.CultureInfo(ShareData.NumFormat == 1 ? "zh-CN" : "de-DE"), format, value);
        }

        //单元格清除
        public void ClearValue()
        {
            int i = 0;
            int m = 0;
            // Resets only the cell at mainRow/mainColumn to its default, for both the grid text
            // and the matching record bytes.
            int BaseOffset = (ShareData.cnChannelListStartH * 0x0100 + ShareData.cnChannelListStartL) + (mainRow * 16);
            byte tempByte = 0;
            byte[] b;
            uint tempUint = 0;
            // An open drop-down or text edit is left first: leaving it writes its value back,
            // which must not land over the cleared one.
            dgvMain.Focus();
            dgvMain.EndEdit();
            switch (mainColumn)
            {
                case 0:
                    double temp = 145.93750 * 100000;
                    tempUint = uint.Parse(temp.ToString());
                    b = BitConverter.GetBytes(tempUint);
                    ShareData.DataList[BaseOffset] = b[3];
                    ShareData.DataList[BaseOffset + 1] = b[2];
                    ShareData.DataList[BaseOffset + 2] = b[1];
                    ShareData.DataList[BaseOffset + 3] = b[0];
                    dgvMain.CurrentCell.Value = GridNumber("{0:F5}", 145.9375);
                    // Text-edited columns move focus to the tab; the drop-down columns hide
                    // cmb_Main instead.
                    tabChannel.Focus();
                    break;
                case 1:
                    tempUint = uint.Parse((145.93750 * 100000).ToString());
                    b = BitConverter.GetBytes(tempUint);
                    ShareData.DataList[BaseOffset + 4] = b[3];
                    ShareData.DataList[BaseOffset + 5] = b[2];
                    ShareData.DataList[BaseOffset + 6] = b[1];
                    ShareData.DataList[BaseOffset + 7] = b[0];
                    dgvMain.CurrentCell.Value = GridNumber("{0:F5}", 145.9375);
                    tabChannel.Focus();
                    break;
                case 2:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "None";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "关";
                    }
                    // The RX-tone bytes return to 0 and the cell shows the off text.
                    ShareData.DataList[BaseOffset + 8] = 0x00;
                    ShareData.DataList[BaseOffset + 9] = 0x00;
                    cmb_Main.Visible = false;
                    break;
                case 3:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "None";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "关";
                    }
                    ShareData.DataList[BaseOffset + 10] = 0x00;
                    ShareData.DataList[BaseOffset + 11] = 0x00;
                    cmb_Main.Visible = false;
                    break;
                case 4:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "High";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "高";
                    }
                    // Evaluates to 2, the same byte-12 value that CheckValue gives a new channel.
                    tempByte = byte.Parse((2).ToString());
                    ShareData.DataList[BaseOffset + 12] = tempByte;
                    cmb_Main.Visible = false;
                    break;
                case 5:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "Wide";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "宽带";
                    }
                    // Wide sets bit 0 of byte 13 and leaves the other bits unchanged.
                    tempByte = ShareData.DataList[BaseOffset + 13];
                    tempByte &= 254; //1111 1110
                    m = 1;
                    ShareData.DataList[BaseOffset + 13] = (byte)(tempByte | m);
                    cmb_Main.Visible = false;
                    break;
                case 6:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "QT";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "QT";
                    }
                    // QT clears bits 1 and 2 of byte 13 (0xF9 = 1111 1001).
                    ShareData.DataList[BaseOffset + 13] = (byte)(ShareData.DataList[BaseOffset + 13] & 0xF9);
                    cmb_Main.Visible = false;
                    break;
                case 7:
                    if (ShareData.English)
                    {
                        dgvMain.CurrentCell.Value = "ON";
                    }
                    else
                    {
                        dgvMain.CurrentCell.Value = "开";
                    }
                    // ON clears bit 5 and then sets it again, so bit 5 ends up set.
                    tempByte = ShareData.DataList[BaseOffset + 13];
                    tempByte &= 0xDF;  //1101 1111
                    m = 0x20;
                    ShareData.DataList[BaseOffset + 13] = (byte)(tempByte | m);
                    cmb_Main.Visible = false;
                    break;
                case 8:
                    // The name is cleared in its own 8-byte slot, not in the channel record.
                    BaseOffset = (ShareData.cnChannelNameStartH * 0x0100 + ShareData.cnChannelNameStartL) + (mainRow * 8);
                    i = 0;
                    for (; i < 8; i++)
                    {
                        ShareData.DataList[BaseOffset + i] = 0x00;
                    }
                    dgvMain.CurrentCell.Value = "";
                    tabChannel.Focus();
                    break;
                default: break;
            }
        }
        //拷贝一行数据
        public void CopyRow(bool clear)
        {
            // Only a row marked 0x9E with a non-empty RX cell can be copied. With clear set,
            // PasteRow then empties the source row, which makes the copy a cut.
            if (ShareData.DataList[25217 + mainRow] == 0x9E && dgvMain[0, mainRow].Value != null && !string.IsNullOrEmpty(dgvMain[0, mainRow].Value.ToString()))
            {
                copyRow = mainRow;
                clearRow = clear;
            }
        }
        //粘贴一行数据
        public void PasteRow()
        {
            // Nothing has been copied, or the last copy was already pasted.
            if (copyRow < 0)
            {
                return;
            }
            // Pasting a row onto itself does nothing, and the copy stays pending.
            if (copyRow == mainRow)
            {
                return;
            }
            // The source row is checked again, because it may have been cleared since CopyRow.
            if (ShareData.DataList[25217 + copyRow] == 0x9E && dgvMain[0, copyRow].Value != null && !string.IsNullOrEmpty(dgvMain[0, copyRow].Value.ToString()))
            {
                // The target cell's open drop-down or text edit is finished first, so that leaving
                // it later cannot write its old value over the pasted channel.
                dgvMain.Focus();
                dgvMain.EndEdit();
                string content = "";
                int i = 0;
                int BaseOffset = (ShareData.cnChannelListStartH * 0x0100 + ShareData.cnChannelListStartL) + (mainRow * 16);
                int CopyBase = (ShareData.cnChannelListStartH * 0x0100 + ShareData.cnChannelListStartL) + (copyRow * 16);
                i = 0;
                // The 16-byte record, the 8-byte name and the marker are copied separately because
                // they live in separate areas of DataList.
                for (; i < 16; i++)
                {
                    ShareData.DataList[BaseOffset + i] = ShareData.DataList[CopyBase + i];
                }
                BaseOffset = (ShareData.cnChannelNameStartH * 0x0100 + ShareData.cnChannelNameStartL) + (mainRow * 8);
                CopyBase = (ShareData.cnChannelNameStartH * 0x0100 + ShareData.cnChannelNameStartL) + (copyRow * 8);
                i = 0;
                for (; i < 8; i++)
                {
                    ShareData.DataList[BaseOffset + i] = ShareData.DataList[CopyBase + i];
                }
                ShareData.DataList[25217 + mainRow] = ShareData.DataList[25217 + copyRow];
                i = 0;
                // Grid columns 0-8 are copied as text, so the pasted row shows exactly what the
                // source showed.
                for (; i < 9; i++)
                {
                    content = dgvMain[i, copyRow].Value.ToString();
                    dgvMain[i, mainRow].Value = content;
                }
                // An unused target row had its TX and name cells locked by InitRow.
                dgvMain[1, mainRow].ReadOnly = false;
                dgvMain[8, mainRow].ReadOnly = false;
                // For a cut, the source's RX cell is emptied before ClearRow wipes its other cells
                // and bytes.
                if (clearRow)
                {
                    dgvMain[0, copyRow].Value = "";
                    ClearRow(copyRow);
                }
                tabChannel.Focus();

            }
            // The copy state is reset even when the source check failed, so each copy can be
            // pasted at most once.
            copyRow = -1;
            clearRow = false;
        }
        //格式化操作值
        private void FormatValue(string strValue, ComboBox cmbTemp, DataGridView dgvTemp, int row, int col, int nType)
        {
            // Turns tone text into a two-byte code and rewrites the cell in a standard form. Empty
            // text is treated as the off text.
            if (string.IsNullOrEmpty(strValue))
            {
                if (ShareData.English)
                {
                    strValue = "None";
                }
                else
                {
                    strValue = "关";
                }
            }
            string text = "";
            string digits = "";
            int high = 0;
            int code = 0;
            byte low = 0;
            double tone = 0;
            System.Globalization.CultureInfo ci = null;
            if (ShareData.NumFormat == 1)
            {
                ci = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                ci = new System.Globalization.CultureInfo("de-DE");
            }
            text = strValue.ToUpper();
            // With an empty list, or text equal to the list's first item (compared without case),
            // the code is 0/0 and the text is kept as entered.
            if (cmbTemp.Items.Count <= 0 || text == cmbTemp.Items[0].ToString().ToUpper())
            {
                low = 0;
                high = 0;
                dgvTemp[col, row].Value = strValue;
            }
            else
            {
                // DCS text must begin with D and end with N or I. Anything else starting with D
                // becomes the off entry.
                if (text.Substring(0, 1) == "D")  //DCS码
                {
                    if (text.Substring(text.Length - 1, 1) == "N" || text.Substring(text.Length - 1, 1) == "I")
                    {
                        digits = text;
                        try
                        {
                            // Takes the digits between the letters. Text that does not parse
                            // becomes 0, giving D000N or D000I.
                            digits = digits.Substring(1, (digits.Length - 2));
                            high = int.Parse(digits);
                        }
                        catch
                        {
                            high = 0;
                        }
                        // Values above 777 are capped at 777 before the cell is rewritten with
                        // three digits, for example D23N becomes D023N.
                        if (high > 777)
                        {
                            high = 777;
                        }
                        if (text.Substring(text.Length - 1, 1) == "N")
                        {
                            dgvTemp[col, row].Value = string.Format("D{0:D3}N", high);
                        }
                        if (text.Substring(text.Length - 1, 1) == "I")
                        {
                            dgvTemp[col, row].Value = string.Format("D{0:D3}I", high);
                        }
                        // Each decimal digit counts as one octal digit. For example, D754: 7*64 +
                        // 5*8 + 4 = 492 = 0x1EC, so the high part is 0x01 and the low byte is
                        // 0xEC.
                        code = ((high / 100) * 64) + ((high % 100) / 10 * 8) + (high % 10);
                        high = ((code & 0x1F00) / 0x0100);
                        code = code & 0x00FF;
                        high &= 0x7F;
                        // Bit 6 marks a DCS code, so D754N has the high byte 0x41 and D023N has
                        // 0x40.
                        high |= 0x40;
                        low = (byte)code;
                        if (text.Substring(text.Length - 1, 1) == "I")
                        {
                            high |= 0x20;
                        }
                    }
                    else
                    {
                        low = 0;
                        high = 0;
                        if (ShareData.English)
                        {
                            strValue = "None";
                        }
                        else
                        {
                            strValue = "关";
                        }
                        dgvTemp[col, row].Value = strValue;
                    }
                }
                else
                {
                    try
                    {
                        // Any other text is read as a CTCSS tone in the current number culture.
                        tone = double.Parse(text, ci);
                    }
                    catch
                    {
                        tone = 0;
                    }
                    // Zero, a negative number or unreadable text shows and stores 60.0. Code 600 =
                    // 0x258 becomes the bytes 0x82 0x58.
                    if (tone <= 0)
                    {
                        text = string.Format(ci, "{0:F1}", 60.0);
                        dgvTemp[col, row].Value = text;
                    }
                    else
                    {
                        // The tone is clamped to 60-254.1 and cut, not rounded, to one decimal:
                        // 88.57 becomes 88.5.
                        if (tone < 60)
                        {
                            tone = 60;
                        }
                        else if (tone > 254.1)
                        {
                            tone = 254.1;
                        }
                        high = (int)(tone * 10);
                        tone = (high / 10.0);
                        digits = string.Format(ci,"{0:F1}", tone);
                        dgvTemp[col, row].Value = digits;
                        text = digits;
                    }
                    // The code is tone*10, split into a high part and a low byte.
                    code = (int)(double.Parse(text, ci) * 10);
                    high = (code & 0x3F00);
                    high = (code / 0x0100);
                    // Bit 7 marks a CTCSS tone. For example, 88.5 gives 885 = 0x375, stored as
                    // 0x83 0x75.
                    high |= 0x80;
                    code &= 0x00FF;
                    low = (byte)code;
                }
            }
            int BaseOffset = 0;
            // For channel rows, column 2 is the RX tone (bytes 8-9) and column 3 is the TX tone
            // (bytes 10-11).
            if (nType == 0)
            {
                BaseOffset = (ShareData.cnChannelListStartH * 0x0100 + ShareData.cnChannelListStartL) + (row * 16);
                if (col == 2)
                {
                    ShareData.DataList[BaseOffset + 8] = (byte)high;
                    ShareData.DataList[BaseOffset + 9] = low;
                }
                else
                {
                    ShareData.DataList[BaseOffset + 10] = (byte)high;
                    ShareData.DataList[BaseOffset + 11] = low;
                }

            }
            // For the VFO grid, 1032 and 1096 are 8 bytes into the records at 0x400 and 0x440. Row
            // 2 goes to +0/+1 and row 3 to +2/+3, the same tone positions that a channel record
            // uses.
            if (nType == 1)
            {
                if (col == 0)
                {
                    BaseOffset = 1032;
                    if (row == 2)
                    {
                        ShareData.DataList[BaseOffset] = (byte)high;
                        ShareData.DataList[BaseOffset + 1] = low;
                    }
                    if (row == 3)
                    {
                        ShareData.DataList[BaseOffset + 2] = (byte)high;
                        ShareData.DataList[BaseOffset + 3] = low;
                    }
                }
                else
                {
                    BaseOffset = 1096;
                    if (row == 2)
                    {
                        ShareData.DataList[BaseOffset] = (byte)high;
                        ShareData.DataList[BaseOffset + 1] = low;
                    }
                    if (row == 3)
                    {
                        ShareData.DataList[BaseOffset + 2] = (byte)high;
                        ShareData.DataList[BaseOffset + 3] = low;
                    }

                }

            }
        }
        //保存设备SN码
        private void SaveSn(string content)
        {
            // The serial number field is 6 bytes at 0x3B2, all set to 0xF0 before the new value is
            // written.
            int BaseOffset = 0x3B2;
            for (int i = 0; i < 6; i++)
            {
                ShareData.DataList[BaseOffset + i] = 0xF0;
            }
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            byte[] b = Encoding.Default.GetBytes(content);
            // Text of more than 6 bytes empties the text box and leaves the field at 0xF0.
            if (b.Length > 6)
            {
                txtDeviceSn.Text = "";
                return;
            }
            //字符串转换为BCD码
            b = String2Byte(content);
            Array.Copy(b, 0, ShareData.DataList, BaseOffset, b.Length);
            // A shorter number is followed by 0x0F, which Byte2String can take as its end byte:
            // "1234" is followed by 0F F0.
            if (b.Length < 6)
            {
                ShareData.DataList[BaseOffset + b.Length] = 0x0F;
            }
        }
        //保存CTCSS码表
        private void SaveCode(int row, int col, string content)
        {
            // Row slots are 6 bytes each, starting at offset 128. Each slot is set to 0xFF first,
            // so empty or too-long text leaves it blank.
            int baseOffset = 128 + (row * 6);
            for (int i = 0; i < 6; i++)
            {
                ShareData.DataList[baseOffset + i] = 0xFF;
            }
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            byte[] b = Encoding.Default.GetBytes(content);
            if (b.Length > 6)
            {
                dgvCall[col, row].Value = "";
                return;
            }
            // Digits are stored one per byte with no end byte; the unused bytes stay 0xFF.
            b = String2Byte(content);
            Array.Copy(b, 0, ShareData.DataList, baseOffset, b.Length);
        }
        //字符串转BCD码
        private byte[] String2Byte(string content)
        {
            // Null or empty text gives null rather than an empty array.
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            byte[] b = new byte[content.Length];
            for (int i = 0; i < content.Length; i++)
            {
                // Each character is parsed on its own, so every character must be a digit: "907"
                // becomes {9, 0, 7}.
                b[i] = byte.Parse(content.Substring(i, 1));
            }
            return b;
        }
        //BCD转字符串
        private string Byte2String(byte[] content, byte end)
        {
            if (content == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == end)
                {
                    break;
                }
                // Appends each byte as a decimal number, so {1, 2, 3, 0x0F} with end 0x0F gives
                // "123".
                sb.Append(content[i]);
            }
            return sb.ToString();
        }
        //BCD转字符串
        private string Byte2String(byte[] content, byte end, byte empty)
        {
            if (content == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < content.Length; i++)
            {
                // A byte equal to empty makes the whole result "", so a slot filled with 0xFF
                // reads as blank. This check comes before the end check, so it wins when empty and
                // end are the same value.
                if (content[i] == empty)
                {
                    return "";
                }
                if (content[i] == end)
                {
                    break;
                }
                sb.Append(content[i]);
            }
            return sb.ToString();
        }
        //保存扫描参数
        private void SaveScan(int nValue, int nType)
        {
            // The value is cut to a byte, which keeps only its low 8 bits: 300 would be stored as
            // 44.
            if (nType == 1)     //近似值表
            {
                ShareData.DataList[993] = (byte)nValue;
            }
            if (nType == 2)     //扫描表
            {
                ShareData.DataList[994] = (byte)nValue;
            }
        }

        private void SaveScanChannel(ushort nValue, int row, int nType)
        {
            // Range row takes DataList[row*4 .. row*4+3]: From (nType 1) high and low byte, then
            // To (nType 2) high and low byte, as GetChannel reads them back.
            int nBegin = row * 4 + (nType == 2 ? 2 : 0);
            // For example, row 2 with nType 2 and value 0x0123 writes 0x01 to DataList[10] and
            // 0x23 to DataList[11] on a little-endian machine.
            ShareData.DataList[nBegin] = BitConverter.GetBytes(nValue)[1];
            ShareData.DataList[nBegin + 1] = BitConverter.GetBytes(nValue)[0];
        }
        //显示信息
        private void ShowInfo(string info)
        {
            // The caption follows ShareData.English; the box always has only an OK button and the
            // information icon.
            if (ShareData.English)
            {
                System.Windows.Forms.MessageBox.Show(info, "System prompts", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(info, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
