namespace veldadex.trans.form.trader
{
    partial class FrmAutoCancel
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.dtRennovelExchDate = new veldadex.control.DateTimePickerGold();
            this.AutoTime = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.txtCancelNo = new veldadex.control.RichTextBoxGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtRennovelExchDate
            // 
            this.dtRennovelExchDate.Enabled = false;
            this.dtRennovelExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtRennovelExchDate.Location = new System.Drawing.Point(118, 83);
            this.dtRennovelExchDate.Name = "dtRennovelExchDate";
            this.dtRennovelExchDate.Size = new System.Drawing.Size(206, 21);
            this.dtRennovelExchDate.TabIndex = 30;
            this.dtRennovelExchDate.Tag = "s_exch_date";
            // 
            // AutoTime
            // 
            this.AutoTime.CustomFormat = "HH:mm:ss";
            this.AutoTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.AutoTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.AutoTime.Location = new System.Drawing.Point(118, 117);
            this.AutoTime.Name = "AutoTime";
            this.AutoTime.ShowUpDown = true;
            this.AutoTime.Size = new System.Drawing.Size(206, 21);
            this.AutoTime.TabIndex = 29;
            this.AutoTime.Tag = "";
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "代理金交易日期:";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(20, 87);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp5.TabIndex = 28;
            this.labelQueryImp5.Text = "代理金交易日期:";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "撤单时间:";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(56, 121);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp1.TabIndex = 28;
            this.labelQueryImp1.Text = "撤单时间:";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "报单号:";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(68, 17);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(47, 12);
            this.labelQueryImp2.TabIndex = 28;
            this.labelQueryImp2.Text = "报单号:";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCancelNo
            // 
            this.txtCancelNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCancelNo.ForeColor = System.Drawing.Color.Red;
            this.txtCancelNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCancelNo.Location = new System.Drawing.Point(118, 12);
            this.txtCancelNo.Name = "txtCancelNo";
            this.txtCancelNo.ReadOnly = true;
            this.txtCancelNo.Size = new System.Drawing.Size(206, 58);
            this.txtCancelNo.TabIndex = 31;
            this.txtCancelNo.Text = "02000003、02000004、02000005";
            // 
            // btnOK
            // 
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(138, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 32;
            this.btnOK.Text = "确认";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(229, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(2, 139);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(439, 77);
            this.groupBoxGold2.TabIndex = 33;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "说明";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "2、撤单时间默认值为当前交易所系统时间延后一分钟。";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(12, 37);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(299, 12);
            this.labelQueryImp3.TabIndex = 0;
            this.labelQueryImp3.Text = "2、撤单时间默认值为当前交易所系统时间延后一分钟。";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "3、撤单时间必须填交易时间。";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(12, 57);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(167, 12);
            this.labelQueryImp6.TabIndex = 0;
            this.labelQueryImp6.Text = "3、撤单时间必须填交易时间。";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "1、您设置的撤单时间以上海黄金交易所系统时间为准，有效期为本交易日内。";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(9, 17);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(419, 12);
            this.labelQueryImp4.TabIndex = 0;
            this.labelQueryImp4.Text = "1、您设置的撤单时间以上海黄金交易所系统时间为准，有效期为本交易日内。";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAutoCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(442, 259);
            this.Controls.Add(this.groupBoxGold2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCancelNo);
            this.Controls.Add(this.dtRennovelExchDate);
            this.Controls.Add(this.AutoTime);
            this.Controls.Add(this.labelQueryImp1);
            this.Controls.Add(this.labelQueryImp2);
            this.Controls.Add(this.labelQueryImp5);
            this.Name = "FrmAutoCancel";
            this.Text = "定时撤单";
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private veldadex.control.DateTimePickerGold dtRennovelExchDate;
        private veldadex.control.DateTimePickerGold AutoTime;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.RichTextBoxGold txtCancelNo;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
    }
}
