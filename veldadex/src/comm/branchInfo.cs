/*
 * Looks up a branch's attributes by branch ID with the T8001920 request and keeps the latest
 * answer in static fields shared by all callers. Each public getter first calls getBranchInfo. So
 * every call with a non-empty ID sends a fresh request and then returns one field of that answer.
 * The constructor only sets branchId, and instances hold no state of their own.
 */
using System;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;

namespace veldadex.comm
{
    class branchInfo
    {

        private static string branchId = "";        //机构号
        private static string branchName = "";      //机构名称
        private static string isInbranch = "";      //是否交易大厅 开营业厅查询会使用到！
        private static string isBranchFlag = "";    //是否营业厅
        private static string branchType = "";      //机构类型
        private static string backUp = "";          //栏位


        public branchInfo(string branchID)
        {
            branchId = branchID;

        }

        public static string getBranchName(string branch_id)
        {
            branchInfo.getBranchInfo(branch_id);
            return branchName;
        }

        public static string getIsInbranch(string branch_id)
        {
            branchInfo.getBranchInfo(branch_id);
            return isInbranch;
        }

        public static string getBackUp(string branch_id)
        {
            branchInfo.getBranchInfo(branch_id);
            return backUp;
        }

        public static string getIsBranchFlag(string branch_id)
        {
            branchInfo.getBranchInfo(branch_id);
            return isBranchFlag;
        }

        /// <summary>
        /// Returns true only when the flag is exactly "1". A value of "0", an empty string or any
        /// other value gives false. Each getIsBranchFlag call sends its own request, so a "1" costs
        /// one round trip and anything else costs two.
        /// </summary>
        public static bool IsBusinessHall(string branch_id)
        {
            if (branchInfo.getIsBranchFlag(branch_id).Equals("1"))
                return true;
            else if (branchInfo.getIsBranchFlag(branch_id).Equals("0"))
                return false;
            else
                return false;
        }

        public static string getBranchType(string branch_id)
        {
            branchInfo.getBranchInfo(branch_id);
            return branchType;

        }
        

        /// <summary>
        /// 获取银行机构信息
        /// </summary>
        private static void getBranchInfo(string branch_id)
        {
            // An empty ID only shows a message and leaves every static field as it was. The
            // getters then return what the previous lookup stored.
            if (branch_id.Equals(""))
            {
                CommUtil.ShowInfoMsg("机构号不能为空！");
            }
            else
            {
                ReqT8001920 req = new ReqT8001920();
                RspT8001920 rsp = new RspT8001920();
                req.branch_id = branch_id;
                MsgUtil.TransForNormal(req, rsp);
                // When the response code check fails, the fields are cleared.
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // branchId changes only on a successful answer.
                    branchId = branch_id;
                    branchName = rsp.branch_name;
                    isInbranch = rsp.is_inbranch;
                    isBranchFlag = rsp.is_branch_flag;
                    branchType = rsp.branch_type;
                    backUp = rsp.backup;
                }
                else
                {
                    // branchId is not cleared here, so it keeps the last ID that succeeded.
                    branchName = "";
                    isInbranch = "";
                    isBranchFlag = "";
                    branchType = "";
                    backUp = "";
                }
            }
           
        }
    }
}
