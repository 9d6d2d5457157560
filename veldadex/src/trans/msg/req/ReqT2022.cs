/*
 * Holds two old/new string pairs, exch and fund, plus acct_no and oper_flag; every field starts
 * empty or at 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 交易密码、资金密码修改 请求
    /// </summary>
    public class ReqT2022 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string old_exch_pwd = "";
        public string exch_pwd = "";
        public string old_fund_pwd = "";
        public string fund_pwd = "";
    }
}
