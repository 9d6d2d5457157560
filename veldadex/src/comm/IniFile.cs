/*
 * Reads and writes settings in INI files through the kernel32 private-profile calls, with
 * Config.ini under Global.LOCAL_APP_PATH as the default file and APP as the default section. When
 * Global.NEED_ENCRYPT_CFG is set, non-blank values pass through EncryptCfg on write and DecryptCfg
 * on read, so a file must be read with the same setting it was written with. Typed helpers convert
 * colors, fonts, ints and ArrayListMsg values to and from text on top of the string calls, and
 * IniReadExchCodeList fills the Global code lists from ExchCode.ini.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;
using System.Drawing;
using System.Data.Common;
using System.Data;
using Microsoft.Win32;
namespace veldadex.comm
{
    public class IniFile
    {
        public static string KEY_DEFAULT = "<TRIPLE_DES_KEY_24BYTES>";
        public static string IV_DEFAULT = "09876543";


        /// <summary>
        /// Callers below ignore both return values; a missing key reads back as the empty default
        /// they pass in.
        /// </summary>
        [DllImport("kernel32")]
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        // 写入配置
        public static void IniWriteValue(string path, string Section, string Key, string Value)
        {
            // A value that is blank after trimming is written as an empty string rather than
            // encrypted, so reads can tell an unset key from ciphertext; without encryption the
            // value is written untrimmed.
            if (Global.NEED_ENCRYPT_CFG)
                WritePrivateProfileString(Section, Key, Value.Trim() == string.Empty ? "" : EncryptCfg(Value), path);
            else
                WritePrivateProfileString(Section, Key, Value, path);
        }

        // 写入配置
        public static void IniWriteValue(string Section, string Key, string Value)
        {
            // Every write through this overload targets Config.ini in the application folder.
            string path = Global.LOCAL_APP_PATH + @"\Config.ini";

            // cust_code follows its own rule: it is encrypted only when NEED_ENCRYPT_CFG is off
            // and is not written at all when it is on, matching the cust_code rule in the read
            // overload below.
            if (Key == "cust_code")
            {
                if (!Global.NEED_ENCRYPT_CFG)
                    WritePrivateProfileString(Section, Key, Value.Trim() == string.Empty ? "" : EncryptCfg(Value), path);

            }
            else
            {
                if (Global.NEED_ENCRYPT_CFG)
                    WritePrivateProfileString(Section, Key, Value.Trim() == string.Empty ? "" : EncryptCfg(Value), path);
                else
                    WritePrivateProfileString(Section, Key, Value, path);
            }
        }

        /// <summary>
        /// Shorthand for section APP in Config.ini.
        /// </summary>
        public static void IniWriteValue(string Key, string Value)
        {
            IniWriteValue("APP", Key, Value);
        }

        // 读取配置
        public static string IniReadValue(string path, string Section, string Key)
        {
            // GetPrivateProfileString copies at most 999 characters plus the terminator into this
            // buffer, so a longer stored value comes back cut short, which also leaves its Base64
            // text incomplete.
            StringBuilder temp = new StringBuilder(1000);
            int i = GetPrivateProfileString(Section, Key, "", temp, 1000, path);
            string res = temp.ToString().Trim();
            // Decryption runs on any non-empty text, so a plain value in a file read with
            // encryption on makes Convert.FromBase64String throw.
            if (Global.NEED_ENCRYPT_CFG)
                return res == string.Empty ? "" : DecryptCfg(res);
            else
                return res;
        }

        // 读取配置
        public static string IniReadValue(string Section, string Key)
        {
            string path = Global.LOCAL_APP_PATH + @"\Config.ini";
            StringBuilder temp = new StringBuilder(1000);
            int i = GetPrivateProfileString(Section, Key, "", temp, 1000, path);
            string res = temp.ToString().Trim();

            // A cust_code of exactly ; skips the special rule and takes the general path below;
            // any other cust_code is decrypted only when encryption is off and reads as empty when
            // it is on.
            if (Key == "cust_code" && res != ";")
            {
                if (!Global.NEED_ENCRYPT_CFG)
                    return res == string.Empty ? "" : DecryptCfg(res);
                else
                    return "";
            }
            else
            {
                if (Global.NEED_ENCRYPT_CFG)
                    return res == string.Empty ? "" : DecryptCfg(res);
                else
                    return res;
            }

        }

        // 读取配置
        private static string IniReadValue(string key)
        {
            // Private, so outside callers use the section overloads or the typed helpers.
            return IniReadValue("APP", key);
        }

        //按颜色写配置
        public static void writeConfigByColor(string key, Color color)
        {
            // Stored as the signed ARGB integer; for example opaque red, 0xFFFF0000, becomes
            // -65536.
            IniWriteValue(key, color.ToArgb().ToString());
        }

        //按字体写配置
        public static void writeConfigByFont(string key, Font font)
        {
            String sFontFamily = font.FontFamily.Name;
            // Size and style go through ToString, so the stored text depends on the current
            // culture, and float.Parse in readConifgByFont reads it under whatever culture is in
            // effect then.
            String sFontSize = font.Size.ToString();
            String sFontStyle = font.Style.ToString();

            ArrayListMsg almValue = new ArrayListMsg();
            almValue.Add(sFontFamily);
            almValue.Add(sFontSize);
            almValue.Add(sFontStyle);

            IniWriteValue(key, almValue.ToString());
        }

        //按颜色读配置
        public static Color readConifgByColor(string key)
        {
            String sColorArgb = IniReadValue(key);
            // An empty entry falls back to Control.DefaultBackColor; non-numeric text makes
            // Convert.ToInt32 throw.
            if (sColorArgb.Trim().Length > 0)
            {
                return Color.FromArgb(Convert.ToInt32(sColorArgb));
            }
            else return Control.DefaultBackColor;

        }

        //按字体读配置
        public static Font readConifgByFont(string key)
        {
            String sFontValue = "";
            String sFontFamily = "";
            String sFontSize = "";
            String sFontStyle = "";

            ArrayListMsg almValue = new ArrayListMsg();

            // Reads section APP through the public overload, the same place writeConfigByFont
            // writes to.
            sFontValue = IniReadValue("APP", key);
            if (sFontValue.Trim().Length > 0)
            {
                almValue = new ArrayListMsg(sFontValue);
                // Elements 0 to 2 are read in the order writeConfigByFont added them.
                sFontFamily = almValue[0] as String;
                sFontSize = almValue[1] as String;
                sFontStyle = almValue[2] as String;

                return new Font(new FontFamily(sFontFamily), float.Parse(sFontSize));
            }
            else return Control.DefaultFont;
        }

        //按ArrayListMsg写配置
        public static void writeConfigByArrayListMsg(string key, ArrayListMsg almValue)
        {
            IniWriteValue(key, almValue.ToString());
        }

        //按ArrayListMsg读配置
        public static ArrayListMsg readConfigByArrayListMsg(string key)
        {
            String ssAlm = IniReadValue(key);
            // A missing entry yields an empty list rather than null.
            if (ssAlm != null && ssAlm.Length > 0)
                return new ArrayListMsg(ssAlm);
            else return new ArrayListMsg();
        }
        //按String写配置
        public static void writeConfigByString(string key, String value)
        {
            IniWriteValue(key, value);
        }

        //按String读配置
        public static String readConfigByString(string key)
        {
            return IniReadValue(key);
        }

        //按Int写配置
        public static void writeConfigByInt(string key, int value)
        {
            IniWriteValue(key, value.ToString());
        }

        //按Int读配置
        public static int readConfigByInt(string key)
        {
            String sValue = IniReadValue(key);
            // A missing entry reads as 0; non-numeric text makes int.Parse throw.
            if (sValue != null && sValue.Length > 0)
                return int.Parse(sValue);
            else
                return 0;
        }
        //登陆时写的相关配置
        public static void WriteLoginInfo(string key, string value)
        {
            // Writes go to section LOGIN of Config.ini, with the same encryption rule as other
            // keys.
            IniWriteValue("LOGIN", key, value);
        }
        //读取登陆的相关配置
        public static string IniReadLogin(string key)
        {
            return IniReadValue("LOGIN", key);
        }
        //读取安全的相关配置
        public static string IniReadSecurity(string key)
        {
            return IniReadValue("SECURITY", key);
        }
        //读取证书的相关信息
        public static string IniReadCertInfo(string key)
        {
            return IniReadValue("CERTINFO", key);
        }

        public static string IniReadUpServer(string key)
        {
            return IniReadValue("SYSTEMUPDATE", key);
        }

        //写登录相关信息
        public static void IniWriteLogin(string Key, string Value)
        {
            IniWriteValue("LOGIN", Key, Value);
        }

        //根据错误码读取错误描述
        public static string ReadErrorDesc(string error_code)
        {
            // Error texts come from ErrorCode.ini section Error, keyed by the code; the encryption
            // setting applies to this file too, and any exception, such as text that cannot be
            // decrypted, becomes an empty description.
            string value = string.Empty;
            try
            {
                value = IniReadValue(Global.LOCAL_APP_PATH + @"\ErrorCode.ini", "Error", error_code);
            }
            catch
            {
                value = string.Empty;
            }
            return value;
        }

        private static string EncryptCfg(string value)
        {
            // Text becomes bytes with Encoding.Default, goes with the key and IV bytes to
            // TripleDes.encrypt, and the result is stored as Base64 so the INI file holds only
            // printable characters.
            byte[] orgValue = Encoding.Default.GetBytes(value);
            byte[] encValue = TripleDes.encrypt(Encoding.Default.GetBytes(IniFile.KEY_DEFAULT), Encoding.Default.GetBytes(IniFile.IV_DEFAULT), orgValue);
            return Convert.ToBase64String(encValue);
        }

        private static string DecryptCfg(string value)
        {
            // Reverses EncryptCfg: Base64 decode, TripleDes.decrypt with the same key and IV, then
            // Encoding.Default text; both sides must share the same Encoding.Default for non-ASCII
            // values to round-trip.
            byte[] orgValue = Convert.FromBase64String(value);
            byte[] encValue = TripleDes.decrypt(Encoding.Default.GetBytes(IniFile.KEY_DEFAULT), Encoding.Default.GetBytes(IniFile.IV_DEFAULT), orgValue);
            return Encoding.Default.GetString(encValue);
        }

        /// <summary>
        /// 读取交易所代码配置
        /// </summary>
        public static string IniReadExchCodeValue(string Section, string Key)
        {
            string path = Global.LOCAL_APP_PATH + @"\ExchCode.ini";
            // Uses a 3000-character buffer, larger than the Config.ini reads, as a whole
            // comma-separated code list sits in one value.
            StringBuilder temp = new StringBuilder(3000);
            int i = GetPrivateProfileString(Section, Key, "", temp, 3000, path);
            string res = temp.ToString().Trim();
            if (Global.NEED_ENCRYPT_CFG)
                return res == string.Empty ? "" : DecryptCfg(res);
            else
                return res;
        }

        /// <summary>
        /// 读取各服务器的交易所代码列表
        /// </summary>
        public static void IniReadExchCodeList()
        {
            // Each of the nine server sections is handled the same way: clear the Global list,
            // read countN, then split exchcodeN on commas and add every piece. For example
            // exchcode1 = A,B adds A and B, while an empty value adds one empty string.
            Global.almSearchCodeList.Clear();
            string returnStr = "";
            char delimStr = ',';
            // An empty or non-numeric countN makes Convert.ToInt32 throw, leaving this list
            // cleared and the later lists untouched.
            int count = System.Convert.ToInt32(IniReadExchCodeValue("SearchServer", "count1"));
            string[] additionList = new string[count];
            returnStr = IniReadExchCodeValue("SearchServer", "exchcode1");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almSearchCodeList.Add(additionList[i].ToString());
            }

            Global.almTradeCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("TradeServer", "count2"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("TradeServer", "exchcode2");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almTradeCodeList.Add(additionList[i].ToString());
            }

            Global.almPimCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("PimServer", "count3"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("PimServer", "exchcode3");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almPimCodeList.Add(additionList[i].ToString());
            }

            Global.almAccountCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("AccountServer", "count4"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("AccountServer", "exchcode4");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almAccountCodeList.Add(additionList[i].ToString());
            }

            Global.almProductCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("ProductServer", "count5"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("ProductServer", "exchcode5");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almProductCodeList.Add(additionList[i].ToString());
            }

            Global.almClrCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("LiquServer", "count6"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("LiquServer", "exchcode6");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almClrCodeList.Add(additionList[i].ToString());
            }

            Global.almRptCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("RptServer", "count7"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("RptServer", "exchcode7");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almRptCodeList.Add(additionList[i].ToString());
            }

            Global.almFileCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("FileServer", "count8"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("FileServer", "exchcode8");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almFileCodeList.Add(additionList[i].ToString());
            }

            Global.almRiskCodeList.Clear();
            returnStr = "";
            count = 0;
            count = System.Convert.ToInt32(IniReadExchCodeValue("RiskServer", "count9"));
            additionList = new string[count];
            returnStr = IniReadExchCodeValue("RiskServer", "exchcode9");
            additionList = returnStr.Split(delimStr);
            for (int i = 0; i < additionList.Length; ++i)
            {
                Global.almRiskCodeList.Add(additionList[i].ToString());
            }

        }
    }
}
