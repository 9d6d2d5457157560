/*
 * Request message carrying an applicant match number and a customer type, both starting as empty
 * strings.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;

namespace veldadex.talmera.msg.req
{
    /// <summary>
    /// cust_type_id is typed object, so it can hold non-string values.
    /// </summary>
    public class ReqT8918141 : ReqBase
    {
        /// <summary>
        /// 申请人统一信用代码
        /// </summary>
        public string match_no = "";
        /// <summary>
        /// 客户类型
        /// </summary>
        public object cust_type_id = "";
    }
}
