/*
 * Response body with oper_flag and eight string fields, plus amount as a double defaulting to 0;
 * the fields named as dates stay strings.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT3035 : RspBase
    {
        public int oper_flag = 0;
        public string b_serial_no = "";
        public string cust_id = "";
        public string exch_date = "";
        public double amount = 0;
        public string trans_type = "";
        public string account_type = "";
        public string memo = "";
        public string send_flag = "";
        public string dotx_date = "";
    }
}
