/*
 * Lists plan detail rows for a chosen savings account in a read-only grid. ShowForm must run
 * first: it shows the form, runs Init, builds the grid columns from three parallel comma lists and
 * fills the account combo. Choosing an account reloads the product combo. The query button sends a
 * ReqT8200011 request for the account, optional product and date range, and turns each returned
 * row into display text in the same 25-column order. Double-clicking a data row opens a detail
 * dialog for that row.
 */
using System;
using System.Windows.Forms;
using veldadex.control;

namespace veldadex.transAIPGS.form.query
{
    public partial class Query_AipAcctPlanDetail : veldadex.trans.form.NormalBaseForm
    {
        /**************************************************************/
        private const String sColumnName = "protocol_id,customer_id,customer_name,account_no,aip_prod_code,aip_prod_name,aip_mode,aip_amount,aip_periods,accu_deduct_bal,refer_price,refer_surplus,deduct_times,plan_stat,o_date,m_date,end_exch_date,curr_amt,curr_can_use,sell_froz_amt,impawn_froz_amt,accu_buy_amt,accu_sell_amt,accu_sell_bal,seq_num"; // 一次展示信息的字段

        /// <summary>
        /// Captions pair with sColumnName by position, so both lists must keep the same 25 entries
        /// in the same order.
        /// </summary>
        private const String sColumnText = "积存协议号,客户号,客户名称,储蓄账号,产品代码,产品名称,积存方式,积存金额/重量,积存周期,累计扣款金额,当前参考价格,当前参考收益,已扣款期数,计划状态,计划开始时间,计划变更时间,计划终止时间,库存重量,可用库存,赎回冻结库存,质押冻结库存,累计主动积存重量,累计库存卖出重量,累计库存卖出金额,序号";            // 表格的第一行要显示的信息

        /// <summary>
        /// Widths also pair by position with sColumnName. The final 0 belongs to seq_num.
        /// </summary>
        private const String sColunmWidth = "100,120,120,150,150,150,120,140,140,140,140,140,140,140,140,140,140,140,140,140,140,140,140,140,0";            // 显示信息的宽度！ 

        /// <summary>
        /// Built from sColumnName in ShowForm and reused in btnQuery_Click, so rows added there
        /// land in the columns created here.
        /// </summary>
        private trans.msg.ArrayListMsg almFieldName = new trans.msg.ArrayListMsg();

        /**************************************************************/
        public Query_AipAcctPlanDetail()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Copies the base form's menu and favourite settings onto the favourite control. A
            // pic_name of "redheart" shows the red image, and any other value shows the gray one.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;


            // 检查是否为收藏的功能
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
                faverFrmControl1.Image = Properties.Resources.grayheart;

        }

