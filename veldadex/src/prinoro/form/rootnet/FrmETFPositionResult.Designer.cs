namespace veldadex.prinoro.form.rootnet
{
    partial class FrmETFPositionResult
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewGoldOne_DefaultCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewGoldOne_DefaultCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewGoldOne_DefaultCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewGoldOne_DefaultCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.txtRegId = new veldadex.control.TextBoxNumber();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.cmbExchId = new veldadex.control.ComboBoxChar();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.cmbEtfInfo = new veldadex.control.ComboBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.tbcFundId = new veldadex.control.TextBoxChar();
            this.tbkbPassword = new veldadex.control.TextBoxKeyBoard();
            this.dataGridViewGoldOne = new veldadex.control.DataGridViewGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGoldOne)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.txtRegId);
            this.WorkGroupBox.Controls.Add(this.labelQryImp4);
            this.WorkGroupBox.Controls.Add(this.cmbExchId);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp14);
            this.WorkGroupBox.Controls.Add(this.cmbEtfInfo);
            this.WorkGroupBox.Controls.Add(this.labelQryImp3);
            this.WorkGroupBox.Controls.Add(this.labelQryImp2);
            this.WorkGroupBox.Controls.Add(this.tbcFundId);
            this.WorkGroupBox.Controls.Add(this.tbkbPassword);
            this.WorkGroupBox.Controls.Add(this.dataGridViewGoldOne);
            this.WorkGroupBox.Controls.Add(this.btnQuery);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(867, 382);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // txtRegId
            // 
            this.txtRegId.Enabled = false;
            this.txtRegId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRegId.IntDigit = 13;
            this.txtRegId.IsFloat = true;
            this.txtRegId.IsNotInNegative = false;
            this.txtRegId.IsNotNull = false;
            this.txtRegId.IsNull = false;
            this.txtRegId.IsPostCode = false;
            this.txtRegId.IsTelephone = false;
            this.txtRegId.Location = new System.Drawing.Point(364, 56);
            this.txtRegId.MaxLength = 0;
            this.txtRegId.Name = "txtRegId";
            this.txtRegId.Size = new System.Drawing.Size(122, 21);
            this.txtRegId.TabIndex = 80;
            this.txtRegId.TagLabel = "";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "*根网股东账户：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(265, 60);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp4.TabIndex = 79;
            this.labelQryImp4.Text = "*根网股东账户：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbExchId.Location = new System.Drawing.Point(604, 19);
            this.cmbExchId.Name = "cmbExchId";
            this.cmbExchId.SelectedItemValue = "";
            this.cmbExchId.Size = new System.Drawing.Size(122, 22);
            this.cmbExchId.TabIndex = 78;
            this.cmbExchId.TagLabel = "";
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "*交易市场代码：";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(508, 24);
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
            this.cmbEtfInfo.Location = new System.Drawing.Point(364, 21);
            this.cmbEtfInfo.Name = "cmbEtfInfo";
            this.cmbEtfInfo.SelectedItemValue = "";
            this.cmbEtfInfo.Size = new System.Drawing.Size(122, 22);
            this.cmbEtfInfo.TabIndex = 76;
            this.cmbEtfInfo.TagLabel = "";
            this.cmbEtfInfo.SelectedIndexChanged += new System.EventHandler(this.showRegId);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "*根网资金密码：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(20, 61);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp3.TabIndex = 71;
            this.labelQryImp3.Text = "*根网资金密码：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*根网资金账号：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(20, 29);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp2.TabIndex = 72;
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
            this.tbcFundId.Location = new System.Drawing.Point(122, 21);
            this.tbcFundId.MaxLength = 15;
            this.tbcFundId.Name = "tbcFundId";
            this.tbcFundId.Size = new System.Drawing.Size(123, 21);
            this.tbcFundId.TabIndex = 70;
            this.tbcFundId.TagLabel = "";
            this.tbcFundId.TextToLower = false;
            // 
            // tbkbPassword
            // 
            this.tbkbPassword.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbkbPassword.IsNull = true;
            this.tbkbPassword.Location = new System.Drawing.Point(122, 54);
            this.tbkbPassword.MaxLength = 16;
            this.tbkbPassword.Name = "tbkbPassword";
            this.tbkbPassword.Size = new System.Drawing.Size(123, 21);
            this.tbkbPassword.TabIndex = 69;
            this.tbkbPassword.TabStop = true;
            this.tbkbPassword.TagLabel = "密码";
            // 
            // dataGridViewGoldOne
            // 
            this.dataGridViewGoldOne.AllowUserToAddRows = false;
            this.dataGridViewGoldOne.AllowUserToOrderColumns = true;
            this.dataGridViewGoldOne.AllowUserToResizeRows = false;
            dataGridViewGoldOne_DefaultCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dataGridViewGoldOne.AlternatingRowsDefaultCellStyle = dataGridViewGoldOne_DefaultCellStyle1;
            this.dataGridViewGoldOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewGoldOne.AutoSaveConfig = true;
            this.dataGridViewGoldOne.CheckBoxes = false;
            dataGridViewGoldOne_DefaultCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewGoldOne_DefaultCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewGoldOne_DefaultCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewGoldOne_DefaultCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewGoldOne_DefaultCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewGoldOne_DefaultCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewGoldOne_DefaultCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGoldOne.ColumnHeadersDefaultCellStyle = dataGridViewGoldOne_DefaultCellStyle2;
            this.dataGridViewGoldOne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGoldOne.ConfigName = "";
            dataGridViewGoldOne_DefaultCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewGoldOne_DefaultCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewGoldOne_DefaultCellStyle3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewGoldOne_DefaultCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewGoldOne_DefaultCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewGoldOne_DefaultCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewGoldOne_DefaultCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewGoldOne.DefaultCellStyle = dataGridViewGoldOne_DefaultCellStyle3;
            this.dataGridViewGoldOne.ExcelTableName = "数据列表";
            this.dataGridViewGoldOne.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dataGridViewGoldOne.IsDispInvRowColor = true;
            this.dataGridViewGoldOne.IsViewRowNum = true;
            this.dataGridViewGoldOne.LeaveChecked = true;
            this.dataGridViewGoldOne.Location = new System.Drawing.Point(6, 97);
            this.dataGridViewGoldOne.Name = "dataGridViewGoldOne";
            this.dataGridViewGoldOne.ReadOnly = true;
            this.dataGridViewGoldOne.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewGoldOne_DefaultCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGoldOne.RowsDefaultCellStyle = dataGridViewGoldOne_DefaultCellStyle4;
            this.dataGridViewGoldOne.RowTemplate.Height = 23;
            this.dataGridViewGoldOne.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewGoldOne.ShowContextMenuStrip = true;
            this.dataGridViewGoldOne.Size = new System.Drawing.Size(845, 279);
            this.dataGridViewGoldOne.StartRowNum = 0;
            this.dataGridViewGoldOne.TabIndex = 1;
            this.dataGridViewGoldOne.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewGold1_CellContentClick);
            // 
            // btnQuery
            // 
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(562, 60);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "*黄金ETF代码：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(269, 28);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp2.TabIndex = 6;
            this.labelQueryImp2.Text = "*黄金ETF代码：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // FrmETFPositionResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 413);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmETFPositionResult";
            this.Text = "一站式销户";
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGoldOne)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion      
        //界面结构相关定义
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
        private veldadex.control.DataGridViewGold dataGridViewGoldOne;

        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.TextBoxChar tbcFundId;
        private veldadex.control.TextBoxKeyBoard tbkbPassword;
        
        private veldadex.control.ComboBoxChar cmbEtfInfo;

        private veldadex.control.ComboBoxChar cmbExchId;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.TextBoxNumber txtRegId;
        private veldadex.control.query.LabelQryImp labelQryImp4;

        //dgv中列表属性

        string sColumnName1 = "stk_id,stk_name,previous_qty,current_stk_value,usable_qty,reg_id,reg_name,current_qty,realtime_income,buy_frozen_qty,sell_frozen_qty,except_forzen_qty,new_price,order_unit".ToString();
        string sColumnText1 = "证券代码,证券名称,昨日余额,当前证券市值,可用数量,股东代码,股东名称,实时股份余额,实时收入,买入冻结数量,卖出冻结数量,异常冻结数量,最新价,交易单位".ToString();
        string sColumnWidth1 = "100,100,100,100,100,100,100,100,100,100,100,100,100,100".ToString();
       
        veldadex.trans.msg.ArrayListMsg almFieldName1 = new veldadex.trans.msg.ArrayListMsg();
        veldadex.trans.msg.ArrayListMsg almAlignAndFormat1 = new veldadex.trans.msg.ArrayListMsg();

        //消息定义
        protected veldadex.prinoro.msg.req.ReqT4584 req4584 = new veldadex.prinoro.msg.req.ReqT4584();
        protected veldadex.prinoro.msg.rsp.RspT4584 rsp4584 = new veldadex.prinoro.msg.rsp.RspT4584();
        protected veldadex.prinoro.msg.req.ReqT4588 req4588 = new veldadex.prinoro.msg.req.ReqT4588();
        protected veldadex.prinoro.msg.rsp.RspT4588 rsp4588 = new veldadex.prinoro.msg.rsp.RspT4588();
        protected veldadex.prinoro.msg.req.ReqT4610 req4610 = new veldadex.prinoro.msg.req.ReqT4610();
        protected veldadex.prinoro.msg.rsp.RspT4610 rsp4610 = new veldadex.prinoro.msg.rsp.RspT4610();
    }
}
