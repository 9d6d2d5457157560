/*
 * Lets the user look up pickup reservation records for one of their accounts and see the products
 * in a chosen record. ShowForm shows the form and then calls Init, which builds the columns of
 * both grids, fills the account and state lists, and sets both date pickers to Global.RGSExchDate.
 * The query button runs check and sends ReqT8100062, then turns each returned record into a row of
 * the upper grid. Clicking a row there sends ReqT8100095 with that row's seq_no and account_no and
 * fills the lower grid with the product lines. Both grids get their columns only in Init, so Init
 * must run before either handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.Properties;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.control.query;

using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;

namespace veldadex.ixnoVio.form.query
{
    public partial class FrmRGSPickupQry : NormalBaseForm
    {
        #region 窗体初始化
        /// <summary>
        /// The three lists are matched by position: the nth name, heading and width describe one
        /// column, 22 entries each. btnQry_Click adds its values in the same order, so adding or
        /// removing a column means changing all three lists and that method.
        /// </summary>
        private const string sColumnText = "流水号,储蓄账户,客户名称,提金日期,提取总数量,提取总重量(克),预提违约手续费(元),代保管手续费(元),异地提金手续费(元),状态,代理提金人姓名,代理提金人证件类型,代理提金人证件号码,提金网点名称,提金网点电话,提金网点地址,交易机构,交易柜员,预约提金日期,提金结束日期,预约撤销日期,交易日期";
        private const string sColumnName = "seq_no,account_no,customer_name,order_branch_date,all_num,all_weight,order_breach_cost,safekeepcost,remotecost,state,agency_name,agency_papers,agency_card,branch_name,branch_phone,branch_address,trade_branch_id,assistant_id,order_date,end_date,cancel_date,exch_date";
        private const string sColumnWidth = "120,150,100,100,120,150,160,160,160,100,150,150,150,150,120,120,100,100,100,100,100,100";

        /// <summary>
        /// Columns of the product grid, seven entries per list, filled in this order by
        /// dgvgProductSerialNo_CellMouseClick.
        /// </summary>
        private const string sColumnText1 = "产品代码,产品名称,提金数量,提金重量(克),预提违约手续费(元),代保管手续费(元),异地提金手续费(元)";
        private const string sColumnName1 = "product_id,product_name,product_num,product_weight,order_breach_cost,safekeepcost,remotecost";
        private const string sColumnWidth1 = "100,100,100,100,160,160,160";

        #region 参数声明
        /// <summary>
        /// The commas are swapped for the first character of Constant.SEPARATOR_RECORD, the
        /// separator ArrayListMsg is built from here, so each list splits into one entry per
        /// column.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        private ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));

        #endregion
        #endregion
        public FrmRGSPickupQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show comes before Init here, so the controls are filled after the form is visible.
        /// </summary>
        public void ShowForm(string s)
        {
            Show();
            Init();
        }
#region 窗体初始化
        public void Init()
        {
            //加载右键菜单（设置表头）
            faverFrmControl1.menueItemInfo = menuItemInfo;
            // The favourite icon follows pic_name: "redheart" shows the red image and any other
            // value the gray one.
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

            //初始化
            dgvgProductSerialNo.Columns.Clear();
            // Columns and rows are cleared first, so calling Init again rebuilds the grid instead
            // of adding its columns a second time.
            dgvgProductSerialNo.Rows.Clear();
            dgvgProductSerialNo.AddColumn(almColumnName, almColumnText);
            dgvgProductSerialNo.SetColumnWidth(almColumnName, almColumnWidth);
            // The same alignment setting is applied to every named column.
            dgvgProductSerialNo.SetColumnAlign(almColumnName, "3");
            dgvgProductSerialNo.MultiSelect = false;
            dgvgProductSerialNo.ReadOnly = true;
            // Hidden columns still hold their values; seq_no stays hidden but is read from the
            // clicked row to fetch that record's products.
            dgvgProductSerialNo.Columns["seq_no"].Visible = false;
            dgvgProductSerialNo.Columns["customer_name"].Visible = false;
            dgvgProductSerialNo.Columns["trade_branch_id"].Visible = false;
            dgvgProductSerialNo.Columns["assistant_id"].Visible = false;

            dgvgProductInfo.Columns.Clear();
            dgvgProductInfo.Rows.Clear();
            dgvgProductInfo.AddColumn(almColumnName1, almColumnText1);
            dgvgProductInfo.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvgProductInfo.SetColumnAlign(almColumnName1, "3");
            dgvgProductInfo.MultiSelect = false;
            dgvgProductInfo.ReadOnly = true;
            dgvgProductInfo.Columns["product_id"].Visible = false;

            // The account list is filled for the logged-in user; with no accounts nothing is
            // selected and the query sends whatever SelectedItemValue then holds.
            veldadex.dbcache.DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // The first account is selected only when the account list holds at least one entry.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }

            // The state list uses the "order_agency_state" code table, the same table btnQry_Click
            // uses to turn returned state codes into text.
            DBCache.SetCodeTable(state, "order_agency_state", true);
            

            // Global.RGSExchDate must be in yyyyMMdd form or ParseExact throws; with both pickers
            // on that day the first query covers a single day.
            startDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            endDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            
        }
#endregion

        #region  预约提金查询
        /// <summary>
        /// check runs first, so a start date after the end date shows a message and sends no
        /// request.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            #region
            if (check())
            {
                ArrayListMsg qAlm = new ArrayListMsg();

                ReqT8100062 reqT8100062 = new ReqT8100062();
                RspT8100062 rspT8100062 = new RspT8100062();
                reqT8100062.cust_id = Global.GReqHead.user_id;
                reqT8100062.account_no = accountNumQry.SelectedItemValue;
                reqT8100062.customer_type = Global.AccountType;
                reqT8100062.state = state.SelectedItemValue;
                // Dates go to the request as yyyy-MM-dd, while check compares them as yyyyMMdd.
                reqT8100062.start_date = startDateQry.Value.ToString("yyyy-MM-dd");
                reqT8100062.end_date = endDateQry.Value.ToString("yyyy-MM-dd");

                MsgUtil.TransForNormal(reqT8100062, rspT8100062);

                #region
                if (MsgUtil.CheckRspCode(rspT8100062))
                {
                    // ToObjects turns the htm_pick_product list into response objects, one per
                    // returned record, each cast back to RspT8100062 in the loop.
                    object[] objs = rspT8100062.htm_pick_product.ToObjects(rspT8100062.GetType());
                    foreach (RspT8100062 o in objs)
                    {
                        // Values are added in the order of sColumnName; a missing or extra Add
                        // shifts every later value into the wrong column.
                        ArrayListMsg alms = new ArrayListMsg();
                        alms.Add(o.seq_no);
                        alms.Add(o.account_no);
                        alms.Add(o.customer_name);
                        alms.Add(o.pickup_date);
                        alms.Add("" + o.all_num + "");
                        alms.Add("" + o.all_weight + "");
                        alms.Add(Convert.ToString(o.order_breach_cost));
                        alms.Add(Convert.ToString(o.safekeepcost));
                        alms.Add(Convert.ToString(o.rmotecost));
                        // State and the agent's certificate type come back as codes and are shown
                        // as their descriptions from the code tables.
                        alms.Add(DBCache.GetCodeDesc("order_agency_state", o.state));
                        alms.Add(o.agency_name);
                  
                        alms.Add(DBCache.GetCodeDesc("m_cert_type",o.agency_papers));
                        alms.Add(o.agency_card);
                        alms.Add(o.branch_name);
                        alms.Add(o.branch_phone);
                        alms.Add(o.branch_address);
                        alms.Add(o.trade_branch_id);
                        alms.Add(o.assistant_id);
                        alms.Add(o.order_date);
                        alms.Add(o.end_date);
                        alms.Add(o.cancel_date);
                        alms.Add(o.exch_date);
                        qAlm.Add(alms);
                    }
                    dgvgProductSerialNo.AddData(almColumnName, qAlm);
                }
                #endregion
            }
            #endregion

           

        }

        /// <summary>
        /// Both dates are turned into yyyyMMdd integers, which grow with the calendar, so a start
        /// one day past the end gives a &gt; b and fails; the time of day is ignored, so equal days
        /// always pass.
        /// </summary>
        public Boolean check()
        {
            int a = Convert.ToInt32(startDateQry.Value.ToString("yyyyMMdd"));
            int b = Convert.ToInt32(endDateQry.Value.ToString("yyyyMMdd"));
            if (a > b)
            {
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期，请重新输入!");
                startDateQry.Focus();
                return false;
            }
            return true;
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        string account_no = "";
        string seqNo = "";
        /// <summary>
        /// Each click on a data row fetches that record's products; the row index is -1 for the
        /// column header, which is skipped.
        /// </summary>
        private void dgvgProductSerialNo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                DataGridViewRow rows = dgvgProductSerialNo.Rows[e.RowIndex];
                // The clicked row's serial number and account are kept in the fields and sent as
                // the keys of ReqT8100095.
                seqNo = Convert.ToString(rows.Cells["seq_no"].Value);
                account_no = Convert.ToString(rows.Cells["account_no"].Value);
                ReqT8100095 reqT8100095 = new ReqT8100095();
                RspT8100095 rspT8100095 = new RspT8100095();
                ArrayListMsg qAlm = new ArrayListMsg();
                ArrayListMsg alms = new ArrayListMsg();
                reqT8100095.seq_no = seqNo;
                reqT8100095.account_no = account_no;

                MsgUtil.TransForNormal(reqT8100095, rspT8100095);
                #region
                if (MsgUtil.CheckRspCode(rspT8100095))
                {
                    object[] objs = rspT8100095.product_list.ToObjects(rspT8100095.GetType());
                    foreach (RspT8100095 o in objs)
                    {
                        // A new list is made for each record so each grid row gets its own values
                        // instead of sharing one list.
                        alms = new ArrayListMsg();
                        alms.Add(o.product_id);
                        alms.Add(o.product_name);
                        alms.Add(Convert.ToString(o.trade_num));
                        alms.Add(Convert.ToString(o.trade_weight));
                        alms.Add("" + o.order_breach_cost + "");
                        alms.Add("" + o.safekeep_cost + "");
                        alms.Add("" + o.remote_cost + "");
                        qAlm.Add(alms);
                    }
                    dgvgProductInfo.AddData(almColumnName1, qAlm);
                }
                #endregion
            }
        }
    }
}
