namespace veldadex.trans3.form.stor
{
    partial class FrmLendReletDetail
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.txtStdWeight = new veldadex.control.TextBoxNumber();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.txtAnnualRate = new veldadex.control.TextBoxNumber();
            this.txtNotionalPrincipal = new veldadex.control.TextBoxNumber();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.txtDaysCount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.dtDueDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.txtContractNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.txtMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtOpMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.txtAcctNo = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.cmbApplyState = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.txtTip = new veldadex.control.query.LabelQueryImp();
            this.txtOpCustName = new veldadex.control.TextBoxChar();
            this.txtCust = new veldadex.control.TextBoxAcctNo();
            this.txtCustName = new veldadex.control.TextBoxChar();
            this.txtOpCust = new veldadex.control.TextBoxAcctNo();
            this.txtLocalNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.txtOrigApp = new veldadex.control.ComboBoxChar();
            this.txtApplySheetNo = new veldadex.control.TextBoxChar();
            this.txtSheetNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.WorkGroupBox.Controls.Add(this.btnOK);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(680, 446);
            this.WorkGroupBox.TabIndex = 27;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(470, 417);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDetail.AutoSize = true;
            this.gbDetail.Controls.Add(this.txtStdWeight);
            this.gbDetail.Controls.Add(this.labelQueryImp17);
            this.gbDetail.Controls.Add(this.labelQueryImp18);
            this.gbDetail.Controls.Add(this.txtAnnualRate);
            this.gbDetail.Controls.Add(this.txtNotionalPrincipal);
            this.gbDetail.Controls.Add(this.labelQueryImp16);
            this.gbDetail.Controls.Add(this.txtDaysCount);
            this.gbDetail.Controls.Add(this.labelQueryImp15);
            this.gbDetail.Controls.Add(this.dtDueDate);
            this.gbDetail.Controls.Add(this.labelQueryImp14);
            this.gbDetail.Controls.Add(this.txtContractNo);
            this.gbDetail.Controls.Add(this.labelQueryImp13);
            this.gbDetail.Controls.Add(this.txtMember);
            this.gbDetail.Controls.Add(this.labelQueryImp8);
            this.gbDetail.Controls.Add(this.txtOpMember);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.txtAcctNo);
            this.gbDetail.Controls.Add(this.labelQueryImp1);
            this.gbDetail.Controls.Add(this.cmbApplyState);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.txtTip);
            this.gbDetail.Controls.Add(this.txtOpCustName);
            this.gbDetail.Controls.Add(this.txtCust);
            this.gbDetail.Controls.Add(this.txtCustName);
            this.gbDetail.Controls.Add(this.txtOpCust);
            this.gbDetail.Controls.Add(this.txtLocalNo);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.txtOrigApp);
            this.gbDetail.Controls.Add(this.txtApplySheetNo);
            this.gbDetail.Controls.Add(this.txtSheetNo);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp10);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 16);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(680, 383);
            this.gbDetail.TabIndex = 28;
            this.gbDetail.TabStop = false;
            // 
            // txtStdWeight
            // 
            this.txtStdWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStdWeight.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStdWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtStdWeight.IntDigit = 15;
            this.txtStdWeight.IsEmail = false;
            this.txtStdWeight.IsFloat = true;
            this.txtStdWeight.IsNotInNegative = false;
            this.txtStdWeight.IsNotNull = false;
            this.txtStdWeight.IsNull = false;
            this.txtStdWeight.IsPostCode = false;
            this.txtStdWeight.IsTelephone = false;
            this.txtStdWeight.Location = new System.Drawing.Point(500, 226);
            this.txtStdWeight.MaxLength = 15;
            this.txtStdWeight.Name = "txtStdWeight";
            this.txtStdWeight.Size = new System.Drawing.Size(160, 21);
            this.txtStdWeight.TabIndex = 47;
            this.txtStdWeight.Tag = "std_weight";
            this.txtStdWeight.TagLabel = "";
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "续租重量";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(393, 230);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp17.TabIndex = 46;
            this.labelQueryImp17.Text = "续租重量";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "续租年费率";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp18.Location = new System.Drawing.Point(393, 173);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp18.TabIndex = 45;
            this.labelQueryImp18.Text = "续租年费率";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnnualRate
            // 
            this.txtAnnualRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnnualRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAnnualRate.IntDigit = 5;
            this.txtAnnualRate.IsEmail = false;
            this.txtAnnualRate.IsFloat = true;
            this.txtAnnualRate.IsNotInNegative = false;
            this.txtAnnualRate.IsNotNull = false;
            this.txtAnnualRate.IsNull = false;
            this.txtAnnualRate.IsPostCode = false;
            this.txtAnnualRate.IsTelephone = false;
            this.txtAnnualRate.Location = new System.Drawing.Point(500, 172);
            this.txtAnnualRate.MaxLength = 12;
            this.txtAnnualRate.Name = "txtAnnualRate";
            this.txtAnnualRate.Size = new System.Drawing.Size(160, 21);
            this.txtAnnualRate.TabIndex = 44;
            this.txtAnnualRate.Tag = "annual_rate";
            this.txtAnnualRate.TagLabel = "";
            // 
            // txtNotionalPrincipal
            // 
            this.txtNotionalPrincipal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNotionalPrincipal.IntDigit = 15;
            this.txtNotionalPrincipal.IsEmail = false;
            this.txtNotionalPrincipal.IsFloat = true;
            this.txtNotionalPrincipal.IsNotInNegative = false;
            this.txtNotionalPrincipal.IsNotNull = false;
            this.txtNotionalPrincipal.IsNull = false;
            this.txtNotionalPrincipal.IsPostCode = false;
            this.txtNotionalPrincipal.IsTelephone = false;
            this.txtNotionalPrincipal.Location = new System.Drawing.Point(139, 221);
            this.txtNotionalPrincipal.MaxLength = 18;
            this.txtNotionalPrincipal.Name = "txtNotionalPrincipal";
            this.txtNotionalPrincipal.Size = new System.Drawing.Size(160, 21);
            this.txtNotionalPrincipal.TabIndex = 43;
            this.txtNotionalPrincipal.Tag = "notional_principal";
            this.txtNotionalPrincipal.TagLabel = "";
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "名义本金";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(6, 224);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp16.TabIndex = 41;
            this.labelQueryImp16.Text = "名义本金";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDaysCount
            // 
            this.txtDaysCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDaysCount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtDaysCount.IntDigit = 10;
            this.txtDaysCount.IsEmail = false;
            this.txtDaysCount.IsFloat = true;
            this.txtDaysCount.IsNotInNegative = false;
            this.txtDaysCount.IsNotNull = false;
            this.txtDaysCount.IsNull = false;
            this.txtDaysCount.IsPostCode = false;
            this.txtDaysCount.IsTelephone = false;
            this.txtDaysCount.Location = new System.Drawing.Point(500, 199);
            this.txtDaysCount.MaxLength = 10;
            this.txtDaysCount.Name = "txtDaysCount";
            this.txtDaysCount.Size = new System.Drawing.Size(160, 21);
            this.txtDaysCount.TabIndex = 40;
            this.txtDaysCount.Tag = "days_count";
            this.txtDaysCount.TagLabel = "";
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "续租天数";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(393, 202);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp15.TabIndex = 39;
            this.labelQueryImp15.Text = "续租天数";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtDueDate
            // 
            this.dtDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtDueDate.Location = new System.Drawing.Point(139, 196);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Size = new System.Drawing.Size(160, 21);
            this.dtDueDate.TabIndex = 38;
            this.dtDueDate.Tag = "due_date";
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "续租到期日";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(7, 199);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp14.TabIndex = 37;
            this.labelQueryImp14.Text = "续租到期日";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContractNo
            // 
            this.txtContractNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtContractNo.IsEmail = false;
            this.txtContractNo.IsNotNull = false;
            this.txtContractNo.IsNull = false;
            this.txtContractNo.IsPostCode = false;
            this.txtContractNo.IsTelephone = false;
            this.txtContractNo.Location = new System.Drawing.Point(139, 170);
            this.txtContractNo.MaxLength = 20;
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Size = new System.Drawing.Size(160, 21);
            this.txtContractNo.TabIndex = 36;
            this.txtContractNo.Tag = "contract_no";
            this.txtContractNo.TagLabel = "";
            this.txtContractNo.TextToLower = false;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "续租合约编号";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(6, 173);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp13.TabIndex = 35;
            this.labelQueryImp13.Text = "续租合约编号";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMember
            // 
            this.txtMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtMember.IsEmail = false;
            this.txtMember.IsNotNull = false;
            this.txtMember.IsNull = false;
            this.txtMember.IsPostCode = false;
            this.txtMember.IsTelephone = false;
            this.txtMember.Location = new System.Drawing.Point(500, 93);
            this.txtMember.MaxLength = 10;
            this.txtMember.Name = "txtMember";
            this.txtMember.ReadOnly = true;
            this.txtMember.Size = new System.Drawing.Size(160, 21);
            this.txtMember.TabIndex = 34;
            this.txtMember.Tag = "member_id";
            this.txtMember.TagLabel = "";
            this.txtMember.TextToLower = false;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "本方席位代码";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(393, 96);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp8.TabIndex = 33;
            this.labelQueryImp8.Text = "本方席位代码";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOpMember
            // 
            this.txtOpMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOpMember.IsEmail = false;
            this.txtOpMember.IsNotNull = false;
            this.txtOpMember.IsNull = false;
            this.txtOpMember.IsPostCode = false;
            this.txtOpMember.IsTelephone = false;
            this.txtOpMember.Location = new System.Drawing.Point(139, 93);
            this.txtOpMember.MaxLength = 10;
            this.txtOpMember.Name = "txtOpMember";
            this.txtOpMember.ReadOnly = true;
            this.txtOpMember.Size = new System.Drawing.Size(160, 21);
            this.txtOpMember.TabIndex = 32;
            this.txtOpMember.Tag = "op_member_id";
            this.txtOpMember.TagLabel = "";
            this.txtOpMember.TextToLower = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "对手方席位代码";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(7, 96);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp2.TabIndex = 31;
            this.labelQueryImp2.Text = "对手方席位代码";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAcctNo.IsEmail = false;
            this.txtAcctNo.IsNotNull = false;
            this.txtAcctNo.IsNull = false;
            this.txtAcctNo.IsPostCode = false;
            this.txtAcctNo.IsTelephone = false;
            this.txtAcctNo.Location = new System.Drawing.Point(500, 42);
            this.txtAcctNo.MaxLength = 10;
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.ReadOnly = true;
            this.txtAcctNo.Size = new System.Drawing.Size(160, 21);
            this.txtAcctNo.TabIndex = 30;
            this.txtAcctNo.Tag = "acct_no";
            this.txtAcctNo.TagLabel = "";
            this.txtAcctNo.TextToLower = false;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本方客户号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(393, 42);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 29;
            this.labelQueryImp1.Text = "本方客户号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbApplyState
            // 
            this.cmbApplyState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbApplyState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbApplyState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbApplyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyState.Enabled = false;
            this.cmbApplyState.FormattingEnabled = true;
            this.cmbApplyState.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbApplyState.IsNotNull = false;
            this.cmbApplyState.IsNull = false;
            this.cmbApplyState.Location = new System.Drawing.Point(139, 145);
            this.cmbApplyState.Name = "cmbApplyState";
            this.cmbApplyState.SelectedItemValue = "";
            this.cmbApplyState.Size = new System.Drawing.Size(160, 22);
            this.cmbApplyState.TabIndex = 8;
            this.cmbApplyState.Tag = "apply_State";
            this.cmbApplyState.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "租借续租单状态";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(7, 148);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp3.TabIndex = 26;
            this.labelQueryImp3.Text = "租借续租单状态";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTip
            // 
            this.txtTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTip.AutoSize = true;
            this.txtTip.ControlValue = "-";
            this.txtTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtTip.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTip.Location = new System.Drawing.Point(7, 294);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(11, 12);
            this.txtTip.TabIndex = 20;
            this.txtTip.Text = "-";
            this.txtTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOpCustName
            // 
            this.txtOpCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOpCustName.IsEmail = false;
            this.txtOpCustName.IsNotNull = false;
            this.txtOpCustName.IsNull = false;
            this.txtOpCustName.IsPostCode = false;
            this.txtOpCustName.IsTelephone = false;
            this.txtOpCustName.Location = new System.Drawing.Point(139, 119);
            this.txtOpCustName.MaxLength = 100;
            this.txtOpCustName.Name = "txtOpCustName";
            this.txtOpCustName.ReadOnly = true;
            this.txtOpCustName.Size = new System.Drawing.Size(160, 21);
            this.txtOpCustName.TabIndex = 4;
            this.txtOpCustName.Tag = "";
            this.txtOpCustName.TagLabel = "";
            this.txtOpCustName.TextToLower = false;
            // 
            // txtCust
            // 
            this.txtCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCust.IsEmail = false;
            this.txtCust.IsNotNull = false;
            this.txtCust.IsNull = false;
            this.txtCust.IsPostCode = false;
            this.txtCust.IsTelephone = false;
            this.txtCust.Location = new System.Drawing.Point(500, 67);
            this.txtCust.MaxLength = 10;
            this.txtCust.Name = "txtCust";
            this.txtCust.ReadOnly = true;
            this.txtCust.Size = new System.Drawing.Size(160, 21);
            this.txtCust.TabIndex = 4;
            this.txtCust.Tag = "cust_id";
            this.txtCust.TagLabel = "";
            this.txtCust.TextToLower = false;
            // 
            // txtCustName
            // 
            this.txtCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCustName.IsEmail = false;
            this.txtCustName.IsNotNull = false;
            this.txtCustName.IsNull = false;
            this.txtCustName.IsPostCode = false;
            this.txtCustName.IsTelephone = false;
            this.txtCustName.Location = new System.Drawing.Point(500, 119);
            this.txtCustName.MaxLength = 100;
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.ReadOnly = true;
            this.txtCustName.Size = new System.Drawing.Size(160, 21);
            this.txtCustName.TabIndex = 5;
            this.txtCustName.Tag = "";
            this.txtCustName.TagLabel = "";
            this.txtCustName.TextToLower = false;
            // 
            // txtOpCust
            // 
            this.txtOpCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOpCust.IsEmail = false;
            this.txtOpCust.IsNotNull = false;
            this.txtOpCust.IsNull = false;
            this.txtOpCust.IsPostCode = false;
            this.txtOpCust.IsTelephone = false;
            this.txtOpCust.Location = new System.Drawing.Point(139, 67);
            this.txtOpCust.MaxLength = 10;
            this.txtOpCust.Name = "txtOpCust";
            this.txtOpCust.ReadOnly = true;
            this.txtOpCust.Size = new System.Drawing.Size(160, 21);
            this.txtOpCust.TabIndex = 5;
            this.txtOpCust.Tag = "op_cust_id";
            this.txtOpCust.TagLabel = "";
            this.txtOpCust.TextToLower = false;
            // 
            // txtLocalNo
            // 
            this.txtLocalNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLocalNo.IsEmail = false;
            this.txtLocalNo.IsNotNull = false;
            this.txtLocalNo.IsNull = false;
            this.txtLocalNo.IsPostCode = false;
            this.txtLocalNo.IsTelephone = false;
            this.txtLocalNo.Location = new System.Drawing.Point(139, 16);
            this.txtLocalNo.MaxLength = 16;
            this.txtLocalNo.Name = "txtLocalNo";
            this.txtLocalNo.ReadOnly = true;
            this.txtLocalNo.Size = new System.Drawing.Size(160, 21);
            this.txtLocalNo.TabIndex = 0;
            this.txtLocalNo.Tag = "local_no";
            this.txtLocalNo.TagLabel = "";
            this.txtLocalNo.TextToLower = false;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "本地申报编号";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(7, 19);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp9.TabIndex = 15;
            this.labelQueryImp9.Text = "本地申报编号";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOrigApp
            // 
            this.txtOrigApp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtOrigApp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtOrigApp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtOrigApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtOrigApp.Enabled = false;
            this.txtOrigApp.FormattingEnabled = true;
            this.txtOrigApp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOrigApp.IsNotNull = false;
            this.txtOrigApp.IsNull = false;
            this.txtOrigApp.Location = new System.Drawing.Point(139, 42);
            this.txtOrigApp.Name = "txtOrigApp";
            this.txtOrigApp.SelectedItemValue = "";
            this.txtOrigApp.Size = new System.Drawing.Size(160, 22);
            this.txtOrigApp.TabIndex = 3;
            this.txtOrigApp.Tag = "orig_app";
            this.txtOrigApp.TagLabel = "";
            // 
            // txtApplySheetNo
            // 
            this.txtApplySheetNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApplySheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtApplySheetNo.IsEmail = false;
            this.txtApplySheetNo.IsNotNull = false;
            this.txtApplySheetNo.IsNull = false;
            this.txtApplySheetNo.IsPostCode = false;
            this.txtApplySheetNo.IsTelephone = false;
            this.txtApplySheetNo.Location = new System.Drawing.Point(500, 145);
            this.txtApplySheetNo.MaxLength = 16;
            this.txtApplySheetNo.Name = "txtApplySheetNo";
            this.txtApplySheetNo.ReadOnly = true;
            this.txtApplySheetNo.Size = new System.Drawing.Size(160, 21);
            this.txtApplySheetNo.TabIndex = 1;
            this.txtApplySheetNo.Tag = "apply_sheet_no";
            this.txtApplySheetNo.TagLabel = "";
            this.txtApplySheetNo.TextToLower = false;
            // 
            // txtSheetNo
            // 
            this.txtSheetNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSheetNo.IsEmail = false;
            this.txtSheetNo.IsNotNull = false;
            this.txtSheetNo.IsNull = false;
            this.txtSheetNo.IsPostCode = false;
            this.txtSheetNo.IsTelephone = false;
            this.txtSheetNo.Location = new System.Drawing.Point(500, 16);
            this.txtSheetNo.MaxLength = 31;
            this.txtSheetNo.Name = "txtSheetNo";
            this.txtSheetNo.ReadOnly = true;
            this.txtSheetNo.Size = new System.Drawing.Size(160, 21);
            this.txtSheetNo.TabIndex = 2;
            this.txtSheetNo.Tag = "sheet_no";
            this.txtSheetNo.TagLabel = "";
            this.txtSheetNo.TextToLower = false;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "本方客户简称";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(393, 125);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp7.TabIndex = 20;
            this.labelQueryImp7.Text = "本方客户简称";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "原租借登记单编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(393, 19);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp12.TabIndex = 17;
            this.labelQueryImp12.Text = "原租借登记单编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "对手方客户代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(7, 70);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp11.TabIndex = 20;
            this.labelQueryImp11.Text = "对手方客户代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "对手方客户简称";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(7, 119);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp6.TabIndex = 19;
            this.labelQueryImp6.Text = "对手方客户简称";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "申报方";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(7, 45);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp10.TabIndex = 18;
            this.labelQueryImp10.Text = "申报方";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "本方客户代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(393, 70);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp5.TabIndex = 19;
            this.labelQueryImp5.Text = "本方客户代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "租借续租申报编号";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(393, 148);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp4.TabIndex = 16;
            this.labelQueryImp4.Text = "租借续租申报编号";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(578, 416);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmLendReletDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 454);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendReletDetail";
            this.Text = "租借续租信息";
            this.Load += new System.EventHandler(this.FrmLendCancelDetail_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.TextBoxChar txtSheetNo;
        private veldadex.control.TextBoxChar txtApplySheetNo;
        private veldadex.control.ComboBoxChar txtOrigApp;
        private veldadex.control.TextBoxChar txtLocalNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.TextBoxAcctNo txtOpCust;
        private veldadex.control.TextBoxAcctNo txtCust;
        private veldadex.control.ComboBoxChar cmbApplyState;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.TextBoxChar txtOpCustName;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.TextBoxChar txtCustName;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.query.LabelQueryImp txtTip;
        private veldadex.control.TextBoxAcctNo txtAcctNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.TextBoxAcctNo txtOpMember;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.TextBoxAcctNo txtMember;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.TextBoxChar txtContractNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        private veldadex.control.DateTimePickerGold dtDueDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.TextBoxNumber txtDaysCount;
        private veldadex.control.query.LabelQueryImp labelQueryImp18;
        private veldadex.control.TextBoxNumber txtAnnualRate;
        private veldadex.control.TextBoxNumber txtNotionalPrincipal;
        private veldadex.control.TextBoxNumber txtStdWeight;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
    }
}
