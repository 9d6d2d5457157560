/*
 * Collects a time window, account code, branch and notification type, sends them as a ReqT3064
 * request through MsgUtil.RiskForTrans, and lists the returned notifications in a grid that can be
 * exported to Excel. ShowForm has to run before a query, because init builds the grid's seven
 * columns and stores almColumnName, which btnQuery_Click later uses to place the response rows. A
 * query runs in this order: CheckInput validates both times, the request is filled from the query
 * group box, and the times are rewritten without colons. On a good response code, the rows are
 * loaded and each time cell that has a type is reformatted for display.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using System.Text.RegularExpressions;
using veldadex.trans.msg;
using System.Data.OleDb;
using veldadex.dbcache;

namespace veldadex.trans.form.risk
{
    public class FrmRiskNotifyQuery : NormalBaseForm
    {
        /// <summary>
        /// The three lists must match item for item (7 entries each). The names are also cell keys,
        /// and btnQuery_Click reads "type" and "time" by name.
        /// </summary>
        const string m_ColumnName = "time,type,acct_no,cust_abbr,content,branch_id,branch_name";
        const string m_ColumnText = "时间,通知类型,交易编码,客户简称,风险内容,代理商,代理商简称";
        /// <summary>
        /// Widths follow the same order as the names, so cust_abbr and branch_name get 100 and the
        /// other columns 80.
        /// </summary>
        const string m_ColumnWidth = "80,80,80,100,80,80,100";

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbQuery;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnPrint;
        private veldadex.control.ButtonGold btnQuery;
        /// <summary>
        /// Despite its name, this is the group box titled 查询结果 that holds dgvResult. The close
        /// button is buttonGold1.
        /// </summary>
        private veldadex.control.GroupBoxGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.ComboBoxChar cmbAgentor;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.TextBoxAcctNo txtCustId;
        private veldadex.control.ComboBoxChar cmbTipType;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.DataGridViewQuery dgvResult;
        private veldadex.control.TextBoxChar txtbeiginTime;
        private veldadex.control.TextBoxChar txtEndTime;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Replaced in init. Before that it is empty, so a grid filled through it has no column
        /// mapping.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg();
        protected ReqT3064 m_reqT3064 = new ReqT3064();
        protected RspT3064 m_rspT3064 = new RspT3064();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each query input carries a Tag such as "acct_no", "branch_id" or "tip_type".
        /// Enter_KeyDown is attached to the form and to the end time, account, branch and type
        /// inputs, but not to the begin time box.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.GroupBoxGold();
            this.dgvResult = new veldadex.control.DataGridViewQuery();
            this.gbQuery = new veldadex.control.GroupBoxGold();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.txtEndTime = new veldadex.control.TextBoxChar();
            this.txtbeiginTime = new veldadex.control.TextBoxChar();
            this.cmbTipType = new veldadex.control.ComboBoxChar();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.cmbAgentor = new veldadex.control.ComboBoxChar();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.txtCustId = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.btnClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.gbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp6);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(829, 515);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "提示：开始时间和结束时间特指交易日时间,包括夜市:自然日上日20:30-02:00 ;上午市:09:00-12:00;下午市:01:00-15:30";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(13, 17);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(653, 12);
            this.labelQueryImp6.TabIndex = 13;
            this.labelQueryImp6.Text = "提示：开始时间和结束时间特指交易日时间,包括夜市:自然日上日20:30-02:00 ;上午市:09:00-12:00;下午市:01:00-15:30";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Controls.Add(this.dgvResult);
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(7, 161);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(816, 348);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "查询结果";
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToOrderColumns = true;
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
            this.dgvResult.ConfigName = "dgvRiskNotifyConfig";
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
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.ShowContextMenuStrip = true;
            this.dgvResult.Size = new System.Drawing.Size(810, 328);
            this.dgvResult.StartRowNum = 0;
            this.dgvResult.TabIndex = 0;
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.Controls.Add(this.labelQueryImp7);
            this.gbQuery.Controls.Add(this.buttonGold1);
            this.gbQuery.Controls.Add(this.txtEndTime);
            this.gbQuery.Controls.Add(this.txtbeiginTime);
            this.gbQuery.Controls.Add(this.cmbTipType);
            this.gbQuery.Controls.Add(this.labelQueryImp5);
            this.gbQuery.Controls.Add(this.cmbAgentor);
            this.gbQuery.Controls.Add(this.labelQueryImp4);
            this.gbQuery.Controls.Add(this.txtCustId);
            this.gbQuery.Controls.Add(this.labelQueryImp3);
            this.gbQuery.Controls.Add(this.btnPrint);
            this.gbQuery.Controls.Add(this.btnQuery);
            this.gbQuery.Controls.Add(this.labelQueryImp2);
            this.gbQuery.Controls.Add(this.labelQueryImp1);
            this.gbQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbQuery.Location = new System.Drawing.Point(7, 39);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(816, 116);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "开始时间大于20:30为上日时间";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ForeColor = System.Drawing.Color.Maroon;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(235, 27);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(167, 12);
            this.labelQueryImp7.TabIndex = 13;
            this.labelQueryImp7.Text = "开始时间大于20:30为上日时间";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(731, 77);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 7;
            this.buttonGold1.Text = "关闭(&C)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // txtEndTime
            // 
            this.txtEndTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtEndTime.IsNotNull = false;
            this.txtEndTime.IsNull = false;
            this.txtEndTime.IsPostCode = false;
            this.txtEndTime.IsTelephone = false;
            this.txtEndTime.Location = new System.Drawing.Point(77, 51);
            this.txtEndTime.MaxLength = 0;
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(152, 21);
            this.txtEndTime.TabIndex = 2;
            this.txtEndTime.Tag = "end_time";
            this.txtEndTime.TagLabel = "";
            this.txtEndTime.TextToLower = false;
            this.txtEndTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // txtbeiginTime
            // 
            this.txtbeiginTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtbeiginTime.IsNotNull = false;
            this.txtbeiginTime.IsNull = false;
            this.txtbeiginTime.IsPostCode = false;
            this.txtbeiginTime.IsTelephone = false;
            this.txtbeiginTime.Location = new System.Drawing.Point(77, 24);
            this.txtbeiginTime.MaxLength = 0;
            this.txtbeiginTime.Name = "txtbeiginTime";
            this.txtbeiginTime.Size = new System.Drawing.Size(152, 21);
            this.txtbeiginTime.TabIndex = 0;
            this.txtbeiginTime.Tag = "begin_time";
            this.txtbeiginTime.TagLabel = "";
            this.txtbeiginTime.TextToLower = false;
            // 
            // cmbTipType
            // 
            this.cmbTipType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTipType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipType.FormattingEnabled = true;
            this.cmbTipType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbTipType.IsNotNull = false;
            this.cmbTipType.IsNull = false;
            this.cmbTipType.Location = new System.Drawing.Point(77, 77);
            this.cmbTipType.Name = "cmbTipType";
            this.cmbTipType.SelectedItemValue = "";
            this.cmbTipType.Size = new System.Drawing.Size(152, 22);
            this.cmbTipType.TabIndex = 4;
            this.cmbTipType.Tag = "tip_type";
            this.cmbTipType.TagLabel = "";
            this.cmbTipType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "通知类型： ";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(6, 80);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp5.TabIndex = 12;
            this.labelQueryImp5.Text = "通知类型： ";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAgentor
            // 
            this.cmbAgentor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAgentor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAgentor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAgentor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgentor.FormattingEnabled = true;
            this.cmbAgentor.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAgentor.IsNotNull = false;
            this.cmbAgentor.IsNull = false;
            this.cmbAgentor.Location = new System.Drawing.Point(466, 51);
            this.cmbAgentor.Name = "cmbAgentor";
            this.cmbAgentor.SelectedItemValue = "";
            this.cmbAgentor.Size = new System.Drawing.Size(152, 22);
            this.cmbAgentor.TabIndex = 3;
            this.cmbAgentor.Tag = "branch_id";
            this.cmbAgentor.TagLabel = "";
            this.cmbAgentor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "代理商编号： ";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(377, 54);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp4.TabIndex = 10;
            this.labelQueryImp4.Text = "代理商编号： ";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCustId
            // 
            this.txtCustId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCustId.IsNotNull = false;
            this.txtCustId.IsNull = false;
            this.txtCustId.IsPostCode = false;
            this.txtCustId.IsTelephone = false;
            this.txtCustId.Location = new System.Drawing.Point(466, 24);
            this.txtCustId.MaxLength = 10;
            this.txtCustId.Name = "txtCustId";
            this.txtCustId.Size = new System.Drawing.Size(152, 21);
            this.txtCustId.TabIndex = 1;
            this.txtCustId.Tag = "acct_no";
            this.txtCustId.TagLabel = "";
            this.txtCustId.TextToLower = false;
            this.txtCustId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交易编码： ";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(401, 27);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(71, 12);
            this.labelQueryImp3.TabIndex = 8;
            this.labelQueryImp3.Text = "交易编码： ";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPrint.Location = new System.Drawing.Point(650, 77);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(569, 77);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "结束时间：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(6, 53);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 1;
            this.labelQueryImp2.Text = "结束时间：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "开始时间：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 27);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 0;
            this.labelQueryImp1.Text = "开始时间：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(734, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 14;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRiskNotifyQuery
            // 
            this.ClientSize = new System.Drawing.Size(830, 509);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRiskNotifyQuery";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyDown);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.btnClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmRiskNotifyQuery()
        {
            // Only the controls are built here. The columns, default times and combo contents come
            // from init.
            InitializeComponent();
            
        }

        public void ShowForm(string m_sParam)
        {
            this.Show();
            // init runs after the form is shown, so every grid and combo setup happens on a
            // visible form.
            init();
        }

        private void init()
        {
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = pic_name;
            // Any pic_name other than "redheart" gets the gray image.
            if (pic_name == "redheart")
            {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
            // The long time format follows the current culture; Fill only fixes the hour width.
            txtbeiginTime.Text = Fill(DateTime.Now.ToLongTimeString());
            txtEndTime.Text = Fill(DateTime.Now.ToLongTimeString());
            DBCache.GetBranchInfo(cmbAgentor, true, true);
            // Adds a blank first entry to the type list, with empty text and an empty value.
            cmbTipType.InsertItem(0, "", "");
            // Commas are swapped for the record separator so ArrayListMsg splits each list into
            // its items.
            this.almColumnName = new ArrayListMsg(m_ColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almColumnText = new ArrayListMsg(m_ColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almColumnWidth = new ArrayListMsg(m_ColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Columns are added and sized by the same name list, so all three constant lists must
            // stay aligned.
            this.dgvResult.AddColumn(almColumnName, almColumnText);
            this.dgvResult.SetColumnWidth(almColumnName, almColumnWidth);

        }
        #region 校验
        /// <summary>
        /// The checks run in order and stop at the first failure. Each failure shows a message and
        /// moves focus to the offending box.
        /// </summary>
        private bool CheckInput()
        {
            if (txtbeiginTime.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("开始时间不能为空！");
                txtbeiginTime.Focus();
                return false;
            }
            else if (txtbeiginTime.Text.Trim().Length > 0 && !Regex.IsMatch(txtbeiginTime.Text.Trim(), @"^([0-1][0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$"))
            {
                // Reached when the text is non-empty but is not a two-digit hour 00-23 with
                // minutes and seconds 00-59, for example "24:00:00" or "9:05:03".
                CommUtil.ShowInfoMsg("输入的值不正确或超出可设定的范围！");
                // An invalid value is replaced with 00:00:00 so the field holds a valid time when
                // focus returns.
                txtbeiginTime.Text = "00:00:00";
                txtbeiginTime.Focus();
                return false;
            }
            else if (txtEndTime.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("结束时间不能为空！");
                txtEndTime.Focus();
                return false;
            }
            else if (txtEndTime.Text.Trim().Length > 0 && !Regex.IsMatch(txtEndTime.Text.Trim(), @"^([0-1][0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])$"))
            {
                CommUtil.ShowInfoMsg("输入的值不正确或超出可设定的范围！");
                // Same reset as for the begin time.
                txtEndTime.Text = "00:00:00";
                txtEndTime.Focus();
                return false;
            }
            else if (String.Compare(txtbeiginTime.Text, txtEndTime.Text) > 0)
            {
                // Both times have passed the fixed-width HH:mm:ss pattern, so the string
                // comparison follows time order. For example, "09:30:00" sorts before "10:00:00",
                // and "10:00:00" against "09:30:00" is rejected.
                CommUtil.ShowInfoMsg("开始时间不能大于结束时间！");
                txtbeiginTime.Focus();
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 时间补0.
        /// </summary>
        /// <param name="time">时间.</param>
        /// <returns>时间.</returns>
        private string Fill(string time)
        {
            string result = "";
            result = time;
            string[] arrayTime = result.Split(':');
            // Pads a one-digit hour with a leading zero, so "9:05:03" becomes "09:05:03" and can
            // pass the HH:mm:ss check in CheckInput.
            if (arrayTime[0].Length == 1)
            {
                // Two-digit hours are returned unchanged. Only a leading zero is ever added.
                result  = "0" + result;
            }
            return result;
        }

        /// <summary>
        /// 拆分时间.
        /// </summary>
        /// <param name="time">时间.</param>
        /// <returns>时间.</returns>
        private string splitTime(string time)
        {
            string[] arrayTime = time.Split(':');
            // Drops the colons, so "09:05:03" becomes "090503". Needs at least three
            // colon-separated parts, which CheckInput's pattern guarantees before a query.
            string splitime = arrayTime[0] + arrayTime[1] + arrayTime[2];
            return splitime;
        }

        /// <summary>
        /// 显示时间
        /// </summary>
        /// <param name="time">时间.</param>
        /// <returns>时间.</returns>
        private string showTime(string time)
          {
          if (time != string.Empty && time.Length > 0)
          {
              // Expects the first 8 characters to be the date and the rest the time of day. An
              // empty value gives an empty string; a non-empty value shorter than 8 characters
              // throws.
              string showtime = CommUtil.FormatDateTime(time.Substring(0, 8)) + " " + CommUtil.FormatTime(time.Substring(8));
              return showtime;
          }
          else
              return "";
          }

        //查询动作
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A fresh request and response are built on each click.
            ReqT3064 reqT3064 = new ReqT3064();
            RspT3064 rspT3064 = new RspT3064();
            
            if (CheckInput())
            {
                // Old rows are cleared before the request is sent, so a failed response leaves the
                // grid empty.
                dgvResult.Rows.Clear();
                reqT3064.oper_flag = 1;
                CommUtil.BindControlToMsg(gbQuery, reqT3064);
                // Set after the control binding so the request carries the colon-free form of both
                // times.
                reqT3064.begin_time = splitTime(txtbeiginTime.Text);
                reqT3064.end_time = splitTime(txtEndTime.Text);
                // The response object is passed in and is expected to hold the result when the
                // call returns.
                MsgUtil.RiskForTrans(reqT3064, rspT3064);
                if (MsgUtil.CheckRspCode(rspT3064))
                {
                    // The result list is laid out by the column names stored in init, so its
                    // fields must follow the same order.
                    dgvResult.AddData(this.almColumnName, rspT3064.alm_result);
                    // Reads the "type" and "time" cells by name. Renaming either column in
                    // m_ColumnName would break this loop.
                    for (int i = 0; i < dgvResult.Rows.Count; i++)
                    {
                        // Rows with an empty type keep their raw time text; only the others are
                        // reformatted for display.
                        if (dgvResult.Rows[i].Cells["type"].Value.ToString() != string.Empty)
                            dgvResult.Rows[i].Cells["time"].Value = showTime(dgvResult.Rows[i].Cells["time"].Value.ToString());
                    }
                }
            }
        }

        private void buttonGold1_Click(object sender, EventArgs e)
        {
            // Closes this form. The Close button wired here is buttonGold1.
            this.Close();
        }

        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, the same as Tab.
            if (e.KeyCode == Keys.Return)
            {
                // Because the form itself also handles KeyDown, Enter advances focus from any of
                // the wired inputs.
                SendKeys.Send("{Tab}");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string sDataFlag = "风险提醒查询";
            // The grid contents go to Excel under the label 风险提醒查询.
            dgvResult.ToExcel(sDataFlag);
        }

    }
}
