namespace veldadex.trans.form.system
{
    partial class FrmFristFundPwdModify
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroup = new veldadex.control.GroupBoxGold();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.tb_emailCode = new veldadex.control.TextBoxChar();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.tb_identity_code = new veldadex.control.TextBoxChar();
            this.Confirmexch_pwd = new veldadex.control.TextBoxKeyBoard();
            this.Newexch_pwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.WorkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.labelQryImp6);
            this.WorkGroup.Controls.Add(this.labelQryImp4);
            this.WorkGroup.Controls.Add(this.labelQryImp3);
            this.WorkGroup.Controls.Add(this.tb_emailCode);
            this.WorkGroup.Controls.Add(this.labelQryImp5);
            this.WorkGroup.Controls.Add(this.tb_identity_code);
            this.WorkGroup.Controls.Add(this.Confirmexch_pwd);
            this.WorkGroup.Controls.Add(this.Newexch_pwd);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroup.Location = new System.Drawing.Point(1, -4);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(400, 193);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "重发短信验证码";
            this.labelQryImp6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(280, 65);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp6.TabIndex = 33;
            this.labelQryImp6.Text = "重发短信验证码";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp6.Click += new System.EventHandler(this.labelQryImp6_Click);
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "重发邮箱验证码";
            this.labelQryImp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(280, 38);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp4.TabIndex = 32;
            this.labelQryImp4.Text = "重发邮箱验证码";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp4.Click += new System.EventHandler(this.labelQryImp4_Click);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*邮箱验证码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(26, 38);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp3.TabIndex = 31;
            this.labelQryImp3.Text = "*邮箱验证码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_emailCode
            // 
            this.tb_emailCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_emailCode.IsEmail = false;
            this.tb_emailCode.IsNotNull = false;
            this.tb_emailCode.IsNull = false;
            this.tb_emailCode.IsPostCode = false;
            this.tb_emailCode.IsTelephone = false;
            this.tb_emailCode.Location = new System.Drawing.Point(110, 34);
            this.tb_emailCode.MaxLength = 31;
            this.tb_emailCode.Name = "tb_emailCode";
            this.tb_emailCode.Size = new System.Drawing.Size(148, 21);
            this.tb_emailCode.TabIndex = 1;
            this.tb_emailCode.Tag = "";
            this.tb_emailCode.TagLabel = "";
            this.tb_emailCode.TextToLower = false;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*手机验证码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(26, 69);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp5.TabIndex = 29;
            this.labelQryImp5.Text = "*手机验证码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_identity_code
            // 
            this.tb_identity_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tb_identity_code.IsEmail = false;
            this.tb_identity_code.IsNotNull = false;
            this.tb_identity_code.IsNull = false;
            this.tb_identity_code.IsPostCode = false;
            this.tb_identity_code.IsTelephone = false;
            this.tb_identity_code.Location = new System.Drawing.Point(110, 65);
            this.tb_identity_code.MaxLength = 31;
            this.tb_identity_code.Name = "tb_identity_code";
            this.tb_identity_code.Size = new System.Drawing.Size(148, 21);
            this.tb_identity_code.TabIndex = 2;
            this.tb_identity_code.Tag = "";
            this.tb_identity_code.TagLabel = "";
            this.tb_identity_code.TextToLower = false;
            // 
            // Confirmexch_pwd
            // 
            this.Confirmexch_pwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Confirmexch_pwd.IsNull = true;
            this.Confirmexch_pwd.Location = new System.Drawing.Point(110, 140);
            this.Confirmexch_pwd.MaxLength = 16;
            this.Confirmexch_pwd.Name = "Confirmexch_pwd";
            this.Confirmexch_pwd.Size = new System.Drawing.Size(148, 25);
            this.Confirmexch_pwd.TabIndex = 4;
            this.Confirmexch_pwd.TabStop = true;
            this.Confirmexch_pwd.TagLabel = "确认密码";
            this.Confirmexch_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown1);
            // 
            // Newexch_pwd
            // 
            this.Newexch_pwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Newexch_pwd.IsNull = true;
            this.Newexch_pwd.Location = new System.Drawing.Point(110, 101);
            this.Newexch_pwd.MaxLength = 16;
            this.Newexch_pwd.Name = "Newexch_pwd";
            this.Newexch_pwd.Size = new System.Drawing.Size(148, 25);
            this.Newexch_pwd.TabIndex = 3;
            this.Newexch_pwd.TabStop = true;
            this.Newexch_pwd.TagLabel = "新密码";
            this.Newexch_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认资金密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(15, 140);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp2.TabIndex = 20;
            this.labelQryImp2.Text = "确认资金密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新资金密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(32, 101);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp1.TabIndex = 10;
            this.labelQryImp1.Text = "新资金密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CloseButtonGold.Location = new System.Drawing.Point(231, 195);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 4;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmButtonGold.Location = new System.Drawing.Point(150, 195);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 3;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // FrmFristFundPwdModify
            // 
            this.ClientSize = new System.Drawing.Size(413, 230);
            this.ControlBox = false;
            this.Controls.Add(this.WorkGroup);
            this.Controls.Add(this.CloseButtonGold);
            this.Controls.Add(this.ConfirmButtonGold);
            this.Name = "FrmFristFundPwdModify";
            this.Text = "重置资金密码修改";
            this.Load += new System.EventHandler(this.FrmFristPwdModify2_Load);
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroup;
        private veldadex.control.TextBoxKeyBoard Newexch_pwd;
        private veldadex.control.ButtonGold ConfirmButtonGold;
        private veldadex.control.TextBoxKeyBoard Confirmexch_pwd;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.ButtonGold CloseButtonGold;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.TextBoxChar tb_identity_code;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxChar tb_emailCode;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labelQryImp6;
    }
}
