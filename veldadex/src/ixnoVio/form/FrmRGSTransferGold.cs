/*
 * Lets an operator move precious-metal products held in safekeeping from a savings account to
 * another account. init builds the columns of two grids and fills the account list. btnQry_Click
 * asks the server for the chosen account's holdings and lists those with a positive held count,
 * and clicking a holding copies its values into the entry box. btnAdd_Click prices each entry
 * through CountFee, validates it with checkPrice and checkAddTransferGold, and appends it to a
 * pending grid, which btnDel_Click can trim; btnTransferCost_Click sends the whole pending grid in
 * one request. The fields accountNo and inAccountNo carry the source account and the single
 * receiving account between these handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.trans.msg;
using veldadex.security;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.ixnoVio.form
{
	/// <summary>
	/// FrmRGSTransferGold 的摘要说明。
	/// </summary>
	public class FrmRGSTransferGold : veldadex.trans.form.NormalBaseForm
	{
        /// <summary>
        /// Column set for the holdings grid. The text, name and width lists are read position by
        /// position, so each must keep eight entries in the same order in which btnQry_Click adds
        /// values to a row.
        /// </summary>
        private const string sColumnText = "贵金属种类,产品代码,产品名称,代保管数量,代保管重量(克),代保管手续费(元),存放机构,金库代码";
        private const string sColumnName = "product_type,product_id,product_name,safekeepnum,product_weight,safekeepcost,branch_id,coffer_id";
        private const string sColumnWidth = "120,100,100,100,150,150,100,80";
        /// <summary>
        /// Each comma list is rewritten with the first character of Constant.SEPARATOR_RECORD in
        /// place of every comma before it is handed to ArrayListMsg.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Column set for the pending transfer grid, with ten entries in each list. btnAdd_Click
        /// adds cell values in this order and GetValue reads cells by these names, so renaming a
        /// column here means changing those lookups too.
        /// </summary>
        private const string sColumnText1 = "贵金属种类,产品代码,产品名称,汇金数量,汇金重量(克),代保管手续费(元),转账汇金手续费(元),存放机构,金库代码,转入账号";
        private const string sColumnName1 = "product_type,product_id,product_name,product_num,product_weight,safekeep_cost,transfer_cost,branch_id,coffer_id,inAccountNum";
        private const string sColumnWidth1 = "120,120,100,100,100,200,200,100,80,100";
        private ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private System.ComponentModel.IContainer components = null;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.DataGridViewGold dgvStockInfo;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnTransferCost;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.TextBox goldType;
        private System.Windows.Forms.TextBox product_name;
        private System.Windows.Forms.TextBox product_id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private veldadex.control.DataGridViewGold dgvBuyBackProduct;
        /// <summary>
        /// Source account of the last accepted holdings query. It is sent as the account of the fee
        /// and transfer requests, and a change of it empties the pending grid.
        /// </summary>
        private string accountNo="";
        private veldadex.control.TextBoxKeyBoard exchPwd;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// These hidden labels act as a scratch store between the grid click, the fee request and
        /// btnAdd_Click. num holds the held count that checkPrice uses as the upper bound for the
        /// quantity.
        /// </summary>
        private System.Windows.Forms.Label transferCost;
        private System.Windows.Forms.Label safekeepCost;
        private System.Windows.Forms.Label productweight;
        private System.Windows.Forms.Label cofferid;
        private System.Windows.Forms.Label branchid;
        private System.Windows.Forms.Label num;
        private veldadex.control.TextBoxNumber product_num;
        private veldadex.control.TextBoxChar inAccountNum;
        private veldadex.control.TextBoxChar inCustName;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxChar outAccountNum;
        /// <summary>
        /// Receiving account of the rows already pending. btnAdd_Click accepts a new row only for
        /// this same account, unless this field is empty or the pending grid is empty.
        /// </summary>
        private string inAccountNo="";
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private veldadex.control.TextBoxNumeric broker_id;
        private veldadex.control.query.LabelQryImp labelQryImp4;
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on a disposing call; the base class is disposed
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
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
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.dgvStockInfo = new veldadex.control.DataGridViewGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.broker_id = new veldadex.control.TextBoxNumeric();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.num = new System.Windows.Forms.Label();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnTransferCost = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.product_num = new veldadex.control.TextBoxNumber();
            this.label3 = new System.Windows.Forms.Label();
            this.outAccountNum = new veldadex.control.TextBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.inAccountNum = new veldadex.control.TextBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.goldType = new System.Windows.Forms.TextBox();
            this.inCustName = new veldadex.control.TextBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.cofferid = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.Label();
            this.productweight = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.product_name = new System.Windows.Forms.TextBox();
            this.product_id = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.transferCost = new System.Windows.Forms.Label();
            this.safekeepCost = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvBuyBackProduct = new veldadex.control.DataGridViewGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyBackProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.dgvStockInfo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(1, -4);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(810, 285);
            this.gbFlow.TabIndex = 7;
            this.gbFlow.TabStop = false;
            // 
            // accountNumQry
            // 
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(83, 16);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // dgvStockInfo
            // 
            this.dgvStockInfo.AllowUserToAddRows = false;
            this.dgvStockInfo.AllowUserToOrderColumns = true;
            this.dgvStockInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvStockInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockInfo.AutoSaveConfig = true;
            this.dgvStockInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockInfo.ExcelTableName = "数据列表";
            this.dgvStockInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvStockInfo.IsDispInvRowColor = true;
            this.dgvStockInfo.IsViewRowNum = true;
            this.dgvStockInfo.LeaveChecked = true;
            this.dgvStockInfo.Location = new System.Drawing.Point(6, 46);
            this.dgvStockInfo.Name = "dgvStockInfo";
            this.dgvStockInfo.ReadOnly = true;
            this.dgvStockInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockInfo.RowTemplate.Height = 23;
            this.dgvStockInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInfo.ShowContextMenuStrip = true;
            this.dgvStockInfo.Size = new System.Drawing.Size(795, 233);
            this.dgvStockInfo.StartRowNum = 0;
            this.dgvStockInfo.TabIndex = 9;
            this.dgvStockInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockInfo_CellMouseClick);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(595, 17);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(12, 22);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.broker_id);
            this.groupBox4.Controls.Add(this.labelQryImp4);
            this.groupBox4.Controls.Add(this.num);
            this.groupBox4.Controls.Add(this.exchPwd);
            this.groupBox4.Controls.Add(this.labelQryImp5);
            this.groupBox4.Controls.Add(this.btnClose);
            this.groupBox4.Controls.Add(this.btnTransferCost);
            this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox4.Location = new System.Drawing.Point(1, 470);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(810, 46);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "操作";
            // 
            // broker_id
            // 
            this.broker_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.broker_id.IsNotNull = false;
            this.broker_id.IsNull = false;
            this.broker_id.IsPostCode = false;
            this.broker_id.IsTelephone = false;
            this.broker_id.Location = new System.Drawing.Point(350, 17);
            this.broker_id.MaxLength = 12;
            this.broker_id.Name = "broker_id";
            this.broker_id.Size = new System.Drawing.Size(130, 21);
            this.broker_id.TabIndex = 162;
            this.broker_id.TagLabel = "";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "理财经理账号：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(262, 22);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp4.TabIndex = 161;
            this.labelQryImp4.Text = "理财经理账号：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // num
            // 
            this.num.AutoSize = true;
            this.num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.num.Location = new System.Drawing.Point(467, 17);
            this.num.Name = "num";
            this.num.Size = new System.Drawing.Size(0, 12);
            this.num.TabIndex = 41;
            this.num.Visible = false;
            // 
            // exchPwd
            // 
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(82, 17);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(150, 21);
            this.exchPwd.TabIndex = 40;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*交易密码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(11, 22);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp5.TabIndex = 39;
            this.labelQryImp5.Text = "*交易密码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(719, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTransferCost
            // 
            this.btnTransferCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTransferCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnTransferCost.Location = new System.Drawing.Point(620, 17);
            this.btnTransferCost.Name = "btnTransferCost";
            this.btnTransferCost.Size = new System.Drawing.Size(75, 23);
            this.btnTransferCost.TabIndex = 0;
            this.btnTransferCost.Text = "汇金";
            this.btnTransferCost.UseVisualStyleBackColor = true;
            this.btnTransferCost.Click += new System.EventHandler(this.btnTransferCost_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.product_num);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.outAccountNum);
            this.groupBox3.Controls.Add(this.labelQryImp3);
            this.groupBox3.Controls.Add(this.inAccountNum);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.goldType);
            this.groupBox3.Controls.Add(this.inCustName);
            this.groupBox3.Controls.Add(this.labelQryImp2);
            this.groupBox3.Controls.Add(this.labelQryImp1);
            this.groupBox3.Controls.Add(this.cofferid);
            this.groupBox3.Controls.Add(this.branchid);
            this.groupBox3.Controls.Add(this.productweight);
            this.groupBox3.Controls.Add(this.btnAdd);
            this.groupBox3.Controls.Add(this.btnDel);
            this.groupBox3.Controls.Add(this.product_name);
            this.groupBox3.Controls.Add(this.product_id);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.transferCost);
            this.groupBox3.Controls.Add(this.safekeepCost);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox3.Location = new System.Drawing.Point(527, 287);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(284, 174);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // product_num
            // 
            this.product_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_num.IntDigit = 10;
            this.product_num.IsFloat = true;
            this.product_num.IsNotInNegative = false;
            this.product_num.IsNotNull = false;
            this.product_num.IsNull = false;
            this.product_num.IsPostCode = false;
            this.product_num.IsTelephone = false;
            this.product_num.Location = new System.Drawing.Point(105, 119);
            this.product_num.MaxLength = 10;
            this.product_num.Name = "product_num";
            this.product_num.Size = new System.Drawing.Size(141, 21);
            this.product_num.TabIndex = 19;
            this.product_num.TagLabel = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(9, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "*汇金产品数量：";
            // 
            // outAccountNum
            // 
            this.outAccountNum.Enabled = false;
            this.outAccountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.outAccountNum.IsNotNull = false;
            this.outAccountNum.IsNull = false;
            this.outAccountNum.IsPostCode = false;
            this.outAccountNum.IsTelephone = false;
            this.outAccountNum.Location = new System.Drawing.Point(104, 15);
            this.outAccountNum.MaxLength = 20;
            this.outAccountNum.Name = "outAccountNum";
            this.outAccountNum.Size = new System.Drawing.Size(142, 21);
            this.outAccountNum.TabIndex = 50;
            this.outAccountNum.TagLabel = "";
            this.outAccountNum.TextToLower = false;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*转出储蓄账号：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(9, 19);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp3.TabIndex = 49;
            this.labelQryImp3.Text = "*转出储蓄账号：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inAccountNum
            // 
            this.inAccountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.inAccountNum.IsNotNull = false;
            this.inAccountNum.IsNull = false;
            this.inAccountNum.IsPostCode = false;
            this.inAccountNum.IsTelephone = false;
            this.inAccountNum.Location = new System.Drawing.Point(105, 93);
            this.inAccountNum.MaxLength = 20;
            this.inAccountNum.Name = "inAccountNum";
            this.inAccountNum.Size = new System.Drawing.Size(142, 21);
            this.inAccountNum.TabIndex = 48;
            this.inAccountNum.TagLabel = "";
            this.inAccountNum.TextToLower = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(150, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "贵金属种类：";
            this.label5.Visible = false;
            // 
            // goldType
            // 
            this.goldType.Enabled = false;
            this.goldType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goldType.Location = new System.Drawing.Point(228, 124);
            this.goldType.Name = "goldType";
            this.goldType.Size = new System.Drawing.Size(39, 21);
            this.goldType.TabIndex = 9;
            this.goldType.Visible = false;
            // 
            // inCustName
            // 
            this.inCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.inCustName.IsNotNull = false;
            this.inCustName.IsNull = false;
            this.inCustName.IsPostCode = false;
            this.inCustName.IsTelephone = false;
            this.inCustName.Location = new System.Drawing.Point(105, 67);
            this.inCustName.MaxLength = 60;
            this.inCustName.Name = "inCustName";
            this.inCustName.Size = new System.Drawing.Size(141, 21);
            this.inCustName.TabIndex = 47;
            this.inCustName.TagLabel = "";
            this.inCustName.TextToLower = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*转入储蓄账号：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(9, 97);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp2.TabIndex = 46;
            this.labelQryImp2.Text = "*转入储蓄账号：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*转入客户名称：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(9, 71);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp1.TabIndex = 45;
            this.labelQryImp1.Text = "*转入客户名称：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cofferid
            // 
            this.cofferid.AutoSize = true;
            this.cofferid.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cofferid.Location = new System.Drawing.Point(247, 198);
            this.cofferid.Name = "cofferid";
            this.cofferid.Size = new System.Drawing.Size(0, 12);
            this.cofferid.TabIndex = 18;
            this.cofferid.Visible = false;
            // 
            // branchid
            // 
            this.branchid.AutoSize = true;
            this.branchid.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branchid.Location = new System.Drawing.Point(257, 127);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(0, 12);
            this.branchid.TabIndex = 17;
            this.branchid.Visible = false;
            // 
            // productweight
            // 
            this.productweight.AutoSize = true;
            this.productweight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productweight.Location = new System.Drawing.Point(257, 106);
            this.productweight.Name = "productweight";
            this.productweight.Size = new System.Drawing.Size(0, 12);
            this.productweight.TabIndex = 16;
            this.productweight.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(91, 144);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(63, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(163, 144);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(63, 23);
            this.btnDel.TabIndex = 10;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // product_name
            // 
            this.product_name.Enabled = false;
            this.product_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_name.Location = new System.Drawing.Point(105, 41);
            this.product_name.Name = "product_name";
            this.product_name.Size = new System.Drawing.Size(141, 21);
            this.product_name.TabIndex = 6;
            // 
            // product_id
            // 
            this.product_id.Enabled = false;
            this.product_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_id.Location = new System.Drawing.Point(105, 123);
            this.product_id.Name = "product_id";
            this.product_id.Size = new System.Drawing.Size(39, 21);
            this.product_id.TabIndex = 5;
            this.product_id.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(15, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "汇金产品名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(15, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "汇金产品代码：";
            this.label1.Visible = false;
            // 
            // transferCost
            // 
            this.transferCost.AutoSize = true;
            this.transferCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.transferCost.Location = new System.Drawing.Point(216, 149);
            this.transferCost.Name = "transferCost";
            this.transferCost.Size = new System.Drawing.Size(11, 12);
            this.transferCost.TabIndex = 15;
            this.transferCost.Text = "-";
            this.transferCost.Visible = false;
            // 
            // safekeepCost
            // 
            this.safekeepCost.AutoSize = true;
            this.safekeepCost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.safekeepCost.Location = new System.Drawing.Point(102, 149);
            this.safekeepCost.Name = "safekeepCost";
            this.safekeepCost.Size = new System.Drawing.Size(11, 12);
            this.safekeepCost.TabIndex = 14;
            this.safekeepCost.Text = "-";
            this.safekeepCost.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(119, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "转账汇金手续费：";
            this.label6.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(15, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "代保管手续费：";
            this.label4.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvBuyBackProduct);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(1, 287);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 174);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // dgvBuyBackProduct
            // 
            this.dgvBuyBackProduct.AllowUserToAddRows = false;
            this.dgvBuyBackProduct.AllowUserToOrderColumns = true;
            this.dgvBuyBackProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvBuyBackProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBuyBackProduct.AutoSaveConfig = true;
            this.dgvBuyBackProduct.CheckBoxes = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyBackProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBuyBackProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyBackProduct.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyBackProduct.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBuyBackProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyBackProduct.ExcelTableName = "数据列表";
            this.dgvBuyBackProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvBuyBackProduct.IsDispInvRowColor = true;
            this.dgvBuyBackProduct.IsViewRowNum = true;
            this.dgvBuyBackProduct.LeaveChecked = true;
            this.dgvBuyBackProduct.Location = new System.Drawing.Point(3, 17);
            this.dgvBuyBackProduct.Name = "dgvBuyBackProduct";
            this.dgvBuyBackProduct.ReadOnly = true;
            this.dgvBuyBackProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyBackProduct.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBuyBackProduct.RowTemplate.Height = 23;
            this.dgvBuyBackProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyBackProduct.ShowContextMenuStrip = true;
            this.dgvBuyBackProduct.Size = new System.Drawing.Size(514, 154);
            this.dgvBuyBackProduct.StartRowNum = 0;
            this.dgvBuyBackProduct.TabIndex = 10;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(712, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 43;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSTransferGold
            // 
            this.ClientSize = new System.Drawing.Size(813, 525);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbFlow);
            this.Name = "FrmRGSTransferGold";
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyBackProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Builds the controls only; the grids get their columns later, in init, when ShowForm
		/// runs.
		/// </summary>
		public FrmRGSTransferGold()
		{
            InitializeComponent();
		}

        public void ShowForm(string s)
        {
            // The form is shown before init runs. Calling ShowForm again reruns init, which
            // discards both grids' columns and rows.
            this.Show();
            init();
        }
        private void init()
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // The red heart image is used only when pic_name is exactly redheart; any other value,
            // including null, shows the gray one.
            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;//图片
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;//图片
            }
            // Clearing columns and rows first means a repeated init starts both grids from
            // nothing.
            dgvStockInfo.Columns.Clear();
            dgvStockInfo.Rows.Clear();
            dgvStockInfo.AddColumn(almColumnName, almColumnText);
            dgvStockInfo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvStockInfo.SetColumnAlign(almColumnName, "3");
            dgvStockInfo.MultiSelect = false;
            dgvStockInfo.ReadOnly = true;
            // The id, branch and coffer columns stay in the grid but are hidden, because the row
            // click handler still reads them by name.
            dgvStockInfo.Columns["product_id"].Visible = false;
            dgvStockInfo.Columns["branch_id"].Visible = false;
            dgvStockInfo.Columns["coffer_id"].Visible = false;
            dgvBuyBackProduct.Columns.Clear();
            dgvBuyBackProduct.Rows.Clear();
            dgvBuyBackProduct.AddColumn(almColumnName1, almColumnText1);
            dgvBuyBackProduct.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvBuyBackProduct.SetColumnAlign(almColumnName1, "3");
            dgvBuyBackProduct.MultiSelect = true;
            dgvBuyBackProduct.ReadOnly = true;
            dgvBuyBackProduct.Columns["product_id"].Visible = false;
            // inAccountNum is hidden but kept, since checkAddTransferGold reads it from each row
            // through GetTransferGlodListForCheck.
            dgvBuyBackProduct.Columns["inAccountNum"].Visible = false;
            dgvBuyBackProduct.Columns["branch_id"].Visible = false;
            dgvBuyBackProduct.Columns["coffer_id"].Visible = false;
            // Fills the account drop-down for the logged-in user id held in Global.GReqHead.
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // The first account is selected only when the list filled above has an entry.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 转账汇金输入检验
        /// </summary>
        /// <returns></returns>
        private bool checkInput1()
        {
            // Checks run in order and stop at the first failure, focusing the offending box. The
            // pending grid must hold at least one row, and the receiving name, receiving account
            // and trading password must be non-empty.
            if (dgvBuyBackProduct.Rows.Count <= 0)
            {
                CommUtil.ShowInfoMsg("请选择转账汇金产品！");
                return false;
            }
            else if (inCustName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入客户名称!");
                inCustName.Focus();
                return false;
            }
            else if (inAccountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入账号!");
                inAccountNum.Focus();
                return false;
            }
            else if (exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                exchPwd.Focus();
                return false;
            }
            else if (GetTransferGlodList().Count <= 0)
            {
                CommUtil.ShowInfoMsg("请添加汇金产品信息!");
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 添加汇金产品检验
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Stops at the first empty field among quantity, receiving name, receiving account and
            // trading password, shows a prompt and focuses that box.
            if (product_num.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转账汇金数量!");
                product_num.Focus();
                return false;
            }
            else if (inCustName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入客户名称!");
                inCustName.Focus();
                return false;
            }
            else if (inAccountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入账号!");
                inAccountNum.Focus();
                return false;
            }
            else if (exchPwd.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码!");
                exchPwd.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        //关闭
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        //账户查询
        private void btnQry_Click(object sender, System.EventArgs e)
        {
            // arrayListMsg gathers one inner list per displayed holding. alm is replaced for each
            // holding so that rows do not share a list.
            ArrayListMsg arrayListMsg = new ArrayListMsg();
            ArrayListMsg alm = new ArrayListMsg();
            // An empty selected value means no account is chosen. In that case only a prompt is
            // shown and the grids stay untouched.
            if (!"".Equals(accountNumQry.SelectedItemValue))
            {
                //生成请求及返回包
                ReqT8100026 req = new ReqT8100026();
                RspT8100026 rsp = new RspT8100026();
                req.account_no = accountNumQry.SelectedItemValue;
                req.customer_type = "3";//账号类型，0－资金账户号，2－卡号，3－储蓄账号，默认为资金账号
                req.is_checkpwd = "0 ";//账户密码是否检验，0－不检验，1－检验 默认为检验
                // The grids change only when CheckRspCode accepts the reply.
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // Pending rows belong to the previous source account, so switching to a
                    // different account discards them before accountNo is updated. Querying the
                    // same account again keeps them.
                    if (!accountNo.Equals(accountNumQry.SelectedItemValue))
                    {
                        dgvBuyBackProduct.Rows.Clear();
                    }
                    accountNo = accountNumQry.SelectedItemValue;
                    // product_list is turned into an array of RspT8100026 objects, one per
                    // product, which are read field by field below.
                    object[] objs = rsp.product_list.ToObjects(rsp.GetType());
                    foreach(RspT8100026 arrayListMsg1 in objs)
                    {
                        // Products with a held count of zero or less are left out, so only
                        // holdings that can be moved appear. Values are added in the order of
                        // sColumnName.
                        if (arrayListMsg1.safekeepnum > 0)
                        {
                            alm = new ArrayListMsg();
                            //显示返回结果
                            alm.Add(arrayListMsg1.product_type);
                            alm.Add(arrayListMsg1.product_id);
                            alm.Add(arrayListMsg1.product_name);
                            alm.Add(arrayListMsg1.safekeepnum + "");
                            alm.Add(arrayListMsg1.product_weight + "");                      
                            alm.Add(arrayListMsg1.safekeepcost + "");
                            alm.Add(arrayListMsg1.branch_id);
                            alm.Add(arrayListMsg1.coffer_id);
                           
                            arrayListMsg.Add(alm);
                        }
                    }
                    dgvStockInfo.AddData(almColumnName, arrayListMsg);
                }
                // The read-only source box follows the selected account even when the reply was
                // rejected.
                outAccountNum.Text = accountNumQry.SelectedItemValue;
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择查询的银行账号！");
            }
        }
        /// <summary>
        ///直接 转账汇金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTransferCost_Click(object sender, System.EventArgs e)
        {
            // If validation fails, the else branch clears the password box and nothing is sent.
            if (checkInput1())
            {
                //生成请求及返回包
                ReqT8100006 req = new ReqT8100006();
                RspT8100006 rsp = new RspT8100006();
                // The source is accountNo from the last accepted query, not the current drop-down
                // choice. Changing the selection without querying again does not change the
                // source.
                req.customer_type = Global.AccountType;
                req.account_no = accountNo;
                // The trimmed password is encrypted with the CSecurity instance before it goes
                // into the request. Password checking is switched on here, unlike in the holdings
                // query.
                req.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(exchPwd.Text.Trim(), "0");//交易密码
                req.is_checkpwd = "1 "; ;//账户密码是否检验，0－不检验，1－检验 默认为检验
                // All pending rows go in one list built by GetTransferGlodList. The receiving
                // account and name are sent once for the whole request, which relies on
                // btnAdd_Click keeping every row on one receiving account.
                req.product_list = GetTransferGlodList();
                req.in_account_no = inAccountNum.Text.Trim();
                req.in_customer_name = inCustName.Text.Trim();
                req.broker_id = broker_id.Text.Trim();
                // The confirmation text lists each pending product name followed by a comma, then
                // the receiving account. For example, names X and Y appear as X,Y,.
                if ((int)DialogResult.Yes == (int)CommUtil.ShowYesNoMsg("确认从账户" + accountNo + " 转出："
                    + GetTransferGlodListForShowInfo() + " 产品到账户：" + inAccountNum.Text.Trim() + " 中吗？"))
                {
                    //调用交易
                    MsgUtil.TransForNormal(req, rsp);
                    if (MsgUtil.CheckRspCode(rsp))
                    {
                        CommUtil.ShowInfoMsg("转账汇金成功！");
                    }
                    else
                    {
                        // A rejected transfer clears the password, so the operator must type it
                        // again.
                        exchPwd.Text = "";
                    }
                }
                // The pending grid is emptied after the dialog whatever the answer and whatever
                // the result. Declined or rejected entries must therefore be added again.
                dgvBuyBackProduct.Rows.Clear();
            }
            else
            {
                exchPwd.Text = ""; ;
            }
        }
        private void dgvStockInfo_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored. The handler then reads
            // CurrentRow rather than e.RowIndex.
            if (e.RowIndex != -1)
            {
                DataGridViewRow row = dgvStockInfo.CurrentRow;
                // Copies the chosen holding into the hidden and disabled entry fields. goldType
                // must be filled for CheckCost to pass, and num becomes the quantity limit in
                // checkPrice; the quantity box, receiving name and receiving account are left as
                // they were.
                goldType.Text = Convert.ToString(row.Cells["product_type"].Value);
                product_id.Text = Convert.ToString(row.Cells["product_id"].Value);
                product_name.Text = Convert.ToString(row.Cells["product_name"].Value);
                productweight.Text = Convert.ToString(row.Cells["product_weight"].Value);
                this.branchid.Text = Convert.ToString(row.Cells["branch_id"].Value);
                this.cofferid.Text = Convert.ToString(row.Cells["coffer_id"].Value);
                this.num.Text = Convert.ToString(row.Cells["safekeepnum"].Value);
            }
        }
        //添加产品
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // The receiving account must match that of the rows already pending. For example,
            // after a row is added for account A, a row for B is refused until the grid is emptied
            // by a transfer or by deletion.
            if (inAccountNo.Equals(inAccountNum.Text.Trim()) || inAccountNo.Equals("") || dgvBuyBackProduct.Rows.Count == 0)
            {
                // CountFee must run before checkPrice, because it fills safekeepCost and
                // transferCost from the server and checkPrice parses those labels as numbers. As a
                // result, the fee request is sent before the quantity is compared with the held
                // count.
                if (CountFee() && checkPrice())
                {
                    // inAccountNo is recorded before the duplicate check, so it takes the new
                    // receiving account even when that check then refuses the row.
                    inAccountNo = inAccountNum.Text.Trim();
                    if (checkAddTransferGold(product_id.Text.Trim(), inAccountNum.Text.Trim(), branchid.Text.Trim(), cofferid.Text.Trim()))
                    {
                        ArrayListMsg arrayListMsg = new ArrayListMsg();
                        ArrayListMsg alm = new ArrayListMsg();
                        alm.Add(goldType.Text.Trim());
                        alm.Add(product_id.Text.Trim());
                        alm.Add(product_name.Text.Trim());
                        alm.Add(product_num.Text.Trim());
                        // The row weight is the selected holding's weight times the quantity; for
                        // example, 50 and 3 give 150.
                        alm.Add(Convert.ToDouble(productweight.Text.Trim()) * Convert.ToDouble(product_num.Text.Trim()) + "");
                        alm.Add(safekeepCost.Text.Trim());
                        alm.Add(transferCost.Text.Trim());
                        alm.Add(branchid.Text.Trim());
                        alm.Add(cofferid.Text.Trim());
                        alm.Add(inAccountNum.Text.Trim());

                        arrayListMsg.Add(alm);
                        dgvBuyBackProduct.AddDataAfter(almColumnName1, arrayListMsg);
                        //添加完一笔贵金属转账，输入框清空，方便下一次输入贵金属名称
                        product_id.Text = "";
                        product_name.Text = "";
                        product_num.Text = "";
                        // Clearing goldType means the next add fails CheckCost until another
                        // holding is clicked. num, the receiving name and the receiving account
                        // are kept.
                        goldType.Text = "";
                        transferCost.Text = "";
                        safekeepCost.Text = "";
                        productweight.Text = "";
                        branchid.Text = "";
                        cofferid.Text = "";
                    }
                    else
                    {
                        // On a duplicate, the quantity, receiving name and receiving account are
                        // cleared, while the selected holding stays filled.
                        CommUtil.ShowInfoMsg("该账户已经添加该产品，请重新选择！");
                        product_num.Text = "";
                        inCustName.Text = "";
                        inAccountNum.Text = "";
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("该账户与上一条转入账户不一致，请重新录入账号！");
            }
        }
        /// <summary>
        /// 检验添加相同的转移产品
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="accountNum"></param>
        /// <param name="branchId"></param>
        /// <param name="cofferId"></param>
        /// <returns></returns>
        public bool checkAddTransferGold(string productId, string accountNum, string branchId, string cofferId)
        {
            // Rows are compared through the check list, whose keys include the receiving account
            // and which stores the branch under sbranch_id.
            HashtableMsg gold_list = GetTransferGlodListForCheck();
            if (gold_list.Count > 0)
            {
                bool isAddSign = false;
                bool isResultAccountNum = false;
                bool isBranchId = false;
                bool isCofferId = false;
                // A duplicate is a single pending row whose product id, receiving account, branch
                // and coffer all equal the arguments. The flags are reset for each row, so matches
                // from different rows never combine; an existing row P1, A, B1, C1 refuses P1, A,
                // B1, C1 but allows P1, A, B2, C1.
                for (int i = 0; i < gold_list.Count; i++)
                {
                    isAddSign = false;
                    isResultAccountNum = false;
                    isBranchId = false;
                    isCofferId = false;
                    foreach (DictionaryEntry frs in gold_list[i])
                    {
                        if (frs.Key.ToString().Equals("product_id"))
                        {
                            if (frs.Value.ToString().Equals(productId))
                            {
                                isAddSign = true;
                            }
                        }
                        if (frs.Key.ToString().Equals("inAccountNum"))
                        {
                            if (frs.Value.ToString().Equals(accountNum))
                            {
                                isResultAccountNum = true;
                            }
                        }
                        if (frs.Key.ToString().Equals("sbranch_id"))
                        {
                            if (frs.Value.ToString().Equals(branchId))
                            {
                                isBranchId = true;
                            }
                        }
                        if (frs.Key.ToString().Equals("coffer_id"))
                        {
                            if (frs.Value.ToString().Equals(cofferId))
                            {
                                isCofferId = true;
                            }
                        }
                        // The test sits inside the key loop, so it fires as soon as the last of
                        // the four keys has been seen, whatever order the Hashtable yields them
                        // in.
                        if (isBranchId && isResultAccountNum && isCofferId && isAddSign)
                        {
                            return false;
                        }
                    }
                }
                // When no row matches, or the grid is empty, the product may be added.
                return true;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 对前台添加数量与对输入的值进行检查
        /// </summary>
        public bool checkPrice()
        {
            // Checks stop at the first failure. The quantity must be above zero and no more than
            // num, the held count of the clicked holding; with num 5, a quantity of 5 passes and 6
            // is refused.
            if (product_num.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入汇金产品数量！");
                product_num.Focus();
                return false;
            }
          else  if (Convert.ToDouble(product_num.Text.Trim()) <= 0)
            {
                CommUtil.ShowInfoMsg("汇金产品数量需大于0，请重新输入！");
                product_num.Focus();
                return false;
            }
            else if (Convert.ToDouble(product_num.Text.Trim()) > Convert.ToDouble(num.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("汇金产品数量不能大于代保管数量，请重新输入！");
                product_num.Focus();
                return false;
            }
            else if (inCustName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入客户名称!");
                inCustName.Focus();
                return false;
            }
            else if (inAccountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入账号!");
                inAccountNum.Focus();
                return false;
            }
            else if (goldType.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择汇金产品!");
                goldType.Focus();
                return false;
            }
            else if (inAccountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择汇金产品!");
                inAccountNum.Focus();
                return false;
            }
            else if (inCustName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择汇金产品!");
                inCustName.Focus();
                return false;
            }
            else if (Convert.ToDouble(safekeepCost.Text) < 0.0)
            {
                CommUtil.ShowInfoMsg("代保管手续费异常，不能添加该产品!");
                safekeepCost.Focus();
                return false;
            }
            else if (Convert.ToDouble(transferCost.Text) < 0.0)
            {
                CommUtil.ShowInfoMsg("转账汇金手续费异常，不能添加该产品!");
                transferCost.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 删除被选中行
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            // Walks from the last row to the first, so removing a row does not shift the rows
            // still to be visited. Rows whose chkColumn check box is ticked are removed.
            for (int i = dgvBuyBackProduct.Rows.Count - 1; i > -1; i--)
            {
                if (Convert.ToBoolean(dgvBuyBackProduct.Rows[i].Cells["chkColumn"].Value))
                {
                    dgvBuyBackProduct.Rows.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// 获取汇金产品列表信息，用于发送请求
        /// </summary>
        /// <returns></returns>
        private HashtableMsg GetTransferGlodList()
        {
            // Builds one Hashtable per pending row, in grid order. Grid column names are mapped to
            // request keys: product_type is sent as type_id and branch_id as sbranch_id, and the
            // receiving account is not included per row.
            HashtableMsg gold_list = new HashtableMsg();
            foreach (DataGridViewRow dgvr in dgvBuyBackProduct.Rows)
            {
                Hashtable hash = new Hashtable();
                hash.Add("type_id", GetValue(dgvr, "product_type"));
                hash.Add("product_id", GetValue(dgvr, "product_id"));
                hash.Add("product_num", GetValue(dgvr, "product_num"));
                hash.Add("product_weight", GetValue(dgvr, "product_weight"));
                hash.Add("safekeep_cost", GetValue(dgvr, "safekeep_cost"));
                hash.Add("transfer_cost", GetValue(dgvr, "transfer_cost"));
                hash.Add("sbranch_id", GetValue(dgvr, "branch_id"));
                hash.Add("coffer_id", GetValue(dgvr, "coffer_id"));
                gold_list.Add(hash);
            }
            return gold_list;
        }
        /// <summary>
        /// 获取被选中汇金产品信息，用于检验重复
        /// </summary>
        /// <returns></returns>
        private HashtableMsg GetTransferGlodListForCheck()
        {
            // Uses the same keys as GetTransferGlodList plus inAccountNum, so checkAddTransferGold
            // can compare receiving accounts.
            HashtableMsg gold_list = new HashtableMsg();
            foreach (DataGridViewRow dgvr in dgvBuyBackProduct.Rows)
            {
                Hashtable hash = new Hashtable();
                hash.Add("type_id", GetValue(dgvr, "product_type"));
                hash.Add("product_id", GetValue(dgvr, "product_id"));
                hash.Add("product_num", GetValue(dgvr, "product_num"));
                hash.Add("product_weight", GetValue(dgvr, "product_weight"));
                hash.Add("safekeep_cost", GetValue(dgvr, "safekeep_cost"));
                hash.Add("transfer_cost", GetValue(dgvr, "transfer_cost"));
                hash.Add("sbranch_id", GetValue(dgvr, "branch_id"));
                hash.Add("coffer_id", GetValue(dgvr, "coffer_id"));
                hash.Add("inAccountNum", GetValue(dgvr, "inAccountNum"));
                gold_list.Add(hash);
            }
            return gold_list;
        }
        /// <summary>
        /// 获取汇金产品信息，用于界面提示
        /// </summary>
         
        private string GetTransferGlodListForShowInfo()
        {
            // Each name is followed by a comma, so two rows named X and Y give X,Y, and an empty
            // grid gives an empty string.
            string returnString = "";
            foreach (DataGridViewRow dgvr in dgvBuyBackProduct.Rows)
            {
                returnString = returnString + GetValue(dgvr, "product_name").ToString() + ",";
            }
            return returnString;
        }

        private string GetValue(DataGridViewRow dgvr, string column_name)
        {
            // A null cell value becomes an empty string through Convert.ToString. An unknown
            // column name makes Cells throw.
            return Convert.ToString(dgvr.Cells[column_name].Value);
        }
        //计算费用前检验
        private bool CheckCost()
        {
            // Requires a clicked holding (goldType filled), a receiving name and a receiving
            // account before any fee is requested.
            if (goldType.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("选择需要转账汇金的产品!");
                goldType.Focus();
                return false;
            }
            else if (inCustName.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入客户姓名！");
                inCustName.Focus();
                return false;
            }
            else if (inAccountNum.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入转入客户账户！");
                inAccountNum.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        //计算费用
        private bool CountFee()
        {
            //检验产品是否被选中
            if (CheckCost())
            {
                //生成请求及返回包
                ReqT8100037 req = new ReqT8100037();
                RspT8100037 rsp = new RspT8100037();
                // An empty quantity shows a prompt without focusing the box and returns false.
                if (product_num.Text.Trim().Length > 0)
                {
                    req.account_no = accountNo;
                    req.product_id = product_id.Text.Trim();
                    // The quantity box allows decimals (IsFloat) and ten digits, so a quantity
                    // that is not a whole number within the Int32 range is refused here.
                    int productNum;
                    if (!int.TryParse(product_num.Text.Trim(), out productNum))
                    {
                        CommUtil.ShowInfoMsg("汇金产品数量需为整数，请重新输入！");
                        product_num.Focus();
                        return false;
                    }
                    req.product_num = productNum;
                    req.inaccount_no = inAccountNum.Text;
                    req.coffer_id = cofferid.Text.Trim();
                    req.sbranch_id = branchid.Text.Trim();
                    // The fee request carries the source account, product, whole quantity,
                    // receiving account, coffer and branch. When the reply is accepted, the two
                    // returned fees are written into the hidden labels that checkPrice and
                    // btnAdd_Click read.
                    MsgUtil.TransForNormal(req, rsp);
                    if (MsgUtil.CheckRspCode(rsp))
                    {
                        safekeepCost.Text = Convert.ToString(rsp.safekeep_cost);
                        transferCost.Text = Convert.ToString(rsp.transfer_cost);
                        return true;
                    }
                    // A rejected reply returns false without touching the fee labels, so
                    // btnAdd_Click adds nothing.
                    return false;

                }
                else
                {
                    CommUtil.ShowInfoMsg("请输入产品数量！");
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

	}
}
