using System.Drawing;

namespace veldadex.menu
{
    /// <summary>
    /// 菜单面板的样式
    /// </summary>
    public class MenuConstant
    {
        /// <summary>
        /// 菜单面板背景色
        /// </summary>
        public static Color BACK_COLOR = Color.White;

        /// <summary>
        /// 菜单图片按钮大小
        /// </summary>
        public static Size MENU_BUTTON_IMAGE_SIZE = new Size(48, 48);

        /// <summary>
        /// 菜单文字大小
        /// </summary>
        public static Size MENU_LABEL_SIZE = new Size(80, 20);
    }
}
