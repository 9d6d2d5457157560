namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T8021 的摘要说明。
/// </summary>
public class RspT8021 : RspBase
{
	/// <summary>
	/// The only field; the reply carries the operation type back.
	/// </summary>
	public		int 	oper_flag=0; 	/*操作类型*/

}
}
