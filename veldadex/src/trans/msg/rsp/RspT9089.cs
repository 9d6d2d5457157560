/*
 * Carries the product and fare fields of one response message as public data on RspBase. The
 * scalar fields keep fixed widths, and the branch fare intervals travel as a separate table.
 */
using System;

namespace veldadex.trans.msg.rsp
{
    public class RspT9089 : RspBase
    {
        /// <summary>
        /// Unlike the fields below it, this has no width template beside it, although the column is
        /// one character wide.
        /// </summary>
        public Int32 oper_flag;                         //VARCHAR2(1)
        public String prod_code;                        //VARCHAR2(6)  ?= $<str:left=6,align=left>
        public String prod_name;                        //VARCHAR2(40)  ?= $<str:left=40,align=left>
        public String fare_type_id;                     //VARCHAR2(6) ?= $<str:left=6,align=left>
        public String fare_type_desc;                   //VARCHAR2(40) ?= $<str:left=40,align=left>
        public String fare_mode;                        //VARCHAR2(1) ?= $<str:left=1,align=left>
        public String fare_mode_name;                    //VARCHAR2(10) ?= $<str:left=10,align=left>
        public String min_value;                        //VARCHAR2(17) ?= $<str:left=17,align=left>
        public String max_value;                        //VARCHAR2(17) ?= $<str:left=17,align=left>
        /// <summary>
        /// Its comment lists the column types of each interval entry instead of a width template.
        /// </summary>
        public HashtableMsg htm_branch_fare_interval;   //BRANCH_FARE_INTERVAL{INTEGER,WHOLE,VARCHAR2,MONEY}
    }
}
