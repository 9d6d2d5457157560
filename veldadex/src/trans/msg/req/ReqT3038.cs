/*
 * Trade-detail query request (3038) carrying exch_date, with oper_flag defaulting to 0.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 成交明细查询(3038)
	/// </summary>
	public class ReqT3038:ReqBase
	{
		public int oper_flag = 0;
		public string exch_date="";
		
		public ReqT3038()
		{
		}
	}
}
