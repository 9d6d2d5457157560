/*
 * Pop-up form that shows the details of a gold pickup reservation and submits it. The full
 * constructor stores the values it is given, and ShowView copies them into the labels. The commit
 * click then runs CheckInput and asks the user to confirm. After that it builds a ReqT8100008 with
 * both passwords encrypted and sends it through MsgUtil.TransForNormal. On success the form closes
 * with DialogResult.OK; on failure the password boxes are cleared and the form stays open.
 */
using System;
using System.Windows.Forms;


using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.security;
using veldadex.talmera.msg;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;

namespace veldadex.ixnoVio.form
{
    public partial class FrmYuYueTiJin : veldadex.trans.form.PopupForm
    {
        //参数列表
        private const string sColumnName1 = "account_no,type_id,product_id,product_name,product_num,product_weight,sum_weight,branch_id,coffer_id";

        private string account_no = null;
        private string branch_date = null;
        private string branchGold = null;
        private string tjr_name = null;
        private string tjr_type = null;
        private string tjr_card = null;
        private string checkAgency = null;
        private veldadex.trans.msg.HashtableMsg getPickGlod = null;
        /// <summary>
        /// Every comma in the column list is replaced with the first character of
        /// Constant.SEPARATOR_RECORD before the list is built.
        /// </summary>
        ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private string UpPrice = null; 
        private string DownPrice = null;

        /// <summary>
        /// Only builds the controls: every field stays null and ShowView is not called, so the
        /// labels keep their designer placeholder text.
        /// </summary>
        public FrmYuYueTiJin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fields are assigned before InitializeComponent, but ShowView must run after it
        /// because the labels are created there.
        /// </summary>
        public FrmYuYueTiJin(string tjms, string account_no, string branch_date, string branchGold, string agency_name, string agency_papers, string agency_card, HashtableMsg getPickGlod,string labupPrice,string labdownPrice)
        {
            checkAgency = tjms;
            this.account_no = account_no;
            this.branch_date = branch_date;
            this.branchGold = branchGold;
            this.tjr_name = agency_name;
            this.tjr_type = agency_papers;
            this.tjr_card = agency_card;
            this.getPickGlod = getPickGlod;
            this.DownPrice = labdownPrice;
            this.UpPrice = labupPrice;
            InitializeComponent();

            ShowView();
            // Set after InitializeComponent so it replaces the designer's background color.
            this.BackColor = Global.GBackColor;
        }

        private void ShowForm()
        {
            this.Show();
        }

        private void ShowView()
        {
            this.account.Text = this.account_no;
            this.date.Text = this.branch_date;
            // Shows the branch name looked up from the branchGold id, not the id itself.
            this.wd.Text = branchInfo.getBranchName(branchGold);
            this.name.Text = this.tjr_name;
            // The certificate type code is translated to its description through the DBCache
            // "m_cert_type" table.
            this.certType.Text = DBCache.GetCodeDesc("m_cert_type", this.tjr_type);
            this.certNum.Text = this.tjr_card;
            this.labUpPrice.Text = UpPrice;
            this.labDownPrice.Text = DownPrice;
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation dialog, so invalid input returns without
            // asking the user.
            if (CheckInput())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要提金吗？"))
                {
                    ReqT8100008 req = new ReqT8100008();
                    RspT8100008 rsp = new RspT8100008();

                    req.customer_type = Global.AccountType;
                    
                    req.product_list = this.getPickGlod;
                    req.account_no = this.account_no;
                    req.order_branch_date = this.branch_date;
                    req.order_pickup_branch_id = this.branchGold;
                    // Both passwords are trimmed and then encrypted with the second argument "0".
                    req.pickup_pd = CSecurity.CreateSecurityInstance().Encrypt(txtAppPwd.Text.Trim(), "0");
                    req.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(this.exchPwd.Text.Trim(), "0");
                    // The is_checkpwd value and both is_agency values keep their trailing space as
                    // written.
                    req.is_checkpwd = "1 ";

                    req.agency_card = this.tjr_card;
                    req.agency_name = this.tjr_name;
                    req.agency_papers = this.tjr_type;

                    // Only a tjms value of "02" marks the pickup as by an agent; any other value,
                    // including null, sends "0 ".
                    if(checkAgency == "02")
                    {
                        req.is_agency = "1 ";
                    }
                    else
                    {
                        req.is_agency = "0 ";
                    }

                    // TransForNormal fills rsp, and CheckRspCode decides whether the reservation
                    // counts as successful.
                    MsgUtil.TransForNormal(req, rsp);
                    if (MsgUtil.CheckRspCode(rsp))
                    {
                        CommUtil.ShowInfoMsg("预约提金成功！");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else {
                        // On failure all three password boxes are emptied so the user must enter
                        // them again.
                        this.exchPwd.Text = "";
                        txtAppPwd.Text = "";
                        txtAppPwdReWrite.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Checks run in this order: trade password, pickup password, digits only, confirmation,
        /// match. Each failure shows a message, clears all three boxes and returns false.
        /// </summary>
        private bool CheckInput() {
            if (!(this.exchPwd.Text.Length > 0)) {
                CommUtil.ShowInfoMsg("请输入交易密码!");
                this.exchPwd.Text = "";
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                this.exchPwd.Focus();
                return false;
            }
            if (!(this.txtAppPwd.Text.Trim().Length > 0))
            {
                CommUtil.ShowInfoMsg("请输入提金密码！");
                this.exchPwd.Text = "";
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                this.txtAppPwd.Focus();
                return false;
            }
            //密码数字检查
            if (!IsNum(this.txtAppPwd.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("提金密码只能使用数字！");
                this.exchPwd.Text = "";
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                this.txtAppPwd.Focus();
                return false;
            }
            //检查确认密码是否输入
            if (!(this.txtAppPwdReWrite.Text.Trim().Length > 0))
            {
                CommUtil.ShowInfoMsg("请输入提金确认密码！");
                this.exchPwd.Text = "";
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                this.txtAppPwdReWrite.Focus();
                return false;
            }

            //检查密码、确认密码是否一致
            if (this.txtAppPwd.Text != this.txtAppPwdReWrite.Text)
            {
                CommUtil.ShowInfoMsg("提金密码与密码确认不一致，请重新输入！");
                this.exchPwd.Text = "";
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                return false;
            }
            return true;
        }
        /// <summary>
        /// char.IsNumber also accepts non-ASCII numeric characters such as fullwidth digits. An
        /// empty string returns true, but the caller checks length first.
        /// </summary>
        private bool IsNum(string value) {
            foreach (char c in value) {
                if (!char.IsNumber(c))
                    return false;
            }
            return true;
        }
    }
}
