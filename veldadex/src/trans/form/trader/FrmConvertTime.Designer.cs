using veldadex.control;
namespace veldadex.trans.form.trader
{
    partial class FrmConvertTime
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnConvert = new ButtonGold();
            this.dtTransTime = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnConvert);
            this.groupBoxGold1.Controls.Add(this.dtTransTime);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(3, -5);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(303, 162);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnConvert
            // 
            this.btnConvert.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnConvert.Location = new System.Drawing.Point(91, 58);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(75, 23);
            this.btnConvert.TabIndex = 2;
            this.btnConvert.Text = "时间转换";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // dtTransTime
            // 
            this.dtTransTime.CustomFormat = "HH:mm:ss";
            this.dtTransTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTransTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtTransTime.Location = new System.Drawing.Point(91, 23);
            this.dtTransTime.Name = "dtTransTime";
            this.dtTransTime.ShowUpDown = true;
            this.dtTransTime.Size = new System.Drawing.Size(115, 21);
            this.dtTransTime.TabIndex = 1;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交易所时间：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(16, 30);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 0;
            this.labelQueryImp3.Text = "交易所时间：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(9, 87);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(286, 65);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "说明";
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "2、请将交易所时间转换成系统时间后进行预报单。";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(7, 41);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(275, 12);
            this.labelQueryImp2.TabIndex = 0;
            this.labelQueryImp2.Text = "2、请将交易所时间转换成系统时间后进行预报单。";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "1、交易所时间与系统时间存在一定的差异。";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(7, 19);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(239, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "1、交易所时间与系统时间存在一定的差异。";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmConvertTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 162);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmConvertTime";
            this.Text = "时间转换";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnConvert;
        private veldadex.control.DateTimePickerGold dtTransTime;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;

    }
}
