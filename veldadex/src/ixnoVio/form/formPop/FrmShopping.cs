/*
 * Shows a shopping cart as a stack of product panels, keeps running totals of quantity and amount
 * for the ticked lines, and can collect invoice and direct-delivery details in the lower split
 * panel before handing the order to the payment form or saving the cart back to the server. Every
 * entry point (both showDialog overloads and ShowForm) calls Init first, and Init reads the
 * account number from Tag, so the caller must set Tag before showing the form. CreateOnePanelRGS
 * builds each line and wires its checkbox, delete, detail and move-to-top handlers. The checkbox
 * handler adjusts the totals by each line's amount, and lblShoppingMoney_TextChanged recomputes
 * them from scratch. The delivery combos fill in cascade: province, then city, then county, each
 * through a T8104602 query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;


namespace veldadex.ixnoVio.form.formPop
{
    public partial class FrmShopping : PopupForm
    {
        #region
        /// <summary>
        /// These summary labels, the invoice and delivery checkboxes, and panelBlank are created in
        /// code by Init, not by the designer, so they stay null until Init has run.
        /// </summary>
        private Label lblMoneySum;
        private Label lblMoneySumText;
        private Label lblProductNumSum;
        private Label lblProductNumSumText;
        private Panel panelBlank;
        private CheckBox CheckBox;
        private CheckBox CheckBox1;
        /// <summary>
        /// Count of panels built by the parameterless CreateOnePanelRGS, used only to work out the
        /// next panel's vertical position.
        /// </summary>
        int panelRGSNum = 0;
        /// <summary>
        /// Height of the most recently created product panel. Both CreateOnePanelRGS overloads
        /// overwrite it.
        /// </summary>
        int height = 0;
        /// <summary>
        /// Init sets this from Tag. The first showDialog overload then replaces it with its
        /// accountNo argument. btnPayOff_Click passes it to FrmPayoff as that form's Tag.
        /// </summary>
        string accountNo = "";
        /// <summary>
        /// Incremented after every save attempt, whether or not it succeeds, and after the payment
        /// dialog returns Cancel. It is public so the opener can read it.
        /// </summary>
        public int save_flag_change = 0;
        public bool is_outright_purchase = false; //折扣产品是否是一般买卖
        /// <summary>
        /// btnPayOff_Click reads this after the purchase-notice dialog closes. Because it is
        /// static, its value carries over between instances of this form.
        /// </summary>
        public static bool UserBuyflag = false; //使用者是否已阅读用户购买须知的判断标记
        /// <summary>
        /// Holds the isdelivery value of the last cart row returned by the parameterless
        /// showDialog. btnSave_Click writes it into every saved row.
        /// </summary>
        public string isbDelivery = ""; //是否直寄
        #endregion
        public FrmShopping()
        {
            InitializeComponent();
        }

        #region
        /// <summary>
        /// 返回时显示原来的购物车
        /// </summary>
        /// <param name="accountNo">帐户号</param>
        /// <param name="productID">产品代码</param>
        /// <param name="productName">产品名称</param>
        /// <param name="productAmount">数量</param>
        /// <param name="productPrice">单价</param>
        /// <param name="sellType">销售方式</param>
        /// <param name="productPicture">产品图片</param>
        /// <returns>Dialog</returns>
        public System.Windows.Forms.DialogResult showDialog
            (string accountNo, string productID, string productName, string productAmount, string productPrice, string sellType, string productPicture, string isDelivery)
        {
            // Init must come first because the panel and checkbox code below uses controls that
            // Init creates. Tag must already be set, or Tag.ToString() throws.
            Init();
            // Ticking the hidden direct-delivery box fires checkBox1_CheckedChanged. No product
            // panel exists yet, so its per-product check finds nothing, and only the delivery
            // group box is expanded.
            if (isDelivery == "1")
            {
                CheckBox1.Checked = true;
            }
            // The new panel is ticked inside CreateOnePanelRGS, so the totals already include this
            // single product.
            CreateOnePanelRGS(productID, productName, productPrice, productAmount, sellType, productPicture);
            // Overrides the value Init took from Tag with the explicit argument. This is the
            // account later passed to FrmPayoff.
            this.accountNo = accountNo;
            // Saving is turned off when the form is reopened with a single product.
            btnSave.Enabled = false;
            return this.ShowDialog();
        }

		/// <summary>
        /// 客户端和直销平台对接时自动调出的购物车
        /// </summary>
        /// <returns>Dialog</returns>
        public System.Windows.Forms.DialogResult showDialog()
        {
            Init();
            // T8101063 fetches the stored cart for the account held in Tag.
            veldadex.ixnoVio.msg.req.ReqT8101063 reqT8101063 = new veldadex.ixnoVio.msg.req.ReqT8101063();
            veldadex.ixnoVio.msg.rsp.RspT8101063 rspT8101063 = new veldadex.ixnoVio.msg.rsp.RspT8101063();

            reqT8101063.accountNo = this.Tag.ToString();
            MsgUtil.TransForNormal(reqT8101063, rspT8101063);
            if (MsgUtil.CheckRspCode(rspT8101063))
            {
                // ToObjects turns each list row into an instance of the response type, so each row
                // can be cast to RspT8101063 below.
                object[] products = rspT8101063.product_list.ToObjects(rspT8101063.GetType());

                veldadex.ixnoVio.msg.rsp.RspT8101063 rspT8101063Product;
                foreach (object product in products)
                {
                    rspT8101063Product = (veldadex.ixnoVio.msg.rsp.RspT8101063)product;
                    // The price is reformatted to two decimals before display, e.g. " 12.5 "
                    // becomes "12.50". A non-numeric price throws here, outside any catch in this
                    // method.
                    CreateOnePanelRGS(rspT8101063Product.product_id, rspT8101063Product.product_name, Convert.ToDouble(rspT8101063Product.product_price.Trim()).ToString("0.00"), rspT8101063Product.product_num, rspT8101063Product.product_sell_type, rspT8101063Product.product_pic);
                    // Overwritten on each pass, so only the last row's flag remains after the
                    // loop.
                    isbDelivery = rspT8101063Product.isdelivery;
                }
            }
            if (isbDelivery == "1")
            {
                CheckBox1.Checked = true;
            }
            // The server-side check only runs for a non-empty cart. Its result is ignored here, so
            // the dialog opens even when checkProductList has reported problems.
            if (rspT8101063.product_list.Count != 0)
            {
                checkProductList(rspT8101063.product_list);
            }
            // Modal. The caller inspects save_flag_change and DialogResult afterwards.
            return this.ShowDialog();
        }

        /// <summary>
        /// Non-modal variant of the parameterless showDialog. It passes prices through unformatted,
        /// does not read the delivery flag, and only shows the form if the cart passes validation.
        /// </summary>
        public void ShowForm()
        {
            Init();
            veldadex.ixnoVio.msg.req.ReqT8101063 reqT8101063 = new veldadex.ixnoVio.msg.req.ReqT8101063();
            veldadex.ixnoVio.msg.rsp.RspT8101063 rspT8101063 = new veldadex.ixnoVio.msg.rsp.RspT8101063();

            reqT8101063.accountNo = this.Tag.ToString();
            MsgUtil.TransForNormal(reqT8101063, rspT8101063);
            if (MsgUtil.CheckRspCode(rspT8101063))
            {
                object[] products = rspT8101063.product_list.ToObjects(rspT8101063.GetType());

                veldadex.ixnoVio.msg.rsp.RspT8101063 rspT8101063Product;
                foreach (object product in products)
                {
                    rspT8101063Product = (veldadex.ixnoVio.msg.rsp.RspT8101063)product;
                    CreateOnePanelRGS(rspT8101063Product.product_id, rspT8101063Product.product_name, rspT8101063Product.product_price, rspT8101063Product.product_num, rspT8101063Product.product_sell_type, rspT8101063Product.product_pic);
                }
            }
            if (rspT8101063.product_list.Count != 0)
            {
                // On failed validation the form has been populated but is never shown. The caller
                // still owns the instance.
                if (!checkProductList(rspT8101063.product_list))
                {
                    return;
                }
            }
            base.Show();
        }
        #endregion

        //检测购物车内产品 false不合法  true合法
        private bool checkProductList(HashtableMsg productList)
        {
            // This instance is only used for its type, so ToObjects knows what to materialise.
            RspT8101063 RspProductInfo = new RspT8101063();
            ArrayListMsg almCorrectProductList = new ArrayListMsg();

            object[] productInfo = productList.ToObjects(RspProductInfo.GetType());
            foreach (RspT8101063 prodInfo in productInfo)
            {
                ArrayListMsg almProdInfo = new ArrayListMsg();
                almProdInfo.Add(prodInfo.product_id);
                almProdInfo.Add(prodInfo.product_name);
                almProdInfo.Add(prodInfo.product_num);
                almProdInfo.Add(prodInfo.product_sell_type);
                // Field 4 is left empty. btnPayOff_Click marks this position as the delivery
                // method.
                almProdInfo.Add("");
                almProdInfo.Add(prodInfo.product_price);
                almProdInfo.Add("");
                almCorrectProductList.Add(almProdInfo);
            }

            ReqT8101068 reqT8101068 = new ReqT8101068();
            RspT8101068 rspT8101068 = new RspT8101068();
            reqT8101068.accountNo = this.Tag.ToString();
            reqT8101068.product_list = almCorrectProductList;
            MsgUtil.TransForNormal(reqT8101068, rspT8101068);

            // A failed response code returns false without a message of its own here.
            if (MsgUtil.CheckRspCode(rspT8101068))
            {
                if (rspT8101068.errorMsg == "")
                {
                    return true;
                }
                else
                {
                    CommUtil.ShowInfoMsg(rspT8101068.errorMsg + "\n   请调整产品数量或删除过期产品！");
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same T8101068 validation as the HashtableMsg overload, but for rows already built by
        /// btnPayOff_Click, and with a different follow-up hint in the message.
        /// </summary>
        private bool checkProductList(ArrayListMsg productList)
        {
            ReqT8101068 reqT8101068 = new ReqT8101068();
            RspT8101068 rspT8101068 = new RspT8101068();
            reqT8101068.accountNo = this.Tag.ToString();
            reqT8101068.product_list = productList;
            MsgUtil.TransForNormal(reqT8101068, rspT8101068);

            if (MsgUtil.CheckRspCode(rspT8101068))
            {
                if (rspT8101068.errorMsg == "")
                {
                    return true;
                }
                else
                {
                    CommUtil.ShowInfoMsg(rspT8101068.errorMsg + "\n   请调整不能交易的产品的信息！");
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        #region 创建产品购物车
        /// <summary>
        /// Adds an empty product panel and places it by its index. The first panel sits at y 10;
        /// panel n sits at (10 + height) × n + 10, e.g. height 100 and n 2 gives 230. Its checkbox
        /// is wired to checkBox_CheckedChanged, the invoice/delivery layout handler, not to the
        /// totals handler.
        /// </summary>
        private void CreateOnePanelRGS()
        {
            try
            {
                //创建单个PanelRGSProductInfo
                PanelRGSProductInfo panelRGS = new PanelRGSProductInfo();

                //添加至FlowLayoutPanel上
                this.panelC.Controls.Add(panelRGS);

                //记录本次添加的面板的高度
                this.height = panelRGS.Height;

                //设置本次添加的面板的位置
                if (this.panelRGSNum == 0)
                {
                    panelRGS.Location = new Point(20, 10);
                }
                else
                {
                    panelRGS.Location = new Point(20, (10 + panelRGS.Height) * this.panelRGSNum + 10);
                }

                //添加事件处理
                panelRGS.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
                panelRGS.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                panelRGS.btnProdInfo.Click += new System.EventHandler(this.btnProdInfo_Click);
                this.panelRGSNum++;
            }
            catch (Exception e)
            {
                CommUtil.ShowInfoMsg(e.ToString());
            }
        }
        #endregion

        #region 创建产品购物车
        /// <summary>
        /// 创建单个Panel
        /// </summary>
        private void CreateOnePanelRGS(string productID, string productName, string productPrice, string productAmount, string sellType, string productPicture)
        {
            try
            {
                //创建单个PanelRGSProductInfo
                PanelRGSProductInfo panelRGS = new PanelRGSProductInfo();

                //添加至FlowLayoutPanel上
                this.panelC.Controls.Add(panelRGS);

                //记录本次添加的面板的高度
                this.height = panelRGS.Height;

                panelRGS.lblProductID.Text = productID;
                panelRGS.lblProductName.Text = productName;
                panelRGS.lblProductPrice.Text = productPrice;
                panelRGS.BoxNumber.Text = productAmount;
                // The picture value travels in the panel's Tag. btnProdInfo_Click passes it to
                // FrmProductInfo.
                panelRGS.Tag = productPicture;

                // This conversion runs first, so a non-numeric price throws before any amount is
                // computed.
                Convert.ToDouble(productPrice);
                // The quantity must be an integer string, e.g. price "12.50" and quantity "3" give
                // 37.5, shown as "37.50".
                double money = Convert.ToDouble(productPrice) * Convert.ToInt32(productAmount);
                panelRGS.lblShoppingMoney.Text = money.ToString("0.00");

                #region 判断产品是否能线下邮寄 (可线下邮寄 1，不可线下邮寄 0，列表信息空)
                // T8119021 is queried by product name. The flag becomes "1" when any returned row
                // carries the same product id as this panel.
                ReqT8119021 reqProductList = new ReqT8119021();
                RspT8119021 rspProductList = new RspT8119021();

                string product_isdelivery = "";
                reqProductList.product_name = productName;
                MsgUtil.TransForNormal(reqProductList, rspProductList);

                if (MsgUtil.CheckRspCode(rspProductList))
                {
                    object[] productList = rspProductList.product_list.ToObjects(rspProductList.GetType());

                    veldadex.ixnoVio.msg.rsp.RspT8119021 RspT8119021Product;
                    foreach (object product in productList)
                    {
                        RspT8119021Product = (veldadex.ixnoVio.msg.rsp.RspT8119021)product;
                        if (RspT8119021Product.product_id == productID)
                        {
                            product_isdelivery = "1";
                        }
                    }
                }

                #endregion

                // The panel keeps the sell type exactly as passed, either "预售" or a code.
                // checkBox1_CheckedChanged compares this stored value with "1", so a "预售" panel
                // does not match there.
                panelRGS.sellType = sellType;
                // Presale lines, given as the text or the code "2", show the presale tip. Every
                // other value hides both tips.
                if (sellType == "预售"
                    || sellType == "2")
                {
                    panelRGS.lblPreSellProdTips.Visible = true;
                    panelRGS.lblPreSellProdTipsXM.Visible = false;
                    sellType = "2";
                }
                else
                {
                    panelRGS.lblPreSellProdTips.Visible = false;
                    panelRGS.lblPreSellProdTipsXM.Visible = false;
                    sellType = "1";
                }

                //添加事件处理
                panelRGS.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_PaneRGS_CheckedChanged);
                panelRGS.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                panelRGS.btnProdInfo.Click += new System.EventHandler(this.btnProdInfo_Click);
                panelRGS.btnUpToTop.Click += new EventHandler(this.btnUpToTop_Click);

                // Any change to a line amount triggers a full recount of both totals.
                panelRGS.lblShoppingMoney.TextChanged += new EventHandler(this.lblShoppingMoney_TextChanged);

                // Ticking happens after the handlers are wired. If the box goes from unchecked to
                // checked here, checkBox_PaneRGS_CheckedChanged adds this line to the totals.
                panelRGS.checkBox.Checked = true;
            }
            catch (Exception e)
            {
                CommUtil.ShowInfoMsg(e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Recomputes both totals from zero over the enabled, ticked product panels. With lines of
        /// 2 × 10.00 = 20.00 and 1 × 5.50 = 5.50, the result is quantity 3 and amount 25.50.
        /// Deleted panels are disabled, so they are skipped.
        /// </summary>
        private void lblShoppingMoney_TextChanged(object sender, EventArgs e)
        {
            lblMoneySum.Text = "0.00";
            lblProductNumSum.Text = "0";
            for (int i = 0; i < panelC.Controls.Count; i++)
            {
                if (panelC.Controls[i] is PanelRGSProductInfo)
                {
                    PanelRGSProductInfo p = panelC.Controls[i] as PanelRGSProductInfo;
                    if (p.Enabled && p.checkBox.Checked)
                    {
                        lblMoneySum.Text = (Convert.ToDouble(Convert.ToDouble(lblMoneySum.Text.ToString().Trim()) + Convert.ToDouble(p.lblShoppingMoney.Text.ToString().Trim()))).ToString("0.00");
                        lblProductNumSum.Text = Convert.ToString(Convert.ToInt32(lblProductNumSum.Text.ToString()) + Convert.ToInt32(p.BoxNumber.Text.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Prepares the form for one showing. It clears the invoice fields, fills the invoice-type
        /// combo by account type, creates the checkboxes and total labels in panelCC, adds a spacer
        /// to panelC and loads the provinces. Each call adds new controls and combo items, so it is
        /// meant to run once per form instance.
        /// </summary>
        private void Init()
        {
            accountNo = this.Tag.ToString();
            // The invoice/delivery area stays collapsed until one of the two checkboxes is ticked.
            splitContainer.Panel2Collapsed = true;
            this.panelCantainer.VerticalScroll.Visible = true;

            BillName.Text = "";
            ratePayerId.Text = "";
            telNum.Text = "";
            address.Text = "";
            openAcctBranch.Text = "";
            

            // Account type "3" may choose between personal and company invoices. For type "2" the
            // only entry is company, and the choice is locked.
            if (Global.AccountType == "3")
            {
                comboBillCharacter.AddItem("00", "个人");
                comboBillCharacter.AddItem("01", "公司");
                
            }
            else if (Global.AccountType == "2")
            {
                comboBillCharacter.AddItem("00", "公司");
                // Selecting index 0 fires comboBillCharacter_SelectedIndexChanged, which fills
                // BillName from Global.BranchName. The T8008001 lookup below then replaces that
                // with the customer's full name when rows come back.
                comboBillCharacter.SelectedIndex = 0;
                comboBillCharacter.Enabled = false;

                ReqT8008001 req = new ReqT8008001();
                RspT8008001 rsp = new RspT8008001();

                req.customer_id = Global.GReqHead.user_id;
                req.customer_type = Global.AccountType;

                MsgUtil.TransForNormal(req, rsp);

                if (MsgUtil.CheckRspCode(rsp))
                {
                    object[] objs1 = rsp.htm_customer_info.ToObjects(rsp.GetType());
                    foreach (RspT8008001 rsp1 in objs1)
                    {
                        // When several rows are returned, the last one sets the invoice title.
                        BillName.Text = rsp1.customer_full_name.ToString();
                    }
                }
            }
            #region checkBox
            CheckBox = new CheckBox();
            this.panelCC.Controls.Add(CheckBox);

            CheckBox.AutoSize = true;
            CheckBox.Name = "CheckBox";
            CheckBox.Text = "需要开发票";
            CheckBox.Location = new Point(15, 8);

            // Both checkboxes end up running the same layout rules. checkBox1_CheckedChanged adds
            // a product check first.
            CheckBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            #endregion
            //直寄
            CheckBox1 = new CheckBox();
            this.panelCC.Controls.Add(CheckBox1);

            CheckBox1.AutoSize = true;
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Text = "直寄配送";
            CheckBox1.Location = new Point(100, 8);
            // Hidden from the user, but the showDialog overloads can still tick it through code,
            // which expands the delivery section.
            CheckBox1.Visible = false;
            CheckBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);

            #region lblProductNumSumText 产品数量合计
            lblProductNumSumText = new Label();
            this.panelCC.Controls.Add(lblProductNumSumText);

            lblProductNumSumText.AutoSize = true;
            lblProductNumSumText.ImeMode = ImeMode.KatakanaHalf;

            lblProductNumSumText.Name = "lblProductNumSumText";
            lblProductNumSumText.Text = "产品数量总计:";
            lblProductNumSumText.Location = new Point(310, 8);
            #endregion

            #region lblProductNumSum 产品数量合计
            lblProductNumSum = new Label();
            this.panelCC.Controls.Add(lblProductNumSum);

            lblProductNumSum.AutoSize = true;
            lblProductNumSum.ImeMode = ImeMode.KatakanaHalf;

            lblProductNumSum.Name = "lblProductNumSum";
            lblProductNumSum.Text = "0";
            lblProductNumSum.Location = new Point(410, 8);
            #endregion

            #region lblMoneySumText 购物合计
            lblMoneySumText = new Label();
            this.panelCC.Controls.Add(lblMoneySumText);

            lblMoneySumText.AutoSize = true;
            lblMoneySumText.ImeMode = ImeMode.KatakanaHalf;

            lblMoneySumText.Name = "lblMoneySumText";
            lblMoneySumText.Text = "购买总金额：";
            lblMoneySumText.Location = new Point(530, 8);
            #endregion

            #region lblMoneySum 购物合计
            lblMoneySum = new Label();
            this.panelCC.Controls.Add(lblMoneySum);

            lblMoneySum.AutoSize = true;
            lblMoneySum.ImeMode = ImeMode.KatakanaHalf;

            lblMoneySum.Name = "lblMoneySum";
            lblMoneySum.Text = "0.00";
            lblMoneySum.Location = new Point(630, 8);
            #endregion

            #region panelBlank
            // A 1×1 spacer in the flow panel. Loops over panelC check for PanelRGSProductInfo, so
            // they ignore it.
            panelBlank = new Panel();
            this.panelC.Controls.Add(panelBlank);
            panelBlank.Size = new Size(1, 1);
            panelBlank.BackColor = this.panelC.BackColor;
            #endregion

            // 加载配送省份
            addDeliveryProvince();

        }

        //置顶
        private void btnUpToTop_Click(object sender, EventArgs e)
        {
            // The panel travels in the button's Tag. Child index 0 is laid out first by the flow
            // panel, so the line moves to the top of the cart.
            Button btn = sender as Button;
            PanelRGSProductInfo p = btn.Tag as PanelRGSProductInfo;

            panelC.Controls.SetChildIndex(p, 0);
        }

        /// <summary>
        ///产品信息
        /// </summary>
        private void btnProdInfo_Click(object sender, EventArgs e)
        {
            // Opens the product detail form with the line's product id and the picture value kept
            // in the panel's Tag.
            Button btn = sender as Button;
            PanelRGSProductInfo p = btn.Tag as PanelRGSProductInfo;
            FrmProductInfo frm = new FrmProductInfo();
            // Tag as string yields null when this form's Tag is not a string.
            frm.Tag = this.Tag as string;
            frm.ShowForm(p.lblProductID.Text.ToString(), p.Tag.ToString());
        }

        /// <summary>
        /// 删除购物车内产品事件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Unticking first fires checkBox_PaneRGS_CheckedChanged, which subtracts the line
                // from the totals when it was ticked. The panel is then disabled and hidden rather
                // than destroyed. Every later loop skips it because it checks Enabled.
                Button btn = sender as Button;
                PanelRGSProductInfo p = btn.Tag as PanelRGSProductInfo;
                p.checkBox.Checked = false;
                p.Enabled = false;
                p.Visible = false;
                this.Controls.Remove(p);

                if (p.checkBox.Checked)
                {
                    lblProductNumSum.Text = Convert.ToString(Convert.ToInt32(lblProductNumSum.Text.ToString()) - Convert.ToInt32(p.BoxNumber.Text.ToString()));
                    lblMoneySum.Text = (Convert.ToDouble(Convert.ToDouble(lblMoneySum.Text.ToString()) - Convert.ToDouble(p.lblShoppingMoney.Text.ToString()))).ToString("0.00");
                }

                // Moves every control that sat below the removed panel up by the panel height plus
                // the 10-pixel gap, e.g. height 100 moves it up 110.
                foreach (Control c in panelC.Controls)
                {
                    if (c.Location.Y > p.Location.Y)
                    {
                        c.Location = new Point(c.Location.X, c.Location.Y - p.Height - 10);
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// 购物结算
        /// </summary>
        private void btnPayOff_Click(object sender, EventArgs e)
        {
            // Works in a fixed order: invoice fields, delivery fields, collect ticked lines,
            // server validation, build the invoice and delivery lists, purchase notice, then
            // payment. Any failed step shows a message and returns before later steps run.
            try
            {
                if (CheckBox.Checked)
                {
                    if (comboBillCharacter.Text.ToString().Trim() == "")
                    {
                        CommUtil.ShowInfoMsg("请选择发票性质！");
                        return;
                    }
                    // A company invoice for account type "3" requires a title. Personal invoices
                    // and account type "2" skip this check.
                    if ((Global.AccountType == "3" && comboBillCharacter.SelectedItemValue == "01"))//专票提示信息
                    {
                        if (BillName.Text.ToString().Trim() == "")
                        {
                            CommUtil.ShowInfoMsg("发票抬头必输！");
                            return;
                        }
                    }
                }
                // 配送信息检查
                if (CheckBox1.Checked)
                {
                    if (!(txtReceiverName.Text.Length > 0))
                    {
                        CommUtil.ShowInfoMsg("请填写收货人姓名！");
                        return;
                    }
                    if (!(txtReceiverTeleNum.Text.Length > 0))
                    {
                        CommUtil.ShowInfoMsg("请填写收货人手机号码！");
                        return;
                    }
                    // The field's MaxLength is 11, so any length from 1 to 10 is rejected, e.g. a
                    // 10-digit entry fails here.
                    if (txtReceiverTeleNum.Text.Length > 0 && txtReceiverTeleNum.Text.Length < 11)
                    {
                        CommUtil.ShowInfoMsg("收货人手机号码必须11位！");
                        return;
                    }
                    // An index below 0 means nothing was picked in that combo. The combos are
                    // checked in cascade order.
                    if (cmbDeliveryProvince.SelectedIndex < 0)
                    {
                        CommUtil.ShowInfoMsg("请选择配送省份！");
                        return;
                    }
                    if (cmbDeliveryCity.SelectedIndex < 0)
                    {
                        CommUtil.ShowInfoMsg("请选择配送城市！");
                        return;
                    }
                    if (cmbDeliveryCounty.SelectedIndex < 0)
                    {
                        CommUtil.ShowInfoMsg("请选择配送区/县！");
                        return;
                    }
                    if (!(txtReceiveAddress.Text.Length > 0))
                    {
                        CommUtil.ShowInfoMsg("请填写收货人详细地址！");
                        return;
                    }
                }

//==================================购物车内产品====================================== 
                ArrayListMsg almProductList_corrected = new ArrayListMsg();//修改后的产品列表
                // Both lists receive the same seven fields per ticked line, in the same order: id,
                // name, quantity, sell type, empty, price, empty. The first goes to
                // checkProductList and the second to FrmPayoff.
                ArrayListMsg almProductList = new ArrayListMsg();

                for (int i = 0; i < panelC.Controls.Count; i++)
                {
                    if (panelC.Controls[i] is PanelRGSProductInfo)
                    {
                        PanelRGSProductInfo p = panelC.Controls[i] as PanelRGSProductInfo;
                        if (p.Enabled && p.checkBox.Checked == true)
                        {   
                            //带派送方式
                            ArrayListMsg prodInfo = new ArrayListMsg();
                            ArrayListMsg prodInfo_new = new ArrayListMsg();

                            prodInfo.Add(p.lblProductID.Text.ToString().Trim());//0
                            prodInfo_new.Add(p.lblProductID.Text.ToString().Trim());
                            prodInfo.Add(p.lblProductName.Text.ToString().Trim());//1
                            prodInfo_new.Add(p.lblProductName.Text.ToString().Trim());
                            prodInfo.Add(p.BoxNumber.Text.ToString().Trim());//2
                            prodInfo_new.Add(p.BoxNumber.Text.ToString().Trim());
                            prodInfo.Add(p.sellType);//3
                            prodInfo_new.Add(p.sellType);
                            prodInfo.Add("");//派送方式//4
                            prodInfo.Add(p.lblProductPrice.Text.ToString());//5
                            prodInfo.Add("");
                            prodInfo_new.Add("");
                            prodInfo_new.Add(p.lblProductPrice.Text.ToString());//5
                            prodInfo_new.Add("");

                            almProductList.Add(prodInfo);
                            almProductList_corrected.Add(prodInfo_new);
                        }
                    }
                }
                // Nothing ticked (or every line deleted) stops here before any server call.
                if (almProductList_corrected.Count == 0)
                {
                    CommUtil.ShowInfoMsg("请选择购买的产品！");
                    return;
                }
                if (!checkProductList(almProductList))
                {
                    return;
                }

                #region 发票信息
                //发票信息
                ArrayListMsg almFeeInfo = new ArrayListMsg();
                // Invoice fields by index: 0 type text, 1 title, 2 bank, 3 taxpayer id, 4 phone, 5
                // address.
                almFeeInfo.Add(comboBillCharacter.Text.ToString().Trim());//0添加发票性质
                almFeeInfo.Add(BillName.Text.ToString());                 //1添加发票抬头
                almFeeInfo.Add(openAcctBranch.Text.ToString());           //2添加开户银行
                almFeeInfo.Add(ratePayerId.Text.ToString());              //3添加纳税人识别号
                almFeeInfo.Add(telNum.Text.ToString());                   //4添加电话
                almFeeInfo.Add(address.Text.ToString());                  //5添加地址
                #region 派送信息
                ArrayListMsg almDeliveryInfo = new ArrayListMsg();
                // Delivery fields by index: 0 province, 1 city, 2 county name, 3 county code, 4
                // receiver name, 5 ID number, 6 mobile, 7 detailed address, 8 remark.
                almDeliveryInfo.Add(cmbDeliveryProvince.SelectedItemText.ToString());   // 省份
                almDeliveryInfo.Add(cmbDeliveryCity.SelectedItemText.ToString());       // 城市
                almDeliveryInfo.Add(cmbDeliveryCounty.SelectedItemText.ToString());     // 区县
                almDeliveryInfo.Add(cmbDeliveryCounty.SelectedItemValue.ToString());    // 区县代码
                almDeliveryInfo.Add(txtReceiverName.Text.ToString());                   // 收货人姓名
                almDeliveryInfo.Add(txtReceiverCertNum.Text.ToString());                // 收货人证件号码
                almDeliveryInfo.Add(txtReceiverTeleNum.Text.ToString());                // 收货人电话
                almDeliveryInfo.Add(txtReceiveAddress.Text.ToString());                 // 收货人详细地址
                almDeliveryInfo.Add(txtRemark.Text.ToString());                         // 备注
                #endregion
                #endregion
                
                //购买须知
                FrmUserBuyProductNeedToKnow prmUB = new FrmUserBuyProductNeedToKnow();
                // Modal. Payment only proceeds when UserBuyflag is true after this dialog closes.
                prmUB.ShowDialog();
                if (!UserBuyflag)
                {
                    CommUtil.ShowInfoMsg("请先阅读并同意购买须知！");
                    return;
                }

                // Receives accountNo rather than Tag, so it picks up the value set by the first
                // showDialog overload.
                FrmPayoff frmPayoff = new FrmPayoff();
                frmPayoff.Tag = this.accountNo;
                frmPayoff.is_outright_purchase = is_outright_purchase;  //折扣产品是否是一般买卖

                // The two checkbox states tell the payment form whether the invoice and delivery
                // lists apply.
                if (frmPayoff.showDialog(almProductList_corrected, almFeeInfo, almDeliveryInfo, CheckBox.Checked, CheckBox1.Checked) == DialogResult.Cancel)//购买产品的同时保存购物车为空
                {
                    save_flag_change ++;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// 保存购物车
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves every enabled line whether it is ticked or not. Each row has five fields: id,
            // name, quantity, price and the cart-level isbDelivery flag. The request goes to
            // T8101064 with flag "0". save_flag_change is bumped even when the save fails.
            try
            {
                ArrayListMsg almProductList = new ArrayListMsg();
                for (int i = 0; i < panelC.Controls.Count; i++)
                {
                    if (panelC.Controls[i] is PanelRGSProductInfo)
                    {
                        PanelRGSProductInfo p = panelC.Controls[i] as PanelRGSProductInfo;
                        if (p.Enabled)
                        {
                            ArrayListMsg prodInfo = new ArrayListMsg();
                            prodInfo.Add(p.lblProductID.Text.ToString().Trim());
                            prodInfo.Add(p.lblProductName.Text.ToString().Trim());
                            prodInfo.Add(p.BoxNumber.Text.ToString().Trim());
                            prodInfo.Add(p.lblProductPrice.Text.ToString());
                            prodInfo.Add(isbDelivery);
                            almProductList.Add(prodInfo);
                        }
                    }
                }

                ReqT8101064 reqT8101064 = new ReqT8101064();
                RspT8101064 rspT8101064 = new RspT8101064();
                reqT8101064.accountNo = this.Tag.ToString();
                reqT8101064.customerType = Global.GReqHead.user_type;
                reqT8101064.almProductList = almProductList;
                reqT8101064.flag = "0";
                MsgUtil.TransForNormal(reqT8101064, rspT8101064);
                if (!MsgUtil.CheckRspCode(rspT8101064))
                {
                    CommUtil.ShowInfoMsg("保存购物车内容失败！");
                }
                else
                {
                    CommUtil.ShowInfoMsg("保存购物车内容成功！");
                }
                save_flag_change ++;
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// 是否需要发票信息
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Lays out the lower split panel from the two checkboxes. The condition amounts to
            // "either box ticked": invoice only puts the invoice group at y 47, delivery only puts
            // the delivery group at y 47, and both stack invoice at y 6 above delivery at y 86.
            // With neither ticked, the panel collapses.
            try
            {
                if (CheckBox.CheckState == CheckState.Checked || CheckBox1.CheckState == CheckState.Checked || (CheckBox.CheckState == CheckState.Checked && CheckBox1.CheckState == CheckState.Checked))
                {
                    if (Global.AccountType == "3")
                    {
                        // For account type "3" the invoice type returns to its first entry,
                        // personal. When the index changes, this resets the company fields through
                        // comboBillCharacter_SelectedIndexChanged.
                        comboBillCharacter.SelectedIndex = 0;
                    }
                    splitContainer.Panel2Collapsed = false;

                    if (CheckBox.CheckState == CheckState.Checked && CheckBox1.CheckState != CheckState.Checked)
                    {
                        groupBoxGold1.Location = new Point(3, 47);
                        groupBoxGold1.Visible = true;
                        groupBoxGold2.Visible = false;
                    }
                    else if (CheckBox.CheckState != CheckState.Checked && CheckBox1.CheckState == CheckState.Checked)
                    {
                        groupBoxGold2.Location = new Point(3, 47);
                        groupBoxGold2.Visible = true;
                        groupBoxGold1.Visible = false;
                    }
                    else if (CheckBox.CheckState == CheckState.Checked && CheckBox1.CheckState == CheckState.Checked)
                    {
                        groupBoxGold1.Location = new Point(3, 6);
                        groupBoxGold2.Location = new Point(3, 86);
                        groupBoxGold2.Visible = true;
                        groupBoxGold1.Visible = true;
                    }
                }
                else
                {
                    splitContainer.Panel2Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }


        /// <summary>
        /// 是否直寄
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // 对购物车中的产品进行验证
            try
            {
                // Before any layout, direct delivery is refused if any enabled, ticked line has
                // sell type "1" or is reported by prodIsSelf as own-brand or distribution. Each
                // line not already stopped by the sell-type test costs one T8100022 call.
                for (int i = 0; i < panelC.Controls.Count; i++)
                {
                    if (panelC.Controls[i] is PanelRGSProductInfo)
                    {
                        PanelRGSProductInfo p = panelC.Controls[i] as PanelRGSProductInfo;
                        if (p.Enabled && p.checkBox.Checked && CheckBox1.CheckState == CheckState.Checked)
                        {
                            if (p.sellType == "1" || this.prodIsSelf(p.lblProductID.Text))
                            {
                                CommUtil.ShowErrMsg("只有预售代销的产品才能进行线下寄送！");
                                // Unticking re-enters this handler with the box cleared. That pass
                                // skips the product loop and collapses or rearranges the layout,
                                // and then this call returns.
                                CheckBox1.CheckState = CheckState.Unchecked;
                                return;
                            }
                        }
                    }
                }
                if (CheckBox.CheckState == CheckState.Checked || CheckBox1.CheckState == CheckState.Checked || (CheckBox.CheckState == CheckState.Checked && CheckBox1.CheckState == CheckState.Checked))
                {
                    if (Global.AccountType == "3")
                    {
                        comboBillCharacter.SelectedIndex = 0;
                    }
                    splitContainer.Panel2Collapsed = false;

                    if (CheckBox.CheckState == CheckState.Checked && CheckBox1.CheckState != CheckState.Checked)
                    {
                        groupBoxGold1.Location = new Point(3, 47);
                        groupBoxGold1.Visible = true;
                        groupBoxGold2.Visible = false;
                    }
                    else if (CheckBox.CheckState != CheckState.Checked && CheckBox1.CheckState == CheckState.Checked)
                    {
                        groupBoxGold2.Location = new Point(3, 47);
                        groupBoxGold2.Visible = true;
                        groupBoxGold1.Visible = false;
                    }
                    else if (CheckBox.CheckState == CheckState.Checked && CheckBox1.CheckState == CheckState.Checked)
                    {
                        groupBoxGold1.Location = new Point(3, 6);
                        groupBoxGold2.Location = new Point(3, 86);
                        groupBoxGold2.Visible = true;
                        groupBoxGold1.Visible = true;
                    }
                }
                else
                {
                    splitContainer.Panel2Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// Queries T8100022 for the account and product. Returns true only when a row with the same
        /// product id has sell model "自有品牌" or "经销". A failed response or no match gives false.
        /// </summary>
        private bool prodIsSelf(string product_id)
        {
            ReqT8100022 reqProduct = new ReqT8100022();
            RspT8100022 rspProduct = new RspT8100022();
            reqProduct.account_no = this.Tag as string;
            reqProduct.product_id = product_id;
            MsgUtil.TransForNormal(reqProduct, rspProduct);

            if (MsgUtil.CheckRspCode(rspProduct))
            {
                object[] products = rspProduct.product_list.ToObjects(rspProduct.GetType());
                ArrayListMsg almProdList = new ArrayListMsg();
                foreach (RspT8100022 rspT8101022 in products)
                {
                    if (rspT8101022.product_id == product_id)
                    {
                        if (rspT8101022.sell_model == "自有品牌" ||
                            rspT8101022.sell_model == "经销")
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 是否选择购物车内产品
        /// </summary>
        private void checkBox_PaneRGS_CheckedChanged(object sender, EventArgs e)
        {
            // Adjusts the totals by one line instead of recounting. With totals 3 and 37.50,
            // unticking a line of 1 × 12.50 gives 2 and 25.00.
            try
            {
                CheckBox chkBox = sender as CheckBox;
                PanelRGSProductInfo p = chkBox.Tag as PanelRGSProductInfo;
                if (p.checkBox.Checked == true)
                {
                    lblProductNumSum.Text = Convert.ToString(Convert.ToInt32(lblProductNumSum.Text.ToString()) + Convert.ToInt32(p.BoxNumber.Text.ToString()));
                    lblMoneySum.Text = (Convert.ToDouble(Convert.ToDouble(lblMoneySum.Text.ToString()) + Convert.ToDouble(p.lblShoppingMoney.Text.ToString()))).ToString("0.00");
                }
                else
                {
                    lblProductNumSum.Text = Convert.ToString(Convert.ToInt32(lblProductNumSum.Text.ToString()) - Convert.ToInt32(p.BoxNumber.Text.ToString()));
                    lblMoneySum.Text = (Convert.ToDouble(Convert.ToDouble(lblMoneySum.Text.ToString()) - Convert.ToDouble(p.lblShoppingMoney.Text.ToString()))).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }


        /// <summary>
        /// Toggles the invoice fields for the chosen type. For account type "3", personal clears
        /// and locks every field, while company clears the title, unlocks the fields and focuses
        /// the title. Account type "2" always fills the title from Global.BranchName and unlocks
        /// the fields.
        /// </summary>
        private void comboBillCharacter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Global.AccountType == "3")
                {
                    if (comboBillCharacter.Text == "个人")
                    {
                        // The leading "*" marks a required field, so the personal label drops it
                        // and the company label adds it. btnPayOff_Click enforces the title only
                        // for company invoices.
                        lblBillName.Text = "发票抬头：";
                        BillName.Enabled = false;
                        ratePayerId.Enabled = false;
                        openAcctBranch.Enabled = false;
                        address.Enabled = false;
                        telNum.Enabled = false;
                        BillName.Text = "";
                        ratePayerId.Text = "";
                        openAcctBranch.Text = "";
                        address.Text = "";
                        telNum.Text = "";
                    }
                    if (comboBillCharacter.Text == "公司")
                    {
                        BillName.Text = "";
                        lblBillName.Text = "*发票抬头：";
                        BillName.Enabled = true;
                        ratePayerId.Enabled = true;
                        openAcctBranch.Enabled = true;
                        address.Enabled = true;
                        telNum.Enabled = true;
                        BillName.Focus();
                    }
                }
                if (Global.AccountType == "2")
                {
                    BillName.Text = Global.BranchName;
                    BillName.Enabled = true;
                    ratePayerId.Enabled = true;
                    openAcctBranch.Enabled = true;
                    address.Enabled = true;
                    telNum.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// 添加配送省份
        /// </summary>
        private void addDeliveryProvince()
        {
            #region 获取区域信息
            // oper_flag 1 fetches the province list with no area code. Each row adds its area_no
            // as the item value and area_name as the shown text.
            ReqT8104602 reqT8104602_prov = new ReqT8104602();
            RspT8104602 rspT8104602_prov = new RspT8104602();

            reqT8104602_prov.oper_flag = 1;     // 操作标记

            MsgUtil.TransForNormal(reqT8104602_prov, rspT8104602_prov);

            if (MsgUtil.CheckRspCode(rspT8104602_prov))
            {
                object[] areaList = rspT8104602_prov.htm_area_list.ToObjects(rspT8104602_prov.GetType());

                if (areaList.Length > 0)
                {
                    // 检索
                    RspT8104602 rspT8104602_pro;
                    foreach (object product in areaList)
                    {
                        rspT8104602_pro = (RspT8104602)product;
                        cmbDeliveryProvince.AddItem(rspT8104602_pro.area_no, rspT8104602_pro.area_name);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 选择配送地区（省）
        /// </summary>
        private void cmbDeliveryProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 省份切换以后，后边城市及区县的信息要初始化
            cmbDeliveryCity.Enabled = false;
            // Clearing and disabling the city and county combos stops a stale city or county from
            // being sent with a new province.
            cmbDeliveryCounty.Enabled = false;
            cmbDeliveryCity.Text = "";
            cmbDeliveryCounty.Text = "";
            cmbDeliveryCounty.Items.Clear();
            cmbDeliveryCity.Items.Clear();

            try
            {
                #region 获取区域信息
                ReqT8104602 reqT8104602_prov = new ReqT8104602();
                RspT8104602 rspT8104602_prov = new RspT8104602();

                // oper_flag 2 with the province code returns that province's cities.
                reqT8104602_prov.oper_flag = 2;     // 操作标记
                reqT8104602_prov.area_no = cmbDeliveryProvince.SelectedItemValue;       // 区域代码

                MsgUtil.TransForNormal(reqT8104602_prov, rspT8104602_prov);

                if (MsgUtil.CheckRspCode(rspT8104602_prov))
                {
                    object[] areaList = rspT8104602_prov.htm_area_list.ToObjects(rspT8104602_prov.GetType());

                    if (areaList.Length > 0)
                    {
                        // 检索
                        RspT8104602 rspT8104602_city;
                        foreach (object cityList in areaList)
                        {
                            rspT8104602_city = (RspT8104602)cityList;
                            cmbDeliveryCity.AddItem(rspT8104602_city.area_no, rspT8104602_city.area_name);
                        }
                    }
                    // The city combo is enabled whenever the response check passes, even if no
                    // cities came back.
                    cmbDeliveryCity.Enabled = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }

        /// <summary>
        /// 选择配送地区（市）
        /// </summary>
        private void cmbDeliveryCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the city empties and locks the county combo until the new county list
            // arrives.
            cmbDeliveryCounty.Items.Clear();
            cmbDeliveryCounty.SelectedText = "";
            cmbDeliveryCounty.Enabled = false;

            try
            {
                #region 获取区域信息
                ReqT8104602 reqT8104602_city = new ReqT8104602();
                RspT8104602 rspT8104602_city = new RspT8104602();

                // oper_flag 3 with the city code returns that city's counties. Their area_no
                // values become the county code sent in the delivery list.
                reqT8104602_city.oper_flag = 3;     // 操作标记
                reqT8104602_city.area_no = cmbDeliveryCity.SelectedItemValue;       // 区域代码

                MsgUtil.TransForNormal(reqT8104602_city, rspT8104602_city);

                if (MsgUtil.CheckRspCode(rspT8104602_city))
                {
                    object[] areaList = rspT8104602_city.htm_area_list.ToObjects(rspT8104602_city.GetType());

                    if (areaList.Length > 0)
                    {
                        // 检索
                        RspT8104602 rspT8104602_county;
                        foreach (object cityList in areaList)
                        {
                            rspT8104602_county = (RspT8104602)cityList;
                            cmbDeliveryCounty.AddItem(rspT8104602_county.area_no, rspT8104602_county.area_name);
                        }
                    }
                    // As with cities, the county combo is enabled after any passing response,
                    // including one with an empty list.
                    cmbDeliveryCounty.Enabled = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg(ex.ToString());
            }
        }
        
    }
}
