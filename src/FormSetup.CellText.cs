/*
 * Turns raw bytes of the shared settings image, ShareData.DataList, into the text shown in setting
 * cells. Each method either reads a value its caller has already taken from the image or reads
 * bytes at an offset, and picks English or Chinese wording from ShareData.English. The numeric
 * ones also pick a decimal separator from ShareData.NumFormat. Byte2short joins two bytes for
 * GetChannel, and GetCallName reuses GetName to cut a name at its end byte. None of these methods
 * writes to DataList or the flags, so they can run in any order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace UV8D
{
    public partial class FormSetup : Form
    {
        #region 私有方法
        /// <summary>
        /// 显示亚音频
        /// </summary>
        private string GetQTDQT(int nBegin)
        {
            StringBuilder DTMF = new StringBuilder();
            string Temp = "";
            string QT = "";
            //数值显示的格式
            System.Globalization.CultureInfo NumFormat = null;
            // Only the decimal separator of the chosen culture matters here, because the culture
            // is used only by the F1 format further down. A NumFormat of exactly 1 selects zh-CN,
            // and every other value selects de-DE.
            if (ShareData.NumFormat == 1)
            {
                //中文使用小数点
                NumFormat = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                //欧洲式使用逗号
                NumFormat = new System.Globalization.CultureInfo("de-DE");
            }

            // Two zero bytes mean no tone. This check runs before the flag bits are tested, so an
            // all-zero pair never reaches the digital or analog decoding.
            if (ShareData.DataList[nBegin] == 0 && ShareData.DataList[nBegin + 1] == 0)
            {
                if (ShareData.English == true)
                {
                    QT = "None";
                }
                else
                {
                    QT = "关";
                }
            }
            else if ((ShareData.DataList[nBegin] & 0x40) > 0)
            {
                //DTMF
                DTMF.Append("D");
                //生成数字亚音的编码
                if ((ShareData.DataList[nBegin] & 0x01) > 0)
                {
                    // The first digit takes the top two bits of the second byte and adds 4 when
                    // bit 0x01 of the first byte is set, giving 0 to 7. With a first byte of 0x41
                    // and a second byte of 0x53, it is 1 + 4 = 5.
                    Temp = string.Format("{0}",
                            ((ShareData.DataList[nBegin + 1] & 0xC0) >> 6) + 4);
                }
                else
                {
                    Temp = string.Format("{0}",
                            ((ShareData.DataList[nBegin + 1] & 0xC0) >> 6));
                }
                DTMF.Append(Temp);

                // Bits 5 to 3 of the second byte give the middle digit, so 0x53 gives 2.
                Temp = string.Format("{0}",
                        (ShareData.DataList[nBegin + 1] & 0x38) >> 3);
                DTMF.Append(Temp);

                // Bits 2 to 0 give the last digit, so 0x53 gives 3 and the code so far reads D523.
                Temp = string.Format("{0}",
                        (ShareData.DataList[nBegin + 1] & 0x07));
                DTMF.Append(Temp);


                if ((ShareData.DataList[nBegin] & 0x20) > 0)
                {
                    DTMF.Append("I");
                }
                else
                {
                    DTMF.Append("N");
                }

                QT = DTMF.ToString();
            }
            else
            {
                //读取设置
                int QTDQT = (ShareData.DataList[nBegin] & 0x0F) * 256
                    + ShareData.DataList[nBegin + 1];

                // In this branch the low four bits of the first byte are the high part of a value
                // in tenths, and the other upper bits of that byte are ignored. For example, 0x03
                // with 0x5F gives 3 * 256 + 95 = 863. Only 1 to 2541 count as a tone, and anything
                // else shows as off.
                if (QTDQT > 2541
                    || QTDQT <= 0)
                {
                    if (ShareData.English == true)
                    {
                        QT = "None";
                    }
                    else
                    {
                        QT = "关";
                    }
                }
                else
                {
                    // Dividing by 10.0 keeps one decimal, so 863 becomes 86.3, or 86,3 under the
                    // de-DE culture.
                    QT = string.Format(NumFormat, "{0:F1}", QTDQT / 10.0);
                }
            }
            return QT;
        }

        /// <summary>
        /// 得到开关值的文本
        /// </summary>
        private string GetStatus(int nValue)
        {
            string strStatus = "";
            // Only a value of 1 reads as on. A value of 0 and any other value, such as 2 or -1,
            // read as off in both languages.
            if (ShareData.English == true)
            {
                if (nValue == 0)
                {
                    strStatus = "OFF";
                }
                else if (nValue == 1)
                {
                    strStatus = "ON";
                }
                else
                {
                    strStatus = "OFF";
                }
            }
            else
            {
                if (nValue == 0)
                {
                    strStatus = "关";
                }
                else if (nValue == 1)
                {
                    strStatus = "开";
                }
                else
                {
                    strStatus = "关";
                }
            }
            return strStatus;
        }

        /// <summary>
        /// 以秒为单位显示时间
        /// off为true时，0显示为OFF
        /// on和off都为true时，0显示为ON，最大值显示为OFF
        /// nMax是极限值，超过这个值显示为OFF
        /// nStep是数值的步进
        /// </summary>
        private string GetSecond(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string strSecond = "";
            // The English and Chinese branches follow the same rules and differ only in wording
            // and in the unit suffix, S or 秒.
            if (ShareData.English == true)
            {
                // Any value above nMax shows off, whatever the off and on flags say.
                if (nValue > nMax)
                {
                    strSecond = "OFF";
                }
                else
                {
                    // The on flag takes effect only together with off. In that case 0 shows on and
                    // exactly nMax shows off; with nStep 5, a value of 3 shows as 15S.
                    if (on && off == true)
                    {
                        if (nValue == 0)
                        {
                            strSecond = "ON";
                        }
                        else if (nValue == nMax)
                        {
                            strSecond = "OFF";
                        }
                        else
                        {
                            strSecond = string.Format("{0}S", nValue * nStep);
                        }
                    }
                    else
                    {
                        // With off alone, only 0 is replaced by off. With neither flag, 0 prints
                        // as 0S.
                        if (off)
                        {
                            if (nValue == 0)
                            {
                                strSecond = "OFF";
                            }
                            else
                            {
                                strSecond = string.Format("{0}S", nValue * nStep);
                            }
                        }
                        else
                        {
                            strSecond = string.Format("{0}S", nValue * nStep);
                        }
                    }
                }
            }
            else
            {
                if (nValue > nMax)
                {
                    strSecond = "关";
                }
                else
                {
                    // This makes the same choice as the English branch, with 开 for on and 关 for
                    // off.
                    if (on && off == true)
                    {
                        if (nValue == 0)
                        {
                            strSecond = "开";
                        }
                        else if (nValue == nMax)
                        {
                            strSecond = "关";
                        }
                        else
                        {
                            strSecond = string.Format("{0}秒", nValue * nStep);
                        }
                    }
                    else
                    {
                        if (off)
                        {
                            if (nValue == 0)
                            {
                                strSecond = "关";
                            }
                            else
                            {
                                strSecond = string.Format("{0}秒", nValue * nStep);
                            }
                        }
                        else
                        {
                            strSecond = string.Format("{0}秒", nValue * nStep);
                        }
                    }
                }
            }
            return strSecond;
        }

        /// <summary>
        /// 以毫秒为单位显示时间
        /// off为true时，0显示为OFF
        /// on和off都为true时，0显示为ON，最大值显示为OFF
        /// nMax是极限值，超过这个值时显示为OFF或步进值
        /// nStep是数值的步进
        /// </summary>
        private string GetMS(int nValue, bool off, bool on, int nMax, int nStep)
        {
            string strMS = "";
            if (ShareData.English == true)
            {
                // Above nMax, this branch shows off when off is set, as the Chinese one does.
                // Otherwise it shows one step rather than the value times the step, e.g. nStep 100
                // gives "100ms".
                if (nValue > nMax)
                {
                    if (off)
                    {
                        strMS = "OFF";
                    }
                    else
                    {
                        strMS = string.Format("{0}ms", nStep);
                    }
                }
                else
                {
                    // As in GetSecond, on counts only when off is also set. With both flags, 0
                    // shows on and nMax shows off, and nValue 2 with nStep 100 gives 200ms.
                    if (on && off == true)
                    {
                        if (nValue == 0)
                        {
                            strMS = "ON";
                        }
                        else if (nValue == nMax)
                        {
                            strMS = "OFF";
                        }
                        else
                        {
                            strMS = string.Format("{0}ms", nValue * nStep);
                        }
                    }
                    else
                    {
                        // With off alone, only 0 is replaced. With no flags, every value up to
                        // nMax is multiplied by nStep, so 0 gives 0ms.
                        if (off)
                        {
                            if (nValue == 0)
                            {
                                strMS = "OFF";
                            }
                            else
                            {
                                strMS = string.Format("{0}ms", nValue * nStep);
                            }
                        }
                        else
                        {
                            strMS = string.Format("{0}ms", nValue * nStep);
                        }
                    }
                }
            }
            else
            {
                // Above nMax, this branch also tests off before showing off.
                if (nValue > nMax)
                {
                    if (off)
                    {
                        strMS = "关";
                    }
                    else
                    {
                        strMS = string.Format("{0}毫秒", nStep);
                    }
                }
                else
                {
                    // The same rules as the English branch apply, with 毫秒 as the unit.
                    if (on && off == true)
                    {
                        if (nValue == 0)
                        {
                            strMS = "开";
                        }
                        else if (nValue == nMax)
                        {
                            strMS = "关";
                        }
                        else
                        {
                            strMS = string.Format("{0}毫秒", nValue * nStep);
                        }
                    }
                    else
                    {
                        if (off)
                        {
                            if (nValue == 0)
                            {
                                strMS = "关";
                            }
                            else
                            {
                                strMS = string.Format("{0}毫秒", nValue * nStep);
                            }
                        }
                        else
                        {
                            strMS = string.Format("{0}毫秒", nValue * nStep);
                        }
                    }
                }
            }
            return strMS;
        }

        /// <summary>
        /// 得到语言的文本
        /// </summary>
        private string GetLanguage(int nValue)
        {
            string strLanguage = "";
            if (ShareData.English == true)
            {
                // Only 0 names Chinese. A value of 1 and any other value fall back to English.
                if (nValue == 0)
                {
                    strLanguage = "CHINESE";
                }
                else if (nValue == 1)
                {
                    strLanguage = "ENGLISH";
                }
                else
                {
                    strLanguage = "ENGLISH";
                }
            }
            else
            {
                if (nValue == 0)
                {
                    strLanguage = "中文";
                }
                else if (nValue == 1)
                {
                    strLanguage = "英文";
                }
                else
                {
                    strLanguage = "英文";
                }
            }
            return strLanguage;
        }

        /// <summary>
        /// 二个字节转换整数
        /// </summary>
        private UInt16 Byte2short(byte high, byte low)
        {
            UInt16 result = 0;
            // The high byte goes into the upper eight bits and low is added beneath it, so 0x01
            // and 0x2C give 300. Two bytes reach at most 0xFFFF, so the UInt16 never overflows.
            result = high;
            result <<= 8;
            result += low;
            return result;
        }

        /// <summary>
        /// 得到信道号
        /// </summary>
        private string GetChannel(byte high, byte low)
        {
            // The two bytes are joined with the high byte first. Values 0 and 1 both display as
            // CH-001, because 0 is raised to 1 below.
            UInt16 result = Byte2short(high, low);
            //信道为零时需要加1
            if (result == 0)
            {
                result++;
            }
            // D3 pads to at least three digits, so 5 gives CH-005 while 1000 stays CH-1000.
            return String.Format("CH-{0:D3}", result);
        }

        /// <summary>
        /// 得到名称
        /// </summary>
        private string GetName(int nBegin, int nLen, byte end)
        {
            // A zero or negative length returns an empty string before anything is copied, so
            // nBegin is never read in that case.
            if (nLen <= 0)
            {
                return "";
            }
            byte[] bytes = new byte[nLen];
            //结束符之前的字节长度，即字符串的长度
            int nTemp = 0;
            int i = 0;

            // Array.Copy throws if nBegin plus nLen runs past the end of DataList, so callers must
            // keep the field inside the image.
            Array.Copy(ShareData.DataList, nBegin, bytes, 0, nLen);
            //如果有出现结束符，其后的内容都不取了
            for (i = 0; i < nLen; i++)
            {
                // The first end byte stops the scan. With nLen 6 and bytes 41 42 FF and so on,
                // nTemp becomes 2.
                if (bytes[i] == end)
                {
                    nTemp = i;
                    break;
                }
            }
            // The loop variable reaches nLen only when no end byte was found, and then the whole
            // field is taken as the name.
            if (i >= nLen)
            {
                nTemp = nLen;
            }

            // nTemp stays 0 when the very first byte is the end byte, and that case yields an
            // empty name.
            if (nTemp > 0)
            {
                byte[] bytesTemp = new byte[nTemp];
                Array.Copy(bytes, bytesTemp, nTemp);
                // Only the bytes before the end byte are decoded, using Encoding.Default. Under an
                // ASCII-compatible default, 41 42 becomes AB.
                return System.Text.Encoding.Default.GetString(bytesTemp);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 得到序列号
        /// </summary>
        private string GetSn()
        {
            // Six bytes at the fixed offset 0x3b2 are copied out and passed, together with 0x0f
            // and 0xf0, to Byte2String, whose result is returned as is.
            int nBegin = 0x3b2;
            byte[] bytes = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, bytes, 0, 6);
            return Byte2String(bytes, 0x0f, 0xf0);
        }

        /// <summary>
        /// 得到频率模式
        /// </summary>
        private string GetMode(int nValue)
        {
            string strMode = "";
            if (ShareData.English)
            {
                // Values 0 to 3 each have their own label. Any other value shows the same label as
                // 0.
                switch (nValue)
                {
                    case 0x00:
                        strMode = "VFO";
                        break;
                    case 0x01:
                        strMode = "CH";
                        break;
                    case 0x02:
                        strMode = "CH+Freq";
                        break;
                    case 0x03:
                        strMode = "CH+Name";
                        break;
                    default:
                        strMode = "VFO";
                        break;
                }
            }
            else
            {
                switch (nValue)
                {
                    case 0x00:
                        strMode = "频率模式";
                        break;
                    case 0x01:
                        strMode = "信道号";
                        break;
                    case 0x02:
                        strMode = "信道号+频率";
                        break;
                    case 0x03:
                        strMode = "信道号+信道名称";
                        break;
                    default:
                        strMode = "频率模式";
                        break;
                }
            }
            return strMode;
        }

        /// <summary>
        /// 得到呼叫编码
        /// </summary>
        private string GetCode(int row, int col)
        {
            // Codes are stored six bytes apart starting at 0x80, so row 0 starts at 0x80 and row 2
            // at 0x8C.
            int nBegin = 0x80 + row * 6;
            byte[] bytes = new byte[6];
            Array.Copy(ShareData.DataList, nBegin, bytes, 0, 6);
            // The six copied bytes go to Byte2String with 0xff as its second argument, and its
            // string is returned.
            return Byte2String(bytes, 0xff);
        }

        /// <summary>
        /// 得到呼叫名称
        /// </summary>
        private string GetCallName(int row, int col)
        {
            // Names are stored six bytes apart starting at 0x100, so row 1 starts at 0x106.
            int nBegin = 0x100 + row * 6;
            // SaveName pads a short name with 0xFF, so the name ends there.
            return GetName(nBegin, 6, 0xff);
        }

        /// <summary>
        /// 得到功率
        /// </summary>
        private string GetPower(int nValue)
        {
            string strPower = "";
            // Only bit 0x02 is tested. So 0x03 and 0x02 show high, while 0x01 and 0x00 show low.
            if ((nValue & 0x02) > 0)
            {
                if (ShareData.English)
                {
                    strPower = "High";
                }
                else
                {
                    strPower = "高";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    strPower = "Low";
                }
                else
                {
                    strPower = "低";
                }
            }
            return strPower;
        }

        /// <summary>
        /// 得到带宽
        /// </summary>
        private string GetBandwidth(int nValue)
        {
            string strBandwidth = "";
            // Only bit 0x01 is tested, so 0x03 shows wide and 0x02 shows narrow.
            if ((nValue & 0x01) > 0)
            {
                if (ShareData.English)
                {
                    strBandwidth = "Wide";
                }
                else
                {
                    strBandwidth = "宽带";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    strBandwidth = "Narrow";
                }
                else
                {
                    strBandwidth = "窄带";
                }
            }
            return strBandwidth;
        }

        /// <summary>
        /// 得到静噪模式
        /// </summary>
        private string GetMuteMode(int nValue)
        {
            string strMuteMode = "";
            int nMode = 0;
            // Bits 1 and 2 form the mode: 0x02 gives 1, QT+DTMF, and 0x04 gives 2, QT*DTMF. A
            // value of 0x06 gives 3, which shows as QT like 0. These labels do not change with
            // ShareData.English.
            nMode = nValue & 0x06;
            nMode >>= 1;
            if (nMode == 0)
            {
                strMuteMode = "QT";
            }
            else if (nMode == 1)
            {
                strMuteMode = "QT+DTMF";
            }
            else if (nMode == 2)
            {
                strMuteMode = "QT*DTMF";
            }
            else
            {
                strMuteMode = "QT";
            }
            return strMuteMode;
        }

        /// <summary>
        /// 得到差频方向
        /// </summary>
        private string GetDirections(int nValue)
        {
            string strDirections = "";
            int nDirection = 0;
            // Bits 5 and 6 hold the direction: 0x20 gives 1, a plus shift, and 0x40 gives 2, a
            // minus shift. A value of 0x60 gives 3 and shows as off, the same as 0.
            nDirection = nValue & 0x60;
            nDirection >>= 5;
            if (ShareData.English)
            {
                switch (nDirection)
                {
                    case 0x00:
                        strDirections = "OFF";
                        break;
                    case 0x01:
                        strDirections = "Plus Shift";
                        break;
                    case 0x02:
                        strDirections = "Minus Shift";
                        break;
                    default:
                        strDirections = "OFF";
                        break;
                }
            }
            else
            {
                switch (nDirection)
                {
                    case 0x00:
                        strDirections = "关";
                        break;
                    case 0x01:
                        strDirections = "加频";
                        break;
                    case 0x02:
                        strDirections = "减频";
                        break;
                    default:
                        strDirections = "关";
                        break;
                }
            }
            return strDirections;
        }

        /// <summary>
        /// 得到步进频率
        /// </summary>
        private string GetSteppedFrequency(int nValue)
        {
            string strStep = "";
            // The value is an index into eight step sizes, 0 to 7, and any other value shows the
            // first one, 2.5K. The text is the same whatever ShareData.English holds.
            switch (nValue)
            {
                case 0x00:
                    strStep = "2.5K";
                    break;
                case 0x01:
                    strStep = "5K";
                    break;
                case 0x02:
                    strStep = "6.25K";
                    break;
                case 0x03:
                    strStep = "10K";
                    break;
                case 0x04:
                    strStep = "12.5K";
                    break;
                case 0x05:
                    strStep = "25K";
                    break;
                case 0x06:
                    strStep = "50K";
                    break;
                case 0x07:
                    strStep = "100K";
                    break;
                default:
                    strStep = "2.5K";
                    break;
            }
            return strStep;
        }

        /// <summary>
        /// Reads four bytes starting at nBegin as one frequency and formats it with five decimals
        /// in the chosen culture. It returns an empty string when all four bytes are 0xFF.
        /// </summary>
        private string GetFrequency(int nBegin)
        {

            // A group of four 0xFF bytes is shown as a blank cell instead of being parsed. A group
            // with any other byte goes on to be formatted.
            if (ShareData.DataList[nBegin] == 0xff && ShareData.DataList[nBegin + 1] == 0xff && ShareData.DataList[nBegin + 2] == 0xff && ShareData.DataList[nBegin + 3] == 0xff)
            {
                return "";
            }
            String result = "";
            Int64 lfreq = 0;
            CultureInfo r_info = null;
            if (ShareData.NumFormat == 1)
            {
                r_info = new CultureInfo("zh-CN");
            }
            else
            {
                r_info = new CultureInfo("de-DE");
            }

            // Each byte becomes two hex digits with the first byte leftmost, so the string reads
            // the four bytes as one big-endian number; 00 00 30 39 gives 00003039.
            result = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", ShareData.DataList[nBegin],
                ShareData.DataList[nBegin + 1],
                ShareData.DataList[nBegin + 2],
                ShareData.DataList[nBegin + 3]);
            // Parsing eight hex digits into an Int64 keeps values with the top bit set positive.
            // For example, 00003039 parses to 12345.
            lfreq = Int64.Parse(result, System.Globalization.NumberStyles.HexNumber);
            // Dividing by 100000 puts five digits after the separator, so 12345 shows as 0.12345
            // under zh-CN and as 0,12345 under de-DE.
            result = string.Format(r_info, "{0:F5}", lfreq / 100000.0);
            
            return result;
        }
        #endregion
    }
}
