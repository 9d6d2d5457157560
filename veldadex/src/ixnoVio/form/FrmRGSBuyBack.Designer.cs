namespace veldadex.ixnoVio.form
{
    partial class FrmRGSBuyBack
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
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.dgvStockInfo = new veldadex.control.DataGridViewGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnBuyBack = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.num = new System.Windows.Forms.Label();
            this.product_num = new veldadex.control.TextBoxNumber();
            this.safekeepcost = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cofferid = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.productweight = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.product_price = new System.Windows.Forms.TextBox();
            this.product_name = new System.Windows.Forms.TextBox();
            this.product_id = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvBuyBackProduct = new veldadex.control.DataGridViewGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyBackProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.dgvStockInfo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(1, -5);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(803, 245);
            this.gbFlow.TabIndex = 7;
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
            this.accountNumQry.Location = new System.Drawing.Point(83, 16);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // dgvStockInfo
            // 
            this.dgvStockInfo.AllowUserToAddRows = false;
            this.dgvStockInfo.AllowUserToOrderColumns = true;
            this.dgvStockInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvStockInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvStockInfo.AutoSaveConfig = true;
            this.dgvStockInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockInfo.ExcelTableName = "数据列表";
            this.dgvStockInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvStockInfo.IsDispInvRowColor = true;
            this.dgvStockInfo.IsViewRowNum = true;
            this.dgvStockInfo.LeaveChecked = true;
            this.dgvStockInfo.Location = new System.Drawing.Point(6, 46);
            this.dgvStockInfo.Name = "dgvStockInfo";
            this.dgvStockInfo.ReadOnly = true;
            this.dgvStockInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockInfo.RowTemplate.Height = 23;
            this.dgvStockInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInfo.ShowContextMenuStrip = true;
            this.dgvStockInfo.Size = new System.Drawing.Size(788, 193);
            this.dgvStockInfo.StartRowNum = 0;
            this.dgvStockInfo.TabIndex = 9;
            this.dgvStockInfo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockInfo_CellMouseClick);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(582, 15);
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
            this.labelQueryImp1.Location = new System.Drawing.Point(12, 21);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.exchPwd);
            this.groupBox4.Controls.Add(this.labelQryImp5);
            this.groupBox4.Controls.Add(this.btnClose);
            this.groupBox4.Controls.Add(this.btnBuyBack);
            this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox4.Location = new System.Drawing.Point(1, 391);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(805, 51);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "操作";
            // 
            // exchPwd
            // 
            this.exchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(100, 18);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(150, 21);
            this.exchPwd.TabIndex = 40;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*交易密码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(23, 23);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp5.TabIndex = 39;
            this.labelQryImp5.Text = "*交易密码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(717, 18);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnBuyBack
            // 
            this.btnBuyBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuyBack.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBuyBack.Location = new System.Drawing.Point(618, 18);
            this.btnBuyBack.Name = "btnBuyBack";
            this.btnBuyBack.Size = new System.Drawing.Size(75, 23);
            this.btnBuyBack.TabIndex = 0;
            this.btnBuyBack.Text = "回购";
            this.btnBuyBack.UseVisualStyleBackColor = true;
            this.btnBuyBack.Click += new System.EventHandler(this.btnBuyBack_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.num);
            this.groupBox3.Controls.Add(this.product_num);
            this.groupBox3.Controls.Add(this.safekeepcost);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cofferid);
            this.groupBox3.Controls.Add(this.branchid);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.productweight);
            this.groupBox3.Controls.Add(this.btnAdd);
            this.groupBox3.Controls.Add(this.btnDel);
            this.groupBox3.Controls.Add(this.product_price);
            this.groupBox3.Controls.Add(this.product_name);
            this.groupBox3.Controls.Add(this.product_id);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox3.Location = new System.Drawing.Point(482, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(322, 146);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // num
            // 
            this.num.AutoSize = true;
            this.num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.num.Location = new System.Drawing.Point(261, 119);
            this.num.Name = "num";
            this.num.Size = new System.Drawing.Size(0, 12);
            this.num.TabIndex = 42;
            this.num.Visible = false;
            // 
            // product_num
            // 
            this.product_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_num.IntDigit = 10;
            this.product_num.IsFloat = false;
            this.product_num.IsNotInNegative = false;
            this.product_num.IsNotNull = false;
            this.product_num.IsNull = false;
            this.product_num.IsPostCode = false;
            this.product_num.IsTelephone = false;
            this.product_num.Location = new System.Drawing.Point(101, 92);
            this.product_num.MaxLength = 10;
            this.product_num.Name = "product_num";
            this.product_num.Size = new System.Drawing.Size(130, 21);
            this.product_num.TabIndex = 41;
            this.product_num.TagLabel = "";
            // 
            // safekeepcost
            // 
            this.safekeepcost.Enabled = false;
            this.safekeepcost.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.safekeepcost.Location = new System.Drawing.Point(101, 119);
            this.safekeepcost.Name = "safekeepcost";
            this.safekeepcost.Size = new System.Drawing.Size(130, 21);
            this.safekeepcost.TabIndex = 16;
            this.safekeepcost.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(6, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "代保管手续费：";
            this.label4.Visible = false;
            // 
            // cofferid
            // 
            this.cofferid.AutoSize = true;
            this.cofferid.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cofferid.Location = new System.Drawing.Point(243, 67);
            this.cofferid.Name = "cofferid";
            this.cofferid.Size = new System.Drawing.Size(0, 12);
            this.cofferid.TabIndex = 14;
            this.cofferid.Visible = false;
            // 
            // branchid
            // 
            this.branchid.AutoSize = true;
            this.branchid.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branchid.Location = new System.Drawing.Point(242, 50);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(0, 12);
            this.branchid.TabIndex = 13;
            this.branchid.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(30, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "回购数量：";
            // 
            // productweight
            // 
            this.productweight.AutoSize = true;
            this.productweight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.productweight.Location = new System.Drawing.Point(238, 26);
            this.productweight.Name = "productweight";
            this.productweight.Size = new System.Drawing.Size(0, 12);
            this.productweight.TabIndex = 12;
            this.productweight.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(248, 66);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(63, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(248, 91);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(63, 23);
            this.btnDel.TabIndex = 10;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // product_price
            // 
            this.product_price.Enabled = false;
            this.product_price.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_price.Location = new System.Drawing.Point(101, 66);
            this.product_price.Name = "product_price";
            this.product_price.Size = new System.Drawing.Size(130, 21);
            this.product_price.TabIndex = 9;
            // 
            // product_name
            // 
            this.product_name.Enabled = false;
            this.product_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_name.Location = new System.Drawing.Point(101, 41);
            this.product_name.Name = "product_name";
            this.product_name.Size = new System.Drawing.Size(130, 21);
            this.product_name.TabIndex = 6;
            // 
            // product_id
            // 
            this.product_id.Enabled = false;
            this.product_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.product_id.Location = new System.Drawing.Point(101, 15);
            this.product_id.Name = "product_id";
            this.product_id.Size = new System.Drawing.Size(130, 21);
            this.product_id.TabIndex = 5;
            this.product_id.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(30, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "回购价格：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(30, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "回购产品：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "回购产品代码：";
            this.label1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvBuyBackProduct);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(1, 241);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 146);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // dgvBuyBackProduct
            // 
            this.dgvBuyBackProduct.AllowUserToAddRows = false;
            this.dgvBuyBackProduct.AllowUserToOrderColumns = true;
            this.dgvBuyBackProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvBuyBackProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBuyBackProduct.AutoSaveConfig = true;
            this.dgvBuyBackProduct.CheckBoxes = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyBackProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBuyBackProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyBackProduct.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyBackProduct.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvBuyBackProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyBackProduct.ExcelTableName = "数据列表";
            this.dgvBuyBackProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvBuyBackProduct.IsDispInvRowColor = true;
            this.dgvBuyBackProduct.IsViewRowNum = true;
            this.dgvBuyBackProduct.LeaveChecked = true;
            this.dgvBuyBackProduct.Location = new System.Drawing.Point(3, 17);
            this.dgvBuyBackProduct.Name = "dgvBuyBackProduct";
            this.dgvBuyBackProduct.ReadOnly = true;
            this.dgvBuyBackProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyBackProduct.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBuyBackProduct.RowTemplate.Height = 23;
            this.dgvBuyBackProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyBackProduct.ShowContextMenuStrip = true;
            this.dgvBuyBackProduct.Size = new System.Drawing.Size(470, 126);
            this.dgvBuyBackProduct.StartRowNum = 0;
            this.dgvBuyBackProduct.TabIndex = 10;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(704, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 43;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSBuyBack
            // 
            this.ClientSize = new System.Drawing.Size(813, 449);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbFlow);
            this.Name = "FrmRGSBuyBack";
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockInfo)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyBackProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.DataGridViewGold dgvStockInfo;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnBuyBack;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.TextBox product_price;
        private System.Windows.Forms.TextBox product_name;
        private System.Windows.Forms.TextBox product_id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private veldadex.control.DataGridViewGold dgvBuyBackProduct;
        private veldadex.control.TextBoxKeyBoard exchPwd;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private System.Windows.Forms.Label productweight;
        private System.Windows.Forms.Label cofferid;
        private System.Windows.Forms.Label branchid;
        private System.Windows.Forms.TextBox safekeepcost;
        private System.Windows.Forms.Label label4;
        private veldadex.control.TextBoxNumber product_num;
        private System.Windows.Forms.Label num;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
