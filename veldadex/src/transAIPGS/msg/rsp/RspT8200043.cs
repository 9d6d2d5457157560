/*
 * Response message derived from RspBase with a count kept as a string, a date range, a double
 * total amount and a product list.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200043 : RspBase
    {
        public string aip_count = "";
        public string start_date = "";
        public string end_date = "";
        public double aip_total_amount = 0;
        public ArrayListMsg alm_aip_prod = new ArrayListMsg();
        public RspT8200043()
            : base()
        {
         
        }
    }
}
