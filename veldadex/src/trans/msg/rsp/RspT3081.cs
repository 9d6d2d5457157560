using veldadex.trans.msg.req;
using veldadex.dbcache;
using veldadex.trans;
using System.Windows.Forms;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 应答资金数据查询
	/// </summary>
	public class RspT3081 : RspBase
	{
		public int oper_flag; //操作标记
		public string obj_type; //	对象类型
		public string obj_id; //	对象代码
		/// <summary>
		/// The debt and margin figures arrive as strings, so they must be parsed before any
		/// arithmetic.
		/// </summary>
		public string debt_mem_value; //	会员总欠款金额
		public string debt_exch_value; //	交易所总欠款金额
		public string debt_exch_abs_value; //交易所单边欠款（取绝对值）
		public string debt_call_value; //需补充保证金
		/// <summary>
		/// Per-object detail rows are returned as a list beside the summary totals.
		/// </summary>
		public ArrayListMsg obj_content; //	返回值（明细）

	}
}
