/*
 * A response message for TS601 that holds one plan's fields as public members, with two
 * HashtableMsg collections. Strings start out empty and numbers start at zero, so unset fields are
 * never null.
 */
using veldadex.trans.msg;
using veldadex.aipgold.msg;

namespace veldadex.trans.msg.rsp
{
	public class RspTS601:RspBase
	{
         public int oper_flag = 0;
         public string serial_no = "";
         public string acct_no  = "";
         public string sub_account_no = "";
         public string account_no = "";
         public string aip_type = "";
		 public string type_name = "";
         public string aip_mode  = "";
         /// <summary>
         /// The amount is a double and starts at zero.
         /// </summary>
         public double aip_amount = 0.00d;
         public string aip_periods = "";
         public string first_aip_date = "";
         public string next_invest_date  = "";
         public string invest_time = "";
         public string invest_time_value = "";
         public string plan_stat = "";
         public int fail_times = 0;
         public string memo = "";
         public string apply_reason = "";
         public string e_term_type  = "";
         public string e_branch_id  = "";
         public string e_teller_id  = "";
         public string e_exch_time  = "";
         public string u_term_type  = "";
         public string u_teller_id  = "";
         public string u_oper       = "";
         public string u_time       = "";
         public string pre_order_no = "";
		 public string chn_first_aip_date = "";
		 public string end_exch_date = "";
		 public string defer_flag = "";
         /// <summary>
         /// Both collections are created with the object, so code that reads them does not need a
         /// null check.
         /// </summary>
         public HashtableMsg htm_aip_plan  = new HashtableMsg();
         public HashtableMsg htm_aip_type   = new HashtableMsg();

    }
}
