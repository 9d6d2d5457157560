namespace veldadex.ixnoVio.form
{
    partial class FrmYuYueTiJin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.account = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.certNum = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.certType = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.name = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.wd = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.date = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.labUpPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labDownPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.btnCommit = new veldadex.control.ButtonGold();
            this.exchPwd = new veldadex.control.TextBoxKeyBoardNum();
            this.txtAppPwd = new veldadex.control.TextBoxKeyBoardNum();
            this.txtAppPwdReWrite = new veldadex.control.TextBoxKeyBoardNum();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.txtAppPwdReWrite);
            this.groupBoxGold1.Controls.Add(this.txtAppPwd);
            this.groupBoxGold1.Controls.Add(this.exchPwd);
            this.groupBoxGold1.Controls.Add(this.account);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold1.Controls.Add(this.certNum);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp14);
            this.groupBoxGold1.Controls.Add(this.certType);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp12);
            this.groupBoxGold1.Controls.Add(this.name);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp10);
            this.groupBoxGold1.Controls.Add(this.wd);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold1.Controls.Add(this.date);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp16);
            this.groupBoxGold1.Controls.Add(this.labUpPrice);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold1.Controls.Add(this.labDownPrice);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold1.Controls.Add(this.btnCommit);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(4, 2);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(422, 413);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "预约提金信息:";
            // 
            // account
            // 
            this.account.AutoSize = true;
            this.account.ControlValue = "212.35";
            this.account.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.account.ForeColor = System.Drawing.Color.Black;
            this.account.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.account.Location = new System.Drawing.Point(166, 32);
            this.account.Name = "account";
            this.account.Size = new System.Drawing.Size(41, 12);
            this.account.TabIndex = 88;
            this.account.Text = "212.35";
            this.account.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "账号：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(123, 32);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp3.TabIndex = 87;
            this.labelQueryImp3.Text = "账号：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // certNum
            // 
            this.certNum.AutoSize = true;
            this.certNum.ControlValue = "212.35";
            this.certNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.certNum.ForeColor = System.Drawing.Color.Black;
            this.certNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.certNum.Location = new System.Drawing.Point(166, 155);
            this.certNum.Name = "certNum";
            this.certNum.Size = new System.Drawing.Size(41, 12);
            this.certNum.TabIndex = 86;
            this.certNum.Text = "212.35";
            this.certNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "提金人证件号码：";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(63, 155);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp14.TabIndex = 85;
            this.labelQueryImp14.Text = "提金人证件号码：";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // certType
            // 
            this.certType.AutoSize = true;
            this.certType.ControlValue = "212.35";
            this.certType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.certType.ForeColor = System.Drawing.Color.Black;
            this.certType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.certType.Location = new System.Drawing.Point(166, 130);
            this.certType.Name = "certType";
            this.certType.Size = new System.Drawing.Size(41, 12);
            this.certType.TabIndex = 84;
            this.certType.Text = "212.35";
            this.certType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "提金人证件类型：";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(63, 130);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp12.TabIndex = 83;
            this.labelQueryImp12.Text = "提金人证件类型：";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.ControlValue = "212.35";
            this.name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.name.ForeColor = System.Drawing.Color.Black;
            this.name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.name.Location = new System.Drawing.Point(166, 105);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(41, 12);
            this.name.TabIndex = 82;
            this.name.Text = "212.35";
            this.name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "提金人姓名：";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(87, 105);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp10.TabIndex = 81;
            this.labelQueryImp10.Text = "提金人姓名：";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wd
            // 
            this.wd.AutoSize = true;
            this.wd.ControlValue = "212.35";
            this.wd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wd.ForeColor = System.Drawing.Color.Black;
            this.wd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.wd.Location = new System.Drawing.Point(166, 80);
            this.wd.Name = "wd";
            this.wd.Size = new System.Drawing.Size(41, 12);
            this.wd.TabIndex = 80;
            this.wd.Text = "212.35";
            this.wd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "提金网点：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(99, 80);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 79;
            this.labelQueryImp4.Text = "提金网点：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // date
            // 
            this.date.AutoSize = true;
            this.date.ControlValue = "212.35";
            this.date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.date.ForeColor = System.Drawing.Color.Black;
            this.date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.date.Location = new System.Drawing.Point(166, 55);
            this.date.Name = "date";
            this.date.Size = new System.Drawing.Size(41, 12);
            this.date.TabIndex = 78;
            this.date.Text = "212.35";
            this.date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "预约提金日期：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(75, 55);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp2.TabIndex = 77;
            this.labelQueryImp2.Text = "预约提金日期：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "*提金密码确认：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(69, 291);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp8.TabIndex = 75;
            this.labelQueryImp8.Text = "*提金密码确认：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*提金密码：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(93, 264);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp7.TabIndex = 73;
            this.labelQueryImp7.Text = "*提金密码：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "*交易密码：";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(93, 237);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp16.TabIndex = 71;
            this.labelQueryImp16.Text = "*交易密码：";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labUpPrice
            // 
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "1111";
            this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labUpPrice.ForeColor = System.Drawing.Color.Black;
            this.labUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labUpPrice.Location = new System.Drawing.Point(166, 180);
            this.labUpPrice.Name = "labUpPrice";
            this.labUpPrice.Size = new System.Drawing.Size(29, 12);
            this.labUpPrice.TabIndex = 11;
            this.labUpPrice.Text = "1111";
            this.labUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "预提违约金（止付）：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(39, 180);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(125, 12);
            this.labelQueryImp6.TabIndex = 10;
            this.labelQueryImp6.Text = "预提违约金（止付）：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDownPrice
            // 
            this.labDownPrice.AutoSize = true;
            this.labDownPrice.ControlValue = "1111";
            this.labDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labDownPrice.ForeColor = System.Drawing.Color.Black;
            this.labDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labDownPrice.Location = new System.Drawing.Point(166, 205);
            this.labDownPrice.Name = "labDownPrice";
            this.labDownPrice.Size = new System.Drawing.Size(29, 12);
            this.labDownPrice.TabIndex = 13;
            this.labDownPrice.Text = "1111";
            this.labDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "异地提金手续费（止付）：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(15, 205);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(149, 12);
            this.labelQueryImp9.TabIndex = 12;
            this.labelQueryImp9.Text = "异地提金手续费（止付）：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCommit
            // 
            this.btnCommit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCommit.Location = new System.Drawing.Point(169, 345);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(93, 26);
            this.btnCommit.TabIndex = 8;
            this.btnCommit.Text = "确定(&D)";
            this.btnCommit.UseVisualStyleBackColor = true;
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // exchPwd
            // 
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(166, 232);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(160, 21);
            this.exchPwd.TabIndex = 89;
            this.exchPwd.TabStop = true;
            this.exchPwd.Tag = "app_pwd";
            this.exchPwd.TagLabel = "密码";
            // 
            // txtAppPwd
            // 
            this.txtAppPwd.IsNull = true;
            this.txtAppPwd.Location = new System.Drawing.Point(166, 259);
            this.txtAppPwd.MaxLength = 16;
            this.txtAppPwd.Name = "txtAppPwd";
            this.txtAppPwd.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwd.TabIndex = 90;
            this.txtAppPwd.TabStop = true;
            this.txtAppPwd.Tag = "app_pwd";
            this.txtAppPwd.TagLabel = "密码";
            // 
            // txtAppPwdReWrite
            // 
            this.txtAppPwdReWrite.IsNull = true;
            this.txtAppPwdReWrite.Location = new System.Drawing.Point(166, 286);
            this.txtAppPwdReWrite.MaxLength = 16;
            this.txtAppPwdReWrite.Name = "txtAppPwdReWrite";
            this.txtAppPwdReWrite.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwdReWrite.TabIndex = 91;
            this.txtAppPwdReWrite.TabStop = true;
            this.txtAppPwdReWrite.Tag = "app_pwd_rewrite";
            this.txtAppPwdReWrite.TagLabel = "密码";
            // 
            // FrmYuYueTiJin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(197)))), ((int)(((byte)(215)))));
            this.ClientSize = new System.Drawing.Size(438, 427);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmYuYueTiJin";
            this.Text = "预约提金";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.query.LabelQueryImp labDownPrice;
        private veldadex.control.ButtonGold btnCommit;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.query.LabelQueryImp date;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp name;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.query.LabelQueryImp wd;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp certNum;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.query.LabelQueryImp certType;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labUpPrice;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp account;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.TextBoxKeyBoardNum exchPwd;
        private veldadex.control.TextBoxKeyBoardNum txtAppPwdReWrite;
        private veldadex.control.TextBoxKeyBoardNum txtAppPwd;
    }
}
