namespace veldadex.trans.msg.req
{
/// <summary>
/// T3101 的摘要说明。
/// </summary>
public class ReqT3101 : ReqBase
{
	/// <summary>
	/// 操作类型
	/// </summary>
	public		int 	oper_flag=0;             /*操作类型*/
	public		string 	serial_no="";            /*银行流水*/
	public		string 	acct_no="";              /*交易账号*/
	public		string 	access_way="";           /*存取方向*/
	/// <summary>
	/// The amount is a double and is rounded or scaled by its layout precision when packed.
	/// </summary>
	public		double 	exch_bal=0;              /*交易金额*/
	public		string 	remark="";               /*备注*/
	/// <summary>
	/// The fund password goes into the packed message as text.
	/// </summary>
	public		string 	fund_pwd="";             /*资金密码*/
	
	public		string 	branch_id="";            /*分支机构代码*/
	public		string 	grade_id="";             /*客户级别ID*/
	public		string 	o_term_type="";          /*发起方终端 类型*/
	public		string 	send_stat="";            /*交易状态*/

}
}
