using System;

namespace veldadex.trans.msg.req
{
    public class ReqT4511 : ReqBase
    {
        /// <summary>
        /// Only values 0 to 3 are documented; each selects which fund parameter the query returns.
        /// </summary>
        public Int32 oper_flag;				//0 - 查询参与起点份数 1 - 查询参与上限 2 - 查询参与费 3 - 查询赎回费
        public String etf_collect_type;		//基金类型
        public String etf_id;				//基金标识
        public String acct_type;			//账户类型
        public String branch_id;			//营业部ID
        public String show_sub;				//输出子账户  0-否，1-是
        public String grade_id;				//级别标识
        public String acct_no;				//股东账户
        /// <summary>
        /// Per the existing comment, this field is returned when oper_flag is 0.
        /// </summary>
        public String subscribe_fare_value;		//最低认购份数   oper_flag为0时返回	
        public String subscription_fare_value;	//是否可以认购
        public String redemption_fare_value;	//申购费率或金额。当oper_flag为2
    }
}
