/*
 * Response describing a query's layout: three int cell values and six ArrayListMsg lists, five of
 * them for field properties.
 */
namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 查询配置 响应（条件控件布局与结果列定义）
    /// </summary>
    public class RspT6001 : RspBase
    {
        /// <summary>
        /// oper_flag and query_id reuse the names of the matching ReqT6001 request fields.
        /// </summary>
        public int oper_flag = 0;
        public string query_id = "";
        public string query_name = "";
        public int cell_num = 0;
        public int cell_inv_width = 0;
        public int cell_inv_height = 0;
        public ArrayListMsg alm_options = new ArrayListMsg();
        /// <summary>
        /// The five alm_field_ lists are separate objects; nothing here keeps their lengths equal.
        /// </summary>
        public ArrayListMsg alm_field_en_name = new ArrayListMsg();
        public ArrayListMsg alm_field_cn_name = new ArrayListMsg();
        public ArrayListMsg alm_field_width = new ArrayListMsg();
        public ArrayListMsg alm_field_align = new ArrayListMsg();
        public ArrayListMsg alm_field_format = new ArrayListMsg();
    }
}
