/*
 * Request adding just a branch number to the shared request base.
 */
namespace veldadex.transPIM.msg.req
{
    public class ReqT8001920 : veldadex.trans.msg.req.ReqBase
    {
        public string branch_id = ""; // 网点编号

    }
}
