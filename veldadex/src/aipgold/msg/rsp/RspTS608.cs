/*
 * Holds the fields of one matched order in an RspBase response; balances, amounts, price and fare
 * are kept as strings that default to empty.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.aipgold.msg.rsp
{
	public class RspTS608 : RspBase
	{
		public int oper_flag = 0;
		public string  entr_date = "";
		public string  exch_date = "";
		public string  order_no = "";
		public string  acct_no = "";
		public string  account_no = "";
		public string  cust_name = "";
		public string  aip_type = "";
		public string  type_name = "";
		public string  aip_mode = "";
		public string  bs_flag = "";
		public string  match_bal = "";
		public string  match_amount = "";
		public string  match_price = "";
		public string  exch_fare = "";
		public string  deal_stat = "";
		public string  entr_source = "";
		public string  memo = "";
		/// <summary>
		/// Unlike the string fields, this stays null unless assigned, so readers must check it
		/// first.
		/// </summary>
		public HashtableMsg msg = null;

		public RspTS608()
		{

		}
	}
}
