/*
 * Lists over-the-counter match records for a contract-date range and lets the user add or modify
 * one, or mark one as delivered. Every server call goes through a single ReqT4091/RspT4091 pair
 * sent with MsgUtil.TransForNormal, and the request's oper_flag tells the operations apart. The
 * m_iOpFlag mode drives which buttons and inputs are enabled, through SetControlEnable. ShowForm
 * must run first to build the list columns and fill the combos. Selecting a row copies its cells
 * back into the edit inputs, and changing the weight or price recomputes the amount. Saves and
 * deals finish by re-running the query.
 */
using System;

using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;
using veldadex.dbcache;

namespace veldadex.prinoro.form.otc
{
    /// <summary>
    /// Behaves as a small state machine: button handlers set m_iOpFlag and then call
    /// SetControlEnable, and btnOK_Click reads the mode to choose between add and modify.
    /// </summary>
    public class FrmOtcMatchFlow : NormalBaseForm
    {
        #region 定义
        // 增删查列表显示的列
        private const string sColumnText = "录入交易日期,成交编号,会员编号,客户号,客户代码,合约代码,方向,成交重量,成交价格,成交金额,损益值,损益计算时间,公允价值交易日期,签约日期,交割日期,期限,到期是否已处理,创建日期,修改日期";
        /// <summary>
        /// These names are also the keys for every GetCellValue lookup in the file, such as
        /// prod_code, long_short, match_no, is_deal and the two date cells. Renaming one breaks the
        /// selection, deal and save paths.
        /// </summary>
        private const string sColumnName = "enter_exch_date,match_no,member_id,acct_no,cust_id,prod_code,long_short,match_amt,match_price,exch_bal,profit,calculate_time,fv_exch_date,exch_date,delivery_date,due_day,is_deal,o_date,m_date";
        private const string sColumnWidth = "100,100,100,100,100,100,100,100,100,100,100,100,110,100,100,100,100,100,100";
        // 持仓数量设置列表显示的列
        private const string sDetailColumnText = "客户号,质押标准重量(克)";
        private const string sDetailColumnName = "acct_no,impawn_std_amt";
        private const string sDetailColumnWidth = "100,120";

        // 编辑窗口中的按钮
        private const int INITIAL_OPFLAG = 0;
        private const int QUERY_OPFLAG = 1;
        private const int ADD_OPFLAG = 2;
        private const int MODIFY_OPFLAG = 3;
        private const int DEAL_OPFLAG = 4;
        /// <summary>
        /// CLICK is set only by the row-selection handler.
        /// </summary>
        private const int CLICK_OPFLAG = 5;

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ArrayListMsg almEditInfo = new ArrayListMsg();
        /// <summary>
        /// Field initializers run before the constructor body, so this DBCache read happens when
        /// the form object is created, before any control exists.
        /// </summary>
        Variety[] almVariety = DBCache.GetVariety(false);
        Variety variety = new Variety();

        #endregion

        #region 控件

        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbDetail;
        private GroupBoxGold gbButton;
        private ButtonGold btnCancel;
        private ButtonGold btnOK;
        private LabelQueryImp labelQueryImp7;
        private LabelQueryImp labelQueryImp13;
        private LabelQueryImp labelQueryImp12;
        private LabelQueryImp labelQueryImp11;
        private LabelQueryImp labelQueryImp10;
        private DateTimePickerGold dtDeliveryDate;
        private ButtonGold btnReset;
        private LabelQueryImp lblVarietyInfo;
        private DateTimePickerGold dtExchDate;
        private LabelQueryImp labelQueryImp9;
        private ButtonGold btnModify;
        private ButtonGold btnAdd;
        private ComboBoxChar cmbProdCode;
        private ComboBoxChar cmbPosiDirection;
        private TextBoxNumber txtExchBal;
        private LabelQueryImp labelQueryImp14;
        private TextBoxNumber txtMatchAmt;
        private TextBoxNumber txtMatchPrice;
        private ButtonGold btnDeliveryDeal;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp2;
        private GroupBoxGold gbFlow;
        private DateTimePickerGold dtQryDeliveryDateEnd;
        private LabelQueryImp labelQueryImp8;
        private DateTimePickerGold dtQryDeliveryDateStart;
        private LabelQueryImp labelQueryImp6;
        private ListViewGold lsOtcMatchFlow;
        private DateTimePickerGold dtQryExchDateEnd;
        private LabelQueryImp labelQueryImp17;
        private DateTimePickerGold dtQryExchDateStart;
        private LabelQueryImp labelQueryImp3;
        private ButtonGold btnQry;

        #endregion


        #region 声明

        // 编辑窗口中的按钮
        int m_iOpFlag = INITIAL_OPFLAG;
        protected int index = 0;
        /// <summary>
        /// The request and response objects are replaced before each query and save. The deal
        /// action reuses whichever objects they currently hold.
        /// </summary>
        protected ReqT4091 m_reqT4091 = new ReqT4091();
        protected RspT4091 m_rspT4091 = new RspT4091();

        #endregion


        #region 构造及事件相应方法

