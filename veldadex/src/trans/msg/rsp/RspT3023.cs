/*
 * Response with a bank special account's details: merchant code, account number and name,
 * balances, and opening branch.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
	/// <summary>
	/// 以活定撤
	/// </summary>
    public class RspT3023 : RspBase
    {
        public RspT3023()
        {
        }
        public int oper_flag = 0;
        public string bk_mer_code       = "";   //银行商家代号            
        public string bk_acct_no        = "";   //银行专户号              
        public string bk_acct_name      = "";   //银行专户名              
        /// <summary>
        /// Both balances arrive as strings, so they must be parsed before any arithmetic.
        /// </summary>
        public string bk_acct_bal       = "";   //银行专户余额            
        public string bk_can_use_bal    = "";   //银行可用余额            
        public string bk_open_branch_name="";   //银行开户机构
    }
}
