/*
 * Request message derived from ReqBase that only holds public fields with preset defaults; the
 * empty constructor leaves every value unchanged.
 */
namespace veldadex.aipgold.msg.req
{
	/// <summary>ReqT8801 的摘要说明。</summary>
	public class ReqT8801:veldadex.trans.msg.req.ReqBase
	{
		public int oper_flag=0;
        public string user_type = "";
        /// <summary>
        /// Unlike the other strings here, this one defaults to "2" rather than empty.
        /// </summary>
        public string user_id_type = "2";
        public string user_id = "";
        public string account_no = "";
        public string user_pwd = "";
        public string login_ip = "";
        public string ver_num = "";
        public string is_down_para = "";
        public string bank_no = "";
        public string login_server_code = "";
	
		public ReqT8801()
		{
		}
	}
}
