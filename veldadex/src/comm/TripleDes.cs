/*
 * Wraps Triple DES (the provider's default mode and padding) for byte arrays, and builds encrypted
 * message packets and password strings on top of it. encrypt and decrypt write the input through a
 * CryptoStream into a MemoryStream and return the bytes, or null after logging a
 * CryptographicException. encryptMsg and EncyptPwd choose the key by mode (2 uses
 * Constant.SESSION_KEY_DEFAULT; 3 uses Global.SESSION_KEY when it is non-empty), and always use
 * Constant.IV_DEFAULT. decryptMsg reverses the packet layout that encryptMsg writes after its
 * 8-byte length prefix.
 */
using System;
using System.Security.Cryptography;
using System.IO;
namespace veldadex.comm
{
	/// <summary>
	/// TripleDes 加密/解密类。
	/// </summary>
	public class TripleDes
	{
        /// <summary>
        /// 加密字节流
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="ivByte">向量</param>
        /// <param name="value">原字节流</param>
        /// <returns>加密后的字节流</returns>
        public static byte[] encrypt(byte[] key, byte[] ivByte, byte[] value)
        {
            // The streams are declared outside the try so the finally block can close whichever of
            // them was created.
            MemoryStream mStream=null;
            CryptoStream cStream=null;
            try
            {
                mStream = new MemoryStream();
                TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
                cStream = new CryptoStream(mStream,provider.CreateEncryptor(key, ivByte),CryptoStreamMode.Write);
                cStream.Write(value, 0, value.Length);
                // FlushFinalBlock writes the last padded block; without it, ToArray would return
                // the output without that final block.
                cStream.FlushFinalBlock();
                // The return value is taken before the finally block closes the streams.
                return mStream.ToArray();
            }
            catch (CryptographicException e)
            {
                // Only CryptographicException is caught; any other exception propagates to the
                // caller.
                CommUtil.WriteLog("加密失败！" + e.Message);
            }
            finally
            {
                if(mStream!=null)
                    mStream.Close();
                if(cStream!=null)
                    cStream.Close();
                
            }
            return null;			
        }

        /// <summary>
        /// 解密字节流
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="ivByte">向量</param>
        /// <param name="value">原字节流</param>
        /// <returns>解密后的字节流</returns>
        public static byte[] decrypt(byte[] key,byte[] ivByte,byte[] value)
        {
            MemoryStream mStream = null;
            CryptoStream cStream = null;
            try
            {
                mStream = new MemoryStream();
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                // This is the same pipeline as encrypt with a decryptor, so a wrong key or IV or
                // bad padding surfaces as the caught CryptographicException.
                cStream = new CryptoStream(mStream, des.CreateDecryptor(key, ivByte), CryptoStreamMode.Write);
                cStream.Write(value, 0, value.Length);
                cStream.FlushFinalBlock();
                return mStream.ToArray();
            }
            catch (CryptographicException e)
            {
                CommUtil.WriteLog("解密失败！" + e.Message);
            }
            finally
            {
                if(mStream!=null)
                    mStream.Close();
                if(cStream!=null)
                    cStream.Close();
            }
            return null;			
        }

