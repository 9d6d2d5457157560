/*
 * Reply for T4510 carrying ETF fields, and every value, including amounts, limits and dates, is a
 * string, so readers must parse them. The htm_result package sits alongside.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT4510 : RspBase 
	{
		public int			oper_flag = 0;        
		public string	etf_id = "";
		public string	etf_name = "";
		/// <summary>
		/// Five fixed slots follow, each a prod_codeN with its day_cash_balanceN and
		/// last_cash_balanceN; this class has no field for a sixth product.
		/// </summary>
		public string	prod_code1 = "";
		public string	day_cash_balance1 = "";
		public string	last_cash_balance1 = "";
		public string	prod_code2 = "";
		public string	day_cash_balance2 = "";
		public string	last_cash_balance2 = "";
		public string	prod_code3 = "";
		public string	day_cash_balance3 = "";
		public string	last_cash_balance3 = "";
		public string	prod_code4 = "";
		public string	day_cash_balance4 = "";
		public string	last_cash_balance4 = "";
		public string	prod_code5 = "";
		public string   day_cash_balance5 = "";
		public string	last_cash_balance5 = "";
		/// <summary>
		/// These limits and weights are strings too, defaulting to empty rather than zero.
		/// </summary>
		public string	min_exch_volumn = "";
		public string	min_exch_weight = "";
		public string	day_subscription_limit = "";
		public string	day_redemption_limit = "";
		public string	subs_rede_flag = "";
		public string	weight_of_share = "";
		public string	start_subscription_date = "";
		public string	end_subscription_date = "";
		public string	confirm_subscription_date = "";
		public string	etf_sub_state = "";

		/// <summary>
		/// HashtableMsg包
		/// </summary>
		public HashtableMsg htm_result=new HashtableMsg();
	}
}
