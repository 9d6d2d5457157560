namespace veldadex.trans.msg.req
{
/// <summary>
/// ReqT4553 的摘要说明。
/// </summary>
public class ReqT4553 : ReqBase
{
	/// <summary>
	/// Every field is a string, so padding is on the right when packed.
	/// </summary>
	public		string 	b_etf_trade_type = "";   	/* 交易类型 */	
	public		string 	acct_no = "";   			/* 交易账号 */
	public		string 	etf_id = "";	   			/* etf合约代码 */
	public		string 	acct_type = "";				/* 账户类型 */
	public		string 	branch_id = "";				/* 分支机构代码 */
	public		string 	grade_id = "";				/* 客户级别ID */
}
}
