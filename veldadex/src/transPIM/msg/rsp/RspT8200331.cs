/*
 * Holds the branch list in an ArrayListMsg created with the response, so the field starts
 * non-null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// 积存金提金网点查询 响应
    /// </summary>
    public class RspT8200331 : RspBase
    {
        public ArrayListMsg alm_aip_take_branch = new ArrayListMsg();
    }
}
