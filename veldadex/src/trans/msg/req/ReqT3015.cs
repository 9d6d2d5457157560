/*
 * A request identifying an account by type, branch, customer type, customer and account number,
 * with an operation flag.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT3015:ReqBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string acct_type = "";               //账户类型
        public string branch_id = "";               //机构代码
        public string cust_type_id = "";            //客户类型
        public string cust_id = "";                 //客户编号
        public string acct_no = "";                 //账户
        /// <summary>
        /// A further list of account numbers, created empty rather than null.
        /// </summary>
        public ArrayListMsg alm_inte_acct_no = new ArrayListMsg();
    }
}
