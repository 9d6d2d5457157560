/*
 * Response message derived from RspBase describing one transfer record between an account and an
 * opposite party, with a transfer list and paging counters.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;


namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200131 : RspBase
    {
        public string account_no = "";
        public string protocol_id = "";
        public string opposite_customer_id = "";
        public string opposite_customer_name = "";
        public string opposite_account_no = "";
        public string trans_direct = "";
        public string aip_prod_code = "";
        public string aip_prod_name = "";
        public double trans_amount = 0;
        public double exch_fare = 0;
        public string exch_date = "";
        public ArrayListMsg alm_aip_trans = new ArrayListMsg();
        /// <summary>
        /// These paging fields are capitalised, unlike the lowercase page_num fields in other
        /// messages, so code written against them must use this spelling; Page_count defaults to
        /// 100.
        /// </summary>
        public int Page_num = 1;
        public int Page_count = 100;
        public int Return_count = 0;
        public int All_page_num = 0;
        public int All_count = 0;

        public RspT8200131()
            : base()
        {
         
        }
    }
}
