using System.Windows.Forms;
namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 行权指令
	/// </summary>
	public class ReqT4088 : ReqBase
	{
		public int oper_flag = 0; //操作标记 【1-行权】
		public string acct_no = "";//交易帐号
		/// <summary>
		/// The confirm and order flags are codes held in strings, not ints, and default to empty.
		/// </summary>
		public string confirm_flag = "";//行权确认标识 【0-有期权持仓就行权,1-期权持仓满足数量时行权】
		public string confirm_text = "";//行权确认码
		public string special_order_flag = "";//特殊指令标记 【0-现货行权,1-期权行权,2-期转现行权】
	}

}
