using veldadex.comm;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 柜台客户账户查询响应报文
    /// </summary>
    public class RspT1010 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 资金账户
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 客户号
        /// </summary>
        public string cust_id = "";

        /// <summary>
        /// 银行号
        /// </summary>
        public string bank_no = "";

        /// <summary>
        /// 客户简称
        /// </summary>
        public string cust_abbr = "";

        /// <summary>
        /// OCMA账户标识
        /// </summary>
        public string ocma_flag = "";

        /// <summary>
        /// 账号类别
        /// </summary>
        public string acct_type = "";

        /// <summary>
        /// 资金账户状态
        /// </summary>
        public string acct_stat = "";

        /// <summary>
        /// B1收费模式
        /// </summary>
        public string b_fare_model_id = "";

        /// <summary>
        /// M1收费模式
        /// </summary>
        public string m_fare_model_id = "";

        /// <summary>
        /// 机构号
        /// </summary>
        public string branch_id = "";

        /// <summary>
        ///柜员号
        /// </summary>
        public string broker_id = "";

        /// <summary>
        ///返回柜台客户账户信息 
        /// </summary>
        public HashtableMsg htm_teller_acct = new HashtableMsg();
    }
}
