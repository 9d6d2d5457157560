/*
 * Request message with oper_flag and string fields for impawn and check numbers, statuses, a
 * start_date and end_date, in and out customer IDs, and a local serial number. All of them are
 * empty by default.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// ReqT5105 的摘要说明。
	/// </summary>
	public class ReqT5105:ReqBase
	{
		public int oper_flag = 0;
		public string impawn_check_no="";
		public string c_local_impawn_no="";
		public string c_impawn_stat="";
		public string check_stat="";
		public string start_date="";
		public string end_date="";
		public string impawn_flag="";
		public string c_impawn_no="";
		public string in_cust_id="";
		public string out_cust_id="";
		public string local_serial_no="";
		public string app_exch_date="";
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT5105()
		{
		}
	}
}
