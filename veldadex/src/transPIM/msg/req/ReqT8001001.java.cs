namespace veldadex.transPIM.msg.req
{
	/// <summary>
	/// 功能描述：机构关系查询
	/// 说明：由于机构设置的逐级管理关系，此处传操作员机构号查找出所创建的机构。
	///       如果传总行机构号则查找出全部的机构。
	/// CPS号：T8001001
	/// 功能定义：由于机构设置的逐级管理关系，此处传操作员机构号查找出所创建的机构。
	///  如果传总行机构号则查找出全部的机构。
	/// </summary>
	public class ReqT8001001 : veldadex.trans.msg.req.ReqBase
	{
		// 机构ID
		public string branch_id = "";
		// 机构类别
		public string branch_kind = "";
		// 机构标记
		public string branch_flag = "";
		// 机构级别
		public string branch_level = "";
		// 接受实物黄金标志
		// 0 不接受 1 接受
		public string is_gold_extraction = "";
		// 是否办理现货黄金买卖标志
		// 0 不办理 1 办理
		public string is_buy_back = "";
		// 开立现货黄金交易账户标志
		// 0 不办理 1 办理
		public string is_open_dealergold = "";
		// 开立延期交收交易账户标志
		// 0 不办理 1 办理
		public string is_open_deferred = "";
		// 上级机构ID
		public string parent_branch_id = "";
	}
}
