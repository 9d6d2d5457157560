/*
 * Response to the delivery-bill detail query (5011). It holds one sheet's numbers, account,
 * variety and piece type, two long draw counts, and a detail table.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 提单明细查询(5011)返回消息
	/// </summary>
	public class RspT5011 : RspBase
	{
		public int oper_flag = 0;
		public string local_sheet_no = "";
		public string sheet_no = "";
		public string acct_no ="";
		public string variety_id="";
		public string piece_type = "";
		public long self_draw = 0;
		public long trade_draw = 0;
        public HashtableMsg htm_take_sheet_detail = new HashtableMsg();
        
		public RspT5011()
		{
		}
	}
}
