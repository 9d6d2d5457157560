/*
 * Runs the form where the current user opens the physical-gold business. ShowForm displays the
 * form and calls init. init fills the code lists, shows the customer's stored name and certificate
 * from query T8008001, and leaves only the add button usable. The add button unlocks the bank
 * account, manager number and password fields. The save button checks the input, asks for
 * confirmation and sends request T8000020. On success the form returns to the initial control
 * state and clears the entered data. setCodeEnable is the single place that switches controls
 * between these two states, keyed by INIT_FLAG and ADD_FLAG.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.comm;
using veldadex.transPIM.msg;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.trans.msg;
using veldadex.security;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;

namespace veldadex.ixnoVio.form
{
    public partial class FrmRGSAdd : NormalBaseForm
    {
        //初始化标识
        private const int INIT_FLAG = 1;
        //添加标识
        private const int ADD_FLAG = 2;

        public FrmRGSAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm(string s)
        {
            this.Show();

            // init runs after Show, so the code lists and customer data are filled in while the
            // form is already on screen.
            init();

        }
        /// <summary>
        /// 初始化加办窗体
        /// </summary>
        private void init()
        {
            #region 加载关注窗体
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;

            // The heart image depends only on pic_name. Any value other than "redheart", including
            // null, shows the gray image.
            if (this.pic_name == "redheart")
            {
                this.faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            #endregion

            DBCache.SetCodeTable(this.custType, "acct_type", false);//客户类型
            DBCache.SetCodeTable(this.certType, "cert_type", false);//证件类型

            this.custType.SelectedItemValue = Global.AccountType;

            // This is called before the customer-type test at the end of init. That test sets
            // btnAdd last, overriding the btnAdd.Enabled = true set here.
            setCodeEnable(INIT_FLAG);

            //查询客户信息
            ReqT8008001 reqT8008001 = new ReqT8008001();
            RspT8008001 rspT8008001 = new RspT8008001();

            // The customer is always the logged-in user, taken from the global request header, so
            // the form cannot open the business for anyone else.
            reqT8008001.customer_id = Global.GReqHead.user_id;
            reqT8008001.customer_type = Global.AccountType;

            MsgUtil.TransForNormal(reqT8008001, rspT8008001);

            if (MsgUtil.CheckRspCode(rspT8008001))
            {
                // Converts the customer_info table in the response into RspT8008001 objects, one
                // per returned row.
                Object[] rsp = rspT8008001.htm_customer_info.ToObjects(rspT8008001.GetType());

                // Each row overwrites the fields, so with several rows the last one wins. With no
                // rows, or a failed response, the name and certificate fields stay empty, and
                // CheckInput later stops at the name check.
                foreach (RspT8008001 row in rsp)
                {
                    this.custName.Text = row.customer_full_name;
                    this.certType.SelectedItemValue = row.customer_cert_type;
                    this.certNum.Text = row.customer_cert_num;
                }
            }

            //个人客户才能加办实物金业务
            if (this.custType.SelectedItemValue.Equals("3"))
            {
                // The add button is enabled only when the selected customer-type value is exactly
                // "3". Any other value, including an empty one, disables it.
                this.btnAdd.Enabled = true;
            }
            else
            {
                this.btnAdd.Enabled = false;
            }
        }

        /// <summary>
        /// 根据窗体状态设置控件的属性
        /// </summary>
        /// <param name="nStatue">窗体当前状态</param>
        private void setCodeEnable(int nStatue)
        {
            // A status other than INIT_FLAG or ADD_FLAG matches no case and leaves every control
            // unchanged.
            switch (nStatue)
            {
                case INIT_FLAG:
                    this.custType.Enabled = false;
                    this.custName.Enabled = false;
                    this.accountNum.Enabled = false;
                    this.certType.Enabled = false;
                    this.certNum.Enabled = false;
                    this.custType.Enabled = false;
                    this.brokerId.Enabled = false;
                    this.exchPwd.Enabled = false;
                    this.btnAdd.Enabled = true;
                    this.btnSave.Enabled = false;
                    break;
                case ADD_FLAG:
                    this.custType.Enabled = false;
                    this.custName.Enabled = false;
                    this.accountNum.Enabled = true;
                    this.certType.Enabled = false;
                    this.certNum.Enabled = false;
                    this.brokerId.Enabled = true;
                    this.exchPwd.Enabled = true;
                    this.btnAdd.Enabled = false;
                    this.btnSave.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 检验输入数据
        /// </summary>
        /// <returns>校验结果</returns>
        private bool CheckInput()
        {
            // The checks run in screen order and stop at the first failure, which shows its
            // message and focuses that field. brokerId is never checked, so it may be left empty.
            if (this.custType.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择客户类型!");
                this.custType.Focus();
                return false;
            }
            if (this.custName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入客户姓名!");
                this.custName.Focus();
                return false;
            }
            if (this.certType.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请输入证件类型!");
                this.certType.Focus();
                return false;
            }
            if (this.certNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入证件号码!");
                this.certNum.Focus();
                return false;
            }
            if (this.accountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入银行账号!");
                this.accountNum.Focus();
                return false;
            }
            if (this.exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                this.exchPwd.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 清空输入内容
        /// </summary>
        private void setControlStat()
        {
            // Setting SelectedIndex to -1 empties both combo boxes. Until init runs again,
            // CheckInput will then fail at its first check on the customer type.
            this.certType.SelectedIndex = -1;
            this.custName.Text = "";
            this.accountNum.Text = "";
            this.custType.SelectedIndex = -1;
            this.certNum.Text = "";
            this.brokerId.Text = "";
        }
        /// <summary>
        /// 加办按钮的实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only changes which controls are enabled. No data is read or sent until save is
            // clicked.
            setCodeEnable(ADD_FLAG);
        }
        /// <summary>
        /// 开通按钮的实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // On a failed check or a failed response the password box is emptied, so the user must
            // type it again. Declining the confirmation keeps everything as entered.
            if (CheckInput())
            {
                DialogResult diagResult = CommUtil.ShowYesNoMsg("确定要开通实物金吗？");
                if (DialogResult.Yes == diagResult)
                {

                    ReqT8000020 reqT8000020 = new ReqT8000020();
                    RspT8000020 rspT8000020 = new RspT8000020();

                    reqT8000020.customer_type = this.custType.SelectedItemValue;
                    reqT8000020.account_no = this.accountNum.Text.Trim();
                    reqT8000020.customer_name = this.custName.Text.Trim();
                    reqT8000020.cert_num = this.certNum.Text.Trim();
                    reqT8000020.cert_type = this.certType.SelectedItemValue;
                    reqT8000020.broker_id = this.brokerId.Text.Trim();
                    // The password is trimmed and encrypted before it is placed in the request.
                    reqT8000020.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(this.exchPwd.Text.Trim(), "0");
                    reqT8000020.is_ver_pwd = "1";
                    reqT8000020.business_kind_code = "4000";

                    MsgUtil.TransForNormal(reqT8000020, rspT8000020);

                    // On success the form goes back to INIT_FLAG, which disables save, so the same
                    // input cannot be sent twice without clicking add again.
                    if (MsgUtil.CheckRspCode(rspT8000020))
                    {
                        this.setCodeEnable(INIT_FLAG);

                        CommUtil.ShowInfoMsg("加办贵金属实物金业务成功！");

                        setControlStat();
                    }
                    else
                    {
                        this.exchPwd.Text = "";
                    }
                }
            }
            else
            {
                //当校验信息输入错误时清空交易密码栏
                this.exchPwd.Text = "";
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close the form without sending anything. Any entered data is discarded.
            this.Close();
        }
    }
}
