/*
 * Request message derived from ReqBase carrying branch, provider, coffer, contract, bank, product,
 * time-range and operator-type filters, all strings that default to "".
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.transPIM.msg.req
{
    public class ReqT8001201 : ReqBase
    {
        public string branch_id = "";
        public string branch_name = "";
        public string ex_branch_type = "";
        public string provider_ids = "";
        public string coffer_ids = "";
        public string contract_id = "";
        public string opening_bank = "";
        public string product_id = "";
        public string start_time = "";
        public string end_time = "";
        public string operator_type = "";
        public ReqT8001201()
            : base()
        {
         
        }
    }
}
