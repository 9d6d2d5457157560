/*
 * Runs the screen for lend state change applications. btnQry_Click sends a T5107 query and fills
 * lsvLendFlow with lend flows, then calls btnQuery2_Click, which sends a TG503 query and fills
 * lsvTransferFlow with change applications. Selecting a lend row reloads the lower list for that
 * row's registration number. Selecting an application row turns the action buttons on or off
 * according to its hidden state code. Add and Update open FrmLendStateChangeDetail, while Delete
 * and Apply send TG503 with their own oper_flag and then repeat the whole query. ShowForm must run
 * before any query, because it builds the columns that every row and GetCellValue lookup depends
 * on.
 */
using System;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using veldadex.trans3.msg.rsp;

namespace veldadex.trans3.form.stor
{
    public partial class FrmLendStateChange : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// sColumnName, sColumnText and sColumnWidth are parallel comma lists of 35 entries each,
        /// and entry i of each describes the same column. btnQry_Click adds cells in exactly this
        /// order, so adding, removing or moving a column means editing all three lists and that
        /// method together. The 10th to 12th columns (count, lend_std_amt, cancel_amt) are given
        /// width 0.
        /// </summary>
        private const string sColumnText = "本地租借申报编号,租借申报编号,单据类型,申报方," +"借出方代码,借入方代码,租借合约编号,租借到期日"+ ",租借状态,租借物明细个数,租借标准重量(克),已归还重量,归还申请冻结,可归还重量" + ",复核标志,申报来源,申报操作员号,申报日期,复核来源,复核操作员号,复核日期" + ",天数,租借年费率,租借登记编号,租借起始日" +
                                            ",本方客户号,名义本金,对手方会员代码,对手方席位代码,已续租重量" + ",续租申请冻结重量,可续租重量,已状态变更重量,状态变更申请冻结重量,可变更重量";
        private const string sColumnName = "local_lend_no,lend_no,lend_type,lend_flag,out_cust_id,in_cust_id,contact_no,due_date,lend_stat,count,lend_std_amt,cancel_amt,cancel_app_froz,can_cancel_amt,check_stat,o_term_type,o_teller_id,o_date,c_term_type,c_teller_id,c_date,days,lend_rate,lend_check_no,start_date,acct_no,notional_principal,op_member_no,op_member_id,relend_amt,relend_froz,can_relend_amt,change_amt,change_froz,can_change_amt";
        private const string sColumnWidth = "120,120,100,100,100,100,100,100,80,0,0,0,110,80,80,80,100,100,100,100,80,80,100,100,80,100,100,100,100,100,100,100,100,100,100";

        /// <summary>
        /// The second column set for lsvTransferFlow has 24 entries and is filled by
        /// btnQuery2_Click in the same order. Its last two names, apply_state_id and check_stat_id,
        /// have width 0 and hold raw codes, which lsvTransferFlow_SelectedIndexChanged reads by
        /// name.
        /// </summary>
        private const string sColumnText1 = "本地申报编号,申报编号,会员代码,席位代码,客户号,客户代码,申报方,交易对手方会员代码,交易对手方席位代码,交易对手方客户代码,租借登记编号,状态变更标准重量,变更原因,备注,申报状态,申报来源,申报操作员号,申报日期,复核标志,复核来源,复核操作员号,复核日期,XXX,XXX";
        private const string sColumnName1 = "local_no,apply_sheet_no,member_no,member_id,acct_no,cust_id,orig_app,op_member_no,op_member_id,op_cust_id,sheet_no,std_weight,status_chage_reason,remark,apply_state,o_term_type,o_teller_id,o_date,check_stat,c_term_type,c_teller_id,c_date,apply_state_id,check_stat_id";
        private const string sColumnWidth1 = "120,         120,          100,     100,     100,     100,     100,      100,         100,         100,       120,    100,         100,            100,        100,      100,         80,      80,       100,         100,     100,      100,0,0";

        /// <summary>
        /// Shared by btnQuery2_Click, btnDelete_Click and btnApply_Click, each of which assigns
        /// fresh instances before sending, so no field values carry over from one request to the
        /// next.
        /// </summary>
        protected ReqTG503 m_reqTG503 = new ReqTG503();
        protected RspTG503 m_rspTG503 = new RspTG503();
       
