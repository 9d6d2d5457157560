namespace veldadex.ixnoVio.form
{
    partial class FrmRGSPreSellProductCancel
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
            this.btnClose = new veldadex.control.ButtonGold();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.WorkBox = new veldadex.control.GroupBoxGold();
            this.label1 = new System.Windows.Forms.Label();
            this.serialNo = new veldadex.control.TextBoxChar();
            this.accountNum = new veldadex.control.TextBoxChar();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.btnSellCancel = new veldadex.control.ButtonGold();
            this.dgvSellServial = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.WorkBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellServial)).BeginInit();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(819, 344);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // exchPwd
            // 
            this.exchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(96, 345);
            this.exchPwd.MaxLength = 16;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(150, 21);
            this.exchPwd.TabIndex = 38;
            this.exchPwd.TabStop = true;
            this.exchPwd.TagLabel = "密码";
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "*交易密码：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(19, 349);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp5.TabIndex = 16;
            this.labelQryImp5.Text = "*交易密码：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkBox
            // 
            this.WorkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkBox.Controls.Add(this.label1);
            this.WorkBox.Controls.Add(this.btnClose);
            this.WorkBox.Controls.Add(this.serialNo);
            this.WorkBox.Controls.Add(this.accountNum);
            this.WorkBox.Controls.Add(this.labelQryImp9);
            this.WorkBox.Controls.Add(this.labelQryImp8);
            this.WorkBox.Controls.Add(this.btnSellCancel);
            this.WorkBox.Controls.Add(this.dgvSellServial);
            this.WorkBox.Controls.Add(this.labelQryImp5);
            this.WorkBox.Controls.Add(this.exchPwd);
            this.WorkBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkBox.Location = new System.Drawing.Point(0, 56);
            this.WorkBox.Name = "WorkBox";
            this.WorkBox.Size = new System.Drawing.Size(918, 382);
            this.WorkBox.TabIndex = 8;
            this.WorkBox.TabStop = false;
            this.WorkBox.Text = "预售流水";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(721, 316);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "注：仅能撤销当日预购的交易！";
            // 
            // serialNo
            // 
            this.serialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.serialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.serialNo.IsNotNull = false;
            this.serialNo.IsNull = false;
            this.serialNo.IsPostCode = false;
            this.serialNo.IsTelephone = false;
            this.serialNo.Location = new System.Drawing.Point(394, 314);
            this.serialNo.MaxLength = 0;
            this.serialNo.Name = "serialNo";
            this.serialNo.Size = new System.Drawing.Size(150, 21);
            this.serialNo.TabIndex = 44;
            this.serialNo.TagLabel = "";
            this.serialNo.TextToLower = false;
            this.serialNo.Visible = false;
            // 
            // accountNum
            // 
            this.accountNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.accountNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNum.IsNotNull = false;
            this.accountNum.IsNull = false;
            this.accountNum.IsPostCode = false;
            this.accountNum.IsTelephone = false;
            this.accountNum.Location = new System.Drawing.Point(95, 314);
            this.accountNum.MaxLength = 0;
            this.accountNum.Name = "accountNum";
            this.accountNum.ReadOnly = true;
            this.accountNum.Size = new System.Drawing.Size(150, 21);
            this.accountNum.TabIndex = 43;
            this.accountNum.TagLabel = "";
            this.accountNum.TextToLower = false;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "预购流水号：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(323, 319);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(77, 12);
            this.labelQryImp9.TabIndex = 42;
            this.labelQryImp9.Text = "预购流水号：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp9.Visible = false;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "储蓄账号：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(25, 319);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp8.TabIndex = 41;
            this.labelQryImp8.Text = "储蓄账号：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSellCancel
            // 
            this.btnSellCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSellCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSellCancel.Location = new System.Drawing.Point(723, 344);
            this.btnSellCancel.Name = "btnSellCancel";
            this.btnSellCancel.Size = new System.Drawing.Size(78, 23);
            this.btnSellCancel.TabIndex = 7;
            this.btnSellCancel.Text = "预购撤销";
            this.btnSellCancel.UseVisualStyleBackColor = true;
            this.btnSellCancel.Click += new System.EventHandler(this.btnSellCancel_Click);
            // 
            // dgvSellServial
            // 
            this.dgvSellServial.AllowUserToAddRows = false;
            this.dgvSellServial.AllowUserToOrderColumns = true;
            this.dgvSellServial.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvSellServial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSellServial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSellServial.AutoSaveConfig = true;
            this.dgvSellServial.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSellServial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSellServial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSellServial.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSellServial.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSellServial.ExcelTableName = "数据列表";
            this.dgvSellServial.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvSellServial.IsDispInvRowColor = true;
            this.dgvSellServial.IsViewRowNum = true;
            this.dgvSellServial.LeaveChecked = true;
            this.dgvSellServial.Location = new System.Drawing.Point(5, 20);
            this.dgvSellServial.Name = "dgvSellServial";
            this.dgvSellServial.ReadOnly = true;
            this.dgvSellServial.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSellServial.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSellServial.RowTemplate.Height = 23;
            this.dgvSellServial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSellServial.ShowContextMenuStrip = true;
            this.dgvSellServial.Size = new System.Drawing.Size(910, 271);
            this.dgvSellServial.StartRowNum = 0;
            this.dgvSellServial.TabIndex = 1;
            this.dgvSellServial.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSellServial_CellMouseClick);
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.btnQuery);
            this.WorkGroupBox.Controls.Add(this.accountNumQry);
            this.WorkGroupBox.Controls.Add(this.labelQryImp1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(918, 49);
            this.WorkGroupBox.TabIndex = 10;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Text = "查询信息";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(821, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 63;
            this.faverFrmControl1.TabStop = false;
            // 
            // btnQuery
            // 
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(288, 16);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 62;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // accountNumQry
            // 
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(97, 16);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(150, 22);
            this.accountNumQry.TabIndex = 55;
            this.accountNumQry.TagLabel = "";
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "储蓄账号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(25, 21);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp1.TabIndex = 51;
            this.labelQryImp1.Text = "储蓄账号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmRGSPreSellProductCancel
            // 
            this.ClientSize = new System.Drawing.Size(919, 440);
            this.Controls.Add(this.WorkGroupBox);
            this.Controls.Add(this.WorkBox);
            this.Name = "FrmRGSPreSellProductCancel";
            this.WorkBox.ResumeLayout(false);
            this.WorkBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSellServial)).EndInit();
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.TextBoxKeyBoard exchPwd;
        private veldadex.control.GroupBoxGold WorkBox;
        private veldadex.control.DataGridViewGold dgvSellServial;
        private veldadex.control.ButtonGold btnSellCancel;
        private veldadex.control.query.LabelQryImp labelQryImp9;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.TextBoxChar accountNum;
        private veldadex.control.TextBoxChar serialNo;
        private System.Windows.Forms.GroupBox WorkGroupBox;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private System.Windows.Forms.Label label1;
        private veldadex.control.FaverFrmControl faverFrmControl1;
    }
}
