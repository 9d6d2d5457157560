using veldadex.trans;
using veldadex.trans.msg;
namespace veldadex.prinoro.msg.rsp
{
	/// <summary>
	/// 行情查询返回
	/// </summary>
    public class RspT4585 : veldadex.trans.msg.rsp.RspBase
    {
        /// <summary>
        /// 交易市场
        /// </summary>
        public string exch_id = "";
        /// <summary>
        /// 股票代码
        /// </summary>
        public string stk_id = "";
        /// <summary>
        /// 股票名称
        /// </summary>
        public string stk_name = "";
        /// <summary>
        /// 昨收价
        /// </summary>
        public double close_price = 0;
        /// <summary>
        /// 开盘价
        /// </summary>
        public double open_price = 0;
        /// <summary>
        /// 最高价
        /// </summary>
        public double high_price = 0;
        /// <summary>
        /// 最低价
        /// </summary>
        public double low_price = 0;
        /// <summary>
        /// 现价
        /// </summary>
        public double new_price = 0;
        /// <summary>
        /// 涨停价
        /// </summary>
        public double maxorder_price = 0;
        /// <summary>
        /// 跌停价
        /// </summary>
        public double minorder_price = 0;
        /// <summary>
        /// 总成交量
        /// </summary>
        public double total_knock_qty = 0;
        /// <summary>
        /// 最新现量
        /// </summary>
        public int knock_qty = 0;
        /// <summary>
        /// 成交额
        /// </summary>
        public double knock_amt = 0;
        /// <summary>
        /// 买价位1(现价档总委托量)
        /// </summary>
        public double buy1 = 0;
        /// <summary>
        /// 买价位2(买入价格)
        /// </summary>
        public double buy2 = 0;
        /// <summary>
        /// 买价位3(现价档委托量)
        /// </summary>
        public double buy3 = 0;
        /// <summary>
        /// 买价位4
        /// </summary>
        public double buy4 = 0;
        /// <summary>
        /// 买价位5
        /// </summary>
        public double buy5 = 0;
        /// <summary>
        /// 卖价位1(现价档总委托量)
        /// </summary>
        public double sell1 = 0;
        /// <summary>
        /// 卖价位2(卖出价格)
        /// </summary>
        public double sell2 = 0;
        /// <summary>
        /// 卖价位3(现价档委托量)
        /// </summary>
        public double sell3 = 0;
        /// <summary>
        /// 卖价位4
        /// </summary>
        public double sell4 = 0;
        /// <summary>
        /// 卖价位5
        /// </summary>
        public double sell5 = 0;
        /// <summary>
        /// 买委托量1
        /// </summary>
        public double buy_amt1 = 0;
        /// <summary>
        /// 买委托量2
        /// </summary>
        public double buy_amt2 = 0;
        /// <summary>
        /// 买委托量3
        /// </summary>
        public double buy_amt3 = 0;
        /// <summary>
        /// 买委托量4
        /// </summary>
        public double buy_amt4 = 0;
        /// <summary>
        /// 买委托量5
        /// </summary>
        public double buy_amt5 = 0;

        /// <summary>
        /// 停牌标志
        /// </summary>
        public string close_flag = "";
        /// <summary>
        /// 行情时间
        /// </summary>
        public string occur_time = "";
        /// <summary>
        /// 操作时间
        /// </summary>
        public string opt_time = "";
        /// <summary>
        /// 现净价
        /// </summary>
        public double new_net = 0;
        /// <summary>
        /// 买净价1
        /// </summary>
        public double buy_net1 = 0;
        /// <summary>
        /// 买净价2 
        /// </summary>
        public double buy_net2 = 0;
        /// <summary>
        /// 买净价3 
        /// </summary>
        public double buy_net3 = 0;
        /// <summary>
        /// 买净价4
        /// </summary>
        public double buy_net4 = 0;
        /// <summary>
        /// 买净价5 
        /// </summary>
        public double buy_net5 = 0;
        /// <summary>
        /// 卖净价1 
        /// </summary>
        public double sell_net1 = 0;
        /// <summary>
        /// 卖净价2 
        /// </summary>
        public double sell_net2 = 0;
        /// <summary>
        /// 卖净价3 
        /// </summary>
        public double sell_net3 = 0;
        /// <summary>
        /// 卖净价4 
        /// </summary>
        public double sell_net4 = 0;
        /// <summary>
        /// 卖净价5 
        /// </summary>
        public double sell_net5 = 0;
        /// <summary>
        /// 操作成功标志
        /// </summary>
        public int success_flg = 0;
        /// <summary>
        /// 错误代码
        /// </summary>
        public string error_code = "";
        /// <summary>
        /// 错误信息
        /// </summary>
        public string fail_info = "";
        /// <summary>
        /// 卖委托量1
        /// </summary>
        public double sell_amt1 = 0;
        /// <summary>
        /// 卖委托量2
        /// </summary>
        public double sell_amt2 = 0;
        /// <summary>
        /// 卖委托量3
        /// </summary>
        public double sell_amt3 = 0;
        /// <summary>
        /// 卖委托量4
        /// </summary>
        public double sell_amt4 = 0;
        /// <summary>
        /// 卖委托量5
        /// </summary>
        public double sell_amt5 = 0;
    }
}
