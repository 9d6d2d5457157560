/*
 * Queries a customer's combination and split records over a date range and shows them, with the
 * products behind a chosen record, in two read-only grids. ShowForm displays the window and then
 * calls init, which builds both grids' columns from the comma lists and sets the default account,
 * customer type and dates. The query button checks the date order, sends the T8100065 request and
 * adds one row per returned record to the upper grid. Double-clicking a row there reads its hidden
 * seq_no, sends the T8100036 request and lists that record's products in the lower grid. The grids
 * only gain their columns in init, and both handlers add data by the same name lists, so init must
 * run before either handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.Properties;

namespace veldadex.ixnoVio.form.query
{
    public partial class FrmRGSComSpiltGoldQry : NormalBaseForm
    {
        //显示区域的字段信息
        private const string sColumnText = "流水号,交易日期,客户名称,转换重量(克),组合拆分手续费(元),代保管手续费(元),交易渠道";
        /// <summary>
        /// Names, texts and widths are matched by position after splitting, so all three lists must
        /// keep the same count and order (seven entries here). The names are also the keys that
        /// init and the double-click handler use to look up cells.
        /// </summary>
        private const string sColumnName = "seq_no,exch_date,customer_name,transfer_weight,transfercost,safekeepcost,channel";
        private const string sColumnWidth = "120,100,100,150,180,160,100";
        //显示比例区域的字段信息
        private const string sColumnText1 = "贵金属种类,产品代码,产品名称,转换前数量,转换前重量(克),代保管天数,代保管手续费(元),转换后数量,转换后重量(克)";
        /// <summary>
        /// Same rule for the product grid: nine names, nine texts and nine widths, kept in the same
        /// order.
        /// </summary>
        private const string sColumnName1 = "product_type,product_id,product_name,trade_num,trade_weight,safekeepday,safekeepcost,trade_weight_new,is_transfer_new";
        private const string sColumnWidth1 = "120,100,100,120,160,100,150,120,160";
        //创建字段信息
        ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        //组合拆分产品信息
        ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        //赎回产品列表
        public static ArrayListMsg almBuyBackProduct = new ArrayListMsg();

        #region 自动变量
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private GroupBox groupBox2;
        private veldadex.control.ComboBoxChar accountNumQry;
        private veldadex.control.DateTimePickerGold endDateQry;
        private Button btnClose;
        private ComboBoxChar custTypeQry;
        private veldadex.control.DateTimePickerGold startDateQry;
        private veldadex.control.ButtonGold btnQry;
        private System.ComponentModel.IContainer components = null;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.DataGridViewGold dgvTransferProInfo;
        private GroupBox groupBox1;
        private veldadex.control.DataGridViewGold dgvGroupProduct;
        private FaverFrmControl faverFrmControl1;

        #endregion
        /// <summary>
        /// The constructor only builds the designer controls. The grids get their columns in init,
        /// so a form that is not opened through ShowForm has empty grids.
        /// </summary>
        public FrmRGSComSpiltGoldQry()
        {
            InitializeComponent();
        }
        public void ShowForm(string s)
        {
            // Show comes before init, so the window is already on screen when its controls are
            // filled.
            base.Show();
            init();
        }
        private void init()
        {
            // The favourite marker takes its menu item, colour and picture name from the base
            // form. A pic_name of "redheart" picks the red image, and any other value, null
            // included, picks the gray one.
            faverFrmControl1.menueItemInfo = menuItemInfo;

            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Resources.grayheart;
            }

            // Clearing first means a repeated init rebuilds the columns instead of appending a
            // second set.
            dgvTransferProInfo.Columns.Clear();
            dgvTransferProInfo.Rows.Clear();
            dgvTransferProInfo.AddColumn(almColumnName, almColumnText);
            dgvTransferProInfo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvTransferProInfo.SetColumnAlign(almColumnName, "3");
            dgvTransferProInfo.MultiSelect = false;
            dgvTransferProInfo.ReadOnly = true;
            // Hiding must come after AddColumn because the Columns[...] lookup needs the column to
            // exist. seq_no stays in the grid, hidden, because the double-click handler reads it
            // to fetch the products.
            dgvTransferProInfo.Columns["seq_no"].Visible = false;
            // customer_name is hidden, but the query still fills it, because each row must supply
            // a value for every named column.
            dgvTransferProInfo.Columns["customer_name"].Visible = false;


            dgvGroupProduct.Columns.Clear();
            dgvGroupProduct.Rows.Clear();
            dgvGroupProduct.AddColumn(almColumnName1, almColumnText1);
            dgvGroupProduct.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvGroupProduct.SetColumnAlign(almColumnName1, "3");
            dgvGroupProduct.MultiSelect = false;
            dgvGroupProduct.ReadOnly = true;
            // product_id, safekeepday and safekeepcost are hidden, which leaves six of the nine
            // product columns visible.
            dgvGroupProduct.Columns["product_id"].Visible = false;
            dgvGroupProduct.Columns["safekeepday"].Visible = false;
            dgvGroupProduct.Columns["safekeepcost"].Visible = false;

            // The code table must be loaded before the selected value is set, or there is no
            // matching item to select.
            DBCache.SetCodeTable(custTypeQry, "acct_type", false);
            custTypeQry.SelectedItemValue = Global.AccountType;
            // The accounts are loaded for the logged-in user id, which the query also sends as
            // cust_id.
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Setting SelectedIndex to 0 on an empty list throws in WinForms, so the first account
            // is chosen only when one exists.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
            // ParseExact throws unless RGSExchDate is exactly eight digits in yyyyMMdd form. Both
            // pickers start on that exchange date, so the first query covers a single day.
            startDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            endDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // A form opened with Show is disposed when it closes, so closing also reaches the
            // Dispose override below.
            this.Close();
        }
        private void btnQry_Click(object sender, EventArgs e)
        {
            // A false result means check has already shown a message, so nothing is sent.
            if (!check())
            {
                return;
            }
            // rtnAlm collects one inner ArrayListMsg per record. AddData takes this nested shape
            // together with almColumnName.
            ArrayListMsg rtnAlm = new ArrayListMsg();
            ReqT8100065 req = new ReqT8100065();
            RspT8100065 rsp = new RspT8100065();

            // custTypeQry is hidden and disabled in the designer, so the customer type sent is the
            // one init selected from Global.AccountType.
            req.account_no = accountNumQry.SelectedItemValue;
            req.cust_id = Global.GReqHead.user_id;
            req.customer_type = custTypeQry.SelectedItemValue;
            // The server takes dashed dates, while check compares the undashed form. The two
            // formats are separate on purpose.
            req.start_date = startDateQry.Value.ToString("yyyy-MM-dd");
            req.end_date = endDateQry.Value.ToString("yyyy-MM-dd");
            // TransForNormal sends req and fills rsp. When CheckRspCode rejects the reply, this
            // method adds nothing to the grid.
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                // Each trade_list entry is unpacked as the same response type. The fields added
                // below must follow the order of sColumnName.
                Object[] arrTmp = rsp.trade_list.ToObjects(rsp.GetType());
                foreach (RspT8100065 rec in arrTmp)
                {
                    ArrayListMsg RtnValue = new ArrayListMsg();
                    RtnValue.Add(rec.seq_no);
                    RtnValue.Add(rec.exch_date);
                    RtnValue.Add(rec.customer_name);
                    RtnValue.Add(rec.transfer_weight);
                    RtnValue.Add(rec.transfercost);
                    RtnValue.Add(rec.safekeepcost);
                    // The raw channel code is shown by its description from the sell_channel code
                    // table.
                    RtnValue.Add(DBCache.GetCodeDesc("sell_channel", rec.channel));
                    rtnAlm.Add(RtnValue);
                }
                // The rows are matched to columns through almColumnName, the same list init used
                // to create the columns. An empty trade_list hands AddData an empty list.
                dgvTransferProInfo.AddData(almColumnName, rtnAlm);
            }


        }
        /// <summary>
        /// Turning yyyyMMdd into an integer keeps calendar order, because year, month and day run
        /// from most to least significant. A plain integer comparison is therefore enough. Equal
        /// dates pass.
        /// </summary>
        public bool check()
        {
            int nBeginDate = Convert.ToInt32(startDateQry.Value.ToString("yyyyMMdd"));
            int nEndDate = Convert.ToInt32(endDateQry.Value.ToString("yyyyMMdd"));
            // For example, the last day of one month becomes a smaller integer than the first day
            // of the next, because the month digits outweigh any day value.
            if (nBeginDate > nEndDate)
            {
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期，请重新输入!");
                // Focus goes back to the start picker, the field the message asks the user to
                // change.
                startDateQry.Focus();
                return false;
            }
            return true;
        }
        private void dgvTransferProInfo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, and it has no seq_no to
            // query.
            if (e.RowIndex == -1)
            {
                return;
            }
            // The row comes from the event's index, so a double-click on any cell of a data row
            // queries that row.
            DataGridViewRow row = dgvTransferProInfo.Rows[e.RowIndex];
            // Convert.ToString turns a null cell into an empty string, and that empty string is
            // still sent as seq_no.
            string str_seq_no = Convert.ToString(row.Cells["seq_no"].Value);
            ReqT8100036 req = new ReqT8100036();
            RspT8100036 rsp = new RspT8100036();
            // alm_RspArray gathers one list per product for AddData.
            ArrayListMsg alm_RspArray = new ArrayListMsg();
            ArrayListMsg alm_Row = new ArrayListMsg();
            req.seq_no = str_seq_no;
            MsgUtil.TransForNormal(req, rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                // Each product_list entry is unpacked as the response type. Values are added by
                // position, so their order must follow almColumnName1.
                Object[] arr_ObjRspProduct = (Object[])rsp.product_list.ToObjects(rsp.GetType());
                foreach (RspT8100036 r in arr_ObjRspProduct)
                {
                    // A fresh alm_Row for each product keeps separate rows from sharing one list.
                    alm_Row = new ArrayListMsg();
                    // The metal type code is shown by the name DBCache returns for it. product_id
                    // fills the hidden column.
                    alm_Row.Add(DBCache.GetPreciousTypeName(r.product_type));
                    alm_Row.Add(r.product_id);
                    alm_Row.Add(r.product_name);
                    // is_transfer "1" puts the quantity and weight in the before-conversion slots.
                    // "2" puts them in the last two of the six slots. Any other value leaves all
                    // six blank.
                    if (r.is_transfer.Equals("1"))
                    {
                        // The quantity and weight are converted to strings, so these slots hold
                        // the same kind of value as the empty placeholders.
                        alm_Row.Add(Convert.ToString(r.trade_num));
                        alm_Row.Add(Convert.ToString(r.trade_weight));
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                    }
                    else if (r.is_transfer.Equals("2"))
                    {
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add(Convert.ToString(r.trade_num));
                        alm_Row.Add(Convert.ToString(r.trade_weight));
                    }
                    else
                    {
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                        alm_Row.Add("");
                    }
                    // The is_transfer flag is also shown through its code-table description.
                    alm_Row.Add(DBCache.GetCodeDesc("yes_no ", r.is_transfer));
                    alm_RspArray.Add(alm_Row);
                }
                // The product rows are matched by almColumnName1, the list that init used to build
                // this grid's columns.
                dgvGroupProduct.AddData(almColumnName1, alm_RspArray);
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when called from Dispose. The
            // finalizer path skips this.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whatever the value of disposing, so the base form releases its own
            // resources on both paths.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.endDateQry = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.startDateQry = new veldadex.control.DateTimePickerGold();
            this.btnClose = new System.Windows.Forms.Button();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvGroupProduct = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.dgvTransferProInfo = new veldadex.control.DataGridViewGold();
            this.custTypeQry = new veldadex.control.ComboBoxChar();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupProduct)).BeginInit();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransferProInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.faverFrmControl1);
            this.groupBox2.Controls.Add(this.custTypeQry);
            this.groupBox2.Controls.Add(this.labelQueryImp5);
            this.groupBox2.Controls.Add(this.endDateQry);
            this.groupBox2.Controls.Add(this.labelQueryImp3);
            this.groupBox2.Controls.Add(this.labelQueryImp2);
            this.groupBox2.Controls.Add(this.startDateQry);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.labelQueryImp1);
            this.groupBox2.Controls.Add(this.accountNumQry);
            this.groupBox2.Controls.Add(this.btnQry);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(1, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 86);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "客户类型：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(21, 47);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 59;
            this.labelQueryImp5.Text = "客户类型：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // endDateQry
            // 
            this.endDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.endDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.endDateQry.Location = new System.Drawing.Point(556, 15);
            this.endDateQry.Name = "endDateQry";
            this.endDateQry.Size = new System.Drawing.Size(158, 21);
            this.endDateQry.TabIndex = 58;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "结束日期：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(490, 19);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 57;
            this.labelQueryImp3.Text = "结束日期：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "开始日期：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(250, 19);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 56;
            this.labelQueryImp2.Text = "开始日期：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // startDateQry
            // 
            this.startDateQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.startDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.startDateQry.Location = new System.Drawing.Point(316, 15);
            this.startDateQry.Name = "startDateQry";
            this.startDateQry.Size = new System.Drawing.Size(158, 21);
            this.startDateQry.TabIndex = 55;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(420, 42);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(34, 19);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.accountNumQry.Location = new System.Drawing.Point(100, 14);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size(143, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(325, 42);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dgvGroupProduct);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(1, 271);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 170);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "组合拆分产品信息";
            // 
            // dgvGroupProduct
            // 
            this.dgvGroupProduct.AllowUserToAddRows = false;
            this.dgvGroupProduct.AllowUserToOrderColumns = true;
            this.dgvGroupProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvGroupProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroupProduct.AutoSaveConfig = true;
            this.dgvGroupProduct.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroupProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupProduct.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroupProduct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroupProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroupProduct.ExcelTableName = "数据列表";
            this.dgvGroupProduct.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvGroupProduct.IsDispInvRowColor = true;
            this.dgvGroupProduct.IsViewRowNum = true;
            this.dgvGroupProduct.LeaveChecked = true;
            this.dgvGroupProduct.Location = new System.Drawing.Point(3, 17);
            this.dgvGroupProduct.Name = "dgvGroupProduct";
            this.dgvGroupProduct.ReadOnly = true;
            this.dgvGroupProduct.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupProduct.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGroupProduct.RowTemplate.Height = 23;
            this.dgvGroupProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupProduct.ShowContextMenuStrip = true;
            this.dgvGroupProduct.Size = new System.Drawing.Size(815, 150);
            this.dgvGroupProduct.StartRowNum = 0;
            this.dgvGroupProduct.TabIndex = 10;
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbFlow.Controls.Add(this.dgvTransferProInfo);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(1, 88);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(821, 177);
            this.gbFlow.TabIndex = 15;
            this.gbFlow.TabStop = false;
            this.gbFlow.Text = "组合拆分流水";
            // 
            // dgvTransferProInfo
            // 
            this.dgvTransferProInfo.AllowUserToAddRows = false;
            this.dgvTransferProInfo.AllowUserToOrderColumns = true;
            this.dgvTransferProInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            this.dgvTransferProInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTransferProInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransferProInfo.AutoSaveConfig = true;
            this.dgvTransferProInfo.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransferProInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTransferProInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransferProInfo.ConfigName = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTransferProInfo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTransferProInfo.ExcelTableName = "数据列表";
            this.dgvTransferProInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvTransferProInfo.IsDispInvRowColor = true;
            this.dgvTransferProInfo.IsViewRowNum = true;
            this.dgvTransferProInfo.LeaveChecked = true;
            this.dgvTransferProInfo.Location = new System.Drawing.Point(6, 20);
            this.dgvTransferProInfo.Name = "dgvTransferProInfo";
            this.dgvTransferProInfo.ReadOnly = true;
            this.dgvTransferProInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTransferProInfo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTransferProInfo.RowTemplate.Height = 23;
            this.dgvTransferProInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransferProInfo.ShowContextMenuStrip = true;
            this.dgvTransferProInfo.Size = new System.Drawing.Size(806, 151);
            this.dgvTransferProInfo.StartRowNum = 0;
            this.dgvTransferProInfo.TabIndex = 9;
            this.dgvTransferProInfo.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTransferProInfo_CellMouseDoubleClick);
            // 
            // custTypeQry
            // 
            this.custTypeQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.custTypeQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.custTypeQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custTypeQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custTypeQry.Enabled = false;
            this.custTypeQry.FormattingEnabled = true;
            this.custTypeQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.custTypeQry.IsNotNull = false;
            this.custTypeQry.IsNull = true;
            this.custTypeQry.Location = new System.Drawing.Point(92, 42);
            this.custTypeQry.Name = "custTypeQry";
            this.custTypeQry.SelectedItemValue = "";
            this.custTypeQry.Size = new System.Drawing.Size(142, 22);
            this.custTypeQry.TabIndex = 60;
            this.custTypeQry.TagLabel = "";
            this.custTypeQry.Visible = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(725, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 18;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmRGSComSpiltGoldQry
            // 
            this.ClientSize = new System.Drawing.Size(822, 444);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbFlow);
            this.Name = "FrmRGSComSpiltGoldQry";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupProduct)).EndInit();
            this.gbFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransferProInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
