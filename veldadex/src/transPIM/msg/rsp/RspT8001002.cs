/*
 * Carries the T8001002 reply: branch and contact strings that default to empty, plus
 * htm_search_result_info, a HashtableMsg created along with the object for the nested result data.
 */
using veldadex.trans.msg.rsp;
using veldadex.trans.msg;

namespace veldadex.transPIM.msg.rsp
{
    /// <summary>
    /// T8001002会员信息查询
    /// </summary>
    public class RspT8001002 : RspBase
    {       
        public string branch_id = "";
        public string branch_name = "";
        public string address = "";
        public string phone = "";
        public string contacter = "";
        public string mobile_phone = "";
        public HashtableMsg htm_search_result_info = new HashtableMsg();

        /// <summary>
        /// 构造函数
        /// </summary>
        public RspT8001002()
        {
        }
    }

}
