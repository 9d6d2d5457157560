using System;
using Microsoft.Win32;
using System.Web;
using System.Management;
using System.Security.Cryptography;
using veldadex.trans.msg.rsp;

namespace veldadex.prinoro.msg.rsp
{
    /// <summary>
    /// Reply record for an order, carrying the contract number, ordered and filled quantities and
    /// the order time.
    /// </summary>
    public class RspT4583 : RspBase
    {
        /// <summary>
        /// 账户编号
        /// </summary>
        public string acct_id = "";
        /// <summary>
        /// 交易市场
        /// </summary>
        public string exch_id = "";
        /// <summary>
        /// 合同编号
        /// </summary>
        public string contract_num = "";
        /// <summary>
        /// 委托数量
        /// </summary>
        public Int32 order_sum = 0;
        /// <summary>
        /// 成交数量
        /// </summary>
        public Int32 complete_num = 0;
        /// <summary>
        /// 委托时间
        /// </summary>
        public string order_time = "";
        /// <summary>
        /// success_flg
        /// </summary>
        public Int32 success_flg = 0;
        /// <summary>
        /// error_code
        /// </summary>
        public string error_code = "";
        /// <summary>
        /// fail_info
        /// </summary>
        public string fail_info = "";
        public RspT4583(){}
    }
}
