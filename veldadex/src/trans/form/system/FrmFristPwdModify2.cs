/*
 * Resets the trading password after a phone verification code is given. Confirm, or Enter in the
 * confirm box, runs CheckInput. It then sends a ReqT2202 with oper_flag 2, the trimmed code,
 * serial_no and the MD5 of the trimmed new password through an SSLClient. On a good response code
 * it sets isOk and closes the form, so the opener can read isOk afterwards. serial_no and acct_no
 * are public fields that the opener is expected to fill before the user confirms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;

namespace veldadex.trans.form.system
{
    public class FrmFristPwdModify2 : PopupForm
    {
        private IContainer components;
        private GroupBoxGold WorkGroup;
        private TextBoxKeyBoard Newexch_pwd;
        private ButtonGold ConfirmButtonGold;
        private TextBoxKeyBoard Confirmexch_pwd;
        private LabelQryImp labelQryImp2;
        private LabelQryImp labelQryImp1;
        private ButtonGold CloseButtonGold;
        /// <summary>
        /// Sent unchanged as the request's serial_no; it stays empty unless the opener assigns it.
        /// </summary>
        public string serial_no = "";
        public string emal_serail_no = "";
        /// <summary>
        /// Used only to reject a new password equal to the account number; the comparison trims the
        /// password first.
        /// </summary>
        public string acct_no = "";
        private LabelQryImp labelQryImp5;
        private TextBoxChar tb_identity_code;

        public FrmFristPwdModify2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Unlike the parameterless constructor, this one also sets the background to
        /// Global.GBackColor.
        /// </summary>
        public FrmFristPwdModify2(bool _iscoerce)
        {
            InitializeComponent();
            this.BackColor = Global.GBackColor;
        }

        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run in a fixed order: empty required fields, a code of exactly 6 characters,
        /// both passwords 6–16 long, no match with acct_no, the two entries equal, then
        /// CommUtil.CheckPassWord. The first failure shows its message and returns false.
        /// </summary>
        private bool CheckInput()
        {
            string nullitem = CommUtil.CheckNull(this);
            if (nullitem != null)
            {
                CommUtil.ShowInfoMsg(nullitem);
                return false;
            }
            // The length is taken after Trim, so " 12345 " counts as 5 characters and is rejected.
            if (tb_identity_code.Text.Trim().Length != 6)
            {
                CommUtil.ShowInfoMsg("请输入长度为6位的手机验证码");
                return false;
            }
            // The lengths are untrimmed, so spaces count toward the 6–16 range.
            if (Newexch_pwd.Text.Length > 16 || Newexch_pwd.Text.Length < 6 ||
                Confirmexch_pwd.Text.Length > 16 || Confirmexch_pwd.Text.Length < 6)
            {
                CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            //检查交易密码是否和登录账号相同
            if (Newexch_pwd.Text.Trim() == acct_no)
            {
                CommUtil.ShowInfoMsg("交易密码不能与用户名相同！");
                Newexch_pwd.Focus();
                return false;
            }
            if (Newexch_pwd.Text != Confirmexch_pwd.Text)
            {
                CommUtil.ShowInfoMsg("两次交易密码输入不一致！");
                return false;
            }
            if (!CommUtil.CheckPassWord(Newexch_pwd.Text))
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
                // Each window of three characters starting at i is tested; a password shorter than
                // 3 never enters the loop and yields false.
                String tmpValue = strPwd.Substring(i, 3);

                //剔除与首位相同的字符后为空，即三位相同
                if (tmpValue.Replace(tmpValue[0].ToString(), "").Trim() == string.Empty)
                {
                    // Removing every copy of the first character leaves nothing only for a run
                    // such as "aaa". "aab" leaves "b" and does not match. Because of the Trim, "a
                    // a" also leaves only a space and counts as a match.
                    return true;
                }
            }
            return false;
        }

        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (CheckInput() == false)
            {
                return;
            }
            //重置交易密码
            SSLClient client = new SSLClient();
            ReqT2202 req = new ReqT2202();
            RspT2202 rsp = new RspT2202();
            req.oper_flag = 2;
            req.code_value = tb_identity_code.Text.Trim();
            req.serial_no = serial_no;
            // The password is trimmed before hashing, while the length and equality checks used
            // the untrimmed text.
            req.exch_pwd = CommUtil.MD5(Newexch_pwd.Text.Trim());
            client.SendTrans(req, rsp);
            // On a failed response code the form stays open and isOk stays false.
            if (MsgUtil.CheckRspCode(rsp))
            {
                CommUtil.ShowInfoMsg("交易密码修改成功,请使用新的密码！");
                isOk = true;
                Close();
            }
        }
        /// <summary>
        /// Becomes true only after a successful reset; the opener reads it once the form has
        /// closed.
        /// </summary>
        public bool isOk;
        /// <summary>
        /// 回车为切换分隔符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the new-password box moves focus to the next control as Tab would.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// 键盘回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            // Enter in the confirm box submits directly; the handler ignores its null sender and
            // args.
            if (e.KeyCode == Keys.Enter)
                ConfirmButtonGold_Click(null, null);
        }


        #region 窗体释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Only the confirm box submits on Enter; the new-password box tabs onward. ControlBox is
        /// off, so the close button is the form's own way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroup = new veldadex.control.GroupBoxGold();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.tb_identity_code = new veldadex.control.TextBoxChar();
            this.Confirmexch_pwd = new veldadex.control.TextBoxKeyBoard();
            this.Newexch_pwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.labelQryImp5);
            this.WorkGroup.Controls.Add(this.tb_identity_code);
            this.WorkGroup.Controls.Add(this.Confirmexch_pwd);
            this.WorkGroup.Controls.Add(this.Newexch_pwd);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroup.Location = new System.Drawing.Point(1, -4);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(306, 193);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*手机验证码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(46, 55);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp5.TabIndex = 29;
            this.labelQryImp5.Text = "*手机验证码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_identity_code
            // 
            this.tb_identity_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_identity_code.IsEmail = false;
            this.tb_identity_code.IsNotNull = false;
            this.tb_identity_code.IsNull = false;
            this.tb_identity_code.IsPostCode = false;
            this.tb_identity_code.IsTelephone = false;
            this.tb_identity_code.Location = new System.Drawing.Point(130, 51);
            this.tb_identity_code.MaxLength = 31;
            this.tb_identity_code.Name = "tb_identity_code";
            this.tb_identity_code.Size = new System.Drawing.Size(148, 21);
            this.tb_identity_code.TabIndex = 28;
            this.tb_identity_code.Tag = "";
            this.tb_identity_code.TagLabel = "";
            this.tb_identity_code.TextToLower = false;
            // 
            // Confirmexch_pwd
            // 
            this.Confirmexch_pwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Confirmexch_pwd.IsNull = true;
            this.Confirmexch_pwd.Location = new System.Drawing.Point(130, 126);
            this.Confirmexch_pwd.MaxLength = 16;
            this.Confirmexch_pwd.Name = "Confirmexch_pwd";
            this.Confirmexch_pwd.Size = new System.Drawing.Size(148, 25);
            this.Confirmexch_pwd.TabIndex = 2;
            this.Confirmexch_pwd.TabStop = true;
            this.Confirmexch_pwd.TagLabel = "确认密码";
            this.Confirmexch_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown1);
            // 
            // Newexch_pwd
            // 
            this.Newexch_pwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Newexch_pwd.IsNull = true;
            this.Newexch_pwd.Location = new System.Drawing.Point(130, 87);
            this.Newexch_pwd.MaxLength = 16;
            this.Newexch_pwd.Name = "Newexch_pwd";
            this.Newexch_pwd.Size = new System.Drawing.Size(148, 25);
            this.Newexch_pwd.TabIndex = 1;
            this.Newexch_pwd.TabStop = true;
            this.Newexch_pwd.TagLabel = "新密码";
            this.Newexch_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认交易密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(35, 126);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "确认交易密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新交易密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(52, 87);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "新交易密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CloseButtonGold.Location = new System.Drawing.Point(231, 195);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 4;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmButtonGold.Location = new System.Drawing.Point(150, 195);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 3;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // FrmFristPwdModify2
            // 
            this.ClientSize = new System.Drawing.Size(318, 230);
            this.ControlBox = false;
            this.Controls.Add(this.WorkGroup);
            this.Controls.Add(this.CloseButtonGold);
            this.Controls.Add(this.ConfirmButtonGold);
            this.Name = "FrmFristPwdModify2";
            this.Text = "重置密码修改";
            this.Load += new System.EventHandler(this.FrmFristPwdModify2_Load);
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        private void FrmFristPwdModify_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FrmFristPwdModify2_Load(object sender, EventArgs e)
        {

        }

    }
}
