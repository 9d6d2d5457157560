/*
 * Response message types whose data sits in public fields with defaults: strings empty, numbers
 * zero. Repeated rows come back in ArrayListMsg fields, each created empty so it is never null
 * before a response fills it. RspT8200251 also carries paging: the requested page and size default
 * to page 1 of 100 records, and the returned counts start at zero.
 */
using System;

using veldadex.trans.msg.rsp;

using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.transAIPGS.msg.rsp
{
    public class RspT8200251 : RspBase
    {
        public string account_no = "";

        public string protocol_id = "";

        public string aip_prod_code = "";

        public string aip_prod_name = "";

        public double aip_amount = 0;

        public string deal_date = "";

        public double exch_fare = 0;

        public double match_weight = 0;

        public double match_price = 0;

        public double match_bal = 0;

        /// <summary>
        /// Holds the response's repeated rows; it starts empty rather than null.
        /// </summary>
        public ArrayListMsg alm_buy = new ArrayListMsg();

        //页数
        public int Page_num = 1;
        //每页记录数
        public int Page_count = 100;

        //返回记录数
        public int Return_count = 0;
        //总页数
        public int All_page_num = 0;
        //查询总数
        public int All_count = 0;

    }



    public class RspT8200141 : RspBase
    {
        public String aip_prod_code = "";
        public double in_prod_price = 0;
        public String convert_prod_code = "";
        public String convert_prod_name = "";
        public double out_prod_price = 0;
        /// <summary>
        /// Repeated rows of this response; it starts empty.
        /// </summary>
        public ArrayListMsg alm_convert_prod = new ArrayListMsg();
    }

    public class RspT8200064 : RspBase
    {
        public String seq_no = "";
        public String customer_full_name = "";
    }


    public class RspT8200042 : RspBase
    {
        public String seq_no = "";
        public String customer_full_name = "";

        public double new_price_margin = 0;
    }


    public class RspT8200031 : RspBase
    {

        public string aip_prod_code = "";
        public string aip_prod_name = "";

        public string trans_state = "";

        /// <summary>
        /// Repeated rows of this response; it starts empty.
        /// </summary>
        public ArrayListMsg alm_aip_prod_state = new ArrayListMsg();
    }




}
