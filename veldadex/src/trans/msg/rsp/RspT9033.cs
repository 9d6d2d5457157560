/*
 * Response message with acct_no, acct_type, cust_type_id, prod_code, date_type and deli_date
 * strings, plus an htm_result table created empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT9033 : RspBase
    {
        public int oper_flag = 0;
        public string acct_no = "";
        public string acct_type = "";
        public string cust_type_id = "";
        public string prod_code = "";
        public string date_type = "";
        public string deli_date = "";
        public HashtableMsg htm_result = new HashtableMsg();
    }
}
