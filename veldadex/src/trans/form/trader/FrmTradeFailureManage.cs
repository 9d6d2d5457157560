/*
 * Shows the failed-order query form. ShowForm copies the inherited menu item, back colour and
 * picture name into the favourite control, picks that control's image, and then shows the window.
 * The close button closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// Summary description for FrmTradeFailureManage.
    /// </summary>
    public partial class FrmTradeFailureManage : NormalBaseForm
	{
        #region 构造方法及变量定义
		public FrmTradeFailureManage()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
		}
        #endregion

        #region 窗体显示方法
        /// <summary>窗体显示
        /// </summary>
        /// <param name="m_Param"></param>
        public void ShowForm(string m_Param)
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Any other value, including null or empty, falls through to the gray heart image.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            // Show runs after the favourite control is set up, so the window first appears with
            // the chosen image.
            this.Show();
        }

        /// <summary>关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
