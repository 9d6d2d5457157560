namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 卡卡转账查询
    /// </summary>
    public class RspT3033 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;
        /// <summary>
        /// 业务流水号
        /// </summary>
        public string b_serial_no = "";

        /// <summary>
        /// 客户号
        /// </summary>
        public string cust_id = "";

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string cust_name = "";

        /// <summary>
        /// 交易日期
        /// </summary>
        public string exch_date = "";

        /// <summary>
        /// 交易时间
        /// </summary>
        public string exch_time = "";

        /// <summary>
        /// 转账金额
        /// </summary>
        public double amount = 0;

        /// <summary>
        /// 转账类型
        /// </summary>
        public string trans_type = "";

        /// <summary>
        /// 转账状态
        /// </summary>
        public string state = "";
        /// <summary>
        /// 银行卡转账查询结果
        /// </summary>
        public ArrayListMsg alm_bao_ocma_capital_list = new ArrayListMsg();
    }
}
