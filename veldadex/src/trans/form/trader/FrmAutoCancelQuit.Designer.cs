using veldadex.control;
namespace veldadex.trans.form.trader
{
    partial class FrmAutoCancelQuit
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
            this.btnOK = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.dtAutoCancelDate = new veldadex.control.DateTimePickerGold();
            this.labelQryImpStartDay = new veldadex.control.query.LabelQryImp();
            this.dtAutoCancelTime = new veldadex.control.DateTimePickerGold();
            this.labelQryImpStartTime = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.lbOrderNo = new veldadex.control.query.LabelQueryImp();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(66, 210);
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
            this.btnCancel.Location = new System.Drawing.Point(157, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtAutoCancelDate
            // 
            this.dtAutoCancelDate.CustomFormat = "";
            this.dtAutoCancelDate.Enabled = false;
            this.dtAutoCancelDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtAutoCancelDate.Location = new System.Drawing.Point(131, 65);
            this.dtAutoCancelDate.Name = "dtAutoCancelDate";
            this.dtAutoCancelDate.Size = new System.Drawing.Size(130, 21);
            this.dtAutoCancelDate.TabIndex = 36;
            this.dtAutoCancelDate.Tag = "";
            // 
            // labelQryImpStartDay
            // 
            this.labelQryImpStartDay.AutoSize = true;
            this.labelQryImpStartDay.ControlValue = "定时撤单日期：";
            this.labelQryImpStartDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImpStartDay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImpStartDay.Location = new System.Drawing.Point(38, 69);
            this.labelQryImpStartDay.Name = "labelQryImpStartDay";
            this.labelQryImpStartDay.Size = new System.Drawing.Size(89, 12);
            this.labelQryImpStartDay.TabIndex = 35;
            this.labelQryImpStartDay.Text = "定时撤单日期：";
            this.labelQryImpStartDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtAutoCancelTime
            // 
            this.dtAutoCancelTime.CustomFormat = "HH:mm:ss";
            this.dtAutoCancelTime.Enabled = false;
            this.dtAutoCancelTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtAutoCancelTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtAutoCancelTime.Location = new System.Drawing.Point(131, 100);
            this.dtAutoCancelTime.Name = "dtAutoCancelTime";
            this.dtAutoCancelTime.ShowUpDown = true;
            this.dtAutoCancelTime.Size = new System.Drawing.Size(130, 21);
            this.dtAutoCancelTime.TabIndex = 34;
            // 
            // labelQryImpStartTime
            // 
            this.labelQryImpStartTime.AutoSize = true;
            this.labelQryImpStartTime.ControlValue = "定时撤单时间：";
            this.labelQryImpStartTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImpStartTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImpStartTime.Location = new System.Drawing.Point(38, 104);
            this.labelQryImpStartTime.Name = "labelQryImpStartTime";
            this.labelQryImpStartTime.Size = new System.Drawing.Size(89, 12);
            this.labelQryImpStartTime.TabIndex = 33;
            this.labelQryImpStartTime.Text = "定时撤单时间：";
            this.labelQryImpStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "是否确定撤销所选定报单的定时撤单设置？";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(37, 145);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(233, 12);
            this.labelQryImp1.TabIndex = 33;
            this.labelQryImp1.Text = "是否确定撤销所选定报单的定时撤单设置？";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "报单号：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(74, 39);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp2.TabIndex = 37;
            this.labelQueryImp2.Text = "报单号：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOrderNo
            // 
            this.lbOrderNo.AutoSize = true;
            this.lbOrderNo.ControlValue = "02000003";
            this.lbOrderNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbOrderNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOrderNo.ForeColor = System.Drawing.Color.Red;
            this.lbOrderNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbOrderNo.Location = new System.Drawing.Point(131, 39);
            this.lbOrderNo.Name = "lbOrderNo";
            this.lbOrderNo.Size = new System.Drawing.Size(61, 12);
            this.lbOrderNo.TabIndex = 37;
            this.lbOrderNo.Text = "02000003";
            this.lbOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAutoCancelQuit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(298, 259);
            this.Controls.Add(this.lbOrderNo);
            this.Controls.Add(this.labelQueryImp2);
            this.Controls.Add(this.dtAutoCancelDate);
            this.Controls.Add(this.labelQryImpStartDay);
            this.Controls.Add(this.dtAutoCancelTime);
            this.Controls.Add(this.labelQryImp1);
            this.Controls.Add(this.labelQryImpStartTime);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmAutoCancelQuit";
            this.Text = "定时撤单撤销";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.DateTimePickerGold dtAutoCancelDate;
        private veldadex.control.query.LabelQryImp labelQryImpStartDay;
        private veldadex.control.DateTimePickerGold dtAutoCancelTime;
        private veldadex.control.query.LabelQryImp labelQryImpStartTime;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp lbOrderNo;
    }
}
