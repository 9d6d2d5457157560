namespace veldadex.prinoro.form.rootnet
{
    partial class FrmOrderResult {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbResult = new veldadex.control.GroupBoxGold();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lsOtcMatchFlow = new veldadex.control.ListViewGold();
            this.btnWithdraw = new veldadex.control.ButtonGold();
            this.btnRefresh = new veldadex.control.ButtonGold();
            this.gbAgent = new veldadex.control.GroupBoxGold();
            this.cmbIsCancel = new veldadex.control.ComboBoxChar();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.tbcFundId = new veldadex.control.TextBoxChar();
            this.tbkbPassword = new veldadex.control.TextBoxKeyBoard();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnOrder = new veldadex.control.ButtonGold();
            this.textBoxChar1 = new veldadex.control.TextBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxChar3 = new veldadex.control.TextBoxChar();
            this.textBoxChar6 = new veldadex.control.TextBoxChar();
            this.textBoxChar7 = new veldadex.control.TextBoxChar();
            this.textBoxChar8 = new veldadex.control.TextBoxChar();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxChar2 = new veldadex.control.ComboBoxChar();
            this.comboBoxChar3 = new veldadex.control.ComboBoxChar();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxChar9 = new veldadex.control.TextBoxChar();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxChar10 = new veldadex.control.TextBoxChar();
            this.textBoxChar11 = new veldadex.control.TextBoxChar();
            this.textBoxChar12 = new veldadex.control.TextBoxChar();
            this.textBoxChar13 = new veldadex.control.TextBoxChar();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxChar4 = new veldadex.control.ComboBoxChar();
            this.comboBoxChar5 = new veldadex.control.ComboBoxChar();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.WorkGroupBox.SuspendLayout();
            this.gbResult.SuspendLayout();
            this.gbAgent.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbResult);
            this.WorkGroupBox.Controls.Add(this.gbAgent);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(1047, 463);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbResult
            // 
            this.gbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbResult.Controls.Add(this.checkBox1);
            this.gbResult.Controls.Add(this.lsOtcMatchFlow);
            this.gbResult.Controls.Add(this.btnWithdraw);
            this.gbResult.Controls.Add(this.btnRefresh);
            this.gbResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbResult.Location = new System.Drawing.Point(9, 109);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(1033, 333);
            this.gbResult.TabIndex = 5;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "委托列表";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.checkBox1.Location = new System.Drawing.Point(24, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 72;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkOrNo);
            // 
            // lsOtcMatchFlow
            // 
            this.lsOtcMatchFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lsOtcMatchFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsOtcMatchFlow.CheckBoxes = true;
            this.lsOtcMatchFlow.CheckedIndex = -1;
            this.lsOtcMatchFlow.ExcelTableName = "数据列表";
            this.lsOtcMatchFlow.FullRowSelect = true;
            this.lsOtcMatchFlow.GridLines = true;
            this.lsOtcMatchFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsOtcMatchFlow.Location = new System.Drawing.Point(9, 46);
            this.lsOtcMatchFlow.Name = "lsOtcMatchFlow";
            this.lsOtcMatchFlow.SelectedIndex = -1;
            this.lsOtcMatchFlow.Size = new System.Drawing.Size(1021, 270);
            this.lsOtcMatchFlow.TabIndex = 69;
            this.lsOtcMatchFlow.UseCompatibleStateImageBehavior = false;
            this.lsOtcMatchFlow.View = System.Windows.Forms.View.Details;
            this.lsOtcMatchFlow.SelectedIndexChanged += new System.EventHandler(this.lsOtcMatchFlow_SelectedIndexChanged);
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWithdraw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnWithdraw.Location = new System.Drawing.Point(344, 17);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(57, 24);
            this.btnWithdraw.TabIndex = 68;
            this.btnWithdraw.Text = "撤单";
            this.btnWithdraw.UseVisualStyleBackColor = true;
            this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRefresh.Location = new System.Drawing.Point(426, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(57, 23);
            this.btnRefresh.TabIndex = 67;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // gbAgent
            // 
            this.gbAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAgent.Controls.Add(this.cmbIsCancel);
            this.gbAgent.Controls.Add(this.labelQryImp1);
            this.gbAgent.Controls.Add(this.labelQryImp3);
            this.gbAgent.Controls.Add(this.labelQryImp2);
            this.gbAgent.Controls.Add(this.tbcFundId);
            this.gbAgent.Controls.Add(this.tbkbPassword);
            this.gbAgent.Controls.Add(this.splitContainer1);
            this.gbAgent.Controls.Add(this.btnOrder);
            this.gbAgent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbAgent.Location = new System.Drawing.Point(6, 10);
            this.gbAgent.Name = "gbAgent";
            this.gbAgent.Size = new System.Drawing.Size(1030, 93);
            this.gbAgent.TabIndex = 3;
            this.gbAgent.TabStop = false;
            this.gbAgent.Text = "查询条件";
            // 
            // cmbIsCancel
            // 
            this.cmbIsCancel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbIsCancel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIsCancel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsCancel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsCancel.FormattingEnabled = true;
            this.cmbIsCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbIsCancel.IsNotNull = false;
            this.cmbIsCancel.IsNull = false;
            this.cmbIsCancel.Location = new System.Drawing.Point(364, 21);
            this.cmbIsCancel.Name = "cmbIsCancel";
            this.cmbIsCancel.SelectedItemValue = "";
            this.cmbIsCancel.Size = new System.Drawing.Size(122, 22);
            this.cmbIsCancel.TabIndex = 79;
            this.cmbIsCancel.TagLabel = "";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "是否可撤单：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(284, 26);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp1.TabIndex = 78;
            this.labelQryImp1.Text = "是否可撤单：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*根网资金密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(15, 57);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp3.TabIndex = 68;
            this.labelQryImp3.Text = "*根网资金密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*根网资金账号：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(15, 27);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp2.TabIndex = 68;
            this.labelQryImp2.Text = "*根网资金账号：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbcFundId
            // 
            this.tbcFundId.Enabled = false;
            this.tbcFundId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbcFundId.IsNotNull = false;
            this.tbcFundId.IsNull = false;
            this.tbcFundId.IsPostCode = false;
            this.tbcFundId.IsTelephone = false;
            this.tbcFundId.Location = new System.Drawing.Point(112, 21);
            this.tbcFundId.MaxLength = 15;
            this.tbcFundId.Name = "tbcFundId";
            this.tbcFundId.Size = new System.Drawing.Size(123, 21);
            this.tbcFundId.TabIndex = 67;
            this.tbcFundId.TagLabel = "";
            this.tbcFundId.TextToLower = false;
            // 
            // tbkbPassword
            // 
            this.tbkbPassword.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbkbPassword.IsNull = true;
            this.tbkbPassword.Location = new System.Drawing.Point(112, 52);
            this.tbkbPassword.MaxLength = 16;
            this.tbkbPassword.Name = "tbkbPassword";
            this.tbkbPassword.Size = new System.Drawing.Size(123, 21);
            this.tbkbPassword.TabIndex = 66;
            this.tbkbPassword.TabStop = true;
            this.tbkbPassword.TagLabel = "密码";
            // 
            // splitContainer1
            // 
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new System.Drawing.Point(403, 146);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new System.Drawing.Size(434, 209);
            this.splitContainer1.SplitterDistance = 144;
            this.splitContainer1.TabIndex = 18;
            // 
            // btnOrder
            // 
            this.btnOrder.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOrder.Location = new System.Drawing.Point(362, 57);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(67, 27);
            this.btnOrder.TabIndex = 52;
            this.btnOrder.Text = "查  询";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // textBoxChar1
            // 
            this.textBoxChar1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar1.IsNotNull = false;
            this.textBoxChar1.IsNull = false;
            this.textBoxChar1.IsPostCode = true;
            this.textBoxChar1.IsTelephone = false;
            this.textBoxChar1.Location = new System.Drawing.Point(109, 132);
            this.textBoxChar1.MaxLength = 6;
            this.textBoxChar1.Name = "textBoxChar1";
            this.textBoxChar1.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar1.TabIndex = 12;
            this.textBoxChar1.Tag = "zipcode";
            this.textBoxChar1.TagLabel = "";
            this.textBoxChar1.TextToLower = false;
            // 
            // label5
            // 
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(32, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 23);
            this.label5.TabIndex = 11;
            this.label5.Text = "*邮政编码：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(38, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "客户性别：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChar3
            // 
            this.textBoxChar3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar3.IsNotNull = false;
            this.textBoxChar3.IsNull = false;
            this.textBoxChar3.IsPostCode = false;
            this.textBoxChar3.IsTelephone = false;
            this.textBoxChar3.Location = new System.Drawing.Point(460, 95);
            this.textBoxChar3.MaxLength = 50;
            this.textBoxChar3.Name = "textBoxChar3";
            this.textBoxChar3.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar3.TabIndex = 7;
            this.textBoxChar3.Tag = "trans_check_info";
            this.textBoxChar3.TagLabel = "";
            this.textBoxChar3.TextToLower = false;
            // 
            // textBoxChar6
            // 
            this.textBoxChar6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar6.IsNotNull = false;
            this.textBoxChar6.IsNull = false;
            this.textBoxChar6.IsPostCode = false;
            this.textBoxChar6.IsTelephone = true;
            this.textBoxChar6.Location = new System.Drawing.Point(109, 97);
            this.textBoxChar6.MaxLength = 30;
            this.textBoxChar6.Name = "textBoxChar6";
            this.textBoxChar6.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar6.TabIndex = 6;
            this.textBoxChar6.Tag = "exec_fax";
            this.textBoxChar6.TagLabel = "";
            this.textBoxChar6.TextToLower = false;
            // 
            // textBoxChar7
            // 
            this.textBoxChar7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar7.IsNotNull = false;
            this.textBoxChar7.IsNull = false;
            this.textBoxChar7.IsPostCode = false;
            this.textBoxChar7.IsTelephone = true;
            this.textBoxChar7.Location = new System.Drawing.Point(454, 22);
            this.textBoxChar7.MaxLength = 30;
            this.textBoxChar7.Name = "textBoxChar7";
            this.textBoxChar7.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar7.TabIndex = 3;
            this.textBoxChar7.Tag = "tel";
            this.textBoxChar7.TagLabel = "";
            this.textBoxChar7.TextToLower = false;
            // 
            // textBoxChar8
            // 
            this.textBoxChar8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar8.IsNotNull = false;
            this.textBoxChar8.IsNull = true;
            this.textBoxChar8.IsPostCode = false;
            this.textBoxChar8.IsTelephone = false;
            this.textBoxChar8.Location = new System.Drawing.Point(454, 61);
            this.textBoxChar8.MaxLength = 31;
            this.textBoxChar8.Name = "textBoxChar8";
            this.textBoxChar8.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar8.TabIndex = 5;
            this.textBoxChar8.Tag = "cert_num";
            this.textBoxChar8.TagLabel = "证件号码";
            this.textBoxChar8.TextToLower = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(363, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 23);
            this.label10.TabIndex = 0;
            this.label10.Text = "交易验证信息：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxChar2
            // 
            this.comboBoxChar2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar2.FormattingEnabled = true;
            this.comboBoxChar2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar2.IsNotNull = false;
            this.comboBoxChar2.IsNull = true;
            this.comboBoxChar2.Location = new System.Drawing.Point(109, 60);
            this.comboBoxChar2.Name = "comboBoxChar2";
            this.comboBoxChar2.SelectedItemValue = "";
            this.comboBoxChar2.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar2.TabIndex = 4;
            this.comboBoxChar2.Tag = "cert_type_id";
            this.comboBoxChar2.TagLabel = "证件类型";
            // 
            // comboBoxChar3
            // 
            this.comboBoxChar3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar3.FormattingEnabled = true;
            this.comboBoxChar3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar3.IsNotNull = false;
            this.comboBoxChar3.IsNull = false;
            this.comboBoxChar3.Location = new System.Drawing.Point(109, 22);
            this.comboBoxChar3.Name = "comboBoxChar3";
            this.comboBoxChar3.SelectedItemValue = "";
            this.comboBoxChar3.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar3.TabIndex = 2;
            this.comboBoxChar3.Tag = "exec_sex";
            this.comboBoxChar3.TagLabel = "";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(356, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 23);
            this.label11.TabIndex = 0;
            this.label11.Text = "*客户联系电话：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label12.Location = new System.Drawing.Point(38, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 23);
            this.label12.TabIndex = 0;
            this.label12.Text = "传真号码：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(34, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "*证件类型：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(381, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 23);
            this.label14.TabIndex = 0;
            this.label14.Text = "*证件号码：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChar9
            // 
            this.textBoxChar9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar9.IsNotNull = false;
            this.textBoxChar9.IsNull = false;
            this.textBoxChar9.IsPostCode = true;
            this.textBoxChar9.IsTelephone = false;
            this.textBoxChar9.Location = new System.Drawing.Point(109, 132);
            this.textBoxChar9.MaxLength = 6;
            this.textBoxChar9.Name = "textBoxChar9";
            this.textBoxChar9.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar9.TabIndex = 12;
            this.textBoxChar9.Tag = "zipcode";
            this.textBoxChar9.TagLabel = "";
            this.textBoxChar9.TextToLower = false;
            // 
            // label15
            // 
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(32, 132);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 23);
            this.label15.TabIndex = 11;
            this.label15.Text = "*邮政编码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(38, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 23);
            this.label16.TabIndex = 0;
            this.label16.Text = "客户性别：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxChar10
            // 
            this.textBoxChar10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar10.IsNotNull = false;
            this.textBoxChar10.IsNull = false;
            this.textBoxChar10.IsPostCode = false;
            this.textBoxChar10.IsTelephone = false;
            this.textBoxChar10.Location = new System.Drawing.Point(460, 95);
            this.textBoxChar10.MaxLength = 50;
            this.textBoxChar10.Name = "textBoxChar10";
            this.textBoxChar10.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar10.TabIndex = 7;
            this.textBoxChar10.Tag = "trans_check_info";
            this.textBoxChar10.TagLabel = "";
            this.textBoxChar10.TextToLower = false;
            // 
            // textBoxChar11
            // 
            this.textBoxChar11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar11.IsNotNull = false;
            this.textBoxChar11.IsNull = false;
            this.textBoxChar11.IsPostCode = false;
            this.textBoxChar11.IsTelephone = true;
            this.textBoxChar11.Location = new System.Drawing.Point(109, 97);
            this.textBoxChar11.MaxLength = 30;
            this.textBoxChar11.Name = "textBoxChar11";
            this.textBoxChar11.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar11.TabIndex = 6;
            this.textBoxChar11.Tag = "exec_fax";
            this.textBoxChar11.TagLabel = "";
            this.textBoxChar11.TextToLower = false;
            // 
            // textBoxChar12
            // 
            this.textBoxChar12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar12.IsNotNull = false;
            this.textBoxChar12.IsNull = false;
            this.textBoxChar12.IsPostCode = false;
            this.textBoxChar12.IsTelephone = true;
            this.textBoxChar12.Location = new System.Drawing.Point(454, 22);
            this.textBoxChar12.MaxLength = 30;
            this.textBoxChar12.Name = "textBoxChar12";
            this.textBoxChar12.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar12.TabIndex = 3;
            this.textBoxChar12.Tag = "tel";
            this.textBoxChar12.TagLabel = "";
            this.textBoxChar12.TextToLower = false;
            // 
            // textBoxChar13
            // 
            this.textBoxChar13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChar13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textBoxChar13.IsNotNull = false;
            this.textBoxChar13.IsNull = true;
            this.textBoxChar13.IsPostCode = false;
            this.textBoxChar13.IsTelephone = false;
            this.textBoxChar13.Location = new System.Drawing.Point(454, 61);
            this.textBoxChar13.MaxLength = 31;
            this.textBoxChar13.Name = "textBoxChar13";
            this.textBoxChar13.Size = new System.Drawing.Size(213, 21);
            this.textBoxChar13.TabIndex = 5;
            this.textBoxChar13.Tag = "cert_num";
            this.textBoxChar13.TagLabel = "证件号码";
            this.textBoxChar13.TextToLower = false;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(363, 97);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 23);
            this.label17.TabIndex = 0;
            this.label17.Text = "交易验证信息：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxChar4
            // 
            this.comboBoxChar4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar4.FormattingEnabled = true;
            this.comboBoxChar4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar4.IsNotNull = false;
            this.comboBoxChar4.IsNull = true;
            this.comboBoxChar4.Location = new System.Drawing.Point(109, 60);
            this.comboBoxChar4.Name = "comboBoxChar4";
            this.comboBoxChar4.SelectedItemValue = "";
            this.comboBoxChar4.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar4.TabIndex = 4;
            this.comboBoxChar4.Tag = "cert_type_id";
            this.comboBoxChar4.TagLabel = "证件类型";
            // 
            // comboBoxChar5
            // 
            this.comboBoxChar5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxChar5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxChar5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxChar5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChar5.FormattingEnabled = true;
            this.comboBoxChar5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBoxChar5.IsNotNull = false;
            this.comboBoxChar5.IsNull = false;
            this.comboBoxChar5.Location = new System.Drawing.Point(109, 22);
            this.comboBoxChar5.Name = "comboBoxChar5";
            this.comboBoxChar5.SelectedItemValue = "";
            this.comboBoxChar5.Size = new System.Drawing.Size(213, 22);
            this.comboBoxChar5.TabIndex = 2;
            this.comboBoxChar5.Tag = "exec_sex";
            this.comboBoxChar5.TagLabel = "";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label18.Location = new System.Drawing.Point(356, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "*客户联系电话：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label19.Location = new System.Drawing.Point(38, 95);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 23);
            this.label19.TabIndex = 0;
            this.label19.Text = "传真号码：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(34, 62);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "*证件类型：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label21.Location = new System.Drawing.Point(381, 60);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 23);
            this.label21.TabIndex = 0;
            this.label21.Text = "*证件号码：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmOrderResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 485);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmOrderResult";
            this.Text = "一站式销户";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbResult.ResumeLayout(false);
            this.gbResult.PerformLayout();
            this.gbAgent.ResumeLayout(false);
            this.gbAgent.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.TextBoxChar textBoxChar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private veldadex.control.TextBoxChar textBoxChar3;
        private veldadex.control.TextBoxChar textBoxChar6;
        private veldadex.control.TextBoxChar textBoxChar7;
        private veldadex.control.TextBoxChar textBoxChar8;
        private System.Windows.Forms.Label label10;
        private veldadex.control.ComboBoxChar comboBoxChar2;
        private veldadex.control.ComboBoxChar comboBoxChar3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private veldadex.control.TextBoxChar textBoxChar9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private veldadex.control.TextBoxChar textBoxChar10;
        private veldadex.control.TextBoxChar textBoxChar11;
        private veldadex.control.TextBoxChar textBoxChar12;
        private veldadex.control.TextBoxChar textBoxChar13;
        private System.Windows.Forms.Label label17;
        private veldadex.control.ComboBoxChar comboBoxChar4;
        private veldadex.control.ComboBoxChar comboBoxChar5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private veldadex.control.GroupBoxGold gbAgent;
        private veldadex.control.ButtonGold btnOrder;
        private veldadex.control.GroupBoxGold gbResult;
        private veldadex.control.ButtonGold btnRefresh;
        private veldadex.control.ButtonGold btnWithdraw;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private veldadex.control.TextBoxKeyBoard tbkbPassword;
        private veldadex.control.TextBoxChar tbcFundId;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.ListViewGold lsOtcMatchFlow;
        private System.Windows.Forms.CheckBox checkBox1;
        private veldadex.control.ComboBoxChar cmbIsCancel;
        private veldadex.control.query.LabelQryImp labelQryImp1;

        protected veldadex.prinoro.msg.req.ReqT4587 req4587=new veldadex.prinoro.msg.req.ReqT4587();
        protected veldadex.prinoro.msg.rsp.RspT4587 rsp4587=new veldadex.prinoro.msg.rsp.RspT4587();

        protected veldadex.prinoro.msg.req.ReqT4585 req4585 = new veldadex.prinoro.msg.req.ReqT4585();
        protected veldadex.prinoro.msg.rsp.RspT4585 rsp4585 = new veldadex.prinoro.msg.rsp.RspT4585();

        protected veldadex.prinoro.msg.req.ReqT4583 req4583 = new veldadex.prinoro.msg.req.ReqT4583();
        protected veldadex.prinoro.msg.rsp.RspT4583 rsp4583 = new veldadex.prinoro.msg.rsp.RspT4583();

        protected veldadex.prinoro.msg.req.ReqT4588 req4588 = new veldadex.prinoro.msg.req.ReqT4588();
        protected veldadex.prinoro.msg.rsp.RspT4588 rsp4588 = new veldadex.prinoro.msg.rsp.RspT4588();
    }
}
