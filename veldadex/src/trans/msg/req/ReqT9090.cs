/*
 * A request with a branch code, a benefit account and a list of account fare entries created
 * empty, plus an operation flag.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT9090 : ReqBase
    {
        public int oper_flag = 0;                       //操作成功标志
        public string branch_id = "";                   //机构代码
        public string benefit_acct_no = "";             //收益账号
        public ArrayListMsg alm_acct_fare_info = new ArrayListMsg();                
    }
}
