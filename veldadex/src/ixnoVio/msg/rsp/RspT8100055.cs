/*
 * Response for T8100055 adding only a branch_id string to RspBase.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;

namespace veldadex.ixnoVio.msg.rsp
{
    public class RspT8100055 : RspBase
    {
        public String branch_id = "";
    }
}
