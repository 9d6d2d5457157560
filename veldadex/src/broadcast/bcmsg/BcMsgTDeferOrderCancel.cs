/*
 * Message body holding five identifier fields as strings, each initialised to an empty string so
 * unset values never read as null.
 */
using veldadex.comm;

namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTDeferOrderCancel : BcMsgBase
    {
        public string orderNo = "";
        public string instID = "";
        public string clientID = "";
        public string memberID = "";
        public string traderID = "";
    }
}
