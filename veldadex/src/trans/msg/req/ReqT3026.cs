/*
 * A request pairing a trading account with a bank code and a merchant code, plus an operation
 * flag.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT3026:ReqBase
    {
        public int oper_flag = 0;               //操作成功标志
        public string acct_no = "";             //交易账号
        public string bank_no = "";             //银行代码
        public string bk_mer_code = "";         //商户代码
    }
}
