using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
	/// <summary>
	/// ReqT8000007 的摘要说明。
	/// </summary>
	public class ReqT8000007:veldadex.trans.msg.req.ReqBase
	{
		/// <summary>
		/// 客户类型
		/// </summary>
		public string customer_type = "3";

		/// <summary>
		/// 交易账号
		/// </summary>
		public string account_no = "";

		/// <summary>
		/// 业务类型
		/// </summary>
		public string business_kind_code = "";

		/// <summary>
		/// 营业部
		/// </summary>
		public string broker_id = "";

		/// <summary>
		/// 验证证件类型
		/// </summary>
		public string ver_seal_cer_type = "";

		/// <summary>
		/// 验证证件号码
		/// </summary>
		public string ver_seal_cer_no = "";

		/// <summary>
		/// 交易密码
		/// </summary>
		public string exch_pwd = "";

		/// <summary>
		/// 是否验证交易密码 客户通过营业部交易或银行通过网上交易传入1
		/// </summary>
		public int is_ver_pwd = 1;

		/// <summary>
		/// Field initializers supply the defaults: customer_type is "3", is_ver_pwd is 1, and the
		/// other strings are empty.
		/// </summary>
		public ReqT8000007()
		{
		}
	}
}
