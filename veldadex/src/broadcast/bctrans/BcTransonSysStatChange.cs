/*
 * Parses a system-status broadcast from sBcMsg into a BcMsgSysStat and passes it to the main
 * form's UpdateSysStat.
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    /// <summary>
    /// 掌柜交易系统状态上传
    /// </summary>
    public class BcTransonSysStatChange : BcTransBase
    {
       
        protected override void proc()
        {
            BcMsgSysStat sysStat = new BcMsgSysStat();
            sysStat.Parse(this.sBcMsg);
            // A status broadcast that arrives while there is no main form is dropped.
            if (Global.GMainForm != null)
                Global.GMainForm.UpdateSysStat(sysStat);
        }

        protected override void clear()
        {

        }

    }
}
