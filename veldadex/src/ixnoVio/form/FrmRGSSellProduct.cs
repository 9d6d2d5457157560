/*
 * Lets a user search precious-metal products, pick one and either buy it at once or put it in a
 * cart. ShowForm runs init, which fills the filter lists, builds the product grid columns and
 * loads suppliers and the cart summary; btnQry_Click then sends the filters as a ReqT8101069 and
 * fills the grid, listing new products ahead of old ones. Clicking a row copies its fields into
 * the purchase panel text boxes, which btnImShop_Click and btnAddToShopCar_Click read after
 * checking the quantity against the row's stock. Each cart change ends in updateTips, which
 * recounts the cart for the label and the pay button, and almAllColumns keeps the last query's
 * rows so the zero-stock box can restore them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;


namespace veldadex.ixnoVio.form
{
    public partial class FrmRGSSellProduct : veldadex.trans.form.NormalBaseForm
    {
        #region 变量定义

        private const int INIT_FLAG = 1;
        private const int ADD_FLAG = 2;

        //统计区
        private int product_kind_num = 0;                                           //产品种类数
        /// <summary>
        /// Both counters are overwritten by updateTips from the cart reply: the number of distinct
        /// cart lines and the sum of their quantities.
        /// </summary>
        private int product_num = 0;                                                //产品总数

        /// <summary>
        /// Last quantity text that buyNum_TextChanged accepted; it is put back when an edit would
        /// make the text longer than nine characters.
        /// </summary>
        private string preNum = "";
        private string product_price = "";//产品价格
        /// <summary>
        /// Weight of the row last clicked in the grid; every new query clears it.
        /// </summary>
        private string weight = "";//产品重量

        /// <summary>
        /// The field names, header texts and pixel widths below are parallel comma lists of 14
        /// entries each: position i in one list belongs to the same grid column as position i in
        /// the others.
        /// </summary>
        private string sColumnName1 = "product_id,product_name,product_type,product_weight,price,stock_num,sell_model,product_quality,supplier_id,public_number,picture,flag_new,sell_type,is_delivery";
        private string sColumnText1 = "产品代码,产品名称,贵金属种类,产品重量(克),产品价格(元),可购数量,销售模式,产品成色,供应商,发行量,图片,新产品,销售类型(现售、预售),是否线下配送产品";
        private string sColumnWidth1 = "100,205,90,100,120,100,100,80,190,100,125,100,100,100";
        private ArrayListMsg almFieldName1 = new ArrayListMsg();
        /// <summary>
        /// Column names in grid order once the image column pic_new sits first; btnQry_Click and
        /// the zero-stock restore pass row values to AddData in exactly this order.
        /// </summary>
        private ArrayListMsg almFieldNameNew = new ArrayListMsg();
        private ArrayListMsg almFieldText1 = new ArrayListMsg();

        private DataGridViewGold dgvTemp = new DataGridViewGold();
        private System.Collections.ArrayList BaseItems_forProdName = new System.Collections.ArrayList();
        private System.Collections.ArrayList BaseItems_forSupplier = new System.Collections.ArrayList();
        private System.Collections.ArrayList tempItems = new System.Collections.ArrayList();
        /// <summary>
        /// Cell values of every row from the last successful query, copied after sorting and before
        /// zero-stock rows are dropped, so unchecking cb_showZero can rebuild the full list.
        /// </summary>
        private ArrayListMsg almAllColumns = new ArrayListMsg();

        private ArrayListMsg almAccountNo = new ArrayListMsg();
        #endregion

        public FrmRGSSellProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the controls and shows the form without blocking; init has to run first because
        /// the query and purchase handlers read grid columns that it creates.
        /// </summary>
        public void ShowForm(string s)
        {
            init();
            this.Show();
        }

        private void init()
        {
            // Passes menu data, colour and picture name to the favourite control, then shows the
            // red heart only when pic_name is exactly "redheart"; any other value gets the grey
            // one.
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            if (this.pic_name == "redheart")
            {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
            InitControls();
        }

        private void InitControls()
        {
            // The blank first item in the weight, price, sale type and delivery lists means no
            // filter. setMoney and setWeight match the display texts added here character for
            // character, so a text changed here must be changed there too.
            DBCache.GetPreciousType(goldTypeQry, true, true);//下拉列表加载
            this.comBoProductWeight.AddItem("00", "");
            this.comBoProductWeight.AddItem("01", "0-1克（含）");
            this.comBoProductWeight.AddItem("02", "1克-5克（含）");
            this.comBoProductWeight.AddItem("03", "5克-10克（含）");
            this.comBoProductWeight.AddItem("04", "10克-50克（含）");
            this.comBoProductWeight.AddItem("05", "50克-100克（含）");
            this.comBoProductWeight.AddItem("06", "100克-500克（含）");
            this.comBoProductWeight.AddItem("07", "500克以上");
            this.comboProductPrice.AddItem("00", "");
            this.comboProductPrice.AddItem("01", "0-1000元（含）");
            this.comboProductPrice.AddItem("02", "1000元-2000元（含）");
            this.comboProductPrice.AddItem("03", "2000元-5000元（含）");
            this.comboProductPrice.AddItem("04", "5000元-10000元（含）");
            this.comboProductPrice.AddItem("05", "10000元-50000元（含）");
            this.comboProductPrice.AddItem("06", "50000元以上");
            // Sale type codes match the hidden sell_type column, where 1 is spot sale and 2 is
            // presale; code 0 is the blank item and btnQry_Click turns it into an empty filter.
            this.comboSellType.AddItem("0", "");
            this.comboSellType.AddItem("2", "预售");
            this.comboSellType.AddItem("1", "现货销售");
            // The delivery filter uses 2 for the blank item, 0 for no and 1 for yes; btnQry_Click
            // sends the selected code unchanged.
            this.comboIsDelivery.AddItem("2", "");
            this.comboIsDelivery.AddItem("0", "否");
            this.comboIsDelivery.AddItem("1", "是");

            // Turns the three comma lists into parallel message lists that are used to add, size
            // and right-align the 14 data columns.
            almFieldName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            ArrayListMsg almFieldText1 = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            ArrayListMsg almFieldWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));

            this.dvgProduct.Columns.Clear();
            this.dvgProduct.Rows.Clear();
            this.dvgProduct.AddColumn(almFieldName1, almFieldText1);
            this.dvgProduct.SetColumnWidth(almFieldName1, almFieldWidth);
            this.dvgProduct.SetColumnAlign(almFieldName1, "3");//设置右对齐

            // The image column is inserted at position 0 after the data columns exist, so each row
            // becomes pic_new followed by the 14 fields; almFieldNameNew lists the names in that
            // same order.
            string sColumnName = "pic_new,product_id,product_name,product_type,product_weight,price,stock_num,sell_model,product_quality,supplier_id,public_number,picture,flag_new,sell_type,is_delivery";
            almFieldNameNew = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            DataGridViewImageColumn picCol = new DataGridViewImageColumn();
            picCol.HeaderText = "";
            picCol.Name = "pic_new";
            picCol.Width = 41;
            this.dvgProduct.Columns.Insert(0, picCol);

            // Hidden columns still hold values that the handlers read by name, such as sell_type,
            // picture and is_delivery for the stock checks and the dialogs.
            this.dvgProduct.Columns["product_id"].Visible = false;//产品id
            this.dvgProduct.Columns["sell_model"].Visible = false;//销售模式
            this.dvgProduct.Columns["picture"].Visible = false;  //图片路径
            this.dvgProduct.Columns["flag_new"].Visible = false;  //是否为新产品 1、新 0、老
            this.dvgProduct.Columns["sell_type"].Visible = false; //销售类型1、现售2、预售
            this.dvgProduct.Columns["is_delivery"].Visible = false; //是否支持配送
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Selects the first account, when there is one, before updateTips reads
            // SelectedItemText to fetch the cart summary.
            if (this.accountNumQry.Items.Count > 0)
            {
                this.accountNumQry.SelectedIndex = 0;
            }
            // Loads the cart counts for the account selected just above; this also decides whether
            // the pay button starts out enabled.
            updateTips();
            comboSupplierInit();
            if (this.accountNumQry.Items.Count > 0)
            {
                this.accountNumQry.SelectedIndex = 0;
            }
            // Purchase buttons and panel fields stay disabled until a grid row is clicked; the
            // panel boxes are filled only by code.
            this.btnAddToShopCar.Enabled = false;
            this.btnImShop.Enabled = false;
            this.accountNum.Enabled = false;
            this.productPrice.Enabled = false;
            this.productName.Enabled = false;
            this.productType.Enabled = false;
            this.productId.Enabled = false;
            this.btnProdInfo.Enabled = false;
        }

        /// <summary>
        /// Loads suppliers through ReqT8101066: first a blank item, then one item per returned
        /// branch, then one fixed extra entry. Each id and name pair also goes into
        /// BaseItems_forSupplier, which FindStr searches. If the reply code check fails, nothing is
        /// added; an exception is shown in a message box rather than passed on.
        /// </summary>
        private void comboSupplierInit()
        {
            try
            {
                ReqT8101066 req = new ReqT8101066();
                RspT8101066 rsp = new RspT8101066();

                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    object[] objs = rsp.branch_list.ToObjects(rsp.GetType());
                    comboSupplier.AddItem("", "");
                    System.Collections.ArrayList AllItems = new System.Collections.ArrayList();
                    AllItems.Add("");
                    AllItems.Add("");

                    foreach (RspT8101066 rspT8101066 in objs)
                    {
                        comboSupplier.AddItem(rspT8101066.branch_id, rspT8101066.branch_name);
                        System.Collections.ArrayList all = new System.Collections.ArrayList();
                        all.Add(rspT8101066.branch_id);
                        all.Add(rspT8101066.branch_name);
                        this.BaseItems_forSupplier.Add(all);
                    }
                    this.comboSupplier.AddItem("11005293", "示例银行");
                    System.Collections.ArrayList postData = new System.Collections.ArrayList();
                    postData.Add("11005293");
                    postData.Add("示例银行");
                    this.BaseItems_forSupplier.Add(postData);
                    // Index -1 leaves no supplier chosen after loading.
                    this.comboSupplier.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }

        }

        /// <summary>
        /// Buys the selected product without using the cart. The checks run in order: a product
        /// must be chosen, the quantity must not be blank or "0", then the stock check below; only
        /// after all of them is the shopping dialog opened with is_outright_purchase set.
        /// </summary>
        private void btnImShop_Click(object sender, EventArgs e)
        {
            if (this.productName.Text.ToString() == "")
            {
                CommUtil.ShowInfoMsg("请选择一个产品！");
            }
            else if (buyNum.Text.ToString() == "" || buyNum.Text.ToString() == "0")
            {
                CommUtil.ShowInfoMsg("购买产品数量不能为0或者为空！");
            }
            else
            {
                // For presale rows (sell_type "2"), a blank stock or the unlimited text skips the
                // limit, and so does a stock of 0 or less; only a positive stock is compared.
                // Example: stock 3 with quantity 5 shows the shortage message and returns. Other
                // sale types always compare, so a spot row with stock 0 rejects every quantity.
                if (dvgProduct.CurrentRow.Cells["sell_type"].Value.ToString() == "2")
                {
                    if (dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString() == "" || dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString() == "不限量")
                    {

                    }
                    else if (Convert.ToInt32(dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()) > 0)
                    {
                        if (Convert.ToInt32(buyNum.Text.ToString().Trim()) > Convert.ToInt32(dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()))
                        {
                            CommUtil.ShowInfoMsg("产品" + dvgProduct.CurrentRow.Cells["product_name"].Value.ToString() + "可购数量或额度不足，请您减少购买数量或重新选择其他产品");
                            return;
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(buyNum.Text.ToString().Trim()) > Convert.ToInt32(dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()))
                    {
                        CommUtil.ShowInfoMsg("产品" + dvgProduct.CurrentRow.Cells["product_name"].Value.ToString() + "可购数量或额度不足，请您减少购买数量或重新选择其他产品");
                        return;
                    }
                }
                // Tag carries the query account text to the dialog. The price is reformatted to
                // two decimals, so a price of 1200 is passed as "1200.00".
                form.formPop.FrmShopping frm = new veldadex.ixnoVio.form.formPop.FrmShopping();
                frm.Tag = this.accountNumQry.Text.ToString();
                frm.is_outright_purchase = true;
                if (this.dvgProduct.SelectedRows == null)
                {
                    CommUtil.ShowInfoMsg("请选择产品！");
                }
                else
                {
                    DataGridViewRow rdxT = this.dvgProduct.CurrentRow;
                    // Only a Cancel result is checked: when the dialog reports a nonzero
                    // save_flag_change, the cart summary is reloaded. The dialog is disposed in
                    // either case.
                    if (frm.showDialog(
                        this.accountNum.Text.ToString().Trim(),
                        this.productId.Text.ToString().Trim(),
                        this.productName.Text.ToString().Trim(),
                        this.buyNum.Text.ToString().Trim(),
                        Convert.ToDouble(productPrice.Text.Trim()).ToString("0.00").Trim(),
                        this.dvgProduct.CurrentRow.Cells["sell_type"].Value.ToString().Trim(),
                        this.dvgProduct.CurrentRow.Cells["picture"].Value.ToString().Trim(),
                        this.dvgProduct.CurrentRow.Cells["is_delivery"].Value.ToString().Trim())                        
                        == DialogResult.Cancel)
                    {
                        if (frm.save_flag_change != 0)
                        {
                            updateTips();
                        }
                    }
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the same checks as btnImShop_Click and then adds the product to the cart. On
        /// success it clears the purchase panel, resets the quantity to 1 and reloads the cart
        /// summary.
        /// </summary>
        private void btnAddToShopCar_Click(object sender, EventArgs e)
        {
            if (productName.Text.ToString() == "")
            {
                CommUtil.ShowInfoMsg("请选择一个产品！");
            }
            else if (buyNum.Text.ToString() == "" || buyNum.Text.ToString() == "0")
            {
                CommUtil.ShowInfoMsg("购买产品数量不能为0或者为空！");
            }
            else
            {
                if (dvgProduct.CurrentRow.Cells["sell_type"].Value.ToString() == "2")
                {
                    if (dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString() == "" || dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString() == "不限量")
                    {

                    }
                    else if (Convert.ToInt32(dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()) > 0)
                    {
                        if (Convert.ToInt32(buyNum.Text.ToString().Trim()) > Convert.ToInt32(dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()))
                        {
                            CommUtil.ShowInfoMsg("产品" + dvgProduct.CurrentRow.Cells["product_name"].Value.ToString() + "可够数量或额度不足，请您减少购买数量或重新选择其他产品");
                            return;
                        }
                    }
                }
                else
                {
                    if (Convert.ToInt32(buyNum.Text.ToString().Trim()) > Convert.ToInt32(dvgProduct.CurrentRow.Cells["stock_num"].Value.ToString()))
                    {
                        CommUtil.ShowInfoMsg("产品" + dvgProduct.CurrentRow.Cells["product_name"].Value.ToString() + "可够数量或额度不足，请您减少购买数量或重新选择其他产品");
                        return;
                    }
                }
                // With the panel cleared, a second click that does not first pick a row stops at
                // the "choose a product" message.
                if(addToShopCar())
                { 
                    productName.Text = "";
                    productId.Text = "";
                    productPrice.Text = "";
                    productType.Text = "";
                    buyNum.Text = "1";
                    updateTips();
                }
            }
        }

        /// <summary>
        /// Sends ReqT8101064 with one product entry whose fields are, in order, id, name, quantity,
        /// price and the current row's delivery flag, and sets flag to "1". Returns true whenever
        /// the reply code passes, even if msg_tips carries a notice; that notice is shown with a
        /// request not to add products already in the cart. A failed code or any exception shows a
        /// failure message and returns false.
        /// </summary>
        private bool addToShopCar()
        {
            try
            {
                ReqT8101064 req = new ReqT8101064();
                RspT8101064 rsp = new RspT8101064();
                req.accountNo = accountNum.Text.ToString();
                req.customerType = Global.GReqHead.user_type;
                ArrayListMsg alm = new ArrayListMsg();
                alm.Add(productId.Text.ToString());
                alm.Add(productName.Text.ToString());
                alm.Add(buyNum.Text.ToString());
                alm.Add(productPrice.Text.ToString());
                alm.Add(dvgProduct.CurrentRow.Cells["is_delivery"].Value.ToString().Trim());

                req.almProductList.Add(alm);
                req.flag = "1";
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    if (rsp.msg_tips.Trim() == "")
                    {
                        CommUtil.ShowInfoMsg("加入购物车成功");
                    }
                    else
                    {
                        CommUtil.ShowInfoMsg(rsp.msg_tips.Trim() + "\n   请不要添加已有产品！");
                    }
                    return true;
                }
                else
                {
                    CommUtil.ShowInfoMsg("加入购物车失败，请稍后再试！");
                    return false;
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg("加入购物车失败，请稍后再试！" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Asks ReqT8101063 for the cart of the selected account, sending the item's display text
        /// as the account number. The kind count is the number of returned lines and the total is
        /// the sum of their product_num values: lines of 2 and 3 give 2 kinds and 5 pieces. When
        /// the reply code fails both stay 0, the label shows zeros and the pay button is disabled.
        /// </summary>
        private void updateTips()
        {
            try
            {
                int productKindNum = 0;
                int productTotalNum = 0;
                ReqT8101063 req = new ReqT8101063();
                RspT8101063 rsp = new RspT8101063();
                req.accountNo = accountNumQry.SelectedItemText.ToString();
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    object[] objs = rsp.product_list.ToObjects(rsp.GetType());
                    foreach (RspT8101063 rspT8101063 in objs)
                    {
                        // A product_num that is not a number throws here, before the label is
                        // written, so the label and pay button keep their previous state.
                        productTotalNum = productTotalNum + Convert.ToInt32(rspT8101063.product_num);
                    }
                    productKindNum = rsp.product_list.Count;
                }
                this.lblTips.Text = "已加入" + productKindNum.ToString() + "种" + productTotalNum.ToString() + "件产品";
                this.product_num = Convert.ToInt32(productTotalNum.ToString());
                this.product_kind_num = Convert.ToInt32(productKindNum.ToString());
                if (this.product_num != 0)
                {
                    btnToPay.Enabled = true;
                }
                else
                {
                    btnToPay.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the cart dialog for the query account without a product. As with a direct buy, the
        /// cart summary is reloaded only on a Cancel result with a nonzero save_flag_change.
        /// </summary>
        private void btnToPay_Click(object sender, EventArgs e)
        {
            form.formPop.FrmShopping frm = new veldadex.ixnoVio.form.formPop.FrmShopping();
            frm.Tag = this.accountNumQry.Text.ToString();
            if (frm.showDialog() == DialogResult.Cancel)
            {
                if (frm.save_flag_change != 0)
                {
                    updateTips();
                }

            }
            frm.Dispose();
        }

        /// <summary>
        /// Maps a price-range display text to request bounds by exact string match. Any text that
        /// does not match, the blank item included, leaves both values untouched. The top range
        /// sets only the minimum, so "50000元以上" gives min 50000 and keeps max as it was. The bounds
        /// are passed by ref straight into the request fields.
        /// </summary>
        private void setMoney(ref double minMoneyD, ref double maxMoneyD, string itemS)
        {
            if (itemS == "0-1000元（含）")
            {
                minMoneyD = 0;
                maxMoneyD = 1000;
            }
            if (itemS == "1000元-2000元（含）")
            {
                minMoneyD = 1000;
                maxMoneyD = 2000;
            }
            if (itemS == "2000元-5000元（含）")
            {
                minMoneyD = 2000;
                maxMoneyD = 5000;
            }
            if (itemS == "5000元-10000元（含）")
            {
                minMoneyD = 5000;
                maxMoneyD = 10000;
            }
            if (itemS == "10000元-50000元（含）")
            {
                minMoneyD = 10000;
                maxMoneyD = 50000;
            }
            if (itemS == "50000元以上")
            {
                minMoneyD = 50000;
            }
        }

        /// <summary>
        /// Works like setMoney but for weight in grams: "5克-10克（含）" gives min 5 and max 10, the top
        /// range sets only min 500, and any other text changes nothing.
        /// </summary>
        private void setWeight(ref double minWeightD, ref double maxWeightD, string itemS)
        {
            if (itemS == "0-1克（含）")
            {
                minWeightD = 0;
                maxWeightD = 1;
            }
            if (itemS == "1克-5克（含）")
            {
                minWeightD = 1;
                maxWeightD = 5;
            }
            if (itemS == "5克-10克（含）")
            {
                minWeightD = 5;
                maxWeightD = 10;
            }
            if (itemS == "10克-50克（含）")
            {
                minWeightD = 10;
                maxWeightD = 50;
            }
            if (itemS == "50克-100克（含）")
            {
                minWeightD = 50;
                maxWeightD = 100;
            }
            if (itemS == "100克-500克（含）")
            {
                minWeightD = 100;
                maxWeightD = 500;
            }
            if (itemS == "500克以上")
            {
                minWeightD = 500;
            }
        }

        /// <summary>
        /// First clears the previous selection and disables the purchase buttons, so no purchase
        /// can act on a row from the old list, then sends the filters in ReqT8101069.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            try
            {
                accountNum.Text = "";
                productId.Text = "";
                productName.Text = "";
                productPrice.Text = "";
                productType.Text = "";
                weight = "";
                btnImShop.Enabled = false;
                btnAddToShopCar.Enabled = false;
                btnProdInfo.Enabled = false;

                ReqT8101069 req = new ReqT8101069();
                RspT8101069 rsp = new RspT8101069();
                // account_no takes the selected item's value, while updateTips sends the item's
                // display text.
                req.account_no = accountNumQry.SelectedItemValue;
                setMoney(ref req.min_money, ref req.max_money, comboProductPrice.Text.ToString());
                setWeight(ref req.min_weight, ref req.max_weight, comBoProductWeight.Text.ToString());
                // Sale type code 0 is the blank item and becomes an empty filter.
                if (this.comboSellType.SelectedItemValue == "0")
                {
                    req.sale_type = "";
                }
                else
                {
                    req.sale_type = comboSellType.SelectedItemValue;
                }
                req.product_type = goldTypeQry.SelectedItemValue;
                req.supplier_id = comboSupplier.SelectedItemValue;
                req.product_name = this.TxtProdName.Text.ToString();
                //是否支持配送的查询条件
                req.is_delivery = this.comboIsDelivery.SelectedItemValue;
                MsgUtil.TransForNormal(req, rsp);

                if (MsgUtil.CheckRspCode(rsp))
                {
                    // Builds one row per product in almFieldNameNew order. Each row starts with
                    // the write image for pic_new, which setNew may then replace.
                    object[] objs = rsp.product_list.ToObjects(rsp.GetType());
                    ArrayListMsg alm = new ArrayListMsg();

                    foreach (RspT8101069 rspT8101069 in objs)
                    {
                        ArrayListMsg alm1 = new ArrayListMsg();
                        alm1.Add(global::veldadex.Properties.Resources.write);
                        alm1.Add(rspT8101069.product_id);
                        alm1.Add(rspT8101069.product_name);
                        alm1.Add(rspT8101069.product_type);
                        alm1.Add(rspT8101069.product_weight + "");
                        alm1.Add(Convert.ToDouble(rspT8101069.productprice).ToString("0.00"));
                        // Presale rows show a stock of -1 as the unlimited text and keep every
                        // other value as given. Other sale types have the stock rounded to a whole
                        // number through a double, so 12.0 becomes "12".
                        if (rspT8101069.sell_type == "2")
                        {
                            if (rspT8101069.stock_num == -1)
                            {
                                alm1.Add("不限量");
                            }
                            else
                            {
                                alm1.Add(System.Convert.ToString(rspT8101069.stock_num));
                            }
                        }
                        else
                        {
                            alm1.Add(Convert.ToInt32(Convert.ToDouble(rspT8101069.stock_num.ToString())).ToString());
                        }
                        alm1.Add(rspT8101069.sell_model);
                        alm1.Add(rspT8101069.product_quality);
                        alm1.Add(rspT8101069.supplier_name);
                        // An issue count of 0 is shown as the unlimited text; any other count is
                        // rounded to a whole number.
                        if (Convert.ToInt32(Convert.ToDouble(rspT8101069.public_number.ToString())).ToString() == "0")
                        {
                            alm1.Add("不限量");
                        }
                        else
                        {
                            alm1.Add(Convert.ToInt32(Convert.ToDouble(rspT8101069.public_number.ToString())).ToString());
                        }
                        alm1.Add(rspT8101069.picture.ToString());
                        alm1.Add(rspT8101069.flag_new);
                        // After sell_type, the delivery cell takes the product's own flag when
                        // that flag is "1", and otherwise takes the reply-level is_delivery value.
                        alm1.Add(rspT8101069.sell_type);
                        // 是否支持配送 1是 0否 参照产品信息的
                        if (rspT8101069.is_delivery.Equals("1"))
                            alm1.Add(rspT8101069.is_delivery);
                        else
                            alm1.Add(rsp.is_delivery);
                        alm.Add(alm1);
                    }
                    // After AddData loads the rows, setNew sets the badge images and orderProd
                    // moves leading old products to the end, all before the snapshot is taken.
                    dvgProduct.AddData(almFieldNameNew, alm);

                    setNew(ref dvgProduct);
                    orderProd(ref dvgProduct);
                    // The snapshot copies each cell by column index, so it follows the grid's
                    // column order, image column included, which is what the restore in
                    // cb_showZero_CheckedChanged expects.
                    this.almAllColumns.Clear();
                    for (int i = 0; i < dvgProduct.Rows.Count; ++i )
                    {
                        ArrayListMsg alm3 = new ArrayListMsg();
                        for (int j = 0; j < dvgProduct.Columns.Count; ++j)
                        {
                            alm3.Add(dvgProduct.Rows[i].Cells[j].Value);
                        }
                        this.almAllColumns.Add(alm3);
                    }

                    // Zero-stock rows are removed only from the grid, after the snapshot has been
                    // taken. i steps back after each removal so the row that moved up into
                    // position i is checked too. Only the exact text "0" counts as zero.
                    if (cb_showZero.Checked)
                    {
                        for (int i = 0; i < dvgProduct.Rows.Count; ++i )
                        {
                            if (dvgProduct.Rows[i].Cells["stock_num"].Value.ToString().Equals("0"))
                            {
                                dvgProduct.Rows.RemoveAt(i);
                                --i;
                            }
                        }                    
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// Regroups rows so that rows with the same value at index sit together, with groups in
        /// order of first appearance: values A, B, A, C become A, A, B, C. iIndex marks positions
        /// already taken, and each pass takes the first free row plus every later free row with the
        /// same value. The caller's list object is emptied, and the ref parameter is then pointed
        /// at the new list.
        /// </summary>
        private void groupByPara(ref ArrayListMsg almProductList, int index)
        {
            try
            {
                ArrayListMsg alm = new ArrayListMsg();
                int count = 0;
                int[] iIndex = new int[almProductList.Count];
                for (int i = 0; i < iIndex.Length; i++)
                {
                    iIndex[i] = -1;
                }
                while (count < almProductList.Count)
                {
                    ArrayListMsg almItem = new ArrayListMsg();
                    string value = "";
                    int circle = 0;
                    foreach (ArrayListMsg subItem in almProductList)
                    {
                        if (iIndex[circle] == circle)
                        {
                            circle++;
                            continue;
                        }
                        else
                        {
                            if (value == "")
                            {
                                iIndex[circle] = circle;
                                value = subItem[index].ToString();
                                almItem.Add(subItem);
                                circle++;
                                count++;
                            }
                            else
                            {
                                if (value == subItem[index].ToString())
                                {
                                    iIndex[circle] = circle;
                                    circle++;
                                    count++;
                                    almItem.Add(subItem);
                                }
                                else
                                {
                                    circle++;
                                    continue;
                                }
                            }
                        }
                    }
                    foreach (ArrayListMsg subItem in almItem)
                    {
                        alm.Add(subItem);
                    }
                }
                almProductList.Clear();
                almProductList = alm;
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// Sets the badge image from flag_new: "1" gets the new-product image, "0" gets the write
        /// image, and any other value leaves the cell as it is. An exception is shown and the rows
        /// not yet reached stay unchanged.
        /// </summary>
        private void setNew(ref DataGridViewGold dgv)
        {
            try
            {
                for (int i = 0; i < dgv.Rows.Count; ++i)
                {
                    if (dgv.Rows[i].Cells["flag_new"].Value.ToString() == "1")
                    {
                        dgv.Rows[i].Cells["pic_new"].Value = global::veldadex.Properties.Resources.new_prod;
                    }
                    if (dgv.Rows[i].Cells["flag_new"].Value.ToString() == "0")
                    {
                        dgv.Rows[i].Cells["pic_new"].Value = global::veldadex.Properties.Resources.write;
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// Moves the first row to the end as long as it is an old product (flag_new "0") and stops
        /// at the first new one. Example: old, new, old, new becomes new, old, new, old after one
        /// move. It makes at most Rows.Count moves, so a grid of only old rows ends up in its
        /// starting order, and an empty grid is left alone.
        /// </summary>
        private void orderProd(ref DataGridViewGold dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; ++i)
            {
                DataGridViewRow rdxRow = new DataGridViewRow();
                if (dgv.Rows[0].Cells["flag_new"].Value.ToString() == "0")
                {
                    rdxRow = dgv.Rows[0];
                    dgv.Rows.Remove(dgv.Rows[0]);
                    dgv.Rows.Add(rdxRow);
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the product detail form with the panel's product id and the current row's picture;
        /// the account number travels in Tag. The button is enabled only after a row click.
        /// </summary>
        private void btnProdInfo_Click(object sender, EventArgs e)
        {
            veldadex.ixnoVio.form.formPop.FrmProductInfo frm = new veldadex.ixnoVio.form.formPop.FrmProductInfo();
            frm.Tag = this.accountNum.Text.ToString();
            frm.ShowForm(
                this.productId.Text.ToString(),
                dvgProduct.CurrentRow.Cells["picture"].Value.ToString());
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. The account copied into the panel is the
        /// value behind the selected query account, not its display text.
        /// </summary>
        private void dvgProduct_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                DataGridViewRow rdxRow = this.dvgProduct.CurrentRow;
                accountNum.Text = accountNumQry.SelectedItemValue;   //当前用户储蓄账号
                productId.Text = Convert.ToString(rdxRow.Cells["product_id"].Value);
                productName.Text = Convert.ToString(rdxRow.Cells["product_name"].Value);
                productPrice.Text = Convert.ToString(rdxRow.Cells["price"].Value);
                productType.Text = Convert.ToString(rdxRow.Cells["product_type"].Value);
                weight = Convert.ToString(rdxRow.Cells["product_weight"].Value);

                btnImShop.Enabled = true;
                btnAddToShopCar.Enabled = true;
                btnProdInfo.Enabled = true;
            }
        }

        private void accountNumQry_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboSupplier_TextUpdate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds every supplier pair whose name contains v_sStr to tempItems without clearing
        /// earlier matches, and returns -1 in every case.
        /// </summary>
        private int FindStr(string v_sStr)
        {
            foreach (System.Collections.ArrayList arr in this.BaseItems_forSupplier)
            {
                if (arr[1].ToString().Contains(v_sStr))
                {
                    this.tempItems.Add(arr);                    
                }                
            }
            return -1;//列表中不存在
        }

        /// <summary>
        /// Normalises the quantity box: leading zeros are stripped, so "007" becomes "7" and "000"
        /// becomes empty; blank or "0" becomes "1"; text longer than nine characters goes back to
        /// preNum. Nine digits stay below the Int32 limit that the buy handlers hit when they
        /// convert the quantity. Each assignment to Text raises this event again, and that call
        /// sees the already normalised text.
        /// </summary>
        private void buyNum_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.buyNum.Text.ToString().Length > 1)
                {
                    if (this.buyNum.Text.ToString().Substring(0, 1) == "0")
                    {
                        // countTemp counts the leading zeros; the second loop counts it down and
                        // keeps only the characters that come after that many.
                        char[] s = this.buyNum.Text.ToString().ToCharArray();
                        int countTemp = 0;
                        for (int i = 0; i < s.Length; ++i)
                        {
                            if (s[i] == '0')
                            {
                                ++countTemp;
                            }
                            else
                            {
                                break;
                            }
                        }
                        string tempS = "";
                        for (int i = 0; i < s.Length; ++i)
                        {
                            --countTemp;
                            if (countTemp < 0)
                            {
                                tempS += s[i];
                            }
                        }

                        this.buyNum.Text = tempS;
                    }
                }

                if (buyNum.Text.ToString() == "" || this.buyNum.Text.ToString() == "0")
                {
                    this.buyNum.Text = "1";
                }
                if (this.buyNum.Text.ToString().Length > 9)
                {
                    this.buyNum.Text = this.preNum;
                }
                preNum = this.buyNum.Text.ToString();
                // Puts the caret back at the end after the text is rewritten.
                this.buyNum.SelectionStart = this.buyNum.Text.ToString().Length;
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// Tidies spaces in the product name filter as the user types: one leading space is dropped
        /// per call, a lone space clears the box, two trailing spaces shrink to one, and the first
        /// run of two or more spaces inside the text is cut to one. Each rewrite of Text raises
        /// this handler again, which handles any remaining case.
        /// </summary>
        private void comboProdName_TextChanged(object sender, EventArgs e)
        {            
                
            //输入框输入的第一个字符为空则自动删除
            if (this.TxtProdName.Text.Length > 1 && this.TxtProdName.Text.Substring(0, 1) == " ")
            {
                char[] s = this.TxtProdName.Text.ToCharArray();
                string value = "";
                for (int i = 0; i < s.Length; ++i)
                {
                    if (i != 0)
                    {
                        value = value + s[i];
                    }
                }
                this.TxtProdName.Text = value;
            }
            //输入框中只能输入一个空格
            if (this.TxtProdName.Text.Length == 1)
            {
                if (this.TxtProdName.Text == " ")
                {
                    this.TxtProdName.Text = "";
                    return;
                }

            }
            this.TxtProdName.SelectionStart = this.TxtProdName.Text.Length;

            if (this.TxtProdName.Text.Length > 1)
            {
                    // A single trailing space returns early so the user can go on to type the next
                    // word; "ab  " becomes "ab ".
                    if (this.TxtProdName.Text.LastIndexOf(" ") == this.TxtProdName.Text.Length - 1)
                    {
                        if (this.TxtProdName.Text.LastIndexOf("  ") == -1)
                        {                            
                            return;                            
                        }
                        if (this.TxtProdName.Text.LastIndexOf("  ") == this.TxtProdName.Text.Length - 2)
                        {
                            this.TxtProdName.Text = this.TxtProdName.Text.Substring(0, this.TxtProdName.Text.Length - 1);
                        }
                    }
                    // Trace for "ab   cd": Last is 2, key grows from 2 to 3 because position 4 is
                    // still a space, and the copy keeps the characters before position 2 and those
                    // from position 4 on, giving "ab cd". Splitting and rejoining with single
                    // spaces, then dropping the appended final space, rebuilds the same words.
                    if (this.TxtProdName.Text.LastIndexOf("  ") != -1 && this.TxtProdName.Text.LastIndexOf("  ") != this.TxtProdName.Text.Length - 2)
                    {
                        string nLasttxt = "";
                        string txtAll = this.TxtProdName.Text;
                        int Last = this.TxtProdName.Text.IndexOf("  ", 0);
                        int key = 2;
                        string secch = "";
                        while (true)
                        {
                            secch = txtAll.Substring(Last + key, 1);
                            if (secch == " ")
                            {
                                ++key;                                
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }

                        char[] s = txtAll.ToCharArray();
                        string strFirst = "";

                        for (int i = 0; i < txtAll.Length; ++i)
                        {
                            if (i < Last)
                            {
                                strFirst = strFirst + s[i];
                            }
                            if (i >= (Last + key - 1))
                            {
                                strFirst = strFirst + s[i];
                            }
                        }

                        string[] strTemp = strFirst.Split(' ');
                        for (int i = 0; i < strTemp.Length; ++i)
                        {
                            nLasttxt = nLasttxt + strTemp[i] + " ";
                        }

                        nLasttxt = nLasttxt.Substring(0, nLasttxt.Length - 1);

                        this.TxtProdName.Text = nLasttxt;
                    }
                    this.TxtProdName.SelectionStart = this.TxtProdName.Text.Length;
            }
        }

        /// <summary>
        /// Checked removes rows whose stock text is "0" from the grid. Unchecked clears the grid,
        /// reloads almAllColumns (the full result of the last query) and redraws the badges. While
        /// the grid is empty nothing happens here, and the check in btnQry_Click applies the box at
        /// the next query.
        /// </summary>
        private void cb_showZero_CheckedChanged(object sender, EventArgs e)
        {
            
            if (this.dvgProduct.Rows.Count > 0)
            {
                if (this.cb_showZero.Checked)
                {
                    for (int i = 0; i < dvgProduct.Rows.Count; ++i)
                    {
                        if (dvgProduct.Rows[i].Cells["stock_num"].Value.ToString().Equals("0"))
                        {
                            dvgProduct.Rows.RemoveAt(i);
                            --i;                            
                        }
                    } 
                }
                else
                {                    
                    // The snapshot rows are already in new-first order, so orderProd is not run
                    // again after the reload.
                    this.dvgProduct.Rows.Clear();
                    dvgProduct.AddData(almFieldNameNew, almAllColumns);
                    setNew(ref this.dvgProduct);
                }
            }
        }
    }
}
