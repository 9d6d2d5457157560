/*
 * Queries precious-metal stock for a chosen savings account and shows it in two read-only grids.
 * Init must run first: it builds both grids' columns from the parallel lists below and fills the
 * account and customer-type lists. The query button checks the date range, sends ReqT8100064 and
 * puts one summary row per returned product into dgvStockSerialNo. Clicking a summary row sends
 * ReqT8100077 with that row's product, branch and coffer codes plus account_num, and puts the
 * details into dgvStockInfo.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.dbcache;
using veldadex.comm;


namespace veldadex.ixnoVio.form.query
{
    public partial class FrmRGSStockQry : trans.form.NormalBaseForm
    {
        /// <summary>
        /// The header, key and width lists are matched by position, 15 entries each. A new column
        /// needs an entry in all three and a value added at the same place in the row built in
        /// btnQry_Click.
        /// </summary>
        private const string sColumnText = "日期,存放机构号,金库代码,贵金属种类,产品代码,产品名称,产品重量(克),库存总数量,库存总重量(克),代保管数量,代保管手续费(元),待提数量,未到货数量,止付冻结数量,质押冻结";
        private const string sColumnName = "exch_date,branch_id,coffer_id,product_type,product_id,product_name,product_weight,stocknum,stockweight,safekeep_num,sum_save_fee,dt_Num,wdh_num,freeze_num,keep_freeze_num";
        private const string sColumnWidth = "100,120,100,100,100,100,120,120,160,120,160,120,100,120,120";

        /// <summary>
        /// Detail-grid lists, 5 entries each, in the same order as the values added in
        /// dgvStockSerialNo_CellClick.
        /// </summary>
        private const string sColumnText1 = "产品名称,代保管数量,代保管手续费(元),入库日期,代保管天数";
        private const string sColumnName1 = "product_name,num,safekeepcost,date,datenum";
        private const string sColumnWidth1 = "100,100,160,100,120";

        /// <summary>
        /// Built once per form instance and shared by Init, which names, labels and sizes the
        /// columns, and by both handlers, which key their rows by the name lists.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        private ArrayListMsg almColumnName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(sColumnWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Set only after a successful query and read by the row-click lookup instead of the
        /// combo's current value. For example, query account A, then pick B without querying again:
        /// clicking a row still requests details for A.
        /// </summary>
        private string account_num = "";

        public FrmRGSStockQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show runs before Init, so the grid columns are created only after the form is already
        /// visible.
        /// </summary>
        public void ShowForm(string s)
        {
            Show();
            Init();
            return;
        }

        #region figure event

        public void Init()
        {
            // Copies the base form's favourite settings into the favourite control. The red heart
            // shows only when pic_name equals "redheart"; any other value gives the gray one.
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            if (pic_name == "redheart")
                this.faverFrmControl1.Image = Properties.Resources.redheart;
            else
                this.faverFrmControl1.Image = Properties.Resources.grayheart;

            // Columns and rows are cleared first, so calling Init again rebuilds the grids instead
            // of adding a second set of columns.
            this.dgvStockSerialNo.Columns.Clear();
            this.dgvStockSerialNo.Rows.Clear();
            dgvStockSerialNo.AddColumn(almColumnName, almColumnText);
            dgvStockSerialNo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvStockSerialNo.SetColumnAlign(almColumnName, "3");
            dgvStockSerialNo.MultiSelect = false;
            dgvStockSerialNo.ReadOnly = true;
            // product_id stays as a hidden column because the row-click handler reads it from the
            // cell to build the detail request.
            dgvStockSerialNo.Columns["product_id"].Visible = false;

            this.dgvStockInfo.Columns.Clear();
            this.dgvStockInfo.Rows.Clear();
            dgvStockInfo.AddColumn(almColumnName1, almColumnText1);
            dgvStockInfo.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvStockInfo.SetColumnAlign(almColumnName1, "3");
            dgvStockInfo.MultiSelect = false;
            dgvStockInfo.ReadOnly = true;
            dgvStockInfo.Columns["date"].Visible = false;

            // custTypeQry is hidden and disabled in the layout, but it is still filled here and
            // its value is sent as customer_type.
            DBCache.SetCodeTable(custTypeQry, "acct_type", false);
            custTypeQry.SelectedItemValue = Global.AccountType;
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // The first account is selected only when the account list has at least one entry.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
        }

        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg rtnMsg = new ArrayListMsg();
            ArrayListMsg RspDt = new ArrayListMsg();

            // The request is filled before the date check. A reversed range therefore builds a
            // request but returns before sending it.
            ReqT8100064 Req = new ReqT8100064();
            RspT8100064 Rsp = new RspT8100064();
            Req.cust_id = Global.GReqHead.user_id;
            Req.account_no = accountNumQry.SelectedItemValue;
            Req.customer_type = custTypeQry.SelectedItemValue;
            Req.start_date = startDateQry.Value.ToString("yyyy-MM-dd");
            Req.end_date = endDateQry.Value.ToString("yyyy-MM-dd");

            // This check runs before the request is sent. It compares the dates only.
            if (System.DateTime.Compare(startDateQry.Value.Date, endDateQry.Value.Date) > 0)
            {
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                return;
            }

            // When the response code check fails, the method returns before changing the grid or
            // account_num, so the earlier results stay on screen.
            MsgUtil.TransForNormal(Req, Rsp);
            if (!MsgUtil.CheckRspCode(Rsp)) return;
            Array temp = Rsp.product_list.ToObjects(Rsp.GetType()) as Array;

            // Each element of product_list becomes one row. Numbers are turned into text with +
            // "", and product_type is shown by the name DBCache returns for it.
            foreach (RspT8100064 item in temp)
            {
                ArrayListMsg msg = new ArrayListMsg();
                msg.Add(item.exch_date);                                //日期
                msg.Add(item.branch_id);                                //存放机构号
                msg.Add(item.coffer_id);                                //金库代码
                msg.Add(DBCache.GetPreciousTypeName(item.product_type));//贵金属种类
                msg.Add(item.product_id);                               //产品代码
                msg.Add(item.product_name);                             //产品名称
                msg.Add(item.product_weight + "");                      //产品重量(克)
                msg.Add(item.stocknum + "");                            //库存总数量
                msg.Add(item.stockweight + "");                         //库存总重量(克)
                msg.Add(item.safekeep_num + "");                        //代保管商品数量
                msg.Add(item.sum_save_fee + "");                        //代保管手续费
                msg.Add(item.dt_num + "");                              //待提数量
                msg.Add(item.wdh_num + "");                             //未到货数量
                msg.Add(item.freeze_num + "");                          //止付冻结数量
                msg.Add(item.keep_freeze_num + "");                     //质押冻结数量
                RspDt.Add(msg);
            }
            // Rows are keyed by almColumnName, so each value's position must match the order of
            // sColumnName.
            dgvStockSerialNo.AddData(almColumnName, RspDt);

            account_num = accountNumQry.SelectedItemValue;
            return;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void dgvStockSerialNo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is a click on the column header, which has no data row to look up.
            if (e.RowIndex == -1) return;

            DataGridViewRow dr = dgvStockSerialNo.Rows[e.RowIndex];

            ReqT8100077 head = new ReqT8100077();
            RspT8100077 rspDt = new RspT8100077();
            ArrayListMsg rtmsg = new ArrayListMsg();
            ArrayListMsg RspMsg = new ArrayListMsg();

            head.account_no = account_num;
            // Convert.ToString returns an empty string for a null cell, so an empty code is sent
            // instead of an exception being thrown.
            head.product_id = Convert.ToString(dr.Cells["product_id"].Value);
            head.branch_id = Convert.ToString(dr.Cells["branch_id"].Value);
            head.coffer_id = Convert.ToString(dr.Cells["coffer_id"].Value);
            

            MsgUtil.TransForNormal(head, rspDt);
            // On a failed response code, the detail grid is left as it was.
            if (!MsgUtil.CheckRspCode(rspDt)) return;
            Array temp = rspDt.list.ToObjects(rspDt.GetType()) as Array;
            foreach (RspT8100077 item in temp)
            {
                ArrayListMsg msg = new ArrayListMsg();
                msg.Add(item.product_name);
                msg.Add(Convert.ToString(item.num));
                msg.Add(Convert.ToString(item.safekeepcost));
                msg.Add(item.date);
                msg.Add(item.datenum + "");
                RspMsg.Add(msg);
            }

            dgvStockInfo.AddData(almColumnName1, RspMsg);
        }
    }
}
