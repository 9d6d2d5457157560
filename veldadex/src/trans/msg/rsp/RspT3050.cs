namespace veldadex.trans.msg.rsp
{
/// <summary>
/// TQueryLevels 的摘要说明。
/// </summary>
public class RspT3050 : RspBase
{
	/// <summary>
	/// Starts at 1, unlike the other replies, which start at 0.
	/// </summary>
	public		int 	oper_flag=1;    
	/// <summary>
	/// Holds the risk grade rows.
	/// </summary>
	public		ArrayListMsg 	alm_risk_grade_list = new ArrayListMsg();  	  /*风险级别列表*/
}
}
