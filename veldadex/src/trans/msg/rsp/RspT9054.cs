namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T9054 的摘要说明。
/// </summary>
public class RspT9054 : RspBase
{
	public		int 	oper_flag=0;     	/*操作类型*/
	public		string 	acct_no="";      	/*交易账号*/
	public		string 	acct_type="";    	/*账户类型*/
	public		string 	cust_type_id="";	/*客户类型*/
	public		string 	over_flag="";    	/*权限标志*/
	public		string 	max_amount="";   	/*最大交易量*/

	/// <summary>
	/// Holds the returned volume-limit rows.
	/// </summary>
	public		HashtableMsg   htm_result= new HashtableMsg();  	//客户交易量权限表
}
}
