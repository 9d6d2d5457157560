using veldadex.comm;
using System;

//账户轧差资金划转
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// happened_cash is a double defaulting to 0. The string fields all start empty rather than
    /// null.
    /// </summary>
    public class ReqT3030 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String acct_no = "";	//账号
        public String access_flag = "";	//权限类型 目前不用
        public String account_type = "";	//账户类别
        public double happened_cash = 0;	//发生金额
        public String cust_id = "";	//客户编码
        public String send_state = "";	//发送至交易所状态
    }
}
