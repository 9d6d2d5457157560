/*
 * Carries a reply's operation flag and result text on top of the shared response base.
 */
using veldadex.trans.msg.req;
using veldadex.dbcache;
using veldadex.trans;
using System.Windows.Forms;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 应答委托指令
	/// </summary>
	public class RspT2060 : RspBase
	{
		public int oper_flag; //操作标记
		public string oper_result; //操作结果

	}
}
