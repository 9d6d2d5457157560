/*
 * Adds one bool, pick_flag, to the base response; it stays false unless set.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// 网点提金资格查询 响应
    /// </summary>
    public class RspT8001914 : RspBase
    {
        public bool pick_flag = false;
    }
}
