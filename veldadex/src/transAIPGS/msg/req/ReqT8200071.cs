/*
 * Request fields for a fixed-amount plan application, built on the shared request base, with
 * paging defaulting to page 1 and 100 rows.
 */
using System;
using veldadex.Properties;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 定期定额申请交易
    /// </summary>
    public class ReqT8200071 : veldadex.trans.msg.req.ReqBase
    {
        public Int32 is_ver_pwd = 0;
        public string account_no = ""; // 客户账号
        public string exch_pwd = ""; // 交易密码
        public string aip_prod_code = ""; // 产品代码
        public int page_num = 1;	// 当前页
        public int page_count = 100;	// 每页大小
    }
}
