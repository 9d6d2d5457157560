namespace veldadex.transAIPGS.form
{
    partial class FrmPickupGoodsApply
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

        #region Windows Form Designer generated code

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
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvStorage = new veldadex.control.DataGridViewGold();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.lbAddWeight = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.datePickup = new System.Windows.Forms.DateTimePicker();
            this.keyPickUpTwo = new veldadex.control.TextBoxKeyBoard();
            this.cmbPickUpBranchId = new veldadex.control.CmbPickUpGoldBranch();
            this.keyPickUp = new veldadex.control.TextBoxKeyBoard();
            this.btnDown = new veldadex.control.ButtonGold();
            this.btnUp = new veldadex.control.ButtonGold();
            this.label18 = new System.Windows.Forms.Label();
            this.rabNo = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.rabYes = new System.Windows.Forms.RadioButton();
            this.txtAgencyCard = new veldadex.control.TextBoxNumber();
            this.txtAppNum = new veldadex.control.TextBoxNumber();
            this.cmbPickupProdCode = new veldadex.control.ComboBoxChar();
            this.cmbAgencyPapers = new veldadex.control.ComboBoxChar();
            this.label20 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAipProdCode = new System.Windows.Forms.TextBox();
            this.txtProtocolId = new System.Windows.Forms.TextBox();
            this.txtAgencynName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbPickUpProdPrice = new System.Windows.Forms.Label();
            this.lbAddBal = new System.Windows.Forms.Label();
            this.lbAipProdPrice = new System.Windows.Forms.Label();
            this.lbPickUpWeight = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.address = new veldadex.control.TextBoxChar();
            this.openAcctBranch = new veldadex.control.TextBoxChar();
            this.invoiceName = new veldadex.control.TextBoxChar();
            this.telNum = new veldadex.control.TextBoxNumber();
            this.ratePayerId = new veldadex.control.TextBoxNumber();
            this.labelQryImp24 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp23 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp22 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp21 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp20 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold5 = new veldadex.control.GroupBoxGold();
            this.lvPickUpProd = new veldadex.control.DataGridViewGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBrokerId = new veldadex.control.TextBoxNumber();
            this.label24 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.keyExchPwd = new veldadex.control.TextBoxKeyBoard();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.customerName = new veldadex.control.query.LabelQryImp();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.certNum = new System.Windows.Forms.Label();
            this.certType = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSellType = new veldadex.control.ComboBoxChar();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvStorage)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxGold5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvPickUpProd)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.tabControl2);
            this.WorkGroupBox.Controls.Add(this.groupBox1);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(1313, 428);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(1203, 20);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 38;
            this.faverFrmControl1.TabStop = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabControl2.Location = new System.Drawing.Point(6, 52);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1300, 324);
            this.tabControl2.TabIndex = 37;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBoxGold3);
            this.tabPage3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1292, 298);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "库存明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold3.Controls.Add(this.lvStorage);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(1, 4);
            this.groupBoxGold3.Margin = new System.Windows.Forms.Padding(1);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxGold3.Size = new System.Drawing.Size(1287, 282);
            this.groupBoxGold3.TabIndex = 1;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "库存明细";
            // 
            // lvStorage
            // 
            this.lvStorage.AllowUserToAddRows = false;
            this.lvStorage.AllowUserToDeleteRows = false;
            this.lvStorage.AllowUserToOrderColumns = true;
            this.lvStorage.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lvStorage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lvStorage.AutoSaveConfig = true;
            this.lvStorage.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvStorage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lvStorage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvStorage.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvStorage.DefaultCellStyle = dataGridViewCellStyle3;
            this.lvStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStorage.ExcelTableName = "数据列表";
            this.lvStorage.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvStorage.IsDispInvRowColor = true;
            this.lvStorage.IsViewRowNum = true;
            this.lvStorage.LeaveChecked = true;
            this.lvStorage.Location = new System.Drawing.Point(2, 16);
            this.lvStorage.Name = "lvStorage";
            this.lvStorage.ReadOnly = true;
            this.lvStorage.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvStorage.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lvStorage.RowTemplate.Height = 23;
            this.lvStorage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvStorage.ShowContextMenuStrip = true;
            this.lvStorage.Size = new System.Drawing.Size(1283, 264);
            this.lvStorage.StartRowNum = 0;
            this.lvStorage.TabIndex = 0;
            this.lvStorage.Tag = "storage";
            this.lvStorage.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvStorage_CellMouseClick);
            this.lvStorage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvStorage_CellContentClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tabControl1);
            this.tabPage4.Controls.Add(this.groupBoxGold5);
            this.tabPage4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1292, 298);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "兑换详细信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabControl1.Location = new System.Drawing.Point(9, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(590, 289);
            this.tabControl1.TabIndex = 36;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxGold4);
            this.tabPage1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(582, 263);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "兑换详细信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold4.Controls.Add(this.lbAddWeight);
            this.groupBoxGold4.Controls.Add(this.label23);
            this.groupBoxGold4.Controls.Add(this.datePickup);
            this.groupBoxGold4.Controls.Add(this.keyPickUpTwo);
            this.groupBoxGold4.Controls.Add(this.cmbPickUpBranchId);
            this.groupBoxGold4.Controls.Add(this.keyPickUp);
            this.groupBoxGold4.Controls.Add(this.btnDown);
            this.groupBoxGold4.Controls.Add(this.btnUp);
            this.groupBoxGold4.Controls.Add(this.label18);
            this.groupBoxGold4.Controls.Add(this.rabNo);
            this.groupBoxGold4.Controls.Add(this.label17);
            this.groupBoxGold4.Controls.Add(this.rabYes);
            this.groupBoxGold4.Controls.Add(this.txtAgencyCard);
            this.groupBoxGold4.Controls.Add(this.txtAppNum);
            this.groupBoxGold4.Controls.Add(this.cmbPickupProdCode);
            this.groupBoxGold4.Controls.Add(this.cmbAgencyPapers);
            this.groupBoxGold4.Controls.Add(this.label20);
            this.groupBoxGold4.Controls.Add(this.label12);
            this.groupBoxGold4.Controls.Add(this.txtAipProdCode);
            this.groupBoxGold4.Controls.Add(this.txtProtocolId);
            this.groupBoxGold4.Controls.Add(this.txtAgencynName);
            this.groupBoxGold4.Controls.Add(this.label16);
            this.groupBoxGold4.Controls.Add(this.label14);
            this.groupBoxGold4.Controls.Add(this.label13);
            this.groupBoxGold4.Controls.Add(this.lbPickUpProdPrice);
            this.groupBoxGold4.Controls.Add(this.lbAddBal);
            this.groupBoxGold4.Controls.Add(this.lbAipProdPrice);
            this.groupBoxGold4.Controls.Add(this.lbPickUpWeight);
            this.groupBoxGold4.Controls.Add(this.label21);
            this.groupBoxGold4.Controls.Add(this.label11);
            this.groupBoxGold4.Controls.Add(this.label9);
            this.groupBoxGold4.Controls.Add(this.label22);
            this.groupBoxGold4.Controls.Add(this.label8);
            this.groupBoxGold4.Controls.Add(this.label10);
            this.groupBoxGold4.Controls.Add(this.label7);
            this.groupBoxGold4.Controls.Add(this.label6);
            this.groupBoxGold4.Controls.Add(this.label5);
            this.groupBoxGold4.Controls.Add(this.label4);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(5, -1);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(569, 264);
            this.groupBoxGold4.TabIndex = 3;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Enter += new System.EventHandler(this.groupBoxGold4_Enter);
            // 
            // lbAddWeight
            // 
            this.lbAddWeight.AutoSize = true;
            this.lbAddWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbAddWeight.Location = new System.Drawing.Point(417, 87);
            this.lbAddWeight.Name = "lbAddWeight";
            this.lbAddWeight.Size = new System.Drawing.Size(11, 12);
            this.lbAddWeight.TabIndex = 37;
            this.lbAddWeight.Tag = "add_bal";
            this.lbAddWeight.Text = "-";
            this.lbAddWeight.Click += new System.EventHandler(this.lbAddWeight_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label23.Location = new System.Drawing.Point(324, 87);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 36;
            this.label23.Text = "应补重量(克)：";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // datePickup
            // 
            this.datePickup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.datePickup.Location = new System.Drawing.Point(358, 212);
            this.datePickup.Name = "datePickup";
            this.datePickup.Size = new System.Drawing.Size(199, 21);
            this.datePickup.TabIndex = 35;
            this.datePickup.Visible = false;
            this.datePickup.ValueChanged += new System.EventHandler(this.datePickup_ValueChanged);
            // 
            // keyPickUpTwo
            // 
            this.keyPickUpTwo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.keyPickUpTwo.IsNull = true;
            this.keyPickUpTwo.Location = new System.Drawing.Point(415, 124);
            this.keyPickUpTwo.MaxLength = 6;
            this.keyPickUpTwo.Name = "keyPickUpTwo";
            this.keyPickUpTwo.Size = new System.Drawing.Size(142, 22);
            this.keyPickUpTwo.TabIndex = 12;
            this.keyPickUpTwo.TabStop = true;
            this.keyPickUpTwo.Tag = "take_pwd";
            this.keyPickUpTwo.TagLabel = "密码";
            // 
            // cmbPickUpBranchId
            // 
            this.cmbPickUpBranchId.AccountNo = null;
            this.cmbPickUpBranchId.ControlValue = "";
            this.cmbPickUpBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbPickUpBranchId.Location = new System.Drawing.Point(358, 236);
            this.cmbPickUpBranchId.Name = "cmbPickUpBranchId";
            this.cmbPickUpBranchId.ProductList = null;
            this.cmbPickUpBranchId.SelectedIndex = -1;
            this.cmbPickUpBranchId.SelectedItemText = "";
            this.cmbPickUpBranchId.SelectedItemValue = "";
            this.cmbPickUpBranchId.Size = new System.Drawing.Size(199, 22);
            this.cmbPickUpBranchId.TabIndex = 7;
            this.cmbPickUpBranchId.takeGoldType = "1";
            this.cmbPickUpBranchId.TopBranchId = null;
            this.cmbPickUpBranchId.Value = "";
            this.cmbPickUpBranchId.Visible = false;
            // 
            // keyPickUp
            // 
            this.keyPickUp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.keyPickUp.IsNull = true;
            this.keyPickUp.Location = new System.Drawing.Point(138, 124);
            this.keyPickUp.MaxLength = 6;
            this.keyPickUp.Name = "keyPickUp";
            this.keyPickUp.Size = new System.Drawing.Size(142, 22);
            this.keyPickUp.TabIndex = 11;
            this.keyPickUp.TabStop = true;
            this.keyPickUp.Tag = "take_pwd";
            this.keyPickUp.TagLabel = "密码";
            this.keyPickUp.Paint += new System.Windows.Forms.PaintEventHandler(this.keyPickUp_Paint);
            // 
            // btnDown
            // 
            this.btnDown.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnDown.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDown.Location = new System.Drawing.Point(352, 33);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(26, 21);
            this.btnDown.TabIndex = 4;
            this.btnDown.Text = "▼";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.subNum_Click);
            // 
            // btnUp
            // 
            this.btnUp.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnUp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnUp.Location = new System.Drawing.Point(474, 33);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(26, 21);
            this.btnUp.TabIndex = 6;
            this.btnUp.Text = "▲";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.addNum_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label18.Location = new System.Drawing.Point(319, 129);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "*确认提金密码：";
            // 
            // rabNo
            // 
            this.rabNo.AutoSize = true;
            this.rabNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rabNo.Location = new System.Drawing.Point(219, 242);
            this.rabNo.Name = "rabNo";
            this.rabNo.Size = new System.Drawing.Size(35, 16);
            this.rabNo.TabIndex = 31;
            this.rabNo.TabStop = true;
            this.rabNo.Text = "否";
            this.rabNo.UseVisualStyleBackColor = true;
            this.rabNo.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(63, 129);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "*提金密码：";
            // 
            // rabYes
            // 
            this.rabYes.AutoSize = true;
            this.rabYes.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rabYes.Location = new System.Drawing.Point(152, 242);
            this.rabYes.Name = "rabYes";
            this.rabYes.Size = new System.Drawing.Size(35, 16);
            this.rabYes.TabIndex = 31;
            this.rabYes.TabStop = true;
            this.rabYes.Text = "是";
            this.rabYes.UseVisualStyleBackColor = true;
            this.rabYes.Visible = false;
            this.rabYes.CheckedChanged += new System.EventHandler(this.rabYes_CheckedChanged);
            // 
            // txtAgencyCard
            // 
            this.txtAgencyCard.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAgencyCard.IntDigit = 31;
            this.txtAgencyCard.IsFloat = true;
            this.txtAgencyCard.IsNotInNegative = false;
            this.txtAgencyCard.IsNotNull = false;
            this.txtAgencyCard.IsNull = false;
            this.txtAgencyCard.IsPostCode = false;
            this.txtAgencyCard.IsTelephone = false;
            this.txtAgencyCard.Location = new System.Drawing.Point(135, 198);
            this.txtAgencyCard.MaxLength = 31;
            this.txtAgencyCard.Name = "txtAgencyCard";
            this.txtAgencyCard.Size = new System.Drawing.Size(142, 21);
            this.txtAgencyCard.TabIndex = 10;
            this.txtAgencyCard.TagLabel = "";
            this.txtAgencyCard.Visible = false;
            // 
            // txtAppNum
            // 
            this.txtAppNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppNum.IntDigit = 14;
            this.txtAppNum.IsFloat = true;
            this.txtAppNum.IsNotInNegative = false;
            this.txtAppNum.IsNotNull = false;
            this.txtAppNum.IsNull = false;
            this.txtAppNum.IsPostCode = false;
            this.txtAppNum.IsTelephone = false;
            this.txtAppNum.Location = new System.Drawing.Point(379, 33);
            this.txtAppNum.MaxLength = 19;
            this.txtAppNum.Name = "txtAppNum";
            this.txtAppNum.Size = new System.Drawing.Size(98, 21);
            this.txtAppNum.TabIndex = 5;
            this.txtAppNum.TagLabel = "";
            this.txtAppNum.Text = "0";
            this.txtAppNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAppNum.TextChanged += new System.EventHandler(this.txtAppAmount_TextChanged);
            // 
            // cmbPickupProdCode
            // 
            this.cmbPickupProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPickupProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPickupProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPickupProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPickupProdCode.Enabled = false;
            this.cmbPickupProdCode.FormattingEnabled = true;
            this.cmbPickupProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbPickupProdCode.IsNotNull = false;
            this.cmbPickupProdCode.IsNull = false;
            this.cmbPickupProdCode.Location = new System.Drawing.Point(138, 32);
            this.cmbPickupProdCode.Name = "cmbPickupProdCode";
            this.cmbPickupProdCode.SelectedItemValue = "";
            this.cmbPickupProdCode.Size = new System.Drawing.Size(142, 22);
            this.cmbPickupProdCode.TabIndex = 2;
            this.cmbPickupProdCode.TagLabel = "";
            // 
            // cmbAgencyPapers
            // 
            this.cmbAgencyPapers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAgencyPapers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAgencyPapers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAgencyPapers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgencyPapers.FormattingEnabled = true;
            this.cmbAgencyPapers.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAgencyPapers.IsNotNull = false;
            this.cmbAgencyPapers.IsNull = false;
            this.cmbAgencyPapers.Location = new System.Drawing.Point(135, 172);
            this.cmbAgencyPapers.Name = "cmbAgencyPapers";
            this.cmbAgencyPapers.SelectedItemValue = "";
            this.cmbAgencyPapers.Size = new System.Drawing.Size(142, 22);
            this.cmbAgencyPapers.TabIndex = 8;
            this.cmbAgencyPapers.Tag = "agency_papers";
            this.cmbAgencyPapers.TagLabel = "";
            this.cmbAgencyPapers.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(288, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "积存产品：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label12.Location = new System.Drawing.Point(57, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "积存协议号：";
            // 
            // txtAipProdCode
            // 
            this.txtAipProdCode.Enabled = false;
            this.txtAipProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAipProdCode.Location = new System.Drawing.Point(353, 9);
            this.txtAipProdCode.Name = "txtAipProdCode";
            this.txtAipProdCode.Size = new System.Drawing.Size(199, 21);
            this.txtAipProdCode.TabIndex = 1;
            this.txtAipProdCode.Tag = "";
            // 
            // txtProtocolId
            // 
            this.txtProtocolId.Enabled = false;
            this.txtProtocolId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtProtocolId.Location = new System.Drawing.Point(138, 8);
            this.txtProtocolId.Name = "txtProtocolId";
            this.txtProtocolId.Size = new System.Drawing.Size(142, 21);
            this.txtProtocolId.TabIndex = 0;
            this.txtProtocolId.Tag = "";
            // 
            // txtAgencynName
            // 
            this.txtAgencynName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAgencynName.Location = new System.Drawing.Point(416, 174);
            this.txtAgencynName.MaxLength = 60;
            this.txtAgencynName.Name = "txtAgencynName";
            this.txtAgencynName.Size = new System.Drawing.Size(141, 21);
            this.txtAgencynName.TabIndex = 9;
            this.txtAgencynName.Tag = "";
            this.txtAgencynName.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(8, 201);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 12);
            this.label16.TabIndex = 19;
            this.label16.Text = "受托提货人证件号码：";
            this.label16.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(288, 240);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 15;
            this.label14.Text = "*兑换机构：";
            this.label14.Visible = false;
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(287, 215);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 12);
            this.label13.TabIndex = 13;
            this.label13.Text = "*提取日期：";
            this.label13.Visible = false;
            // 
            // lbPickUpProdPrice
            // 
            this.lbPickUpProdPrice.AutoSize = true;
            this.lbPickUpProdPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPickUpProdPrice.Location = new System.Drawing.Point(417, 66);
            this.lbPickUpProdPrice.Name = "lbPickUpProdPrice";
            this.lbPickUpProdPrice.Size = new System.Drawing.Size(11, 12);
            this.lbPickUpProdPrice.TabIndex = 12;
            this.lbPickUpProdPrice.Tag = "add_bal";
            this.lbPickUpProdPrice.Text = "-";
            // 
            // lbAddBal
            // 
            this.lbAddBal.AutoSize = true;
            this.lbAddBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbAddBal.Location = new System.Drawing.Point(417, 107);
            this.lbAddBal.Name = "lbAddBal";
            this.lbAddBal.Size = new System.Drawing.Size(11, 12);
            this.lbAddBal.TabIndex = 12;
            this.lbAddBal.Tag = "add_bal";
            this.lbAddBal.Text = "-";
            // 
            // lbAipProdPrice
            // 
            this.lbAipProdPrice.AutoSize = true;
            this.lbAipProdPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbAipProdPrice.Location = new System.Drawing.Point(136, 66);
            this.lbAipProdPrice.Name = "lbAipProdPrice";
            this.lbAipProdPrice.Size = new System.Drawing.Size(11, 12);
            this.lbAipProdPrice.TabIndex = 12;
            this.lbAipProdPrice.Tag = "add_bal";
            this.lbAipProdPrice.Text = "-";
            this.lbAipProdPrice.Click += new System.EventHandler(this.lbAipProdPrice_Click);
            // 
            // lbPickUpWeight
            // 
            this.lbPickUpWeight.AutoSize = true;
            this.lbPickUpWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPickUpWeight.Location = new System.Drawing.Point(136, 87);
            this.lbPickUpWeight.Name = "lbPickUpWeight";
            this.lbPickUpWeight.Size = new System.Drawing.Size(11, 12);
            this.lbPickUpWeight.TabIndex = 12;
            this.lbPickUpWeight.Tag = "add_bal";
            this.lbPickUpWeight.Text = "-";
            this.lbPickUpWeight.Click += new System.EventHandler(this.lbPickUpWeight_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label21.Location = new System.Drawing.Point(289, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 12);
            this.label21.TabIndex = 11;
            this.label21.Text = "兑换产品价格(元/g)：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(9, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "积存产品价格(元/g)：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(324, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "应补差价(元)：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label22.Location = new System.Drawing.Point(45, 87);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 11;
            this.label22.Text = "兑换重量(克)：";
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(370, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 12);
            this.label8.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(283, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "*提取数量：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(63, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "*兑换产品：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(8, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "受托提货人证件类型：";
            this.label6.Visible = false;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(288, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "受托提货人客户名称：";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(31, 246);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "*是否委托代理兑换：";
            this.label4.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.address);
            this.tabPage2.Controls.Add(this.openAcctBranch);
            this.tabPage2.Controls.Add(this.invoiceName);
            this.tabPage2.Controls.Add(this.telNum);
            this.tabPage2.Controls.Add(this.ratePayerId);
            this.tabPage2.Controls.Add(this.labelQryImp24);
            this.tabPage2.Controls.Add(this.labelQryImp23);
            this.tabPage2.Controls.Add(this.labelQryImp22);
            this.tabPage2.Controls.Add(this.labelQryImp21);
            this.tabPage2.Controls.Add(this.labelQryImp20);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(582, 263);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "发票信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // address
            // 
            this.address.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.address.IsNotNull = false;
            this.address.IsNull = false;
            this.address.IsPostCode = false;
            this.address.IsTelephone = false;
            this.address.Location = new System.Drawing.Point(100, 89);
            this.address.MaxLength = 0;
            this.address.Name = "address";
            this.address.Size = new System.Drawing.Size(433, 21);
            this.address.TabIndex = 120;
            this.address.TagLabel = "";
            this.address.TextToLower = false;
            // 
            // openAcctBranch
            // 
            this.openAcctBranch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.openAcctBranch.IsNotNull = false;
            this.openAcctBranch.IsNull = false;
            this.openAcctBranch.IsPostCode = false;
            this.openAcctBranch.IsTelephone = false;
            this.openAcctBranch.Location = new System.Drawing.Point(100, 57);
            this.openAcctBranch.MaxLength = 0;
            this.openAcctBranch.Name = "openAcctBranch";
            this.openAcctBranch.Size = new System.Drawing.Size(150, 21);
            this.openAcctBranch.TabIndex = 121;
            this.openAcctBranch.TagLabel = "";
            this.openAcctBranch.TextToLower = false;
            // 
            // invoiceName
            // 
            this.invoiceName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.invoiceName.IsNotNull = false;
            this.invoiceName.IsNull = false;
            this.invoiceName.IsPostCode = false;
            this.invoiceName.IsTelephone = false;
            this.invoiceName.Location = new System.Drawing.Point(101, 27);
            this.invoiceName.MaxLength = 0;
            this.invoiceName.Name = "invoiceName";
            this.invoiceName.Size = new System.Drawing.Size(150, 21);
            this.invoiceName.TabIndex = 122;
            this.invoiceName.TagLabel = "";
            this.invoiceName.TextToLower = false;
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
            this.telNum.Location = new System.Drawing.Point(383, 56);
            this.telNum.MaxLength = 0;
            this.telNum.Name = "telNum";
            this.telNum.Size = new System.Drawing.Size(150, 21);
            this.telNum.TabIndex = 119;
            this.telNum.TagLabel = "";
            // 
            // ratePayerId
            // 
            this.ratePayerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ratePayerId.IntDigit = 13;
            this.ratePayerId.IsFloat = false;
            this.ratePayerId.IsNotInNegative = false;
            this.ratePayerId.IsNotNull = false;
            this.ratePayerId.IsNull = false;
            this.ratePayerId.IsPostCode = false;
            this.ratePayerId.IsTelephone = false;
            this.ratePayerId.Location = new System.Drawing.Point(383, 25);
            this.ratePayerId.MaxLength = 0;
            this.ratePayerId.Name = "ratePayerId";
            this.ratePayerId.Size = new System.Drawing.Size(150, 21);
            this.ratePayerId.TabIndex = 118;
            this.ratePayerId.TagLabel = "";
            // 
            // labelQryImp24
            // 
            this.labelQryImp24.AutoSize = true;
            this.labelQryImp24.ControlValue = "开户行：";
            this.labelQryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp24.Location = new System.Drawing.Point(42, 63);
            this.labelQryImp24.Name = "labelQryImp24";
            this.labelQryImp24.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp24.TabIndex = 117;
            this.labelQryImp24.Text = "开户行：";
            this.labelQryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp23
            // 
            this.labelQryImp23.AutoSize = true;
            this.labelQryImp23.ControlValue = "电话：";
            this.labelQryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp23.Location = new System.Drawing.Point(336, 61);
            this.labelQryImp23.Name = "labelQryImp23";
            this.labelQryImp23.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp23.TabIndex = 116;
            this.labelQryImp23.Text = "电话：";
            this.labelQryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp22
            // 
            this.labelQryImp22.AutoSize = true;
            this.labelQryImp22.ControlValue = "地址：";
            this.labelQryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp22.Location = new System.Drawing.Point(53, 96);
            this.labelQryImp22.Name = "labelQryImp22";
            this.labelQryImp22.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp22.TabIndex = 115;
            this.labelQryImp22.Text = "地址：";
            this.labelQryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp21
            // 
            this.labelQryImp21.AutoSize = true;
            this.labelQryImp21.ControlValue = "纳税人识别号：";
            this.labelQryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp21.Location = new System.Drawing.Point(288, 31);
            this.labelQryImp21.Name = "labelQryImp21";
            this.labelQryImp21.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp21.TabIndex = 114;
            this.labelQryImp21.Text = "纳税人识别号：";
            this.labelQryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp20
            // 
            this.labelQryImp20.AutoSize = true;
            this.labelQryImp20.ControlValue = "发票抬头：";
            this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp20.Location = new System.Drawing.Point(30, 30);
            this.labelQryImp20.Name = "labelQryImp20";
            this.labelQryImp20.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp20.TabIndex = 113;
            this.labelQryImp20.Text = "发票抬头：";
            this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold5
            // 
            this.groupBoxGold5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold5.Controls.Add(this.lvPickUpProd);
            this.groupBoxGold5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold5.Location = new System.Drawing.Point(605, 6);
            this.groupBoxGold5.Name = "groupBoxGold5";
            this.groupBoxGold5.Size = new System.Drawing.Size(684, 289);
            this.groupBoxGold5.TabIndex = 1;
            this.groupBoxGold5.TabStop = false;
            this.groupBoxGold5.Text = "兑换产品";
            // 
            // lvPickUpProd
            // 
            this.lvPickUpProd.AllowUserToAddRows = false;
            this.lvPickUpProd.AllowUserToDeleteRows = false;
            this.lvPickUpProd.AllowUserToOrderColumns = true;
            this.lvPickUpProd.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.lvPickUpProd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.lvPickUpProd.AutoSaveConfig = true;
            this.lvPickUpProd.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvPickUpProd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.lvPickUpProd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvPickUpProd.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvPickUpProd.DefaultCellStyle = dataGridViewCellStyle7;
            this.lvPickUpProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPickUpProd.ExcelTableName = "数据列表";
            this.lvPickUpProd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvPickUpProd.IsDispInvRowColor = true;
            this.lvPickUpProd.IsViewRowNum = true;
            this.lvPickUpProd.LeaveChecked = true;
            this.lvPickUpProd.Location = new System.Drawing.Point(3, 17);
            this.lvPickUpProd.Name = "lvPickUpProd";
            this.lvPickUpProd.ReadOnly = true;
            this.lvPickUpProd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvPickUpProd.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.lvPickUpProd.RowTemplate.Height = 23;
            this.lvPickUpProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvPickUpProd.ShowContextMenuStrip = true;
            this.lvPickUpProd.Size = new System.Drawing.Size(678, 269);
            this.lvPickUpProd.StartRowNum = 0;
            this.lvPickUpProd.TabIndex = 0;
            this.lvPickUpProd.Tag = "storage";
            this.lvPickUpProd.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvPickUpProd_CellMouseClick);
            this.lvPickUpProd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvPickUpProd_CellContentClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtBrokerId);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnSubmit);
            this.groupBox1.Controls.Add(this.keyExchPwd);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(8, 382);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1299, 40);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作区域";
            // 
            // txtBrokerId
            // 
            this.txtBrokerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBrokerId.IntDigit = 13;
            this.txtBrokerId.IsFloat = true;
            this.txtBrokerId.IsNotInNegative = false;
            this.txtBrokerId.IsNotNull = false;
            this.txtBrokerId.IsNull = false;
            this.txtBrokerId.IsPostCode = false;
            this.txtBrokerId.IsTelephone = false;
            this.txtBrokerId.Location = new System.Drawing.Point(481, 12);
            this.txtBrokerId.MaxLength = 12;
            this.txtBrokerId.Name = "txtBrokerId";
            this.txtBrokerId.Size = new System.Drawing.Size(192, 21);
            this.txtBrokerId.TabIndex = 18;
            this.txtBrokerId.TagLabel = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label24.Location = new System.Drawing.Point(397, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 17;
            this.label24.Text = "理财经理号：";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(1190, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReset.Location = new System.Drawing.Point(1098, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(85, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "取消(&U)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSubmit.Location = new System.Drawing.Point(1007, 12);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(85, 23);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "确定(&O)";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // keyExchPwd
            // 
            this.keyExchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.keyExchPwd.IsNull = true;
            this.keyExchPwd.Location = new System.Drawing.Point(172, 13);
            this.keyExchPwd.MaxLength = 6;
            this.keyExchPwd.Name = "keyExchPwd";
            this.keyExchPwd.Size = new System.Drawing.Size(192, 21);
            this.keyExchPwd.TabIndex = 0;
            this.keyExchPwd.TabStop = true;
            this.keyExchPwd.Tag = "take_pwd";
            this.keyExchPwd.TagLabel = "密码";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(63, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 12);
            this.label15.TabIndex = 16;
            this.label15.Text = "*贵金属交易密码：";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.customerName);
            this.groupBoxGold2.Controls.Add(this.label19);
            this.groupBoxGold2.Controls.Add(this.cmbAccountNo);
            this.groupBoxGold2.Controls.Add(this.certNum);
            this.groupBoxGold2.Controls.Add(this.certType);
            this.groupBoxGold2.Controls.Add(this.label3);
            this.groupBoxGold2.Controls.Add(this.label2);
            this.groupBoxGold2.Controls.Add(this.label1);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 9);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(1171, 37);
            this.groupBoxGold2.TabIndex = 0;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "储蓄账户信息";
            // 
            // customerName
            // 
            this.customerName.AutoSize = true;
            this.customerName.ControlValue = "-";
            this.customerName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customerName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.customerName.Location = new System.Drawing.Point(370, 17);
            this.customerName.Name = "customerName";
            this.customerName.Size = new System.Drawing.Size(11, 12);
            this.customerName.TabIndex = 73;
            this.customerName.Tag = "name";
            this.customerName.Text = "-";
            this.customerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label19.Location = new System.Drawing.Point(310, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 72;
            this.label19.Text = "客户姓名：";
            // 
            // cmbAccountNo
            // 
            this.cmbAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountNo.FormattingEnabled = true;
            this.cmbAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAccountNo.IsNotNull = false;
            this.cmbAccountNo.IsNull = false;
            this.cmbAccountNo.Location = new System.Drawing.Point(74, 11);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(180, 22);
            this.cmbAccountNo.TabIndex = 0;
            this.cmbAccountNo.TagLabel = "";
            this.cmbAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbAccountNo_SelectedIndexChanged);
            // 
            // certNum
            // 
            this.certNum.AutoSize = true;
            this.certNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.certNum.Location = new System.Drawing.Point(744, 17);
            this.certNum.Name = "certNum";
            this.certNum.Size = new System.Drawing.Size(17, 12);
            this.certNum.TabIndex = 5;
            this.certNum.Tag = "cert_num";
            this.certNum.Text = "－";
            // 
            // certType
            // 
            this.certType.AutoSize = true;
            this.certType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.certType.Location = new System.Drawing.Point(560, 17);
            this.certType.Name = "certType";
            this.certType.Size = new System.Drawing.Size(17, 12);
            this.certType.TabIndex = 4;
            this.certType.Tag = "cert_type";
            this.certType.Text = "－";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(685, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "证件号码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(501, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "证件类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(5, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "*储蓄账户：";
            // 
            // cmbSellType
            // 
            this.cmbSellType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSellType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSellType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSellType.IsNotNull = false;
            this.cmbSellType.IsNull = false;
            this.cmbSellType.Location = new System.Drawing.Point(0, 0);
            this.cmbSellType.Name = "cmbSellType";
            this.cmbSellType.SelectedItemValue = "";
            this.cmbSellType.Size = new System.Drawing.Size(121, 20);
            this.cmbSellType.TabIndex = 0;
            this.cmbSellType.TagLabel = "";
            // 
            // FrmPickupGoodsApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.ClientSize = new System.Drawing.Size(1337, 448);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmPickupGoodsApply";
            this.Text = "FrmPickupGoodsApply";
            this.WorkGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvStorage)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxGold5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvPickUpProd)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.TextBoxNumber txtSellType;
        private veldadex.control.ComboBoxChar cmbAccountNo;
        private veldadex.control.TextBoxKeyBoard keyExchPwd;
        private System.Windows.Forms.Label label14;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private System.Windows.Forms.Label certNum;
        private System.Windows.Forms.Label certType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private veldadex.control.query.LabelQryImp customerName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSubmit;
        private veldadex.control.GroupBoxGold groupBoxGold5;
        private veldadex.control.DataGridViewGold lvPickUpProd;
        private veldadex.control.DataGridViewGold lvStorage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private System.Windows.Forms.DateTimePicker datePickup;
        private veldadex.control.TextBoxKeyBoard keyPickUpTwo;
        private veldadex.control.CmbPickUpGoldBranch cmbPickUpBranchId;
        private veldadex.control.TextBoxKeyBoard keyPickUp;
        private veldadex.control.ButtonGold btnDown;
        private veldadex.control.ButtonGold btnUp;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rabNo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton rabYes;
        private veldadex.control.TextBoxNumber txtAgencyCard;
        private veldadex.control.TextBoxNumber txtAppNum;
        private veldadex.control.ComboBoxChar cmbPickupProdCode;
        private veldadex.control.ComboBoxChar cmbSellType;
        private veldadex.control.ComboBoxChar cmbAgencyPapers;
        private System.Windows.Forms.TextBox txtAipProdCode;
        private System.Windows.Forms.TextBox txtProtocolId;
        private System.Windows.Forms.TextBox txtAgencynName;
        private System.Windows.Forms.Label lbPickUpProdPrice;
        private System.Windows.Forms.Label lbAddBal;
        private System.Windows.Forms.Label lbAipProdPrice;
        private System.Windows.Forms.Label lbPickUpWeight;
        private veldadex.control.TextBoxChar address;
        private veldadex.control.TextBoxChar openAcctBranch;
        private veldadex.control.TextBoxChar invoiceName;
        private veldadex.control.TextBoxNumber telNum;
        private veldadex.control.TextBoxNumber ratePayerId;
        private veldadex.control.query.LabelQryImp labelQryImp24;
        private veldadex.control.query.LabelQryImp labelQryImp23;
        private veldadex.control.query.LabelQryImp labelQryImp22;
        private veldadex.control.query.LabelQryImp labelQryImp21;
        private veldadex.control.query.LabelQryImp labelQryImp20;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbAddWeight;

        private veldadex.transAIPGS.msg.req.ReqT8200071 req8200071 = new veldadex.transAIPGS.msg.req.ReqT8200071();
        private veldadex.transAIPGS.msg.rsp.RspT8200071 rsp8200071 = new veldadex.transAIPGS.msg.rsp.RspT8200071();
        private veldadex.transAIPGS.msg.req.ReqT8200181 req8200181 = new veldadex.transAIPGS.msg.req.ReqT8200181();
        private veldadex.transAIPGS.msg.rsp.RspT8200181 rsp8200181 = new veldadex.transAIPGS.msg.rsp.RspT8200181();
        private veldadex.transAIPGS.msg.req.ReqT8200052 req8200052 = new veldadex.transAIPGS.msg.req.ReqT8200052();
        private veldadex.transAIPGS.msg.rsp.RspT8200052 rsp8200052 = new veldadex.transAIPGS.msg.rsp.RspT8200052();
        private veldadex.transAIPGS.msg.req.ReqT8200261 req8200261 = new veldadex.transAIPGS.msg.req.ReqT8200261();
        private veldadex.transAIPGS.msg.rsp.RspT8200261 rsp8200261 = new veldadex.transAIPGS.msg.rsp.RspT8200261();
        private string accountNum = "";
        private string tempProdCode = "";
        private string sellType = "";
        private veldadex.trans.msg.ArrayListMsg almFieldName = new veldadex.trans.msg.ArrayListMsg();
        private veldadex.trans.msg.ArrayListMsg almFieldName1 = new veldadex.trans.msg.ArrayListMsg();
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.Label label24;
        private veldadex.control.TextBoxNumber txtBrokerId;
    }
}
