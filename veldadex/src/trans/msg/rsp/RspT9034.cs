/*
 * A response with account type, customer type and base fund as text, plus a result table created
 * empty.
 */
using veldadex.comm;

namespace veldadex.trans.msg.rsp
{
    public class RspT9034:RspBase
    {
        public int oper_flag = 0;               //操作成功标志
        public string acct_type = "";           //账户类型
        public string cust_type_id = "";        //客户类型
        public string base_fund = "";           //客户底金
        public HashtableMsg htm_result = new HashtableMsg();        
    }
}
