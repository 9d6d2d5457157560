using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    /// <summary>
    /// 委托营业部信息查询反馈
    /// </summary>
    public class RspT8100021 : RspBase
    {
        /// <summary>
        /// 营业部ID
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string branch_name = "";
        /// <summary>
        /// 营业部地址
        /// </summary>
        public string branch_address = "";
        /// <summary>
        /// 营业部电话
        /// </summary>
        public string branch_phone = "";
        /// <summary>
        /// 营业部列表
        /// </summary>

        public HashtableMsg branch_list = new HashtableMsg();
        /// <summary>
        /// 当前页
        /// </summary>
        public int page_num = 1;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int page_count = 0;
        /// <summary>
        /// 本次返回的总记录数
        /// </summary>
        public int return_count = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        public int all_page_num = 0;
        /// <summary>
        /// 返回记录总记录数
        /// </summary>
        public int all_count = 0;
        /// <summary>
        /// Paging defaults: page_num starts at 1 and the counts at 0, so a response that sets no
        /// paging fields still reads as page one of nothing.
        /// </summary>
        public RspT8100021()
        {
        }
    }
}
