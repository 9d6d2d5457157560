using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.trans.form
{
    /// <summary>
    /// 业务窗体的基类。
    /// Show embeds the form in the main form's work area through the open-forms strip
    /// (MainForm.MainFormToolStrip); without a main form it opens as an ordinary window.
    /// </summary>
    public class BaseForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 工作区分组框的名称；Tag 为 "FULL" 时随窗体铺满
        /// </summary>
        private const string WORK_GROUPBOX_NAME = "WorkGroupBox";

        public BaseForm()
        {
            // The screens were laid out with a font of 6x12 (AutoScaleDimensions); Mono's default
            // measures 7x14 and would scale each screen by a sixth past the work area.
            this.Font = new Font(Control.DefaultFont.FontFamily, 7.25F);
        }

        /// <summary>
        /// 显示窗体（内嵌到主界面工作区）
        /// </summary>
        public new void Show()
        {
            if (Global.GMainForm != null)
            {
                Global.GMainForm.MainFormToolStrip.AddForm(this);
            }
            else
            {
                base.Show();
            }
        }

        /// <summary>
        /// 菜单打开窗体：没有自己 ShowForm 的业务窗体由菜单行调用此方法内嵌显示
        /// </summary>
        public void ShowForm(string v_sPara)
        {
            Show();
        }

        /// <summary>
        /// A "FULL" work box anchored to no side (FrmTakeSheetFlow) would be moved to the middle
        /// by each resize of the form, and ResetWorkGroupBoxSize would take that Left as its
        /// margin; it keeps its designer place instead, as the boxes anchored top-left do.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (Control ctrl in this.Controls.Find(WORK_GROUPBOX_NAME, false))
            {
                if ("FULL".Equals(ctrl.Tag) && ctrl.Anchor == AnchorStyles.None)
                    ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Stretches the form's "WorkGroupBox" over the client area when its Tag is "FULL",
        /// keeping its left margin on the right and bottom too; other work boxes keep the
        /// designer size.
        /// </summary>
        public void ResetWorkGroupBoxSize()
        {
            Control[] arrCtrl = this.Controls.Find(WORK_GROUPBOX_NAME, false);
            foreach (Control ctrl in arrCtrl)
            {
                if ("FULL".Equals(ctrl.Tag))
                {
                    int iWidth = this.ClientSize.Width - ctrl.Left * 2;
                    int iHeight = this.ClientSize.Height - ctrl.Top - ctrl.Left;
                    if (iWidth > 0 && iHeight > 0)
                        ctrl.Size = new Size(iWidth, iHeight);
                }
            }
        }

        /// <summary>
        /// カンマをレコード区切り文字に変換
        /// </summary>
        /// <param name="m_sToMsg"></param>
        /// <returns></returns>
        public string ConvertStringToMsg(string m_sToMsg)
        {
            // Only the first character of SEPARATOR_RECORD is used; every comma becomes that
            // character, so the result can be split by ArrayListMsg.
            return m_sToMsg.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]);
        }
    }
}
