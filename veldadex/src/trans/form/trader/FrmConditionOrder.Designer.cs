namespace veldadex.trans.form.trader
{
    partial class FrmConditionOrder
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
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
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.tbOrder = new System.Windows.Forms.TabControl();
            this.tpConditon = new System.Windows.Forms.TabPage();
            this.gbConditonQry = new veldadex.control.GroupBoxGold();
            this.txtSeqNoQry = new veldadex.control.TextBoxNumber();
            this.dtDueDateQry = new veldadex.control.DateTimePickerGold();
            this.cmbSendStatQry = new veldadex.control.ComboBoxChar();
            this.cmbProCodeQry = new veldadex.control.ComboBoxChar();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQryImp15 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp13 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.dgvResult = new veldadex.control.DataGridViewGold();
            this.tpLimit = new System.Windows.Forms.TabPage();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.cmbOrderSendTypeQryL = new veldadex.control.ComboBoxChar();
            this.labelQryImp24 = new veldadex.control.query.LabelQryImp();
            this.txtSeqNoQryL = new veldadex.control.TextBoxNumber();
            this.dtDueDateQryL = new veldadex.control.DateTimePickerGold();
            this.cmbSendStatAQryL = new veldadex.control.ComboBoxChar();
            this.cmbProCodeQryL = new veldadex.control.ComboBoxChar();
            this.btnQueryL = new veldadex.control.ButtonGold();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp16 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp17 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp18 = new veldadex.control.query.LabelQryImp();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.dgvResultL = new veldadex.control.DataGridViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnDelete = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.tbOrder.SuspendLayout();
            this.tpConditon.SuspendLayout();
            this.gbConditonQry.SuspendLayout();
            this.gbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.tpLimit.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultL)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.tbOrder);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, -5);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(760, 457);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // tbOrder
            // 
            this.tbOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOrder.Controls.Add(this.tpConditon);
            this.tbOrder.Controls.Add(this.tpLimit);
            this.tbOrder.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbOrder.Location = new System.Drawing.Point(9, 18);
            this.tbOrder.Name = "tbOrder";
            this.tbOrder.SelectedIndex = 0;
            this.tbOrder.Size = new System.Drawing.Size(745, 359);
            this.tbOrder.TabIndex = 4;
            this.tbOrder.SelectedIndexChanged += new System.EventHandler(this.tbOrder_SelectedIndexChanged);


            // 
            // tpConditon
            // 
            this.tpConditon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.tpConditon.Controls.Add(this.gbConditonQry);
            this.tpConditon.Controls.Add(this.gbQuery);
            this.tpConditon.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tpConditon.Location = new System.Drawing.Point(4, 22);
            this.tpConditon.Name = "tpConditon";
            this.tpConditon.Padding = new System.Windows.Forms.Padding(3);
            this.tpConditon.Size = new System.Drawing.Size(718, 337);
            this.tpConditon.TabIndex = 0;
            this.tpConditon.Text = "条件单";
            // 
            // gbConditonQry
            // 
            this.gbConditonQry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbConditonQry.Controls.Add(this.txtSeqNoQry);
            this.gbConditonQry.Controls.Add(this.dtDueDateQry);
            this.gbConditonQry.Controls.Add(this.cmbSendStatQry);
            this.gbConditonQry.Controls.Add(this.cmbProCodeQry);
            this.gbConditonQry.Controls.Add(this.btnQuery);
            this.gbConditonQry.Controls.Add(this.labelQryImp15);
            this.gbConditonQry.Controls.Add(this.labelQryImp13);
            this.gbConditonQry.Controls.Add(this.labelQryImp9);
            this.gbConditonQry.Controls.Add(this.labelQryImp8);
            this.gbConditonQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbConditonQry.Location = new System.Drawing.Point(3, 0);
            this.gbConditonQry.Name = "gbConditonQry";
            this.gbConditonQry.Size = new System.Drawing.Size(709, 61);
            this.gbConditonQry.TabIndex = 5;
            this.gbConditonQry.TabStop = false;
            // 
            // txtSeqNoQry
            // 
            this.txtSeqNoQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSeqNoQry.IntDigit = 13;
            this.txtSeqNoQry.IsFloat = true;
            this.txtSeqNoQry.IsNotInNegative = false;
            this.txtSeqNoQry.IsNotNull = false;
            this.txtSeqNoQry.IsNull = false;
            this.txtSeqNoQry.IsPostCode = false;
            this.txtSeqNoQry.IsTelephone = false;
            this.txtSeqNoQry.Location = new System.Drawing.Point(77, 37);
            this.txtSeqNoQry.MaxLength = 18;
            this.txtSeqNoQry.Name = "txtSeqNoQry";
            this.txtSeqNoQry.Size = new System.Drawing.Size(107, 21);
            this.txtSeqNoQry.TabIndex = 14;
            this.txtSeqNoQry.TagLabel = "";
            // 
            // dtDueDateQry
            // 
            this.dtDueDateQry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDueDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtDueDateQry.Location = new System.Drawing.Point(589, 10);
            this.dtDueDateQry.Name = "dtDueDateQry";
            this.dtDueDateQry.Size = new System.Drawing.Size(107, 21);
            this.dtDueDateQry.TabIndex = 13;
            // 
            // cmbSendStatQry
            // 
            this.cmbSendStatQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSendStatQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSendStatQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSendStatQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendStatQry.FormattingEnabled = true;
            this.cmbSendStatQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSendStatQry.IsNotNull = false;
            this.cmbSendStatQry.IsNull = false;
            this.cmbSendStatQry.Location = new System.Drawing.Point(367, 14);
            this.cmbSendStatQry.Name = "cmbSendStatQry";
            this.cmbSendStatQry.SelectedItemValue = "";
            this.cmbSendStatQry.Size = new System.Drawing.Size(107, 22);
            this.cmbSendStatQry.TabIndex = 12;
            this.cmbSendStatQry.TagLabel = "";
            // 
            // cmbProCodeQry
            // 
            this.cmbProCodeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProCodeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProCodeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProCodeQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProCodeQry.FormattingEnabled = true;
            this.cmbProCodeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProCodeQry.IsNotNull = false;
            this.cmbProCodeQry.IsNull = false;
            this.cmbProCodeQry.Location = new System.Drawing.Point(77, 14);
            this.cmbProCodeQry.Name = "cmbProCodeQry";
            this.cmbProCodeQry.SelectedItemValue = "";
            this.cmbProCodeQry.Size = new System.Drawing.Size(107, 22);
            this.cmbProCodeQry.TabIndex = 11;
            this.cmbProCodeQry.TagLabel = "";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(628, 37);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQryImp15
            // 
            this.labelQryImp15.AutoSize = true;
            this.labelQryImp15.ControlValue = "流水号：";
            this.labelQryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp15.Location = new System.Drawing.Point(6, 42);
            this.labelQryImp15.Name = "labelQryImp15";
            this.labelQryImp15.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp15.TabIndex = 8;
            this.labelQryImp15.Text = "流水号：";
            this.labelQryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp13
            // 
            this.labelQryImp13.AutoSize = true;
            this.labelQryImp13.ControlValue = "到期日：";
            this.labelQryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp13.Location = new System.Drawing.Point(518, 14);
            this.labelQryImp13.Name = "labelQryImp13";
            this.labelQryImp13.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp13.TabIndex = 7;
            this.labelQryImp13.Text = "到期日：";
            this.labelQryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "发送状态：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(296, 17);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp9.TabIndex = 6;
            this.labelQryImp9.Text = "发送状态：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "合约代码：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(6, 17);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp8.TabIndex = 1;
            this.labelQryImp8.Text = "合约代码：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.Controls.Add(this.dgvResult);
            this.gbQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbQuery.Location = new System.Drawing.Point(1, 67);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(711, 265);
            this.gbQuery.TabIndex = 3;
            this.gbQuery.TabStop = false;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToOrderColumns = true;
            this.dgvResult.AllowUserToResizeColumns = false;
            this.dgvResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResult.AutoSaveConfig = true;
            this.dgvResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.ExcelTableName = "数据列表";
            this.dgvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvResult.IsDispInvRowColor = true;
            this.dgvResult.IsViewRowNum = true;
            this.dgvResult.LeaveChecked = true;
            this.dgvResult.Location = new System.Drawing.Point(3, 17);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.ShowContextMenuStrip = true;
            this.dgvResult.Size = new System.Drawing.Size(705, 245);
            this.dgvResult.StartRowNum = 0;
            this.dgvResult.TabIndex = 0;
            this.dgvResult.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellContentClick);

            // 
            // tpLimit
            // 
            this.tpLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
            this.tpLimit.Controls.Add(this.groupBoxGold2);
            this.tpLimit.Controls.Add(this.groupBoxGold4);
            this.tpLimit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tpLimit.Location = new System.Drawing.Point(4, 22);
            this.tpLimit.Name = "tpLimit";
            this.tpLimit.Padding = new System.Windows.Forms.Padding(3);
            this.tpLimit.Size = new System.Drawing.Size(737, 333);
            this.tpLimit.TabIndex = 1;
            this.tpLimit.Text = "止盈止损单 ";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.cmbOrderSendTypeQryL);
            this.groupBoxGold2.Controls.Add(this.labelQryImp24);
            this.groupBoxGold2.Controls.Add(this.txtSeqNoQryL);
            this.groupBoxGold2.Controls.Add(this.dtDueDateQryL);
            this.groupBoxGold2.Controls.Add(this.cmbSendStatAQryL);
            this.groupBoxGold2.Controls.Add(this.cmbProCodeQryL);
            this.groupBoxGold2.Controls.Add(this.btnQueryL);
            this.groupBoxGold2.Controls.Add(this.labelQryImp5);
            this.groupBoxGold2.Controls.Add(this.labelQryImp16);
            this.groupBoxGold2.Controls.Add(this.labelQryImp17);
            this.groupBoxGold2.Controls.Add(this.labelQryImp18);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(3, 0);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(728, 75);
            this.groupBoxGold2.TabIndex = 8;
            this.groupBoxGold2.TabStop = false;
            // 
            // cmbOrderSendTypeQryL
            // 
            this.cmbOrderSendTypeQryL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbOrderSendTypeQryL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOrderSendTypeQryL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOrderSendTypeQryL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrderSendTypeQryL.FormattingEnabled = true;
            this.cmbOrderSendTypeQryL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbOrderSendTypeQryL.IsNotNull = false;
            this.cmbOrderSendTypeQryL.IsNull = false;
            this.cmbOrderSendTypeQryL.Location = new System.Drawing.Point(340, 39);
            this.cmbOrderSendTypeQryL.Name = "cmbOrderSendTypeQryL";
            this.cmbOrderSendTypeQryL.SelectedItemValue = "";
            this.cmbOrderSendTypeQryL.Size = new System.Drawing.Size(94, 22);
            this.cmbOrderSendTypeQryL.TabIndex = 16;
            this.cmbOrderSendTypeQryL.TagLabel = "";
            // 
            // labelQryImp24
            // 
            this.labelQryImp24.AutoSize = true;
            this.labelQryImp24.ControlValue = "报单发送方式：";
            this.labelQryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp24.Location = new System.Drawing.Point(245, 43);
            this.labelQryImp24.Name = "labelQryImp24";
            this.labelQryImp24.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp24.TabIndex = 15;
            this.labelQryImp24.Text = "报单发送方式：";
            this.labelQryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSeqNoQryL
            // 
            this.txtSeqNoQryL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSeqNoQryL.IntDigit = 13;
            this.txtSeqNoQryL.IsFloat = true;
            this.txtSeqNoQryL.IsNotInNegative = false;
            this.txtSeqNoQryL.IsNotNull = false;
            this.txtSeqNoQryL.IsNull = false;
            this.txtSeqNoQryL.IsPostCode = false;
            this.txtSeqNoQryL.IsTelephone = false;
            this.txtSeqNoQryL.Location = new System.Drawing.Point(95, 37);
            this.txtSeqNoQryL.MaxLength = 18;
            this.txtSeqNoQryL.Name = "txtSeqNoQryL";
            this.txtSeqNoQryL.Size = new System.Drawing.Size(94, 21);
            this.txtSeqNoQryL.TabIndex = 14;
            this.txtSeqNoQryL.TagLabel = "";
            // 
            // dtDueDateQryL
            // 
            this.dtDueDateQryL.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDueDateQryL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtDueDateQryL.Location = new System.Drawing.Point(578, 13);
            this.dtDueDateQryL.Name = "dtDueDateQryL";
            this.dtDueDateQryL.Size = new System.Drawing.Size(94, 21);
            this.dtDueDateQryL.TabIndex = 13;
            // 
            // cmbSendStatAQryL
            // 
            this.cmbSendStatAQryL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSendStatAQryL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSendStatAQryL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSendStatAQryL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendStatAQryL.FormattingEnabled = true;
            this.cmbSendStatAQryL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSendStatAQryL.IsNotNull = false;
            this.cmbSendStatAQryL.IsNull = false;
            this.cmbSendStatAQryL.Location = new System.Drawing.Point(340, 14);
            this.cmbSendStatAQryL.Name = "cmbSendStatAQryL";
            this.cmbSendStatAQryL.SelectedItemValue = "";
            this.cmbSendStatAQryL.Size = new System.Drawing.Size(94, 22);
            this.cmbSendStatAQryL.TabIndex = 12;
            this.cmbSendStatAQryL.TagLabel = "";
            // 
            // cmbProCodeQryL
            // 
            this.cmbProCodeQryL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProCodeQryL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProCodeQryL.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProCodeQryL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProCodeQryL.FormattingEnabled = true;
            this.cmbProCodeQryL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbProCodeQryL.IsNotNull = false;
            this.cmbProCodeQryL.IsNull = false;
            this.cmbProCodeQryL.Location = new System.Drawing.Point(95, 13);
            this.cmbProCodeQryL.Name = "cmbProCodeQryL";
            this.cmbProCodeQryL.SelectedItemValue = "";
            this.cmbProCodeQryL.Size = new System.Drawing.Size(94, 22);
            this.cmbProCodeQryL.TabIndex = 11;
            this.cmbProCodeQryL.TagLabel = "";
            // 
            // btnQueryL
            // 
            this.btnQueryL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQueryL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQueryL.Location = new System.Drawing.Point(647, 43);
            this.btnQueryL.Name = "btnQueryL";
            this.btnQueryL.Size = new System.Drawing.Size(75, 23);
            this.btnQueryL.TabIndex = 9;
            this.btnQueryL.Text = "查询(&Q)";
            this.btnQueryL.UseVisualStyleBackColor = true;
            this.btnQueryL.Click += new System.EventHandler(this.btnQueryL_Click);
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "流水号：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(36, 43);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp5.TabIndex = 8;
            this.labelQryImp5.Text = "流水号：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp16
            // 
            this.labelQryImp16.AutoSize = true;
            this.labelQryImp16.ControlValue = "到期日：";
            this.labelQryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp16.Location = new System.Drawing.Point(512, 17);
            this.labelQryImp16.Name = "labelQryImp16";
            this.labelQryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp16.TabIndex = 7;
            this.labelQryImp16.Text = "到期日：";
            this.labelQryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp17
            // 
            this.labelQryImp17.AutoSize = true;
            this.labelQryImp17.ControlValue = "发送状态：";
            this.labelQryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp17.Location = new System.Drawing.Point(269, 17);
            this.labelQryImp17.Name = "labelQryImp17";
            this.labelQryImp17.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp17.TabIndex = 6;
            this.labelQryImp17.Text = "发送状态：";
            this.labelQryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp18
            // 
            this.labelQryImp18.AutoSize = true;
            this.labelQryImp18.ControlValue = "合约代码：";
            this.labelQryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp18.Location = new System.Drawing.Point(26, 17);
            this.labelQryImp18.Name = "labelQryImp18";
            this.labelQryImp18.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp18.TabIndex = 1;
            this.labelQryImp18.Text = "合约代码：";
            this.labelQryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.dgvResultL);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(3, 81);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(730, 250);
            this.groupBoxGold4.TabIndex = 6;
            this.groupBoxGold4.TabStop = false;
            // 
            // dgvResultL
            // 
            this.dgvResultL.AllowUserToAddRows = false;
            this.dgvResultL.AllowUserToOrderColumns = true;
            this.dgvResultL.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvResultL.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvResultL.AutoSaveConfig = true;
            this.dgvResultL.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResultL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvResultL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResultL.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResultL.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvResultL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResultL.ExcelTableName = "数据列表";
            this.dgvResultL.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvResultL.IsDispInvRowColor = true;
            this.dgvResultL.IsViewRowNum = true;
            this.dgvResultL.LeaveChecked = true;
            this.dgvResultL.Location = new System.Drawing.Point(3, 17);
            this.dgvResultL.Name = "dgvResultL";
            this.dgvResultL.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResultL.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvResultL.RowTemplate.Height = 23;
            this.dgvResultL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResultL.ShowContextMenuStrip = true;
            this.dgvResultL.Size = new System.Drawing.Size(724, 230);
            this.dgvResultL.StartRowNum = 0;
            this.dgvResultL.TabIndex = 0;
            this.dgvResultL.SelectionChanged += new System.EventHandler(this.dgvResultL_SelectionChanged);
            this.dgvResultL.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResultL_CellContentClick);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.btnClose);
            this.groupBoxGold1.Controls.Add(this.btnAdd);
            this.groupBoxGold1.Controls.Add(this.btnModify);
            this.groupBoxGold1.Controls.Add(this.btnDelete);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(9, 405);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(751, 36);
            this.groupBoxGold1.TabIndex = 3;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(667, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(11, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "增加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(102, 10);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 15;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDelete.Location = new System.Drawing.Point(196, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "撤销(&R)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(665, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmConditionOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 455);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmConditionOrder";
            this.Text = "FrmConditionOrder";
            this.Load += new System.EventHandler(this.FrmConditionOrder_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.tbOrder.ResumeLayout(false);
            this.tpConditon.ResumeLayout(false);
            this.gbConditonQry.ResumeLayout(false);
            this.gbConditonQry.PerformLayout();
            this.gbQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.tpLimit.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.groupBoxGold4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResultL)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
