/*
 * Three fields: oper_flag at 0 and two strings, date_type and year, both empty until set.
 */
namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 系统日期查询 请求
    /// </summary>
    public class ReqT9016 : ReqBase
    {
        public int oper_flag = 0;
        public string date_type = "";
        public string year = "";
    }
}
