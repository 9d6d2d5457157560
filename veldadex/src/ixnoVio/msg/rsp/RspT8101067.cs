/*
 * Response for T8101067 pairing a product_name string with a HashtableMsg almfullName that starts
 * empty.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8101067 : RspBase
    {
        public String product_name = "";
        public HashtableMsg almfullName = new HashtableMsg();
    }
}
