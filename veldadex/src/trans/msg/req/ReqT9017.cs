namespace veldadex.trans.msg.req
{
/// <summary>
/// T9017 的摘要说明。
/// </summary>
public class ReqT9017 : ReqBase
{
	/// <summary>
	/// The operation type picks what the request does with the fields below.
	/// </summary>
	public		int 	oper_flag=0;             /*操作类型*/          
	public		string 	broker_id="";            /*经纪人代码*/            
	public		string 	broker_name="";          /*经纪人名称 */           
	public		string 	branch_id="";            /*分支机构代码*/           
	public		string 	cert_type_id="";         /*证件类型*/             
	public		string 	identity_code="";        /*证件号码*/             
	public		string 	phone_num="";            /*手机号码*/             
	/// <summary>
	/// A field longer than its layout width is cut at a byte boundary when packed.
	/// </summary>
	public		string 	memo="";                 /*备注*/    

}
}
