namespace veldadex.broadcast.bcmsg
{
    /// <summary>
    /// 会员公告广播
    /// </summary>
    public class BcMsgTNewMemberBulletin : BcMsgBase
    {
        /// <summary>
        /// Carries only the id and title of the bulletin.
        /// </summary>
        public string bulletin_id = "";  //公告编号
        public string title = "";        //公告标题
    }
}
