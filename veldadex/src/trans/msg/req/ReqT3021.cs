/*
 * Six fields on a ReqBase subclass; exch_bal is a double starting at 0, and the rest apart from
 * oper_flag are strings starting empty.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 自助出入金 请求
    /// </summary>
    public class ReqT3021 : ReqBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string access_way = "";
        public double exch_bal = 0;
        public string fund_pwd = "";
        public string remark = "";
    }
}
