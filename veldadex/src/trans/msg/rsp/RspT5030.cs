using System;

namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T5030 的摘要说明。
/// </summary>
public class RspT5030 : RspBase
{
	public		int 	oper_flag=0;     		/*操作类型*/	
	public		string 	sheet_r_no="";   		/*收货单号*/
	public		string 	cust_id="";      		/*客户代码*/
	public		string 	stor_id="";      		/*库点代码*/
	public		string 	exch_date="";    		/*交易日期*/
	public		string 	inout_date="";   		/*收货日期*/
	public		string 	inout_time="";   		/*收货时间*/
	/// <summary>
	/// std_amt is a 64-bit integer, unlike the double amounts below.
	/// </summary>
	public		Int64 	std_amt=0;    		/*标准数量*/
	public		string 	variety_id="";   		/*品种代码*/
	public		double 	real_amt=0;   		/*实收数量*/
	public		double 	diff_amt=0;   		/*损溢数量*/
	public		double 	inout_fee=0;  		/*出入库费*/
	public		string 	deputy_name="";  		/*委托人*/
	public		string 	cert_type_id=""; 		/*证明文件类型*/
	public		string 	cert_num="";     		/*证件号码*/
	public		string 	record_name="";  		/*记帐员*/
	public		string 	check_name="";   		/*复核员*/

	/// <summary>
	/// Holds the receipt rows.
	/// </summary>
	public		HashtableMsg   	htm_stor_in_detail		            = new HashtableMsg();  	/*收货单*/

}
}
