/*
 * Holds the fields of one response message as public data on top of RspBase, with no logic of its
 * own. The trailing comment on each field records its column width and alignment.
 */
using System;

namespace veldadex.trans.msg.rsp
{
    public class RspT4086 : RspBase
    {
        public Int32 oper_flag;                         //VARCHAR2(1) := $<int:left=1,align=left>
        public String acct_no;                          //VARCHAR2(12) := $<str:left=12,align=left>
        public String prod_code;                        //VARCHAR2(6) := $<str:left=6,align=left>
        public String send_stat;                        //VARCHAR2(1) := $<str:left=1,align=left>
        public String seq_no;                           //上传委托号VARCHAR2(6) := $<str:left=6,align=left>
        public String exch_date;                        //上传日期VARCHAR2(8) := $<str:left=8,align=left>

        /// <summary>
        /// Each row is laid out with the same widths, in the same order, as the scalar fields of
        /// this class, from oper_flag through exch_date and then auto_send_comp, confirm_flag,
        /// confirm_text and special_order_flag.
        /// </summary>
        public ArrayListMsg alm_result_list;			//result_list.1= $<hash,oper_flag><int:left=1,align=left>$<str:left=12,align=left>$<str:left=6,align=left>$<str:left=1,align=left>$<str:left=6,align=left>$<str:left=8,align=left>$<str:left=1,align=left>$<str:left=1,align=left>$<str:left=254,align=left>$<str:left=1,align=left>

        public String auto_send_comp;			//auto_send_comp := $<str:left=1,align=left>

        public String confirm_flag; 			//confirm_flag := $<str:left=1,align=left>
        public String confirm_text;				//confirm_text := $<str:left=254,align=left>
        public String special_order_flag;       //special_order_flag := $<str:left=1,align=left>
    }
}
