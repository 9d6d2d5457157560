namespace veldadex.ixnoVio.msg.rsp
{
	/// <summary>
	/// 客户综合信息查询
	/// </summary>
	public class RspT8000020 : veldadex.trans.msg.rsp.RspBase
	{
		/// <summary>
		/// 资金流水号
		/// </summary>
		public string seq_no = "";
		/// <summary>
		/// 客户号
		/// </summary>
		public string customer_id = "";
		/// <summary>
		/// 交易账号
		/// </summary>
		public string gold_exch_no = "";
		/// <summary>
		/// 代扣账号
		/// </summary>
		public string fund_agress_no = "";
		/// <summary>
		/// 客户分类
		/// </summary>
		public string customer_level = "";
	}
}
