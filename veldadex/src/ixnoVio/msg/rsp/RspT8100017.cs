/*
 * Response message returning only a sequence number and a date, both strings defaulting to empty.
 */
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using msg = veldadex.trans.msg;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100017 : RspBase
    {
        public string seq_no = "";
        public string date = "";
        public RspT8100017()
        {
        }
    }
}
