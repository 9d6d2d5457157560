/*
 * Request for TS211 carrying an account number and type, the old and new login passwords, and an
 * operation flag.
 */
namespace veldadex.aipgold.msg.req
{
    using veldadex.trans.msg.req;

    public class ReqTS211 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string acct_type = "";
        public string old_login_pwd = "";
        public string login_pwd = "";
    }
}
