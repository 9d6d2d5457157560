using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.transAIPGS.msg.req
{
    /// <summary>
    /// 黄金定投查询
    /// </summary>
    public class ReqT8200221 : ReqBase
    {
        /// <summary>
        /// 核算账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 定投期数
        /// </summary>
        public string aip_periods = "";
        /// <summary>
        /// 扣款次数
        /// </summary>
        public int deduct_times = 0;
        /// <summary>
        /// 起始日期
        /// </summary>
        public string start_date = "";
        /// <summary>
        /// 结束日期
        /// </summary>
        public string end_date = "";
        /// <summary>
        /// 返回总记录数
        /// </summary>
        public int page_num = 0;
        /// <summary>
        /// 页记录数
        /// </summary>
        public int page_count = 0;
    }


    /// <summary>
    /// 定投变更查询
    /// </summary>
    public class ReqT8200111 : ReqBase
    {
        /// <summary>
        /// 是否校验密码
        /// </summary>
        public int is_ver_pwd = 0;
        /// <summary>
        /// 核算账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 交易密码
        /// </summary>
        public string exch_pwd = "";
        /// <summary>
        /// 定投品种代码
        /// </summary>
        public string aip_prod_code = "";
        /// <summary>
        /// 起始日期
        /// </summary>
        public string start_date = "";
        /// <summary>
        /// 结束日期
        /// </summary>
        public string end_date = "";
        /// <summary>
        /// 返回总记录数
        /// </summary>
        public int page_num = 0;
        /// <summary>
        /// 页记录数
        /// </summary>
        public int page_count = 0;
    }

    /// <summary>
    /// 买入请求
    /// </summary>
    public class ReqT8200034 : ReqBase
    {
        /// <summary>
        /// 客户类别
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 验印类型
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 验印信息
        /// </summary>
        public string yanyin_num = "";
        /// <summary>
        /// 是否校验密码
        /// </summary>
        public int is_ver_pwd = 0;
        /// <summary>
        /// 核算账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 交易密码
        /// </summary>
        public string exch_pwd = "";
        /// <summary>
        /// 协议号
        /// </summary>
        public string protocol_id = "";
        /// <summary>
        /// 定投品种代码
        /// </summary>
        public string aip_prod_code = "";
        /// <summary>
        /// 交易数量
        /// </summary>
        public double sell_amt = 0;
        /// <summary>
        /// 撮合价
        /// </summary>
        public double match_price = 0;
        /// <summary>
        /// 扣款金额
        /// </summary>
        public double match_bal = 0;
        /// <summary>
        /// 手续费
        /// </summary>
        public double exch_fare = 0;
        /// <summary>
        /// 是否发送短信(1 发送,2 不发送)
        /// </summary>
        public string is_send_sms = "";
        /// <summary>
        /// 短信费用
        /// </summary>
        public double sms_fare = 0;
        /// <summary>
        /// 短信手机号
        /// </summary>
        public string mobile_phone = "";
        /// <summary>
        /// 转介绍人
        /// </summary>
        public string broker_id = "";
    }


    /// <summary>
    /// 转投交易
    /// </summary>
    public class ReqT8200023 : ReqBase
    {
        /// <summary>
        /// 客户类别
        /// </summary>
        public string customer_type = "";
        /// <summary>
        /// 验印类型
        /// </summary>
        public string yanyin_type = "";
        /// <summary>
        /// 验印信息
        /// </summary>
        public string yanyin_num = "";
        /// <summary>
        /// 是否校验密码
        /// </summary>
        public int is_ver_pwd = 0;
        /// <summary>
        /// 交易密码
        /// </summary>
        public string exch_pwd = "";
        /// <summary>
        /// 核算账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 协议号
        /// </summary>
        public string protocol_id = "";
        /// <summary>
        /// 转出品种代码
        /// </summary>
        public string out_aip_prod_code = "";
        /// <summary>
        /// 转出价格
        /// </summary>
        public double out_prod_price = 0;
        /// <summary>
        /// 转入品种代码
        /// </summary>
        public string in_aip_prod_code = "";
        /// <summary>
        /// 转入价格
        /// </summary>
        public double in_prod_price = 0;
        /// <summary>
        /// 转投数量
        /// </summary>
        public double convert_amount = 0;
        /// <summary>
        /// 补充金额
        /// </summary>
        public double add_bal = 0;
        /// <summary>
        /// 手续费
        /// </summary>
        public double exch_fare = 0;
    }
    
    /// <summary>
    /// 实物提取交易
    /// </summary>
    public class ReqT8200331 : ReqBase
    {
        /// <summary>
        /// 核算账号
        /// </summary>
        public string account_no = "";
        /// <summary>
        /// 提货方式
        /// </summary>
        public string takeGoldType = "1";
        /// <summary>
        /// 提货品种代码
        /// </summary>
        public string pickup_prod_code = "";
        /// <summary>
        /// 申请单号
        /// </summary>
        public string app_num = "";
        /// <summary>
        /// 提货网点
        /// </summary>
        public string branch_id = "";
        /// <summary>
        /// 柜员号
        /// </summary>
        public string coffer_id = "";
        /// <summary>
        /// 提取顺手金产品信息
        /// </summary>
        public HashtableMsg product_list = new HashtableMsg();
    }
}
