#region 类名：FrmRGSExchDetailQry
// 类名：FrmRGSExchDetailQry
#endregion

#region 文件说明
/*
 * 文件说明：交易流水查询
 * 功能说明：3010066
 */
#endregion

#region 引入命名
using veldadex.control.query;
using veldadex.trans.msg;
using veldadex.trans.form;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.ixnoVio;
using System;
using veldadex.dbcache;
using veldadex.comm;
#endregion

namespace veldadex.ixnoVio.form.query
{
    /// <summary>
    /// 具体业务类名：FrmRGSExchDetailQry
    /// 功能说明：交易流水查询
    /// </summary>
    public partial class FrmRGSExchDetailQry : NormalBaseForm
    {

        /// <summary>
        /// The three lists describe the transaction grid and line up by position, eleven entries
        /// each. Commas are replaced by the first character of Constant.SEPARATOR_RECORD so that
        /// ArrayListMsg splits the string on that character.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(("seq_no,account_no,customer_name,trade_type,all_money,trade_date,branch_id,assistant_id,trade_channel,safekeepcost,state").Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(("流水号,储蓄账号,客户名称,交易类型,交易金额(元),交易日期,交易机构,交易柜员,交易渠道,代保管手续费(元),交易状态").Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(("120,120,120,100,100,100,100,100,100,150,100").Replace(',', Constant.SEPARATOR_RECORD[0]));
        //新增字段,与之获取的columnValue一一对应
        private ArrayListMsg almColumnName1 = new ArrayListMsg(("product_id,product_name,trade_num,trade_weight,price,safekeepcost").Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// The product grid's header texts line up by position with the six names in
        /// almColumnName1.
        /// </summary>
        private ArrayListMsg almColumnText1 = new ArrayListMsg(("产品代码,产品名称,交易数量,交易重量(克),交易价格(元/克或套),代保管手续费(元)").Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg(("120,150,120,120,180,150").Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRGSExchDetailQry()
        {
            // This builds the controls and wires the button and grid click handlers. The grid
            // columns and default query values are only set later by Init.
            InitializeComponent();
        }


        /// <summary>
        /// 菜单窗口显示调用
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm(string s)
        {
            this.Show();
            // Init runs on each ShowForm call, so every call rebuilds the columns and resets the
            // query fields to their defaults.
            this.Init();//初始化
        }

        /// <summary>
        /// 画面初始化
        /// </summary>
        public void Init()
        {
            //菜单图片调用
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;

            // The image is red only for the exact value "redheart". Any other value, null
            // included, gets the gray image.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            // Columns and rows are cleared first so that a repeated Init call does not add a
            // second set of columns.
            dgvExchDetailSerialNo.Columns.Clear();
            dgvExchDetailSerialNo.Rows.Clear();
            dgvExchDetailSerialNo.AddColumn(almColumnName, almColumnText);
            dgvExchDetailSerialNo.SetColumnWidth(almColumnName, almColumnWidth);
            dgvExchDetailSerialNo.SetColumnAlign(almColumnName, "3");
            dgvExchDetailSerialNo.MultiSelect = false;
            dgvExchDetailSerialNo.ReadOnly = true;


            // The hidden columns stay in the grid, so every data row must still supply all eleven
            // values in order. Columns are looked up by the names in almColumnName.
            dgvExchDetailSerialNo.Columns["customer_name"].Visible = false;//隐藏客户名称
            dgvExchDetailSerialNo.Columns["branch_id"].Visible = false;
            dgvExchDetailSerialNo.Columns["assistant_id"].Visible = false;
            dgvExchDetailSerialNo.Columns["safekeepcost"].Visible = false;

            //交易产品
            dgvProductInfo.Columns.Clear();
            dgvProductInfo.Rows.Clear();
            dgvProductInfo.AddColumn(almColumnName1, almColumnText1);
            dgvProductInfo.SetColumnWidth(almColumnName1, almColumnWidth1);
            dgvProductInfo.SetColumnAlign(almColumnName1, "3");
            dgvProductInfo.MultiSelect = false;
            dgvProductInfo.ReadOnly = true;
            // product_id and safekeepcost are hidden, but the click handler still fills them.
            dgvProductInfo.Columns["product_id"].Visible = false;
            dgvProductInfo.Columns["safekeepcost"].Visible = false;
            ///交易类型
            DBCache.SetCodeTable(exchTypeQry, "customer_trade_type", true);
            ///客户类型
            DBCache.SetCodeTable(custTypeQry, "acct_type", true);
            // custTypeQry is invisible on screen, yet its selected value is sent as customer_type
            // with each query. This line gives it its default.
            custTypeQry.SelectedItemValue = Global.AccountType;
            ///账户下拉列表
            DBCache.SetAipCmbAccountNo(accountNumQry, Global.GReqHead.user_id);
            // Index 0 is selected only when the user has accounts in the list.
            if (accountNumQry.Items.Count > 0)
            {
                accountNumQry.SelectedIndex = 0;
            }
            // ParseExact requires Global.RGSExchDate to be exactly eight digits in yyyyMMdd form,
            // or it throws FormatException. Both pickers start on the same day, so the default
            // range covers one day.
            startDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);//开始日期
            endDateQry.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);//结束日期
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // The request is sent only when the start date is not after the end date.
            if (check())
            {
                ReqT8100063 reqT8100063 = new ReqT8100063();
                RspT8100063 rspT8100063 = new RspT8100063();
                reqT8100063.cust_id = Global.GReqHead.user_id;//客户获取
                reqT8100063.account_no = accountNumQry.SelectedItemValue;//储蓄账号   
                reqT8100063.customer_type = custTypeQry.SelectedItemValue;//客户类型               
                reqT8100063.trade_type = exchTypeQry.SelectedItemValue;//交易类型
                // The request carries dates as yyyy-MM-dd, while check compares them as yyyyMMdd
                // integers.
                reqT8100063.start_date = startDateQry.Value.ToString("yyyy-MM-dd");//开始日期
                reqT8100063.end_date = endDateQry.Value.ToString("yyyy-MM-dd");//结束日期
                MsgUtil.TransForNormal(reqT8100063, rspT8100063);//调用发送消息段

                if (MsgUtil.CheckRspCode(rspT8100063))
                {
                    // htm_exch_detail is turned into RspT8100063 objects, one per returned record.
                    // The foreach casts each element back to that type.
                    object[] objectHtmAccountTransRecord = rspT8100063.htm_exch_detail.ToObjects(rspT8100063.GetType());//需要根据服务器返回的数据对应页面标签
                    ArrayListMsg almReturn = new ArrayListMsg();
                    foreach (RspT8100063 record in objectHtmAccountTransRecord)
                    {
                        ArrayListMsg almRow = new ArrayListMsg();
                        almRow.Add(record.seq_no);
                        almRow.Add(record.account_no);
                        almRow.Add(record.customer_name);
                        // The grid shows the description, not the code. The click handler maps
                        // this cell back with GetCodeValue, so the two code-table names must stay
                        // the same.
                        almRow.Add(DBCache.GetCodeDesc("customer_trade_type", record.tarde_type));
                        almRow.Add(Convert.ToString(record.all_money));
                        almRow.Add(record.trade_date);
                        almRow.Add(record.branch_id);
                        almRow.Add(record.assistant_id);
                        almRow.Add(DBCache.GetCodeDesc("sell_channel", record.trade_channel));
                        almRow.Add(Convert.ToString(record.safekeepcost));
                        almRow.Add(DBCache.GetCodeDesc("trade_state", record.state));
                        almReturn.Add(almRow);
                    }
                    // AddData places each row's values by position under almColumnName, so the
                    // eleven Add calls above must keep that column order.
                    this.dgvExchDetailSerialNo.AddData(almColumnName, almReturn);
                }
                // Product rows belonged to the row clicked before this query, so they are removed
                // whether or not the query succeeded.
                dgvProductInfo.Rows.Clear();
            }
        }
        /// <summary>
        /// 日期校验
        /// </summary>
        /// <returns></returns>
        public bool check()
        {
            // In yyyyMMdd form the year digits lead, then month, then day. Integer order therefore
            // matches calendar order and ignores the time of day.
            int Startdate = Convert.ToInt32(startDateQry.Value.ToString("yyyyMMdd"));
            int EndDate = Convert.ToInt32(endDateQry.Value.ToString("yyyyMMdd"));
            if (Startdate > EndDate)
            {
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期，请重新输入!");
                // Focus moves to the start date so the user can correct it.
                startDateQry.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void dgvExchDetailSerialNo_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 means a column header was clicked. That click would not select a
            // transaction, so no request is sent.
            if (e.RowIndex != -1)
            { 
                System.Windows.Forms.DataGridViewRow drCurrent = dgvExchDetailSerialNo.Rows[e.RowIndex];//选中界面表格的当前行
                ReqT8100096 reqT8100096 = new ReqT8100096();
                RspT8100096 rspT8100096 = new RspT8100096();
                //行数据从drCurrent获取

                ArrayListMsg almReturn = new ArrayListMsg();
                ArrayListMsg almRow = new ArrayListMsg();

                reqT8100096.seq_no = Convert.ToString(drCurrent.Cells["seq_no"].Value);//从选中的一行获取seq_no
                // The cell holds the description written by btnQry_Click, and GetCodeValue turns
                // it back into the code the server expects.
                reqT8100096.trade_type = DBCache.GetCodeValue("customer_trade_type", Convert.ToString(drCurrent.Cells["trade_type"].Value));//从选中的一行获取交易类型
                // The account comes from the combo box's current selection, not from the clicked
                // row's account_no cell.
                reqT8100096.account_no = accountNumQry.SelectedItemValue;
                MsgUtil.TransForNormal(reqT8100096, rspT8100096);//调用发送消息段
                if (MsgUtil.CheckRspCode(rspT8100096))
                {
                    object[] objectHtmAccountTransRecord = rspT8100096.product_list.ToObjects(rspT8100096.GetType());//需要根据服务器返回的数据对应页面标签
                    foreach (RspT8100096 product in objectHtmAccountTransRecord)
                    {
                        // A new list is created for each product so rows already added to
                        // almReturn are not shared.
                        almRow = new ArrayListMsg();
                        almRow.Add(product.product_id);
                        almRow.Add(product.product_name);
                        almRow.Add(Convert.ToString(product.trade_num));
                        almRow.Add(Convert.ToString(product.trade_weight));
                        almRow.Add(Convert.ToString(product.tradeprice));
                        // The six values are added in the same order as almColumnName1, which
                        // AddData uses to place them.
                        almRow.Add(product.safekeepcost);
                        almReturn.Add(almRow);
                    }
                    this.dgvProductInfo.AddData(almColumnName1, almReturn);//调用输出函数
                }
            }
        }
    }

}
