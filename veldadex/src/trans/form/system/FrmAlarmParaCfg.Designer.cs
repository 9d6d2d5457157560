namespace veldadex.trans.form.system
{
    partial class FrmAlarmParaCfg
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
            this.gbInfo = new veldadex.control.GroupBoxGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtInterval = new veldadex.control.TextBoxChar();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.dtEnd = new veldadex.control.DateTimePickerGold();
            this.dtStart = new veldadex.control.DateTimePickerGold();
            this.cmbAlarmMode = new veldadex.control.ComboBoxChar();
            this.cmbCondition = new veldadex.control.ComboBoxChar();
            this.cmbAlarmItem = new veldadex.control.ComboBoxChar();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.txtAlarmValue = new veldadex.control.TextBoxChar();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.lblParaID = new veldadex.control.query.LabelQueryImp();
            this.gbDetailInfo = new veldadex.control.GroupBoxGold();
            this.dgParaList = new veldadex.control.DataGridViewGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.gbDetailInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgParaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbInfo);
            this.WorkGroupBox.Controls.Add(this.gbDetailInfo);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(830, 582);
            this.WorkGroupBox.TabIndex = 1;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbInfo
            // 
            this.gbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInfo.Controls.Add(this.faverFrmControl1);
            this.gbInfo.Controls.Add(this.buttonGold1);
            this.gbInfo.Controls.Add(this.labelQueryImp8);
            this.gbInfo.Controls.Add(this.txtInterval);
            this.gbInfo.Controls.Add(this.labelQueryImp7);
            this.gbInfo.Controls.Add(this.labelQueryImp1);
            this.gbInfo.Controls.Add(this.dtEnd);
            this.gbInfo.Controls.Add(this.dtStart);
            this.gbInfo.Controls.Add(this.cmbAlarmMode);
            this.gbInfo.Controls.Add(this.cmbCondition);
            this.gbInfo.Controls.Add(this.cmbAlarmItem);
            this.gbInfo.Controls.Add(this.btnClose);
            this.gbInfo.Controls.Add(this.btnCancel);
            this.gbInfo.Controls.Add(this.btnSave);
            this.gbInfo.Controls.Add(this.btnDel);
            this.gbInfo.Controls.Add(this.btnModify);
            this.gbInfo.Controls.Add(this.btnAdd);
            this.gbInfo.Controls.Add(this.txtAlarmValue);
            this.gbInfo.Controls.Add(this.labelQueryImp6);
            this.gbInfo.Controls.Add(this.labelQueryImp3);
            this.gbInfo.Controls.Add(this.labelQueryImp5);
            this.gbInfo.Controls.Add(this.labelQueryImp2);
            this.gbInfo.Controls.Add(this.labelQueryImp4);
            this.gbInfo.Controls.Add(this.lblParaID);
            this.gbInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbInfo.Location = new System.Drawing.Point(488, 12);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(336, 564);
            this.gbInfo.TabIndex = 2;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "信息";
            // 
            // buttonGold1
            // 
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(218, 222);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(95, 23);
            this.buttonGold1.TabIndex = 16;
            this.buttonGold1.Text = "保存设置(&B)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "分";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(195, 227);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp8.TabIndex = 15;
            this.labelQueryImp8.Text = "分";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInterval
            // 
            this.txtInterval.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInterval.IsNotNull = false;
            this.txtInterval.IsNull = false;
            this.txtInterval.IsPostCode = false;
            this.txtInterval.IsTelephone = false;
            this.txtInterval.Location = new System.Drawing.Point(107, 222);
            this.txtInterval.MaxLength = 50;
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(75, 21);
            this.txtInterval.TabIndex = 14;
            this.txtInterval.Tag = "para_id";
            this.txtInterval.TagLabel = "";
            this.txtInterval.TextToLower = false;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*预警间隔时间：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(6, 228);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp7.TabIndex = 13;
            this.labelQueryImp7.Text = "*预警间隔时间：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "提示：默认预警间隔时间为5分钟";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(11, 257);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(179, 12);
            this.labelQueryImp1.TabIndex = 12;
            this.labelQueryImp1.Text = "提示：默认预警间隔时间为5分钟";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtEnd
            // 
            this.dtEnd.CustomFormat = "HH:mm:ss";
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtEnd.Location = new System.Drawing.Point(85, 102);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.ShowUpDown = true;
            this.dtEnd.Size = new System.Drawing.Size(228, 21);
            this.dtEnd.TabIndex = 11;
            // 
            // dtStart
            // 
            this.dtStart.CustomFormat = "HH:mm:ss";
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtStart.Location = new System.Drawing.Point(85, 74);
            this.dtStart.Name = "dtStart";
            this.dtStart.ShowUpDown = true;
            this.dtStart.Size = new System.Drawing.Size(228, 21);
            this.dtStart.TabIndex = 11;
            // 
            // cmbAlarmMode
            // 
            this.cmbAlarmMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAlarmMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAlarmMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmMode.FormattingEnabled = true;
            this.cmbAlarmMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAlarmMode.IsNotNull = false;
            this.cmbAlarmMode.IsNull = false;
            this.cmbAlarmMode.Location = new System.Drawing.Point(85, 188);
            this.cmbAlarmMode.Name = "cmbAlarmMode";
            this.cmbAlarmMode.SelectedItemValue = "";
            this.cmbAlarmMode.Size = new System.Drawing.Size(228, 22);
            this.cmbAlarmMode.TabIndex = 2;
            this.cmbAlarmMode.Tag = "para_type";
            this.cmbAlarmMode.TagLabel = "";
            // 
            // cmbCondition
            // 
            this.cmbCondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition.FormattingEnabled = true;
            this.cmbCondition.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCondition.IsNotNull = false;
            this.cmbCondition.IsNull = false;
            this.cmbCondition.Location = new System.Drawing.Point(85, 131);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.SelectedItemValue = "";
            this.cmbCondition.Size = new System.Drawing.Size(228, 22);
            this.cmbCondition.TabIndex = 2;
            this.cmbCondition.Tag = "para_type";
            this.cmbCondition.TagLabel = "";
            // 
            // cmbAlarmItem
            // 
            this.cmbAlarmItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAlarmItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAlarmItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAlarmItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmItem.FormattingEnabled = true;
            this.cmbAlarmItem.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAlarmItem.IsNotNull = false;
            this.cmbAlarmItem.IsNull = false;
            this.cmbAlarmItem.Location = new System.Drawing.Point(85, 45);
            this.cmbAlarmItem.Name = "cmbAlarmItem";
            this.cmbAlarmItem.SelectedItemValue = "";
            this.cmbAlarmItem.Size = new System.Drawing.Size(228, 22);
            this.cmbAlarmItem.TabIndex = 2;
            this.cmbAlarmItem.Tag = "para_type";
            this.cmbAlarmItem.TagLabel = "";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(243, 527);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(162, 527);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消(&U)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(81, 527);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(162, 498);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(243, 498);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 7;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(81, 498);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAlarmValue
            // 
            this.txtAlarmValue.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAlarmValue.IsNotNull = false;
            this.txtAlarmValue.IsNull = false;
            this.txtAlarmValue.IsPostCode = false;
            this.txtAlarmValue.IsTelephone = false;
            this.txtAlarmValue.Location = new System.Drawing.Point(85, 160);
            this.txtAlarmValue.MaxLength = 50;
            this.txtAlarmValue.Name = "txtAlarmValue";
            this.txtAlarmValue.Size = new System.Drawing.Size(228, 21);
            this.txtAlarmValue.TabIndex = 0;
            this.txtAlarmValue.Tag = "para_id";
            this.txtAlarmValue.TagLabel = "";
            this.txtAlarmValue.TextToLower = false;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "*预警方式：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(11, 193);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp6.TabIndex = 1;
            this.labelQueryImp6.Text = "*预警方式：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "*结束时间：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(11, 109);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "*结束时间：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*预警条件：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(11, 137);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp5.TabIndex = 1;
            this.labelQueryImp5.Text = "*预警条件：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "*开始时间：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(11, 81);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp2.TabIndex = 1;
            this.labelQueryImp2.Text = "*开始时间：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*预警项：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(23, 53);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp4.TabIndex = 1;
            this.labelQueryImp4.Text = "*预警项：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParaID
            // 
            this.lblParaID.AutoSize = true;
            this.lblParaID.ControlValue = "*预警值：";
            this.lblParaID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParaID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblParaID.Location = new System.Drawing.Point(23, 165);
            this.lblParaID.Name = "lblParaID";
            this.lblParaID.Size = new System.Drawing.Size(59, 12);
            this.lblParaID.TabIndex = 1;
            this.lblParaID.Text = "*预警值：";
            this.lblParaID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetailInfo
            // 
            this.gbDetailInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetailInfo.Controls.Add(this.dgParaList);
            this.gbDetailInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetailInfo.Location = new System.Drawing.Point(6, 12);
            this.gbDetailInfo.Name = "gbDetailInfo";
            this.gbDetailInfo.Size = new System.Drawing.Size(474, 564);
            this.gbDetailInfo.TabIndex = 1;
            this.gbDetailInfo.TabStop = false;
            this.gbDetailInfo.Text = "行情预警参数列表";
            // 
            // dgParaList
            // 
            this.dgParaList.AllowUserToAddRows = false;
            this.dgParaList.AllowUserToDeleteRows = false;
            this.dgParaList.AllowUserToOrderColumns = true;
            this.dgParaList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgParaList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgParaList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgParaList.AutoSaveConfig = true;
            this.dgParaList.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgParaList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgParaList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgParaList.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgParaList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgParaList.ExcelTableName = "数据列表";
            this.dgParaList.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgParaList.IsDispInvRowColor = true;
            this.dgParaList.IsViewRowNum = true;
            this.dgParaList.LeaveChecked = true;
            this.dgParaList.Location = new System.Drawing.Point(7, 16);
            this.dgParaList.MultiSelect = false;
            this.dgParaList.Name = "dgParaList";
            this.dgParaList.ReadOnly = true;
            this.dgParaList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgParaList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgParaList.RowTemplate.Height = 23;
            this.dgParaList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgParaList.ShowContextMenuStrip = true;
            this.dgParaList.Size = new System.Drawing.Size(461, 539);
            this.dgParaList.StartRowNum = 0;
            this.dgParaList.TabIndex = 0;
            this.dgParaList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParaList_CellClick);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(241, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 17;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmAlarmParaCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 578);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmAlarmParaCfg";
            this.Text = "FrmAlarmParaCfg";
            this.Load += new System.EventHandler(this.FrmAlarmParaCfg_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.gbDetailInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgParaList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbInfo;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnSave;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.TextBoxChar txtAlarmValue;
        private veldadex.control.query.LabelQueryImp lblParaID;
        private veldadex.control.GroupBoxGold gbDetailInfo;
        private veldadex.control.ButtonGold btnClose;
        private control.DateTimePickerGold dtEnd;
        private control.DateTimePickerGold dtStart;
        private control.ComboBoxChar cmbCondition;
        private control.query.LabelQueryImp labelQueryImp3;
        private control.query.LabelQueryImp labelQueryImp5;
        private control.query.LabelQueryImp labelQueryImp2;
        private control.ComboBoxChar cmbAlarmMode;
        private control.query.LabelQueryImp labelQueryImp6;
        private control.DataGridViewGold dgParaList;
        private control.ComboBoxChar cmbAlarmItem;
        private control.query.LabelQueryImp labelQueryImp4;
        private control.query.LabelQueryImp labelQueryImp1;
        private control.query.LabelQueryImp labelQueryImp8;
        private control.TextBoxChar txtInterval;
        private control.query.LabelQueryImp labelQueryImp7;
        private control.ButtonGold buttonGold1;
        private control.FaverFrmControl faverFrmControl1;
    }
}
