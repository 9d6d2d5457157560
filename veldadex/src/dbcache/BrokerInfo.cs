/*
 * Plain record of broker id, broker name and branch id, each defaulting to empty.
 */
using veldadex.trans.msg;
using veldadex.trans;

namespace veldadex.dbcache
{
	/// <summary>
	/// 营业部信息。
	/// </summary>
	public class BrokerInfo
	{
		public string	broker_id = "";
		public string	broker_name = "";
		public string	branch_id = "";
	}
}
