namespace veldadex.trans.msg.rsp
{
    /// <summary>
    /// 对账单响应
    /// </summary>
    public class RspT6006 : RspBase
    {
        /// <summary>
        /// Both the template version and the statement file are carried as text.
        /// </summary>
        public int oper_flag = 0;	     // 操作标志
        public string s_rdlc_ver = "";	// 对账单模板版本号
        public string rdlc_file = "";	// 账单文件
    }
}
