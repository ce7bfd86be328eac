using System.Windows.Forms;

namespace UV8D
{
public partial class FormSetup : Form
{
/// <summary>
/// Fills one drop-down with the choices for the cell being edited. The index picks the table: 0
/// main channel grid, 1 left settings column, 2 right settings column, 3 channel display mode, 4
/// start channel, 5 VFO settings. The row or column is read from this form's mainColumn,
/// configurationLeftRow, configurationRightRow and VFOSettingRow fields, so set those before
/// calling. A row or column with no branch below ends up with an empty list.
/// </summary>
private void LoadComboBox(ComboBox cmb_Temp, int index)
{
    if (cmb_Temp == null)
    {
        return;
    }

    // An index outside 0 to 5 returns before Clear, so the control keeps its previous items.
    if (index < 0 || index > 5)
    {
        return;
    }

    cmb_Temp.Items.Clear();
    int i = 0;

    switch (index)
    {
        case 0:		// 主参数
            // Columns 2 and 3 switch to DropDown so a value can also be typed, besides the ones
            // LoadQTDQT lists. Every other column goes back to DropDownList, because the same
            // control may still carry DropDown from an earlier call. Cases 1 to 4 never set the
            // style and keep whatever the last call left.
            if (mainColumn == 2 || mainColumn == 3)
            {
                cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                this.LoadQTDQT(cmb_Temp);
            }
            else
            {
                cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            if (mainColumn == 6)
            {
                cmb_Temp.Items.Add("QT");
                cmb_Temp.Items.Add("QT+DTMF");
                cmb_Temp.Items.Add("QT*DTMF");
            }

            // Each English block and its Chinese block add the same number of items in the same
            // order. A selected position therefore names the same choice in either language, so
            // keep the two in step when editing.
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
        case 1:		// 参数设置

            // Row 22 uses the same labels in both languages, so it sits outside the language
            // branch. It gives 999 items, CH-001 to CH-999; position n is channel n + 1.
            if (configurationLeftRow == 22)
            {
                for (i = 1; i <= 999; i++)
                {
                    cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
                }
            }

            if (ShareData.English)
            {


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

                if (configurationLeftRow == 2)
                {
                    cmb_Temp.Items.Add("CHINESE");
                    cmb_Temp.Items.Add("ENGLISH");
                }

                if (configurationLeftRow == 3)
                {
                    // 40 items in 15 second steps: position 0 is 15S and position 39 is 600S.
                    for (i = 1; i <= 40; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("{0}S", i * 15));
                    }
                }

                // OFF takes position 0, so position n is n seconds, up to 10S at position 10.
                if (configurationLeftRow == 4 || configurationLeftRow == 16)
                {
                    cmb_Temp.Items.Add("OFF");

                    for (i = 1; i <= 10; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("{0}S", i));
                    }
                }

                if (configurationLeftRow == 5)
                {
                    cmb_Temp.Items.Add("OFF");
                    cmb_Temp.Items.Add("BOT");
                    cmb_Temp.Items.Add("EOT");
                    cmb_Temp.Items.Add("BOTH");
                }

                // ON comes first and OFF last, the reverse of the other rows. Position 0 is ON,
                // positions 1 to 20 are 1S to 20S, and position 21 is OFF.
                if (configurationLeftRow == 11)
                {
                    cmb_Temp.Items.Add("ON");

                    for (i = 1; i <= 20; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("{0}S", i));
                    }

                    cmb_Temp.Items.Add("OFF");
                }

                if (configurationLeftRow == 12)
                {
                    cmb_Temp.Items.Add("OFF");
                    cmb_Temp.Items.Add("DT-ST");
                    cmb_Temp.Items.Add("ANI-ST");
                    cmb_Temp.Items.Add("DT+ANI");
                }

                if (configurationLeftRow == 14)
                {
                    // 30 items: position 0 is 100ms and position 29 is 3000ms.
                    for (i = 1; i <= 30; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("{0}ms", i * 100));
                    }
                }

