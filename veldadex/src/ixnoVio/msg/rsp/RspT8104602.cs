/*
 * A response message holding an area code and area name plus a result list kept in a HashtableMsg.
 */
using System;
using veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8104602 : veldadex.trans.msg.rsp.RspBase
    {
        public String area_no = ""; //区域代码
        public String area_name = "";//区域名称
        /// <summary>
        /// Created at construction, so the list is never null even when no results are filled in.
        /// </summary>
        public HashtableMsg htm_area_list = new HashtableMsg();//结果列表

        public RspT8104602()
        {
        }

    } //end class RspT8104602

}
