/*
 * Request message for T9034 carrying an operation flag, account type, customer type and base fund.
 */
using veldadex.comm;
using System;

//网上交易系统转账账户余额查询请求
namespace veldadex.trans.msg.req
{
    public class ReqT9034 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String acct_type = "";	//账户类别
        public String cust_type_id = "";	//客户类别
        public String base_fund = "";	//底金
    }
}
