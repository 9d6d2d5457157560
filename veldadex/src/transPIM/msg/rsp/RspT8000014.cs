/*
 * Response to a customer query carrying broker_id, broker_name and branch_flag, each an empty
 * string until set.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
	/// <summary>
	/// 客户查询
	/// trade_code = 8000014
	/// </summary>
	public class RspT8000014:RspBase
	{
		public string broker_id="";
		public string broker_name="";
		public string branch_flag="";
		public RspT8000014():base(){}

	}
}
