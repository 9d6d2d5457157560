/*
 * Request T9096 carries an operation flag, a date, a product code, a margin type and a message
 * hashtable.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT9096 : ReqBase
    {
        public int oper_flag;
        public string exch_date = "";
        public string prod_code = "";
        public string margin_type = "";
        public HashtableMsg htm_defer_margin_type_info = new HashtableMsg();
    }
}
