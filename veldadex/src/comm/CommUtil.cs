/*
 * Static helpers shared across the client: message boxes titled from the config file, a daily
 * append-only log, reading the delimited message text and fixed-width strings, and reflection that
 * copies message fields to and from WinForms controls named by their Tag. It also covers INI
 * access through Win32, date, number and amount formatting, and input checks for passwords, ID
 * numbers, phones and emails. Text becomes bytes through Encoding.Default throughout, so byte
 * lengths, hashes and file contents follow the platform default encoding. BindControlToMsg relies
 * on SetFieldValue for type conversion, and CheckNull walks children in tab order through
 * GetChildControls.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.comm
{
    /// <summary>
    /// 公用方法
    /// </summary>
    public static class CommUtil
    {
        /// <summary>
        /// Serializes WriteLog callers across threads so lines from concurrent calls do not
        /// interleave in the same file; it guards only this process.
        /// </summary>
        private static object m_LogLock = new object();

        #region 提示信息

        /// <summary>
        /// 对话框标题
        /// </summary>
        private static string GetMsgTitle()
        {
            // The title is read again on every call; nothing is cached here.
            return IniFile.readConfigByString(Constant.MAINFORM_TITLE);
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static void ShowInfoMsg(string sMsg)
        {
            MessageBox.Show(sMsg, GetMsgTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示错误信息
        /// </summary>
        public static void ShowErrMsg(string sMsg)
        {
            MessageBox.Show(sMsg, GetMsgTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 是否确认
        /// </summary>
        public static DialogResult ShowYesNoMsg(string sMsg)
        {
            return MessageBox.Show(sMsg, GetMsgTitle(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 确定或取消
        /// </summary>
        public static DialogResult ShowOkCancelMsg(string sMsg)
        {
            return MessageBox.Show(sMsg, GetMsgTitle(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 确认提示窗口(逗号分行),确定返回true
        /// </summary>
        public static bool ShowYesNoBitMsg(string sMsg)
        {
            // Cleared before the form is shown so a true left by an earlier prompt cannot be
            // returned; the result is whatever Global.ENTER_AFFIRM holds once ShowForm returns.
            Global.ENTER_AFFIRM = false;
            veldadex.trans.form.system.FrmMessageBit frm = new veldadex.trans.form.system.FrmMessageBit(sMsg);
            frm.ShowForm();
            return Global.ENTER_AFFIRM;
        }

        #endregion

        #region 日志

        /// <summary>
        /// 写日志,程序目录下每天一个文件
        /// </summary>
        public static void WriteLog(string sLog)
        {
            // Any failure, such as a locked file or missing permission, is swallowed by the empty
            // catch, so logging never throws to the caller and that line is simply lost.
            try
            {
                lock (m_LogLock)
                {
                    // The name is the program path plus "Log", the current date as yyyyMMdd and
                    // ".txt", so a new file starts each calendar day. InvariantInfo keeps the
                    // Gregorian calendar whatever the user's culture.
                    string sFileName = Global.LOCAL_APP_PATH + "\\Log" + DateTime.Now.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo) + ".txt";
                    // Opens in append mode and disposes after each line, so every entry reaches
                    // the file at once, at the cost of reopening it per call.
                    using (StreamWriter sw = new StreamWriter(sFileName, true, Encoding.Default))
                    {
                        sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", DateTimeFormatInfo.InvariantInfo) + " " + sLog);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 异常信息
        /// </summary>
        public static string GetExceptionMsg(Exception ex)
        {
            return ex.GetType().FullName + ":" + ex.Message + Environment.NewLine + ex.StackTrace;
        }

        #endregion

        #region 报文

        /// <summary>
        /// 填充字符串到指定长度,'L'在左边填充,'R'在右边填充
        /// </summary>
        public static string Fill(string sValue, char cFill, int iLen, char cSide)
        {
            // A null value is treated as empty, and a value already at or over iLen is returned
            // unchanged, never cut. Fill("7", '0', 3, 'L') gives "007"; any side other than 'L'
            // pads on the right.
            if (sValue == null) sValue = "";
            if (sValue.Length >= iLen) return sValue;
            if (cSide == 'L')
                return sValue.PadLeft(iLen, cFill);
            else
                return sValue.PadRight(iLen, cFill);
        }

        /// <summary>
        /// 字符串转字节
        /// </summary>
        public static byte[] ConvertBytes(string sValue)
        {
            // ConvertBytes, ConvertString and GetBytesLen all use the same default encoding, so
            // they agree with each other. A byte length can exceed the character count for
            // multi-byte characters.
            return Encoding.Default.GetBytes(sValue);
        }

        /// <summary>
        /// 字节转字符串
        /// </summary>
        public static string ConvertString(byte[] arrValue)
        {
            return Encoding.Default.GetString(arrValue);
        }

        /// <summary>
        /// 字符串的字节长度
        /// </summary>
        public static int GetBytesLen(string sValue)
        {
            return Encoding.Default.GetByteCount(sValue);
        }

        /// <summary>
        /// 复制数组的一段
        /// </summary>
        public static byte[] ArrayCopy(byte[] arrSrc, int iStart, int iLen)
        {
            byte[] arrDest = new byte[iLen];
            // Array.Copy throws if iStart plus iLen runs past the end of arrSrc.
            Array.Copy(arrSrc, iStart, arrDest, 0, iLen);
            return arrDest;
        }

        /// <summary>
        /// 字节(高位在前)转整数
        /// </summary>
        public static int byteToInt(byte[] arrValue, int iStart, int iLen)
        {
            int iValue = 0;
            for (int i = 0; i < iLen; i++)
            {
                // Big-endian: each byte shifts the total left by 8 bits, so bytes {0x01, 0x02}
                // give 0x0102 = 258. With four bytes and a first byte of 0x80 or more the result
                // is negative, and bytes beyond four shift the earliest ones out.
                iValue = (iValue << 8) | arrValue[iStart + i];
            }
            return iValue;
        }

        /// <summary>
        /// 按定长拆分字符串
        /// </summary>
        public static string[] SplitFastString(string sValue, int[] arrLen)
        {
            string[] arrResult = new string[arrLen.Length];
            int iPos = 0;
            for (int i = 0; i < arrLen.Length; i++)
            {
                if (iPos >= sValue.Length)
                {
                    arrResult[i] = "";
                }
                else
                {
                    // Lengths count characters, not bytes. A field cut by the end of the text gets
                    // what remains, and each field is trimmed. Lengths {3, 2, 4} on "AB CDE" give
                    // "AB", "CD" and then "E".
                    int iLen = Math.Min(arrLen[i], sValue.Length - iPos);
                    arrResult[i] = sValue.Substring(iPos, iLen).Trim();
                }
                // The position advances by the full declared length even for a short field, so
                // later fields come back empty instead of shifting.
                iPos += arrLen[i];
            }
            return arrResult;
        }

        /// <summary>
        /// 取消息中字段的值,消息格式 #name=value#name=value#
        /// </summary>
        public static string GetMsgFieldValue(string sMsg, string sFieldName)
        {
            // A null message or field name returns "" rather than throwing.
            if (sMsg == null || sFieldName == null) return "";
            string sKey = sFieldName + "=";
            int iPos = 0;
            while (true)
            {
                int iIndex = sMsg.IndexOf(sKey, iPos, StringComparison.Ordinal);
                if (iIndex < 0) return "";
                // A hit counts only at the start of the text or right after the segment separator,
                // so looking up "name" skips "xname=". A rejected hit restarts the search one
                // character later. With S as the separator, "Sxname=1Sname=2S" skips the first hit
                // and returns "2".
                if (iIndex == 0 || sMsg[iIndex - 1] == Constant.SEPARATOR_SEGMENT)
                {
                    int iStart = iIndex + sKey.Length;
                    // The value runs to the next separator or to the end of the text, so an empty
                    // value and an absent field both return "".
                    int iEnd = sMsg.IndexOf(Constant.SEPARATOR_SEGMENT, iStart);
                    if (iEnd < 0) iEnd = sMsg.Length;
                    return sMsg.Substring(iStart, iEnd - iStart);
                }
                iPos = iIndex + 1;
            }
        }

        /// <summary>
        /// 取GSI消息中字段的值
        /// </summary>
        public static string GetGsiMsgFieldValue(string sMsg, string sFieldName)
        {
            return GetMsgFieldValue(sMsg, sFieldName);
        }

        /// <summary>
        /// 按名称取字段值
        /// </summary>
        public static object GetFieldValue(object obj, string sFieldName)
        {
            // GetField with only a name sees public fields only; private fields and properties
            // give null.
            FieldInfo fi = obj.GetType().GetField(sFieldName);
            if (fi == null) return null;
            return fi.GetValue(obj);
        }

        /// <summary>
        /// 按名称设置字段值,对象中没有该字段时不处理
        /// </summary>
        public static void SetFieldValue(object obj, string sFieldName, string sValue)
        {
            // An absent or non-public field is ignored silently.
            FieldInfo fi = obj.GetType().GetField(sFieldName);
            if (fi != null)
                SetFieldValue(obj, fi, sValue);
        }

        /// <summary>
        /// 按字段类型把字符串转换后赋值
        /// </summary>
        public static void SetFieldValue(object obj, FieldInfo fi, string sValue)
        {
            Type type = fi.FieldType;
            object objValue;
            // Dispatches on the declared field type. String and object take the text as is, and
            // the two message types parse it through their string constructors. Bool is true only
            // for an exact "1" or a trimmed, case-insensitive "true". Every other type goes
            // through Convert.ChangeType with the invariant culture, which throws for text that
            // does not parse, such as an empty string into an int field.
            if (type == typeof(string) || type == typeof(object))
                objValue = sValue;
            else if (type == typeof(ArrayListMsg))
                objValue = new ArrayListMsg(sValue);
            else if (type == typeof(HashtableMsg))
                objValue = new HashtableMsg(sValue);
            else if (type == typeof(bool))
                objValue = (sValue == "1" || sValue.Trim().ToLower() == "true");
            else
                objValue = Convert.ChangeType(sValue.Trim(), type, CultureInfo.InvariantCulture);
            fi.SetValue(obj, objValue);
        }

        /// <summary>
        /// 各行的值组成列表
        /// </summary>
        public static ArrayList getArrayList(HashtableMsg htm)
        {
            ArrayList al = new ArrayList();
            for (int i = 0; i < htm.Count; i++)
            {
                // htm[i] is one row as a Hashtable, and its values are appended in Hashtable
                // enumeration order, which need not match field order. All rows are flattened into
                // one list.
                foreach (DictionaryEntry de in htm[i])
                {
                    al.Add(de.Value.ToString());
                }
            }
            return al;
        }

        /// <summary>
        /// HashtableMsg转换为DataTable,列名为字段名
        /// </summary>
        public static DataTable HashtableMsgToDataTable(HashtableMsg htm)
        {
            DataTable dt = new DataTable();
            ArrayListMsg almFiled = htm.getFiledName();
            foreach (string sName in almFiled)
            {
                // Every column is string-typed and named after a field, in the order getFiledName
                // returns.
                dt.Columns.Add(sName, typeof(string));
            }
            for (int i = 0; i < htm.Count; i++)
            {
                Hashtable ht = htm[i];
                DataRow dr = dt.NewRow();
                foreach (string sName in almFiled)
                {
                    // A row lacking a field or holding null there gets an empty string.
                    dr[sName] = ht[sName] == null ? "" : ht[sName].ToString();
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        #endregion

        #region 配置文件

        /// <summary>
        /// Binds the Win32 GetPrivateProfileString under another name with a byte buffer, because
        /// the key list it returns is several zero-terminated strings and a StringBuilder result
        /// would end at the first terminator.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileKeys(string section, string key, string def, byte[] retVal, int size, string filePath);

        /// <summary>
        /// 读配置项
        /// </summary>
        public static string ReadIniValue(string sSection, string sKey, string sDefault, string sFileName)
        {
            StringBuilder temp = new StringBuilder(10240);
            IniFile.GetPrivateProfileString(sSection, sKey, sDefault, temp, 10240, sFileName);
            return temp.ToString();
        }

        /// <summary>
        /// 写配置项
        /// </summary>
        public static void WriteIniValue(string sSection, string sKey, string sValue, string sFileName)
        {
            IniFile.WritePrivateProfileString(sSection, sKey, sValue, sFileName);
        }

        /// <summary>
        /// 读某节下所有的键
        /// </summary>
        public static ArrayList ReadKeys(string sSection, string sFileName)
        {
            ArrayList al = new ArrayList();
            byte[] buffer = new byte[32768];
            // With a null key the call lists every key name in the section, each followed by a
            // zero byte, and iLen counts the bytes written before the final terminator. An absent
            // section or file yields the empty default and an empty list.
            int iLen = GetPrivateProfileKeys(sSection, null, "", buffer, buffer.Length, sFileName);
            int iStart = 0;
            for (int i = 0; i < iLen; i++)
            {
                // Each zero byte ends one name, and consecutive zeros add no empty entries.
                if (buffer[i] == 0)
                {
                    if (i > iStart)
                        al.Add(Encoding.Default.GetString(buffer, iStart, i - iStart));
                    iStart = i + 1;
                }
            }
            // Keeps a last name that has no terminator within iLen.
            if (iLen > iStart)
                al.Add(Encoding.Default.GetString(buffer, iStart, iLen - iStart));
            return al;
        }

        #endregion

        #region 文件

        /// <summary>
        /// 写文件
        /// </summary>
        public static void WriteToFile(string sFileName, string sContent, bool bAppend, bool bNewLine)
        {
            // bAppend false overwrites the file, and a missing file is created; bNewLine writes a
            // line terminator after the content.
            using (StreamWriter sw = new StreamWriter(sFileName, bAppend, Encoding.Default))
            {
                if (bNewLine)
                    sw.WriteLine(sContent);
                else
                    sw.Write(sContent);
            }
        }

        /// <summary>
        /// 删除程序目录下某目录中的文件
        /// </summary>
        public static void ClearPathFile(string sPath)
        {
            // sPath is appended to LOCAL_APP_PATH with no separator, so it must start with one, as
            // in "\\Temp". Only files directly in that directory are deleted; subdirectories and
            // the directory itself stay.
            string sDir = Global.LOCAL_APP_PATH + sPath;
            if (Directory.Exists(sDir))
            {
                foreach (string sFile in Directory.GetFiles(sDir))
                {
                    File.Delete(sFile);
                }
            }
        }

        /// <summary>
        /// 删除文件,为目录时删除其中所有的文件
        /// </summary>
        public static void DeleteFile(string sPath)
        {
            // For a directory, every file in it and in its subdirectories is deleted, but the
            // directories themselves remain. A plain file is deleted, and a path that is neither
            // is ignored.
            if (Directory.Exists(sPath))
            {
                foreach (string sFile in Directory.GetFiles(sPath, "*", SearchOption.AllDirectories))
                {
                    File.Delete(sFile);
                }
            }
            else if (File.Exists(sPath))
            {
                File.Delete(sPath);
            }
        }

        #endregion

        #region 加密

        /// <summary>
        /// MD5(十六进制大写)
        /// </summary>
        public static string MD5(string sValue)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                // The input is hashed as Encoding.Default bytes, so non-ASCII text can hash
                // differently where the default encoding differs. The 16 hash bytes become 32
                // upper-case hex characters.
                byte[] hash = md5.ComputeHash(Encoding.Default.GetBytes(sValue));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 16位MD5
        /// </summary>
        public static string ShortMD5(string sValue)
        {
            // Takes hex characters 8 through 23, the middle 16 of the 32-character digest.
            return MD5(sValue).Substring(8, 16);
        }

        #endregion

        #region 格式化

        /// <summary>
        /// yyyyMMdd转为yyyy-MM-dd,yyyyMMddHHmmss转为yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string FormatDateTime(string sValue)
        {
            if (sValue == null) return "";
            string s = sValue.Trim();
            // Only all-digit strings of exactly 8 or 14 characters are reshaped, and the digits
            // are not checked as a real date, so "12345678" becomes "1234-56-78". Anything else
            // comes back trimmed but otherwise unchanged.
            if (s.Length == 8 && IsNum(s))
                return s.Substring(0, 4) + "-" + s.Substring(4, 2) + "-" + s.Substring(6, 2);
            if (s.Length == 14 && IsNum(s))
                return s.Substring(0, 4) + "-" + s.Substring(4, 2) + "-" + s.Substring(6, 2) + " "
                    + s.Substring(8, 2) + ":" + s.Substring(10, 2) + ":" + s.Substring(12, 2);
            return s;
        }

        /// <summary>
        /// 日期时间只取日期部分
        /// </summary>
        public static string FormatDateTimeToDate(string sValue)
        {
            if (sValue == null) return "";
            string s = sValue.Trim();
            // An all-digit value of 8 or more characters keeps its first 8 as yyyyMMdd. Otherwise
            // the text before the first space is taken, which reduces "yyyy-MM-dd HH:mm:ss" to its
            // date; with no space the trimmed text is returned.
            if (s.Length >= 8 && IsNum(s))
                return FormatDateTime(s.Substring(0, 8));
            int iIndex = s.IndexOf(' ');
            if (iIndex > 0)
                return s.Substring(0, iIndex);
            return s;
        }

        /// <summary>
        /// yyyy-MM-dd转为yyyyMMdd
        /// </summary>
        public static string FormatDateToDate(string sValue)
        {
            if (sValue == null) return "";
            // Strips every '-' and '/', so "yyyy-MM-dd" and "yyyy/MM/dd" both become yyyyMMdd;
            // nothing is validated.
            return sValue.Trim().Replace("-", "").Replace("/", "");
        }

        /// <summary>
        /// HHmmss转为HH:mm:ss
        /// </summary>
        public static string FormatTime(string sValue)
        {
            if (sValue == null) return "";
            string s = sValue.Trim();
            // Only exactly six digits are reshaped; any other text comes back trimmed.
            if (s.Length == 6 && IsNum(s))
                return s.Substring(0, 2) + ":" + s.Substring(2, 2) + ":" + s.Substring(4, 2);
            return s;
        }

        /// <summary>
        /// yyyyMMdd转为日期
        /// </summary>
        public static DateTime ConvertToDateTime(string sValue)
        {
            // ParseExact throws FormatException unless the trimmed text is a valid yyyyMMdd date.
            return DateTime.ParseExact(sValue.Trim(), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// 1:是 0:否
        /// </summary>
        public static string FormatYesNo(string sValue)
        {
            // Any other value, including null, passes through unchanged.
            if (sValue == "1") return "是";
            if (sValue == "0") return "否";
            return sValue;
        }

        private static string FormatNumber(string sValue, string sFormat)
        {
            double dValue;
            // Parses with the invariant culture, allowing sign, decimal point, exponent and
            // thousands commas. Text that fails, and null, is returned exactly as given.
            if (sValue != null && double.TryParse(sValue.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dValue))
                return dValue.ToString(sFormat, CultureInfo.InvariantCulture);
            return sValue;
        }

        /// <summary>
        /// 金额,千分位两位小数
        /// </summary>
        public static string FormatFund(string sValue)
        {
            // "1234567.891" becomes "1,234,567.89", while "abc" stays "abc".
            return FormatNumber(sValue, "#,##0.00");
        }

        /// <summary>
        /// 两位小数
        /// </summary>
        public static string FormatDecimal(string sValue)
        {
            return FormatNumber(sValue, "0.00");
        }

        /// <summary>
        /// 重量,指定位数小数
        /// </summary>
        public static string FormatWeight(string sValue, int iDigits)
        {
            // The format is "F" plus the digit count, so FormatWeight("2.5", 3) gives "2.500".
            return FormatNumber(sValue, "F" + iDigits);
        }

        /// <summary>
        /// 重量,四位小数
        /// </summary>
        public static string FormatWeightFour(string sValue)
        {
            return FormatWeight(sValue, 4);
        }

        /// <summary>
        /// 金额大写
        /// </summary>
        public static string GetCapitalization(string sValue)
        {
            decimal dValue;
            // Null or unparsable input gives "". NumberStyles.Number accepts a sign, thousands
            // commas and a decimal point.
            if (sValue == null || !decimal.TryParse(sValue.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out dValue))
                return "";
            string[] arrNum = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
            string[] arrUnit = { "", "拾", "佰", "仟" };
            string[] arrSection = { "", "万", "亿", "万亿" };

            string sSign = "";
            // A negative amount is converted as its absolute value with 负 put in front.
            if (dValue < 0)
            {
                sSign = "负";
                dValue = -dValue;
            }
            // Rounds to cents half away from zero before splitting, so 0.125 becomes 0.13. The
            // integer part, jiao and fen are then written separately.
            dValue = Math.Round(dValue, 2, MidpointRounding.AwayFromZero);
            long lInteger = (long)Math.Floor(dValue);
            int iFen = (int)Math.Round((dValue - lInteger) * 100);
            int iJiao = iFen / 10;
            iFen = iFen % 10;

            StringBuilder sb = new StringBuilder();
            if (lInteger > 0)
            {
                string sInteger = lInteger.ToString(CultureInfo.InvariantCulture);
                bool bZero = false;
                int iLen = sInteger.Length;
                for (int i = 0; i < iLen; i++)
                {
                    // iPos is the digit's place counted from the right. iPos % 4 picks the unit
                    // inside a four-digit group, and iPos / 4 picks the group name added at each
                    // group boundary.
                    int iPos = iLen - 1 - i;
                    int iDigit = sInteger[i] - '0';
                    // A run of zeros is only remembered in bZero and written as a single 零 when a
                    // non-zero digit follows, so trailing zeros in a group add nothing.
                    if (iDigit == 0)
                    {
                        bZero = true;
                    }
                    else
                    {
                        if (bZero) sb.Append(arrNum[0]);
                        bZero = false;
                        sb.Append(arrNum[iDigit]).Append(arrUnit[iPos % 4]);
                    }
                    if (iPos % 4 == 0 && iPos > 0)
                    {
                        // At a group boundary the group name is added only if the up-to-four
                        // digits ending here hold a non-zero digit. For 100005, the 1 gives 壹拾,
                        // the 0 closing the 万 group sees "10" and adds 万, the next three zeros set
                        // bZero, and the 5 adds 零伍, giving 壹拾万零伍元整.
                        int iSectionStart = Math.Max(0, i - 3);
                        if (sInteger.Substring(iSectionStart, i - iSectionStart + 1).Trim('0').Length > 0)
                            sb.Append(arrSection[iPos / 4]);
                    }
                }
                sb.Append("元");
            }
            // With no jiao or fen the text ends in 整, and a zero integer part first adds 零元, so 0
            // becomes 零元整.
            if (iJiao == 0 && iFen == 0)
            {
                if (lInteger == 0) sb.Append("零元");
                sb.Append("整");
            }
            else
            {
                // A zero jiao between a non-zero integer and a fen is written as 零, so 12.05 gives
                // 壹拾贰元零伍分, while 0.5 gives just 伍角.
                if (iJiao > 0)
                    sb.Append(arrNum[iJiao]).Append("角");
                else if (lInteger > 0)
                    sb.Append(arrNum[0]);
                if (iFen > 0)
                    sb.Append(arrNum[iFen]).Append("分");
            }
            return sSign + sb.ToString();
        }

        #endregion

        #region 校验

        /// <summary>
        /// 是否全为数字
        /// </summary>
        public static bool IsNum(string sValue)
        {
            // Only ASCII '0' to '9' count; null, empty, signs, points and full-width digits all
            // give false.
            if (sValue == null || sValue.Length == 0) return false;
            foreach (char c in sValue)
            {
                if (c < '0' || c > '9') return false;
            }
            return true;
        }

        /// <summary>
        /// 是否为数值
        /// </summary>
        public static bool IsNumeric(string sValue)
        {
            double dValue;
            // NumberStyles.Float allows a sign, decimal point, exponent and surrounding white
            // space but no thousands commas, so "1e3" is true and "1,000" is false. Null gives
            // false.
            return double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue);
        }

        /// <summary>
        /// 是否为整数
        /// </summary>
        public static bool CheckStringIsInteger(string sValue)
        {
            // Same rule as IsNum, so a signed value such as "-5" is not accepted.
            return IsNum(sValue);
        }

        /// <summary>
        /// 是否只有数字或字母
        /// </summary>
        public static bool IsNumberOrLetter(string sValue)
        {
            // The * quantifier lets an empty string match; only ASCII letters and digits pass.
            return Regex.IsMatch(sValue, "^[0-9A-Za-z]*$");
        }

        /// <summary>
        /// 含有非数字字符时提示并返回true
        /// </summary>
        public static bool checkInputChar(string sValue)
        {
            // Returns true when the input is bad, the opposite sense of the other checks, after
            // showing the message; an empty string triggers it too.
            if (!IsNum(sValue))
            {
                ShowInfoMsg("只能输入数字！");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否含有全角字符
        /// </summary>
        public static bool IsExistSBC(string sValue)
        {
            foreach (char c in sValue)
            {
                // U+3000 is the ideographic space, and U+FF01 to U+FF5E are the full-width forms
                // of printable ASCII, so full-width letters, digits and punctuation are all
                // caught.
                if (c == '\u3000' || (c >= '\uFF01' && c <= '\uFF5E')) return true;
            }
            return false;
        }

        /// <summary>
        /// 电子邮箱格式
        /// </summary>
        public static bool IsEmail(string sValue)
        {
            return Regex.IsMatch(sValue, @"^[\w\-\.]+@[\w\-]+(\.[\w\-]+)+$");
        }

        /// <summary>
        /// 电子邮箱格式
        /// </summary>
        public static bool CheckEmail(string sValue)
        {
            return IsEmail(sValue);
        }

        /// <summary>
        /// 号码校验 "1":电话号码 "3":邮政编码
        /// </summary>
        public static bool CheckTelephone(string sValue, string sType)
        {
            // Type "3" demands digits only. Every other type, not just "1", uses a non-empty
            // pattern of digits, '-', parentheses, '+' and spaces.
            if (sType == "3")
                return IsNum(sValue);
            return Regex.IsMatch(sValue, @"^[0-9\-\(\)\+ ]+$");
        }

        /// <summary>
        /// 身份证号码校验(15位或18位)
        /// </summary>
        public static bool CheckIDCard_CHS(string sValue)
        {
            // A 15-character number must be all digits with a valid date in characters 6 to 11,
            // read as 19yyMMdd; it has no check character.
            if (sValue.Length == 15)
            {
                if (!IsNum(sValue)) return false;
                DateTime dt;
                return DateTime.TryParseExact("19" + sValue.Substring(6, 6), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt);
            }
            if (sValue.Length == 18)
            {
                if (!IsNum(sValue.Substring(0, 17))) return false;
                DateTime dt;
                if (!DateTime.TryParseExact(sValue.Substring(6, 8), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out dt))
                    return false;
                // Each of the first 17 digits is multiplied by its weight, and the sum mod 11
                // indexes sCheck. The last character, upper-cased so 'x' matches, must equal that
                // entry; a remainder of 2, for example, requires 'X'.
                int[] arrWeight = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                string sCheck = "10X98765432";
                int iSum = 0;
                for (int i = 0; i < 17; i++)
                {
                    iSum += (sValue[i] - '0') * arrWeight[i];
                }
                return char.ToUpper(sValue[17]) == sCheck[iSum % 11];
            }
            // Any length other than 15 or 18 is rejected.
            return false;
        }

        /// <summary>
        /// 是否为连续的数字(递增或递减)
        /// </summary>
        public static bool PwdIsContinue(string sValue)
        {
            // Needs at least two characters, all digits. A string is continuous when every step is
            // +1, as in 1234, or every step is -1, as in 4321; there is no wrap-around, so 8901 is
            // not continuous.
            if (sValue == null || sValue.Length < 2 || !IsNum(sValue)) return false;
            bool bUp = true;
            bool bDown = true;
            for (int i = 1; i < sValue.Length; i++)
            {
                if (sValue[i] - sValue[i - 1] != 1) bUp = false;
                if (sValue[i - 1] - sValue[i] != 1) bDown = false;
            }
            return bUp || bDown;
        }

        /// <summary>
        /// 密码强度 1:弱 2:中 3:强 4:含非数字
        /// </summary>
        public static int checkPwdStrength(string sValue)
        {
            // Any non-digit returns 4 before counting. Otherwise two or fewer distinct digits, or
            // a continuous run, gives 1, three or four gives 2, and five or more gives 3. "112233"
            // gives 2, and an empty string gives 1.
            if (sValue.Length > 0 && !IsNum(sValue)) return 4;
            ArrayList alDistinct = new ArrayList();
            foreach (char c in sValue)
            {
                if (!alDistinct.Contains(c)) alDistinct.Add(c);
            }
            if (alDistinct.Count <= 2 || PwdIsContinue(sValue)) return 1;
            if (alDistinct.Count <= 4) return 2;
            return 3;
        }

        /// <summary>
        /// 检查新密码,不符合时提示
        /// </summary>
        public static bool CheckPassWord(string sValue)
        {
            // IsNum runs first and also rejects an empty string, which keeps the sValue[0] below
            // in range.
            if (!IsNum(sValue))
            {
                ShowInfoMsg("密码只能输入数字!");
                return false;
            }
            // Trimming every copy of the first character leaves nothing only when all characters
            // equal it, as in "666666".
            if (sValue.Trim(sValue[0]).Length == 0)
            {
                ShowInfoMsg("密码不能是相同的数字！");
                return false;
            }
            if (PwdIsContinue(sValue))
            {
                ShowInfoMsg("密码不能是连续的数字！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 去掉报文保留的分隔字符及首尾空格
        /// </summary>
        public static string StrReplace(string sValue)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in sValue)
            {
                // Drops the segment separator that GetMsgFieldValue splits on and every character
                // in Constant.SEPARATOR_RECORD, then trims.
                if (c == Constant.SEPARATOR_SEGMENT || Array.IndexOf(Constant.SEPARATOR_RECORD, c) >= 0)
                    continue;
                sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        #endregion

        #region 控件

        private static object GetControlProperty(Control ctrl, string sName)
        {
            // Returns null when the control's type has no public property of that name, so custom
            // properties such as IsNull or TagLabel are read only where they exist.
            PropertyInfo pi = ctrl.GetType().GetProperty(sName);
            if (pi == null) return null;
            return pi.GetValue(ctrl, null);
        }

        private static ArrayList GetChildControls(Control ctrlParent)
        {
            ArrayList al = new ArrayList();
            foreach (Control ctrl in ctrlParent.Controls)
            {
                al.Add(ctrl);
            }
            // Sorting by TabIndex makes CheckNull report the first empty field in tab order.
            // ArrayList.Sort is not stable, so controls with equal TabIndex may come in any order.
            al.Sort(new TabIndexComparer());
            return al;
        }

        private class TabIndexComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((Control)x).TabIndex.CompareTo(((Control)y).TabIndex);
            }
        }

        /// <summary>
        /// 控件的值:下拉框取选中项的值,日期取yyyyMMdd,其它取文本
        /// </summary>
        private static string GetControlValue(Control ctrl)
        {
            // Checked in this order: date pickers give yyyyMMdd, check boxes "1" or "0", any
            // control with a non-null SelectedItemValue gives that value, and everything else
            // gives its trimmed Text.
            if (ctrl is DateTimePicker)
                return ((DateTimePicker)ctrl).Value.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            if (ctrl is CheckBox)
                return ((CheckBox)ctrl).Checked ? "1" : "0";
            object objValue = GetControlProperty(ctrl, "SelectedItemValue");
            if (objValue != null)
                return objValue.ToString();
            return ctrl.Text.Trim();
        }

        private static void SetControlValue(Control ctrl, string sValue)
        {
            if (ctrl is DateTimePicker)
            {
                // A picker is set only from exactly eight digits; other text leaves its value
                // unchanged.
                if (sValue.Length == 8 && IsNum(sValue))
                    ((DateTimePicker)ctrl).Value = ConvertToDateTime(sValue);
                return;
            }
            if (ctrl is CheckBox)
            {
                ((CheckBox)ctrl).Checked = sValue == "1";
                return;
            }
            // SelectedItemValue is used only when it is writable; otherwise the text is set.
            PropertyInfo pi = ctrl.GetType().GetProperty("SelectedItemValue");
            if (pi != null && pi.CanWrite)
            {
                pi.SetValue(ctrl, sValue, null);
                return;
            }
            ctrl.Text = sValue;
        }

        /// <summary>
        /// 把容器内Tag为字段名的控件的值赋给消息
        /// </summary>
        public static void BindControlToMsg(Control ctrlParent, object msg)
        {
            foreach (Control ctrl in ctrlParent.Controls)
            {
                string sTag = ctrl.Tag as string;
                // Only a string Tag naming a public field of msg binds a control, and such a
                // control's own children are not visited. Any other control with children is
                // searched recursively.
                FieldInfo fi = sTag == null ? null : msg.GetType().GetField(sTag);
                if (fi != null)
                {
                    string sValue = GetControlValue(ctrl);
                    // Empty values go only into string fields, so other fields keep their values
                    // and SetFieldValue never converts an empty string to a number.
                    if (fi.FieldType == typeof(string) || sValue.Length > 0)
                        SetFieldValue(msg, fi, sValue);
                }
                else if (ctrl.Controls.Count > 0)
                {
                    BindControlToMsg(ctrl, msg);
                }
            }
        }

        /// <summary>
        /// 把消息的字段值显示到容器内Tag为字段名的控件
        /// </summary>
        public static void BindMsgToControl(object msg, Control ctrlParent)
        {
            foreach (Control ctrl in ctrlParent.Controls)
            {
                string sTag = ctrl.Tag as string;
                FieldInfo fi = sTag == null ? null : msg.GetType().GetField(sTag);
                if (fi != null)
                {
                    object objValue = fi.GetValue(msg);
                    // A null field shows as an empty string; other values pass through ToString,
                    // so numbers follow the current culture's format.
                    SetControlValue(ctrl, objValue == null ? "" : objValue.ToString());
                }
                else if (ctrl.Controls.Count > 0)
                {
                    BindMsgToControl(msg, ctrl);
                }
            }
        }

        /// <summary>
        /// 检查必填项(IsNull为true的控件),返回第一个为空的提示,都不为空时返回null
        /// </summary>
        public static string CheckNull(Control ctrlParent)
        {
            foreach (Control ctrl in GetChildControls(ctrlParent))
            {
                object objIsNull = GetControlProperty(ctrl, "IsNull");
                // A control counts as required only if it has a bool IsNull property set to true.
                // Emptiness uses GetControlValue, so a check box ("0" or "1") is never empty.
                if (objIsNull is bool && (bool)objIsNull && GetControlValue(ctrl).Length == 0)
                {
                    object objLabel = GetControlProperty(ctrl, "TagLabel");
                    // Without a TagLabel property the message starts with an empty label.
                    return (objLabel == null ? "" : objLabel.ToString()) + "不能为空！";
                }
                // Unlike the binding methods, this descends into every container, depth first in
                // tab order, and stops at the first empty required control; null means all are
                // filled.
                if (ctrl.Controls.Count > 0)
                {
                    string sResult = CheckNull(ctrl);
                    if (sResult != null) return sResult;
                }
            }
            return null;
        }

        /// <summary>
        /// 清空容器内指定类型控件的文本
        /// </summary>
        public static void ClearControlsText(Control ctrlParent, Type type, string sText)
        {
            foreach (Control ctrl in ctrlParent.Controls)
            {
                // Matches the exact runtime type, not subclasses, and does not visit children of a
                // matching control.
                if (ctrl.GetType() == type)
                    ctrl.Text = sText;
                else if (ctrl.Controls.Count > 0)
                    ClearControlsText(ctrl, type, sText);
            }
        }

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        public static void SetControlsEnabled(Control ctrl, bool bEnabled)
        {
            ctrl.Enabled = bEnabled;
            // Text boxes also become read-only when disabled and editable when enabled.
            if (ctrl is TextBoxBase)
                ((TextBoxBase)ctrl).ReadOnly = !bEnabled;
        }

        /// <summary>
        /// 控件左下角的屏幕坐标
        /// </summary>
        public static void GetLocation(Control ctrl, ref Point pt)
        {
            // For a child control, the parent converts its client-relative Location to screen
            // coordinates. A control without a parent, such as a form, already has Location in
            // screen coordinates.
            if (ctrl.Parent != null)
                pt = ctrl.Parent.PointToScreen(ctrl.Location);
            else
                pt = ctrl.Location;
            // Adding the height moves the point from the top-left to the bottom-left corner.
            pt.Y += ctrl.Height;
        }

        /// <summary>
        /// Puts a cell in the row in place of the column's cell. Mono's cell indexer inserts the
        /// new cell before the old one instead of replacing it, so the old one is taken out there.
        /// A cell of the same kind (the clicked add button) stays and takes the new value, as Mono
        /// keeps the clicked cell itself as the current and hovered one.
        /// </summary>
        public static void ReplaceCell(DataGridViewRow row, string column, DataGridViewCell cell)
        {
            // For the same cell type only the value is copied, and the existing cell object stays
            // in the row.
            if (row.Cells[column].GetType() == cell.GetType())
            {
                row.Cells[column].Value = cell.Value;
                return;
            }
            row.Cells[column] = cell;
            // After an inserting assignment the row has one cell more than the grid has columns,
            // and the old cell sits just after the new one. With 5 columns and a cell set in
            // column 2, the row holds 6 cells and index 3 is removed. Where the indexer replaces,
            // the counts match and nothing is removed.
            if (row.Cells.Count > row.DataGridView.ColumnCount)
                row.Cells.RemoveAt(cell.ColumnIndex + 1);
        }

        #endregion

        #region 网络

        /// <summary>
        /// 本机IPv4地址
        /// </summary>
        public static string GetLocalIPv4Address()
        {
            // Returns the first IPv4 address the resolver lists for this host name and skips IPv6
            // entries; "" means none was found.
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip.ToString();
            }
            return "";
        }

        #endregion
    }
}
