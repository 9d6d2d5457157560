/*
 * A response type that adds plain public fields to RspBase, with one integer flag, string values
 * and a HashtableMsg result.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT4511 : RspBase
    {
        public int oper_flag;

        public string etf_collect_type;

        public string etf_id;

        public string acct_no;

        public string cust_name;

        /// <summary>
        /// The three fare values are held as strings, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string subscribe_fare_value;

        public string subscription_fare_value;

        public string redemption_fare_value;

        public veldadex.trans.msg.HashtableMsg htm_result;
    }
}
