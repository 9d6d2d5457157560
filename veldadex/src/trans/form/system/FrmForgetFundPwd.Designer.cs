namespace veldadex.trans.form.system
{
    partial class FrmForgetFundPwd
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

        private void InitializeComponent()
        {
            this.tb_cert_num = new veldadex.control.TextBoxChar();
            this.labelQryImp17 = new veldadex.control.query.LabelQryImp();
            this.gbBroker = new veldadex.control.GroupBoxGold();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.tb_email = new veldadex.control.TextBoxChar();
            this.tb_VerCode = new veldadex.control.TextBoxChar();
            this.button1 = new System.Windows.Forms.Button();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.tb_mobile_phone = new veldadex.control.TextBoxChar();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.pic_Verification = new System.Windows.Forms.PictureBox();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.tb_account_no = new veldadex.control.TextBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.tb_cust_name = new veldadex.control.TextBoxChar();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.tb_acct_no = new veldadex.control.TextBoxChar();
            this.cmb_cert_type_id = new veldadex.control.ComboBoxChar();
            this.labelQryImp18 = new veldadex.control.query.LabelQryImp();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbBroker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Verification)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_cert_num
            // 
            this.tb_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_cert_num.IsEmail = false;
            this.tb_cert_num.IsNotNull = false;
            this.tb_cert_num.IsNull = false;
            this.tb_cert_num.IsPostCode = false;
            this.tb_cert_num.IsTelephone = false;
            this.tb_cert_num.Location = new System.Drawing.Point(400, 80);
            this.tb_cert_num.MaxLength = 31;
            this.tb_cert_num.Name = "tb_cert_num";
            this.tb_cert_num.Size = new System.Drawing.Size(173, 21);
            this.tb_cert_num.TabIndex = 4;
            this.tb_cert_num.Tag = "";
            this.tb_cert_num.TagLabel = "";
            this.tb_cert_num.TextToLower = false;
            // 
            // labelQryImp17
            // 
            this.labelQryImp17.AutoSize = true;
            this.labelQryImp17.ControlValue = "*证件号码：";
            this.labelQryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp17.Location = new System.Drawing.Point(316, 84);
            this.labelQryImp17.Name = "labelQryImp17";
            this.labelQryImp17.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp17.TabIndex = 18;
            this.labelQryImp17.Text = "*证件号码：";
            this.labelQryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbBroker
            // 
            this.gbBroker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBroker.Controls.Add(this.labelQryImp3);
            this.gbBroker.Controls.Add(this.tb_email);
            this.gbBroker.Controls.Add(this.tb_VerCode);
            this.gbBroker.Controls.Add(this.button1);
            this.gbBroker.Controls.Add(this.labelQryImp6);
            this.gbBroker.Controls.Add(this.tb_mobile_phone);
            this.gbBroker.Controls.Add(this.labelQryImp5);
            this.gbBroker.Controls.Add(this.pic_Verification);
            this.gbBroker.Controls.Add(this.labelQryImp4);
            this.gbBroker.Controls.Add(this.tb_account_no);
            this.gbBroker.Controls.Add(this.labelQryImp2);
            this.gbBroker.Controls.Add(this.tb_cust_name);
            this.gbBroker.Controls.Add(this.labelQryImp1);
            this.gbBroker.Controls.Add(this.tb_acct_no);
            this.gbBroker.Controls.Add(this.cmb_cert_type_id);
            this.gbBroker.Controls.Add(this.labelQryImp17);
            this.gbBroker.Controls.Add(this.tb_cert_num);
            this.gbBroker.Controls.Add(this.labelQryImp18);
            this.gbBroker.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBroker.Location = new System.Drawing.Point(12, 12);
            this.gbBroker.Name = "gbBroker";
            this.gbBroker.Size = new System.Drawing.Size(585, 232);
            this.gbBroker.TabIndex = 20;
            this.gbBroker.TabStop = false;
            this.gbBroker.Text = "重置密码信息确认";
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*电子邮箱：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(23, 161);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp3.TabIndex = 33;
            this.labelQryImp3.Text = "*电子邮箱：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_email
            // 
            this.tb_email.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_email.IsEmail = false;
            this.tb_email.IsNotNull = false;
            this.tb_email.IsNull = false;
            this.tb_email.IsPostCode = false;
            this.tb_email.IsTelephone = false;
            this.tb_email.Location = new System.Drawing.Point(107, 158);
            this.tb_email.MaxLength = 31;
            this.tb_email.Name = "tb_email";
            this.tb_email.Size = new System.Drawing.Size(173, 21);
            this.tb_email.TabIndex = 32;
            this.tb_email.Tag = "email";
            this.tb_email.TagLabel = "";
            this.tb_email.TextToLower = false;
            // 
            // tb_VerCode
            // 
            this.tb_VerCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_VerCode.IsEmail = false;
            this.tb_VerCode.IsNotNull = false;
            this.tb_VerCode.IsNull = false;
            this.tb_VerCode.IsPostCode = false;
            this.tb_VerCode.IsTelephone = false;
            this.tb_VerCode.Location = new System.Drawing.Point(193, 199);
            this.tb_VerCode.MaxLength = 31;
            this.tb_VerCode.Name = "tb_VerCode";
            this.tb_VerCode.Size = new System.Drawing.Size(87, 21);
            this.tb_VerCode.TabIndex = 7;
            this.tb_VerCode.Tag = "";
            this.tb_VerCode.TagLabel = "";
            this.tb_VerCode.TextToLower = false;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button1.Location = new System.Drawing.Point(318, 196);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "发送验证码";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "*手机号码：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(316, 124);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp6.TabIndex = 31;
            this.labelQryImp6.Text = "*手机号码：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_mobile_phone
            // 
            this.tb_mobile_phone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_mobile_phone.IsEmail = false;
            this.tb_mobile_phone.IsNotNull = false;
            this.tb_mobile_phone.IsNull = false;
            this.tb_mobile_phone.IsPostCode = false;
            this.tb_mobile_phone.IsTelephone = false;
            this.tb_mobile_phone.Location = new System.Drawing.Point(400, 120);
            this.tb_mobile_phone.MaxLength = 31;
            this.tb_mobile_phone.Name = "tb_mobile_phone";
            this.tb_mobile_phone.Size = new System.Drawing.Size(173, 21);
            this.tb_mobile_phone.TabIndex = 6;
            this.tb_mobile_phone.Tag = "";
            this.tb_mobile_phone.TagLabel = "";
            this.tb_mobile_phone.TextToLower = false;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*图形验证码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(11, 208);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp5.TabIndex = 29;
            this.labelQryImp5.Text = "*图形验证码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic_Verification
            // 
            this.pic_Verification.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Verification.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.pic_Verification.Location = new System.Drawing.Point(107, 194);
            this.pic_Verification.Name = "pic_Verification";
            this.pic_Verification.Size = new System.Drawing.Size(80, 26);
            this.pic_Verification.TabIndex = 28;
            this.pic_Verification.TabStop = false;
            this.pic_Verification.Click += new System.EventHandler(this.pic_Verification_Click);
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*银行卡号：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(23, 124);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp4.TabIndex = 27;
            this.labelQryImp4.Text = "*银行卡号：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_account_no
            // 
            this.tb_account_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_account_no.IsEmail = false;
            this.tb_account_no.IsNotNull = false;
            this.tb_account_no.IsNull = false;
            this.tb_account_no.IsPostCode = false;
            this.tb_account_no.IsTelephone = false;
            this.tb_account_no.Location = new System.Drawing.Point(107, 120);
            this.tb_account_no.MaxLength = 31;
            this.tb_account_no.Name = "tb_account_no";
            this.tb_account_no.Size = new System.Drawing.Size(173, 21);
            this.tb_account_no.TabIndex = 5;
            this.tb_account_no.Tag = "";
            this.tb_account_no.TagLabel = "";
            this.tb_account_no.TextToLower = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*客户名称：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(316, 43);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp2.TabIndex = 23;
            this.labelQryImp2.Text = "*客户名称：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_cust_name
            // 
            this.tb_cust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_cust_name.IsEmail = false;
            this.tb_cust_name.IsNotNull = false;
            this.tb_cust_name.IsNull = false;
            this.tb_cust_name.IsPostCode = false;
            this.tb_cust_name.IsTelephone = false;
            this.tb_cust_name.Location = new System.Drawing.Point(400, 39);
            this.tb_cust_name.MaxLength = 31;
            this.tb_cust_name.Name = "tb_cust_name";
            this.tb_cust_name.Size = new System.Drawing.Size(173, 21);
            this.tb_cust_name.TabIndex = 2;
            this.tb_cust_name.Tag = "";
            this.tb_cust_name.TagLabel = "";
            this.tb_cust_name.TextToLower = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*客户号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(29, 42);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(59, 12);
            this.labelQryImp1.TabIndex = 21;
            this.labelQryImp1.Text = "*客户号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_acct_no
            // 
            this.tb_acct_no.Enabled = false;
            this.tb_acct_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_acct_no.IsEmail = false;
            this.tb_acct_no.IsNotNull = false;
            this.tb_acct_no.IsNull = false;
            this.tb_acct_no.IsPostCode = false;
            this.tb_acct_no.IsTelephone = false;
            this.tb_acct_no.Location = new System.Drawing.Point(107, 38);
            this.tb_acct_no.MaxLength = 31;
            this.tb_acct_no.Name = "tb_acct_no";
            this.tb_acct_no.Size = new System.Drawing.Size(173, 21);
            this.tb_acct_no.TabIndex = 1;
            this.tb_acct_no.Tag = "";
            this.tb_acct_no.TagLabel = "";
            this.tb_acct_no.TextToLower = false;
            // 
            // cmb_cert_type_id
            // 
            this.cmb_cert_type_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_cert_type_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_cert_type_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_cert_type_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_cert_type_id.FormattingEnabled = true;
            this.cmb_cert_type_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmb_cert_type_id.IsNotNull = false;
            this.cmb_cert_type_id.IsNull = false;
            this.cmb_cert_type_id.Location = new System.Drawing.Point(107, 80);
            this.cmb_cert_type_id.Name = "cmb_cert_type_id";
            this.cmb_cert_type_id.SelectedItemValue = "";
            this.cmb_cert_type_id.Size = new System.Drawing.Size(173, 22);
            this.cmb_cert_type_id.TabIndex = 3;
            this.cmb_cert_type_id.Tag = "";
            this.cmb_cert_type_id.TagLabel = "";
            // 
            // labelQryImp18
            // 
            this.labelQryImp18.AutoSize = true;
            this.labelQryImp18.ControlValue = "*证件类型：";
            this.labelQryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp18.Location = new System.Drawing.Point(23, 85);
            this.labelQryImp18.Name = "labelQryImp18";
            this.labelQryImp18.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp18.TabIndex = 19;
            this.labelQryImp18.Text = "*证件类型：";
            this.labelQryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(510, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmForgetFundPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 276);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbBroker);
            this.Name = "FrmForgetFundPwd";
            this.Text = "重置资金密码";
            this.Load += new System.EventHandler(this.FrmForgetPwd_Load);
            this.gbBroker.ResumeLayout(false);
            this.gbBroker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Verification)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.TextBoxChar tb_cert_num;
        private veldadex.control.query.LabelQryImp labelQryImp17;
        private veldadex.control.GroupBoxGold gbBroker;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.TextBoxChar tb_cust_name;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxChar tb_acct_no;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.TextBoxChar tb_account_no;
        private System.Windows.Forms.PictureBox pic_Verification;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.TextBoxChar tb_mobile_phone;
        private System.Windows.Forms.Button button1;
        private veldadex.control.TextBoxChar tb_VerCode;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ComboBoxChar cmb_cert_type_id;
        private veldadex.control.query.LabelQryImp labelQryImp18;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxChar tb_email;
    }
}
