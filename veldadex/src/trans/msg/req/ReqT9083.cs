/*
 * Request for a fee model, looked up by fare_model_id under oper_flag's mode.
 */
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// 查询收费模型
    /// </summary>
    public class ReqT9083 : ReqBase
    {
        public int oper_flag        = 0;//查询方式
        public string fare_model_id = "";
    }
}
