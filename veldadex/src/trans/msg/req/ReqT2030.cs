 
/*
 * Request holding an operation flag, an account-list collection and an open channel, serialised by
 * MsgBase.
 */
using veldadex.trans.msg;
 

namespace veldadex.trans.msg.req
{
    public class ReqT2030 : ReqBase
    {
        public int oper_flag = 0; //操作标志
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();//账户列表
        public string open_channel = "";//开户渠道
    }
}
