namespace veldadex.trans.msg.req
{
/// <summary>
/// T3057 的摘要说明。
/// </summary>
public class ReqT3057 : ReqBase
{
	
	/// <summary>
	/// 操作标志b_oper_flag
	/// </summary>		
	public int oper_flag = 0;

}
}
