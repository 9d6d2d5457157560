/*
 * A request with an operation flag, an account number and a confirmation date; unset strings stay
 * empty.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT2201:ReqBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string acct_no = "";                 //账户
        public string affirm_date = "";             //确认日期
    }
}
