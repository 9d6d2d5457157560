/*
 * Response to the delivery-booking request (8100002), carrying seq_no and trade_date, both empty
 * strings by default.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	/// 产品送货上门预约库申请(8100002)
	/// </summary>
	public class RspT8100002:RspBase
	{
		public string seq_no = "";
        public string trade_date = "";
        
		/// <summary>
		/// 构造函数
		/// </summary>
		public RspT8100002()
		{
		}
	}
}