        public void ShowForm(string m_sParem)
        {
            this.Show();
            //调用所有与该画面有关的初始化
            this.Init();

            // Commas are swapped for the first character of Constant.SEPARATOR_RECORD before the
            // text goes to the ArrayListMsg constructor. The names, captions and widths built here
            // must stay the same length.
            almFieldName = new trans.msg.ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));

            //给lvResult 表添加列标题，将column name传入，以后自动展示内容
            trans.msg.ArrayListMsg almTemp = new trans.msg.ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));

            //设置各个列的宽度
            trans.msg.ArrayListMsg iWidth = new trans.msg.ArrayListMsg(sColunmWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

            // Columns must exist before btnQuery_Click calls AddData, which is one reason ShowForm
            // has to run before any query.
            lvResult.AddColumn(almFieldName, almTemp);
            lvResult.SetColumnWidth(almFieldName, iWidth);
            this.lvResult.SetColumnAlign(almFieldName, "3");

            //给储蓄账户添加数据
            veldadex.dbcache.DBCache.SetAipCmbAccountNo(this.cmbAccountNo, Global.GReqHead.user_id);
        }

        /// <summary>
        /// 账号选中之后，才可以出现某账号下的积存产品代码！
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so products from the previously selected account never remain. If the
            // lookup returns null or nothing, the combo stays empty.
            CmbAipProdCode.Items.Clear();
            trans.msg.ArrayListMsg almProd = AipTransUtil.GetAipProdByAccountNo(cmbAccountNo.SelectedItemValue);

            if (almProd != null && almProd.Count > 0)
            {
                foreach (trans.msg.ArrayListMsg item in almProd)
                {
                    // The value is the product code and the display is "[code]name". For example,
                    // code "A1" with name "X" shows "[A1]X".
                    CmbAipProdCode.AddItem(item[0].ToString(), "[" + item[0].ToString() + "]" + item[1].ToString());
                }
                // The blank first entry lets the user pick no product. Its empty value fails the
                // length check in btnQuery_Click, so no product filter is sent.
                CmbAipProdCode.InsertItem(0, "", "");
            }

        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A negative index means no account has been chosen yet.
            if (cmbAccountNo.SelectedIndex < 0)
            {
                veldadex.comm.CommUtil.ShowInfoMsg("请先选择一个储蓄账户");
                return;
            }

            // The grid is emptied before sending, so a failed response leaves it blank.
            lvResult.Rows.Clear();
            transAIPGS.msg.req.ReqT8200011 req = new veldadex.transAIPGS.msg.req.ReqT8200011();
            transAIPGS.msg.rsp.RspT8200011 rsp = new veldadex.transAIPGS.msg.rsp.RspT8200011();

            if (cmbAccountNo.SelectedItemValue.Length > 0)
                req.account_no = cmbAccountNo.SelectedItemValue;


            if (CmbAipProdCode.SelectedItemValue.Length > 0)
                req.aip_prod_code = CmbAipProdCode.SelectedItemValue;
            // Dates are sent as eight-digit year-month-day text. The start date is not checked
            // against the end date here.
            req.start_date = dateStart.Value.ToString("yyyyMMdd");
            req.end_date = dateEnd.Value.ToString("yyyyMMdd");
            //发报文
            trans.msg.MsgUtil.TransForNormal(req, rsp);
            // Rows are shown only when CheckRspCode accepts the response.
            if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp))
            {
                trans.msg.ArrayListMsg almTotal = new trans.msg.ArrayListMsg();
                // Each response row is read by position 0 to 24 and must follow sColumnName order.
                // Items 6, 8 and 13 are replaced by descriptions from the aip_mode,
                // aip_prod_periods and plan_stat code tables. Amounts and weights go through
                // FormatFund, and the rest are shown as received.
                foreach (trans.msg.ArrayListMsg item in rsp.alm_aip_plan)
                {
                    trans.msg.ArrayListMsg alm = new veldadex.trans.msg.ArrayListMsg();
                    alm.Add(item[0].ToString());
                    alm.Add(item[1].ToString());
                    alm.Add(item[2].ToString());
                    alm.Add(item[3].ToString());
                    alm.Add(item[4].ToString());
                    alm.Add(item[5].ToString());
                    alm.Add(dbcache.DBCache.GetCodeDesc("aip_mode", item[6].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[7].ToString()));
                    alm.Add(dbcache.DBCache.GetCodeDesc("aip_prod_periods", item[8].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[9].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[10].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[11].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[12].ToString()));
                    alm.Add(dbcache.DBCache.GetCodeDesc("plan_stat", item[13].ToString()));
                    alm.Add(item[14].ToString());
                    alm.Add(item[15].ToString());
                    alm.Add(item[16].ToString());
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[17].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[18].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[19].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[20].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[21].ToString()));
                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[22].ToString()));

                    alm.Add(veldadex.comm.CommUtil.FormatFund(item[23].ToString()));
                    alm.Add(item[24].ToString());

                    almTotal.Add(alm);
                }
                lvResult.AddData(almFieldName, almTotal);
            }

        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 自定义双击事件 （按住行才可以使用此功能）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int iSelIndex = e.RowIndex;
            // A row index of -1 comes from the header row and is ignored.
            if (iSelIndex > -1)
            {
                //为新窗口传行数与结果列表
                FrmAipRowDetail dlg = new FrmAipRowDetail(lvResult, iSelIndex);
                // ShowDialog blocks this form until the dialog closes. The dialog receives the
                // grid itself and the clicked row index.
                dlg.ShowDialog();
            }

        }

    }
}
