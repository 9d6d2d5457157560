namespace veldadex.transAIPGS.form.query
{
    partial class Query_AipAcctPlanDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dateEnd = new veldadex.control.DateTimePickerGold();
            this.dateStart = new veldadex.control.DateTimePickerGold();
            this.label3 = new System.Windows.Forms.Label();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvResult = new veldadex.control.DataGridViewGold();
            this.CmbAipProdCode = new veldadex.control.ComboBoxChar();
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
            this.groupBox2.Controls.Add(this.CmbAipProdCode);
            this.groupBox2.Controls.Add(this.dateEnd);
            this.groupBox2.Controls.Add(this.dateStart);
            this.groupBox2.Controls.Add(this.label3);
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
            // dateEnd
            // 
            this.dateEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dateEnd.Location = new System.Drawing.Point(346, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(158, 21);
            this.dateEnd.TabIndex = 22;
            // 
            // dateStart
            // 
            this.dateStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dateStart.Location = new System.Drawing.Point(95, 48);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(158, 21);
            this.dateStart.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(21, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "*储蓄账户：";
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
            this.btnClose.Location = new System.Drawing.Point(699, 49);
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
            this.btnQuery.Location = new System.Drawing.Point(564, 50);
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
            this.cmbAccountNo.Location = new System.Drawing.Point(95, 14);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(143, 22);
            this.cmbAccountNo.TabIndex = 0;
            this.cmbAccountNo.TagLabel = "";
            this.cmbAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbAccountNo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(275, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "结束日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(21, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "起始日期：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(275, 17);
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
            this.lvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvResult.IsDispInvRowColor = true;
            this.lvResult.IsViewRowNum = true;
            this.lvResult.LeaveChecked = true;
            this.lvResult.Location = new System.Drawing.Point(6, 19);
            this.lvResult.Name = "lvResult";
            this.lvResult.ReadOnly = true;
            this.lvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lvResult.RowTemplate.Height = 23;
            this.lvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvResult.ShowContextMenuStrip = true;
            this.lvResult.Size = new System.Drawing.Size(911, 294);
            this.lvResult.StartRowNum = 0;
            this.lvResult.TabIndex = 0;
            this.lvResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvResult_CellDoubleClick);
            // 
            // CmbAipProdCode
            // 
            this.CmbAipProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbAipProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbAipProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbAipProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAipProdCode.FormattingEnabled = true;
            this.CmbAipProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CmbAipProdCode.IsNotNull = false;
            this.CmbAipProdCode.IsNull = false;
            this.CmbAipProdCode.Location = new System.Drawing.Point(346, 10);
            this.CmbAipProdCode.Name = "CmbAipProdCode";
            this.CmbAipProdCode.SelectedItemValue = "";
            this.CmbAipProdCode.Size = new System.Drawing.Size(141, 22);
            this.CmbAipProdCode.TabIndex = 23;
            this.CmbAipProdCode.TagLabel = "";
            // 
            // Query_AipAcctPlanDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.ClientSize = new System.Drawing.Size(943, 423);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "Query_AipAcctPlanDetail";
            this.Text = "FrmZzhj";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).EndInit();
            this.ResumeLayout(false);

        }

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
        private veldadex.control.DateTimePickerGold dateStart;
        private veldadex.control.DateTimePickerGold dateEnd;
        private veldadex.control.ComboBoxChar CmbAipProdCode;
    }
}
