/*
 * A popup dialog for selling weight from a stored product holding, driven by three server
 * requests. The caller sets the write-only properties, calls SetValue to copy them into labels,
 * and shows the dialog with an FrmTradeRequest as owner. Leaving the weight box computes the trade
 * amount from the price label and asks the server for the fee. The refresh button asks for the
 * current price, and the sell button validates input before sellCommit confirms twice and sends
 * the sale. The labels are the shared state: the amount, the price and the fee are read back from
 * their label text when the sell request is built, not from the private fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace veldadex.transAIPGS.form
{
    /// <summary>
    /// The private string fields hold only what the caller passed in. Everything computed or
    /// refreshed later lives in label text, and that text is what gets parsed and sent.
    /// </summary>
    public class FrmTradeSellCommit : veldadex.trans.form.PopupForm
    {
        private GroupBox groupBox1;
        private Label aip_prod_name;
        private Label label8;
        private Label account_no;
        private Label label7;
        private Label aip_prod_code;
        private Label protocol_id;
        private Label label12;
        private Label label13;
        private Label label1;
        private Label store_amt;
        private Label label3;
        private Label can_use_amt;
        /// <summary>
        /// This is multiplied by the weight to get match_bal. The refresh button and a DT2087
        /// response replace it, and sellCommit sends it as match_price.
        /// </summary>
        private Label lbMatchPrice;
        /// <summary>
        /// Holds the truncated price-times-weight amount computed in txtSellAmt_Leave. It stays "-"
        /// until the first valid weight is left.
        /// </summary>
        private Label match_bal;
        private Label label15;
        private Label label16;
        private GroupBox groupBox2;
        private Label label17;

        private veldadex.control.TextBoxNumber txtSellAmt;

        private GroupBox groupBox3;
        private Label label19;
        /// <summary>
        /// Its Visible state decides two things: whether CheckInput demands a password, and whether
        /// sellCommit encrypts and sends one.
        /// </summary>
        private veldadex.control.TextBoxKeyBoard keyExchPwd;

        private veldadex.control.ButtonGold btnCommit;

        private veldadex.control.ButtonGold btnClose;

        private Label label2;
        private veldadex.control.ButtonGold btnFreshPrice;

        /// <summary>
        /// Filled from the fee response on each weight entry, then sent back as exch_fare in the
        /// sell request.
        /// </summary>
        private Label lbexch_fare;
        private Label label5;
        private Label lbfare_percent;
        private Label label9;
        private Label label4;
        /// <summary>
        /// The broker number is optional. It is always copied to broker_id, even when empty, but it
        /// appears in the confirmation text only when non-empty.
        /// </summary>
        private veldadex.control.TextBoxNumber txtBrokerId;

        #region 属性
        /// <summary>
        /// Write-only inputs from the calling form; each defaults to "-" until set.
        /// </summary>
        public string accountNo1
        {
            set { accountNo = value; }
        }
        public string protocolId1
        {
            set { protocolId = value; }
        }
        public string aipProdCode1
        {
            set { aipProdCode = value; }
        }
        public string aipProdName1
        {
            set { aipProdName = value; }
        }
        public string currAmt1
        {
            set { currAmt = value; }
        }
        public string currCanUse1
        {
            set { currCanUse = value; }
        }
        public string price1
        {
            set { price = value; }
        }
        public string RelateType1
        {
            set { RelateType = value; }
        }
        #endregion

        private string accountNo = "-";
        private string protocolId = "-";
        private string aipProdCode = "-";
        private string aipProdName = "-";
        private string currAmt = "-";
        private string currCanUse = "-";
        /// <summary>
        /// Starts as the caller's price. It is overwritten only when the user accepts a DT2087 new
        /// price, and the fee query reads it for the "代理金" relation type.
        /// </summary>
        private string price = "-";
        /// <summary>
        /// Empty unless set; only compared against "代理金" when the fee is requested.
        /// </summary>
        private string RelateType = "";

        /// <summary>
        /// sellCommit replaces this pair before every send, so nothing from an earlier attempt
        /// carries over.
        /// </summary>
        private veldadex.transAIPGS.msg.req.ReqT8200034 req8200034 = new veldadex.transAIPGS.msg.req.ReqT8200034();
        private veldadex.transAIPGS.msg.rsp.RspT8200034 rsp8200034 = new veldadex.transAIPGS.msg.rsp.RspT8200034();

        /// <summary>
        /// The fee query pair, recreated each time a non-empty weight is left.
        /// </summary>
        private veldadex.transAIPGS.msg.req.ReqT8200171 req8200171 = new veldadex.transAIPGS.msg.req.ReqT8200171();
        private veldadex.transAIPGS.msg.rsp.RspT8200171 rsp8200171 = new veldadex.transAIPGS.msg.rsp.RspT8200171();

        private veldadex.transAIPGS.msg.req.ReqT8200241 req8200241 = new veldadex.transAIPGS.msg.req.ReqT8200241();
        private veldadex.transAIPGS.msg.rsp.RspT8200241 rsp8200241 = new veldadex.transAIPGS.msg.rsp.RspT8200241();

        /// <summary>
        /// The price query pair used only by the refresh button.
        /// </summary>
        private veldadex.transAIPGS.msg.req.ReqT8200161 req8200161 = new veldadex.transAIPGS.msg.req.ReqT8200161();
        private veldadex.transAIPGS.msg.rsp.RspT8200161 rsp8200161 = new veldadex.transAIPGS.msg.rsp.RspT8200161();

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmTradeSellCommit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Copies the values given through the write-only properties into the labels; call it after
        /// setting them and before showing the dialog, or every field shows "-".
        /// </summary>
        public void SetValue()
        {
            // The strings are shown exactly as the caller passed them, with no formatting.
            // can_use_amt and lbMatchPrice must hold numbers, because later code parses them.
            account_no.Text = accountNo.ToString();
            protocol_id.Text = protocolId.ToString();
            aip_prod_code.Text = aipProdCode.ToString();
            aip_prod_name.Text = aipProdName.ToString();
            store_amt.Text = currAmt.ToString();
            can_use_amt.Text = currCanUse.ToString();
            lbMatchPrice.Text = price.ToString();
        }

        public void init()
        {

        }

        /// <summary>
        /// 检查交易输入
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            //卖出重量
            if (txtSellAmt.Text.Length <= 0)
            {
                // The checks run in order: empty, not positive, then above the available stock.
                // The first failure stops the method. For example, with 10.5 available, "0" fails
                // the second check and "12" fails the third.
                veldadex.comm.CommUtil.ShowInfoMsg("请输入卖出重量");
                txtSellAmt.Focus();
                return false;
            }
            else if (Convert.ToDouble(txtSellAmt.Text.Trim()) <= 0)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("卖出重量不能小于0克");
                txtSellAmt.Focus();
                return false;
            }
            else if (Convert.ToDouble(txtSellAmt.Text.Trim()) > Convert.ToDouble(can_use_amt.Text.Trim()))
            {
                // Equal values pass, so selling exactly the available weight is allowed: 10.5
                // against 10.5 returns no message.
                veldadex.comm.CommUtil.ShowInfoMsg("卖出重量不能大于可用库存重量，请重新输入");
                txtSellAmt.Focus();
                return false;
            }

            //交易密码
            if (keyExchPwd.Visible)
            {
                if (keyExchPwd.Text.Length <= 0)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("请输入交易密码.");
                    keyExchPwd.Focus();
                    return false;
                }
                else
                {
                    // A CHECK_PWD_LENGTH of 0 disables the exact-length check, leaving only the
                    // non-empty check.
                    if (Global.CHECK_PWD_LENGTH != 0)
                    {
                        if (keyExchPwd.Text.Length != Global.CHECK_PWD_LENGTH)
                        {
                            veldadex.comm.CommUtil.ShowInfoMsg("密码只能是" + Global.CHECK_PWD_LENGTH + "位！");
                            keyExchPwd.Focus();
                            return false;
                        }
                    }
                }
            }
            // Reached only when the weight is positive and within stock, and, if the password box
            // is visible, the password is non-empty and of the configured length.
            return true;
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Submission only starts after every input rule passes; each failing rule shows a
            // message and moves focus to the offending box.
            if (CheckInput())
            {
                sellCommit();
            }
        }

        /// <summary>
        /// Builds a summary from the label texts and asks for two confirmations. It then sends the
        /// sale and handles three outcomes: success, the DT2087 new-price response, or any other
        /// failure.
        /// </summary>
        private void sellCommit()
        {
            // Every value in the summary comes from trimmed label or text box contents. What the
            // user confirms is therefore what the request is built from a few lines later.
            String tip = "确认卖出信息：\n\n" +
            "储蓄账户：" + this.account_no.Text.Trim() + "\n\n" +
            "积存协议号：" + this.protocol_id.Text.Trim() + "\n\n" +
            "卖出产品：" + "[" + this.aip_prod_code.Text.Trim() + "]" + this.aip_prod_name.Text.Trim() + "\n\n";
            tip = tip + "产品价格：" + this.lbMatchPrice.Text.Trim() + " 元\n\n";
            tip = tip + "卖出重量：" + this.txtSellAmt.Text.Trim() + " 克\n\n";
            if (txtBrokerId.Text != "")
            {
                tip = tip + "理财经理号:" + this.txtBrokerId.Text.Trim() + "\n\n";
            }
            // Answering No at this first prompt returns without changing any field or sending
            // anything.
            if (veldadex.comm.CommUtil.ShowYesNoMsg(tip) == DialogResult.Yes)
            {
                // A second, separate confirmation is required because the sale cannot be undone;
                // answering No here aborts without touching any field.
                if (veldadex.comm.CommUtil.ShowYesNoMsg("此项交易不可撤销，确认是否继续？\n\n") == DialogResult.No) return;

                // With fresh objects, a field skipped below (for example match_price while its
                // label is still "-") keeps the request's default rather than a value from the
                // previous attempt.
                req8200034 = new veldadex.transAIPGS.msg.req.ReqT8200034();
                rsp8200034 = new veldadex.transAIPGS.msg.rsp.RspT8200034();

                // The password is only checked and sent when its box is visible; otherwise the
                // request goes out with customer_type "2" and is_ver_pwd left at its default.
                if (this.keyExchPwd.Visible)
                {
                    req8200034.is_ver_pwd = 1;
                    // Only in the visible-password path is the customer type taken from
                    // Global.AccountType. The password is encrypted before it is stored in the
                    // request.
                    req8200034.customer_type = Global.AccountType;

                    //交易密码加密
                    req8200034.exch_pwd = veldadex.security.CSecurity.CreateSecurityInstance().Encrypt(this.keyExchPwd.Text.Trim(), "0");
                }
                else
                    req8200034.customer_type = "2";

                req8200034.account_no = this.account_no.Text;
                req8200034.protocol_id = this.protocol_id.Text;
                req8200034.aip_prod_code = this.aip_prod_code.Text;
                req8200034.sell_amt = Convert.ToDouble(this.txtSellAmt.Text);
                req8200034.broker_id = this.txtBrokerId.Text;

                // Labels start as "-" and stay that way until a value is computed or loaded;
                // sending them only when set keeps the default of the request field instead of
                // failing the conversion.
                if (!lbMatchPrice.Text.Equals("-"))
                    req8200034.match_price = Convert.ToDouble(this.lbMatchPrice.Text);

                if (!match_bal.Text.Equals("-"))
                    req8200034.match_bal = Convert.ToDouble(this.match_bal.Text);

                if (!lbexch_fare.Text.Equals("-"))
                    req8200034.exch_fare = Convert.ToDouble(this.lbexch_fare.Text);

                // The response object is passed in and read afterwards, so this call is relied on
                // to fill rsp8200034. CheckRspCode then decides between the success and failure
                // branches.
                veldadex.trans.msg.MsgUtil.TransForNormal(req8200034, rsp8200034);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp8200034))
                {
                    veldadex.comm.CommUtil.ShowInfoMsg(" 恭喜您，库存卖出成功 ");
                    // Assumes the owner is always an FrmTradeRequest; opening this dialog from any
                    // other owner makes this cast throw after the sale has already succeeded.
                    FrmTradeRequest fm = (FrmTradeRequest)this.Owner;
                    // Calls the owner's refresh handler directly, with null arguments, before this
                    // dialog closes.
                    fm.btnRefresh_Click(null, null);
                    this.Close();
                }
                else
                {

                    // DT2087 is the one response code that carries a new price; the user may
                    // resubmit at it or keep the dialog open with the price updated and the
                    // password cleared.
                    if (rsp8200034.rsp_code.Trim() == "DT2087")
                    {
                        if (veldadex.comm.CommUtil.ShowYesNoMsg("库存卖出最新产品价格是：" + rsp8200034.new_price_margin + ",你是否以最新产品价格继续库存卖出？") == DialogResult.Yes)
                        {
                            lbMatchPrice.Text = veldadex.comm.CommUtil.FormatFund(rsp8200034.new_price_margin.ToString());//更新产品价格
                            // The private price is kept in step with the label here. For "代理金"
                            // products the fee query sends that field rather than the label.
                            price = lbMatchPrice.Text;
                            // Reruns the leave logic directly so match_bal and the fee match the
                            // new price. For example, with the weight 2.5 and a new price of
                            // 400.00, match_bal becomes 1000.00 before the resubmit. The handler
                            // never reads its arguments, so null is acceptable.
                            txtSellAmt_Leave(null, EventArgs.Empty);
                            // Recursion re-shows both confirmation prompts and rebuilds the
                            // request from the labels, so the new price is sent together with
                            // match_bal and lbexch_fare recomputed above.
                            sellCommit();//最新价格提交
                        }
                        else
                        {
                            // On decline only the label changes. The private price, match_bal and
                            // the fee stay at their old values until the weight box is left again.
                            lbMatchPrice.Text = veldadex.comm.CommUtil.FormatFund(rsp8200034.new_price_margin.ToString());//更新产品价格
                            keyExchPwd.Text = string.Empty;
                        }

                    }
                    else
                    {
                        // Any other failure clears only the password. The weight, broker number
                        // and computed labels are kept for another attempt.
                        keyExchPwd.Text = string.Empty;
                    }
                }
            }
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //库存卖出重量，失去焦点，计算成交金额
        private void txtSellAmt_Leave(object sender, System.EventArgs e)
        {
            // An empty weight returns at once, so tabbing through the empty box neither warns nor
            // queries the server.
            if (this.txtSellAmt.TextLength <= 0)
            {
                return;
            }
            else if (Convert.ToDouble(txtSellAmt.Text.Trim()) > Convert.ToDouble(can_use_amt.Text.Trim()))
            {
                // After clearing the box and refocusing, the method returns. This means neither
                // the amount nor the fee is computed for the rejected value.
                veldadex.comm.CommUtil.ShowInfoMsg("卖出重量不能大于可用库存重量");
                this.txtSellAmt.Text = "";
                this.txtSellAmt.Focus();
                return;
            }

            if (!txtSellAmt.Text.Equals(string.Empty))//成交金额
            {
                // The result is truncated to cents, not rounded. With a price of 385.67 and a
                // weight of 2.333, the product is 899.76811, so 89976.811 is floored to 89976 and
                // the amount is 899.76. With a price of 5 and a weight of 0.001, the result is
                // 0.5, which floors to 0 and triggers the "too little" message.
                double sumVal = Math.Floor(Convert.ToDouble(this.lbMatchPrice.Text.Trim()) * Convert.ToDouble(txtSellAmt.Text.Trim()) * 100) / 100;
                // Zero means the weight is too small to reach one cent after truncation; focus
                // returns to the field and match_bal keeps its previous value.
                if (sumVal > 0)
                    this.match_bal.Text = veldadex.comm.CommUtil.FormatFund(sumVal.ToString()); //成交金额
                else
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("卖出重量太少，请重新输入");
                    this.txtSellAmt.Focus();
                }
            }

            // The fee is requested from the server on every leave of a non-empty weight, so it
            // tracks the last weight typed rather than the one at submit time.
            if (!txtSellAmt.Text.Equals(string.Empty))
            {
                // A new pair is built on every leave, so a failed query cannot leave stale
                // response fields behind.
                req8200171 = new veldadex.transAIPGS.msg.req.ReqT8200171();
                rsp8200171 = new veldadex.transAIPGS.msg.rsp.RspT8200171();

                req8200171.account_no = this.account_no.Text;
                req8200171.aip_trade_type = "3";
                // The fee is asked for by weight, not by amount. The trade type and product code
                // identify what kind of sale is being priced.
                req8200171.aip_amount = Convert.ToDouble(txtSellAmt.Text);
                req8200171.aip_prod_code = this.aip_prod_code.Text;
                // Only for the "代理金" relation type is the dialog's price (the opening one, or the
                // new one accepted on DT2087) passed to the fee query; other types let the server
                // use its own price.
                if (RelateType.Equals("代理金"))
                {
                    if (price != "")
                    {
                        req8200171.price = Convert.ToDouble(price);
                    }
                }

                veldadex.trans.msg.MsgUtil.TransForNormal(req8200171, rsp8200171);
                // If the fee query fails, both fee labels keep their previous values, or "-" if
                // none was ever loaded. sellCommit then skips exch_fare.
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp8200171))
                {
                    // The fee is formatted the same way as the other money labels before it is
                    // shown.
                    lbexch_fare.Text = veldadex.comm.CommUtil.FormatFund(rsp8200171.exch_fare.ToString());
                    // fare_percent arrives as a fraction; 0.005 is shown as 0.50%.
                    lbfare_percent.Text = veldadex.comm.CommUtil.FormatFund(Convert.ToString(rsp8200171.fare_percent * 100)) + "%";//手续费率
                }
            }
        }

        /// <summary>
        /// Asks the server for the current price for this account and product. Only the price label
        /// changes: match_bal, the fee and the private price field are not recomputed.
        /// </summary>
        private void btnFreshPrice_Click(object sender, System.EventArgs e)
        {
            this.req8200161 = new veldadex.transAIPGS.msg.req.ReqT8200161();
            this.rsp8200161 = new veldadex.transAIPGS.msg.rsp.RspT8200161();
            string buy_price = this.lbMatchPrice.Text;//最新价
            // These locals shadow the fields of the same names, so the fields keep their values.
            // Only accountNo from among them is used in the request.
            string accountNo = this.account_no.Text;
            string aipProdCode = this.aip_prod_code.Text.Trim();
            string protocolId = this.protocol_id.Text.Trim();

            req8200161.account_no = accountNo;
            req8200161.aip_prod_code = this.aip_prod_code.Text;
            veldadex.trans.msg.MsgUtil.TransForNormal(req8200161, rsp8200161);
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp8200161))
            {
                // On success the buy_price from the response replaces the label value captured
                // above. On failure that captured value is simply written back.
                buy_price = veldadex.comm.CommUtil.FormatFund(rsp8200161.buy_price.ToString());
            }
            // On a failed query the price label keeps its previous value.
            this.lbMatchPrice.Text = buy_price;
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container when it is set, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbexch_fare = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbfare_percent = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFreshPrice = new veldadex.control.ButtonGold();
            this.label2 = new System.Windows.Forms.Label();
            this.lbMatchPrice = new System.Windows.Forms.Label();
            this.match_bal = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.can_use_amt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.store_amt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.aip_prod_name = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.account_no = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.aip_prod_code = new System.Windows.Forms.Label();
            this.protocol_id = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtBrokerId = new veldadex.control.TextBoxNumber();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSellAmt = new veldadex.control.TextBoxNumber();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCommit = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.keyExchPwd = new veldadex.control.TextBoxKeyBoard();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(186)), ((System.Byte)(197)), ((System.Byte)(215)));
            this.groupBox1.Controls.Add(this.lbexch_fare);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lbfare_percent);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnFreshPrice);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbMatchPrice);
            this.groupBox1.Controls.Add(this.match_bal);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.can_use_amt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.store_amt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.aip_prod_name);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.account_no);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.aip_prod_code);
            this.groupBox1.Controls.Add(this.protocol_id);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(14, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 205);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // lbexch_fare
            // 
            this.lbexch_fare.AutoSize = true;
            this.lbexch_fare.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbexch_fare.Location = new System.Drawing.Point(351, 120);
            this.lbexch_fare.Name = "lbexch_fare";
            this.lbexch_fare.Size = new System.Drawing.Size(11, 12);
            this.lbexch_fare.TabIndex = 57;
            this.lbexch_fare.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(250, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "交易手续费(元)：";
            // 
            // lbfare_percent
            // 
            this.lbfare_percent.AutoSize = true;
            this.lbfare_percent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbfare_percent.Location = new System.Drawing.Point(108, 120);
            this.lbfare_percent.Name = "lbfare_percent";
            this.lbfare_percent.Size = new System.Drawing.Size(11, 12);
            this.lbfare_percent.TabIndex = 55;
            this.lbfare_percent.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(19, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "交易手续费率：";
            // 
            // btnFreshPrice
            // 
            this.btnFreshPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFreshPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFreshPrice.Location = new System.Drawing.Point(429, 148);
            this.btnFreshPrice.Name = "btnFreshPrice";
            this.btnFreshPrice.Size = new System.Drawing.Size(96, 23);
            this.btnFreshPrice.TabIndex = 53;
            this.btnFreshPrice.Text = "刷新";
            this.btnFreshPrice.UseVisualStyleBackColor = true;
            this.btnFreshPrice.Click += new System.EventHandler(this.btnFreshPrice_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(288, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "注：此价格是第一次打开界面的价格";
            this.label2.Visible = false;
            // 
            // lbMatchPrice
            // 
            this.lbMatchPrice.AutoSize = true;
            this.lbMatchPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbMatchPrice.Location = new System.Drawing.Point(351, 94);
            this.lbMatchPrice.Name = "lbMatchPrice";
            this.lbMatchPrice.Size = new System.Drawing.Size(11, 12);
            this.lbMatchPrice.TabIndex = 43;
            this.lbMatchPrice.Text = "-";
            // 
            // match_bal
            // 
            this.match_bal.AutoSize = true;
            this.match_bal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.match_bal.Location = new System.Drawing.Point(351, 69);
            this.match_bal.Name = "match_bal";
            this.match_bal.Size = new System.Drawing.Size(11, 12);
            this.match_bal.TabIndex = 42;
            this.match_bal.Text = "-";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(263, 94);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 39;
            this.label15.Text = "产品价格(元)：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(263, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 38;
            this.label16.Text = "成交金额(元)：";
            // 
            // can_use_amt
            // 
            this.can_use_amt.AutoSize = true;
            this.can_use_amt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.can_use_amt.Location = new System.Drawing.Point(351, 44);
            this.can_use_amt.Name = "can_use_amt";
            this.can_use_amt.Size = new System.Drawing.Size(11, 12);
            this.can_use_amt.TabIndex = 37;
            this.can_use_amt.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(239, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "可用库存重量(克)：";
            // 
            // store_amt
            // 
            this.store_amt.AutoSize = true;
            this.store_amt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.store_amt.Location = new System.Drawing.Point(351, 17);
            this.store_amt.Name = "store_amt";
            this.store_amt.Size = new System.Drawing.Size(11, 12);
            this.store_amt.TabIndex = 35;
            this.store_amt.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(251, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "库存总重量(克)：";
            // 
            // aip_prod_name
            // 
            this.aip_prod_name.AutoSize = true;
            this.aip_prod_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.aip_prod_name.Location = new System.Drawing.Point(109, 94);
            this.aip_prod_name.Name = "aip_prod_name";
            this.aip_prod_name.Size = new System.Drawing.Size(11, 12);
            this.aip_prod_name.TabIndex = 33;
            this.aip_prod_name.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(43, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "产品名称：";
            // 
            // account_no
            // 
            this.account_no.AutoSize = true;
            this.account_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.account_no.Location = new System.Drawing.Point(109, 17);
            this.account_no.Name = "account_no";
            this.account_no.Size = new System.Drawing.Size(11, 12);
            this.account_no.TabIndex = 31;
            this.account_no.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(43, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 30;
            this.label7.Text = "储蓄账户：";
            // 
            // aip_prod_code
            // 
            this.aip_prod_code.AutoSize = true;
            this.aip_prod_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.aip_prod_code.Location = new System.Drawing.Point(109, 69);
            this.aip_prod_code.Name = "aip_prod_code";
            this.aip_prod_code.Size = new System.Drawing.Size(11, 12);
            this.aip_prod_code.TabIndex = 27;
            this.aip_prod_code.Text = "-";
            this.aip_prod_code.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // protocol_id
            // 
            this.protocol_id.AutoSize = true;
            this.protocol_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.protocol_id.Location = new System.Drawing.Point(109, 44);
            this.protocol_id.Name = "protocol_id";
            this.protocol_id.Size = new System.Drawing.Size(11, 12);
            this.protocol_id.TabIndex = 26;
            this.protocol_id.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label12.Location = new System.Drawing.Point(43, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "产品代码：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(31, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "积存协议号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBrokerId);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtSellAmt);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(14, 222);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(531, 76);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "卖出信息";
            // 
            // txtBrokerId
            // 
            this.txtBrokerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBrokerId.IntDigit = 13;
            this.txtBrokerId.IsFloat = true;
            this.txtBrokerId.IsNotInNegative = false;
            this.txtBrokerId.IsNotNull = false;
            this.txtBrokerId.IsNull = false;
            this.txtBrokerId.IsPostCode = false;
            this.txtBrokerId.IsTelephone = false;
            this.txtBrokerId.Location = new System.Drawing.Point(353, 34);
            this.txtBrokerId.MaxLength = 12;
            this.txtBrokerId.Name = "txtBrokerId";
            this.txtBrokerId.Size = new System.Drawing.Size(140, 21);
            this.txtBrokerId.TabIndex = 2;
            this.txtBrokerId.TagLabel = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(267, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "理财经理号：";
            // 
            // txtSellAmt
            // 
            this.txtSellAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSellAmt.IntDigit = 14;
            this.txtSellAmt.IsFloat = true;
            this.txtSellAmt.IsNotInNegative = false;
            this.txtSellAmt.IsNotNull = false;
            this.txtSellAmt.IsNull = false;
            this.txtSellAmt.IsPostCode = false;
            this.txtSellAmt.IsTelephone = false;
            this.txtSellAmt.Location = new System.Drawing.Point(121, 34);
            this.txtSellAmt.MaxLength = 20;
            this.txtSellAmt.Name = "txtSellAmt";
            this.txtSellAmt.Size = new System.Drawing.Size(138, 21);
            this.txtSellAmt.TabIndex = 0;
            this.txtSellAmt.TagLabel = "";
            this.txtSellAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellAmt.Leave += new System.EventHandler(this.txtSellAmt_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(26, 38);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "*卖出重量(克)：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCommit);
            this.groupBox3.Controls.Add(this.btnClose);
            this.groupBox3.Controls.Add(this.keyExchPwd);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox3.Location = new System.Drawing.Point(14, 316);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(531, 56);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "操作";
            // 
            // btnCommit
            // 
            this.btnCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCommit.Location = new System.Drawing.Point(315, 24);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(99, 23);
            this.btnCommit.TabIndex = 1;
            this.btnCommit.Text = "卖 出(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(420, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关 闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // keyExchPwd
            // 
            this.keyExchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.keyExchPwd.IsNull = true;
            this.keyExchPwd.Location = new System.Drawing.Point(123, 25);
            this.keyExchPwd.MaxLength = 6;
            this.keyExchPwd.Name = "keyExchPwd";
            this.keyExchPwd.Size = new System.Drawing.Size(160, 21);
            this.keyExchPwd.TabIndex = 0;
            this.keyExchPwd.TabStop = true;
            this.keyExchPwd.TagLabel = "密码";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label19.Location = new System.Drawing.Point(14, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(107, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "*贵金属交易密码：";
            // 
            // FrmTradeSellCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(186)), ((System.Byte)(197)), ((System.Byte)(215)));
            this.ClientSize = new System.Drawing.Size(557, 390);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmTradeSellCommit";
            this.Text = "积存库存卖出提交";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
