namespace veldadex.trans.form.other {
	partial class FrmLinkInfoModify {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
			this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
			this.address = new veldadex.control.TextBoxChar();
			this.email = new veldadex.control.TextBoxChar();
			this.zipcode = new veldadex.control.TextBoxChar();
			this.fax = new veldadex.control.TextBoxChar();
			this.mobile_phone = new veldadex.control.TextBoxChar();
			this.telephone = new veldadex.control.TextBoxChar();
			this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
			this.btnClose = new veldadex.control.ButtonGold();
			this.btnCancel = new veldadex.control.ButtonGold();
			this.btnModify = new veldadex.control.ButtonGold();
			this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
			this.groupBoxGold1.SuspendLayout();
			this.groupBoxGold2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// labelQueryImp1
			// 
			this.labelQueryImp1.AutoSize = true;
			this.labelQueryImp1.ControlValue = "联系电话：";
			this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp1.Location = new System.Drawing.Point(35, 35);
			this.labelQueryImp1.Name = "labelQueryImp1";
			this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp1.TabIndex = 0;
			this.labelQueryImp1.Text = "联系电话：";
			this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "手机号码：";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(35, 72);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp2.TabIndex = 1;
			this.labelQueryImp2.Text = "手机号码：";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "传真号码：";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(35, 107);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp3.TabIndex = 2;
			this.labelQueryImp3.Text = "传真号码：";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp4
			// 
			this.labelQueryImp4.AutoSize = true;
			this.labelQueryImp4.ControlValue = "邮政编码：";
			this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp4.Location = new System.Drawing.Point(35, 143);
			this.labelQueryImp4.Name = "labelQueryImp4";
			this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp4.TabIndex = 3;
			this.labelQueryImp4.Text = "邮政编码：";
			this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp5
			// 
			this.labelQueryImp5.AutoSize = true;
			this.labelQueryImp5.ControlValue = "电子邮箱：";
			this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp5.Location = new System.Drawing.Point(35, 180);
			this.labelQueryImp5.Name = "labelQueryImp5";
			this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp5.TabIndex = 4;
			this.labelQueryImp5.Text = "电子邮箱：";
			this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp6
			// 
			this.labelQueryImp6.AutoSize = true;
			this.labelQueryImp6.ControlValue = "联系地址：";
			this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp6.Location = new System.Drawing.Point(35, 215);
			this.labelQueryImp6.Name = "labelQueryImp6";
			this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp6.TabIndex = 5;
			this.labelQueryImp6.Text = "联系地址：";
			this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxGold1
			// 
			this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold1.Controls.Add(this.faverFrmControl1);
			this.groupBoxGold1.Controls.Add(this.address);
			this.groupBoxGold1.Controls.Add(this.email);
			this.groupBoxGold1.Controls.Add(this.zipcode);
			this.groupBoxGold1.Controls.Add(this.fax);
			this.groupBoxGold1.Controls.Add(this.mobile_phone);
			this.groupBoxGold1.Controls.Add(this.telephone);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp3);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp6);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp1);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp2);
			this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
			this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold1.Location = new System.Drawing.Point(3, 1);
			this.groupBoxGold1.Name = "groupBoxGold1";
			this.groupBoxGold1.Size = new System.Drawing.Size(915, 289);
			this.groupBoxGold1.TabIndex = 6;
			this.groupBoxGold1.TabStop = false;
			this.groupBoxGold1.Text = "联系方式";
			// 
			// address
			// 
			this.address.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.address.IsNotNull = false;
			this.address.IsNull = false;
			this.address.IsPostCode = false;
			this.address.IsTelephone = false;
			this.address.Location = new System.Drawing.Point(97, 210);
			this.address.MaxLength = 0;
			this.address.Name = "address";
			this.address.Size = new System.Drawing.Size(375, 21);
			this.address.TabIndex = 11;
			this.address.TagLabel = "";
			this.address.TextToLower = false;
			// 
			// email
			// 
			this.email.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.email.IsNotNull = false;
			this.email.IsNull = false;
			this.email.IsPostCode = false;
			this.email.IsTelephone = false;
			this.email.Location = new System.Drawing.Point(97, 175);
			this.email.MaxLength = 0;
			this.email.Name = "email";
			this.email.Size = new System.Drawing.Size(165, 21);
			this.email.TabIndex = 10;
			this.email.TagLabel = "";
			this.email.TextToLower = false;
			// 
			// zipcode
			// 
			this.zipcode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.zipcode.IsNotNull = false;
			this.zipcode.IsNull = false;
			this.zipcode.IsPostCode = false;
			this.zipcode.IsTelephone = false;
			this.zipcode.Location = new System.Drawing.Point(97, 137);
			this.zipcode.MaxLength = 0;
			this.zipcode.Name = "zipcode";
			this.zipcode.Size = new System.Drawing.Size(165, 21);
			this.zipcode.TabIndex = 9;
			this.zipcode.TagLabel = "";
			this.zipcode.TextToLower = false;
			// 
			// fax
			// 
			this.fax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.fax.IsNotNull = false;
			this.fax.IsNull = false;
			this.fax.IsPostCode = false;
			this.fax.IsTelephone = false;
			this.fax.Location = new System.Drawing.Point(97, 102);
			this.fax.MaxLength = 0;
			this.fax.Name = "fax";
			this.fax.Size = new System.Drawing.Size(165, 21);
			this.fax.TabIndex = 8;
			this.fax.TagLabel = "";
			this.fax.TextToLower = false;
			// 
			// mobile_phone
			// 
			this.mobile_phone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.mobile_phone.IsNotNull = false;
			this.mobile_phone.IsNull = false;
			this.mobile_phone.IsPostCode = false;
			this.mobile_phone.IsTelephone = false;
			this.mobile_phone.Location = new System.Drawing.Point(97, 67);
			this.mobile_phone.MaxLength = 0;
			this.mobile_phone.Name = "mobile_phone";
			this.mobile_phone.Size = new System.Drawing.Size(165, 21);
			this.mobile_phone.TabIndex = 7;
			this.mobile_phone.TagLabel = "";
			this.mobile_phone.TextToLower = false;
			// 
			// telephone
			// 
			this.telephone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.telephone.IsNotNull = false;
			this.telephone.IsNull = false;
			this.telephone.IsPostCode = false;
			this.telephone.IsTelephone = false;
			this.telephone.Location = new System.Drawing.Point(97, 32);
			this.telephone.MaxLength = 0;
			this.telephone.Name = "telephone";
			this.telephone.Size = new System.Drawing.Size(165, 21);
			this.telephone.TabIndex = 6;
			this.telephone.TagLabel = "";
			this.telephone.TextToLower = false;
			// 
			// groupBoxGold2
			// 
			this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxGold2.Controls.Add(this.btnClose);
			this.groupBoxGold2.Controls.Add(this.btnCancel);
			this.groupBoxGold2.Controls.Add(this.btnModify);
			this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBoxGold2.Location = new System.Drawing.Point(3, 296);
			this.groupBoxGold2.Name = "groupBoxGold2";
			this.groupBoxGold2.Size = new System.Drawing.Size(915, 57);
			this.groupBoxGold2.TabIndex = 7;
			this.groupBoxGold2.TabStop = false;
			this.groupBoxGold2.Text = "操作";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(825, 20);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 14;
			this.btnClose.Text = "关闭";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnCancel.Location = new System.Drawing.Point(508, 20);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnModify
			// 
			this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnModify.Location = new System.Drawing.Point(744, 20);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new System.Drawing.Size(75, 23);
			this.btnModify.TabIndex = 12;
			this.btnModify.Text = "修改";
			this.btnModify.UseVisualStyleBackColor = true;
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// faverFrmControl1
			// 
			this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
			this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.faverFrmControl1.Location = new System.Drawing.Point(821, 13);
			this.faverFrmControl1.Name = "faverFrmControl1";
			this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
			this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.faverFrmControl1.TabIndex = 13;
			this.faverFrmControl1.TabStop = false;
			// 
			// FrmLinkInfoModify
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(920, 356);
			this.Controls.Add(this.groupBoxGold2);
			this.Controls.Add(this.groupBoxGold1);
			this.Name = "FrmLinkInfoModify";
			this.Text = "FrmEditLinkInfo";
			this.groupBoxGold1.ResumeLayout(false);
			this.groupBoxGold1.PerformLayout();
			this.groupBoxGold2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
			this.ResumeLayout(false);
		}

		private veldadex.control.query.LabelQueryImp labelQueryImp1;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.query.LabelQueryImp labelQueryImp4;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;
		private veldadex.control.query.LabelQueryImp labelQueryImp6;
		private veldadex.control.GroupBoxGold groupBoxGold1;
		private veldadex.control.TextBoxChar address;
		private veldadex.control.TextBoxChar email;
		private veldadex.control.TextBoxChar zipcode;
		private veldadex.control.TextBoxChar fax;
		private veldadex.control.TextBoxChar mobile_phone;
		private veldadex.control.TextBoxChar telephone;
		private veldadex.control.GroupBoxGold groupBoxGold2;
		private veldadex.control.ButtonGold btnClose;
		private veldadex.control.ButtonGold btnCancel;
		private veldadex.control.ButtonGold btnModify;
		private veldadex.control.FaverFrmControl faverFrmControl1;
	}
}
