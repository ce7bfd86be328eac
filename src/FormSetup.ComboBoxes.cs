/*
 * Builds the drop-down editors that sit over cells of the setup form's grids. EditCell reads a
 * grid's current cell and stores its row and column in fields kept for that grid. For a cell that
 * can be edited, it calls LoadComboBox to fill the matching combo box, then places the box over
 * the cell and gives it focus. LoadComboBox picks its list from those stored fields and from
 * ShareData.English. LoadQTDQT supplies the long list used by main-grid columns 2 and 3 and VFO
 * setting rows 2 and 3. Because LoadComboBox reads the stored fields instead of taking them as
 * arguments, they must be set before it is called, and EditCell does this.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// Fills cmb_Temp with the choices for one cell. index picks which stored position is read:
        /// 0 reads mainColumn, 1 reads configurationLeftRow, 2 reads configurationRightRow and 5
        /// reads VFOSettingRow, while 3 and 4 read none. In every list that depends on language,
        /// the English and Chinese branches add the same number of items in the same order, so item
        /// positions line up between the two languages.
        /// </summary>
        private void LoadComboBox(ComboBox cmb_Temp, int index)
        {
            // A null box is ignored, so callers may pass a combo box that has not been created yet
            // without getting an exception.
            if (cmb_Temp == null)
            {
                return;
            }

            // Only indexes 0 to 5 have lists; any other value returns before the items are
            // cleared, so the box keeps its old contents.
            if (index < 0 || index > 5)
            {
                return;
            }

            // Every call starts from an empty list, so the previous cell's choices never carry
            // over when the same box is reused for another row or column.
            cmb_Temp.Items.Clear();
            // One loop counter serves every numeric list below; each loop sets its own starting
            // value, so nothing depends on the initial zero.
            int i = 0;

            // Within each case the if blocks test one field against separate values, so at most
            // one block adds items for a given row or column, except the language-neutral blocks
            // that come before the language split.
            switch (index)
            {
                // Main grid: the list depends on the column only, so every row of a column offers
                // the same choices. EditCell only calls this for columns 2 to 7.
                case 0:		// 主参数
                    // Columns 2 and 3 get the long list from LoadQTDQT and switch to DropDown, so
                    // the user can also type a value that is not in the list.
                    if (mainColumn == 2 || mainColumn == 3)
                    {
                        cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                        this.LoadQTDQT(cmb_Temp);
                    }
                    else
                    {
                        // Every other main column is set back to DropDownList, the user can only
                        // pick from the items, and no leftover DropDown style stays from an
                        // earlier edit of columns 2 or 3.
                        cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
                    }

                    // Column 6 uses the same three strings in both languages, so this block sits
                    // outside the language test.
                    if (mainColumn == 6)
                    {
                        cmb_Temp.Items.Add("QT");
                        cmb_Temp.Items.Add("QT+DTMF");
                        cmb_Temp.Items.Add("QT*DTMF");
                    }

                    // Columns 4, 5 and 7 each get a two-item list whose text depends on the
                    // language; the off or low choice always comes first.
                    if (ShareData.English)
                    {
                        if (mainColumn == 4)
                        {
                            cmb_Temp.Items.Add("Low");
                            cmb_Temp.Items.Add("High");
                        }

                        if (mainColumn == 5)
                        {
                            cmb_Temp.Items.Add("Narrow");
                            cmb_Temp.Items.Add("Wide");
                        }

                        if (mainColumn == 7)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                    }
                    else
                    {
                        // Chinese text for columns 4, 5 and 7, in the same two-item order as the
                        // English branch above.
                        if (mainColumn == 4)
                        {
                            cmb_Temp.Items.Add("低");
                            cmb_Temp.Items.Add("高");
                        }

                        if (mainColumn == 5)
                        {
                            cmb_Temp.Items.Add("窄带");
                            cmb_Temp.Items.Add("宽带");
                        }

                        if (mainColumn == 7)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                    }

                    break;
                // Left configuration grid: the choices depend on the row only. EditCell calls this
                // only when column 0 is current.
                case 1:		// 参数设置

                    // Row 22 gets a channel list in both languages. The D3 format pads to three
                    // digits, so i = 7 gives "CH-007" and the list runs from CH-001 to CH-999, 999
                    // items in all.
                    if (configurationLeftRow == 22)
                    {
                        for (i = 1; i <= 999; i++)
                        {
                            cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                        }
                    }

                    if (ShareData.English)
                    {


                        // These eleven rows all share the same two-item OFF/ON list.
                        if (configurationLeftRow == 0 ||
                            configurationLeftRow == 1 ||
                            configurationLeftRow == 6 ||
                            configurationLeftRow == 7 ||
                            configurationLeftRow == 8 ||
                            configurationLeftRow == 9 ||
                            configurationLeftRow == 10 ||
                            configurationLeftRow == 13 ||
                            configurationLeftRow == 19 ||
                            configurationLeftRow == 20 ||
                            configurationLeftRow == 21)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        // Row 2 lists the two interface languages, with Chinese first.
                        if (configurationLeftRow == 2)
                        {
                            cmb_Temp.Items.Add("CHINESE");
                            cmb_Temp.Items.Add("ENGLISH");
                        }

                        // Row 3 counts in steps of 15 seconds. i = 1 gives "15S" and i = 40 gives
                        // "600S", which makes 40 items.
                        if (configurationLeftRow == 3)
                        {
                            for (i = 1; i <= 40; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i * 15));
                            }
                        }

                        // Rows 4 and 16 share one list: OFF followed by 1S to 10S, which makes 11
                        // items, so position n (from 1) is n seconds.
                        if (configurationLeftRow == 4 || configurationLeftRow == 16)
                        {
                            cmb_Temp.Items.Add("OFF");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i));
                            }
                        }

                        // Row 5 offers four choices: OFF, then BOT, EOT and both together.
                        if (configurationLeftRow == 5)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("BOT");
                            cmb_Temp.Items.Add("EOT");
                            cmb_Temp.Items.Add("BOTH");
                        }

                        // Row 11 puts ON first, then 1S to 20S, then OFF last, which makes 22
                        // items. OFF is at the end here, not at the start as in the other OFF
                        // lists.
                        if (configurationLeftRow == 11)
                        {
                            cmb_Temp.Items.Add("ON");

                            for (i = 1; i <= 20; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}S", i));
                            }

                            cmb_Temp.Items.Add("OFF");
                        }

                        // Row 12 offers OFF, the two single options and their combination, which
                        // makes four items.
                        if (configurationLeftRow == 12)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("DT-ST");
                            cmb_Temp.Items.Add("ANI-ST");
                            cmb_Temp.Items.Add("DT+ANI");
                        }

                        // Row 14 counts in steps of 100 ms. i = 1 gives "100ms" and i = 30 gives
                        // "3000ms", which makes 30 items with no OFF entry.
                        if (configurationLeftRow == 14)
                        {
                            for (i = 1; i <= 30; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i * 100));
                            }
                        }

                        // Row 15 has the same BOT/EOT/BOTH entries as row 5 but no leading OFF, so
                        // its positions are shifted by one compared with row 5.
                        if (configurationLeftRow == 15)
                        {
                            cmb_Temp.Items.Add("BOT");
                            cmb_Temp.Items.Add("EOT");
                            cmb_Temp.Items.Add("BOTH");
                        }

                        // Row 17 offers three fixed choices with short English labels.
                        if (configurationLeftRow == 17)
                        {
                            cmb_Temp.Items.Add("TO");
                            cmb_Temp.Items.Add("CO");
                            cmb_Temp.Items.Add("SE");
                        }

                        // Row 18 offers OFF followed by ten levels, so position n (from 1) is
                        // level n.
                        if (configurationLeftRow == 18)
                        {
                            cmb_Temp.Items.Add("OFF");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}Level", i));
                            }
                        }
                    }
                    else
                    {
                        // Chinese branch for the left grid; each block below matches the English
                        // block for the same row.
                        if (configurationLeftRow == 0 ||
                            configurationLeftRow == 1 ||
                            configurationLeftRow == 6 ||
                            configurationLeftRow == 7 ||
                            configurationLeftRow == 8 ||
                            configurationLeftRow == 9 ||
                            configurationLeftRow == 10 ||
                            configurationLeftRow == 13 ||
                            configurationLeftRow == 19 ||
                            configurationLeftRow == 20 ||
                            configurationLeftRow == 21)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (configurationLeftRow == 2)
                        {
                            cmb_Temp.Items.Add("中文");
                            cmb_Temp.Items.Add("英文");
                        }

                        if (configurationLeftRow == 3)
                        {
                            for (i = 1; i <= 40; i++)
                            {
                                // The Chinese lists use the same numbers as the English ones, with
                                // a Chinese unit in place of "S", "ms" or "Level".
                                cmb_Temp.Items.Add(string.Format("{0}秒", i * 15));
                            }
                        }

                        if (configurationLeftRow == 4 || configurationLeftRow == 16)
                        {
                            cmb_Temp.Items.Add("关");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}秒", i));
                            }
                        }

                        if (configurationLeftRow == 5)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("起始");
                            cmb_Temp.Items.Add("结束");
                            cmb_Temp.Items.Add("起始+结束");
                        }

                        if (configurationLeftRow == 11)
                        {
                            cmb_Temp.Items.Add("开");

                            for (i = 1; i <= 20; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}秒", i));
                            }

                            cmb_Temp.Items.Add("关");
                        }

                        if (configurationLeftRow == 12)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("按键侧音");
                            cmb_Temp.Items.Add("身份码侧音");
                            cmb_Temp.Items.Add("按键侧音+身份码侧音");
                        }

                        if (configurationLeftRow == 14)
                        {
                            for (i = 1; i <= 30; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 100));
                            }
                        }

                        if (configurationLeftRow == 15)
                        {
                            cmb_Temp.Items.Add("起始");
                            cmb_Temp.Items.Add("结束");
                            cmb_Temp.Items.Add("起始+结束");
                        }

                        if (configurationLeftRow == 17)
                        {
                            cmb_Temp.Items.Add("时间");
                            cmb_Temp.Items.Add("载波");
                            cmb_Temp.Items.Add("搜索");
                        }

                        if (configurationLeftRow == 18)
                        {
                            cmb_Temp.Items.Add("关");

                            for (i = 1; i <= 10; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}级", i));
                            }
                        }
                    }

                    break;
                // Right configuration grid: the choices depend on the row. EditCell limits this to
                // column 0 and rows 0 to 9.
                case 2:		// 参数设置 右侧

                    // Row 2 lists four numbers as plain text, the same in both languages and not
                    // in ascending order.
                    if (configurationRightRow == 2)
                    {
                        cmb_Temp.Items.Add("1750");
                        cmb_Temp.Items.Add("2100");
                        cmb_Temp.Items.Add("1000");
                        cmb_Temp.Items.Add("1450");
                    }

                    if (ShareData.English)
                    {
                        // Rows 3, 5 and 9 share the two-item OFF/ON list.
                        if (configurationRightRow == 3 ||
                            configurationRightRow == 5 ||
                            configurationRightRow == 9)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("ON");
                        }

                        // Rows 0 and 1 start the loop at 5, so the list runs from 50ms (i = 5) to
                        // 500ms (i = 50) in steps of 10, which makes 46 items.
                        if (configurationRightRow == 0 || configurationRightRow == 1)
                        {
                            for (i = 5; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i * 10));
                            }
                        }

                        // Row 4 offers OFF followed by 100ms to 5000ms in steps of 100, which
                        // makes 51 items, so position n (from 1) is n times 100 ms.
                        if (configurationRightRow == 4)
                        {
                            cmb_Temp.Items.Add("OFF");
                            for (i = 1; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}ms", i * 100));
                            }
                        }

                        // Row 6 offers receive, transmit or both, in that order.
                        if (configurationRightRow == 6)
                        {
                            cmb_Temp.Items.Add("RX QT/DT-MEM");
                            cmb_Temp.Items.Add("TX QT/DT-MEM");
                            cmb_Temp.Items.Add("RX&TX QT/DT-MEM");
                        }

                        // Row 7 offers OFF, TX, RX and both.
                        if (configurationRightRow == 7)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("TX");
                            cmb_Temp.Items.Add("RX");
                            cmb_Temp.Items.Add("TX&RX");
                        }

                        // Row 8 offers two display choices.
                        if (configurationRightRow == 8)
                        {
                            cmb_Temp.Items.Add("MSG");
                            cmb_Temp.Items.Add("BATT-V");
                        }

                    }
                    else
                    {
                        // Chinese branch for the right grid, matching the English blocks row for
                        // row.
                        if (configurationRightRow == 3 ||
                            configurationRightRow == 5 ||
                             configurationRightRow == 9)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("开");
                        }

                        if (configurationRightRow == 0 || configurationRightRow == 1)
                        {
                            for (i = 5; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 10));
                            }
                        }

                        if (configurationRightRow == 4)
                        {
                            cmb_Temp.Items.Add("关");
                            for (i = 1; i <= 50; i++)
                            {
                                cmb_Temp.Items.Add(string.Format("{0}毫秒", i * 100));
                            }
                        }

                        if (configurationRightRow == 6)
                        {
                            cmb_Temp.Items.Add("接收保存");
                            cmb_Temp.Items.Add("发送保存");
                            cmb_Temp.Items.Add("接收&发送保存");
                        }

                        if (configurationRightRow == 7)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("发射");
                            cmb_Temp.Items.Add("接收");
                            cmb_Temp.Items.Add("发射&接收");
                        }

                        if (configurationRightRow == 8)
                        {
                            cmb_Temp.Items.Add("开机画面");
                            cmb_Temp.Items.Add("电池电压");
                        }
                    }

                    break;
                // VFO mode grid: the same four-item list for every row and column, so no position
                // field is read.
                case 3:		// 使用频道模式

                    if (ShareData.English)
                    {
                        cmb_Temp.Items.Add("VFO");
                        cmb_Temp.Items.Add("CH");
                        cmb_Temp.Items.Add("CH+Freq");
                        cmb_Temp.Items.Add("CH+Name");
                    }
                    else
                    {
                        cmb_Temp.Items.Add("频率模式");
                        cmb_Temp.Items.Add("信道号");
                        cmb_Temp.Items.Add("信道号+频率");
                        cmb_Temp.Items.Add("信道号+信道名称");
                    }

                    break;
                // VFO channel grid: always the 999-entry CH-001 to CH-999 list. This is the same
                // list as left-grid row 22, and it does not depend on language.
                case 4:		// 从选择的信道开始

                    for (i = 1; i <= 999; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                    }

                    break;
                // VFO setting grid: the choices depend on the row. EditCell calls this only for
                // rows above 1, so rows 0 and 1 have no list here.
                case 5:		// VFO设置

                    // Rows 2 and 3 use the LoadQTDQT list with typing allowed, like main-grid
                    // columns 2 and 3. Every other row is set back to DropDownList.
                    if (VFOSettingRow == 2 || VFOSettingRow == 3)
                    {
                        cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                        this.LoadQTDQT(cmb_Temp);
                    }
                    else
                    {
                        cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
                    }

                    // Row 6 uses the same three strings as main-grid column 6.
                    if (VFOSettingRow == 6)
                    {
                        cmb_Temp.Items.Add("QT");
                        cmb_Temp.Items.Add("QT+DTMF");
                        cmb_Temp.Items.Add("QT*DTMF");
                    }

                    // Row 8 lists eight fixed step values as text, the same in both languages.
                    if (VFOSettingRow == 8)
                    {
                        cmb_Temp.Items.Add("2.5K");
                        cmb_Temp.Items.Add("5K");
                        cmb_Temp.Items.Add("6.25K");
                        cmb_Temp.Items.Add("10K");
                        cmb_Temp.Items.Add("12.5K");
                        cmb_Temp.Items.Add("25K");
                        cmb_Temp.Items.Add("50K");
                        cmb_Temp.Items.Add("100K");
                    }

                    // Row 9 lists the digits "0" to "9", so each item's position equals its value.
                    if (VFOSettingRow == 9)
                    {
                        for (i = 0; i <= 9; i++)
                        {
                            cmb_Temp.Items.Add(i.ToString());
                        }
                    }

                    // Rows 4, 5 and 7 depend on language; rows 4 and 5 use the same pairs as
                    // main-grid columns 4 and 5.
                    if (ShareData.English)
                    {


                        if (VFOSettingRow == 4)
                        {
                            cmb_Temp.Items.Add("Low");
                            cmb_Temp.Items.Add("High");
                        }

                        if (VFOSettingRow == 5)
                        {
                            cmb_Temp.Items.Add("Narrow");
                            cmb_Temp.Items.Add("Wide");
                        }

                        // Row 7 offers OFF and then the two shift directions, which makes three
                        // items.
                        if (VFOSettingRow == 7)
                        {
                            cmb_Temp.Items.Add("OFF");
                            cmb_Temp.Items.Add("Plus Shift");
                            cmb_Temp.Items.Add("Minus Shift");
                        }

                    }
                    else
                    {
                        // Chinese text for VFO rows 4, 5 and 7, in the English order.
                        if (VFOSettingRow == 4)
                        {
                            cmb_Temp.Items.Add("低");
                            cmb_Temp.Items.Add("高");
                        }

                        if (VFOSettingRow == 5)
                        {
                            cmb_Temp.Items.Add("窄带");
                            cmb_Temp.Items.Add("宽带");
                        }

                        if (VFOSettingRow == 7)
                        {
                            cmb_Temp.Items.Add("关");
                            cmb_Temp.Items.Add("加频");
                            cmb_Temp.Items.Add("减频");
                        }
                    }

                    break;
                // The range check at the top already rejects any index outside 0 to 5, so this
                // branch cannot run.
                default:
                    break;
            }
        }

        #region LoadQTDQT
        /// <summary>
        /// Replaces the contents of cmb_Temp with a fixed list. First comes an off entry in the
        /// current language. Then come fifty numbers formatted with one decimal place. Then come
        /// the coded strings ending in N, and the same codes again ending in I, in the same order.
        /// Callers rely on this order, because after this call an entry is only known by its
        /// position or its text.
        /// </summary>
        private void LoadQTDQT(ComboBox cmb_Temp)
        {
            // ShareData.NumFormat picks the decimal separator for the numbers. A value of 1 uses
            // zh-CN, which gives "67.0"; any other value uses de-DE, which gives "67,0". A typed
            // value must match one of these forms to equal a list item.
            CultureInfo cinf = null;
            if (ShareData.NumFormat == 1)
            {
                cinf = new CultureInfo("zh-CN");
            }
            else
            {
                cinf = new CultureInfo("de-DE");
            }
            // This clears the list again even though LoadComboBox has just cleared it, so this
            // method can also be called on its own without adding to old items.
            cmb_Temp.Items.Clear();
            // The off entry always sits at position 0, ahead of the numbers.
            if (ShareData.English)
            {
                cmb_Temp.Items.Add("None");
            }
            else
            {
                cmb_Temp.Items.Add("关");
            }
            // "F1" always gives exactly one decimal place, so 100.0 becomes "100.0" (or "100,0")
            // and not "100".
            cmb_Temp.Items.Add((67.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((69.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((71.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((74.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((77.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((79.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((82.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((85.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((88.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((91.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((94.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((97.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((100.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((103.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((107.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((110.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((114.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((118.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((123.0).ToString("F1", cinf));
            cmb_Temp.Items.Add((127.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((131.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((136.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((141.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((146.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((151.4).ToString("F1", cinf));
            cmb_Temp.Items.Add((156.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((159.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((162.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((165.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((167.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((171.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((173.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((177.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((179.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((183.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((186.2).ToString("F1", cinf));
            cmb_Temp.Items.Add((189.9).ToString("F1", cinf));
            cmb_Temp.Items.Add((192.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((196.6).ToString("F1", cinf));
            cmb_Temp.Items.Add((199.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((203.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((206.5).ToString("F1", cinf));
            cmb_Temp.Items.Add((210.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((218.1).ToString("F1", cinf));
            cmb_Temp.Items.Add((225.7).ToString("F1", cinf));
            cmb_Temp.Items.Add((229.1).ToString("F1", cinf));
            cmb_Temp.Items.Add((233.6).ToString("F1", cinf));
            cmb_Temp.Items.Add((241.8).ToString("F1", cinf));
            cmb_Temp.Items.Add((250.3).ToString("F1", cinf));
            cmb_Temp.Items.Add((254.1).ToString("F1", cinf));
            // These codes are fixed strings, not formatted through the culture, so they look the
            // same whatever NumFormat is.
            cmb_Temp.Items.Add("D023N");
            cmb_Temp.Items.Add("D025N");
            cmb_Temp.Items.Add("D026N");
            cmb_Temp.Items.Add("D031N");
            cmb_Temp.Items.Add("D032N");
            cmb_Temp.Items.Add("D036N");
            cmb_Temp.Items.Add("D043N");
            cmb_Temp.Items.Add("D047N");
            cmb_Temp.Items.Add("D050N");
            cmb_Temp.Items.Add("D051N");
            cmb_Temp.Items.Add("D053N");
            cmb_Temp.Items.Add("D054N");
            cmb_Temp.Items.Add("D055N");
            cmb_Temp.Items.Add("D065N");
            cmb_Temp.Items.Add("D071N");
            cmb_Temp.Items.Add("D072N");
            cmb_Temp.Items.Add("D073N");
            cmb_Temp.Items.Add("D074N");
            cmb_Temp.Items.Add("D114N");
            cmb_Temp.Items.Add("D115N");
            cmb_Temp.Items.Add("D116N");
            cmb_Temp.Items.Add("D122N");
            cmb_Temp.Items.Add("D125N");
            cmb_Temp.Items.Add("D131N");
            cmb_Temp.Items.Add("D132N");
            cmb_Temp.Items.Add("D134N");
            cmb_Temp.Items.Add("D135N");
            cmb_Temp.Items.Add("D143N");
            cmb_Temp.Items.Add("D145N");
            cmb_Temp.Items.Add("D152N");
            cmb_Temp.Items.Add("D155N");
            cmb_Temp.Items.Add("D156N");
            cmb_Temp.Items.Add("D162N");
            cmb_Temp.Items.Add("D165N");
            cmb_Temp.Items.Add("D172N");
            cmb_Temp.Items.Add("D174N");
            cmb_Temp.Items.Add("D205N");
            cmb_Temp.Items.Add("D212N");
            cmb_Temp.Items.Add("D217N");
            cmb_Temp.Items.Add("D223N");
            cmb_Temp.Items.Add("D225N");
            cmb_Temp.Items.Add("D226N");
            cmb_Temp.Items.Add("D243N");
            cmb_Temp.Items.Add("D244N");
            cmb_Temp.Items.Add("D245N");
            cmb_Temp.Items.Add("D246N");
            cmb_Temp.Items.Add("D251N");
            cmb_Temp.Items.Add("D252N");
            cmb_Temp.Items.Add("D254N");
            cmb_Temp.Items.Add("D255N");
            cmb_Temp.Items.Add("D261N");
            cmb_Temp.Items.Add("D263N");
            cmb_Temp.Items.Add("D265N");
            cmb_Temp.Items.Add("D266N");
            cmb_Temp.Items.Add("D271N");
            cmb_Temp.Items.Add("D274N");
            cmb_Temp.Items.Add("D305N");
            cmb_Temp.Items.Add("D306N");
            cmb_Temp.Items.Add("D311N");
            cmb_Temp.Items.Add("D315N");
            cmb_Temp.Items.Add("D325N");
            cmb_Temp.Items.Add("D331N");
            cmb_Temp.Items.Add("D332N");
            cmb_Temp.Items.Add("D343N");
            cmb_Temp.Items.Add("D345N");
            cmb_Temp.Items.Add("D346N");
            cmb_Temp.Items.Add("D351N");
            cmb_Temp.Items.Add("D356N");
            cmb_Temp.Items.Add("D364N");
            cmb_Temp.Items.Add("D365N");
            cmb_Temp.Items.Add("D371N");
            cmb_Temp.Items.Add("D411N");
            cmb_Temp.Items.Add("D412N");
            cmb_Temp.Items.Add("D413N");
            cmb_Temp.Items.Add("D423N");
            cmb_Temp.Items.Add("D425N");
            cmb_Temp.Items.Add("D431N");
            cmb_Temp.Items.Add("D432N");
            cmb_Temp.Items.Add("D445N");
            cmb_Temp.Items.Add("D446N");
            cmb_Temp.Items.Add("D452N");
            cmb_Temp.Items.Add("D454N");
            cmb_Temp.Items.Add("D455N");
            cmb_Temp.Items.Add("D462N");
            cmb_Temp.Items.Add("D464N");
            cmb_Temp.Items.Add("D465N");
            cmb_Temp.Items.Add("D466N");
            cmb_Temp.Items.Add("D503N");
            cmb_Temp.Items.Add("D506N");
            cmb_Temp.Items.Add("D516N");
            cmb_Temp.Items.Add("D523N");
            cmb_Temp.Items.Add("D526N");
            cmb_Temp.Items.Add("D532N");
            cmb_Temp.Items.Add("D534N");
            cmb_Temp.Items.Add("D546N");
            cmb_Temp.Items.Add("D565N");
            cmb_Temp.Items.Add("D606N");
            cmb_Temp.Items.Add("D612N");
            cmb_Temp.Items.Add("D624N");
            cmb_Temp.Items.Add("D627N");
            cmb_Temp.Items.Add("D631N");
            cmb_Temp.Items.Add("D632N");
            cmb_Temp.Items.Add("D645N");
            cmb_Temp.Items.Add("D654N");
            cmb_Temp.Items.Add("D662N");
            cmb_Temp.Items.Add("D664N");
            cmb_Temp.Items.Add("D703N");
            cmb_Temp.Items.Add("D712N");
            cmb_Temp.Items.Add("D723N");
            cmb_Temp.Items.Add("D731N");
            cmb_Temp.Items.Add("D732N");
            cmb_Temp.Items.Add("D734N");
            cmb_Temp.Items.Add("D743N");
            cmb_Temp.Items.Add("D754N");
            cmb_Temp.Items.Add("D023I");
            cmb_Temp.Items.Add("D025I");
            cmb_Temp.Items.Add("D026I");
            cmb_Temp.Items.Add("D031I");
            cmb_Temp.Items.Add("D032I");
            cmb_Temp.Items.Add("D036I");
            cmb_Temp.Items.Add("D043I");
            cmb_Temp.Items.Add("D047I");
            cmb_Temp.Items.Add("D050I");
            cmb_Temp.Items.Add("D051I");
            cmb_Temp.Items.Add("D053I");
            cmb_Temp.Items.Add("D054I");
            cmb_Temp.Items.Add("D055I");
            cmb_Temp.Items.Add("D065I");
            cmb_Temp.Items.Add("D071I");
            cmb_Temp.Items.Add("D072I");
            cmb_Temp.Items.Add("D073I");
            cmb_Temp.Items.Add("D074I");
            cmb_Temp.Items.Add("D114I");
            cmb_Temp.Items.Add("D115I");
            cmb_Temp.Items.Add("D116I");
            cmb_Temp.Items.Add("D122I");
            cmb_Temp.Items.Add("D125I");
            cmb_Temp.Items.Add("D131I");
            cmb_Temp.Items.Add("D132I");
            cmb_Temp.Items.Add("D134I");
            cmb_Temp.Items.Add("D135I");
            cmb_Temp.Items.Add("D143I");
            cmb_Temp.Items.Add("D145I");
            cmb_Temp.Items.Add("D152I");
            cmb_Temp.Items.Add("D155I");
            cmb_Temp.Items.Add("D156I");
            cmb_Temp.Items.Add("D162I");
            cmb_Temp.Items.Add("D165I");
            cmb_Temp.Items.Add("D172I");
            cmb_Temp.Items.Add("D174I");
            cmb_Temp.Items.Add("D205I");
            cmb_Temp.Items.Add("D212I");
            cmb_Temp.Items.Add("D217I");
            cmb_Temp.Items.Add("D223I");
            cmb_Temp.Items.Add("D225I");
            cmb_Temp.Items.Add("D226I");
            cmb_Temp.Items.Add("D243I");
            cmb_Temp.Items.Add("D244I");
            cmb_Temp.Items.Add("D245I");
            cmb_Temp.Items.Add("D246I");
            cmb_Temp.Items.Add("D251I");
            cmb_Temp.Items.Add("D252I");
            cmb_Temp.Items.Add("D254I");
            cmb_Temp.Items.Add("D255I");
            cmb_Temp.Items.Add("D261I");
            cmb_Temp.Items.Add("D263I");
            cmb_Temp.Items.Add("D265I");
            cmb_Temp.Items.Add("D266I");
            cmb_Temp.Items.Add("D271I");
            cmb_Temp.Items.Add("D274I");
            cmb_Temp.Items.Add("D305I");
            cmb_Temp.Items.Add("D306I");
            cmb_Temp.Items.Add("D311I");
            cmb_Temp.Items.Add("D315I");
            cmb_Temp.Items.Add("D325I");
            cmb_Temp.Items.Add("D331I");
            cmb_Temp.Items.Add("D332I");
            cmb_Temp.Items.Add("D343I");
            cmb_Temp.Items.Add("D345I");
            cmb_Temp.Items.Add("D346I");
            cmb_Temp.Items.Add("D351I");
            cmb_Temp.Items.Add("D356I");
            cmb_Temp.Items.Add("D364I");
            cmb_Temp.Items.Add("D365I");
            cmb_Temp.Items.Add("D371I");
            cmb_Temp.Items.Add("D411I");
            cmb_Temp.Items.Add("D412I");
            cmb_Temp.Items.Add("D413I");
            cmb_Temp.Items.Add("D423I");
            cmb_Temp.Items.Add("D425I");
            cmb_Temp.Items.Add("D431I");
            cmb_Temp.Items.Add("D432I");
            cmb_Temp.Items.Add("D445I");
            cmb_Temp.Items.Add("D446I");
            cmb_Temp.Items.Add("D452I");
            cmb_Temp.Items.Add("D454I");
            cmb_Temp.Items.Add("D455I");
            cmb_Temp.Items.Add("D462I");
            cmb_Temp.Items.Add("D464I");
            cmb_Temp.Items.Add("D465I");
            cmb_Temp.Items.Add("D466I");
            cmb_Temp.Items.Add("D503I");
            cmb_Temp.Items.Add("D506I");
            cmb_Temp.Items.Add("D516I");
            cmb_Temp.Items.Add("D523I");
            cmb_Temp.Items.Add("D526I");
            cmb_Temp.Items.Add("D532I");
            cmb_Temp.Items.Add("D534I");
            cmb_Temp.Items.Add("D546I");
            cmb_Temp.Items.Add("D565I");
            cmb_Temp.Items.Add("D606I");
            cmb_Temp.Items.Add("D612I");
            cmb_Temp.Items.Add("D624I");
            cmb_Temp.Items.Add("D627I");
            cmb_Temp.Items.Add("D631I");
            cmb_Temp.Items.Add("D632I");
            cmb_Temp.Items.Add("D645I");
            cmb_Temp.Items.Add("D654I");
            cmb_Temp.Items.Add("D662I");
            cmb_Temp.Items.Add("D664I");
            cmb_Temp.Items.Add("D703I");
            cmb_Temp.Items.Add("D712I");
            cmb_Temp.Items.Add("D723I");
            cmb_Temp.Items.Add("D731I");
            cmb_Temp.Items.Add("D732I");
            cmb_Temp.Items.Add("D734I");
            cmb_Temp.Items.Add("D743I");
            cmb_Temp.Items.Add("D754I");
        }
        #endregion //LoadQTDQT

        #region EditCell
        /// <summary>
        /// Moves the overlay combo box of one grid to follow that grid's current cell. index picks
        /// the grid, the stored row and column fields and the combo box, using the same numbering
        /// as LoadComboBox. The method records the new position first, so that LoadComboBox then
        /// reads it. A combo box is shown only for cells that can be edited, and it is hidden
        /// whenever the selection moves to another row or to a cell that cannot be edited.
        /// </summary>
        private void EditCell(DataGridView dgv_Temp, int index)
        {
            // A null grid or an index outside 0 to 5 does nothing, the same as in LoadComboBox.
            if (dgv_Temp == null)
            {
                return;
            }
            if (index < 0 || index > 5)
            {
                return;
            }
            // With no current cell, only the main grid does anything, and only when a cell was
            // remembered. Any other index just returns.
            if (dgv_Temp.CurrentCell == null)
            {
                // mainRow and mainColumn of -1 mean no main-grid cell is remembered, so CheckValue
                // is skipped then.
                if (index == 0 && mainRow >= 0 && mainColumn >= 0)
                {
                    string strValue = "";
                    // A null cell value is passed to CheckValue as an empty string, so it never
                    // receives null from here.
                    if (dgv_Temp[mainColumn, mainRow].Value != null)
                    {
                        strValue = dgv_Temp[mainColumn, mainRow].Value.ToString();
                    }
                    CheckValue(mainRow, mainColumn, strValue);
                    // Both fields are reset to -1 after the check. This stops the same cell from
                    // being checked again the next time the grid has no current cell.
                    mainRow = -1;
                    mainColumn = -1;
                }
                return;
            }
            // Any exception from here on, for example an index that no longer exists in the grid,
            // is shown through ShowInfo and not thrown further.
            try
            {
                switch(index)
                {
                    // Main grid: the row and column are both stored, because LoadComboBox picks
                    // the main-grid list by column.
                    case 0:
                        // A change of row hides the combo box and gives focus back to the grid
                        // before anything else. Moving to another column in the same row is
                        // handled by the branches below.
                        if (mainRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_Main.Visible = false;
                            dgv_Temp.Focus();
                        }
                        // These fields must be set before LoadComboBox, which reads mainColumn to
                        // choose the list.
                        mainRow = dgv_Temp.CurrentCell.RowIndex;
                        mainColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Only columns 2 to 7 have lists; any other column goes to the else
                        // branch, which hides the box.
                        if (mainColumn >= 2 && mainColumn <= 7)
                        {
                            // The check reads column 0 of dgvMain, not of dgv_Temp. If that cell
                            // is empty, the method returns without showing a box, and mainRow and
                            // mainColumn stay set to this cell.
                            if (dgvMain[0, mainRow].Value == null ||
                                dgvMain[0, mainRow].Value.ToString() == "")
                            {
                                return;
                            }
                            // cutOverflow is false, so the rectangle is the full cell, including
                            // any part scrolled out of view.
                            Rectangle cellBounds = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            // The list is rebuilt before Text is set, so the text is set against
                            // the list for this cell.
                            LoadComboBox(cmb_Main, index);

                            // A null cell value shows as empty text in the box.
                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            // The cell's current text is copied into the box, so it opens showing
                            // the existing value.
                            cmb_Main.Text = selectStr;
                            // The box takes the cell rectangle's position and size, so it covers
                            // exactly that cell.
                            cmb_Main.Left = cellBounds.Left;
                            cmb_Main.Top = cellBounds.Top;
                            cmb_Main.Width = cellBounds.Width;
                            cmb_Main.Height = cellBounds.Height;
                            // Focus goes to the grid first, then the box is shown and takes focus,
                            // so the combo box ends up holding focus.
                            dgv_Temp.Focus();
                            cmb_Main.Visible = true;
                            cmb_Main.Focus();
                        }
                        else
                        {
                            // The box is hidden only if it is showing, and only then is focus
                            // moved back to the grid.
                            if (cmb_Main.Visible == true)
                            {
                                cmb_Main.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    // Left configuration grid: rows pick the list, and only column 0 can be
                    // edited.
                    case 1:
                        if (configurationLeftRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationLeft.Visible = false;
                            dgv_Temp.Focus();
                        }
                        configurationLeftRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationLeftColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Column 0 is the only editable column; selecting any other column hides
                        // the box.
                        if (configurationLeftColumn == 0)
                        {
                            Rectangle cellBounds = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_ConfigurationLeft, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_ConfigurationLeft.Text = selectStr;
                            cmb_ConfigurationLeft.Left = cellBounds.Left;
                            cmb_ConfigurationLeft.Top = cellBounds.Top;
                            cmb_ConfigurationLeft.Width = cellBounds.Width;
                            cmb_ConfigurationLeft.Height = cellBounds.Height;
                            dgv_Temp.Focus();
                            cmb_ConfigurationLeft.Visible = true;
                            cmb_ConfigurationLeft.Focus();
                        }
                        else
                        {
                            if (cmb_ConfigurationLeft.Visible == true)
                            {
                                cmb_ConfigurationLeft.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    // Right configuration grid: the same steps as the left grid, with a row limit
                    // added.
                    case 2:
                        if (configurationRightRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_ConfigurationRight.Visible = false;
                            dgv_Temp.Focus();
                        }
                        configurationRightRow = dgv_Temp.CurrentCell.RowIndex;
                        configurationRightColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Rows above 9 get no box, which matches LoadComboBox, where rows 0 to 9
                        // are the only ones with lists.
                        if (configurationRightColumn == 0 && configurationRightRow <= 9)
                        {
                            Rectangle cellBounds = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_ConfigurationRight, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_ConfigurationRight.Text = selectStr;
                            cmb_ConfigurationRight.Left = cellBounds.Left;
                            cmb_ConfigurationRight.Top = cellBounds.Top;
                            cmb_ConfigurationRight.Width = cellBounds.Width;
                            cmb_ConfigurationRight.Height = cellBounds.Height;
                            dgv_Temp.Focus();
                            cmb_ConfigurationRight.Visible = true;
                            cmb_ConfigurationRight.Focus();
                        }
                        else
                        {
                            if (cmb_ConfigurationRight.Visible == true)
                            {
                                cmb_ConfigurationRight.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    // VFO mode grid: its list does not depend on position, but the row and column
                    // are still stored so that a row change can be detected next time.
                    case 3:
                        if (VFOModeRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOMode.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOModeRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOModeColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Columns 0 and 1 both open the same list.
                        if (VFOModeColumn == 0 || VFOModeColumn == 1)
                        {
                            Rectangle cellBounds = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOMode, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_VFOMode.Text = selectStr;
                            cmb_VFOMode.Left = cellBounds.Left;
                            cmb_VFOMode.Top = cellBounds.Top;
                            cmb_VFOMode.Width = cellBounds.Width;
                            cmb_VFOMode.Height = cellBounds.Height;
                            dgv_Temp.Focus();
                            cmb_VFOMode.Visible = true;
                            cmb_VFOMode.Focus();
                        }
                        else
                        {
                            if (cmb_VFOMode.Visible == true)
                            {
                                cmb_VFOMode.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    // VFO channel grid: the same flow as the VFO mode grid, showing the
                    // 999-channel list.
                    case 4:
                        if (VFOChRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOCh.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOChRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOChColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Columns 0 and 1 both open the channel list.
                        if (VFOChColumn == 0 || VFOChColumn == 1)
                        {
                            Rectangle cellBounds = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                            LoadComboBox(cmb_VFOCh, index);

                            string selectStr = "";
                            if (dgv_Temp.CurrentCell.Value != null)
                            {
                                selectStr = dgv_Temp.CurrentCell.Value.ToString();
                            }
                            cmb_VFOCh.Text = selectStr;
                            cmb_VFOCh.Left = cellBounds.Left;
                            cmb_VFOCh.Top = cellBounds.Top;
                            cmb_VFOCh.Width = cellBounds.Width;
                            cmb_VFOCh.Height = cellBounds.Height;
                            dgv_Temp.Focus();
                            cmb_VFOCh.Visible = true;
                            cmb_VFOCh.Focus();
                        }
                        else
                        {
                            if (cmb_VFOCh.Visible == true)
                            {
                                cmb_VFOCh.Visible = false;
                                dgv_Temp.Focus();
                            }
                        }
                        break;
                    // VFO setting grid: a box is shown only for rows above 1 in column 0 or 1.
                    case 5:
                        if (VFOSettingRow != dgv_Temp.CurrentCell.RowIndex)
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        VFOSettingRow = dgv_Temp.CurrentCell.RowIndex;
                        VFOSettingColumn = dgv_Temp.CurrentCell.ColumnIndex;
                        // Rows 0 and 1 skip the inner block and fall through to the hide step
                        // below.
                        if (VFOSettingRow > 1)
                        {
                            if (VFOSettingColumn == 0 || VFOSettingColumn == 1)
                            {
                                Rectangle cellBounds = dgv_Temp.GetCellDisplayRectangle(dgv_Temp.CurrentCell.ColumnIndex, dgv_Temp.CurrentCell.RowIndex, false);

                                LoadComboBox(cmb_VFOSetting, index);

                                string selectStr = "";
                                if (dgv_Temp.CurrentCell.Value != null)
                                {
                                    selectStr = dgv_Temp.CurrentCell.Value.ToString();
                                }
                                cmb_VFOSetting.Text = selectStr;
                                cmb_VFOSetting.Left = cellBounds.Left;
                                cmb_VFOSetting.Top = cellBounds.Top;
                                cmb_VFOSetting.Width = cellBounds.Width;
                                cmb_VFOSetting.Height = cellBounds.Height;
                                dgv_Temp.Focus();
                                cmb_VFOSetting.Visible = true;
                                cmb_VFOSetting.Focus();
                                // This break leaves the switch as soon as the box is shown, so the
                                // hide step below runs only when no box was shown.
                                break;
                            }
                        }
                        // This is reached for rows 0 and 1 and for columns other than 0 and 1, and
                        // it hides a box that is still showing from before.
                        if (cmb_VFOSetting.Visible == true)
                        {
                            cmb_VFOSetting.Visible = false;
                            dgv_Temp.Focus();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown, and the stored row and column keep whatever values
                // were set before the exception.
                ShowInfo(ex.Message);
            }
        }
        #endregion //EditCell
    }
}
