/*
 * Encrypts a string with the public key of a certificate file in the cert folder under the
 * application's startup directory, returning hex. The key is exported to XML and loaded into a new
 * provider before encrypting.
 */
using System;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace veldadex.security
{
    /// <summary>
    /// 添加rsa加密功能
    /// </summary>
    public class RSA
    {
        private string serverPath = Application.StartupPath + "\\cert\\ncpsC00000000C01.crt";


        public String RsaEncode(String strPwd) {
            //取得公匙
            RSACryptoServiceProvider rsa3 = new RSACryptoServiceProvider();
            X509Certificate2 xc = new X509Certificate2(serverPath);
            String publicKey = xc.PublicKey.Key.ToXmlString(false);
            rsa3.FromXmlString(publicKey);
            // On .NET Framework, Encoding.Default is the machine's ANSI code page, so the same
            // text can give different bytes on other locales.
            byte[] clearbytes = Encoding.Default.GetBytes(strPwd);
            // False selects PKCS#1 v1.5 padding, which limits input to key bytes minus 11, for
            // example 117 bytes with a 1024-bit key.
            byte[] encrypted = rsa3.Encrypt(clearbytes, false);
            return StrUtil.ToHexString(encrypted);
        }

        public String RsaDecode(String strPwd)
        {
            return "";
        }

    }
}
