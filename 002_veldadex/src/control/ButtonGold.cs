using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 黄金按钮控件。
    /// A plain Button subclass: the forms set colour, image and text themselves, so it only gives
    /// them a common type.
    /// </summary>
    public class ButtonGold : Button
    {
        public ButtonGold()
            : base()
        {

        }
    }
}
