using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.trans3.msg.req
{
	/// <summary>
	/// 仓单质押电脑操作请求消息，根据oper_flag的不同进行不同的操作：协议书的签订、协议书的变更
	/// </summary>
	public class ReqT5035 : ReqBase
	{
		/// <summary>
		/// 操作状态：0－开户；1－销户；2－可用变可用；3－可用变黑；4－黑变可用
		/// </summary>
		public int oper_flag=0;
		/// <summary>
		/// 本地质押协议编号
		/// </summary>
		public string local_impawn_no="";
		/// <summary>
		/// 质押协议编号
		/// </summary>
		public string impawn_no="";
		/// <summary>
		/// 出资方可用质押标志
		/// </summary>
		public string impawn_flag="";
		/// <summary>
		/// 出资方客户代码
		/// </summary>
		public string out_cust_id="";
		/// <summary>
		/// 受资方客户代码
		/// </summary>
		public string in_cust_id="";
		/// <summary>
		/// 银行合同编号
		/// </summary>
		public string contact_no="";
		/// <summary>
		/// 银行贷款编号
		/// </summary>
		public string loan_no="";
		/// <summary>
		/// 贷款余额
		/// </summary>
		public double loan_bal=0;
		/// <summary>
		/// 起始日期
		/// </summary>
		public string start_date="";
		/// <summary>
		/// 到期日
		/// </summary>
		public string due_date="";
		/// <summary>
		/// 质押协议状态（永远同开户状态一致）
		/// </summary>
		public string impawn_stat="";
		/// <summary>
		/// 个数不定的仓单质押明细
		/// </summary>
		public long count=0;
		/// <summary>
		/// 品种代码
		/// </summary>
		public string variety_id="";
		/// <summary>
		/// 质押标准量
		/// </summary>
		public long impawn_std_amt=0;
		/// <summary>
		/// 审核状态
		/// </summary>
		public string check_stat="";
		/// <summary>
		/// 出资方申请终端号
		/// </summary>
		public string o_term_type="";
		/// <summary>
		/// 出资方申请操作员
		/// </summary>
		public string o_teller_id="";
		/// <summary>
		/// 出资方申请日期时间
		/// </summary>
		public string o_date="";
		/// <summary>
		/// 受资方审核终端号
		/// </summary>
		public string c_term_type="";
		/// <summary>
		/// 受资方审核操作员
		/// </summary>
		public string c_teller_id="";
		/// <summary>
		/// 受资方审核日期时间
		/// </summary>
		public string c_date="";
		/// <summary>
		/// 交割仓库代码
		/// </summary>
		public string stor_id="";
		/// <summary>
		/// 出资方保证金账号
		/// </summary>
		public string out_member_id="";
		/// <summary>
		/// 受资方保证金账号
		/// </summary>
		public string in_member_id="";
		/// <summary>
		/// 质押天数
		/// </summary>
		public string days_count="";
		/// <summary>
		/// 出资方客户号
		/// </summary>
		public string acct_no="";
		/// <summary>
		/// Variable-length list of impawn flow detail records, created empty so callers can append
		/// entries without a null check first.
		/// </summary>
		public ArrayListMsg alm_impawn_flow_detail=new ArrayListMsg();
		/// <summary>
		/// Kept alongside local_impawn_no; both start empty, so nothing is sent for them unless the
		/// caller sets them.
		/// </summary>
		public string local_serial_no="";
		public string app_exch_date="";
	}
}
