namespace veldadex.trans.msg.req
{
/// <summary>
/// T7005 的摘要说明。
/// </summary>
public class ReqT7005 : ReqBase
{
	public		int 	oper_flag=0;            /*操作类型   */
	public		string 	exch_date="";           /*交易日期   */
	/// <summary>
	/// Both view flags are strings sent as is.
	/// </summary>
	public		string 	view_check_succeed="";  /*查看审核成功*/
	public		string 	view_check_faild="";    /*查看审核失败*/


}
}
