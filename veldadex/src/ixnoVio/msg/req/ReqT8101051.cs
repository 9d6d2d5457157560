/*
 * A request message carrying a group code and a group name, both empty until the caller sets them.
 */
using System;

namespace veldadex.ixnoVio.msg.req
{
    public class ReqT8101051 : veldadex.trans.msg.req.ReqBase
    {
        /// <summary>
        /// 会员分组代码
        /// </summary>
        public String group_type_id = "";
        /// <summary>
        /// 会员分组名称
        /// </summary>
        public String group_type_name = "";
    }
}