                // Unlike row 5, this row has no OFF, so position 0 is BOT here but OFF in row 5.
                if (configurationLeftRow == 15)
                {
                    cmb_Temp.Items.Add("BOT");
                    cmb_Temp.Items.Add("EOT");
                    cmb_Temp.Items.Add("BOTH");
                }

                if (configurationLeftRow == 17)
                {
                    cmb_Temp.Items.Add("TO");
                    cmb_Temp.Items.Add("CO");
                    cmb_Temp.Items.Add("SE");
                }

                // OFF at position 0, then 1Level to 10Level at positions 1 to 10.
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
        case 2:		// 参数设置 右侧

            // This row is the same in both languages. The frequencies are not in ascending order,
            // and moving one changes the position it is stored at.
            if (configurationRightRow == 2)
            {
                cmb_Temp.Items.Add("1750");
                cmb_Temp.Items.Add("2100");
                cmb_Temp.Items.Add("1000");
                cmb_Temp.Items.Add("1450");
            }

            if (ShareData.English)
            {
                if (configurationRightRow == 3 ||
                    configurationRightRow == 5 ||
                    configurationRightRow == 9)
                {
                    cmb_Temp.Items.Add("OFF");
                    cmb_Temp.Items.Add("ON");
                }

                // The loop starts at 5, giving 46 items: position 0 is 50ms and position 45 is
                // 500ms.
                if (configurationRightRow == 0 || configurationRightRow == 1)
                {
                    for (i = 5; i <= 50; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("{0}ms", i * 10));
                    }
                }

                // OFF at position 0, then 100ms to 5000ms, so position n is n × 100 ms (51 items).
                if (configurationRightRow == 4)
                {
                    cmb_Temp.Items.Add("OFF");
                    for (i = 1; i <= 50; i++)
                    {
                        cmb_Temp.Items.Add(string.Format("{0}ms", i * 100));
                    }
                }

                if (configurationRightRow == 6)
                {
                    cmb_Temp.Items.Add("RX QT/DT-MEM");
                    cmb_Temp.Items.Add("TX QT/DT-MEM");
                    cmb_Temp.Items.Add("RX&TX QT/DT-MEM");
                }

                if (configurationRightRow == 7)
                {
                    cmb_Temp.Items.Add("OFF");
                    cmb_Temp.Items.Add("TX");
                    cmb_Temp.Items.Add("RX");
                    cmb_Temp.Items.Add("TX&RX");
                }

                if (configurationRightRow == 8)
                {
                    cmb_Temp.Items.Add("MSG");
                    cmb_Temp.Items.Add("BATT-V");
                }

            }
            else
            {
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
        // Four display modes, the same order in both languages.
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
        case 4:		// 从选择的信道开始

            // Same 999 channel labels as left row 22: position n is channel n + 1.
            for (i = 1; i <= 999; i++)
            {
                cmb_Temp.Items.Add(string.Format("CH-{0:D3}", i));
            }

            break;
        case 5:		// VFO设置

            // Same style rule as the main grid: rows 2 and 3 accept typed tone values, and the
            // rest are list only.
            if (VFOSettingRow == 2 || VFOSettingRow == 3)
            {
                cmb_Temp.DropDownStyle = ComboBoxStyle.DropDown;
                this.LoadQTDQT(cmb_Temp);
            }
            else
            {
                cmb_Temp.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            if (VFOSettingRow == 6)
            {
                cmb_Temp.Items.Add("QT");
                cmb_Temp.Items.Add("QT+DTMF");
                cmb_Temp.Items.Add("QT*DTMF");
            }

            // Eight step sizes from 2.5K to 100K; the position, not the label text, identifies the
            // step.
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

            // Digits 0 to 9, so the position equals the digit shown.
            if (VFOSettingRow == 9)
            {
                for (i = 0; i <= 9; i++)
                {
                    cmb_Temp.Items.Add(i.ToString());
                }
            }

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

                if (VFOSettingRow == 7)
                {
                    cmb_Temp.Items.Add("OFF");
                    cmb_Temp.Items.Add("Plus Shift");
                    cmb_Temp.Items.Add("Minus Shift");
                }

            }
            else
            {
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
        default:
            break;
    }
}
}
}
