namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 资金账户查询
    /// </summary>
    public class RspT2010 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 账号类别
        /// </summary>
        public string acct_type = "";

        /// <summary>
        /// OCMA账户标识
        /// </summary>
        public string ocma_flag = "";

        /// <summary>
        /// 资金账户
        /// </summary>
        public string acct_no = "";

        /// <summary>
        /// 客户号
        /// </summary>
        public string cust_id = "";

        /// <summary>
        /// 银行号
        /// </summary>
        public string bank_no = "";  
         
        /// <summary>
        /// 客户简称
        /// </summary>
        public string cust_abbr = ""; 
         
        /// <summary>
        /// 客户名称
        /// </summary>
        public string cust_name = "";

        /// <summary>
        /// B1收费模式
        /// </summary>
        public string b_fare_model_id = "";

        /// <summary>
        /// M1收费模式
        /// </summary>
        public string m_fare_model_id = "";

        /// <summary>
        /// 席位号
        /// </summary>
        public string broker_acct_no = "";

        /// <summary>
        /// 所属营业部
        /// </summary>
        public string branch_id = "";
 
        /// <summary>
        /// 客户类别
        /// </summary>
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
         
        /// <summary>
        /// 远程交易标志
        /// </summary>
        public string remote_exch_flag = "";

        /// <summary>
        /// 交易密码校验方式
        /// </summary>
        public string trans_check_info = "";

        /// <summary>
        /// 营业执照号
        /// </summary>
        public string busi_lic = "";

        /// <summary>
        /// 企业性质
        /// </summary>
        public string corp_prop_id = "";

        /// <summary>
        /// 企业代码证
        /// </summary>
        public string corp_code = "";
        
        /// <summary>
        /// 联系人
        /// </summary>
        public string contacter = ""; 
        
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel = "";  
       
        /// <summary>
        /// 联系地址
        /// </summary>
        public string addr = ""; 
        
        /// <summary>
        /// 所属部门
        /// </summary>
        public string position = "";  
        
        /// <summary>
        /// 传真
        /// </summary>
        public string fax = "";  
        
        /// <summary>
        /// 邮编
        /// </summary>
        public string zipcode = ""; 
        
        /// <summary>
        /// 注册资金
        /// </summary>
        public double reg_capital = 0;  
        
        /// <summary>
        /// 税号
        /// </summary>
        public string tax_no = "";  
        
        /// <summary>
        /// 法人代表
        /// </summary>
        public string exec_name = "";  
        
        /// <summary>
        /// 经办人职务
        /// </summary>
        public string exec_posi = "";  
        
        /// <summary>
        /// 经办人性别
        /// </summary>
        public string exec_sex = ""; 
        
        /// <summary>
        /// 经办人固话
        /// </summary>
        public string exec_tel = ""; 
        
        /// <summary>
        /// 经办人证件类型
        /// </summary>
        public string exec_cert_type_id = "";  

        /// <summary>
        /// 经办人证件号
        /// </summary>
        public string exec_cert_num = "";  
        
        /// <summary>
        /// 经办人传真
        /// </summary>
        public string exec_fax = ""; 
        
        /// <summary>
        /// 备注
        /// </summary>
        public string memo = "";

        /// <summary>
        /// tips:账号列表信息(第二个列表，暂时没有，不用该列表)
        /// </summary>
        public ArrayListMsg alm_acct_list = new ArrayListMsg(); 
    }
}
