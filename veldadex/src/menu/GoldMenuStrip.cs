using System.Windows.Forms;

namespace veldadex.menu
{
    /// <summary>
    /// 主界面菜单条。
    /// MainForm's designer fills the items and colour, so this adds nothing to MenuStrip.
    /// </summary>
    public class GoldMenuStrip : MenuStrip
    {
        public GoldMenuStrip()
            : base()
        {

        }
    }
}
