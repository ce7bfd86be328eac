using System;
using System.Runtime.InteropServices;
using System.Text;

namespace UV8D
{
    /// <summary>
    /// INI 文件操作类
    /// </summary>
    public class IniFile
    {
        /// <summary>  
        /// 写INI文件  
        /// </summary>  
        /// <param name="section">The section.</param>
        /// <param name="key"></param>  
        /// <param name="val"></param>  
        /// <param name="filePath"></param>  
        /// <returns></returns>  
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,string val, string filePath);
        /// <summary>  
        /// 读取INI文件  
        /// </summary>  
        /// <param name="section">The section.</param>
        /// <param name="key">The key.</param>
        /// <param name="def">The def.</param>
        /// <param name="retVal">The ret val.</param>
        /// <param name="size">The size.</param>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>  
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 文件路径
        /// </summary>
        private string path;

        /// <summary>
        /// Initializes a new instance of the <see cref="IniFile"/> class.
        /// </summary>
        /// <param name="IniPath">Path to INI file; eg: d:/d.ini</param>
        public IniFile(string IniPath)
        {
            path = IniPath;
        }

        /// <summary>
        /// INI文件写
        /// </summary>
        /// <param name="Section">The section.</param>
        /// <param name="Key">The key.</param>
        /// <param name="Value">The value.</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // Writes nothing when the path, section or key is empty, so a missing setting never
            // creates a stray file or an empty section.
            if (path == "" || Section == "" || Key == "") return;
            // Only paths ending in "ini" are written; any other extension is ignored without an
            // error.
            if (!path.EndsWith("ini"))
                return;
            WritePrivateProfileString(Section, Key, Value, path);
        }

        /// <summary>
        /// INI文件读取
        /// </summary>
        /// <param name="Section">The section.</param>
        /// <param name="Key">The key.</param>
        /// <param name="Default">The default.</param>
        /// <returns>System.String.</returns>
        public string IniReadValue(string Section, string Key, string Default)
        {
            // Returns the caller's default for an empty path, section or key instead of querying
            // the profile API.
            if (path == "" || Section == "" || Key == "") return Default;
            if (!path.EndsWith("ini"))
                return Default;
            // Values longer than 254 characters come back truncated, because the buffer also holds
            // the terminating null.
            StringBuilder temp = new StringBuilder(255);
            string val = "";
            // An empty default is passed so a missing key reads as "", which the next check turns
            // into the caller's default.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            val = temp.ToString();
            // A key that is present but holds an empty value also yields the default.
            if (val == "") return Default;
            else return val;
        }

        /// <summary>
        /// GetINIString(返回INI中Section中找到的Key对应的Value
        /// </summary>
        /// <param name="ApplicationName">The application name.</param>
        /// <param name="KeyName">The name of the key.</param>
        /// <param name="Default">The default.</param>
        /// <param name="FileName">The file name.</param>
        /// <returns>System.String.</returns>
        public string GetINIString(string ApplicationName,string KeyName,string Default,string FileName)
        {
            string[] strArray = new string[0];
            //文本用来接收数据   
            string sourceStr, tempStr;
            //PosS用来标记匹配到[Info1]的行数，Pos用来标记匹配到key的行数   
            int Pos, PosS;
            System.IO.StreamReader sr;
            //传进来的地址数据和Info1比较   
            try
            {
                // Any open or read failure, including a missing file, yields the default.
                sr = new System.IO.StreamReader(FileName, System.Text.Encoding.Default);
                sourceStr = sr.ReadToEnd();
                sr.Close();
            }
            catch
            {
                return Default;
            }
            //返回INI文件的全部数据   
            // One element per line; the empty elements between \r and \n are skipped below.
            strArray = sourceStr.Split('\r', '\n');

            //散开[Info1]
            for (Pos = 0; Pos < strArray.GetLength(0); Pos++)//判定是否结束，数组strArray最大长度为strArray.GetLength(0)   
            {
                // Section names match case-insensitively after trimming. If none matches, Pos ends
                // past the last element and the key loop does not run.
                if ((strArray[Pos].Trim().ToUpper() == ("[" + ApplicationName.Trim().ToUpper() + "]")))
                    break;
            }

            //散开key   
            //从Info1下一行开始查找   
            for (PosS = Pos + 1; PosS < strArray.GetLength(0); PosS++)
            {
                tempStr = strArray[PosS].Trim();
                // A new bracketed section ends the search, so a key that appears only in a later
                // section returns the default.
                if ((tempStr.Length > 0) && //忽略数组中中无数据的位置   
                   (tempStr[0] == '[') && (tempStr[tempStr.Length - 1] == ']')//判定是否发现新Section，有传进来的地址不对， 
               )
                {
                    return Default;
                }
                else
                {//仅在此Section中查找有无要查找的Key   
                    tempStr = strArray[PosS].TrimStart();//去掉左端空格   
                    // Spaces are removed before comparing, so "Key = v" matches "Key=".
                    tempStr = tempStr.Replace(" ", "");
                    //从头查找Key
                    if (tempStr.Length>=KeyName.Length+1)
                    {
                        // The match is case-insensitive and must be a key followed by '='. The
                        // returned value is everything after the first '=' and keeps its
                        // surrounding spaces.
                        if ((tempStr.Substring(0, KeyName.Length + 1).ToUpper() == (KeyName.ToUpper() + "=")))
                            //从等号+1处去结尾就证明已经找到!  
                            return strArray[PosS].Substring(strArray[PosS].IndexOf('=') + 1);
                    }
                }
            }

            return Default;//(如果没有找到)返回Default  
        }
    }
}
