using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// RspT3053 的摘要说明。
	/// </summary>
	public class RspT3053:RspBase
	{
		public int oper_flag = 0;
		/// <summary>
		/// The date is a plain string; no format is enforced here.
		/// </summary>
		public string exch_date = "";
		public ArrayListMsg alm_query_rst = new ArrayListMsg();
		/// <summary>
		/// 构造函数
		/// </summary>
		public RspT3053()
		{
		}
	}
}
