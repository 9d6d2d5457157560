namespace veldadex.ixnoVio.form.formPop
{
    partial class FrmProductInfo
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
            this.panelMain = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sellMode = new System.Windows.Forms.Label();
            this.public_Num = new System.Windows.Forms.Label();
            this.goldType = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.quality = new System.Windows.Forms.Label();
            this.is_buyback = new System.Windows.Forms.Label();
            this.supplier = new System.Windows.Forms.Label();
            this.sellType = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Weight = new System.Windows.Forms.Label();
            this.has_certificate = new System.Windows.Forms.Label();
            this.risk_level = new System.Windows.Forms.Label();
            this.price = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.btnNext);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.pictureBox);
            this.panelMain.Controls.Add(this.lblProductName);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(968, 483);
            this.panelMain.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNext.Location = new System.Drawing.Point(423, 442);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 28;
            this.btnNext.Text = "下一张";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelDetail);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(504, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 374);
            this.panel1.TabIndex = 27;
            // 
            // panelDetail
            // 
            this.panelDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetail.Controls.Add(this.label8);
            this.panelDetail.Controls.Add(this.label2);
            this.panelDetail.Controls.Add(this.label1);
            this.panelDetail.Controls.Add(this.sellMode);
            this.panelDetail.Controls.Add(this.public_Num);
            this.panelDetail.Controls.Add(this.goldType);
            this.panelDetail.Controls.Add(this.label11);
            this.panelDetail.Controls.Add(this.label6);
            this.panelDetail.Controls.Add(this.label3);
            this.panelDetail.Controls.Add(this.quality);
            this.panelDetail.Controls.Add(this.is_buyback);
            this.panelDetail.Controls.Add(this.supplier);
            this.panelDetail.Controls.Add(this.sellType);
            this.panelDetail.Controls.Add(this.label9);
            this.panelDetail.Controls.Add(this.label18);
            this.panelDetail.Controls.Add(this.label14);
            this.panelDetail.Controls.Add(this.label5);
            this.panelDetail.Controls.Add(this.Weight);
            this.panelDetail.Controls.Add(this.has_certificate);
            this.panelDetail.Controls.Add(this.risk_level);
            this.panelDetail.Controls.Add(this.price);
            this.panelDetail.Controls.Add(this.label7);
            this.panelDetail.Controls.Add(this.label16);
            this.panelDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panelDetail.Location = new System.Drawing.Point(3, 20);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(458, 212);
            this.panelDetail.TabIndex = 27;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(3, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "产品基本信息：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(41, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "发行量：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(41, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "贵金属种类：";
            // 
            // sellMode
            // 
            this.sellMode.AutoSize = true;
            this.sellMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.sellMode.Location = new System.Drawing.Point(321, 70);
            this.sellMode.Name = "sellMode";
            this.sellMode.Size = new System.Drawing.Size(17, 12);
            this.sellMode.TabIndex = 13;
            this.sellMode.Text = "--";
            // 
            // public_Num
            // 
            this.public_Num.AutoSize = true;
            this.public_Num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.public_Num.Location = new System.Drawing.Point(93, 130);
            this.public_Num.Name = "public_Num";
            this.public_Num.Size = new System.Drawing.Size(17, 12);
            this.public_Num.TabIndex = 15;
            this.public_Num.Text = "--";
            // 
            // goldType
            // 
            this.goldType.AutoSize = true;
            this.goldType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goldType.Location = new System.Drawing.Point(118, 40);
            this.goldType.Name = "goldType";
            this.goldType.Size = new System.Drawing.Size(17, 12);
            this.goldType.TabIndex = 3;
            this.goldType.Text = "--";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(258, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "销售模式：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(42, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "供应商：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(258, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "销售类型：";
            // 
            // quality
            // 
            this.quality.AutoSize = true;
            this.quality.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.quality.Location = new System.Drawing.Point(322, 100);
            this.quality.Name = "quality";
            this.quality.Size = new System.Drawing.Size(17, 12);
            this.quality.TabIndex = 11;
            this.quality.Text = "--";
            // 
            // is_buyback
            // 
            this.is_buyback.AutoSize = true;
            this.is_buyback.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.is_buyback.Location = new System.Drawing.Point(365, 160);
            this.is_buyback.Name = "is_buyback";
            this.is_buyback.Size = new System.Drawing.Size(17, 12);
            this.is_buyback.TabIndex = 23;
            this.is_buyback.Text = "--";
            // 
            // supplier
            // 
            this.supplier.AutoSize = true;
            this.supplier.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.supplier.Location = new System.Drawing.Point(96, 187);
            this.supplier.Name = "supplier";
            this.supplier.Size = new System.Drawing.Size(17, 12);
            this.supplier.TabIndex = 17;
            this.supplier.Text = "--";
            // 
            // sellType
            // 
            this.sellType.AutoSize = true;
            this.sellType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.sellType.Location = new System.Drawing.Point(329, 40);
            this.sellType.Name = "sellType";
            this.sellType.Size = new System.Drawing.Size(17, 12);
            this.sellType.TabIndex = 5;
            this.sellType.Text = "--";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(258, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "产品成色：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label18.Location = new System.Drawing.Point(258, 160);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "是否可代保管回购：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(41, 160);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "风险等级：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(41, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "产品价格（元）：";
            // 
            // Weight
            // 
            this.Weight.AutoSize = true;
            this.Weight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Weight.Location = new System.Drawing.Point(143, 100);
            this.Weight.Name = "Weight";
            this.Weight.Size = new System.Drawing.Size(17, 12);
            this.Weight.TabIndex = 9;
            this.Weight.Text = "--";
            // 
            // has_certificate
            // 
            this.has_certificate.AutoSize = true;
            this.has_certificate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.has_certificate.Location = new System.Drawing.Point(342, 130);
            this.has_certificate.Name = "has_certificate";
            this.has_certificate.Size = new System.Drawing.Size(17, 12);
            this.has_certificate.TabIndex = 21;
            this.has_certificate.Text = "--";
            // 
            // risk_level
            // 
            this.risk_level.AutoSize = true;
            this.risk_level.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.risk_level.Location = new System.Drawing.Point(105, 160);
            this.risk_level.Name = "risk_level";
            this.risk_level.Size = new System.Drawing.Size(17, 12);
            this.risk_level.TabIndex = 19;
            this.risk_level.Text = "--";
            // 
            // price
            // 
            this.price.AutoSize = true;
            this.price.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.price.Location = new System.Drawing.Point(142, 70);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(17, 12);
            this.price.TabIndex = 7;
            this.price.Text = "--";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(42, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "产品重量（克）：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(258, 130);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 20;
            this.label16.Text = "是否配备证书：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(6, 251);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "产品介绍：";
            // 
            // richTextBox1
            // 
            this.richTextBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.richTextBox1.Location = new System.Drawing.Point(29, 273);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(408, 84);
            this.richTextBox1.TabIndex = 24;
            this.richTextBox1.Text = "";
            // 
            // pictureBox
            // 
            this.pictureBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.pictureBox.Location = new System.Drawing.Point(3, 62);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(495, 374);
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            // 
            // lblProductName
            // 
            this.lblProductName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblProductName.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProductName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblProductName.Location = new System.Drawing.Point(3, 21);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(962, 29);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "产品名称";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmProductInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(968, 483);
            this.Controls.Add(this.panelMain);
            this.Name = "FrmProductInfo";
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label sellMode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label quality;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Weight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label price;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label sellType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label goldType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label is_buyback;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label has_certificate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label risk_level;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label supplier;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label public_Num;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel panelDetail;

    }
}
