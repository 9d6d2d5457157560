namespace veldadex.trans.msg.req
{
/// <summary>
/// T6026 的摘要说明。
/// </summary>
public class ReqT6026 : ReqBase
{
	public		int 	oper_flag=0;             /*操作类型*/          
	/// <summary>
	/// Report id picks the report.
	/// </summary>
	public		string 	report_id="";            /*报表代码*/            
	
}
}
