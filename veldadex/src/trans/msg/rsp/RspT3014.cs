/*
 * Reply for T3014 with account and customer fields, can_use_cash and base_margin as doubles, and
 * the htm_base_margin_list package.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT3014 : RspBase 
	{
		public int		oper_flag = 0;

		public string	acct_no = "";
		public string   cust_id = "";
		public string	cust_abbr = "";
		public double   can_use_cash = 0;
		public double   base_margin = 0;
        /// <summary>
        /// HashtableMsg包
        /// </summary>
        public HashtableMsg htm_base_margin_list = new HashtableMsg();
	}
}
