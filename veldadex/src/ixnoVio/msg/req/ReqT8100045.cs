/*
 * Request derived from ReqBase that holds two strings, an integer and a HashtableMsg.
 */
using System;

using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region 8100045
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100045 : ReqBase
    {
        public String product_id = "";
        public Int32 product_num = 0;
        public String type = "";
        /// <summary>
        /// Created with each instance, so it starts as an empty table rather than null.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
    }
}
#endregion
