namespace veldadex.trans.form.trader
{
	partial class FrmTradeFailureManage
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold button_exit;
        private veldadex.control.ButtonGold button_chedan;
        private veldadex.control.ButtonGold button_search;
        private veldadex.control.GroupBoxGold searchInfo;
        private veldadex.control.DateTimePickerGold end_date;
        private veldadex.control.query.LabelQueryImp label_end_date;
        private veldadex.control.DateTimePickerGold begin_date;
        private veldadex.control.query.LabelQueryImp label_begin_date;
        private veldadex.control.ComboBoxChar branch_id;
        private veldadex.control.query.LabelQueryImp label_fund_no;
        private veldadex.control.TextBoxChar cust_no;
        private veldadex.control.query.LabelQueryImp label_cust_no;
        private veldadex.control.TextBoxChar order_no;
        private veldadex.control.query.LabelQueryImp label_trade_no;
        private veldadex.control.GroupBoxGold gbSearchResult;
        private veldadex.control.DataGridViewGold dgvSearchResult;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbSearchResult = new veldadex.control.GroupBoxGold();
            this.dgvSearchResult = new veldadex.control.DataGridViewGold();
            this.button_exit = new veldadex.control.ButtonGold();
            this.button_chedan = new veldadex.control.ButtonGold();
            this.button_search = new veldadex.control.ButtonGold();
            this.searchInfo = new veldadex.control.GroupBoxGold();
            this.end_date = new veldadex.control.DateTimePickerGold();
            this.label_end_date = new veldadex.control.query.LabelQueryImp();
            this.begin_date = new veldadex.control.DateTimePickerGold();
            this.label_begin_date = new veldadex.control.query.LabelQueryImp();
            this.branch_id = new veldadex.control.ComboBoxChar();
            this.label_fund_no = new veldadex.control.query.LabelQueryImp();
            this.cust_no = new veldadex.control.TextBoxChar();
            this.label_cust_no = new veldadex.control.query.LabelQueryImp();
            this.order_no = new veldadex.control.TextBoxChar();
            this.label_trade_no = new veldadex.control.query.LabelQueryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbSearchResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).BeginInit();
            this.searchInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbSearchResult);
            this.WorkGroupBox.Controls.Add(this.button_exit);
            this.WorkGroupBox.Controls.Add(this.button_chedan);
            this.WorkGroupBox.Controls.Add(this.button_search);
            this.WorkGroupBox.Controls.Add(this.searchInfo);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(836, 491);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbSearchResult
            // 
            this.gbSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearchResult.Controls.Add(this.dgvSearchResult);
            this.gbSearchResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbSearchResult.Location = new System.Drawing.Point(14, 183);
            this.gbSearchResult.Name = "gbSearchResult";
            this.gbSearchResult.Size = new System.Drawing.Size(816, 302);
            this.gbSearchResult.TabIndex = 0;
            this.gbSearchResult.TabStop = false;
            this.gbSearchResult.Text = "查询结果";
            // 
            // dgvSearchResult
            // 
            this.dgvSearchResult.AllowUserToOrderColumns = true;
            this.dgvSearchResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvSearchResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearchResult.AutoSaveConfig = true;
            this.dgvSearchResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearchResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSearchResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSearchResult.ExcelTableName = "数据列表";
            this.dgvSearchResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvSearchResult.IsDispInvRowColor = true;
            this.dgvSearchResult.IsViewRowNum = true;
            this.dgvSearchResult.LeaveChecked = true;
            this.dgvSearchResult.Location = new System.Drawing.Point(6, 19);
            this.dgvSearchResult.Name = "dgvSearchResult";
            this.dgvSearchResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSearchResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSearchResult.RowTemplate.Height = 23;
            this.dgvSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchResult.ShowContextMenuStrip = true;
            this.dgvSearchResult.Size = new System.Drawing.Size(804, 277);
            this.dgvSearchResult.StartRowNum = 0;
            this.dgvSearchResult.TabIndex = 0;
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button_exit.Location = new System.Drawing.Point(747, 151);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 9;
            this.button_exit.Text = "关闭(&C)";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_chedan
            // 
            this.button_chedan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button_chedan.Location = new System.Drawing.Point(96, 151);
            this.button_chedan.Name = "button_chedan";
            this.button_chedan.Size = new System.Drawing.Size(75, 23);
            this.button_chedan.TabIndex = 8;
            this.button_chedan.Text = "撤单";
            this.button_chedan.UseVisualStyleBackColor = true;
            // 
            // button_search
            // 
            this.button_search.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button_search.Location = new System.Drawing.Point(14, 151);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(75, 23);
            this.button_search.TabIndex = 7;
            this.button_search.Text = "查询(&Q)";
            this.button_search.UseVisualStyleBackColor = true;
            // 
            // searchInfo
            // 
            this.searchInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchInfo.Controls.Add(this.faverFrmControl1);
            this.searchInfo.Controls.Add(this.end_date);
            this.searchInfo.Controls.Add(this.label_end_date);
            this.searchInfo.Controls.Add(this.begin_date);
            this.searchInfo.Controls.Add(this.label_begin_date);
            this.searchInfo.Controls.Add(this.branch_id);
            this.searchInfo.Controls.Add(this.label_fund_no);
            this.searchInfo.Controls.Add(this.cust_no);
            this.searchInfo.Controls.Add(this.label_cust_no);
            this.searchInfo.Controls.Add(this.order_no);
            this.searchInfo.Controls.Add(this.label_trade_no);
            this.searchInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.searchInfo.Location = new System.Drawing.Point(6, 11);
            this.searchInfo.Name = "searchInfo";
            this.searchInfo.Size = new System.Drawing.Size(824, 121);
            this.searchInfo.TabIndex = 0;
            this.searchInfo.TabStop = false;
            this.searchInfo.Text = "查询条件";
            // 
            // end_date
            // 
            this.end_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.end_date.Location = new System.Drawing.Point(436, 70);
            this.end_date.Name = "end_date";
            this.end_date.Size = new System.Drawing.Size(201, 21);
            this.end_date.TabIndex = 9;
            // 
            // label_end_date
            // 
            this.label_end_date.AutoSize = true;
            this.label_end_date.ControlValue = "查询结束时间：";
            this.label_end_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_end_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_end_date.Location = new System.Drawing.Point(345, 75);
            this.label_end_date.Name = "label_end_date";
            this.label_end_date.Size = new System.Drawing.Size(89, 12);
            this.label_end_date.TabIndex = 8;
            this.label_end_date.Text = "查询结束时间：";
            this.label_end_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begin_date
            // 
            this.begin_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.begin_date.Location = new System.Drawing.Point(122, 70);
            this.begin_date.Name = "begin_date";
            this.begin_date.Size = new System.Drawing.Size(201, 21);
            this.begin_date.TabIndex = 7;
            // 
            // label_begin_date
            // 
            this.label_begin_date.AutoSize = true;
            this.label_begin_date.ControlValue = "查询开始时间：";
            this.label_begin_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_begin_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_begin_date.Location = new System.Drawing.Point(30, 74);
            this.label_begin_date.Name = "label_begin_date";
            this.label_begin_date.Size = new System.Drawing.Size(89, 12);
            this.label_begin_date.TabIndex = 6;
            this.label_begin_date.Text = "查询开始时间：";
            this.label_begin_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // branch_id
            // 
            this.branch_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branch_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branch_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.branch_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch_id.FormattingEnabled = true;
            this.branch_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branch_id.IsNotNull = false;
            this.branch_id.IsNull = false;
            this.branch_id.Location = new System.Drawing.Point(122, 44);
            this.branch_id.Name = "branch_id";
            this.branch_id.SelectedItemValue = "";
            this.branch_id.Size = new System.Drawing.Size(201, 22);
            this.branch_id.TabIndex = 5;
            this.branch_id.TagLabel = "";
            // 
            // label_fund_no
            // 
            this.label_fund_no.AutoSize = true;
            this.label_fund_no.ControlValue = "所属代理机构：";
            this.label_fund_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_fund_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_fund_no.Location = new System.Drawing.Point(30, 48);
            this.label_fund_no.Name = "label_fund_no";
            this.label_fund_no.Size = new System.Drawing.Size(89, 12);
            this.label_fund_no.TabIndex = 4;
            this.label_fund_no.Text = "所属代理机构：";
            this.label_fund_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cust_no
            // 
            this.cust_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cust_no.IsNotNull = false;
            this.cust_no.IsNull = false;
            this.cust_no.IsPostCode = false;
            this.cust_no.IsTelephone = false;
            this.cust_no.Location = new System.Drawing.Point(434, 18);
            this.cust_no.MaxLength = 0;
            this.cust_no.Name = "cust_no";
            this.cust_no.Size = new System.Drawing.Size(201, 21);
            this.cust_no.TabIndex = 3;
            this.cust_no.TagLabel = "";
            this.cust_no.TextToLower = false;
            // 
            // label_cust_no
            // 
            this.label_cust_no.AutoSize = true;
            this.label_cust_no.ControlValue = "交易编码：";
            this.label_cust_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_cust_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_cust_no.Location = new System.Drawing.Point(379, 22);
            this.label_cust_no.Name = "label_cust_no";
            this.label_cust_no.Size = new System.Drawing.Size(65, 12);
            this.label_cust_no.TabIndex = 2;
            this.label_cust_no.Text = "交易编码：";
            this.label_cust_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // order_no
            // 
            this.order_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.order_no.IsNotNull = false;
            this.order_no.IsNull = false;
            this.order_no.IsPostCode = false;
            this.order_no.IsTelephone = false;
            this.order_no.Location = new System.Drawing.Point(122, 18);
            this.order_no.MaxLength = 0;
            this.order_no.Name = "order_no";
            this.order_no.Size = new System.Drawing.Size(201, 21);
            this.order_no.TabIndex = 1;
            this.order_no.TagLabel = "";
            this.order_no.TextToLower = false;
            // 
            // label_trade_no
            // 
            this.label_trade_no.AutoSize = true;
            this.label_trade_no.ControlValue = "报单编号：";
            this.label_trade_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_trade_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_trade_no.Location = new System.Drawing.Point(54, 24);
            this.label_trade_no.Name = "label_trade_no";
            this.label_trade_no.Size = new System.Drawing.Size(65, 12);
            this.label_trade_no.TabIndex = 0;
            this.label_trade_no.Text = "报单编号：";
            this.label_trade_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(730, 17);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmTradeFailureManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 495);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTradeFailureManage";
            this.Text = "失败报单处理";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbSearchResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).EndInit();
            this.searchInfo.ResumeLayout(false);
            this.searchInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
