namespace veldadex.trans.form.trader
{
    partial class FrmCovByControl
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.buttonCancel = new veldadex.control.ButtonGold();
            this.buttonCovControl = new veldadex.control.ButtonGold();
            this.CovFlow = new veldadex.control.GroupBoxGold();
            this.dgvCovFlow = new veldadex.control.DataGridViewGold();
            this.covControl = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.fell_back_flag = new veldadex.control.ComboBoxGold();
            this.exch_way = new veldadex.control.ComboBoxGold();
            this.cov_number = new veldadex.control.TextBoxGold();
            this.match_no = new veldadex.control.TextBoxGold();
            this.cov_price = new veldadex.control.TextBoxGold();
            this.src_match_no = new veldadex.control.TextBoxGold();
            this.exch_no = new veldadex.control.TextBoxGold();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.label_exch_no = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.CovFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCovFlow)).BeginInit();
            this.covControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.buttonCancel);
            this.WorkGroupBox.Controls.Add(this.buttonCovControl);
            this.WorkGroupBox.Controls.Add(this.CovFlow);
            this.WorkGroupBox.Controls.Add(this.covControl);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(818, 548);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonCancel.Location = new System.Drawing.Point(737, 148);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "关闭(&C)";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonCovControl
            // 
            this.buttonCovControl.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonCovControl.Location = new System.Drawing.Point(6, 148);
            this.buttonCovControl.Name = "buttonCovControl";
            this.buttonCovControl.Size = new System.Drawing.Size(75, 23);
            this.buttonCovControl.TabIndex = 15;
            this.buttonCovControl.Text = "强平处理";
            this.buttonCovControl.UseVisualStyleBackColor = true;
            // 
            // CovFlow
            // 
            this.CovFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CovFlow.Controls.Add(this.dgvCovFlow);
            this.CovFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CovFlow.Location = new System.Drawing.Point(6, 174);
            this.CovFlow.Name = "CovFlow";
            this.CovFlow.Size = new System.Drawing.Size(806, 367);
            this.CovFlow.TabIndex = 0;
            this.CovFlow.TabStop = false;
            this.CovFlow.Text = "强平流水";
            // 
            // dgvCovFlow
            // 
            this.dgvCovFlow.AllowUserToOrderColumns = true;
            this.dgvCovFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvCovFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCovFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCovFlow.AutoSaveConfig = true;
            this.dgvCovFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCovFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCovFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCovFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCovFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCovFlow.ExcelTableName = "数据列表";
            this.dgvCovFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvCovFlow.IsDispInvRowColor = true;
            this.dgvCovFlow.IsViewRowNum = true;
            this.dgvCovFlow.LeaveChecked = true;
            this.dgvCovFlow.Location = new System.Drawing.Point(6, 20);
            this.dgvCovFlow.Name = "dgvCovFlow";
            this.dgvCovFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCovFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCovFlow.RowTemplate.Height = 23;
            this.dgvCovFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCovFlow.ShowContextMenuStrip = true;
            this.dgvCovFlow.Size = new System.Drawing.Size(794, 341);
            this.dgvCovFlow.StartRowNum = 0;
            this.dgvCovFlow.TabIndex = 0;
            // 
            // covControl
            // 
            this.covControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.covControl.Controls.Add(this.faverFrmControl1);
            this.covControl.Controls.Add(this.fell_back_flag);
            this.covControl.Controls.Add(this.exch_way);
            this.covControl.Controls.Add(this.cov_number);
            this.covControl.Controls.Add(this.match_no);
            this.covControl.Controls.Add(this.cov_price);
            this.covControl.Controls.Add(this.src_match_no);
            this.covControl.Controls.Add(this.exch_no);
            this.covControl.Controls.Add(this.labelQueryImp6);
            this.covControl.Controls.Add(this.labelQueryImp5);
            this.covControl.Controls.Add(this.labelQueryImp4);
            this.covControl.Controls.Add(this.labelQueryImp3);
            this.covControl.Controls.Add(this.labelQueryImp2);
            this.covControl.Controls.Add(this.labelQueryImp1);
            this.covControl.Controls.Add(this.label_exch_no);
            this.covControl.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.covControl.Location = new System.Drawing.Point(6, 13);
            this.covControl.Name = "covControl";
            this.covControl.Size = new System.Drawing.Size(806, 129);
            this.covControl.TabIndex = 0;
            this.covControl.TabStop = false;
            this.covControl.Text = "强平处理";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(712, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // fell_back_flag
            // 
            this.fell_back_flag.FormattingEnabled = true;
            this.fell_back_flag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fell_back_flag.IsNotNull = false;
            this.fell_back_flag.IsNull = false;
            this.fell_back_flag.Location = new System.Drawing.Point(115, 99);
            this.fell_back_flag.Name = "fell_back_flag";
            this.fell_back_flag.Size = new System.Drawing.Size(195, 20);
            this.fell_back_flag.TabIndex = 12;
            this.fell_back_flag.TagLabel = "";
            // 
            // exch_way
            // 
            this.exch_way.FormattingEnabled = true;
            this.exch_way.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exch_way.IsNotNull = false;
            this.exch_way.IsNull = false;
            this.exch_way.Location = new System.Drawing.Point(463, 18);
            this.exch_way.Name = "exch_way";
            this.exch_way.Size = new System.Drawing.Size(195, 20);
            this.exch_way.TabIndex = 11;
            this.exch_way.TagLabel = "";
            // 
            // cov_number
            // 
            this.cov_number.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cov_number.IsNotNull = false;
            this.cov_number.IsNull = false;
            this.cov_number.IsPostCode = false;
            this.cov_number.IsTelephone = false;
            this.cov_number.Location = new System.Drawing.Point(463, 72);
            this.cov_number.MaxLength = 0;
            this.cov_number.Name = "cov_number";
            this.cov_number.Size = new System.Drawing.Size(195, 21);
            this.cov_number.TabIndex = 10;
            this.cov_number.TagLabel = "";
            // 
            // match_no
            // 
            this.match_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.match_no.IsNotNull = false;
            this.match_no.IsNull = false;
            this.match_no.IsPostCode = false;
            this.match_no.IsTelephone = false;
            this.match_no.Location = new System.Drawing.Point(463, 45);
            this.match_no.MaxLength = 0;
            this.match_no.Name = "match_no";
            this.match_no.Size = new System.Drawing.Size(195, 21);
            this.match_no.TabIndex = 9;
            this.match_no.TagLabel = "";
            // 
            // cov_price
            // 
            this.cov_price.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cov_price.IsNotNull = false;
            this.cov_price.IsNull = false;
            this.cov_price.IsPostCode = false;
            this.cov_price.IsTelephone = false;
            this.cov_price.Location = new System.Drawing.Point(115, 72);
            this.cov_price.MaxLength = 0;
            this.cov_price.Name = "cov_price";
            this.cov_price.Size = new System.Drawing.Size(195, 21);
            this.cov_price.TabIndex = 8;
            this.cov_price.TagLabel = "";
            // 
            // src_match_no
            // 
            this.src_match_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.src_match_no.IsNotNull = false;
            this.src_match_no.IsNull = false;
            this.src_match_no.IsPostCode = false;
            this.src_match_no.IsTelephone = false;
            this.src_match_no.Location = new System.Drawing.Point(115, 45);
            this.src_match_no.MaxLength = 0;
            this.src_match_no.Name = "src_match_no";
            this.src_match_no.Size = new System.Drawing.Size(195, 21);
            this.src_match_no.TabIndex = 7;
            this.src_match_no.TagLabel = "";
            // 
            // exch_no
            // 
            this.exch_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exch_no.IsNotNull = false;
            this.exch_no.IsNull = false;
            this.exch_no.IsPostCode = false;
            this.exch_no.IsTelephone = false;
            this.exch_no.Location = new System.Drawing.Point(115, 19);
            this.exch_no.MaxLength = 0;
            this.exch_no.Name = "exch_no";
            this.exch_no.Size = new System.Drawing.Size(195, 21);
            this.exch_no.TabIndex = 1;
            this.exch_no.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "违约标志：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(47, 103);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp6.TabIndex = 6;
            this.labelQueryImp6.Text = "违约标志：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "强平数量：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(396, 76);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 5;
            this.labelQueryImp5.Text = "强平数量：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "强平价格：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(47, 76);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 4;
            this.labelQueryImp4.Text = "强平价格：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "成交编号：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(395, 50);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 3;
            this.labelQueryImp3.Text = "成交编号：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "原成交编号：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(35, 50);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp2.TabIndex = 2;
            this.labelQueryImp2.Text = "原成交编号：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "交易方向：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(395, 22);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "交易方向：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_exch_no
            // 
            this.label_exch_no.AutoSize = true;
            this.label_exch_no.ControlValue = "交易编码：";
            this.label_exch_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_exch_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_exch_no.Location = new System.Drawing.Point(59, 23);
            this.label_exch_no.Name = "label_exch_no";
            this.label_exch_no.Size = new System.Drawing.Size(65, 12);
            this.label_exch_no.TabIndex = 0;
            this.label_exch_no.Text = "交易编码：";
            this.label_exch_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmCovByControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 552);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCovByControl";
            this.Text = "T+5手工强平";
            this.WorkGroupBox.ResumeLayout(false);
            this.CovFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCovFlow)).EndInit();
            this.covControl.ResumeLayout(false);
            this.covControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold covControl;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp label_exch_no;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.TextBoxGold cov_number;
        private veldadex.control.TextBoxGold match_no;
        private veldadex.control.TextBoxGold cov_price;
        private veldadex.control.TextBoxGold src_match_no;
        private veldadex.control.TextBoxGold exch_no;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.ComboBoxGold fell_back_flag;
        private veldadex.control.ComboBoxGold exch_way;
        private veldadex.control.GroupBoxGold CovFlow;
        private veldadex.control.DataGridViewGold dgvCovFlow;
        private veldadex.control.ButtonGold buttonCancel;
        private veldadex.control.ButtonGold buttonCovControl;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
