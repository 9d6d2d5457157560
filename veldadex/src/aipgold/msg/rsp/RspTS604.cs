/*
 * Carries one response record as public fields, with every string starting empty and every number
 * starting at zero. The fields cover order identifiers and dates, the account, the AIP amounts and
 * match results, charge and deal status, and prices and usable funds.
 */
namespace veldadex.aipgold.msg.rsp
{
	/// <summary>
	/// AIP定投 
	/// </summary>
	public class RspTS604 : veldadex.trans.msg.rsp.RspBase
	{
		public int oper_flag=0;
		public string  order_no="";
		public string  exch_date="";
		public string  origin_order_no="";
		public string  entr_source="";	
		public string  origin_entr_time="";
		public string  entr_date="";	
		public string  acct_no="";		
		public string  sub_account_no="";		
		public string  aip_type="";
		public string  bs_flag="";
        public string aip_mode = "";	
		/// <summary>
		/// Amount, balance, price and fare fields are doubles that default to 0, so an unset value
		/// cannot be told apart from a real zero.
		/// </summary>
		public double  aip_amount=0;
		public double  must_amount=0;
		public double  real_amount=0;
		public double  match_amount=0;
		public double  match_bal=0;		
		public double  match_price=0;
		public double  exch_fare=0;
		public int     charge_fail_times=0;
		public string  charge_stat="";
		public string  charge_error_code="";
		public string  deal_stat="";
		public string  deal_defer_flag="";
		public string  memo="";
		public string  send_sms_flag="";

        public veldadex.trans.msg.HashtableMsg htm_entr_flow = new veldadex.trans.msg.HashtableMsg();

		public double b_price=0;
		public double s_price=0;
		public double curr_can_use=0;
		public string account_no="";
	}

}
