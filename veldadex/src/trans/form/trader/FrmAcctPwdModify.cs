/*
 * Lets a trader change their fund password. The form validates the old, new and confirmation
 * entries, then sends the encrypted old and new passwords in a T2022 request. It shows a success
 * message only when the response code passes its check. CheckInput applies its rules in order and
 * stops at the first failure, showing that rule's message; PwdIsLegality and shared CommUtil
 * helpers supply the pattern rules. Pressing Enter in any password box moves focus on, as Tab
 * would.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control.query;
using veldadex.trans.msg;

namespace veldadex.trans.form.trader
{
    public class FrmAcctPwdModify : NormalBaseForm
    {
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.TextBoxKeyBoard OldPwdBoxChar;

        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxKeyBoard ConfirmPwdBoxChar;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxKeyBoard NewPwdBoxChar;

        private veldadex.control.GroupBoxGold groupBoxGold2;

        /// <summary>
        /// The request and response are rebuilt on every submit, so these first instances are only
        /// used until the first confirm.
        /// </summary>
        veldadex.trans.msg.req.ReqT2022 m_reqT2022 = new veldadex.trans.msg.req.ReqT2022();
        veldadex.trans.msg.rsp.RspT2022 m_rspT2022 = new veldadex.trans.msg.rsp.RspT2022();
        private veldadex.control.ButtonGold CloseButtonGold;
        private veldadex.control.ButtonGold ConfirmButtonGold;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmAcctPwdModify()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region bCheckInput
        private bool CheckInput()
        {
            // CheckNull returns a message when a control on the form fails its emptiness check,
            // and null when every control passes.
            string sChkFaceControls = CommUtil.CheckNull(this);
            if (sChkFaceControls != null)
            {
                CommUtil.ShowInfoMsg(sChkFaceControls);
                return false;
            }

            // A non-zero CHECK_PWD_LENGTH requires exactly six characters in the new and
            // confirmation boxes. Otherwise the old and new passwords need at least six
            // characters, and the 16-character upper bound comes only from the boxes' MaxLength.
            if (Global.CHECK_PWD_LENGTH != 0)
            {
                if (NewPwdBoxChar.Text.Length != 6 ||
                    ConfirmPwdBoxChar.Text.Length != 6)
                {
                    CommUtil.ShowInfoMsg("密码只能是6位数字！");
                    return false;
                }
            }
            else
            {
                if (OldPwdBoxChar.Text.Length < 6
                    || NewPwdBoxChar.Text.Length < 6)
                {
                    CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                    return false;
                }
            }

            if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                NewPwdBoxChar.Focus();
                return false;
            }

            if (PwdIsLegality(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能出现连续三位以上的相同数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            if (CommUtil.PwdIsContinue(NewPwdBoxChar.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            // The two entries are compared without trimming, while the earlier rules looked at
            // trimmed text.
            if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
            {
                CommUtil.ShowInfoMsg("两次密码输入不一致");
                return false;
            }


            if (!CommUtil.CheckStringIsInteger(NewPwdBoxChar.Text))
            {
                CommUtil.ShowInfoMsg("密码只能输入数字!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true, which means the password is rejected, when any three adjacent characters
        /// are the same. For "123444" the window at index 3 is "444", and removing '4' leaves "",
        /// so the result is true. Strings shorter than three characters never enter the loop and
        /// return false.
        /// </summary>
        private bool PwdIsLegality(string strPwd)
        {
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {
                string data = strPwd.Substring(i, 3);
                string s = data.Replace(data[0].ToString(), "").Trim();
                if (s == string.Empty)
                    return true;
            }

            return false;
        }
        #endregion

        #region Event
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        public void ShowForm(string s)
        {
            // Focus is requested before the form is shown, so the old-password box is the first
            // field to take input.
            OldPwdBoxChar.Focus();
            this.Show();
        }

        private void CloseButtonGold_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region bRequest
        /// <summary>
        /// 确认提交方法
        /// </summary>
        private void ConfirmButtonGold_Click(object sender, System.EventArgs e)
        {
            if (!CheckInput())
                return;
            // Fresh message objects keep the response fields of an earlier attempt from affecting
            // this one.
            m_reqT2022 = new veldadex.trans.msg.req.ReqT2022();
            m_rspT2022 = new veldadex.trans.msg.rsp.RspT2022();
            m_reqT2022.oper_flag = 1;
            m_reqT2022.acct_no = Global.GReqHead.user_id;
            // Both passwords are encrypted with a new security instance before they go into the
            // request, and the account number is the logged-in user id.
            m_reqT2022.old_fund_pwd
                = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(OldPwdBoxChar.Text);
            m_reqT2022.fund_pwd
                = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
            msg.MsgUtil.TransForNormal(
                m_reqT2022, m_rspT2022);
            // Only a response that passes CheckRspCode produces the success box, and the form
            // stays open in either case.
            if (msg.MsgUtil.CheckRspCode(m_rspT2022))
            {
                System.Windows.Forms.MessageBox.Show("修改密码成功！");
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.OldPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.ConfirmPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.NewPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Location = new System.Drawing.Point(8, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(367, 240);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.CloseButtonGold);
            this.groupBoxGold2.Controls.Add(this.ConfirmButtonGold);
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 154);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(351, 76);
            this.groupBoxGold2.TabIndex = 8;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "操作";
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButtonGold.Location = new System.Drawing.Point(264, 36);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 10;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfirmButtonGold.Location = new System.Drawing.Point(182, 36);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 9;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.OldPwdBoxChar);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.ConfirmPwdBoxChar);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.NewPwdBoxChar);
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 11);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(351, 140);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "资金密码";
            // 
            // OldPwdBoxChar
            // 
            this.OldPwdBoxChar.IsNull = true;
            this.OldPwdBoxChar.Location = new System.Drawing.Point(89, 27);
            this.OldPwdBoxChar.MaxLength = 16;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.Size = new System.Drawing.Size(232, 21);
            this.OldPwdBoxChar.TabIndex = 3;
            this.OldPwdBoxChar.TagLabel = "原密码";
            this.OldPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "原密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.Location = new System.Drawing.Point(30, 31);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp3.TabIndex = 2;
            this.labelQryImp3.Text = "原密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConfirmPwdBoxChar
            // 
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(89, 89);
            this.ConfirmPwdBoxChar.MaxLength = 16;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(232, 21);
            this.ConfirmPwdBoxChar.TabIndex = 7;
            this.ConfirmPwdBoxChar.TagLabel = "确认密码";
            this.ConfirmPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.Location = new System.Drawing.Point(18, 93);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 6;
            this.labelQryImp2.Text = "确认密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.Location = new System.Drawing.Point(30, 63);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 4;
            this.labelQryImp1.Text = "新密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewPwdBoxChar
            // 
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.Location = new System.Drawing.Point(89, 59);
            this.NewPwdBoxChar.MaxLength = 16;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.Size = new System.Drawing.Size(232, 21);
            this.NewPwdBoxChar.TabIndex = 5;
            this.NewPwdBoxChar.TagLabel = "新密码";
            this.NewPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // FrmAcctPwdModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 248);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmAcctPwdModify";
            this.Text = "FrmAcctPwdModify";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
