/*
 * Response to a delivery-booking cancellation (8100013), holding seq_no and date, plus a
 * transform_coston amount that defaults to zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	/// 产品送货上门预约库取消(8100013)
	/// </summary>
	public class RspT8100013:RspBase
	{
        public string seq_no = "";
        public double transform_coston = 0;
        public string date = "";
        

		/// <summary>
		/// 构造函数
		/// </summary>
		public RspT8100013()
		{
		}
	}
}
