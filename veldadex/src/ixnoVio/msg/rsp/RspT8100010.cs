/*
 * Response message whose fields start as empty strings or zero, so unset fields read as defaults
 * rather than null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100010 : RspBase
    {
        public string seq_no = "";
        public string buyback_money = "";
        public double product_quote = 0;
        public int product_num = 0;
        public string date = "";

        public RspT8100010()
        {
        }
    }
}
