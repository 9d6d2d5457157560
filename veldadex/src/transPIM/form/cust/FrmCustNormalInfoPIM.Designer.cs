namespace veldadex.transPIM.form.cust
{
    partial class FrmCustNormalInfoPIM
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvAccount = new veldadex.control.ListViewGold();
            this.btnReset = new veldadex.control.ButtonGold();
            this.gbBaseInfo = new veldadex.control.GroupBoxGold();
            this.show_customer_cert_type = new veldadex.control.query.LabelQryImp();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp11 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp10 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.o_date = new veldadex.control.query.LabelQryImp();
            this.risk_level_id = new veldadex.control.query.LabelQryImp();
            this.sign_branch_id = new veldadex.control.query.LabelQryImp();
            this.customer_level = new veldadex.control.query.LabelQryImp();
            this.sign_branch_name = new veldadex.control.query.LabelQryImp();
            this.customer_cert_num = new veldadex.control.query.LabelQryImp();
            this.customer_full_name = new veldadex.control.query.LabelQryImp();
            this.customer_name = new veldadex.control.query.LabelQryImp();
            this.customer_id = new veldadex.control.query.LabelQryImp();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbPersonInfo = new veldadex.control.GroupBoxGold();
            this.takeman2_cert_num = new veldadex.control.TextBoxChar();
            this.takeman1_cert_num = new veldadex.control.TextBoxChar();
            this.exec_cert_num = new veldadex.control.TextBoxChar();
            this.takeman2_cert_type = new veldadex.control.ComboBoxChar();
            this.takeman1_cert_type = new veldadex.control.ComboBoxChar();
            this.exec_cert_type = new veldadex.control.ComboBoxChar();
            this.label_takeman2_cert_num = new System.Windows.Forms.Label();
            this.label_takeman1_cert_num = new System.Windows.Forms.Label();
            this.label_exec_cert_num = new System.Windows.Forms.Label();
            this.label_takeman2_cert_type = new System.Windows.Forms.Label();
            this.label_takeman1_cert_type = new System.Windows.Forms.Label();
            this.label_exec_cert_type = new System.Windows.Forms.Label();
            this.takeman2_name = new veldadex.control.TextBoxChar();
            this.takeman1_name = new veldadex.control.TextBoxChar();
            this.exec_name = new veldadex.control.TextBoxChar();
            this.label_takeman2_name = new System.Windows.Forms.Label();
            this.label_takeman1_name = new System.Windows.Forms.Label();
            this.label_exec_name = new System.Windows.Forms.Label();
            this.address = new veldadex.control.TextBoxChar();
            this.label20 = new System.Windows.Forms.Label();
            this.zip_code = new veldadex.control.TextBoxNumber();
            this.mobile_phone = new veldadex.control.TextBoxNumber();
            this.tel = new veldadex.control.TextBoxNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.email = new veldadex.control.TextBoxAcctNo();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.gbBaseInfo.SuspendLayout();
            this.gbPersonInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.btnReset);
            this.WorkGroupBox.Controls.Add(this.gbBaseInfo);
            this.WorkGroupBox.Controls.Add(this.btnModify);
            this.WorkGroupBox.Controls.Add(this.btnCancel);
            this.WorkGroupBox.Controls.Add(this.gbPersonInfo);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(816, 544);
            this.WorkGroupBox.TabIndex = 44;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvAccount);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 297);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(804, 195);
            this.groupBoxGold1.TabIndex = 79;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "账户信息";
            // 
            // dgvAccount
            // 
            this.dgvAccount.CheckBoxes = true;
            this.dgvAccount.CheckedIndex = -1;
            this.dgvAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccount.ExcelTableName = "数据列表";
            this.dgvAccount.FullRowSelect = true;
            this.dgvAccount.GridLines = true;
            this.dgvAccount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvAccount.Location = new System.Drawing.Point(3, 17);
            this.dgvAccount.MultiSelect = false;
            this.dgvAccount.Name = "dgvAccount";
            this.dgvAccount.SelectedIndex = -1;
            this.dgvAccount.Size = new System.Drawing.Size(798, 175);
            this.dgvAccount.TabIndex = 1;
            this.dgvAccount.UseCompatibleStateImageBehavior = false;
            this.dgvAccount.View = System.Windows.Forms.View.Details;
            this.dgvAccount.DoubleClick += new System.EventHandler(this.dgvAccount_DoubleClick);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReset.Location = new System.Drawing.Point(347, 498);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "取消(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gbBaseInfo
            // 
            this.gbBaseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseInfo.Controls.Add(this.faverFrmControl1);
            this.gbBaseInfo.Controls.Add(this.show_customer_cert_type);
            this.gbBaseInfo.Controls.Add(this.labelQryImp14);
            this.gbBaseInfo.Controls.Add(this.labelQryImp12);
            this.gbBaseInfo.Controls.Add(this.labelQryImp11);
            this.gbBaseInfo.Controls.Add(this.labelQryImp4);
            this.gbBaseInfo.Controls.Add(this.labelQryImp8);
            this.gbBaseInfo.Controls.Add(this.labelQryImp10);
            this.gbBaseInfo.Controls.Add(this.labelQryImp5);
            this.gbBaseInfo.Controls.Add(this.labelQryImp7);
            this.gbBaseInfo.Controls.Add(this.labelQryImp3);
            this.gbBaseInfo.Controls.Add(this.labelQryImp1);
            this.gbBaseInfo.Controls.Add(this.o_date);
            this.gbBaseInfo.Controls.Add(this.risk_level_id);
            this.gbBaseInfo.Controls.Add(this.sign_branch_id);
            this.gbBaseInfo.Controls.Add(this.customer_level);
            this.gbBaseInfo.Controls.Add(this.sign_branch_name);
            this.gbBaseInfo.Controls.Add(this.customer_cert_num);
            this.gbBaseInfo.Controls.Add(this.customer_full_name);
            this.gbBaseInfo.Controls.Add(this.customer_name);
            this.gbBaseInfo.Controls.Add(this.customer_id);
            this.gbBaseInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBaseInfo.Location = new System.Drawing.Point(6, 12);
            this.gbBaseInfo.Name = "gbBaseInfo";
            this.gbBaseInfo.Size = new System.Drawing.Size(804, 122);
            this.gbBaseInfo.TabIndex = 2;
            this.gbBaseInfo.TabStop = false;
            this.gbBaseInfo.Text = "账户基本信息";
            // 
            // show_customer_cert_type
            // 
            this.show_customer_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.show_customer_cert_type.AutoSize = true;
            this.show_customer_cert_type.ControlValue = "-";
            this.show_customer_cert_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.show_customer_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.show_customer_cert_type.Location = new System.Drawing.Point(122, 42);
            this.show_customer_cert_type.Name = "show_customer_cert_type";
            this.show_customer_cert_type.Size = new System.Drawing.Size(11, 12);
            this.show_customer_cert_type.TabIndex = 98;
            this.show_customer_cert_type.Tag = "customer_cert_type";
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
            this.labelQryImp14.Location = new System.Drawing.Point(248, 96);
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
            this.labelQryImp12.Location = new System.Drawing.Point(296, 42);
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
            this.labelQryImp11.Location = new System.Drawing.Point(57, 42);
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
            this.labelQryImp4.Location = new System.Drawing.Point(482, 17);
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
            this.labelQryImp8.Location = new System.Drawing.Point(296, 17);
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
            this.labelQryImp10.Location = new System.Drawing.Point(33, 67);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp10.TabIndex = 88;
            this.labelQryImp10.Text = "签约机构代码：";
            this.labelQryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "签约机构名称：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(272, 67);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp5.TabIndex = 88;
            this.labelQryImp5.Text = "签约机构名称：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "开户日期：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(57, 96);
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
            this.labelQryImp3.Location = new System.Drawing.Point(482, 42);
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
            this.labelQryImp1.Location = new System.Drawing.Point(69, 17);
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
            this.o_date.Location = new System.Drawing.Point(122, 96);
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
            this.risk_level_id.Location = new System.Drawing.Point(363, 96);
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
            this.sign_branch_id.Location = new System.Drawing.Point(122, 67);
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
            this.customer_level.Location = new System.Drawing.Point(549, 42);
            this.customer_level.Name = "customer_level";
            this.customer_level.Size = new System.Drawing.Size(11, 12);
            this.customer_level.TabIndex = 79;
            this.customer_level.Tag = "customer_level";
            this.customer_level.Text = "-";
            this.customer_level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sign_branch_name
            // 
            this.sign_branch_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.sign_branch_name.AutoSize = true;
            this.sign_branch_name.ControlValue = "-";
            this.sign_branch_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sign_branch_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.sign_branch_name.Location = new System.Drawing.Point(360, 67);
            this.sign_branch_name.Name = "sign_branch_name";
            this.sign_branch_name.Size = new System.Drawing.Size(11, 12);
            this.sign_branch_name.TabIndex = 77;
            this.sign_branch_name.Tag = "sign_branch_name";
            this.sign_branch_name.Text = "-";
            this.sign_branch_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customer_cert_num
            // 
            this.customer_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.customer_cert_num.AutoSize = true;
            this.customer_cert_num.ControlValue = "-";
            this.customer_cert_num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customer_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customer_cert_num.Location = new System.Drawing.Point(360, 42);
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
            this.customer_full_name.Location = new System.Drawing.Point(549, 17);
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
            this.customer_name.Location = new System.Drawing.Point(360, 17);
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
            this.customer_id.Location = new System.Drawing.Point(122, 17);
            this.customer_id.Name = "customer_id";
            this.customer_id.Size = new System.Drawing.Size(11, 12);
            this.customer_id.TabIndex = 70;
            this.customer_id.Tag = "customer_id";
            this.customer_id.Text = "-";
            this.customer_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(266, 498);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 0;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(428, 498);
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
            this.gbPersonInfo.Controls.Add(this.takeman2_cert_num);
            this.gbPersonInfo.Controls.Add(this.takeman1_cert_num);
            this.gbPersonInfo.Controls.Add(this.exec_cert_num);
            this.gbPersonInfo.Controls.Add(this.takeman2_cert_type);
            this.gbPersonInfo.Controls.Add(this.takeman1_cert_type);
            this.gbPersonInfo.Controls.Add(this.exec_cert_type);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_cert_num);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_cert_num);
            this.gbPersonInfo.Controls.Add(this.label_exec_cert_num);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_cert_type);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_cert_type);
            this.gbPersonInfo.Controls.Add(this.label_exec_cert_type);
            this.gbPersonInfo.Controls.Add(this.takeman2_name);
            this.gbPersonInfo.Controls.Add(this.takeman1_name);
            this.gbPersonInfo.Controls.Add(this.exec_name);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_name);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_name);
            this.gbPersonInfo.Controls.Add(this.label_exec_name);
            this.gbPersonInfo.Controls.Add(this.address);
            this.gbPersonInfo.Controls.Add(this.label20);
            this.gbPersonInfo.Controls.Add(this.zip_code);
            this.gbPersonInfo.Controls.Add(this.mobile_phone);
            this.gbPersonInfo.Controls.Add(this.tel);
            this.gbPersonInfo.Controls.Add(this.label15);
            this.gbPersonInfo.Controls.Add(this.email);
            this.gbPersonInfo.Controls.Add(this.label14);
            this.gbPersonInfo.Controls.Add(this.label8);
            this.gbPersonInfo.Controls.Add(this.label7);
            this.gbPersonInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbPersonInfo.Location = new System.Drawing.Point(6, 140);
            this.gbPersonInfo.Name = "gbPersonInfo";
            this.gbPersonInfo.Size = new System.Drawing.Size(804, 151);
            this.gbPersonInfo.TabIndex = 3;
            this.gbPersonInfo.TabStop = false;
            this.gbPersonInfo.Text = "客户联系信息";
            // 
            // takeman2_cert_num
            // 
            this.takeman2_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.takeman2_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.takeman2_cert_num.IsNotNull = false;
            this.takeman2_cert_num.IsNull = true;
            this.takeman2_cert_num.IsPostCode = false;
            this.takeman2_cert_num.IsTelephone = false;
            this.takeman2_cert_num.Location = new System.Drawing.Point(609, 124);
            this.takeman2_cert_num.MaxLength = 18;
            this.takeman2_cert_num.Name = "takeman2_cert_num";
            this.takeman2_cert_num.Size = new System.Drawing.Size(154, 21);
            this.takeman2_cert_num.TabIndex = 100;
            this.takeman2_cert_num.Tag = "takeman2_cert_num";
            this.takeman2_cert_num.TagLabel = "";
            this.takeman2_cert_num.TextToLower = false;
            // 
            // takeman1_cert_num
            // 
            this.takeman1_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.takeman1_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.takeman1_cert_num.IsNotNull = false;
            this.takeman1_cert_num.IsNull = true;
            this.takeman1_cert_num.IsPostCode = false;
            this.takeman1_cert_num.IsTelephone = false;
            this.takeman1_cert_num.Location = new System.Drawing.Point(609, 97);
            this.takeman1_cert_num.MaxLength = 18;
            this.takeman1_cert_num.Name = "takeman1_cert_num";
            this.takeman1_cert_num.Size = new System.Drawing.Size(154, 21);
            this.takeman1_cert_num.TabIndex = 100;
            this.takeman1_cert_num.Tag = "takeman1_cert_num";
            this.takeman1_cert_num.TagLabel = "";
            this.takeman1_cert_num.TextToLower = false;
            // 
            // exec_cert_num
            // 
            this.exec_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_cert_num.IsNotNull = false;
            this.exec_cert_num.IsNull = true;
            this.exec_cert_num.IsPostCode = false;
            this.exec_cert_num.IsTelephone = false;
            this.exec_cert_num.Location = new System.Drawing.Point(609, 68);
            this.exec_cert_num.MaxLength = 18;
            this.exec_cert_num.Name = "exec_cert_num";
            this.exec_cert_num.Size = new System.Drawing.Size(154, 21);
            this.exec_cert_num.TabIndex = 99;
            this.exec_cert_num.Tag = "exec_cert_num";
            this.exec_cert_num.TagLabel = "";
            this.exec_cert_num.TextToLower = false;
            // 
            // takeman2_cert_type
            // 
            this.takeman2_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.takeman2_cert_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.takeman2_cert_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.takeman2_cert_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.takeman2_cert_type.FormattingEnabled = true;
            this.takeman2_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.takeman2_cert_type.IsNotNull = false;
            this.takeman2_cert_type.IsNull = false;
            this.takeman2_cert_type.Location = new System.Drawing.Point(337, 124);
            this.takeman2_cert_type.Name = "takeman2_cert_type";
            this.takeman2_cert_type.SelectedItemValue = "";
            this.takeman2_cert_type.Size = new System.Drawing.Size(149, 22);
            this.takeman2_cert_type.TabIndex = 84;
            this.takeman2_cert_type.Tag = "takeman2_cert_type";
            this.takeman2_cert_type.TagLabel = "";
            // 
            // takeman1_cert_type
            // 
            this.takeman1_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.takeman1_cert_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.takeman1_cert_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.takeman1_cert_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.takeman1_cert_type.FormattingEnabled = true;
            this.takeman1_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.takeman1_cert_type.IsNotNull = false;
            this.takeman1_cert_type.IsNull = false;
            this.takeman1_cert_type.Location = new System.Drawing.Point(337, 96);
            this.takeman1_cert_type.Name = "takeman1_cert_type";
            this.takeman1_cert_type.SelectedItemValue = "";
            this.takeman1_cert_type.Size = new System.Drawing.Size(149, 22);
            this.takeman1_cert_type.TabIndex = 83;
            this.takeman1_cert_type.Tag = "takeman1_cert_type";
            this.takeman1_cert_type.TagLabel = "";
            // 
            // exec_cert_type
            // 
            this.exec_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_cert_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.exec_cert_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.exec_cert_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.exec_cert_type.FormattingEnabled = true;
            this.exec_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_cert_type.IsNotNull = false;
            this.exec_cert_type.IsNull = false;
            this.exec_cert_type.Location = new System.Drawing.Point(337, 69);
            this.exec_cert_type.Name = "exec_cert_type";
            this.exec_cert_type.SelectedItemValue = "";
            this.exec_cert_type.Size = new System.Drawing.Size(149, 22);
            this.exec_cert_type.TabIndex = 82;
            this.exec_cert_type.Tag = "exec_cert_type";
            this.exec_cert_type.TagLabel = "";
            // 
            // label_takeman2_cert_num
            // 
            this.label_takeman2_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_takeman2_cert_num.AutoSize = true;
            this.label_takeman2_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_takeman2_cert_num.Location = new System.Drawing.Point(498, 129);
            this.label_takeman2_cert_num.Name = "label_takeman2_cert_num";
            this.label_takeman2_cert_num.Size = new System.Drawing.Size(107, 12);
            this.label_takeman2_cert_num.TabIndex = 81;
            this.label_takeman2_cert_num.Text = "提金人2证件号码：";
            this.label_takeman2_cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_takeman1_cert_num
            // 
            this.label_takeman1_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_takeman1_cert_num.AutoSize = true;
            this.label_takeman1_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_takeman1_cert_num.Location = new System.Drawing.Point(498, 101);
            this.label_takeman1_cert_num.Name = "label_takeman1_cert_num";
            this.label_takeman1_cert_num.Size = new System.Drawing.Size(107, 12);
            this.label_takeman1_cert_num.TabIndex = 80;
            this.label_takeman1_cert_num.Text = "提金人1证件号码：";
            this.label_takeman1_cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_exec_cert_num
            // 
            this.label_exec_cert_num.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_exec_cert_num.AutoSize = true;
            this.label_exec_cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_exec_cert_num.Location = new System.Drawing.Point(504, 74);
            this.label_exec_cert_num.Name = "label_exec_cert_num";
            this.label_exec_cert_num.Size = new System.Drawing.Size(101, 12);
            this.label_exec_cert_num.TabIndex = 79;
            this.label_exec_cert_num.Text = "经办人证件号码：";
            this.label_exec_cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_takeman2_cert_type
            // 
            this.label_takeman2_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_takeman2_cert_type.AutoSize = true;
            this.label_takeman2_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_takeman2_cert_type.Location = new System.Drawing.Point(232, 131);
            this.label_takeman2_cert_type.Name = "label_takeman2_cert_type";
            this.label_takeman2_cert_type.Size = new System.Drawing.Size(107, 12);
            this.label_takeman2_cert_type.TabIndex = 78;
            this.label_takeman2_cert_type.Text = "提金人2证件类型：";
            this.label_takeman2_cert_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_takeman1_cert_type
            // 
            this.label_takeman1_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_takeman1_cert_type.AutoSize = true;
            this.label_takeman1_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_takeman1_cert_type.Location = new System.Drawing.Point(232, 103);
            this.label_takeman1_cert_type.Name = "label_takeman1_cert_type";
            this.label_takeman1_cert_type.Size = new System.Drawing.Size(107, 12);
            this.label_takeman1_cert_type.TabIndex = 77;
            this.label_takeman1_cert_type.Text = "提金人1证件类型：";
            this.label_takeman1_cert_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_exec_cert_type
            // 
            this.label_exec_cert_type.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_exec_cert_type.AutoSize = true;
            this.label_exec_cert_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_exec_cert_type.Location = new System.Drawing.Point(238, 75);
            this.label_exec_cert_type.Name = "label_exec_cert_type";
            this.label_exec_cert_type.Size = new System.Drawing.Size(101, 12);
            this.label_exec_cert_type.TabIndex = 76;
            this.label_exec_cert_type.Text = "经办人证件类型：";
            this.label_exec_cert_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // takeman2_name
            // 
            this.takeman2_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.takeman2_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.takeman2_name.IsNotNull = false;
            this.takeman2_name.IsNull = true;
            this.takeman2_name.IsPostCode = false;
            this.takeman2_name.IsTelephone = false;
            this.takeman2_name.Location = new System.Drawing.Point(123, 125);
            this.takeman2_name.MaxLength = 100;
            this.takeman2_name.Name = "takeman2_name";
            this.takeman2_name.Size = new System.Drawing.Size(109, 21);
            this.takeman2_name.TabIndex = 75;
            this.takeman2_name.Tag = "takeman2_name";
            this.takeman2_name.TagLabel = "";
            this.takeman2_name.TextToLower = false;
            // 
            // takeman1_name
            // 
            this.takeman1_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.takeman1_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.takeman1_name.IsNotNull = false;
            this.takeman1_name.IsNull = true;
            this.takeman1_name.IsPostCode = false;
            this.takeman1_name.IsTelephone = false;
            this.takeman1_name.Location = new System.Drawing.Point(123, 98);
            this.takeman1_name.MaxLength = 100;
            this.takeman1_name.Name = "takeman1_name";
            this.takeman1_name.Size = new System.Drawing.Size(109, 21);
            this.takeman1_name.TabIndex = 74;
            this.takeman1_name.Tag = "takeman1_name";
            this.takeman1_name.TagLabel = "";
            this.takeman1_name.TextToLower = false;
            // 
            // exec_name
            // 
            this.exec_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exec_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exec_name.IsNotNull = false;
            this.exec_name.IsNull = true;
            this.exec_name.IsPostCode = false;
            this.exec_name.IsTelephone = false;
            this.exec_name.Location = new System.Drawing.Point(123, 70);
            this.exec_name.MaxLength = 100;
            this.exec_name.Name = "exec_name";
            this.exec_name.Size = new System.Drawing.Size(109, 21);
            this.exec_name.TabIndex = 73;
            this.exec_name.Tag = "exec_name";
            this.exec_name.TagLabel = "";
            this.exec_name.TextToLower = false;
            // 
            // label_takeman2_name
            // 
            this.label_takeman2_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_takeman2_name.AutoSize = true;
            this.label_takeman2_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_takeman2_name.Location = new System.Drawing.Point(35, 130);
            this.label_takeman2_name.Name = "label_takeman2_name";
            this.label_takeman2_name.Size = new System.Drawing.Size(83, 12);
            this.label_takeman2_name.TabIndex = 72;
            this.label_takeman2_name.Text = "提金人2姓名：";
            this.label_takeman2_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_takeman1_name
            // 
            this.label_takeman1_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_takeman1_name.AutoSize = true;
            this.label_takeman1_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_takeman1_name.Location = new System.Drawing.Point(35, 104);
            this.label_takeman1_name.Name = "label_takeman1_name";
            this.label_takeman1_name.Size = new System.Drawing.Size(83, 12);
            this.label_takeman1_name.TabIndex = 71;
            this.label_takeman1_name.Text = "提金人1姓名：";
            this.label_takeman1_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_exec_name
            // 
            this.label_exec_name.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label_exec_name.AutoSize = true;
            this.label_exec_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label_exec_name.Location = new System.Drawing.Point(41, 77);
            this.label_exec_name.Name = "label_exec_name";
            this.label_exec_name.Size = new System.Drawing.Size(77, 12);
            this.label_exec_name.TabIndex = 70;
            this.label_exec_name.Text = "经办人姓名：";
            this.label_exec_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // address
            // 
            this.address.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.address.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.address.IsNotNull = false;
            this.address.IsNull = true;
            this.address.IsPostCode = false;
            this.address.IsTelephone = false;
            this.address.Location = new System.Drawing.Point(609, 16);
            this.address.MaxLength = 100;
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(154, 21);
            this.address.TabIndex = 68;
            this.address.Tag = "address";
            this.address.TagLabel = "联系地址";
            this.address.TextToLower = false;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(540, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 69;
            this.label20.Text = "联系地址：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zip_code
            // 
            this.zip_code.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.zip_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.zip_code.IntDigit = 6;
            this.zip_code.IsFloat = false;
            this.zip_code.IsNotInNegative = false;
            this.zip_code.IsNotNull = false;
            this.zip_code.IsNull = false;
            this.zip_code.IsPostCode = true;
            this.zip_code.IsTelephone = false;
            this.zip_code.Location = new System.Drawing.Point(123, 42);
            this.zip_code.MaxLength = 6;
            this.zip_code.Name = "zip_code";
            this.zip_code.Size = new System.Drawing.Size(109, 21);
            this.zip_code.TabIndex = 3;
            this.zip_code.Tag = "zip_code";
            this.zip_code.TagLabel = "";
            // 
            // mobile_phone
            // 
            this.mobile_phone.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mobile_phone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mobile_phone.IntDigit = 11;
            this.mobile_phone.IsFloat = false;
            this.mobile_phone.IsNotInNegative = false;
            this.mobile_phone.IsNotNull = false;
            this.mobile_phone.IsNull = false;
            this.mobile_phone.IsPostCode = false;
            this.mobile_phone.IsTelephone = false;
            this.mobile_phone.Location = new System.Drawing.Point(337, 16);
            this.mobile_phone.MaxLength = 11;
            this.mobile_phone.Name = "mobile_phone";
            this.mobile_phone.Size = new System.Drawing.Size(149, 21);
            this.mobile_phone.TabIndex = 1;
            this.mobile_phone.Tag = "phone";
            this.mobile_phone.TagLabel = "";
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
            this.tel.Location = new System.Drawing.Point(123, 16);
            this.tel.MaxLength = 20;
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(109, 21);
            this.tel.TabIndex = 0;
            this.tel.Tag = "tel";
            this.tel.TagLabel = "";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(264, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 67;
            this.label15.Text = "*手机号码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // email
            // 
            this.email.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.email.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.email.IsNotNull = false;
            this.email.IsNull = true;
            this.email.IsPostCode = false;
            this.email.IsTelephone = false;
            this.email.Location = new System.Drawing.Point(337, 42);
            this.email.MaxLength = 50;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(149, 21);
            this.email.TabIndex = 5;
            this.email.Tag = "email";
            this.email.TagLabel = "电子信箱";
            this.email.TextToLower = false;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(271, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 65;
            this.label14.Text = "电子邮箱：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(52, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 55;
            this.label8.Text = "电话号码：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(52, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 53;
            this.label7.Text = "邮政编码：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(709, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 99;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmCustNormalInfoPIM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 539);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCustNormalInfoPIM";
            this.Text = "FrmCustInfoRequ";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.gbBaseInfo.ResumeLayout(false);
            this.gbBaseInfo.PerformLayout();
            this.gbPersonInfo.ResumeLayout(false);
            this.gbPersonInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbPersonInfo;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.GroupBoxGold gbBaseInfo;
        private veldadex.control.ButtonGold btnReset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private veldadex.control.TextBoxAcctNo email;
        private System.Windows.Forms.Label label14;
        private veldadex.control.query.LabelQryImp customer_cert_num;
        private veldadex.control.query.LabelQryImp customer_name;
        private veldadex.control.query.LabelQryImp customer_id;
        private veldadex.control.query.LabelQryImp risk_level_id;
        private veldadex.control.query.LabelQryImp customer_level;
        private veldadex.control.query.LabelQryImp sign_branch_name;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.query.LabelQryImp labelQryImp14;
        private veldadex.control.query.LabelQryImp labelQryImp12;
        private veldadex.control.query.LabelQryImp labelQryImp11;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxNumber zip_code;
        private veldadex.control.TextBoxNumber mobile_phone;
        private veldadex.control.TextBoxNumber tel;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp customer_full_name;
        private veldadex.control.query.LabelQryImp labelQryImp10;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.query.LabelQryImp o_date;
        private veldadex.control.query.LabelQryImp sign_branch_id;
        private veldadex.control.TextBoxChar address;
        private System.Windows.Forms.Label label20;
        private veldadex.control.ListViewGold dgvAccount;
        private veldadex.control.query.LabelQryImp show_customer_cert_type;
        private veldadex.control.TextBoxChar takeman2_name;
        private veldadex.control.TextBoxChar takeman1_name;
        private veldadex.control.TextBoxChar exec_name;
        private System.Windows.Forms.Label label_takeman2_name;
        private System.Windows.Forms.Label label_takeman1_name;
        private System.Windows.Forms.Label label_exec_name;
        private System.Windows.Forms.Label label_takeman1_cert_num;
        private System.Windows.Forms.Label label_exec_cert_num;
        private System.Windows.Forms.Label label_takeman2_cert_type;
        private System.Windows.Forms.Label label_takeman1_cert_type;
        private System.Windows.Forms.Label label_exec_cert_type;
        private veldadex.control.ComboBoxChar takeman2_cert_type;
        private veldadex.control.ComboBoxChar takeman1_cert_type;
        private veldadex.control.ComboBoxChar exec_cert_type;
        private System.Windows.Forms.Label label_takeman2_cert_num;
        private veldadex.control.TextBoxChar exec_cert_num;
        private veldadex.control.TextBoxChar takeman1_cert_num;
        private veldadex.control.TextBoxChar takeman2_cert_num;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
