namespace veldadex.trans.msg.req
{
/// <summary>
/// T3013 的摘要说明。
/// </summary>
public class ReqT3013 : ReqBase
{
	public		int 	oper_flag=0;             /*操作类型*/
	public		string 	acct_no="";              /*交易账户 */		
	/// <summary>
	/// The change amount is a double and follows the layout's precision when packed.
	/// </summary>
	public		double 	fund_forzen=0.0;         /*资金增减请求数  */	
	
}
}
