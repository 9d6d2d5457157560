/*
 * Response to the query of today's and past daily buys: single-record fields, the alm_buy list of
 * rows and paging counters. deduct_bal is a string while the other amounts are doubles. Page_num
 * starts at 1 and Page_count at 100, and the return and total counters start at 0.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transAIPGS.msg.rsp
{
    /// <summary>
    /// 当日，历史当日买入信息查询返回
    /// </summary>
    public class RspT8200101 : RspBase
    {

        public string account_no = "";
        public string protocol_id = "";
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public string aip_mode = "";
        public double aip_amount = 0.00;
        public string deduct_date = "";
        public string deduct_bal = "";
        public double exch_fare = 0.00;
        public double match_weight = 0.00;
        public double match_price = 0.00;
        public double match_bal = 0.00;
        public ArrayListMsg alm_buy = new ArrayListMsg();
        public int Page_num = 1;
        public int Page_count = 100;
        public int Return_count = 0;
        public int All_page_num = 0;
        public int All_count = 0;

        public RspT8200101()
            : base()
        {
        }

    }
}
