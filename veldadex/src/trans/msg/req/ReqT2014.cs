/*
 * A request carrying an operation flag and a single account number.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT2014:ReqBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string acct_no = "";                 //账户
    }
}
