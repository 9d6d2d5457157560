namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T9087 的摘要说明。
/// </summary>
public class RspT9087 : RspBase
{

	public		int 	oper_flag=0;    	/*操作类型*/
	public		string 	prod_code="";		/*合约代码*/
	public		int 	seq_no=0;			/*循环数据*/
	public		int 	start_day=0;		/*计算天数开始位置*/
	public		int 	end_day=0;      	/*计算天数结束位置*/
	/// <summary>
	/// Fee rate is a double and may be scaled by a "V" precision in the layout.
	/// </summary>
	public		double  fee_rate=0.0;		/*手续费*/

	/// <summary>
	/// Holds the returned rows for this query.
	/// </summary>
	public		HashtableMsg   	htrspinfo  = new HashtableMsg();  	/*该笔返回数据*/
}
}
