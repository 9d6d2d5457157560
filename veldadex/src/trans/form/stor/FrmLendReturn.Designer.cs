using System;
using System.Windows.Forms;
using veldadex.trans.msg;

namespace veldadex.trans.form.stor
{
    public class FrmLendReturn : NormalBaseForm
    {
        #region Windows 窗体设计器生成的代码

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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lsvCancelFlow = new veldadex.control.ListViewGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.lsvCanCancelFlow = new veldadex.control.ListViewGold();
            this.txtQryLend = new veldadex.control.TextBoxChar();
            this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.dtQryStart = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnQry = new veldadex.control.ButtonGold();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.label1 = new veldadex.control.query.LabelQueryImp();
            this.btnCheckPass = new veldadex.control.ButtonGold();
            this.btnCheckUnpass = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnRevoke = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(892, 556);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.txtInCust);
            this.gbFlow.Controls.Add(this.labelQueryImp11);
            this.gbFlow.Controls.Add(this.txtOutCust);
            this.gbFlow.Controls.Add(this.labelQueryImp5);
            this.gbFlow.Controls.Add(this.groupBoxGold2);
            this.gbFlow.Controls.Add(this.groupBoxGold1);
            this.gbFlow.Controls.Add(this.txtQryLend);
            this.gbFlow.Controls.Add(this.dtpQryEnd);
            this.gbFlow.Controls.Add(this.labelQueryImp17);
            this.gbFlow.Controls.Add(this.dtQryStart);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.btnAdd);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(880, 487);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // txtInCust
            // 
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(825, 16);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.Size = new System.Drawing.Size(100, 21);
            this.txtInCust.TabIndex = 17;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "借入方代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(723, 20);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp11.TabIndex = 16;
            this.labelQueryImp11.Text = "借入方代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutCust
            // 
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(689, 16);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.Size = new System.Drawing.Size(100, 21);
            this.txtOutCust.TabIndex = 15;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "借出方代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(618, 20);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 14;
            this.labelQueryImp5.Text = "借出方代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.lsvCancelFlow);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(5, 340);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(866, 147);
            this.groupBoxGold2.TabIndex = 13;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "租借还金流水及明细";
            // 
            // lsvCancelFlow
            // 
            this.lsvCancelFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvCancelFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvCancelFlow.CheckBoxes = true;
            this.lsvCancelFlow.CheckedIndex = -1;
            this.lsvCancelFlow.ExcelTableName = "数据列表";
            this.lsvCancelFlow.FullRowSelect = true;
            this.lsvCancelFlow.GridLines = true;
            this.lsvCancelFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvCancelFlow.Location = new System.Drawing.Point(6, 15);
            this.lsvCancelFlow.MultiSelect = false;
            this.lsvCancelFlow.Name = "lsvCancelFlow";
            this.lsvCancelFlow.SelectedIndex = -1;
            this.lsvCancelFlow.Size = new System.Drawing.Size(854, 117);
            this.lsvCancelFlow.TabIndex = 4;
            this.lsvCancelFlow.UseCompatibleStateImageBehavior = false;
            this.lsvCancelFlow.View = System.Windows.Forms.View.Details;
            this.lsvCancelFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCancelFlow_SelectedIndexChanged);
            this.lsvCancelFlow.DoubleClick += new System.EventHandler(this.lsvCancelFlow_DoubleClick);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.lsvCanCancelFlow);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 42);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(865, 267);
            this.groupBoxGold1.TabIndex = 12;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "可还金租借流水及明细";
            // 
            // lsvCanCancelFlow
            // 
            this.lsvCanCancelFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvCanCancelFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvCanCancelFlow.CheckBoxes = true;
            this.lsvCanCancelFlow.CheckedIndex = -1;
            this.lsvCanCancelFlow.ExcelTableName = "数据列表";
            this.lsvCanCancelFlow.FullRowSelect = true;
            this.lsvCanCancelFlow.GridLines = true;
            this.lsvCanCancelFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvCanCancelFlow.Location = new System.Drawing.Point(6, 15);
            this.lsvCanCancelFlow.MultiSelect = false;
            this.lsvCanCancelFlow.Name = "lsvCanCancelFlow";
            this.lsvCanCancelFlow.SelectedIndex = -1;
            this.lsvCanCancelFlow.Size = new System.Drawing.Size(854, 246);
            this.lsvCanCancelFlow.TabIndex = 4;
            this.lsvCanCancelFlow.UseCompatibleStateImageBehavior = false;
            this.lsvCanCancelFlow.View = System.Windows.Forms.View.Details;
            this.lsvCanCancelFlow.SelectedIndexChanged += new System.EventHandler(this.lsvCanCancelFlow_SelectedIndexChanged);
            // 
            // txtQryLend
            // 
            this.txtQryLend.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLend.IsNotNull = false;
            this.txtQryLend.IsNull = false;
            this.txtQryLend.IsPostCode = false;
            this.txtQryLend.IsTelephone = false;
            this.txtQryLend.Location = new System.Drawing.Point(113, 16);
            this.txtQryLend.MaxLength = 16;
            this.txtQryLend.Name = "txtQryLend";
            this.txtQryLend.Size = new System.Drawing.Size(100, 21);
            this.txtQryLend.TabIndex = 0;
            this.txtQryLend.Tag = "";
            this.txtQryLend.TagLabel = "";
            this.txtQryLend.TextToLower = false;
            this.txtQryLend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // dtpQryEnd
            // 
            this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new System.Drawing.Point(503, 16);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new System.Drawing.Size(107, 21);
            this.dtpQryEnd.TabIndex = 3;
            this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "申报结束日期";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(420, 20);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp17.TabIndex = 9;
            this.labelQueryImp17.Text = "申报结束日期";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtQryStart
            // 
            this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryStart.Location = new System.Drawing.Point(301, 16);
            this.dtQryStart.Name = "dtQryStart";
            this.dtQryStart.Size = new System.Drawing.Size(107, 21);
            this.dtQryStart.TabIndex = 2;
            this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申报起始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(221, 20);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "申报起始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(702, 315);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(142, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "收金/还金申请(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地租借申报编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(10, 20);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地租借申报编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(702, 16);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.label1);
            this.gbButton.Controls.Add(this.btnCheckPass);
            this.gbButton.Controls.Add(this.btnCheckUnpass);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnRevoke);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnModify);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 494);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(880, 56);
            this.gbButton.TabIndex = 0;
            this.gbButton.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlValue = "租借还金流水经审核后，点击“租借还金申请”按钮向交易所发送申请";
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(377, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "租借还金流水经审核后，点击“租借还金申请”按钮向交易所发送申请";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            // 
            // btnCheckPass
            // 
            this.btnCheckPass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckPass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCheckPass.Location = new System.Drawing.Point(114, 22);
            this.btnCheckPass.Name = "btnCheckPass";
            this.btnCheckPass.Size = new System.Drawing.Size(96, 23);
            this.btnCheckPass.TabIndex = 9;
            this.btnCheckPass.Text = "复核通过";
            this.btnCheckPass.UseVisualStyleBackColor = true;
            this.btnCheckPass.Visible = false;
            this.btnCheckPass.Click += new System.EventHandler(this.btnCheckPass_Click);
            // 
            // btnCheckUnpass
            // 
            this.btnCheckUnpass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckUnpass.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCheckUnpass.Location = new System.Drawing.Point(12, 22);
            this.btnCheckUnpass.Name = "btnCheckUnpass";
            this.btnCheckUnpass.Size = new System.Drawing.Size(96, 23);
            this.btnCheckUnpass.TabIndex = 8;
            this.btnCheckUnpass.Text = "复核不通过";
            this.btnCheckUnpass.UseVisualStyleBackColor = true;
            this.btnCheckUnpass.Visible = false;
            this.btnCheckUnpass.Click += new System.EventHandler(this.btnCheckUnpass_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Enabled = false;
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(408, 22);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(104, 23);
            this.btnApply.TabIndex = 6;
            this.btnApply.Text = "租借还金申请(&O)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRevoke.Enabled = false;
            this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnRevoke.Location = new System.Drawing.Point(516, 22);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(111, 23);
            this.btnRevoke.TabIndex = 7;
            this.btnRevoke.Text = "撤销还金申请(&R)";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(789, 22);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.Enabled = false;
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(631, 22);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "修改(&E)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Enabled = false;
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(710, 22);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(786, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 16;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmLendReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 570);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendReturn";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ArrayListMsg almEditInfo = new ArrayListMsg();
        private int m_iOpFlag = 0;
     
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ListViewGold lsvCanCancelFlow;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.DateTimePickerGold dtQryStart;
        private veldadex.control.DateTimePickerGold dtpQryEnd;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private veldadex.control.TextBoxChar txtQryLend;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ListViewGold lsvCancelFlow;
        private veldadex.control.ButtonGold btnCheckPass;
        private veldadex.control.ButtonGold btnCheckUnpass;
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.ButtonGold btnRevoke;
        private veldadex.control.query.LabelQueryImp label1;
        private veldadex.control.TextBoxAcctNo txtOutCust;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.TextBoxAcctNo txtInCust;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;

        private const string sColumnText = "本地租借申报编号,租借申报编号,单据类型,所属机构,申报方,借出方代码,借入方代码,租借合约编号,租借到期日,租借状态,租借物明细个数,仓库代码,交割品种代码,租借标准重量(克),已归还重量,归还申请冻结,可归还重量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,天数,租借年费率(%),租借登记编号,租借起始日,XXX,XXX,XXX";
        private const string sColumnName = "local_lend_no,lend_no,lend_type,branch_id,lend_flag,out_cust_id,in_cust_id,contact_no,due_date,lend_stat,count,stor_id,variety_id,lend_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,days,lend_rate,lend_check_no,start_date,out_cust_name,in_cust_name,lend_flag_src";
        private const string sColumnWidth = "120,100,100,100,100,100,100,100,100,80,0,0,0,110,80,0,0,80,80,100,100,100,100,80,80,100,100,80,0,0,0";
        private const string sColumnText1 = "本地还金申报编号,租借申报编号,单据类型,所属机构,申报方,收金方代码,还金方代码,租借还金状态,租借物明细个数,仓库代码,交割品种代码,租借还金重量,复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期,租借还金登记编号,原租借登记编号,单据类型ID,申报方id,租借还金状态id,复核标志id,XXX,XXX,XXX";
        private const string sColumnName1 = "c_local_lend_no,c_lend_no,lend_type,branch_id,lend_flag,out_cust_id,in_cust_id,c_lend_stat,count,stor_id,variety_id,lend_std_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,c_lend_check_no,lend_check_no,lend_type_id,lend_flag_id,c_lend_stat_id,check_stat_id,out_cust_name,in_cust_name,lend_flag_src";
        private const string sColumnWidth1 = "120,100,100,100,100,100,100,100,0,0,0,100,80,80,80,80,80,80,80,120,100,0,0,0,0,0,0,0";
        private const string sDetailColumnText = "客户号,租借标准重量(克)";
        private const string sDetailColumnName = "acct_no,lend_std_amt";
        private const string sDetailColumnWidth = "100,100";


        protected int index = 0;
        protected veldadex.trans.msg.req.ReqT5107 m_reqT5107 = new veldadex.trans.msg.req.ReqT5107();
        protected veldadex.trans.msg.rsp.RspT5107 m_rspT5107 = new veldadex.trans.msg.rsp.RspT5107();
        protected veldadex.trans.msg.req.ReqT5108 m_reqT5108 = new veldadex.trans.msg.req.ReqT5108();
        protected veldadex.trans.msg.rsp.RspT5108 m_rspT5108 = new veldadex.trans.msg.rsp.RspT5108();
        protected veldadex.trans.msg.req.ReqT5109 m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
        protected veldadex.trans.msg.rsp.RspT5109 m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();
        protected veldadex.trans.msg.req.ReqT5037 m_reqT5037 = new veldadex.trans.msg.req.ReqT5037();
        protected veldadex.trans.msg.rsp.RspT5037 m_rspT5037 = new veldadex.trans.msg.rsp.RspT5037();

        private veldadex.control.FaverFrmControl faverFrmControl1;

     
       
        public FrmLendReturn()
        {
            InitializeComponent();
        }

        public void ShowForm(String s)
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;

            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
            
            this.Show();
            m_iOpFlag = 1;

            ArrayListMsg alm = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alm2 = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alm3 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            this.lsvCanCancelFlow.Clear();
            this.lsvCanCancelFlow.AddColumns(alm, alm2, alm3);

            alm = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            alm2 = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            alm3 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));
            this.lsvCancelFlow.Clear();
            this.lsvCancelFlow.AddColumns(alm, alm2, alm3);

            dtQryStart.Value = DateTime.Now;
            dtpQryEnd.Value = DateTime.Now;

            labelQueryImp11.Location = new System.Drawing.Point(797, 20);
            txtInCust.Location = new System.Drawing.Point(865, 16);
        }


        private ArrayListMsg GetAllDetailInfo()
        {
            ArrayListMsg alm = new ArrayListMsg();

            return alm;
        }

        public void AddStorInDetail(ListViewItem v_lviInfo)
        {
            GetAmtTraversal();
        }

        public void AddEditStorInInfo(ArrayListMsg v_almEditInfo)
        {
            GetAmtTraversal();
        }


        private void GetAmtTraversal()
        {
        }



        private void btnQry_Click(object sender, System.EventArgs e)
        {
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg alm2 = new ArrayListMsg();

            this.m_reqT5107 = new veldadex.trans.msg.req.ReqT5107();
            this.m_rspT5107 = new veldadex.trans.msg.rsp.RspT5107();
            this.m_reqT5107.oper_flag = 1;
            if (txtQryLend.Text.Trim().Length > 0)
            {
                this.m_reqT5107.local_lend_no = txtQryLend.Text.Trim();
            }
           
            this.m_reqT5107.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            this.m_reqT5107.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            this.m_reqT5107.in_cust_id = txtInCust.Text.Trim();
            this.m_reqT5107.out_cust_id = txtOutCust.Text.Trim();
            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5107, this.m_rspT5107);

            if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5107))
            {
                object[] vobj = m_rspT5107.htm_lend_flow_detail.ToObjects(m_rspT5107.GetType());

                if (vobj.Length > 0)
                {
                    foreach (veldadex.trans.msg.rsp.RspT5107 l_rspStorItem in vobj)
                    {
                        alm2 = new ArrayListMsg();
                        alm2.Add(l_rspStorItem.local_lend_no);
                        alm2.Add(l_rspStorItem.lend_no);
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("lend_type", l_rspStorItem.lend_type));
                        alm2.Add(veldadex.dbcache.DBCache.GetBranchName(l_rspStorItem.branch_id));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("lend_flag", l_rspStorItem.lend_flag));
                        alm2.Add(l_rspStorItem.out_cust_id);
                        alm2.Add(l_rspStorItem.in_cust_id);
                        alm2.Add(l_rspStorItem.contact_no);
                        alm2.Add(veldadex.comm.CommUtil.FormatDateTime(l_rspStorItem.due_date));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("apply_stat", l_rspStorItem.lend_stat));
                        alm2.Add(l_rspStorItem.count.ToString());
                        alm2.Add(veldadex.dbcache.DBCache.GetStorName(l_rspStorItem.stor_id));
                        alm2.Add(veldadex.dbcache.DBCache.GetVariety(l_rspStorItem.variety_id));
                        alm2.Add(l_rspStorItem.lend_std_amt.ToString());
                        alm2.Add(l_rspStorItem.cancel_amt.ToString());
                        alm2.Add(l_rspStorItem.cancel_app_froz.ToString());
                        alm2.Add(l_rspStorItem.can_cancel_amt.ToString());
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("check_stat", l_rspStorItem.check_stat));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("term_type", l_rspStorItem.o_term_type));
                        alm2.Add(l_rspStorItem.o_teller_id);
                        alm2.Add(veldadex.comm.CommUtil.FormatDateTime(l_rspStorItem.o_date));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("term_type", l_rspStorItem.c_term_type));
                        alm2.Add(l_rspStorItem.c_teller_id);
                        alm2.Add(veldadex.comm.CommUtil.FormatDateTime(l_rspStorItem.c_date));
                        alm2.Add(l_rspStorItem.days);
                        alm2.Add(l_rspStorItem.lend_rate);
                        alm2.Add(l_rspStorItem.lend_check_no);
                        alm2.Add(veldadex.comm.CommUtil.FormatDateTime(l_rspStorItem.start_date));
                        alm2.Add(l_rspStorItem.out_cust_name);
                        alm2.Add(l_rspStorItem.in_cust_name);
                        alm2.Add(l_rspStorItem.lend_flag);
                        alm.Add(alm2);
                    }

                    this.lsvCanCancelFlow.AddData(alm);
                }
                else
                {
                    this.lsvCanCancelFlow.Items.Clear();
                }

            }
            btnQuery2_Click(null, null, "","");

        }

        private void btnQuery2_Click(object sender, System.EventArgs e,string lend_check_no,string lend_flag)
        {
            veldadex.trans.msg.ArrayListMsg alm = new ArrayListMsg();
            veldadex.trans.msg.ArrayListMsg alm2 = new ArrayListMsg();

            this.m_reqT5108 = new veldadex.trans.msg.req.ReqT5108();
            this.m_rspT5108 = new veldadex.trans.msg.rsp.RspT5108();
            this.m_reqT5108.oper_flag = 1;
            this.m_reqT5108.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            this.m_reqT5108.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            this.m_reqT5108.lend_check_no = lend_check_no;
            this.m_reqT5108.lend_flag = lend_flag;
            this.m_reqT5108.in_cust_id = txtInCust.Text.Trim();
            this.m_reqT5108.out_cust_id = txtOutCust.Text.Trim();
            veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5108, this.m_rspT5108);

            if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5108))
            {
                object[] vobj = m_rspT5108.htm_lend_flow_detail_cancel.ToObjects(m_rspT5108.GetType());

                if (vobj.Length > 0)
                {
                    foreach (veldadex.trans.msg.rsp.RspT5108 l_rspStorItem in vobj)
                    {
                        alm2 = new ArrayListMsg();
                        alm2.Add(l_rspStorItem.c_local_lend_no);
                        alm2.Add(l_rspStorItem.c_lend_no);
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("lend_type", l_rspStorItem.lend_type));
                        alm2.Add(veldadex.dbcache.DBCache.GetBranchName(l_rspStorItem.branch_id));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("lend_flag", l_rspStorItem.lend_flag));
                        alm2.Add(l_rspStorItem.out_cust_id);
                        alm2.Add(l_rspStorItem.in_cust_id);
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("apply_stat", l_rspStorItem.c_lend_stat));
                        alm2.Add(l_rspStorItem.count.ToString());
                        alm2.Add(veldadex.dbcache.DBCache.GetStorName(l_rspStorItem.stor_id));
                        alm2.Add(veldadex.dbcache.DBCache.GetVariety(l_rspStorItem.variety_id));
                        alm2.Add(l_rspStorItem.c_lend_amt.ToString());
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("check_stat", l_rspStorItem.check_stat));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("term_type", l_rspStorItem.o_term_type));
                        alm2.Add(l_rspStorItem.o_teller_id);
                        alm2.Add(veldadex.comm.CommUtil.FormatDateTime(l_rspStorItem.o_date));
                        alm2.Add(veldadex.dbcache.DBCache.GetCodeDesc("term_type", l_rspStorItem.c_term_type));
                        alm2.Add(l_rspStorItem.c_teller_id);
                        alm2.Add(veldadex.comm.CommUtil.FormatDateTime(l_rspStorItem.c_date));
                        alm2.Add(l_rspStorItem.c_lend_check_no.ToString());
                        alm2.Add(l_rspStorItem.lend_check_no);
                        alm2.Add(l_rspStorItem.lend_type);
                        alm2.Add(l_rspStorItem.lend_flag);
                        alm2.Add(l_rspStorItem.c_lend_stat);
                        alm2.Add(l_rspStorItem.check_stat);
                        alm2.Add(l_rspStorItem.out_cust_name);
                        alm2.Add(l_rspStorItem.in_cust_name);
                        alm2.Add(l_rspStorItem.lend_flag);
                        alm.Add(alm2);
                    }

                    this.lsvCancelFlow.AddData(alm);
                }
                else
                {
                    this.lsvCancelFlow.Items.Clear();
                }

            }
        }

        private void btnAddDetail_Click(object sender, System.EventArgs e)
        {

        }
       
        private void btnEditDetail_Click(object sender, System.EventArgs e)
        {

        }

        private void btnReduce_Click(object sender, System.EventArgs e)
        {

        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (lsvCanCancelFlow.CheckedItems.Count > 0)
            {
                FrmLendCancelDetail l_fForm = new FrmLendCancelDetail("A"
                    , lsvCanCancelFlow.CheckedItems[0]);
                if (l_fForm.ShowDialog() == DialogResult.OK)
                {
                    this.btnQuery2_Click(null, null, "", "");
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择可租借还金流水!】");
            }

        }

        private void btnModify_Click(object sender, System.EventArgs e)
        {
            if (lsvCancelFlow.CheckedItems.Count > 0)
            {
                FrmLendCancelDetail l_fForm = new FrmLendCancelDetail("M"
                    , lsvCancelFlow.CheckedItems[0]);
                if (l_fForm.ShowDialog() == DialogResult.OK)
                {
                    this.btnQuery2_Click(null, null, "", "");
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (lsvCancelFlow.CheckedItems.Count > 0)
            {
                String l_sMsg = "是否删除？";
                String l_sShowMsg = "删除成功！";
                if (System.Windows.Forms.DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(l_sMsg))
                {
                    m_iOpFlag = 4;

                    this.m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
                    this.m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();

                    this.m_reqT5109.oper_flag = m_iOpFlag;
                    this.m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.CheckedItems[0].Index);
                    this.m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.CheckedItems[0].Index);

                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5109, this.m_rspT5109);

                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        veldadex.comm.CommUtil.ShowInfoMsg(l_sShowMsg);
                        btnDel.Enabled = false;
                        btnModify.Enabled = false;

                    }
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        private void lsvCanCancelFlow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lsvCanCancelFlow.SelectedItems.Count > 0)
            {
                m_iOpFlag = 5;
                String l_sLendCheckNo;
                l_sLendCheckNo = lsvCanCancelFlow.GetCellValue("lend_check_no", lsvCanCancelFlow.SelectedItems[0].Index);
                String l_sLendFlag;
                l_sLendFlag = veldadex.dbcache.DBCache.GetCodeValue("lend_flag", lsvCanCancelFlow.GetCellValue("lend_flag", lsvCanCancelFlow.SelectedItems[0].Index));
                btnQuery2_Click(null, null, l_sLendCheckNo, l_sLendFlag);
            }
        }

        private void lsvCancelFlow_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg alm2 = new ArrayListMsg();

            this.m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
            this.m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();

            if (lsvCancelFlow.CheckedItems.Count > 0)
            {
                btnDel.Enabled = false;
                btnModify.Enabled = false;
                btnApply.Enabled = false;
                btnRevoke.Enabled = false;

                String l_sStat = lsvCancelFlow.GetCellValue("c_lend_stat_id"
                    , lsvCancelFlow.CheckedItems[0].Index);
                String l_sCheckStat = lsvCancelFlow.GetCellValue("check_stat_id"
                    , lsvCancelFlow.CheckedItems[0].Index);
                //申报、提交质押注销申请时可删除
                if (l_sStat == "1" || l_sStat == "2")
                {
                    btnDel.Enabled = true;
                    //申报质押注销时可修改
                    if (l_sStat == "1")
                    {
                        btnModify.Enabled = true;
                    }
                    //已申报质押注销时可申请质押注销申请
                    else if (l_sStat == "2")
                    {
                        btnApply.Enabled = true;
                    }
                }
                //已通过质押注销申请可以撤销
                else if (l_sStat == "3")
                {
                    btnRevoke.Enabled = true;
                }

                m_iOpFlag = 5;
            }
        }

        private void cmbVarityType_EnabledChanged(object sender, System.EventArgs e)
        {

        }

        public String CheckAcctNo(String m_sAcctNo)
        {
            return "";
        }

        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }

        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void btnCheckPass_Click(object sender, System.EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String l_sMsg = "确定复核通过？";
                String l_sShowMsg = "操作成功";
                if (System.Windows.Forms.DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(l_sMsg))
                {

                    m_iOpFlag = 6;

                    this.m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
                    this.m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();
                    this.m_reqT5109.oper_flag = m_iOpFlag;
                    this.m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);

                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5109, this.m_rspT5109);

                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;

                        btnQry_Click(null, null);
                        veldadex.comm.CommUtil.ShowInfoMsg(l_sShowMsg);

                    }
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void btnCheckUnpass_Click(object sender, System.EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String l_sMsg = "确定复核不通过？";
                String l_sShowMsg = "操作成功！";
                if (System.Windows.Forms.DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(l_sMsg))
                {
                    m_iOpFlag = 7;

                    this.m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
                    this.m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();
                    this.m_reqT5109.oper_flag = m_iOpFlag;
                    this.m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);

                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5109, this.m_rspT5109);

                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        veldadex.comm.CommUtil.ShowInfoMsg(l_sShowMsg);

                    }
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择质押注销流水!】");
            }
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String l_sMsg = "确定向金交所请求租借还金申请？";
                String l_sShowMsg = "操作成功！";
                if (System.Windows.Forms.DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(l_sMsg))
                {
                    m_iOpFlag = 5;

                    this.m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
                    this.m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();
                    this.m_reqT5109.oper_flag = m_iOpFlag;
                    this.m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);

                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5109, this.m_rspT5109);

                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        veldadex.comm.CommUtil.ShowInfoMsg(l_sShowMsg);

                    }
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }

        private void btnRevoke_Click(object sender, System.EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count > 0)
            {
                String l_sMsg = "确定向金交所请求租借还金撤销？";
                String l_sShowMsg = "操作成功！";
                if (System.Windows.Forms.DialogResult.Yes == veldadex.comm.CommUtil.ShowYesNoMsg(l_sMsg))
                {
                    m_iOpFlag = 6;

                    this.m_reqT5109 = new veldadex.trans.msg.req.ReqT5109();
                    this.m_rspT5109 = new veldadex.trans.msg.rsp.RspT5109();
                    this.m_reqT5109.oper_flag = m_iOpFlag;
                    this.m_reqT5109.c_local_lend_no = lsvCancelFlow.GetCellValue("c_local_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5109.c_lend_no = lsvCancelFlow.GetCellValue("c_lend_no", lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5109.in_cust_id = lsvCancelFlow.GetCellValue("in_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    this.m_reqT5109.out_cust_id = lsvCancelFlow.GetCellValue("out_cust_id", lsvCancelFlow.SelectedItems[0].Index);
                    veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5109, this.m_rspT5109);

                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5109))
                    {
                        m_iOpFlag = 1;
                        btnQry_Click(null, null);
                        veldadex.comm.CommUtil.ShowInfoMsg(l_sShowMsg);

                    }
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("【请选择租借还金流水!】");
            }
        }

        private void lsvCancelFlow_DoubleClick(object sender, EventArgs e)
        {
            if (lsvCancelFlow.SelectedItems.Count == 0) return;

            ListViewItem l_lviItem = lsvCancelFlow.SelectedItems[0];
            FrmLendCancelDetail l_fForm = new FrmLendCancelDetail("R"
                    , l_lviItem);
            if (l_fForm.ShowDialog() == DialogResult.OK)
            {

            }
        }

    }
}
