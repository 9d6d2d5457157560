/*
 * Carries the cancellation fields as public members; every string starts empty.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 积存金预约兑换撤销 请求
    /// </summary>
    public class ReqT8200054 : ReqBase
    {
        public string account_no = "";
        public string customer_type = "";
        public string local_sheet_no = "";
        /// <summary>
        /// An int flag rather than a bool, defaulting to 0.
        /// </summary>
        public int is_ver_pwd = 0;
        public string exch_pwd = "";
        public string take_pwd = "";
    }
}
