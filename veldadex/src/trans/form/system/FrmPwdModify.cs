/*
 * Lets the user change either the login or the fund password, chosen by the constructor argument.
 * The confirm button first runs CheckInput, which stops at the first broken rule and shows its
 * message; only then are the old and new passwords encrypted with CSecurity and sent in a 2022
 * request. A successful login change stores the encrypted new password in Global.GPassWord and
 * closes the form, while a successful fund change only shows a message and leaves the form open.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.comm;
using veldadex.security;

namespace veldadex.trans.form.system
{
    public class FrmPwdModify : PopupForm
    {
        private GroupBoxGold WorkGroup;
        private ButtonGold ConfirmButtonGold;
        private control.query.LabelQryImp labelQryImp2;
        private control.query.LabelQryImp labelQryImp1;
        private ButtonGold CloseButtonGold;
        private control.query.LabelQryImp labelQryImp3;
        private control.TextBoxKeyBoard NewPwdBoxChar;
        private control.TextBoxKeyBoard OldPwdBoxChar;
        private control.TextBoxKeyBoard ConfirmPwdBoxChar;

        /// <summary>
        /// Replaced with new objects on each confirm attempt, so no field from an earlier attempt
        /// is sent again.
        /// </summary>
        private ReqT2022 m_reqT2022 = new ReqT2022();
        private RspT2022 m_rspT2022 = new RspT2022();
        /// <summary>
        /// Static, so it is shared by every instance and set by the most recent constructor; any
        /// value other than "login" selects the fund password path.
        /// </summary>
        private static string Modify_Type = "login";
        private IContainer components = null;

        /// <param name="v_sModifyType">修改密码的类型"login" 为登录密码修改,"fund"为资金密码修改</param>
        public FrmPwdModify(String v_sModifyType)
        {
            InitializeComponent();
            Modify_Type = v_sModifyType;
            if (Modify_Type.Equals("login"))
                this.Text = "登录密码修改";
            else
                this.Text = "资金密码修改";
            this.BackColor = Global.GBackColor;
        }

        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        private bool CheckInput()
        {
            if (OldPwdBoxChar.Text.Trim().Length <= 0 ||
                NewPwdBoxChar.Text.Trim().Length <= 0 ||
                ConfirmPwdBoxChar.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("密码不能为空！");
                return false;
            }
            else
            {
                // When CHECK_PWD_LENGTH is non-zero, the new and confirmation entries must be
                // exactly six characters and the new one must pass CommUtil.IsNum, while the old
                // entry is only checked for being non-blank. Otherwise all three must be 6 to 16
                // characters long.
                if (Global.CHECK_PWD_LENGTH != 0)
                {
                    // Lengths use the untrimmed text while the blank check above trimmed it, so
                    // surrounding spaces count toward the length.
                    if (NewPwdBoxChar.Text.Length != 6 ||
                        ConfirmPwdBoxChar.Text.Length != 6)
                    {
                        CommUtil.ShowInfoMsg("密码只能是6位数字！");
                        return false;
                    }
                    if (!CommUtil.IsNum(NewPwdBoxChar.Text.Trim()))
                    {
                        CommUtil.ShowInfoMsg("密码只能是数字！");
                        NewPwdBoxChar.Focus();
                        return false;
                    }
                }
                else
                {
                    if (OldPwdBoxChar.Text.Length > 16 ||
                        OldPwdBoxChar.Text.Length < 6 ||
                        NewPwdBoxChar.Text.Length > 16 ||
                        NewPwdBoxChar.Text.Length < 6 ||
                        ConfirmPwdBoxChar.Text.Length > 16 ||
                        ConfirmPwdBoxChar.Text.Length < 6)
                    {
                        CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                        return false;
                    }
                }
                // These rules apply in both modes, in this order: not equal to the user id, not
                // consecutive digits per CommUtil.PwdIsContinue, no character three times in a
                // row, and matching confirmation.
                if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
                {
                    CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                    NewPwdBoxChar.Focus();
                    return false;
                }
                else if (CommUtil.PwdIsContinue(NewPwdBoxChar.Text.Trim()))
                {
                    CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                    NewPwdBoxChar.Focus();
                    return false;
                }
                else if (this.PwdIsLegality(NewPwdBoxChar.Text.Trim()))
                {
                    CommUtil.ShowInfoMsg("密码不能出现连续三位以上的相同数字或字母！");
                    NewPwdBoxChar.Focus();
                    return false;
                }
                else if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
                {
                    CommUtil.ShowInfoMsg("两次密码输入不一致");
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (!this.CheckInput())
            {
                return;
            }

            // Both branches send oper_flag 1; they differ only in whether the exch or the fund
            // password fields are filled.
            if (Modify_Type.Equals("login"))
            {
                {
                    m_reqT2022 = new ReqT2022();
                    m_rspT2022 = new RspT2022();
                    m_reqT2022.oper_flag = (1);					//登录密码
                    m_reqT2022.acct_no = Global.GReqHead.user_id;
                    m_reqT2022.old_exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(OldPwdBoxChar.Text);
                    m_reqT2022.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
                    MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);
                    if (MsgUtil.CheckRspCode(m_rspT2022))
                    {
                        MessageBox.Show("修改密码成功！");
                        // The stored value is the encrypted string that was sent, not the typed
                        // text.
                        Global.GPassWord = m_reqT2022.exch_pwd;
                        // Closes by reusing the close button handler.
                        CloseButtonGold_Click(null, null);
                    }
                }
            }
            else
            {
                m_reqT2022 = new ReqT2022();
                m_rspT2022 = new RspT2022();
                m_reqT2022.oper_flag = (1);
                m_reqT2022.acct_no = Global.GReqHead.user_id;
                m_reqT2022.old_fund_pwd = CSecurity.CreateSecurityInstance().Encrypt(OldPwdBoxChar.Text);
                m_reqT2022.fund_pwd = CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
                MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);
                if (MsgUtil.CheckRspCode(m_rspT2022))
                {
                    // The fund branch leaves the form open and does not touch Global.GPassWord.
                    MessageBox.Show("修改密码成功！");
                }
            }
        }

        /// <summary>
        /// 判断密码合法性
        /// </summary>
        /// <param name="strPwd">密码</param>
        private bool PwdIsLegality(String strPwd)
        {
            // Slides a three-character window over the password; a string shorter than three never
            // enters the loop and passes.
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {
                string strSubPwd = strPwd.Substring(i, 3);
                // Removing every copy of the window's first character leaves nothing only when all
                // three match; Trim also makes a character followed by two spaces count. Example:
                // "ab111c" reaches window "111", which becomes empty, so the method returns true
                // and CheckInput rejects it.
                if (strSubPwd.Replace(strSubPwd[0].ToString(), "").Trim() == String.Empty)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, which runs old, new, confirm, then
        /// the confirm button.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            // Submits through the same path as the confirm button, including CheckInput.
            if (e.KeyCode == Keys.Return)
                ConfirmButtonGold_Click(null, null);
        }

        /// <summary>
        /// 清空资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroup = new veldadex.control.GroupBoxGold();
            this.ConfirmPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.NewPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.OldPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
            this.WorkGroup.Controls.Add(this.NewPwdBoxChar);
            this.WorkGroup.Controls.Add(this.OldPwdBoxChar);
            this.WorkGroup.Controls.Add(this.labelQryImp3);
            this.WorkGroup.Controls.Add(this.CloseButtonGold);
            this.WorkGroup.Controls.Add(this.ConfirmButtonGold);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroup.Location = new System.Drawing.Point(1, 2);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(373, 178);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            // 
            // ConfirmPwdBoxChar
            // 
            this.ConfirmPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(143, 80);
            this.ConfirmPwdBoxChar.MaxLength = 0;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.ConfirmPwdBoxChar.TabIndex = 4;
            this.ConfirmPwdBoxChar.TabStop = true;
            this.ConfirmPwdBoxChar.TagLabel = "密码";
            // 
            // NewPwdBoxChar
            // 
            this.NewPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.Location = new System.Drawing.Point(143, 54);
            this.NewPwdBoxChar.MaxLength = 0;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.NewPwdBoxChar.TabIndex = 3;
            this.NewPwdBoxChar.TabStop = true;
            this.NewPwdBoxChar.TagLabel = "密码";
            // 
            // OldPwdBoxChar
            // 
            this.OldPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OldPwdBoxChar.IsNull = true;
            this.OldPwdBoxChar.Location = new System.Drawing.Point(143, 28);
            this.OldPwdBoxChar.MaxLength = 16;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.OldPwdBoxChar.TabIndex = 2;
            this.OldPwdBoxChar.TabStop = true;
            this.OldPwdBoxChar.TagLabel = "密码";
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "原密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(84, 33);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp3.TabIndex = 0;
            this.labelQryImp3.Text = "原密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CloseButtonGold.Location = new System.Drawing.Point(216, 118);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 6;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmButtonGold.Location = new System.Drawing.Point(110, 118);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 5;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(72, 83);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "确认密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(84, 58);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "新密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmPwdModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(378, 183);
            this.Controls.Add(this.WorkGroup);
            this.Name = "FrmPwdModify";
            this.Text = "密码修改";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
