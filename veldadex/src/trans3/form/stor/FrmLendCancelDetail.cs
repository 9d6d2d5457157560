/*
 * Shows a lend-return application taken from a list row and lets the user enter or edit its return
 * detail rows, then submits them through the T5109 request. The constructor copies chosen list
 * columns into almEditInfo by position. Load fills the combo boxes and grid columns, then
 * ShowDetail reads those positions back into the header fields. ShowDetail also asks T5109 for the
 * returnable amounts (oper_flag 9) and, outside mode "A", for the saved detail rows (oper_flag 1),
 * and rebuilds the rows inside panel1. Each row is a group box named gbDetail plus a number, and
 * its child controls carry the same number, so the add, delete, store-change and validation code
 * find them by name. btnOK_Click and btnInterest_Click both validate the rows with CheckInput
 * before they submit or estimate interest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.control;
using req = veldadex.trans3.msg.req;
using rsp = veldadex.trans.msg.rsp;

namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// 租借还金 客户端
    /// </summary>
    public partial class FrmLendCancelDetail : PopupForm
    {
        /// <summary>
        /// The three comma lists are parallel: the n-th name, caption and width describe the same
        /// grid column, so adding a column means extending all three. The names also fix the order
        /// in which ShowDetail must add values to each grid row.
        /// </summary>
        private const string sColumnText = "客户号,交割品种,标准重量(克),可还金重量（克）";
        private const string sColumnName = "acct_no,variety_id,std_amt,can_cancel_amt";
        private const string sColumnWidth = "100,100,150,150";

        /// <summary>
        /// Stays null unless something assigns it; the Dispose override in the designer part
        /// disposes it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 编辑信息
        /// </summary>
        private ArrayListMsg almEditInfo = new ArrayListMsg();

        /// <summary>
        /// 数据列表域列名
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg();

        /// <summary>
        /// Operation mode passed by the caller: "A" submits with oper_flag 2 and "M" submits with
        /// oper_flag 3. "R" only views: the action buttons are hidden and row add and delete clicks
        /// do nothing. Any other value leaves almEditInfo empty.
        /// </summary>
        private string m_sOpFlag = "";

        /// <summary>
        /// These three come from the list row in the constructor. start_date must be in yyyy-MM-dd
        /// form because Load parses it exactly. inte_type picks the day-count rule in getIntePara,
        /// and lend_rate is a percentage that btnInterest_Click divides by 100.
        /// </summary>
        private string inte_type = "";
        private string start_date = "";
        private string lend_rate = "";


        #region . 租借明细表头用数据 .
        /// <summary>
        /// 交割品种数组
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);

        /// <summary>
        /// 仓库名称数组
        /// </summary>
        private StorInfo[] almStorInfo = DBCache.GetStorName(false);

        #endregion

        /// <summary>
        /// Write-only; the value is also overwritten by cmbVarityType_SelectedIndexChanged whenever
        /// a row's variety changes.
        /// </summary>
        public string VarientTypeID
        {
            set { m_sVarientTypeID = value; }
        }

        private string m_sVarientTypeID = "";
        /// <summary>
        /// Customer number of the first returnable row from the oper_flag 9 reply; btnAdd_Click
        /// prefills it into every new row. It stays empty when that query is skipped or returns no
        /// rows.
        /// </summary>
        private string mAcctNo = "";
        /// <summary>
        /// Member id of the counterparty taken from the list row. ShowDetail places it in the
        /// in-side or out-side member box depending on the direction flag at position 15.
        /// </summary>
        private string op_member = "";

        /// <summary>
        /// 请选择
        /// </summary>
        private string PLEASE_CHOOSE = "-请选择-";

        /// <summary>
        /// Replaced by fresh instances on each OK click, so no values carry over from an earlier
        /// submit attempt.
        /// </summary>
        protected req.ReqT5109 m_reqT5109 = new req.ReqT5109();
        protected rsp.RspT5109 m_rspT5109 = new rsp.RspT5109();


        /// <summary>
        /// The list row must have enough sub-items for the highest column read: index 37 in mode
        /// "A" and index 36 in modes "M" and "R". Both branches must add exactly 21 entries in the
        /// same order, because ShowDetail reads almEditInfo by fixed position up to index 20.
        /// </summary>
        public FrmLendCancelDetail(string sOperFlag, ListViewItem lvt)
        {
            InitializeComponent();
            m_sOpFlag = sOperFlag;

            // Empty strings at positions 1, 7, 12 and 19 keep the later positions aligned with the
            // layout ShowDetail expects. Position 1 feeds txtCLendNo, which therefore starts empty
            // in this mode.
            if (sOperFlag.Equals("A"))
            {
                almEditInfo.Add(lvt.SubItems[1].Text.ToString());
                almEditInfo.Add("");
                // Position 2 becomes the lend check number that ShowDetail uses as the key of the
                // returnable-amount query. Here it comes from column 27; in modes "M" and "R" it
                // comes from column 21.
                almEditInfo.Add(lvt.SubItems[27].Text.ToString());
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());
                //收金方客户代码
                almEditInfo.Add(lvt.SubItems[6].Text.ToString());
                //还金方客户代码
                almEditInfo.Add(lvt.SubItems[7].Text.ToString());
                almEditInfo.Add(lvt.SubItems[11].Text.ToString());
                almEditInfo.Add("");
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());
                almEditInfo.Add(lvt.SubItems[17].Text.ToString());
                almEditInfo.Add("0");
                almEditInfo.Add(lvt.SubItems[10].Text.ToString());
                almEditInfo.Add("");
                almEditInfo.Add(lvt.SubItems[33].Text.ToString());
                almEditInfo.Add(lvt.SubItems[34].Text.ToString());
                almEditInfo.Add(lvt.SubItems[35].Text.ToString());
                almEditInfo.Add(lvt.SubItems[26].Text.ToString());
                almEditInfo.Add(lvt.SubItems[37].Text.ToString());
                txtCLocalLendNo.Visible = true;
                // op_member is stored apart from almEditInfo, so setting it between the adds does
                // not shift any position.
                op_member =lvt.SubItems[31].Text.ToString();
                // Position 18 comes from column 28, the same column that is parsed below as
                // start_date.
                almEditInfo.Add(lvt.SubItems[28].Text.ToString());
                almEditInfo.Add("");
                // Position 20 fills txtBranchId in ShowDetail.
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());
                start_date = lvt.SubItems[28].Text.ToString();
                lend_rate = lvt.SubItems[26].Text.ToString();
                inte_type = lvt.SubItems[36].Text.ToString();

            }
            else if (sOperFlag.Equals("M") || sOperFlag.Equals("R"))
            {
                almEditInfo.Add(lvt.SubItems[1].Text.ToString());
                almEditInfo.Add(lvt.SubItems[2].Text.ToString());
                almEditInfo.Add(lvt.SubItems[21].Text.ToString());
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());
                //收金方客户代码
                almEditInfo.Add(lvt.SubItems[6].Text.ToString());
                //还金方客户代码
                almEditInfo.Add(lvt.SubItems[7].Text.ToString());
                almEditInfo.Add(lvt.SubItems[9].Text.ToString());
                almEditInfo.Add(lvt.SubItems[10].Text.ToString());
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());
                almEditInfo.Add("");
                almEditInfo.Add(lvt.SubItems[11].Text.ToString());
                almEditInfo.Add(lvt.SubItems[8].Text.ToString());
                almEditInfo.Add(lvt.SubItems[9].Text.ToString());
                almEditInfo.Add(lvt.SubItems[30].Text.ToString());
                almEditInfo.Add(lvt.SubItems[31].Text.ToString());
                almEditInfo.Add(lvt.SubItems[32].Text.ToString());
                // The same column index feeds different fields in the two branches. Here column 27
                // is the counterparty member, while in mode "A" it is position 2, so each branch
                // follows its own list layout.
                op_member = lvt.SubItems[27].Text.ToString();
                almEditInfo.Add(lvt.SubItems[29].Text.ToString());
                almEditInfo.Add(lvt.SubItems[36].Text.ToString());
                almEditInfo.Add(lvt.SubItems[34].Text.ToString());
                almEditInfo.Add("");
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());
                //租借计息方式
                inte_type = lvt.SubItems[33].Text.ToString();
                // start_date and lend_rate come from columns 34 and 35 here, and from columns 28
                // and 26 in mode "A".
                start_date = lvt.SubItems[34].Text.ToString();
                lend_rate = lvt.SubItems[35].Text.ToString();

                // Set directly rather than through almEditInfo; ShowDetail does not write this
                // box, so the value stays.
                txtCLendCheckNo.Text = lvt.SubItems[20].Text.ToString();
                // Mode "R" hides the submit, cancel and interest buttons and disables the interest
                // box. setLendDetail also disables the row inputs in this mode, and btnAdd_Click
                // and btnDel_Click return early.
                if (sOperFlag.Equals("R"))
                {
                    btnOK.Visible = false;
                    btnCancel.Visible = false;
                    btnInterest.Visible = false;
                    txtInterest.Enabled = false;
                }
            }



        }

        public void ShowForm(string s)
        {
            // Shows the form modelessly with Show.
            Show();
        }
        /// <summary>
        /// Runs once when the form loads. The combo boxes and grid columns have to exist before
        /// ShowDetail runs at the end, because ShowDetail selects code values and adds grid rows
        /// into them.
        /// </summary>
        private void FrmLendCancelDetail_Load(object sender, EventArgs e)
        {
            //租借还金单状态
            DBCache.SetCodeTable(cmbLendStat, "apply_stat", true);
            //借入借出标志
            DBCache.SetCodeTable(cmbLendFlag, "lend_flag");
            //单据类型
            DBCache.SetCodeTable(cmbLendType, "lend_type");
           
            // ParseExact throws unless start_date is exactly in yyyy-MM-dd form, for example
            // 2024-03-01. getIntePara later reads this picker as the interest start.
            dtpStartDate.Value =  System.DateTime.ParseExact  (start_date,"yyyy-MM-dd",System.Globalization.DateTimeFormatInfo.InvariantInfo);
            cmbVarityType0.Items.Clear();
            cmbVarityType0.AddItem("", PLEASE_CHOOSE);
            foreach (Variety v in almVariety)
            {
                cmbVarityType0.AddItem(v.variety_id, v.abbr);
            }
            // The handler is detached while index 0 is chosen, so the placeholder selection does
            // not call VarietyInfo. It is reattached afterwards for user changes.
            cmbVarityType0.SelectedIndexChanged -= new EventHandler(cmbVarityType_SelectedIndexChanged);
            cmbVarityType0.SelectedIndex = 0;
            cmbVarityType0.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);


            cmbStorId0.Items.Clear();
            cmbStorId0.AddItem("", PLEASE_CHOOSE);
            foreach (StorInfo si in almStorInfo)
            {
                cmbStorId0.AddItem(si.stor_id, si.stor_name);
            }

            // Unlike the variety box above, the store handler stays attached here. Any change
            // event raised by this selection reaches cmbStorId_SelectedIndexChanged, which refills
            // cmbVarityType0 for the selected store value.
            cmbStorId0.SelectedIndex = 0;

            // Commas in the column constants become the message record separator so ArrayListMsg
            // can split them. almColumnName is kept in the field because ShowDetail passes it to
            // AddData.
            almColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg almText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg almWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            dgvLendDetail.Columns.Clear();
            dgvLendDetail.Rows.Clear();
            // AddColumn and SetColumnWidth both take almColumnName, so names, captions and widths
            // line up by position.
            dgvLendDetail.AddColumn(almColumnName, almText);
            dgvLendDetail.SetColumnWidth(almColumnName, almWidth);
            ShowDetail(almEditInfo);
        }

        /// <summary>
        /// 显示画面值
        /// </summary>
        /// <param name="alm">画面值</param>
        public void ShowDetail(ArrayListMsg alm)
        {
            // Positions follow the layout built in the constructor: 0 local lend number, 1 lend
            // number, 2 lend check number, 3 and 8 descriptions of lend flag and lend type, 4 and
            // 5 customer ids, 11 status description, 13 and 14 customer names, 15 direction flag,
            // 16 interest, 17 application date and 20 branch.
            txtAppExceDate.Text = alm[17].ToString();
            txtCLocalLendNo.Text = alm[0].ToString();
            txtCLendNo.Text = alm[1].ToString();
            txtLendCheckNo.Text =alm[2].ToString();

            // The list row holds the code's description, so GetCodeValue turns it back into the
            // item value the combo box selects.
            cmbLendFlag.SelectedItemValue =
                DBCache.GetCodeValue("lend_flag", alm[3].ToString());
            //类型不让修改
            cmbLendFlag.Enabled = false;
            
            cmbLendType.SelectedItemValue=DBCache.GetCodeValue("lend_type", alm[8].ToString());

            // The direction flag decides which side is the logged-in user's member. "1" puts the
            // user's member id on the out side and the counterparty on the in side, and "2" does
            // the reverse. Any other value leaves both member boxes as they are.
            if (alm[15].ToString() == "1")
            {
                txtOutMember.Text = getMemberId(Global.GReqHead.user_id);
                txtInMember.Text = op_member;
            }
            else if (alm[15].ToString() == "2")
            {
                txtOutMember.Text = op_member;
                txtInMember.Text = getMemberId(Global.GReqHead.user_id);
            }

            txtInterest.Text = alm[16].ToString();

            txtOutCust.Text = alm[4].ToString();
            txtInCust.Text = alm[5].ToString();
            txtOutCustName.Text =alm[13].ToString();
            txtInCustName.Text = alm[14].ToString();
            txtBranchId.Text = alm[20].ToString();
            // In mode "A" these boxes are made writable here. setControlsEnabled runs a few lines
            // later and sets both customer boxes back to read-only and disables txtLendCheckNo, so
            // the final state is the same in every mode.
            if (m_sOpFlag == "A")
            {
                txtOutCust.ReadOnly = false;
                txtInCust.ReadOnly = false;
                txtLendCheckNo.ReadOnly = false;
            }
            else
            {
                txtOutCust.ReadOnly = true;
                txtInCust.ReadOnly = true;
                txtLendCheckNo.ReadOnly = true;
            }

            // Same description-to-value conversion as for the lend flag, using the apply_stat
            // table.
            cmbLendStat.SelectedItemValue = DBCache.GetCodeValue("apply_stat", alm[11].ToString());

            //不让修改
            txtCLocalLendNo.Enabled = false;
            cmbLendStat.Enabled = false;
            setControlsEnabled();

            // These locals hide the protected fields of the same names, so this query leaves the
            // fields used by btnOK_Click untouched.
            req.ReqT5109 m_reqT5109 = new req.ReqT5109();
            rsp.RspT5109 m_rspT5109 = new rsp.RspT5109();

            // oper_flag 9 asks for the returnable amounts of the original lend. The request is
            // selected by direction, both customers and the lend check number, and is sent on
            // behalf of the logged-in user.
            m_reqT5109.oper_flag = 9;
            m_reqT5109.lend_flag = cmbLendFlag.SelectedItemValue;
            m_reqT5109.in_cust_id = txtInCust.Text;
            m_reqT5109.out_cust_id = txtOutCust.Text;
            m_reqT5109.lend_check_no = txtLendCheckNo.Text;
            m_reqT5109.acct_no = Global.GReqHead.user_id;
            // Skipped when there is no lend check number; then no rows are built here and panel1
            // keeps the rows it already had.
            if (m_reqT5109.lend_check_no.Length > 0)
            {
                MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                // When the reply fails the check, the tip text and the grid stay unchanged.
                if (MsgUtil.CheckRspCode(m_rspT5109))
                {
                    ArrayListMsg alc = m_rspT5109.alm_lend_flow_detail_can_cancel;
                    System.Text.StringBuilder sbMsg = new System.Text.StringBuilder();
                    sbMsg.Append("提示：\n");
                    // With an empty reply nothing is cleared, so the designer rows remain in
                    // panel1.
                    if (alc.Count > 0)
                    {
                        ArrayListMsg alm1 = new ArrayListMsg();
                        // The designer rows are removed first so setLendDetail below can create
                        // row 0 and add row 1 under the same names.
                        clearPanelGroupBox();
                        ArrayListMsg alm2 = (ArrayListMsg)alc[0];
                        // Only the first reply row's customer number is kept; from then on it
                        // prefills new rows.
                        mAcctNo = alm2[0].ToString();
                        foreach (ArrayListMsg alm3 in alc)
                        {
                            // Reply columns are read by fixed index. Column 0 is the customer
                            // number, column 2 a variety type code turned into its description,
                            // and columns 3 and 6 the two weights shown in the grid. The other
                            // columns appear only in the tip text.
                            string b_variety_type = alm3[2].ToString();
                            string b_variety_type_desc = DBCache.GetCodeDesc("b_variety_type", b_variety_type);
                            string sCommonVariety = "主板品种";
                            b_variety_type_desc = sCommonVariety + b_variety_type_desc;
                            // TTTT and AAAA are placeholders. After the loop they are replaced
                            // with wording for the lend direction, so one template serves both
                            // directions.
                            sbMsg.Append("   对于" + b_variety_type_desc + ",租借TTTT重量为" + alm3[3].ToString()
                                + ",已AAAA重量为" + alm3[5].ToString()
                                + ",租借AAAA冻结为" + alm3[4].ToString()
                                + ",\n");

                            sbMsg.Append("         已申请状态变更重量为" + alm3[10].ToString()
                                + ",已变更重量为" + alm3[11].ToString()
                                + ",已申请提货重量为" + alm3[13].ToString()
                                + ",还须AAAA重量为" + alm3[6].ToString()
                                + "\n");
                            // Values are added in the order of sColumnName: customer number,
                            // variety description, the weight from column 3 and the returnable
                            // weight from column 6.
                            ArrayListMsg alm4 = new ArrayListMsg();
                            alm4.Add(alm3[0].ToString());
                            alm4.Add(b_variety_type_desc);
                            alm4.Add(alm3[3].ToString());
                            alm4.Add(alm3[6].ToString());
                            alm1.Add(alm4);
                        }
                        dgvLendDetail.AddData(almColumnName, alm1);
                        // Builds row 0 with the first customer number and empty selections, plus
                        // an add row 1 beneath it.
                        setLendDetail("0", null, null, null, true, mAcctNo, null);

                        string text = "";
                        // Lend flag "1" gets one pair of replacement words, and every other value
                        // gets the second pair.
                        if (cmbLendFlag.SelectedItemValue == "1")
                        {
                            text = sbMsg.ToString().Replace("TTTT", "借出");
                            text = text.Replace("AAAA", "收金");
                        }
                        else
                        {
                            text = sbMsg.ToString().Replace("TTTT", "借入");
                            text = text.Replace("AAAA", "还金");
                        }
                        txtTip.Text = text;

                    }
                }
            }

            // Outside mode "A" the record already has saved detail rows, and these replace the
            // rows built above.
            if (m_sOpFlag != "A")
            {
                req.ReqT5109 m_reqT5109L = new req.ReqT5109();
                rsp.RspT5109 m_rspT5109L = new rsp.RspT5109();

                // oper_flag 1 looks up the saved detail rows by local lend number.
                m_reqT5109L.oper_flag = 1;

                m_reqT5109L.c_local_lend_no = txtCLocalLendNo.Text;

                if (m_reqT5109L.c_local_lend_no.Length > 0)
                {
                    MsgUtil.TransForNormal(m_reqT5109L, m_rspT5109L);

                    if (MsgUtil.CheckRspCode(m_rspT5109L))
                    {
                        // Each entry of the reply table becomes its own RspT5109 object whose
                        // fields hold one detail row.
                        object[] allot = m_rspT5109L.htm_lend_flow_detail_cancel.ToObjects(m_rspT5109L.GetType());

                        int i = 0;
                        if (allot.Length > 0)
                        {

                            // clearPanelGroupBox removes only gbDetail0 and gbDetail1. Those are
                            // the only rows the designer or the block above can have created at
                            // this point.
                            clearPanelGroupBox();
                            foreach (rsp.RspT5109 a in allot)
                            {
                                // Rows get suffixes 0, 1, 2 and so on, and only the last call
                                // passes addNew, so one add row follows the saved rows. Example:
                                // three saved rows give filled boxes gbDetail0 to gbDetail2 and an
                                // empty gbDetail3 holding the add button.
                                setLendDetail(i + "", a.stor_id, a.variety_id, a.c_lend_amt + "", i == allot.Length - 1, a.acct_no, a.trans_price);
                                i++;
                            }
                        }
                    }
                }
            }

            // With null, VarietyInfo reads row 0's variety combo and refreshes the rule label for
            // it.
            VarietyInfo(null);
        }

        /// <summary>
        /// Removes the two rows by name only; the removed controls are not disposed here.
        /// </summary>
        private void clearPanelGroupBox()
        {
            panel1.Controls.Remove(panel1.Controls["gbDetail0"]);
            panel1.Controls.Remove(panel1.Controls["gbDetail1"]);
        }

        /// <summary>
        /// Only the first character of Constant.SEPARATOR_RECORD is used as the replacement.
        /// </summary>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);
        }



        /// <summary>
        /// Validates every detail row, totals the weight and, after the user confirms, sends T5109.
        /// The form closes with DialogResult OK only when the reply passes the check.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_reqT5109 = new req.ReqT5109();
            m_rspT5109 = new rsp.RspT5109();

            string sZj = "租借还金申请";
            string sZr = "租借还金修改";
            string sSucc = "操作执行成功！";
            string sAction = "";

            // Mode "R" matches neither branch and sets no oper_flag, but the OK button is hidden
            // in that mode.
            if ("A".Equals(m_sOpFlag))
            {

                sAction = sZj;
                m_reqT5109.oper_flag = 2;

            }
            else if ("M".Equals(m_sOpFlag))
            {
                sAction = sZr;
                m_reqT5109.oper_flag = 3;
                m_reqT5109.app_exch_date = txtAppExceDate.Text;
            }

            // CheckInput shows its own message for the first bad row, so a false result simply
            // ends the click.
            ArrayListMsg almData = new ArrayListMsg();
            if (!CheckInput(almData))
                return;
            // Reached when no row holds input controls, for example when every filled row has been
            // deleted and only the add row remains.
            if (!(almData.Count > 0))
            {
                CommUtil.ShowInfoMsg("请填写租借还金重量");
                return;
            }
            m_reqT5109.count = almData.Count;
            // With a single row, its store and variety also go into the top-level fields; with
            // several rows only the detail list carries them.
            if (m_reqT5109.count == 1)
            {
                m_reqT5109.stor_id = ((ArrayListMsg)almData[0])[2].ToString();
                m_reqT5109.variety_id = ((ArrayListMsg)almData[0])[3].ToString();
            }
            // Sums the weight text of each row, which CheckInput has already checked to be a
            // positive integer. Example: rows of 2000 and 3000 give c_lend_amt 5000.
            long amt = 0;

            foreach (ArrayListMsg al in almData)
            {
                amt += long.Parse(al[4].ToString());
            }

            m_reqT5109.c_lend_amt = amt;


            // The action name is the confirmation text. Choosing No leaves the form open with
            // nothing sent.
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg(sAction))
            {
                // The bind runs before the explicit assignments below. Whatever the bind assigned,
                // the values sent for acct_no, lend_type, the detail list and the application date
                // are the ones set here.
                CommUtil.BindControlToMsg(gbDetail, m_reqT5109);
                m_reqT5109.acct_no = Global.GReqHead.user_id;
                // lend_type comes from position 8 of the edit data, turned back from description
                // to code value, not from cmbLendType.
                m_reqT5109.lend_type = DBCache.GetCodeValue("lend_type", almEditInfo[8].ToString());
                m_reqT5109.alm_lend_flow_detail_cancel = almData;
                m_reqT5109.app_exch_date = txtAppExceDate.Text;

               
                MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);
                // On a failed reply the form stays open so the user can correct the rows and
                // submit again.
                if (MsgUtil.CheckRspCode(m_rspT5109))
                {
                    string sMsg = sSucc;
                    CommUtil.ShowInfoMsg(sAction + sMsg);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Linear search over the cached varieties; returns null when no cached variety has the id.
        /// </summary>
        private Variety setVarietyValue(string variety_id)
        {
            foreach (Variety variety in almVariety)
            {
                if (variety.variety_id == variety_id)
                {
                    return variety;
                }
            }
            return null;
        }


        /// <summary>
        /// Shows the minimum return weight, the step and the unit of one variety in lblVarietyInfo.
        /// With null it uses the variety chosen in row 0.
        /// </summary>
        private void VarietyInfo(string varid)
        {
            if (varid == null)
            {
                // The cast chain throws when gbDetail0 is not in panel1, for example after row 0
                // is deleted. The exception is swallowed, so varid stays null and the label is
                // left as it is.
                try
                {
                    varid = ((ComboBoxChar)((GroupBox)panel1.Controls["gbDetail0"]).Controls["cmbVarityType0"]).SelectedItemValue;
                }
                catch (Exception)
                {

                }
            }
            // Nothing is shown while the placeholder item, whose value is empty, is selected.
            if (varid == null || varid.Trim().Length <= 0)
                return;



            Variety variety = setVarietyValue(varid);
            string minsum = "最小还金重量:";
            string addValue = "还金步长:";
            string unit = "还金单位:";

            lblVarietyInfo.Text = minsum + variety.min_pickup + "   " + addValue + variety.pickup_base;
            // The unit code is shown through its b_exch_unit description.
            lblVarietyInfo.Text += "  " + unit + "(" + DBCache.GetCodeDesc("b_exch_unit", variety.weight_unit.ToString()) + ")";

        }

        /// <summary>
        /// 检查录入
        /// </summary>
        /// <param name="almData">明细</param>
        /// <returns></returns>
        private bool CheckInput(ArrayListMsg almData)
        {
            // Holds the customer|store|variety keys of rows already checked in this call, so
            // duplicates across rows are caught.
            System.Collections.Hashtable htExits = new System.Collections.Hashtable();
            // Rows are checked in panel1's control order, and the first failure stops the scan.
            // almData keeps the rows added before it, but both callers return at once on false.
            foreach (Control gb in panel1.Controls)
            {
                if (gb.Name.StartsWith("gbDetail"))
                {
                    TextBoxGold txtCLendAmt = null;
                    ComboBoxChar cmbStorId = null;
                    ComboBoxChar cmbVarityType = null;
                    TextBoxGold txtTransPrice = null;
                    TextBoxGold txtCImpawnAcctNo = null;
                    // Child controls are matched by name prefix, so the row number in their names
                    // does not matter here.
                    foreach (Control c in gb.Controls)
                    {
                        if (c.Name.StartsWith("txtCImpawnAcctNo"))
                        {
                            txtCImpawnAcctNo = (TextBoxGold)c;
                        }
                        if (c.Name.StartsWith("txtTransPrice"))
                        {
                            txtTransPrice = (TextBoxGold)c;
                        }
                        if (c.Name.StartsWith("txtCLendAmt"))
                        {
                            txtCLendAmt = (TextBoxGold)c;
                        }
                        if (c.Name.StartsWith("cmbStorId"))
                        {
                            cmbStorId = (ComboBoxChar)c;
                        }
                        if (c.Name.StartsWith("cmbVarityType"))
                        {
                            cmbVarityType = (ComboBoxChar)c;
                        }
                    }
                    // The trailing add row holds only a button, so it has no store combo and is
                    // skipped.
                    if (cmbStorId != null)
                    {
                        if (!CheckInput(cmbStorId, cmbVarityType, txtCLendAmt, almData, htExits, txtCImpawnAcctNo, txtTransPrice))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// 检查录入
        /// </summary>
        /// <param name="almData">明细</param>
        /// <returns></returns>
        private bool CheckInput(ComboBoxChar cmbStorId, ComboBoxChar cmbVarid, TextBoxGold txtCLendAmt, ArrayListMsg almData, System.Collections.Hashtable htExits, TextBoxGold txtCImpawnAcctNo, TextBoxGold txtTransPrice)
        {

            // Checks one row and appends its record to almData only when every check passes. The
            // checks run in order and stop at the first failure with a message: customer number,
            // weight present, store, variety, weight format and sign, price, the variety's weight
            // rules, then duplicates.
            if (txtCImpawnAcctNo.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("客户号不能为空！");
                return false;
            }

            // The customer number must be exactly 10 characters after trimming and must parse as a
            // long.
            if (txtCImpawnAcctNo.Text.Trim().Length != 10)
            {
                CommUtil.ShowInfoMsg("客户号长度必须为10位！");
                return false;
            }
            try
            {
                long.Parse(txtCImpawnAcctNo.Text.Trim());
            }
            catch (Exception e)
            {
                CommUtil.ShowErrMsg("客户号必须为数字！");
                return false;
            }
            
            if (txtCLendAmt.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请填写租借还金重量");
                return false;
            }
            if (cmbStorId.SelectedItemValue == "")
            {
                CommUtil.ShowErrMsg("请选择仓库名称");
                cmbStorId.Focus();
                return false;
            }

            // Focus goes to the store combo box here as well, not to the variety box.
            if (cmbVarid.SelectedItemValue == "")
            {
                CommUtil.ShowErrMsg("请选择交割品种编号！");
                cmbStorId.Focus();
                return false;
            }
            // Convert.ToInt32 rejects decimals and values beyond the int range, so the weight must
            // be a whole number that fits in an int.
            int cLendAmt = 0;
            try
            {
                cLendAmt = Convert.ToInt32(txtCLendAmt.Text.Trim());
            }
            catch (Exception e)
            {
                CommUtil.ShowErrMsg("租借还金重量必须为数字！");
                return false;
            }

            if (cLendAmt <= 0)
            {
                CommUtil.ShowInfoMsg("租借还金重量不能小于或等于0");
                return false;
            }



            if (txtTransPrice.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请输入转换价格");
                return false;
            }
            // The price may have decimals, unlike the weight.
            double transPrice =  System.Convert.ToDouble(txtTransPrice.Text.Trim());
            if (transPrice <= 0)
            {
                CommUtil.ShowInfoMsg("转换价格不能小于等于0");
                return false;
            }
            // Weight rules from the chosen variety: the weight must be at least min_pickup, and
            // the excess over it must be a whole multiple of pickup_base. Example: minimum 1000
            // and step 1000 accept 3000 (excess 2000) but reject 2500 (excess 1500 leaves 500).
            try //检查还金重量是否合规
            {
                long itmCLendAmt = 0;
                if (txtCLendAmt.Text.Trim().Length > 0)
                    itmCLendAmt = Convert.ToInt64(txtCLendAmt.Text.Trim());
                long minl = 0;
                long minBase = 0;
                Variety variety = setVarietyValue(cmbVarid.SelectedItemValue);
                minl = Convert.ToInt64(variety.min_pickup.ToString());
                minBase = Convert.ToInt64(variety.pickup_base.ToString());
                if (itmCLendAmt < minl)
                {
                    CommUtil.ShowInfoMsg("标准重量小于最小还金重量！");
                    return false;
                }
                if ((itmCLendAmt - minl) % minBase != 0)
                {
                    CommUtil.ShowInfoMsg("标准重量不满足还金步长要求！");
                    return false;
                }
            }
            catch
            {
                // Any exception in the rule check, such as an unknown variety or a zero step,
                // returns false without showing a message.
                return false;
            }
            #region 检查该还金明细是否已经在界面里面有了 如果有的话退出
            // The same customer, store and variety may appear only once per submission.
            string key = txtCImpawnAcctNo.Text.Trim() + "|" + cmbStorId.SelectedItemValue.ToString() + "|" + cmbVarid.SelectedItemValue.ToString();
            if (htExits[key] != null)
            {
                CommUtil.ShowInfoMsg("不允许存在同一客户号且仓库号码和合约品种完全相同，请检查！");
                return false;
            }
            htExits.Add(key, key);
            #endregion

            // Record layout read by btnOK_Click and btnInterest_Click: 0 lend number, 1 customer,
            // 2 store, 3 variety, 4 weight text, 5 price text and 6 weight times price.
            ArrayListMsg al = new ArrayListMsg();
            al.Add(txtCLendNo.Text.Trim());
            al.Add(txtCImpawnAcctNo.Text.Trim());
            al.Add(cmbStorId.SelectedItemValue.ToString());
            al.Add(cmbVarid.SelectedItemValue.ToString());
            al.Add(txtCLendAmt.Text.ToString());
            al.Add(txtTransPrice.Text.ToString());
            // Multiplied as decimals. Example: weight 2000 and price 350.5 give "701000.0".
            al.Add(Convert.ToString(Convert.ToDecimal(txtCLendAmt.Text.ToString())*Convert.ToDecimal( txtTransPrice.Text.ToString())));

            almData.Add(al);
            return true;
        }

        #region . 事件  .
        /// <summary>
        /// Remembers the chosen variety and refreshes the rule label, so the label follows
        /// whichever row changed its variety last.
        /// </summary>
        private void cmbVarityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxChar cmb = sender as ComboBoxChar;
            m_sVarientTypeID = cmb.SelectedItemValue;
            VarietyInfo(m_sVarientTypeID);


        }
        /// <summary>
        /// Keeps a returnable balance in step with a weight box by reading two sibling controls in
        /// the same row: a backup of the previous weight and the remaining returnable amount.
        /// </summary>
        private void txtCLendAmt_TextChanged(object sender, EventArgs e)
        {
            long oldvlaue = 0;
            long curvalue = 0;
            long canCancelAmt = 0;
            string argv = ((TextBoxNumber)sender).Name;
            string strValue = ((TextBoxNumber)sender).Text;
            TextBoxNumber t = null;
            TextBoxChar bak = null;
            if (strValue == null || strValue.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请填写租借还金重量");
                return;
            }
            else
            {
                try
                {
                    curvalue = long.Parse(strValue);
                }
                catch (Exception e1)
                {
                    CommUtil.ShowInfoMsg("还金数量必须大于0");
                    return;
                }
                // The row number is taken as the last character of the sender's name, so only a
                // one-digit row number is read.
                string key = argv.Substring((argv.Length - 1), 1);
                foreach (Control g1 in panel1.Controls)
                {
                    if (g1.Name.Equals("gbDetail" + key))
                    {
                        foreach (Control c in g1.Controls)
                        {
                            if (c.Name.Equals("txtCancelAmt" + key + "Bak"))
                            {
                                string Oldvar = ((TextBoxChar)c).Text;
                                bak = ((TextBoxChar)c);
                                try
                                {
                                    oldvlaue = long.Parse(Oldvar);
                                }
                                catch (Exception e1)
                                {
                                    oldvlaue = curvalue;
                                }
                            }
                            if (c.Name.Equals("txtCanCancelAmt" + key))
                            {
                                string temp = ((TextBoxNumber)c).Text;
                                t = ((TextBoxNumber)c);
                                try
                                {
                                    canCancelAmt = long.Parse(temp);

                                }
                                catch (Exception e1)
                                {
                                    canCancelAmt = 0;
                                }
                            }
                        }
                        break;
                    }
                }
                // New balance = balance − (new weight − previous weight). Example: balance 500,
                // previous 200 and new 300 give 400. A new weight of 800 would give −100 and is
                // rejected.
                canCancelAmt = canCancelAmt - (curvalue - oldvlaue);
                // A negative balance restores the previous weight and refocuses the box. Otherwise
                // the balance box and the backup take the new values.
                if (canCancelAmt < 0)
                {
                    CommUtil.ShowInfoMsg("租借还金重量不能大于可还金数量!");
                    ((TextBoxNumber)sender).Text = oldvlaue + "";
                    ((TextBoxNumber)sender).Focus();
                }
                else
                {
                    t.Text = canCancelAmt + "";
                    bak.Text = strValue;
                }
            }


        }
        #endregion

        /// <summary>
        /// Clears the group box to the form colour, which paints over its frame so rows show
        /// without borders. The child controls draw themselves separately.
        /// </summary>
        private void bgDetails_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
        }
        /// <summary>
        /// Deletes a row by the number in its button name and moves every higher-numbered row up by
        /// the deleted row's height. Rows are not renumbered, so gaps in the numbers can remain.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (m_sOpFlag == "R")
                return;
            string name = ((ButtonGold)sender).Name;
            // The delete button keeps its btnAdd name from setLendDetail, so the suffix after
            // "btnAdd" is the row number.
            name = name.Substring("btnAdd".Length);

            GroupBox gbDelItem = panel1.Controls["gbDetail" + name] as GroupBox;
            Size s1 = gbDelItem.Size;
            Point p1 = gbDelItem.Location;
            int itemHeight = s1.Height;
            int itemX = p1.X;
            panel1.Controls.Remove(gbDelItem);
            foreach (Control c in panel1.Controls)
            {
                if (c.Name.StartsWith("gbDetail"))
                {
                    int curIndex = int.Parse(c.Name.Substring("gbDetail".Length));
                    // Example: rows at Y 23, 53 and 83 with height 30; deleting row 1 moves row 2
                    // from 83 to 53. Moved rows also take the deleted row's X.
                    if (curIndex > int.Parse(name))
                    {
                        int curY = c.Location.Y;
                        ((GroupBox)c).Location = new System.Drawing.Point(itemX, curY - itemHeight);
                    }
                }
            }
        }
        /// <summary>
        /// Fills the add row with input controls, turns its button into a delete button and appends
        /// a new add row below it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_sOpFlag == "R")
                return;
            string name = ((ButtonGold)sender).Name;
            name = name.Substring("btnAdd".Length);

            setLendDetail(name, null, null, null, true, mAcctNo, null);
        }

        /// <summary>
        /// Builds one detail row named by nameSuffix, reusing an existing box and button with that
        /// suffix when present. Null arguments leave the matching input empty or unselected. With
        /// addNew, a box numbered one higher is added that holds only an add button.
        /// </summary>
        private void setLendDetail(string nameSuffix, string stor_Id, string variety_id, string cancelAmt, bool addNew, string acct_no, string trans_price)
        {
            string lastButtonLabel = "";
            string nextButtonLabel = "";
            lastButtonLabel = "删除";
            nextButtonLabel = "增加";

            TextBoxNumber txtCLendAmt = new TextBoxNumber();
            txtCLendAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            txtCLendAmt.IntDigit = 13;
            // The weight box is integer-only, while the price box below accepts decimals.
            txtCLendAmt.IsFloat = false;
            txtCLendAmt.IsNotInNegative = false;
            txtCLendAmt.IsNotNull = false;
            txtCLendAmt.IsNull = false;
            txtCLendAmt.IsPostCode = false;
            txtCLendAmt.IsTelephone = false;
            txtCLendAmt.Location = new System.Drawing.Point(346, 7);
            txtCLendAmt.MaxLength = 0;
            txtCLendAmt.Name = "txtCLendAmt" + nameSuffix;
            txtCLendAmt.Size = new System.Drawing.Size(106, 21);
            txtCLendAmt.TagLabel = "";

            // In mode "R" every input in the row is disabled.
            txtCLendAmt.Enabled = m_sOpFlag == "R" ? false : true;
            if (cancelAmt != null) txtCLendAmt.Text = cancelAmt;


            TextBoxNumber txtTransPrice = new TextBoxNumber();
            txtTransPrice.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            txtTransPrice.IntDigit = 15 ;
            txtTransPrice.IsFloat = true;
            txtTransPrice.IsNotInNegative = false;
            txtTransPrice.IsNotNull = false;
            txtTransPrice.IsNull = false;
            txtTransPrice.IsPostCode = false;
            txtTransPrice.IsTelephone = false;
            txtTransPrice.Location = new System.Drawing.Point(461, 7);
            txtTransPrice.MaxLength = 18;
            txtTransPrice.Name = "txtTransPrice" + nameSuffix;
            txtTransPrice.Size = new System.Drawing.Size(106, 21);
            txtTransPrice.TagLabel = "";

            txtTransPrice.Enabled = m_sOpFlag == "R" ? false : true;

            if (trans_price != null) txtTransPrice.Text = trans_price;



            TextBoxNumber txtCImpawnAcctNo = new TextBoxNumber();
            txtCImpawnAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            txtCImpawnAcctNo.IntDigit = 10;
            txtCImpawnAcctNo.IsFloat = false;
            txtCImpawnAcctNo.IsNotInNegative = false;
            txtCImpawnAcctNo.IsNotNull = false;
            txtCImpawnAcctNo.IsNull = false;
            txtCImpawnAcctNo.IsPostCode = false;
            txtCImpawnAcctNo.IsTelephone = false;
            txtCImpawnAcctNo.Location = new System.Drawing.Point(3, 7);
            txtCImpawnAcctNo.MaxLength = 0;
            txtCImpawnAcctNo.Name = "txtCImpawnAcctNo" + nameSuffix;
            txtCImpawnAcctNo.Size = new System.Drawing.Size(102, 21);
            txtCImpawnAcctNo.TagLabel = "";

            txtCImpawnAcctNo.Enabled = m_sOpFlag == "R" ? false : true;
            if (acct_no != null) txtCImpawnAcctNo.Text = acct_no;

            ComboBoxChar cmbStorId = new ComboBoxChar();
            cmbStorId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbStorId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbStorId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbStorId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStorId.FormattingEnabled = true;
            cmbStorId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            cmbStorId.IsNotNull = false;
            cmbStorId.IsNull = false;
            cmbStorId.Location = new System.Drawing.Point(112, 7);
            cmbStorId.Name = "cmbStorId" + nameSuffix;
            cmbStorId.SelectedItemValue = "";
            cmbStorId.Size = new System.Drawing.Size(111, 22);
            cmbStorId.TagLabel = "";

            cmbStorId.Enabled = m_sOpFlag == "R" ? false : true;

            cmbStorId.Items.Clear();
            cmbStorId.AddItem("", PLEASE_CHOOSE);
            foreach (StorInfo si in almStorInfo)
            {
                cmbStorId.AddItem(si.stor_id, si.stor_name);
            }
            // The store is selected before the change handler is attached, so this initial
            // selection does not rebuild the variety list.
            if (stor_Id == null)
            {
                cmbStorId.SelectedIndex = 0;
            }
            else
            {
                cmbStorId.SelectedItemValue = stor_Id;
            }
            cmbStorId.SelectedIndexChanged += new EventHandler(cmbStorId_SelectedIndexChanged);

            ComboBoxChar cmbVarityType = new ComboBoxChar();
            cmbVarityType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbVarityType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbVarityType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbVarityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVarityType.FormattingEnabled = true;
            cmbVarityType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            cmbVarityType.IsNotNull = false;
            cmbVarityType.IsNull = false;
            cmbVarityType.Location = new System.Drawing.Point(232, 7);
            cmbVarityType.Name = "cmbVarityType" + nameSuffix;
            cmbVarityType.SelectedItemValue = "";
            cmbVarityType.Size = new System.Drawing.Size(105, 22);
            cmbVarityType.TagLabel = "";

            cmbVarityType.Enabled = m_sOpFlag == "R" ? false : true;
            cmbVarityType.Items.Clear();
            // The variety list is filled only when a store is given. Otherwise it stays empty
            // until the user picks a store and cmbStorId_SelectedIndexChanged fills it.
            if (stor_Id != null)
            {
                System.Collections.ArrayList al = DBCache.GetVarietyByStorId(stor_Id, false, false);
                cmbVarityType.AddItem("", PLEASE_CHOOSE);
                foreach (Variety v in al)
                {
                    cmbVarityType.AddItem(v.variety_id, v.abbr);
                }
                if (variety_id == null)
                {
                    cmbVarityType.SelectedIndex = 0;
                }
                else
                {
                    cmbVarityType.SelectedItemValue = variety_id;
                }
            }

            // Attached after the initial selection, so building a row does not call VarietyInfo.
            cmbVarityType.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);

            ButtonGold btnAdd = null;
            // An existing add row already has its button. The lookup throws when the box is
            // missing, and that case falls through to creating a new button.
            try
            {
                btnAdd = (ButtonGold)((GroupBox)panel1.Controls["gbDetail" + nameSuffix]).Controls["btnAdd" + nameSuffix];
            }
            catch (Exception)
            {

            }
            if (btnAdd == null)
            {
                btnAdd = new ButtonGold();
                btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                btnAdd.Location = new System.Drawing.Point(580, 7);
                btnAdd.Name = "btnAdd" + nameSuffix;
                btnAdd.Size = new System.Drawing.Size(63, 22);
                btnAdd.Text = lastButtonLabel;
                btnAdd.UseVisualStyleBackColor = true;
                btnAdd.Click += new EventHandler(btnAdd_Click);
            }

            // Whether reused or new, the button becomes a delete button: the add handler is
            // removed and the delete handler added, so a reused add-row button stops adding rows.
            btnAdd.Text = lastButtonLabel;
            btnAdd.Click -= new EventHandler(btnAdd_Click);
            btnAdd.Click += new EventHandler(btnDel_Click);

            // A new box goes 30 pixels below the nearest lower-numbered box still present, or at Y
            // 23 when there is none. Example: building row 3 after row 2 was deleted places it 30
            // below row 1.
            System.Windows.Forms.GroupBox bgDetail = (GroupBox)panel1.Controls["gbDetail" + nameSuffix];
            if (bgDetail == null)
            {
                int lastBoxIndex = findLastGroupBoxIndex(int.Parse(nameSuffix));
                int tempY = 0;
                if (lastBoxIndex > -1)
                {
                    tempY = ((GroupBox)panel1.Controls["gbDetail" + lastBoxIndex]).Location.Y + 30;
                }
                else
                {
                    tempY = 23;
                }

                bgDetail = new System.Windows.Forms.GroupBox();
                bgDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
                bgDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                bgDetail.Location = new System.Drawing.Point(6, tempY);
                bgDetail.Name = "gbDetail" + nameSuffix;
                bgDetail.Size = new System.Drawing.Size(649, 30);
                bgDetail.TabStop = false;
                bgDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
                bgDetail.Controls.Add(btnAdd);
                panel1.Controls.Add(bgDetail);
            }
            bgDetail.Controls.Add(txtCImpawnAcctNo);
            bgDetail.Controls.Add(cmbStorId);
            bgDetail.Controls.Add(cmbVarityType);
            bgDetail.Controls.Add(txtCLendAmt);
            bgDetail.Controls.Add(txtTransPrice);
            // The new add row sits 30 pixels below this row and starts with only its button;
            // btnAdd_Click fills it later.
            if (addNew)
            {
                int newIndex = int.Parse(nameSuffix) + 1;
                ButtonGold btnAdd1 = new ButtonGold();
                btnAdd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                btnAdd1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                btnAdd1.Location = new System.Drawing.Point(580, 7);
                btnAdd1.Name = "btnAdd" + newIndex;
                btnAdd1.Size = new System.Drawing.Size(63, 22);
                btnAdd1.Text = nextButtonLabel;
                btnAdd1.UseVisualStyleBackColor = true;
                btnAdd1.Click += new EventHandler(btnAdd_Click);

                System.Windows.Forms.GroupBox bgDetail1 = new System.Windows.Forms.GroupBox();
                bgDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
                bgDetail1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                bgDetail1.Location = new System.Drawing.Point(6, bgDetail.Location.Y + 30);
                bgDetail1.Name = "gbDetail" + newIndex;
                bgDetail1.Size = new System.Drawing.Size(649, 30);
                bgDetail1.TabStop = false;
                bgDetail1.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
                bgDetail1.Controls.Add(btnAdd1);
                panel1.Controls.Add(bgDetail1);
            }
        }

        /// <summary>
        /// Returns the highest existing row number below index, skipping numbers freed by deletion,
        /// or -1 when there is none.
        /// </summary>
        private int findLastGroupBoxIndex(int index)
        {
            for (int i = index - 1; i >= 0; i--)
            {
                GroupBox box = (GroupBox)panel1.Controls["gbDetail" + i];
                if (box != null)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// When a row's store changes, refills that row's variety combo with the varieties for the
        /// store and resets it to the placeholder.
        /// </summary>
        private void cmbStorId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxChar cmbStorId = sender as ComboBoxChar;
            if (cmbStorId != null)
            {
                // The row number is everything after "cmbStorId", so multi-digit numbers are kept.
                string key = cmbStorId.Name.Substring("cmbStorId".Length);
                string stor_id = cmbStorId.SelectedItemValue;
                if (stor_id != null)
                {
                    System.Collections.ArrayList al = DBCache.GetVarietyByStorId(stor_id, false, false);
                    ComboBoxChar cmbVarityType = ((GroupBox)panel1.Controls["gbDetail" + key]).Controls["cmbVarityType" + key] as ComboBoxChar;
                    if (cmbVarityType != null)
                    {
                        // The variety handler is detached during the refill so that resetting to
                        // index 0 does not call VarietyInfo.
                        cmbVarityType.SelectedIndexChanged -= new EventHandler(cmbVarityType_SelectedIndexChanged);
                        cmbVarityType.Items.Clear();
                        cmbVarityType.AddItem("", PLEASE_CHOOSE);
                        foreach (Variety v in al)
                        {
                            // Items here show v.name, while setLendDetail and Load list v.abbr.
                            cmbVarityType.AddItem(v.variety_id, v.name);
                        }
                        cmbVarityType.SelectedIndex = 0;
                        cmbVarityType.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Locks the header identity fields. It runs after the mode-dependent settings in
        /// ShowDetail, so its values are the ones that stay.
        /// </summary>
        private void setControlsEnabled()
        {
            txtCLocalLendNo.Enabled = false;
            txtCLendNo.Enabled = false;
            txtOutCust.ReadOnly = true;
            txtCLendCheckNo.Enabled = false;
            txtOutCustName.Enabled = false;
            txtLendCheckNo.Enabled = false;
            txtInCust.ReadOnly = true;
            cmbLendStat.Enabled = false;
            txtInCustName.Enabled = false;
        }

        /// <summary>
        /// Looks up the member id of an account through T2012 with oper_flag 10. A reply code other
        /// than "00000000" gives an empty string, and exceptions are written to the log and also
        /// give an empty string.
        /// </summary>
        private String getMemberId(String txtAcctNo)
        {
            String member_id = "";
            try
            {

                veldadex.trans.msg.req.ReqT2012 m_reqT2012 = new veldadex.trans.msg.req.ReqT2012();
                rsp.RspT2012 m_rspT2012 = new rsp.RspT2012();

                m_reqT2012.oper_flag = 10;//客户信息类型
                m_reqT2012.acct_no = txtAcctNo;

                MsgUtil.TransForNormal(m_reqT2012, m_rspT2012);
                if (m_rspT2012.rsp_code == "00000000")
                {
                    try
                    {
                        member_id = m_rspT2012.member_id;
                    }
                    catch (Exception e)
                    {
                        CommUtil.WriteLog(e.StackTrace);
                    }
                }
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(e.StackTrace);
            }
            return member_id;
        }



        /// <summary>
        /// 计算相关利息
        /// </summary>
        /// <returns></returns>
        private double getIntePara()
        {
            // sdays counts days that fall in leap years and odays counts days in ordinary years.
            // leapDays counts leap-year Februaries the period appears to pass through; only the
            // type "3" formula uses it. Example: start 2023-12-01, due 2024-03-01. Year 2023 adds
            // Jan 1 2024 − Dec 1 = 31 to odays. Year 2024 adds Mar 1 − Jan 1 = 60 to sdays, and
            // leapDays stays 0 because the due month is after February.
            int sdays = 0;
            int odays = 0;
            // The period runs from dtpStartDate, which Load sets from start_date, to the value of
            // dtpDueDate.
            int syear = int.Parse(dtpStartDate.Value.Year.ToString());
            int endYear = int.Parse(dtpDueDate.Value.Year.ToString());
            int leapDays = 0;
            // One pass per calendar year, from the start year to the due year inclusive. The
            // branches below split the first, middle, last and single-year cases.
            for (int i = 0; i <= (endYear - syear); i++)
            {
                // Multi-year period. The first year runs from the start date to the next Jan 1,
                // middle years from Jan 1 to the next Jan 1, and the last year is handled by the
                // next branch.
                if ((endYear - syear) >= 1 && (syear + i) != endYear)
                {
                    // A middle year is counted whole, as 366 or 365 days, and a leap one adds one
                    // to leapDays.
                    if (i != 0)
                    {
                        if (((syear + i) % 4 == 0 && (syear + i) % 100 != 0) || ((syear + i) % 400 == 0))
                        {
                            sdays += int.Parse(new DateTime((syear + i) + 1, 1, 1).Subtract(new DateTime((syear + i), 1, 1)).Days.ToString());

                            leapDays++;
                        }
                        else
                        {
                            odays += int.Parse(new DateTime((syear + i) + 1, 1, 1).Subtract(new DateTime((syear + i), 1, 1)).Days.ToString());
                        }

                    }
                    else
                    {
                        // The first year counts from the start date to the next Jan 1 and counts a
                        // leap day only when the start month is January or February.
                        if (((syear + i) % 4 == 0 && (syear + i) % 100 != 0) || ((syear + i) % 400 == 0))
                        {
                            sdays += int.Parse(new DateTime((syear + i) + 1, 1, 1).Subtract(dtpStartDate.Value).Days.ToString());

                            if (int.Parse(dtpStartDate.Value.Month.ToString()) <= 2)
                                leapDays++;
                        }
                        else
                        {
                            odays += int.Parse(new DateTime((syear + i) + 1, 1, 1).Subtract(dtpStartDate.Value).Days.ToString());
                        }
                    }
                }
                else if ((endYear - syear) >= 1 && (syear + i) == endYear)
                {
                    // The last year counts from Jan 1 to the due date, and leapDays grows here
                    // only when the due month is January or February.
                    if (((syear + i) % 4 == 0 && (syear + i) % 100 != 0) || ((syear + i) % 400 == 0))
                    {
                        sdays += int.Parse(dtpDueDate.Value.Subtract(new DateTime((syear + i), 1, 1)).Days.ToString());

                        if (int.Parse(dtpDueDate.Value.Month.ToString()) <= 2)
                            leapDays++;
                    }
                    else
                    {
                        odays += int.Parse(dtpDueDate.Value.Subtract(new DateTime((syear + i), 1, 1)).Days.ToString());
                    }

                }
                else if ((endYear - syear) == 0)
                {
                    // Start and due date fall in the same year. Example: 2024-02-10 to 2024-04-10
                    // gives 60 days in sdays and leapDays 1, so type "3" yields 59/365.
                    if (((syear + i) % 4 == 0 && (syear + i) % 100 != 0) || ((syear + i) % 400 == 0))
                    {
                        sdays += int.Parse(dtpDueDate.Value.Subtract(dtpStartDate.Value).Days.ToString());

                        if (int.Parse(dtpStartDate.Value.Month.ToString()) <= 2 && int.Parse(dtpDueDate.Value.Month.ToString()) > 2)
                            leapDays++;
                    }
                    else
                    {
                        odays += int.Parse(dtpDueDate.Value.Subtract(dtpStartDate.Value).Days.ToString());
                    }
                }
            }
            // Starts at 1, so when inte_type matches none of the codes below, the result is one
            // full year.
            double interdays = 1d;

            // inte_type is tested first as a raw code: "1" splits leap and ordinary days (/366 and
            // /365), "2" uses all days /365, "3" drops leap days then /365, and "4" uses /360.
            // With the example above, type 1 gives 60/366 + 31/365 ≈ 0.249 and type 4 gives 91/360
            // ≈ 0.253.
            if ("1".Equals(inte_type))
            {
                interdays = sdays / 366d + odays / 365d;
            }
            else if ("2".Equals(inte_type))
            {
                interdays = (sdays + odays) / 365d;
            }
            else if ("3".Equals(inte_type))
            {
                interdays = (sdays + odays - leapDays) / 365d;
            }
            else if ("4".Equals(inte_type))
            {
                interdays = (sdays + odays) / 360d;
            }

            // The second chain treats inte_type as a code description and looks up its code under
            // "inte_tyte". On a match it overrides the first chain's result, so either form of
            // inte_type selects a rule.
            if ("1".Equals(DBCache.GetCodeIdByDesc("inte_tyte", inte_type)))
            {
                interdays = sdays / 366d + odays / 365d;
            }
            else if ("2".Equals(DBCache.GetCodeIdByDesc("inte_tyte", inte_type)))
            {
                interdays = (sdays + odays) / 365d;
            }
            else if ("3".Equals(DBCache.GetCodeIdByDesc("inte_tyte", inte_type)))
            {
                interdays = (sdays + odays - leapDays) / 365d;
            }
            else if ("4".Equals(DBCache.GetCodeIdByDesc("inte_tyte", inte_type)))
            {
                interdays = (sdays + odays) / 360d;
            }

            return interdays;
        }

        /// <summary>
        /// Validates the rows as btnOK_Click does, then writes into txtInterest the sum over rows
        /// of amount × year fraction × lend_rate / 100. Each term is passed through
        /// CommUtil.FormatDecimal.
        /// </summary>
        private void btnInterest_Click(object sender, EventArgs e)
        {
            ArrayListMsg almData = new ArrayListMsg();
            if (!CheckInput(almData))
                return;
            decimal inte_pare = System.Convert.ToDecimal(getIntePara());//利息计算公式中的天 年
            decimal interestMo = System.Convert.ToDecimal("0.00");
            // Example: amount 701000.0, fraction 0.25 and lend_rate "3" give 701000.0 × 0.25 ×
            // 0.03 = 5257.5.
            decimal rateNum = System.Convert.ToDecimal((System.Convert.ToDouble(lend_rate) / 100));
            for (int i = 0; i < almData.Count; i++)
            {
                ArrayListMsg alm = (ArrayListMsg)almData[i];
                decimal transMoney = System.Convert.ToDecimal(alm[6]);
                // Position 6 of each record is the weight-times-price amount computed in
                // CheckInput.
                interestMo += System.Convert.ToDecimal((CommUtil.FormatDecimal(System.Convert.ToString(transMoney * inte_pare * rateNum))));
            }
            txtInterest.Text = interestMo.ToString();
        }


    }
}
