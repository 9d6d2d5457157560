namespace veldadex.trans3.form.stor
{
    partial class FrmLendStateChangeDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose of the instance if Dispose is called
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.txtTip = new veldadex.control.query.LabelQueryImp();
            this.cmbApplyState = new veldadex.control.ComboBoxChar();
            this.tbAcctNo = new veldadex.control.TextBoxChar();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.dtpDate = new veldadex.control.DateTimePickerGold();
            this.tbApplySheetNo = new veldadex.control.TextBoxChar();
            this.tbRemark = new veldadex.control.TextBoxChar();
            this.tbStatusChageReason = new veldadex.control.ComboBoxChar();
            this.tbStdWeight = new veldadex.control.TextBoxNumber();
            this.tbSheetNo = new veldadex.control.TextBoxChar();
            this.tbOpCustId = new veldadex.control.TextBoxChar();
            this.tbOpMemberId = new veldadex.control.TextBoxChar();
            this.tbOpMemberNo = new veldadex.control.TextBoxChar();
            this.tbOrigApp = new veldadex.control.TextBoxChar();
            this.tbCustId = new veldadex.control.TextBoxChar();
            this.tbMemberId = new veldadex.control.TextBoxChar();
            this.labelQryImp20 = new veldadex.control.query.LabelQryImp();
            this.lblApplyNormalDate = new veldadex.control.query.LabelQryImp();
            this.lblReletAskNo = new veldadex.control.query.LabelQryImp();
            this.lblReletWeight = new veldadex.control.query.LabelQryImp();
            this.lblNotional_Principal = new veldadex.control.query.LabelQryImp();
            this.labelRentTime = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.lblRentRecordNo = new veldadex.control.query.LabelQryImp();
            this.lblRivalCustId = new veldadex.control.query.LabelQryImp();
            this.lblRivalSeatId = new veldadex.control.query.LabelQryImp();
            this.lblRivalLocalId = new veldadex.control.query.LabelQryImp();
            this.lblAskMember = new veldadex.control.query.LabelQryImp();
            this.lblCustId = new veldadex.control.query.LabelQryImp();
            this.lblSeatId = new veldadex.control.query.LabelQryImp();
            this.lblMemberId = new veldadex.control.query.LabelQryImp();
            this.tbMemberNo = new veldadex.control.TextBoxChar();
            this.tbLocalNo = new veldadex.control.TextBoxChar();
            this.lblLocalId = new veldadex.control.query.LabelQryImp();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.btnOK);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(701, 314);
            this.WorkGroupBox.TabIndex = 27;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbDetail
            // 
            this.gbDetail.Controls.Add(this.txtTip);
            this.gbDetail.Controls.Add(this.cmbApplyState);
            this.gbDetail.Controls.Add(this.tbAcctNo);
            this.gbDetail.Controls.Add(this.labelQryImp4);
            this.gbDetail.Controls.Add(this.dtpDate);
            this.gbDetail.Controls.Add(this.tbApplySheetNo);
            this.gbDetail.Controls.Add(this.tbRemark);
            this.gbDetail.Controls.Add(this.tbStatusChageReason);
            this.gbDetail.Controls.Add(this.tbStdWeight);
            this.gbDetail.Controls.Add(this.tbSheetNo);
            this.gbDetail.Controls.Add(this.tbOpCustId);
            this.gbDetail.Controls.Add(this.tbOpMemberId);
            this.gbDetail.Controls.Add(this.tbOpMemberNo);
            this.gbDetail.Controls.Add(this.tbOrigApp);
            this.gbDetail.Controls.Add(this.tbCustId);
            this.gbDetail.Controls.Add(this.tbMemberId);
            this.gbDetail.Controls.Add(this.labelQryImp20);
            this.gbDetail.Controls.Add(this.lblApplyNormalDate);
            this.gbDetail.Controls.Add(this.lblReletAskNo);
            this.gbDetail.Controls.Add(this.lblReletWeight);
            this.gbDetail.Controls.Add(this.lblNotional_Principal);
            this.gbDetail.Controls.Add(this.labelRentTime);
            this.gbDetail.Controls.Add(this.labelQryImp8);
            this.gbDetail.Controls.Add(this.lblRentRecordNo);
            this.gbDetail.Controls.Add(this.lblRivalCustId);
            this.gbDetail.Controls.Add(this.lblRivalSeatId);
            this.gbDetail.Controls.Add(this.lblRivalLocalId);
            this.gbDetail.Controls.Add(this.lblAskMember);
            this.gbDetail.Controls.Add(this.lblCustId);
            this.gbDetail.Controls.Add(this.lblSeatId);
            this.gbDetail.Controls.Add(this.lblMemberId);
            this.gbDetail.Controls.Add(this.tbMemberNo);
            this.gbDetail.Controls.Add(this.tbLocalNo);
            this.gbDetail.Controls.Add(this.lblLocalId);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(1, 12);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(693, 241);
            this.gbDetail.TabIndex = 15;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "变更信息";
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
            this.txtTip.Location = new System.Drawing.Point(11, 181);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(11, 12);
            this.txtTip.TabIndex = 50;
            this.txtTip.Text = "-";
            this.txtTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbApplyState
            // 
            this.cmbApplyState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbApplyState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbApplyState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbApplyState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbApplyState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyState.Enabled = false;
            this.cmbApplyState.FormattingEnabled = true;
            this.cmbApplyState.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbApplyState.IsNotNull = false;
            this.cmbApplyState.IsNull = false;
            this.cmbApplyState.Location = new System.Drawing.Point(577, 68);
            this.cmbApplyState.Name = "cmbApplyState";
            this.cmbApplyState.SelectedItemValue = "";
            this.cmbApplyState.Size = new System.Drawing.Size(115, 22);
            this.cmbApplyState.TabIndex = 49;
            this.cmbApplyState.Tag = "apply_state";
            this.cmbApplyState.TagLabel = "";
            // 
            // tbAcctNo
            // 
            this.tbAcctNo.Enabled = false;
            this.tbAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbAcctNo.IsEmail = false;
            this.tbAcctNo.IsNotNull = false;
            this.tbAcctNo.IsNull = false;
            this.tbAcctNo.IsPostCode = false;
            this.tbAcctNo.IsTelephone = false;
            this.tbAcctNo.Location = new System.Drawing.Point(102, 45);
            this.tbAcctNo.MaxLength = 10;
            this.tbAcctNo.Name = "tbAcctNo";
            this.tbAcctNo.Size = new System.Drawing.Size(104, 21);
            this.tbAcctNo.TabIndex = 48;
            this.tbAcctNo.Tag = "acct_no";
            this.tbAcctNo.TagLabel = "";
            this.tbAcctNo.TextToLower = false;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "客户号";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(7, 47);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(41, 12);
            this.labelQryImp4.TabIndex = 47;
            this.labelQryImp4.Text = "客户号";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDate
            // 
            this.dtpDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpDate.Location = new System.Drawing.Point(102, 137);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(104, 21);
            this.dtpDate.TabIndex = 45;
            this.dtpDate.Tag = "o_date";
            this.dtpDate.Visible = false;
            // 
            // tbApplySheetNo
            // 
            this.tbApplySheetNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.tbApplySheetNo.Enabled = false;
            this.tbApplySheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbApplySheetNo.IsEmail = false;
            this.tbApplySheetNo.IsNotNull = false;
            this.tbApplySheetNo.IsNull = false;
            this.tbApplySheetNo.IsPostCode = false;
            this.tbApplySheetNo.IsTelephone = false;
            this.tbApplySheetNo.Location = new System.Drawing.Point(350, 22);
            this.tbApplySheetNo.MaxLength = 0;
            this.tbApplySheetNo.Name = "tbApplySheetNo";
            this.tbApplySheetNo.Size = new System.Drawing.Size(104, 21);
            this.tbApplySheetNo.TabIndex = 40;
            this.tbApplySheetNo.Tag = "apply_sheet_no";
            this.tbApplySheetNo.TagLabel = "";
            this.tbApplySheetNo.TextToLower = false;
            // 
            // tbRemark
            // 
            this.tbRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRemark.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbRemark.IsEmail = false;
            this.tbRemark.IsNotNull = false;
            this.tbRemark.IsNull = false;
            this.tbRemark.IsPostCode = false;
            this.tbRemark.IsTelephone = false;
            this.tbRemark.Location = new System.Drawing.Point(577, 114);
            this.tbRemark.MaxLength = 500;
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(115, 21);
            this.tbRemark.TabIndex = 35;
            this.tbRemark.Tag = "remark";
            this.tbRemark.TagLabel = "";
            this.tbRemark.TextToLower = false;
            // 
            // tbStatusChageReason
            // 
            this.tbStatusChageReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatusChageReason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbStatusChageReason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbStatusChageReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbStatusChageReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbStatusChageReason.FormattingEnabled = true;
            this.tbStatusChageReason.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbStatusChageReason.IsNotNull = false;
            this.tbStatusChageReason.IsNull = false;
            this.tbStatusChageReason.Location = new System.Drawing.Point(577, 91);
            this.tbStatusChageReason.Name = "tbStatusChageReason";
            this.tbStatusChageReason.SelectedItemValue = "";
            this.tbStatusChageReason.Size = new System.Drawing.Size(115, 22);
            this.tbStatusChageReason.TabIndex = 34;
            this.tbStatusChageReason.Tag = "status_chage_reason";
            this.tbStatusChageReason.TagLabel = "";
            // 
            // tbStdWeight
            // 
            this.tbStdWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStdWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbStdWeight.IntDigit = 15;
            this.tbStdWeight.IsEmail = false;
            this.tbStdWeight.IsFloat = true;
            this.tbStdWeight.IsNotInNegative = false;
            this.tbStdWeight.IsNotNull = false;
            this.tbStdWeight.IsNull = false;
            this.tbStdWeight.IsPostCode = false;
            this.tbStdWeight.IsTelephone = false;
            this.tbStdWeight.Location = new System.Drawing.Point(577, 45);
            this.tbStdWeight.MaxLength = 15;
            this.tbStdWeight.Name = "tbStdWeight";
            this.tbStdWeight.Size = new System.Drawing.Size(115, 21);
            this.tbStdWeight.TabIndex = 32;
            this.tbStdWeight.Tag = "std_weight";
            this.tbStdWeight.TagLabel = "";
            this.tbStdWeight.TotalDigit = 15;
            // 
            // tbSheetNo
            // 
            this.tbSheetNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSheetNo.Enabled = false;
            this.tbSheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbSheetNo.IsEmail = false;
            this.tbSheetNo.IsNotNull = false;
            this.tbSheetNo.IsNull = false;
            this.tbSheetNo.IsPostCode = false;
            this.tbSheetNo.IsTelephone = false;
            this.tbSheetNo.Location = new System.Drawing.Point(577, 22);
            this.tbSheetNo.MaxLength = 0;
            this.tbSheetNo.Name = "tbSheetNo";
            this.tbSheetNo.Size = new System.Drawing.Size(115, 21);
            this.tbSheetNo.TabIndex = 31;
            this.tbSheetNo.Tag = "sheet_no";
            this.tbSheetNo.TagLabel = "";
            this.tbSheetNo.TextToLower = false;
            // 
            // tbOpCustId
            // 
            this.tbOpCustId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.tbOpCustId.Enabled = false;
            this.tbOpCustId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbOpCustId.IsEmail = false;
            this.tbOpCustId.IsNotNull = false;
            this.tbOpCustId.IsNull = false;
            this.tbOpCustId.IsPostCode = false;
            this.tbOpCustId.IsTelephone = false;
            this.tbOpCustId.Location = new System.Drawing.Point(350, 114);
            this.tbOpCustId.MaxLength = 0;
            this.tbOpCustId.Name = "tbOpCustId";
            this.tbOpCustId.Size = new System.Drawing.Size(104, 21);
            this.tbOpCustId.TabIndex = 30;
            this.tbOpCustId.Tag = "op_cust_id";
            this.tbOpCustId.TagLabel = "";
            this.tbOpCustId.TextToLower = false;
            // 
            // tbOpMemberId
            // 
            this.tbOpMemberId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.tbOpMemberId.Enabled = false;
            this.tbOpMemberId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbOpMemberId.IsEmail = false;
            this.tbOpMemberId.IsNotNull = false;
            this.tbOpMemberId.IsNull = false;
            this.tbOpMemberId.IsPostCode = false;
            this.tbOpMemberId.IsTelephone = false;
            this.tbOpMemberId.Location = new System.Drawing.Point(350, 91);
            this.tbOpMemberId.MaxLength = 0;
            this.tbOpMemberId.Name = "tbOpMemberId";
            this.tbOpMemberId.Size = new System.Drawing.Size(104, 21);
            this.tbOpMemberId.TabIndex = 29;
            this.tbOpMemberId.Tag = "op_member_id";
            this.tbOpMemberId.TagLabel = "";
            this.tbOpMemberId.TextToLower = false;
            // 
            // tbOpMemberNo
            // 
            this.tbOpMemberNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.tbOpMemberNo.Enabled = false;
            this.tbOpMemberNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbOpMemberNo.IsEmail = false;
            this.tbOpMemberNo.IsNotNull = false;
            this.tbOpMemberNo.IsNull = false;
            this.tbOpMemberNo.IsPostCode = false;
            this.tbOpMemberNo.IsTelephone = false;
            this.tbOpMemberNo.Location = new System.Drawing.Point(350, 68);
            this.tbOpMemberNo.MaxLength = 0;
            this.tbOpMemberNo.Name = "tbOpMemberNo";
            this.tbOpMemberNo.Size = new System.Drawing.Size(104, 21);
            this.tbOpMemberNo.TabIndex = 28;
            this.tbOpMemberNo.Tag = "op_member_no";
            this.tbOpMemberNo.TagLabel = "";
            this.tbOpMemberNo.TextToLower = false;
            // 
            // tbOrigApp
            // 
            this.tbOrigApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.tbOrigApp.Enabled = false;
            this.tbOrigApp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbOrigApp.IsEmail = false;
            this.tbOrigApp.IsNotNull = false;
            this.tbOrigApp.IsNull = false;
            this.tbOrigApp.IsPostCode = false;
            this.tbOrigApp.IsTelephone = false;
            this.tbOrigApp.Location = new System.Drawing.Point(350, 45);
            this.tbOrigApp.MaxLength = 0;
            this.tbOrigApp.Name = "tbOrigApp";
            this.tbOrigApp.Size = new System.Drawing.Size(104, 21);
            this.tbOrigApp.TabIndex = 27;
            this.tbOrigApp.Tag = "orig_app";
            this.tbOrigApp.TagLabel = "";
            this.tbOrigApp.TextToLower = false;
            // 
            // tbCustId
            // 
            this.tbCustId.Enabled = false;
            this.tbCustId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbCustId.IsEmail = false;
            this.tbCustId.IsNotNull = false;
            this.tbCustId.IsNull = false;
            this.tbCustId.IsPostCode = false;
            this.tbCustId.IsTelephone = false;
            this.tbCustId.Location = new System.Drawing.Point(102, 114);
            this.tbCustId.MaxLength = 10;
            this.tbCustId.Name = "tbCustId";
            this.tbCustId.Size = new System.Drawing.Size(104, 21);
            this.tbCustId.TabIndex = 26;
            this.tbCustId.Tag = "cust_id";
            this.tbCustId.TagLabel = "";
            this.tbCustId.TextToLower = false;
            // 
            // tbMemberId
            // 
            this.tbMemberId.Enabled = false;
            this.tbMemberId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbMemberId.IsEmail = false;
            this.tbMemberId.IsNotNull = false;
            this.tbMemberId.IsNull = false;
            this.tbMemberId.IsPostCode = false;
            this.tbMemberId.IsTelephone = false;
            this.tbMemberId.Location = new System.Drawing.Point(102, 91);
            this.tbMemberId.MaxLength = 6;
            this.tbMemberId.Name = "tbMemberId";
            this.tbMemberId.Size = new System.Drawing.Size(104, 21);
            this.tbMemberId.TabIndex = 25;
            this.tbMemberId.Tag = "member_id";
            this.tbMemberId.TagLabel = "";
            this.tbMemberId.TextToLower = false;
            // 
            // labelQryImp20
            // 
            this.labelQryImp20.AutoSize = true;
            this.labelQryImp20.ControlValue = "";
            this.labelQryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp20.Location = new System.Drawing.Point(681, 127);
            this.labelQryImp20.Name = "labelQryImp20";
            this.labelQryImp20.Size = new System.Drawing.Size(0, 12);
            this.labelQryImp20.TabIndex = 23;
            this.labelQryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblApplyNormalDate
            // 
            this.lblApplyNormalDate.AutoSize = true;
            this.lblApplyNormalDate.ControlValue = "申报自然日期";
            this.lblApplyNormalDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblApplyNormalDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblApplyNormalDate.Location = new System.Drawing.Point(7, 147);
            this.lblApplyNormalDate.Name = "lblApplyNormalDate";
            this.lblApplyNormalDate.Size = new System.Drawing.Size(77, 12);
            this.lblApplyNormalDate.TabIndex = 20;
            this.lblApplyNormalDate.Text = "申报自然日期";
            this.lblApplyNormalDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblApplyNormalDate.Visible = false;
            // 
            // lblReletAskNo
            // 
            this.lblReletAskNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblReletAskNo.AutoSize = true;
            this.lblReletAskNo.ControlValue = "租借状态变更申报编号";
            this.lblReletAskNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReletAskNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblReletAskNo.Location = new System.Drawing.Point(219, 25);
            this.lblReletAskNo.Name = "lblReletAskNo";
            this.lblReletAskNo.Size = new System.Drawing.Size(125, 12);
            this.lblReletAskNo.TabIndex = 19;
            this.lblReletAskNo.Text = "租借状态变更申报编号";
            this.lblReletAskNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReletWeight
            // 
            this.lblReletWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReletWeight.AutoSize = true;
            this.lblReletWeight.ControlValue = "申报状态";
            this.lblReletWeight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblReletWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblReletWeight.Location = new System.Drawing.Point(470, 73);
            this.lblReletWeight.Name = "lblReletWeight";
            this.lblReletWeight.Size = new System.Drawing.Size(53, 12);
            this.lblReletWeight.TabIndex = 15;
            this.lblReletWeight.Text = "申报状态";
            this.lblReletWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNotional_Principal
            // 
            this.lblNotional_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotional_Principal.AutoSize = true;
            this.lblNotional_Principal.ControlValue = "备注";
            this.lblNotional_Principal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNotional_Principal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblNotional_Principal.Location = new System.Drawing.Point(470, 121);
            this.lblNotional_Principal.Name = "lblNotional_Principal";
            this.lblNotional_Principal.Size = new System.Drawing.Size(29, 12);
            this.lblNotional_Principal.TabIndex = 14;
            this.lblNotional_Principal.Text = "备注";
            this.lblNotional_Principal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRentTime
            // 
            this.labelRentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRentTime.AutoSize = true;
            this.labelRentTime.ControlValue = "变更原因";
            this.labelRentTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelRentTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelRentTime.Location = new System.Drawing.Point(470, 98);
            this.labelRentTime.Name = "labelRentTime";
            this.labelRentTime.Size = new System.Drawing.Size(53, 12);
            this.labelRentTime.TabIndex = 13;
            this.labelRentTime.Text = "变更原因";
            this.labelRentTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "状态变更标准重量";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(470, 47);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp8.TabIndex = 11;
            this.labelQryImp8.Text = "状态变更标准重量";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRentRecordNo
            // 
            this.lblRentRecordNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRentRecordNo.AutoSize = true;
            this.lblRentRecordNo.ControlValue = "租借登记编号";
            this.lblRentRecordNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRentRecordNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblRentRecordNo.Location = new System.Drawing.Point(470, 25);
            this.lblRentRecordNo.Name = "lblRentRecordNo";
            this.lblRentRecordNo.Size = new System.Drawing.Size(77, 12);
            this.lblRentRecordNo.TabIndex = 10;
            this.lblRentRecordNo.Text = "租借登记编号";
            this.lblRentRecordNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRivalCustId
            // 
            this.lblRivalCustId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblRivalCustId.AutoSize = true;
            this.lblRivalCustId.ControlValue = "交易对手方客户代码";
            this.lblRivalCustId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRivalCustId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblRivalCustId.Location = new System.Drawing.Point(219, 121);
            this.lblRivalCustId.Name = "lblRivalCustId";
            this.lblRivalCustId.Size = new System.Drawing.Size(113, 12);
            this.lblRivalCustId.TabIndex = 9;
            this.lblRivalCustId.Text = "交易对手方客户代码";
            this.lblRivalCustId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRivalSeatId
            // 
            this.lblRivalSeatId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblRivalSeatId.AutoSize = true;
            this.lblRivalSeatId.ControlValue = "交易对手方席位代码";
            this.lblRivalSeatId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRivalSeatId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblRivalSeatId.Location = new System.Drawing.Point(219, 98);
            this.lblRivalSeatId.Name = "lblRivalSeatId";
            this.lblRivalSeatId.Size = new System.Drawing.Size(113, 12);
            this.lblRivalSeatId.TabIndex = 8;
            this.lblRivalSeatId.Text = "交易对手方席位代码";
            this.lblRivalSeatId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRivalLocalId
            // 
            this.lblRivalLocalId.AutoSize = true;
            this.lblRivalLocalId.ControlValue = "交易对手方会员代码";
            this.lblRivalLocalId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblRivalLocalId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblRivalLocalId.Location = new System.Drawing.Point(219, 73);
            this.lblRivalLocalId.Name = "lblRivalLocalId";
            this.lblRivalLocalId.Size = new System.Drawing.Size(113, 12);
            this.lblRivalLocalId.TabIndex = 7;
            this.lblRivalLocalId.Text = "交易对手方会员代码";
            this.lblRivalLocalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAskMember
            // 
            this.lblAskMember.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblAskMember.AutoSize = true;
            this.lblAskMember.ControlValue = "申报方";
            this.lblAskMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAskMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblAskMember.Location = new System.Drawing.Point(219, 47);
            this.lblAskMember.Name = "lblAskMember";
            this.lblAskMember.Size = new System.Drawing.Size(41, 12);
            this.lblAskMember.TabIndex = 6;
            this.lblAskMember.Text = "申报方";
            this.lblAskMember.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCustId
            // 
            this.lblCustId.AutoSize = true;
            this.lblCustId.ControlValue = "客户代码";
            this.lblCustId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCustId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCustId.Location = new System.Drawing.Point(7, 121);
            this.lblCustId.Name = "lblCustId";
            this.lblCustId.Size = new System.Drawing.Size(53, 12);
            this.lblCustId.TabIndex = 5;
            this.lblCustId.Text = "客户代码";
            this.lblCustId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSeatId
            // 
            this.lblSeatId.AutoSize = true;
            this.lblSeatId.ControlValue = "席位代码";
            this.lblSeatId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSeatId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblSeatId.Location = new System.Drawing.Point(7, 98);
            this.lblSeatId.Name = "lblSeatId";
            this.lblSeatId.Size = new System.Drawing.Size(53, 12);
            this.lblSeatId.TabIndex = 4;
            this.lblSeatId.Text = "席位代码";
            this.lblSeatId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMemberId
            // 
            this.lblMemberId.AutoSize = true;
            this.lblMemberId.ControlValue = "会员代码";
            this.lblMemberId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMemberId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblMemberId.Location = new System.Drawing.Point(7, 73);
            this.lblMemberId.Name = "lblMemberId";
            this.lblMemberId.Size = new System.Drawing.Size(53, 12);
            this.lblMemberId.TabIndex = 3;
            this.lblMemberId.Text = "会员代码";
            this.lblMemberId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMemberNo
            // 
            this.tbMemberNo.Enabled = false;
            this.tbMemberNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbMemberNo.IsEmail = false;
            this.tbMemberNo.IsNotNull = false;
            this.tbMemberNo.IsNull = false;
            this.tbMemberNo.IsPostCode = false;
            this.tbMemberNo.IsTelephone = false;
            this.tbMemberNo.Location = new System.Drawing.Point(102, 68);
            this.tbMemberNo.MaxLength = 4;
            this.tbMemberNo.Name = "tbMemberNo";
            this.tbMemberNo.Size = new System.Drawing.Size(104, 21);
            this.tbMemberNo.TabIndex = 2;
            this.tbMemberNo.Tag = "member_no";
            this.tbMemberNo.TagLabel = "";
            this.tbMemberNo.TextToLower = false;
            // 
            // tbLocalNo
            // 
            this.tbLocalNo.Enabled = false;
            this.tbLocalNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbLocalNo.IsEmail = false;
            this.tbLocalNo.IsNotNull = false;
            this.tbLocalNo.IsNull = false;
            this.tbLocalNo.IsPostCode = false;
            this.tbLocalNo.IsTelephone = false;
            this.tbLocalNo.Location = new System.Drawing.Point(102, 22);
            this.tbLocalNo.MaxLength = 0;
            this.tbLocalNo.Name = "tbLocalNo";
            this.tbLocalNo.Size = new System.Drawing.Size(104, 21);
            this.tbLocalNo.TabIndex = 1;
            this.tbLocalNo.Tag = "local_no";
            this.tbLocalNo.TagLabel = "";
            this.tbLocalNo.TextToLower = false;
            // 
            // lblLocalId
            // 
            this.lblLocalId.AutoSize = true;
            this.lblLocalId.ControlValue = "本地申报单编号";
            this.lblLocalId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLocalId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblLocalId.Location = new System.Drawing.Point(7, 25);
            this.lblLocalId.Name = "lblLocalId";
            this.lblLocalId.Size = new System.Drawing.Size(89, 12);
            this.lblLocalId.TabIndex = 0;
            this.lblLocalId.Text = "本地申报单编号";
            this.lblLocalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(490, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(604, 266);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmLendStateChangeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 322);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendStateChangeDetail";
            this.Text = "租借状态变更信息";
            this.Load += new System.EventHandler(this.FrmLendCancelDetail_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private control.GroupBoxGold WorkGroupBox;
        private control.ButtonGold btnClose;
        private control.ButtonGold btnOK;
        private control.GroupBoxGold gbDetail;
        private control.ComboBoxChar cmbApplyState;
        private control.TextBoxChar tbAcctNo;
        private control.query.LabelQryImp labelQryImp4;
        private control.DateTimePickerGold dtpDate;
        private control.TextBoxChar tbApplySheetNo;
        private control.TextBoxChar tbRemark;
        private control.ComboBoxChar tbStatusChageReason;
        private control.TextBoxNumber tbStdWeight;
        private control.TextBoxChar tbSheetNo;
        private control.TextBoxChar tbOpCustId;
        private control.TextBoxChar tbOpMemberId;
        private control.TextBoxChar tbOpMemberNo;
        private control.TextBoxChar tbOrigApp;
        private control.TextBoxChar tbCustId;
        private control.TextBoxChar tbMemberId;
        private control.query.LabelQryImp labelQryImp20;
        private control.query.LabelQryImp lblApplyNormalDate;
        private control.query.LabelQryImp lblReletAskNo;
        private control.query.LabelQryImp lblReletWeight;
        private control.query.LabelQryImp lblNotional_Principal;
        private control.query.LabelQryImp labelRentTime;
        private control.query.LabelQryImp labelQryImp8;
        private control.query.LabelQryImp lblRentRecordNo;
        private control.query.LabelQryImp lblRivalCustId;
        private control.query.LabelQryImp lblRivalSeatId;
        private control.query.LabelQryImp lblRivalLocalId;
        private control.query.LabelQryImp lblAskMember;
        private control.query.LabelQryImp lblCustId;
        private control.query.LabelQryImp lblSeatId;
        private control.query.LabelQryImp lblMemberId;
        private control.TextBoxChar tbMemberNo;
        private control.TextBoxChar tbLocalNo;
        private control.query.LabelQryImp lblLocalId;
        private veldadex.trans.msg.ArrayListMsg almEditInfo = new veldadex.trans.msg.ArrayListMsg();
        private veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg();
        private string m_sOpFlag = "";
        private veldadex.control.query.LabelQueryImp txtTip;
        veldadex.trans3.msg.req.ReqTG503 m_reqTG503 = new veldadex.trans3.msg.req.ReqTG503();
        veldadex.trans3.msg.rsp.RspTG503 m_rspTG503 = new veldadex.trans3.msg.rsp.RspTG503();
    }
}
