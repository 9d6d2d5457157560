/*
 * Lets a user search stock transfer records by local number, status and date range, open one to
 * see its header fields and detail lines, build a new record's detail lines in a grid, then save
 * it or submit an existing one. ShowForm must run after the constructor, because it creates both
 * grids' columns, fills the lookup lists and sets the first button state. The m_reqTG504 and
 * m_rspTG504 fields are replaced with fresh objects before every server call. SetControlEnable
 * switches the buttons and inputs between browsing, entry and reset. The detail grid shows
 * warehouse and variety names but keeps their ids in hidden columns, and GetAllDetailInfo reads
 * those columns back by position when a request is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans3.msg.req;
using veldadex.dbcache;

namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// Screen for querying, entering and submitting stock transfer records. Every server call goes
    /// through ReqTG504/RspTG504, and oper_flag picks the action: 1 loads one record's detail, 2
    /// adds a new record, 3 runs the history query, 4 submits an existing record.
    /// </summary>
    public class FrmTransferFlow : NormalBaseForm
    {
        #region 本地图形界面字段
        /// <summary>
        /// Designer-created controls. InitializeComponent builds them and places each one in its
        /// group box. The handlers below read and write them directly.
        /// </summary>
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.ListViewGold lvResult;
        private veldadex.control.ButtonGold btnQuery;
        private veldadex.control.DateTimePickerGold txtQryEnd;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private veldadex.control.DateTimePickerGold txtQryStart;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.TextBoxChar txtQryLocalExchangeNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.GroupBoxGold groupBoxGold6;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnCancle;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.GroupBoxGold groupBoxGold9;
        private veldadex.control.ButtonGold buttonGold1;
        private veldadex.control.ButtonGold buttonGold2;
        private veldadex.control.ButtonGold buttonGold3;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.TextBoxNumber txtWeight;
        private veldadex.control.ButtonGold btnAddgzcz;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.ComboBoxChar cmbVarietyId;
        private veldadex.control.query.LabelQryImp labelQryImp5;
        private veldadex.control.ComboBoxChar cmbStorName;
        private veldadex.control.query.LabelQryImp labelQryImp3;
        private veldadex.control.ButtonGold btnDelgzcz;
        private veldadex.control.GroupBoxGold groupBoxGold5;
        private veldadex.control.GroupBoxGold groupBoxGold7;
        private veldadex.control.DataGridViewGold lsvLocalDetail;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.TextBoxAcctNo txtLocalCustName;
        private veldadex.control.TextBoxAcctNo txtOpMemberNo;
        private veldadex.control.TextBoxAcctNo txtMemberId;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.TextBoxAcctNo txtCustId;
        private veldadex.control.TextBoxAcctNo txtAcctNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.TextBoxAcctNo txtOpMemberId;
        private veldadex.control.ButtonGold btnApp;
        private veldadex.control.ComboBoxChar txtQryTransferStat;
        private veldadex.control.query.LabelQryImp labelQryImp4;
        //本地明细查询
        const string sLocalDetailColumnText	 = "仓库名称,交割品种,重量,仓库名称id,交割品种id";
        /// <summary>
        /// Order matters. ShowForm hides columns 3 and 4 by index, and GetAllDetailInfo reads cells
        /// 2, 3 and 4 by index, so moving a name here breaks both.
        /// </summary>
        const string sLocalDetailColumnName		= "stor_name,variety_id,weight,stor_name_id,variety_id_id";
        /// <summary>
        /// The two id columns get width 0 and are hidden. Users see only the names and the weight.
        /// </summary>
        const string sLocalDetailColumnWidth	 = "100,100,100,0,0";
        #endregion

        /// <summary>
        /// Holds designer components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The column lists below are also matched by position. The trailing transfer_stat column
        /// has width 0 and holds the raw stat code, which the selection handler reads to decide
        /// whether Submit is allowed.
        /// </summary>
        private string sColumnName = "local_no,transfer_no,acct_no,cust_id,member_id,cust_abbr,op_member_no," +
            "op_member_id,o_term_type,o_teller_id,o_date,rsp_code,rsp_msg,stat,transfer_stat";
        /// <summary>
        /// There are 15 entries in this list, in sColumnName and in sColumnWidth. btnQuery_Click
        /// adds exactly 15 values per row in the same order, so a column added here needs a
        /// matching value there.
        /// </summary>
        private string sColumnText = "本地流水号,库存划转编号,客户号,客户代码,本方席位代码,本方客户简称,对手方会员代码," +
            "对手方席位代码,申报来源,申报操作员,申报日期,响应代码,响应信息,划转状态,XXX";
        private string sColumnWidth = "100,100,100,100,100,120,100,100,100,100,100,100,100,100,0";

        /// <summary>
        /// Loaded once when the form is built. getVarietyValue searches only this array, so
        /// varieties added to the cache later are not seen by the step check.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);//品种

        /// <summary>
        /// Shared by every handler. Each handler assigns new instances before it fills the request,
        /// so no field set by an earlier call is sent again.
        /// </summary>
        protected ReqTG504 m_reqTG504=new ReqTG504();
        protected RspTG504 m_rspTG504=new RspTG504();
        /// <summary>
        /// The step and minimum-weight checks in the add-line handler run only when this system
        /// parameter equals the string "1". Any other value, including a missing one, skips them.
        /// </summary>
        private string IsCheckStep = DBCache.GetSysParaValue("IsCheckStep");//是否进行检查步长最小重量限制1 检查

        /// <summary>
        /// Only creates the controls. Grids, lookup lists and button states are set later by
        /// ShowForm.
        /// </summary>
        public FrmTransferFlow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds both grids, runs an initial query, fills the warehouse and status lists, then
        /// shows the form in browse mode.
        /// </summary>
        public void ShowForm(string m_sParam)
        {
            //查询条件初始化
            lvResult.Columns.Clear();
            // The commas are swapped for the record separator that ArrayListMsg splits on.
            lvResult.AddColumns(new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0])),
                new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0])),
                new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0])));
            // Single selection keeps lvResult.SelectedIndex and SelectedItems[0] pointing at one
            // unambiguous record for the selection handler and for Submit.
            lvResult.MultiSelect = false;
            // This query runs before the status list is filled, so the first search is sent with
            // no status filter.
            btnQuery_Click(null, null);

            //交割品仓库品牌查询框初始化
            DBCache.GetStorNameCanTake(this.cmbStorName, false, false, true);
            // The status list uses the same apply_stat code table that btnQuery_Click uses to
            // describe each row's stat, so the filter values and the shown descriptions come from
            // one source.
            DBCache.SetCodeTable(this.txtQryTransferStat, "apply_stat",true);

            // The detail grid's column lists are built from the three constants above, one list
            // each for names, headers and widths.
            ArrayListMsg alColumnName = new ArrayListMsg(ConvertStringToMsg(sLocalDetailColumnName));
            ArrayListMsg alColumnText = new ArrayListMsg(ConvertStringToMsg(sLocalDetailColumnText));
            ArrayListMsg alColumnWidth = new ArrayListMsg(ConvertStringToMsg(sLocalDetailColumnWidth));

            this.lsvLocalDetail.Rows.Clear();
            this.lsvLocalDetail.Columns.Clear();
            this.lsvLocalDetail.AddColumn(alColumnName, alColumnText);
            this.lsvLocalDetail.SetColumnWidth(alColumnName, alColumnWidth);
            this.lsvLocalDetail.ForbidSortColumn(true);
            // The name and weight cells cannot be edited. Lines change only through the add and
            // delete buttons, which keep the hidden id columns consistent with the visible text.
            this.lsvLocalDetail.Columns["stor_name"].ReadOnly = true;
            this.lsvLocalDetail.Columns["variety_id"].ReadOnly = true;
            this.lsvLocalDetail.Columns["weight"].ReadOnly = true;
            // Columns 3 and 4 hold the warehouse id and the variety id.
            this.lsvLocalDetail.Columns[3].Visible = false;
            this.lsvLocalDetail.Columns[4].Visible = false;
            this.lsvLocalDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //添加个异常处理
            lsvLocalDetail.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { };

            //初始化时间
            this.txtQryStart.Value = System.DateTime.Now;
            // The initial query near the top of this method ran before these assignments, so it
            // used whatever dates the pickers held at that moment.
            this.txtQryEnd.Value = System.DateTime.Now;
            // Mode 1 enables Submit, so it is disabled again right after until a pending record is
            // selected.
            SetControlEnable(1);
            btnApp.Enabled = false;
            // Show is non-modal, so this method returns at once and all further work happens in
            // the event handlers.
            this.Show();
        }

        //历史查询
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            ArrayListMsg alDetail = new ArrayListMsg();
            ArrayListMsg alResult = new ArrayListMsg();
            m_reqTG504 = new ReqTG504();
            m_rspTG504 = new RspTG504();

            // Flag 3 is the history query. The optional filters below are set only when the user
            // has entered them.
            m_reqTG504.oper_flag = 3;
            // A blank or all-space local number sends no local_no, which leaves the search
            // unrestricted by number.
            if (txtQryLocalExchangeNo.Text.Trim().Length > 0)
            {
                m_reqTG504.local_no = (txtQryLocalExchangeNo.Text.Trim());
            }
            // SelectedIndex is -1 when no status is picked, so stat stays unset.
            if (this.txtQryTransferStat.SelectedIndex > -1)
            {
                m_reqTG504.stat = this.txtQryTransferStat.SelectedItemValue;
            }
            // Both dates are sent as eight-digit year, month and day text with no separators.
            m_reqTG504.start_date = txtQryStart.Value.ToString("yyyyMMdd");
            m_reqTG504.end_date = txtQryEnd.Value.ToString("yyyyMMdd");
            // Sends the request and fills m_rspTG504 with the reply.
            MsgUtil.TransForNormal(m_reqTG504, m_rspTG504);
            // If the check fails, the result list and the button states are left as they were.
            if (MsgUtil.CheckRspCode(m_rspTG504))
            {
                // Each row in the returned table is mapped onto a RspTG504 instance so its fields
                // can be read by name.
                object[] oTgRsp = m_rspTG504.htm_transfer_flow.ToObjects(m_rspTG504.GetType());
                if (oTgRsp.Length > 0)
                {
                    foreach (RspTG504 val in oTgRsp)
                    {
                        alDetail = new ArrayListMsg();
                        alDetail.Add(val.local_no.Trim());
                        alDetail.Add(val.transfer_no.Trim());
                        alDetail.Add(val.acct_no.Trim());
                        alDetail.Add(val.cust_id.Trim());
                        alDetail.Add(val.member_id.Trim());
                        alDetail.Add(val.cust_abbr.Trim());
                        alDetail.Add(val.op_member_no.Trim());
                        alDetail.Add(val.op_member_id.Trim());
                        // The terminal type and the stat are shown as code-table descriptions
                        // rather than raw codes.
                        alDetail.Add(DBCache.GetCodeDesc("term_type", val.o_term_type));
                        alDetail.Add(val.o_teller_id);
                        // The date is reformatted for display by CommUtil.FormatDateTimeToDate.
                        alDetail.Add(CommUtil.FormatDateTimeToDate(val.o_date));
                        alDetail.Add(val.rsp_code);
                        alDetail.Add(val.rsp_msg);
                        alDetail.Add(DBCache.GetCodeDesc("apply_stat", val.stat));
                        // The raw stat is added after its description so it lands in the hidden
                        // transfer_stat column.
                        alDetail.Add(val.stat);
                        alResult.Add(alDetail);
                    }
                    lvResult.AddData(alResult);
                }
                else
                {
                    // With no rows, the list is cleared; otherwise AddData fills it with the new
                    // results.
                    lvResult.Items.Clear();
                }
                // Same pattern as ShowForm: mode 1 turns Submit on, so it is switched off until a
                // row with stat "1" is selected.
                SetControlEnable(1);
                btnApp.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the selected record's header fields and loads its detail lines with oper_flag 1.
        /// Submit is enabled only when the record's raw stat is "1".
        /// </summary>
        private void lvResult_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // When the selection is cleared, only Submit is disabled. The header fields and the
            // detail grid keep showing the last record.
            if (lvResult.SelectedItems.Count > 0)
            {
                // The index selects the row whose hidden and visible cells are read below by
                // column name.
                int index= lvResult.SelectedIndex;
                this.txtAcctNo.Text = lvResult.GetCellValue("acct_no", index);
                this.txtCustId.Text = lvResult.GetCellValue("cust_id", index);
                this.txtMemberId.Text = lvResult.GetCellValue("member_id", index);
                this.txtLocalCustName.Text = lvResult.GetCellValue("cust_abbr", index);
                this.txtOpMemberNo.Text = lvResult.GetCellValue("op_member_no", index);
                this.txtOpMemberId.Text = lvResult.GetCellValue("op_member_id", index);

                // This is the raw code from the hidden column. Because it is not the shown
                // description, it can be compared with "1".
                string stat = lvResult.GetCellValue("transfer_stat", index);

                m_reqTG504 = new ReqTG504();
                m_rspTG504 = new RspTG504();
                // Flag 1 loads one record's detail, keyed by its local number and account number.
                m_reqTG504.oper_flag = 1;
                m_reqTG504.local_no = (lvResult.GetCellValue("local_no", index));
                m_reqTG504.acct_no = (lvResult.GetCellValue("acct_no", index));
                MsgUtil.TransForNormal(m_reqTG504, m_rspTG504);
                bool bDetailLoaded = MsgUtil.CheckRspCode(m_rspTG504);
                // The grid is cleared before the result is checked, so a failed load leaves it
                // empty rather than showing the previous record's lines.
                this.lsvLocalDetail.Rows.Clear();
                if (bDetailLoaded)
                {
                    // Detail items are read by position: index 2 is the variety id, 3 the
                    // warehouse id and 4 the weight. Each row shows resolved names and keeps the
                    // raw ids in the hidden columns.
                    if (m_rspTG504.alm_lend_flow_detail.Count > 0)
                    {
                        for (int i = 0; i < m_rspTG504.alm_lend_flow_detail.Count; i++)
                        {
                            int iRows = this.lsvLocalDetail.Rows.Add();
                            DataGridViewRow dr = this.lsvLocalDetail.Rows[iRows];
                            ArrayListMsg alDetail = (ArrayListMsg)m_rspTG504.alm_lend_flow_detail[i];

                            // Each id is stored twice: resolved to a name for display, and raw in
                            // the hidden columns, which GetAllDetailInfo later sends back.
                            dr.Cells["stor_name"].Value = (DBCache.GetStorName(Convert.ToString(alDetail[3])));
                            dr.Cells["variety_id"].Value = (DBCache.GetVariety(Convert.ToString(alDetail[2])));
                            dr.Cells["weight"].Value = (Convert.ToString(alDetail[4]));
                            dr.Cells["stor_name_id"].Value = (Convert.ToString(alDetail[3]));
                            dr.Cells["variety_id_id"].Value = (Convert.ToString(alDetail[2]));

                        }
                    }
                }
                // This call enables Submit, so the stat test that follows must come after it.
                SetControlEnable(1);
                // Both conditions are needed. For example, a stat of "1" with a failed detail load
                // still leaves Submit disabled, so it cannot send an empty detail list.
                if (stat.Equals("1") && bDetailLoaded)
                {
                    btnApp.Enabled = true;
                }
                else
                {
                    btnApp.Enabled = false;
                }
                // The entry inputs are cleared so that leftover values cannot be combined with the
                // newly shown record.
                cmbStorName.SelectedIndex = -1;
                cmbVarietyId.SelectedIndex = -1;
                txtWeight.Text = "";
            }
            else
            {
                btnApp.Enabled = false;
            }
        }

        private void cmbStorName_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            // Reloads the variety list to the varieties of the chosen warehouse.
            DBCache.GetVarietyByStorId(this.cmbVarietyId, cmbStorName.SelectedItemValue,false,false);
        }
         
        /// <summary>
        /// Adds a detail line. A warehouse, a variety and a weight other than "0" are required, and
        /// the optional step check runs next. If a row already has the same warehouse and variety,
        /// it is replaced by one row with the summed weight. For example, an existing 30 plus a new
        /// 20 gives one row of 50.
        /// </summary>
        private void btnAddgzcz_Click_1(object sender, System.EventArgs e)
        {
            // The value is read before the index check. It is used only after the check passes.
            string txt_stor_name = cmbStorName.SelectedItemValue;
            if (cmbStorName.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择仓库!");
                return;
            }
            string txt_variety_id = cmbVarietyId.SelectedItemValue;
            if (cmbVarietyId.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择交割品种!");
                return;
            }
            string txt_weight = txtWeight.Text.Trim();
            if (txt_weight.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入重量!");
                return;
            }
            else if (txt_weight.Equals("0"))
            {
                CommUtil.ShowInfoMsg("重量不能为0!");
                return;
            }
            // If the id is missing from the cache, an empty Variety is passed on. checkPick then
            // either rejects the weight through its exception path or checks it against that
            // object's values.
            Variety vty = getVarietyValue(txt_variety_id);
            if (IsCheckStep == "1")
            {
                // Convert.ToInt64 throws if the text is not a whole number.
                if (!checkPick(vty, Convert.ToInt64(txtWeight.Text.Trim()))) return;
            }
            // Existing rows are compared by the hidden ids, not by the shown names, so two
            // warehouses with the same name are still kept apart.
            foreach (DataGridViewRow drv in lsvLocalDetail.Rows)
            {
               string nstor_name=drv.Cells["stor_name_id"].Value.ToString();
               string nvariety_id = drv.Cells["variety_id_id"].Value.ToString();
               string  nweight= drv.Cells["weight"].Value.ToString();
                if (nstor_name.Equals(txt_stor_name) && (nvariety_id.Equals(txt_variety_id)))
                {
                    // The loop breaks right after the row is removed, so enumeration never
                    // continues over the changed collection. At most one matching row exists
                    // because every add merges.
                    lsvLocalDetail.Rows.Remove(drv);
                    // Both weights are whole numbers, and txt_weight is replaced by their sum. For
                    // example, a stored "30" and an input "20" become "50" for the row added
                    // below.
                    long weight =Convert.ToInt64(nweight);
                    long cweight=Convert.ToInt64(txt_weight);
                    txt_weight = weight + cweight+"";
                    break;
                }
            }
            // The new or merged row is always appended, so a merged line moves to the bottom of
            // the grid.
            int iRows = this.lsvLocalDetail.Rows.Add();
            DataGridViewRow dr = this.lsvLocalDetail.Rows[iRows];
            dr.Cells["stor_name"].Value = (DBCache.GetStorName(txt_stor_name));
            dr.Cells["variety_id"].Value = (DBCache.GetVariety(txt_variety_id));
            dr.Cells["weight"].Value = (Convert.ToString(txt_weight));
            dr.Cells["stor_name_id"].Value = (txt_stor_name);
            dr.Cells["variety_id_id"].Value = (txt_variety_id);
        }

        /// <summary>
        /// Removes the first row whose warehouse id, variety id and weight text all equal the
        /// current inputs exactly. If no row matches, nothing happens.
        /// </summary>
        private void btnDelgzcz_Click_1(object sender, System.EventArgs e)
        {
            string txt_stor_name = cmbStorName.SelectedItemValue;
            string txt_variety_id = cmbVarietyId.SelectedItemValue;
            // The weight is compared as text, not as a number. For example, an input of "050" does
            // not match a row holding "50", and then nothing is removed.
            string txt_weight=txtWeight.Text.Trim();
            foreach (DataGridViewRow drv in lsvLocalDetail.Rows)
            {
                string nstor_name = drv.Cells["stor_name_id"].Value.ToString();
                string nvariety_id = drv.Cells["variety_id_id"].Value.ToString();
                string nweight = drv.Cells["weight"].Value.ToString();
                // All three values must match. A row merged by the add button holds the summed
                // weight, so deleting it needs that sum, not the last amount entered.
                if (nstor_name.Equals(txt_stor_name) && (nvariety_id.Equals(txt_variety_id))&&nweight.Equals(txt_weight))
                {
                    lsvLocalDetail.Rows.Remove(drv);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the detail list sent to the server. Each row becomes a list of three items in
        /// this order: the value in column 4 (variety id), column 3 (warehouse id), then column 2
        /// (weight).
        /// </summary>
        private ArrayListMsg GetAllDetailInfo(DataGridViewGold dvgs)
        {
            ArrayListMsg oRetMsg = new ArrayListMsg();
            ArrayListMsg obj = new ArrayListMsg();
            // N counts rows in step with the foreach, so dvgs.Rows[N] is the current row.
            int N = 0;
            foreach (DataGridViewRow drv in dvgs.Rows)
            {
                obj = new ArrayListMsg();

                // Cells are read by index: 2 is the weight, 3 the warehouse id and 4 the variety
                // id, as laid out by sLocalDetailColumnName.
                string id = dvgs.Rows[N].Cells[2].Value.ToString().Trim();
                string variety_id = dvgs.Rows[N].Cells[3].Value.ToString().Trim();

                string stor_name = dvgs.Rows[N].Cells[4].Value.ToString().Trim();
                obj.Add(stor_name);
                obj.Add(variety_id);
                obj.Add(id);
                oRetMsg.Add(obj);
                N++;
            }
            return oRetMsg;
        }

        /// <summary>
        /// Wired to the Close button, which SetControlEnable leaves enabled in every mode.
        /// </summary>
        private void buttonGold8_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the Cancel button. Mode 3 discards the header entries and all detail lines
        /// without contacting the server.
        /// </summary>
        private void buttonGold7_Click(object sender, System.EventArgs e)
        {
            SetControlEnable(3);
        }

        /// <summary>
        /// Mode 2 clears the header fields, so the current user's values must be filled in after
        /// it.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            SetControlEnable(2);
            // The own-side values come from session globals. These text boxes are never enabled,
            // so they cannot be typed in.
            txtAcctNo.Text = Global.GReqHead.user_id;
            txtCustId.Text = Global.CUST_ID;
            txtMemberId.Text = Global.member_id;
            txtLocalCustName.Text =Global.cust_abbr;
        }

        /// <summary>
        /// Checks the header fields and that at least one detail line exists, asks for
        /// confirmation, then sends oper_flag 2. On success the form is reset and the list is
        /// queried again.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The checks run in field order. The first empty field gets focus and stops the save,
            // so only one message is shown at a time.
            if (txtAcctNo.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入本方客户号!");
                txtAcctNo.Focus();
                return;
            }
            if (txtCustId.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入本方客户代码!");
                txtCustId.Focus();
                return;
            }
            if (txtMemberId.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入本方席位代码!");
                txtMemberId.Focus();
                return;
            }
            if (txtOpMemberNo.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入对手方会员代码!");
                txtOpMemberNo.Focus();
                return;
            }
            if (txtOpMemberId.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入对手方席位代码!");
                txtOpMemberId.Focus();
                return;
            }

            // At least one detail line is required. No request is sent for an empty grid.
            int rowscount = lsvLocalDetail.Rows.Count;
            if (!(rowscount > 0))
            {
                CommUtil.ShowInfoMsg("本方明细数量不能为空!");
                return;
            }
            
            // Only a Yes answer builds and sends the request. Any other answer leaves every entry
            // in place.
            if(System.Windows.Forms.DialogResult.Yes==CommUtil.ShowYesNoMsg("是否新增库存划转流水!"))
            {
                m_reqTG504 = new ReqTG504();
                m_rspTG504 = new RspTG504();

                // Flag 2 creates a record. No local_no is sent, unlike the flag 1 and flag 4
                // requests.
                m_reqTG504.oper_flag = 2;
                m_reqTG504.acct_no = (txtAcctNo.Text.Trim());
                m_reqTG504.cust_id = (txtCustId.Text.Trim());
                m_reqTG504.member_id = (txtMemberId.Text.Trim());
                m_reqTG504.op_member_no = (txtOpMemberNo.Text.Trim());
                m_reqTG504.op_member_id = (txtOpMemberId.Text.Trim());
                m_reqTG504.alm_lend_flow_detail = (GetAllDetailInfo(lsvLocalDetail));
                MsgUtil.TransForNormal(m_reqTG504, m_rspTG504);
                if (MsgUtil.CheckRspCode(m_rspTG504))
                {
                    CommUtil.ShowInfoMsg("操作成功！");
                    // Mode 3 clears and locks the inputs. The query that follows, if it succeeds,
                    // then applies mode 1 and disables Submit, leaving Add enabled.
                    SetControlEnable(3);
                    btnQuery_Click(null,null);
                }
            }
        }

        /// <summary>
        /// Mode 1 is browsing, mode 2 is new-record entry (clears inputs and the detail grid), and
        /// mode 3 resets everything and locks the inputs. The Close button stays enabled in every
        /// mode.
        /// </summary>
        private void SetControlEnable(int m_iOpFlag)
        {
            // A value other than 1, 2 or 3 changes nothing but the Close button.
            switch (m_iOpFlag)
            {
                case 1:
                    {
                        btnAdd.Enabled = true;
                        btnApp.Enabled = true;
                        // Mode 1 neither clears fields nor clears the detail grid, so a loaded
                        // record stays visible. It also leaves the counterpart text boxes' enabled
                        // state as it found it.
                        cmbStorName.Enabled = false;
                        cmbVarietyId.Enabled = false;
                        txtWeight.Enabled =false;
                        btnOk.Enabled = false;
                        btnCancle.Enabled = false;
                        btnAddgzcz.Enabled = false;
                        btnDelgzcz.Enabled = false;

                        break;
                    }
                case 2:
                    {
                        btnAdd.Enabled = false;
                        btnApp.Enabled = false;
                        // Only the counterpart codes and the line inputs are unlocked. The account
                        // number, customer id, member id and customer name boxes stay disabled.
                        txtOpMemberNo.Enabled = true;
                        txtOpMemberId.Enabled = true;
                        cmbStorName.Enabled = true;
                        cmbVarietyId.Enabled = true;
                        txtWeight.Enabled = true;
                        btnOk.Enabled = true;
                        btnCancle.Enabled = true;
                        btnAddgzcz.Enabled = true;
                        btnDelgzcz.Enabled = true;
                        // txtAcctNo is not cleared here. btnAdd_Click overwrites it right after
                        // this mode is applied.
                        txtCustId.Text = "";
                        txtMemberId.Text = "";
                        txtLocalCustName.Text = "";
                        txtOpMemberNo.Text = "";
                        txtOpMemberId.Text = "";
                        cmbStorName.SelectedIndex=-1;
                        cmbVarietyId.SelectedIndex = -1;
                        txtWeight.Text = "";
                        lsvLocalDetail.Rows.Clear();
                        break;
                    }
                case 3:
                    {
                        // Mode 3 is the full reset: it clears every header field and the detail
                        // grid, then locks all inputs.
                        txtAcctNo.Text="";
                        txtCustId.Text="";
                        txtMemberId.Text="";
                        txtLocalCustName.Text="";
                        txtOpMemberNo.Text="";
                        txtOpMemberId.Text="";
                        cmbStorName.SelectedIndex=-1;
                        cmbVarietyId.SelectedIndex=-1;
                        txtWeight.Text="";
                        lsvLocalDetail.Rows.Clear();

                        txtAcctNo.Enabled=false;
                        txtCustId.Enabled=false;
                        txtMemberId.Enabled=false;
                        txtOpMemberNo.Enabled=false;
                        txtOpMemberId.Enabled=false;
                        cmbStorName.Enabled=false;
                        cmbVarietyId.Enabled=false;
                        txtWeight.Enabled=false;
                        btnAdd.Enabled = true;
                        btnApp.Enabled = false;
                        btnOk.Enabled=false;
                        btnCancle.Enabled=false;
                        btnAddgzcz.Enabled=false;
                        btnDelgzcz.Enabled=false;
                        break;
                    }
            }
            btnClose.Enabled = true;
        }

        /// <summary>
        /// Returns the cached variety with the given id. If no id matches, it returns a new empty
        /// Variety, and if several match, the last one wins.
        /// </summary>
        private Variety getVarietyValue(string variety_id)
        {
            // Starts as an empty Variety, so the caller always gets an object even when the id is
            // not found.
            Variety v = new Variety();
            foreach (Variety e in almVariety)
            {
                if (e.variety_id == variety_id)
                {
                    v = e;
                }
            }
            return v;
        }

        /// <summary>
        /// Accepts a weight only if it is at least min_pickup and lies a whole number of
        /// pickup_base steps above it. For example, with a minimum of 10 and a step of 5, the
        /// weights 10 and 25 pass, 8 fails the minimum check, and 12 fails because the remainder is
        /// 2.
        /// </summary>
        private bool checkPick(Variety variety, long nAppAmount)
        {

            long nMinPick, nPickBase;
            try
            {
                // Both limits pass through ToString before Convert.ToInt64, so any value whose
                // text is a whole number is accepted.
                nMinPick = Convert.ToInt64(variety.min_pickup.ToString());
                nPickBase = Convert.ToInt64(variety.pickup_base.ToString());

                string MSgCE;
                // The message names the variety so the user knows which line failed.
                if (nAppAmount < nMinPick)
                {
                    MSgCE = "标准重量小于最小划转重量！";
                    CommUtil.ShowInfoMsg(variety.name + " - " + MSgCE);
                    return false;
                }
                else if ((nAppAmount - nMinPick) % nPickBase != 0)
                {
                    MSgCE = "标准重量不满足划转步长要求！";
                    CommUtil.ShowInfoMsg(variety.name + " - " + MSgCE);
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception here, such as a pickup_base of 0 or a value that cannot be
                // converted, rejects the weight without showing a message.
                return false;
            }
            // Reached only when both checks pass.
            return true;
           
        }
            

        /// <summary>
        /// Submits the selected record with oper_flag 4, sending the header fields and detail lines
        /// as they currently appear on screen. The button is enabled only while a record with stat
        /// "1" is selected.
        /// </summary>
        private void btnApp_Click(object sender, System.EventArgs e)
        {
            // Flag 4 submits an existing record. The local number identifies it, and the header
            // fields and detail lines are sent as well.
            m_reqTG504 = new ReqTG504();
            m_rspTG504 = new RspTG504();
            m_reqTG504.oper_flag = 4;
            m_reqTG504.acct_no = (txtAcctNo.Text.Trim());
            m_reqTG504.cust_id = (txtCustId.Text.Trim());
            m_reqTG504.member_id = (txtMemberId.Text.Trim());
            m_reqTG504.op_member_no = (txtOpMemberNo.Text.Trim());
            m_reqTG504.op_member_id = (txtOpMemberId.Text.Trim());
            // The detail lines are those loaded by the selection handler, carrying the warehouse
            // and variety ids from the hidden columns.
            m_reqTG504.alm_lend_flow_detail = (GetAllDetailInfo(lsvLocalDetail));
            // SelectedItems[0] assumes a row is selected. The button's enabled state ensures one
            // is.
            m_reqTG504.local_no = lvResult.GetCellValue("local_no",lvResult.SelectedItems[0].Index);
            MsgUtil.TransForNormal(m_reqTG504, m_rspTG504);
            if (MsgUtil.CheckRspCode(m_rspTG504))
            {
                CommUtil.ShowInfoMsg("操作成功！");
                // After a successful submit the list is queried again. If that query succeeds, it
                // disables Submit until a row with stat "1" is chosen.
                SetControlEnable(1);
                btnQuery_Click(null, null);
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Handlers are attached for Query, Add, Save, Submit, Cancel, Close,
        /// the add-line and delete-line buttons, the warehouse list and the result list's
        /// selection. The result list shows check boxes, but the handlers use only the selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold9 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.txtWeight = new veldadex.control.TextBoxNumber();
            this.btnAddgzcz = new veldadex.control.ButtonGold();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.cmbVarietyId = new veldadex.control.ComboBoxChar();
            this.labelQryImp5 = new veldadex.control.query.LabelQryImp();
            this.cmbStorName = new veldadex.control.ComboBoxChar();
            this.labelQryImp3 = new veldadex.control.query.LabelQryImp();
            this.btnDelgzcz = new veldadex.control.ButtonGold();
            this.groupBoxGold5 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold7 = new veldadex.control.GroupBoxGold();
            this.lsvLocalDetail = new veldadex.control.DataGridViewGold();
            this.buttonGold1 = new veldadex.control.ButtonGold();
            this.buttonGold2 = new veldadex.control.ButtonGold();
            this.buttonGold3 = new veldadex.control.ButtonGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.txtOpMemberId = new veldadex.control.TextBoxAcctNo();
            this.txtCustId = new veldadex.control.TextBoxAcctNo();
            this.txtAcctNo = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtLocalCustName = new veldadex.control.TextBoxAcctNo();
            this.txtOpMemberNo = new veldadex.control.TextBoxAcctNo();
            this.txtMemberId = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.btnCancle = new veldadex.control.ButtonGold();
            this.groupBoxGold6 = new veldadex.control.GroupBoxGold();
            this.btnApp = new veldadex.control.ButtonGold();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.btnOk = new veldadex.control.ButtonGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvResult = new veldadex.control.ListViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.labelQryImp4 = new veldadex.control.query.LabelQryImp();
            this.txtQryTransferStat = new veldadex.control.ComboBoxChar();
            this.txtQryLocalExchangeNo = new veldadex.control.TextBoxChar();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.txtQryEnd = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.txtQryStart = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold9.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.groupBoxGold5.SuspendLayout();
            this.groupBoxGold7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lsvLocalDetail)).BeginInit();
            this.gbDetail.SuspendLayout();
            this.groupBoxGold6.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.WorkGroupBox.Controls.Add(this.groupBoxGold9);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.btnCancle);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold6);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(9, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(967, 499);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold9
            // 
            this.groupBoxGold9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold9.Controls.Add(this.groupBoxGold4);
            this.groupBoxGold9.Controls.Add(this.groupBoxGold5);
            this.groupBoxGold9.Controls.Add(this.buttonGold1);
            this.groupBoxGold9.Controls.Add(this.buttonGold2);
            this.groupBoxGold9.Controls.Add(this.buttonGold3);
            this.groupBoxGold9.Controls.Add(this.gbDetail);
            this.groupBoxGold9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold9.Location = new System.Drawing.Point(12, 224);
            this.groupBoxGold9.Name = "groupBoxGold9";
            this.groupBoxGold9.Size = new System.Drawing.Size(942, 204);
            this.groupBoxGold9.TabIndex = 46;
            this.groupBoxGold9.TabStop = false;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.groupBoxGold4.Controls.Add(this.txtWeight);
            this.groupBoxGold4.Controls.Add(this.btnAddgzcz);
            this.groupBoxGold4.Controls.Add(this.labelQueryImp9);
            this.groupBoxGold4.Controls.Add(this.cmbVarietyId);
            this.groupBoxGold4.Controls.Add(this.labelQryImp5);
            this.groupBoxGold4.Controls.Add(this.cmbStorName);
            this.groupBoxGold4.Controls.Add(this.labelQryImp3);
            this.groupBoxGold4.Controls.Add(this.btnDelgzcz);
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(325, 5);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(268, 198);
            this.groupBoxGold4.TabIndex = 48;
            this.groupBoxGold4.TabStop = false;
            this.groupBoxGold4.Text = "品种操作";
            // 
            // txtWeight
            // 
            this.txtWeight.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtWeight.IntDigit = 18;
            this.txtWeight.IsEmail = false;
            this.txtWeight.IsFloat = false;
            this.txtWeight.IsNotInNegative = false;
            this.txtWeight.IsNotNull = false;
            this.txtWeight.IsNull = false;
            this.txtWeight.IsPostCode = false;
            this.txtWeight.IsTelephone = false;
            this.txtWeight.Location = new System.Drawing.Point(98, 108);
            this.txtWeight.MaxLength = 15;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(156, 21);
            this.txtWeight.TabIndex = 42;
            this.txtWeight.Tag = "self_amount";
            this.txtWeight.TagLabel = "";
            // 
            // btnAddgzcz
            // 
            this.btnAddgzcz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAddgzcz.Location = new System.Drawing.Point(53, 164);
            this.btnAddgzcz.Name = "btnAddgzcz";
            this.btnAddgzcz.Size = new System.Drawing.Size(75, 23);
            this.btnAddgzcz.TabIndex = 33;
            this.btnAddgzcz.Text = "添加";
            this.btnAddgzcz.UseVisualStyleBackColor = true;
            this.btnAddgzcz.Click += new System.EventHandler(this.btnAddgzcz_Click_1);
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "重量";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(15, 110);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(29, 12);
            this.labelQueryImp9.TabIndex = 32;
            this.labelQueryImp9.Text = "重量";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbVarietyId
            // 
            this.cmbVarietyId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarietyId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarietyId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarietyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyId.FormattingEnabled = true;
            this.cmbVarietyId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarietyId.IsNotNull = false;
            this.cmbVarietyId.IsNull = false;
            this.cmbVarietyId.Location = new System.Drawing.Point(98, 78);
            this.cmbVarietyId.Name = "cmbVarietyId";
            this.cmbVarietyId.SelectedItemValue = "";
            this.cmbVarietyId.Size = new System.Drawing.Size(156, 22);
            this.cmbVarietyId.TabIndex = 28;
            this.cmbVarietyId.Tag = "member_id";
            this.cmbVarietyId.TagLabel = "";
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "交割品种";
            this.labelQryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new System.Drawing.Point(15, 83);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp5.TabIndex = 27;
            this.labelQryImp5.Text = "交割品种";
            this.labelQryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbStorName
            // 
            this.cmbStorName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorName.FormattingEnabled = true;
            this.cmbStorName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStorName.IsNotNull = false;
            this.cmbStorName.IsNull = false;
            this.cmbStorName.Location = new System.Drawing.Point(98, 51);
            this.cmbStorName.Name = "cmbStorName";
            this.cmbStorName.SelectedItemValue = "";
            this.cmbStorName.Size = new System.Drawing.Size(156, 22);
            this.cmbStorName.TabIndex = 26;
            this.cmbStorName.Tag = "member_id";
            this.cmbStorName.TagLabel = "";
            this.cmbStorName.SelectedIndexChanged += new System.EventHandler(this.cmbStorName_SelectedIndexChanged_1);
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "仓库名称";
            this.labelQryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new System.Drawing.Point(15, 56);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp3.TabIndex = 25;
            this.labelQryImp3.Text = "仓库名称";
            this.labelQryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDelgzcz
            // 
            this.btnDelgzcz.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDelgzcz.Location = new System.Drawing.Point(161, 164);
            this.btnDelgzcz.Name = "btnDelgzcz";
            this.btnDelgzcz.Size = new System.Drawing.Size(75, 23);
            this.btnDelgzcz.TabIndex = 34;
            this.btnDelgzcz.Text = "删除";
            this.btnDelgzcz.UseVisualStyleBackColor = true;
            this.btnDelgzcz.Click += new System.EventHandler(this.btnDelgzcz_Click_1);
            // 
            // groupBoxGold5
            // 
            this.groupBoxGold5.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold5.Controls.Add(this.groupBoxGold7);
            this.groupBoxGold5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold5.Location = new System.Drawing.Point(599, 2);
            this.groupBoxGold5.Name = "groupBoxGold5";
            this.groupBoxGold5.Size = new System.Drawing.Size(332, 201);
            this.groupBoxGold5.TabIndex = 15;
            this.groupBoxGold5.TabStop = false;
            this.groupBoxGold5.Text = "品种信息";
            // 
            // groupBoxGold7
            // 
            this.groupBoxGold7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold7.Controls.Add(this.lsvLocalDetail);
            this.groupBoxGold7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold7.Location = new System.Drawing.Point(6, 13);
            this.groupBoxGold7.Name = "groupBoxGold7";
            this.groupBoxGold7.Size = new System.Drawing.Size(318, 177);
            this.groupBoxGold7.TabIndex = 10;
            this.groupBoxGold7.TabStop = false;
            this.groupBoxGold7.Text = "本方明细";
            // 
            // lsvLocalDetail
            // 
            this.lsvLocalDetail.AllowUserToAddRows = false;
            this.lsvLocalDetail.AllowUserToDeleteRows = false;
            this.lsvLocalDetail.AllowUserToOrderColumns = true;
            this.lsvLocalDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lsvLocalDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lsvLocalDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lsvLocalDetail.AutoSaveConfig = true;
            this.lsvLocalDetail.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lsvLocalDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lsvLocalDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lsvLocalDetail.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lsvLocalDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.lsvLocalDetail.ExcelTableName = "数据列表";
            this.lsvLocalDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lsvLocalDetail.IsDispInvRowColor = true;
            this.lsvLocalDetail.IsViewRowNum = true;
            this.lsvLocalDetail.LeaveChecked = true;
            this.lsvLocalDetail.Location = new System.Drawing.Point(4, 13);
            this.lsvLocalDetail.Name = "lsvLocalDetail";
            this.lsvLocalDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lsvLocalDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lsvLocalDetail.RowTemplate.Height = 23;
            this.lsvLocalDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lsvLocalDetail.Size = new System.Drawing.Size(308, 160);
            this.lsvLocalDetail.StartRowNum = 0;
            this.lsvLocalDetail.TabIndex = 32;
            // 
            // buttonGold1
            // 
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(215, 424);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 14;
            this.buttonGold1.Text = "取消(&R)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            // 
            // buttonGold2
            // 
            this.buttonGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold2.Location = new System.Drawing.Point(123, 424);
            this.buttonGold2.Name = "buttonGold2";
            this.buttonGold2.Size = new System.Drawing.Size(75, 23);
            this.buttonGold2.TabIndex = 13;
            this.buttonGold2.Text = "保存(&S)";
            this.buttonGold2.UseVisualStyleBackColor = true;
            // 
            // buttonGold3
            // 
            this.buttonGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold3.Location = new System.Drawing.Point(31, 424);
            this.buttonGold3.Name = "buttonGold3";
            this.buttonGold3.Size = new System.Drawing.Size(75, 23);
            this.buttonGold3.TabIndex = 12;
            this.buttonGold3.Text = "查询(&Q)";
            this.buttonGold3.UseVisualStyleBackColor = true;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gbDetail.Controls.Add(this.txtOpMemberId);
            this.gbDetail.Controls.Add(this.txtCustId);
            this.gbDetail.Controls.Add(this.txtAcctNo);
            this.gbDetail.Controls.Add(this.labelQueryImp10);
            this.gbDetail.Controls.Add(this.labelQueryImp8);
            this.gbDetail.Controls.Add(this.txtLocalCustName);
            this.gbDetail.Controls.Add(this.txtOpMemberNo);
            this.gbDetail.Controls.Add(this.txtMemberId);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 2);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(313, 201);
            this.gbDetail.TabIndex = 9;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "基本信息";
            // 
            // txtOpMemberId
            // 
            this.txtOpMemberId.Enabled = false;
            this.txtOpMemberId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOpMemberId.IsEmail = false;
            this.txtOpMemberId.IsNotNull = false;
            this.txtOpMemberId.IsNull = false;
            this.txtOpMemberId.IsPostCode = false;
            this.txtOpMemberId.IsTelephone = false;
            this.txtOpMemberId.Location = new System.Drawing.Point(89, 162);
            this.txtOpMemberId.MaxLength = 6;
            this.txtOpMemberId.Name = "txtOpMemberId";
            this.txtOpMemberId.Size = new System.Drawing.Size(156, 21);
            this.txtOpMemberId.TabIndex = 5;
            this.txtOpMemberId.Tag = "op_member_id";
            this.txtOpMemberId.TagLabel = "";
            this.txtOpMemberId.TextToLower = false;
            // 
            // txtCustId
            // 
            this.txtCustId.Enabled = false;
            this.txtCustId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCustId.IsEmail = false;
            this.txtCustId.IsNotNull = false;
            this.txtCustId.IsNull = false;
            this.txtCustId.IsPostCode = false;
            this.txtCustId.IsTelephone = false;
            this.txtCustId.Location = new System.Drawing.Point(89, 50);
            this.txtCustId.MaxLength = 10;
            this.txtCustId.Name = "txtCustId";
            this.txtCustId.Size = new System.Drawing.Size(156, 21);
            this.txtCustId.TabIndex = 1;
            this.txtCustId.Tag = "cust_id";
            this.txtCustId.TagLabel = "";
            this.txtCustId.TextToLower = false;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Enabled = false;
            this.txtAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAcctNo.IsEmail = false;
            this.txtAcctNo.IsNotNull = false;
            this.txtAcctNo.IsNull = false;
            this.txtAcctNo.IsPostCode = false;
            this.txtAcctNo.IsTelephone = false;
            this.txtAcctNo.Location = new System.Drawing.Point(90, 20);
            this.txtAcctNo.MaxLength = 10;
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(156, 21);
            this.txtAcctNo.TabIndex = 0;
            this.txtAcctNo.Tag = "acct_no";
            this.txtAcctNo.TagLabel = "";
            this.txtAcctNo.TextToLower = false;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "客户代码";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(6, 54);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp10.TabIndex = 48;
            this.labelQueryImp10.Text = "客户代码";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "客户号";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(6, 26);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp8.TabIndex = 47;
            this.labelQueryImp8.Text = "客户号";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLocalCustName
            // 
            this.txtLocalCustName.Enabled = false;
            this.txtLocalCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLocalCustName.IsEmail = false;
            this.txtLocalCustName.IsNotNull = false;
            this.txtLocalCustName.IsNull = false;
            this.txtLocalCustName.IsPostCode = false;
            this.txtLocalCustName.IsTelephone = false;
            this.txtLocalCustName.Location = new System.Drawing.Point(90, 104);
            this.txtLocalCustName.MaxLength = 100000;
            this.txtLocalCustName.Name = "txtLocalCustName";
            this.txtLocalCustName.ReadOnly = true;
            this.txtLocalCustName.Size = new System.Drawing.Size(156, 21);
            this.txtLocalCustName.TabIndex = 3;
            this.txtLocalCustName.Tag = "";
            this.txtLocalCustName.TagLabel = "";
            this.txtLocalCustName.TextToLower = false;
            // 
            // txtOpMemberNo
            // 
            this.txtOpMemberNo.Enabled = false;
            this.txtOpMemberNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOpMemberNo.IsEmail = false;
            this.txtOpMemberNo.IsNotNull = false;
            this.txtOpMemberNo.IsNull = false;
            this.txtOpMemberNo.IsPostCode = false;
            this.txtOpMemberNo.IsTelephone = false;
            this.txtOpMemberNo.Location = new System.Drawing.Point(90, 134);
            this.txtOpMemberNo.MaxLength = 4;
            this.txtOpMemberNo.Name = "txtOpMemberNo";
            this.txtOpMemberNo.Size = new System.Drawing.Size(156, 21);
            this.txtOpMemberNo.TabIndex = 4;
            this.txtOpMemberNo.Tag = "op_member_no";
            this.txtOpMemberNo.TagLabel = "";
            this.txtOpMemberNo.TextToLower = false;
            // 
            // txtMemberId
            // 
            this.txtMemberId.Enabled = false;
            this.txtMemberId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtMemberId.IsEmail = false;
            this.txtMemberId.IsNotNull = false;
            this.txtMemberId.IsNull = false;
            this.txtMemberId.IsPostCode = false;
            this.txtMemberId.IsTelephone = false;
            this.txtMemberId.Location = new System.Drawing.Point(90, 77);
            this.txtMemberId.MaxLength = 10;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new System.Drawing.Size(156, 21);
            this.txtMemberId.TabIndex = 2;
            this.txtMemberId.Tag = "member_id";
            this.txtMemberId.TagLabel = "";
            this.txtMemberId.TextToLower = false;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "对方席位代码";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(7, 167);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp7.TabIndex = 28;
            this.labelQueryImp7.Text = "对方席位代码";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "对方会员代码";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(6, 138);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp6.TabIndex = 26;
            this.labelQueryImp6.Text = "对方会员代码";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "客户简称";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(6, 111);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp5.TabIndex = 24;
            this.labelQueryImp5.Text = "客户简称";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "席位代码";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(6, 80);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp4.TabIndex = 22;
            this.labelQueryImp4.Text = "席位代码";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(862, 458);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.buttonGold8_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(781, 458);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 39;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.buttonGold7_Click);
            // 
            // groupBoxGold6
            // 
            this.groupBoxGold6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold6.Controls.Add(this.btnApp);
            this.groupBoxGold6.Controls.Add(this.btnAdd);
            this.groupBoxGold6.Controls.Add(this.btnOk);
            this.groupBoxGold6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold6.Location = new System.Drawing.Point(12, 437);
            this.groupBoxGold6.Name = "groupBoxGold6";
            this.groupBoxGold6.Size = new System.Drawing.Size(942, 53);
            this.groupBoxGold6.TabIndex = 10;
            this.groupBoxGold6.TabStop = false;
            this.groupBoxGold6.Text = "按钮操作";
            // 
            // btnApp
            // 
            this.btnApp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnApp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApp.Location = new System.Drawing.Point(688, 20);
            this.btnApp.Name = "btnApp";
            this.btnApp.Size = new System.Drawing.Size(75, 23);
            this.btnApp.TabIndex = 36;
            this.btnApp.Text = "提交";
            this.btnApp.UseVisualStyleBackColor = true;
            this.btnApp.Click += new System.EventHandler(this.btnApp_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(526, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 35;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(607, 20);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 38;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold3.Controls.Add(this.lvResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(12, 85);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(942, 127);
            this.groupBoxGold3.TabIndex = 8;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // lvResult
            // 
            this.lvResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvResult.CheckBoxes = true;
            this.lvResult.CheckedIndex = -1;
            this.lvResult.ExcelTableName = "数据列表";
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvResult.Location = new System.Drawing.Point(6, 16);
            this.lvResult.Name = "lvResult";
            this.lvResult.SelectedIndex = -1;
            this.lvResult.Size = new System.Drawing.Size(925, 103);
            this.lvResult.TabIndex = 0;
            this.lvResult.UseCompatibleStateImageBehavior = false;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.lvResult.SelectedIndexChanged += new System.EventHandler(this.lvResult_SelectedIndexChanged);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxGold2.Controls.Add(this.labelQryImp4);
            this.groupBoxGold2.Controls.Add(this.txtQryTransferStat);
            this.groupBoxGold2.Controls.Add(this.txtQryLocalExchangeNo);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.txtQryEnd);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp17);
            this.groupBoxGold2.Controls.Add(this.txtQryStart);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(12, 11);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(942, 68);
            this.groupBoxGold2.TabIndex = 7;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询条件";
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "划转状态";
            this.labelQryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new System.Drawing.Point(18, 40);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new System.Drawing.Size(53, 12);
            this.labelQryImp4.TabIndex = 22;
            this.labelQryImp4.Text = "划转状态";
            this.labelQryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryTransferStat
            // 
            this.txtQryTransferStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtQryTransferStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtQryTransferStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtQryTransferStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtQryTransferStat.FormattingEnabled = true;
            this.txtQryTransferStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryTransferStat.IsNotNull = false;
            this.txtQryTransferStat.IsNull = false;
            this.txtQryTransferStat.Location = new System.Drawing.Point(72, 36);
            this.txtQryTransferStat.Name = "txtQryTransferStat";
            this.txtQryTransferStat.SelectedItemValue = "";
            this.txtQryTransferStat.Size = new System.Drawing.Size(126, 22);
            this.txtQryTransferStat.TabIndex = 21;
            this.txtQryTransferStat.Tag = "stat";
            this.txtQryTransferStat.TagLabel = "";
            // 
            // txtQryLocalExchangeNo
            // 
            this.txtQryLocalExchangeNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryLocalExchangeNo.IsEmail = false;
            this.txtQryLocalExchangeNo.IsNotNull = false;
            this.txtQryLocalExchangeNo.IsNull = false;
            this.txtQryLocalExchangeNo.IsPostCode = false;
            this.txtQryLocalExchangeNo.IsTelephone = false;
            this.txtQryLocalExchangeNo.Location = new System.Drawing.Point(72, 14);
            this.txtQryLocalExchangeNo.MaxLength = 16;
            this.txtQryLocalExchangeNo.Name = "txtQryLocalExchangeNo";
            this.txtQryLocalExchangeNo.Size = new System.Drawing.Size(126, 21);
            this.txtQryLocalExchangeNo.TabIndex = 19;
            this.txtQryLocalExchangeNo.Tag = "";
            this.txtQryLocalExchangeNo.TagLabel = "";
            this.txtQryLocalExchangeNo.TextToLower = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "本地编号";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(18, 19);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp2.TabIndex = 20;
            this.labelQueryImp2.Text = "本地编号";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryEnd
            // 
            this.txtQryEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryEnd.Location = new System.Drawing.Point(300, 36);
            this.txtQryEnd.Name = "txtQryEnd";
            this.txtQryEnd.Size = new System.Drawing.Size(126, 21);
            this.txtQryEnd.TabIndex = 17;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "申请结束日期";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(213, 40);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp17.TabIndex = 18;
            this.labelQueryImp17.Text = "申请结束日期";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQryStart
            // 
            this.txtQryStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQryStart.Location = new System.Drawing.Point(300, 13);
            this.txtQryStart.Name = "txtQryStart";
            this.txtQryStart.Size = new System.Drawing.Size(126, 21);
            this.txtQryStart.TabIndex = 16;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "申请开始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(213, 17);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp3.TabIndex = 15;
            this.labelQueryImp3.Text = "申请开始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(850, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmTransferFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 516);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTransferFlow";
            this.Text = "库存互换申请";
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBoxGold9.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.groupBoxGold5.ResumeLayout(false);
            this.groupBoxGold7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lsvLocalDetail)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.groupBoxGold6.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
