namespace veldadex.prinoro.form.rootnet
{
    partial class FrmETFPurchaseRedeem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbAgent = new veldadex.control.GroupBoxGold();
            this.txtRegId = new veldadex.control.TextBoxChar();
            this.txtFundId = new veldadex.control.TextBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.cmbExchId = new veldadex.control.ComboBoxChar();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.cmbEtfInfo = new veldadex.control.ComboBoxChar();
            this.btnOrder = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.tbOrderQty = new veldadex.control.TextBoxNumber();
            this.label1 = new System.Windows.Forms.Label();
            this.rbSell = new System.Windows.Forms.RadioButton();
            this.rbBuy = new System.Windows.Forms.RadioButton();
            this.lblacct_no = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.gbAgent.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbAgent);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(803, 382);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbAgent
            // 
            this.gbAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAgent.Controls.Add(this.txtRegId);
            this.gbAgent.Controls.Add(this.txtFundId);
            this.gbAgent.Controls.Add(this.labelQryImp2);
            this.gbAgent.Controls.Add(this.cmbExchId);
            this.gbAgent.Controls.Add(this.labelQryImp4);
            this.gbAgent.Controls.Add(this.labelQueryImp14);
            this.gbAgent.Controls.Add(this.cmbEtfInfo);
            this.gbAgent.Controls.Add(this.btnOrder);
            this.gbAgent.Controls.Add(this.labelQueryImp1);
            this.gbAgent.Controls.Add(this.tbOrderQty);
            this.gbAgent.Controls.Add(this.label1);
            this.gbAgent.Controls.Add(this.rbSell);
            this.gbAgent.Controls.Add(this.rbBuy);
            this.gbAgent.Controls.Add(this.lblacct_no);
            this.gbAgent.Controls.Add(this.label2);
            this.gbAgent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbAgent.Location = new System.Drawing.Point(6, 20);
            this.gbAgent.Name = "gbAgent";
            this.gbAgent.Size = new System.Drawing.Size(786, 123);
            this.gbAgent.TabIndex = 3;
            this.gbAgent.TabStop = false;
            this.gbAgent.Text = "申购赎回信息";
            // 
            // txtRegId
            // 
            this.txtRegId.Enabled = false;
            this.txtRegId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRegId.IsNotNull = false;
            this.txtRegId.IsNull = false;
            this.txtRegId.IsPostCode = false;
            this.txtRegId.IsTelephone = false;
            this.txtRegId.Location = new System.Drawing.Point(103, 52);
            this.txtRegId.MaxLength = 15;
            this.txtRegId.Name = "txtRegId";
            this.txtRegId.Size = new System.Drawing.Size(122, 21);
            this.txtRegId.TabIndex = 79;
            this.txtRegId.TagLabel = "";
            this.txtRegId.TextToLower = false;
            // 
            // txtFundId
            // 
            this.txtFundId.Enabled = false;
            this.txtFundId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtFundId.IsNotNull = false;
            this.txtFundId.IsNull = false;
            this.txtFundId.IsPostCode = false;
            this.txtFundId.IsTelephone = false;
            this.txtFundId.Location = new System.Drawing.Point(103, 83);
            this.txtFundId.MaxLength = 15;
            this.txtFundId.Name = "txtFundId";
            this.txtFundId.Size = new System.Drawing.Size(122, 21);
            this.txtFundId.TabIndex = 75;
            this.txtFundId.TagLabel = "";
            this.txtFundId.TextToLower = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*根网资金账号：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(4, 89);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp2.TabIndex = 76;
            this.labelQryImp2.Text = "*根网资金账号：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbExchId
            // 
            this.cmbExchId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchId.Enabled = false;
            this.cmbExchId.FormattingEnabled = true;
            this.cmbExchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchId.IsNotNull = false;
            this.cmbExchId.IsNull = false;
            this.cmbExchId.Location = new System.Drawing.Point(342, 49);
            this.cmbExchId.Name = "cmbExchId";
            this.cmbExchId.SelectedItemValue = "";
            this.cmbExchId.Size = new System.Drawing.Size(122, 22);
            this.cmbExchId.TabIndex = 78;
            this.cmbExchId.TagLabel = "";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*根网股东账户：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(4, 58);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp4.TabIndex = 73;
            this.labelQryImp4.Text = "*根网股东账户：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "*交易市场代码：";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(244, 54);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp14.TabIndex = 77;
            this.labelQueryImp14.Text = "*交易市场代码：";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEtfInfo
            // 
            this.cmbEtfInfo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEtfInfo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEtfInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEtfInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtfInfo.FormattingEnabled = true;
            this.cmbEtfInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfInfo.IsNotNull = false;
            this.cmbEtfInfo.IsNull = false;
            this.cmbEtfInfo.Location = new System.Drawing.Point(342, 19);
            this.cmbEtfInfo.Name = "cmbEtfInfo";
            this.cmbEtfInfo.SelectedItemValue = "";
            this.cmbEtfInfo.Size = new System.Drawing.Size(122, 22);
            this.cmbEtfInfo.TabIndex = 75;
            this.cmbEtfInfo.TagLabel = "";
            this.cmbEtfInfo.SelectedIndexChanged += new System.EventHandler(this.showRegId);
            // 
            // btnOrder
            // 
            this.btnOrder.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOrder.Location = new System.Drawing.Point(507, 71);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(80, 27);
            this.btnOrder.TabIndex = 52;
            this.btnOrder.Text = "申购委托";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "*委托数量：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(268, 85);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp1.TabIndex = 67;
            this.labelQueryImp1.Text = "*委托数量：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOrderQty
            // 
            this.tbOrderQty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbOrderQty.IntDigit = 13;
            this.tbOrderQty.IsFloat = false;
            this.tbOrderQty.IsNotInNegative = false;
            this.tbOrderQty.IsNotNull = false;
            this.tbOrderQty.IsNull = false;
            this.tbOrderQty.IsPostCode = false;
            this.tbOrderQty.IsTelephone = false;
            this.tbOrderQty.Location = new System.Drawing.Point(342, 82);
            this.tbOrderQty.MaxLength = 10;
            this.tbOrderQty.Name = "tbOrderQty";
            this.tbOrderQty.Size = new System.Drawing.Size(100, 21);
            this.tbOrderQty.TabIndex = 65;
            this.tbOrderQty.TagLabel = "";
            // 
            // label1
            // 
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(250, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 23);
            this.label1.TabIndex = 62;
            this.label1.Text = "*黄金ETF代码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbSell
            // 
            this.rbSell.AutoSize = true;
            this.rbSell.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rbSell.Location = new System.Drawing.Point(161, 25);
            this.rbSell.Name = "rbSell";
            this.rbSell.Size = new System.Drawing.Size(47, 16);
            this.rbSell.TabIndex = 60;
            this.rbSell.TabStop = true;
            this.rbSell.Text = "赎回";
            this.rbSell.UseVisualStyleBackColor = true;
            // 
            // rbBuy
            // 
            this.rbBuy.AutoSize = true;
            this.rbBuy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rbBuy.Location = new System.Drawing.Point(109, 25);
            this.rbBuy.Name = "rbBuy";
            this.rbBuy.Size = new System.Drawing.Size(47, 16);
            this.rbBuy.TabIndex = 59;
            this.rbBuy.TabStop = true;
            this.rbBuy.Text = "申购";
            this.rbBuy.UseVisualStyleBackColor = true;
            // 
            // lblacct_no
            // 
            this.lblacct_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblacct_no.Location = new System.Drawing.Point(28, 22);
            this.lblacct_no.Name = "lblacct_no";
            this.lblacct_no.Size = new System.Drawing.Size(73, 23);
            this.lblacct_no.TabIndex = 1;
            this.lblacct_no.Text = "*申赎方向：";
            this.lblacct_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(445, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 23);
            this.label2.TabIndex = 47;
            this.label2.Text = "单位";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // FrmETFPurchaseRedeem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 413);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmETFPurchaseRedeem";
            this.Text = "一站式销户";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbAgent.ResumeLayout(false);
            this.gbAgent.PerformLayout();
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
        private veldadex.control.TextBoxNumber tbOrderQty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbSell;
        private System.Windows.Forms.RadioButton rbBuy;
        private veldadex.control.ButtonGold btnOrder;
        private System.Windows.Forms.Label lblacct_no;
        private System.Windows.Forms.Label label2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.TextBoxChar txtFundId;
        private veldadex.control.ComboBoxChar cmbEtfInfo;
        private veldadex.control.ComboBoxChar cmbExchId;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.TextBoxChar txtRegId;

        protected veldadex.prinoro.msg.req.ReqT4580 req4580 = new veldadex.prinoro.msg.req.ReqT4580();        
        protected veldadex.prinoro.msg.rsp.RspT4580 rsp4580 = new veldadex.prinoro.msg.rsp.RspT4580();
        protected veldadex.prinoro.msg.req.ReqT4581 req4581 = new veldadex.prinoro.msg.req.ReqT4581();
        protected veldadex.prinoro.msg.rsp.RspT4581 rsp4581 = new veldadex.prinoro.msg.rsp.RspT4581();
        protected veldadex.prinoro.msg.req.ReqT4588 req4588 = new veldadex.prinoro.msg.req.ReqT4588();
        protected veldadex.prinoro.msg.rsp.RspT4588 rsp4588 = new veldadex.prinoro.msg.rsp.RspT4588();
        protected veldadex.prinoro.msg.req.ReqT4610 req4610 = new veldadex.prinoro.msg.req.ReqT4610();
        protected veldadex.prinoro.msg.rsp.RspT4610 rsp4610 = new veldadex.prinoro.msg.rsp.RspT4610();
    }
}
