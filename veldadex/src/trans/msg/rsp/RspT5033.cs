/*
 * Response message (5033) for one sheet_c_no. It holds account, piece type and variety, a long
 * std_amt beside a double real_amt, and a stock-out detail table.
 */
using veldadex.trans.msg;
namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// RspT5033 的摘要说明。
	/// </summary>
	public class RspT5033 : RspBase
	{
		public int oper_flag = 0;
		public string sheet_c_no = "";
		public string acct_no="";
		public string piece_type="";
		public string variety_id="";
		public long std_amt=0;
		public double real_amt=0;
        public HashtableMsg htm_stor_out_flow_detail = new HashtableMsg();

        public RspT5033()
		{
		}
	}
}
