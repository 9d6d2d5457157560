using veldadex.trans.msg;

namespace veldadex.aipgold.msg.rsp
{
	/// <summary>
	///活账户资金查询 RspTS607
	/// </summary>
	public class RspTS607 : veldadex.trans.msg.rsp.RspBase	
	{

		/// <summary>
		/// Every amount below is a string, so it must be parsed before any arithmetic.
		/// </summary>
		public int oper_flag = 0;                    //操作标志（0：客户；1：宝银）
		public string exch_date = "";		        //当前处理日期		
		public string acct_no = "";		        //账号		
		public string account_no = "";		        //交易账户（拼接后）		
		public string cust_name = "";		        //客户名称
		public string aip_type = "";		        //存期类别		
		public string type_name = "";		        //类别名称		
		public string curr_amt = "";		        //当前余额		
		public string curr_can_use = "";		    //可用当前余额		
		public string sell_froz_amt = "";		    //卖方冻结金额		
		public string take_froz_amt = "";		    //提取冻结金额		
		public string buy_fund = "";		        //购买金额		
		public string back_bal = "";		        //赎回金额		
		public string buy_amt = "";		        //已购克重		
		public string avg_price = "";		        //平均单价		
		public string month_wait_bal = "";		    //本月已截留收息		
		public string surplus = "";		        //剩余额度		
		/// <summary>
		/// Unlike the other fields, msg starts as null, not empty, so check it before use.
		/// </summary>
		public veldadex.trans.msg.HashtableMsg msg = null;		        //返回message	
	}
}
