namespace veldadex.prinoro.form.cust
{
    partial class FrmOrgCustNormalInfoModify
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.exec_sex = new veldadex.control.ComboBoxChar();
            this.trans_check_info = new veldadex.control.TextBoxChar();
            this.label13 = new System.Windows.Forms.Label();
            this.exec_fax = new veldadex.control.TextBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.exec_tel = new veldadex.control.TextBoxChar();
            this.exec_posi = new veldadex.control.TextBoxChar();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.exec_cert_num = new veldadex.control.TextBoxChar();
            this.exec_cert_type_id = new veldadex.control.ComboBoxChar();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.exec_name = new veldadex.control.TextBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dgvBroker = new veldadex.control.DataGridViewGold();
            this.btnReset = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvTakeMan = new veldadex.control.DataGridViewGold();
            this.gbBaseInfo = new veldadex.control.GroupBoxGold();
            this.icbc_cancel_date = new veldadex.control.query.LabelQryImp();
            this.labelQryImp17 = new veldadex.control.query.LabelQryImp();
            this.icbc_sign_date = new veldadex.control.query.LabelQryImp();
            this.labelQryImp19 = new veldadex.control.query.LabelQryImp();
            this.icbc_state = new veldadex.control.query.LabelQryImp();
            this.labelQryImp26 = new veldadex.control.query.LabelQryImp();
            this.area_code = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.ecif_no = new veldadex.control.query.LabelQryImp();
            this.show_customer_cert_type = new veldadex.control.query.LabelQryImp();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp11 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp10 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.o_date = new veldadex.control.query.LabelQryImp();
            this.risk_level_id = new veldadex.control.query.LabelQryImp();
            this.sign_branch_id = new veldadex.control.query.LabelQryImp();
            this.customer_level = new veldadex.control.query.LabelQryImp();
            this.customer_cert_num = new veldadex.control.query.LabelQryImp();
            this.customer_full_name = new veldadex.control.query.LabelQryImp();
            this.customer_name = new veldadex.control.query.LabelQryImp();
            this.customer_id = new veldadex.control.query.LabelQryImp();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbPersonInfo = new veldadex.control.GroupBoxGold();
            this.contacter = new veldadex.control.TextBoxChar();
            this.position = new veldadex.control.TextBoxChar();
            this.tel = new veldadex.control.TextBoxNumber();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.fax = new veldadex.control.TextBoxChar();
            this.label9 = new System.Windows.Forms.Label();
            this.addr = new veldadex.control.TextBoxChar();
            this.label20 = new System.Windows.Forms.Label();
            this.zipcode = new veldadex.control.TextBoxNumber();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBroker)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeMan)).BeginInit();
            this.gbBaseInfo.SuspendLayout();
            this.gbPersonInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.btnReset);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.gbBaseInfo);
            this.WorkGroupBox.Controls.Add(this.btnModify);
            this.WorkGroupBox.Controls.Add(this.btnCancel);
            this.WorkGroupBox.Controls.Add(this.gbPersonInfo);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(987, 467);
            this.WorkGroupBox.TabIndex = 44;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.exec_sex);
            this.groupBoxGold3.Controls.Add(this.trans_check_info);
            this.groupBoxGold3.Controls.Add(this.label13);
            this.groupBoxGold3.Controls.Add(this.exec_fax);
            this.groupBoxGold3.Controls.Add(this.label5);
            this.groupBoxGold3.Controls.Add(this.exec_tel);
            this.groupBoxGold3.Controls.Add(this.exec_posi);
            this.groupBoxGold3.Controls.Add(this.label4);
            this.groupBoxGold3.Controls.Add(this.label2);
            this.groupBoxGold3.Controls.Add(this.label1);
            this.groupBoxGold3.Controls.Add(this.exec_cert_num);
            this.groupBoxGold3.Controls.Add(this.exec_cert_type_id);
            this.groupBoxGold3.Controls.Add(this.label3);
            this.groupBoxGold3.Controls.Add(this.label6);
            this.groupBoxGold3.Controls.Add(this.exec_name);
            this.groupBoxGold3.Controls.Add(this.label11);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(14, 231);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(959, 70);
            this.groupBoxGold3.TabIndex = 82;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "经办人信息";
            this.groupBoxGold3.Enter += new System.EventHandler(this.groupBoxGold3_Enter);
            // 
            // exec_sex
            // 
            this.exec_sex.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_sex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.exec_sex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.exec_sex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exec_sex.FormattingEnabled = true;
            this.exec_sex.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_sex.IsNotNull = false;
            this.exec_sex.IsNull = false;
            this.exec_sex.Location = new System.Drawing.Point(86, 42);
            this.exec_sex.Name = "exec_sex";
            this.exec_sex.SelectedItemValue = "";
            this.exec_sex.Size = new System.Drawing.Size(147, 22);
            this.exec_sex.TabIndex = 110;
            this.exec_sex.Tag = "exec_cert_type";
            this.exec_sex.TagLabel = "";
            // 
            // trans_check_info
            // 
            this.trans_check_info.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.trans_check_info.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.trans_check_info.IsNotNull = false;
            this.trans_check_info.IsNull = true;
            this.trans_check_info.IsPostCode = false;
            this.trans_check_info.IsTelephone = false;
            this.trans_check_info.Location = new System.Drawing.Point(796, 36);
            this.trans_check_info.MaxLength = 18;
            this.trans_check_info.Name = "trans_check_info";
            this.trans_check_info.Size = new System.Drawing.Size(147, 21);
            this.trans_check_info.TabIndex = 109;
            this.trans_check_info.Tag = "trans_check_info";
            this.trans_check_info.TagLabel = "";
            this.trans_check_info.TextToLower = false;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(709, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 108;
            this.label13.Text = "交易验证信息：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exec_fax
            // 
            this.exec_fax.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_fax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_fax.IsNotNull = false;
            this.exec_fax.IsNull = false;
            this.exec_fax.IsPostCode = false;
            this.exec_fax.IsTelephone = false;
            this.exec_fax.Location = new System.Drawing.Point(552, 39);
            this.exec_fax.MaxLength = 100;
            this.exec_fax.Name = "exec_fax";
            this.exec_fax.Size = new System.Drawing.Size(147, 21);
            this.exec_fax.TabIndex = 107;
            this.exec_fax.Tag = "exec_fax";
            this.exec_fax.TagLabel = "";
            this.exec_fax.TextToLower = false;
            this.exec_fax.TextChanged += new System.EventHandler(this.textBoxChar4_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(514, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 106;
            this.label5.Text = "传真：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // exec_tel
            // 
            this.exec_tel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_tel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_tel.IsNotNull = false;
            this.exec_tel.IsNull = true;
            this.exec_tel.IsPostCode = false;
            this.exec_tel.IsTelephone = false;
            this.exec_tel.Location = new System.Drawing.Point(341, 40);
            this.exec_tel.MaxLength = 100;
            this.exec_tel.Name = "exec_tel";
            this.exec_tel.Size = new System.Drawing.Size(132, 21);
            this.exec_tel.TabIndex = 105;
            this.exec_tel.Tag = "exec_tel";
            this.exec_tel.TagLabel = "";
            this.exec_tel.TextToLower = false;
            // 
            // exec_posi
            // 
            this.exec_posi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_posi.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_posi.IsNotNull = false;
            this.exec_posi.IsNull = true;
            this.exec_posi.IsPostCode = false;
            this.exec_posi.IsTelephone = false;
            this.exec_posi.Location = new System.Drawing.Point(341, 14);
            this.exec_posi.MaxLength = 100;
            this.exec_posi.Name = "exec_posi";
            this.exec_posi.Size = new System.Drawing.Size(132, 21);
            this.exec_posi.TabIndex = 104;
            this.exec_posi.Tag = "exec_posi";
            this.exec_posi.TagLabel = "";
            this.exec_posi.TextToLower = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(9, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 102;
            this.label4.Text = "执行人性别：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(265, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 101;
            this.label2.Text = "执行人职务：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(271, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 100;
            this.label1.Text = "*手机号码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // exec_cert_num
            // 
            this.exec_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_cert_num.IsNotNull = false;
            this.exec_cert_num.IsNull = true;
            this.exec_cert_num.IsPostCode = false;
            this.exec_cert_num.IsTelephone = false;
            this.exec_cert_num.Location = new System.Drawing.Point(796, 11);
            this.exec_cert_num.MaxLength = 18;
            this.exec_cert_num.Name = "exec_cert_num";
            this.exec_cert_num.Size = new System.Drawing.Size(147, 21);
            this.exec_cert_num.TabIndex = 99;
            this.exec_cert_num.Tag = "exec_cert_num";
            this.exec_cert_num.TagLabel = "";
            this.exec_cert_num.TextToLower = false;
            this.exec_cert_num.TextChanged += new System.EventHandler(this.exec_cert_num_TextChanged);
            // 
            // exec_cert_type_id
            // 
            this.exec_cert_type_id.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_cert_type_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.exec_cert_type_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.exec_cert_type_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exec_cert_type_id.FormattingEnabled = true;
            this.exec_cert_type_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_cert_type_id.IsNotNull = false;
            this.exec_cert_type_id.IsNull = false;
            this.exec_cert_type_id.Location = new System.Drawing.Point(552, 13);
            this.exec_cert_type_id.Name = "exec_cert_type_id";
            this.exec_cert_type_id.SelectedItemValue = "";
            this.exec_cert_type_id.Size = new System.Drawing.Size(147, 22);
            this.exec_cert_type_id.TabIndex = 82;
            this.exec_cert_type_id.Tag = "exec_cert_type";
            this.exec_cert_type_id.TagLabel = "";
            this.exec_cert_type_id.SelectedIndexChanged += new System.EventHandler(this.exec_cert_type_id_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(727, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "*证件号码：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(484, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 76;
            this.label6.Text = "*证件类型：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // exec_name
            // 
            this.exec_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_name.IsNotNull = false;
            this.exec_name.IsNull = true;
            this.exec_name.IsPostCode = false;
            this.exec_name.IsTelephone = false;
            this.exec_name.Location = new System.Drawing.Point(85, 16);
            this.exec_name.MaxLength = 100;
            this.exec_name.Name = "exec_name";
            this.exec_name.Size = new System.Drawing.Size(147, 21);
            this.exec_name.TabIndex = 73;
            this.exec_name.Tag = "exec_name";
            this.exec_name.TagLabel = "";
            this.exec_name.TextToLower = false;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(3, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 70;
            this.label11.Text = "*执行人姓名：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxGold2.Controls.Add(this.dgvBroker);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(443, 310);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(246, 151);
            this.groupBoxGold2.TabIndex = 81;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "客户经理信息";
            this.groupBoxGold2.Visible = false;
            this.groupBoxGold2.Enter += new System.EventHandler(this.groupBoxGold2_Enter);
            // 
            // dgvBroker
            // 
            this.dgvBroker.AllowUserToAddRows = false;
            this.dgvBroker.AllowUserToDeleteRows = false;
            this.dgvBroker.AllowUserToOrderColumns = true;
            this.dgvBroker.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvBroker.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBroker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBroker.AutoSaveConfig = true;
            this.dgvBroker.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBroker.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBroker.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBroker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBroker.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBroker.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBroker.ExcelTableName = "数据列表";
            this.dgvBroker.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvBroker.IsDispInvRowColor = true;
            this.dgvBroker.isShowCancel = false;
            this.dgvBroker.IsViewRowNum = true;
            this.dgvBroker.LeaveChecked = true;
            this.dgvBroker.Location = new System.Drawing.Point(6, 17);
            this.dgvBroker.Name = "dgvBroker";
            this.dgvBroker.ReadOnly = true;
            this.dgvBroker.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBroker.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBroker.RowTemplate.Height = 23;
            this.dgvBroker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBroker.ShowContextMenuStrip = true;
            this.dgvBroker.Size = new System.Drawing.Size(234, 128);
            this.dgvBroker.StartRowNum = 0;
            this.dgvBroker.TabIndex = 2;
            this.dgvBroker.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReset.Location = new System.Drawing.Point(814, 434);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "取消(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxGold1.Controls.Add(this.dgvTakeMan);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(13, 310);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(424, 147);
            this.groupBoxGold1.TabIndex = 80;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "提金人信息";
            // 
            // dgvTakeMan
            // 
            this.dgvTakeMan.AllowUserToAddRows = false;
            this.dgvTakeMan.AllowUserToDeleteRows = false;
            this.dgvTakeMan.AllowUserToOrderColumns = true;
            this.dgvTakeMan.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvTakeMan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTakeMan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTakeMan.AutoSaveConfig = true;
            this.dgvTakeMan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTakeMan.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTakeMan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTakeMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTakeMan.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTakeMan.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTakeMan.ExcelTableName = "数据列表";
            this.dgvTakeMan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvTakeMan.IsDispInvRowColor = true;
            this.dgvTakeMan.isShowCancel = false;
            this.dgvTakeMan.IsViewRowNum = true;
            this.dgvTakeMan.LeaveChecked = true;
            this.dgvTakeMan.Location = new System.Drawing.Point(6, 17);
            this.dgvTakeMan.Name = "dgvTakeMan";
            this.dgvTakeMan.ReadOnly = true;
            this.dgvTakeMan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTakeMan.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTakeMan.RowTemplate.Height = 23;
            this.dgvTakeMan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTakeMan.ShowContextMenuStrip = true;
            this.dgvTakeMan.Size = new System.Drawing.Size(412, 124);
            this.dgvTakeMan.StartRowNum = 0;
            this.dgvTakeMan.TabIndex = 1;
            // 
            // gbBaseInfo
            // 
            this.gbBaseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseInfo.Controls.Add(this.icbc_cancel_date);
            this.gbBaseInfo.Controls.Add(this.labelQryImp17);
            this.gbBaseInfo.Controls.Add(this.icbc_sign_date);
            this.gbBaseInfo.Controls.Add(this.labelQryImp19);
            this.gbBaseInfo.Controls.Add(this.icbc_state);
            this.gbBaseInfo.Controls.Add(this.labelQryImp26);
            this.gbBaseInfo.Controls.Add(this.area_code);
            this.gbBaseInfo.Controls.Add(this.labelQryImp6);
            this.gbBaseInfo.Controls.Add(this.labelQryImp2);
            this.gbBaseInfo.Controls.Add(this.ecif_no);
            this.gbBaseInfo.Controls.Add(this.show_customer_cert_type);
            this.gbBaseInfo.Controls.Add(this.labelQryImp14);
            this.gbBaseInfo.Controls.Add(this.labelQryImp12);
            this.gbBaseInfo.Controls.Add(this.labelQryImp11);
            this.gbBaseInfo.Controls.Add(this.labelQryImp4);
            this.gbBaseInfo.Controls.Add(this.labelQryImp8);
            this.gbBaseInfo.Controls.Add(this.labelQryImp10);
            this.gbBaseInfo.Controls.Add(this.labelQryImp7);
            this.gbBaseInfo.Controls.Add(this.labelQryImp3);
            this.gbBaseInfo.Controls.Add(this.labelQryImp1);
            this.gbBaseInfo.Controls.Add(this.o_date);
            this.gbBaseInfo.Controls.Add(this.risk_level_id);
            this.gbBaseInfo.Controls.Add(this.sign_branch_id);
            this.gbBaseInfo.Controls.Add(this.customer_level);
            this.gbBaseInfo.Controls.Add(this.customer_cert_num);
            this.gbBaseInfo.Controls.Add(this.customer_full_name);
            this.gbBaseInfo.Controls.Add(this.customer_name);
            this.gbBaseInfo.Controls.Add(this.customer_id);
            this.gbBaseInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBaseInfo.Location = new System.Drawing.Point(14, 12);
            this.gbBaseInfo.Name = "gbBaseInfo";
            this.gbBaseInfo.Size = new System.Drawing.Size(959, 119);
            this.gbBaseInfo.TabIndex = 2;
            this.gbBaseInfo.TabStop = false;
            this.gbBaseInfo.Text = "账户基本信息";
            // 
            // icbc_cancel_date
            // 
            this.icbc_cancel_date.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.icbc_cancel_date.AutoSize = true;
            this.icbc_cancel_date.ControlValue = "-";
            this.icbc_cancel_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.icbc_cancel_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.icbc_cancel_date.Location = new System.Drawing.Point(588, 96);
            this.icbc_cancel_date.Name = "icbc_cancel_date";
            this.icbc_cancel_date.Size = new System.Drawing.Size(11, 12);
            this.icbc_cancel_date.TabIndex = 117;
            this.icbc_cancel_date.Tag = "o_date";
            this.icbc_cancel_date.Text = "-";
            this.icbc_cancel_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp17
            // 
            this.labelQryImp17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp17.AutoSize = true;
            this.labelQryImp17.ControlValue = "解约时间：";
            this.labelQryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp17.Location = new System.Drawing.Point(521, 93);
            this.labelQryImp17.Name = "labelQryImp17";
            this.labelQryImp17.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp17.TabIndex = 116;
            this.labelQryImp17.Text = "解约时间：";
            this.labelQryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // icbc_sign_date
            // 
            this.icbc_sign_date.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.icbc_sign_date.AutoSize = true;
            this.icbc_sign_date.ControlValue = "-";
            this.icbc_sign_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.icbc_sign_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.icbc_sign_date.Location = new System.Drawing.Point(359, 96);
            this.icbc_sign_date.Name = "icbc_sign_date";
            this.icbc_sign_date.Size = new System.Drawing.Size(11, 12);
            this.icbc_sign_date.TabIndex = 115;
            this.icbc_sign_date.Tag = "o_date";
            this.icbc_sign_date.Text = "-";
            this.icbc_sign_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp19
            // 
            this.labelQryImp19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp19.AutoSize = true;
            this.labelQryImp19.ControlValue = "签约时间：";
            this.labelQryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp19.Location = new System.Drawing.Point(291, 93);
            this.labelQryImp19.Name = "labelQryImp19";
            this.labelQryImp19.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp19.TabIndex = 114;
            this.labelQryImp19.Text = "签约时间：";
            this.labelQryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // icbc_state
            // 
            this.icbc_state.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.icbc_state.AutoSize = true;
            this.icbc_state.ControlValue = "-";
            this.icbc_state.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.icbc_state.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.icbc_state.Location = new System.Drawing.Point(134, 96);
            this.icbc_state.Name = "icbc_state";
            this.icbc_state.Size = new System.Drawing.Size(11, 12);
            this.icbc_state.TabIndex = 113;
            this.icbc_state.Tag = "o_date";
            this.icbc_state.Text = "-";
            this.icbc_state.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp26
            // 
            this.labelQryImp26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp26.AutoSize = true;
            this.labelQryImp26.ControlValue = "工行是否签约：";
            this.labelQryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp26.Location = new System.Drawing.Point(45, 93);
            this.labelQryImp26.Name = "labelQryImp26";
            this.labelQryImp26.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp26.TabIndex = 112;
            this.labelQryImp26.Text = "工行是否签约：";
            this.labelQryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // area_code
            // 
            this.area_code.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.area_code.AutoSize = true;
            this.area_code.ControlValue = "-";
            this.area_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.area_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.area_code.Location = new System.Drawing.Point(588, 70);
            this.area_code.Name = "area_code";
            this.area_code.Size = new System.Drawing.Size(11, 12);
            this.area_code.TabIndex = 102;
            this.area_code.Tag = "area_code";
            this.area_code.Text = "-";
            this.area_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "地区代码：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(521, 68);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp6.TabIndex = 101;
            this.labelQryImp6.Text = "地区代码：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "ECIF号：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(749, 18);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp2.TabIndex = 100;
            this.labelQryImp2.Text = "ECIF号：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp2.Click += new System.EventHandler(this.labelQryImp2_Click);
            // 
            // ecif_no
            // 
            this.ecif_no.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ecif_no.AutoSize = true;
            this.ecif_no.ControlValue = "-";
            this.ecif_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ecif_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ecif_no.Location = new System.Drawing.Point(804, 18);
            this.ecif_no.Name = "ecif_no";
            this.ecif_no.Size = new System.Drawing.Size(11, 12);
            this.ecif_no.TabIndex = 99;
            this.ecif_no.Tag = "ecif_no";
            this.ecif_no.Text = "-";
            this.ecif_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // show_customer_cert_type
            // 
            this.show_customer_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.show_customer_cert_type.AutoSize = true;
            this.show_customer_cert_type.ControlValue = "-";
            this.show_customer_cert_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.show_customer_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.show_customer_cert_type.Location = new System.Drawing.Point(134, 44);
            this.show_customer_cert_type.Name = "show_customer_cert_type";
            this.show_customer_cert_type.Size = new System.Drawing.Size(11, 12);
            this.show_customer_cert_type.TabIndex = 98;
            this.show_customer_cert_type.Tag = "show_customer_cert_type";
            this.show_customer_cert_type.Text = "-";
            this.show_customer_cert_type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "客户风险意识级别：";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new System.Drawing.Point(21, 68);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp14.TabIndex = 97;
            this.labelQryImp14.Text = "客户风险意识级别：";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "证件号码：";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new System.Drawing.Point(291, 43);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp12.TabIndex = 95;
            this.labelQryImp12.Text = "证件号码：";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "证件类型：";
            this.labelQryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp11.Location = new System.Drawing.Point(69, 43);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp11.TabIndex = 94;
            this.labelQryImp11.Text = "证件类型：";
            this.labelQryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "客户全称：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(521, 18);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 91;
            this.labelQryImp4.Text = "客户全称：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "客户名称：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(291, 18);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp8.TabIndex = 91;
            this.labelQryImp8.Text = "客户名称：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelQryImp10
            // 
            this.labelQryImp10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp10.AutoSize = true;
            this.labelQryImp10.ControlValue = "签约机构代码：";
            this.labelQryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp10.Location = new System.Drawing.Point(713, 43);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp10.TabIndex = 88;
            this.labelQryImp10.Text = "签约机构代码：";
            this.labelQryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "开户日期：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(291, 68);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp7.TabIndex = 86;
            this.labelQryImp7.Text = "开户日期：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "客户级别：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(521, 43);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 86;
            this.labelQryImp3.Text = "客户级别：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "客户号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(81, 18);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 84;
            this.labelQryImp1.Text = "客户号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // o_date
            // 
            this.o_date.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.o_date.AutoSize = true;
            this.o_date.ControlValue = "-";
            this.o_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.o_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.o_date.Location = new System.Drawing.Point(359, 70);
            this.o_date.Name = "o_date";
            this.o_date.Size = new System.Drawing.Size(11, 12);
            this.o_date.TabIndex = 79;
            this.o_date.Tag = "o_date";
            this.o_date.Text = "-";
            this.o_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // risk_level_id
            // 
            this.risk_level_id.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.risk_level_id.AutoSize = true;
            this.risk_level_id.ControlValue = "-";
            this.risk_level_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.risk_level_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.risk_level_id.Location = new System.Drawing.Point(134, 70);
            this.risk_level_id.Name = "risk_level_id";
            this.risk_level_id.Size = new System.Drawing.Size(11, 12);
            this.risk_level_id.TabIndex = 81;
            this.risk_level_id.Tag = "risk_level_id";
            this.risk_level_id.Text = "-";
            this.risk_level_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sign_branch_id
            // 
            this.sign_branch_id.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sign_branch_id.AutoSize = true;
            this.sign_branch_id.ControlValue = "-";
            this.sign_branch_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sign_branch_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.sign_branch_id.Location = new System.Drawing.Point(804, 43);
            this.sign_branch_id.Name = "sign_branch_id";
            this.sign_branch_id.Size = new System.Drawing.Size(11, 12);
            this.sign_branch_id.TabIndex = 77;
            this.sign_branch_id.Tag = "sign_branch_id";
            this.sign_branch_id.Text = "-";
            this.sign_branch_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customer_level
            // 
            this.customer_level.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customer_level.AutoSize = true;
            this.customer_level.ControlValue = "-";
            this.customer_level.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customer_level.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customer_level.Location = new System.Drawing.Point(588, 44);
            this.customer_level.Name = "customer_level";
            this.customer_level.Size = new System.Drawing.Size(11, 12);
            this.customer_level.TabIndex = 79;
            this.customer_level.Tag = "customer_level";
            this.customer_level.Text = "-";
            this.customer_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customer_cert_num
            // 
            this.customer_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customer_cert_num.AutoSize = true;
            this.customer_cert_num.ControlValue = "-";
            this.customer_cert_num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customer_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customer_cert_num.Location = new System.Drawing.Point(359, 44);
            this.customer_cert_num.Name = "customer_cert_num";
            this.customer_cert_num.Size = new System.Drawing.Size(11, 12);
            this.customer_cert_num.TabIndex = 75;
            this.customer_cert_num.Tag = "customer_cert_num";
            this.customer_cert_num.Text = "-";
            this.customer_cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // customer_full_name
            // 
            this.customer_full_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customer_full_name.AutoSize = true;
            this.customer_full_name.ControlValue = "-";
            this.customer_full_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customer_full_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customer_full_name.Location = new System.Drawing.Point(588, 18);
            this.customer_full_name.Name = "customer_full_name";
            this.customer_full_name.Size = new System.Drawing.Size(11, 12);
            this.customer_full_name.TabIndex = 71;
            this.customer_full_name.Tag = "customer_full_name";
            this.customer_full_name.Text = "-";
            this.customer_full_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customer_name
            // 
            this.customer_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customer_name.AutoSize = true;
            this.customer_name.ControlValue = "-";
            this.customer_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customer_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customer_name.Location = new System.Drawing.Point(359, 18);
            this.customer_name.Name = "customer_name";
            this.customer_name.Size = new System.Drawing.Size(11, 12);
            this.customer_name.TabIndex = 71;
            this.customer_name.Tag = "customer_name";
            this.customer_name.Text = "-";
            this.customer_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customer_id
            // 
            this.customer_id.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customer_id.AutoSize = true;
            this.customer_id.ControlValue = "-";
            this.customer_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customer_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customer_id.Location = new System.Drawing.Point(134, 18);
            this.customer_id.Name = "customer_id";
            this.customer_id.Size = new System.Drawing.Size(11, 12);
            this.customer_id.TabIndex = 70;
            this.customer_id.Tag = "customer_id";
            this.customer_id.Text = "-";
            this.customer_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(733, 434);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 0;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(898, 434);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbPersonInfo
            // 
            this.gbPersonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPersonInfo.Controls.Add(this.contacter);
            this.gbPersonInfo.Controls.Add(this.position);
            this.gbPersonInfo.Controls.Add(this.tel);
            this.gbPersonInfo.Controls.Add(this.label12);
            this.gbPersonInfo.Controls.Add(this.label10);
            this.gbPersonInfo.Controls.Add(this.fax);
            this.gbPersonInfo.Controls.Add(this.label9);
            this.gbPersonInfo.Controls.Add(this.addr);
            this.gbPersonInfo.Controls.Add(this.label20);
            this.gbPersonInfo.Controls.Add(this.zipcode);
            this.gbPersonInfo.Controls.Add(this.label8);
            this.gbPersonInfo.Controls.Add(this.label7);
            this.gbPersonInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbPersonInfo.Location = new System.Drawing.Point(14, 148);
            this.gbPersonInfo.Name = "gbPersonInfo";
            this.gbPersonInfo.Size = new System.Drawing.Size(959, 77);
            this.gbPersonInfo.TabIndex = 3;
            this.gbPersonInfo.TabStop = false;
            this.gbPersonInfo.Text = "客户联系信息";
            // 
            // contacter
            // 
            this.contacter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.contacter.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.contacter.IsNotNull = false;
            this.contacter.IsNull = true;
            this.contacter.IsPostCode = false;
            this.contacter.IsTelephone = false;
            this.contacter.Location = new System.Drawing.Point(84, 20);
            this.contacter.MaxLength = 100;
            this.contacter.Name = "contacter";
            this.contacter.Size = new System.Drawing.Size(148, 21);
            this.contacter.TabIndex = 77;
            this.contacter.Tag = "contacter";
            this.contacter.TagLabel = "传真";
            this.contacter.TextToLower = false;
            // 
            // position
            // 
            this.position.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.position.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.position.IsNotNull = false;
            this.position.IsNull = true;
            this.position.IsPostCode = false;
            this.position.IsTelephone = false;
            this.position.Location = new System.Drawing.Point(320, 20);
            this.position.MaxLength = 100;
            this.position.Name = "position";
            this.position.Size = new System.Drawing.Size(154, 21);
            this.position.TabIndex = 76;
            this.position.Tag = "position";
            this.position.TagLabel = "传真";
            this.position.TextToLower = false;
            // 
            // tel
            // 
            this.tel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tel.IntDigit = 12;
            this.tel.IsFloat = false;
            this.tel.IsNotInNegative = false;
            this.tel.IsNotNull = false;
            this.tel.IsNull = false;
            this.tel.IsPostCode = false;
            this.tel.IsTelephone = false;
            this.tel.Location = new System.Drawing.Point(778, 19);
            this.tel.MaxLength = 20;
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(147, 21);
            this.tel.TabIndex = 74;
            this.tel.Tag = "tel";
            this.tel.TagLabel = "";
            this.tel.TextChanged += new System.EventHandler(this.textBoxNumber2_TextChanged);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label12.Location = new System.Drawing.Point(717, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 75;
            this.label12.Text = "联系电话：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(6, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 73;
            this.label10.Text = "联系人姓名：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // fax
            // 
            this.fax.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.fax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fax.IsNotNull = false;
            this.fax.IsNull = true;
            this.fax.IsPostCode = false;
            this.fax.IsTelephone = false;
            this.fax.Location = new System.Drawing.Point(550, 19);
            this.fax.MaxLength = 100;
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(154, 21);
            this.fax.TabIndex = 70;
            this.fax.Tag = "fax";
            this.fax.TagLabel = "传真";
            this.fax.TextToLower = false;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(516, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 71;
            this.label9.Text = "传真：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addr
            // 
            this.addr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.addr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.addr.IsNotNull = false;
            this.addr.IsNull = true;
            this.addr.IsPostCode = false;
            this.addr.IsTelephone = false;
            this.addr.Location = new System.Drawing.Point(319, 44);
            this.addr.MaxLength = 100;
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(385, 21);
            this.addr.TabIndex = 68;
            this.addr.Tag = "addr";
            this.addr.TagLabel = "联系地址";
            this.addr.TextToLower = false;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(253, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 69;
            this.label20.Text = "邮寄地址：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zipcode
            // 
            this.zipcode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zipcode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.zipcode.IntDigit = 6;
            this.zipcode.IsFloat = false;
            this.zipcode.IsNotInNegative = false;
            this.zipcode.IsNotNull = false;
            this.zipcode.IsNull = false;
            this.zipcode.IsPostCode = true;
            this.zipcode.IsTelephone = false;
            this.zipcode.Location = new System.Drawing.Point(84, 44);
            this.zipcode.MaxLength = 6;
            this.zipcode.Name = "zipcode";
            this.zipcode.Size = new System.Drawing.Size(148, 21);
            this.zipcode.TabIndex = 3;
            this.zipcode.Tag = "zipcode";
            this.zipcode.TagLabel = "";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(241, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 55;
            this.label8.Text = "联系人职务：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(18, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 53;
            this.label7.Text = "邮政编码：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmOrgCustNormalInfoModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 479);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmOrgCustNormalInfoModify";
            this.Text = "FrmCustInfoRequ";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBroker)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTakeMan)).EndInit();
            this.gbBaseInfo.ResumeLayout(false);
            this.gbBaseInfo.PerformLayout();
            this.gbPersonInfo.ResumeLayout(false);
            this.gbPersonInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbPersonInfo;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.GroupBoxGold gbBaseInfo;
        private veldadex.control.ButtonGold btnReset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private veldadex.control.query.LabelQryImp customer_cert_num;
        private veldadex.control.query.LabelQryImp customer_name;
        private veldadex.control.query.LabelQryImp customer_id;
        private veldadex.control.query.LabelQryImp risk_level_id;
        private veldadex.control.query.LabelQryImp customer_level;
        private veldadex.control.query.LabelQryImp labelQryImp14;
        private veldadex.control.query.LabelQryImp labelQryImp12;
        private veldadex.control.query.LabelQryImp labelQryImp11;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxNumber zipcode;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp customer_full_name;
        private veldadex.control.query.LabelQryImp labelQryImp10;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.query.LabelQryImp o_date;
        private veldadex.control.query.LabelQryImp sign_branch_id;
        private veldadex.control.TextBoxChar addr;
        private System.Windows.Forms.Label label20;
        private veldadex.control.query.LabelQryImp show_customer_cert_type;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.TextBoxChar exec_cert_num;
        private veldadex.control.ComboBoxChar exec_cert_type_id;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private veldadex.control.TextBoxChar exec_name;
        private System.Windows.Forms.Label label11;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp ecif_no;
        private veldadex.control.DataGridViewGold dgvTakeMan;
        private veldadex.control.DataGridViewGold dgvBroker;
        private veldadex.control.TextBoxChar exec_tel;
        private veldadex.control.TextBoxChar exec_posi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private veldadex.control.TextBoxChar exec_fax;
        private System.Windows.Forms.Label label5;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.TextBoxChar fax;
        private System.Windows.Forms.Label label9;
        private veldadex.control.query.LabelQryImp area_code;
        private System.Windows.Forms.Label label10;
        private veldadex.control.TextBoxNumber tel;
        private System.Windows.Forms.Label label12;
        private veldadex.control.TextBoxChar trans_check_info;
        private System.Windows.Forms.Label label13;
        private veldadex.control.ComboBoxChar exec_sex;
        private veldadex.control.TextBoxChar position;
        private veldadex.control.TextBoxChar contacter;
        private veldadex.control.query.LabelQryImp icbc_cancel_date;
        private veldadex.control.query.LabelQryImp labelQryImp17;
        private veldadex.control.query.LabelQryImp icbc_sign_date;
        private veldadex.control.query.LabelQryImp labelQryImp19;
        private veldadex.control.query.LabelQryImp icbc_state;
        private veldadex.control.query.LabelQryImp labelQryImp26;
    }
}
