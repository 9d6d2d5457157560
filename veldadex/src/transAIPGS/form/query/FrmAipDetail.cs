/*
 * A query form that looks up gold accumulation totals for one savings account and accumulation
 * protocol, and shows them in two tabs, each with a grid and a local report chart. ShowForm shows
 * the form and calls Init, which builds the grid columns from the constant lists and loads the
 * user's accounts. Picking an account fetches that account's protocol ids into the second combo.
 * The query handler checks both combos, sends the request and clears the old results. On success
 * it fills the fund grid and chart, stores four weight totals in fields, fills the weight grid,
 * and calls BindReport, which charts those fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.comm;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;


namespace veldadex.transAIPGS.form.query
{
    public partial class FrmAipDetail : veldadex.trans.form.NormalBaseForm
    {
        public FrmAipDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three comma lists are parallel: the nth name, header text and width describe the
        /// same column, so accu_profit takes the third header and width 80. Adding a column means
        /// adding an entry at the same position in all three.
        /// </summary>
        private const string sColumnName = "accu_buy_cost,accu_buy_worth,accu_profit,accu_profit_ratio";
        private const string sColumnText = "当前客户库存总成本,累计当前可用库存价值,累计盈亏,盈亏比例";
        private const string sColunmWidth = "100,100,80,80";
        /// <summary>
        /// Uses the same parallel layout for the weight grid: seven names, seven headers and seven
        /// widths of 120.
        /// </summary>
        private const string sColumnName1 = "accu_buyall_amount,accu_sell_amount,order_take_amount,accu_buy_amount,accu_buy_bal,accu_sell_bal,accu_order_bal";
        private const string sColumnText1 = "累计积存重量,累计卖出重量,产品兑换重量,当前克重,累计积存金额,累计卖出金额,累计产品兑换金额";
        private const string sColunmWidth1 = "120,120,120,120,120,120,120";

        /// <summary>
        /// Init replaces these lists; until then they are empty instances rather than null.
        /// </summary>
        ArrayListMsg almFieldName = new ArrayListMsg();
        ArrayListMsg almFiledText = new ArrayListMsg();
        ArrayListMsg almFiledWidth = new ArrayListMsg();
        ArrayListMsg almFieldName1 = new ArrayListMsg();
        ArrayListMsg almFiledText1 = new ArrayListMsg();
        ArrayListMsg almFiledWidth1 = new ArrayListMsg();
        /// <summary>
        /// A successful query sets these and BindReport reads them, so the weight chart always
        /// shows the last successful query. They stay 0 before one.
        /// </summary>
        double accu_buyall_amount = 0;
        double accu_sell_amount = 0;
        double order_take_amount = 0;
        double accu_buy_amount = 0;

        //画面显示
        public void ShowForm(string m_sParem)
        {
            // Show runs before Init, so the form is already visible while columns are built and
            // accounts are loaded.
            this.Show();
            Init();
            this.SetEnable();
        }

        // 画面初始化
        public void Init()
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // Only the exact value "redheart" picks the red image. Any other value, including
            // null, gets the gray one.
            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            #region IniGridView
            // The constants use commas, and each comma is replaced by the first character of
            // Constant.SEPARATOR_RECORD before the string goes to ArrayListMsg.
            almFieldName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            almFiledText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
            almFiledWidth = new ArrayListMsg(sColunmWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            lstResult.AddColumn(almFieldName, almFiledText);
            lstResult.SetColumnWidth(almFieldName, almFiledWidth);
            lstResult.SetColumnAlign(almFieldName, "3");
            #endregion

            #region IniGridView1
            almFieldName1 = new ArrayListMsg(sColumnName1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            almFiledText1 = new ArrayListMsg(sColumnText1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            almFiledWidth1 = new ArrayListMsg(sColunmWidth1.Replace(',', Constant.SEPARATOR_RECORD[0]));
            lstResult1.AddColumn(almFieldName1, almFiledText1);
            lstResult1.SetColumnWidth(almFieldName1, almFiledWidth1);
            //设置显示列对齐方式
            lstResult1.SetColumnAlign(almFieldName1, "3");
            #endregion

            // Selecting an entry this fills raises cmbAccountNo_SelectedIndexChanged, which loads
            // the matching protocol ids.
            DBCache.SetAipCmbAccountNo(cmbAccountNo, Global.GReqHead.user_id);
        }


        public void SetEnable()
        {

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Both checks test the displayed text. An empty text in either combo shows a message
            // and sends no request.
            if (cmbAccountNo.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请先选择储蓄账号");
                return;
            }
            if (cmbProtocalId.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请先输入积存协议号");
                return;
            }

            ReqT8200044 reqCusInfo = new ReqT8200044();
            RspT8200044 rspCusInfo = new RspT8200044();
            ArrayListMsg almEach = null;
            ArrayListMsg almRecord = null;
            ArrayListMsg almEachUnit = null;
            ArrayListMsg almRecordUnit = null;

            //送信电文
            reqCusInfo.account_no = cmbAccountNo.SelectedItemValue;
            reqCusInfo.protocal_id = cmbProtocalId.SelectedItemValue;
            MsgUtil.TransForNormal(reqCusInfo, rspCusInfo);

            // Clearing happens after the call whatever the response code, so a failed query leaves
            // both tabs empty.
            lstResult.Rows.Clear();
            lstResult1.Rows.Clear();

            reportViewer1.Reset();
            reportViewer1.Refresh();

            reportViewer2.Reset();
            reportViewer2.Refresh();
            
            if (MsgUtil.CheckRspCode(rspCusInfo))
            {
                almRecord = new ArrayListMsg();
                almRecordUnit = new ArrayListMsg();

                almEach = new ArrayListMsg();
                almEachUnit = new ArrayListMsg();

                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                ds.Tables.Add(dt);

                dt.Columns.Add("Date");
                dt.Columns.Add("CurrWorth");
                dt.Columns.Add("CurrCost");
                DataRow drNew = null;

                // Each aip_alm_list entry becomes one chart row: item 1 goes to Date, item 3 to
                // CurrWorth and item 4 to CurrCost. An empty list charts a table with no rows.
                foreach (ArrayListMsg oneNet in rspCusInfo.aip_alm_list)
                {
                    groupBoxGold6.Controls.Add(reportViewer1);
                    drNew = dt.NewRow();
                    drNew["Date"] = oneNet[1];
                    drNew["CurrWorth"] = oneNet[3];
                    drNew["CurrCost"] = oneNet[4];
                    dt.Rows.Add(drNew);
                }

                // These values follow sColumnName's order, with the ratio added last.
                almEach.Add(rspCusInfo.accu_buy_cost);
                almEach.Add(rspCusInfo.accu_buy_worth);
                almEach.Add(rspCusInfo.accu_all_profit);

                // The ratio is scaled to a two-decimal percentage, so 0.1234 becomes "12.34%". An
                // empty value shows "0.00%".
                if (rspCusInfo.accu_all_profit_ratio.ToString() != "")
                {
                    almEach.Add((Convert.ToDouble(rspCusInfo.accu_all_profit_ratio) * 100).ToString("0.00") + "%");
                }
                else
                {
                    almEach.Add("0.00%");
                }

                almRecord.Add(almEach);


                // Resetting before adding the source keeps sources from earlier queries from
                // piling up. "Funds" must match the dataset name the report file expects.
                this.reportViewer1.Reset();
                this.reportViewer1.LocalReport.ReportPath = Global.LOCAL_APP_PATH + @"\ReportRDLC\RptAipFundDetail.rdlc";
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Funds", dt));
                this.reportViewer1.RefreshReport();



                accu_buyall_amount = Convert.ToDouble(rspCusInfo.accu_buyAll_amount);
                accu_sell_amount = Convert.ToDouble(rspCusInfo.accu_sell_amount);
                order_take_amount = Convert.ToDouble(rspCusInfo.order_take_amount);//订单兑换
                accu_buy_amount = Convert.ToDouble(rspCusInfo.accu_buy_amount);

                // These seven strings follow sColumnName1's order, so each lands under its
                // matching header.
                almEachUnit.Add(rspCusInfo.accu_buyAll_amount.ToString());
                almEachUnit.Add(rspCusInfo.accu_sell_amount.ToString());
                almEachUnit.Add(rspCusInfo.order_take_amount.ToString());
                almEachUnit.Add(rspCusInfo.accu_buy_amount.ToString());
                almEachUnit.Add(rspCusInfo.accu_buy_bal.ToString());
                almEachUnit.Add(rspCusInfo.accu_sell_bal.ToString());
                almEachUnit.Add(rspCusInfo.accu_order_bal.ToString());


                almRecordUnit.Add(almEachUnit);

                // Each grid receives a single record built above.
                lstResult.AddData(almFieldName, almRecord);
                lstResult1.AddData(almFieldName1, almRecordUnit);
                BindReport();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //选择账户号是，自动匹配积存协议号
        private void cmbAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a non-empty account text triggers a lookup. The protocol list is cleared first,
            // so ids from the previous account don't remain.
            if (cmbAccountNo.Text.Length > 0)
            {
                this.cmbProtocalId.Items.Clear();

                ReqT8200072 reqChecking = new ReqT8200072();
                RspT8200072 rspChecking = new RspT8200072();


                reqChecking.account_no = this.cmbAccountNo.SelectedItemValue;
                MsgUtil.TransForNormal(reqChecking, rspChecking);

                if (MsgUtil.CheckRspCode(rspChecking))
                {
                    ArrayListMsg alResult = new ArrayListMsg();
                    foreach (ArrayListMsg alOne in rspChecking.alm_aip_storage)
                    {
                        // Item 3 of each alm_aip_storage entry becomes a protocol choice. If the
                        // response check fails, the combo is left empty.
                        this.cmbProtocalId.Items.Add(Convert.ToString(alOne[3]));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-row table for the weight chart: three label strings, then the sell,
        /// exchange, current and total weights from the fields. It must run after the query handler
        /// has set them.
        /// </summary>
        public void BindReport()
        {
            groupBoxGold7.Controls.Add(reportViewer2);
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            dt.Columns.Add("AccuSell");
            dt.Columns.Add("OrderTake");
            dt.Columns.Add("Current");
            dt.Columns.Add("AccuSellAccount");
            dt.Columns.Add("OrderTakeAccount");
            dt.Columns.Add("CurrentAccount");
            dt.Columns.Add("AccuBuyAmount");

            string accu_sell = "累计卖出重量";
            string order_take = "产品兑换重量";
            string current = "当前克重";

            // Values fill the columns in order, so accu_sell_amount goes to AccuSellAccount and
            // accu_buyall_amount to AccuBuyAmount.
            dt.Rows.Add(accu_sell, order_take, current, accu_sell_amount, order_take_amount, accu_buy_amount, accu_buyall_amount);

            // As with the fund chart, the reset drops the previous "Accounts" source before the
            // new table is added.
            this.reportViewer2.Reset();
            this.reportViewer2.LocalReport.ReportPath = Global.LOCAL_APP_PATH + @"\ReportRDLC\RptAipAccountDetail.rdlc";
            this.reportViewer2.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Accounts", dt));
            this.reportViewer2.RefreshReport();
        }
    }
}
