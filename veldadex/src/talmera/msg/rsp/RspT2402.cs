using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.talmera.msg.rsp
{
	/// <summary>
	/// RspT2402 的摘要说明。
	/// </summary>
	public class RspT2402:RspBase
	{
		public int oper_flag=0;                    //操作标志
		/// <summary>
		/// Both lists are created empty, so they can be iterated without a null check.
		/// </summary>
		public ArrayListMsg alm_storage_info=new ArrayListMsg();    //库存信息列表
		public ArrayListMsg alm_storage_transfer=new ArrayListMsg();     //已经签约维护
	}
}
