using veldadex.comm;
using System;

//网上交易系统客户登陆 请求
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// Both fields start set, oper_flag at 0 and acct_no empty, so neither is null.
    /// </summary>
    public class ReqT2040 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String acct_no = "";	//账号
    }
}
