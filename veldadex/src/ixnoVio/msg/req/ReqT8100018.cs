/*
 * Request fields for T8100018: five strings on top of ReqBase, each defaulting to an empty string
 * rather than null.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100018 : ReqBase
    {
        public String customer_type = "";
        public String yanyin_type = "";
        public String yanyin_num = "";
        public String account_no = "";
        public String seq_no = "";
    }
}
