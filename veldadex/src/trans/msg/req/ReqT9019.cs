/*
 * A request carrying terminal type, user type, login user ID, exchange code and a start and end
 * trading date range, plus an operation flag; all strings default to empty.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT9019:ReqBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string term_type = "";               //终端类型
        public string user_type = "";               //用户类型
        public string user_id = "";                 //登录员工号
        public string exch_code = "";               //交易所代码
        public string s_exch_date = "";             //开始交易日
        public string e_exch_date = "";             //结束交易日
    }
}
