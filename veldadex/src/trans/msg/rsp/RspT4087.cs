/*
 * Defines a response message derived from RspBase that holds, as public string fields, identifiers
 * for an application and its local order, plus the account type, the customer name and a notice
 * text.
 */
using System;

namespace veldadex.trans.msg.rsp
{
    public class RspT4087 : RspBase
    {
        public String serial_no;		// 申请编号                                                                                                       
        /// <summary>
        /// Kept apart from serial_no, so one response can carry both the application number and the
        /// local order number.
        /// </summary>
        public String local_order_no;	// 本地委托编号                                                                                                     
        public String acct_type;		// 账户类型                                                                                                       
        public String cust_name;		// 客户姓名                                                                                                       
        public String msg_notice;		// 消息提示                                                                                                       
    }
}
