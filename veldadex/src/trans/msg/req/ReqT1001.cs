/*
 * Request message holding oper_flag, zero by default, and a code_type string.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT1001 : ReqBase
    {
        public int oper_flag = 0;
        public string code_type = "";
    }
}
