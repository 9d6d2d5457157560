/*
 * Request message for a bank trade; it shares the customer, password, protocol_id and
 * aip_prod_code fields of ReqT8200042 and adds customer_name, in_account_no, amount, fee and SMS
 * fields.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	///银行定投交易请求
	/// trade_code = 8200064
	/// </summary>
	public class ReqT8200064:ReqBase
	{
		public string customer_type = "";
		public string yanyin_type = "";
		public string yanyin_num = "";
		public int is_ver_pwd = 0;
		public string account_no = "";
		public string exch_pwd = "";
		public string customer_name = "";
		public string in_account_no = "";
		public string protocol_id = "";
		public string aip_prod_code = "";
		public double trans_amount = 0;
		public double exch_fare = 0;
		/// <summary>
		/// Unlike the int is_ver_pwd flag, is_send_sms and is_save are strings, and both start
		/// empty.
		/// </summary>
		public string is_send_sms = "";
		public string mobile_phone = "";
		public double sms_fare = 0;
		public string is_save ="";
		
	
		public ReqT8200064():base(){}

	}
}
