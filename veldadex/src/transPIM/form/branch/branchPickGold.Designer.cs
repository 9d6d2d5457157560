namespace veldadex.transPIM.form.branch
{
    partial class branchPickGold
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.second = new veldadex.control.ComboBoxChar();
            this.five = new veldadex.control.ComboBoxChar();
            this.forth = new veldadex.control.ComboBoxChar();
            this.third = new veldadex.control.ComboBoxChar();
            this.first = new veldadex.control.ComboBoxChar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lbBranchId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvResult = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.btnCancle);
            this.groupBoxGold1.Controls.Add(this.btnOk);
            this.groupBoxGold1.Controls.Add(this.second);
            this.groupBoxGold1.Controls.Add(this.five);
            this.groupBoxGold1.Controls.Add(this.forth);
            this.groupBoxGold1.Controls.Add(this.third);
            this.groupBoxGold1.Controls.Add(this.first);
            this.groupBoxGold1.Controls.Add(this.label2);
            this.groupBoxGold1.Controls.Add(this.label3);
            this.groupBoxGold1.Controls.Add(this.label7);
            this.groupBoxGold1.Controls.Add(this.label4);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(3, 170);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(667, 232);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "或选择其他提金网点";
            // 
            // btnCancle
            // 
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(362, 199);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 11;
            this.btnCancle.Text = "关闭(&C)";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(262, 199);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确认(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // second
            // 
            this.second.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.second.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.second.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.second.FormattingEnabled = true;
            this.second.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.second.IsNotNull = false;
            this.second.IsNull = false;
            this.second.Location = new System.Drawing.Point(240, 80);
            this.second.Name = "second";
            this.second.SelectedItemValue = "";
            this.second.Size = new System.Drawing.Size(245, 22);
            this.second.TabIndex = 9;
            this.second.TagLabel = "";
            // 
            // five
            // 
            this.five.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.five.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.five.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.five.FormattingEnabled = true;
            this.five.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.five.IsNotNull = false;
            this.five.IsNull = false;
            this.five.Location = new System.Drawing.Point(15, 83);
            this.five.Name = "five";
            this.five.SelectedItemValue = "";
            this.five.Size = new System.Drawing.Size(72, 22);
            this.five.TabIndex = 8;
            this.five.TagLabel = "";
            this.five.Visible = false;
            // 
            // forth
            // 
            this.forth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.forth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.forth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.forth.FormattingEnabled = true;
            this.forth.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.forth.IsNotNull = false;
            this.forth.IsNull = false;
            this.forth.Location = new System.Drawing.Point(240, 160);
            this.forth.Name = "forth";
            this.forth.SelectedItemValue = "";
            this.forth.Size = new System.Drawing.Size(245, 22);
            this.forth.TabIndex = 7;
            this.forth.TagLabel = "";
            // 
            // third
            // 
            this.third.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.third.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.third.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.third.FormattingEnabled = true;
            this.third.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.third.IsNotNull = false;
            this.third.IsNull = false;
            this.third.Location = new System.Drawing.Point(240, 120);
            this.third.Name = "third";
            this.third.SelectedItemValue = "";
            this.third.Size = new System.Drawing.Size(245, 22);
            this.third.TabIndex = 6;
            this.third.TagLabel = "";
            // 
            // first
            // 
            this.first.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.first.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.first.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.first.FormattingEnabled = true;
            this.first.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.first.IsNotNull = false;
            this.first.IsNull = false;
            this.first.Location = new System.Drawing.Point(240, 40);
            this.first.Name = "first";
            this.first.SelectedItemValue = "";
            this.first.Size = new System.Drawing.Size(245, 22);
            this.first.TabIndex = 5;
            this.first.TagLabel = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(161, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 4;
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(178, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "分行：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(6, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "下五级机构（隐藏）：";
            this.label7.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(146, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "提金网点：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkBox1.Location = new System.Drawing.Point(575, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // lbBranchId
            // 
            this.lbBranchId.AutoSize = true;
            this.lbBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBranchId.Location = new System.Drawing.Point(84, 27);
            this.lbBranchId.Name = "lbBranchId";
            this.lbBranchId.Size = new System.Drawing.Size(11, 12);
            this.lbBranchId.TabIndex = 1;
            this.lbBranchId.Text = "-";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(13, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "提金机构：";
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.checkBox1);
            this.groupBoxGold3.Controls.Add(this.lvResult);
            this.groupBoxGold3.Controls.Add(this.label1);
            this.groupBoxGold3.Controls.Add(this.lbBranchId);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(667, 161);
            this.groupBoxGold3.TabIndex = 2;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "请选择提金网点(推荐)";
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
            this.lvResult.Location = new System.Drawing.Point(3, 52);
            this.lvResult.MultiSelect = false;
            this.lvResult.Name = "lvResult";
            this.lvResult.ReadOnly = true;
            this.lvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lvResult.RowTemplate.Height = 23;
            this.lvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvResult.ShowContextMenuStrip = true;
            this.lvResult.Size = new System.Drawing.Size(661, 103);
            this.lvResult.StartRowNum = 0;
            this.lvResult.TabIndex = 1;
            this.lvResult.Tag = "storage";
            this.lvResult.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvResult_CellMouseClick);
            // 
            // branchPickGold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 408);
            this.Controls.Add(this.groupBoxGold3);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "branchPickGold";
            this.Text = "提金机构";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbBranchId;
        private System.Windows.Forms.Label label1;
        private veldadex.control.ComboBoxChar second;
        private veldadex.control.ComboBoxChar five;
        private veldadex.control.ComboBoxChar forth;
        private veldadex.control.ComboBoxChar third;
        private veldadex.control.ComboBoxChar first;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.CheckBox checkBox1;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.DataGridViewGold lvResult;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
