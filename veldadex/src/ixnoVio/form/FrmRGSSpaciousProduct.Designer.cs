namespace veldadex.ixnoVio.form
{
    partial class FrmRGSSpaciousProduct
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose = new veldadex.control.ButtonGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.btn_canel = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.dgvSpaciousProduct = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.product_name = new veldadex.control.TextBoxNumber();
            this.Gold_type = new veldadex.control.ComboBoxChar();
            this.accountNum = new veldadex.control.TextBoxNumber();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.serial_no = new veldadex.control.TextBoxNumber();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpaciousProduct)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(478, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*储蓄账号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(15, 27);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp1.TabIndex = 13;
            this.labelQryImp1.Text = "*储蓄账号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -4);
            this.WorkGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.WorkGroupBox.Size = new System.Drawing.Size(757, 433);
            this.WorkGroupBox.TabIndex = 6;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(4, 13);
            this.gbFlow.Margin = new System.Windows.Forms.Padding(0);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Padding = new System.Windows.Forms.Padding(0);
            this.gbFlow.Size = new System.Drawing.Size(750, 42);
            this.gbFlow.TabIndex = 47;
            this.gbFlow.TabStop = false;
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
            this.accountNumQry.Location = new System.Drawing.Point(84, 13);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(561, 12);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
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
            this.labelQueryImp1.Location = new System.Drawing.Point(18, 16);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.btn_canel);
            this.groupBoxGold3.Controls.Add(this.btnAdd);
            this.groupBoxGold3.Controls.Add(this.btnClose);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(3, 386);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(750, 44);
            this.groupBoxGold3.TabIndex = 46;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "操作";
            // 
            // btn_canel
            // 
            this.btn_canel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_canel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btn_canel.Location = new System.Drawing.Point(338, 15);
            this.btn_canel.Name = "btn_canel";
            this.btn_canel.Size = new System.Drawing.Size(75, 23);
            this.btn_canel.TabIndex = 36;
            this.btn_canel.Text = "取消(&R)";
            this.btn_canel.UseVisualStyleBackColor = true;
            this.btn_canel.Click += new System.EventHandler(this.btn_canel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(198, 15);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 35;
            this.btnAdd.Text = "定制(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.dgvSpaciousProduct);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(4, 58);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(750, 228);
            this.groupBoxGold2.TabIndex = 45;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "列表信息";
            // 
            // dgvSpaciousProduct
            // 
            this.dgvSpaciousProduct.AllowUserToAddRows = false;
            this.dgvSpaciousProduct.AllowUserToOrderColumns = true;
            this.dgvSpaciousProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvSpaciousProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSpaciousProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSpaciousProduct.AutoSaveConfig = true;
            this.dgvSpaciousProduct.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpaciousProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSpaciousProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpaciousProduct.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSpaciousProduct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSpaciousProduct.ExcelTableName = "数据列表";
            this.dgvSpaciousProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvSpaciousProduct.IsDispInvRowColor = true;
            this.dgvSpaciousProduct.IsViewRowNum = true;
            this.dgvSpaciousProduct.LeaveChecked = true;
            this.dgvSpaciousProduct.Location = new System.Drawing.Point(3, 17);
            this.dgvSpaciousProduct.Name = "dgvSpaciousProduct";
            this.dgvSpaciousProduct.ReadOnly = true;
            this.dgvSpaciousProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpaciousProduct.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSpaciousProduct.RowTemplate.Height = 23;
            this.dgvSpaciousProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpaciousProduct.ShowContextMenuStrip = true;
            this.dgvSpaciousProduct.Size = new System.Drawing.Size(744, 208);
            this.dgvSpaciousProduct.StartRowNum = 0;
            this.dgvSpaciousProduct.TabIndex = 39;
            this.dgvSpaciousProduct.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSpaciousProduct_CellMouseClick);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.product_name);
            this.groupBoxGold1.Controls.Add(this.Gold_type);
            this.groupBoxGold1.Controls.Add(this.accountNum);
            this.groupBoxGold1.Controls.Add(this.labelQryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQryImp1);
            this.groupBoxGold1.Controls.Add(this.serial_no);
            this.groupBoxGold1.Controls.Add(this.labelQryImp5);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Controls.Add(this.exchPwd);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(4, 292);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(750, 88);
            this.groupBoxGold1.TabIndex = 44;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "详细信息";
            // 
            // product_name
            // 
            this.product_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.product_name.Enabled = false;
            this.product_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_name.IntDigit = 19;
            this.product_name.IsFloat = false;
            this.product_name.IsNotInNegative = false;
            this.product_name.IsNotNull = false;
            this.product_name.IsNull = false;
            this.product_name.IsPostCode = false;
            this.product_name.IsTelephone = false;
            this.product_name.Location = new System.Drawing.Point(561, 20);
            this.product_name.MaxLength = 19;
            this.product_name.Name = "product_name";
            this.product_name.Size = new System.Drawing.Size(150, 21);
            this.product_name.TabIndex = 46;
            this.product_name.TagLabel = "";
            // 
            // Gold_type
            // 
            this.Gold_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Gold_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Gold_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Gold_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Gold_type.Enabled = false;
            this.Gold_type.FormattingEnabled = true;
            this.Gold_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Gold_type.IsNotNull = false;
            this.Gold_type.IsNull = false;
            this.Gold_type.Location = new System.Drawing.Point(328, 20);
            this.Gold_type.Name = "Gold_type";
            this.Gold_type.SelectedItemValue = "";
            this.Gold_type.Size = new System.Drawing.Size(150, 22);
            this.Gold_type.TabIndex = 44;
            this.Gold_type.TagLabel = "";
            // 
            // accountNum
            // 
            this.accountNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.accountNum.Enabled = false;
            this.accountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNum.IntDigit = 19;
            this.accountNum.IsFloat = false;
            this.accountNum.IsNotInNegative = false;
            this.accountNum.IsNotNull = false;
            this.accountNum.IsNull = false;
            this.accountNum.IsPostCode = false;
            this.accountNum.IsTelephone = false;
            this.accountNum.Location = new System.Drawing.Point(87, 21);
            this.accountNum.MaxLength = 19;
            this.accountNum.Name = "accountNum";
            this.accountNum.Size = new System.Drawing.Size(150, 21);
            this.accountNum.TabIndex = 36;
            this.accountNum.TagLabel = "";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*产品名称：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(495, 26);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp4.TabIndex = 45;
            this.labelQryImp4.Text = "*产品名称：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // serial_no
            // 
            this.serial_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.serial_no.Enabled = false;
            this.serial_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.serial_no.IntDigit = 13;
            this.serial_no.IsFloat = true;
            this.serial_no.IsNotInNegative = false;
            this.serial_no.IsNotNull = false;
            this.serial_no.IsNull = false;
            this.serial_no.IsPostCode = false;
            this.serial_no.IsTelephone = false;
            this.serial_no.Location = new System.Drawing.Point(379, 55);
            this.serial_no.MaxLength = 0;
            this.serial_no.Name = "serial_no";
            this.serial_no.Size = new System.Drawing.Size(150, 21);
            this.serial_no.TabIndex = 43;
            this.serial_no.TagLabel = "";
            this.serial_no.Visible = false;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*交易密码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(15, 61);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp5.TabIndex = 16;
            this.labelQryImp5.Text = "*交易密码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "定制产品申请流水号：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(248, 61);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(125, 12);
            this.labelQryImp3.TabIndex = 41;
            this.labelQryImp3.Text = "定制产品申请流水号：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp3.Visible = false;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "贵金属种类：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(248, 27);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp2.TabIndex = 40;
            this.labelQryImp2.Text = "贵金属种类：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exchPwd
            // 
            this.exchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(87, 55);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(150, 21);
            this.exchPwd.TabIndex = 38;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(657, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 43;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSSpaciousProduct
            // 
            this.ClientSize = new System.Drawing.Size(759, 431);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSSpaciousProduct";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpaciousProduct)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.TextBoxNumber accountNum;
        private veldadex.control.TextBoxKeyBoard exchPwd;
        private veldadex.control.DataGridViewGold dgvSpaciousProduct;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.TextBoxNumber serial_no;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btn_canel;
        private veldadex.control.ComboBoxChar Gold_type;
        private veldadex.control.TextBoxNumber product_name;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
