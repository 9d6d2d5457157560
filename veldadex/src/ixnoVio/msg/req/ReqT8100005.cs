/**************************************************
 * 文件名：ReqT8100005.cs
 * 
 * 功能说明：无纸化交易预留贵金属请求对象
 **************************************************/
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.ixnoVio.msg.req
{
    /// <summary>
    /// Request message for reserving precious-metal goods. Every field is public and starts with a
    /// value, so an unset field is sent as empty text or zero rather than null. Fields shared by
    /// all requests come from ReqBase.
    /// </summary>
    public class ReqT8100005:ReqBase
    {
        public string customer_type = "";                       // 账户类型  1爱贵通 2黄金饰品专用账户 3个人贵金属账户
        public string yanyin_type = "";                         // 验印证件类型
        public string yanyin_num = "";                          // 验印证件号码
        public string account_no = "";                          // 账户编号
        public string product_type = "";                        // 贵金属种类
        public string product_id = "";                          // 商品ID
        /// <summary>
        /// Quantity is an int that starts at 0, so a caller that never sets it sends zero units
        /// instead of failing when the object is built.
        /// </summary>
        public int product_num = 0;                         // 商品数量
        /// <summary>
        /// Discount and price are doubles that start at 0; as binary floating point values, amounts
        /// such as 0.1 are held only approximately.
        /// </summary>
        public double leader_favorable = 0;                     // 折扣费用
        public string manager_card = "";                        // 卡号
        public double product_quote = 0;                        // 当前价格
        /// <summary>
        /// The password-check flag is text, not a bool, so its accepted values are whatever codes
        /// the receiving side expects; this class does not validate it or tie it to exch_pwd.
        /// </summary>
        public string is_checkpwd = "";                         // 交验密码标志
        public string exch_pwd = "";                            // 证券交易密码
        public string seq_no = "";                              // 流水号，当批量预留手续费时使用
        public string invofname = "";                           // 单位
        public string nsrno = "";                               // 单位识别号
        public string address = "";                             // 地址
        public string phone = "";                               // 开户联系方式
        public string obname = "";                              // 开户银行
        public string is_invoice = "";                          // 是否打印发票
        public string custom_content = "";                      // 定制内容
        public string delivery_province = "";                   // 省
        public string delivery_city = "";                       // 市
        public string delivery_county = "";                     // 区
        public string area_no = "";                             // 发行地区编号(打印发票地区)
        public string receiver_name = "";                       // 领取人姓名
        public string receiver_cert_num = "";                   // 领取人证件号码
        public string receive_tele_num = "";                    // 领取人联系方式
        public string receive_address = "";                     // 联系地址
        public string remark = "";                              // 备注
        /// <summary>
        /// The invoice fields (unit, tax number, address, bank) and the delivery fields are
        /// optional strings that start empty. This last flag is also text rather than a bool, like
        /// is_invoice.
        /// </summary>
        public string is_deleivery_flag = "";                   // 是否寄送发票
    }

}
