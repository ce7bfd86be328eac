/*
 * Shows a radio's settings, held in the shared byte image ShareData.DataList, across six tabs of
 * grids, combo boxes and radio buttons. InitForm builds the grid rows and read-only cells through
 * InitGrid and InitReadOnly, and hangs one hidden drop-down list inside each of six grids.
 * LoadLanguage sets the captions for English or Chinese, refills the fixed combo lists and calls
 * LoadConfig. LoadConfig decodes 999 sixteen-byte channel records, the configuration bytes, two
 * VFO records, and the key, scan and call data into display text. Where a stored byte lies outside
 * the choices a control offers, LoadConfig writes a default back into the image. The grid rows and
 * the combo items must exist before LoadConfig runs, because it indexes rows and sets
 * SelectedIndex directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        /// <summary>
        /// InitForm adds each of these six lists as a hidden child control of the grid with the
        /// matching suffix. Each is set to the pick-only DropDownList style and has
        /// selection-change and lost-focus handlers attached.
        /// </summary>
        private ComboBox cmb_Main = new ComboBox();
        private ComboBox cmb_ConfigurationLeft = new ComboBox();
        private ComboBox cmb_ConfigurationRight = new ComboBox();
        private ComboBox cmb_VFOMode = new ComboBox();
        private ComboBox cmb_VFOCh = new ComboBox();
        private ComboBox cmb_VFOSetting = new ComboBox();


        /// <summary>
        /// Each row and column pair for the grids starts at -1, which is not a valid index in any
        /// grid.
        /// </summary>
        private int mainColumn = -1;
        private int mainRow = -1;
        private int copyRow = -1;

        private int configurationLeftColumn = -1;
        private int configurationLeftRow = -1;

        private int configurationRightColumn = -1;
        private int configurationRightRow = -1;

        private int VFOModeColumn = -1;
        private int VFOModeRow = -1;

        private int VFOChColumn = -1;
        private int VFOChRow = -1;

        private int VFOSettingColumn = -1;
        private int VFOSettingRow = -1;

        private int callColumn = -1;
        private int callRow = -1;
        private bool adjustTab;
        private bool clearRow;
        /// <summary>
        /// InitializeComponent only builds the designer-made controls. Grid rows, read-only cells
        /// and the floating lists come from InitForm, and captions and data come from LoadLanguage.
        /// </summary>
        public FormSetup()
        {
            InitializeComponent();
        }
        

        /// <summary>
        /// Sets the captions for the language chosen by ShareData.English, rebuilds the
        /// language-dependent combo items and then reloads every value from the data image. The
        /// reload is needed because LoadConfig also writes language-dependent text such as ON/OFF
        /// or 开/关 into cells, so calling this again after a language switch redraws the whole form.
        /// </summary>
        public void LoadLanguage()
        {
            if (ShareData.English)
            {
                tabChannel.Text = "Main Memory Group";
                tabConfiguration.Text = "Configuration Settings";
                tabVFO.Text = "VFO Settings";
                tabKey.Text = "Key Settings";
                tabScan.Text = "Scan Group";
                tabCall.Text = "Call Settings";

                dgvMain.TopLeftHeaderCell.Value = "CH No.";
                colRxFreq.HeaderText = "RX Freq";
                colTxFreq.HeaderText = "TX Freq";
                colDecode.HeaderText = "Dec QT/DQT";
                colEncode.HeaderText = "Enc QT/DQT";
                colPower.HeaderText = "TX Power";
                colWN.HeaderText = "W/N";
                colMuteMode.HeaderText = "Mute Mode";
                colScanAdd.HeaderText = "Scan Add";
                colChName.HeaderText = "CH-Name";

                dgvConfigurationLeft.TopLeftHeaderCell.Value = "Function";
                dgvConfigurationRight.TopLeftHeaderCell.Value = "Function";
                colConfigurationLeftSet.HeaderText = "Settings";
                colConfigurationRightSet.HeaderText = "Settings";

                dgvVFOMode.TopLeftHeaderCell.Value = "Current Set";
                colWorkingModeA.HeaderText = "A";
                colWorkingModeB.HeaderText = "B";

                dgvVFOCh.TopLeftHeaderCell.Value = "Current Mode Set";
                colWorkCHA.HeaderText = "A";
                colWorkCHB.HeaderText = "B";

                dgvVFOSetting.TopLeftHeaderCell.Value = "VFO Settings";
                colVFOSettingA.HeaderText = "A";
                colVFOSettingB.HeaderText = "B";

                gbxKeySet.Text = "Key Set";
                gbxPF1.Text = "PF1";
                gbxPTT.Text = "PTT";
                gbxPF2.Text = "PF2";
                gbxPF3.Text = "PF3";
                lblPF1DEFI.Text = "DEFI";
                lblPTTDEFI.Text = "DEFI";
                lblPF2Long.Text = "Long";
                lblPF2Slight.Text = "Slight";
                lblPF3Long.Text = "Long";
                lblPF3Slight.Text = "Slight";

                lblDeviceSn.Text = "ANI-EDIT";
                lblDisplayEdit.Text = "Interface Display Edit";

                // The PTT definition is a fixed text in a text box, while PF1 gets a choice list
                // in cmbPF1DEFI.
                txtPTTDEFI.Text = "Send Key";

                gbxChFrom.Text = "CH-From";
                gbxChTo.Text = "CH-To";

                gbxScanA.Text = "Scan A";
                gbxScanB.Text = "Scan B";
                rdbScanAALL.Text = "ALL";
                rdbScanBALL.Text = "ALL";

                dgvCall.TopLeftHeaderCell.Value = "Call Group";
                // The call grid gets a slightly different height per language: 494 pixels here and
                // 485 in the Chinese branch.
                dgvCall.Size = new System.Drawing.Size(349, 494);
                colCallCode.HeaderText = "Call Code";
                colCallName.HeaderText = "Call Name";

                lblCurrentGroup.Text = "Current Group";
            }
            else
            {
                tabChannel.Text = "主信道组";
                tabConfiguration.Text = "配置设置";
                tabVFO.Text = "VFO设置";
                tabKey.Text = "侧键设置";
                tabScan.Text = "扫描分组";
                tabCall.Text = "选呼设置";

                dgvMain.TopLeftHeaderCell.Value = "信道号";
                colRxFreq.HeaderText = "接收频率";
                colTxFreq.HeaderText = "发射频率";
                colDecode.HeaderText = "QT/DQT解码";
                colEncode.HeaderText = "QT/DQT编码";
                colPower.HeaderText = "发射功率";
                colWN.HeaderText = "带宽";
                colMuteMode.HeaderText = "静音方式";
                colScanAdd.HeaderText = "扫描添加";
                colChName.HeaderText = "信道名称";

                dgvConfigurationLeft.TopLeftHeaderCell.Value = "功能";
                dgvConfigurationRight.TopLeftHeaderCell.Value = "功能";
                colConfigurationLeftSet.HeaderText = "设置";
                colConfigurationRightSet.HeaderText = "设置";

                dgvVFOMode.TopLeftHeaderCell.Value = "工作模式设置";
                colWorkingModeA.HeaderText = "A";
                colWorkingModeB.HeaderText = "B";

                dgvVFOCh.TopLeftHeaderCell.Value = "工作信道设置";
                colWorkCHA.HeaderText = "A";
                colWorkCHB.HeaderText = "B";

                dgvVFOSetting.TopLeftHeaderCell.Value = "频率模式设置";
                colVFOSettingA.HeaderText = "A";
                colVFOSettingB.HeaderText = "B";

                gbxKeySet.Text = "侧键设置";
                gbxPF1.Text = "侧键1";
                gbxPTT.Text = "PTT键";
                gbxPF2.Text = "侧键2";
                gbxPF3.Text = "铡键3";
                lblPF1DEFI.Text = "定义";
                lblPTTDEFI.Text = "定义";
                lblPF2Long.Text = "长键";
                lblPF2Slight.Text = "短键";
                lblPF3Long.Text = "长键";
                lblPF3Slight.Text = "短键";

                lblDeviceSn.Text = "本机身份码";
                lblDisplayEdit.Text = "显示界面编辑";

                txtPTTDEFI.Text = "发射键";

                gbxChFrom.Text = "起始信道";
                gbxChTo.Text = "结束信道";

                gbxScanA.Text = "信道扫描A组";
                gbxScanB.Text = "信道扫描B组";
                rdbScanAALL.Text = "所有";
                rdbScanBALL.Text = "所有";

                dgvCall.TopLeftHeaderCell.Value = "选呼组";
                dgvCall.Size = new System.Drawing.Size(349, 485);
                colCallCode.HeaderText = "选呼码";
                colCallName.HeaderText = "选呼名称";

                lblCurrentGroup.Text = "当前选呼组";

            }
            // InitCombobox must come before LoadConfig. It clears and refills the PF and group
            // lists, and LoadConfig then sets SelectedIndex on them, which would throw if the
            // items were missing.
            InitCombobox();
            // Any floating list still shown over a cell is hidden before the cells get fresh
            // values.
            this.cmb_Main.Visible = false;
            this.cmb_ConfigurationLeft.Visible = false;
            this.cmb_ConfigurationRight.Visible = false;
            this.cmb_VFOMode.Visible = false;
            this.cmb_VFOCh.Visible = false;
            this.cmb_VFOSetting.Visible = false;

            LoadConfig();
            // An open edit still holds the old text, and ending it would store that text again.
            dgvMain.RefreshEdit();
            dgvVFOSetting.RefreshEdit();
            dgvCall.RefreshEdit();
            dgvConfigurationRight.RefreshEdit();
            // Repaints the whole form so the new captions and values show together.
            this.Refresh();
        }

        /// <summary>
        /// Decodes ShareData.DataList into the form tab by tab. It fills the channel records, the
        /// two configuration grids, the VFO mode, channel and settings, the key nibbles, the ANI
        /// and display text, the scan choices and ranges, and the call groups. Several bytes are
        /// checked against the number of choices their control offers. An out-of-range byte selects
        /// the first choice and is overwritten in the image, so loading can change DataList.
        /// </summary>
        public void LoadConfig()
        {
           
            int p_i = 0;
            int p_j = 0;
            int n = 0;
            String result = "";
            double dFreq = 0;
            // GetFrequency turns stored frequencies into text, which is parsed back with this
            // culture. zh-CN uses a point and de-DE a comma as the decimal separator, so NumFormat
            // decides which form of text parses as a number.
            CultureInfo r_info = null;
            if (ShareData.NumFormat == 1)
            {
                r_info = new CultureInfo("zh-CN");
            }
            else
            {
                r_info = new CultureInfo("de-DE");
            }

            // One pass per channel, 0 to 998, matching the 999 rows that InitGrid gives dgvMain.
            for (p_i = 0; p_i < 999; p_i++)
            {
                // A channel is shown only when its byte in the table starting at 25217 equals 158.
                // Any other value blanks and locks the row.
                if (ShareData.DataList[25217 + p_i] != 158)//未启用
                {
                    InitRow(p_i);
                    continue;
                }

                // Each channel has a 16-byte record after the start address built from the high
                // and low start bytes, so channel p_i begins at start + p_i*16 (channel 3 begins
                // 48 bytes in). Within the record, offset 0 holds RX, 4 TX, 8 decode, 0x0a encode,
                // 0x0c power, and 0x0d the bandwidth, mute and scan-add flags.
                n = (ShareData.cnChannelListStartH << 8) + ShareData.cnChannelListStartL + p_i * 16;
                result = GetFrequency(n);
                // Text that is empty, is not numeric, or fails to parse under r_info ends as 0.
                // That 0 then goes through the same range check as a real value.
                if (!string.IsNullOrEmpty(result) && ShareData.IsNumberic(result))
                {
                    try
                    {
                        dFreq = double.Parse(result, r_info);
                    }
                    catch
                    {
                        dFreq = 0;
                    }
                }
                else
                {
                    dFreq = 0;
                }

                // If the RX frequency lies outside RadioFreqLow to RadioFreqHigh, the channel is
                // not shown: the row is blanked and locked like a disabled one.
                if (dFreq > ShareData.RadioFreqHigh || dFreq < ShareData.RadioFreqLow)
                {
                    InitRow(p_i);
                    continue;
                }
                // The RX text is stored as read, not reformatted. Every later column tests this
                // cell to decide whether the row is in use.
                dgvMain[0, p_i].Value = result;


                // The TX frequency sits 4 bytes after RX and is parsed the same way. Unlike RX, a
                // bad TX blanks only its own cell.
                result = GetFrequency(n + 0x04);
                if (!string.IsNullOrEmpty(result) && ShareData.IsNumberic(result))
                {
                    try
                    {
                        dFreq = double.Parse(result, r_info);
                    }
                    catch
                    {
                        dFreq = 0;
                    }
                }
                else
                {
                    dFreq = 0;
                }
                if (dFreq > ShareData.RadioFreqHigh || dFreq < ShareData.RadioFreqLow)
                {
                    dgvMain[1, p_i].Value = "";
                    // TX stays editable while the row has RX text, so a missing TX can still be
                    // typed in. InitReadOnly locked it, and the lock is lifted here.
                    if (string.IsNullOrEmpty(dgvMain[0, p_i].Value.ToString()))
                    {
                        dgvMain[1, p_i].ReadOnly = true;
                    }
                    else
                    {
                        dgvMain[1, p_i].ReadOnly = false;
                    }
                }
                else
                {
                    // A valid TX is shown and unlocked.
                    dgvMain[1, p_i].Value = result;
                    dgvMain[1, p_i].ReadOnly = false;
                }


                result = "";
                // Decode, encode, power and the remaining columns are filled only when the row has
                // RX text.
                if (!string.IsNullOrEmpty(dgvMain[0, p_i].Value.ToString()))
                {
                    result = GetQTDQT(n + 0x08);
                    dgvMain[2, p_i].Value = result;
                    dgvMain[2, p_i].ReadOnly = false;
                }
                else
                {
                    dgvMain[2, p_i].Value = "";
                    dgvMain[2, p_i].ReadOnly = true;
                    // With no RX text the record itself is reset. For a record at n, bytes n+8 to
                    // n+11 (both QT/DQT fields) become 0, and the other twelve bytes, n+0 to n+7
                    // and n+12 to n+15, become 255.
                    for (p_j = 0; p_j < 16; p_j++)
                    {
                        if (p_j >= 8 && p_j <= 11)
                        {
                            ShareData.DataList[n + p_j] = 0;
                        }
                        else
                        {
                            ShareData.DataList[n + p_j] = 255;
                        }
                    }
                }


                result = "";
                if (!string.IsNullOrEmpty(dgvMain[0, p_i].Value.ToString()))
                {
                    // The encode tone is read 2 bytes after decode, at offset 0x0a.
                    result = GetQTDQT(n + 0x0a);
                    dgvMain[3, p_i].Value = result;
                    dgvMain[3, p_i].ReadOnly = false;
                }
                else
                {
                    dgvMain[3, p_i].Value = "";
                    dgvMain[3, p_i].ReadOnly = true;
                }


                result = "";
                if (!string.IsNullOrEmpty(dgvMain[0, p_i].Value.ToString()))
                {
                    // Power comes from byte 0x0c. Bandwidth and mute mode are both decoded from
                    // the same byte 0x0d, by GetBandwidth and GetMuteMode.
                    dgvMain[4, p_i].Value = GetPower((ShareData.DataList[n + 0x0c]));
                    dgvMain[5, p_i].Value = GetBandwidth((ShareData.DataList[n + 0x0d]));
                    dgvMain[6, p_i].Value = GetMuteMode((ShareData.DataList[n + 0x0d]));
                    // Bit 0x20 of byte 0x0d is the scan-add flag. A byte of 0x25 shows ON (开), and
                    // 0x05 shows OFF (关).
                    if ((ShareData.DataList[n + 0x0d] & 0x20) > 0)
                    {
                        if (ShareData.English)
                        {
                            result = "ON";
                        }
                        else
                        {
                            result = "开";
                        }
                    }
                    else
                    {
                        if (ShareData.English)
                        {
                            result = "OFF";
                        }
                        else
                        {
                            result = "关";
                        }
                    }
                    dgvMain[7, p_i].Value = result;
                    // Names live in a separate table of 8-byte slots, read with 0x00 as padding.
                    // The name cell is unlocked only for shown channels.
                    dgvMain[8, p_i].ReadOnly = false;
                    dgvMain[8, p_i].Value = GetName((ShareData.cnChannelNameStartH << 8) + ShareData.cnChannelNameStartL + p_i * 8, 8, 0x00);
                }
                else
                {
                    // Without RX the remaining cells are blanked and the name cell is locked
                    // again.
                    dgvMain[4, p_i].Value = "";
                    dgvMain[5, p_i].Value = "";
                    dgvMain[6, p_i].Value = "";
                    dgvMain[7, p_i].Value = "";
                    dgvMain[8, p_i].Value = "";
                    dgvMain[8, p_i].ReadOnly = true;
                }
            }


            // The left configuration grid has one row per function, each read from one fixed byte.
            // GetStatus, GetLanguage, GetSecond and GetMS turn that byte into its display text.
            dgvConfigurationLeft[0, 0].Value = GetStatus(ShareData.DataList[0x398]);
            dgvConfigurationLeft[0, 1].Value = GetStatus(ShareData.DataList[0x395]);
            dgvConfigurationLeft[0, 2].Value = GetLanguage(ShareData.DataList[0x3d6]);
            dgvConfigurationLeft[0, 3].Value = GetSecond(ShareData.DataList[0x396], false, false, 40, 15);
            dgvConfigurationLeft[0, 4].Value = GetSecond(ShareData.DataList[0x397], true, false, 10, 1);

            // Byte 0x3a1 picks one of four labels. A value above 3 shows the same label as 0, and
            // the byte in the image is left unchanged.
            if (ShareData.English)
            {
                switch (ShareData.DataList[0x3a1])
                {
                    case 0:
                        result = "OFF";
                        break;
                    case 1:
                        result = "BOT";
                        break;
                    case 2:
                        result = "EOT";
                        break;
                    case 3:
                        result = "BOTH";
                        break;
                    default:
                        result = "OFF";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[0x3a1])
                {
                    case 0:
                        result = "关";
                        break;
                    case 1:
                        result = "起始";
                        break;
                    case 2:
                        result = "结束";
                        break;
                    case 3:
                        result = "起始+结束";
                        break;
                    default:
                        result = "关";
                        break;
                }
            }
            dgvConfigurationLeft[0, 5].Value = result;

            // Rows 6 to 10 are plain status bytes at 0x399 to 0x39d, one byte each.
            dgvConfigurationLeft[0, 6].Value = GetStatus(ShareData.DataList[0x399]);
            dgvConfigurationLeft[0, 7].Value = GetStatus(ShareData.DataList[0x39a]);
            dgvConfigurationLeft[0, 8].Value = GetStatus(ShareData.DataList[0x39b]);
            dgvConfigurationLeft[0, 9].Value = GetStatus(ShareData.DataList[0x39c]);
            dgvConfigurationLeft[0, 10].Value = GetStatus(ShareData.DataList[0x39d]);
            dgvConfigurationLeft[0, 11].Value = GetSecond(ShareData.DataList[0x3a0], true, true, 21, 1);


            // Byte 0x3b8 follows the same pattern with four labels. Out-of-range values show as
            // OFF (关) without being rewritten.
            if (ShareData.English)
            {
                switch (ShareData.DataList[0x3b8])
                {
                    case 0:
                        result = "OFF";
                        break;
                    case 1:
                        result = "DT-ST";
                        break;
                    case 2:
                        result = "ANI-ST";
                        break;
                    case 3:
                        result = "DT+ANI";
                        break;
                    default:
                        result = "OFF";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[0x3b8])
                {
                    case 0:
                        result = "关";
                        break;
                    case 1:
                        result = "按键侧音";
                        break;
                    case 2:
                        result = "身份码侧音";
                        break;
                    case 3:
                        result = "按键侧音+身份码侧音";
                        break;
                    default:
                        result = "关";
                        break;
                }
            }
            dgvConfigurationLeft[0, 12].Value = result;


            dgvConfigurationLeft[0, 13].Value = GetStatus(ShareData.DataList[0x3b0]);
            // Row 14 is decoded by GetMS from byte 0x3b1, with its own extra arguments.
            dgvConfigurationLeft[0, 14].Value = GetMS(ShareData.DataList[0x3b1], false, false, 30, 100);

            // Byte 0x3bb has three labels, indices 0 to 2, and any larger value shows as the
            // first.
            if (ShareData.English)
            {

                switch (ShareData.DataList[0x3bb])
                {
                    case 0:
                        result = "BOT";
                        break;
                    case 1:
                        result = "EOT";
                        break;
                    case 2:
                        result = "BOTH";
                        break;
                    default:
                        result = "BOT";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[0x3bb])
                {
                    case 0:
                        result = "起始";
                        break;
                    case 1:
                        result = "结束";
                        break;
                    case 2:
                        result = "起始+结束";
                        break;
                    default:
                        result = "起始";
                        break;
                }
            }
            dgvConfigurationLeft[0, 15].Value = result;


            dgvConfigurationLeft[0, 16].Value = GetSecond(ShareData.DataList[0x3e0], true, false, 10, 1);
            // Byte 0x39f also maps 0 to 2 and falls back to the first label.
            if (ShareData.English)
            {
                switch (ShareData.DataList[0x39f])
                {
                    case 0:
                        result = "TO";
                        break;
                    case 1:
                        result = "CO";
                        break;
                    case 2:
                        result = "SE";
                        break;
                    default:
                        result = "TO";
                        break;
                }
            }
            else
            {
                switch (ShareData.DataList[0x39f])
                {
                    case 0:
                        result = "时间";
                        break;
                    case 1:
                        result = "载波";
                        break;
                    case 2:
                        result = "搜索";
                        break;
                    default:
                        result = "时间";
                        break;
                }
            }
            dgvConfigurationLeft[0, 17].Value = result;


            // Byte 0x39e shows as a level number, with 0 shown as off. A value of 3 becomes
            // "3Level" in English and "3级" in Chinese.
            if (ShareData.English)
            {
                if (ShareData.DataList[0x39e] == 0)
                {
                    result = "OFF";
                }
                else
                {
                    result = string.Format("{0}Level", ShareData.DataList[0x39e]);
                }
            }
            else
            {
                if (ShareData.DataList[0x39e] == 0)
                {
                    result = "关";
                }
                else
                {
                   result = string.Format("{0}级",ShareData.DataList[0x39e]);
                }
            }
            dgvConfigurationLeft[0, 18].Value = result;

            dgvConfigurationLeft[0, 19].Value = GetStatus(ShareData.DataList[0x3b9]);
            dgvConfigurationLeft[0, 20].Value = GetStatus(ShareData.DataList[0x3ba]);
            dgvConfigurationLeft[0, 21].Value = GetStatus(ShareData.DataList[0x3bc]);
            // Row 22 is a channel number built from two bytes by GetChannel. The VFO channels and
            // scan ranges below are read the same way.
            dgvConfigurationLeft[0, 22].Value = GetChannel(ShareData.DataList[0x3ae], ShareData.DataList[0x3af]);

            
            
            
            // The right configuration grid fills rows 0 to 11 of its 23 rows. InitReadOnly leaves
            // only rows 10 and 11 open for typing.
            dgvConfigurationRight[0, 0].Value = GetMS(ShareData.DataList[0x3c6], false, false, 50, 10);
            dgvConfigurationRight[0, 1].Value = GetMS(ShareData.DataList[0x3c7], false, false, 50, 10);

            // Byte 0x3c0 picks one of four numbers shown as text. A value of 4 or more shows as
            // 1750, the same as 0.
            if (ShareData.DataList[0x3c0] == 0)
            {
                result = "1750";
            }
            else if (ShareData.DataList[0x3c0] == 1)
            {
                result = "2100";
            }
            else if (ShareData.DataList[0x3c0] == 2)
            {
                result = "1000";
            }
            else if (ShareData.DataList[0x3c0] == 3)
            {
                result = "1450";
            }
            else 
            {
                result = "1750";
            }

            dgvConfigurationRight[0, 2].Value = result;
            dgvConfigurationRight[0, 3].Value = GetStatus(ShareData.DataList[0x3e4]);
            // Row 4 is decoded by GetMS from byte 0x3e5, with different arguments from rows 0 and
            // 1.
            dgvConfigurationRight[0, 4].Value = GetMS(ShareData.DataList[0x3e5], true, false, 50, 100);
            dgvConfigurationRight[0, 5].Value = GetStatus(ShareData.DataList[0x3e6]);

            // Byte 0x3e7 maps 0 to 2 onto three labels and any other value to the first.
            if (ShareData.English)
            {
                if (ShareData.DataList[0x3e7] == 0)
                {
                    result = "RX QT/DT-MEM";
                }
                else if (ShareData.DataList[0x3e7] == 1)
                {
                    result = "TX QT/DT-MEM";
                }
                else if (ShareData.DataList[0x3e7] == 2)
                {
                    result = "RX&TX QT/DT-MEM";
                }
                else
                {
                    result = "RX QT/DT-MEM";
                }
            }
            else
            {
                if (ShareData.DataList[0x3e7] == 0)
                {
                    result = "接收保存";
                }
                else if (ShareData.DataList[0x3e7] == 1)
                {
                    result = "发送保存";
                }
                else if (ShareData.DataList[0x3e7] == 2)
                {
                    result = "接收&发送保存";
                }
                else
                {
                    result = "接收保存";
                }
            }
            dgvConfigurationRight[0, 6].Value = result;

            // Byte 0x3e9 maps 0 to 3 onto four labels and any other value to OFF (关).
            if (ShareData.English)
            {
                if (ShareData.DataList[0x3e9] == 0)
                {
                    result = "OFF";
                }
                else if (ShareData.DataList[0x3e9] == 1)
                {
                    result = "TX";
                }
                else if (ShareData.DataList[0x3e9] == 2)
                {
                    result = "RX";
                }
                else if (ShareData.DataList[0x3e9] == 3)
                {
                    result = "TX&RX";
                }
                else
                {
                    result = "OFF";
                }
            }
            else
            {
                if (ShareData.DataList[0x3e9] == 0)
                {
                    result = "关";
                }
                else if (ShareData.DataList[0x3e9] == 1)
                {
                    result = "发射";
                }
                else if (ShareData.DataList[0x3e9] == 2)
                {
                    result = "接收";
                }
                else if (ShareData.DataList[0x3e9] == 3)
                {
                    result = "发射&接收";
                }
                else
                {
                    result = "关";
                }
            }
            dgvConfigurationRight[0, 7].Value = result;



            // Byte 0x380 chooses between two labels for 0 and 1, and any other value shows as the
            // first.
            if (ShareData.English)
            {
                if (ShareData.DataList[0x380] == 0)
                {
                    result = "MSG";
                }
                else if (ShareData.DataList[0x380] == 1)
                {
                    result = "BATT-V";
                }
                else
                {
                    result = "MSG";
                }
            }
            else
            {
                if (ShareData.DataList[0x380] == 0)
                {
                    result = "开机画面";
                }
                else if (ShareData.DataList[0x380] == 1)
                {
                    result = "电池电压";
                }
                else
                {
                    result = "开机画面";
                }
            }
            dgvConfigurationRight[0, 8].Value = result;

            dgvConfigurationRight[0, 9].Value = GetStatus(ShareData.DataList[0x3cd]);

            // Rows 10 and 11 are 6-byte texts at 0x3a2 and 0x3a8, read with 255 as padding. Since
            // 0x3a2 + 6 = 0x3a8, the two texts sit back to back.
            dgvConfigurationRight[0, 10].Value = GetName(0x3a2, 6, 255);
            dgvConfigurationRight[0, 11].Value = GetName(0x3a8, 6, 255);

            // The working modes for A and B come from bytes 0x3c4 and 0x3c5. Their channels come
            // from the byte pairs 0x3c9/0x3ca and 0x3cb/0x3cc.
            dgvVFOMode[0, 0].Value = GetMode(ShareData.DataList[0x3c4]);
            dgvVFOMode[1, 0].Value = GetMode(ShareData.DataList[0x3c5]);

            dgvVFOCh[0, 0].Value = GetChannel(ShareData.DataList[0x3c9], ShareData.DataList[0x3ca]);
            dgvVFOCh[1, 0].Value = GetChannel(ShareData.DataList[0x3cb], ShareData.DataList[0x3cc]);

            // VFO A's record starts at 1024 and B's at 1088, 64 bytes later, with the same offsets
            // as a channel record. RX is at +0, TX +4, decode +8, encode +10, power +12, flags
            // +13, step +14, and one byte shown as a plain number at +15.
            result = GetFrequency(1024);
            // An unreadable RX falls back to RadioFreqLow written with five decimals in r_info's
            // format. If RadioFreqLow were 136, de-DE would give "136,00000" and zh-CN
            // "136.00000".
            if (string.IsNullOrEmpty(result) || !ShareData.IsNumberic(result))
            {
                result = string.Format(r_info, "{0:F5}", ShareData.RadioFreqLow);
            }
            dgvVFOSetting[0, 0].Value = result;

            result = GetFrequency(1088);
            if (string.IsNullOrEmpty(result) || !ShareData.IsNumberic(result))
            {
                result = string.Format(r_info, "{0:F5}", ShareData.RadioFreqLow);
            }
            dgvVFOSetting[1, 0].Value = result;

            // TX has no fallback and is shown as GetFrequency returns it, even when empty.
            dgvVFOSetting[0, 1].Value = GetFrequency(1028);
            dgvVFOSetting[1, 1].Value = GetFrequency(1092);

            // Decode is at +8 (1032, 1096) and encode at +10 (1034, 1098).
            dgvVFOSetting[0, 2].Value = GetQTDQT(1032);
            dgvVFOSetting[1, 2].Value = GetQTDQT(1096);

            dgvVFOSetting[0, 3].Value = GetQTDQT(1034);
            dgvVFOSetting[1, 3].Value = GetQTDQT(1098);

            // Power is at +12: 1036 for A and 1100 for B.
            dgvVFOSetting[0, 4].Value = GetPower(ShareData.DataList[1036]);
            dgvVFOSetting[1, 4].Value = GetPower(ShareData.DataList[1100]);

            dgvVFOSetting[0, 5].Value = GetBandwidth(ShareData.DataList[1037]);
            dgvVFOSetting[1, 5].Value = GetBandwidth(ShareData.DataList[1101]);

            // Mute mode and direction are decoded from the same flags byte as bandwidth, +13 (1037
            // and 1101).
            dgvVFOSetting[0, 6].Value = GetMuteMode(ShareData.DataList[1037]);
            dgvVFOSetting[1, 6].Value = GetMuteMode(ShareData.DataList[1101]);

            dgvVFOSetting[0, 7].Value = GetDirections(ShareData.DataList[1037]);
            dgvVFOSetting[1, 7].Value = GetDirections(ShareData.DataList[1101]);

            // The step byte at +14 is decoded by GetSteppedFrequency.
            dgvVFOSetting[0, 8].Value = GetSteppedFrequency(ShareData.DataList[1038]);
            dgvVFOSetting[1, 8].Value = GetSteppedFrequency(ShareData.DataList[1102]);

            // Byte +15 is shown as its raw decimal value.
            dgvVFOSetting[0, 9].Value = ((ShareData.DataList[1039])).ToString();
            dgvVFOSetting[1, 9].Value = ((ShareData.DataList[1103])).ToString();



            // Byte 0x3c1 packs PF2's keys. The low nibble picks a Slight item (0 to 7) and the
            // high nibble a Long item (0 to 6). A nibble beyond its list selects item 0 and is
            // cleared in the image. For 0x29, low 9 exceeds 7, so Slight shows item 0 and the byte
            // becomes 0x20; the high nibble 2 then selects Long item 2.
            n = ShareData.DataList[0x3c1] & 0x0f;
            if (n > 7)
            {
                cmbPF2Slight.SelectedIndex = 0;
                ShareData.DataList[0x3c1] = (byte)(ShareData.DataList[0x3c1] & 0xf0);
            }
            else
            {
                cmbPF2Slight.SelectedIndex = n;
            }
            n = ShareData.DataList[0x3c1] & 0xf0;
            n = n >> 4;
            if (n > 6)
            {
                cmbPF2Long.SelectedIndex = 0;
                ShareData.DataList[0x3c1] = (byte)(ShareData.DataList[0x3c1] & 0x0f);
            }
            else
            {
                cmbPF2Long.SelectedIndex = n;
            }


            // PF3 uses byte 0x3c2 with the same nibble layout and the same repair of out-of-range
            // nibbles.
            n = ShareData.DataList[0x3c2] & 0x0f;
            if (n > 7)
            {
                cmbPF3Slight.SelectedIndex = 0;
                ShareData.DataList[0x3c2] = (byte)(ShareData.DataList[0x3c2] & 0xf0);
            }
            else
            {
                cmbPF3Slight.SelectedIndex = n;
            }
            n = ShareData.DataList[0x3c2] & 0xf0;
            n = n >> 4;
            if (n > 6)
            {
                cmbPF3Long.SelectedIndex = 0;
                ShareData.DataList[0x3c2] = (byte)(ShareData.DataList[0x3c2] & 0x0f);
            }
            else
            {
                cmbPF3Long.SelectedIndex = n;
            }

            // GetSn fills the ANI text. The 16-byte display text at 0x381 is read with 255 as
            // padding.
            txtDeviceSn.Text = GetSn();
            txtDisplayEdit.Text = GetName(0x381, 16, 255);

            // Byte 0x3e1 selects Scan A's group: 0 is ALL and 1 to 10 are the numbered buttons.
            // Above 10, ALL is checked and the byte is reset to 0, so the image matches the
            // display.
            if (ShareData.DataList[0x3e1] > 10)
            {
                this.rdbScanAALL.Checked = true;
                ShareData.DataList[0x3e1] = 0x00;
            }
            else
            {
                switch (ShareData.DataList[0x3e1])
                {
                    case 0:
                        this.rdbScanAALL.Checked = true;
                        break;
                    case 1:
                        this.rdbScanA1.Checked = true;
                        break;
                    case 2:
                        this.rdbScanA2.Checked = true;
                        break;
                    case 3:
                        this.rdbScanA3.Checked = true;
                        break;
                    case 4:
                        this.rdbScanA4.Checked = true;
                        break;
                    case 5:
                        this.rdbScanA5.Checked = true;
                        break;
                    case 6:
                        this.rdbScanA6.Checked = true;
                        break;
                    case 7:
                        this.rdbScanA7.Checked = true;
                        break;
                    case 8:
                        this.rdbScanA8.Checked = true;
                        break;
                    case 9:
                        this.rdbScanA9.Checked = true;
                        break;
                    case 10:
                        this.rdbScanA10.Checked = true;
                        break;
                    default:
                        break;
                }
            }


            // Scan B uses byte 0x3e2 the same way, including the reset to 0 above 10.
            if (ShareData.DataList[0x3e2] > 10)
            {
                this.rdbScanBALL.Checked = true;
                ShareData.DataList[0x3e2] = 0x00;
            }
            else
            {

                switch (ShareData.DataList[0x3e2])
                {
                    case 0:
                        this.rdbScanBALL.Checked = true;
                        break;
                    case 1:
                        this.rdbScanB1.Checked = true;
                        break;
                    case 2:
                        this.rdbScanB2.Checked = true;
                        break;
                    case 3:
                        this.rdbScanB3.Checked = true;
                        break;
                    case 4:
                        this.rdbScanB4.Checked = true;
                        break;
                    case 5:
                        this.rdbScanB5.Checked = true;
                        break;
                    case 6:
                        this.rdbScanB6.Checked = true;
                        break;
                    case 7:
                        this.rdbScanB7.Checked = true;
                        break;
                    case 8:
                        this.rdbScanB8.Checked = true;
                        break;
                    case 9:
                        this.rdbScanB9.Checked = true;
                        break;
                    case 10:
                        this.rdbScanB10.Checked = true;
                        break;
                    default:
                        break;
                }

            }



            // The first 40 bytes of the image hold ten scan ranges of 4 bytes each: a From channel
            // pair, then a To channel pair. p_i walks the bytes in steps of 4 while p_j counts the
            // range, so range 3 (p_j = 2) reads bytes 8 and 9 for From and 10 and 11 for To.
            p_j = 0;
            for (p_i = 0; p_i < 40; p_i += 4, p_j++)
            {
                switch (p_j)
                {
                    case 0:
                        // The channel text goes into the combo box's Text, so it shows even when
                        // it matches none of the box's items.
                        cmbCHFrom1.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo1.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 1:
                        cmbCHFrom2.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo2.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 2:
                        cmbCHFrom3.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo3.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 3:
                        cmbCHFrom4.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo4.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 4:
                        cmbCHFrom5.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo5.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 5:
                        cmbCHFrom6.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo6.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 6:
                        cmbCHFrom7.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo7.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 7:
                        cmbCHFrom8.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo8.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 8:
                        cmbCHFrom9.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo9.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    case 9:
                        cmbCHFrom10.Text = GetChannel(ShareData.DataList[p_i], ShareData.DataList[p_i + 1]);
                        cmbCHTo10.Text = GetChannel(ShareData.DataList[p_i + 2], ShareData.DataList[p_i + 3]);
                        break;
                    default:
                        break;
                }
            }

            // Byte 0x3ea is a 0-based index into the twenty group items labeled 1 to 20. Above 19
            // it selects the first item and is reset to 0.
            if (ShareData.DataList[0x3ea] > 19)
            {
                cmbCurrentGroup.SelectedIndex = 0;
                ShareData.DataList[0x3ea] = 0x00;
            }
            else
            {
                cmbCurrentGroup.SelectedIndex = ShareData.DataList[0x3ea];
            }
            // Twenty call rows, one per dgvCall row from InitGrid. GetCode and GetCallName both
            // take the row index.
            for (p_i = 0; p_i < 20; p_i++)
            {
                dgvCall[0, p_i].Value = GetCode(p_i, 0);
                dgvCall[1, p_i].Value = GetCallName(p_i, 0x01);
            }
        }

        /// <summary>
        /// Blanks a channel's RX cell, passes the other cells to ClearRow, and locks columns 1 to 8
        /// so only RX can be typed. LoadConfig calls it both for disabled channels and for those
        /// whose RX is out of range.
        /// </summary>
        private void InitRow(int row)
        {
            dgvMain[0, row].Value = "";
            ClearRow(row);
            for (int i = 1; i <= 8; i++)
            {
                dgvMain[i, row].ReadOnly = true;
            }
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitForm()
        {
            // InitGrid creates every grid row and sets the read-only cells before the floating
            // lists are attached.
            InitGrid();

            //信道列表的下拉框
            cmb_Main.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_Main.Visible = false;
            // The same setup repeats for each list below: pick-only style, hidden, selection and
            // lost-focus handlers, and the grid as parent. Only the main list also handles
            // KeyPress.
            cmb_Main.SelectedIndexChanged += new EventHandler(cmb_Main_SelectedIndexChanged);
            cmb_Main.LostFocus += new EventHandler(cmb_Main_LostFocus);
            cmb_Main.KeyPress += new KeyPressEventHandler(cmb_Main_KeyPress);
            // Adding the list to the grid's Controls makes it a child of the grid, so its location
            // is in grid coordinates.
            dgvMain.Controls.Add(cmb_Main);

            //左侧配置的下拉框
            cmb_ConfigurationLeft.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_ConfigurationLeft.Visible = false;
            cmb_ConfigurationLeft.SelectedIndexChanged += new EventHandler(cmb_ConfigurationLeft_SelectedIndexChanged);
            cmb_ConfigurationLeft.LostFocus += new EventHandler(cmb_ConfigurationLeft_LostFocus);
            dgvConfigurationLeft.Controls.Add(cmb_ConfigurationLeft);

            //右侧配置的下拉框
            cmb_ConfigurationRight.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_ConfigurationRight.Visible = false;
            cmb_ConfigurationRight.SelectedIndexChanged += new EventHandler(cmb_ConfigurationRight_SelectedIndexChanged);
            cmb_ConfigurationRight.LostFocus += new EventHandler(cmb_ConfigurationRight_LostFocus);
            dgvConfigurationRight.Controls.Add(cmb_ConfigurationRight);

            //频率模式的下拉框
            cmb_VFOMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_VFOMode.Visible = false;
            cmb_VFOMode.SelectedIndexChanged += new EventHandler(cmb_VFOMode_SelectedIndexChanged);
            cmb_VFOMode.LostFocus += new EventHandler(cmb_VFOMode_LostFocus);
            dgvVFOMode.Controls.Add(cmb_VFOMode);

            //频率信道的下拉框
            cmb_VFOCh.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_VFOCh.Visible = false;
            cmb_VFOCh.SelectedIndexChanged += new EventHandler(cmb_VFOCh_SelectedIndexChanged);
            cmb_VFOCh.LostFocus += new EventHandler(cmb_VFOCh_LostFocus);
            dgvVFOCh.Controls.Add(cmb_VFOCh);

            //频率设置的下拉框
            cmb_VFOSetting.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_VFOSetting.Visible = false;
            cmb_VFOSetting.SelectedIndexChanged += new EventHandler(cmb_VFOSetting_SelectedIndexChanged);
            cmb_VFOSetting.LostFocus += new EventHandler(cmb_VFOSetting_LostFocus);
            dgvVFOSetting.Controls.Add(cmb_VFOSetting);
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void InitGrid()
        {
            int i = 0;

            // The main grid gets 999 rows, one per channel slot that LoadConfig reads, and no row
            // can be resized.
            dgvMain.RowHeadersWidth = 55;
            dgvMain.RowCount = 999;
            for (i = 0; i < 999; i++)
            {
                dgvMain.Rows[i].Resizable = DataGridViewTriState.False;
            }

            // Both configuration grids get 23 rows; the right one has values only in rows 0 to 11.
            dgvConfigurationLeft.RowHeadersWidth = 200;
            dgvConfigurationLeft.RowCount = 23;
            dgvConfigurationRight.RowHeadersWidth = 200;
            dgvConfigurationRight.RowCount = 23;
            for (i = 0; i < 23; i++)
            {
                dgvConfigurationLeft.Rows[i].Resizable = DataGridViewTriState.False;
                dgvConfigurationRight.Rows[i].Resizable = DataGridViewTriState.False;
            }

            dgvVFOMode.RowHeadersWidth = 150;
            dgvVFOMode.RowCount = 1;
            dgvVFOMode.Rows[0].Resizable = DataGridViewTriState.False;

            dgvVFOCh.RowHeadersWidth = 150;
            dgvVFOCh.RowCount = 1;
            dgvVFOCh.Rows[0].Resizable = DataGridViewTriState.False;

            dgvVFOSetting.RowHeadersWidth = 150;
            // Ten rows match the ten fields LoadConfig writes for each VFO record.
            dgvVFOSetting.RowCount = 10;
            for (i = 0; i < 10; i++)
            {
                dgvVFOSetting.Rows[i].Resizable = DataGridViewTriState.False;
            }

            dgvCall.RowHeadersWidth = 100;
            // Twenty rows, the count that LoadConfig's call loop fills.
            dgvCall.RowCount = 20;
            for (i = 0; i < 20; i++)
            {
                dgvCall.Rows[i].Resizable = DataGridViewTriState.False;
            }

            // Read-only flags are set per cell, so they can only be set once the rows exist.
            InitReadOnly();
        }

        /// <summary>
        /// 设置表格的只读单元
        /// </summary>
        private void InitReadOnly()
        {
            int i = 0;
            //信道列表只有第一列可以直接编辑，并且不能排序
            for (i = 0; i < 9; i++)
            {
                if (i != 0)
                {
                    // The cells are locked one by one rather than through the column: Mono keeps
                    // every cell of a read-only column locked, even one that CheckValue or
                    // LoadConfig unlocks again, so TX and names could never be typed in.
                    for (int row = 0; row < 999; row++)
                    {
                        dgvMain[i, row].ReadOnly = true;
                    }
                }
                // Sorting is off for every column, so row order keeps matching channel order.
                // LoadConfig relies on this when it writes row p_i from record p_i.
                dgvMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            for (i = 0; i < 23; i++)
            {
                // In the right configuration grid only rows 10 and 11, the two 6-byte texts, stay
                // editable. All other rows, including the empty rows 12 to 22, are locked.
                if (i != 10 && i != 11)
                {
                    dgvConfigurationRight[0, i].ReadOnly = true;
                }
            }

            for (i = 0; i < 10; i++)
            {
                // Only the RX and TX rows, 0 and 1, stay editable for both A and B.
                if (i != 0 && i != 1)
                {
                    dgvVFOSetting[0, i].ReadOnly = true;
                    dgvVFOSetting[1, i].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitCombobox()
        {
            int i = 0;
            // Each list is cleared before it is filled, so calling LoadLanguage again does not
            // duplicate items. Clearing also drops the selection, which LoadConfig sets again.
            if (ShareData.English)
            {
                // PF1 gets two choices; LoadConfig sets no selection on it.
                cmbPF1DEFI.Items.Clear();
                cmbPF1DEFI.Items.Add("Select Call");
                cmbPF1DEFI.Items.Add("Vice-Fre TX");

                cmbPF2Long.Items.Clear();
                cmbPF3Long.Items.Clear();
                cmbPF2Slight.Items.Clear();
                cmbPF3Slight.Items.Clear();

                // Long lists get seven items, indices 0 to 6. Slight lists get the same seven plus
                // Select Call as index 7. These counts are the limits LoadConfig checks in the
                // nibbles of 0x3c1 and 0x3c2.
                cmbPF2Long.Items.Add("UNDEF");
                cmbPF3Long.Items.Add("UNDEF");
                cmbPF2Long.Items.Add("Scan");
                cmbPF3Long.Items.Add("Scan");
                cmbPF2Long.Items.Add("Lamp");
                cmbPF3Long.Items.Add("Lamp");
                cmbPF2Long.Items.Add("Alarm");
                cmbPF3Long.Items.Add("Alarm");
                cmbPF2Long.Items.Add("SOS");
                cmbPF3Long.Items.Add("SOS");
                cmbPF2Long.Items.Add("Radio");
                cmbPF3Long.Items.Add("Radio");
                cmbPF2Long.Items.Add("Mute");
                cmbPF3Long.Items.Add("Mute");

                cmbPF2Slight.Items.Add("UNDEF");
                cmbPF3Slight.Items.Add("UNDEF");
                cmbPF2Slight.Items.Add("Scan");
                cmbPF3Slight.Items.Add("Scan");
                cmbPF2Slight.Items.Add("Lamp");
                cmbPF3Slight.Items.Add("Lamp");
                cmbPF2Slight.Items.Add("Alarm");
                cmbPF3Slight.Items.Add("Alarm");
                cmbPF2Slight.Items.Add("SOS");
                cmbPF3Slight.Items.Add("SOS");
                cmbPF2Slight.Items.Add("Radio");
                cmbPF3Slight.Items.Add("Radio");
                cmbPF2Slight.Items.Add("Mute");
                cmbPF3Slight.Items.Add("Mute");
                cmbPF2Slight.Items.Add("Select Call");
                cmbPF3Slight.Items.Add("Select Call");

                cmbCurrentGroup.Items.Clear();
                // Group items are labeled 1 to 20 while the stored byte 0x3ea holds 0 to 19.
                for (i = 0; i < 20; i++)
                {
                    cmbCurrentGroup.Items.Add((i + 1).ToString());
                }
            }
            else
            {
                // The Chinese lists have the same counts and order as the English ones, so a
                // stored index selects the same function in both languages.
                cmbPF1DEFI.Items.Clear();
                cmbPF1DEFI.Items.Add("选呼");
                cmbPF1DEFI.Items.Add("副频发射");

                cmbPF2Long.Items.Clear();
                cmbPF3Long.Items.Clear();
                cmbPF2Slight.Items.Clear();
                cmbPF3Slight.Items.Clear();

                cmbPF2Long.Items.Add("无定义");
                cmbPF3Long.Items.Add("无定义");
                cmbPF2Long.Items.Add("扫描");
                cmbPF3Long.Items.Add("扫描");
                cmbPF2Long.Items.Add("长灯");
                cmbPF3Long.Items.Add("长灯");
                cmbPF2Long.Items.Add("远程报警");
                cmbPF3Long.Items.Add("远程报警");
                cmbPF2Long.Items.Add("SOS报警");
                cmbPF3Long.Items.Add("SOS报警");
                cmbPF2Long.Items.Add("收音机");
                cmbPF3Long.Items.Add("收音机");
                cmbPF2Long.Items.Add("静噪");
                cmbPF3Long.Items.Add("静噪");

                cmbPF2Slight.Items.Add("无定义");
                cmbPF3Slight.Items.Add("无定义");
                cmbPF2Slight.Items.Add("扫描");
                cmbPF3Slight.Items.Add("扫描");
                cmbPF2Slight.Items.Add("长灯");
                cmbPF3Slight.Items.Add("长灯");
                cmbPF2Slight.Items.Add("远程报警");
                cmbPF3Slight.Items.Add("远程报警");
                cmbPF2Slight.Items.Add("SOS报警");
                cmbPF3Slight.Items.Add("SOS报警");
                cmbPF2Slight.Items.Add("收音机");
                cmbPF3Slight.Items.Add("收音机");
                cmbPF2Slight.Items.Add("静噪");
                cmbPF3Slight.Items.Add("静噪");
                cmbPF2Slight.Items.Add("选呼");
                cmbPF3Slight.Items.Add("选呼");

                cmbCurrentGroup.Items.Clear();
                for (i = 0; i < 20; i++)
                {
                    cmbCurrentGroup.Items.Add((i + 1).ToString());
                }
            }
        }
    }
}
