/*
 * Shows one lend-relet record in a popup and submits it as a new or changed request. The
 * constructor copies columns of the chosen list row into almEditInfo in a fixed 17-slot order, and
 * uses getCustAbbr to look up the own customer's abbreviation and, in add mode, its seat. The Load
 * handler binds the two code-table combos, then ShowDetail spreads the slots over the controls and
 * asks the server for per-variety weight figures, which it shows in txtTip. btnOK checks the seat
 * codes and CheckInput, asks for confirmation, sends a ReqTG502 built from gbDetail, and closes
 * with DialogResult.OK on success.
 */
using System;
using System.Text;
using System.Windows.Forms;
using veldadex.trans.form;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using veldadex.trans3.msg.rsp;
using ReqT5109 = veldadex.trans3.msg.req.ReqT5109;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.comm;
using veldadex.control.query;

namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// 功能：FrmLendReletDetail.cs 窗口
    /// 时间：2017-05-23
    /// </summary>
    public partial class FrmLendReletDetail : PopupForm
    {
        /// <summary>
        /// ShowDetail reads these 17 slots by position: 0 local number, 1 sheet number, 2 original
        /// applicant code, 3 account, 4 opposite customer, 5 own customer, 6 own seat, 7 opposite
        /// seat, 8 state, 9 apply sheet, 10 contract, 11 rate, 12 due date, 13 days, 14 principal,
        /// 15 weight, 16 own abbreviation. Adding or moving an entry in either constructor branch
        /// shifts every later control.
        /// </summary>
        private ArrayListMsg almEditInfo = new ArrayListMsg();
        //操作标志 A：增加 M：修改
        private string m_sOpFlag = "";
        private ReqTG502 m_reqTG502 = new ReqTG502();
        private RspTG502 m_rspTG502 = new RspTG502();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sOperFlag">操作标志</param>
        /// <param name="lvt">选中的列表行</param>
        public FrmLendReletDetail(string sOperFlag , ListViewItem lvt)
        {
            InitializeComponent();
            m_sOpFlag = sOperFlag;
            // The two branches read different column numbers of lvt. Add mode leaves slot 0 and
            // slots 8 to 15 blank, so the relet fields open empty. A flag other than A or M leaves
            // almEditInfo empty.
            if (sOperFlag.Equals("A"))
            {               
                almEditInfo.Add("");
                almEditInfo.Add(lvt.SubItems[22].Text.ToString());
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());
                almEditInfo.Add(lvt.SubItems[24].Text.ToString());//本方客户号
                // A null lookup result leaves slots 6 and 16 as empty strings rather than failing
                // the constructor.
                RspT2012 rspT2012 = getCustAbbr(lvt.SubItems[24].Text.ToString());
                // When column 34 is "1", columns 5 and 4 are taken in that order; otherwise 4 then
                // 5. Either way slot 4 ends up as the opposite customer and slot 5 as the own
                // customer.
                if (lvt.SubItems[34].Text.ToString() == "1")
                {
                    almEditInfo.Add(lvt.SubItems[5].Text.ToString());//对手方客户代码
                    almEditInfo.Add(lvt.SubItems[4].Text.ToString());//本方客户代码
                }
                else
                {
                    almEditInfo.Add(lvt.SubItems[4].Text.ToString());//对手方客户代码
                    almEditInfo.Add(lvt.SubItems[5].Text.ToString());//本方客户代码
                }
                almEditInfo.Add(rspT2012 == null ? "" : rspT2012.member_id);//本方席位代码
                almEditInfo.Add(lvt.SubItems[27].Text.ToString());
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add("");
                almEditInfo.Add(rspT2012 == null ? "" : rspT2012.cust_abbr);//本方客户简称

            }
            else if (sOperFlag.Equals("M"))
            {
                almEditInfo.Add(lvt.SubItems[0].Text.ToString());
                almEditInfo.Add(lvt.SubItems[2].Text.ToString());
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());//原租借申报方
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());//本方客户号
                almEditInfo.Add(lvt.SubItems[9].Text.ToString());
                almEditInfo.Add(lvt.SubItems[6].Text.ToString());
                almEditInfo.Add(lvt.SubItems[8].Text.ToString());
                almEditInfo.Add(lvt.SubItems[11].Text.ToString());
                almEditInfo.Add(lvt.SubItems[12].Text.ToString());
                almEditInfo.Add(lvt.SubItems[1].Text.ToString());
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());
                almEditInfo.Add(lvt.SubItems[17].Text.ToString());
                almEditInfo.Add(lvt.SubItems[13].Text.ToString());
                almEditInfo.Add(lvt.SubItems[14].Text.ToString());
                almEditInfo.Add(lvt.SubItems[15].Text.ToString());
                almEditInfo.Add(lvt.SubItems[16].Text.ToString());
                // In modify mode the abbreviation is looked up by column 5, the same value placed
                // in slot 3.
                RspT2012 rspT2012 = getCustAbbr(lvt.SubItems[5].Text.ToString());
                almEditInfo.Add(rspT2012 == null ? "" : rspT2012.cust_abbr);//本方客户简称
            }

        }
        /// <summary>
        /// 显示窗口
        /// </summary>
        public void ShowForm()
        { 
            Show();
        }
        /// <summary>
        /// 窗口载入
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FrmLendCancelDetail_Load(object sender, EventArgs e)
        {
            //设置下拉框绑定内容
            DBCache.SetCodeTable(cmbApplyState, "apply_stat", true);
            // Both combos must be bound before ShowDetail runs, because it sets their
            // SelectedItemValue and reads txtOrigApp's value to pick the tip wording.
            DBCache.SetCodeTable(txtOrigApp, "lend_flag");
            ShowDetail(almEditInfo);
        }
        /// <summary>
        /// 显示详情
        /// </summary>
        /// <param name="alm">返回的arraylist</param>
        public void ShowDetail(ArrayListMsg alm)
        {          
            // In add mode slot 0 is ignored and the local number stays blank.
            txtLocalNo.Text = m_sOpFlag == "A" ? "" : alm[0].ToString();   
            txtSheetNo.Text = alm[1].ToString();
            // The raw slot text is turned into a code value through the same table bound in Load,
            // and the same happens for the state slot below.
            txtOrigApp.SelectedItemValue = DBCache.GetCodeValue("lend_flag", alm[2].ToString());
            txtAcctNo.Text = alm[3].ToString();			
			txtOpCust.Text = alm[4].ToString();			
			txtCust.Text = alm[5].ToString();	
            // Slot 7 goes to the opposite seat box and slot 6 to the own seat box, matching the
            // order the constructor filled them.
            txtOpMember.Text = alm[7].ToString();
            txtMember.Text = alm[6].ToString();
            txtCustName.Text = alm[16].ToString();
            cmbApplyState.SelectedItemValue = DBCache.GetCodeValue("apply_stat", alm[8].ToString());
            txtApplySheetNo.Text = alm[9].ToString();
			txtContractNo.Text = alm[10].ToString();	
			txtAnnualRate.Text = alm[11].ToString();
            // An empty due-date slot, as in add mode, leaves the picker at its own default value.
            // A non-empty slot must be text that Convert.ToDateTime accepts.
            if (alm[12].ToString() != null && alm[12].ToString().Length > 0)
            {
                dtDueDate.Value = Convert.ToDateTime(alm[12].ToString());
            }		
			txtDaysCount.Text = alm[13].ToString();	
			txtNotionalPrincipal.Text = alm[14].ToString();	
			txtStdWeight.Text = alm[15].ToString();
            //执行交易 提示信息可续租量提取和可提货提取
            ReqT5109 reqT5109 = new ReqT5109();
            RspT5109 rspT5109 = new RspT5109();
            reqT5109.oper_flag = 9;
            reqT5109.lend_check_no = txtSheetNo.Text;//租借登记编号
            reqT5109.acct_no = txtAcctNo.Text;
            // The query runs only when a sheet number is present. The tip keeps its designer text
            // "-" when the number is blank, the call fails, or no rows come back.
            if (reqT5109.lend_check_no.Length > 0)
            {
                MsgUtil.TransForNormal(reqT5109, rspT5109);
                if (MsgUtil.CheckRspCode(rspT5109))
                {
                    ArrayListMsg almT5109 = rspT5109.alm_lend_flow_detail_can_cancel;
                    StringBuilder sb = new StringBuilder();
                    sb.Append("提示：");
                    if (almT5109.Count > 0)
                    {
                        // Each returned row adds three lines. Column 2 is the variety code, shown
                        // by its code-table description, and columns 3 to 13 supply the weights.
                        foreach (ArrayListMsg alm5 in almT5109)
                        {
                            string f = alm5[2].ToString();
                           
                            string name = DBCache.GetCodeDesc("b_variety_type", f);
                            string sSf = "主板品种";
                            name = sSf + name;
                            sb.Append("   对于" + name + ",租借TTTT重量为" + alm5[3].ToString() + ",已AAAA重量为" + alm5[5].ToString() + ",租借AAAA冻结为" + alm5[4].ToString() + ",\n");
                            sb.Append("         已申请状态变更重量为" + alm5[10].ToString() + ",已变更重量为" + alm5[11].ToString() + ",已申请提货重量为" + alm5[13].ToString() + ",\n");
                            sb.Append("         已申请续租重量为" + alm5[8].ToString() + ",已续租重量为" + alm5[7].ToString() + ",可状续租更重量为" + alm5[9].ToString() + "\n");
                        }
                        // TTTT and AAAA are placeholders. After the loop both are replaced in one
                        // pass over the whole text: one word pair when txtOrigApp's selected value
                        // is "1", another pair otherwise.
                        string strTitle = "";
                        if (txtOrigApp.SelectedItemValue == "1")
                        { 
                            strTitle = sb.ToString().Replace("TTTT","借出");
                            strTitle = strTitle.Replace("AAAA", "收金");
                        }
                        else 
                        {
                            strTitle = sb.ToString().Replace("TTTT", "借入");
                            strTitle = strTitle.Replace("AAAA", "还金");
                        }      
                        txtTip.Text = strTitle;
                    }
                }
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ReqTG502 reqTG502 = new ReqTG502();
            RspTG502 rspTG502 = new RspTG502();
            
            string str = "租借续租申请";
            string sDelete = "租借续租修改";
            string sSuccess = "操作执行成功！";
            string sTitle = "";
            // A flag other than A or M leaves sTitle empty and oper_flag at the request's default.
            if ("A".Equals(m_sOpFlag))
            {
                sTitle = str;
                reqTG502.oper_flag = 2;//新增操作
            }
            else if ("M".Equals(m_sOpFlag))
            {
                sTitle = sDelete;
                reqTG502.oper_flag = 3;//修改操作
            }
            // Both seat fields must hold at least four characters after trimming, and only the
            // first four are sent. This runs before CheckInput, so a blank seat (for example after
            // a failed customer lookup in add mode) is reported here before the other fields.
            if (txtMember.Text.Trim().Length < 4 || txtOpMember.Text.Trim().Length < 4)
            {
                CommUtil.ShowInfoMsg("席位代码不正确！");
                return;
            }
            reqTG502.member_no = txtMember.Text.Trim().Substring(0, 4);
            reqTG502.op_member_no = txtOpMember.Text.Trim().Substring(0, 4);
            if (!CheckInput())
                return;
            // Nothing is sent unless the user answers Yes.
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sTitle))
            {
                //绑定控件值到Msg对象的Value中
                CommUtil.BindControlToMsg(gbDetail, reqTG502);
                //请求与响应之间的数据访问
                MsgUtil.TransForNormal(reqTG502, rspTG502);
                // Only a successful response sets DialogResult.OK and closes the form. On failure
                // the form stays open with its values, so the user can correct them and press OK
                // again.
                if (MsgUtil.CheckRspCode(rspTG502))
                {
                    string sCls = sSuccess;
                    CommUtil.ShowInfoMsg(sTitle + sCls);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns>输入是否有效</returns>
        private bool CheckInput()
        {

            // The checks run in a fixed order and stop at the first empty or invalid field with
            // one message. Days count and principal are checked only for being non-empty.
            if (txtContractNo.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("续租合约编号不能为空！");
                return false;
            }
            else if (txtAnnualRate.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("续租年费率不能为空！");
                return false;
            }
            else if (dtDueDate.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("续租到期日不能为空！");
                return false;
            }
            else
            {
                // The due date is compared with the exchange date held in Global.GExchDate as
                // yyyyMMdd, and the whole-day difference must be at least 1. A due date one day
                // later gives 1 and passes; the same day gives 0 and is rejected.
                DateTime d1 = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
                DateTime d2 = DateTime.Parse(dtDueDate.Text.Trim());
                TimeSpan d3 = d2 - d1;
                int instATimeRemind = d3.Days;
                if (instATimeRemind <= 0)
                {
                    CommUtil.ShowErrMsg("【到期日要大于当前交易日期】");
                    return false;
                }
            }
            if (txtDaysCount.Text.Trim().Length<1)
            {
                CommUtil.ShowInfoMsg("续租天数不能为空！");
                return false;
            }
            else if (txtNotionalPrincipal.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("续租名义本金不能为空！");
                return false;
            }
            else if (txtStdWeight.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("续租重量不能为空！");
                return false;
            }
            else 
            {
                // The weight must parse as a whole number. Text with a fraction or a separator
                // is rejected here with a message, even though the box accepts floats.
                long lCount;
                if (!long.TryParse(txtStdWeight.Text.Trim(), out lCount))
                {
                    CommUtil.ShowInfoMsg("续租重量必须为整数！");
                    return false;
                }
                // A parsed value of zero or below, such as 0 or -5, is rejected, so only 1 and
                // above pass.
                if (lCount<=0)
                {
                    CommUtil.ShowInfoMsg("续租重量要大于0！");
                    return false;
                }
            }
            return true;
        }

        //获得客户简称
        private RspT2012 getCustAbbr(string txtAcctNo)
        {
            // Returns the response only when its rsp_code equals the literal success code. Any
            // other code gives null, and so does any exception from the call, which is logged by
            // its stack trace. Callers turn null into empty strings.
            try
            {
                ReqT2012 reqT2012 = new ReqT2012();
                RspT2012 rspT2012 = new RspT2012();
                reqT2012.oper_flag = 7;
                // Inside this method txtAcctNo is the string parameter, which hides the form's
                // account text box of the same name.
                reqT2012.acct_no = txtAcctNo;
                MsgUtil.TransForNormal(reqT2012, rspT2012);
                if (rspT2012.rsp_code == "00000000")
                {
                    return rspT2012;
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(ex.StackTrace);
            }
            return null;
        }
    }
}
