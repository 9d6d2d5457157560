/*
 * Response holding an account's holdings summary for one AIP product, plus a storage entry list
 * with paging counters. The amounts, frozen amounts, accumulated totals and reference price all
 * start at zero until filled.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200072 : RspBase
    {
        public String account_no = "";
        public String protocol_id = "";
        public String aip_prod_code = "";
        public String aip_prod_name = "";
        public String relate_type = "";
        public double curr_amt = 0;
        public double curr_can_use = 0;
        public double sell_froz_amt = 0;
        public double impawn_froz_amt = 0;
        public double accu_buy_amt = 0;
        public double accu_sell_amt = 0;
        public double refer_price = 0;
        public String prod_source = "";
        /// <summary>
        /// Starts empty rather than null, so it can be iterated before any rows arrive.
        /// </summary>
        public ArrayListMsg alm_aip_storage = new ArrayListMsg();
        /// <summary>
        /// An unfilled response reads as page 1 with 100 rows per page, and zero returned rows,
        /// pages and total.
        /// </summary>
        public int Page_num = 1;           //当前页数
        public int Page_count = 100;       //每页条数
        public int Return_count = 0;       //返回明细条数
        public int All_page_num = 0;       //总页数
        public int All_count = 0;          //总条数
    }
}
