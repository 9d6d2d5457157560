/*
 * Queries two kinds of T4075 orders, the condition orders on the first tab and the
 * take-profit/stop-loss orders on the second, and shows each tab's results in its own grid. It
 * also drives add, modify and cancel for the selected row. ShowForm fills the filter combos and
 * builds both grids from the same column-name, caption and width lists, so it has to run before
 * any query or row click. Each query button sends oper_flag 1 with that tab's filters and writes
 * 26 display values per record, in column order. The click handlers read fixed column positions
 * back into the shared s_ fields and turn display text back into codes. Modify passes those fields
 * to a dialog, and cancel sends oper_flag 4 with the row's seq_no and then runs the query again.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans.msg;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using veldadex.trans.form;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.trans.form.trader
{
    public partial class FrmConditionOrder : NormalBaseForm
    {
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnDelete;
        private veldadex.control.ButtonGold btnModify;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private System.Windows.Forms.TabControl tbOrder;
        private System.Windows.Forms.TabPage tpConditon;
        private veldadex.control.GroupBoxGold gbConditonQry;
        private veldadex.control.TextBoxNumber txtSeqNoQry;
        private veldadex.control.DateTimePickerGold dtDueDateQry;
        private veldadex.control.ComboBoxChar cmbSendStatQry;
        private veldadex.control.ComboBoxChar cmbProCodeQry;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.query.LabelQryImp labelQryImp15;
        private veldadex.control.query.LabelQryImp labelQryImp13;
        private veldadex.control.query.LabelQryImp labelQryImp9;
        private veldadex.control.query.LabelQryImp labelQryImp8;
        private veldadex.control.GroupBoxGold gbQuery;
        private veldadex.control.DataGridViewGold dgvResult;
        private System.Windows.Forms.TabPage tpLimit;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.TextBoxNumber txtSeqNoQryL;
        private veldadex.control.DateTimePickerGold dtDueDateQryL;
        private veldadex.control.ComboBoxChar cmbSendStatAQryL;
        private veldadex.control.ComboBoxChar cmbProCodeQryL;
        private veldadex.control.ButtonGold btnQueryL;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp16;
        private veldadex.control.query.LabelQryImp labelQryImp17;
        private veldadex.control.query.LabelQryImp labelQryImp18;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.DataGridViewGold dgvResultL;
        private veldadex.control.ComboBoxChar cmbOrderSendTypeQryL;
        private veldadex.control.query.LabelQryImp labelQryImp24;
        private veldadex.control.FaverFrmControl faverFrmControl1;


        /// <summary>
        /// Captions, field names and widths are parallel comma lists of 26 entries each. Entry i of
        /// each list describes grid column i, and the query handlers add row values in the same
        /// order, so the fixed indexes in the click handlers depend on this order. For example,
        /// index 2 is seq_no, 8 is prod_code and 25 is amt_type. Adding or reordering a name means
        /// changing all three lists, both row builders and every hard-coded index.
        /// </summary>
        private const string sColumnText = "应用服务器 ,交易日期 ,流水号 ,客户号 ,黄金交易编码 ,报单发送方式 ,发送状态 ,交易代码 ,合约代码 ,触发价格类型 ,比较运算符 ,触发值 ,委托价格类型 ,委托价格偏移类型 ,委托价格偏移量 ,委托数量 ,到期日 ,创建来源 ,创建人 ,创建时间 ,修改来源 ,修改人 ,修改时间 ,报单时间 ,备注,委托数量类型";
        private const string sColumnName = "app_code ,exch_date ,seq_no ,acct_no ,cust_id ,order_send_type ,send_stat ,exch_code ,prod_code ,trigger_price_type ,operation ,trigger_value ,entr_price_type ,entr_price_offset_type ,entr_price_offset ,entr_amt ,due_date ,o_term_type ,o_teller_id ,o_time ,m_term_type ,m_teller_id ,m_time ,send_time ,memo,amt_type";
        /// <summary>
        /// The zero widths fall on app_code (index 0) and cust_id (index 4), which ShowForm also
        /// hides on both grids.
        /// </summary>
        private const string sColumnWidth = "0          ,80     ,80      ,80    ,0      ,100             ,80       ,80           ,80        ,100               ,90        ,90            ,100             ,140                    ,120                ,80       ,80      ,80         ,80            ,80      ,80         ,80         ,80      ,80       ,80,100";
        private const string sTextAlignColumns = "trigger_value,entr_price_offset,entr_amt";


        //定义界面显示使用的数组
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// The commas are replaced with the record separator so that ArrayListMsg can split each
        /// constant into one item per column.
        /// </summary>
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));

        //定义一些变量
        private ArrayList alMarketId = new ArrayList();

        /// <summary>
        /// These fields hold the last row whose cell content was clicked or that was selected when
        /// modify was pressed. They are the values passed to the modify dialogs. Nothing here
        /// clears them after a new query or a delete.
        /// </summary>
        private string s_exch_code = "";
        private string s_prod_code = "";
        private string s_trigger_price_type = "";
        private string s_trigger_value = "";
        private string s_entr_amt = "";
        private string s_entr_price_offset = "";
        private string s_entr_price_type = "";
        private string s_entr_price_offset_type = "";
        private string s_due_date = "";
        private string s_order_send_type = "";
        private string s_operation = "";
        private string s_amt_type = "";
        private string s_seq_no = "";

        //通讯报文变量
        protected ReqT4075 m_reqT4075 = new ReqT4075();
        /// <summary>
        /// Both tabs and both actions share this request/response pair. Each query or cancel
        /// replaces it with new objects before filling it, so nothing carries over from an earlier
        /// call.
        /// </summary>
        protected RspT4075 m_rspT4075 = new RspT4075();

        public FrmConditionOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The favourite-marker control takes its menu info, back colour and picture name from the
        /// base form's fields. A picture name of "redheart" shows the red image, and any other
        /// value shows the gray one.
        /// </summary>
        public void ShowForm(string v_sParam)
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

            //条件单Tab页签
            //初始化下拉菜单
            veldadex.dbcache.DBCache.GetProdCode(cmbProCodeQry, false, true);
            // A blank entry is inserted at index 0 after the code table is loaded, so the first
            // item has an empty value. Leaving it selected sends an empty send_stat.
            veldadex.dbcache.DBCache.SetCodeTable(cmbSendStatQry, Constant.B_SEND_STAT);
            cmbSendStatQry.InsertItem(0, "", "");
            // The due-date filter starts at the global exchange date. ParseExact needs that string
            // in exactly the yyyyMMdd form, and throws a FormatException otherwise.
            dtDueDateQry.Value = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            //设置表格栏位
            dgvResult.AddColumn(almColumnName, almColumnText);
            // AddColumn creates the columns in list order, so index 0 is app_code and index 4 is
            // cust_id. Both are hidden, but they still hold their values.
            dgvResult.Columns[0].Visible = false; //隐藏第一列
            dgvResult.Columns[4].Visible = false; //隐藏第四列
            dgvResult.SetColumnWidth(almColumnName, almColumnWidth);

            //止盈止损单Tab页签
            alMarketId.Add("02"); //上海黄金
            alMarketId.Add("03"); //黄金租赁
            // The second tab's contract list passes the market ids "02" and "03" to GetProdCode.
            // The first tab's list is loaded without such a list.
            veldadex.dbcache.DBCache.GetProdCode(cmbProCodeQryL, false, true, alMarketId);
            veldadex.dbcache.DBCache.SetCodeTable(cmbSendStatAQryL, Constant.B_SEND_STAT);
            cmbSendStatAQryL.InsertItem(0, "", "");
            dtDueDateQryL.Value = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // The order-send-type filter offers blank, "6" and "7". The condition-order query on
            // the first tab always sends "5" instead of reading a combo.
            cmbOrderSendTypeQryL.AddItem("", "");
            cmbOrderSendTypeQryL.AddItem("6", "止盈单");
            cmbOrderSendTypeQryL.AddItem("7", "止损单");

            //设置表格栏位
            dgvResultL.AddColumn(almColumnName, almColumnText);
            dgvResultL.Columns[0].Visible = false; //隐藏第一列
            dgvResultL.Columns[4].Visible = false; //隐藏第四列
            // Indexes 9 and 10 are trigger_price_type and operation. They are hidden on this grid,
            // and its click handler does not read them.
            dgvResultL.Columns[9].Visible = false; //隐藏第9列
            dgvResultL.Columns[10].Visible = false; //隐藏第10列
            dgvResultL.SetColumnWidth(almColumnName, almColumnWidth);

            // The form is shown modeless. The grids stay empty until a query button is pressed.
            this.Show();
        }

        //条件单方式
        /// <summary>
        /// 获取价格类型中文
        /// </summary>
        /// <param name="v_sPriceValue">价格类型</param>
        /// <returns>价格类型</returns>
        private string GetPriceName(string v_sPriceValue)
        {
            // Turns a trigger or entrust price code into its display text. Because the tests are
            // plain equality on separate literals, at most one of them matches. Any other code,
            // including null, gives "". For example, "bid1" gives "买价1", and GetPriceValue turns
            // that text back into "bid1".
            string tradeType = "";
            if (v_sPriceValue == "last") tradeType = "最新价";
            if (v_sPriceValue == "bid1") tradeType = "买价1";
            if (v_sPriceValue == "ask1") tradeType = "卖价1";
            if (v_sPriceValue == "highLimit") tradeType = "涨停价";
            if (v_sPriceValue == "lowLimit") tradeType = "涨跌价";
            if (v_sPriceValue == "average") tradeType = "均价";
            return tradeType;
        }
        /// <summary>
        /// 获取价格类型存
        /// </summary>
        /// <param name="v_sPriceName">价格类型</param>
        /// <returns>价格类型</returns>
        private string GetPriceValue(string v_sPriceName)
        {
            // The inverse of GetPriceName, used when a clicked row is read back. Text that is not
            // in the table gives "", so a blank cell becomes an empty code.
            string tradeType = "";
            if (v_sPriceName == "最新价") tradeType = "last";
            if (v_sPriceName == "买价1") tradeType = "bid1";
            if (v_sPriceName == "卖价1") tradeType = "ask1";
            if (v_sPriceName == "涨停价") tradeType = "highLimit";
            if (v_sPriceName == "涨跌价") tradeType = "lowLimit";
            if (v_sPriceName == "均价") tradeType = "average";
            return tradeType;
        }
        /// <summary>
        /// 获取偏移类型中文
        /// </summary>
        /// <param name="v_sValue">偏移类型</param>
        /// <returns>偏移类型</returns>
        private string GetPriceTypeName(string v_sValue)
        {
            // Maps offset-type code "1" or "2" to its display text. Any other code gives "".
            string tradeType = "";
            if (v_sValue == "1") tradeType = "价格";
            if (v_sValue == "2") tradeType = "比率";
            return tradeType;
        }
        /// <summary>
        /// 获取偏移类型存
        /// </summary>
        /// <param name="v_sName">偏移类型</param>
        /// <returns>偏移类型</returns>
        private string GetPriceTypeValue(string v_sName)
        {
            // The inverse of GetPriceTypeName. Any text other than the two names gives "".
            string tradeType = "";
            if (v_sName == "价格") tradeType = "1";
            if (v_sName == "比率") tradeType = "2";
            return tradeType;
        }
        /// <summary>
        /// 获取委托类型存
        /// </summary>
        /// <param name="v_sName">委托类型</param>
        /// <returns>委托类型</returns>
        private string GetAmtTypeValue(string v_sName)
        {
            // Turns amount-type text back into code "0" or "1". It is the inverse of
            // GetAmtTypeName, and unmatched text gives "".
            string tradeType = "";
            if (v_sName == "最大持仓/库存") tradeType = "0";
            if (v_sName == "委托数量") tradeType = "1";
            return tradeType;
        }
        /// <summary>
        /// 获取委托类型
        /// </summary>
        /// <param name="v_sValue">委托类型</param>
        /// <returns>委托类型</returns>
        private string GetAmtTypeName(string v_sValue)
        {
            // Turns amount-type code "0" or "1" into display text. This text fills grid column 25.
            string tradeType = "";
            if (v_sValue == "0") tradeType = "最大持仓/库存";
            if (v_sValue == "1") tradeType = "委托数量";
            return tradeType;
        }





        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The designer adds tpConditon first, so this tab test matches the SelectedIndex == 0
            // test used by modify and cancel. Both dialogs are opened modally with argument 2 and
            // no row values.
            if (tbOrder.SelectedTab == tpConditon)
            {
                FrmOrderTriggerSet orderTriggerSet = new FrmOrderTriggerSet(2);
                orderTriggerSet.ShowDialog();
            }
            else
            {
                FrmOrderLimitSet orderTriggerSet = new FrmOrderLimitSet(2);
                orderTriggerSet.ShowDialog();
            }

        }

        //查询条件单
        public void btnQuery_Click(object sender, System.EventArgs e)
        {
            // Fills the request from the first tab's filters. TextBoxNumber text is trimmed, so an
            // all-space serial number is sent as "".
            m_reqT4075 = new ReqT4075();
            m_rspT4075 = new RspT4075();
            // oper_flag 1 is the query call here, and cancel uses 4 on the same request type.
            m_reqT4075.oper_flag = 1;
            m_reqT4075.prod_code = cmbProCodeQry.SelectedItemValue;//合约代码
            m_reqT4075.send_stat = cmbSendStatQry.SelectedItemValue;//发送状态
            m_reqT4075.due_date = dtDueDateQry.Value.ToString("yyyyMMdd"); //到期日
            m_reqT4075.seq_no = txtSeqNoQry.Text.Trim();
            m_reqT4075.order_send_type = "5"; //报单发送方式：5=条件单
            MsgUtil.TransForNormal(m_reqT4075, m_rspT4075);
            // The grid is cleared only when the response code passes. On failure the previous
            // results stay on screen.
            if (MsgUtil.CheckRspCode(m_rspT4075))
            {
                dgvResult.Rows.Clear();
                // 添加数据
                object[] record = m_rspT4075.htm_condition_order.ToObjects(m_rspT4075.GetType());
                ArrayListMsg alm = new ArrayListMsg();
                // ToObjects returns one response object per returned record, cast here to
                // RspT4075. Each row gets exactly 26 values in sColumnName order. Several codes
                // are turned into descriptions through DBCache, or into text through the local
                // name helpers.
                foreach (RspT4075 tmp in record)
                {
                    ArrayListMsg row = new ArrayListMsg();
                    row.Add(tmp.app_code);               //应用服务代码
                    row.Add(CommUtil.FormatDateTime(tmp.exch_date));             //交易日期
                    row.Add(tmp.seq_no);                 //流水号
                    row.Add(tmp.acct_no);                //资金账号
                    row.Add(tmp.cust_id);                //客户号
                    row.Add(DBCache.GetCodeDesc("order_send_type", tmp.order_send_type));    //报单发送方式
                    row.Add(DBCache.GetCodeDesc(Constant.B_SEND_STAT, tmp.send_stat));    //发送状态
                    row.Add(DBCache.GetCodeDesc("exch_code", tmp.exch_code));       //交易代码
                    row.Add(tmp.prod_code);              //合约代码
                    row.Add(GetPriceName(tmp.trigger_price_type));   //触发价格类型
                    row.Add(DBCache.GetCodeDesc("order_send_comp", tmp.operation));       //比较运算符
                    row.Add(tmp.trigger_value);          //触发价
                    row.Add(GetPriceName(tmp.entr_price_type));      //委托价格类型
                    row.Add(GetPriceTypeName(tmp.entr_price_offset_type));//委托价格偏移类型
                    row.Add(tmp.entr_price_offset);      //委托价格偏移量
                    row.Add(tmp.entr_amt.ToString());              //委托数量
                    row.Add(CommUtil.FormatDateTime(tmp.due_date));              //到期日
                    row.Add(tmp.o_term_type);            //创建来源
                    row.Add(tmp.o_teller_id);            //创建人
                    row.Add(CommUtil.FormatTime(tmp.o_time));                   //创建时间
                    row.Add(DBCache.GetCodeDesc("term_type", tmp.m_term_type));            //修改来源
                    row.Add(tmp.m_teller_id);            //修改人
                    row.Add(tmp.m_time);                   //修改时间
                    row.Add(CommUtil.FormatTime(tmp.send_time));                        //报单时间
                    row.Add(tmp.memo);                   //备注
                    row.Add(GetAmtTypeName(tmp.amt_type));                   //委托类型
                    alm.Add(row);
                }
                // AddData lays out the built rows by almColumnName, so each value has to stay at
                // the same position as its column name.
                dgvResult.AddData(almColumnName, alm);
                if (dgvResult.Rows.Count > 0)
                {
                    // Clears the selection the grid leaves on the first row. Modify and cancel
                    // then show the prompt until the user picks a row.
                    dgvResult.Rows[0].Selected = false;
                }
            }
        }

        private void dgvResult_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // Index 0 is the condition-order tab and index 1 is the take-profit/stop-loss tab. Any
            // other index does nothing.
            if (tbOrder.SelectedIndex == 0)
            {
                // Only checks that a row is selected. The s_ fields are then read from the
                // selected row before the dialog opens.
                if (dgvResult.SelectedRows.Count > 0)
                {
                    // Column 0 passes the handler's non-negative column check, so this call fills
                    // the s_ fields from the selected row.
                    dgvResult_CellContentClick(dgvResult, new DataGridViewCellEventArgs(0, dgvResult.SelectedRows[0].Index));
                    // The dialog is built with argument 3 and the row values. The grid is not
                    // queried again after it closes.
                    FrmOrderTriggerSet orderTriggerSet = new FrmOrderTriggerSet(3, s_seq_no, s_prod_code, s_exch_code, s_trigger_price_type, s_trigger_value, s_entr_amt, s_entr_price_offset, s_entr_price_type, s_entr_price_offset_type, s_due_date, s_operation,s_amt_type);
                    orderTriggerSet.ShowDialog();
                }
                else
                {
                    CommUtil.ShowInfoMsg("请先选择表中一条记录");
                }
            }
            else if (tbOrder.SelectedIndex == 1)
            {
                if (dgvResultL.SelectedRows.Count > 0)
                {
                    // The second tab's handler sets s_order_send_type but not s_trigger_price_type
                    // or s_operation. The limit dialog takes the send type in their place.
                    dgvResultL_CellContentClick(dgvResultL, new DataGridViewCellEventArgs(0, dgvResultL.SelectedRows[0].Index));
                    FrmOrderLimitSet orderTriggerSet = new FrmOrderLimitSet(3, s_seq_no, s_prod_code, s_exch_code, s_trigger_value, s_entr_amt, s_entr_price_offset, s_entr_price_type, s_entr_price_offset_type, s_due_date, s_order_send_type,s_amt_type);
                    orderTriggerSet.ShowDialog();
                }
                else
                {
                    CommUtil.ShowInfoMsg("请先选择表中一条记录");
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int selectRow;
            // Cancel uses the selected row's seq_no, read from column 2, as the only request field
            // besides oper_flag 4.
            if (tbOrder.SelectedIndex == 0)
            {
                if (dgvResult.SelectedRows.Count > 0)
                {
                    selectRow = dgvResult.SelectedRows[0].Index;
                    m_reqT4075 = new ReqT4075();
                    m_rspT4075 = new RspT4075();
                    m_reqT4075.oper_flag = 4;
                    // Cell [2, row] holds the seq_no that the query wrote at position 2 of each
                    // row.
                    m_reqT4075.seq_no = dgvResult[2, selectRow].Value.ToString().Trim();
                    MsgUtil.TransForNormal(m_reqT4075, m_rspT4075);
                    if (MsgUtil.CheckRspCode(m_rspT4075))
                    {
                        // After a successful cancel, the first tab is queried again with whatever
                        // filters are in its controls now. The handler ignores the null sender and
                        // arguments.
                        btnQuery_Click(null, null);  //重查
                    }
                }
                else
                {
                    CommUtil.ShowInfoMsg("请先选择表中一条记录");
                }
            }
            else if (tbOrder.SelectedIndex == 1)
            {
                if (dgvResultL.SelectedRows.Count > 0)
                {
                    selectRow = dgvResultL.SelectedRows[0].Index;
                    m_reqT4075 = new ReqT4075();
                    m_rspT4075 = new RspT4075();
                    m_reqT4075.oper_flag = 4;
                    m_reqT4075.seq_no = dgvResultL[2, selectRow].Value.ToString().Trim();
                    MsgUtil.TransForNormal(m_reqT4075, m_rspT4075);
                    if (MsgUtil.CheckRspCode(m_rspT4075))
                    {
                        // The same requery is done for the second tab through btnQueryL_Click.
                        btnQueryL_Click(null, null);  //重查
                    }
                }
                else
                {
                    CommUtil.ShowInfoMsg("请先选择表中一条记录");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void groupBoxGold3_Enter(object sender, EventArgs e)
        {

        }

        private void entr_price_offset_typeL_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void entr_price_offset_type_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //查询止盈止损单
        public void btnQueryL_Click(object sender, System.EventArgs e)
        {
            // Mirrors btnQuery_Click with the second tab's controls. Here the send type comes from
            // the combo, so a blank choice sends "".
            m_reqT4075 = new ReqT4075();
            m_rspT4075 = new RspT4075();
            m_reqT4075.oper_flag = 1;
            m_reqT4075.prod_code = cmbProCodeQryL.SelectedItemValue;//合约代码
            m_reqT4075.send_stat = cmbSendStatAQryL.SelectedItemValue;//发送状态
            m_reqT4075.due_date = dtDueDateQryL.Value.ToString("yyyyMMdd"); //到期日
            m_reqT4075.seq_no = txtSeqNoQryL.Text.Trim();
            m_reqT4075.order_send_type = cmbOrderSendTypeQryL.SelectedItemValue; //报单发送方式
            MsgUtil.TransForNormal(m_reqT4075, m_rspT4075);
            if (MsgUtil.CheckRspCode(m_rspT4075))
            {
                dgvResultL.Rows.Clear();
                // 添加数据
                object[] record = m_rspT4075.htm_condition_order.ToObjects(m_rspT4075.GetType());
                ArrayListMsg alm = new ArrayListMsg();
                foreach (RspT4075 tmp in record)
                {
                    ArrayListMsg row = new ArrayListMsg();
                    row.Add(tmp.app_code);               //应用服务代码
                    row.Add(CommUtil.FormatDateTime(tmp.exch_date));             //交易日期
                    row.Add(tmp.seq_no);                 //流水号
                    row.Add(tmp.acct_no);                //资金账号
                    row.Add(tmp.cust_id);                //客户号
                    row.Add(DBCache.GetCodeDesc("order_send_type", tmp.order_send_type));    //报单发送方式
                    row.Add(DBCache.GetCodeDesc(Constant.B_SEND_STAT, tmp.send_stat));    //发送状态
                    row.Add(DBCache.GetCodeDesc("exch_code", tmp.exch_code));       //交易代码
                    row.Add(tmp.prod_code);              //合约代码
                    row.Add(GetPriceName(tmp.trigger_price_type));   //触发价格类型
                    // The operator is stored raw on this grid, not as an "order_send_comp"
                    // description. The column is hidden and the handler does not read it back.
                    row.Add(tmp.operation);       //比较运算符
                    row.Add(tmp.trigger_value);          //触发价
                    row.Add(GetPriceName(tmp.entr_price_type));      //委托价格类型
                    row.Add(GetPriceTypeName(tmp.entr_price_offset_type));//委托价格偏移类型
                    row.Add(tmp.entr_price_offset);      //委托价格偏移量
                    row.Add(tmp.entr_amt.ToString());              //委托数量
                    row.Add(CommUtil.FormatDateTime(tmp.due_date));              //到期日
                    row.Add(DBCache.GetCodeDesc("term_type", tmp.o_term_type));            //创建来源
                    row.Add(tmp.o_teller_id);            //创建人
                    row.Add(CommUtil.FormatTime(tmp.o_time));                   //创建时间
                    row.Add(DBCache.GetCodeDesc("term_type", tmp.m_term_type));            //修改来源
                    row.Add(tmp.m_teller_id);            //修改人
                    row.Add(CommUtil.FormatTime(tmp.m_time));                   //修改时间
                    row.Add(CommUtil.FormatTime(tmp.send_time));                        //报单时间
                    row.Add(tmp.memo);                   //备注
                    row.Add(GetAmtTypeName(tmp.amt_type));                   //委托类型
                    alm.Add(row);
                }
                // Uses the same column-name list as the first grid, so the click-handler indexes
                // match on both tabs.
                dgvResultL.AddData(almColumnName, alm);
                if (dgvResultL.Rows.Count > 0)
                {
                    dgvResultL.Rows[0].Selected = false;
                }
            }
        }

        private void dgvResultL_SelectionChanged(object sender, EventArgs e)
        {


        }

        private void cmbProCode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tbOrder_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void FrmConditionOrder_Load(object sender, EventArgs e)
        {
            // Only the first instance to load is stored in the global. Later instances leave the
            // existing reference unchanged.
            if (Global.GFrmConditionOrder == null) Global.GFrmConditionOrder = this;
        }

        private void dgvResult_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int selectRow = e.RowIndex;

            // Header clicks and row-header clicks give an index of -1, and they return before any
            // field changes.
            if (selectRow < 0 || e.ColumnIndex < 0) return;

            // Each read calls Value.ToString, so every cell read here needs a non-null value.
            s_seq_no = dgvResult[2, selectRow].Value.ToString().Trim();
            // GetCodeValue reverses the GetCodeDesc("exch_code", …) used when the row was built,
            // turning the shown description back into a code.
            s_exch_code = DBCache.GetCodeValue("exch_code", dgvResult[7, selectRow].Value.ToString().Trim());
            s_prod_code = dgvResult[8, selectRow].Value.ToString().Trim();
            // Column 9 holds text from GetPriceName. GetPriceValue turns it back, for example
            // "最新价" back into "last".
            s_trigger_price_type = GetPriceValue(dgvResult[9, selectRow].Value.ToString().Trim());
            s_trigger_value = dgvResult[11, selectRow].Value.ToString().Trim();
            // Column 10 holds an "order_send_comp" description, which is mapped back to the
            // operator code.
            s_operation = DBCache.GetCodeValue("order_send_comp", dgvResult[10, selectRow].Value.ToString().Trim());
            s_entr_amt = dgvResult[15, selectRow].Value.ToString().Trim();
            s_entr_price_offset = dgvResult[14, selectRow].Value.ToString().Trim();
            s_entr_price_type = GetPriceValue(dgvResult[12, selectRow].Value.ToString().Trim());
            s_entr_price_offset_type = GetPriceTypeValue(dgvResult[13, selectRow].Value.ToString().Trim());
            // Hyphens are removed from the displayed due date to leave digits only, the same form
            // that queries send as yyyyMMdd.
            s_due_date = dgvResult[16, selectRow].Value.ToString().Trim().Replace("-", "");
            // Column 25 is the amount-type text, and GetAmtTypeValue turns it back into "0" or
            // "1".
            s_amt_type = GetAmtTypeValue(dgvResult[25, selectRow].Value.ToString().Trim());
        }

        private void dgvResultL_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int selectRow = e.RowIndex;

            // Uses the same guard as the first grid. This handler also reads column 5, the send
            // type, and skips columns 9 and 10.
            if (selectRow < 0 || e.ColumnIndex < 0) return;

            s_seq_no = dgvResultL[2, selectRow].Value.ToString().Trim();
            s_exch_code = DBCache.GetCodeValue("exch_code", dgvResultL[7, selectRow].Value.ToString().Trim());
            s_prod_code = dgvResultL[8, selectRow].Value.ToString().Trim();
            // Column 5 holds an "order_send_type" description, which is turned back into the code
            // the limit dialog receives.
            s_order_send_type = DBCache.GetCodeValue("order_send_type", dgvResultL[5, selectRow].Value.ToString().Trim()); 
            s_trigger_value = dgvResultL[11, selectRow].Value.ToString().Trim();
            s_entr_amt = dgvResultL[15, selectRow].Value.ToString().Trim();
            s_entr_price_offset = dgvResultL[14, selectRow].Value.ToString().Trim();
            // The entrust price and offset types are mapped back through the same helpers as on
            // the first tab.
            s_entr_price_type = GetPriceValue(dgvResultL[12, selectRow].Value.ToString().Trim());
            s_entr_price_offset_type = GetPriceTypeValue(dgvResultL[13, selectRow].Value.ToString().Trim());
            s_due_date = dgvResultL[16, selectRow].Value.ToString().Trim().Replace("-","");
            s_amt_type = GetAmtTypeValue(dgvResultL[25, selectRow].Value.ToString().Trim());
        }
    }
}
