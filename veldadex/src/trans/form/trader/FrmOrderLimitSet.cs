/*
 * Collects and sends one take-profit/stop-loss condition order through a modal-style dialog. On
 * Load, init() fills every list, and in edit mode BindData() copies the constructor's stored
 * values into the controls. While doing so it multiplies the stored trigger ratio and any ratio
 * offset by 100 for display. The offset box and both price combos redraw a price preview through
 * ShowPrice(). Save runs CheckInput(), asks for confirmation, divides the percentages back by 100
 * and sends a fresh ReqT4075 through MsgUtil. After a passing response it reloads the
 * condition-order list held in Global.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// Dialog that adds (ADD_FLAG) or edits (MOD_FLAG) one take-profit/stop-loss order and sends it
    /// as a T4075 request.
    /// </summary>
    public class FrmOrderLimitSet : PopupForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Copied unchanged into the request on save. Load compares it only with MOD_FLAG, so any
        /// other value skips BindData and behaves as add mode.
        /// </summary>
        private int oper_flag = 0;
        private const int ADD_FLAG = 2;
        private const int MOD_FLAG = 3;
        /// <summary>
        /// Stored order values set by the edit-mode constructor and read only by BindData, except
        /// s_seq_no, which every save sends. Ratios arrive as fractions, for example "0.5" for 50
        /// %.
        /// </summary>
        string s_exch_code = "";
        string s_prod_code = "";
        string s_trigger_value = "";
        string s_entr_amt = "";
        string s_entr_price_offset = "";
        string s_entr_price_type = "";
        string s_entr_price_offset_type = "";
        string s_due_date = "";
        string s_order_send_type = "";
        string s_amt_type = "";
        string s_seq_no = "";
        /// <summary>
        /// Market ids that filter which contracts DBCache.GetProdCode puts into cmbProdCode.
        /// </summary>
        ArrayList alMarketId = new ArrayList();

        /// <summary>
        /// Both objects are replaced on each confirmed save, so no field from an earlier request or
        /// response carries over.
        /// </summary>
        protected ReqT4075 m_reqT4075 = new ReqT4075();
        protected RspT4075 m_rspT4075 = new RspT4075();
        /// <summary>
        /// Edit-mode constructor. s_due_date must be in yyyyMMdd form, because BindData parses it
        /// with that exact format.
        /// </summary>
        public FrmOrderLimitSet(int v_sOperFlag, string v_sSeqNo, string v_sProCode, string v_sExchCode, string v_sTriggerValue, string v_sEnteAmt, string v_sEnterPriceOffset, string v_sEnterPriceType, string v_sEnterPriceOffsetType, string v_sDueDate, string v_sOrderSendType, string v_sAmtType)
        {
            this.oper_flag = v_sOperFlag;
            this.s_seq_no = v_sSeqNo;
            this.s_exch_code = v_sExchCode;
            this.s_prod_code = v_sProCode;
            this.s_trigger_value = v_sTriggerValue;
            this.s_entr_amt = v_sEnteAmt;
            this.s_entr_price_offset = v_sEnterPriceOffset;
            this.s_entr_price_type = v_sEnterPriceType;
            this.s_entr_price_offset_type = v_sEnterPriceOffsetType;
            this.s_due_date = v_sDueDate;
            this.s_order_send_type = v_sOrderSendType;
            this.s_amt_type = v_sAmtType;

            // The stored values cannot be applied here because the combo items are only added
            // later, in init() from the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Add-mode constructor. All s_ fields stay empty, and s_seq_no is sent as empty.
        /// </summary>
        public FrmOrderLimitSet(int v_sOperFlag)
        {
            this.oper_flag = v_sOperFlag;
            // Without stored values, Load leaves the controls at the defaults that init() sets.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件定义

        private ContextMenuStrip cmsMarket;
        private ToolStripMenuItem mmenuProdDetail;
        private ToolStripMenuItem menuProdSort;
        private ToolStripMenuItem menuProdField;
        private ToolStripMenuItem menuViewDeliQuo;
        private ToolStripMenuItem menuProdStat;
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold gbSet;
        private veldadex.control.query.LabelQryImp labelQryImp16;
        private ComboBoxChar amt_type;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private TextBoxNumber entr_amt;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private DateTimePickerGold due_date;
        private veldadex.control.query.LabelQryImp labelQryImp14;
        private GroupBoxGold groupBoxGold3;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp lbUnitP;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private GroupBoxGold groupBoxGold4;
        private ButtonGold btnClos;
        private ButtonGold btnSav;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp lbPrice;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.query.LabelQryImp labelQryImp12;
        private veldadex.control.query.LabelQryImp labelQryImp11;
        private TextBoxNumber entr_price_offset;
        private veldadex.control.query.LabelQryImp lbUnit2;
        private ComboBoxChar entr_price_type;
        private ComboBoxChar entr_price_offset_type;
        private ComboBoxChar cmbExchCode;
        private ComboBoxChar cmbProdCode;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private TextBoxNumber trigger_value;
        private ComboBoxChar cmbOrderSendType;



        #endregion

        #region  初始化控件

        /// <summary>
        /// Besides layout, this wires the only handlers the dialog uses: Load, btnSav and btnClos
        /// clicks, the offset box's Leave, and SelectedIndexChanged on cmbExchCode, cmbProdCode,
        /// entr_price_type and entr_price_offset_type.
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
            this.gbSet = new veldadex.control.GroupBoxGold();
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
            this.due_date = new veldadex.control.DateTimePickerGold();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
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
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.trigger_value = new veldadex.control.TextBoxNumber();
            this.cmbOrderSendType = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.cmsMarket.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.gbSet.SuspendLayout();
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
            this.groupBoxGold1.Controls.Add(this.gbSet);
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
            // gbSet
            // 
            this.gbSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSet.Controls.Add(this.flowLayoutPanel2);
            this.gbSet.Controls.Add(this.flowLayoutPanel1);
            this.gbSet.Controls.Add(this.tableLayoutPanel4);
            this.gbSet.Controls.Add(this.tableLayoutPanel3);
            this.gbSet.Controls.Add(this.tableLayoutPanel2);
            this.gbSet.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbSet.Location = new System.Drawing.Point(6, 81);
            this.gbSet.Name = "gbSet";
            this.gbSet.Size = new System.Drawing.Size(720, 154);
            this.gbSet.TabIndex = 20;
            this.gbSet.TabStop = false;
            this.gbSet.Text = "报单设置";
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
            this.tableLayoutPanel4.Controls.Add(this.due_date, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelQryImp14, 0, 0);
            this.tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 110);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(170, 27);
            this.tableLayoutPanel4.TabIndex = 23;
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
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp6, 7, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbUnitP, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp8, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelQueryImp1, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbProdCode, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.trigger_value, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmbOrderSendType, 3, 0);
            this.tableLayoutPanel5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(6, 20);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(610, 31);
            this.tableLayoutPanel5.TabIndex = 23;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = " 时，自动触发报单";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(491, 9);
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
            this.lbUnitP.ControlValue = "%";
            this.lbUnitP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUnitP.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbUnitP.Location = new System.Drawing.Point(461, 9);
            this.lbUnitP.Name = "lbUnitP";
            this.lbUnitP.Size = new System.Drawing.Size(11, 12);
            this.lbUnitP.TabIndex = 31;
            this.lbUnitP.Text = "%";
            this.lbUnitP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // labelQueryImp8
            // 
            this.labelQueryImp8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "比率达到";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(293, 9);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp8.TabIndex = 32;
            this.labelQueryImp8.Text = "比率达到";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "的";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(173, 9);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(15, 12);
            this.labelQueryImp1.TabIndex = 33;
            this.labelQueryImp1.Text = "的";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbProdCode.Location = new System.Drawing.Point(76, 4);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(89, 22);
            this.cmbProdCode.TabIndex = 18;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            // 
            // trigger_value
            // 
            this.trigger_value.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.trigger_value.IntDigit = 15;
            this.trigger_value.IsFloat = true;
            this.trigger_value.IsNotInNegative = true;
            this.trigger_value.IsNotNull = false;
            this.trigger_value.IsNull = false;
            this.trigger_value.IsPostCode = false;
            this.trigger_value.IsTelephone = false;
            this.trigger_value.Location = new System.Drawing.Point(359, 4);
            this.trigger_value.MaxLength = 18;
            this.trigger_value.Name = "trigger_value";
            this.trigger_value.Size = new System.Drawing.Size(89, 21);
            this.trigger_value.TabIndex = 34;
            this.trigger_value.TagLabel = "";
            // 
            // cmbOrderSendType
            // 
            this.cmbOrderSendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbOrderSendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOrderSendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrderSendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderSendType.FormattingEnabled = true;
            this.cmbOrderSendType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOrderSendType.IsNotNull = false;
            this.cmbOrderSendType.IsNull = false;
            this.cmbOrderSendType.Location = new System.Drawing.Point(195, 4);
            this.cmbOrderSendType.Name = "cmbOrderSendType";
            this.cmbOrderSendType.SelectedItemValue = "";
            this.cmbOrderSendType.Size = new System.Drawing.Size(86, 22);
            this.cmbOrderSendType.TabIndex = 35;
            this.cmbOrderSendType.TagLabel = "";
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
            // FrmOrderLimitSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 380);
            this.Controls.Add(this.groupBoxGold1);
            this.DoubleBuffered = true;
            this.Name = "FrmOrderLimitSet";
            this.Text = "止盈止损单设置";
            this.Load += new System.EventHandler(this.FrmOrderTriggerSet_Load);
            this.cmsMarket.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.gbSet.ResumeLayout(false);
            this.gbSet.PerformLayout();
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
        #region 设置界面
        /// <summary>
        /// Each AddItem pairs a value, which is what gets sent, with a caption that is displayed.
        /// ShowPrice and btnSav_Click test some captions directly.
        /// </summary>
        public void init()
        {
            //初始化合约代码下拉菜单
            alMarketId.Add("02");
            alMarketId.Add("03");
            // Only contracts of market ids "02" and "03" are loaded. alMarketId is a field, so
            // calling init() twice would add the ids again and add the combo items again.
            DBCache.GetProdCode(cmbProdCode, false, false, alMarketId);

            // Defaults the expiry to the current exchange date. ParseExact throws if
            // Global.GExchDate is not eight digits in yyyyMMdd form.
            due_date.Value = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            // The caption of the chosen base is what ShowPrice prints at the start of lbPrice. The
            // value is sent as entr_price_type.
            entr_price_type.AddItem("last", "最新价");
            entr_price_type.AddItem("bid1", "买价1");
            entr_price_type.AddItem("ask1", "卖价1");
            entr_price_type.AddItem("highLimit", "涨停价");
            entr_price_type.AddItem("lowLimit", "涨跌价");

            // These two values are the only exch_code choices the request can carry.
            cmbExchCode.AddItem("4043", "延期平多仓");
            cmbExchCode.AddItem("4044", "延期平空仓");

            // BindData tests the value "2", while ShowPrice, the offset-type handler and
            // btnSav_Click test the captions "价格" and "比率", so each value must stay paired with
            // its caption.
            entr_price_offset_type.AddItem("1", "价格");
            entr_price_offset_type.AddItem("2", "比率");

            // The selected value is sent as order_send_type.
            cmbOrderSendType.AddItem("6", "浮动盈利");
            cmbOrderSendType.AddItem("7", "浮动亏损");

            // The selected value is sent as amt_type whether or not flowLayoutPanel1 is shown.
            amt_type.AddItem("0", "最大持仓/库存");
            amt_type.AddItem("1", "委托数量");
        }
        private void BindData()
        {
            // Each SelectedItemValue assignment needs the matching item already added by init(),
            // so init() must run first.
            cmbExchCode.SelectedItemValue = s_exch_code;
            cmbProdCode.SelectedItemValue = s_prod_code;

            cmbOrderSendType.SelectedItemValue = s_order_send_type;
            trigger_value.Text = Convert.ToString(Convert.ToDouble(s_trigger_value) * 100);
            entr_amt.Text = s_entr_amt;
            // Only a ratio offset (type "2") is scaled, so "0.25" shows as "25". A price offset is
            // copied as it is. The text is set before the offset-type combo, so the preview built
            // from later selection changes reads the loaded offset.
            entr_price_offset.Text = s_entr_price_offset_type == "2" ? Convert.ToString(Convert.ToDouble(s_entr_price_offset) * 100) : s_entr_price_offset;
            entr_price_type.SelectedItemValue = s_entr_price_type;
            entr_price_offset_type.SelectedItemValue = s_entr_price_offset_type;
            // ParseExact throws if the stored due date is empty or not exactly eight digits. Only
            // the edit path reaches this, because Load calls BindData only for MOD_FLAG.
            due_date.Value = DateTime.ParseExact(s_due_date, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            amt_type.SelectedItemValue = s_amt_type;
        }
        #endregion
        #region 方法
        /// <summary>
        /// Lists are filled first, then the existing order's values are selected into them.
        /// Swapping the order would leave the combos empty.
        /// </summary>
        private void FrmOrderTriggerSet_Load(object sender, EventArgs e)
        {
            init();
            // In add mode nothing is preselected, and due_date keeps the exchange date that init()
            // set.
            if (this.oper_flag == MOD_FLAG)
                BindData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbExchCode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tests run in a fixed order and stop at the first failure, which shows a message and
        /// focuses that control. Only selection and non-empty text are checked, not numeric format
        /// or range.
        /// </summary>
        private bool CheckInput()
        {

            if (cmbProdCode.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("合约代码不能为空");
                cmbProdCode.Focus();
                return false;
            }
            if (cmbOrderSendType.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("浮动盈利/浮动亏损不能为空");
                cmbOrderSendType.Focus();
                return false;
            }
            if (trigger_value.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("触发比率不能为空");
                trigger_value.Focus();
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
            // This compares the raw text, so input made only of spaces passes here. The trigger
            // check above trims first.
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
            // The quantity-type choice is required only while its panel is visible.
            if (this.flowLayoutPanel1.Visible)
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSav_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so the conversions below see
            // non-empty text.
            if (CheckInput())
            {
                if (CommUtil.ShowYesNoMsg("确认保存设置吗？") == DialogResult.Yes)
                {
                    // Refreshes the price preview label before the request is built. It does not
                    // change any value that is sent.
                    entr_price_offset_Leave(null, null);
                    m_reqT4075 = new ReqT4075();
                    m_rspT4075 = new RspT4075();
                    m_reqT4075.oper_flag = oper_flag;
                    // Empty in add mode, because only the edit-mode constructor sets s_seq_no.
                    m_reqT4075.seq_no = s_seq_no;
                    m_reqT4075.order_send_type = cmbOrderSendType.SelectedItemValue;
                    m_reqT4075.entr_price_type = entr_price_type.SelectedItemValue;
                    m_reqT4075.exch_code = cmbExchCode.SelectedItemValue;
                    m_reqT4075.prod_code = cmbProdCode.SelectedItemValue;
                    // Reverses the display scaling in BindData, so the typed "5" is sent as
                    // "0.05".
                    m_reqT4075.trigger_value = Convert.ToString(Convert.ToDouble(trigger_value.Text.Trim()) / 100);
                    // Convert.ToInt32 throws on text beyond the Int32 range. The box allows up to
                    // 13 integer digits, and CheckInput only checks that the box is not empty.
                    m_reqT4075.entr_amt = Convert.ToInt32(entr_amt.Text.Trim());
                    m_reqT4075.entr_price_offset = entr_price_offset.Text.Trim();
                    // This branch is chosen by the item's display text, not its value "2", so
                    // renaming the "比率" caption in init() silently stops the divide by 100. With
                    // the ratio offset, 1.5 is sent as "0.015"; with the price offset the text is
                    // sent unchanged.
                    if (this.entr_price_offset_type.SelectedItemText.Equals("比率"))
                    {
                        m_reqT4075.entr_price_offset = Convert.ToString(Convert.ToDouble(entr_price_offset.Text.Trim()) / 100);
                    } 
                    // The value, "1" or "2", is sent, not the caption the branch above tested.
                    m_reqT4075.entr_price_offset_type = entr_price_offset_type.SelectedItemValue;
                    // Written back in the same yyyyMMdd form that BindData parses when the order
                    // is edited again.
                    m_reqT4075.due_date = this.due_date.Value.ToString("yyyyMMdd");
                    // Account and customer come from the logged-in session in Global, not from the
                    // dialog.
                    m_reqT4075.acct_no = Global.GReqHead.user_id;
                    m_reqT4075.cust_id = Global.CUST_ID;
                    m_reqT4075.amt_type = amt_type.SelectedItemValue;
                    // Sends the request and fills m_rspT4075 with the reply. CheckRspCode then
                    // decides whether the save counts as successful.
                    MsgUtil.TransForNormal(m_reqT4075, m_rspT4075);
                    if (MsgUtil.CheckRspCode(m_rspT4075))
                    {
                        // The condition-order list is reloaded only when the response code passes.
                        // This runs before the success message, so the list is current when the
                        // user sees it.
                        Global.GFrmConditionOrder.btnQueryL_Click(null, null);
                        // The dialog stays open after a successful save. Only btnClos closes it.
                        CommUtil.ShowInfoMsg("保存成功");
                    }

                }
            }
        }

        /// <summary>
        /// Builds a readable preview of the order price from the base, the sign and the offset. For
        /// example, the ratio offset 2 gives "最新价*(1+2 %)元", and the price offset 3 gives "最新价+3
        /// 元".
        /// </summary>
        private void ShowPrice()
        {
            // Holds the sign text placed between the base caption and the typed offset. It stays
            // empty when the offset box is empty.
            string symbol = "";
            // With no offset type chosen, this shows an empty message box. Both branches below
            // then fall through, and the label is left as it was.
            if (entr_price_offset_type.SelectedIndex == -1)
            {
                CommUtil.ShowInfoMsg("");
            }
            // Price branch: "-3" with the base "最新价" gives "最新价-3 元", and an empty box gives "最新价
            // 元".
            if (entr_price_offset_type.SelectedItemText == "价格")
            {
                // A leading "+" is added only to non-negative text, so a typed "-" is shown as it
                // is and not doubled.
                if (entr_price_offset.Text.Length >= 1)
                {
                    if (entr_price_offset.Text.Substring(0, 1) != "-")
                    {
                        symbol = "+";
                    }
                }
                else
                    symbol = "";
                lbPrice.Text = (entr_price_type.SelectedItemText) + symbol + entr_price_offset.Text + " 元";
            }
            else if (entr_price_offset_type.SelectedItemText == "比率")
            {
                // With an empty box no symbol is added, so the label reads the base caption
                // followed by " %)元".
                if (entr_price_offset.Text.Length >= 1)
                {
                    // For a negative ratio, the "-" in the text supplies the sign, so "-2" gives
                    // "*(1-2 %)".
                    if (entr_price_offset.Text.Substring(0, 1) != "-")
                    {
                        symbol = "*(1+";
                    }
                    else
                        symbol = "*(1";
                }
                lbPrice.Text = (entr_price_type.SelectedItemText) + symbol + entr_price_offset.Text + " %)元";
            }
        }

        private void entr_price_offset_Leave(object sender, EventArgs e)
        {
            ShowPrice();
        }

        /// <summary>
        /// Runs when the offset type changes, so the unit label and the preview follow the new type
        /// without waiting for the offset box to lose focus.
        /// </summary>
        private void entr_price_offset_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit after the offset box follows the offset type: ")" for a price and "%)" for
            // a ratio.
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

        /// <summary>
        /// The click handler that InitializeComponent wires to the close button.
        /// </summary>
        private void btnClos_Click(object sender, EventArgs e)
        {
            Close();
            
        }

        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Changing the base price redraws the preview, because its first part is this combo's
        /// caption.
        /// </summary>
        private void entr_price_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPrice();
        }
        #endregion
    }
}
