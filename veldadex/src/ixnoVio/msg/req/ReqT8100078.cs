/*
 * Request derived from ReqBase that holds one string field and a HashtableMsg created with each
 * instance.
 */
using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region 8100078

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100078 : ReqBase
    {
        public String branch_id = "";
        public HashtableMsg product_list = new HashtableMsg();
    }
}
#endregion
