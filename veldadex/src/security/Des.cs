/*
 * Encrypts and decrypts bytes and strings with DES, using the key given to the constructor as both
 * key and initialization vector. The string overloads wrap the byte overloads: text becomes bytes
 * through CommUtil, and the ciphertext becomes hex through StrUtil; decryption runs the reverse
 * path. All instances share one static provider, but each call builds its own transform from the
 * instance key.
 */
using System.IO;
using System.Security.Cryptography;
using veldadex.comm;

namespace veldadex.security
{
    public class Des
    {
        #region 静态属性
        /// <summary>
        /// DESCryptoServiceProvider实例
        /// </summary>
        static DESCryptoServiceProvider desProvier = new DESCryptoServiceProvider();
        #endregion
        #region 成员属性
        /// <summary>
        /// DES密钥
        /// </summary>
        private byte[] desKey;

        /// <summary>
        /// DES乱序
        /// </summary>
        private byte[] desIV;
        #endregion

        #region 构造函数
        public Des(string desKey)
        {
            // DES needs an 8-byte key, so the converted string must yield exactly 8 bytes, or
            // creating the transform fails.
            this.desKey = CommUtil.ConvertBytes(desKey);
            // The IV is the same array object as the key, so it always equals the key.
            this.desIV = this.desKey;
        }
        public Des(byte[] desKey)
        {
            // The caller's array is stored as is, so changing it later changes both the key and
            // the IV.
            this.desKey = desKey;
            this.desIV = this.desKey;
        }

        #endregion


        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="plain">字符串</param>
        /// <returns>返回加密后的16进制字符串</returns>
        public string DESEncrypt(string plain)
        {
            byte[] tempByte = CommUtil.ConvertBytes(plain);
            byte[] cipher = DESEncrypt(tempByte, 0, tempByte.Length);
            return StrUtil.ToHexString(cipher);
        }
        /// <summary>
        /// 实现对字节流的DESCryptoServiceProvie加密
        /// </summary>
        /// <param name="plain">字节数组</param>
        /// <param name="offset">偏移量</param>
        /// <param name="count">字节流长度</param>
        /// <returns>返回加密字节流</returns>
        public byte[] DESEncrypt(byte[] plain, int offset, int count)
        {
            MemoryStream outStream = new MemoryStream();

            // In write mode, plaintext written to the CryptoStream comes out encrypted into
            // outStream.
            CryptoStream cryStream = new CryptoStream(outStream, desProvier.CreateEncryptor(this.desKey, this.desIV), CryptoStreamMode.Write);

            cryStream.Write(plain, offset, count);
            // Closing flushes the final padded block. With the provider's default PKCS7 padding,
            // 10 input bytes give 16 output bytes, and 8 input bytes also give 16.
            cryStream.Close();
            outStream.Close();

            // MemoryStream.ToArray still returns the contents after the stream is closed.
            return outStream.ToArray();

        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="cipher">16进制字符串</param>
        /// <returns>返回解密后的字符串</returns>
        public string DESDecrypt(string cipher)
        {

            return CommUtil.ConvertString(DESDecrypt(StrUtil.hexStrToByte(cipher)));
        }

        /// <summary>
        /// 实现对字节流的DESCryptoServiceProvie解密
        /// </summary>
        /// <param name="cipher">字节数组</param>
        /// <returns>返回解密字节流</returns>
        public byte[] DESDecrypt(byte[] cipher)
        {
            MemoryStream inStream = new MemoryStream(cipher);//构建一个字节输入流

            CryptoStream cryStream = new CryptoStream(inStream, desProvier.CreateDecryptor(this.desKey, this.desIV), CryptoStreamMode.Read);

            MemoryStream outStream = new MemoryStream();

            int readByte;

            // ReadByte returns -1 once the decryptor has used up the input and stripped the
            // padding; a wrong key or damaged data usually throws here.
            while ((readByte = cryStream.ReadByte()) != -1)
            {
                outStream.WriteByte((byte)readByte);

            }

            byte[] outByte = outStream.ToArray();

            outStream.Close();
            cryStream.Close();
            inStream.Close();

            return outByte;

        }
    }
}
