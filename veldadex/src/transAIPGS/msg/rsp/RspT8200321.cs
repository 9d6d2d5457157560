/*
 * Response to the price query for savings products by branch: branch and product identifiers, a
 * price with its lowest and highest values starting at 0.00, and the alm_branch_price list of
 * rows.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 积存品种行情查询
    /// </summary>
    public class RspT8200321 : RspBase
    {

        public string branch_id = "";
        public string branch_name = "";
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public double price = 0.00;
        public double price_lowest = 0.00;
        public double price_highest = 0.00;
        public ArrayListMsg alm_branch_price = new ArrayListMsg();

        public RspT8200321()
            : base()
        {
            
        }

    }
}