        public FrmLendStateChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 系统切换显示数据
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm(string s)
        {
            // Both lists are cleared before AddColumns so that a repeated call rebuilds the column
            // set rather than adding to it; names, texts and widths are split into lists after
            // their commas become record separators.
            this.Show();
            //租借
            ArrayListMsg alColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            lsvLendFlow.Clear(); //清除
            lsvLendFlow.AddColumns(alColumnName, alColumnText, alColumnWidth);

            ArrayListMsg alColumnName1 = new ArrayListMsg(ConvertStringToMsg(sColumnName1));
            ArrayListMsg alColumnText1 = new ArrayListMsg(ConvertStringToMsg(sColumnText1));
            ArrayListMsg alColumnWidth1 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth1));

            lsvTransferFlow.Clear();//清除
            lsvTransferFlow.AddColumns(alColumnName1, alColumnText1, alColumnWidth1);
            // Both query dates start at the current time, so the first query covers only today
            // unless the user changes them.
            this.dtQryStart.Value = System.DateTime.Now;
            this.dtpQryEnd.Value = System.DateTime.Now;
            // Moves the in-customer label and box away from the designer positions (x 723 and 825)
            // to x 797 and 865 each time the form is shown.
            labelQueryImp11.Location = new System.Drawing.Point(797, 20);
            txtInCust.Location = new System.Drawing.Point(865, 16);
        }

        /// <summary>
        /// Replaces every comma with the first character of Constant.SEPARATOR_RECORD, so "a,b"
        /// becomes "a", the separator, then "b", which is the form ArrayListMsg is built from here.
        /// </summary>
        public string ConvertStringToMsg(string m_sToMsg)
        {
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        /// <summary>
        /// Queries lend flows with T5107 and fills lsvLendFlow. If CheckRspCode rejects the
        /// response, neither list changes. On success the lower list is always reloaded without a
        /// registration number filter.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            ArrayListMsg alReturnFlow = new ArrayListMsg();
            ArrayListMsg alColumn = new ArrayListMsg();
            veldadex.trans.msg.req.ReqT5107 m_reqT5107 = new veldadex.trans.msg.req.ReqT5107();
            veldadex.trans3.msg.rsp.RspT5107 m_rspT5107 = new veldadex.trans3.msg.rsp.RspT5107();

            // T5107 is sent with oper_flag 4 for this query.
            m_reqT5107.oper_flag = 4;
            // local_lend_no is set only when the box has non-blank text; otherwise the request
            // keeps its own default for that field.
            if (txtQryLend.Text.Trim().Length > 0)
            {
                m_reqT5107.local_lend_no = this.txtQryLend.Text.Trim();
            }
            // Dates are sent as eight-digit yyyyMMdd text; the time part of the pickers is
            // dropped.
            m_reqT5107.start_date = this.dtQryStart.Value.ToString("yyyyMMdd");
            m_reqT5107.end_date = this.dtpQryEnd.Value.ToString("yyyyMMdd");
            // Customer codes are always sent, even when blank, trimmed of surrounding spaces.
            m_reqT5107.in_cust_id = this.txtInCust.Text.Trim();
            m_reqT5107.out_cust_id = this.txtOutCust.Text.Trim();
            MsgUtil.TransForNormal(m_reqT5107, m_rspT5107);
            if (MsgUtil.CheckRspCode(m_rspT5107))
            {
                // ToObjects turns the detail table into one RspT5107 per row; the loop casts each
                // element back to RspT5107.
                object[] oReturn = m_rspT5107.htm_lend_flow_detail.ToObjects(m_rspT5107.GetType());
                if (oReturn.Length > 0)
                {
                    foreach (veldadex.trans3.msg.rsp.RspT5107 RspT5107 in oReturn)
                    {
                        // Only rows whose lend_flag code is "1" are shown. When rows come back but
                        // none has that code, AddData receives an empty list.
                        if (RspT5107.lend_flag == "1")
                        {
                            // A new list is needed for each row; reusing one instance would make
                            // every added row the same object.
                            alColumn = new ArrayListMsg();
                            alColumn.Add(RspT5107.local_lend_no);
                            alColumn.Add(RspT5107.lend_no);
                            // Code columns show the cached description, not the raw code.
                            // lend_stat is looked up under the "apply_stat" category, and
                            // lsvLendFlow_SelectedIndexChanged later turns lend_flag back into a
                            // code.
                            alColumn.Add(DBCache.GetCodeDesc("lend_type", RspT5107.lend_type));
                            alColumn.Add(DBCache.GetCodeDesc("lend_flag", RspT5107.lend_flag));
                            alColumn.Add(RspT5107.out_cust_id);
                            alColumn.Add(RspT5107.in_cust_id);
                            alColumn.Add(RspT5107.contact_no);
                            alColumn.Add(CommUtil.FormatDateTime(RspT5107.due_date));
                            alColumn.Add(DBCache.GetCodeDesc("apply_stat", RspT5107.lend_stat));
                            alColumn.Add(RspT5107.count.ToString());
                            alColumn.Add(RspT5107.lend_std_amt.ToString());
                            alColumn.Add(RspT5107.cancel_amt.ToString());
                            alColumn.Add(RspT5107.cancel_app_froz.ToString());
                            alColumn.Add(RspT5107.can_cancel_amt.ToString());
                            alColumn.Add(DBCache.GetCodeDesc("check_stat", RspT5107.check_stat));
                            alColumn.Add(DBCache.GetCodeDesc("term_type", RspT5107.o_term_type));
                            alColumn.Add(RspT5107.o_teller_id);
                            alColumn.Add(CommUtil.FormatDateTime(RspT5107.o_date));
                            alColumn.Add(DBCache.GetCodeDesc("term_type", RspT5107.c_term_type));
                            alColumn.Add(RspT5107.c_teller_id);
                            alColumn.Add(CommUtil.FormatDateTime(RspT5107.c_date));
                            alColumn.Add(RspT5107.days);
                            alColumn.Add(RspT5107.lend_rate);
                            alColumn.Add(RspT5107.lend_check_no);
                            alColumn.Add(CommUtil.FormatDateTime(RspT5107.start_date));
                            alColumn.Add(RspT5107.acct_no);
                            alColumn.Add(RspT5107.notional_principal);
                            alColumn.Add(RspT5107.op_member_no);
                            alColumn.Add(RspT5107.op_member_id);
                            alColumn.Add(RspT5107.relend_amt.ToString());
                            alColumn.Add(RspT5107.relend_froz.ToString());
                            alColumn.Add(RspT5107.can_relend_amt.ToString());
                            alColumn.Add(RspT5107.change_amt.ToString());
                            alColumn.Add(RspT5107.change_froz.ToString());
                            alColumn.Add(RspT5107.can_change_amt.ToString());

                            alReturnFlow.Add(alColumn);
                        }
                    }
                    lsvLendFlow.AddData(alReturnFlow);
                }
                else
                {
                    // With an empty result, only the items are cleared, and the columns built by
                    // ShowForm stay.
                    lsvLendFlow.Items.Clear();
                }
                // An empty sheet_no means the application list is reloaded for the date range and
                // customers only, not for one lend row.
                btnQuery2_Click(null, null, "", "");
            }
        }

        /// <summary>
        /// Queries change applications with TG503 oper_flag 1 and fills lsvTransferFlow, using the
        /// same date pickers and customer boxes as btnQry_Click. sheet_no narrows the result to one
        /// lend registration number when it is not empty.
        /// </summary>
        private void btnQuery2_Click(object sender, EventArgs e, string sheet_no, string lend_flag)
        {
            ArrayListMsg alReturnFlow = new ArrayListMsg();
            ArrayListMsg alColumn = new ArrayListMsg();
            m_reqTG503 = new ReqTG503();
            m_rspTG503 = new RspTG503();

            m_reqTG503.oper_flag = 1;
            m_reqTG503.start_date = this.dtQryStart.Value.ToString("yyyyMMdd");
            m_reqTG503.end_date = this.dtpQryEnd.Value.ToString("yyyyMMdd");
            m_reqTG503.sheet_no = sheet_no;
            // The in-customer box is sent as the counterparty (op_cust_id) and the out-customer
            // box as the own customer (cust_id).
            m_reqTG503.op_cust_id = this.txtInCust.Text.Trim();
            m_reqTG503.cust_id = this.txtOutCust.Text.Trim();
            MsgUtil.TransForNormal(m_reqTG503, m_rspTG503);
            if (MsgUtil.CheckRspCode(m_rspTG503))
            {
                object[] oReturn = m_rspTG503.htm_lend_flow_detail.ToObjects(m_rspTG503.GetType());
                if (oReturn.Length > 0)
                {
                    foreach (RspTG503 rspTG503 in oReturn)
                    {
                        alColumn = new ArrayListMsg();
                        alColumn.Add(rspTG503.local_no);
                        alColumn.Add(rspTG503.apply_sheet_no);
                        alColumn.Add(rspTG503.member_no);
                        alColumn.Add(rspTG503.member_id);
                        alColumn.Add(rspTG503.acct_no);
                        alColumn.Add(rspTG503.cust_id);
                        // orig_app is shown with the "lend_flag" code table, and
                        // status_chage_reason with "status_change_reason"; btnApply_Click reverses
                        // the latter with GetCodeValue.
                        alColumn.Add(DBCache.GetCodeDesc("lend_flag", rspTG503.orig_app));
                        alColumn.Add(rspTG503.op_member_no);
                        alColumn.Add(rspTG503.op_member_id);
                        alColumn.Add(rspTG503.op_cust_id);
                        alColumn.Add(rspTG503.sheet_no);
                        alColumn.Add(rspTG503.std_weight.ToString());
                        alColumn.Add(DBCache.GetCodeDesc("status_change_reason", rspTG503.status_chage_reason));
                        alColumn.Add(rspTG503.remark);
                        alColumn.Add(DBCache.GetCodeDesc("apply_stat", rspTG503.apply_state));
                        alColumn.Add(DBCache.GetCodeDesc("term_type", rspTG503.o_term_type));
                        alColumn.Add(rspTG503.o_teller_id);
                        // Dates in this list go through FormatDateTimeToDate, while the lend list
                        // uses FormatDateTime.
                        alColumn.Add(CommUtil.FormatDateTimeToDate(rspTG503.o_date));
                        alColumn.Add(DBCache.GetCodeDesc("check_stat", rspTG503.check_stat));
                        alColumn.Add(DBCache.GetCodeDesc("term_type", rspTG503.c_term_type));
                        alColumn.Add(rspTG503.c_teller_id);
                        alColumn.Add(CommUtil.FormatDateTimeToDate(rspTG503.c_date));
                        ///隐藏的列
                        alColumn.Add(rspTG503.apply_state);
                        // These two raw codes fill the zero-width apply_state_id and check_stat_id
                        // columns. The visible apply_state and check_stat columns hold
                        // descriptions, so button logic must read these.
                        alColumn.Add(rspTG503.check_stat);

                        alReturnFlow.Add(alColumn);
                    }
                    lsvTransferFlow.AddData(alReturnFlow);
                }
                else
                {
                    lsvTransferFlow.Items.Clear();
                }
            }
        }

        /// <summary>
        /// Takes the first selected lend row, reads its lend_check_no cell as the registration
        /// number and reloads the application list filtered by it. lend_flag is turned back from
        /// its displayed description into a code with GetCodeValue before being passed on.
        /// </summary>
        private void lsvLendFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsvLendFlow.SelectedItems.Count > 0)
            {
                string sheet_no = lsvLendFlow.GetCellValue("lend_check_no", lsvLendFlow.SelectedItems[0].Index);
                string lend_flag = DBCache.GetCodeValue("lend_flag", lsvLendFlow.GetCellValue("lend_flag", lsvLendFlow.SelectedItems[0].Index));
                btnQuery2_Click(null, null, sheet_no, lend_flag);
            }
        }

        /// <summary>
        /// Acts only when a row is both checked and selected; otherwise the buttons keep their
        /// current Enabled state. All three are disabled first, then apply state "1" enables Delete
        /// and Update, "2" enables Delete and Apply, and any other code leaves all three off.
        /// </summary>
        private void lsvTransferFlow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsvTransferFlow.CheckedItems.Count > 0 && lsvTransferFlow.SelectedItems.Count > 0)
            {
                btnDelete.Enabled = false;
                btnUpdate.Enabled = false;
                btnApply.Enabled = false;
                string applyState = lsvTransferFlow.GetCellValue("apply_state_id", lsvTransferFlow.SelectedItems[0].Index);
                string checkState = lsvTransferFlow.GetCellValue("check_stat_id", lsvTransferFlow.SelectedItems[0].Index);
                if (applyState == "1" || applyState == "2")
                {
                    btnDelete.Enabled = true;
                    if (applyState == "1")
                    {
                        btnUpdate.Enabled = true;
                    }
                    else if (applyState == "2")
                    {
                        btnApply.Enabled = true;
                    }
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A lend row must be both checked and selected; the detail dialog gets mode "A" and
            // the selected ListViewItem, and reads its values from it.
            if (lsvLendFlow.CheckedItems.Count > 0 && lsvLendFlow.SelectedItems.Count > 0)
            {
                FrmLendStateChangeDetail detail = new FrmLendStateChangeDetail("A", lsvLendFlow.SelectedItems[0]);
                if (detail.ShowDialog() == DialogResult.OK)
                {
                    // After a confirmed dialog only the application list is reloaded, unfiltered;
                    // the lend list is left as it was.
                    btnQuery2_Click(null, null, "", "");
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择可租借状态变更流水!】");
                return;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Same check as Add, but on the application list, and the dialog opens in mode "M" on
            // the selected application row.
            if (lsvTransferFlow.CheckedItems.Count > 0 && lsvTransferFlow.SelectedItems.Count > 0)
            {
                FrmLendStateChangeDetail detail = new FrmLendStateChangeDetail("M", lsvTransferFlow.SelectedItems[0]);
                if (detail.ShowDialog() == DialogResult.OK)
                {
                    btnQuery2_Click(null, null, "", "");
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择可租借状态变更流水!】");
                return;
            }
        }

        /// <summary>
        /// After a Yes, sends TG503 oper_flag 4 with the selected row's local_no. On success it
        /// reruns btnQry_Click, which reloads both lists, then shows the message and disables
        /// Delete and Update.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lsvTransferFlow.CheckedItems.Count > 0 && lsvTransferFlow.SelectedItems.Count > 0)
            {
                string a = "是否删除？";
                string b = "删除成功！";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(a))
                {
                    m_reqTG503 = new ReqTG503();
                    m_rspTG503 = new RspTG503();
                    m_reqTG503.oper_flag = 4;
                    m_reqTG503.local_no = lsvTransferFlow.GetCellValue("local_no", lsvTransferFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqTG503, m_rspTG503);
                    if (MsgUtil.CheckRspCode(m_rspTG503))
                    {
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg(b);
                        this.btnDelete.Enabled = false;
                        this.btnUpdate.Enabled = false;
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择租借状态变更流水!】");
                return;
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmLendStateChange_Load(object sender, EventArgs e)
        {

        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Unlike the other actions, only a selection is required here, not a checked row;
            // Apply is enabled only for rows whose apply state is "2".
            if (lsvTransferFlow.SelectedItems.Count > 0)
            {
                string b = "确定向金交所请求租借状态变更申请？";
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg(b))
                {
                    m_reqTG503 = new ReqTG503();
                    m_rspTG503 = new RspTG503();
                    // oper_flag 5 with orig_app "1" submits the application. Every other field is
                    // copied from the selected row's cells by column name, so these names must
                    // match sColumnName1.
                    m_reqTG503.oper_flag = 5;
                    m_reqTG503.orig_app = "1";
                    m_reqTG503.local_no = lsvTransferFlow.GetCellValue("local_no", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.member_id = lsvTransferFlow.GetCellValue("member_id", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.cust_id = lsvTransferFlow.GetCellValue("cust_id", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.acct_no = lsvTransferFlow.GetCellValue("acct_no", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.member_no = lsvTransferFlow.GetCellValue("member_no", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.op_member_id = lsvTransferFlow.GetCellValue("op_member_id", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.op_cust_id = lsvTransferFlow.GetCellValue("op_cust_id", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.std_weight = lsvTransferFlow.GetCellValue("std_weight", lsvTransferFlow.SelectedItems[0].Index);
                    // The reason cell holds a description, so it is turned back into its code
                    // before sending.
                    m_reqTG503.status_chage_reason = DBCache.GetCodeValue("status_change_reason", lsvTransferFlow.GetCellValue("status_chage_reason", lsvTransferFlow.SelectedItems[0].Index));
                    m_reqTG503.remark = lsvTransferFlow.GetCellValue("remark", lsvTransferFlow.SelectedItems[0].Index);
                    m_reqTG503.sheet_no = lsvTransferFlow.GetCellValue("sheet_no", lsvTransferFlow.SelectedItems[0].Index);
                    MsgUtil.TransForNormal(m_reqTG503, m_rspTG503);
                    if (MsgUtil.CheckRspCode(m_rspTG503))
                    {
                        // A successful submit reruns the full query, so both lists show the
                        // updated states before the message appears.
                        btnQry_Click(null, null);
                        CommUtil.ShowInfoMsg("【操作成功！】");
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("【请选择租借状态变更流水!】");
                return;
            }
        }


    }
}
