/*
 * Reply for T5104 with one record's fields and the htm_impawn_flow_detail hashtable package. The
 * amounts count, impawn_std_amt and the cancel fields are long, loan_bal is a double, and dates
 * are strings.
 */
namespace veldadex.trans.msg.rsp 
{
	public class RspT5104 : RspBase 
	{
		public int		oper_flag = 0;
		public string   local_impawn_no = "";
		public string	impawn_no = "";
		public string	branch_id = "";
		public string	impawn_flag = "";
		public string	out_cust_id = "";
		public string	in_cust_id = "";
		public string	contact_no = "";
		public string	loan_no = "";
		public double	loan_bal = 0;
		public string	due_date = "";
		public string	impawn_stat = "";
		public long	    count = 0;
		public string	stor_id = "";
		public string	variety_id = "";
		public long	    impawn_std_amt = 0;
		public long	    cancel_amt = 0;
		public long	    cancel_app_froz = 0;
		public long	    can_cancel_amt = 0;
		public string	check_stat = "";
		/// <summary>
		/// The o_ and c_ groups each hold a term type, a teller id and a date string.
		/// </summary>
		public string	o_term_type = "";
		public string	o_teller_id = "";
		public string	o_date = "";
		public string	c_term_type = "";
		public string	c_teller_id = "";
		public string	c_date = "";
		public string	start_date = "";
		public string	impawn_check_no = "";
		public HashtableMsg  htm_impawn_flow_detail = new HashtableMsg();
	}
}
