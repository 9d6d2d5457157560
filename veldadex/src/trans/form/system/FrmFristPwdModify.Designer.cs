namespace veldadex.trans.form.system
{
    partial class FrmFristPwdModify
    {
        private veldadex.control.GroupBoxGold WorkGroup;
        private veldadex.control.ButtonGold ConfirmButtonGold;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.ButtonGold CloseButtonGold;
        private veldadex.control.TextBoxChar OldPwdBoxChar;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxChar NewPwdBoxChar;
        private veldadex.control.TextBoxChar ConfirmPwdBoxChar;
        private System.Windows.Forms.Panel panel_yellow;
        private System.Windows.Forms.Label label_yellow;
        private System.Windows.Forms.Panel panel_green;
        private System.Windows.Forms.Label label_green;
        private System.Windows.Forms.Panel panel_red;
        private System.Windows.Forms.Label label_reb;
        private System.Windows.Forms.Label pwdValue;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.WorkGroup = new veldadex.control.GroupBoxGold();
            this.pwdValue = new System.Windows.Forms.Label();
            this.panel_yellow = new System.Windows.Forms.Panel();
            this.label_yellow = new System.Windows.Forms.Label();
            this.panel_green = new System.Windows.Forms.Panel();
            this.label_green = new System.Windows.Forms.Label();
            this.panel_red = new System.Windows.Forms.Panel();
            this.label_reb = new System.Windows.Forms.Label();
            this.ConfirmPwdBoxChar = new veldadex.control.TextBoxChar();
            this.NewPwdBoxChar = new veldadex.control.TextBoxChar();
            this.OldPwdBoxChar = new veldadex.control.TextBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.CloseButtonGold = new veldadex.control.ButtonGold();
            this.ConfirmButtonGold = new veldadex.control.ButtonGold();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroup.SuspendLayout();
            this.panel_yellow.SuspendLayout();
            this.panel_green.SuspendLayout();
            this.panel_red.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroup
            // 
            this.WorkGroup.Controls.Add(this.pwdValue);
            this.WorkGroup.Controls.Add(this.panel_yellow);
            this.WorkGroup.Controls.Add(this.panel_green);
            this.WorkGroup.Controls.Add(this.panel_red);
            this.WorkGroup.Controls.Add(this.ConfirmPwdBoxChar);
            this.WorkGroup.Controls.Add(this.NewPwdBoxChar);
            this.WorkGroup.Controls.Add(this.OldPwdBoxChar);
            this.WorkGroup.Controls.Add(this.labelQryImp3);
            this.WorkGroup.Controls.Add(this.CloseButtonGold);
            this.WorkGroup.Controls.Add(this.ConfirmButtonGold);
            this.WorkGroup.Controls.Add(this.labelQryImp2);
            this.WorkGroup.Controls.Add(this.labelQryImp1);
            this.WorkGroup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroup.Location = new System.Drawing.Point(1, -4);
            this.WorkGroup.Name = "WorkGroup";
            this.WorkGroup.Size = new System.Drawing.Size(392, 178);
            this.WorkGroup.TabIndex = 0;
            this.WorkGroup.TabStop = false;
            // 
            // pwdValue
            // 
            this.pwdValue.AutoSize = true;
            this.pwdValue.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.pwdValue.Location = new System.Drawing.Point(23, 122);
            this.pwdValue.Name = "pwdValue";
            this.pwdValue.Size = new System.Drawing.Size(0, 12);
            this.pwdValue.TabIndex = 19;
            this.pwdValue.Visible = false;
            // 
            // panel_yellow
            // 
            this.panel_yellow.BackColor = System.Drawing.Color.Yellow;
            this.panel_yellow.Controls.Add(this.label_yellow);
            this.panel_yellow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel_yellow.Location = new System.Drawing.Point(280, 38);
            this.panel_yellow.Name = "panel_yellow";
            this.panel_yellow.Size = new System.Drawing.Size(44, 21);
            this.panel_yellow.TabIndex = 17;
            // 
            // label_yellow
            // 
            this.label_yellow.AutoSize = true;
            this.label_yellow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_yellow.Location = new System.Drawing.Point(2, 4);
            this.label_yellow.Name = "label_yellow";
            this.label_yellow.Size = new System.Drawing.Size(41, 12);
            this.label_yellow.TabIndex = 9;
            this.label_yellow.Text = "中密码";
            // 
            // panel_green
            // 
            this.panel_green.BackColor = System.Drawing.Color.Green;
            this.panel_green.Controls.Add(this.label_green);
            this.panel_green.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel_green.Location = new System.Drawing.Point(324, 38);
            this.panel_green.Name = "panel_green";
            this.panel_green.Size = new System.Drawing.Size(44, 21);
            this.panel_green.TabIndex = 18;
            // 
            // label_green
            // 
            this.label_green.AutoSize = true;
            this.label_green.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_green.Location = new System.Drawing.Point(0, 4);
            this.label_green.Name = "label_green";
            this.label_green.Size = new System.Drawing.Size(41, 12);
            this.label_green.TabIndex = 9;
            this.label_green.Text = "强密码";
            // 
            // panel_red
            // 
            this.panel_red.BackColor = System.Drawing.Color.Red;
            this.panel_red.Controls.Add(this.label_reb);
            this.panel_red.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel_red.Location = new System.Drawing.Point(236, 38);
            this.panel_red.Name = "panel_red";
            this.panel_red.Size = new System.Drawing.Size(44, 21);
            this.panel_red.TabIndex = 16;
            // 
            // label_reb
            // 
            this.label_reb.AutoSize = true;
            this.label_reb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_reb.Location = new System.Drawing.Point(3, 5);
            this.label_reb.Name = "label_reb";
            this.label_reb.Size = new System.Drawing.Size(41, 12);
            this.label_reb.TabIndex = 0;
            this.label_reb.Text = "弱密码";
            // 
            // ConfirmPwdBoxChar
            // 
            this.ConfirmPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmPwdBoxChar.IsNotNull = false;
            this.ConfirmPwdBoxChar.IsNull = true;
            this.ConfirmPwdBoxChar.IsPostCode = false;
            this.ConfirmPwdBoxChar.IsTelephone = false;
            this.ConfirmPwdBoxChar.Location = new System.Drawing.Point(80, 69);
            this.ConfirmPwdBoxChar.MaxLength = 6;
            this.ConfirmPwdBoxChar.Name = "ConfirmPwdBoxChar";
            this.ConfirmPwdBoxChar.PasswordChar = '*';
            this.ConfirmPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.ConfirmPwdBoxChar.TabIndex = 15;
            this.ConfirmPwdBoxChar.TagLabel = "原密码";
            this.ConfirmPwdBoxChar.TextToLower = false;
            // 
            // NewPwdBoxChar
            // 
            this.NewPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.NewPwdBoxChar.IsNotNull = false;
            this.NewPwdBoxChar.IsNull = true;
            this.NewPwdBoxChar.IsPostCode = false;
            this.NewPwdBoxChar.IsTelephone = false;
            this.NewPwdBoxChar.Location = new System.Drawing.Point(80, 38);
            this.NewPwdBoxChar.MaxLength = 6;
            this.NewPwdBoxChar.Name = "NewPwdBoxChar";
            this.NewPwdBoxChar.PasswordChar = '*';
            this.NewPwdBoxChar.Size = new System.Drawing.Size(150, 21);
            this.NewPwdBoxChar.TabIndex = 14;
            this.NewPwdBoxChar.TagLabel = "原密码";
            this.NewPwdBoxChar.TextToLower = false;
            this.NewPwdBoxChar.TextChanged += new System.EventHandler(this.NewPwdBoxChar_TextChanged);
            // 
            // OldPwdBoxChar
            // 
            this.OldPwdBoxChar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OldPwdBoxChar.IsNotNull = false;
            this.OldPwdBoxChar.IsNull = true;
            this.OldPwdBoxChar.IsPostCode = false;
            this.OldPwdBoxChar.IsTelephone = false;
            this.OldPwdBoxChar.Location = new System.Drawing.Point(143, 157);
            this.OldPwdBoxChar.MaxLength = 16;
            this.OldPwdBoxChar.Name = "OldPwdBoxChar";
            this.OldPwdBoxChar.PasswordChar = '*';
            this.OldPwdBoxChar.Size = new System.Drawing.Size(148, 21);
            this.OldPwdBoxChar.TabIndex = 0;
            this.OldPwdBoxChar.TagLabel = "原密码";
            this.OldPwdBoxChar.TextToLower = false;
            this.OldPwdBoxChar.Visible = false;
            this.OldPwdBoxChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "原密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(84, 161);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp3.TabIndex = 6;
            this.labelQryImp3.Text = "原密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp3.Visible = false;
            // 
            // CloseButtonGold
            // 
            this.CloseButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.CloseButtonGold.Location = new System.Drawing.Point(290, 149);
            this.CloseButtonGold.Name = "CloseButtonGold";
            this.CloseButtonGold.Size = new System.Drawing.Size(75, 23);
            this.CloseButtonGold.TabIndex = 4;
            this.CloseButtonGold.Text = "关闭(&C)";
            this.CloseButtonGold.UseVisualStyleBackColor = true;
            this.CloseButtonGold.Visible = false;
            this.CloseButtonGold.Click += new System.EventHandler(this.CloseButtonGold_Click);
            // 
            // ConfirmButtonGold
            // 
            this.ConfirmButtonGold.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ConfirmButtonGold.Location = new System.Drawing.Point(143, 111);
            this.ConfirmButtonGold.Name = "ConfirmButtonGold";
            this.ConfirmButtonGold.Size = new System.Drawing.Size(75, 23);
            this.ConfirmButtonGold.TabIndex = 3;
            this.ConfirmButtonGold.Text = "确定(&O)";
            this.ConfirmButtonGold.UseVisualStyleBackColor = true;
            this.ConfirmButtonGold.Click += new System.EventHandler(this.ConfirmButtonGold_Click);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "确认密码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(11, 72);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 2;
            this.labelQryImp2.Text = "确认密码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "新密码：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(23, 47);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 1;
            this.labelQryImp1.Text = "新密码：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFristPwdModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(395, 177);
            this.ControlBox = false;
            this.Controls.Add(this.WorkGroup);
            this.Name = "FrmFristPwdModify";
            this.Text = "密码修改";
            this.WorkGroup.ResumeLayout(false);
            this.WorkGroup.PerformLayout();
            this.panel_yellow.ResumeLayout(false);
            this.panel_yellow.PerformLayout();
            this.panel_green.ResumeLayout(false);
            this.panel_green.PerformLayout();
            this.panel_red.ResumeLayout(false);
            this.panel_red.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
