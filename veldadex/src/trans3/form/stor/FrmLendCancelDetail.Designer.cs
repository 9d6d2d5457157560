using veldadex.control;
using veldadex.control.query;

namespace veldadex.trans3.form.stor
{
    partial class FrmLendCancelDetail
    {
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.btnInterest = new veldadex.control.ButtonGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvLendDetail = new veldadex.control.DataGridViewGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.labelQueryImp22 = new veldadex.control.query.LabelQueryImp();
            this.txtAppExceDate = new veldadex.control.TextBoxChar();
            this.txtSerialNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp21 = new veldadex.control.query.LabelQueryImp();
            this.dtpStartDate = new veldadex.control.DateTimePickerGold();
            this.dtpDueDate = new veldadex.control.DateTimePickerGold();
            this.txtBranchId = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.txtInterest = new veldadex.control.TextBoxNumber();
            this.txtInMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.txtOutMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.lblCLendCheckNo = new veldadex.control.query.LabelQueryImp();
            this.txtCLendCheckNo = new veldadex.control.TextBoxNumber();
            this.cmbLendType = new veldadex.control.ComboBoxChar();
            this.cmbLendStat = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.txtTip = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.txtInCustName = new veldadex.control.TextBoxChar();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.txtOutCustName = new veldadex.control.TextBoxChar();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.txtCLocalLendNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.cmbLendFlag = new veldadex.control.ComboBoxChar();
            this.txtCLendNo = new veldadex.control.TextBoxNumber();
            this.txtLendCheckNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.btnAdd1 = new veldadex.control.ButtonGold();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail0 = new System.Windows.Forms.GroupBox();
            this.txtTransPrice0 = new veldadex.control.TextBoxNumber();
            this.txtCImpawnAcctNo0 = new veldadex.control.TextBoxNumber();
            this.btnAdd0 = new veldadex.control.ButtonGold();
            this.cmbVarityType0 = new veldadex.control.ComboBoxChar();
            this.cmbStorId0 = new veldadex.control.ComboBoxChar();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.txtCLendAmt0 = new veldadex.control.TextBoxNumber();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).BeginInit();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDetail1.SuspendLayout();
            this.gbDetail0.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.WorkGroupBox.Controls.Add(this.btnInterest);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.btnOK);
            this.WorkGroupBox.Controls.Add(this.btnCancel);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(680, 606);
            this.WorkGroupBox.TabIndex = 27;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // btnInterest
            // 
            this.btnInterest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInterest.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnInterest.Location = new System.Drawing.Point(362, 576);
            this.btnInterest.Name = "btnInterest";
            this.btnInterest.Size = new System.Drawing.Size(91, 23);
            this.btnInterest.TabIndex = 49;
            this.btnInterest.Text = "利息试算(&Q)";
            this.btnInterest.UseVisualStyleBackColor = true;
            this.btnInterest.Click += new System.EventHandler(this.btnInterest_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvLendDetail);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 315);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(668, 134);
            this.groupBoxGold1.TabIndex = 48;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "可还明细";
            // 
            // dgvLendDetail
            // 
            this.dgvLendDetail.AllowUserToAddRows = false;
            this.dgvLendDetail.AllowUserToDeleteRows = false;
            this.dgvLendDetail.AllowUserToOrderColumns = true;
            this.dgvLendDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvLendDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLendDetail.AutoSaveConfig = true;
            this.dgvLendDetail.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLendDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLendDetail.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLendDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLendDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLendDetail.ExcelTableName = "数据列表";
            this.dgvLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvLendDetail.IsDispInvRowColor = true;
            this.dgvLendDetail.IsViewRowNum = true;
            this.dgvLendDetail.LeaveChecked = true;
            this.dgvLendDetail.Location = new System.Drawing.Point(3, 17);
            this.dgvLendDetail.MultiSelect = false;
            this.dgvLendDetail.Name = "dgvLendDetail";
            this.dgvLendDetail.ReadOnly = true;
            this.dgvLendDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLendDetail.RowTemplate.Height = 23;
            this.dgvLendDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLendDetail.ShowContextMenuStrip = true;
            this.dgvLendDetail.Size = new System.Drawing.Size(662, 114);
            this.dgvLendDetail.StartRowNum = 0;
            this.dgvLendDetail.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(470, 576);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(470, 576);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDetail.Controls.Add(this.labelQueryImp22);
            this.gbDetail.Controls.Add(this.txtAppExceDate);
            this.gbDetail.Controls.Add(this.txtSerialNo);
            this.gbDetail.Controls.Add(this.labelQueryImp21);
            this.gbDetail.Controls.Add(this.dtpStartDate);
            this.gbDetail.Controls.Add(this.dtpDueDate);
            this.gbDetail.Controls.Add(this.txtBranchId);
            this.gbDetail.Controls.Add(this.labelQueryImp166);
            this.gbDetail.Controls.Add(this.labelQueryImp19);
            this.gbDetail.Controls.Add(this.txtInterest);
            this.gbDetail.Controls.Add(this.txtInMember);
            this.gbDetail.Controls.Add(this.labelQueryImp18);
            this.gbDetail.Controls.Add(this.txtOutMember);
            this.gbDetail.Controls.Add(this.labelQueryImp16);
            this.gbDetail.Controls.Add(this.lblCLendCheckNo);
            this.gbDetail.Controls.Add(this.txtCLendCheckNo);
            this.gbDetail.Controls.Add(this.cmbLendType);
            this.gbDetail.Controls.Add(this.cmbLendStat);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.txtTip);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.txtInCustName);
            this.gbDetail.Controls.Add(this.txtInCust);
            this.gbDetail.Controls.Add(this.txtOutCustName);
            this.gbDetail.Controls.Add(this.txtOutCust);
            this.gbDetail.Controls.Add(this.txtCLocalLendNo);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.cmbLendFlag);
            this.gbDetail.Controls.Add(this.txtCLendNo);
            this.gbDetail.Controls.Add(this.txtLendCheckNo);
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
            this.gbDetail.Size = new System.Drawing.Size(668, 293);
            this.gbDetail.TabIndex = 28;
            this.gbDetail.TabStop = false;
            // 
            // labelQueryImp22
            // 
            this.labelQueryImp22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp22.AutoSize = true;
            this.labelQueryImp22.ControlValue = "申请交易日期";
            this.labelQueryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp22.Location = new System.Drawing.Point(381, 269);
            this.labelQueryImp22.Name = "labelQueryImp22";
            this.labelQueryImp22.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp22.TabIndex = 56;
            this.labelQueryImp22.Text = "申请交易日期";
            this.labelQueryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAppExceDate
            // 
            this.txtAppExceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAppExceDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppExceDate.IsNotNull = false;
            this.txtAppExceDate.IsNull = false;
            this.txtAppExceDate.IsPostCode = false;
            this.txtAppExceDate.IsTelephone = false;
            this.txtAppExceDate.Location = new System.Drawing.Point(488, 266);
            this.txtAppExceDate.MaxLength = 100;
            this.txtAppExceDate.Name = "txtAppExceDate";
            this.txtAppExceDate.ReadOnly = true;
            this.txtAppExceDate.Size = new System.Drawing.Size(160, 21);
            this.txtAppExceDate.TabIndex = 55;
            this.txtAppExceDate.Tag = "c_app_exch_date";
            this.txtAppExceDate.TagLabel = "";
            this.txtAppExceDate.TextToLower = false;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSerialNo.IsNotNull = false;
            this.txtSerialNo.IsNull = false;
            this.txtSerialNo.IsPostCode = false;
            this.txtSerialNo.IsTelephone = false;
            this.txtSerialNo.Location = new System.Drawing.Point(139, 266);
            this.txtSerialNo.MaxLength = 100;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new System.Drawing.Size(160, 21);
            this.txtSerialNo.TabIndex = 54;
            this.txtSerialNo.Tag = "c_local_serial_no";
            this.txtSerialNo.TagLabel = "";
            this.txtSerialNo.TextToLower = false;
            // 
            // labelQueryImp21
            // 
            this.labelQueryImp21.AutoSize = true;
            this.labelQueryImp21.ControlValue = "本地租借还金申报流水号";
            this.labelQueryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp21.Location = new System.Drawing.Point(6, 269);
            this.labelQueryImp21.Name = "labelQueryImp21";
            this.labelQueryImp21.Size = new System.Drawing.Size(137, 12);
            this.labelQueryImp21.TabIndex = 53;
            this.labelQueryImp21.Text = "本地租借还金申报流水号";
            this.labelQueryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpStartDate.Location = new System.Drawing.Point(139, 185);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(160, 21);
            this.dtpStartDate.TabIndex = 52;
            this.dtpStartDate.Visible = false;
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpDueDate.Location = new System.Drawing.Point(488, 185);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(165, 21);
            this.dtpDueDate.TabIndex = 51;
            this.dtpDueDate.Visible = false;
            // 
            // txtBranchId
            // 
            this.txtBranchId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranchId.Enabled = false;
            this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBranchId.IsNotNull = false;
            this.txtBranchId.IsNull = false;
            this.txtBranchId.IsPostCode = false;
            this.txtBranchId.IsTelephone = false;
            this.txtBranchId.Location = new System.Drawing.Point(488, 153);
            this.txtBranchId.MaxLength = 10;
            this.txtBranchId.Name = "txtBranchId";
            this.txtBranchId.Size = new System.Drawing.Size(160, 21);
            this.txtBranchId.TabIndex = 50;
            this.txtBranchId.Tag = "branch_id";
            this.txtBranchId.TagLabel = "";
            this.txtBranchId.TextToLower = false;
            // 
            // labelQueryImp166
            // 
            this.labelQueryImp166.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp166.AutoSize = true;
            this.labelQueryImp166.ControlValue = "所属机构";
            this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp166.Location = new System.Drawing.Point(381, 157);
            this.labelQueryImp166.Name = "labelQueryImp166";
            this.labelQueryImp166.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp166.TabIndex = 49;
            this.labelQueryImp166.Text = "所属机构";
            this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.AutoSize = true;
            this.labelQueryImp19.ControlValue = "租借利息";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp19.Location = new System.Drawing.Point(7, 157);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp19.TabIndex = 34;
            this.labelQueryImp19.Text = "租借利息";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInterest
            // 
            this.txtInterest.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInterest.IntDigit = 15;
            this.txtInterest.IsFloat = true;
            this.txtInterest.IsNotInNegative = false;
            this.txtInterest.IsNotNull = false;
            this.txtInterest.IsNull = false;
            this.txtInterest.IsPostCode = false;
            this.txtInterest.IsTelephone = false;
            this.txtInterest.Location = new System.Drawing.Point(139, 153);
            this.txtInterest.MaxLength = 18;
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(160, 21);
            this.txtInterest.TabIndex = 33;
            this.txtInterest.Tag = "interest";
            this.txtInterest.TagLabel = "";
            // 
            // txtInMember
            // 
            this.txtInMember.Enabled = false;
            this.txtInMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInMember.IsNotNull = false;
            this.txtInMember.IsNull = false;
            this.txtInMember.IsPostCode = false;
            this.txtInMember.IsTelephone = false;
            this.txtInMember.Location = new System.Drawing.Point(488, 82);
            this.txtInMember.MaxLength = 10;
            this.txtInMember.Name = "txtInMember";
            this.txtInMember.ReadOnly = true;
            this.txtInMember.Size = new System.Drawing.Size(160, 21);
            this.txtInMember.TabIndex = 32;
            this.txtInMember.Tag = "in_member_id";
            this.txtInMember.TagLabel = "";
            this.txtInMember.TextToLower = false;
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "还金方席位代码";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp18.Location = new System.Drawing.Point(381, 84);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp18.TabIndex = 31;
            this.labelQueryImp18.Text = "还金方席位代码";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutMember
            // 
            this.txtOutMember.Enabled = false;
            this.txtOutMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutMember.IsNotNull = false;
            this.txtOutMember.IsNull = false;
            this.txtOutMember.IsPostCode = false;
            this.txtOutMember.IsTelephone = false;
            this.txtOutMember.Location = new System.Drawing.Point(139, 82);
            this.txtOutMember.MaxLength = 10;
            this.txtOutMember.Name = "txtOutMember";
            this.txtOutMember.ReadOnly = true;
            this.txtOutMember.Size = new System.Drawing.Size(160, 21);
            this.txtOutMember.TabIndex = 30;
            this.txtOutMember.Tag = "out_member_id";
            this.txtOutMember.TagLabel = "";
            this.txtOutMember.TextToLower = false;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "收金方席位代码";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(7, 84);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp16.TabIndex = 29;
            this.labelQueryImp16.Text = "收金方席位代码";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCLendCheckNo
            // 
            this.lblCLendCheckNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCLendCheckNo.AutoSize = true;
            this.lblCLendCheckNo.ControlValue = "租借还金登记编号";
            this.lblCLendCheckNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCLendCheckNo.Location = new System.Drawing.Point(381, 132);
            this.lblCLendCheckNo.Name = "lblCLendCheckNo";
            this.lblCLendCheckNo.Size = new System.Drawing.Size(101, 12);
            this.lblCLendCheckNo.TabIndex = 28;
            this.lblCLendCheckNo.Text = "租借还金登记编号";
            this.lblCLendCheckNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCLendCheckNo
            // 
            this.txtCLendCheckNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLendCheckNo.IntDigit = 13;
            this.txtCLendCheckNo.IsFloat = true;
            this.txtCLendCheckNo.IsNotInNegative = false;
            this.txtCLendCheckNo.IsNotNull = false;
            this.txtCLendCheckNo.IsNull = false;
            this.txtCLendCheckNo.IsPostCode = false;
            this.txtCLendCheckNo.IsTelephone = false;
            this.txtCLendCheckNo.Location = new System.Drawing.Point(488, 130);
            this.txtCLendCheckNo.MaxLength = 16;
            this.txtCLendCheckNo.Name = "txtCLendCheckNo";
            this.txtCLendCheckNo.ReadOnly = true;
            this.txtCLendCheckNo.Size = new System.Drawing.Size(160, 21);
            this.txtCLendCheckNo.TabIndex = 27;
            this.txtCLendCheckNo.Tag = "";
            this.txtCLendCheckNo.TagLabel = "";
            // 
            // cmbLendType
            // 
            this.cmbLendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendType.FormattingEnabled = true;
            this.cmbLendType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendType.IsNotNull = false;
            this.cmbLendType.IsNull = false;
            this.cmbLendType.Location = new System.Drawing.Point(305, 34);
            this.cmbLendType.Name = "cmbLendType";
            this.cmbLendType.SelectedItemValue = "";
            this.cmbLendType.Size = new System.Drawing.Size(160, 22);
            this.cmbLendType.TabIndex = 6;
            this.cmbLendType.Tag = "lend_type";
            this.cmbLendType.TagLabel = "";
            this.cmbLendType.Visible = false;
            // 
            // cmbLendStat
            // 
            this.cmbLendStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendStat.FormattingEnabled = true;
            this.cmbLendStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendStat.IsNotNull = false;
            this.cmbLendStat.IsNull = false;
            this.cmbLendStat.Location = new System.Drawing.Point(139, 130);
            this.cmbLendStat.Name = "cmbLendStat";
            this.cmbLendStat.SelectedItemValue = "";
            this.cmbLendStat.Size = new System.Drawing.Size(160, 22);
            this.cmbLendStat.TabIndex = 8;
            this.cmbLendStat.Tag = "c_lend_stat";
            this.cmbLendStat.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "租借还金单状态";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(7, 132);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp3.TabIndex = 26;
            this.labelQueryImp3.Text = "租借还金单状态";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTip
            // 
            this.txtTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTip.AutoSize = true;
            this.txtTip.ControlValue = "-";
            this.txtTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTip.Location = new System.Drawing.Point(9, 195);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(11, 12);
            this.txtTip.TabIndex = 20;
            this.txtTip.Text = "-";
            this.txtTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "单据类型";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(308, 15);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp2.TabIndex = 23;
            this.labelQueryImp2.Text = "单据类型";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp2.Visible = false;
            // 
            // txtInCustName
            // 
            this.txtInCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCustName.IsNotNull = false;
            this.txtInCustName.IsNull = false;
            this.txtInCustName.IsPostCode = false;
            this.txtInCustName.IsTelephone = false;
            this.txtInCustName.Location = new System.Drawing.Point(488, 38);
            this.txtInCustName.MaxLength = 100;
            this.txtInCustName.Name = "txtInCustName";
            this.txtInCustName.ReadOnly = true;
            this.txtInCustName.Size = new System.Drawing.Size(160, 21);
            this.txtInCustName.TabIndex = 4;
            this.txtInCustName.Tag = "";
            this.txtInCustName.TagLabel = "";
            this.txtInCustName.TextToLower = false;
            // 
            // txtInCust
            // 
            this.txtInCust.Enabled = false;
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(139, 38);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.ReadOnly = true;
            this.txtInCust.Size = new System.Drawing.Size(160, 21);
            this.txtInCust.TabIndex = 4;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            // 
            // txtOutCustName
            // 
            this.txtOutCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCustName.IsNotNull = false;
            this.txtOutCustName.IsNull = false;
            this.txtOutCustName.IsPostCode = false;
            this.txtOutCustName.IsTelephone = false;
            this.txtOutCustName.Location = new System.Drawing.Point(488, 60);
            this.txtOutCustName.MaxLength = 100;
            this.txtOutCustName.Name = "txtOutCustName";
            this.txtOutCustName.ReadOnly = true;
            this.txtOutCustName.Size = new System.Drawing.Size(160, 21);
            this.txtOutCustName.TabIndex = 5;
            this.txtOutCustName.Tag = "out_cust_name";
            this.txtOutCustName.TagLabel = "";
            this.txtOutCustName.TextToLower = false;
            // 
            // txtOutCust
            // 
            this.txtOutCust.Enabled = false;
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(139, 60);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.ReadOnly = true;
            this.txtOutCust.Size = new System.Drawing.Size(160, 21);
            this.txtOutCust.TabIndex = 5;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            // 
            // txtCLocalLendNo
            // 
            this.txtCLocalLendNo.Enabled = false;
            this.txtCLocalLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLocalLendNo.IntDigit = 13;
            this.txtCLocalLendNo.IsFloat = true;
            this.txtCLocalLendNo.IsNotInNegative = false;
            this.txtCLocalLendNo.IsNotNull = false;
            this.txtCLocalLendNo.IsNull = false;
            this.txtCLocalLendNo.IsPostCode = false;
            this.txtCLocalLendNo.IsTelephone = false;
            this.txtCLocalLendNo.Location = new System.Drawing.Point(139, 16);
            this.txtCLocalLendNo.MaxLength = 16;
            this.txtCLocalLendNo.Name = "txtCLocalLendNo";
            this.txtCLocalLendNo.ReadOnly = true;
            this.txtCLocalLendNo.Size = new System.Drawing.Size(160, 21);
            this.txtCLocalLendNo.TabIndex = 0;
            this.txtCLocalLendNo.Tag = "c_local_lend_no";
            this.txtCLocalLendNo.TagLabel = "";
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "本地租借还金申报编号";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(7, 19);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(125, 12);
            this.labelQueryImp9.TabIndex = 15;
            this.labelQueryImp9.Text = "本地租借还金申报编号";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLendFlag
            // 
            this.cmbLendFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLendFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendFlag.Enabled = false;
            this.cmbLendFlag.FormattingEnabled = true;
            this.cmbLendFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendFlag.IsNotNull = false;
            this.cmbLendFlag.IsNull = false;
            this.cmbLendFlag.Location = new System.Drawing.Point(488, 15);
            this.cmbLendFlag.Name = "cmbLendFlag";
            this.cmbLendFlag.SelectedItemValue = "";
            this.cmbLendFlag.Size = new System.Drawing.Size(160, 22);
            this.cmbLendFlag.TabIndex = 3;
            this.cmbLendFlag.Tag = "lend_flag";
            this.cmbLendFlag.TagLabel = "";
            // 
            // txtCLendNo
            // 
            this.txtCLendNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLendNo.IntDigit = 13;
            this.txtCLendNo.IsFloat = true;
            this.txtCLendNo.IsNotInNegative = false;
            this.txtCLendNo.IsNotNull = false;
            this.txtCLendNo.IsNull = false;
            this.txtCLendNo.IsPostCode = false;
            this.txtCLendNo.IsTelephone = false;
            this.txtCLendNo.Location = new System.Drawing.Point(488, 105);
            this.txtCLendNo.MaxLength = 16;
            this.txtCLendNo.Name = "txtCLendNo";
            this.txtCLendNo.ReadOnly = true;
            this.txtCLendNo.Size = new System.Drawing.Size(160, 21);
            this.txtCLendNo.TabIndex = 1;
            this.txtCLendNo.Tag = "c_lend_no";
            this.txtCLendNo.TagLabel = "";
            // 
            // txtLendCheckNo
            // 
            this.txtLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLendCheckNo.IntDigit = 13;
            this.txtLendCheckNo.IsFloat = true;
            this.txtLendCheckNo.IsNotInNegative = false;
            this.txtLendCheckNo.IsNotNull = false;
            this.txtLendCheckNo.IsNull = false;
            this.txtLendCheckNo.IsPostCode = false;
            this.txtLendCheckNo.IsTelephone = false;
            this.txtLendCheckNo.Location = new System.Drawing.Point(139, 105);
            this.txtLendCheckNo.MaxLength = 31;
            this.txtLendCheckNo.Name = "txtLendCheckNo";
            this.txtLendCheckNo.ReadOnly = true;
            this.txtLendCheckNo.Size = new System.Drawing.Size(160, 21);
            this.txtLendCheckNo.TabIndex = 2;
            this.txtLendCheckNo.Tag = "lend_check_no";
            this.txtLendCheckNo.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "收金方客户简称";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(381, 62);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp7.TabIndex = 20;
            this.labelQueryImp7.Text = "收金方客户简称";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "原租借登记单编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(7, 107);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp12.TabIndex = 17;
            this.labelQueryImp12.Text = "原租借登记单编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "收金方客户代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(7, 62);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp11.TabIndex = 20;
            this.labelQueryImp11.Text = "收金方客户代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "还金方客户简称";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(381, 40);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp6.TabIndex = 19;
            this.labelQueryImp6.Text = "还金方客户简称";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "申报方";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(381, 19);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp10.TabIndex = 18;
            this.labelQueryImp10.Text = "申报方";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "还金方客户代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(7, 40);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 19;
            this.labelQueryImp5.Text = "还金方客户代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "租借还金申报编号";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(381, 107);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp4.TabIndex = 16;
            this.labelQueryImp4.Text = "租借还金申报编号";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(578, 576);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gbButton.Controls.Add(this.panel1);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 455);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(668, 115);
            this.gbButton.TabIndex = 29;
            this.gbButton.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelQueryImp20);
            this.panel1.Controls.Add(this.labelQueryImp15);
            this.panel1.Controls.Add(this.lblVarietyInfo);
            this.panel1.Controls.Add(this.labelQueryImp13);
            this.panel1.Controls.Add(this.labelQueryImp14);
            this.panel1.Controls.Add(this.labelQueryImp17);
            this.panel1.Controls.Add(this.gbDetail1);
            this.panel1.Controls.Add(this.gbDetail0);
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(4, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 110);
            this.panel1.TabIndex = 48;
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "转换价格（元/克）";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(473, 12);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(107, 12);
            this.labelQueryImp20.TabIndex = 48;
            this.labelQueryImp20.Text = "转换价格（元/克）";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "客户号";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(41, 12);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp15.TabIndex = 30;
            this.labelQueryImp15.Text = "客户号";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(5, 86);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 47;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "租借还金重量";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(367, 12);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp13.TabIndex = 3;
            this.labelQueryImp13.Text = "租借还金重量";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "交割品种";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(268, 12);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp14.TabIndex = 22;
            this.labelQueryImp14.Text = "交割品种";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "仓库名称";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(158, 12);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp17.TabIndex = 28;
            this.labelQueryImp17.Text = "仓库名称";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.btnAdd1);
            this.gbDetail1.Controls.Add(this.labelQueryImp8);
            this.gbDetail1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail1.Location = new System.Drawing.Point(6, 53);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(666, 39);
            this.gbDetail1.TabIndex = 29;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd1.Location = new System.Drawing.Point(614, 23);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(63, 22);
            this.btnAdd1.TabIndex = 12;
            this.btnAdd1.Text = "增加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "-";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(6, 179);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp8.TabIndex = 47;
            this.labelQueryImp8.Text = "-";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail0
            // 
            this.gbDetail0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail0.Controls.Add(this.txtTransPrice0);
            this.gbDetail0.Controls.Add(this.txtCImpawnAcctNo0);
            this.gbDetail0.Controls.Add(this.btnAdd0);
            this.gbDetail0.Controls.Add(this.cmbVarityType0);
            this.gbDetail0.Controls.Add(this.cmbStorId0);
            this.gbDetail0.Controls.Add(this.labelQueryImp1);
            this.gbDetail0.Controls.Add(this.txtCLendAmt0);
            this.gbDetail0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail0.Location = new System.Drawing.Point(6, 23);
            this.gbDetail0.Name = "gbDetail0";
            this.gbDetail0.Size = new System.Drawing.Size(666, 30);
            this.gbDetail0.TabIndex = 29;
            this.gbDetail0.TabStop = false;
            this.gbDetail0.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
            // 
            // txtTransPrice0
            // 
            this.txtTransPrice0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTransPrice0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTransPrice0.IntDigit = 13;
            this.txtTransPrice0.IsFloat = true;
            this.txtTransPrice0.IsNotInNegative = false;
            this.txtTransPrice0.IsNotNull = false;
            this.txtTransPrice0.IsNull = false;
            this.txtTransPrice0.IsPostCode = false;
            this.txtTransPrice0.IsTelephone = false;
            this.txtTransPrice0.Location = new System.Drawing.Point(461, 7);
            this.txtTransPrice0.MaxLength = 16;
            this.txtTransPrice0.Name = "txtTransPrice0";
            this.txtTransPrice0.Size = new System.Drawing.Size(106, 21);
            this.txtTransPrice0.TabIndex = 49;
            this.txtTransPrice0.Tag = "";
            this.txtTransPrice0.TagLabel = "";
            // 
            // txtCImpawnAcctNo0
            // 
            this.txtCImpawnAcctNo0.AcceptsReturn = true;
            this.txtCImpawnAcctNo0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCImpawnAcctNo0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCImpawnAcctNo0.IntDigit = 13;
            this.txtCImpawnAcctNo0.IsFloat = true;
            this.txtCImpawnAcctNo0.IsNotInNegative = false;
            this.txtCImpawnAcctNo0.IsNotNull = false;
            this.txtCImpawnAcctNo0.IsNull = false;
            this.txtCImpawnAcctNo0.IsPostCode = false;
            this.txtCImpawnAcctNo0.IsTelephone = false;
            this.txtCImpawnAcctNo0.Location = new System.Drawing.Point(3, 7);
            this.txtCImpawnAcctNo0.MaxLength = 16;
            this.txtCImpawnAcctNo0.Name = "txtCImpawnAcctNo0";
            this.txtCImpawnAcctNo0.Size = new System.Drawing.Size(102, 21);
            this.txtCImpawnAcctNo0.TabIndex = 48;
            this.txtCImpawnAcctNo0.Tag = "";
            this.txtCImpawnAcctNo0.TagLabel = "";
            // 
            // btnAdd0
            // 
            this.btnAdd0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd0.Location = new System.Drawing.Point(614, 7);
            this.btnAdd0.Name = "btnAdd0";
            this.btnAdd0.Size = new System.Drawing.Size(63, 22);
            this.btnAdd0.TabIndex = 12;
            this.btnAdd0.Text = "删除";
            this.btnAdd0.UseVisualStyleBackColor = true;
            this.btnAdd0.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // cmbVarityType0
            // 
            this.cmbVarityType0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbVarityType0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarityType0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarityType0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarityType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarityType0.FormattingEnabled = true;
            this.cmbVarityType0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarityType0.IsNotNull = false;
            this.cmbVarityType0.IsNull = false;
            this.cmbVarityType0.Location = new System.Drawing.Point(232, 6);
            this.cmbVarityType0.Name = "cmbVarityType0";
            this.cmbVarityType0.SelectedItemValue = "";
            this.cmbVarityType0.Size = new System.Drawing.Size(105, 22);
            this.cmbVarityType0.TabIndex = 8;
            this.cmbVarityType0.Tag = "c_lend_stat";
            this.cmbVarityType0.TagLabel = "";
            this.cmbVarityType0.SelectedIndexChanged += new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);
            // 
            // cmbStorId0
            // 
            this.cmbStorId0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbStorId0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorId0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorId0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorId0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorId0.FormattingEnabled = true;
            this.cmbStorId0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStorId0.IsNotNull = false;
            this.cmbStorId0.IsNull = false;
            this.cmbStorId0.Location = new System.Drawing.Point(112, 6);
            this.cmbStorId0.Name = "cmbStorId0";
            this.cmbStorId0.SelectedItemValue = "";
            this.cmbStorId0.Size = new System.Drawing.Size(111, 22);
            this.cmbStorId0.TabIndex = 8;
            this.cmbStorId0.Tag = "c_lend_stat";
            this.cmbStorId0.TagLabel = "";
            this.cmbStorId0.SelectedIndexChanged += new System.EventHandler(this.cmbStorId_SelectedIndexChanged);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "-";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 179);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp1.TabIndex = 47;
            this.labelQueryImp1.Text = "-";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCLendAmt0
            // 
            this.txtCLendAmt0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCLendAmt0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLendAmt0.IntDigit = 13;
            this.txtCLendAmt0.IsFloat = true;
            this.txtCLendAmt0.IsNotInNegative = false;
            this.txtCLendAmt0.IsNotNull = false;
            this.txtCLendAmt0.IsNull = false;
            this.txtCLendAmt0.IsPostCode = false;
            this.txtCLendAmt0.IsTelephone = false;
            this.txtCLendAmt0.Location = new System.Drawing.Point(346, 7);
            this.txtCLendAmt0.MaxLength = 16;
            this.txtCLendAmt0.Name = "txtCLendAmt0";
            this.txtCLendAmt0.Size = new System.Drawing.Size(106, 21);
            this.txtCLendAmt0.TabIndex = 7;
            this.txtCLendAmt0.Tag = "";
            this.txtCLendAmt0.TagLabel = "";
            // 
            // FrmLendCancelDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 603);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendCancelDetail";
            this.Text = "租借还金信息";
            this.Load += new System.EventHandler(this.FrmLendCancelDetail_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbDetail1.ResumeLayout(false);
            this.gbDetail1.PerformLayout();
            this.gbDetail0.ResumeLayout(false);
            this.gbDetail0.PerformLayout();
            this.ResumeLayout(false);

        }

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.TextBoxNumber txtLendCheckNo;
        private veldadex.control.TextBoxNumber txtCLendNo;
        private veldadex.control.ComboBoxChar cmbLendFlag;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.TextBoxNumber txtCLocalLendNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.TextBoxAcctNo txtOutCust;
        private veldadex.control.TextBoxAcctNo txtInCust;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.ComboBoxChar cmbLendStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.ComboBoxChar cmbLendType;
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbDetail0;
        private veldadex.control.ButtonGold btnAdd0;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.TextBoxChar txtInCustName;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.TextBoxChar txtOutCustName;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private System.Windows.Forms.GroupBox gbDetail1;
        private veldadex.control.ButtonGold btnAdd1;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.ComboBoxChar cmbStorId0;
        private veldadex.control.TextBoxNumber txtCLendAmt0;
        private veldadex.control.ComboBoxChar cmbVarityType0;
        private veldadex.control.query.LabelQueryImp txtTip;
        private veldadex.control.query.LabelQueryImp lblCLendCheckNo;
        private veldadex.control.TextBoxNumber txtCLendCheckNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        private veldadex.control.TextBoxNumber txtCImpawnAcctNo0;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvLendDetail;
        private veldadex.control.TextBoxAcctNo txtInMember;
        private veldadex.control.query.LabelQueryImp labelQueryImp18;
        private veldadex.control.TextBoxAcctNo txtOutMember;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.TextBoxNumber txtInterest;
        private veldadex.control.query.LabelQueryImp labelQueryImp19;
        private veldadex.control.TextBoxAcctNo txtBranchId;
        private veldadex.control.query.LabelQueryImp labelQueryImp166;
        private veldadex.control.query.LabelQueryImp labelQueryImp20;
        private veldadex.control.TextBoxNumber txtTransPrice0;
        private veldadex.control.ButtonGold btnInterest;
        private veldadex.control.DateTimePickerGold dtpStartDate;
        private veldadex.control.DateTimePickerGold dtpDueDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp21;
        private veldadex.control.query.LabelQueryImp labelQueryImp22;
        private veldadex.control.TextBoxChar txtAppExceDate;
        private veldadex.control.TextBoxChar txtSerialNo;
    }
}
