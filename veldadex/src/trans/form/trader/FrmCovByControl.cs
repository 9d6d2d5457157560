/*
 * Opens a non-modal window with entry fields and a flow grid. The code here only copies inherited
 * form state into the favourites marker before showing, and closes the window on Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
namespace veldadex.trans.form.trader
{
    /// <summary>
    /// T+5强平窗口
    /// </summary>
    public partial class FrmCovByControl : NormalBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        public FrmCovByControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 展示该窗口
        /// </summary>
        /// <param name="m_sParam">窗口参数</param>
        public void ShowForm(string m_sParam)
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact value "redheart" selects the red image; any other value gets the gray
            // one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }
            // Show returns at once, unlike ShowDialog, so the caller carries on while the window
            // stays open.
            Show();
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
