/*
 * Queries lease interest settlement records and sends reversal, apply and modify requests for one
 * selected row, all through one request and response pair whose oper_flag picks the action.
 * ShowForm must run first: it builds the result columns, loads the lend_flag code table, shows the
 * form and then sets the settle state choices with the action buttons disabled. btnQuery_Click
 * turns each returned record into a row of display text, which the other handlers read back by
 * column name and map back to codes. btnSave_Click and btnAlter_Click set operstion_flag, and
 * btnSaveNew_Click reads it to choose the request it builds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
using veldadex.control;
using veldadex.comm;

namespace veldadex.trans.form.stor
{
    public partial class FrmFineQuery : NormalBaseForm
    {
        /// <summary>
        /// Header text, field name and width lists are matched by position, so all three must keep
        /// the same count and order (32 entries); adding a column means editing every list and the
        /// row builder in btnQuery_Click.
        /// </summary>
        private const String sColumnText = "申报编号,租借登记编号,租借合约编号,单据类型,借出方,借入方,付息日期,结算状态,结算日期,申报方,交易方向,实际结算利息,应付利息（元）,仓库名称,交割品种,租借标准重量（克）,转换价格（元/克）,租借金额（元）,租借年利率（%）,租借起息日,租借到期日,计息周期,计息基准,是否顺延,结息标志,结息类型,申报日期,复核日期,审核日期,计息日期,计息次数,复核状态";
        /// <summary>
        /// Each name is the key that GetCellValue uses in the handlers, such as leaseRegistNum,
        /// lend_flag, inte_flag, exch_date and inte_times, so renaming an entry here breaks those
        /// lookups.
        /// </summary>
        private const String sColumnName = "applicationNum,leaseRegistNum,leaseContractNum,documentType,lender,borrower,interestDate,settle_state,settle_date,lend_flag,tradingDirection,netinterestPayable,interestPayable,wareshoseCode,deliveryCode,loanStandardWeight,conversionPrice,loanAmount,loanInterestRate,leaseStartDate,leaseEndDate,interestPeriod,interestBaseRate,isExtended,inte_flag,flow_type,applicationDate,reviewDate,effect_date,exch_date,inte_times,check_state";
        /// <summary>
        /// The last three columns (exch_date, inte_times, check_state) have width 0, so they stay
        /// hidden but still hold the values that the cancel and save requests read back from the
        /// selected row.
        /// </summary>
        private const String sColumnWidth = "120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,120,0,0,0";
        /// <summary>
        /// Holds the most recent request; every handler that sends replaces it with a new instance
        /// first, so no field set for one operation carries over into another.
        /// </summary>
        private ReqT8005071 reqT8005071 = new ReqT8005071();
        /// <summary>
        /// After a query, htmResult holds the returned records, which btnQuery_Click converts into
        /// one RspT8005071 per record.
        /// </summary>
        private RspT8005071 rspT8005071 = new RspT8005071();

        /// <summary>
        /// Stays "" until an apply or alter click sets it. A successful save does not reset it;
        /// only the next apply or alter click changes it.
        /// </summary>
        private String operstion_flag = "";
                
        public FrmFineQuery()
        {
            // Creates the controls and attaches the click and selection handlers; ShowForm relies
            // on lsvResult existing when it adds columns.
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: columns are built before the form is shown, and init runs after Show,
        /// so the combo items and disabled buttons are set on the visible form.
        /// </summary>
        public void ShowForm(String s)
        {
            // The three lists are built from the comma-separated constants and passed together, so
            // the n-th name, header and width describe one column.
            ArrayListMsg arrColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg arrColumnText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg arrColumnWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            // Clear runs before AddColumns so the columns are added to an emptied list.
            lsvResult.Clear();
            lsvResult.AddColumns(arrColumnName, arrColumnText, arrColumnWidth);

            initControls();
            this.Show();

            init();
        }

        /// <summary>
        /// The blank first item lets is_inte go out as "" in btnQuery_Click; "0" and "1" are the
        /// same is_inte codes that btnQuery_Click shows as 未结算 and 已结算.
        /// </summary>
        public void init()
        {
            cmbSettleState.AddItem("", "");
            cmbSettleState.AddItem("0", "未结算");
            cmbSettleState.AddItem("1", "已结算");

            // Selecting an unsettled row is what turns alter and cancel on. btnSave is also set
            // invisible in InitializeComponent, and nothing in this form enables it.
            txtNetInterestPay.Enabled = false;
            btnSave.Enabled = false;
            btnAlter.Enabled = false;
            btnCancel.Enabled = false;
            btnSaveNew.Enabled = false;
        }

        /// <summary>
        /// Puts the buttons back into the same disabled state as init and also empties the amount
        /// box; btnQuery_Click calls it after each successful query.
        /// </summary>
        public void clear()
        {
            txtNetInterestPay.Text = "";

            txtNetInterestPay.Enabled = false;
            btnSave.Enabled = false;
            btnAlter.Enabled = false;
            btnCancel.Enabled = false;
            btnSaveNew.Enabled = false;
        }
        /// <summary>
        /// The same lend_flag table decodes s_lend_flag into display text in btnQuery_Click, and
        /// the request builders compare that text with "借出/划出方".
        /// </summary>
        public void initControls()
        {
            DBCache.SetCodeTable(cmbLendFlag, "lend_flag", true);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Fresh objects keep fields from an earlier cancel, apply or modify out of the query.
            reqT8005071 = new ReqT8005071();
            rspT8005071 = new RspT8005071();

            reqT8005071.oper_flag = 0;
            // Sends the value of the chosen settle state item: "", "0" or "1".
            reqT8005071.is_inte = cmbSettleState.SelectedItemValue;
            // Both dates go out as eight digits in year, month, day order.
            reqT8005071.stat_date = dtQryStart.Value.ToString("yyyyMMdd");
            reqT8005071.end_date = dtpQryEnd.Value.ToString("yyyyMMdd");
            reqT8005071.lend_check_no = lendNoQuery.Text.ToString().Trim();
            reqT8005071.contact_no = contactNo.Text.ToString().Trim();
            reqT8005071.out_cust_id = lendQueryOut.Text.ToString().Trim();
            reqT8005071.in_cust_id = lendQueryIn.Text.ToString().Trim();
            // cmbState is hidden and gets no items in this form, so this field goes out as the
            // combo's starting SelectedItemValue, "".
            reqT8005071.state = cmbState.SelectedItemValue;
            reqT8005071.s_lend_flag = cmbLendFlag.SelectedItemValue;

            // Gathers one ArrayListMsg per record; the order of the Adds below must follow the
            // order of sColumnName.
            ArrayListMsg arrMsg = new ArrayListMsg();

            // The response is read only after CheckRspCode accepts it.
            MsgUtil.TransForNormal(reqT8005071, rspT8005071);

            if (MsgUtil.CheckRspCode(rspT8005071))
            {
                // ToObjects uses the response type to turn each result record in htmResult into a
                // RspT8005071, so each localTemp carries one record's fields.
                object[] htmOut = rspT8005071.htmResult.ToObjects(rspT8005071.GetType());
                foreach (object obj in htmOut)
                {
                    RspT8005071 localTemp = (RspT8005071)obj;
                    ArrayListMsg tempArr = new ArrayListMsg();
                    // lend_check_no fills leaseRegistNum and contact_no fills leaseContractNum;
                    // the requests read these two cells back as lend_check_no and contact_no.
                    tempArr.Add(localTemp.local_lend_no);
                    tempArr.Add(localTemp.lend_check_no);
                    tempArr.Add(localTemp.contact_no);
                    // Any lend_type other than "1" is shown as "划转"; the request builders reverse
                    // this by mapping "租借" to "1" and everything else to "2".
                    tempArr.Add(localTemp.lend_type == "1" ? "租借" : "划转");
                    tempArr.Add(localTemp.out_cust_id);
                    tempArr.Add(localTemp.in_cust_id);
                    tempArr.Add(localTemp.inte_date);
                    // The settled branch adds two cells (state and settle date), while the default
                    // branch adds only one, which shifts every later cell one column to the left.
                    switch (localTemp.is_inte.ToString())
                    {
                        case "1":
                            tempArr.Add("已结算");
                            tempArr.Add(localTemp.u_date);
                            break;
                        case "0":
                            tempArr.Add("未结算");
                            tempArr.Add("");
                            break;
                        default:
                            tempArr.Add("");
                            break;
                    }
                    // The code is shown as its description from the lend_flag table, and the
                    // request builders turn it back into a code by comparing that description
                    // text.
                    tempArr.Add(DBCache.GetCodeDesc("lend_flag", localTemp.s_lend_flag));
                    // Trading direction is always shown as "借入方付", whatever the record holds.
                    tempArr.Add("借入方付");
                    // curr_settle_inte fills netinterestPayable and curr_incr_inte fills
                    // interestPayable. The selection handler prefers the first and falls back to
                    // the second.
                    tempArr.Add(localTemp.curr_settle_inte);
                    tempArr.Add(localTemp.curr_incr_inte);
                    tempArr.Add(localTemp.stor_id);
                    tempArr.Add(localTemp.variety_id);
                    tempArr.Add(localTemp.lend_std_amt.ToString());
                    tempArr.Add(localTemp.trans_price.ToString());
                    tempArr.Add(localTemp.lend_bal);
                    double temp_lend_rate;
                    // lend_rate arrives as a fraction and is shown as a percentage with four
                    // decimals, e.g. "0.035" becomes 3.5000.
                    temp_lend_rate = Convert.ToDouble(localTemp.lend_rate) * 100;
                    tempArr.Add((temp_lend_rate).ToString("0.0000"));
                    tempArr.Add(localTemp.start_date);
                    tempArr.Add(localTemp.due_date);
                    // inte_period and inte_type are shown as descriptions from the code tables
                    // "inte_period" and "inte_tyte", keyed by those exact names.
                    tempArr.Add(DBCache.GetCodeDesc("inte_period", localTemp.inte_period));
                    tempArr.Add(DBCache.GetCodeDesc("inte_tyte", localTemp.inte_type));
                    // Only "1" shows as 是; any other value, null included, shows as 否.
                    tempArr.Add(localTemp.is_delay == "1" ? "是" : "否");
                    // A flag outside "0" to "3" adds no cell, so the later columns move left by
                    // one; the handlers below map the same four texts back to these codes.
                    if (localTemp.inte_flag == "0")
                    {
                        tempArr.Add("结息");
                    }else if (localTemp.inte_flag == "1")
                    {
                        tempArr.Add("结息冲正");
                    }else if (localTemp.inte_flag == "2")
                    {
                        tempArr.Add("手工录入");
                    }else if (localTemp.inte_flag == "3")
                    {
                        tempArr.Add("结息补录");
                    }
                    // flow_type is decoded through the inte_sett_type table into the flow_type
                    // column.
                    tempArr.Add(DBCache.GetCodeDesc("inte_sett_type", localTemp.flow_type));
                    tempArr.Add(localTemp.o_date);
                    tempArr.Add(localTemp.c_date);
                    tempArr.Add(localTemp.effect_date);
                    // exch_date, inte_times and state are appended last so that they land in the
                    // three hidden columns at the end of the list.
                    tempArr.Add(localTemp.exch_date);
                    tempArr.Add(localTemp.inte_times);
                    tempArr.Add(localTemp.state);
                    arrMsg.Add(tempArr);
                }
                // Rows are only loaded when the response code checks out; on failure the list
                // keeps its previous contents.
                lsvResult.AddData(arrMsg);
                // Clearing after each successful query disables editing, so a new selection is
                // needed before any change.
                clear();
            }
        }

        /// <summary>
        /// 查询列表选择状态类型处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lsvResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Alter and cancel are turned on only for unsettled rows; the settle_state cell text
            // is compared, so it must match the labels written in btnQuery_Click.
            if (lsvResult.SelectedItems.Count > 0)
            {
                // A blank settle_state cell matches neither branch, so alter and cancel keep
                // whatever state the previous selection gave them.
                if (lsvResult.GetCellValue("settle_state", lsvResult.SelectedIndex) == "未结算")
                {
                    btnAlter.Enabled = true;
                    btnCancel.Enabled = true ;
                }
                else if (lsvResult.GetCellValue("settle_state", lsvResult.SelectedIndex) == "已结算")
                {
                    btnAlter.Enabled = false;
                    btnCancel.Enabled = false;
                    // Only a settled row turns btnSaveNew off. Moving between unsettled rows
                    // leaves a pending apply or modify enabled, and the save then reads the newly
                    // selected row.
                    btnSaveNew.Enabled = false;
                }
                // The edit box is filled with the settled interest, or with the interest payable
                // when the settled value is empty.
                if (lsvResult.GetCellValue("netinterestPayable", lsvResult.SelectedIndex) != "")
                {
                    txtNetInterestPay.Text = lsvResult.GetCellValue("netinterestPayable", lsvResult.SelectedIndex);
                }
                else
                {
                    txtNetInterestPay.Text = lsvResult.GetCellValue("interestPayable", lsvResult.SelectedIndex);
                }
                // The box stays read-only after a selection; only the apply or alter buttons make
                // it editable.
                txtNetInterestPay.Enabled = false;            

            }
        }

        /// <summary>
        /// 申请按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Being checked and being selected are tracked separately; the check box is what is
            // tested, but SelectedIndex supplies the row that is sent.
            if (!(lsvResult.CheckedItems.Count > 0))
            {
                CommUtil.ShowInfoMsg("请选择一条流水！");
                return;

            }
            // Nothing is sent here; enabling the box and save lets the user enter the amount
            // first.
            txtNetInterestPay.Enabled = true;
            btnSaveNew.Enabled = true;

            // operstion_flag decides which request btnSaveNew_Click builds: "1" for apply, "3" for
            // modify.
            operstion_flag = "1";


        }

        /// <summary>
        /// 修改按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAlter_Click(object sender, EventArgs e)
        {
            // A row must be both checked and selected. For example, with row 2 checked but row 3
            // selected, SelectedItems[0] is not checked, so the message shows and nothing changes.
            if (!(lsvResult.CheckedItems.Count > 0) || lsvResult.SelectedItems.Count == 0 || !lsvResult.SelectedItems[0].Checked)
            {
                CommUtil.ShowInfoMsg("请选择一条流水！");
                return;

            }

            // The box keeps the amount copied in on selection, so the user edits that prefilled
            // value.
            txtNetInterestPay.Enabled = true;            
            btnSaveNew.Enabled = true;
            // Turning off cancel while a modify is pending keeps a reversal from starting in the
            // middle of the edit.
            btnCancel.Enabled = false;


            operstion_flag = "3";
        }

        /// <summary>
        /// 撤销按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Uses the same checked-and-selected test as btnAlter_Click, so the reversal targets
            // the row the user both ticked and highlighted.
            if (!(lsvResult.CheckedItems.Count > 0) || lsvResult.SelectedItems.Count == 0 || !lsvResult.SelectedItems[0].Checked)
            {
                CommUtil.ShowInfoMsg("请选择一条流水！");
                return;

            }
            // The amount box is disabled, but it still holds the value shown when the row was
            // selected, so this check passes whenever a row was chosen.
            if (txtNetInterestPay.Text.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请填写【实付/收到利息】！");
                return;
            }


            reqT8005071 = new ReqT8005071();
            rspT8005071 = new RspT8005071();

            // oper_flag 2 means reversal; the query uses 0, apply 1 and modify 3.
            reqT8005071.oper_flag = 2;
            // The user id comes from the global request header; the modify request sets it the
            // same way.
            reqT8005071.oper_user = Global.GReqHead.user_id;
            // Both keys come from the selected row's cells, which hold the values the last query
            // returned.
            reqT8005071.lend_check_no = lsvResult.GetCellValue("leaseRegistNum", lsvResult.SelectedIndex);
            reqT8005071.contact_no = lsvResult.GetCellValue("leaseContractNum", lsvResult.SelectedIndex);
            // Turns the display text in the list back into the code the back end expects; if the
            // labels in btnQuery_Click change, these comparisons must change too.
            reqT8005071.lend_type = lsvResult.GetCellValue("documentType", lsvResult.SelectedIndex) == "租借" ? "1" : "2";
            // Read back from a hidden column, which keeps the value the query returned for this
            // record.
            reqT8005071.exch_date = lsvResult.GetCellValue("exch_date", lsvResult.SelectedIndex);
            // Any lend_flag description other than "借出/划出方" is sent as "2".
            reqT8005071.s_lend_flag = lsvResult.GetCellValue("lend_flag", lsvResult.SelectedIndex) == "借出/划出方" ? "1" : "2";

            // inte_times comes from a hidden column; the switch below turns the inte_flag display
            // text back into its code, and any unlisted text sends "".
            reqT8005071.inte_times = lsvResult.GetCellValue("inte_times", lsvResult.SelectedIndex);
            switch (lsvResult.GetCellValue("inte_flag", lsvResult.SelectedIndex))
            {
                case "结息":
                    reqT8005071.inte_flag = "0";
                    break;
                case "结息冲正":
                    reqT8005071.inte_flag = "1";
                    break;
                case "手工录入":
                    reqT8005071.inte_flag = "2";
                    break;
                case "结息补录":
                    reqT8005071.inte_flag = "3";
                    break;
                default:
                    reqT8005071.inte_flag = "";
                    break;
            }
            // The text is parsed as a double, so "12.50" is sent as 12.5.
            reqT8005071.curr_net_inte = Convert.ToDouble(txtNetInterestPay.Text.ToString());


            // The request is built before the confirmation, so answering No sends nothing and only
            // leaves reqT8005071 replaced.
            if (System.Windows.Forms.DialogResult.Yes == CommUtil.ShowYesNoMsg("确实要撤销该数据吗?"))
            {

                MsgUtil.TransForNormal(reqT8005071, rspT8005071);

                if (MsgUtil.CheckRspCode(rspT8005071))
                {
                    // After a reversal every action button and the amount box are reset, but the
                    // row in the list keeps its old text until the next query.
                    CommUtil.ShowInfoMsg("撤销成功！");

                    txtNetInterestPay.Enabled = false;
                    btnSave.Enabled = false;
                    btnAlter.Enabled = false;
                    btnCancel.Enabled = false;
                    btnSaveNew.Enabled = false;

                    txtNetInterestPay.Text = "";
                }
            }
        }

        /// <summary>
        /// 保存按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // With no apply or modify started, operstion_flag stays "" and this click does
            // nothing.
            if (operstion_flag == "1")//做申请操作
            {
                // Both branches refuse an empty amount before building anything, so no request
                // objects are replaced on that path.
                if (txtNetInterestPay.Text.Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请填写【实付/收到利息】！");
                    return;
                }

                // Apart from oper_flag 1 and the missing oper_user, the fields come from the
                // selected row exactly as in btnCancel_Click.
                reqT8005071 = new ReqT8005071();
                rspT8005071 = new RspT8005071();

                // The apply request, unlike modify and cancel, does not set oper_user.
                reqT8005071.oper_flag = 1;
                reqT8005071.lend_check_no = lsvResult.GetCellValue("leaseRegistNum", lsvResult.SelectedIndex);
                reqT8005071.contact_no = lsvResult.GetCellValue("leaseContractNum", lsvResult.SelectedIndex);
                reqT8005071.lend_type = lsvResult.GetCellValue("documentType", lsvResult.SelectedIndex) == "租借" ? "1" : "2";
                reqT8005071.exch_date = lsvResult.GetCellValue("exch_date", lsvResult.SelectedIndex);
                reqT8005071.s_lend_flag = lsvResult.GetCellValue("lend_flag", lsvResult.SelectedIndex) == "借出/划出方" ? "1" : "2";

                reqT8005071.inte_times = lsvResult.GetCellValue("inte_times", lsvResult.SelectedIndex);
                switch (lsvResult.GetCellValue("inte_flag", lsvResult.SelectedIndex))
                {
                    case "结息":
                        reqT8005071.inte_flag = "0";
                        break;
                    case "结息冲正":
                        reqT8005071.inte_flag = "1";
                        break;
                    case "手工录入":
                        reqT8005071.inte_flag = "2";
                        break;
                    case "结息补录":
                        reqT8005071.inte_flag = "3";
                        break;
                    default:
                        reqT8005071.inte_flag = "";
                        break;
                }
                // The amount the user typed, parsed as a double; text that does not parse throws
                // before anything is sent.
                reqT8005071.curr_net_inte = Convert.ToDouble(txtNetInterestPay.Text.ToString());

                MsgUtil.TransForNormal(reqT8005071, rspT8005071);

                // Success disables the box, apply and save but leaves alter and cancel as they
                // were; on failure nothing is reset, so the user can correct the amount and save
                // again.
                if (MsgUtil.CheckRspCode(rspT8005071))
                {
                    CommUtil.ShowInfoMsg("参数设置申请已提交！");

                    txtNetInterestPay.Enabled = false;
                    btnSave.Enabled = false;                    
                    btnSaveNew.Enabled = false;

                    txtNetInterestPay.Text = "";
                }
            }
            else if (operstion_flag == "3")//做修改操作
            {
                // The modify branch also keeps the box and save enabled when the response check
                // fails, so the request can be retried.
                if (txtNetInterestPay.Text.Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请填写【实付/收到利息】！");
                    return;
                }

                reqT8005071 = new ReqT8005071();
                rspT8005071 = new RspT8005071();

                // Modify, like reversal, sends the operating user's id along with oper_flag 3.
                reqT8005071.oper_flag = 3;
                reqT8005071.oper_user = Global.GReqHead.user_id;
                reqT8005071.lend_check_no = lsvResult.GetCellValue("leaseRegistNum", lsvResult.SelectedIndex);
                reqT8005071.contact_no = lsvResult.GetCellValue("leaseContractNum", lsvResult.SelectedIndex);
                reqT8005071.lend_type = lsvResult.GetCellValue("documentType", lsvResult.SelectedIndex) == "租借" ? "1" : "2";
                reqT8005071.exch_date = lsvResult.GetCellValue("exch_date", lsvResult.SelectedIndex);
                reqT8005071.s_lend_flag = lsvResult.GetCellValue("lend_flag", lsvResult.SelectedIndex) == "借出/划出方" ? "1" : "2";

                reqT8005071.inte_times = lsvResult.GetCellValue("inte_times", lsvResult.SelectedIndex);
                switch (lsvResult.GetCellValue("inte_flag", lsvResult.SelectedIndex))
                {
                    case "结息":
                        reqT8005071.inte_flag = "0";
                        break;
                    case "结息冲正":
                        reqT8005071.inte_flag = "1";
                        break;
                    case "手工录入":
                        reqT8005071.inte_flag = "2";
                        break;
                    case "结息补录":
                        reqT8005071.inte_flag = "3";
                        break;
                    default:
                        reqT8005071.inte_flag = "";
                        break;
                }
                reqT8005071.curr_net_inte = Convert.ToDouble(txtNetInterestPay.Text.ToString());

                MsgUtil.TransForNormal(reqT8005071, rspT8005071);

                // Success here disables alter, cancel and save along with the box, but does not
                // touch btnSave.
                if (MsgUtil.CheckRspCode(rspT8005071))
                {
                    CommUtil.ShowInfoMsg("参数修改申请已提交！");

                    txtNetInterestPay.Enabled = false;
                    btnAlter.Enabled = false;
                    btnCancel.Enabled = false;
                    btnSaveNew.Enabled = false;

                    txtNetInterestPay.Text = "";
                }
            }
        }

        
        /// <summary>
        /// 关闭按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the screen; the Dispose override below then releases the
            // component container.
            this.Close();
        }

        #region 界面元素相关
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The components container is disposed only when disposing is true, and the base form then
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold2;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private DateTimePickerGold dtpQryEnd;
        private DateTimePickerGold dtQryStart;
        private TextBoxChar lendNoQuery;
        private TextBoxChar contactNo;
        private TextBox lendQueryOut;
        private TextBox lendQueryIn;
        private ComboBoxChar cmbSettleState;
        private Button btnQuery;
        /// <summary>
        /// Set up with check boxes and MultiSelect off, so SelectedItems[0] is the only selected
        /// row, while any number of rows can be checked.
        /// </summary>
        private ListViewGold lsvResult;
        
        private ComboBoxChar cmbLendFlag;
        private Label label5;
        private GroupBoxGold groupBoxGold3;
        
        private Button btnSave;
        private Label label10;
        private GroupBoxGold groupBoxGold4;
        private TextBoxNumber txtNetInterestPay;
        private Button btnCancel;
        private Button btnAlter;
        /// <summary>
        /// Hidden together with its label, so its value is always the one it starts with.
        /// </summary>
        private ComboBoxChar cmbState;
        private Label label9;
        private Button btnSaveNew;
        private Button btnClose;

        /// <summary>
        /// Builds the three inner group boxes (query conditions, result list and action buttons)
        /// inside groupBoxGold4. It attaches the query, selection and button handlers, with layout
        /// suspended during setup and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.cmbState = new veldadex.control.ComboBoxChar();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbLendFlag = new veldadex.control.ComboBoxChar();
            this.label5 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cmbSettleState = new veldadex.control.ComboBoxChar();
            this.lendQueryOut = new System.Windows.Forms.TextBox();
            this.lendQueryIn = new System.Windows.Forms.TextBox();
            this.contactNo = new veldadex.control.TextBoxChar();
            this.lendNoQuery = new veldadex.control.TextBoxChar();
            this.dtpQryEnd = new veldadex.control.DateTimePickerGold();
            this.dtQryStart = new veldadex.control.DateTimePickerGold();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lsvResult = new veldadex.control.ListViewGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveNew = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAlter = new System.Windows.Forms.Button();
            this.txtNetInterestPay = new veldadex.control.TextBoxNumber();
            this.btnSave = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.cmbState);
            this.groupBoxGold1.Controls.Add(this.label9);
            this.groupBoxGold1.Controls.Add(this.cmbLendFlag);
            this.groupBoxGold1.Controls.Add(this.label5);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.Controls.Add(this.cmbSettleState);
            this.groupBoxGold1.Controls.Add(this.lendQueryOut);
            this.groupBoxGold1.Controls.Add(this.lendQueryIn);
            this.groupBoxGold1.Controls.Add(this.contactNo);
            this.groupBoxGold1.Controls.Add(this.lendNoQuery);
            this.groupBoxGold1.Controls.Add(this.dtpQryEnd);
            this.groupBoxGold1.Controls.Add(this.dtQryStart);
            this.groupBoxGold1.Controls.Add(this.label6);
            this.groupBoxGold1.Controls.Add(this.label7);
            this.groupBoxGold1.Controls.Add(this.label8);
            this.groupBoxGold1.Controls.Add(this.label4);
            this.groupBoxGold1.Controls.Add(this.label3);
            this.groupBoxGold1.Controls.Add(this.label2);
            this.groupBoxGold1.Controls.Add(this.label1);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 14);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(1005, 118);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // cmbState
            // 
            this.cmbState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbState.IsNotNull = false;
            this.cmbState.IsNull = false;
            this.cmbState.Location = new System.Drawing.Point(135, 84);
            this.cmbState.Name = "cmbState";
            this.cmbState.SelectedItemValue = "";
            this.cmbState.Size = new System.Drawing.Size(108, 22);
            this.cmbState.TabIndex = 54;
            this.cmbState.TagLabel = "";
            this.cmbState.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(76, 89);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 53;
            this.label9.Text = "复核状态";
            this.label9.Visible = false;
            // 
            // cmbLendFlag
            // 
            this.cmbLendFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendFlag.FormattingEnabled = true;
            this.cmbLendFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendFlag.IsNotNull = false;
            this.cmbLendFlag.IsNull = false;
            this.cmbLendFlag.Location = new System.Drawing.Point(753, 23);
            this.cmbLendFlag.Name = "cmbLendFlag";
            this.cmbLendFlag.SelectedItemValue = "";
            this.cmbLendFlag.Size = new System.Drawing.Size(124, 22);
            this.cmbLendFlag.TabIndex = 52;
            this.cmbLendFlag.TagLabel = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(707, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "申报方";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(897, 52);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 50;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbSettleState
            // 
            this.cmbSettleState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSettleState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSettleState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSettleState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSettleState.FormattingEnabled = true;
            this.cmbSettleState.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbSettleState.IsNotNull = false;
            this.cmbSettleState.IsNull = false;
            this.cmbSettleState.Location = new System.Drawing.Point(753, 53);
            this.cmbSettleState.Name = "cmbSettleState";
            this.cmbSettleState.SelectedItemValue = "";
            this.cmbSettleState.Size = new System.Drawing.Size(124, 22);
            this.cmbSettleState.TabIndex = 49;
            this.cmbSettleState.TagLabel = "";
            // 
            // lendQueryOut
            // 
            this.lendQueryOut.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lendQueryOut.Location = new System.Drawing.Point(135, 54);
            this.lendQueryOut.Name = "lendQueryOut";
            this.lendQueryOut.Size = new System.Drawing.Size(108, 21);
            this.lendQueryOut.TabIndex = 48;
            // 
            // lendQueryIn
            // 
            this.lendQueryIn.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lendQueryIn.Location = new System.Drawing.Point(344, 54);
            this.lendQueryIn.Name = "lendQueryIn";
            this.lendQueryIn.Size = new System.Drawing.Size(108, 21);
            this.lendQueryIn.TabIndex = 47;
            // 
            // contactNo
            // 
            this.contactNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.contactNo.IsNotNull = false;
            this.contactNo.IsNull = false;
            this.contactNo.IsPostCode = false;
            this.contactNo.IsTelephone = false;
            this.contactNo.Location = new System.Drawing.Point(553, 54);
            this.contactNo.MaxLength = 10;
            this.contactNo.Name = "contactNo";
            this.contactNo.Size = new System.Drawing.Size(123, 21);
            this.contactNo.TabIndex = 46;
            this.contactNo.Tag = "contact_no";
            this.contactNo.TagLabel = "";
            this.contactNo.TextToLower = false;
            // 
            // lendNoQuery
            // 
            this.lendNoQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lendNoQuery.IsNotNull = false;
            this.lendNoQuery.IsNull = false;
            this.lendNoQuery.IsPostCode = false;
            this.lendNoQuery.IsTelephone = false;
            this.lendNoQuery.Location = new System.Drawing.Point(553, 24);
            this.lendNoQuery.MaxLength = 10;
            this.lendNoQuery.Name = "lendNoQuery";
            this.lendNoQuery.Size = new System.Drawing.Size(123, 21);
            this.lendNoQuery.TabIndex = 14;
            this.lendNoQuery.Tag = "contact_no";
            this.lendNoQuery.TagLabel = "";
            this.lendNoQuery.TextToLower = false;
            // 
            // dtpQryEnd
            // 
            this.dtpQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEnd.Location = new System.Drawing.Point(344, 24);
            this.dtpQryEnd.Name = "dtpQryEnd";
            this.dtpQryEnd.Size = new System.Drawing.Size(108, 21);
            this.dtpQryEnd.TabIndex = 8;
            // 
            // dtQryStart
            // 
            this.dtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtQryStart.Location = new System.Drawing.Point(135, 24);
            this.dtQryStart.Name = "dtQryStart";
            this.dtQryStart.Size = new System.Drawing.Size(108, 21);
            this.dtQryStart.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(695, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "结算状态";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(297, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "租入方";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(88, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "租出方";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(470, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "租赁登记编号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(470, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "租赁合约编号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(249, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "付息日结束日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(40, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "付息日开始日期";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.lsvResult);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(6, 135);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(1005, 421);
            this.groupBoxGold2.TabIndex = 1;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询结果";
            // 
            // lsvResult
            // 
            this.lsvResult.AllowColumnReorder = true;
            this.lsvResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvResult.CheckBoxes = true;
            this.lsvResult.CheckedIndex = -1;
            this.lsvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvResult.ExcelTableName = "数据列表";
            this.lsvResult.FullRowSelect = true;
            this.lsvResult.GridLines = true;
            this.lsvResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvResult.Location = new System.Drawing.Point(3, 17);
            this.lsvResult.MultiSelect = false;
            this.lsvResult.Name = "lsvResult";
            this.lsvResult.SelectedIndex = -1;
            this.lsvResult.Size = new System.Drawing.Size(999, 401);
            this.lsvResult.TabIndex = 6;
            this.lsvResult.UseCompatibleStateImageBehavior = false;
            this.lsvResult.View = System.Windows.Forms.View.Details;
            this.lsvResult.SelectedIndexChanged += new System.EventHandler(this.lsvResult_SelectedIndexChanged);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.btnClose);
            this.groupBoxGold3.Controls.Add(this.btnSaveNew);
            this.groupBoxGold3.Controls.Add(this.btnCancel);
            this.groupBoxGold3.Controls.Add(this.btnAlter);
            this.groupBoxGold3.Controls.Add(this.txtNetInterestPay);
            this.groupBoxGold3.Controls.Add(this.btnSave);
            this.groupBoxGold3.Controls.Add(this.label10);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(6, 562);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(1005, 64);
            this.groupBoxGold3.TabIndex = 2;
            this.groupBoxGold3.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(908, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 56;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveNew
            // 
            this.btnSaveNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveNew.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSaveNew.Location = new System.Drawing.Point(811, 24);
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Size = new System.Drawing.Size(75, 23);
            this.btnSaveNew.TabIndex = 55;
            this.btnSaveNew.Text = "保存";
            this.btnSaveNew.UseVisualStyleBackColor = true;
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(720, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "撤销";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAlter
            // 
            this.btnAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlter.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAlter.Location = new System.Drawing.Point(624, 24);
            this.btnAlter.Name = "btnAlter";
            this.btnAlter.Size = new System.Drawing.Size(75, 23);
            this.btnAlter.TabIndex = 53;
            this.btnAlter.Text = "修改";
            this.btnAlter.UseVisualStyleBackColor = true;
            this.btnAlter.Click += new System.EventHandler(this.btnAlter_Click);
            // 
            // txtNetInterestPay
            // 
            this.txtNetInterestPay.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNetInterestPay.IntDigit = 13;
            this.txtNetInterestPay.IsFloat = true;
            this.txtNetInterestPay.IsNotInNegative = false;
            this.txtNetInterestPay.IsNotNull = false;
            this.txtNetInterestPay.IsNull = false;
            this.txtNetInterestPay.IsPostCode = false;
            this.txtNetInterestPay.IsTelephone = false;
            this.txtNetInterestPay.Location = new System.Drawing.Point(115, 24);
            this.txtNetInterestPay.MaxLength = 16;
            this.txtNetInterestPay.Name = "txtNetInterestPay";
            this.txtNetInterestPay.Size = new System.Drawing.Size(129, 21);
            this.txtNetInterestPay.TabIndex = 52;
            this.txtNetInterestPay.TagLabel = "";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(528, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 50;
            this.btnSave.Text = "申请";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(25, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "实际结算利息：";
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold4.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold4.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold4.Controls.Add(this.groupBoxGold1);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(2, 0);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(1020, 646);
            this.groupBoxGold4.TabIndex = 2;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Tag = "FULL";
            // 
            // FrmFineQuery
            // 
            this.ClientSize = new System.Drawing.Size(1025, 658);
            this.Controls.Add(this.groupBoxGold4);
            this.Name = "FrmFineQuery";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold3.PerformLayout();
            this.groupBoxGold4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
