using System;

using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// 8001920_本机构交易灵活配置的查询交易
    /// </summary>
    public class RspT8001920 : RspBase
    {
        /// <summary>
        /// 是否总行分行.
        /// </summary>
        public String is_inbranch = "";
        /// <summary>
        /// 机构名称
        /// </summary>
        public String branch_name = "";
        /// <summary>
        /// 机构类型
        /// </summary>
        public String branch_type = "";
        /// <summary>
        /// 系统总控开关
        /// </summary>
        public string is_branch_flag = "";
        /// <summary>
        /// 备份字段
        /// </summary>
        public string backup = "";
	}
}
