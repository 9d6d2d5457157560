using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// Json:aip_prod_convert 重量转储 消息
	/// </summary>
    public class ReqT8200151 : ReqBase
	{
		/// <summary>
        /// 转出品种代码
		/// </summary>
		public string out_aip_prod_code = "";
		/// <summary>
        /// 转入品种代码
		/// </summary>
		public string in_aip_prod_code = "";

		/// <summary>
        /// 转换金额
		/// </summary>
		public double convert_amount = 0;
		/// <summary>
        /// 转换账户
		/// </summary>
		public string account_no = "";
		/// <summary>
		/// Converts convert_amount from out_aip_prod_code to in_aip_prod_code within account_no.
		/// Unset strings stay empty and the amount stays 0.
		/// </summary>
		public ReqT8200151()
			: base()
		{
		}
	}
}
