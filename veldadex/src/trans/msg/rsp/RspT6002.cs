namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT6002 的摘要说明。
    /// </summary>
    public class RspT6002 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 1;

        /// <summary>
        /// 每页行数
        /// </summary>
        public int paginal_num = 0;

        /// <summary>
        /// 总页数
        /// </summary>
        public int page_count = 0;

        /// <summary>
        /// 当前页数
        /// </summary>
        public int curr_page = 1;

        /// <summary>
        /// 返回查询抢购单
        /// </summary>
        public ArrayListMsg alm_result = new ArrayListMsg();

        /// <summary>
        /// Paged response; the current page starts at 1 and the page count at 0 until the server
        /// fills them.
        /// </summary>
        public RspT6002()
        {
        }
    }
}