        /// <summary>
        /// 窗口初始化函数
        /// </summary>
        public FrmOtcMatchFlow()
        {
            // Only lays out controls and wires events. Columns, combo items and default dates are
            // set later by ShowForm, so the list has no columns until ShowForm is called.
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form disposed before InitializeComponent assigned the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks gbDetail on top, gbButton below it and gbFlow at the bottom. The delivery-date
        /// query pickers and their labels are created hidden. TextChanged is wired only on the
        /// weight and price boxes, not on txtExchBal, so setTxtExchBal can write the amount box
        /// without triggering itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new GroupBoxGold();
            this.gbFlow = new GroupBoxGold();
            this.dtQryDeliveryDateEnd = new DateTimePickerGold();
            this.labelQueryImp8 = new LabelQueryImp();
            this.dtQryDeliveryDateStart = new DateTimePickerGold();
            this.labelQueryImp6 = new LabelQueryImp();
            this.lsOtcMatchFlow = new ListViewGold();
            this.dtQryExchDateEnd = new DateTimePickerGold();
            this.labelQueryImp17 = new LabelQueryImp();
            this.dtQryExchDateStart = new DateTimePickerGold();
            this.labelQueryImp3 = new LabelQueryImp();
            this.btnQry = new ButtonGold();
            this.gbDetail = new GroupBoxGold();
            this.labelQueryImp4 = new LabelQueryImp();
            this.labelQueryImp2 = new LabelQueryImp();
            this.labelQueryImp1 = new LabelQueryImp();
            this.cmbPosiDirection = new ComboBoxChar();
            this.cmbProdCode = new ComboBoxChar();
            this.dtExchDate = new DateTimePickerGold();
            this.labelQueryImp9 = new LabelQueryImp();
            this.lblVarietyInfo = new LabelQueryImp();
            this.txtMatchAmt = new TextBoxNumber();
            this.txtMatchPrice = new TextBoxNumber();
            this.txtExchBal = new TextBoxNumber();
            this.dtDeliveryDate = new DateTimePickerGold();
            this.labelQueryImp14 = new LabelQueryImp();
            this.labelQueryImp13 = new LabelQueryImp();
            this.labelQueryImp7 = new LabelQueryImp();
            this.labelQueryImp12 = new LabelQueryImp();
            this.labelQueryImp11 = new LabelQueryImp();
            this.labelQueryImp10 = new LabelQueryImp();
            this.gbButton = new GroupBoxGold();
            this.btnDeliveryDeal = new ButtonGold();
            this.btnReset = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.btnModify = new ButtonGold();
            this.btnAdd = new ButtonGold();
            this.btnOK = new ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new Point(12, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(955, 487);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbFlow.Controls.Add(this.lsOtcMatchFlow);
            this.gbFlow.Controls.Add(this.dtQryDeliveryDateEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp8);
            this.gbFlow.Controls.Add(this.dtQryDeliveryDateStart);
            this.gbFlow.Controls.Add(this.labelQueryImp6);
            this.gbFlow.Controls.Add(this.dtQryExchDateEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp17);
            this.gbFlow.Controls.Add(this.dtQryExchDateStart);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.ImeMode = ImeMode.KatakanaHalf;
            this.gbFlow.Location = new Point(6, 173);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new Size(943, 309);
            this.gbFlow.TabIndex = 2;
            this.gbFlow.TabStop = false;
            // 
            // dtQryDeliveryDateEnd
            // 
            this.dtQryDeliveryDateEnd.ImeMode = ImeMode.KatakanaHalf;
            this.dtQryDeliveryDateEnd.Location = new Point(736, 18);
            this.dtQryDeliveryDateEnd.Name = "dtQryDeliveryDateEnd";
            this.dtQryDeliveryDateEnd.Size = new Size(107, 21);
            this.dtQryDeliveryDateEnd.TabIndex = 11;
            this.dtQryDeliveryDateEnd.Visible = false;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "交割结束日期：";
            this.labelQueryImp8.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new Point(649, 22);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new Size(89, 12);
            this.labelQueryImp8.TabIndex = 10;
            this.labelQueryImp8.Text = "交割结束日期：";
            this.labelQueryImp8.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp8.Visible = false;
            // 
            // dtQryDeliveryDateStart
            // 
            this.dtQryDeliveryDateStart.ImeMode = ImeMode.KatakanaHalf;
            this.dtQryDeliveryDateStart.Location = new Point(531, 18);
            this.dtQryDeliveryDateStart.Name = "dtQryDeliveryDateStart";
            this.dtQryDeliveryDateStart.Size = new Size(106, 21);
            this.dtQryDeliveryDateStart.TabIndex = 11;
            this.dtQryDeliveryDateStart.Visible = false;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "交割开始日期：";
            this.labelQueryImp6.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new Point(444, 22);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new Size(89, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "交割开始日期：";
            this.labelQueryImp6.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp6.Visible = false;
            // 
            // lsOtcMatchFlow
            // 
            this.lsOtcMatchFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lsOtcMatchFlow.BorderStyle = BorderStyle.FixedSingle;
            this.lsOtcMatchFlow.CheckBoxes = true;
            this.lsOtcMatchFlow.CheckedIndex = -1;
            this.lsOtcMatchFlow.ExcelTableName = "数据列表";
            this.lsOtcMatchFlow.FullRowSelect = true;
            this.lsOtcMatchFlow.GridLines = true;
            this.lsOtcMatchFlow.ImeMode = ImeMode.KatakanaHalf;
            this.lsOtcMatchFlow.Location = new Point(6, 46);
            this.lsOtcMatchFlow.MultiSelect = false;
            this.lsOtcMatchFlow.Name = "lsOtcMatchFlow";
            this.lsOtcMatchFlow.SelectedIndex = -1;
            this.lsOtcMatchFlow.Size = new Size(931, 257);
            this.lsOtcMatchFlow.TabIndex = 4;
            this.lsOtcMatchFlow.UseCompatibleStateImageBehavior = false;
            this.lsOtcMatchFlow.View = View.Details;
            this.lsOtcMatchFlow.SelectedIndexChanged += new EventHandler(this.lsvInFlow_SelectedIndexChanged);
            this.lsOtcMatchFlow.ColumnClick += new ColumnClickEventHandler(this.lsvInFlow_ColumnClick);
            // 
            // dtQryExchDateEnd
            // 
            this.dtQryExchDateEnd.ImeMode = ImeMode.KatakanaHalf;
            this.dtQryExchDateEnd.Location = new Point(323, 18);
            this.dtQryExchDateEnd.Name = "dtQryExchDateEnd";
            this.dtQryExchDateEnd.Size = new Size(107, 21);
            this.dtQryExchDateEnd.TabIndex = 3;
            this.dtQryExchDateEnd.KeyDown += new KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "签约结束日期：";
            this.labelQueryImp17.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new Point(236, 22);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new Size(89, 12);
            this.labelQueryImp17.TabIndex = 9;
            this.labelQueryImp17.Text = "签约结束日期：";
            this.labelQueryImp17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dtQryExchDateStart
            // 
            this.dtQryExchDateStart.ImeMode = ImeMode.KatakanaHalf;
            this.dtQryExchDateStart.Location = new Point(111, 18);
            this.dtQryExchDateStart.Name = "dtQryExchDateStart";
            this.dtQryExchDateStart.Size = new Size(106, 21);
            this.dtQryExchDateStart.TabIndex = 2;
            this.dtQryExchDateStart.KeyDown += new KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "签约开始日期：";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new Point(23, 22);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(89, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "签约开始日期：";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQry.ImeMode = ImeMode.KatakanaHalf;
            this.btnQry.Location = new Point(859, 17);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new Size(63, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.labelQueryImp1);
            this.gbDetail.Controls.Add(this.cmbPosiDirection);
            this.gbDetail.Controls.Add(this.cmbProdCode);
            this.gbDetail.Controls.Add(this.dtExchDate);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.lblVarietyInfo);
            this.gbDetail.Controls.Add(this.txtMatchAmt);
            this.gbDetail.Controls.Add(this.txtMatchPrice);
            this.gbDetail.Controls.Add(this.txtExchBal);
            this.gbDetail.Controls.Add(this.dtDeliveryDate);
            this.gbDetail.Controls.Add(this.labelQueryImp14);
            this.gbDetail.Controls.Add(this.labelQueryImp13);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.Controls.Add(this.labelQueryImp10);
            this.gbDetail.ImeMode = ImeMode.KatakanaHalf;
            this.gbDetail.Location = new Point(6, 10);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new Size(943, 109);
            this.gbDetail.TabIndex = 1;
            this.gbDetail.TabStop = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "元";
            this.labelQueryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new Point(791, 23);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new Size(17, 12);
            this.labelQueryImp4.TabIndex = 52;
            this.labelQueryImp4.Text = "元";
            this.labelQueryImp4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "元";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new Point(511, 53);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(17, 12);
            this.labelQueryImp2.TabIndex = 51;
            this.labelQueryImp2.Text = "元";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "克";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(511, 23);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(17, 12);
            this.labelQueryImp1.TabIndex = 50;
            this.labelQueryImp1.Text = "克";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbPosiDirection
            // 
            this.cmbPosiDirection.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbPosiDirection.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPosiDirection.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPosiDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPosiDirection.FormattingEnabled = true;
            this.cmbPosiDirection.ImeMode = ImeMode.KatakanaHalf;
            this.cmbPosiDirection.IsNotNull = false;
            this.cmbPosiDirection.IsNull = false;
            this.cmbPosiDirection.Location = new Point(93, 48);
            this.cmbPosiDirection.Name = "cmbPosiDirection";
            this.cmbPosiDirection.SelectedItemValue = "";
            this.cmbPosiDirection.Size = new Size(159, 22);
            this.cmbPosiDirection.TabIndex = 49;
            this.cmbPosiDirection.TagLabel = "";
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbProdCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new Point(93, 18);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new Size(159, 22);
            this.cmbProdCode.TabIndex = 48;
            this.cmbProdCode.TagLabel = "";
            // 
            // dtExchDate
            // 
            this.dtExchDate.ImeMode = ImeMode.KatakanaHalf;
            this.dtExchDate.Location = new Point(93, 81);
            this.dtExchDate.Name = "dtExchDate";
            this.dtExchDate.Size = new Size(160, 21);
            this.dtExchDate.TabIndex = 46;
            this.dtExchDate.Tag = "start_date";
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "*签约日期：";
            this.labelQueryImp9.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new Point(19, 85);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new Size(71, 12);
            this.labelQueryImp9.TabIndex = 45;
            this.labelQueryImp9.Text = "*签约日期：";
            this.labelQueryImp9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new Point(53, 113);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new Size(11, 12);
            this.lblVarietyInfo.TabIndex = 44;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtMatchAmt
            // 
            this.txtMatchAmt.ImeMode = ImeMode.KatakanaHalf;
            this.txtMatchAmt.IntDigit = 15;
            this.txtMatchAmt.IsFloat = true;
            this.txtMatchAmt.IsNotInNegative = false;
            this.txtMatchAmt.IsNotNull = false;
            this.txtMatchAmt.IsNull = false;
            this.txtMatchAmt.IsPostCode = false;
            this.txtMatchAmt.IsTelephone = false;
            this.txtMatchAmt.Location = new Point(345, 19);
            this.txtMatchAmt.MaxLength = 18;
            this.txtMatchAmt.Name = "txtMatchAmt";
            this.txtMatchAmt.Size = new Size(160, 21);
            this.txtMatchAmt.TabIndex = 7;
            this.txtMatchAmt.Tag = "";
            this.txtMatchAmt.TagLabel = "";
            this.txtMatchAmt.TextAlign = HorizontalAlignment.Right;
            this.txtMatchAmt.TextChanged += new EventHandler(this.txtMatchAmt_TextChanged);
            this.txtMatchAmt.KeyDown += new KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtMatchPrice
            // 
            this.txtMatchPrice.ImeMode = ImeMode.KatakanaHalf;
            this.txtMatchPrice.IntDigit = 15;
            this.txtMatchPrice.IsFloat = true;
            this.txtMatchPrice.IsNotInNegative = false;
            this.txtMatchPrice.IsNotNull = false;
            this.txtMatchPrice.IsNull = false;
            this.txtMatchPrice.IsPostCode = false;
            this.txtMatchPrice.IsTelephone = false;
            this.txtMatchPrice.Location = new Point(345, 49);
            this.txtMatchPrice.MaxLength = 18;
            this.txtMatchPrice.Name = "txtMatchPrice";
            this.txtMatchPrice.Size = new Size(160, 21);
            this.txtMatchPrice.TabIndex = 7;
            this.txtMatchPrice.Tag = "";
            this.txtMatchPrice.TagLabel = "";
            this.txtMatchPrice.TextAlign = HorizontalAlignment.Right;
            this.txtMatchPrice.TextChanged += new EventHandler(this.txtMatchPrice_TextChanged);
            this.txtMatchPrice.KeyDown += new KeyEventHandler(this.Entry_KeyDown);
            // 
            // txtExchBal
            // 
            this.txtExchBal.ImeMode = ImeMode.KatakanaHalf;
            this.txtExchBal.IntDigit = 15;
            this.txtExchBal.IsFloat = true;
            this.txtExchBal.IsNotInNegative = false;
            this.txtExchBal.IsNotNull = false;
            this.txtExchBal.IsNull = false;
            this.txtExchBal.IsPostCode = false;
            this.txtExchBal.IsTelephone = false;
            this.txtExchBal.Location = new Point(625, 19);
            this.txtExchBal.MaxLength = 18;
            this.txtExchBal.Name = "txtExchBal";
            this.txtExchBal.Size = new Size(160, 21);
            this.txtExchBal.TabIndex = 7;
            this.txtExchBal.Tag = "";
            this.txtExchBal.TagLabel = "";
            this.txtExchBal.TextAlign = HorizontalAlignment.Right;
            this.txtExchBal.KeyDown += new KeyEventHandler(this.Entry_KeyDown);
            // 
            // dtDeliveryDate
            // 
            this.dtDeliveryDate.ImeMode = ImeMode.KatakanaHalf;
            this.dtDeliveryDate.Location = new Point(345, 81);
            this.dtDeliveryDate.Name = "dtDeliveryDate";
            this.dtDeliveryDate.Size = new Size(160, 21);
            this.dtDeliveryDate.TabIndex = 10;
            this.dtDeliveryDate.Tag = "due_date";
            this.dtDeliveryDate.KeyDown += new KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "*成交金额：";
            this.labelQueryImp14.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new Point(551, 23);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new Size(71, 12);
            this.labelQueryImp14.TabIndex = 0;
            this.labelQueryImp14.Text = "*成交金额：";
            this.labelQueryImp14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "*交割日期：";
            this.labelQueryImp13.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new Point(271, 85);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new Size(71, 12);
            this.labelQueryImp13.TabIndex = 0;
            this.labelQueryImp13.Text = "*交割日期：";
            this.labelQueryImp13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*成交价格：";
            this.labelQueryImp7.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new Point(271, 53);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new Size(71, 12);
            this.labelQueryImp7.TabIndex = 0;
            this.labelQueryImp7.Text = "*成交价格：";
            this.labelQueryImp7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "*成交重量：";
            this.labelQueryImp12.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new Point(271, 23);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new Size(71, 12);
            this.labelQueryImp12.TabIndex = 0;
            this.labelQueryImp12.Text = "*成交重量：";
            this.labelQueryImp12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "*方向：";
            this.labelQueryImp11.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new Point(43, 53);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new Size(47, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "*方向：";
            this.labelQueryImp11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "*合约代码：";
            this.labelQueryImp10.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new Point(19, 23);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new Size(71, 12);
            this.labelQueryImp10.TabIndex = 0;
            this.labelQueryImp10.Text = "*合约代码：";
            this.labelQueryImp10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbButton.Controls.Add(this.btnDeliveryDeal);
            this.gbButton.Controls.Add(this.btnReset);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnModify);
            this.gbButton.Controls.Add(this.btnAdd);
            this.gbButton.Controls.Add(this.btnOK);
            this.gbButton.ImeMode = ImeMode.KatakanaHalf;
            this.gbButton.Location = new Point(6, 116);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new Size(943, 58);
            this.gbButton.TabIndex = 0;
            this.gbButton.TabStop = false;
            // 
            // btnDeliveryDeal
            // 
            this.btnDeliveryDeal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDeliveryDeal.ImeMode = ImeMode.KatakanaHalf;
            this.btnDeliveryDeal.Location = new Point(532, 27);
            this.btnDeliveryDeal.Name = "btnDeliveryDeal";
            this.btnDeliveryDeal.Size = new Size(101, 23);
            this.btnDeliveryDeal.TabIndex = 6;
            this.btnDeliveryDeal.Text = "交割处理(&D)";
            this.btnDeliveryDeal.UseVisualStyleBackColor = true;
            this.btnDeliveryDeal.Click += new EventHandler(this.btnDeliveryDeal_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnReset.ImeMode = ImeMode.KatakanaHalf;
            this.btnReset.Location = new Point(752, 27);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(75, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "取消(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.ImeMode = ImeMode.KatakanaHalf;
            this.btnCancel.Location = new Point(847, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnModify.ImeMode = ImeMode.KatakanaHalf;
            this.btnModify.Location = new Point(431, 27);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "修改(&E)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.ImeMode = ImeMode.KatakanaHalf;
            this.btnAdd.Location = new Point(336, 27);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.ImeMode = ImeMode.KatakanaHalf;
            this.btnOK.Location = new Point(657, 27);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "保存(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmOtcMatchFlow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(979, 501);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmOtcMatchFlow";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="s">显示类型设置</param>
        public void ShowForm(String s)
        {
            // The form becomes visible before its columns and combos are filled, and then enters
            // QUERY mode.
            base.Show();
            m_iOpFlag = QUERY_OPFLAG;


            // Name, text and width lists are matched by position, so the three constant strings
            // must keep the same number of entries: 19 here.
            ArrayListMsg almColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            // Clear removes both columns and items, so AddColumns starts from an empty list.
            lsOtcMatchFlow.Clear();
            lsOtcMatchFlow.AddColumns(almColumnName, almColumnText, almColumnWidth);
            // These detail column lists are built but not passed to any control.
            ArrayListMsg almDetailColumnName = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
            ArrayListMsg almDetailColumnText = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
            ArrayListMsg almDetailColumnWidth = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));

            // Column lookup by key works because AddColumns takes the names from sColumnName.
            // Renaming a column there breaks these lines.
            lsOtcMatchFlow.Columns["match_amt"].TextAlign = HorizontalAlignment.Right;
            lsOtcMatchFlow.Columns["match_price"].TextAlign = HorizontalAlignment.Right;
            lsOtcMatchFlow.Columns["exch_bal"].TextAlign = HorizontalAlignment.Right;
            lsOtcMatchFlow.Columns["profit"].TextAlign = HorizontalAlignment.Right;

            // Value and text are the same for each product. The value is what btnOK_Click sends as
            // prod_code, and what the selection handler matches against a row's prod_code cell.
            cmbProdCode.AddItem("Au99.95", "Au99.95");
            cmbProdCode.AddItem("Au99.99", "Au99.99");
            cmbProdCode.AddItem("Ag99.9", "Ag99.9");
            cmbProdCode.AddItem("Ag99.99", "Ag99.99");
            // 方向 
            DBCache.SetCodeTable(cmbPosiDirection, "b_buyorsell");
            // 录入时间，当天年月日
            dtQryExchDateStart.Value = DateTime.Now;
            dtQryExchDateEnd.Value = DateTime.Now;
            dtExchDate.Value = DateTime.Now;
            // dtDeliveryDate is assigned after dtExchDate, so by default it is not earlier and
            // passes the delivery-not-before-contract check in btnOK_Click.
            dtDeliveryDate.Value = DateTime.Now;
            // The hidden delivery pickers were built End first, so Start can be later by a tick.
            dtQryDeliveryDateStart.Value = dtQryDeliveryDateEnd.Value;


            // In QUERY mode only Add is enabled and all editors are disabled.
            SetControlEnable(m_iOpFlag);
        }
        #endregion

        #region 事件及相关方法
        /// <summary>
        /// 设置按钮状态
        /// </summary>
        /// <param name="m_iOpFlag">当前模式</param>

        private void SetControlEnable(int m_iOpFlag)
        {
            // CLICK mode leaves btnReset in whatever state the previous mode gave it.
            switch (m_iOpFlag)
            {
                // No case touches btnQry, btnDeliveryDeal or btnCancel, so those stay enabled in
                // every mode.
                case QUERY_OPFLAG:
                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnOK.Enabled = false;
                    btnReset.Enabled = false;
                    setInputsEnable(false);
                    break;
                // ADD and MODIFY give identical control states. Only m_iOpFlag distinguishes them,
                // and btnOK_Click reads it.
                case ADD_OPFLAG:
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnOK.Enabled = true;
                    btnReset.Enabled = true;
                    setInputsEnable(true);
                    break;
                case MODIFY_OPFLAG:
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnOK.Enabled = true;
                    btnReset.Enabled = true;
                    setInputsEnable(true);
                    break;
                // DEAL gives the same control states as QUERY.
                case DEAL_OPFLAG:
                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnOK.Enabled = false;
                    btnReset.Enabled = false;
                    setInputsEnable(false);
                    break;
                // Modify is enabled only here, so MODIFY mode can be entered only after the
                // row-selection handler has run.
                case CLICK_OPFLAG:
                    btnModify.Enabled = true;
                    btnAdd.Enabled = true;
                    btnOK.Enabled = false;
                    setInputsEnable(false);
                    break;
            }
        }

        // 将串转换为以RECORD SEPARATER 分隔的串
        private String ConvertStringToMsg(String m_sToMsg)
        {
            // The column strings are split on commas, so no column text or name may contain a
            // comma.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }




        /// <summary>
        /// This sets the amount box to 0. No shown code calls it.
        /// </summary>
        void GetAmtTraversal()
        {
            long AmtDebt = 0;
            txtExchBal.Text = AmtDebt.ToString();
        }

        /*客户操作界面中输入框是否可用*/
        void setInputsEnable(bool b)
        {
            // Toggles the seven editors that btnOK_Click reads. ClearControl and the selection
            // handler still write into them while they are disabled.
            txtExchBal.Enabled = b;
            txtMatchAmt.Enabled = b;
            txtMatchPrice.Enabled = b;
            cmbProdCode.Enabled = b;
            cmbPosiDirection.Enabled = b;
            dtExchDate.Enabled = b;
            dtDeliveryDate.Enabled = b;


        }

        #endregion
        #region 事件相应方法
        /// <summary>
        /// Validates the two date ranges, replaces the request pair, sends a query, rebuilds the
        /// list and returns to QUERY mode. Deal and save call it with null arguments, which is
        /// harmless because it uses neither argument.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Contract dates are compared with their time parts. Values set from DateTime.Now at
            // different moments can differ by seconds, which makes equal days compare as unequal.
            if (DateTime.Compare(dtQryExchDateStart.Value, dtQryExchDateEnd.Value) > 0)
            {
                CommUtil.ShowInfoMsg("签约开始日期不能大于结束日期！");
            }
            else if (DateTime.Compare(dtQryDeliveryDateStart.Value, dtQryDeliveryDateEnd.Value) > 0)
            {
                CommUtil.ShowInfoMsg("交割开始日期不能大于结束日期！");
            }
            else
            {
                // The invariant format keeps Gregorian digits whatever the user's culture is.
                string sQryExchDateStart = dtQryExchDateStart.Value.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo).ToString();
                string sQryExchDateEnd = dtQryExchDateEnd.Value.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo).ToString();
                // The delivery pickers are hidden and default to the date the form was built, so
                // the delivery range check above normally passes.
                string sQryDeliveryDateStart = dtQryDeliveryDateStart.Value.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo).ToString();
                string sQryDeliveryDateEnd = dtQryDeliveryDateEnd.Value.ToString("yyyyMMdd", DateTimeFormatInfo.InvariantInfo).ToString();

                //清空报文
                m_reqT4091 = new ReqT4091();
                m_rspT4091 = new RspT4091();
                m_reqT4091.oper_flag = QUERY_OPFLAG;//请求类型为查询
                m_reqT4091.exch_date_start = sQryExchDateStart;//签约日期起始
                m_reqT4091.exch_date_end = sQryExchDateEnd;//签约日期结束
                m_reqT4091.delivery_date_start = sQryDeliveryDateStart;//交割日期起始
                // Both delivery bounds are set from the start picker.
                m_reqT4091.delivery_date_end = sQryDeliveryDateStart;//交割日期结束

                MsgUtil.TransForNormal(m_reqT4091, m_rspT4091);

                // The list is cleared before the response code is checked, so a failed query
                // leaves it empty.
                lsOtcMatchFlow.Items.Clear();
                // On a failed response the inputs are not cleared and the mode is unchanged,
                // because ClearControl and SetControlEnable run only inside this branch.
                if (MsgUtil.CheckRspCode(m_rspT4091))
                {
                    // Each returned row is read as a RspT4091 object via ToObjects. The cells
                    // added below must keep the same order as sColumnName, since list lookups go
                    // by column name.
                    object[] almRecord = m_rspT4091.htm_otc_flow.ToObjects(m_rspT4091.GetType());
                    if (almRecord.Length > 0)
                    {
                        ArrayListMsg almInFlow = new ArrayListMsg();
                        // The cast holds because ToObjects was given RspT4091 as the target type.
                        foreach (RspT4091 almReport in almRecord)
                        {
                            ArrayListMsg almTmp = new ArrayListMsg();
                            almTmp.Add(almReport.enter_exch_date);
                            almTmp.Add(almReport.match_no);
                            almTmp.Add(almReport.member_id);
                            almTmp.Add(almReport.acct_no);
                            almTmp.Add(almReport.cust_id);
                            almTmp.Add(almReport.prod_code);
                            // The direction is stored as its description. The selection handler
                            // and the deal action map it back with GetCodeValue on the same table.
                            almTmp.Add(DBCache.GetCodeDesc("b_buyorsell", almReport.long_short));
                            // This formatted text is what later lands in the edit boxes when a row
                            // is selected.
                            almTmp.Add(veldadex.comm.CommUtil.FormatFund(almReport.match_amt.ToString()));
                            almTmp.Add(veldadex.comm.CommUtil.FormatFund(almReport.match_price.ToString()));
                            almTmp.Add(veldadex.comm.CommUtil.FormatFund(almReport.exch_bal.ToString()));
                            almTmp.Add(veldadex.comm.CommUtil.FormatFund(almReport.profit.ToString()));
                            almTmp.Add(almReport.calculate_time);
                            almTmp.Add(almReport.fv_exch_date);
                            almTmp.Add(almReport.exch_date);
                            almTmp.Add(almReport.delivery_date);
                            almTmp.Add(almReport.due_day.ToString());
                            // The code table name here has a trailing space, "yes_no ", and is
                            // passed as written.
                            almTmp.Add(DBCache.GetCodeDesc("yes_no ", almReport.is_deal));//是否处理
                            almTmp.Add(almReport.o_date);
                            almTmp.Add(almReport.m_date);


                            almInFlow.Add(almTmp);
                        }
                        // AddData receives one inner list per record, each holding 19 cells in
                        // sColumnName order.
                        lsOtcMatchFlow.AddData(almInFlow);
                    }
                    else
                        lsOtcMatchFlow.Items.Clear();

                    //清空控件
                    ClearControl();

                    // The mode is set and applied only after a successful query.
                    m_iOpFlag = QUERY_OPFLAG;
                    SetControlEnable(QUERY_OPFLAG);

                }
            }
        }
        private void btnEditDetail_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// 新增操作
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The mode is switched before the inputs are cleared, so the editors are already
            // enabled when they are emptied.
            m_iOpFlag = ADD_OPFLAG;
            SetControlEnable(ADD_OPFLAG);

            //操作前先清空界面所有控件
            ClearControl();


            // ClearControl empties only the combos and number boxes, so both dates are reset here
            // to the current time.
            dtExchDate.Value = DateTime.Now;
            dtDeliveryDate.Value = DateTime.Now;
        }
        /// <summary>
        /// 修改操作
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {

            // Only the mode changes. The inputs already hold the selected row, which the selection
            // handler copied in.
            m_iOpFlag = MODIFY_OPFLAG;
            SetControlEnable(m_iOpFlag);

        }

