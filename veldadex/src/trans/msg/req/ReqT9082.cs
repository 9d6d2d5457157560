using veldadex.comm;

namespace veldadex.trans.msg.req
{
    /// <summary>
    /// ReqT9082 的摘要说明。
    /// </summary>
    public class ReqT9082 : ReqBase
    {
        #region 请求参数
        /// <summary>
        /// 操作方式(参BCTableMsg.m_save_mode)
        /// </summary>
        public int oper_flag = 0;

        /// <summary>
        /// 费率模型编号
        /// </summary>
        public string fare_model_id = "";

        /// <summary>
        /// 费率模型名称
        /// </summary>
        public string fare_model_name = "";

        /// <summary>
        /// 费率模型类型
        /// </summary>
        public string fare_model_type = "";

        /// <summary>
        /// 是否关联所属营业部
        /// </summary>
        public string contain_bourse = "";

        /// <summary>
        /// 营业部id
        /// </summary>
        public string branch_id = "";

        /// <summary>
        /// 费率结构列表
        /// </summary>
        public ArrayListMsg alm_fare_info_list = new ArrayListMsg();
        #endregion

        /// <summary>
        /// Fee model maintenance request; the fee structure goes in alm_fare_info_list, which
        /// starts empty.
        /// </summary>
        public ReqT9082()
            : base()
        {
        }
        
    }
}
