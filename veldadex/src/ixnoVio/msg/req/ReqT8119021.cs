/*
 * Request message derived from ReqBase carrying product and channel filter fields, all strings
 * that default to "".
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8119021 : ReqBase
    {
        public string product_id = "";
        public string product_name = "";
        public string is_panda = "";
        public string type_id = "";
        public string supplier_id = "";
        public string sell_channel = "";
        public string sell_model = "";
 
        public ReqT8119021()
            : base()
        {
         
        }   
    }
}