        /// <summary>
        /// 加密消息包
        /// </summary>
        /// <param name="iEncryptMode">加密模式：2-默认密钥加密,3-session_key加密,其他-不加密</param>
        /// <param name="bSrcMsgBuff">原始消息包</param>
        /// <returns>加密后的消息包</returns>
        public static byte[] encryptMsg(int iEncryptMode, byte[] bSrcMsgBuff)
        {
            // Any mode other than 2 or 3 returns the source buffer unchanged, without a header.
            if (2 == iEncryptMode || 3 == iEncryptMode)
            {
                string sKey = Constant.SESSION_KEY_DEFAULT;
                if (3 == iEncryptMode
                    && Global.SESSION_KEY.Length > 0)
                    sKey = Global.SESSION_KEY;

                byte[] bEncMsgBuff = encrypt(CommUtil.ConvertBytes(sKey), CommUtil.ConvertBytes(Constant.IV_DEFAULT), bSrcMsgBuff);
                // The packet is laid out as an 8-byte length, the mode field, the session id, then
                // the ciphertext. With a 1-byte mode field, a 10-byte session field and 16 bytes
                // of ciphertext, the total is 35 bytes.
                byte[] bEncSendMsgBuff = new byte[8 + Constant.ENCRYPT_MODEL_LEN + Constant.SESSION_LEN + bEncMsgBuff.Length];
                int iPos = 0;
                // The length counts only what follows the prefix. In the example above it is 27,
                // written as text padded with '0' to 8 characters.
                byte[] bMsgLen = CommUtil.ConvertBytes(CommUtil.Fill("" + (bEncSendMsgBuff.Length - 8), '0', 8, 'L'));
                Array.Copy(bMsgLen, 0, bEncSendMsgBuff, iPos, 8);
                iPos += 8;
                // Only the first byte of the mode field is set; the rest of it stays zero.
                bEncSendMsgBuff[iPos] = (byte)iEncryptMode;
                iPos += Constant.ENCRYPT_MODEL_LEN;
                // The session id is padded with spaces to SESSION_LEN; only the first SESSION_LEN
                // bytes are copied.
                byte[] bSession = CommUtil.ConvertBytes(CommUtil.Fill(Global.SESSION_ID, ' ', Constant.SESSION_LEN, 'R'));
                Array.Copy(bSession, 0, bEncSendMsgBuff, iPos, Constant.SESSION_LEN);
                iPos += Constant.SESSION_LEN;
                Array.Copy(bEncMsgBuff, 0, bEncSendMsgBuff, iPos, bEncMsgBuff.Length);

                return bEncSendMsgBuff;
            }
            else
            {
                return bSrcMsgBuff;
            }
        }

        /// <summary>
        /// 解密消息包
        /// </summary>
        /// <param name="bDecryptMsgBuff">待解密的消息包</param>
        /// <returns>解密后的消息包</returns>
        public static byte[] decryptMsg(byte[] bDecryptMsgBuff)
        {
            // The mode is read from the last byte of the mode field, so the buffer must begin at
            // that field rather than at the 8-byte length.
            byte iEncryptMode = bDecryptMsgBuff[Constant.ENCRYPT_MODEL_LEN-1];
            if (iEncryptMode == 2 || iEncryptMode == 3)
            {
                string sKey = Constant.SESSION_KEY_DEFAULT;
                // Mode 3 takes Global.SESSION_KEY as it is, without the empty-key fallback that
                // encryptMsg applies.
                if (iEncryptMode == 3)
                    sKey = Global.SESSION_KEY;

                // The ciphertext starts after the mode and session fields.
                int iStart = Constant.ENCRYPT_MODEL_LEN+Constant.SESSION_LEN;
                byte[] bTmpMsg = CommUtil.ArrayCopy(bDecryptMsgBuff, iStart,bDecryptMsgBuff.Length-iStart);
                byte[] bDecMsgBuff = decrypt(CommUtil.ConvertBytes(sKey), CommUtil.ConvertBytes(Constant.IV_DEFAULT), bTmpMsg);
                // The first 8 bytes of the decrypted plaintext are dropped, and the rest is
                // returned.
                byte[] bDecSendMsgBuff = CommUtil.ArrayCopy(bDecMsgBuff,8,bDecMsgBuff.Length-8);
                return bDecSendMsgBuff;
            }
            else
            {
                return bDecryptMsgBuff;
            }
        }

        /// <summary>
        /// 加密密码
        /// </summary>
        /// <param name="iEncryptMode">加密模式：2-默认密钥加密,3-session_key加密,其他-不加密</param>
        /// <param name="sPwd">密码</param>
        /// <returns>加密后的Base64字符串,不加密时为原密码</returns>
        public static string EncyptPwd(int iEncryptMode, string sPwd)
        {
            if (2 == iEncryptMode || 3 == iEncryptMode)
            {
                string sKey = Constant.SESSION_KEY_DEFAULT;
                if (3 == iEncryptMode
                    && Global.SESSION_KEY.Length > 0)
                    sKey = Global.SESSION_KEY;

                byte[] bEncPwd = encrypt(CommUtil.ConvertBytes(sKey), CommUtil.ConvertBytes(Constant.IV_DEFAULT), CommUtil.ConvertBytes(sPwd));
                // The ciphertext is returned as Base64 so it can travel as a string; modes other
                // than 2 or 3 return the plain password instead.
                return Convert.ToBase64String(bEncPwd);
            }
            else
            {
                return sPwd;
            }
        }
    }
}
