namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T8010 的摘要说明。
/// </summary>
public class RspT8010 : RspBase
{
	public		int 	oper_flag=0;               		/*操作类型*/
	public		string 	teller_id="";              		/*操作员代码*/
	public		string 	teller_name="";            		/*操作员名称*/
	public		string 	branch_id="";              		/*分支机构代码*/
	public		string 	branch_name="";            		/*分支机构名称*/
	public		string 	parent_branch_id="";       		/*上级分支机构代码*/
	public		string 	branch_level="";           		/*分支机构级别*/

	/// <summary>
	/// Holds the returned teller rows for the branch tree.
	/// </summary>
	public		HashtableMsg   htm_branch_teller_info= new HashtableMsg();  	//操作员列表
}
}
