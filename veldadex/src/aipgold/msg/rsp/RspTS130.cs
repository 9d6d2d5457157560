/*
 * Response for the account query. Its four strings start empty and htm_teller_acct starts as an
 * empty HashtableMsg, so none is null before parsing.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.msg.rsp
{
    /// <summary>
    /// 定投客户账户查询 响应（htm_teller_acct 的每一行按本类字段取出）
    /// </summary>
    public class RspTS130 : RspBase
    {
        public string acct_no = "";
        public string cust_abbr = "";
        public string branch_id = "";
        public string fare_model_id = "";
        public HashtableMsg htm_teller_acct = new HashtableMsg();
    }
}
