/*
 * Holds a broker name, which starts as an empty string, not null.
 */
using System;
using veldadex.trans.msg.rsp;

namespace veldadex.transPIM.msg.rsp
{
    public class RspT8000007 : RspBase
    {
        public String broker_name = "";
        public RspT8000007() { }
    }
}
