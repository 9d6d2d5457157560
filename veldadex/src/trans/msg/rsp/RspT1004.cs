/*
 * Response with one set of variety fields and a HashtableMsg holding the list; min_pickup and
 * pickup_base are doubles, the rest strings.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 品种信息查询 响应（htm_variety_list 的每一行按本类字段取出）
    /// </summary>
    public class RspT1004 : RspBase
    {
        public string variety_id = "";
        public string name = "";
        public string abbr = "";
        public string variety_type = "";
        public double min_pickup = 0;
        public double pickup_base = 0;
        public string weight_unit = "";
        public string destroy_flag = "";
        /// <summary>
        /// Created per instance, so a fresh response starts with its own empty table.
        /// </summary>
        public HashtableMsg htm_variety_list = new HashtableMsg();
    }
}
