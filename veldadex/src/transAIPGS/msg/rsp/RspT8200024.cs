/*
 * Response to the customer information query, carrying only the customer's full name, empty by
 * default.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 客户信息查询
    /// </summary>
    public class RspT8200024 : RspBase
    {

        public string customer_full_name = "";

        public RspT8200024()
            : base()
        {
            
        }

    }
}
