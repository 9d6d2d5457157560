/*
 * Dialog that changes either the trading password or the fund password of the current user, chosen
 * by the constructor argument. While the user types, the TextChanged handlers grade the new
 * password with CommUtil.checkPwdStrength, show one to three coloured panels and store the grade
 * in the hidden label pwdValue. On confirm, CheckInput applies its rules in order and stops at the
 * first failure. Only after that are the old and new passwords encrypted and sent as a T8000010
 * request (login mode) or a T2022 request, and the reply is checked with MsgUtil.CheckRspCode.
 * CheckInput reads pwdValue, so the weak-password rule depends on NewPwdBoxChar_TextChanged having
 * run.
 */
using System;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.control.query;

namespace veldadex.transPIM.form.system
{
    public partial class FrmPwdModifyPIM : PopupForm
    {
        /// <summary>
        /// Static, so each constructor call overwrites the mode for every open instance;
        /// ConfirmButtonGold_Click reads it at click time, not the value this form was built with.
        /// </summary>
        private static string Modify_Type = "login";
        /// <summary>
        /// Request/response pairs for both modes; ConfirmButtonGold_Click replaces the pair it uses
        /// before every send, so no earlier reply is reused.
        /// </summary>
        ReqT2022 m_reqT2022 = new ReqT2022();
        RspT2022 m_rspT2022 = new RspT2022();
        ReqT8000010 m_reqT8000010 = new ReqT8000010();
        RspT8000010 m_rspT8000010 = new RspT8000010();

