/*
 * Fills the shared Global.SBusiClassMap with string keys naming events, requests, forms and a
 * security helper. Each key is paired with a namespace-qualified class name. LoadMap writes the
 * base entries, and LoadSubMap is an empty hook here that a subclass hides so it can adjust
 * entries afterward. Call LoadMap before any LoadSubMap that replaces keys, because LoadMap adds
 * entries without checking whether the keys already exist.
 */
namespace veldadex.comm
{
    /// <summary>
    /// Holds no state of its own; its entries go into the static Global.SBusiClassMap, so all
    /// instances share one table.
    /// </summary>
    public class BusiClassMap:IBusiClassMap
    {
        /// <summary>
        /// Adds each entry with Add and no ContainsKey check, so it expects these keys to be
        /// absent. A second call, or a call after a subclass has already inserted one of these
        /// keys, meets keys that are already present.
        /// </summary>
        public void LoadMap()
        {
				// Entries from here through the onRiskProfitLossNotify line follow one pattern:
				// the value is "veldadex.broadcast.bctrans.BcTrans" followed by the unchanged key.
				// For example, "onSysInit" gives "veldadex.broadcast.bctrans.BcTransonSysInit", so
				// a new entry here must keep the key's exact casing in the class name.
				Global.SBusiClassMap.Add("HeartTest", "veldadex.broadcast.bctrans.BcTransHeartTest");
				Global.SBusiClassMap.Add("onCustRiskDegreeChange", "veldadex.broadcast.bctrans.BcTransonCustRiskDegreeChange");
				Global.SBusiClassMap.Add("onForceLogout", "veldadex.broadcast.bctrans.BcTransonForceLogout");
				Global.SBusiClassMap.Add("onNewBourseBulletin", "veldadex.broadcast.bctrans.BcTransonNewBourseBulletin");
				Global.SBusiClassMap.Add("onNewMemberBulletin", "veldadex.broadcast.bctrans.BcTransonNewMemberBulletin");
				Global.SBusiClassMap.Add("onRecvDeferDeliveryQuotation", "veldadex.broadcast.bctrans.BcTransonRecvDeferDeliveryQuotation");
				Global.SBusiClassMap.Add("onRecvDeferQuotation", "veldadex.broadcast.bctrans.BcTransonRecvDeferQuotation");
				Global.SBusiClassMap.Add("onRecvForwardQuotation", "veldadex.broadcast.bctrans.BcTransonRecvForwardQuotation");
				Global.SBusiClassMap.Add("onRecvMiddleAppOrderQuotation", "veldadex.broadcast.bctrans.BcTransonRecvMiddleAppOrderQuotation");
				Global.SBusiClassMap.Add("onRecvRspDeferDeliveryAppOrder", "veldadex.broadcast.bctrans.BcTransonRecvRspDeferDeliveryAppOrder");
				Global.SBusiClassMap.Add("onRecvRspDeferDeliveryAppOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRspDeferDeliveryAppOrderCancel");
				Global.SBusiClassMap.Add("onRecvRspDeferOrder", "veldadex.broadcast.bctrans.BcTransonRecvRspDeferOrder");
				Global.SBusiClassMap.Add("onRecvRspDeferOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRspDeferOrderCancel");
				Global.SBusiClassMap.Add("onRecvRspForwardOrder", "veldadex.broadcast.bctrans.BcTransonRecvRspForwardOrder");
				Global.SBusiClassMap.Add("onRecvRspForwardOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRspForwardOrderCancel");
				Global.SBusiClassMap.Add("onRecvRspMiddleAppOrder", "veldadex.broadcast.bctrans.BcTransonRecvRspMiddleAppOrder");
				Global.SBusiClassMap.Add("onRecvRspMiddleAppOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRspMiddleAppOrderCancel");
				Global.SBusiClassMap.Add("onRecvRspSpotOrder", "veldadex.broadcast.bctrans.BcTransonRecvRspSpotOrder");
				Global.SBusiClassMap.Add("onRecvRspSpotOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRspSpotOrderCancel");
				Global.SBusiClassMap.Add("onRecvRtnDeferDeliveryAppCancel", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferDeliveryAppCancel");
				Global.SBusiClassMap.Add("onRecvRtnDeferDeliveryAppMatch", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferDeliveryAppMatch");
				Global.SBusiClassMap.Add("onRecvRtnDeferDeliveryAppOrder", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferDeliveryAppOrder");
				Global.SBusiClassMap.Add("onRecvRtnDeferDeliveryAppOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferDeliveryAppOrderCancel");
				Global.SBusiClassMap.Add("onRecvRtnDeferInstStateUpdate", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferInstStateUpdate");
				Global.SBusiClassMap.Add("onRecvRtnDeferMatch", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferMatch");
				Global.SBusiClassMap.Add("onRecvRtnDeferOrder", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferOrder");
				Global.SBusiClassMap.Add("onRecvRtnDeferOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRtnDeferOrderCancel");
				Global.SBusiClassMap.Add("onRecvRtnForwardInstStateUpdate", "veldadex.broadcast.bctrans.BcTransonRecvRtnForwardInstStateUpdate");
				Global.SBusiClassMap.Add("onRecvRtnForwardMatch", "veldadex.broadcast.bctrans.BcTransonRecvRtnForwardMatch");
				Global.SBusiClassMap.Add("onRecvRtnForwardOrder", "veldadex.broadcast.bctrans.BcTransonRecvRtnForwardOrder");
				Global.SBusiClassMap.Add("onRecvRtnForwardOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRtnForwardOrderCancel");
				Global.SBusiClassMap.Add("onRecvRtnMiddleAppOrder", "veldadex.broadcast.bctrans.BcTransonRecvRtnMiddleAppOrder");
				Global.SBusiClassMap.Add("onRecvRtnMiddleAppOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRtnMiddleAppOrderCancel");
				Global.SBusiClassMap.Add("onRecvRtnSpotInstStateUpdate", "veldadex.broadcast.bctrans.BcTransonRecvRtnSpotInstStateUpdate");
				Global.SBusiClassMap.Add("onRecvRtnSpotMatch", "veldadex.broadcast.bctrans.BcTransonRecvRtnSpotMatch");
				Global.SBusiClassMap.Add("onRecvRtnSpotOrder", "veldadex.broadcast.bctrans.BcTransonRecvRtnSpotOrder");
				Global.SBusiClassMap.Add("onRecvRtnSpotOrderCancel", "veldadex.broadcast.bctrans.BcTransonRecvRtnSpotOrderCancel");
				Global.SBusiClassMap.Add("onRecvSpotQuotation", "veldadex.broadcast.bctrans.BcTransonRecvSpotQuotation");
				Global.SBusiClassMap.Add("onRiskNotify", "veldadex.broadcast.bctrans.BcTransonRiskNotify");
				// This key differs from onRecvRtnMiddleAppOrderCancel above only by the missing
				// Recv, so the two are separate entries that map to separate classes.
				Global.SBusiClassMap.Add("onRtnMiddleAppOrderCancel", "veldadex.broadcast.bctrans.BcTransonRtnMiddleAppOrderCancel");
				Global.SBusiClassMap.Add("onSysInit", "veldadex.broadcast.bctrans.BcTransonSysInit");
				Global.SBusiClassMap.Add("onSysStatChange", "veldadex.broadcast.bctrans.BcTransonSysStatChange");
				Global.SBusiClassMap.Add("ReqDeferDeliveryAppOrder", "veldadex.broadcast.bctrans.BcTransReqDeferDeliveryAppOrder");
				Global.SBusiClassMap.Add("ReqDeferOrder", "veldadex.broadcast.bctrans.BcTransReqDeferOrder");
				Global.SBusiClassMap.Add("ReqForwardOrder", "veldadex.broadcast.bctrans.BcTransReqForwardOrder");
				Global.SBusiClassMap.Add("ReqMiddleAppOrder", "veldadex.broadcast.bctrans.BcTransReqMiddleAppOrder");
				Global.SBusiClassMap.Add("ReqSpotOrder", "veldadex.broadcast.bctrans.BcTransReqSpotOrder");
				Global.SBusiClassMap.Add("onRiskAlarmNotify", "veldadex.broadcast.bctrans.BcTransonRiskAlarmNotify");
				Global.SBusiClassMap.Add("onRiskProfitLossNotify", "veldadex.broadcast.bctrans.BcTransonRiskProfitLossNotify");
				// Form entries break the BcTrans pattern and point into several other namespaces,
				// so their values must be written out in full.
				Global.SBusiClassMap.Add("FrmLogin", "veldadex.trans.form.system.FrmLogin");
				// The key and the class name differ here: looking up "FrmLockSystem" yields the
				// FrmAipLockSystem class name.
				Global.SBusiClassMap.Add("FrmLockSystem", "veldadex.aipgold.form.system.FrmAipLockSystem");
				Global.SBusiClassMap.Add("FrmRgsTradeTask", "veldadex.transRCS.form.FrmRgsTradeTask");
				Global.SBusiClassMap.Add("FrmAipTradeTask", "veldadex.transRCS.form.FrmAipTradeTask");
				Global.SBusiClassMap.Add("FrmTakeSheetFlowInterfaceForRgs", "veldadex.talmera.form.other.takeMaterial.FrmTakeSheetFlowInterfaceForRgs");
				// This is the default value for SecurityUtil. BusiClassMapSub.LoadSubMap removes
				// this entry and adds one that points to veldadex.talmera.comm.SecurityUtil, so
				// the class name found depends on whether that runs after this method.
				Global.SBusiClassMap.Add("SecurityUtil", "veldadex.security.DefaultSecurity");
        }
        /// <summary>
        /// Empty, so the base map leaves every entry from LoadMap untouched. It is not virtual, so
        /// a call through a reference typed as BusiClassMap runs this empty body even when the
        /// object is a BusiClassMapSub.
        /// </summary>
        public void LoadSubMap()
        {            
        }
    }
}
