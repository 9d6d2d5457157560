/*
 * Popup form for entering or editing one lending state-change declaration. The constructor fills
 * almEditInfo from a list row in one of two column layouts, chosen by the operation flag "A" or
 * "M", and keeps the flag in m_sOpFlag. On Load, code tables are bound to the two combo boxes,
 * then ShowDetail copies the stored values into the controls and asks the T5109 service for
 * per-variety weight figures shown in txtTip. btnOK validates through CheckInput, asks for
 * confirmation, binds the detail group box into a ReqTG503 and sends it; a good response closes
 * the form with DialogResult.OK.
 */
using System;
using System.Text;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using veldadex.trans3.msg.rsp;
using ReqT5109 = veldadex.trans3.msg.req.ReqT5109;

namespace veldadex.trans3.form.stor
{
    public partial class FrmLendStateChangeDetail : PopupForm
    {
        /// <summary>
        /// For "A" the values are picked from scattered columns of the source row (25, 4, 3, 27,
        /// 28, 5, 23) and the unknown fields start empty; for "M" columns 0 to 15 are copied in
        /// order. The order of Add calls must match the indexes ShowDetail reads, and ShowDetail
        /// reads indexes 0 to 14, so the flag must be "A" or "M".
        /// </summary>
        public FrmLendStateChangeDetail(string sOperFlag,ListViewItem lvt) //租借登记状态变更报数据录入界面---租借登记撤销申报数据录入界面
        {
            InitializeComponent();
            m_sOpFlag = sOperFlag;
            //将数据显示到界面上
            if (sOperFlag.Equals("A"))
            {
                almEditInfo.Add("");//本地申报单编号
                almEditInfo.Add("");//申报单编号
                // The seat id comes from a T2012 lookup on the customer number in column 25;
                // getMemberId returns an empty string when the lookup fails.
                string memberid = this.getMemberId(lvt.SubItems[25].Text.ToString());
                // The member code is the first four characters of the seat id, e.g. "123456" gives
                // "1234"; an id shorter than four characters, including an empty one, is used
                // whole.
                string membeno = memberid.Length >= 4 ? memberid.Substring(0, 4) : memberid;
                almEditInfo.Add(membeno);   //会员代码
                almEditInfo.Add(memberid);  //席位代码
                almEditInfo.Add(lvt.SubItems[25].Text.ToString());  //客户号
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());   //客户代码
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());   //申报方
                almEditInfo.Add(lvt.SubItems[27].Text.ToString());  //交易对手方会员代码
                almEditInfo.Add(lvt.SubItems[28].Text.ToString());//交易对手方会员id代码
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());//交易对手方客户代码
                almEditInfo.Add(lvt.SubItems[23].Text.ToString()); //租借登记编号
                almEditInfo.Add("");//状态变更标准重量
                almEditInfo.Add("");//状态变更原因
                almEditInfo.Add("");//备注
                almEditInfo.Add("");//申报状态
                almEditInfo.Add("");//状态

            }
            else if (sOperFlag.Equals("M"))
            {
                almEditInfo.Add(lvt.SubItems[0].Text.ToString());  //本地申报单编号
                almEditInfo.Add(lvt.SubItems[1].Text.ToString());  //申报单编号
                almEditInfo.Add(lvt.SubItems[2].Text.ToString());  //会员代码
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());  //席位代码
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());  //客户号
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());  //客户代码
                almEditInfo.Add(lvt.SubItems[6].Text.ToString());  //申报方
                almEditInfo.Add(lvt.SubItems[7].Text.ToString()); //交易对手方会员代码
                almEditInfo.Add(lvt.SubItems[8].Text.ToString());//交易对手方会员id代码
                almEditInfo.Add(lvt.SubItems[9].Text.ToString());//交易对手方客户代码
                almEditInfo.Add(lvt.SubItems[10].Text.ToString());//租借登记编号
                almEditInfo.Add(lvt.SubItems[11].Text.ToString());//状态变更标准重量
                almEditInfo.Add(lvt.SubItems[12].Text.ToString());//状态变更原因
                almEditInfo.Add(lvt.SubItems[13].Text.ToString());//备注
                almEditInfo.Add(lvt.SubItems[14].Text.ToString());//申报状态
                almEditInfo.Add(lvt.SubItems[15].Text.ToString());//状态
                
            }
        }
        /// <summary>
        /// Shows the form modelessly and returns at once.
        /// </summary>
        public void ShowForm(string s)
        {
            this.Show();

        }
        //界面数据初始化
        private void FrmLendCancelDetail_Load(object sender, EventArgs e)
        {
            // ShowDetail later sets these combos' Text, and on a DropDownList that only selects
            // something when a matching item exists, so the code tables must be loaded first.
            DBCache.SetCodeTable(cmbApplyState, "apply_stat", true);//申报状态

            DBCache.SetCodeTable(tbStatusChageReason,"status_change_reason", true);




            // Run on Load rather than in the constructor, so the code tables above are already in
            // place.
            ShowDetail(almEditInfo);
        }
        //界面数据显示
        public void ShowDetail(ArrayListMsg alm)
        {
            // The local declaration number is blanked in add mode, where a new one is expected.
            this.tbLocalNo.Text = (m_sOpFlag == "A") ? "" : alm[0].ToString(); //本地申报单编号
            this.tbApplySheetNo.Text = alm[1].ToString(); //申报单编号
            this.tbMemberNo.Text = alm[2].ToString(); //会员代码
            this.tbMemberId.Text = alm[3].ToString(); //席位代码
            this.tbAcctNo.Text = alm[4].ToString(); //客户号
            this.tbCustId.Text = alm[5].ToString(); //客户代码
            this.tbOrigApp.Text = alm[6].ToString(); //申报方
            this.tbOpMemberNo.Text = alm[7].ToString(); //交易对手方会员代码
            this.tbOpMemberId.Text = alm[8].ToString(); //交易对手方会员id代码
            this.tbOpCustId.Text = alm[9].ToString(); //交易对手方客户代码
            this.tbSheetNo.Text = alm[10].ToString(); //租借登记编号
            this.tbStdWeight.Text = alm[11].ToString(); //状态变更标准重量
            this.tbStatusChageReason.Text = alm[12].ToString(); //状态变更原因
            this.tbRemark.Text = alm[13].ToString(); //备注
            this.cmbApplyState.Text = alm[14].ToString();//申报状态


            //申请提示查询
            ReqT5109 req = new ReqT5109();
            RspT5109 rsp = new RspT5109();
            req.oper_flag = 9;
            req.lend_check_no = tbSheetNo.Text;
            req.acct_no = tbAcctNo.Text;


            // No query is sent when the record number is empty, which can happen in add mode when
            // column 23 of the source row is blank.
            if (req.lend_check_no.Length > 0)
            {
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // When the response has no rows, txtTip keeps its designer text "-".
                    ArrayListMsg alm1 = rsp.alm_lend_flow_detail_can_cancel;
                    StringBuilder sbTemp = new StringBuilder();
                    sbTemp.Append("提示：");
                    if (alm1.Count > 0)
                    {
                        ArrayListMsg almTemp = new ArrayListMsg();
                        foreach (ArrayListMsg alm11 in alm1)
                        {
                            // Each row gives the variety code at index 2, translated through the
                            // b_variety_type code table, and weights at indexes 3, 5, 4, 10, 11,
                            // 13 and 12, in the order they appear in the tip.
                            string varifyCode = alm11[2].ToString();
                            string varifyCodeName = DBCache.GetCodeDesc("b_variety_type",
                                                                         varifyCode);
                                              string temp =  "主板品种";
                                                temp = temp + varifyCodeName;
                                    


                            //查询，品种代码1-----品种名称1--------租借重量1----------------租借待收----------已租重量----------已租待收
                            sbTemp.Append("   对于" + temp + ",租借TTTT重量为" + alm11[3].ToString()
                                + ",已AAAA重量为" + alm11[5].ToString()
                                + ",租借AAAA冻结为" + alm11[4].ToString() + ",\n");

                            sbTemp.Append("         已申请状态变更重量为" + alm11[10].ToString()
                                + ",已变更重量为" + alm11[11].ToString()
                                 + ",已申请提货重量为" + alm11[13].ToString()
                                + ",可状态变更重量为" + alm11[12].ToString()
                                + "\n");

                        }

                        // The placeholders TTTT and AAAA are replaced once on the finished text,
                        // which fills in every row's wording at the same time.
                        string strs = "";
                        strs = sbTemp.ToString().Replace("TTTT", "借出");
                        strs = strs.Replace("AAAA", "收金");
                        txtTip.Text = strs;

                    }

                }
            }
        }
        /// <summary>
        /// Swaps each comma for the first character of Constant.SEPARATOR_RECORD, so "a,b" becomes
        /// "a", separator, "b".
        /// </summary>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ReqTG503 req = new ReqTG503();
            RspTG503 rsp = new RspTG503();
            //定义消息头
            String sMsgHeader1 = "租借状态变更申请";
            String sMsgHeader2 = "租借状态变更修改";
            //定义消息尾
            String sMsgTailer = "操作执行成功！";
            //定义消息体
            String sMsgBody = "";

            // Operation flag 2 sends a new application and 3 a modification; the matching header
            // becomes the text of the confirmation and success messages.
            if ("A".Equals(m_sOpFlag))
            {
                sMsgBody = sMsgHeader1;
                req.oper_flag = 2;
            }
            else if ("M".Equals(m_sOpFlag))
            {
                sMsgBody = sMsgHeader2;
                req.oper_flag = 3;
            }

            //检查输入
            if (!CheckInput()) return;

            //确认框
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sMsgBody))
            {
                // orig_app is set after binding, so it is "1" whatever the bound controls held.
                CommUtil.BindControlToMsg(gbDetail, req);//数据绑定
                req.orig_app = "1";//申报方
                MsgUtil.TransForNormal(req, rsp);
                // On a failed response the form stays open with its input, so the user can retry.
                if (MsgUtil.CheckRspCode(rsp))
                {
                    String sMsgInfo = sMsgTailer;
                    CommUtil.ShowInfoMsg(sMsgBody + sMsgInfo);
                    // Setting DialogResult to OK tells a caller that used ShowDialog that the
                    // declaration was sent.
                    DialogResult = DialogResult.OK;
                    Close();

                }                
            }
        }

        //关闭窗口的响应事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //检查输入
        private bool CheckInput()
        {
            // Checks stop at the first failure and show one message. The customer number must be
            // non-empty, exactly 10 characters after trimming and parse as a 64-bit integer. Then
            // member code, seat id, customer code, record number, reason, weight and remark must
            // each be non-empty.
            if (tbAcctNo.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("客户号不能为空！");
                return false;
            }
            if (!(tbAcctNo.Text.Trim().Length == 10))
            {
                CommUtil.ShowInfoMsg("客户号长度必须为10位！");
                return false;
            }
            long l1;
            try
            {
                l1 = Convert.ToInt64(tbAcctNo.Text.Trim());
            }
            catch (Exception)
            {
                CommUtil.ShowErrMsg("客户号必须为数字！");
                return false;
            }
            if (tbMemberNo.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("会员代码不能为空！");
                return false;
            }
            if (tbMemberId.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("席位代码不能为空！");
                return false;
            }
            if (tbCustId.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("客户代码不能为空！");
                return false;
            }
            if (tbSheetNo.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("租借登记编号不能为空！");
                return false;
            }
            if (tbStatusChageReason.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("变更原因不能为空！");
                return false;
            }
            if (tbStdWeight.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("变更重量不能为空！");
                return false;
            }
            if (tbRemark.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("备注不能为空！");
                return false;
            }
            long l2;
            try
            {
                // The weight must parse as a whole number greater than zero: "12.5" fails the
                // parse and "0" fails the next check.
                l2 = Convert.ToInt64(tbStdWeight.Text.Trim());
            }
            catch (Exception)
            {
                CommUtil.ShowErrMsg("变更重量必须为整数！");
                return false;
            }
            if (l2 <= 0)
            {
                CommUtil.ShowInfoMsg("变更重量要大于0！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Looks up the seat id for a customer number through T2012 with operation flag 7.
        /// </summary>
        private string getMemberId(string txtAcctNo)
        {
            string strMemberId = "";
            try
            { 

                ReqT2012 req = new ReqT2012();
                RspT2012 rsp = new RspT2012();

                req.oper_flag = 7;
                req.acct_no = txtAcctNo;  //客户号
                MsgUtil.TransForNormal(req, rsp);
                // Success is judged by comparing rsp_code directly. Any other code, or an
                // exception that is logged, leaves the result as an empty string.
                if (rsp.rsp_code == "00000000")
                {
                    try
                    {
                        strMemberId = rsp.member_id;

                    }
                    catch (Exception ex)
                    {
                        CommUtil.WriteLog(ex.StackTrace);
                        return strMemberId;
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(ex.StackTrace);
                return strMemberId;
            }
            return strMemberId;

        }
    }
}