        public FrmPwdModifyPIM(string v_sModifyType)
        {
            // Must run first, because the lines below set properties on controls it creates.
            InitializeComponent();
            Modify_Type = v_sModifyType;
            // Exact, case-sensitive match: any other argument, including one that differs only in
            // case, selects fund-password mode. A null argument throws here.
            if (Modify_Type.Equals("login"))
                this.Text = "交易密码修改";
            else
                this.Text = "资金密码修改";

            this.BackColor = Global.GBackColor;

            // Strength indicators stay hidden until NewPwdBoxChar_TextChanged shows them.
            panel_green.Visible = false;
            panel_yellow.Visible = false;
            panel_red.Visible = false;
            label_green.Visible = false;
            label_yellow.Visible = false;
            label_reb.Visible = false;
        }

        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the rules in a fixed order and returns false at the first one broken, after
        /// hiding the strength panels, showing a message and clearing all three boxes. Clearing
        /// NewPwdBoxChar fires NewPwdBoxChar_TextChanged again. Returns true only when every rule
        /// passes.
        /// </summary>
        private bool CheckInput()
        {
            // Uses trimmed lengths, so a box holding only spaces counts as empty.
            if (OldPwdBoxChar.Text.Trim().Length <= 0 || NewPwdBoxChar.Text.Trim().Length <= 0 || ConfirmPwdBoxChar.Text.Trim().Length <= 0)
            {
                panel_green.Visible = false;
                panel_yellow.Visible = false;
                panel_red.Visible = false;
                label_green.Visible = false;
                label_yellow.Visible = false;
                label_reb.Visible = false;
                CommUtil.ShowInfoMsg("密码不能为空！");
                NewPwdBoxChar.Text = "";
                ConfirmPwdBoxChar.Text = "";
                OldPwdBoxChar.Text = "";
                return false;
            }
            else
            {
                // With a nonzero CHECK_PWD_LENGTH, new and confirm must be exactly 6 characters
                // and the new one must be numeric, while that branch does not check the old one's
                // length. With zero, all three must be 6 to 16 characters. These lengths count the
                // untrimmed text.
                if (Global.CHECK_PWD_LENGTH != 0)
                {

                    if (NewPwdBoxChar.Text.Length != 6 ||
                         ConfirmPwdBoxChar.Text.Length != 6)
                    {
                        panel_green.Visible = false;
                        panel_yellow.Visible = false;
                        panel_red.Visible = false;
                        label_green.Visible = false;
                        label_yellow.Visible = false;
                        label_reb.Visible = false;
                        CommUtil.ShowInfoMsg("密码只能是6位数字！");
                        NewPwdBoxChar.Text = "";
                        ConfirmPwdBoxChar.Text = "";
                        OldPwdBoxChar.Text = "";
                        return false;
                    }
                    if (!CommUtil.IsNum(NewPwdBoxChar.Text.Trim()))
                    {
                        panel_green.Visible = false;
                        panel_yellow.Visible = false;
                        panel_red.Visible = false;
                        label_green.Visible = false;
                        label_yellow.Visible = false;
                        label_reb.Visible = false;
                        CommUtil.ShowInfoMsg("密码只能是数字！");
                        NewPwdBoxChar.Text = "";
                        ConfirmPwdBoxChar.Text = "";
                        OldPwdBoxChar.Text = "";
                        NewPwdBoxChar.Focus();
                        return false;
                    }
                }
                else
                {
                    // In this mode the old password is length-checked too, so a 5-character old
                    // password is rejected here.
                    if (OldPwdBoxChar.Text.Length > 16 || OldPwdBoxChar.Text.Length < 6
                      || NewPwdBoxChar.Text.Length > 16 || NewPwdBoxChar.Text.Length < 6
                      || ConfirmPwdBoxChar.Text.Length > 16 || ConfirmPwdBoxChar.Text.Length < 6)
                    {
                        panel_green.Visible = false;
                        panel_yellow.Visible = false;
                        panel_red.Visible = false;
                        label_green.Visible = false;
                        label_yellow.Visible = false;
                        label_reb.Visible = false;
                        CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                        OldPwdBoxChar.Text = "";
                        NewPwdBoxChar.Text = "";
                        ConfirmPwdBoxChar.Text = "";
                        return false;
                    }
                }
                // Compares the trimmed new password with the logged-in user id from the request
                // header.
                if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
                {
                    panel_green.Visible = false;
                    panel_yellow.Visible = false;
                    panel_red.Visible = false;
                    label_green.Visible = false;
                    label_yellow.Visible = false;
                    label_reb.Visible = false;
                    CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                    NewPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    ConfirmPwdBoxChar.Text = "";
                    NewPwdBoxChar.Focus();
                    return false;
                }
                else if (CommUtil.PwdIsContinue(NewPwdBoxChar.Text.Trim()))
                {
                    panel_green.Visible = false;
                    panel_yellow.Visible = false;
                    panel_red.Visible = false;
                    label_green.Visible = false;
                    label_yellow.Visible = false;
                    label_reb.Visible = false;
                    CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                    NewPwdBoxChar.Text = "";
                    ConfirmPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    NewPwdBoxChar.Focus();
                    return false;
                }
                else if (PwdIsLegality(NewPwdBoxChar.Text.Trim()))
                {
                    panel_green.Visible = false;
                    panel_yellow.Visible = false;
                    panel_red.Visible = false;
                    label_green.Visible = false;
                    label_yellow.Visible = false;
                    label_reb.Visible = false;
                    CommUtil.ShowInfoMsg("密码不能是相同的数字！");
                    NewPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    ConfirmPwdBoxChar.Text = "";
                    NewPwdBoxChar.Focus();
                    return false;
                }
                else if (NewPwdBoxChar.Text == OldPwdBoxChar.Text)
                {
                    panel_green.Visible = false;
                    panel_yellow.Visible = false;
                    panel_red.Visible = false;
                    label_green.Visible = false;
                    label_yellow.Visible = false;
                    label_reb.Visible = false;
                    CommUtil.ShowInfoMsg("新密码不能与旧密码相同！");
                    NewPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    ConfirmPwdBoxChar.Text = "";
                    return false;
                }
                else if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
                {
                    panel_green.Visible = false;
                    panel_yellow.Visible = false;
                    panel_red.Visible = false;
                    label_green.Visible = false;
                    label_yellow.Visible = false;
                    label_reb.Visible = false;
                    CommUtil.ShowInfoMsg("两次密码输入不一致");
                    NewPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    ConfirmPwdBoxChar.Text = "";
                    return false;
                }
                else if (pwdValue.Text.Trim().Equals("1"))
                {
                    panel_green.Visible = false;
                    panel_yellow.Visible = false;
                    panel_red.Visible = false;
                    label_green.Visible = false;
                    label_yellow.Visible = false;
                    label_reb.Visible = false;
                    CommUtil.ShowInfoMsg("密码太弱，请重新输入！");
                    ConfirmPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    NewPwdBoxChar.Text = "";
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Validates, then builds and sends one request for the current mode. On a failed reply all
        /// three boxes are cleared and the dialog stays open for another attempt.
        /// </summary>
        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            if (Modify_Type.Equals("login"))
            {
                // Fresh objects for each attempt, so a previous reply cannot leak into this check.
                m_reqT8000010 = new ReqT8000010();
                m_rspT8000010 = new RspT8000010();
                m_reqT8000010.customer_type = Global.AccountType;
                m_reqT8000010.account_no = Global.GReqHead.user_id;
                // Each password is encrypted through a new instance from
                // CSecurity.CreateSecurityInstance, and only the encrypted forms go into the
                // request.
                m_reqT8000010.old_exch_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(OldPwdBoxChar.Text);
                m_reqT8000010.new_exch_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
                m_reqT8000010.is_ver_pwd = "1";

                // Success is judged from m_rspT8000010 right after this call.
                MsgUtil.TransForNormal(m_reqT8000010, m_rspT8000010);
                if (MsgUtil.CheckRspCode(m_rspT8000010))
                {
                    System.Windows.Forms.MessageBox.Show("修改密码成功！");
                    // Stores the encrypted new password, the same value sent to the server, not
                    // the typed text.
                    Global.GPassWord = m_reqT8000010.new_exch_pwd;
                    // Reuses the close handler, which ignores its arguments, so passing nulls
                    // works.
                    CloseButtonGold_Click(null, null);
                }
                else
                {
                    ConfirmPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    NewPwdBoxChar.Text = "";
                }
                return;
            }
            else
            {
                m_reqT2022 = new ReqT2022();
                m_rspT2022 = new RspT2022();
                // Fund mode sends operation flag 1 with the account id and both encrypted
                // passwords.
                m_reqT2022.oper_flag = 1;
                m_reqT2022.acct_no = Global.GReqHead.user_id;
                m_reqT2022.old_fund_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(OldPwdBoxChar.Text);
                m_reqT2022.fund_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
                MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);
                if (MsgUtil.CheckRspCode(m_rspT2022))
                {
                    System.Windows.Forms.MessageBox.Show("修改密码成功！");
                    // Fund mode closes without updating Global.GPassWord.
                    Close();
                }
                else
                {
                    ConfirmPwdBoxChar.Text = "";
                    OldPwdBoxChar.Text = "";
                    NewPwdBoxChar.Text = "";
                }
                return;
            }
        }

        /// <summary>
        /// 判断是否为相同数字密码
        /// </summary>
        /// <param name="strPwd"></param>
        /// <returns></returns>
        private bool PwdIsLegality(string strPwd)
        {
            // Slides a six-character window over the string. A window is uniform when deleting
            // every copy of its first character leaves nothing: "a777777" fails at i=0 ("a77777"
            // leaves "77777") and matches at i=1. Strings shorter than six skip the loop and
            // return false. Trim also drops spaces, so a window such as "1 1 1 " counts as
            // uniform.
            for (int i = 0; i <= strPwd.Length - 6; i++)
            {
                string TempStr = strPwd.Substring(i, 6);
                if (TempStr.Replace(TempStr[0].ToString(), "").Trim() == string.Empty)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Turns Enter into Tab so focus moves to the next control.
        /// </summary>
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Enter submits the form, as if the confirm button were clicked.
        /// </summary>
        private void Entry_KeyDown1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ConfirmButtonGold_Click(null, null);
        }
        /// <summary>
        /// Grades the trimmed text with CommUtil.checkPwdStrength and calls it again for each
        /// branch tested. Grade 1 shows red, grade 2 red and yellow, and grade 3 all three panels
        /// with only the green label. Grade 4 shows a digits-only message and clears all boxes, and
        /// any other grade hides everything and stores "0". Each shown grade is copied into
        /// pwdValue for CheckInput.
        /// </summary>
        private void NewPwdBoxChar_TextChanged(object sender, EventArgs e)
        {
            if (CommUtil.checkPwdStrength(NewPwdBoxChar.Text.Trim()) == 1)
            {
                // Empty text graded 1 returns early and leaves the panels and pwdValue as they
                // were, so a "1" from earlier text can survive clearing the box.
                if (NewPwdBoxChar.Text.Length == 0)
                {
                    return;
                }
                panel_green.Visible = false;
                panel_yellow.Visible = false;
                panel_red.Visible = true;
                label_green.Visible = false;
                label_yellow.Visible = false;
                label_reb.Visible = true;
                pwdValue.Text = "1";
            }
            else if (CommUtil.checkPwdStrength(NewPwdBoxChar.Text.Trim()) == 2)
            {
                panel_green.Visible = false;
                panel_yellow.Visible = true;
                panel_red.Visible = true;
                label_green.Visible = false;
                label_yellow.Visible = true;
                label_reb.Visible = false;
                pwdValue.Text = "2";
            }
            else if (CommUtil.checkPwdStrength(NewPwdBoxChar.Text.Trim()) == 3)
            {
                panel_green.Visible = true;
                panel_yellow.Visible = true;
                panel_red.Visible = true;
                label_green.Visible = true;
                label_yellow.Visible = false;
                label_reb.Visible = false;
                pwdValue.Text = "3";
            }
            else if (CommUtil.checkPwdStrength(NewPwdBoxChar.Text.Trim()) == 4)
            {
                panel_green.Visible = false;
                panel_yellow.Visible = false;
                panel_red.Visible = false;
                label_green.Visible = false;
                label_yellow.Visible = false;
                label_reb.Visible = false;
                CommUtil.ShowInfoMsg("密码只能是数字，请重新输入！");
                // Clearing this box fires this handler again with empty text.
                NewPwdBoxChar.Text = "";
                OldPwdBoxChar.Text = "";
                ConfirmPwdBoxChar.Text = "";
                NewPwdBoxChar.Focus();
            }
            else
            {
                panel_green.Visible = false;
                panel_yellow.Visible = false;
                panel_red.Visible = false;
                label_green.Visible = false;
                label_yellow.Visible = false;
                label_reb.Visible = false;
                pwdValue.Text = "0";
            }

        }

        /// <summary>
        /// Only grade 4 matters for the old password: it clears all three boxes and returns focus
        /// to the old box, and other grades change nothing.
        /// </summary>
        private void OldPwdBoxChar_TextChanged(object sender, EventArgs e)
        {
            if (CommUtil.checkPwdStrength(OldPwdBoxChar.Text.Trim()) == 4)
            {
                panel_green.Visible = false;
                panel_yellow.Visible = false;
                panel_red.Visible = false;
                label_green.Visible = false;
                label_yellow.Visible = false;
                label_reb.Visible = false;
                CommUtil.ShowInfoMsg("密码只能是数字，请重新输入！");
                NewPwdBoxChar.Text = "";
                OldPwdBoxChar.Text = "";
                ConfirmPwdBoxChar.Text = "";
                OldPwdBoxChar.Focus();
            }
        }

        /// <summary>
        /// Unlike the other handlers, grade 4 here clears only the confirm box.
        /// </summary>
        private void ConfirmPwdBoxChar_TextChanged(object sender, EventArgs e)
        {
            if (CommUtil.checkPwdStrength(ConfirmPwdBoxChar.Text.Trim()) == 4)
            {
                CommUtil.ShowInfoMsg("密码只能是数字，请重新输入！");
                ConfirmPwdBoxChar.Text = "";
                ConfirmPwdBoxChar.Focus();
            }

        }
    }
}
