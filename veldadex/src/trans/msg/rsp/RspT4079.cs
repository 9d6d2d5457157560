/*
 * Response to a bulk contract declaration that adds no fields to RspBase.
 */
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
namespace veldadex.trans.msg.rsp
{
    public class RspT4079 : RspBase
    {
        /// <summary>
        /// 大宗合同申报
        /// 
        /// </summary>
        public RspT4079()
        {

        }

    }
}
