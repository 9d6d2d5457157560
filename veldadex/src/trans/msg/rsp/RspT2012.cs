/*
 * Holds one account reply as public, writable fields with no logic of its own, so code elsewhere
 * sets and reads the members directly. Text fields start as empty strings, not null. Each of the
 * three row lists is a new ArrayListMsg per instance, so no two records share a list.
 */
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// Reply record for one account with its customer, contact, executive, taxpayer and product
    /// details; every text field starts empty.
    /// </summary>
    public class RspT2012 : RspBase
    {
        /// <summary>
        /// oper_flag is the only integer among the scalar fields and starts at 0.
        /// </summary>
        public int oper_flag = 0;
        public string acct_no = "";
        public string cust_id = "";
        public string acct_type = "";
        public string ocma_flag = "";
        public string bank_no = "";
        /// <summary>
        /// account_no is a separate field from acct_no above; nothing here links the two.
        /// </summary>
        public string account_no = "";
        public string cust_abbr = "";
        public string cust_name = "";
        public string cert_type_id = "";
        public string cert_num = "";
        public string acct_stat = "";
        public string open_channel = "";
        public string area_code = "";
        public string corp_prop_id = "";
        public string corp_code = "";
        public string org_type = "";
        public string contacter = "";
        public string tel = "";
        public string addr = "";
        public string position = "";
        public string fax = "";
        public string zipcode = "";
        public string mobile_phone = "";
        public string email = "";
        /// <summary>
        /// reg_capital is held as text, so nothing here checks or converts it, and any arithmetic
        /// needs a parse by the reader.
        /// </summary>
        public string reg_capital = "";
        public string tax_no = "";
        public string exec_name = "";
        public string exec_posi = "";
        public string exec_sex = "";
        public string exec_tel = "";
        public string exec_cert_type_id = "";
        public string exec_cert_num = "";
        public string exec_fax = "";
        public string pawnee_flag = "";
        public string is_val_added_taxplayer = "";
        public string taxplayer_address = "";
        public string taxpayer_telephone = "";
        public string taxpayer_bankcode = "";
        public string taxpayer_bankinfo = "";
        public string taxpayer_account_id = "";
        public string memo = "";
        /// <summary>
        /// b_fare_model_id and m_fare_model_id are separate fields, each empty until set.
        /// </summary>
        public string b_fare_model_id = "";
        public string m_fare_model_id = "";
        public string branch_id = "";
        public string trans_check_info = "";
        /// <summary>
        /// Customer types, brokers and take-delivery persons come back as row lists, not single
        /// values.
        /// </summary>
        public ArrayListMsg alm_cust_type_id = new ArrayListMsg();
        /// <summary>
        /// Each list is created with the record, so a record whose list is never filled keeps an
        /// empty list.
        /// </summary>
        public ArrayListMsg alm_broker_list = new ArrayListMsg();
        public ArrayListMsg alm_takeman_info = new ArrayListMsg();

        /// <summary>
        /// Member, personal and institution details follow; each stays empty when the reply does
        /// not carry it.
        /// </summary>
        public string o_date = "";
        public string member_no = "";
        public string member_id = "";
        public string broker_region_code = "";
        public string sex = "";
        public string birth_day = "";
        public string cust_ename = "";
        public string cust_eabbr = "";
        public string credit_code = "";
        public string invoicereceiver = "";
        public string invoicereceiverphone = "";
        public string client_sort = "";
        public string institution_typel1 = "";
        public string institution_typel2 = "";
        public string institution_typel3 = "";
        /// <summary>
        /// Is_legal_authorized starts with a capital letter, unlike its neighbours; C# names are
        /// case-sensitive, so it must be written exactly this way.
        /// </summary>
        public string Is_legal_authorized = "";

        /// <summary>
        /// Product fields follow; their dates are kept as text and are not checked here.
        /// </summary>
        public string prod_estab_reason = "";
        public string prod_capital_source = "";
        public string prod_raise_way = "";
        /// <summary>
        /// prod_scale and prod_invest_scale are text like the rest, so sizes need parsing before
        /// they can be compared.
        /// </summary>
        public string prod_scale = "";
        public string prod_estab_date = "";
        public string prod_due_date = "";
        public string prod_invest_scale = "";
        public string prod_asset_manager = "";
        public string prod_consigner = "";
        public string prod_fund_acount_bank = "";
        /// <summary>
        /// taxpayer_identifier is a separate field from tax_no, which is declared earlier.
        /// </summary>
        public string taxpayer_identifier = "";

    }
}
