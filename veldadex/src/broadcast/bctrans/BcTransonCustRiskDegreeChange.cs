/*
 * Handles a customer risk-degree broadcast by parsing it, picking one of its two risk values by
 * the configured risk mode, and passing that value to the main form if one exists.
 */
using veldadex.comm;

namespace veldadex.broadcast.bctrans
{
    public class BcTransonCustRiskDegreeChange : BcTransBase
    {
        protected override void proc()
        {
            veldadex.broadcast.bcmsg.BcMsgCustRiskDegree bcMsg = new veldadex.broadcast.bcmsg.BcMsgCustRiskDegree();
            bcMsg.Parse(sBcMsg);

            // Mode "1" picks risk_degree1, and any other mode value picks risk_degree2.
            string sRiskDegree = Global.RISK_MODE == "1" ? bcMsg.risk_degree1 : bcMsg.risk_degree2;

            // 刷新客户风险等级
            if (Global.GMainForm != null) Global.GMainForm.UpdateRiskDegree(sRiskDegree);
        }

        protected override void clear()
        {
        }
    }
}
