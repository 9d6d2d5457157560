using veldadex.trans.msg.rsp;

namespace veldadex.talmera.msg.req
{
	/// <summary>
	/// 40222海量数据不定进制汇总查询
	/// </summary>
	public class RspT8918135:veldadex.trans.msg.rsp.RspBase
	{
	}
}
