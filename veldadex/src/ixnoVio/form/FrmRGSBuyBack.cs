/*
 * Lets the user pick an account, load its held products into the upper grid, pick rows to build a
 * buy-back list in the lower grid, and submit that list with an encrypted trade password.
 * btnQry_Click loads the stock rows through request T8100030. dgvStockInfo_CellMouseClick copies
 * the clicked row into the detail text boxes and hidden labels. btnAdd_Click validates the entry
 * with checkInfo, gets the fee with CountFee, rejects duplicates with checkAddProductId, then
 * appends a row. btnBuyBack_Click sends the rows gathered by GetBuyBackProductList through request
 * T8100009. The accountNo field ties the buy-back list to the account whose stock was last loaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.control.query;
using veldadex.comm;
using veldadex.control;
using System.Collections;
using veldadex.dbcache;
using veldadex.security;

namespace veldadex.ixnoVio.form
{
    public partial class FrmRGSBuyBack : NormalBaseForm
    {
        /// <summary>
        /// The three lists for the stock grid are parallel and matched by position: 10 names, 10
        /// header texts and 10 widths. The row builder in btnQry_Click must add its values in this
        /// same name order.
        /// </summary>
        const string sColumnText = "贵金属种类,产品代码,产品名称,代保管数量,回购价格(元),产品重量,代保管重量(克),代保管手续费(元),存放机构,金库";
        const string sColumnName = "product_type,product_id,product_name,trade_num,price,weight,single_weight,safekeepcost,branch_id,coffer_id";
        const string sColumnWidth = "120,100,100,100,120,100,150,150,100,100";

        /// <summary>
        /// The lists for the buy-back grid hold 8 entries each. btnAdd_Click adds row values in
        /// this column order.
        /// </summary>
        const string sColumnText1 = "回购产品代码,产品名称,回购数量,回购重量(克),回购价格(元),代保管手续费(元),存放机构,金库";
        const string sColumnName1 = "product_id,product_name,product_num,product_weight,buyback_price,safekeepcost,branch_id,coffer_id";
        const string sColumnWidth1 = "120,100,100,100,120,150,100,100";

        /// <summary>
        /// Commas are swapped for the first character of Constant.SEPARATOR_RECORD before the text
        /// is parsed into an ArrayListMsg, so the constants can be written with plain commas.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        private ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Holds the account of the last successful stock query, not the current combo selection.
        /// Buy-back is submitted for this account, so the lower grid always matches the stock that
        /// was shown.
        /// </summary>
        private string accountNo = "";

        public FrmRGSBuyBack()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开新窗口
        /// </summary>
        public void ShowForm(string s)
        {
            // Shows the form before filling the grids and account list, so init runs on a visible
            // form.
            this.Show();

            init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            // Copies the favourite-menu state from the base form. The heart image is picked by the
            // pic_name value.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }

            // Columns are cleared before AddColumn so a second call does not add the columns
            // twice.
            dgvStockInfo.Columns.Clear();
            dgvStockInfo.Rows.Clear();
            dgvStockInfo.AddColumn(almColumnName, almColumnText);
            dgvStockInfo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvStockInfo.SetColumnAlign(almColumnName, "3");
            dgvStockInfo.MultiSelect = false;
            dgvStockInfo.ReadOnly = true;
            // These columns are hidden but still kept, because the click handler reads product_id,
            // branch_id, coffer_id and weight from the row cells by name.
            dgvStockInfo.Columns["product_id"].Visible = false;
            dgvStockInfo.Columns["branch_id"].Visible = false;
            dgvStockInfo.Columns["coffer_id"].Visible = false;
            dgvStockInfo.Columns["weight"].Visible = false;

            dgvBuyBackProduct.Columns.Clear();
            dgvBuyBackProduct.Rows.Clear();
            dgvBuyBackProduct.AddColumn(almColumnName1, almColumnText1);
            dgvBuyBackProduct.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvBuyBackProduct.SetColumnAlign(almColumnName1, "3");
            dgvBuyBackProduct.MultiSelect = false;
            dgvBuyBackProduct.ReadOnly = true;
            // The id, branch and coffer columns stay in the buy-back grid so GetBuyBackProductList
            // can send them with each row.
            dgvBuyBackProduct.Columns["product_id"].Visible = false;
            dgvBuyBackProduct.Columns["branch_id"].Visible = false;
            dgvBuyBackProduct.Columns["coffer_id"].Visible = false;
            DBCache.SetAipCmbAccountNo(accountNumQry,Global.GReqHead.user_id);

            // The first account is selected only when the account list loaded at least one item.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 检查输入内容
        /// </summary>
        /// <returns></returns>
        bool CheckInput()
        {
            // Only checks that a password was typed; length and content are not checked here.
            if (exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                exchPwd.Focus();
                return false;
            }

            return true;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查询库存产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg alm1 = new ArrayListMsg();
            // An empty SelectedItemValue means no account is chosen, so no request is sent.
            if (!"".Equals(accountNumQry.SelectedItemValue))
            {
                ReqT8100030 req = new ReqT8100030();
                RspT8100030 rsp = new RspT8100030();
                req.account_no = accountNumQry.SelectedItemValue;
                req.type = "1";
                // Asks for page 1 with a page size of 100000, so the whole holding comes back in
                // one page.
                req.page_count = 100000;
                req.page_num = 1;
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // The buy-back list is cleared only when the queried account differs from the
                    // previous one. Re-querying the same account keeps the rows already added.
                    if (!accountNo.Equals(accountNumQry.SelectedItemValue))
                    {
                        dgvBuyBackProduct.Rows.Clear();
                    }
                    // accountNo is updated only after CheckRspCode succeeds, so a failed query
                    // leaves the previous account in place.
                    accountNo = accountNumQry.SelectedItemValue;
                    alm.Clear();
                    // Each product in product_list becomes one row, with values added in
                    // sColumnName order.
                    foreach (RspT8100030 dr in rsp.product_list.ToObjects(rsp.GetType()))
                    {
                        alm1 = new ArrayListMsg();
                        alm1.Add(dr.product_type);
                        alm1.Add(dr.product_id);
                        alm1.Add(dr.product_name);
                        alm1.Add(dr.safekeep_num + "");
                        alm1.Add(dr.price+"");
                        // Given the column order, the per-unit weight goes into the hidden
                        // "weight" column and the total goes into "single_weight". For example,
                        // single_weight 10 and safekeep_num 3 store 10 and 30.
                        alm1.Add(dr.single_weight + "");
                        alm1.Add(dr.single_weight * dr.safekeep_num + "");
                        alm1.Add(dr.safekeepcost + "");
                        alm1.Add(dr.sbranch_id);
                        alm1.Add(dr.coffer_id);
                        alm.Add(alm1);
                    }
                    dgvStockInfo.AddData(almColumnName, alm);
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择要查询的银行账号！");
            }
        }
        /// <summary>
        /// 回购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuyBack_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要回购吗？"))
                {
                    ReqT8100009 reqT = new ReqT8100009();
                    RspT8100009 rspT = new RspT8100009();
                    reqT.customer_type = "3";
                    reqT.account_no = accountNo;
                    // The trimmed password is encrypted before sending, and the request carries
                    // accountNo, not the current combo value.
                    reqT.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(this.exchPwd.Text.Trim(), "0");
                    reqT.is_checkpwd = "1 ";
                    reqT.product_list = GetBuyBackProductList();
                    MsgUtil.TransForNormal(reqT, rspT);
                    // The password box is cleared whether the request succeeds or fails. It is
                    // kept only when the user declines the confirmation.
                    if (MsgUtil.CheckRspCode(rspT))
                    {
                        CommUtil.ShowInfoMsg("代保管回购成功！");
                        this.exchPwd.Text = "";
                    }
                    else
                    {
                        this.exchPwd.Text = "";
                    }
                }

            }
            else
            {
                this.exchPwd.Text = "";
            }
        }

        /// <summary>
        /// 根据产品id查询价格
        /// </summary>
        /// <param name="productId"></param>
        private double getProductPrice(string productId)
        {
            // Asks for the price of one product for the selected account. Returns rsp.price on
            // success and 0 when CheckRspCode fails.
            ReqT8100042 req = new ReqT8100042();
            RspT8100042 rsp = new RspT8100042();
            req.product_id = productId;
            req.account_no = accountNumQry.SelectedItemValue;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                return rsp.price;
            }
            else
                return 0;
        }
        /// <summary>
        /// 库存产品单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvStockInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the column header row, so header clicks do not change the detail
            // fields.
            if (e.RowIndex != -1)
            {
                DataGridViewRow rowCurr = dgvStockInfo.CurrentRow;
                product_id.Text = Convert.ToString(rowCurr.Cells["product_id"].Value);
                product_name.Text = Convert.ToString(rowCurr.Cells["product_name"].Value);
                product_price.Text = Convert.ToString(rowCurr.Cells["price"].Value);
                // The hidden labels keep the per-unit weight, branch, coffer and held quantity.
                // btnAdd_Click, checkInfo and CountFee read them later.
                productweight.Text = Convert.ToString(rowCurr.Cells["weight"].Value);
                branchid.Text = Convert.ToString(rowCurr.Cells["branch_id"].Value);
                cofferid.Text = Convert.ToString(rowCurr.Cells["coffer_id"].Value);
                num.Text = Convert.ToString(rowCurr.Cells["trade_num"].Value);
            }
        }
        /// <summary>
        /// 增加回购产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ArrayListMsg alm = new ArrayListMsg();
            // The checks run in order: field validation, then the fee request, then the duplicate
            // check. The fee request runs before the duplicate test, and a failure of either one
            // leads to the message below.
            if (checkInfo())
            {
                if (CountFee() && checkAddProductId(product_id.Text.Trim(), branchid.Text.Trim(), cofferid.Text.Trim()))
                {
                    ArrayListMsg alm2;
                    alm2 = new ArrayListMsg();
                    alm2.Add(product_id.Text.Trim());
                    alm2.Add(product_name.Text.Trim());
                    alm2.Add(product_num.Text.Trim());
                    // Total buy-back weight is quantity times the per-unit weight. For example, 2
                    // units of weight 10 give "20".
                    alm2.Add(Convert.ToDouble(product_num.Text.Trim()) * Convert.ToDouble(productweight.Text.Trim()) + "");
                    alm2.Add(this.product_price.Text.Trim());
                    // safekeepcost was filled by CountFee in the condition above, so the row
                    // carries the fee that was just fetched.
                    alm2.Add(this.safekeepcost.Text.Trim());
                    alm2.Add(this.branchid.Text.Trim());
                    alm2.Add(this.cofferid.Text.Trim());
                    alm.Add(alm2);
                    dgvBuyBackProduct.AddDataAfter(almColumnName1, alm);

                    // Clearing product_id makes checkInfo reject another add until a stock row is
                    // clicked again. branchid, cofferid and num keep their values.
                    product_id.Text = "";
                    product_name.Text = "";
                    product_num.Text = "";
                    product_price.Text = "";
                    productweight.Text = "";
                    safekeepcost.Text = "";
                }
                else
                {
                    CommUtil.ShowInfoMsg("该产品已经新增，请重新选择产品！");
                }
            }
        }

        /// <summary>
        /// Returns false at the first failed rule and focuses the field. The rules are: a product
        /// is chosen, a quantity is typed, the quantity is above 0, and it is no more than the held
        /// quantity in num.
        /// </summary>
        public bool checkInfo()
        {
            if (product_id.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择库存产品！");
                product_id.Focus();
                return false;
            }
            if (product_num.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入回购数量!");
                product_num.Focus();
                return false;
            }
            if (Convert.ToDouble(product_num.Text.Trim()) <= 0)
            {
                CommUtil.ShowInfoMsg("回购数量需大于0，请重新输入!");
                product_num.Focus();
                return false;
            }
            // Compares against num, the held quantity copied from the clicked row. For example,
            // entering 5 when 3 are held is rejected.
            if (Convert.ToDouble(product_num.Text.Trim()) > (Convert.ToDouble(num.Text.Trim())))
            {
                CommUtil.ShowInfoMsg("回购数量不能大于代保管数量，请重新输入！");
                product_num.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when a buy-back row already has the same product, branch and coffer. It
        /// works on the hashtables from GetBuyBackProductList, so it relies on the "sbranch_id" key
        /// used there.
        /// </summary>
        public bool checkAddProductId(String productId, String branchId, string cofferId)
        {
            HashtableMsg buyBackId = GetBuyBackProductList();
            if (buyBackId.Count > 0)
            {
                for (int i = 0; i < buyBackId.Count; i++)
                {
                    // The flags are reset for each row, so a match must come from a single row.
                    // They build up over that row's entries, so the unordered Hashtable
                    // enumeration does not matter.
                    bool flag = false;
                    bool flag2 = false;
                    bool flag3 = false;
                    foreach (DictionaryEntry de in buyBackId[i])
                    {
                        if (de.Key.ToString().Equals("product_id"))
                        {
                            if (de.Value.ToString().Equals(productId))
                            {
                                flag = true;
                            }
                        }
                        if (de.Key.ToString().Equals("sbranch_id"))
                        {
                            if (de.Value.ToString().Equals(branchId))
                            {
                                flag2 = true;
                            }
                        }

                        if (de.Key.ToString().Equals("coffer_id"))
                        {
                            if (de.Value.ToString().Equals(cofferId))
                            {
                                flag3 = true;
                            }
                        }
                        // Tested after every entry, so the method returns as soon as the last of
                        // the three matching keys has been seen.
                        if (flag2 && flag3 && flag)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 删除回购产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The loop walks backwards so RemoveAt does not shift rows that have not been checked
            // yet. "chkColumn" is the check-box column of the grid (CheckBoxes is on).
            for (int i = dgvBuyBackProduct.Rows.Count - 1; i > -1; i--)
            {
                if (Convert.ToBoolean(dgvBuyBackProduct.Rows[i].Cells["chkColumn"].Value))
                {
                    dgvBuyBackProduct.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 获取回购产品列表
        /// </summary>
        private HashtableMsg GetBuyBackProductList()
        {
            // One Hashtable per grid row, in grid order. An empty grid gives an empty list, which
            // btnBuyBack_Click would still send.
            HashtableMsg hm1 = new HashtableMsg();
            Hashtable hm2;

            foreach (DataGridViewRow dgvr in dgvBuyBackProduct.Rows)
            {
                hm2 = new Hashtable();
                hm2.Add("product_id", GetValue(dgvr, "product_id"));
                hm2.Add("product_name", GetValue(dgvr, "product_name"));
                hm2.Add("product_num", GetValue(dgvr, "product_num"));
                hm2.Add("product_weight", GetValue(dgvr, "product_weight"));
                hm2.Add("buyback_price", GetValue(dgvr, "buyback_price"));
                // The grid's branch_id column is sent under the key "sbranch_id". The fee column
                // is not part of the sent list.
                hm2.Add("sbranch_id", GetValue(dgvr, "branch_id"));
                hm2.Add("coffer_id", GetValue(dgvr, "coffer_id"));
                hm1.Add(hm2);
            }
            return hm1;
        }

        private string GetValue(DataGridViewRow dgvr, string column_name)
        {
            return Convert.ToString(dgvr.Cells[column_name].Value);
        }

        /// <summary>
        /// Asks the server for the fee of the chosen product, quantity, account, branch and coffer,
        /// and writes it into the hidden safekeepcost box. It returns false, leaving that box
        /// unchanged, when CheckRspCode fails.
        /// </summary>
        public bool CountFee()
        {
            ReqT8100047 reqT = new ReqT8100047();
            RspT8100047 rspT = new RspT8100047();
            reqT.product_id = product_id.Text.Trim();
            // Parsed as an integer; checkInfo has already confirmed the text is non-empty and
            // above 0.
            reqT.product_num = Convert.ToInt32(product_num.Text.Trim());
            reqT.account_no = accountNumQry.SelectedItemValue;
            reqT.sbranch_id = branchid.Text.Trim();
            reqT.coffer_id = cofferid.Text.Trim();
            MsgUtil.TransForNormal(reqT, rspT);
            if (MsgUtil.CheckRspCode(rspT))
            {
                safekeepcost.Text = Convert.ToString(rspT.safekeepcost);
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
