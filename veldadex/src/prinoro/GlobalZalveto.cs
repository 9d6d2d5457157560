/*
 * Keeps static values shared across the application, such as grid rows and root account details.
 * It looks up the root fund account for an account number through a request and response exchange,
 * and caches the result in ROOT_NET_ACCOUNT.
 */
#region using

using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;

#endregion

namespace veldadex.prinoro
{
    /// <summary>
    /// Global 的摘要说明。
    /// </summary>
    public class GlobalZalveto
    {
        #region 全局变量

        /// <summary>
        /// 页面上移动网格上的数据，列表风格
        /// </summary>
        public static ArrayListMsg AlmGridRows = null;

        /// <summary>
        /// 是否提示修改密码标志，
        /// </summary>
        public static string RISK_ALERT_MODE = "";

        /// <summary>
        /// 从客户端后台监测业务处理器发过来的：根资金账户横向性密码
        /// 有其它业务很多地方调用：如担保品划转、
        /// </summary>
        public static string ROOT_NET_PASSWORD = "";

        /// <summary>
        /// 根资金账户
        /// </summary>
        public static string ROOT_NET_ACCOUNT = "";

        #endregion

        /// <summary>
        /// 获取根资金账户
        /// </summary>
        public static string GetRootNetFundId(string sAcctNo)
        {
            ReqT4588 reqTemp = new ReqT4588();
            RspT4588 rspTemp = new RspT4588();
            reqTemp.acct_no = sAcctNo;
            MsgUtil.TransForNormal(reqTemp, rspTemp);
            if (MsgUtil.CheckRspCode(rspTemp))
            {
                // Caching the account here gives later calls a value to fall back on when a lookup
                // fails.
                ROOT_NET_ACCOUNT = rspTemp.fund_id;
                return rspTemp.fund_id;
            }
            // If the response check fails, the account cached by an earlier successful call is
            // returned unchanged.
            return ROOT_NET_ACCOUNT;
        }
    }
}
