/*
 * Request messages that each extend ReqBase with public fields for one transaction; a caller
 * creates one, fills in the fields it needs and leaves the rest at their defaults of 0 or an empty
 * string.
 */
using System;

using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    /**
     * T9086 通用代码名称查询
     */
    public class ReqT9086 : ReqBase
    {
        /// <summary>
        /// Starts at 0, as oper_flag does in every request class here, unless the caller sets it.
        /// </summary>
        public int oper_flag = 0;
        public ReqT9086()
        {
        }
    }

    /**
         * T9031 资金账户余额统计查询
         */
    public class ReqT9031 : ReqBase
    {
        public int oper_flag = 0;
        public String acct_no = "";
        public String acct_type = "";
        public String cust_type_id = "";
        public String prod_code = "";
        public String max_date = "";

        public ReqT9031()
        {
        }
    }


    /**
     * T8030 交易所市场参数查询
     */
    public class ReqT8030 : ReqBase
    {
        public int oper_flag = 0;
        public String seq_no = "";
        public String title = "";
        /// <summary>
        /// Both date bounds start empty, and this class holds whatever the caller assigns without
        /// any format check.
        /// </summary>
        public String s_exch_date = "";
        public String e_exch_date = "";

        public ReqT8030()
        {
        }
    }

    /**
        * T5050 资金账户交易统计查询
        */
    public class ReqT5050:ReqBase
    {
        public int oper_flag = 0;
        public String member_id = "";
        public String acct_no = "";

        public ReqT5050()
        {
        }
    }



    /**
     * T4072 市场回报查询
     */
    public class ReqT4072 : ReqBase
    {
        public int oper_flag = 0;
        
        public String match_no = "";
        public String order_no = "";
        
        public String acct_no = "";
        
        public ReqT4072()
        {
        }
    }

    /**
     * T4061 市场委托单历史明细查询
     */
    public class ReqT4061 : ReqBase
    {
        public int oper_flag = 0;

        public String cancel_order_no = ""; //要查询的委托单当前委托号
        public String acct_no = "";
        /// <summary>
        /// Unlike the other text fields here, this one defaults to "1", so a ReqT4061 built without
        /// setting it still carries that value.
        /// </summary>
        public String order_send_type="1";
        public String auto_send_time_s = "";
        public String auto_send_time_e = "";
        public String auto_cancel_order_no = "";
        public ReqT4061()
        {
        }
    }
    /**
     * T1999 文件上传下载经理专用
     */
    public class ReqT1999 : ReqBase
    {
        public int oper_flag = 0;

        /// <summary>
        /// Empty by default; the caller supplies the name.
        /// </summary>
        public String file_name = "";

        public ReqT1999()
        {
        }
    }
}
