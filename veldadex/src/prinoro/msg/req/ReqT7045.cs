using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// 检测IC卡与签名是否匹配
    /// </summary>
    public class ReqT7045 : ReqBase
    {
        /// <summary>
        /// 操作标志
        /// 0-发送数据
        /// 1-返回数据
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Empty constructor; only the operation flag is carried, left at zero for send.
        /// </summary>
        public ReqT7045()
        {
        }
    }
}
