namespace veldadex.talmera.form.other.takeMaterial
{
    partial class FrmProdDetail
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
            this.gbEditInfo = new veldadex.control.GroupBoxGold();
            this.cmbProdName = new veldadex.control.ComboBoxChar();
            this.cmbProdId = new veldadex.control.ComboBoxChar();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtRealAmt = new veldadex.control.TextBoxNumber();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.gbEditInfo.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbEditInfo
            // 
            this.gbEditInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEditInfo.Controls.Add(this.cmbProdName);
            this.gbEditInfo.Controls.Add(this.cmbProdId);
            this.gbEditInfo.Controls.Add(this.labelQueryImp2);
            this.gbEditInfo.Controls.Add(this.lblVarietyInfo);
            this.gbEditInfo.Controls.Add(this.txtRealAmt);
            this.gbEditInfo.Controls.Add(this.labelQueryImp4);
            this.gbEditInfo.Controls.Add(this.labelQueryImp3);
            this.gbEditInfo.Controls.Add(this.labelQueryImp1);
            this.gbEditInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbEditInfo.Location = new System.Drawing.Point(7, 3);
            this.gbEditInfo.Name = "gbEditInfo";
            this.gbEditInfo.Size = new System.Drawing.Size(478, 148);
            this.gbEditInfo.TabIndex = 0;
            this.gbEditInfo.TabStop = false;
            // 
            // cmbProdName
            // 
            this.cmbProdName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdName.FormattingEnabled = true;
            this.cmbProdName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdName.IsNotNull = false;
            this.cmbProdName.IsNull = false;
            this.cmbProdName.Location = new System.Drawing.Point(92, 59);
            this.cmbProdName.Name = "cmbProdName";
            this.cmbProdName.SelectedItemValue = "";
            this.cmbProdName.Size = new System.Drawing.Size(150, 22);
            this.cmbProdName.TabIndex = 94;
            this.cmbProdName.TagLabel = "";
            this.cmbProdName.SelectedIndexChanged += new System.EventHandler(this.cmbProdName_SelectedIndexChanged);
            // 
            // cmbProdId
            // 
            this.cmbProdId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdId.FormattingEnabled = true;
            this.cmbProdId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdId.IsNotNull = false;
            this.cmbProdId.IsNull = false;
            this.cmbProdId.Location = new System.Drawing.Point(92, 19);
            this.cmbProdId.Name = "cmbProdId";
            this.cmbProdId.SelectedItemValue = "";
            this.cmbProdId.Size = new System.Drawing.Size(150, 22);
            this.cmbProdId.TabIndex = 94;
            this.cmbProdId.TagLabel = "";
            this.cmbProdId.SelectedIndexChanged += new System.EventHandler(this.cmbProdId_SelectedIndexChanged);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "-";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(23, 103);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp2.TabIndex = 48;
            this.labelQueryImp2.Text = "-";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(23, 115);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 47;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRealAmt
            // 
            this.txtRealAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRealAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRealAmt.IntDigit = 18;
            this.txtRealAmt.IsFloat = false;
            this.txtRealAmt.IsNotInNegative = false;
            this.txtRealAmt.IsNotNull = false;
            this.txtRealAmt.IsNull = false;
            this.txtRealAmt.IsPostCode = false;
            this.txtRealAmt.IsTelephone = false;
            this.txtRealAmt.Location = new System.Drawing.Point(346, 19);
            this.txtRealAmt.MaxLength = 18;
            this.txtRealAmt.Name = "txtRealAmt";
            this.txtRealAmt.Size = new System.Drawing.Size(121, 21);
            this.txtRealAmt.TabIndex = 5;
            this.txtRealAmt.TagLabel = "";
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "产品名称：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(6, 63);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 0;
            this.labelQueryImp4.Text = "产品名称：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "重量(克)：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(278, 23);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 0;
            this.labelQueryImp3.Text = "重量(克)：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "产品代码：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 23);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "产品代码：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.btnCancel);
            this.groupBoxGold2.Controls.Add(this.btnOK);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 157);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(478, 48);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(397, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(316, 14);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmProdDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(490, 212);
            this.Controls.Add(this.gbEditInfo);
            this.Controls.Add(this.groupBoxGold2);
            this.Name = "FrmProdDetail";
            this.Text = "FrmProdDetail";
            this.Shown += new System.EventHandler(this.FrmLendDetail_Shown);
            this.gbEditInfo.ResumeLayout(false);
            this.gbEditInfo.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold gbEditInfo;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.TextBoxNumber txtRealAmt;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        private veldadex.control.ComboBoxChar cmbProdId;
        private veldadex.control.ComboBoxChar cmbProdName;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
    }
}
