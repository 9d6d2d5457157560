/*
 * Carries an instrument ID and its trading state as strings, both empty by default.
 */
using System;

using veldadex.broadcast;
using veldadex.dbcache;

namespace veldadex.broadcast.bcmsg
{
    public class BcMsgTInstState : BcMsgBase
    {
      public String instID = "";
      public String tradeState = "";//交易状态
      public BcMsgTInstState()
        {
           
        }
    }
}
