/*
 * Plain record holding an exchange date, product code and margin type as strings.
 */
namespace veldadex.dbcache
{
    public class DeFerMarginType
    {
        public string exch_date = "";
        public string prod_code = "";
        public string margin_type = "";
    }
}