        /// <summary>
        /// Marks the selected record as delivered once the user confirms. Already-dealt rows are
        /// refused on the client. The list is refreshed at the end on every path.
        /// </summary>
        private void btnDeliveryDeal_Click(object sender, EventArgs e)
        {
            m_iOpFlag = DEAL_OPFLAG;
            SetControlEnable(m_iOpFlag);
            // The mode is set to DEAL before the selection is checked, so inputs are disabled even
            // when no row is chosen.
            if (lsOtcMatchFlow.SelectedItems.Count > 0)
            {

                // Declining the prompt skips the request, but the re-query at the end still runs.
                if (CommUtil.ShowOkCancelMsg("是否要交割处理？") == DialogResult.OK)
                {


                    // This reuses the request from the last query or save, so fields set earlier
                    // travel with the deal request. Only match_no, long_short and oper_flag are
                    // set for this operation.
                    m_reqT4091.match_no = lsOtcMatchFlow.GetCellValue("match_no", lsOtcMatchFlow.SelectedItems[0].Index);
                    // The list shows a description, and GetCodeValue turns it back into the code
                    // value the server expects.
                    string sLongShort = lsOtcMatchFlow.GetCellValue("long_short", lsOtcMatchFlow.SelectedItems[0].Index);
                    m_reqT4091.long_short = DBCache.GetCodeValue("b_buyorsell", sLongShort);
                    string isDeal = lsOtcMatchFlow.GetCellValue("is_deal", lsOtcMatchFlow.SelectedItems[0].Index);

                    // is_deal is compared against its display text "是", the description
                    // GetCodeDesc gave at query time, not against the raw code value.
                    if (isDeal == "是")
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("该流水已处理！");
                    }
                    else
                    {
                        try
                        {
                            // The reused request's oper_flag is overwritten to 4 for this call.
                            m_reqT4091.oper_flag = DEAL_OPFLAG;//请求类型为交割处理

                            // The response object from the previous call is also reused and filled
                            // again.
                            MsgUtil.TransForNormal(m_reqT4091, m_rspT4091);
                            if (MsgUtil.CheckRspCode(m_rspT4091))
                            {
                                veldadex.comm.CommUtil.ShowInfoMsg("记录交割处理成功!");

                            }

                        }
                        catch (System.Exception ex)
                        {
                            // An exception from sending or checking is shown as an error message
                            // instead of propagating, and the re-query below still runs.
                            veldadex.comm.CommUtil.ShowErrMsg(ex.Message);
                        }
                    }
                }
            }
            else
            {
                // The list is still re-queried after this message.
                CommUtil.ShowInfoMsg("请选择需要处理的流水！");
            }


