/*
 * Parses the stored broadcast text into a bulletin message and, if the main form exists, shows its
 * id and title under "Member".
 */
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonNewMemberBulletin : BcTransBase
    {
        protected override void proc()
        {
            BcMsgTNewMemberBulletin bcMsg = new BcMsgTNewMemberBulletin();
            bcMsg.Parse(sBcMsg);
            if (Global.GMainForm != null)
                Global.GMainForm.Show_Messsage("Member", bcMsg.bulletin_id, bcMsg.title);
        }

        protected override void clear()
        {
        }
    }
}
