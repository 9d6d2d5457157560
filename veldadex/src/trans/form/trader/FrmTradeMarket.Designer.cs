namespace veldadex.trans.form.trader
{
    partial class FrmTradeMarket
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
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
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAmount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.btn_buy_p = new veldadex.control.ButtonGold();
            this.btn_sell_p = new veldadex.control.ButtonGold();
            this.btn_buy = new veldadex.control.ButtonGold();
            this.btn_sell = new veldadex.control.ButtonGold();
            this.btn_buy_k = new veldadex.control.ButtonGold();
            this.btn_sell_k = new veldadex.control.ButtonGold();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dgvMarketProd = new veldadex.control.DataGridViewGold();
            this.cmsMarket = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuProdSort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProdField = new System.Windows.Forms.ToolStripMenuItem();
            this.mmenuProdDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewDeliQuo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProdStat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConSignMarket = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMarketPrice = new veldadex.control.DataGridViewGold();
            this.Way = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketProd)).BeginInit();
            this.cmsMarket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -15);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(928, 395);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(0, 15);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(928, 381);
            this.splitContainer1.SplitterDistance = 342;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.txtAmount);
            this.panel1.Controls.Add(this.labelQueryImp5);
            this.panel1.Controls.Add(this.btn_buy_p);
            this.panel1.Controls.Add(this.btn_sell_p);
            this.panel1.Controls.Add(this.btn_buy);
            this.panel1.Controls.Add(this.btn_sell);
            this.panel1.Controls.Add(this.btn_buy_k);
            this.panel1.Controls.Add(this.btn_sell_k);
            this.panel1.Location = new System.Drawing.Point(790, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(138, 342);
            this.panel1.TabIndex = 1;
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
            this.txtAmount.Location = new System.Drawing.Point(7, 19);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(65, 21);
            this.txtAmount.TabIndex = 9;
            this.txtAmount.TagLabel = "";
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "数量(手)：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(10, 4);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 10;
            this.labelQueryImp5.Text = "数量(手)：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_buy_p
            // 
            this.btn_buy_p.Image = veldadex.Properties.Resources.mp;
            this.btn_buy_p.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_buy_p.Location = new System.Drawing.Point(70, 109);
            this.btn_buy_p.Name = "btn_buy_p";
            this.btn_buy_p.Size = new System.Drawing.Size(61, 61);
            this.btn_buy_p.TabIndex = 1;
            this.btn_buy_p.Text = "-";
            this.btn_buy_p.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btn_buy_p.UseVisualStyleBackColor = true;
            this.btn_buy_p.Visible = false;
            this.btn_buy_p.Click += new System.EventHandler(this.btn_buy_p_Click);
            // 
            // btn_sell_p
            // 
            this.btn_sell_p.Image = veldadex.Properties.Resources.mp2;
            this.btn_sell_p.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_sell_p.Location = new System.Drawing.Point(70, 42);
            this.btn_sell_p.Name = "btn_sell_p";
 
            this.btn_sell_p.Size = new System.Drawing.Size(61, 61);
            this.btn_sell_p.TabIndex = 1;
            this.btn_sell_p.Text = "-";
            this.btn_sell_p.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btn_sell_p.UseVisualStyleBackColor = true;
            this.btn_sell_p.Visible = false;
            this.btn_sell_p.Click += new System.EventHandler(this.btn_sell_p_Click);
            // 
            // btn_buy
            // 
            this.btn_buy.Image = veldadex.Properties.Resources.mr;
            this.btn_buy.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_buy.Location = new System.Drawing.Point(7, 110);
            this.btn_buy.Name = "btn_buy";
            this.btn_buy.Size = new System.Drawing.Size(61, 61);
            this.btn_buy.TabIndex = 0;
            this.btn_buy.Text = "-";
            this.btn_buy.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btn_buy.UseVisualStyleBackColor = true;
            this.btn_buy.Visible = false;
            this.btn_buy.Click += new System.EventHandler(this.btn_buy_Click);
            // 
            // btn_sell
            // 
            this.btn_sell.Image = veldadex.Properties.Resources.mc;
            this.btn_sell.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_sell.Location = new System.Drawing.Point(7, 43);
            this.btn_sell.Name = "btn_sell";
            this.btn_sell.Size = new System.Drawing.Size(61, 61);
            this.btn_sell.TabIndex = 0;
            this.btn_sell.Text = "-";
            this.btn_sell.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btn_sell.UseVisualStyleBackColor = true;
            this.btn_sell.Visible = false;
            this.btn_sell.Click += new System.EventHandler(this.btn_sell_Click);
            // 
            // btn_buy_k
            // 
            this.btn_buy_k.Image = veldadex.Properties.Resources.mk;
            this.btn_buy_k.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_buy_k.Location = new System.Drawing.Point(7, 109);
            this.btn_buy_k.Name = "btn_buy_k";
            this.btn_buy_k.Size = new System.Drawing.Size(61, 61);
            this.btn_buy_k.TabIndex = 0;
            this.btn_buy_k.Text = "-";
            this.btn_buy_k.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btn_buy_k.UseVisualStyleBackColor = true;
            this.btn_buy_k.Visible = false;
            this.btn_buy_k.Click += new System.EventHandler(this.btn_buy_k_Click);

            // btn_sell_k
            // 
            this.btn_sell_k.Image = veldadex.Properties.Resources.mk2;
            this.btn_sell_k.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_sell_k.Location = new System.Drawing.Point(7, 42);
            this.btn_sell_k.Name = "btn_sell_k";
            this.btn_sell_k.Size = new System.Drawing.Size(61, 61);
            this.btn_sell_k.TabIndex = 0;
            this.btn_sell_k.Text = "-";
            this.btn_sell_k.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btn_sell_k.UseVisualStyleBackColor = true;
            this.btn_sell_k.Visible = false;
            this.btn_sell_k.Click += new System.EventHandler(this.btn_sell_k_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer3.Location = new System.Drawing.Point(0, -1);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.dgvMarketProd);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dgvMarketPrice);
            this.splitContainer3.Size = new System.Drawing.Size(789, 340);
            this.splitContainer3.SplitterDistance = 533;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 0;
            // 
            // dgvMarketProd
            // 
            this.dgvMarketProd.AllowUserToAddRows = false;
            this.dgvMarketProd.AllowUserToDeleteRows = false;
            this.dgvMarketProd.AllowUserToOrderColumns = true;
            this.dgvMarketProd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvMarketProd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMarketProd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMarketProd.AutoSaveConfig = true;
            this.dgvMarketProd.BackgroundColor = System.Drawing.SystemColors.ControlText;
            this.dgvMarketProd.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMarketProd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMarketProd.ConfigName = "";
            this.dgvMarketProd.ContextMenuStrip = this.cmsMarket;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketProd.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMarketProd.ExcelTableName = "数据列表";
            this.dgvMarketProd.IsDispInvRowColor = false;
            this.dgvMarketProd.IsViewRowNum = false;
            this.dgvMarketProd.LeaveChecked = true;
            this.dgvMarketProd.Location = new System.Drawing.Point(0, 0);
            this.dgvMarketProd.MultiSelect = false;
            this.dgvMarketProd.Name = "dgvMarketProd";
            this.dgvMarketProd.ReadOnly = true;
            this.dgvMarketProd.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvMarketProd.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMarketProd.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketProd.RowTemplate.Height = 23;
            this.dgvMarketProd.RowTemplate.ReadOnly = true;
            this.dgvMarketProd.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMarketProd.ShowContextMenuStrip = false;
            this.dgvMarketProd.Size = new System.Drawing.Size(530, 340);
            this.dgvMarketProd.StartRowNum = 0;
            this.dgvMarketProd.TabIndex = 0;
            this.dgvMarketProd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMarketProd_RowEnter);
            this.dgvMarketProd.Leave += new System.EventHandler(this.dgvMarketProd_Leave);
            this.dgvMarketProd.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvMarketProd_RowStateChanged);
            this.dgvMarketProd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMarketProd_MouseDown);
            // 
            // cmsMarket
            // 
            this.cmsMarket.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProdSort,
            this.menuProdField,
            this.mmenuProdDetail,
            this.menuViewDeliQuo,
            this.menuProdStat,            
            this.menuConSignMarket});
            this.cmsMarket.Name = "cmsMarket";
            this.cmsMarket.Size = new System.Drawing.Size(149, 136);
            // 
            // menuProdSort
            // 
            this.menuProdSort.Name = "menuProdSort";
            this.menuProdSort.Size = new System.Drawing.Size(148, 22);
            this.menuProdSort.Text = "设置显示顺序";
            this.menuProdSort.Click += new System.EventHandler(this.menuProdSort_Click);
            // 
            // menuProdField
            // 
            this.menuProdField.Name = "menuProdField";
            this.menuProdField.Size = new System.Drawing.Size(148, 22);
            this.menuProdField.Text = "设置显示字段";
            this.menuProdField.Click += new System.EventHandler(this.menuProdField_Click);
            // 
            // mmenuProdDetail
            // 
            this.mmenuProdDetail.Name = "mmenuProdDetail";
            this.mmenuProdDetail.Size = new System.Drawing.Size(148, 22);
            this.mmenuProdDetail.Text = "显示详细行情";
            this.mmenuProdDetail.Click += new System.EventHandler(this.mmenuProdDetail_Click);
            // 
            // menuViewDeliQuo
            // 
            this.menuViewDeliQuo.Name = "menuViewDeliQuo";
            this.menuViewDeliQuo.Size = new System.Drawing.Size(148, 22);
            this.menuViewDeliQuo.Text = "显示交收行情";
            this.menuViewDeliQuo.Click += new System.EventHandler(this.menuViewDeliQuo_Click);
            // 
            // menuProdStat
            // 
            this.menuProdStat.Name = "menuProdStat";
            this.menuProdStat.Size = new System.Drawing.Size(148, 22);
            this.menuProdStat.Text = "显示交易状态";
            this.menuProdStat.Click += new System.EventHandler(this.menuProdStat_Click);
            // 
            // menuConSignMarket
            // 
            this.menuConSignMarket.Name = "menuConSignMarket";
            this.menuConSignMarket.Size = new System.Drawing.Size(148, 22);
            this.menuConSignMarket.Text = "隐藏委托行情";
            this.menuConSignMarket.Click += new System.EventHandler(this.menuConSignMarket_Click);
            // 

            // dgvMarketPrice
            // 
            this.dgvMarketPrice.AllowUserToAddRows = false;
            this.dgvMarketPrice.AllowUserToDeleteRows = false;
            this.dgvMarketPrice.AllowUserToOrderColumns = true;
            this.dgvMarketPrice.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvMarketPrice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMarketPrice.AutoSaveConfig = true;
            this.dgvMarketPrice.BackgroundColor = System.Drawing.SystemColors.ControlText;
            this.dgvMarketPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMarketPrice.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvMarketPrice.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMarketPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMarketPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMarketPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Way,
            this.Price,
            this.Amount});
            this.dgvMarketPrice.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMarketPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMarketPrice.ExcelTableName = "数据列表";
            this.dgvMarketPrice.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dgvMarketPrice.IsDispInvRowColor = true;
            this.dgvMarketPrice.IsViewRowNum = true;
            this.dgvMarketPrice.LeaveChecked = true;
            this.dgvMarketPrice.Location = new System.Drawing.Point(0, 0);
            this.dgvMarketPrice.MultiSelect = false;
            this.dgvMarketPrice.Name = "dgvMarketPrice";
            this.dgvMarketPrice.ReadOnly = true;
            this.dgvMarketPrice.RowHeadersVisible = false;
            this.dgvMarketPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.dgvMarketPrice.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMarketPrice.RowTemplate.Height = 16;
            this.dgvMarketPrice.RowTemplate.ReadOnly = true;
            this.dgvMarketPrice.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMarketPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMarketPrice.ShowContextMenuStrip = true;
            this.dgvMarketPrice.Size = new System.Drawing.Size(255, 340);
            this.dgvMarketPrice.StartRowNum = 0;
            this.dgvMarketPrice.TabIndex = 1;
            this.dgvMarketPrice.Leave += new System.EventHandler(this.dgvMarketPrice_Leave);
            // 
            // Way
            // 
            this.Way.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Way.FillWeight = 40F;
            this.Way.HeaderText = "合约品种";
            this.Way.Name = "Way";
            this.Way.ReadOnly = true;
            this.Way.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Price
            // 
            this.Price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Price.DefaultCellStyle = dataGridViewCellStyle9;
            this.Price.FillWeight = 30F;
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle10;
            this.Amount.FillWeight = 30F;
            this.Amount.HeaderText = "数量";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmTradeMarket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 382);
            this.Controls.Add(this.WorkGroupBox);
            this.DoubleBuffered = true;
            this.Name = "FrmTradeMarket";
            this.Text = "FrmTradeMarket";
            this.Load += new System.EventHandler(this.FrmTradeMarket_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTradeMarket_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketProd)).EndInit();
            this.cmsMarket.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.DataGridViewGold dgvMarketProd;
        private veldadex.control.DataGridViewGold dgvMarketPrice;
        private System.Windows.Forms.ToolStripMenuItem mmenuProdDetail;
        private System.Windows.Forms.ToolStripMenuItem menuProdSort;
        private System.Windows.Forms.ToolStripMenuItem menuProdField;
        private System.Windows.Forms.ToolStripMenuItem menuViewDeliQuo;
        private System.Windows.Forms.ToolStripMenuItem menuProdStat;
        private System.Windows.Forms.ToolStripMenuItem menuConSignMarket;
        private System.Windows.Forms.DataGridViewTextBoxColumn Way;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private veldadex.control.ButtonGold btn_sell_k;
        private veldadex.control.ButtonGold btn_buy_k;
        private veldadex.control.ButtonGold btn_buy_p;
        private veldadex.control.ButtonGold btn_sell_p;
        private veldadex.control.ButtonGold btn_buy;
        private veldadex.control.ButtonGold btn_sell;
        public System.Windows.Forms.SplitContainer splitContainer3;
        public System.Windows.Forms.Panel panel1;
        private veldadex.control.TextBoxNumber txtAmount;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
    }
}
