/*
 * Shows a help image as the background of a scrolling panel, sized to the image.
 */
using System.Windows.Forms;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 名称：FrmForeCastOrderHelpPop
    /// 摘要：预埋单 帮助界面
    /// 类型：窗口
    /// </summary>
    public partial class FrmForeCastOrderHelpPop : PopupForm
    {
        public FrmForeCastOrderHelpPop()
        {
            InitializeComponent();
            init();
        }

        private void init()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Image.FromFile throws if the file is missing, which would make the constructor fail.
            panel1.BackgroundImage = System.Drawing.Image.FromFile(Global.LOCAL_APP_PATH + "/picture/forecastorder_help.png");

            panel1.Height = panel1.BackgroundImage.Height;

            // The form can grow no larger than the image plus 35 pixels in width and 50 in height.
            this.MaximumSize = new System.Drawing.Size(panel1.BackgroundImage.Width + 35, panel1.BackgroundImage.Height + 50);
        }
    }
}
