namespace veldadex.trans.msg.req
{
/// <summary>
/// T5036 的摘要说明。
/// </summary>
public class ReqT5036 : ReqBase
{
	/// <summary>
	/// The operation type picks what the request does.
	/// </summary>
	public		int 	oper_flag=0;       			/*操作类型 */	
	public		string 	lend_type="";      			/*交易类型 */
	public		string  local_lend_no="";  			/*客户出借单号 */	
	public		string  lend_no="";        			/*出入库单号 */
	public		string  lend_stat="";      			/*借货状态 */
	public		string  start_date="";     			/*起始日期 */
	public		string  end_date="";       			/*终止日期 */
	public		string  check_stat="";     			/*交易状态 */
	public		string  in_cust_id="";     			/*入方 */
	public		string  out_cust_id="";    			/*出方 */
	public		string  local_serial_no="";			/*客户借货委托号 */	
	/// <summary>
	/// Date fields are plain strings with no format check here.
	/// </summary>
	public		string  app_exch_date="";  			/*交易日期 */	
	
}
}
