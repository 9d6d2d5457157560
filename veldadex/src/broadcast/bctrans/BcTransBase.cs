/*
 * Base for broadcast handlers: Init stores the raw message text, then DisposeProc runs the
 * subclass's proc and always clear, logging any exception from either instead of throwing.
 */
using System;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public abstract class BcTransBase
    {
        protected string sBcMsg = "";

        public void Init(string v_sBcMsg)
        {
            sBcMsg = v_sBcMsg;
        }

        public void DisposeProc()
        {
            try
            {
                proc();
        }
            catch (Exception e)
            {
                String sException = CommUtil.GetExceptionMsg(e);
                CommUtil.WriteLog(sException);
            }
            finally
            {
                // clear runs even when proc failed, and its own exception is logged separately so
                // it cannot escape DisposeProc.
                try
                {
                    clear();
                }
                catch (Exception e)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                }
            }
    }

        protected abstract void proc();
        protected abstract void clear();
    }
}
