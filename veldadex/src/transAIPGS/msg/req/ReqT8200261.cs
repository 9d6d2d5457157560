using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
	/// <summary>
	/// Json:order_pickup_aign_query 提货查询 消息
	/// </summary>
    public class ReqT8200261 : ReqBase
	{
		/// <summary>
		/// 账号
		/// </summary>
		public string account_no ;
	
		/// <summary>
		/// 提货单号
		/// </summary>
		public string protocol_id ;
	
		/// <summary>
		/// 品种代码
		/// </summary>
		public string aip_prod_code ;
	
		/// <summary>
		/// 委托金额
		/// </summary>
		public double app_amount ;
	
		/// <summary>
		/// 超磅重量
		/// </summary>
		public double over_weight ;
	
		/// <summary>
		/// 提货网点
		/// </summary>
		public string order_pickup_branch_id ;
	
		/// <summary>
		/// 提货产品
		/// </summary>
		public string pickup_prod_code ;
		/// <summary>
		/// No field is initialised, so the strings are null and the amounts are 0 unless the caller
		/// sets them.
		/// </summary>
		public ReqT8200261()
			: base()
		{

		}
	}
}
