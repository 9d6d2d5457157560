namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T9010 的摘要说明。
/// </summary>
public class RspT9010 : RspBase
{
	public		int 	oper_flag=0;               		/*操作类型*/
	public		string 	branch_id="";              		/*分支机构代码*/
	public		string 	branch_name="";            		/*分支机构名称*/
	public		string 	branch_level="";           		/*分支机构级别*/
	public		string 	parent_branch_id="";       		/*上级分支机构代码*/

	/// <summary>
	/// Holds the returned branch rows.
	/// </summary>
	public		HashtableMsg   htm_branch_info= new HashtableMsg();  //分支机构列表
}
}
