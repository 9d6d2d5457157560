/*
 * Drives the pickup request screen: ShowForm builds the grid columns and the combo lists and then
 * calls Show, whose Load event fills the pickup person list from Global.Alm_Take_Man_List. The
 * query, apply and cancel buttons each build a fresh ReqT5101 with their own oper_flag and send it
 * with MsgUtil.TransForNormal. They act only when MsgUtil.CheckRspCode accepts the reply. Grid
 * rows hold descriptions instead of codes, so the cancel and print paths map the status back with
 * DBCache.GetCodeValue. Both print buttons pass the selected sheet number to a worker thread
 * through the sheet_no field. The worker sends T5103, builds DataTables and opens the report on
 * the UI thread through Invoke while the waiting dialog blocks the click handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using veldadex.trans.form.system;
using veldadex.control;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.trans.form.query;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// Pickup request screen. It queries, applies for and cancels pickup requests through T5101,
    /// and prints the pickup sheet from T5103 data.
    /// </summary>
    public class FrmTakeSheetFlowInterface : NormalBaseForm
    {
        #region "字段变量"

        /// <summary>
        /// The three lists are positional: entry n of the captions, the names and the widths
        /// describe the same column. btnQry_Click adds its 31 cell values in this same order, so
        /// adding, removing or moving a column means editing all three strings and that row builder
        /// together.
        /// </summary>
        private const string sColumnText = "提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货申请人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息";
        /// <summary>
        /// These are the column keys used by AddColumn and by every Cells["..."] lookup in this
        /// form, so renaming one breaks each handler that reads that cell by name.
        /// </summary>
        private const string sColumnName = "local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg";
        /// <summary>
        /// Holds 31 entries, one for each of the 31 names in sColumnName, and is paired with them
        /// by position when SetColumnWidth runs in ShowForm.
        /// </summary>
        private const string sColumnWidth = "  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110                 ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80";
        /// <summary>
        /// Only these four weight and margin columns are passed to SetColumnAlign in ShowForm, and
        /// each entry must also be a name in sColumnName.
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";
        /// <summary>
        /// These match the oper_flag literals used below: 1 for the query in btnQry_Click, 2 for
        /// the apply in btnAdd_Click and 3 for the cancel in btnDel_Click.
        /// </summary>
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private const int DEL_FLAG = 3;

        /// <summary>
        /// Commas become the first character of Constant.SEPARATOR_RECORD before ArrayListMsg
        /// splits the text, so no caption or name may contain a comma.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Captions in the same order as the name list; AddColumn in ShowForm titles each named
        /// column with the caption at the same position.
        /// </summary>
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Paired with almColumnName by position when SetColumnWidth runs in ShowForm.
        /// </summary>
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Only these names are handed to SetColumnAlign; every other column keeps the grid's
        /// default cell style, which the designer sets to MiddleLeft.
        /// </summary>
        private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Named "WorkGroupBox" with Tag "FULL", which are the name and tag
        /// BaseForm.ResetWorkGroupBoxSize looks for when it stretches a work box over the client
        /// area.
        /// </summary>
        private veldadex.control.GroupBoxGold WorkGroupBox;
        /// <summary>
        /// Holds the request inputs that btnAdd_Click binds to ReqT5101; the labels in it carry no
        /// Tag.
        /// </summary>
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.GroupBoxGold gbButton;
        /// <summary>
        /// Holds the query bar and the grid, and is anchored on all four sides so the grid grows
        /// with the work box.
        /// </summary>
        private veldadex.control.GroupBoxGold gbFlow;
        /// <summary>
        /// Copied from Global.AccountType in ShowForm. The apply, cancel, validation and name
        /// lookup paths read this copy, while ControlsTxtAcctNoClick reads Global.AccountType
        /// directly.
        /// </summary>
        private string sAcctType = "";
        /// <summary>
        /// Wired to btnAdd_Click in InitializeComponent.
        /// </summary>
        private veldadex.control.ButtonGold btnApply;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        /// <summary>
        /// Entry_KeyDown_Query moves focus here when Enter is pressed in a query field.
        /// </summary>
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ButtonGold btnCancel;
        /// <summary>
        /// dgvInFlow_SelectionChanged enables or disables it from the status of the selected row.
        /// </summary>
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        /// <summary>
        /// Filled from the chosen pickup person record and disabled in ShowForm, so the user cannot
        /// type into it on this screen.
        /// </summary>
        private veldadex.control.TextBoxChar txtCertNum;
        private veldadex.control.DateTimePickerGold dtpQryStartdate;
        private veldadex.control.DateTimePickerGold dtpQryEndDate;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;
        private veldadex.control.query.LabelQueryImp labelQueryImp24;
        private veldadex.control.query.LabelQueryImp labelQueryImp26;
        /// <summary>
        /// Weight in grams. CheckInput parses it as Int64 and tests it against the chosen variety's
        /// minimum and step.
        /// </summary>
        private veldadex.control.TextBoxNumber txtAppAmount;
        /// <summary>
        /// ShowForm clears it, cmbVarietyID_SelectedIndexChanged writes the variety's minimum and
        /// step into it, and ClearControl sets it to "-".
        /// </summary>
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        /// <summary>
        /// Hidden in the designer, but btnQry_Click still sends its trimmed text as local_sheet_no.
        /// </summary>
        private veldadex.control.TextBoxChar txtQrySheetNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        /// <summary>
        /// Read-only with full-row selection; its hidden columns keep values that the cancel
        /// handler reads.
        /// </summary>
        private veldadex.control.DataGridViewGold dgvInFlow;
        /// <summary>
        /// Limited to 6 characters in the designer. CheckInput also requires every character to be
        /// numeric and the text to equal the confirmation box.
        /// </summary>
        private veldadex.control.TextBoxKeyBoard txtAppPwd;
        private veldadex.control.TextBoxKeyBoard txtAppPwdReWrite;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        /// <summary>
        /// Offers only the codes "s" and "h"; its value is set from the pickup person record, not
        /// picked by the user.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbCertType;
        /// <summary>
        /// The item value and the text are both the person name, which is also the key into
        /// htTakeManCert.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbTakeManName;
        /// <summary>
        /// Filled by DBCache.GetVariety in ShowForm; setVarietyValue matches its SelectedItemValue
        /// against the ids in almVariety.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbVarietyID;
        /// <summary>
        /// Refilled from the chosen city whenever the cmbCityCode selection changes.
        /// </summary>
        private veldadex.control.ComboBoxChar cmbStorName;
        private veldadex.control.ComboBoxChar cmbCityCode;

        /// <summary>
        /// Maps a pickup person name to that person's record.
        /// </summary>
        private Hashtable htTakeManCert = new Hashtable();

        /// <summary>
        /// Loaded when the form is built; setVarietyValue searches this array rather than asking
        /// DBCache again.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);    //所有品种信息
        /// <summary>
        /// Set by setVarietyValue. CheckInput and the variety label read its min_pickup and
        /// pickup_base.
        /// </summary>
        private Variety variety = new Variety();
        /// <summary>
        /// Request and reply are replaced with new objects before each query, apply and cancel, so
        /// no field set by an earlier action is sent again.
        /// </summary>
        protected ReqT5101 m_reqT5101 = new ReqT5101();
        protected RspT5101 m_rspT5101 = new RspT5101();
        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();

        protected ReqT2012 m_reqT2012 = new ReqT2012();
        protected RspT2012 m_rspT2012 = new RspT2012();


        /// <summary>
        /// Hidden in the designer; its handler prints the out-of-store application slip.
        /// </summary>
        private veldadex.control.ButtonGold btnStorOutPrint;
        private veldadex.control.ButtonGold btnPrint;
        /// <summary>
        /// A red label under the inputs. cmbStorName_SelectedIndexChanged writes the warehouse
        /// address, contact and phone into it.
        /// </summary>
        private veldadex.control.query.LabelQryImp lbStorInfo;
        /// <summary>
        /// ShowForm copies the menu item, colour, picture name and heart image into it from the
        /// base form.
        /// </summary>
        private veldadex.control.FaverFrmControl faverFrmControl1;
        /// <summary>
        /// One print worker field is shared by both print buttons.
        /// </summary>
        Thread threadPrint = null;
        /// <summary>
        /// One instance serves every print: the button handler shows it modally, and the worker
        /// closes it through Invoke.
        /// </summary>
        private FrmWaiting frmWaiting = new FrmWaiting();
        /// <summary>
        /// Handoff from the button handlers to the print worker.
        /// </summary>
        private string sheet_no = string.Empty;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Builds the controls only; the grid columns and combo lists are added later by ShowForm.
        /// </summary>
        public FrmTakeSheetFlowInterface()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the grid and the combo lists, then shows the form. The Load event, and with it
        /// the pickup person setup, fires inside Show.
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            // The favourite marker takes the base form's menu item, colour and picture name, and
            // the picture name picks the heart image.
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // Any picture name other than "redheart" gets the gray heart.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            // Stays blank until a variety is picked, when cmbVarietyID_SelectedIndexChanged writes
            // the minimum and step.
            this.lblVarietyInfo.Text = string.Empty;
            sAcctType = Global.AccountType;

            // 初始化表格信息
            dgvInFlow.Columns.Clear();
            // Creates one column per name, keyed by the name and titled by the caption at the same
            // position.
            dgvInFlow.AddColumn(almColumnName, almColumnText);
            // Hidden columns still hold their values; btnDel_Click reads acct_no from one of them.
            this.dgvInFlow.Columns["cust_id"].Visible = false;
            this.dgvInFlow.Columns["app_exch_date"].Visible = false;
            this.dgvInFlow.Columns["cancel_exch_date"].Visible = false;
            this.dgvInFlow.Columns["is_other_take"].Visible = false;
            this.dgvInFlow.Columns["take_affirm"].Visible = false;
            this.dgvInFlow.Columns["rsp_code"].Visible = false;
            this.dgvInFlow.Columns["acct_no"].Visible = false;
            this.dgvInFlow.Columns["app_record"].Visible = false;
            this.dgvInFlow.Columns["app_start_date"].Visible = false;
            this.dgvInFlow.Columns["cancel_record"].Visible = false;
            this.dgvInFlow.Columns["send_stat"].Visible = false;
            //调整显示顺序
            this.dgvInFlow.Columns["local_sheet_no"].DisplayIndex = 0;
            // Visible columns take display positions 0 to 19 and the 11 hidden ones take 20 to 30,
            // so each of the 31 columns has its own position.
            this.dgvInFlow.Columns["sheet_no"].DisplayIndex = 1;
            this.dgvInFlow.Columns["variety_id"].DisplayIndex = 2;
            this.dgvInFlow.Columns["app_amount"].DisplayIndex = 3;
            this.dgvInFlow.Columns["city_code"].DisplayIndex = 4;
            this.dgvInFlow.Columns["stor_id"].DisplayIndex = 5;
            this.dgvInFlow.Columns["stat"].DisplayIndex = 6;
            this.dgvInFlow.Columns["app_date"].DisplayIndex = 7;
            this.dgvInFlow.Columns["app_time"].DisplayIndex = 8;
            this.dgvInFlow.Columns["app_end_date"].DisplayIndex = 9;
            this.dgvInFlow.Columns["take_margin"].DisplayIndex = 10;
            this.dgvInFlow.Columns["cancel_date"].DisplayIndex = 11;
            this.dgvInFlow.Columns["cancel_time"].DisplayIndex = 12;
            this.dgvInFlow.Columns["draw_type"].DisplayIndex = 13;
            this.dgvInFlow.Columns["self_draw"].DisplayIndex = 14;
            this.dgvInFlow.Columns["trade_draw"].DisplayIndex = 15;
            this.dgvInFlow.Columns["take_man"].DisplayIndex = 16;
            this.dgvInFlow.Columns["cert_type_id"].DisplayIndex = 17;
            this.dgvInFlow.Columns["cert_num"].DisplayIndex = 18;
            this.dgvInFlow.Columns["rsp_msg"].DisplayIndex = 19;
            this.dgvInFlow.Columns["acct_no"].DisplayIndex = 20;
            this.dgvInFlow.Columns["cust_id"].DisplayIndex = 21;
            this.dgvInFlow.Columns["app_record"].DisplayIndex = 22;
            this.dgvInFlow.Columns["app_exch_date"].DisplayIndex = 23;
            this.dgvInFlow.Columns["app_start_date"].DisplayIndex = 24;
            this.dgvInFlow.Columns["cancel_exch_date"].DisplayIndex = 25;
            this.dgvInFlow.Columns["cancel_record"].DisplayIndex = 26;
            this.dgvInFlow.Columns["send_stat"].DisplayIndex = 27;
            this.dgvInFlow.Columns["is_other_take"].DisplayIndex = 28;
            this.dgvInFlow.Columns["take_affirm"].DisplayIndex = 29;
            this.dgvInFlow.Columns["rsp_code"].DisplayIndex = 30;

            // Each width is paired with the column name at the same list position.
            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            // Only the four columns listed in sTextAlignColumns get alignment mode "3".
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            // With full-row selection and no multi-select, at most one row is selected and it is
            // the one CurrentRow points to; the cancel and print handlers read both.
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;

            // The designer left ConfigName empty, so it is set here before LoadConfigInfo runs.
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            // Runs after the defaults above, so whatever it restores is applied on top of them.
            dgvInFlow.LoadConfigInfo();

            #region  "设置组合框内容"

            // Hashtable.Add throws on a repeated name here. The Load event fires during Show at
            // the end of this method, so ControlsTxtAcctNoClick runs after this table is built and
            // replaces entries by name.
            htTakeManCert.Clear();
            // Each record is keyed by its element 0, the person name.
            foreach (ArrayListMsg almTemp in Global.Alm_Take_Man_List)
            {
                htTakeManCert.Add(almTemp[0], almTemp);
            }
            // Only two certificate codes are offered. CheckInput runs the resident ID card check
            // only for "s".
            cmbCertType.AddItem("s", "身份证");
            cmbCertType.AddItem("h", "护照");

            // Fills the variety list from the cache. setVarietyValue later matches the selection
            // against the array loaded when the form was built.
            DBCache.GetVariety(cmbVarietyID, false, false);
            // Fills the city list; picking a city later refills the warehouse list.
            DBCache.GetCityCodeInfo(cmbCityCode, true, false, true);
            #endregion

            // Certificate fields are filled from the pickup person record and cannot be edited
            // here.
            this.cmbCertType.Enabled = false;
            this.txtCertNum.Enabled = false;
            this.Show();
        }


        /// <summary>
        /// Searches almVariety for the first variety whose id equals the trimmed selected value and
        /// stops at that match.
        /// </summary>
        private void setVarietyValue()
        {
            // Reset first, so a variety id with no match leaves a fresh Variety instead of the
            // previous selection.
            variety = new Variety();
            foreach (Variety lstVariety in almVariety)
            {
                if (lstVariety.variety_id == cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = lstVariety;
                    break;
                }
            }
        }



        #region  "控件事件"
        /// <summary>
        /// 登陆后取提货人信息
        /// </summary>
        private void ControlsTxtAcctNoClick()
        {
            // Starts from an empty list, so the combo offers only names from
            // Global.Alm_Take_Man_List.
            cmbTakeManName.Items.Clear();
            // For account type "3" only the first pickup person is offered, and the combo is
            // disabled. CheckInput skips the name check because that check applies only while the
            // combo is enabled, and it skips the certificate checks for type "3".
            if (Global.AccountType == "3")
            {
                // With an empty list nothing is selected and the combo stays enabled, so
                // CheckInput then asks for a pickup person name.
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    // Each pickup person record holds the name at 0, the certificate type code at
                    // 1 and the certificate number at 2.
                    ArrayListMsg almTemp = (ArrayListMsg)Global.Alm_Take_Man_List[0];
                    string take_man_name = Convert.ToString(almTemp[0]);
                    string cert_type_id = Convert.ToString(almTemp[1]);
                    string cert_num = Convert.ToString(almTemp[2]);

                    cmbTakeManName.Enabled = false;
                    cmbTakeManName.AddItem(take_man_name, take_man_name);
                    // The certificate fields are set directly here because
                    // cmbTakeManName_SelectedIndexChanged does nothing for type "3".
                    cmbTakeManName.SelectedItemValue = take_man_name;
                    cmbCertType.SelectedItemValue = cert_type_id;
                    this.txtCertNum.Text = cert_num;
                }
            }
            else
            {
                // No name is selected in this branch, so the certificate fields stay empty until
                // the user picks a person.
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    foreach (ArrayListMsg almTemp in Global.Alm_Take_Man_List)
                    {
                        string take_man_name = Convert.ToString(almTemp[0]);
                        string cert_type_id = Convert.ToString(almTemp[1]);
                        string cert_num = Convert.ToString(almTemp[2]);
                        cmbTakeManName.AddItem(take_man_name, take_man_name);

                        // Remove before Add, so a name already stored by ShowForm, or repeated in
                        // the list, is replaced by the later record instead of throwing.
                        if (htTakeManCert.Contains(take_man_name))
                            htTakeManCert.Remove(take_man_name);
                        htTakeManCert.Add(take_man_name, almTemp);
                    }
                }
            }
            // These inputs are enabled for every account type, whatever the pickup person list
            // holds.
            cmbCityCode.Enabled = true;
            // The warehouse list stays disabled until a city is chosen;
            // cmbCityCode_SelectedIndexChanged enables it.
            cmbStorName.Enabled = false;
            cmbVarietyID.Enabled = true;
            txtAppAmount.Enabled = true;
            txtAppPwd.Enabled = true;
            txtAppPwdReWrite.Enabled = true;
        }
        /// <summary>
        /// 查询提货申请事件
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Collects one ArrayListMsg per reply record; AddData later turns them into grid rows.
            ArrayListMsg almTempData = new ArrayListMsg();
            ArrayListMsg almTempDetail = new ArrayListMsg();

            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101();

            // A query sets only oper_flag, local_sheet_no, cust_id and the two dates.
            m_reqT5101.oper_flag = INI_FLAG;
            m_reqT5101.local_sheet_no = txtQrySheetNo.Text.Trim();
            // The query is limited to the logged-in user id.
            m_reqT5101.cust_id = Global.GReqHead.user_id;
            // Both bounds are sent as eight-digit year, month, day strings.
            m_reqT5101.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            m_reqT5101.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
            // Runs on the UI thread. The reply is read on the next line, so the call returns with
            // m_rspT5101 filled in.
            MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
            if (MsgUtil.CheckRspCode(m_rspT5101))
            {
                // Each detail record of the response is read as a RspT5101 so its fields can be
                // picked by name.
                object[] os = m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());
                foreach (RspT5101 o in os)
                {
                    // A new list for each record, so each grid row gets its own values.
                    almTempDetail = new ArrayListMsg();

                    almTempDetail.Add(o.local_sheet_no);
                    almTempDetail.Add(o.sheet_no);
                    almTempDetail.Add(o.acct_no);
                    almTempDetail.Add(o.cust_id);
                    // Code fields are turned into descriptions here, so later handlers that need
                    // the code must convert back with GetCodeValue.
                    almTempDetail.Add(DBCache.GetCodeDesc("b_sheet_stat", o.stat));
                    almTempDetail.Add(DBCache.GetVariety(o.variety_id));
                    almTempDetail.Add(o.app_amount.ToString());
                    almTempDetail.Add(DBCache.GetCodeDesc("b_pickup_type", o.draw_type));
                    almTempDetail.Add(o.self_draw.ToString());
                    almTempDetail.Add(o.trade_draw.ToString());
                    almTempDetail.Add(o.city_code);
                    almTempDetail.Add(DBCache.GetStorName(o.stor_id));
                    almTempDetail.Add(o.take_man);
                    almTempDetail.Add(DBCache.GetCodeDesc("cert_type", o.cert_type_id));
                    almTempDetail.Add(o.cert_num);
                    almTempDetail.Add(o.app_record);
                    // Dates and times are reformatted by CommUtil for display, so these cells no
                    // longer hold the raw reply text.
                    almTempDetail.Add(CommUtil.FormatDateTime(o.app_date));
                    almTempDetail.Add(CommUtil.FormatTime(o.app_time));
                    almTempDetail.Add(CommUtil.FormatDateTime(o.app_exch_date));
                    almTempDetail.Add(CommUtil.FormatDateTime(o.app_start_date));
                    almTempDetail.Add(CommUtil.FormatDateTime(o.app_end_date));
                    almTempDetail.Add(CommUtil.FormatDateTime(o.cancel_date));
                    almTempDetail.Add(CommUtil.FormatTime(o.cancel_time));
                    almTempDetail.Add(CommUtil.FormatDateTime(o.cancel_exch_date));
                    almTempDetail.Add(o.cancel_record);
                    almTempDetail.Add(DBCache.GetCodeDesc("b_send_stat", o.send_stat));
                    // The margin is formatted as a fund amount; it is one of the four columns in
                    // sTextAlignColumns.
                    almTempDetail.Add(CommUtil.FormatFund(o.take_margin));
                    almTempDetail.Add(CommUtil.FormatYesNo(o.is_other_take));
                    almTempDetail.Add(CommUtil.FormatYesNo(o.take_affirm));
                    almTempDetail.Add(o.rsp_code);
                    almTempDetail.Add(o.rsp_msg);

                    // Added only after all 31 values, so each row has one value for each column.
                    almTempData.Add(almTempDetail);
                }
                // If the response check fails, the grid is left as it was.
                this.dgvInFlow.AddData(almColumnName, almTempData);
            }
        }

        /// <summary>
        /// 申请提货事件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless every check in CheckInput passes and the user then answers
            // Yes.
            if (CheckInput())
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("确定要提货吗？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();

                    m_reqT5101.oper_flag = APP_FLAG;
                    // The gbDetail inputs carry Tags equal to request field names (city_code,
                    // stor_id, variety_id, app_amount, take_man, cert_type_id, cert_num, app_pwd),
                    // and the whole box is handed to BindControlToMsg.
                    CommUtil.BindControlToMsg(gbDetail, m_reqT5101);
                    // The logged-in user id is also recorded as the person who entered the
                    // application.
                    m_reqT5101.app_record = Global.GReqHead.user_id;
                    // Both the account and the customer fields take the logged-in user id.
                    m_reqT5101.acct_no = Global.GReqHead.user_id;
                    m_reqT5101.cust_id = m_reqT5101.acct_no;
                    // Set after the binding, so the trimmed password is the one sent whatever the
                    // binding put there.
                    m_reqT5101.app_pwd = this.txtAppPwd.Text.Trim();
                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    // On a rejected reply the inputs keep their values, so the user can correct
                    // them and send again.
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！");
                        // Only type "2" resets the pickup person; for type "3" the fixed person
                        // stays selected.
                        if (sAcctType == "2")
                        {
                            // Type "2" clears the person and the certificate, so the next request
                            // starts without a pickup person.
                            cmbTakeManName.SelectedIndex = -1;
                            cmbCertType.SelectedIndex = -1;
                            txtCertNum.Clear();
                        }
                        // Clears city, warehouse, variety, weight and both passwords for every
                        // account type.
                        ClearControl();
                    }
                }
            }
        }

        /// <summary>
        /// 撤销提货事件
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is selected. dgvInFlow_SelectionChanged may also have
            // disabled btnDel for a row whose status code is not "1".
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    m_reqT5101 = new ReqT5101();
                    m_rspT5101 = new RspT5101();

                    // The request is identified by local_sheet_no, because sheet_no stays empty
                    // until the exchange has accepted the request (see btnPrint_Click). acct_no
                    // comes from a hidden column; hiding keeps the cell value, so that column must
                    // stay in the grid.
                    m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
                    m_reqT5101.oper_flag = DEL_FLAG;
                    // The pickup person comes from the visible take_man cell as the grid shows it.
                    m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);
                    MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                    if (MsgUtil.CheckRspCode(m_rspT5101))
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
                        // Same reset as after an apply. The cancelled row keeps its old values in
                        // the grid until the next query.
                        if (sAcctType == "2")
                        {
                            cmbTakeManName.SelectedIndex = -1;
                            cmbCertType.SelectedIndex = -1;
                            txtCertNum.Clear();
                        }
                        ClearControl();
                    }
                }
            }
        }
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Both password boxes are checked for content before any selection, so a blank
            // password is reported first.
            if (this.txtAppPwd.Text.Trim().Length <= 0 ||
                this.txtAppPwdReWrite.Text.Trim().Length <= 0)
            {
                CommUtil.ShowErrMsg("请填写提货密码！");
                return false;
            }
            else if (cmbTakeManName.Enabled && cmbTakeManName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请填写提货人姓名！");
                cmbTakeManName.Focus();
                return false;
            }
            else if (cmbCityCode.SelectedIndex < 0)
            {
                // City is checked before warehouse, because the warehouse list is filled from the
                // chosen city.
                CommUtil.ShowErrMsg("请选择提货城市！");
                cmbCityCode.Focus();
                return false;
            }
            else if (cmbStorName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择仓库！");
                cmbStorName.Focus();
                return false;
            }
            else if (cmbVarietyID.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择交割品种！");
                cmbVarietyID.Focus();
                return false;
            }
            else
            {
                // Any exception in the weight checks returns false without a message.
                try
                {
                    // Refreshes variety from the current selection before its minimum and step are
                    // read.
                    setVarietyValue();
                    Int64 iAppAmount = 0; //总提货重量
                    // An empty box counts as 0 grams, so it fails the minimum check unless the
                    // minimum is 0 or below. Text that is not an integer throws and ends in the
                    // catch.
                    if (txtAppAmount.Text.Trim().Length > 0) iAppAmount = Convert.ToInt64(txtAppAmount.Text.Trim());
                    Int64 iMin_pickup = 0;//最小提货重量
                    Int64 iPickup_base = 0;//提货重量步长
                    // min_pickup and pickup_base are converted through ToString and Int64 parsing,
                    // so a value whose text is not a whole number throws and the catch returns
                    // false silently.
                    iMin_pickup = Convert.ToInt64(variety.min_pickup.ToString());
                    iPickup_base = Convert.ToInt64(variety.pickup_base.ToString());
                    // Example: with a minimum of 1000, an entry of 500 stops here with a message.
                    if (iAppAmount < iMin_pickup)
                    {
                        CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                        return false;
                    }
                    // The weight must sit on a grid that starts at the minimum and rises by the
                    // step. With a minimum of 1000 and a step of 1000, 3000 passes because (3000 -
                    // 1000) % 1000 is 0, while 2500 fails because 1500 % 1000 is 500. A step of 0
                    // throws DivideByZeroException, and the catch below turns that into a false
                    // return with no message.
                    if ((iAppAmount - iMin_pickup) % iPickup_base != 0)
                    {
                        CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }

                // Certificate fields are checked only when they can be chosen; type "3" takes them
                // from the first pickup person record.
                if (sAcctType != "3")
                {
                    // Checked even though the combo is disabled, because choosing the pickup
                    // person is what fills it.
                    if (cmbCertType.SelectedIndex < 0)
                    {
                        CommUtil.ShowInfoMsg("请选择证件类型！");
                        cmbCertType.Focus();
                        return false;
                    }
                    // A number that fails the resident ID card check only raises a warning;
                    // answering Yes lets the request go on.
                    if (cmbCertType.SelectedItemValue.Trim() == "s" &&
                        !CommUtil.CheckIDCard_CHS(txtCertNum.Text.Trim()))
                    {
                        // No puts focus back on the number and returns false; Yes falls through to
                        // the remaining checks.
                        if (DialogResult.No == CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
                        {
                            txtCertNum.Focus();
                            return false;
                        }
                    }
                    // This empty check comes after the ID card check, so with type "s" an empty
                    // number may first raise the ID warning.
                    if (txtCertNum.Text.Trim().Length <= 0)
                    {
                        CommUtil.ShowInfoMsg("请填写证件号码！");
                        txtCertNum.Focus();
                        return false;
                    }
                    if (txtCertNum.Text.Trim().Length > 0)
                    {
                        // In .NET, \d matches any Unicode decimal digit, so fullwidth digits pass
                        // as well as ASCII 0-9. Letters are limited to ASCII.
                        Regex objRegex = new Regex("^((\\d)|([A-Za-z]))+$");
                        if (!objRegex.IsMatch(txtCertNum.Text.Trim()))
                        {
                            CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
                            txtCertNum.Focus();
                            return false;
                        }
                    }
                }
                if (txtAppPwd.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请输入提货密码！");
                    txtAppPwd.Focus();
                    return false;
                }
                else if (!IsNum(txtAppPwd.Text.Trim()))
                {
                    // The designer limits the length to 6; this check adds that every character
                    // must be numeric.
                    CommUtil.ShowInfoMsg("提货密码只能使用数字！");
                    txtAppPwd.Focus();
                    return false;
                }
                if (txtAppPwdReWrite.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请输入提货密码确认！");
                    txtAppPwdReWrite.Focus();
                    return false;
                }
                else if (txtAppPwd.Text != txtAppPwdReWrite.Text)
                {
                    // The comparison uses the untrimmed text, so "12 " and "12" differ here
                    // although both pass the trimmed checks above.
                    CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
                    return false;
                }
                // All checks passed. btnAdd_Click then reads the request fields through
                // BindControlToMsg.
                return true;
            }
        }
        /// <summary>
        /// 验证字符串是不是数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNum(string value)
        {
            foreach (char cr in value)
            {
                // Char.IsNumber accepts every Unicode numeric character, including fullwidth
                // digits and fractions. An empty string returns true, so callers must check for
                // emptiness first, as CheckInput does.
                if (!Char.IsNumber(cr)) return false;
            }
            return true;
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 提货品种
        /// </summary>
        private void cmbVarietyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ClearControl sets the index to -1, which raises this event; the guard keeps the
            // label from being rewritten then.
            if (this.cmbVarietyID.SelectedIndex >= 0)
            {
                setVarietyValue();
                // The label is built from the chosen variety's minimum and step, the same numbers
                // CheckInput enforces.
                this.lblVarietyInfo.Text = "提货重量最小为 " + variety.min_pickup.ToString() + " 克，且为 " + variety.pickup_base.ToString() + " 的整数倍。";
            }
        }

        private void cmbCityCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbStorName.Enabled = true;
            // Runs on every index change, including the reset in ClearControl.
            DBCache.GetStorByCityCode(this.cmbStorName, this.cmbCityCode.SelectedItemValue.Trim(), false);

        }

        private void cmbTakeManName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every name put into the combo outside type "3" also went into htTakeManCert, so the
            // lookup finds its record.
            if (sAcctType != "3" && cmbTakeManName.SelectedItemValue.Length > 0)
            {
                ArrayListMsg almTemp = (ArrayListMsg)htTakeManCert[cmbTakeManName.SelectedItemValue];
                // Element 1 is the certificate type code, matched against the "s" and "h" item
                // values; element 2 is the number.
                cmbCertType.SelectedItemValue = (string)almTemp[1];
                this.txtCertNum.Text = (string)almTemp[2];
            }
        }
        #endregion


        #region "函数"

        /// <summary>
        /// 清空控件
        /// </summary>
        private void ClearControl()
        {
            // Only the request fields are cleared; the pickup person and its certificate stay as
            // they are.
            cmbCityCode.SelectedIndex = -1;
            // City first, then warehouse: the city change refills the warehouse list, and the
            // warehouse reset then clears its selection.
            cmbStorName.SelectedIndex = -1;
            // The variety change handler skips the label at index -1, so the label is set at the
            // end of this method.
            cmbVarietyID.SelectedIndex = -1;
            txtAppPwd.Text = "";
            txtAppPwdReWrite.Text = "";

            txtAppAmount.Clear();
            // The label shows a dash until a variety is chosen again.
            lblVarietyInfo.Text = "-";
        }


        #endregion


        #region "回车事件处理"
        private void Entry_KeyDown_Query(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in a query field moves focus to the query button, so a second Enter runs the
            // query.
            if (e.KeyCode == Keys.Enter)
                this.btnQry.Focus();
        }

        private void Entry_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter acts like Tab and moves to the next input.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{Tab}");
        }
        #endregion

        private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                if (dgvInFlow.CurrentRow.Cells["stat"].Value != null)
                {
                    // The stat cell holds the description produced by GetCodeDesc in btnQry_Click,
                    // so it is mapped back to its code here, and only code "1" allows a cancel.
                    // With no selected row, or a null stat, the button keeps its previous state.
                    if (DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value)) == "1")
                        btnDel.Enabled = true;
                    else
                        btnDel.Enabled = false;
                }
            }
        }

        #region  "窗口加载"
        /// <summary>
        /// Runs inside Show, after ShowForm has filled the combos and the name table.
        /// </summary>
        private void FrmTakeSheetFlowInterface_Load(object sender, EventArgs e)
        {
            ControlsTxtAcctNoClick();
        }
        #endregion


        #region "打印"
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0
                 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                // Stored in the field because the worker thread reads it when it builds the
                // request, so it must be set before Start.
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);

                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                // Same rule as for cancel: the grid holds the status description, and only code
                // "1" may be printed. An empty sheet_no is refused before this.
                string stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (stat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                // Any previous print worker is stopped and awaited before a new one starts, so at
                // most one worker uses threadPrint and sheet_no at a time.
                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                // The worker runs PintTakeSheetFlow, which sends T5103 for the sheet_no set above.
                threadPrint = new Thread(new ThreadStart(PintTakeSheetFlow));
                threadPrint.Start();
                // ShowDialog blocks this handler until the worker closes the waiting form through
                // Invoke.
                this.frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// Entry point of the pickup sheet worker: it runs the request and the report, then closes
        /// the waiting dialog so the click handler can return.
        /// </summary>
        private void PintTakeSheetFlow()
        {
            PintTakeSheet();
            // The waiting form belongs to the UI thread, so it is closed through Invoke. This runs
            // whether or not a report was produced, since PintTakeSheet also returns normally when
            // the response fails or holds no record.
            this.Invoke(new MethodInvoker(frmWaiting.Close));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }

        /// <summary>
        /// Runs on the print worker. It takes the sheet number from the sheet_no field set by
        /// btnPrint_Click and opens the report through Invoke.
        /// </summary>
        private void PintTakeSheet()
        {

            /*
                交易编码，提货单编号， 提货仓库，地址，联系方式，提货客户，
                证件类型，证件号码，提货重量，起效日期，结束日期，囤货只数，期间提货只数

             */
            ReqT5103 m_reqT5103 = new ReqT5103();
            RspT5103 m_rspT5103 = new RspT5103();

            // The T5103 request carries only oper_flag and sheet_no.
            m_reqT5103.oper_flag = 1;
            m_reqT5103.sheet_no = sheet_no;

            // Called on the worker thread, so the UI thread stays free while the waiting dialog is
            // up.
            MsgUtil.TransForNormal(m_reqT5103, m_rspT5103);
            if (MsgUtil.CheckRspCode(m_rspT5103))
            {
                if (m_rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    // Only the first record is used, and fields are read by position, so the
                    // indices here must follow the T5103 record layout.
                    ArrayListMsg o = (ArrayListMsg)m_rspT5103.alm_take_sheet_detail[0];
                    // Element 22 goes to the report's app_date. Elements 0, 1, 3, 7 and 10 to 13
                    // are not read here.
                    string app_date = Convert.ToString(o[22]);//申请提货日期

                    string member_id = Convert.ToString(o[5]);
                    string member_name = Convert.ToString(o[6]);

                    string acct_no = Convert.ToString(o[2]);
                    string cust_abbr = Convert.ToString(o[4]);

                    string stor_id = Convert.ToString(o[14]);//仓库代码
                    string stor_name = Convert.ToString(o[15]);//仓库
                    string stor_addr = Convert.ToString(o[16]);
                    string stor_link_man = Convert.ToString(o[17]);
                    string stor_tel = Convert.ToString(o[18]);

                    string take_man = Convert.ToString(o[19]);//提货人
                    string cert_type_id = Convert.ToString(o[20]);//证件类型
                    string cert_num = Convert.ToString(o[21]);//证件号码

                    string app_start_date = Convert.ToString(o[23]);//起效日期
                    string app_end_date = Convert.ToString(o[24]);//结束日期
                    string stat = Convert.ToString(o[25]);//状态
                    // The trade_name column is filled with the logged-in user id.
                    string account = Global.GReqHead.user_id;//交易员

                    // The column names are the field names the report reads from dsTakeSheet, so
                    // renaming one here breaks that field in the report.
                    DataTable dtReport = new DataTable();
                    dtReport.Columns.Add("sheet_no");
                    dtReport.Columns.Add("app_date");
                    dtReport.Columns.Add("member_id");
                    dtReport.Columns.Add("member_name");
                    dtReport.Columns.Add("acct_no");
                    dtReport.Columns.Add("cust_abbr");
                    dtReport.Columns.Add("stor_id");
                    dtReport.Columns.Add("stor_name");
                    dtReport.Columns.Add("stor_addr");
                    dtReport.Columns.Add("stor_link_man");
                    dtReport.Columns.Add("stor_tel");
                    dtReport.Columns.Add("take_man");
                    dtReport.Columns.Add("cert_type_id");
                    dtReport.Columns.Add("cert_num");
                    dtReport.Columns.Add("app_start_date");
                    dtReport.Columns.Add("app_end_date");
                    dtReport.Columns.Add("stat");
                    dtReport.Columns.Add("trade_name");
                    // Values are positional and must follow the column order declared just above.
                    dtReport.Rows.Add(sheet_no, app_date, member_id, member_name, acct_no, cust_abbr, stor_id, stor_name, stor_addr,
                        stor_link_man, stor_tel, take_man, cert_type_id, cert_num, app_start_date, app_end_date, stat, account);


                    // The detail table carries the variety and the weight as the reply gives them,
                    // with no gram to kilogram conversion, unlike the out-of-store slip.
                    string variety_id = Convert.ToString(o[8]);//品种
                    string app_amount = Convert.ToString(o[9]);//重量

                    DataTable dtTakeSheetDetailReport = new DataTable();
                    dtTakeSheetDetailReport.Columns.Add("variety_id");
                    dtTakeSheetDetailReport.Columns.Add("app_amount");
                    dtTakeSheetDetailReport.Rows.Add(variety_id, app_amount);

                    if (dtReport == null
                        || dtTakeSheetDetailReport == null)
                    {
                        CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                        return;
                    }

                    ShowTakeSheetReportCallBack d = new ShowTakeSheetReportCallBack(ShowTakeSheetReport);
                    // The report form must be created on the UI thread; Invoke blocks this worker
                    // until ShowTakeSheetReport returns.
                    this.Invoke(d, new object[] { dtReport, dtTakeSheetDetailReport });
                }
            }
        }
        /// <summary>
        /// Signature used to hand both tables to ShowTakeSheetReport on the UI thread.
        /// </summary>
        private delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);
        private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
        {
            // Each print opens a new report window.
            frmReportView reportview = new frmReportView();

            // The data source names must match the dataset names inside the .rdlc file. The file
            // is loaded from the ReportRDLC folder under Global.LOCAL_APP_PATH.
            reportview.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptTakeSheet.rdlc");
            reportview.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            reportview.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);

            reportview.Text = this.Text;
            // TopMost keeps the report window above other windows.
            reportview.TopMost = true;
            // Show returns at once, so Invoke, and with it the worker, carry on while the report
            // is open.
            reportview.Show();
        }
        #endregion

        #region "打印出库单"
        /// <summary>
        /// Same guards as btnPrint_Click: an exchange sheet number and status code "1" are required
        /// before the worker starts.
        /// </summary>
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0
                                && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                // Set before the worker starts; PrintOutStor then reads the grid's current row
                // again itself.
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);

                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                string stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (stat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                if (threadPrint != null)
                {
                    threadPrint.Abort();
                    threadPrint.Join();
                }
                // Shares threadPrint with the pickup sheet print, so starting this print stops a
                // print still running from the other button.
                threadPrint = new Thread(new ThreadStart(PrintOutStorFlow));
                threadPrint.Start();
                this.frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// Entry point of the out-of-store worker, with the same steps as PintTakeSheetFlow.
        /// </summary>
        private void PrintOutStorFlow()
        {
            PrintOutStor();
            this.Invoke(new MethodInvoker(frmWaiting.Close));
            if (threadPrint != null)
            {
                threadPrint.Abort();
                threadPrint.Join();
            }
        }
        private void PrintOutStor()
        {
            // Takes sheet_no again from the grid's current row, overwriting the value the button
            // handler stored.
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
            ReqT5103 m_reqT5103 = new ReqT5103();
            RspT5103 m_rspT5103 = new RspT5103();
            //设置发送报文
            m_reqT5103.oper_flag = 1;
            m_reqT5103.sheet_no = sheet_no;
            //发送报文
            MsgUtil.TransForNormal(m_reqT5103, m_rspT5103);
            if (MsgUtil.CheckRspCode(m_rspT5103))
            {
                if (m_rspT5103.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg o = (ArrayListMsg)m_rspT5103.alm_take_sheet_detail[0];

                    // Element 7 is read only here, for a_unit_code; the pickup sheet does not use
                    // it.
                    string member_name = Convert.ToString(o[6]);
                    string a_unit_code = Convert.ToString(o[7]);

                    string cust_abbr = Convert.ToString(o[4]);
                    string acct_no = Convert.ToString(o[2]);

                    string stor_name = Convert.ToString(o[15]);//仓库
                    string stor_id = Convert.ToString(o[14]);//仓库代码

                    string variety_id = Convert.ToString(o[8]);//品种
                    // The lookup compares against Variety.variety_id, so this cell must hold the
                    // variety code; no match gives an empty string.
                    string good_difference = GetVarietyMinPickUpByName(Convert.ToString(o[8]));

                    string app_amount_kg = Convert.ToString(o[9]);
                    try
                    {
                        // Grams become kilograms for the slip, so 2500 becomes "2.5". A value that
                        // is not a number is replaced by a readable error text instead of stopping
                        // the print.
                        app_amount_kg = Convert.ToString(Convert.ToDouble(app_amount_kg) / 1000);
                    }
                    catch
                    {
                        app_amount_kg = "数据类型出错";
                    }

                    string take_man = Convert.ToString(o[19]);//提货人
                    string cert_type_id = Convert.ToString(o[20]);//证件类型
                    string cert_num = Convert.ToString(o[21]);//证件号码

                    // Column order matches the positional values in Rows.Add below; the report
                    // reads the dsStorOutPrint fields by these names.
                    DataTable dtReport = new DataTable();
                    dtReport.Columns.Add("member_name");
                    dtReport.Columns.Add("a_unit_code");
                    dtReport.Columns.Add("cust_abbr");
                    dtReport.Columns.Add("acct_no");
                    dtReport.Columns.Add("stor_name");
                    dtReport.Columns.Add("stor_id");
                    dtReport.Columns.Add("variety_id");
                    dtReport.Columns.Add("variety_min_pickup");
                    dtReport.Columns.Add("app_amount");
                    dtReport.Columns.Add("take_man");
                    // The report field cert_name receives the certificate type code from element
                    // 20, not a name.
                    dtReport.Columns.Add("cert_name");
                    dtReport.Columns.Add("cert_num");
                    dtReport.Columns.Add("sheet_no");
                    dtReport.Rows.Add(member_name, a_unit_code, cust_abbr, acct_no, stor_name, stor_id, variety_id,
                        good_difference, app_amount_kg, take_man, cert_type_id, cert_num, sheet_no);

                    ShowOutStorReportDelegate d = new ShowOutStorReportDelegate(ShowOutStorReport);
                    // Blocks the worker until ShowOutStorReport has created and shown the report
                    // window.
                    this.Invoke(d, new object[] { dtReport });
                }
            }
        }

        private delegate void ShowOutStorReportDelegate(DataTable dtReport);
        private void ShowOutStorReport(DataTable dtReport)
        {
            // Same window setup as ShowTakeSheetReport, but with RptStorOutApply.rdlc and a single
            // data source.
            frmReportView reportview = new frmReportView();

            reportview.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptStorOutApply.rdlc");
            reportview.AddDataSource("dsStorOutPrint", dtReport);

            reportview.Text = this.Text;
            reportview.TopMost = true;
            reportview.Show();
        }
        #endregion

        /// <summary>
        /// Builds the pickup sheet table from a grid row by column name. Returns null when the row
        /// has no exchange sheet number.
        /// </summary>
        private DataTable GetTakeSheetDS(int iRowSelect)
        {
            /*
                交易编码，提货单编号， 提货仓库，地址，联系方式，提货客户，
                证件类型，证件号码，提货重量，起效日期，结束日期，囤货只数，期间提货只数

             */
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();

            // A row with no exchange sheet number gives null; for such rows the print buttons show
            // a refusal message.
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }
            // The report's app_date comes from the hidden app_exch_date column, which holds the
            // date as CommUtil.FormatDateTime formatted it.
            string app_date = dgvInFlow["app_exch_date", iRowSelect].Value.ToString();//申请提货日期

            string member_id = dgvInFlow["member_id", iRowSelect].Value.ToString();
            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();

            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_addr = dgvInFlow["addr", iRowSelect].Value.ToString();
            string stor_link_man = dgvInFlow["link_man", iRowSelect].Value.ToString();
            string stor_tel = dgvInFlow["tel", iRowSelect].Value.ToString();

            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();//提货人
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();//证件类型
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();//证件号码

            string app_start_date = dgvInFlow["app_start_date", iRowSelect].Value.ToString();//起效日期
            string app_end_date = dgvInFlow["app_end_date", iRowSelect].Value.ToString();//结束日期

            // stat here is the grid's description text, whereas PintTakeSheet passes the reply's
            // raw element 25.
            string stat = dgvInFlow["stat", iRowSelect].Value.ToString();
            string account = Global.GReqHead.user_id;

            // Columns and the single row come from collection initializers; the values are
            // positional and follow the column list.
            DataTable dtTakeSheetReport = new DataTable()
            {
                Columns = { "sheet_no", "app_date", "member_id", "member_name", 
                            "acct_no", "cust_abbr", "stor_id", "stor_name", "stor_addr",
                            "stor_link_man", "stor_tel",
                            "take_man", "cert_type_id", "cert_num", 
                            "app_start_date", "app_end_date", "stat","trade_name" },
                Rows = { { sheet_no, app_date, member_id, member_name, 
                             acct_no, cust_abbr, stor_id, stor_name, stor_addr, 
                             stor_link_man, stor_tel,
                             take_man, cert_type_id, cert_num, 
                             app_start_date, app_end_date, stat,account } }
            };

            return dtTakeSheetReport;
        }

        /// <summary>
        /// Returns null when the row has no exchange sheet number; otherwise returns one row of
        /// variety and weight.
        /// </summary>
        private DataTable GetTakeSheetDetailDS(int iRowSelect)
        {

            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();

            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }

            // variety_id and app_amount are read from the display cells, so they hold the texts
            // btnQry_Click built.
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();

            DataTable dtTakeSheetReport = new DataTable()
            {
                Columns = { "variety_id", "app_amount" },
                Rows = { { variety_id, app_amount } }
            };

            return dtTakeSheetReport;
        }

        /// <summary>
        /// Same null rule as GetTakeSheetDS; the weight goes from grams to kilograms as in
        /// PrintOutStor.
        /// </summary>
        private DataTable GetStorOutDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();

            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }

            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string a_unit_code = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();

            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();

            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            // The lookup compares this cell text with Variety.variety_id, as PrintOutStor does
            // with element 8.
            string good_difference = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString());
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            try
            {
                // The weight cell text is divided by 1000, so "3000" becomes "3".
                app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
            }
            catch (Exception)
            {
                app_amount = "数据类型出错";
            }
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();

            DataTable dtPrint = new DataTable()
            {
                Columns = { "member_name", "a_unit_code", "cust_abbr", "acct_no","stor_name", 
                            "stor_id", "variety_id", "variety_min_pickup", "app_amount","take_man", 
                            "cert_name", "cert_num", "sheet_no" },
                Rows = { { member_name, a_unit_code, cust_abbr, acct_no, stor_name, stor_id, variety_id,
                        good_difference, app_amount, take_man, cert_type_id, cert_num, sheet_no } }
            };
            return dtPrint;
        }
        /// <summary>
        /// 根据品种代码查最小提货重量
        /// </summary>
        /// <param name="sVarietyName"></param>
        /// <returns></returns>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            // Queries DBCache again instead of using almVariety, so it sees the cache as it is at
            // print time.
            Variety[] vets = DBCache.GetVariety(false);
            foreach (Variety v in vets)
            {
                if (v.variety_id == sVarietyName)
                {
                    // Converts the minimum from grams to kilograms and adds a unit suffix: 1000
                    // becomes "1KG" and 500 becomes "0.5KG".
                    return Convert.ToString(v.min_pickup / 1000d) + "KG";
                }
            }
            // With no matching id, variety_min_pickup is left empty on the slip.
            return "";
        }
        /// <summary>
        /// 显示仓库信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sText = "";
            // Shows the address, contact person and telephone number of the chosen warehouse.
            StorInfo storInfo = DBCache.GetStorInfo(cmbStorName.SelectedItemValue.Trim());
            // The label is rebuilt on every warehouse index change, including the reset to -1 in
            // ClearControl.
            sText = "仓库地址:" + storInfo.addr + "  联系人:" + storInfo.link_man + "  联系电话:" + storInfo.tel;
            lbStorInfo.Text = sText;
        }

        /// <summary>
        /// Disposes the designer component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The designer limits both password boxes to 6 characters and the weight box to 18 integer
        /// digits. The Tags on the gbDetail inputs are the names used when btnAdd_Click binds the
        /// box to the request.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.dgvInFlow = new veldadex.control.DataGridViewGold();
            this.txtQrySheetNo = new veldadex.control.TextBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.lbStorInfo = new veldadex.control.query.LabelQryImp();
            this.cmbVarietyID = new veldadex.control.ComboBoxChar();
            this.cmbStorName = new veldadex.control.ComboBoxChar();
            this.cmbCityCode = new veldadex.control.ComboBoxChar();
            this.cmbTakeManName = new veldadex.control.ComboBoxChar();
            this.cmbCertType = new veldadex.control.ComboBoxChar();
            this.txtAppPwdReWrite = new veldadex.control.TextBoxKeyBoard();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.txtAppPwd = new veldadex.control.TextBoxKeyBoard();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.txtAppAmount = new veldadex.control.TextBoxNumber();
            this.labelQueryImp24 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp26 = new veldadex.control.query.LabelQueryImp();
            this.txtCertNum = new veldadex.control.TextBoxChar();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.btnStorOutPrint = new veldadex.control.ButtonGold();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(828, 578);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.Controls.Add(this.dgvInFlow);
            this.gbFlow.Controls.Add(this.txtQrySheetNo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.dtpQryEndDate);
            this.gbFlow.Controls.Add(this.labelQueryImp16);
            this.gbFlow.Controls.Add(this.dtpQryStartdate);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(816, 356);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(721, 19);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // dgvInFlow
            // 
            this.dgvInFlow.AllowUserToAddRows = false;
            this.dgvInFlow.AllowUserToOrderColumns = true;
            this.dgvInFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInFlow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvInFlow.AutoSaveConfig = true;
            this.dgvInFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInFlow.ExcelTableName = "数据列表";
            this.dgvInFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvInFlow.IsDispInvRowColor = true;
            this.dgvInFlow.IsViewRowNum = true;
            this.dgvInFlow.LeaveChecked = true;
            this.dgvInFlow.Location = new System.Drawing.Point(6, 48);
            this.dgvInFlow.Name = "dgvInFlow";
            this.dgvInFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInFlow.RowTemplate.Height = 23;
            this.dgvInFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInFlow.ShowContextMenuStrip = true;
            this.dgvInFlow.Size = new System.Drawing.Size(804, 301);
            this.dgvInFlow.StartRowNum = 0;
            this.dgvInFlow.TabIndex = 9;
            this.dgvInFlow.SelectionChanged += new System.EventHandler(this.dgvInFlow_SelectionChanged);
            // 
            // txtQrySheetNo
            // 
            this.txtQrySheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQrySheetNo.IsNotNull = false;
            this.txtQrySheetNo.IsNull = false;
            this.txtQrySheetNo.IsPostCode = false;
            this.txtQrySheetNo.IsTelephone = false;
            this.txtQrySheetNo.Location = new System.Drawing.Point(335, 20);
            this.txtQrySheetNo.MaxLength = 18;
            this.txtQrySheetNo.Name = "txtQrySheetNo";
            this.txtQrySheetNo.Size = new System.Drawing.Size(47, 21);
            this.txtQrySheetNo.TabIndex = 0;
            this.txtQrySheetNo.TagLabel = "";
            this.txtQrySheetNo.TextToLower = false;
            this.txtQrySheetNo.Visible = false;
            this.txtQrySheetNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // btnQry
            // 
            this.btnQry.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(627, 18);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpQryEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEndDate.Location = new System.Drawing.Point(463, 19);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryEndDate.TabIndex = 3;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "结束日期";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(405, 23);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp16.TabIndex = 8;
            this.labelQueryImp16.Text = "结束日期";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryStartdate.Location = new System.Drawing.Point(68, 19);
            this.dtpQryStartdate.Name = "dtpQryStartdate";
            this.dtpQryStartdate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryStartdate.TabIndex = 2;
            this.dtpQryStartdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "开始日期";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(9, 23);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp3.TabIndex = 1;
            this.labelQueryImp3.Text = "开始日期";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "本地提货单编号";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(242, 24);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地提货单编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp1.Visible = false;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.gbDetail.Controls.Add(this.lbStorInfo);
            this.gbDetail.Controls.Add(this.cmbVarietyID);
            this.gbDetail.Controls.Add(this.cmbStorName);
            this.gbDetail.Controls.Add(this.cmbCityCode);
            this.gbDetail.Controls.Add(this.cmbTakeManName);
            this.gbDetail.Controls.Add(this.cmbCertType);
            this.gbDetail.Controls.Add(this.txtAppPwdReWrite);
            this.gbDetail.Controls.Add(this.labelQueryImp8);
            this.gbDetail.Controls.Add(this.txtAppPwd);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.Controls.Add(this.lblVarietyInfo);
            this.gbDetail.Controls.Add(this.txtAppAmount);
            this.gbDetail.Controls.Add(this.labelQueryImp24);
            this.gbDetail.Controls.Add(this.labelQueryImp26);
            this.gbDetail.Controls.Add(this.txtCertNum);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 372);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(816, 162);
            this.gbDetail.TabIndex = 1;
            this.gbDetail.TabStop = false;
            // 
            // lbStorInfo
            // 
            this.lbStorInfo.AutoSize = true;
            this.lbStorInfo.ControlValue = "";
            this.lbStorInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbStorInfo.ForeColor = System.Drawing.Color.Red;
            this.lbStorInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbStorInfo.Location = new System.Drawing.Point(57, 137);
            this.lbStorInfo.Name = "lbStorInfo";
            this.lbStorInfo.Size = new System.Drawing.Size(0, 12);
            this.lbStorInfo.TabIndex = 57;
            this.lbStorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbVarietyID
            // 
            this.cmbVarietyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarietyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarietyID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarietyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarietyID.FormattingEnabled = true;
            this.cmbVarietyID.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarietyID.IsNotNull = false;
            this.cmbVarietyID.IsNull = false;
            this.cmbVarietyID.Location = new System.Drawing.Point(118, 59);
            this.cmbVarietyID.Name = "cmbVarietyID";
            this.cmbVarietyID.SelectedItemValue = "";
            this.cmbVarietyID.Size = new System.Drawing.Size(160, 22);
            this.cmbVarietyID.TabIndex = 56;
            this.cmbVarietyID.Tag = "variety_id";
            this.cmbVarietyID.TagLabel = "";
            this.cmbVarietyID.SelectedIndexChanged += new System.EventHandler(this.cmbVarietyID_SelectedIndexChanged);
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
            this.cmbStorName.Location = new System.Drawing.Point(118, 36);
            this.cmbStorName.Name = "cmbStorName";
            this.cmbStorName.SelectedItemValue = "";
            this.cmbStorName.Size = new System.Drawing.Size(160, 22);
            this.cmbStorName.TabIndex = 55;
            this.cmbStorName.Tag = "stor_id";
            this.cmbStorName.TagLabel = "";
            this.cmbStorName.SelectedIndexChanged += new System.EventHandler(this.cmbStorName_SelectedIndexChanged);
            // 
            // cmbCityCode
            // 
            this.cmbCityCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCityCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCityCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCityCode.FormattingEnabled = true;
            this.cmbCityCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCityCode.IsNotNull = false;
            this.cmbCityCode.IsNull = false;
            this.cmbCityCode.Location = new System.Drawing.Point(118, 13);
            this.cmbCityCode.Name = "cmbCityCode";
            this.cmbCityCode.SelectedItemValue = "";
            this.cmbCityCode.Size = new System.Drawing.Size(160, 22);
            this.cmbCityCode.TabIndex = 54;
            this.cmbCityCode.Tag = "city_code";
            this.cmbCityCode.TagLabel = "";
            this.cmbCityCode.SelectedIndexChanged += new System.EventHandler(this.cmbCityCode_SelectedIndexChanged);
            // 
            // cmbTakeManName
            // 
            this.cmbTakeManName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTakeManName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTakeManName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTakeManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTakeManName.FormattingEnabled = true;
            this.cmbTakeManName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbTakeManName.IsNotNull = false;
            this.cmbTakeManName.IsNull = false;
            this.cmbTakeManName.Location = new System.Drawing.Point(600, 13);
            this.cmbTakeManName.Name = "cmbTakeManName";
            this.cmbTakeManName.SelectedItemValue = "";
            this.cmbTakeManName.Size = new System.Drawing.Size(179, 22);
            this.cmbTakeManName.TabIndex = 53;
            this.cmbTakeManName.Tag = "take_man";
            this.cmbTakeManName.TagLabel = "";
            this.cmbTakeManName.SelectedIndexChanged += new System.EventHandler(this.cmbTakeManName_SelectedIndexChanged);
            // 
            // cmbCertType
            // 
            this.cmbCertType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCertType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCertType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCertType.IsNotNull = false;
            this.cmbCertType.IsNull = false;
            this.cmbCertType.Location = new System.Drawing.Point(600, 36);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.SelectedItemValue = "";
            this.cmbCertType.Size = new System.Drawing.Size(179, 22);
            this.cmbCertType.TabIndex = 52;
            this.cmbCertType.Tag = "cert_type_id";
            this.cmbCertType.TagLabel = "";
            // 
            // txtAppPwdReWrite
            // 
            this.txtAppPwdReWrite.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppPwdReWrite.IsNull = true;
            this.txtAppPwdReWrite.Location = new System.Drawing.Point(118, 106);
            this.txtAppPwdReWrite.MaxLength = 6;
            this.txtAppPwdReWrite.Name = "txtAppPwdReWrite";
            this.txtAppPwdReWrite.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwdReWrite.TabIndex = 50;
            this.txtAppPwdReWrite.TabStop = true;
            this.txtAppPwdReWrite.Tag = "app_pwd_rewrite";
            this.txtAppPwdReWrite.TagLabel = "密码";
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "*提货密码确认";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(25, 110);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp8.TabIndex = 49;
            this.labelQueryImp8.Text = "*提货密码确认";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAppPwd
            // 
            this.txtAppPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppPwd.IsNull = true;
            this.txtAppPwd.Location = new System.Drawing.Point(118, 82);
            this.txtAppPwd.MaxLength = 6;
            this.txtAppPwd.Name = "txtAppPwd";
            this.txtAppPwd.Size = new System.Drawing.Size(160, 21);
            this.txtAppPwd.TabIndex = 48;
            this.txtAppPwd.TabStop = true;
            this.txtAppPwd.Tag = "app_pwd";
            this.txtAppPwd.TagLabel = "密码";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*提货密码";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(48, 86);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp7.TabIndex = 47;
            this.labelQueryImp7.Text = "*提货密码";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*提货城市";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(48, 17);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp4.TabIndex = 44;
            this.labelQueryImp4.Text = "*提货城市";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.ControlValue = "提货重量最小为XXX克，且为XXX的整数倍。";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(433, 110);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(369, 12);
            this.lblVarietyInfo.TabIndex = 43;
            this.lblVarietyInfo.Text = "提货重量最小为XXX克，且为XXX的整数倍。";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppAmount
            // 
            this.txtAppAmount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppAmount.IntDigit = 18;
            this.txtAppAmount.IsFloat = false;
            this.txtAppAmount.IsNotInNegative = false;
            this.txtAppAmount.IsNotNull = false;
            this.txtAppAmount.IsNull = false;
            this.txtAppAmount.IsPostCode = false;
            this.txtAppAmount.IsTelephone = false;
            this.txtAppAmount.Location = new System.Drawing.Point(600, 82);
            this.txtAppAmount.MaxLength = 18;
            this.txtAppAmount.Name = "txtAppAmount";
            this.txtAppAmount.Size = new System.Drawing.Size(179, 21);
            this.txtAppAmount.TabIndex = 11;
            this.txtAppAmount.Tag = "app_amount";
            this.txtAppAmount.TagLabel = "";
            this.txtAppAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAppAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp24
            // 
            this.labelQueryImp24.AutoSize = true;
            this.labelQueryImp24.ControlValue = "*申请提货重量(克)";
            this.labelQueryImp24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp24.Location = new System.Drawing.Point(486, 86);
            this.labelQueryImp24.Name = "labelQueryImp24";
            this.labelQueryImp24.Size = new System.Drawing.Size(107, 12);
            this.labelQueryImp24.TabIndex = 15;
            this.labelQueryImp24.Text = "*申请提货重量(克)";
            this.labelQueryImp24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp26
            // 
            this.labelQueryImp26.AutoSize = true;
            this.labelQueryImp26.ControlValue = "*提货品种";
            this.labelQueryImp26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp26.Location = new System.Drawing.Point(48, 63);
            this.labelQueryImp26.Name = "labelQueryImp26";
            this.labelQueryImp26.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp26.TabIndex = 14;
            this.labelQueryImp26.Text = "*提货品种";
            this.labelQueryImp26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCertNum
            // 
            this.txtCertNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCertNum.IsNotNull = false;
            this.txtCertNum.IsNull = false;
            this.txtCertNum.IsPostCode = false;
            this.txtCertNum.IsTelephone = false;
            this.txtCertNum.Location = new System.Drawing.Point(600, 59);
            this.txtCertNum.MaxLength = 31;
            this.txtCertNum.Name = "txtCertNum";
            this.txtCertNum.Size = new System.Drawing.Size(179, 21);
            this.txtCertNum.TabIndex = 5;
            this.txtCertNum.Tag = "cert_num";
            this.txtCertNum.TagLabel = "";
            this.txtCertNum.TextToLower = false;
            this.txtCertNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown);
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "*证件编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(534, 63);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp12.TabIndex = 0;
            this.labelQueryImp12.Text = "*证件编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "*证件类型";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(534, 40);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp6.TabIndex = 0;
            this.labelQueryImp6.Text = "*证件类型";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "*提货人";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(545, 17);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(47, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "*提货人";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*提货仓库";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(48, 40);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "*提货仓库";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbButton
            // 
            this.gbButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                | System.Windows.Forms.AnchorStyles.Right;
            this.gbButton.Controls.Add(this.btnStorOutPrint);
            this.gbButton.Controls.Add(this.btnPrint);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 533);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(816, 39);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnStorOutPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnStorOutPrint.Location = new System.Drawing.Point(97, 11);
            this.btnStorOutPrint.Name = "btnStorOutPrint";
            this.btnStorOutPrint.Size = new System.Drawing.Size(116, 23);
            this.btnStorOutPrint.TabIndex = 10;
            this.btnStorOutPrint.Text = "出库申请单打印";
            this.btnStorOutPrint.UseVisualStyleBackColor = true;
            this.btnStorOutPrint.Visible = false;
            this.btnStorOutPrint.Click += new System.EventHandler(this.btnStorOutPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPrint.Location = new System.Drawing.Point(8, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "提货单打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(726, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(554, 14);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(79, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "申请提货(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(640, 13);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(79, 23);
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "撤销申请(&U)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // FrmTakeSheetFlowInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 574);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetFlowInterface";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.Load += new System.EventHandler(this.FrmTakeSheetFlowInterface_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
