using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    /**
     * 交易记录查询(大线)
     */
    public class RspT8100027 : veldadex.trans.msg.rsp.RspBase
    {
        public string seq_no = ""; //请求序号
        public string exch_date = ""; 
        public string customer_name = ""; //客户名称
        public HashtableMsg trade_list = new HashtableMsg();
        /// <summary>
        /// 查询业务页
        /// </summary>
        public int page_num = 1;
        /// <summary>
        /// 每页行数
        /// </summary>
        public int page_count = 0;
        /// <summary>
        /// 本页返回行数
        /// </summary>
        public int return_count = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        public int all_page_num = 0;
        /// <summary>
        /// 总行数
        /// </summary>
        public int all_count = 0;
    }
}
