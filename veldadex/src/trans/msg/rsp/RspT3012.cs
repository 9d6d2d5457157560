/*
 * Response to a contract re-sign that adds only oper_flag to RspBase.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 合同换签
    /// </summary>
	public class RspT3012 : RspBase
	{
		public RspT3012()
		{
		}
        public int oper_flag = 0;
	}
}
