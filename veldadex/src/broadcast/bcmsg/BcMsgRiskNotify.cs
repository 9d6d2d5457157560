/*
 * Risk notice for one account: two risk indexes, call margin, exchange date, title and body, all
 * strings that start empty rather than null.
 */
using System;
using veldadex.trans;
using veldadex.trans.msg;

namespace veldadex.broadcast.bcmsg
{
    public class BcMsgRiskNotify: BcMsgBase
    {
        public String acct_no = String.Empty;
        public String risk_idx1 = String.Empty;
        public String risk_idx2 = String.Empty;
        public String call_margin = String.Empty;
        public String exch_date = String.Empty;
        public String notify_title = String.Empty;
        public String notify_content = String.Empty;
    }
}
