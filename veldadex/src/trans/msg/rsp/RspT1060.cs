namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T1060 的摘要说明。
/// </summary>
public class RspT1060 : RspBase
{
	public		string 	iOperFlag=""; 

	/// <summary>
	/// Starts as null, unlike the other tables, so check it before use.
	/// </summary>
	public		HashtableMsg hmValues=null;
	public		string acct_no="";        /*交易账户*/
	public		string cust_id="";        /*客户代码*/
	/// <summary>
	/// Amount is an integer and fare a double.
	/// </summary>
	public		int amount=0;             
	public		double fare=0.0;          /*保证金*/

}
}
