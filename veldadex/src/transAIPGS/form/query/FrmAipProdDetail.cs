/*
 * Shows the savings products available to a chosen savings account in a read-only grid. ShowForm
 * displays the window, builds the grid columns from the three comma lists below and fills the
 * account drop-down. Picking an account refills the product drop-down. Query sends the account and
 * an optional product code, then turns each returned record into display text for the grid.
 * Double-clicking a row opens a modal detail dialog for it. almFieldName is set in ShowForm and
 * used again by the query to bind rows, so ShowForm must run before any query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;

namespace veldadex.transAIPGS.form.query
{
    public partial class FrmAipProdDetail : NormalBaseForm
    {

        /// <summary>
        /// 字段定义
        /// </summary>
        private const String sColumnName = "aip_prod_code,aip_prod_name,relate_prod_code,aip_mode,aip_prod_periods,is_impawn,buy_min_bal,buy_step_bal,buy_max_bal,buy_min_weight,buy_step_weight,buy_max_weight,sell_max_weight,min_bal,step_bal,max_bal,trans_state,seq_num";
        /// <summary>
        /// Header text for each key in sColumnName, matched by position; all three lists hold 18
        /// entries and must stay in step when a column is added or moved.
        /// </summary>
        private const String sColumnText = "产品代码,产品名称,关联实物金,可接受积存方式,积存允许周期,是否可质押,金额主动积存起点,金额主动积存步长,金额主动积存上限,重量主动积存起点,重量主动积存步长,重量主动积存上限,单日申报卖出重量上限,金额计划积存起点,金额计划积存步长,金额计划积存上限,状态是否开启,行号";
        /// <summary>
        /// Column widths in the same order; the last entry, the row-number column, is given width
        /// 0.
        /// </summary>
        private const String sColunmWidth = "100,120,120,150,150,120,140,140,140,140,140,140,140,140,140,140,140,0";

        /// <summary>
        /// Column keys shared between ShowForm, which rebuilds the list, and btnQuery_Click, which
        /// binds rows against it; it is empty until ShowForm runs.
        /// </summary>
        ArrayListMsg almFieldName = new ArrayListMsg();

        public FrmAipProdDetail()
        {
            InitializeComponent();
        }

        public void Init()
        {

            // Copies the menu info, background colour and picture name from the base form onto the
            // favourite control.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact value "redheart" gets the red image; any other value, including null
            // or empty, falls through to the gray one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
        }

        /// <summary>
        /// 显示表单
        /// </summary>
        /// <param name="m_sParem"></param>
        public void ShowForm(string m_sParem)
        {
            this.Show();
            Init();

            // The comma lists are rewritten with the first character of Constant.SEPARATOR_RECORD
            // before being passed to ArrayListMsg, which is built from a string split on that
            // separator.
            almFieldName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almFieldText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almColunmWidth = new ArrayListMsg(sColunmWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Keys and headers pair up by position, so both lists must have the same length and
            // order.
            lvResult.AddColumn(almFieldName, almFieldText);
            //设置列宽
            lvResult.SetColumnWidth(almFieldName, almColunmWidth);
            //设置列头居中
            lvResult.SetColumnAlign(almFieldName, "3");

            //装载储蓄账号下拉框
            DBCache.SetAipCmbAccountNo(cmbAccountNo, Global.GReqHead.user_id);

        }

        /// <summary>
        /// 选择储蓄账户事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAccountNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so the products of a previously chosen account do not stay in the
            // list.
            cmbAipProd.Items.Clear();
            // Each returned row has the product code at [0] and its name at [1]; code P01 with
            // name X becomes value P01 shown as "[P01]X".
            ArrayListMsg alm = AipTransUtil.GetAipProdByAccountNo(cmbAccountNo.SelectedItemValue);
            if (alm != null && alm.Count > 0)
            {
                foreach (ArrayListMsg almtemp in alm)
                {
                    cmbAipProd.AddItem(almtemp[0].ToString(),
                        "[" + almtemp[0].ToString() + "]" + almtemp[1].ToString());
                }
                // A blank entry goes at the top so the user can query without a product; if the
                // account has no products, the list stays empty and gets no blank entry.
                cmbAipProd.InsertItem(0, "", "");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {

            // SelectedIndex is -1 when no account is chosen, and the query needs one.
            if (cmbAccountNo.SelectedIndex < 0)
            {

                CommUtil.ShowInfoMsg("请先选择一个储蓄账户");
                return;
            }

            //清屏
            lvResult.Rows.Clear();

            //积存产品查询
            ReqT8200082 reqVO = new ReqT8200082();
            RspT8200082 rspVO = new RspT8200082();
            //请求
            if (cmbAccountNo.SelectedItemValue.Length > 0)
                reqVO.account_no = cmbAccountNo.SelectedItemValue;
            // Fields are set only when not empty, so choosing the blank product leaves
            // aip_prod_code at the request's default and the query is not filtered by product.
            if (cmbAipProd.SelectedItemValue.Length > 0)
                reqVO.aip_prod_code = cmbAipProd.SelectedItemValue;

            //发送请求处理响应
            MsgUtil.TransForNormal(reqVO, rspVO);

            // Rows are built only for a successful response; otherwise the grid stays empty after
            // the clear above.
            if (MsgUtil.CheckRspCode(rspVO))
            {
                ArrayListMsg lvQuerydata = new ArrayListMsg();
                // 索引位置
                int index = 0;
                // Each record is read by position and becomes 18 display values in the same order
                // as sColumnName. Items 3 to 5 become code descriptions, 12 is copied as it is, 16
                // becomes 是 only for "1" and 否 for anything else, and 17 is the row number.
                foreach (ArrayListMsg alm in rspVO.alm_aip_prod)
                {
                    ArrayListMsg almValue = new ArrayListMsg();
                    //产品代码
                    almValue.Add(alm[0].ToString());
                    //产品名称
                    almValue.Add(alm[1].ToString());
                    //关联实物金
                    almValue.Add(alm[2].ToString());
                    //可接受积存方式
                    almValue.Add(DBCache.GetCodeDesc("aip_prod_mode", alm[3].ToString()));
                    //积存允许周期
                    almValue.Add(DBCache.GetCodeDesc("aip_prod_periods", alm[4].ToString()));
                    //是否可质押
                    almValue.Add(DBCache.GetCodeDesc("yes_no ", alm[5].ToString()));
                    //资金处理
                    for (index = 6; index < 9; index++)
                    {
                        // Items 6 to 8, the one-off amount start, step and limit, are formatted as
                        // money.
                        almValue.Add(CommUtil.FormatFund(alm[index].ToString()));
                    }
                    //重量处理
                    for (index = 9; index < 12; index++)
                    {
                        // Items 9 to 11, the weight start, step and limit, go through
                        // FormatWeightFour.
                        almValue.Add(CommUtil.FormatWeightFour(alm[index].ToString()));
                    }
                    //卖出重量
                    almValue.Add(alm[12].ToString());
                    //计划积存处理
                    for (index = 13; index < 16; index++)
                    {
                        // Items 13 to 15, the planned amount start, step and limit, are formatted
                        // as money.
                        almValue.Add(CommUtil.FormatFund(alm[index].ToString()));
                    }
                    //状态是否开启
                    if ((alm[16].ToString()).Equals("1")) almValue.Add("是"); else almValue.Add("否");
                    //行号
                    almValue.Add(alm[17].ToString());
                    lvQuerydata.Add(almValue);
                }
                //显示
                lvResult.AddData(almFieldName, lvQuerydata);
            }
        }

        /// <summary>
        /// 双击行显示详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //实现双击 跳转到该产品积存详情信息界面
            //当前活动单元格的行索引
            int rowIndex = e.RowIndex;
            // A double-click on the column header gives a row index of -1 and is ignored.
            if (rowIndex > -1)
            {
                // The dialog receives the grid and the row index, and ShowDialog blocks this form
                // until it is closed.
                FrmAipRowDetail frmAipRowDetail = new FrmAipRowDetail(lvResult, rowIndex);
                frmAipRowDetail.ShowDialog();
            }
            
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
