/*
 * Shows a read-only list of force-close (强平) orders returned by the T3069 risk request, filtered
 * by contract and entrust-date range. ShowForm fills the filter combos from DBCache, builds the
 * grid columns through AddListHeader, and then shows the form. btnQuery_Click checks the dates,
 * sends a fresh ReqT3069 through MsgUtil.RiskForTrans, and loads the response into dgOrderList. It
 * then rewrites code values in each row as readable descriptions. almFieldName is set by
 * AddListHeader and read by the query, so ShowForm must run before any query.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.risk
{
	public class FrmFlatManage : NormalBaseForm
	{
		#region 控件声明
		private GroupBoxGold WorkGroupBox;
		private GroupBoxGold groupBoxGold2;
		private ComboBoxChar cmbCreateType;
		private veldadex.control.query.LabelQryImp labelQryImp4;
		private ComboBoxChar cmbProdCode;
		private veldadex.control.query.LabelQryImp labelQryImp3;
		private ButtonGold btnClose;
		private veldadex.control.query.LabelQryImp labelQryImp7;
		private GroupBoxGold groupBoxGold3;
		private DataGridViewGold dgOrderList;
		private ButtonGold btnQuery;
		private ComboBoxCheckedList cmbStatus;
		private veldadex.control.query.LabelQryImp labelQryImp20;
		private veldadex.control.query.LabelQryImp labelQryImp19;
		private DateTimePickerGold dtEnd;
		private DateTimePickerGold dtStart;
		private veldadex.control.query.LabelQryImp labelQryImp21;

        private System.ComponentModel.IContainer components = null;

		#endregion

		#region 成员变量
		/// <summary>
		/// Both the request and the response are replaced with new objects on every query, so no
		/// values carry over from the previous search.
		/// </summary>
		private ReqT3069 reqT3069 = new ReqT3069();
		private RspT3069 rspT3069 = new RspT3069();
	    /// <summary>
	    /// This list, sColumnText and sColumnWidth are matched by position and each hold 28
	    /// entries. Adding or removing a column means editing all three. The names are also used as
	    /// cell keys in btnQuery_Click and AddListHeader, so renaming one breaks those lookups.
	    /// </summary>
	    private string sColumnName = "cust_id,cust_arr,cust_grade_id,acct_type,prod_code,derection,entr_price,entr_amount,float_id,order_status," +
									"order_id,trans_price,trans_amount,float_oper,cancel_oper,entr_time,cancel_time,branch_id,branch_abbr,sbatchno," +
									"scurrbal,sfloatsurplus,sriskdegree1,sriskdegree2,mem_margin,trans_margin,all_margin,prod_price";
		private string sColumnText = "交易编码,客户简称,客户级别,帐户类型,合约代码,强平类型,委托价格,委托数量,强平单号,强平状态," +
									"报单号,成交均价,成交数量,强平操作员,撤单操作员,委托时间,撤销时间,代理商编号,代理商,强平批次号," +
									"当时可用资金(风控),当时浮动盈亏,当时风险度,当时风险度2,当时会员保证金,当时交易所保证金,当时总保证金,当时合约价格";
		/// <summary>
		/// These columns are formatted by CommUtil.FormatFund when result rows are added.
		/// </summary>
		private string sFormatName1 = "entr_price,trans_price,scurrbal,mem_margin,trans_margin,all_margin,sfloatsurplus";//由转换器统一负责格式转换和颜色输出
        /// <summary>
        /// These columns get the alignment code "3" in AddListHeader.
        /// </summary>
        private string sFormatName2 = "entr_price,trans_price,entr_amount,trans_amount,scurrbal,mem_margin,trans_margin,all_margin,sfloatsurplus,sriskdegree1,sriskdegree2";//由转换器统一负责格式转换和颜色输出
        private string sColumnWidth = "80,80,80,80,80,80,80,80,80,80,80,80,80,100,100,80,80,100,180,80,150,120,120,120,120,150,120,120";
		/// <summary>
		/// This stays empty until AddListHeader runs. After that it is the column-name list AddData
		/// uses to place response fields.
		/// </summary>
		private ArrayListMsg almFieldName = new ArrayListMsg();
		#endregion
        private FaverFrmControl faverFrmControl1;
		

		public FrmFlatManage()
		{
			InitializeComponent();
		}

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

		#region 界面初始化
		public void ShowForm(string m_sParam)
		{
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }
            // GetProdCode receives a one-item value list and two flags when filling the contract
            // combo.
            ArrayList valueList = new ArrayList();
            valueList.Add("02");
			DBCache.GetProdCode(cmbProdCode,false, true, valueList);
			DBCache.SetCodeTable(cmbCreateType, "fc_order_src",true); //生成方式 
			DBCache.SetCodeTable(cmbStatus, "fc_order_state");       //报单状态
			// The columns must exist before the form is shown and before any query adds rows.
			AddListHeader();
			this.Show();
		}

		/// <summary>
		/// 增加grid的header
		/// </summary>
		private void AddListHeader()
		{			
			almFieldName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
			ArrayListMsg alm = new ArrayListMsg(ConvertStringToMsg(sColumnText));
			ArrayListMsg almWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            ArrayListMsg almFormat = new ArrayListMsg(ConvertStringToMsg(sFormatName2));
			// Columns and rows are cleared first so a second call does not duplicate the headers.
			dgOrderList.Columns.Clear(); //清空数据
			dgOrderList.Rows.Clear();
			dgOrderList.AddColumn(almFieldName, alm);
			//设置用户可操作属性
			dgOrderList.SetColumnWidth(almFieldName, almWidth);
			dgOrderList.SetColumnAlign(almFormat,"3");
            /* 定制化部分 START报单类型控制显示*/
            this.dgOrderList.Columns["sriskdegree2"].Visible = false;
            /* 定制化部分 END报单类型控制显示*/
            dgOrderList.Columns["cust_id"].Visible=false;
            dgOrderList.Columns["cust_arr"].Visible=false;
            dgOrderList.Columns["cust_grade_id"].Visible=false;
            dgOrderList.Columns["acct_type"].Visible=false;
            dgOrderList.Columns["order_id"].Visible=false;
            dgOrderList.Columns["float_oper"].Visible=false;
            dgOrderList.Columns["cancel_oper"].Visible=false;
            dgOrderList.Columns["branch_id"].Visible=false;
            dgOrderList.Columns["branch_abbr"].Visible=false;
            dgOrderList.Columns["mem_margin"].Visible=false;
            dgOrderList.Columns["trans_margin"].Visible=false;
            // The config name is set only after the columns exist, so LoadConfigInfo applies saved
            // settings to these columns.
            dgOrderList.ConfigName = "dgOrderListConfig";
            dgOrderList.LoadConfigInfo();
		}
	
		#endregion

        #region 设置窗体的界面效果
        /// <summary>
        /// cmbStatus, cmbCreateType and their labels are hidden here. cmbCreateType's value is
        /// still sent as gene_type.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.dgOrderList = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dtEnd = new veldadex.control.DateTimePickerGold();
            this.dtStart = new veldadex.control.DateTimePickerGold();
            this.cmbStatus = new veldadex.control.ComboBoxCheckedList();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQryImp21 = new veldadex.control.query.LabelQryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.cmbCreateType = new veldadex.control.ComboBoxChar();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp20 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp19 = new veldadex.control.query.LabelQryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderList)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -5);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(810, 556);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.dgOrderList);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(8, 124);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(794, 422);
            this.groupBoxGold3.TabIndex = 1;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // dgOrderList
            // 
            this.dgOrderList.AllowUserToAddRows = false;
            this.dgOrderList.AllowUserToDeleteRows = false;
            this.dgOrderList.AllowUserToOrderColumns = true;
            this.dgOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOrderList.AutoSaveConfig = true;
            this.dgOrderList.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgOrderList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOrderList.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgOrderList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgOrderList.ExcelTableName = "数据列表";
            this.dgOrderList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgOrderList.IsDispInvRowColor = true;
            this.dgOrderList.IsViewRowNum = false;
            this.dgOrderList.LeaveChecked = true;
            this.dgOrderList.Location = new System.Drawing.Point(7, 17);
            this.dgOrderList.Name = "dgOrderList";
            this.dgOrderList.ReadOnly = true;
            this.dgOrderList.RowHeadersVisible = false;
            this.dgOrderList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgOrderList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgOrderList.RowTemplate.Height = 23;
            this.dgOrderList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOrderList.ShowContextMenuStrip = true;
            this.dgOrderList.Size = new System.Drawing.Size(779, 396);
            this.dgOrderList.StartRowNum = 0;
            this.dgOrderList.TabIndex = 0;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold2.Controls.Add(this.dtEnd);
            this.groupBoxGold2.Controls.Add(this.dtStart);
            this.groupBoxGold2.Controls.Add(this.cmbStatus);
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.Controls.Add(this.labelQryImp21);
            this.groupBoxGold2.Controls.Add(this.btnClose);
            this.groupBoxGold2.Controls.Add(this.cmbCreateType);
            this.groupBoxGold2.Controls.Add(this.labelQryImp7);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQryImp20);
            this.groupBoxGold2.Controls.Add(this.labelQryImp19);
            this.groupBoxGold2.Controls.Add(this.cmbProdCode);
            this.groupBoxGold2.Controls.Add(this.labelQryImp3);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 10);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(794, 110);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // dtEnd
            // 
            this.dtEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtEnd.Location = new System.Drawing.Point(275, 50);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(137, 21);
            this.dtEnd.TabIndex = 7;
            // 
            // dtStart
            // 
            this.dtStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtStart.Location = new System.Drawing.Point(71, 50);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(137, 21);
            this.dtStart.TabIndex = 7;
            // 
            // cmbStatus
            // 
            this.cmbStatus.CheckedItemValueString = "";
            this.cmbStatus.DropDownHeight = 1;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStatus.IntegralHeight = false;
            this.cmbStatus.Location = new System.Drawing.Point(482, 19);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(137, 20);
            this.cmbStatus.TabIndex = 5;
            this.cmbStatus.Visible = false;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(627, 78);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQryImp21
            // 
            this.labelQryImp21.AutoSize = true;
            this.labelQryImp21.ControlValue = "(开始日期和结束日期均指委托日期)";
            this.labelQryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp21.Location = new System.Drawing.Point(413, 55);
            this.labelQryImp21.Name = "labelQryImp21";
            this.labelQryImp21.Size = new System.Drawing.Size(197, 12);
            this.labelQryImp21.TabIndex = 0;
            this.labelQryImp21.Text = "(开始日期和结束日期均指委托日期)";
            this.labelQryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp21.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(708, 78);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbCreateType
            // 
            this.cmbCreateType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCreateType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCreateType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCreateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreateType.FormattingEnabled = true;
            this.cmbCreateType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCreateType.IsNotNull = false;
            this.cmbCreateType.IsNull = false;
            this.cmbCreateType.Location = new System.Drawing.Point(275, 19);
            this.cmbCreateType.Name = "cmbCreateType";
            this.cmbCreateType.SelectedItemValue = "";
            this.cmbCreateType.Size = new System.Drawing.Size(137, 22);
            this.cmbCreateType.TabIndex = 1;
            this.cmbCreateType.TagLabel = "";
            this.cmbCreateType.Visible = false;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "报单状态：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(418, 24);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp7.TabIndex = 0;
            this.labelQryImp7.Text = "报单状态：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp7.Visible = false;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "生成方式：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(213, 25);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 0;
            this.labelQryImp4.Text = "生成方式：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp4.Visible = false;
            // 
            // labelQryImp20
            // 
            this.labelQryImp20.AutoSize = true;
            this.labelQryImp20.ControlValue = "结束日期：";
            this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp20.Location = new System.Drawing.Point(213, 58);
            this.labelQryImp20.Name = "labelQryImp20";
            this.labelQryImp20.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp20.TabIndex = 0;
            this.labelQryImp20.Text = "结束日期：";
            this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp19
            // 
            this.labelQryImp19.AutoSize = true;
            this.labelQryImp19.ControlValue = "开始日期：";
            this.labelQryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp19.Location = new System.Drawing.Point(9, 58);
            this.labelQryImp19.Name = "labelQryImp19";
            this.labelQryImp19.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp19.TabIndex = 0;
            this.labelQryImp19.Text = "开始日期：";
            this.labelQryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbProdCode.Location = new System.Drawing.Point(71, 19);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(137, 22);
            this.cmbProdCode.TabIndex = 1;
            this.cmbProdCode.TagLabel = "";
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "合约代码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(9, 25);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 0;
            this.labelQryImp3.Text = "合约代码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(698, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmFlatManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 555);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmFlatManage";
            this.Text = "FrmFlatManage";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderList)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 按钮事件
        private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Closes the form.
			this.Close();
		}
		
        private void btnQuery_Click(object sender, System.EventArgs e)
		{
            // Only the date parts are compared, so a start and end on the same day pass whatever
            // their times.
            if (this.dtStart.Value.Date > dtEnd.Value.Date)
            {
                this.dtStart.Focus();
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期!");               
                return;
            }
			// Old rows are cleared before the request, so a failed response leaves the grid empty.
			this.dgOrderList.Rows.Clear();

            this.reqT3069 = new ReqT3069();
            this.rspT3069 = new RspT3069();
            // The status filter is fixed to these two codes; cmbStatus is filled in ShowForm but
            // not read here.
            ArrayListMsg almStatus = new ArrayListMsg();
            almStatus.Add("2");//已成交
            almStatus.Add("3");//已撤消
            this.reqT3069.oper_flag = 1;
            this.reqT3069.acct_no = Global.GReqHead.user_id;
            this.reqT3069.instid = cmbProdCode.SelectedItemValue.Trim();
            this.reqT3069.gene_type = cmbCreateType.SelectedItemValue.Trim();
            this.reqT3069.order_status_set = almStatus;
            // Both dates are sent as eight digits, year then month then day.
            this.reqT3069.begin_date = dtStart.Value.Date.ToString("yyyyMMdd");
            this.reqT3069.end_date = dtEnd.Value.Date.ToString("yyyyMMdd");
            MsgUtil.RiskForTrans(this.reqT3069, this.rspT3069);
			// Rows are loaded only if the response code check passes.
			if (MsgUtil.CheckRspCode(this.rspT3069))
			{	
				ArrayListMsg almValue = new ArrayListMsg(ConvertStringToMsg(sFormatName1));
				// AddData maps each alm_result row onto the columns named in almFieldName. It
				// formats the sFormatName1 columns by calling CommUtil.FormatFund, located by type
				// and method name.
				this.dgOrderList.AddData(almFieldName,this.rspT3069.alm_result,almValue,"veldadex.comm.CommUtil","FormatFund");  
                #region 报单类型转换\生成方式转换
                for (int i = 0; i < this.dgOrderList.Rows.Count; i++)
				{
					// Each row's raw codes are overwritten in place with their descriptions. This
					// is safe only because the grid was just refilled, so no cell holds an already
					// converted value.
					string sDrec = dgOrderList.Rows[i].Cells["derection"].Value.ToString();  //交易方向
					dgOrderList.Rows[i].Cells["derection"].Value = DBCache.GetCodeDesc("b_buyorsell", sDrec);
					string sBorrow = dgOrderList.Rows[i].Cells["acct_type"].Value.ToString();
					dgOrderList.Rows[i].Cells["acct_type"].Value = DBCache.GetCodeDesc("acct_type", sBorrow);
					string sGradeID = dgOrderList.Rows[i].Cells["cust_grade_id"].Value.ToString();
					dgOrderList.Rows[i].Cells["cust_grade_id"].Value = DBCache.GetCustGradeInfo(sGradeID);
					string status = dgOrderList.Rows[i].Cells["order_status"].Value.ToString();
					dgOrderList.Rows[i].Cells["order_status"].Value = DBCache.GetCodeDesc("fc_order_state",status);

                    string sScale = dgOrderList.Rows[i].Cells["sriskdegree1"].Value.ToString();                    
                    #region 小数处理
                    // Example: if FormatDecimal returns "0.25", the cell becomes "25%".
                    sScale = CommUtil.FormatDecimal(sScale);
                    dgOrderList.Rows[i].Cells["sriskdegree1"].Value = (Convert.ToDouble(sScale) * 100).ToString() + "%";
                    #endregion
                }
                #endregion
                // Clears the default selection of the first row.
                if (this.dgOrderList.Rows.Count > 0) this.dgOrderList.Rows[0].Selected = false;
			}
		}
        #endregion
	}
}
