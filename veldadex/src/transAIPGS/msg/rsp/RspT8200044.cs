/**************************************************
 * 文件名：RspT8200044.cs
 * 
 * 功能说明：爱定投一户通账户当前状态查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
namespace veldadex.transAIPGS.msg.rsp{
    /// <summary>
    /// Response for the current state of an investment-plan account. Most amounts are strings, some
    /// preset to formatted zeros, and aip_alm_list holds the rows for each plan.
    /// </summary>
    public class RspT8200044:RspBase
	{
		
        /// <summary>
        /// Plan count, dates, worth and cost are strings, so any arithmetic on them needs parsing
        /// first; they start empty rather than as "0".
        /// </summary>
        public string aip_count = "";           //爱定投计划数量
        public string start_date = "";          //开户日期
        public string end_date = "";           //预计到期日期
        public string curr_worth = "";          //总市值
        public string curr_cost = "";       //总成本
        /// <summary>
        /// The paging fields are ints filled from the reply; until then page_num reads 1 and the
        /// rest read 0.
        /// </summary>
        public int page_num = 1;            //本次页码-服务器返回
        public int page_count = 0;          //每页显示多少条数据
        public int return_count = 0;        //本次查询总条数
        public int all_page_num = 0;        //总页码
        public int all_count = 0;           //总记录数
        /// <summary>
        /// Money totals start as "0.00" with two decimals and gram totals as "0.00000" with five,
        /// so an unfilled field still reads as zero in that format.
        /// </summary>
        public string accu_buy_cost = "0.00";//总买入金额
        public string accu_buy_worth = "0.00";//总买入当前价格
        /// <summary>
        /// Profit and profit ratio start empty instead of as a zero string, unlike the totals
        /// around them.
        /// </summary>
        public string accu_all_profit = "";//总盈亏
        public string accu_all_profit_ratio = "";//总盈亏比
        public string accu_buyAll_amount = "0.00000";//总买入克重(总持仓)
        public string accu_sell_amount = "0.00000";//总卖出克重
        public string order_take_amount = "0.00000";//总预约取款克重
        public string accu_buy_amount = "0.00000";//总定投克重
        public string accu_buy_bal = "0.00";//总买入成本(按实交金额计算)
        public string accu_sell_bal = "0.00";//总卖出金额
        public string accu_order_bal = "0.00";//预约申请定金
        /// <summary>
        /// Created when the object is built, so the list is never null unless it is replaced.
        /// </summary>
        public ArrayListMsg aip_alm_list = new ArrayListMsg();
        /*
              爱定投计划数量|aip_count|S|9|M|无|
              开户日期|start_date|S|8|M|无|
              预计到期日期|end_date|S|8|M|无|
              当前市值|curr_worth|S|19|M|无|
              当前成本|curr_cost|S|19|M|无|
              总买入金额|accu_buy_cost|S|19|M|无|
              总买入市值|accu_buy_worth|S|19|M|无|
              总盈亏|accu_all_profit|S|19|M|无|
              总盈亏比|accu_all_profit_ratio|S|19|M|无|
              总买入克重|accu_buyAll_amount|S|19|M|无|
              总卖出克重|accu_sell_amount|S|19|M|无|
              总预约取款克重|order_take_amount|S|19|M|无|
              总定投克重|accu_buy_amount|S|19|M|无|
              总买入成本|accu_buy_bal|S|19|M|无|
              总卖出金额|accu_sell_bal|S|19|M|无|
              预约申请定金|accu_order_bal|S|19|M|无|
              */
	}
}
