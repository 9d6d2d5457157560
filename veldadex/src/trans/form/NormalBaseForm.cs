/*
 * Embeds a business form in the main form's work area. The constructor wires four event handlers.
 * Load copies the global background colour and records it. Shown runs first: it pins the form to
 * (0,0), sizes it to the main form's workshop width and height, calls ResetWorkGroupBoxSize, and
 * then sets IsNotResize to true. From then on, Resize applies the same pinning. VisibleChanged
 * reveals MenuManager.CurrTwoMenuPanel whenever the form becomes visible.
 */
using System;
 
using System.Drawing;
using System.Windows.Forms;
using veldadex.menu;
 

namespace veldadex.trans.form
{
    /// <summary>
    /// 菜单单击后切换到的业务窗体的基类，这些窗体都是内嵌在主窗体中的
    /// </summary>
    /// 
    public class NormalBaseForm : BaseForm
    {
        /// <summary>
        /// 当前窗体对应的菜单项信息，由菜单单击事件中把菜单项信息传入
        /// </summary>
        public MenuItemInfo menuItemInfo;

        /// <summary>
        /// 窗体加载时保存的原始背景色
        /// </summary>
        public Color faverFrmBackColor;

        /// <summary>
        /// 图片文件名,包路径
        /// </summary>
        public string pic_name;

        /// <summary>
        /// 记录窗体是否已完成首次显示时的尺寸调整
        /// </summary>
        private bool IsNotResize = false;

        /// <summary>
        /// 构造方法，注册窗体加载、尺寸变化、可见性变化和首次显示事件
        /// </summary>
        public NormalBaseForm()
        {
            this.Load += new EventHandler(NormalBaseForm_Load);
            this.Resize += new EventHandler(NormalBaseForm_Resize);
            this.VisibleChanged += new EventHandler(NormalBaseForm_VisibleChanged);
            this.Shown += new EventHandler(NormalBaseForm_Shown);
        }

        /// <summary>
        /// 在窗体被加载的时候设置窗体的背景色
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void NormalBaseForm_Load(object sender, System.EventArgs e)
        {
            this.BackColor = Global.GBackColor;
            // Recorded after the assignment, so it holds Global.GBackColor as it was at load time.
            faverFrmBackColor = this.BackColor;
        }

        /// <summary>
        /// 窗体尺寸调整时触发的事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void NormalBaseForm_Resize(object sender, System.EventArgs e)
        {
            // Resize events raised before Shown, such as those during creation and Load, are
            // ignored.
            if (IsNotResize == false) return;
            // Without the main form there are no workshop dimensions to match, so the form keeps
            // its current bounds.
            if (Global.GMainForm == null) return;

            Size size = new Size(Global.GMainForm.GetWorkshopWidth(), Global.GMainForm.GetWorkshopHeight());
            Point vPoint = new Point(0, 0);

            if (this.Location != vPoint)
            {
                this.Location = vPoint;
            }
            // Assigning Size here raises Resize again. On that second pass the sizes are equal, so
            // this check ends the recursion.
            if (this.Size != size)
            {
                this.Size = size;
                ResetWorkGroupBoxSize();
            }
        }

        private void NormalBaseForm_VisibleChanged(object sender, EventArgs e)
        {
            // Only a transition to visible shows the panel. Hiding the form leaves the panel as it
            // is.
            if (this.Visible && MenuManager.CurrTwoMenuPanel != null)
            {
                MenuManager.CurrTwoMenuPanel.Visible = true;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NormalBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Name = "NormalBaseForm";
            this.Load += new System.EventHandler(this.NormalBaseForm_Load);
            this.ResumeLayout(false);

        }

        private void NormalBaseForm_Shown(object sender, EventArgs e)
        {
            // Runs the initial fit once. After IsNotResize becomes true, later Shown events return
            // here.
            if (IsNotResize != false) return;
            if (Global.GMainForm == null) return;

            Size size = new Size(Global.GMainForm.GetWorkshopWidth(), Global.GMainForm.GetWorkshopHeight());
            Point vPoint = new Point(0, 0);

            if (this.Location != vPoint)
            {
                this.Location = vPoint;
            }
            if (this.Size != size)
            {
                this.Size = size;
                ResetWorkGroupBoxSize();
            }

            // Arms NormalBaseForm_Resize so that later size changes are forced back to the
            // workshop size.
            IsNotResize = true;
        }
    }
}
