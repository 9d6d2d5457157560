namespace veldadex.trans.msg.req
{
/// <summary>
/// T8027 的摘要说明。
/// </summary>
public class ReqT8027 : ReqBase
{
	/// <summary>
	/// The flags below are sent as strings, not booleans.
	/// </summary>
	public		int 	oper_flag=0;			/*操作类型  */	
	public		string 	member_id="";    		/*会员代码  */
	public		string 	member_name="";  		/*会员名称  */
	public		string 	member_type="";  		/*会员类型  */
	public		string 	is_ocma_flag=""; 		/*资金账户标志*/
	public		string 	is_bao_flag="";  		/*资金监控标志*/
	public		string 	is_stor_flag="";   	/*实货账户标志*/
	public		string 	is_acct_flag="";   	/*合同账户标志*/

}
}