            // The list is queried again whatever the outcome, so the is_deal column shows the
            // server state after this action.
            btnQry_Click(null, null);
        }
        /// <summary>
        /// Validates product, weight, direction, price, amount, the selected row for a modify, and
        /// the date order, in that order. Each failure focuses its field and returns before any
        /// request is built. These early returns also skip the re-query at the end.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbProdCode.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("【请选择产品代码！】");
                cmbProdCode.Focus();
                return;
            }
            if (txtMatchAmt.TextLength <= 0)
            {
                CommUtil.ShowErrMsg("【请输入成交重量！】");
                txtMatchAmt.Focus();
                return;
            }
            if (cmbPosiDirection.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("【请选择持仓方向！】");
                cmbPosiDirection.Focus();
                return;
            }
            if (txtMatchPrice.TextLength <= 0)
            {
                CommUtil.ShowErrMsg("【请输入成交价格！】");
                txtMatchPrice.Focus();
                return;
            }
            if (txtExchBal.TextLength <= 0)
            {
                CommUtil.ShowErrMsg("【请输入成交金额！】");
                txtExchBal.Focus();
                return;
            }

            // Only a modify needs a selected row, since an add creates a new record.
            if (m_iOpFlag == MODIFY_OPFLAG && lsOtcMatchFlow.SelectedIndex < 0)
            {
                veldadex.comm.CommUtil.ShowErrMsg("【请先选择一条成交流水！】");
                return;
            }

            // A delivery date equal to the contract date is allowed; only an earlier one is
            // rejected.
            if (DateTime.Compare(dtDeliveryDate.Value, dtExchDate.Value) < 0)
            {
                // The comparison includes time parts, so on the same calendar day the picker that
                // was set later counts as later.
                CommUtil.ShowInfoMsg("交割日期必须大于等于签约日期！");
                return;
            }

            String sMessage = "";
            // Any mode other than ADD is worded as a modify in the prompt.
            if (m_iOpFlag == ADD_OPFLAG) sMessage = "增加"; else sMessage = "修改";

            if (DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg("是否执行" + sMessage + "操作？"))
            {

                //清空报文
                m_reqT4091 = new ReqT4091();
                m_rspT4091 = new RspT4091();
                // oper_flag reuses the form mode constants as request types: 1 query, 2 add, 3
                // modify, 4 deal.
                m_reqT4091.oper_flag = m_iOpFlag;

                // SelectedItemValue gives the code value, not the displayed description.
                m_reqT4091.prod_code = cmbProdCode.SelectedItemValue;
                m_reqT4091.long_short = cmbPosiDirection.SelectedItemValue;
                m_reqT4091.match_amt = Convert.ToDouble(txtMatchAmt.Text.Trim());
                m_reqT4091.match_price = Convert.ToDouble(txtMatchPrice.Text.Trim());
                m_reqT4091.exch_bal = Convert.ToDouble(txtExchBal.Text.Trim());
                // No culture is passed here, unlike the query dates, so the text follows the
                // current culture's calendar.
                m_reqT4091.delivery_date = dtDeliveryDate.Value.ToString("yyyyMMdd");//交割日期
                m_reqT4091.exch_date = dtExchDate.Value.ToString("yyyyMMdd");
                // The row index is read again here. btnOK_Click already rejected a modify with no
                // selection.
                if (m_iOpFlag == MODIFY_OPFLAG)
                {
                    // On a modify, the record is found by the match_no of the selected row. On an
                    // add, match_no stays unset on the fresh request.
                    m_reqT4091.match_no = lsOtcMatchFlow.GetCellValue("match_no", lsOtcMatchFlow.SelectedIndex);

                }
                // The response is read only through CheckRspCode.
                MsgUtil.TransForNormal(m_reqT4091, m_rspT4091);

                if (MsgUtil.CheckRspCode(m_rspT4091))
                {
                    if (m_iOpFlag == ADD_OPFLAG)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("增加成功");

                        // After a successful add the form returns to QUERY mode. A modify leaves
                        // the mode unchanged here, and the re-query below sets QUERY when it
                        // succeeds.
                        m_iOpFlag = QUERY_OPFLAG;
                        SetControlEnable(QUERY_OPFLAG);
                        // The clearing happens after SetControlEnable, and btnQry_Click below
                        // clears the controls again when its query succeeds.
                        ClearControl();
                    }
                    else if (m_iOpFlag == MODIFY_OPFLAG)
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("修改成功");
                        // This refresh comes before the unconditional one after the outer if.
                        btnQry_Click(null, null);
                    }

                }

            }
            // This runs after every save attempt, including a declined confirmation or a failed
            // response. After a successful modify the list is therefore queried twice.
            btnQry_Click(null, null);
        }

        /// <summary>
        /// 清除窗口各控件
        /// </summary>
        private void ClearControl()
        {
            // Two calls are needed, one per control type: the combo type and the numeric textbox
            // type.
            CommUtil.ClearControlsText(gbDetail, cmbProdCode.GetType(), "");
            // btnAdd_Click resets the date pickers itself after calling this method.
            CommUtil.ClearControlsText(gbDetail, txtMatchAmt.GetType(), "");
        }

        /// <summary>
        /// 窗口重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing runs first in every mode. In MODIFY mode the selection handler then refills
            // the inputs.
            ClearControl();
            if (m_iOpFlag == ADD_OPFLAG)
            {
                // Cancelling an add returns to QUERY with Add enabled and the inputs disabled.
                m_iOpFlag = QUERY_OPFLAG;
                SetControlEnable(m_iOpFlag);
            }

            else if (m_iOpFlag == MODIFY_OPFLAG)
            {
                // Focus moves to the list before the inputs are refilled from its selected row.
                lsOtcMatchFlow.Focus();
                // The selection handler is called directly so the fields are refilled from the
                // selected row, undoing the edits.
                lsvInFlow_SelectedIndexChanged(null, null);
            }
            // This always ends in QUERY mode, even after the MODIFY branch called the selection
            // handler, which sets CLICK. The button states are left as that handler set them.
            m_iOpFlag = QUERY_OPFLAG;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing the form leads to Dispose, which releases the components container.
            this.Close();
        }
        //查询获取的流水列表监听
        private void lsvInFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ListView raises this event when a selection is removed as well, so the handler can
            // run with nothing selected.
            if (lsOtcMatchFlow.SelectedItems.Count > 0)
            {
                ClearControl();
                // MultiSelect is off, so SelectedIndex identifies the single selected row.
                int i = lsOtcMatchFlow.SelectedIndex;
                // This selects the combo item whose value equals the cell text, which matches the
                // item values that ShowForm added.
                cmbProdCode.SelectedItemValue = lsOtcMatchFlow.GetCellValue("prod_code", i);
                // The list shows the direction as its description, so it is mapped back to the
                // code value through the same "b_buyorsell" table that produced it at query time.
                cmbPosiDirection.SelectedItemValue = DBCache.GetCodeValue("b_buyorsell", lsOtcMatchFlow.GetCellValue("long_short", i));
                // These cells hold text that went through FormatFund at query time. Setting them
                // here also fires the TextChanged handlers, which recompute txtExchBal from the
                // displayed weight and price.
                txtMatchAmt.Text = lsOtcMatchFlow.GetCellValue("match_amt", i);
                txtMatchPrice.Text = lsOtcMatchFlow.GetCellValue("match_price", i);
                txtExchBal.Text = lsOtcMatchFlow.GetCellValue("exch_bal", i);
                // Dates are read back from the list cells as "yyyyMMdd". ParseExact throws if a
                // cell is empty or in another format, so the query must keep filling delivery_date
                // and exch_date in that form.
                dtDeliveryDate.Value = DateTime.ParseExact(lsOtcMatchFlow.GetCellValue("delivery_date", i), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
                // The contract date is set after the delivery date, so when the two cells hold the
                // same day, dtExchDate ends up the later value.
                dtExchDate.Value = DateTime.ParseExact(lsOtcMatchFlow.GetCellValue("exch_date", i), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            }
            // The mode becomes CLICK even when nothing is selected. Modify is then enabled with
            // empty inputs, and btnOK_Click checks the selection again before sending.
            m_iOpFlag = CLICK_OPFLAG;
            // Enabling Modify here is what lets the user enter MODIFY mode from this row.
            SetControlEnable(m_iOpFlag);
        }
        private void cmbVarityType_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This always returns an empty string.
        /// </summary>
        public string CheckAcctNo(string m_sAcctNo)
        {

            return "";

        }

        //查询时enter焦点转移
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // Enter in a query date picker only moves focus to the query button. The query itself
            // runs when the button is pressed.
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }
        //其他控件enter焦点转移
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in an edit box acts like Tab and moves to the next control.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }


        //单击排序操作
        private void lsvInFlow_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lsOtcMatchFlow.Columns[e.Column].Tag == null)
                lsOtcMatchFlow.Columns[e.Column].Tag = true;
            // A null Tag is treated as ascending at first. The value is then flipped and passed to
            // ListViewSort, so the first click on a column sorts with false.
            bool isAsc = (bool)lsOtcMatchFlow.Columns[e.Column].Tag;
            if (isAsc)
                lsOtcMatchFlow.Columns[e.Column].Tag = false;
            else
                lsOtcMatchFlow.Columns[e.Column].Tag = true;
            // The stored flag flips on each click, so a column sorts with false, then true, then
            // false, as the clicks repeat.
            lsOtcMatchFlow.ListViewItemSorter = new ListViewSort(e.Column, lsOtcMatchFlow.Columns[e.Column].Tag);
            lsOtcMatchFlow.Sort();
        }
        /// <summary>
        /// Computes the amount as weight times price. For example, a weight of 10 and a price of
        /// 300 give 3000, which FormatFund then formats into the amount box.
        /// </summary>
        private void setTxtExchBal()
        {
            //获取成交重量值
            double match_amt;
            // An empty box counts as 0, so clearing either factor sets the amount to 0 instead of
            // throwing.
            if (txtMatchAmt.Text.Trim() == string.Empty)
            {
                match_amt = 0.00;
            }
            else
            {
                // Parsed with the current culture, the same way btnOK_Click parses the weight and
                // price.
                match_amt = Convert.ToDouble(txtMatchAmt.Text.Trim());
            }
            //获取成交价格值
            double match_price;
            if (txtMatchPrice.Text.Trim() == string.Empty)
            {
                match_price = 0.00;
            }
            else
            {
                match_price = Convert.ToDouble(txtMatchPrice.Text.Trim());
            }
            //成交金额=成交重量*成交价格
            txtExchBal.Text = veldadex.comm.CommUtil.FormatFund(Convert.ToString(match_amt * match_price));
        }
        /// <summary>
        /// Runs on every text change, so the amount box is overwritten whenever the weight or price
        /// changes. A hand-typed amount survives only if it is entered after both factors.
        /// </summary>
        private void txtMatchAmt_TextChanged(object sender, EventArgs e)
        {
            setTxtExchBal();
        }
        /// <summary>
        /// Price changes recompute the amount the same way weight changes do.
        /// </summary>
        private void txtMatchPrice_TextChanged(object sender, EventArgs e)
        {
            setTxtExchBal();
        }





        #endregion
    }
}
