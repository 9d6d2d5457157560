/*
 * A request message for an account transaction, carrying customer, account, password, certificate,
 * broker, pickup-person, seal-check, margin and executor fields. Strings default to empty and
 * numbers to zero, so fields the caller leaves unset are never null.
 */
using System;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8000020 : veldadex.trans.msg.req.ReqBase
    {
        public String customer_type = "";
        public String account_no = "";
        public String account_pwd = "";
        public String exch_pwd = "";
        public String customer_name = "";
        public String cert_type = "";
        public String cert_num = "";
        public String broker_id = "";
        public String cooperation_branch_id = "";
        public String rennovel_business_type = "";
        public String gold_exch_no = "";
        public String business_kind_code = "";
        /// <summary>
        /// The two pickup persons each have a parallel set of fields: name, certificate type and
        /// certificate number.
        /// </summary>
        public String takeman1_name = "";
        public String takeman1_cert_type = "";
        public String takeman1_cert_num = "";
        public String takeman2_name = "";
        public String takeman2_cert_type = "";
        public String takeman2_cert_num = "";
        public String is_ver_pwd = "";
        public String ver_seal_cer_type = "";
        public String ver_seal_cer_no = "";
        /// <summary>
        /// These are the only numeric fields here, and both start at zero.
        /// </summary>
        public double base_margin = 0;
        public double open_fare = 0;
        public String exec_name = "";
        public String exec_cert_type = "";
        public String exec_cert_num = "";
        public String exec_tel = "";
        public String exec_phone = "";

    }
}
