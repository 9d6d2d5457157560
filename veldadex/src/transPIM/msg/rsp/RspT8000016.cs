using System.Windows.Forms;
using System.Drawing.Drawing2D;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// 投资者业务流水单查询 8000016
    /// </summary>
    public class RspT8000016 : RspBase
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string seq_no = "";
        /// <summary>
        /// 业务申请表类别
        /// </summary>
        public string business_kind_code = "";
        /// <summary>
        /// 经纪商号
        /// </summary>
        public string broker_id = "";
        /// <summary>
        /// 经纪商名称
        /// </summary>
        public string broker_name = "";
        /// <summary>
        /// 合作交易商网点号
        /// </summary>
        public string cooperation_branch_id = "";
        /// <summary>
        /// 合作交易商网点名称
        /// </summary>
        public string cooperation_branch_name = "";
        /// <summary>
        /// 签约交易商网点号
        /// </summary>
        public string sign_branch_id = "";
        /// <summary>
        /// 签约交易商网点名称
        /// </summary>
        public string sign_branch_name = "";
        /// <summary>
        /// 交易日期
        /// </summary>
        public string exch_date = "";
        /// <summary>
        /// 交易时间
        /// </summary>
        public string exch_time = "";
        /// <summary>
        /// 执行人姓名
        /// </summary>
        public string exec_name = "";
        /// <summary>
        /// 执行人身份证件类型
        /// </summary>
        public string exec_cert_type = "";
        /// <summary>
        /// 执行人身份证件号
        /// </summary>
        public string exec_cert_num = "";
 
        /// <summary>
        /// 业务状态
        /// </summary>
        public string business_state = "";
        /// <summary>
        /// 投资者业务类型
        /// </summary>
        public string rennovel_business_type = "";
        /// <summary>
        /// 交易编码
        /// </summary>
        public string gold_exch_no = "";
        /// <summary>
        /// 开户手续费率
        /// </summary>
        public double open_fare = 0;
        /// <summary>
        /// 保证金比例/交易编码有效期
        /// </summary>
        public double base_margin = 0;
        /// <summary>
        /// 撤销日期
        /// </summary>
        public string cancel_date = "";
        /// <summary>
        /// 撤销时间
        /// </summary>
        public string cancel_time = "";

        /// <summary>
        /// 返回结果集，一般用于保存查询结果
        /// </summary>
        public HashtableMsg htm_search_result_info = new HashtableMsg();
    }
}
