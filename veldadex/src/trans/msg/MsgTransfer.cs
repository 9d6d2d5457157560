/*
 * Hands a request and a response object straight to MsgUtil.TransForNormal; Trans adds no checks,
 * return value or handling of its own.
 */
using System;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.msg
{
    /// <summary>
    /// 交易发送：把请求发往交易网关，应答填入 v_rspMsg（调用方自己看 rsp_code）。
    /// </summary>
    public class MsgTransfer
    {
        public void Trans(ReqBase v_reqMsg, RspBase v_rspMsg)
        {
            MsgUtil.TransForNormal(v_reqMsg, v_rspMsg);
        }
    }
}
