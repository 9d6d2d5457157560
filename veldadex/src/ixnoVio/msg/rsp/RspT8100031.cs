/**************************************************
 * 文件名：RspT8100031.cs
 * 
 * 功能说明：无纸化交易定制商品查询响应对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// Response for customized-goods queries. The single-item fields describe one record,
    /// product_list holds the rows of a multi-row result, and the paging fields come last.
    /// </summary>
    public class RspT8100031:RspBase
    {
        public string seq_no = "";                               // 流水号
        public string product_type = "";                         // 产品种类
        public string product_name = "";                         // 产品名称
        public string branch_id = "";                            // 发行机构
        public string product_unit = "";                         // 产品规格
        public string single_specification = "";                // 一件规格
        public double weight = 0;                                // 重量(克)
        public int amount = 0;                                   // 定制数量
        /// <summary>
        /// Price, weight and total are doubles that start at 0. Nothing here checks that all_money
        /// equals amount times price.
        /// </summary>
        public double price = 0;                                 // 定制价格
        public string pre_recieve_date = "";                     // 预计提货日期
        public double all_money = 0;                             // 总金额
        public string supplier_id = "";                          // 加工商
        public HashtableMsg product_list = new HashtableMsg();   // 查询列表 
        /// <summary>
        /// The paging values are filled from the reply and are not computed here; until then
        /// page_num reads 1 and every count reads 0.
        /// </summary>
        public int page_num = 1;                                 // 本次页码-服务器返回
        public int page_count = 0;                               // 每页显示多少条数据
        public int return_count = 0;                             // 本次查询总条数
        public int all_page_num = 0;                             // 总页码
        public int all_count = 0;                                // 总记录数
    }

}
