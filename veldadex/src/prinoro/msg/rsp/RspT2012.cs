/*
 * Response message for a customer record, built on RspBase. Its public fields hold account,
 * identity, contact, executive, taxpayer and bank-signing details. Scalar fields are strings set
 * to empty, so unset values read as "" rather than null, and oper_flag is the only int. Three
 * ArrayListMsg fields are created up front so that list data can be added without a null check.
 */
using System;

using veldadex.trans.msg;



namespace veldadex.prinoro.msg.rsp
{
    //客户信息更改
    public class RspT2012 : veldadex.trans.msg.rsp.RspBase
    {
        public int oper_flag = 0;
        public System.String acct_no = "";
        public System.String cust_id = "";
        public System.String acct_type = "";
        public System.String ocma_flag = "";
        public System.String bank_no = "";
        public System.String account_no = "";
        public System.String cust_abbr = "";
        public System.String cust_name = "";
        /// <summary>
        /// The customer's certificate type and number are stored separately from the executive's,
        /// which are in the exec_ fields; all of them are strings.
        /// </summary>
        public System.String cert_type_id = "";
        public System.String cert_num = "";
        public System.String acct_stat = "";
        public System.String open_channel = "";
        public System.String area_code = "";
        public System.String corp_prop_id = "";
        public System.String corp_code = "";
        public System.String org_type = "";
        public System.String contacter = "";
        public System.String tel = "";
        public System.String addr = "";
        public System.String position = "";
        public System.String fax = "";
        public System.String zipcode = "";
        public System.String mobile_phone = "";
        public System.String email = "";
        public System.String reg_capital = "";
        public System.String tax_no = "";
        public System.String exec_name = "";
        public System.String exec_posi = "";
        public System.String exec_sex = "";
        public System.String exec_tel = "";
        public System.String exec_cert_type_id = "";
        public System.String exec_cert_num = "";
        public System.String exec_fax = "";
        public System.String pawnee_flag = "";
        public System.String is_val_added_taxplayer = "";
        public System.String taxplayer_address = "";
        public System.String taxpayer_telephone = "";
        public System.String taxpayer_bankcode = "";
        public System.String taxpayer_bankinfo = "";
        public System.String taxpayer_account_id = "";
        public System.String memo = "";
        public System.String b_fare_model_id = "";
        public System.String m_fare_model_id = "";
        public System.String branch_id = "";
        public System.String trans_check_info = "";  
        /// <summary>
        /// Field initialisers run for each new object, so each response gets its own lists and
        /// never shares one with another response.
        /// </summary>
        public veldadex.trans.msg.ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        public veldadex.trans.msg.ArrayListMsg alm_broker_list = new ArrayListMsg();
        public veldadex.trans.msg.ArrayListMsg alm_takeman_info = new ArrayListMsg();
        public String o_date = "";
        //是否提交合同标志
        public System.String is_defer_sign = "";
        //风险等级
        public System.String risk_sense_grade_id = "";
        public System.String is_sms = "";        
        //客户评级
        public string grade_id = "";

        //工行
        public System.String acct_name = "";
        public System.String taxpayer_identifier = "";
        public System.String ecif_no = ""; //ecif编码
        //投顾
        public System.String broker_name = "";
        /// <summary>
        /// Account state and signing and cancellation dates are kept as raw strings, so this object
        /// does no parsing or validation.
        /// </summary>
        public System.String financial_account = "";//理财账户
        public System.String icbc_state = "";//工行账户状态
        public System.String icbc_sign_date = "";//工行签约日期
        public System.String icbc_cancel_date = "";//工行解约日期

        /// <summary>
        /// The empty constructor relies on the field initialisers for every default.
        /// </summary>
        public RspT2012()
        {
            
        }
    }
}
