/*
 * Extends the shared ReqT5101 request with two extra string fields that start empty.
 */
namespace veldadex.prinoro.msg.req
{
    public class ReqT5101 : veldadex.trans.msg.req.ReqT5101
    {
        public string take_mode = "";

        public string take_branch_id = "";
    }
}
