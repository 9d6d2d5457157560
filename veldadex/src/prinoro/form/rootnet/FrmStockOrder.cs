/*
 * Places buy and sell orders for gold ETFs by sending request and response message pairs through
 * MsgUtil.TransForNormal and checking each reply with MsgUtil.CheckRspCode. ShowForm fills the ETF
 * and exchange lists and looks up the fund account with the 4588 pair. Choosing an ETF runs
 * showQuto, which finds the ETF's exchange (4610), that exchange's shareholder account (showRegId,
 * 4588 again) and the quote (4585). btnOrder_Click then validates the inputs and sends the order
 * as 4582.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.prinoro.form;
using veldadex.prinoro.msg;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;
using veldadex.prinoro.comm;


namespace veldadex.prinoro.form.rootnet
{
    /// <summary>
    /// FrmStockOrder 的功能描述：
    ///     黄金ETF买卖委托
    ///     行为过程：行情查询+买卖委托
    /// </summary>
    public partial class FrmStockOrder : NormalBaseForm
    {
        /// <summary>
        /// Each pair is replaced with new objects right before its call, so no field from an
        /// earlier reply carries over; the 4588 pair is shared by ShowForm and showRegId.
        /// </summary>
        protected ReqT4582 req4582 = new ReqT4582();
        protected RspT4582 rsp4582 = new RspT4582();
        protected ReqT4585 req4585 = new ReqT4585();
        protected RspT4585 rsp4585 = new RspT4585();
        protected ReqT4588 req4588 = new ReqT4588();
        protected RspT4588 rsp4588 = new RspT4588();
        protected ReqT4610 req4610 = new ReqT4610();
        protected RspT4610 rsp4610 = new RspT4610();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStockOrder()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// 重载:启动交易窗口
        /// </summary>
        public void ShowForm(string sPara)
        {
            this.Show();
            DBCache.GetAllETFProduct(cmbEtfInfo, true, false);
            // showQuto selects an exchange by value from the 4610 reply, so the codes the server
            // returns must match these item values.
            this.cmbExchId.AddItem("0", "上海");
            this.cmbExchId.AddItem("1", "深圳");
            req4588 = new ReqT4588();
            rsp4588 = new RspT4588();
            // Only the user is set here, with no exchange, and only fund_id is read from the
            // reply.
            req4588.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(req4588, rsp4588);
            // If this call fails, txtFundId stays empty and btnOrder_Click later refuses the order
            // with the empty fund account message.
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                if (rsp4588.fund_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该交易员未绑定根网系统的资金账号！");
                }
                else
                {
                    txtFundId.Text = rsp4588.fund_id.Trim().ToString();
                }
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the field where there is one, and sends nothing.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (!this.rbBuy.Checked && !this.rbSell.Checked)
            {
                CommUtil.ShowInfoMsg("请选择买卖方向！");
                return;
            }
            if (cmbExchId.SelectedIndex <= -1)
            {
                CommUtil.ShowInfoMsg("请选择交易市场！"); cmbExchId.Focus();
                return;
            }
            if (cmbEtfInfo.SelectedIndex <= -1)
            {
                CommUtil.ShowInfoMsg("请选择黄金ETF代码！"); cmbEtfInfo.Focus();
                return;
            }
            if (this.tbnOrderPrice.Text.Equals("") || this.tbnOrderPrice.Text.Length == 0)
            {
                CommUtil.ShowInfoMsg("委托价格不能为空！");
                tbnOrderPrice.Focus();
                return;
            }
            if (this.tbcQty.Text.Equals("") || this.tbcQty.Text.Length == 0)
            {
                CommUtil.ShowInfoMsg("委托数量不能为空！");
                tbcQty.Focus();
                return;
            }
            if (this.txtFundId.Text.Equals("") || this.txtFundId.Text.Length == 0)
            {
                CommUtil.ShowInfoMsg("资金账号不能为空！");
                txtFundId.Focus();
                return;
            }
            if (this.tbkbPassword.Text.Equals("") || this.tbkbPassword.Text.Length == 0)
            {
                CommUtil.ShowInfoMsg("资金密码不能为空！");
                tbkbPassword.Focus();
                return;
            }
            req4582 = new ReqT4582();
            rsp4582 = new RspT4582();
            // The shareholder account is not checked above: showQuto clears it, and it stays empty
            // unless showRegId received a non-empty account, in which case that value is sent.
            req4582.reg_id = txtRegId.Text.Trim().ToString();//证券账户号
            // cmbExchId is disabled in the designer, so its value comes only from showQuto's
            // selection.
            req4582.exch_id = cmbExchId.SelectedItemValue.Trim().ToString(); //市场代码
            req4582.stk_id = cmbEtfInfo.SelectedItemValue.Trim().ToString();//证券代码
            req4582.order_price = Convert.ToDouble(this.tbnOrderPrice.Text.Trim());//委托价格
            // The quantity must be a whole number within the Int32 range. Text such as "1.5" is
            // refused with a message, even though tbcQty is set to allow decimals.
            int orderQty;
            if (!int.TryParse(this.tbcQty.Text.Trim(), out orderQty))
            {
                CommUtil.ShowInfoMsg("委托数量格式不正确！");
                tbcQty.Focus();
                return;
            }
            req4582.order_qty = orderQty;//委托数量
            req4582.acct_no = Global.GReqHead.user_id;
            req4582.fund_password = tbkbPassword.Text.Trim();//资金密码
            req4582.fund_id = txtFundId.Text.Trim();//资金账号
            //买/卖方向 B:买入，S:卖出
            if (rbBuy.Checked)
                req4582.order_type = "B";
            else if (rbSell.Checked)
                req4582.order_type = "S";

            // On success the reply's contract number and order amount are shown.
            MsgUtil.TransForNormal(req4582, rsp4582);
            if (MsgUtil.CheckRspCode(rsp4582))
            {
                CommUtil.ShowInfoMsg("委托成功！\n" +
                    "合同号：" + rsp4582.contract_num + "\n" +
                    "委托金额：" + rsp4582.order_amt);
            }
        }

        #region 
        /// <summary>
        /// These empty handlers are hooked up in the designer: the two Paint events, label47,
        /// lbBuy3 and lbSell3 (label9_Click), and lbBuy4 and lbSell4 (label22_Click). Deleting one
        /// means removing its hookup too, or the designer file no longer compiles.
        /// </summary>
        private void splitContainer2_Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void splitContainer2_Panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        private void label22_Click(object sender, EventArgs e)
        {
        }

        private void label47_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 查询根网股东账户
        /// </summary>
        /// <param name="sExchId"></param>
        private void showRegId(string sExchId)
        { 
            // Unlike ShowForm, this query sets the exchange, so the reply's reg_id belongs to that
            // exchange; it also overwrites the shared 4588 fields.
            req4588 = new ReqT4588();
            rsp4588 = new RspT4588();
            req4588.acct_no = Global.GReqHead.user_id;
            req4588.exch_id = sExchId;
            MsgUtil.TransForNormal(req4588, rsp4588);
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                if (rsp4588.reg_id.Trim().ToString().Equals(""))
                {
                    // The text box is left as is here; showQuto has already emptied it.
                    CommUtil.ShowInfoMsg("该交易员未配置该市场根网股东账号！");
                }
                else
                {
                    // The value is not trimmed here, but btnOrder_Click trims it when it builds
                    // the order.
                    txtRegId.Text=rsp4588.reg_id.ToString();
                }
            }
        }

        /// <summary>
        /// Runs on every change of the ETF selection.
        /// </summary>
        private void showQuto(object sender, EventArgs e)
        {
            // Clears the previous ETF's exchange and account first, so a failed lookup cannot
            // leave them paired with the new ETF.
            this.cmbExchId.SelectedIndex = -1;
            this.txtRegId.Text = "";
            req4610 = new ReqT4610();
            rsp4610 = new RspT4610();
            req4610.oper_flag = byte.Parse("5");
            req4610.etf_id = cmbEtfInfo.SelectedItemValue.Trim().ToString();
            MsgUtil.TransForNormal(req4610, rsp4610);
            // Only an empty exch_id ends the method early; if the call itself fails, the method
            // goes on with no exchange selected.
            if (MsgUtil.CheckRspCode(rsp4610))
            {
                if (rsp4610.exch_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该ETF基金未绑定交易市场！");
                    return; 
                }
                else
                { 
                   this.cmbExchId.SelectedItemValue=rsp4610.exch_id.Trim().ToString();
                }
            }
            // The exchange must be selected before this point, because showRegId and the 4585
            // request both read it from cmbExchId.
            showRegId(cmbExchId.SelectedItemValue.Trim().ToString());
            req4585 = new ReqT4585();
            rsp4585 = new RspT4585();
            req4585.stk_id = cmbEtfInfo.SelectedItemValue.Trim().ToString();
            req4585.acct_no = Global.GReqHead.user_id;
            req4585.exch_id = cmbExchId.SelectedItemValue.Trim().ToString();
            MsgUtil.TransForNormal(req4585, rsp4585);
            // The labels are written only on success; when the quote fails, the previous ETF's
            // figures stay on screen.
            if (MsgUtil.CheckRspCode(rsp4585))
            {
                this.lbNewPrice.Text = rsp4585.new_price.ToString();
                this.lbHighPrice.Text = rsp4585.high_price.ToString();
                this.lbLowPrice.Text = rsp4585.low_price.ToString();
                this.lbMaxorderPrice.Text = rsp4585.maxorder_price.ToString();
                this.lbMinorderPrice.Text = rsp4585.minorder_price.ToString();
                this.lbOpenPrice.Text = rsp4585.open_price.ToString();
                this.lbClosePrice.Text = rsp4585.close_price.ToString();
                this.lblKnockAmt.Text = rsp4585.knock_amt.ToString();
                this.lbKnockQty.Text = rsp4585.total_knock_qty.ToString();
                this.lblEtfName.Text = rsp4585.stk_name.Trim().ToString();
                // Five price levels on each side: buyN and sellN hold the prices, and buy_amtN and
                // sell_amtN fill the labels the designer captions as volumes.
                this.lbBuy1.Text = rsp4585.buy1.ToString();
                this.lbBuy2.Text = rsp4585.buy2.ToString();
                this.lbBuy3.Text = rsp4585.buy3.ToString();
                this.lbBuy4.Text = rsp4585.buy4.ToString();
                this.lbBuy5.Text = rsp4585.buy5.ToString();
                this.lbBuyAmt1.Text = rsp4585.buy_amt1.ToString();
                this.lbBuyAmt2.Text = rsp4585.buy_amt2.ToString();
                this.lbBuyAmt3.Text = rsp4585.buy_amt3.ToString();
                this.lbBuyAmt4.Text = rsp4585.buy_amt4.ToString();
                this.lbBuyAmt5.Text = rsp4585.buy_amt5.ToString();
                this.lbSell1.Text = rsp4585.sell1.ToString();
                this.lbSell2.Text = rsp4585.sell2.ToString();
                this.lbSell3.Text = rsp4585.sell3.ToString();
                this.lbSell4.Text = rsp4585.sell4.ToString();
                this.lbSell5.Text = rsp4585.sell5.ToString();
                this.lbSellAmt1.Text = rsp4585.sell_amt1.ToString();
                this.lbSellAmt2.Text = rsp4585.sell_amt2.ToString();
                this.lbSellAmt3.Text = rsp4585.sell_amt3.ToString();
                this.lbSellAmt4.Text = rsp4585.sell_amt4.ToString();
                this.lbSellAmt5.Text = rsp4585.sell_amt5.ToString();
            }
        }
    }
}
