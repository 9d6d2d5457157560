namespace veldadex.trans.form.other
{
    partial class FrmTakeSheetPrint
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.dgvInFlow = new veldadex.control.DataGridViewGold();
            this.txtQrySheetNo = new veldadex.control.TextBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.btnStorOutPrint = new veldadex.control.ButtonGold();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -5);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(825, 564);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.dgvInFlow);
            this.gbFlow.Controls.Add(this.txtQrySheetNo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.dtpQryEndDate);
            this.gbFlow.Controls.Add(this.labelQueryImp16);
            this.gbFlow.Controls.Add(this.dtpQryStartdate);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 11);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(813, 504);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // dgvInFlow
            // 
            this.dgvInFlow.AllowUserToAddRows = false;
            this.dgvInFlow.AllowUserToOrderColumns = true;
            this.dgvInFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInFlow.AutoSaveConfig = true;
            this.dgvInFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInFlow.ExcelTableName = "数据列表";
            this.dgvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvInFlow.IsDispInvRowColor = true;
            this.dgvInFlow.IsViewRowNum = true;
            this.dgvInFlow.LeaveChecked = true;
            this.dgvInFlow.Location = new System.Drawing.Point(6, 71);
            this.dgvInFlow.Name = "dgvInFlow";
            this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInFlow.RowTemplate.Height = 23;
            this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInFlow.ShowContextMenuStrip = true;
            this.dgvInFlow.Size = new System.Drawing.Size(801, 427);
            this.dgvInFlow.StartRowNum = 0;
            this.dgvInFlow.TabIndex = 9;
            this.dgvInFlow.SelectionChanged += new System.EventHandler(this.dgvInFlow_SelectionChanged);
            // 
            // txtQrySheetNo
            // 
            this.txtQrySheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQrySheetNo.IsNotNull = false;
            this.txtQrySheetNo.IsNull = false;
            this.txtQrySheetNo.IsPostCode = false;
            this.txtQrySheetNo.IsTelephone = false;
            this.txtQrySheetNo.Location = new System.Drawing.Point(118, 16);
            this.txtQrySheetNo.MaxLength = 18;
            this.txtQrySheetNo.Name = "txtQrySheetNo";
            this.txtQrySheetNo.Size = new System.Drawing.Size(186, 21);
            this.txtQrySheetNo.TabIndex = 0;
            this.txtQrySheetNo.TagLabel = "";
            this.txtQrySheetNo.TextToLower = false;
            this.txtQrySheetNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(729, 43);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpQryEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEndDate.Location = new System.Drawing.Point(523, 44);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(186, 21);
            this.dtpQryEndDate.TabIndex = 3;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "申请交易结束日期";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(417, 48);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp16.TabIndex = 8;
            this.labelQueryImp16.Text = "申请交易结束日期";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryStartdate.Location = new System.Drawing.Point(118, 44);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(186, 21);
            this.dtpQryStartdate.TabIndex = 2;
            this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申请交易起始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(7, 48);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "申请交易起始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地提货单编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(7, 20);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地提货单编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.btnStorOutPrint);
            this.gbButton.Controls.Add(this.btnPrint);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 513);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(813, 45);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorOutPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnStorOutPrint.Location = new System.Drawing.Point(597, 16);
            this.btnStorOutPrint.Name = "btnStorOutPrint";
            this.btnStorOutPrint.Size = new System.Drawing.Size(116, 23);
            this.btnStorOutPrint.TabIndex = 8;
            this.btnStorOutPrint.Text = "出库申请单打印";
            this.btnStorOutPrint.UseVisualStyleBackColor = true;
            this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPrint.Location = new System.Drawing.Point(507, 16);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "提货单打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(720, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(717, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmTakeSheetPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 561);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetPrint";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
            this.gbButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.GroupBoxGold gbFlow;
        private control.query.LabelQueryImp labelQueryImp3;
        private control.query.LabelQueryImp labelQueryImp1;
        private control.ButtonGold btnQry;
        private control.ButtonGold btnCancel;
        private control.DateTimePickerGold dtpQryStartdate;
        private control.DateTimePickerGold dtpQryEndDate;
        private control.query.LabelQueryImp labelQueryImp16;
        private control.TextBoxChar txtQrySheetNo;
        private control.DataGridViewGold dgvInFlow;
        private control.ButtonGold btnPrint;
        private control.ButtonGold btnStorOutPrint;
        private control.FaverFrmControl faverFrmControl1;
    }
}
