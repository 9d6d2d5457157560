/*
 * Lets the logged-in user apply for a pickup sheet, cancel an application and list their
 * applications between two dates. ShowForm must run after construction: it loads the combos from
 * DBCache, builds the list columns, and uses transaction 1020 to decide whether the pickup-date
 * combo appears, filling it from transaction 9016. btnAdd_Click validates the entry area against
 * the chosen variety's limits and sends transaction 5011 with the Insert flag.
 * btnCancelApply_Click sends 5011 with the Delete flag for the selected row. btnQry_Click fills
 * the list from transaction 5010. The fields variety and m_iDrawType are set by the combo handlers
 * and read when adding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.dbcache;
using veldadex.control.query;

namespace veldadex.trans.form.other
{
	/// <summary>
	/// 提货单申请及流水查询。
	/// </summary>
	public class FrmTakeSheetFlow : NormalBaseForm
	{
        #region

        /// <summary>
        /// These three lists are matched by position and must keep the same count, 21 entries each.
        /// btnQry_Click adds row values in this same order.
        /// </summary>
        private const string sColumnText = "本地提货单编号,仓库名称,提货类型,交割品种代码,自提重量,交提重量,标准提货总重,提货单状态,是否允许更改,复核状态,复核日期,申请日期,申请交易日期,申请提货日期,申请录入人,撤单日期,撤单时间,撤销交易日期,撤单录入人,提货单编号,是否允许更改标识";
        /// <summary>
        /// btnCancelApply_Click reads cells back through GetCellValue with the names "sheet_no" and
        /// "local_sheet_no", so those entries must keep these exact names.
        /// </summary>
        private const string sColumnName = "local_sheet_no,stor_id,draw_type,variety_id,self_draw,trade_draw,app_amount,stat,edit_flag,check_stat,c_date,app_date,app_exch_date,app_start_date,app_record,cancel_date,cancel_time,cancel_exch_date,cancel_record,sheet_no,edit_flag_id";
        /// <summary>
        /// The last two columns have width 0, so they stay hidden while still holding
        /// sheet_no and edit_flag_id for each row.
        /// </summary>
        private const string sColumnWidth = "100,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,80,0,0";
        /// <summary>
        /// These entries are column names from sColumnName, not header texts from sColumnText.
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount";

        #endregion

        /// <summary>
        /// Holds 0, 1 or 2, as last set by cmbDrawType_SelectedIndexChanged. btnAdd_Click reads it
        /// to decide which weight boxes must be filled.
        /// </summary>
        private int m_iDrawType = 0;
        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbDetail;
        private GroupBoxGold gbButton;
        private ButtonGold btnAdd;
        private ButtonGold btnCancel;
        private LabelQueryImp lblTakeSheetDate;
        private LabelQueryImp labelQueryImp5;
        private ComboBoxChar cmbStorName;
        private ComboBoxChar cmbVarietyID;
        private LabelQueryImp labelQueryImp24;
        private LabelQueryImp labelQueryImp25;
        private LabelQueryImp labelQueryImp26;
        private LabelQueryImp labelQueryImp27;
        private LabelQueryImp labelQueryImp28;
        private TextBoxNumber txtSelfDraw;
        private ComboBoxChar cmbDrawType;
        private TextBoxNumber txtTradeDraw;
        private TextBoxNumber txtAppAmount;
        private ButtonGold buttonGold1;
        private LabelQueryImp lblVarietyInfo;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp3;
		private System.ComponentModel.IContainer components = null;
        private ComboBoxChar cmbAppStartDate;
        private ButtonGold btnCancelApply;
        private ListViewGold lsvInFlow;
        private ButtonGold btnQry;
        private DateTimePickerGold dtpQryEndDate;
        private LabelQueryImp labelQueryImp16;
        private DateTimePickerGold dtpQryStartdate;
        private LabelQueryImp labelQueryImp6;
        private FaverFrmControl faverFrmControl1;
        /// <summary>
        /// ShowForm assigns this before it fills cmbVarietyID, so setVarietyValue, which loops over
        /// it, finds it set once the combo holds items.
        /// </summary>
        private Variety[] almVariety = null;
        /// <summary>
        /// The Variety that matches the current cmbVarietyID selection. The label handler and
        /// btnAdd_Click both read its limits. It is never null, because setVarietyValue replaces it
        /// with a new Variety before searching.
        /// </summary>
        private Variety variety = new Variety();
        /// <summary>
        /// Each handler recreates these request and response objects before a call, so values from
        /// an earlier call do not carry into the next one.
        /// </summary>
        protected ReqT5010 m_reqT5010 = new ReqT5010();
        protected RspT5010 m_rspT5010 = new RspT5010();
        protected ReqT5011 m_reqT5011 = new ReqT5011();
        protected RspT5011 m_rspT5011 = new RspT5011();

		/// <summary>
		/// The constructor only builds the controls. No data is loaded until ShowForm runs.
		/// </summary>
		public FrmTakeSheetFlow()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="v_sParam">传入参数（格式：类型id=xx|其他参数）</param>
        public void ShowForm(string v_sParam)
        {
            // The favourite-menu control takes the menu item, colour and picture name held by the
            // base form.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                //重要菜单使用爱心图片　
                faverFrmControl1.Image = (Image)veldadex.Properties.Resources.redheart;
            }
            else
            {
                //一般菜单使用灰色图片　
                faverFrmControl1.Image = (Image)veldadex.Properties.Resources.grayheart;
            }

            // Show runs before the cache and server calls below, so the window opens first and its
            // lists fill afterwards.
            Show();

            // almVariety is the array that setVarietyValue searches by variety_id. The combo below
            // is filled separately from the same cache.
            almVariety = DBCache.GetVariety(true);
            DBCache.GetStorName(cmbStorName, false,false);
            // The draw-type handler accepts only the item values "0", "1" and "2" from this code
            // table and shows an error for any other value.
            DBCache.SetCodeTable(cmbDrawType, "b_pickup_type");
            DBCache.GetVariety(cmbVarietyID, false, false);
            // Each comma list becomes an ArrayListMsg with one entry per column, and AddColumns
            // pairs the three lists by position.
            ArrayListMsg arrCol = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg arrColText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg arrColWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            // Clearing before AddColumns lets a second ShowForm call rebuild the columns instead
            // of adding to the existing ones.
            lsvInFlow.Clear();
            lsvInFlow.AddColumns(arrCol, arrColText, arrColWidth);
            // Only the weight columns named in sTextAlignColumns get this alignment.
            lsvInFlow.SetColumnTextAlign(sTextAlignColumns, "3");
            // The account type is requested from the server each time the form is shown.
            string strAcctType = GetUserAcctType();

            // Only account type "3" chooses a pickup date. GetUserAcctType returns "" when the
            // query fails, which hides the date controls.
            if (strAcctType == "3")
            {
                this.cmbAppStartDate.Visible = true;
                this.lblTakeSheetDate.Visible = true;
                SetTakeSheetDate(cmbAppStartDate);
            }
            else
            {
                this.lblTakeSheetDate.Visible = false;
                this.cmbAppStartDate.Visible = false;
            }
            // The weight boxes stay disabled until a pickup type is chosen.
            this.txtSelfDraw.Enabled = false;
            this.txtTradeDraw.Enabled = false;
            cmbStorName.Focus();
        }

        private string ConvertStringToMsg(string m_sToMsg)
        {
            // The comma lists are turned into the record separator that ArrayListMsg splits on, so
            // one list becomes one column per entry.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }

        /// <summary>
        /// 获取当前用户的账户类型
        /// </summary>
        private string GetUserAcctType()
        {
            // Sends transaction 1020 with oper_flag 1 and qry_cust_info "1" and returns
            // c_acct_type from the reply. A failed response check returns "" instead of throwing.
            ReqT1020 m_req = new ReqT1020();
            RspT1020 m_rsp = new RspT1020();

            m_req.oper_flag = 1;
            // The account is looked up by the logged-in user id.
            m_req.acct_no = Global.GReqHead.user_id;
            m_req.qry_cust_info = "1";

            MsgUtil.TransForNormal(m_req, m_rsp);
            if (MsgUtil.CheckRspCode(m_rsp))
            {
                return m_rsp.c_acct_type;
            }
            return "";
        }

        /// <summary>
        /// Requests the special dates of type "5" for the current exchange year. Each date that is
        /// not before the exchange date becomes a combo item, with the raw yyyyMMdd string as its
        /// value and the formatted date as its text.
        /// </summary>
        private void SetTakeSheetDate(ComboBoxChar cmbChar)
        {
            ReqT9016 m_reqT9016 = new ReqT9016();
            RspT9016 m_rspT9016 = new RspT9016();
            m_reqT9016.oper_flag = 1;
            // This takes the year from the first four characters, so GExchDate must start with
            // yyyy.
            m_reqT9016.year = Global.GExchDate.Substring(0, 4);
            m_reqT9016.date_type = "5";
            MsgUtil.TransForNormal(m_reqT9016, m_rspT9016);
            if (MsgUtil.CheckRspCode(m_rspT9016))
            {
                // ToObjects turns the htm_spec_date table into one RspT9016 per row, each with its
                // own spec_date.
                object[] objs = m_rspT9016.htm_spec_date.ToObjects(m_rspT9016.GetType());
                string strExch = Global.GExchDate;
                // The items are cleared only after a successful reply. If the call fails, the
                // combo keeps whatever it already held.
                cmbChar.Items.Clear();
                // A spec_date that fails to parse stops the loop. The dates added before it stay
                // in the list, and the error is only logged.
                try
                {
                    foreach (RspT9016 rsp in objs)
                    {
                        // Both values are yyyyMMdd digits, so integer order is date order. Only
                        // dates on or after the current exchange date are offered.
                        if (Convert.ToInt32(strExch) <= Convert.ToInt32(rsp.spec_date))
                        {
                            cmbChar.AddItem(rsp.spec_date, CommUtil.FormatDateTime(rsp.spec_date));
                        }
                    }
                }
                catch (Exception err)
                {
                    CommUtil.WriteLog("格式化日期出错" + err.ToString());
                }

            }

        }

        /// <summary>
        /// Compares each cached variety_id with the trimmed selected value and stops at the first
        /// match.
        /// </summary>
        private void setVarietyValue()
        {
            // The field is reset first so that an id with no match leaves a default Variety, not
            // the previously selected one.
            variety = new Variety();
            foreach (Variety v in almVariety)
            {
                if (v.variety_id == cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = v;
                    return;
                }
            }
        }

        /// <summary>
        /// 获取详细信息
        /// </summary>
        private ArrayListMsg GetAllDetailInfo()
        {
            // The outer list wraps one inner row, matching the list-of-rows shape expected by
            // alm_take_sheet_detail.
            ArrayListMsg alm = new ArrayListMsg();
            ArrayListMsg alm2 = new ArrayListMsg();
            alm2.Add(Global.GReqHead.user_id);
            alm2.Add(cmbVarietyID.SelectedItemValue.Trim());
            alm2.Add(txtSelfDraw.Text.Trim());
            alm2.Add(txtTradeDraw.Text.Trim());
            alm.Add(alm2);
            return alm;
        }

        #region 事件

        /// <summary>
        /// 执行新增操作
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Checks run in order: draw type chosen, variety chosen, total against the variety
            // minimum and step, then the weights required by the draw type. Each check returns
            // before anything is sent, and a confirmation prompt comes last.
            string strMsg = "";
            int iCount = 0;
            if (cmbDrawType.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("【请选择提货类型！】");
                cmbDrawType.Focus();
                return;
            }
            else if (cmbVarietyID.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("【请选择交割品种！】");
                cmbVarietyID.Focus();
                return;
            }


            #region 检查提货总重

            // Any exception in this block ends the click with no message and nothing sent. That
            // includes a non-numeric total and a pickup_base of zero, which makes the modulo
            // throw.
            try
            {
                // The variety is looked up again here, so the limits match the current combo
                // selection even if no change event has run since.
                setVarietyValue();

                long m_amount = 0;
                // An empty total counts as 0 and so falls to the minimum check.
                if (txtAppAmount.Text.Trim().Length > 0)
                    m_amount = Convert.ToInt64(txtAppAmount.Text.Trim());

                long m_base = 0;
                long m_step = 0;

                // Both limits are converted through their text, so a value whose text is not an
                // integer throws and ends the click quietly in the catch below.
                m_base = Convert.ToInt64(variety.min_pickup.ToString());
                m_step = Convert.ToInt64(variety.pickup_base.ToString());
                if (m_amount < m_base)
                {
                    CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                    return;
                }
                // The step check measures from the minimum, not from zero. With min_pickup 1000
                // and pickup_base 100: 1000 and 1300 pass, 1050 is rejected here, and 900 is
                // already rejected above.
                if ((m_amount - m_base) % m_step != 0)
                {
                    CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                    return;
                }

            }
            catch (Exception)
            {
                return;
            }
            #endregion

            // m_iDrawType is set only by cmbDrawType_SelectedIndexChanged. A choice other than 0,
            // 1 or 2 leaves the previous type in force.
            switch (m_iDrawType)
            {
                // Self-pickup only: just the self weight is required, and the trade box may stay
                // empty.
                case 0:
                    if (txtSelfDraw.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowErrMsg("【请输入自提重量！】");
                        txtSelfDraw.Focus();
                        return;
                    }
                    break;
                // Trade pickup only: just the trade weight is required.
                case 1:
                    if (txtTradeDraw.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowErrMsg("【请输入交提重量！】");
                        txtTradeDraw.Focus();
                        return;
                    }
                    break;
                // Mixed pickup: both weights must be entered.
                case 2:
                    if (txtSelfDraw.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowErrMsg("【请输入自提重量！】");
                        txtSelfDraw.Focus();
                        return;
                    }
                    if (txtTradeDraw.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowErrMsg("【请输入交提重量！】");
                        txtTradeDraw.Focus();
                        return;
                    }
                    break;
            }

            // The total is parsed again, this time as Int32 and outside the try block, so a total
            // above Int32.MaxValue throws here instead of ending the click quietly.
            iCount = (Convert.ToInt32(txtAppAmount.Text.Trim()));
            strMsg = "【是否新增该提货单流水？】";

            if (DialogResult.Yes == CommUtil.ShowYesNoMsg(strMsg))
            {
                m_reqT5011 = new ReqT5011();
                m_rspT5011 = new RspT5011();
                // The Insert flag makes transaction 5011 create a new application.
                // btnCancelApply_Click uses the same transaction with Delete.
                m_reqT5011.oper_flag = (int)EnumUtil.IUD.Insert;
                // The controls in gbDetail carry Tags equal to the request field names (draw_type,
                // variety_id, self_draw, trade_draw, app_amount, app_start_date, stor_id).
                // Renaming a Tag changes what gets filled.
                CommUtil.BindControlToMsg(gbDetail, m_reqT5011);
                // The end date copies the start date, so each application covers a single pickup
                // day.
                m_reqT5011.app_end_date = m_reqT5011.app_start_date;
                m_reqT5011.app_record = Global.GReqHead.user_id;
                m_reqT5011.cust_id = Global.GReqHead.user_id;
                // The applicant, customer and account are all the logged-in user id.
                m_reqT5011.acct_no = m_reqT5011.cust_id;
                // The detail holds a single row: user id, variety id, then the self and trade
                // weights as entered text.
                m_reqT5011.alm_take_sheet_detail = GetAllDetailInfo();
                //1:已申请
                m_reqT5011.stat = "1";

                // The reply is checked before the form is cleared, so a failed submit keeps the
                // user's entries in place.
                MsgUtil.TransForNormal(m_reqT5011, m_rspT5011);

                if (MsgUtil.CheckRspCode(m_rspT5011))
                {
                    // Setting cmbDrawType to -1 skips every branch of its handler, so the weight
                    // boxes are disabled explicitly after clearing.
                    ClearControl();
                    this.txtSelfDraw.Enabled = false;
                    this.txtTradeDraw.Enabled = false;
                    CommUtil.ShowInfoMsg("提货单已提交");
                    // The list is refreshed with the query dates currently set, so a new sheet
                    // appears only if it falls within that range.
                    btnQry_Click(null, null);
                }
            }

        }

        /// <summary>
        /// Sends transaction 5010 for the user's id and the picker range. It builds one row per
        /// returned record in the column order of sColumnName and passes all rows to AddData in one
        /// call.
        /// </summary>
        private void btnQry_Click(object sender, System.EventArgs e)
        {
            ArrayListMsg almAll = new ArrayListMsg();
            ArrayListMsg arrayListMsg = new ArrayListMsg();
            m_reqT5010 = new ReqT5010();
            m_rspT5010 = new RspT5010();
            m_reqT5010.oper_flag = 1;
            m_reqT5010.cust_id = Global.GReqHead.user_id;
            // Both bounds are sent as yyyyMMdd strings taken from the pickers.
            m_reqT5010.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            m_reqT5010.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
            MsgUtil.TransForNormal(m_reqT5010, m_rspT5010);
            if (MsgUtil.CheckRspCode(m_rspT5010))
            {
                // ToObjects yields one RspT5010 per row of htm_take_sheet_detail.
                object[] objs = m_rspT5010.htm_take_sheet_detail.ToObjects(m_rspT5010.GetType());
                foreach (RspT5010 rsp in objs)
                {
                    arrayListMsg = new ArrayListMsg();
                    arrayListMsg.Add(rsp.local_sheet_no);
                    // Warehouse, pickup type and variety are shown as names from DBCache, so the
                    // visible columns do not hold these raw ids.
                    arrayListMsg.Add(DBCache.GetStorName(rsp.stor_id));
                    arrayListMsg.Add(DBCache.GetCodeDesc("b_pickup_type", rsp.draw_type));
                    arrayListMsg.Add(DBCache.GetVariety(rsp.variety_id));
                    arrayListMsg.Add(rsp.self_draw.ToString());
                    arrayListMsg.Add(rsp.trade_draw.ToString());
                    arrayListMsg.Add(rsp.app_amount.ToString());
                    // Status codes are turned into text through their own code tables before
                    // display.
                    arrayListMsg.Add(DBCache.GetCodeDesc("draw_sheet_stat", rsp.stat));

                    arrayListMsg.Add(DBCache.GetCodeDesc("yes_no ", rsp.edit_flag));

                    arrayListMsg.Add(DBCache.GetCodeDesc("check_stat", rsp.check_stat));
                    // Date fields go through FormatDateTime. The cancel time at the next step uses
                    // FormatTime instead.
                    arrayListMsg.Add(CommUtil.FormatDateTime(rsp.c_date));
                    arrayListMsg.Add(CommUtil.FormatDateTime(rsp.app_date));
                    arrayListMsg.Add(CommUtil.FormatDateTime(rsp.app_exch_date));
                    arrayListMsg.Add(CommUtil.FormatDateTime(rsp.app_start_date));


                    arrayListMsg.Add(rsp.app_record);
                    arrayListMsg.Add(CommUtil.FormatDateTime(rsp.cancel_date));
                    arrayListMsg.Add(CommUtil.FormatTime(rsp.cancel_time));
                    arrayListMsg.Add(CommUtil.FormatDateTime(rsp.cancel_exch_date));
                    arrayListMsg.Add(rsp.cancel_record);
                    //备用字段
                    arrayListMsg.Add(rsp.sheet_no);
                    arrayListMsg.Add(rsp.edit_flag);


                    almAll.Add(arrayListMsg);
                }

                lsvInFlow.AddData(almAll);
            }

        }

        /// <summary>
        /// Only a selected row counts. The list also shows checkboxes, but checking a box without
        /// selecting its row still leads to the "select a record" message.
        /// </summary>
        private void btnCancelApply_Click(object sender, EventArgs e)
        {

            if (lsvInFlow.SelectedItems.Count > 0)
            {

                #region 添加撤销流水

                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    m_reqT5011 = new ReqT5011();
                    m_rspT5011 = new RspT5011();
                    // MultiSelect is off, so the first selected item is the only selected row.
                    m_reqT5011.sheet_no = this.lsvInFlow.GetCellValue("sheet_no", this.lsvInFlow.SelectedItems[0].Index);
                    m_reqT5011.local_sheet_no = this.lsvInFlow.GetCellValue("local_sheet_no", this.lsvInFlow.SelectedItems[0].Index);
                    // Cancelling reuses transaction 5011 with the Delete flag, and only the sheet
                    // numbers identify the application.
                    m_reqT5011.oper_flag = (int)EnumUtil.IUD.Delete;

                    MsgUtil.TransForNormal(m_reqT5011, m_rspT5011);
                    if (MsgUtil.CheckRspCode(m_rspT5011))
                    {
                        CommUtil.ShowInfoMsg("撤销申请成功！");
                        // A successful cancel also clears the entry area, just as a successful add
                        // does.
                        ClearControl();
                        // The list is re-queried so the row shows its new state.
                        btnQry_Click(null, null);
                    }
                }
                #endregion
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择一条记录！");
            }
        }

        #endregion

        #region
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closing the form ends it. The Dispose override below releases the designer
            // components.
            this.Close();
        }


        /// <summary>
        /// Value "0" enables only the self-pickup weight, "1" only the trade weight, and "2" both.
        /// The Tags on these boxes map them to self_draw and trade_draw.
        /// </summary>
        private void cmbDrawType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, as set by ClearControl, leaves both boxes and m_iDrawType unchanged.
            if (cmbDrawType.SelectedIndex >= 0)
            {
                if (cmbDrawType.SelectedItemValue == "0")
                {
                    this.txtSelfDraw.Enabled = true;
                    this.txtTradeDraw.Enabled = false;
                    this.m_iDrawType = 0;
                }
                else if (cmbDrawType.SelectedItemValue == "1")
                {
                    this.txtSelfDraw.Enabled = false;
                    this.txtTradeDraw.Enabled = true;
                    this.m_iDrawType = 1;
                }
                else if (cmbDrawType.SelectedItemValue == "2")
                {
                    this.txtSelfDraw.Enabled = true;
                    this.txtTradeDraw.Enabled = true;
                    this.m_iDrawType = 2;
                }
                else
                {
                    // For an unknown value only the error is shown, and the boxes and m_iDrawType
                    // keep their previous state.
                    CommUtil.ShowErrMsg("提货类型出错!");
                }
            }
        }

        /// <summary>
        /// This runs on every index change, including a reset to -1, and then shows the limits of
        /// the default Variety.
        /// </summary>
        private void cmbVarietyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the variety field before the label reads it, so the label and btnAdd_Click
            // use the same limits.
            setVarietyValue();

            // Shows the minimum pickup weight and the step that btnAdd_Click enforces, so the user
            // can pick a valid total, for example min 1000 with step 100.
            this.lblVarietyInfo.Text =
                "最小提货重量：" + variety.min_pickup.ToString() +
                "   提货步长：" + variety.pickup_base.ToString();

            // The unit text comes from the "b_exch_unit" code table, keyed by the variety's
            // weight_unit.
            this.lblVarietyInfo.Text +=
                "  提货单位：（" + DBCache.GetCodeDesc("b_exch_unit", variety.weight_unit.ToString()) + "）";

        }

        /// <summary>
        /// This handler is wired to both weight boxes, so editing either one recomputes the total.
        /// For example, 500 + 300 gives 800. An empty box counts as 0.
        /// </summary>
        private void txtSelfDraw_TextChanged(object sender, EventArgs e)
        {
            long m_selfDraw = 0;
            long m_tradeDraw = 0;
            long m_sheedAmout = 0;

            // Each box is parsed only when its trimmed text is non-empty.
            if (this.txtSelfDraw.Text.Trim() != "")
                m_selfDraw = Convert.ToInt64(this.txtSelfDraw.Text.Trim());

            if (this.txtTradeDraw.Text.Trim() != "")
                m_tradeDraw = Convert.ToInt64(this.txtTradeDraw.Text.Trim());

            m_sheedAmout = m_selfDraw + m_tradeDraw;

            // Writing the total does not call this handler again, because only the two weight
            // boxes are wired to it. Typing in the total box directly lasts only until the next
            // weight change.
            this.txtAppAmount.Text = m_sheedAmout.ToString();
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void ClearControl()
        {
            // Every control in gbDetail of the weight boxes' type is cleared, and clearing the two
            // weight boxes raises txtSelfDraw_TextChanged.
            CommUtil.ClearControlsText(gbDetail, this.txtSelfDraw.GetType(), "");//清空交易信息
            // Setting each combo to -1 also raises its SelectedIndexChanged handler, where one is
            // wired.
            this.cmbAppStartDate.SelectedIndex = -1;
            this.cmbDrawType.SelectedIndex = -1;
            this.cmbVarietyID.SelectedIndex = -1;
            this.cmbStorName.SelectedIndex = -1;
            // The weight boxes cleared above can make txtSelfDraw_TextChanged write "0" into the
            // total, so this clear comes after them and leaves the total empty.
            this.txtAppAmount.Clear();
            // This is cleared last because resetting cmbVarietyID above raises its
            // SelectedIndexChanged, which would refill this label.
            this.lblVarietyInfo.Text = "";
        }

        private void buttonGold1_Click(object sender, EventArgs e)
        {
            // Leaves the entry area in the same state as after a successful submit: fields empty
            // and both weight boxes disabled.
            ClearControl();
            this.txtSelfDraw.Enabled = false;
            this.txtTradeDraw.Enabled = false;
        }


        /// <summary>
        /// 使用回车代替tab
        /// </summary>
        private void Enter_PressDown(object sender, KeyEventArgs e)
        {
            // This KeyDown handler is wired to the pickers, combos and number boxes, so Enter
            // moves focus forward as Tab would.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        #endregion


        /// <summary>
        /// Choosing a date has no immediate effect. The date is read only when btnAdd_Click binds
        /// gbDetail into the request.
        /// </summary>
        private void cmbAppStartDate_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        #region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit dispose, not when called
			// from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form's cleanup always runs, whether or not disposing is true.
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.btnQry = new veldadex.control.ButtonGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.lsvInFlow = new veldadex.control.ListViewGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.cmbAppStartDate = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtTradeDraw = new veldadex.control.TextBoxNumber();
            this.txtAppAmount = new veldadex.control.TextBoxNumber();
            this.txtSelfDraw = new veldadex.control.TextBoxNumber();
            this.cmbDrawType = new veldadex.control.ComboBoxChar();
            this.cmbVarietyID = new veldadex.control.ComboBoxChar();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp25 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp27 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp28 = new veldadex.control.query.LabelQueryImp();
            this.cmbStorName = new veldadex.control.ComboBoxChar();
            this.lblTakeSheetDate = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.btnCancelApply = new veldadex.control.ButtonGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.btnQry);
            this.WorkGroupBox.Controls.Add(this.dtpQryEndDate);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp16);
            this.WorkGroupBox.Controls.Add(this.dtpQryStartdate);
            this.WorkGroupBox.Controls.Add(this.labelQueryImp6);
            this.WorkGroupBox.Controls.Add(this.lsvInFlow);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -3);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(753, 523);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(563, 15);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 3;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEndDate.Location = new System.Drawing.Point(369, 15);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(160, 21);
            this.dtpQryEndDate.TabIndex = 2;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "交易结束日期：";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(279, 19);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp16.TabIndex = 13;
            this.labelQueryImp16.Text = "交易结束日期：";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryStartdate.Location = new System.Drawing.Point(100, 15);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(160, 21);
            this.dtpQryStartdate.TabIndex = 1;
            this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "交易起始日期：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(16, 19);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp6.TabIndex = 9;
            this.labelQueryImp6.Text = "交易起始日期：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lsvInFlow
            // 
            this.lsvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvInFlow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvInFlow.CheckBoxes = true;
            this.lsvInFlow.CheckedIndex = -1;
            this.lsvInFlow.ExcelTableName = "数据列表";
            this.lsvInFlow.FullRowSelect = true;
            this.lsvInFlow.GridLines = true;
            this.lsvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvInFlow.Location = new System.Drawing.Point(6, 42);
            this.lsvInFlow.MultiSelect = false;
            this.lsvInFlow.Name = "lsvInFlow";
            this.lsvInFlow.SelectedIndex = -1;
            this.lsvInFlow.Size = new System.Drawing.Size(741, 270);
            this.lsvInFlow.TabIndex = 0;
            this.lsvInFlow.UseCompatibleStateImageBehavior = false;
            this.lsvInFlow.View = System.Windows.Forms.View.Details;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail.Controls.Add(this.cmbAppStartDate);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.lblVarietyInfo);
            this.gbDetail.Controls.Add(this.txtTradeDraw);
            this.gbDetail.Controls.Add(this.txtAppAmount);
            this.gbDetail.Controls.Add(this.txtSelfDraw);
            this.gbDetail.Controls.Add(this.cmbDrawType);
            this.gbDetail.Controls.Add(this.cmbVarietyID);
            this.gbDetail.Controls.Add(this.labelQueryImp24);
            this.gbDetail.Controls.Add(this.labelQueryImp25);
            this.gbDetail.Controls.Add(this.labelQueryImp26);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.labelQueryImp1);
            this.gbDetail.Controls.Add(this.labelQueryImp27);
            this.gbDetail.Controls.Add(this.labelQueryImp28);
            this.gbDetail.Controls.Add(this.cmbStorName);
            this.gbDetail.Controls.Add(this.lblTakeSheetDate);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 318);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(736, 145);
            this.gbDetail.TabIndex = 0;
            this.gbDetail.TabStop = false;
            // 
            // cmbAppStartDate
            // 
            this.cmbAppStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAppStartDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAppStartDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAppStartDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppStartDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppStartDate.FormattingEnabled = true;
            this.cmbAppStartDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAppStartDate.IsNotNull = false;
            this.cmbAppStartDate.IsNull = false;
            this.cmbAppStartDate.Location = new System.Drawing.Point(504, 69);
            this.cmbAppStartDate.Name = "cmbAppStartDate";
            this.cmbAppStartDate.SelectedItemValue = "";
            this.cmbAppStartDate.Size = new System.Drawing.Size(160, 22);
            this.cmbAppStartDate.TabIndex = 10;
            this.cmbAppStartDate.Tag = "app_start_date";
            this.cmbAppStartDate.TagLabel = "";
            this.cmbAppStartDate.SelectedIndexChanged += new System.EventHandler(this.cmbAppStartDate_SelectedIndexChanged);
            this.cmbAppStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "克";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(666, 46);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp3.TabIndex = 45;
            this.labelQueryImp3.Text = "克";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(102, 100);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 44;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTradeDraw
            // 
            this.txtTradeDraw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTradeDraw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTradeDraw.IntDigit = 9;
            this.txtTradeDraw.IsFloat = false;
            this.txtTradeDraw.IsNotInNegative = false;
            this.txtTradeDraw.IsNotNull = false;
            this.txtTradeDraw.IsNull = false;
            this.txtTradeDraw.IsPostCode = false;
            this.txtTradeDraw.IsTelephone = false;
            this.txtTradeDraw.Location = new System.Drawing.Point(504, 42);
            this.txtTradeDraw.MaxLength = 31;
            this.txtTradeDraw.Name = "txtTradeDraw";
            this.txtTradeDraw.Size = new System.Drawing.Size(160, 21);
            this.txtTradeDraw.TabIndex = 8;
            this.txtTradeDraw.Tag = "trade_draw";
            this.txtTradeDraw.TagLabel = "";
            this.txtTradeDraw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTradeDraw.TextChanged += new System.EventHandler(this.txtSelfDraw_TextChanged);
            this.txtTradeDraw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // txtAppAmount
            // 
            this.txtAppAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppAmount.IntDigit = 9;
            this.txtAppAmount.IsFloat = false;
            this.txtAppAmount.IsNotInNegative = false;
            this.txtAppAmount.IsNotNull = false;
            this.txtAppAmount.IsNull = false;
            this.txtAppAmount.IsPostCode = false;
            this.txtAppAmount.IsTelephone = false;
            this.txtAppAmount.Location = new System.Drawing.Point(122, 69);
            this.txtAppAmount.MaxLength = 31;
            this.txtAppAmount.Name = "txtAppAmount";
            this.txtAppAmount.Size = new System.Drawing.Size(160, 21);
            this.txtAppAmount.TabIndex = 11;
            this.txtAppAmount.Tag = "app_amount";
            this.txtAppAmount.TagLabel = "";
            this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAppAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // txtSelfDraw
            // 
            this.txtSelfDraw.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtSelfDraw.IntDigit = 9;
            this.txtSelfDraw.IsFloat = false;
            this.txtSelfDraw.IsNotInNegative = false;
            this.txtSelfDraw.IsNotNull = false;
            this.txtSelfDraw.IsNull = false;
            this.txtSelfDraw.IsPostCode = false;
            this.txtSelfDraw.IsTelephone = false;
            this.txtSelfDraw.Location = new System.Drawing.Point(122, 42);
            this.txtSelfDraw.MaxLength = 31;
            this.txtSelfDraw.Name = "txtSelfDraw";
            this.txtSelfDraw.Size = new System.Drawing.Size(160, 21);
            this.txtSelfDraw.TabIndex = 9;
            this.txtSelfDraw.Tag = "self_draw";
            this.txtSelfDraw.TagLabel = "";
            this.txtSelfDraw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSelfDraw.TextChanged += new System.EventHandler(this.txtSelfDraw_TextChanged);
            this.txtSelfDraw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // cmbDrawType
            // 
            this.cmbDrawType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDrawType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDrawType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDrawType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrawType.FormattingEnabled = true;
            this.cmbDrawType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbDrawType.IsNotNull = false;
            this.cmbDrawType.IsNull = false;
            this.cmbDrawType.Location = new System.Drawing.Point(122, 15);
            this.cmbDrawType.Name = "cmbDrawType";
            this.cmbDrawType.SelectedItemValue = "";
            this.cmbDrawType.Size = new System.Drawing.Size(160, 22);
            this.cmbDrawType.TabIndex = 7;
            this.cmbDrawType.Tag = "draw_type";
            this.cmbDrawType.TagLabel = "";
            this.cmbDrawType.SelectedIndexChanged += new System.EventHandler(this.cmbDrawType_SelectedIndexChanged);
            this.cmbDrawType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // cmbVarietyID
            // 
            this.cmbVarietyID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarietyID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyID.FormattingEnabled = true;
            this.cmbVarietyID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarietyID.IsNotNull = false;
            this.cmbVarietyID.IsNull = false;
            this.cmbVarietyID.Location = new System.Drawing.Point(504, 15);
            this.cmbVarietyID.Name = "cmbVarietyID";
            this.cmbVarietyID.SelectedItemValue = "";
            this.cmbVarietyID.Size = new System.Drawing.Size(160, 22);
            this.cmbVarietyID.TabIndex = 6;
            this.cmbVarietyID.Tag = "variety_id";
            this.cmbVarietyID.TagLabel = "";
            this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
            this.cmbVarietyID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "标准提货总重：";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp24.Location = new System.Drawing.Point(32, 73);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp24.TabIndex = 15;
            this.labelQueryImp24.Text = "标准提货总重：";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp25
            // 
            this.labelQueryImp25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp25.AutoSize = true;
            this.labelQueryImp25.ControlValue = "交提重量：";
            this.labelQueryImp25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp25.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp25.Location = new System.Drawing.Point(438, 46);
            this.labelQueryImp25.Name = "labelQueryImp25";
            this.labelQueryImp25.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp25.TabIndex = 16;
            this.labelQueryImp25.Text = "交提重量：";
            this.labelQueryImp25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp26
            // 
            this.labelQueryImp26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp26.AutoSize = true;
            this.labelQueryImp26.ControlValue = "交割品种：";
            this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp26.Location = new System.Drawing.Point(438, 19);
            this.labelQueryImp26.Name = "labelQueryImp26";
            this.labelQueryImp26.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp26.TabIndex = 14;
            this.labelQueryImp26.Text = "交割品种：";
            this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "克";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(284, 73);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp2.TabIndex = 12;
            this.labelQueryImp2.Text = "克";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "克";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(284, 46);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(17, 12);
            this.labelQueryImp1.TabIndex = 12;
            this.labelQueryImp1.Text = "克";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp27
            // 
            this.labelQueryImp27.AutoSize = true;
            this.labelQueryImp27.ControlValue = "自提重量：";
            this.labelQueryImp27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp27.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp27.Location = new System.Drawing.Point(56, 46);
            this.labelQueryImp27.Name = "labelQueryImp27";
            this.labelQueryImp27.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp27.TabIndex = 12;
            this.labelQueryImp27.Text = "自提重量：";
            this.labelQueryImp27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp28
            // 
            this.labelQueryImp28.AutoSize = true;
            this.labelQueryImp28.ControlValue = "提货类型：";
            this.labelQueryImp28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp28.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp28.Location = new System.Drawing.Point(56, 19);
            this.labelQueryImp28.Name = "labelQueryImp28";
            this.labelQueryImp28.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp28.TabIndex = 13;
            this.labelQueryImp28.Text = "提货类型：";
            this.labelQueryImp28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStorName
            // 
            this.cmbStorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorName.FormattingEnabled = true;
            this.cmbStorName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStorName.IsNotNull = false;
            this.cmbStorName.IsNull = false;
            this.cmbStorName.Location = new System.Drawing.Point(504, 96);
            this.cmbStorName.Name = "cmbStorName";
            this.cmbStorName.SelectedItemValue = "";
            this.cmbStorName.Size = new System.Drawing.Size(160, 22);
            this.cmbStorName.TabIndex = 5;
            this.cmbStorName.Tag = "stor_id";
            this.cmbStorName.TagLabel = "";
            this.cmbStorName.Visible = false;
            this.cmbStorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enter_PressDown);
            // 
            // lblTakeSheetDate
            // 
            this.lblTakeSheetDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTakeSheetDate.AutoSize = true;
            this.lblTakeSheetDate.ControlValue = "提货日期：";
            this.lblTakeSheetDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTakeSheetDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblTakeSheetDate.Location = new System.Drawing.Point(438, 73);
            this.lblTakeSheetDate.Name = "lblTakeSheetDate";
            this.lblTakeSheetDate.Size = new System.Drawing.Size(65, 12);
            this.lblTakeSheetDate.TabIndex = 0;
            this.lblTakeSheetDate.Text = "提货日期：";
            this.lblTakeSheetDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "提货仓库：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(438, 101);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "提货仓库：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.btnCancelApply);
            this.gbButton.Controls.Add(this.buttonGold1);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnAdd);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 469);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(736, 46);
            this.gbButton.TabIndex = 0;
            this.gbButton.TabStop = false;
            // 
            // btnCancelApply
            // 
            this.btnCancelApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancelApply.Location = new System.Drawing.Point(557, 14);
            this.btnCancelApply.Name = "btnCancelApply";
            this.btnCancelApply.Size = new System.Drawing.Size(79, 23);
            this.btnCancelApply.TabIndex = 14;
            this.btnCancelApply.Text = "撤销申请(&Q)";
            this.btnCancelApply.UseVisualStyleBackColor = true;
            this.btnCancelApply.Click += new System.EventHandler(this.btnCancelApply_Click);
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(365, 14);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(79, 23);
            this.buttonGold1.TabIndex = 12;
            this.buttonGold1.Text = "取消(&R)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Visible = false;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(643, 14);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(451, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(99, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "提货申请(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(658, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 14;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmTakeSheetFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 523);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetFlow";
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
	}
}
