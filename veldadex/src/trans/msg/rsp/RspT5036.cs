/*
 * Response to a lending information query. It holds the lend identifiers, both counterparties,
 * contract and dates, quantities, price, rate, two operator stamps and confirmation state, with
 * the flow detail rows in htm_lend_flow_detail.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	//借出信息查询
	public class RspT5036 : RspBase
	{
		/// <summary>
		/// 借出信息查询
		/// </summary>
		public RspT5036()
		{
		}
		public int			oper_flag			= 0;
		public string		local_lend_no		= "";//本方关联编号
		public string		lend_no				= "";//借出编号
		public string		branch_id			= "";//机构
		public string		lend_type			= "";
		public string		lend_flag			= "";//拆出:CC、拆入: CT、回购:AC
		public string		out_cust_id			= "";//拆出方会员号
		public string		out_cust_name		= "";//拆出方会员名称 
		public string		in_cust_id			= "";//拆入方会员号
		public string		in_cust_name		= "";//拆入方会员名称
		public string		contact_no			= "";//合同号
		public string		start_date			= "";//发生日期
		public string		due_date			= "";//到期日期
		public string		lend_stat			= "";
		/// <summary>
		/// count and lend_std_amt are longs while lend_bal is a string. Comparing the balance with
		/// the standard amount therefore needs a parse first.
		/// </summary>
		public long			count				= 0;//数量
		public string		stor_id				= "";//仓号：对于拆借：6为间会拆借 、+为场内所
		public string		variety_id			= "";//交易品种
		public long			lend_std_amt		= 0;//标准量：要与品种配置的交易数量单位匹配
		public string		lend_bal			= "";//标准量余额
		/// <summary>
		/// trans_price is a double and stays 0 until filled.
		/// </summary>
		public double		trans_price			= 0;
		public string		check_stat			= "";//确认状态
		/// <summary>
		/// The o_ and c_ groups share one layout: a terminal type, a teller ID and a date. Each
		/// group records a separate step.
		/// </summary>
		public string		o_term_type			= "";
		public string		o_teller_id			= "";
		public string		o_date				= "";
		public string		c_term_type			= "";
		public string		c_teller_id			= "";
		public string		c_date				= "";
		public string		lend_rate			= "";//拆出利率
		public string		lend_check_no		= "";//合同订购单编号
		public string		check_date			= "";//签收日期
		public string		seq_no				= "";
		public string		sub_seq_no			= "";
		public string		inte_type			= "";
		public string		inte_period			= "";
		public string		is_delay			= "";//展期:Y 否:N
        public string		days				= "";//天数:
		public HashtableMsg htm_lend_flow_detail = new HashtableMsg();
	}
}
