using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /*
     * 报文描述：保管产品信息查询
     * 功能号码：8100026
     */
    public class RspT8100026 : RspBase
    {
        /// <summary>
        /// 贵金属种类
        /// </summary>
        public string product_type = "";

        /// <summary>
        /// 贵金属编码
        /// </summary>
        public string product_id = "";

        /// <summary>
        /// 贵金属名称
        /// </summary>
        public string product_name = "";

        /// <summary>
        /// 出入库数量
        /// </summary>
        public int trade_num = 0;

        /// <summary>
        /// 保管数量
        /// </summary>
        public int safekeepnum = 0;

        /// <summary>
        /// 出入库重量
        /// </summary>
        public double product_weight = 0;

        /// <summary>
        /// 保管费用
        /// </summary>
        public double safekeepcost = 0;

        /// <summary>
        /// 机构编号
        /// </summary>
        public string branch_id = "";

        /// <summary>
        /// 金库编号
        /// </summary>
        public string coffer_id = "";

        /// <summary>
        /// Holds the repeated rows of the reply, each carrying the per-product fields declared
        /// above. The paging fields below describe this list: page_num starts at 1, page_count and
        /// return_count give the rows on this page, and all_page_num and all_count give the totals
        /// across all pages, so callers can tell when no further page needs to be requested.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();

        /// <summary>
        /// 页码
        /// </summary>
        public int page_num = 1;

        /// <summary>
        /// 该页数目
        /// </summary>
        public int page_count = 0;
        
        /// <summary>
        /// 返回条目数
        /// </summary>
        public int return_count = 0;

        /// <summary>
        /// 总页码
        /// </summary>
        public int all_page_num = 0;

        /// <summary>
        /// 合计条目数
        /// </summary>
        public int all_count = 0;
    }
}
