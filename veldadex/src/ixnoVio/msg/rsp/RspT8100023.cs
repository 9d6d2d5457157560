/*
 * Response message that combines delegation header fields, an amount, a trade_list table and
 * paging counters; page_num starts at 1 and the other counters start at 0 until a reply fills
 * them.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100023 : RspBase
    {
        public string trade_type = "";//业务类型
        public string seq_no = "";//委托编号
        public string exch_date = "";//交易日期

        public double money = 0;//交易金额
        public HashtableMsg trade_list = new HashtableMsg();

        public int page_num = 1;        //页码
        public int page_count = 0;      //每页显示行数
        public int return_count = 0;    //每页返回数量
        public int all_page_num = 0;    // 总页数
        public int all_count = 0;       // 总记录数 
    }
}
