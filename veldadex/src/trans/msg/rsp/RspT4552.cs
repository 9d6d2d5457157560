/*
 * Response to a one-step contract re-sign with interest-stock binding. It returns the account,
 * etf_id and local serial number.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT4552 : RspBase
    {
        //一键合同换签绑定付息库存
        public RspT4552()
        {
        }

        public string acct_no             = "";
        public string etf_id              = "";
        public string local_serial_no 		= "";

    }
}
