/*
 * Response whose only field, smsCode_flag, defaults to the string "0".
 */
using System;

using veldadex.trans.msg;

namespace veldadex.trans.msg.rsp
{
    public class RspT8003 : RspBase
    {
        public String smsCode_flag = "0";
        
        public RspT8003()
        {
        }
    }
}
