/*
 * Request message for maintaining a delivery warehouse entry. oper_flag selects the operation, and
 * the string fields, empty by default, carry the warehouse's identity and contact details.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 维护交割库
    /// </summary>
    public class ReqT1006 : ReqBase
    {

        public int      oper_flag   = 0;
        public string   stor_id     = "";
        public string   stor_name   = "";	
        public string   addr        = "";	
        public string   tel         = "";		
        public string   fax         = "";		
        public string   link_man    = "";	
        public string   zip_code    = "";	
    }
}
