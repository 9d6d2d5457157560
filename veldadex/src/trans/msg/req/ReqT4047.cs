namespace veldadex.trans.msg.req
{
/// <summary>
/// T4047 的摘要说明。
/// </summary>
public class ReqT4047 : ReqP4001
{
	/// <summary>
	/// Defaults: market "02", delivery "2", side "b", unless set before sending.
	/// </summary>
	public		string 	b_market_id = "02";		/* 交易市场 */	
	public		string 	offset_flag = "";   	/* 开平标志 */
	public		string 	deli_flag = "2";		/* 交割方式 */	
	public		string 	bs = "b";				/* 买卖方向 */				
	public		string 	cov_type = "";			/*套保类型 */	

}
}
