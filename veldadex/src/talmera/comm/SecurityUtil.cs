/*
 * Encodes a plain string with two native calls from desapi.dll: getpinblock first builds a block
 * from a fixed 16-character string and the input, then softendesc processes that block with a
 * fixed key, and its output is returned. Any exception on the way is logged through CommUtil and
 * rethrown.
 */
using System;
using System.Text;
using veldadex.comm;
using veldadex.security;
using System.Runtime.InteropServices;
namespace veldadex.talmera.comm
{
    public class SecurityUtil : ISecurity
    {
        /// <summary>
        /// Native entry points that write their result into the StringBuilder passed last; the
        /// caller then reads it with ToString.
        /// </summary>
        [DllImport("desapi.dll", EntryPoint = "softendesc")]
        public static extern int softendesc(string mkey, string pin, StringBuilder outpin);

        [DllImport("desapi.dll", EntryPoint = "getpinblock")]
        public static extern void getpinblock(string zh, string pin, StringBuilder pinblock);

        #region ISecurity 成员

        public string Encrypt(string sSrc)
        {
            // Forwards with "0" as the second argument.
            return Encrypt(sSrc, "0");
        }

        public string Encrypt(string sSrc, string bSign)
        {
            try
            {
                StringBuilder zh = new StringBuilder();
                getpinblock("0000000000000000", sSrc, zh);
                StringBuilder outpin = new StringBuilder();
                softendesc("<DES_MASTER_KEY>", zh.ToString(), outpin);
                return outpin.ToString();
            }
            catch (Exception exp)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(exp));
                throw exp;
            }
        }

        public string Decrypt(string sSrc)
        {
            return Decrypt(sSrc, "0");
        }

        public string Decrypt(string sSrc, string bSign)
        {
            return string.Empty;
        }

        public string signData(string sMsg)
        {
            return string.Empty;
        }

        public string getCN()
        {
            return string.Empty;
        }

        #endregion
    }
}
