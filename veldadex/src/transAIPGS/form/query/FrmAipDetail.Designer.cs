namespace veldadex.transAIPGS.form.query
{
    partial class FrmAipDetail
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
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxGold6 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold5 = new veldadex.control.GroupBoxGold();
            this.lstResult = new veldadex.control.DataGridViewGold();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxGold7 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold8 = new veldadex.control.GroupBoxGold();
            this.lstResult1 = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.cmbProtocalId = new veldadex.control.ComboBoxChar();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.groupBoxGold3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxGold5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBoxGold8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstResult1)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.groupBoxGold4);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(9, -3);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(1093, 695);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(979, 11);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(107, 44);
            this.groupBoxGold4.TabIndex = 3;
            this.groupBoxGold4.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(10, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 15;
            this.faverFrmControl1.TabStop = false;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.tabControl1);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(8, 58);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(1078, 628);
            this.groupBoxGold3.TabIndex = 2;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "积存一览信息";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabControl1.Location = new System.Drawing.Point(7, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1062, 606);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.tabPage1.Controls.Add(this.groupBoxGold6);
            this.tabPage1.Controls.Add(this.groupBoxGold5);
            this.tabPage1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1054, 580);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "黄金积存资金一览";
            // 
            // groupBoxGold6
            // 
            this.groupBoxGold6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold6.Location = new System.Drawing.Point(358, 3);
            this.groupBoxGold6.Name = "groupBoxGold6";
            this.groupBoxGold6.Size = new System.Drawing.Size(690, 571);
            this.groupBoxGold6.TabIndex = 1;
            this.groupBoxGold6.TabStop = false;
            // 
            // groupBoxGold5
            // 
            this.groupBoxGold5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxGold5.Controls.Add(this.lstResult);
            this.groupBoxGold5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold5.Location = new System.Drawing.Point(2, 1);
            this.groupBoxGold5.Name = "groupBoxGold5";
            this.groupBoxGold5.Size = new System.Drawing.Size(350, 573);
            this.groupBoxGold5.TabIndex = 0;
            this.groupBoxGold5.TabStop = false;
            // 
            // lstResult
            // 
            this.lstResult.AllowUserToAddRows = false;
            this.lstResult.AllowUserToDeleteRows = false;
            this.lstResult.AllowUserToOrderColumns = true;
            this.lstResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lstResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lstResult.AutoSaveConfig = true;
            this.lstResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lstResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.lstResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResult.ExcelTableName = "数据列表";
            this.lstResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lstResult.IsDispInvRowColor = true;
            this.lstResult.IsViewRowNum = true;
            this.lstResult.LeaveChecked = true;
            this.lstResult.Location = new System.Drawing.Point(3, 17);
            this.lstResult.Name = "lstResult";
            this.lstResult.ReadOnly = true;
            this.lstResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lstResult.RowTemplate.Height = 23;
            this.lstResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult.ShowContextMenuStrip = true;
            this.lstResult.Size = new System.Drawing.Size(344, 553);
            this.lstResult.StartRowNum = 0;
            this.lstResult.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.tabPage2.Controls.Add(this.groupBoxGold7);
            this.tabPage2.Controls.Add(this.groupBoxGold8);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1054, 580);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "黄金积存库存一览";
            // 
            // groupBoxGold7
            // 
            this.groupBoxGold7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.groupBoxGold7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold7.Location = new System.Drawing.Point(448, 3);
            this.groupBoxGold7.Name = "groupBoxGold7";
            this.groupBoxGold7.Size = new System.Drawing.Size(600, 574);
            this.groupBoxGold7.TabIndex = 3;
            this.groupBoxGold7.TabStop = false;
            // 
            // groupBoxGold8
            // 
            this.groupBoxGold8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.groupBoxGold8.Controls.Add(this.lstResult1);
            this.groupBoxGold8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold8.Location = new System.Drawing.Point(6, 2);
            this.groupBoxGold8.Name = "groupBoxGold8";
            this.groupBoxGold8.Size = new System.Drawing.Size(436, 575);
            this.groupBoxGold8.TabIndex = 2;
            this.groupBoxGold8.TabStop = false;
            // 
            // lstResult1
            // 
            this.lstResult1.AllowUserToAddRows = false;
            this.lstResult1.AllowUserToDeleteRows = false;
            this.lstResult1.AllowUserToOrderColumns = true;
            this.lstResult1.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.lstResult1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.lstResult1.AutoSaveConfig = true;
            this.lstResult1.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.lstResult1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstResult1.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstResult1.DefaultCellStyle = dataGridViewCellStyle7;
            this.lstResult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResult1.ExcelTableName = "数据列表";
            this.lstResult1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lstResult1.IsDispInvRowColor = true;
            this.lstResult1.IsViewRowNum = true;
            this.lstResult1.LeaveChecked = true;
            this.lstResult1.Location = new System.Drawing.Point(3, 17);
            this.lstResult1.Name = "lstResult1";
            this.lstResult1.ReadOnly = true;
            this.lstResult1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult1.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.lstResult1.RowTemplate.Height = 23;
            this.lstResult1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult1.ShowContextMenuStrip = true;
            this.lstResult1.Size = new System.Drawing.Size(430, 555);
            this.lstResult1.StartRowNum = 0;
            this.lstResult1.TabIndex = 1;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.cmbProtocalId);
            this.groupBoxGold2.Controls.Add(this.btnClose);
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.Controls.Add(this.labelQryImp1);
            this.groupBoxGold2.Controls.Add(this.cmbAccountNo);
            this.groupBoxGold2.Controls.Add(this.labelQryImp2);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(965, 44);
            this.groupBoxGold2.TabIndex = 1;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // cmbProtocalId
            // 
            this.cmbProtocalId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProtocalId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProtocalId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProtocalId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocalId.FormattingEnabled = true;
            this.cmbProtocalId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProtocalId.IsNotNull = false;
            this.cmbProtocalId.IsNull = false;
            this.cmbProtocalId.Location = new System.Drawing.Point(334, 15);
            this.cmbProtocalId.Name = "cmbProtocalId";
            this.cmbProtocalId.SelectedItemValue = "";
            this.cmbProtocalId.Size = new System.Drawing.Size(155, 22);
            this.cmbProtocalId.TabIndex = 126;
            this.cmbProtocalId.Tag = "is_sms";
            this.cmbProtocalId.TagLabel = "是否短信通知";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(854, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 125;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(765, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 124;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "积存协议号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(258, 20);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp1.TabIndex = 114;
            this.labelQryImp1.Text = "积存协议号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmbAccountNo.Location = new System.Drawing.Point(84, 15);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(155, 22);
            this.cmbAccountNo.TabIndex = 112;
            this.cmbAccountNo.Tag = "is_sms";
            this.cmbAccountNo.TagLabel = "是否短信通知";
            this.cmbAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbAccountNo_SelectedIndexChanged);
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "储蓄账户：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(18, 20);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 113;
            this.labelQryImp2.Text = "储蓄账户：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer2.Location = new System.Drawing.Point(0, 0);
            this.reportViewer2.Name = "ReportViewer";
            this.reportViewer2.ShowToolBar = false;
            this.reportViewer2.Size = new System.Drawing.Size(400, 250);
            this.reportViewer2.TabIndex = 0;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "ReportViewer";
            this.reportViewer1.ShowToolBar = false;
            this.reportViewer1.Size = new System.Drawing.Size(350, 800);
            this.reportViewer1.TabIndex = 0;
            // 
            // FrmAipDetail
            // 
            this.ClientSize = new System.Drawing.Size(1109, 695);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmAipDetail";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.groupBoxGold3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxGold5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxGold8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult1)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private veldadex.control.ComboBoxChar cmbAccountNo;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.GroupBoxGold groupBoxGold5;
        private veldadex.control.DataGridViewGold lstResult;
        private veldadex.control.GroupBoxGold groupBoxGold7;
        private veldadex.control.GroupBoxGold groupBoxGold8;
        private veldadex.control.DataGridViewGold lstResult1;
        private veldadex.control.ComboBoxChar cmbProtocalId;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private veldadex.control.GroupBoxGold groupBoxGold6;
    }
}
