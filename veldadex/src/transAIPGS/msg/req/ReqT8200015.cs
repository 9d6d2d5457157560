using veldadex.trans;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// Request for a plan agreement; every string starts empty and is sent as is unless set.
    /// </summary>
    public class ReqT8200015 : ReqBase
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer_type = "";

        /// <summary>
        /// 证券验印方式
        /// </summary>
        public string yanyin_type = "";

        /// <summary>
        /// 证券验印号
        /// </summary>
        public string yanyin_num = "";

        /// <summary>
        /// 柜台转账密码验证，0不进行校验，1进行校验
        /// </summary>
        public int is_ver_pwd = 0;

        public string account_no = "";

        /// <summary>
        /// 账户密码
        /// </summary>
        public string exch_pwd = "";
        public string protocol_id = "";
    }
}
