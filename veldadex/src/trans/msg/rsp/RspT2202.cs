/*
 * Response to T2202 with the two serial numbers that the reset dialog reads.
 */
namespace veldadex.trans.msg.rsp
{
    class RspT2202 : RspBase
    {
        public string oper_flag = "";
        public string serial_no = "";
        public string mail_serial_no = "";
    }
}
