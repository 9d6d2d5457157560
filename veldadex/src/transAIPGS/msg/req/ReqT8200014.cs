/*
 * Request message built on ReqBase that carries an account, its trading password, and an AIP
 * plan's product, mode, amount and periods. It also carries the customer type and verification ID
 * fields. Every field starts empty or zero, never null.
 */
using System;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    public class ReqT8200014 : ReqBase
    {
        public String customer_type = "";           //1 本行客户查密 2 他行客户查密 3 未知
        public String yanyin_type = "";              //验印证件类型
        public String yanyin_num = "";               //验印证件号码

        /// <summary>
        /// Defaults to 0, so the PIN is checked unless a caller sets this to 1.
        /// </summary>
        public int is_ver_pwd = 0;//修改密码时校验PIN  0-校验  1-不校验
        public String account_no = "";                // 账号
        public String exch_pwd = "";                        // 交易密码
        public String protocol_id = "";                  // 协议ID
        public String aip_prod_code = "";                  // AIP品种
        public String aip_mode = "";                  // 投资方式
        public Double aip_amount = 0;                  // 投资额
        public String aip_periods = "";                  // 投资周期
    }
}
