namespace veldadex.trans.msg.rsp
{
    /// <summary>
    ///单条强平设置查询
    /// </summary>
    public class RspT7014 : RspBase
    {
        /// <summary>
        /// 操作方式
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 强平终端编号
        /// </summary>
        public string liqu_id = "";

        /// <summary>
        /// 强平终端名称
        /// </summary>
        public string liqu_name = "";

        /// <summary>
        /// 强平终端描述
        /// </summary>
        public string liqu_desc = "";

        /// <summary>
        /// 强平状态(t_liqu_stat_id)
        /// </summary>
        public string liqu_stat = "";

        /// <summary>
        /// 返回强平设置信息
        /// </summary>
        public HashtableMsg htm_result = new HashtableMsg();

        /// <summary>
        /// Carries a single liquidation terminal's settings; htm_result starts empty, never null.
        /// </summary>
        public RspT7014()
        {
        }
    }
}
