/*
 * Request carrying an account, a table of products and pickup details such as appointment number.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200311 : ReqBase
    {
        public String account_no = "";                          // 账号                       
        /// <summary>
        /// Starts as an empty HashtableMsg, so it is never null.
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
        public String pickup_prod_code = "";                    // 取料产品代码                    
        /// <summary>
        /// Unlike its siblings, this defaults to "1" rather than empty.
        /// </summary>
        public String takeGoldType = "1";                        // 取件类型                    
        public String app_num = "";                             // 预约号                    
    }
}
