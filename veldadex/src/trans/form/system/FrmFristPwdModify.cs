/*
 * Handles a password change on first login. Both constructors put Global.GPassWord into a hidden
 * old-password box and hide the strength indicators. Each edit of the new password rates its
 * strength, shows coloured panels and stores the rating in the hidden pwdValue label. On confirm,
 * CheckInput reads that label, among other checks, and then a ReqT8000010 request is sent through
 * MsgUtil. On success Global.GPassWord is updated, HasModify is set and the form closes. When
 * forced mode is on and no change was made, the closing handler sets DialogResult to No.
 */
using System;
using System.Windows.Forms;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;

using veldadex.transPIM.msg;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using System.Windows.Forms.Design;
using veldadex.security;

namespace veldadex.trans.form.system
{
	/// <summary>
    /// FrmFristPwdModify 首次登录密码修改
	/// </summary>
    public partial class FrmFristPwdModify : PopupForm
	{
        /// <summary>
        /// Set only by the bool constructor. Read together with HasModify when the form closes.
        /// </summary>
        private bool IsCoerce = false;//是否强制修改首次登陆密码
        /// <summary>
        /// Becomes true only after the server accepts the change.
        /// </summary>
        bool HasModify = false;
		public FrmFristPwdModify()
		{
			InitializeComponent();
            BackColor = Global.GBackColor;
            // The request reads Global.GPassWord directly, not this box.
            OldPwdBoxChar.Text = Global.GPassWord;
            // The indicators stay hidden until the first TextChanged on the new-password box.
            this.panel_green.Visible = false;
            this.panel_yellow.Visible = false;
            this.panel_red.Visible = false;

            this.label_green.Visible = false;
            this.label_yellow.Visible = false;
            this.label_reb.Visible = false;
 
		}
        public FrmFristPwdModify(bool _iscoerce)
        {
            InitializeComponent();
            IsCoerce = _iscoerce;
            BackColor = Global.GBackColor;
            OldPwdBoxChar.Text = Global.GPassWord;
            this.panel_green.Visible = false;
            this.panel_yellow.Visible = false;
            this.panel_red.Visible = false;

            this.label_green.Visible = false;
            this.label_yellow.Visible = false;
            this.label_reb.Visible = false;
        }
		private void CloseButtonGold_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		//检查输入
		private bool CheckInput()
		{
			// The checks run in a fixed order, and the first failure shows a message and returns
			// false. Emptiness is tested on trimmed text, while the length checks use the raw
			// text.
			if (NewPwdBoxChar.Text.Trim().Length <= 0 || ConfirmPwdBoxChar.Text.Trim().Length <= 0)
			{
				CommUtil.ShowInfoMsg("密码不能为空！");
				return false;
			}

            // A value of 0 allows 6 to 16 characters. Any other value requires exactly 6.
            if (Global.CHECK_PWD_LENGTH == 0)
            {
                if(NewPwdBoxChar.Text.Length > 16 || NewPwdBoxChar.Text.Length < 6 || ConfirmPwdBoxChar.Text.Length > 16 || ConfirmPwdBoxChar.Text.Length < 6)
                {
                    CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                    return false;
                }
            }
            else
            {
                if (NewPwdBoxChar.Text.Length != 6 || ConfirmPwdBoxChar.Text.Length != 6)
                {
                    CommUtil.ShowInfoMsg("密码只能是6位数字！");
                    return false;
                }
            }

            if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                NewPwdBoxChar.Focus();
                return false;
            }

