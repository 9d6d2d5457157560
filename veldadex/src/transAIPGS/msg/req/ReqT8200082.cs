/*
 * Query request for plan applications, carrying branch, product, account and state filters that
 * default to empty, plus paging from page 1.
 */
namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 定投产品申请查询(所有状态)
    /// </summary>
    public class ReqT8200082 : veldadex.trans.msg.req.ReqBase
    {
        public string branch_id = ""; //网点代码
        public string aip_prod_code = ""; // 产品代码
        public string account_no = ""; // 客户账号
        public string trans_state = "";//查询状态(成功/失败/不确定/全部)
        public int page_num = 1;
        public int page_count = 100;
    }
}
