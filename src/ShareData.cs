/*
 * Holds the editor's shared state in static fields: a 26240-byte data image, a 16-byte frequency
 * table, the language flag and a few settings. It converts that state to and from disk and to
 * serial frames. ReadFile and WriteFile exchange a text file made of the header string followed by
 * two hex digits per byte: first the 16 FreqList bytes, then every DataList byte. ReadInitFile
 * instead copies raw bytes from a fixed offset into DataList. MakeHandshake, MakeRead, MakeWrite
 * and MakeClose build frames that start with 0x7D, a command byte, 0xFF and a length byte, and end
 * with the CalcSum of everything after the first byte; CheckSum verifies the same sum on a
 * received frame.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace UV8D
{
    /// <summary>
    /// Class ShareData.
    /// </summary>
    public class ShareData
    {
        /// <summary>
        /// ReadFile accepts a file only when this string starts it at index 0, and WriteFile always
        /// writes it first; its 14 characters set where the hex digits begin.
        /// </summary>
        public static readonly string cnFileHeader = "UV100 Ver1.0.0";
        public static readonly string cnConnectHead = "PRO9RAM";
        public static readonly byte cnReadFrameSize = 64;
        public static readonly byte cnWriteFrameSize = 16;
        public static readonly string cnManagerPassword = "961510";
        public static readonly int cnPassword = 752;
        public static readonly string cnVersion = "2.2.1";
        /// <summary>
        /// 信道列表开始地址
        /// </summary>
        public static readonly byte cnChannelListStartH = 0x04;
        /// <summary>
        /// Each H/L pair holds the high and low byte of one device address, e.g. 0x04 and 0x90 give
        /// 0x0490, the same high-then-low order MakeRead and MakeWrite put on the wire.
        /// </summary>
        public static readonly byte cnChannelListStartL = 0x90;
        /// <summary>
        /// 信道名称开始地址
        /// </summary>
        public static readonly byte cnChannelNameStartH = 0x43;
        public static readonly byte cnChannelNameStartL = 0x08;
        /// <summary>
        /// 主设置开始地址
        /// </summary>
        public static readonly byte cnMainSetStartH = 0x01;
        public static readonly byte cnMainSetStartL = 0x10;
        /// <summary>
        /// 收音机频率开始地址
        /// </summary>
        public static readonly byte cnRadioFreqH = 0x09;
        public static readonly byte cnRadioFreqL = 0x00;
        /// <summary>
        /// 出厂信息开始地址
        /// </summary>
        public static readonly byte cnEmbeddedInformationStartH = 0x03;
        public static readonly byte cnEmbeddedInformationStartL = 0x00;
        /// <summary>
        /// 机型信息开始地址
        /// </summary>
        public static readonly byte cnModelInformationStartH = 0x01;
        public static readonly byte cnModelInformationStartL = 0xB8;
        /// <summary>
        /// 本机备注开始地址
        /// </summary>
        public static readonly byte cnLocalMessageStartH = 0x0A;
        public static readonly byte cnLocalMessageStartL = 0x80;
        /// <summary>
        /// 密码开始地址
        /// </summary>
        public static readonly byte cnPasswordStartH = 0x02;
        public static readonly byte cnPasswordStartL = 0xF0;
        /// <summary>
        /// 本机备注结束地址
        /// </summary>
        public static readonly byte cnLocalMessageEndH = 0x0B;
        /// <summary>
        /// The end address equals the DTMF start below, so the local message area covers 0x0A80 to
        /// 0x0B7F, 256 bytes.
        /// </summary>
        public static readonly byte cnLocalMessageEndL = 0x80;
        /// <summary>
        /// DTMF编码开始地址
        /// </summary>
        public static readonly byte cnDtmfCodeStartH = 0x0B;
        public static readonly byte cnDtmfCodeStartL = 0x80;
        /// <summary>
        /// 选项开始地址
        /// </summary>
        public static readonly byte cnOptionStartH = 0x0E;
        public static readonly byte cnOptionStartL = 0x10;
        /// <summary>
        /// 微调数据开始地址
        /// </summary>
        public static readonly byte cnTuneDataStartH = 0x03;
        /// <summary>
        /// Same address as the embedded information start above, so both names refer to the block
        /// at 0x0300.
        /// </summary>
        public static readonly byte cnTuneDataStartL = 0x00;
        /// <summary>
        /// 5W模式标志
        /// </summary>
        public static readonly byte cnModel5WFlag = 0x35;

        /// <summary>
        /// 串行端口
        /// </summary>
        public static string CommPort = "";
        /// <summary>
        /// 错误信息
        /// </summary>
        public static string ErrorInfo = "";
        /// <summary>
        /// English语言
        /// </summary>
        public static bool English = true;
        /// <summary>
        /// 数据。
        /// </summary>
        public static byte[] DataList = new byte[26240];
        /// <summary>
        /// 信道数据
        /// </summary>
        public static byte[] FreqList = new byte[16];
        /// <summary>
        /// 文件名称前缀
        /// </summary>
        public static string FileName = "";
        /// <summary>
        /// 收音机频率低值
        /// </summary>
        public static double RadioFreqLow = 123;
        /// <summary>
        /// 收音机频率高值
        /// </summary>
        public static double RadioFreqHigh = 560;
        /// <summary>
        /// The exit application
        /// </summary>
        public static bool ExitApp = false;
        /// <summary>
        /// 数值格式 0:HEX 1:Dec
        /// </summary>
        public static int NumFormat = 0;

        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="strPath">文件路径名</param>
        /// <param name="errorInfo">错误信息</param>
        /// <returns></returns>
        public static bool ReadFile(string strPath, out string errorInfo)
        {
            // A null or empty path fails before any file access; the message language follows
            // English, as in every error branch here.
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                    errorInfo = "File name is null";
                else
                    errorInfo = "文件名称为空";
                return false;
            }
            byte[] rvalue = null;
            int i = 0;
            int currentLength = 0;
            int freqIndex = 0;
            int dataIndex = 0;
            try
            {
                using (FileStream fInput = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // A zero-length file leaves rvalue null, which the check below reports as
                    // empty data rather than as a format error.
                    if (fInput.Length > 0)
                    {
                        rvalue = new byte[fInput.Length];
                        fInput.Read(rvalue, 0, rvalue.Length);
                        currentLength = rvalue.Length;
                    }
                    fInput.Close();
                }
                if (rvalue == null)
                {
                    if (English)
                        errorInfo = "Reading of data is empty";
                    else
                        errorInfo = "读取的数据为空";
                    return false;
                }
                // Decoded with the system default code page, the same one WriteFile encodes with,
                // so the ASCII hex digits round-trip.
                string sValue = System.Text.Encoding.Default.GetString(rvalue);
                if (sValue.IndexOf(cnFileHeader) != 0)
                {
                    if (English)
                        errorInfo = "File format error";
                    else
                        errorInfo = "文件格式错误";
                    return false;
                }
                // Parsing starts right after the header. With its 14 characters, positions 14 to
                // 45 hold the 32 hex digits for FreqList[0..15], and DataList[0] is read from
                // position 46.
                i = cnFileHeader.Length; //将文件头跳过                
                while (i < currentLength)
                {
                    if (i < (32 + (cnFileHeader.Length)))
                    {
                        // Two characters are parsed as one hex byte, e.g. "7D" gives 0x7D. A
                        // non-hex character, a lone trailing character or more bytes than an array
                        // holds throws; the catch below then returns false, but bytes already
                        // parsed stay in FreqList and DataList.
                        FreqList[freqIndex] = Convert.ToByte(sValue.Substring(i, 2), 16);
                        freqIndex++;
                    }
                    else
                    {
                        DataList[dataIndex] = Convert.ToByte(sValue.Substring(i, 2), 16);
                        dataIndex++;
                    }
                    i += 2;

                }
                errorInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any I/O or parse failure is reported with the exception's own message,
                // untranslated.
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="strPath">文件路径名</param>
        /// <param name="errorInfo">错误信息</param>
        /// <returns></returns>
        public static bool WriteFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                    errorInfo = "File name is null";
                else
                    errorInfo = "文件名称为空";
                return false;
            }
            try
            {
                if ((DataList == null) || (DataList.Length <= 0))
                {
                    if (English)
                        errorInfo = "Data is null or zero-length";
                    else
                        errorInfo = "数据为空或者长度为零";
                    return false;
                }
                int i = 0;
                int iLen1 = DataList.Length;                
                StringBuilder sb = new StringBuilder();
                // The output mirrors ReadFile: header, 32 hex digits for FreqList, then 52480
                // digits for the 26240 DataList bytes, 52526 characters in all.
                sb.Append(cnFileHeader);
                i = 0;
                while (i < 16)
                {
                    // X2 gives two uppercase digits with a leading zero, e.g. 0x0A becomes "0A",
                    // which keeps every byte exactly two characters wide, as ReadFile expects.
                    sb.Append(string.Format("{0:X2}", FreqList[i]));
                    i++;
                }
                i = 0;
                while (i < iLen1)
                {
                    sb.Append(string.Format("{0:X2}", DataList[i]));
                    i++;
                }
                byte[] valueList = System.Text.Encoding.Default.GetBytes(sb.ToString());
                // FileMode.Create truncates an existing file, so a shorter earlier file leaves no
                // stale tail.
                using (FileStream fOutput = File.Open(strPath, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    fOutput.Write(valueList, 0, valueList.Length);
                    fOutput.Close();
                }
                errorInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 获取INI文件路径
        /// </summary>
        /// <returns>System.String.</returns>
        public static string GetIniPath()
        {
            string sPath = Application.StartupPath;
            // The separator is added only when StartupPath lacks one, e.g. "C:\App" becomes
            // "C:\App\UV100.ini"; GetInitPath below applies the same rule.
            if (sPath.EndsWith("\\"))
                return sPath + "UV100.ini";
            else
                return sPath + "\\UV100.ini";
        }

        /// <summary>
        /// 获取Init.dat文件路径
        /// </summary>
        /// <returns>System.String.</returns>
        public static string GetInitPath()
        {
            string sPath = Application.StartupPath;
            if (sPath.EndsWith("\\"))
                return sPath + "Init.dat";
            else
                return sPath + "\\Init.dat";
        }

        /// <summary>
        /// 读初始化文件
        /// </summary>
        /// <param name="strPath">文件路径名</param>
        /// <param name="errorInfo">错误信息</param>
        /// <returns></returns>
        public static bool ReadInitFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                    errorInfo = "File name is null";
                else
                    errorInfo = "文件名称为空";
                return false;
            }
            byte[] rvalue = null;
            int currentLength = 0;
            try
            {
                using (FileStream fInput = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Only files longer than 0x0480 (1152) bytes are loaded; anything shorter
                    // leaves rvalue null and is reported as empty data.
                    if ((fInput.Length > 0) && (fInput.Length > (0x0480)))
                    {
                        rvalue = new byte[fInput.Length];
                        fInput.Read(rvalue, 0, rvalue.Length);
                        currentLength = rvalue.Length;
                    }
                    fInput.Close();
                }
                if (rvalue == null)
                {
                    if (English)
                        errorInfo = "Reading of data is empty";
                    else
                        errorInfo = "读取的数据为空";
                    return false;
                }
                // The first 0x0480 bytes are skipped and the rest land at the start of DataList,
                // e.g. a 1200-byte file fills DataList[0..47]. A file above 27392 bytes (0x0480 +
                // 26240) makes Array.Copy throw before copying, so DataList keeps its old content
                // and the catch returns false.
                Array.Copy(rvalue, 0x0480, DataList, 0, currentLength - 0x0480);
                // This byte is set to 0x01 after the copy, whatever the file held at that
                // position.
                DataList[973] = 0x01;
                                
                errorInfo = "";
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 将字节数组转成Hex串。
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="len">The length.</param>
        /// <returns>System.String.</returns>
        public static string ToHexString(byte[] data, int len)
        {            
            if (data == null)
                return "";
            int i = 0;            
            StringBuilder sb = new StringBuilder();
            i = 0;
            // Bytes are joined with single spaces, e.g. {0x7D, 0x80} gives "7D 80". A len of zero
            // or less yields "", and a len beyond data.Length throws.
            while (i < len)
            {
                if (sb.Length > 0)
                    sb.Append(" ");
                sb.Append(string.Format("{0:X2}", data[i]));
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 将字节数组转成Hex串。
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>System.String.</returns>
        public static string ToHexString(byte[] data)
        {
            if (data == null)
                return "";
            // Formats the whole array through the overload above.
            return ToHexString(data, data.Length);
        }

        /// <summary>
        /// Resets FreqList to a fixed 16-byte default, the same block WriteFile stores right after
        /// the header and ReadFile loads back.
        /// </summary>
        public static void InitFreq()
        {
            FreqList[0] = 0x12;
            FreqList[1] = 0x30;
            FreqList[2] = 0x20;
            FreqList[3] = 0x00;
            FreqList[4] = 0x40;
            FreqList[5] = 0x00;
            FreqList[6] = 0x56;
            FreqList[7] = 0x00;
            FreqList[8] = 0x20;
            FreqList[9] = 0x00;
            FreqList[10] = 0x30;
            FreqList[11] = 0x00;
            FreqList[12] = 0x30;
            FreqList[13] = 0x00;
            FreqList[14] = 0x40;
            FreqList[15] = 0x00;
        }

        /// <summary>
        /// 判断是否是数值
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>System.Boolean.</returns>
        public static bool IsNumberic(string text)
        {
            // Null or empty text counts as numeric, so an empty input field passes.
            if (string.IsNullOrEmpty(text))
                return true;            
            // Matches digits with at most one '.', e.g. "12.5", "12." and ".5"; a sign, a space or
            // a second '.' fails.
            bool rvalue = System.Text.RegularExpressions.Regex.IsMatch(
                                        text, @"^\d*[.]?\d*$");
            if (rvalue)
                return true;

            // Same pattern with ',' as the separator, e.g. "12,5"; text mixing both, like "1.2,3",
            // fails both tests.
            return System.Text.RegularExpressions.Regex.IsMatch(
                text, @"^\d*[,]?\d*$"); 
        }

        /// <summary>
        /// 校验数据有效性
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns><c>true</c> if the checksum matches, <c>false</c> otherwise.</returns>
        public static bool CheckSum(byte[] data)
        {
            // At least three bytes are needed: a lead byte, one summed byte and the checksum.
            if ((data == null) || (data.Length <= 2))
                return false;            
            // The first and last bytes are excluded, and the sum of the bytes between them must
            // equal the last byte. E.g. 7D 80 FF 00 7F passes, since 0x80 + 0xFF + 0x00 = 0x17F,
            // whose low byte is 0x7F.
            int currectLen = data.Length - 2;            
            byte[] fData = new byte[currectLen];
            Array.Copy(data, 1, fData, 0, currectLen);
            return data[(currectLen + 1)] == CalcSum(fData);
        }

        /// <summary>
        /// 生成联机串
        /// </summary>
        /// <returns>System.Byte[][].</returns>
        public static byte[] MakeHandshake()
        {
            // In every frame built here, byte 3 counts the bytes between it and the checksum: 0
            // here, 3 in MakeRead, data.Length + 2 in MakeWrite.
            byte[] rValue = new byte[5];
            byte[] fData = new byte[3];
            rValue[0] = 0x7D;
            rValue[1] = 0x80;
            rValue[2] = 0xFF;
            rValue[3] = 0x00;
            Array.Copy(rValue, 1, fData, 0, 3);
            // Sums bytes 1 to 3 only, so the result is 0x7F, matching what CheckSum recomputes on
            // the receiving side.
            rValue[4] = CalcSum(fData);
            return rValue;
        }

        /// <summary>
        /// Makes the read.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="len">The length.</param>
        /// <returns>System.Byte[][].</returns>
        public static byte[] MakeRead(UInt16 address,byte len)
        {
            // len is a byte, so only zero is rejected here.
            if (len <= 0)
                return null;
            byte[] rValue = new byte[8];
            // On a little-endian machine sValue[0] is the low byte; the two lines below send the
            // high byte first, so 0x0490 goes out as 04 90.
            byte[] sValue = BitConverter.GetBytes(address);
            rValue[0] = 0x7D;
            rValue[1] = 0x82;
            rValue[2] = 0xFF;
            rValue[3] = 0x03;
            rValue[4] = sValue[1];
            rValue[5] = sValue[0];
            rValue[6] = len;
            byte[] fData = new byte[6];
            Array.Copy(rValue, 1, fData, 0, 6);
            // Worked example: address 0x0490 and len 64 give 7D 82 FF 03 04 90 40 58, since
            // 0x82+0xFF+0x03+0x04+0x90+0x40 = 600 and 600 mod 256 = 88 = 0x58.
            rValue[7] = CalcSum(fData);
            return rValue;
        }

        /// <summary>
        /// Makes the write.
        /// </summary>
        /// <param name="address">The address.</param>
        /// <param name="data">The data.</param>
        /// <returns>System.Byte[].</returns>
        public static byte[] MakeWrite(UInt16 address, byte[] data)
        {
            if ((data == null) || (data.Length <= 0))
                return null;
            int i = 0;            
            // Seven extra bytes: lead, command, 0xFF, size, two address bytes and the checksum.
            byte[] rValue = new byte[data.Length+7];
            byte[] sValue = BitConverter.GetBytes(address);
            // Counts the two address bytes plus the data, e.g. 16 data bytes give 18; the byte
            // cast wraps for data longer than 253 bytes.
            byte size = (byte)(data.Length + 2);
            rValue[i] = 0x7D;
            i++;
            rValue[i] = 0x83;
            i++;
            rValue[i] = 0xFF;
            i++;
            rValue[i] = size;
            i++;
            rValue[i] = sValue[1];
            i++;
            rValue[i] = sValue[0];
            i++;
            Array.Copy(data, 0, rValue, i, data.Length);
            i += data.Length;

            // Here i equals 6 + data.Length, so the i - 1 bytes from index 1 to the end of the
            // data are summed and the checksum fills the final slot at index i.
            sValue = new byte[i-1];            
            Array.Copy(rValue, 1, sValue, 0, i-1);
            rValue[i] = CalcSum(sValue);
            i++;
            return rValue;
        }

        /// <summary>
        /// Makes the close.
        /// </summary>
        /// <returns>System.Byte[][].</returns>
        public static byte[] MakeClose()
        {
            byte[] rValue = new byte[5];
            byte[] fData = new byte[3];
            rValue[0] = 0x7D;
            rValue[1] = 0x81;
            rValue[2] = 0xFF;
            rValue[3] = 0x00;
            Array.Copy(rValue, 1, fData, 0, 3);
            // Same layout as MakeHandshake with command 0x81, giving the checksum 0x80 (0x81 +
            // 0xFF = 0x180).
            rValue[4] = CalcSum(fData);
            return rValue;
        }

        /// <summary>
        /// 计算校验数据。
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static byte CalcSum(byte[] data)
        {
            int i = 0;            
            // Masking after each addition keeps r within 0..255, the same as the full sum mod 256;
            // an empty array gives 0.
            int Value = data.Length;
            int r = 0;
            i = 0;
            while (i < Value)
            {
                r += data[i];
                r &= 0xFF;
                i++;
            }
            return (byte)r;
        }
    }
}
