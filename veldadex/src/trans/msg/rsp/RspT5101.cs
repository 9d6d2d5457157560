namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// RspT5101 的摘要说明。
    /// </summary>
    public class RspT5101 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 本地提货编号
        /// </summary>
        public string local_sheet_no = "";

        /// <summary>
        /// 提货单号
        /// </summary>
        public string sheet_no = "";

        /// <summary>
        /// 资金账户
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 客户号
        /// </summary>
        public string cust_id = "";

        /// <summary>
        /// 品种
        /// </summary>
        public string variety_id = "";

        /// <summary>
        /// 提货数量
        /// </summary>
        public string app_amount = "";

        /// <summary>
        /// 提取方式
        /// </summary>
        public string draw_type = "";

        /// <summary>
        /// 自提标志
        /// </summary>
        public string self_draw = "";

        /// <summary>
        /// 物流提标志
        /// </summary>
        public string trade_draw = "";

        /// <summary>
        /// 城市
        /// </summary>
        public string city_code = "";

        /// <summary>
        /// 库房编号
        /// </summary>
        public string stor_id = "";

        /// <summary>
        /// 送货上门地址
        /// </summary>
        public string take_man = "";

        /// <summary>
        /// 证件类型
        /// </summary>
        public string cert_type_id = "";

        /// <summary>
        /// 证件号码
        /// </summary>
        public string cert_num = "";

        /// <summary>
        /// 备注
        /// </summary>
        public string app_record = "";

        /// <summary>
        /// 提取日期
        /// </summary>
        public string app_date = "";

        /// <summary>
        /// 提取时间
        /// </summary>
        public string app_time = "";

        /// <summary>
        /// 交易日期
        /// </summary>
        public string app_exch_date = "";

        /// <summary>
        /// 提货开始日期
        /// </summary>
        public string app_start_date = "";

        /// <summary>
        /// 提货结束日期
        /// </summary>
        public string app_end_date = "";

        /// <summary>
        /// 要求提货日期
        /// </summary>
        public string due_take_date = "";

        /// <summary>
        /// 状态
        /// </summary>
        public string stat = "";

        /// <summary>
        /// 取消日期
        /// </summary>
        public string cancel_date = "";

        /// <summary>
        /// 取消时间
        /// </summary>
        public string cancel_time = "";

        /// <summary>
        /// 取消交易日
        /// </summary>
        public string cancel_exch_date = "";

        /// <summary>
        /// 取消备注
        /// </summary>
        public string cancel_record = "";

        /// <summary>
        /// 发送状态
        /// </summary>
        public string send_stat = "";

        /// <summary>
        /// 提货保证金
        /// </summary>
        public string take_margin = "";

        /// <summary>
        /// 代他人提货标志
        /// </summary>
        public string is_other_take = "";

        /// <summary>
        /// 提货确认方式
        /// </summary>
        public string take_affirm = "";

        /// <summary>
        /// 放贷结算凭证编号
        /// </summary>
        public string lend_check_no = "";

        /// <summary>
        /// 银行取款日期
        /// </summary>
        public string bank_take_date = "";

        /// <summary>
        /// 提货卡联系人
        /// </summary>
        public string ic_manager = "";

        /// <summary>
        /// 提货卡联系人电话
        /// </summary>
        public string ic_manager_tel = "";

        /// <summary>
        /// 取款密码密文
        /// </summary>
        public string take_pwd = "";

        /// <summary>
        /// 响应码
        /// </summary>
        public string rsp_code = "";

        /// <summary>
        /// 响应信息
        /// </summary>
        public string rsp_msg = "";

        /// <summary>
        /// 返回提货详情
        /// </summary>
        public HashtableMsg htm_take_sheet_detail = new HashtableMsg();

        /// <summary>
        /// Pick-up sheet response. Quantities and dates are kept as strings as sent, so they must
        /// be parsed before any arithmetic or comparison, and parsing can fail on empty defaults.
        /// </summary>
        public RspT5101()
        {
        }
    }
}