            if (!CommUtil.IsNum(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码只能是数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            if (CommUtil.PwdIsContinue(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            // A true result here means a run of six identical characters was found, so true
            // rejects the password.
            if (PwdIsLegality(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能是相同的数字！");
                NewPwdBoxChar.Focus();
                return false;
            }

			if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
			{
                CommUtil.ShowInfoMsg("两次密码输入不一致");
				return false;
			}

            // pwdValue is only "1" when NewPwdBoxChar_TextChanged last rated the password weak, so
            // this check depends on that handler having run.
            if(pwdValue.Text.Trim().Equals("1"))
            {
                CommUtil.ShowInfoMsg("密码太弱，请重新输入！");
                return false;
            }

			return true;
		}

        /// <summary>
        /// Slides a 6-character window over the password. A window counts when removing every copy
        /// of its first character leaves nothing. For "1111112", the window "111111" becomes "" and
        /// the method returns true; for "123456", the result is "23456", which does not match.
        /// Input shorter than 6 skips the loop and returns false.
        /// </summary>
        private bool PwdIsLegality(string strPwd)
        {
            for (int i = 0; i <= strPwd.Length - 6; i++)
            {
                string strtmp = strPwd.Substring(i, 6);
                if (strtmp.Replace(strtmp[0].ToString(), "").Trim() == string.Empty)
                    return true;
            }
            return false;
        }
		//确定修改
        private void ConfirmButtonGold_Click(object sender, System.EventArgs e)
        {
            if (!CheckInput())
                return;

            #region 修改 PIM 密码
            {
                ReqT8000010 reqT = new ReqT8000010();
                RspT8000010 rspT = new RspT8000010();
                reqT.customer_type = Global.AccountType;
                reqT.account_no = Global.GReqHead.user_id;
                // Sent exactly as stored in Global.GPassWord.
                reqT.old_exch_pwd = Global.GPassWord;    //进行PIM 密码修改时使用该密码
                reqT.new_exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
                reqT.is_ver_pwd = "1";
                MsgUtil.TransForNormal(reqT, rspT);
                // On a failed response the form stays open, and neither Global.GPassWord nor
                // HasModify changes.
                if (MsgUtil.CheckRspCode(rspT))
                {
                    MessageBox.Show("修改密码成功！");
                    Global.GPassWord = reqT.new_exch_pwd;
                    // Set before closing so the closing handler sees the change as done.
                    HasModify = true;
                    CloseButtonGold_Click(null, null);
                }
            }
            #endregion
        }
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter acts like Tab and moves focus to the next control.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }
        private void Entry_KeyDown1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ConfirmButtonGold_Click(null, null);
        }

        private void FrmFristPwdModify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A forced change that was abandoned leaves DialogResult set to No for the caller to
            // test.
            if (IsCoerce && !HasModify)
            {
                this.DialogResult = DialogResult.No;
            }
        }

        private void NewPwdBoxChar_TextChanged(object sender, EventArgs e)
        {
            // checkPwdStrength is called again in each else-if, up to four times per edit. Rating
            // 1 shows red only. Rating 2 shows red and yellow, with only the yellow text. Rating 3
            // shows all three panels, with only the green text.
            if (CommUtil.checkPwdStrength(this.NewPwdBoxChar.Text.Trim()) == 1)
            {
                this.panel_green.Visible = false;
                this.panel_yellow.Visible = false;
                this.panel_red.Visible = true;

                this.label_green.Visible = false;
                this.label_yellow.Visible = false;
                this.label_reb.Visible = true;
                this.pwdValue.Text = "1";
            }
            else if (CommUtil.checkPwdStrength(this.NewPwdBoxChar.Text.Trim()) == 2)
            {
                this.panel_green.Visible = false;
                this.panel_yellow.Visible = true;
                this.panel_red.Visible = true;

                this.label_green.Visible = false;
                this.label_yellow.Visible = true;
                this.label_reb.Visible = false;
                this.pwdValue.Text = "2";
            }
            else if(CommUtil.checkPwdStrength(this.NewPwdBoxChar.Text.Trim()) == 3)
            {
                this.panel_green.Visible = true;
                this.panel_yellow.Visible = true;
                this.panel_red.Visible = true;

                this.label_green.Visible = true;
                this.label_yellow.Visible = false;
                this.label_reb.Visible = false;
                this.pwdValue.Text = "3";
            }
            else if(CommUtil.checkPwdStrength(this.NewPwdBoxChar.Text.Trim()) == 4)
            {
                // Rating 4 hides everything and warns, but leaves pwdValue at its previous value.
                this.panel_green.Visible = false;
                this.panel_yellow.Visible = false;
                this.panel_red.Visible = false;

                this.label_green.Visible = false;
                this.label_yellow.Visible = false;
                this.label_reb.Visible = false;

                CommUtil.ShowInfoMsg("密码只能是数字，请重新输入！");
                NewPwdBoxChar.Focus();
            }
            else
            {
                // Any other rating hides everything and sets pwdValue to "0", so CheckInput does
                // not treat it as weak.
                this.panel_green.Visible = false;
                this.panel_yellow.Visible = false;
                this.panel_red.Visible = false;

                this.label_green.Visible = false;
                this.label_yellow.Visible = false;
                this.label_reb.Visible = false;
                this.pwdValue.Text = "0";
            }
        }
	}
}
