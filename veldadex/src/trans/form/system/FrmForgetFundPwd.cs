/*
 * Runs the fund password reset dialog. On load, it fills the certificate type list, copies the
 * customer number and name that the caller set, and draws an image code. Sending codes first
 * validates every field locally. It then sends request T2202 with oper_flag 3 to verify the
 * customer and get a serial number. It reuses the same request with oper_flag 4 to send the codes
 * and get a mail serial number. Both serial numbers and the request go to FrmFristFundPwdModify,
 * and this form closes when that dialog sets isOk. StrCode links UpdateVerCode and CheckDate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.net;

namespace veldadex.trans.form.system
{
    public partial class FrmForgetFundPwd : PopupForm
    {

        /// <summary>
        /// Holds the text of the image code currently shown; it is replaced whenever UpdateVerCode
        /// runs.
        /// </summary>
        private string StrCode = "";

        /// <summary>
        /// The caller sets these before showing the form; the load handler copies them into the
        /// customer number and name boxes.
        /// </summary>
        public string StrAcct_No = "";
        public string strUserName = "";

        public FrmForgetFundPwd()
        {
            InitializeComponent();
        }

        private void FrmForgetPwd_Load(object sender, EventArgs e)
        {
            DBCache.SetCodeTableSSL(cmb_cert_type_id, "cert_type");
            tb_acct_no.Text = StrAcct_No;
            tb_cust_name.Text = strUserName;
            UpdateVerCode();
        }

        /// <summary>
        /// 刷新验证码
        /// </summary>
        public void UpdateVerCode()
        {
            // Generates a new random code of Constant.VerificationCodeNum characters, renders it,
            // and shows it, so any earlier code stops matching.
            StrCode = VerificationCodeUtil.CreateRandomCode(Constant.VerificationCodeNum);
            byte[] bs = VerificationCodeUtil.CreateValidateGraphic(StrCode);
            pic_Verification.Image = VerificationCodeUtil.BytesToBitmap(bs);
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public bool CheckDate()
        {
            // The checks run in order and stop at the first failure, showing a message and
            // focusing that field.
            if (tb_acct_no.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入客户号！");
                tb_acct_no.Focus();
                return false;
            }
            if (tb_cust_name.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入客户名称！");
                tb_cust_name.Focus();
                return false;
            }
            if (tb_cert_num.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入证件号码！");
                tb_cert_num.Focus();
                return false;
            }
            if (tb_account_no.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入银行卡号！");
                tb_account_no.Focus();
                return false;
            }
            // Only the trimmed length is checked: "1380013800" (10 characters) fails, and any 11
            // characters pass.
            if (tb_mobile_phone.Text.Trim().Length != 11)
            {
                CommUtil.ShowInfoMsg("请输入正确的手机号码！");
                tb_mobile_phone.Focus();
                return false;
            }
			if (tb_email.Text.Trim().Length == 0)
			{
				CommUtil.ShowInfoMsg("请输入电子邮箱！");
				tb_email.Focus();
				return false;
			}

			if (!CommUtil.CheckEmail(tb_email.Text.Trim()))
			{
				CommUtil.ShowErrMsg("请输入正确的电子邮箱！");
				tb_email.Focus();
				return false;
			}

            if (tb_VerCode.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入图形验证码！");
                tb_VerCode.Focus();
                return false;
            }
            // The comparison ignores case, so "ab3d" matches a code "AB3D".
            if (!tb_VerCode.Text.Trim().ToLower().Equals(StrCode.ToLower()))
            {
                CommUtil.ShowInfoMsg("图形验证码不正确,请重新输入！");
                tb_VerCode.Focus();
                return false;
            }
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (CheckDate())
            {
                //客户信息校验
                ReqT2202 t2202 = new ReqT2202();
                RspT2202 rsp_t2202 = new RspT2202();

                t2202.oper_flag = 3;
                t2202.account_no = tb_account_no.Text.Trim();
                t2202.acct_no = tb_acct_no.Text.Trim();
                t2202.cert_num = tb_cert_num.Text.Trim();
                // Sends the value of the selected certificate type, not its displayed text.
                t2202.cert_type_id = cmb_cert_type_id.SelectedItemValue.ToString();
                t2202.cust_name = tb_cust_name.Text.Trim();
                t2202.mobile_phone = tb_mobile_phone.Text.Trim();
				t2202.email = tb_email.Text.Trim();
                MsgUtil.TransForNormal(t2202, rsp_t2202);
                string serial_no = "";
                // The second request is sent only when the verification response passes
                // CheckRspCode.
                if (MsgUtil.CheckRspCode(rsp_t2202))
                {

                    serial_no = rsp_t2202.serial_no;

                    //校验成功后重新发送校验码但发送邮件
                   
                    t2202.oper_flag = 4;
                    // A fresh response object keeps fields from the first reply from being read as
                    // results of the second.
                    rsp_t2202 = new RspT2202();
                    t2202.email = tb_email.Text.Trim();
                    MsgUtil.TransForNormal(t2202, rsp_t2202);
                    if (MsgUtil.CheckRspCode(rsp_t2202))
                    {
                        CommUtil.ShowInfoMsg("手机验证码与邮箱验证码发送成功,请注意查收！");
                        // After a successful send, the image code is replaced and its box cleared,
                        // so another send needs the new code.
                        UpdateVerCode();
                        tb_VerCode.Text = "";
                        FrmFristFundPwdModify frm = new FrmFristFundPwdModify();
                        frm.serial_no = serial_no;
                        frm.email_serial_no = rsp_t2202.mail_serial_no;
                        frm.Myreq2202 = t2202;
                        // Modal; this form stays open unless the modify dialog sets isOk to true.
                        frm.ShowDialog();
                        if (frm.isOk == true)
                        {
                            this.Close();
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pic_Verification_Click(object sender, EventArgs e)
        {
            UpdateVerCode();
        }
    }
}
