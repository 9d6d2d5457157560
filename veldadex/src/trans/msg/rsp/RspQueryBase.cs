/*
 * Response base that adds no members to RspBase; its constructor does nothing.
 */
namespace veldadex.trans.msg.rsp
{
    public class RspQueryBase : RspBase
    {
        public RspQueryBase()
        {
        }
    }
}
