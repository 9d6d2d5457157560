/*
 * Request message fields that default to strings: customer_type starts as "3" and every other
 * field starts as an empty string, so an unset field is sent as empty rather than null.
 */
using System;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    public class ReqT8000010 : ReqBase
    {
        public String customer_type = "3";
        public String account_no = "";
        public String customer_name = "";
        public String cert_type = "";
        public String cert_num = "";
        public String ver_seal_cer_type = "";
        public String ver_seal_cer_no = "";
        public String old_exch_pwd = "";
        public String new_exch_pwd = "";
        public String is_ver_pwd = "";
    }
}
