/*
 * Response message with exch_date, prod_code, pay_direction and fee_rate strings, plus an
 * htdeferfeeinfo table created empty.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 以下是根据类型体系自动生成的响应应用包类定义
    /// </summary>
    public class RspT9088 : RspBase
    {
        public int oper_flag = 0;
        public string exch_date = "";
        public string prod_code = "";
        public string pay_direction = "";
        public string fee_rate = "";
        public HashtableMsg htdeferfeeinfo = new HashtableMsg();
    }
}
