namespace veldadex.talmera.form.other
{
    partial class FrmTakeSheetFlowInterface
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.dgvInFlow = new veldadex.control.DataGridViewGold();
            this.txtQrySheetNo = new veldadex.control.TextBoxChar();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.tbTakeManName = new veldadex.control.TextBoxChar();
            this.cmbTakeMode = new veldadex.control.ComboBoxChar();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.cmbCertType = new veldadex.control.ComboBoxChar();
            this.txtCertNum = new veldadex.control.TextBoxChar();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.cmbTakeManName = new veldadex.control.ComboBoxChar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.canDeliveryAmount = new System.Windows.Forms.Label();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.distance = new System.Windows.Forms.Label();
            this.deliveryPlace = new System.Windows.Forms.Label();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.lblCanDeliveryAmount = new veldadex.control.query.LabelQueryImp();
            this.txtAppAmount = new veldadex.control.TextBoxNumber();
            this.lblDistance = new veldadex.control.query.LabelQueryImp();
            this.cmbCityCode = new veldadex.control.ComboBoxChar();
            this.cmbStorName = new veldadex.control.ComboBoxChar();
            this.contactWay = new System.Windows.Forms.Label();
            this.cmbVarietyID = new veldadex.control.ComboBoxChar();
            this.lblContactWay = new veldadex.control.query.LabelQueryImp();
            this.linkMan = new System.Windows.Forms.Label();
            this.storName = new System.Windows.Forms.Label();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
            this.lblDeliveryPlace = new veldadex.control.query.LabelQueryImp();
            this.lblLinkMan = new veldadex.control.query.LabelQueryImp();
            this.lblStorName = new veldadex.control.query.LabelQueryImp();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.btnStorOutPrint = new veldadex.control.ButtonGold();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -6);
            this.WorkGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Padding = new System.Windows.Forms.Padding(1);
            this.WorkGroupBox.Size = new System.Drawing.Size(1030, 377);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(2, 9);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Panel1MinSize = 5;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Panel2MinSize = 5;
            this.splitContainer1.Size = new System.Drawing.Size(1023, 361);
            this.splitContainer1.SplitterDistance = 198;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.faverFrmControl1);
            this.panel1.Controls.Add(this.dgvInFlow);
            this.panel1.Controls.Add(this.txtQrySheetNo);
            this.panel1.Controls.Add(this.dtpQryStartdate);
            this.panel1.Controls.Add(this.btnQry);
            this.panel1.Controls.Add(this.labelQueryImp1);
            this.panel1.Controls.Add(this.dtpQryEndDate);
            this.panel1.Controls.Add(this.labelQueryImp3);
            this.panel1.Controls.Add(this.labelQueryImp16);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1023, 198);
            this.panel1.TabIndex = 87;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(929, 8);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 87;
            this.faverFrmControl1.TabStop = false;
            // 
            // dgvInFlow
            // 
            this.dgvInFlow.AllowUserToAddRows = false;
            this.dgvInFlow.AllowUserToOrderColumns = true;
            this.dgvInFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInFlow.AutoSaveConfig = true;
            this.dgvInFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInFlow.ExcelTableName = "数据列表";
            this.dgvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvInFlow.IsDispInvRowColor = true;
            this.dgvInFlow.IsViewRowNum = true;
            this.dgvInFlow.LeaveChecked = true;
            this.dgvInFlow.Location = new System.Drawing.Point(3, 39);
            this.dgvInFlow.Margin = new System.Windows.Forms.Padding(2);
            this.dgvInFlow.Name = "dgvInFlow";
            this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInFlow.RowTemplate.Height = 23;
            this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInFlow.ShowContextMenuStrip = true;
            this.dgvInFlow.Size = new System.Drawing.Size(1018, 158);
            this.dgvInFlow.StartRowNum = 0;
            this.dgvInFlow.TabIndex = 9;
            // 
            // txtQrySheetNo
            // 
            this.txtQrySheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQrySheetNo.IsNotNull = false;
            this.txtQrySheetNo.IsNull = false;
            this.txtQrySheetNo.IsPostCode = false;
            this.txtQrySheetNo.IsTelephone = false;
            this.txtQrySheetNo.Location = new System.Drawing.Point(367, 8);
            this.txtQrySheetNo.MaxLength = 18;
            this.txtQrySheetNo.Name = "txtQrySheetNo";
            this.txtQrySheetNo.Size = new System.Drawing.Size(47, 21);
            this.txtQrySheetNo.TabIndex = 80;
            this.txtQrySheetNo.TagLabel = "";
            this.txtQrySheetNo.TextToLower = false;
            this.txtQrySheetNo.Visible = false;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryStartdate.Location = new System.Drawing.Point(68, 8);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryStartdate.TabIndex = 83;
            // 
            // btnQry
            // 
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(815, 6);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 85;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地提货单编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(271, 12);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp1.TabIndex = 82;
            this.labelQueryImp1.Text = "本地提货单编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp1.Visible = false;
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEndDate.Location = new System.Drawing.Point(639, 6);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryEndDate.TabIndex = 84;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "开始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(6, 12);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp3.TabIndex = 81;
            this.labelQueryImp3.Text = "开始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "结束日期";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(580, 11);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp16.TabIndex = 86;
            this.labelQueryImp16.Text = "结束日期";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel4);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            this.splitContainer2.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Panel1MinSize = 5;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Panel2MinSize = 5;
            this.splitContainer2.Size = new System.Drawing.Size(1018, 162);
            this.splitContainer2.SplitterDistance = 127;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.groupBoxGold3);
            this.panel4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel4.Location = new System.Drawing.Point(479, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(529, 115);
            this.panel4.TabIndex = 89;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.tbTakeManName);
            this.groupBoxGold3.Controls.Add(this.cmbTakeMode);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold3.Controls.Add(this.cmbCertType);
            this.groupBoxGold3.Controls.Add(this.txtCertNum);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp12);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp6);
            this.groupBoxGold3.Controls.Add(this.labelQueryImp11);
            this.groupBoxGold3.Controls.Add(this.cmbTakeManName);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(539, 115);
            this.groupBoxGold3.TabIndex = 54;
            this.groupBoxGold3.TabStop = false;
            // 
            // tbTakeManName
            // 
            this.tbTakeManName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbTakeManName.IsNotNull = false;
            this.tbTakeManName.IsNull = false;
            this.tbTakeManName.IsPostCode = false;
            this.tbTakeManName.IsTelephone = false;
            this.tbTakeManName.Location = new System.Drawing.Point(292, 42);
            this.tbTakeManName.MaxLength = 31;
            this.tbTakeManName.Name = "tbTakeManName";
            this.tbTakeManName.Size = new System.Drawing.Size(110, 21);
            this.tbTakeManName.TabIndex = 118;
            this.tbTakeManName.Tag = "cert_num";
            this.tbTakeManName.TagLabel = "";
            this.tbTakeManName.TextToLower = false;
            this.tbTakeManName.Visible = false;
            // 
            // cmbTakeMode
            // 
            this.cmbTakeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTakeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTakeMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTakeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTakeMode.FormattingEnabled = true;
            this.cmbTakeMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbTakeMode.IsNotNull = false;
            this.cmbTakeMode.IsNull = false;
            this.cmbTakeMode.Location = new System.Drawing.Point(103, 12);
            this.cmbTakeMode.Name = "cmbTakeMode";
            this.cmbTakeMode.SelectedItemValue = "";
            this.cmbTakeMode.Size = new System.Drawing.Size(128, 22);
            this.cmbTakeMode.TabIndex = 117;
            this.cmbTakeMode.Tag = "take_mode";
            this.cmbTakeMode.TagLabel = "";
            this.cmbTakeMode.SelectedIndexChanged += new System.EventHandler(this.cmbTakeMode_SelectedIndexChanged);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "*提货模式";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(42, 17);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp2.TabIndex = 116;
            this.labelQueryImp2.Text = "*提货模式";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCertType
            // 
            this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCertType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCertType.IsNotNull = false;
            this.cmbCertType.IsNull = false;
            this.cmbCertType.Location = new System.Drawing.Point(103, 41);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.SelectedItemValue = "";
            this.cmbCertType.Size = new System.Drawing.Size(128, 22);
            this.cmbCertType.TabIndex = 115;
            this.cmbCertType.Tag = "cert_type_id";
            this.cmbCertType.TagLabel = "";
            // 
            // txtCertNum
            // 
            this.txtCertNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCertNum.IsNotNull = false;
            this.txtCertNum.IsNull = false;
            this.txtCertNum.IsPostCode = false;
            this.txtCertNum.IsTelephone = false;
            this.txtCertNum.Location = new System.Drawing.Point(103, 70);
            this.txtCertNum.MaxLength = 31;
            this.txtCertNum.Name = "txtCertNum";
            this.txtCertNum.Size = new System.Drawing.Size(128, 21);
            this.txtCertNum.TabIndex = 115;
            this.txtCertNum.Tag = "cert_num";
            this.txtCertNum.TagLabel = "";
            this.txtCertNum.TextToLower = false;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "*提货人证件号码";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(6, 74);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp12.TabIndex = 109;
            this.labelQueryImp12.Text = "*提货人证件号码";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "*提货人证件类型";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(6, 46);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp6.TabIndex = 110;
            this.labelQueryImp6.Text = "*提货人证件类型";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "*提货人";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(242, 46);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(47, 12);
            this.labelQueryImp11.TabIndex = 111;
            this.labelQueryImp11.Text = "*提货人";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTakeManName
            // 
            this.cmbTakeManName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTakeManName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTakeManName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTakeManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTakeManName.FormattingEnabled = true;
            this.cmbTakeManName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbTakeManName.IsNotNull = false;
            this.cmbTakeManName.IsNull = false;
            this.cmbTakeManName.Location = new System.Drawing.Point(292, 41);
            this.cmbTakeManName.Name = "cmbTakeManName";
            this.cmbTakeManName.SelectedItemValue = "";
            this.cmbTakeManName.Size = new System.Drawing.Size(110, 22);
            this.cmbTakeManName.TabIndex = 53;
            this.cmbTakeManName.Tag = "take_man";
            this.cmbTakeManName.TagLabel = "";
            this.cmbTakeManName.SelectedIndexChanged += new System.EventHandler(this.cmbTakeManName_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.groupBoxGold1);
            this.panel3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel3.Location = new System.Drawing.Point(3, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(470, 115);
            this.panel3.TabIndex = 88;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.canDeliveryAmount);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold1.Controls.Add(this.distance);
            this.groupBoxGold1.Controls.Add(this.deliveryPlace);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp24);
            this.groupBoxGold1.Controls.Add(this.lblCanDeliveryAmount);
            this.groupBoxGold1.Controls.Add(this.txtAppAmount);
            this.groupBoxGold1.Controls.Add(this.lblDistance);
            this.groupBoxGold1.Controls.Add(this.cmbCityCode);
            this.groupBoxGold1.Controls.Add(this.cmbStorName);
            this.groupBoxGold1.Controls.Add(this.contactWay);
            this.groupBoxGold1.Controls.Add(this.cmbVarietyID);
            this.groupBoxGold1.Controls.Add(this.lblContactWay);
            this.groupBoxGold1.Controls.Add(this.linkMan);
            this.groupBoxGold1.Controls.Add(this.storName);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold1.Controls.Add(this.labelQueryImp26);
            this.groupBoxGold1.Controls.Add(this.lblDeliveryPlace);
            this.groupBoxGold1.Controls.Add(this.lblLinkMan);
            this.groupBoxGold1.Controls.Add(this.lblStorName);
            this.groupBoxGold1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(470, 115);
            this.groupBoxGold1.TabIndex = 77;
            this.groupBoxGold1.TabStop = false;
            // 
            // canDeliveryAmount
            // 
            this.canDeliveryAmount.AutoSize = true;
            this.canDeliveryAmount.ForeColor = System.Drawing.Color.Red;
            this.canDeliveryAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.canDeliveryAmount.Location = new System.Drawing.Point(383, 93);
            this.canDeliveryAmount.Name = "canDeliveryAmount";
            this.canDeliveryAmount.Size = new System.Drawing.Size(17, 12);
            this.canDeliveryAmount.TabIndex = 76;
            this.canDeliveryAmount.Text = "--";
            this.canDeliveryAmount.Visible = false;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*提货仓库";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(218, 17);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "*提货仓库";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // distance
            // 
            this.distance.AutoSize = true;
            this.distance.ForeColor = System.Drawing.Color.Red;
            this.distance.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.distance.Location = new System.Drawing.Point(226, 93);
            this.distance.Name = "distance";
            this.distance.Size = new System.Drawing.Size(17, 12);
            this.distance.TabIndex = 75;
            this.distance.Text = "--";
            this.distance.Visible = false;
            // 
            // deliveryPlace
            // 
            this.deliveryPlace.AutoSize = true;
            this.deliveryPlace.ForeColor = System.Drawing.Color.Red;
            this.deliveryPlace.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.deliveryPlace.Location = new System.Drawing.Point(73, 93);
            this.deliveryPlace.Name = "deliveryPlace";
            this.deliveryPlace.Size = new System.Drawing.Size(17, 12);
            this.deliveryPlace.TabIndex = 74;
            this.deliveryPlace.Text = "--";
            this.deliveryPlace.Visible = false;
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "*申请提货重量(克)";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp24.Location = new System.Drawing.Point(217, 74);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(107, 12);
            this.labelQueryImp24.TabIndex = 15;
            this.labelQueryImp24.Text = "*申请提货重量(克)";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCanDeliveryAmount
            // 
            this.lblCanDeliveryAmount.AutoSize = true;
            this.lblCanDeliveryAmount.ControlValue = "您的可提数量：";
            this.lblCanDeliveryAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCanDeliveryAmount.ForeColor = System.Drawing.Color.Red;
            this.lblCanDeliveryAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCanDeliveryAmount.Location = new System.Drawing.Point(300, 93);
            this.lblCanDeliveryAmount.Name = "lblCanDeliveryAmount";
            this.lblCanDeliveryAmount.Size = new System.Drawing.Size(89, 12);
            this.lblCanDeliveryAmount.TabIndex = 73;
            this.lblCanDeliveryAmount.Text = "您的可提数量：";
            this.lblCanDeliveryAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCanDeliveryAmount.Visible = false;
            // 
            // txtAppAmount
            // 
            this.txtAppAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppAmount.IntDigit = 18;
            this.txtAppAmount.IsFloat = false;
            this.txtAppAmount.IsNotInNegative = false;
            this.txtAppAmount.IsNotNull = false;
            this.txtAppAmount.IsNull = false;
            this.txtAppAmount.IsPostCode = false;
            this.txtAppAmount.IsTelephone = false;
            this.txtAppAmount.Location = new System.Drawing.Point(329, 70);
            this.txtAppAmount.MaxLength = 18;
            this.txtAppAmount.Name = "txtAppAmount";
            this.txtAppAmount.Size = new System.Drawing.Size(120, 21);
            this.txtAppAmount.TabIndex = 11;
            this.txtAppAmount.Tag = "app_amount";
            this.txtAppAmount.TagLabel = "";
            this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAppAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // lblDistance
            // 
            this.lblDistance.AutoSize = true;
            this.lblDistance.ControlValue = "步长：";
            this.lblDistance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDistance.ForeColor = System.Drawing.Color.Red;
            this.lblDistance.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblDistance.Location = new System.Drawing.Point(189, 93);
            this.lblDistance.Name = "lblDistance";
            this.lblDistance.Size = new System.Drawing.Size(41, 12);
            this.lblDistance.TabIndex = 72;
            this.lblDistance.Text = "步长：";
            this.lblDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDistance.Visible = false;
            // 
            // cmbCityCode
            // 
            this.cmbCityCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCityCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCityCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCityCode.FormattingEnabled = true;
            this.cmbCityCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCityCode.IsNotNull = false;
            this.cmbCityCode.IsNull = false;
            this.cmbCityCode.Location = new System.Drawing.Point(74, 12);
            this.cmbCityCode.Name = "cmbCityCode";
            this.cmbCityCode.SelectedItemValue = "";
            this.cmbCityCode.Size = new System.Drawing.Size(116, 22);
            this.cmbCityCode.TabIndex = 54;
            this.cmbCityCode.Tag = "city_code";
            this.cmbCityCode.TagLabel = "";
            this.cmbCityCode.SelectedIndexChanged += new System.EventHandler(this.cmbCityCode_SelectedIndexChanged);
            // 
            // cmbStorName
            // 
            this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorName.FormattingEnabled = true;
            this.cmbStorName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStorName.IsNotNull = false;
            this.cmbStorName.IsNull = false;
            this.cmbStorName.Location = new System.Drawing.Point(288, 12);
            this.cmbStorName.Name = "cmbStorName";
            this.cmbStorName.SelectedItemValue = "";
            this.cmbStorName.Size = new System.Drawing.Size(161, 22);
            this.cmbStorName.TabIndex = 55;
            this.cmbStorName.Tag = "stor_id";
            this.cmbStorName.TagLabel = "";
            this.cmbStorName.SelectedIndexChanged += new System.EventHandler(this.cmbStorName_SelectedIndexChanged);
            // 
            // contactWay
            // 
            this.contactWay.AutoSize = true;
            this.contactWay.ForeColor = System.Drawing.Color.Red;
            this.contactWay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.contactWay.Location = new System.Drawing.Point(189, 36);
            this.contactWay.Name = "contactWay";
            this.contactWay.Size = new System.Drawing.Size(17, 12);
            this.contactWay.TabIndex = 70;
            this.contactWay.Text = "--";
            this.contactWay.Visible = false;
            // 
            // cmbVarietyID
            // 
            this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarietyID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyID.FormattingEnabled = true;
            this.cmbVarietyID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarietyID.IsNotNull = false;
            this.cmbVarietyID.IsNull = false;
            this.cmbVarietyID.Location = new System.Drawing.Point(71, 69);
            this.cmbVarietyID.Name = "cmbVarietyID";
            this.cmbVarietyID.SelectedItemValue = "";
            this.cmbVarietyID.Size = new System.Drawing.Size(117, 22);
            this.cmbVarietyID.TabIndex = 56;
            this.cmbVarietyID.Tag = "variety_id";
            this.cmbVarietyID.TagLabel = "";
            this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
            // 
            // lblContactWay
            // 
            this.lblContactWay.AutoSize = true;
            this.lblContactWay.ControlValue = "联系方式：";
            this.lblContactWay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblContactWay.ForeColor = System.Drawing.Color.Red;
            this.lblContactWay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblContactWay.Location = new System.Drawing.Point(130, 36);
            this.lblContactWay.Name = "lblContactWay";
            this.lblContactWay.Size = new System.Drawing.Size(65, 12);
            this.lblContactWay.TabIndex = 69;
            this.lblContactWay.Text = "联系方式：";
            this.lblContactWay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContactWay.Visible = false;
            // 
            // linkMan
            // 
            this.linkMan.AutoSize = true;
            this.linkMan.ForeColor = System.Drawing.Color.Red;
            this.linkMan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.linkMan.Location = new System.Drawing.Point(72, 36);
            this.linkMan.Name = "linkMan";
            this.linkMan.Size = new System.Drawing.Size(17, 12);
            this.linkMan.TabIndex = 67;
            this.linkMan.Text = "--";
            this.linkMan.Visible = false;
            // 
            // storName
            // 
            this.storName.AutoSize = true;
            this.storName.ForeColor = System.Drawing.Color.Red;
            this.storName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.storName.Location = new System.Drawing.Point(84, 55);
            this.storName.Name = "storName";
            this.storName.Size = new System.Drawing.Size(17, 12);
            this.storName.TabIndex = 66;
            this.storName.Text = "--";
            this.storName.Visible = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*提货城市";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(13, 17);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp4.TabIndex = 44;
            this.labelQueryImp4.Text = "*提货城市";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp26
            // 
            this.labelQueryImp26.AutoSize = true;
            this.labelQueryImp26.ControlValue = "*提货品种";
            this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp26.Location = new System.Drawing.Point(13, 74);
            this.labelQueryImp26.Name = "labelQueryImp26";
            this.labelQueryImp26.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp26.TabIndex = 14;
            this.labelQueryImp26.Text = "*提货品种";
            this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeliveryPlace
            // 
            this.lblDeliveryPlace.AutoSize = true;
            this.lblDeliveryPlace.ControlValue = "提货起点：";
            this.lblDeliveryPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDeliveryPlace.ForeColor = System.Drawing.Color.Red;
            this.lblDeliveryPlace.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblDeliveryPlace.Location = new System.Drawing.Point(7, 93);
            this.lblDeliveryPlace.Name = "lblDeliveryPlace";
            this.lblDeliveryPlace.Size = new System.Drawing.Size(65, 12);
            this.lblDeliveryPlace.TabIndex = 71;
            this.lblDeliveryPlace.Text = "提货起点：";
            this.lblDeliveryPlace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeliveryPlace.Visible = false;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.ControlValue = "联系人：";
            this.lblLinkMan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLinkMan.ForeColor = System.Drawing.Color.Red;
            this.lblLinkMan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblLinkMan.Location = new System.Drawing.Point(19, 36);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Size = new System.Drawing.Size(53, 12);
            this.lblLinkMan.TabIndex = 68;
            this.lblLinkMan.Text = "联系人：";
            this.lblLinkMan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLinkMan.Visible = false;
            // 
            // lblStorName
            // 
            this.lblStorName.AutoSize = true;
            this.lblStorName.ControlValue = "仓库地址：";
            this.lblStorName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStorName.ForeColor = System.Drawing.Color.Red;
            this.lblStorName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblStorName.Location = new System.Drawing.Point(7, 55);
            this.lblStorName.Name = "lblStorName";
            this.lblStorName.Size = new System.Drawing.Size(65, 12);
            this.lblStorName.TabIndex = 65;
            this.lblStorName.Text = "仓库地址：";
            this.lblStorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStorName.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.groupBoxGold2);
            this.panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel2.Location = new System.Drawing.Point(0, -9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 46);
            this.panel2.TabIndex = 3;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.btnStorOutPrint);
            this.groupBoxGold2.Controls.Add(this.btnPrint);
            this.groupBoxGold2.Controls.Add(this.btnCancel);
            this.groupBoxGold2.Controls.Add(this.btnApply);
            this.groupBoxGold2.Controls.Add(this.btnDel);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(3, 0);
            this.groupBoxGold2.Margin = new System.Windows.Forms.Padding(1);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Padding = new System.Windows.Forms.Padding(1);
            this.groupBoxGold2.Size = new System.Drawing.Size(1014, 41);
            this.groupBoxGold2.TabIndex = 32;
            this.groupBoxGold2.TabStop = false;
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorOutPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnStorOutPrint.Location = new System.Drawing.Point(352, 14);
            this.btnStorOutPrint.Name = "btnStorOutPrint";
            this.btnStorOutPrint.Size = new System.Drawing.Size(116, 23);
            this.btnStorOutPrint.TabIndex = 36;
            this.btnStorOutPrint.Text = "出库申请单打印";
            this.btnStorOutPrint.UseVisualStyleBackColor = true;
            this.btnStorOutPrint.Visible = false;
            this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPrint.Location = new System.Drawing.Point(558, 14);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 23);
            this.btnPrint.TabIndex = 35;
            this.btnPrint.Text = "提货单打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(885, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(667, 14);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(79, 23);
            this.btnApply.TabIndex = 32;
            this.btnApply.Text = "提货申请(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(774, 14);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(79, 23);
            this.btnDel.TabIndex = 33;
            this.btnDel.Text = "撤销申请(&U)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmTakeSheetFlowInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 370);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetFlowInterface";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.Load += new System.EventHandler(this.FrmTakeSheetFlowInterface_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp24;
        private veldadex.control.query.LabelQueryImp labelQueryImp26;
        private veldadex.control.TextBoxNumber txtAppAmount;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.ComboBoxChar cmbTakeManName;
        private veldadex.control.ComboBoxChar cmbVarietyID;
        private veldadex.control.ComboBoxChar cmbStorName;
        private veldadex.control.ComboBoxChar cmbCityCode;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label storName;
        private veldadex.control.query.LabelQueryImp lblStorName;
        private veldadex.control.query.LabelQueryImp lblLinkMan;
        private System.Windows.Forms.Label linkMan;
        private System.Windows.Forms.Label contactWay;
        private veldadex.control.query.LabelQueryImp lblContactWay;
        private veldadex.control.query.LabelQueryImp lblCanDeliveryAmount;
        private veldadex.control.query.LabelQueryImp lblDistance;
        private veldadex.control.query.LabelQueryImp lblDeliveryPlace;
        private System.Windows.Forms.Label canDeliveryAmount;
        private System.Windows.Forms.Label distance;
        private System.Windows.Forms.Label deliveryPlace;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.Panel panel1;
        private veldadex.control.DataGridViewGold dgvInFlow;
        private veldadex.control.TextBoxChar txtQrySheetNo;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.DateTimePickerGold dtpQryEndDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.DateTimePickerGold dtpQryStartdate;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private System.Windows.Forms.Panel panel2;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ButtonGold btnStorOutPrint;
        private veldadex.control.ButtonGold btnPrint;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.ButtonGold btnDel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.TextBoxChar tbTakeManName;
        private veldadex.control.ComboBoxChar cmbTakeMode;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.ComboBoxChar cmbCertType;
        private veldadex.control.TextBoxChar txtCertNum;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
