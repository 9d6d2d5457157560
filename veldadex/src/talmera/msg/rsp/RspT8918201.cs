using veldadex.trans.msg.rsp;

namespace veldadex.talmera.msg.rsp
{
	/// <summary>
	/// 不定进制交易信息查询应答
	/// </summary>
	public class RspT8918201:RspBase
	{
		public string grade_id = "";	//档位编号

		public string grade_name = "";	//档位名称

		public string m_fare_model_id = "";	//计费模块ID

		public string m_fare_model_name = "";	//计费模块名称

		/// <summary>
		/// Created empty up front, so it is non-null before any reply is parsed.
		/// </summary>
		public veldadex.trans.msg.HashtableMsg htm_result = new veldadex.trans.msg.HashtableMsg();	//查询结果信息
 
	}
}
