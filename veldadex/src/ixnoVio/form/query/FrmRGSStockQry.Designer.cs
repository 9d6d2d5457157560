using veldadex.control;

namespace veldadex.ixnoVio.form.query
{
    partial class FrmRGSStockQry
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvStockInfo = new veldadex.control.DataGridViewGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvStockSerialNo = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.endDateQry = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.startDateQry = new veldadex.control.DateTimePickerGold();
            this.custTypeQry = new veldadex.control.ComboBoxChar();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockSerialNo)).BeginInit();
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
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(961, 496);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.dgvStockInfo);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(949, 235);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "库存详情";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(8, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "注：查询的库存详情为当前库存的详情！";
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
            this.dgvStockInfo.Location = new System.Drawing.Point(8, 20);
            this.dgvStockInfo.Name = "dgvStockInfo";
            this.dgvStockInfo.ReadOnly = true;
            this.dgvStockInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockInfo.RowTemplate.Height = 23;
            this.dgvStockInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInfo.ShowContextMenuStrip = true;
            this.dgvStockInfo.Size = new System.Drawing.Size(935, 192);
            this.dgvStockInfo.StartRowNum = 0;
            this.dgvStockInfo.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvStockSerialNo);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(949, 177);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "库存信息";
            // 
            // dgvStockSerialNo
            // 
            this.dgvStockSerialNo.AllowUserToAddRows = false;
            this.dgvStockSerialNo.AllowUserToOrderColumns = true;
            this.dgvStockSerialNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvStockSerialNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStockSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockSerialNo.AutoSaveConfig = true;
            this.dgvStockSerialNo.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockSerialNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvStockSerialNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockSerialNo.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockSerialNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvStockSerialNo.ExcelTableName = "数据列表";
            this.dgvStockSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvStockSerialNo.IsDispInvRowColor = true;
            this.dgvStockSerialNo.IsViewRowNum = true;
            this.dgvStockSerialNo.LeaveChecked = true;
            this.dgvStockSerialNo.Location = new System.Drawing.Point(8, 20);
            this.dgvStockSerialNo.Name = "dgvStockSerialNo";
            this.dgvStockSerialNo.ReadOnly = true;
            this.dgvStockSerialNo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockSerialNo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvStockSerialNo.RowTemplate.Height = 23;
            this.dgvStockSerialNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockSerialNo.ShowContextMenuStrip = true;
            this.dgvStockSerialNo.Size = new System.Drawing.Size(935, 151);
            this.dgvStockSerialNo.StartRowNum = 0;
            this.dgvStockSerialNo.TabIndex = 0;
            this.dgvStockSerialNo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockSerialNo_CellClick);
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.endDateQry);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp2);
            this.gbFlow.Controls.Add(this.startDateQry);
            this.gbFlow.Controls.Add(this.custTypeQry);
            this.gbFlow.Controls.Add(this.labelQueryImp5);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.btnCancel);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 9);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(943, 67);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(849, 11);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 5;
            this.faverFrmControl1.TabStop = false;
            // 
            // endDateQry
            // 
            this.endDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.endDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.endDateQry.Location = new System.Drawing.Point(645, 14);
            this.endDateQry.Name = "endDateQry";
            this.endDateQry.Size = new System.Drawing.Size(158, 21);
            this.endDateQry.TabIndex = 58;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "结束日期：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(574, 18);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 57;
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
            this.labelQueryImp2.Location = new System.Drawing.Point(323, 18);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 56;
            this.labelQueryImp2.Text = "开始日期：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // startDateQry
            // 
            this.startDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.startDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.startDateQry.Location = new System.Drawing.Point(394, 14);
            this.startDateQry.Name = "startDateQry";
            this.startDateQry.Size = new System.Drawing.Size(158, 21);
            this.startDateQry.TabIndex = 55;
            // 
            // custTypeQry
            // 
            this.custTypeQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.custTypeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custTypeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custTypeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custTypeQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custTypeQry.Enabled = false;
            this.custTypeQry.FormattingEnabled = true;
            this.custTypeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.custTypeQry.IsNotNull = false;
            this.custTypeQry.IsNull = true;
            this.custTypeQry.Location = new System.Drawing.Point(161, 37);
            this.custTypeQry.Name = "custTypeQry";
            this.custTypeQry.SelectedItemValue = "";
            this.custTypeQry.Size = new System.Drawing.Size(158, 22);
            this.custTypeQry.TabIndex = 54;
            this.custTypeQry.TagLabel = "";
            this.custTypeQry.Visible = false;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "客户类型：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(90, 42);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 52;
            this.labelQueryImp5.Text = "客户类型：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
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
            this.accountNumQry.Location = new System.Drawing.Point(159, 13);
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
            this.btnQry.Location = new System.Drawing.Point(386, 37);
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
            this.btnCancel.Location = new System.Drawing.Point(486, 37);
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
            this.labelQueryImp1.Location = new System.Drawing.Point(88, 18);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmRGSStockQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 491);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSStockQry";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockSerialNo)).EndInit();
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbFlow;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private ButtonGold btnQry;
        private ButtonGold btnCancel;
        private ComboBoxChar accountNumQry;
        private System.Windows.Forms.GroupBox groupBox1;
        private DataGridViewGold dgvStockSerialNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private ComboBoxChar custTypeQry;
        private System.Windows.Forms.GroupBox groupBox2;
        private DataGridViewGold dgvStockInfo;
        private DateTimePickerGold endDateQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private DateTimePickerGold startDateQry;
        private System.Windows.Forms.Label label1;
        private FaverFrmControl faverFrmControl1;
    }
}
