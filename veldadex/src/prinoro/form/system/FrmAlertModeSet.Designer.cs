namespace veldadex.prinoro.form.system
{
    partial class FrmAlertModeSet
    {
    private System.ComponentModel.IContainer components = null;
    private veldadex.control.GroupBoxGold groupBoxGold1;
    private veldadex.control.ButtonGold btnClose;
    private veldadex.control.ButtonGold btnSure;
    private System.Windows.Forms.CheckBox cbDialog;
    private System.Windows.Forms.CheckBox cbSound;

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
        private void InitializeComponent ()
        {
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnSure = new veldadex.control.ButtonGold();
            this.cbSound = new System.Windows.Forms.CheckBox();
            this.cbDialog = new System.Windows.Forms.CheckBox();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.cbDialog);
            this.groupBoxGold1.Controls.Add(this.cbSound);
            this.groupBoxGold1.Controls.Add(this.btnClose);
            this.groupBoxGold1.Controls.Add(this.btnSure);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(3, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(373, 175);
            this.groupBoxGold1.TabIndex = 3;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(200, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSure.Location = new System.Drawing.Point(103, 115);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "确定(&S)";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cbSound
            // 
            this.cbSound.AutoSize = true;
            this.cbSound.Location = new System.Drawing.Point(143, 20);
            this.cbSound.Name = "cbSound";
            this.cbSound.Size = new System.Drawing.Size(72, 16);
            this.cbSound.TabIndex = 5;
            this.cbSound.Text = "声音报警";
            this.cbSound.UseVisualStyleBackColor = true;
            // 
            // cbDialog
            // 
            this.cbDialog.AutoSize = true;
            this.cbDialog.Location = new System.Drawing.Point(143, 56);
            this.cbDialog.Name = "cbDialog";
            this.cbDialog.Size = new System.Drawing.Size(72, 16);
            this.cbDialog.TabIndex = 6;
            this.cbDialog.Text = "弹窗报警";
            this.cbDialog.UseVisualStyleBackColor = true;
            // 
            // FrmAlertModeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 177);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmAlertModeSet";
            this.Text = "风险报警模式设置";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
