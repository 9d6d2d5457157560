namespace veldadex.trans.form.system
{
    partial class FrmExchPwdReset
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExchPwdReset));
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnVerCode = new GenVerificationNumberImg.VerificationNumButton(4, 100, 30, "", "宋体", 16F);
            this.rxbValidateCode = new veldadex.control.query.LabelQryImp();
            this.txtValidateCode = new veldadex.control.TextBoxChar();
            this.btnSendSms = new veldadex.control.ButtonGold();
            this.lblSmsCode = new veldadex.control.query.LabelQryImp();
            this.txtSmsCode = new veldadex.control.TextBoxChar();
            this.cmbUserType = new veldadex.control.ComboBoxChar();
            this.lblRxbUserType = new System.Windows.Forms.Label();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lblTip = new veldadex.control.query.LabelQryImp();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnOk = new veldadex.control.ButtonGold();
            this.textBoxKeyBoard1 = new veldadex.control.TextBoxKeyBoard();
            this.txtAccount = new veldadex.control.TextBoxChar();
            this.lblPassword = new veldadex.control.query.LabelQryImp();
            this.lblAccount = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnVerCode);
            this.groupBoxGold1.Controls.Add(this.rxbValidateCode);
            this.groupBoxGold1.Controls.Add(this.txtValidateCode);
            this.groupBoxGold1.Controls.Add(this.btnSendSms);
            this.groupBoxGold1.Controls.Add(this.lblSmsCode);
            this.groupBoxGold1.Controls.Add(this.txtSmsCode);
            this.groupBoxGold1.Controls.Add(this.cmbUserType);
            this.groupBoxGold1.Controls.Add(this.lblRxbUserType);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Controls.Add(this.btnOk);
            this.groupBoxGold1.Controls.Add(this.textBoxKeyBoard1);
            this.groupBoxGold1.Controls.Add(this.txtAccount);
            this.groupBoxGold1.Controls.Add(this.lblPassword);
            this.groupBoxGold1.Controls.Add(this.lblAccount);
            this.groupBoxGold1.Location = new System.Drawing.Point(4, 6);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(370, 234);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnVerCode
            // 
            this.btnVerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerCode.FontVerNum = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnVerCode.Image = ((System.Drawing.Image)(resources.GetObject("btnVerCode.Image")));
            this.btnVerCode.ImageHeight = 30;
            this.btnVerCode.ImageName = "";
            this.btnVerCode.ImageWidth = 100;
            this.btnVerCode.Location = new System.Drawing.Point(259, 89);
            this.btnVerCode.Name = "btnVerCode";
            this.btnVerCode.Size = new System.Drawing.Size(97, 21);
            this.btnVerCode.SumCharsOfVerNum = 4;
            this.btnVerCode.TabIndex = 19;
            this.btnVerCode.UseVisualStyleBackColor = true;
            this.btnVerCode.VerNum = "";
            this.btnVerCode.Visible = false;
            // 
            // rxbValidateCode
            // 
            this.rxbValidateCode.AutoSize = true;
            this.rxbValidateCode.ControlValue = "验证码：";
            this.rxbValidateCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rxbValidateCode.Location = new System.Drawing.Point(19, 95);
            this.rxbValidateCode.Name = "rxbValidateCode";
            this.rxbValidateCode.Size = new System.Drawing.Size(83, 12);
            this.rxbValidateCode.TabIndex = 17;
            this.rxbValidateCode.Text = "验证码：";
            this.rxbValidateCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rxbValidateCode.Visible = false;
            // 
            // txtValidateCode
            // 
            this.txtValidateCode.IsNotNull = false;
            this.txtValidateCode.IsNull = false;
            this.txtValidateCode.IsPostCode = false;
            this.txtValidateCode.IsTelephone = false;
            this.txtValidateCode.Location = new System.Drawing.Point(103, 89);
            this.txtValidateCode.MaxLength = 4;
            this.txtValidateCode.Name = "txtValidateCode";
            this.txtValidateCode.Size = new System.Drawing.Size(150, 21);
            this.txtValidateCode.TabIndex = 2;
            this.txtValidateCode.Tag = "";
            this.txtValidateCode.TagLabel = "";
            this.txtValidateCode.TextToLower = false;
            this.txtValidateCode.Visible = false;
            // 
            // btnSendSms
            // 
            this.btnSendSms.Location = new System.Drawing.Point(259, 114);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new System.Drawing.Size(97, 23);
            this.btnSendSms.TabIndex = 3;
            this.btnSendSms.Text = "获取短信";
            this.btnSendSms.UseVisualStyleBackColor = true;
            this.btnSendSms.Visible = false;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // lblSmsCode
            // 
            this.lblSmsCode.AutoSize = true;
            this.lblSmsCode.ControlValue = "短信验证码：";
            this.lblSmsCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSmsCode.Location = new System.Drawing.Point(19, 123);
            this.lblSmsCode.Name = "lblSmsCode";
            this.lblSmsCode.Size = new System.Drawing.Size(83, 12);
            this.lblSmsCode.TabIndex = 9;
            this.lblSmsCode.Text = "短信验证码：";
            this.lblSmsCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSmsCode.Visible = false;
            // 
            // txtSmsCode
            // 
            this.txtSmsCode.IsNotNull = false;
            this.txtSmsCode.IsNull = false;
            this.txtSmsCode.IsPostCode = false;
            this.txtSmsCode.IsTelephone = false;
            this.txtSmsCode.Location = new System.Drawing.Point(103, 116);
            this.txtSmsCode.MaxLength = 6;
            this.txtSmsCode.Name = "txtSmsCode";
            this.txtSmsCode.Size = new System.Drawing.Size(150, 21);
            this.txtSmsCode.TabIndex = 4;
            this.txtSmsCode.TagLabel = "";
            this.txtSmsCode.TextToLower = false;
            this.txtSmsCode.Visible = false;
            // 
            // cmbUserType
            // 
            this.cmbUserType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUserType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserType.FormattingEnabled = true;
            this.cmbUserType.IsNotNull = false;
            this.cmbUserType.IsNull = false;
            this.cmbUserType.Location = new System.Drawing.Point(103, 36);
            this.cmbUserType.Name = "cmbUserType";
            this.cmbUserType.SelectedItemValue = "";
            this.cmbUserType.Size = new System.Drawing.Size(150, 20);
            this.cmbUserType.TabIndex = 8;
            this.cmbUserType.TagLabel = "";
            this.cmbUserType.SelectedIndexChanged += new System.EventHandler(this.cmbUserType_SelectedIndexChanged);
            // 
            // lblRxbUserType
            // 
            this.lblRxbUserType.AutoSize = true;
            this.lblRxbUserType.BackColor = System.Drawing.Color.Transparent;
            this.lblRxbUserType.Location = new System.Drawing.Point(37, 41);
            this.lblRxbUserType.Name = "lblRxbUserType";
            this.lblRxbUserType.Size = new System.Drawing.Size(65, 12);
            this.lblRxbUserType.TabIndex = 7;
            this.lblRxbUserType.Text = "用户类型：";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.lblTip);
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 179);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(358, 47);
            this.groupBoxGold2.TabIndex = 6;
            this.groupBoxGold2.TabStop = false;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ControlValue = "提示：请选择验证方式并输入相应信息";
            this.lblTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(9, 21);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(265, 12);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "提示：请选择验证方式并输入相应信息";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(183, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "退出(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(99, 145);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确认(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // textBoxKeyBoard1
            // 
            this.textBoxKeyBoard1.IsNull = true;
            this.textBoxKeyBoard1.Location = new System.Drawing.Point(103, 89);
            this.textBoxKeyBoard1.MaxLength = 6;
            this.textBoxKeyBoard1.Name = "textBoxKeyBoard1";
            this.textBoxKeyBoard1.Size = new System.Drawing.Size(150, 21);
            this.textBoxKeyBoard1.TabIndex = 2;
            this.textBoxKeyBoard1.TabStop = true;
            this.textBoxKeyBoard1.TagLabel = "银行卡密码";
            // 
            // txtAccount
            // 
            this.txtAccount.IsNotNull = false;
            this.txtAccount.IsNull = false;
            this.txtAccount.IsPostCode = false;
            this.txtAccount.IsTelephone = false;
            this.txtAccount.Location = new System.Drawing.Point(103, 62);
            this.txtAccount.MaxLength = 10;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(150, 21);
            this.txtAccount.TabIndex = 1;
            this.txtAccount.TagLabel = "";
            this.txtAccount.TextToLower = false;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ControlValue = "银行卡密码：";
            this.lblPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblPassword.Location = new System.Drawing.Point(19, 95);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(83, 12);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "银行卡密码：";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.ControlValue = "登录账户：";
            this.lblAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAccount.Location = new System.Drawing.Point(31, 68);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(71, 12);
            this.lblAccount.TabIndex = 0;
            this.lblAccount.Text = "登录账户：";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmExchPwdReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 244);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmExchPwdReset";
            this.Text = "客户账户登录密码修改";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmExchPwdReset_FormClosed);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQryImp lblAccount;
        private veldadex.control.query.LabelQryImp lblPassword;
        private veldadex.control.TextBoxChar txtAccount;
        private veldadex.control.TextBoxKeyBoard textBoxKeyBoard1;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQryImp lblTip;
        private veldadex.control.ComboBoxChar cmbUserType;
        private System.Windows.Forms.Label lblRxbUserType;
        private veldadex.control.ButtonGold btnSendSms;
        private veldadex.control.query.LabelQryImp lblSmsCode;
        private veldadex.control.TextBoxChar txtSmsCode;
        private GenVerificationNumberImg.VerificationNumButton btnVerCode;
        private veldadex.control.query.LabelQryImp rxbValidateCode;
        private veldadex.control.TextBoxChar txtValidateCode;
    }
}
