/*
 * Queries gold transfer records for one savings account over a date range and shows the products
 * moved by a chosen transfer. ShowForm displays the window and then runs init, which rebuilds both
 * grids from the column constants, fills the account box for the current user and sets both date
 * pickers to Global.RGSExchDate. The query button runs check and then sends request 8100061,
 * turning each returned record into a row of the upper grid. Clicking a row of that grid reads its
 * hidden seq_no and sends request 8100097, whose products fill the lower grid. Both requests take
 * the account from the box's current selection.
 */
namespace veldadex.ixnoVio.form.query {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.dbcache;
    using veldadex.trans;
    using veldadex.trans.form;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;
	using veldadex.ixnoVio.msg.rsp;
	using veldadex.ixnoVio.msg.req;
    using System.Drawing.Printing;

    /// <summary>
    /// Query window built on NormalBaseForm, which supplies the menuItemInfo, faverFrmBackColor and
    /// pic_name fields that init copies onto the favourite control.
    /// </summary>
    public class FrmRGSTransferGoldQry : NormalBaseForm {
        private IContainer components = null;
        private GroupBoxGold gbFlow;
        private ComboBoxChar accountNumQry;
        private DataGridViewGold dgvTransferSerailInfo;
        private ButtonGold btnQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private Button btnClose;
        private GroupBox groupBox1;
		private DataGridViewGold dgvTransferProduct;
        private GroupBox groupBox2;
        private DateTimePickerGold startDateQry;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private DateTimePickerGold endDateQry;
        private FaverFrmControl faverFrmControl1;

        public static ArrayListMsg almBuyBackProduct = new ArrayListMsg();
        /// <summary>
        /// The twelve header texts shown above the transfer grid, in the same order as the twelve
        /// names below.
        /// </summary>
        private const string sColumnText = "流水号,转出储蓄账户,转出客户名称,代保管手续费(元),转出总数量,转出总重量(克),转入客户名称,转入储蓄账户,转账汇金手续费(元),交易日期,交易机构,交易柜员";
        /// <summary>
        /// These names become the column keys: init hides columns by name and the click handler
        /// reads Columns and Cells by "seq_no", so renaming one here means renaming it there too.
        /// </summary>
        private const string sColumnName = "seq_no,account_no,customer_name,safekeep_cost,all_num,all_weight,in_customer_name,In_account_no,transfer_cost,trade_date,branch_id,assistant_id";
        /// <summary>
        /// One width per column, twelve entries matching the twelve names.
        /// </summary>
        private const string sColumnWidth = "120,150,150,150,120,150,150,150,180,100,100,100";
        /// <summary>
        /// Six header texts for the product grid, matching the six product names and widths.
        /// </summary>
        private const string sColumnText1 = "贵金属种类,产品代码,产品名称,汇金数量,汇金重量(克),代保管手续费(元)";
        private const string sColumnName1 = "Tarde_type,product_id,product_name,product_num,product_weight,safekeep_cost";
        private const string sColumnWidth1 = "120,120,100,100,100,150";
        /// <summary>
        /// These three lists must stay in step: the n-th name, header text and width describe one
        /// column. Values in btnQry_Click are added in this same order.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// The same rule holds for the product lists, with values added in the order used by
        /// dgvTransferProduct_CellMouseClick.
        /// </summary>
        private ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private String accountNo = "";

        public FrmRGSTransferGoldQry() {
            this.InitializeComponent();
        }

