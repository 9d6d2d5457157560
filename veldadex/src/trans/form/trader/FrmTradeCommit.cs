/*
 * Runs a single-account order entry window: the user picks product and direction, the price is
 * prefilled from the live quote, a maximum lot count is estimated, and a confirmed order is sent
 * as a request class found from the direction code. On Shown the grids are built and SetCustInfo
 * fetches the customer reply into Global.GRSP1020 and three list fields, then SetCustInfoByNormal
 * fills labels and grids. Price, direction, order-type and reverse changes run ShowMax, which
 * feeds that reply, the cached fare tables and the lists into CalculateMax. btnCommit_Click
 * validates, confirms, sends and may reload the customer data.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;

using System.Windows.Forms;
using System.Threading;
using veldadex.comm;

//报单提交
namespace veldadex.trans.form.trader
{
    /// <summary>
    /// Description of frmTradeCommit.
    /// </summary>
    public class FrmTradeCommit : veldadex.trans.form.PopupForm
    {
        //金额列
        const string sFormatFundColumns = "exch_bal";
        
        /// <summary>
        /// Holds every order input control. The second group box, groupBoxGold3, holds the
        /// read-only fund labels and the two grids.
        /// </summary>
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.query.LabelQueryImp labDownPrice;
        private veldadex.control.query.LabelQueryImp labUpPrice;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.ComboBoxChar cmbProdCode;
        private veldadex.control.ComboBoxChar cmbExchCode;
        private veldadex.control.TextBoxNumber txtPrice;
        private veldadex.control.TextBoxNumber txtAmount;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        /// <summary>
        /// Set as the form's CancelButton in InitializeComponent, so Esc also runs btnClose_Click
        /// and closes the form.
        /// </summary>
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnCommit;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private System.Windows.Forms.Label label1;
        private veldadex.control.query.LabelQueryImp lbPosNum;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.query.LabelQueryImp labCanUsePosi;
        private veldadex.control.query.LabelQueryImp labCanUseStor;
        private veldadex.control.query.LabelQueryImp labCanUseFund;
        private veldadex.control.query.LabelQueryImp labSurplusFund;
        private veldadex.control.query.LabelQueryImp labSurplus;
        private veldadex.control.query.LabelQueryImp labCustAbbr;
        private veldadex.control.query.LabelQueryImp labAcctNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp31;
        private veldadex.control.query.LabelQueryImp labelQueryImp33;
        private veldadex.control.query.LabelQueryImp labelQueryImp34;
        private veldadex.control.query.LabelQueryImp labelQueryImp35;
        private veldadex.control.ButtonGold btnRefrush;
        private veldadex.control.ButtonGold btnStorProd;
        /// <summary>
        /// lbLeft, lbMax and lbRight read as one bracketed line, with lbMax holding the number
        /// written by CalculateMax. ShowMax shows or hides all three together.
        /// </summary>
        private veldadex.control.query.LabelQryImp lbRight;
        private veldadex.control.query.LabelQryImp lbLeft;
        private veldadex.control.query.LabelQryImp lbMax;
        /// <summary>
        /// Wired to btnCommit_Click, the same handler as btnCommit. The handler tells them apart by
        /// the control's Name.
        /// </summary>
        private veldadex.control.ButtonGold btnSell;
        private veldadex.control.query.LabelQueryImp lbRate;
        private veldadex.control.query.LabelQueryImp lbInfact;
        private veldadex.control.query.LabelQueryImp lbSafeRate;
        private veldadex.control.query.LabelQueryImp lbSafeFund;
        /// <summary>
        /// Shows deferred positions, one row per htm_td_info entry, with the columns of
        /// sColumnName3. dgvStock shows the stock rows with the columns of sColumnName2.
        /// </summary>
        private veldadex.control.DataGridViewGold dgSurplusList;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        /// <summary>
        /// The reverse-order controls start hidden. cmbExchCode_SelectedIndexChanged shows them
        /// only for directions 4043 and 4044.
        /// </summary>
        private veldadex.control.query.LabelQryImp labelReverse;
        private System.Windows.Forms.CheckBox checkReverse;
        private veldadex.control.TextBoxNumber textBoxReversePrice;
        private veldadex.control.query.LabelQueryImp labelReversePrice;
        private veldadex.control.TextBoxNumber textBoxReverseAmount;
        private veldadex.control.query.LabelQueryImp labelReverseAmount;
        /// <summary>
        /// lbReverseMax holds the reverse lot limit as text. txtAmount_KeyUp parses it as an
        /// integer, so its text must stay numeric or the reverse amount falls back to "0".
        /// </summary>
        private veldadex.control.query.LabelQryImp lbReverseMax;
        private veldadex.control.query.LabelQryImp lbReverseRight;
        private veldadex.control.query.LabelQryImp lbReverseLeft;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        /// <summary>
        /// The four ratio buttons start hidden and are shown by DispCustInfoByProdCode for market
        /// 02 only. Each checked button except rb_null asks the server for a lot count through
        /// trans_Qry_Amount.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_null;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private System.Windows.Forms.RadioButton rb_fiftyPs;
        private System.Windows.Forms.RadioButton rb_thirtyPs;
        private System.Windows.Forms.RadioButton rb_tenPs;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One tooltip shared by every item drawn in cmbOrderType_DrawItem. It is hidden again when
        /// the drop-down closes or a choice is committed.
        /// </summary>
        private System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        
        //变量声明
        veldadex.trans.msg.req.ReqT1020 m_reqT1020 = null;
        /// <summary>
        /// Request and response of the latest customer query, replaced on each GetCustInfo(true). A
        /// successful response is also stored in Global.GRSP1020.
        /// </summary>
        veldadex.trans.msg.rsp.RspT1020 m_rspT1020 = null;
        /// <summary>
        /// Stock rows of the last successful customer reply, searched by GetStorInfo. Null before
        /// the first load and after ClearForm.
        /// </summary>
        ArrayList m_alStorInfo = null;
        /// <summary>
        /// Forward position rows, searched by GetForwardPosiInfo for market 01.
        /// </summary>
        ArrayList m_alForwardPosi = null;
        /// <summary>
        /// Deferred position rows, searched by GetDeferPosiInfo for market 02 and for the
        /// closing-direction limit in CalculateMax.
        /// </summary>
        ArrayList m_alDeferPosi = null;
        private veldadex.control.query.LabelQryImp labelchkSms;
        private System.Windows.Forms.CheckBox chkSms;
        /// <summary>
        /// Starts true. The three Return-key handlers move focus only while it is true and each
        /// sets it back to true afterwards.
        /// </summary>
        private bool FocusOpen = true;
        
        //当前库存列表数据
        string sColumnName2 = "variety_name,s_curr_amt,s_can_use_amt,s_can_get_amt,s_day_deposit,s_day_draw,s_real_buy_amt,s_real_sell_amt,s_entr_sell_amt,s_app_froz_amt,s_impawn_in,s_unit_cost";
        /// <summary>
        /// Column headers for the stock grid, one per name in sColumnName2 and in the same order.
        /// Both lists have 12 entries, and sColumnWidth2 has 12 widths.
        /// </summary>
        string sColumnText2 = "合约代码,当前库存,可用库存,可提库存,当日入库,当日出库,成交买入,成交卖出,交易冻结,提货冻结,质权库存,库存成本";
        string sColumnWidth2 = "80,80,80,80,80,80,80,80,80,80,80,80";
        /// <summary>
        /// Rebuilt from sColumnName2 in FrmTradeCommit_Shown. SetCustInfoByNormal passes it to
        /// AddData, so the row values must follow the same field order.
        /// </summary>
        veldadex.trans.msg.ArrayListMsg almFieldName2 = new veldadex.trans.msg.ArrayListMsg();
        
        //当前持仓列表数据
        string sColumnName3 = "prod_code,td_long_amt,td_short_amt,td_can_use_long,td_can_use_short,td_day_open_long,td_day_open_short,td_day_cov_long,td_day_cov_short";
        /// <summary>
        /// Headers for the deferred position grid. sColumnName3, sColumnText3 and sColumnWidth3
        /// each have 9 entries, which must stay equal.
        /// </summary>
        string sColumnText3 = "合约代码,当前多仓,当前空仓,可用多仓,可用空仓,当日开多仓,当日开空仓,当日平多仓,当日平空仓";
        string sColumnWidth3 = "80,80,80,80,80,90,90,90,90";
        veldadex.trans.msg.ArrayListMsg almFieldName3 = new veldadex.trans.msg.ArrayListMsg();
        

        /// <summary>
        /// The order request and reply. btnCommit_Click creates fresh objects and then replaces the
        /// request with an instance of the direction's ReqT class.
        /// </summary>
        veldadex.trans.msg.req.ReqP4001 m_reqP4001 = null;
        veldadex.trans.msg.rsp.RspP4001 m_rspP4001 = null;
        /// <summary>
        /// One wait dialog reused for every refresh. btnRefrush_Click shows it modally and the
        /// worker closes it through Invoke.
        /// </summary>
        private veldadex.trans.form.system.FrmWaiting frm = new veldadex.trans.form.system.FrmWaiting();

        /// <summary>
        /// The refresh worker started by btnRefrush_Click. A previous worker still held here is
        /// aborted and joined before a new one starts.
        /// </summary>
        Thread thread = null;
        
        /// <summary>
        /// Copies of the arguments to setAipInitValue and setInitValue. exchA holds the amount
        /// already formatted as text.
        /// </summary>
        string prodC = "";
        string exchD = "";
        string exchA = "";
        private veldadex.control.query.LabelQueryImp lbFundPersent;
        private veldadex.control.DataGridViewGold dgvStock;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        /// <summary>
        /// Public, and filled in the constructor from the "b_order_type" code table. Its selected
        /// value is sent as order_type.
        /// </summary>
        public veldadex.control.ComboBoxChar cmbOrderType;

        /// <summary>
        /// Builds the form in a fixed order: controls first, then the product list, then ClearForm
        /// resets every input. Work that needs the window handle waits for the Shown event.
        /// </summary>
        public FrmTradeCommit()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because it adds items to cmbProdCode, which only
            // exists once the designer code has created it.
            AddProdCodeInfo();
            // Called before the form has a handle. Selection changes made here fire the combo
            // handlers, which return early or only clear fields.
            ClearForm();
            //显示当前对话框时触发
            Shown+=new EventHandler(FrmTradeCommit_Shown);
            // Overrides the colour set by the designer with the shared global background colour.
            this.BackColor = veldadex.Global.GBackColor;
            veldadex.dbcache.DBCache.SetCodeTable(cmbOrderType, "b_order_type");   // 报单类型
        }
        
        /// <summary>
        /// Releases the designer container only on an explicit Dispose. The base call then frees
        /// the form's own window and controls on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout. Besides positions it wires the events this class relies on: btnCommit
        /// and btnSell share btnCommit_Click, cmbExchCode's Leave uses cmbProdCode_Leave, and
        /// cmbOrderType is owner-drawn so DrawItem can show tips. Placeholder texts set here are
        /// blanked in FrmTradeCommit_Shown or replaced by DispCustInfoByProdCode.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.cmbOrderType = new veldadex.control.ComboBoxChar();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.rb_fiftyPs = new System.Windows.Forms.RadioButton();
            this.rb_thirtyPs = new System.Windows.Forms.RadioButton();
            this.rb_tenPs = new System.Windows.Forms.RadioButton();
            this.rb_null = new System.Windows.Forms.RadioButton();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.lbReverseMax = new veldadex.control.query.LabelQryImp();
            this.lbReverseRight = new veldadex.control.query.LabelQryImp();
            this.lbReverseLeft = new veldadex.control.query.LabelQryImp();
            this.textBoxReverseAmount = new veldadex.control.TextBoxNumber();
            this.labelReverseAmount = new veldadex.control.query.LabelQueryImp();
            this.textBoxReversePrice = new veldadex.control.TextBoxNumber();
            this.labelReversePrice = new veldadex.control.query.LabelQueryImp();
            this.labelReverse = new veldadex.control.query.LabelQryImp();
            this.checkReverse = new System.Windows.Forms.CheckBox();
            this.labelchkSms = new veldadex.control.query.LabelQryImp();
            this.chkSms = new System.Windows.Forms.CheckBox();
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
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.dgvStock = new veldadex.control.DataGridViewGold();
            this.dgSurplusList = new veldadex.control.DataGridViewGold();
            this.btnRefrush = new veldadex.control.ButtonGold();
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
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp31 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp33 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp34 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp35 = new veldadex.control.query.LabelQueryImp();
            this.labCustAbbr = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSurplusList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.cmbOrderType);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp16);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp13);
            this.groupBoxGold1.Controls.Add(this.rb_fiftyPs);
            this.groupBoxGold1.Controls.Add(this.rb_thirtyPs);
            this.groupBoxGold1.Controls.Add(this.rb_tenPs);
            this.groupBoxGold1.Controls.Add(this.rb_null);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp10);
            this.groupBoxGold1.Controls.Add(this.lbReverseMax);
            this.groupBoxGold1.Controls.Add(this.lbReverseRight);
            this.groupBoxGold1.Controls.Add(this.lbReverseLeft);
            this.groupBoxGold1.Controls.Add(this.textBoxReverseAmount);
            this.groupBoxGold1.Controls.Add(this.labelReverseAmount);
            this.groupBoxGold1.Controls.Add(this.textBoxReversePrice);
            this.groupBoxGold1.Controls.Add(this.labelReversePrice);
            this.groupBoxGold1.Controls.Add(this.labelReverse);
            this.groupBoxGold1.Controls.Add(this.checkReverse);
            this.groupBoxGold1.Controls.Add(this.labelchkSms);
            this.groupBoxGold1.Controls.Add(this.chkSms);
            this.groupBoxGold1.Controls.Add(this.labUpPrice);
            this.groupBoxGold1.Controls.Add(this.label1);
            this.groupBoxGold1.Controls.Add(this.lbMax);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold1.Controls.Add(this.lbRight);
            this.groupBoxGold1.Controls.Add(this.labDownPrice);
            this.groupBoxGold1.Controls.Add(this.lbLeft);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold1.Controls.Add(this.btnStorProd);
            this.groupBoxGold1.Controls.Add(this.btnCommit);
            this.groupBoxGold1.Controls.Add(this.btnSell);
            this.groupBoxGold1.Controls.Add(this.cmbProdCode);
            this.groupBoxGold1.Controls.Add(this.cmbExchCode);
            this.groupBoxGold1.Controls.Add(this.txtPrice);
            this.groupBoxGold1.Controls.Add(this.txtAmount);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(4, 2);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(323, 498);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "报单信息";
            // 
            // cmbOrderType
            // 
            this.cmbOrderType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbOrderType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOrderType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderType.FormattingEnabled = true;
            this.cmbOrderType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOrderType.IsNotNull = false;
            this.cmbOrderType.IsNull = false;
            this.cmbOrderType.Location = new System.Drawing.Point(96, 89);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.SelectedItemValue = "";
            this.cmbOrderType.Size = new System.Drawing.Size(142, 22);
            this.cmbOrderType.TabIndex = 41;
            this.cmbOrderType.TagLabel = "";
            this.cmbOrderType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbOrderType_DrawItem);
            this.cmbOrderType.SelectionChangeCommitted += new System.EventHandler(this.cmbOrderType_SelectionChangeCommitted);
            this.cmbOrderType.SelectedIndexChanged += new System.EventHandler(this.cmbOrderType_SelectedIndexChanged);
            this.cmbOrderType.Leave += new System.EventHandler(this.cmbOrderType_Leave);
            this.cmbOrderType.Enter += new System.EventHandler(this.cmbOrderType_Enter);
            this.cmbOrderType.DropDownClosed += new System.EventHandler(this.cmbOrderType_DropDownClosed);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "指令类型：";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(30, 96);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp16.TabIndex = 40;
            this.labelQueryImp16.Text = "指令类型：";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "目标仓位比例：";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(10, 212);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp13.TabIndex = 33;
            this.labelQueryImp13.Text = "目标仓位比例：";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp13.Visible = false;
            // 
            // rb_fiftyPs
            // 
            this.rb_fiftyPs.AutoSize = true;
            this.rb_fiftyPs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_fiftyPs.Location = new System.Drawing.Point(183, 210);
            this.rb_fiftyPs.Name = "rb_fiftyPs";
            this.rb_fiftyPs.Size = new System.Drawing.Size(41, 16);
            this.rb_fiftyPs.TabIndex = 32;
            this.rb_fiftyPs.TabStop = true;
            this.rb_fiftyPs.Text = "50%";
            this.rb_fiftyPs.UseVisualStyleBackColor = true;
            this.rb_fiftyPs.Visible = false;
            this.rb_fiftyPs.CheckedChanged += new System.EventHandler(this.rb_fiftyPs_CheckedChanged);
            // 
            // rb_thirtyPs
            // 
            this.rb_thirtyPs.AutoSize = true;
            this.rb_thirtyPs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_thirtyPs.Location = new System.Drawing.Point(142, 210);
            this.rb_thirtyPs.Name = "rb_thirtyPs";
            this.rb_thirtyPs.Size = new System.Drawing.Size(41, 16);
            this.rb_thirtyPs.TabIndex = 32;
            this.rb_thirtyPs.TabStop = true;
            this.rb_thirtyPs.Text = "30%";
            this.rb_thirtyPs.UseVisualStyleBackColor = true;
            this.rb_thirtyPs.Visible = false;
            this.rb_thirtyPs.CheckedChanged += new System.EventHandler(this.rb_thirtyPs_CheckedChanged);
            // 
            // rb_tenPs
            // 
            this.rb_tenPs.AutoSize = true;
            this.rb_tenPs.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_tenPs.Location = new System.Drawing.Point(101, 210);
            this.rb_tenPs.Name = "rb_tenPs";
            this.rb_tenPs.Size = new System.Drawing.Size(41, 16);
            this.rb_tenPs.TabIndex = 32;
            this.rb_tenPs.TabStop = true;
            this.rb_tenPs.Text = "10%";
            this.rb_tenPs.UseVisualStyleBackColor = true;
            this.rb_tenPs.Visible = false;
            this.rb_tenPs.CheckedChanged += new System.EventHandler(this.rb_tenPs_CheckedChanged);
            // 
            // rb_null
            // 
            this.rb_null.AutoSize = true;
            this.rb_null.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rb_null.Location = new System.Drawing.Point(227, 210);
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
            this.labelQueryImp10.Location = new System.Drawing.Point(91, 73);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(221, 12);
            this.labelQueryImp10.TabIndex = 31;
            this.labelQueryImp10.Text = "可输入下方操作提示框中的数字快速选择";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReverseMax
            // 
            this.lbReverseMax.AutoSize = true;
            this.lbReverseMax.ControlValue = "0";
            this.lbReverseMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbReverseMax.ForeColor = System.Drawing.Color.Red;
            this.lbReverseMax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbReverseMax.Location = new System.Drawing.Point(170, 297);
            this.lbReverseMax.Name = "lbReverseMax";
            this.lbReverseMax.Size = new System.Drawing.Size(11, 12);
            this.lbReverseMax.TabIndex = 30;
            this.lbReverseMax.Text = "0";
            this.lbReverseMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbReverseRight
            // 
            this.lbReverseRight.AutoSize = true;
            this.lbReverseRight.ControlValue = "手】";
            this.lbReverseRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbReverseRight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbReverseRight.Location = new System.Drawing.Point(216, 298);
            this.lbReverseRight.Name = "lbReverseRight";
            this.lbReverseRight.Size = new System.Drawing.Size(29, 12);
            this.lbReverseRight.TabIndex = 29;
            this.lbReverseRight.Text = "手】";
            this.lbReverseRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbReverseLeft
            // 
            this.lbReverseLeft.AutoSize = true;
            this.lbReverseLeft.ControlValue = "【最多可委托";
            this.lbReverseLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbReverseLeft.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbReverseLeft.Location = new System.Drawing.Point(88, 298);
            this.lbReverseLeft.Name = "lbReverseLeft";
            this.lbReverseLeft.Size = new System.Drawing.Size(77, 12);
            this.lbReverseLeft.TabIndex = 28;
            this.lbReverseLeft.Text = "【最多可委托";
            this.lbReverseLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxReverseAmount
            // 
            this.textBoxReverseAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxReverseAmount.IntDigit = 9;
            this.textBoxReverseAmount.IsFloat = false;
            this.textBoxReverseAmount.IsNotInNegative = false;
            this.textBoxReverseAmount.IsNotNull = false;
            this.textBoxReverseAmount.IsNull = false;
            this.textBoxReverseAmount.IsPostCode = false;
            this.textBoxReverseAmount.IsTelephone = false;
            this.textBoxReverseAmount.Location = new System.Drawing.Point(99, 270);
            this.textBoxReverseAmount.MaxLength = 0;
            this.textBoxReverseAmount.Name = "textBoxReverseAmount";
            this.textBoxReverseAmount.Size = new System.Drawing.Size(144, 21);
            this.textBoxReverseAmount.TabIndex = 7;
            this.textBoxReverseAmount.TagLabel = "";
            this.textBoxReverseAmount.Visible = false;
            // 
            // labelReverseAmount
            // 
            this.labelReverseAmount.AutoSize = true;
            this.labelReverseAmount.ControlValue = "反手数量(手)：";
            this.labelReverseAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelReverseAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelReverseAmount.Location = new System.Drawing.Point(11, 273);
            this.labelReverseAmount.Name = "labelReverseAmount";
            this.labelReverseAmount.Size = new System.Drawing.Size(89, 12);
            this.labelReverseAmount.TabIndex = 27;
            this.labelReverseAmount.Text = "反手数量(手)：";
            this.labelReverseAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelReverseAmount.Visible = false;
            // 
            // textBoxReversePrice
            // 
            this.textBoxReversePrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxReversePrice.IntDigit = 13;
            this.textBoxReversePrice.IsFloat = true;
            this.textBoxReversePrice.IsNotInNegative = false;
            this.textBoxReversePrice.IsNotNull = false;
            this.textBoxReversePrice.IsNull = false;
            this.textBoxReversePrice.IsPostCode = false;
            this.textBoxReversePrice.IsTelephone = false;
            this.textBoxReversePrice.Location = new System.Drawing.Point(99, 246);
            this.textBoxReversePrice.MaxLength = 16;
            this.textBoxReversePrice.Name = "textBoxReversePrice";
            this.textBoxReversePrice.Size = new System.Drawing.Size(144, 21);
            this.textBoxReversePrice.TabIndex = 6;
            this.textBoxReversePrice.TagLabel = "";
            this.textBoxReversePrice.Visible = false;
            // 
            // labelReversePrice
            // 
            this.labelReversePrice.AutoSize = true;
            this.labelReversePrice.ControlValue = "反手价格(元)：";
            this.labelReversePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelReversePrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelReversePrice.Location = new System.Drawing.Point(11, 251);
            this.labelReversePrice.Name = "labelReversePrice";
            this.labelReversePrice.Size = new System.Drawing.Size(89, 12);
            this.labelReversePrice.TabIndex = 25;
            this.labelReversePrice.Text = "反手价格(元)：";
            this.labelReversePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelReversePrice.Visible = false;
            // 
            // labelReverse
            // 
            this.labelReverse.AutoSize = true;
            this.labelReverse.ControlValue = "反手报单";
            this.labelReverse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelReverse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelReverse.Location = new System.Drawing.Point(161, 234);
            this.labelReverse.Name = "labelReverse";
            this.labelReverse.Size = new System.Drawing.Size(53, 12);
            this.labelReverse.TabIndex = 23;
            this.labelReverse.Text = "反手报单";
            this.labelReverse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkReverse
            // 
            this.checkReverse.AutoSize = true;
            this.checkReverse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkReverse.Location = new System.Drawing.Point(146, 233);
            this.checkReverse.Name = "checkReverse";
            this.checkReverse.Size = new System.Drawing.Size(15, 14);
            this.checkReverse.TabIndex = 5;
            this.checkReverse.UseVisualStyleBackColor = true;
            this.checkReverse.CheckedChanged += new System.EventHandler(this.checkReverse_CheckedChanged);
            // 
            // labelchkSms
            // 
            this.labelchkSms.AutoSize = true;
            this.labelchkSms.ControlValue = "成交后短信提醒";
            this.labelchkSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelchkSms.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelchkSms.Location = new System.Drawing.Point(34, 235);
            this.labelchkSms.Name = "labelchkSms";
            this.labelchkSms.Size = new System.Drawing.Size(89, 12);
            this.labelchkSms.TabIndex = 21;
            this.labelchkSms.Text = "成交后短信提醒";
            this.labelchkSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSms
            // 
            this.chkSms.AutoSize = true;
            this.chkSms.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.chkSms.Location = new System.Drawing.Point(13, 234);
            this.chkSms.Name = "chkSms";
            this.chkSms.Size = new System.Drawing.Size(15, 14);
            this.chkSms.TabIndex = 4;
            this.chkSms.UseVisualStyleBackColor = true;
            // 
            // labUpPrice
            // 
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "212.35";
            this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labUpPrice.ForeColor = System.Drawing.Color.Red;
            this.labUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labUpPrice.Location = new System.Drawing.Point(143, 138);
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
            this.label1.Location = new System.Drawing.Point(6, 358);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.label1.Size = new System.Drawing.Size(311, 135);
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
            this.lbMax.Location = new System.Drawing.Point(169, 194);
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
            this.labelQueryImp6.Location = new System.Drawing.Point(91, 138);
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
            this.lbRight.Location = new System.Drawing.Point(215, 195);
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
            this.labDownPrice.Location = new System.Drawing.Point(143, 154);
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
            this.lbLeft.Location = new System.Drawing.Point(87, 195);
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
            this.labelQueryImp9.Location = new System.Drawing.Point(91, 154);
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
            this.btnStorProd.Location = new System.Drawing.Point(233, 22);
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
            this.btnCommit.Location = new System.Drawing.Point(150, 315);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(93, 26);
            this.btnCommit.TabIndex = 8;
            this.btnCommit.Text = "报 单(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnSell
            // 
            this.btnSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSell.Location = new System.Drawing.Point(14, 315);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(93, 26);
            this.btnSell.TabIndex = 19;
            this.btnSell.Text = "处置质物(&S)";
            this.btnSell.UseVisualStyleBackColor = true;
            this.btnSell.Click += new System.EventHandler(this.btnCommit_Click);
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
            this.cmbProdCode.Location = new System.Drawing.Point(94, 21);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(133, 22);
            this.cmbProdCode.TabIndex = 0;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            this.cmbProdCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
            this.cmbProdCode.Enter += new System.EventHandler(this.cmbProdCode_Enter);
            this.cmbProdCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbProdCode_KeyPress);
            this.cmbProdCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbProdCode_KeyUp);
            this.cmbProdCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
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
            this.cmbExchCode.Location = new System.Drawing.Point(94, 47);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(144, 22);
            this.cmbExchCode.TabIndex = 1;
            this.cmbExchCode.TagLabel = "";
            this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
            this.cmbExchCode.Leave += new System.EventHandler(this.cmbProdCode_Leave);
            this.cmbExchCode.Enter += new System.EventHandler(this.cmbExchCode_Enter);
            this.cmbExchCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbExchCode_KeyPress);
            this.cmbExchCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbExchCode_KeyUp);
            this.cmbExchCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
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
            this.txtPrice.Location = new System.Drawing.Point(96, 115);
            this.txtPrice.MaxLength = 16;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(144, 21);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.TagLabel = "";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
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
            this.txtAmount.Location = new System.Drawing.Point(93, 168);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(144, 21);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TagLabel = "";
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            this.txtAmount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyUp);
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "合约代码：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(30, 27);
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
            this.labelQueryImp3.Location = new System.Drawing.Point(30, 54);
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
            this.labelQueryImp4.Location = new System.Drawing.Point(6, 118);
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
            this.labelQueryImp1.Location = new System.Drawing.Point(12, 343);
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
            this.labelQueryImp5.Location = new System.Drawing.Point(5, 172);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 8;
            this.labelQueryImp5.Text = "委托数量(手)：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(239, 470);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.dgvStock);
            this.groupBoxGold3.Controls.Add(this.dgSurplusList);
            this.groupBoxGold3.Controls.Add(this.btnRefrush);
            this.groupBoxGold3.Controls.Add(this.btnClose);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp11);
            this.groupBoxGold3.Controls.Add(this.lbPosNum);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp15);
            this.groupBoxGold3.Controls.Add(this.lbRate);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold3.Controls.Add(this.lbInfact);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold3.Controls.Add(this.labCanUsePosi);
            this.groupBoxGold3.Controls.Add(this.lbFundPersent);
            this.groupBoxGold3.Controls.Add(this.lbSafeRate);
            this.groupBoxGold3.Controls.Add(this.labCanUseStor);
            this.groupBoxGold3.Controls.Add(this.lbSafeFund);
            this.groupBoxGold3.Controls.Add(this.labCanUseFund);
            this.groupBoxGold3.Controls.Add(this.labSurplusFund);
            this.groupBoxGold3.Controls.Add(this.labSurplus);
            this.groupBoxGold3.Controls.Add(this.labAcctNo);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp14);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp31);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp12);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp33);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp34);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp35);
            this.groupBoxGold3.Controls.Add(this.labCustAbbr);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(333, 2);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(320, 498);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "客户信息";
            // 
            // dgvStock
            // 
            this.dgvStock.AllowUserToAddRows = false;
            this.dgvStock.AllowUserToDeleteRows = false;
            this.dgvStock.AllowUserToOrderColumns = true;
            this.dgvStock.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStock.AutoSaveConfig = true;
            this.dgvStock.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStock.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStock.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStock.ExcelTableName = "数据列表";
            this.dgvStock.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvStock.IsDispInvRowColor = true;
            this.dgvStock.IsViewRowNum = false;
            this.dgvStock.LeaveChecked = true;
            this.dgvStock.Location = new System.Drawing.Point(12, 353);
            this.dgvStock.Name = "dgvStock";
            this.dgvStock.ReadOnly = true;
            this.dgvStock.RowHeadersVisible = false;
            this.dgvStock.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStock.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStock.RowTemplate.Height = 23;
            this.dgvStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStock.ShowContextMenuStrip = true;
            this.dgvStock.Size = new System.Drawing.Size(299, 111);
            this.dgvStock.StartRowNum = 0;
            this.dgvStock.TabIndex = 36;
            // 
            // dgSurplusList
            // 
            this.dgSurplusList.AllowUserToAddRows = false;
            this.dgSurplusList.AllowUserToDeleteRows = false;
            this.dgSurplusList.AllowUserToOrderColumns = true;
            this.dgSurplusList.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgSurplusList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgSurplusList.AutoSaveConfig = true;
            this.dgSurplusList.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSurplusList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgSurplusList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSurplusList.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSurplusList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgSurplusList.ExcelTableName = "数据列表";
            this.dgSurplusList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgSurplusList.IsDispInvRowColor = true;
            this.dgSurplusList.IsViewRowNum = false;
            this.dgSurplusList.LeaveChecked = true;
            this.dgSurplusList.Location = new System.Drawing.Point(12, 213);
            this.dgSurplusList.Name = "dgSurplusList";
            this.dgSurplusList.ReadOnly = true;
            this.dgSurplusList.RowHeadersVisible = false;
            this.dgSurplusList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSurplusList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgSurplusList.RowTemplate.Height = 23;
            this.dgSurplusList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSurplusList.ShowContextMenuStrip = true;
            this.dgSurplusList.Size = new System.Drawing.Size(299, 111);
            this.dgSurplusList.StartRowNum = 0;
            this.dgSurplusList.TabIndex = 36;
            // 
            // btnRefrush
            // 
            this.btnRefrush.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrush.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRefrush.Location = new System.Drawing.Point(179, 470);
            this.btnRefrush.Name = "btnRefrush";
            this.btnRefrush.Size = new System.Drawing.Size(55, 23);
            this.btnRefrush.TabIndex = 0;
            this.btnRefrush.Text = "刷新(&R)";
            this.btnRefrush.UseVisualStyleBackColor = true;
            this.btnRefrush.Click += new System.EventHandler(this.btnRefrush_Click);
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.BackColor = System.Drawing.Color.Black;
            this.labelQueryImp11.ControlValue = "";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(29, 181);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(233, 1);
            this.labelQueryImp11.TabIndex = 35;
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPosNum
            // 
            this.lbPosNum.AutoSize = true;
            this.lbPosNum.ControlValue = "可用仓位：";
            this.lbPosNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbPosNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPosNum.Location = new System.Drawing.Point(46, 138);
            this.lbPosNum.Name = "lbPosNum";
            this.lbPosNum.Size = new System.Drawing.Size(65, 12);
            this.lbPosNum.TabIndex = 35;
            this.lbPosNum.Text = "可用仓位：";
            this.lbPosNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "当前仓位比例：";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(22, 98);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp15.TabIndex = 34;
            this.labelQueryImp15.Text = "当前仓位比例：";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.ControlValue = "安全资金比率：";
            this.lbRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbRate.Location = new System.Drawing.Point(29, 153);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(89, 12);
            this.lbRate.TabIndex = 34;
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
            this.labelQueryImp8.Location = new System.Drawing.Point(46, 118);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp8.TabIndex = 34;
            this.labelQueryImp8.Text = "可用库存：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbInfact
            // 
            this.lbInfact.AutoSize = true;
            this.lbInfact.ControlValue = "实际可用金额：";
            this.lbInfact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbInfact.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbInfact.Location = new System.Drawing.Point(29, 162);
            this.lbInfact.Name = "lbInfact";
            this.lbInfact.Size = new System.Drawing.Size(89, 12);
            this.lbInfact.TabIndex = 33;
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
            this.labelQueryImp7.Location = new System.Drawing.Point(34, 78);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp7.TabIndex = 33;
            this.labelQueryImp7.Text = "总可用金额：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCanUsePosi
            // 
            this.labCanUsePosi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCanUsePosi.ControlValue = "多: 5    空: 5";
            this.labCanUsePosi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUsePosi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCanUsePosi.Location = new System.Drawing.Point(170, 136);
            this.labCanUsePosi.Name = "labCanUsePosi";
            this.labCanUsePosi.Size = new System.Drawing.Size(141, 16);
            this.labCanUsePosi.TabIndex = 30;
            this.labCanUsePosi.Text = "多: 5    空: 5";
            this.labCanUsePosi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFundPersent
            // 
            this.lbFundPersent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFundPersent.ControlValue = "100%";
            this.lbFundPersent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbFundPersent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbFundPersent.Location = new System.Drawing.Point(170, 96);
            this.lbFundPersent.Name = "lbFundPersent";
            this.lbFundPersent.Size = new System.Drawing.Size(141, 16);
            this.lbFundPersent.TabIndex = 29;
            this.lbFundPersent.Text = "100%";
            this.lbFundPersent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSafeRate
            // 
            this.lbSafeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSafeRate.ControlValue = "100%";
            this.lbSafeRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSafeRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSafeRate.Location = new System.Drawing.Point(177, 151);
            this.lbSafeRate.Name = "lbSafeRate";
            this.lbSafeRate.Size = new System.Drawing.Size(141, 16);
            this.lbSafeRate.TabIndex = 29;
            this.lbSafeRate.Text = "100%";
            this.lbSafeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSafeRate.Visible = false;
            // 
            // labCanUseStor
            // 
            this.labCanUseStor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCanUseStor.ControlValue = "10 千克";
            this.labCanUseStor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUseStor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCanUseStor.Location = new System.Drawing.Point(170, 116);
            this.labCanUseStor.Name = "labCanUseStor";
            this.labCanUseStor.Size = new System.Drawing.Size(141, 16);
            this.labCanUseStor.TabIndex = 29;
            this.labCanUseStor.Text = "10 千克";
            this.labCanUseStor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSafeFund
            // 
            this.lbSafeFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSafeFund.ControlValue = "100,000,327.00";
            this.lbSafeFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSafeFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSafeFund.Location = new System.Drawing.Point(177, 160);
            this.lbSafeFund.Name = "lbSafeFund";
            this.lbSafeFund.Size = new System.Drawing.Size(141, 16);
            this.lbSafeFund.TabIndex = 32;
            this.lbSafeFund.Text = "100,000,327.00";
            this.lbSafeFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSafeFund.Visible = false;
            // 
            // labCanUseFund
            // 
            this.labCanUseFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCanUseFund.ControlValue = "100,000,327.00";
            this.labCanUseFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCanUseFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCanUseFund.Location = new System.Drawing.Point(170, 76);
            this.labCanUseFund.Name = "labCanUseFund";
            this.labCanUseFund.Size = new System.Drawing.Size(141, 16);
            this.labCanUseFund.TabIndex = 32;
            this.labCanUseFund.Text = "100,000,327.00";
            this.labCanUseFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSurplusFund
            // 
            this.labSurplusFund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSurplusFund.ControlValue = "100,000,327.00";
            this.labSurplusFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labSurplusFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labSurplusFund.Location = new System.Drawing.Point(170, 56);
            this.labSurplusFund.Name = "labSurplusFund";
            this.labSurplusFund.Size = new System.Drawing.Size(141, 16);
            this.labSurplusFund.TabIndex = 31;
            this.labSurplusFund.Text = "100,000,327.00";
            this.labSurplusFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labSurplus
            // 
            this.labSurplus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labSurplus.ControlValue = "0.00";
            this.labSurplus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labSurplus.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labSurplus.Location = new System.Drawing.Point(170, 36);
            this.labSurplus.Name = "labSurplus";
            this.labSurplus.Size = new System.Drawing.Size(141, 16);
            this.labSurplus.TabIndex = 26;
            this.labSurplus.Text = "0.00";
            this.labSurplus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAcctNo
            // 
            this.labAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labAcctNo.ControlValue = "010006";
            this.labAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labAcctNo.Location = new System.Drawing.Point(170, 16);
            this.labAcctNo.Name = "labAcctNo";
            this.labAcctNo.Size = new System.Drawing.Size(141, 16);
            this.labAcctNo.TabIndex = 28;
            this.labAcctNo.Text = "010006";
            this.labAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "库存情况";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(13, 335);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp14.TabIndex = 24;
            this.labelQueryImp14.Text = "库存情况";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp31
            // 
            this.labelQueryImp31.AutoSize = true;
            this.labelQueryImp31.ControlValue = "交易编码：";
            this.labelQueryImp31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp31.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp31.Location = new System.Drawing.Point(46, 18);
            this.labelQueryImp31.Name = "labelQueryImp31";
            this.labelQueryImp31.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp31.TabIndex = 27;
            this.labelQueryImp31.Text = "交易编码：";
            this.labelQueryImp31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "持仓情况";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(13, 195);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp12.TabIndex = 24;
            this.labelQueryImp12.Text = "持仓情况";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp33
            // 
            this.labelQueryImp33.AutoSize = true;
            this.labelQueryImp33.ControlValue = "客户名称：";
            this.labelQueryImp33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp33.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp33.Location = new System.Drawing.Point(146, 184);
            this.labelQueryImp33.Name = "labelQueryImp33";
            this.labelQueryImp33.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp33.TabIndex = 24;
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
            this.labelQueryImp34.Location = new System.Drawing.Point(34, 58);
            this.labelQueryImp34.Name = "labelQueryImp34";
            this.labelQueryImp34.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp34.TabIndex = 22;
            this.labelQueryImp34.Text = "盈亏后可用：";
            this.labelQueryImp34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp35
            // 
            this.labelQueryImp35.AutoSize = true;
            this.labelQueryImp35.ControlValue = "浮动盈亏：";
            this.labelQueryImp35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp35.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp35.Location = new System.Drawing.Point(46, 38);
            this.labelQueryImp35.Name = "labelQueryImp35";
            this.labelQueryImp35.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp35.TabIndex = 23;
            this.labelQueryImp35.Text = "浮动盈亏：";
            this.labelQueryImp35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labCustAbbr
            // 
            this.labCustAbbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labCustAbbr.ControlValue = "XXX";
            this.labCustAbbr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labCustAbbr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labCustAbbr.Location = new System.Drawing.Point(287, 182);
            this.labCustAbbr.Name = "labCustAbbr";
            this.labCustAbbr.Size = new System.Drawing.Size(25, 16);
            this.labCustAbbr.TabIndex = 25;
            this.labCustAbbr.Text = "XXX";
            this.labCustAbbr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labCustAbbr.Visible = false;
            // 
            // FrmTradeCommit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(658, 504);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.groupBoxGold3);
            this.Name = "FrmTradeCommit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "报单提交";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTradeCommit_FormClosing);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSurplusList)).EndInit();
            this.ResumeLayout(false);
        }
        
        //添加合约信息
        private void AddProdCodeInfo()
        {
            veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();
            
            string prodCode, marketID;
            
            // Builds the product list from the global stored-product list, column 0 holding the
            // code and column 1 the flag tested below. btnStorProd_Click clears the items before
            // calling this again, so entries are not duplicated.
            foreach (veldadex.trans.msg.ArrayListMsg item in veldadex.Global.GAlmProdCodeStor)
            {
                prodCode = item[0].ToString();
                marketID = item[1].ToString();
                
                // Only entries with "1" in the second column are offered, with each code used as
                // both value and text.
                if ("1".Equals(marketID))
                {
                    cmbProdCode.AddItem(prodCode, prodCode);
                }
            }
        }
        
        //界面Show事件
        private void FrmTradeCommit_Shown(object sender, EventArgs e)
        {
            // The whole Shown setup sits in one try, so a failure at any step stops the rest and
            // is only reported as a message.
            try
            {
                //窗口位置
                Location = new Point(200,110);

                // The grid columns must exist before SetCustInfo below fills them, because the
                // data is added by the field-name lists built here.
                almFieldName2 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnName2));
                // Header texts and widths are parsed from comma lists the same way as the field
                // names, so each list must split into the same number of parts.
                veldadex.trans.msg.ArrayListMsg tmpALM32 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnText2));
                veldadex.trans.msg.ArrayListMsg tmpALM34 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnWidth2));
                // The first column is text, so the alignment list leaves it out and only the
                // numeric columns get alignment "3".
                veldadex.trans.msg.ArrayListMsg tmpALM33 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnName2.Replace("variety_name,","")));
                
                // Clearing both columns and rows lets AddColumn start from an empty grid.
                dgvStock.Columns.Clear();
                dgvStock.Rows.Clear();
                dgvStock.AddColumn(almFieldName2, tmpALM32);
                dgvStock.SetColumnWidth(almFieldName2, tmpALM34);
                dgvStock.SetColumnAlign(tmpALM33,"3");
                
                // These columns are still filled by SetCustInfoByNormal, only hidden, so the row
                // layout must keep them.
                dgvStock.Columns["s_real_buy_amt"].Visible = false;
                dgvStock.Columns["s_real_sell_amt"].Visible = false;
                dgvStock.Columns["s_day_deposit"].Visible = false;
                dgvStock.Columns["s_day_draw"].Visible = false;

                // The position grid is built the same way, with prod_code removed from the
                // alignment list just as variety_name is for the stock grid.
                almFieldName3 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnName3));
                veldadex.trans.msg.ArrayListMsg tmpALM42 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnText3));
                veldadex.trans.msg.ArrayListMsg tmpALM44 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnWidth3));
                veldadex.trans.msg.ArrayListMsg tmpALM43 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnName3.Replace("prod_code,","")));
                
                dgSurplusList.Columns.Clear();
                dgSurplusList.Rows.Clear();
                dgSurplusList.AddColumn(almFieldName3, tmpALM42);
                dgSurplusList.SetColumnWidth(almFieldName3, tmpALM44);
                dgSurplusList.SetColumnAlign(tmpALM43,"3");

                // Blanks the designer placeholder values. If no customer reply has ever succeeded,
                // SetCustInfo shows nothing and these stay empty.
                labAcctNo.Text = string.Empty;
                labCustAbbr.Text = string.Empty;
                labSurplus.Text = string.Empty;
                labSurplusFund.Text = string.Empty;
                labCanUseFund.Text = string.Empty;
                labCanUsePosi.Text = string.Empty;
                labCanUseStor.Text = string.Empty;
                lbSafeFund.Text = string.Empty;
                lbSafeRate.Text = string.Empty;
                lbFundPersent.Text = string.Empty;
                
                // This runs in Shown and not in the constructor, because SetCustInfo marshals
                // through Invoke, which needs the window handle.
                SetCustInfo(true);
                // The Enter handler is called directly, with null arguments it never reads, so
                // label1 shows the product shortcut list before the box gets focus.
                cmbProdCode_Enter(null, null);
                
                // The product and direction come from an earlier call to the public Set_CurrProd.
                // If none was given the first product is selected.
                if (cmbProdCode.Items.Count > 0)
                {
                    
                    Set_CurrProd();
                    if (cmbProdCode.SelectedIndex < 0) cmbProdCode.SelectedIndex = 0;
                }

                // Focus goes to the product box so the number and letter shortcuts of
                // cmbProdCode_KeyPress work at once.
                cmbProdCode.Focus();
                
                // The designer sets DropDownList. The style changes only after the initial
                // selection is made, and the KeyPress handlers still swallow typed characters.
                cmbProdCode.DropDownStyle = ComboBoxStyle.DropDown;
                cmbExchCode.DropDownStyle = ComboBoxStyle.DropDown;
                
                // Fare tables are cached in globals and fetched only when either table is missing.
                // If the request fails they stay null and every fare counts as 0.
                if (Global.ALM_B_FARE == null || Global.ALM_M_FARE == null)
                    GetCustFareModel();
                
                // The limit labels start hidden. ShowMax shows them once the product, direction
                // and price are all set. No code in this form shows the SMS checkbox or its label
                // again.
                lbLeft.Visible = false;
                lbMax.Visible = false;
                lbRight.Visible = false;
                chkSms.Visible = false;
                labelchkSms.Visible = false;
                
                // With Global.HQ_FORM set, the shared GTransManager window is made visible
                // alongside this form.
                if (Global.HQ_FORM)
                {
                    Global.GTransManager.Visible = true;
                }
                // With Global.POPULARIZE_FORM set, the global GPopularizeInfo window is hidden.
                if (Global.POPULARIZE_FORM)
                {
                    Global.GPopularizeInfo.Visible = false;
                }
                if (Global.HQ_FORM && Global.POPULARIZE_FORM)
                {
                    // With both flags set, a visible market toolbar button on the main form is
                    // swapped for the system button. Nothing changes if it is already hidden.
                    if (Global.GMainForm.toolButton_MarketForm.Visible)
                    {
                        Global.GMainForm.toolButton_MarketForm.Visible = false;
                        Global.GMainForm.toolButton_SystemForm.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the message
                // box.
                veldadex.comm.CommUtil.ShowInfoMsg(ex.ToString());
            }
            
        }
        //方法声明(ShowForm)
        private void ShowForm()
        {
            Show();
        }
        
        //重置参数
        private void ClearForm()
        {
            // Setting the product to -1 fires cmbProdCode_SelectedIndexChanged, which does nothing
            // for -1, so no product display is refreshed here.
            cmbProdCode.SelectedIndex = -1;
            cmbExchCode.SelectedIndex = -1;

            txtAmount.Text = "";
            // Clearing the price fires txtPrice_TextChanged, and ShowMax then hides the limit
            // labels because the price is empty.
            txtPrice.Text = "";
            labUpPrice.Text = "";
            labDownPrice.Text = "";
            
            // Emptying these lists makes the stock and position lookups return null until the next
            // refresh.
            m_alStorInfo = null;
            m_alForwardPosi = null;
            m_alDeferPosi = null;
            
            // Every reverse control is hidden and emptied, the same state
            // cmbExchCode_SelectedIndexChanged sets for directions other than 4043 and 4044.
            chkSms.Checked = false;
            
            checkReverse.Checked = false;
            textBoxReversePrice.Text = "";
            textBoxReverseAmount.Text = "";
            checkReverse.Visible = false;
            labelReverse.Visible = false;
            textBoxReversePrice.Visible = false;
            textBoxReverseAmount.Visible = false;
            labelReversePrice.Visible = false;
            labelReverseAmount.Visible = false;
            lbReverseLeft.Visible = false;
            lbReverseMax.Visible = false;
            lbReverseRight.Visible = false;
            // The order type returns to the normal constant, which also re-enables the price
            // through cmbOrderType_SelectedIndexChanged if the direction allows one.
            cmbOrderType.SelectedItemValue = veldadex.Constant.CT_B_ORDER_TYPE_NORMAL;
        }
        
        /******************set/get 方法******************/
        string sProdCode;
        /// <summary>
        /// Values stored by the public Set_CurrProd and applied to the controls by the private
        /// Set_CurrProd during FrmTradeCommit_Shown.
        /// </summary>
        string sExchCode;
        decimal dPrice;
        string sAmount;
        /// <summary>
        /// Order operation type sent as oper_type. Only setAipInitValue assigns it.
        /// </summary>
        int operType;
        
        //initialize current prodcode
        public void Set_CurrProd(string vs_ProdCode, string vs_ExchCode, decimal vd_Price, string vs_Amount)
        {
            // Only stores the values. Nothing on screen changes until FrmTradeCommit_Shown calls
            // the private Set_CurrProd, so this must be called before the form is shown.
            sProdCode = vs_ProdCode;
            sExchCode = vs_ExchCode;
            dPrice = vd_Price;
            sAmount = vs_Amount;
        }
        
        //给客户风控信息赋值
        public void DispCustInfoByProdCode(string v_sProdCode)
        {
            // Callers pass either cmbProdCode.Text or its SelectedItemValue. AddProdCodeInfo adds
            // each code as both text and value, so both give the same code.
            veldadex.dbcache.ProdCode prod_code_info = veldadex.dbcache.DBCache.GetProdCodeInfo(v_sProdCode);
            // An unknown product code leaves every customer label as it was.
            if (prod_code_info == null) return;
            
            // Replaces the direction list to match the product's market, which is why callers
            // clear or restore the direction afterwards.
            TransUtil.SetExchCodeByMarketID(cmbExchCode, prod_code_info.market_id);
            
            // Quotes are looked up by product code in the global quote table. Without a quote the
            // limit labels keep the values of the previous product.
            veldadex.broadcast.bcmsg.BcMsgInstQuotation oIQ = veldadex.Global.GHtInstQuotation[v_sProdCode] as veldadex.broadcast.bcmsg.BcMsgInstQuotation;
            if (oIQ != null)
            {
                labUpPrice.Text = oIQ.highLimit.ToString("0.00");
                labDownPrice.Text = oIQ.lowLimit.ToString("0.00");
            }
            
            // Both labels are blanked first, so a product whose market matches none of the blocks
            // below shows them empty.
            labCanUsePosi.Text = "";
            labCanUseStor.Text = "";

            // The stock row is fetched once and shared by the spot and market 01 blocks. It is
            // null until SetCustInfo has loaded the lists.
            veldadex.trans.msg.rsp.RspT1020 tmpRspT1020 = GetStorInfo(v_sProdCode);

            // && binds before ||, so this covers market 00, or market 01 only when variety_type is
            // "3".
            if (prod_code_info.market_id == "00" || prod_code_info.market_id == "01" && prod_code_info.variety_type == "3")
            { // 非上海期货交易所
                // A missing row or an empty amount both show zero stock.
                if (tmpRspT1020 != null && tmpRspT1020.s_can_use_amt.Trim() != string.Empty)
                {
                    // The stock amount is divided by 1000 and shown in 千克. For example, 25000
                    // shows as "25 千克".
                    double can_use_amt = double.Parse(tmpRspT1020.s_can_use_amt) / 1000;
                    labCanUseStor.Text = can_use_amt.ToString() + " 千克";
                }
                else
                {
                   labCanUseStor.Text = "0 千克";
                }

                // Markets covered by this block never offer ratio sizing, so the ratio controls
                // are hidden here as well as in the 01 block.
                labelQueryImp13.Visible = false;
                rb_tenPs.Visible = false;
                rb_thirtyPs.Visible = false;
                rb_fiftyPs.Visible = false;
            }
            
            // The stock and position text is set in this order: the 00 block, then the 01 and 02
            // blocks below overwrite labCanUsePosi for their markets.
            if (prod_code_info.market_id == "00")//现货
            {
                // For spot products the position line is reused to show pledged stock, converted
                // from the reply's units with the same division by 1000 as usable stock.
                lbPosNum.Text = "质权库存";
                if (tmpRspT1020 != null && tmpRspT1020.s_impawn_in.Trim() != string.Empty)
                {
                    double impawn_in = double.Parse(tmpRspT1020.s_impawn_in) / 1000;
                    labCanUsePosi.Text = impawn_in.ToString() + " 千克";
                    // Whether the pledged amount is zero or not, btnSell ends disabled and hidden,
                    // the same as in the other two branches.
                    if (impawn_in == 0)
                    {
                        btnSell.Enabled = false;
                        btnSell.Visible = false;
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
            { // 非现货
                // Non-spot products show "可用仓位". The text stays blank unless the 01 or 02 block
                // below fills it.
                lbPosNum.Text = "可用仓位";
                labCanUsePosi.Text = "";
                btnSell.Enabled = false;
                btnSell.Visible = false;
            }
            
            
            if (prod_code_info.market_id == "01")//上期所
            {
                // Missing rows or empty fields show as 0. For example, a row with 3 long and an
                // empty short field shows "多:3   空:0".
                string t5_can_use_long = "0";
                string t5_can_use_short = "0";
                veldadex.trans.msg.rsp.RspT1020 tmpRspT1020_t5 = GetForwardPosiInfo(v_sProdCode);
                if (tmpRspT1020_t5 != null)
                {
                    if (tmpRspT1020_t5.t5_can_use_long.Trim() != string.Empty)
                        t5_can_use_long = tmpRspT1020_t5.t5_can_use_long.ToString();
                    if (tmpRspT1020_t5.t5_can_use_short.Trim() != string.Empty)
                        t5_can_use_short = tmpRspT1020_t5.t5_can_use_short.ToString();
                }
                labCanUsePosi.Text = "多:" + t5_can_use_long + "   " + "空:" + t5_can_use_short;

                labelQueryImp13.Visible = false;
                rb_tenPs.Visible = false;
                rb_thirtyPs.Visible = false;
                rb_fiftyPs.Visible = false;
            }
            
            if (prod_code_info.market_id == "02")//大连
            {
                // Deferred positions are read the same way, from the td fields of the matching
                // row, with each missing value shown as 0.
                string sPosi1 = "0";
                string sPosi2 = "0";
                veldadex.trans.msg.rsp.RspT1020 tmpRspT1020_td = GetDeferPosiInfo(v_sProdCode);
                if (tmpRspT1020_td != null)
                {
                    if (tmpRspT1020_td.td_can_use_long.Trim() != string.Empty)
                        sPosi1 = tmpRspT1020_td.td_can_use_long.ToString();
                    if (tmpRspT1020_td.td_can_use_short.Trim() != string.Empty)
                        sPosi2 = tmpRspT1020_td.td_can_use_short.ToString();
                }
                labCanUsePosi.Text = "多:" + sPosi1 + "   " + "空:" + sPosi2;

                // Only market 02 offers target-ratio sizing. Every other branch hides the ratio
                // buttons.
                labelQueryImp13.Visible = true;
                rb_tenPs.Visible = true;
                rb_thirtyPs.Visible = true;
                rb_fiftyPs.Visible = true;
            }
        }

        /// <summary>
        /// 根据交易商品读取库存
        /// </summary>
        /// <param name="v_sProdCode">交易商品</param>
        /// <returns></returns>
        private veldadex.trans.msg.rsp.RspT1020 GetStorInfo(string v_sProdCode)
        {
            // Returns null when either the code or the loaded stock list is missing, and
            // CalculateMax then counts usable stock as 0.
            if (v_sProdCode != null && m_alStorInfo != null)
            { // 非上海期货交易所
                
                // The product record is needed only to get its variety id, because stock rows
                // carry variety ids rather than product codes.
                veldadex.dbcache.ProdCode prod_code_info = veldadex.dbcache.DBCache.GetProdCodeInfo(v_sProdCode);
                if (prod_code_info != null)
                {
                    // Nothing is found until SetCustInfo has loaded the lists, and after ClearForm
                    // has emptied them.
                    foreach (veldadex.trans.msg.rsp.RspT1020 rsp in m_alStorInfo)
                    {
                        // Stock is matched by variety, not product code, so products of one
                        // variety share the first matching stock row.
                        if (rsp.s_variety_id.Equals(prod_code_info.variety_id))
                        {
                            return rsp;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 上日远期头寸
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <returns></returns>
        private veldadex.trans.msg.rsp.RspT1020 GetForwardPosiInfo(string v_sProdCode)
        {
            // Matches the exact product code in the t5 field and returns the first such row. Null
            // means no forward position for that product.
            if (v_sProdCode != null && m_alForwardPosi != null)
            {
                foreach (veldadex.trans.msg.rsp.RspT1020 rsp in m_alForwardPosi)
                {
                    if (rsp.t5_prod_code.Equals(v_sProdCode))
                    {
                        return rsp;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 上日延期头寸
        /// </summary>
        /// <param name="v_sProdCode"></param>
        /// <returns></returns>
        private veldadex.trans.msg.rsp.RspT1020 GetDeferPosiInfo(string v_sProdCode)
        {
            // Matches the product code in the td field. CalculateMax also relies on this lookup to
            // cap the closing directions 4043 and 4044.
            if (v_sProdCode != null && m_alDeferPosi != null)
            {
                foreach (veldadex.trans.msg.rsp.RspT1020 rsp in m_alDeferPosi)
                {
                    if (rsp.td_prod_code.Equals(v_sProdCode))
                    {
                        return rsp;
                    }
                }
            }
            return null;
        }
        
        //读取并显示客户风控信息
        public void SetCustInfo(bool new_flag)
        {
            // new_flag is passed through to GetCustInfo. With false, the last stored global reply
            // is shown again without a new request.
            veldadex.trans.msg.rsp.RspT1020 rspT1020 = GetCustInfo(new_flag);
            if (rspT1020 != null)
            {
                // The response code is checked again because GetCustInfo may return an older
                // global reply unchanged. Lists and labels change only for a successful reply.
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspT1020))
                {
                    // Each reply table is turned into a list of RspT1020 objects, which is why the
                    // lookups iterate those lists as RspT1020.
                    m_alStorInfo = rspT1020.hlm_stor_info.ToArrayList(rspT1020.GetType());
                    m_alForwardPosi = rspT1020.htm_t5_info.ToArrayList(rspT1020.GetType());
                    m_alDeferPosi = rspT1020.htm_td_info.ToArrayList(rspT1020.GetType());
                    
                    // Invoke lets this run from the refresh worker thread. The three lists are
                    // assigned on the calling thread before the UI update.
                    this.Invoke(new SetCustInfoByNormalDelegate(SetCustInfoByNormal), new object[] { rspT1020 });
                }
            }
        }
        
        //读取客户风控信息
        private veldadex.trans.msg.rsp.RspT1020 GetCustInfo(bool IsNew)
        {
            // With IsNew false no request is sent and the shared global reply is returned as is.
            // It may be null.
            if (IsNew)
            {
                // Fresh request and response objects per query, kept in the fields so the last
                // exchange stays reachable.
                m_reqT1020 = new veldadex.trans.msg.req.ReqT1020();
                m_rspT1020 = new veldadex.trans.msg.rsp.RspT1020();
                
                // Every section flag is "1", so one reply carries funds, stock, forward, deferred,
                // surplus and large-position data. CalculateReleaseMoney later reads the
                // large-position rows from this same global reply.
                m_reqT1020.oper_flag = 1;
                // The account sent is the logged-in user id from the global request header.
                m_reqT1020.acct_no = veldadex.Global.GReqHead.user_id;
                m_reqT1020.qry_cust_info = "1";
                m_reqT1020.qry_fund = "1";
                m_reqT1020.qry_storage = "1";
                m_reqT1020.qry_forward = "1";
                m_reqT1020.qry_defer = "1";
                m_reqT1020.qry_surplus = "1";
                m_reqT1020.qry_large = "1";
                
                // A failed reply does not replace the global, so callers get the previous
                // successful reply.
                veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT1020, m_rspT1020);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT1020))
                {
                    // The global reply is shared: CalculateMax and CalculateReleaseMoney read it
                    // directly, so it must hold a successful reply before either runs.
                    veldadex.Global.GRSP1020 = m_rspT1020;
                }
            }
            return veldadex.Global.GRSP1020;
        }
        
        //设置风控信息(from IM/Query/SetCustInfoByNormal/)
        private delegate void SetCustInfoByNormalDelegate(veldadex.trans.msg.rsp.RspT1020 v_RspT1020);
        /// <summary>
        /// Called through Invoke from SetCustInfo and directly from btnCommit_Click after an order.
        /// In both cases it runs on the UI thread.
        /// </summary>
        public void SetCustInfoByNormal(veldadex.trans.msg.rsp.RspT1020 v_RspT1020)
        {
            try
            {
                
                // The surplus and balance fields must parse as numbers. Otherwise the catch at the
                // end only logs, and every label keeps its earlier value.
                double rSurpl = Double.Parse(v_RspT1020.r_surplus);          //浮动盈亏
                double f_can_use_amt = Double.Parse(v_RspT1020.f_can_use_bal);   //可用资金总额(总可用金额)

                // When profit is positive and SURPLUS_OPEN_POWER is not "1", dSafeFund stays the
                // unscaled balance. In the other cases it is the balance scaled by SAFE_RATE plus
                // the profit or loss.
                double dSafeFund = f_can_use_amt;                    //安全资金
                // For example, a balance of 100000 with SAFE_RATE 0.8 gives dFund 80000. A
                // floating loss of -5000 then gives dSafeFund 75000. A profit of 3000 gives 83000
                // only when SURPLUS_OPEN_POWER is "1", and 100000 otherwise.
                double dFund = Convert.ToDouble(Global.SAFE_RATE) * f_can_use_amt;                         //可用资金*资金使用比例
                if (veldadex.Global.SURPLUS_OPEN_POWER == "1")   //如果浮动盈亏可用于开仓
                {
                    dSafeFund = dFund + rSurpl;
                }
                else
                {
                    if (rSurpl < 0) dSafeFund = dFund + rSurpl;
                }
                
                //计算资金使用率
                double f_exch_froz_bal = Double.Parse(v_RspT1020.f_exch_froz_bal);
                // Frozen, position margin and take margin are summed, and Abs keeps the usage
                // positive even if the sum is negative.
                double f_posi_margin = Double.Parse(v_RspT1020.f_posi_margin);
                double f_take_margin = Double.Parse(v_RspT1020.f_take_margin);
                double f_curr_bal = Double.Parse(v_RspT1020.f_curr_bal);
                
                // Usage is total margin and frozen funds over the balance after floating profit.
                // For example, 30000 against 120000 shows "25.0%".
                double curr_margin = System.Math.Abs(f_exch_froz_bal + f_posi_margin + f_take_margin);
                double total_amount = f_curr_bal + rSurpl;
                
                // A zero total shows nothing. This check avoids dividing by it.
                if (total_amount != 0)
                {
                    if (curr_margin != 0)
                    {
                        // A negative total means losses exceed the balance. A percentage would
                        // then be negative, so ">100%" is shown.
                        if (total_amount < 0)
                        {
                            lbFundPersent.Text = ">100%";
                        }
                        else
                        {
                            double dViewFundPersent = 100 * curr_margin / total_amount;
                            lbFundPersent.Text = dViewFundPersent.ToString("f1") + "%";
                        }
                    }
                    else
                    {
                        // With no margin in use the label shows a bare "0" without a percent sign.
                        lbFundPersent.Text = "0";
                    }
                }
                else
                {
                    lbFundPersent.Text = "";
                }
                // Check info from the server replaces the key help in label1 until the next Enter
                // handler rewrites it.
                if (v_RspT1020.c_trans_check_info.Length > 0)
                {
                    label1.Text = "交易验证信息:" + v_RspT1020.c_trans_check_info;
                }
                // The account label comes from Global.ACCT_NO, while the customer name is looked
                // up by the request header's user id.
                labAcctNo.Text = veldadex.Global.ACCT_NO;
                labCustAbbr.Text = veldadex.dbcache.DBCache.GetCustAbbr(veldadex.Global.GReqHead.user_id);
                // Red marks profit or zero and green marks a loss.
                if (decimal.Parse(v_RspT1020.r_surplus) >= 0)
                {
                    labSurplus.ForeColor = Color.Red;
                }
                else
                {
                    labSurplus.ForeColor = Color.Green;
                }
                // labSurplusFund shows the safe-fund result computed above, and labCanUseFund
                // shows the raw available balance from the reply.
                labSurplus.Text = QueryFormat.FmtMoney(v_RspT1020.r_surplus);
                labSurplusFund.Text = QueryFormat.FmtMoney(Convert.ToString(dSafeFund));
                labCanUseFund.Text = QueryFormat.FmtMoney(v_RspT1020.f_can_use_bal);
                // The rate is truncated to a whole percent. For example, 0.855 shows as "85%".
                lbSafeRate.Text = (int)(Convert.ToDecimal(Global.SAFE_RATE) * 100) + "%";
                lbSafeFund.Text = QueryFormat.FmtMoney(dFund.ToString());
                
                // DispCustInfoByProdCode resets the direction list through SetExchCodeByMarketID.
                // The chosen direction is put back by position afterwards, which assumes the list
                // order is the same for that product.
                int tmpCurrSelectedIndex = -1;
                // The index is saved before DispCustInfoByProdCode rebuilds the direction list.
                if (cmbExchCode.SelectedIndex > -1)
                    tmpCurrSelectedIndex = cmbExchCode.SelectedIndex;
                
                if (cmbProdCode.SelectedIndex > -1)
                    DispCustInfoByProdCode(cmbProdCode.SelectedItemValue.ToString());
                
                // When this changes the index, cmbExchCode_SelectedIndexChanged runs again and can
                // refill txtPrice from the latest quote.
                cmbExchCode.SelectedIndex = tmpCurrSelectedIndex;
                
                
                // One row list is built per grid, and each inner list is one grid row.
                veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();

                // The stock grid gets one row per stock entry, with fields in the order of
                // sColumnName2 with the variety name first. The two lists must stay in step.
                object[] array1 = v_RspT1020.hlm_stor_info.ToObjects(v_RspT1020.GetType());
                
                foreach (veldadex.trans.msg.rsp.RspT1020 rsp in array1)
                {
                    veldadex.trans.msg.ArrayListMsg alm1 = new veldadex.trans.msg.ArrayListMsg();
                    // The first cell shows the variety name looked up from the stock row's variety
                    // id.
                    alm1.Add(veldadex.dbcache.DBCache.GetVariety(rsp.s_variety_id));
                    alm1.Add(rsp.s_curr_amt.ToString());
                    alm1.Add(rsp.s_can_use_amt.ToString());
                    alm1.Add(rsp.s_can_get_amt.ToString());
                    alm1.Add(rsp.s_day_deposit.ToString());
                    alm1.Add(rsp.s_day_draw.ToString());
                    alm1.Add(rsp.s_real_buy_amt.ToString());
                    alm1.Add(rsp.s_real_sell_amt.ToString());
                    alm1.Add(rsp.s_entr_sell_amt.ToString());
                    alm1.Add(rsp.s_app_froz_amt.ToString());
                    alm1.Add(rsp.s_impawn_in.ToString());
                    alm1.Add(rsp.s_unit_cost.ToString());
                    alm.Add(alm1);
                }
                // AddData places each value under the field name at the same position in
                // almFieldName2.
                dgvStock.AddData(almFieldName2, alm);   //添加当前库存明细数据
                
                // The same list is emptied and reused for the deferred positions. Forward
                // positions are not shown in a grid.
                alm.Clear();
                array1 = null;
                array1 = v_RspT1020.htm_td_info.ToObjects(v_RspT1020.GetType());
                
                foreach (veldadex.trans.msg.rsp.RspT1020 rsp in array1)
                {
                    veldadex.trans.msg.ArrayListMsg alm1 = new veldadex.trans.msg.ArrayListMsg();
                    // The values go in the order of sColumnName3: product code, then the long and
                    // short totals, usable amounts, opened and closed amounts.
                    alm1.Add(rsp.td_prod_code);
                    alm1.Add(rsp.td_long_amt);
                    alm1.Add(rsp.td_short_amt);
                    alm1.Add(rsp.td_can_use_long);
                    alm1.Add(rsp.td_can_use_short);
                    alm1.Add(rsp.td_day_open_long);
                    alm1.Add(rsp.td_day_open_short);
                    alm1.Add(rsp.td_day_cov_long);
                    alm1.Add(rsp.td_day_cov_short);
                    alm.Add(alm1);
                }
                dgSurplusList.AddData(almFieldName3, alm);  //添加当前持仓明细数据
            }
            catch (System.Exception ex)
            {
                // Errors are only written to the log. The user sees no message, and the labels
                // keep whatever was set before the failure.
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
        }
        
        
        //商品合约输入提示
        void cmbProdCode_Enter(object sender, EventArgs e)
        {
            // Entries are numbered from 1, so items 10 to 16 show numbers here but are picked with
            // the letters a to g in cmbProdCode_KeyPress.
            string s = "";
            // The tip lists at most 16 products, two per line with a break after each odd index.
            // Letter shortcuts still reach items beyond those shown.
            int MaxDispNum = 16;
        
            if (MaxDispNum > cmbProdCode.Items.Count) {
                MaxDispNum = cmbProdCode.Items.Count;
            }
            for (int i = 0; i < MaxDispNum; i++)
            {
                veldadex.control.ComboBoxCharItem cbci = (veldadex.control.ComboBoxCharItem)(this.cmbProdCode.Items[i]);
                s += veldadex.comm.CommUtil.Fill((i + 1).ToString() + "." + cbci.ItemText, ' ', 24, 'R');
                if (i % 2 != 0)
                {
                    s += "\n";
                }
            }
            label1.Text = s;
        }
        
        //交易商品切换
        void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection of -1 comes from ClearForm or a reset and is ignored, so the product
            // display is only refreshed for a real product.
            if (cmbProdCode.SelectedIndex != -1) {
                //显示对应的行情信息
                DispCustInfoByProdCode(cmbProdCode.Text);
                // The direction, price and amount are reset after a product change, so a price
                // from the previous product is never carried over.
                veldadex.Global.GTransManager.Refush_MarketProd(cmbProdCode.Text);
                // The price box is cleared after the direction, so txtPrice_TextChanged runs with
                // no direction selected and ShowMax hides the limit labels.
                cmbExchCode.SelectedIndex = -1;
                cmbExchCode.Text = "";
                txtPrice.Text = "";
                txtAmount.Text = "";
                lbLeft.Visible = false;
                lbMax.Visible = false;
                lbRight.Visible = false;
                cmbOrderType.SelectedItemValue = veldadex.Constant.CT_B_ORDER_TYPE_NORMAL;
            }
        }
        
        /// <summary>
        /// Lists every direction on its own line, numbered from 1 to match the keys in
        /// cmbExchCode_KeyPress.
        /// </summary>
        void cmbExchCode_Enter(object sender, EventArgs e) {
            string s = "";
            for (int i = 0; i < cmbExchCode.Items.Count; i++)
            {
                veldadex.control.ComboBoxCharItem cbci = (veldadex.control.ComboBoxCharItem)(this.cmbExchCode.Items[i]);
                s += veldadex.comm.CommUtil.Fill((i + 1).ToString() + "." + cbci.ItemText, ' ', 18, 'R');
                
                s += "\n";
            }
            // Trim drops the newline after the last entry.
            label1.Text = s.Trim();
        }
        
        /// <summary>
        /// Also wired as cmbExchCode's Leave handler, so leaving either box empties the tip area.
        /// </summary>
        void cmbProdCode_Leave(object sender, EventArgs e) {
            label1.Text = "";
        }
        
        
        void cmbProdCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys 1 to 9 pick items 1 to 9, and a to z pick items 10 to 35. For example, 'c'
            // gives 10 + (99 - 97) = 12, so index 11 is selected.
            if ((e.KeyChar >= '1' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z'))
            {
                // Uppercase letters fail the test above, so with Caps Lock on the letter shortcuts
                // do nothing.
                int i = e.KeyChar;
                
                if (i >= 49 && i <= 57)  // 如果按下 1-9 数字
                {
                    i = short.Parse(((char)i).ToString());
                }
                else // 如果按下 a-z 字母，从第 10 个开始
                {
                    i = 10 + (i - 97);
                }
                
                // A key past the end of the list is ignored.
                if (!(i > cmbProdCode.Items.Count))
                {
                    // The count is 1-based and the index 0-based. For example, key '3' selects
                    // index 2.
                    cmbProdCode.SelectedIndex = i - 1;
                }
            }
            
            // Every keystroke is swallowed, so the box can only change through these shortcuts or
            // the list, even after it becomes a DropDown.
            e.KeyChar = '\0';
        }
        
        /// <summary>
        /// Return moves on to the direction box, unless a submit has just cleared FocusOpen.
        /// </summary>
        void cmbProdCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                cmbExchCode.Focus();
            }
            FocusOpen = true;
        }
        
        
        void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '1' && e.KeyChar <= '9')
            {
                // Only 1 to 9 work here, so a direction list longer than nine entries cannot be
                // reached by key.
                int i = short.Parse("" + e.KeyChar);
                // For example, '4' in a list of three directions is ignored.
                if (!(i > cmbExchCode.Items.Count))
                {
                    cmbExchCode.SelectedIndex = i - 1;
                }
            }
            
            e.KeyChar = '\0';
        }
        
        void cmbExchCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                // Focus on a disabled control does not take, so for price-less directions focus
                // stays on the amount box.
                if (!txtPrice.Enabled)
                    txtAmount.Focus();
                txtPrice.Focus();
            }
            FocusOpen = true;
        }
        
        
        /*****************下单***************************/
        //委托
        //报单提交
        void btnCommit_Click(object sender, EventArgs e)
        {
        	
	        // The flag is cleared while a submit runs, so the Return key-up that follows a message
	        // box does not also move focus. Every KeyUp handler sets it back to true.
	        FocusOpen = false;
	        // The checks run in order: product, then direction, then order type. The first failure
	        // shows a message, moves focus there and sends nothing.
	        if (cmbProdCode.SelectedIndex == -1)
	        {
	            veldadex.comm.CommUtil.ShowInfoMsg("请选择合约代码！");
	            cmbProdCode.Focus();
	        }
	        else if (cmbExchCode.SelectedIndex == -1)
	        {
	            veldadex.comm.CommUtil.ShowInfoMsg("请选择交易方向！");
	            cmbExchCode.Focus();
	        }
	        else if (cmbOrderType.SelectedIndex == -1)
	        {
	            veldadex.comm.CommUtil.ShowInfoMsg("请选择指令类型！");
	            cmbOrderType.Focus();
	        }
	        else
	        {
	            // Both btnCommit and btnSell are wired to this handler. The sender's name decides
	            // the pledge-disposal path.
	            Button bt = (Button)sender;
	            // The cast is to Button, and both wired senders are buttons, so Name is read from
	            // the clicked control.
	            if (bt != null && bt.Name == "btnSell")
	            {
	                // Disposal is allowed only with direction 4012. It is sent with match_type "5"
	                // below.
	                if (cmbExchCode.SelectedItemValue.Trim() != "4012")
	                {
	                    veldadex.comm.CommUtil.ShowInfoMsg("处置质物只允许现货卖出！");
	                    cmbExchCode.Focus();
	                    return;
	                }
	            }	
	                    
	            // A disabled price box, as with directions 4045 to 4048 or order types 3 to 5, may
	            // be left empty.
	            if (txtPrice.Text.Length <= 0 && txtPrice.Enabled)
	            {
	                veldadex.comm.CommUtil.ShowInfoMsg("请输入委托价格！");
	                txtPrice.Focus();
	            }
	            else
	            {
	                // Only the part after the first '.' is checked. For example, "12.345" is
	                // refused and "12.3" is accepted.
	                if (txtPrice.Text.Contains("."))
	                {
	                    // Text ending in a dot, such as "12.", passes, because the part after the
	                    // dot is empty.
	                    string[] t = txtPrice.Text.Split('.');
	                    if (t[1].Length > 2)
	                    {
	                        veldadex.comm.CommUtil.ShowInfoMsg("委托价格小数点后长度不得超过两位！");
	                        txtPrice.Focus();
	                        return;
	                    }
	                }
	                
	                // Same rule for the amount: it is required only while its box is enabled.
	                if (txtAmount.Text.Length <= 0 && txtAmount.Enabled)
	                {
	                    veldadex.comm.CommUtil.ShowInfoMsg("请输入委托数量！");
	                    txtAmount.Focus();
	                }
	                else
	                {
	                    // The reverse fields are checked only when the reverse box is ticked. The
	                    // reverse price box is disabled and mirrors txtPrice, so only the amount
	                    // really needs input.
	                    if (checkReverse.Checked)
	                    {
	                        // The reverse price box is kept disabled, so in practice this check
	                        // never stops a reverse order.
	                        if (textBoxReversePrice.Text.Length <= 0 && textBoxReversePrice.Enabled)
	                        {
	                            veldadex.comm.CommUtil.ShowInfoMsg("请输入反手价格！");
	                            textBoxReversePrice.Focus();
	                            return;
	                        }
	                        if (textBoxReversePrice.Text.Contains("."))
	                        {
	                            string[] t = textBoxReversePrice.Text.Split('.');
	                            if (t[1].Length > 2)
	                            {
	                                veldadex.comm.CommUtil.ShowInfoMsg("反手价格小数点后长度不得超过两位！");
	                                textBoxReversePrice.Focus();
	                                return;
	                            }
	                        }
	                        // The reverse amount is enabled whenever the box is ticked, so an
	                        // empty amount is refused here before int.Parse would meet it.
	                        if (textBoxReverseAmount.Text.Length <= 0 && textBoxReverseAmount.Enabled)
	                        {
	                            veldadex.comm.CommUtil.ShowInfoMsg("请输入反手数量！");
	                            textBoxReverseAmount.Focus();
	                            return;
	                        }
	                    }
	                    
	                    // Stays empty, so a ticked SMS box only adds blank lines to the
	                    // confirmation.
	                    string sSmsPhone = "";
	                    
	                    // These objects are replaced after confirmation. A refused confirmation
	                    // therefore leaves no request behind.
	                    m_reqP4001 = new veldadex.trans.msg.req.ReqP4001();
	                    m_rspP4001 = new veldadex.trans.msg.rsp.RspP4001();
	                    
	                    string sConfirmTitle = "";
	                    // The confirmation text without a price line is built first and replaced
	                    // when a price will be sent.
	                    sConfirmTitle = "合约代码："+cmbProdCode.Text+"    \n\n交易方向："+cmbExchCode.Text+"     \n\n委托数量："+txtAmount.Text+"       \n\n指令类型："+cmbOrderType.Text+"\n\n\n确定要进行交易吗?";
	                    // The price line appears in the confirmation only when a price will
	                    // actually be sent.
	                    if (txtPrice.Enabled)
	                    {
	                        sConfirmTitle = "合约代码："+cmbProdCode.Text+"    \n\n交易方向："+cmbExchCode.Text+"     \n\n委托价格："+txtPrice.Text+"        \n\n委托数量："+txtAmount.Text+"       \n\n指令类型："+cmbOrderType.Text+"\n\n\n确定要进行交易吗?";
	                    }
	                    // The reverse section names the opposite direction from the code table and
	                    // repeats the reverse price and amount.
	                    if (checkReverse.Checked) {
	                    	sConfirmTitle = sConfirmTitle + "\n\n反手交易：\n\n合约代码："+cmbProdCode.Text+"    \n\n交易方向："+getReverseExchCodeName(cmbExchCode.SelectedItemValue)+
	                    	"     \n\n反手价格："+textBoxReversePrice.Text+"        \n\n反手数量："+textBoxReverseAmount.Text+"       \n\n\n确定要进行交易吗?";
	                    }
	                    if (chkSms.Checked)
	                    {
	                        sConfirmTitle = sConfirmTitle + "\n\n" + sSmsPhone;
	                    }

	                    // Only Yes sends anything. No leaves every input as typed and FocusOpen
	                    // false until the next key-up.
	                    DialogResult rest = veldadex.comm.CommUtil.ShowYesNoMsg(sConfirmTitle);
	                    if (rest == DialogResult.Yes)
	                    {
	                        
	                        string exch_code = cmbExchCode.SelectedItemValue;
	                        // For example, direction "4041" gives the class name
	                        // "veldadex.trans.msg.req.ReqT4041".
	                        string req_name = "veldadex.trans.msg.req.ReqT" + exch_code;
	                        // The request class is found by name from the direction code. A ReqT
	                        // class for each code must exist in this assembly and derive from
	                        // ReqP4001; otherwise the lookup returns null and creating the
	                        // instance throws.
	                        Type req_type = Type.GetType(req_name);
	                        m_reqP4001 = (veldadex.trans.msg.req.ReqP4001)Activator.CreateInstance(req_type);
	                        m_rspP4001 = new veldadex.trans.msg.rsp.RspP4001();
	                        
	                        // The product record is looked up by the combo text, and its prod_code
	                        // is what the request carries.
	                        veldadex.dbcache.ProdCode prod_code_info = veldadex.dbcache.DBCache.GetProdCodeInfo(cmbProdCode.Text);
	                        // The order's account is the logged-in user id, the same value sent by
	                        // GetCustInfo.
	                        m_reqP4001.acct_no = veldadex.Global.GReqHead.user_id;
                            // Account types 1 and 3 send CUST_ID and type 2 sends the user id. Any
                            // other type leaves cust_id unset.
                            if(Global.AccountType == "2")
                            {
                                m_reqP4001.cust_id = veldadex.Global.GReqHead.user_id;
                            }
                            if (Global.AccountType == "3")
                            {
                                m_reqP4001.cust_id = Global.CUST_ID;
                            }
                            if (Global.AccountType == "1")
                            {
                                m_reqP4001.cust_id = Global.CUST_ID;
                            }
	                        // A new client serial number is taken for each submit, after
	                        // confirmation.
	                        m_reqP4001.client_serial_no = TransUtil.GetClientSerialNo(m_reqP4001.acct_no);
	                        // match_type is set only for the disposal button. Normal orders leave
	                        // whatever default the request class has.
	                        if (bt != null && bt.Name == "btnSell")
	                        {
	                            m_reqP4001.match_type = "5";
	                        }
	                        m_reqP4001.prod_code = prod_code_info.prod_code;
	                        // The code-table value of the chosen order type is sent, not its
	                        // display text.
	                        m_reqP4001.order_type = cmbOrderType.SelectedItemValue;
	                        // Price-less orders send an empty entr_price, not "0".
	                        if (txtPrice.Enabled)
	                        {
	                            m_reqP4001.entr_price = txtPrice.Text;
	                        }
	                        else
	                        {
	                            m_reqP4001.entr_price = "";
	                        }
	                        // The amount box must hold an integer here. Empty text only passes the
	                        // earlier check when the box is disabled, and it throws at this point.
	                        m_reqP4001.entr_amount = int.Parse(txtAmount.Text);
	                        // The flags are sent as the strings "1" and "0".
	                        m_reqP4001.is_sms = chkSms.Checked ? "1" : "0";
	                        m_reqP4001.is_Reverse = checkReverse.Checked ? "1" : "0";
	                        if (checkReverse.Checked) {
		                        // The reverse leg is sent at the main entry price.
		                        // textBoxReversePrice is only a display copy of txtPrice.
		                        m_reqP4001.reverse_prise = m_reqP4001.entr_price;
		                        m_reqP4001.reverse_amount =  int.Parse(textBoxReverseAmount.Text);
	                        }
	                        // operType is set only by setAipInitValue, so orders from the form
	                        // opened any other way send 0, the int default.
	                        m_reqP4001.oper_type = operType;
	                        
	                        // The order is sent synchronously on the UI thread, so the form is
	                        // unresponsive until the reply arrives.
	                        veldadex.trans.msg.MsgUtil.TransForNormal(m_reqP4001, m_rspP4001);
	                        // On a failed reply every input stays as typed so the order can be
	                        // corrected and sent again.
	                        if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspP4001))
	                        {
	                            // After a successful send the price, amount, SMS and reverse
	                            // inputs are cleared and the reverse controls hidden. The product,
	                            // direction and order type stay selected.
	                            txtPrice.Text = "";
	                            txtAmount.Text = "";
	                            chkSms.Checked = false;
	                            checkReverse.Checked = false;
	                            textBoxReversePrice.Text = "";
	                            textBoxReverseAmount.Text = "";
	                            checkReverse.Visible = false;
	                            labelReverse.Visible = false;
	                            textBoxReversePrice.Visible = false;
	                            textBoxReverseAmount.Visible = false;
	                            labelReversePrice.Visible = false;
	                            labelReverseAmount.Visible = false;
	                            veldadex.comm.CommUtil.ShowInfoMsg("报单已发送！");
	                            // The ini setting is read once and cached in the global. Later
	                            // changes to the file are not seen until the global is emptied.
	                            if (veldadex.Global.AUTO_REFRESH == string.Empty)
	                            {
	                                // Reads key auto_refresh of section SYSSETUP. The reload runs
	                                // only when the value is "1".
	                                veldadex.Global.AUTO_REFRESH = veldadex.comm.IniFile.IniReadValue("SYSSETUP", "auto_refresh");
	                            }
	                            if (veldadex.Global.AUTO_REFRESH == "1")
	                            {
	                                // This refresh runs on the UI thread, so SetCustInfoByNormal
	                                // is called directly without Invoke.
	                                veldadex.trans.msg.rsp.RspT1020 rspT1020 = GetCustInfo(true);
	                                if (rspT1020 != null)
	                                {
	                                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspT1020))
	                                    {
	                                        // The lists are refreshed here as in SetCustInfo, so
	                                        // the next limit estimate sees the stock and positions
	                                        // after the order.
	                                        m_alStorInfo = rspT1020.hlm_stor_info.ToArrayList(rspT1020.GetType());
	                                        m_alForwardPosi = rspT1020.htm_t5_info.ToArrayList(rspT1020.GetType());
	                                        m_alDeferPosi = rspT1020.htm_td_info.ToArrayList(rspT1020.GetType());
	                                        SetCustInfoByNormal(rspT1020);
	                                    }
	                                }
	                            }
	                        }
	                        // Focus returns to the product box on success or failure, and the flag
	                        // is set again here because no KeyUp follows.
	                        cmbProdCode.Focus();
	                        // Re-arming FocusOpen here lets the next Return move focus normally.
	                        FocusOpen = true;
	                    }
	                }
	            }
	        }
        }
        
        /// <summary>
        /// Closing raises FormClosing, which clears the global form reference.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        //文本框回车事件
        void Entry_KeyDown(object sender, KeyEventArgs e)
        {
        	
        }

        //显示最大挂单数
        void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Market 00 fills the price with the last trade, and other markets fill it with ask1
            // for buys or bid1 for sells. A quote of zero leaves the box empty.
            veldadex.broadcast.bcmsg.BcMsgInstQuotation tmpIQ = (veldadex.broadcast.bcmsg.BcMsgInstQuotation)veldadex.Global.GHtInstQuotation[cmbProdCode.Text];
            // Without a quote for the product the price box is left as it was.
            if (tmpIQ != null)
            {
                // Every product record with the code is visited, so the price follows the last
                // match.
                veldadex.dbcache.ProdCode[] alm = veldadex.dbcache.DBCache.GetProdCode(false);
                for (int j = 0; j < alm.Length; j++)
                {
                    if (alm[j].prod_code.Equals(cmbProdCode.Text))
                    {
                        if(alm[j].market_id.Equals("00"))
                        {
                            txtPrice.Text = tmpIQ.last.ToString("0.00");
                            // A zero last price formats as "0.00" and is cleared instead of shown.
                            if (txtPrice.Text.Length > 0 && "0.00".Equals(txtPrice.Text))
                            {
                                txtPrice.Text = "";
                            }
                        }
                        else
                        {
                            // GetProdBS classifies the direction as buy "b" or sell "s". Any other
                            // result clears the price.
                            if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("b"))
                            {
                                if (tmpIQ.ask1 > 0)
                                    txtPrice.Text = tmpIQ.ask1.ToString("0.00");
                                else
                                    txtPrice.Text = "";
                            }
                            else if (TransUtil.GetProdBS(cmbExchCode.SelectedItemValue).Equals("s"))
                            {
                                if (tmpIQ.bid1 > 0)
                                    txtPrice.Text = tmpIQ.bid1.ToString("0.00");
                                else
                                    txtPrice.Text = "";
                            }
                            else
                                txtPrice.Text = "";
                        }
                    }
                }
            }
            
            // Membership is a substring search in the comma list, so the value must be a whole
            // four-character code. Codes 4045 to 4048 take no price and only a normal order type.
            string s = "4045,4046,4047,4048";
            if (s.IndexOf(cmbExchCode.SelectedItemValue) > -1)
            {
                // Price-less directions clear the amount and price and lock the order type to
                // normal, so no order type can re-enable the price.
                txtPrice.Enabled = false;
                txtAmount.Text = "";
                txtPrice.Text = "";
                lbLeft.Visible = false;
                lbMax.Visible = false;
                lbRight.Visible = false;
                cmbOrderType.SelectedItemValue = veldadex.Constant.CT_B_ORDER_TYPE_NORMAL;
                cmbOrderType.Enabled = false;
            }
            else
            {
                // Other directions unlock the price and order type and recompute the limit with
                // the price just filled in.
                txtPrice.Enabled = true;
                cmbOrderType.SelectedItemValue = veldadex.Constant.CT_B_ORDER_TYPE_NORMAL;
                cmbOrderType.Enabled = true;
                ShowMax();
            }
            
            // Only 4043 and 4044 offer a reverse order. The reverse boxes start disabled and copy
            // the current price and amount.
            string sReverse = "4043,4044";
            if (sReverse.IndexOf(cmbExchCode.SelectedItemValue) > -1)
            {
                checkReverse.Checked = false;
                // The reverse boxes copy the current price and amount, but stay disabled until
                // checkReverse is ticked.
                textBoxReversePrice.Text = txtPrice.Text;
                textBoxReverseAmount.Text = txtAmount.Text;
                checkReverse.Visible = true;
                labelReverse.Visible = true;
                labelReversePrice.Visible = true;
                textBoxReversePrice.Visible = true;
                textBoxReversePrice.Enabled = false;
                labelReverseAmount.Visible = true;
                textBoxReverseAmount.Visible = true;
                textBoxReverseAmount.Enabled = false;
            }
            else
            {
                checkReverse.Checked = false;
                textBoxReversePrice.Text = "";
                textBoxReverseAmount.Text = "";
                checkReverse.Visible = false;
                labelReverse.Visible = false;
                textBoxReversePrice.Visible = false;
                textBoxReverseAmount.Visible = false;
                labelReversePrice.Visible = false;
                labelReverseAmount.Visible = false;
                lbReverseLeft.Visible = false;
                lbReverseMax.Visible = false;
                lbReverseRight.Visible = false;
            }
        }
        
        //刷新
        void btnRefrush_Click(object sender, EventArgs e)
        {
            // A refresh still running is stopped before a new one starts, so only one worker
            // updates the lists at a time.
            if (thread != null)
            {
                thread.Abort();
                thread.Join();
            }
            // The worker thread loads the data and closes the wait dialog through Invoke.
            // ShowDialog keeps this form blocked until then.
            thread = new Thread(new ThreadStart(this.SetCustInfo));
            // The worker starts before ShowDialog, because ShowDialog blocks this handler until
            // the worker closes the dialog.
            thread.Start();
            frm.TopMost = true;
            frm.ShowDialog();
        }
        /// <summary>
        /// Runs on the worker thread: it loads and displays the data, then asks the UI thread to
        /// close the wait dialog.
        /// </summary>
        private void SetCustInfo()
        {
            SetCustInfo(true);
            this.Invoke(new System.Windows.Forms.MethodInvoker(frm.Close));
            if (thread != null)
            {
                thread.Abort();
                thread.Join();
            }
        }
        void btnStorProd_Click(object sender, EventArgs e)
        {
            // This local frm hides the form's wait-dialog field of the same name inside this
            // handler.
            FrmCfgProdCode frm = new FrmCfgProdCode();
            frm.TopMost = true;
            frm.ShowDialog();
            // The list is rebuilt after the settings dialog closes, so the current selection is
            // lost.
            cmbProdCode.Items.Clear();
            // The product list is rebuilt from the global stored list, which the settings dialog
            // may have changed.
            AddProdCodeInfo();
        }
        
        //报单提交
        void txtPrice_KeyUp(object sender, KeyEventArgs e)
        {
            // Return moves focus from price to amount, unless a submit has just cleared FocusOpen.
            if (e.KeyCode == Keys.Return && FocusOpen)
            {
                txtAmount.Focus();
            }

            FocusOpen = true;
        	// Kept in step on every key-up because the reverse order is always sent at the main
        	// price.
        	textBoxReversePrice.Text = txtPrice.Text;
        }
        
        /// <summary>
        /// Return moves focus to the submit button, so a second Return can press it.
        /// </summary>
        void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        	if (e.KeyCode == Keys.Return && FocusOpen)
	        {
	            btnCommit.Focus();
	        }
	        FocusOpen = true;
        	// The reverse amount follows the main amount but is capped at the reverse limit. If
        	// either text is not an integer, it becomes "0".
        	try {
        		// For example, amount 8 with a reverse limit of 5 gives a reverse amount of "5",
        		// and amount 3 gives "3".
        		if( int.Parse(txtAmount.Text) < int.Parse(lbReverseMax.Text) )
        			textBoxReverseAmount.Text = txtAmount.Text;
        		else
        			textBoxReverseAmount.Text = lbReverseMax.Text;
        	} catch {
        		textBoxReverseAmount.Text = "0";
        	}
        }

        //初始化当前商品和交易方向以及价格和数量
        private void Set_CurrProd()
        {

            // The product is set first because cmbProdCode_SelectedIndexChanged clears the
            // direction, price and amount when the selection changes. Setting them afterwards
            // keeps them.
            cmbProdCode.SelectedItemValue = sProdCode;

            
            
            // The fixed indexes 2 and 3 assume these two directions sit third and fourth in the
            // list. Any other direction is matched by its text.
            if(sExchCode == "延期平多仓")
            {
                cmbExchCode.SelectedIndex = 2;
            }else if(sExchCode == "延期平空仓")
            {
                cmbExchCode.SelectedIndex = 3;
            }
                
            else
            {
                // Directions other than the two fixed ones are matched by their display text, so
                // sExchCode must equal the text exactly.
                cmbExchCode.Text = sExchCode;
            }
            txtAmount.Text = sAmount;
            // A price of 0 or less, including the default of the unset field, leaves the box
            // empty.
            if (dPrice > 0)
                txtPrice.Text = dPrice.ToString();
            else
            {
                txtPrice.Text = "";
            }
            
        }

        //委托价格---锁定价格联动
		private void CalculateMax()
		{
			try
			{
				// Every value is parsed inside the try, so an empty measure unit or fund field
				// ends in the catch below.
				string prod_code = cmbProdCode.SelectedItemValue.Trim();
				veldadex.dbcache.ProdCode prod_code_info = veldadex.dbcache.DBCache.GetProdCodeInfo(prod_code);
				
				string exch_code = cmbExchCode.SelectedItemValue.Trim();
                // The measure unit converts a lot into the quantity used for contract value and
                // fares.
                double unit = double.Parse(prod_code_info.measure_unit);
                double price = double.Parse(txtPrice.Text.Trim());
                veldadex.broadcast.bcmsg.BcMsgInstQuotation iq = veldadex.Global.GHtInstQuotation[prod_code] as veldadex.broadcast.bcmsg.BcMsgInstQuotation;
                if (iq != null)
                {
                    // The price is clamped to the daily limits only for this estimate. txtPrice
                    // keeps what the user typed.
                    if (price < iq.lowLimit)
                    {
                        price = iq.lowLimit;
                    }
                    else if (price > iq.highLimit)
                    {
                        price = iq.highLimit;
                    }
                }
				// Usable stock is needed only for spot sells. A missing row counts as 0.
				veldadex.trans.msg.rsp.RspT1020 storInfo = GetStorInfo(prod_code);
				
				double can_use_amt = 0;

				if (storInfo != null && storInfo.s_can_use_amt.Trim() != string.Empty)
				{
				    can_use_amt = double.Parse(storInfo.s_can_use_amt);
				}
                
                //可用资金金额
                double dCanUseBal = Double.Parse(veldadex.Global.GRSP1020.r_surplus) > 0 ? double.Parse(veldadex.Global.GRSP1020.f_can_use_bal) : double.Parse(veldadex.Global.GRSP1020.r_surplus) + double.Parse(veldadex.Global.GRSP1020.f_can_use_bal);
                //超限金额
                dCanUseBal -= veldadex.Global.GRSP1020.dFundOverMaxAmount;
                
                // The balance computed just above uses only f_can_use_bal while floating profit is
                // positive, and adds a floating loss when it is not, then takes off
                // dFundOverMaxAmount. For example, 100000 available with a loss of -5000 and 2000
                // over the limit gives 100000 - 5000 - 2000 = 93000.
                double fees = 0;
                
                //合约价值 = 价格 * 计量单位
				double nuitePrice = unit * price;
				// For these two codes the contract value is divided by 1000. CalculateFare applies
				// the same division to amount-based fares, so the two places must list the same
				// product codes.
				if (prod_code == "Ag99.9" || prod_code == "Ag(T+D)"){
						nuitePrice = unit * price / 1000;
				}
				
                //手续费
				int iMax = 0;
                // Spot buys must cover the full contract value plus fares for each lot. The other
                // markets below divide only by the fares.
                if (prod_code_info.market_id == "00")//现货
                {
                    // Only directions 4011 and 4012 get a limit in the spot market. Any other
                    // direction shows 0.
                    iMax = 0;
                    if (exch_code == "4011")
                    {//买入
                        //采购费
						veldadex.dbcache.FareInfo fi = GetMFareValue(prod_code, "101");
						// A fare row that is missing or unparsable counts as 0 here, so the lot
						// cost can come out lower than the real charge.
						double p = CalculateFare(prod_code, unit, price, fi);
						//委托费
						veldadex.dbcache.FareInfo fi2 = GetBFareValue(prod_code, "101");
						double p2 = CalculateFare(prod_code, unit, price, fi2);
						
						// This one product also pays the 106 fare pair on top of the 101 pair.
						if (prod_code == "Pt99.95")
						{
							//大户费(实际发生费用)
							veldadex.dbcache.FareInfo fi1 = GetMFareValue(prod_code, "106");
							double p1 = CalculateFare(prod_code, unit, price, fi1);
							//大户费(实际委托费用)
							veldadex.dbcache.FareInfo fi2x = GetBFareValue(prod_code, "106");
							double p2x = CalculateFare(prod_code, unit, price, fi2x);
							fees = nuitePrice + p + p2 + p1 + p2x;
						}
						else
                            fees = nuitePrice + p + p2;
                            
						// The division is truncated toward zero. For example, 93000 / 20150.4
						// gives 4 lots. A negative balance gives a negative count, which the check
						// below shows as 0.
						iMax = (int)(dCanUseBal / fees);
                    }
                    if (exch_code == "4012")
                    {//卖出
						// Spot sells are limited by usable stock, not funds. For example, 5000
						// usable with a measure unit of 1000 gives 5 lots.
						iMax = (int)(can_use_amt / unit);
                    }
                    
                    if (iMax >= 0)
                        lbMax.Text = iMax.ToString();
                    else
                        lbMax.Text = "0";
                    
                }
                else if (prod_code_info.market_id == "01")//上期所
                {
                    
                    // In market 01 only 4021 and 4022 are computed. Other directions show 0.
                    iMax = 0;
					
					if (exch_code == "4021" || exch_code == "4022" )
					{
						//采购费
						veldadex.dbcache.FareInfo fi = GetMFareValue(prod_code, "103");
						double p = CalculateFare(prod_code, unit, price, fi);
						
						//委托费
						veldadex.dbcache.FareInfo fi2 = GetBFareValue(prod_code, "103");
						double p2 = CalculateFare(prod_code, unit, price, fi2);
						
						// The third fare is the 105 code for 4021 and the 125 code for 4022, taken
						// from the B table only.
						veldadex.dbcache.FareInfo fi3x = GetBFareValue(prod_code, exch_code == "4021" ? "105" : "125");
						double p1x = CalculateFare(prod_code, unit, price, fi3x);

						fees = p + p2 + p1x;
						
						// CompareTo returns 1 only for fees above zero, so zero or NaN fees end up
						// here. The form is closed because orders without a configured fare are
						// refused.
						if (!(fees.CompareTo(0.0) == 1))
                        {
                            veldadex.comm.CommUtil.ShowErrMsg("该产品未设置手续费，不允许进行交易！");
                            this.Close();
                        }
						
						iMax = (int)(dCanUseBal / fees);
					}

                    // A negative count, from a negative balance, shows as 0.
                    if (iMax >= 0)
                        lbMax.Text = iMax.ToString();
                    else
                        lbMax.Text = "0";
                    
                }
                else if (prod_code_info.market_id == "02")//大连
                {

                    // This market recomputes the balance with SAFE_RATE and does not subtract
                    // dFundOverMaxAmount. For example, 100000 * 0.8 with a loss of -2000 gives
                    // 78000. A positive profit is left out here and added below only when
                    // SURPLUS_OPEN_POWER is "1".
                    double dSafeFund = Double.Parse(veldadex.Global.GRSP1020.f_can_use_bal) * Convert.ToDouble(Global.SAFE_RATE);  // 盈亏后可用
                    dCanUseBal = Double.Parse(veldadex.Global.GRSP1020.r_surplus) > 0 ? dSafeFund : double.Parse(veldadex.Global.GRSP1020.r_surplus) + dSafeFund;
                    
					iMax = 0;
					
					// Opening directions divide funds by fares. The closing directions below read
					// the position instead.
					if (exch_code == "4041" || exch_code == "4042" )
					{
						//采购费
						veldadex.dbcache.FareInfo fi = GetMFareValue(prod_code, "103");
						double p = CalculateFare(prod_code, unit, price, fi);
						
						//委托费
						veldadex.dbcache.FareInfo fi2 = GetBFareValue(prod_code, "103");
						double p2 = CalculateFare(prod_code, unit, price, fi2);
						
						veldadex.dbcache.FareInfo fi3 = GetMFareValue(prod_code, exch_code == "4041" ? "105" : "125");
						double p1 = CalculateFare(prod_code, unit, price, fi3);
						
						veldadex.dbcache.FareInfo fi3x = GetBFareValue(prod_code, exch_code == "4041" ? "105" : "125");
						double p1x = CalculateFare(prod_code, unit, price, fi3x);
						
						fees = p + p2 + p1 + p1x;
						// Each lot costs the sum of all four fares: the 103 pair plus the 105 or
						// 125 pair chosen by direction.
						double m = dCanUseBal;
                        
                        if (Global.SURPLUS_OPEN_POWER == "1")   //如果浮动盈亏可用于开仓
                        {
                            if (Double.Parse(veldadex.Global.GRSP1020.r_surplus) > 0)
                            {
                                m += Double.Parse(veldadex.Global.GRSP1020.r_surplus);
                            }
                        }
						
						//平至0所需的费用
						double releaseMoney = CalculateReleaseMoney(prod_code, exch_code);

						// Funds that closing the opposite side of the product group would release
						// are added before dividing. For example, (78000 + 2500) / 4000 gives 20
						// lots.
						iMax = (int)((m + releaseMoney) / fees);
					}
					else if(exch_code == "4043" || exch_code == "4044")
                    {
                        // Closing directions are limited by the usable deferred position, not
                        // funds. With no position row the limit is 0.
                        veldadex.trans.msg.rsp.RspT1020 tmpRspT1020_td = GetDeferPosiInfo(prod_code);
                        // The usable long amount caps 4043 and the usable short amount caps 4044.
                        // Both must be whole numbers, or Convert throws into the catch.
                        if (tmpRspT1020_td != null)
                        {
                            if (exch_code == "4043")
                            {
                                if (tmpRspT1020_td.td_can_use_long.Trim() != string.Empty)
                                    iMax = Convert.ToInt32(tmpRspT1020_td.td_can_use_long);
                                else
                                    iMax = 0;
                            }
                            else if (exch_code == "4044")
                            {
                                if (tmpRspT1020_td.td_can_use_short.Trim() != string.Empty)
                                    iMax = Convert.ToInt32(tmpRspT1020_td.td_can_use_short);
                                else
                                    iMax = 0;
                            }
                        }
                        else
                        {
                            iMax = 0;
                        }
                    }	
                    if (iMax >= 0)
                        lbMax.Text = iMax.ToString();
                    else
                        lbMax.Text = "0";
                }
                
                //反手最大可委托数量
                if (checkReverse.Checked)
                {
                    // The reverse limit prices the opposite open direction at the same clamped
                    // price. It uses the safe-rate balance but adds no released funds.
                    double dSafeFund = Double.Parse(veldadex.Global.GRSP1020.f_can_use_bal) * Convert.ToDouble(Global.SAFE_RATE);  // 盈亏后可用
                    dCanUseBal = Double.Parse(veldadex.Global.GRSP1020.r_surplus) > 0 ? dSafeFund : double.Parse(veldadex.Global.GRSP1020.r_surplus) + dSafeFund;
                    
                    int iReverseMax = 0;
                    // The reverse direction is the opposite open: 4042 after 4043 and 4041 after
                    // 4044.
                    string reverse_exch_code = getReverseExchCode(cmbExchCode.SelectedItemValue.Trim());
                    if (reverse_exch_code == "4041" || reverse_exch_code == "4042")
                    {
						//采购费
						veldadex.dbcache.FareInfo fi = GetMFareValue(prod_code, "103");
						double p = CalculateFare(prod_code, unit, price, fi);
						
						//委托费
						veldadex.dbcache.FareInfo fi2 = GetBFareValue(prod_code, "103");
						double p2 = CalculateFare(prod_code, unit, price, fi2);
						
						veldadex.dbcache.FareInfo fi3 = GetMFareValue(prod_code, reverse_exch_code == "4041" ? "105" : "125");
						double p1 = CalculateFare(prod_code, unit, price, fi3);
						
						veldadex.dbcache.FareInfo fi3x = GetBFareValue(prod_code, reverse_exch_code == "4041" ? "105" : "125");
						double p1x = CalculateFare(prod_code, unit, price, fi3x);
						
						fees = p + p2 + p1 + p1x;
						double m = dCanUseBal;
                        
                        if (Global.SURPLUS_OPEN_POWER == "1")   //如果浮动盈亏可用于开仓
                        {
                            if (Double.Parse(veldadex.Global.GRSP1020.r_surplus) > 0)
                            {
                                m += Double.Parse(veldadex.Global.GRSP1020.r_surplus);
                            }
                        }
                        
                        // If getReverseExchCode returns "" the branch above is skipped and the
                        // reverse limit stays 0.
                        iReverseMax = (int)(m / fees);
                    }
                    // A negative count shows as 0, the same rule as the main limit.
                    if (iReverseMax >= 0)
                        lbReverseMax.Text = iReverseMax.ToString();
                    else
                        lbReverseMax.Text = "0";
                    
                    // The reverse amount is only ever lowered to the new limit here, never raised.
                    if (textBoxReverseAmount.Text.Length > 0)
                    {
                        // The reverse amount must be an integer here. Non-numeric text throws into
                        // the catch, which blanks the limit labels.
                        if (int.Parse(textBoxReverseAmount.Text) > iReverseMax)
                            textBoxReverseAmount.Text = lbReverseMax.Text;
                    }
                }
			}
			catch (Exception ex)
			{
				// Any parse failure, for example non-numeric price text or an empty fund field,
				// ends up here. The limit labels are blanked, so txtAmount_KeyUp then falls back
				// to a reverse amount of "0".
				MessageBox.Show(ex.ToString());
				lbLeft.Text = "";
				lbMax.Text = "";
				lbRight.Text = "";
				
				lbReverseLeft.Text = "";
				lbReverseMax.Text = "";
				lbReverseRight.Text = "";
			}
		}
		
		
		//计算价格体系
		private double CalculateFare(string prod_code, double unite, double price, veldadex.dbcache.FareInfo fi)
        {
            try
            {
                // A missing fare row or empty value means no charge. Callers treat a 0 result as
                // "no fee" and not as an error.
                if (fi == null || fi.fare_value.Trim() == string.Empty)
                    return 0;
                
                // The fare is parsed before the mode is checked, so a non-numeric value returns 0
                // through the catch whatever the mode.
                double fare = double.Parse(fi.fare_value);

                //按金额
                if (fi.fare_mode_id.Trim() == "1")
                {
                    // Mode 1 is a rate on value. For example, a fare of 0.0008 at price 300 with
                    // unit 1000 gives 240. For the two divided products, 0.0008 * 4000 * 1000 /
                    // 1000 gives 3.2.
                    if (prod_code == "Ag99.9" || prod_code == "Ag(T+D)")
                    {
                        return fare * price * unite / 1000;
                    }
                    
                    return fare * price * unite;
                }
                //按克
                else if (fi.fare_mode_id.Trim() == "2")
                {
                    // Mode 2 scales with the measure unit only and ignores price. For example, 0.5
                    // * 1000 gives 500.
                    return fare * unite;
                }
                //按手
                else if (fi.fare_mode_id.Trim() == "3")
                {
                    // Mode 3 is a flat amount per lot.
                    return fare;
                }
                
                // Any other mode id, and any parse error caught below, is charged as 0.
                return 0;
            }
            catch
            {
                // Any exception, including a parse failure, is charged as 0 rather than reported.
                return 0;
            }
        }
        
        //显示可用挂单量数据
        private void ShowMax()
        {
            // The limit is only calculated once the fund reply, product, direction and price are
            // all present. Otherwise the limit labels are hidden.
            if (veldadex.Global.GRSP1020 != null && cmbProdCode.SelectedIndex > -1 && cmbExchCode.SelectedIndex > -1 && txtPrice.Text.Trim() != string.Empty)
            {
                // CalculateMax runs before the labels are shown, so they appear with the new
                // number.
                CalculateMax();
                lbLeft.Visible = true;
                lbMax.Visible = true;
                lbRight.Visible = true;
            }
            else
            {
                // Any missing input hides the three labels but leaves lbMax holding its last
                // number.
                lbLeft.Visible = false;
                lbMax.Visible = false;
                lbRight.Visible = false;
            }
        }
		
        //获取客户费率
		private void GetCustFareModel()
		{
			// Fetches both fare tables for the logged-in account in one request.
			veldadex.trans.msg.req.ReqT2040 reqFM = new veldadex.trans.msg.req.ReqT2040();
			veldadex.trans.msg.rsp.RspT2040 rspFM = new veldadex.trans.msg.rsp.RspT2040();
			
			reqFM.oper_flag = 1;
			reqFM.acct_no = veldadex.Global.GReqHead.user_id;
			veldadex.trans.msg.MsgUtil.TransForNormal(reqFM, rspFM);
			if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspFM))
			{
				// The tables are stored globally and shared with every form that reads them. A
				// failed reply leaves the previous tables, or null, in place.
				veldadex.Global.ALM_B_FARE = rspFM.alm_b_fare_list;
				veldadex.Global.ALM_M_FARE = rspFM.alm_m_fare_list;
			}
		}

		//读取委托费用
        private veldadex.dbcache.FareInfo GetMFareValue(string prod_code, string exch_code)
        {

            // A FareInfo is filled and returned only on a match. Otherwise the method returns
            // null.
            veldadex.dbcache.FareInfo fi = new veldadex.dbcache.FareInfo();
            
			if (veldadex.Global.ALM_M_FARE != null && veldadex.Global.ALM_M_FARE.Count > 0)
			{
	            for (int j = 0; j < veldadex.Global.ALM_M_FARE.Count; j++)
	            {
	                veldadex.trans.msg.ArrayListMsg alm = ((veldadex.trans.msg.ArrayListMsg)veldadex.Global.ALM_M_FARE[j]);
	                // Fare rows hold the product in column 0, the fare code in 2, the mode in 4,
	                // the name in 5 and the value in 6. The first match wins.
	                if (Convert.ToString(alm[0]) == prod_code && Convert.ToString(alm[2]) == exch_code)
	                {
	                    fi.fare_mode_id = Convert.ToString(alm[4]);
	                    fi.fare_mode_name = Convert.ToString(alm[5]);
	                    fi.fare_value = Convert.ToString(alm[6]);
	                    
	                    return fi;
	                }
	            }
			}
			
			// No matching row gives null, which CalculateFare charges as 0.
			return null;
        }
        
        //读取费用
        private veldadex.dbcache.FareInfo GetBFareValue(string prod_code, string exch_code)
        {

            veldadex.dbcache.FareInfo fi = new veldadex.dbcache.FareInfo();
            
			if (veldadex.Global.ALM_B_FARE != null && veldadex.Global.ALM_B_FARE.Count > 0)
			{
	            for (int j = 0; j < veldadex.Global.ALM_B_FARE.Count; j++)
	            {
	                veldadex.trans.msg.ArrayListMsg alm = ((veldadex.trans.msg.ArrayListMsg)veldadex.Global.ALM_B_FARE[j]);
	                // The B table uses the same column layout as the M table: product, fare code,
	                // mode, name and value.
	                if (Convert.ToString(alm[0]) == prod_code && Convert.ToString(alm[2]) == exch_code)
	                {
	                    fi.fare_mode_id = Convert.ToString(alm[4]);
	                    fi.fare_mode_name = Convert.ToString(alm[5]);
	                    fi.fare_value = Convert.ToString(alm[6]);
	                    
	                    return fi;
	                }
	            }
			}
			return null;
        }
        
        //价格设置
		void txtPrice_TextChanged(object sender, EventArgs e)
		{
			// Every price change, including clears made in code, recomputes or hides the limit and
			// keeps the reverse price in step.
			ShowMax();
			textBoxReversePrice.Text = txtPrice.Text;
		}
        
        //数量设置
		void txtAmount_Enter(object sender, EventArgs e)
		{
			// Entering the amount box recomputes the limit, so it reflects the current product,
			// direction and price.
			ShowMax();
			
			// Clearing the ratio buttons lets the same ratio be picked again, because
			// CheckedChanged fires only on a change. These handlers ignore the unchecked event.
			rb_thirtyPs.Checked = false;
		    rb_fiftyPs.Checked = false;
		    rb_tenPs.Checked = false;
		}
		
		void FrmTradeCommit_FormClosing(object sender, FormClosingEventArgs e)
		{
		    // Clears the global TRADERFORM reference on every close, whatever caused the close.
		    veldadex.Global.TRADERFORM = null ;
		}
        
        /**2.8.106特殊交易限制 封装方法*/
        private bool CheckTradeLimit()
        {
            // Account-specific rows are checked first, then rows whose customer code is the
            // literal XXXXXXXX, which match any account. An order must pass both, and only the
            // first matching row of each kind is applied.
            if (veldadex.Global.GAlmTradeLimitCfg.Count > 0)
            {
            	
              // The account, product and direction compared against each configuration row are
              // read from the current inputs.
              string acct_no = veldadex.Global.GReqHead.user_id;
              string prod_code = veldadex.dbcache.DBCache.GetProdCodeInfo(cmbProdCode.Text).prod_code;
              string exch_code = cmbExchCode.SelectedItemValue;
              bool bFlag1 = false;
              bool bFlag2 = false;
              
              foreach (Object item in veldadex.Global.GAlmTradeLimitCfg)
              {
                  veldadex.trans.msg.ArrayListMsg alm = ((veldadex.trans.msg.ArrayListMsg)item);
                  string cust_code = alm[0].ToString();
                  string prod_code2 = alm[1].ToString();
                  string exch_code2 = alm[2].ToString();
                  // Only rows with column 8 equal to "1" take part in matching.
                  string status = alm[8].ToString();
                  // The first pass only records whether an account row and a wildcard row exist.
                  // Check runs in the passes below.
                  if (status.Equals("1") && acct_no.Equals(cust_code) && prod_code.Equals(prod_code2) && exch_code.Equals(exch_code2))
                  {
                      bFlag1 = true;
                  }
                  if (status.Equals("1") && cust_code.Equals("XXXXXXXX") && prod_code.Equals(prod_code2) && exch_code.Equals(exch_code2))
                  {
                      bFlag2 = true;
                  }
              }
              
              veldadex.trans.msg.ArrayListMsg alm2;
              
              // The second pass runs Check on the first matching account row and then stops. A
              // failed check ends the whole method with false.
              if (bFlag1)
              {
                  foreach (Object item in veldadex.Global.GAlmTradeLimitCfg)
                  {
                      alm2 = ((veldadex.trans.msg.ArrayListMsg)item);
                      string cust_code = alm2[0].ToString();
                      string prod_code2 = alm2[1].ToString();
                      string exch_code2 = alm2[2].ToString();
                      string status = alm2[8].ToString();
                      if (status.Equals("1") && acct_no.Equals(cust_code) && prod_code.Equals(prod_code2) && exch_code.Equals(exch_code2))
                      {//指定的特殊交易限制
                          if(!Check(alm2))
                          	return false;
                          else
                          	break;
                      }
                  }
              }
              // Wildcard rows are checked only after the account row has passed.
              if (bFlag2)
              {
                  foreach (Object item in veldadex.Global.GAlmTradeLimitCfg)
                  {
                      alm2 = ((veldadex.trans.msg.ArrayListMsg)item);
                      string cust_code = alm2[0].ToString();
                      string prod_code2 = alm2[1].ToString();
                      string exch_code2 = alm2[2].ToString();
                      string status = alm2[8].ToString();
                      if (status.Equals("1") && cust_code.Equals("XXXXXXXX") && prod_code.Equals(prod_code2) && exch_code.Equals(exch_code2))
                      {//指定的特殊交易限制
                    	if(!Check(alm2))
                          	return false;
                    	else
                          	break;
                      }
                  }
              }
              
            }
            return true;
        }
        
        private bool Check(veldadex.trans.msg.ArrayListMsg alm)
        {
            string acct_no = veldadex.Global.GReqHead.user_id;
            string prod_code = veldadex.dbcache.DBCache.GetProdCodeInfo(cmbProdCode.Text).prod_code;
            string exch_code = cmbExchCode.SelectedItemValue;
            // Price-less orders compare an empty price, so the price rules below skip them and
            // only the lot cap applies.
            string submit_price = txtPrice.Enabled ? txtPrice.Text : "";
            
            // The amount must hold an integer, or int.Parse throws.
            int submit_ps = int.Parse(txtAmount.Text);
            
            // Without a quote both reference prices stay empty, and the percentage rules cannot
            // refuse a price.
            string last_settle = "";
            string last_close = "";
            
            veldadex.broadcast.bcmsg.BcMsgInstQuotation iq = veldadex.Global.GHtInstQuotation[prod_code] as veldadex.broadcast.bcmsg.BcMsgInstQuotation;
            if (iq != null)
            {
                last_settle = iq.lastSettle.ToString();
                last_close = iq.lastClose.ToString();
            }
            
            string cust_code = alm[0].ToString();
            string prod_code2 = alm[1].ToString();
            string exch_code2 = alm[2].ToString();
            // Column 3 picks the price rule and column 8 must be "1" for the row to be chosen at
            // all. Column 7 holds the lot cap checked at the end.
            string status = alm[3].ToString();
            string cfg_type = alm[4].ToString();
            string set_lower = alm[5].ToString();
            string set_upper = alm[6].ToString();
            string set_price = alm[7].ToString();
            string status2 = alm[8].ToString();
            
            // Rule "1" uses fixed bounds. An empty bound or an empty submitted price, as with
            // market orders, skips that side.
            if (status.Equals("1"))
            {
                // For example, with an upper bound of "320" a price of "330" is refused, and "320"
                // passes.
                if (submit_price != "" && set_upper != "" && System.Convert.ToDouble(submit_price) > System.Convert.ToDouble(set_upper))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("委托价格高于申报限制设置的最高价格！");
                    return false;
                }
                if (submit_price != "" && set_lower != "" && System.Convert.ToDouble(submit_price) < System.Convert.ToDouble(set_lower))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("委托价格低于申报限制设置的最低价格！");
                    return false;
                }
            }
            else if (status.Equals("2"))
            {
                // Rule "2" allows the previous settlement price plus or minus cfg_type percent.
                // For example, a settlement of 300 with 5 allows 285 to 315.
                if (submit_price != "" && last_settle != "" && System.Convert.ToDouble(submit_price) > (System.Convert.ToDouble(last_settle) * (1 + System.Convert.ToDouble(cfg_type) / 100)))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("委托价格高于申报限制设置的最高价格(上日结算价浮动" + cfg_type + "%)！");
                    return false;
                }
                // For example, a settlement of 300 with 5 sets the lower bound at 285, so 284 is
                // refused.
                if (submit_price != "" && last_settle != "" && System.Convert.ToDouble(submit_price) < (System.Convert.ToDouble(last_settle) * (1 - System.Convert.ToDouble(cfg_type) / 100)))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("委托价格低于申报限制设置的最低价格(上日结算价浮动" + cfg_type + "%)！");
                    return false;
                }
            }
            else if (status.Equals("3"))
            {
                // Rule "3" uses the previous close with the same percentage band.
                if (submit_price != "" && last_close != "" && System.Convert.ToDouble(submit_price) > (System.Convert.ToDouble(last_close) * (1 + System.Convert.ToDouble(cfg_type)/ 100)))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("委托价格高于申报限制设置的最高价格(上日收盘价浮动" + cfg_type + "%)！");
                    return false;
                }
                if (submit_price != "" && last_settle != "" && System.Convert.ToDouble(submit_price) < (System.Convert.ToDouble(last_close) * (1 - System.Convert.ToDouble(cfg_type)/ 100)))
                {
                    veldadex.comm.CommUtil.ShowErrMsg("委托价格低于申报限制设置的最低价格(上日收盘价浮动" + cfg_type + "%)！");
                    return false;
                }
            }
            
            // The lot cap applies under every rule, and set_price must parse as a number or
            // Convert throws.
            if (submit_ps > System.Convert.ToInt64(set_price))
            {
                // For example, a cap of "10" refuses 11 lots and allows 10.
                veldadex.comm.CommUtil.ShowErrMsg("委托手数大于申报限制设置！");
                return false;
            }
            return true;
        }
        
	    //反手checkbox_CheckedChanged
	    void checkReverse_CheckedChanged(object sender, EventArgs e)
	    {
	    	// Ticking starts the reverse amount at "1" and makes it editable. ShowMax then
	    	// computes lbReverseMax, and CalculateMax lowers the "1" to 0 when the limit is 0.
	    	if (checkReverse.Checked) {
		    	textBoxReverseAmount.Enabled = true;
		    	textBoxReverseAmount.Text = "1";
		    	
                lbReverseLeft.Visible = true;
                lbReverseMax.Visible = true;
                lbReverseRight.Visible = true;
                
				ShowMax();
	    	} else {
	    		// Unticking empties the amount and hides the reverse limit labels. The reverse
	    		// price box stays visible.
	    		textBoxReverseAmount.Enabled = false;
		    	textBoxReverseAmount.Text = "";
		    	
                lbReverseLeft.Visible = false;
                lbReverseMax.Visible = false;
                lbReverseRight.Visible = false;
	    	}
	    }
	    //getReverseExchCode
	    private string getReverseExchCode(string exch_code) {
	    	// Only the two closing directions have a reverse. Any other code gives "", which
	    	// callers treat as having no reverse limit.
	    	if(exch_code.Equals("4043"))
	    		return "4042";
	    	else if(exch_code.Equals("4044"))
	    		return "4041";
	    	else
	    		return "";
	    }
	    /// <summary>
	    /// Used in the confirmation text: it gives the code-table name of the opposite direction,
	    /// or "" for any other code.
	    /// </summary>
	    private string getReverseExchCodeName(string exch_code) {
	    	if(exch_code.Equals("4043"))
	    		return veldadex.dbcache.DBCache.GetCodeDesc("exch_code","4042");
	    	else if(exch_code.Equals("4044"))
	    		return veldadex.dbcache.DBCache.GetCodeDesc("exch_code","4041");
	    	else
	    		return "";
	    }
	    
	    /*WindowsForm中向计算器form传轧空仓*/
	    public void setAipInitValue(string prodCode, string exch_direction, int exch_amount, int prodType)
	    {
	        // The amount is formatted with "0", so 5 becomes "5".
	        prodC = prodCode;
	        exchD = exch_direction;
	        exchA = exch_amount.ToString("0");
	      
	        // The product is set before the direction and amount, because a product change clears
	        // both.
	        cmbProdCode.SelectedItemValue = prodC;
	        // The direction is matched by its code value here, unlike Set_CurrProd, which matches
	        // the display text.
	        cmbExchCode.SelectedItemValue = exchD;
            txtAmount.Text = exchA;
            // This is the only place operType is set, and btnCommit sends it as oper_type.
            operType = prodType;
	    }
	    /*WindowsForm中向计算器form传轧空仓*/
	    public void setInitValue(string prodCode, string exch_direction, int exch_amount)
	    {
	        // Unlike setAipInitValue this leaves operType unchanged from any earlier call.
	        prodC = prodCode;
	        exchD = exch_direction;
	        exchA = exch_amount.ToString("0");
	      
	        cmbProdCode.SelectedItemValue = prodC;
	        cmbExchCode.SelectedItemValue = exchD;
            txtAmount.Text = exchA;
	    }
	    
	    /// <summary>
	    /// The amount is cleared before the server call, so a refused query or failed input check
	    /// leaves it empty.
	    /// </summary>
	    void rb_tenPs_CheckedChanged(object sender, EventArgs e)
	    {
	        if (rb_tenPs.Checked)
	        {
	            txtAmount.Text = "";
	            trans_Qry_Amount("0.1");
	        }
	    }
	    void rb_thirtyPs_CheckedChanged(object sender, EventArgs e)
	    {
	        if (rb_thirtyPs.Checked)
	        {
	            txtAmount.Text = "";
	            trans_Qry_Amount("0.3");
	        }
	    }
	    void rb_fiftyPs_CheckedChanged(object sender, EventArgs e)
	    {
	        if (rb_fiftyPs.Checked)
	        {
	            txtAmount.Text = "";
	            trans_Qry_Amount("0.5");
	        }
	    }
	    
	    /// <summary>
	    /// Runs on both check and uncheck, so switching between ratio buttons also clears the
	    /// amount.
	    /// </summary>
	    void rb_null_CheckedChanged(object sender, EventArgs e)
	    {
	        txtAmount.Text = "";
	    }
	    
	    /// <summary>
        /// 校验客户端输入
        /// </summary>
        bool check_Input()
        {
            // Same checks as btnCommit_Click for product, direction and price. The order type and
            // amount are not checked.
            if (cmbProdCode.SelectedIndex == -1)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请选择合约代码！");
                cmbProdCode.Focus();
                return false;
            }
            else if (cmbExchCode.SelectedIndex == -1)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请选择交易方向！");
                cmbExchCode.Focus();
                return false;
            }
            else if (txtPrice.Text.Length <= 0 && txtPrice.Enabled)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入委托价格！");
                txtPrice.Focus();
                return false;
            }
            else
            {
                if (txtPrice.Text.Contains("."))
                {
                    string[] t = txtPrice.Text.Split('.');
                    if (t[1].Length > 2)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("委托价格小数点后长度不得超过两位！");
                        txtPrice.Focus();
                        return false;
                    }
                }
                
            }
            return true;
        }
        
        void trans_Qry_Amount(string s_target_ps)
        {
			if (check_Input())
            {
                veldadex.trans.msg.req.ReqT4078 reqT4078 = new veldadex.trans.msg.req.ReqT4078();
                veldadex.trans.msg.rsp.RspT4078 rspT4078 = new veldadex.trans.msg.rsp.RspT4078();

                // The account comes from Global.ACCT_NO, not from the request header's user id
                // used elsewhere in this form.
                reqT4078.acct_no = veldadex.Global.ACCT_NO;
                reqT4078.prod_code = cmbProdCode.SelectedItemValue;//合约选项
                reqT4078.exch_code = cmbExchCode.SelectedItemValue;//交易方向
                // order_acount carries the entry price text.
                reqT4078.order_acount = txtPrice.Text;
                // The ratio is sent as text, for example "0.3" for the 30% button.
                reqT4078.position_rate = s_target_ps;
                
                veldadex.trans.msg.MsgUtil.TransForNormal(reqT4078, rspT4078);
                if (veldadex.trans.msg.MsgUtil.CheckRspCode(rspT4078))
                {
	               // The volume is cut at its last '.', so "12.00" gives 12. An empty reply or a
	               // count of zero or less falls back to 1 lot. The reply is expected to contain a
	               // '.'.
	               if (rspT4078.entrust_volume.Equals(string.Empty) || int.Parse(rspT4078.entrust_volume.Substring(0, rspT4078.entrust_volume.LastIndexOf('.'))) <= 0)
		           {
		               txtAmount.Text = "1";
		           }
	               else
	               {
	            	   txtAmount.Text = Convert.ToString(int.Parse(rspT4078.entrust_volume.Substring(0,rspT4078.entrust_volume.LastIndexOf('.'))));
	               }
                }
            }
        }
	    /// <summary>
        /// 委托类型选择
        /// </summary>        
        void cmbOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
        	// Order type values 3, 4 and 5 send no price, so the price box is disabled and
        	// cleared.
        	string s = "3,4,5";
            // A price-less order type clears the price and amount and hides the limit, like the
            // price-less directions.
            if (s.IndexOf(cmbOrderType.SelectedItemValue) > -1)
            {
                txtPrice.Enabled = false;
                txtAmount.Text = "";
                txtPrice.Text = "";
                lbLeft.Visible = false;
                lbMax.Visible = false;
                lbRight.Visible = false;
            }
            else
            {
            	string priceDisableCombind = "4045,4046,4047,4048";
            	// Another order type re-enables the price only if the direction itself is not one
            	// of the price-less codes.
            	if (priceDisableCombind.IndexOf(cmbExchCode.SelectedItemValue) == -1) {
		            // The price is re-enabled and the limit recomputed at once with whatever price
		            // text is present.
		            txtPrice.Enabled = true;
		            ShowMax();
            	}
            }
        }
        
        /// <summary>
        /// Replaces label1 with help text for the four kinds of order type while the box has focus.
        /// </summary>
        void cmbOrderType_Enter(object sender, EventArgs e) {
            string s = "1.普通指令：按照客户选定价格（或更优价格）成交。\n2.限价FOK/FAK指令：客户选定价格和数量，若不能全部成交，则:全部自动撤销/未成交部分自动撤销。\n3.市价FOK/FAK指令：客户选定报单数量，以市场价为价格，若不能全部成交，则:全部自动撤销/未成交部分自动撤销。\n4.市价剩余转限价指令：客户选定报单数量，以市场实时五档最优价为成交价，剩余未成交部分以最新成交价转为限价报单。";
            label1.Text = s.Trim();
		}
		
		/// <summary>
		/// Leaving the order type box empties the help area.
		/// </summary>
		void cmbOrderType_Leave(object sender, EventArgs e) {
            label1.Text = "";
		}

        
        /// <summary>
        /// 改变下垃菜单的字体颜色
        /// </summary>       
        void cmbOrderType_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when the box draws with no item, so nothing is painted then.
            if (e.Index > -1)
            {
                // Owner drawing replaces the default text, so the grey brush is what shows the box
                // as disabled.
                veldadex.control.ComboBoxChar cb = (veldadex.control.ComboBoxChar)sender;
                e.DrawBackground();
                e.Graphics.DrawString(cb.Items[e.Index].ToString(), e.Font,
                                      cb.Enabled ?
                                      System.Drawing.Brushes.Black :  //enabled
                                      System.Drawing.Brushes.Gray,    //disabled
                                      e.Bounds);
                e.DrawFocusRectangle();

                string sItem = cb.Items[e.Index].ToString();
                string tip1 = "";

                // Tips are matched on the displayed text, so renamed code-table entries get an
                // empty tip.
                if ("普通限价指令".Equals(sItem))
                {
                    tip1 = "按照客户选定价格（或\n更优价格）成交";
                }
                else if ("限价FOK指令".Equals(sItem))
                {
                    tip1 = "客户选定价格和数量，\n若不能全部成交，则全\n部自动撤销";
                }
                else if ("限价FAK指令".Equals(sItem))
                {
                    tip1 = "客户选定价格和数量，\n若未能全部成交，则未\n成交部分自动撤销";
                }
                else if ("市价FOK指令".Equals(sItem))
                {
                    tip1 = "客户选定报单数量，以\n市场价为价格，若不能\n全部成交，则全部自动\n撤销";
                }
                else if ("市价FAK指令".Equals(sItem))
                {
                    tip1 = "客户选定报单数量，以\n市场价为价格，若不能\n全部成交，则未成交部\n分自动撤销";
                }
                else if ("市价剩余转限价指令".Equals(sItem))
                {
                    tip1 = "客户选定报单数量，以\n市场实时五档最优价为\n成交价，剩余未成交部\n分以最新成交价转为限\n价报单";
                }

                // The tip shows only while the list is open and the item is highlighted. Closing
                // or committing hides it separately, because DrawItem may not run again.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && cb.DroppedDown)
                {
                    // The tip is placed at the lower right corner of the highlighted item.
                    tip.Show(tip1, cb, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                }
                else
                {
                    tip.Hide(cb);
                }

            }

        }
        
        void cmbOrderType_DropDownClosed(object sender, EventArgs e)
        {
            // Hides the tip that DrawItem may have left showing for the last highlighted item.
            veldadex.control.ComboBoxChar cb = (veldadex.control.ComboBoxChar)sender;
            tip.Hide(cb);
        }
        
        void cmbOrderType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            veldadex.control.ComboBoxChar cb = (veldadex.control.ComboBoxChar)sender;
            tip.Hide(cb);
        }
        
        /// <summary>
        /// 计算平至0所需的金额
        /// </summary>
        /// <param name="prod_code">商品</param>
        /// <param name="exch_code">方向</param>
        /// <returns></returns>
        private double CalculateReleaseMoney(string prod_code, string exch_code)
        {
        	
			// Starts at 0, so a product with no matching rows adds nothing to the funds.
			double r = 0;
			
			// The product record supplies the group id that links it to the large-position rows.
			veldadex.dbcache.ProdCode prod_code_info = veldadex.dbcache.DBCache.GetProdCodeInfo(prod_code);
			
			// A product without a group never releases funds, so the open limit then rests on the
			// balance alone.
			if (string.Empty.Equals(prod_code_info.prod_group_id))
				return r;
			
	        // Every large-position row whose group_id equals the product's group adds to the
	        // result, so duplicate rows for one group are counted twice.
	        for (int i = 0; i < veldadex.Global.GRSP1020.htm_large_info.Count; i ++) {
	        	// Each large-position row is a hashtable keyed by field name, read from the global
	        	// customer reply.
	        	System.Collections.Hashtable ht2 = veldadex.Global.GRSP1020.htm_large_info[i];
                if (prod_code_info.prod_group_id == (string)ht2["group_id"]) {
                	double b_long_froz = System.Convert.ToDouble(ht2["b_long_froz"]);
                	double b_short_froz = System.Convert.ToDouble(ht2["b_short_froz"]);
                	double m_long_froz = System.Convert.ToDouble(ht2["m_long_froz"]);
                	double m_short_froz = System.Convert.ToDouble(ht2["m_short_froz"]);
                	
                	// For 4041, only a short surplus over long is counted, separately for the b_
                	// and m_ frozen pairs. For example, b 1000/3000 and m 0/500 give 2000 + 500 =
                	// 2500.
                	if ("4041" == exch_code)
                	{
                		if (b_long_froz < b_short_froz) {
                			r += b_short_froz - b_long_froz;
                		}
                		if (m_long_froz < m_short_froz) {
                			r += m_short_froz - m_long_froz;
                		}
                	}
					else if ("4042"  == exch_code)
					{
                		// For 4042 the mirror rule applies: only the long surplus over short
                		// counts.
                		if (b_long_froz > b_short_froz) {
                			r += b_long_froz - b_short_froz;
                		}
                		if (m_long_froz > m_short_froz) {
                			r += m_long_froz - m_short_froz;
                		}
					}
                }
	        }
			return r;
		}
    }
}
