/*
 * Request message derived from ReqBase that carries eight string fields for request 8100012. Each
 * field starts as an empty string, so none is null unless a caller assigns null.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

#region  8100012
namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8100012 : ReqBase
    {
        public String customer_type = "";
        public String yanyin_type = "";
        public String yanyin_num = "";
        public String account_no = "";
        public String seq_no = "";
        public String is_checkpwd = "";
        public String exch_pwd = "";
        public String is_delivery_flag = "";
    }
}
#endregion
