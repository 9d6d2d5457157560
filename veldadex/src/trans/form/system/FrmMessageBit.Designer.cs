namespace veldadex.trans.form.system
{
    partial class FrmMessageBit
    {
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
            this.btnOk = new veldadex.control.ButtonGold();
            this.lbText = new veldadex.control.query.LabelQryImp();
            this.lbValidateCode = new System.Windows.Forms.Label();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(299, 244);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnOk_KeyUp);
            this.btnOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOk_KeyDown);
            // 
            // lbText
            // 
            this.lbText.AutoSize = true;
            this.lbText.ControlValue = "-";
            this.lbText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbText.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbText.Location = new System.Drawing.Point(56, 28);
            this.lbText.Name = "lbText";
            this.lbText.Size = new System.Drawing.Size(11, 12);
            this.lbText.TabIndex = 0;
            this.lbText.Text = "-";
            this.lbText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbValidateCode
            // 
            this.lbValidateCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbValidateCode.BackColor = System.Drawing.Color.Transparent;
            this.lbValidateCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbValidateCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbValidateCode.Location = new System.Drawing.Point(3, 3);
            this.lbValidateCode.Name = "lbValidateCode";
            this.lbValidateCode.Size = new System.Drawing.Size(463, 238);
            this.lbValidateCode.TabIndex = 12;
            this.lbValidateCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGold1
            // 
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(383, 244);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 13;
            this.buttonGold1.Text = "取消(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // FrmMessageBit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 279);
            this.ControlBox = false;
            this.Controls.Add(this.buttonGold1);
            this.Controls.Add(this.lbValidateCode);
            this.Controls.Add(this.lbText);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmMessageBit";
            this.Text = "是否确定?";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.query.LabelQryImp lbText;
        private System.Windows.Forms.Label lbValidateCode;
        private veldadex.control.ButtonGold buttonGold1;
    }
}
