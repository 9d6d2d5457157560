/*
 * Response for T8100077 with a product name, counts, a double safekeepcost, a date string and a
 * HashtableMsg list.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100077 : RspBase
    {
        public String product_name = "";
        public int num = 0;
        public double safekeepcost = 0;
        public String date = "";
        public int datenum = 0;
        /// <summary>
        /// Starts as an empty HashtableMsg, not null.
        /// </summary>
        public HashtableMsg list = new HashtableMsg();
    }
}
