using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 请求特殊二级营业部查询(3064)返回消息
	/// </summary>
	public class RspT3064:RspBase
	{
		public int oper_flag = 0;
		/// <summary>
		/// Result rows start as an empty list, not null.
		/// </summary>
		public ArrayListMsg alm_result = new ArrayListMsg();
		/// <summary>
		/// 构造函数
		/// </summary>
		public RspT3064()
		{
		}
	}
}
