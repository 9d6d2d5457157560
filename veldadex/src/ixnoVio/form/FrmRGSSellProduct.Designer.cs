namespace veldadex.ixnoVio.form
{
    partial class FrmRGSSellProduct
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMain = new System.Windows.Forms.Panel();
            this.gbgPart3 = new veldadex.control.GroupBoxGold();
            this.buyNum = new veldadex.control.TextBoxNumeric();
            this.lblTips = new System.Windows.Forms.Label();
            this.productId = new veldadex.control.TextBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.label8 = new System.Windows.Forms.Label();
            this.productPrice = new veldadex.control.TextBoxChar();
            this.labelQryImp25 = new veldadex.control.query.LabelQryImp();
            this.btnProdInfo = new System.Windows.Forms.Button();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.accountNum = new veldadex.control.TextBoxChar();
            this.productType = new veldadex.control.TextBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.productName = new veldadex.control.TextBoxChar();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.btnImShop = new System.Windows.Forms.Button();
            this.btnToPay = new System.Windows.Forms.Button();
            this.btnAddToShopCar = new System.Windows.Forms.Button();
            this.gbgPart2 = new veldadex.control.GroupBoxGold();
            this.dvgProduct = new veldadex.control.DataGridViewGold();
            this.gbgPart1 = new veldadex.control.GroupBoxGold();
            this.cb_showZero = new System.Windows.Forms.CheckBox();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.comboSupplier = new veldadex.control.ComboBoxChar();
            this.TxtProdName = new System.Windows.Forms.TextBox();
            this.goldTypeQry = new veldadex.control.ComboBoxChar();
            this.comboSellType = new veldadex.control.ComboBoxChar();
            this.label1 = new System.Windows.Forms.Label();
            this.comboProductPrice = new veldadex.control.ComboBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.comBoProductWeight = new veldadex.control.ComboBoxChar();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.label2 = new System.Windows.Forms.Label();
            this.comboIsDelivery = new veldadex.control.ComboBoxChar();
            this.panelMain.SuspendLayout();
            this.gbgPart3.SuspendLayout();
            this.gbgPart2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgProduct)).BeginInit();
            this.gbgPart1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.gbgPart3);
            this.panelMain.Controls.Add(this.gbgPart2);
            this.panelMain.Controls.Add(this.gbgPart1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1058, 489);
            this.panelMain.TabIndex = 0;
            // 
            // gbgPart3
            // 
            this.gbgPart3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgPart3.Controls.Add(this.buyNum);
            this.gbgPart3.Controls.Add(this.lblTips);
            this.gbgPart3.Controls.Add(this.productId);
            this.gbgPart3.Controls.Add(this.labelQryImp2);
            this.gbgPart3.Controls.Add(this.labelQryImp4);
            this.gbgPart3.Controls.Add(this.label8);
            this.gbgPart3.Controls.Add(this.productPrice);
            this.gbgPart3.Controls.Add(this.labelQryImp25);
            this.gbgPart3.Controls.Add(this.btnProdInfo);
            this.gbgPart3.Controls.Add(this.labelQryImp1);
            this.gbgPart3.Controls.Add(this.accountNum);
            this.gbgPart3.Controls.Add(this.productType);
            this.gbgPart3.Controls.Add(this.labelQryImp3);
            this.gbgPart3.Controls.Add(this.productName);
            this.gbgPart3.Controls.Add(this.labelQryImp7);
            this.gbgPart3.Controls.Add(this.btnImShop);
            this.gbgPart3.Controls.Add(this.btnToPay);
            this.gbgPart3.Controls.Add(this.btnAddToShopCar);
            this.gbgPart3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgPart3.Location = new System.Drawing.Point(3, 365);
            this.gbgPart3.Name = "gbgPart3";
            this.gbgPart3.Size = new System.Drawing.Size(1051, 121);
            this.gbgPart3.TabIndex = 5;
            this.gbgPart3.TabStop = false;
            this.gbgPart3.Text = "购买信息";
            // 
            // buyNum
            // 
            this.buyNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buyNum.IsNotNull = false;
            this.buyNum.IsNull = false;
            this.buyNum.IsPostCode = false;
            this.buyNum.IsTelephone = false;
            this.buyNum.Location = new System.Drawing.Point(378, 71);
            this.buyNum.MaxLength = 0;
            this.buyNum.Name = "buyNum";
            this.buyNum.Size = new System.Drawing.Size(100, 21);
            this.buyNum.TabIndex = 155;
            this.buyNum.TagLabel = "";
            this.buyNum.Text = "1";
            this.buyNum.TextChanged += new System.EventHandler(this.buyNum_TextChanged);
            // 
            // lblTips
            // 
            this.lblTips.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTips.AutoSize = true;
            this.lblTips.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblTips.Location = new System.Drawing.Point(798, 92);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(101, 12);
            this.lblTips.TabIndex = 154;
            this.lblTips.Text = "已加入X种Y件产品";
            // 
            // productId
            // 
            this.productId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productId.IsNotNull = false;
            this.productId.IsNull = false;
            this.productId.IsPostCode = false;
            this.productId.IsTelephone = false;
            this.productId.Location = new System.Drawing.Point(91, 91);
            this.productId.MaxLength = 0;
            this.productId.Name = "productId";
            this.productId.Size = new System.Drawing.Size(140, 21);
            this.productId.TabIndex = 153;
            this.productId.TagLabel = "";
            this.productId.TextToLower = false;
            this.productId.Visible = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "产品代码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(25, 95);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 152;
            this.labelQryImp2.Text = "产品代码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp2.Visible = false;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*购买数量：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(307, 75);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp4.TabIndex = 151;
            this.labelQryImp4.Text = "*购买数量：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(237, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 150;
            this.label8.Text = "元";
            // 
            // productPrice
            // 
            this.productPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productPrice.IsNotNull = false;
            this.productPrice.IsNull = false;
            this.productPrice.IsPostCode = false;
            this.productPrice.IsTelephone = false;
            this.productPrice.Location = new System.Drawing.Point(93, 71);
            this.productPrice.MaxLength = 0;
            this.productPrice.Name = "productPrice";
            this.productPrice.ReadOnly = true;
            this.productPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.productPrice.Size = new System.Drawing.Size(138, 21);
            this.productPrice.TabIndex = 149;
            this.productPrice.TagLabel = "";
            this.productPrice.TextToLower = false;
            // 
            // labelQryImp25
            // 
            this.labelQryImp25.AutoSize = true;
            this.labelQryImp25.ControlValue = "产品价格：";
            this.labelQryImp25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp25.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp25.Location = new System.Drawing.Point(25, 75);
            this.labelQryImp25.Name = "labelQryImp25";
            this.labelQryImp25.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp25.TabIndex = 148;
            this.labelQryImp25.Text = "产品价格：";
            this.labelQryImp25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnProdInfo
            // 
            this.btnProdInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnProdInfo.Location = new System.Drawing.Point(377, 43);
            this.btnProdInfo.Name = "btnProdInfo";
            this.btnProdInfo.Size = new System.Drawing.Size(100, 25);
            this.btnProdInfo.TabIndex = 146;
            this.btnProdInfo.Text = "产品详情";
            this.btnProdInfo.UseVisualStyleBackColor = true;
            this.btnProdInfo.Click += new System.EventHandler(this.btnProdInfo_Click);
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "储蓄账户：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(25, 20);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 140;
            this.labelQryImp1.Text = "储蓄账户：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accountNum
            // 
            this.accountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNum.IsNotNull = false;
            this.accountNum.IsNull = false;
            this.accountNum.IsPostCode = false;
            this.accountNum.IsTelephone = false;
            this.accountNum.Location = new System.Drawing.Point(93, 16);
            this.accountNum.MaxLength = 0;
            this.accountNum.Name = "accountNum";
            this.accountNum.Size = new System.Drawing.Size(138, 21);
            this.accountNum.TabIndex = 143;
            this.accountNum.TagLabel = "";
            this.accountNum.TextToLower = false;
            // 
            // productType
            // 
            this.productType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productType.IsNotNull = false;
            this.productType.IsNull = false;
            this.productType.IsPostCode = false;
            this.productType.IsTelephone = false;
            this.productType.Location = new System.Drawing.Point(377, 16);
            this.productType.MaxLength = 0;
            this.productType.Name = "productType";
            this.productType.Size = new System.Drawing.Size(101, 21);
            this.productType.TabIndex = 142;
            this.productType.TagLabel = "";
            this.productType.TextToLower = false;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "贵金属种类：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(301, 19);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp3.TabIndex = 141;
            this.labelQryImp3.Text = "贵金属种类：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // productName
            // 
            this.productName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productName.IsNotNull = false;
            this.productName.IsNull = false;
            this.productName.IsPostCode = false;
            this.productName.IsTelephone = false;
            this.productName.Location = new System.Drawing.Point(93, 44);
            this.productName.MaxLength = 0;
            this.productName.Name = "productName";
            this.productName.Size = new System.Drawing.Size(279, 21);
            this.productName.TabIndex = 145;
            this.productName.TagLabel = "";
            this.productName.TextToLower = false;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "产品名称：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(25, 48);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp7.TabIndex = 144;
            this.labelQryImp7.Text = "产品名称：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnImShop
            // 
            this.btnImShop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImShop.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnImShop.Location = new System.Drawing.Point(665, 32);
            this.btnImShop.Name = "btnImShop";
            this.btnImShop.Size = new System.Drawing.Size(75, 53);
            this.btnImShop.TabIndex = 2;
            this.btnImShop.Text = "直接购买";
            this.btnImShop.UseVisualStyleBackColor = true;
            this.btnImShop.Click += new System.EventHandler(this.btnImShop_Click);
            // 
            // btnToPay
            // 
            this.btnToPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToPay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnToPay.Location = new System.Drawing.Point(962, 32);
            this.btnToPay.Name = "btnToPay";
            this.btnToPay.Size = new System.Drawing.Size(75, 53);
            this.btnToPay.TabIndex = 4;
            this.btnToPay.Text = "去结算";
            this.btnToPay.UseVisualStyleBackColor = true;
            this.btnToPay.Click += new System.EventHandler(this.btnToPay_Click);
            // 
            // btnAddToShopCar
            // 
            this.btnAddToShopCar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToShopCar.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAddToShopCar.Location = new System.Drawing.Point(809, 32);
            this.btnAddToShopCar.Name = "btnAddToShopCar";
            this.btnAddToShopCar.Size = new System.Drawing.Size(75, 53);
            this.btnAddToShopCar.TabIndex = 3;
            this.btnAddToShopCar.Text = "加入购物车";
            this.btnAddToShopCar.UseVisualStyleBackColor = true;
            this.btnAddToShopCar.Click += new System.EventHandler(this.btnAddToShopCar_Click);
            // 
            // gbgPart2
            // 
            this.gbgPart2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgPart2.Controls.Add(this.dvgProduct);
            this.gbgPart2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgPart2.Location = new System.Drawing.Point(1, 78);
            this.gbgPart2.Margin = new System.Windows.Forms.Padding(1);
            this.gbgPart2.Name = "gbgPart2";
            this.gbgPart2.Padding = new System.Windows.Forms.Padding(1);
            this.gbgPart2.Size = new System.Drawing.Size(1053, 283);
            this.gbgPart2.TabIndex = 2;
            this.gbgPart2.TabStop = false;
            this.gbgPart2.Text = "产品列表";
            // 
            // dvgProduct
            // 
            this.dvgProduct.AllowUserToAddRows = false;
            this.dvgProduct.AllowUserToOrderColumns = true;
            this.dvgProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dvgProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvgProduct.AutoSaveConfig = true;
            this.dvgProduct.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvgProduct.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgProduct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgProduct.ExcelTableName = "数据列表";
            this.dvgProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dvgProduct.IsDispInvRowColor = true;
            this.dvgProduct.IsViewRowNum = true;
            this.dvgProduct.LeaveChecked = true;
            this.dvgProduct.Location = new System.Drawing.Point(5, 15);
            this.dvgProduct.Margin = new System.Windows.Forms.Padding(1);
            this.dvgProduct.MultiSelect = false;
            this.dvgProduct.Name = "dvgProduct";
            this.dvgProduct.ReadOnly = true;
            this.dvgProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgProduct.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgProduct.RowTemplate.Height = 23;
            this.dvgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgProduct.ShowContextMenuStrip = true;
            this.dvgProduct.Size = new System.Drawing.Size(1043, 262);
            this.dvgProduct.StartRowNum = 0;
            this.dvgProduct.TabIndex = 1;
            this.dvgProduct.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvgProduct_CellMouseClick);
            // 
            // gbgPart1
            // 
            this.gbgPart1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgPart1.Controls.Add(this.comboIsDelivery);
            this.gbgPart1.Controls.Add(this.label2);
            this.gbgPart1.Controls.Add(this.cb_showZero);
            this.gbgPart1.Controls.Add(this.faverFrmControl1);
            this.gbgPart1.Controls.Add(this.comboSupplier);
            this.gbgPart1.Controls.Add(this.TxtProdName);
            this.gbgPart1.Controls.Add(this.goldTypeQry);
            this.gbgPart1.Controls.Add(this.comboSellType);
            this.gbgPart1.Controls.Add(this.label1);
            this.gbgPart1.Controls.Add(this.comboProductPrice);
            this.gbgPart1.Controls.Add(this.label5);
            this.gbgPart1.Controls.Add(this.comBoProductWeight);
            this.gbgPart1.Controls.Add(this.label6);
            this.gbgPart1.Controls.Add(this.label10);
            this.gbgPart1.Controls.Add(this.label7);
            this.gbgPart1.Controls.Add(this.labelQueryImp6);
            this.gbgPart1.Controls.Add(this.accountNumQry);
            this.gbgPart1.Controls.Add(this.btnQry);
            this.gbgPart1.Controls.Add(this.labelQueryImp1);
            this.gbgPart1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgPart1.Location = new System.Drawing.Point(1, 1);
            this.gbgPart1.Margin = new System.Windows.Forms.Padding(1);
            this.gbgPart1.Name = "gbgPart1";
            this.gbgPart1.Padding = new System.Windows.Forms.Padding(1);
            this.gbgPart1.Size = new System.Drawing.Size(1053, 75);
            this.gbgPart1.TabIndex = 1;
            this.gbgPart1.TabStop = false;
            this.gbgPart1.Text = "查询条件";
            // 
            // cb_showZero
            // 
            this.cb_showZero.AutoSize = true;
            this.cb_showZero.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cb_showZero.Location = new System.Drawing.Point(787, 45);
            this.cb_showZero.Name = "cb_showZero";
            this.cb_showZero.Size = new System.Drawing.Size(162, 16);
            this.cb_showZero.TabIndex = 151;
            this.cb_showZero.Text = "不显示可购数量为0的产品";
            this.cb_showZero.UseVisualStyleBackColor = true;
            this.cb_showZero.CheckedChanged += new System.EventHandler(this.cb_showZero_CheckedChanged);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(956, 15);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 150;
            this.faverFrmControl1.TabStop = false;
            // 
            // comboSupplier
            // 
            this.comboSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSupplier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSupplier.FormattingEnabled = true;
            this.comboSupplier.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboSupplier.IsNotNull = false;
            this.comboSupplier.IsNull = false;
            this.comboSupplier.Location = new System.Drawing.Point(554, 16);
            this.comboSupplier.Name = "comboSupplier";
            this.comboSupplier.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboSupplier.SelectedItemValue = "";
            this.comboSupplier.Size = new System.Drawing.Size(145, 22);
            this.comboSupplier.TabIndex = 149;
            this.comboSupplier.TagLabel = "";
            this.comboSupplier.TextUpdate += new System.EventHandler(this.comboSupplier_TextUpdate);
            // 
            // TxtProdName
            // 
            this.TxtProdName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.TxtProdName.Location = new System.Drawing.Point(498, 43);
            this.TxtProdName.Name = "TxtProdName";
            this.TxtProdName.Size = new System.Drawing.Size(118, 21);
            this.TxtProdName.TabIndex = 148;
            this.TxtProdName.TextChanged += new System.EventHandler(this.comboProdName_TextChanged);
            // 
            // goldTypeQry
            // 
            this.goldTypeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.goldTypeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.goldTypeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.goldTypeQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.goldTypeQry.FormattingEnabled = true;
            this.goldTypeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goldTypeQry.IsNotNull = false;
            this.goldTypeQry.IsNull = false;
            this.goldTypeQry.Location = new System.Drawing.Point(329, 14);
            this.goldTypeQry.Name = "goldTypeQry";
            this.goldTypeQry.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.goldTypeQry.SelectedItemValue = "";
            this.goldTypeQry.Size = new System.Drawing.Size(148, 22);
            this.goldTypeQry.TabIndex = 145;
            this.goldTypeQry.TagLabel = "";
            // 
            // comboSellType
            // 
            this.comboSellType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSellType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSellType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSellType.FormattingEnabled = true;
            this.comboSellType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboSellType.IsNotNull = false;
            this.comboSellType.IsNull = false;
            this.comboSellType.Location = new System.Drawing.Point(776, 14);
            this.comboSellType.Name = "comboSellType";
            this.comboSellType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboSellType.SelectedItemValue = "";
            this.comboSellType.Size = new System.Drawing.Size(103, 22);
            this.comboSellType.TabIndex = 144;
            this.comboSellType.TagLabel = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(705, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 143;
            this.label1.Text = "销售类型：";
            // 
            // comboProductPrice
            // 
            this.comboProductPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboProductPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboProductPrice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboProductPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProductPrice.FormattingEnabled = true;
            this.comboProductPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboProductPrice.IsNotNull = false;
            this.comboProductPrice.IsNull = false;
            this.comboProductPrice.Location = new System.Drawing.Point(293, 42);
            this.comboProductPrice.Name = "comboProductPrice";
            this.comboProductPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboProductPrice.SelectedItemValue = "";
            this.comboProductPrice.Size = new System.Drawing.Size(117, 22);
            this.comboProductPrice.TabIndex = 140;
            this.comboProductPrice.TagLabel = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(226, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 139;
            this.label5.Text = "产品价格：";
            // 
            // comBoProductWeight
            // 
            this.comBoProductWeight.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comBoProductWeight.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comBoProductWeight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comBoProductWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoProductWeight.FormattingEnabled = true;
            this.comBoProductWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comBoProductWeight.IsNotNull = false;
            this.comBoProductWeight.IsNull = false;
            this.comBoProductWeight.Location = new System.Drawing.Point(80, 42);
            this.comBoProductWeight.Name = "comBoProductWeight";
            this.comBoProductWeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comBoProductWeight.SelectedItemValue = "";
            this.comBoProductWeight.Size = new System.Drawing.Size(124, 22);
            this.comBoProductWeight.TabIndex = 138;
            this.comBoProductWeight.TagLabel = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(9, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 137;
            this.label6.Text = "产品重量：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(433, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 136;
            this.label10.Text = "产品名称：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(498, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 135;
            this.label7.Text = "供应商：";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "贵金属种类：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(246, 19);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp6.TabIndex = 133;
            this.labelQueryImp6.Text = "贵金属种类：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accountNumQry
            // 
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(80, 14);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(153, 22);
            this.accountNumQry.TabIndex = 45;
            this.accountNumQry.TagLabel = "";
            this.accountNumQry.SelectedIndexChanged += new System.EventHandler(this.accountNumQry_SelectedIndexChanged);
            // 
            // btnQry
            // 
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(956, 44);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 44;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(9, 19);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 43;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(633, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 152;
            this.label2.Text = "是否直寄：";
            // 
            // comboIsDelivery
            // 
            this.comboIsDelivery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboIsDelivery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboIsDelivery.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboIsDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIsDelivery.FormattingEnabled = true;
            this.comboIsDelivery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.comboIsDelivery.IsNotNull = false;
            this.comboIsDelivery.IsNull = false;
            this.comboIsDelivery.Location = new System.Drawing.Point(692, 42);
            this.comboIsDelivery.Name = "comboIsDelivery";
            this.comboIsDelivery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboIsDelivery.SelectedItemValue = "";
            this.comboIsDelivery.Size = new System.Drawing.Size(78, 22);
            this.comboIsDelivery.TabIndex = 153;
            this.comboIsDelivery.TagLabel = "";
            // 
            // FrmRGSSellProduct
            // 
            this.ClientSize = new System.Drawing.Size(1058, 489);
            this.Controls.Add(this.panelMain);
            this.Name = "FrmRGSSellProduct";
            this.panelMain.ResumeLayout(false);
            this.gbgPart3.ResumeLayout(false);
            this.gbgPart3.PerformLayout();
            this.gbgPart2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgProduct)).EndInit();
            this.gbgPart1.ResumeLayout(false);
            this.gbgPart1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private veldadex.control.GroupBoxGold gbgPart1;
        private veldadex.control.ComboBoxChar comboSellType;
        private System.Windows.Forms.Label label1;
        private veldadex.control.ComboBoxChar comboProductPrice;
        private System.Windows.Forms.Label label5;
        private veldadex.control.ComboBoxChar comBoProductWeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.GroupBoxGold gbgPart2;
        private veldadex.control.DataGridViewGold dvgProduct;
        private System.Windows.Forms.Button btnToPay;
        private System.Windows.Forms.Button btnAddToShopCar;
        private System.Windows.Forms.Button btnImShop;
        private veldadex.control.GroupBoxGold gbgPart3;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private System.Windows.Forms.Label label8;
        private veldadex.control.TextBoxChar productPrice;
        private veldadex.control.query.LabelQryImp labelQryImp25;
        private System.Windows.Forms.Button btnProdInfo;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxChar accountNum;
        private veldadex.control.TextBoxChar productType;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxChar productName;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.TextBoxChar productId;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private System.Windows.Forms.Label lblTips;
        private veldadex.control.TextBoxNumeric buyNum;
        private veldadex.control.ComboBoxChar goldTypeQry;
        private System.Windows.Forms.TextBox TxtProdName;
        private veldadex.control.ComboBoxChar comboSupplier;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private System.Windows.Forms.CheckBox cb_showZero;
        private System.Windows.Forms.Label label2;
        private veldadex.control.ComboBoxChar comboIsDelivery;
    }
}
