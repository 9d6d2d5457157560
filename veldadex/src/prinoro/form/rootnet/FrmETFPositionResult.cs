/*
 * Shows the current user's ETF positions from the 根网 system. When the form is shown, AddListHeader
 * fills the exchange and ETF combos, requests the user's fund account with ReqT4588 and sets up
 * the grid columns. Picking an ETF runs showRegId, which asks ReqT4610 for the ETF's exchange and
 * then asks ReqT4588 again, now with that exchange, for the shareholder account. The query button
 * sends ReqT4584 with the ETF, the user id and the password, and lists the rows in the grid. Each
 * call overwrites the shared request and response fields, and the grid relies on almFieldName1,
 * which AddListHeader sets.
 */
using System;
using System.Windows.Forms;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;

namespace veldadex.prinoro.form.rootnet
{
    public partial class FrmETFPositionResult : NormalBaseForm
    {
        public FrmETFPositionResult()
        {

            InitializeComponent();    
        }

        //画面初始化
        public void ShowForm(string s)
        {
            //为控件做初始化
            
            AddListHeader();   
        }

        //固定字段位置的列表初始化
        private void AddListHeader()
        {
            this.Show();
            //初始化ComboBoxChar
            cmbExchId.AddItem("0", "上海");
            // The item values "0" and "1" are what showRegId later matches against the exch_id
            // returned by ReqT4610.
            cmbExchId.AddItem("1", "深圳");
            
            //将黄金ETF信息显示到界面
            DBCache.GetAllETFProduct(cmbEtfInfo, true,true);
            //查询根网帐号
            req4588 = new ReqT4588();
            rsp4588 = new RspT4588();
            //假设已登录
            req4588.acct_no = Global.GReqHead.user_id;
            // Only acct_no is set here, so this lookup is used for fund_id. showRegId sends the
            // same message with exch_id added to read reg_id.
            MsgUtil.TransForNormal(req4588, rsp4588);
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                //判断查询的结果是否为空
                if (rsp4588.fund_id.Trim().ToString().Equals(""))
                {
                    // An empty fund_id leaves tbcFundId blank. Because that box is disabled,
                    // btnQuery_Click will then always stop at its first check.
                    CommUtil.ShowInfoMsg("该交易员未绑定根网系统的资金账号！");
                }
                else
                {
                    tbcFundId.Text = rsp4588.fund_id.Trim().ToString();
                }
            }
           
            //查询结果所在Grid显示项
            almFieldName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            // The header texts and widths are split from comma lists that line up by position with
            // sColumnName1. An edit to one list must be made in all three.
            ArrayListMsg almHeadText = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            ArrayListMsg almHeadWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));
            almAlignAndFormat1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));

            dataGridViewGoldOne.AddColumn(almFieldName1, almHeadText);
            dataGridViewGoldOne.SetColumnWidth(almFieldName1, almHeadWidth);
            dataGridViewGoldOne.SetColumnAlign(almAlignAndFormat1, "3");
        }

        //查询按钮调用方法
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //基金账号不能为空
            if(!(tbcFundId.TextLength > 0))
            {
                CommUtil.ShowInfoMsg("根网资金账号不能为空！");
                tbcFundId.Focus();
                return;
            }
            //基金密码不能为空
            else if(tbkbPassword.Text.Trim().ToString().Equals(""))
            {
                CommUtil.ShowInfoMsg("根网资金密码不能为空！");
                tbkbPassword.Focus();
                return;
            }
            else
            {
                //进行Grid的调用显示操作
                req4584 = new ReqT4584();
                rsp4584 = new RspT4584();

                req4584.stk_id = cmbEtfInfo.SelectedItemValue.Trim().ToString();
                req4584.acct_no = Global.GReqHead.user_id;
                req4584.password = tbkbPassword.Text.Trim().ToString();
                MsgUtil.TransForNormal(req4584, rsp4584);

                // The grid is cleared before the response code is checked, so a failed query
                // leaves the grid empty rather than showing old rows.
                dataGridViewGoldOne.Rows.Clear();
                if (MsgUtil.CheckRspCode(rsp4584))
                { 
                    //将查询到的信息放置Grid
                    object[] rspList = rsp4584.htm_etf_info.ToObjects(rsp4584.GetType());
                    ArrayListMsg alm = new ArrayListMsg();

                    foreach (RspT4584 rspItem in rspList)
                    {
                        ArrayListMsg almContext = new ArrayListMsg();
                        almContext.Add(rspItem.stk_id.ToString());
                        almContext.Add(rspItem.stk_name.ToString());
                        almContext.Add(rspItem.previous_qty.ToString());
                        almContext.Add(rspItem.current_stk_value.ToString());
                        almContext.Add(rspItem.usable_qty.ToString());
                        almContext.Add(rspItem.reg_id.ToString());
                        almContext.Add(rspItem.reg_name.ToString());
                        almContext.Add(rspItem.current_qty.ToString());
                        almContext.Add(rspItem.realtime_income.ToString());
                        almContext.Add(rspItem.buy_frozen_qty.ToString());
                        almContext.Add(rspItem.sell_frozen_qty.ToString());
                        almContext.Add(rspItem.except_frozen_qty.ToString());
                        almContext.Add(rspItem.new_price.ToString());
                        almContext.Add(rspItem.order_unit.ToString());
                        almContext.Add(rspItem.order_unit.ToString());

                        alm.Add(almContext);
                    }
                    // Rows are bound through almFieldName1. AddListHeader must have run first, or
                    // the field list is still empty.
                    dataGridViewGoldOne.AddData(almFieldName1,alm);
                }
            }
        }

        private void dataGridViewGold1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region 显示根网股东账户
        private void showRegId(object sender, EventArgs e)
        {
            // The exchange and account are reset first, so an empty or failed selection never
            // leaves the values of the previous ETF on screen.
            cmbExchId.SelectedIndex = -1;
            txtRegId.Text = "";
            if (cmbEtfInfo.SelectedItemValue.Trim().ToString().Equals(""))
                return;
            req4610 = new ReqT4610();
            rsp4610 = new RspT4610();
            req4610.oper_flag = 5;                                                  //请求类型
            req4610.etf_id = cmbEtfInfo.SelectedItemValue.Trim().ToString();        //ETF代码
            MsgUtil.TransForNormal(req4610, rsp4610);
            if (MsgUtil.CheckRspCode(rsp4610))
            {
                if (rsp4610.exch_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该ETF基金未绑定交易市场！");
                    return;
                }
                // The selection works only if exch_id equals one of the item values added in
                // AddListHeader, "0" or "1".
                cmbExchId.SelectedItemValue = rsp4610.exch_id.Trim().ToString();
            }

            req4588 = new ReqT4588();
            rsp4588 = new RspT4588();
            req4588.acct_no = Global.GReqHead.user_id;
            // The account lookup uses whatever exchange is selected at this point, which comes
            // from the ReqT4610 reply above.
            req4588.exch_id = cmbExchId.SelectedItemValue.ToString();

            MsgUtil.TransForNormal(req4588, rsp4588);
            if (MsgUtil.CheckRspCode(rsp4588))
            {
                if (rsp4588.reg_id.Trim().ToString().Equals(""))
                {
                    CommUtil.ShowInfoMsg("该交易员未配置该市场根网股东账号！");
                }
                else
                {
                    // reg_id is written untrimmed, although the emptiness check above trims it.
                    txtRegId.Text = rsp4588.reg_id.ToString();
                }
            }
        }
        #endregion
    }
}
