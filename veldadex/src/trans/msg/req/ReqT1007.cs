/*
 * Request body with an integer oper_flag defaulting to 0 and four string fields defaulting to
 * empty.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT1007 : ReqBase
    {
        public int oper_flag = 0;
        public string city_code = "";
        public string city_name = "";
        public string all_stor_id = "";
        public string stor_id_default = "";
    }
}
