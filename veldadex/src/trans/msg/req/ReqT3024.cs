/*
 * A request carrying branch, customer and customer type, plus a list of account numbers created
 * empty rather than null.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT3024:ReqBase
    {
        public int oper_flag = 0;                   //操作成功标志
        public string branch_id = "";               //机构代码
        public string cust_id = "";                 //客户编号
        public string cust_type_id = "";            //客户类型
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();              
    }
}
