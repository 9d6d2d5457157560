namespace veldadex.transAIPGS.form.query
{
    partial class FrmAipPriceCalculateQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理任何正在使用的资源。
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lstResult = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.txtAipAmount = new veldadex.control.TextBoxNumber();
            this.label = new veldadex.control.query.LabelQueryImp();
            this.CmbAipProdCode = new veldadex.control.ComboBoxChar();
            this.txtAipLong = new veldadex.control.TextBoxNumber();
            this.buttonGold2 = new veldadex.control.ButtonGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.cmbAipPeriod = new veldadex.control.ComboBoxChar();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.groupBoxGold4);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(7, 1);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(1068, 582);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(951, 11);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(105, 97);
            this.groupBoxGold4.TabIndex = 15;
            this.groupBoxGold4.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(8, 38);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 14;
            this.faverFrmControl1.TabStop = false;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lstResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(10, 114);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(1047, 461);
            this.groupBoxGold3.TabIndex = 1;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "黄金积存试算信息";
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
            this.lstResult.Name = "lstResult";
            this.lstResult.ReadOnly = true;
            this.lstResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lstResult.RowTemplate.Height = 23;
            this.lstResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult.ShowContextMenuStrip = true;
            this.lstResult.Size = new System.Drawing.Size(1041, 441);
            this.lstResult.StartRowNum = 0;
            this.lstResult.TabIndex = 0;
            this.lstResult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstResult_CellContentClick);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.txtAipAmount);
            this.groupBoxGold2.Controls.Add(this.label);
            this.groupBoxGold2.Controls.Add(this.CmbAipProdCode);
            this.groupBoxGold2.Controls.Add(this.txtAipLong);
            this.groupBoxGold2.Controls.Add(this.buttonGold2);
            this.groupBoxGold2.Controls.Add(this.buttonGold1);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold2.Controls.Add(this.cmbAipPeriod);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(10, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(926, 100);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // txtAipAmount
            // 
            this.txtAipAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAipAmount.IntDigit = 14;
            this.txtAipAmount.IsFloat = true;
            this.txtAipAmount.IsNotInNegative = false;
            this.txtAipAmount.IsNotNull = false;
            this.txtAipAmount.IsNull = false;
            this.txtAipAmount.IsPostCode = false;
            this.txtAipAmount.IsTelephone = false;
            this.txtAipAmount.Location = new System.Drawing.Point(384, 25);
            this.txtAipAmount.MaxLength = 20;
            this.txtAipAmount.Name = "txtAipAmount";
            this.txtAipAmount.Size = new System.Drawing.Size(141, 21);
            this.txtAipAmount.TabIndex = 17;
            this.txtAipAmount.TagLabel = "";
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.ControlValue = "产品代码：";
            this.label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label.Location = new System.Drawing.Point(47, 31);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(65, 12);
            this.label.TabIndex = 16;
            this.label.Text = "产品代码：";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.CmbAipProdCode.Location = new System.Drawing.Point(113, 26);
            this.CmbAipProdCode.Name = "CmbAipProdCode";
            this.CmbAipProdCode.SelectedItemValue = "";
            this.CmbAipProdCode.Size = new System.Drawing.Size(141, 22);
            this.CmbAipProdCode.TabIndex = 15;
            this.CmbAipProdCode.TagLabel = "";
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
            this.txtAipLong.Location = new System.Drawing.Point(384, 59);
            this.txtAipLong.MaxLength = 0;
            this.txtAipLong.Name = "txtAipLong";
            this.txtAipLong.Size = new System.Drawing.Size(141, 21);
            this.txtAipLong.TabIndex = 12;
            this.txtAipLong.TagLabel = "";
            // 
            // buttonGold2
            // 
            this.buttonGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold2.Location = new System.Drawing.Point(825, 56);
            this.buttonGold2.Name = "buttonGold2";
            this.buttonGold2.Size = new System.Drawing.Size(75, 23);
            this.buttonGold2.TabIndex = 11;
            this.buttonGold2.Text = "关闭(&C)";
            this.buttonGold2.UseVisualStyleBackColor = true;
            this.buttonGold2.Click += new System.EventHandler(this.buttonGold2_Click);
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(825, 22);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 10;
            this.buttonGold1.Text = "查询(&Q)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "积存期数：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(317, 63);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 7;
            this.labelQueryImp3.Text = "积存期数：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "积存目标克重：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(292, 29);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp2.TabIndex = 6;
            this.labelQueryImp2.Text = "积存目标克重：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "积存周期：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(47, 65);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 5;
            this.labelQueryImp1.Text = "积存周期：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAipPeriod
            // 
            this.cmbAipPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAipPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipPeriod.FormattingEnabled = true;
            this.cmbAipPeriod.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAipPeriod.IsNotNull = false;
            this.cmbAipPeriod.IsNull = false;
            this.cmbAipPeriod.Location = new System.Drawing.Point(113, 60);
            this.cmbAipPeriod.Name = "cmbAipPeriod";
            this.cmbAipPeriod.SelectedItemValue = "";
            this.cmbAipPeriod.Size = new System.Drawing.Size(141, 22);
            this.cmbAipPeriod.TabIndex = 0;
            this.cmbAipPeriod.TagLabel = "";
            // 
            // FrmAipPriceCalculateQuery
            // 
            this.ClientSize = new System.Drawing.Size(1085, 595);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmAipPriceCalculateQuery";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold2;

        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ComboBoxChar cmbAipPeriod;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.ButtonGold buttonGold2;
        private veldadex.control.TextBoxNumber txtAipLong;
        private veldadex.control.DataGridViewGold lstResult;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private veldadex.trans.msg.ArrayListMsg almFieldName = new trans.msg.ArrayListMsg();
        private veldadex.trans.msg.ArrayListMsg almFiledText = new trans.msg.ArrayListMsg();
        private veldadex.trans.msg.ArrayListMsg almFiledWidth = new trans.msg.ArrayListMsg();
        private veldadex.control.ComboBoxChar CmbAipProdCode;
        private veldadex.control.query.LabelQueryImp label;
        private veldadex.control.TextBoxNumber txtAipAmount;
    }
}
