/*
 * Request message derived from ReqBase that carries only two string fields, both starting empty.
 */
using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region 8100034
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100034 : ReqBase
    {
        public String trade_type = "";
        public String seq_no = "";
    }
}
#endregion
