/*
 * Request message with an operation flag, an account number and two text fields, all defaulted.
 */
using System;

using veldadex.trans.msg.req;

namespace veldadex.talmera.msg.req
{
    public class ReqT2012 : ReqBase
    {
        public int oper_flag = 0;
        public String acct_no = "";
        public String cust_abbr = "";
        public String exec_cert_num = "";
    }
}
