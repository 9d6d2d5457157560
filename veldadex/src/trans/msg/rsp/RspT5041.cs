namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T5041 的摘要说明。
/// </summary>
public class RspT5041 : RspBase
{
	public		int 	oper_flag=0;          		/*操作类型*/
	public		string 	year="";              		/*年份*/
	public		string 	branch_id="";         		/*分支机构代码*/


	/// <summary>
	/// Holds the list of dates returned for the year and branch.
	/// </summary>
	public		ArrayListMsg 	alm_take_sheet_date = new ArrayListMsg();  	  /*收物日期列表*/
}
}
