using System.Windows.Forms;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 请求当前账户持有合约的客户重复持仓查询
    /// </summary>
    public class ReqT2001:ReqBase
    {
        /// <summary>
        /// Every filter field is a plain string, so an unset field stays null instead of empty.
        /// </summary>
        public int oper_flag; //操作标记
        public string prod_code; //品种代码
        public string exch_date; //成交日期
        public string acct_no; //交易帐号
    }
}
