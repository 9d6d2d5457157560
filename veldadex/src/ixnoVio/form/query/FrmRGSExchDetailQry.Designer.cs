namespace veldadex.ixnoVio.form.query
{
    partial class FrmRGSExchDetailQry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dgvProductInfo = new veldadex.control.DataGridViewGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvExchDetailSerialNo = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.custTypeQry = new veldadex.control.ComboBoxChar();
            this.exchTypeQry = new veldadex.control.ComboBoxChar();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchDetailSerialNo)).BeginInit();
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
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(833, 540);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvProductInfo);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 251);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "交易产品";
            // 
            // dgvProductInfo
            // 
            this.dgvProductInfo.AllowUserToAddRows = false;
            this.dgvProductInfo.AllowUserToOrderColumns = true;
            this.dgvProductInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvProductInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductInfo.AutoSaveConfig = true;
            this.dgvProductInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductInfo.ExcelTableName = "数据列表";
            this.dgvProductInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvProductInfo.IsDispInvRowColor = true;
            this.dgvProductInfo.IsViewRowNum = true;
            this.dgvProductInfo.LeaveChecked = true;
            this.dgvProductInfo.Location = new System.Drawing.Point(5, 20);
            this.dgvProductInfo.Name = "dgvProductInfo";
            this.dgvProductInfo.ReadOnly = true;
            this.dgvProductInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductInfo.RowTemplate.Height = 23;
            this.dgvProductInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductInfo.ShowContextMenuStrip = true;
            this.dgvProductInfo.Size = new System.Drawing.Size(810, 225);
            this.dgvProductInfo.StartRowNum = 0;
            this.dgvProductInfo.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvExchDetailSerialNo);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 176);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "交易流水";
            // 
            // dgvExchDetailSerialNo
            // 
            this.dgvExchDetailSerialNo.AllowUserToAddRows = false;
            this.dgvExchDetailSerialNo.AllowUserToOrderColumns = true;
            this.dgvExchDetailSerialNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvExchDetailSerialNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExchDetailSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExchDetailSerialNo.AutoSaveConfig = true;
            this.dgvExchDetailSerialNo.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExchDetailSerialNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExchDetailSerialNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExchDetailSerialNo.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExchDetailSerialNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvExchDetailSerialNo.ExcelTableName = "数据列表";
            this.dgvExchDetailSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvExchDetailSerialNo.IsDispInvRowColor = true;
            this.dgvExchDetailSerialNo.IsViewRowNum = true;
            this.dgvExchDetailSerialNo.LeaveChecked = true;
            this.dgvExchDetailSerialNo.Location = new System.Drawing.Point(8, 20);
            this.dgvExchDetailSerialNo.MultiSelect = false;
            this.dgvExchDetailSerialNo.Name = "dgvExchDetailSerialNo";
            this.dgvExchDetailSerialNo.ReadOnly = true;
            this.dgvExchDetailSerialNo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExchDetailSerialNo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvExchDetailSerialNo.RowTemplate.Height = 23;
            this.dgvExchDetailSerialNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExchDetailSerialNo.ShowContextMenuStrip = true;
            this.dgvExchDetailSerialNo.Size = new System.Drawing.Size(807, 150);
            this.dgvExchDetailSerialNo.StartRowNum = 0;
            this.dgvExchDetailSerialNo.TabIndex = 0;
            this.dgvExchDetailSerialNo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExchDetailSerialNo_CellMouseClick);
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.custTypeQry);
            this.gbFlow.Controls.Add(this.exchTypeQry);
            this.gbFlow.Controls.Add(this.labelQueryImp5);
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
            this.gbFlow.Size = new System.Drawing.Size(821, 90);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(727, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 5;
            this.faverFrmControl1.TabStop = false;
            // 
            // custTypeQry
            // 
            this.custTypeQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.custTypeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custTypeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custTypeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custTypeQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custTypeQry.FormattingEnabled = true;
            this.custTypeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.custTypeQry.IsNotNull = false;
            this.custTypeQry.IsNull = true;
            this.custTypeQry.Location = new System.Drawing.Point(84, 61);
            this.custTypeQry.Name = "custTypeQry";
            this.custTypeQry.SelectedItemValue = "";
            this.custTypeQry.Size = new System.Drawing.Size(158, 22);
            this.custTypeQry.TabIndex = 54;
            this.custTypeQry.TagLabel = "";
            this.custTypeQry.Visible = false;
            // 
            // exchTypeQry
            // 
            this.exchTypeQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exchTypeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.exchTypeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.exchTypeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exchTypeQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exchTypeQry.FormattingEnabled = true;
            this.exchTypeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchTypeQry.IsNotNull = false;
            this.exchTypeQry.IsNull = true;
            this.exchTypeQry.Location = new System.Drawing.Point(531, 13);
            this.exchTypeQry.Name = "exchTypeQry";
            this.exchTypeQry.SelectedItemValue = "";
            this.exchTypeQry.Size = new System.Drawing.Size(158, 22);
            this.exchTypeQry.TabIndex = 53;
            this.exchTypeQry.TagLabel = "";
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "客户类型：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(13, 67);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 52;
            this.labelQueryImp5.Text = "客户类型：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "交易类型：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(460, 18);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 51;
            this.labelQueryImp4.Text = "交易类型：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // endDateQry
            // 
            this.endDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.endDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.endDateQry.Location = new System.Drawing.Point(532, 39);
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
            this.labelQueryImp3.Location = new System.Drawing.Point(461, 43);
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
            this.labelQueryImp2.Location = new System.Drawing.Point(132, 43);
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
            this.startDateQry.Location = new System.Drawing.Point(203, 39);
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
            this.accountNumQry.Location = new System.Drawing.Point(202, 13);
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
            this.btnQry.Location = new System.Drawing.Point(305, 63);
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
            this.btnCancel.Location = new System.Drawing.Point(437, 63);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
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
            this.labelQueryImp1.Location = new System.Drawing.Point(131, 18);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmRGSExchDetailQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 535);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSExchDetailQry";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExchDetailSerialNo)).EndInit();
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
        private veldadex.control.DataGridViewGold dgvProductInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private veldadex.control.DataGridViewGold dgvExchDetailSerialNo;
        private veldadex.control.DateTimePickerGold endDateQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.DateTimePickerGold startDateQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.ComboBoxChar exchTypeQry;
        private veldadex.control.ComboBoxChar custTypeQry;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
