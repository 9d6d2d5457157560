/*
 * Request fields for message T8100007, layered on ReqBase as public strings. Each starts as an
 * empty string, so an unassigned field reads as empty rather than null.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100007 : ReqBase
    {
        public String customer_type = "";
        public String yanyin_type = "";
        public String yanyin_num = "";
        public String account_no = "";
        public String seq_no = "";
        public String agency_name = "";
        public String agency_papers = "";
        public String agency_card = "";
        public String pickup_pd = "";
        public String is_checkpwd = "";
        public String exch_pwd = "";
        public String cseq_no = "";
    }
}
