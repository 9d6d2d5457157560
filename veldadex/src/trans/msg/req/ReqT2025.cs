/*
 * A request carrying an operation flag, a list of account numbers created empty, and two fare
 * model codes.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT2025:ReqBase
    {
        public int oper_flag = 0;                           //操作成功标志
        public ArrayListMsg alm_acct_no_list = new ArrayListMsg();      //账户列表
        public string b_fare_model_id = "";                 //现货费率模型代码
        public string m_fare_model_id = "";                 //减免费率模型代码
    }
}
