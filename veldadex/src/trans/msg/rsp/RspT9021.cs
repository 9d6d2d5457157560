namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T9021 的摘要说明。
/// </summary>
public class RspT9021 : RspBase
{
	public		int 	oper_flag=0;      	/*操作类型*/
	public		string 	exch_code="";     	/*交易市场*/
	public		string 	exch_remark="";   	/*备注*/
	public		string 	business_type="";	/*业务类型*/
	public		string 	is_avail="";      	/*是否有效*/
	public		string 	is_log="";        	/*是否有效变更权限*/

	/// <summary>
	/// Holds the returned market rows.
	/// </summary>
	public		HashtableMsg   htm_result= new HashtableMsg(); 	//交易市场表
}
}
