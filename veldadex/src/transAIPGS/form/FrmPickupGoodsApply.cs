/*
 * Runs a savings-account exchange of stored precious-metal holdings for physical products, from
 * account choice to the submitted request. ShowForm builds the two grids and loads the accounts.
 * Choosing an account fills the holdings grid, and clicking a holding loads the products it can be
 * exchanged for through the 8200181 request. Clicking a product, or changing the count with the
 * arrow buttons, recomputes weight and shortfall and prices the difference through 8200261.
 * btnSubmit_Click validates, confirms, encrypts the passwords and sends 8200052. The handlers
 * share the current rows of both grids and the fields tempProdCode, sellType and accountNum, so a
 * holding row and then a product row must be chosen before the count handlers or submit can read
 * them.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using veldadex.security;
using veldadex.control;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using veldadex.transAIPGS;

namespace veldadex.transAIPGS.form
{
    /// <summary>
    /// 储蓄账户贵金属实物金业务预约兑换
    /// </summary>
    public partial class FrmPickupGoodsApply : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// Field names for the exchange-product grid. Text and width must list the same eight
        /// entries in the same order. setPickUpProd copies fields 0 to 7 of each response record by
        /// position, so this order must also match the record layout. product_sell_type is hidden
        /// in the grid but still read into sellType when a product row is clicked.
        /// </summary>
        private const string sColumnName1 = "aip_prod_code,take_prod_code,take_prod_name,product_quality,product_unit,single_specification,single_weight,product_sell_type";
        private const string sColumnText1 = "产品代码,兑换产品代码,兑换产品名称,产品成色,产品单位,单品规格,单品重量,产品销售类别";
        private const string sColumnWidth1 = "80,100,150,100,100,100,100,50";
        #region 构造函数.
        /// <summary>
        /// Only the controls are built here. Grid columns, the account list and the locked input
        /// state come from ShowForm, so the form needs ShowForm before it is usable.
        /// </summary>
        public FrmPickupGoodsApply()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the favourite-menu settings from the base form, then hides the agency, branch and
        /// date rows. pic_name equal to "redheart" picks the red image; any other value, null
        /// included, picks the gray one.
        /// </summary>
        public void Init()
        {
            
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            label14.Visible = false;//cmbPickUpBranchId
            cmbPickUpBranchId.Visible = false;
            label4.Visible = false;//rabYes rabNo
            rabYes.Visible = false;
            rabNo.Visible = false;
            label6.Visible = false;//cmbAgencyPapers;
            cmbAgencyPapers.Visible = false;
            label16.Visible = false;//txtAgencyCard;
            txtAgencyCard.Visible = false;
            label5.Visible = false;//txtAgencynName;
            txtAgencynName.Visible = false;
        }

        /// <summary>
        /// Order matters here: Init, then the certificate code table, then the column lists for
        /// both grids, then the accounts and customer labels, and finally the locked inputs and the
        /// default agency choice.
        /// </summary>
        public void ShowForm(string s)
        {
            this.Show();
            Init();
            DBCache.SetCodeTable(cmbAgencyPapers, "m_cert_type");
            // The 14 names are kept in a field because cmbAccountNo_SelectedIndexChanged maps each
            // storage record onto the grid by these names. They pair one-to-one with the text and
            // width lists below.
            almFieldName = AipTransUtil.GetListFromString("protocol_id,aip_prod_code,aip_prod_name,relate_type,curr_amt,curr_can_use,sell_froz_amt,impawn_froz_amt,accu_buy_amt,accu_sell_amt,refer_price,price_lowest,price_highest,prod_source");
            veldadex.trans.msg.ArrayListMsg almColumnText = AipTransUtil.GetListFromString("积存协议号,产品代码,产品名称,关联类型,库存重量(克),可用库存(克),赎回冻结库存(克),质押冻结库存(克),累计主动积存重量(克),累计库存回购重量(克),当前参考价格(元),价格区间最低价(元),价格区间最高价(元),产品来源");
            veldadex.trans.msg.ArrayListMsg almColumnWidth = AipTransUtil.GetListFromString("150,100,100,100,110,110,150,150,150,150,130,140,140,100");
            lvStorage.AddColumn(almFieldName, almColumnText);      //列标题
            lvStorage.SetColumnWidth(almFieldName, almColumnWidth);//各列宽度
            lvStorage.SetColumnAlign(almFieldName, "3");           //对齐方式

            // Commas are swapped for Constant.SEPARATOR_RECORD[0], the separator the ArrayListMsg
            // constructor splits on. almFieldName1 is kept for setPickUpProd to map response
            // records.
            almFieldName1 = new veldadex.trans.msg.ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            veldadex.trans.msg.ArrayListMsg almColumnText1 = new veldadex.trans.msg.ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            veldadex.trans.msg.ArrayListMsg almColumnWidth1 = new veldadex.trans.msg.ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            lvPickUpProd.AddColumn(almFieldName1, almColumnText1);      //列标题
            lvPickUpProd.SetColumnWidth(almFieldName1, almColumnWidth1);//各列宽度
            // Hiding the column keeps its value in each row, so product_sell_type can still be
            // read from the cells.
            lvPickUpProd.SetColumnsDisplay(AipTransUtil.GetListFromString("product_sell_type"), false);


            // Accounts and customer details are looked up by the logged-in user id from
            // Global.GReqHead.
            DBCache.SetAipCmbAccountNo(cmbAccountNo, Global.GReqHead.user_id);

            DBCache.SetAipCustomerInfo(customerName, certType, certNum, Global.GReqHead.user_id);//查询可用账户信息
            // Inputs stay locked until a holding row is clicked, and that click unlocks them
            // again.
            setInputEnable(false);
            this.rabNo.Checked = true;
            datePickup.Value = System.DateTime.Now;

            // rabYes starts unchecked, so checking rabNo raises no CheckedChanged on rabYes. The
            // direct call applies the disabled, cleared agency state anyway.
            rabYes_CheckedChanged(null, null);
        }

        /// <summary>
        /// 设置托管人信息是否可用
        /// </summary>
        /// <param name="b"></param>
        private void setAgencyEnable(bool b)
        {
            // Toggles the three agency-pickup fields together. rabYes_CheckedChanged also clears
            // their values when it disables them.
            this.txtAgencyCard.Enabled = b;
            this.cmbAgencyPapers.Enabled = b;
            this.txtAgencynName.Enabled = b;
        }

        /// <summary>
        /// 设置录入项是否可用
        /// </summary>
        /// <param name="b"></param>
        private void setInputEnable(bool b)
        {
            // Locks or unlocks every editable input as a group. Either way it empties the three
            // password boxes, so re-enabling after a row click also wipes any typed passwords.
            this.setAgencyEnable(b); //设置托管人信息可用
            //交易密码
            this.keyExchPwd.Enabled = b;
            //购买数量
            this.txtAppNum.Enabled = b;
            //提取日期
            this.datePickup.Enabled = b;
            //是否委托
            this.rabNo.Enabled = b;
            this.rabYes.Enabled = b;
            //提取密码
            this.keyPickUp.Enabled = b;
            this.keyPickUpTwo.Enabled = b;
            //提取数量加减按钮
            this.btnUp.Enabled = b;
            this.btnDown.Enabled = b;
            //理财经理号
            this.txtBrokerId.Enabled = b;
            //提取机构
            this.cmbPickUpBranchId.Enabled = b;
            // Every call sets takeGoldType to "0", replacing the "1" given at design time.
            this.cmbPickUpBranchId.takeGoldType = "0";
            //清空内容
            this.keyExchPwd.Text = string.Empty;
            this.keyPickUp.Text = string.Empty;
            this.keyPickUpTwo.Text = string.Empty;

        }

       #endregion 构造函数.

        #region 录入项检验.
        /// <summary>
        /// 录入检验
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            //储蓄账户必选
            if (this.cmbAccountNo.SelectedIndex < 0)
            {
                // Checks run top to bottom. The first one that fails shows its message, focuses
                // its control and stops the submit.
                CommUtil.ShowInfoMsg("请先选择一个储蓄账号");
                this.cmbAccountNo.Focus();
                return false;
            }

            //积存信息必选
            if (this.txtProtocolId.Text.Equals("-")
                || this.txtProtocolId.Text.Trim().Length <= 0)
            {
                // "-" and an empty box both mean no holding row has been chosen. ClearForm leaves
                // the empty form.
                CommUtil.ShowInfoMsg("请选择一个积存库存");
                this.txtProtocolId.Focus();
                return false;
            }

            //必须选择兑换产品
            if (this.cmbPickupProdCode.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择兑换产品");
                this.cmbPickupProdCode.Focus();
                return false;
            }
            //兑换数量非空
            if (!(this.txtAppNum.Text.Trim().Length > 0))
            {
                // Only emptiness is tested here, so the default "0" passes. The numeric form is
                // checked at submit with IsNumeric.
                CommUtil.ShowInfoMsg("兑换重量不能为空！");
                this.txtAppNum.Focus();
                return false;
            }

            //交易密码
            if (keyExchPwd.Visible)
            {
                // When the trading-password box is hidden, its checks are skipped, and submit then
                // sends customer_type "2" without a password.
                if (!(keyExchPwd.Text.Trim().Length > 0))
                {
                    CommUtil.ShowInfoMsg("贵金属交易密码不能为空！");
                    this.keyExchPwd.Focus();
                    return false;
                }
                //密码长度校验
                if (Global.CHECK_PWD_LENGTH != 0)
                {
                    // A CHECK_PWD_LENGTH of 0 turns the length check off. Otherwise the untrimmed
                    // length must match exactly, so with 6 a five-digit entry or one with a
                    // trailing space is rejected.
                    if (!(keyExchPwd.Text.Length == Global.CHECK_PWD_LENGTH))
                    {
                        CommUtil.ShowInfoMsg("贵金属交易密码只能是" + Global.CHECK_PWD_LENGTH + "位！");
                        this.keyExchPwd.Focus();
                        return false;
                    }
                }
            }
            //提取密码
            if (!(keyPickUp.Text.Trim().Length > 0))
            {
                CommUtil.ShowInfoMsg("提金密码不能为空！");
                this.keyPickUp.Focus();
                return false;
            }
            //确认提取密码
            if (!(keyPickUpTwo.Text.Trim().Length > 0))
            {
                CommUtil.ShowInfoMsg("确认提金密码不能为空！");
                this.keyPickUpTwo.Focus();
                return false;
            }
            //比较是否相同
            if (!keyPickUp.Text.Trim().Equals(keyPickUpTwo.Text.Trim()))
            {
                // The two entries are compared after trimming. The length check below applies only
                // to the first box, untrimmed.
                CommUtil.ShowInfoMsg("两次输入的提金密码不一致，请重新输入！");
                this.keyPickUp.Focus();
                return false;
            }
            //密码长度校验
            if (Global.CHECK_PWD_LENGTH != 0)
            {
                if (!(keyPickUp.Text.Length == Global.CHECK_PWD_LENGTH))
                {
                    CommUtil.ShowInfoMsg("提金密码只能是" + Global.CHECK_PWD_LENGTH + "位！");
                    this.keyPickUp.Focus();
                    return false;
                }
            }

            // Reached only when every check above has passed.
            return true;
        }
        #endregion 录入项检验.

        #region 重置录入项.
        /// <summary>
        /// Resets the entry fields to "" or the "-" placeholder. The account combo, both grids, the
        /// product combo, sellType and tempProdCode are left as they are.
        /// </summary>
        private void ClearForm()
        {
            txtProtocolId.Text = "";
            txtAipProdCode.Text = "";
            txtAgencynName.Text = "";
            txtAgencyCard.Text = "";
            // Setting "0" raises TextChanged and runs txtAppAmount_TextChanged. txtProtocolId was
            // emptied first, so that handler returns before sending any price request.
            txtAppNum.Text = "0";
            lbPickUpWeight.Text = "-";
            lbAddWeight.Text = "-";
            lbAddBal.Text = "-";
            lbPickUpProdPrice.Text = "-";
            lbAipProdPrice.Text = "-";
            cmbPickUpBranchId.Text = string.Empty;
            cmbPickUpBranchId.SelectedItemValue = string.Empty;
            keyExchPwd.Text = string.Empty;
            keyPickUp.Text= string.Empty;
            keyPickUpTwo.Text= string.Empty;
            txtBrokerId.Text = string.Empty;

            address.Text = "";
            telNum.Text = "";
            openAcctBranch.Text = "";
            invoiceName.Text = "";
            ratePayerId.Text = "";
        }
        #endregion 重置录入项.

        #region 查询兑换产品相关基础信息.
        /// <summary>
        /// 获取可兑换产品信息
        /// </summary>
        /// <param name="v_sAipProdCode"></param>
        private void setPickUpProd(string v_sAipProdCode)
        {
            //查询积存产品对应的可兑换产品
            req8200181 = new ReqT8200181();
            // A new request and response are made on each call, so no values are left over from an
            // earlier holding.
            rsp8200181 = new RspT8200181();
            req8200181.aip_prod_code = v_sAipProdCode;
            //发送交易
            MsgUtil.TransForNormal(req8200181, rsp8200181);
            // If the response code fails, the grid and combo keep whatever they showed before.
            if (MsgUtil.CheckRspCode(rsp8200181))
            {
                // Both lists are emptied first, so switching holdings replaces the entries instead
                // of appending to them.
                cmbPickupProdCode.Items.Clear();
                lvPickUpProd.Rows.Clear();

                veldadex.trans.msg.ArrayListMsg almPickUpProd = new veldadex.trans.msg.ArrayListMsg();
                veldadex.trans.msg.ArrayListMsg almTemp;
                foreach (veldadex.trans.msg.ArrayListMsg almPickUpProdTemp in rsp8200181.alm_take_prod)
                {
                    almTemp = new veldadex.trans.msg.ArrayListMsg();
                    // Copies the first eight fields of each record in the order of sColumnName1,
                    // so the grid and the later cell lookups by name line up.
                    almTemp.Add(almPickUpProdTemp[0].ToString());
                    almTemp.Add(almPickUpProdTemp[1].ToString());
                    almTemp.Add(almPickUpProdTemp[2].ToString());
                    almTemp.Add(almPickUpProdTemp[3].ToString());
                    almTemp.Add(almPickUpProdTemp[4].ToString());
                    almTemp.Add(almPickUpProdTemp[5].ToString());
                    almTemp.Add(almPickUpProdTemp[6].ToString());
                    almTemp.Add(almPickUpProdTemp[7].ToString());
                    almPickUpProd.Add(almTemp);

                    // Field 1, the take product code, becomes the combo value and field 2, its
                    // name, the text. The combo value therefore equals the grid's take_prod_code.
                    cmbPickupProdCode.AddItem(Convert.ToString(almTemp[1]), Convert.ToString(almTemp[2]));
                }
                // Clearing the highlight of row 0 leaves no product looking chosen until the user
                // clicks one.
                lvPickUpProd.AddData(almFieldName1, almPickUpProd);
                //不选中
                if(lvPickUpProd.Rows.Count >0 )
                this.lvPickUpProd.Rows[0].Selected = false;
            }
        }
        #endregion 查询兑换产品相关基础信息.


        // 确认
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless every CheckInput rule passes.
            if (!CheckInput())
            {
                return;
            }

            string strTmp = "";
            double dWeight;
            double dOverWeight;
            // The confirmation repeats the displayed values: account, protocol, product, count and
            // the weight label.
            strTmp = "确认预约兑换信息： \n储蓄账户："
                + cmbAccountNo.SelectedItemValue
                + "\n积存协议号："
                + this.txtProtocolId.Text.Trim()
                + "\n积存产品：" 
                + this.txtAipProdCode.Text.Trim() 
                + "\n兑换产品：" 
                + this.cmbPickupProdCode.SelectedItemText 
                + "\n兑换数量："
                + txtAppNum.Text.Trim()
                + "\n兑换重量：" 
                + lbPickUpWeight.Text.Trim()
                + " 克\n";
            // The manager number line appears only when that box is not empty.
            if (txtBrokerId.Text != "")
            {
                strTmp += "理财经理号:" + this.txtBrokerId.Text.Trim() + "\n\n"; // 更换转行
            }
            // The price-difference line appears only once a price query has replaced the "-"
            // placeholder.
            if (!this.lbAddBal.Text.Trim().Equals("-"))
                strTmp += "应补差价:" + lbAddBal.Text.Trim() + " 元\n";
            strTmp += "温馨提示：\n         1.请客户妥善保管好密码，该密码为提金凭证之一。\n         2.兑换实物金产品为现售，可直接在实物金终端做预约提金申请。\n        3.兑换实物金产品为预售，需到货后，做实物金终端做预约提金申请。\n";

            // Choosing No leaves every input as it was.
            if (veldadex.comm.CommUtil.ShowYesNoMsg(strTmp) == DialogResult.Yes)
            {
                req8200052 = new ReqT8200052();
                rsp8200052 = new RspT8200052();

                // With the password box visible, customer_type comes from Global.AccountType,
                // verification is flagged and the password is sent encrypted. Otherwise
                // customer_type is "2" and no password is sent.
                if (keyExchPwd.Visible)
                {
                    req8200052.customer_type = Global.AccountType;
                    req8200052.is_ver_pwd = 1;
                    req8200052.exch_pwd = CSecurity.CreateSecurityInstance().
                            Encrypt(this.keyExchPwd.Text.Trim(), "0");
                }
                else
                req8200052.customer_type = "2";


                // Agency details are sent only when rabYes is checked. Init hides rabYes, and
                // ShowForm checks rabNo, so normally "0" is sent.
                if (rabYes.Checked)
                {
                    req8200052.is_agency = "1";
                    req8200052.agency_name = this.txtAgencynName.Text.Trim();
                    req8200052.agency_papers = this.cmbAgencyPapers.SelectedItemValue;
                    req8200052.agency_card = this.txtAgencyCard.Text.Trim();
                }
                else
                {
                    req8200052.is_agency = "0";
                }
                req8200052.account_no = cmbAccountNo.SelectedItemValue;
                req8200052.protocol_id = this.txtProtocolId.Text.Trim();
                // The bare product code is read from Tag, because Text holds the display form
                // "[code]name".
                req8200052.aip_prod_code = this.txtAipProdCode.Tag.ToString();

                req8200052.pickup_prod_code = cmbPickupProdCode.SelectedItemValue;
                // A non-numeric count leaves app_num at the new request's default.
                if (CommUtil.IsNumeric(this.txtAppNum.Text.Trim()))
                        req8200052.app_num = Convert.ToInt64(this.txtAppNum.Text.Trim());
                // Ordered weight is single weight times count: 5 g × 3 = 15 g. An empty
                // single_weight leaves app_amount unset.
                strTmp = lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString();
                // 为空时ToDouble会抛异常。
                if (strTmp.Length > 0)
                    req8200052.app_amount = Convert.ToDouble(strTmp.ToString()) * req8200052.app_num;
                //溢出重量
                dOverWeight = req8200052.app_amount - Convert.ToDouble(this.lvStorage.CurrentRow.Cells["curr_can_use"].Value);
                // Over-weight is the amount above the holding's available weight, never below
                // zero. With 15 ordered and 12 available, 3 is sent; with 20 available, 0 is sent.
                if (dOverWeight >= 0)
                    req8200052.over_weight = dOverWeight;
                else
                    req8200052.over_weight = 0;
                //应补差价
                if (!lbAddBal.Text.Equals(string.Empty) && !lbAddBal.Text.Equals("-"))
                    req8200052.add_bal = Convert.ToDouble(lbAddBal.Text.Trim());

                //提取密码
                req8200052.take_pwd = CSecurity.CreateSecurityInstance().
                        Encrypt(this.keyPickUp.Text.Trim(), "0");

                // The invoice fields from the second tab are sent as typed, empty when left blank.
                req8200052.address = this.address.Text.Trim();
                req8200052.phone = Convert.ToString(this.telNum.Text.Trim());
                req8200052.obname = this.openAcctBranch.Text.Trim();
                req8200052.invofname = this.invoiceName.Text.Trim();
                req8200052.nsrno = this.ratePayerId.Text.Trim();

                // The manager number is sent even when empty.
                req8200052.broker_id = txtBrokerId.Text.Trim();
            
                //发送交易
                MsgUtil.TransForNormal(req8200052, rsp8200052);
                // On success the form is cleared and locked, and the holdings grid is reloaded so
                // the new balances show.
                if (MsgUtil.CheckRspCode(rsp8200052))
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("尊敬的" + Global.UserName + "客户：您于" + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString() + " 通过示例银行贵金属业务交易端兑换产品(" + cmbPickupProdCode.Text + ")" + txtAppNum.Text + "个，兑换重量" + lbPickUpWeight.Text + "克，交易已成功。感谢您对我行的支持！");
                    // sellType comes from the last product row clicked. "1" and "2" each add a
                    // note; any other value adds none.
                    if (this.sellType.Equals("1"))
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("兑换实物金产品为现售，可直接在实物金终端做预约提金申请。");
                    }
                    else if (sellType.Equals("2"))
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("兑换实物金产品为预售，需到货后，做实物金终端做预约提金申请。");
                    }

                    ClearForm();
                    setInputEnable(false);
                    // 赋值
                    cmbAccountNo_SelectedIndexChanged(null, null);
                }
                else
                {
                    // On failure only the passwords are wiped, so the other inputs stay for a
                    // retry.
                    this.keyExchPwd.Text = string.Empty;
                    this.keyPickUp.Text = string.Empty;
                    this.keyPickUpTwo.Text = string.Empty;
                }
            }
        }
        // 取消
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the entries and locks the inputs. The account and both grids stay as they
            // are.
            ClearForm();

            setInputEnable(false);
        }
        // 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }
        // 托管
        private void rabYes_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also empties the agency fields, so stale agency data cannot be sent
            // later.
            if (this.rabYes.Checked)
            {
                this.setAgencyEnable(true); //设置托管人信息可用
            }
            else
            {
                //设置托管人信息不可用
                this.setAgencyEnable(false);
                //清空托管人信息
                this.txtAgencyCard.Text = "";
                this.txtAgencynName.Text = "";
                this.cmbAgencyPapers.SelectedIndex = -1;

            }
        }
        // 兑换产品数量
        private void txtAppAmount_Leave(object sender, EventArgs e)
        {
            // Uses the current holding row; a null CurrentRow would fail on the cell lookup.
            DataGridViewRow dgvRow = this.lvStorage.CurrentRow;

            if (txtAppNum.Text.Length > 0)
            {
                double dCanUse = Convert.ToDouble(dgvRow.Cells["curr_can_use"].Value);
                double dAppNum = Convert.ToDouble(txtAppNum.Text.Trim());
                // The amount over what is available is the entered count minus curr_can_use: 10
                // entered against 7.5 gives 2.5. Only a positive result is priced.
                double dAppNumOut = dAppNum - dCanUse;

                if (dAppNumOut > 0)
                {
                    ReqT8200241 req8200241 = new ReqT8200241();
                    RspT8200241 rsp8200241 = new RspT8200241();

                    req8200241.aip_prod_code = this.cmbPickupProdCode.SelectedItemValue;
                    req8200241.prod_amt = dAppNumOut;

                    MsgUtil.TransForNormal(req8200241, rsp8200241);

                    if (MsgUtil.CheckRspCode(rsp8200241))
                    {
                        // The returned price replaces the price-difference label only when the
                        // response code passes.
                        lbAddBal.Text = Convert.ToDouble(rsp8200241.price).ToString();
                    }
                }
            }
        }

        // 单元格点击事件
        private void lvStorage_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The tab switches on any click, a header click (row -1) included. The rest runs only
            // for a data row, or when e is null so code can call this handler directly.
            tabControl2.SelectedIndex = 1;
            if ((e != null && e.RowIndex >= 0) || e==null)
            {
                // Clears first, then unlocks, which empties the passwords, then reapplies the
                // agency state before loading the new holding.
                ClearForm();
                setInputEnable(true);
                rabYes_CheckedChanged(null, null);

                DataGridViewRow dgvRow = this.lvStorage.CurrentRow;
                txtProtocolId.Text = dgvRow.Cells["protocol_id"].Value.ToString();    
                txtAipProdCode.Text = "[" + dgvRow.Cells["aip_prod_code"].Value.ToString() + "]" + dgvRow.Cells["aip_prod_name"].Value.ToString();
                // Tag keeps the bare code for the submit and price requests, since Text shows code
                // and name together.
                txtAipProdCode.Tag = dgvRow.Cells["aip_prod_code"].Value.ToString();
                setPickUpProd(dgvRow.Cells["aip_prod_code"].Value.ToString());

                // After setInputEnable(true), branch, date and the count box are locked again. The
                // count then changes only through the arrow buttons.
                cmbPickUpBranchId.Enabled = false;
                cmbPickUpBranchId.SelectedItemValue = string.Empty;
                cmbPickUpBranchId.Text = string.Empty;
                this.datePickup.Enabled = false;

                this.txtAppNum.Enabled = false;
            }
        }

        // 账号编号下拉框变化
        private void cmbAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces the holdings grid with the storage records of the newly selected account.
            lvStorage.AddData(almFieldName, AipTransUtil.GetCurrStorageInfo(cmbAccountNo.SelectedItemValue));
            // Clears the automatic highlight on row 0 so no holding looks chosen.
            if (lvStorage.Rows.Count > 0 && lvStorage.SelectedRows.Count > 0)
                this.lvStorage.Rows[0].Selected = false;

            // Cached for the branch combo, which txtAppAmount_TextChanged hands it.
            accountNum = cmbAccountNo.SelectedItemValue;
        }

        // 兑换产品关联信息
        private void lvPickUpProd_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs only for a data row, or for a direct call with a null e.
            if ((e != null && e.RowIndex >= 0) || e==null)
            {
                // The derived labels are reset first, so old values never stay shown for the new
                // product.
                lbPickUpWeight.Text = "-";
                lbAddWeight.Text = "-";
                lbAddBal.Text = "-";
                lbPickUpProdPrice.Text = "-";
                lbAipProdPrice.Text = "-";

                DataGridViewRow dgvRow = this.lvPickUpProd.CurrentRow;
                // tempProdCode is later sent in the branch combo's product list.
                tempProdCode = dgvRow.Cells["take_prod_code"].Value.ToString();

                cmbPickupProdCode.SelectedItemValue = tempProdCode;

                Double dPickUpWeight = 0;
                Double dAddWeight = 0;

                // Weight is single weight times count, only when single_weight is present and
                // positive: 10 g × 2 = 20 g. Otherwise the weight stays 0 and the labels remain
                // "-".
                if(lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString()!="")
                {
                    if (Convert.ToDouble(lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString()) > 0)
                    dPickUpWeight = Convert.ToDouble(lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString())*Convert.ToDouble(txtAppNum.Text.Trim());
                }

                if (dPickUpWeight > 0)
                {
                    //兑换重量
                    lbPickUpWeight.Text = CommUtil.FormatWeight(dPickUpWeight.ToString(), 5);
                    lbPickUpWeight.Tag = dPickUpWeight;
                    //应补重量
                    dAddWeight = dPickUpWeight - Convert.ToDouble(lvStorage.CurrentRow.Cells["curr_can_use"].Value);
                    // A negative shortfall is floored to 0 and shown here. A positive one is shown
                    // by txtAppAmount_TextChanged, which runs below when the count is above zero.
                    if (dAddWeight < 0)
                    {
                        dAddWeight = 0;
                        lbAddWeight.Text = CommUtil.FormatWeight(dAddWeight.ToString(), 5);
                        lbAddWeight.Tag = dAddWeight;
                    }
                }

                // Saved for the note shown after a successful submit.
                sellType =  dgvRow.Cells["product_sell_type"].Value.ToString();
                // Right after a holding is clicked the count is "0", so nothing is priced until
                // the up button raises it.
                if (Convert.ToDouble(txtAppNum.Text.Trim()) > 0)
                {
                    txtAppAmount_TextChanged(null, null);
                }
            }
        }


        // 增加按钮
        private void addNum_Click(object sender, EventArgs e)
        {
            // Text that is not numeric is ignored. Setting Text raises TextChanged, which
            // recomputes and reprices.
            if (CommUtil.IsNumeric(txtAppNum.Text.Trim()))
            {
                Int64 i = Convert.ToInt64(txtAppNum.Text.Trim());
                // The cap at Int64.MaxValue stops the increment from overflowing.
                if (i < Int64.MaxValue)
                    i++;
                this.txtAppNum.Text = i.ToString();
            }
        }

        // 减少按钮
        private void subNum_Click(object sender, EventArgs e)
        {
            if (CommUtil.IsNumeric(txtAppNum.Text.Trim()))
            {
                Int64 i = Convert.ToInt64(txtAppNum.Text.Trim());
                // The count never drops below 1 this way. At 1, or at the starting 0, the value
                // stays unchanged.
                if (i > 1)
                {
                    i--;
                    this.txtAppNum.Text = i.ToString();
                }
            }
        }

        /// <summary>
        /// With no product, or an empty or non-numeric count, the weight and price labels go back
        /// to "-". With no protocol id it returns and leaves the labels untouched.
        /// </summary>
        private void txtAppAmount_TextChanged(object sender, EventArgs e)
        {
            if (this.cmbPickupProdCode.SelectedIndex < 0)
            {
                lbAddBal.Text = "-";
                lbPickUpWeight.Text = "-";
            }
            else
            {
                if (this.txtAppNum.TextLength > 0)
                {
                    if (CommUtil.IsNumeric(txtAppNum.Text.Trim()))
                    {
                        if (this.txtProtocolId.Text.Length > 0)
                        {

                        }
                        else
                            return;
                        //提取数量
                        Double dAppNum = 0;
                        // Needs the current row of both grids. The weight is single weight times
                        // count, e.g. 10 g × 3 = 30 g.
                        Double dAddWeight = 0;
                        // An empty single_weight is skipped, as in the click handler and the
                        // submit path.
                        if (lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString() != ""
                            && Convert.ToDouble(lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString()) > 0)
                            dAppNum = Convert.ToDouble(lvPickUpProd.CurrentRow.Cells["single_weight"].Value.ToString()) * Convert.ToDouble(txtAppNum.Text.Trim());
                        //应补重量
                        dAddWeight = dAppNum - Convert.ToDouble(this.lvStorage.CurrentRow.Cells["curr_can_use"].Value);
                        // Shortfall against the holding: 30 g ordered with 25 g available gives 5;
                        // with 40 g available it is floored to 0. The weight label is set the same
                        // way in both branches.
                        if (dAddWeight < 0)
                        {
                            dAddWeight = 0;
                            lbPickUpWeight.Text = CommUtil.FormatWeight(dAppNum.ToString(), 5);
                            lbPickUpWeight.Tag = dAppNum;
                        }
                        else
                        {
                            lbPickUpWeight.Text = CommUtil.FormatWeight(dAppNum.ToString(), 5);
                            lbPickUpWeight.Tag = dAppNum;
                        }
                        lbAddWeight.Text = CommUtil.FormatWeight(dAddWeight.ToString(), 5);
                        lbAddWeight.Tag = dAddWeight;

                        // A new price request is made each time, filled from the current
                        // selections.
                        req8200261 = new ReqT8200261();
                        rsp8200261 = new RspT8200261();
                        //查询应补差价及产品价格
                        req8200261.account_no = cmbAccountNo.SelectedItemValue;
                        req8200261.aip_prod_code = txtAipProdCode.Tag.ToString();
                        req8200261.app_amount = dAppNum;
                        // This over weight is the shortfall floored at zero. When the holding
                        // covers the order the price query receives zero.
                        req8200261.over_weight = dAddWeight;
                        req8200261.protocol_id = txtProtocolId.Text.Trim();
                        req8200261.pickup_prod_code = cmbPickupProdCode.SelectedItemValue;

                        MsgUtil.TransForNormal(req8200261, rsp8200261);
                        if (MsgUtil.CheckRspCode(rsp8200261))
                        {
                            // Difference and both prices come from the response, formatted as
                            // money. A failed code resets all three to "-".
                            lbAddBal.Text = CommUtil.FormatFund(rsp8200261.add_bal.ToString());
                            lbAipProdPrice.Text = CommUtil.FormatFund(rsp8200261.aip_prod_price.ToString());
                            lbPickUpProdPrice.Text = CommUtil.FormatFund(rsp8200261.takeup_prod_price.ToString());
                        }
                        else
                        {
                            lbAddBal.Text = "-";
                            lbAipProdPrice.Text = "-";
                            lbPickUpProdPrice.Text = "-";
                        }

                        //兑换机构所需产品信息
                        HashtableMsg v_ha = new HashtableMsg();
                        // The branch combo gets the last clicked product code with the count, plus
                        // the cached account, and is enabled.
                        Hashtable htTemp = new Hashtable();
                        htTemp.Add("pickup_prod_code", this.tempProdCode);
                        htTemp.Add("app_num", this.txtAppNum.Text.Trim().ToString());
                        v_ha.Add(htTemp);
                        cmbPickUpBranchId.ProductList = v_ha;
                        
                        cmbPickUpBranchId.Enabled = true;
                        cmbPickUpBranchId.AccountNo = accountNum;
                    }
                    else
                    {
                        lbAddBal.Text = "-";
                        lbPickUpWeight.Text = "-";
                        return;
                    }
                }
                else
                {
                    lbAddBal.Text = "-";
                    lbPickUpWeight.Text = "-";
                    return;
                }
            }
        }

        /// <summary>
        /// Recomputes weight and price the same way whenever the product choice changes.
        /// </summary>
        private void cmbPickupProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAppAmount_TextChanged(null, null);
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void groupBoxGold4_Enter(object sender, EventArgs e)
        {

        }

        private void keyPickUp_Paint(object sender, PaintEventArgs e)
        {

        }

        private void datePickup_ValueChanged(object sender, EventArgs e)
        {

        }


        private void lbAipProdPrice_Click(object sender, EventArgs e)
        {

        }

        private void lvPickUpProd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lvStorage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lbPickUpWeight_Click(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void lbAddWeight_Click(object sender, EventArgs e)
        {

        }


    }
}
