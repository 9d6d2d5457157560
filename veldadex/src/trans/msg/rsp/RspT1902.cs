namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T1902-客户信息管理
/// </summary>
public class RspT1902 : RspBase
{
	/// <summary>
	/// The only field; the reply carries the operation type back.
	/// </summary>
	public		int 	oper_flag=0;               /*操作类型*/
}
}
