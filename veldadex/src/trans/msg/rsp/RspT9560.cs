namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T9560 的摘要说明。
/// </summary>
public class RspT9560 : RspBase
{
	public		int 	oper_flag=0;      	/*操作类型*/
	public		string 	acct_no="";       	/*交易账号*/
	public		string 	prod_code="";     	/*合约代码*/
	public		string 	exch_code="";     	/*交易市场*/
	public		string 	price_mode="";    	/*报价方式*/
	/// <summary>
	/// Rates and limits are kept as strings, so no rounding or scaling is applied to them.
	/// </summary>
	public		string 	float_rate="";    	/*浮动幅度*/
	public		string 	price_min="";     	/*保证金率区间下限*/
	public		string 	price_max="";     	/*保证金率区间上限*/
	public		string 	amount_max="";    	/*数量上限*/
	public		string 	is_effect="";     	/*是否有效*/
	
	/// <summary>
	/// Holds the result table; each row repeats the fields above.
	/// </summary>
	public		HashtableMsg   htm_result_info		= new HashtableMsg();  	/*客户合约权限显示表*/
	

}
}
