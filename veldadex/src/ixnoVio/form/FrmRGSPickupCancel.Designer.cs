using System.Drawing;
using veldadex.control.query;
using veldadex.control;
namespace veldadex.ixnoVio.form
{
    partial class FrmRGSPickupCancel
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvgProductInfo = new veldadex.control.DataGridViewGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvgProductSerialNo = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.label1 = new System.Windows.Forms.Label();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.endDateQry = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.startDateQry = new veldadex.control.DateTimePickerGold();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.exchPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.txtAppPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.btnDel = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductSerialNo)).BeginInit();
            this.gbFlow.SuspendLayout();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupBox2);
            this.WorkGroupBox.Controls.Add(this.groupBox1);
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(885, 529);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvgProductInfo);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(6, 224);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(873, 251);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "提金产品";
            // 
            // dgvgProductInfo
            // 
            this.dgvgProductInfo.AllowUserToAddRows = false;
            this.dgvgProductInfo.AllowUserToOrderColumns = true;
            this.dgvgProductInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvgProductInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvgProductInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvgProductInfo.AutoSaveConfig = true;
            this.dgvgProductInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvgProductInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgProductInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvgProductInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvgProductInfo.ExcelTableName = "数据列表";
            this.dgvgProductInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvgProductInfo.IsDispInvRowColor = true;
            this.dgvgProductInfo.IsViewRowNum = true;
            this.dgvgProductInfo.LeaveChecked = true;
            this.dgvgProductInfo.Location = new System.Drawing.Point(5, 20);
            this.dgvgProductInfo.MultiSelect = false;
            this.dgvgProductInfo.Name = "dgvgProductInfo";
            this.dgvgProductInfo.ReadOnly = true;
            this.dgvgProductInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvgProductInfo.RowTemplate.Height = 23;
            this.dgvgProductInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgProductInfo.ShowContextMenuStrip = true;
            this.dgvgProductInfo.Size = new System.Drawing.Size(862, 225);
            this.dgvgProductInfo.StartRowNum = 0;
            this.dgvgProductInfo.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvgProductSerialNo);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(873, 151);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "预约提金流水";
            // 
            // dgvgProductSerialNo
            // 
            this.dgvgProductSerialNo.AllowUserToAddRows = false;
            this.dgvgProductSerialNo.AllowUserToOrderColumns = true;
            this.dgvgProductSerialNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvgProductSerialNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvgProductSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvgProductSerialNo.AutoSaveConfig = true;
            this.dgvgProductSerialNo.CheckBoxes = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductSerialNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvgProductSerialNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgProductSerialNo.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvgProductSerialNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvgProductSerialNo.ExcelTableName = "数据列表";
            this.dgvgProductSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvgProductSerialNo.IsDispInvRowColor = true;
            this.dgvgProductSerialNo.IsViewRowNum = true;
            this.dgvgProductSerialNo.LeaveChecked = true;
            this.dgvgProductSerialNo.Location = new System.Drawing.Point(8, 20);
            this.dgvgProductSerialNo.MultiSelect = false;
            this.dgvgProductSerialNo.Name = "dgvgProductSerialNo";
            this.dgvgProductSerialNo.ReadOnly = true;
            this.dgvgProductSerialNo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvgProductSerialNo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvgProductSerialNo.RowTemplate.Height = 23;
            this.dgvgProductSerialNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvgProductSerialNo.ShowContextMenuStrip = true;
            this.dgvgProductSerialNo.Size = new System.Drawing.Size(859, 125);
            this.dgvgProductSerialNo.StartRowNum = 0;
            this.dgvgProductSerialNo.TabIndex = 0;
            this.dgvgProductSerialNo.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvgProductSerialNo_CellMouseClick);
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.label1);
            this.gbFlow.Controls.Add(this.accountNumQry);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.btnCancel);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.endDateQry);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp2);
            this.gbFlow.Controls.Add(this.startDateQry);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 9);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(873, 57);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 75;
            this.label1.Text = "注：只能撤销当天做的预约提金";
            // 
            // accountNumQry
            // 
            this.accountNumQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point(119, 13);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";                       
            // 
            // btnQry
            // 
            this.btnQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(596, 13);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(677, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(57, 18);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // endDateQry
            // 
            this.endDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.endDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.endDateQry.Location = new System.Drawing.Point(384, 23);
            this.endDateQry.Name = "endDateQry";
            this.endDateQry.Size = new System.Drawing.Size(158, 21);
            this.endDateQry.TabIndex = 50;
            this.endDateQry.Visible = false;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "结束日期：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(306, 28);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 49;
            this.labelQueryImp3.Text = "结束日期：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp3.Visible = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "开始日期：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(57, 28);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 48;
            this.labelQueryImp2.Text = "开始日期：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp2.Visible = false;
            // 
            // startDateQry
            // 
            this.startDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.startDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.startDateQry.Location = new System.Drawing.Point(135, 23);
            this.startDateQry.Name = "startDateQry";
            this.startDateQry.Size = new System.Drawing.Size(158, 21);
            this.startDateQry.TabIndex = 47;
            this.startDateQry.Visible = false;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.exchPwd);
            this.gbButton.Controls.Add(this.labelQueryImp16);
            this.gbButton.Controls.Add(this.txtAppPwd);
            this.gbButton.Controls.Add(this.labelQueryImp7);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(3, 481);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(873, 41);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            this.gbButton.Text = "操作";
            // 
            // exchPwd
            // 
            this.exchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exchPwd.IsNull = true;
            this.exchPwd.Location = new System.Drawing.Point(300, 14);
            this.exchPwd.MaxLength = 6;
            this.exchPwd.Name = "exchPwd";
            this.exchPwd.Size = new System.Drawing.Size(160, 21);
            this.exchPwd.TabIndex = 74;
            this.exchPwd.TabStop = true;
            this.exchPwd.Tag = "app_pwd";
            this.exchPwd.TagLabel = "密码";
            this.exchPwd.Visible = false;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "*交易密码";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(235, 18);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp16.TabIndex = 73;
            this.labelQueryImp16.Text = "*交易密码";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp16.Visible = false;
            // 
            // txtAppPwd
            // 
            this.txtAppPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAppPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppPwd.IsNull = true;
            this.txtAppPwd.Location = new System.Drawing.Point(69, 14);
            this.txtAppPwd.MaxLength = 6;
            this.txtAppPwd.Name = "txtAppPwd";
            this.txtAppPwd.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwd.TabIndex = 72;
            this.txtAppPwd.TabStop = true;
            this.txtAppPwd.Tag = "app_pwd";
            this.txtAppPwd.TagLabel = "密码";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*提货密码";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(6, 18);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp7.TabIndex = 71;
            this.labelQueryImp7.Text = "*提货密码";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(767, 13);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(79, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "撤销申请(&U)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(779, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 76;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSPickupCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 522);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSPickupCancel";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvgProductSerialNo)).EndInit();
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbButton;
        private GroupBoxGold gbFlow;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnQry;
        private ButtonGold btnCancel;
        private ButtonGold btnDel;
        private ComboBoxChar accountNumQry;
        private System.Windows.Forms.GroupBox groupBox2;
        private DataGridViewGold dgvgProductInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DataGridViewGold dgvgProductSerialNo;
        private DateTimePickerGold endDateQry;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp2;
        private DateTimePickerGold startDateQry;
        private TextBoxKeyBoard exchPwd;
        private LabelQueryImp labelQueryImp16;
        private TextBoxKeyBoard txtAppPwd;
        private LabelQueryImp labelQueryImp7;
        private System.Windows.Forms.Label label1;
        private FaverFrmControl faverFrmControl1;
        private veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg(sColumnName.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText = new veldadex.trans.msg.ArrayListMsg(sColumnText.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth = new veldadex.trans.msg.ArrayListMsg(sColumnWidth.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnName1 = new veldadex.trans.msg.ArrayListMsg(sColumnName1.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnText1 = new veldadex.trans.msg.ArrayListMsg(sColumnText1.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));
        private veldadex.trans.msg.ArrayListMsg almColumnWidth1 = new veldadex.trans.msg.ArrayListMsg(sColumnWidth1.Replace(',', veldadex.Constant.SEPARATOR_RECORD[0]));

        #region Basic share fields

        private string account_no = "";
        private string seqNo = "";

        #endregion

        #region  Start output fields

        private const string sColumnText = "流水号,储蓄账号,客户名称,类型,提金日期,提金数量,提金重量(克),预提违约手续费(元),代保管手续费(元),异地提金手续费(元),状态,提金网点名称,提金网点电话,提金网点地址,交易机构,交易柜员,预约提金日期";

        private const string sColumnName = "seq_no,account_no,customer_name,type,order_branch_date,all_num,all_weight,order_breach_cost,safekeepcost,rmotecost,state,branch_name,branch_phone,branch_address,trade_branch_id,assistant_id,order_date";

        private const string sColumnWidth = "120,150,100,100,100,100,120,160,160,160,120,180,120,160,120,100,100";

        private const string sColumnText1 = "产品代码,产品名称,提金数量,提金重量(克),预提违约手续费(元),异地提金手续费(元),代保管手续费(元)";

        private const string sColumnName1 = "product_id,product_name,product_num,product_weight,order_breach_cost,remote_cost,safekeep_cost";

        private const string sColumnWidth1 = "100,200,100,120,150,150,150";        
        #endregion
    }
}
