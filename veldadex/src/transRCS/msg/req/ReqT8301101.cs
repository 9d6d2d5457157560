/*
 * Request message derived from ReqBase with one char field, signum, defaulting to '+'.
 */
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;


namespace veldadex.transRCS.msg.req
{
    public class ReqT8301101 : ReqBase
    {
        public char signum = '+';
        public ReqT8301101()
            : base()
        {
         
        }
   }
}
