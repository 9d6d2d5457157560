/*
 * Response message derived from RspBase that holds one order record as public fields. Each string
 * starts as an empty string and each number as zero, so a field the reply leaves unfilled reads as
 * empty or 0 rather than null. Quantities are ints, while amount and price are doubles. Several
 * codes come in pairs with a matching text field, such as send_flag with send_flag_desc. Nested
 * detail rows live in a HashtableMsg that is created with the object.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.prinoro.msg.rsp
{
	public class RspT4587 : RspBase
	{
        public string acct_id = "";
        public string batch_num = "";
        public string contract_num = "";
        public string exch_error_code = "";
        public string exch_id = "";
        public string is_cancel_label = "";
        public int knock_qty = 0;
        public string memo = "";
        public string occur_time = "";
        public string offer_time = "";
        public double order_amt = 0;
        public double order_price = 0;
        public int order_putting_qty = 0;
        public int order_qty = 0;
        public string order_status = "";
        public string order_time = "";
        public string order_type = "";
        public string reg_id = "";
        public string regname = "";
        public int send_flag = 0;
        public string send_flag_desc = "";
        public string status_id = "";
        public string stk_id = "";
        public string stk_name = "";
        public string stk_type = "";
        public string trade_type = "";
        public int valid_flag = 0;
        public string valid_flag_desc = "";
        public string withdraw_flag = "";
        public string withdraw_flag_desc = "";
        public int withdraw_order_flag = 0;
        public int withdraw_qty = 0;
        //委托详情
        public HashtableMsg htm_order_detail = new HashtableMsg();
		/// <summary>
		/// Empty on purpose: every field gets its default from its own initializer, so there is no
		/// other setup to do here.
		/// </summary>
		public RspT4587()
		{
		}
	}
}
