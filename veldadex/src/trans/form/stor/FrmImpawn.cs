/*
 * Lets an operator query, create, change and delete pledge declarations (质押申报单) and move them
 * through apply, revoke and 注销. Each declaration has header fields and a grid of detail lines, one
 * per account, delivery variety and standard weight in grams. btnQry_Click sends T5034, fills
 * lsvInFlow and keeps the response in m_rspT5034. Selecting a row then copies its header from that
 * stored response, loads its lines with a T5035 query and enables the buttons its status allows.
 * While adding or modifying, the last grid row carries the 添 加 button, and btnOK_Click validates
 * everything before sending T5035 with the current mode as oper_flag. The m_iOpFlag field holds
 * that mode, and ShowForm must run first because it builds the columns, the code tables and the
 * variety name-to-id table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using ReqT5035 = veldadex.trans3.msg.req.ReqT5035;
using veldadex.trans.msg.rsp;
using veldadex.trans.form;
using veldadex.dbcache;
using veldadex.comm;

namespace veldadex.trans.form.stor
{
	/// <summary>
	/// 报单
	/// </summary>
	public class FrmImpawn : NormalBaseForm
	{
		private Container components = null;
		/// <summary>
		/// The three list strings are parallel: entry n of sColumnName, sColumnText and
		/// sColumnWidth describes the same lsvInFlow column, 20 entries each. The last two headers
		/// belong to impawn_stat_id and check_stat_id, whose width 0 keeps them out of sight while
		/// they still carry the raw status codes.
		/// </summary>
		private const string   sColumnText = "本地质押编号,质押申报编号,质押登记编号,所属机构,申报方,出质方,质权方,质押合约编号,贷款合约编号,贷款金额,质押单状态,质押标准重量(克),复核标志,复核时间,录入人,申报日期,质押到期日,是否过期,XXX,XXX";
		private const string   sColumnName = "local_impawn_no,impawn_no,impawn_check_no,branch_id,impawn_flag,out_cust_id,in_cust_id,contact_no,loan_no,loan_bal,impawn_stat,impawn_std_amt,check_stat,c_date,o_teller_id,o_date,due_date,is_over_due,impawn_stat_id,check_stat_id";
		private const string   sColumnWidth = "100,           100,   100,     100,60,         100,        100,       100,       100,    100,     80,         110,            80,        80,    80,       100,     100,    80,              0,                  0";
		/// <summary>
		/// The detail grid has six columns, and their order fixes the indexes used elsewhere: 0
		/// acct_no, 2 variety_id, 4 std_amt, 5 oper_btn. lbl_variety and lbl_amt only hold the
		/// fixed caption text written by setLsvDetail.
		/// </summary>
		private const string   sDetailColumnText = "客户号,交割品种,选择交割品种,质押标准重量,填写质押标准重量(克), ";
		private const string   sDetailColumnName = "acct_no,lbl_variety,variety_id,lbl_amt,std_amt,oper_btn";
		private const string   sDetailColumnWidth = "100,130,160,130,160,60";

		private ArrayListMsg   almEditInfo = new ArrayListMsg();
		/// <summary>
		/// The handlers set 1 for query, 2 add, 3 modify, 4 delete and 5 a selected row.
		/// btnOK_Click and btnDel_Click also send this value as the T5035 oper_flag, so 2, 3 and 4
		/// double as request codes.
		/// </summary>
		private int            m_iOpFlag = 0;                                                         //操作标志:0-查询 1-增加 2-修改 3-删除
		/// <summary>
		/// vars supplies the names for each new variety combo cell. almVariety, loaded the same
		/// way, backs htVariety and getVarietyValue.
		/// </summary>
		private Variety[]      vars = DBCache.GetVariety(false);
		/// <summary>
		/// Maps variety name to variety_id. The grid combo stores names, so validation,
		/// GetAllDetailInfo and the weight tip all get ids through this table. It is empty until
		/// ShowForm fills it.
		/// </summary>
		private System.Collections.Hashtable htVariety = new System.Collections.Hashtable();
		private Variety[]      almVariety = DBCache.GetVariety(false);

		protected Int32                    index = 0;

		/// <summary>
		/// TYPE_ADD and TYPE_DEL tell setLsvDetail how to place a line. LsvDetail_CellClick tells
		/// the two button kinds apart only by comparing the cell value with BUTTON_ADD and
		/// BUTTON_DEL.
		/// </summary>
		private String         TYPE_ADD = "button_add";
		private String         TYPE_DEL = "delete";
		private String         BUTTON_ADD = "添 加";
		private String         BUTTON_DEL = "删 除";
		
		/// <summary>
		/// Template for lblVarietyInfo. Each tip starts from a copy of it, so the placeholders are
		/// still there for the next tip.
		/// </summary>
		private string bak_variety_tip = "";
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.GroupBoxGold gbButton;
		private veldadex.control.GroupBoxGold gbFlow;
		private veldadex.control.ButtonGold btnModify;
		private veldadex.control.ButtonGold btnAdd;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.ButtonGold btnQry;
		private veldadex.control.ListViewGold lsvInFlow;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.ButtonGold btnOK;
		private veldadex.control.ButtonGold btnDel;
		private veldadex.control.ComboBoxChar cmbQryImpawnStat;
		private veldadex.control.DateTimePickerGold dtQryStart;
		private veldadex.control.DateTimePickerGold dtpQryEnd;
		private veldadex.control.query.LabelQueryImp labelQueryImp17;
		private veldadex.control.TextBoxChar txtQryImpawn;
		private veldadex.control.ButtonGold btnReset;
		private veldadex.control.ButtonGold btnRevoke;
		private veldadex.control.ButtonGold btnLogout;
		private System.Windows.Forms.Label txtNotice;
		private veldadex.control.ButtonGold btnApply;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPBase;
		private veldadex.control.GroupBoxGold gbDetail;
		private System.Windows.Forms.TabPage tabPage2;
		private veldadex.control.DateTimePickerGold dtpODate;
		private veldadex.control.TextBoxChar txtLoanNo;
		private veldadex.control.TextBoxChar txtContactNo;
		private veldadex.control.TextBoxChar txtImpawnNo;
		private veldadex.control.DateTimePickerGold dtpDueDate;
		private veldadex.control.query.LabelQueryImp lblExchDate;
		private veldadex.control.ComboBoxChar cmbImpawnFlag;
		private veldadex.control.TextBoxNumber txtLoanBal;
		private veldadex.control.query.LabelQueryImp labelQueryImp13;
		private veldadex.control.query.LabelQueryImp labelQueryImp7;
		private veldadex.control.query.LabelQueryImp labelQueryImp12;
		private veldadex.control.query.LabelQueryImp labelQueryImp6;
		private veldadex.control.query.LabelQueryImp labelQueryImp10;
		private veldadex.control.query.LabelQueryImp labelQueryImp4;
		private veldadex.control.query.LabelQueryImp lblVarietyInfo;
		private veldadex.control.TextBoxAcctNo txtInCust;
		private veldadex.control.TextBoxAcctNo txtOutCust;
		private veldadex.control.query.LabelQueryImp labelQueryImp11;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;
		private veldadex.control.DataGridViewGold lsvDetail;
		private veldadex.control.TextBoxAcctNo InCust_name;
		private veldadex.control.query.LabelQueryImp labelQueryImp9;
		private veldadex.control.TextBoxAcctNo OutCust_name;
		private veldadex.control.query.LabelQueryImp labelQueryImp8;
		private veldadex.control.TextBoxChar textimpawn_no;
		private veldadex.control.query.LabelQueryImp labelQueryImp14;
		private veldadex.control.ComboBoxChar cmbQryCheckStat;
		private veldadex.control.query.LabelQueryImp labelQueryImp18;
		private veldadex.control.TextBoxAcctNo txtQryOutCust;
		private veldadex.control.query.LabelQueryImp labelQueryImp166;
		private veldadex.control.TextBoxAcctNo txtQryInCust;
		private veldadex.control.query.LabelQueryImp labelQueryImp155;
		private veldadex.control.FaverFrmControl faverFrmControl1;
		private veldadex.control.TextBoxChar txtBranchId;
		private veldadex.control.query.LabelQueryImp labelQueryImp15;
		
		/// <summary>
		/// The T5034 pair from the last query. m_rspT5034 stays alive after btnQry_Click because
		/// lsvInFlow_SelectedIndexChanged reads the header fields from it. The T5035 pair is
		/// recreated by every operation that sends one.
		/// </summary>
		protected ReqT5034                 m_reqT5034 = new ReqT5034();
		protected RspT5034                 m_rspT5034 = new RspT5034();
		protected ReqT5035                 m_reqT5035 = new ReqT5035();
		protected RspT5035                 m_rspT5035 = new RspT5035();

		#region 组件设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPBase = new System.Windows.Forms.TabPage();
			this.gbDetail = new veldadex.control.GroupBoxGold();
			this.InCust_name = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
			this.OutCust_name = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.txtInCust = new veldadex.control.TextBoxAcctNo();
			this.txtOutCust = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.dtpODate = new veldadex.control.DateTimePickerGold();
			this.txtLoanNo = new veldadex.control.TextBoxChar();
			this.txtContactNo = new veldadex.control.TextBoxChar();
			this.txtImpawnNo = new veldadex.control.TextBoxChar();
			this.dtpDueDate = new veldadex.control.DateTimePickerGold();
			this.lblExchDate = new veldadex.control.query.LabelQueryImp();
			this.cmbImpawnFlag = new veldadex.control.ComboBoxChar();
			this.txtLoanBal = new veldadex.control.TextBoxNumber();
			this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lsvDetail = new veldadex.control.DataGridViewGold();
			this.gbFlow = new veldadex.control.GroupBoxGold();
			this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
			this.btnQry = new veldadex.control.ButtonGold();
			this.textimpawn_no = new veldadex.control.TextBoxChar();
			this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
			this.txtQryOutCust = new veldadex.control.TextBoxAcctNo();
			this.cmbQryCheckStat = new veldadex.control.ComboBoxChar();
			this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
			this.txtQryImpawn = new veldadex.control.TextBoxChar();
			this.lsvInFlow = new veldadex.control.ListViewGold();
			this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
			this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
			this.dtQryStart = new veldadex.control.DateTimePickerGold();
			this.txtQryInCust = new veldadex.control.TextBoxAcctNo();
			this.cmbQryImpawnStat = new veldadex.control.ComboBoxChar();
			this.labelQueryImp155 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.btnApply = new veldadex.control.ButtonGold();
			this.txtNotice = new System.Windows.Forms.Label();
			this.btnReset = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.btnRevoke = new veldadex.control.ButtonGold();
			this.btnLogout = new veldadex.control.ButtonGold();
			this.btnModify = new veldadex.control.ButtonGold();
			this.btnAdd = new veldadex.control.ButtonGold();
			this.btnOK = new veldadex.control.ButtonGold();
			this.btnDel = new veldadex.control.ButtonGold();
			this.txtBranchId = new veldadex.control.TextBoxChar();
			this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
			this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
			this.WorkGroupBox.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPBase.SuspendLayout();
			this.gbDetail.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lsvDetail)).BeginInit();
			this.gbFlow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
			this.gbButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.tabControl1);
			this.WorkGroupBox.Controls.Add(this.gbFlow);
			this.WorkGroupBox.Controls.Add(this.gbButton);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(8, 2);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(883, 550);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPBase);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.tabControl1.Location = new System.Drawing.Point(10, 336);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(867, 139);
			this.tabControl1.TabIndex = 5;
			// 
			// tabPBase
			// 
			this.tabPBase.Controls.Add(this.gbDetail);
			this.tabPBase.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.tabPBase.Location = new System.Drawing.Point(4, 22);
			this.tabPBase.Name = "tabPBase";
			this.tabPBase.Padding = new System.Windows.Forms.Padding(3);
			this.tabPBase.Size = new System.Drawing.Size(859, 113);
			this.tabPBase.TabIndex = 0;
			this.tabPBase.Text = "质押申报单";
			this.tabPBase.UseVisualStyleBackColor = true;
			// 
			// gbDetail
			// 
			this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbDetail.Controls.Add(this.txtBranchId);
			this.gbDetail.Controls.Add(this.labelQueryImp15);
			this.gbDetail.Controls.Add(this.InCust_name);
			this.gbDetail.Controls.Add(this.labelQueryImp9);
			this.gbDetail.Controls.Add(this.OutCust_name);
			this.gbDetail.Controls.Add(this.labelQueryImp8);
			this.gbDetail.Controls.Add(this.txtInCust);
			this.gbDetail.Controls.Add(this.txtOutCust);
			this.gbDetail.Controls.Add(this.labelQueryImp11);
			this.gbDetail.Controls.Add(this.labelQueryImp5);
			this.gbDetail.Controls.Add(this.dtpODate);
			this.gbDetail.Controls.Add(this.txtLoanNo);
			this.gbDetail.Controls.Add(this.txtContactNo);
			this.gbDetail.Controls.Add(this.txtImpawnNo);
			this.gbDetail.Controls.Add(this.dtpDueDate);
			this.gbDetail.Controls.Add(this.lblExchDate);
			this.gbDetail.Controls.Add(this.cmbImpawnFlag);
			this.gbDetail.Controls.Add(this.txtLoanBal);
			this.gbDetail.Controls.Add(this.labelQueryImp13);
			this.gbDetail.Controls.Add(this.labelQueryImp7);
			this.gbDetail.Controls.Add(this.labelQueryImp12);
			this.gbDetail.Controls.Add(this.labelQueryImp6);
			this.gbDetail.Controls.Add(this.labelQueryImp10);
			this.gbDetail.Controls.Add(this.labelQueryImp4);
			this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbDetail.Location = new System.Drawing.Point(-1, 0);
			this.gbDetail.Name = "gbDetail";
			this.gbDetail.Size = new System.Drawing.Size(872, 117);
			this.gbDetail.TabIndex = 1;
			this.gbDetail.TabStop = false;
			// 
			// InCust_name
			// 
			this.InCust_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.InCust_name.Enabled = false;
			this.InCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.InCust_name.IsNotNull = false;
			this.InCust_name.IsNull = false;
			this.InCust_name.IsPostCode = false;
			this.InCust_name.IsTelephone = false;
			this.InCust_name.Location = new System.Drawing.Point(397, 57);
			this.InCust_name.MaxLength = 100000;
			this.InCust_name.Name = "InCust_name";
			this.InCust_name.ReadOnly = true;
			this.InCust_name.Size = new System.Drawing.Size(160, 21);
			this.InCust_name.TabIndex = 7;
			this.InCust_name.Tag = "in_cust_id";
			this.InCust_name.TagLabel = "";
			this.InCust_name.TextToLower = false;
			// 
			// labelQueryImp9
			// 
			this.labelQueryImp9.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelQueryImp9.AutoSize = true;
			this.labelQueryImp9.ControlValue = "质权方客户名称";
			this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp9.Location = new System.Drawing.Point(297, 61);
			this.labelQueryImp9.Name = "labelQueryImp9";
			this.labelQueryImp9.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp9.TabIndex = 81;
			this.labelQueryImp9.Text = "质权方客户名称";
			this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OutCust_name
			// 
			this.OutCust_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.OutCust_name.Enabled = false;
			this.OutCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.OutCust_name.IsNotNull = false;
			this.OutCust_name.IsNull = false;
			this.OutCust_name.IsPostCode = false;
			this.OutCust_name.IsTelephone = false;
			this.OutCust_name.Location = new System.Drawing.Point(397, 79);
			this.OutCust_name.MaxLength = 100000;
			this.OutCust_name.Name = "OutCust_name";
			this.OutCust_name.ReadOnly = true;
			this.OutCust_name.Size = new System.Drawing.Size(160, 21);
			this.OutCust_name.TabIndex = 10;
			this.OutCust_name.Tag = "out_cust_id";
			this.OutCust_name.TagLabel = "";
			this.OutCust_name.TextToLower = false;
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "出质方客户名称";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp8.Location = new System.Drawing.Point(297, 83);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp8.TabIndex = 79;
			this.labelQueryImp8.Text = "出质方客户名称";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtInCust
			// 
			this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtInCust.IsNotNull = false;
			this.txtInCust.IsNull = false;
			this.txtInCust.IsPostCode = false;
			this.txtInCust.IsTelephone = false;
			this.txtInCust.Location = new System.Drawing.Point(121, 57);
			this.txtInCust.MaxLength = 10;
			this.txtInCust.Name = "txtInCust";
			this.txtInCust.ReadOnly = true;
			this.txtInCust.Size = new System.Drawing.Size(160, 21);
			this.txtInCust.TabIndex = 6;
			this.txtInCust.Tag = "in_cust_id";
			this.txtInCust.TagLabel = "";
			this.txtInCust.TextToLower = false;
			this.txtInCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InCust_KeyDown);
			this.txtInCust.Leave += new System.EventHandler(this.InCust_Leave);
			// 
			// txtOutCust
			// 
			this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtOutCust.IsNotNull = false;
			this.txtOutCust.IsNull = false;
			this.txtOutCust.IsPostCode = false;
			this.txtOutCust.IsTelephone = false;
			this.txtOutCust.Location = new System.Drawing.Point(121, 79);
			this.txtOutCust.MaxLength = 10;
			this.txtOutCust.Name = "txtOutCust";
			this.txtOutCust.ReadOnly = true;
			this.txtOutCust.Size = new System.Drawing.Size(160, 21);
			this.txtOutCust.TabIndex = 9;
			this.txtOutCust.Tag = "out_cust_id";
			this.txtOutCust.TagLabel = "";
			this.txtOutCust.TextToLower = false;
			this.txtOutCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OutCust_KeyDown);
			this.txtOutCust.Leave += new System.EventHandler(this.OutCust_Leave);
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "*质权方客户号";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp11.Location = new System.Drawing.Point(14, 61);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(83, 12);
			this.labelQueryImp11.TabIndex = 75;
			this.labelQueryImp11.Text = "*质权方客户号";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "*出质方客户号";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(14, 83);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(83, 12);
			this.labelQueryImp5.TabIndex = 76;
			this.labelQueryImp5.Text = "*出质方客户号";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtpODate
			// 
			this.dtpODate.Enabled = false;
			this.dtpODate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpODate.Location = new System.Drawing.Point(121, 35);
			this.dtpODate.Name = "dtpODate";
			this.dtpODate.Size = new System.Drawing.Size(160, 21);
			this.dtpODate.TabIndex = 3;
			this.dtpODate.Tag = "o_date";
			// 
			// txtLoanNo
			// 
			this.txtLoanNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLoanNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLoanNo.IsNotNull = false;
			this.txtLoanNo.IsNull = false;
			this.txtLoanNo.IsPostCode = false;
			this.txtLoanNo.IsTelephone = false;
			this.txtLoanNo.Location = new System.Drawing.Point(683, 12);
			this.txtLoanNo.MaxLength = 20;
			this.txtLoanNo.Name = "txtLoanNo";
			this.txtLoanNo.Size = new System.Drawing.Size(160, 21);
			this.txtLoanNo.TabIndex = 2;
			this.txtLoanNo.Tag = "loan_no";
			this.txtLoanNo.TagLabel = "";
			this.txtLoanNo.TextToLower = false;
			// 
			// txtContactNo
			// 
			this.txtContactNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtContactNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtContactNo.IsNotNull = false;
			this.txtContactNo.IsNull = false;
			this.txtContactNo.IsPostCode = false;
			this.txtContactNo.IsTelephone = false;
			this.txtContactNo.Location = new System.Drawing.Point(397, 12);
			this.txtContactNo.MaxLength = 20;
			this.txtContactNo.Name = "txtContactNo";
			this.txtContactNo.Size = new System.Drawing.Size(160, 21);
			this.txtContactNo.TabIndex = 1;
			this.txtContactNo.Tag = "contact_no";
			this.txtContactNo.TagLabel = "";
			this.txtContactNo.TextToLower = false;
			// 
			// txtImpawnNo
			// 
			this.txtImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtImpawnNo.IsNotNull = false;
			this.txtImpawnNo.IsNull = false;
			this.txtImpawnNo.IsPostCode = false;
			this.txtImpawnNo.IsTelephone = false;
			this.txtImpawnNo.Location = new System.Drawing.Point(121, 12);
			this.txtImpawnNo.MaxLength = 16;
			this.txtImpawnNo.Name = "txtImpawnNo";
			this.txtImpawnNo.Size = new System.Drawing.Size(160, 21);
			this.txtImpawnNo.TabIndex = 0;
			this.txtImpawnNo.Tag = "impawn_no";
			this.txtImpawnNo.TagLabel = "";
			this.txtImpawnNo.TextToLower = false;
			// 
			// dtpDueDate
			// 
			this.dtpDueDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.dtpDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpDueDate.Location = new System.Drawing.Point(397, 35);
			this.dtpDueDate.Name = "dtpDueDate";
			this.dtpDueDate.Size = new System.Drawing.Size(160, 21);
			this.dtpDueDate.TabIndex = 4;
			this.dtpDueDate.Tag = "due_date";
			this.dtpDueDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
			// 
			// lblExchDate
			// 
			this.lblExchDate.AutoSize = true;
			this.lblExchDate.ControlValue = "申报日期";
			this.lblExchDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lblExchDate.Location = new System.Drawing.Point(14, 39);
			this.lblExchDate.Name = "lblExchDate";
			this.lblExchDate.Size = new System.Drawing.Size(53, 12);
			this.lblExchDate.TabIndex = 66;
			this.lblExchDate.Text = "申报日期";
			this.lblExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbImpawnFlag
			// 
			this.cmbImpawnFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbImpawnFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbImpawnFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbImpawnFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbImpawnFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImpawnFlag.FormattingEnabled = true;
			this.cmbImpawnFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbImpawnFlag.IsNotNull = false;
			this.cmbImpawnFlag.IsNull = false;
			this.cmbImpawnFlag.Location = new System.Drawing.Point(683, 34);
			this.cmbImpawnFlag.Name = "cmbImpawnFlag";
			this.cmbImpawnFlag.SelectedItemValue = "";
			this.cmbImpawnFlag.Size = new System.Drawing.Size(160, 22);
			this.cmbImpawnFlag.TabIndex = 5;
			this.cmbImpawnFlag.Tag = "impawn_flag";
			this.cmbImpawnFlag.TagLabel = "";
			this.cmbImpawnFlag.SelectedIndexChanged += new System.EventHandler(this.cmbImpawnFlag_SelectedIndexChanged);
			// 
			// txtLoanBal
			// 
			this.txtLoanBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLoanBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLoanBal.IntDigit = 15;
			this.txtLoanBal.IsFloat = true;
			this.txtLoanBal.IsNotInNegative = false;
			this.txtLoanBal.IsNotNull = false;
			this.txtLoanBal.IsNull = false;
			this.txtLoanBal.IsPostCode = false;
			this.txtLoanBal.IsTelephone = false;
			this.txtLoanBal.Location = new System.Drawing.Point(683, 57);
			this.txtLoanBal.MaxLength = 18;
			this.txtLoanBal.Name = "txtLoanBal";
			this.txtLoanBal.Size = new System.Drawing.Size(160, 21);
			this.txtLoanBal.TabIndex = 8;
			this.txtLoanBal.Tag = "loan_bal";
			this.txtLoanBal.TagLabel = "";
			// 
			// labelQueryImp13
			// 
			this.labelQueryImp13.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelQueryImp13.AutoSize = true;
			this.labelQueryImp13.ControlValue = "质押到期日";
			this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp13.Location = new System.Drawing.Point(297, 39);
			this.labelQueryImp13.Name = "labelQueryImp13";
			this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp13.TabIndex = 53;
			this.labelQueryImp13.Text = "质押到期日";
			this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "*贷款合约编号";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp7.Location = new System.Drawing.Point(575, 16);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(83, 12);
			this.labelQueryImp7.TabIndex = 50;
			this.labelQueryImp7.Text = "*贷款合约编号";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp12
			// 
			this.labelQueryImp12.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelQueryImp12.AutoSize = true;
			this.labelQueryImp12.ControlValue = "*质押合约编号";
			this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp12.Location = new System.Drawing.Point(297, 16);
			this.labelQueryImp12.Name = "labelQueryImp12";
			this.labelQueryImp12.Size = new System.Drawing.Size(83, 12);
			this.labelQueryImp12.TabIndex = 48;
			this.labelQueryImp12.Text = "*质押合约编号";
			this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "*贷款金额(元)";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(575, 61);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(83, 12);
			this.labelQueryImp6.TabIndex = 47;
			this.labelQueryImp6.Text = "*贷款金额(元)";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp10
			// 
			this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelQueryImp10.AutoSize = true;
			this.labelQueryImp10.ControlValue = "*申报方";
			this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp10.Location = new System.Drawing.Point(575, 39);
			this.labelQueryImp10.Name = "labelQueryImp10";
			this.labelQueryImp10.Size = new System.Drawing.Size(47, 12);
			this.labelQueryImp10.TabIndex = 58;
			this.labelQueryImp10.Text = "*申报方";
			this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "*质押申报编号";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(14, 16);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(83, 12);
			this.labelQueryImp4.TabIndex = 56;
			this.labelQueryImp4.Text = "*质押申报编号";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
			this.tabPage2.Controls.Add(this.lsvDetail);
			this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(859, 113);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "申报明细";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lsvDetail
			// 
			this.lsvDetail.AllowUserToAddRows = false;
			this.lsvDetail.AllowUserToDeleteRows = false;
			this.lsvDetail.AllowUserToOrderColumns = true;
			this.lsvDetail.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.lsvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.lsvDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lsvDetail.AutoSaveConfig = true;
			this.lsvDetail.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.lsvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.lsvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lsvDetail.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lsvDetail.DefaultCellStyle = dataGridViewCellStyle3;
			this.lsvDetail.ExcelTableName = "数据列表";
			this.lsvDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lsvDetail.IsDispInvRowColor = true;
			this.lsvDetail.IsViewRowNum = true;
			this.lsvDetail.LeaveChecked = true;
			this.lsvDetail.Location = new System.Drawing.Point(0, 0);
			this.lsvDetail.Name = "lsvDetail";
			this.lsvDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.lsvDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.lsvDetail.RowTemplate.Height = 23;
			this.lsvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lsvDetail.ShowContextMenuStrip = true;
			this.lsvDetail.Size = new System.Drawing.Size(865, 138);
			this.lsvDetail.StartRowNum = 0;
			this.lsvDetail.TabIndex = 1;
			this.lsvDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lsvDetail_CellDoubleClick);
			this.lsvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LsvDetail_CellClick);
			this.lsvDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.LsvDetail_EditingControlShowing);
			// 
			// gbFlow
			// 
			this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFlow.Controls.Add(this.faverFrmControl1);
			this.gbFlow.Controls.Add(this.btnQry);
			this.gbFlow.Controls.Add(this.textimpawn_no);
			this.gbFlow.Controls.Add(this.labelQueryImp14);
			this.gbFlow.Controls.Add(this.txtQryOutCust);
			this.gbFlow.Controls.Add(this.cmbQryCheckStat);
			this.gbFlow.Controls.Add(this.labelQueryImp166);
			this.gbFlow.Controls.Add(this.labelQueryImp18);
			this.gbFlow.Controls.Add(this.txtQryImpawn);
			this.gbFlow.Controls.Add(this.lsvInFlow);
			this.gbFlow.Controls.Add(this.dtpQryEnd);
			this.gbFlow.Controls.Add(this.labelQueryImp17);
			this.gbFlow.Controls.Add(this.dtQryStart);
			this.gbFlow.Controls.Add(this.txtQryInCust);
			this.gbFlow.Controls.Add(this.cmbQryImpawnStat);
			this.gbFlow.Controls.Add(this.labelQueryImp155);
			this.gbFlow.Controls.Add(this.labelQueryImp3);
			this.gbFlow.Controls.Add(this.labelQueryImp2);
			this.gbFlow.Controls.Add(this.labelQueryImp1);
			this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbFlow.Location = new System.Drawing.Point(10, 10);
			this.gbFlow.Name = "gbFlow";
			this.gbFlow.Size = new System.Drawing.Size(863, 327);
			this.gbFlow.TabIndex = 0;
			this.gbFlow.TabStop = false;
			// 
			// faverFrmControl1
			// 
			this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
			this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.faverFrmControl1.Location = new System.Drawing.Point(770, 15);
			this.faverFrmControl1.Name = "faverFrmControl1";
			this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
			this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.faverFrmControl1.TabIndex = 14;
			this.faverFrmControl1.TabStop = false;
			// 
			// btnQry
			// 
			this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnQry.Location = new System.Drawing.Point(770, 41);
			this.btnQry.Name = "btnQry";
			this.btnQry.Size = new System.Drawing.Size(75, 23);
			this.btnQry.TabIndex = 4;
			this.btnQry.Text = "查询(&Q)";
			this.btnQry.UseVisualStyleBackColor = true;
			this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
			// 
			// textimpawn_no
			// 
			this.textimpawn_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.textimpawn_no.IsNotNull = false;
			this.textimpawn_no.IsNull = false;
			this.textimpawn_no.IsPostCode = false;
			this.textimpawn_no.IsTelephone = false;
			this.textimpawn_no.Location = new System.Drawing.Point(377, 15);
			this.textimpawn_no.MaxLength = 16;
			this.textimpawn_no.Name = "textimpawn_no";
			this.textimpawn_no.Size = new System.Drawing.Size(126, 21);
			this.textimpawn_no.TabIndex = 1;
			this.textimpawn_no.Tag = "";
			this.textimpawn_no.TagLabel = "";
			this.textimpawn_no.TextToLower = false;
			// 
			// labelQueryImp14
			// 
			this.labelQueryImp14.AutoSize = true;
			this.labelQueryImp14.ControlValue = "质押申报编号";
			this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp14.Location = new System.Drawing.Point(282, 20);
			this.labelQueryImp14.Name = "labelQueryImp14";
			this.labelQueryImp14.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp14.TabIndex = 10;
			this.labelQueryImp14.Text = "质押申报编号";
			this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtQryOutCust
			// 
			this.txtQryOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryOutCust.IsNotNull = false;
			this.txtQryOutCust.IsNull = false;
			this.txtQryOutCust.IsPostCode = false;
			this.txtQryOutCust.IsTelephone = false;
			this.txtQryOutCust.Location = new System.Drawing.Point(791, 15);
			this.txtQryOutCust.MaxLength = 10;
			this.txtQryOutCust.Name = "txtQryOutCust";
			this.txtQryOutCust.Size = new System.Drawing.Size(126, 21);
			this.txtQryOutCust.TabIndex = 7;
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
			this.cmbQryCheckStat.Location = new System.Drawing.Point(603, 43);
			this.cmbQryCheckStat.Name = "cmbQryCheckStat";
			this.cmbQryCheckStat.SelectedItemValue = "";
			this.cmbQryCheckStat.Size = new System.Drawing.Size(105, 22);
			this.cmbQryCheckStat.TabIndex = 6;
			this.cmbQryCheckStat.Tag = "check_stat";
			this.cmbQryCheckStat.TagLabel = "";
			// 
			// labelQueryImp166
			// 
			this.labelQueryImp166.AutoSize = true;
			this.labelQueryImp166.ControlValue = "出质方代码";
			this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp166.Location = new System.Drawing.Point(735, 20);
			this.labelQueryImp166.Name = "labelQueryImp166";
			this.labelQueryImp166.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp166.TabIndex = 6;
			this.labelQueryImp166.Text = "出质方代码";
			this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp18
			// 
			this.labelQueryImp18.AutoSize = true;
			this.labelQueryImp18.ControlValue = "复核状态";
			this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp18.Location = new System.Drawing.Point(528, 47);
			this.labelQueryImp18.Name = "labelQueryImp18";
			this.labelQueryImp18.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp18.TabIndex = 6;
			this.labelQueryImp18.Text = "复核状态";
			this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtQryImpawn
			// 
			this.txtQryImpawn.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryImpawn.IsNotNull = false;
			this.txtQryImpawn.IsNull = false;
			this.txtQryImpawn.IsPostCode = false;
			this.txtQryImpawn.IsTelephone = false;
			this.txtQryImpawn.Location = new System.Drawing.Point(131, 15);
			this.txtQryImpawn.MaxLength = 16;
			this.txtQryImpawn.Name = "txtQryImpawn";
			this.txtQryImpawn.Size = new System.Drawing.Size(126, 21);
			this.txtQryImpawn.TabIndex = 0;
			this.txtQryImpawn.Tag = "";
			this.txtQryImpawn.TagLabel = "";
			this.txtQryImpawn.TextToLower = false;
			this.txtQryImpawn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// lsvInFlow
			// 
			this.lsvInFlow.AllowColumnReorder = true;
			this.lsvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lsvInFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lsvInFlow.CheckBoxes = true;
			this.lsvInFlow.CheckedIndex = -1;
			this.lsvInFlow.ExcelTableName = "数据列表";
			this.lsvInFlow.FullRowSelect = true;
			this.lsvInFlow.GridLines = true;
			this.lsvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lsvInFlow.Location = new System.Drawing.Point(7, 69);
			this.lsvInFlow.MultiSelect = false;
			this.lsvInFlow.Name = "lsvInFlow";
			this.lsvInFlow.SelectedIndex = -1;
			this.lsvInFlow.Size = new System.Drawing.Size(851, 252);
			this.lsvInFlow.TabIndex = 4;
			this.lsvInFlow.UseCompatibleStateImageBehavior = false;
			this.lsvInFlow.View = System.Windows.Forms.View.Details;
			this.lsvInFlow.SelectedIndexChanged += new System.EventHandler(this.lsvInFlow_SelectedIndexChanged);
			this.lsvInFlow.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvInFlow_ColumnClick);
			// 
			// dtpQryEnd
			// 
			this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtpQryEnd.Location = new System.Drawing.Point(377, 43);
			this.dtpQryEnd.Name = "dtpQryEnd";
			this.dtpQryEnd.Size = new System.Drawing.Size(126, 21);
			this.dtpQryEnd.TabIndex = 5;
			this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// labelQueryImp17
			// 
			this.labelQueryImp17.AutoSize = true;
			this.labelQueryImp17.ControlValue = "申报结束日期";
			this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp17.Location = new System.Drawing.Point(282, 47);
			this.labelQueryImp17.Name = "labelQueryImp17";
			this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp17.TabIndex = 9;
			this.labelQueryImp17.Text = "申报结束日期";
			this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtQryStart
			// 
			this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dtQryStart.Location = new System.Drawing.Point(131, 43);
			this.dtQryStart.Name = "dtQryStart";
			this.dtQryStart.Size = new System.Drawing.Size(126, 21);
			this.dtQryStart.TabIndex = 4;
			this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// txtQryInCust
			// 
			this.txtQryInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtQryInCust.IsNotNull = false;
			this.txtQryInCust.IsNull = false;
			this.txtQryInCust.IsPostCode = false;
			this.txtQryInCust.IsTelephone = false;
			this.txtQryInCust.Location = new System.Drawing.Point(791, 43);
			this.txtQryInCust.MaxLength = 10;
			this.txtQryInCust.Name = "txtQryInCust";
			this.txtQryInCust.Size = new System.Drawing.Size(126, 21);
			this.txtQryInCust.TabIndex = 3;
			this.txtQryInCust.Tag = "in_cust_id";
			this.txtQryInCust.TagLabel = "";
			this.txtQryInCust.TextToLower = false;
			// 
			// cmbQryImpawnStat
			// 
			this.cmbQryImpawnStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbQryImpawnStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbQryImpawnStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbQryImpawnStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbQryImpawnStat.FormattingEnabled = true;
			this.cmbQryImpawnStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbQryImpawnStat.IsNotNull = false;
			this.cmbQryImpawnStat.IsNull = false;
			this.cmbQryImpawnStat.Location = new System.Drawing.Point(603, 15);
			this.cmbQryImpawnStat.Name = "cmbQryImpawnStat";
			this.cmbQryImpawnStat.SelectedItemValue = "";
			this.cmbQryImpawnStat.Size = new System.Drawing.Size(105, 22);
			this.cmbQryImpawnStat.TabIndex = 2;
			this.cmbQryImpawnStat.TagLabel = "";
			this.cmbQryImpawnStat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
			// 
			// labelQueryImp155
			// 
			this.labelQueryImp155.AutoSize = true;
			this.labelQueryImp155.ControlValue = "质权方代码";
			this.labelQueryImp155.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp155.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp155.Location = new System.Drawing.Point(720, 47);
			this.labelQueryImp155.Name = "labelQueryImp155";
			this.labelQueryImp155.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp155.TabIndex = 1;
			this.labelQueryImp155.Text = "质权方代码";
			this.labelQueryImp155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "申报起始日期";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(15, 47);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp3.TabIndex = 1;
			this.labelQueryImp3.Text = "申报起始日期";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "质押单状态";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(528, 20);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp2.TabIndex = 1;
			this.labelQueryImp2.Text = "质押单状态";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "本地质押申报编号";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(15, 20);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp1.TabIndex = 1;
			this.labelQueryImp1.Text = "本地质押申报编号";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbButton
			// 
			this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbButton.Controls.Add(this.btnApply);
			this.gbButton.Controls.Add(this.txtNotice);
			this.gbButton.Controls.Add(this.btnReset);
			this.gbButton.Controls.Add(this.btnCancel);
			this.gbButton.Controls.Add(this.btnRevoke);
			this.gbButton.Controls.Add(this.btnLogout);
			this.gbButton.Controls.Add(this.btnModify);
			this.gbButton.Controls.Add(this.btnAdd);
			this.gbButton.Controls.Add(this.btnOK);
			this.gbButton.Controls.Add(this.btnDel);
			this.gbButton.Controls.Add(this.lblVarietyInfo);
			this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbButton.Location = new System.Drawing.Point(10, 475);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(863, 64);
			this.gbButton.TabIndex = 0;
			this.gbButton.TabStop = false;
			// 
			// btnApply
			// 
			this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnApply.Location = new System.Drawing.Point(10, 37);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(96, 23);
			this.btnApply.TabIndex = 9;
			this.btnApply.Text = "质押申请";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// txtNotice
			// 
			this.txtNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNotice.AutoSize = true;
			this.txtNotice.ForeColor = System.Drawing.Color.Red;
			this.txtNotice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtNotice.Location = new System.Drawing.Point(469, 17);
			this.txtNotice.Name = "txtNotice";
			this.txtNotice.Size = new System.Drawing.Size(233, 12);
			this.txtNotice.TabIndex = 8;
			this.txtNotice.Text = "已录入报单可点击修改按钮重新填写申请单";
			// 
			// btnReset
			// 
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnReset.Location = new System.Drawing.Point(691, 37);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 4;
			this.btnReset.Text = "取消(&R)";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCancel.Location = new System.Drawing.Point(774, 37);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "关闭(&C)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnRevoke
			// 
			this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnRevoke.Location = new System.Drawing.Point(112, 37);
			this.btnRevoke.Name = "btnRevoke";
			this.btnRevoke.Size = new System.Drawing.Size(91, 23);
			this.btnRevoke.TabIndex = 6;
			this.btnRevoke.Text = "撤销申请";
			this.btnRevoke.UseVisualStyleBackColor = true;
			this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
			// 
			// btnLogout
			// 
			this.btnLogout.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnLogout.Location = new System.Drawing.Point(209, 37);
			this.btnLogout.Name = "btnLogout";
			this.btnLogout.Size = new System.Drawing.Size(91, 23);
			this.btnLogout.TabIndex = 7;
			this.btnLogout.Text = "质押注销";
			this.btnLogout.UseVisualStyleBackColor = true;
			this.btnLogout.Visible = false;
			this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
			// 
			// btnModify
			// 
			this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnModify.Location = new System.Drawing.Point(441, 37);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new System.Drawing.Size(75, 23);
			this.btnModify.TabIndex = 1;
			this.btnModify.Text = "修改(&E)";
			this.btnModify.UseVisualStyleBackColor = true;
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnAdd.Location = new System.Drawing.Point(359, 37);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "增加(&A)";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnOK.Location = new System.Drawing.Point(609, 37);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "确定(&O)";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnDel
			// 
			this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnDel.Location = new System.Drawing.Point(524, 37);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(75, 23);
			this.btnDel.TabIndex = 2;
			this.btnDel.Text = "删除(&D)";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// lblVarietyInfo
			// 
			this.lblVarietyInfo.ControlValue = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
			this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lblVarietyInfo.Location = new System.Drawing.Point(13, 13);
			this.lblVarietyInfo.Name = "lblVarietyInfo";
			this.lblVarietyInfo.Size = new System.Drawing.Size(561, 20);
			this.lblVarietyInfo.TabIndex = 46;
			this.lblVarietyInfo.Text = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
			this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVarietyInfo.Visible = false;
			// 
			// txtBranchId
			// 
			this.txtBranchId.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtBranchId.Enabled = false;
			this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtBranchId.IsNotNull = false;
			this.txtBranchId.IsNull = false;
			this.txtBranchId.IsPostCode = false;
			this.txtBranchId.IsTelephone = false;
			this.txtBranchId.Location = new System.Drawing.Point(451, 122);
			this.txtBranchId.MaxLength = 10;
			this.txtBranchId.Name = "txtBranchId";
			this.txtBranchId.Size = new System.Drawing.Size(160, 21);
			this.txtBranchId.TabIndex = 50;
			this.txtBranchId.Tag = "branch_id";
			this.txtBranchId.TagLabel = "";
			this.txtBranchId.TextToLower = false;
			// 
			// labelQueryImp15
			// 
			this.labelQueryImp15.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelQueryImp15.AutoSize = true;
			this.labelQueryImp15.ControlValue = "*所属机构";
			this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp15.Location = new System.Drawing.Point(386, 126);
			this.labelQueryImp15.Name = "labelQueryImp15";
			this.labelQueryImp15.Size = new System.Drawing.Size(59, 12);
			this.labelQueryImp15.TabIndex = 49;
			this.labelQueryImp15.Text = "*所属机构";
			this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmImpawn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(903, 563);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmImpawn";
			this.Text = "FrmStorIn";
			this.WorkGroupBox.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPBase.ResumeLayout(false);
			this.gbDetail.ResumeLayout(false);
			this.gbDetail.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lsvDetail)).EndInit();
			this.gbFlow.ResumeLayout(false);
			this.gbFlow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
			this.gbButton.ResumeLayout(false);
			this.gbButton.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		public FrmImpawn()
		{
			// Builds every control. The columns, code tables and dates are set by ShowForm, not
			// here, so the form is not ready until ShowForm runs.
			InitializeComponent();
			// These positions override the designer layout for the two customer query fields and
			// their labels, so they must stay after InitializeComponent.
			labelQueryImp166.Location = new System.Drawing.Point(720, 20);
			labelQueryImp155.Location = new System.Drawing.Point(720, 47);
			txtQryOutCust.Location = new System.Drawing.Point(800, 15);
			txtQryInCust.Location = new System.Drawing.Point(800, 43);
		}		
		//======================================================================================================================================
		//======================================================================================================================================
		//======================================================================================================================================
		public void ShowForm( String s )
		{
			// Passes menuItemInfo, faverFrmBackColor and pic_name from the base form to
			// faverFrmControl1. Its image is redheart only when pic_name is exactly "redheart",
			// and grayheart for any other value.
			faverFrmControl1.menueItemInfo = menuItemInfo;
			faverFrmControl1.BackColor = faverFrmBackColor;
			faverFrmControl1.pic_name = pic_name;
			if(pic_name == "redheart")
		    {
			   faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
			}
		    else
		    {
			   faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
			}
			
			this.Show();
			// The form opens in query mode. Only query and add are available until a row is
			// selected.
			m_iOpFlag = 1;
            // These names are what lsvInFlow.GetCellValue looks up, and btnQry_Click builds each
            // row in this same order, so the name list and the row layout must stay aligned.
            ArrayListMsg aColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg aColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg aColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            lsvInFlow.Clear();
            lsvInFlow.AddColumns(aColumnName, aColumnText, aColumnWidth);

            ArrayListMsg dColumnName = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
            ArrayListMsg dColumnText = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
			ArrayListMsg dColumnWidth = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));
			
			// Rows are cleared before columns. The detail columns are then created from the name
			// and text lists, with the widths applied separately.
			lsvDetail.Rows.Clear();
			lsvDetail.Columns.Clear();
            lsvDetail.AddColumn(dColumnName, dColumnText);
			lsvDetail.SetColumnWidth(dColumnName, dColumnWidth);
			// Detail lines must stay in insertion order because the last row is assumed to be the
			// button row. Sorting would break that.
			lsvDetail.ForbidSortColumn(true);
			// Only std_amt is editable at this point. SetControlEnable later flips columns 0, 2, 4
			// and 5 by index, so these names must keep those positions.
			lsvDetail.Columns["acct_no"].ReadOnly = true;
			lsvDetail.Columns["lbl_variety"].ReadOnly = true;
			lsvDetail.Columns["variety_id"].ReadOnly = true;
			lsvDetail.Columns["lbl_amt"].ReadOnly = true;
			lsvDetail.Columns["std_amt"].ReadOnly = false;
			lsvDetail.Columns["oper_btn"].ReadOnly = true;
			lsvDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// The empty handler swallows grid data errors, such as a combo value that is not in
			// its item list. DataGridView would otherwise show its default error dialog.
			lsvDetail.DataError += new DataGridViewDataErrorEventHandler(delegate(object sender, DataGridViewDataErrorEventArgs e)
            {
            });
          
            // The same table names (apply_stat, impawn_flag, check_stat) are used again by
            // btnQry_Click to turn the returned codes into descriptions.
            DBCache.SetCodeTable(cmbQryImpawnStat, "apply_stat", true);
			DBCache.SetCodeTable(cmbImpawnFlag, "impawn_flag");//申报方类型
            DBCache.SetCodeTable(cmbQryCheckStat, "check_stat", true);

            // htVariety is filled only here and is never cleared, so ShowForm is expected to run
            // once per form instance.
            foreach (Variety var in almVariety)
			{
				// Hashtable.Add throws on a repeated key, so variety names in the cache must be
				// unique for the form to open.
				htVariety.Add(var.name, var.variety_id);
			}
			// XXX, YYY and ZZZ are placeholders that are replaced with the variety name, minimum
			// weight and step when the tip is shown.
			bak_variety_tip = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
			txtNotice.Text = "已录入报单可点击修改按钮重新填写申请单";
			// All four dates start at today, so the first query spans today to today.
			dtQryStart.Value = System.DateTime.Now;
			dtpQryEnd.Value = System.DateTime.Now;
			dtpDueDate.Value = System.DateTime.Now;
			dtpODate.Value = System.DateTime.Now;
			SetControlEnable(m_iOpFlag);
		}

		//设置按钮可用/不可用
		private void SetControlEnable(int m_iOpFlag)
		{
			//1-查询 2-增加 3-修改 4-删除 5-选中
			switch (m_iOpFlag)
			{
				// Query mode locks the header fields and leaves add available. Grid column locks
				// are left as they are, because every caller that enters this mode has emptied the
				// grid.
				case 1:
					btnQry.Enabled = true;
					setControlsEnabledFalse();
					btnAdd.Enabled = true;
					btnModify.Enabled = false;
					btnDel.Enabled = false;
					btnOK.Enabled = false;
					btnReset.Enabled = false;
					btnLogout.Enabled = false;
					btnRevoke.Enabled = false;
					break;
				case 2://add
					// A new declaration takes the operator's branch.
					txtBranchId.Text = Global.GReqHead.branch_id;
					setControlsEnabledTrue();
					// Columns 0, 2, 4 and 5 are acct_no, variety_id, std_amt and oper_btn from
					// sDetailColumnName. They are unlocked only while adding or modifying.
					lsvDetail.Columns[0].ReadOnly=false;
					lsvDetail.Columns[2].ReadOnly=false;
					lsvDetail.Columns[4].ReadOnly=false;
					lsvDetail.Columns[5].ReadOnly=false;
					CommUtil.SetControlsEnabled(txtOutCust, true);
					CommUtil.SetControlsEnabled(txtImpawnNo, true);
					btnAdd.Enabled = false;
					btnModify.Enabled = false;
					btnDel.Enabled = false;
					btnOK.Enabled = true;
					btnReset.Enabled = true;
					btnLogout.Enabled = false;
					btnRevoke.Enabled = false;
					break;
				// Same as add, except the branch is kept from the loaded declaration instead of
				// being replaced by the operator's branch.
				case 3://modify
					setControlsEnabledTrue();
					lsvDetail.Columns[0].ReadOnly=false;
					lsvDetail.Columns[2].ReadOnly=false;
					lsvDetail.Columns[4].ReadOnly=false;
					lsvDetail.Columns[5].ReadOnly=false;
					CommUtil.SetControlsEnabled(txtOutCust, true);
					CommUtil.SetControlsEnabled(txtImpawnNo, true);
					btnAdd.Enabled = false;
					btnModify.Enabled = false;
					btnDel.Enabled = false;
					btnOK.Enabled = true;
					btnReset.Enabled = true;
					btnLogout.Enabled = false;
					btnRevoke.Enabled = false;
					break;
				// Delete changes no controls here. Only the two lines after the switch apply.
				case 4:
					break;
				case 5://选中记录
					// Selecting a row locks the grid and header and keeps add available. btnReset
					// and btnQry keep their state, and lsvInFlow_SelectedIndexChanged then enables
					// modify, delete, apply or revoke according to the row's status.
					lsvDetail.Columns[0].ReadOnly=true;
					lsvDetail.Columns[2].ReadOnly=true;
					lsvDetail.Columns[4].ReadOnly=true;
					lsvDetail.Columns[5].ReadOnly=true;
					btnModify.Enabled = false;
					setControlsEnabledFalse();
					btnAdd.Enabled = true;
					btnDel.Enabled = false;
					btnOK.Enabled = false;
					btnLogout.Enabled = false;
					btnRevoke.Enabled = false;
					break;
			}
			// This runs after every case. The declaration number is never editable, and apply
			// stays off until a row in status 2 is selected.
			txtImpawnNo.Enabled = false;
			btnApply.Enabled = false;
		}
		
		/// <summary>
		/// The nine header inputs toggled together. txtBranchId is not among them: it stays
		/// disabled from the designer, and only its text changes.
		/// </summary>
		private void setControlsEnabledFalse()
		{
			txtImpawnNo.Enabled=false;
			txtOutCust.Enabled=false;
			txtLoanNo.Enabled=false;
			txtContactNo.Enabled=false;
			txtLoanBal.Enabled=false;
			cmbImpawnFlag.Enabled=false;
			txtInCust.Enabled=false;
			dtpDueDate.Enabled=false;
			dtpODate.Enabled=false;
		}
		private void setControlsEnabledTrue()
		{
			txtImpawnNo.Enabled=true;
			txtOutCust.Enabled=true;
			txtLoanNo.Enabled=true;
			txtContactNo.Enabled=true;
			txtLoanBal.Enabled=true;
			cmbImpawnFlag.Enabled=true;
			txtInCust.Enabled=true;
			dtpDueDate.Enabled=true;
			dtpODate.Enabled=true;
		}
		
		//查询
		private void btnQry_Click(object sender, System.EventArgs e)
		{
			// A query always returns the form to mode 1, whatever mode it was in. btnOK_Click,
			// btnDel_Click and SepcialOp call this with null arguments to refresh the list after a
			// change.
			m_iOpFlag = 1;
			ArrayListMsg alMsg = new ArrayListMsg();
			ArrayListMsg alDetailMsg = new ArrayListMsg();
			// New objects are needed each time because the filters below are set only when filled.
			// Reusing the old request would carry a previous query's number or status into this
			// one.
			m_reqT5034 = new ReqT5034();
			m_rspT5034 = new RspT5034();
			
			m_reqT5034.oper_flag = 1;
			if(txtQryImpawn.Text.Trim().Length > 0)
			{
				m_reqT5034.local_impawn_no = txtQryImpawn.Text.Trim();
			}
			// A combo with no selection adds no status filter. The dates and both customer fields
			// are always sent, as empty strings when blank.
			if(cmbQryImpawnStat.SelectedIndex>-1)
			{
				m_reqT5034.impawn_stat = cmbQryImpawnStat.SelectedItemValue;
			}
			if(cmbQryCheckStat.SelectedIndex>-1)
			{
				m_reqT5034.check_stat = cmbQryCheckStat.SelectedItemValue;
			}
			if(textimpawn_no.Text.Trim().Length>0)
			{
				m_reqT5034.impawn_no = textimpawn_no.Text.Trim();
			}			
			// Both dates are sent as yyyyMMdd text.
			m_reqT5034.start_date = dtQryStart.Value.ToString("yyyyMMdd");
			m_reqT5034.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
			m_reqT5034.in_cust_id = txtQryInCust.Text.Trim();
			m_reqT5034.out_cust_id = txtQryOutCust.Text.Trim();
			//交互 
			MsgUtil.TransForNormal(m_reqT5034, m_rspT5034);

			// On a failed response the list, detail area and buttons stay as they were. However,
			// m_rspT5034 has already been replaced, and lsvInFlow_SelectedIndexChanged reads its
			// header data from that new response.
			if(MsgUtil.CheckRspCode(m_rspT5034))
			{
				// Each result row is rebuilt as an RspT5034 object from the response's table.
				object[] objs = m_rspT5034.htm_impawn_flow_detail.ToObjects(m_rspT5034.GetType());
				if(objs.Length>0)
				{
					// Today is formatted the same way as due_date so that both can be compared as
					// numbers.
					long today=long.Parse(DateTime.Now.ToString("yyyyMMdd"));
					// Each row is built in exactly the sColumnName order. Branch, declarant,
					// status and check status are shown as descriptions, while the raw status
					// codes go at the end.
					foreach (RspT5034 rspT5034 in objs)
					{
						alDetailMsg = new ArrayListMsg();
						
						//查询内容显示申报方名称中文
						alDetailMsg.Add(rspT5034.local_impawn_no);
						alDetailMsg.Add(rspT5034.impawn_no);
						alDetailMsg.Add(rspT5034.impawn_check_no);
						alDetailMsg.Add(DBCache.GetBranchName(rspT5034.branch_id));
						alDetailMsg.Add(DBCache.GetCodeDesc("impawn_flag", rspT5034.impawn_flag));
						alDetailMsg.Add(rspT5034.out_cust_id);
						alDetailMsg.Add(rspT5034.in_cust_id);
						alDetailMsg.Add(rspT5034.contact_no);
						alDetailMsg.Add(rspT5034.loan_no);
						alDetailMsg.Add(CommUtil.FormatFund(rspT5034.loan_bal.ToString()));//贷款金额
						alDetailMsg.Add(DBCache.GetCodeDesc("apply_stat",rspT5034.impawn_stat));
						alDetailMsg.Add(rspT5034.impawn_std_amt.ToString());
						alDetailMsg.Add(DBCache.GetCodeDesc("check_stat",rspT5034.check_stat));
						alDetailMsg.Add(CommUtil.FormatDateTime(rspT5034.c_date));
						alDetailMsg.Add(rspT5034.o_teller_id);
						alDetailMsg.Add(CommUtil.FormatDateTime(rspT5034.o_date));
						alDetailMsg.Add(CommUtil.FormatDateTime(rspT5034.due_date));
						// The overdue flag is only worked out for statuses 6 and 9. A yyyyMMdd
						// string compared as a number keeps date order, so today greater than
						// due_date means the due date has passed.
						if(rspT5034.impawn_stat=="6"||rspT5034.impawn_stat=="9")
						{
							try
							{
								// A due_date that does not parse as a number gives an empty cell
								// instead of aborting the whole list.
								alDetailMsg.Add((today>long.Parse(rspT5034.due_date)?"已过期":"未过期"));
							}
							catch(Exception)
							{
								alDetailMsg.Add("");
							}
						}
						else alDetailMsg.Add("");
						// These two raw codes fill the hidden zero-width columns impawn_stat_id
						// and check_stat_id. The selection handler reads them to decide which
						// buttons to enable, so their position must match sColumnName.
						alDetailMsg.Add(rspT5034.impawn_stat);
						alDetailMsg.Add(rspT5034.check_stat);
						
						alMsg.Add(alDetailMsg);
					}
					// ClearControl and SetControlEnable run before AddData, so the detail area is
					// reset and the add button is available when the new list appears.
					ClearControl();
					SetControlEnable(m_iOpFlag);
					
					lsvInFlow.AddData(alMsg);
				}
				else
				{
					// With no rows, AddData is not called, so the old items are removed here
					// explicitly.
					ClearControl();
					SetControlEnable(m_iOpFlag);
					lsvInFlow.Items.Clear();
				}
			}
		}
		
		/// <summary>
		/// 明细列表添加明细
		/// </summary>
		/// <param name="variety_id">合约品种编号</param>
		/// <param name="std_amt">标准重量</param>
		/// <param name="addOrDel">弄个DEL还是ADD？</param>
		private void setLsvDetail( string variety_id, long std_amt , String addOrDel, String acct_no)
		{
			// Worked example: btnAdd_Click on an empty grid inserts row 0 as a line and appends
			// row 1 as the add-button row. Clicking 添 加 in row 1 turns row 1 into the next line
			// and appends row 2 as the new button row, so the button row stays last.
			int rownum = 0;
			if(lsvDetail.Rows.Count == 0)
			{
				// When the grid is empty, the new line goes at index 0, and rownum stays 0 for the
				// code below.
				lsvDetail.Rows.Insert(rownum, 1);
			}
			else
			{
				if(addOrDel == TYPE_DEL)
				{
					// TYPE_DEL is used when loading a saved declaration, so each loaded line is
					// appended at the end.
					rownum = lsvDetail.Rows.Add();
				}
				else
				{
					// TYPE_ADD reuses the row the user is on. That is the row whose "添 加" button
					// was just clicked, and it becomes a real line.
					rownum = lsvDetail.CurrentRow.Index;
				}
			}
			DataGridViewRow row = lsvDetail.Rows[rownum];
			//直接租去显示，不需要小数点，一直到底。
			lsvDetail.Rows[rownum].DefaultCellStyle.ForeColor = Color.Black;
			// Captions for the two label columns. The leading * marks the field as required, as on
			// the header labels.
			string variety_id_Lable = "*交割品种";
		    string std_amt_Lable = "*质押标准重量";
			
			row.Cells["lbl_variety"].Value = variety_id_Lable;
			row.Cells["lbl_amt"].Value = std_amt_Lable;
			row.Cells["acct_no"].Value = acct_no;
			// Each row gets a new combo cell listing every variety name from vars. The cell's
			// value is a name, which htVariety turns back into an id later.
			DataGridViewComboBoxCell dgvccVarietyId = new DataGridViewComboBoxCell();
			//下拉框添加合约品种数据项
			foreach (Variety var in vars)
			{
				dgvccVarietyId.Items.Add(var.name);
			}
			// Without a variety id the combo is left empty for the user to choose. Otherwise it
			// shows the name of the matching variety.
			if(variety_id!=null)
				dgvccVarietyId.Value=getVarietyValue(variety_id).name;
			CommUtil.ReplaceCell(row, "variety_id", dgvccVarietyId);

			dgvccVarietyId.ReadOnly = false;

			// A weight of 0 leaves the cell blank rather than showing "0", so new lines start
			// empty.
			if(std_amt>0)
			{
				row.Cells["std_amt"].Value = (std_amt).ToString()+"";
			}
			
			// Only TYPE_ADD appends a trailing button row. TYPE_DEL lines loaded from a saved
			// declaration get a delete button but no add row.
			if(addOrDel == TYPE_ADD)
			{
				row.ReadOnly = false;

				DataGridViewButtonCell btn = new DataGridViewButtonCell();
				btn.Value = BUTTON_DEL;
				CommUtil.ReplaceCell(row, "oper_btn", btn);

				//下面是必须要的……我们需要额外生成一行带上ADD按钮的行来
				rownum = lsvDetail.Rows.Add();
				DataGridViewRow bandInfo = lsvDetail.Rows[rownum];
				//这一行需要锁定，因为这一行根本不是我们希望去商业逻辑中设定的
				bandInfo.ReadOnly = true;
				//增加一个按钮
				DataGridViewButtonCell buttonCell = new DataGridViewButtonCell();
				buttonCell.Value = BUTTON_ADD;
				CommUtil.ReplaceCell(bandInfo, "oper_btn", buttonCell);
				//将按钮区的项目独立需要解锁
				bandInfo.Cells["oper_btn"].ReadOnly = false;
				
			}

			if(addOrDel == TYPE_DEL)
			{
				DataGridViewButtonCell btn = new DataGridViewButtonCell();
				btn.Value = BUTTON_DEL;
				CommUtil.ReplaceCell(row, "oper_btn", btn);
			}
			

		}

		//增加
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Add mode starts from a clean form: ClearControl empties the header and grid, and the
			// dates are reset again after the mode change.
			m_iOpFlag = 2;
			ClearControl();
			SetControlEnable(m_iOpFlag);
			dtpDueDate.Value=System.DateTime.Now;
			dtpODate.Value=System.DateTime.Now;
			// If this raises lsvInFlow_SelectedIndexChanged, that handler finds no selection and
			// leaves the grid and header alone.
			lsvInFlow.SelectedItems.Clear();
			// ClearControl has just emptied the grid, so the account number passed here is always
			// an empty string.
			setLsvDetail(null, 0, TYPE_ADD, lsvDetail.Rows.Count>0?lsvDetail.Rows[0].Cells["acct_no"].Value.ToString():"");
		}
		
		//修改
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			// There is no selection check here. This button is enabled only by
			// lsvInFlow_SelectedIndexChanged for a row in status 1, whose header and lines are
			// already loaded.
			m_iOpFlag = 3;
			// Modify appends a button-only row to the loaded lines, so the trailing-row rule holds
			// again.
			int rownum = lsvDetail.Rows.Add();
			DataGridViewButtonCell btn = new DataGridViewButtonCell();
			btn.Value = BUTTON_ADD;
			CommUtil.ReplaceCell(lsvDetail.Rows[rownum], "oper_btn", btn);

			// SetControlEnable(3) runs after the row is added and unlocks column 5, so the new add
			// button becomes clickable.
			SetControlEnable(m_iOpFlag);
		}

		//删除
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			// Runs only when a list row is selected. Otherwise nothing happens and no message
			// appears.
			if (lsvInFlow.SelectedItems.Count > 0)
			{
					string tip;
					tip= "是否删除？";
					if (DialogResult.Yes == CommUtil.ShowYesNoMsg(tip))
					{
						m_iOpFlag = 4;
						m_reqT5035 = new ReqT5035();
						m_rspT5035 = new RspT5035();

						m_reqT5035.oper_flag = m_iOpFlag;
						CommUtil.BindControlToMsg(gbDetail, m_reqT5035);
						// Delete identifies the declaration by the selected list row, not by the
						// header fields.
						m_reqT5035.impawn_no=lsvInFlow.GetCellValue("impawn_no",lsvInFlow.SelectedItems[0].Index);
						m_reqT5035.local_impawn_no=lsvInFlow.GetCellValue("local_impawn_no",lsvInFlow.SelectedItems[0].Index);

						MsgUtil.TransForNormal(m_reqT5035, m_rspT5035);

						// On success the form returns to query mode and the list is requeried. On
						// failure the mode stays at 4 and the selection remains.
						if(MsgUtil.CheckRspCode(m_rspT5035))
						{
							m_iOpFlag = 1;
							SetControlEnable(m_iOpFlag);
							ClearControl();
							btnQry_Click(null, null);
							CommUtil.ShowInfoMsg("【删除成功！】");
						}
						
					}
			}

		}

		//确定 for 增加 / 修改
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Checks run in a fixed order and stop at the first failure, showing a message and
			// focusing the field. Only when every header check and every line passes does the user
			// get a confirmation, followed by T5035 with oper_flag 2 for add or 3 for modify.
			string tip = "";

			// A grid holding only the button row passes this test. Its empty line is skipped
			// below, GetAllDetailInfo returns no lines, and the later count check reports the
			// missing weight instead.
			if ( !( lsvDetail.Rows.Count>0 ) )
			{
				CommUtil.ShowErrMsg("【没有明细数据！】");
				lsvDetail.Focus();
			}
			else if(cmbImpawnFlag.SelectedIndex<0)
			{
				CommUtil.ShowErrMsg("【请选择申报方！】");
				cmbImpawnFlag.Focus();
			}
			else if(!(txtOutCust.Text.Trim().Length>0))
			{
				CommUtil.ShowErrMsg("【请填写正确的出质方客户号！】");
				txtOutCust.Focus();
			}
			else if(!(txtInCust.Text.Trim().Length>0))
			{
				CommUtil.ShowErrMsg("【请填写正确的质权方客户号！】");
				txtInCust.Focus();
			}
			else if(
				txtInCust.Text.Trim().Equals(txtOutCust.Text.Trim())
				)
			{
				CommUtil.ShowErrMsg("【出质方客户号和质权方客户号不能相同！】");
				txtInCust.Focus();
			}
			else if(!(txtLoanBal.Text.Trim().Length>0))
			{
				CommUtil.ShowErrMsg("【请输入贷款金额！】");
				txtLoanBal.Focus();
			}
			else if(!(txtContactNo.Text.Trim().Length>0))
			{
				CommUtil.ShowErrMsg("【请输入质押合约编号！】");
				txtContactNo.Focus();
			}
			else if(!(txtLoanNo.Text.Trim().Length>0))
			{
				CommUtil.ShowErrMsg("【请输入贷款合约编号！】");
				txtLoanNo.Focus();
			}
			else
			{
				// Sum of std_amt over every line that passes, in the same gram units as the
				// per-line weights.
				long total_amt = 0;

				//判断申报明细中客户号和品种是否重复
				Hashtable hAcctVariety = new Hashtable();

			    for (int i=0; i<lsvDetail.Rows.Count; i++)
			    {
					string variety_id_name = "";
					string variety_id = "";
					long nAppAmount = 0;

				    //最后一行如果客户号为空则跳过
				    if(i==lsvDetail.Rows.Count-1 &&
					   (lsvDetail.Rows[i].Cells[0].Value == null ||
					    lsvDetail.Rows[i].Cells[0].Value.ToString().Trim().Length == 0))
				    {
					    continue;
				    }
					
					// Every row except an empty last one must carry an account number of exactly
					// 10 characters that parses as a 64-bit integer. For example, ten digits pass,
					// while nine digits or any letter fail.
					if(lsvDetail.Rows[i].Cells["acct_no"].Value==null||lsvDetail.Rows[i].Cells["acct_no"].Value.ToString()=="")
					{
						CommUtil.ShowErrMsg("【在申报明细中请输入客户号！】");
						lsvDetail.Focus();
						return;
					} 
					if(!(lsvDetail.Rows[i].Cells["acct_no"].Value.ToString().Trim().Length==10))
					{
						CommUtil.ShowErrMsg("【在申报明细中输入的客户号长度必须为10位！】");
						lsvDetail.Focus();
					    return;
					}
					try
					{
					   Convert.ToInt64(lsvDetail.Rows[i].Cells["acct_no"].Value.ToString());
					}
					catch (Exception)
				    {
					    CommUtil.ShowErrMsg("【在申报明细中输入的客户号必须为数字！】");
						lsvDetail.Focus();
						return;
				    }

					//交割品种编号
					if (lsvDetail.Rows[i].Cells["variety_id"].Value == null || lsvDetail.Rows[i].Cells["variety_id"].Value.ToString() == "")
					{
					    CommUtil.ShowErrMsg("【请选择交割品种编号！】");
						lsvDetail.Focus();
						return;
					}
					//标准
					if (lsvDetail.Rows[i].Cells["std_amt"].Value == null || lsvDetail.Rows[i].Cells["std_amt"].Value.ToString() == "")
					{
						CommUtil.ShowErrMsg("【请输入质押标准重量！】");
						lsvDetail.Focus();
						return;
					}
					try
					{
						// Convert.ToInt64 throws on text such as 12.5 or a cell of spaces, which
						// lands in the catch and reports a non-numeric weight.
						if(Convert.ToInt64(lsvDetail.Rows[i].Cells["std_amt"].Value) == 0)
						{
							CommUtil.ShowErrMsg("【标准重量不能为0！】");
							lsvDetail.Focus();
							return;
						}
						// total_amt is the sum of every validated row. It is sent as
						// impawn_std_amt, so a row that fails any later check aborts the whole
						// submit before anything is sent.
						nAppAmount = Convert.ToInt64(lsvDetail.Rows[i].Cells["std_amt"].Value);
						total_amt += nAppAmount;
					}
					catch (Exception)
					{
						CommUtil.ShowErrMsg("【标准重量必须为数字！】");
						return;
					}

					//得到variety_id
					variety_id_name = lsvDetail.Rows[i].Cells["variety_id"].Value.ToString();
					// The combo cell holds the variety name, and htVariety maps it back to
					// variety_id. A name not in the table gives null here.
					variety_id = htVariety[variety_id_name] as string;
					// getVarietyValue never returns null. For an unknown id it returns an empty
					// Variety, which checkPick then fails through its catch.
					Variety var_temp = getVarietyValue(variety_id);
					// checkPick shows any message itself. This line only stops the submit.
					if (!checkPick(var_temp, nAppAmount)) return;

					// The key is "account|variety_id". Two detail rows for the same account with
					// different varieties are allowed. The same pair twice is refused.
					String tmpAcctNo = lsvDetail.Rows[i].Cells["acct_no"].Value.ToString() + "|" + variety_id;
					//检查客户号和合约品种是否重复
					if( hAcctVariety[ tmpAcctNo ] != null )
					{
					    CommUtil.ShowErrMsg("申报明细中不允许存在客户号且合约品种完全相同，请检查！");
						return;
					}
					// The pair is registered only after the row has passed every other check.
					hAcctVariety.Add( tmpAcctNo, tmpAcctNo );
			    }
				

				if (m_iOpFlag == 2)
				{
					tip = "【是否新增该质押单？】";
				}
				else
				{
					tip = "【是否修改该质押单？】";
				}

				// Nothing is sent unless the user confirms.
				if (DialogResult.Yes == CommUtil.ShowYesNoMsg(tip))
				{
					m_reqT5035 = new ReqT5035();
					m_rspT5035 = new RspT5035();

					//设值
					m_reqT5035.oper_flag = m_iOpFlag;
					// Header values come from the gbDetail controls. The detail list, count,
					// single-line variety, total weight and teller are then set on top of them.
					CommUtil.BindControlToMsg(gbDetail, m_reqT5035);
					//赋值
					m_reqT5035.alm_impawn_flow_detail = GetAllDetailInfo();

					m_reqT5035.count = m_reqT5035.alm_impawn_flow_detail.Count;
					if (!(m_reqT5035.count > 0))
					{
						CommUtil.ShowErrMsg("【请输入质押标准重量！】");
					}
					else
					{
						// For a single detail line, the request also carries that line's variety
						// id. It is read from position 2 of the detail list built by
						// GetAllDetailInfo, whose order is impawn_no, fund account, variety_id,
						// std_amt.
						if (m_reqT5035.count == 1)
						{
							m_reqT5035.variety_id = ((ArrayListMsg)m_reqT5035.alm_impawn_flow_detail[0])[2].ToString();
						}
						m_reqT5035.impawn_std_amt = total_amt;//申报标准重量，单个品种申报标准重量汇总数
						m_reqT5035.o_teller_id = Global.GReqHead.user_id;
						//交互
						if (m_iOpFlag == 3)
						{
							// Modify takes its local number from the list row. If the selection
							// was lost, the send is abandoned even though the user has already
							// confirmed.
							if (lsvInFlow.SelectedItems.Count == 0)
							{
								CommUtil.ShowInfoMsg("【请选择一质押流水编号！】");
								return;
							}
							m_reqT5035.local_impawn_no = lsvInFlow.GetCellValue("local_impawn_no", lsvInFlow.SelectedItems[0].Index);
						}
						MsgUtil.TransForNormal(m_reqT5035, m_rspT5035);

						// On failure the mode and all entries are kept, so the user can correct
						// them and press OK again.
						if (MsgUtil.CheckRspCode(m_rspT5035))
						{
							//设控
							tip = "【操作成功！】";

							m_iOpFlag = 1;
							SetControlEnable(m_iOpFlag);
							ClearControl();
							btnQry_Click(null, null);
						}
					}
				}
			}
		}
		/// <summary>
		/// 标准重量是否超限
		/// </summary>
		/// <param name="variety">品种</param>
		/// <param name="nAppAmount">标准重量</param>
		/// <returns></returns>
		private bool checkPick(Variety variety, long nAppAmount)
		{
			// Any exception makes the check fail with no message. This includes a min_pickup or
			// pickup_base that will not convert, and a pickup_base of 0, where the long modulo
			// throws DivideByZeroException. The caller simply returns in that case.
			try
			{
				//品种最小提货量
				long nMinPickup = 0;
                //品种提货基本单位
				long nPickupBase = 0;

				// Both limits go through their text form, so any value whose text is not a whole
				// number throws and fails the check without a message.
				nMinPickup = System.Convert.ToInt64( variety.min_pickup.ToString());//将字符型转为int64
				nPickupBase = System.Convert.ToInt64( variety.pickup_base.ToString());
				
				// Weights below the minimum are rejected before the step test runs. With min 1000,
				// a weight of 900 fails here even though 900 would not pass the step rule either.
				if(nAppAmount < nMinPickup)
				{
					CommUtil.ShowInfoMsg(variety.name + " - 标准重量小于最小质押重量！");
					return false;
				}
				
				// The step is counted from the minimum, not from zero. With min_pickup 1000 and
				// pickup_base 100, a weight of 1250 leaves (1250-1000)%100 = 50 and is rejected,
				// while 1300 passes.
				if((nAppAmount - nMinPickup) % nPickupBase != 0)
				{
					CommUtil.ShowInfoMsg(variety.name + " - 标准重量不满足质押步长要求！");
					return false;
				}
			}
			catch (Exception)
			{
				return false;
			}
			// Reached only when the weight is at least the minimum and lies on a step from it. For
			// example, with min 1000 and base 100, the weights 1000, 1100 and 1300 pass.
			return true;


		}

		//清空控件
		private void ClearControl()
		{
			// Removes every grid row, including the add-button row. btnAdd_Click and
			// btnModify_Click add a fresh button row when one is needed.
			lsvDetail.Rows.Clear();

			// These calls pass control types rather than controls, so the sample fields only
			// supply a type. txtLoanBal and the two dates are reset separately below.
			CommUtil.ClearControlsText(gbDetail, txtInCust.GetType() , "");
			CommUtil.ClearControlsText(gbDetail, txtLoanNo.GetType() , "");
			CommUtil.ClearControlsText(gbDetail, cmbImpawnFlag.GetType() , "");
			txtLoanBal.Text="";
			dtpDueDate.Value=System.DateTime.Now;
			dtpODate.Value=System.DateTime.Now;
		}

		//清空
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			ClearControl();
			//特定按钮的状态
			if(m_iOpFlag == 2)
			{
				// Cancelling an add returns to plain query mode with the form emptied.
				SetControlEnable(1);
			}
			else if(m_iOpFlag == 3)
			{
				// Cancelling a modify reloads the selected declaration, which throws away unsaved
				// line edits.
				lsvInFlow_SelectedIndexChanged(null, null);
				lsvInFlow.Focus();
			}
			// The mode ends at 1 in every case, even after a modify cancel where the selection
			// handler has just set 5. The buttons shown still reflect the selected row.
			m_iOpFlag = 1;
			btnReset.Enabled = false;
		}

		//退出
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//for 新增和修改的时候
		private ArrayListMsg GetAllDetailInfo()
		{
			// Builds one list per kept grid row, in the order impawn_no, fund account, variety_id,
			// std_amt text. btnOK_Click and SepcialOp send the result as alm_impawn_flow_detail.
			ArrayListMsg returnInfo = new ArrayListMsg();
			ArrayListMsg detailInfo = new ArrayListMsg();
			// The header's declaration number is read once and repeated on every line.
			string impawn_no = txtImpawnNo.Text.Trim();
			int i = 0;
			foreach(DataGridViewRow row in lsvDetail.Rows)
			{
			    //最后一行做特殊判断
			    if(i == lsvDetail.Rows.Count-1 &&
					(lsvDetail.Rows[i].Cells[0].Value == null ||
				    lsvDetail.Rows[i].Cells[0].Value.ToString().Trim().Length == 0))
			    {
					continue;
			    }
			    detailInfo = new ArrayListMsg();
				detailInfo.Add(impawn_no);
			    // Each line sends the fund account that DBCache resolves for the row's account
			    // number under the operator's branch, not the raw account number.
			    detailInfo.Add(DBCache.GetTBranchFundAccount(row.Cells["acct_no"].Value.ToString().Trim(), Global.GReqHead.branch_id));
                // The variety is sent as its id, looked up by name. A name missing from htVariety,
                // including an empty cell, gives null.
                detailInfo.Add(htVariety[Convert.ToString(row.Cells["variety_id"].Value)]);
				// The weight is sent as the text entered in the cell.
				detailInfo.Add(Convert.ToString(row.Cells["std_amt"].Value));
				returnInfo.Add(detailInfo);
						
				// i only advances for rows that are kept. The last-row test therefore compares
				// against Rows.Count-1 using the count of rows kept so far.
				i = i+1;
			}
			return returnInfo;
		}

		//点击行
		private void lsvInFlow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ArrayListMsg alMsg = new ArrayListMsg();
			ArrayListMsg alDetailMsg = new ArrayListMsg();
			
			m_reqT5035 = new ReqT5035();
			m_rspT5035 = new RspT5035();

			// Runs only for a new selection. When the list loses its selection, nothing on screen
			// changes.
			if (lsvInFlow.SelectedItems.Count > 0)
			{
				//全部锁定
				m_iOpFlag = 5;//select
				// SetControlEnable(5) runs first and turns apply off, among other buttons. The
				// status checks below then enable the buttons that fit, so they must come after
				// it.
				SetControlEnable(m_iOpFlag);
				
				string impawn_flag=lsvInFlow.GetCellValue("impawn_flag",lsvInFlow.SelectedItems[0].Index);
				// 申报状态
				string strImpawnStat = lsvInFlow.GetCellValue("impawn_stat_id",lsvInFlow.SelectedItems[0].Index);
				string strCheckStat = lsvInFlow.GetCellValue("check_stat_id",lsvInFlow.SelectedItems[0].Index);
				// 根据申报状态锁定/解锁按钮
				btnDel.Enabled=false;
				btnModify.Enabled=false;
				btnApply.Enabled=false;
				btnRevoke.Enabled=false;

				// Status 1 allows modify and delete. Status 2 allows apply and delete. Status 3
				// allows revoke only. Every other status leaves these buttons disabled.
				if(strImpawnStat == "1" || strImpawnStat == "2")
				{
					btnDel.Enabled=true;

					if(strImpawnStat == "1")
					{
						btnModify.Enabled=true;
					}
					else if(strImpawnStat == "2")
					{
						btnApply.Enabled=true;
					}
				}
				else if(strImpawnStat == "3")
				{
					btnRevoke.Enabled=true;
				}

				// oper_flag 1 on T5035 fetches the detail lines of the selected declaration. Each
				// line is then shown with a delete button and locked below.
				m_reqT5035.oper_flag = 1;//查询
				m_reqT5035.local_impawn_no=lsvInFlow.GetCellValue("local_impawn_no",lsvInFlow.SelectedItems[0].Index);
				
				MsgUtil.TransForNormal(m_reqT5035, m_rspT5035);

				// If this detail query fails, the buttons already match the new row, while the
				// header and grid still show what was loaded before.
				if(MsgUtil.CheckRspCode(m_rspT5035))
				{
					lsvDetail.Rows.Clear();

					// The header fields come from the response of the last query, matched by local
					// number. A fresh query therefore has to have run before a selection can fill
					// the header.
					object[] objs = m_rspT5034.htm_impawn_flow_detail.ToObjects(m_rspT5034.GetType());
					
					foreach (RspT5034 rspT5034 in objs)
					{
						if(rspT5034.local_impawn_no == lsvInFlow.GetCellValue("local_impawn_no",lsvInFlow.SelectedItems[0].Index))
						{
							// The rows were cleared just above. If this binding changes
							// cmbImpawnFlag, that handler's row loop finds no lines to rewrite,
							// and the loaded customer numbers stay.
							CommUtil.BindMsgToControl(rspT5034, gbDetail);
							// Customer short names are fetched once both party numbers are bound.
							setCustAbbr();
						}
					}
				    lsvDetail.Rows.Clear();

					object[] objs2 = m_rspT5035.htm_impawn_flow_detail.ToObjects(m_rspT5035.GetType());
					
					foreach (RspT5035 rspT5035 in objs2)
					{
					   // Loaded lines are appended with TYPE_DEL, so no trailing add-button row
					   // exists until modify adds one.
					   setLsvDetail(rspT5035.variety_id, rspT5035.impawn_std_amt, TYPE_DEL,rspT5035.acct_no);
					}
					// Loaded lines stay locked until btnModify_Click unlocks them through
					// SetControlEnable(3).
					lsvDetail.Columns[0].ReadOnly=true;
					lsvDetail.Columns[2].ReadOnly=true;
					lsvDetail.Columns[4].ReadOnly=true;
					lsvDetail.Columns[5].ReadOnly=true;
				}
			}
		}

		/// <summary>
		/// Wired to txtQryImpawn, both query dates and cmbQryImpawnStat.
		/// </summary>
		void Entry_KeyDown_Query(object sender, KeyEventArgs e)
		{
			// Enter in a query field moves focus to the query button. It does not run the query.
			if(e.KeyCode == Keys.Return) btnQry.Focus();
		}

		/// <summary>
		/// Wired only to dtpDueDate in the designer.
		/// </summary>
		void Entry_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter acts as Tab here, moving to the next field.
			if(e.KeyCode == Keys.Return) SendKeys.Send("{Tab}");
		}

		#region 质押申请/撤销/注销
		// 申请
		private void btnApply_Click(object sender, EventArgs e)
		{
			// 5, 6 and 7 are the T5035 oper_flag values for apply, revoke and 注销. btnLogout is not
			// visible by default, so code 7 is reached only when that button is shown.
			SepcialOp(5);
		}

		// 撤销
		private void btnRevoke_Click(object sender, EventArgs e)
		{
			SepcialOp(6);
		}

		// 注销
		private void btnLogout_Click(object sender, EventArgs e)
		{
			SepcialOp(7);
		}
		
		/// <summary>
		/// The parameter hides the m_iOpFlag field, so these operations leave the form's mode
		/// unchanged. The code goes straight into oper_flag and picks the label used in the result
		/// message.
		/// </summary>
		private void SepcialOp(int m_iOpFlag)//质押申请，质押撤销，质押注销
		{
			string strOper = "";
			string tip = "";

			if (lsvInFlow.SelectedItems.Count > 0)
			{
				// A code outside 5 to 9 leaves the label empty and is still sent.
				switch(m_iOpFlag)
				{
					case 5: strOper = "质押申请"; break;
					case 6: strOper = "质押撤销"; break;
					case 7: strOper = "质押注销"; break;
					// Codes 8 and 9 have labels but no button in this form. Only 5, 6 and 7 are
					// reached from here.
					case 8: strOper = "复核通过"; break;
					case 9: strOper = "复核不通过"; break;
				}

				tip = "【是否执行？】";

				if (DialogResult.Yes == CommUtil.ShowYesNoMsg(tip))
				{
					m_reqT5035 = new ReqT5035();
					m_rspT5035 = new RspT5035();

					//设值
					m_reqT5035.oper_flag = m_iOpFlag;
					// local_impawn_no is set before the binding, and none of the gbDetail controls
					// is tagged local_impawn_no.
					m_reqT5035.local_impawn_no = lsvInFlow.GetCellValue("local_impawn_no",lsvInFlow.SelectedItems[0].Index);
					// 把控件里的值到绑定到报文中
					CommUtil.BindControlToMsg(gbDetail, m_reqT5035);
					// 明细
					m_reqT5035.alm_impawn_flow_detail = GetAllDetailInfo();

					//交互
					MsgUtil.TransForNormal(m_reqT5035, m_rspT5035);

					if (MsgUtil.CheckRspCode(m_rspT5035))
					{
						//设控
						string strResult = "操作执行成功！";

						//复核操作，复核成功会员还需要到交易所去提交编号
						if(m_iOpFlag==8)strResult=strResult+"请点击‘提交’按钮向交易所发送申请";

						// The result message is shown only on success.
						CommUtil.ShowInfoMsg(strOper + strResult);

					}

					// The list is requeried whether or not the operation succeeded, so it always
					// shows the state held by the service.
					btnQry_Click(null, null);
					// ClearControl runs after the requery, so the header and grid end up empty
					// while the list shows the refreshed rows.
					ClearControl();
				}
			}
			else
			{
				CommUtil.ShowInfoMsg("【请选择一质押流水编号！】");
			}
		}
		#endregion

		//监听值有增加或改变
		private void IsChanged(object sender, EventArgs e)
		{
			int editNum = 0;

			if(m_iOpFlag == 1)
			{
				editNum = 0;
			}
			else if(m_iOpFlag == 2)
			{
				editNum++;
			}
			else if(m_iOpFlag == 3)
			{
				editNum++;
			}

			if(editNum > 0)
			{
			}
		}
		
		//lsv的排序功能
		private void lsvInFlow_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// A column without a tag starts as true and is flipped straight away, so the first
			// click sorts with false and each later click alternates.
			if (lsvInFlow.Columns[e.Column].Tag == null)
				lsvInFlow.Columns[e.Column].Tag = (object)(bool)true;
			bool flag = (bool)lsvInFlow.Columns[e.Column].Tag;
			if (flag == true)
				lsvInFlow.Columns[e.Column].Tag = (object) false;
			else
					lsvInFlow.Columns[e.Column].Tag = (object) true;
			// The flipped Tag is the direction handed to ListViewSort. Assigning
			// ListViewItemSorter before Sort makes the list use this sorter.
			lsvInFlow.ListViewItemSorter = new veldadex.control.ListViewSort(e.Column, lsvInFlow.Columns[e.Column].Tag);
			lsvInFlow.Sort();
		}

		//点击“添加”按钮
		private void LsvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report an index of -1 and are ignored.
			if(e.RowIndex>-1&&e.ColumnIndex>-1)
			{
				// The oper_btn column is unlocked only in modes 2 and 3, so clicks in query or
				// selected mode do nothing.
				if(lsvDetail.Columns[e.ColumnIndex].Name == "oper_btn" && !lsvDetail.Columns[e.ColumnIndex].ReadOnly)
				{
					//点击“增加”按钮
					if(lsvDetail[e.ColumnIndex,e.RowIndex].Value.ToString()==BUTTON_ADD)
					{
					    // The clicked add button turns into a delete button first. setLsvDetail
					    // then reuses this current row as the new line and appends a new add row
					    // below it. The new line takes the first row's account number, or an empty
					    // string when that cell is null.
					    lsvDetail[e.ColumnIndex,e.RowIndex].Value = BUTTON_DEL;
						//需要在lsvDetail中增加一行，同时将按钮反转为“删除”
						setLsvDetail(null, 0, TYPE_ADD, lsvDetail.Rows.Count>0&&lsvDetail.Rows[0].Cells["acct_no"].Value!=null?lsvDetail.Rows[0].Cells["acct_no"].Value.ToString():"");
					}
					//点击“删除”按钮
					else if (lsvDetail[e.ColumnIndex,e.RowIndex].Value.ToString()==BUTTON_DEL)
					{
						// The last remaining row is never removed, so the grid keeps at least one
						// row.
						if(lsvDetail.Rows.Count>1)
							lsvDetail.Rows.RemoveAt(e.RowIndex);
						else
							return;
					}
				}
			}
		}
		
		/// <summary>
		/// Double-clicking an editable weight cell shows the same minimum and step tip as choosing
		/// a variety, provided the row already has a variety.
		/// </summary>
		private void lsvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if( e.RowIndex > -1 && e.ColumnIndex > -1 )
			{
				if( lsvDetail.Columns[e.ColumnIndex].Name == "std_amt" &&
					!lsvDetail.Columns[e.ColumnIndex].ReadOnly )
				{
					//只有当品种编号不为空的时候我们才开始进行计算
					if(lsvDetail.Rows[e.RowIndex].Cells["variety_id"].Value == null || lsvDetail.Rows[e.RowIndex].Cells["variety_id"].Value.ToString() == "")
					{
						CommUtil.ShowErrMsg("【请选择交割品种编号！】");
						return;
					}
					//得到variety_id
					string variety_id_name = lsvDetail.Rows[e.RowIndex].Cells["variety_id"].Value.ToString();
					string variety_id = htVariety[variety_id_name] as string;
					Variety var_temp = getVarietyValue(variety_id);
					if( var_temp != null )
					{
						string temp = bak_variety_tip;
						temp = temp.Replace("XXX", var_temp.name);
						temp = temp.Replace("YYY", var_temp.min_pickup + "");
						temp = temp.Replace("ZZZ", var_temp.pickup_base + "");
						lblVarietyInfo.Text = temp;
						lblVarietyInfo.Visible = true;
					}
				}
			}
		}
		//双击出现提示框
		private void LsvDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Only combo editors get the handler, and cb_SelectedIndexChanged acts only when the
			// current cell is in column 2.
			DataGridView view = sender as DataGridView;
			if( view.CurrentCell.ColumnIndex == 4 ||
				view.CurrentCell.ColumnIndex == 2 )
			{
				ComboBox ceb = e.Control as ComboBox;
				if(ceb != null)
				{
					// The editing control is reused between cells. Removing the handler first
					// stops it from being attached twice and firing twice.
					ceb.SelectedIndexChanged -= new EventHandler(cb_SelectedIndexChanged);
					ceb.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
				}
			}
		}

		private void cb_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				ComboBox cmb = sender as ComboBox;
				// The direct cast throws if the sender is not a grid combo editor, and the catch
				// turns that into a hidden tip.
				DataGridViewComboBoxEditingControl dgvcbec = (DataGridViewComboBoxEditingControl)sender;
				//获得当前数据表
				DataGridView dgv = dgvcbec.EditingControlDataGridView;
				//获得格子
				DataGridViewComboBoxCell cell = dgv.CurrentCell as DataGridViewComboBoxCell;
				    
				if(cell != null)//判断格子是否正确
				{
					// Column 2 is variety_id. Choosing a variety there shows its minimum weight
					// and step in the tip.
					if(cell.ColumnIndex == 2)
					{
						// With no item selected, SelectedItem is null, this line throws, and the
						// catch hides the tip.
						string variety_id_name = cmb.SelectedItem.ToString();
						string variety_id = htVariety[variety_id_name] as string;
						Variety var_temp = getVarietyValue(variety_id);
						
						if( var_temp != null )
						{
							string temp = bak_variety_tip;
							temp = temp.Replace("XXX", var_temp.name);
							temp = temp.Replace("YYY", var_temp.min_pickup + "");
							temp = temp.Replace("ZZZ", var_temp.pickup_base + "");
							lblVarietyInfo.Text = temp;
							lblVarietyInfo.Visible = true;
						}
					}
				}
			}
			catch(Exception)
			{
				// Any failure while building the tip hides it instead of showing stale values.
				lblVarietyInfo.Visible = false;
			}
		}
		/// <summary>
		/// Scans almVariety comparing ids exactly. With no match, the new Variety created first is
		/// returned.
		/// </summary>
		private Variety getVarietyValue( string variety_id )
		{
			Variety var_temp = new Variety();
			foreach(Variety var_each in almVariety)
			{
				// No break is used, so if several varieties share an id, the last one wins.
				if(var_each.variety_id == variety_id)
				{
					var_temp = var_each;
				}
			}
			return var_temp;
		}
        //客户号失去焦点，查询客户简称
        private void OutCust_Leave(object sender, EventArgs e)
        {
            // Trim never returns null, so only the length test matters. An empty number leaves the
            // short name and the grid untouched.
            if (txtOutCust.Text.Trim() != null && txtOutCust.Text.Trim().Length > 0)
			{
	    		// Every focus-out costs a T2012 exchange through getCustAbbr.
	    		OutCust_name.Text = getCustAbbr(txtOutCust.Text.Trim());
				
				// The loop stops before the last row so that the button-only row never gets an
				// account number.
				for(int i=lsvDetail.Rows.Count,detail=0; detail < (i-1); detail++)
	    		{
		    	    DataGridViewRow row = lsvDetail.Rows[detail];
					// With declarant index 1 every line uses the in-party account. Otherwise it
					// uses the out-party account.
					if(cmbImpawnFlag.SelectedIndex==1)
			        row.Cells["acct_no"].Value = txtInCust.Text.Trim();
				    else
				    row.Cells["acct_no"].Value = txtOutCust.Text.Trim();
	    	   }
	   		}
        }
		//质权方客户号失去焦点，查询客户简称
		private void InCust_Leave(object sender, EventArgs e)
        {
			//为每行客户号赋值
			if (txtInCust.Text.Trim() != null && txtInCust.Text.Trim().Length > 0)
			{
				InCust_name.Text = getCustAbbr(txtInCust.Text.Trim());

				// Both leave handlers apply the same declarant rule. Leaving either party field
				// rewrites every line's account from whichever party cmbImpawnFlag selects.
				for(int i=lsvDetail.Rows.Count,detail=0; detail < (i-1); detail++)
				{
					DataGridViewRow row = lsvDetail.Rows[detail];
					if(cmbImpawnFlag.SelectedIndex==1)
						row.Cells["acct_no"].Value = txtInCust.Text.Trim();
					else
						row.Cells["acct_no"].Value = txtOutCust.Text.Trim();
				}
			}
        }
		// 出质方客户号KeyDown事件
		private void OutCust_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter refreshes only the short name. The grid accounts are rewritten on Leave, not
			// here.
			if(e.KeyCode == Keys.Return)
			{
				if(txtOutCust.Text.Trim()!=null&&txtOutCust.Text.Trim().Length>0)
				{
					OutCust_name.Text = getCustAbbr(txtOutCust.Text.Trim());
				}
			}
		}
		//质权方客户号KeyDown事件
		private void InCust_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				if(txtInCust.Text.Trim()!=null&&txtInCust.Text.Trim().Length>0)
				{
					InCust_name.Text = getCustAbbr(txtInCust.Text.Trim());
				}
			}
		}
		// 查询时设置客户号简称
		private void setCustAbbr()
		{
			// Both numbers must be present. If either is empty, neither short name is refreshed.
			if(txtInCust.Text.Trim()!=null&&txtInCust.Text.Trim().Length>0
				&&txtOutCust.Text.Trim()!=null&&txtOutCust.Text.Trim().Length>0)
			{
				InCust_name.Text = getCustAbbr(txtInCust.Text.Trim());
				OutCust_name.Text = getCustAbbr(txtOutCust.Text.Trim());
			}
		}
		// 查询客户客户号简称
		private string getCustAbbr(string txtAcctNo)
		{
			// Starts empty, so every failure path, including an exception from the T2012 exchange,
			// returns empty text. Exceptions are only logged.
			string cust_abbr = "";
			ReqT2012 m_reqT2012 = new ReqT2012();
			RspT2012 m_rspT2012 = new RspT2012();
			try
			{
				m_reqT2012 = new ReqT2012();
				m_rspT2012 = new RspT2012();

				m_reqT2012.oper_flag = 10;//客户号查询
				m_reqT2012.acct_no = txtAcctNo;

				//交互 
				MsgUtil.TransForNormal(m_reqT2012, m_rspT2012);

				// Only this response code counts as success. Any other code returns an empty short
				// name.
				if(m_rspT2012.rsp_code=="00000000")
					try
					{
						cust_abbr = m_rspT2012.cust_abbr;
					}
					catch(Exception printex)
					{
						CommUtil.WriteLog(printex.StackTrace);
					}
			}
			catch(Exception printex)
			{
				CommUtil.WriteLog(printex.StackTrace);
			}
			return cust_abbr;
		}

		//下拉选择不同的申报方状态进入时清空客户号
		private void cmbImpawnFlag_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//为每行数据设置客户号
			for(int i=lsvDetail.Rows.Count,detail=0; detail < (i-1); detail++)
			{
				// Worked example: after btnAdd_Click the grid holds one line and the button row,
				// so the loop runs once. Choosing index 1 empties the out-party field, puts the
				// operator's user id in the in-party field and copies that id into the line.
				DataGridViewRow row = lsvDetail.Rows[detail];
				// Index 1 fills the in-party with the operator and locks it, leaving the out-party
				// free. Any other index does the reverse. The loop only runs when the grid has
				// more than one row, so an empty grid leaves both fields unchanged.
				if(cmbImpawnFlag.SelectedIndex==1)
				{
					txtOutCust.ReadOnly = false;
					txtInCust.ReadOnly = true;
			    	txtOutCust.Text="";
					txtInCust.Text=Global.GReqHead.user_id;
					row.Cells["acct_no"].Value = txtInCust.Text.Trim();
				}
				else
				{
					txtInCust.ReadOnly = false;
					txtOutCust.ReadOnly = true;
					txtInCust.Text="";
					txtOutCust.Text=Global.GReqHead.user_id;
					row.Cells["acct_no"].Value = txtOutCust.Text.Trim();
				}
			}
		}
		#region 自定义方法
		/// <summary>
		/// 检查客户是否合法
		/// </summary>
		/// <param name="m_sAcctNo"></param>
		/// <returns></returns>
		public string CheckAcctNo(string m_sAcctNo)
		{
			return"";
		}

		/// <summary>
		/// 新增质押明细
		/// </summary>
		/// <param name="v_lviInfo"></param>
		public void AddStorInDetail(ListViewItem v_lviInfo)
		{
			GetAmtTraversal();
		}
		
		/// <summary>
		/// 修改质押注记信息
		/// </summary>
		public void AddEditStorInInfo(ArrayListMsg v_almEditInfo)
		{
            almEditInfo = new ArrayListMsg();
			almEditInfo = v_almEditInfo;
			
			GetAmtTraversal();
		}
		
		/// <summary>
		/// 计算总合计金额
		/// </summary>
		private void GetAmtTraversal()
		{
			long lAmtSum = 0;
			
		}
		#endregion
	}
}
