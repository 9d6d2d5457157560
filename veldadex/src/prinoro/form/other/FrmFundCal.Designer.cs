namespace veldadex.prinoro.form.other
{
    partial class FrmFundCal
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnSure = new veldadex.control.ButtonGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lbPrice = new veldadex.control.query.LabelQryImp();
            this.labelQryImp11 = new veldadex.control.query.LabelQryImp();
            this.labmargin = new veldadex.control.query.LabelQryImp();
            this.labexchfare = new veldadex.control.query.LabelQryImp();
            this.labexchbal = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labAcctNo = new veldadex.control.query.LabelQryImp();
            this.lbMax = new veldadex.control.query.LabelQryImp();
            this.lbRight = new veldadex.control.query.LabelQryImp();
            this.lbLeft = new veldadex.control.query.LabelQryImp();
            this.labUpPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labDownPrice = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.cmbProdCode = new veldadex.control.ComboBoxChar();
            this.cmbExchCode = new veldadex.control.ComboBoxChar();
            this.txtPrice = new veldadex.control.TextBoxNumber();
            this.txtAmount = new veldadex.control.TextBoxNumber();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBoxGold4);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, 0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(782, 381);
            this.WorkGroupBox.TabIndex = 3;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.btnClose);
            this.groupBoxGold4.Controls.Add(this.btnSure);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(9, 298);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(758, 52);
            this.groupBoxGold4.TabIndex = 8;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Text = "操作";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(653, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSure.Location = new System.Drawing.Point(557, 20);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "计算(&S)";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lbPrice);
            this.groupBoxGold3.Controls.Add(this.labelQryImp11);
            this.groupBoxGold3.Controls.Add(this.labmargin);
            this.groupBoxGold3.Controls.Add(this.labexchfare);
            this.groupBoxGold3.Controls.Add(this.labexchbal);
            this.groupBoxGold3.Controls.Add(this.labelQryImp8);
            this.groupBoxGold3.Controls.Add(this.labelQryImp7);
            this.groupBoxGold3.Controls.Add(this.labelQryImp6);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(402, 20);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(365, 261);
            this.groupBoxGold3.TabIndex = 8;
            this.groupBoxGold3.TabStop = false;
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.ControlValue = "0.00";
            this.lbPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbPrice.Location = new System.Drawing.Point(136, 41);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(29, 12);
            this.lbPrice.TabIndex = 14;
            this.lbPrice.Text = "0.00";
            this.lbPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "计算价格(元/克)：";
            this.labelQryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp11.Location = new System.Drawing.Point(23, 41);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new System.Drawing.Size(107, 12);
            this.labelQryImp11.TabIndex = 13;
            this.labelQryImp11.Text = "计算价格(元/克)：";
            this.labelQryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labmargin
            // 
            this.labmargin.AutoSize = true;
            this.labmargin.ControlValue = "0.00";
            this.labmargin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labmargin.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labmargin.Location = new System.Drawing.Point(136, 184);
            this.labmargin.Name = "labmargin";
            this.labmargin.Size = new System.Drawing.Size(29, 12);
            this.labmargin.TabIndex = 10;
            this.labmargin.Text = "0.00";
            this.labmargin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labexchfare
            // 
            this.labexchfare.AutoSize = true;
            this.labexchfare.ControlValue = "0.00";
            this.labexchfare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labexchfare.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labexchfare.Location = new System.Drawing.Point(136, 127);
            this.labexchfare.Name = "labexchfare";
            this.labexchfare.Size = new System.Drawing.Size(29, 12);
            this.labexchfare.TabIndex = 9;
            this.labexchfare.Text = "0.00";
            this.labexchfare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labexchbal
            // 
            this.labexchbal.AutoSize = true;
            this.labexchbal.ControlValue = "0.00";
            this.labexchbal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labexchbal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labexchbal.Location = new System.Drawing.Point(136, 85);
            this.labexchbal.Name = "labexchbal";
            this.labexchbal.Size = new System.Drawing.Size(29, 12);
            this.labexchbal.TabIndex = 8;
            this.labexchbal.Text = "0.00";
            this.labexchbal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "保证金(元)：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(53, 184);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp8.TabIndex = 7;
            this.labelQryImp8.Text = "保证金(元)：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "手续费(元)：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(53, 127);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp7.TabIndex = 6;
            this.labelQryImp7.Text = "手续费(元)：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "合约金额(元)：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(41, 85);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp6.TabIndex = 5;
            this.labelQryImp6.Text = "合约金额(元)：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.labelQryImp9);
            this.groupBoxGold2.Controls.Add(this.labAcctNo);
            this.groupBoxGold2.Controls.Add(this.lbMax);
            this.groupBoxGold2.Controls.Add(this.lbRight);
            this.groupBoxGold2.Controls.Add(this.lbLeft);
            this.groupBoxGold2.Controls.Add(this.labUpPrice);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold2.Controls.Add(this.labDownPrice);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold2.Controls.Add(this.cmbProdCode);
            this.groupBoxGold2.Controls.Add(this.cmbExchCode);
            this.groupBoxGold2.Controls.Add(this.txtPrice);
            this.groupBoxGold2.Controls.Add(this.txtAmount);
            this.groupBoxGold2.Controls.Add(this.labelQryImp5);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQryImp3);
            this.groupBoxGold2.Controls.Add(this.labelQryImp2);
            this.groupBoxGold2.Controls.Add(this.labelQryImp1);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(9, 20);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(387, 261);
            this.groupBoxGold2.TabIndex = 7;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "计算条件";
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "注：若不填价格，则默认以最新价进行计算";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(38, 238);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(233, 12);
            this.labelQryImp9.TabIndex = 23;
            this.labelQryImp9.Text = "注：若不填价格，则默认以最新价进行计算";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labAcctNo
            // 
            this.labAcctNo.AutoSize = true;
            this.labAcctNo.ControlValue = "00000000";
            this.labAcctNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labAcctNo.Location = new System.Drawing.Point(133, 20);
            this.labAcctNo.Name = "labAcctNo";
            this.labAcctNo.Size = new System.Drawing.Size(53, 12);
            this.labAcctNo.TabIndex = 22;
            this.labAcctNo.Text = "00000000";
            this.labAcctNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMax
            // 
            this.lbMax.AutoSize = true;
            this.lbMax.ControlValue = "1000";
            this.lbMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMax.ForeColor = System.Drawing.Color.Red;
            this.lbMax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbMax.Location = new System.Drawing.Point(207, 213);
            this.lbMax.Name = "lbMax";
            this.lbMax.Size = new System.Drawing.Size(29, 12);
            this.lbMax.TabIndex = 21;
            this.lbMax.Text = "1000";
            this.lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMax.Visible = false;
            // 
            // lbRight
            // 
            this.lbRight.AutoSize = true;
            this.lbRight.ControlValue = "手】";
            this.lbRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbRight.Location = new System.Drawing.Point(242, 214);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(29, 12);
            this.lbRight.TabIndex = 20;
            this.lbRight.Text = "手】";
            this.lbRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRight.Visible = false;
            // 
            // lbLeft
            // 
            this.lbLeft.AutoSize = true;
            this.lbLeft.ControlValue = "【最多可委托";
            this.lbLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLeft.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbLeft.Location = new System.Drawing.Point(125, 214);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(77, 12);
            this.lbLeft.TabIndex = 19;
            this.lbLeft.Text = "【最多可委托";
            this.lbLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLeft.Visible = false;
            // 
            // labUpPrice
            // 
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "212.35";
            this.labUpPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labUpPrice.ForeColor = System.Drawing.Color.Red;
            this.labUpPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labUpPrice.Location = new System.Drawing.Point(181, 151);
            this.labUpPrice.Name = "labUpPrice";
            this.labUpPrice.Size = new System.Drawing.Size(41, 12);
            this.labUpPrice.TabIndex = 15;
            this.labUpPrice.Text = "212.35";
            this.labUpPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "涨停价：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(133, 151);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp6.TabIndex = 14;
            this.labelQueryImp6.Text = "涨停价：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labDownPrice
            // 
            this.labDownPrice.AutoSize = true;
            this.labDownPrice.ControlValue = "212.35";
            this.labDownPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labDownPrice.ForeColor = System.Drawing.Color.Green;
            this.labDownPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labDownPrice.Location = new System.Drawing.Point(181, 168);
            this.labDownPrice.Name = "labDownPrice";
            this.labDownPrice.Size = new System.Drawing.Size(41, 12);
            this.labDownPrice.TabIndex = 17;
            this.labDownPrice.Text = "212.35";
            this.labDownPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "跌停价：";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(133, 168);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp9.TabIndex = 16;
            this.labelQueryImp9.Text = "跌停价：";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProdCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new System.Drawing.Point(133, 41);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new System.Drawing.Size(144, 22);
            this.cmbProdCode.TabIndex = 6;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new System.EventHandler(this.cmbProdCode_SelectedIndexChanged);
            // 
            // cmbExchCode
            // 
            this.cmbExchCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbExchCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExchCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbExchCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExchCode.FormattingEnabled = true;
            this.cmbExchCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbExchCode.IsNotNull = false;
            this.cmbExchCode.IsNull = false;
            this.cmbExchCode.Location = new System.Drawing.Point(133, 85);
            this.cmbExchCode.Name = "cmbExchCode";
            this.cmbExchCode.SelectedItemValue = "";
            this.cmbExchCode.Size = new System.Drawing.Size(144, 22);
            this.cmbExchCode.TabIndex = 7;
            this.cmbExchCode.TagLabel = "";
            this.cmbExchCode.SelectedIndexChanged += new System.EventHandler(this.cmbExchCode_SelectedIndexChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPrice.IntDigit = 13;
            this.txtPrice.IsFloat = true;
            this.txtPrice.IsNotInNegative = false;
            this.txtPrice.IsNotNull = false;
            this.txtPrice.IsNull = false;
            this.txtPrice.IsPostCode = false;
            this.txtPrice.IsTelephone = false;
            this.txtPrice.Location = new System.Drawing.Point(133, 127);
            this.txtPrice.MaxLength = 16;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(144, 21);
            this.txtPrice.TabIndex = 8;
            this.txtPrice.TagLabel = "";
            // 
            // txtAmount
            // 
            this.txtAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAmount.IntDigit = 9;
            this.txtAmount.IsFloat = false;
            this.txtAmount.IsNotInNegative = false;
            this.txtAmount.IsNotNull = false;
            this.txtAmount.IsNull = false;
            this.txtAmount.IsPostCode = false;
            this.txtAmount.IsTelephone = false;
            this.txtAmount.Location = new System.Drawing.Point(133, 184);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(144, 21);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TagLabel = "";
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "委托价格(元)：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(38, 130);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp5.TabIndex = 4;
            this.labelQryImp5.Text = "委托价格(元)：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "委托数量(手)：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(38, 187);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp4.TabIndex = 3;
            this.labelQryImp4.Text = "委托数量(手)：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "交易类型：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(62, 89);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 2;
            this.labelQryImp3.Text = "交易类型：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "合约代码：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(62, 47);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 1;
            this.labelQryImp2.Text = "合约代码：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "客户号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(74, 20);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 0;
            this.labelQryImp1.Text = "客户号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmFundCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 390);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmFundCal";
            this.Text = "风险报警模式设置";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnSure;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labmargin;
        private veldadex.control.query.LabelQryImp labexchfare;
        private veldadex.control.query.LabelQryImp labexchbal;
        private veldadex.control.ComboBoxChar cmbProdCode;
        private veldadex.control.ComboBoxChar cmbExchCode;
        private veldadex.control.TextBoxNumber txtPrice;
        private veldadex.control.TextBoxNumber txtAmount;
        private veldadex.control.query.LabelQueryImp labUpPrice;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labDownPrice;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.query.LabelQryImp lbMax;
        private veldadex.control.query.LabelQryImp lbRight;
        private veldadex.control.query.LabelQryImp lbLeft;
        private veldadex.control.query.LabelQryImp labAcctNo;
        private veldadex.control.query.LabelQryImp labelQryImp9;
        private veldadex.control.query.LabelQryImp lbPrice;
        private veldadex.control.query.LabelQryImp labelQryImp11;
    }
}
