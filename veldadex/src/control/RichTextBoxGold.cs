/*
 * A rich text box that replaces its Text with CommUtil.StrReplace's result when focus leaves it.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
namespace veldadex.control
{
    /// <summary>
    /// 头键和尾键空格不能输入
    /// </summary>
    public class RichTextBoxGold : RichTextBox
    {
        public RichTextBoxGold()
        {
            // Text set in code stays as given until the user leaves the box.
            Leave += new EventHandler(RichTextBoxGold_Leave);
        }

        void RichTextBoxGold_Leave(object sender, EventArgs e)
        {
            Text = CommUtil.StrReplace(Text);
        }
    }
}
