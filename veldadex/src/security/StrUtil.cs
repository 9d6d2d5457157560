/*
 * Converts bytes to upper-case hex text and back, at two characters per byte.
 */
using System;
using System.Text;

namespace veldadex.security
{
    /// <summary>
    /// 十六进制字符串转换
    /// </summary>
    public class StrUtil
    {
        /// <summary>
        /// 字节转为十六进制字符串
        /// </summary>
        public static string ToHexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                // "X2" pads to two upper-case digits, so 10 becomes "0A".
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 十六进制字符串转为字节
        /// </summary>
        public static byte[] hexStrToByte(string hexStr)
        {
            // The byte count is the length halved with integer division, so an odd last character
            // is dropped: "ABC" gives one byte, 0xAB.
            byte[] bytes = new byte[hexStr.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hexStr.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
    }
}
