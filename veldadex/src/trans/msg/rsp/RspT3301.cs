/*
 * Response T3301 holds an integer operation flag plus string fields. Each string defaults to
 * empty, so unset fields read as "" rather than null.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT3301 : RspBase
    {
        public int oper_flag;
        public string tran_data = "";
        public string mer_sign_msg = "";
        public string mer_cert = "";
        public string exch_date = "";
        public string serial_no = "";
        public string trans_ferin_url = "";
        public string interface_name = "";
        public string interface_version = "";
        public string pay_list_ip = "";
        public string start_b2c_ip = "";

    }
}
