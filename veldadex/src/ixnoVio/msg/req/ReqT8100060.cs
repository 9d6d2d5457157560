using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// 客户基本信息查询
    /// </summary>
    public class ReqT8100060 : ReqBase
    {
        //客户类型
        public string customer_type = "";
        //客户铺码
        public string cust_id = "";
        //客户账户
        public string account_no = "";
        //客户号状态
        public string custom_state = "";
    }
}
