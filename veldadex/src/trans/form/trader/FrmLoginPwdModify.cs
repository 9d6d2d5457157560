/*
 * Changes the current user's login password. Confirm runs CheckInput. It then builds a fresh
 * ReqT2022 with oper_flag 1, Global.GReqHead.user_id and the MD5 of the old and new passwords, and
 * sends it with MsgUtil.TransForNormal. On a good response code the new hash goes into
 * Global.GPassWord. The text boxes under WorkGroupBox are cleared after every attempt that passes
 * validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// 登录密码修改窗口
    /// </summary>
    public class FrmLoginPwdModify : NormalBaseForm
    {
        IContainer components;
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold groupBoxGold1;
        private TextBoxGold OldPwdBoxChar;
        private LabelQryImp labelQryImp3;
        private TextBoxGold ConfirmPwdBoxChar;
        private LabelQryImp labelQryImp2;
        private LabelQryImp labelQryImp1;
        private TextBoxGold NewPwdBoxChar;
        /// <summary>
        /// 密码修改请求
        /// </summary>
        private ReqT2022 m_reqT2022 = new ReqT2022();
        /// <summary>
        /// 密码修改响应
        /// </summary>
        private RspT2022 m_rspT2022 = new RspT2022();
        private GroupBoxGold groupBoxGold2;
        private ButtonGold CloseButtonGold;
        private ButtonGold ConfirmButtonGold;


        public FrmLoginPwdModify()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            //检查空项
            string nullitem = CommUtil.CheckNull(this);
            // A non-null result from CheckNull is shown as the message and stops the check.
            if (nullitem != null)
            {
                CommUtil.ShowInfoMsg(nullitem);
          
                return false;
            }
            // The length is untrimmed; MaxLength 16 in the designer also caps input.
            if(NewPwdBoxChar.Text.Length<6 || NewPwdBoxChar.Text.Length>16)
            {
                CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            //检查密码是否和登录账号相同
            if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                // The trimmed new password is compared, so "user1 " still matches account "user1".
                CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                NewPwdBoxChar.Focus();
                return false;
            }

            //两次密码比较
            if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
            {
                CommUtil.ShowInfoMsg("两次密码输入不一致");
                return false;
            }
            // The last rule is left to CheckPassWord; nothing is shown here when it fails.
            if (!CommUtil.CheckPassWord(NewPwdBoxChar.Text))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断密码是否合法
        /// </summary>
        /// <param name="strPwd">密码</param>
        /// <returns>是否含有连续三位相同的字符</returns>
        private bool PwdIsLegality(string strPwd)
        {
            //逐个检查连续的三位字符
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {
                // Each window of three characters starting at i is tested; "aab" leaves "b" after
                // the Replace, while "aaa" leaves "" and returns true.
                String tmpValue = strPwd.Substring(i, 3);

                //剔除与首位相同的字符后为空，即三位相同
                if (tmpValue.Replace(tmpValue[0].ToString(), "").Trim() == string.Empty)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 回车为切换分隔符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // All three password boxes share this handler, so Enter only moves focus and never
            // submits.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }


        public void ShowForm(String s)
        {
            // Focus is requested before Show, so the old-password box is meant to be active when
            // the window appears.
            OldPwdBoxChar.Focus();
            Show();
        }


        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (CheckInput() == false)
            {
                return;
            }

            // Fresh objects for each submit keep fields from an earlier response from carrying
            // over.
            m_reqT2022 = new ReqT2022();
            m_rspT2022 = new RspT2022();

            m_reqT2022.oper_flag = 1;
            m_reqT2022.acct_no = Global.GReqHead.user_id;
            // Both passwords are hashed untrimmed, matching the untrimmed length checks.
            m_reqT2022.old_exch_pwd = CommUtil.MD5(OldPwdBoxChar.Text);
            m_reqT2022.exch_pwd = CommUtil.MD5(NewPwdBoxChar.Text);

            MsgUtil.TransForNormal(m_reqT2022, m_rspT2022);


            string rspMsg = ("修改密码成功！");
            if (MsgUtil.CheckRspCode(m_rspT2022))
            {
                CommUtil.ShowInfoMsg(rspMsg);
                // Stores the MD5 hash that was sent, not the plain text.
                Global.GPassWord = m_reqT2022.exch_pwd;
            }
            // This runs whether or not the change succeeded, so the user retypes everything after
            // a failure.
            CommUtil.ClearControlsText(WorkGroupBox, NewPwdBoxChar.GetType(), "");

        }



        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
         this.WorkGroupBox = new veldadex.control.GroupBoxGold();
         this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
         this.CloseButtonGold = new veldadex.control.ButtonGold();
         this.ConfirmButtonGold = new veldadex.control.ButtonGold();
         this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
         this.OldPwdBoxChar = new veldadex.control.TextBoxGold();
         this.ConfirmPwdBoxChar = new veldadex.control.TextBoxGold();
         this.NewPwdBoxChar = new veldadex.control.TextBoxGold();
         this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
         this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
         this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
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
         this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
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
         this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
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
         this.CloseButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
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
         this.ConfirmButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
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
         this.groupBoxGold1.Controls.Add(this.ConfirmPwdBoxChar);
         this.groupBoxGold1.Controls.Add(this.NewPwdBoxChar);
         this.groupBoxGold1.Controls.Add(this.labelQryImp3);
         this.groupBoxGold1.Controls.Add(this.labelQryImp2);
         this.groupBoxGold1.Controls.Add(this.labelQryImp1);
         this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
         this.groupBoxGold1.Location = new System.Drawing.Point(8, 11);
         this.groupBoxGold1.Name = "groupBoxGold1";
         this.groupBoxGold1.Size = new System.Drawing.Size(351, 140);
         this.groupBoxGold1.TabIndex = 1;
         this.groupBoxGold1.TabStop = false;
         this.groupBoxGold1.Text = "登录密码";
         //
         // OldPwdBoxChar
         //
         this.OldPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
         this.OldPwdBoxChar.IsEmail = false;
         this.OldPwdBoxChar.IsNotNull = false;
         this.OldPwdBoxChar.IsNull = true;
         this.OldPwdBoxChar.IsPostCode = false;
         this.OldPwdBoxChar.IsTelephone = false;
         this.OldPwdBoxChar.Location = new System.Drawing.Point(89, 27);
         this.OldPwdBoxChar.MaxLength = 16;
         this.OldPwdBoxChar.Name = "OldPwdBoxChar";
         this.OldPwdBoxChar.PasswordChar = '*';
         this.OldPwdBoxChar.Size = new System.Drawing.Size(232, 21);
         this.OldPwdBoxChar.TabIndex = 3;
         this.OldPwdBoxChar.TagLabel = "原密码";
         this.OldPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
         //
         // ConfirmPwdBoxChar
         //
         this.ConfirmPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
         this.ConfirmPwdBoxChar.IsEmail = false;
         this.ConfirmPwdBoxChar.IsNotNull = false;
         this.ConfirmPwdBoxChar.IsNull = true;
         this.ConfirmPwdBoxChar.IsPostCode = false;
         this.ConfirmPwdBoxChar.IsTelephone = false;
         this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(89, 89);
         this.ConfirmPwdBoxChar.MaxLength = 16;
         this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
         this.ConfirmPwdBoxChar.PasswordChar = '*';
         this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(232, 21);
         this.ConfirmPwdBoxChar.TabIndex = 7;
         this.ConfirmPwdBoxChar.TagLabel = "确认密码";
         this.ConfirmPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
         //
         // NewPwdBoxChar
         //
         this.NewPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
         this.NewPwdBoxChar.IsEmail = false;
         this.NewPwdBoxChar.IsNotNull = false;
         this.NewPwdBoxChar.IsNull = true;
         this.NewPwdBoxChar.IsPostCode = false;
         this.NewPwdBoxChar.IsTelephone = false;
         this.NewPwdBoxChar.Location = new System.Drawing.Point(89, 59);
         this.NewPwdBoxChar.MaxLength = 16;
         this.NewPwdBoxChar.Name = "NewPwdBoxChar";
         this.NewPwdBoxChar.PasswordChar = '*';
         this.NewPwdBoxChar.Size = new System.Drawing.Size(232, 21);
         this.NewPwdBoxChar.TabIndex = 5;
         this.NewPwdBoxChar.TagLabel = "新密码";
         this.NewPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
         //
         // labelQryImp3
         //
         this.labelQryImp3.AutoSize = true;
         this.labelQryImp3.ControlValue = "原密码：";
         this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
         this.labelQryImp3.Location = new System.Drawing.Point(30, 31);
         this.labelQryImp3.Name = "labelQryImp3";
         this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
         this.labelQryImp3.TabIndex = 2;
         this.labelQryImp3.Text = "原密码：";
         this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // labelQryImp2
         //
         this.labelQryImp2.AutoSize = true;
         this.labelQryImp2.ControlValue = "确认密码：";
         this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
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
         this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
         this.labelQryImp1.Location = new System.Drawing.Point(30, 63);
         this.labelQryImp1.Name = "labelQryImp1";
         this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
         this.labelQryImp1.TabIndex = 4;
         this.labelQryImp1.Text = "新密码：";
         this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // FrmLoginPwdModify
         //
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(383, 248);
         this.Controls.Add(this.WorkGroupBox);
         this.Name = "FrmLoginPwdModify";
         this.Text = "FrmAcctPwdModify";
         this.WorkGroupBox.ResumeLayout(false);
         this.groupBoxGold2.ResumeLayout(false);
         this.groupBoxGold1.ResumeLayout(false);
         this.groupBoxGold1.PerformLayout();
         this.ResumeLayout(false);

        }
    }
}
