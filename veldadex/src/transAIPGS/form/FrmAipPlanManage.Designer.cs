namespace veldadex.transAIPGS.form
{
    partial class FrmAipPlanManage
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

        #region 组件设计器生成的代码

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.tabProdInfo = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lvProdBasic = new veldadex.control.DataGridViewGold();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lvProdPrice = new veldadex.control.DataGridViewGold();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lvProdStep = new veldadex.control.DataGridViewGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.cmbQryAccountNo = new veldadex.control.ComboBoxChar();
            this.cmbQryAipProd = new veldadex.control.ComboBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.txtBrokerId = new veldadex.control.TextBoxNumber();
            this.labelBrokerId = new veldadex.control.query.LabelQryImp();
            this.txtProtocolId = new veldadex.control.TextBoxChar();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelQryImp10 = new veldadex.control.query.LabelQryImp();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtAipAmountWeight = new veldadex.control.TextBoxNumber();
            this.labelQryImp15 = new veldadex.control.query.LabelQryImp();
            this.btnDel = new veldadex.control.ButtonGold();
            this.btnModifie = new veldadex.control.ButtonGold();
            this.keyExchPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.cmbAipPeriod = new veldadex.control.ComboBoxChar();
            this.cmbAipMode = new veldadex.control.ComboBoxChar();
            this.btnExit = new veldadex.control.ButtonGold();
            this.btnSave = new veldadex.control.ButtonGold();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.txtAipAmountMoney = new veldadex.control.TextBoxNumber();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.cmbAipProd = new veldadex.control.ComboBoxChar();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvPlan = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.tabProdInfo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvProdBasic)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvProdPrice)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvProdStep)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.WorkGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WorkGroupBox.Controls.Add(this.splitContainer2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, -1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(943, 470);
            this.WorkGroupBox.TabIndex = 44;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Location = new System.Drawing.Point(3, 17);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxGold3);
            this.splitContainer2.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Size = new System.Drawing.Size(937, 450);
            this.splitContainer2.SplitterDistance = 338;
            this.splitContainer2.TabIndex = 112;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(5, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxGold1);
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxGold2);
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new System.Drawing.Size(926, 332);
            this.splitContainer1.SplitterDistance = 239;
            this.splitContainer1.TabIndex = 109;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold1.Controls.Add(this.tabProdInfo);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.Controls.Add(this.cmbQryAccountNo);
            this.groupBoxGold1.Controls.Add(this.cmbQryAipProd);
            this.groupBoxGold1.Controls.Add(this.labelQryImp3);
            this.groupBoxGold1.Controls.Add(this.labelQryImp2);
            this.groupBoxGold1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(926, 239);
            this.groupBoxGold1.TabIndex = 80;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "积存产品信息";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(824, 11);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 113;
            this.faverFrmControl1.TabStop = false;
            // 
            // tabProdInfo
            // 
            this.tabProdInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabProdInfo.Controls.Add(this.tabPage1);
            this.tabProdInfo.Controls.Add(this.tabPage2);
            this.tabProdInfo.Controls.Add(this.tabPage3);
            this.tabProdInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabProdInfo.Location = new System.Drawing.Point(5, 33);
            this.tabProdInfo.Name = "tabProdInfo";
            this.tabProdInfo.SelectedIndex = 0;
            this.tabProdInfo.Size = new System.Drawing.Size(907, 202);
            this.tabProdInfo.TabIndex = 112;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lvProdBasic);
            this.tabPage1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(899, 176);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "产品基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lvProdBasic
            // 
            this.lvProdBasic.AllowUserToAddRows = false;
            this.lvProdBasic.AllowUserToDeleteRows = false;
            this.lvProdBasic.AllowUserToOrderColumns = true;
            this.lvProdBasic.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lvProdBasic.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lvProdBasic.AutoSaveConfig = true;
            this.lvProdBasic.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvProdBasic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lvProdBasic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvProdBasic.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvProdBasic.DefaultCellStyle = dataGridViewCellStyle3;
            this.lvProdBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdBasic.ExcelTableName = "数据列表";
            this.lvProdBasic.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvProdBasic.IsDispInvRowColor = true;
            this.lvProdBasic.IsViewRowNum = true;
            this.lvProdBasic.LeaveChecked = true;
            this.lvProdBasic.Location = new System.Drawing.Point(3, 3);
            this.lvProdBasic.Name = "lvProdBasic";
            this.lvProdBasic.ReadOnly = true;
            this.lvProdBasic.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvProdBasic.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lvProdBasic.RowTemplate.Height = 23;
            this.lvProdBasic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvProdBasic.ShowContextMenuStrip = true;
            this.lvProdBasic.Size = new System.Drawing.Size(893, 170);
            this.lvProdBasic.StartRowNum = 0;
            this.lvProdBasic.TabIndex = 0;
            this.lvProdBasic.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lvProdBasic_CellContentClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lvProdPrice);
            this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(899, 176);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "产品价格信息(单位:元)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lvProdPrice
            // 
            this.lvProdPrice.AllowUserToAddRows = false;
            this.lvProdPrice.AllowUserToDeleteRows = false;
            this.lvProdPrice.AllowUserToOrderColumns = true;
            this.lvProdPrice.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.lvProdPrice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.lvProdPrice.AutoSaveConfig = true;
            this.lvProdPrice.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvProdPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.lvProdPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvProdPrice.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvProdPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.lvProdPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdPrice.ExcelTableName = "数据列表";
            this.lvProdPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvProdPrice.IsDispInvRowColor = true;
            this.lvProdPrice.IsViewRowNum = true;
            this.lvProdPrice.LeaveChecked = true;
            this.lvProdPrice.Location = new System.Drawing.Point(3, 3);
            this.lvProdPrice.Name = "lvProdPrice";
            this.lvProdPrice.ReadOnly = true;
            this.lvProdPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvProdPrice.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.lvProdPrice.RowTemplate.Height = 23;
            this.lvProdPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvProdPrice.ShowContextMenuStrip = true;
            this.lvProdPrice.Size = new System.Drawing.Size(893, 170);
            this.lvProdPrice.StartRowNum = 0;
            this.lvProdPrice.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lvProdStep);
            this.tabPage3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(899, 176);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "黄金积存计划参数表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lvProdStep
            // 
            this.lvProdStep.AllowUserToAddRows = false;
            this.lvProdStep.AllowUserToDeleteRows = false;
            this.lvProdStep.AllowUserToOrderColumns = true;
            this.lvProdStep.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            this.lvProdStep.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.lvProdStep.AutoSaveConfig = true;
            this.lvProdStep.CheckBoxes = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvProdStep.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.lvProdStep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvProdStep.ConfigName = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvProdStep.DefaultCellStyle = dataGridViewCellStyle11;
            this.lvProdStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdStep.ExcelTableName = "数据列表";
            this.lvProdStep.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvProdStep.IsDispInvRowColor = true;
            this.lvProdStep.IsViewRowNum = true;
            this.lvProdStep.LeaveChecked = true;
            this.lvProdStep.Location = new System.Drawing.Point(3, 3);
            this.lvProdStep.Name = "lvProdStep";
            this.lvProdStep.ReadOnly = true;
            this.lvProdStep.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvProdStep.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.lvProdStep.RowTemplate.Height = 23;
            this.lvProdStep.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvProdStep.ShowContextMenuStrip = true;
            this.lvProdStep.Size = new System.Drawing.Size(893, 170);
            this.lvProdStep.StartRowNum = 0;
            this.lvProdStep.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(711, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(85, 23);
            this.btnQuery.TabIndex = 107;
            this.btnQuery.Text = "查询(&R)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbQryAccountNo
            // 
            this.cmbQryAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryAccountNo.FormattingEnabled = true;
            this.cmbQryAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryAccountNo.IsNotNull = false;
            this.cmbQryAccountNo.IsNull = false;
            this.cmbQryAccountNo.Location = new System.Drawing.Point(116, 11);
            this.cmbQryAccountNo.Name = "cmbQryAccountNo";
            this.cmbQryAccountNo.SelectedItemValue = "";
            this.cmbQryAccountNo.Size = new System.Drawing.Size(192, 22);
            this.cmbQryAccountNo.TabIndex = 1;
            this.cmbQryAccountNo.Tag = "is_sms";
            this.cmbQryAccountNo.TagLabel = "是否短信通知";
            this.cmbQryAccountNo.SelectedIndexChanged += new System.EventHandler(this.cmbQryAccountNo_SelectedIndexChanged);
            // 
            // cmbQryAipProd
            // 
            this.cmbQryAipProd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQryAipProd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQryAipProd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQryAipProd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryAipProd.FormattingEnabled = true;
            this.cmbQryAipProd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQryAipProd.IsNotNull = false;
            this.cmbQryAipProd.IsNull = false;
            this.cmbQryAipProd.Location = new System.Drawing.Point(415, 11);
            this.cmbQryAipProd.Name = "cmbQryAipProd";
            this.cmbQryAipProd.SelectedItemValue = "";
            this.cmbQryAipProd.Size = new System.Drawing.Size(192, 22);
            this.cmbQryAipProd.TabIndex = 2;
            this.cmbQryAipProd.Tag = "is_sms";
            this.cmbQryAipProd.TagLabel = "是否短信通知";
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "积存产品：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(356, 16);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 84;
            this.labelQryImp3.Text = "积存产品：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "储蓄账户：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(54, 16);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 111;
            this.labelQryImp2.Text = "储蓄账户：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.txtBrokerId);
            this.groupBoxGold2.Controls.Add(this.labelBrokerId);
            this.groupBoxGold2.Controls.Add(this.txtProtocolId);
            this.groupBoxGold2.Controls.Add(this.cmbAccountNo);
            this.groupBoxGold2.Controls.Add(this.btnCancel);
            this.groupBoxGold2.Controls.Add(this.labelQryImp10);
            this.groupBoxGold2.Controls.Add(this.btnAdd);
            this.groupBoxGold2.Controls.Add(this.txtAipAmountWeight);
            this.groupBoxGold2.Controls.Add(this.labelQryImp15);
            this.groupBoxGold2.Controls.Add(this.btnDel);
            this.groupBoxGold2.Controls.Add(this.btnModifie);
            this.groupBoxGold2.Controls.Add(this.keyExchPwd);
            this.groupBoxGold2.Controls.Add(this.labelQryImp9);
            this.groupBoxGold2.Controls.Add(this.cmbAipPeriod);
            this.groupBoxGold2.Controls.Add(this.cmbAipMode);
            this.groupBoxGold2.Controls.Add(this.btnExit);
            this.groupBoxGold2.Controls.Add(this.btnSave);
            this.groupBoxGold2.Controls.Add(this.labelQryImp5);
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.txtAipAmountMoney);
            this.groupBoxGold2.Controls.Add(this.labelQryImp14);
            this.groupBoxGold2.Controls.Add(this.labelQryImp1);
            this.groupBoxGold2.Controls.Add(this.cmbAipProd);
            this.groupBoxGold2.Controls.Add(this.labelQryImp6);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(926, 89);
            this.groupBoxGold2.TabIndex = 80;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "积存计划详细信息";
            // 
            // txtBrokerId
            // 
            this.txtBrokerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBrokerId.IntDigit = 13;
            this.txtBrokerId.IsFloat = true;
            this.txtBrokerId.IsNotInNegative = false;
            this.txtBrokerId.IsNotNull = false;
            this.txtBrokerId.IsNull = false;
            this.txtBrokerId.IsPostCode = false;
            this.txtBrokerId.IsTelephone = false;
            this.txtBrokerId.Location = new System.Drawing.Point(302, 64);
            this.txtBrokerId.MaxLength = 12;
            this.txtBrokerId.Name = "txtBrokerId";
            this.txtBrokerId.Size = new System.Drawing.Size(120, 21);
            this.txtBrokerId.TabIndex = 115;
            this.txtBrokerId.TagLabel = "";
            this.txtBrokerId.Visible = false;
            // 
            // labelBrokerId
            // 
            this.labelBrokerId.AutoSize = true;
            this.labelBrokerId.ControlValue = "理财经理号：";
            this.labelBrokerId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelBrokerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelBrokerId.Location = new System.Drawing.Point(224, 68);
            this.labelBrokerId.Name = "labelBrokerId";
            this.labelBrokerId.Size = new System.Drawing.Size(77, 12);
            this.labelBrokerId.TabIndex = 114;
            this.labelBrokerId.Text = "理财经理号：";
            this.labelBrokerId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBrokerId.Visible = false;
            // 
            // txtProtocolId
            // 
            this.txtProtocolId.Enabled = false;
            this.txtProtocolId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtProtocolId.IsNotNull = false;
            this.txtProtocolId.IsNull = false;
            this.txtProtocolId.IsPostCode = false;
            this.txtProtocolId.IsTelephone = false;
            this.txtProtocolId.Location = new System.Drawing.Point(93, 14);
            this.txtProtocolId.MaxLength = 0;
            this.txtProtocolId.Name = "txtProtocolId";
            this.txtProtocolId.Size = new System.Drawing.Size(120, 21);
            this.txtProtocolId.TabIndex = 0;
            this.txtProtocolId.TagLabel = "";
            this.txtProtocolId.TextToLower = false;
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
            this.cmbAccountNo.Location = new System.Drawing.Point(302, 14);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(120, 22);
            this.cmbAccountNo.TabIndex = 1;
            this.cmbAccountNo.Tag = "is_sms";
            this.cmbAccountNo.TagLabel = "是否短信通知";
            this.cmbAccountNo.SelectedIndexChanged += new System.EventHandler(this.combbAccountNo_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(743, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消(&U)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelQryImp10
            // 
            this.labelQryImp10.AutoSize = true;
            this.labelQryImp10.ControlValue = "储蓄账户：";
            this.labelQryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp10.Location = new System.Drawing.Point(236, 17);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp10.TabIndex = 111;
            this.labelQryImp10.Text = "储蓄账户：";
            this.labelQryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(743, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(86, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAipAmountWeight
            // 
            this.txtAipAmountWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAipAmountWeight.IntDigit = 14;
            this.txtAipAmountWeight.IsFloat = true;
            this.txtAipAmountWeight.IsNotInNegative = false;
            this.txtAipAmountWeight.IsNotNull = false;
            this.txtAipAmountWeight.IsNull = false;
            this.txtAipAmountWeight.IsPostCode = false;
            this.txtAipAmountWeight.IsTelephone = false;
            this.txtAipAmountWeight.Location = new System.Drawing.Point(524, 64);
            this.txtAipAmountWeight.MaxLength = 19;
            this.txtAipAmountWeight.Name = "txtAipAmountWeight";
            this.txtAipAmountWeight.Size = new System.Drawing.Size(120, 21);
            this.txtAipAmountWeight.TabIndex = 5;
            this.txtAipAmountWeight.Tag = "mobile_phone";
            this.txtAipAmountWeight.TagLabel = "";
            this.txtAipAmountWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelQryImp15
            // 
            this.labelQryImp15.AutoSize = true;
            this.labelQryImp15.ControlValue = "积存协议号：";
            this.labelQryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp15.Location = new System.Drawing.Point(18, 19);
            this.labelQryImp15.Name = "labelQryImp15";
            this.labelQryImp15.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp15.TabIndex = 113;
            this.labelQryImp15.Text = "积存协议号：";
            this.labelQryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(834, 37);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(86, 23);
            this.btnDel.TabIndex = 10;
            this.btnDel.Text = "终止(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnModifie
            // 
            this.btnModifie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModifie.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModifie.Location = new System.Drawing.Point(743, 37);
            this.btnModifie.Name = "btnModifie";
            this.btnModifie.Size = new System.Drawing.Size(86, 23);
            this.btnModifie.TabIndex = 9;
            this.btnModifie.Text = "修改(&M)";
            this.btnModifie.UseVisualStyleBackColor = true;
            this.btnModifie.Click += new System.EventHandler(this.btnModifie_Click);
            // 
            // keyExchPwd
            // 
            this.keyExchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.keyExchPwd.IsNull = true;
            this.keyExchPwd.Location = new System.Drawing.Point(524, 38);
            this.keyExchPwd.MaxLength = 6;
            this.keyExchPwd.Name = "keyExchPwd";
            this.keyExchPwd.Size = new System.Drawing.Size(120, 21);
            this.keyExchPwd.TabIndex = 7;
            this.keyExchPwd.TabStop = true;
            this.keyExchPwd.TagLabel = "密码";
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "交易密码：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(458, 42);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp9.TabIndex = 106;
            this.labelQryImp9.Text = "交易密码：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAipPeriod
            // 
            this.cmbAipPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAipPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipPeriod.FormattingEnabled = true;
            this.cmbAipPeriod.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAipPeriod.IsNotNull = false;
            this.cmbAipPeriod.IsNull = false;
            this.cmbAipPeriod.Location = new System.Drawing.Point(93, 38);
            this.cmbAipPeriod.Name = "cmbAipPeriod";
            this.cmbAipPeriod.SelectedItemValue = "";
            this.cmbAipPeriod.Size = new System.Drawing.Size(120, 22);
            this.cmbAipPeriod.TabIndex = 6;
            this.cmbAipPeriod.Tag = "is_sms";
            this.cmbAipPeriod.TagLabel = "是否短信通知";
            // 
            // cmbAipMode
            // 
            this.cmbAipMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAipMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipMode.FormattingEnabled = true;
            this.cmbAipMode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAipMode.IsNotNull = false;
            this.cmbAipMode.IsNull = false;
            this.cmbAipMode.Location = new System.Drawing.Point(302, 38);
            this.cmbAipMode.Name = "cmbAipMode";
            this.cmbAipMode.SelectedItemValue = "";
            this.cmbAipMode.Size = new System.Drawing.Size(120, 22);
            this.cmbAipMode.TabIndex = 3;
            this.cmbAipMode.Tag = "is_sms";
            this.cmbAipMode.TagLabel = "是否短信通知";
            this.cmbAipMode.SelectedIndexChanged += new System.EventHandler(this.combbAipMode_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnExit.Location = new System.Drawing.Point(834, 62);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 23);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "关闭(&C)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(834, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "积存周期：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(30, 42);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp5.TabIndex = 99;
            this.labelQryImp5.Text = "积存周期：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "积存重量(克)：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(434, 68);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp4.TabIndex = 98;
            this.labelQryImp4.Text = "积存重量(克)：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAipAmountMoney
            // 
            this.txtAipAmountMoney.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAipAmountMoney.IntDigit = 16;
            this.txtAipAmountMoney.IsFloat = true;
            this.txtAipAmountMoney.IsNotInNegative = false;
            this.txtAipAmountMoney.IsNotNull = false;
            this.txtAipAmountMoney.IsNull = false;
            this.txtAipAmountMoney.IsPostCode = false;
            this.txtAipAmountMoney.IsTelephone = false;
            this.txtAipAmountMoney.Location = new System.Drawing.Point(93, 64);
            this.txtAipAmountMoney.MaxLength = 19;
            this.txtAipAmountMoney.Name = "txtAipAmountMoney";
            this.txtAipAmountMoney.Size = new System.Drawing.Size(120, 21);
            this.txtAipAmountMoney.TabIndex = 4;
            this.txtAipAmountMoney.Tag = "";
            this.txtAipAmountMoney.TagLabel = "";
            this.txtAipAmountMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "积存金额(元)：";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new System.Drawing.Point(6, 68);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp14.TabIndex = 97;
            this.labelQryImp14.Text = "积存金额(元)：";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "积存产品：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(458, 19);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 84;
            this.labelQryImp1.Text = "积存产品：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAipProd
            // 
            this.cmbAipProd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAipProd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAipProd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAipProd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAipProd.FormattingEnabled = true;
            this.cmbAipProd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAipProd.IsNotNull = false;
            this.cmbAipProd.IsNull = false;
            this.cmbAipProd.Location = new System.Drawing.Point(524, 14);
            this.cmbAipProd.Name = "cmbAipProd";
            this.cmbAipProd.SelectedItemValue = "";
            this.cmbAipProd.Size = new System.Drawing.Size(120, 22);
            this.cmbAipProd.TabIndex = 2;
            this.cmbAipProd.Tag = "is_sms";
            this.cmbAipProd.TagLabel = "是否短信通知";
            this.cmbAipProd.SelectedIndexChanged += new System.EventHandler(this.combbAipProdoctName_SelectedIndexChanged);
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "积存方式：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(236, 42);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp6.TabIndex = 89;
            this.labelQryImp6.Text = "积存方式：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.lvPlan);
            this.groupBoxGold3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(937, 108);
            this.groupBoxGold3.TabIndex = 114;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "积存计划列表";
            // 
            // lvPlan
            // 
            this.lvPlan.AllowUserToAddRows = false;
            this.lvPlan.AllowUserToDeleteRows = false;
            this.lvPlan.AllowUserToOrderColumns = true;
            this.lvPlan.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Lavender;
            this.lvPlan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.lvPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPlan.AutoSaveConfig = true;
            this.lvPlan.CheckBoxes = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.lvPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lvPlan.ConfigName = "";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lvPlan.DefaultCellStyle = dataGridViewCellStyle15;
            this.lvPlan.ExcelTableName = "数据列表";
            this.lvPlan.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvPlan.IsDispInvRowColor = true;
            this.lvPlan.IsViewRowNum = true;
            this.lvPlan.LeaveChecked = true;
            this.lvPlan.Location = new System.Drawing.Point(6, 17);
            this.lvPlan.Name = "lvPlan";
            this.lvPlan.ReadOnly = true;
            this.lvPlan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lvPlan.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.lvPlan.RowTemplate.Height = 23;
            this.lvPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lvPlan.ShowContextMenuStrip = true;
            this.lvPlan.Size = new System.Drawing.Size(920, 88);
            this.lvPlan.StartRowNum = 0;
            this.lvPlan.TabIndex = 0;
            this.lvPlan.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvplan_CellMouseClick);
            // 
            // FrmAipPlanManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 481);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmAipPlanManage";
            this.Text = "FrmAipPlanManage";
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.tabProdInfo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvProdBasic)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvProdPrice)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvProdStep)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvPlan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.DataGridViewGold lvPlan;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.TabControl tabProdInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private veldadex.control.DataGridViewGold lvProdPrice;
        private System.Windows.Forms.TabPage tabPage3;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.query.LabelQryImp labelQryImp10;
        private veldadex.control.ComboBoxChar cmbAccountNo;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.TextBoxChar txtProtocolId;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAdd;
        private veldadex.control.TextBoxNumber txtAipAmountWeight;
        private veldadex.control.query.LabelQryImp labelQryImp15;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.ButtonGold btnModifie;
        private veldadex.control.TextBoxKeyBoard keyExchPwd;
        private veldadex.control.query.LabelQryImp labelQryImp9;
        private veldadex.control.ComboBoxChar cmbAipPeriod;
        private veldadex.control.ComboBoxChar cmbAipMode;
        private veldadex.control.ButtonGold btnExit;
        private veldadex.control.ButtonGold btnSave;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.TextBoxNumber txtAipAmountMoney;
        private veldadex.control.query.LabelQryImp labelQryImp14;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.ComboBoxChar cmbAipProd;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.ComboBoxChar cmbQryAccountNo;
        private veldadex.control.ComboBoxChar cmbQryAipProd;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.DataGridViewGold lvProdBasic;
        private veldadex.control.DataGridViewGold lvProdStep;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private veldadex.control.TextBoxNumber txtBrokerId;
        private veldadex.control.query.LabelQryImp labelBrokerId;
    }
}
