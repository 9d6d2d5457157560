/*
 * Three fare_model_ strings sit beside the htm_fare_tree table, which is created empty per
 * instance.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 费率模式查询 响应（htm_fare_tree 的每一行按本类字段取出）
    /// </summary>
    public class RspT9080 : RspBase
    {
        public string fare_model_id = "";
        public string fare_model_name = "";
        public string fare_model_type = "";
        public HashtableMsg htm_fare_tree = new HashtableMsg();
    }
}
