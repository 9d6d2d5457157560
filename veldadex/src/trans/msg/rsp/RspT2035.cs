/*
 * Reply for T2035 with one allotment row (account, customer, product, beneficiary, and allot_value
 * as a double) and the htm_member_fare_allot_list hashtable package.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT2035 : RspBase 
	{
		public int		oper_flag = 0;

		public string  acct_no = "";
		public string  cust_id = "";
		public string	cust_abbr = "";
		public string	prod_code = "";
		public string	allot_id = "";
		public string  benefit_acct_no = "";
		public string	benefit_cust_abbr = "";
		public double	allot_value = 0;
		/// <summary>
		/// HashtableMsg包
		/// </summary>
		public HashtableMsg htm_member_fare_allot_list = new HashtableMsg();
	}
}
