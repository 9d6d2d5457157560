/*
 * A popup dialog that creates or edits one conditional order. The condition part is a product, a
 * trigger price type, a comparison operator and a trigger value. The order part is an exchange
 * code, a price base with an offset, a quantity and an expiry date. On Load, init fills the lists,
 * and in modify mode BindData then copies the constructor's stored values into the controls. The
 * product handler rebuilds the exchange-code list for the product's market, and the exchange code
 * decides whether the quantity-type panel shows. Save validates the fields, asks for confirmation,
 * builds a ReqT4075 from the controls, sends it, and on a good response requeries the
 * condition-order list.
 */
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using veldadex.comm;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// The stored order waits in string fields from construction until Load, because the controls
    /// are empty until init fills their lists; every save reads the controls, not these fields,
    /// apart from the sequence number.
    /// </summary>
    public class FrmOrderTriggerSet : PopupForm
    {
        #region 字段




        /// <summary>
        /// oper_flag is copied unchanged into the request, so these numbers are sent as the
        /// operation code; on load only MOD_FLAG is tested.
        /// </summary>
        private const int ADD_FLAG = 2, MOD_FLAG = 3;
        private System.Windows.Forms.ContextMenuStrip cmsMarket;
        private System.Windows.Forms.ToolStripMenuItem mmenuProdDetail;
        private System.Windows.Forms.ToolStripMenuItem menuProdSort;
        private System.Windows.Forms.ToolStripMenuItem menuProdField;
        private System.Windows.Forms.ToolStripMenuItem menuViewDeliQuo;
        private System.Windows.Forms.ToolStripMenuItem menuProdStat;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQryImp labelQryImp16;
        /// <summary>
        /// On save this is read whether or not its panel is visible.
        /// </summary>
        private veldadex.control.ComboBoxChar amt_type;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.TextBoxNumber entr_amt;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        /// <summary>
        /// Read back on save as "yyyyMMdd", the same form the stored date is parsed from.
        /// </summary>
        private veldadex.control.DateTimePickerGold due_date;
        private veldadex.control.query.LabelQryImp labelQryImp14;
        private veldadex.control.ComboBoxChar cmbExchCode;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp lbUnitP;
        private veldadex.control.ComboBoxChar cmbTriggerPriceType;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.ComboBoxChar operation;
        /// <summary>
        /// Sent as trimmed text and never parsed in this form, so any format the box accepts
        /// reaches the request.
        /// </summary>
        private veldadex.control.TextBoxNumber txtTriggerValue;
        private veldadex.control.ComboBoxChar cmbProdCode;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.ButtonGold btnClos;
        private veldadex.control.ButtonGold btnSav;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        /// <summary>
        /// Written only by ShowPrice and shows "--" until the first price, offset-type or offset
        /// event.
        /// </summary>
        private veldadex.control.query.LabelQryImp lbPrice;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.ComboBoxChar entr_price_type;
        private veldadex.control.query.LabelQryImp labelQryImp12;
        private veldadex.control.ComboBoxChar entr_price_offset_type;
        private veldadex.control.query.LabelQryImp labelQryImp11;
        /// <summary>
        /// Holds a percentage while the offset type is the ratio item; save divides by 100 and
        /// BindData multiplies by 100, so the box and the request use different scales.
        /// </summary>
        private veldadex.control.TextBoxNumber entr_price_offset;
        /// <summary>
        /// Closing text after the offset box, switched between ")" and "%)" by the offset-type
        /// handler.
        /// </summary>
        private veldadex.control.query.LabelQryImp lbUnit2;

        /// <summary>
        /// Any value other than MOD_FLAG loads the form with empty fields, as in add mode.
        /// </summary>
        int oper_flag = 0;

        /// <summary>
        /// Stored values in request form: combo fields hold item values rather than display text,
        /// the offset is a fraction for the ratio type, and the date is "yyyyMMdd".
        /// </summary>
        string s_exch_code = "";
        string s_prod_code = "";
        string s_trigger_price_type = "";
        string s_trigger_value = "";
        string s_entr_amt = "";
        string s_entr_price_offset = "";
        string s_entr_price_type = "";
        string s_entr_price_offset_type = "";
        string s_due_date = "";
        string s_operation = "";
        string s_amt_type = "";
        /// <summary>
        /// Empty in add mode; in modify mode it identifies the order and is sent back unchanged.
        /// </summary>
        string s_seq_no = "";


        /// <summary>
        /// Both objects are replaced on every save, so nothing from an earlier request or response
        /// carries into the next one.
        /// </summary>
        protected ReqT4075 m_reqT4075 = new ReqT4075();
        protected RspT4075 m_rspT4075 = new RspT4075();

        /// <summary>
        /// Owns the context menu created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// oper_flag selects add (ADD_FLAG) or modify (MOD_FLAG); the remaining arguments are used
        /// only in modify mode, where s_seq_no identifies the stored order.
        /// </summary>
        public FrmOrderTriggerSet(int v_sOperFlag,
                                   string v_sSeqNo,
                                   string v_sProCode,
                                   string v_sExchCode,
                                   string v_sTriggerType,
                                   string v_sTriggerValue,
                                   string v_sEnteAmt,
                                   string v_sEnterPriceOffset,
                                   string v_sEnterPriceType,
                                   string v_sEnterPriceOffsetType,
                                   string v_sDueDate,
                                   string v_sOperation,
                                   string v_sAmtType)
        {
            oper_flag = v_sOperFlag;
            s_seq_no = v_sSeqNo;

            s_exch_code = v_sExchCode;
            s_prod_code = v_sProCode;
            s_trigger_price_type = v_sTriggerType;
            s_trigger_value = v_sTriggerValue;
            s_entr_amt = v_sEnteAmt;
            s_entr_price_offset = v_sEnterPriceOffset;
            s_entr_price_type = v_sEnterPriceType;
            s_entr_price_offset_type = v_sEnterPriceOffsetType;
            s_due_date = v_sDueDate;
            s_operation = v_sOperation;
            s_amt_type = v_sAmtType;

            // Only builds the controls; the stored values are applied later in Load, after init
            // has filled the lists they select from.
            InitializeComponent();
        }

        /// <summary>
        /// Add-mode constructor; all stored-value fields stay empty and s_seq_no is sent as an
        /// empty string.
        /// </summary>
        public FrmOrderTriggerSet(int v_sOperFlag)
        {
            oper_flag = v_sOperFlag;
            InitializeComponent();
        }




        /// <summary>
        /// Fills the list from the whole exch_code code table rather than one market's codes.
        /// Column 0 of each row is the code and column 1 its description.
        /// </summary>
        public void LoadExchCode()
        {
            cmbExchCode.Items.Clear();
            ArrayListMsg alm = veldadex.dbcache.DBCache.GetCodeTable("exch_code");
            string s_exch, s_exch_desc;
            foreach (ArrayListMsg alm1 in alm)
            {
                s_exch = alm1[0] as string;
                s_exch_desc = alm1[1] as string;
                // The same exchange codes are filtered here and in
                // cmbProdCode_SelectedIndexChanged; a code added to one list has to be added to
                // the other.
                if (s_exch != "4045" &&
                    s_exch != "4046" &&
                    s_exch != "4046" &&
                    s_exch != "4047" &&
                    s_exch != "4048" &&
                    s_exch != "4061"
                    )
                    cmbExchCode.AddItem(s_exch, s_exch_desc);
            }
        }

        public void init()
        {
            // The product list is the first thing BindData selects from, so it has to be filled
            // before any stored value is restored.
            DBCache.GetProdCode(cmbProdCode, false, false);
            // Defaults the expiry to the current exchange date, which Global.GExchDate must hold
            // as "yyyyMMdd".
            due_date.Value = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd",
                                               DateTimeFormatInfo.InvariantInfo);
            // Display text is what ShowPrice joins into the preview, so changing these labels
            // changes the preview wording.
            entr_price_type.AddItem("last", "最新价");
            entr_price_type.AddItem("bid1", "买价1");
            entr_price_type.AddItem("ask1", "卖价1");
            entr_price_type.AddItem("highLimit", "涨停价");
            entr_price_type.AddItem("lowLimit", "跌停价");
            cmbTriggerPriceType.AddItem("last", "最新价");
            cmbTriggerPriceType.AddItem("average", "均价");
            // The operator list comes from a cached code table; CheckInput only requires that some
            // item is chosen.
            DBCache.SetCodeTable(operation, Constant.ORDER_SEND_COMP);
            // The values "1" and "2" are what the request carries, while save and ShowPrice pick
            // the branch by the text; BindData tests the value "2", so value and text must stay
            // paired.
            entr_price_offset_type.AddItem("1", "价格");
            entr_price_offset_type.AddItem("2", "比率");
            amt_type.AddItem("0", "最大持仓/库存");
            amt_type.AddItem("1", "委托数量");
            // Hidden until an exchange code selection shows it, so a new order needs no quantity
            // type until then.
            flowLayoutPanel1.Visible = false;



        }


        /// <summary>
        /// Restores a stored order into the filled controls. Several setters below raise change
        /// handlers, so the order of assignments matters.
        /// </summary>
        private void BindData()
        {
            cmbProdCode.SelectedItemValue = s_prod_code;
            // Must run before the exchange code is restored, because the product handler clears
            // cmbExchCode and refills it for the product's market; setting the exchange code first
            // would leave it with no selection.
            cmbProdCode_SelectedIndexChanged(null, null);
            // Setting this raises cmbExchCode_SelectedIndexChanged, which decides whether the
            // quantity-type panel is visible and therefore whether amt_type is checked on save.
            cmbExchCode.SelectedItemValue = s_exch_code;
            cmbTriggerPriceType.SelectedItemValue = s_trigger_price_type;
            txtTriggerValue.Text = s_trigger_value;
            operation.SelectedItemValue = s_operation;
            entr_amt.Text = s_entr_amt;
            // Reverses the save scaling: with offset type "2" a stored "0.5" becomes 0.5 × 100 =
            // "50"; type "1" shows the text unchanged.
            entr_price_offset.Text = s_entr_price_offset_type == "2" ? Convert.ToString(Convert.ToDouble(s_entr_price_offset) * 100) : s_entr_price_offset;
            // This setter runs ShowPrice while the offset type may not yet be selected.
            entr_price_type.SelectedItemValue = s_entr_price_type;
            // Set after the price type and offset text, so the handler it raises sets lbUnit2 and
            // builds the preview from all three restored values.
            entr_price_offset_type.SelectedItemValue = s_entr_price_offset_type;
            // s_due_date must be exactly eight digits in "yyyyMMdd"; any other form makes
            // ParseExact throw and the dialog fails while loading.
            due_date.Value = DateTime.ParseExact(s_due_date, "yyyyMMdd",
                                              DateTimeFormatInfo.InvariantInfo);
            // This runs even when the panel stays hidden, and save reads amt_type unconditionally,
            // so a restored quantity type is sent again in that case.
            amt_type.SelectedItemValue = s_amt_type;
        }
        private void FrmOrderTriggerSet_Load(object sender, EventArgs e)
        {
            // Must run before BindData, because selecting by value needs the items that init adds.
            this.init();



            // Only the modify mode restores the stored values; the add mode starts from the
            // defaults set in init.
            if (oper_flag == MOD_FLAG)
                BindData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Checks fields in screen order and stops at the first missing one, moving focus there so
        /// the user fixes one field at a time.
        /// </summary>
        private bool CheckInput()
        {
            // Order of checks follows the screen: condition fields first, then order fields. Only
            // the first failure is reported.
            if (cmbProdCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("合约代码不能为空");
                cmbProdCode.Focus();
                return false;
            }

            if (cmbTriggerPriceType.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("触发价格类型不能为空");
                cmbTriggerPriceType.Focus();
                return false;
            }

            if (operation.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("比较运算符不能为空");
                operation.Focus();
                return false;
            }
            // Only empty text is rejected; whitespace passes here and becomes an empty value after
            // the trim on save.
            if (txtTriggerValue.Text == "")
            {
                CommUtil.ShowInfoMsg("触发值不能为空");
                txtTriggerValue.Focus();
                return false;
            }
            if (cmbExchCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("交易代码不能为空");
                cmbExchCode.Focus();
                return false;
            }
            if (entr_price_type.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("委托价格类型不能为空");
                entr_price_type.Focus();
                return false;
            }
            if (entr_price_offset_type.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("委托价格偏移类型不能为空");
                entr_price_offset_type.Focus();
                return false;
            }
            if (entr_price_offset.Text == "")
            {
                CommUtil.ShowInfoMsg("委托价格偏移量不能为空");
                entr_price_offset.Focus();
                return false;
            }
            if (entr_amt.Text == "")
            {
                CommUtil.ShowInfoMsg("委托量不能为空");
                entr_amt.Focus();
                return false;
            }
            // The quantity type is required only while its panel is shown, which
            // cmbExchCode_SelectedIndexChanged does for codes 4012, 4044 and 4043; otherwise an
            // empty amt_type value is sent.
            if (flowLayoutPanel1.Visible)
            {
                if (amt_type.SelectedIndex == -1)
                {
                    CommUtil.ShowInfoMsg("委托量类型");
                    amt_type.Focus();
                    return false;
                }
            }

            return true;

        }

        void ShowPrice()
        {
            // Starts empty, so a blank offset adds no sign; e.g. price type with a blank box shows
            // "最新价 元".
            string v_sMark = "";
            // The branches compare display text, not item values, so renaming the "价格" or "比率"
            // items in init changes which preview is built. With no offset type selected the label
            // is left unchanged.
            if (this.entr_price_offset_type.SelectedItemText == "价格")
            {
                if (this.entr_price_offset.Text.Length >= 1)
                {
                    // A leading "-" already shows the sign, so "+" is added only for non-negative
                    // input; e.g. base "最新价" with offset "3" shows "最新价+3 元".
                    if (this.entr_price_offset.Text.Substring(0, 1) != "-")
                    {
                        v_sMark = "+";
                    }
                    else
                        v_sMark = "";
                }
                this.lbPrice.Text = this.entr_price_type.SelectedItemText + v_sMark + this.entr_price_offset.Text + " 元";
            }
            else if (this.entr_price_offset_type.SelectedItemText == "比率")
            {
                if (this.entr_price_offset.Text.Length >= 1)
                {
                    if (this.entr_price_offset.Text.Substring(0, 1) != "-")
                    {
                        // Ratio preview reads as a multiplier, e.g. offset "5" shows "最新价*(1+5
                        // %)元" and "-5" shows "最新价*(1-5 %)元".
                        v_sMark = "*(1+";
                    }
                    else
                        v_sMark = "*(1";

                }
                // Built the same way as the price branch, so a blank offset shows "最新价 %)元".
                this.lbPrice.Text = this.entr_price_type.SelectedItemText + v_sMark + this.entr_price_offset.Text + " %)元";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSav_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless validation passes and the user confirms; declining leaves the
            // form as it was.
            if (CheckInput())
            {
                if (CommUtil.ShowYesNoMsg("确认保存设置吗？") == DialogResult.Yes)
                {
                    // Refreshes the price preview label before the request is built, since focus
                    // may leave the offset box through the save button without the preview having
                    // been updated.
                    entr_price_offset_Leave(null, null);
                    //组织上送信息
                    m_reqT4075 = new ReqT4075();
                    m_rspT4075 = new RspT4075();

                    // The same form sends both add and modify; only this flag and seq_no tell the
                    // server which one is meant.
                    m_reqT4075.oper_flag = oper_flag;
                    m_reqT4075.seq_no = s_seq_no;
                    // The order send type is fixed for every request from this dialog.
                    m_reqT4075.order_send_type = "5";
                    // Combo fields are sent as item values, not display text.
                    m_reqT4075.entr_price_type = entr_price_type.SelectedItemValue;
                    m_reqT4075.exch_code = cmbExchCode.SelectedItemValue;
                    m_reqT4075.prod_code = cmbProdCode.SelectedItemValue;
                    m_reqT4075.trigger_price_type = cmbTriggerPriceType.SelectedItemValue;
                    m_reqT4075.trigger_value = txtTriggerValue.Text.Trim();
                    m_reqT4075.operation = operation.SelectedItemValue;
                    // entr_amt accepts integers only, but Convert.ToInt32 throws when the text is
                    // outside the Int32 range, since the box allows up to 13 digits.
                    m_reqT4075.entr_amt = Convert.ToInt32(entr_amt.Text.Trim());
                    // Default for the price offset type; the ratio branch below overwrites it.
                    m_reqT4075.entr_price_offset = entr_price_offset.Text.Trim();
                    if (entr_price_offset_type.SelectedItemText.Equals("比率"))
                    {
                        // For the ratio offset type the typed value is a percentage and is sent as
                        // a fraction, e.g. "5" becomes "0.05" and "-2.5" becomes "-0.025"; the
                        // price offset type sends the text unchanged.
                        m_reqT4075.entr_price_offset = Convert.ToString(Convert.ToDouble(entr_price_offset.Text.Trim()) / 100);
                    }
                    // The type is sent as its item value ("1" or "2"), so the server can tell how
                    // to read the offset.
                    m_reqT4075.entr_price_offset_type = entr_price_offset_type.SelectedItemValue;
                    m_reqT4075.due_date = due_date.Value.ToString("yyyyMMdd");
                    // Account and customer come from the logged-in session in Global, not from any
                    // control on this form.
                    m_reqT4075.acct_no = Global.GReqHead.user_id;
                    m_reqT4075.cust_id = Global.CUST_ID;
                    m_reqT4075.amt_type = amt_type.SelectedItemValue;
                    // Fills m_rspT4075 in place; the branch below tests only that response's code.
                    MsgUtil.TransForNormal(m_reqT4075, m_rspT4075);
                    // The condition-order list is requeried only after the server accepts the
                    // request, so a rejected save leaves the list as it was.
                    if (MsgUtil.CheckRspCode(m_rspT4075))
                    {
                        // Requires Global.GFrmConditionOrder to be set when this dialog saves.
                        Global.GFrmConditionOrder.btnQuery_Click(null, null);
                        // The dialog stays open after a successful save; only the close button
                        // shuts it.
                        CommUtil.ShowInfoMsg("保存成功");
                      
                    }

                }
            }



        }

        private void entr_price_offset_Leave(object sender, EventArgs e)
        {
            ShowPrice();
        }

        /// <summary>
        /// With neither item selected, lbUnit2 keeps its last text, and ShowPrice still runs.
        /// </summary>
        private void entr_price_offset_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (entr_price_offset_type.SelectedItemText == "价格")
            {
                lbUnit2.Text = ")";
            }
            else if (entr_price_offset_type.SelectedItemText == "比率")
            {
                lbUnit2.Text = "%)";
            }
            ShowPrice();
        }



        private void btnClos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This local shadows the s_prod_code field, so the field still holds the value passed
            // to the constructor.
            string s_prod_code = cmbProdCode.SelectedItemValue;
            // The list is cleared even when the product is not found, so a product missing from
            // the cache leaves no exchange code to pick.
            cmbExchCode.Items.Clear();
            // Null when the cache has no entry for the selected product, which also covers no
            // selection.
            ProdCode a_prod_code = DBCache.GetProdCodeInfo(s_prod_code);
            if (a_prod_code != null)
            {
                // The exchange codes offered depend on the product's market, and the same
                // exclusions as in LoadExchCode are applied to them.
                ArrayListMsg alm = TransUtil.GetExchCodeByMarketID(a_prod_code.market_id);
                string s_exch_desc = "";
                foreach (string s_exch in alm)
                {
                    if (s_exch != "4045" &&
                        s_exch != "4046" &&
                        s_exch != "4046" &&
                        s_exch != "4047" &&
                        s_exch != "4048" &&
                        s_exch != "4061"
                        )
                    {
                        // Each description is looked up one by one in the exch_code table, since
                        // the market lookup returns only codes.
                        s_exch_desc = DBCache.GetCodeDesc("exch_code", s_exch);
                        cmbExchCode.AddItem(s_exch, s_exch_desc);

                    }

                }
            }

            // Silver contracts are quoted per kilogram, others per gram; only the unit label
            // changes, the trigger value is sent as typed.
            if ("Ag99.9" == s_prod_code || "Ag(T+D)" == s_prod_code)
            {

                lbUnitP.Text = "(元/千克)";
            }
            else
            {
                lbUnitP.Text = "(元/克)";
            }
        }

        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any other code, including no selection, hides the panel. Hiding does not clear
            // amt_type, so an earlier choice is still read on save.
            string v_sCode = cmbExchCode.SelectedItemValue;
            if (v_sCode == "4012" || v_sCode == "4044" ||
                v_sCode == "4043")
            {
                flowLayoutPanel1.Visible = true;
            }
            else
            {
                flowLayoutPanel1.Visible = false;
            }
        }




        /// <summary>
        /// Only warns; the list stays empty until a product is chosen because the product handler
        /// fills it.
        /// </summary>
        private void cmbExchCode_Click(object sender, EventArgs e)
        {
            if (cmbProdCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("请先选择合约代码");
            }

        }

        /// <summary>
        /// The price type is the base text of the preview, so it is rebuilt on every change.
        /// </summary>
        private void entr_price_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPrice();
        }




        #region 组件设计器生成的代码

        /// <summary>
        /// components owns the context menu. The controls added to the form are disposed by the
        /// base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsMarket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuProdSort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProdField = new System.Windows.Forms.ToolStripMenuItem();
            this.mmenuProdDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewDeliQuo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProdStat = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.btnClos = new veldadex.control.ButtonGold();
            this.btnSav = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.lbPrice = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.entr_price_type = new veldadex.control.ComboBoxChar();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.entr_price_offset_type = new veldadex.control.ComboBoxChar();
            this.labelQryImp11 = new veldadex.control.query.LabelQryImp();
            this.entr_price_offset = new veldadex.control.TextBoxNumber();
            this.lbUnit2 = new veldadex.control.query.LabelQryImp();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelQryImp16 = new veldadex.control.query.LabelQryImp();
            this.amt_type = new veldadex.control.ComboBoxChar();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.due_date = new veldadex.control.DateTimePickerGold();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.entr_amt = new veldadex.control.TextBoxNumber();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.cmbExchCode = new veldadex.control.ComboBoxChar();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lbUnitP = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.cmbTriggerPriceType = new veldadex.control.ComboBoxChar();
            this.txtTriggerValue = new veldadex.control.TextBoxNumber();
            this.operation = new veldadex.control.ComboBoxChar();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.cmsMarket.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsMarket
            // 
            this.cmsMarket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProdSort,
            this.menuProdField,
            this.mmenuProdDetail,
            this.menuViewDeliQuo,
            this.menuProdStat});
            this.cmsMarket.Name = "cmsMarket";
            this.cmsMarket.Size = new System.Drawing.Size(149, 114);
            // 
            // menuProdSort
            // 
            this.menuProdSort.Name = "menuProdSort";
            this.menuProdSort.Size = new System.Drawing.Size(148, 22);
            this.menuProdSort.Text = "设置显示顺序";
            // 
            // menuProdField
            // 
            this.menuProdField.Name = "menuProdField";
            this.menuProdField.Size = new System.Drawing.Size(148, 22);
            this.menuProdField.Text = "设置显示字段";
            // 
            // mmenuProdDetail
            // 
            this.mmenuProdDetail.Name = "mmenuProdDetail";
            this.mmenuProdDetail.Size = new System.Drawing.Size(148, 22);
            this.mmenuProdDetail.Text = "显示详细行情";
            // 
            // menuViewDeliQuo
            // 
            this.menuViewDeliQuo.Name = "menuViewDeliQuo";
            this.menuViewDeliQuo.Size = new System.Drawing.Size(148, 22);
            this.menuViewDeliQuo.Text = "显示交收行情";
            // 
            // menuProdStat
            // 
            this.menuProdStat.Name = "menuProdStat";
            this.menuProdStat.Size = new System.Drawing.Size(148, 22);
            this.menuProdStat.Text = "显示交易状态";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxGold1.AutoSize = true;
            this.groupBoxGold1.Controls.Add(this.groupBoxGold4);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(0, 2);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(731, 377);
            this.groupBoxGold1.TabIndex = 41;
            this.groupBoxGold1.TabStop = false;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.btnClos);
            this.groupBoxGold4.Controls.Add(this.btnSav);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(6, 314);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(720, 43);
            this.groupBoxGold4.TabIndex = 22;
            this.groupBoxGold4.TabStop = false;
            // 
            // btnClos
            // 
            this.btnClos.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClos.Location = new System.Drawing.Point(639, 14);
            this.btnClos.Name = "btnClos";
            this.btnClos.Size = new System.Drawing.Size(75, 23);
            this.btnClos.TabIndex = 1;
            this.btnClos.Text = "关闭";
            this.btnClos.UseVisualStyleBackColor = true;
            this.btnClos.Click += new System.EventHandler(this.btnClos_Click);
            // 
            // btnSav
            // 
            this.btnSav.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSav.Location = new System.Drawing.Point(558, 14);
            this.btnSav.Name = "btnSav";
            this.btnSav.Size = new System.Drawing.Size(75, 23);
            this.btnSav.TabIndex = 0;
            this.btnSav.Text = "保存";
            this.btnSav.UseVisualStyleBackColor = true;
            this.btnSav.Click += new System.EventHandler(this.btnSav_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.flowLayoutPanel2);
            this.groupBoxGold2.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxGold2.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxGold2.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxGold2.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 81);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(720, 154);
            this.groupBoxGold2.TabIndex = 20;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "报单设置";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel2.Controls.Add(this.labelQryImp3);
            this.flowLayoutPanel2.Controls.Add(this.lbPrice);
            this.flowLayoutPanel2.Controls.Add(this.labelQryImp7);
            this.flowLayoutPanel2.Controls.Add(this.entr_price_type);
            this.flowLayoutPanel2.Controls.Add(this.labelQryImp12);
            this.flowLayoutPanel2.Controls.Add(this.entr_price_offset_type);
            this.flowLayoutPanel2.Controls.Add(this.labelQryImp11);
            this.flowLayoutPanel2.Controls.Add(this.entr_price_offset);
            this.flowLayoutPanel2.Controls.Add(this.lbUnit2);
            this.flowLayoutPanel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(5, 49);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(711, 30);
            this.flowLayoutPanel2.TabIndex = 23;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "委托价格：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(3, 8);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 34;
            this.labelQryImp3.Text = "委托价格：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPrice
            // 
            this.lbPrice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbPrice.AutoSize = true;
            this.lbPrice.ControlValue = "--";
            this.lbPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPrice.Location = new System.Drawing.Point(74, 8);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(17, 12);
            this.lbPrice.TabIndex = 35;
            this.lbPrice.Text = "--";
            this.lbPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "(以最新行情的";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(97, 8);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp7.TabIndex = 36;
            this.labelQryImp7.Text = "(以最新行情的";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // entr_price_type
            // 
            this.entr_price_type.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.entr_price_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.entr_price_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.entr_price_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.entr_price_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.entr_price_type.FormattingEnabled = true;
            this.entr_price_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.entr_price_type.IsNotNull = false;
            this.entr_price_type.IsNull = false;
            this.entr_price_type.Location = new System.Drawing.Point(186, 3);
            this.entr_price_type.Name = "entr_price_type";
            this.entr_price_type.SelectedItemValue = "";
            this.entr_price_type.Size = new System.Drawing.Size(89, 22);
            this.entr_price_type.TabIndex = 37;
            this.entr_price_type.TagLabel = "";
            this.entr_price_type.SelectedIndexChanged += new System.EventHandler(this.entr_price_type_SelectedIndexChanged);
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "为基准，按照";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new System.Drawing.Point(281, 8);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp12.TabIndex = 38;
            this.labelQryImp12.Text = "为基准，按照";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // entr_price_offset_type
            // 
            this.entr_price_offset_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.entr_price_offset_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.entr_price_offset_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.entr_price_offset_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.entr_price_offset_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.entr_price_offset_type.FormattingEnabled = true;
            this.entr_price_offset_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.entr_price_offset_type.IsNotNull = false;
            this.entr_price_offset_type.IsNull = false;
            this.entr_price_offset_type.Location = new System.Drawing.Point(364, 3);
            this.entr_price_offset_type.Name = "entr_price_offset_type";
            this.entr_price_offset_type.SelectedItemValue = "";
            this.entr_price_offset_type.Size = new System.Drawing.Size(89, 22);
            this.entr_price_offset_type.TabIndex = 39;
            this.entr_price_offset_type.TagLabel = "";
            this.entr_price_offset_type.SelectedIndexChanged += new System.EventHandler(this.entr_price_offset_type_SelectedIndexChanged);
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "偏移";
            this.labelQryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp11.Location = new System.Drawing.Point(459, 8);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new System.Drawing.Size(29, 12);
            this.labelQryImp11.TabIndex = 40;
            this.labelQryImp11.Text = "偏移";
            this.labelQryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // entr_price_offset
            // 
            this.entr_price_offset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.entr_price_offset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.entr_price_offset.IntDigit = 15;
            this.entr_price_offset.IsFloat = true;
            this.entr_price_offset.IsNotInNegative = true;
            this.entr_price_offset.IsNotNull = false;
            this.entr_price_offset.IsNull = false;
            this.entr_price_offset.IsPostCode = false;
            this.entr_price_offset.IsTelephone = false;
            this.entr_price_offset.Location = new System.Drawing.Point(494, 3);
            this.entr_price_offset.MaxLength = 18;
            this.entr_price_offset.Name = "entr_price_offset";
            this.entr_price_offset.Size = new System.Drawing.Size(89, 21);
            this.entr_price_offset.TabIndex = 41;
            this.entr_price_offset.TagLabel = "";
            this.entr_price_offset.Leave += new System.EventHandler(this.entr_price_offset_Leave);
            // 
            // lbUnit2
            // 
            this.lbUnit2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbUnit2.AutoSize = true;
            this.lbUnit2.ControlValue = "%)";
            this.lbUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUnit2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbUnit2.Location = new System.Drawing.Point(589, 8);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Size = new System.Drawing.Size(17, 12);
            this.lbUnit2.TabIndex = 42;
            this.lbUnit2.Text = "%)";
            this.lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel1.Controls.Add(this.labelQryImp16);
            this.flowLayoutPanel1.Controls.Add(this.amt_type);
            this.flowLayoutPanel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(185, 80);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(397, 29);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // labelQryImp16
            // 
            this.labelQryImp16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp16.AutoSize = true;
            this.labelQryImp16.ControlValue = "当持仓/库存量小于委托数量时，选择实际报单数量为";
            this.labelQryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp16.Location = new System.Drawing.Point(3, 8);
            this.labelQryImp16.Name = "labelQryImp16";
            this.labelQryImp16.Size = new System.Drawing.Size(287, 12);
            this.labelQryImp16.TabIndex = 35;
            this.labelQryImp16.Text = "当持仓/库存量小于委托数量时，选择实际报单数量为";
            this.labelQryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amt_type
            // 
            this.amt_type.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.amt_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.amt_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.amt_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.amt_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.amt_type.FormattingEnabled = true;
            this.amt_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.amt_type.IsNotNull = false;
            this.amt_type.IsNull = false;
            this.amt_type.Location = new System.Drawing.Point(296, 3);
            this.amt_type.Name = "amt_type";
            this.amt_type.SelectedItemValue = "";
            this.amt_type.Size = new System.Drawing.Size(89, 22);
            this.amt_type.TabIndex = 36;
            this.amt_type.TagLabel = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel4.Controls.Add(this.labelQryImp14, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.due_date, 1, 0);
            this.tableLayoutPanel4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 110);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(170, 27);
            this.tableLayoutPanel4.TabIndex = 23;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "到期日期：";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new System.Drawing.Point(15, 1);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(41, 24);
            this.labelQryImp14.TabIndex = 28;
            this.labelQryImp14.Text = "到期日期：";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // due_date
            // 
            this.due_date.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.due_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.due_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.due_date.Location = new System.Drawing.Point(76, 4);
            this.due_date.Name = "due_date";
            this.due_date.Size = new System.Drawing.Size(89, 21);
            this.due_date.TabIndex = 29;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.85089F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.14911F));
            this.tableLayoutPanel3.Controls.Add(this.entr_amt, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelQryImp1, 0, 0);
            this.tableLayoutPanel3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 80);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(173, 29);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // entr_amt
            // 
            this.entr_amt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.entr_amt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.entr_amt.IntDigit = 13;
            this.entr_amt.IsFloat = false;
            this.entr_amt.IsNotInNegative = false;
            this.entr_amt.IsNotNull = false;
            this.entr_amt.IsNull = false;
            this.entr_amt.IsPostCode = false;
            this.entr_amt.IsTelephone = false;
            this.entr_amt.Location = new System.Drawing.Point(78, 4);
            this.entr_amt.MaxLength = 18;
            this.entr_amt.Name = "entr_amt";
            this.entr_amt.Size = new System.Drawing.Size(89, 21);
            this.entr_amt.TabIndex = 31;
            this.entr_amt.TagLabel = "";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "委托数量：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(4, 8);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 30;
            this.labelQryImp1.Text = "委托数量：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.35294F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.64706F));
            this.tableLayoutPanel2.Controls.Add(this.labelQryImp2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbExchCode, 1, 0);
            this.tableLayoutPanel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(171, 30);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "交易方向：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(4, 9);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 32;
            this.labelQryImp2.Text = "交易方向：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbExchCode
            // 
            this.cmbExchCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchCode.FormattingEnabled = true;
            this.cmbExchCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchCode.IsNotNull = false;
            this.cmbExchCode.IsNull = false;
            this.cmbExchCode.Location = new System.Drawing.Point(77, 4);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(89, 22);
            this.cmbExchCode.TabIndex = 17;
            this.cmbExchCode.TagLabel = "";
            this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
            this.cmbExchCode.Click += new System.EventHandler(this.cmbExchCode_Click);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.tableLayoutPanel5);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(6, 20);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(720, 57);
            this.groupBoxGold3.TabIndex = 19;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "触发条件";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 8;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 111F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp6, 7, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbUnitP, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp8, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbTriggerPriceType, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtTriggerValue, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.operation, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbProdCode, 1, 0);
            this.tableLayoutPanel5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(5, 20);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(715, 31);
            this.tableLayoutPanel5.TabIndex = 23;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = " 时，自动触发报单";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(601, 9);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(107, 12);
            this.labelQueryImp6.TabIndex = 22;
            this.labelQueryImp6.Text = " 时，自动触发报单";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitP
            // 
            this.lbUnitP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbUnitP.AutoSize = true;
            this.lbUnitP.ControlValue = "(元/克)";
            this.lbUnitP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUnitP.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbUnitP.Location = new System.Drawing.Point(516, 9);
            this.lbUnitP.Name = "lbUnitP";
            this.lbUnitP.Size = new System.Drawing.Size(47, 12);
            this.lbUnitP.TabIndex = 31;
            this.lbUnitP.Text = "(元/克)";
            this.lbUnitP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "的";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(174, 9);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(13, 12);
            this.labelQueryImp8.TabIndex = 32;
            this.labelQueryImp8.Text = "的";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTriggerPriceType
            // 
            this.cmbTriggerPriceType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTriggerPriceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTriggerPriceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTriggerPriceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTriggerPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriggerPriceType.FormattingEnabled = true;
            this.cmbTriggerPriceType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbTriggerPriceType.IsNotNull = false;
            this.cmbTriggerPriceType.IsNull = false;
            this.cmbTriggerPriceType.Location = new System.Drawing.Point(194, 4);
            this.cmbTriggerPriceType.Name = "cmbTriggerPriceType";
            this.cmbTriggerPriceType.SelectedItemValue = "";
            this.cmbTriggerPriceType.Size = new System.Drawing.Size(86, 22);
            this.cmbTriggerPriceType.TabIndex = 24;
            this.cmbTriggerPriceType.TagLabel = "";
            // 
            // txtTriggerValue
            // 
            this.txtTriggerValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTriggerValue.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTriggerValue.IntDigit = 15;
            this.txtTriggerValue.IsFloat = true;
            this.txtTriggerValue.IsNotInNegative = true;
            this.txtTriggerValue.IsNotNull = false;
            this.txtTriggerValue.IsNull = false;
            this.txtTriggerValue.IsPostCode = false;
            this.txtTriggerValue.IsTelephone = false;
            this.txtTriggerValue.Location = new System.Drawing.Point(390, 5);
            this.txtTriggerValue.MaxLength = 18;
            this.txtTriggerValue.Name = "txtTriggerValue";
            this.txtTriggerValue.Size = new System.Drawing.Size(89, 21);
            this.txtTriggerValue.TabIndex = 20;
            this.txtTriggerValue.TagLabel = "";
            // 
            // operation
            // 
            this.operation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.operation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.operation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.operation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.operation.FormattingEnabled = true;
            this.operation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.operation.IsNotNull = false;
            this.operation.IsNull = false;
            this.operation.Location = new System.Drawing.Point(290, 4);
            this.operation.Name = "operation";
            this.operation.SelectedItemValue = "";
            this.operation.Size = new System.Drawing.Size(89, 22);
            this.operation.TabIndex = 21;
            this.operation.TagLabel = "";
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "当合约代码";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(4, 9);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 16;
            this.labelQueryImp4.Text = "当合约代码";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(77, 4);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(89, 22);
            this.cmbProdCode.TabIndex = 18;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(26, 25);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(0, 12);
            this.labelQueryImp3.TabIndex = 15;
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmOrderTriggerSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 380);
            this.Controls.Add(this.groupBoxGold1);
            this.DoubleBuffered = true;
            this.Name = "FrmOrderTriggerSet";
            this.Text = "条件单设置";
            this.Load += new System.EventHandler(this.FrmOrderTriggerSet_Load);
            this.cmsMarket.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }


}
