namespace veldadex.trans.msg.req
{
/// <summary>
/// T2012 的摘要说明。
/// </summary>
public class ReqT2012 : ReqBase
{
	public		int 	oper_flag=0;               /*操作类型  */	
	public		string 	acct_no="";                /*交易账户  */	
	public		string 	cust_abbr="";              /*客户简称  */	
	/// <summary>
	/// All fields are strings, padded on the right when packed.
	/// </summary>
	public		string 	exec_cert_num="";          /*执行人证件号码 */	

}
}
