/*
 * Request adding just the reviewing teller's id to the base request.
 */
namespace veldadex.transPIM.msg.req
{
    public class ReqT8004009 : veldadex.trans.msg.req.ReqBase
    {
        public string teller_id = ""; // 审核柜员编号
    }
}
