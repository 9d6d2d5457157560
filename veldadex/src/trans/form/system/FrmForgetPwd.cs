/*
 * Password-reset form that gathers a customer's identity details and a picture captcha, checks
 * them locally and sends them as a T2202 request with oper_flag 1 over SSLClient. StrCode holds
 * the current captcha text: UpdateVerCode sets it and CheckDate compares against it. The captcha
 * is regenerated on load, on clicking the picture and after each successful send. When the
 * response code passes, the form opens FrmFristPwdModify2 with the returned serial_no, and closes
 * itself if that dialog reports isOk.
 */
using System;
using System.Drawing;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.net;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.system
{
    public partial class FrmForgetPwd : PopupForm
    {
        private string StrCode = "";
        /// <summary>
        /// Must be set before the form is shown, because Load copies it into tb_acct_no, which is
        /// disabled and so cannot be typed by the user.
        /// </summary>
        public string StrAcct_No = "";

        public FrmForgetPwd()
        {
            InitializeComponent();
        }

        private void FrmForgetPwd_Load(object sender, EventArgs e)
        {
            // Fills the certificate-type list from the "cert_type" code table; the request later
            // sends its SelectedItemValue.
            DBCache.SetCodeTableSSL(cmb_cert_type_id, "cert_type");
            tb_acct_no.Text = StrAcct_No;
            UpdateVerCode();
        }

        /// <summary>
        /// 刷新图形验证码
        /// </summary>
        public void UpdateVerCode()
        {
            // The code and its picture are made together, so the image always shows the text
            // CheckDate will accept.
            StrCode = VerificationCodeUtil.CreateRandomCode(Constant.VerificationCodeNum);
            byte[] graphic = VerificationCodeUtil.CreateValidateGraphic(StrCode);
            pic_Verification.Image = VerificationCodeUtil.BytesToBitmap(graphic);
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message and focusing that
        /// field; whitespace-only input counts as empty. The captcha check ignores case and
        /// surrounding spaces, so " AB3X " matches a StrCode of "aB3x".
        /// </summary>
        public bool CheckDate()
        {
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
            if (tb_mobile_phone.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入手机号码！");
                tb_mobile_phone.Focus();
                return false;
            }
            if (tb_email.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入电子邮箱！");
                tb_email.Focus();
                return false;
            }
            if (tb_VerCode.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请输入图形验证码！");
                tb_VerCode.Focus();
                return false;
            }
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
            if (!CheckDate())
            {
                return;
            }

            SSLClient client = new SSLClient();
            ReqT2202 req = new ReqT2202();
            RspT2202 rsp = new RspT2202();
            req.oper_flag = 1;
            req.account_no = tb_account_no.Text.Trim();
            req.acct_no = tb_acct_no.Text.Trim();
            req.cert_num = tb_cert_num.Text.Trim();
            req.cert_type_id = cmb_cert_type_id.SelectedItemValue.ToString();
            req.cust_name = tb_cust_name.Text.Trim();
            req.mobile_phone = tb_mobile_phone.Text.Trim();
            req.email = tb_email.Text.Trim();
            // SendTrans fills rsp in place, and CheckRspCode decides success; on failure the form
            // stays open with the same captcha.
            client.SendTrans(req, rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                CommUtil.ShowInfoMsg("手机验证码发送成功,请注意查收验证码！");
                // The captcha is replaced and cleared, so sending again needs a freshly read code.
                UpdateVerCode();
                tb_VerCode.Text = "";
                FrmFristPwdModify2 frmModify = new FrmFristPwdModify2();
                frmModify.serial_no = rsp.serial_no;
                // ShowDialog blocks until the modify form closes, so isOk is read only after the
                // user finishes there.
                frmModify.ShowDialog();
                if (frmModify.isOk)
                {
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pic_Verification_Click(object sender, EventArgs e)
        {
            UpdateVerCode();
        }
    }
}
