/*
 * Response message derived from RspBase holding an int oper_flag, three strings, and a
 * HashtableMsg for nested ETF information.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.prinoro.msg.rsp
{
	public class RspT4610 : RspBase
	{
		public int oper_flag = 0;
		public string etf_id = "";
		public string etf_name = "";
		public string exch_id = "";
		public HashtableMsg htm_etf_info = new HashtableMsg ();
		public RspT4610()
		{
		}
	}
}
