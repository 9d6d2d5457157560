namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T9032 的摘要说明。
/// </summary>
public class RspT9032 : RspBase
{
	public		int 	oper_flag=0;     	/*操作类型*/
	public		string 	acct_no="";      	/*交易账号*/
	public		string 	acct_type="";    	/*账户类型*/
	public		string 	cust_type_id="";	/*客户类型*/
	public		string 	prod_code="";    	/*合约代码*/
	public		string 	max_date="";     	/*最大品种天数*/

	/// <summary>
	/// Holds the returned product-day limit rows.
	/// </summary>
	public		HashtableMsg   htm_result= new HashtableMsg(); 	//客户品种数权限表
  
}
}
