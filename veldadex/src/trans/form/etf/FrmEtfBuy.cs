/*
 * Runs a form that places ETF orders of three kinds and lists the account's ETF trades; each order
 * is sent as a request message and checked through MsgUtil. A radio choice sets b_etf_trade_type,
 * which picks the panel to show, the filter for the fund list, and which of the kept request
 * objects the weight boxes write into. Choosing a fund loads its product record from DBCache into
 * etfProdInfo, shows one weight box per contract, and queries the account's binding, which turns
 * both commit buttons on or off. Weight edits recompute the totals and repack the contract and
 * weight pairs into the pending request, so the request is filled before the commit click sends
 * it. After each successful order the account's funds and storage are queried again.
 */
namespace veldadex.trans.form.etf
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.dbcache;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;
    using veldadex.control.query;
    using veldadex.trans.form.query;

    public partial class FrmEtfBuy : NormalBaseForm
    {
        /// <summary>
        /// The three comma lists must hold the same number of entries (21) in the same order, and
        /// btnEtfQuery_Click adds its row values in this order too; a column added here needs a
        /// value added there at the same position.
        /// </summary>
        string sColumnName1 = "exch_date,trade_state,b_etf_trade_type,acct_no,etf_id,prod_code1,weight1,prod_code2,weight2,prod_code3,weight3,prod_code4,weight4,prod_code5,weight5,total_weight,total_volume,acct_stock_no,deposit_unit,local_serial_no,b_serial_no";
        string sColumnText1 = "交易日期,订单交易状态,交易类型,客户号,黄金ETF基金代码,合约代码1,重量1,合约代码2,重量2,合约代码3,重量3,合约代码4,重量4,合约代码5,重量5,总重量,份额,客户证卷账号,交易单元,本地编号,金交所ETF交易编号";
        string sColumnWidth1 = "100,100,100,100,120,100,100,100,100,100,100,100,100,100,100,100,100,140,140,140,140";
        /// <summary>
        /// Replaced in AddListHeader and then used as the column key list when btnEtfQuery_Click
        /// hands rows to the grid.
        /// </summary>
        ArrayListMsg almFieldName1 = new ArrayListMsg();
        ArrayListMsg almAlignAndFormat1 = new ArrayListMsg();

         /// <summary>
         /// Storage rows from the last successful GetCustInfo; null until then, and GetStorInfo
         /// returns null while it is null.
         /// </summary>
         private ArrayList m_alStorInfo = null;        

        /// <summary>
        /// Request and response pairs are kept as fields. req4550 and req4551 are filled bit by bit
        /// by fund selection and weight typing, and commit sends whatever they hold at that moment,
        /// so values stay in them between commits.
        /// </summary>
        ReqT4552 req4552 = new ReqT4552();
        RspT4552 rsp4552 = new RspT4552();
        ReqT4553 req4553 = new ReqT4553();
        RspT4553 rsp4553 = new RspT4553();
        ReqT4530 reqT4530 = new ReqT4530();
        RspT4530 rspT4530 = new RspT4530();
        ReqT1020 m_reqT1020 = new ReqT1020();
        RspT1020 m_rspT1020 = new RspT1020();
        ReqT1010 reqT1010 = new ReqT1010();
        RspT1010 rspT1010 = new RspT1010();
        ReqT2012 m_ReqT2012 = new ReqT2012();
        RspT2012 m_RspT2012 = new RspT2012();
        /// <summary>
        /// Starts as "020", the value rdSub_Click sets, and rdSub is checked at start in the
        /// designer. volumeCalculate, instUpdate and btnCommit_Click compare against it to pick
        /// req4550 ("020") or req4551 ("022"); any other value makes them leave both requests
        /// alone.
        /// </summary>
        string b_etf_trade_type = "020";
        /// <summary>
        /// Set by the buy fund handler or by getEtfProd; null until a fund is chosen. A lookup that
        /// finds no match leaves the earlier record in place.
        /// </summary>
        EtfProductInfo etfProdInfo = null;
        ReqT4551 req4551 = new ReqT4551();
        RspT4551 rsp4551 = new RspT4551();
        ReqT4550 req4550 = new ReqT4550();
        RspT4550 rsp4550 = new RspT4550();

        public FrmEtfBuy()
        {
            InitializeComponent();
        }
        private void gbgEtfList_Enter(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }        
        /// <summary>
        /// Builds the grid columns from the three strings, with the field names also serving as the
        /// alignment list. The grid is emptied first so a rebuild doesn't add columns twice, and
        /// ConfigName is set before LoadConfigInfo so the load reads under that name.
        /// </summary>
        private void AddListHeader()
        {
                almFieldName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
                ArrayListMsg alFieldText = new ArrayListMsg(ConvertStringToMsg(sColumnText1));

                ArrayListMsg alFieldWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));

                almAlignAndFormat1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
                this.dgEtfList.Columns.Clear();
                this.dgEtfList.Rows.Clear();
                this.dgEtfList.AddColumn(almFieldName1, alFieldText);
                this.dgEtfList.SetColumnWidth(almFieldName1, alFieldWidth);
                this.dgEtfList.SetColumnAlign(almAlignAndFormat1, "3");
                this.dgEtfList.ConfigName = "dgvFundInfoConfig";
                this.dgEtfList.LoadConfigInfo();
        }

        /// <summary>
        /// Order matters: the columns must exist before any query adds rows, and the buy fund list
        /// is filtered with "020" to match the starting mode. The weight boxes are hidden until a
        /// fund is picked, and the account's funds are read last.
        /// </summary>
        private void FrmEtfBuy_Load(object sender, EventArgs e)
        {
            this.AddListHeader();            
            veldadex.dbcache.DBCache.GetETFProduct(cmbEtfId, false, true);
            veldadex.dbcache.DBCache.GetETFProduct(cmbEtfIdBuy, false ,false,"020");
            veldadex.dbcache.DBCache.SetCodeTable(cmbtype, "b_etf_trade_type", true);
            this.instEnableFalse();
            this.GetCustInfo(Global.GReqHead.user_id);

        }

        /// <summary>
        /// Builds the trade query from the logged-in user id, the chosen fund and the chosen type,
        /// then lets CommUtil bind the filter group's controls into the same request before
        /// branch_id is set.
        /// </summary>
        private void btnEtfQuery_Click(object sender, EventArgs e)
        {
            ArrayListMsg iconValues = new ArrayListMsg();            
            ArrayListMsg alFieldValue = new ArrayListMsg();
            this.req4553.acct_no = Global.GReqHead.user_id;
            this.req4553.etf_id = cmbEtfId.SelectedItemValue.ToString();
            this.req4553.b_etf_trade_type = cmbtype.SelectedItemValue.ToString();
            CommUtil.BindControlToMsg(this.gbgInstList, req4553);
             req4553.branch_id = Global.GReqHead.branch_id;

            
            // A new response object is used for each query so rows from an earlier reply aren't
            // read again.
            this.rsp4553 = new RspT4553();
            MsgUtil.TransForNormal(req4553, rsp4553);
            if (MsgUtil.CheckRspCode(rsp4553))
            {
                // ToObjects turns the result table into one RspT4553 per row. Each row's values
                // are added in sColumnName1 order, with trade state and trade type turned into
                // their descriptions through the code tables.
                object[] rsp4553Array = this.rsp4553.htm_result.ToObjects(this.rsp4553.GetType());
                if (rsp4553Array.Length > 0)
                {
                    foreach (RspT4553 rspItem in rsp4553Array)
                    {
                        alFieldValue = new ArrayListMsg();
                        alFieldValue.Add(rspItem.exch_date);
                        alFieldValue.Add(DBCache.GetCodeDesc("b_etf_trade_state", rspItem.trade_state));
                        alFieldValue.Add(DBCache.GetCodeDesc("b_etf_trade_type", rspItem.b_etf_trade_type));
                        alFieldValue.Add(rspItem.acct_no);
                        alFieldValue.Add(rspItem.etf_id);
                        alFieldValue.Add(rspItem.prod_code1);
                        alFieldValue.Add(rspItem.weight1);
                        alFieldValue.Add(rspItem.prod_code2);
                        alFieldValue.Add(rspItem.weight2);
                        alFieldValue.Add(rspItem.prod_code3);
                        alFieldValue.Add(rspItem.weight3);
                        alFieldValue.Add(rspItem.prod_code4);
                        alFieldValue.Add(rspItem.weight4);
                        alFieldValue.Add(rspItem.prod_code5);
                        alFieldValue.Add(rspItem.weight5);
                        alFieldValue.Add(rspItem.total_weight);
                        alFieldValue.Add(rspItem.total_volume);
                        alFieldValue.Add(rspItem.acct_stock_no);
                        alFieldValue.Add(rspItem.deposit_unit);
                        alFieldValue.Add(rspItem.local_serial_no);
                        alFieldValue.Add(rspItem.b_serial_no);
                        iconValues.Add(alFieldValue);
                    }

                    this.dgEtfList.AddData(almFieldName1, iconValues);
                }
                else
                {
                    // An empty result clears the grid; a failed response leaves the rows that are
                    // already shown.
                    this.dgEtfList.Rows.Clear();
                }   
            }
        }
                
   
        /// <summary>
        /// Each filter change, and Enter in txtAcctNo below, reruns the full query through the
        /// query button handler.
        /// </summary>
        private void cmbEtfId_SelectedValueChanged(object sender, EventArgs e)
        {
            this.btnEtfQuery_Click(sender, e);
        }

        private void cmbtype_SelectedValueChanged(object sender, EventArgs e)
        {
            this.btnEtfQuery_Click(sender, e);
        }

        private void cmbClientType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.btnEtfQuery_Click(sender, e);
        }

        private void cmbAcctType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.btnEtfQuery_Click(sender, e);
        }

        private void txtAcctNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnEtfQuery_Click(sender, e);
            }
        }
        /// <summary>
        /// Clears the binding labels shown by getEtfBindInfo. For "024" lblresult keeps its text;
        /// every other type clears it too.
        /// </summary>
        private void emptyLabel(string tradeType)
        {
            this.lbStockNo.Text = "";
            this.lbBindFlag.Text = "";
            this.lbDepositeUnit.Text = "";
            if(!tradeType.Equals("024"))
            this.lblresult.Text = "";
            
        }

        /// <summary>
        /// The buy panel is shown and the boxes are reset before the fund list is reloaded with the
        /// "020" filter, so a fund picked under another mode doesn't stay offered.
        /// </summary>
        private void rdSub_Click(object sender, EventArgs e)
        {
            this.gbBuy.Visible = true;
            this.gbgRedem.Visible = false;
            this.b_etf_trade_type = "020";
            this.instEnableFalse();
            this.txtdunit.Text = "";
            veldadex.dbcache.DBCache.GetETFProduct(cmbEtfIdBuy, false, false, "020");
            this.emptyLabel(this.b_etf_trade_type);
        }

        /// <summary>
        /// Same steps as rdSub_Click, but with "022" as both the mode and the fund list filter.
        /// </summary>
        private void rdBuy_Click(object sender, EventArgs e)
        {
            this.gbBuy.Visible = true;
            this.gbgRedem.Visible = false;
            b_etf_trade_type = "022";
            this.instEnableFalse();
            this.txtdunit.Text = "";
            veldadex.dbcache.DBCache.GetETFProduct(cmbEtfIdBuy, false, false, "022");
            this.emptyLabel(this.b_etf_trade_type);
        }

        /// <summary>
        /// Unlike the two buy modes this doesn't call instEnableFalse; the weight boxes keep their
        /// text but sit in the hidden buy panel. txtRedemVol stays disabled until a redemption fund
        /// is chosen.
        /// </summary>
        private void rdRed_Click(object sender, EventArgs e)
        {
            this.gbgRedem.Visible = true;
            this.gbBuy.Visible = false;
            this.txtRedemVol.Text = "";
            this.txtRemDep.Text = "";
            this.b_etf_trade_type = "024";
            veldadex.dbcache.DBCache.GetETFProduct(cbcRedemEtfId, false, false, "024");
            this.emptyLabel(this.b_etf_trade_type);
        }        
        /// <summary>
        /// Emptying a box that held text raises its TextChanged, so volumeCalculate reruns and the
        /// totals follow the now empty boxes. txtRedemVol is disabled here and turned on again only
        /// in cbcRedemEtfId_SelectedIndexChanged.
        /// </summary>
        private void instEnableFalse()
        {
            this.lblInst1.Visible = false;
            this.txtInst1.Visible = false;
            this.txtInst1.Text = "";
            this.lblInst2.Visible = false;
            this.txtInst2.Visible = false;
            this.txtInst2.Text = "";
            this.lblInst3.Visible = false;
            this.txtInst3.Visible = false;
            this.txtInst3.Text = "";
            this.lblInst4.Visible = false;
            this.txtInst4.Visible = false;
            this.txtInst4.Text = "";
            this.lblInst5.Visible = false;
            this.txtInst5.Visible = false;
            this.txtInst5.Text = "";
            this.txtRedemVol.Enabled = false;
        }
        /// <summary>
        /// Reads cmbEtfIdBuy, not cmbEtfId; it runs through cmbEtfIdBuy_SelectedIndexChanged. With
        /// no selection (-1) nothing changes.
        /// </summary>
        private void cmbEtfId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbEtfIdBuy.SelectedIndex != -1)
            {
                string curBuyEtf = this.cmbEtfIdBuy.SelectedItemValue.ToString();
                // Every box is emptied and hidden while the previous fund is still current, so no
                // weight stays behind for a contract the new fund lacks.
                this.instEnableFalse();
                // Takes the first cached product whose etf_id matches; with no match etfProdInfo
                // keeps the record of the previous fund.
                EtfProductInfo[] etfInfos = veldadex.dbcache.DBCache.GetETFProduct(false);
                foreach (EtfProductInfo epInfo in etfInfos)
                {
                    if (epInfo.etf_id == curBuyEtf)
                    {
                        this.etfProdInfo = epInfo;
                        break;
                    }
                }
                // Contract codes go into the request in the fund's own slot order; instUpdate
                // later rewrites these slots packed by which boxes hold a weight.
                if (this.b_etf_trade_type.Equals("020"))
                {
                    this.req4550.etf_id = curBuyEtf;
                    this.req4550.prod_code1 = this.etfProdInfo.prod_code1;
                    this.req4550.prod_code2 = this.etfProdInfo.prod_code2;
                    this.req4550.prod_code3 = this.etfProdInfo.prod_code3;
                    this.req4550.prod_code4 = this.etfProdInfo.prod_code4;
                    this.req4550.prod_code5 = this.etfProdInfo.prod_code5;
                }
                else if (this.b_etf_trade_type.Equals("022"))
                {
                    this.req4551.etf_id = curBuyEtf;
                    this.req4551.prod_code1 = this.etfProdInfo.prod_code1;
                    this.req4551.prod_code2 = this.etfProdInfo.prod_code2;
                    this.req4551.prod_code3 = this.etfProdInfo.prod_code3;
                    this.req4551.prod_code4 = this.etfProdInfo.prod_code4;
                    this.req4551.prod_code5 = this.etfProdInfo.prod_code5;
                }
                // A contract code shows its label and an empty box; an empty code leaves them hidden.
                if (this.etfProdInfo.prod_code1 != "")
                {
                    this.lblInst1.Text = this.etfProdInfo.prod_code1;
                    this.txtInst1.Visible = true;
                    this.lblInst1.Visible = true;
                    this.txtInst1.Enabled = true;

                    this.txtInst1.Text = "";
                }
                else
                {
                    this.lblInst1.Visible = false;
                    this.txtInst1.Visible = false;
                }
                if (this.etfProdInfo.prod_code2 != "")
                {
                    this.lblInst2.Text = this.etfProdInfo.prod_code2;
                    this.txtInst2.Visible = true;
                    this.lblInst2.Visible = true;
                    this.txtInst2.Enabled = true;
                    this.txtInst2.Text = "";
                }
                else
                {
                    this.lblInst2.Visible = false;
                    this.txtInst2.Visible = false;
                }
                if (this.etfProdInfo.prod_code3 != "")
                {
                    this.lblInst3.Text = this.etfProdInfo.prod_code3;
                    this.txtInst3.Visible = true;
                    this.lblInst3.Visible = true;
                    this.txtInst3.Enabled = true;
                    this.txtInst3.Text = "";
                }
                else
                {
                    this.lblInst3.Visible = false;
                    this.txtInst3.Visible = false;
                }
                if (this.etfProdInfo.prod_code4 != "")
                {
                    this.lblInst4.Text = this.etfProdInfo.prod_code4;
                    this.txtInst4.Visible = true;
                    this.lblInst4.Visible = true;
                    this.txtInst4.Enabled = true;
                    this.txtInst4.Text = "";
                }
                else
                {
                    this.lblInst4.Visible = false;
                    this.txtInst4.Visible = false;
                }
                if (this.etfProdInfo.prod_code5 != "")
                {
                    this.lblInst5.Text = this.etfProdInfo.prod_code5;
                    this.txtInst5.Visible = true;
                    this.lblInst5.Visible = true;
                    this.txtInst5.Enabled = true;
                    this.txtInst5.Text = "";
                }
                else
                {
                    this.lblInst5.Visible = false;
                    this.txtInst5.Visible = false;
                }
            }
        }

        /// <summary>
        /// Each of the five boxes recalculates on every text change, including the change made when
        /// a box is emptied.
        /// </summary>
        private void txtInst1_TextChanged(object sender, EventArgs e)
        {
            this.volumeCalculate();
            
        }

        private void txtInst2_TextChanged(object sender, EventArgs e)
        {
            this.volumeCalculate();
        }

        private void txtInst3_TextChanged(object sender, EventArgs e)
        {
            this.volumeCalculate();
        }

        private void txtInst4_TextChanged(object sender, EventArgs e)
        {
            this.volumeCalculate();
        }

        private void txtInst5_TextChanged(object sender, EventArgs e)
        {
            this.volumeCalculate();
        }

        /// <summary>
        /// Sums the five boxes into grams, divides by the fund's weight_of_share for shares, and
        /// adds each box weight times its contract's day cash balance over 1000. Example: boxes
        /// 1000 and 500 with weight_of_share "100" give weight 1500 and volume 15; balances 2.5 and
        /// 4 give 1000*2.5/1000 + 500*4/1000 = 4.5.
        /// </summary>
        private void volumeCalculate()
        {
            // An empty box counts as 0. Text that is no number (pasted; typing lets only digits and
            // a point through) is refused: the box is emptied, which calculates again without it.
            double parsed;
            foreach (TextBox box in new TextBox[] { this.txtInst1, this.txtInst2, this.txtInst3, this.txtInst4, this.txtInst5 })
            {
                if (!box.Text.Trim().Equals("") && !double.TryParse(box.Text.Trim(), out parsed))
                {
                    CommUtil.ShowInfoMsg("请输入正确的重量！");
                    box.Text = "";
                    return;
                }
            }
            double weight =
                    (this.txtInst1.Text.Trim().Equals("") ? 0 : double.Parse(this.txtInst1.Text.Trim())) +
                    (this.txtInst2.Text.Trim().Equals("") ? 0 : double.Parse(this.txtInst2.Text.Trim())) +
                    (this.txtInst3.Text.Trim().Equals("") ? 0 : double.Parse(this.txtInst3.Text.Trim())) +
                    (this.txtInst4.Text.Trim().Equals("") ? 0 : double.Parse(this.txtInst4.Text.Trim())) +
                    (this.txtInst5.Text.Trim().Equals("") ? 0 : double.Parse(this.txtInst5.Text.Trim()));
            // Rounded to two places before it is stored or shown.
            double volume = Math.Round(weight / double.Parse(this.etfProdInfo.weight_of_share), 2);

            double balance = 
                (this.txtInst1.Text.Trim().Equals("") ? 0 : (double.Parse(this.txtInst1.Text.Trim()) * double.Parse(this.etfProdInfo.day_cash_balance1) / 1000)) +
                (this.txtInst2.Text.Trim().Equals("") ? 0 : (double.Parse(this.txtInst2.Text.Trim()) * double.Parse(this.etfProdInfo.day_cash_balance2) / 1000)) +
                (this.txtInst3.Text.Trim().Equals("") ? 0 : (double.Parse(this.txtInst3.Text.Trim()) * double.Parse(this.etfProdInfo.day_cash_balance3) / 1000)) +
                (this.txtInst4.Text.Trim().Equals("") ? 0 : (double.Parse(this.txtInst4.Text.Trim()) * double.Parse(this.etfProdInfo.day_cash_balance4) / 1000)) +
                (this.txtInst5.Text.Trim().Equals("") ? 0 : (double.Parse(this.txtInst5.Text.Trim()) * double.Parse(this.etfProdInfo.day_cash_balance5) / 1000));
            // Totals are stored as strings; commit later checks only that total_weight isn't
            // empty.
            if (this.b_etf_trade_type.Equals("020"))
            {
                this.req4550.total_weight = weight+"";
                this.req4550.total_volume = volume+"";
            }
            else if (this.b_etf_trade_type.Equals("022"))
            {
                this.req4551.total_weight = weight + "";
                this.req4551.total_volume = volume + "";
            }
            this.lblBuyResult.Text = "购买总重量为: " + (weight + "") + " 克,预估总份额为: " + (volume + "") + ",预估现金差额为: " + Math.Round(balance, 2) + "元。";
            // Runs after the totals so the packed weights come from the same box text the totals
            // used.
            this.instUpdate();
            
        }
        /// <summary>
        /// Queues label and weight pairs in box order, skipping boxes whose text is empty or
        /// exactly "0", then fills slots 1 to 5 from the queue, with "" for slots left over.
        /// Example: box1 empty, box2 "200", box3 "0", box4 "50" gives slot 1 = lblInst2's code with
        /// "200", slot 2 = lblInst4's code with "50", and slots 3 to 5 empty. Text such as "0.0" is
        /// not equal to "0" and is queued.
        /// </summary>
        private void instUpdate()
        {
            Queue tempConsList = new Queue();
            if (!this.txtInst1.Text.Trim().Equals("") && !this.txtInst1.Text.Trim().Equals("0"))
            {
                tempConsList.Enqueue(this.lblInst1.Text.Trim());
                tempConsList.Enqueue(this.txtInst1.Text.Trim());
            }
            
            if (!this.txtInst2.Text.Trim().Equals("") && !this.txtInst2.Text.Trim().Equals("0"))
            {
                tempConsList.Enqueue(this.lblInst2.Text.Trim());
                tempConsList.Enqueue(this.txtInst2.Text.Trim());
            }
            if (!this.txtInst3.Text.Trim().Equals("") && !this.txtInst3.Text.Trim().Equals("0"))
            {
                tempConsList.Enqueue(this.lblInst3.Text.Trim());
                tempConsList.Enqueue(this.txtInst3.Text.Trim());
            }
            
            if (!this.txtInst4.Text.Trim().Equals("") && !this.txtInst4.Text.Trim().Equals("0"))
            {
                tempConsList.Enqueue(this.lblInst4.Text.Trim());
                tempConsList.Enqueue(this.txtInst4.Text.Trim());
            }

            if (!this.txtInst5.Text.Trim().Equals("") && !this.txtInst5.Text.Trim().Equals("0"))
            {
                tempConsList.Enqueue(this.lblInst5.Text.Trim());
                tempConsList.Enqueue(this.txtInst5.Text.Trim());
            }
            if (this.b_etf_trade_type.Equals("020"))
            {
                this.req4550.prod_code1 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.weight1 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.prod_code2 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.weight2 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.prod_code3 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.weight3 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.prod_code4 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.weight4 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.prod_code5 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4550.weight5 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
            }
            else if (b_etf_trade_type.Equals("022"))
            {
                this.req4551.prod_code1 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.weight1 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.prod_code2 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.weight2 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.prod_code3 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.weight3 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.prod_code4 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.weight4 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.prod_code5 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
                this.req4551.weight5 = (String)(tempConsList.Count != 0 ? tempConsList.Dequeue() : "");
            }
           
        }

        /// <summary>
        /// Sends only for the two buy modes; a "024" mode does nothing here. The weight and
        /// contracts are already in the request from volumeCalculate and instUpdate, and deposit
        /// unit, account and stock number are added only after the user confirms. Declining leaves
        /// the request as it is.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            if (this.b_etf_trade_type.Equals("020"))
            {
                if (this.req4550.total_weight.Length > 0)
                {
                    string message = "你确认提交以下ETF购买:\n购买基金: " + this.cmbEtfIdBuy.SelectedItemValue.ToString() + "\n购买总重量:" + req4550.total_weight + "克\n";
                    DialogResult dr = CommUtil.ShowYesNoMsg(message);
                    if (dr == DialogResult.Yes)
                    {
                        this.req4550.deposit_unit = txtdunit.Text;
                        this.req4550.acct_no = Global.GReqHead.user_id;
                        // The stock number comes from the label that getEtfBindInfo filled for
                        // this fund.
                        this.req4550.acct_stock_no = this.lbStockNo.Text;
                        MsgUtil.TransForNormal(this.req4550, this.rsp4550);
                        if (MsgUtil.CheckRspCode(rsp4550))
                        {
                            message = "已认购,认购流水号为:" + rsp4550.local_serial_no + ",请等待交易所的确认,请稍后查询";
                            CommUtil.ShowInfoMsg(message);
                            // Refreshes the funds shown, which also clears the storage label.
                            this.GetCustInfo(Global.GReqHead.user_id);
                        }

                    }
                }
            }
            else if (this.b_etf_trade_type.Equals("022"))
            {
                if (this.req4551.total_weight.Length > 0)
                {
                    string message = "你确认提交以下ETF购买:\n购买基金: " + this.cmbEtfIdBuy.SelectedItemValue.ToString() + "\n购买总重量:" + req4551.total_weight + "克\n";
                    DialogResult dr = CommUtil.ShowYesNoMsg(message);
                    if (dr == DialogResult.Yes)
                    {
                        this.req4551.deposit_unit = txtdunit.Text;
                        this.req4551.acct_no = Global.GReqHead.user_id;
                        this.req4551.acct_stock_no = this.lbStockNo.Text;
                        MsgUtil.TransForNormal(this.req4551, this.rsp4551);
                        if (MsgUtil.CheckRspCode(rsp4551))
                        {
                            message = "已申购,申购流水号为:" + rsp4551.local_serial_no + ",请等待交易所的确认,请稍后查询";
                            CommUtil.ShowInfoMsg(message);
                            this.GetCustInfo(Global.GReqHead.user_id);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Product and weight boxes are set up before the binding query; the binding query may then
        /// disable both commit buttons.
        /// </summary>
        private void cmbEtfIdBuy_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbEtfId_SelectedIndexChanged(sender, e);
            this.getEtfBindInfo(this.cmbEtfIdBuy.SelectedItemValue.ToString());
        }
        /// <summary>
        /// 查询当前ETF基金的绑定信息
        /// </summary>
        /// <param name="curBuyEtf"></param>
        private void getEtfBindInfo(string curBuyEtf)
        {
            // Stays false unless some matching binding row has etf_bind_flag "1".
            bool flag = false;
            // New request and response objects each call, with oper_flag 1, asking for every
            // binding of the user.
            this.reqT4530 = new ReqT4530();
            this.reqT4530.acct_no = Global.GReqHead.user_id;
            this.reqT4530.oper_flag = 1;
            this.rspT4530 = new RspT4530();
            MsgUtil.TransForNormal(reqT4530, this.rspT4530);
            if (MsgUtil.CheckRspCode(this.rspT4530))
            {
                object[] rsps = this.rspT4530.htm_bind_list.ToObjects(this.rspT4530.GetType());
                // Every row is checked, not only the first match, so with more than one row for
                // the fund the labels show the last one. Both the buy and the redemption deposit
                // unit boxes are filled from the binding.
                foreach (RspT4530 etfbind in rsps)
                {
                    if (etfbind.etf_id == curBuyEtf)
                    {
                        lbStockNo.Text = etfbind.acct_stock_no;
                        lbBindFlag.Text = DBCache.GetCodeDesc("b_etf_bind_flag",etfbind.etf_bind_flag);
                        lbDepositeUnit.Text = etfbind.deposit_unit;
                        this.txtdunit.Text = etfbind.deposit_unit;
                        this.txtRemDep.Text = etfbind.deposit_unit;
                        if (etfbind.etf_bind_flag == "1")
                            flag = true;
                    }

                }
                // Both commit buttons are set together, whichever panel is showing. If the binding
                // query fails, the buttons keep their earlier state.
                if (!flag)
                {
                    CommUtil.ShowInfoMsg("未绑定ETF不能参加交易！");
                    btnBuyCommit.Enabled = false;
                    btnRedemCommit.Enabled = false;
                }
                else
                {
                    btnBuyCommit.Enabled = true;
                    btnRedemCommit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The only input check is on empty text; the fund, deposit unit and stock number are taken
        /// as they stand when the button is clicked.
        /// </summary>
        private void btnRedemCommit_Click(object sender, EventArgs e)
        {            
            if (this.txtRedemVol.Text == "")
            {
                CommUtil.ShowInfoMsg("请输入要赎回的ETF基金份额！");
                return;
            }
            this.req4552.acct_no = Global.GReqHead.user_id;
            this.req4552.etf_id = this.cbcRedemEtfId.SelectedItemValue;
            this.req4552.total_volume = this.txtRedemVol.Text.Trim();
            this.req4552.acct_stock_no = this.lbStockNo.Text ;
            this.req4552.deposit_unit = this.txtRemDep.Text;
            string message = "你确认赎回ETF基金: " + this.req4552.etf_id + " ,总份额为:" + this.req4552.total_volume + "?\n";
            DialogResult dr = CommUtil.ShowYesNoMsg(message);
            if (dr == DialogResult.Yes)
            {                
                // Nothing is sent unless the user confirms.
                MsgUtil.TransForNormal(this.req4552, this.rsp4552);
                if (MsgUtil.CheckRspCode(rsp4552))
                {

                    message = "已赎回,请等待交易所的确认,请稍后查询";
                    CommUtil.ShowInfoMsg(message);
                    this.GetCustInfo(Global.GReqHead.user_id);                    
                }

            }
        }

        private void txtRedemVol_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// The product record is loaded before the binding check so txtRedemVol_TextChanged has the
        /// chosen fund's weight and cash balances.
        /// </summary>
        private void cbcRedemEtfId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtRedemVol.Enabled = true;
            this.getEtfProd(this.cbcRedemEtfId.SelectedItemValue.ToString());
            this.getEtfBindInfo(this.cbcRedemEtfId.SelectedItemValue.ToString());
        }

        /// <summary>
        /// 当在DataGridView中双击时，弹出FrmRowDetail窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgqResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            // Double-clicking the column header gives RowIndex -1, which opens no detail window.
            if (row > -1)
            {
                FrmRowDetail fResultDetail = new FrmRowDetail(this.dgEtfList, row);
                fResultDetail.ShowDialog();
            }
        }

        /// <summary>
        /// Same first-match lookup as the buy handler, without touching the weight boxes; with no
        /// match etfProdInfo is left unchanged.
        /// </summary>
        private void getEtfProd(string etfId)
        {
            EtfProductInfo[] etfInfos = veldadex.dbcache.DBCache.GetETFProduct(false);
            foreach (EtfProductInfo etfinfo in etfInfos)
            {
                if (etfinfo.etf_id == etfId )
                {
                    this.etfProdInfo = etfinfo;
                    break;
                }
            }
        }

        private void txtRedemVol_TextChanged(object sender, EventArgs e)
        {
            // Text that is no number is refused and the box emptied, which calculates again.
            double parsed;
            if (this.txtRedemVol.Text != "" && !double.TryParse(this.txtRedemVol.Text.Trim(), out parsed))
            {
                CommUtil.ShowInfoMsg("请输入正确的赎回份额！");
                this.txtRedemVol.Text = "";
                return;
            }
            // Weight is shares times weight_of_share, rounded to two places, and the balance is
            // that weight times the most negative cash balance of the fund's contracts. Example:
            // 15 shares with weight_of_share "100" give 1500; balances 2.5, -1.2 and -3 give -3,
            // so the balance shows -4500.
            double weight = Math.Round(((this.txtRedemVol.Text == "" ? 0 : double.Parse(this.txtRedemVol.Text.Trim())) *
                double.Parse(this.etfProdInfo.weight_of_share)), 2);
            double balance = this.getCashBalance(this.etfProdInfo,"024") * weight;
            this.lblRedemResult.Text =  "赎回总份额为: " + this.txtRedemVol.Text.Trim() + " ,预估总重量为: " + weight + "克,预估现金差额为: " + Math.Round(balance, 2)+"元。";
        }

        /// <summary>
        /// Parses the five day cash balances, with null or empty entries 2 to 5 taken as 0; the
        /// first is parsed as it is. For "024" it returns the most negative value, for any other
        /// type the largest positive one, and 0 when none qualifies. Example: 2.5, -1.2, -3, 0, 0
        /// gives -3 for "024" and 2.5 otherwise.
        /// </summary>
        private double getCashBalance(EtfProductInfo epi,string tradeType)
        {
            double[] balanceArray = new double[5];
            balanceArray[0] = double.Parse(epi.day_cash_balance1);
            balanceArray[1] = double.Parse(epi.day_cash_balance2 != null && !epi.day_cash_balance2.Equals("") ? epi.day_cash_balance2 : "0");
            balanceArray[2] = double.Parse(epi.day_cash_balance3 != null && !epi.day_cash_balance3.Equals("") ? epi.day_cash_balance3 : "0");
            balanceArray[3] = double.Parse(epi.day_cash_balance4 != null && !epi.day_cash_balance4.Equals("") ? epi.day_cash_balance4 : "0");
            balanceArray[4] = double.Parse(epi.day_cash_balance5 != null && !epi.day_cash_balance5.Equals("") ? epi.day_cash_balance5 : "0");
            double minBalance = 0;
            for (int i = 0; i < balanceArray.Length; i++)
            {
                if (tradeType.Equals("024"))
                {
                    if (balanceArray[i] < 0 && balanceArray[i] < minBalance)
                        minBalance = balanceArray[i];
                }
                else
                {
                    if (balanceArray[i] > 0 && balanceArray[i] > minBalance)
                        minBalance = balanceArray[i];
                }
            }
            return minBalance;
        }

        /// <summary>
        /// 根据客户号，查询客户资金和仓位相关信
        /// </summary>
        public void GetCustInfo(string acct_no)
        {
            // New request and response objects each call, so nothing is carried over from an
            // earlier query; every qry_ flag is "1", asking for every part of the account data.
            m_reqT1020 = new ReqT1020();
            m_rspT1020 = new RspT1020();
            m_reqT1020.oper_flag = 1;
            m_reqT1020.acct_no = acct_no;
            m_reqT1020.qry_cust_info = "1";
            m_reqT1020.qry_fund = "1";			//查询资金信息
            m_reqT1020.qry_storage = "1";      //查询库存信息
            m_reqT1020.qry_forward = "1";
            m_reqT1020.qry_defer = "1";
            m_reqT1020.qry_surplus = "1";      //查询盈亏信息
            MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);
            if (MsgUtil.CheckRspCode(m_rspT1020))
            {
                // The storage rows are kept for GetStorInfo, which looks them up when a weight box
                // is clicked.
                m_alStorInfo = m_rspT1020.hlm_stor_info.ToArrayList(m_rspT1020.GetType());
                double rSurplus = double.Parse(m_rspT1020.r_surplus);
                double caunUseBall = double.Parse(m_rspT1020.f_can_use_bal);
                // A negative r_surplus is subtracted from the usable balance; a positive one is
                // not added. Example: usable 10000 with surplus -1200 shows 8800; with surplus 500
                // it shows 10000.
                double cal = caunUseBall;
                if (rSurplus < 0)
                {
                    cal = caunUseBall + rSurplus;
                }
                this.lbSurplusFund.Text = QueryFormat.FmtMoney(cal.ToString());
                this.lbCanUseFund.Text = QueryFormat.FmtMoney(m_rspT1020.f_can_use_bal);
                
                // Cleared because the storage rows have just been replaced; a box click shows the
                // new value.
                this.lbCanUseStor.Text = ""; 
            }
        }
        /// <summary>
        /// The label is cleared first so a contract with no storage row shows nothing instead of
        /// the last value. Example: s_can_use_amt "2500" is divided by 1000 and shown as 2.5 with
        /// the 千克 unit.
        /// </summary>
        private void getStore(string v_sProdCode)
        {
            this.lbCanUseStor.Text = "";
            
            RspT1020 rspBondTrdStor = GetStorInfo(v_sProdCode);
            if (rspBondTrdStor != null)
            {
                double vol = double.Parse(rspBondTrdStor.s_can_use_amt)/1000;
                this.lbCanUseStor.Text =  vol.ToString() + " 千克";
            }
        }
        /// <summary>
        /// [通过前下单合约值获取本方可用库存值]
        /// </summary>
        /// <param name="v_sProdCode">[下单合约值]</param>
        /// <returns>[RspT1020]</returns>
        private RspT1020 GetStorInfo(string v_sProdCode)
        {
            // Maps the contract to its variety through the code cache and returns the first
            // storage row with that variety id; null when the contract is null or unknown or no
            // storage list has been loaded.
            if (v_sProdCode != null && m_alStorInfo != null)
            {
                ProdCode pi = DBCache.GetProdCodeInfo(v_sProdCode);
                if (pi != null)
                {
                    foreach (RspT1020 rsp in m_alStorInfo)
                    {
                        if (rsp.s_variety_id.Equals(pi.variety_id))
                        {
                            return rsp;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Clicking a weight box shows the storage for that box's contract, read from the label
        /// text that the buy fund handler set.
        /// </summary>
        private void txtInst1_MouseClick(object sender, MouseEventArgs e)
        {
            getStore(this.lblInst1.Text.Trim());
        }

        private void txtInst2_MouseClick(object sender, MouseEventArgs e)
        {
            getStore(this.lblInst2.Text.Trim());
        }

        private void txtInst3_MouseClick(object sender, MouseEventArgs e)
        {
            getStore(this.lblInst3.Text.Trim());
        }

        private void txtInst4_MouseClick(object sender, MouseEventArgs e)
        {
            getStore(this.lblInst4.Text.Trim());
        }

        private void txtInst5_MouseClick(object sender, MouseEventArgs e)
        {
            getStore(this.lblInst5.Text.Trim());
        }





    }
}
