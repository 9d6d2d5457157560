/*
 * Request message whose public fields carry query criteria. String fields default to empty and
 * numeric fields to zero rather than null.
 */
using System;

using veldadex.trans.msg;


namespace veldadex.prinoro.msg.req
{
    //现货和合交易查询
    public class ReqT4091 : veldadex.trans.msg.req.ReqBase
    {
        public int oper_flag = 0;
        public System.String match_no = "";
        public System.String acct_no = "";
        public System.String prod_code = "";
        public System.String long_short = "";//方向
        public double match_amt = 0;
        public double match_price = 0;
        public double exch_bal = 0;
        /// <summary>
        /// Date criteria come as a start and end pair plus a single exact value. All are plain
        /// strings, and no format is enforced here.
        /// </summary>
        public System.String exch_date_start = "";
        public System.String exch_date = "";
        public System.String exch_date_end = "";
        public System.String delivery_date_start = "";
        public System.String delivery_date = "";
        public System.String delivery_date_end = "";
        public int due_day = 0;

        public ReqT4091() 
        {
            
        }
    }
}
