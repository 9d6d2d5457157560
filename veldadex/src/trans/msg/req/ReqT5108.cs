using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 借出申请查询
    /// </summary>
    public class ReqT5108 : ReqBase
    {
        /// <summary>
        /// 协议库存申请查询
        /// </summary>
        public ReqT5108()
        {
        }

		public int		oper_flag			= 0;
        public string	lend_check_no		= "";//借出申请号
        public string	c_local_lend_no		= "";//本方关联编号
        public string	c_lend_stat			= "";//借出状态
        public string	check_stat			= "";//确认状态
        /// <summary>
        /// Start and end dates bound the query range. The date format is not fixed here.
        /// </summary>
        public string	start_date			= "";//起始日期
        public string	end_date			= "";//结束日期
        /// <summary>
        /// Uses the same CC, CT and AC values as the lend flag in RspT5036.
        /// </summary>
        public string	lend_flag			= "";
		public string	in_cust_id			= "";//拆入方会员号
        public string	out_cust_id			= "";//拆出方会员号



	}
}
