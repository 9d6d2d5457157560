/*
 * Plain holder of six public string fields describing one fare record, with no behaviour beyond
 * setting their starting values.
 */
using System.Data.SqlClient;

using System.Security.Cryptography;

namespace veldadex.dbcache
{
    public class EtfFareDetails
    {
        public string etf_collect_type;
        public string etf_id;
        public string acct_no;
        public string subscribe_fare_value;
        public string subscription_fare_value;
        public string redemption_fare_value;

        public EtfFareDetails()
        {
            // Fields start as empty strings rather than null, so unset values read as "".
            etf_collect_type = ""; acct_no = ""; etf_id = ""; subscribe_fare_value = ""; subscription_fare_value = ""; redemption_fare_value = "";
        }
    }
}
