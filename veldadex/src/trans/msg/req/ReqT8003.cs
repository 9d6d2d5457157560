/*
 * Request message built on ReqBase carrying a user id, user type and smsCode string.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT8003 : ReqBase
    {
        public string user_id = "";

        public string user_type = "";

        public string smsCode = "";
    }
}
