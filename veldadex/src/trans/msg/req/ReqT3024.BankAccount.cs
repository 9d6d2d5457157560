namespace veldadex.trans.msg.req
{
/// <summary>
/// T3024 的摘要说明。
/// </summary>
public class ReqT3024 : ReqBase
{
	public		int 	oper_flag=0;              /*操作类型*/ 	
	public		string 	acct_no="";               /*交易账户  */	
	public		string 	bank_no="";               /*银行代码  */	
	public		string 	bk_mer_code="";           /*商户代码  */	
	public		string 	bk_cust_no="";            /*银行客户号*/	
	public		string 	bk_acct_name="";          /*银行户名  */	
	public		string 	bk_acct_no="";            /*银行账号  */	
	public		string 	bk_cert_type="";          /*证件类型  */	
	public		string 	bk_cert_no="";            /*证件号码  */	
	/// <summary>
	/// Flag and phone number are plain strings with no format check.
	/// </summary>
	public		string 	sms_flag="";              /*通知短信标志   */	
	public		string 	phone_num="";             /*通知短信号码 */	
	public		string 	remark="";                /*备注 */	
	
}
}
