/*
 * Request message carrying a date range as s_exch_date and e_exch_date strings.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT7006 : ReqBase
    {
        public int oper_flag = 0;
        public string s_exch_date = "";
        public string e_exch_date = "";
    }
}
