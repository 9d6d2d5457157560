using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 黄金按钮控件。
    /// A Button subclass: the forms set colour, image and text themselves; it gives them a common
    /// type and its text 1 px more room on each side.
    /// </summary>
    public class ButtonGold : Button
    {
        public ButtonGold()
            : base()
        {
            // Mono draws a button's text 4 px in from each edge, and only if its line fits whole: a
            // dialog's default font with Chinese is 15 px high, so the 21-22 px line buttons (增加/删除)
            // were blank. A padding of -1 gives the text 1 px more on each side; centred text stays put.
            this.Padding = new Padding(-1);
        }
    }
}
