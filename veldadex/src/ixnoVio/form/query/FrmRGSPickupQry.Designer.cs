namespace veldadex.ixnoVio.form.query
{
    partial class FrmRGSPickupQry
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

        #region Windows 窗体设计器生成的代码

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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvgProductInfo = new veldadex.control.DataGridViewGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvgProductSerialNo = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.state = new veldadex.control.ComboBoxChar();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.endDateQry = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.startDateQry = new veldadex.control.DateTimePickerGold();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductSerialNo)).BeginInit();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBox2);
            this.WorkGroupBox.Controls.Add(this.groupBox1);
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(918, 511);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvgProductInfo);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(906, 220);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "提金产品";
            // 
            // dgvgProductInfo
            // 
            this.dgvgProductInfo.AllowUserToAddRows = false;
            this.dgvgProductInfo.AllowUserToOrderColumns = true;
            this.dgvgProductInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvgProductInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvgProductInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvgProductInfo.AutoSaveConfig = true;
            this.dgvgProductInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvgProductInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgProductInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvgProductInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvgProductInfo.ExcelTableName = "数据列表";
            this.dgvgProductInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvgProductInfo.IsDispInvRowColor = true;
            this.dgvgProductInfo.IsViewRowNum = true;
            this.dgvgProductInfo.LeaveChecked = true;
            this.dgvgProductInfo.Location = new System.Drawing.Point(5, 20);
            this.dgvgProductInfo.Name = "dgvgProductInfo";
            this.dgvgProductInfo.ReadOnly = true;
            this.dgvgProductInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvgProductInfo.RowTemplate.Height = 23;
            this.dgvgProductInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgProductInfo.ShowContextMenuStrip = true;
            this.dgvgProductInfo.Size = new System.Drawing.Size(895, 194);
            this.dgvgProductInfo.StartRowNum = 0;
            this.dgvgProductInfo.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvgProductSerialNo);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 176);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "预约提金流水";
            // 
            // dgvgProductSerialNo
            // 
            this.dgvgProductSerialNo.AllowUserToAddRows = false;
            this.dgvgProductSerialNo.AllowUserToOrderColumns = true;
            this.dgvgProductSerialNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvgProductSerialNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvgProductSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvgProductSerialNo.AutoSaveConfig = true;
            this.dgvgProductSerialNo.CheckBoxes = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductSerialNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvgProductSerialNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgProductSerialNo.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvgProductSerialNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvgProductSerialNo.ExcelTableName = "数据列表";
            this.dgvgProductSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvgProductSerialNo.IsDispInvRowColor = true;
            this.dgvgProductSerialNo.IsViewRowNum = true;
            this.dgvgProductSerialNo.LeaveChecked = true;
            this.dgvgProductSerialNo.Location = new System.Drawing.Point(8, 20);
            this.dgvgProductSerialNo.MultiSelect = false;
            this.dgvgProductSerialNo.Name = "dgvgProductSerialNo";
            this.dgvgProductSerialNo.ReadOnly = true;
            this.dgvgProductSerialNo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductSerialNo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvgProductSerialNo.RowTemplate.Height = 23;
            this.dgvgProductSerialNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgProductSerialNo.ShowContextMenuStrip = true;
            this.dgvgProductSerialNo.Size = new System.Drawing.Size(892, 150);
            this.dgvgProductSerialNo.StartRowNum = 0;
            this.dgvgProductSerialNo.TabIndex = 0;
            this.dgvgProductSerialNo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvgProductSerialNo_CellMouseClick);
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.state);
            this.gbFlow.Controls.Add(this.labelQueryImp4);
            this.gbFlow.Controls.Add(this.endDateQry);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp2);
            this.gbFlow.Controls.Add(this.startDateQry);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.btnCancel);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 9);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(903, 91);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(809, 11);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 6;
            this.faverFrmControl1.TabStop = false;
            // 
            // state
            // 
            this.state.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.state.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.state.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.state.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.state.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.state.FormattingEnabled = true;
            this.state.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.state.IsNotNull = false;
            this.state.IsNull = true;
            this.state.Location = new System.Drawing.Point(589, 13);
            this.state.Name = "state";
            this.state.SelectedItemValue = "";
            this.state.Size = new System.Drawing.Size(158, 22);
            this.state.TabIndex = 52;
            this.state.TagLabel = "";
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "提金状态：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(520, 18);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 51;
            this.labelQueryImp4.Text = "提金状态：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // endDateQry
            // 
            this.endDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.endDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.endDateQry.Location = new System.Drawing.Point(588, 39);
            this.endDateQry.Name = "endDateQry";
            this.endDateQry.Size = new System.Drawing.Size(158, 21);
            this.endDateQry.TabIndex = 50;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "结束日期：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(520, 43);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 49;
            this.labelQueryImp3.Text = "结束日期：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "开始日期：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(156, 43);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 48;
            this.labelQueryImp2.Text = "开始日期：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // startDateQry
            // 
            this.startDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.startDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.startDateQry.Location = new System.Drawing.Point(222, 39);
            this.startDateQry.Name = "startDateQry";
            this.startDateQry.Size = new System.Drawing.Size(158, 21);
            this.startDateQry.TabIndex = 47;
            // 
            // accountNumQry
            // 
            this.accountNumQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(221, 13);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(349, 63);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(481, 63);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(156, 18);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmRGSPickupQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 505);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSPickupQry";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductSerialNo)).EndInit();
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ComboBoxChar accountNumQry;
        private System.Windows.Forms.GroupBox groupBox2;
        private veldadex.control.DataGridViewGold dgvgProductInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private veldadex.control.DataGridViewGold dgvgProductSerialNo;
        private veldadex.control.DateTimePickerGold endDateQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.DateTimePickerGold startDateQry;
        private veldadex.control.ComboBoxChar state;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
