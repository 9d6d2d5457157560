/*
 * Request message for T3052: an operation flag, branch, account, customer, customer type and
 * integer grade id.
 */
using veldadex.comm;
using System;

//查询状态为截止的会员手续费计算依据
namespace veldadex.trans.msg.req
{
    public class ReqT3052 : ReqBase
    {
        public int oper_flag = 0;	//操作标志
        public String branch_id = "";	//币商编号
        public String acct_no = "";	//账号
        public String cust_id = "";	//客户编码
        public String cust_type_id = "";	//客户类别
        public int grade_id = 0;	//收费等级代码
    }
}
