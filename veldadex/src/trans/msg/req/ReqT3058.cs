/*
 * Request message whose only own field is oper_flag, defaulting to 0.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 以下是根据类型体系自动生成的请求应用包类定义
    /// </summary>
    public class ReqT3058 : ReqBase
    {
        public int oper_flag = 0;
    }
}
