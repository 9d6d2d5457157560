/*
 * Runs one screen for lending declarations. btnQry_Click fills the flow list from a T5036 query
 * and keeps the response in m_rspT5036. Selecting a ticked row loads its detail lines through
 * T5037 with oper_flag 1. The header fields for that row are then found again in the kept T5036
 * response. Add, modify, delete and the special operations all send T5037, with the screen mode
 * m_iOpFlag used as oper_flag, and SetControlEnable sets the panes and buttons for each mode.
 * ShowForm must run first, because it builds the grid columns and the name-to-code maps that the
 * grid handlers and btnOK_Click read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control;
using veldadex.comm;
using veldadex.dbcache;


namespace veldadex.trans.form.stor
{
    /// <summary>
    /// 租借流水(申请信息、明细信息)。
    /// </summary>
    public class FrmLend : NormalBaseForm
    {
        #region 列表定义
        /// <summary>
        /// Header texts for the flow list. They are matched to sColumnName and sColumnWidth by
        /// position, so all three lists must keep the same count and order.
        /// </summary>
        private const string sColumnText = "本地租借申报编号,租借申报编号,租借登记编号,所属机构,单据类型,申报方,借出方,借出方名称,借入方,借入方名称,租借合约编号,租借单状态,仓库代码,交割品种代码,租借标准重量(克),转换价格,天数,租借年费率(%),付息周期,计息基准,是否顺延,复核标志,复核日期,录入人,申报日期,租借到期日,审核日期,库存变动流水号,子变动流水号,XXX,XXX,XXX,XXX";
        /// <summary>
        /// Field keys for the flow list. btnQry_Click adds its values in this same order, and
        /// GetCellValue looks columns up by these keys, for example "lend_stat_id" and
        /// "local_lend_no".
        /// </summary>
        private const string sColumnName = "local_lend_no,lend_no,lend_check_no,branch_id,lend_type,lend_flag,out_cust_id,out_cust_name,in_cust_id,in_cust_name,contact_no,lend_stat,stor_id,variety_id,lend_std_amt,trans_price,days,lend_rate,inte_type,inte_period,is_delay," +
            "check_stat,c_date,o_teller_id,o_date,due_date,check_date,seq_no,sub_seq_no,check_stat_id,lend_stat_id,out_cust_name,in_cust_name";
        /// <summary>
        /// A width of 0 hides the column but keeps its value readable. The trailing hidden columns
        /// hold the raw check_stat and lend_stat codes that lsvInFlow_SelectedIndexChanged reads.
        /// </summary>
        private const string sColumnWidth = "130,100,100,100,100,90,100,100,100,100,100,80,0,0,110,80,80,80,80,80,80," +
            "80,100,80,100,100,0,0,0,0,0,0,0";

        #region 明细行颜色

        /// <summary>
        /// Row colour index for detail rows.
        /// </summary>
        protected int index = 0;
        #endregion

        // 租借的明细定义
        private const string sDetailColumnText = "客户号,仓库名称,选择仓库,交割品种,选择交割品种,标准重量,填写标准重量(克), ";
        /// <summary>
        /// Detail grid keys. The handlers address some columns by position, so the order matters: 0
        /// acct_no, 2 stor_id, 4 variety_id, 6 std_amt, 7 oper_btn.
        /// </summary>
        private const string sDetailColumnName = "acct_no,lbl_stor_id,stor_id,lbl_variety,variety_id,lbl_amt,std_amt,oper_btn";
        /// <summary>
        /// One width per detail column, in the same order as sDetailColumnName.
        /// </summary>
        private const string sDetailColumnWidth = "100,130,160,130,160,130,160,60";

        /// <summary>
        /// Mode passed to setLendDetail. It fills the current row, gives it a delete button, and
        /// appends a new read-only row that carries only an add button.
        /// </summary>
        private const string TYPE_ADD = "button_add";
        /// <summary>
        /// Mode passed to setLendDetail. It appends a filled row with a delete button and adds no
        /// template row after it.
        /// </summary>
        private const string TYPE_DEL = "delete";
        /// <summary>
        /// A button's caption also serves as its state. dgvLendDetail_CellClick compares the
        /// clicked cell's text with this value and with BUTTON_DEL to choose between appending a
        /// row and removing one, so both sides must use these constants.
        /// </summary>
        private const string BUTTON_ADD = "添 加";
        /// <summary>
        /// Caption of a filled row's button. Clicking it removes the row, unless that row is the
        /// only one left in the grid.
        /// </summary>
        private const string BUTTON_DEL = "删 除";

        #endregion

        #region 控件定义

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.GroupBoxGold gbFlow;
        /// <summary>
        /// Enabled only when the ticked, selected row has lend status 1. SetControlEnable turns it
        /// off in every mode it handles.
        /// </summary>
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.ButtonGold btnQry;
        /// <summary>
        /// The designer sets check boxes on and multi-select off. Most actions need both a
        /// highlighted row and a ticked one, and they read the first selected item.
        /// </summary>
        private veldadex.control.ListViewGold lsvInFlow;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.ButtonGold btnDel;
        /// <summary>
        /// Start of the query date range. ShowForm sets it to today, and it is sent as yyyyMMdd.
        /// </summary>
        private veldadex.control.DateTimePickerGold dtQryStart;
        /// <summary>
        /// End of the query date range, sent in the same format. With both dates left at today, a
        /// query covers the current day only.
        /// </summary>
        private veldadex.control.DateTimePickerGold dtpQryEnd;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        /// <summary>
        /// Enabled in add and modify modes. Clicking it clears the panes and returns to view mode.
        /// </summary>
        private veldadex.control.ButtonGold btnReset;
        /// <summary>
        /// Filter on the local declaration number. It is sent only when the trimmed text is not
        /// empty.
        /// </summary>
        private veldadex.control.TextBoxChar txtQryLend;
        /// <summary>
        /// Filter on lend status, loaded from the apply_stat code table. A selected index of -1
        /// leaves the filter off.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbQryLendStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        /// <summary>
        /// Enabled only for a ticked row with status 3. SetControlEnable disables it again on every
        /// call.
        /// </summary>
        private veldadex.control.ButtonGold btnRevoke;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Enabled only for a ticked row with status 2. Like btnRevoke, it is switched off by every
        /// SetControlEnable call.
        /// </summary>
        private veldadex.control.ButtonGold btnApply;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPBase;
        private veldadex.control.GroupBoxGold gbLendMain;
        /// <summary>
        /// Holds the day count, even though it is a number box named like a label. btnOK_Click
        /// requires it to be non-blank and sends its trimmed text as days.
        /// </summary>
        private veldadex.control.TextBoxNumber lblPeriod;
        private veldadex.control.query.LabelQueryImp labelQueryImp19;
        /// <summary>
        /// Holds the rate as a percentage. btnOK_Click divides it by 100 before sending, and row
        /// selection multiplies the stored value by 100.
        /// </summary>
        private veldadex.control.TextBoxNumber lend_rate;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        /// <summary>
        /// Read-only in the designer. cmbLendFlag_SelectedIndexChanged can unlock it, or fill it
        /// with the user id when this party is the declaring side.
        /// </summary>
        private veldadex.control.TextBoxAcctNo txtInCust;
        /// <summary>
        /// Read-only in the designer, like txtInCust, and handled the same way. Its Enter key and
        /// Leave handlers look up the customer's short name.
        /// </summary>
        private veldadex.control.TextBoxAcctNo txtOutCust;
        private veldadex.control.TextBoxChar txtContactNo;
        /// <summary>
        /// Its trimmed text is the first field of every detail record that GetAllDetailInfo builds.
        /// </summary>
        private veldadex.control.TextBoxChar txtLendNo;
        /// <summary>
        /// Disabled in the designer. Row selection shows it when the record carries a declaration
        /// date.
        /// </summary>
        private veldadex.control.DateTimePickerGold dtpODate;
        private veldadex.control.DateTimePickerGold dtpDueDate;
        private veldadex.control.query.LabelQueryImp lblExchDate;
        /// <summary>
        /// Its selected index, not its value, decides which party's account is copied into the
        /// detail rows. Index 1 picks txtInCust, and any other index picks txtOutCust.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbLendFlag;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// AllowUserToAddRows is false in the designer, so every row, the add template included, is
        /// created in code.
        /// </summary>
        private veldadex.control.DataGridViewGold dgvLendDetail;
        /// <summary>
        /// Starts with the XXX/YYY/ZZZ template text. bak_variety_tip keeps a copy so each tip is
        /// built from the unmodified template.
        /// </summary>
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        private veldadex.control.GroupBoxGold gbLendDetail;
        /// <summary>
        /// Found at run time by txtOutCust's name plus "Name". Renaming either box stops the short
        /// name from being shown.
        /// </summary>
        private veldadex.control.TextBoxChar txtOutCustName;
        private veldadex.control.query.LabelQueryImp lblQryImp8;
        /// <summary>
        /// Paired with txtInCust by the same name-plus-"Name" rule.
        /// </summary>
        private veldadex.control.TextBoxChar txtInCustName;
        private veldadex.control.query.LabelQueryImp lblQryImp14;
        private veldadex.control.query.LabelQueryImp labelQueryImp166;
        private veldadex.control.TextBoxAcctNo txtQryInCust;
        private veldadex.control.query.LabelQueryImp labelQueryImp155;
        private veldadex.control.TextBoxAcctNo txtQryOutCust;
        /// <summary>
        /// Filter on the exchange's declaration number (lend_no), separate from txtQryLend's local
        /// number. Pressing Enter here moves focus to the query button.
        /// </summary>
        private veldadex.control.TextBoxChar textlend_no;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        /// <summary>
        /// Filter on check status. Like the lend status filter, it is applied only when an item is
        /// selected.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbQryCheckStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        /// <summary>
        /// Favourites marker. ShowForm copies its menu item, colour and image from the base form's
        /// settings.
        /// </summary>
        private veldadex.control.FaverFrmControl faverFrmControl1;
        /// <summary>
        /// Loaded from the inte_tyte code table. btnOK_Click sends its value as inte_type and
        /// requires a selection.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbInteTyte;
        private veldadex.control.query.LabelQueryImp labelQueryImp21;
        private veldadex.control.query.LabelQueryImp labelQueryImp20;
        /// <summary>
        /// Loaded from the inte_period code table and required before a submit is accepted.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbIntePeriod;
        /// <summary>
        /// Loaded from the isDelay code table and sent as is_delay.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbisDelay;
        private veldadex.control.query.LabelQueryImp labelQueryImp22;
        /// <summary>
        /// btnOK_Click requires it only when the hidden type combo's text is 租借. Choosing 划转 clears
        /// and disables it.
        /// </summary>
        private veldadex.control.TextBoxNumber txtTransPrice;
        private veldadex.control.query.LabelQueryImp labelQueryImp23;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        /// <summary>
        /// Hidden in the designer. It is still enabled, disabled and cleared as the screen mode and
        /// lend type change.
        /// </summary>
        private veldadex.control.TextBoxNumber txtLendBal;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        /// <summary>
        /// Hidden in the designer and filled by GetlendType. btnOK_Click forces its index to 0
        /// before validating.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbLendType;
        #endregion
        #region Global Variable

        /// <summary>
        /// Edit payload handed in through AddEditStorInInfo.
        /// </summary>
        private ArrayListMsg almEditInfo = new ArrayListMsg();//改
        /// <summary>
        /// Screen mode read by SetControlEnable: 1 view, 2 add, 3 modify, 4 delete, 5 a list row
        /// selected.
        /// </summary>
        int m_iOpFlag = 0;

        /// <summary>
        /// Variety list loaded once when the form is built. getVarietyValue and htVariety both
        /// search this snapshot.
        /// </summary>
        Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// Maps a warehouse display name to its id. The grid combo cells store names, so this map
        /// turns them back into codes.
        /// </summary>
        Hashtable htStor = new Hashtable();//{仓库名:仓库号}
        /// <summary>
        /// Maps a variety display name to its id, for the same reason as htStor.
        /// </summary>
        Hashtable htVariety = new Hashtable();//{合约品种名:合约品种号}
        /// <summary>
        /// Copy of the tip label's template text, taken before any substitution, so each new
        /// selection starts again from the XXX/YYY/ZZZ placeholders.
        /// </summary>
        private string bak_variety_tip = "";
        /// <summary>
        /// Query request and response. m_rspT5036 is kept after the query because selecting a row
        /// reads the header fields back from it.
        /// </summary>
        protected ReqT5036 m_reqT5036 = new ReqT5036();
        /// <summary>
        /// Replaced by a new instance at the start of every query run, before the request is sent.
        /// </summary>
        protected RspT5036 m_rspT5036 = new RspT5036();

        /// <summary>
        /// Request and response for maintaining a declaration. oper_flag picks the action: 1 read
        /// details, 2 add, 3 modify, 4 delete, 5 to 9 the special operations.
        /// </summary>
        protected ReqT5037 m_reqT5037 = new ReqT5037();
        /// <summary>
        /// Reassigned before each T5037 call. After a row selection it holds that declaration's
        /// detail lines.
        /// </summary>
        protected RspT5037 m_rspT5037 = new RspT5037();

        #endregion

    #region 初始化
        /// <summary>
        /// 租借流水
        /// </summary>
        public FrmLend()
        {
            // Creates the controls and wires their events. ShowForm must still run to load
            // columns, code tables and the name maps.
            InitializeComponent();
        }
        /// <summary>
        /// 显示租借流水界面
        /// 初始化界面显示
        /// </summary>
        public void ShowForm(string s)
        {
            // Copies the favourites-marker settings from the base form before showing the screen.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            // The marker takes the base form's favourites colour before the screen is shown.
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact value "redheart" shows the red image. Any other pic_name, including
            // null, shows the grey one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }
            // An exception during the setup below is only logged. The form stays shown with
            // whatever was set up before the failure.
            try
            {
                // The form becomes visible before its columns and code tables are loaded.
                this.Show();
                // View mode. The same value is applied to the panes by the SetControlEnable call
                // at the end of this block.
                this.m_iOpFlag = 1;

                // Column definitions are comma separated. ConvertStringToMsg swaps the commas for
                // the message record separator that ArrayListMsg expects.
                ArrayListMsg cloumn = new ArrayListMsg(ConvertStringToMsg(sColumnName));
                ArrayListMsg text = new ArrayListMsg(ConvertStringToMsg(sColumnText));
                ArrayListMsg width = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

                // The list is cleared before columns are added, so a repeated ShowForm starts
                // again from an empty list.
                lsvInFlow.Clear();
                lsvInFlow.AddColumns(cloumn, text, width);

                ArrayListMsg cloumn2 = new ArrayListMsg(ConvertStringToMsg(sDetailColumnName));
                ArrayListMsg text2 = new ArrayListMsg(ConvertStringToMsg(sDetailColumnText));
                // Detail keys, captions and widths go through the same separator conversion as the
                // list definitions.
                ArrayListMsg width2 = new ArrayListMsg(ConvertStringToMsg(sDetailColumnWidth));

                // The grid's rows and columns are rebuilt every time the form is shown, so calling
                // ShowForm again does not add duplicate columns.
                dgvLendDetail.Rows.Clear();
                dgvLendDetail.Columns.Clear();
                dgvLendDetail.AddColumn(cloumn2, text2);
                dgvLendDetail.SetColumnWidth(cloumn2, width2);
                // Keeping the rows unsorted keeps the add template last, which is where
                // GetAllDetailInfo and btnOK_Click look for it.
                dgvLendDetail.ForbidSortColumn(true);

                // Only std_amt is typed straight into the grid. Warehouse and variety cells are
                // replaced later with combo cells whose own ReadOnly is set to false.
                dgvLendDetail.Columns["acct_no"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_stor_id"].ReadOnly = true;
                dgvLendDetail.Columns["stor_id"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_variety"].ReadOnly = true;
                dgvLendDetail.Columns["variety_id"].ReadOnly = true;
                dgvLendDetail.Columns["lbl_amt"].ReadOnly = true;
                dgvLendDetail.Columns["std_amt"].ReadOnly = false;
                dgvLendDetail.Columns["oper_btn"].ReadOnly = true;

                // Replaces the designer's MiddleLeft default, so every detail cell is centred.
                dgvLendDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//居中

                // An empty handler swallows grid data errors. A combo cell whose value is missing
                // from its item list would otherwise raise the default error dialog.
                dgvLendDetail.DataError += delegate
                {

                };

                // Lend types are loaded without a blank first entry, so index 0 is a real type.
                // btnOK_Click relies on this when it forces index 0.
                GetlendType(cmbLendType, false);
                DBCache.SetCodeTable(cmbQryLendStat, "apply_stat", true);
                DBCache.SetCodeTable(cmbLendFlag, "lend_flag");
                DBCache.SetCodeTable(cmbQryCheckStat, "check_stat", true);

                // Hashtable.Add throws on a duplicate key. Two warehouses or two varieties with
                // the same name end the try block here, and the remaining initialisation is
                // skipped.
                StorInfo[] almStor = DBCache.GetStorName(false);
                // The warehouse names loaded here are the same names setLendDetail puts into each
                // row's combo, so every choice can be mapped back.
                foreach (StorInfo stor in almStor)
                {
                    htStor.Add(stor.stor_name, stor.stor_id);

                }

                // Built from the almVariety snapshot taken when the form was constructed, so this
                // map and getVarietyValue work on the same data.
                foreach (Variety v in almVariety)
                {
                    htVariety.Add(v.name, v.variety_id);

                }
                // The placeholder template must be saved before any handler overwrites the label
                // text.
                bak_variety_tip = lblVarietyInfo.Text.ToString();


                // btnOK_Click requires a selection in each of these three combos before it sends
                // anything.
                DBCache.SetCodeTable(cmbIntePeriod, "inte_period");
                DBCache.SetCodeTable(cmbInteTyte, "inte_tyte");
                DBCache.SetCodeTable(cmbisDelay, "isDelay");

                // Both query dates default to today, so the first query covers only the current
                // day.
                dtQryStart.Value = System.DateTime.Now;
                dtpQryEnd.Value  = System.DateTime.Now;
                // The due date and the declaration date also start at today. Add mode resets them
                // to today again.
                dtpDueDate.Value = System.DateTime.Now;  
                dtpODate.Value = System.DateTime.Now;
               
                // Starts in view mode, with the entry panes disabled.
                SetControlEnable(m_iOpFlag);
            }
            catch (Exception _e)
            {
                // Only the exception message is logged. The user sees no error.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(_e));
            }
        }

        /// <summary>
        /// Fills one detail row. With an empty grid it inserts row 0. Otherwise it appends a row in
        /// delete mode, or reuses the current row in add mode, which is the template row the user
        /// clicked. A null stor_id leaves both combos empty. A null variety_id leaves the variety
        /// unselected. std_amt is written only when it is above 0.
        /// </summary>
        private void setLendDetail(string stor_id, string variety_id, long std_amt, string addOrDel, string acct_no)
        {
            // Row 0 is used only when the grid is empty. Otherwise one of the branches below
            // chooses the index.
            int idx = 0;
            // An empty grid gets row 0 in either mode. In add mode, the first real row and its
            // template therefore come from this branch.
            if (dgvLendDetail.Rows.Count == 0)
            {
                dgvLendDetail.Rows.Insert(idx, 1);
            }
            else
            {
                if (addOrDel == TYPE_DEL)
                {
                    // In delete mode, rows are appended in the order the caller supplies them. Row
                    // selection passes them in server order.
                    idx = dgvLendDetail.Rows.Add();
                }
                else
                {
                    // In add mode the clicked template row, which is the current row, becomes the
                    // real row, and a new template is appended after it.
                    idx = dgvLendDetail.CurrentRow.Index;
                }
            }
            DataGridViewRow dgvRow = dgvLendDetail.Rows[idx];
            // The filled row's text is set to black.
            dgvLendDetail.Rows[idx].DefaultCellStyle.ForeColor = Color.Black;

            //列表中的显示

            string lable_stor_name = "*仓库名称";
            // These captions go into the read-only label columns beside each input cell.
            string lable_variety_name = "*交割品种";
            string lable_std_amt = "*租借标准重量";


            dgvRow.Cells["lbl_stor_id"].Value = lable_stor_name;
            dgvRow.Cells["lbl_variety"].Value = lable_variety_name;
            dgvRow.Cells["lbl_amt"].Value = lable_std_amt;
            // The account is written as given. An empty string leaves the cell blank for the user
            // to fill.
            dgvRow.Cells["acct_no"].Value = acct_no;

            // Each row gets its own combo cell, because rows can hold different variety lists.
            DataGridViewComboBoxCell cbcell_s = new DataGridViewComboBoxCell();
            cbcell_s.Items.Clear();
            // The warehouse list is read from the cache again for each row built.
            StorInfo[] stor_list = DBCache.GetStorName(false);
            for (int i = 0; i < stor_list.Length; i++)
            {
                cbcell_s.Items.Add(stor_list[i].stor_name);
            }

            // The combo takes the stor_id position in this row only. Other rows keep their own
            // cells.
            CommUtil.ReplaceCell(dgvRow, "stor_id", cbcell_s);

            cbcell_s.ReadOnly = false;

            if (stor_id != null)
            {
                // The cell value is the warehouse name, not its id. Readers map it back through
                // htStor.
                cbcell_s.Value = DBCache.GetStorName(stor_id);
            }


            // Without a warehouse, the variety combo is created with no items.
            // cb_SelectedIndexChanged fills it once a warehouse is picked.
            DataGridViewComboBoxCell cbcell_v = new DataGridViewComboBoxCell();
            if (stor_id != null)
            {
                cbcell_v.Items.Clear();
                // Only varieties held by this warehouse are offered, so a row cannot pair a
                // variety with a warehouse that does not stock it.
                ArrayList varietys = DBCache.GetVarietyByStorId(stor_id, true, false);
                foreach (Variety V in varietys)
                {
                    cbcell_v.Items.Add(V.name);

                }
                if (variety_id != null)
                {
                    // getVarietyValue never returns null. An unknown id yields an empty Variety,
                    // and this sets its name.
                    cbcell_v.Value = getVarietyValue(variety_id).name;
                }
            }
            // The variety combo goes into this row's variety_id position, whether or not it has
            // items.
            CommUtil.ReplaceCell(dgvRow, "variety_id", cbcell_v);

            cbcell_v.ReadOnly = false;

            // A weight of 0 means "not given", so the cell is left blank instead of showing 0.
            if (std_amt > 0)
            {
                dgvRow.Cells["std_amt"].Value = std_amt + "";
            }


            // Only add mode opens the row for editing and appends a new template row.
            if (addOrDel == TYPE_ADD)
            {
                // The filled row becomes editable, while the template appended below stays
                // read-only.
                dgvRow.ReadOnly = false;
                // 添加删除按钮
                DataGridViewButtonCell cell = new DataGridViewButtonCell();
                cell.Value = BUTTON_DEL;
                // This row's add button is replaced by a delete button.
                CommUtil.ReplaceCell(dgvRow, "oper_btn", cell);

                // The template row stays read-only, so only its add button responds to clicks.
                idx = dgvLendDetail.Rows.Add();
                DataGridViewRow dgvRowNew = dgvLendDetail.Rows[idx];
                dgvRowNew.ReadOnly = true;
                // 添加按钮
                DataGridViewButtonCell cellNew = new DataGridViewButtonCell();
                cellNew.Value = BUTTON_ADD;
                CommUtil.ReplaceCell(dgvRowNew, "oper_btn", cellNew);
                dgvRowNew.Cells["oper_btn"].ReadOnly = false; ;
            }
            // Rows loaded in delete mode get a delete button. Whether they can be edited is
            // decided by the column read-only flags that the caller sets.
            if (addOrDel == TYPE_DEL)
            {
                DataGridViewButtonCell cell = new DataGridViewButtonCell();
                cell.Value = BUTTON_DEL;
                CommUtil.ReplaceCell(dgvRow, "oper_btn", cell);
            }
        }

        /// <summary>
        /// lisView。
        /// 1. dgvLendDetail：下拉菜单cbcell_s、cbcell_v。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvLendDetail_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 明细表格中的，
            DataGridView dgv = sender as DataGridView;
            // Columns 2 and 4 are stor_id and variety_id. These indexes depend on the order in
            // sDetailColumnName.
            if (dgv.CurrentCell.ColumnIndex == 4 || dgv.CurrentCell.ColumnIndex == 2)
            {
                // e.Control is a ComboBox only for combo cells. For other editors the cast gives
                // null and nothing is attached.
                ComboBox cb = e.Control as ComboBox;
                if (cb != null)
                {
                    // The grid reuses one editing combo across cells. Removing the handler before
                    // adding it keeps it attached exactly once.
                    cb.SelectedIndexChanged -= new EventHandler(cb_SelectedIndexChanged);
                    cb.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// 下拉菜单中，选中了不同的值后，相应的修改本行的其他的单元格的值
        /// </summary>
        /// <param name="sender">下拉菜单控制</param>
        /// <param name="e"></param>
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBox cb = sender as ComboBox;
                // This hard cast assumes the sender is the grid's editing control. Any other
                // sender throws, and the catch below hides the tip.
                DataGridViewComboBoxEditingControl dgvcbox = (DataGridViewComboBoxEditingControl)sender;
                // The grid is reached through the editing control, because the sender belongs to
                // the grid and not to the form.
                DataGridView dgv = dgvcbox.EditingControlDataGridView;

                // 租借额
                DataGridViewComboBoxCell currentCell = dgv.CurrentCell as DataGridViewComboBoxCell;

                // A variety was chosen. Fill the tip with its name (XXX), minimum weight (YYY) and
                // step (ZZZ).
                if (currentCell != null && currentCell.ColumnIndex == 4)
                {
                    // SelectedItem is null when nothing is picked. ToString then throws, and the
                    // catch hides the tip.
                    string variety_name = cb.SelectedItem.ToString();
                    // The combo holds a display name. It is mapped back to the variety id here.
                    string variety_id = htVariety[variety_name] as string;

                    Variety v = getVarietyValue(variety_id);
                    if (v != null)
                    {
                        // Each tip starts from the saved template. For example, minimum 1000 and
                        // step 100 replace YYY with 1000 and ZZZ with 100, and XXX with the
                        // variety's name.
                        string tip = this.bak_variety_tip;
                        tip = tip.Replace("XXX", v.name);
                        tip = tip.Replace("YYY", v.min_pickup + "");
                        tip = tip.Replace("ZZZ", v.pickup_base + "");

                        lblVarietyInfo.Text = tip;
                        lblVarietyInfo.Visible = true;
                    }
                }

                // A warehouse was chosen. Reload the row's variety list with what that warehouse
                // holds.
                if (currentCell != null && currentCell.ColumnIndex == 2)
                {
                    DataGridViewRow currentRow = dgv.CurrentRow;
                    // Cells[4] is variety_id. If that cell is not a combo cell, the cast gives
                    // null and the row is left unchanged.
                    DataGridViewComboBoxCell cbcell_v = currentRow.Cells[4] as DataGridViewComboBoxCell;
                    if (cbcell_v != null)
                    {
                        string stor_name = cb.SelectedItem.ToString();
                        string stor_id = htStor[stor_name] as string;

                        // The variety list is refreshed only when the cache returns a warehouse
                        // for the mapped id.
                        StorInfo stor = DBCache.GetStorInfo(stor_id);
                        if (stor != null)
                        {
                            ArrayList varietys = DBCache.GetVarietyByStorId(stor_id, false, false);
                            // If the warehouse holds no varieties, the old list and selection are
                            // left as they were.
                            if (varietys != null && varietys.Count > 0)
                            {
                                cbcell_v.Items.Clear();
                                foreach (Variety V in varietys)
                                {
                                    cbcell_v.Items.Add(V.name);

                                }
                                // The old variety may not be held by the new warehouse, so the
                                // selection is cleared.
                                cbcell_v.Value = null;
                            }
                        }
                    }
                }

            }
            catch (Exception _e)
            {
                // Any failure while reading the selection hides the tip rather than leaving a
                // stale one on screen.
                lblVarietyInfo.Visible = false;
            }
        }

        /// <summary>
        /// 加载单据类型下拉菜单
        /// </summary>
        /// <param name="v_cbcCodeTable">单据类型下拉菜单</param>
        /// <param name="b_first_null">是否添加空白首项</param>
        public void GetlendType(ComboBoxChar v_cbcCodeTable, bool b_first_null)
        {

            // Returns without adding items when the code table is missing. The combo then stays
            // empty.
            ArrayListMsg alm = DBCache.GetCodeTable("lend_type");
            if (null == alm)
                return;
            else
            {
                // When requested, the blank entry takes index 0, ahead of the codes.
                if (b_first_null)
                    v_cbcCodeTable.AddItem("", "");
                foreach (ArrayListMsg t in alm)
                {
                    // Each record holds the code at index 0 and its description at index 1. They
                    // are passed to AddItem in that order.
                    string sKey = t[0] as string;
                    string sDesc = t[1] as string;
                    // Rows keyed "lend_type" are skipped so the table's own key never shows as a
                    // choice.
                    if (sKey != "lend_type")
                        v_cbcCodeTable.AddItem(sKey, sDesc);
                }
            }
        }
        #region SetControlEnable
        /// <summary>
        /// Sets which panes and buttons are live for each screen mode. Whatever the mode, the exit
        /// lines always disable txtLendNo, Revoke and Apply. Selecting a row enables them again
        /// later.
        /// </summary>
        private void SetControlEnable(int m_iOpFlag)
        {
            // The parameter hides the field of the same name. A caller can apply a layout without
            // changing the stored mode, as btnReset_Click does when it passes 1.
            switch (m_iOpFlag)
            {
                case 1:	// 查看
                    // View mode leaves Modify and Delete off. Only ticking a row with a suitable
                    // status enables them.
                    btnQry.Enabled = true;

                    gbLendMain.Enabled = false;
                    gbLendDetail.Enabled = false;

                    btnAdd.Enabled = true;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnOK.Enabled = false;

                    btnReset.Enabled = false;
                    // The hidden balance box is disabled in view mode and enabled again by add
                    // mode.
                    txtLendBal.Enabled = false;

                    this.lblVarietyInfo.Visible = false;
                    txtTransPrice.Enabled = false;
                    break;
                case 2:		// 新增
                    gbLendMain.Enabled = true;
                    gbLendDetail.Enabled = true;
                    // Detail column indexes: 0 account, 2 warehouse, 4 variety, 6 weight, 7
                    // button. The template row is read-only itself; the warehouse and variety
                    // columns stay editable, as Windows makes them once a combo cell's ReadOnly is
                    // set to false (Mono keeps the column's read-only).
                    dgvLendDetail.Columns[0].ReadOnly = false;
                    dgvLendDetail.Columns[2].ReadOnly = false;
                    dgvLendDetail.Columns[4].ReadOnly = false;
                    dgvLendDetail.Columns[6].ReadOnly = false;
                    dgvLendDetail.Columns[7].ReadOnly = false;

                    // Both account boxes are enabled here. Their read-only state is set separately
                    // by cmbLendFlag_SelectedIndexChanged and by the designer.
                    CommUtil.SetControlsEnabled(this.txtOutCust, true);
                    CommUtil.SetControlsEnabled(this.txtLendNo, true);

                  

                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnOK.Enabled = true;

                    btnReset.Enabled = true;
                    // Add mode resets both dates to today. Modify keeps the values bound from the
                    // selected record.
                    dtpDueDate.Value = System.DateTime.Now;
                    dtpODate.Value = System.DateTime.Now;
                    txtLendBal.Enabled = true;

                    this.lblVarietyInfo.Visible = false;
                    txtTransPrice.Enabled = true;

                    break;

                // Modify does not change txtLendBal. btnModify_Click sets it afterwards from the
                // row's lend type.
                case 3:		// 修改	
                    gbLendMain.Enabled = true;
                    gbLendDetail.Enabled = true;
                    dgvLendDetail.Columns[0].ReadOnly = false;
                    dgvLendDetail.Columns[2].ReadOnly = false;
                    dgvLendDetail.Columns[4].ReadOnly = false;
                    dgvLendDetail.Columns[6].ReadOnly = false;
                    dgvLendDetail.Columns[7].ReadOnly = false;

                    CommUtil.SetControlsEnabled(this.txtOutCust, true);
                    CommUtil.SetControlsEnabled(this.txtLendNo, true);
                    btnAdd.Enabled = false;
                    btnModify.Enabled = false;
                    btnDel.Enabled = false;
                    btnOK.Enabled = true;

                    btnReset.Enabled = true;
                    this.lblExchDate.Enabled = true;
                    // On modify the declaration date stays fixed. Only the label is enabled.
                    this.dtpODate.Enabled = false; ;
                    this.lblVarietyInfo.Visible = false;
                    txtTransPrice.Enabled = true;

                    break;
                // Delete mode only hides the tip. btnDel_Click works from the list selection, not
                // from the entry panes.
                case 4:
                    this.lblVarietyInfo.Visible = false;
                    break;
                // Viewing a selected declaration. The header pane is locked, and detail columns
                // are read-only, but the pane stays enabled so the grid can still scroll.
                case 5: //// 选中列表中一行      
                    gbLendMain.Enabled = false;
                    gbLendDetail.Enabled = true;

                    dgvLendDetail.Columns[0].ReadOnly = true;
                    dgvLendDetail.Columns[2].ReadOnly = true;
                    dgvLendDetail.Columns[4].ReadOnly = true;
                    dgvLendDetail.Columns[6].ReadOnly = true;
                    dgvLendDetail.Columns[7].ReadOnly = true;

                    // These button states are a baseline. lsvInFlow_SelectedIndexChanged then
                    // enables Modify, Delete, Apply or Revoke from the row's status.
                    btnModify.Enabled = false;
                    btnAdd.Enabled = true;
                    btnDel.Enabled = false;
                    btnOK.Enabled = false;
                    this.lblVarietyInfo.Visible = false;
                    break;
            }
            txtLendNo.Enabled = false;
            btnRevoke.Enabled = false;
            btnApply.Enabled = false;
        }
        #endregion
        #region ConvertStringToMsg 替换字符串

        /// <summary>
        /// 替换字符串
        /// </summary>
        /// <param name="m_sToMsg">要替换的字符串</param>
        /// <returns>(替换后的字符串)HTMsg</returns>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            // Only the first character of Constant.SEPARATOR_RECORD is used. For example, "a,b"
            // becomes "a" + separator + "b".
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }
        #endregion
        /// <summary>
        /// 取得详细信息
        /// </summary>
        /// <returns></returns>
        private ArrayListMsg GetAllDetailInfo()
        {
            // Builds one record per detail row: lend number, fund account, warehouse code, variety
            // code, weight. btnOK_Click reads the codes back at indexes 2 and 3, so this order
            // matters.
            ArrayListMsg alm_AllDetail = new ArrayListMsg();
            // A new record object is created for each row, so every entry in the outer list is a
            // separate object.
            ArrayListMsg alm_Detail = new ArrayListMsg();
            // The same trimmed lend number is written into every record.
            string sLendNo = txtLendNo.Text.Trim();
            int g = 0;
            foreach (DataGridViewRow row in dgvLendDetail.Rows)
            {
                // The last row is skipped when its account cell is blank, because that is the
                // add-button template row. The counter g only advances on rows that are not
                // skipped.
                if (g == dgvLendDetail.Rows.Count - 1 && (null == (dgvLendDetail.Rows[g].Cells[0].Value) || dgvLendDetail.Rows[g].Cells[0].Value.ToString().Trim().Length == 0))
                {
                    continue;
                }
                alm_Detail = new ArrayListMsg();

                alm_Detail.Add(sLendNo);
                
                // Turns the customer number into the branch fund account for the request.
                alm_Detail.Add(DBCache.GetTBranchFundAccount(row.Cells["acct_no"].Value.ToString().Trim(), Global.GReqHead.branch_id)); //客户账号加交易账号
                // Turns display names back into codes. A name that is not in the map gives null.
                alm_Detail.Add(htStor[row.Cells["stor_id"].Value.ToString()]); //将仓库转换为代码
                // Convert.ToString gives an empty string for a null cell. That key is looked up
                // like any other name, and an absent key gives null.
                alm_Detail.Add(htVariety[Convert.ToString(row.Cells["variety_id"].Value)]); //将品种转换为代码
                // The weight is read with Convert.ToString, so a blank cell becomes an empty
                // string instead of throwing.
                alm_Detail.Add(Convert.ToString(row.Cells["std_amt"].Value));
              
                alm_AllDetail.Add(alm_Detail);
                g++;
            }
            // An empty grid, or one holding only the template, gives an empty list. btnOK_Click
            // then reports a missing weight.
            return alm_AllDetail;
        }
        /// <summary>
        /// 增加收货单明细
        /// </summary>
        /// <param name="v_lviInfo">ListViewItem</param>
        public void AddStorInDetail(ListViewItem v_lviInfo)
        {
            GetAmtTraversal();
        }

        /// <summary>
        /// 增加仓储过户申请信息
        /// </summary>
        /// <param name="v_almEditInfo">ArrayListMsg</param>
        public void AddEditStorInInfo(ArrayListMsg v_almEditInfo)
        {
            almEditInfo = new ArrayListMsg();
            almEditInfo = v_almEditInfo;

            GetAmtTraversal();
        }

        /// <summary>
        /// Leaves the local amount at 0.
        /// </summary>
        private void GetAmtTraversal()
        {
            long amount = 0;
        }
        #endregion
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnQry_Click(object sender, EventArgs e)
        {

            // aml collects one record per response row and is handed to AddData in a single call.
            ArrayListMsg aml = new ArrayListMsg();
            ArrayListMsg lvitem = new ArrayListMsg();
            // New request and response objects on each run, so filters from an earlier query are
            // not carried over.
            m_reqT5036 = new ReqT5036();
            m_rspT5036 = new RspT5036();
            // oper_flag 1 makes T5036 a query.
            m_reqT5036.oper_flag = 1;//查询标志为1
            if (txtQryLend.Text.Trim().Length > 0)
            {
                m_reqT5036.local_lend_no = txtQryLend.Text.Trim();
            }
            // Filters left blank are not set on the request. The two dates and the two customer
            // fields are always sent, even when the customer fields are empty.
            if (cmbQryCheckStat.SelectedIndex > -1)
            {
                m_reqT5036.check_stat = cmbQryCheckStat.SelectedItemValue;
            }
            if (textlend_no.Text.Trim().Length > 0)
            {
                m_reqT5036.lend_no = textlend_no.Text.Trim();
            }
            if (cmbQryLendStat.SelectedIndex > -1)
            {
                m_reqT5036.lend_stat = cmbQryLendStat.SelectedItemValue;
            }
            // Dates are sent as yyyyMMdd, for example 20240105.
            m_reqT5036.start_date = dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5036.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");

            m_reqT5036.in_cust_id = txtQryInCust.Text.Trim();
            m_reqT5036.out_cust_id = txtQryOutCust.Text.Trim();

            // TransForNormal sends the request and fills m_rspT5036. CheckRspCode decides whether
            // the rows are used.
            MsgUtil.TransForNormal(m_reqT5036, m_rspT5036);

            if (MsgUtil.CheckRspCode(m_rspT5036))
            {//应答正常
                // The response rows come back as RspT5036 objects.
                object[] objs = m_rspT5036.htm_lend_flow_detail.ToObjects(m_rspT5036.GetType());
                if (objs.Length > 0)
                {
                    foreach (RspT5036 rsp in objs)
                    {
                        lvitem = new ArrayListMsg();

                        // Values must be added in sColumnName order, because the list places them
                        // by position.
                        lvitem.Add(rsp.local_lend_no);

                        lvitem.Add(rsp.lend_no);
                        lvitem.Add(rsp.lend_check_no);
                        // Codes are turned into descriptions through the cache for display. The
                        // raw status codes are added again at the end of the record.
                        lvitem.Add(DBCache.GetBranchName(rsp.branch_id));

                        lvitem.Add(DBCache.GetCodeDesc("lend_type", rsp.lend_type));
                        lvitem.Add(DBCache.GetCodeDesc("lend_flag", rsp.lend_flag));

                        lvitem.Add(rsp.out_cust_id);
                        lvitem.Add(rsp.out_cust_name);
                        lvitem.Add(rsp.in_cust_id);
                        lvitem.Add(rsp.in_cust_name);
                        lvitem.Add(rsp.contact_no);

                        // lend_stat is described from the apply_stat table, the same table that
                        // fills the lend status filter.
                        lvitem.Add(DBCache.GetCodeDesc("apply_stat", rsp.lend_stat));


                        // The stor_id and variety_id columns have width 0 and stay hidden. They
                        // still receive values so that every later column keeps its position.
                        lvitem.Add(DBCache.GetStorName(rsp.stor_id));
                       
                        lvitem.Add(DBCache.GetVariety(rsp.variety_id));
                        lvitem.Add(rsp.lend_std_amt.ToString());
                        // A price of 0 is shown blank, meaning "no price".
                        if (rsp.trans_price == 0)
                        {
                            lvitem.Add("");
                        }
                        else
                        {
                            lvitem.Add(rsp.trans_price.ToString());
                        }
                        lvitem.Add(rsp.days);
                        // The rate is stored as a fraction and shown as a percentage. For example,
                        // 0.035 is shown as 3.5. btnOK_Click divides by 100 going the other way.
                        lvitem.Add(rsp.lend_rate.Equals(String.Empty) ? "" : double.Parse(rsp.lend_rate) * 100 + "");
                        lvitem.Add(DBCache.GetCodeDesc("inte_period", rsp.inte_period));
                        lvitem.Add(DBCache.GetCodeDesc("inte_tyte", rsp.inte_type));
                        lvitem.Add(DBCache.GetCodeDesc("isDelay", rsp.is_delay));

                        lvitem.Add(DBCache.GetCodeDesc("check_stat", rsp.check_stat));

                        lvitem.Add(CommUtil.FormatDateTime(rsp.c_date));
                        lvitem.Add(rsp.o_teller_id);
                        lvitem.Add(CommUtil.FormatDateTime(rsp.o_date));
                        lvitem.Add(CommUtil.FormatDateTime(rsp.due_date));
                        lvitem.Add(CommUtil.FormatDateTime(rsp.check_date));

                        // seq_no and sub_seq_no are passed through the date formatter like the
                        // date columns.
                        lvitem.Add(CommUtil.FormatDateTime(rsp.seq_no));
                        lvitem.Add(CommUtil.FormatDateTime(rsp.sub_seq_no));

                        // Raw codes go into hidden columns so row selection can test state without
                        // parsing the description text.
                        lvitem.Add(rsp.check_stat);
                        lvitem.Add(rsp.lend_stat);
                        aml.Add(lvitem);
                    }
                    // The list receives all records at once, after the loop.
                    lsvInFlow.AddData(aml);
                }

                else
                {
                    // An empty result clears the list. A failed response leaves the previous rows
                    // shown.
                    lsvInFlow.Items.Clear();
                }
            }
        }
        #region 增加、修改

        /// <summary>
        /// 增加；
        /// 在dgv中增加添加和删除buttion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {//增加
            // Mode must be set before ClearControl and SetControlEnable so the add-mode layout
            // applies.
            m_iOpFlag = 2;
            ClearControl();
            SetControlEnable(m_iOpFlag);
            
            // Clearing the selection raises lsvInFlow_SelectedIndexChanged. With nothing selected,
            // that handler only renews the T5037 objects, so add mode stays in place.
            lsvInFlow.SelectedItems.Clear();

            // The new row takes its account from row 0. ClearControl has just emptied the grid,
            // though, so the else branch with "" is what runs here.
            if (dgvLendDetail.Rows.Count > 0)
            {
                setLendDetail(null, null, 0, TYPE_ADD, dgvLendDetail.Rows[0].Cells["acct_no"].Value.ToString());
            }
            else
            {
                setLendDetail(null, null, 0, TYPE_ADD, "");
            }
        }

            /// <summary>
            /// 修改
            /// </summary>
            /// <param name="sender">Object</param>
            /// <param name="e">EventArgs</param>
            private void btnModify_Click(object sender, EventArgs e)
            {
                // The checkbox must be ticked, but the lend type is read from the highlighted row.
                // Both are expected to be the same row.
                if (lsvInFlow.CheckedItems.Count > 0 && lsvInFlow.SelectedItems.Count > 0)
                {
                    // Mode 3 keeps the header and detail values loaded by the row selection. Only
                    // the editable state changes.
                    m_iOpFlag = 3;
                    SetControlEnable(m_iOpFlag);
                    // GetCellValue returns the displayed description, so this test compares
                    // against the type's text, not its code.
                    string capital = lsvInFlow.GetCellValue("lend_type", lsvInFlow.SelectedItems[0].Index);
                    if (capital == "租借")
                    {
                        txtLendBal.Enabled = true;
                        txtTransPrice.Enabled = true;
                    }
                    else
                    {
                        txtLendBal.Enabled = false;
                        txtTransPrice.Enabled = false;
                    }
                    // Appends a template row with an add button, so rows can be added while
                    // editing.
                    int idx = dgvLendDetail.Rows.Add();
                    DataGridViewButtonCell cell = new DataGridViewButtonCell();
                    cell.Value = BUTTON_ADD;
                    // The template row has no account, so GetAllDetailInfo and btnOK_Click skip it
                    // as the last row.
                    CommUtil.ReplaceCell(dgvLendDetail.Rows[idx], "oper_btn", cell);
                }
                else
                    CommUtil.ShowInfoMsg("【请选择需要修改的租借流水!】");
            }
            #endregion
            #region 删除
            /// <summary>
            /// 删除
            /// </summary>
            /// <param name="sender">Object</param>
            /// <param name="e">EventArgs</param>
            private void btnDel_Click(object sender, EventArgs e)
            {
                string sconform = "是否删除？";
                string msg = "删除成功！";
                // Both a ticked row and a highlighted row are needed. The numbers sent are read
                // from the highlighted one.
                if (lsvInFlow.CheckedItems.Count > 0 && lsvInFlow.SelectedItems.Count > 0)
                {
                    if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sconform))
                    {
                        m_iOpFlag = 4;
                        m_reqT5037 = new ReqT5037();
                        m_rspT5037 = new RspT5037();
                        // oper_flag 4 asks T5037 to delete. Both the exchange number and the local
                        // number are sent.
                        m_reqT5037.oper_flag = m_iOpFlag;
                        m_reqT5037.lend_no = lsvInFlow.GetCellValue("lend_no", lsvInFlow.SelectedItems[0].Index);

                        m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                        MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                        // A rejected delete leaves m_iOpFlag at 4 and the screen unchanged. The
                        // next row selection sets the mode to 5.
                        if (MsgUtil.CheckRspCode(m_rspT5037))
                        {
                            // After success, return to view mode and re-query so the list shows
                            // the deletion.
                            m_iOpFlag = 1;
                            SetControlEnable(m_iOpFlag);
                            ClearControl();
                            btnQry_Click(null, null);
                            CommUtil.ShowInfoMsg(msg);
                        }
                    }
                }
                else
                    CommUtil.ShowInfoMsg("【请选择需要删除的租借流水!】");
            }
            #endregion
            #region 确认增加/修改/复核
            /// <summary>
            /// 确认增加/修改/复核
            /// </summary>
            /// <param name="sender">Object</param>
            /// <param name="e">EventArgs</param>
            private void btnOK_Click(object sender, EventArgs e)
            {
                // The type combo is hidden, so it is forced to its first entry. Setting index 0
                // throws if GetlendType loaded no items.
                cmbLendType.SelectedIndex = 0;
                string sconform = "";
                string msg = "操作成功！";

                // The count includes the template row. A grid holding only the template passes
                // here and is stopped later, when no records are built.
                if (dgvLendDetail.Rows.Count <= 0)
                {
                    CommUtil.ShowErrMsg("【没有明细数据！】");
                    dgvLendDetail.Focus();
                    return;
                }
                else if (cmbLendType.SelectedIndex < 0)
                {
                    CommUtil.ShowErrMsg("【请选择单据类型！】");
                    cmbLendType.Focus();
                    return;
                }
                else if (txtContactNo.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowErrMsg("【请输入租借合约编号！】");
                    txtContactNo.Focus();
                    return;
                }
                else
                {
                    // The contract number accepts only ASCII digits, ASCII letters and CJK
                    // ideographs in U+4E00–U+9FA5. Spaces and punctuation are refused.
                    System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex("^((\\d)|([A-Za-z])|([\u4e00-\u9fa5]))+$");
                    if (!regExp.IsMatch(txtContactNo.Text.Trim()))
                    {
                        CommUtil.ShowInfoMsg("租借合约必须由字母、数字或汉字组成!");
                        txtContactNo.Focus();
                        return;
                    }
                }
                // The header checks run in this order and stop at the first failure, moving focus
                // to that control.
                if (cmbLendFlag.SelectedIndex < 0)
                {
                    CommUtil.ShowErrMsg("【请选择申报方！】");
                    cmbLendFlag.Focus();
                    return;
                }
                else if (cmbIntePeriod.SelectedIndex < 0)
                {
                    CommUtil.ShowErrMsg("【请选择付款周期！】");
                    cmbIntePeriod.Focus();
                    return;
                }
                else if (cmbInteTyte.SelectedIndex < 0)
                {
                    CommUtil.ShowErrMsg("【请选择计息基准！】");
                    cmbInteTyte.Focus();
                    return;
                }
                else if (cmbisDelay.SelectedIndex < 0)
                {
                    CommUtil.ShowErrMsg("【请选择是否顺延！】");
                    cmbisDelay.Focus();
                    return;
                }
                else if (txtOutCust.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowErrMsg("【请填写正确的借出/划出方！】");
                    txtOutCust.Focus();
                    return;
                }
                else if (txtInCust.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowErrMsg("【请填写正确的借入/划入方！】");
                    txtInCust.Focus();
                    return;
                }
                else if (txtInCust.Text.Trim().Equals(txtOutCust.Text.Trim()))
                {
                    CommUtil.ShowErrMsg("【借入/划入方和借出/划出方不能相同！】");
                    txtInCust.Focus();
                    return;
                }
                else if (lblPeriod.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowErrMsg("【请输入间隔天数！】");
                    lblPeriod.Focus();
                    return;
                }
                else
                {
                    // Total weight across all valid detail rows. It is sent as lend_std_amt.
                    long lendStdAmt =0 ;
                    //检查申报明细中相同的客户且相同的合约品种录入多笔
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    for (int i = 0; i < dgvLendDetail.Rows.Count; i++)
                    {
                        // Reset for each row. amt keeps the parsed weight that checkPick tests.
                        string variety_id = "";
                        string stor_id = "";
                        long   amt = 0;
                        //检查是否为空行最后一行，最后一行是每笔申报明细输入的模板，所以最后一行为空行时就不作处理
                        if (i == dgvLendDetail.Rows.Count - 1 && (null == (dgvLendDetail.Rows[i].Cells[0].Value) || dgvLendDetail.Rows[i].Cells[0].Value.ToString().Trim().Length == 0))
                            continue;
                        if (dgvLendDetail.Rows[i].Cells["acct_no"].Value == null || dgvLendDetail.Rows[i].Cells["acct_no"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【在申报明细中请输入客户号！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        // Customer numbers must be exactly 10 characters and parse as a long.
                        if (dgvLendDetail.Rows[i].Cells["acct_no"].Value.ToString().Trim().Length != 10)
                        {
                            CommUtil.ShowErrMsg("【在申报明细中输入的客户号长度必须为10位！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        try
                        {
                            // The parsed value is discarded, because only the parse result
                            // matters. For example, "12345678AB" passes the length test but fails
                            // here.
                            long tmp = Convert.ToInt64(dgvLendDetail.Rows[i].Cells["acct_no"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                            CommUtil.ShowErrMsg("【在申报明细中输入的客户号必须为数字！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        
                        // The combo cells hold names, so null or an empty string means nothing was
                        // picked.
                        if (dgvLendDetail.Rows[i].Cells["stor_id"].Value == null || dgvLendDetail.Rows[i].Cells["stor_id"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【请选择仓库名称！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        if (dgvLendDetail.Rows[i].Cells["variety_id"].Value == null || dgvLendDetail.Rows[i].Cells["variety_id"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【请选择交割品种编号！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        
                        if (dgvLendDetail.Rows[i].Cells["std_amt"].Value == null || dgvLendDetail.Rows[i].Cells["std_amt"].Value.ToString() == "")
                        {
                            CommUtil.ShowErrMsg("【请输入租借标准重量！】");
                            dgvLendDetail.Focus();
                            return;
                        }
                        try
                        {
                            // Weights must parse as Int64 and be non-zero. A value that does not
                            // parse is reported as "not a number".
                            if (Convert.ToInt64(dgvLendDetail.Rows[i].Cells["std_amt"].Value.ToString()) == 0)
                            {
                                CommUtil.ShowErrMsg("【标准重量不能为0！】");
                                dgvLendDetail.Focus();
                                return;
                            }
                            // Parsed a second time to keep the value. lendStdAmt grows by each
                            // row's weight, so rows of 1000 and 2000 give 3000.
                            amt = Convert.ToInt64(dgvLendDetail.Rows[i].Cells["std_amt"].Value.ToString());
                            lendStdAmt = lendStdAmt + amt;
                        }
                        catch (Exception ex) 
                        {
                            CommUtil.ShowErrMsg("【标准重量必须为数字！】");
                            return;
                        }


                        variety_id = dgvLendDetail.Rows[i].Cells["variety_id"].Value.ToString();
                        stor_id = dgvLendDetail.Rows[i].Cells["stor_id"].Value.ToString();

                        // The cells hold display names. They are mapped to codes for the step
                        // check and for the duplicate key.
                        string variety_rlt_id = htVariety[variety_id] as string;
                        string stor_rlt_id = htStor[stor_id] as string;

                        Variety variety = getVarietyValue(variety_rlt_id);
                        // Stops on the first row that breaks the variety's minimum or step rule.
                        // checkPick has already shown the reason.
                        if (!checkPick(variety, amt)) return;

                        // For example, account 0123456789 with codes S1 and V1 gives the key
                        // 0123456789|S1|V1. A second row with the same three parts is refused.
                        string key = dgvLendDetail.Rows[i].Cells["acct_no"].Value.ToString()+"|"+ stor_rlt_id+"|"+variety_rlt_id;
                        if (ht[key] != null)
                        {
                            CommUtil.ShowErrMsg("申报明细中不允许同一客户号且仓库号码和合约品种完全相同，请检查！");
                            return;
                        }
                        ht.Add(key,key);
                    }
                    // These two header checks run only after every detail row has passed.
                    if (lend_rate.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowErrMsg("【请输入租借年利率！】");
                        lend_rate.Focus();
                        return;
                    }
                    else if (cmbLendType.SelectedItemText == "租借" && txtTransPrice.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowErrMsg("【请输入转换价格！】");
                        txtTransPrice.Focus();
                        return;
                    }
                    else
                    {
                        // Mode 2 asks the user to confirm an add, and any other mode gets the
                        // modify wording.
                        if (m_iOpFlag == 2)
                        {
                            sconform = ("是否新增该租借单？");
                        }
                        else
                        {
                            sconform = ("是否修改该租借单？");
                        }
                        m_reqT5037 = new ReqT5037();
                        m_rspT5037 = new RspT5037();

                        m_reqT5037.oper_flag = m_iOpFlag;

                        // These three fields are set from the combos before the pane is bound to
                        // the request.
                        m_reqT5037.inte_period= cmbIntePeriod.SelectedItemValue;

                        m_reqT5037.inte_type = cmbInteTyte.SelectedItemValue;
                       
                        m_reqT5037.is_delay = cmbisDelay.SelectedItemValue;


                        // Fields assigned after this call, such as lend_rate, lend_type and days,
                        // take their values from the lines below, whatever the binding copied.
                        CommUtil.BindControlToMsg(gbLendMain, m_reqT5037);

                        // The screen takes a percentage and the request carries a fraction. For
                        // example, 3.5 becomes 0.035.
                        double percent = double.Parse(this.lend_rate.Text) / 100;
                        m_reqT5037.lend_rate = percent.ToString();
                        // The document type is always sent as "1", whatever the combo shows.
                        m_reqT5037.lend_type = "1";
                        //租借金额
                        m_reqT5037.lend_std_amt = lendStdAmt;
                        // The details are rebuilt from the grid with the same template-row skip as
                        // the validation loop, so the checked rows and the sent rows match.
                        m_reqT5037.alm_lend_flow_detail = GetAllDetailInfo();
                        m_reqT5037.days = lblPeriod.Text.Trim();
                        // count holds the number of records that survived the template-row skip.
                        m_reqT5037.count = m_reqT5037.alm_lend_flow_detail.Count;

                        //修改了租借的业务邏輯給予長度爲1時，將stor_id 和 variety_id 封得值直接下到TreqT5037上面
                        //爲了后面获得这两个值，在长度为1时，不从循环中获得而是直接从第0个元素中获取
                        if (m_reqT5037.count <= 0)
                        {
                            CommUtil.ShowErrMsg("【请输入租借标准重量！】");
                            return;
                        }
                        else
                        {
                            // With exactly one detail line, its warehouse and variety codes are
                            // also copied to the header fields. Indexes 2 and 3 follow the record
                            // layout in GetAllDetailInfo.
                            if (m_reqT5037.count == 1)
                            {
                                m_reqT5037.stor_id = ((ArrayListMsg)m_reqT5037.alm_lend_flow_detail[0])[2].ToString();
                                m_reqT5037.variety_id = ((ArrayListMsg)m_reqT5037.alm_lend_flow_detail[0])[3].ToString();
                            }
                        }
                        // The operator id comes from the global request head, not from the screen.
                        m_reqT5037.o_teller_id = Global.GReqHead.user_id;

                        // Modify needs the local number of the highlighted list row. Add leaves it
                        // unset so a new one is issued.
                        if (m_iOpFlag == 3)
                        {
                            // This check comes after all the validation, so a modify with no
                            // highlighted row is refused only at this point.
                            if (lsvInFlow.SelectedItems.Count == 0)
                            {
                                CommUtil.ShowInfoMsg("【请选择需要修改的租借流水!】");
                                return;
                            }
                            m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                        }

                        // Nothing is sent unless the user confirms. Declining keeps the entered
                        // data on screen.
                        if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sconform))
                        {
                            MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                            if (MsgUtil.CheckRspCode(m_rspT5037))
                            {
                                msg = "操作成功！";
                                sconform = msg;
                                CommUtil.ShowInfoMsg(sconform);
                                // Return to view mode only on success. On failure the entered data
                                // stays for correction.
                                m_iOpFlag = 1;
                                SetControlEnable(m_iOpFlag);
                                ClearControl();
                                btnQry_Click(null, null);
                            }
                        }
                    }
                }
            }

        #endregion
        #region ClearControl 清除界面多余控件

        /// <summary>
        /// 清除控件绑定的值
        /// </summary>
        private void ClearControl()
        {
            // Each call passes the pane and a type read from one sample control. CommUtil decides
            // which controls of gbLendMain are cleared.
            CommUtil.ClearControlsText(gbLendMain, this.txtInCust.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.cmbLendFlag.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.txtLendBal.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.dtpDueDate.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.txtOutCustName.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.txtTransPrice.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.cmbIntePeriod.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.cmbInteTyte.GetType(), "");
            CommUtil.ClearControlsText(gbLendMain, this.cmbisDelay.GetType(), "");
            // The lend and contract numbers are cleared directly.
            txtLendNo.Text = "";
            txtContactNo.Text = "";
            // Every row is removed, the add template included. Add mode must rebuild it
            // afterwards, as btnAdd_Click does through setLendDetail.
            dgvLendDetail.Rows.Clear();
        }
        #endregion

        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearControl();

            // Cancelling an add returns to view mode. Cancelling a modify reloads the selected
            // row's data.
            if (m_iOpFlag == 2)
            {
                SetControlEnable(1);
            }
            else if (m_iOpFlag == 3)
            {
                // Running the selection handler again reloads the details and header of the
                // highlighted row when it is still ticked.
                lsvInFlow_SelectedIndexChanged(null, null);
                this.lsvInFlow.Focus();
            }
            // Reset always ends in view mode.
            m_iOpFlag = 1;
            btnReset.Enabled = false;
        }
        #endregion
        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 租借明细
        /// <summary>
        /// 响应 选中流水列表中的一行 时的动作
        /// 流水列表中的一行 对应 一条租借的日志信息（含明细）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lsvInFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fresh request objects on each selection, so fields from an earlier selection are not
            // sent again.
            m_reqT5037 = new ReqT5037();
            m_rspT5037 = new RspT5037();

            // The event also fires when a selection is cleared. With nothing selected, only the
            // renewed T5037 objects remain.
            if (lsvInFlow.SelectedItems.Count > 0)
            {
                m_iOpFlag = 5;
               
                SetControlEnable(m_iOpFlag);
                // 检查 流水记录，是否有租借划转指令状态
                string lend_stat = lsvInFlow.GetCellValue("lend_stat_id", lsvInFlow.SelectedItems[0].Index);

                string check_stat_id = lsvInFlow.GetCellValue("check_stat_id", lsvInFlow.SelectedItems[0].Index);

                // Buttons and details are loaded only when a row is ticked. Selecting without
                // ticking just switches to mode 5.
                if (lsvInFlow.CheckedItems.Count > 0)
                {
                    // All four buttons start disabled, and the status then enables some: 1 allows
                    // modify and delete, 2 allows apply and delete, 3 allows revoke. Other
                    // statuses enable none.
                    btnDel.Enabled = false;
                    btnModify.Enabled = false;
                    btnApply.Enabled = false;
                    btnRevoke.Enabled = false;

                    // 只要录入状态，就可以进行修改、删除
                    // 只有申请状态才可以进行撤消操作
                    if (lend_stat == "1" || lend_stat == "2")
                    {
                        btnDel.Enabled = true;
                        if (lend_stat == "1")
                        {
                            btnModify.Enabled = true;
                        }
                        else if (lend_stat == "2")
                        {
                            btnApply.Enabled = true;
                        }
                    }
                    else if (lend_stat == "3")
                    {
                        btnRevoke.Enabled = true;
                    }
                    // oper_flag 1 asks T5037 for this declaration's detail lines.
                    m_reqT5037.oper_flag = 1;

                    m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);
                    if (MsgUtil.CheckRspCode(m_rspT5037))
                    {
                        // The grid is cleared only after a good response. A failed call leaves the
                        // previous details on screen.
                        dgvLendDetail.Rows.Clear();
                        object[] objs = m_rspT5037.htm_lend_flow_detail.ToObjects(m_rspT5037.GetType());

                        // Each line is appended in delete mode, so no add template follows the
                        // loaded rows.
                        foreach (RspT5037 rsp in objs)
                        {
                            setLendDetail(rsp.stor_id, rsp.variety_id, rsp.lend_std_amt, TYPE_DEL, rsp.acct_no);
                        }

                        // Loaded detail lines are shown read-only. Modify mode opens the columns
                        // again.
                        dgvLendDetail.Columns[0].ReadOnly = true;
                        dgvLendDetail.Columns[2].ReadOnly = true;
                        dgvLendDetail.Columns[4].ReadOnly = true;
                        dgvLendDetail.Columns[6].ReadOnly = true;
                        dgvLendDetail.Columns[7].ReadOnly = true;

                        // Header fields come from the last query response, matched by local
                        // number. If the list was filled by another query, no header is found.
                        object[] objs1 = m_rspT5036.htm_lend_flow_detail.ToObjects(m_rspT5036.GetType());
                        foreach (RspT5036 rsp in objs1)
                        {
                            // The list cell is read again for every response row compared.
                            if (rsp.local_lend_no == lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index))
                            {
                                // BindMsgToControl fills gbLendMain from the matched record. The
                                // lines after it set the fields that need conversion.
                                CommUtil.BindMsgToControl(rsp, gbLendMain);
                                // An empty rate string is skipped, because double.Parse would
                                // throw on it.
                                if (!rsp.lend_rate.Equals(String.Empty))
                                {
                                    // Shown as a percentage. For example, 0.035 becomes 3.5.
                                    lend_rate.Text = double.Parse(rsp.lend_rate) * 100 + "";
                                }
                                // The declaration date is shown only when the record carries one.
                                if (rsp.o_date.Length > 0)
                                {
                                    this.lblExchDate.Visible = true;
                                    this.dtpODate.Visible = true;
                                }

                                // lblPeriod has an empty Tag, unlike the other bound fields, so
                                // the day count is written here directly.
                                this.lblPeriod.Text = rsp.days; 
                            }
                        }
                    }
                }
            }
        }
        public string CheckAcctNo(string m_sAcctNo)
        {
            return "";
        }
        #endregion
        #region 回车查询
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the query button. It does not run the query.
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }
        #endregion

        private void cmbLendType_Leave(object sender, EventArgs e)
        {
            
        }

        #region 租借划转
        /// <summary>
        /// 租借申请撤销
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            // Flag 6 selects the revoke wording in SepcialOp and is sent as oper_flag.
            SepcialOp(6); // 租借撤销
        }


        private void cmbLendType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Type texts other than these two leave the price and balance boxes as they are.
            if (cmbLendType.SelectedItemText == "租借")
            {
                txtLendBal.Enabled = true;
                txtTransPrice.Enabled = true;
            }
            else if (cmbLendType.SelectedItemText == "划转")
            {
                txtLendBal.Enabled = false;
                // Switching to 划转 also clears the balance and price, so values typed for a 租借
                // entry are not sent with a 划转 one.
                txtLendBal.Text = "";
                txtTransPrice.Text = "";
                txtTransPrice.Enabled = false;
            }
        }

        /// <summary>
        /// 租借划转的特殊流水操作
        /// </summary>
        /// <param name="m_iOpFlag">操作标志</param>
        private void SepcialOp(int m_iOpFlag)
        {
            // Runs one of the special operations on the ticked declaration. The flag selects the
            // confirmation text and is sent as oper_flag. A flag outside 5 to 9 leaves the text
            // empty but still sends the request.
            string sconform = "";
            string strApply = "租借划转申请";
            string strRevoke = "租借划转撤消";
            string strBreak = "租借划转违约";

            string strOk = "复核通过";
            string strNotOk = "复核不通过";
            string strDo = "是否执行";

            string msg = "操作执行成功！";
            string addMsg = "请点击‘租借划转申请’按钮向交易所发送申请";

            // Only a highlighted row is needed here. The buttons that call this method are enabled
            // only on the ticked-row path in lsvInFlow_SelectedIndexChanged.
            if (lsvInFlow.SelectedItems.Count > 0)
            {
                switch (m_iOpFlag)
                {
                    case 5://租借申请状态
                        sconform = strApply;
                        break;
                    case 6://租借申请撤销状态
                        sconform = strRevoke;
                        break;
                    case 7://租借划转违约
                        sconform = strBreak;
                        break;
                    case 8://复核通过
                        sconform = strOk;
                        break;
                    case 9://复核不通过
                        sconform = strNotOk;
                        break;
                }
                // The prompt joins 是否执行 with the operation name. For flag 6 it reads 是否执行租借划转撤消？.
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strDo + sconform + "？"))
                {
                    m_reqT5037 = new ReqT5037();
                    m_rspT5037 = new RspT5037();
                    m_reqT5037.oper_flag = m_iOpFlag;
                    // Header fields are bound from the pane, which holds the selected record after
                    // a row selection.
                    CommUtil.BindControlToMsg(gbLendMain, m_reqT5037);
                    m_reqT5037.local_lend_no = lsvInFlow.GetCellValue("local_lend_no", lsvInFlow.SelectedItems[0].Index); ;
                    //查找租借明细
                    m_reqT5037.alm_lend_flow_detail = GetAllDetailInfo();

                    MsgUtil.TransForNormal(m_reqT5037, m_rspT5037);

                    if (MsgUtil.CheckRspCode(m_rspT5037))
                    {
                        // For flag 8 the text becomes the success message followed by the
                        // reminder, shown after the operation name.
                        string o = msg;
                        // After a flag 8 passes, the message adds a reminder to submit the
                        // application.
                        if (m_iOpFlag == 8 )
                            o+= addMsg;

                        CommUtil.ShowInfoMsg(sconform  + o);
                    }
                    // Re-query and clear run whatever the response, so the list shows the server's
                    // current state.
                    btnQry_Click(null, null);
                    // Clearing comes after the re-query, so the entry panes and grid end up empty.
                    ClearControl();
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择一租借流水编号！】");
            }
        }

        /// <summary>
        /// 申请租借划转
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Flag 5 selects the apply wording and is sent as oper_flag.
            SepcialOp(5); // 租借申请
        }
        #endregion

        private void IsChanged(object sender, EventArgs e)
        {
            int isModified = 0;

            if (m_iOpFlag == 1)
            {
                isModified = 0;
            }
            else if (m_iOpFlag == 2)
            {
                isModified += 1;
            }
            else if (m_iOpFlag == 3)
            {
                isModified += 1;
            }
            if (isModified > 0)
            {

            }

        }

            /// <summary>
            /// Linear search over the cached varieties. It returns an empty Variety, never null,
            /// when the id is not found or is null.
            /// </summary>
            private Variety getVarietyValue(string variety_id)
        {
            Variety variety = new Variety();

            // The loop always runs to the end, so when two varieties share an id the last match is
            // returned.
            foreach (Variety v in almVariety)
            {
                if (v.variety_id == variety_id)
                {
                    variety = v;
                }
            }

            return variety;
        }

        private void lsvInFlow_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Tag stores each column's sort direction. A first click starts it at true, and every
            // later click flips it.
            if (lsvInFlow.Columns[e.Column].Tag == null)
                lsvInFlow.Columns[e.Column].Tag = true;

            bool bOrder = (bool)lsvInFlow.Columns[e.Column].Tag;
            if (bOrder)
                lsvInFlow.Columns[e.Column].Tag = false;

            else
                lsvInFlow.Columns[e.Column].Tag = true;

            // The Tag is passed after the flip, so the first click sorts with false.
            lsvInFlow.ListViewItemSorter = new ListViewSort(e.Column, lsvInFlow.Columns[e.Column].Tag);
            // ListViewSort compares the clicked column. How the Tag value maps to ascending or
            // descending order is decided there.
            lsvInFlow.Sort();
        }

        private void dtpDueDate_ValueChanged(object sender, EventArgs e)
        {
        }

        //检查提货的最小重量和步长
        private bool checkPick(Variety variety, long nAppAmount)
        {
            // Returns true only when the amount is at least the minimum and the excess over it is
            // a whole number of steps. With minimum 1000 and step 100, 1200 passes, 1250 fails the
            // step test and 900 fails the minimum.
            try
            {
                long nMin = 0;
                long nBase = 0;
                // Both limits go through ToString and Convert.ToInt64. A value that does not
                // convert throws, and the catch returns false without a message.
                nMin = Convert.ToInt64(variety.min_pickup.ToString());
                nBase = Convert.ToInt64(variety.pickup_base.ToString());

               
                if (nAppAmount < nMin)
                {
                    string strMsg = "标准重量小于最小租借重量！";
                    CommUtil.ShowInfoMsg(variety.name + " - " + strMsg);
                    // Returning false tells btnOK_Click to stop, and the reason has already been
                    // shown.
                    return false;
                }

                // A step of 0 throws DivideByZeroException. The catch turns that into false
                // without showing a message.
                if (((nAppAmount - nMin) % nBase) != 0)
                {
                    string strMsg = "标准重量不满足租借步长要求！";
                    CommUtil.ShowInfoMsg(variety.name + " - " + strMsg);
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }

        private void dgvLendDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                string ADD = "";
                string DEL = "";

                ADD = BUTTON_ADD;
                DEL = BUTTON_DEL;

                // Works only when the button column is editable. View mode makes column 7
                // read-only, which blocks both add and delete.
                if (dgvLendDetail.Columns[e.ColumnIndex].Name == "oper_btn" && !dgvLendDetail.Columns[e.ColumnIndex].ReadOnly)
                {
                    // The button's caption decides whether the click adds a row or removes one.
                    if (dgvLendDetail[e.ColumnIndex, e.RowIndex].Value.ToString() == ADD)
                    {
                        // The template's add button becomes a delete button. setLendDetail then
                        // fills this row and appends a new template.
                        dgvLendDetail[e.ColumnIndex, e.RowIndex].Value = DEL;
                        // The new row copies row 0's account when there is one, so added rows
                        // default to the first row's customer.
                        setLendDetail(null, null, 0, TYPE_ADD, dgvLendDetail.Rows.Count > 0 && dgvLendDetail.Rows[0].Cells["acct_no"].Value != null? dgvLendDetail.Rows[0].Cells["acct_no"].Value.ToString(): "");
                    }
                    else if (dgvLendDetail[e.ColumnIndex, e.RowIndex].Value.ToString() == DEL)
                    {
                        // At least one row is always kept, so the grid never goes empty from here.
                        if (dgvLendDetail.Rows.Count <= 1)
                        {
                            return;
                        }
                        // Any row with a delete caption can be removed while the button column is
                        // editable, including rows loaded from the server.
                        dgvLendDetail.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        private void dgvLendDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Double-clicking an editable weight cell shows that variety's minimum and step.
                // Warehouse and variety must be chosen first.
                if ((dgvLendDetail.Columns[e.ColumnIndex].Name == "std_amt" && !dgvLendDetail.Columns[e.ColumnIndex].ReadOnly))
                {
                    if (dgvLendDetail.Rows[e.RowIndex].Cells["stor_id"].Value == null || dgvLendDetail.Rows[e.RowIndex].Cells["stor_id"].Value.ToString() == "")
                    {
                        CommUtil.ShowErrMsg("【请选择仓库名称！】");
                        return;
                    }
                    if (dgvLendDetail.Rows[e.RowIndex].Cells["variety_id"].Value == null || dgvLendDetail.Rows[e.RowIndex].Cells["variety_id"].Value.ToString() == "")
                    {
                        CommUtil.ShowErrMsg("【请选择交割品种编号！】");
                        return;
                    }
                    string variety_name = dgvLendDetail.Rows[e.RowIndex].Cells["variety_id"].Value.ToString();
                    // The cell holds a variety name, which is mapped back to its id as in
                    // cb_SelectedIndexChanged.
                    string variety_id = htVariety[variety_name] as string;

                    Variety v = getVarietyValue(variety_id);
                    if (v != null)
                    {
                        // Built from the saved template, so repeated double clicks do not pile
                        // substitutions onto each other.
                        string tip = this.bak_variety_tip;
                        tip = tip.Replace("XXX", v.name);
                        tip = tip.Replace("YYY", v.min_pickup + "");
                        tip = tip.Replace("ZZZ", v.pickup_base + "");

                        lblVarietyInfo.Text = tip;
                        lblVarietyInfo.Visible = true;
                    }
                }
            }
        }

        #region 显示客户名称
        private void AcctName_Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Shared by txtInCust and txtOutCust. The sender decides which name box is cleared
                // and then written.
                TextBoxAcctNo TxtInCust = (TextBoxAcctNo)sender;
                // The name lookup runs only for a full 10-character account number.
                if (!TxtInCust.Text.Trim().Equals("") && TxtInCust.Text.Trim().Length == 10)
                {
                    try
                    {
                        // The name box is found by naming convention: txtInCust goes with
                        // txtInCustName, and txtOutCust with txtOutCustName. Renaming either box
                        // breaks the lookup, and the catch only logs it.
                        this.gbLendMain.Controls[TxtInCust.Name + "Name"].Text = "";
                    }
                    catch (Exception de) 
                    {
                        CommUtil.WriteLog(de.StackTrace );
                    }
                    ReqT2012 m_reqT2012 = new ReqT2012();
                    RspT2012 m_rspT2012 = new RspT2012();
                    // oper_flag 10 on T2012 returns the customer's short name. Only rsp_code
                    // "00000000" counts as success.
                    m_reqT2012.oper_flag = 10;
                    m_reqT2012.acct_no = TxtInCust.Text;
                    MsgUtil.TransForNormal(m_reqT2012, m_rspT2012);
                    // On any other response code, the name box keeps the blank set by the clear
                    // above.
                    if (m_rspT2012.rsp_code == "00000000")
                    {
                        try
                        {
                            this.gbLendMain.Controls[TxtInCust.Name + "Name"].Text = m_rspT2012.cust_abbr;
                        }
                        catch (Exception de)
                        {
                            CommUtil.WriteLog(de.StackTrace);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to Leave, not MouseLeave. It repeats the name lookup, then copies the declaring
        /// party's account into every detail row.
        /// </summary>
        private void txtOutCust_MouseLeave(object sender, EventArgs e)
        {
            // The sender is cast to TextBoxAcctNo. The designer attaches this handler to txtInCust
            // and txtOutCust.
            TextBoxAcctNo TxtInCust = (TextBoxAcctNo)sender;
            // Input shorter than 10 characters skips both the name lookup and the copy into the
            // detail rows.
            if (!TxtInCust.Text.Trim().Equals("") && TxtInCust.Text.Trim().Length == 10)
            {
                try
                {
                    this.gbLendMain.Controls[TxtInCust.Name + "Name"].Text = "";
                }
                catch (Exception de)
                {
                    CommUtil.WriteLog(de.StackTrace);
                }
                ReqT2012 m_reqT2012 = new ReqT2012();
                RspT2012 m_rspT2012 = new RspT2012();
                m_reqT2012.oper_flag = 10;
                m_reqT2012.acct_no = TxtInCust.Text;
                MsgUtil.TransForNormal(m_reqT2012, m_rspT2012);
                if (m_rspT2012.rsp_code == "00000000")
                {
                    try
                    {
                        this.gbLendMain.Controls[TxtInCust.Name + "Name"].Text = m_rspT2012.cust_abbr;
                    }
                    catch (Exception de)
                    {
                        CommUtil.WriteLog(de.StackTrace);
                    }
                }

                int row = dgvLendDetail.Rows.Count;
                // Stops before the last row, which is the add template.
                for (int i = 0; i < row - 1; i++)
                {
                    DataGridViewRow dgvRow = dgvLendDetail.Rows[i];
                    // Index 1 of lend_flag means the declaring side is the borrower, so detail
                    // rows take txtInCust. Any other index takes txtOutCust.
                    if (this.cmbLendFlag.SelectedIndex == 1)
                        dgvRow.Cells["acct_no"].Value = txtInCust.Text.Trim();
                    else
                        dgvRow.Cells["acct_no"].Value = txtOutCust.Text.Trim();
                }
            }            
        }
        #endregion



        /// <summary>
        /// Locks the declaring side's account to the current user and clears the other party's box.
        /// The loop body does this work, so it runs only when there is more than the template row.
        /// </summary>
        private void cmbLendFlag_SelectedIndexChanged(object sender, EventArgs e)
        {

            int row = dgvLendDetail.Rows.Count;
            for (int i = 0; i < row - 1; i++)
            {
                DataGridViewRow dgvRow = dgvLendDetail.Rows[i];
                // The same box settings are applied again for each row. Only the acct_no write
                // applies to that particular row.
                if (this.cmbLendFlag.SelectedIndex == 1)
                {
                    this.txtOutCust.ReadOnly = false;
                    this.txtInCust.ReadOnly = true;

                    this.txtOutCust.Text = "";
                    // The declaring side is filled with the user id from the request head, and the
                    // other party's box is emptied for input.
                    this.txtInCust.Text = Global.GReqHead.user_id;
                    // The detail row takes the declaring side's account.
                    dgvRow.Cells["acct_no"].Value = txtInCust.Text.Trim();
                }
                else
                {
                    this.txtInCust.ReadOnly = false;
                    this.txtOutCust.ReadOnly = true;

                    this.txtInCust.Text = "";
                    this.txtOutCust.Text = Global.GReqHead.user_id;
                    dgvRow.Cells["acct_no"].Value = txtOutCust.Text.Trim();
                }
            }
        }
#region Designer generated code

/// <summary> 
/// Required designer variable.
/// </summary>
private System.ComponentModel.IContainer components = null;

protected override void Dispose( bool disposing )
{
// The designer's components are disposed only during an explicit Dispose call, not when called
// from a finalizer.
if( disposing && components != null )
{
components.Dispose();
}
// The base form then releases its own resources and child controls.
base.Dispose( disposing );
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
this.WorkGroupBox = new veldadex.control.GroupBoxGold();
this.tabControl1 = new System.Windows.Forms.TabControl();
this.tabPBase = new System.Windows.Forms.TabPage();
this.gbLendMain = new veldadex.control.GroupBoxGold();
this.txtInCustName = new veldadex.control.TextBoxChar();
this.lblQryImp14 = new veldadex.control.query.LabelQueryImp();
this.txtOutCustName = new veldadex.control.TextBoxChar();
this.lblQryImp8 = new veldadex.control.query.LabelQueryImp();
this.lblPeriod = new veldadex.control.TextBoxNumber();
this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
this.lend_rate = new veldadex.control.TextBoxNumber();
this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
this.dtpDueDate = new veldadex.control.DateTimePickerGold();
this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
this.txtInCust = new veldadex.control.TextBoxAcctNo();
this.txtOutCust = new veldadex.control.TextBoxAcctNo();
this.txtContactNo = new veldadex.control.TextBoxChar();
this.txtLendNo = new veldadex.control.TextBoxChar();
this.dtpODate = new veldadex.control.DateTimePickerGold();
this.lblExchDate = new veldadex.control.query.LabelQueryImp();
this.cmbLendFlag = new veldadex.control.ComboBoxChar();
this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
this.cmbisDelay = new veldadex.control.ComboBoxChar();
this.labelQueryImp22 = new veldadex.control.query.LabelQueryImp();
this.cmbInteTyte = new veldadex.control.ComboBoxChar();
this.labelQueryImp21 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
this.cmbIntePeriod = new veldadex.control.ComboBoxChar();
this.txtTransPrice = new veldadex.control.TextBoxNumber();
this.labelQueryImp23 = new veldadex.control.query.LabelQueryImp();
this.tabPage2 = new System.Windows.Forms.TabPage();
this.gbLendDetail = new veldadex.control.GroupBoxGold();
this.dgvLendDetail = new veldadex.control.DataGridViewGold();
this.gbFlow = new veldadex.control.GroupBoxGold();
this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
this.txtQryInCust = new veldadex.control.TextBoxAcctNo();
this.labelQueryImp155 = new veldadex.control.query.LabelQueryImp();
this.txtQryOutCust = new veldadex.control.TextBoxAcctNo();
this.cmbQryCheckStat = new veldadex.control.ComboBoxChar();
this.cmbQryLendStat = new veldadex.control.ComboBoxChar();
this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
this.textlend_no = new veldadex.control.TextBoxChar();
this.txtQryLend = new veldadex.control.TextBoxChar();
this.lsvInFlow = new veldadex.control.ListViewGold();
this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
this.dtQryStart = new veldadex.control.DateTimePickerGold();
this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
this.btnQry = new veldadex.control.ButtonGold();
this.gbButton = new veldadex.control.GroupBoxGold();
this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
this.btnApply = new veldadex.control.ButtonGold();
this.label1 = new System.Windows.Forms.Label();
this.btnRevoke = new veldadex.control.ButtonGold();
this.btnReset = new veldadex.control.ButtonGold();
this.btnCancel = new veldadex.control.ButtonGold();
this.btnModify = new veldadex.control.ButtonGold();
this.btnAdd = new veldadex.control.ButtonGold();
this.btnOK = new veldadex.control.ButtonGold();
this.btnDel = new veldadex.control.ButtonGold();
this.txtLendBal = new veldadex.control.TextBoxNumber();
this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
this.cmbLendType = new veldadex.control.ComboBoxChar();
this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
this.WorkGroupBox.SuspendLayout();
this.tabControl1.SuspendLayout();
this.tabPBase.SuspendLayout();
this.gbLendMain.SuspendLayout();
this.tabPage2.SuspendLayout();
this.gbLendDetail.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).BeginInit();
this.gbFlow.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
this.gbButton.SuspendLayout();
this.SuspendLayout();
// 
// WorkGroupBox
// 
this.WorkGroupBox.Controls.Add(this.labelQueryImp7);
this.WorkGroupBox.Controls.Add(this.tabControl1);
this.WorkGroupBox.Controls.Add(this.gbFlow);
this.WorkGroupBox.Controls.Add(this.gbButton);
this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
this.WorkGroupBox.Name = "WorkGroupBox";
this.WorkGroupBox.Size = new System.Drawing.Size(979, 558);
this.WorkGroupBox.TabIndex = 0;
this.WorkGroupBox.TabStop = false;
this.WorkGroupBox.Tag = "FULL";
// 
// tabControl1
// 
this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.tabControl1.Controls.Add(this.tabPBase);
this.tabControl1.Controls.Add(this.tabPage2);
this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.tabControl1.Location = new System.Drawing.Point(8, 319);
this.tabControl1.Name = "tabControl1";
this.tabControl1.SelectedIndex = 0;
this.tabControl1.Size = new System.Drawing.Size(962, 161);
this.tabControl1.TabIndex = 4;
// 
// tabPBase
// 
this.tabPBase.Controls.Add(this.gbLendMain);
this.tabPBase.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.tabPBase.Location = new System.Drawing.Point(4, 22);
this.tabPBase.Name = "tabPBase";
this.tabPBase.Padding = new System.Windows.Forms.Padding(3);
this.tabPBase.Size = new System.Drawing.Size(954, 135);
this.tabPBase.TabIndex = 0;
this.tabPBase.Text = "租借申报单";
this.tabPBase.UseVisualStyleBackColor = true;
// 
// gbLendMain
// 
this.gbLendMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
this.gbLendMain.Controls.Add(this.txtInCustName);
this.gbLendMain.Controls.Add(this.lblQryImp14);
this.gbLendMain.Controls.Add(this.txtOutCustName);
this.gbLendMain.Controls.Add(this.lblQryImp8);
this.gbLendMain.Controls.Add(this.labelQueryImp9);
this.gbLendMain.Controls.Add(this.cmbLendType);
this.gbLendMain.Controls.Add(this.lblPeriod);
this.gbLendMain.Controls.Add(this.labelQueryImp19);
this.gbLendMain.Controls.Add(this.lend_rate);
this.gbLendMain.Controls.Add(this.labelQueryImp15);
this.gbLendMain.Controls.Add(this.dtpDueDate);
this.gbLendMain.Controls.Add(this.labelQueryImp13);
this.gbLendMain.Controls.Add(this.txtLendBal);
this.gbLendMain.Controls.Add(this.txtInCust);
this.gbLendMain.Controls.Add(this.txtOutCust);
this.gbLendMain.Controls.Add(this.txtContactNo);
this.gbLendMain.Controls.Add(this.txtLendNo);
this.gbLendMain.Controls.Add(this.dtpODate);
this.gbLendMain.Controls.Add(this.lblExchDate);
this.gbLendMain.Controls.Add(this.cmbLendFlag);
this.gbLendMain.Controls.Add(this.labelQueryImp12);
this.gbLendMain.Controls.Add(this.labelQueryImp11);
this.gbLendMain.Controls.Add(this.labelQueryImp10);
this.gbLendMain.Controls.Add(this.labelQueryImp5);
this.gbLendMain.Controls.Add(this.labelQueryImp4);
this.gbLendMain.Controls.Add(this.cmbisDelay);
this.gbLendMain.Controls.Add(this.labelQueryImp22);
this.gbLendMain.Controls.Add(this.cmbInteTyte);
this.gbLendMain.Controls.Add(this.labelQueryImp21);
this.gbLendMain.Controls.Add(this.labelQueryImp20);
this.gbLendMain.Controls.Add(this.cmbIntePeriod);
this.gbLendMain.Controls.Add(this.txtTransPrice);
this.gbLendMain.Controls.Add(this.labelQueryImp23);
this.gbLendMain.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.gbLendMain.Location = new System.Drawing.Point(1, 3);
this.gbLendMain.Name = "gbLendMain";
this.gbLendMain.Size = new System.Drawing.Size(950, 139);
this.gbLendMain.TabIndex = 1;
this.gbLendMain.TabStop = false;
// 
// txtInCustName
// 
this.txtInCustName.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.txtInCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtInCustName.IsNotNull = false;
this.txtInCustName.IsNull = false;
this.txtInCustName.IsPostCode = false;
this.txtInCustName.IsTelephone = false;
this.txtInCustName.Location = new System.Drawing.Point(443, 58);
this.txtInCustName.MaxLength = 100;
this.txtInCustName.Name = "txtInCustName";
this.txtInCustName.ReadOnly = true;
this.txtInCustName.Size = new System.Drawing.Size(160, 21);
this.txtInCustName.TabIndex = 24;
this.txtInCustName.Tag = "in_cust_name";
this.txtInCustName.TagLabel = "";
this.txtInCustName.TextToLower = false;
// 
// lblQryImp14
// 
this.lblQryImp14.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.lblQryImp14.AutoSize = true;
this.lblQryImp14.ControlValue = "借入方简称";
this.lblQryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.lblQryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lblQryImp14.Location = new System.Drawing.Point(322, 61);
this.lblQryImp14.Name = "lblQryImp14";
this.lblQryImp14.Size = new System.Drawing.Size(65, 12);
this.lblQryImp14.TabIndex = 23;
this.lblQryImp14.Text = "借入方简称";
this.lblQryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// txtOutCustName
// 
this.txtOutCustName.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.txtOutCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtOutCustName.IsNotNull = false;
this.txtOutCustName.IsNull = false;
this.txtOutCustName.IsPostCode = false;
this.txtOutCustName.IsTelephone = false;
this.txtOutCustName.Location = new System.Drawing.Point(443, 34);
this.txtOutCustName.MaxLength = 100;
this.txtOutCustName.Name = "txtOutCustName";
this.txtOutCustName.ReadOnly = true;
this.txtOutCustName.Size = new System.Drawing.Size(160, 21);
this.txtOutCustName.TabIndex = 22;
this.txtOutCustName.Tag = "out_cust_name";
this.txtOutCustName.TagLabel = "";
this.txtOutCustName.TextToLower = false;
// 
// lblQryImp8
// 
this.lblQryImp8.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.lblQryImp8.AutoSize = true;
this.lblQryImp8.ControlValue = "借出方简称";
this.lblQryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.lblQryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lblQryImp8.Location = new System.Drawing.Point(322, 38);
this.lblQryImp8.Name = "lblQryImp8";
this.lblQryImp8.Size = new System.Drawing.Size(65, 12);
this.lblQryImp8.TabIndex = 21;
this.lblQryImp8.Text = "借出方简称";
this.lblQryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lblPeriod
// 
this.lblPeriod.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lblPeriod.IntDigit = 8;
this.lblPeriod.IsFloat = true;
this.lblPeriod.IsNotInNegative = false;
this.lblPeriod.IsNotNull = false;
this.lblPeriod.IsNull = true;
this.lblPeriod.IsPostCode = false;
this.lblPeriod.IsTelephone = false;
this.lblPeriod.Location = new System.Drawing.Point(138, 83);
this.lblPeriod.MaxLength = 18;
this.lblPeriod.Name = "lblPeriod";
this.lblPeriod.Size = new System.Drawing.Size(160, 21);
this.lblPeriod.TabIndex = 16;
this.lblPeriod.Tag = "";
this.lblPeriod.TagLabel = "";
// 
// labelQueryImp19
// 
this.labelQueryImp19.AutoSize = true;
this.labelQueryImp19.ControlValue = "*天数";
this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp19.Location = new System.Drawing.Point(8, 89);
this.labelQueryImp19.Name = "labelQueryImp19";
this.labelQueryImp19.Size = new System.Drawing.Size(35, 12);
this.labelQueryImp19.TabIndex = 15;
this.labelQueryImp19.Text = "*天数";
this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// lend_rate
// 
this.lend_rate.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.lend_rate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lend_rate.IntDigit = 8;
this.lend_rate.IsFloat = true;
this.lend_rate.IsNotInNegative = false;
this.lend_rate.IsNotNull = false;
this.lend_rate.IsNull = true;
this.lend_rate.IsPostCode = false;
this.lend_rate.IsTelephone = false;
this.lend_rate.Location = new System.Drawing.Point(443, 83);
this.lend_rate.MaxLength = 18;
this.lend_rate.Name = "lend_rate";
this.lend_rate.Size = new System.Drawing.Size(160, 21);
this.lend_rate.TabIndex = 16;
this.lend_rate.Tag = "lend_rate";
this.lend_rate.TagLabel = "";
// 
// labelQueryImp15
// 
this.labelQueryImp15.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.labelQueryImp15.AutoSize = true;
this.labelQueryImp15.ControlValue = "*租借年费率(%)";
this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp15.Location = new System.Drawing.Point(322, 86);
this.labelQueryImp15.Name = "labelQueryImp15";
this.labelQueryImp15.Size = new System.Drawing.Size(89, 12);
this.labelQueryImp15.TabIndex = 15;
this.labelQueryImp15.Text = "*租借年费率(%)";
this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// dtpDueDate
// 
this.dtpDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.dtpDueDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.dtpDueDate.Location = new System.Drawing.Point(764, 58);
this.dtpDueDate.Name = "dtpDueDate";
this.dtpDueDate.Size = new System.Drawing.Size(160, 21);
this.dtpDueDate.TabIndex = 8;
this.dtpDueDate.Tag = "due_date";
this.dtpDueDate.ValueChanged += new System.EventHandler(this.dtpDueDate_ValueChanged);
// 
// labelQueryImp13
// 
this.labelQueryImp13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelQueryImp13.AutoSize = true;
this.labelQueryImp13.ControlValue = "租借到期日";
this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp13.Location = new System.Drawing.Point(650, 61);
this.labelQueryImp13.Name = "labelQueryImp13";
this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
this.labelQueryImp13.TabIndex = 0;
this.labelQueryImp13.Text = "租借到期日";
this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// txtInCust
// 
this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtInCust.IsNotNull = false;
this.txtInCust.IsNull = false;
this.txtInCust.IsPostCode = false;
this.txtInCust.IsTelephone = false;
this.txtInCust.Location = new System.Drawing.Point(138, 58);
this.txtInCust.MaxLength = 10;
this.txtInCust.Name = "txtInCust";
this.txtInCust.ReadOnly = true;
this.txtInCust.Size = new System.Drawing.Size(160, 21);
this.txtInCust.TabIndex = 5;
this.txtInCust.Tag = "in_cust_id";
this.txtInCust.TagLabel = "";
this.txtInCust.TextToLower = false;
this.txtInCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AcctName_Entry_KeyDown);
this.txtInCust.Leave += new System.EventHandler(this.txtOutCust_MouseLeave);
// 
// txtOutCust
// 
this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtOutCust.IsNotNull = false;
this.txtOutCust.IsNull = false;
this.txtOutCust.IsPostCode = false;
this.txtOutCust.IsTelephone = false;
this.txtOutCust.Location = new System.Drawing.Point(138, 34);
this.txtOutCust.MaxLength = 10;
this.txtOutCust.Name = "txtOutCust";
this.txtOutCust.ReadOnly = true;
this.txtOutCust.Size = new System.Drawing.Size(160, 21);
this.txtOutCust.TabIndex = 4;
this.txtOutCust.Tag = "out_cust_id";
this.txtOutCust.TagLabel = "";
this.txtOutCust.TextToLower = false;
this.txtOutCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AcctName_Entry_KeyDown);
this.txtOutCust.Leave += new System.EventHandler(this.txtOutCust_MouseLeave);
// 
// txtContactNo
// 
this.txtContactNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.txtContactNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtContactNo.IsNotNull = false;
this.txtContactNo.IsNull = false;
this.txtContactNo.IsPostCode = false;
this.txtContactNo.IsTelephone = false;
this.txtContactNo.Location = new System.Drawing.Point(443, 10);
this.txtContactNo.MaxLength = 20;
this.txtContactNo.Name = "txtContactNo";
this.txtContactNo.Size = new System.Drawing.Size(160, 21);
this.txtContactNo.TabIndex = 2;
this.txtContactNo.Tag = "contact_no";
this.txtContactNo.TagLabel = "";
this.txtContactNo.TextToLower = false;
// 
// txtLendNo
// 
this.txtLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtLendNo.IsNotNull = false;
this.txtLendNo.IsNull = false;
this.txtLendNo.IsPostCode = false;
this.txtLendNo.IsTelephone = false;
this.txtLendNo.Location = new System.Drawing.Point(138, 10);
this.txtLendNo.MaxLength = 16;
this.txtLendNo.Name = "txtLendNo";
this.txtLendNo.Size = new System.Drawing.Size(160, 21);
this.txtLendNo.TabIndex = 0;
this.txtLendNo.Tag = "lend_no";
this.txtLendNo.TagLabel = "";
this.txtLendNo.TextToLower = false;
// 
// dtpODate
// 
this.dtpODate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.dtpODate.Enabled = false;
this.dtpODate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.dtpODate.Location = new System.Drawing.Point(764, 34);
this.dtpODate.Name = "dtpODate";
this.dtpODate.Size = new System.Drawing.Size(160, 21);
this.dtpODate.TabIndex = 10;
this.dtpODate.Tag = "o_date";
// 
// lblExchDate
// 
this.lblExchDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.lblExchDate.AutoSize = true;
this.lblExchDate.ControlValue = "申报日期";
this.lblExchDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.lblExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lblExchDate.Location = new System.Drawing.Point(650, 38);
this.lblExchDate.Name = "lblExchDate";
this.lblExchDate.Size = new System.Drawing.Size(53, 12);
this.lblExchDate.TabIndex = 7;
this.lblExchDate.Text = "申报日期";
this.lblExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// cmbLendFlag
// 
this.cmbLendFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.cmbLendFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbLendFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbLendFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbLendFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbLendFlag.FormattingEnabled = true;
this.cmbLendFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbLendFlag.IsNotNull = false;
this.cmbLendFlag.IsNull = false;
this.cmbLendFlag.Location = new System.Drawing.Point(764, 9);
this.cmbLendFlag.Name = "cmbLendFlag";
this.cmbLendFlag.SelectedItemValue = "";
this.cmbLendFlag.Size = new System.Drawing.Size(160, 22);
this.cmbLendFlag.TabIndex = 3;
this.cmbLendFlag.Tag = "lend_flag";
this.cmbLendFlag.TagLabel = "";
this.cmbLendFlag.SelectedIndexChanged += new System.EventHandler(this.cmbLendFlag_SelectedIndexChanged);
// 
// labelQueryImp12
// 
this.labelQueryImp12.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.labelQueryImp12.AutoSize = true;
this.labelQueryImp12.ControlValue = "*租借合约编号";
this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp12.Location = new System.Drawing.Point(322, 13);
this.labelQueryImp12.Name = "labelQueryImp12";
this.labelQueryImp12.Size = new System.Drawing.Size(83, 12);
this.labelQueryImp12.TabIndex = 0;
this.labelQueryImp12.Text = "*租借合约编号";
this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp11
// 
this.labelQueryImp11.AutoSize = true;
this.labelQueryImp11.ControlValue = "*借入方代码";
this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp11.Location = new System.Drawing.Point(8, 61);
this.labelQueryImp11.Name = "labelQueryImp11";
this.labelQueryImp11.Size = new System.Drawing.Size(71, 12);
this.labelQueryImp11.TabIndex = 0;
this.labelQueryImp11.Text = "*借入方代码";
this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp10
// 
this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelQueryImp10.AutoSize = true;
this.labelQueryImp10.ControlValue = "*申报方";
this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp10.Location = new System.Drawing.Point(650, 13);
this.labelQueryImp10.Name = "labelQueryImp10";
this.labelQueryImp10.Size = new System.Drawing.Size(47, 12);
this.labelQueryImp10.TabIndex = 0;
this.labelQueryImp10.Text = "*申报方";
this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp5
// 
this.labelQueryImp5.AutoSize = true;
this.labelQueryImp5.ControlValue = "*借出方代码";
this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp5.Location = new System.Drawing.Point(8, 38);
this.labelQueryImp5.Name = "labelQueryImp5";
this.labelQueryImp5.Size = new System.Drawing.Size(71, 12);
this.labelQueryImp5.TabIndex = 0;
this.labelQueryImp5.Text = "*借出方代码";
this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp4
// 
this.labelQueryImp4.AutoSize = true;
this.labelQueryImp4.ControlValue = "*租借申报编号";
this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp4.Location = new System.Drawing.Point(8, 13);
this.labelQueryImp4.Name = "labelQueryImp4";
this.labelQueryImp4.Size = new System.Drawing.Size(83, 12);
this.labelQueryImp4.TabIndex = 0;
this.labelQueryImp4.Text = "*租借申报编号";
this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// cmbisDelay
// 
this.cmbisDelay.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.cmbisDelay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbisDelay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbisDelay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbisDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbisDelay.FormattingEnabled = true;
this.cmbisDelay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbisDelay.IsNotNull = false;
this.cmbisDelay.IsNull = false;
this.cmbisDelay.Location = new System.Drawing.Point(443, 106);
this.cmbisDelay.Name = "cmbisDelay";
this.cmbisDelay.SelectedItemValue = "";
this.cmbisDelay.Size = new System.Drawing.Size(160, 22);
this.cmbisDelay.TabIndex = 55;
this.cmbisDelay.Tag = "is_delay";
this.cmbisDelay.TagLabel = "";
// 
// labelQueryImp22
// 
this.labelQueryImp22.Anchor = System.Windows.Forms.AnchorStyles.Top;
this.labelQueryImp22.AutoSize = true;
this.labelQueryImp22.ControlValue = "*是否顺延";
this.labelQueryImp22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp22.Location = new System.Drawing.Point(322, 110);
this.labelQueryImp22.Name = "labelQueryImp22";
this.labelQueryImp22.Size = new System.Drawing.Size(59, 12);
this.labelQueryImp22.TabIndex = 54;
this.labelQueryImp22.Text = "*是否顺延";
this.labelQueryImp22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// cmbInteTyte
// 
this.cmbInteTyte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.cmbInteTyte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbInteTyte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbInteTyte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbInteTyte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbInteTyte.FormattingEnabled = true;
this.cmbInteTyte.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbInteTyte.IsNotNull = false;
this.cmbInteTyte.IsNull = false;
this.cmbInteTyte.Location = new System.Drawing.Point(763, 107);
this.cmbInteTyte.Name = "cmbInteTyte";
this.cmbInteTyte.SelectedItemValue = "";
this.cmbInteTyte.Size = new System.Drawing.Size(161, 22);
this.cmbInteTyte.TabIndex = 53;
this.cmbInteTyte.Tag = "inte_type";
this.cmbInteTyte.TagLabel = "";
// 
// labelQueryImp21
// 
this.labelQueryImp21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelQueryImp21.AutoSize = true;
this.labelQueryImp21.ControlValue = "*计息基准";
this.labelQueryImp21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp21.Location = new System.Drawing.Point(650, 110);
this.labelQueryImp21.Name = "labelQueryImp21";
this.labelQueryImp21.Size = new System.Drawing.Size(59, 12);
this.labelQueryImp21.TabIndex = 52;
this.labelQueryImp21.Text = "*计息基准";
this.labelQueryImp21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp20
// 
this.labelQueryImp20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelQueryImp20.AutoSize = true;
this.labelQueryImp20.ControlValue = "*付息周期";
this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp20.Location = new System.Drawing.Point(650, 86);
this.labelQueryImp20.Name = "labelQueryImp20";
this.labelQueryImp20.Size = new System.Drawing.Size(59, 12);
this.labelQueryImp20.TabIndex = 51;
this.labelQueryImp20.Text = "*付息周期";
this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// cmbIntePeriod
// 
this.cmbIntePeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.cmbIntePeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbIntePeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbIntePeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbIntePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbIntePeriod.FormattingEnabled = true;
this.cmbIntePeriod.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbIntePeriod.IsNotNull = false;
this.cmbIntePeriod.IsNull = false;
this.cmbIntePeriod.Location = new System.Drawing.Point(764, 82);
this.cmbIntePeriod.Name = "cmbIntePeriod";
this.cmbIntePeriod.SelectedItemValue = "";
this.cmbIntePeriod.Size = new System.Drawing.Size(160, 22);
this.cmbIntePeriod.TabIndex = 50;
this.cmbIntePeriod.Tag = "inte_period";
this.cmbIntePeriod.TagLabel = "";
// 
// txtTransPrice
// 
this.txtTransPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtTransPrice.IntDigit = 15;
this.txtTransPrice.IsFloat = true;
this.txtTransPrice.IsNotInNegative = false;
this.txtTransPrice.IsNotNull = false;
this.txtTransPrice.IsNull = false;
this.txtTransPrice.IsPostCode = false;
this.txtTransPrice.IsTelephone = false;
this.txtTransPrice.Location = new System.Drawing.Point(138, 107);
this.txtTransPrice.MaxLength = 18;
this.txtTransPrice.Name = "txtTransPrice";
this.txtTransPrice.Size = new System.Drawing.Size(160, 21);
this.txtTransPrice.TabIndex = 49;
this.txtTransPrice.Tag = "trans_price";
this.txtTransPrice.TagLabel = "";
// 
// labelQueryImp23
// 
this.labelQueryImp23.AutoSize = true;
this.labelQueryImp23.ControlValue = "*转换价格";
this.labelQueryImp23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp23.Location = new System.Drawing.Point(8, 110);
this.labelQueryImp23.Name = "labelQueryImp23";
this.labelQueryImp23.Size = new System.Drawing.Size(59, 12);
this.labelQueryImp23.TabIndex = 48;
this.labelQueryImp23.Text = "*转换价格";
this.labelQueryImp23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// tabPage2
// 
this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
this.tabPage2.Controls.Add(this.gbLendDetail);
this.tabPage2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.tabPage2.Location = new System.Drawing.Point(4, 22);
this.tabPage2.Name = "tabPage2";
this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
this.tabPage2.Size = new System.Drawing.Size(954, 135);
this.tabPage2.TabIndex = 1;
this.tabPage2.Text = "申报明细";
this.tabPage2.UseVisualStyleBackColor = true;
// 
// gbLendDetail
// 
this.gbLendDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.gbLendDetail.Controls.Add(this.dgvLendDetail);
this.gbLendDetail.Cursor = System.Windows.Forms.Cursors.Default;
this.gbLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.gbLendDetail.Location = new System.Drawing.Point(2, 0);
this.gbLendDetail.Name = "gbLendDetail";
this.gbLendDetail.Size = new System.Drawing.Size(950, 139);
this.gbLendDetail.TabIndex = 12;
this.gbLendDetail.TabStop = false;
// 
// dgvLendDetail
// 
this.dgvLendDetail.AllowUserToAddRows = false;
this.dgvLendDetail.AllowUserToDeleteRows = false;
this.dgvLendDetail.AllowUserToOrderColumns = true;
this.dgvLendDetail.AllowUserToResizeRows = false;
dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
this.dgvLendDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
this.dgvLendDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.dgvLendDetail.AutoSaveConfig = true;
this.dgvLendDetail.CheckBoxes = false;
dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.dgvLendDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
this.dgvLendDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.dgvLendDetail.ConfigName = "";
dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.dgvLendDetail.DefaultCellStyle = dataGridViewCellStyle3;
this.dgvLendDetail.ExcelTableName = "数据列表";
this.dgvLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.dgvLendDetail.IsDispInvRowColor = true;
this.dgvLendDetail.IsViewRowNum = true;
this.dgvLendDetail.LeaveChecked = true;
this.dgvLendDetail.Location = new System.Drawing.Point(-1, 0);
this.dgvLendDetail.Name = "dgvLendDetail";
this.dgvLendDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.dgvLendDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
this.dgvLendDetail.RowTemplate.Height = 23;
this.dgvLendDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dgvLendDetail.ShowContextMenuStrip = true;
this.dgvLendDetail.Size = new System.Drawing.Size(954, 139);
this.dgvLendDetail.StartRowNum = 0;
this.dgvLendDetail.TabIndex = 0;
this.dgvLendDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLendDetail_CellDoubleClick);
this.dgvLendDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLendDetail_CellClick);
this.dgvLendDetail.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvLendDetail_EditingControlShowing);
// 
// gbFlow
// 
this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.gbFlow.Controls.Add(this.faverFrmControl1);
this.gbFlow.Controls.Add(this.labelQueryImp166);
this.gbFlow.Controls.Add(this.txtQryInCust);
this.gbFlow.Controls.Add(this.labelQueryImp155);
this.gbFlow.Controls.Add(this.txtQryOutCust);
this.gbFlow.Controls.Add(this.cmbQryCheckStat);
this.gbFlow.Controls.Add(this.cmbQryLendStat);
this.gbFlow.Controls.Add(this.labelQueryImp8);
this.gbFlow.Controls.Add(this.labelQueryImp6);
this.gbFlow.Controls.Add(this.textlend_no);
this.gbFlow.Controls.Add(this.txtQryLend);
this.gbFlow.Controls.Add(this.lsvInFlow);
this.gbFlow.Controls.Add(this.dtpQryEnd);
this.gbFlow.Controls.Add(this.labelQueryImp17);
this.gbFlow.Controls.Add(this.dtQryStart);
this.gbFlow.Controls.Add(this.labelQueryImp3);
this.gbFlow.Controls.Add(this.labelQueryImp2);
this.gbFlow.Controls.Add(this.labelQueryImp1);
this.gbFlow.Controls.Add(this.btnQry);
this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.gbFlow.Location = new System.Drawing.Point(8, 10);
this.gbFlow.Name = "gbFlow";
this.gbFlow.Size = new System.Drawing.Size(962, 303);
this.gbFlow.TabIndex = 0;
this.gbFlow.TabStop = false;
// 
// faverFrmControl1
// 
this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.faverFrmControl1.Location = new System.Drawing.Point(864, 16);
this.faverFrmControl1.Name = "faverFrmControl1";
this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.faverFrmControl1.TabIndex = 15;
this.faverFrmControl1.TabStop = false;
// 
// labelQueryImp166
// 
this.labelQueryImp166.AutoSize = true;
this.labelQueryImp166.ControlValue = "借出方代码";
this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp166.Location = new System.Drawing.Point(685, 20);
this.labelQueryImp166.Name = "labelQueryImp166";
this.labelQueryImp166.Size = new System.Drawing.Size(65, 12);
this.labelQueryImp166.TabIndex = 20;
this.labelQueryImp166.Text = "借出方代码";
this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// txtQryInCust
// 
this.txtQryInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtQryInCust.IsNotNull = false;
this.txtQryInCust.IsNull = false;
this.txtQryInCust.IsPostCode = false;
this.txtQryInCust.IsTelephone = false;
this.txtQryInCust.Location = new System.Drawing.Point(775, 43);
this.txtQryInCust.MaxLength = 10;
this.txtQryInCust.Name = "txtQryInCust";
this.txtQryInCust.Size = new System.Drawing.Size(126, 21);
this.txtQryInCust.TabIndex = 19;
this.txtQryInCust.Tag = "in_cust_id";
this.txtQryInCust.TagLabel = "";
this.txtQryInCust.TextToLower = false;
// 
// labelQueryImp155
// 
this.labelQueryImp155.AutoSize = true;
this.labelQueryImp155.ControlValue = "借入方代码";
this.labelQueryImp155.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp155.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp155.Location = new System.Drawing.Point(685, 47);
this.labelQueryImp155.Name = "labelQueryImp155";
this.labelQueryImp155.Size = new System.Drawing.Size(65, 12);
this.labelQueryImp155.TabIndex = 18;
this.labelQueryImp155.Text = "借入方代码";
this.labelQueryImp155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// txtQryOutCust
// 
this.txtQryOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtQryOutCust.IsNotNull = false;
this.txtQryOutCust.IsNull = false;
this.txtQryOutCust.IsPostCode = false;
this.txtQryOutCust.IsTelephone = false;
this.txtQryOutCust.Location = new System.Drawing.Point(775, 16);
this.txtQryOutCust.MaxLength = 10;
this.txtQryOutCust.Name = "txtQryOutCust";
this.txtQryOutCust.Size = new System.Drawing.Size(126, 21);
this.txtQryOutCust.TabIndex = 21;
this.txtQryOutCust.Tag = "out_cust_id";
this.txtQryOutCust.TagLabel = "";
this.txtQryOutCust.TextToLower = false;
// 
// cmbQryCheckStat
// 
this.cmbQryCheckStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbQryCheckStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbQryCheckStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbQryCheckStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbQryCheckStat.FormattingEnabled = true;
this.cmbQryCheckStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbQryCheckStat.IsNotNull = false;
this.cmbQryCheckStat.IsNull = false;
this.cmbQryCheckStat.Location = new System.Drawing.Point(571, 42);
this.cmbQryCheckStat.Name = "cmbQryCheckStat";
this.cmbQryCheckStat.SelectedItemValue = "";
this.cmbQryCheckStat.Size = new System.Drawing.Size(107, 22);
this.cmbQryCheckStat.TabIndex = 11;
this.cmbQryCheckStat.TagLabel = "";
// 
// cmbQryLendStat
// 
this.cmbQryLendStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbQryLendStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbQryLendStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbQryLendStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbQryLendStat.FormattingEnabled = true;
this.cmbQryLendStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbQryLendStat.IsNotNull = false;
this.cmbQryLendStat.IsNull = false;
this.cmbQryLendStat.Location = new System.Drawing.Point(571, 15);
this.cmbQryLendStat.Name = "cmbQryLendStat";
this.cmbQryLendStat.SelectedItemValue = "";
this.cmbQryLendStat.Size = new System.Drawing.Size(107, 22);
this.cmbQryLendStat.TabIndex = 11;
this.cmbQryLendStat.TagLabel = "";
// 
// labelQueryImp8
// 
this.labelQueryImp8.AutoSize = true;
this.labelQueryImp8.ControlValue = "复核状态";
this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp8.Location = new System.Drawing.Point(487, 47);
this.labelQueryImp8.Name = "labelQueryImp8";
this.labelQueryImp8.Size = new System.Drawing.Size(53, 12);
this.labelQueryImp8.TabIndex = 10;
this.labelQueryImp8.Text = "复核状态";
this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp6
// 
this.labelQueryImp6.AutoSize = true;
this.labelQueryImp6.ControlValue = "租借单状态";
this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp6.Location = new System.Drawing.Point(487, 20);
this.labelQueryImp6.Name = "labelQueryImp6";
this.labelQueryImp6.Size = new System.Drawing.Size(65, 12);
this.labelQueryImp6.TabIndex = 10;
this.labelQueryImp6.Text = "租借单状态";
this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// textlend_no
// 
this.textlend_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.textlend_no.IsNotNull = false;
this.textlend_no.IsNull = false;
this.textlend_no.IsPostCode = false;
this.textlend_no.IsTelephone = false;
this.textlend_no.Location = new System.Drawing.Point(367, 16);
this.textlend_no.MaxLength = 16;
this.textlend_no.Name = "textlend_no";
this.textlend_no.Size = new System.Drawing.Size(108, 21);
this.textlend_no.TabIndex = 0;
this.textlend_no.Tag = "";
this.textlend_no.TagLabel = "";
this.textlend_no.TextToLower = false;
this.textlend_no.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
// 
// txtQryLend
// 
this.txtQryLend.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtQryLend.IsNotNull = false;
this.txtQryLend.IsNull = false;
this.txtQryLend.IsPostCode = false;
this.txtQryLend.IsTelephone = false;
this.txtQryLend.Location = new System.Drawing.Point(132, 15);
this.txtQryLend.MaxLength = 0;
this.txtQryLend.Name = "txtQryLend";
this.txtQryLend.Size = new System.Drawing.Size(108, 21);
this.txtQryLend.TabIndex = 22;
this.txtQryLend.TagLabel = "";
this.txtQryLend.TextToLower = false;
// 
// lsvInFlow
// 
this.lsvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.lsvInFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.lsvInFlow.CheckBoxes = true;
this.lsvInFlow.CheckedIndex = -1;
this.lsvInFlow.ExcelTableName = "数据列表";
this.lsvInFlow.FullRowSelect = true;
this.lsvInFlow.GridLines = true;
this.lsvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lsvInFlow.Location = new System.Drawing.Point(6, 69);
this.lsvInFlow.MultiSelect = false;
this.lsvInFlow.Name = "lsvInFlow";
this.lsvInFlow.SelectedIndex = -1;
this.lsvInFlow.Size = new System.Drawing.Size(950, 225);
this.lsvInFlow.TabIndex = 4;
this.lsvInFlow.UseCompatibleStateImageBehavior = false;
this.lsvInFlow.View = System.Windows.Forms.View.Details;
this.lsvInFlow.SelectedIndexChanged += new System.EventHandler(this.lsvInFlow_SelectedIndexChanged);
this.lsvInFlow.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lsvInFlow_ColumnClick);
// 
// dtpQryEnd
// 
this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.dtpQryEnd.Location = new System.Drawing.Point(367, 43);
this.dtpQryEnd.Name = "dtpQryEnd";
this.dtpQryEnd.Size = new System.Drawing.Size(108, 21);
this.dtpQryEnd.TabIndex = 3;
this.dtpQryEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
// 
// labelQueryImp17
// 
this.labelQueryImp17.AutoSize = true;
this.labelQueryImp17.ControlValue = "申报结束日期";
this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp17.Location = new System.Drawing.Point(263, 47);
this.labelQueryImp17.Name = "labelQueryImp17";
this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
this.labelQueryImp17.TabIndex = 9;
this.labelQueryImp17.Text = "申报结束日期";
this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// dtQryStart
// 
this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.dtQryStart.Location = new System.Drawing.Point(132, 43);
this.dtQryStart.Name = "dtQryStart";
this.dtQryStart.Size = new System.Drawing.Size(108, 21);
this.dtQryStart.TabIndex = 2;
this.dtQryStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
// 
// labelQueryImp3
// 
this.labelQueryImp3.AutoSize = true;
this.labelQueryImp3.ControlValue = "申报起始日期";
this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp3.Location = new System.Drawing.Point(6, 47);
this.labelQueryImp3.Name = "labelQueryImp3";
this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
this.labelQueryImp3.TabIndex = 1;
this.labelQueryImp3.Text = "申报起始日期";
this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp2
// 
this.labelQueryImp2.AutoSize = true;
this.labelQueryImp2.ControlValue = "租借申报编号";
this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp2.Location = new System.Drawing.Point(263, 20);
this.labelQueryImp2.Name = "labelQueryImp2";
this.labelQueryImp2.Size = new System.Drawing.Size(77, 12);
this.labelQueryImp2.TabIndex = 1;
this.labelQueryImp2.Text = "租借申报编号";
this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelQueryImp1
// 
this.labelQueryImp1.AutoSize = true;
this.labelQueryImp1.ControlValue = "本地租借申报编号";
this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp1.Location = new System.Drawing.Point(6, 20);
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
this.btnQry.Location = new System.Drawing.Point(877, 41);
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
this.gbButton.Controls.Add(this.lblVarietyInfo);
this.gbButton.Controls.Add(this.btnApply);
this.gbButton.Controls.Add(this.label1);
this.gbButton.Controls.Add(this.btnRevoke);
this.gbButton.Controls.Add(this.btnReset);
this.gbButton.Controls.Add(this.btnCancel);
this.gbButton.Controls.Add(this.btnModify);
this.gbButton.Controls.Add(this.btnAdd);
this.gbButton.Controls.Add(this.btnOK);
this.gbButton.Controls.Add(this.btnDel);
this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.gbButton.Location = new System.Drawing.Point(8, 477);
this.gbButton.Name = "gbButton";
this.gbButton.Size = new System.Drawing.Size(962, 72);
this.gbButton.TabIndex = 2;
this.gbButton.TabStop = false;
// 
// lblVarietyInfo
// 
this.lblVarietyInfo.AutoSize = true;
this.lblVarietyInfo.ControlValue = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.lblVarietyInfo.Location = new System.Drawing.Point(11, 20);
this.lblVarietyInfo.Name = "lblVarietyInfo";
this.lblVarietyInfo.Size = new System.Drawing.Size(311, 12);
this.lblVarietyInfo.TabIndex = 45;
this.lblVarietyInfo.Text = "合约品种XXX，提货重量最小为YYY克，且为ZZZ的整数倍。";
this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.lblVarietyInfo.Visible = false;
// 
// btnApply
// 
this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnApply.Location = new System.Drawing.Point(50, 42);
this.btnApply.Name = "btnApply";
this.btnApply.Size = new System.Drawing.Size(91, 23);
this.btnApply.TabIndex = 10;
this.btnApply.Text = "租借申请";
this.btnApply.UseVisualStyleBackColor = true;
this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
// 
// label1
// 
this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.label1.AutoSize = true;
this.label1.ForeColor = System.Drawing.Color.Red;
this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.label1.Location = new System.Drawing.Point(572, 20);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(233, 12);
this.label1.TabIndex = 9;
this.label1.Text = "已录入报单可点击修改按钮重新填写申请单";
// 
// btnRevoke
// 
this.btnRevoke.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
this.btnRevoke.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnRevoke.Location = new System.Drawing.Point(158, 42);
this.btnRevoke.Name = "btnRevoke";
this.btnRevoke.Size = new System.Drawing.Size(91, 23);
this.btnRevoke.TabIndex = 6;
this.btnRevoke.Text = "撤销申请";
this.btnRevoke.UseVisualStyleBackColor = true;
this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
// 
// btnReset
// 
this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnReset.Location = new System.Drawing.Point(790, 42);
this.btnReset.Name = "btnReset";
this.btnReset.Size = new System.Drawing.Size(75, 23);
this.btnReset.TabIndex = 4;
this.btnReset.Text = "取消(&R)";
this.btnReset.UseVisualStyleBackColor = true;
this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
// 
// btnCancel
// 
this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnCancel.Location = new System.Drawing.Point(874, 42);
this.btnCancel.Name = "btnCancel";
this.btnCancel.Size = new System.Drawing.Size(75, 23);
this.btnCancel.TabIndex = 5;
this.btnCancel.Text = "关闭(&C)";
this.btnCancel.UseVisualStyleBackColor = true;
this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
// 
// btnModify
// 
this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnModify.Location = new System.Drawing.Point(527, 42);
this.btnModify.Name = "btnModify";
this.btnModify.Size = new System.Drawing.Size(75, 23);
this.btnModify.TabIndex = 1;
this.btnModify.Text = "修改(&E)";
this.btnModify.UseVisualStyleBackColor = true;
this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
// 
// btnAdd
// 
this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnAdd.Location = new System.Drawing.Point(442, 42);
this.btnAdd.Name = "btnAdd";
this.btnAdd.Size = new System.Drawing.Size(75, 23);
this.btnAdd.TabIndex = 0;
this.btnAdd.Text = "增加(&A)";
this.btnAdd.UseVisualStyleBackColor = true;
this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
// 
// btnOK
// 
this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnOK.Location = new System.Drawing.Point(705, 42);
this.btnOK.Name = "btnOK";
this.btnOK.Size = new System.Drawing.Size(75, 23);
this.btnOK.TabIndex = 3;
this.btnOK.Text = "确定(&O)";
this.btnOK.UseVisualStyleBackColor = true;
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
// 
// btnDel
// 
this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.btnDel.Location = new System.Drawing.Point(611, 42);
this.btnDel.Name = "btnDel";
this.btnDel.Size = new System.Drawing.Size(75, 23);
this.btnDel.TabIndex = 2;
this.btnDel.Text = "删除(&D)";
this.btnDel.UseVisualStyleBackColor = true;
this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
// 
// txtLendBal
// 
this.txtLendBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.txtLendBal.IntDigit = 15;
this.txtLendBal.IsFloat = true;
this.txtLendBal.IsNotInNegative = false;
this.txtLendBal.IsNotNull = false;
this.txtLendBal.IsNull = false;
this.txtLendBal.IsPostCode = false;
this.txtLendBal.IsTelephone = false;
this.txtLendBal.Location = new System.Drawing.Point(925, 91);
this.txtLendBal.MaxLength = 18;
this.txtLendBal.Name = "txtLendBal";
this.txtLendBal.Size = new System.Drawing.Size(160, 21);
this.txtLendBal.TabIndex = 14;
this.txtLendBal.Tag = "lend_bal";
this.txtLendBal.TagLabel = "";
this.txtLendBal.Visible = false;
// 
// labelQueryImp7
// 
this.labelQueryImp7.AutoSize = true;
this.labelQueryImp7.ControlValue = "*租借金额";
this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp7.Location = new System.Drawing.Point(934, 434);
this.labelQueryImp7.Name = "labelQueryImp7";
this.labelQueryImp7.Size = new System.Drawing.Size(59, 12);
this.labelQueryImp7.TabIndex = 13;
this.labelQueryImp7.Text = "*租借金额";
this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.labelQueryImp7.Visible = false;
// 
// cmbLendType
// 
this.cmbLendType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
this.cmbLendType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.cmbLendType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
this.cmbLendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.cmbLendType.FormattingEnabled = true;
this.cmbLendType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.cmbLendType.IsNotNull = false;
this.cmbLendType.IsNull = false;
this.cmbLendType.Location = new System.Drawing.Point(898, 45);
this.cmbLendType.Name = "cmbLendType";
this.cmbLendType.SelectedItemValue = "";
this.cmbLendType.Size = new System.Drawing.Size(160, 22);
this.cmbLendType.TabIndex = 19;
this.cmbLendType.Tag = "lend_type";
this.cmbLendType.TagLabel = "";
this.cmbLendType.Visible = false;
// 
// labelQueryImp9
// 
this.labelQueryImp9.AutoSize = true;
this.labelQueryImp9.ControlValue = "*单据类型";
this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
this.labelQueryImp9.Location = new System.Drawing.Point(896, 24);
this.labelQueryImp9.Name = "labelQueryImp9";
this.labelQueryImp9.Size = new System.Drawing.Size(59, 12);
this.labelQueryImp9.TabIndex = 20;
this.labelQueryImp9.Text = "*单据类型";
this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.labelQueryImp9.Visible = false;
// 
// FrmLend
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(1000, 570);
this.Controls.Add(this.WorkGroupBox);
this.Name = "FrmLend";
this.Text = "FrmStorIn";
this.WorkGroupBox.ResumeLayout(false);
this.WorkGroupBox.PerformLayout();
this.tabControl1.ResumeLayout(false);
this.tabPBase.ResumeLayout(false);
this.gbLendMain.ResumeLayout(false);
this.gbLendMain.PerformLayout();
this.tabPage2.ResumeLayout(false);
this.gbLendDetail.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).EndInit();
this.gbFlow.ResumeLayout(false);
this.gbFlow.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
this.gbButton.ResumeLayout(false);
this.gbButton.PerformLayout();
this.ResumeLayout(false);

}
#endregion
#endregion
}
}
