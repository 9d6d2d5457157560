/*
 * Request message carrying query filters (customer, account, state, buyer/seller type and a
 * commission start and end date); every field starts as an empty string rather than null, and the
 * constructor does no setup.
 */
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using msg = veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100062 : ReqBase
    {
        /// <summary>客户号 </summary>
        public string cust_id = "";
        /// <summary>账号 </summary>
        public string account_no = "";
        /// <summary>状态 </summary>
        public string state = "";
        /// <summary>信息类型 （买/卖方）</summary>
        public string customer_type = "";
        /// <summary>委托起始日 </summary>
        public string start_date = "";
        /// <summary>委托截止日</summary>
        public string end_date = "";
        /// <summary>构造函数</summary>
        public ReqT8100062()
        {
        }
    }
}
