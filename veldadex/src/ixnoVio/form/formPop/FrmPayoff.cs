/*
 * Shows a pay-off summary for a list of product rows and places the orders when the user confirms.
 * ShowForm or showDialog stores the product, billing and delivery lists, then init asks the server
 * (T8101065) for totals and fills the count, discount and payable labels before the form appears.
 * On OK, btnOk_Click checks price and stock through checkProductList, sends one order per
 * remaining row (T8100004 for sell type "1", T8100005 for type "2") and gathers refusals through
 * CheckRspCode. Unless is_outright_purchase is set, the rows that were ordered are then removed
 * from the cart via T8101064. Every server call sends Tag.ToString() as the account number, so Tag
 * must be set before the form is shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.ixnoVio.msg;
using veldadex.trans.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.form.formPop
{
    public partial class FrmPayoff : PopupForm
    {
        /// <summary>
        /// Each row is an ArrayListMsg read by index: [0] product id, [1] name, [2] quantity, [3]
        /// sell type ("1" or "2" picks the order call), [4] a value sent to T8101065 in init, [5]
        /// price.
        /// </summary>
        private ArrayListMsg almProductList = new ArrayListMsg();
        /// <summary>
        /// Read by index in btnOk_Click, so it must hold at least six entries (0 to 5), or the
        /// click ends in the catch block.
        /// </summary>
        private ArrayListMsg almBill = new ArrayListMsg();
        /// <summary>
        /// Must hold at least nine entries (0 to 8), because btnOk_Click copies each one into the
        /// T8100005 request.
        /// </summary>
        private ArrayListMsg almDelivery = new ArrayListMsg();

        Hashtable prod_hashtable = new Hashtable();

        private bool needBill = false;
        /// <summary>
        /// Sets is_deleivery_flag on each type "2" order: true sends "1", false sends "0".
        /// </summary>
        private bool needDelivery = false;
        /// <summary>
        /// Running totals that init adds the server's figures to and then shows in the labels; they
        /// start at zero.
        /// </summary>
        private int productNum = 0;
        private double faverable_money = 0.00;
        private double sale_money = 0.00;

        /// <summary>
        /// 是否是立即购买
        /// </summary>
        public bool is_outright_purchase = false;

        public FrmPayoff()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Modeless entry point: stores the inputs and runs init, so the labels hold the server
        /// totals before the form appears, then returns while the form stays open.
        /// </summary>
        public void ShowForm(ArrayListMsg almProductList, ArrayListMsg almBill, ArrayListMsg almDelivery,bool needBill,bool needDelivery)
        {
            this.almProductList = almProductList;
            this.almBill = almBill;
            this.almDelivery = almDelivery;
            this.needBill = needBill;
            this.needDelivery = needDelivery;

            init();

            this.Show();
        }

        /// <summary>
        /// Modal counterpart of ShowForm with the same set-up; it blocks until the form closes and
        /// returns its DialogResult.
        /// </summary>
        public DialogResult showDialog(ArrayListMsg almProductList, ArrayListMsg almBill, ArrayListMsg almDelivery, bool needBill, bool needDelivery)
        {
            this.almProductList = almProductList;
            this.almBill = almBill;
            this.almDelivery = almDelivery;
            this.needBill = needBill;
            this.needDelivery = needDelivery;
                    
            init();

            return this.ShowDialog();
        }

        /// <summary>
        /// 检查价格及库存
        /// </summary>
        /// <param name="productList"></param>
        /// <returns></returns>
        private bool checkProductList(HashtableMsg productList)
        {
            // Turns each table entry into an RspT8101063 and builds the seven-field row that
            // T8101068 expects, with empty strings in slots 4 and 6; unlike the overload below, it
            // does not sort rows into passed and rejected lists.
            RspT8101063 rspt8101063 = new RspT8101063();
            ArrayListMsg modelList = new ArrayListMsg();
            Object[] res = productList.ToObjects(rspt8101063.GetType());
            foreach (RspT8101063 prod in res)
            {

                ArrayListMsg prodInfo = new ArrayListMsg();
                prodInfo.Add(prod.product_id);
                prodInfo.Add(prod.product_name);
                prodInfo.Add(prod.product_num);
                prodInfo.Add(prod.product_sell_type);
                prodInfo.Add("");
                prodInfo.Add(prod.product_price);
                prodInfo.Add("");
                modelList.Add(prodInfo);
            }
            ReqT8101068 reqT8101068 = new ReqT8101068();
            RspT8101068 rspT8101068 = new RspT8101068();

            reqT8101068.accountNo = this.Tag.ToString();
            reqT8101068.product_list = modelList;

            MsgUtil.TransForNormal(reqT8101068, rspT8101068);

            // A pass needs both a good response code and an empty errorMsg; a bad code returns
            // false without any message of its own here.
            if (MsgUtil.CheckRspCode(rspT8101068))
            {

                if (rspT8101068.errorMsg == "")
                {

                    return true;

                }
                else
                {
                    CommUtil.ShowInfoMsg(rspT8101068.errorMsg + "\n" + "   请调整产品数量或删除过期产品！");
                    return false;

                }

            }
            else
            {
                return false;
            }
        }

        
        /// <summary>
        /// 检查价格及库存
        /// </summary>
        /// <param name="productList"></param>
        /// <returns></returns>
        private bool checkProductList(ArrayListMsg productList, ref ArrayListMsg almProdShoppingCheckedS, ref ArrayListMsg almProdShoppingDefeat)
        {
            // Sends all rows to T8101068 for a single price and stock check and sorts them by the
            // result. On a clean pass, the ref list is replaced by productList itself. When
            // problems are reported, each row whose id is in errProdNoAlm goes to
            // almProdShoppingDefeat and the rest go to almProdShoppingCheckedS. A bad response
            // code leaves both lists untouched and returns false.
            ReqT8101068 reqT8101068 = new ReqT8101068();
            RspT8101068 rspT8101068 = new RspT8101068();

            reqT8101068.accountNo = this.Tag.ToString();

            ArrayListMsg modelList = new ArrayListMsg();

            foreach (ArrayListMsg prod in productList)
            {
                ArrayListMsg prodInfo = new ArrayListMsg();
                prodInfo.Add(prod[0]);
                prodInfo.Add(prod[1]);
                prodInfo.Add(prod[2]);
                prodInfo.Add(prod[3]);
                // Slots 4 and 6 take productInterest and productPicture from the request object,
                // not from the row, so the row's own values at those indexes are not sent.
                prodInfo.Add(reqT8101068.productInterest);
                prodInfo.Add(prod[5]);
                prodInfo.Add(reqT8101068.productPicture);
                modelList.Add(prodInfo);
            }

            reqT8101068.product_list = modelList;
             

            MsgUtil.TransForNormal(reqT8101068, rspT8101068);
             

            if (MsgUtil.CheckRspCode(rspT8101068))
            {

                if (rspT8101068.errorMsg == "")
                {
                    almProdShoppingCheckedS = productList;
                    return true;

                }
                else
                {
                    ArrayListMsg prodList;
                    // Example: rows with ids A, B and C and errProdNoAlm holding B give CheckedS =
                    // [A, C] and Defeat = [B]; ids are compared as strings.
                    for (int eachProd = 0; eachProd < productList.Count; eachProd++)
                    {
                        prodList = new ArrayListMsg();
                        prodList = (ArrayListMsg)productList[eachProd];
                        bool isErrProd = false;
                        for (int errProd = 0; errProd < rspT8101068.errProdNoAlm.Count; errProd++)
                        {
                            if (prodList[0].ToString() == rspT8101068.errProdNoAlm[errProd].ToString())
                            {
                                isErrProd = true;
                                break;
                            }
                        }
                        if (isErrProd)
                        {
                            almProdShoppingDefeat.Add(prodList);
                        }
                        else
                        {
                            almProdShoppingCheckedS.Add(prodList);
                        }
                    }
                    // Returning false while CheckedS is non-empty lets btnOk_Click still order the
                    // rows that passed.
                    CommUtil.ShowInfoMsg(rspT8101068.errorMsg);
                    return false;

                }

            }
            else
            {
                return false;
            }

        }
            

        private void init()
        {
            // Asks T8101065 for the totals of almProductList; each request row carries fields 0,
            // 2, 4 and 3 of the input row, in that order.
            ReqT8101065 reqT8101065 = new ReqT8101065();
            RspT8101065 rspT8101065 = new RspT8101065();

            reqT8101065.account_no = this.Tag.ToString();
            reqT8101065.customer_type = Global.AccountType;

            ArrayListMsg modelList = new ArrayListMsg();

            foreach (ArrayListMsg item in almProductList)
            {
                ArrayListMsg prod = new ArrayListMsg();

                prod.Add(item[0].ToString());
                prod.Add(item[2].ToString());
                prod.Add(item[4].ToString());
                prod.Add(item[3].ToString());

                modelList.Add(prod);
            }
            reqT8101065.almProductList = modelList;

            MsgUtil.TransForNormal(reqT8101065, rspT8101065);

            // When the response code fails, the labels still show the current field values, which
            // are zero on the first call.
            if (MsgUtil.CheckRspCode(rspT8101065))
            {

                // Each entry of htmProductList becomes an RspT8101065 whose productNum,
                // favorable_money and sall_money are summed into the fields.
                Object[] objOrder = rspT8101065.htmProductList.ToObjects(rspT8101065.GetType());

                foreach (RspT8101065 item in objOrder)
                {
                    // Example: entries with quantities 2 and 3, discounts 5.5 and 0, and payable
                    // amounts 100 and 48.25 give labels 5, 5.50 and 148.25.
                    productNum += Convert.ToInt32(item.productNum);
                    faverable_money += item.favorable_money;
                    sale_money += item.sall_money;
                }

            }

            lblNum.Text = productNum.ToString();
            // The "0.00" format always shows two decimals, so a total of 12.5 appears as 12.50.
            lblFavorableMoney.Text = Convert.ToDouble(faverable_money.ToString()).ToString("0.00");
            lblSaleMoney.Text = Convert.ToDouble(sale_money.ToString().Trim()).ToString("0.00");

        }

        /// <summary>
        /// Stops early on an empty password. Otherwise it checks stock, orders each passing row,
        /// reports refusals, updates the cart and closes. Any exception, including one from reading
        /// almBill or almDelivery by index, is shown as text and leaves the form open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGoldTraderPwd.Text == "")
                {
                    CommUtil.ShowInfoMsg("请输入交易密码！");
                    return;
                }

                ArrayListMsg almSuccessEntrust = new ArrayListMsg();
                // Also receives the rows the stock check rejects, before any order result is added
                // to it.
                ArrayListMsg almDefeatEntrust = new ArrayListMsg();
                ArrayListMsg almTempProductList = new ArrayListMsg();
                // Only rows placed in almTempProductList are ordered. If the check fails and
                // that list is empty, no order is sent and the form stays open.
                if (!checkProductList(almProductList, ref almTempProductList, ref almDefeatEntrust) && almTempProductList.Count == 0)
                {
                    return;
                }
                // One request object of each kind is built once and reused for every row; the loop
                // overwrites only the product fields, so the account, password, bill and manager
                // fields are shared by all orders.
                ReqT8100004 reqT8100004 = new ReqT8100004();
                RspT8100004 rspT8100004 = new RspT8100004();
                reqT8100004.account_no		= this.Tag.ToString();
                reqT8100004.is_order		= "0 ";	//是否预约提货【用定长字符串格式，1位字符】
                reqT8100004.is_agency		= "0 ";	//是否代提【用定长字符串格式，1位字符】
                reqT8100004.agency_name		= "";	//代提人姓名
                reqT8100004.agency_papers	= "";	//代提人证件
                reqT8100004.agency_card		= "";	//代提人证件
                reqT8100004.pickup_branch_id	= "";	//代提网点
                reqT8100004.is_today		= "0";	//是否当日【0-否 1-是】
                reqT8100004.exch_pwd		= veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(txtGoldTraderPwd.Text.Trim(), "0");	//交易密码【密文】
                // 开票信息参数
                reqT8100004.is_checkpwd = "1 ";
                reqT8100004.nsrno = almBill[3].ToString(); // 纳税人识别号
                reqT8100004.address = almBill[5].ToString(); // 地址
                reqT8100004.phone = almBill[4].ToString(); // 电话
                reqT8100004.obname = almBill[2].ToString(); // 开户行名
                reqT8100004.invofname = almBill[1].ToString(); // 开票公司名称
                reqT8100004.customer_type = almBill[0].ToString(); // 客户类型 (1：个人；2：机构)
                // 理财经理账号
                reqT8100004.manager_card = broker_id.Text.ToString().Trim();


                // 交割库参数
                ReqT8100005 reqT8100005 = new ReqT8100005();
                // The type "2" request carries the same bill fields as T8100004, plus the nine
                // delivery entries.
                RspT8100005 rspT8100005 = new RspT8100005();
                reqT8100005.account_no = this.Tag.ToString();
                reqT8100005.is_checkpwd = "1 ";
                reqT8100005.exch_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(txtGoldTraderPwd.Text.Trim(), "0");	//交易密码【密文】
                reqT8100005.nsrno = almBill[3].ToString();
                reqT8100005.address = almBill[5].ToString();
                reqT8100005.phone = almBill[4].ToString();
                reqT8100005.obname = almBill[2].ToString();
                reqT8100005.invofname = almBill[1].ToString();
                reqT8100005.customer_type = almBill[0].ToString();
                reqT8100005.delivery_province = almDelivery[0].ToString();
                reqT8100005.delivery_city = almDelivery[1].ToString();
                reqT8100005.delivery_county = almDelivery[2].ToString();
                reqT8100005.area_no = almDelivery[3].ToString();
                reqT8100005.receiver_name = almDelivery[4].ToString();
                reqT8100005.receiver_cert_num = almDelivery[5].ToString();
                reqT8100005.receive_tele_num = almDelivery[6].ToString();
                reqT8100005.receive_address = almDelivery[7].ToString();
                reqT8100005.remark = almDelivery[8].ToString();

                reqT8100005.manager_card = broker_id.Text.ToString().Trim();


                // Collects a [product id, reason] pair from CheckRspCode for each order the server
                // refuses.
                ArrayListMsg almTempEntrustList = new ArrayListMsg();


                foreach (ArrayListMsg item in almTempProductList)
                {
                    // A row whose sell type is neither "1" nor "2" is not sent and is counted as
                    // neither success nor failure.
                    if (item[3].ToString() == "1")
                    {
                        reqT8100004.product_id = item[0].ToString();
                        reqT8100004.product_num = Convert.ToInt32(item[2].ToString());
                        reqT8100004.product_quote = Convert.ToDouble(item[5].ToString());
                        reqT8100004.product_type = item[3].ToString();

                        MsgUtil.TransForNormal(reqT8100004, rspT8100004);

                        if (CheckRspCode(rspT8100004, ref almTempEntrustList, reqT8100004.product_id))
                        {
                            almSuccessEntrust.Add(item);
                        }
                        else
                        {
                            almDefeatEntrust.Add(item);
                        }
                    }
                    if (item[3].ToString() == "2")
                    {
                        if (needDelivery)
                        {
                            reqT8100005.is_deleivery_flag = "1";
                        }
                        else if (!needDelivery)
                        {
                            reqT8100005.is_deleivery_flag = "0";
                        }
                        reqT8100005.product_id = item[0].ToString();
                        reqT8100005.product_num = Convert.ToInt32(item[2].ToString());
                        reqT8100005.product_quote = Convert.ToDouble(item[5].ToString());
                        reqT8100005.product_type = item[3].ToString();

                        MsgUtil.TransForNormal(reqT8100005, rspT8100005);
                        if (CheckRspCode(rspT8100005, ref almTempEntrustList, reqT8100005.product_id))
                        {
                            almSuccessEntrust.Add(item);
                        }
                        else
                        {
                            almDefeatEntrust.Add(item);
                        }
                    }
                }
                // Maps each refusal back to a product name by matching ids in almProductList; if
                // an id appears in more than one row, one message line is produced per match.
                ArrayListMsg errorMsg = new ArrayListMsg();
                foreach (ArrayListMsg msg in almTempEntrustList)
                {
                    foreach (ArrayListMsg item in almProductList)
                    {
                        if (msg[0].ToString() == item[0].ToString())
                        {
                            ArrayListMsg tempMsg = new ArrayListMsg();

                            tempMsg.Add(item[1].ToString());
                            tempMsg.Add(msg[1].ToString());
                            errorMsg.Add(tempMsg);
                        }
                    }
                }
                if (errorMsg.Count != 0)
                {

                    string res = "";
                    foreach (ArrayListMsg item in errorMsg)
                    {
                        // Example: a refused row named 金条 with reason X adds the line
                        // 金条由于“X”原因购买失败 followed by a newline.
                        res += (item[0].ToString() + "由于“" + item[1].ToString() + "”原因购买失败" + "\n");
                    }
                    CommUtil.ShowInfoMsg(res);
                }
                else
                {
                    // This text depends only on the order replies; rows dropped by the stock check
                    // were already reported inside checkProductList.
                    CommUtil.ShowInfoMsg("购买成功！");
                }

                // Only rows that were ordered successfully are removed from the cart, each sent as
                // [id, name, quantity, price] from indexes 0, 1, 2 and 5; rows that failed stay in
                // the cart.
                if (!is_outright_purchase)
                {
                    ReqT8101064 reqT8101064 = new ReqT8101064();

                    RspT8101064 rspT8101064 = new RspT8101064();

                    reqT8101064.accountNo = this.Tag.ToString();
                    reqT8101064.flag = "2"; // 1:数量改变 2:从购物车删除

                    ArrayListMsg prodListTemp = new ArrayListMsg();
                    ArrayListMsg tempList;
                    foreach (ArrayListMsg item in almSuccessEntrust)
                    {
                        tempList = new ArrayListMsg();
                        tempList.Add(item[0].ToString());//产品编号
                        tempList.Add(item[1].ToString());//产品名称
                        tempList.Add(item[2].ToString());//购买数量
                        tempList.Add(item[5].ToString());//价格
                        prodListTemp.Add(tempList);
                    }

                    reqT8101064.almProductList = prodListTemp;
                   

                    MsgUtil.TransForNormal(reqT8101064, rspT8101064);

                    if (MsgUtil.CheckRspCode(rspT8101064))
                    {
                        CommUtil.ShowInfoMsg("购物车更新成功。");
                    }
                    else
                    {
                        CommUtil.ShowInfoMsg("购物车更新失败。");
                    }
                }

                // The form closes after every run that reaches this point, even when some orders
                // failed.
                Close();

            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }


        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true only for the exact code "00000000". Any other code adds one [productID,
        /// text] entry to almErrorMsg and returns false. The text is the server's rsp_msg for
        /// "HJ9999"; otherwise it is the description IniFile finds for the code, or rsp_msg when
        /// none is found.
        /// </summary>
        private bool CheckRspCode(RspBase v_rspBase, ref ArrayListMsg almErrorMsg, string productID)
        {
            if (v_rspBase.rsp_code == "00000000")
            {
                return true;
            }

            else
            {
                ArrayListMsg prodInfo = new ArrayListMsg();
                if (v_rspBase.rsp_code.Trim() == "HJ9999")
                {
                    prodInfo.Add(productID);
                    prodInfo.Add(v_rspBase.rsp_msg);
                    almErrorMsg.Add(prodInfo);
                    return false;
                }
                string lines = IniFile.ReadErrorDesc(v_rspBase.rsp_code.Trim());
                if (lines == string.Empty)
                {
                    if (v_rspBase.rsp_msg != "")
                    {
                        prodInfo.Add(productID);
                        prodInfo.Add(v_rspBase.rsp_msg);
                        almErrorMsg.Add(prodInfo);
                    }
                    else
                    {
                        prodInfo.Add(productID);
                        prodInfo.Add(v_rspBase.rsp_msg);
                        almErrorMsg.Add(prodInfo);
                    }
                    return false;
                }
                else
                {
                    prodInfo.Add(productID);
                    prodInfo.Add(lines);
                    almErrorMsg.Add(prodInfo);
                    return false;
                }
            }
        }

        /// <summary>
        /// Checks a typed manager id with T8000014 (query_flag "1") whenever the pointer leaves the
        /// box. An accepted id enables OK; a refused one is cleared and OK is disabled. An empty
        /// box sends nothing and leaves OK as it was, so after a refusal OK stays disabled until an
        /// accepted id is entered.
        /// </summary>
        private void broker_id_MouseLeave(object sender, EventArgs e)
        {
            veldadex.transPIM.msg.req.ReqT8000014 reqT8000014 = new veldadex.transPIM.msg.req.ReqT8000014();
            veldadex.transPIM.msg.rsp.RspT8000014 rspT8000014 = new veldadex.transPIM.msg.rsp.RspT8000014();
            if (broker_id.Text.Trim().Length > 0)
            {
                reqT8000014.broker_id = broker_id.Text;
                reqT8000014.query_flag = "1";
                reqT8000014.account_no = this.Tag.ToString();

                MsgUtil.TransForNormal(reqT8000014, rspT8000014);

                if (MsgUtil.CheckRspCode(rspT8000014))
                {
                    btnOk.Enabled = true;
                }
                else
                {
                    broker_id.Text = "";
                    btnOk.Enabled = false;
                }
            }
        }

    }
}
