/*
 * Request message carrying only oper_flag and an exch_date string.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT3036 : ReqBase
    {
        public int oper_flag = 0;
        public string exch_date = "";
    }
}
