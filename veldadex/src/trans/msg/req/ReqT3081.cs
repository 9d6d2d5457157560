/*
 * Holds one request message's data as public fields, adding no behavior to ReqBase.
 */
using System;
using veldadex.trans.msg;

namespace veldadex.trans.msg.req
{
    public class ReqT3081 : ReqBase
    {
        public int oper_flag;
        public String obj_type;
        public String obj_id;
        /// <summary>
        /// Debt values stay strings; nothing here parses or checks them.
        /// </summary>
        public String debt_mem_value;
        public String debt_exch_value;
        public String debt_exch_abs_value;
        public String debt_call_value;
        public ArrayListMsg obj_content;
    }
}
