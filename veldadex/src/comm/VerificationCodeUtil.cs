/*
 * Makes verification codes and their pictures. CreateRandomCode draws characters from a fixed
 * alphabet, CreateValidateGraphic renders a code as PNG bytes over random lines and dots, and
 * BytesToBitmap turns such bytes back into an Image. All three draw from one shared Random.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace veldadex.comm
{
    /// <summary>
    /// 验证码
    /// </summary>
    public class VerificationCodeUtil
    {
        private static Random m_Random = new Random();

        /// <summary>
        /// 生成指定位数的随机验证码(数字和大写字母)
        /// </summary>
        public static string CreateRandomCode(int iLength)
        {
            string sChars = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < iLength; i++)
            {
                sb.Append(sChars[m_Random.Next(sChars.Length)]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 生成验证码图片(PNG)
        /// </summary>
        public static byte[] CreateValidateGraphic(string sCode)
        {
            // Each character gets 16 px plus a 10 px margin, so a 4-character code makes a 74×26
            // image.
            using (Bitmap image = new Bitmap(sCode.Length * 16 + 10, 26))
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                // The twenty lines are drawn before the text, so they lie under it; the dots below
                // lie over it.
                for (int i = 0; i < 20; i++)
                {
                    int x1 = m_Random.Next(image.Width);
                    int x2 = m_Random.Next(image.Width);
                    int y1 = m_Random.Next(image.Height);
                    int y2 = m_Random.Next(image.Height);
                    g.DrawLine(Pens.Silver, x1, y1, x2, y2);
                }
                using (Font font = new Font("Arial", 13, FontStyle.Bold | FontStyle.Italic))
                {
                    g.DrawString(sCode, font, Brushes.DarkBlue, 3, 2);
                }
                for (int i = 0; i < 100; i++)
                {
                    // Next() is never negative, so the alpha byte is 0-127; SetPixel stores it as
                    // is, leaving partly transparent dots in the PNG.
                    image.SetPixel(m_Random.Next(image.Width), m_Random.Next(image.Height), Color.FromArgb(m_Random.Next()));
                }
                g.DrawRectangle(Pens.Silver, 0, 0, image.Width - 1, image.Height - 1);
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// 字节转为图片
        /// </summary>
        public static Image BytesToBitmap(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                // An image read by FromStream needs its stream kept open; copying it into a new
                // Bitmap lets the MemoryStream be disposed here.
                return new Bitmap(Image.FromStream(ms));
            }
        }
    }
}
