/*
 * Provides a popup form for entering or amending a pledge cancellation, built from a selected list
 * row. The constructor copies chosen columns of that row into almEditInfo according to the
 * operation flag. On load, the form fills its combo boxes and calls ShowDetail, which fills and
 * locks the header fields. ShowDetail then asks T5106 for the cancellable weights and builds the
 * editable detail rows; for an amendment it loads the saved rows instead. The detail rows are
 * GroupBoxes named gbDetailN inside panel1, with their child controls sharing the suffix N. The
 * add and delete buttons create, fill and remove those rows, and btnOK_Click validates every row,
 * totals the weights and sends T5106 with operation flag 2 or 3.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.trans.form.stor
{
	/// <summary>
	/// FrmImpawnCancelDetail 的摘要说明。
	/// </summary>
	public class FrmImpawnCancelDetail : PopupForm
	{		
		/// <summary>
		/// Three comma-separated lists that line up by position, giving the text, column name and
		/// width for each of two detail columns.
		/// </summary>
		private const string sDetailColumnText = "客户号,质押标准重量(克)";
		private const string sDetailColumnName = "acct_no,impawn_std_amt";
		private const string sDetailColumnWidth = "100,120";
		private veldadex.control.TextBoxNumber txtImpawnNo;
		private veldadex.control.query.LabelQueryImp labelQueryImp6;
		private veldadex.control.ComboBoxChar cmbImpawnStat;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.TextBoxAcctNo txtOutCust;
		private veldadex.control.TextBoxAcctNo txtInCust;
		private veldadex.control.query.LabelQueryImp labelQueryImp9;
		private veldadex.control.TextBoxNumber txtCLocalImpawnNo;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.ComboBoxChar cmbImpawnFlag;
		private veldadex.control.TextBoxNumber txtCImpawnNo;
		private veldadex.control.TextBoxNumber txtImpawnCheckNo;
		private veldadex.control.query.LabelQueryImp labelQueryImp12;
		private veldadex.control.query.LabelQueryImp labelQueryImp11;
		private veldadex.control.query.LabelQueryImp labelQueryImp10;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;
		private veldadex.control.query.LabelQueryImp labelQueryImp7;
		private veldadex.control.ButtonGold btnOK;
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.ButtonGold btnClose;
		private veldadex.control.GroupBoxGold gbDetail;
		private veldadex.control.GroupBoxGold gbButton;
		/// <summary>
		/// Label that ShowDetail fills with the cancellable-weight tip built from the T5106
		/// response; it keeps "-" when no tip is built.
		/// </summary>
		private veldadex.control.query.LabelQueryImp txtTip;
		/// <summary>
		/// Scrolling container for the row boxes: every gbDetailN row is a direct child of it, and
		/// all row lookups go through panel1.Controls by name.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private veldadex.control.query.LabelQueryImp labelQueryImp13;
		private veldadex.control.query.LabelQueryImp labelQueryImp14;
		/// <summary>
		/// Row box from the designer that holds only an add button, following the data row
		/// gbDetail0; ShowDetail may remove both and rebuild them.
		/// </summary>
		private System.Windows.Forms.GroupBox gbDetail1;
		private veldadex.control.ButtonGold btnAdd1;
		private veldadex.control.query.LabelQueryImp labelQueryImp8;
		private System.Windows.Forms.GroupBox gbDetail0;
		private veldadex.control.ButtonGold btnAdd0;
		private veldadex.control.ComboBoxChar cmbVarityType0;
		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.TextBoxNumber txtCImpawnAmt0;
		private veldadex.control.GroupBoxGold groupBoxGold1;
		private veldadex.control.TextBoxAcctNo InCust_name;
		private veldadex.control.query.LabelQueryImp labelQueryImp4;
		private veldadex.control.TextBoxAcctNo OutCust_name;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		/// <summary>
		/// Shows the minimum pickup weight, pickup step and weight unit of a variety, as written by
		/// VarietyInfo.
		/// </summary>
		private veldadex.control.query.LabelQueryImp lblVarietyInfo;
		private veldadex.control.query.LabelQueryImp labelQueryImp15;
		private veldadex.control.TextBoxNumber txtCImpawnAcctNo0;
		private veldadex.control.TextBoxAcctNo txtBranchId;
		private veldadex.control.query.LabelQueryImp labelQueryImp16;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// 修改的信息
		/// </summary>
		private ArrayListMsg almEditInfo = new ArrayListMsg();
		private ArrayListMsg almInfo=new ArrayListMsg();
		/// <summary>
		/// Placeholder text for the empty-valued first item of every variety combo box; the Load
		/// handler assigns it before any row is built.
		/// </summary>
		private String PLEASE_CHOOSE ="";
		/// <summary>
		/// Holds "account|variety" keys recorded by the per-row CheckInput to catch duplicate rows
		/// within one submission.
		/// </summary>
		Hashtable existsTabs = new Hashtable();
		/// <summary>
		/// Variety list read from DBCache when the form is constructed; every variety lookup and
		/// combo fill in this form uses this array.
		/// </summary>
		Variety[] almVariety=DBCache.GetVariety(false);
		/// <summary>
		/// Operation flag given to the constructor: "A" adds, "M" amends, and "R" makes the add and
		/// delete buttons do nothing and disables new row controls.
		/// </summary>
		String m_sOpFlag = "";
		protected int index = 0;
		/// <summary>
		/// Value of the variety combo whose selection changed most recently, written by
		/// cmbVarityType_SelectedIndexChanged from any row.
		/// </summary>
		private string m_sVarientTypeID="";
		private string separator ="";
		/// <summary>
		/// Filled only by the parameterless setVarietyValue, which matches it by abbr; the per-row
		/// checks use a local lookup instead.
		/// </summary>
		Variety variety =new Variety();
		/// <summary>
		/// Pledgee customer number taken from txtInCust in ShowDetail; each new row's account box
		/// is pre-filled with it.
		/// </summary>
		private String gAcctNo ="";
		#region for trans
		/// <summary>
		/// Shared request and response pair; ShowDetail and btnOK_Click both replace it with fresh
		/// objects before use, so no values carry over between calls.
		/// </summary>
		protected ReqT5106 m_reqT5106 = new ReqT5106();
		protected RspT5106 m_rspT5106 = new RspT5106();
		#endregion
		
		/// <summary>
		/// Builds only the designer controls; almEditInfo stays empty, so the Load handler's
		/// ShowDetail has no slot values to read.
		/// </summary>
		public FrmImpawnCancelDetail()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Chains to the parameterless constructor first, so the controls exist before the values
		/// are stored; they are put on screen later, when the Load handler runs ShowDetail.
		/// </summary>
		public FrmImpawnCancelDetail(String sOperFlag, System.Windows.Forms.ListViewItem lvt):this()
		{
		    this.m_sOpFlag=sOperFlag;
			
			// "A" (apply) and "M" (amend) read different columns of the list item into the same
			// 11-slot layout. ShowDetail reads slots 0–5 and 8–10; any other flag leaves the list
			// empty.
			if(sOperFlag.Equals("A"))
			{
				// For a new application, slots 0 and 1 (local and cancellation numbers) are blank,
				// and slot 2, the pledge check number, comes from column 22.
				this.almEditInfo.Add("");
				this.almEditInfo.Add("");
				this.almEditInfo.Add(lvt.SubItems[22].Text.ToString());
				this.almEditInfo.Add(lvt.SubItems[3].Text.ToString());
				this.almEditInfo.Add(lvt.SubItems[4].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[5].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[14].Text.ToString());
				this.almEditInfo.Add("0");
				this.almEditInfo.Add("");
				this.almEditInfo.Add( lvt.SubItems[1].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[2].Text.ToString());
			}
			else if(sOperFlag.Equals("M"))
			{
				// For an amendment, slots 0 and 1 carry the local and cancellation numbers.
				// ShowDetail later uses the local number to load the saved rows.
				this.almEditInfo.Add( lvt.SubItems[0].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[1].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[16].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[3].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[4].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[5].Text.ToString());
				this.almEditInfo.Add( "");
				this.almEditInfo.Add( lvt.SubItems[7].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[6].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[17].Text.ToString());
				this.almEditInfo.Add( lvt.SubItems[2].Text.ToString());
			}
		}		

		#region 释放资源
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 使用 ShowForm 方法代替 Show 显示本窗体
		/// </summary>
		public void ShowForm(string s)
		{
			// The argument s is not read. Show opens the form modeless, so the DialogResult set in
			// btnOK_Click reaches only a caller that checks it afterwards.
			this.Show();
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.txtImpawnNo = new veldadex.control.TextBoxNumber();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.cmbImpawnStat = new veldadex.control.ComboBoxChar();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.txtOutCust = new veldadex.control.TextBoxAcctNo();
			this.txtInCust = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
			this.txtCLocalImpawnNo = new veldadex.control.TextBoxNumber();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.cmbImpawnFlag = new veldadex.control.ComboBoxChar();
			this.txtCImpawnNo = new veldadex.control.TextBoxNumber();
			this.txtImpawnCheckNo = new veldadex.control.TextBoxNumber();
			this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
			this.btnOK = new veldadex.control.ButtonGold();
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.gbDetail = new veldadex.control.GroupBoxGold();
			this.txtBranchId = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
			this.InCust_name = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.OutCust_name = new veldadex.control.TextBoxAcctNo();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.txtTip = new veldadex.control.query.LabelQueryImp();
			this.gbButton = new veldadex.control.GroupBoxGold();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
			this.gbDetail1 = new System.Windows.Forms.GroupBox();
			this.btnAdd1 = new veldadex.control.ButtonGold();
			this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
			this.gbDetail0 = new System.Windows.Forms.GroupBox();
			this.btnAdd0 = new veldadex.control.ButtonGold();
			this.cmbVarityType0 = new veldadex.control.ComboBoxChar();
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.txtCImpawnAcctNo0 = new veldadex.control.TextBoxNumber();
			this.txtCImpawnAmt0 = new veldadex.control.TextBoxNumber();
			this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
			this.btnClose = new veldadex.control.ButtonGold();
			this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
			this.WorkGroupBox.SuspendLayout();
			this.gbDetail.SuspendLayout();
			this.gbButton.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gbDetail1.SuspendLayout();
			this.gbDetail0.SuspendLayout();
			this.groupBoxGold1.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtImpawnNo
			// 
			this.txtImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtImpawnNo.IntDigit = 13;
			this.txtImpawnNo.IsFloat = true;
			this.txtImpawnNo.IsNotInNegative = false;
			this.txtImpawnNo.IsNotNull = false;
			this.txtImpawnNo.IsNull = false;
			this.txtImpawnNo.IsPostCode = false;
			this.txtImpawnNo.IsTelephone = false;
			this.txtImpawnNo.Location = new System.Drawing.Point(152, 59);
			this.txtImpawnNo.MaxLength = 31;
			this.txtImpawnNo.Name = "txtImpawnNo";
			this.txtImpawnNo.Size = new System.Drawing.Size(152, 21);
			this.txtImpawnNo.TabIndex = 75;
			this.txtImpawnNo.Tag = "impawn_no";
			this.txtImpawnNo.TagLabel = "";
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "原质押申报编号";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(48, 65);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp6.TabIndex = 74;
			this.labelQueryImp6.Text = "原质押申报编号";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbImpawnStat
			// 
			this.cmbImpawnStat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cmbImpawnStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbImpawnStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbImpawnStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbImpawnStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImpawnStat.FormattingEnabled = true;
			this.cmbImpawnStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbImpawnStat.IsNotNull = false;
			this.cmbImpawnStat.IsNull = false;
			this.cmbImpawnStat.Location = new System.Drawing.Point(152, 103);
			this.cmbImpawnStat.Name = "cmbImpawnStat";
			this.cmbImpawnStat.SelectedItemValue = "";
			this.cmbImpawnStat.Size = new System.Drawing.Size(152, 22);
			this.cmbImpawnStat.TabIndex = 70;
			this.cmbImpawnStat.Tag = "c_impawn_stat";
			this.cmbImpawnStat.TagLabel = "";
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "质押注销单状态";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(48, 111);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp3.TabIndex = 71;
			this.labelQueryImp3.Text = "质押注销单状态";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtOutCust
			// 
			this.txtOutCust.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtOutCust.IsNotNull = false;
			this.txtOutCust.IsNull = false;
			this.txtOutCust.IsPostCode = false;
			this.txtOutCust.IsTelephone = false;
			this.txtOutCust.Location = new System.Drawing.Point(454, 39);
			this.txtOutCust.MaxLength = 10;
			this.txtOutCust.Name = "txtOutCust";
			this.txtOutCust.Size = new System.Drawing.Size(152, 21);
			this.txtOutCust.TabIndex = 68;
			this.txtOutCust.Tag = "out_cust_id";
			this.txtOutCust.TagLabel = "";
			this.txtOutCust.TextToLower = false;
			// 
			// txtInCust
			// 
			this.txtInCust.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtInCust.IsNotNull = false;
			this.txtInCust.IsNull = false;
			this.txtInCust.IsPostCode = false;
			this.txtInCust.IsTelephone = false;
			this.txtInCust.Location = new System.Drawing.Point(454, 83);
			this.txtInCust.MaxLength = 10;
			this.txtInCust.Name = "txtInCust";
			this.txtInCust.Size = new System.Drawing.Size(152, 21);
			this.txtInCust.TabIndex = 67;
			this.txtInCust.Tag = "in_cust_id";
			this.txtInCust.TagLabel = "";
			this.txtInCust.TextToLower = false;
			// 
			// labelQueryImp9
			// 
			this.labelQueryImp9.AutoSize = true;
			this.labelQueryImp9.ControlValue = "本地质押注销申报编号";
			this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp9.Location = new System.Drawing.Point(12, 21);
			this.labelQueryImp9.Name = "labelQueryImp9";
			this.labelQueryImp9.Size = new System.Drawing.Size(125, 12);
			this.labelQueryImp9.TabIndex = 63;
			this.labelQueryImp9.Text = "本地质押注销申报编号";
			this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCLocalImpawnNo
			// 
			this.txtCLocalImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtCLocalImpawnNo.IntDigit = 13;
			this.txtCLocalImpawnNo.IsFloat = true;
			this.txtCLocalImpawnNo.IsNotInNegative = false;
			this.txtCLocalImpawnNo.IsNotNull = false;
			this.txtCLocalImpawnNo.IsNull = false;
			this.txtCLocalImpawnNo.IsPostCode = false;
			this.txtCLocalImpawnNo.IsTelephone = false;
			this.txtCLocalImpawnNo.Location = new System.Drawing.Point(152, 15);
			this.txtCLocalImpawnNo.MaxLength = 16;
			this.txtCLocalImpawnNo.Name = "txtCLocalImpawnNo";
			this.txtCLocalImpawnNo.Size = new System.Drawing.Size(152, 21);
			this.txtCLocalImpawnNo.TabIndex = 64;
			this.txtCLocalImpawnNo.Tag = "c_local_impawn_no";
			this.txtCLocalImpawnNo.TagLabel = "";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCancel.Location = new System.Drawing.Point(352, 17);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 23);
			this.btnCancel.TabIndex = 49;
			this.btnCancel.Text = "取消(&Q)";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Visible = false;
			// 
			// cmbImpawnFlag
			// 
			this.cmbImpawnFlag.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.cmbImpawnFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbImpawnFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbImpawnFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbImpawnFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImpawnFlag.FormattingEnabled = true;
			this.cmbImpawnFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbImpawnFlag.IsNotNull = false;
			this.cmbImpawnFlag.IsNull = false;
			this.cmbImpawnFlag.Location = new System.Drawing.Point(454, 16);
			this.cmbImpawnFlag.Name = "cmbImpawnFlag";
			this.cmbImpawnFlag.SelectedItemValue = "";
			this.cmbImpawnFlag.Size = new System.Drawing.Size(152, 22);
			this.cmbImpawnFlag.TabIndex = 58;
			this.cmbImpawnFlag.Tag = "impawn_flag";
			this.cmbImpawnFlag.TagLabel = "";
			// 
			// txtCImpawnNo
			// 
			this.txtCImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtCImpawnNo.IntDigit = 13;
			this.txtCImpawnNo.IsFloat = true;
			this.txtCImpawnNo.IsNotInNegative = false;
			this.txtCImpawnNo.IsNotNull = false;
			this.txtCImpawnNo.IsNull = false;
			this.txtCImpawnNo.IsPostCode = false;
			this.txtCImpawnNo.IsTelephone = false;
			this.txtCImpawnNo.Location = new System.Drawing.Point(152, 37);
			this.txtCImpawnNo.MaxLength = 16;
			this.txtCImpawnNo.Name = "txtCImpawnNo";
			this.txtCImpawnNo.Size = new System.Drawing.Size(152, 21);
			this.txtCImpawnNo.TabIndex = 54;
			this.txtCImpawnNo.Tag = "c_impawn_no";
			this.txtCImpawnNo.TagLabel = "";
			// 
			// txtImpawnCheckNo
			// 
			this.txtImpawnCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtImpawnCheckNo.IntDigit = 13;
			this.txtImpawnCheckNo.IsFloat = true;
			this.txtImpawnCheckNo.IsNotInNegative = false;
			this.txtImpawnCheckNo.IsNotNull = false;
			this.txtImpawnCheckNo.IsNull = false;
			this.txtImpawnCheckNo.IsPostCode = false;
			this.txtImpawnCheckNo.IsTelephone = false;
			this.txtImpawnCheckNo.Location = new System.Drawing.Point(152, 81);
			this.txtImpawnCheckNo.MaxLength = 31;
			this.txtImpawnCheckNo.Name = "txtImpawnCheckNo";
			this.txtImpawnCheckNo.Size = new System.Drawing.Size(152, 21);
			this.txtImpawnCheckNo.TabIndex = 59;
			this.txtImpawnCheckNo.Tag = "impawn_check_no";
			this.txtImpawnCheckNo.TagLabel = "";
			// 
			// labelQueryImp12
			// 
			this.labelQueryImp12.AutoSize = true;
			this.labelQueryImp12.ControlValue = "原质押登记单编号";
			this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp12.Location = new System.Drawing.Point(36, 88);
			this.labelQueryImp12.Name = "labelQueryImp12";
			this.labelQueryImp12.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp12.TabIndex = 53;
			this.labelQueryImp12.Text = "原质押登记单编号";
			this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp11
			// 
			this.labelQueryImp11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelQueryImp11.AutoSize = true;
			this.labelQueryImp11.ControlValue = "质权方客户号";
			this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp11.Location = new System.Drawing.Point(361, 88);
			this.labelQueryImp11.Name = "labelQueryImp11";
			this.labelQueryImp11.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp11.TabIndex = 52;
			this.labelQueryImp11.Text = "质权方客户号";
			this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp10
			// 
			this.labelQueryImp10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelQueryImp10.AutoSize = true;
			this.labelQueryImp10.ControlValue = "申报方";
			this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp10.Location = new System.Drawing.Point(397, 19);
			this.labelQueryImp10.Name = "labelQueryImp10";
			this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
			this.labelQueryImp10.TabIndex = 57;
			this.labelQueryImp10.Text = "申报方";
			this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "出质方客户号";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(361, 41);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp5.TabIndex = 56;
			this.labelQueryImp5.Text = "出质方客户号";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp7
			// 
			this.labelQueryImp7.AutoSize = true;
			this.labelQueryImp7.ControlValue = "质押注销申报编号";
			this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp7.Location = new System.Drawing.Point(36, 43);
			this.labelQueryImp7.Name = "labelQueryImp7";
			this.labelQueryImp7.Size = new System.Drawing.Size(101, 12);
			this.labelQueryImp7.TabIndex = 55;
			this.labelQueryImp7.Text = "质押注销申报编号";
			this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnOK.Location = new System.Drawing.Point(438, 17);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 48;
			this.btnOK.Text = "确定(&S)";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.gbDetail);
			this.WorkGroupBox.Controls.Add(this.gbButton);
			this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(3, 8);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(653, 411);
			this.WorkGroupBox.TabIndex = 28;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// gbDetail
			// 
			this.gbDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.gbDetail.Controls.Add(this.txtBranchId);
			this.gbDetail.Controls.Add(this.labelQueryImp16);
			this.gbDetail.Controls.Add(this.InCust_name);
			this.gbDetail.Controls.Add(this.labelQueryImp4);
			this.gbDetail.Controls.Add(this.OutCust_name);
			this.gbDetail.Controls.Add(this.labelQueryImp2);
			this.gbDetail.Controls.Add(this.txtTip);
			this.gbDetail.Controls.Add(this.txtImpawnNo);
			this.gbDetail.Controls.Add(this.labelQueryImp6);
			this.gbDetail.Controls.Add(this.cmbImpawnStat);
			this.gbDetail.Controls.Add(this.labelQueryImp3);
			this.gbDetail.Controls.Add(this.txtOutCust);
			this.gbDetail.Controls.Add(this.txtInCust);
			this.gbDetail.Controls.Add(this.txtCLocalImpawnNo);
			this.gbDetail.Controls.Add(this.labelQueryImp9);
			this.gbDetail.Controls.Add(this.cmbImpawnFlag);
			this.gbDetail.Controls.Add(this.txtCImpawnNo);
			this.gbDetail.Controls.Add(this.txtImpawnCheckNo);
			this.gbDetail.Controls.Add(this.labelQueryImp12);
			this.gbDetail.Controls.Add(this.labelQueryImp11);
			this.gbDetail.Controls.Add(this.labelQueryImp10);
			this.gbDetail.Controls.Add(this.labelQueryImp5);
			this.gbDetail.Controls.Add(this.labelQueryImp7);
			this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbDetail.Location = new System.Drawing.Point(6, 8);
			this.gbDetail.Name = "gbDetail";
			this.gbDetail.Size = new System.Drawing.Size(641, 193);
			this.gbDetail.TabIndex = 28;
			this.gbDetail.TabStop = false;
			// 
			// txtBranchId
			// 
			this.txtBranchId.Enabled = false;
			this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtBranchId.IsNotNull = false;
			this.txtBranchId.IsNull = false;
			this.txtBranchId.IsPostCode = false;
			this.txtBranchId.IsTelephone = false;
			this.txtBranchId.Location = new System.Drawing.Point(152, 126);
			this.txtBranchId.MaxLength = 10;
			this.txtBranchId.Name = "txtBranchId";
			this.txtBranchId.Size = new System.Drawing.Size(152, 21);
			this.txtBranchId.TabIndex = 31;
			this.txtBranchId.Tag = "branch_id";
			this.txtBranchId.TagLabel = "";
			this.txtBranchId.TextToLower = false;
			// 
			// labelQueryImp16
			// 
			this.labelQueryImp16.AutoSize = true;
			this.labelQueryImp16.ControlValue = "所属机构";
			this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp16.Location = new System.Drawing.Point(84, 132);
			this.labelQueryImp16.Name = "labelQueryImp16";
			this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp16.TabIndex = 30;
			this.labelQueryImp16.Text = "所属机构";
			this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InCust_name
			// 
			this.InCust_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.InCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.InCust_name.IsNotNull = false;
			this.InCust_name.IsNull = false;
			this.InCust_name.IsPostCode = false;
			this.InCust_name.IsTelephone = false;
			this.InCust_name.Location = new System.Drawing.Point(454, 105);
			this.InCust_name.MaxLength = 10;
			this.InCust_name.Name = "InCust_name";
			this.InCust_name.Size = new System.Drawing.Size(152, 21);
			this.InCust_name.TabIndex = 80;
			this.InCust_name.Tag = "in_cust_id";
			this.InCust_name.TagLabel = "";
			this.InCust_name.TextToLower = false;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "质权方客户名称";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(349, 110);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp4.TabIndex = 79;
			this.labelQueryImp4.Text = "质权方客户名称";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OutCust_name
			// 
			this.OutCust_name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.OutCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.OutCust_name.IsNotNull = false;
			this.OutCust_name.IsNull = false;
			this.OutCust_name.IsPostCode = false;
			this.OutCust_name.IsTelephone = false;
			this.OutCust_name.Location = new System.Drawing.Point(454, 61);
			this.OutCust_name.MaxLength = 10;
			this.OutCust_name.Name = "OutCust_name";
			this.OutCust_name.Size = new System.Drawing.Size(152, 21);
			this.OutCust_name.TabIndex = 78;
			this.OutCust_name.Tag = "out_cust_id";
			this.OutCust_name.TagLabel = "";
			this.OutCust_name.TextToLower = false;
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "出质方客户名称";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(349, 64);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(89, 12);
			this.labelQueryImp2.TabIndex = 77;
			this.labelQueryImp2.Text = "出质方客户名称";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtTip
			// 
			this.txtTip.ControlValue = "-";
			this.txtTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.txtTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtTip.Location = new System.Drawing.Point(10, 150);
			this.txtTip.Name = "txtTip";
			this.txtTip.Size = new System.Drawing.Size(572, 35);
			this.txtTip.TabIndex = 76;
			this.txtTip.Text = "-";
			this.txtTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbButton
			// 
			this.gbButton.Controls.Add(this.panel1);
			this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbButton.Location = new System.Drawing.Point(6, 196);
			this.gbButton.Name = "gbButton";
			this.gbButton.Size = new System.Drawing.Size(641, 168);
			this.gbButton.TabIndex = 29;
			this.gbButton.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.labelQueryImp13);
			this.panel1.Controls.Add(this.labelQueryImp15);
			this.panel1.Controls.Add(this.labelQueryImp14);
			this.panel1.Controls.Add(this.gbDetail1);
			this.panel1.Controls.Add(this.gbDetail0);
			this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.panel1.Location = new System.Drawing.Point(4, 10);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(636, 155);
			this.panel1.TabIndex = 48;
			// 
			// labelQueryImp13
			// 
			this.labelQueryImp13.AutoSize = true;
			this.labelQueryImp13.ControlValue = "质押注销重量";
			this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp13.Location = new System.Drawing.Point(389, 8);
			this.labelQueryImp13.Name = "labelQueryImp13";
			this.labelQueryImp13.Size = new System.Drawing.Size(77, 12);
			this.labelQueryImp13.TabIndex = 3;
			this.labelQueryImp13.Text = "质押注销重量";
			this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp15
			// 
			this.labelQueryImp15.AutoSize = true;
			this.labelQueryImp15.ControlValue = "客户号";
			this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp15.Location = new System.Drawing.Point(61, 8);
			this.labelQueryImp15.Name = "labelQueryImp15";
			this.labelQueryImp15.Size = new System.Drawing.Size(41, 12);
			this.labelQueryImp15.TabIndex = 22;
			this.labelQueryImp15.Text = "客户号";
			this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp14
			// 
			this.labelQueryImp14.AutoSize = true;
			this.labelQueryImp14.ControlValue = "交割品种";
			this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp14.Location = new System.Drawing.Point(214, 8);
			this.labelQueryImp14.Name = "labelQueryImp14";
			this.labelQueryImp14.Size = new System.Drawing.Size(53, 12);
			this.labelQueryImp14.TabIndex = 22;
			this.labelQueryImp14.Text = "交割品种";
			this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbDetail1
			// 
			this.gbDetail1.Controls.Add(this.btnAdd1);
			this.gbDetail1.Controls.Add(this.labelQueryImp8);
			this.gbDetail1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbDetail1.Location = new System.Drawing.Point(6, 54);
			this.gbDetail1.Name = "gbDetail1";
			this.gbDetail1.Size = new System.Drawing.Size(603, 30);
			this.gbDetail1.TabIndex = 29;
			this.gbDetail1.TabStop = false;
			this.gbDetail1.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
			// 
			// btnAdd1
			// 
			this.btnAdd1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnAdd1.Location = new System.Drawing.Point(530, 9);
			this.btnAdd1.Name = "btnAdd1";
			this.btnAdd1.Size = new System.Drawing.Size(63, 21);
			this.btnAdd1.TabIndex = 12;
			this.btnAdd1.Text = "增加";
			this.btnAdd1.UseVisualStyleBackColor = true;
			this.btnAdd1.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// labelQueryImp8
			// 
			this.labelQueryImp8.AutoSize = true;
			this.labelQueryImp8.ControlValue = "-";
			this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp8.Location = new System.Drawing.Point(6, 179);
			this.labelQueryImp8.Name = "labelQueryImp8";
			this.labelQueryImp8.Size = new System.Drawing.Size(11, 12);
			this.labelQueryImp8.TabIndex = 47;
			this.labelQueryImp8.Text = "-";
			this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbDetail0
			// 
			this.gbDetail0.Controls.Add(this.btnAdd0);
			this.gbDetail0.Controls.Add(this.cmbVarityType0);
			this.gbDetail0.Controls.Add(this.labelQueryImp1);
			this.gbDetail0.Controls.Add(this.txtCImpawnAcctNo0);
			this.gbDetail0.Controls.Add(this.txtCImpawnAmt0);
			this.gbDetail0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.gbDetail0.Location = new System.Drawing.Point(6, 23);
			this.gbDetail0.Name = "gbDetail0";
			this.gbDetail0.Size = new System.Drawing.Size(603, 30);
			this.gbDetail0.TabIndex = 29;
			this.gbDetail0.TabStop = false;
			this.gbDetail0.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
			// 
			// btnAdd0
			// 
			this.btnAdd0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnAdd0.Location = new System.Drawing.Point(530, 8);
			this.btnAdd0.Name = "btnAdd0";
			this.btnAdd0.Size = new System.Drawing.Size(63, 21);
			this.btnAdd0.TabIndex = 12;
			this.btnAdd0.Text = "删除";
			this.btnAdd0.UseVisualStyleBackColor = true;
			this.btnAdd0.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// cmbVarityType0
			// 
			this.cmbVarityType0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbVarityType0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVarityType0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbVarityType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVarityType0.FormattingEnabled = true;
			this.cmbVarityType0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbVarityType0.IsNotNull = false;
			this.cmbVarityType0.IsNull = false;
			this.cmbVarityType0.Location = new System.Drawing.Point(169, 6);
			this.cmbVarityType0.Name = "cmbVarityType0";
			this.cmbVarityType0.SelectedItemValue = "";
			this.cmbVarityType0.Size = new System.Drawing.Size(140, 22);
			this.cmbVarityType0.TabIndex = 8;
			this.cmbVarityType0.Tag = "c_lend_stat";
			this.cmbVarityType0.TagLabel = "";
			this.cmbVarityType0.SelectedIndexChanged += new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "-";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(6, 179);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(11, 12);
			this.labelQueryImp1.TabIndex = 47;
			this.labelQueryImp1.Text = "-";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtCImpawnAcctNo0
			// 
			this.txtCImpawnAcctNo0.AcceptsReturn = true;
			this.txtCImpawnAcctNo0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtCImpawnAcctNo0.IntDigit = 13;
			this.txtCImpawnAcctNo0.IsFloat = true;
			this.txtCImpawnAcctNo0.IsNotInNegative = false;
			this.txtCImpawnAcctNo0.IsNotNull = false;
			this.txtCImpawnAcctNo0.IsNull = false;
			this.txtCImpawnAcctNo0.IsPostCode = false;
			this.txtCImpawnAcctNo0.IsTelephone = false;
			this.txtCImpawnAcctNo0.Location = new System.Drawing.Point(8, 6);
			this.txtCImpawnAcctNo0.MaxLength = 16;
			this.txtCImpawnAcctNo0.Name = "txtCImpawnAcctNo0";
			this.txtCImpawnAcctNo0.Size = new System.Drawing.Size(140, 21);
			this.txtCImpawnAcctNo0.TabIndex = 7;
			this.txtCImpawnAcctNo0.Tag = "";
			this.txtCImpawnAcctNo0.TagLabel = "";
			this.txtCImpawnAcctNo0.Enter += new System.EventHandler(this.txtCImpawnAmt_TextEnter);
			// 
			// txtCImpawnAmt0
			// 
			this.txtCImpawnAmt0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtCImpawnAmt0.IntDigit = 13;
			this.txtCImpawnAmt0.IsFloat = true;
			this.txtCImpawnAmt0.IsNotInNegative = false;
			this.txtCImpawnAmt0.IsNotNull = false;
			this.txtCImpawnAmt0.IsNull = false;
			this.txtCImpawnAmt0.IsPostCode = false;
			this.txtCImpawnAmt0.IsTelephone = false;
			this.txtCImpawnAmt0.Location = new System.Drawing.Point(350, 6);
			this.txtCImpawnAmt0.MaxLength = 16;
			this.txtCImpawnAmt0.Name = "txtCImpawnAmt0";
			this.txtCImpawnAmt0.Size = new System.Drawing.Size(140, 21);
			this.txtCImpawnAmt0.TabIndex = 7;
			this.txtCImpawnAmt0.Tag = "";
			this.txtCImpawnAmt0.TagLabel = "";
			this.txtCImpawnAmt0.Enter += new System.EventHandler(this.txtCImpawnAmt_TextEnter);
			// 
			// groupBoxGold1
			// 
			this.groupBoxGold1.Controls.Add(this.btnClose);
			this.groupBoxGold1.Controls.Add(this.btnOK);
			this.groupBoxGold1.Controls.Add(this.btnCancel);
			this.groupBoxGold1.Controls.Add(this.lblVarietyInfo);
			this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold1.Location = new System.Drawing.Point(6, 354);
			this.groupBoxGold1.Name = "groupBoxGold1";
			this.groupBoxGold1.Size = new System.Drawing.Size(641, 53);
			this.groupBoxGold1.TabIndex = 49;
			this.groupBoxGold1.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(533, 17);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 23);
			this.btnClose.TabIndex = 50;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblVarietyInfo
			// 
			this.lblVarietyInfo.ControlValue = "-";
			this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lblVarietyInfo.Location = new System.Drawing.Point(10, 13);
			this.lblVarietyInfo.Name = "lblVarietyInfo";
			this.lblVarietyInfo.Size = new System.Drawing.Size(424, 30);
			this.lblVarietyInfo.TabIndex = 77;
			this.lblVarietyInfo.Text = "-";
			this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmImpawnCancelDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(662, 425);
			this.Controls.Add(this.WorkGroupBox);
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "FrmImpawnCancelDetail";
			this.Text = "质押注销信息";
			this.Load += new System.EventHandler(this.FrmImpawnCancelDetail_Load);
			this.WorkGroupBox.ResumeLayout(false);
			this.gbDetail.ResumeLayout(false);
			this.gbDetail.PerformLayout();
			this.gbButton.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.gbDetail1.ResumeLayout(false);
			this.gbDetail1.PerformLayout();
			this.gbDetail0.ResumeLayout(false);
			this.gbDetail0.PerformLayout();
			this.groupBoxGold1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// 窗体加载初始化数据
		/// </summary>
		private void FrmImpawnCancelDetail_Load(object sender, System.EventArgs e)
		{
			// The state and flag combos must be filled before ShowDetail, which selects values in
			// them by code.
			DBCache.SetCodeTable(cmbImpawnStat, "apply_stat",true);
			DBCache.SetCodeTable(cmbImpawnFlag, "impawn_flag");
			//質物類型
			this.PLEASE_CHOOSE="-请选择-";
			this.cmbVarityType0.Items.Clear();
			cmbVarityType0.AddItem("", PLEASE_CHOOSE);
			foreach(Variety oneVariety in almVariety)
			{
				// Row 0 lists each variety's abbr, while rows built by setImpawnCancelDetail list
				// its name; both store variety_id as the item value.
				cmbVarityType0.AddItem(oneVariety.variety_id, oneVariety.abbr);
			}
			
			// The handler is detached while the selection is reset so that loading the form does
			// not run VarietyInfo for the placeholder item.
			this.cmbVarityType0.SelectedIndexChanged -= new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);  
			this.cmbVarityType0.SelectedIndex = 0;
			this.cmbVarityType0.SelectedIndexChanged += new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);   
			
			// ShowDetail must run first, because setCustAbbr reads the customer numbers that
			// ShowDetail writes into txtInCust and txtOutCust.
			this.ShowDetail(this.almEditInfo);
			setCustAbbr();
		}
		
		/// <summary>
		/// Shared by row 0's combo and every combo made by setImpawnCancelDetail; it records the
		/// chosen id and refreshes the variety label.
		/// </summary>
		private void cmbVarityType_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxChar cmbVarityType = sender as ComboBoxChar;
			m_sVarientTypeID = cmbVarityType.SelectedItemValue;
			VarietyInfo(m_sVarientTypeID);
		}
		
		/// <summary>
		/// Builds the label from the cached variety. For example, min_pickup 1000 and pickup_base
		/// 100 give "最小提货重量:1000   提货步长:100  提货单位:（unit text）", where the unit text comes from the
		/// b_exch_unit code table.
		/// </summary>
		private void VarietyInfo(String varid)
		{
			if(varid==null){
				try{
					// With no id given, falls back to row 0's combo box. If that row has been
					// removed, the lookup throws and the exception is swallowed, so the method
					// returns early.
					varid=((ComboBoxChar)this.panel1.Controls["gbDetail0"].Controls["cmbVarityType0"]).SelectedItemValue;
				}catch(Exception){}
			}
			// An empty or unselected variety leaves the label unchanged. An id not found in the
			// cache makes setVarietyValue return null, and the next lines throw.
			if(varid==null||varid.Trim().Length<=0)return;
			veldadex.dbcache.Variety variety=this.setVarietyValue(varid);
			string strVarInofMinAmt = "最小提货重量:";
			string strVarInofPickupBase = "提货步长:";
			string strVarInofWeightUnit="提货单位:";
			this.lblVarietyInfo.Text=strVarInofMinAmt+variety.min_pickup.ToString() +"   "+strVarInofPickupBase+variety.pickup_base.ToString() ;
			this.lblVarietyInfo.Text+="  "+strVarInofWeightUnit+"（"+veldadex.dbcache.DBCache.GetCodeDesc("b_exch_unit",variety.weight_unit.ToString())+"）";
		}
		
		/// <summary>
		/// Linear search of the cached varieties by variety_id that returns the first match, or
		/// null when none matches; string == compares contents.
		/// </summary>
		private veldadex.dbcache.Variety setVarietyValue(String variety_id)
		{
			foreach(veldadex.dbcache.Variety variety in almVariety)
			{
				if(variety.variety_id==variety_id){
					return variety;
				}
			}
			return null;
		}
		/// <summary>
		/// Locks the header fields. The two customer number boxes become read-only rather than
		/// disabled; nothing in this form enables them again.
		/// </summary>
		private void setControlsEnabled()
		{
		   this.txtCLocalImpawnNo.Enabled=false;
		   this.cmbImpawnFlag.Enabled=false;
		   this.txtCImpawnNo.Enabled=false;
		   this.txtOutCust.ReadOnly=true;
		   this.txtImpawnNo.Enabled=false;
		   this.OutCust_name.Enabled=false;
		   this.txtImpawnCheckNo.Enabled=false;
		   this.txtInCust.ReadOnly=true;
		   this.cmbImpawnStat.Enabled=false;
		   this.InCust_name.Enabled=false;
		}
		/// <summary>
		/// Expects alm to hold at least 11 slots in the constructor's layout. Slots 6 and 7 are not
		/// read here.
		/// </summary>
		public void ShowDetail(ArrayListMsg alm)
		{
			this.txtCLocalImpawnNo.Text = alm[0].ToString();
			this.txtCImpawnNo.Text = alm[1].ToString();
			this.txtImpawnCheckNo.Text = alm[2].ToString();
			// Slot 3 is passed through DBCache.GetCodeValue for the impawn_flag table, and slot 8
			// through the apply_stat table, before they are selected.
			this.cmbImpawnFlag.SelectedItemValue = veldadex.dbcache.DBCache.GetCodeValue("impawn_flag", alm[3].ToString());
			this.txtOutCust.Text = alm[4].ToString();
			this.txtInCust.Text = alm[5].ToString();
			this.txtBranchId.Text = alm[10].ToString();
			this.cmbImpawnStat.SelectedItemValue = veldadex.dbcache.DBCache.GetCodeValue("apply_stat", alm[8].ToString());
			this.txtImpawnNo.Text = alm[9].ToString();
			setControlsEnabled();
			// Set only after the header fields are filled, because the rows built below copy this
			// account into their account boxes.
			gAcctNo=this.txtInCust.Text.ToString().Trim();
			
			#region 检查是否可以删除
			m_reqT5106 = new ReqT5106();
			m_rspT5106 = new RspT5106();
			// Operation flag 8 queries the cancellable weights for this pledge, keyed by the flag,
			// both customers and the check number.
			this.m_reqT5106.oper_flag=8;
			this.m_reqT5106.impawn_flag=this.cmbImpawnFlag.SelectedItemValue;
			this.m_reqT5106.in_cust_id=this.txtInCust.Text;
			this.m_reqT5106.out_cust_id=this.txtOutCust.Text;
			this.m_reqT5106.impawn_check_no=this.txtImpawnCheckNo.Text;
			// The cancellable-weight query is sent only when the pledge check number is present.
			// Without it no rows are built and the tip text stays unchanged.
			if(m_reqT5106.impawn_check_no.Length>0){
				MsgUtil.TransForNormal(m_reqT5106 , m_rspT5106 );
				if(MsgUtil.CheckRspCode(m_rspT5106 )){
					ArrayListMsg tmpListMsg= m_rspT5106.alm_impawn_flow_detail_can_cancel;
					System.Text.StringBuilder sb=new System.Text.StringBuilder();
					sb.Append("提示：\n");
				    if(tmpListMsg.Count>0){
					   // The designer rows 0 and 1 are removed only when the response has detail
					   // lines; otherwise they stay as built by the designer.
					   clearPanelGroupBox();
					   foreach(ArrayListMsg tmpAlmOne in tmpListMsg){
						   // Only detail lines whose first field equals the pledgee customer
						   // number are added to the tip.
						   if(tmpAlmOne[0].ToString()==this.m_reqT5106.in_cust_id){
							   // Each detail line is read by position: [2] variety, [3] pledged
							   // weight, [4] frozen for cancellation, [5] already cancelled, [6]
							   // cancellable.
							   String strVarity =DBCache.GetVariety(tmpAlmOne[2].ToString());
							   String strVarity_t = "主板品种";
							   strVarity=strVarity_t+strVarity;
							   sb.Append("   对于"+strVarity+",质押申报重量为"+tmpAlmOne[3].ToString()+",已注销重量为"+tmpAlmOne[5].ToString()
							   +",质押注销冻结为"+tmpAlmOne[4].ToString()+",可注销重量为"+tmpAlmOne[6].ToString()+"\n");
						   }
					   }
					   // Adds one empty row 0, pre-filled with the pledgee account, plus an add
					   // row after it. The row boxes from the designer were removed just before
					   // this.
					   setImpawnCancelDetail("0",null, null, true,gAcctNo);
					   this.txtTip.Text=sb.ToString();
				    }
				}
			}	
			#endregion
			// For an amendment, loads the saved cancellation rows by local number. When adding,
			// the rows built above are kept.
			if(m_sOpFlag!="A"){
               #region  明细 modify
			   ReqT5106 reqT5106 = new ReqT5106();
			   RspT5106 rspT5106 = new RspT5106();
			   reqT5106.oper_flag=1;
			   reqT5106.c_local_impawn_no=this.txtCLocalImpawnNo.Text;
			   if(reqT5106.c_local_impawn_no.Length>0){
				   MsgUtil.TransForNormal(reqT5106 , rspT5106 );
				   if(MsgUtil.CheckRspCode(rspT5106 ))
				   {
					   object[] subBeans = rspT5106.htm_impawn_flow_detail_cancel.ToObjects( rspT5106.GetType() );
					   int n = 0;
					   // Existing rows replace whatever was built above. Only the last row gets a
					   // trailing add row, so row numbers run from 0 to count-1 and the add row is
					   // count.
					   if(subBeans.Length > 0){
						   clearPanelGroupBox();
						   foreach(RspT5106 subBean in subBeans){
							   // With two saved rows, n runs 0 and 1, and only n == 1 passes
							   // addNew, so the rows become gbDetail0, gbDetail1 and an add-only
							   // gbDetail2.
							   setImpawnCancelDetail(n+"",subBean.variety_id,subBean.c_impawn_amt+"",(n==subBeans.Length-1),subBean.acct_no);	
							   n++;
						   }
					   }
				   }
			   }
               #endregion	
			}
			//设置提货步长，品种单位等信息
			VarietyInfo(null);
		}
		
		#region 确定
		/// <summary>
		/// 确定按钮的点击事件。
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{			
			// A flag other than "A" or "M" leaves sTitle empty and oper_flag as ReqT5106 sets it.
			m_reqT5106 = new ReqT5106();
			m_rspT5106 = new RspT5106();
			string sTitle = "";
			if("A".Equals(m_sOpFlag)){
				sTitle="质押注销申请";
				m_reqT5106.oper_flag = 2;
			}else if("M".Equals(m_sOpFlag)){
				sTitle="质押注销修改";
				m_reqT5106.oper_flag = 3;
			}
			ArrayListMsg alm = new ArrayListMsg();
			#region 检查交割品种的合法性:如果前面出错，则直接返回，不赋值，不作后续处理
			// CheckInput shows its own message for the first invalid row and stops, so nothing is
			// sent.
			if (!this.CheckInput(alm)) return;			
			// Reached when no row box holds a variety combo box, which leaves nothing to send.
			if(alm.Count<=0){
				CommUtil.ShowInfoMsg("请填写质押注销重量");
				return;
			}
			#endregion
			
			m_reqT5106.count = alm.Count;
			// The header carries a variety id only when exactly one row is sent. For several rows
			// the rows alone carry the varieties.
			if(m_reqT5106.count == 1){
				// Index 2 of each row item is the variety id, in the layout built by the per-row
				// CheckInput.
				m_reqT5106.variety_id = ((ArrayListMsg)alm[0])[2].ToString();
			}
			#region 质押注销重量
			// Sums the weights of all rows into one total, for example 1000 + 1300 = 2300. Each
			// row value already passed the integer checks in CheckInput.
			long c_impawn_amt = 0;
			foreach(ArrayListMsg almOne in alm){
				c_impawn_amt=c_impawn_amt+Int64.Parse(almOne[3].ToString());
			}
			m_reqT5106.c_impawn_amt=c_impawn_amt;
			#endregion
			
			String sYesNoMsg = "【是否执行？】";
			// Answering No leaves the form open with its rows intact; nothing is sent.
			if(DialogResult.Yes == CommUtil.ShowYesNoMsg(sYesNoMsg)){
				m_reqT5106.alm_impawn_flow_detail_cancel = alm;
				//将主GroupBox的控件【非客户明细】绑定到对应的交易请求域上
				CommUtil.BindControlToMsg( this.gbDetail , m_reqT5106 );					
				MsgUtil.TransForNormal(m_reqT5106 , m_rspT5106 );
				if(MsgUtil.CheckRspCode(m_rspT5106 ))
				{
					String temp = "操作执行成功！";
					CommUtil.ShowInfoMsg(sTitle + temp);
					// The dialog result is set before closing so that a caller waiting on the form
					// can see the success.
					this.DialogResult = DialogResult.OK;
					this.Close();	
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Removes only the boxes named gbDetail0 and gbDetail1; any higher-numbered rows stay in
		/// panel1.
		/// </summary>
		private void clearPanelGroupBox()
		{
			//清除GroupBox
			panel1.Controls.Remove(panel1.Controls["gbDetail0"]);
			panel1.Controls.Remove(panel1.Controls["gbDetail1"]);
		}
	
		/// <summary>
		/// 检查输入合法性，并将有效数据拼装成字符串；
		/// 并且检查是否有重复的合约品种；
		/// </summary>
		/// <param name="almData">可供保存的数据集合</param>
		private bool CheckInput(ArrayListMsg almData)
		{
			// Rebuilt on every check so that keys recorded by an earlier, failed submission do not
			// count as duplicates.
			this.existsTabs = new Hashtable();
			// Reset for each row box, so a row missing a control does not inherit one from the
			// previous box.
			TextBoxGold txtCImpawnAmt=null;
			ComboBoxChar cmbVarityType=null;
			TextBoxGold txtCImpawnAcctNo=null;
			// Scans every row box whose name starts with "gbDetail". Rows are visited in
			// panel1.Controls order, not by their numeric suffix.
			foreach(Control con in panel1.Controls){
				if(con.Name.StartsWith("gbDetail")){
					txtCImpawnAmt=null;
					cmbVarityType=null;
					txtCImpawnAcctNo=null;
					foreach(Control congd in con.Controls){
						if(congd.Name.StartsWith("txtCImpawnAcctNo")){
							txtCImpawnAcctNo=(TextBoxGold)congd;
							continue;
						}
						if(congd.Name.StartsWith("txtCImpawnAmt")){
							txtCImpawnAmt=(TextBoxGold)congd;
							continue;
						}
						if(congd.Name.StartsWith("cmbVarityType")){
							cmbVarityType=(ComboBoxChar)congd;
							continue;
						}						
					}
				// Row boxes that hold only an add button have no combo box, so they are skipped
				// rather than reported as empty.
				if(cmbVarityType!=null){
					if(!CheckInput(cmbVarityType,txtCImpawnAmt,almData,txtCImpawnAcctNo)){
						return false;
					}					
				  }				
				}
			}
			return true;
		}
		
		#region 退出  
		/// <summary>
		/// 退出按钮的点击事件
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
        #endregion
		     
		/// <summary>
		/// 检查输入合法性
		/// </summary>
		/// <returns>
		/// 如果通过则返回true，
		/// 否则返回false
		/// </returns>
		private bool CheckInput()
		{
			try{
				// Matches this.m_sVarientTypeID, which holds an id, against abbr. When nothing
				// matches, the default Variety is kept.
				this.setVarietyValue();	
				// The check reads the variety picked by setVarietyValue. A conversion failure or a
				// zero step throws, and the catch returns false without a message.
				Int64 place=0;
				Int64 place_min=0;
				Int64 place_base=0;
				place_min=System.Convert.ToInt64(this.variety.min_pickup.ToString());
				place_base=System.Convert.ToInt64(this.variety.pickup_base.ToString());
				// place is always 0 here, so this check only compares the minimum weight against
				// zero.
				if(place<place_min) {CommUtil.ShowInfoMsg("标准重量小于最小提货重量！");return false;}
				// With place 0 and a minimum of 0 that passes the test above, this computes 0 %
				// pickup_base, which is nonzero only if an exception is raised.
				if((place-place_min)%place_base!=0) {CommUtil.ShowInfoMsg("标准重量不满足提货步长要求！");return false;}
			}catch(Exception){
				return false;
			}
			
			return true;
		}	
		/// <summary>
		/// Resets this.variety to a new default object on every call, so a failed match never
		/// leaves the previous variety in place.
		/// </summary>
		private void setVarietyValue()
		{
			this.variety = new Variety();			
			foreach(Variety variety  in almVariety)
			{
				if(variety.abbr==this.m_sVarientTypeID){
					this.variety = variety;
					return;
				}
			}			
		}		

        #region 增加
		/// <summary>
		/// 删除按钮的点击事件
		/// </summary>
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			// With the "R" flag the rows are read-only, so delete and add do nothing.
			if(m_sOpFlag=="R")return;
			// The clicked button is btnAddN even when it shows "删除", because setImpawnCancelDetail
			// renames nothing when it turns an add button into a delete button.
			string oName = ((ButtonGold)sender).Name;			
			// The suffix is the row number shared by btnAddN, gbDetailN and the controls inside
			// that row.
			oName=oName.Substring("btnAdd".Length);			
			//从panel1中移除名称为gbDetailXX的GroupBox
			GroupBox gb=(GroupBox)panel1.Controls["gbDetail"+oName];
			// The removed box's height and X are kept so that the rows below it can shift up by
			// exactly one row.
			Size size=gb.Size;
			Point point=gb.Location;
			int gb_height=size.Height;
			int gb_x=point.X;
			//删除GroupBox
			panel1.Controls.Remove(gb);
			//调整gd下方的gbDetailXX的Location
			foreach(Control con in panel1.Controls){
				if(con.Name.StartsWith("gbDetail")){
					// Rows are not renumbered. Deleting gbDetail1 from rows 0, 1, 2 and add-row 3
					// moves boxes 2 and 3 up 30 pixels and leaves a gap at suffix 1.
					int no=int.Parse(con.Name.Substring("gbDetail".Length));
					if(no>int.Parse(oName)){
						int y=((GroupBox)con).Location.Y;
				        ((GroupBox)con).Location=new Point(gb_x,y-gb_height);
					}
				}
			}
						
		}
		/// <summary>
		/// 增加按钮的点击事件
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if(m_sOpFlag=="R")return;
			// Clicking btnAdd2 in the add-only box gbDetail2 fills that box as row 2, turns its
			// button into a delete button and appends gbDetail3 with btnAdd3.
			string name = ((ButtonGold)sender).Name;			
			// The clicked add button's suffix becomes the new row's number, and that row is then
			// filled in place.
			name=name.Substring("btnAdd".Length);			
            setImpawnCancelDetail(name,null,null,true,gAcctNo);           
		}
		
		/// <summary>
		/// Fills or creates row box gbDetail{nameSuffix}. variety_id and cancelAmt pre-set the row
		/// when not null, acctNo pre-fills the account, and addNew appends an add-only row after
		/// it. nameSuffix must parse as an integer.
		/// </summary>
		private void setImpawnCancelDetail(string nameSuffix,string variety_id,string cancelAmt,bool addNew,string acctNo)
		{
			
			String deleteBtnText ="";
			String addBtnText ="";
			deleteBtnText="删除";
			addBtnText="增加";
			//交割数量
			TextBoxNumber txtCImpawnAmt = new TextBoxNumber();
			txtCImpawnAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			txtCImpawnAmt.IntDigit = 13;
			txtCImpawnAmt.IsFloat = true;
			txtCImpawnAmt.IsNotInNegative = false;
			txtCImpawnAmt.IsNotNull = false;
			txtCImpawnAmt.IsNull = false;
			txtCImpawnAmt.IsPostCode = false;
			txtCImpawnAmt.IsTelephone = false;
			txtCImpawnAmt.Location = new System.Drawing.Point(350, 6);
			txtCImpawnAmt.MaxLength = 0;
			txtCImpawnAmt.Name = "txtCImpawnAmt"+nameSuffix;
			txtCImpawnAmt.Size = new System.Drawing.Size(140, 21);
			txtCImpawnAmt.TagLabel = "";
			if(m_sOpFlag=="R"){
				txtCImpawnAmt.Enabled=false;
			}else{
				txtCImpawnAmt.Enabled=true;
			}
			if(cancelAmt!=null)txtCImpawnAmt.Text = cancelAmt;
			txtCImpawnAmt.Enter +=new EventHandler(txtCImpawnAmt_TextEnter);
			//客户号
			TextBoxNumber txtCImpawnAcctNo = new TextBoxNumber();
			txtCImpawnAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			// Unlike the weight box, the account box allows 10 integer digits and no decimals;
			// CheckInput also demands exactly 10 characters.
			txtCImpawnAcctNo.IntDigit = 10;
			txtCImpawnAcctNo.IsFloat = false;
			txtCImpawnAcctNo.IsNotInNegative = false;
			txtCImpawnAcctNo.IsNotNull = false;
			txtCImpawnAcctNo.IsNull = false;
			txtCImpawnAcctNo.IsPostCode = false;
			txtCImpawnAcctNo.IsTelephone = false;
			txtCImpawnAcctNo.Location = new System.Drawing.Point(8, 6);
			txtCImpawnAcctNo.MaxLength = 0;
			txtCImpawnAcctNo.Name = "txtCImpawnAcctNo"+nameSuffix;
			txtCImpawnAcctNo.Size = new System.Drawing.Size(140, 21);
			txtCImpawnAcctNo.TagLabel = "";
			if(m_sOpFlag=="R"){
				txtCImpawnAcctNo.Enabled=false;
			}else{
				txtCImpawnAcctNo.Enabled=true;
			}
			if(acctNo!=null)txtCImpawnAcctNo.Text = acctNo;
			//交割品种
			ComboBoxChar cmbVarityType = new veldadex.control.ComboBoxChar();
			cmbVarityType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cmbVarityType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cmbVarityType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			cmbVarityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbVarityType.FormattingEnabled = true;
			cmbVarityType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			cmbVarityType.IsNotNull = false;
			cmbVarityType.IsNull = false;
			cmbVarityType.Location = new System.Drawing.Point(169, 6);
			cmbVarityType.Name = "cmbVarityType"+nameSuffix;
			cmbVarityType.SelectedItemValue = "";
			cmbVarityType.Size = new System.Drawing.Size(140, 21);
			cmbVarityType.TagLabel = "";
			if(m_sOpFlag=="R"){
				cmbVarityType.Enabled=false;
			}else{
				cmbVarityType.Enabled=true;
			}
			cmbVarityType.Items.Clear();
			cmbVarityType.Items.Clear();
			cmbVarityType.AddItem("", PLEASE_CHOOSE);
			foreach(Variety oneVariety in almVariety)
			{
				cmbVarityType.AddItem(oneVariety.variety_id, oneVariety.name);
			}
			// The handler is attached only after the placeholder is selected, so choosing index 0
			// here does not run VarietyInfo.
			cmbVarityType.SelectedIndex = 0;
			cmbVarityType.SelectedIndexChanged +=new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);
			if(variety_id==null){
				cmbVarityType.SelectedIndex=0;
			}else{
				cmbVarityType.SelectedItemValue = variety_id;
			}
			//增加按钮
			ButtonGold btnAdd =null;
			// Reuses an existing button in the row box, such as the add button being clicked. If
			// the row box does not exist, the indexer returns null and the cast throws, which is
			// caught here.
			try{
				btnAdd =(ButtonGold)((GroupBox)panel1.Controls["gbDetail"+nameSuffix]).Controls["btnAdd"+nameSuffix];
			}catch(Exception){}
			if(btnAdd==null){
				btnAdd = new veldadex.control.ButtonGold();
				btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
				btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
				btnAdd.Location = new System.Drawing.Point(530, 8);
				btnAdd.Name = "btnAdd"+nameSuffix;
				btnAdd.Size = new System.Drawing.Size(63, 22);
				btnAdd.Text = addBtnText;
				btnAdd.UseVisualStyleBackColor = true;
				btnAdd.Click +=new EventHandler(btnAdd_Click);
			}
				//设置BUTTON文字
			btnAdd.Text=deleteBtnText;
			btnAdd.Click-=new EventHandler(btnAdd_Click);
			btnAdd.Click +=new EventHandler(btnDel_Click);
			
			//row GroupBox
			GroupBox gd =(GroupBox)panel1.Controls["gbDetail"+nameSuffix];
			int lastYLocation=0;
			int lastGroupBox=0;
			// A new row box is placed 30 pixels below the nearest lower-numbered row that still
			// exists, or at y=23 if there is none.
			if(gd==null){
				lastGroupBox=findLastGroupBoxIndex(int.Parse(nameSuffix));
				if(lastGroupBox>-1){
					lastYLocation=((GroupBox)panel1.Controls["gbDetail"+lastGroupBox]).Location.Y+30;
				}else{
					lastYLocation=23;
				}
				gd = new System.Windows.Forms.GroupBox();
				gd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
				gd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
				gd.Location = new System.Drawing.Point(6, lastYLocation );
				gd.Name = "gbDetail"+nameSuffix;
				gd.Size = new System.Drawing.Size(610, 30);
				gd.TabStop = false;
				gd.Paint+=new PaintEventHandler(bgDetails_Paint);
				gd.Controls.Add(btnAdd);
				panel1.Controls.Add(gd);
			}
			// CheckInput finds these three controls by name prefix, so the order in which they are
			// added does not matter.
			gd.Controls.Add(txtCImpawnAcctNo);
			gd.Controls.Add(cmbVarityType);
			gd.Controls.Add(txtCImpawnAmt);
			// addNew appends an empty row N+1 holding only an add button. Clicking that button
			// turns it into a data row.
			if(addNew){						
				//为新增的一行增加增加按钮
				int lastindex=int.Parse(nameSuffix)+1;
				ButtonGold btnLastAdd = new veldadex.control.ButtonGold();
				btnLastAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
				btnLastAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
				btnLastAdd.Location = new System.Drawing.Point(530, 8);
				btnLastAdd.Name = "btnAdd"+lastindex;
				btnLastAdd.Size = new System.Drawing.Size(63, 22);
				btnLastAdd.Text = addBtnText;
				btnLastAdd.UseVisualStyleBackColor = true;
				btnLastAdd.Click +=new EventHandler(btnAdd_Click);
				//增加一行，新的GroupBox
				GroupBox gdLast = new System.Windows.Forms.GroupBox();
				gdLast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
				gdLast.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
				// The add-only row always sits 30 pixels below this row, matching the 30-pixel row
				// height used when rows are deleted.
				gdLast.Location = new System.Drawing.Point(6, gd.Location.Y+30);
				gdLast.Name = "gbDetail"+lastindex;
				gdLast.Size = new System.Drawing.Size(610, 30);
				gdLast.TabStop = false;
				gdLast.Paint+=new PaintEventHandler(bgDetails_Paint);
				gdLast.Controls.Add(btnLastAdd);
				panel1.Controls.Add(gdLast);
				// Each call with addNew attaches one more copy of the paint handler to panel1;
				// every copy fills panel1 with the form's back color.
				panel1.Paint+=new PaintEventHandler(bgDetails_Paint);
			}
		}
		private int findLastGroupBoxIndex(int index)
		{
			// Walks downward from index-1 and returns the first row number still present in
			// panel1, or -1 if there is none.
			for(int i=index-1;i>=0;i--){
				// With rows 0 and 2 present and a new row 5, the loop checks 4, 3 and 2 and
				// returns 2, so the new row goes at gbDetail2's Y plus 30.
				GroupBox gd =(GroupBox)panel1.Controls["gbDetail"+i];
				if(gd!=null) return i;
			}
			return -1;
		}
		private void bgDetails_Paint(Object sender,PaintEventArgs e)
		{
			// Fills the sender's whole drawing surface with the form's BackColor on every paint.
			e.Graphics.Clear(this.BackColor);	
		}
		#endregion
	
		private void txtCImpawnAmt_TextEnter(object sender,EventArgs e)
		{
			string name = ((TextBoxNumber)sender).Name;			
			string val = ((TextBoxNumber)sender).Text;
			string oName = ((TextBoxNumber)sender).Name;
			// Weight fields and account fields share this handler. For an account field named
			// txtCImpawnAcctNoN, this Substring cuts the wrong suffix and the row lookup returns
			// null.
			oName=oName.Substring("txtCImpawnAmt".Length);
			GroupBox gd=(GroupBox)panel1.Controls["gbDetail"+oName];			
			if(gd==null) return;
			ComboBoxChar cvVarid= gd.Controls["cmbVarityType"+oName] as ComboBoxChar;
			
			//验证交割品种合法性
		    if(cvVarid.SelectedIndex==-1||cvVarid.SelectedItemValue==""){
					// Entering a weight field with no variety chosen only warns and does not block
					// input. The real check happens on submit.
					CommUtil.ShowInfoMsg("请选择交割品种！");
			}else{
					// Refreshes the label from this row's own selection; m_sVarientTypeID is left
					// unchanged.
					VarietyInfo(cvVarid.SelectedItemValue);
			}
		}
		
		/// <summary>
		/// Checks run in this order, and the first failure shows a message and returns false: the
		/// account must be 10 digits, the weight must be present, a variety must be chosen, the
		/// weight must be a positive integer, the account and variety pair must be new, and the
		/// weight must fit the minimum and step.
		/// </summary>
		private bool CheckInput(ComboBoxChar cmbVarid, TextBoxGold txtCImpawnAmt,ArrayListMsg almData,TextBoxGold txtCImpawnAcctNo)
		{
			//验证客户号
			if(txtCImpawnAcctNo.Text.Trim().Length<1){
				CommUtil.ShowInfoMsg("客户号不能为空！");
				return false;
			}else if(txtCImpawnAcctNo.Text.Trim().Length!=10){
				CommUtil.ShowInfoMsg("客户号长度必须为10位！");
				return false;
			}else{
				try{
					long check=System.Convert.ToInt64(txtCImpawnAcctNo.Text.Trim());
				}catch(Exception){
					CommUtil.ShowErrMsg("客户号必须为数字！");
					return false;
				}				
			}
			//验证交割数量
			if(txtCImpawnAmt.Text.Trim()==""){
				CommUtil.ShowInfoMsg("请填写质押注销重量");
				return false;
			}
			
			
			//验证交割品种合法性
		     if(cmbVarid.SelectedItemValue==""){
				CommUtil.ShowErrMsg("请选择交割品种编号！");
				return false;
			}
			// Text such as "12.5" is not a whole weight and is rejected with a message. The range
			// test further down reads the same text as Int64.
			long vol;
			if(!long.TryParse(txtCImpawnAmt.Text.Trim(), out vol)){
				CommUtil.ShowInfoMsg("质押注销重量必须为整数");
				return false;
			}
			if(vol<=0) {				
				CommUtil.ShowInfoMsg("质押注销重量不能小于或等于0");
				return false;
			}
			//判断是否存在客户号和合约品种完全相同
			string key=txtCImpawnAcctNo.Text.Trim()+"|"+cmbVarid.SelectedItemValue.ToString();
			// For example, two rows both with account 0123456789 and the same variety produce the
			// same key, "0123456789|" followed by the id, and the second row is rejected.
			if(existsTabs[key]!=null)
			{
				CommUtil.ShowErrMsg("不允许存在客户号和合约品种完全相同，请检查！");
				return false;
			}
			else
			{
				// The key is recorded before the range test, so a row that fails below still holds
				// its key until the next scan resets existsTabs.
				existsTabs.Add(key,key);
			}			
			#region 检查交割品种的最小交割重量和交割重量步长的合法性
            try{
                Int64 place=0;
                if(txtCImpawnAmt.Text.Trim().Length>0)
					place=System.Convert.ToInt64(txtCImpawnAmt.Text.Trim());
				Int64 place_min=0;
				Int64 place_base=0;
				//利用交割品种
				Variety variety=this.setVarietyValue(cmbVarid.SelectedItemValue);
				place_min=System.Convert.ToInt64(variety.min_pickup.ToString());
				place_base=System.Convert.ToInt64(variety.pickup_base.ToString());
				if(place<place_min) {CommUtil.ShowInfoMsg("标准重量小于最小提货重量！");return false;}
				// Weight must be the minimum plus a whole number of steps: with minimum 1000 and
				// step 100, 1300 passes and 1350 fails. A step of zero throws, and the catch below
				// rejects the row without any message.
				if((place-place_min)%place_base!=0) {CommUtil.ShowInfoMsg("标准重量不满足步长要求！");return false;}
			}catch(Exception){
				return false;
			}	
			#endregion
			// Item layout read by btnOK_Click: [0] cancellation number from the header, [1]
			// account, [2] variety id, [3] weight text untrimmed, which Int64.Parse accepts with
			// surrounding spaces.
			ArrayListMsg item = new ArrayListMsg();
			item.Add(this.txtCImpawnNo.Text.Trim());
			item.Add(txtCImpawnAcctNo.Text.Trim());
			item.Add(cmbVarid.SelectedItemValue.ToString());
			item.Add(txtCImpawnAmt.Text.ToString());
			almData.Add(item);
				
			return true;
		}
		private void setCustAbbr(){
			// Names are looked up only when both the pledgor and pledgee numbers are present.
			// Otherwise both name boxes stay blank.
			if( this.txtInCust.Text.Trim()!=null&&this.txtInCust.Text.Trim().Length>0 &&
				this.txtOutCust.Text.Trim()!=null&&this.txtOutCust.Text.Trim().Length>0  ){
				// Makes one T2012 request per customer: the pledgee first, then the pledgor.
				InCust_name.Text = this.getCustAbbr(this.txtInCust.Text.Trim());
				OutCust_name.Text = this.getCustAbbr(this.txtOutCust.Text.Trim());
			}
		}
		private string getCustAbbr(string txtAcctNo){
			string retValue= "";
			try{
				ReqT2012 TReq = new ReqT2012();
				RspT2012 RRsp = new RspT2012();				
				// Operation flag 10 asks T2012 for the customer's short name by account number.
				TReq.oper_flag	= 10;					//operate flag
				TReq.acct_no				= txtAcctNo;	//客户号
				MsgUtil.TransForNormal(TReq, RRsp);
				// A response code other than "00000000", or any exception, leaves the name empty.
				// Exceptions are only logged.
				if(RRsp.rsp_code == "00000000")retValue = RRsp.cust_abbr;
			}catch(Exception exp){
				CommUtil.WriteLog(exp.StackTrace);
			}				
			return retValue;
		}
	}
}