        /// <summary>
        /// components stays null because InitializeComponent never creates it, so only base.Dispose
        /// does work here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks three boxes: query conditions at the top, the transfer grid below them and the
        /// product grid at the bottom. Only the two buttons' Click and the transfer grid's
        /// CellMouseClick are wired to handlers. Layout is suspended while controls are added and
        /// resumed once at the end.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.gbFlow = new GroupBoxGold();
            this.dgvTransferSerailInfo = new DataGridViewGold();
            this.accountNumQry = new ComboBoxChar();
            this.btnQry = new ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.dgvTransferProduct = new DataGridViewGold();
            this.groupBox2 = new GroupBox();
            this.faverFrmControl1 = new FaverFrmControl();
            this.endDateQry = new DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.startDateQry = new DateTimePickerGold();
            this.gbFlow.SuspendLayout();
            ((ISupportInitialize)(this.dgvTransferSerailInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvTransferProduct)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbFlow.Controls.Add(this.dgvTransferSerailInfo);
            this.gbFlow.ImeMode = ImeMode.KatakanaHalf;
            this.gbFlow.Location = new Point(1, 88);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new Size(1028, 176);
            this.gbFlow.TabIndex = 7;
            this.gbFlow.TabStop = false;
            this.gbFlow.Text = "转账汇金流水";
            // 
            // dgvTransferSerailInfo
            // 
            this.dgvTransferSerailInfo.AllowUserToAddRows = false;
            this.dgvTransferSerailInfo.AllowUserToOrderColumns = true;
            this.dgvTransferSerailInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.dgvTransferSerailInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTransferSerailInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTransferSerailInfo.AutoSaveConfig = true;
            this.dgvTransferSerailInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvTransferSerailInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTransferSerailInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransferSerailInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvTransferSerailInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTransferSerailInfo.ExcelTableName = "数据列表";
            this.dgvTransferSerailInfo.ImeMode = ImeMode.KatakanaHalf;
            this.dgvTransferSerailInfo.IsDispInvRowColor = true;
            this.dgvTransferSerailInfo.IsViewRowNum = true;
            this.dgvTransferSerailInfo.LeaveChecked = true;
            this.dgvTransferSerailInfo.Location = new Point(6, 20);
            this.dgvTransferSerailInfo.Name = "dgvTransferSerailInfo";
            this.dgvTransferSerailInfo.ReadOnly = true;
            this.dgvTransferSerailInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvTransferSerailInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTransferSerailInfo.RowTemplate.Height = 23;
            this.dgvTransferSerailInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransferSerailInfo.ShowContextMenuStrip = true;
            this.dgvTransferSerailInfo.Size = new Size(1013, 150);
            this.dgvTransferSerailInfo.StartRowNum = 0;
            this.dgvTransferSerailInfo.TabIndex = 9;
            this.dgvTransferSerailInfo.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTransferSerailInfo_CellMouseClick);
            // 
            // accountNumQry
            // 
            this.accountNumQry.Anchor = AnchorStyles.Top;
            this.accountNumQry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new Point(224, 12);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = AnchorStyles.Top;
            this.btnQry.ImeMode = ImeMode.KatakanaHalf;
            this.btnQry.Location = new Point(405, 46);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = AnchorStyles.Top;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(153, 17);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top;
            this.btnClose.ImeMode = ImeMode.KatakanaHalf;
            this.btnClose.Location = new Point(548, 46);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.dgvTransferProduct);
            this.groupBox1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBox1.Location = new Point(1, 270);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1028, 181);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "转账汇金产品";
            // 
            // dgvTransferProduct
            // 
            this.dgvTransferProduct.AllowUserToAddRows = false;
            this.dgvTransferProduct.AllowUserToOrderColumns = true;
            this.dgvTransferProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            this.dgvTransferProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTransferProduct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTransferProduct.AutoSaveConfig = true;
            this.dgvTransferProduct.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvTransferProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTransferProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransferProduct.ConfigName = "";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvTransferProduct.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTransferProduct.ExcelTableName = "数据列表";
            this.dgvTransferProduct.ImeMode = ImeMode.KatakanaHalf;
            this.dgvTransferProduct.IsDispInvRowColor = true;
            this.dgvTransferProduct.IsViewRowNum = true;
            this.dgvTransferProduct.LeaveChecked = true;
            this.dgvTransferProduct.Location = new Point(3, 17);
            this.dgvTransferProduct.Name = "dgvTransferProduct";
            this.dgvTransferProduct.ReadOnly = true;
            this.dgvTransferProduct.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvTransferProduct.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTransferProduct.RowTemplate.Height = 23;
            this.dgvTransferProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransferProduct.ShowContextMenuStrip = true;
            this.dgvTransferProduct.Size = new Size(1022, 161);
            this.dgvTransferProduct.StartRowNum = 0;
            this.dgvTransferProduct.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.faverFrmControl1);
            this.groupBox2.Controls.Add(this.endDateQry);
            this.groupBox2.Controls.Add(this.labelQueryImp3);
            this.groupBox2.Controls.Add(this.labelQueryImp2);
            this.groupBox2.Controls.Add(this.startDateQry);
            this.groupBox2.Controls.Add(this.accountNumQry);
            this.groupBox2.Controls.Add(this.btnQry);
            this.groupBox2.Controls.Add(this.labelQueryImp1);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBox2.Location = new Point(1, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1028, 84);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.faverFrmControl1.BackColor = Color.Transparent;
            this.faverFrmControl1.ImeMode = ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new Point(934, 13);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new Size(88, 22);
            this.faverFrmControl1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 12;
            this.faverFrmControl1.TabStop = false;
            // 
            // endDateQry
            // 
            this.endDateQry.Anchor = AnchorStyles.Top;
            this.endDateQry.ImeMode = ImeMode.KatakanaHalf;
            this.endDateQry.Location = new Point(718, 13);
            this.endDateQry.Name = "endDateQry";
            this.endDateQry.Size = new Size(158, 21);
            this.endDateQry.TabIndex = 46;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = AnchorStyles.Top;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "结束日期：";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new Point(647, 17);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(65, 12);
            this.labelQueryImp3.TabIndex = 45;
            this.labelQueryImp3.Text = "结束日期：";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = AnchorStyles.Top;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "开始日期：";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new Point(398, 17);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(65, 12);
            this.labelQueryImp2.TabIndex = 44;
            this.labelQueryImp2.Text = "开始日期：";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // startDateQry
            // 
            this.startDateQry.Anchor = AnchorStyles.Top;
            this.startDateQry.ImeMode = ImeMode.KatakanaHalf;
            this.startDateQry.Location = new Point(469, 13);
            this.startDateQry.Name = "startDateQry";
            this.startDateQry.Size = new Size(158, 21);
            this.startDateQry.TabIndex = 43;
            // 
            // FrmRGSTransferGoldQry
            // 
            this.ClientSize = new Size(1030, 463);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbFlow);
            this.Name = "FrmRGSTransferGoldQry";
            this.gbFlow.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvTransferSerailInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvTransferProduct)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// init runs after Show, so the grids and the account list are filled each time the form is
        /// shown.
        /// </summary>
        public void ShowForm(String s) {
            Show();
            this.init();
        }
        private void init() {
            // The favourite control gets the base form's menu info, back colour and picture name
            // before its image is chosen below.
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = pic_name;
            // Any pic_name other than "redheart" shows the gray heart.
            if (pic_name == "redheart") {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else {
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }

            //流水表格内容
            this.dgvTransferSerailInfo.Columns.Clear();
            this.dgvTransferSerailInfo.Rows.Clear();
            // Both grids drop their columns and rows before rebuilding, so a second init does not
            // duplicate columns.
            this.dgvTransferSerailInfo.AddColumn(this.almColumnName, this.almColumnText);
            this.dgvTransferSerailInfo.SetColumnWidth(this.almColumnName, this.almColumnWidth);
            // The alignment code is passed through as is for every listed column.
            this.dgvTransferSerailInfo.SetColumnAlign(this.almColumnName, "3");
            this.dgvTransferSerailInfo.MultiSelect = false;
            this.dgvTransferSerailInfo.ReadOnly = true;
            // Hidden columns still hold their values. The click handler reads seq_no from this
            // hidden column to fetch the products.
            this.dgvTransferSerailInfo.Columns["seq_no"].Visible = false;
            this.dgvTransferSerailInfo.Columns["branch_id"].Visible = false;
            this.dgvTransferSerailInfo.Columns["assistant_id"].Visible = false;

            //产品表格内容
            this.dgvTransferProduct.Columns.Clear();
            this.dgvTransferProduct.Rows.Clear();
            this.dgvTransferProduct.AddColumn(this.almColumnName1, this.almColumnText1);
            this.dgvTransferProduct.SetColumnWidth(this.almColumnName1, this.almColumnWidth1);
            this.dgvTransferProduct.SetColumnAlign(this.almColumnName1, "3");
            this.dgvTransferProduct.MultiSelect = false;
            this.dgvTransferProduct.ReadOnly = true;
            // product_id is kept in the row but not shown.
            this.dgvTransferProduct.Columns["product_id"].Visible = false;

            // Fills the account box with the accounts cached for the logged-in user id, the same
            // id later sent as cust_id.
            DBCache.SetAipCmbAccountNo(this.accountNumQry, Global.GReqHead.user_id);
            // The first account is selected only when the account list has at least one entry.
            if (this.accountNumQry.Items.Count > 0) {
                this.accountNumQry.SelectedIndex = 0;
            }
            // Global.RGSExchDate must be in exact yyyyMMdd form, or ParseExact throws. Both
            // pickers start on that one day, so the first query covers a single day.
            this.startDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            this.endDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Sends the transfer query and loads the upper grid. Each row's values are added in
        /// sColumnName order, because AddData pairs them with almColumnName by position.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e) {
            // If the date check fails, no request is sent and the grid keeps its previous rows.
            if (check()) {
                ArrayListMsg almTemp = new ArrayListMsg();
                ArrayListMsg almInfo = new ArrayListMsg();
                ReqT8100061 Req8100061 = new ReqT8100061();
                RspT8100061 Rsp8100061 = new RspT8100061();
                // The account comes from the box's selected value. The as cast yields null when no
                // selection is a string, and that null is sent as is.
                Req8100061.account_no = this.accountNumQry.SelectedItemValue as string;
                // The server takes dashed yyyy-MM-dd dates, while check compares compact yyyyMMdd
                // numbers.
                Req8100061.start_date = this.startDateQry.Value.ToString("yyyy-MM-dd");
                // The customer type is taken from global state, not from the form.
                Req8100061.customer_type = Global.AccountType;
                Req8100061.end_date = this.endDateQry.Value.ToString("yyyy-MM-dd");
                Req8100061.cust_id = Global.GReqHead.user_id;
                // TransForNormal fills Rsp8100061 from the reply. Rows are built only when
                // CheckRspCode accepts the response code.
                MsgUtil.TransForNormal(Req8100061, Rsp8100061);
                if (MsgUtil.CheckRspCode(Rsp8100061)) {
                    // The record list is expanded into objects of the response's own type, which
                    // is why the loop casts each one to RspT8100061.
                    object[] htm_tranfergoldinfo = Rsp8100061.htm_tranfergoldinfo.ToObjects(Rsp8100061.GetType());
                    // Each record in htm_tranfergoldinfo is rebuilt as an RspT8100061 carrying one
                    // transfer's fields.
                    foreach (RspT8100061 service in htm_tranfergoldinfo) {
                        almInfo = new ArrayListMsg();
                        almInfo.Add(service.seq_no);
                        almInfo.Add(service.account_no);
                        almInfo.Add(service.customer_name);
                        // Appending "" turns the number into text, and a null value becomes an
                        // empty string.
                        almInfo.Add(service.safekeep_cost + "");
                        almInfo.Add(service.all_num + "");
                        almInfo.Add(service.all_weight + "");
                        almInfo.Add(service.in_customer_name);
                        almInfo.Add(service.in_account_no);
                        almInfo.Add(service.transfer_cost + "");
                        almInfo.Add(service.trade_date);
                        almInfo.Add(service.branch_id);
                        almInfo.Add(service.assistant_id);
                        almTemp.Add(almInfo);
                    }
                    // Loads the collected rows into the transfer grid under the twelve column
                    // names. An empty reply passes an empty list.
                    this.dgvTransferSerailInfo.AddData(this.almColumnName, almTemp);
                }
            }
        }

        /// <summary>
        /// Returns true when the start day is on or before the end day, so a one-day range such as
        /// the default passes.
        /// </summary>
        public bool check() {
            // An eight-digit yyyyMMdd number sorts the same way as the calendar, so integer
            // comparison orders the two days. Times of day are ignored.
            int start = Convert.ToInt32(this.startDateQry.Value.ToString("yyyyMMdd"));
            int end = Convert.ToInt32(this.endDateQry.Value.ToString("yyyyMMdd"));
            if (start > end) {
                // On failure the message is shown and focus moves to the start picker, the field
                // the message asks the user to change.
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期，请重新输入!");
                this.startDateQry.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the products of the clicked transfer into the lower grid.
        /// </summary>
        private void dgvTransferSerailInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // A row index of -1 is the column header. Clicks there do not start a lookup.
            if (e.RowIndex != -1) {
                // The sequence number is read from the grid's current row by column name, so it
                // does not depend on the column's display position or visibility.
                DataGridViewRow currRow = this.dgvTransferSerailInfo.CurrentRow;
                String seq_no = Convert.ToString(currRow.Cells["seq_no"].Value);
                ArrayListMsg almTemp = new ArrayListMsg();
                ReqT8100097 Req8100097 = new ReqT8100097();
                RspT8100097 Rsp8100097 = new RspT8100097();
                Req8100097.seq_no = seq_no;
                // The account sent is the one selected in the box now, not the row's account_no
                // column.
                Req8100097.account_no = this.accountNumQry.SelectedItemValue as string;
                MsgUtil.TransForNormal(Req8100097, Rsp8100097);
                if (MsgUtil.CheckRspCode(Rsp8100097)) {
                    // The product grid is cleared only after a successful reply, so a failed
                    // lookup leaves the previous products on screen.
                    this.dgvTransferProduct.Rows.Clear();
                    // As with the transfer query, each product record is rebuilt as an RspT8100097
                    // so its fields can be read.
                    object[] product_list = Rsp8100097.product_list.ToObjects(Rsp8100097.GetType());
                    ArrayListMsg almInfo;
                    foreach (RspT8100097 service in product_list) {
                        almInfo = new ArrayListMsg();
                        almInfo.Add(service.tarde_type);
                        almInfo.Add(service.product_id);
                        almInfo.Add(service.product_name);
                        // Count and cost are turned into text before being stored, like the
                        // numeric columns of the transfer grid.
                        almInfo.Add(Convert.ToString(service.trade_num));
                        // The weight column shows unit weight times count. For example, 3 units of
                        // 50 g show as 150.
                        almInfo.Add((service.trade_weight * service.trade_num) + "");
                        almInfo.Add(service.safekeep_cost + "");
                        almTemp.Add(almInfo);
                    }
                    // Values were added in sColumnName1 order, so AddData places each one under
                    // the matching product column.
                    this.dgvTransferProduct.AddData(this.almColumnName1, almTemp);
                }
            }
        }
    }
}
