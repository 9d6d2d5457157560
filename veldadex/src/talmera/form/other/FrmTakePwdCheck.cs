/*
 * Shows a popup that asks for the pickup password and compares the entry with the expected
 * password given to the constructor. The caller reads DialogResult, which becomes OK only on an
 * exact match and Cancel when the user cancels.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.form;

namespace veldadex.talmera.form.other
{
    /// <summary>
    /// 提货密码校验类
    /// </summary>
    public partial class FrmTakePwdCheck : PopupForm
    {
        public string take_pwd = "";
        public FrmTakePwdCheck(string pwd,string local_sheet_no)
        {
            InitializeComponent();
            this.take_pwd = pwd;
            this.local_sheet_no.Text = local_sheet_no;
            this.BackColor = Global.GBackColor;
        }
        /// <summary>
        /// Without a sheet number, the label keeps its designer text "--".
        /// </summary>
        public FrmTakePwdCheck(string pwd)
        {
            InitializeComponent();
            this.take_pwd = pwd;
            this.BackColor = Global.GBackColor;
        }
        private void CloseButtonGold_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ConfirmButtonGold_Click(object sender, System.EventArgs e)
        {
            // Equals is an exact, case-sensitive comparison. On a mismatch the dialog stays open
            // with DialogResult unchanged, so the user can retry.
            if (!NewPwdBoxChar.Text.Equals(take_pwd))
            {
                CommUtil.ShowErrMsg("提货密码错误！");
                return;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SendKeys.Send("{Tab}");
        }

        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.ConfirmButtonGold_Click(null, null);
        }
    }
}
