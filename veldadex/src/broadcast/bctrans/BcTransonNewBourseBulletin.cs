/*
 * Shows each bourse bulletin broadcast on the main form: proc parses the message and passes
 * "Bourse", its seq_no and its title to Show_Messsage.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using veldadex.broadcast.bcmsg;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonNewBourseBulletin : BcTransBase
    {
        override protected void proc()
        {
            BcMsgTNewBourseBulletin oBcMsg = new BcMsgTNewBourseBulletin();

            oBcMsg.Parse(this.sBcMsg);

            // When there is no main form, the bulletin is parsed and then dropped.
            if (Global.GMainForm != null)
                Global.GMainForm.Show_Messsage("Bourse", oBcMsg.seq_no, oBcMsg.title);
        }

        override protected void clear()
        {
        }
    }
}
