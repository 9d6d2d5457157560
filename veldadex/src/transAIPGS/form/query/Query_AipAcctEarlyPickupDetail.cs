/*
 * Shows a query screen listing early-pickup detail records for one savings account, optionally
 * narrowed by product, sheet number and date range. ShowForm must run first: it shows the form,
 * sets up the favourites control, builds the grid columns from the three parallel comma lists and
 * fills the account combo for the current user. Choosing an account reloads the product combo. The
 * query button builds a ReqT8200121 from the filters and sends it through MsgUtil. On success it
 * maps selected response fields into the grid columns, and double-clicking a row opens it in a
 * detail dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using veldadex.comm;

namespace veldadex.transAIPGS.form.query
{
	/// <summary>
	/// 积存产品提前兑换明细查询
	/// </summary>
	public class Query_AipAcctEarlyPickupDetail :veldadex.trans.form.NormalBaseForm
	{
		//查询列
		private const String sColumnName =
				"account_no,protocol_id,aip_prod_code,aip_prod_name,pickup_prod_code,pickup_prod_name,app_amount,add_bal,local_sheet_no,term_type,add_amount,exch_date,seq_num";
		/// <summary>
		/// The three lists pair by position and each holds 13 entries; adding a column means adding
		/// to all three and to the row mapping in btnQuery_Click in the same order.
		/// </summary>
		private const String sColumnText =
				"储蓄账户,积存协议号,积存产品代码,积存产品名称,兑换产品代码,兑换产品名称,兑换重量,应补差价,兑换产品流水号,交易渠道,应补重量,交易日期,行号";
		/// <summary>
		/// The last width, 0, belongs to seq_num.
		/// </summary>
		private const String sColunmWidth =
				"100,150,80,150,110,150,120,140,140,140,140,140,0";
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private veldadex.control.DataGridViewGold lvResult;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label13;
		private veldadex.control.ComboBoxChar cmbAccountNo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private veldadex.control.ButtonGold btnClose;
		private veldadex.control.ButtonGold btnQuery;
		private veldadex.control.FaverFrmControl faverFrmControl1;
		private System.Windows.Forms.Label label3;
		private veldadex.control.TextBoxNumber txtAipLong;
		private System.Windows.Forms.Label label4;
		private veldadex.control.DateTimePickerGold dateStart;
		private veldadex.control.DateTimePickerGold dateEnd;
        private ComboBoxChar cmbAipProd;
        private LabelQueryImp labelQueryImp1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.cmbAipProd = new veldadex.control.ComboBoxChar();
            this.label3 = new System.Windows.Forms.Label();
            this.dateEnd = new veldadex.control.DateTimePickerGold();
            this.txtAipLong = new veldadex.control.TextBoxNumber();
            this.dateStart = new veldadex.control.DateTimePickerGold();
            this.label4 = new System.Windows.Forms.Label();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvResult = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBox2);
            this.WorkGroupBox.Controls.Add(this.groupBox1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(940, 426);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelQueryImp1);
            this.groupBox2.Controls.Add(this.cmbAipProd);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dateEnd);
            this.groupBox2.Controls.Add(this.txtAipLong);
            this.groupBox2.Controls.Add(this.dateStart);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.faverFrmControl1);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.btnQuery);
            this.groupBox2.Controls.Add(this.cmbAccountNo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(928, 85);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "积存产品兑换流水号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(427, 28);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(125, 12);
            this.labelQueryImp1.TabIndex = 29;
            this.labelQueryImp1.Text = "积存产品兑换流水号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAipProd
            // 
            this.cmbAipProd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipProd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipProd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAipProd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipProd.FormattingEnabled = true;
            this.cmbAipProd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAipProd.IsNotNull = false;
            this.cmbAipProd.IsNull = false;
            this.cmbAipProd.Location = new System.Drawing.Point(83, 51);
            this.cmbAipProd.Name = "cmbAipProd";
            this.cmbAipProd.SelectedItemValue = "";
            this.cmbAipProd.Size = new System.Drawing.Size(131, 22);
            this.cmbAipProd.TabIndex = 27;
            this.cmbAipProd.TagLabel = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(428, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 14;
            // 
            // dateEnd
            // 
            this.dateEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dateEnd.Location = new System.Drawing.Point(290, 53);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(128, 21);
            this.dateEnd.TabIndex = 26;
            // 
            // txtAipLong
            // 
            this.txtAipLong.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAipLong.IntDigit = 13;
            this.txtAipLong.IsFloat = true;
            this.txtAipLong.IsNotInNegative = false;
            this.txtAipLong.IsNotNull = false;
            this.txtAipLong.IsNull = false;
            this.txtAipLong.IsPostCode = false;
            this.txtAipLong.IsTelephone = false;
            this.txtAipLong.Location = new System.Drawing.Point(552, 23);
            this.txtAipLong.MaxLength = 0;
            this.txtAipLong.Name = "txtAipLong";
            this.txtAipLong.Size = new System.Drawing.Size(141, 21);
            this.txtAipLong.TabIndex = 15;
            this.txtAipLong.TagLabel = "";
            // 
            // dateStart
            // 
            this.dateStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dateStart.Location = new System.Drawing.Point(290, 23);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(128, 21);
            this.dateStart.TabIndex = 25;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(12, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "*储蓄账户：";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(829, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(738, 54);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(738, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(85, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbAccountNo
            // 
            this.cmbAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountNo.FormattingEnabled = true;
            this.cmbAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAccountNo.IsNotNull = false;
            this.cmbAccountNo.IsNull = false;
            this.cmbAccountNo.Location = new System.Drawing.Point(83, 22);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(131, 22);
            this.cmbAccountNo.TabIndex = 0;
            this.cmbAccountNo.TagLabel = "";
            this.cmbAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbAccountNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(224, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "结束日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(224, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "起始日期：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(18, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "产品名称：";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lvResult);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(923, 319);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "积存产品信息";
            // 
            // lvResult
            // 
            this.lvResult.AllowUserToAddRows = false;
            this.lvResult.AllowUserToDeleteRows = false;
            this.lvResult.AllowUserToOrderColumns = true;
            this.lvResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lvResult.AutoSaveConfig = true;
            this.lvResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.lvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvResult.IsDispInvRowColor = true;
            this.lvResult.IsViewRowNum = true;
            this.lvResult.LeaveChecked = true;
            this.lvResult.Location = new System.Drawing.Point(3, 17);
            this.lvResult.Name = "lvResult";
            this.lvResult.ReadOnly = true;
            this.lvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lvResult.RowTemplate.Height = 23;
            this.lvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvResult.ShowContextMenuStrip = true;
            this.lvResult.Size = new System.Drawing.Size(917, 299);
            this.lvResult.StartRowNum = 0;
            this.lvResult.TabIndex = 0;
            this.lvResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvResult_CellDoubleClick);
            // 
            // Query_AipAcctEarlyPickupDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.ClientSize = new System.Drawing.Size(943, 423);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "Query_AipAcctEarlyPickupDetail";
            this.Text = "FrmZzhj";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).EndInit();
            this.ResumeLayout(false);

        }
		
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Empty until ShowForm refills it from sColumnName; btnQuery_Click passes it to AddData,
		/// so the grid must already have those columns.
		/// </summary>
		private ArrayListMsg almFieldName = new ArrayListMsg();		

		//视图初始化
		public Query_AipAcctEarlyPickupDetail()
		{
			InitializeComponent();
		}

		public void Init()
		{
			faverFrmControl1.menueItemInfo = menuItemInfo;
			faverFrmControl1.BackColor = faverFrmBackColor;
			faverFrmControl1.pic_name = pic_name;

			// Only the exact value "redheart" picks the red image; any other value, including
			// null, gets the gray one.
			if (pic_name == "redheart")
			{
				faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
			}
			else
			{
				faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
			}	
		}

		public void ShowForm(String m_sParem)
		{
			this.Show();
			Init();
			//初始化查询列表
			almFieldName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
			// Commas are swapped for the first character of Constant.SEPARATOR_RECORD, which
			// ArrayListMsg is given to split into items.
			ArrayListMsg sHead = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
			ArrayListMsg sWidth = new ArrayListMsg(sColunmWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
			lvResult.AddColumn(almFieldName, sHead);
			lvResult.SetColumnWidth(almFieldName, sWidth);
			lvResult.SetColumnAlign(almFieldName, "3");
			// Fills the account list for the logged-in user; picking an entry then fires
			// cmbAccountNo_SelectedIndexChanged.
			DBCache.SetAipCmbAccountNo(cmbAccountNo, Global.GReqHead.user_id);
		}

		private void cmbAccountNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Cleared first so a previous account's products never remain; with a null or empty
			// result the combo stays empty.
			cmbAipProd.Items.Clear();
			var dict= AipTransUtil.GetAipProdByAccountNo(cmbAccountNo.SelectedItemValue);
			if (dict != null && dict.Count>0)
			{
                foreach (ArrayListMsg item in dict)
                {
                    // Value is the code and the shown text is "[code]name", e.g. code "A1" with
                    // name "Gold" shows "[A1]Gold".
                    cmbAipProd.AddItem(item[0].ToString(),"["+item[0].ToString()+"]"+item[1].ToString());
                }
                // The blank first entry has an empty value, which btnQuery_Click skips, so
                // choosing it queries all products.
                cmbAipProd.InsertItem(0, "", "");
            }
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
            // Account is the one required filter; the label marks it with "*".
            if (cmbAccountNo.SelectedIndex < 0)
			{
				CommUtil.ShowInfoMsg("请先选择一个储蓄账户");
				return;
			}
            lvResult.Rows.Clear();
            ReqT8200121 req = new ReqT8200121();
            RspT8200121 res = new RspT8200121();
            // Optional filters are set only when non-empty, leaving the request fields at their
            // defaults otherwise.
            if (cmbAccountNo.SelectedItemValue.Length > 0) req.account_no = cmbAccountNo.SelectedItemValue;
            if (cmbAipProd.SelectedItemValue.Length > 0) req.aip_prod_code = cmbAipProd.SelectedItemValue;
            if (txtAipLong.Text.Length > 0) req.local_sheet_no = txtAipLong.Text;
            req.start_date = dateStart.Value.ToString("yyyyMMdd");
            req.end_date = dateEnd.Value.ToString("yyyyMMdd");
            MsgUtil.TransForNormal(req, res);
            // On a failed response the grid stays empty, since it was cleared before sending.
            if (MsgUtil.CheckRspCode(res))
            {
                var data = new ArrayListMsg();
                // Response fields are read by fixed index and are not contiguous (21, 22, 23, 30,
                // 25); the order added must match sColumnName, so exch_date (30) comes before
                // seq_num (25).
                foreach (ArrayListMsg item in res.alm_aip_take_flow)
                {
                    var str =  new ArrayListMsg();
                    str.Add(item[0].ToString()); //account_no
                    str.Add(item[1].ToString()); //protocol_id
                    str.Add(item[2].ToString()); //aip_prod_code
                    str.Add(item[3].ToString()); //aip_prod_name
                    str.Add(item[4].ToString()); //pickup_prod_code
                    str.Add(item[5].ToString()); //pickup_prod_name
                    // Amount fields go through CommUtil.FormatFund for display; the others are
                    // copied as text.
                    str.Add(CommUtil.FormatFund(item[6].ToString())); //app_amount
                    str.Add(CommUtil.FormatFund(item[7].ToString())); //add_bal
                    str.Add(item[21].ToString()); //local_sheet_no
                    str.Add(item[22].ToString()); //term_type
                    str.Add(CommUtil.FormatFund(item[23].ToString())); //add_amount
                    str.Add(item[30].ToString()); //exch_date
                    str.Add(item[25].ToString()); //seq_num
                    data.Add(str);
                }
                lvResult.AddData(almFieldName, data);

            }
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
        }

        private void lvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //双击展开明细信息
            int rowIndex = e.RowIndex;
            // RowIndex is -1 when the header is double-clicked, so only data rows open the detail
            // dialog.
            if (rowIndex > -1)
            {
                FrmAipRowDetail frm = new FrmAipRowDetail(lvResult, rowIndex);
                frm.ShowDialog();
            }
        }
	}
}
