/*
 * Response message (3031) carrying oper_flag plus two lists, alm_capital_list and
 * alm_capital_detail_list.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 交易金全查询(3031)返回消息
	/// </summary>
	public class RspT3031:RspBase
	{
		public int oper_flag = 0;
        public ArrayListMsg alm_capital_list = new ArrayListMsg();
        public ArrayListMsg alm_capital_detail_list = new ArrayListMsg();
		
		public RspT3031()
		{
		}
	}
}
