/*
 * A request naming one report by its identifier, with an operation flag.
 */
namespace veldadex.trans.msg.req
{
    public class ReqT6006:ReqBase
    {
        public int oper_flag = 0;               //操作成功标志
        public string report_id = "";           //报表标识
    }
}
