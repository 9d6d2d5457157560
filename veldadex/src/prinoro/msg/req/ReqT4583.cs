/*
 * Holds an OTC order cancel request over ReqBase as public fields: four strings that start empty
 * and one ArrayListMsg of cancel entries, created empty for each instance.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// OTC订单撤销请求报文
    /// </summary>
    public class ReqT4583 : ReqBase
    {
        public string contract_num = "";

        public string exch_id = "";

        public string acct_no = "";

        public string password = "";
                
        /// <summary>
        /// ArrayListMsg
        /// </summary>
        public ArrayListMsg alm_cancel_info = new ArrayListMsg();
    }
}
