/*
 * Parses an instrument state broadcast and stores it as the latest state for its instrument. It
 * then pushes it to the product status and transaction manager objects when they exist.
 */
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.broadcast.bcmsg;

namespace veldadex.broadcast.bctrans
{
	/// <summary>
	/// BcTransonRecvRtnForwardInstStateUpdate 的摘要说明。
	/// </summary>
	public class BcTransonRecvRtnForwardInstStateUpdate : BcTransBase
	{
		protected override void proc()
		{ 
			BcMsgTInstState oBcMsgTInstState = new BcMsgTInstState();
			oBcMsgTInstState.Parse(sBcMsg);

			//保存最新7009合约流水表
			Global.GHtInstStatus.Remove(oBcMsgTInstState.instID);
			// Hashtable.Add throws on an existing key, so the Remove above clears any older entry
			// first.
			Global.GHtInstStatus.Add(oBcMsgTInstState.instID,oBcMsgTInstState);
			
			if(Global.GProdStat!=null)
				Global.GProdStat.UpdateProdCodeStat("01",oBcMsgTInstState);	
			
			if(Global.GTransManager!=null)
				Global.GTransManager.UpdateProdCodeStat("01",oBcMsgTInstState);	
		}
	    protected override void	clear()
		{
        }
	}
}
