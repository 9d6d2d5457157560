using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	/// 邮费提金费用查询(8100046)返回消息
	/// </summary>
	public class RspT8100046:RspBase
	{
        /// <summary>
        /// Both costs are doubles that start at 0.
        /// </summary>
        public double takegoldcost = 0;
        public double rmotecost = 0;

		public RspT8100046()
		{
		}
	}
}
