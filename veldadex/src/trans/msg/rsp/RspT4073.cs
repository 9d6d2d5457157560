namespace veldadex.trans.msg.rsp
{
/// <summary>
/// T4073 的摘要说明。
/// </summary>
public class RspT4073 : RspBase
{
	
	/// <summary>
	/// 操作标志	 b_oper_flag
	/// </summary>		
	public int oper_flag = 0;
	
	/// <summary>
	/// 交易日期	b_exch_date
	/// </summary>
	public string  exch_date = "";
	
	/// <summary>
	/// 流水号	b_seqno
	/// </summary>
	public string  seq_no = "";
	
	/// <summary>
	/// 交易账号	b_acct_no
	/// </summary>
	public string  acct_no = "";
	/// <summary>
	/// 交易市场	b_exch_code
	/// </summary>
	public string  exch_code = "";
	
	/// <summary>
	/// 合约代码	b_prod_code
	/// </summary>
	public string  prod_code = "";
	
	/// <summary>
	/// 委托价格	b_entr_price
	/// </summary>
	public double  entr_price = 0.0;
	
	/// <summary>
	/// 委托数量	b_entr_amt
	/// </summary>
	public int entr_amt = 0;
	
	/// <summary>
	/// 委托方式	b_send_type
	/// </summary>
	public string  send_type = "";
	
	/// <summary>
	/// 委托状态	b_send_stat
	/// </summary>
	public string  send_stat = "";
	
	/// <summary>
	/// 委托开始时间	b_auto_send_time_s
	/// </summary>
	public string  auto_send_time_s = "";

	/// <summary>
	/// 委托结束时间	b_auto_send_time_e
	/// </summary>
	public string  auto_send_time_e = "";
	
	/// <summary>
	/// 委托开始状态	b_auto_send_stat_s
	/// </summary>
	public string  auto_send_stat_s = "";
	
	/// <summary>
	/// 委托成交状态	b_auto_send_stat_t
	/// </summary>
	public string  auto_send_stat_t = "";

	/// <summary>
	/// 委托触发方式	b_auto_send_way
	/// </summary>
	public string  auto_send_way = "";

	/// <summary>
	/// 比较方式	b_auto_send_comp
	/// </summary>
	public string  auto_send_comp = "";

	/// <summary>
	/// 触发价格	b_auto_send_price
	/// </summary>
	public double  auto_send_price = 0.0;
	

	/// <summary>
	/// b_result_list
	/// </summary>

	public		ArrayListMsg 	alm_result_list = new ArrayListMsg();  	  /*独特业务定义表*/

	/// <summary>
	/// Sent as plain strings, so the time format is whatever the server sends.
	/// </summary>
	public		string        	try_m_exch_time = "";                   	/* 试交易结束时间 */

	public		string        	server_time = "";                        /* 服务器时间 */
}
}
