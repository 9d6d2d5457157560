/*
 * Request message built on ReqBase whose fields are all strings that start empty, so unset
 * criteria are empty rather than null.
 */
using veldadex.trans.msg.req;
using veldadex.trans.msg;
namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200044 : ReqBase
    {
        public string account_no = "";
        public string protocal_id = "";
        public string aip_type = "";
        public string inte_flag = "";
        public string start_date = "";
        public string end_date = "";
    }
}
