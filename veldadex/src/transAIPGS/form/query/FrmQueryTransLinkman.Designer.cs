namespace veldadex.transAIPGS.form.query
{
    partial class FrmQueryTransLinkman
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lstResult = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.btnDel = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.btnOk = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lstResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(2, 79);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(509, 248);
            this.groupBoxGold3.TabIndex = 14;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "联系人列表";
            // 
            // lstResult
            // 
            this.lstResult.AllowUserToAddRows = false;
            this.lstResult.AllowUserToDeleteRows = false;
            this.lstResult.AllowUserToOrderColumns = true;
            this.lstResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lstResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lstResult.AutoSaveConfig = true;
            this.lstResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lstResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.lstResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResult.ExcelTableName = "数据列表";
            this.lstResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lstResult.IsDispInvRowColor = true;
            this.lstResult.IsViewRowNum = true;
            this.lstResult.LeaveChecked = true;
            this.lstResult.Location = new System.Drawing.Point(3, 17);
            this.lstResult.MultiSelect = false;
            this.lstResult.Name = "lstResult";
            this.lstResult.ReadOnly = true;
            this.lstResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lstResult.RowTemplate.Height = 23;
            this.lstResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult.ShowContextMenuStrip = true;
            this.lstResult.Size = new System.Drawing.Size(503, 228);
            this.lstResult.StandardTab = true;
            this.lstResult.StartRowNum = 0;
            this.lstResult.TabIndex = 2;
            this.lstResult.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lstResult_CellMouseDoubleClick);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.cmbAccountNo);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold1.Controls.Add(this.btnDel);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(2, 9);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(509, 64);
            this.groupBoxGold1.TabIndex = 12;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // cmbAccountNo
            // 
            this.cmbAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAccountNo.FormattingEnabled = true;
            this.cmbAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAccountNo.IsNotNull = false;
            this.cmbAccountNo.IsNull = false;
            this.cmbAccountNo.Location = new System.Drawing.Point(92, 28);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(162, 22);
            this.cmbAccountNo.TabIndex = 0;
            this.cmbAccountNo.TagLabel = "";
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "储蓄账户：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(33, 31);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp9.TabIndex = 35;
            this.labelQueryImp9.Text = "储蓄账户：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(425, 26);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(344, 26);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(333, 333);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(427, 333);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmQueryTransLinkman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 365);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.groupBoxGold1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmQueryTransLinkman";
            this.Text = "转账汇金常用联系人";
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.ComboBoxChar cmbAccountNo;
        private veldadex.control.DataGridViewGold lstResult;
        private veldadex.control.ButtonGold btnDel;
    }
}
