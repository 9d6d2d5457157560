/*
 * A paged result list; oper_flag and curr_page start at 1, unlike the other responses here, whose
 * flag starts at 0.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspT6010:RspBase
    {
        public int oper_flag = 1;                           //操作成功标志
        public int paginal_num = 0;                         //每页最大记录数
        public int page_count = 0;                          //总页数
        public int curr_page = 1;                           //当前页数
        public ArrayListMsg alm_result = new ArrayListMsg();        
    }
}
