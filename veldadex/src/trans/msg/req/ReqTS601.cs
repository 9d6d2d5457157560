/*
 * Request body carrying one plan record: account identifiers, aip_type, aip_mode, the amount,
 * periods and scheduling fields, status and failure count. Two groups of e_ and u_ fields follow,
 * then fields for a previous order and a start_date to end_date range. Strings start empty and
 * numbers at zero.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.trans.msg.req
{
	/// <summary>
	/// 3500交易
	/// </summary>
	public class ReqTS601 : ReqBase
	{
        public int	    oper_flag = 0;	 
        public string	serial_no="";                //流水号
        public string	acct_no="";                  //资金账号
        public string	sub_account_no="";           //附属账户(暂时没有)
        public string	account_no="";               //交易代码（交易账户、子账户）
        public string	aip_type="";                 //事务种类
        public string	aip_mode="";                 //单笔/长期
        public double	aip_amount=0;                //本次定投金额
        public string	aip_periods="";              //定投期数（具体多久）
        public string	first_aip_date="";	         //首次定投日期（注 StartDate
        public string	next_invest_date="";         //下次定投日期        
        public string	invest_time="";              //投资日期选择方式
        public string	invest_time_value="" ;       //具体日期 
        public string	plan_stat="";                //计划状态
        /// <summary>
        /// fail_times is an int, unlike aip_periods, which is held as a string.
        /// </summary>
        public int	fail_times=0;                            //失败次数
        public string	memo="";                     //备注
        
        
        public string       apply_reason = "" ;           //申请原因

      /// <summary>
      /// The e_ group and the u_ group each hold a term type and teller id; the e_ group adds
      /// e_branch_id and e_exch_time, and the u_ group adds u_oper and u_time.
      /// </summary>
      public string     e_term_type=""; 
      public string     e_branch_id=""; 
      public string     e_teller_id=""; 
    public string      e_exch_time="";
    public string        u_term_type="";
        public string        u_teller_id ="";
        public string        u_oper="";
        public string        u_time="";
        public string       pre_order_no ="";          //原预申请单号
        public string       chn_first_aip_date="";     //原计划首次发放日期

        public string        end_exch_date ="";
        public string       start_date="";
        public string       end_date="";
        public string       defer_flag="";
     
        public ReqTS601():base()
        {
        }
	}
}
