namespace veldadex.trans.form.etf
{
    partial class FrmEtfBuy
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbBuy = new veldadex.control.GroupBoxGold();
            this.lblBuyResult = new veldadex.control.query.LabelQueryImp();
            this.lblresult = new veldadex.control.query.LabelQueryImp();
            this.txtInst5 = new veldadex.control.TextBoxNumber();
            this.txtInst3 = new veldadex.control.TextBoxNumber();
            this.txtInst4 = new veldadex.control.TextBoxNumber();
            this.txtInst2 = new veldadex.control.TextBoxNumber();
            this.txtInst1 = new veldadex.control.TextBoxNumber();
            this.btnBuyCommit = new veldadex.control.ButtonGold();
            this.lblInst1 = new veldadex.control.query.LabelQueryImp();
            this.lblInst5 = new veldadex.control.query.LabelQueryImp();
            this.lblInst2 = new veldadex.control.query.LabelQueryImp();
            this.lblInst4 = new veldadex.control.query.LabelQueryImp();
            this.lblInst3 = new veldadex.control.query.LabelQueryImp();
            this.txtdunit = new veldadex.control.TextBoxGold();
            this.cmbEtfIdBuy = new veldadex.control.ComboBoxChar();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.gbgEtfList = new veldadex.control.GroupBoxGold();
            this.dgEtfList = new veldadex.control.DataGridViewQuery();
            this.gbOperation = new veldadex.control.GroupBoxGold();
            this.rdSub = new System.Windows.Forms.RadioButton();
            this.rdRed = new System.Windows.Forms.RadioButton();
            this.rdBuy = new System.Windows.Forms.RadioButton();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lbStockNo = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.lbCanUseStor = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lbSurplusFund = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.lbDepositeUnit = new veldadex.control.query.LabelQueryImp();
            this.lbBindFlag = new veldadex.control.query.LabelQueryImp();
            this.lbCanUseFund = new veldadex.control.query.LabelQueryImp();
            this.gbgInstList = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.cmbtype = new veldadex.control.ComboBoxChar();
            this.lbltype = new veldadex.control.query.LabelQueryImp();
            this.cmbEtfId = new veldadex.control.ComboBoxChar();
            this.lblEtfId = new veldadex.control.query.LabelQueryImp();
            this.btnEtfQuery = new veldadex.control.ButtonGold();
            this.gbgRedem = new veldadex.control.GroupBoxGold();
            this.lblRedemResult = new veldadex.control.query.LabelQueryImp();
            this.txtRemDep = new veldadex.control.TextBoxGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.txtRedemVol = new veldadex.control.TextBoxNumber();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.btnRedemCommit = new veldadex.control.ButtonGold();
            this.cbcRedemEtfId = new veldadex.control.ComboBoxChar();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.gbBuy.SuspendLayout();
            this.gbgEtfList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEtfList)).BeginInit();
            this.gbOperation.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.gbgInstList.SuspendLayout();
            this.gbgRedem.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbBuy);
            this.WorkGroupBox.Controls.Add(this.gbgEtfList);
            this.WorkGroupBox.Controls.Add(this.gbOperation);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.gbgInstList);
            this.WorkGroupBox.Controls.Add(this.gbgRedem);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(754, 512);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbBuy
            // 
            this.gbBuy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBuy.Controls.Add(this.lblBuyResult);
            this.gbBuy.Controls.Add(this.lblresult);
            this.gbBuy.Controls.Add(this.txtInst5);
            this.gbBuy.Controls.Add(this.txtInst3);
            this.gbBuy.Controls.Add(this.txtInst4);
            this.gbBuy.Controls.Add(this.txtInst2);
            this.gbBuy.Controls.Add(this.txtInst1);
            this.gbBuy.Controls.Add(this.btnBuyCommit);
            this.gbBuy.Controls.Add(this.lblInst1);
            this.gbBuy.Controls.Add(this.lblInst5);
            this.gbBuy.Controls.Add(this.lblInst2);
            this.gbBuy.Controls.Add(this.lblInst4);
            this.gbBuy.Controls.Add(this.lblInst3);
            this.gbBuy.Controls.Add(this.txtdunit);
            this.gbBuy.Controls.Add(this.cmbEtfIdBuy);
            this.gbBuy.Controls.Add(this.labelQueryImp11);
            this.gbBuy.Controls.Add(this.labelQueryImp12);
            this.gbBuy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBuy.Location = new System.Drawing.Point(197, 380);
            this.gbBuy.Name = "gbBuy";
            this.gbBuy.Size = new System.Drawing.Size(549, 126);
            this.gbBuy.TabIndex = 4;
            this.gbBuy.TabStop = false;
            // 
            // lblBuyResult
            // 
            this.lblBuyResult.AutoSize = true;
            this.lblBuyResult.ControlValue = "0";
            this.lblBuyResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBuyResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBuyResult.Location = new System.Drawing.Point(22, 108);
            this.lblBuyResult.Name = "lblBuyResult";
            this.lblBuyResult.Size = new System.Drawing.Size(11, 12);
            this.lblBuyResult.TabIndex = 27;
            this.lblBuyResult.Text = "0";
            this.lblBuyResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblresult
            // 
            this.lblresult.AutoSize = true;
            this.lblresult.ControlValue = "0000000000000000000";
            this.lblresult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblresult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblresult.Location = new System.Drawing.Point(25, 149);
            this.lblresult.Name = "lblresult";
            this.lblresult.Size = new System.Drawing.Size(119, 12);
            this.lblresult.TabIndex = 19;
            this.lblresult.Text = "0000000000000000000";
            this.lblresult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInst5
            // 
            this.txtInst5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInst5.IntDigit = 13;
            this.txtInst5.IsFloat = true;
            this.txtInst5.IsNotInNegative = false;
            this.txtInst5.IsNotNull = false;
            this.txtInst5.IsNull = false;
            this.txtInst5.IsPostCode = false;
            this.txtInst5.IsTelephone = false;
            this.txtInst5.Location = new System.Drawing.Point(69, 85);
            this.txtInst5.MaxLength = 0;
            this.txtInst5.Name = "txtInst5";
            this.txtInst5.Size = new System.Drawing.Size(114, 21);
            this.txtInst5.TabIndex = 15;
            this.txtInst5.TagLabel = "";
            this.txtInst5.TextChanged += new System.EventHandler(this.txtInst5_TextChanged);
            this.txtInst5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtInst5_MouseClick);
            // 
            // txtInst3
            // 
            this.txtInst3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInst3.IntDigit = 13;
            this.txtInst3.IsFloat = true;
            this.txtInst3.IsNotInNegative = false;
            this.txtInst3.IsNotNull = false;
            this.txtInst3.IsNull = false;
            this.txtInst3.IsPostCode = false;
            this.txtInst3.IsTelephone = false;
            this.txtInst3.Location = new System.Drawing.Point(69, 61);
            this.txtInst3.MaxLength = 0;
            this.txtInst3.Name = "txtInst3";
            this.txtInst3.Size = new System.Drawing.Size(114, 21);
            this.txtInst3.TabIndex = 14;
            this.txtInst3.TagLabel = "";
            this.txtInst3.TextChanged += new System.EventHandler(this.txtInst3_TextChanged);
            this.txtInst3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtInst3_MouseClick);
            // 
            // txtInst4
            // 
            this.txtInst4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInst4.IntDigit = 13;
            this.txtInst4.IsFloat = true;
            this.txtInst4.IsNotInNegative = false;
            this.txtInst4.IsNotNull = false;
            this.txtInst4.IsNull = false;
            this.txtInst4.IsPostCode = false;
            this.txtInst4.IsTelephone = false;
            this.txtInst4.Location = new System.Drawing.Point(256, 61);
            this.txtInst4.MaxLength = 0;
            this.txtInst4.Name = "txtInst4";
            this.txtInst4.Size = new System.Drawing.Size(114, 21);
            this.txtInst4.TabIndex = 16;
            this.txtInst4.TagLabel = "";
            this.txtInst4.TextChanged += new System.EventHandler(this.txtInst4_TextChanged);
            this.txtInst4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtInst4_MouseClick);
            // 
            // txtInst2
            // 
            this.txtInst2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInst2.IntDigit = 13;
            this.txtInst2.IsFloat = true;
            this.txtInst2.IsNotInNegative = false;
            this.txtInst2.IsNotNull = false;
            this.txtInst2.IsNull = false;
            this.txtInst2.IsPostCode = false;
            this.txtInst2.IsTelephone = false;
            this.txtInst2.Location = new System.Drawing.Point(257, 37);
            this.txtInst2.MaxLength = 0;
            this.txtInst2.Name = "txtInst2";
            this.txtInst2.Size = new System.Drawing.Size(113, 21);
            this.txtInst2.TabIndex = 18;
            this.txtInst2.TagLabel = "";
            this.txtInst2.TextChanged += new System.EventHandler(this.txtInst2_TextChanged);
            this.txtInst2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtInst2_MouseClick);
            // 
            // txtInst1
            // 
            this.txtInst1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInst1.IntDigit = 13;
            this.txtInst1.IsFloat = true;
            this.txtInst1.IsNotInNegative = false;
            this.txtInst1.IsNotNull = false;
            this.txtInst1.IsNull = false;
            this.txtInst1.IsPostCode = false;
            this.txtInst1.IsTelephone = false;
            this.txtInst1.Location = new System.Drawing.Point(69, 37);
            this.txtInst1.MaxLength = 0;
            this.txtInst1.Name = "txtInst1";
            this.txtInst1.Size = new System.Drawing.Size(114, 21);
            this.txtInst1.TabIndex = 17;
            this.txtInst1.TagLabel = "";
            this.txtInst1.TextChanged += new System.EventHandler(this.txtInst1_TextChanged);
            this.txtInst1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtInst1_MouseClick);
            // 
            // btnBuyCommit
            // 
            this.btnBuyCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuyCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBuyCommit.Location = new System.Drawing.Point(457, 81);
            this.btnBuyCommit.Name = "btnBuyCommit";
            this.btnBuyCommit.Size = new System.Drawing.Size(75, 23);
            this.btnBuyCommit.TabIndex = 8;
            this.btnBuyCommit.Text = "确认";
            this.btnBuyCommit.UseVisualStyleBackColor = true;
            this.btnBuyCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // lblInst1
            // 
            this.lblInst1.AutoSize = true;
            this.lblInst1.ControlValue = "合约1:";
            this.lblInst1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInst1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblInst1.Location = new System.Drawing.Point(22, 41);
            this.lblInst1.Name = "lblInst1";
            this.lblInst1.Size = new System.Drawing.Size(41, 12);
            this.lblInst1.TabIndex = 10;
            this.lblInst1.Text = "合约1:";
            this.lblInst1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInst5
            // 
            this.lblInst5.AutoSize = true;
            this.lblInst5.ControlValue = "合约5:";
            this.lblInst5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInst5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblInst5.Location = new System.Drawing.Point(20, 89);
            this.lblInst5.Name = "lblInst5";
            this.lblInst5.Size = new System.Drawing.Size(41, 12);
            this.lblInst5.TabIndex = 9;
            this.lblInst5.Text = "合约5:";
            this.lblInst5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInst2
            // 
            this.lblInst2.AutoSize = true;
            this.lblInst2.ControlValue = "合约2:";
            this.lblInst2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInst2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblInst2.Location = new System.Drawing.Point(206, 41);
            this.lblInst2.Name = "lblInst2";
            this.lblInst2.Size = new System.Drawing.Size(41, 12);
            this.lblInst2.TabIndex = 12;
            this.lblInst2.Text = "合约2:";
            this.lblInst2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInst4
            // 
            this.lblInst4.AutoSize = true;
            this.lblInst4.ControlValue = "合约4:";
            this.lblInst4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInst4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblInst4.Location = new System.Drawing.Point(206, 66);
            this.lblInst4.Name = "lblInst4";
            this.lblInst4.Size = new System.Drawing.Size(41, 12);
            this.lblInst4.TabIndex = 11;
            this.lblInst4.Text = "合约4:";
            this.lblInst4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInst3
            // 
            this.lblInst3.AutoSize = true;
            this.lblInst3.ControlValue = "合约3:";
            this.lblInst3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInst3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblInst3.Location = new System.Drawing.Point(21, 67);
            this.lblInst3.Name = "lblInst3";
            this.lblInst3.Size = new System.Drawing.Size(41, 12);
            this.lblInst3.TabIndex = 13;
            this.lblInst3.Text = "合约3:";
            this.lblInst3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtdunit
            // 
            this.txtdunit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtdunit.IsNotNull = false;
            this.txtdunit.IsNull = false;
            this.txtdunit.IsPostCode = false;
            this.txtdunit.IsTelephone = false;
            this.txtdunit.Location = new System.Drawing.Point(258, 12);
            this.txtdunit.MaxLength = 0;
            this.txtdunit.Name = "txtdunit";
            this.txtdunit.Size = new System.Drawing.Size(112, 21);
            this.txtdunit.TabIndex = 7;
            this.txtdunit.TagLabel = "";
            // 
            // cmbEtfIdBuy
            // 
            this.cmbEtfIdBuy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEtfIdBuy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEtfIdBuy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEtfIdBuy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtfIdBuy.FormattingEnabled = true;
            this.cmbEtfIdBuy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfIdBuy.IsNotNull = false;
            this.cmbEtfIdBuy.IsNull = false;
            this.cmbEtfIdBuy.Location = new System.Drawing.Point(69, 11);
            this.cmbEtfIdBuy.Name = "cmbEtfIdBuy";
            this.cmbEtfIdBuy.SelectedItemValue = "";
            this.cmbEtfIdBuy.Size = new System.Drawing.Size(114, 22);
            this.cmbEtfIdBuy.TabIndex = 6;
            this.cmbEtfIdBuy.TagLabel = "";
            this.cmbEtfIdBuy.SelectedIndexChanged += new System.EventHandler(this.cmbEtfIdBuy_SelectedIndexChanged);
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "ETF基金:";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(11, 17);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp11.TabIndex = 4;
            this.labelQueryImp11.Text = "ETF基金:";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "交易单元:";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(197, 17);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp12.TabIndex = 5;
            this.labelQueryImp12.Text = "交易单元:";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbgEtfList
            // 
            this.gbgEtfList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgEtfList.Controls.Add(this.dgEtfList);
            this.gbgEtfList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgEtfList.Location = new System.Drawing.Point(6, 48);
            this.gbgEtfList.Name = "gbgEtfList";
            this.gbgEtfList.Size = new System.Drawing.Size(744, 334);
            this.gbgEtfList.TabIndex = 1;
            this.gbgEtfList.TabStop = false;
            this.gbgEtfList.Text = "交易信息列表";
            this.gbgEtfList.Enter += new System.EventHandler(this.gbgEtfList_Enter);
            // 
            // dgEtfList
            // 
            this.dgEtfList.AllowUserToAddRows = false;
            this.dgEtfList.AllowUserToDeleteRows = false;
            this.dgEtfList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgEtfList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgEtfList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgEtfList.AutoSaveConfig = true;
            this.dgEtfList.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEtfList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgEtfList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEtfList.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEtfList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgEtfList.ExcelTableName = "数据列表";
            this.dgEtfList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgEtfList.IsDispInvRowColor = true;
            this.dgEtfList.IsViewRowNum = true;
            this.dgEtfList.LeaveChecked = true;
            this.dgEtfList.Location = new System.Drawing.Point(6, 13);
            this.dgEtfList.Name = "dgEtfList";
            this.dgEtfList.ReadOnly = true;
            this.dgEtfList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEtfList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgEtfList.RowTemplate.Height = 23;
            this.dgEtfList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEtfList.Size = new System.Drawing.Size(731, 315);
            this.dgEtfList.StartRowNum = 0;
            this.dgEtfList.TabIndex = 1;
            this.dgEtfList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgqResult_CellDoubleClick);
            // 
            // gbOperation
            // 
            this.gbOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbOperation.Controls.Add(this.rdSub);
            this.gbOperation.Controls.Add(this.rdRed);
            this.gbOperation.Controls.Add(this.rdBuy);
            this.gbOperation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbOperation.Location = new System.Drawing.Point(7, 379);
            this.gbOperation.Name = "gbOperation";
            this.gbOperation.Size = new System.Drawing.Size(183, 32);
            this.gbOperation.TabIndex = 3;
            this.gbOperation.TabStop = false;
            // 
            // rdSub
            // 
            this.rdSub.AutoSize = true;
            this.rdSub.Checked = true;
            this.rdSub.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rdSub.Location = new System.Drawing.Point(13, 14);
            this.rdSub.Name = "rdSub";
            this.rdSub.Size = new System.Drawing.Size(47, 16);
            this.rdSub.TabIndex = 0;
            this.rdSub.TabStop = true;
            this.rdSub.Text = "认购";
            this.rdSub.UseVisualStyleBackColor = true;
            this.rdSub.Click += new System.EventHandler(this.rdSub_Click);
            // 
            // rdRed
            // 
            this.rdRed.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rdRed.Location = new System.Drawing.Point(119, 13);
            this.rdRed.Name = "rdRed";
            this.rdRed.Size = new System.Drawing.Size(47, 16);
            this.rdRed.TabIndex = 2;
            this.rdRed.Text = "赎回";
            this.rdRed.UseVisualStyleBackColor = true;
            this.rdRed.Click += new System.EventHandler(this.rdRed_Click);
            // 
            // rdBuy
            // 
            this.rdBuy.AutoSize = true;
            this.rdBuy.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.rdBuy.Location = new System.Drawing.Point(66, 13);
            this.rdBuy.Name = "rdBuy";
            this.rdBuy.Size = new System.Drawing.Size(47, 16);
            this.rdBuy.TabIndex = 1;
            this.rdBuy.Text = "申购";
            this.rdBuy.UseVisualStyleBackColor = true;
            this.rdBuy.Click += new System.EventHandler(this.rdBuy_Click);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxGold2.Controls.Add(this.lbStockNo);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp17);
            this.groupBoxGold2.Controls.Add(this.lbCanUseStor);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold2.Controls.Add(this.lbSurplusFund);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp8);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp15);
            this.groupBoxGold2.Controls.Add(this.lbDepositeUnit);
            this.groupBoxGold2.Controls.Add(this.lbBindFlag);
            this.groupBoxGold2.Controls.Add(this.lbCanUseFund);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(7, 408);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(183, 103);
            this.groupBoxGold2.TabIndex = 12;
            this.groupBoxGold2.TabStop = false;
            // 
            // lbStockNo
            // 
            this.lbStockNo.AutoSize = true;
            this.lbStockNo.ControlValue = "0";
            this.lbStockNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbStockNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbStockNo.Location = new System.Drawing.Point(77, 10);
            this.lbStockNo.Name = "lbStockNo";
            this.lbStockNo.Size = new System.Drawing.Size(11, 12);
            this.lbStockNo.TabIndex = 11;
            this.lbStockNo.Text = "0";
            this.lbStockNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "可用库存：";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(14, 56);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp17.TabIndex = 16;
            this.labelQueryImp17.Text = "可用库存：";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCanUseStor
            // 
            this.lbCanUseStor.AutoSize = true;
            this.lbCanUseStor.ControlValue = "0";
            this.lbCanUseStor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCanUseStor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbCanUseStor.Location = new System.Drawing.Point(77, 56);
            this.lbCanUseStor.Name = "lbCanUseStor";
            this.lbCanUseStor.Size = new System.Drawing.Size(11, 12);
            this.lbCanUseStor.TabIndex = 15;
            this.lbCanUseStor.Text = "0";
            this.lbCanUseStor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "盈亏后可用：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(2, 87);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp9.TabIndex = 14;
            this.labelQueryImp9.Text = "盈亏后可用：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "证券号码：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(14, 10);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp6.TabIndex = 11;
            this.labelQueryImp6.Text = "证券号码：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSurplusFund
            // 
            this.lbSurplusFund.AutoSize = true;
            this.lbSurplusFund.ControlValue = "0";
            this.lbSurplusFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSurplusFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbSurplusFund.Location = new System.Drawing.Point(77, 87);
            this.lbSurplusFund.Name = "lbSurplusFund";
            this.lbSurplusFund.Size = new System.Drawing.Size(11, 12);
            this.lbSurplusFund.TabIndex = 13;
            this.lbSurplusFund.Text = "0";
            this.lbSurplusFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "交易单元：";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(14, 41);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp8.TabIndex = 11;
            this.labelQueryImp8.Text = "交易单元：";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "绑定关系：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(14, 26);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp7.TabIndex = 11;
            this.labelQueryImp7.Text = "绑定关系：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "可用金额：";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(14, 72);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp15.TabIndex = 12;
            this.labelQueryImp15.Text = "可用金额：";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDepositeUnit
            // 
            this.lbDepositeUnit.AutoSize = true;
            this.lbDepositeUnit.ControlValue = "0";
            this.lbDepositeUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDepositeUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbDepositeUnit.Location = new System.Drawing.Point(77, 41);
            this.lbDepositeUnit.Name = "lbDepositeUnit";
            this.lbDepositeUnit.Size = new System.Drawing.Size(11, 12);
            this.lbDepositeUnit.TabIndex = 11;
            this.lbDepositeUnit.Text = "0";
            this.lbDepositeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBindFlag
            // 
            this.lbBindFlag.AutoSize = true;
            this.lbBindFlag.ControlValue = "0";
            this.lbBindFlag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBindFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbBindFlag.Location = new System.Drawing.Point(77, 26);
            this.lbBindFlag.Name = "lbBindFlag";
            this.lbBindFlag.Size = new System.Drawing.Size(11, 12);
            this.lbBindFlag.TabIndex = 11;
            this.lbBindFlag.Text = "0";
            this.lbBindFlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCanUseFund
            // 
            this.lbCanUseFund.AutoSize = true;
            this.lbCanUseFund.ControlValue = "0";
            this.lbCanUseFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCanUseFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbCanUseFund.Location = new System.Drawing.Point(77, 71);
            this.lbCanUseFund.Name = "lbCanUseFund";
            this.lbCanUseFund.Size = new System.Drawing.Size(11, 12);
            this.lbCanUseFund.TabIndex = 17;
            this.lbCanUseFund.Text = "0";
            this.lbCanUseFund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbgInstList
            // 
            this.gbgInstList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgInstList.Controls.Add(this.btnClose);
            this.gbgInstList.Controls.Add(this.cmbtype);
            this.gbgInstList.Controls.Add(this.lbltype);
            this.gbgInstList.Controls.Add(this.cmbEtfId);
            this.gbgInstList.Controls.Add(this.lblEtfId);
            this.gbgInstList.Controls.Add(this.btnEtfQuery);
            this.gbgInstList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgInstList.Location = new System.Drawing.Point(5, -1);
            this.gbgInstList.Name = "gbgInstList";
            this.gbgInstList.Size = new System.Drawing.Size(744, 50);
            this.gbgInstList.TabIndex = 2;
            this.gbgInstList.TabStop = false;
            this.gbgInstList.Text = "查询条件";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(663, 16);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbtype
            // 
            this.cmbtype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbtype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtype.FormattingEnabled = true;
            this.cmbtype.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbtype.IsNotNull = false;
            this.cmbtype.IsNull = false;
            this.cmbtype.Location = new System.Drawing.Point(280, 16);
            this.cmbtype.Name = "cmbtype";
            this.cmbtype.SelectedItemValue = "";
            this.cmbtype.Size = new System.Drawing.Size(121, 22);
            this.cmbtype.TabIndex = 6;
            this.cmbtype.Tag = "b_etf_trade_type";
            this.cmbtype.TagLabel = "";
            this.cmbtype.SelectedValueChanged += new System.EventHandler(this.cmbtype_SelectedValueChanged);
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.ControlValue = "交易类型:";
            this.lbltype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbltype.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbltype.Location = new System.Drawing.Point(214, 21);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(59, 12);
            this.lbltype.TabIndex = 5;
            this.lbltype.Text = "交易类型:";
            this.lbltype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEtfId
            // 
            this.cmbEtfId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEtfId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEtfId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEtfId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEtfId.FormattingEnabled = true;
            this.cmbEtfId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfId.IsNotNull = false;
            this.cmbEtfId.IsNull = false;
            this.cmbEtfId.Location = new System.Drawing.Point(67, 17);
            this.cmbEtfId.Name = "cmbEtfId";
            this.cmbEtfId.SelectedItemValue = "";
            this.cmbEtfId.Size = new System.Drawing.Size(121, 22);
            this.cmbEtfId.TabIndex = 2;
            this.cmbEtfId.Tag = "etf_id";
            this.cmbEtfId.TagLabel = "";
            this.cmbEtfId.SelectedValueChanged += new System.EventHandler(this.cmbEtfId_SelectedValueChanged);
            // 
            // lblEtfId
            // 
            this.lblEtfId.AutoSize = true;
            this.lblEtfId.ControlValue = "ETF代码:";
            this.lblEtfId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEtfId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblEtfId.Location = new System.Drawing.Point(8, 21);
            this.lblEtfId.Name = "lblEtfId";
            this.lblEtfId.Size = new System.Drawing.Size(53, 12);
            this.lblEtfId.TabIndex = 1;
            this.lblEtfId.Text = "ETF代码:";
            this.lblEtfId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEtfQuery
            // 
            this.btnEtfQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEtfQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnEtfQuery.Location = new System.Drawing.Point(582, 17);
            this.btnEtfQuery.Name = "btnEtfQuery";
            this.btnEtfQuery.Size = new System.Drawing.Size(75, 23);
            this.btnEtfQuery.TabIndex = 0;
            this.btnEtfQuery.Text = "查询";
            this.btnEtfQuery.UseVisualStyleBackColor = true;
            this.btnEtfQuery.Click += new System.EventHandler(this.btnEtfQuery_Click);
            // 
            // gbgRedem
            // 
            this.gbgRedem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbgRedem.Controls.Add(this.lblRedemResult);
            this.gbgRedem.Controls.Add(this.txtRemDep);
            this.gbgRedem.Controls.Add(this.labelQueryImp1);
            this.gbgRedem.Controls.Add(this.txtRedemVol);
            this.gbgRedem.Controls.Add(this.labelQueryImp13);
            this.gbgRedem.Controls.Add(this.btnRedemCommit);
            this.gbgRedem.Controls.Add(this.cbcRedemEtfId);
            this.gbgRedem.Controls.Add(this.labelQueryImp19);
            this.gbgRedem.Controls.Add(this.labelQueryImp20);
            this.gbgRedem.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbgRedem.Location = new System.Drawing.Point(196, 379);
            this.gbgRedem.Name = "gbgRedem";
            this.gbgRedem.Size = new System.Drawing.Size(550, 130);
            this.gbgRedem.TabIndex = 4;
            this.gbgRedem.TabStop = false;
            // 
            // lblRedemResult
            // 
            this.lblRedemResult.AutoSize = true;
            this.lblRedemResult.ControlValue = "0";
            this.lblRedemResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRedemResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblRedemResult.Location = new System.Drawing.Point(9, 108);
            this.lblRedemResult.Name = "lblRedemResult";
            this.lblRedemResult.Size = new System.Drawing.Size(11, 12);
            this.lblRedemResult.TabIndex = 26;
            this.lblRedemResult.Text = "0";
            this.lblRedemResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRemDep
            // 
            this.txtRemDep.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRemDep.IsNotNull = false;
            this.txtRemDep.IsNull = false;
            this.txtRemDep.IsPostCode = false;
            this.txtRemDep.IsTelephone = false;
            this.txtRemDep.Location = new System.Drawing.Point(259, 12);
            this.txtRemDep.MaxLength = 0;
            this.txtRemDep.Name = "txtRemDep";
            this.txtRemDep.Size = new System.Drawing.Size(102, 21);
            this.txtRemDep.TabIndex = 22;
            this.txtRemDep.TagLabel = "";
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "交易单元:";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(198, 17);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp1.TabIndex = 21;
            this.labelQueryImp1.Text = "交易单元:";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRedemVol
            // 
            this.txtRedemVol.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtRedemVol.IntDigit = 13;
            this.txtRedemVol.IsFloat = true;
            this.txtRedemVol.IsNotInNegative = false;
            this.txtRedemVol.IsNotNull = false;
            this.txtRedemVol.IsNull = false;
            this.txtRedemVol.IsPostCode = false;
            this.txtRedemVol.IsTelephone = false;
            this.txtRedemVol.Location = new System.Drawing.Point(70, 38);
            this.txtRedemVol.MaxLength = 0;
            this.txtRedemVol.Name = "txtRedemVol";
            this.txtRedemVol.Size = new System.Drawing.Size(114, 21);
            this.txtRedemVol.TabIndex = 20;
            this.txtRedemVol.TagLabel = "";
            this.txtRedemVol.TextChanged += new System.EventHandler(this.txtRedemVol_TextChanged);
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "   ";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(13, 83);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(23, 12);
            this.labelQueryImp13.TabIndex = 19;
            this.labelQueryImp13.Text = "   ";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRedemCommit
            // 
            this.btnRedemCommit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRedemCommit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRedemCommit.Location = new System.Drawing.Point(458, 44);
            this.btnRedemCommit.Name = "btnRedemCommit";
            this.btnRedemCommit.Size = new System.Drawing.Size(75, 23);
            this.btnRedemCommit.TabIndex = 8;
            this.btnRedemCommit.Text = "确认";
            this.btnRedemCommit.UseVisualStyleBackColor = true;
            this.btnRedemCommit.Click += new System.EventHandler(this.btnRedemCommit_Click);
            // 
            // cbcRedemEtfId
            // 
            this.cbcRedemEtfId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbcRedemEtfId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbcRedemEtfId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbcRedemEtfId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcRedemEtfId.FormattingEnabled = true;
            this.cbcRedemEtfId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbcRedemEtfId.IsNotNull = false;
            this.cbcRedemEtfId.IsNull = false;
            this.cbcRedemEtfId.Location = new System.Drawing.Point(70, 11);
            this.cbcRedemEtfId.Name = "cbcRedemEtfId";
            this.cbcRedemEtfId.SelectedItemValue = "";
            this.cbcRedemEtfId.Size = new System.Drawing.Size(114, 22);
            this.cbcRedemEtfId.TabIndex = 6;
            this.cbcRedemEtfId.TagLabel = "";
            this.cbcRedemEtfId.SelectedIndexChanged += new System.EventHandler(this.cbcRedemEtfId_SelectedIndexChanged);
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.AutoSize = true;
            this.labelQueryImp19.ControlValue = "ETF基金:";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp19.Location = new System.Drawing.Point(12, 17);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp19.TabIndex = 4;
            this.labelQueryImp19.Text = "ETF基金:";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "赎回份额:";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(7, 44);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp20.TabIndex = 5;
            this.labelQueryImp20.Text = "赎回份额:";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmEtfBuy
            // 
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(758, 517);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmEtfBuy";
            this.Tag = "FULL";
            this.Load += new System.EventHandler(this.FrmEtfBuy_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbBuy.ResumeLayout(false);
            this.gbBuy.PerformLayout();
            this.gbgEtfList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEtfList)).EndInit();
            this.gbOperation.ResumeLayout(false);
            this.gbOperation.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.gbgInstList.ResumeLayout(false);
            this.gbgInstList.PerformLayout();
            this.gbgRedem.ResumeLayout(false);
            this.gbgRedem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbgEtfList;
        private veldadex.control.GroupBoxGold gbgInstList;
        private veldadex.control.ButtonGold btnEtfQuery;
        private veldadex.control.query.LabelQueryImp lblEtfId;
        private veldadex.control.ComboBoxChar cmbEtfId;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQueryImp lbltype;
        private veldadex.control.ComboBoxChar cmbtype;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp lbDepositeUnit;
        private veldadex.control.query.LabelQueryImp lbBindFlag;
        private veldadex.control.query.LabelQueryImp lbStockNo;
        private System.Windows.Forms.RadioButton rdRed;
        private System.Windows.Forms.RadioButton rdBuy;
        private System.Windows.Forms.RadioButton rdSub;
        private veldadex.control.GroupBoxGold gbOperation;
        private veldadex.control.GroupBoxGold gbBuy;
        private veldadex.control.TextBoxGold txtdunit;
        private veldadex.control.ComboBoxChar cmbEtfIdBuy;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.TextBoxNumber txtInst5;
        private veldadex.control.TextBoxNumber txtInst3;
        private veldadex.control.TextBoxNumber txtInst4;
        private veldadex.control.TextBoxNumber txtInst2;
        private veldadex.control.TextBoxNumber txtInst1;
        public veldadex.control.ButtonGold btnBuyCommit;
        private veldadex.control.query.LabelQueryImp lblInst1;
        private veldadex.control.query.LabelQueryImp lblInst5;
        private veldadex.control.query.LabelQueryImp lblInst2;
        private veldadex.control.query.LabelQueryImp lblInst4;
        private veldadex.control.query.LabelQueryImp lblInst3;
        private veldadex.control.query.LabelQueryImp lblresult;
        private veldadex.control.GroupBoxGold gbgRedem;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        public veldadex.control.ButtonGold btnRedemCommit;
        private veldadex.control.ComboBoxChar cbcRedemEtfId;
        private veldadex.control.query.LabelQueryImp labelQueryImp19;
        private veldadex.control.query.LabelQueryImp labelQueryImp20;
        private veldadex.control.TextBoxNumber txtRedemVol;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.DataGridViewQuery dgEtfList;
        private veldadex.control.TextBoxGold txtRemDep;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp lblRedemResult;
        private veldadex.control.query.LabelQueryImp lbCanUseStor;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private veldadex.control.query.LabelQueryImp lbCanUseFund;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        private veldadex.control.query.LabelQueryImp lbSurplusFund;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.query.LabelQueryImp lblBuyResult;
    }
}
