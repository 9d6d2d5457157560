/*
 * Response message for transaction 5101, the pickup sheet business. It extends RspBase with the
 * sheet numbers, customer, variety, amounts, pickup and certificate details, application and
 * cancellation times, states, result code and message. Every scalar field except oper_flag is a
 * string that starts empty, and the goods detail rows are carried in a HashtableMsg created with
 * the object.
 */
namespace veldadex.trans3.msg.rsp
{
//[ 2005.06.07   1.6.3  增加通货提货业务功能定单修改 现增业务格式
	public class RspT5101:veldadex.trans.msg.rsp.RspBase
	{
		/// <summary>
		/// oper_flag is the only integer field, and it starts at 0.
		/// </summary>
		public int     oper_flag=0;
		public string  local_sheet_no="";
		public string  sheet_no="";
		public string  acct_no="";
		public string  cust_id="";
		public string  variety_id="";
		public string  app_amount="";
		public string  draw_type="";
		public string  self_draw="";
		public string  trade_draw="";
		public string  city_code="";
		public string  stor_id="";
		public string  take_man="";
		public string  cert_type_id="";
		public string  cert_num="";
		public string  app_record="";
		public string  app_date="";
		public string  app_time="";
		public string  app_exch_date="";
		public string  app_start_date="";
		public string  app_end_date="";
		public string  stat="";
		public string  cancel_date="";
		public string  cancel_time="";
		public string  cancel_exch_date="";
		public string  cancel_record="";
		public string  send_stat="";
		public string  take_margin="";
		public string  is_other_take="";
		public string  take_affirm="";
		public string  lend_check_no="";
		public string  rsp_code="";
		public string  rsp_msg="";
		/// <summary>
		/// The amounts are held as strings, so callers must parse them before doing arithmetic.
		/// </summary>
		public string  self_amount="";
		public string  trader_amount="";
		public string  untrader_amount="";
		public string  tel="";

        //货物明细数据
		public veldadex.trans.msg.HashtableMsg    htm_take_sheet_detail = new veldadex.trans.msg.HashtableMsg();

	}
}
