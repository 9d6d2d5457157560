using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.aipgold.msg.req
{
	/// <summary>
	/// 定投委托查询
	/// </summary>
	public class ReqTS604 : ReqBase
	{
        /// <summary>
        /// The flag decides which of the key fields below the server uses: 1 none, 2 order_no, 3
        /// the sub-account batch.
        /// </summary>
        public int oper_flag = 0;//操作标志：1-无条件查询，2-按定投委托编号查询 3-按子账号定投委托批次

        public string order_no = "";//定投委托编号 

        public string exch_date = "";//交易所日期

        public string origin_order_no = "";//原定投委托编号

        public string entr_source = "";//定投委托来源

        public string origin_entr_time = "";//原定投委托时间

        public string entr_date = "";//定投委托日期

        public string acct_no = "";//全称账户编号

        public string sub_account_no = ""; //子账户编号

        public string aip_type = ""; //定投类别

        public string bs_flag = "";//委托买卖方向

        public string aip_mode = "";//定投委托模式

        /// <summary>
        /// Amounts are weights and match_bal is money; all default to 0, not null.
        /// </summary>
        public double aip_amount = 0; //定投委托重量

        public double must_amount = 0; //定投委托应成交量

        public double real_amount = 0;//已委托重量

        public double match_amount = 0;//成交重量

        public double match_bal = 0;//成交金额

        public double match_price = 0;//成交单价

        public double exch_fare = 0;//交易所费用

        /// <summary>
        /// A count of charge retries, kept apart from charge_stat and the error code.
        /// </summary>
        public int charge_fail_times = 0;//定投委托重试次数

        public string charge_stat = "";//扣费状态

        public string charge_error_code = "";//扣费失败返回码

        public string deal_stat = "";//处理状态

        public string deal_defer_flag = "";//跨日处理标志

        public string memo = "";//备注
      
        public string send_sms_flag = "";//发送短信标志

        public string account_no = ""; //客户合约账号


		public ReqTS604()
		{
		}
		
	 
	}
}
