/*
 * Carries the fields of a unified account opening request on top of ReqBase, with no methods of
 * its own, so callers set the public fields directly. Each string field starts as an empty string,
 * the two numbers start at zero and each of the three list fields starts as its own empty
 * ArrayListMsg, so an unset field reads as empty rather than null.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.req;

namespace veldadex.prinoro.msg.req
{
    /// <summary>
    /// 统一开户
    /// </summary>
    public class ReqT2021 : ReqBase
    {
        /// <summary>
        /// 操作标志
        /// 0-发送数据
        /// 1-返回数据
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// Unlike the fields marked as required below, acct_type and ocma_flag carry no such note;
        /// both start empty.
        /// </summary>
        public string acct_type = "";

        public string ocma_flag = "";

        /// <summary>
        /// 必填,账户编码
        /// </summary>
        public string acct_no = "";
        
        /// <summary>
        /// 必填，银行编码
        /// </summary>
        public string bank_no = "";
        
        /// <summary>
        /// 必填,客户简称
        /// </summary>
        public string cust_abbr = "";
        
        /// <summary>
        /// 必填,客户姓名
        /// </summary>
        public string cust_name = "";
        
        /// <summary>
        /// 经纪人编码
        /// </summary>
        public string broker_id = "";

        /// <summary>
        /// 必填,ArrayListMsg,特征码
        /// </summary>
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        
        public string area_code = "";

        public string trans_check_info = "";

        public string busi_lic = "";

        public string corp_prop_id = "";

        public string corp_code = "";

        public string contacter = "";

        public string tel = "";

        public string addr = "";

        public string position = "";

        public string fax = "";

        public string zipcode = "";

        public string mobile_phone = "";

        public string email = "";

        /// <summary>
        /// The only double in the class, so an unset capital reads as 0 rather than as an empty
        /// string.
        /// </summary>
        public double reg_capital = 0;

        public string tax_no = "";

        public string exec_name = "";

        public string exec_posi = "";

        public string exec_sex = "";

        public string exec_tel = "";

        public string exec_cert_type_id = "";

        public string exec_cert_num = "";

        public string cert_type_id = "";

        public string cert_num = "";

        public string exec_fax = "";

        public string memo = "";

        public string open_channel = "";

        public string is_sms = "";

        /// <summary>
        /// Created per instance, so entries added to one request's list never show up in another's.
        /// </summary>
        public ArrayListMsg alm_sub_take_man = new ArrayListMsg();

        public ArrayListMsg alm_broker_list = new ArrayListMsg();

        /// <summary>
        /// These host fields start empty, and nothing in this class fills them.
        /// </summary>
        public string lan_ip = "";

        public string www_ip = "";

        public string mac = "";

        public string hostname = "";

        public string cpu_id = "";

        public string HardDiskID = "";

        public string DriveInfoDetail = "";
    }
}
