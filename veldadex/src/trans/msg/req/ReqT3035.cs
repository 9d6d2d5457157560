namespace veldadex.trans.msg.req
{
/// <summary>
/// T3035 的摘要说明。
/// </summary>
public class ReqT3035 : ReqBase
{
	public		int 	oper_flag=0;             /*操作标志  */ 	
	public		string 	exch_date="";            /*审批日期 */ 		
	public		string 	b_serial_no="";          /*流水  */ 		
	/// <summary>
	/// Holds the rows sent with the request.
	/// </summary>
	public		ArrayListMsg 	alm_allot_msg = new ArrayListMsg();  			/*升贴水信息表 */ 		

}
}
