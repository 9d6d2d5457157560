/*
 * A popup dialog that changes the current user's login password or fund password, depending on the
 * string passed to the constructor. The confirm button first runs CheckInput. In login mode it
 * sends a TS211 request with MD5 values of the old and new passwords through
 * AipMsgUtil.TransForAip. In any other mode it sends a T2022 request with CSecurity-encrypted
 * values through MsgUtil.TransForNormal. When CheckRspCode accepts the response, the dialog
 * reports success and closes itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using veldadex.control;
using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req;
using veldadex.aipgold.msg.rsp;

namespace veldadex.aipgold.form.system
{
	public class FrmAipPwdModify : veldadex.trans.form.PopupForm
	{
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 修改密码
        /// </summary>
        private static string Modify_Type = "login";//操作为登录
		/// <summary>
		/// Any value other than "login" selects fund-password mode. The title set here replaces the
		/// one InitializeComponent assigns, so that call must come first.
		/// </summary>
		public FrmAipPwdModify(string v_sModifyType)
		{
			InitializeComponent();
			// Modify_Type is static, so this assignment sets the mode for every instance of the
			// form, not only this one.
			Modify_Type = v_sModifyType;
			if (Modify_Type.Equals("login"))
				this.Text = "登录密码修改";
			else
				this.Text = "资金密码修改";
			this.BackColor = Global.GBackColor;
		}
        //设计器生成的方法
		#region Windows 窗体设计器生成的代码
        //设计器生成的方法，由于有自定义的改动，故保留
		private void InitializeComponent()
		{
			this.WorkGroup = new veldadex.control.GroupBoxGold();
			this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
			this.CloseButtonGold = new veldadex.control.ButtonGold();
			this.ConfirmButtonGold = new veldadex.control.ButtonGold();
			this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
			this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
			this.OldPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
			this.NewPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
			this.ConfirmPwdBoxChar = new veldadex.control.TextBoxKeyBoard();
			this.WorkGroup.SuspendLayout();
			this.SuspendLayout();

			//WorkGroup
			this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
			this.WorkGroup.Controls.Add(this.NewPwdBoxChar);
			this.WorkGroup.Controls.Add(this.OldPwdBoxChar);
			this.WorkGroup.Controls.Add(this.labelQryImp3);
			this.WorkGroup.Controls.Add(this.CloseButtonGold);
			this.WorkGroup.Controls.Add(this.ConfirmButtonGold);
			this.WorkGroup.Controls.Add(this.labelQryImp2);
			this.WorkGroup.Controls.Add(this.labelQryImp1);
			this.WorkGroup.Location = new System.Drawing.Point(1, 2);
			this.WorkGroup.Name = "WorkGroup";
			this.WorkGroup.Size = new System.Drawing.Size(373, 178);
			this.WorkGroup.TabIndex = 0;
			this.WorkGroup.TabStop = false;

			//labelQryImp3
			this.labelQryImp3.AutoSize = true;
			this.labelQryImp3.ControlValue = "原密码：";
			this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp3.Location = new System.Drawing.Point(84, 33);
			this.labelQryImp3.Name = "labelQryImp3";
			this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
			this.labelQryImp3.TabIndex = 6;
			this.labelQryImp3.Text = "原密码：";
			this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
			//CloseButtonGold
			this.CloseButtonGold.Location = new System.Drawing.Point(216, 118);
			this.CloseButtonGold.Name = "CloseButtonGold";
			this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
			this.CloseButtonGold.TabIndex = 4;
			this.CloseButtonGold.Text = "关闭(&C)";
			this.CloseButtonGold.UseVisualStyleBackColor = true;
			this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            
			//ConfirmButtonGold
			this.ConfirmButtonGold.Location = new System.Drawing.Point(110, 118);
			this.ConfirmButtonGold.Name = "ConfirmButtonGold";
			this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
			this.ConfirmButtonGold.TabIndex = 3;
			this.ConfirmButtonGold.Text = "确定(&O)";
			this.ConfirmButtonGold.UseVisualStyleBackColor = true;
			this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            
			//labelQryImp2
			this.labelQryImp2.AutoSize = true;
			this.labelQryImp2.ControlValue = "确认密码：";
			this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp2.Location = new System.Drawing.Point(72, 83);
			this.labelQryImp2.Name = "labelQryImp2";
			this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQryImp2.TabIndex = 2;
			this.labelQryImp2.Text = "确认密码：";
			this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
			//labelQryImp1
			this.labelQryImp1.AutoSize = true;
			this.labelQryImp1.ControlValue = "新密码：";
			this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQryImp1.Location = new System.Drawing.Point(84, 58);
			this.labelQryImp1.Name = "labelQryImp1";
			this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
			this.labelQryImp1.TabIndex = 1;
			this.labelQryImp1.Text = "新密码：";
			this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //OldPwdBoxChar
            this.OldPwdBoxChar.Location = new System.Drawing.Point(143, 28);
            this.OldPwdBoxChar.MaxLength = 16;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.OldPwdBoxChar.TabIndex = 7;
            this.OldPwdBoxChar.TabStop = true;

            //NewPwdBoxChar
            this.NewPwdBoxChar.Location = new System.Drawing.Point(143, 54);
            this.NewPwdBoxChar.MaxLength = 0;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.NewPwdBoxChar.TabIndex = 8;
            this.NewPwdBoxChar.TabStop = true;

            //ConfirmPwdBoxChar
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(143, 80);
            this.ConfirmPwdBoxChar.MaxLength = 0;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.ConfirmPwdBoxChar.TabIndex = 8;
            this.ConfirmPwdBoxChar.TabStop = true;

			//FrmPwdModify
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
        //验证输入
        private bool CheckInput()
		{
            // Emptiness is tested on trimmed text, so whitespace-only input counts as empty. The
            // length checks below use the untrimmed text.
            if ((OldPwdBoxChar.Text.Trim().Length <= 0) || (NewPwdBoxChar.Text.Trim().Length <= 0) || (ConfirmPwdBoxChar.Text.Trim().Length <= 0))//原密码或新密码或确认密码为空
            {
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能为空！");
                return false;
            }
            else if (OldPwdBoxChar.Text.Length > 16 || OldPwdBoxChar.Text.Length < 6 || NewPwdBoxChar.Text.Length > 16 || NewPwdBoxChar.Text.Length < 6 || ConfirmPwdBoxChar.Text.Length > 16 || ConfirmPwdBoxChar.Text.Length < 6)
            {
                // Reached when any box holds fewer than 6 or more than 16 characters, spaces
                // included. For example, a five-character old password fails here even if the new
                // one is valid.
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            else if (NewPwdBoxChar.Text.Trim() == Global.GReqHead.user_id)
            {
                // The new password is compared, trimmed, with the user id from the global request
                // header.
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能与用户名相同！");
                NewPwdBoxChar.Focus();
                return false;
            }
            else if (veldadex.comm.CommUtil.PwdIsContinue(NewPwdBoxChar.Text.Trim()))
            {
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能是连续的数字！");
                NewPwdBoxChar.Focus();
                return false;
            }
            else if (PwdIsLegality(NewPwdBoxChar.Text.Trim()))
            {
                // PwdIsLegality returns true for a run of three identical characters, so "ab111c"
                // stops here.
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能出现连续三位以上的相同数字或字母！");
                NewPwdBoxChar.Focus();
                return false;
            }
            else if (NewPwdBoxChar.Text != ConfirmPwdBoxChar.Text)
			{
				// The match check runs last and compares untrimmed text, so a trailing space in
				// only one box fails it.
				veldadex.comm.CommUtil.ShowInfoMsg("两次密码输入不一致");
				return false;
			}

			return true;		
		}
        #region 界面初始化
        /// <summary>
        /// The login branch recreates both objects on each confirm, so no field from an earlier
        /// attempt carries over.
        /// </summary>
        private veldadex.aipgold.msg.req.ReqTS211 m_reqTS211=new veldadex.aipgold.msg.req.ReqTS211();
		private veldadex.aipgold.msg.rsp.RspTS211 m_rspTS211=new veldadex.aipgold.msg.rsp.RspTS211();
        private ButtonGold CloseButtonGold;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private ButtonGold ConfirmButtonGold;
        private GroupBoxGold WorkGroup;
        private TextBoxKeyBoard ConfirmPwdBoxChar;
        private TextBoxKeyBoard NewPwdBoxChar;
        private TextBoxKeyBoard OldPwdBoxChar;
        #endregion
        //关闭
		private void CloseButtonGold_Click(object sender, System.EventArgs e)
		{
			Close();
		}
        //修改密码
		private void ConfirmButtonGold_Click(object sender, System.EventArgs e)
		{
			// CheckInput shows its own message on failure, and nothing is sent.
			if(!CheckInput()) return;

			if(Modify_Type.Equals("login"))//修改为为登录密码
			{
				m_reqTS211 = new veldadex.aipgold.msg.req.ReqTS211();
				m_rspTS211 = new veldadex.aipgold.msg.rsp.RspTS211();
				m_reqTS211.oper_flag = 1;//修改登录密码
				m_reqTS211.acct_no = Global.GReqHead.user_id;
				// Both login passwords are sent as CommUtil.MD5 values rather than the entered
				// text.
				m_reqTS211.old_login_pwd = veldadex.comm.CommUtil.MD5(OldPwdBoxChar.Text);
                m_reqTS211.login_pwd = veldadex.comm.CommUtil.MD5(NewPwdBoxChar.Text);
				veldadex.aipgold.msg.AipMsgUtil.TransForAip(m_reqTS211, m_rspTS211);
				if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspTS211))
				{
					MessageBox.Show("修改密码成功！");
					// The stored global password is the hashed new value, and it is updated only
					// after the server accepts the change.
					Global.GPassWord = m_reqTS211.login_pwd;
                    CloseButtonGold_Click(null, null);
				}
			}
			else//修改资金密码
			{
				veldadex.trans.msg.req.ReqT2022 reqT2022 = new veldadex.trans.msg.req.ReqT2022();
				veldadex.trans.msg.rsp.RspT2022 rspT2022 = new veldadex.trans.msg.rsp.RspT2022();
				reqT2022.oper_flag = 1;
				reqT2022.acct_no = Global.GReqHead.user_id;
				// Fund passwords are encrypted through a fresh CSecurity instance per field
				// instead of being hashed.
				reqT2022.old_fund_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(OldPwdBoxChar.Text);
				reqT2022.fund_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(NewPwdBoxChar.Text);
				veldadex.trans.msg.MsgUtil.TransForNormal(reqT2022, rspT2022);
				if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspT2022))
				{
					MessageBox.Show("修改密码成功！");
					CloseButtonGold_Click(null, null);
				}
			}
		}
        /// <summary>
        /// 密码强度判断
        /// </summary>
        /// <param name="strPwd"></param>
        /// <returns></returns>
        private bool PwdIsLegality(string strPwd)
        {
            // Slides a three-character window from index 0 to Length-3. Strings shorter than 3
            // yield no window and return false.
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {
                string str1 = strPwd.Substring(i, 3);
                // Removing every copy of the window's first character leaves nothing only when all
                // three match: "aaa" gives "" (true) and "aab" gives "b" (false). Because of Trim,
                // "a a" also counts.
                if (str1.Replace(str1[0].ToString(), "").Trim() == string.Empty)
                {
                    return true;
                }
            }
            return false;
        }
        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is turned into a Tab keystroke, moving focus to the next control.
                SendKeys.Send("{Tab}");
            }
        }

        private void Entry_KeyDown1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the confirm handler directly, as if the button were clicked.
                this.ConfirmButtonGold_Click(null,null);
            }
        }
		#region Dispose
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion
	}
}
