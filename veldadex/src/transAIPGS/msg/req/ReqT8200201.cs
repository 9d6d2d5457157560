/*
 * Request holding one product code, empty until a caller sets it.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200201 : ReqBase
    {
        public String aip_prod_code = "";           //AIP产品代码
    }
}
