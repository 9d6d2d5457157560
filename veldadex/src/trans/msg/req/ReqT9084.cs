/*
 * Request body with oper_flag, three string fields and alm_fare_info_list, an ArrayListMsg created
 * empty so entries can be added directly.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT9084 : ReqBase
    {
        public int oper_flag = 0;
        public string fare_model_id = "";
        public string fare_model_name = "";
        public string fare_model_type = "";
        public ArrayListMsg alm_fare_info_list = new ArrayListMsg();
    }
}
