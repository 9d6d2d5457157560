using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 公共市场节假日请求(1003)
	/// </summary>
	public class ReqT1003 : ReqBase 
	{
		public int oper_flag = 0 ;
		/// <summary>
		/// The market id stays empty unless the caller sets it.
		/// </summary>
		public string market_id = "" ;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ReqT1003()
		{
		}
	}
}
