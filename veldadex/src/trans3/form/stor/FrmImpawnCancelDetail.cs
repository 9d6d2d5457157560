/*
 * Shows and edits the detail rows of a pledge cancellation, then sends them to the server in one
 * request. The two-argument constructor copies fields from a list row into almEditInfo by
 * position. The Load handler fills the combos and then calls ShowDetail, which fills the header,
 * locks it, asks the server for the weight still open to cancel, and rebuilds the rows in panel1.
 * Rows are added and removed at run time and are found again by their numeric name suffix.
 * btnOK_Click gathers every row through CheckInput, sums the weights into the header amount and
 * sends the request. m_sOpFlag, gAcctNo and existsTabs carry state between these steps.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.control;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.control.query;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using ReqT5106 = veldadex.trans3.msg.req.ReqT5106;

namespace veldadex.trans3.form.stor
{
    /// <summary>
    /// Pop-up for applying for ("A") or changing ("M") a pledge cancellation. It shows the original
    /// pledge and the weight still open to cancel, then collects rows of account, warehouse,
    /// variety and weight. Each row is a "gbDetail&lt;n&gt;" group box in panel1, and the code
    /// finds rows and their controls by that name suffix.
    /// </summary>
    public class FrmImpawnCancelDetail : PopupForm
    {
        /// <summary>
        /// Header values taken from the calling list row. ShowDetail reads slots 0 to 14 by
        /// position: 13 is the side flag ("1" or "2") and 14 is the branch id, so the slot order in
        /// both constructor branches must stay in step with ShowDetail and btnOK_Click.
        /// </summary>
        ArrayListMsg almEditInfo = new ArrayListMsg();
        ArrayListMsg almInfo = new ArrayListMsg();


        private const String sDetailColumnText = "客户号,质押标准重量(克)";
        private const String sDetailColumnName = "acct_no,impawn_std_amt";
        private const String sDetailColumnWidth = "100,120";
        /// <summary>
        /// Set in FrmImpawnCancelDetail_Load before ShowDetail runs, so rows built from then on
        /// show this placeholder text. The placeholder item's value is always "", and that empty
        /// value is what the row checks and the variety handler test for.
        /// </summary>
        private String PLEASE_CHOOSE = "";

        /// <summary>
        /// Keys are "account|variety" for rows already accepted in the current CheckInput pass. A
        /// key seen twice rejects the whole submit.
        /// </summary>
        Hashtable existsTabs = new Hashtable();
        
        private veldadex.control.TextBoxNumber txtImpawnNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.ComboBoxChar cmbImpawnStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.TextBoxAcctNo txtOutCust;
        private veldadex.control.TextBoxAcctNo txtInCust;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private veldadex.control.TextBoxNumber txtCLocalImpawnNo;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.ComboBoxChar cmbImpawnFlag;
        private veldadex.control.TextBoxNumber txtCImpawnNo;
        private veldadex.control.TextBoxNumber txtImpawnCheckNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.ButtonGold btnOK;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.GroupBoxGold gbButton;
        private veldadex.control.query.LabelQueryImp txtTip;
        private Panel panel1;
        private LabelQueryImp labelQueryImp13;
        private LabelQueryImp labelQueryImp14;
        private GroupBox gbDetail1;
        private ButtonGold btnAdd1;
        private LabelQueryImp labelQueryImp8;
        private GroupBox gbDetail0;
        private ButtonGold btnAdd0;
        private ComboBoxChar cmbVarityType0;
        private LabelQueryImp labelQueryImp1;
        private TextBoxNumber txtCImpawnAmt0;
        private GroupBoxGold groupBoxGold1;
        private TextBoxAcctNo InCust_name;
        private LabelQueryImp labelQueryImp4;
        private TextBoxAcctNo OutCust_name;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp lblVarietyInfo;
        private LabelQueryImp labelQueryImp15;
        private TextBoxNumber txtCImpawnAcctNo0;
        private LabelQueryImp labelQueryImp16;
        private TextBoxAcctNo txtOutMember;
        private LabelQueryImp labelQueryImp17;
        private TextBoxAcctNo txtInMember;
        private TextBoxAcctNo txtOutAcctNo;
        private LabelQueryImp labelQueryImp18;
        private TextBoxAcctNo txtInAcctNo;
        private LabelQueryImp labelQueryImp19;
        private LabelQueryImp labelQueryImp20;
        private ComboBoxChar cmbStorId0;
        private TextBoxAcctNo txtBranchId;
        private LabelQueryImp labelQueryImp166;
        private TextBoxNumber txtAppExchDate;
        private LabelQueryImp labelQueryImp25;
        private TextBoxNumber txtLocalSerialNo;
        private LabelQueryImp labelQueryImp24;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only by the two-argument constructor. btnOK_Click maps "A" to oper_flag 2 and "M" to
        /// oper_flag 3. The row builders disable inputs when it is "R", and btnAdd_Click and
        /// btnDel_Click then return without changes.
        /// </summary>
        private string m_sOpFlag = "";
        protected int index = 0;//为名称添加序列
        /// <summary>
        /// Holds the id last picked in any row's variety combo; cmbVarityType_SelectedIndexChanged
        /// writes it. The no-argument setVarietyValue compares it with abbr.
        /// </summary>
        private string m_sVarientTypeID = "";
        private string separator = "";
        /// <summary>
        /// Filled by the no-argument setVarietyValue and read by the no-argument CheckInput. The
        /// per-row checks use their own local Variety instead.
        /// </summary>
        private veldadex.dbcache.Variety variety = new Variety();
        /// <summary>
        /// Loaded once when the form is built. Both variety lookups by id and the step-rule checks
        /// search this array, so a variety missing here cannot pass validation.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// Loaded once; every warehouse combo, the designer's and each rebuilt row's, lists these
        /// entries with stor_id as value and stor_name as text.
        /// </summary>
        private StorInfo[] almStorInfo = DBCache.GetStorName(false);
        /// <summary>
        /// Set by ShowDetail from the side flag. Each row created by btnAdd_Click or by the tip
        /// rebuild starts with this account in its account box.
        /// </summary>
        private string gAcctNo = "";

        /// <summary>
        /// ShowDetail uses this pair for the oper_flag 8 tip query. btnOK_Click replaces both with
        /// fresh instances before building the submit.
        /// </summary>
        protected ReqT5106 m_reqT5106 = new ReqT5106();
        protected RspT5106 m_rspT5106 = new RspT5106();


       
        /// <summary>
        /// Builds the controls only. No mode or header data is set, so almEditInfo stays empty.
        /// </summary>
        public FrmImpawnCancelDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// sOperFlag picks which columns of lvt feed almEditInfo, since the "A" and "M" source
        /// lists put fields in different columns. Any other flag leaves almEditInfo empty, and
        /// ShowDetail would then fail on alm[0].
        /// </summary>
        public FrmImpawnCancelDetail(string sOperFlag, System.Windows.Forms.ListViewItem lvt)
        {
            InitializeComponent();
            m_sOpFlag = sOperFlag;
        if (sOperFlag.Equals("A"))
             {
                   // In "A" mode the cancellation numbers (slots 0, 1) and the status (slot 8) do
                   // not exist yet, so they are blank. Slot 7 starts at "0".
                   almEditInfo.Add("");
                   almEditInfo.Add("");
                   // Slots 2 to 5 feed the check number, the pledge flag, the out-customer and the
                   // in-customer boxes in ShowDetail. Slots 6 and 7 are carried, but ShowDetail
                   // does not read them.
                   almEditInfo.Add(lvt.SubItems[23].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[4].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[5].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[6].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[15].Text.ToString());
                   almEditInfo.Add("0");
                   almEditInfo.Add("");
                   almEditInfo.Add(lvt.SubItems[2].Text.ToString());
                   // Slot 10 fills the member box of the opposite side. The member looked up next,
                   // slot 11, always lands on the same side as the account in slot 12, because
                   // ShowDetail swaps both together.
                   almEditInfo.Add(lvt.SubItems[26].Text.ToString());
                   // The member id comes from a server lookup on the account in column 24. On any
                   // failure it is "", and the member text box is then left blank.
                   string  member_id = getMember_id(lvt.SubItems[24].Text.ToString());
                    almEditInfo.Add(member_id);
                    almEditInfo.Add(lvt.SubItems[24].Text.ToString());
                    // Column 27 becomes the side flag in slot 13, which ShowDetail and btnOK_Click
                    // compare with "1" and "2". Column 3 becomes the branch id in slot 14.
                    almEditInfo.Add(lvt.SubItems[27].Text.ToString());
                    almEditInfo.Add(lvt.SubItems[3].Text.ToString());
                    
                
             }
             else if (sOperFlag.Equals("M"))
             {
                   // "M" mode also appends slots 15 and 16 after the shared 0 to 14 layout.
                   // ShowDetail reads only up to slot 14.
                   almEditInfo.Add(lvt.SubItems[1].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[2].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[17].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[4].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[5].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[6].Text.ToString());
                   almEditInfo.Add("");
                   almEditInfo.Add(lvt.SubItems[8].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[7].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[18].Text.ToString());
                   almEditInfo.Add(lvt.SubItems[21].Text.ToString());
                   // Same member lookup as in "A" mode, but keyed on column 19, which also becomes
                   // the slot 12 account.
                   string  member_id1 = getMember_id(lvt.SubItems[19].Text.ToString());
                    almEditInfo.Add(member_id1);
                    almEditInfo.Add(lvt.SubItems[19].Text.ToString());
                    almEditInfo.Add(lvt.SubItems[22].Text.ToString());
                    almEditInfo.Add(lvt.SubItems[3].Text.ToString());
                    // Columns 0 and 25 become slots 15 and 16.
                    almEditInfo.Add(lvt.SubItems[0].Text.ToString());
                    almEditInfo.Add(lvt.SubItems[25].Text.ToString());
             }

        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm(String s)
        {
            // Shows the form modelessly. The string argument is not read.
            this.Show();
        }

        // 画面加载时做的处理
        private void FrmImpawnCancelDetail_Load(object sender, EventArgs e)
        {
            // The code tables must be loaded before ShowDetail, which selects these two combos by
            // code value.
            DBCache.SetCodeTable(cmbImpawnStat, "apply_stat", true);
            DBCache.SetCodeTable(cmbImpawnFlag, "impawn_flag");
            
            PLEASE_CHOOSE = "-请选择-";
            // 设置交收品种（大类）
            cmbVarityType0.Items.Clear();
            // The designer row's variety list shows abbr. Rows built by setImpawnCancelDetail show
            // name. Both use variety_id as the item value.
            cmbVarityType0.AddItem("", PLEASE_CHOOSE);
            foreach (Variety variety in almVariety)
            {
                cmbVarityType0.AddItem(variety.variety_id, variety.abbr);

            }
            // The handler is detached while selecting the placeholder, so the load does not run
            // VarietyInfo with an empty id. It is reattached afterwards for user changes.
            cmbVarityType0.SelectedIndexChanged -= new EventHandler(cmbVarityType_SelectedIndexChanged);
            cmbVarityType0.SelectedIndex = 0;
            cmbVarityType0.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);

            // 设置仓库
            cmbStorId0.Items.Clear();
            cmbStorId0.AddItem("", PLEASE_CHOOSE);
            foreach (StorInfo storInfo in almStorInfo)
            {
                cmbStorId0.AddItem(storInfo.stor_id, storInfo.stor_name);

            }

            // The designer attaches no warehouse handler to cmbStorId0, so this selection does not
            // reset the variety list.
            cmbStorId0.SelectedIndex = 0;
            // ShowDetail may remove gbDetail0 and gbDetail1 and rebuild the rows. It therefore
            // runs after the designer row's combos are filled.
            ShowDetail(almEditInfo);
            // Runs after ShowDetail, because the name lookups need the customer codes that
            // ShowDetail writes into txtInCust and txtOutCust.
            setCustAbbr();
            
        }
        /**
         * 根据“交割品种”的选择情况设置其他信息都做相应的修改，主要向面板做设置
         */
        private void cmbVarityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxChar cmb = sender as ComboBoxChar;
            // Choosing the placeholder stores "", which VarietyInfo ignores, so the label keeps
            // its previous text.
            m_sVarientTypeID = cmb.SelectedItemValue; // 品种编码

            VarietyInfo(m_sVarientTypeID);
        }

        /// <summary>
        /// Shows min pickup weight, pickup step and unit for a variety. A null id falls back to the
        /// row 0 variety combo. If that row was removed, the cast throws and is swallowed, and the
        /// label keeps its old text.
        /// </summary>
        private void VarietyInfo(String varid)
        {
            // Null means "use row 0". An empty string does not fall back and is ignored below.
            if (varid == null)
            {
                try
                {
                    // panel1.Controls["gbDetail0"] is null once row 0 is removed, so the cast
                    // throws here. The empty catch turns that into "no variety".
                    varid = ((ComboBoxChar)((GroupBox)panel1.Controls["gbDetail0"]).Controls["cmbVarityType0"]).SelectedItemValue;
                }
                catch (Exception) { }
            }
            if (varid != null && varid.Trim().Length > 0)
            {
                Variety variety = setVarietyValue(varid);
                string text1 = "最小提货重量:";
                string text2 = "提货步长:";
                string text3 = "提货单位:";
                // Example: min_pickup 1000 and pickup_base 100 give "最小提货重量:1000   提货步长:100",
                // followed by the unit text looked up in the b_exch_unit code table.
                lblVarietyInfo.Text = text1 + variety.min_pickup + "   " + text2 + variety.pickup_base;
                lblVarietyInfo.Text = lblVarietyInfo.Text + "  " + text3 + "（" + DBCache.GetCodeDesc("b_exch_unit", variety.weight_unit.ToString()) + "）";
            }
        }

        /// <summary>
        /// Exact match on variety_id against almVariety. Returns null when nothing matches, and
        /// callers that read fields from the result then throw.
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
        /// Locks the header fields filled by ShowDetail so that only the detail rows can be edited.
        /// The two customer-code boxes are also made read-only.
        /// </summary>
        private void setControlsEnabled()
        {

            txtCLocalImpawnNo.Enabled = false;
            cmbImpawnFlag.Enabled = false;
            txtCImpawnNo.Enabled = false;
            txtOutCust.Enabled = false;
            txtOutCust.ReadOnly = true;
            txtImpawnNo.Enabled = false;
            OutCust_name.Enabled = false;
            txtImpawnCheckNo.Enabled = false;
            txtInCust.Enabled = false;
            txtInCust.ReadOnly = true;
            cmbImpawnStat.Enabled = false;
            InCust_name.Enabled = false;
            txtOutMember.Enabled = false;
            txtInMember.Enabled = false;
            
        }

        /// <summary>
        /// Fills the header, locks it, and asks the server for the open cancellable weight. In a
        /// non-"A" mode it also rebuilds the detail rows from the saved cancellation.
        /// </summary>
        public void ShowDetail(ArrayListMsg alm)
        {
       
            // Each header control is filled from a fixed slot of alm, using the layout the
            // constructor builds.
            txtCLocalImpawnNo.Text = alm[0].ToString();
            txtCImpawnNo.Text = alm[1].ToString();
            txtImpawnCheckNo.Text = alm[2].ToString();
            // Both code combos are selected through DBCache.GetCodeValue on the slot text. This
            // depends on the code tables loaded in the Load handler.
            cmbImpawnFlag.SelectedItemValue = DBCache.GetCodeValue("impawn_flag", alm[3].ToString());
            txtOutCust.Text = alm[4].ToString();
            txtInCust.Text = alm[5].ToString();
            

            txtBranchId.Text = alm[14].ToString();
            cmbImpawnStat.SelectedItemValue = DBCache.GetCodeValue("apply_stat", alm[8].ToString());
            txtImpawnNo.Text = alm[9].ToString();
            // Slot 13 tells which side the logged-in party is. "1" fills the out-account and "2"
            // fills the in-account, and slots 10 and 11 swap between the in and out member boxes
            // to match. Any other value leaves gAcctNo as "".
            if (alm[13].ToString().Trim() == "1")
            {
                txtInMember.Text = alm[10].ToString();
                txtOutMember.Text = alm[11].ToString();
                txtOutAcctNo.Text = alm[12].ToString();
                gAcctNo = txtOutAcctNo.Text.ToString().Trim();
            }
            else if (alm[13].ToString().Trim() == "2")
            {
                txtOutMember.Text = alm[10].ToString();
                txtInMember.Text = alm[11].ToString();
                txtInAcctNo.Text = alm[12].ToString();
                gAcctNo = txtInAcctNo.Text.ToString().Trim();
            }

            // Runs after all header fields are written, so the values stay visible but cannot be
            // edited.
            setControlsEnabled();
            m_reqT5106 = new ReqT5106();
            m_rspT5106 = new RspT5106();
            // oper_flag 8 is the "can cancel" query used for the tip text. acct_no is the current
            // user id, not a customer account; it is used to filter the returned rows.
            m_reqT5106.oper_flag = 8;
            // Reads the pledge flag back from the combo just selected, so the query uses the code
            // value rather than the list text.
            m_reqT5106.impawn_flag = cmbImpawnFlag.SelectedItemValue;
            m_reqT5106.in_cust_id = txtInCust.Text;
            m_reqT5106.out_cust_id = txtOutCust.Text;
            m_reqT5106.impawn_check_no = txtImpawnCheckNo.Text;
            string user_id = Global.GReqHead.user_id;
            m_reqT5106.acct_no = user_id;

            /**-------------计算质押可注销量----------*/
            if (m_reqT5106.impawn_check_no.Length > 0)
            {
                // CheckRspCode gates the rest. On a failed response, no rows are rebuilt and the
                // tip is unchanged.
                MsgUtil.TransForNormal(m_reqT5106, m_rspT5106);
                if (MsgUtil.CheckRspCode(m_rspT5106))
                {
                    ArrayListMsg alm_impawn_flow_detail_can_cancel = m_rspT5106.alm_impawn_flow_detail_can_cancel;
                    StringBuilder buffer = new StringBuilder();
                    buffer.Append("提示：\n");
                    // If no rows come back, the designer rows stay and the tip is not updated.
                    if (alm_impawn_flow_detail_can_cancel.Count > 0)
                    {
                        // Removing the designer rows first makes setImpawnCancelDetail build a new
                        // gbDetail0 instead of reusing the old box.
                        clearPanelGroupBox();
                        foreach (ArrayListMsg detail in alm_impawn_flow_detail_can_cancel)
                        {
                            // Only rows whose first field equals the user id go into the tip.
                            // Fields 3 to 6 are read as declared, frozen, cancelled and
                            // cancellable weight, in the order the message text names them.
                            if (detail[0].ToString() == m_reqT5106.acct_no)
                            {
                                string variety_id = detail[2].ToString();
                                // This overload takes a variety id and returns display text for
                                // the tip.
                                string variety_name = veldadex.dbcache.DBCache.GetVariety(detail[2].ToString());
                                string varType = "主板品种";
                                variety_name = varType + variety_name;
                                buffer.Append("   对于" + variety_name + ",质押申报重量为" + detail[3].ToString() + ",已注销重量为" + detail[5].ToString() +
                                ",质押注销冻结为" + detail[4].ToString() + ",可注销重量为" + detail[6].ToString() + "\n");
                            }
                        }
                        // After the designer rows are removed, row 0 is rebuilt empty with gAcctNo
                        // prefilled, and addNew also adds row 1 holding an "add" button.
                        setImpawnCancelDetail("0", null, null, true, gAcctNo, null);
                        txtTip.Text = buffer.ToString();
                    }
                }
            }
            // Every mode except "A" loads the existing cancellation detail (oper_flag 1) by local
            // cancellation number. Those rows replace whatever the tip query built.
            if (m_sOpFlag != "A")
            {
                // Uses its own request and response objects, so m_reqT5106 still holds the tip
                // query afterwards.
                ReqT5106 reqT5106 = new ReqT5106();
                RspT5106 rspT5106 = new RspT5106();
                reqT5106.oper_flag = 1;
                reqT5106.c_local_impawn_no = txtCLocalImpawnNo.Text;//本地质押申报编号
                if (reqT5106.c_local_impawn_no.Length > 0)
                {
                    MsgUtil.TransForNormal(reqT5106, rspT5106);
                    if (MsgUtil.CheckRspCode(rspT5106))
                    {
                        // Converts the returned detail table into RspT5106 objects. Each one
                        // supplies variety_id, c_impawn_amt, acct_no and stor_id for one row.
                        object[] objs = rspT5106.htm_impawn_flow_detail_cancel.ToObjects(rspT5106.GetType());
                        var tmpi = 0;
                        if (objs.Length > 0)
                        {
                            // If the tip query has already built row 0 and its add row 1, this
                            // removes those as well, so the loaded rows start again from suffix 0.
                            clearPanelGroupBox();
                            foreach (RspT5106 tmpRspT5106 in objs)
                            {
                                // Rows are numbered 0, 1, 2, … in server order. Only the last one
                                // gets addNew, so exactly one trailing "add" row follows the
                                // loaded rows. Example: 3 detail records give rows 0 to 2 with
                                // delete buttons and row 3 with an add button.
                                setImpawnCancelDetail(tmpi + "", tmpRspT5106.variety_id, tmpRspT5106.c_impawn_amt+"", tmpi == objs.Length - 1, tmpRspT5106.acct_no, tmpRspT5106.stor_id);
                                tmpi++;
                            }
                        }
                    }

                }
            }

            // Refreshes the pickup-rule label from row 0 once the rows have been rebuilt.
            VarietyInfo(null);


        }
        /**
         * 操作员确认
         */
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 数据处理

            m_reqT5106 = new ReqT5106();
            m_rspT5106 = new RspT5106();

            // Used only as the prefix of the success message.
            String optTeam = "";
            if ("A".Equals(m_sOpFlag))
            {
                optTeam = "质押注销申请";
                m_reqT5106.oper_flag = 2;
            }
            else if ("M".Equals(m_sOpFlag))
            {
                optTeam = "质押注销修改";
                m_reqT5106.oper_flag = 3;
                // Only "M" sends the application date, taken from the disabled designer field.
                m_reqT5106.app_exch_date = txtAppExchDate.Text;//申请交易日期
            }

            // CheckInput appends one five-field entry for each valid row.
            ArrayListMsg almData = new ArrayListMsg();
            // Stops at the first invalid row. That row has already shown its own message, except
            // where the step check throws, which returns false with no message.
            if (!CheckInput(almData))
            {
                return;
            }
            // Happens when no group box holds a variety combo. For example, only the trailing add
            // row is left after every filled row was deleted.
            if (!(almData.Count > 0))
            {
                CommUtil.ShowInfoMsg("请填写质押注销重量");
                return;
            }
            m_reqT5106.count = almData.Count;
            // variety_id is filled at header level only for a single row. With several rows each
            // variety travels in its own row, at index 3.
            if (m_reqT5106.count == 1)
            {
                m_reqT5106.variety_id = ((ArrayListMsg)almData[0])[3].ToString();
            }
            long totalAmt = 0;
            // The header amount is the sum of the row weights taken from row index 4. Example:
            // rows of 1000 and 2500 send c_impawn_amt = 3500.
            foreach (ArrayListMsg tmpAlm in almData)
            {
                // Each value has already passed long.TryParse in CheckInput. Index 4 holds the
                // untrimmed text, and long.Parse with its default style accepts the surrounding
                // spaces.
                totalAmt = totalAmt + long.Parse(tmpAlm[4].ToString());
            }

            m_reqT5106.c_impawn_amt = totalAmt;


            string message = "【是否执行？】";
            // Answering No sends nothing and leaves the form open with its rows intact.
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg(message))
            {
                m_reqT5106.alm_impawn_flow_detail_cancel = almData;
                // Binding copies the tagged header controls into the request first. acct_no is
                // then set by the side flag after the binding, so the side flag decides its final
                // value.
                CommUtil.BindControlToMsg(gbDetail, m_reqT5106);
                if (almEditInfo[13].ToString().Trim() == "1")
                {
                    m_reqT5106.acct_no = txtOutAcctNo.Text.ToString().Trim();
                }else if(almEditInfo[13].ToString().Trim() == "2")
                {
                    m_reqT5106.acct_no = txtInAcctNo.Text.ToString().Trim();
                }
                MsgUtil.TransForNormal(m_reqT5106, m_rspT5106);
                if (MsgUtil.CheckRspCode(m_rspT5106))
                {
                    string message2 = "操作执行成功！";
                    CommUtil.ShowInfoMsg(optTeam + message2);
                    // The form closes with OK only on a successful response. On failure it stays
                    // open so the rows can be edited.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Removes only row 0 and row 1, which the designer creates. It is called before rows are
        /// rebuilt so their names can be reused.
        /// </summary>
        private void clearPanelGroupBox()
        {
            panel1.Controls.Remove(panel1.Controls["gbDetail0"]);
            panel1.Controls.Remove(panel1.Controls["gbDetail1"]);
        }

        /// <summary>
        /// 检查输入内容的合法性
        /// </summary>
        /// <param name="almData"></param>
        /// <returns></returns>
        private bool CheckInput(ArrayListMsg almData)
        {
            // Reset on every pass. Otherwise rows accepted in an earlier, failed submit would
            // count as duplicates.
            existsTabs = new Hashtable(); // 用于存放已经加入的tab,在加入前检测是否已经存在某个子合约，不允许同一个子合约出现频度
            // Rows are visited in the panel's collection order, which follows the order they were
            // added, not their position on screen. Error messages and the order of almData follow
            // that collection order.
            foreach (System.Windows.Forms.Control ctrl in panel1.Controls)
            {
                // The header labels in panel1 do not start with "gbDetail", so only row boxes are
                // checked.
                if (ctrl.Name.StartsWith("gbDetail") == true)
                {
                    TextBoxGold txtCImpawnAmt = null;
                    ComboBoxChar cmbVarid = null;
                    TextBoxGold txtCImpawnAcctNo = null;
                    ComboBoxChar cmbStorId = null;
                    foreach (System.Windows.Forms.Control control in ctrl.Controls)
                    {
                        if (control.Name.StartsWith("txtCImpawnAcctNo"))
                        {
                            txtCImpawnAcctNo = (TextBoxGold)control;
                        }
                        if (control.Name.StartsWith("txtCImpawnAmt"))
                        {
                            txtCImpawnAmt = (TextBoxGold)control;
                        }
                        if (control.Name.StartsWith("cmbVarityType"))
                        {
                            cmbVarid = (ComboBoxChar)control;
                        }
                        if (control.Name.StartsWith("cmbStorId"))
                        {
                            cmbStorId = (ComboBoxChar)control;
                        }
                    }
                    // Rows without a variety combo, such as the trailing add-only row, are skipped
                    // and so never fail validation.
                    if (cmbVarid != null)
                    {
                        if (!CheckInput(cmbVarid, txtCImpawnAmt, almData, txtCImpawnAcctNo, cmbStorId))
                        {
                            return false;
                        }
                    }

                }
            }
            return true;
        }

        /**
         * 做退出处理
         */
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Applies the minimum-and-step rule to standardWeight using the limits held in
        /// this.variety. Any exception, such as a zero pickup_base in the modulo, returns false
        /// with no message.
        /// </summary>
        private Boolean CheckInput()
        {
            try
            {
                setVarietyValue();
                Int64 standardWeight = 0;
                Int64 min_pickup = 0;
                Int64 pickup_base = 0;
                min_pickup = System.Convert.ToInt64(variety.min_pickup.ToString());
                pickup_base = System.Convert.ToInt64(variety.pickup_base.ToString());
                if (standardWeight < min_pickup)
                {
                    CommUtil.ShowInfoMsg("标准重量小于最小提货重量！");
                    return false;
                }
                if ((standardWeight - min_pickup) % pickup_base != 0)
                {
                    CommUtil.ShowInfoMsg("标准重量不满足提货步长要求！");
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Resets this.variety to a blank Variety, then copies in the first entry whose abbr equals
        /// m_sVarientTypeID. With no match, the blank one stays. The loop variable shadows the
        /// field, which is why the assignment uses this.
        /// </summary>
        private void setVarietyValue()
        {
            variety = new Variety();
            foreach (Variety variety in almVariety)
            {
                if (variety.abbr == m_sVarientTypeID)
                {
                    this.variety = variety;
                    return;
                }
            }
        }

        /**
         * 删除按钮事件
         */
        private void btnDel_Click(object sender, EventArgs e)
        {
            // "R" is a read-only view, so no rows change.
            if (m_sOpFlag == "R")
                //说明是查询，不能操作
                return;
            // Delete buttons keep their "btnAdd<n>" names, so removing that prefix gives the row
            // suffix.
            string name = ((ButtonGold)sender).Name;
            name = name.Substring("btnAdd".Length);

            GroupBox gb = panel1.Controls["gbDetail" + name] as GroupBox;
            Size size = gb.Size;
            Point p = gb.Location;
            // The removed row's height and X position are reused to move the rows below it up.
            int height = size.Height;

            int X = p.X;
            panel1.Controls.Remove(gb);
            foreach (System.Windows.Forms.Control control in panel1.Controls)
            {
                if (control.Name.StartsWith("gbDetail"))
                {
                    int index1 = int.Parse(control.Name.Substring("gbDetail".Length));
                    // Names are not renumbered after a delete, so the suffixes keep gaps. Example:
                    // rows 0 to 3 at Y 23, 53, 83 and 113 with height 30; deleting row 1 moves
                    // rows 2 and 3 to 53 and 83.
                    if (index1 > int.Parse(name))
                    {
                        int Y = control.Location.Y;
                        ((GroupBox)control).Location = new System.Drawing.Point(X, Y - height);
                    }
                }
            }

        }

        /// <summary>
        /// Turns the "add" row &lt;n&gt; into a filled row with a delete button and appends a fresh
        /// "add" row &lt;n+1&gt; below it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_sOpFlag == "R")
                //说明是查询，不能操作
                return;
        
            string name = ((ButtonGold)sender).Name;
            // setImpawnCancelDetail reuses the existing box with this suffix, adds the input
            // controls to it and appends row n+1.
            name = name.Substring("btnAdd".Length);
            this.setImpawnCancelDetail(name, null, null, true, gAcctNo, null);
        }

        /**
         * 添加动态行
         */
        private void setImpawnCancelDetail(String nameSuffix, String variety_id, String cancelAmt,
            bool addNew, string acctNo, string stor_Id)
        {
            // Every button this method converts says "delete". The freshly appended row's button
            // says "add".
            String btnText = "";
            String btnAddTitle = "";
            btnText = "删除";
            btnAddTitle = "增加";

            /*4-1-1: 添加"质押注销重量"的输入框 txtCImpawnAmt */
            TextBoxNumber txtCImpawnAmt = new TextBoxNumber();
            txtCImpawnAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // The box allows decimals, but the row check in CheckInput accepts only whole numbers.
            txtCImpawnAmt.IntDigit = 13;
            txtCImpawnAmt.IsFloat = true;
            txtCImpawnAmt.IsNotInNegative = false;
            txtCImpawnAmt.IsNotNull = false;
            txtCImpawnAmt.IsNull = false;
            txtCImpawnAmt.IsPostCode = false;
            txtCImpawnAmt.IsTelephone = false;
            txtCImpawnAmt.Location = new System.Drawing.Point(420, 6);
            txtCImpawnAmt.MaxLength = 0;
            // All four input names end in the row suffix. CheckInput, the warehouse handler and
            // the amount Enter handler depend on that suffix to find them.
            txtCImpawnAmt.Name = "txtCImpawnAmt" + nameSuffix;
            txtCImpawnAmt.Size = new System.Drawing.Size(100, 21);
            txtCImpawnAmt.TagLabel = "";
            txtCImpawnAmt.Enabled = m_sOpFlag == "R" ? false : true;
            // A saved amount is restored when loading an existing cancellation. A new row starts
            // empty.
            if (cancelAmt != null)
                txtCImpawnAmt.Text = cancelAmt;
            // Entering the weight box checks that a variety is chosen first and shows its pickup
            // rules.
            txtCImpawnAmt.Enter += new EventHandler(txtCImpawnAmt_TextEnter);

            TextBoxNumber txtCImpawnAcctNo = new TextBoxNumber();
            txtCImpawnAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // Ten integer digits, matching the 10-digit account rule in CheckInput.
            txtCImpawnAcctNo.IntDigit = 10;
            txtCImpawnAcctNo.IsFloat = false;
            txtCImpawnAcctNo.IsNotInNegative = false;
            txtCImpawnAcctNo.IsNotNull = false;
            txtCImpawnAcctNo.IsNull = false;
            txtCImpawnAcctNo.IsPostCode = false;
            txtCImpawnAcctNo.IsTelephone = false;
            txtCImpawnAcctNo.Location = new System.Drawing.Point(8, 6);
            txtCImpawnAcctNo.MaxLength = 0;
            txtCImpawnAcctNo.Name = "txtCImpawnAcctNo" + nameSuffix;
            txtCImpawnAcctNo.Size = new System.Drawing.Size(100, 21);
            txtCImpawnAcctNo.TagLabel = "";
            txtCImpawnAcctNo.Enabled = m_sOpFlag == "R" ? false : true;
            // New rows receive gAcctNo here. Loaded rows receive the account saved on the server.
            if (acctNo != null)
                txtCImpawnAcctNo.Text = acctNo;

            /*4-1-3: 添加"交收库"的框 cmbStorId */
            ComboBoxChar cmbStorId = new ComboBoxChar();
            cmbStorId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbStorId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbStorId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbStorId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStorId.FormattingEnabled = true;
            cmbStorId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            cmbStorId.IsNotNull = false;
            cmbStorId.IsNull = false;
            cmbStorId.Location = new System.Drawing.Point(150, 6);
            cmbStorId.Name = "cmbStorId" + nameSuffix;
            cmbStorId.SelectedItemValue = "";
            cmbStorId.Size = new System.Drawing.Size(100, 22);
            cmbStorId.TagLabel = "";
            cmbStorId.Enabled = m_sOpFlag == "R" ? false : true;

            cmbStorId.Items.Clear();
            cmbStorId.AddItem("", PLEASE_CHOOSE);
            foreach (StorInfo storInfo in almStorInfo)
            {
                cmbStorId.AddItem(storInfo.stor_id, storInfo.stor_name);

            }
            // The warehouse is selected before its change handler is attached. Restoring a saved
            // warehouse therefore does not reload and reset this row's variety list.
            if (stor_Id == null)
                cmbStorId.SelectedIndex = 0;
            else
                cmbStorId.SelectedItemValue = stor_Id;
            cmbStorId.SelectedIndexChanged += new EventHandler(cmbStorId_SelectedIndexChanged);

            /*4-1-2: 添加"交割品种编号"的框 cmbVarityType */
            ComboBoxChar cmbVarid = new ComboBoxChar();
            cmbVarid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbVarid.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbVarid.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbVarid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVarid.FormattingEnabled = true;
            cmbVarid.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            cmbVarid.IsNotNull = false;
            cmbVarid.IsNull = false;
            cmbVarid.Location = new System.Drawing.Point(290, 6);
            cmbVarid.Name = "cmbVarityType" + nameSuffix;
            cmbVarid.SelectedItemValue = "";
            cmbVarid.Size = new System.Drawing.Size(100, 21);
            cmbVarid.TagLabel = "";
            cmbVarid.Enabled = m_sOpFlag == "R" ? false : true;

            cmbVarid.Items.Clear();
            cmbVarid.Items.Clear();
            cmbVarid.AddItem("", PLEASE_CHOOSE);
            foreach (Variety variety in almVariety)
            {
                cmbVarid.AddItem(variety.variety_id, variety.name);
            }

            // The placeholder is selected before the handler is attached, so building the row does
            // not fire it.
            cmbVarid.SelectedIndex = 0;
            // The handler is attached before the saved variety is selected, so restoring it also
            // refreshes the pickup-rule label.
            cmbVarid.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);
            // Setting index 0 again does not change the index, so the handler does not run. A
            // saved id selects its item, and this selection refreshes the label.
            if (variety_id == null)
                cmbVarid.SelectedIndex = 0;
            else
                cmbVarid.SelectedItemValue = variety_id;
            /*4-1-4: 添加"删除/添加"的按钮name(TitleLabel)为btnAdd*/
            ButtonGold btnAdd = null;
            try
            {
                // If the group box is absent, the cast of null throws. The empty catch leaves
                // btnAdd null, and a new button is made below.
                btnAdd = (ButtonGold)((GroupBox)panel1.Controls["gbDetail" + nameSuffix]).Controls["btnAdd" + nameSuffix];

            }
            catch (Exception) { }
            // A missing button is created as an add button. The lines after this block turn it
            // into a delete button.
            if (btnAdd == null)
            {
                /*不存在*/
                btnAdd = new ButtonGold();
                btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Left;
                btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                btnAdd.Location = new System.Drawing.Point(530, 8);
                btnAdd.Name = "btnAdd" + nameSuffix;
                btnAdd.Size = new System.Drawing.Size(63, 22);
                btnAdd.Text = btnAddTitle;
                btnAdd.UseVisualStyleBackColor = true;
                btnAdd.Click += new EventHandler(btnAdd_Click);

            }
            btnAdd.Text = btnText;
            // The row now holds data, so its button switches from "add" to "delete". The -= keeps
            // the old add handler from also firing.
            btnAdd.Click -= new EventHandler(btnAdd_Click);
            btnAdd.Click += new EventHandler(btnDel_Click);


            /*4-2拼GroupBox*/
            GroupBox gbDetail = (GroupBox)panel1.Controls["gbDetail" + nameSuffix];
            if (gbDetail == null)
            {

                // A new row goes 30 px below the nearest lower-numbered row that still exists, or
                // at Y 23 when none is left.
                int index = findLastGroupBoxIndex(int.Parse(nameSuffix));
                int Y = 0;
                if (index > -1)
                {
                    Y = ((GroupBox)panel1.Controls["gbDetail" + index]).Location.Y + 30;
                }
                else
                {
                    Y = 23;
                }
                gbDetail = new GroupBox();
                gbDetail.Anchor = System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Left;
                gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                gbDetail.Location = new System.Drawing.Point(6, Y);
                gbDetail.Name = "gbDetail" + nameSuffix;
                gbDetail.Size = new System.Drawing.Size(610, 30);
                gbDetail.TabStop = false;
                // New rows get the same paint handler as the designer rows, so all row borders
                // stay hidden.
                gbDetail.Paint += new PaintEventHandler(bgDetails_Paint);

                // A newly made box receives the button here. A reused box already holds its own
                // button.
                gbDetail.Controls.Add(btnAdd);
                panel1.Controls.Add(gbDetail);
            }


            // The inputs are added to whichever box was found or made, so an add row becomes a
            // full row.
            gbDetail.Controls.Add(cmbStorId);
            gbDetail.Controls.Add(txtCImpawnAcctNo);
            gbDetail.Controls.Add(cmbVarid);
            gbDetail.Controls.Add(txtCImpawnAmt);

            /*5,按下增加按钮,则做些事情*/
            if (addNew)
            {
                // The next row takes suffix n+1. Example: filling row 2 creates gbDetail3, placed
                // 30 px below row 2.
                int i = int.Parse(nameSuffix) + 1;
                ButtonGold btnAdd0 = new ButtonGold();
                btnAdd0.Anchor = System.Windows.Forms.AnchorStyles.Top
                    | System.Windows.Forms.AnchorStyles.Left;
                btnAdd0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                btnAdd0.Location = new System.Drawing.Point(530, 8);
                btnAdd0.Name = "btnAdd" + i;
                btnAdd0.Size = new System.Drawing.Size(63, 22);
                btnAdd0.Text = btnAddTitle;
                btnAdd0.UseVisualStyleBackColor = true;
                btnAdd0.Click += new EventHandler(btnAdd_Click);
                /*5-1重拼GroupBox*/
                
                GroupBox gbDetail0 = new GroupBox();
                gbDetail0.Anchor = System.Windows.Forms.AnchorStyles.Top
                   | System.Windows.Forms.AnchorStyles.Left;
                gbDetail0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                gbDetail0.Location = new System.Drawing.Point(6, gbDetail.Location.Y + 30);
                gbDetail0.Name = "gbDetail" + i;
                gbDetail0.Size = new System.Drawing.Size(610, 30);
                gbDetail0.TabStop = false;
                gbDetail0.Paint += new PaintEventHandler(bgDetails_Paint);
                gbDetail0.Controls.Add(btnAdd0);
                panel1.Controls.Add(gbDetail0);
                panel1.Paint += new PaintEventHandler(bgDetails_Paint);

            }
        }

        /// <summary>
        /// Changing a row's warehouse limits that row's variety list to the varieties that
        /// warehouse holds, and resets the choice to the placeholder. The variety handler is
        /// detached meanwhile so the reset does not refresh the label.
        /// </summary>
        private void cmbStorId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxChar cmb = sender as ComboBoxChar;
            if (cmb != null)
            {
                // The suffix after "cmbStorId" names the row whose variety combo gets reloaded.
                string index = cmb.Name.Substring("cmbStorId".Length);
                string storId = cmb.SelectedItemValue;
                if (storId != null)
                {
                    // Only the varieties this warehouse holds are offered in the row.
                    ArrayList varList = DBCache.GetVarietyByStorId(storId, false, false);

                    // This handler is attached only to combos from setImpawnCancelDetail, so the
                    // designer's row 0 never reaches this code.
                    ComboBoxChar cmbPosition = ((GroupBox)panel1.Controls["gbDetail" + index]).Controls["cmbVarityType" + index] as ComboBoxChar;
                    if (cmbPosition != null)
                    {
                        cmbPosition.SelectedIndexChanged -= new EventHandler(cmbVarityType_SelectedIndexChanged);
                        cmbPosition.Items.Clear();
                        cmbPosition.AddItem("", PLEASE_CHOOSE);
                        foreach (Variety var in varList)
                        {
                            cmbPosition.AddItem(var.variety_id, var.name);
                        }
                        // The row's variety goes back to the placeholder, and the row must pick a
                        // variety again. m_sVarientTypeID and the label keep their previous
                        // values.
                        cmbPosition.SelectedIndex = 0;
                        cmbPosition.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the highest existing row suffix below index, or -1. Deleted rows leave gaps, so
        /// a lower row cannot be assumed to exist.
        /// </summary>
        private int findLastGroupBoxIndex(int index)
        {
            // Example: with rows 0 and 2 present and index 4, row 3 is checked first and 2 is
            // returned.
            for (int i = index - 1; i >= 0; i--)
            {
                GroupBox gb = (GroupBox)panel1.Controls["gbDetail" + i];
                if (gb != null)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Paints every row group box in the form's back colour, which hides its border.
        /// </summary>
        private void bgDetails_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The whole client area is cleared, so the group box's frame and caption are not
            // drawn.
            e.Graphics.Clear(this.BackColor);
        }

        private void txtCImpawnAmt_TextEnter(object sender, EventArgs e)
        {
            String text = ((TextBoxNumber)sender).Name;
            String value = ((TextBoxNumber)sender).Text;
            String muId = ((TextBoxNumber)sender).Name;
            // The row suffix comes from the parent box's name, not the text box's name. The
            // designer also attaches this handler to the account box of row 0.
            muId = ((TextBoxNumber)sender).Parent.Name.Substring("gbDetail".Length);
            GroupBox gb = (GroupBox)panel1.Controls["gbDetail" + muId];
            ComboBoxChar cmbVaritytype = gb.Controls["cmbVarityType" + muId] as ComboBoxChar;
            // With no variety chosen, a message is shown and the label is left unchanged.
            if (cmbVaritytype.SelectedIndex == -1 || cmbVaritytype.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择交割品种！");
                return;
            }
            else
            {
                // Refreshes the label with this row's variety, which may differ from the one last
                // stored in m_sVarientTypeID.
                VarietyInfo(cmbVaritytype.SelectedItemValue);
            }
        }

        /// <summary>
        /// Checks one row and appends [c_impawn_no, account, warehouse, variety, weight] to
        /// almData. btnOK_Click reads indexes 3 and 4 of this layout. Returns false after showing a
        /// message, except in the step-rule block.
        /// </summary>
        private bool CheckInput(ComboBoxChar cmbVarid, TextBoxGold txtCImpawnAmt, ArrayListMsg almData,
            TextBoxGold txtCImpawnAcctNo, ComboBoxChar cmbStorId)
        {
            /*0: 检核客户号*/
            if (txtCImpawnAcctNo.Text.Trim().Length < 1)
            {
                CommUtil.ShowInfoMsg("客户号不能为空！");
                return false;
            }

            /*1.1 检核客户号长度*/
            if (!(txtCImpawnAcctNo.Text.Trim().Length == 10))
            {
                CommUtil.ShowInfoMsg("客户号长度必须为10位！");
                return false;
            }

            /*1.1-1 检核客户号是否为数字*/
            try
            {
                // Convert.ToInt64 throws on text that is not a number, and the catch turns that
                // into the message below.
                Int64 test = System.Convert.ToInt64(txtCImpawnAcctNo.Text.Trim());

            }
            catch (Exception)
            {
                CommUtil.ShowErrMsg("客户号必须为数字！");
                return false;
            }

            /*1.2 若质押注销重量空，则报错*/
            if (txtCImpawnAmt.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请填写质押注销重量");
                return false;
            }

            /*2.1 若交割品种编号空，则报错 */
            if (cmbVarid.SelectedItemValue == "")
            {
                CommUtil.ShowErrMsg("请选择交割品种编号！");
                return false;
            }

            // Text such as "12.5" is not a whole weight and is rejected with a message.
            long totalCount;
            if (!long.TryParse(txtCImpawnAmt.Text.Trim(), out totalCount))
            {
                CommUtil.ShowInfoMsg("质押注销重量必须为整数");
                return false;
            }
            if (totalCount <= 0)
            {
                CommUtil.ShowInfoMsg("质押注销重量不能小于或等于0");
                return false;
            }

            /*4. 判断如果多个子合约,检核一下子合约是否已经存在，不允许同一个子合约几百频度*/
            string customerWithVariety = txtCImpawnAcctNo.Text.Trim() + "|" + cmbVarid.SelectedItemValue.ToString();
            // One account may not list the same variety twice in one submit, even in different
            // warehouses.
            if (existsTabs[customerWithVariety] != null)
            {
                CommUtil.ShowErrMsg("不允许存在客户号和合约品种完全相同，请检查！");
                return false;
            }
            else
            {
                existsTabs.Add(customerWithVariety, customerWithVariety);
            }

            //检核下客户输入的标准重量
            long standardWeight;
            long min_pickup;
            long pickup_base;

            try
            {
                standardWeight = 0;
                // The amount was checked as non-empty above, so it is always parsed here.
                if (txtCImpawnAmt.Text.Trim().Length > 0)
                    standardWeight = System.Convert.ToInt64(txtCImpawnAmt.Text.Trim());
                min_pickup = 0;
                pickup_base = 0;
                Variety variety = setVarietyValue(cmbVarid.SelectedItemValue);
                // Throws when the variety is not found in almVariety. A zero pickup_base makes the
                // modulo throw. Either way the catch returns false with no message.
                min_pickup = System.Convert.ToInt64(variety.min_pickup.ToString());
                pickup_base = System.Convert.ToInt64(variety.pickup_base.ToString());

                // The weight must be at least the minimum and then rise in whole steps. Example:
                // min 1000 and step 100 accept 1000 and 1300 but reject 900 and 1250.
                if (standardWeight < min_pickup)
                {
                    CommUtil.ShowInfoMsg("标准重量小于最小提货重量！");
                    return false;
                }
                if ((standardWeight - min_pickup) % pickup_base != 0)
                {
                    CommUtil.ShowInfoMsg("标准重量不满足步长要求！");
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            
            /*
            * 向最终的对象中添加数据信息*
            */
            ArrayListMsg alm = new ArrayListMsg();
            // Every row carries the header's cancellation number, which is "" in "A" mode.
            alm.Add(txtCImpawnNo.Text.Trim());
            alm.Add(txtCImpawnAcctNo.Text.Trim());
            // No check here requires a warehouse, so an unchosen warehouse is sent as "".
            alm.Add(cmbStorId.SelectedItemValue.ToString());
            alm.Add(cmbVarid.SelectedItemValue.ToString());
            // Stores the untrimmed text. btnOK_Click parses it again to build the total.
            alm.Add(txtCImpawnAmt.Text.ToString());
            almData.Add(alm);
            return true;
        }

        /// <summary>
        /// Looks names up only when both customer codes are filled, so one missing code leaves both
        /// name boxes empty.
        /// </summary>
        private void setCustAbbr()
        {
            // Trim never returns null, so only the two length tests decide whether names are
            // looked up.
            if (txtInCust.Text.Trim() != null && txtInCust.Text.Trim().Length > 0 && txtOutCust.Text.Trim() != null && txtOutCust.Text.Trim().Length > 0)
            {
                InCust_name.Text = getCustAbbr(txtInCust.Text.Trim());
                OutCust_name.Text = getCustAbbr(txtOutCust.Text.Trim());
            }
        }

        /// <summary>
        /// oper_flag 10 customer lookup. Returns "" unless rsp_code is "00000000". Exceptions are
        /// logged, not shown.
        /// </summary>
        private string getCustAbbr(string txtAcctNo)
        {
            string cust_name = "";
            try
            {
                ReqT2012 reqT2012 = new ReqT2012();
                RspT2012 rspT2012 = new RspT2012();
                reqT2012.oper_flag = 10;
                reqT2012.acct_no = txtAcctNo;
                MsgUtil.TransForNormal(reqT2012, rspT2012);

                // Any other response code leaves the name as "".
                if (rspT2012.rsp_code == "00000000")
                {
                    try
                    {
                        cust_name = rspT2012.cust_abbr;
                    }
                    catch (Exception ex)
                    {
                        CommUtil.WriteLog(ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(ex.StackTrace);
            }
            return cust_name;
        }

        /// <summary>
        /// Same lookup as getCustAbbr, returning member_id. Runs from the constructor, before the
        /// form is shown.
        /// </summary>
        private string getMember_id(string txtAcctNo)
        {
            string member_id = "";
            try
            {
                ReqT2012 reqT2012 = new ReqT2012();
                RspT2012 rspT2012 = new RspT2012();
                reqT2012.oper_flag = 10;
                reqT2012.acct_no = txtAcctNo;
                MsgUtil.TransForNormal(reqT2012, rspT2012);

                if (rspT2012.rsp_code == "00000000")
                {
                    try
                    {
                        member_id = rspT2012.member_id;
                    }
                    catch (Exception ex)
                    {
                        CommUtil.WriteLog(ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(ex.StackTrace);
            }
            return member_id;
        }


        /// <summary>
        /// Disposes the designer container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtImpawnNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.cmbImpawnStat = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.txtCLocalImpawnNo = new veldadex.control.TextBoxNumber();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.cmbImpawnFlag = new veldadex.control.ComboBoxChar();
            this.txtCImpawnNo = new veldadex.control.TextBoxNumber();
            this.txtImpawnCheckNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.btnOK = new veldadex.control.ButtonGold();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.txtAppExchDate = new veldadex.control.TextBoxNumber();
            this.labelQueryImp25 = new veldadex.control.query.LabelQueryImp();
            this.txtLocalSerialNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.txtBranchId = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp166 = new veldadex.control.query.LabelQueryImp();
            this.txtInAcctNo = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp19 = new veldadex.control.query.LabelQueryImp();
            this.txtOutAcctNo = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp18 = new veldadex.control.query.LabelQueryImp();
            this.txtInMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.txtOutMember = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.InCust_name = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.OutCust_name = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.txtTip = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.btnAdd1 = new veldadex.control.ButtonGold();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail0 = new System.Windows.Forms.GroupBox();
            this.cmbStorId0 = new veldadex.control.ComboBoxChar();
            this.btnAdd0 = new veldadex.control.ButtonGold();
            this.cmbVarityType0 = new veldadex.control.ComboBoxChar();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.txtCImpawnAcctNo0 = new veldadex.control.TextBoxNumber();
            this.txtCImpawnAmt0 = new veldadex.control.TextBoxNumber();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDetail1.SuspendLayout();
            this.gbDetail0.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtImpawnNo
            // 
            this.txtImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtImpawnNo.IntDigit = 13;
            this.txtImpawnNo.IsFloat = true;
            this.txtImpawnNo.IsNotInNegative = false;
            this.txtImpawnNo.IsNotNull = false;
            this.txtImpawnNo.IsNull = false;
            this.txtImpawnNo.IsPostCode = false;
            this.txtImpawnNo.IsTelephone = false;
            this.txtImpawnNo.Location = new System.Drawing.Point(152, 60);
            this.txtImpawnNo.MaxLength = 31;
            this.txtImpawnNo.Name = "txtImpawnNo";
            this.txtImpawnNo.Size = new System.Drawing.Size(152, 21);
            this.txtImpawnNo.TabIndex = 75;
            this.txtImpawnNo.Tag = "impawn_no";
            this.txtImpawnNo.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "原质押申报编号";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(10, 64);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp6.TabIndex = 74;
            this.labelQueryImp6.Text = "原质押申报编号";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbImpawnStat
            // 
            this.cmbImpawnStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbImpawnStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbImpawnStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbImpawnStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpawnStat.FormattingEnabled = true;
            this.cmbImpawnStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbImpawnStat.IsNotNull = false;
            this.cmbImpawnStat.IsNull = false;
            this.cmbImpawnStat.Location = new System.Drawing.Point(152, 105);
            this.cmbImpawnStat.Name = "cmbImpawnStat";
            this.cmbImpawnStat.SelectedItemValue = "";
            this.cmbImpawnStat.Size = new System.Drawing.Size(152, 22);
            this.cmbImpawnStat.TabIndex = 70;
            this.cmbImpawnStat.Tag = "c_impawn_stat";
            this.cmbImpawnStat.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "质押注销单状态";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(10, 113);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp3.TabIndex = 71;
            this.labelQueryImp3.Text = "质押注销单状态";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutCust
            // 
            this.txtOutCust.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(454, 37);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.Size = new System.Drawing.Size(152, 21);
            this.txtOutCust.TabIndex = 68;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            // 
            // txtInCust
            // 
            this.txtInCust.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(152, 150);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.Size = new System.Drawing.Size(152, 21);
            this.txtInCust.TabIndex = 67;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "本地质押注销申报编号";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(10, 18);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(125, 12);
            this.labelQueryImp9.TabIndex = 63;
            this.labelQueryImp9.Text = "本地质押注销申报编号";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCLocalImpawnNo
            // 
            this.txtCLocalImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLocalImpawnNo.IntDigit = 13;
            this.txtCLocalImpawnNo.IsFloat = true;
            this.txtCLocalImpawnNo.IsNotInNegative = false;
            this.txtCLocalImpawnNo.IsNotNull = false;
            this.txtCLocalImpawnNo.IsNull = false;
            this.txtCLocalImpawnNo.IsPostCode = false;
            this.txtCLocalImpawnNo.IsTelephone = false;
            this.txtCLocalImpawnNo.Location = new System.Drawing.Point(152, 15);
            this.txtCLocalImpawnNo.MaxLength = 16;
            this.txtCLocalImpawnNo.Name = "txtCLocalImpawnNo";
            this.txtCLocalImpawnNo.Size = new System.Drawing.Size(152, 21);
            this.txtCLocalImpawnNo.TabIndex = 64;
            this.txtCLocalImpawnNo.Tag = "c_local_impawn_no";
            this.txtCLocalImpawnNo.TagLabel = "";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(352, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 49;
            this.btnCancel.Text = "取消(&Q)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            // 
            // cmbImpawnFlag
            // 
            this.cmbImpawnFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbImpawnFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbImpawnFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbImpawnFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbImpawnFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpawnFlag.FormattingEnabled = true;
            this.cmbImpawnFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbImpawnFlag.IsNotNull = false;
            this.cmbImpawnFlag.IsNull = false;
            this.cmbImpawnFlag.Location = new System.Drawing.Point(454, 14);
            this.cmbImpawnFlag.Name = "cmbImpawnFlag";
            this.cmbImpawnFlag.SelectedItemValue = "";
            this.cmbImpawnFlag.Size = new System.Drawing.Size(152, 22);
            this.cmbImpawnFlag.TabIndex = 58;
            this.cmbImpawnFlag.Tag = "impawn_flag";
            this.cmbImpawnFlag.TagLabel = "";
            // 
            // txtCImpawnNo
            // 
            this.txtCImpawnNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCImpawnNo.IntDigit = 13;
            this.txtCImpawnNo.IsFloat = true;
            this.txtCImpawnNo.IsNotInNegative = false;
            this.txtCImpawnNo.IsNotNull = false;
            this.txtCImpawnNo.IsNull = false;
            this.txtCImpawnNo.IsPostCode = false;
            this.txtCImpawnNo.IsTelephone = false;
            this.txtCImpawnNo.Location = new System.Drawing.Point(152, 37);
            this.txtCImpawnNo.MaxLength = 16;
            this.txtCImpawnNo.Name = "txtCImpawnNo";
            this.txtCImpawnNo.Size = new System.Drawing.Size(152, 21);
            this.txtCImpawnNo.TabIndex = 54;
            this.txtCImpawnNo.Tag = "c_impawn_no";
            this.txtCImpawnNo.TagLabel = "";
            // 
            // txtImpawnCheckNo
            // 
            this.txtImpawnCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtImpawnCheckNo.IntDigit = 13;
            this.txtImpawnCheckNo.IsFloat = true;
            this.txtImpawnCheckNo.IsNotInNegative = false;
            this.txtImpawnCheckNo.IsNotNull = false;
            this.txtImpawnCheckNo.IsNull = false;
            this.txtImpawnCheckNo.IsPostCode = false;
            this.txtImpawnCheckNo.IsTelephone = false;
            this.txtImpawnCheckNo.Location = new System.Drawing.Point(152, 83);
            this.txtImpawnCheckNo.MaxLength = 31;
            this.txtImpawnCheckNo.Name = "txtImpawnCheckNo";
            this.txtImpawnCheckNo.Size = new System.Drawing.Size(152, 21);
            this.txtImpawnCheckNo.TabIndex = 59;
            this.txtImpawnCheckNo.Tag = "impawn_check_no";
            this.txtImpawnCheckNo.TagLabel = "";
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "原质押登记单编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(10, 89);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp12.TabIndex = 53;
            this.labelQueryImp12.Text = "原质押登记单编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "质权方客户代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(10, 159);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp11.TabIndex = 52;
            this.labelQueryImp11.Text = "质权方客户代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "申报方";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(349, 19);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp10.TabIndex = 57;
            this.labelQueryImp10.Text = "申报方";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "出质方客户代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(349, 41);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 56;
            this.labelQueryImp5.Text = "出质方客户代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "质押注销申报编号";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(10, 41);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp7.TabIndex = 55;
            this.labelQueryImp7.Text = "质押注销申报编号";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(438, 17);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 48;
            this.btnOK.Text = "确定(&S)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(3, 8);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(653, 447);
            this.WorkGroupBox.TabIndex = 28;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDetail.Controls.Add(this.txtAppExchDate);
            this.gbDetail.Controls.Add(this.labelQueryImp25);
            this.gbDetail.Controls.Add(this.txtLocalSerialNo);
            this.gbDetail.Controls.Add(this.labelQueryImp24);
            this.gbDetail.Controls.Add(this.txtBranchId);
            this.gbDetail.Controls.Add(this.labelQueryImp166);
            this.gbDetail.Controls.Add(this.txtInAcctNo);
            this.gbDetail.Controls.Add(this.labelQueryImp19);
            this.gbDetail.Controls.Add(this.txtOutAcctNo);
            this.gbDetail.Controls.Add(this.labelQueryImp18);
            this.gbDetail.Controls.Add(this.txtInMember);
            this.gbDetail.Controls.Add(this.labelQueryImp17);
            this.gbDetail.Controls.Add(this.txtOutMember);
            this.gbDetail.Controls.Add(this.labelQueryImp16);
            this.gbDetail.Controls.Add(this.InCust_name);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.Controls.Add(this.OutCust_name);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.txtTip);
            this.gbDetail.Controls.Add(this.txtImpawnNo);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.cmbImpawnStat);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.txtOutCust);
            this.gbDetail.Controls.Add(this.txtInCust);
            this.gbDetail.Controls.Add(this.txtCLocalImpawnNo);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.cmbImpawnFlag);
            this.gbDetail.Controls.Add(this.txtCImpawnNo);
            this.gbDetail.Controls.Add(this.txtImpawnCheckNo);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.Controls.Add(this.labelQueryImp10);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 8);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(641, 245);
            this.gbDetail.TabIndex = 28;
            this.gbDetail.TabStop = false;
            // 
            // txtAppExchDate
            // 
            this.txtAppExchDate.Enabled = false;
            this.txtAppExchDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppExchDate.IntDigit = 13;
            this.txtAppExchDate.IsFloat = true;
            this.txtAppExchDate.IsNotInNegative = false;
            this.txtAppExchDate.IsNotNull = false;
            this.txtAppExchDate.IsNull = false;
            this.txtAppExchDate.IsPostCode = false;
            this.txtAppExchDate.IsTelephone = false;
            this.txtAppExchDate.Location = new System.Drawing.Point(152, 195);
            this.txtAppExchDate.MaxLength = 16;
            this.txtAppExchDate.Name = "txtAppExchDate";
            this.txtAppExchDate.Size = new System.Drawing.Size(152, 21);
            this.txtAppExchDate.TabIndex = 96;
            this.txtAppExchDate.Tag = "c_app_exch_date";
            this.txtAppExchDate.TagLabel = "";
            // 
            // labelQueryImp25
            // 
            this.labelQueryImp25.AutoSize = true;
            this.labelQueryImp25.ControlValue = "申请交易日期";
            this.labelQueryImp25.Enabled = false;
            this.labelQueryImp25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp25.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp25.Location = new System.Drawing.Point(9, 198);
            this.labelQueryImp25.Name = "labelQueryImp25";
            this.labelQueryImp25.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp25.TabIndex = 95;
            this.labelQueryImp25.Text = "申请交易日期";
            this.labelQueryImp25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLocalSerialNo
            // 
            this.txtLocalSerialNo.Enabled = false;
            this.txtLocalSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLocalSerialNo.IntDigit = 13;
            this.txtLocalSerialNo.IsFloat = true;
            this.txtLocalSerialNo.IsNotInNegative = false;
            this.txtLocalSerialNo.IsNotNull = false;
            this.txtLocalSerialNo.IsNull = false;
            this.txtLocalSerialNo.IsPostCode = false;
            this.txtLocalSerialNo.IsTelephone = false;
            this.txtLocalSerialNo.Location = new System.Drawing.Point(454, 175);
            this.txtLocalSerialNo.MaxLength = 16;
            this.txtLocalSerialNo.Name = "txtLocalSerialNo";
            this.txtLocalSerialNo.Size = new System.Drawing.Size(152, 21);
            this.txtLocalSerialNo.TabIndex = 94;
            this.txtLocalSerialNo.Tag = "c_local_serial_no";
            this.txtLocalSerialNo.TagLabel = "";
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "本地注销申报流水号";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp24.Location = new System.Drawing.Point(349, 178);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(113, 12);
            this.labelQueryImp24.TabIndex = 93;
            this.labelQueryImp24.Text = "本地注销申报流水号";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBranchId
            // 
            this.txtBranchId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranchId.Enabled = false;
            this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBranchId.IsNotNull = false;
            this.txtBranchId.IsNull = false;
            this.txtBranchId.IsPostCode = false;
            this.txtBranchId.IsTelephone = false;
            this.txtBranchId.Location = new System.Drawing.Point(152, 173);
            this.txtBranchId.MaxLength = 10;
            this.txtBranchId.Name = "txtBranchId";
            this.txtBranchId.Size = new System.Drawing.Size(152, 21);
            this.txtBranchId.TabIndex = 31;
            this.txtBranchId.Tag = "branch_id";
            this.txtBranchId.TagLabel = "";
            this.txtBranchId.TextToLower = false;
            // 
            // labelQueryImp166
            // 
            this.labelQueryImp166.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp166.AutoSize = true;
            this.labelQueryImp166.ControlValue = "所属机构";
            this.labelQueryImp166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp166.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp166.Location = new System.Drawing.Point(10, 177);
            this.labelQueryImp166.Name = "labelQueryImp166";
            this.labelQueryImp166.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp166.TabIndex = 30;
            this.labelQueryImp166.Text = "所属机构";
            this.labelQueryImp166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInAcctNo
            // 
            this.txtInAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInAcctNo.Enabled = false;
            this.txtInAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInAcctNo.IsNotNull = false;
            this.txtInAcctNo.IsNull = false;
            this.txtInAcctNo.IsPostCode = false;
            this.txtInAcctNo.IsTelephone = false;
            this.txtInAcctNo.Location = new System.Drawing.Point(152, 128);
            this.txtInAcctNo.MaxLength = 10;
            this.txtInAcctNo.Name = "txtInAcctNo";
            this.txtInAcctNo.Size = new System.Drawing.Size(152, 21);
            this.txtInAcctNo.TabIndex = 88;
            this.txtInAcctNo.Tag = "";
            this.txtInAcctNo.TagLabel = "";
            this.txtInAcctNo.TextToLower = false;
            // 
            // labelQueryImp19
            // 
            this.labelQueryImp19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp19.AutoSize = true;
            this.labelQueryImp19.ControlValue = "质权方客户号";
            this.labelQueryImp19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp19.Location = new System.Drawing.Point(10, 136);
            this.labelQueryImp19.Name = "labelQueryImp19";
            this.labelQueryImp19.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp19.TabIndex = 87;
            this.labelQueryImp19.Text = "质权方客户号";
            this.labelQueryImp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutAcctNo
            // 
            this.txtOutAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutAcctNo.Enabled = false;
            this.txtOutAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutAcctNo.IsNotNull = false;
            this.txtOutAcctNo.IsNull = false;
            this.txtOutAcctNo.IsPostCode = false;
            this.txtOutAcctNo.IsTelephone = false;
            this.txtOutAcctNo.Location = new System.Drawing.Point(454, 105);
            this.txtOutAcctNo.MaxLength = 10;
            this.txtOutAcctNo.Name = "txtOutAcctNo";
            this.txtOutAcctNo.Size = new System.Drawing.Size(152, 21);
            this.txtOutAcctNo.TabIndex = 86;
            this.txtOutAcctNo.Tag = "";
            this.txtOutAcctNo.TagLabel = "";
            this.txtOutAcctNo.TextToLower = false;
            // 
            // labelQueryImp18
            // 
            this.labelQueryImp18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp18.AutoSize = true;
            this.labelQueryImp18.ControlValue = "出质方客户号";
            this.labelQueryImp18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp18.Location = new System.Drawing.Point(350, 111);
            this.labelQueryImp18.Name = "labelQueryImp18";
            this.labelQueryImp18.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp18.TabIndex = 85;
            this.labelQueryImp18.Text = "出质方客户号";
            this.labelQueryImp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInMember
            // 
            this.txtInMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInMember.IsNotNull = false;
            this.txtInMember.IsNull = false;
            this.txtInMember.IsPostCode = false;
            this.txtInMember.IsTelephone = false;
            this.txtInMember.Location = new System.Drawing.Point(454, 129);
            this.txtInMember.MaxLength = 6;
            this.txtInMember.Name = "txtInMember";
            this.txtInMember.Size = new System.Drawing.Size(152, 21);
            this.txtInMember.TabIndex = 84;
            this.txtInMember.Tag = "in_member_id";
            this.txtInMember.TagLabel = "";
            this.txtInMember.TextToLower = false;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "质权方席位代码";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(349, 136);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp17.TabIndex = 83;
            this.labelQueryImp17.Text = "质权方席位代码";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutMember
            // 
            this.txtOutMember.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutMember.IsNotNull = false;
            this.txtOutMember.IsNull = false;
            this.txtOutMember.IsPostCode = false;
            this.txtOutMember.IsTelephone = false;
            this.txtOutMember.Location = new System.Drawing.Point(454, 82);
            this.txtOutMember.MaxLength = 6;
            this.txtOutMember.Name = "txtOutMember";
            this.txtOutMember.Size = new System.Drawing.Size(152, 21);
            this.txtOutMember.TabIndex = 82;
            this.txtOutMember.Tag = "out_member_id";
            this.txtOutMember.TagLabel = "";
            this.txtOutMember.TextToLower = false;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "出质方席位代码";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(349, 87);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp16.TabIndex = 81;
            this.labelQueryImp16.Text = "出质方席位代码";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InCust_name
            // 
            this.InCust_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.InCust_name.IsNotNull = false;
            this.InCust_name.IsNull = false;
            this.InCust_name.IsPostCode = false;
            this.InCust_name.IsTelephone = false;
            this.InCust_name.Location = new System.Drawing.Point(454, 152);
            this.InCust_name.MaxLength = 10;
            this.InCust_name.Name = "InCust_name";
            this.InCust_name.Size = new System.Drawing.Size(152, 21);
            this.InCust_name.TabIndex = 80;
            this.InCust_name.Tag = "in_cust_id";
            this.InCust_name.TagLabel = "";
            this.InCust_name.TextToLower = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "质权方客户名称";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(349, 159);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp4.TabIndex = 79;
            this.labelQueryImp4.Text = "质权方客户名称";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OutCust_name
            // 
            this.OutCust_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OutCust_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.OutCust_name.IsNotNull = false;
            this.OutCust_name.IsNull = false;
            this.OutCust_name.IsPostCode = false;
            this.OutCust_name.IsTelephone = false;
            this.OutCust_name.Location = new System.Drawing.Point(454, 59);
            this.OutCust_name.MaxLength = 80;
            this.OutCust_name.Name = "OutCust_name";
            this.OutCust_name.Size = new System.Drawing.Size(152, 21);
            this.OutCust_name.TabIndex = 78;
            this.OutCust_name.Tag = "out_cust_id";
            this.OutCust_name.TagLabel = "";
            this.OutCust_name.TextToLower = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "出质方客户名称";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(349, 64);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp2.TabIndex = 77;
            this.labelQueryImp2.Text = "出质方客户名称";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTip
            // 
            this.txtTip.ControlValue = "-";
            this.txtTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTip.Location = new System.Drawing.Point(10, 195);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(572, 37);
            this.txtTip.TabIndex = 76;
            this.txtTip.Text = "-";
            this.txtTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbButton
            // 
            this.gbButton.Controls.Add(this.panel1);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 259);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(641, 130);
            this.gbButton.TabIndex = 29;
            this.gbButton.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelQueryImp20);
            this.panel1.Controls.Add(this.labelQueryImp13);
            this.panel1.Controls.Add(this.labelQueryImp15);
            this.panel1.Controls.Add(this.labelQueryImp14);
            this.panel1.Controls.Add(this.gbDetail1);
            this.panel1.Controls.Add(this.gbDetail0);
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(4, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(631, 104);
            this.panel1.TabIndex = 48;
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "仓库代码";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(186, 8);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp20.TabIndex = 30;
            this.labelQueryImp20.Text = "仓库代码";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "质押注销重量";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(437, 8);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp13.TabIndex = 3;
            this.labelQueryImp13.Text = "质押注销重量";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "客户号";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(44, 8);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp15.TabIndex = 22;
            this.labelQueryImp15.Text = "客户号";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "交割品种";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(330, 8);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp14.TabIndex = 22;
            this.labelQueryImp14.Text = "交割品种";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Controls.Add(this.btnAdd1);
            this.gbDetail1.Controls.Add(this.labelQueryImp8);
            this.gbDetail1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail1.Location = new System.Drawing.Point(6, 54);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(603, 30);
            this.gbDetail1.TabIndex = 29;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
            // 
            // btnAdd1
            // 
            this.btnAdd1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd1.Location = new System.Drawing.Point(530, 9);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(63, 21);
            this.btnAdd1.TabIndex = 12;
            this.btnAdd1.Text = "增加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "-";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(6, 179);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp8.TabIndex = 47;
            this.labelQueryImp8.Text = "-";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail0
            // 
            this.gbDetail0.Controls.Add(this.cmbStorId0);
            this.gbDetail0.Controls.Add(this.btnAdd0);
            this.gbDetail0.Controls.Add(this.cmbVarityType0);
            this.gbDetail0.Controls.Add(this.labelQueryImp1);
            this.gbDetail0.Controls.Add(this.txtCImpawnAcctNo0);
            this.gbDetail0.Controls.Add(this.txtCImpawnAmt0);
            this.gbDetail0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail0.Location = new System.Drawing.Point(6, 23);
            this.gbDetail0.Name = "gbDetail0";
            this.gbDetail0.Size = new System.Drawing.Size(603, 30);
            this.gbDetail0.TabIndex = 29;
            this.gbDetail0.TabStop = false;
            this.gbDetail0.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
            // 
            // cmbStorId0
            // 
            this.cmbStorId0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorId0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorId0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorId0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorId0.FormattingEnabled = true;
            this.cmbStorId0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStorId0.IsNotNull = false;
            this.cmbStorId0.IsNull = false;
            this.cmbStorId0.Location = new System.Drawing.Point(150, 6);
            this.cmbStorId0.Name = "cmbStorId0";
            this.cmbStorId0.SelectedItemValue = "";
            this.cmbStorId0.Size = new System.Drawing.Size(100, 22);
            this.cmbStorId0.TabIndex = 48;
            this.cmbStorId0.Tag = "";
            this.cmbStorId0.TagLabel = "";
            // 
            // btnAdd0
            // 
            this.btnAdd0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd0.Location = new System.Drawing.Point(530, 8);
            this.btnAdd0.Name = "btnAdd0";
            this.btnAdd0.Size = new System.Drawing.Size(63, 21);
            this.btnAdd0.TabIndex = 12;
            this.btnAdd0.Text = "删除";
            this.btnAdd0.UseVisualStyleBackColor = true;
            this.btnAdd0.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // cmbVarityType0
            // 
            this.cmbVarityType0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarityType0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarityType0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarityType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarityType0.FormattingEnabled = true;
            this.cmbVarityType0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarityType0.IsNotNull = false;
            this.cmbVarityType0.IsNull = false;
            this.cmbVarityType0.Location = new System.Drawing.Point(290, 5);
            this.cmbVarityType0.Name = "cmbVarityType0";
            this.cmbVarityType0.SelectedItemValue = "";
            this.cmbVarityType0.Size = new System.Drawing.Size(100, 22);
            this.cmbVarityType0.TabIndex = 8;
            this.cmbVarityType0.Tag = "c_lend_stat";
            this.cmbVarityType0.TagLabel = "";
            this.cmbVarityType0.SelectedIndexChanged += new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "-";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 179);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp1.TabIndex = 47;
            this.labelQueryImp1.Text = "-";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCImpawnAcctNo0
            // 
            this.txtCImpawnAcctNo0.AcceptsReturn = true;
            this.txtCImpawnAcctNo0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCImpawnAcctNo0.IntDigit = 13;
            this.txtCImpawnAcctNo0.IsFloat = true;
            this.txtCImpawnAcctNo0.IsNotInNegative = false;
            this.txtCImpawnAcctNo0.IsNotNull = false;
            this.txtCImpawnAcctNo0.IsNull = false;
            this.txtCImpawnAcctNo0.IsPostCode = false;
            this.txtCImpawnAcctNo0.IsTelephone = false;
            this.txtCImpawnAcctNo0.Location = new System.Drawing.Point(8, 6);
            this.txtCImpawnAcctNo0.MaxLength = 16;
            this.txtCImpawnAcctNo0.Name = "txtCImpawnAcctNo0";
            this.txtCImpawnAcctNo0.Size = new System.Drawing.Size(100, 21);
            this.txtCImpawnAcctNo0.TabIndex = 7;
            this.txtCImpawnAcctNo0.Tag = "";
            this.txtCImpawnAcctNo0.TagLabel = "";
            this.txtCImpawnAcctNo0.Enter += new System.EventHandler(this.txtCImpawnAmt_TextEnter);
            // 
            // txtCImpawnAmt0
            // 
            this.txtCImpawnAmt0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCImpawnAmt0.IntDigit = 13;
            this.txtCImpawnAmt0.IsFloat = true;
            this.txtCImpawnAmt0.IsNotInNegative = false;
            this.txtCImpawnAmt0.IsNotNull = false;
            this.txtCImpawnAmt0.IsNull = false;
            this.txtCImpawnAmt0.IsPostCode = false;
            this.txtCImpawnAmt0.IsTelephone = false;
            this.txtCImpawnAmt0.Location = new System.Drawing.Point(420, 6);
            this.txtCImpawnAmt0.MaxLength = 16;
            this.txtCImpawnAmt0.Name = "txtCImpawnAmt0";
            this.txtCImpawnAmt0.Size = new System.Drawing.Size(100, 21);
            this.txtCImpawnAmt0.TabIndex = 7;
            this.txtCImpawnAmt0.Tag = "";
            this.txtCImpawnAmt0.TagLabel = "";
            this.txtCImpawnAmt0.Enter += new System.EventHandler(this.txtCImpawnAmt_TextEnter);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.btnClose);
            this.groupBoxGold1.Controls.Add(this.btnOK);
            this.groupBoxGold1.Controls.Add(this.btnCancel);
            this.groupBoxGold1.Controls.Add(this.lblVarietyInfo);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 386);
            this.groupBoxGold1.Name = "groupBoxGold1";

            this.groupBoxGold1.Size = new System.Drawing.Size(641, 53);
            this.groupBoxGold1.TabIndex = 49;
            this.groupBoxGold1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(533, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 50;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(10, 13);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(424, 30);
            this.lblVarietyInfo.TabIndex = 77;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmImpawnCancelDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(662, 467);
            this.Controls.Add(this.WorkGroupBox);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FrmImpawnCancelDetail";
            this.Text = "质押注销信息";
            this.Load += new System.EventHandler(this.FrmImpawnCancelDetail_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbDetail1.ResumeLayout(false);
            this.gbDetail1.PerformLayout();
            this.gbDetail0.ResumeLayout(false);
            this.gbDetail0.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
