/*
 * Plain response data holding an int flag, two strings and a list message.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT2001 : RspBase
    {
        public int oper_flag;
        public string exch_date;
        public string acct_no;
        public ArrayListMsg alm_fare_info;
    }
}
