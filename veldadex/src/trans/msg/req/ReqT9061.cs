namespace veldadex.trans.msg.req
{
    public class ReqT9061 : ReqBase
    {
        /// <summary>
        /// 根据客户类型查询账户信息
        /// </summary>
        public ReqT9061()
        {

        }

        /// <summary>
        /// The query mode tells the server which of the fields below to filter on.
        /// </summary>
        public int oper_flag        = 0;   //查询方式
        public string acct_no       = "";  //交易账号
        public string acct_type     = "";  //交易账号类型
        public string cust_type_id  = "";  //会员类型
        public string prod_code		= "";//验资方式
        public string exch_code		= "";//交易所代码
        /// <summary>
        /// The counter and remote self-service pay flags are sent as separate flags.
        /// </summary>
        public string teller_pay	= "";//柜台支付标识
        public string self_pay		= "";//远程自助支付标识
      
    }
}
