/*
 * Request message carrying oper_flag and a single report_id string.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT6005 : ReqBase
    {
        public int oper_flag = 0;
        public string report_id = "";
    }
}
