using System;
using System.Text;

namespace veldadex.talmera.form.cust
{
    public class FrmCustNormalInfoModify : veldadex.trans.form.NormalBaseForm
    {
        private const string DgvBrokerName = "broker_id,percent";
        private const string DgvBrokerValue = "客户经理,业绩占比";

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
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.open_channel = new veldadex.control.ComboBoxCheckedList();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvBroker = new veldadex.control.DataGridViewGold();
            this.btnReset = new veldadex.control.ButtonGold();
            this.gbBaseInfo = new veldadex.control.GroupBoxGold();
            this.labelQryImp14 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp13 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp12 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp11 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp9 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp8 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp7 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp6 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.area_code = new veldadex.control.query.LabelQryImp();
            this.o_date = new veldadex.control.query.LabelQryImp();
            this.risk_sense_grade_id = new veldadex.control.query.LabelQryImp();
            this.is_defer_sign = new veldadex.control.query.LabelQryImp();
            this.grade_id = new veldadex.control.query.LabelQryImp();
            this.branch_id = new veldadex.control.query.LabelQryImp();
            this.account_no = new veldadex.control.query.LabelQryImp();
            this.Cert_num = new veldadex.control.query.LabelQryImp();
            this.Cert_type_id = new veldadex.control.query.LabelQryImp();
            this.Acct_stat = new veldadex.control.query.LabelQryImp();
            this.acct_type = new veldadex.control.query.LabelQryImp();
            this.cust_name = new veldadex.control.query.LabelQryImp();
            this.acct_no = new veldadex.control.query.LabelQryImp();
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbPersonInfo = new veldadex.control.GroupBoxGold();
            this.zipcode = new veldadex.control.TextBoxNumber();
            this.mobile_phone = new veldadex.control.TextBoxNumber();
            this.fax = new veldadex.control.TextBoxNumber();
            this.tel = new veldadex.control.TextBoxNumber();
            this.is_sms = new veldadex.control.ComboBoxChar();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.email = new veldadex.control.TextBoxAcctNo();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.addr = new veldadex.control.TextBoxChar();
            this.label20 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBroker)).BeginInit();
            this.gbBaseInfo.SuspendLayout();
            this.gbPersonInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.btnReset);
            this.WorkGroupBox.Controls.Add(this.gbBaseInfo);
            this.WorkGroupBox.Controls.Add(this.btnModify);
            this.WorkGroupBox.Controls.Add(this.btnCancel);
            this.WorkGroupBox.Controls.Add(this.gbPersonInfo);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(825, 390);
            this.WorkGroupBox.TabIndex = 44;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.open_channel);
            this.groupBoxGold2.Controls.Add(this.label11);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(422, 260);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(372, 51);
            this.groupBoxGold2.TabIndex = 80;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Visible = false;
            // 
            // open_channel
            // 
            this.open_channel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.open_channel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.open_channel.CheckedItemValueString = "";
            this.open_channel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.open_channel.DropDownHeight = 1;
            this.open_channel.FormattingEnabled = true;
            this.open_channel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.open_channel.IntegralHeight = false;
            this.open_channel.Location = new System.Drawing.Point(146, 17);
            this.open_channel.Name = "open_channel";
            this.open_channel.Size = new System.Drawing.Size(188, 22);
            this.open_channel.TabIndex = 0;
            this.open_channel.Tag = "open_channel";
            // 
            // label11
            // 
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(16, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 23);
            this.label11.TabIndex = 61;
            this.label11.Text = "开通的交易渠道：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxGold1.Controls.Add(this.dgvBroker);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(9, 260);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(370, 119);
            this.groupBoxGold1.TabIndex = 79;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "客户经理信息";
            // 
            // dgvBroker
            // 
            this.dgvBroker.AllowUserToAddRows = false;
            this.dgvBroker.AllowUserToDeleteRows = false;
            this.dgvBroker.AllowUserToOrderColumns = true;
            this.dgvBroker.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvBroker.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBroker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBroker.AutoSaveConfig = true;
            this.dgvBroker.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBroker.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBroker.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBroker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBroker.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBroker.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBroker.ExcelTableName = "数据列表";
            this.dgvBroker.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvBroker.IsDispInvRowColor = true;
            this.dgvBroker.IsViewRowNum = true;
            this.dgvBroker.LeaveChecked = true;
            this.dgvBroker.Location = new System.Drawing.Point(3, 17);
            this.dgvBroker.Name = "dgvBroker";
            this.dgvBroker.ReadOnly = true;
            this.dgvBroker.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBroker.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBroker.RowTemplate.Height = 23;
            this.dgvBroker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBroker.ShowContextMenuStrip = true;
            this.dgvBroker.Size = new System.Drawing.Size(364, 99);
            this.dgvBroker.StartRowNum = 0;
            this.dgvBroker.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReset.Location = new System.Drawing.Point(645, 347);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "取消(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gbBaseInfo
            // 
            this.gbBaseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBaseInfo.Controls.Add(this.faverFrmControl1);
            this.gbBaseInfo.Controls.Add(this.labelQryImp14);
            this.gbBaseInfo.Controls.Add(this.labelQryImp13);
            this.gbBaseInfo.Controls.Add(this.labelQryImp12);
            this.gbBaseInfo.Controls.Add(this.labelQryImp11);
            this.gbBaseInfo.Controls.Add(this.labelQryImp9);
            this.gbBaseInfo.Controls.Add(this.labelQryImp8);
            this.gbBaseInfo.Controls.Add(this.labelQryImp7);
            this.gbBaseInfo.Controls.Add(this.labelQryImp6);
            this.gbBaseInfo.Controls.Add(this.labelQryImp5);
            this.gbBaseInfo.Controls.Add(this.labelQryImp4);
            this.gbBaseInfo.Controls.Add(this.labelQryImp3);
            this.gbBaseInfo.Controls.Add(this.labelQryImp2);
            this.gbBaseInfo.Controls.Add(this.labelQryImp1);
            this.gbBaseInfo.Controls.Add(this.area_code);
            this.gbBaseInfo.Controls.Add(this.o_date);
            this.gbBaseInfo.Controls.Add(this.risk_sense_grade_id);
            this.gbBaseInfo.Controls.Add(this.is_defer_sign);
            this.gbBaseInfo.Controls.Add(this.grade_id);
            this.gbBaseInfo.Controls.Add(this.branch_id);
            this.gbBaseInfo.Controls.Add(this.account_no);
            this.gbBaseInfo.Controls.Add(this.Cert_num);
            this.gbBaseInfo.Controls.Add(this.Cert_type_id);
            this.gbBaseInfo.Controls.Add(this.Acct_stat);
            this.gbBaseInfo.Controls.Add(this.acct_type);
            this.gbBaseInfo.Controls.Add(this.cust_name);
            this.gbBaseInfo.Controls.Add(this.acct_no);
            this.gbBaseInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbBaseInfo.Location = new System.Drawing.Point(9, 12);
            this.gbBaseInfo.Name = "gbBaseInfo";
            this.gbBaseInfo.Size = new System.Drawing.Size(810, 118);
            this.gbBaseInfo.TabIndex = 2;
            this.gbBaseInfo.TabStop = false;
            this.gbBaseInfo.Text = "账户基本信息";
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "客户风险意识级别：";
            this.labelQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new System.Drawing.Point(17, 93);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new System.Drawing.Size(113, 12);
            this.labelQryImp14.TabIndex = 97;
            this.labelQryImp14.Text = "客户风险意识级别：";
            this.labelQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp13
            // 
            this.labelQryImp13.AutoSize = true;
            this.labelQryImp13.ControlValue = "银行账号：";
            this.labelQryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp13.Location = new System.Drawing.Point(463, 17);
            this.labelQryImp13.Name = "labelQryImp13";
            this.labelQryImp13.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp13.TabIndex = 96;
            this.labelQryImp13.Text = "银行账号：";
            this.labelQryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "证件号码：";
            this.labelQryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new System.Drawing.Point(463, 67);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp12.TabIndex = 95;
            this.labelQryImp12.Text = "证件号码：";
            this.labelQryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "证件类型：";
            this.labelQryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp11.Location = new System.Drawing.Point(463, 42);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp11.TabIndex = 94;
            this.labelQryImp11.Text = "证件类型：";
            this.labelQryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp9
            // 
            this.labelQryImp9.AutoSize = true;
            this.labelQryImp9.ControlValue = "客户状态：";
            this.labelQryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp9.Location = new System.Drawing.Point(463, 92);
            this.labelQryImp9.Name = "labelQryImp9";
            this.labelQryImp9.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp9.TabIndex = 92;
            this.labelQryImp9.Text = "客户状态：";
            this.labelQryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "客户名称：";
            this.labelQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new System.Drawing.Point(591, 94);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp8.TabIndex = 91;
            this.labelQryImp8.Text = "客户名称：";
            this.labelQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelQryImp8.Visible = false;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "账户类型：";
            this.labelQryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new System.Drawing.Point(65, 45);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp7.TabIndex = 90;
            this.labelQryImp7.Text = "账户类型：";
            this.labelQryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp6
            // 
            this.labelQryImp6.AutoSize = true;
            this.labelQryImp6.ControlValue = "开通的业务类型：";
            this.labelQryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp6.Location = new System.Drawing.Point(29, 69);
            this.labelQryImp6.Name = "labelQryImp6";
            this.labelQryImp6.Size = new System.Drawing.Size(101, 12);
            this.labelQryImp6.TabIndex = 89;
            this.labelQryImp6.Text = "开通的业务类型：";
            this.labelQryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "所属代理机构：";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(215, 21);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQryImp5.TabIndex = 88;
            this.labelQryImp5.Text = "所属代理机构：";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "地区代码：";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(239, 46);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp4.TabIndex = 87;
            this.labelQryImp4.Text = "地区代码：";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "客户级别：";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(239, 71);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp3.TabIndex = 86;
            this.labelQryImp3.Text = "客户级别：";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp2
            // 
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "开户日期：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(239, 96);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQryImp2.TabIndex = 85;
            this.labelQryImp2.Text = "开户日期：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "客户号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(75, 21);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp1.TabIndex = 84;
            this.labelQryImp1.Text = "客户号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // area_code
            // 
            this.area_code.AutoSize = true;
            this.area_code.ControlValue = "-";
            this.area_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.area_code.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.area_code.Location = new System.Drawing.Point(306, 46);
            this.area_code.Name = "area_code";
            this.area_code.Size = new System.Drawing.Size(11, 12);
            this.area_code.TabIndex = 83;
            this.area_code.Tag = "area_code";
            this.area_code.Text = "-";
            this.area_code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // o_date
            // 
            this.o_date.AutoSize = true;
            this.o_date.ControlValue = "-";
            this.o_date.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.o_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.o_date.Location = new System.Drawing.Point(306, 94);
            this.o_date.Name = "o_date";
            this.o_date.Size = new System.Drawing.Size(11, 12);
            this.o_date.TabIndex = 82;
            this.o_date.Tag = "o_date";
            this.o_date.Text = "-";
            this.o_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // risk_sense_grade_id
            // 
            this.risk_sense_grade_id.AutoSize = true;
            this.risk_sense_grade_id.ControlValue = "-";
            this.risk_sense_grade_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.risk_sense_grade_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.risk_sense_grade_id.Location = new System.Drawing.Point(132, 93);
            this.risk_sense_grade_id.Name = "risk_sense_grade_id";
            this.risk_sense_grade_id.Size = new System.Drawing.Size(11, 12);
            this.risk_sense_grade_id.TabIndex = 81;
            this.risk_sense_grade_id.Tag = "risk_sense_grade_id";
            this.risk_sense_grade_id.Text = "-";
            this.risk_sense_grade_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // is_defer_sign
            // 
            this.is_defer_sign.AutoSize = true;
            this.is_defer_sign.ControlValue = "-";
            this.is_defer_sign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.is_defer_sign.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.is_defer_sign.Location = new System.Drawing.Point(132, 70);
            this.is_defer_sign.Name = "is_defer_sign";
            this.is_defer_sign.Size = new System.Drawing.Size(11, 12);
            this.is_defer_sign.TabIndex = 80;
            this.is_defer_sign.Tag = "is_defer_sign";
            this.is_defer_sign.Text = "-";
            this.is_defer_sign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grade_id
            // 
            this.grade_id.AutoSize = true;
            this.grade_id.ControlValue = "-";
            this.grade_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grade_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.grade_id.Location = new System.Drawing.Point(306, 70);
            this.grade_id.Name = "grade_id";
            this.grade_id.Size = new System.Drawing.Size(11, 12);
            this.grade_id.TabIndex = 79;
            this.grade_id.Tag = "grade_id";
            this.grade_id.Text = "-";
            this.grade_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // branch_id
            // 
            this.branch_id.AutoSize = true;
            this.branch_id.ControlValue = "-";
            this.branch_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.branch_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branch_id.Location = new System.Drawing.Point(306, 22);
            this.branch_id.Name = "branch_id";
            this.branch_id.Size = new System.Drawing.Size(11, 12);
            this.branch_id.TabIndex = 77;
            this.branch_id.Tag = "branch_id";
            this.branch_id.Text = "-";
            this.branch_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // account_no
            // 
            this.account_no.AutoSize = true;
            this.account_no.ControlValue = "-";
            this.account_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.account_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.account_no.Location = new System.Drawing.Point(527, 17);
            this.account_no.Name = "account_no";
            this.account_no.Size = new System.Drawing.Size(11, 12);
            this.account_no.TabIndex = 76;
            this.account_no.Tag = "account_no";
            this.account_no.Text = "-";
            this.account_no.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cert_num
            // 
            this.Cert_num.AutoSize = true;
            this.Cert_num.ControlValue = "-";
            this.Cert_num.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cert_num.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Cert_num.Location = new System.Drawing.Point(527, 67);
            this.Cert_num.Name = "Cert_num";
            this.Cert_num.Size = new System.Drawing.Size(11, 12);
            this.Cert_num.TabIndex = 75;
            this.Cert_num.Tag = "cert_num";
            this.Cert_num.Text = "-";
            this.Cert_num.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cert_type_id
            // 
            this.Cert_type_id.AutoSize = true;
            this.Cert_type_id.ControlValue = "-";
            this.Cert_type_id.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cert_type_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Cert_type_id.Location = new System.Drawing.Point(527, 42);
            this.Cert_type_id.Name = "Cert_type_id";
            this.Cert_type_id.Size = new System.Drawing.Size(11, 12);
            this.Cert_type_id.TabIndex = 74;
            this.Cert_type_id.Tag = "cert_type_id";
            this.Cert_type_id.Text = "-";
            this.Cert_type_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Acct_stat
            // 
            this.Acct_stat.AutoSize = true;
            this.Acct_stat.ControlValue = "-";
            this.Acct_stat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Acct_stat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Acct_stat.Location = new System.Drawing.Point(527, 92);
            this.Acct_stat.Name = "Acct_stat";
            this.Acct_stat.Size = new System.Drawing.Size(11, 12);
            this.Acct_stat.TabIndex = 73;
            this.Acct_stat.Tag = "acct_stat";
            this.Acct_stat.Text = "-";
            this.Acct_stat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // acct_type
            // 
            this.acct_type.AutoSize = true;
            this.acct_type.ControlValue = "-";
            this.acct_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acct_type.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.acct_type.Location = new System.Drawing.Point(132, 47);
            this.acct_type.Name = "acct_type";
            this.acct_type.Size = new System.Drawing.Size(11, 12);
            this.acct_type.TabIndex = 72;
            this.acct_type.Tag = "acct_type";
            this.acct_type.Text = "-";
            this.acct_type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cust_name
            // 
            this.cust_name.AutoSize = true;
            this.cust_name.ControlValue = "-";
            this.cust_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cust_name.Location = new System.Drawing.Point(660, 99);
            this.cust_name.Name = "cust_name";
            this.cust_name.Size = new System.Drawing.Size(11, 12);
            this.cust_name.TabIndex = 71;
            this.cust_name.Tag = "cust_name";
            this.cust_name.Text = "-";
            this.cust_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cust_name.Visible = false;
            // 
            // acct_no
            // 
            this.acct_no.AutoSize = true;
            this.acct_no.ControlValue = "-";
            this.acct_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.acct_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.acct_no.Location = new System.Drawing.Point(132, 24);
            this.acct_no.Name = "acct_no";
            this.acct_no.Size = new System.Drawing.Size(11, 12);
            this.acct_no.TabIndex = 70;
            this.acct_no.Tag = "acct_no";
            this.acct_no.Text = "-";
            this.acct_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(564, 347);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 0;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(726, 347);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbPersonInfo
            // 
            this.gbPersonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPersonInfo.Controls.Add(this.zipcode);
            this.gbPersonInfo.Controls.Add(this.mobile_phone);
            this.gbPersonInfo.Controls.Add(this.fax);
            this.gbPersonInfo.Controls.Add(this.tel);
            this.gbPersonInfo.Controls.Add(this.is_sms);
            this.gbPersonInfo.Controls.Add(this.label17);
            this.gbPersonInfo.Controls.Add(this.label15);
            this.gbPersonInfo.Controls.Add(this.email);
            this.gbPersonInfo.Controls.Add(this.label14);
            this.gbPersonInfo.Controls.Add(this.label8);
            this.gbPersonInfo.Controls.Add(this.addr);
            this.gbPersonInfo.Controls.Add(this.label20);
            this.gbPersonInfo.Controls.Add(this.label27);
            this.gbPersonInfo.Controls.Add(this.label7);
            this.gbPersonInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbPersonInfo.Location = new System.Drawing.Point(9, 136);
            this.gbPersonInfo.Name = "gbPersonInfo";
            this.gbPersonInfo.Size = new System.Drawing.Size(810, 118);
            this.gbPersonInfo.TabIndex = 3;
            this.gbPersonInfo.TabStop = false;
            this.gbPersonInfo.Text = "客户联系信息";
            // 
            // zipcode
            // 
            this.zipcode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.zipcode.IntDigit = 6;
            this.zipcode.IsFloat = false;
            this.zipcode.IsNotInNegative = false;
            this.zipcode.IsNotNull = false;
            this.zipcode.IsNull = false;
            this.zipcode.IsPostCode = false;
            this.zipcode.IsTelephone = false;
            this.zipcode.Location = new System.Drawing.Point(461, 40);
            this.zipcode.MaxLength = 6;
            this.zipcode.Name = "zipcode";
            this.zipcode.Size = new System.Drawing.Size(181, 21);
            this.zipcode.TabIndex = 3;
            this.zipcode.Tag = "zipcode";
            this.zipcode.TagLabel = "";
            // 
            // mobile_phone
            // 
            this.mobile_phone.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.mobile_phone.IntDigit = 11;
            this.mobile_phone.IsFloat = false;
            this.mobile_phone.IsNotInNegative = false;
            this.mobile_phone.IsNotNull = false;
            this.mobile_phone.IsNull = false;
            this.mobile_phone.IsPostCode = false;
            this.mobile_phone.IsTelephone = false;
            this.mobile_phone.Location = new System.Drawing.Point(461, 14);
            this.mobile_phone.MaxLength = 11;
            this.mobile_phone.Name = "mobile_phone";
            this.mobile_phone.Size = new System.Drawing.Size(181, 21);
            this.mobile_phone.TabIndex = 1;
            this.mobile_phone.Tag = "mobile_phone";
            this.mobile_phone.TagLabel = "";
            // 
            // fax
            // 
            this.fax.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.fax.IntDigit = 15;
            this.fax.IsFloat = false;
            this.fax.IsNotInNegative = false;
            this.fax.IsNotNull = false;
            this.fax.IsNull = false;
            this.fax.IsPostCode = false;
            this.fax.IsTelephone = false;
            this.fax.Location = new System.Drawing.Point(461, 90);
            this.fax.MaxLength = 15;
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(181, 21);
            this.fax.TabIndex = 6;
            this.fax.Tag = "fax";
            this.fax.TagLabel = "";
            // 
            // tel
            // 
            this.tel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tel.IntDigit = 12;
            this.tel.IsFloat = false;
            this.tel.IsNotInNegative = false;
            this.tel.IsNotNull = false;
            this.tel.IsNull = false;
            this.tel.IsPostCode = false;
            this.tel.IsTelephone = false;
            this.tel.Location = new System.Drawing.Point(114, 14);
            this.tel.MaxLength = 12;
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(181, 21);
            this.tel.TabIndex = 0;
            this.tel.Tag = "tel";
            this.tel.TagLabel = "";
            // 
            // is_sms
            // 
            this.is_sms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.is_sms.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.is_sms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.is_sms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.is_sms.FormattingEnabled = true;
            this.is_sms.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.is_sms.IsNotNull = false;
            this.is_sms.IsNull = false;
            this.is_sms.Location = new System.Drawing.Point(114, 39);
            this.is_sms.Name = "is_sms";
            this.is_sms.SelectedItemValue = "";
            this.is_sms.Size = new System.Drawing.Size(162, 22);
            this.is_sms.TabIndex = 2;
            this.is_sms.Tag = "is_sms";
            this.is_sms.TagLabel = "是否短信通知";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(20, 45);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 12);
            this.label17.TabIndex = 72;
            this.label17.Text = "*是否短信通知：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(390, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 67;
            this.label15.Text = "*手机号码：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // email
            // 
            this.email.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.email.IsNotNull = false;
            this.email.IsNull = true;
            this.email.IsPostCode = false;
            this.email.IsTelephone = false;
            this.email.Location = new System.Drawing.Point(114, 90);
            this.email.MaxLength = 50;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(181, 21);
            this.email.TabIndex = 5;
            this.email.Tag = "email";
            this.email.TagLabel = "电子信箱";
            this.email.TextToLower = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(50, 95);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 65;
            this.label14.Text = "电子邮箱：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(44, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 55;
            this.label8.Text = "*电话号码：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addr
            // 
            this.addr.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.addr.IsNotNull = false;
            this.addr.IsNull = true;
            this.addr.IsPostCode = false;
            this.addr.IsTelephone = false;
            this.addr.Location = new System.Drawing.Point(114, 65);
            this.addr.MaxLength = 100;
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(528, 21);
            this.addr.TabIndex = 4;
            this.addr.Tag = "addr";
            this.addr.TagLabel = "联系地址";
            this.addr.TextToLower = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(44, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 13;
            this.label20.Text = "*联系地址：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label27.Location = new System.Drawing.Point(396, 95);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "传真号码：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(390, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 53;
            this.label7.Text = "*邮政编码：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(716, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 98;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmCustNormalInfoModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 385);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCustNormalInfoModify";
            this.Text = "FrmCustInfoRequ";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBroker)).EndInit();
            this.gbBaseInfo.ResumeLayout(false);
            this.gbBaseInfo.PerformLayout();
            this.gbPersonInfo.ResumeLayout(false);
            this.gbPersonInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }




        #endregion

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbPersonInfo;
        private veldadex.control.ButtonGold btnCancel;
        private System.Windows.Forms.Label label27;
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.GroupBoxGold gbBaseInfo;
        private System.Windows.Forms.Label label20;
        private veldadex.control.ButtonGold btnReset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private veldadex.control.TextBoxChar addr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private veldadex.control.TextBoxAcctNo email;
        private System.Windows.Forms.Label label14;
        private veldadex.control.ComboBoxChar is_sms;
        private veldadex.control.query.LabelQryImp Cert_num;
        private veldadex.control.query.LabelQryImp Cert_type_id;
        private veldadex.control.query.LabelQryImp Acct_stat;
        private veldadex.control.query.LabelQryImp acct_type;
        private veldadex.control.query.LabelQryImp cust_name;
        private veldadex.control.query.LabelQryImp acct_no;
        private veldadex.control.query.LabelQryImp risk_sense_grade_id;
        private veldadex.control.query.LabelQryImp is_defer_sign;
        private veldadex.control.query.LabelQryImp grade_id;
        private veldadex.control.query.LabelQryImp branch_id;
        private veldadex.control.query.LabelQryImp account_no;
        private veldadex.control.query.LabelQryImp area_code;
        private veldadex.control.query.LabelQryImp o_date;
        private veldadex.control.ComboBoxCheckedList open_channel;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvBroker;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.query.LabelQryImp labelQryImp14;
        private veldadex.control.query.LabelQryImp labelQryImp13;
        private veldadex.control.query.LabelQryImp labelQryImp12;
        private veldadex.control.query.LabelQryImp labelQryImp11;
        private veldadex.control.query.LabelQryImp labelQryImp9;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.query.LabelQryImp labelQryImp7;
        private veldadex.control.query.LabelQryImp labelQryImp6;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.TextBoxNumber zipcode;
        private veldadex.control.TextBoxNumber mobile_phone;
        private veldadex.control.TextBoxNumber fax;
        private veldadex.control.TextBoxNumber tel;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        protected veldadex.talmera.msg.rsp.RspT2021 m_rspT2021 = new veldadex.talmera.msg.rsp.RspT2021();//账户个人信息请求响应
        protected veldadex.talmera.msg.req.ReqT2021 m_reqT2021 = new veldadex.talmera.msg.req.ReqT2021();//账户个人信息请求

        protected veldadex.talmera.msg.req.ReqT2012 m_ReqT2012 = new veldadex.talmera.msg.req.ReqT2012();//账户查询请求
        protected veldadex.talmera.msg.rsp.RspT2012 m_RspT2012 = new veldadex.talmera.msg.rsp.RspT2012();//账户查询响应

        veldadex.trans.msg.ArrayListMsg almBrokerName = new veldadex.trans.msg.ArrayListMsg();
        string sAccountNo = "";	//账号
        
        string mob_phone="";		//手机号码
        string telphone = "";		//电话号码
        string sFax="";				//传真号码
        string sZipcode="";			//邮政编码
        string sEmail="";			//电子邮箱
        string sAddr="";			//联系地址
        string sIsms = "";
        string sAreaCode = "";
        string sOpenChannel = "";
        string sMemo = "";   
        bool isModifCheck=true;

        public FrmCustNormalInfoModify()
        {
            // 
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public void ShowForm(string m_sParem)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            this.Show();
            this.Size = new System.Drawing.Size(0, 0);

            this.almBrokerName = new veldadex.trans.msg.ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            veldadex.trans.msg.ArrayListMsg almBrokerValue = new veldadex.trans.msg.ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            this.dgvBroker.AddColumn(this.almBrokerName, almBrokerValue);

            open_channel.AddItem("02", "营业终端");
            open_channel.AddItem("03", "独立交易终端");
            open_channel.AddItem("05", "网上银行");
            open_channel.AddItem("07", "手机银行");
            open_channel.AddItem("06", "电话银行");
            open_channel.AddItem("19", "理财规划系统");
            open_channel.AddItem("20", "电视银行");
            veldadex.dbcache.DBCache.SetCodeTable(this.is_sms, "yes_no ");

            setControlStat();

            init();
        }

        private void setControlStat()
        {
            this.acct_no.Text = "";
            this.account_no.Text = "";
            this.cust_name.Text = "";
            this.branch_id.Text = "";
            this.acct_type.Text = "";
            this.Acct_stat.Text = "";
            this.grade_id.Text = "";
            this.is_defer_sign.Text = "";
            this.risk_sense_grade_id.Text = "";
            this.o_date.Text = "";
            this.area_code.Text = "";
        }

        private void init()
        {
            this.m_ReqT2012 = new veldadex.talmera.msg.req.ReqT2012();
            m_RspT2012 = new veldadex.talmera.msg.rsp.RspT2012();

            m_ReqT2012.acct_no = Global.GReqHead.user_id;
            m_ReqT2012.oper_flag = 2;
            veldadex.trans.msg.MsgUtil.TransForNormal(this.m_ReqT2012, m_RspT2012);

            if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_RspT2012))
            {
                veldadex.comm.CommUtil.BindMsgToControl(this.m_RspT2012, WorkGroupBox);
               
                if (this.branch_id.Text.ToString().Trim() != "")
                {
                    this.branch_id.Text = veldadex.dbcache.DBCache.GetBranchName(this.m_RspT2012.branch_id);
                }
                if (this.acct_type.Text.ToString().Trim() != "")
                {
                    this.acct_type.Text = veldadex.dbcache.DBCache.GetCodeDesc("acct_type", this.m_RspT2012.acct_type);
                }
                if (this.Acct_stat.Text.ToString().Trim() != "")
                {
                    this.Acct_stat.Text = veldadex.dbcache.DBCache.GetCodeDesc("acct_stat", this.m_RspT2012.acct_stat);
                }
                if (this.Cert_type_id.Text.ToString().Trim() != "")
                {
                    this.Cert_type_id.Text = veldadex.dbcache.DBCache.GetCodeDesc("cert_type", this.m_RspT2012.cert_type_id);
                }
                
                if (this.grade_id.Text.ToString().Trim() != "")
                {
                    this.grade_id.Text = veldadex.dbcache.DBCache.GetCustGradeInfo(this.m_RspT2012.grade_id);
                }
                if (this.is_defer_sign.Text.ToString().Trim() != "")
                {
                    if (m_RspT2012.is_defer_sign == "1")
                    {
                        this.is_defer_sign.Text = "通用类";
                    }
                    else
                    {
                        this.is_defer_sign.Text = "现货类";
                    }
                 }
             
                if (this.o_date.Text.ToString().Trim() != "")
                {
                    this.o_date.Text = m_RspT2012.o_date;
                }
                if (this.area_code.Text.ToString().Trim() != "")
                {
                    this.area_code.Text = veldadex.dbcache.DBCache.GetCodeDesc("b_area_code", this.m_RspT2012.area_code);
                    sAreaCode = m_RspT2012.area_code;
                }
                this.dgvBroker.AddData(this.almBrokerName, this.m_RspT2012.alm_broker_list);

                string sAllChannel = m_RspT2012.open_channel.ToString();//从数据库中查出已经开通的交易渠道
                string[] openType;
                openType = sAllChannel.TrimEnd(',').Split(',');//将对字符串规范化，去除"，"多余部分，并通过"，"将其分成几部分

                string sTerm_type = "";
                foreach (string str in openType)//用循环将数据库中开通的几种类型在下拉框的选项中都选上
                {
                    if (str != string.Empty)
                    {
                        sTerm_type = sTerm_type + veldadex.dbcache.DBCache.GetCodeDesc("term_type", str.Trim()) + ",";//开通的交易渠道（营业终端和独立操作终端）
                    }
                    this.open_channel.Text = sTerm_type;
                    this.open_channel.m_chklValue.SetCheckedItemValue(m_RspT2012.open_channel, ',');//开通的交易渠道（营业终端和独立操作终端）
                }
                this.sOpenChannel = m_RspT2012.open_channel;

                if (this.tel.Text.Trim().Length > 0)
                {
                    telphone = this.tel.Text.Trim().ToString();
                }
                if (mobile_phone.Text.Trim().Length > 0)
                {
                    mob_phone = this.mobile_phone.Text.Trim().ToString();
                }
                if (this.email.Text.Trim().Length > 0)
                {
                    sEmail = email.Text.Trim().ToString();
                }
                if (this.fax.Text.Trim().Length > 0)
                {
                    sFax = fax.Text.Trim().ToString();
                }
                if (this.is_sms.SelectedIndex > 0)
                {
                    sIsms = is_sms.SelectedItemValue;
                }
                if (this.addr.Text.Trim().Length > 0)
                {
                    sAddr = addr.Text.Trim().ToString();
                }
                if (this.zipcode.Text.Trim().Length > 0)
                {
                    sZipcode = zipcode.Text.Trim().ToString();
                }

                //以下为账号的隐藏显示效果的处理
                if (this.account_no.Text.Trim().Length > 0)
                {
                    StringBuilder strAccntNo = new StringBuilder(m_RspT2012.account_no);
                    int accntPre = 4;
                    int accntLast = 8;
                    string starAccntNo = m_RspT2012.account_no.ToString().Substring(accntPre, accntLast);
                    this.account_no.Text = strAccntNo.ToString().Replace(starAccntNo, "********");
                }
            }
        }

        /// <summary>
        /// 检查输入项
        /// </summary>
        /// <returns></returns>
        private bool CheckInputItem()
        {
            //检查输入项
            if (this.tel.Text.Trim() == string.Empty)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入电话号码");
                this.tel.Focus();
                return false;
            }
            if (this.mobile_phone.Text.Trim() == string.Empty)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入手机号码");
                this.mobile_phone.Focus();
                return false;
            }
            if (this.is_sms.SelectedIndex < 0)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请选择是否开通短信");
                this.is_sms.Focus();
                return false;
            }
            if (this.zipcode.Text.Trim() == string.Empty)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入邮政编码");
                this.zipcode.Focus();
                return false;
            }
           
            if (this.addr.Text.Trim() == string.Empty)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请输入联系地址");
                this.addr.Focus();
                return false;
            }
            if (this.email.Text.Trim() != "" && veldadex.comm.CommUtil.IsExistSBC(this.email.Text.Trim()))
            {
                veldadex.comm.CommUtil.ShowInfoMsg("输入的电子邮箱不能含有全角字符！");
                this.email.Focus();
                return false;
            }
            if (this.email.Text.Trim() != "" && !veldadex.comm.CommUtil.IsEmail(this.email.Text.Trim()))
            {
                veldadex.comm.CommUtil.ShowInfoMsg("输入的电子邮箱格式不正确！");
                this.email.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// /检查是否输入项有修改
        /// </summary>
        /// <returns></returns>
        private bool checkModif()
        {
            if (this.tel.Text.Trim().ToString() != this.telphone)
            {
                return false;
            }
            if (this.mobile_phone.Text.Trim().ToString() != this.mob_phone)
            {
                return false;
            }
            if (this.zipcode.Text.Trim().ToString() != this.sZipcode)
            {
                return false;
            }
            if (this.email.Text.Trim().ToString() != this.sEmail)
            {
                return false;
            }
            if (this.addr.Text.Trim().ToString() != this.sAddr)
            {
                return false;
            }
            if (this.fax.Text.Trim().ToString() != this.sFax)
            {
                return false;
            }
            if (this.is_sms.SelectedItemValue != this.sIsms)
            {
                return false;
            }
            return true;
        }
       
        private string GetCheckedString()
        {
            StringBuilder sbTmp = new StringBuilder();

            for (int i = 0; i < this.open_channel.CheckedItemValue.Count; i++)
            {
                sbTmp.Append((String)open_channel.CheckedItemValue[i]);
                sbTmp.Append(",");
            }
            return sbTmp.ToString().Trim();
        }

        private void btnModify_Click(object sender, System.EventArgs e)
        {
            if (!this.CheckInputItem())
            {
                return;
            }
            isModifCheck = this.checkModif();
            if (isModifCheck == false)
            {
                m_reqT2021 = new veldadex.talmera.msg.req.ReqT2021();
                m_rspT2021 = new veldadex.talmera.msg.rsp.RspT2021();
                System.Windows.Forms.DialogResult dr = veldadex.comm.CommUtil.ShowYesNoMsg("是否修改？");
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    //将个人客户的信息录入请求转成报文传到服务器
                    veldadex.comm.CommUtil.BindControlToMsg(this.WorkGroupBox, this.m_reqT2021);
                    this.m_reqT2021.cust_name = this.cust_name.Text;
                    this.m_reqT2021.cust_abbr = this.cust_name.Text;
                    this.m_reqT2021.oper_flag = 2;
                    this.m_reqT2021.acct_no = this.acct_no.Text.Trim().ToString();
                    this.m_reqT2021.open_channel = "0";
                    this.m_reqT2021.area_code = this.sAreaCode;//地区代码

                    this.m_reqT2021.ocma_flag = "0";

                    veldadex.trans.msg.MsgUtil.TransForNormal(this.m_reqT2021, this.m_rspT2021);
                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(this.m_rspT2021))
                    {
                        veldadex.comm.CommUtil.ShowInfoMsg("个人客户信息修改成功！");
                        setControlStat();

                        init();
                    }
                }
            }
            else
            {
                veldadex.comm.CommUtil.ShowInfoMsg("客户信息没有改变");
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            this.init();
        }
    }
}
