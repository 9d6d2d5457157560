/*
 * A dialog that resets the fund password using an SMS code, an email code and the new password
 * typed twice. CheckInput validates the fields, then the confirm button sends ReqT2202 with
 * oper_flag 5, the two codes, their serial numbers and a ShortMD5 digest of the password. On
 * success it sets isOk and closes. The two resend links reuse Myreq2202 with oper_flag 3 or 4, at
 * most once per 60 seconds each. Each resend replaces serial_no or email_serial_no, so the confirm
 * always sends the most recent serials.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;
using veldadex.control.query;
namespace veldadex.trans.form.system
{
    /// <summary>
    /// 重置资金密码
    /// </summary>
    public partial class FrmFristFundPwdModify : PopupForm
    {

        /// <summary>
        /// Sent as req.serial_no on confirm; it is replaced when an SMS resend succeeds.
        /// </summary>
        public string serial_no = "";
        /// <summary>
        /// Sent as req.mail_serial_no on confirm; it is replaced when an email resend succeeds.
        /// </summary>
        public string email_serial_no = "";
        /// <summary>
        /// CheckInput compares this against the trimmed new password.
        /// </summary>
        public string acct_no ="";

        /// <summary>
        /// Both timestamps start when the form is built, so neither resend link works during the
        /// first 60 seconds.
        /// </summary>
        public DateTime dtSms = DateTime.Now;
        public DateTime dtEmail = DateTime.Now;
        /// <summary>
        /// iTime is used only in the wait messages; the resend checks compare against a literal 60.
        /// </summary>
        public int iTime = 60;

        /// <summary>
        /// Shared by both resend handlers, which only set oper_flag on it. Any other fields it
        /// carries must be filled before the links are clicked.
        /// </summary>
        public ReqT2202 Myreq2202 = new ReqT2202();

        #region 构造函数

        /// <summary>
        /// 普通状态
        /// </summary>
        public FrmFristFundPwdModify()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The flag's value is never read; choosing this constructor only applies the global back
        /// colour.
        /// </summary>
        public FrmFristFundPwdModify( bool _iscoerce)
        {
            this.InitializeComponent();
            //强制状态强制更改密码界面色彩
            this.BackColor = veldadex.Global.GBackColor;
        }

        #endregion

       #region 关闭按钮事件
        private void CloseButtonGold_Click(object sender, EventArgs e)
        {
              this.Close();
        }
       #endregion

       #region 界面输入验证
        /// <summary>
        /// 验证界面输入是否有效
        /// </summary>
        /// <returns>true 验证通过，false 验证不通过</returns>
        private bool CheckInput()
        {
            //验证必填项是否为空
            string sMsg = veldadex.comm.CommUtil.CheckNull(this);
            // A non-null result is the message for a failed required-field check and is shown as
            // is.
            if (sMsg != null)
            {
                veldadex.comm.CommUtil.ShowInfoMsg(sMsg);
                return false;
            }

            // Both codes must be exactly 6 characters after trimming. The SMS code is checked
            // before the email code, even though the email field is above it on screen.
            if (tb_identity_code.Text.Trim().Length != 6)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入长度为6位的手机验证码");
                tb_identity_code.Focus();
                return false;
            }

            if (tb_emailCode.Text.Trim().Length != 6)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入长度为6位的邮件验证码");
                tb_emailCode.Focus();
                return false;
            }

            // Lengths are measured on the untrimmed text, so both fields must hold 6 to 16
            // characters. For example, 5 characters fails and 16 passes.
            if (Newexch_pwd.Text.Length > 16 || Newexch_pwd.Text.Length < 6 || Confirmexch_pwd.Text.Length > 16 || Confirmexch_pwd.Text.Length < 6)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("密码不能小于6位大于16位！");
                return false;
            }
            if (Newexch_pwd.Text.Trim() == acct_no)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("资金密码不能与用户名相同！");
                Newexch_pwd.Focus();
                return false;
            }

            if (Newexch_pwd.Text != Confirmexch_pwd.Text)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("两次资金密码输入不一致！");
                return false;
            }

            // On this path no message is shown here.
            if (!veldadex.comm.CommUtil.CheckPassWord(Newexch_pwd.Text))
            {
                return false;
            }
           
            return true;
        }
        /// <summary>
        /// 验证密码中是否有连续3个相同的字符
        /// </summary>
        /// <param name="strPwd"></param>
        /// <returns></returns>
        private bool PwdIsLegality(string strPwd)
        {
            // Returns true when any 3-character window holds one repeated character. "x111" gives
            // true at "111", while "aab1" gives false. Because of Trim, a character followed by
            // two spaces also counts. Strings shorter than 3 return false.
            for (int i = 0; i <= strPwd.Length - 3; i++)
            {

                string s1 = strPwd.Substring(i, 3);
                string tempStr = s1.Replace(s1[0].ToString(), "").Trim();

                if (tempStr == string.Empty)
                {
                    return true;
                }
            }
            return false;
        }


        #endregion

       #region 确定按钮操作
        private void ConfirmButtonGold_Click(object sender, EventArgs e)
        {
            if (!this.CheckInput())
            {
                return;
            }
            ReqT2202 req = new ReqT2202();
            RspT2202 rsp = new RspT2202();

            // oper_flag 5 submits the reset. Only the SMS code is trimmed; the email code is sent
            // as typed.
            req.oper_flag = 5;
            req.code_value = tb_identity_code.Text.Trim();
            req.serial_no = serial_no;

            req.mail_code_value = tb_emailCode.Text;
            req.mail_serial_no = email_serial_no;

            // Only the ShortMD5 digest of the trimmed password is sent.
            req.fund_pwd = CommUtil.ShortMD5(this.Newexch_pwd.Text.Trim());

            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                CommUtil.ShowInfoMsg("资金密码修改成功,请使用新的密码！");
                // Lets the caller tell a successful reset apart from a plain close.
                this.isOk = true;
                this.Close();
            }
        }
       #endregion

       #region 回车跳转下个控件
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the new-password field moves focus on to the confirm field.
                SendKeys.Send("{Tab}");
            }
        }

        private void Entry_KeyDown1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter submits through the button path; the handler does not read the null
                // arguments.
                this.ConfirmButtonGold_Click(null,null);
            }
        }
       #endregion

        #region 窗口退出
        private void FrmFristPwdModify_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        #endregion

        private void FrmFristPwdModify2_Load(object sender, EventArgs e)
        {
           
        }
        public bool isOk = false;


        private void labelQryImp4_Click(object sender, EventArgs e)
        {
            // For example, after 20 seconds the message says to wait (int)(60-20) = 40 seconds.
            // The timestamp is reset before the request, so a failed send still starts a new wait.
            TimeSpan ts = DateTime.Now - this.dtEmail;
            if (ts.TotalSeconds < 60)
            {
                CommUtil.ShowErrMsg("邮箱重发时间间隔为：" + this.iTime + "秒,请在" + (int)(this.iTime - ts.TotalSeconds) + "秒后重发！");
                return;
            }
            this.dtEmail = DateTime.Now;
            RspT2202 rsp = new RspT2202();
            this.Myreq2202.oper_flag = 4;
            MsgUtil.TransForNormal(Myreq2202, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                this.email_serial_no = rsp.mail_serial_no;
                CommUtil.ShowInfoMsg("邮箱验证码已重发,请注意查收");
            }
        }

        private void labelQryImp6_Click(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - this.dtSms;
            if (ts.TotalSeconds < 60)
            {
                CommUtil.ShowErrMsg("短信验证码重发时间间隔为：" + this.iTime+ "秒,请在" + (int)(this.iTime - ts.TotalSeconds)+"秒后重发！");
                return;
            }
            this.dtSms = DateTime.Now;
            RspT2202 rsp = new RspT2202();
            this.Myreq2202.oper_flag = 3;
            MsgUtil.TransForNormal(Myreq2202, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                this.serial_no = rsp.serial_no;
                CommUtil.ShowInfoMsg("短信验证码已重发,请注意查收");
            }
 
        }

    }
}
