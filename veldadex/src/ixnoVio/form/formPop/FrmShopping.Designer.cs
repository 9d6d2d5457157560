namespace veldadex.ixnoVio.form.formPop
{
    partial class FrmShopping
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
            this.gbgProdInfo = new veldadex.control.GroupBoxGold();
            this.panelCC = new System.Windows.Forms.Panel();
            this.panelC = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCantainer = new System.Windows.Forms.Panel();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.ratePayerId = new System.Windows.Forms.TextBox();
            this.comboBillCharacter = new veldadex.control.ComboBoxChar();
            this.lblBillCharacter = new veldadex.control.query.LabelQryImp();
            this.BillName = new veldadex.control.TextBoxChar();
            this.address = new veldadex.control.TextBoxChar();
            this.lblAddress = new veldadex.control.query.LabelQryImp();
            this.lblBillName = new veldadex.control.query.LabelQryImp();
            this.openAcctBranch = new veldadex.control.TextBoxChar();
            this.telNum = new veldadex.control.TextBoxNumber();
            this.lblTelNum = new veldadex.control.query.LabelQryImp();
            this.lblopenAcctBranch = new veldadex.control.query.LabelQryImp();
            this.lblRatePayerId = new veldadex.control.query.LabelQryImp();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.cmbDeliveryCounty = new veldadex.control.FindComboBoxDeliveryChar();
            this.cmbDeliveryCity = new veldadex.control.FindComboBoxDeliveryChar();
            this.cmbDeliveryProvince = new veldadex.control.FindComboBoxDeliveryChar();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.txtReceiverTeleNum = new veldadex.control.TextBoxNumber();
            this.txtRemark = new veldadex.control.TextBoxChar();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.txtReceiverCertNum = new veldadex.control.TextBoxNumber();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.txtReceiveAddress = new veldadex.control.TextBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.txtReceiverName = new veldadex.control.TextBoxChar();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.btnPayOff = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbgProdInfo.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbgProdInfo
            // 
            this.gbgProdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgProdInfo.BackColor = System.Drawing.Color.Transparent;
            this.gbgProdInfo.Controls.Add(this.panelCC);
            this.gbgProdInfo.Controls.Add(this.panelC);
            this.gbgProdInfo.Controls.Add(this.panelCantainer);
            this.gbgProdInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgProdInfo.Location = new System.Drawing.Point(4, 3);
            this.gbgProdInfo.Name = "gbgProdInfo";
            this.gbgProdInfo.Size = new System.Drawing.Size(997, 417);
            this.gbgProdInfo.TabIndex = 0;
            this.gbgProdInfo.TabStop = false;
            this.gbgProdInfo.Text = "产品信息";
            // 
            // panelCC
            // 
            this.panelCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCC.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panelCC.Location = new System.Drawing.Point(3, 381);
            this.panelCC.Name = "panelCC";
            this.panelCC.Size = new System.Drawing.Size(991, 30);
            this.panelCC.TabIndex = 1;
            // 
            // panelC
            // 
            this.panelC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelC.AutoScroll = true;
            this.panelC.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelC.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panelC.Location = new System.Drawing.Point(3, 17);
            this.panelC.Name = "panelC";
            this.panelC.Size = new System.Drawing.Size(991, 361);
            this.panelC.TabIndex = 0;
            this.panelC.WrapContents = false;
            // 
            // panelCantainer
            // 
            this.panelCantainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCantainer.AutoSize = true;
            this.panelCantainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelCantainer.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panelCantainer.Location = new System.Drawing.Point(3, 15);
            this.panelCantainer.Name = "panelCantainer";
            this.panelCantainer.Size = new System.Drawing.Size(0, 0);
            this.panelCantainer.TabIndex = 0;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.ratePayerId);
            this.groupBoxGold1.Controls.Add(this.comboBillCharacter);
            this.groupBoxGold1.Controls.Add(this.lblBillCharacter);
            this.groupBoxGold1.Controls.Add(this.BillName);
            this.groupBoxGold1.Controls.Add(this.address);
            this.groupBoxGold1.Controls.Add(this.lblAddress);
            this.groupBoxGold1.Controls.Add(this.lblBillName);
            this.groupBoxGold1.Controls.Add(this.openAcctBranch);
            this.groupBoxGold1.Controls.Add(this.telNum);
            this.groupBoxGold1.Controls.Add(this.lblTelNum);
            this.groupBoxGold1.Controls.Add(this.lblopenAcctBranch);
            this.groupBoxGold1.Controls.Add(this.lblRatePayerId);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(994, 83);
            this.groupBoxGold1.TabIndex = 1;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "发票信息";
            // 
            // ratePayerId
            // 
            this.ratePayerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ratePayerId.Location = new System.Drawing.Point(714, 19);
            this.ratePayerId.Name = "ratePayerId";
            this.ratePayerId.Size = new System.Drawing.Size(180, 21);
            this.ratePayerId.TabIndex = 142;
            // 
            // comboBillCharacter
            // 
            this.comboBillCharacter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBillCharacter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBillCharacter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBillCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBillCharacter.FormattingEnabled = true;
            this.comboBillCharacter.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboBillCharacter.IsNotNull = false;
            this.comboBillCharacter.IsNull = false;
            this.comboBillCharacter.Location = new System.Drawing.Point(98, 18);
            this.comboBillCharacter.Name = "comboBillCharacter";
            this.comboBillCharacter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBillCharacter.SelectedItemValue = "";
            this.comboBillCharacter.Size = new System.Drawing.Size(104, 22);
            this.comboBillCharacter.TabIndex = 141;
            this.comboBillCharacter.TagLabel = "";
            this.comboBillCharacter.SelectedIndexChanged += new System.EventHandler(this.comboBillCharacter_SelectedIndexChanged);
            // 
            // lblBillCharacter
            // 
            this.lblBillCharacter.AutoSize = true;
            this.lblBillCharacter.ControlValue = "*发票性质：";
            this.lblBillCharacter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBillCharacter.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBillCharacter.Location = new System.Drawing.Point(26, 23);
            this.lblBillCharacter.Name = "lblBillCharacter";
            this.lblBillCharacter.Size = new System.Drawing.Size(71, 12);
            this.lblBillCharacter.TabIndex = 132;
            this.lblBillCharacter.Text = "*发票性质：";
            this.lblBillCharacter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BillName
            // 
            this.BillName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.BillName.IsNotNull = false;
            this.BillName.IsNull = false;
            this.BillName.IsPostCode = false;
            this.BillName.IsTelephone = false;
            this.BillName.Location = new System.Drawing.Point(296, 19);
            this.BillName.MaxLength = 0;
            this.BillName.Name = "BillName";
            this.BillName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BillName.Size = new System.Drawing.Size(108, 21);
            this.BillName.TabIndex = 140;
            this.BillName.TagLabel = "";
            this.BillName.TextToLower = false;
            // 
            // address
            // 
            this.address.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.address.IsNotNull = false;
            this.address.IsNull = false;
            this.address.IsPostCode = false;
            this.address.IsTelephone = false;
            this.address.Location = new System.Drawing.Point(296, 44);
            this.address.MaxLength = 0;
            this.address.Name = "address";
            this.address.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.address.Size = new System.Drawing.Size(412, 21);
            this.address.TabIndex = 138;
            this.address.TagLabel = "";
            this.address.TextToLower = false;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlValue = "地址：";
            this.lblAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAddress.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblAddress.Location = new System.Drawing.Point(249, 49);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(41, 12);
            this.lblAddress.TabIndex = 133;
            this.lblAddress.Text = "地址：";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBillName
            // 
            this.lblBillName.AutoSize = true;
            this.lblBillName.ControlValue = "发票抬头：";
            this.lblBillName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBillName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBillName.Location = new System.Drawing.Point(224, 23);
            this.lblBillName.Name = "lblBillName";
            this.lblBillName.Size = new System.Drawing.Size(65, 12);
            this.lblBillName.TabIndex = 130;
            this.lblBillName.Text = "发票抬头：";
            this.lblBillName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openAcctBranch
            // 
            this.openAcctBranch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.openAcctBranch.IsNotNull = false;
            this.openAcctBranch.IsNull = false;
            this.openAcctBranch.IsPostCode = false;
            this.openAcctBranch.IsTelephone = false;
            this.openAcctBranch.Location = new System.Drawing.Point(505, 18);
            this.openAcctBranch.MaxLength = 0;
            this.openAcctBranch.Name = "openAcctBranch";
            this.openAcctBranch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.openAcctBranch.Size = new System.Drawing.Size(104, 21);
            this.openAcctBranch.TabIndex = 139;
            this.openAcctBranch.TagLabel = "";
            this.openAcctBranch.TextToLower = false;
            // 
            // telNum
            // 
            this.telNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.telNum.IntDigit = 13;
            this.telNum.IsFloat = false;
            this.telNum.IsNotInNegative = false;
            this.telNum.IsNotNull = false;
            this.telNum.IsNull = false;
            this.telNum.IsPostCode = false;
            this.telNum.IsTelephone = false;
            this.telNum.Location = new System.Drawing.Point(98, 46);
            this.telNum.MaxLength = 0;
            this.telNum.Name = "telNum";
            this.telNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.telNum.Size = new System.Drawing.Size(104, 21);
            this.telNum.TabIndex = 136;
            this.telNum.TagLabel = "";
            // 
            // lblTelNum
            // 
            this.lblTelNum.AutoSize = true;
            this.lblTelNum.ControlValue = "电话：";
            this.lblTelNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTelNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblTelNum.Location = new System.Drawing.Point(56, 49);
            this.lblTelNum.Name = "lblTelNum";
            this.lblTelNum.Size = new System.Drawing.Size(41, 12);
            this.lblTelNum.TabIndex = 134;
            this.lblTelNum.Text = "电话：";
            this.lblTelNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblopenAcctBranch
            // 
            this.lblopenAcctBranch.AutoSize = true;
            this.lblopenAcctBranch.ControlValue = "开户行：";
            this.lblopenAcctBranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblopenAcctBranch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblopenAcctBranch.Location = new System.Drawing.Point(444, 22);
            this.lblopenAcctBranch.Name = "lblopenAcctBranch";
            this.lblopenAcctBranch.Size = new System.Drawing.Size(53, 12);
            this.lblopenAcctBranch.TabIndex = 135;
            this.lblopenAcctBranch.Text = "开户行：";
            this.lblopenAcctBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRatePayerId
            // 
            this.lblRatePayerId.AutoSize = true;
            this.lblRatePayerId.ControlValue = "纳税人识别号：";
            this.lblRatePayerId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRatePayerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblRatePayerId.Location = new System.Drawing.Point(619, 22);
            this.lblRatePayerId.Name = "lblRatePayerId";
            this.lblRatePayerId.Size = new System.Drawing.Size(89, 12);
            this.lblRatePayerId.TabIndex = 131;
            this.lblRatePayerId.Text = "纳税人识别号：";
            this.lblRatePayerId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer.Location = new System.Drawing.Point(2, 1);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer.Panel1.Controls.Add(this.gbgProdInfo);
            this.splitContainer.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.groupBoxGold2);
            this.splitContainer.Panel2.Controls.Add(this.groupBoxGold1);
            this.splitContainer.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer.Size = new System.Drawing.Size(1004, 666);
            this.splitContainer.SplitterDistance = 435;
            this.splitContainer.TabIndex = 2;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.labelQryImp7);
            this.groupBoxGold2.Controls.Add(this.cmbDeliveryCounty);
            this.groupBoxGold2.Controls.Add(this.cmbDeliveryCity);
            this.groupBoxGold2.Controls.Add(this.cmbDeliveryProvince);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQryImp3);
            this.groupBoxGold2.Controls.Add(this.txtReceiverTeleNum);
            this.groupBoxGold2.Controls.Add(this.txtRemark);
            this.groupBoxGold2.Controls.Add(this.labelQryImp9);
            this.groupBoxGold2.Controls.Add(this.labelQryImp8);
            this.groupBoxGold2.Controls.Add(this.txtReceiverCertNum);
            this.groupBoxGold2.Controls.Add(this.labelQryImp1);
            this.groupBoxGold2.Controls.Add(this.txtReceiveAddress);
            this.groupBoxGold2.Controls.Add(this.labelQryImp2);
            this.groupBoxGold2.Controls.Add(this.txtReceiverName);
            this.groupBoxGold2.Controls.Add(this.labelQryImp5);
            this.groupBoxGold2.Controls.Add(this.labelQryImp6);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(4, 92);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(995, 132);
            this.groupBoxGold2.TabIndex = 2;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "配送信息";
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "提示：（街道、楼牌、门牌号等）";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ForeColor = System.Drawing.Color.Red;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(564, 76);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(185, 12);
            this.labelQryImp7.TabIndex = 157;
            this.labelQryImp7.Text = "提示：（街道、楼牌、门牌号等）";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDeliveryCounty
            // 
            this.cmbDeliveryCounty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbDeliveryCounty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDeliveryCounty.Enabled = false;
            this.cmbDeliveryCounty.FormattingEnabled = true;
            this.cmbDeliveryCounty.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDeliveryCounty.IsNotNull = false;
            this.cmbDeliveryCounty.IsNull = false;
            this.cmbDeliveryCounty.Location = new System.Drawing.Point(635, 46);
            this.cmbDeliveryCounty.Name = "cmbDeliveryCounty";
            this.cmbDeliveryCounty.SelectedItemValue = "";
            this.cmbDeliveryCounty.Size = new System.Drawing.Size(160, 20);
            this.cmbDeliveryCounty.TabIndex = 156;
            this.cmbDeliveryCounty.TagLabel = "";
            // 
            // cmbDeliveryCity
            // 
            this.cmbDeliveryCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbDeliveryCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDeliveryCity.Enabled = false;
            this.cmbDeliveryCity.FormattingEnabled = true;
            this.cmbDeliveryCity.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDeliveryCity.IsNotNull = false;
            this.cmbDeliveryCity.IsNull = false;
            this.cmbDeliveryCity.Location = new System.Drawing.Point(345, 46);
            this.cmbDeliveryCity.Name = "cmbDeliveryCity";
            this.cmbDeliveryCity.SelectedItemValue = "";
            this.cmbDeliveryCity.Size = new System.Drawing.Size(121, 20);
            this.cmbDeliveryCity.TabIndex = 155;
            this.cmbDeliveryCity.TagLabel = "";
            this.cmbDeliveryCity.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryCity_SelectedIndexChanged);
            // 
            // cmbDeliveryProvince
            // 
            this.cmbDeliveryProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbDeliveryProvince.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDeliveryProvince.FormattingEnabled = true;
            this.cmbDeliveryProvince.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDeliveryProvince.IsNotNull = false;
            this.cmbDeliveryProvince.IsNull = false;
            this.cmbDeliveryProvince.Location = new System.Drawing.Point(102, 44);
            this.cmbDeliveryProvince.Name = "cmbDeliveryProvince";
            this.cmbDeliveryProvince.SelectedItemValue = "";
            this.cmbDeliveryProvince.Size = new System.Drawing.Size(109, 20);
            this.cmbDeliveryProvince.TabIndex = 154;
            this.cmbDeliveryProvince.TagLabel = "";
            this.cmbDeliveryProvince.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryProvince_SelectedIndexChanged);
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*配送区/县：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(554, 49);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp4.TabIndex = 151;
            this.labelQryImp4.Text = "*配送区/县：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*配送城市：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(270, 49);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp3.TabIndex = 150;
            this.labelQryImp3.Text = "*配送城市：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReceiverTeleNum
            // 
            this.txtReceiverTeleNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtReceiverTeleNum.IntDigit = 13;
            this.txtReceiverTeleNum.IsFloat = false;
            this.txtReceiverTeleNum.IsNotInNegative = false;
            this.txtReceiverTeleNum.IsNotNull = false;
            this.txtReceiverTeleNum.IsNull = false;
            this.txtReceiverTeleNum.IsPostCode = false;
            this.txtReceiverTeleNum.IsTelephone = false;
            this.txtReceiverTeleNum.Location = new System.Drawing.Point(345, 18);
            this.txtReceiverTeleNum.MaxLength = 11;
            this.txtReceiverTeleNum.Name = "txtReceiverTeleNum";
            this.txtReceiverTeleNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceiverTeleNum.Size = new System.Drawing.Size(119, 21);
            this.txtReceiverTeleNum.TabIndex = 149;
            this.txtReceiverTeleNum.TagLabel = "";
            // 
            // txtRemark
            // 
            this.txtRemark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRemark.IsNotNull = false;
            this.txtRemark.IsNull = false;
            this.txtRemark.IsPostCode = false;
            this.txtRemark.IsTelephone = false;
            this.txtRemark.Location = new System.Drawing.Point(102, 97);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemark.Size = new System.Drawing.Size(832, 21);
            this.txtRemark.TabIndex = 148;
            this.txtRemark.TagLabel = "";
            this.txtRemark.TextToLower = false;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "备注：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(57, 101);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp9.TabIndex = 147;
            this.labelQryImp9.Text = "备注：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "收货人身份证号：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(524, 23);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp8.TabIndex = 146;
            this.labelQryImp8.Text = "收货人身份证号：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReceiverCertNum
            // 
            this.txtReceiverCertNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtReceiverCertNum.IntDigit = 18;
            this.txtReceiverCertNum.IsFloat = false;
            this.txtReceiverCertNum.IsNotInNegative = false;
            this.txtReceiverCertNum.IsNotNull = false;
            this.txtReceiverCertNum.IsNull = false;
            this.txtReceiverCertNum.IsPostCode = false;
            this.txtReceiverCertNum.IsTelephone = false;
            this.txtReceiverCertNum.Location = new System.Drawing.Point(635, 18);
            this.txtReceiverCertNum.MaxLength = 18;
            this.txtReceiverCertNum.Name = "txtReceiverCertNum";
            this.txtReceiverCertNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceiverCertNum.Size = new System.Drawing.Size(200, 21);
            this.txtReceiverCertNum.TabIndex = 145;
            this.txtReceiverCertNum.TagLabel = "";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*配送省份：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(27, 49);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp1.TabIndex = 132;
            this.labelQryImp1.Text = "*配送省份：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReceiveAddress
            // 
            this.txtReceiveAddress.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtReceiveAddress.IsNotNull = false;
            this.txtReceiveAddress.IsNull = false;
            this.txtReceiveAddress.IsPostCode = false;
            this.txtReceiveAddress.IsTelephone = false;
            this.txtReceiveAddress.Location = new System.Drawing.Point(102, 71);
            this.txtReceiveAddress.MaxLength = 200;
            this.txtReceiveAddress.Name = "txtReceiveAddress";
            this.txtReceiveAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceiveAddress.Size = new System.Drawing.Size(456, 21);
            this.txtReceiveAddress.TabIndex = 138;
            this.txtReceiveAddress.TagLabel = "";
            this.txtReceiveAddress.TextToLower = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*详细地址：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(27, 75);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp2.TabIndex = 133;
            this.labelQryImp2.Text = "*详细地址：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtReceiverName.IsNotNull = false;
            this.txtReceiverName.IsNull = false;
            this.txtReceiverName.IsPostCode = false;
            this.txtReceiverName.IsTelephone = false;
            this.txtReceiverName.Location = new System.Drawing.Point(102, 18);
            this.txtReceiverName.MaxLength = 20;
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceiverName.Size = new System.Drawing.Size(109, 21);
            this.txtReceiverName.TabIndex = 139;
            this.txtReceiverName.TagLabel = "";
            this.txtReceiverName.TextToLower = false;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*收货人姓名：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(15, 22);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(83, 12);
            this.labelQryImp5.TabIndex = 135;
            this.labelQryImp5.Text = "*收货人姓名：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "*手机号：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(282, 23);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(59, 12);
            this.labelQryImp6.TabIndex = 131;
            this.labelQryImp6.Text = "*手机号：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPayOff
            // 
            this.btnPayOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPayOff.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPayOff.Location = new System.Drawing.Point(33, 672);
            this.btnPayOff.Name = "btnPayOff";
            this.btnPayOff.Size = new System.Drawing.Size(61, 47);
            this.btnPayOff.TabIndex = 3;
            this.btnPayOff.Text = "结算";
            this.btnPayOff.UseVisualStyleBackColor = true;
            this.btnPayOff.Click += new System.EventHandler(this.btnPayOff_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(113, 672);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 47);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmShopping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1008, 721);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnPayOff);
            this.Controls.Add(this.splitContainer);
            this.Name = "FrmShopping";
            this.gbgProdInfo.ResumeLayout(false);
            this.gbgProdInfo.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold gbgProdInfo;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Button btnPayOff;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelCantainer;
        private veldadex.control.ComboBoxChar comboBillCharacter;
        private veldadex.control.query.LabelQryImp lblBillCharacter;
        private veldadex.control.TextBoxChar BillName;
        private veldadex.control.TextBoxChar address;
        private veldadex.control.query.LabelQryImp lblAddress;
        private veldadex.control.query.LabelQryImp lblBillName;
        private veldadex.control.TextBoxChar openAcctBranch;
        private veldadex.control.TextBoxNumber telNum;
        private veldadex.control.query.LabelQryImp lblTelNum;
        private veldadex.control.query.LabelQryImp lblopenAcctBranch;
        private veldadex.control.query.LabelQryImp lblRatePayerId;
        private System.Windows.Forms.FlowLayoutPanel panelC;
        private System.Windows.Forms.Panel panelCC;
        private System.Windows.Forms.TextBox ratePayerId;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxChar txtReceiveAddress;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.TextBoxNumber txtReceiverCertNum;
        private veldadex.control.TextBoxChar txtRemark;
        private veldadex.control.query.LabelQryImp labelQryImp9;
        private veldadex.control.TextBoxNumber txtReceiverTeleNum;
        private veldadex.control.TextBoxChar txtReceiverName;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.FindComboBoxDeliveryChar cmbDeliveryProvince;
        private veldadex.control.FindComboBoxDeliveryChar cmbDeliveryCity;
        private veldadex.control.FindComboBoxDeliveryChar cmbDeliveryCounty;
        private veldadex.control.query.LabelQryImp labelQryImp7;
    }
}
