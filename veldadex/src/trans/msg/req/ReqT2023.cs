namespace veldadex.trans.msg.req
{
/// <summary>
/// T2023 的摘要说明。
/// </summary>
public class ReqT2023 : ReqBase
{
	public		int 	oper_flag=0;               /*操作类型 */		
	public		string 	acct_no="";                /*交易账号 */	
	/// <summary>
	/// Both passwords go into the packed message as text.
	/// </summary>
	public		string 	old_exch_pwd="";           /*原交易密码*/	
	public		string 	new_exch_pwd="";           /*新交易密码*/	
	public		string 	acct_type="";              /*账户类型 */	
	public		string 	debit_card_pwd="";         /*借记卡密码或短信验证码密文*/	
	
}
}
