using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.aipgold.msg.rsp
{
    /// <summary>
    /// 请求查询操作
    /// 返回：
    ///     操作编码
    ///     操作名称
    ///     操作菜单
    ///     操作说明
    /// </summary>
    public class RspT8802 : RspBase
    {
        public int oper_flag=0;
        public RspT8802():base()
        {
        }
    }
}
