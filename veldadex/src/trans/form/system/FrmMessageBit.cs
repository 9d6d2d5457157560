/*
 * Shows a modal confirmation dialog whose message is drawn as a bitmap rather than shown as text.
 * The constructor splits the message at commas, draws each piece onto a 400×200 image, and puts
 * that image on a label. ShowForm blocks in ShowDialog until the OK or Cancel handler runs. Each
 * handler writes its answer into the shared Global.ENTER_AFFIRM flag before closing, so the answer
 * is in place when ShowForm returns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using veldadex.control;
namespace veldadex.trans.form.system
{
    /// <summary>
    /// 确认提示窗口
    /// </summary>
    public partial class FrmMessageBit : PopupForm
    {
        private System.ComponentModel.IContainer components = null;
        public FrmMessageBit(string sShowMsg)
        {
            InitializeComponent();
            // The image is built only once, here, so changing the message later means replacing
            // lbValidateCode.Image.
            lbValidateCode.Image = CreateImage(sShowMsg);
        }
        /// <summary>
        /// 展示该窗口
        /// </summary>
        public void ShowForm()
        {
            ShowDialog();
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Global.ENTER_AFFIRM = true;
            this.Close();
        }
        private void btnOk_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void btnOk_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 将以逗号分隔的提示信息逐行绘制成图片
        /// </summary>
        /// <param name="sShowMsg">提示信息</param>
        /// <returns>图片</returns>
        private Bitmap CreateImage(string sShowMsg)
        {
            Bitmap image = new Bitmap(400, 200);
            Graphics graphics = Graphics.FromImage(image);
            string[] lines = sShowMsg.Split(new char[] { ',' });
            int fontSize = 10;
            int top = 10;
            Font font = new Font("宋体", fontSize, FontStyle.Regular);
            LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height), Color.Black, Color.Gray, 1.2f, true);
            // Fewer lines start lower so they sit nearer the middle, and each extra line moves the
            // start up 10 pixels. For example, 3 lines start at 30 and are drawn at 30, 55 and 80.
            // Five or more lines all start at 10.
            if (lines.Length == 1)
            {
                top = 50;
            }
            else if (lines.Length == 2)
            {
                top = 40;
            }
            else if (lines.Length == 3)
            {
                top = 30;
            }
            else if (lines.Length == 4)
            {
                top = 20;
            }
            else
            {
                top = 10;
            }
            for (int i = 0; i < lines.Length; i++)
            {
                // Lines are 25 pixels apart on an image 200 pixels high, so with a start of 10 a
                // ninth line (index 8) begins at y 210 and falls outside the bitmap.
                graphics.DrawString(lines[i], font, brush, 20f, top + i * 25);
            }
            return image;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGold1_Click(object sender, EventArgs e)
        {
            Global.ENTER_AFFIRM = false;
            this.Close();
        }
    }
}
