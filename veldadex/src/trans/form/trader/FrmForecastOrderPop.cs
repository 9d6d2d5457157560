/*
 * Collects a pre-set order in a two-page popup, checks it, and sends it as a request whose class
 * is chosen by the selected trade type. The constructor fills the contract list and resets the
 * inputs. It then queries the account's funds, stock and positions once, keeping the rows in three
 * cached lists that the display, lookup and maximum-quantity code read. Choosing a contract
 * refreshes limits and holdings. Choosing a trade type prefills the price, and each price change
 * recomputes the maximum lots from global fund data and two fee tables. Page two picks timed or
 * price-range sending, and btnOk_Click validates that choice, asks for confirmation in a modal
 * dialog and only then builds and sends the order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using veldadex.broadcast.bcmsg;
using veldadex.control.query;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.control;

using veldadex.dbcache;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// Popup for entering a pre-set order. Page one collects contract, trade type, price and
    /// quantity; page two chooses timed or price-range sending. Only one of the two tab pages is in
    /// the tab control at a time.
    /// </summary>
    public class FrmForecastOrderPop : PopupForm
    {
        /// <summary>
        /// After construction it holds only one of the two pages. Which one is showing is how page
        /// one and page two are told apart.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private ButtonGold btnStorProd;
        private ButtonGold btnCommit;
        private ButtonGold btnSell;
        private ComboBoxChar cmbProdCode;
        private ComboBoxChar cmbExchCode;
        private TextBoxNumber txtPrice;
        private TextBoxNumber txtAmount;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp labelQueryImp11;
        /// <summary>
        /// Its caption is switched by DispCustInfoByProdCode: pledged stock for market "00", usable
        /// position for the others.
        /// </summary>
        private LabelQueryImp lbPosNum;
        private LabelQueryImp labelQueryImp15;
        private LabelQueryImp lbRate;
        private LabelQueryImp labelQueryImp8;
        private LabelQueryImp lbInfact;
        private LabelQueryImp labelQueryImp7;
        /// <summary>
        /// Shows pledged stock in kilograms for market "00", or long and short counts for markets
        /// "01" and "02".
        /// </summary>
        private LabelQueryImp labCanUsePosi;
        private LabelQueryImp lbFundPersent;
        private LabelQueryImp lbSafeRate;
        /// <summary>
        /// Filled only for market "00", or market "01" with variety_type "3". For every other
        /// contract it stays empty after DispCustInfoByProdCode clears it.
        /// </summary>
        private LabelQueryImp labCanUseStor;
        private LabelQueryImp lbSafeFund;
        private LabelQueryImp labCanUseFund;
        private LabelQueryImp labSurplusFund;
        private LabelQueryImp labSurplus;
        private LabelQueryImp labAcctNo;
        private LabelQueryImp labelQueryImp31;
        private LabelQueryImp labelQueryImp33;
        private LabelQueryImp labelQueryImp34;
        private LabelQueryImp labelQueryImp35;
        private LabelQueryImp labCustAbbr;
        private GroupBoxGold groupBoxGold3;
        private CheckBox checkBox3;
        private Button btnCancle;
        private Button btnOk;
        private LabelQueryImp labelQueryImp14;
        /// <summary>
        /// Set to "--" when the contract has no quotation, and to the last price otherwise.
        /// </summary>
        private LabelQueryImp labLastPrice;
        /// <summary>
        /// Shared hint box. The Enter handlers of both combos fill it with a numbered item list,
        /// and their Leave handlers clear it.
        /// </summary>
        private Label label1;
        private Label label2;
        private GroupBoxGold groupBoxGold4;
        private GroupBoxGold groupBoxGold5;

        private Button prePage;
        private Button nextPage;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Holds the raw down limit, or "0.00" without a quotation. btnOk_Click compares range
        /// bounds against it and copies it into an empty lower bound.
        /// </summary>
        private Label lblDownPrice;
        private Label label5;
        private Label label4;
        private Label label6;
        /// <summary>
        /// Holds the raw up limit, or "0.00" without a quotation. It is used the same way for the
        /// upper bound.
        /// </summary>
        private Label lblUpPrice;
        /// <summary>
        /// Hidden in the designer. btnOk_Click writes the computed end of the send window into it
        /// and into dtEnd.
        /// </summary>
        private DateTimePickerGold dateTimePickerEnd;
        private DateTimePickerGold dateTimePickerStart;
        private LabelQryImp labelQryImpEndDay;
        private LabelQryImp labelQryImpStartDay;
        private DateTimePickerGold dtEnd;
        private LabelQryImp labelQryImpEndTime;
        /// <summary>
        /// Only its time part is used. btnOk_Click joins it with the date from dateTimePickerStart.
        /// </summary>
        private DateTimePickerGold dtStart;
        private LabelQryImp labelQryImpStartTime;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        /// <summary>
        /// Empty text here marks a contract with no quotation. btnOk_Click checks for that before
        /// it uses the raw limits.
        /// </summary>
        private LabelQueryImp labUpPrice;
        /// <summary>
        /// lbLeft, lbMax and lbRight are always shown or hidden together, as one hint of the most
        /// lots that can be ordered.
        /// </summary>
        private LabelQryImp lbMax;
        private LabelQueryImp labelQueryImp6;
        private LabelQryImp lbRight;
        private LabelQueryImp labDownPrice;
        private LabelQryImp lbLeft;
        private LabelQueryImp labelQueryImp9;
        private PictureBox pictureBox1;
        private ButtonGold btnHelp;
        private LabelQueryImp labelQueryImp10;
        /// <summary>
        /// The three ratio buttons are visible only for market "02". Each one queries the server
        /// for a quantity.
        /// </summary>
        private RadioButton rb_fiftyPs;
        private RadioButton rb_thirtyPs;
        private RadioButton rb_tenPs;
        /// <summary>
        /// Disabled and hidden in the designer. Its handler only clears the quantity.
        /// </summary>
        private RadioButton rb_null;
        private LabelQueryImp labelQueryImp13;
        /// <summary>
        /// priceStart and priceEnd sit in tableLayoutPanel1, which is enabled only while
        /// price-range sending is checked.
        /// </summary>
        private TextBoxNumber priceEnd;
        private TextBoxNumber priceStart;
        /// <summary>
        /// Hidden in the designer. btnOk_Click reads an empty value as 1.
        /// </summary>
        private TextBoxNumber sendCount;
        private LabelQueryImp labelQueryImp12;

        /// <summary>
        /// Read and reset by the KeyUp handlers. While true, Enter in one field moves focus to the
        /// next. Nothing shown here sets it to false.
        /// </summary>
        private bool FocusOpen = true;

        /// <summary>
        /// Dispose frees it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmForecastOrderPop()
        {
            // Every control used below is created here, so this must run first.
            InitializeComponent();
            // Fills the contract list before ClearForm, so that ClearForm's reset of the selection
            // has items to act on.
            AddProdCodeInfo();
            // The form and both pages take the global background colour. Both pages are set here,
            // because only one of them is in the tab control at a time.
            this.BackColor = Global.GBackColor;
            tabPage1.BackColor = Global.GBackColor;
            tabPage2.BackColor = Global.GBackColor;
            // The submit button and the SMS box stay disabled until nextPage_Click has validated
            // page one.
            this.checkBox3.Enabled = false;
            this.btnOk.Enabled = false;
            // Both send types start unchecked, so the start pickers and the price-range panel
            // start disabled. The two check-box handlers enable one group at a time.
            this.dateTimePickerStart.Enabled = false;
            this.dtStart.Enabled = false;
            this.tableLayoutPanel1.Enabled = false;
                          
            // ClearForm nulls the cached holding lists, so GetCustInfo must come after it to
            // refill them.
            ClearForm();

            // Starts with only page one visible. nextPage_Click and prePage_Click swap the pages
            // by adding one and removing the other.
            this.tabControl1.Controls.Remove(this.tabPage2);
            // May select the first contract. That fires cmbProdCode_SelectedIndexChanged, which
            // reads the holding lists this call has just filled.
            this.GetCustInfo(Global.CUST_ID);
        }

        /// <summary>
        /// Resets inputs and cached holdings. Setting SelectedIndex to -1 fires the combo handlers,
        /// but cmbProdCode_SelectedIndexChanged returns early on -1.
        /// </summary>
        private void ClearForm()
        {
            // Clearing the contract first makes the trade-type reset that follows act on an empty
            // form.
            cmbProdCode.SelectedIndex = -1;
            cmbExchCode.SelectedIndex = -1;
            txtAmount.Text = "";
            txtPrice.Text = "";
            labUpPrice.Text = "";
            labDownPrice.Text = "";
            labLastPrice.Text = "";
            // While these three are null, GetStorInfo, GetForwardPosiInfo and GetDeferPosiInfo
            // return null, and the display shows zero holdings.
            m_alStorInfo = null;
            m_alForwardPosi = null;
            m_alDeferPosi = null;
            // The date picker gets today at midnight and the time picker gets the current time.
            // Only the date of one and the time of the other are used later.
            this.dateTimePickerStart.Value = System.DateTime.Today;
            this.dtStart.Value = System.DateTime.Now;
        }

        /// <summary>
        /// Lists only entries whose second column is "1". The same filter runs again after
        /// btnStorProd_Click clears the combo.
        /// </summary>
        private void AddProdCodeInfo()
        {
            ArrayListMsg alm = new ArrayListMsg();
            string prod_code;
            string M_prod_code;
            // Each entry is a row whose column 0 is the contract code and whose column 1 is
            // compared with "1".
            foreach (ArrayListMsg cmb_alm in Global.GAlmProdCodeStor)
            {
                prod_code = cmb_alm[0].ToString();
                M_prod_code = cmb_alm[1].ToString();
                if ("1".Equals(M_prod_code))
                {
                    // The code is used as both the text and the value. Later code reads
                    // cmbProdCode.Text and SelectedItemValue as the same contract.
                    this.cmbProdCode.AddItem(prod_code, prod_code);
                }
            }
        }

        /// <summary>
        /// Refreshes price limits, stock and position labels for one contract. It shows or hides
        /// the sell button and the target-ratio buttons by market_id.
        /// </summary>
        public void DispCustInfoByProdCode(string v_sProdCode)
        {
            // When no contract record is found, nothing on the form changes, and labels keep the
            // previous contract's values.
            ProdCode pcInfo = DBCache.GetProdCodeInfo(v_sProdCode);
            if (pcInfo != null)
            {
                // Rebuilds the trade-type list for the contract's market, so the codes offered
                // match the branches in CalculateMax.
                TransUtil.SetExchCodeByMarketID(this.cmbExchCode, pcInfo.market_id);
                Hashtable htSubPcInfo = Global.GHtInstQuotation;
                // A contract with no quotation in the global table falls to the else branch. That
                // branch leaves labUpPrice and labDownPrice empty, and btnOk_Click then treats the
                // limits as "0".
                BcMsgInstQuotation instInfo = htSubPcInfo[v_sProdCode] as BcMsgInstQuotation;
                if (instInfo != null)
                {
                    // The display labels keep two decimals. Example: a limit of 245.5 shows as
                    // "245.50".
                    labUpPrice.Text = instInfo.highLimit.ToString("0.00");

                    labDownPrice.Text = instInfo.lowLimit.ToString("0.00");
                    labUpPrice.ForeColor = Color.Red;
                    labDownPrice.ForeColor = Color.Green;
                    // The last price is shown unformatted and is only used as display text here.
                    labLastPrice.Text = instInfo.last.ToString();
                    // lblDownPrice and lblUpPrice keep the unformatted limits. btnOk_Click parses
                    // these, not the two-decimal display labels, to check the price range.
                    lblDownPrice.Text = instInfo.lowLimit.ToString();
                    lblUpPrice.Text = instInfo.highLimit.ToString();

                }

                else
                {
                    labUpPrice.Text = "";
                    labDownPrice.Text = "";
                    labLastPrice.Text = "--";
                    // Without a quotation the raw limits become "0.00". With that upper limit,
                    // btnOk_Click refuses any positive upper bound.
                    lblDownPrice.Text = "0.00";
                    lblUpPrice.Text = "0.00";
                }

                labCanUsePosi.Text = "";
                // Cleared before the market branches, so a market that matches none of them shows
                // no stock or position.
                labCanUseStor.Text = "";
                // Looked up once and shared by the stock block and the pledged-stock block below.
                RspT1020 rspStorInfo = GetStorInfo(v_sProdCode);
                // 非积存金
                if ("00".Equals(pcInfo.market_id) || ("01" == pcInfo.market_id && "3" == pcInfo.variety_type))
                {
                    // An empty amount is shown as "0 千克" instead of being parsed.
                    if (rspStorInfo != null && rspStorInfo.s_can_use_amt.Trim() != string.Empty)
                    {
                        // Amounts come in units of 1/1000 kg and are shown in kilograms. Example:
                        // "5000" becomes "5 千克".
                        double tempLabCanUseStor = (double.Parse(rspStorInfo.s_can_use_amt)) / 1000;
                        // Example: "2500" is divided to 2.5 and shown as "2.5 千克".
                        labCanUseStor.Text = tempLabCanUseStor.ToString() + " 千克";
                    }
                    else
                    {
                        labCanUseStor.Text = "0 千克";
                    }
                    //非积存金市场不显示目标仓位比例
                    labelQueryImp13.Visible = false;
                    rb_tenPs.Visible = false;
                    rb_thirtyPs.Visible = false;
                    rb_fiftyPs.Visible = false;

                }
                //积存金
                if ("00".Equals(pcInfo.market_id))
                {
                    // Market "00" relabels the position line as pledged stock and fills it from
                    // s_impawn_in. Like the stock amount, it is divided by 1000.
                    lbPosNum.Text = "质权库存";
                    if (rspStorInfo != null && rspStorInfo.s_impawn_in.Trim() != string.Empty)
                    {
                        double s_impawn_in = (double.Parse(rspStorInfo.s_impawn_in)) / 1000;
                        labCanUsePosi.Text = s_impawn_in.ToString() + " 千克";
                        // The sell button is shown only when pledged stock is not zero. Example:
                        // "0" hides it, and "1000" shows it with "1 千克".
                        if (s_impawn_in != 0)
                        {
                            btnSell.Enabled = true;
                            btnSell.Visible = true;
                        }
                        else
                        {
                            btnSell.Enabled = false;
                            btnSell.Visible = false;
                        }

                    }
                    else
                    {
                        labCanUsePosi.Text = "0 千克";
                        btnSell.Enabled = false;
                        btnSell.Visible = false;
                    }

                }
                else
                {
                    // Every other market hides the sell button. The position text set here is
                    // overwritten below for markets "01" and "02".
                    lbPosNum.Text = "可用仓位";
                    labCanUsePosi.Text = "";
                    btnSell.Enabled = false;
                    btnSell.Visible = false;
                }
                //远期
                if ("01".Equals(pcInfo.market_id))
                {
                    // Start at "0", so a missing row or empty field shows zero and not a blank.
                    string free_t5_can_use_long = "0";
                    string free_t5_can_use_short = "0";
                    RspT1020 rspF = GetForwardPosiInfo(v_sProdCode);
                    if (rspF != null)
                    {
                        // Values are copied as text with no unit conversion. These are counts, not
                        // weights.
                        if (rspF.t5_can_use_long.Trim() != string.Empty) free_t5_can_use_long = rspF.t5_can_use_long.ToString();
                        if (rspF.t5_can_use_short.Trim() != string.Empty) free_t5_can_use_short = rspF.t5_can_use_short.ToString();

                    }
                    // Example: long "3" and short "0" give "多:3   空:0".
                    labCanUsePosi.Text = "多:" + free_t5_can_use_long + "   空:" + free_t5_can_use_short;
                    //远期市场不显示目标仓位比例
                    labelQueryImp13.Visible = false;
                    rb_tenPs.Visible = false;
                    rb_thirtyPs.Visible = false;
                    rb_fiftyPs.Visible = false;

                }
                // 延期
                if ("02".Equals(pcInfo.market_id))
                {
                    string free_td_can_use_long = "0";
                    string free_td_can_use_short = "0";

                    // The deferred lookup matches td_prod_code, just as the forward lookup matches
                    // t5_prod_code.
                    RspT1020 rspDefer = GetDeferPosiInfo(v_sProdCode);
                    if (rspDefer != null)
                    {
                        if (rspDefer.td_can_use_long.Trim() != string.Empty) free_td_can_use_long = rspDefer.td_can_use_long.ToString();
                        if (rspDefer.td_can_use_short.Trim() != string.Empty) free_td_can_use_short = rspDefer.td_can_use_short.ToString();

                    }

                    labCanUsePosi.Text = "多:" + free_td_can_use_long + "   空:" + free_td_can_use_short;
                    //延期市场显示目标仓位比例
                    labelQueryImp13.Visible = true;
                    rb_tenPs.Visible = true;
                    rb_thirtyPs.Visible = true;
                    rb_fiftyPs.Visible = true;

                }
            }
        }

        /// <summary>
        /// 获得远期持有仓位信息
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <returns></returns>
        private RspT1020 GetForwardPosiInfo(string v_sProdCode)
        {
            // Linear scan over the cached forward rows. The first row whose code matches is
            // returned.
            if ((null != v_sProdCode) && (null != m_alForwardPosi))
            {
                foreach (RspT1020 rsp1020 in m_alForwardPosi)
                {
                    if (rsp1020.t5_prod_code.Equals(v_sProdCode))
                    {
                        return rsp1020;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The maximum quantity needs fund data, a contract, a trade type and a price. If any of
        /// these is missing, the three hint labels are hidden instead of showing a stale number.
        /// </summary>
        private void ShowMax()
        {

            // Global.GRSP1020 holds the fund figures that CalculateMax reads. If it is null, every
            // fund-based branch there would fail.
            if (Global.GRSP1020 != null && cmbProdCode.SelectedIndex > -1 && cmbExchCode.SelectedIndex > -1 && txtPrice.Text.Trim() != string.Empty)
            {
                // If CalculateMax fails, its catch blanks the three labels' text. They are still
                // made visible here, so they show empty.
                CalculateMax();
                lbLeft.Visible = true;
                lbMax.Visible = true;
                lbRight.Visible = true;
            }
            else
            {
                lbLeft.Visible = false;
                lbMax.Visible = false;
                lbRight.Visible = false;
            }
        }

        /// <summary>
        /// 获得库存信息
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <returns></returns>
        private RspT1020 GetStorInfo(string v_sProdCode)
        {
            // Needs both a code and the cached list. Without them it returns null, and callers
            // then show or use zero stock.
            if ((null != v_sProdCode) && (null != m_alStorInfo))
            {
                ProdCode pcInfo = DBCache.GetProdCodeInfo(v_sProdCode);
                if (pcInfo != null)
                {
                    foreach (RspT1020 rsp1020 in m_alStorInfo)
                    {
                        // Stock rows are matched by variety, not by contract code. Contracts that
                        // share a variety_id get the same row.
                        if (rsp1020.s_variety_id.Equals(pcInfo.variety_id))
                        {
                            return rsp1020;
                        }
                    }
                }

            }
            return null;
        }

        #region 获取客户资信息
        /// <summary>
        /// 资信信息查询
        /// <returns></returns>
        public bool GetCustInfo(string acct_no)
        {
            // Each call makes a fresh request and response. m_rspT1020 is replaced here and is
            // later read by btnOk_Click for the bank account.
            m_reqT1020 = new ReqT1020();
            m_rspT1020 = new RspT1020();
            m_reqT1020.oper_flag = 1;
            m_reqT1020.acct_no = acct_no;
            // Each flag asks for one section of the reply: customer, fund, storage, forward,
            // deferred and surplus data.
            m_reqT1020.qry_cust_info = "1";
            m_reqT1020.qry_fund = "1";
            m_reqT1020.qry_storage = "1";
            m_reqT1020.qry_forward = "1";
            m_reqT1020.qry_defer = "1";
            m_reqT1020.qry_surplus = "1";
            #region 给资信信息赋值
            // The response object passed in is filled by this call and is read right after it.
            MsgUtil.TransForNormal(m_reqT1020, m_rspT1020); //调用集中柜台资信接口
            if (MsgUtil.CheckRspCode(m_rspT1020))
            {
                //输出
                m_alStorInfo = m_rspT1020.hlm_stor_info.ToArrayList(m_rspT1020.GetType());
                m_alForwardPosi = m_rspT1020.htm_t5_info.ToArrayList(m_rspT1020.GetType());
                m_alDeferPosi = m_rspT1020.htm_td_info.ToArrayList(m_rspT1020.GetType());

                // Selecting the first item only when nothing is selected avoids resetting a choice
                // the user has already made.
                if (cmbProdCode.Items.Count > 0 && cmbProdCode.SelectedIndex < 0)
                {
                    // Setting the index fires cmbProdCode_SelectedIndexChanged, which displays the
                    // first contract's data.
                    cmbProdCode.SelectedIndex = 0;
                }
                return true;
            }
            else
            {
                // On failure the cached lists keep their old values. After ClearForm in the
                // constructor, they stay null.
                return false;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Looks up a fee row in ALM_M_FARE by contract (column 0) and exchange code (column 2).
        /// Returns null when there is no match, and CalculateFare treats null as zero.
        /// </summary>
        private FareInfo GetMFareValue(string prod_code, string exch_code)
        {
            // The FareInfo built here is returned only when a row matches. Otherwise the result is
            // null.
            FareInfo fi = new FareInfo();
            if (Global.ALM_M_FARE != null)
            {
                if (Global.ALM_M_FARE.Count > 0)
                {
                    // The first row matching both columns wins. Columns 4, 5 and 6 supply the mode
                    // id, mode name and fee value.
                    for (int i = 0; i < Global.ALM_M_FARE.Count; i++)
                    {
                        ArrayListMsg tempalm = (ArrayListMsg)Global.ALM_M_FARE[i];
                        if (Convert.ToString(tempalm[0]) == prod_code && Convert.ToString(tempalm[2]) == exch_code)
                        {

                            fi.fare_mode_id = Convert.ToString(tempalm[4]);
                            fi.fare_mode_name = Convert.ToString(tempalm[5]);
                            fi.fare_value = Convert.ToString(tempalm[6]);
                            return fi;
                        }

                    }
                }
            }
            return null;
        }


        #region 根据目标仓位比例获取下单下限数量

        /// <summary>
        /// Asks the server for a quantity that reaches the given target position ratio, and writes
        /// it into txtAmount. Does nothing if check_Input fails.
        /// </summary>
        private void trans_Qry_Amount(string s_target_ps)
        {
            if (check_Input() == true)
            {
                // Request and response are built for each query, so no state is kept between ratio
                // clicks.
                veldadex.trans.msg.req.ReqT4078 reqT4078 = new veldadex.trans.msg.req.ReqT4078();
                veldadex.trans.msg.rsp.RspT4078 rspT4078 = new veldadex.trans.msg.rsp.RspT4078();
                reqT4078.acct_no = Global.ACCT_NO;
                reqT4078.prod_code = cmbProdCode.SelectedItemValue;
                reqT4078.exch_code = cmbExchCode.SelectedItemValue;
                // The entered price is sent in the order_acount field of the request.
                reqT4078.order_acount = txtPrice.Text;
                // The ratio travels as text. Example: the 30% button passes "0.3".
                reqT4078.position_rate = s_target_ps;
                MsgUtil.TransForNormal(reqT4078, rspT4078);
                if (MsgUtil.CheckRspCode(rspT4078))
                {

                    // Keeps only the integer part, taken before the last '.'. Example: "12.00"
                    // gives 12. "0.50" or an empty reply gives 1.
                    if (rspT4078.entrust_volume.Equals(string.Empty) || int.Parse(rspT4078.entrust_volume.Substring(0, rspT4078.entrust_volume.LastIndexOf('.'))) <= 0)
                    {
                        this.txtAmount.Text = "1";//计算结果为0或者为小数时，下单数量为1
                    }
                    else
                    {
                        // Example: "12.00" becomes "12". Parsing and printing drops any leading
                        // zeros.
                        this.txtAmount.Text = Convert.ToString(int.Parse(rspT4078.entrust_volume.Substring(0, rspT4078.entrust_volume.LastIndexOf('.'))));
                    }
                }
            }
        }

        /// <summary>
        /// Shows a message and moves focus on the first failing field. A disabled price box may be
        /// empty. More than two decimals is refused, so "12.345" fails and "12.34" passes.
        /// </summary>
        private bool check_Input()
        {
            // The checks run in form order, so focus lands on the first field that is missing.
            if (this.cmbProdCode.SelectedIndex == -1)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请选择合约代码！");
                this.cmbProdCode.Focus();
                return false;
            }
            if (this.cmbExchCode.SelectedIndex == -1)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请选择交易方向！");
                this.cmbExchCode.Focus();
                return false;
            }
            // The length check applies only while the price box is enabled. A trade type that
            // disables it passes with empty text.
            if (this.txtPrice.Text.Length <= 0 && this.txtPrice.Enabled)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入委托价格！");
                this.txtPrice.Focus();
                return false;
            }
            if (this.txtPrice.Text.Contains("."))
            {
                // Only the text after the first '.' is checked. Example: "12.3" gives "3" and
                // passes.
                string[] dot_array = this.txtPrice.Text.Split('.');
                if (dot_array[1].Length > 2)
                {
                    veldadex.comm.CommUtil.ShowInfoMsg("委托价格小数点后长度不得超过两位！");
                    this.txtPrice.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 计算最多能交易数量
        /// <summary>
        /// Fills lbMax with the most lots tradable under the current inputs. Any parse error shows
        /// the exception and blanks the hint labels.
        /// </summary>
        private void CalculateMax()
        {
            try
            {
                // The contract code is both the fee-table key and the key for the contract record.
                string prodcode = cmbProdCode.SelectedItemValue.Trim();
                ProdCode pinfo = DBCache.GetProdCodeInfo(prodcode);
                string f_exch_code = cmbExchCode.SelectedItemValue.Trim();
                // A measure_unit that is not a number throws here into the catch, which blanks the
                // hint.
                double f_unite = double.Parse(pinfo.measure_unit);
                double f_price = double.Parse(txtPrice.Text.Trim());
                // Stock is read for every market, but only exchange code "4012" uses it.
                RspT1020 rspS = GetStorInfo(prodcode);
                double f_costfund = 0.0;
                if (rspS != null && rspS.s_can_use_amt.Trim() != string.Empty)
                {
                    // The raw stock amount is kept undivided here. "4012" divides it by
                    // measure_unit below.
                    f_costfund = double.Parse(rspS.s_can_use_amt);
                }
                double can_use_fund;
                // A positive surplus is not added to the usable balance here. A negative one is
                // added, which reduces it.
                if (double.Parse(Global.GRSP1020.r_surplus) > 0)
                {

                    can_use_fund = double.Parse(Global.GRSP1020.f_can_use_bal);
                }
                else
                {
                    can_use_fund = double.Parse(Global.GRSP1020.r_surplus) + double.Parse(Global.GRSP1020.f_can_use_bal);

                }
                // Example: balance 10000, surplus -500, over-max 200 gives 10000 - 500 - 200 =
                // 9300.
                can_use_fund = can_use_fund - Global.GRSP1020.dFundOverMaxAmount;
                double cost_amount = 0.0;
                // Lot value is measure_unit times price. Example: unit 1000 and price 2.5 give
                // 2500 per lot.
                double c1 = f_unite * f_price;
                // For these two codes the per-lot value is divided by 1000. Example: unit 15 and
                // price 4000 give 60 instead of 60000.
                if (prodcode == "Ag99.9" || prodcode == "Ag(T+D)")
                {
                    c1 = (f_unite * f_price) / 1000.0;
                }

                int max_volume;
                if (pinfo.market_id == "00")
                {

                    // Starts at 0, so an exchange code other than "4011" or "4012" shows 0 lots.
                    max_volume = 0;
                    // Exchange code "4011" divides usable funds by lot value plus both fee tables.
                    // "Pt99.95" adds a second pair of fees. Example: 9300 / 2500 gives 3 lots,
                    // since the cast truncates.
                    if (f_exch_code == "4011")
                    {
                        // The "4011" cost takes both fee tables under fee code "101". Each missing
                        // fee row adds 0.
                        FareInfo f1_s = GetMFareValue(prodcode, "101");
                        double c1_fee = CalculateFare(prodcode, f_unite, f_price, f1_s);
                        FareInfo f2_s = GetBFareValue(prodcode, "101");
                        double c2_fee = CalculateFare(prodcode, f_unite, f_price, f2_s);

                        if (prodcode == "Pt99.95")
                        {
                            FareInfo f1_p = GetMFareValue(prodcode, "106");
                            double c3_fee = CalculateFare(prodcode, f_unite, f_price, f1_p);
                            FareInfo f2_p = GetBFareValue(prodcode, "106");
                            double c4_fee = CalculateFare(prodcode, f_unite, f_price, f2_p);
                            cost_amount = c1 + c1_fee + c2_fee + c3_fee + c4_fee;
                        }
                        else
                            cost_amount = c1 + c1_fee + c2_fee;

                        max_volume = (int)(can_use_fund / cost_amount);
                    }
                    // Exchange code "4012" limits by stock instead of funds: stock amount divided
                    // by measure_unit.
                    if (f_exch_code == "4012")
                    {
                        // Example: stock 5000 and unit 1000 give 5 lots. A stock of 4999 gives 4,
                        // because the cast truncates.
                        max_volume = (int)(f_costfund / f_unite);
                    }
                    // A negative result, for example from negative usable funds, is shown as 0.
                    if (max_volume >= 0)
                        this.lbMax.Text = max_volume.ToString();
                    else
                        this.lbMax.Text = "0";
                }
                else if (pinfo.market_id == "01")
                {
                    max_volume = 0;
                    // For these codes the cost per lot is only the sum of the three fees. The lot
                    // value c1 is not included.
                    if (f_exch_code == "4021" || f_exch_code == "4022")
                    {
                        // Fee code "103" is read from both fee tables. The third fee comes only
                        // from ALM_B_FARE, with "105" for "4021" and "125" for "4022".
                        FareInfo f1 = GetMFareValue(prodcode, "103");
                        double c1_fee = CalculateFare(prodcode, f_unite, f_price, f1);
                        FareInfo f2 = GetBFareValue(prodcode, "103");
                        double c2_fee = CalculateFare(prodcode, f_unite, f_price, f2);
                        FareInfo f3 = GetBFareValue(prodcode, f_exch_code == "4021" ? "105" : "125");
                        double c3_fee = CalculateFare(prodcode, f_unite, f_price, f3);

                        cost_amount = c1_fee + c2_fee + c3_fee;

                        // Example: fees of 100, 50 and 30 give 180 per lot, and 9300 / 180 =
                        // 51.67, cast to 51.
                        max_volume = (int)(can_use_fund / cost_amount);
                    }
                    if (max_volume >= 0)
                        this.lbMax.Text = max_volume.ToString();
                    else
                        this.lbMax.Text = "0";
                }
                else if (pinfo.market_id == "02")
                {
                    // The deferred market starts from balance times SAFE_RATE. Example: 10000 ×
                    // 0.8 = 8000, then a negative surplus of -500 gives 7500.
                    double SSAFE = double.Parse(Global.GRSP1020.f_can_use_bal) * Convert.ToDouble(Global.SAFE_RATE);
                    if (double.Parse(Global.GRSP1020.r_surplus) > 0)
                    {
                        // A positive surplus is left out here. For "4041" and "4042" it can still
                        // be added below.
                        can_use_fund = SSAFE;
                    }
                    else
                    {
                        can_use_fund = double.Parse(Global.GRSP1020.r_surplus) + SSAFE;
                    }

                    max_volume = 0;
                    // Unlike market "01", the third and fourth fees come from both tables, under
                    // "105" for "4041" and "125" for "4042".
                    if (f_exch_code == "4041" || f_exch_code == "4042")
                    {
                        FareInfo f1 = GetMFareValue(prodcode, "103");
                        double c1_fee = CalculateFare(prodcode, f_unite, f_price, f1);
                        FareInfo f2 = GetBFareValue(prodcode, "103");
                        double c2_fee = CalculateFare(prodcode, f_unite, f_price, f2);
                        FareInfo f3 = GetMFareValue(prodcode, f_exch_code == "4041" ? "105" : "125");
                        double c3_fee = CalculateFare(prodcode, f_unite, f_price, f3);
                        FareInfo f4 = GetBFareValue(prodcode, f_exch_code == "4041" ? "105" : "125");
                        double c4_fee = CalculateFare(prodcode, f_unite, f_price, f4);

                        cost_amount = c1_fee + c2_fee + c3_fee + c4_fee;
                        double t_can_use_fund = can_use_fund;
                        // A positive surplus counts only when SURPLUS_OPEN_POWER is "1". It is
                        // added on top of the safe funds for these two codes.
                        if (Global.SURPLUS_OPEN_POWER == "1")
                        {
                            if (double.Parse(Global.GRSP1020.r_surplus) > 0)
                            {
                                t_can_use_fund = t_can_use_fund + double.Parse(Global.GRSP1020.r_surplus);
                            }
                        }
                        // Example: safe funds 8000 plus surplus 400 gives 8400. With 210 in fees
                        // per lot, that is 40 lots.
                        max_volume = (int)(t_can_use_fund / cost_amount);

                    }
                    else if (f_exch_code == "4043" || f_exch_code == "4044")
                    {
                        // The other two codes are limited by the held position, not by funds:
                        // "4043" by the long count and "4044" by the short count.
                        RspT1020 rspD = GetDeferPosiInfo(prodcode);
                        if (rspD != null)
                        {
                            if (f_exch_code == "4043")
                            {
                                if (rspD.td_can_use_long.Trim() != string.Empty)
                                {
                                    // Convert.ToInt32 takes whole-number text such as "3". Text
                                    // like "3.0" throws into the catch.
                                    max_volume = Convert.ToInt32(rspD.td_can_use_long);
                                }
                                else
                                {
                                    max_volume = 0;
                                }
                            }
                            else if (f_exch_code == "4044")
                            {
                                if (rspD.td_can_use_short.Trim() != string.Empty)
                                {
                                    max_volume = Convert.ToInt32(rspD.td_can_use_short);
                                }
                                else
                                {
                                    max_volume = 0;
                                }
                            }
                        }

                        else
                        {
                            // No deferred row for the contract means no position to use, so 0
                            // lots.
                            max_volume = 0;
                        }
                    }
                    if (max_volume >= 0)
                        this.lbMax.Text = max_volume.ToString();
                    else
                        this.lbMax.Text = "0";
                }
            }
            catch (Exception ee)
            {
                // The full exception text goes to a message box, and the three hint labels are
                // blanked.
                MessageBox.Show(ee.ToString());
                lbLeft.Text = "";
                lbMax.Text = "";
                lbRight.Text = "";
            }
        }

        /// <summary>
        /// 获得延期持有仓位信息
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <returns></returns>
        private RspT1020 GetDeferPosiInfo(string v_sProdCode)
        {
            // Linear scan over the cached deferred rows. The first row with a matching
            // td_prod_code wins.
            if ((null != v_sProdCode) && (null != m_alDeferPosi))
            {
                foreach (RspT1020 rsp1020 in m_alDeferPosi)
                {
                    if (rsp1020.td_prod_code.Equals(v_sProdCode))
                    {
                        return rsp1020;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetMFareValue, but reads the ALM_B_FARE table.
        /// </summary>
        private FareInfo GetBFareValue(string prod_code, string exch_code)
        {
            // Only the table differs from GetMFareValue. The columns and the first-match rule are
            // the same.
            FareInfo fi = new FareInfo();
            if (Global.ALM_B_FARE != null)
            {
                if (Global.ALM_B_FARE.Count > 0)
                {
                    for (int i = 0; i < Global.ALM_B_FARE.Count; i++)
                    {
                        ArrayListMsg tempalm = (ArrayListMsg)Global.ALM_B_FARE[i];
                        if (Convert.ToString(tempalm[0]) == prod_code && Convert.ToString(tempalm[2]) == exch_code)
                        {

                            fi.fare_mode_id = Convert.ToString(tempalm[4]);
                            fi.fare_mode_name = Convert.ToString(tempalm[5]);
                            fi.fare_value = Convert.ToString(tempalm[6]);
                            return fi;
                        }

                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Mode "1" is rate × price × unit, for example 0.0005 × 400 × 1000 = 200. Mode "2" is rate
        /// × unit. Mode "3" is a fixed amount. Missing, empty, unknown or unparsable input returns
        /// 0 and never throws.
        /// </summary>
        private double CalculateFare(string prod_code, double unite, double price, FareInfo fi)
        {
            try
            {

                // A missing fee row costs nothing, so the maximum is computed from the fees that
                // were found.
                if (fi == null) return 0;
                if (fi.fare_value.Trim() == string.Empty) return 0;
                // A fee value that is not a number throws here, and the catch returns 0.
                double fvalue = double.Parse(fi.fare_value);
                if (fi.fare_mode_id.Trim() == "1")
                {
                    if (prod_code == "Ag99.9" || prod_code == "Ag(T+D)")
                    {
                        // Same divide by 1000 as the lot value in CalculateMax, so fees match the
                        // scaled price.
                        return fvalue * price * unite / 1000;
                    }
                    return fvalue * price * unite;
                }
                if (fi.fare_mode_id.Trim() == "2")
                {
                    // Example: rate 2 and unit 1000 give 2000. The price is not used.
                    return fvalue * unite;
                }
                if (fi.fare_mode_id.Trim() == "3")
                {
                    // Example: a fee value of 15 costs 15 per lot, whatever the price or unit.
                    return fvalue;
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// Returns to page one and clears the send type and price range. The submit controls are
        /// disabled again, so nothing can be sent from page one.
        /// </summary>
        private void prePage_Click(object sender, EventArgs e)
        {
            // The target page is added and selected before the other page is removed, so the tab
            // control always has a page.
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.SelectedTab = this.tabPage1;
            this.tabControl1.Controls.Remove(this.tabPage2);
            this.checkBox1.Checked = false;
            this.checkBox2.Checked = false;
            // Clearing the range means a return to page two starts with no bounds.
            this.priceStart.Text = "";
            this.priceEnd.Text = "";
            this.btnOk.Enabled = false;
            this.checkBox3.Enabled = false;
        }

        /// <summary>
        /// Requires contract, trade type, price (when enabled) and quantity before page two can be
        /// shown. Only then are the submit controls enabled.
        /// </summary>
        private void nextPage_Click(object sender, EventArgs e)
        {
            // Checks the combo Text, while check_Input checks SelectedIndex. Both read empty text
            // as no selection.
            if (this.cmbProdCode.Text == "")
            {
                CommUtil.ShowInfoMsg("请选择产品代码！");
                this.cmbProdCode.Focus();
                return;
            }
            if (this.cmbExchCode.Text == "")
            {
                CommUtil.ShowInfoMsg("请选择交易类型！");
                this.cmbExchCode.Focus();
                return;
            }
            if (this.txtPrice.Text == "" && this.txtPrice.Enabled)
            {
                CommUtil.ShowInfoMsg("请输入委托价格！");
                this.txtPrice.Focus();
                return;
            }
            if (this.txtAmount.Text == "")
            {
                CommUtil.ShowInfoMsg("请输入委托数量！");
                this.txtAmount.Focus();
                return;
            }
            // The same add, select and remove order as prePage_Click, in the other direction.
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.SelectedTab = this.tabPage2;
            this.tabControl1.Controls.Remove(this.tabPage1);
            // Only a passed check reaches here, so btnOk cannot be used before page one is
            // complete.
            this.btnOk.Enabled = true;
            this.checkBox3.Enabled = true;
        }
        /// <summary>
        /// Filled by btnOk_Click. Its concrete type is picked at run time from the trade type.
        /// </summary>
        ReqP4001 m_reqP4001 = null;
        RspP4001 m_rspP4001 = null;

        /// <summary>
        /// Set by GetCustInfo. btnOk_Click reads c_account_no from the response.
        /// </summary>
        ReqT1020 m_reqT1020 = null;
        RspT1020 m_rspT1020 = null;
        /// <summary>
        /// 库存信息
        /// </summary>
        private ArrayList m_alStorInfo = null;

        /// <summary>
        /// 持有远期仓位信息
        /// </summary>
        private ArrayList m_alForwardPosi = null;

        /// <summary>
        /// 持有延期仓位信息
        /// </summary>
        private ArrayList m_alDeferPosi = null;

        /// <summary>
        /// Checks the send settings and shows a confirmation dialog. On confirm, builds the order
        /// request by reflection and sends it. Every exception is caught and shown as a message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // These stay empty unless timed sending is chosen. They are passed to the tips
                // dialog and the request.
                string auto_send_time_s = "";
                string auto_send_time_e = "";
                string SMS = "";

                // The two send-type boxes uncheck each other, so at this point at most one is
                // checked.
                if (!checkBox1.Checked && !checkBox2.Checked)
                {
                    CommUtil.ShowInfoMsg("请点击下一步，选择发送类型！");
                    return;
                }
                if (this.cmbProdCode.SelectedIndex == -1 && this.cmbProdCode.Enabled)
                {
                    CommUtil.ShowInfoMsg("请选择合约代码！");
                    return;
                }

                if (this.cmbExchCode.SelectedIndex == -1 && this.cmbExchCode.Enabled)
                {
                    CommUtil.ShowInfoMsg("请选择交易类型！");
                    return;
                }

                if (this.txtPrice.Text.Length <= 0 && this.txtPrice.Enabled)
                {
                    CommUtil.ShowInfoMsg("请输入委托价格！");
                    return;
                }
                if (this.txtAmount.Text.Length <= 0 && this.txtAmount.Enabled)
                {
                    CommUtil.ShowInfoMsg("请输入委托数量！");
                    return;
                }
                #region 格式化价格区间
                string tempdownprice;//跌停板
                string tempupprice;//涨停板
                string tempLast;//最新价
                // The range checks run only for price-range sending. Timed sending skips straight
                // to the time block.
                if (checkBox2.Checked)
                {
                    // The raw limit is used only when the display label is not empty, meaning a
                    // quotation was found. Otherwise "0" is used.
                    tempdownprice = this.labDownPrice.Text.Length > 0 ? this.lblDownPrice.Text : "0";
                    tempupprice = this.labUpPrice.Text.Length > 0 ? this.lblUpPrice.Text : "0";
                    tempLast = this.labLastPrice.Text.Length > 0 ? this.labLastPrice.Text : "0";
                    if (this.priceStart.Text.Trim() == "" && this.priceEnd.Text.Trim() == "")
                    {
                        CommUtil.ShowInfoMsg("价格区间下限和上限至少输入一个！");
                        return;
                    }
                    // With both bounds given, the lower bound must be at least the down limit, the
                    // upper bound at most the up limit, and lower ≤ upper.
                    if (this.priceStart.Text.Trim() != "" && this.priceEnd.Text.Trim() != "")
                    {
                        // Bounds and limits are parsed with double.Parse. Text that is not a
                        // number throws into the outer catch.
                        if (double.Parse(this.priceStart.Text) < double.Parse(this.lblDownPrice.Text))
                        {
                            CommUtil.ShowInfoMsg("价格下限不能小于跌停价！");
                            this.priceStart.Focus();
                            return;
                        }

                        // Example: with an up limit of 600 and an upper bound of 650, the order is
                        // refused here.
                        if (double.Parse(this.priceEnd.Text) > double.Parse(this.lblUpPrice.Text))
                        {
                            CommUtil.ShowInfoMsg("价格上限不能大于涨停价！");
                            this.priceEnd.Focus();
                            return;
                        }
                        // Example: a lower bound of 500 and an upper bound of 450 fails here, and
                        // focus goes to the upper bound.
                        if (double.Parse(this.priceStart.Text) > double.Parse(this.priceEnd.Text))
                        {
                            CommUtil.ShowInfoMsg("价格下限不能大于价格上限！");
                            this.priceEnd.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (this.priceStart.Text.Trim() != "")
                        {
                            if (double.Parse(this.priceStart.Text.Trim()) < double.Parse(this.lblDownPrice.Text.Trim()))
                            {
                                CommUtil.ShowInfoMsg("价格下限不能小于跌停价！");
                                this.priceStart.Focus();
                                return;
                            }
                            // A lone lower bound must fall inside both limits. Example: limits 300
                            // and 600 with a lower bound of 650 fails here.
                            if (double.Parse(this.priceStart.Text.Trim()) > double.Parse(this.lblUpPrice.Text.Trim()))
                            {
                                CommUtil.ShowInfoMsg("价格下限不能大于涨停价！");
                                this.priceStart.Focus();
                                return;
                            }
                            // With only a lower bound, the upper bound is filled with the up
                            // limit, so the request always carries both ends.
                            this.priceEnd.Text = this.lblUpPrice.Text;
                        }
                        else
                        {
                            if (double.Parse(this.priceEnd.Text.Trim()) < double.Parse(this.lblDownPrice.Text.Trim()))
                            {
                                CommUtil.ShowInfoMsg("价格上限不能小于跌停价！");
                                this.priceEnd.Focus();
                                return;
                            }
                            if (double.Parse(this.priceEnd.Text.Trim()) > double.Parse(this.lblUpPrice.Text.Trim()))
                            {
                                CommUtil.ShowInfoMsg("价格上限不能大于涨停价！");
                                this.priceEnd.Focus();
                                return;
                            }
                            // With only an upper bound, the lower bound is filled with the down
                            // limit.
                            this.priceStart.Text = this.lblDownPrice.Text;
                        }
                    }
                }
                #endregion

                #region 格式化委托区间
                if (checkBox1.Checked)
                {
                    // The time text is formatted once for the confirmation message. The request
                    // below formats it again.
                    string temp_start_time = this.dtStart.Value.ToString("HH:mm:ss");
                    ReqT4062 reqT4062 = new ReqT4062();
                    RspT4062 rspT4062 = new RspT4062();
                    // Only the time of day is sent for the trading-hours check. The date is not
                    // part of this request.
                    reqT4062.start_time = this.dtStart.Value.ToString("HH:mm:ss");
                    // The server decides whether the start time is inside trading hours. A reply
                    // of "0" stops here. A failed response code does not stop the flow.
                    MsgUtil.TransForNormal(reqT4062, rspT4062);
                    if (MsgUtil.CheckRspCode(rspT4062))
                    {
                        // Any reply other than "0", including "1" or an empty value, lets the
                        // order go on.
                        if (rspT4062.time_in_tradertime == "0")
                        {
                            CommUtil.ShowInfoMsg("请输入在交易时间范围内的有效时间！");
                            return;
                        }
                        else if (rspT4062.time_in_tradertime == "1")
                        {
                            //不做操作
                        }
                    }
                    // The date part comes from dateTimePickerStart and the time part from dtStart.
                    // Example: date 2 and time 10:00:00 are joined as "<date 2> 10:00:00" in the
                    // same pattern.
                    auto_send_time_s = this.dateTimePickerStart.Value.ToString("yyyy-MM-dd") + " " + this.dtStart.Value.ToString("HH:mm:ss");
                    // The same moment is formatted with Chinese date markers for the confirmation
                    // text.
                    SMS = this.dateTimePickerStart.Value.ToString("yyyy年MM月dd日") + " " + temp_start_time;
                    // Parsing back with the invariant culture gives a DateTime, so the window end
                    // can be added in seconds.
                    DateTime temp = DateTime.ParseExact(auto_send_time_s, "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                    // The send window length in seconds comes from the cached system parameter,
                    // falls back to the database value, and then to "9".
                    if (!(Global.BEFOR_ORDER_TIME_INTERVAL.Length > 0)) Global.BEFOR_ORDER_TIME_INTERVAL = DBCache.GetSysParaValue("BEFOR_ORDER_TIME_INTERVAL");
                    // If both the cache and the database are empty, the default of "9" seconds is
                    // stored in the global and reused by later calls.
                    if (!(Global.BEFOR_ORDER_TIME_INTERVAL.Length > 0)) Global.BEFOR_ORDER_TIME_INTERVAL = "9";
                    // Example: a start of 10:00:00 with the default 9 gives an end of 10:00:09.
                    // The end pickers are updated to match.
                    DateTime END_TIME = temp.AddSeconds(int.Parse(Global.BEFOR_ORDER_TIME_INTERVAL));
                    // The end is sent in the same "yyyy-MM-dd HH:mm:ss" pattern as the start.
                    auto_send_time_e = END_TIME.ToString("yyyy-MM-dd HH:mm:ss");
                    this.dateTimePickerEnd.Value = END_TIME;
                    this.dtEnd.Value = END_TIME;
                }
                string remind_str = "";
                if (checkBox2.Checked)
                {
                    // Both bounds are set by this point, either typed in or filled with the limits
                    // above.
                    remind_str = "市场最新价格进入[" + Convert.ToDouble(priceStart.Text.ToString().Trim()).ToString("0.00") + "," + Convert.ToDouble(priceEnd.Text.ToString().Trim()).ToString("0.00") + "]区间时";
                }
                #endregion

                // The dialog receives the range flag, then the timed flag, the displayed inputs,
                // the formatted time and the range text.
                FrmForecastOrderTips frmForecastOrderTips = new FrmForecastOrderTips();
                frmForecastOrderTips.freshFrm(checkBox2.Checked, checkBox1.Checked, cmbProdCode.Text, cmbExchCode.Text,
                                 txtPrice.Text, txtAmount.Text, SMS, remind_str);
                frmForecastOrderTips.ShowDialog();
                // flag is read after the modal dialog closes. The order is sent only when the tips
                // dialog sets it.
                if (frmForecastOrderTips.flag)
                {
                    // The trade-type value picks the request class. Example: "4041" gives
                    // veldadex.trans.msg.req.ReqT4041.
                    string M_trans_code = cmbExchCode.SelectedItemValue;

                    // The request class is found by name from the selected exchange code.
                    // Type.GetType with an unqualified name searches only the calling assembly and
                    // mscorlib, and a null type makes CreateInstance throw into the catch below.
                    string classname = "veldadex.trans.msg.req.ReqT" + M_trans_code;
                    Type type = System.Type.GetType(classname);
                    m_reqP4001 = (ReqP4001)System.Activator.CreateInstance(type);

                    m_rspP4001 = new RspP4001();

                    // 获取银行帐号
                    string bankSno = "";
                    // checkBox3 decides the SMS flag. It is hidden in the designer and is enabled
                    // only after nextPage_Click.
                    if (checkBox3.Checked)
                    {
                        m_reqP4001.is_sms = "1";

                    }
                    else
                        m_reqP4001.is_sms = "0";

                    // A contract missing from the cache gives a null pInfo. Reading prod_code from
                    // it below then throws into the catch.
                    ProdCode pInfo = DBCache.GetProdCodeInfo(cmbProdCode.SelectedItemValue);
                    //---------- 填充请求包，准备交易 ----------
                    m_reqP4001.client_serial_no = TransUtil.GetClientSerialNo(Global.CUST_ID);
                    m_reqP4001.acct_no = Global.ACCT_NO;

                    //增加B端登录判断
                    if (Global.AccountType == "2")
                    {
                        m_reqP4001.cust_id = Global.GReqHead.user_id;
                    }
                    //增加C端登录判断
                    if (Global.AccountType == "3")
                    {
                        m_reqP4001.cust_id = Global.ACCT_NO;
                    }

                    if (Global.AccountType == "1")
                    {
                        m_reqP4001.cust_id = Global.CUST_ID;
                    }
                    // Uses the bank account from the T1020 query made when the form was built.
                    m_reqP4001.bank_no = m_rspT1020.c_account_no;
                    m_reqP4001.prod_code = pInfo.prod_code;
                    // A disabled price box means a type that takes no price, so "0" is sent.
                    if (txtPrice.Enabled)
                    {
                        m_reqP4001.entr_price = txtPrice.Text;
                    }
                    else
                    {
                        m_reqP4001.entr_price = "0";
                    }
                    // Amount text must be a whole number here. A parse failure falls into the
                    // catch.
                    m_reqP4001.entr_amount = int.Parse(txtAmount.Text);
                    // Timed sending uses type "4" with the time window. Price-range sending uses
                    // type "8" with the range.
                    if (checkBox1.Checked)
                    {
                        m_reqP4001.order_send_type = "4";
                        m_reqP4001.auto_send_time_s = auto_send_time_s;
                        m_reqP4001.auto_send_time_e = auto_send_time_e;

                    }
                    if (checkBox2.Checked)
                    {
                        m_reqP4001.order_send_type = "8";
                        m_reqP4001.auto_send_price_down = priceStart.Text;
                        m_reqP4001.auto_send_price_up = priceEnd.Text;
                    }

                    int sendCount1 = 0;
                    // An empty count is read as 1. Text that is not a number makes Convert.ToInt32
                    // throw into the catch.
                    if (this.sendCount.Text == "") { sendCount1 = 1; }

                    else { sendCount1 = Convert.ToInt32(this.sendCount.Text.ToString()); }

                    ReqP4001 reqP4001 = new ReqP4001();
                    RspP4001 rspP4001 = new RspP4001();
                    // The locals are pointed at the member objects, so the response filled by this
                    // send is the m_rspP4001 checked below.
                    reqP4001 = m_reqP4001;
                    rspP4001 = m_rspP4001;
                    MsgUtil.TransForNormal(reqP4001, rspP4001);

                    // Success is judged only by the rsp_code "00000000". Any other code shows
                    // rsp_msg.
                    if ("00000000" == m_rspP4001.rsp_code)
                    {
                        CommUtil.ShowInfoMsg("添加预报单成功！");
                    }
                    else
                    {
                        CommUtil.ShowErrMsg(m_rspP4001.rsp_msg);
                    }
                }
            }
            catch (Exception eee)
            {
                // Every exception in the flow, from parsing or from sending, ends here with its
                // full text.
                CommUtil.ShowInfoMsg(eee.ToString());
            }

        }
        /// <summary>
        /// btnCommit is hidden in the designer. txtAmount_KeyUp still moves focus to it on Enter.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Clears the trade type, price and amount on a new contract, because limits and holdings
        /// differ per contract. Returns at once when the selection is cleared.
        /// </summary>
        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ClearForm and btnStorProd_Click set index -1 or clear the list. Without this return,
            // a lookup would run with no contract selected.
            if (cmbProdCode.SelectedIndex == -1) return;
 
            //读取最新行情信息
            DispCustInfoByProdCode(cmbProdCode.Text);
            // Asks the transaction manager to refresh market data for the chosen contract.
            Global.GTransManager.Refush_MarketProd(cmbProdCode.Text);
            // Clearing the trade type fires cmbExchCode_SelectedIndexChanged with no value
            // selected.
            cmbExchCode.SelectedIndex = -1;
            cmbExchCode.Text = "";           
            txtPrice.Text = "";
            // The quantity is cleared because a ratio or typed amount for one contract does not
            // carry over.
            txtAmount.Text = "";
            lbLeft.Visible = false;
            lbMax.Visible = false;
            lbRight.Visible = false;
        }


        private void cmbProdCode_Leave(object sender, EventArgs e)
        {
            // Removes the numbered list that cmbProdCode_Enter put in the hint box.
            label1.Text = "";
        }

        private void cmbProdCode_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves focus on through contract, trade type, price, quantity and then the
            // commit button.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                cmbExchCode.Focus();
            }
            // Reset after each key-up, so the next Enter keeps moving focus.
            FocusOpen = true;
        }

        /// <summary>
        /// Quick pick by key: '1' to '9' select items 1 to 9, and 'a' onward select item 10 onward,
        /// so 'a' selects the tenth item. Keys past the list end are ignored. The key is always
        /// swallowed, so typing never edits the combo.
        /// </summary>
        private void cmbProdCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and lower-case letters are turned into a 1-based item number. Other keys only
            // get swallowed.
            if (e.KeyChar >= '1' && e.KeyChar <= '9' || e.KeyChar >= 'a' && e.KeyChar <= 'z')
            {
                int i = e.KeyChar;
                if (i >= (int)'1' && i <= (int)'9')
                {
                    // Example: '3' gives 3, which selects index 2.
                    i = short.Parse(((char)i).ToString());
                }
                else
                {
                    // Example: 'c' gives 10 + 2 = 12, which selects index 11.
                    i = 10 + (i - (int)'a');
                }

                if (i <= cmbProdCode.Items.Count)
                {
                    cmbProdCode.SelectedIndex = i - 1;
                }
            }
            // A null KeyChar stops the key reaching the combo, so only the mapped selection takes
            // effect.
            e.KeyChar = '\0';
        }

        private void cmbProdCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Shows at most the first 16 entries in label1, two per line, each padded to 24
        /// characters. The numbers match the keys handled in cmbProdCode_KeyPress.
        /// </summary>
        private void cmbProdCode_Enter(object sender, EventArgs e)
        {
            // 每页显示16条, 每行2个
            String content = "";
            // The list is capped at 16. Items 17 and later can still be reached by letter keys
            // past 'f', but they are not listed.
            int iCount = 16;
            if (iCount > cmbProdCode.Items.Count)
            {
                iCount = cmbProdCode.Items.Count;
            }
            for (int i = 0; i < iCount; i++)
            {
                ComboBoxCharItem item = (ComboBoxCharItem)cmbProdCode.Items[i];
                content += CommUtil.Fill((i + 1) + "." + item.ItemText, ' ', 24, 'R');
                // A line break follows each odd index, so items 1 and 2 share the first line, 3
                // and 4 the second, and so on.
                if ((i % 2) != 0)
                {
                    content += "\n";
                }
            }
            label1.Text = content;
        }

        /// <summary>
        /// Lists every trade type one per line, numbered to match cmbExchCode_KeyPress, which
        /// accepts only '1' to '9'.
        /// </summary>
        private void cmbExchCode_Enter(object sender, EventArgs e)
        {
            String content = "";
            for (int j = 0; j < cmbExchCode.Items.Count; j++)
            {
                ComboBoxCharItem item = (ComboBoxCharItem)cmbExchCode.Items[j];
                content += CommUtil.Fill((j + 1) + "." + item.ItemText, ' ', 18, 'R');
                content += "\n";

            }
            // Trim drops the trailing line break left after the last item.
            label1.Text = content.Trim();
        }

        /// <summary>
        /// Only digits 1 to 9 select an item, so a tenth trade type can't be picked by key. Every
        /// key is swallowed.
        /// </summary>
        private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '1' && e.KeyChar <= '9')
            {
                // Example: '4' selects index 3 when the list has at least four items.
                int i = short.Parse("" + e.KeyChar);
                if (i <= cmbExchCode.Items.Count)
                {
                    cmbExchCode.SelectedIndex = i - 1;
                }
            }
            e.KeyChar = '\0';
        }

        private void cmbExchCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                if (!txtPrice.Enabled) txtAmount.Focus();
                txtPrice.Focus();
            }
            FocusOpen = true;
        }

        private void cmbExchCode_Leave(object sender, EventArgs e)
        {
            // Clears the trade-type list from the hint box.
            label1.Text = "";
        }

        /// <summary>
        /// Prefills the price from the quotation and then enables or disables the price box by
        /// trade type.
        /// </summary>
        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {

            //默认显示合约代码的最新价格到报价
            Hashtable hst = Global.GHtInstQuotation;
            // Casts directly, so any non-quotation value in the table would throw. A missing key
            // gives null and skips prefilling.
            BcMsgInstQuotation instInfo = (BcMsgInstQuotation)hst[cmbProdCode.Text];
            if (instInfo != null)
            {
                // The whole contract list is scanned for the selected code. Only a matching entry
                // prefills the price.
                ProdCode[] pc = DBCache.GetProdCode(false);
                for (int i = 0; i < pc.Length; i++)
                {
                    if (pc[i].prod_code.Equals(this.cmbProdCode.Text))
                    {
                        //如果是现货，显示最新价
                        if (pc[i].market_id.Equals("00")) this.txtPrice.Text = instInfo.last.ToString("0.00");
                        else
                        {
                            //判断是否是买报价
                            if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b"))
                            {
                                if (instInfo.ask1 > 0) this.txtPrice.Text = instInfo.ask1.ToString("0.00");
                                else this.txtPrice.Text = "";
                            }
                            //判断是否是卖报价
                            else if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))
                            {
                                if (instInfo.bid1 > 0) this.txtPrice.Text = instInfo.bid1.ToString("0.00");
                                else this.txtPrice.Text = "";
                            }
                            else this.txtPrice.Text = "";
                        }
                    }
                }
            }


            //正向/反向交易，不需要填写委托价格
            string export_forward_defer = "4045,4046,4047,4048";
            //收金/交金不需要填写委托价格
            string defer_barterin_barterout = "4043,4044";
            // The check matches the code as a substring of a comma list. An empty
            // SelectedItemValue matches at index 0 and disables the price box.
            if (export_forward_defer.IndexOf(cmbExchCode.SelectedItemValue) > -1)
            {
                // The quantity and price are cleared and the maximum-quantity hint is hidden,
                // since these types take no price.
                this.txtPrice.Enabled = false;
                this.txtAmount.Text = "";
                this.txtPrice.Text = "";
                this.lbLeft.Visible = false;
                this.lbMax.Visible = false;
                this.lbRight.Visible = false;
            }
            else
            {
                this.txtPrice.Enabled = true;
                // Setting txtPrice.Text above already fires txtPrice_TextChanged, which calls
                // ShowMax. This call also covers the case where the price did not change.
                ShowMax();
            }
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, so the maximum-quantity hint follows each keystroke.
            ShowMax();
        }

        /// <summary>
        /// Entering the quantity box unchecks the ratio buttons, so a ratio click after typing a
        /// quantity queries again.
        /// </summary>
        private void txtAmount_Enter(object sender, EventArgs e)
        {
            // Entering the quantity refreshes the hint for the current price before the user
            // types.
            ShowMax();

            this.rb_thirtyPs.Checked = false;
            this.rb_fiftyPs.Checked = false;
            this.rb_tenPs.Checked = false;

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                // Enter on the quantity ends the focus chain at btnCommit.
                btnCommit.Focus();
            }
            FocusOpen = true;

            try
            {
            }
            catch { }

        }

        private void txtPrice_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                // Enter on the price moves focus to the quantity.
                txtAmount.Focus();
            }
            FocusOpen = true;

        }

        /// <summary>
        /// Replaces the start date and time with the server time returned by the dialog in
        /// "yyyy-MM-dd HH:mm:ss".
        /// </summary>
        private void btnConvert1_Click(object sender, EventArgs e)
        {
            // The dialog's SysTime is read only on a Yes result.
            FrmConvertTime frm = new FrmConvertTime();
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                // ParseExact throws if SysTime does not match the pattern. There is no catch in
                // this handler.
                DateTime itemp = DateTime.ParseExact(frm.SysTime, "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                this.dateTimePickerStart.Value = itemp;
                this.dtStart.Value = itemp;
            }
        }

        private void btnConvert2_Click(object sender, EventArgs e)
        {
            FrmConvertTime frm = new FrmConvertTime();
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                // Same as btnConvert1_Click, but it sets the end pickers.
                DateTime itemp = DateTime.ParseExact(frm.SysTime, "yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                this.dateTimePickerEnd.Value = itemp;
                this.dtEnd.Value = itemp;
            }
        }

        /// <summary>
        /// checkBox1 and checkBox2 are kept opposite. Unchecking one checks the other, and the
        /// nested handler call ends because assigning an unchanged Checked value raises no event.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                this.checkBox2.Checked = false;
                this.dateTimePickerStart.Enabled = true;
                this.dtStart.Enabled = true;
                // Timed sending turns the range panel off and the start pickers on.
                this.tableLayoutPanel1.Enabled = false;
                // Switching to timed sending resets the start to now and clears any price range.
                this.dateTimePickerStart.Value = System.DateTime.Today;
                this.dtStart.Value = System.DateTime.Now;
                this.priceStart.Text = "";
                this.priceEnd.Text = "";

            }
            else
            {
                this.checkBox2.Checked = true;
                this.dateTimePickerStart.Enabled = false;
                this.dtStart.Enabled = false;
                // Unchecking timed sending checks range sending. Its handler then does the same
                // enabling, so the state matches both ways.
                this.tableLayoutPanel1.Enabled = true;
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                this.checkBox1.Checked = false;
                this.dateTimePickerStart.Enabled = false;
                this.dtStart.Enabled = false;
                this.tableLayoutPanel1.Enabled = true;
            }
            else
            {
                // Unchecking range sending checks timed sending and resets the start to now, as
                // checking checkBox1 does.
                this.checkBox1.Checked = true;
                this.dateTimePickerStart.Enabled = true;
                this.dtStart.Enabled = true;
                this.tableLayoutPanel1.Enabled = false;
                this.dateTimePickerStart.Value = System.DateTime.Today;
                this.dtStart.Value = System.DateTime.Now;
                this.priceStart.Text = "";
                this.priceEnd.Text = "";
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without sending. Nothing entered is kept.
            this.Close();
        }

        /// <summary>
        /// Each ratio button sends its fraction as text ("0.1", "0.3" or "0.5") to
        /// trans_Qry_Amount. The quantity is cleared first, so a failed query leaves it empty.
        /// </summary>
        private void rb_tenPs_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on uncheck. This guard queries only for the button that
            // became checked.
            if (this.rb_tenPs.Checked)
            {
                this.txtAmount.Text = "";
                trans_Qry_Amount("0.1");
            }
        }

        private void rb_thirtyPs_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_thirtyPs.Checked)
            {
                this.txtAmount.Text = "";
                trans_Qry_Amount("0.3");
            }
        }

        private void rb_fiftyPs_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_fiftyPs.Checked)
            {
                this.txtAmount.Text = "";
                trans_Qry_Amount("0.5");

            }
        }

        private void rb_null_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, and clears the quantity each time.
            this.txtAmount.Text = "";
        }

        #region 窗体1价格文本框改变事件
        /// <summary>
        /// Reformats to two decimals and drops any sign, so "12.3" becomes "12.30" and "-5" becomes
        /// "5.00". Setting Text fires this handler again, which stops once the text stays the same.
        /// Lone "+", "-" or empty text is left alone so typing can continue.
        /// </summary>
        private void priceStart_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Lone sign characters are allowed through, so a user can start typing a number.
                if (priceStart.Text.Trim() == "+" || priceStart.Text.Trim() == "-" || priceStart.Text.Trim() == "")
                {
                    return;
                }
                string val2 = Convert.ToDouble(priceStart.Text.Trim()).ToString("0.00");
                val2 = val2.Replace("-", "");
                val2 = val2.Replace("+", "");
                priceStart.Text = val2;
                // Reformatting moves the caret, so it is put back at the end for further typing.
                priceStart.SelectionStart = priceStart.Text.Trim().Length;
            }
            catch (Exception)
            {
                // Setting empty text fires this handler again. That call returns at the empty
                // check, so the message shows once.
                priceStart.Text = "";
                CommUtil.ShowInfoMsg("请重新输入");
            }
        }

        private void priceEnd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same handling as priceStart_TextChanged, applied to the upper bound.
                if (priceEnd.Text.Trim() == "+" || priceEnd.Text.Trim() == "-" || priceEnd.Text.Trim() == "")
                {
                    return;
                }
                string val2 = Convert.ToDouble(priceEnd.Text.Trim()).ToString("0.00");
                val2 = val2.Replace("-", "");
                val2 = val2.Replace("+", "");
                priceEnd.Text = val2;
                // The caret goes back to the end after reformatting.
                priceEnd.SelectionStart = priceEnd.Text.Trim().Length;
            }
            catch (Exception)
            {
                priceEnd.Text = "";
                // The message appears once, since the nested call for the emptied text returns
                // early.
                CommUtil.ShowInfoMsg("请重新输入");
            }
        }
        #endregion

        /// <summary>
        /// After the settings dialog closes, the contract list is rebuilt under the same "1"
        /// filter. Clearing it also clears the selection.
        /// </summary>
        private void btnStorProd_Click(object sender, EventArgs e)
        {
            FrmCfgProdCode fm = new FrmCfgProdCode();
            fm.TopMost = true;
            // ShowDialog is modal, so the list is rebuilt only after the settings dialog closes.
            fm.ShowDialog();
            this.cmbProdCode.Items.Clear();
            // No item is reselected after the rebuild. The contract stays empty until the user
            // picks one.
            AddProdCodeInfo();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            FrmForeCastOrderHelpPop fvi = new FrmForeCastOrderHelpPop();
            // Show is not modal, so the help window stays open beside this form.
            fvi.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Frees the designer container when it exists, then lets the base class release
                // the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates every control, adds both tab pages and wires the event handlers
        /// used above. The constructor then removes tabPage2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmForecastOrderPop));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnHelp = new veldadex.control.ButtonGold();
            this.nextPage = new System.Windows.Forms.Button();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.labLastPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.rb_fiftyPs = new System.Windows.Forms.RadioButton();
            this.rb_thirtyPs = new System.Windows.Forms.RadioButton();
            this.rb_tenPs = new System.Windows.Forms.RadioButton();
            this.rb_null = new System.Windows.Forms.RadioButton();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labUpPrice = new veldadex.control.query.LabelQueryImp();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMax = new veldadex.control.query.LabelQryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lbRight = new veldadex.control.query.LabelQryImp();
            this.labDownPrice = new veldadex.control.query.LabelQueryImp();
            this.lbLeft = new veldadex.control.query.LabelQryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.btnStorProd = new veldadex.control.ButtonGold();
            this.btnCommit = new veldadex.control.ButtonGold();
            this.btnSell = new veldadex.control.ButtonGold();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.cmbExchCode = new veldadex.control.ComboBoxChar();
            this.txtPrice = new veldadex.control.TextBoxNumber();
            this.txtAmount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.lbPosNum = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.lbRate = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.lbInfact = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labCanUsePosi = new veldadex.control.query.LabelQueryImp();
            this.lbFundPersent = new veldadex.control.query.LabelQueryImp();
            this.lbSafeRate = new veldadex.control.query.LabelQueryImp();
            this.labCanUseStor = new veldadex.control.query.LabelQueryImp();
            this.lbSafeFund = new veldadex.control.query.LabelQueryImp();
            this.labCanUseFund = new veldadex.control.query.LabelQueryImp();
            this.labSurplusFund = new veldadex.control.query.LabelQueryImp();
            this.labSurplus = new veldadex.control.query.LabelQueryImp();
            this.labAcctNo = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp31 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp33 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp34 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp35 = new veldadex.control.query.LabelQueryImp();
            this.labCustAbbr = new veldadex.control.query.LabelQueryImp();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.prePage = new System.Windows.Forms.Button();
            this.groupBoxGold5 = new veldadex.control.GroupBoxGold();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.priceEnd = new veldadex.control.TextBoxNumber();
            this.priceStart = new veldadex.control.TextBoxNumber();
            this.lblUpPrice = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDownPrice = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.dateTimePickerEnd = new veldadex.control.DateTimePickerGold();
            this.dateTimePickerStart = new veldadex.control.DateTimePickerGold();
            this.labelQryImpEndDay = new veldadex.control.query.LabelQryImp();
            this.labelQryImpStartDay = new veldadex.control.query.LabelQryImp();
            this.dtEnd = new veldadex.control.DateTimePickerGold();
            this.labelQryImpEndTime = new veldadex.control.query.LabelQryImp();
            this.dtStart = new veldadex.control.DateTimePickerGold();
            this.labelQryImpStartTime = new veldadex.control.query.LabelQryImp();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.sendCount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxGold5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(701, 439);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.groupBoxGold1);
            this.tabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage1.Size = new System.Drawing.Size(693, 413);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "填写报单要素";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp11);
            this.groupBoxGold1.Controls.Add(this.lbPosNum);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp15);
            this.groupBoxGold1.Controls.Add(this.lbRate);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold1.Controls.Add(this.lbInfact);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold1.Controls.Add(this.labCanUsePosi);
            this.groupBoxGold1.Controls.Add(this.lbFundPersent);
            this.groupBoxGold1.Controls.Add(this.lbSafeRate);
            this.groupBoxGold1.Controls.Add(this.labCanUseStor);
            this.groupBoxGold1.Controls.Add(this.lbSafeFund);
            this.groupBoxGold1.Controls.Add(this.labCanUseFund);
            this.groupBoxGold1.Controls.Add(this.labSurplusFund);
            this.groupBoxGold1.Controls.Add(this.labSurplus);
            this.groupBoxGold1.Controls.Add(this.labAcctNo);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp31);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp33);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp34);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp35);
            this.groupBoxGold1.Controls.Add(this.labCustAbbr);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(8, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(679, 409);
            this.groupBoxGold1.TabIndex = 84;
            this.groupBoxGold1.TabStop = false;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGold2.Controls.Add(this.btnHelp);
            this.groupBoxGold2.Controls.Add(this.nextPage);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp14);
            this.groupBoxGold2.Controls.Add(this.labLastPrice);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp13);
            this.groupBoxGold2.Controls.Add(this.rb_fiftyPs);
            this.groupBoxGold2.Controls.Add(this.rb_thirtyPs);
            this.groupBoxGold2.Controls.Add(this.rb_tenPs);
            this.groupBoxGold2.Controls.Add(this.rb_null);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp10);
            this.groupBoxGold2.Controls.Add(this.labUpPrice);
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.Controls.Add(this.lbMax);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold2.Controls.Add(this.lbRight);
            this.groupBoxGold2.Controls.Add(this.labDownPrice);
            this.groupBoxGold2.Controls.Add(this.lbLeft);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold2.Controls.Add(this.btnStorProd);
            this.groupBoxGold2.Controls.Add(this.btnCommit);
            this.groupBoxGold2.Controls.Add(this.btnSell);
            this.groupBoxGold2.Controls.Add(this.cmbProdCode);
            this.groupBoxGold2.Controls.Add(this.cmbExchCode);
            this.groupBoxGold2.Controls.Add(this.txtPrice);
            this.groupBoxGold2.Controls.Add(this.txtAmount);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 10);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(667, 393);
            this.groupBoxGold2.TabIndex = 104;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "报单信息";
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnHelp.Location = new System.Drawing.Point(460, 21);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(93, 23);
            this.btnHelp.TabIndex = 106;
            this.btnHelp.Text = "预埋单帮助(&H)";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // nextPage
            // 
            this.nextPage.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.nextPage.Location = new System.Drawing.Point(460, 343);
            this.nextPage.Name = "nextPage";
            this.nextPage.Size = new System.Drawing.Size(108, 36);
            this.nextPage.TabIndex = 105;
            this.nextPage.Text = "下一步";
            this.nextPage.UseVisualStyleBackColor = true;
            this.nextPage.Click += new System.EventHandler(this.nextPage_Click);
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "最新价：";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(231, 132);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp14.TabIndex = 35;
            this.labelQueryImp14.Text = "最新价：";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp14.Visible = false;
            // 
            // labLastPrice
            // 
            this.labLastPrice.AutoSize = true;
            this.labLastPrice.ControlValue = "212.35";
            this.labLastPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labLastPrice.ForeColor = System.Drawing.Color.Red;
            this.labLastPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labLastPrice.Location = new System.Drawing.Point(290, 132);
            this.labLastPrice.Name = "labLastPrice";
            this.labLastPrice.Size = new System.Drawing.Size(41, 12);
            this.labLastPrice.TabIndex = 34;
            this.labLastPrice.Text = "212.35";
            this.labLastPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labLastPrice.Visible = false;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "目标仓位比例：";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(45, 194);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp13.TabIndex = 33;
            this.labelQueryImp13.Text = "目标仓位比例：";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rb_fiftyPs
            // 
            this.rb_fiftyPs.AutoSize = true;
            this.rb_fiftyPs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_fiftyPs.Location = new System.Drawing.Point(218, 193);
            this.rb_fiftyPs.Name = "rb_fiftyPs";
            this.rb_fiftyPs.Size = new System.Drawing.Size(41, 16);
            this.rb_fiftyPs.TabIndex = 32;
            this.rb_fiftyPs.TabStop = true;
            this.rb_fiftyPs.Text = "50%";
            this.rb_fiftyPs.UseVisualStyleBackColor = true;
            this.rb_fiftyPs.CheckedChanged += new System.EventHandler(this.rb_fiftyPs_CheckedChanged);
            // 
            // rb_thirtyPs
            // 
            this.rb_thirtyPs.AutoSize = true;
            this.rb_thirtyPs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_thirtyPs.Location = new System.Drawing.Point(177, 193);
            this.rb_thirtyPs.Name = "rb_thirtyPs";
            this.rb_thirtyPs.Size = new System.Drawing.Size(41, 16);
            this.rb_thirtyPs.TabIndex = 32;
            this.rb_thirtyPs.TabStop = true;
            this.rb_thirtyPs.Text = "30%";
            this.rb_thirtyPs.UseVisualStyleBackColor = true;
            this.rb_thirtyPs.CheckedChanged += new System.EventHandler(this.rb_thirtyPs_CheckedChanged);
            // 
            // rb_tenPs
            // 
            this.rb_tenPs.AutoSize = true;
            this.rb_tenPs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_tenPs.Location = new System.Drawing.Point(136, 193);
            this.rb_tenPs.Name = "rb_tenPs";
            this.rb_tenPs.Size = new System.Drawing.Size(41, 16);
            this.rb_tenPs.TabIndex = 32;
            this.rb_tenPs.TabStop = true;
            this.rb_tenPs.Text = "10%";
            this.rb_tenPs.UseVisualStyleBackColor = true;
            this.rb_tenPs.CheckedChanged += new System.EventHandler(this.rb_tenPs_CheckedChanged);
            // 
            // rb_null
            // 
            this.rb_null.AutoSize = true;
            this.rb_null.Enabled = false;
            this.rb_null.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_null.Location = new System.Drawing.Point(258, 193);
            this.rb_null.Name = "rb_null";
            this.rb_null.Size = new System.Drawing.Size(35, 16);
            this.rb_null.TabIndex = 32;
            this.rb_null.TabStop = true;
            this.rb_null.Text = "无";
            this.rb_null.UseVisualStyleBackColor = true;
            this.rb_null.Visible = false;
            this.rb_null.CheckedChanged += new System.EventHandler(this.rb_null_CheckedChanged);
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "可输入下方操作提示框中的数字快速选择";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ForeColor = System.Drawing.Color.Red;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(124, 75);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(221, 12);
            this.labelQueryImp10.TabIndex = 31;
            this.labelQueryImp10.Text = "可输入下方操作提示框中的数字快速选择";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labUpPrice
            // 
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "212.35";
            this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labUpPrice.ForeColor = System.Drawing.Color.Red;
            this.labUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labUpPrice.Location = new System.Drawing.Point(177, 116);
            this.labUpPrice.Name = "labUpPrice";
            this.labUpPrice.Size = new System.Drawing.Size(41, 12);
            this.labUpPrice.TabIndex = 11;
            this.labUpPrice.Text = "212.35";
            this.labUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(44, 263);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.label1.Size = new System.Drawing.Size(306, 116);
            this.label1.TabIndex = 17;
            this.label1.Text = "1.延期开多仓      2.延期开空仓\r\n\r\n3.延期平多仓      4.延期平空仓\r\n\r\n5.延期收金        6.延期交金\r\n\r\n7.延期中立仓收金  8.延期中立仓交金";
            // 
            // lbMax
            // 
            this.lbMax.AutoSize = true;
            this.lbMax.ControlValue = "1000";
            this.lbMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMax.ForeColor = System.Drawing.Color.Red;
            this.lbMax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbMax.Location = new System.Drawing.Point(203, 175);
            this.lbMax.Name = "lbMax";
            this.lbMax.Size = new System.Drawing.Size(29, 12);
            this.lbMax.TabIndex = 18;
            this.lbMax.Text = "1000";
            this.lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "涨停价：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(125, 116);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "涨停价：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRight
            // 
            this.lbRight.AutoSize = true;
            this.lbRight.ControlValue = "手】";
            this.lbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbRight.Location = new System.Drawing.Point(249, 176);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(29, 12);
            this.lbRight.TabIndex = 18;
            this.lbRight.Text = "手】";
            this.lbRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDownPrice
            // 
            this.labDownPrice.AutoSize = true;
            this.labDownPrice.ControlValue = "212.35";
            this.labDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labDownPrice.ForeColor = System.Drawing.Color.Green;
            this.labDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labDownPrice.Location = new System.Drawing.Point(177, 132);
            this.labDownPrice.Name = "labDownPrice";
            this.labDownPrice.Size = new System.Drawing.Size(41, 12);
            this.labDownPrice.TabIndex = 13;
            this.labDownPrice.Text = "212.35";
            this.labDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLeft
            // 
            this.lbLeft.AutoSize = true;
            this.lbLeft.ControlValue = "【最多可委托";
            this.lbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLeft.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbLeft.Location = new System.Drawing.Point(121, 176);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(77, 12);
            this.lbLeft.TabIndex = 18;
            this.lbLeft.Text = "【最多可委托";
            this.lbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "跌停价：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(125, 132);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp9.TabIndex = 12;
            this.labelQueryImp9.Text = "跌停价：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStorProd
            // 
            this.btnStorProd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorProd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnStorProd.Location = new System.Drawing.Point(292, 22);
            this.btnStorProd.Name = "btnStorProd";
            this.btnStorProd.Size = new System.Drawing.Size(85, 21);
            this.btnStorProd.TabIndex = 2;
            this.btnStorProd.TabStop = false;
            this.btnStorProd.Text = "设置常用合约";
            this.btnStorProd.UseVisualStyleBackColor = true;
            this.btnStorProd.Click += new System.EventHandler(this.btnStorProd_Click);
            // 
            // btnCommit
            // 
            this.btnCommit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCommit.Location = new System.Drawing.Point(183, 220);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(93, 26);
            this.btnCommit.TabIndex = 8;
            this.btnCommit.Text = "报 单(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Visible = false;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnSell
            // 
            this.btnSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSell.Location = new System.Drawing.Point(47, 220);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(93, 26);
            this.btnSell.TabIndex = 19;
            this.btnSell.Text = "处置质物(&S)";
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.Visible = false;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(127, 21);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(144, 22);
            this.cmbProdCode.TabIndex = 0;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            this.cmbProdCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
            this.cmbProdCode.Enter += new System.EventHandler(this.cmbProdCode_Enter);
            this.cmbProdCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProdCode_KeyPress);
            this.cmbProdCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProdCode_KeyUp);
            this.cmbProdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbProdCode_KeyDown);
            // 
            // cmbExchCode
            // 
            this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchCode.FormattingEnabled = true;
            this.cmbExchCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchCode.IsNotNull = false;
            this.cmbExchCode.IsNull = false;
            this.cmbExchCode.Location = new System.Drawing.Point(127, 50);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(144, 22);
            this.cmbExchCode.TabIndex = 1;
            this.cmbExchCode.TagLabel = "";
            this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
            this.cmbExchCode.Leave += new System.EventHandler(this.cmbExchCode_Leave);
            this.cmbExchCode.Enter += new System.EventHandler(this.cmbExchCode_Enter);
            this.cmbExchCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbExchCode_KeyPress);
            this.cmbExchCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbExchCode_KeyUp);
            // 
            // txtPrice
            // 
            this.txtPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPrice.IntDigit = 13;
            this.txtPrice.IsFloat = true;
            this.txtPrice.IsNotInNegative = false;
            this.txtPrice.IsNotNull = false;
            this.txtPrice.IsNull = false;
            this.txtPrice.IsPostCode = false;
            this.txtPrice.IsTelephone = false;
            this.txtPrice.Location = new System.Drawing.Point(127, 92);
            this.txtPrice.MaxLength = 16;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(144, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.TagLabel = "";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtPrice.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyUp);
            // 
            // txtAmount
            // 
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAmount.IntDigit = 9;
            this.txtAmount.IsFloat = false;
            this.txtAmount.IsNotInNegative = false;
            this.txtAmount.IsNotNull = false;
            this.txtAmount.IsNull = false;
            this.txtAmount.IsPostCode = false;
            this.txtAmount.IsTelephone = false;
            this.txtAmount.Location = new System.Drawing.Point(127, 149);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(144, 21);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TagLabel = "";
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "合约代码：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(63, 27);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 2;
            this.labelQueryImp2.Text = "合约代码：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交易类型：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(63, 57);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 4;
            this.labelQueryImp3.Text = "交易类型：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "委托价格(元)：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(39, 97);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp4.TabIndex = 6;
            this.labelQueryImp4.Text = "委托价格(元)：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "操作提示";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(45, 343);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp1.TabIndex = 8;
            this.labelQueryImp1.Text = "操作提示";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "委托数量(手)：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(39, 153);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 8;
            this.labelQueryImp5.Text = "委托数量(手)：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.BackColor = System.Drawing.Color.Black;
            this.labelQueryImp11.ControlValue = "";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(371, 216);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(233, 1);
            this.labelQueryImp11.TabIndex = 102;
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp11.Visible = false;
            // 
            // lbPosNum
            // 
            this.lbPosNum.AutoSize = true;
            this.lbPosNum.ControlValue = "可用仓位：";
            this.lbPosNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbPosNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPosNum.Location = new System.Drawing.Point(386, 171);
            this.lbPosNum.Name = "lbPosNum";
            this.lbPosNum.Size = new System.Drawing.Size(65, 12);
            this.lbPosNum.TabIndex = 103;
            this.lbPosNum.Text = "可用仓位：";
            this.lbPosNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPosNum.Visible = false;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "当前仓位比例：";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(362, 131);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp15.TabIndex = 99;
            this.labelQueryImp15.Text = "当前仓位比例：";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp15.Visible = false;
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.ControlValue = "安全资金比率：";
            this.lbRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbRate.Location = new System.Drawing.Point(369, 186);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(89, 12);
            this.lbRate.TabIndex = 100;
            this.lbRate.Text = "安全资金比率：";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRate.Visible = false;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "可用库存：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(386, 151);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp8.TabIndex = 101;
            this.labelQueryImp8.Text = "可用库存：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp8.Visible = false;
            // 
            // lbInfact
            // 
            this.lbInfact.AutoSize = true;
            this.lbInfact.ControlValue = "实际可用金额：";
            this.lbInfact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbInfact.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbInfact.Location = new System.Drawing.Point(369, 195);
            this.lbInfact.Name = "lbInfact";
            this.lbInfact.Size = new System.Drawing.Size(89, 12);
            this.lbInfact.TabIndex = 97;
            this.lbInfact.Text = "实际可用金额：";
            this.lbInfact.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInfact.Visible = false;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "总可用金额：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(374, 111);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp7.TabIndex = 98;
            this.labelQueryImp7.Text = "总可用金额：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp7.Visible = false;
            // 
            // labCanUsePosi
            // 
            this.labCanUsePosi.ControlValue = "多: 5    空: 5";
            this.labCanUsePosi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUsePosi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCanUsePosi.Location = new System.Drawing.Point(512, 171);
            this.labCanUsePosi.Name = "labCanUsePosi";
            this.labCanUsePosi.Size = new System.Drawing.Size(141, 16);
            this.labCanUsePosi.TabIndex = 93;
            this.labCanUsePosi.Text = "多: 5    空: 5";
            this.labCanUsePosi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCanUsePosi.Visible = false;
            // 
            // lbFundPersent
            // 
            this.lbFundPersent.ControlValue = "100%";
            this.lbFundPersent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbFundPersent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbFundPersent.Location = new System.Drawing.Point(512, 131);
            this.lbFundPersent.Name = "lbFundPersent";
            this.lbFundPersent.Size = new System.Drawing.Size(141, 16);
            this.lbFundPersent.TabIndex = 92;
            this.lbFundPersent.Text = "100%";
            this.lbFundPersent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFundPersent.Visible = false;
            // 
            // lbSafeRate
            // 
            this.lbSafeRate.ControlValue = "100%";
            this.lbSafeRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSafeRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSafeRate.Location = new System.Drawing.Point(519, 186);
            this.lbSafeRate.Name = "lbSafeRate";
            this.lbSafeRate.Size = new System.Drawing.Size(141, 16);
            this.lbSafeRate.TabIndex = 90;
            this.lbSafeRate.Text = "100%";
            this.lbSafeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSafeRate.Visible = false;
            // 
            // labCanUseStor
            // 
            this.labCanUseStor.ControlValue = "10 千克";
            this.labCanUseStor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUseStor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCanUseStor.Location = new System.Drawing.Point(512, 151);
            this.labCanUseStor.Name = "labCanUseStor";
            this.labCanUseStor.Size = new System.Drawing.Size(141, 16);
            this.labCanUseStor.TabIndex = 91;
            this.labCanUseStor.Text = "10 千克";
            this.labCanUseStor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCanUseStor.Visible = false;
            // 
            // lbSafeFund
            // 
            this.lbSafeFund.ControlValue = "100,000,327.00";
            this.lbSafeFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSafeFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSafeFund.Location = new System.Drawing.Point(519, 195);
            this.lbSafeFund.Name = "lbSafeFund";
            this.lbSafeFund.Size = new System.Drawing.Size(141, 16);
            this.lbSafeFund.TabIndex = 96;
            this.lbSafeFund.Text = "100,000,327.00";
            this.lbSafeFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSafeFund.Visible = false;
            // 
            // labCanUseFund
            // 
            this.labCanUseFund.ControlValue = "100,000,327.00";
            this.labCanUseFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUseFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCanUseFund.Location = new System.Drawing.Point(512, 111);
            this.labCanUseFund.Name = "labCanUseFund";
            this.labCanUseFund.Size = new System.Drawing.Size(141, 16);
            this.labCanUseFund.TabIndex = 95;
            this.labCanUseFund.Text = "100,000,327.00";
            this.labCanUseFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCanUseFund.Visible = false;
            // 
            // labSurplusFund
            // 
            this.labSurplusFund.ControlValue = "100,000,327.00";
            this.labSurplusFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labSurplusFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labSurplusFund.Location = new System.Drawing.Point(512, 91);
            this.labSurplusFund.Name = "labSurplusFund";
            this.labSurplusFund.Size = new System.Drawing.Size(141, 16);
            this.labSurplusFund.TabIndex = 94;
            this.labSurplusFund.Text = "100,000,327.00";
            this.labSurplusFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSurplusFund.Visible = false;
            // 
            // labSurplus
            // 
            this.labSurplus.ControlValue = "0.00";
            this.labSurplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labSurplus.ForeColor = System.Drawing.Color.Coral;
            this.labSurplus.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labSurplus.Location = new System.Drawing.Point(512, 71);
            this.labSurplus.Name = "labSurplus";
            this.labSurplus.Size = new System.Drawing.Size(141, 16);
            this.labSurplus.TabIndex = 87;
            this.labSurplus.Text = "0.00";
            this.labSurplus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labSurplus.Visible = false;
            // 
            // labAcctNo
            // 
            this.labAcctNo.ControlValue = "010006";
            this.labAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labAcctNo.Location = new System.Drawing.Point(512, 51);
            this.labAcctNo.Name = "labAcctNo";
            this.labAcctNo.Size = new System.Drawing.Size(141, 16);
            this.labAcctNo.TabIndex = 89;
            this.labAcctNo.Text = "010006";
            this.labAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labAcctNo.Visible = false;
            // 
            // labelQueryImp31
            // 
            this.labelQueryImp31.AutoSize = true;
            this.labelQueryImp31.ControlValue = "交易编码：";
            this.labelQueryImp31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp31.Location = new System.Drawing.Point(386, 51);
            this.labelQueryImp31.Name = "labelQueryImp31";
            this.labelQueryImp31.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp31.TabIndex = 88;
            this.labelQueryImp31.Text = "交易编码：";
            this.labelQueryImp31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp31.Visible = false;
            // 
            // labelQueryImp33
            // 
            this.labelQueryImp33.AutoSize = true;
            this.labelQueryImp33.ControlValue = "客户名称：";
            this.labelQueryImp33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp33.Location = new System.Drawing.Point(486, 217);
            this.labelQueryImp33.Name = "labelQueryImp33";
            this.labelQueryImp33.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp33.TabIndex = 85;
            this.labelQueryImp33.Text = "客户名称：";
            this.labelQueryImp33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp33.Visible = false;
            // 
            // labelQueryImp34
            // 
            this.labelQueryImp34.AutoSize = true;
            this.labelQueryImp34.ControlValue = "盈亏后可用：";
            this.labelQueryImp34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp34.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp34.Location = new System.Drawing.Point(374, 91);
            this.labelQueryImp34.Name = "labelQueryImp34";
            this.labelQueryImp34.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp34.TabIndex = 83;
            this.labelQueryImp34.Text = "盈亏后可用：";
            this.labelQueryImp34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp34.Visible = false;
            // 
            // labelQueryImp35
            // 
            this.labelQueryImp35.AutoSize = true;
            this.labelQueryImp35.ControlValue = "浮动盈亏：";
            this.labelQueryImp35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp35.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp35.Location = new System.Drawing.Point(386, 71);
            this.labelQueryImp35.Name = "labelQueryImp35";
            this.labelQueryImp35.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp35.TabIndex = 84;
            this.labelQueryImp35.Text = "浮动盈亏：";
            this.labelQueryImp35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp35.Visible = false;
            // 
            // labCustAbbr
            // 
            this.labCustAbbr.ControlValue = "XXX";
            this.labCustAbbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCustAbbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCustAbbr.Location = new System.Drawing.Point(629, 227);
            this.labCustAbbr.Name = "labCustAbbr";
            this.labCustAbbr.Size = new System.Drawing.Size(25, 16);
            this.labCustAbbr.TabIndex = 86;
            this.labCustAbbr.Text = "XXX";
            this.labCustAbbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCustAbbr.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.prePage);
            this.tabPage2.Controls.Add(this.groupBoxGold5);
            this.tabPage2.Controls.Add(this.groupBoxGold4);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage2.Size = new System.Drawing.Size(693, 413);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "选择发送类型";
            // 
            // prePage
            // 
            this.prePage.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.prePage.Location = new System.Drawing.Point(473, 351);
            this.prePage.Name = "prePage";
            this.prePage.Size = new System.Drawing.Size(110, 40);
            this.prePage.TabIndex = 2;
            this.prePage.Text = "上一步";
            this.prePage.UseVisualStyleBackColor = true;
            this.prePage.Click += new System.EventHandler(this.prePage_Click);
            // 
            // groupBoxGold5
            // 
            this.groupBoxGold5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold5.Controls.Add(this.label11);
            this.groupBoxGold5.Controls.Add(this.label10);
            this.groupBoxGold5.Controls.Add(this.label9);
            this.groupBoxGold5.Controls.Add(this.label8);
            this.groupBoxGold5.Controls.Add(this.pictureBox1);
            this.groupBoxGold5.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxGold5.Controls.Add(this.checkBox2);
            this.groupBoxGold5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold5.Location = new System.Drawing.Point(8, 154);
            this.groupBoxGold5.Name = "groupBoxGold5";
            this.groupBoxGold5.Size = new System.Drawing.Size(676, 159);
            this.groupBoxGold5.TabIndex = 1;
            this.groupBoxGold5.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(446, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "涨停价";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(303, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "上限";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(161, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "下限";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(46, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "跌停价";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.pictureBox1.Location = new System.Drawing.Point(81, 92);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(494, 22);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.22835F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.77165F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel1.Controls.Add(this.priceEnd, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.priceStart, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUpPrice, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDownPrice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 5, 0);
            this.tableLayoutPanel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(47, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(494, 31);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // priceEnd
            // 
            this.priceEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.priceEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.priceEnd.IntDigit = 13;
            this.priceEnd.IsFloat = true;
            this.priceEnd.IsNotInNegative = false;
            this.priceEnd.IsNotNull = false;
            this.priceEnd.IsNull = false;
            this.priceEnd.IsPostCode = false;
            this.priceEnd.IsTelephone = false;
            this.priceEnd.Location = new System.Drawing.Point(245, 5);
            this.priceEnd.MaxLength = 16;
            this.priceEnd.Name = "priceEnd";
            this.priceEnd.Size = new System.Drawing.Size(78, 21);
            this.priceEnd.TabIndex = 8;
            this.priceEnd.TagLabel = "";
            // 
            // priceStart
            // 
            this.priceStart.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.priceStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.priceStart.IntDigit = 13;
            this.priceStart.IsFloat = true;
            this.priceStart.IsNotInNegative = false;
            this.priceStart.IsNotNull = false;
            this.priceStart.IsNull = false;
            this.priceStart.IsPostCode = false;
            this.priceStart.IsTelephone = false;
            this.priceStart.Location = new System.Drawing.Point(108, 5);
            this.priceStart.MaxLength = 16;
            this.priceStart.Name = "priceStart";
            this.priceStart.Size = new System.Drawing.Size(79, 21);
            this.priceStart.TabIndex = 4;
            this.priceStart.TagLabel = "";
            // 
            // lblUpPrice
            // 
            this.lblUpPrice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUpPrice.AutoSize = true;
            this.lblUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblUpPrice.Location = new System.Drawing.Point(420, 9);
            this.lblUpPrice.Name = "lblUpPrice";
            this.lblUpPrice.Size = new System.Drawing.Size(23, 12);
            this.lblUpPrice.TabIndex = 9;
            this.lblUpPrice.Text = "600";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(203, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "≤";
            // 
            // lblDownPrice
            // 
            this.lblDownPrice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDownPrice.AutoSize = true;
            this.lblDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblDownPrice.Location = new System.Drawing.Point(27, 9);
            this.lblDownPrice.Name = "lblDownPrice";
            this.lblDownPrice.Size = new System.Drawing.Size(23, 12);
            this.lblDownPrice.TabIndex = 3;
            this.lblDownPrice.Text = "300";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(82, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "≤";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(343, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "≤";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkBox2.Location = new System.Drawing.Point(47, 33);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(360, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "价格区间发送：市场最新价进入所设价格区间时，报单自动发送";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxGold4.Controls.Add(this.dateTimePickerStart);
            this.groupBoxGold4.Controls.Add(this.labelQryImpEndDay);
            this.groupBoxGold4.Controls.Add(this.labelQryImpStartDay);
            this.groupBoxGold4.Controls.Add(this.dtEnd);
            this.groupBoxGold4.Controls.Add(this.labelQryImpEndTime);
            this.groupBoxGold4.Controls.Add(this.dtStart);
            this.groupBoxGold4.Controls.Add(this.labelQryImpStartTime);
            this.groupBoxGold4.Controls.Add(this.label2);
            this.groupBoxGold4.Controls.Add(this.checkBox1);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(8, 5);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(676, 143);
            this.groupBoxGold4.TabIndex = 0;
            this.groupBoxGold4.TabStop = false;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(329, 43);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(130, 21);
            this.dateTimePickerEnd.TabIndex = 32;
            this.dateTimePickerEnd.Tag = "e_exch_date";
            this.dateTimePickerEnd.Visible = false;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dateTimePickerStart.Location = new System.Drawing.Point(113, 43);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(130, 21);
            this.dateTimePickerStart.TabIndex = 31;
            this.dateTimePickerStart.Tag = "s_exch_date";
            this.dateTimePickerStart.Value = new System.DateTime(2015, 10, 10, 11, 50, 50, 0);
            // 
            // labelQryImpEndDay
            // 
            this.labelQryImpEndDay.AutoSize = true;
            this.labelQryImpEndDay.ControlValue = "结束日期：";
            this.labelQryImpEndDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImpEndDay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImpEndDay.Location = new System.Drawing.Point(259, 47);
            this.labelQryImpEndDay.Name = "labelQryImpEndDay";
            this.labelQryImpEndDay.Size = new System.Drawing.Size(65, 12);
            this.labelQryImpEndDay.TabIndex = 29;
            this.labelQryImpEndDay.Text = "结束日期：";
            this.labelQryImpEndDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImpEndDay.Visible = false;
            // 
            // labelQryImpStartDay
            // 
            this.labelQryImpStartDay.AutoSize = true;
            this.labelQryImpStartDay.ControlValue = "起始日期：";
            this.labelQryImpStartDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImpStartDay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImpStartDay.Location = new System.Drawing.Point(48, 47);
            this.labelQryImpStartDay.Name = "labelQryImpStartDay";
            this.labelQryImpStartDay.Size = new System.Drawing.Size(65, 12);
            this.labelQryImpStartDay.TabIndex = 30;
            this.labelQryImpStartDay.Text = "起始日期：";
            this.labelQryImpStartDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtEnd
            // 
            this.dtEnd.CustomFormat = "HH:mm:ss";
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtEnd.Location = new System.Drawing.Point(329, 73);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.ShowUpDown = true;
            this.dtEnd.Size = new System.Drawing.Size(130, 21);
            this.dtEnd.TabIndex = 27;
            this.dtEnd.Visible = false;
            // 
            // labelQryImpEndTime
            // 
            this.labelQryImpEndTime.AutoSize = true;
            this.labelQryImpEndTime.ControlValue = "结束时间：";
            this.labelQryImpEndTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImpEndTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImpEndTime.Location = new System.Drawing.Point(259, 77);
            this.labelQryImpEndTime.Name = "labelQryImpEndTime";
            this.labelQryImpEndTime.Size = new System.Drawing.Size(65, 12);
            this.labelQryImpEndTime.TabIndex = 23;
            this.labelQryImpEndTime.Text = "结束时间：";
            this.labelQryImpEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImpEndTime.Visible = false;
            // 
            // dtStart
            // 
            this.dtStart.CustomFormat = "HH:mm:ss";
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtStart.Location = new System.Drawing.Point(113, 74);
            this.dtStart.Name = "dtStart";
            this.dtStart.ShowUpDown = true;
            this.dtStart.Size = new System.Drawing.Size(130, 21);
            this.dtStart.TabIndex = 25;
            this.dtStart.Value = new System.DateTime(2015, 10, 10, 11, 51, 4, 0);
            // 
            // labelQryImpStartTime
            // 
            this.labelQryImpStartTime.AutoSize = true;
            this.labelQryImpStartTime.ControlValue = "开始时间：";
            this.labelQryImpStartTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImpStartTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImpStartTime.Location = new System.Drawing.Point(47, 78);
            this.labelQryImpStartTime.Name = "labelQryImpStartTime";
            this.labelQryImpStartTime.Size = new System.Drawing.Size(65, 12);
            this.labelQryImpStartTime.TabIndex = 24;
            this.labelQryImpStartTime.Text = "开始时间：";
            this.labelQryImpStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(46, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(305, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "发送时间必须在交易所交易时间段内，以交易所时间为准";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkBox1.Location = new System.Drawing.Point(48, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(276, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "定时发送：时间到达所设时刻时，报单自动发送";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGold3.Controls.Add(this.sendCount);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp12);
            this.groupBoxGold3.Controls.Add(this.btnCancle);
            this.groupBoxGold3.Controls.Add(this.btnOk);
            this.groupBoxGold3.Controls.Add(this.checkBox3);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(3, 439);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(694, 90);
            this.groupBoxGold3.TabIndex = 2;
            this.groupBoxGold3.TabStop = false;
            // 
            // sendCount
            // 
            this.sendCount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.sendCount.IntDigit = 9;
            this.sendCount.IsFloat = false;
            this.sendCount.IsNotInNegative = false;
            this.sendCount.IsNotNull = false;
            this.sendCount.IsNull = false;
            this.sendCount.IsPostCode = false;
            this.sendCount.IsTelephone = false;
            this.sendCount.Location = new System.Drawing.Point(547, 41);
            this.sendCount.MaxLength = 0;
            this.sendCount.Name = "sendCount";
            this.sendCount.Size = new System.Drawing.Size(115, 21);
            this.sendCount.TabIndex = 107;
            this.sendCount.TagLabel = "";
            this.sendCount.Visible = false;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "发送次数：";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(483, 44);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp12.TabIndex = 108;
            this.labelQueryImp12.Text = "发送次数：";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp12.Visible = false;
            // 
            // btnCancle
            // 
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(343, 19);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(99, 61);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOk.ForeColor = System.Drawing.Color.Red;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(204, 19);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(101, 61);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "报送";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkBox3.Location = new System.Drawing.Point(59, 40);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(108, 16);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "成交时发送短信";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // FrmForecastOrderPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(701, 532);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmForecastOrderPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "预埋单提交";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxGold5.ResumeLayout(false);
            this.groupBoxGold5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
