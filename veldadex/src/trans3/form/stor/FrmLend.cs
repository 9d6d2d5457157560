/*
 * Runs a Windows Forms screen for lending and transfer declarations. Users search filed records
 * into a list through the T5036 service and edit a header with a grid of detail lines. The T5037
 * service then adds, modifies, deletes, applies or revokes a record, with the action chosen by
 * oper_flag. ShowForm has to run first, because it builds the list and grid columns and fills the
 * htStor and htVariety name-to-id maps that the grid handlers and btnOK_Click depend on. m_iOpFlag
 * holds the current screen mode. m_rspT5036 keeps the last query result, and selecting a list row
 * fills the header from it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using veldadex.trans3.msg.rsp;
using ReqT5037 = veldadex.trans3.msg.req.ReqT5037;
using RspT5036 = veldadex.trans3.msg.rsp.RspT5036;
using veldadex.comm;

namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// The form changes mode through SetControlEnable. Several paths close with btnQry_Click, which
    /// clears the edit area and returns to view mode, so that one method decides the state after
    /// each service call.
    /// </summary>
    public class FrmLend : veldadex.trans.form.NormalBaseForm
    {
        #region 成员变量
        /// <summary> Required designer variable.  </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// There are 29 header texts, matched by position to sColumnName and sColumnWidth.
        /// btnQry_Click must add each row's values in this same order. The two XXX headers sit over
        /// the raw status-code columns check_stat_id and lend_stat_id.
        /// </summary>
        private const string sColumnText = "本地申报流水号,本地租借申报编号,租借申报编号,租借登记编号,所属机构,单据类型,申报方,借出方,借出方名称,借入方,借入方名称,租借合约编号,租借单状态,天数,租借年费率(%),计息基准,复核标志,复核日期,录入人,申报日期,租借到期日,审核日期,本方客户号,名义本金,对手方会员代码,对手方席位代码,XXX,XXX,申请交易日期";
        /// <summary>
        /// lsvInFlow.GetCellValue reads hidden columns such as local_lend_no, lend_stat_id and
        /// app_exch_date by these names to identify the chosen record, so renaming one breaks
        /// selection, delete, modify and the status actions.
        /// </summary>
        private const string sColumnName = "local_serial_no,local_lend_no,lend_no,lend_check_no,branch_id,lend_type,lend_flag,out_cust_id,out_cust_name,in_cust_id,in_cust_name,contact_no,lend_stat,days,lend_rate,inte_type,check_stat,c_date,o_teller_id,o_date,due_date,check_date,acct_no,notional_principal,op_member_no,op_member_id,check_stat_id,lend_stat_id,app_exch_date";
        /// <summary>
        /// A width of 0 collapses a column, so local_lend_no, contact_no, lend_stat, check_date,
        /// check_stat_id, lend_stat_id and app_exch_date hold data without being visible.
        /// </summary>
        private const string sColumnWidth = "130,0,120,120,100,100,90,100,100,100,80,0,0,110,120,120,160,100,100,120,100,0,90,90,120,120,0,0,0";
        /// <summary>
        /// Only AddEditStorInInfo writes this list. It stores the caller's object reference.
        /// </summary>
        private veldadex.trans.msg.ArrayListMsg almEditInfo = new ArrayListMsg();
        /// <summary>
        /// Holds the screen mode, which SetControlEnable interprets. For add (2), modify (3) and
        /// delete (4), the same number is sent as the T5037 oper_flag. btnOK_Click also uses it to
        /// choose between the add and modify confirmation text.
        /// </summary>
        private int m_iOpFlag = 0;
        /// <summary>
        /// There are ten grid headers, and the last is a blank for the button column. Each input
        /// column follows a read-only label column, so a row reads as label and value pairs.
        /// </summary>
        private const string sDetailColumnText = "客户号,仓库名称,选择仓库,交割品种,选择交割品种,标准重量,填写标准重量(克),请填写转换价格,转换价格（元/克）, ";
        /// <summary>
        /// Zero-based positions are 0 acct_no, 2 stor_id, 4 variety_id, 6 std_amt, 8 trans_price
        /// and 9 oper_btn. EditingControlShowing, cb_SelectedIndexChanged and SetControlEnable
        /// address columns by these numbers.
        /// </summary>
        private const string sDetailColumnName = "acct_no,lbl_stor_id,stor_id,lbl_variety,variety_id,lbl_amt,std_amt,lbl_trans_price,trans_price,oper_btn";
        private const string sDetailColumnWidth = "100,130,160,130,160,130,160,160,160,60";
        /// <summary>
        /// Sum of price times weight over the detail lines. btnOK_Click rebuilds it, and it is sent
        /// as lend_bal.
        /// </summary>
        private double total_lend_bal = 0;
        /// <summary>
        /// Mode arguments for setLendDetail. TYPE_ADD fills the clicked row and appends a new
        /// button row; TYPE_DEL appends one filled row.
        /// </summary>
        private const string TYPE_ADD = "button_add", TYPE_DEL = "delete";
        /// <summary>
        /// The button caption doubles as its state. dgvLendDetail_CellClick compares the cell text
        /// with these strings to decide whether a click adds or removes a line.
        /// </summary>
        private const string BUTTON_ADD = "添 加", BUTTON_DEL = "删 除";
        /// <summary>
        /// This is a field initializer, so the variety list is read from the cache once, when the
        /// form is constructed. getVarietyValue, the htVariety map and every variety combo draw
        /// from this array.
        /// </summary>
        veldadex.dbcache.Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// Maps a storage display name to its id. The grid combo cells hold names, so every save
        /// path turns them back into ids through this table.
        /// </summary>
        private System.Collections.Hashtable htStor = new System.Collections.Hashtable();
        /// <summary>
        /// Maps a variety display name to its variety_id, in the same way as htStor. ShowForm fills
        /// it from almVariety.
        /// </summary>
        private System.Collections.Hashtable htVariety = new System.Collections.Hashtable();
        protected int index = 0;
        /// <summary>
        /// Stays empty until ShowForm copies the label template into it. The tip builders replace
        /// XXX, YYY and ZZZ in this copy.
        /// </summary>
        private string bak_variety_tip = "";
        /// <summary>
        /// m_reqT5036 and m_rspT5036 are replaced on each query. m_rspT5036 keeps the latest result
        /// after the call, and lsvInFlow_SelectedIndexChanged reads header data from it.
        /// </summary>
        protected ReqT5036 m_reqT5036 = new ReqT5036();
        protected RspT5036 m_rspT5036 = new RspT5036();
        /// <summary>
        /// The T5037 pair is rebuilt before every save, delete, status action or detail load, so no
        /// field from an earlier call is sent again.
        /// </summary>
        protected ReqT5037 m_reqT5037 = new ReqT5037();
        protected RspT5037 m_rspT5037 = new RspT5037();
        #endregion
        #region 界面控制
        veldadex.control.GroupBoxGold WorkGroupBox;
        veldadex.control.GroupBoxGold gbButton;
        veldadex.control.GroupBoxGold gbFlow;
        veldadex.control.ButtonGold btnModify;
        veldadex.control.ButtonGold btnAdd;
        veldadex.control.query.LabelQueryImp labelQueryImp3;
        veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ListViewGold lsvInFlow;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.ButtonGold btnDel;
        private DateTimePickerGold dtQryStart;
        private veldadex.control.DateTimePickerGold dtpQryEnd;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private veldadex.control.ButtonGold btnReset;
        private TextBoxChar txtQryLend;
        private veldadex.control.ComboBoxChar cmbQryLendStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.ButtonGold btnRevoke;
        private System.Windows.Forms.Label label1;
        private veldadex.control.ButtonGold btnApply;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPBase;
        private GroupBoxGold gbLendMain;
        private TextBoxNumber lblPeriod;
        private LabelQueryImp labelQueryImp19;
        private TextBoxNumber lend_rate;
        private LabelQueryImp labelQueryImp15;
        private TextBoxAcctNo txtInCust;
        private TextBoxAcctNo txtOutCust;
        private TextBoxChar txtContactNo;
        private TextBoxChar txtLendNo;
        private DateTimePickerGold dtpODate;
        private DateTimePickerGold dtpDueDate;
        private LabelQueryImp lblExchDate;
        private ComboBoxChar cmbLendFlag;
        private LabelQueryImp labelQueryImp13;
        private LabelQueryImp labelQueryImp12;
        private LabelQueryImp labelQueryImp11;
        private LabelQueryImp labelQueryImp10;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp labelQueryImp4;
        private System.Windows.Forms.TabPage tabPage2;
        private DataGridViewGold dgvLendDetail;
        private LabelQueryImp lblVarietyInfo;
        private GroupBoxGold gbLendDetail;
        private TextBoxChar txtOutCustName;
        private LabelQueryImp lblQryImp8;
        private TextBoxChar txtInCustName;
        private LabelQueryImp lblQryImp14;
        private LabelQueryImp labelQueryImp166;
        private TextBoxAcctNo txtQryInCust;
        private LabelQueryImp labelQueryImp155;
        private TextBoxAcctNo txtQryOutCust;
        private TextBoxChar textlend_no;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.ComboBoxChar cmbQryCheckStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private LabelQueryImp labelQueryImp14;
        private TextBoxNumber txtPrincipal;
        private LabelQueryImp labelQueryImp16;
        private TextBoxAcctNo txtInMember;
        private LabelQueryImp labelQueryImp18;
        private TextBoxAcctNo txtOutMember;
        private LabelQueryImp labelQueryImp7;
        private TextBoxAcctNo txtOutAcctNo;
        private TextBoxAcctNo txtInAcctNo;
        private LabelQueryImp labelQueryImp9;
        private FaverFrmControl faverFrmControl1;
        private ComboBoxChar cmbInteTyte;
        private LabelQueryImp labelQueryImp21;
        private LabelQueryImp labelQueryImp20;
        private ComboBoxChar cmbIntePeriod;
        private ComboBoxChar cmbisDelay;
        private LabelQueryImp labelQueryImp22;
        private TextBoxNumber txtTransPrice;
        private LabelQueryImp labelQueryImp23;
        private LabelQueryImp labelQueryImp77;
        private TextBoxNumber txtLendBal;
        private veldadex.control.query.LabelQueryImp labelQueryImp99;
        private veldadex.control.ComboBoxChar cmbLendType;
        private veldadex.control.TextBoxNumber txtBranchId;
        private veldadex.control.query.LabelQueryImp labelQueryImp24;
        #endregion

        /// <summary>
        /// Only the controls are created here. Columns, code tables and the name maps come from
        /// ShowForm, which must run before the grid or query handlers are used.
        /// </summary>
        public FrmLend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not on finalization. The base
            // form then releases the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates and lays out all controls and wires their events. The Tag values set here, such
        /// as "days", "lend_rate" and "notional_principal", are the field names CommUtil uses when
        /// it binds gbLendMain to and from messages, so changing a Tag changes what is sent or
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.labelQueryImp77 = new veldadex.control.query.LabelQueryImp();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPBase = new System.Windows.Forms.TabPage();
            this.gbLendMain = new veldadex.control.GroupBoxGold();
            this.txtBranchId = new veldadex.control.TextBoxNumber();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.txtInAcctNo = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.txtOutAcctNo = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.txtInMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.txtOutMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.txtPrincipal = new veldadex.control.TextBoxNumber();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.txtInCustName = new veldadex.control.TextBoxChar();
            this.cmbIntePeriod = new veldadex.control.ComboBoxChar();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.lend_rate = new veldadex.control.TextBoxNumber();
            this.labelQueryImp22 = new veldadex.control.query.LabelQueryImp();
            this.lblQryImp14 = new veldadex.control.query.LabelQueryImp();
            this.cmbisDelay = new veldadex.control.ComboBoxChar();
            this.txtOutCustName = new veldadex.control.TextBoxChar();
            this.lblQryImp8 = new veldadex.control.query.LabelQueryImp();
            this.cmbLendType = new veldadex.control.ComboBoxChar();
            this.lblPeriod = new veldadex.control.TextBoxNumber();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.dtpDueDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.txtLendBal = new veldadex.control.TextBoxNumber();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.txtContactNo = new veldadex.control.TextBoxChar();
            this.txtLendNo = new veldadex.control.TextBoxChar();
            this.dtpODate = new veldadex.control.DateTimePickerGold();
            this.lblExchDate = new veldadex.control.query.LabelQueryImp();
            this.cmbLendFlag = new veldadex.control.ComboBoxChar();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.cmbInteTyte = new veldadex.control.ComboBoxChar();
            this.labelQueryImp21 = new veldadex.control.query.LabelQueryImp();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbLendDetail = new veldadex.control.GroupBoxGold();
            this.dgvLendDetail = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
            this.txtQryInCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp155 = new veldadex.control.query.LabelQueryImp();
            this.txtQryOutCust = new veldadex.control.TextBoxAcctNo();
            this.cmbQryCheckStat = new veldadex.control.ComboBoxChar();
            this.cmbQryLendStat = new veldadex.control.ComboBoxChar();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.textlend_no = new veldadex.control.TextBoxChar();
            this.txtQryLend = new veldadex.control.TextBoxChar();
            this.lsvInFlow = new veldadex.control.ListViewGold();
            this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.dtQryStart = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnQry = new veldadex.control.ButtonGold();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.btnApply = new veldadex.control.ButtonGold();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRevoke = new veldadex.control.ButtonGold();
            this.btnReset = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.labelQueryImp99 = new veldadex.control.query.LabelQueryImp();
            this.txtTransPrice = new veldadex.control.TextBoxNumber();
            this.labelQueryImp23 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPBase.SuspendLayout();
            this.gbLendMain.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbLendDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).BeginInit();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.gbButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.labelQueryImp77);
            this.WorkGroupBox.Controls.Add(this.tabControl1);
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(979, 565);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // labelQueryImp77
            // 
            this.labelQueryImp77.AutoSize = true;
            this.labelQueryImp77.ControlValue = "*租借金额";
            this.labelQueryImp77.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp77.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp77.Location = new System.Drawing.Point(934, 434);
            this.labelQueryImp77.Name = "labelQueryImp77";
            this.labelQueryImp77.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp77.TabIndex = 13;
            this.labelQueryImp77.Text = "*租借金额";
            this.labelQueryImp77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp77.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPBase);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabControl1.Location = new System.Drawing.Point(8, 343);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(962, 144);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPBase
            // 
            this.tabPBase.BackColor = System.Drawing.Color.FromArgb(148, 182, 228);
            this.tabPBase.Controls.Add(this.gbLendMain);
            this.tabPBase.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPBase.Location = new System.Drawing.Point(4, 22);
            this.tabPBase.Name = "tabPBase";
            this.tabPBase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPBase.Size = new System.Drawing.Size(954, 118);
            this.tabPBase.TabIndex = 0;
            this.tabPBase.Text = "租借申报单";
            this.tabPBase.UseVisualStyleBackColor = true;
            // 
            // gbLendMain
            // 
            this.gbLendMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLendMain.Controls.Add(this.txtBranchId);
            this.gbLendMain.Controls.Add(this.labelQueryImp24);
            this.gbLendMain.Controls.Add(this.txtInAcctNo);
            this.gbLendMain.Controls.Add(this.labelQueryImp9);
            this.gbLendMain.Controls.Add(this.txtOutAcctNo);
            this.gbLendMain.Controls.Add(this.labelQueryImp7);
            this.gbLendMain.Controls.Add(this.txtInMember);
            this.gbLendMain.Controls.Add(this.labelQueryImp18);
            this.gbLendMain.Controls.Add(this.txtOutMember);
            this.gbLendMain.Controls.Add(this.labelQueryImp16);
            this.gbLendMain.Controls.Add(this.txtPrincipal);
            this.gbLendMain.Controls.Add(this.labelQueryImp14);
            this.gbLendMain.Controls.Add(this.txtInCustName);
            this.gbLendMain.Controls.Add(this.cmbIntePeriod);
            this.gbLendMain.Controls.Add(this.labelQueryImp20);
            this.gbLendMain.Controls.Add(this.labelQueryImp15);
            this.gbLendMain.Controls.Add(this.lend_rate);
            this.gbLendMain.Controls.Add(this.labelQueryImp22);
            this.gbLendMain.Controls.Add(this.lblQryImp14);
            this.gbLendMain.Controls.Add(this.cmbisDelay);
            this.gbLendMain.Controls.Add(this.txtOutCustName);
            this.gbLendMain.Controls.Add(this.lblQryImp8);
            this.gbLendMain.Controls.Add(this.cmbLendType);
            this.gbLendMain.Controls.Add(this.lblPeriod);
            this.gbLendMain.Controls.Add(this.labelQueryImp19);
            this.gbLendMain.Controls.Add(this.dtpDueDate);
            this.gbLendMain.Controls.Add(this.labelQueryImp13);
            this.gbLendMain.Controls.Add(this.txtLendBal);
            this.gbLendMain.Controls.Add(this.txtInCust);
            this.gbLendMain.Controls.Add(this.txtOutCust);
            this.gbLendMain.Controls.Add(this.txtContactNo);
            this.gbLendMain.Controls.Add(this.txtLendNo);
            this.gbLendMain.Controls.Add(this.dtpODate);
            this.gbLendMain.Controls.Add(this.lblExchDate);
            this.gbLendMain.Controls.Add(this.cmbLendFlag);
            this.gbLendMain.Controls.Add(this.labelQueryImp12);
            this.gbLendMain.Controls.Add(this.labelQueryImp11);
            this.gbLendMain.Controls.Add(this.labelQueryImp10);
            this.gbLendMain.Controls.Add(this.labelQueryImp5);
            this.gbLendMain.Controls.Add(this.labelQueryImp4);
            this.gbLendMain.Controls.Add(this.cmbInteTyte);
            this.gbLendMain.Controls.Add(this.labelQueryImp21);
            this.gbLendMain.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbLendMain.Location = new System.Drawing.Point(-1, -12);
            this.gbLendMain.Name = "gbLendMain";
            this.gbLendMain.Size = new System.Drawing.Size(954, 134);
            this.gbLendMain.TabIndex = 1;
            this.gbLendMain.TabStop = false;
            // 
            // txtBranchId
            // 
            this.txtBranchId.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBranchId.Enabled = false;
            this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBranchId.IntDigit = 10;
            this.txtBranchId.IsFloat = true;
            this.txtBranchId.IsNotInNegative = false;
            this.txtBranchId.IsNotNull = false;
            this.txtBranchId.IsNull = true;
            this.txtBranchId.IsPostCode = false;
            this.txtBranchId.IsTelephone = false;
            this.txtBranchId.Location = new System.Drawing.Point(350, 109);
            this.txtBranchId.MaxLength = 10;
            this.txtBranchId.Name = "txtBranchId";
            this.txtBranchId.ReadOnly = true;
            this.txtBranchId.Size = new System.Drawing.Size(120, 21);
            this.txtBranchId.TabIndex = 56;
            this.txtBranchId.Tag = "branch_id";
            this.txtBranchId.TagLabel = "";
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "*所属机构";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp24.Location = new System.Drawing.Point(252, 113);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp24.TabIndex = 57;
            this.labelQueryImp24.Text = "*所属机构";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInAcctNo
            // 
            this.txtInAcctNo.Enabled = false;
            this.txtInAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInAcctNo.IsNotNull = false;
            this.txtInAcctNo.IsNull = false;
            this.txtInAcctNo.IsPostCode = false;
            this.txtInAcctNo.IsTelephone = false;
            this.txtInAcctNo.Location = new System.Drawing.Point(100, 61);
            this.txtInAcctNo.MaxLength = 10;
            this.txtInAcctNo.Name = "txtInAcctNo";
            this.txtInAcctNo.Size = new System.Drawing.Size(120, 21);
            this.txtInAcctNo.TabIndex = 8;
            this.txtInAcctNo.Tag = "";
            this.txtInAcctNo.TagLabel = "";
            this.txtInAcctNo.TextToLower = false;
            this.txtInAcctNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InAcct_KeyDown);
            this.txtInAcctNo.Leave += new System.EventHandler(this.InAcct_Leave);
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "*借入方客户号";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(8, 64);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp9.TabIndex = 32;
            this.labelQueryImp9.Text = "*借入方客户号";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutAcctNo
            // 
            this.txtOutAcctNo.Enabled = false;
            this.txtOutAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutAcctNo.IsNotNull = false;
            this.txtOutAcctNo.IsNull = false;
            this.txtOutAcctNo.IsPostCode = false;
            this.txtOutAcctNo.IsTelephone = false;
            this.txtOutAcctNo.Location = new System.Drawing.Point(100, 38);
            this.txtOutAcctNo.MaxLength = 10;
            this.txtOutAcctNo.Name = "txtOutAcctNo";
            this.txtOutAcctNo.Size = new System.Drawing.Size(120, 21);
            this.txtOutAcctNo.TabIndex = 4;
            this.txtOutAcctNo.Tag = "";
            this.txtOutAcctNo.TagLabel = "";
            this.txtOutAcctNo.TextToLower = false;
            this.txtOutAcctNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OutAcct_KeyDown);
            this.txtOutAcctNo.Leave += new System.EventHandler(this.OutAcct_Leave);
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*借出方客户号";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(8, 42);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp7.TabIndex = 30;
            this.labelQueryImp7.Text = "*借出方客户号";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInMember
            // 
            this.txtInMember.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInMember.Enabled = false;
            this.txtInMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInMember.IsNotNull = false;
            this.txtInMember.IsNull = false;
            this.txtInMember.IsPostCode = false;
            this.txtInMember.IsTelephone = false;
            this.txtInMember.Location = new System.Drawing.Point(350, 61);
            this.txtInMember.MaxLength = 6;
            this.txtInMember.Name = "txtInMember";
            this.txtInMember.Size = new System.Drawing.Size(120, 21);
            this.txtInMember.TabIndex = 9;
            this.txtInMember.Tag = "in_member_id";
            this.txtInMember.TagLabel = "";
            this.txtInMember.TextToLower = false;
            this.txtInMember.TextChanged += new System.EventHandler(this.txtInMember_TextChanged);
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "*借入方席位代码";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp18.Location = new System.Drawing.Point(252, 64);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp18.TabIndex = 29;
            this.labelQueryImp18.Text = "*借入方席位代码";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutMember
            // 
            this.txtOutMember.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOutMember.Enabled = false;
            this.txtOutMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutMember.IsNotNull = false;
            this.txtOutMember.IsNull = false;
            this.txtOutMember.IsPostCode = false;
            this.txtOutMember.IsTelephone = false;
            this.txtOutMember.Location = new System.Drawing.Point(350, 38);
            this.txtOutMember.MaxLength = 6;
            this.txtOutMember.Name = "txtOutMember";
            this.txtOutMember.Size = new System.Drawing.Size(120, 21);
            this.txtOutMember.TabIndex = 5;
            this.txtOutMember.Tag = "out_member_id";
            this.txtOutMember.TagLabel = "";
            this.txtOutMember.TextToLower = false;
            this.txtOutMember.TextChanged += new System.EventHandler(this.txtOutMember_TextChanged);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "*借出方席位代码";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(252, 42);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp16.TabIndex = 27;
            this.labelQueryImp16.Text = "*借出方席位代码";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrincipal
            // 
            this.txtPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPrincipal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPrincipal.IntDigit = 15;
            this.txtPrincipal.IsFloat = true;
            this.txtPrincipal.IsNotInNegative = false;
            this.txtPrincipal.IsNotNull = false;
            this.txtPrincipal.IsNull = true;
            this.txtPrincipal.IsPostCode = false;
            this.txtPrincipal.IsTelephone = false;
            this.txtPrincipal.Location = new System.Drawing.Point(590, 15);
            this.txtPrincipal.MaxLength = 18;
            this.txtPrincipal.Name = "txtPrincipal";
            this.txtPrincipal.Size = new System.Drawing.Size(120, 21);
            this.txtPrincipal.TabIndex = 2;
            this.txtPrincipal.Tag = "notional_principal";
            this.txtPrincipal.TagLabel = "";
            this.txtPrincipal.TextChanged += new System.EventHandler(this.txtOutMember_TextChanged);
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "*名义本金";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(492, 18);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp14.TabIndex = 25;
            this.labelQueryImp14.Text = "*名义本金";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInCustName
            // 
            this.txtInCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInCustName.Enabled = false;
            this.txtInCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCustName.IsNotNull = false;
            this.txtInCustName.IsNull = false;
            this.txtInCustName.IsPostCode = false;
            this.txtInCustName.IsTelephone = false;
            this.txtInCustName.Location = new System.Drawing.Point(820, 61);
            this.txtInCustName.MaxLength = 100;
            this.txtInCustName.Name = "txtInCustName";
            this.txtInCustName.Size = new System.Drawing.Size(120, 21);
            this.txtInCustName.TabIndex = 11;
            this.txtInCustName.Tag = "in_cust_name";
            this.txtInCustName.TagLabel = "";
            this.txtInCustName.TextToLower = false;
            this.txtInCustName.TextChanged += new System.EventHandler(this.txtOutCustName_TextChanged);
            // 
            // cmbIntePeriod
            // 
            this.cmbIntePeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbIntePeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbIntePeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIntePeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIntePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntePeriod.FormattingEnabled = true;
            this.cmbIntePeriod.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbIntePeriod.IsNotNull = false;
            this.cmbIntePeriod.IsNull = false;
            this.cmbIntePeriod.Location = new System.Drawing.Point(747, 111);
            this.cmbIntePeriod.Name = "cmbIntePeriod";
            this.cmbIntePeriod.SelectedItemValue = "";
            this.cmbIntePeriod.Size = new System.Drawing.Size(120, 22);
            this.cmbIntePeriod.TabIndex = 50;
            this.cmbIntePeriod.Tag = "inte_period";
            this.cmbIntePeriod.TagLabel = "";
            this.cmbIntePeriod.Visible = false;
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "*付息周期";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(662, 115);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp20.TabIndex = 51;
            this.labelQueryImp20.Text = "*付息周期";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp20.Visible = false;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "*租借年费率(%)";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(8, 113);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp15.TabIndex = 15;
            this.labelQueryImp15.Text = "*租借年费率(%)";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lend_rate
            // 
            this.lend_rate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lend_rate.IntDigit = 5;
            this.lend_rate.IsFloat = true;
            this.lend_rate.IsNotInNegative = false;
            this.lend_rate.IsNotNull = false;
            this.lend_rate.IsNull = true;
            this.lend_rate.IsPostCode = false;
            this.lend_rate.IsTelephone = false;
            this.lend_rate.Location = new System.Drawing.Point(100, 109);
            this.lend_rate.MaxLength = 12;
            this.lend_rate.Name = "lend_rate";
            this.lend_rate.Size = new System.Drawing.Size(120, 21);
            this.lend_rate.TabIndex = 15;
            this.lend_rate.Tag = "lend_rate";
            this.lend_rate.TagLabel = "";
            // 
            // labelQueryImp22
            // 
            this.labelQueryImp22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp22.AutoSize = true;
            this.labelQueryImp22.ControlValue = "*是否顺延";
            this.labelQueryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp22.Location = new System.Drawing.Point(476, 112);
            this.labelQueryImp22.Name = "labelQueryImp22";
            this.labelQueryImp22.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp22.TabIndex = 54;
            this.labelQueryImp22.Text = "*是否顺延";
            this.labelQueryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp22.Visible = false;
            // 
            // lblQryImp14
            // 
            this.lblQryImp14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQryImp14.AutoSize = true;
            this.lblQryImp14.ControlValue = "借入方客户名称";
            this.lblQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblQryImp14.Location = new System.Drawing.Point(725, 64);
            this.lblQryImp14.Name = "lblQryImp14";
            this.lblQryImp14.Size = new System.Drawing.Size(89, 12);
            this.lblQryImp14.TabIndex = 23;
            this.lblQryImp14.Text = "借入方客户名称";
            this.lblQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbisDelay
            // 
            this.cmbisDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbisDelay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbisDelay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbisDelay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbisDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbisDelay.FormattingEnabled = true;
            this.cmbisDelay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbisDelay.IsNotNull = false;
            this.cmbisDelay.IsNull = false;
            this.cmbisDelay.Location = new System.Drawing.Point(512, 107);
            this.cmbisDelay.Name = "cmbisDelay";
            this.cmbisDelay.SelectedItemValue = "";
            this.cmbisDelay.Size = new System.Drawing.Size(120, 22);
            this.cmbisDelay.TabIndex = 55;
            this.cmbisDelay.Tag = "is_delay";
            this.cmbisDelay.TagLabel = "";
            this.cmbisDelay.Visible = false;
            // 
            // txtOutCustName
            // 
            this.txtOutCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutCustName.Enabled = false;
            this.txtOutCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCustName.IsNotNull = false;
            this.txtOutCustName.IsNull = false;
            this.txtOutCustName.IsPostCode = false;
            this.txtOutCustName.IsTelephone = false;
            this.txtOutCustName.Location = new System.Drawing.Point(820, 38);
            this.txtOutCustName.MaxLength = 100;
            this.txtOutCustName.Name = "txtOutCustName";
            this.txtOutCustName.Size = new System.Drawing.Size(120, 21);
            this.txtOutCustName.TabIndex = 7;
            this.txtOutCustName.Tag = "out_cust_name";
            this.txtOutCustName.TagLabel = "";
            this.txtOutCustName.TextToLower = false;
            this.txtOutCustName.TextChanged += new System.EventHandler(this.txtOutCustName_TextChanged);
            // 
            // lblQryImp8
            // 
            this.lblQryImp8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQryImp8.AutoSize = true;
            this.lblQryImp8.ControlValue = "借出方客户名称";
            this.lblQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblQryImp8.Location = new System.Drawing.Point(725, 42);
            this.lblQryImp8.Name = "lblQryImp8";
            this.lblQryImp8.Size = new System.Drawing.Size(89, 12);
            this.lblQryImp8.TabIndex = 21;
            this.lblQryImp8.Text = "借出方客户名称";
            this.lblQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLendType
            // 
            this.cmbLendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendType.FormattingEnabled = true;
            this.cmbLendType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendType.IsNotNull = false;
            this.cmbLendType.IsNull = false;
            this.cmbLendType.Location = new System.Drawing.Point(898, 45);
            this.cmbLendType.Name = "cmbLendType";
            this.cmbLendType.SelectedItemValue = "";
            this.cmbLendType.Size = new System.Drawing.Size(160, 22);
            this.cmbLendType.TabIndex = 19;
            this.cmbLendType.Tag = "lend_type";
            this.cmbLendType.TagLabel = "";
            this.cmbLendType.Visible = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPeriod.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblPeriod.IntDigit = 10;
            this.lblPeriod.IsFloat = true;
            this.lblPeriod.IsNotInNegative = false;
            this.lblPeriod.IsNotNull = false;
            this.lblPeriod.IsNull = true;
            this.lblPeriod.IsPostCode = false;
            this.lblPeriod.IsTelephone = false;
            this.lblPeriod.Location = new System.Drawing.Point(590, 84);
            this.lblPeriod.MaxLength = 10;
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(120, 21);
            this.lblPeriod.TabIndex = 14;
            this.lblPeriod.Tag = "days";
            this.lblPeriod.TagLabel = "";
            this.lblPeriod.TextChanged += new System.EventHandler(this.lblPeriod_TextChanged);
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp19.AutoSize = true;
            this.labelQueryImp19.ControlValue = "*天数";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp19.Location = new System.Drawing.Point(492, 88);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(35, 12);
            this.labelQueryImp19.TabIndex = 15;
            this.labelQueryImp19.Text = "*天数";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpDueDate.Location = new System.Drawing.Point(350, 84);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(120, 21);
            this.dtpDueDate.TabIndex = 13;
            this.dtpDueDate.Tag = "due_date";
            this.dtpDueDate.ValueChanged += new System.EventHandler(this.dtpDueDate_ValueChanged);
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "租借到期日";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(252, 88);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp13.TabIndex = 0;
            this.labelQueryImp13.Text = "租借到期日";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLendBal
            // 
            this.txtLendBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLendBal.IntDigit = 15;
            this.txtLendBal.IsFloat = true;
            this.txtLendBal.IsNotInNegative = false;
            this.txtLendBal.IsNotNull = false;
            this.txtLendBal.IsNull = false;
            this.txtLendBal.IsPostCode = false;
            this.txtLendBal.IsTelephone = false;
            this.txtLendBal.Location = new System.Drawing.Point(925, 91);
            this.txtLendBal.MaxLength = 18;
            this.txtLendBal.Name = "txtLendBal";
            this.txtLendBal.Size = new System.Drawing.Size(160, 21);
            this.txtLendBal.TabIndex = 14;
            this.txtLendBal.Tag = "lend_bal";
            this.txtLendBal.TagLabel = "";
            this.txtLendBal.Visible = false;
            // 
            // txtInCust
            // 
            this.txtInCust.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtInCust.Enabled = false;
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(590, 61);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.Size = new System.Drawing.Size(120, 21);
            this.txtInCust.TabIndex = 10;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            // 
            // txtOutCust
            // 
            this.txtOutCust.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOutCust.Enabled = false;
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(590, 39);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.Size = new System.Drawing.Size(120, 21);
            this.txtOutCust.TabIndex = 6;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            // 
            // txtContactNo
            // 
            this.txtContactNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContactNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContactNo.IsNotNull = false;
            this.txtContactNo.IsNull = false;
            this.txtContactNo.IsPostCode = false;
            this.txtContactNo.IsTelephone = false;
            this.txtContactNo.Location = new System.Drawing.Point(350, 15);
            this.txtContactNo.MaxLength = 20;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(120, 21);
            this.txtContactNo.TabIndex = 1;
            this.txtContactNo.Tag = "contact_no";
            this.txtContactNo.TagLabel = "";
            this.txtContactNo.TextToLower = false;
            // 
            // txtLendNo
            // 
            this.txtLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLendNo.IsNotNull = false;
            this.txtLendNo.IsNull = false;
            this.txtLendNo.IsPostCode = false;
            this.txtLendNo.IsTelephone = false;
            this.txtLendNo.Location = new System.Drawing.Point(100, 15);
            this.txtLendNo.MaxLength = 16;
            this.txtLendNo.Name = "txtLendNo";
            this.txtLendNo.Size = new System.Drawing.Size(120, 21);
            this.txtLendNo.TabIndex = 0;
            this.txtLendNo.Tag = "lend_no";
            this.txtLendNo.TagLabel = "";
            this.txtLendNo.TextToLower = false;
            // 
            // dtpODate
            // 
            this.dtpODate.Enabled = false;
            this.dtpODate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpODate.Location = new System.Drawing.Point(100, 84);
            this.dtpODate.Name = "dtpODate";
            this.dtpODate.Size = new System.Drawing.Size(120, 21);
            this.dtpODate.TabIndex = 12;
            this.dtpODate.Tag = "o_date";
            // 
            // lblExchDate
            // 
            this.lblExchDate.AutoSize = true;
            this.lblExchDate.ControlValue = "申报日期";
            this.lblExchDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblExchDate.Location = new System.Drawing.Point(8, 88);
            this.lblExchDate.Name = "lblExchDate";
            this.lblExchDate.Size = new System.Drawing.Size(53, 12);
            this.lblExchDate.TabIndex = 7;
            this.lblExchDate.Text = "申报日期";
            this.lblExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLendFlag
            // 
            this.cmbLendFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLendFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendFlag.FormattingEnabled = true;
            this.cmbLendFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendFlag.IsNotNull = false;
            this.cmbLendFlag.IsNull = false;
            this.cmbLendFlag.Location = new System.Drawing.Point(820, 15);
            this.cmbLendFlag.Name = "cmbLendFlag";
            this.cmbLendFlag.SelectedItemValue = "";
            this.cmbLendFlag.Size = new System.Drawing.Size(120, 22);
            this.cmbLendFlag.TabIndex = 3;
            this.cmbLendFlag.Tag = "lend_flag";
            this.cmbLendFlag.TagLabel = "";
            this.cmbLendFlag.SelectedIndexChanged += new System.EventHandler(this.cmbLendFlag_SelectedIndexChanged);
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "*租借合约编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(252, 18);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp12.TabIndex = 0;
            this.labelQueryImp12.Text = "*租借合约编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "*借入方客户代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(492, 64);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "*借入方客户代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "*申报方";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(750, 18);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(47, 12);
            this.labelQueryImp10.TabIndex = 0;
            this.labelQueryImp10.Text = "*申报方";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*借出方客户代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(492, 41);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "*借出方客户代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*租借申报编号";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(8, 18);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp4.TabIndex = 0;
            this.labelQueryImp4.Text = "*租借申报编号";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbInteTyte
            // 
            this.cmbInteTyte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbInteTyte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbInteTyte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInteTyte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInteTyte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInteTyte.FormattingEnabled = true;
            this.cmbInteTyte.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbInteTyte.IsNotNull = false;
            this.cmbInteTyte.IsNull = false;
            this.cmbInteTyte.Location = new System.Drawing.Point(820, 83);
            this.cmbInteTyte.Name = "cmbInteTyte";
            this.cmbInteTyte.SelectedItemValue = "";
            this.cmbInteTyte.Size = new System.Drawing.Size(120, 22);
            this.cmbInteTyte.TabIndex = 53;
            this.cmbInteTyte.Tag = "inte_type";
            this.cmbInteTyte.TagLabel = "";
            // 
            // labelQueryImp21
            // 
            this.labelQueryImp21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp21.AutoSize = true;
            this.labelQueryImp21.ControlValue = "*计息基准";
            this.labelQueryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp21.Location = new System.Drawing.Point(750, 88);
            this.labelQueryImp21.Name = "labelQueryImp21";
            this.labelQueryImp21.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp21.TabIndex = 52;
            this.labelQueryImp21.Text = "*计息基准";
            this.labelQueryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(148, 182, 228);
            this.tabPage2.Controls.Add(this.gbLendDetail);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(954, 118);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "申报明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbLendDetail
            // 
            this.gbLendDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbLendDetail.Controls.Add(this.dgvLendDetail);
            this.gbLendDetail.Cursor = System.Windows.Forms.Cursors.Default;
            this.gbLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbLendDetail.Location = new System.Drawing.Point(-4, -22);
            this.gbLendDetail.Name = "gbLendDetail";
            this.gbLendDetail.Size = new System.Drawing.Size(956, 140);
            this.gbLendDetail.TabIndex = 12;
            this.gbLendDetail.TabStop = false;
            // 
            // dgvLendDetail
            // 
            this.dgvLendDetail.AllowUserToAddRows = false;
            this.dgvLendDetail.AllowUserToDeleteRows = false;
            this.dgvLendDetail.AllowUserToOrderColumns = true;
            this.dgvLendDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvLendDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLendDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLendDetail.AutoSaveConfig = true;
            this.dgvLendDetail.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLendDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLendDetail.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLendDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLendDetail.ExcelTableName = "数据列表";
            this.dgvLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvLendDetail.IsDispInvRowColor = true;
            this.dgvLendDetail.IsViewRowNum = true;
            this.dgvLendDetail.LeaveChecked = true;
            this.dgvLendDetail.Location = new System.Drawing.Point(4, 25);
            this.dgvLendDetail.Name = "dgvLendDetail";
            this.dgvLendDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLendDetail.RowTemplate.Height = 23;
            this.dgvLendDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLendDetail.ShowContextMenuStrip = true;
            this.dgvLendDetail.Size = new System.Drawing.Size(954, 115);
            this.dgvLendDetail.StartRowNum = 0;
            this.dgvLendDetail.TabIndex = 0;
            this.dgvLendDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLendDetail_CellDoubleClick);
            this.dgvLendDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLendDetail_CellClick);
            this.dgvLendDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvLendDetail_EditingControlShowing);
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.labelQueryImp166);
            this.gbFlow.Controls.Add(this.txtQryInCust);
            this.gbFlow.Controls.Add(this.labelQueryImp155);
            this.gbFlow.Controls.Add(this.txtQryOutCust);
            this.gbFlow.Controls.Add(this.cmbQryCheckStat);
            this.gbFlow.Controls.Add(this.cmbQryLendStat);
            this.gbFlow.Controls.Add(this.labelQueryImp8);
            this.gbFlow.Controls.Add(this.labelQueryImp6);
            this.gbFlow.Controls.Add(this.textlend_no);
            this.gbFlow.Controls.Add(this.txtQryLend);
            this.gbFlow.Controls.Add(this.lsvInFlow);
            this.gbFlow.Controls.Add(this.dtpQryEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp17);
            this.gbFlow.Controls.Add(this.dtQryStart);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp2);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(8, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(962, 327);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(867, 42);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 15;
            this.faverFrmControl1.TabStop = false;
            // 
            // labelQueryImp166
            // 
            this.labelQueryImp166.AutoSize = true;
            this.labelQueryImp166.ControlValue = "借出方代码";
            this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp166.Location = new System.Drawing.Point(685, 20);
            this.labelQueryImp166.Name = "labelQueryImp166";
            this.labelQueryImp166.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp166.TabIndex = 20;
            this.labelQueryImp166.Text = "借出方代码";
            this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryInCust
            // 
            this.txtQryInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryInCust.IsNotNull = false;
            this.txtQryInCust.IsNull = false;
            this.txtQryInCust.IsPostCode = false;
            this.txtQryInCust.IsTelephone = false;
            this.txtQryInCust.Location = new System.Drawing.Point(775, 43);
            this.txtQryInCust.MaxLength = 10;
            this.txtQryInCust.Name = "txtQryInCust";
            this.txtQryInCust.Size = new System.Drawing.Size(126, 21);
            this.txtQryInCust.TabIndex = 19;
            this.txtQryInCust.Tag = "in_cust_id";
            this.txtQryInCust.TagLabel = "";
            this.txtQryInCust.TextToLower = false;
            // 
            // labelQueryImp155
            // 
            this.labelQueryImp155.AutoSize = true;
            this.labelQueryImp155.ControlValue = "借入方代码";
            this.labelQueryImp155.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp155.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp155.Location = new System.Drawing.Point(685, 47);
            this.labelQueryImp155.Name = "labelQueryImp155";
            this.labelQueryImp155.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp155.TabIndex = 18;
            this.labelQueryImp155.Text = "借入方代码";
            this.labelQueryImp155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryOutCust
            // 
            this.txtQryOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryOutCust.IsNotNull = false;
            this.txtQryOutCust.IsNull = false;
            this.txtQryOutCust.IsPostCode = false;
            this.txtQryOutCust.IsTelephone = false;
            this.txtQryOutCust.Location = new System.Drawing.Point(775, 16);
            this.txtQryOutCust.MaxLength = 10;
            this.txtQryOutCust.Name = "txtQryOutCust";
            this.txtQryOutCust.Size = new System.Drawing.Size(126, 21);
            this.txtQryOutCust.TabIndex = 21;
            this.txtQryOutCust.Tag = "out_cust_id";
            this.txtQryOutCust.TagLabel = "";
            this.txtQryOutCust.TextToLower = false;
            // 
            // cmbQryCheckStat
            // 
            this.cmbQryCheckStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryCheckStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryCheckStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryCheckStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryCheckStat.FormattingEnabled = true;
            this.cmbQryCheckStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryCheckStat.IsNotNull = false;
            this.cmbQryCheckStat.IsNull = false;
            this.cmbQryCheckStat.Location = new System.Drawing.Point(571, 42);
            this.cmbQryCheckStat.Name = "cmbQryCheckStat";
            this.cmbQryCheckStat.SelectedItemValue = "";
            this.cmbQryCheckStat.Size = new System.Drawing.Size(107, 22);
            this.cmbQryCheckStat.TabIndex = 11;
            this.cmbQryCheckStat.TagLabel = "";
            // 
            // cmbQryLendStat
            // 
            this.cmbQryLendStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryLendStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryLendStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryLendStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryLendStat.FormattingEnabled = true;
            this.cmbQryLendStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryLendStat.IsNotNull = false;
            this.cmbQryLendStat.IsNull = false;
            this.cmbQryLendStat.Location = new System.Drawing.Point(571, 15);
            this.cmbQryLendStat.Name = "cmbQryLendStat";
            this.cmbQryLendStat.SelectedItemValue = "";
            this.cmbQryLendStat.Size = new System.Drawing.Size(107, 22);
            this.cmbQryLendStat.TabIndex = 11;
            this.cmbQryLendStat.TagLabel = "";
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "复核状态";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(487, 47);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp8.TabIndex = 10;
            this.labelQueryImp8.Text = "复核状态";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "租借单状态";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(487, 20);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "租借单状态";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textlend_no
            // 
            this.textlend_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textlend_no.IsNotNull = false;
            this.textlend_no.IsNull = false;
            this.textlend_no.IsPostCode = false;
            this.textlend_no.IsTelephone = false;
            this.textlend_no.Location = new System.Drawing.Point(367, 16);
            this.textlend_no.MaxLength = 16;
            this.textlend_no.Name = "textlend_no";
            this.textlend_no.Size = new System.Drawing.Size(108, 21);
            this.textlend_no.TabIndex = 0;
            this.textlend_no.Tag = "";
            this.textlend_no.TagLabel = "";
            this.textlend_no.TextToLower = false;
            this.textlend_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // txtQryLend
            // 
            this.txtQryLend.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLend.IsNotNull = false;
            this.txtQryLend.IsNull = false;
            this.txtQryLend.IsPostCode = false;
            this.txtQryLend.IsTelephone = false;
            this.txtQryLend.Location = new System.Drawing.Point(132, 16);
            this.txtQryLend.MaxLength = 16;
            this.txtQryLend.Name = "txtQryLend";
            this.txtQryLend.Size = new System.Drawing.Size(108, 21);
            this.txtQryLend.TabIndex = 0;
            this.txtQryLend.Tag = "";
            this.txtQryLend.TagLabel = "";
            this.txtQryLend.TextToLower = false;
            this.txtQryLend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // lsvInFlow
            // 
            this.lsvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvInFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvInFlow.CheckBoxes = true;
            this.lsvInFlow.CheckedIndex = -1;
            this.lsvInFlow.ExcelTableName = "数据列表";
            this.lsvInFlow.FullRowSelect = true;
            this.lsvInFlow.GridLines = true;
            this.lsvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvInFlow.Location = new System.Drawing.Point(6, 69);
            this.lsvInFlow.MultiSelect = false;
            this.lsvInFlow.Name = "lsvInFlow";
            this.lsvInFlow.SelectedIndex = -1;
            this.lsvInFlow.Size = new System.Drawing.Size(950, 252);
            this.lsvInFlow.TabIndex = 4;
            this.lsvInFlow.UseCompatibleStateImageBehavior = false;
            this.lsvInFlow.View = System.Windows.Forms.View.Details;
            this.lsvInFlow.SelectedIndexChanged += new System.EventHandler(this.lsvInFlow_SelectedIndexChanged);
            this.lsvInFlow.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvInFlow_ColumnClick);
            // 
            // dtpQryEnd
            // 
            this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new System.Drawing.Point(367, 43);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new System.Drawing.Size(108, 21);
            this.dtpQryEnd.TabIndex = 3;
            this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "申报结束日期";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(263, 47);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp17.TabIndex = 9;
            this.labelQueryImp17.Text = "申报结束日期";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtQryStart
            // 
            this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryStart.Location = new System.Drawing.Point(132, 43);
            this.dtQryStart.Name = "dtQryStart";
            this.dtQryStart.Size = new System.Drawing.Size(108, 21);
            this.dtQryStart.TabIndex = 2;
            this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申报起始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(6, 47);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "申报起始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "租借申报编号";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(263, 20);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp2.TabIndex = 1;
            this.labelQueryImp2.Text = "租借申报编号";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地租借申报编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 20);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地租借申报编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(880, 15);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.lblVarietyInfo);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.label1);
            this.gbButton.Controls.Add(this.btnRevoke);
            this.gbButton.Controls.Add(this.btnReset);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnModify);
            this.gbButton.Controls.Add(this.btnAdd);
            this.gbButton.Controls.Add(this.btnOK);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.Controls.Add(this.labelQueryImp99);
            this.gbButton.Controls.Add(this.txtTransPrice);
            this.gbButton.Controls.Add(this.labelQueryImp23);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(8, 489);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(962, 67);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(11, 20);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(311, 12);
            this.lblVarietyInfo.TabIndex = 45;
            this.lblVarietyInfo.Text = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVarietyInfo.Visible = false;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(50, 37);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(91, 23);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "租借申请";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(572, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "已录入报单可点击修改按钮重新填写申请单";
            // 
            // btnRevoke
            // 
            this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRevoke.Location = new System.Drawing.Point(158, 37);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(91, 23);
            this.btnRevoke.TabIndex = 6;
            this.btnRevoke.Text = "撤销申请";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReset.Location = new System.Drawing.Point(790, 42);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "取消(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(874, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(527, 42);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "修改(&E)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(442, 42);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(705, 42);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(611, 42);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // labelQueryImp99
            // 
            this.labelQueryImp99.AutoSize = true;
            this.labelQueryImp99.ControlValue = "*单据类型";
            this.labelQueryImp99.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp99.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp99.Location = new System.Drawing.Point(811, 17);
            this.labelQueryImp99.Name = "labelQueryImp99";
            this.labelQueryImp99.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp99.TabIndex = 20;
            this.labelQueryImp99.Text = "*单据类型";
            this.labelQueryImp99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp99.Visible = false;
            // 
            // txtTransPrice
            // 
            this.txtTransPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTransPrice.IntDigit = 15;
            this.txtTransPrice.IsFloat = true;
            this.txtTransPrice.IsNotInNegative = false;
            this.txtTransPrice.IsNotNull = false;
            this.txtTransPrice.IsNull = false;
            this.txtTransPrice.IsPostCode = false;
            this.txtTransPrice.IsTelephone = false;
            this.txtTransPrice.Location = new System.Drawing.Point(432, 8);
            this.txtTransPrice.MaxLength = 18;
            this.txtTransPrice.Name = "txtTransPrice";
            this.txtTransPrice.Size = new System.Drawing.Size(120, 21);
            this.txtTransPrice.TabIndex = 49;
            this.txtTransPrice.Tag = "trans_price";
            this.txtTransPrice.TagLabel = "";
            this.txtTransPrice.Visible = false;
            // 
            // labelQueryImp23
            // 
            this.labelQueryImp23.AutoSize = true;
            this.labelQueryImp23.ControlValue = "*转换价格";
            this.labelQueryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp23.Location = new System.Drawing.Point(365, 15);
            this.labelQueryImp23.Name = "labelQueryImp23";
            this.labelQueryImp23.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp23.TabIndex = 48;
            this.labelQueryImp23.Text = "*转换价格";
            this.labelQueryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp23.Visible = false;
            // 
            // FrmLend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 570);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLend";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPBase.ResumeLayout(false);
            this.gbLendMain.ResumeLayout(false);
            this.gbLendMain.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbLendDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).EndInit();
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Sets up columns, code tables and lookup tables, then enters view mode. Errors are only
        /// logged, so a failure leaves the form partly set up.
        /// </summary>
        public void ShowForm(string s)
        {
            // Hands the favourites control the base form's menu info, background colour and
            // picture name before the form is shown.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // "redheart" selects the red image, and any other picture name falls back to the grey
            // one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            try
            {                
                // The form becomes visible before columns and code tables are loaded. An exception
                // later in the block still leaves it on screen.
                this.Show();

                // Starts in view mode (1), which SetControlEnable applies at the end of the try
                // block.
                m_iOpFlag = 1;
                // Column lists are comma-separated here and converted to the record separator
                // ArrayListMsg expects.
                veldadex.trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnName));
                veldadex.trans.msg.ArrayListMsg alm2 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnText));
                veldadex.trans.msg.ArrayListMsg alm3 = new veldadex.trans.msg.ArrayListMsg(ConvertStringToMsg(sColumnWidth));
                // Removes any existing columns and items before AddColumns, so the list holds one
                // set of the 29 columns.
                lsvInFlow.Clear();
                lsvInFlow.AddColumns(alm, alm2, alm3);
                veldadex.trans.msg.ArrayListMsg almDetailName = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
                veldadex.trans.msg.ArrayListMsg almDetailText = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
                veldadex.trans.msg.ArrayListMsg almDetailWidth = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));
                // Rows are cleared before columns because the rows depend on the column set.
                // AddColumn and SetColumnWidth then rebuild the ten detail columns by name.
                dgvLendDetail.Rows.Clear();
                dgvLendDetail.Columns.Clear();
                dgvLendDetail.AddColumn(almDetailName, almDetailText);
                dgvLendDetail.SetColumnWidth(almDetailName, almDetailWidth);
                dgvLendDetail.ForbidSortColumn(true);
                // These per-name read-only flags are the starting state. SetControlEnable later
                // changes them by column index for each mode.
                dgvLendDetail.Columns["acct_no"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_stor_id"].ReadOnly = true;
                dgvLendDetail.Columns["stor_id"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_variety"].ReadOnly = true;
                dgvLendDetail.Columns["variety_id"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_amt"].ReadOnly = true;
                // Weight and price are the only columns typed into directly. Storage and variety
                // are chosen through the combo cells that setLendDetail puts in.
                dgvLendDetail.Columns["std_amt"].ReadOnly = false;
                dgvLendDetail.Columns["oper_btn"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_trans_price"].ReadOnly = true;
                dgvLendDetail.Columns["trans_price"].ReadOnly = false;
                dgvLendDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Empty handler suppresses the grid's default error dialog, e.g. when a combo
                // value is not among its items.
                dgvLendDetail.DataError += new DataGridViewDataErrorEventHandler(delegate(object sender, DataGridViewDataErrorEventArgs e) { });
                // Query filters and the declaring-side combo take their items from cached code
                // tables. The selected value of each is a code and the shown text is its
                // description.
                DBCache.SetCodeTable(cmbQryLendStat, "apply_stat", true);
                DBCache.SetCodeTable(cmbLendFlag, "lend_flag");
                DBCache.SetCodeTable(cmbQryCheckStat, "check_stat", true);

                StorInfo[] stor_name = DBCache.GetStorName(false);
                foreach (StorInfo item in stor_name)
                {
                    // Hashtable.Add throws on a duplicate name, so a second call of ShowForm or
                    // duplicate cached names would fail here.
                    htStor.Add(item.stor_name, item.stor_id);
                }

                // Hashtable.Add throws on a repeated variety name just as it does for storage, and
                // the catch below would then skip the remaining setup.
                foreach (Variety item in almVariety)
                {
                    htVariety.Add(item.name, item.variety_id);
                }
                // Keeps the placeholder template with XXX, YYY and ZZZ so each tip is built from
                // it, not from the last filled text.
                bak_variety_tip = lblVarietyInfo.Text.ToString();
                // Interest period, interest basis and deferral combos are filled here. btnOK_Click
                // sends their selected codes directly.
                DBCache.SetCodeTable(cmbIntePeriod, "inte_period");
                DBCache.SetCodeTable(cmbInteTyte, "inte_tyte");
                DBCache.SetCodeTable(cmbisDelay, "isDelay");
                // Assigning dtpDueDate can raise dtpDueDate_ValueChanged, which writes a day count
                // into lblPeriod. That in turn resets dtpDueDate from dtpODate, and with both
                // pickers near now the count is 0.
                dtQryStart.Value = DateTime.Now;
                dtpQryEnd.Value = DateTime.Now;
                dtpDueDate.Value = DateTime.Now;
                dtpODate.Value = DateTime.Now;

                // Applies view mode: header and detail disabled, only query and add enabled.
                SetControlEnable(m_iOpFlag);
            }
            catch (Exception ex)
            {
                // Failures are logged without a message box, so the user sees a form that may lack
                // columns or code tables.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// Writes one detail row. TYPE_ADD fills the current row (or a new first row) and appends a
        /// blank row carrying the "添 加" button; TYPE_DEL appends a filled row with a "删 除" button,
        /// used when loading saved lines. stor_id or variety_id may be null for a blank row.
        /// </summary>
        private void setLendDetail(string stor_id, string variety_id, long std_amt, string addOrDel, string acct_no,string trans_price)
        {
            // Row 0 is used when the grid is empty, whatever addOrDel says.
            int iRow_index = 0;
            if (dgvLendDetail.Rows.Count == 0)
            {
                // The first row is inserted at index 0 instead of appended. Tracing btnAdd on an
                // empty grid: row 0 is filled and gets a delete button, then row 1 is appended
                // with the add button, giving 2 rows.
                dgvLendDetail.Rows.Insert(iRow_index,1);
            }
            else
            {
                if (addOrDel == TYPE_DEL)
                {
                    // A loaded line is appended after the existing rows, so records read from
                    // T5037 keep their response order.
                    iRow_index = dgvLendDetail.Rows.Add();
                }
                else
                {
                    // In add mode the row filled is the current one, which is the trailing button
                    // row the user clicked; CurrentRow must not be null here.
                    iRow_index = dgvLendDetail.CurrentRow.Index;
                }
            }
            DataGridViewRow row = dgvLendDetail.Rows[iRow_index];           
            // Each written row is reset to black text.
            dgvLendDetail.Rows[iRow_index].DefaultCellStyle.ForeColor = Color.Black;
            // The leading asterisk marks these label cells as required inputs. btnOK_Click checks
            // that their value cells are filled.
            string label_stor = "*仓库名称";
            string label_variety = "*交割品种";
            string label_std_amt = "*租借标准重量";
            string label_trans_price = "*转换价格（元/克）";
            row.Cells["lbl_stor_id"].Value = label_stor;
            row.Cells["lbl_variety"].Value = label_variety;
            row.Cells["lbl_amt"].Value = label_std_amt;
            row.Cells["lbl_trans_price"].Value = label_trans_price;
            // The client number is stored as given. Callers pass the first row's acct_no for new
            // lines, so all lines share one client.
            row.Cells["acct_no"].Value = acct_no;
            // Price can be null for a blank row. btnOK_Click then reports it as non-numeric,
            // because the ToString call on the empty value fails inside its try block.
            row.Cells["trans_price"].Value = trans_price;
            // A fresh combo cell with every cached storage name is built for each row, so rows do
            // not share item lists.
            DataGridViewComboBoxCell dgvCb1 = new DataGridViewComboBoxCell();
            dgvCb1.Items.Clear();
            StorInfo[] stor_name = DBCache.GetStorName(false);
            foreach (StorInfo item in stor_name)
            {
                dgvCb1.Items.Add(item.stor_name);
            }
            // Puts the combo cell into this row's stor_id column in place of the default cell.
            CommUtil.ReplaceCell(row, "stor_id", dgvCb1);
            dgvCb1.ReadOnly = false;
            if (stor_id != null)
            {
                // The combo holds names, so the stored id is turned into its name. A name not
                // among the items raises DataError, which the empty handler from ShowForm absorbs.
                dgvCb1.Value = DBCache.GetStorName(stor_id);
            }

            //根据仓库所属交割品种填充交割品种
            DataGridViewComboBoxCell dgvCb2 = new DataGridViewComboBoxCell();
            // The variety list is first narrowed by storage, but the loop below then adds every
            // cached variety, so the cell ends up offering both.
            if (stor_id != null)
            {
                // The storage-specific varieties come from the cache call with its second argument
                // true. cb_SelectedIndexChanged calls it with false.
                dgvCb2.Items.Clear();
                ArrayList almVar = DBCache.GetVarietyByStorId(stor_id, true, false);
                foreach (Variety item in almVar)
                {
                    dgvCb2.Items.Add(item.name);
                }
                if (variety_id != null)
                {
                    // getVarietyValue never returns null; an unknown id gives an empty Variety
                    // whose name may not be among the items.
                    dgvCb2.Value = getVarietyValue(variety_id).name;
                }
            }
            foreach (Variety item in almVariety)
            {
                dgvCb2.Items.Add(item.name);
            }
            if (variety_id != null)
            {
                dgvCb2.Value = getVarietyValue(variety_id).name;
            }
            CommUtil.ReplaceCell(row, "variety_id", dgvCb2);
            dgvCb2.ReadOnly = false;

            //申报数量
            if (std_amt > 0)
            {
                // Weights of 0 or less leave the cell empty, so a blank row shows nothing instead
                // of 0. The value is kept as text.
                row.Cells["std_amt"].Value = std_amt + "";
            }

            //操作按钮:“增加”或“删除”；
            if (addOrDel == TYPE_ADD)
            {
                // The filled row becomes editable and gets a delete button. Its old add button was
                // already relabelled by the cell click handler.
                row.ReadOnly = false;
                DataGridViewButtonCell addDel = new DataGridViewButtonCell();
                addDel.Value = BUTTON_DEL;
                CommUtil.ReplaceCell(row, "oper_btn", addDel);
                //添加一空白行
                iRow_index = dgvLendDetail.Rows.Add();
                DataGridViewRow row1 = dgvLendDetail.Rows[iRow_index];
                // The new trailing row is read-only except for its button cell, so the user can
                // only press add there until setLendDetail fills it.
                row1.ReadOnly = true;
                DataGridViewButtonCell addDel1 = new DataGridViewButtonCell();
                addDel1.Value = BUTTON_ADD;
                CommUtil.ReplaceCell(row1, "oper_btn", addDel1);
                row1.Cells["oper_btn"].ReadOnly = false;
            }
            // Loaded lines get a delete button but no trailing add row. btnModify_Click appends
            // that row when editing starts.
            if (addOrDel == TYPE_DEL)
            {
                DataGridViewButtonCell addDel = new DataGridViewButtonCell();
                addDel.Value = BUTTON_DEL;
                CommUtil.ReplaceCell(row, "oper_btn", addDel);
            }
        }

        /// <summary>
        /// 选择仓库名称时，对应的交割品种也相应更新
        /// </summary>

        private void dgvLendDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView _dgv = sender as DataGridView;
            // Columns 2 and 4 are stor_id and variety_id in the sDetailColumnName order; changing
            // that order breaks this index check.
            if (_dgv.CurrentCell.ColumnIndex == 4|| _dgv.CurrentCell.ColumnIndex == 2)
            {
                //判断列，给ComboBox添加事件
                ComboBox cb = e.Control as ComboBox;
                // e.Control is a ComboBox only for combo cells. If it is not one, no handler is
                // attached.
                if (cb != null)
                {
                    // Editing controls are reused by the grid, so the handler is removed before it
                    // is added to keep a single subscription.
                    cb.SelectedIndexChanged -= new EventHandler(cb_SelectedIndexChanged);
                    cb.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Storage change reloads that row's variety list and clears its value; variety change
        /// shows the pickup rule tip. Any error only hides the tip.
        /// </summary>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbox = sender as ComboBox;
                // Hard cast; throws if the sender is not a grid combo editor, which the catch
                // turns into hiding the tip.
                DataGridViewComboBoxEditingControl dgvCb = (DataGridViewComboBoxEditingControl)sender;
                DataGridView dgView = dgvCb.EditingControlDataGridView;

                DataGridViewComboBoxCell dgvCroll = dgView.CurrentCell as DataGridViewComboBoxCell;
                //combox的值修改后
                if (dgvCroll != null && dgvCroll.ColumnIndex == 4)
                {
                    // SelectedItem is null when nothing is picked. The ToString call then throws,
                    // and the catch hides the tip.
                    string variety_name = cbox.SelectedItem.ToString();
                    // Name to id through htVariety. An unknown name gives null, and
                    // getVarietyValue(null) returns a Variety matched on a null id or an empty
                    // one, so the tip is still filled with whatever that object holds.
                    string key_value = htVariety[variety_name] as string;
                    Variety variety = getVarietyValue(key_value);
                    if (variety != null)
                    {
                        // Built from the stored template each time. Example: name V1, min_pickup
                        // 1000 and pickup_base 100 give "合约品种V1，提货重量最小为1000克，且为100的整数倍。"
                        string variety_tip = bak_variety_tip;
                        variety_tip = variety_tip.Replace("XXX", variety.name);
                        variety_tip = variety_tip.Replace("YYY", variety.min_pickup + "");
                        variety_tip = variety_tip.Replace("ZZZ", variety.pickup_base + "");
                        lblVarietyInfo.Text = variety_tip;
                        lblVarietyInfo.Visible = true;
                    }
                }
                else if (dgvCroll != null && dgvCroll.ColumnIndex == 2)
                {                    
                    // Column 4 of the same row is the variety combo whose items the storage choice
                    // controls.
                    DataGridViewRow dgvRow = dgView.CurrentRow;
                    DataGridViewComboBoxCell dgvCroll1 = dgvRow.Cells[4] as DataGridViewComboBoxCell;
                    if (dgvCroll1 != null)
                    {
                        string stor_name = cbox.SelectedItem.ToString();
                        // Storage name to id. An unknown name gives null, GetStorInfo then returns
                        // whatever the cache gives for null, and the row is left unchanged only if
                        // that is null.
                        string sort_value = htStor[stor_name] as string;
                        StorInfo stor = DBCache.GetStorInfo(sort_value);
                        if (stor != null)
                        {
                            // Here the cache is asked with its second argument false, while
                            // setLendDetail uses true for the same lookup.
                            ArrayList almVar = veldadex.dbcache.DBCache.GetVarietyByStorId(sort_value, false, false);
                            // An empty or missing variety list keeps the row's previous items and
                            // value.
                            if (almVar != null && almVar.Count > 0)
                            {
                                dgvCroll1.Items.Clear();
                                foreach (Variety item in almVar)
                                {
                                    dgvCroll1.Items.Add(item.name);
                                }
                                // Cleared so a variety from another storage cannot stay selected.
                                dgvCroll1.Value = null;
                            }
                        }
                     
                    }
         
                }
            }
            catch (System.Exception)
            {
                lblVarietyInfo.Visible = false;
            }
        }

        /// <summary>
        /// 设置租借类型下拉框内容
        /// </summary>
        /// <param name="v_cbcCodeTable"></param>
        /// <param name="b_first_null"></param>
        public void GetlendType(veldadex.control.ComboBoxChar v_cbcCodeTable, bool b_first_null)
        {
            // Each code table entry holds the code at position 0 and its text at position 1.
            ArrayListMsg alm = veldadex.dbcache.DBCache.GetCodeTable("lend_type");
            // A missing code table leaves the combo untouched, without even the blank first item.
            if (null == alm) return;
            // The optional blank entry goes in first, so it becomes index 0 ahead of the codes.
            if (b_first_null) v_cbcCodeTable.AddItem("", "");
            string v_sCode, v_sText;
            foreach (ArrayListMsg obj in alm)
            {
                v_sCode = obj[0] as string;
                v_sText = obj[1] as string;
                // Both sides are string-typed, so != compares text. An entry whose code is
                // literally "lend_type" is left out of the combo.
                if ("lend_type" !=v_sCode)
                    v_cbcCodeTable.AddItem(v_sCode, v_sText);
            }
        }
        /// <summary>
        /// Modes: 1 view/query, 2 add, 3 modify, 4 delete, 5 record selected. The last three lines
        /// run in every mode, so lend-no entry, apply and revoke stay off until
        /// lsvInFlow_SelectedIndexChanged turns them on.
        /// </summary>
        private void SetControlEnable(int m_iOpFlag)
        {
            // Each case sets only the controls it names, so anything else keeps the state left by
            // the mode before.
            switch (m_iOpFlag)
            {
                case 1:
                    btnQry.Enabled = true;
                    // In view mode the whole header group and the detail grid are disabled, so
                    // nothing can be edited until add, modify or a row selection changes the mode.
                    gbLendMain.Enabled = false;              
                    gbLendDetail.Enabled = false;
                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnOK.Enabled = false;
                    btnReset.Enabled = false;
                    lblVarietyInfo.Visible = false;
                    txtTransPrice.Enabled = false;
                    // Branch names are resolved through the cache, so the read-only box shows a
                    // name, not an id.
                    txtBranchId.Text = DBCache.GetBranchName("");
                    break;
                case 2:                  
                    gbLendMain.Enabled = true;             
                    gbLendDetail.Enabled = true;
                    // Indexes follow sDetailColumnName: 0 acct_no, 2 stor_id, 4 variety_id, 6
                    // std_amt, 7 lbl_trans_price, 8 trans_price, 9 oper_btn. The warehouse and
                    // variety columns stay editable, as Windows makes them once a combo cell's
                    // ReadOnly is set to false (Mono keeps the column's read-only).
                    dgvLendDetail.Columns[0].ReadOnly = false;
                    dgvLendDetail.Columns[2].ReadOnly = false;
                    dgvLendDetail.Columns[4].ReadOnly = false;
                    dgvLendDetail.Columns[6].ReadOnly = false;
                    dgvLendDetail.Columns[7].ReadOnly = false;
                    dgvLendDetail.Columns[8].ReadOnly = false;
                    dgvLendDetail.Columns[9].ReadOnly = false;
                    // Party account fields start disabled in add mode.
                    // cmbLendFlag_SelectedIndexChanged enables both sides once a declaring side is
                    // chosen.
                    txtOutAcctNo.Enabled = false;
                    txtOutMember.Enabled = false;
                    txtOutCust.Enabled = false;
                    txtOutCustName.Enabled = false;
                    txtInAcctNo.Enabled = false;
                    txtInMember.Enabled = false;
                    txtInCust.Enabled = false;
                    txtInCustName.Enabled = false;
                    CommUtil.SetControlsEnabled(txtOutCust, true);
                    CommUtil.SetControlsEnabled(txtLendNo, true);
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnOK.Enabled = true;
                    btnReset.Enabled = true;
                    // Resetting both dates can fire the due-date and days handlers, which rewrite
                    // lblPeriod from the new difference.
                    dtpDueDate.Value = DateTime.Now;
                    dtpODate.Value = DateTime.Now;
                    lblVarietyInfo.Visible = false;
                    txtTransPrice.Enabled = true;
                    // Add mode shows the operator's branch; view mode shows the name for an empty
                    // id.
                    txtBranchId.Text = DBCache.GetBranchName(Global.GReqHead.branch_id);
                    break;
                case 3:
                    gbLendMain.Enabled = true;                 
                    gbLendDetail.Enabled = true;
                    dgvLendDetail.Columns[0].ReadOnly = false;
                    dgvLendDetail.Columns[2].ReadOnly = false;
                    dgvLendDetail.Columns[4].ReadOnly = false;
                    dgvLendDetail.Columns[6].ReadOnly = false;
                    // Unlike add mode, the price label column stays read-only when modifying.
                    dgvLendDetail.Columns[7].ReadOnly = true;
                    dgvLendDetail.Columns[8].ReadOnly = false;
                    dgvLendDetail.Columns[9].ReadOnly = false;
                    CommUtil.SetControlsEnabled(txtOutCust, true);
                    CommUtil.SetControlsEnabled(txtLendNo, true);
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnOK.Enabled = true;
                    btnReset.Enabled = true;
                    // The declaration date picker is locked in modify mode, so the record's
                    // original date remains the base for the day count.
                    lblExchDate.Enabled = true;
                    dtpODate.Enabled = false;
                    lblVarietyInfo.Visible = false;
                    txtTransPrice.Enabled = true;
                    break;
                case 4:
                    lblVarietyInfo.Visible = false;
                    // Delete mode only hides the tip. btnDel_Click itself moves back to view mode
                    // after a successful call.
                    break;
                case 5:
                    gbLendMain.Enabled = false;                   
                    // The grid stays enabled so lines can be scrolled and read. With column 9
                    // read-only, dgvLendDetail_CellClick ignores the add and delete buttons.
                    gbLendDetail.Enabled = true;
                    dgvLendDetail.Columns[0].ReadOnly = true;
                    dgvLendDetail.Columns[2].ReadOnly = true;
                    dgvLendDetail.Columns[4].ReadOnly = true;
                    dgvLendDetail.Columns[6].ReadOnly = true;
                    dgvLendDetail.Columns[7].ReadOnly = true;
                    dgvLendDetail.Columns[8].ReadOnly = true;
                    dgvLendDetail.Columns[9].ReadOnly = true;
                    btnModify.Enabled = false;
                    // Add is allowed from a selected record; modify and delete wait for the
                    // selection handler to enable them by status.
                    btnAdd.Enabled = true;
                    btnDel.Enabled = false;
                    btnOK.Enabled = false;
                    lblVarietyInfo.Visible = false;
                    break;
            }
            txtLendNo.Enabled = false;
            btnRevoke.Enabled = false;
            btnApply.Enabled = false;
        }

        private string ConvertStringToMsg(string m_sToMsg)
        {
            // Each comma becomes the first character of the record separator. For example "a,b,c"
            // becomes three fields for ArrayListMsg.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        private ArrayListMsg GetAllDetailInfo()
        {
            // Returns one entry per sent line. Each holds seven fields in this order: local lend
            // number, fund account, storage id, variety id, weight, price and line amount.
            // btnOK_Click reads positions 2 and 3.
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg alm2 = new ArrayListMsg();
            // Every line carries the header's local lend number, which is empty for a new record.
            string local_lend_no = txtLendNo.Text.Trim();
            // This local counter hides the field of the same name.
            int index = 0;
            foreach (DataGridViewRow row in dgvLendDetail.Rows)
            {
                // Same trailing-row rule as btnOK_Click: the last row is dropped only while its
                // acct_no cell is empty. Note that index advances only for rows that are sent, so
                // the check compares against the row count minus one using that counter.
                if (index == dgvLendDetail.Rows.Count - 1 && (dgvLendDetail.Rows[index].Cells[0].Value == null || dgvLendDetail.Rows[index].Cells[0].Value.ToString().Trim().Length == 0))
                {

                }
                else
                {
                    alm2 = new ArrayListMsg();
                    alm2.Add(local_lend_no);
                    // The grid's client number is converted to a fund account for the operator's
                    // branch. The ToString call throws if the cell is empty.
                    alm2.Add(DBCache.GetTBranchFundAccount(row.Cells["acct_no"].Value.ToString().Trim(), Global.GReqHead.branch_id));
                    // Grid cells hold display names; htStor and htVariety map them back to ids. An
                    // unknown name yields null here.
                    alm2.Add(htStor[row.Cells["stor_id"].Value.ToString()]);
                    alm2.Add(htVariety[Convert.ToString(row.Cells["variety_id"].Value)]);
                    alm2.Add(Convert.ToString(row.Cells["std_amt"].Value));
                    // Price is sent as the cell text, not reformatted.
                    alm2.Add(row.Cells["trans_price"].Value.ToString());
                    // Line amount is weight times price in decimal, e.g. 1000 g at 3.5 yuan/g
                    // gives "3500.0". Throws if either cell is empty or not numeric, so callers
                    // must validate first.
                    alm2.Add(Convert.ToString(Convert.ToDecimal(row.Cells["std_amt"].Value.ToString()) * Convert.ToDecimal(row.Cells["trans_price"].Value.ToString())));
                    alm.Add(alm2);
                    index += 1;
                }
            }
            return alm;
        }
        
        #region 确定按钮事件
        /// <summary>
        /// 增加一条租借入明细信息
        /// </summary>
        /// <param name="v_lviInfo">入库明细信息</param>
        public void AddStorInDetail(ListViewItem v_lviInfo)
        {
            // Both entry points only trigger the recount helper.
            GetAmtTraversal();
            
        }

       /// <summary>
       /// 修改一条入库明细信息
       /// </summary>
       /// <param name="v_almEditInfo">入库明细信息</param>
        public void AddEditStorInInfo(ArrayListMsg v_almEditInfo)
        {
            this.almEditInfo = new ArrayListMsg();
            // The list passed in is kept by reference, so later changes by the caller are seen
            // here.
            this.almEditInfo = v_almEditInfo;
            GetAmtTraversal();
        }

        /// <summary>
        /// 增加，修改或删除时，重新计算租借量
        /// </summary>
        private void GetAmtTraversal()
        {

        }
        #endregion
        #region 查询工单
        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg alm2 = new ArrayListMsg();

            // Fresh request and response objects mean filters left blank this time are not carried
            // over from the previous search.
            m_reqT5036 = new ReqT5036();

            m_rspT5036 = new RspT5036();

            // oper_flag 1 asks the service for a list of records.
            m_reqT5036.oper_flag = 1;

            // Text and combo filters are added only when filled or selected, so an empty filter
            // widens the search.
            if (txtQryLend.Text.Trim().Length > 0)
            {
                m_reqT5036.local_serial_no = txtQryLend.Text.Trim();
            }
            if (cmbQryCheckStat.SelectedIndex > -1)
            {
                m_reqT5036.check_stat = cmbQryCheckStat.SelectedItemValue;
            }
            if (textlend_no.Text.Trim().Length > 0)
            {
                m_reqT5036.lend_no = textlend_no.Text.Trim();
            }
            if (cmbQryLendStat.SelectedIndex > -1)
            {
                m_reqT5036.lend_stat = cmbQryLendStat.SelectedItemValue;
            }
            // Dates go as yyyyMMdd; both pickers start at today, so a default query covers one
            // day.
            m_reqT5036.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5036.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            // Client filters are always set, as empty strings when blank.
            m_reqT5036.in_cust_id = txtQryInCust.Text.Trim();
            m_reqT5036.out_cust_id = txtQryOutCust.Text.Trim();

            // TransForNormal fills m_rspT5036, and CheckRspCode decides whether the list is
            // rebuilt.
            MsgUtil.TransForNormal(m_reqT5036, m_rspT5036);

            if (MsgUtil.CheckRspCode(m_rspT5036))
            {
                // ToObjects turns the result set into one RspT5036 per record.
                object[] flow = m_rspT5036.htm_lend_flow_detail.ToObjects(m_rspT5036.GetType());
                if (flow.Length > 0)
                {
                    foreach (RspT5036 item in flow)
                    {
                        alm2 = new ArrayListMsg();
                        alm2.Add(item.local_serial_no);
                        alm2.Add(item.local_lend_no);
                        alm2.Add(item.lend_no);
                        alm2.Add(item.lend_check_no);
                        // Branch, type, side, status and basis codes are shown as descriptions.
                        // This is why btnModify_Click compares the type column with display text.
                        alm2.Add(DBCache.GetBranchName(item.branch_id));
                        alm2.Add(DBCache.GetCodeDesc("lend_type", item.lend_type));
                        alm2.Add(DBCache.GetCodeDesc("lend_flag", item.lend_flag));
                        alm2.Add(item.out_cust_id);
                        alm2.Add(item.out_cust_name);
                        alm2.Add(item.in_cust_id);
                        alm2.Add(item.in_cust_name);
                        alm2.Add(item.contact_no);
                        alm2.Add(DBCache.GetCodeDesc("apply_stat", item.lend_stat));
                        alm2.Add(item.days);                        
                        // The service stores the rate as a fraction; the list shows percent, e.g.
                        // 0.035 becomes 3.5.
                        alm2.Add(String.IsNullOrEmpty(item.lend_rate) ? "" : double.Parse(item.lend_rate)*100+"");
                        alm2.Add(DBCache.GetCodeDesc("inte_tyte", item.inte_type));
                        alm2.Add(DBCache.GetCodeDesc("check_stat", item.check_stat));
                        alm2.Add(CommUtil.FormatDateTime(item.c_date));
                        alm2.Add(item.o_teller_id);
                        alm2.Add(CommUtil.FormatDateTime(item.o_date));
                        alm2.Add(CommUtil.FormatDateTime(item.due_date));
                        alm2.Add(CommUtil.FormatDateTime(item.check_date));
                        alm2.Add(item.acct_no);
                        // The notional amount is formatted by CommUtil.FormatFund before display.
                        alm2.Add(CommUtil.FormatFund(item.notional_principal));
                        alm2.Add(item.op_member_no);
                        alm2.Add(item.op_member_id);
                        // The raw status codes go into the hidden columns, where the selection
                        // handler reads lend_stat_id to decide which buttons to enable.
                        alm2.Add(item.check_stat);
                        alm2.Add(item.lend_stat);
                        alm2.Add(item.app_exch_date);
                        alm.Add(alm2);
                    }
                    // Row values line up with sColumnName because they are added in the same
                    // order, 29 per row.
                    lsvInFlow.AddData(alm);
                }
                else
                {
                    // An empty result clears the items but keeps the columns.
                    lsvInFlow.Items.Clear();
                }
            }
            // Runs even when the response check fails, so the edit area is always cleared after a
            // query.
            ClearControl();
            // Back to view mode.
            SetControlEnable(1);
        }
        
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add mode (2) is sent as oper_flag when btnOK_Click saves.
            m_iOpFlag = 2;
            ClearControl();
            SetControlEnable(m_iOpFlag);
            // Clearing the selection raises lsvInFlow_SelectedIndexChanged with no selected item,
            // which only renews the T5037 objects.
            this.lsvInFlow.SelectedItems.Clear();
            // Reading Value.ToString() throws if row 0 exists with an empty acct_no; the grid is
            // cleared just above, so the empty string branch is the one normally taken.
            setLendDetail(null, null, 0, TYPE_ADD, dgvLendDetail.Rows.Count>0? dgvLendDetail.Rows[0].Cells["acct_no"].Value.ToString():"",null);
            
        }
        #region 修改租借流水
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Both a checked and a selected item are needed. Otherwise the user is asked to choose
            // a record.
            if (lsvInFlow.CheckedItems.Count > 0 && lsvInFlow.SelectedItems.Count > 0)
            {
                // Modify mode (3) makes the header and grid editable over the lines already loaded
                // by the selection handler.
                m_iOpFlag = 3;
                SetControlEnable(m_iOpFlag);

                // Uses SelectedItems while the guard checks CheckedItems; both must point at the
                // same record.
                string type=lsvInFlow.GetCellValue("lend_type", lsvInFlow.SelectedItems[0].Index);
                // The type column holds the code description, so the test is against the text
                // "租借".
                if (type == "租借")
                {
                    txtTransPrice.Enabled = true;
                }
                else
                {
                    txtTransPrice.Enabled = false;
                }
                // Appends only a button row; the loaded lines were already added as TYPE_DEL rows
                // on selection.
                int iRow_index = dgvLendDetail.Rows.Add();
                DataGridViewButtonCell addDel = new DataGridViewButtonCell();
                addDel.Value = BUTTON_ADD;
                CommUtil.ReplaceCell(dgvLendDetail.Rows[iRow_index], "oper_btn", addDel);
            }
            else
            {
                CommUtil.ShowInfoMsg("【" + "请选择需要修改的租借流水!" + "】");
            }
        }
        #endregion

        private void btnDel_Click(object sender, EventArgs e)
        {
            string sConfirmMsg = "是否删除？";
            string sRightMsg = "删除成功！";
            // The delete path needs the same checked and selected pair as modify.
            if (lsvInFlow.CheckedItems.Count > 0 && lsvInFlow.SelectedItems.Count > 0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sConfirmMsg))
                {
                    m_iOpFlag = 4;
                    m_reqT5037 = new ReqT5037();
                    m_rspT5037 = new RspT5037();
                    // Flag 4 asks the service to delete the record named by lend_no, local_lend_no
                    // and app_exch_date.
                    m_reqT5037.oper_flag = m_iOpFlag;
                    // The record is named by three hidden list columns of the selected row.
                    m_reqT5037.lend_no = lsvInFlow.GetCellValue("lend_no", lsvInFlow.SelectedItems[0].Index);
                    m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                    m_reqT5037.app_exch_date = lsvInFlow.GetCellValue("app_exch_date", lsvInFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                    // On failure nothing is reset, so the form stays in delete mode with the
                    // record still selected.
                    if (MsgUtil.CheckRspCode(m_rspT5037))
                    {
                        m_iOpFlag = 1;
                        SetControlEnable(m_iOpFlag);
                        ClearControl();
                        // Refreshing the list also clears the form again and resets the buttons to
                        // view mode.
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(sRightMsg);
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【" + "请选择需要删除的租借流水!" + "】");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sConfirm = "";
            // Checks run as one else-if chain, so only the first failing rule is reported and
            // focused.
            if (!(dgvLendDetail.Rows.Count > 0))
            {
                CommUtil.ShowErrMsg("【没有明细数据！】");
                dgvLendDetail.Focus();
            }
            #region 表单验证
            else if (!(txtContactNo.Text.Trim().Length > 0))
            {
                CommUtil.ShowErrMsg("【请输入租借合约编号！】");
                txtContactNo.Focus();
            }
            else if (!System.Text.RegularExpressions.Regex.IsMatch(txtContactNo.Text.Trim(), "^((\\d)|([A-Za-z])|([一-龥]))+$"))
            {
                CommUtil.ShowInfoMsg("租借合约必须由字母、数字或汉字组成!");
                txtContactNo.Focus();
            }
            else if (!(cmbLendFlag.SelectedIndex > -1))
            {
                CommUtil.ShowErrMsg("【请选择申报方！】");
                cmbLendFlag.Focus();
            }
            else if (!(cmbInteTyte.SelectedIndex > -1))
            {
                CommUtil.ShowErrMsg("【请选择计息基准！】");
                cmbInteTyte.Focus();
            }
            else if (!(txtOutCust.Text.Trim().Length > 0))
            {
                CommUtil.ShowErrMsg("【请填写正确的借出/划出方！】");                
                txtOutCust.Focus();
            }
            else if (!(txtInCust.Text.Trim().Length > 0 ))
            {
                CommUtil.ShowErrMsg("【请填写正确的借入/划入方！】");
                txtInCust.Focus();
            }
            else if (txtInCust.Text.Trim().Equals(txtOutCust.Text.Trim()))
            {
                CommUtil.ShowErrMsg("【借入/划入方和借出/划出方不能相同！】");
                txtInCust.Focus();
            }
            else if (!(txtOutMember.Text.Trim().Length > 0))
            {
                CommUtil.ShowErrMsg("【请填写正确的借出席位代码！】");
                txtOutMember.Focus();
            }
            else if (!(txtInMember.Text.Trim().Length > 0))
            {
                CommUtil.ShowErrMsg("【请填写正确的借入席位代码！】");
                txtInMember.Focus();
            }
            else if (!(txtPrincipal.Text.Trim().Length >0))
            {
                CommUtil.ShowErrMsg("【请输入名义本金！】");
                txtPrincipal.Focus();
            }
            else if(!(lblPeriod.Text.Trim().Length >0))
            {
                CommUtil.ShowErrMsg("【请输入间隔天数！】");
                lblPeriod.Focus();
            }
            else if (!(System.Convert.ToInt64(lblPeriod.Text.Trim())>0))
            {
                CommUtil.ShowErrMsg("【租借天数为整数且大于0！】");
                lblPeriod.Focus();
            }
            #endregion 表单验证
            else
            {
                // Total standard weight in grams over all sent lines, sent as lend_std_amt.
                long total = 0;
                // Reset on every press so a failed earlier attempt does not add to the total.
                total_lend_bal = 0;
                // Holds the acct_no, storage and variety keys already seen in this pass.
                Hashtable htStor_Val = new Hashtable();
                for (int index = 0; index < dgvLendDetail.Rows.Count; index++)
                {
                    string variety_id = "";
                    string stor_id = "";
                    long lAppAmount = 0;
                    double lTransPrice = 0;
                    // The last grid row is the trailing "添加" button row; it is skipped only when
                    // its first cell (acct_no) is empty, so a filled last row is validated like
                    // any other.
                    if (index == dgvLendDetail.Rows.Count - 1 && (dgvLendDetail.Rows[index].Cells[0].Value == null || dgvLendDetail.Rows[index].Cells[0].Value.ToString().Trim().Length == 0))
                    {

                    }
                    else
                    {
                        // The client number must be present, exactly 10 characters and parse as a
                        // number. For example "0012345678" passes and "12345" fails.
                        if (dgvLendDetail.Rows[index].Cells["acct_no"].Value == null || dgvLendDetail.Rows[index].Cells["acct_no"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【在申报明细中请输入客户号！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        else if (!(dgvLendDetail.Rows[index].Cells["acct_no"].Value.ToString().Trim().Length == 10))
                        {
                            CommUtil.ShowErrMsg("【在申报明细中输入的客户号长度必须为10位！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        else
                        {
                            try
                            {
                                long v_Num1 = System.Convert.ToInt64(dgvLendDetail.Rows[index].Cells["acct_no"].Value.ToString());
                            }
                            catch (System.Exception)
                            {
                                CommUtil.ShowErrMsg("【在申报明细中输入的客户号必须为数字！】");
                                dgvLendDetail.Focus();
                                return;
                            }
                        }

                        if (dgvLendDetail.Rows[index].Cells["stor_id"].Value == null || dgvLendDetail.Rows[index].Cells["stor_id"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【请选择仓库名称！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        else if (dgvLendDetail.Rows[index].Cells["variety_id"].Value == null || dgvLendDetail.Rows[index].Cells["variety_id"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【请选择交割品种编号！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        else if (dgvLendDetail.Rows[index].Cells["std_amt"].Value == null || dgvLendDetail.Rows[index].Cells["std_amt"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【请输入租借标准重量！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        else
                        {
                            try
                            {
                                // Zero is rejected, but a negative weight passes this check and is
                                // left to checkPick's minimum test.
                                if (System.Convert.ToInt64(dgvLendDetail.Rows[index].Cells["std_amt"].Value.ToString()) == 0)
                                {
                                    CommUtil.ShowErrMsg("【标准重量不能为0！】");
                                    dgvLendDetail.Focus();
                                    return;
                                }
                                // The weight is parsed again for the total after the zero test has
                                // passed.
                                lAppAmount = System.Convert.ToInt64(dgvLendDetail.Rows[index].Cells["std_amt"].Value.ToString());
                                total = total + lAppAmount;
                            }
                            catch (System.Exception)
                            {
                                CommUtil.ShowErrMsg("【标准重量必须为数字！】");
                                return;
                            }
                        }
                        try
                        {
                            // An empty price cell makes the ToString call throw inside this try,
                            // so it is reported as a non-numeric price.
                            lTransPrice = System.Convert.ToDouble(dgvLendDetail.Rows[index].Cells["trans_price"].Value.ToString());
                            if (lTransPrice < 0)
                            {
                                CommUtil.ShowErrMsg("【转换价格不能小于0】");
                                return;
                            }
                            // Running sum of price times weight over all rows, sent later as
                            // lend_bal. Computed in double, unlike the decimal per-line amount in
                            // GetAllDetailInfo.
                            total_lend_bal = total_lend_bal + lTransPrice * lAppAmount;
                        }
                        catch (System.Exception)
                        {
                            CommUtil.ShowErrMsg("【转换价格必须为数字！】");
                            return;
                        }

                        // These are display names from the combo cells, not ids.
                        variety_id = dgvLendDetail.Rows[index].Cells["variety_id"].Value.ToString();
                        stor_id = dgvLendDetail.Rows[index].Cells["stor_id"].Value.ToString();
                        // variety_id and stor_id here are the display names from the combo cells;
                        // the hashtables turn them into ids.
                        string sVariety_Key = htVariety[variety_id] as string;
                        string sStor_key = htStor[stor_id] as string;
                        // The variety comes from the cached array, so checkPick tests against the
                        // same min_pickup and pickup_base the tip showed.
                        Variety variety = getVarietyValue(sVariety_Key);
                        // checkPick shows its own message, so a false result just stops the save.
                        if (!checkPick(variety, lAppAmount)) return;

                        // Key is acct_no|stor_id|variety_id; a second row with the same three
                        // values is rejected before anything is sent.
                        string key = dgvLendDetail.Rows[index].Cells["acct_no"].Value.ToString() + "|" + sStor_key + "|" + sVariety_Key;
                        if (htStor_Val[key] != null)
                        {
                            CommUtil.ShowErrMsg("申报明细中不允许同一客户号且仓库号码和合约品种完全相同，请检查！");
                            return;
                        }
                        htStor_Val.Add(key, key);
                    }
                }
                // Rate, type-price and date checks run only after every detail line has passed.
                if (!(lend_rate.Text.Trim().Length > 0))
                {
                    CommUtil.ShowErrMsg("【请输入租借年利率！】");
                    lend_rate.Focus();
                }
                else if(cmbLendType.SelectedItemText=="租借" && txtTransPrice.Text.Trim().Length<=0)
                {
                    CommUtil.ShowErrMsg("【请输入转换价格！】");
                    txtTransPrice.Focus();
                }
                 else if (!(dtpDueDate.Value.CompareTo(dtpODate.Value) > 0))
                {
                    CommUtil.ShowErrMsg("【到期日必须大于申报日！】");
                    dtpDueDate.Focus();
                }
                else
                {                    
                    // The confirmation wording follows the mode, and only mode 2 counts as an add.
                    if (m_iOpFlag == 2) 
                    {
                        string strAdd = "是否新增该租借单？";
                        sConfirm = strAdd;
                    }
                    else
                    {
                        string strModify = "是否修改该租借单？";
                        sConfirm = strModify;
                    }
                    m_reqT5037 = new ReqT5037();        
                    m_rspT5037 = new RspT5037();
                    m_reqT5037.oper_flag = m_iOpFlag;
                    // Combo codes are set first, and BindControlToMsg then fills the other tagged
                    // header fields.
                    m_reqT5037.inte_period = cmbIntePeriod.SelectedItemValue;
                    m_reqT5037.inte_type = cmbInteTyte.SelectedItemValue;
                    m_reqT5037.is_delay = cmbisDelay.SelectedItemValue;
                    // Binds gbLendMain controls by their Tag names; the fields set after this
                    // overwrite the bound values.
                    CommUtil.BindControlToMsg(gbLendMain, m_reqT5037);
                    // The screen shows the rate in percent; the request carries a fraction, e.g.
                    // 3.5 becomes 0.035.
                    double dlend_rate = double.Parse(lend_rate.Text) / 100;
                    m_reqT5037.lend_rate = dlend_rate.ToString();
                    // Always sent as "1" whatever cmbLendType shows, since that combo is hidden.
                    m_reqT5037.lend_type = "1";
                    // The total weight and the day count override any values binding may have set.
                    m_reqT5037.lend_std_amt = total;
                    m_reqT5037.alm_lend_flow_detail = GetAllDetailInfo();
                    m_reqT5037.days = lblPeriod.Text.Trim();
                    // Count of rows actually sent; zero means only the empty trailing row was
                    // present.
                    m_reqT5037.count = m_reqT5037.alm_lend_flow_detail.Count;
                    // The count is that of lines actually sent. For example, a grid holding only
                    // its button row gives 0 and stops here.
                    if (!(m_reqT5037.count>0))
                    {
                        CommUtil.ShowErrMsg("【请输入租借标准重量！】");
                    }
                    else
                    {
                        // With a single line the header also carries that line's storage and
                        // variety ids (positions 2 and 3 of the detail row).
                        if (m_reqT5037.count == 1)
                        {
                            m_reqT5037.stor_id = ((ArrayListMsg)m_reqT5037.alm_lend_flow_detail[0])[2].ToString();
                            m_reqT5037.variety_id = ((ArrayListMsg)m_reqT5037.alm_lend_flow_detail[0])[3].ToString();
                        }
                        // Records the operator's user id as the person who entered the form.
                        m_reqT5037.o_teller_id = Global.GReqHead.user_id;//租借申请填写录入人
                        // Modify must name the existing record; the keys come from the selected
                        // list row.
                        if (m_iOpFlag == 3)//modify
                        {
                            // A modify needs the selected list row for its keys. Losing the
                            // selection stops the save with a message.
                            if (lsvInFlow.SelectedItems.Count == 0)
                            {
                                CommUtil.ShowInfoMsg("【请选择需要修改的租借流水!】");
                                return;
                            }
                            m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                            m_reqT5037.app_exch_date = lsvInFlow.GetCellValue("app_exch_date", lsvInFlow.SelectedItems[0].Index);
                        }
                        // acct_no in the header is the operator's user id, as used by getCustInfo
                        // in cmbLendFlag_SelectedIndexChanged.
                        m_reqT5037.acct_no = Global.GReqHead.user_id;

                        // The double total is sent as text. For example, 1000 g at 3.5 plus 500 g
                        // at 4 gives "5500".
                        m_reqT5037.lend_bal = total_lend_bal + "";

                        // Every field is built before the confirmation, so answering No leaves the
                        // form in edit mode with nothing sent.
                        if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sConfirm))
                        {
                            // A failed response leaves the mode and inputs as they are, so the
                            // user can correct and press OK again.
                            MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);

                            if (MsgUtil.CheckRspCode(m_rspT5037))
                            {
                                string str = "操作成功！";
                                sConfirm = str;
                                CommUtil.ShowInfoMsg(sConfirm);
                                m_iOpFlag = 1;
                                SetControlEnable(m_iOpFlag);                                
                                ClearControl();
                                // Re-query so the list shows the saved state; btnQry_Click also
                                // clears the form and returns to view mode.
                                btnQry_Click(null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears header inputs and all detail rows; the query filters and list are left as they
        /// are.
        /// </summary>
        private void ClearControl()
        {
            // Each call clears the gbLendMain controls of one type. txtTransPrice lives in
            // gbButton, so its type only selects the TextBoxNumber controls inside gbLendMain.
            CommUtil.ClearControlsText(gbLendMain, txtInCust.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, cmbLendFlag.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, dtpDueDate.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, txtOutCustName.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, txtTransPrice.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, cmbIntePeriod.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, cmbInteTyte.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, cmbisDelay.GetType(), "");
            txtLendNo.Text = "";
            txtContactNo.Text = "";
            // Every grid row goes, including the trailing button row, so an add or modify has to
            // rebuild it.
            dgvLendDetail.Rows.Clear();
            txtPrincipal.Text = "";
            lblPeriod.Text = "";
            lend_rate.Text = "";
            // The branch name is cleared too. SetControlEnable refills it for view and add modes.
            txtBranchId.Text = "";
        }

        /// <summary>
        /// 切换所有的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Pending edits in the header and grid are discarded first.
            ClearControl();
            // Add returns to view mode; modify reloads the selected record to drop unsaved edits.
            if (m_iOpFlag == 2)
            {
                SetControlEnable(1);
            }
            else if (m_iOpFlag == 3)
            {
                // The selection handler is called directly. With no selected item it loads nothing
                // and the form stays cleared.
                lsvInFlow_SelectedIndexChanged(null, null);
                lsvInFlow.Focus();
            }
            // The mode returns to 1 either way, and only the reset button is disabled here.
            m_iOpFlag = 1;
            btnReset.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On selection, loads the record's lines from T5037 and fills the header from the last
        /// T5036 query result. Buttons depend on lend_stat: 1 modify and delete, 2 apply and
        /// delete, 3 revoke.
        /// </summary>
        private void lsvInFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // New T5037 objects each time, so the detail call below starts from an empty request.
            m_reqT5037 = new ReqT5037();

            m_rspT5037 = new RspT5037();

            // The event also fires on deselection. With no selected item nothing else happens.
            if (lsvInFlow.SelectedItems.Count > 0)
            {
                m_iOpFlag = 5;
                // Record mode (5) shows lines read-only until a status-specific button is used.
                SetControlEnable(m_iOpFlag);
                //判断可进行操作
                string lend_stat = lsvInFlow.GetCellValue("lend_stat_id", lsvInFlow.SelectedItems[0].Index);
                string check_stat = lsvInFlow.GetCellValue("check_stat_id", lsvInFlow.SelectedItems[0].Index);

                // Nothing is enabled or loaded unless some item is also checked.
                if (lsvInFlow.CheckedItems.Count > 0)
                {
                    btnDel.Enabled = false;
                    btnModify.Enabled = false;
                    btnApply.Enabled = false;
                    btnRevoke.Enabled = false;
                    if (lend_stat == "1" || lend_stat == "2")
                    {
                        btnDel.Enabled = true;
                        if (lend_stat == "1")
                        {
                            btnModify.Enabled = true;
                        }
                        else if (lend_stat == "2")
                        {
                            btnApply.Enabled = true;
                        }
                    }
                    else if (lend_stat == "3")
                    {
                        btnRevoke.Enabled = true;
                    }

                    // oper_flag 1 asks T5037 for the saved lines of this local lend number.
                    m_reqT5037.oper_flag = 1;
                    m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                    if (MsgUtil.CheckRspCode(m_rspT5037))
                    {
                        // Rows are rebuilt only on success, so a failed call leaves the grid as it
                        // was.
                        dgvLendDetail.Rows.Clear();
                        object[] lend_flow = m_rspT5037.htm_lend_flow_detail.ToObjects(m_rspT5037.GetType());
                        foreach (RspT5037 item in lend_flow)
                        {
                            setLendDetail(item.stor_id, item.variety_id, item.lend_std_amt, TYPE_DEL, item.acct_no,item.trans_price);
                        }
                        // Columns 8 and 9 are left out here, and record mode has already made them
                        // read-only.
                        dgvLendDetail.Columns[0].ReadOnly = true;
                        dgvLendDetail.Columns[2].ReadOnly = true;
                        dgvLendDetail.Columns[4].ReadOnly = true;
                        dgvLendDetail.Columns[6].ReadOnly = true;
                        dgvLendDetail.Columns[7].ReadOnly = true;
                        
                        // The header comes from the cached query response, so it reflects the data
                        // as of the last search.
                        object[] flow = m_rspT5036.htm_lend_flow_detail.ToObjects(m_rspT5036.GetType());
                        foreach (RspT5036 item in flow)
                        {
                            // The header row is matched by local lend number among the cached
                            // query records.
                            if (item.local_lend_no == lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index))
                            {
                                CommUtil.BindMsgToControl(item, gbLendMain);
                                // The rate is shown as a percent, so a stored 0.035 displays as
                                // 3.5.
                                if (!(item.lend_rate.Equals(String.Empty)))
                                {
                                    lend_rate.Text = (double.Parse(item.lend_rate) * 100) + "";
                                }
                                // A filled declaration date makes its label and picker visible.
                                if (item.o_date.Length > 0)
                                {
                                    lblExchDate.Visible = true;
                                    dtpODate.Visible = true;
                                }
                                lblPeriod.Text = item.days;
                                // lend_flag "1" puts the counterparty seat on the borrowing side
                                // and this account's seat on the lending side; otherwise the
                                // reverse.
                                if (item.lend_flag == "1")
                                {
                                    txtInMember.Text = item.op_member_id;
                                    // The account's own seat code comes from a separate T2012 call
                                    // made on each selection.
                                    txtOutMember.Text = getMember_id(item.acct_no);
                                }
                                else
                                {
                                    txtOutMember.Text = item.op_member_id;
                                    txtInMember.Text = getMember_id(item.acct_no);
                                }
                                txtOutCust.Text = item.out_cust_id;
                                txtInCust.Text = item.in_cust_id;                               
                                // The branch box shows the resolved name, overwriting the raw id
                                // bound above.
                                txtBranchId.Text =DBCache.GetBranchName(item.branch_id);
                                txtOutCustName.Text = item.out_cust_name;
                                txtInCustName.Text = item.in_cust_name;
                            }
                        }
                    }
                }
            }
        }

        public string CheckAcctNo(string m_sAcctNo)
        {
            return "";
        }

        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the query button but does not start a search; a further key or
            // click on it does.
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }

        private void cmbLendType_Leave(object sender, EventArgs e)
        {
            
        }

        private void cmbLendType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match is on the displayed text. "划转" also clears any typed price, while other
            // texts leave the field unchanged.
            if (cmbLendType.SelectedItemText == "租借")
            {
                txtTransPrice.Enabled = true;
            }
            else if (cmbLendType.SelectedItemText == "划转")
            {
                txtTransPrice.Text = "";
                txtTransPrice.Enabled = false;
            }
        }

        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // 6 is the revoke action in SepcialOp.
            SepcialOp(6);
        }

        /// <summary>
        /// Sends one status action for the selected record: 5 apply, 6 revoke, 7 default, 8
        /// approve, 9 reject. Any other value sends an empty action name. The parameter hides the
        /// field of the same name.
        /// </summary>
        private void SepcialOp(int m_iOpFlag)
        {
            string strOp = "";
            string strAppFlag = "租借划转申请";
            string strRevokeFlag = "租借划转撤消";
            string strBreakFlag = "租借划转违约";
            string strAgr = "复核通过";
            string strRej = "复核不通过";
            string sConfirm = "是否执行";
            string sRightApply = "操作执行成功！";
            string sApplyComment = "请点击‘租借划转申请’按钮向交易所发送申请";
            if (lsvInFlow.SelectedItems.Count > 0)
            {
                switch (m_iOpFlag)
                {
                    // The number chooses the wording of the confirmation and result messages and
                    // is also sent as oper_flag.
                    case 5: strOp = strAppFlag;
                        break;
                    case 6: strOp = strRevokeFlag;
                        break;
                    case 7: strOp = strBreakFlag;
                        break;
                    case 8: strOp = strAgr;
                        break;
                    case 9: strOp = strRej;
                        break;
                }
                // The question is built from the action name, for example "是否执行租借划转撤消？".
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sConfirm + strOp + "？"))
                {
                    m_reqT5037 = new ReqT5037();
                    m_rspT5037 = new RspT5037();
                    m_reqT5037.oper_flag = m_iOpFlag;
                    // Header fields come from the bound controls, and the record keys come from
                    // the selected list row.
                    CommUtil.BindControlToMsg(gbLendMain, m_reqT5037);
                    m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                    // The lines are taken from the grid as loaded by the selection handler.
                    m_reqT5037.alm_lend_flow_detail = GetAllDetailInfo();
                    // Unlike btnOK_Click, the account comes from the record's own acct_no column,
                    // not the operator's id.
                    m_reqT5037.acct_no = lsvInFlow.GetCellValue("acct_no", lsvInFlow.SelectedItems[0].Index);
                    // The header rate is bound from the percent text box, so it is turned back
                    // into a fraction here.
                    m_reqT5037.lend_rate = Convert.ToDouble(m_reqT5037.lend_rate) / 100 + "";
                    m_reqT5037.app_exch_date = lsvInFlow.GetCellValue("app_exch_date", lsvInFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                    if (MsgUtil.CheckRspCode(m_rspT5037))
                    {
                        string Message = sRightApply;
                        // Approval (8) adds a hint that the user should now send the application.
                        if (m_iOpFlag == 8)
                            Message += sApplyComment;
                        CommUtil.ShowInfoMsg(strOp + Message);
                    }
                    // Re-queries even when the action failed.
                    btnQry_Click(null, null);
                    // The edit area is cleared after the refresh, which has already reset the
                    // form.
                    ClearControl();
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【" + "请选择一租借流水编号！" + "】");
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // 5 is the apply action in SepcialOp.
            SepcialOp(5);
        }

        private void IsChanged(object sender, EventArgs e)
        {
            int iChanged = 0;
            if (m_iOpFlag == 1)
            { iChanged = 0; }
            else if (m_iOpFlag == 2)
            { iChanged++; }
            else if (m_iOpFlag == 3)
            { iChanged++; }            

            if (iChanged > 0)
            { }
        }

        /// <summary>
        /// Returns the last match, or a new empty Variety when none matches, never null.
        /// </summary>
        private Variety getVarietyValue(string variety_id)
        {
            // Scans the whole array, so with duplicate ids the last one wins. A null id matches
            // only entries whose variety_id is null.
            Variety vRecord = new Variety();
            foreach (Variety item in almVariety)
            {
                if (item.variety_id == variety_id)
                {
                    vRecord = item;
                }
            }
            return vRecord;
        }

        private void lsvInFlow_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The column Tag stores the sort direction; the first click sets true and then flips
            // it to false.
            if (lsvInFlow.Columns[e.Column].Tag == null)
                lsvInFlow.Columns[e.Column].Tag = true;
            // The Tag holds the column's current direction as a boxed bool, and the sorter below
            // receives it.
            bool type = (bool)lsvInFlow.Columns[e.Column].Tag;
            if (type)
                lsvInFlow.Columns[e.Column].Tag = false;
            else
                lsvInFlow.Columns[e.Column].Tag = true;
            // A new sorter is created on each click, so only the clicked column orders the list.
            lsvInFlow.ListViewItemSorter = new ListViewSort(e.Column, lsvInFlow.Columns[e.Column].Tag);
            lsvInFlow.Sort();
        }
        /// <summary>
        /// Days between picker values, e.g. 1 March to 31 March gives 30. This writes lblPeriod,
        /// whose handler sets the due date back from the date plus the days.
        /// </summary>
        private void dtpDueDate_ValueChanged(object sender, EventArgs e)
        {
            // TimeSpan.Days counts whole days and truncates. For example, 1 March 10:00 to 2 March
            // 09:00 gives 0, and a due date three days before gives -3.
            TimeSpan ts = dtpDueDate.Value - dtpODate.Value;
            lblPeriod.Text = ts.Days.ToString();
         
        }
        /// <summary>
        /// A weight is valid if it is at least min_pickup and (weight - min_pickup) is a multiple
        /// of pickup_base. With min 1000 and step 100, 1200 passes and 1250 fails. A zero step
        /// throws, and the catch returns false without a message.
        /// </summary>
        private bool checkPick(Variety variety, long nAppAmount)
        {
            try
            {
                //检查最小值和递增幅度
                long dMin = 0;
                long dStep = 0;
                // Both limits are parsed from text, so a fractional value such as "12.5" throws
                // and the line fails without a message.
                dMin = System.Convert.ToInt64(variety.min_pickup.ToString());
                dStep = System.Convert.ToInt64(variety.pickup_base.ToString());
                // The message starts with the variety name so the user can tell which line failed.
                if (nAppAmount < dMin)
                {
                    string sMsg = "标准重量小于最小租借重量！";
                    CommUtil.ShowInfoMsg(variety.name + " - " + sMsg);
                    return false;
                }
                else if ((nAppAmount - dMin) % dStep != 0)
                {
                    string sMsg = "标准重量不满足租借步长要求！";
                    CommUtil.ShowInfoMsg(variety.name + " - " + sMsg);
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 增加租借申报明细的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLendDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                string show_add_key = "";
                string show_del_key = "";
                show_add_key = BUTTON_ADD;
                show_del_key = BUTTON_DEL;                
                // Buttons act only when the column is editable, which is true in add and modify
                // modes.
                if (dgvLendDetail.Columns[e.ColumnIndex].Name == "oper_btn" && !dgvLendDetail.Columns[e.ColumnIndex].ReadOnly)//ReadOnly==false表示可编辑
                {
                    // The add button is relabelled as delete before setLendDetail fills that same
                    // row and appends a fresh add row.
                    if (dgvLendDetail[e.ColumnIndex, e.RowIndex].Value.ToString() == show_add_key)
                    {
                        //第一次添加的时候需要先添加一个空白行
                        dgvLendDetail[e.ColumnIndex, e.RowIndex].Value = show_del_key;
                        // New lines copy acct_no from the first row so all lines carry the same
                        // client number.
                        setLendDetail(null, null, 0, TYPE_ADD, dgvLendDetail.Rows.Count>0 && dgvLendDetail.Rows[0].Cells["acct_no"].Value != null? dgvLendDetail.Rows[0].Cells["acct_no"].Value.ToString():"",null);
                    }
                    else if (dgvLendDetail[e.ColumnIndex, e.RowIndex].Value.ToString() == show_del_key)
                    {
                        // The last remaining row cannot be removed. With rows [line, add button],
                        // deleting the line leaves only the add button row.
                        if (dgvLendDetail.Rows.Count > 1)
                        {
                            dgvLendDetail.Rows.RemoveAt(e.RowIndex);
                        }
                    }
                }
            }
        }

        private void dgvLendDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header double-clicks give -1 and are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Shows the pickup rule for the row's variety before the weight is typed.
                if (dgvLendDetail.Columns[e.ColumnIndex].Name == "std_amt" && !dgvLendDetail.Columns[e.ColumnIndex].ReadOnly)
                {
                    // Storage and variety must be chosen first, since the tip depends on the
                    // variety.
                    if (dgvLendDetail.Rows[e.RowIndex].Cells["stor_id"].Value == null || dgvLendDetail.Rows[e.RowIndex].Cells["stor_id"].Value.ToString() == "")
                    {
                        CommUtil.ShowErrMsg("【请选择仓库名称！】");
                        return;
                    }
                    else if (dgvLendDetail.Rows[e.RowIndex].Cells["variety_id"].Value == null || dgvLendDetail.Rows[e.RowIndex].Cells["variety_id"].Value.ToString() == "")
                    {
                        CommUtil.ShowErrMsg("【请选择交割品种编号！】");
                        return;
                    }
                    string variety_id = dgvLendDetail.Rows[e.RowIndex].Cells["variety_id"].Value.ToString();
                    // The cell holds the variety name, so it is mapped to an id before the lookup.
                    string sVariety_Key = htVariety[variety_id] as string;                    
                    Variety variety = getVarietyValue(sVariety_Key);
                    if (variety != null)
                    {
                        string variety_tip = bak_variety_tip;
                        variety_tip = variety_tip.Replace("XXX", variety.name);
                        variety_tip = variety_tip.Replace("YYY", variety.min_pickup + "");
                        variety_tip = variety_tip.Replace("ZZZ", variety.pickup_base + "");
                        lblVarietyInfo.Text = variety_tip;
                        lblVarietyInfo.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Index 0 sets the operator's account as the lender and clears the borrower; any other
        /// index does the reverse. getCustInfo can return null, in which case the account fields
        /// are left empty. Detail rows except the trailing button row take the new account.
        /// </summary>
        private void cmbLendFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the operator's user id as an account to find its account number, seat and
            // client code.
            RspT2012 v_stcinfo = getCustInfo(Global.GReqHead.user_id);
            // A failed lookup becomes an empty response, so the fields are set from that object's
            // defaults.
            if (v_stcinfo == null) v_stcinfo = new RspT2012();
            if (cmbLendFlag.SelectedIndex == 0)
            {
                txtOutAcctNo.Enabled = true;
                txtOutMember.Enabled = true;
                txtOutCust.Enabled = true;
                txtOutCustName.Enabled = true;
                txtOutAcctNo.Text = v_stcinfo.acct_no;
                txtOutMember.Text = v_stcinfo.member_id;
                txtOutCust.Text = v_stcinfo.cust_id;
                //切换申报方时，租借申报明细中的客户号联动
                //原申报方与之相反的输入数据清除
                txtInAcctNo.Enabled = true;
                txtInMember.Enabled = true;
                txtInCust.Enabled = true;
                txtInCustName.Enabled = true;
                txtInAcctNo.Text = "";
                txtInMember.Text = "";
                txtInCust.Text = "";
                txtInCustName.Text = "";
                // Only rows before the last take the new account, so the trailing button row keeps
                // its own value.
                int j = dgvLendDetail.Rows.Count;
                // Stops before the last row, which is the trailing button row.
                for (int i = 0; i < j - 1; i++)
                {
                    DataGridViewRow temp = dgvLendDetail.Rows[i];
                    temp.Cells["acct_no"].Value = txtOutAcctNo.Text.Trim();
                }
            }
            else
            {
                txtInAcctNo.Enabled = true;
                txtInMember.Enabled = true;
                txtInCust.Enabled = true;
                txtInCustName.Enabled = true;                
                txtInAcctNo.Text = v_stcinfo.acct_no;
                txtInMember.Text = v_stcinfo.member_id;
                txtInCust.Text = v_stcinfo.cust_id;
               
                //原申报方与之相反的输入数据清除
                txtOutAcctNo.Enabled = true;
                txtOutMember.Enabled = true;
                txtOutCust.Enabled = true;
                txtOutCustName.Enabled = true;
                txtOutAcctNo.Text = "";
                txtOutMember.Text = "";
                txtOutCust.Text = "";
                txtOutCustName.Text = "";
                int j = dgvLendDetail.Rows.Count;
                for (int i = 0; i < j - 1; i++)
                {
                    DataGridViewRow temp = dgvLendDetail.Rows[i];
                    temp.Cells["acct_no"].Value = txtInAcctNo.Text.Trim();
                }
            }
        }

        /// <summary>
        /// Returns the seat code for an account, or an empty string on any failure.
        /// </summary>
        private string getMember_id(string txtAcctNo)
        {
            string mem = "";
            try
            {
                ReqT2012 req = new ReqT2012();
                RspT2012 rsp=new RspT2012();
                // oper_flag 10 asks T2012 for one account's details.
                req.oper_flag = 10;
                req.acct_no = txtAcctNo;
                MsgUtil.TransForNormal(req,rsp);
                // "00000000" is the success code checked here.
                if (rsp.rsp_code == "00000000")
                {
                    try
                    {
                        // The inner catch logs any error while reading the seat code and keeps the
                        // empty default.
                        mem = rsp.member_id;
                    }
                    catch (System.Exception ex)
                    {
                        CommUtil.WriteLog(ex.StackTrace);
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommUtil.WriteLog(ex.StackTrace);
            }

            return mem;
        }

        /// <summary>
        /// Returns null when the call fails or the code is not success; callers must check.
        /// </summary>
        public RspT2012 getCustInfo(string txtAcctNo)
        {
            // The same oper_flag 10 account query as getMember_id, but the whole response is
            // returned.
            try
            {
                ReqT2012 req = new ReqT2012();
                RspT2012 rsp = new RspT2012();
                req.oper_flag = 10;
                req.acct_no =txtAcctNo;
                MsgUtil.TransForNormal(req,rsp);
                // Only the success code returns data; any other code falls through to null.
                if (rsp.rsp_code == "00000000")
                {
                    return rsp;
                }
            }
            catch (System.Exception ex)
            {
                CommUtil.WriteLog(ex.StackTrace);
            }
            return null;
        }

        private void OutAcct_Leave(object sender, EventArgs e)
        {
            if (txtOutAcctNo.Text.Trim() != null && txtOutAcctNo.Text.Trim().Length > 0)
            {
                // Both the Leave and Enter handlers call T2012, so pressing Enter and then tabbing
                // away makes two lookups.
                RspT2012 rsp= getCustInfo(txtOutAcctNo.Text.Trim());
                if(rsp==null)                
                {
                    // The field is emptied on leave, unlike the Enter handler, which keeps the bad
                    // text.
                    CommUtil.ShowErrMsg("请输入正确的客户号");
                    txtOutAcctNo.Text = "";
                }else
                {
                    // The account, seat and client code are replaced with the service's values, so
                    // the user's typed text is normalised to the stored account.
                    txtOutAcctNo.Text = rsp.acct_no;
                    txtOutMember.Text = rsp.member_id;
                    txtOutCust.Text = rsp.cust_id;
                }
            }
        }

        private void InAcct_Leave(object sender, EventArgs e)
        {
            if (txtInAcctNo.Text.Trim() != null && txtInAcctNo.Text.Trim().Length > 0)
            {
                // The same lookup as OutAcct_Leave, but for the borrowing side's fields.
                RspT2012 rsp = getCustInfo(txtInAcctNo.Text.Trim());
                if (rsp == null)
                {
                    CommUtil.ShowErrMsg("请输入正确的客户号");
                    txtInAcctNo.Text = "";
                }
                else
                {
                    txtInAcctNo.Text = rsp.acct_no;
                    txtInMember.Text = rsp.member_id;
                    txtInCust.Text = rsp.cust_id;
                }
            }
        }

        private void OutAcct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtOutAcctNo.Text.Trim() != null && txtOutAcctNo.Text.Trim().Length > 0)
                {
                    // On a failed lookup the text stays as typed, and the Leave handler empties it
                    // later.
                    RspT2012 rsp = getCustInfo(txtOutAcctNo.Text.Trim());
                    if (rsp == null)
                    {
                        CommUtil.ShowErrMsg("请输入正确的客户号");                       
                    }
                    else
                    {
                        txtOutAcctNo.Text = rsp.acct_no;
                        txtOutMember.Text = rsp.member_id;
                        txtOutCust.Text = rsp.cust_id;                       
                    }
                }
            }
        }
        private void InAcct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtInAcctNo.Text.Trim() != null && txtInAcctNo.Text.Trim().Length > 0)
                {
                    // The same Enter lookup as OutAcct_KeyDown, for the borrowing side.
                    RspT2012 rsp = getCustInfo(txtInAcctNo.Text.Trim());
                    if (rsp == null)
                    {
                        CommUtil.ShowErrMsg("请输入正确的客户号");
                    }
                    else
                    {
                        txtInAcctNo.Text = rsp.acct_no;
                        txtInMember.Text = rsp.member_id;
                        txtInCust.Text = rsp.cust_id;
                    }
                }
            }
        }

        private void lblPeriod_TextChanged(object sender, EventArgs e)
        {
            int days;
            // TryParse rejects empty and non-integer text such as "2.5", and the due date then
            // keeps its value.
            if(lblPeriod.Text!="" && int.TryParse(lblPeriod.Text, out days))
            {
               // Non-integer text is ignored; the due-date handler above writes this text, so
               // both stay in step.
               DateTime dateTime = dtpODate.Value.AddDays(days); 
               // Example: declaration date 1 March and 30 days give 31 March. The due-date handler
               // then writes "30" again, and setting a TextBox to the same text raises no
               // TextChanged, so the pair does not loop.
               dtpDueDate.Value = dateTime;

            }

            
        }

        private void txtOutMember_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtInMember_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOutCustName_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtInCustName_TextChanged(object sender, EventArgs e)
        {

        }



   
    }
}
