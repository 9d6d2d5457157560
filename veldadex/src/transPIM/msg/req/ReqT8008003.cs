/*
 * Holds a business kind code and begin/end dates, each starting empty, not null.
 */
using System;
using veldadex.trans.msg.req;

namespace veldadex.transPIM.msg.req
{
    public class ReqT8008003 : ReqBase
    {
        public String business_kind_code = "";
        public String begin_date = "";
        public String end_date = "";
        public ReqT8008003() { }
    }
}
