/*
 * Runs a form that lists, submits and cancels pickup-sheet applications, resets a sheet's password
 * and prints two reports. ShowForm builds the grid from three position-matched column constants
 * and loads lookups, and the Load handler then fills the pickup-person combo by account type.
 * Query, apply and cancel share ReqT5101, told apart by oper_flag and rebuilt for each call; apply
 * runs CheckInput first, and cancel takes its keys from the current grid row. Printing stores the
 * sheet number in a field and starts one worker thread that fetches the sheet with ReqT5103 and
 * shows a report through Invoke, while a modal waiting form blocks the UI.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.form;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans3.msg.req;
using veldadex.trans3.msg.rsp;
using ReqT5101 = veldadex.trans3.msg.req.ReqT5101;
using RspT5101 = veldadex.trans3.msg.rsp.RspT5101;
using veldadex.trans.form.query;

namespace veldadex.trans3.form.other
{
    /// <summary>
    /// 窗体类:提货单查询录入
    /// </summary>
    public class FrmTakeSheetFlowInterface : NormalBaseForm
    {
        #region Constants
        /// <summary>
        /// The three lists are matched by position: the nth name, caption and width describe the
        /// same column. Adding a column means adding an entry to all three at the same position,
        /// and adding a value in btnQry_Click in that same order.
        /// </summary>
        private const string sColumnText = "提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货申请人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息,提货人联系方式";
        /// <summary>
        /// These names are the keys the rest of the form uses. ShowForm,
        /// dgvInFlow_SelectionChanged, btnDel_Click and the print handlers look cells up by these
        /// exact strings, so renaming one here means renaming it in each of those lookups too.
        /// </summary>
        private const string sColumnName = "local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg,tel";
        /// <summary>
        /// Entries are padded with spaces so they line up under the captions above. The width list
        /// has 32 entries, one per name.
        /// </summary>
        private const string sColumnWidth = "  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110                 ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80,120";
        /// <summary>
        /// These column names must appear in sColumnName. Their cells are aligned with mode "3" in
        /// ShowForm.
        /// </summary>
        private const string sTextAlignColumns = "self_draw,trade_draw,app_amount,take_margin";
        /// <summary>
        /// Values for ReqT5101.oper_flag: 1 queries the list, 2 submits a new application and 3
        /// cancels one. The same request type serves all three operations.
        /// </summary>
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private const int DEL_FLAG = 3;
 
        #endregion Constants

        #region Fields
        private GroupBoxGold WorkGroupBox;
        /// <summary>
        /// gbDetail is the container passed to CommUtil.BindControlToMsg in btnAdd_Click, so only
        /// controls placed inside it can add values to an apply request.
        /// </summary>
        private GroupBoxGold gbDetail;
        private GroupBoxGold gbButton;
        private GroupBoxGold gbFlow;
        /// <summary>
        /// The comma-separated constants are rewritten with Constant.SEPARATOR_RECORD[0] before
        /// being handed to ArrayListMsg. This lets them be written readably above.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ButtonGold btnApply;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnQry;
        private ButtonGold btnCancel;
        private ButtonGold btnDel;
        private LabelQueryImp labelQueryImp6;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp labelQueryImp12;
        private LabelQueryImp labelQueryImp11; 
        /// <summary>
        /// Copy of Global.AccountType taken in ShowForm. CheckInput, btnAdd_Click, btnDel_Click and
        /// cmbTakeManName_SelectedIndexChanged read this copy, while ControlsTxtAcctNoClick reads
        /// Global.AccountType directly.
        /// </summary>
        private string sAcctType = "";
        private veldadex.control.TextBoxChar txtCertNum;
        private veldadex.control.DateTimePickerGold dtpQryStartdate;
        private veldadex.control.DateTimePickerGold dtpQryEndDate;
        private LabelQueryImp labelQueryImp16;
        private LabelQueryImp labelQueryImp24;
        private LabelQueryImp labelQueryImp26;
        /// <summary>
        /// Maps a pickup person's name to that person's record from Global.Alm_Take_Man_List: [0]
        /// name, [1] certificate type, [2] certificate number.
        /// </summary>
        private System.Collections.Hashtable htTakeManCert = new System.Collections.Hashtable();
        /// <summary>
        /// Holds whole grams typed by the user, since IsFloat is off for this box. CheckInput
        /// parses the text with Convert.ToInt64 before comparing it with the chosen variety's
        /// limits.
        /// </summary>
        private TextBoxNumber txtAppAmount;
        private LabelQueryImp lblVarietyInfo;
        private TextBoxChar txtQrySheetNo;
        /// <summary>
        /// The variety list is read from the cache once, when the form is built. setVarietyValue
        /// searches this copy.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// Holds the variety last matched by setVarietyValue. It is reset to a blank Variety
        /// whenever no match is found.
        /// </summary>
        private Variety variety = new Variety();
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp7;
        /// <summary>
        /// Rebuilt at the start of btnQry_Click, btnAdd_Click and btnDel_Click. Between operations
        /// the pair holds whatever the last of those three sent and received.
        /// </summary>
        protected ReqT5101 m_reqT5101 = new ReqT5101();
        protected RspT5101 m_rspT5101 = new RspT5101();
        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();
        protected ReqT2012 m_reqT2012 = new ReqT2012();
        protected RspT2012 m_rspT2012 = new RspT2012();
        /// <summary>
        /// Each row holds display strings in sColumnName order. The cancel, selection and print
        /// handlers read cells back from CurrentRow by column name, so the grid is both the list
        /// the user sees and the source of keys for later requests.
        /// </summary>
        private DataGridViewGold dgvInFlow;
        /// <summary>
        /// Both password boxes have MaxLength 6. CheckInput requires them non-empty, numeric and
        /// identical, and ClearControl empties them after every successful apply or cancel.
        /// </summary>
        private TextBoxKeyBoard txtAppPwd;
        private TextBoxKeyBoard txtAppPwdReWrite;
        private LabelQueryImp labelQueryImp8;
        /// <summary>
        /// Holds only the two items ShowForm adds, "s" and "h". It is disabled, so code sets its
        /// value from the chosen pickup person and the user does not.
        /// </summary>
        private ComboBoxChar cmbCertType;
        /// <summary>
        /// Filled on Load from Global.Alm_Take_Man_List. Its item values are the names used as keys
        /// into htTakeManCert.
        /// </summary>
        private ComboBoxChar cmbTakeManName;
        private ComboBoxChar cmbVarietyID;
        /// <summary>
        /// Its items depend on the selected city and are reloaded by
        /// cmbCityCode_SelectedIndexChanged. Its Tag, stor_id, routes the selected value into the
        /// apply request.
        /// </summary>
        private ComboBoxChar cmbStorName;
        private ComboBoxChar cmbCityCode;
        /// <summary>
        /// Only one print worker is kept. A new print request stops the previous one before
        /// starting.
        /// </summary>
        private Thread threadPrint = null;
        /// <summary>
        /// One waiting form is reused for every print. The print handler shows it modally, and the
        /// worker thread closes it when its report work ends.
        /// </summary>
        private FrmWaiting frmWaiting = new FrmWaiting();
        /// <summary>
        /// Set by the print handlers and read by the print worker thread.
        /// </summary>
        private string sheet_no = string.Empty;
        private ButtonGold btnStorOutPrint;
        private ButtonGold btnPrint;
        /// <summary>
        /// dgvInFlow_SelectionChanged enables this button together with btnDel, depending on the
        /// status of the selected row.
        /// </summary>
        private ButtonGold btnModify;
        private LabelQryImp lbStorInfo;
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private System.ComponentModel.IContainer components = null;
        #endregion Fields

        #region Creator
        /// <summary>
        /// 构造器
        /// </summary>
        public FrmTakeSheetFlowInterface()
        {
            // Only the controls are created here. Columns, lookup lists and combo contents are
            // loaded later in ShowForm, so the form cannot be used until that method has run.
            InitializeComponent();
        }
        #endregion Creator

        #region interface ILogicOperation
        /// <summary>
        /// 传入参数并打开界面的方法
        /// </summary>
        /// <param name="v_sParam"></param>
        public  void ShowForm(string v_sParam)
        {
            // The favourite marker takes its menu item, background colour and image name from
            // members of the base form. These must be set before ShowForm is called for the marker
            // to show the right state.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Any pic_name other than "redheart" shows the gray image.
            if (pic_name == "redheart")
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            else
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            // Clears the hint label, which the designer fills with a placeholder until a variety
            // is chosen.
            lblVarietyInfo.Text = string.Empty;
            
            // Cached here and consulted later: "2" and "3" change how the pickup-person fields
            // behave.
            sAcctType = Global.AccountType;

            // Columns are cleared first so that calling ShowForm again does not add the columns
            // twice.
            dgvInFlow.Columns.Clear();
            // AddColumn pairs each name with the caption at the same position. Every later step in
            // this method addresses these columns by name, so this call has to come first.
            dgvInFlow.AddColumn(this.almColumnName, this.almColumnText);
            // The hidden columns still hold values. btnDel_Click reads app_exch_date from one of
            // them, so hide such columns rather than remove them.
            dgvInFlow.Columns["cust_id"].Visible = false;
            dgvInFlow.Columns["app_exch_date"].Visible = false;
            dgvInFlow.Columns["cancel_exch_date"].Visible = false;
            dgvInFlow.Columns["is_other_take"].Visible = false;
            dgvInFlow.Columns["take_affirm"].Visible = false;
            dgvInFlow.Columns["rsp_code"].Visible = false;

            dgvInFlow.Columns["acct_no"].Visible = false;
            dgvInFlow.Columns["app_record"].Visible = false;
            dgvInFlow.Columns["app_start_date"].Visible = false;
            dgvInFlow.Columns["cancel_record"].Visible = false;
            dgvInFlow.Columns["send_stat"].Visible = false;

            // Visible columns get the low display positions and hidden ones follow, so the grid
            // shows the important fields first.
            dgvInFlow.Columns["local_sheet_no"].DisplayIndex = 0;
            dgvInFlow.Columns["sheet_no"].DisplayIndex = 1;
            dgvInFlow.Columns["variety_id"].DisplayIndex = 2;
            dgvInFlow.Columns["app_amount"].DisplayIndex = 3;
            dgvInFlow.Columns["city_code"].DisplayIndex = 4;
            dgvInFlow.Columns["stor_id"].DisplayIndex = 5;
            dgvInFlow.Columns["stat"].DisplayIndex = 6;
            dgvInFlow.Columns["app_date"].DisplayIndex = 7;
            dgvInFlow.Columns["app_time"].DisplayIndex = 8;
            dgvInFlow.Columns["app_end_date"].DisplayIndex = 9;
            dgvInFlow.Columns["take_margin"].DisplayIndex = 10;
            dgvInFlow.Columns["cancel_date"].DisplayIndex = 11;
            dgvInFlow.Columns["cancel_time"].DisplayIndex = 12;
            dgvInFlow.Columns["draw_type"].DisplayIndex = 13;
            dgvInFlow.Columns["self_draw"].DisplayIndex = 14;
            dgvInFlow.Columns["trade_draw"].DisplayIndex = 15;
            dgvInFlow.Columns["take_man"].DisplayIndex = 16;
            dgvInFlow.Columns["cert_type_id"].DisplayIndex = 17;
            dgvInFlow.Columns["cert_num"].DisplayIndex = 18;
            dgvInFlow.Columns["rsp_msg"].DisplayIndex = 19;
            // Positions 20 to 30 go to the columns hidden above. tel stays visible and is placed
            // last, at 31.
            dgvInFlow.Columns["acct_no"].DisplayIndex = 20;
            dgvInFlow.Columns["cust_id"].DisplayIndex = 21;
            dgvInFlow.Columns["app_record"].DisplayIndex = 22;
            dgvInFlow.Columns["app_exch_date"].DisplayIndex = 23;
            dgvInFlow.Columns["app_start_date"].DisplayIndex = 24;
            dgvInFlow.Columns["cancel_exch_date"].DisplayIndex = 25;
            dgvInFlow.Columns["cancel_record"].DisplayIndex = 26;
            dgvInFlow.Columns["send_stat"].DisplayIndex = 27;
            dgvInFlow.Columns["is_other_take"].DisplayIndex = 28;
            dgvInFlow.Columns["take_affirm"].DisplayIndex = 29;
            dgvInFlow.Columns["rsp_code"].DisplayIndex = 30;
            dgvInFlow.Columns["tel"].DisplayIndex = 31;
            // Widths are paired with names by position, so the padded sColumnWidth list has to
            // stay in step with sColumnName. Setting them after the display order does not affect
            // which width each named column gets.
            dgvInFlow.SetColumnWidth(this.almColumnName, this.almColumnWidth);
            // The four columns named in sTextAlignColumns hold the weight and margin texts, and
            // all four get the same alignment mode.
            dgvInFlow.SetColumnAlign(this.almTextAlignColumns, "3");
            // Single selection keeps one current row for btnDel_Click, btnModify_Click and the
            // print handlers, which all act on CurrentRow or SelectedRows[0]. ReadOnly stops edits
            // to cells whose text is later sent back in requests.
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;
            // The config name selects which saved layout is used. AutoSaveConfig is on in the
            // designer, so user changes to the layout are kept under this name.
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            // This is loaded after the default order, widths and alignment are set, so whatever it
            // loads is applied on top of those defaults.
            dgvInFlow.LoadConfigInfo();

            // The table is cleared before being refilled because Hashtable.Add throws on a key
            // that already exists.
            htTakeManCert.Clear();
            foreach (ArrayListMsg alm in Global.Alm_Take_Man_List)
            {
                // A name that appears twice in Global.Alm_Take_Man_List makes Add throw here.
                // ControlsTxtAcctNoClick instead replaces duplicates.
                htTakeManCert.Add(alm[0], alm);
            }

            // "s" is the identity-card code. CheckInput runs the Chinese ID-card check only for
            // this value.
            this.cmbCertType.AddItem("s", "身份证");
            this.cmbCertType.AddItem("h", "护照");

            // setVarietyValue finds a match only when the item values filled in here equal the
            // variety_id values in the almVariety copy taken when the form was built.
            DBCache.GetVariety(this.cmbVarietyID, false,false);
            // The city list fills cmbCityCode, whose selection later decides which warehouses
            // cmbStorName offers.
            DBCache.GetCityCodeInfo(this.cmbCityCode, true, false, true);

            // The certificate fields are never typed into. They are filled from the selected
            // pickup person.
            this.cmbCertType.Enabled = false;
            this.txtCertNum.Enabled = false;
            // The form is shown only after the grid, htTakeManCert and the combos are ready. This
            // way the pickup-person lookup is filled before the user can pick a name.
            base.Show();
        }

        #endregion interface ILogicOperation

        #region Private Method
        /// <summary>
        /// Finds the Variety whose variety_id equals the selected item value. If none matches, the
        /// field stays a fresh Variety with default limits, and CheckInput then validates against
        /// those defaults.
        /// </summary>
        private void setVarietyValue()
        {
            variety = new Variety();

            foreach (Variety v in almVariety)
            {
                // Only the selected value is trimmed and variety_id is not, so ids must be stored
                // without padding to match.
                if (v.variety_id == this.cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = v;
                    // If almVariety holds the same id twice, the first matching entry wins.
                    break;
                }
            }
        }
        /// <summary>
        /// 根据交易账号的onClick事件添加及更改显示项
        /// </summary>
        private void ControlsTxtAcctNoClick()
        {
            // Items are cleared before the refill so that calling this method again does not list
            // the same names twice.
            cmbTakeManName.Items.Clear();
            // Account type "3" is tied to the first registered pickup person only. The combo is
            // disabled, so CheckInput skips the name check, and the certificate fields are set
            // once here.
            if (Global.AccountType == "3")
            {
                // With an empty list, nothing is selected and the name combo stays enabled.
                // CheckInput then asks for a name that cannot be picked.
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    // Only the first record of the list is used. Any further registered persons
                    // are ignored for this account type.
                    ArrayListMsg list = (ArrayListMsg)Global.Alm_Take_Man_List[0];
                    string take_man = System.Convert.ToString(list[0]);
                    string cert_type_id = System.Convert.ToString(list[1]);
                    string cert_num = System.Convert.ToString(list[2]);
                    this.cmbTakeManName.Enabled = false;

                    this.cmbTakeManName.AddItem(take_man, take_man);
                    // Selecting the name raises cmbTakeManName_SelectedIndexChanged. That handler
                    // skips type "3" through sAcctType, so the certificate values come only from
                    // the two lines below.
                    this.cmbTakeManName.SelectedItemValue = take_man;
                    // The stored certificate type code is selected from the two items ShowForm
                    // added to cmbCertType.
                    this.cmbCertType.SelectedItemValue = cert_type_id;
                    this.txtCertNum.Text = cert_num;
                }
            }
            else
            {
                // For every other account type, each registered person becomes a choice. The
                // certificate fields are filled later, when cmbTakeManName_SelectedIndexChanged
                // looks the name up.
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    foreach (ArrayListMsg list in Global.Alm_Take_Man_List)
                    {
                        string take_man = System.Convert.ToString(list[0]);
                        string cert_type_id = System.Convert.ToString(list[1]);
                        string cert_num = System.Convert.ToString(list[2]);
                        // Text and value are both the name, and the value is what the selection
                        // handler uses as the htTakeManCert key.
                        this.cmbTakeManName.AddItem(take_man, take_man);

                        // The old entry is removed first so that a repeated name does not throw.
                        // The later record wins.
                        if (htTakeManCert.Contains(take_man)) htTakeManCert.Remove(take_man);
                        htTakeManCert.Add(take_man, list);
                    }
                }
            }
            // The remaining entry controls are enabled for every account type.
            this.cmbCityCode.Enabled = true;
            // The warehouse list depends on the city, so it stays disabled until
            // cmbCityCode_SelectedIndexChanged loads it.
            this.cmbStorName.Enabled = false;
            this.cmbVarietyID.Enabled = true;
            this.txtAppAmount.Enabled = true;

            this.txtAppPwd.Enabled = true;
            this.txtAppPwdReWrite.Enabled = true;
        }
        /// <summary>
        /// 查询Button单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQry_Click(object sender, System.EventArgs e)
        {
            // almData collects one ArrayListMsg per response row. almItem is replaced for each row
            // so that rows do not share one list.
            ArrayListMsg almData = new ArrayListMsg();
            ArrayListMsg almItem = new ArrayListMsg();

            // A fresh request/response pair is built per call, so fields left over from an apply
            // or cancel are not sent with the query.
            this.m_reqT5101 = new ReqT5101();
            this.m_rspT5101 = new RspT5101();

            this.m_reqT5101.oper_flag = INI_FLAG;
            // The sheet-number box is hidden in the designer, so this is normally empty, which the
            // query takes as no filter.
            this.m_reqT5101.local_sheet_no = this.txtQrySheetNo.Text.Trim();
            // The query sends the login user id as cust_id, whereas btnAdd_Click sends
            // Global.CUST_ID in that field.
            this.m_reqT5101.cust_id = Global.GReqHead.user_id;
            // Dates go out as eight digits, year, month and day, in the form yyyyMMdd.
            this.m_reqT5101.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            this.m_reqT5101.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
            // btnAdd_Click sends the same value, and btnDel_Click does not set this field.
            this.m_reqT5101.pickup_sourt = "1";

            // The call is made on the UI thread and the response is read as soon as it returns, so
            // the form waits for the reply before filling the grid.
            MsgUtil.TransForNormal(this.m_reqT5101, this.m_rspT5101);

            // On failure the grid is left unchanged. It is not cleared.
            if (MsgUtil.CheckRspCode(this.m_rspT5101))
            {
                // The detail table in the response is turned into one RspT5101 instance per row.
                System.Object[] res = (System.Object[])m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());

                // An empty detail table gives an empty array, so AddData is then called with no
                // rows.
                foreach (RspT5101 rspData in res)
                {
                    // The values must be added in exactly the order of sColumnName. AddData pairs
                    // them with the columns by position.
                    almItem = new ArrayListMsg();
                    almItem.Add(rspData.local_sheet_no);
                    almItem.Add(rspData.sheet_no);
                    almItem.Add(rspData.acct_no);
                    almItem.Add(rspData.cust_id);
                    // Status is stored as its display text. dgvInFlow_SelectionChanged and the
                    // print handlers convert it back with GetCodeValue, so both must use the same
                    // code table, "b_sheet_stat".
                    almItem.Add(DBCache.GetCodeDesc("b_sheet_stat", rspData.stat));
                    // The variety cell holds what DBCache.GetVariety returns for the id, not the
                    // raw id from the response.
                    almItem.Add(DBCache.GetVariety(rspData.variety_id));
                    // The weights arrive as numbers and are turned into plain text here. Only the
                    // margin goes through CommUtil.FormatFund.
                    almItem.Add(rspData.app_amount.ToString());
                    almItem.Add(DBCache.GetCodeDesc("b_pickup_type", rspData.draw_type));
                    almItem.Add(rspData.self_draw.ToString());
                    almItem.Add(rspData.trade_draw.ToString());
                    almItem.Add(rspData.city_code);
                    // The warehouse column shows a name from DBCache instead of the stor_id, while
                    // city_code is shown unchanged.
                    almItem.Add(DBCache.GetStorName(rspData.stor_id));
                    almItem.Add(rspData.take_man);
                    almItem.Add(DBCache.GetCodeDesc("cert_type", rspData.cert_type_id));
                    almItem.Add(rspData.cert_num);
                    almItem.Add(rspData.app_record);
                    // Dates pass through CommUtil.FormatDateTime and times through
                    // CommUtil.FormatTime, so the grid shows formatted text rather than the raw
                    // response values.
                    almItem.Add(CommUtil.FormatDateTime(rspData.app_date));
                    almItem.Add(CommUtil.FormatTime(rspData.app_time));
                    almItem.Add(CommUtil.FormatDateTime(rspData.app_exch_date));
                    almItem.Add(CommUtil.FormatDateTime(rspData.app_start_date)); 
                    almItem.Add(CommUtil.FormatDateTime(rspData.app_end_date));
                    almItem.Add(CommUtil.FormatDateTime(rspData.cancel_date));
                    almItem.Add(CommUtil.FormatTime(rspData.cancel_time));
                    almItem.Add(CommUtil.FormatDateTime(rspData.cancel_exch_date));
                    almItem.Add(rspData.cancel_record);
                    almItem.Add(DBCache.GetCodeDesc("b_send_stat", rspData.send_stat));
                    // Margin, dates and times are stored as formatted strings, so the grid cells
                    // are text, not numbers or dates.
                    almItem.Add(CommUtil.FormatFund(rspData.take_margin));
                    almItem.Add(CommUtil.FormatYesNo(rspData.is_other_take));
                    almItem.Add(CommUtil.FormatYesNo(rspData.take_affirm));
                    // rsp_code goes into a hidden column while rsp_msg is shown, so the user sees
                    // the message text returned for each sheet.
                    almItem.Add(rspData.rsp_code);
                    almItem.Add(rspData.rsp_msg);
                    almItem.Add(rspData.tel);

                    almData.Add(almItem);
                }
                // AddData pairs each item's values with almColumnName by position, as the column
                // constants at the top require.
                dgvInFlow.AddData(almColumnName, almData);
            }
        }
		
		/// <summary>
        /// 增加按钮的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Nothing is sent unless every check passes and the user confirms the summary.
            if (this.CheckInput())
            {
                // The confirmation lists the visible texts of the chosen variety, weight,
                // warehouse and person, not the codes that will be sent.
                string strMessage = "";

                strMessage = "提货品种：" + cmbVarietyID.SelectedItemText + ",";
                strMessage += "申请提货重量：" + txtAppAmount.Text + ",";
                strMessage += "提货仓库：" + cmbStorName.SelectedItemText + ",";
                strMessage += "提货人：" + cmbTakeManName.SelectedItemText + ",";
                strMessage += "是否确认执行申请？";

                // A No answer leaves every field as typed and sends nothing.
                if (CommUtil.ShowYesNoBitMsg(strMessage))
                {
                    this.m_reqT5101 = new ReqT5101();
                    this.m_rspT5101 = new RspT5101();

                    this.m_reqT5101.oper_flag = APP_FLAG;
                    // Controls in gbDetail are tagged with request field names (city_code,
                    // stor_id, variety_id, take_man, cert_type_id, cert_num, app_amount, app_pwd).
                    // Changing a Tag changes which request field a control fills.
                    CommUtil.BindControlToMsg(gbDetail, m_reqT5101);
                    this.m_reqT5101.app_record = Global.GReqHead.user_id;
                    // The account number sent is the logged-in user id, the same value as
                    // app_record.
                    this.m_reqT5101.acct_no = Global.GReqHead.user_id;
                    this.m_reqT5101.cust_id = Global.CUST_ID;
                    // The password is set explicitly, trimmed, after binding, so this value is the
                    // one sent.
                    this.m_reqT5101.app_pwd = this.txtAppPwd.Text.Trim();
                    // The same source value "1" is sent on query and apply.
                    this.m_reqT5101.pickup_sourt = "1";

                    // Sent on the UI thread after all fields are set. By this point the binding
                    // above has already copied the tagged controls into the request.
                    MsgUtil.TransForNormal(this.m_reqT5101, this.m_rspT5101);

                    // On a failed response this method shows nothing more and leaves the fields
                    // filled, so the user can correct them and retry.
                    if (MsgUtil.CheckRspCode(this.m_rspT5101))
                    {
                        // The list is not refreshed automatically. The user has to press Query.
                        CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！");
                        // Only account type "2" clears the pickup person. Type "3" keeps its fixed
                        // person, and other types keep the last choice.
                        if (this.sAcctType == "2")
                        {
                            // Clearing the name raises the name selection handler. Its length test
                            // leaves these certificate fields alone, so they are cleared here
                            // directly.
                            this.cmbTakeManName.SelectedIndex = -1;
                            this.cmbCertType.SelectedIndex = -1;
                            this.txtCertNum.Clear();
                        }

                        // ClearControl leaves the pickup person alone, which is why the person is
                        // cleared separately above.
                        this.ClearControl();
                    }
                }
            }
        }
		
        /// <summary>
        /// 删除按钮的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            // With FullRowSelect and MultiSelect off, the selected row and CurrentRow are the same
            // row.
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                // Nothing is sent unless the user answers Yes. The row keys are read only after
                // that answer.
                if (System.Windows.Forms.DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    this.m_reqT5101 = new ReqT5101();
                    this.m_rspT5101 = new RspT5101();

                    // The local serial number of the current row identifies which application is
                    // cancelled.
                    this.m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    // The cancel sends Global.ACCT_NO as the account, while the apply sends the
                    // login user id in that field.
                    this.m_reqT5101.acct_no = Global.ACCT_NO;
                    // The exchange date of the original application is sent with the cancel. It
                    // comes from a hidden column.
                    this.m_reqT5101.app_exch_date = Convert.ToString(dgvInFlow.CurrentRow.Cells["app_exch_date"].Value);
                    this.m_reqT5101.oper_flag = DEL_FLAG;
                    // The pickup person is taken from the row's display cell, as btnQry_Click
                    // filled it from the response.
                    this.m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);
                    // Like the other operations, the cancel is sent on the UI thread and its
                    // response is checked right after.
                    MsgUtil.TransForNormal(this.m_reqT5101, this.m_rspT5101);

                    if (MsgUtil.CheckRspCode(this.m_rspT5101))
                    {
                        // The follow-up matches a successful apply: a message, the person cleared
                        // for type "2", and the entry controls reset.
                        CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
                        if (this.sAcctType == "2")
                        {
                            this.cmbTakeManName.SelectedIndex = -1;
                            this.cmbCertType.SelectedIndex = -1;
                            this.txtCertNum.Clear();
                        }
                        this.ClearControl();
                    }
                }
            }
        }
        /// <summary>
        /// 验证输入
        /// </summary>
        private bool CheckInput()
        {
            // This first test rejects empty password fields before any other check. The later,
            // separate password messages are reached only when this one passes.
            if (txtAppPwd.Text.Trim().Length <= 0 || txtAppPwdReWrite.Text.Trim().Length <= 0)
            {
                CommUtil.ShowErrMsg("请填写提货密码！");
                return false;
            }
            // A disabled name combo, as for account type "3", is not checked.
            if (this.cmbTakeManName.Enabled && this.cmbTakeManName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请填写提货人姓名！");
                cmbTakeManName.Focus();
                return false;
            }
            // City, warehouse and variety are each required. Warehouse items only exist once a
            // city has been chosen.
            if (this.cmbCityCode.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择提货城市！");
                cmbCityCode.Focus();
                return false;
            }
            if (this.cmbStorName.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择仓库！");
                cmbStorName.Focus();
                return false;
            }
            if (this.cmbVarietyID.SelectedIndex < 0)
            {
                CommUtil.ShowErrMsg("请选择交割品种！");
                cmbVarietyID.Focus();
                return false;
            }
            //对交割数量的验证
            try
            {
                // Refreshes variety from the current combo selection, so the limits checked below
                // belong to the variety chosen now.
                setVarietyValue();
                Int64 appamount = 0;
                // An empty amount counts as 0, so it fails the minimum check whenever min_pickup
                // is above zero.
                if (txtAppAmount.Text.Trim().Length > 0)
                    appamount = Convert.ToInt64(txtAppAmount.Text.Trim());
                Int64 min_pickup = 0;
                Int64 pickup_base = 0;

                min_pickup = Convert.ToInt64(variety.min_pickup.ToString());
                pickup_base = Convert.ToInt64(variety.pickup_base.ToString());

                // With min_pickup at 1000, an amount of 900 is refused here, before the step check
                // runs.
                if (appamount < min_pickup)
                {
                    CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                    return false;
                }

                // The amount must be the minimum plus a whole number of steps. With min_pickup
                // 1000 and pickup_base 100, 1300 passes, and 1250 leaves 50 over and fails.
                if ((appamount - min_pickup) % pickup_base != 0)
                {
                    CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                    return false;
                }
            }
            catch (System.Exception)
            {
                // Any exception in the amount block ends validation with false and no message.
                // This includes text that is not a whole number, or a pickup_base of 0 that makes
                // the remainder divide by zero.
                return false;
            }

            // Account type "3" uses the certificate already on record, so its certificate checks
            // are skipped.
            if (sAcctType != "3")
            {
                //验证证件类型
                if (this.cmbCertType.SelectedIndex < 0)
                {
                    // The certificate type must still be selected even though the combo is
                    // disabled. An empty selection here means no pickup person has been chosen.
                    CommUtil.ShowInfoMsg("请选择证件类型！");
                    cmbCertType.Focus();
                    return false;
                }
                // A failed ID-card check only warns. Answering Yes lets the application go ahead.
                if (this.cmbCertType.SelectedItemValue.Trim() == "s"
                    && !CommUtil.CheckIDCard_CHS(this.txtCertNum.Text.Trim()))
                {
                    // A Yes answer falls through to the remaining certificate checks rather than
                    // returning true at once.
                    if (System.Windows.Forms.DialogResult.No ==
                        CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
                    {
                        this.txtCertNum.Focus();
                        return false;
                    }
                }
                //验证证件代码
                if (this.txtCertNum.Text.Trim().Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请填写证件号码！");
                    txtCertNum.Focus();
                    return false;
                }
                if (txtCertNum.Text.Trim().Length > 0)
                {
                    // Letters and digits only, at least one character. Spaces, hyphens and
                    // full-width characters fail.
                    Regex reg = new Regex("^((\\d)|([A-Za-z]))+$");
                    if (!reg.IsMatch(txtCertNum.Text.Trim()))
                    {
                        CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
                        txtCertNum.Focus();
                        return false;
                    }
                }
            }
            //验证密码
            if (txtAppPwd.Text.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请输入提货密码！");
                txtAppPwd.Focus();
                return false;
            }
            // Char.IsNumber accepts any Unicode numeric character, not only 0 to 9.
            if (!IsNum(txtAppPwd.Text.Trim()))
            {
                // The password must be numeric characters only. Its length is already capped at 6
                // by the text box.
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
            // The two password fields are compared untrimmed, although the empty checks above
            // trim.
            if (txtAppPwd.Text != txtAppPwdReWrite.Text)
            {
                CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
                return false;
            }
            // Reaching this line means every check passed. btnAdd_Click then asks the user to
            // confirm before sending.
            return true;
        }

        /// <summary>
        /// Returns true for an empty string. Callers check the length before calling.
        /// </summary>
        private bool IsNum(string value)
        {
            // Each character must pass Char.IsNumber. The first one that fails ends the loop with
            // false.
            foreach (char c in value)
            {
                if (!Char.IsNumber(c))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 取消退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes the form. Any entries still in gbDetail are discarded.
            Close();
        }
        /// <summary>
        /// 品种选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbVarietyID_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // ClearControl sets the index to -1, which raises this event. The guard keeps the hint
            // from being rebuilt for no selection.
            if (this.cmbVarietyID.SelectedIndex >= 0)
            {
                setVarietyValue();
                // The hint uses the same min_pickup and pickup_base that CheckInput validates
                // against.
                lblVarietyInfo.Text = "提货重量最小为 " + variety.min_pickup.ToString() + " 克，且为 " + variety.pickup_base.ToString() + " 的整数倍。";
            }
        }
        /// <summary>
        /// 提货城市的改变处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCityCode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each city change reloads the warehouse list for that city, dropping any earlier
            // warehouse choice. ClearControl reaches here too, with the city cleared.
            this.cmbStorName.Enabled = true;
            //显示该城市下的所有交割仓库
            DBCache.GetStorByCityCode(cmbStorName, cmbCityCode.SelectedItemValue.Trim(), false);
        }
        /// <summary>
        /// 姓名选择改变后 相应证件类型及证件号码也改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTakeManName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Account type "3" filled the certificate once in ControlsTxtAcctNoClick, so it is
            // skipped. The length test skips the event raised when the selection is cleared.
            if (sAcctType != "3" && this.cmbTakeManName.SelectedItemValue.Length > 0)
            {
                // Every name in the combo was also put into htTakeManCert, so the lookup expects a
                // hit.
                ArrayListMsg alm = (ArrayListMsg)htTakeManCert[cmbTakeManName.SelectedItemValue];
                // Selecting cmbCertType by code copies the person's certificate type. The disabled
                // certificate fields are set only here and in ControlsTxtAcctNoClick.
                cmbCertType.SelectedItemValue = (string)alm[1];
                txtCertNum.Text = (string)alm[2];
            }
        }
        /// <summary>
        /// 清空控件
        /// </summary>
        private void ClearControl()
        {
            // Clearing the city raises cmbCityCode_SelectedIndexChanged, which reloads the
            // warehouse list before it is cleared on the next line.
            cmbCityCode.SelectedIndex = -1;
            // The warehouse and variety selections are cleared after the city. Clearing the
            // variety raises its handler, which does nothing for index -1.
            cmbStorName.SelectedIndex = -1;
            cmbVarietyID.SelectedIndex = -1;
            // The passwords are emptied so that every new apply requires them to be typed again.
            txtAppPwd.Text = "";
            txtAppPwdReWrite.Text = "";
            // The weight is cleared, so the next attempt starts empty, which CheckInput reads as
            // 0.
            txtAppAmount.Clear();
            // This is set to "-", while ShowForm starts the label empty.
            lblVarietyInfo.Text = "-";
        }

        #region KeyDown
        /// <summary>
        /// 查询条件录入回车后自动切至下一录入项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //查询条件录入回车跳转控制,回车后跳到查询按钮
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            // Enter in a query field moves focus to the Query button without pressing it, so a
            // second Enter runs the query.
            if (e.KeyCode == Keys.Enter)
                btnQry.Focus();
        }
        //普通录入回车跳转控制
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control in tab order.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }
        #endregion
        #endregion
		
		/// <summary>
		/// Cancel and password reset are enabled only for a row whose status code is "1". When no
		/// row is selected, the buttons keep their last state.
		/// </summary>
		private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            //提货单为制单状态才能可撤单
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                // A row whose stat cell is null leaves both buttons as they were.
                object obj = dgvInFlow.CurrentRow.Cells["stat"].Value;
               if(null!= obj)
                {
                    // The status cell holds display text from btnQry_Click, so it is mapped back
                    // to its code here.
                    string take_sheet_stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                    // The status is read from the current row, which with single selection is the
                    // selected row. btnDel and btnModify are switched together.
                    if (take_sheet_stat == "1")
                    {
                        btnDel.Enabled = true;
                        btnModify.Enabled = true;
                    }
                    else
                    {
                        btnDel.Enabled = false;
                        btnModify.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the form's Load event. ShowForm has already cached sAcctType, which the name
        /// handler reads while the combo is being filled.
        /// </summary>
        private void FrmTakeSheetFlowInterface_Load(object sender, EventArgs e)
        {
            this.ControlsTxtAcctNoClick();
        }

        /// <summary>
        /// Printing is refused unless the row has an exchange sheet number and status code "1".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A selected row is required, and Index >= 0 guards against a selection that is not a
            // real row.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                // The exchange sheet number, not the local serial number, identifies the sheet for
                // ReqT5103. It is stored in the field because the worker thread reads it from
                // there.
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                //检验状态
                string take_sheet_stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (take_sheet_stat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
               
                // Any earlier print worker is stopped and waited for before a new one starts,
                // because threadPrint holds only one thread.
                if (this.threadPrint != null)
                {
                    // Abort followed by Join waits until the previous worker has actually ended
                    // before threadPrint is replaced.
                    this.threadPrint.Abort();
                    this.threadPrint.Join();
                }
                // The worker runs PintTakeSheetFlow, so the request is made off the UI thread
                // while the waiting form is shown.
                this.threadPrint = new System.Threading.Thread(new System.Threading.ThreadStart(PintTakeSheetFlow));
                this.threadPrint.Start();
                // The modal waiting form blocks the UI until the worker closes it through Invoke.
                this.frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// Entry point of the sheet-print worker thread. It does the request and report work, then
        /// returns to the UI thread to close the waiting form.
        /// </summary>
        private void PintTakeSheetFlow()
        {
            // If no report is produced, for example on a failed response, this still returns
            // normally and the waiting form is closed below.
            PintTakeSheet();
            // frmWaiting belongs to the UI thread, so it is closed through Invoke.
            this.Invoke(new MethodInvoker(frmWaiting.Close));
            if (this.threadPrint != null)
            {
                this.threadPrint.Abort();
                this.threadPrint.Join();
            }
        }

        /// <summary>
        /// 打印提货单
        /// </summary>
        private void PintTakeSheet()
        {
            // A new ReqT5103 is built for each print and carries the sheet number stored by
            // btnPrint_Click.
            ReqT5103 req = new ReqT5103();
            RspT5103 rsp = new RspT5103();
            req.oper_flag = 1;
            req.sheet_no = sheet_no;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                // An empty detail list means no report is shown, and the user sees only the
                // waiting form close.
                if (rsp.alm_take_sheet_detail.Count > 0)
                {
                    // Fields are read by position from the server record. The indexes must follow
                    // the field order of the ReqT5103 response.
                    ArrayListMsg m_alm_take_sheet_detail = (ArrayListMsg)rsp.alm_take_sheet_detail[0];
                    string app_date = Convert.ToString(m_alm_take_sheet_detail[22]);
                    string app_amount = Convert.ToString(m_alm_take_sheet_detail[5]);
                    string self_draw = Convert.ToString(m_alm_take_sheet_detail[6]);
                    string cust_id = Convert.ToString(m_alm_take_sheet_detail[2]);
                    string stat = Convert.ToString(m_alm_take_sheet_detail[4]);
                    string take_man = Convert.ToString(m_alm_take_sheet_detail[14]);
                    string cert_type_id = Convert.ToString(m_alm_take_sheet_detail[15]);
                    string cert_num = Convert.ToString(m_alm_take_sheet_detail[16]);
                    string stor_id = Convert.ToString(m_alm_take_sheet_detail[17]);
                    string stor_name = Convert.ToString(m_alm_take_sheet_detail[18]);
                    string app_start_date = Convert.ToString(m_alm_take_sheet_detail[19]);
                    string app_end_date = Convert.ToString(m_alm_take_sheet_detail[20]);
                    string variety_id = Convert.ToString(m_alm_take_sheet_detail[21]);
                    string app_record = Convert.ToString(m_alm_take_sheet_detail[23]);
                    string rsp_code = Convert.ToString(m_alm_take_sheet_detail[24]);
                    string rsp_msg = Convert.ToString(m_alm_take_sheet_detail[25]);
                    // record_no is the logged-in user id, not a value from the response.
                    string record_no = Global.GReqHead.user_id;
                    string member_no = Convert.ToString(m_alm_take_sheet_detail[32]);
                    string member_title = Convert.ToString(m_alm_take_sheet_detail[33]);
                    string stor_addr = Convert.ToString(m_alm_take_sheet_detail[34]);
                    string stor_link_man = Convert.ToString(m_alm_take_sheet_detail[35]);

                    // Rows.Add below assigns its values to these 22 columns by position, not by
                    // name.
                    DataTable dtTakeSheetReport = new DataTable();
                    dtTakeSheetReport.Columns.Add("sheet_no");
                    dtTakeSheetReport.Columns.Add("app_date");
                    dtTakeSheetReport.Columns.Add("member_no");
                    dtTakeSheetReport.Columns.Add("member_title");
                    dtTakeSheetReport.Columns.Add("member_id");
                    dtTakeSheetReport.Columns.Add("member_name");
                    dtTakeSheetReport.Columns.Add("acct_no");
                    dtTakeSheetReport.Columns.Add("cust_abbr");
                    dtTakeSheetReport.Columns.Add("cust_ename");
                    dtTakeSheetReport.Columns.Add("stor_id");
                    dtTakeSheetReport.Columns.Add("stor_name");
                    dtTakeSheetReport.Columns.Add("stor_ename");//仓库英文名称
                    dtTakeSheetReport.Columns.Add("stor_addr");
                    dtTakeSheetReport.Columns.Add("stor_link_man");
                    dtTakeSheetReport.Columns.Add("stor_tel");
                    dtTakeSheetReport.Columns.Add("take_man");
                    dtTakeSheetReport.Columns.Add("cert_type_id");
                    dtTakeSheetReport.Columns.Add("cert_num");
                    dtTakeSheetReport.Columns.Add("app_start_date");
                    dtTakeSheetReport.Columns.Add("app_end_date");
                    dtTakeSheetReport.Columns.Add("stat");
                    dtTakeSheetReport.Columns.Add("trade_name");
                    //数据行
                    dtTakeSheetReport.Rows.Add(sheet_no, app_date,
                        member_no, member_title, app_amount, self_draw, cust_id,
                        stat, stor_addr, take_man, cert_type_id, stor_link_man,
                        cert_num, stor_id, stor_name, app_start_date, app_end_date,
                        variety_id, app_record, rsp_code, rsp_msg, record_no);

                    // The detail table gets one row: the variety and amount from positions 8 and
                    // 9.
                    string strVarietyID = Convert.ToString(m_alm_take_sheet_detail[8]);
                    string strVarietyAmount = Convert.ToString(m_alm_take_sheet_detail[9]);

                    DataTable dtTakeSheetDetailReport = new DataTable();
                    dtTakeSheetDetailReport.Columns.Add("variety_id");
                    dtTakeSheetDetailReport.Columns.Add("app_amount");
                    //数据行
                    dtTakeSheetDetailReport.Rows.Add(strVarietyID, strVarietyAmount);

                    if (dtTakeSheetReport == null || dtTakeSheetDetailReport == null)
                    {
                        CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                        return;
                    }


                    // The report form must be created on the UI thread, so it is shown through
                    // Invoke.
                    ShowTakeSheetReportCallBack ca = ShowTakeSheetReport;
                    // Invoke blocks this worker until the report form has been shown. The flow
                    // method then closes the waiting form.
                    this.Invoke(ca, dtTakeSheetReport, dtTakeSheetDetailReport);

                }
            }
        }

        /// <summary>
        /// 调用报表打印界面
        /// </summary>
        /// <param name="dtTakeSheetReport"></param>
        /// <param name="dtTakeSheetDetailReport"></param>
        private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
        {
            // A new report viewer is created for every print, so several reports can be open at
            // the same time.
            frmReportView frmView = new frmReportView();
            // The report file is loaded relative to the application folder. The data-source names
            // "dsTakeSheet" and "dsTakeSheetDetail" must match the datasets in that file.
            frmView.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptTakeSheet.rdlc");//设置rdlc路径 
            frmView.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            frmView.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);
            // The viewer takes this form's caption as its title.
            frmView.Text = this.Text;
            // TopMost keeps the report above this form.
            frmView.TopMost = true;
            frmView.Show();
        }

        /// <summary>
        /// 打印出库申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            // Uses the same guards and single-worker handling as btnPrint_Click. Only the worker
            // method differs.
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >= 0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                //检验状态
                string take_sheet_stat = DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if(take_sheet_stat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                if (this.threadPrint != null)
                {
                    this.threadPrint.Abort();
                    this.threadPrint.Join();
                }
                // PrintOutStorFlow builds the warehouse-release report instead of the sheet
                // report.
                this.threadPrint = new System.Threading.Thread(new System.Threading.ThreadStart(PrintOutStorFlow));
                this.threadPrint.Start();
                this.frmWaiting.ShowDialog();
            }
        }

        /// <summary>
        /// Release-report counterpart of PintTakeSheetFlow, with the same step of closing the
        /// waiting form through Invoke.
        /// </summary>
        private void PrintOutStorFlow()
        {
            // Once PrintOutStor returns, the waiting form is closed through Invoke, whether or not
            // a report was produced.
            PrintOutStor();
            this.Invoke(new MethodInvoker(frmWaiting.Close));
            if (this.threadPrint != null)
            {
                this.threadPrint.Abort();
                this.threadPrint.Join();
            }
        }

        /// <summary>
        /// Fetches the sheet again with ReqT5103 and builds the one-row table for the
        /// warehouse-release report. It uses different positions from PintTakeSheet.
        /// </summary>
        private void PrintOutStor()
        {
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
            ReqT5103 req = new ReqT5103();
            RspT5103 rsp = new RspT5103();
            // The request is the same as in PintTakeSheet: one ReqT5103 for the stored sheet
            // number.
            req.oper_flag = 1;
            req.sheet_no = sheet_no;
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                if (rsp.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg m_alm_take_sheet_detail = (ArrayListMsg)rsp.alm_take_sheet_detail[0];
                    // The positions read here are 2, 4, 6, 7, 8, 9, 14, 15 and 19 to 21. A change
                    // in the response layout means updating these together with PintTakeSheet's
                    // list.
                    string storName = Convert.ToString(m_alm_take_sheet_detail[6]);
                    string custabbr = Convert.ToString(m_alm_take_sheet_detail[7]);
                    string member_name= Convert.ToString(m_alm_take_sheet_detail[4]);
                    string member_no = Convert.ToString(m_alm_take_sheet_detail[2]);

                    string take_man= Convert.ToString(m_alm_take_sheet_detail[15]);
                    string cert_type_Name = Convert.ToString(m_alm_take_sheet_detail[14]);

                    string storId = Convert.ToString(m_alm_take_sheet_detail[19]);
                    string varietyName = Convert.ToString(m_alm_take_sheet_detail[8]);
                    // The value comes from GetVarietyMinPickUpByName, which matches position 8
                    // against variety ids. It is "" when no id matches.
                    string amount = GetVarietyMinPickUpByName(Convert.ToString(m_alm_take_sheet_detail[8]));

                    // Position 9 is treated as a weight in grams and is converted below before it
                    // goes into the app_amount column.
                    string minPickAmount = Convert.ToString(m_alm_take_sheet_detail[9]);
                    try
                    {
                        // Grams to kilograms: 2500 becomes "2.5". A value that is not a number
                        // shows the error text in the report instead.
                        minPickAmount = Convert.ToString(Convert.ToDouble(minPickAmount) / 1000);
                    }
                    catch
                    {
                        minPickAmount = "数据类型出错";
                    }

                    string member_name1 = Convert.ToString(m_alm_take_sheet_detail[20]);
                    string member_no1 = Convert.ToString(m_alm_take_sheet_detail[21]);

                    // Rows.Add below fills these 13 columns by position, not by name.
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
                    dtReport.Columns.Add("cert_name");
                    dtReport.Columns.Add("cert_num");
                    dtReport.Columns.Add("sheet_no");

                    //数据行
                    dtReport.Rows.Add(storName, custabbr, member_name, 
                                    member_no, take_man, cert_type_Name,
                                    varietyName, amount, minPickAmount,
                                    storId, member_name1, member_no1,sheet_no
                                    );

                    // Shown on the UI thread, as in PintTakeSheet.
                    ShowOutStorReportDelegate m_delegate = ShowOutStorReport;
                    this.Invoke(m_delegate, dtReport);
                }
            }
        }
        /// <summary>
        /// 调用报表打印界面
        /// </summary>
        /// <param name="dtReport"></param>
        private void ShowOutStorReport(DataTable dtReport)
        {
            // A separate viewer is built with the release report file and its single data source.
            frmReportView frmView = new frmReportView();
            // The data-source name "dsStorOutPrint" must match the dataset in
            // RptStorOutApply.rdlc.
            frmView.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptStorOutApply.rdlc");//设置rdlc路径 
            frmView.AddDataSource("dsStorOutPrint", dtReport);
            frmView.Text = this.Text;
            frmView.TopMost = true;
            frmView.Show();
        }

        /// <summary>
        /// 获取提货单据
        /// </summary>
        /// <param name="iRowSelect"></param>
        /// <returns></returns>
        private System.Data.DataTable GetTakeSheetDS(int iRowSelect)
        {
            // The grid indexer takes a column name and a row index. When the row has no exchange
            // sheet number, the method returns null before reading any other cell.
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
                return null;

            string app_date = dgvInFlow["app_exch_date", iRowSelect].Value.ToString();
            string cust_id1 = dgvInFlow["member_id", iRowSelect].Value.ToString();
            string cust_abbr1 = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string stor_addr = dgvInFlow["addr", iRowSelect].Value.ToString();
            string stor_link_nam = dgvInFlow["link_man", iRowSelect].Value.ToString();
            string stor_tel = dgvInFlow["tel", iRowSelect].Value.ToString();
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            string app_start_date = dgvInFlow["app_start_date", iRowSelect].Value.ToString();
            string app_end_date = dgvInFlow["app_end_date", iRowSelect].Value.ToString();
            string stat = dgvInFlow["stat", iRowSelect].Value.ToString();
            string user_id = Global.GReqHead.user_id;

            // The object initializer calls Columns.Add once for each name and Rows.Add once with
            // the inner value list, so the values map to the columns by position.
            DataTable dsTakeSheet = new System.Data.DataTable
                      {
                          Columns = { "sheet_no", "app_date", "member_id", "member_name", "acct_no", "cust_abbr", "stor_id", "stor_name", "stor_addr", "stor_link_man", "stor_tel", "take_man", "cert_type_id", "cert_num", "app_start_date", "app_end_date", "stat", "trade_name" },
                          Rows     ={
                                        {sheet_no, app_date, cust_id1, cust_abbr1, acct_no, cust_abbr, stor_id, stor_name, stor_addr, stor_link_nam, stor_tel, take_man, cert_type_id, cert_num, app_start_date, app_end_date, stat, user_id}
                                   }
                      };
            return dsTakeSheet;
        }

        /// <summary>
        /// One-row variety and amount table for the given grid row, or null when the row has no
        /// sheet number.
        /// </summary>
        private System.Data.DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            // Uses the same null rule as GetTakeSheetDS: a row with no exchange sheet number gives
            // no table.
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
                return null;
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();

            // The table has two columns, the variety and weight texts exactly as the grid shows
            // them.
            DataTable dsTakeSheetDetail = new System.Data.DataTable
                      {
                          Columns = { "variety_id", "app_amount" },
                          Rows     ={
                                        {variety_id, app_amount}
                                   }
                      };
            return dsTakeSheetDetail;
        }

        /// <summary>
        /// 出库申请单数据源
        /// </summary>
        /// <param name="iRowSelect"></param>
        /// <returns></returns>
        private System.Data.DataTable GetStorOutDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
                return null;

            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string member_no = dgvInFlow["a_unit_code", iRowSelect].Value.ToString();
            string custabbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string storName = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string storId = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string varietyName = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            // The minimum-pickup text comes from GetVarietyMinPickUpByName and is "" when the cell
            // matches no variety_id.
            string amount = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString());

            string minPickAmount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            try
            {
                // As in PrintOutStor, the grid weight in grams is divided by 1000, so 1500 becomes
                // "1.5". Text that cannot be converted gets the error string instead.
                minPickAmount = Convert.ToString(Convert.ToDouble(minPickAmount) / 1000);
            }
            catch(Exception)
            {
                minPickAmount = "数据类型出错";
            }
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type_Name = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            
            DataTable dsStorOut = new System.Data.DataTable
                      {
                          Columns = {"member_name","a_unit_code","cust_abbr","acct_no","stor_name","stor_id",
                                     "variety_id","variety_min_pickup","app_amount","take_man","cert_name","cert_num","sheet_no"},
                          Rows     ={
                                        {member_name,member_no,custabbr,acct_no,storName,storId,
                                        varietyName,amount,minPickAmount,
                                        take_man,cert_type_Name,cert_num,sheet_no}
                                   }
                      };
            return dsStorOut;
        }

        /// <summary>
        /// 根据品种代码获取最小提货重量
        /// </summary>
        /// <param name="sVarietyName"></param>
        /// <returns></returns>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            // Reads the variety list from the cache on every call, unlike the almVariety field,
            // which is copied once when the form is built.
            Variety[] almVariety = DBCache.GetVariety(false);
            foreach (Variety v in almVariety)
            {
                // An exact, case-sensitive match on variety_id with no trimming. The first match
                // wins.
                if (v.variety_id == sVarietyName)
                {
                    // Dividing by 1000d keeps fractions: 500 gives "0.5KG".
                    return Convert.ToString(v.min_pickup / 1000d) + "KG";
                }
            }
            // No match gives an empty string, which then appears as an empty cell in the report.
            return "";
        }
        /// <summary>
        /// 修改提货密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                // This local variable shadows the sheet_no field, so the value the print worker
                // reads is not changed here.
                string sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                // A row without an exchange sheet number cannot have its password reset.
                if (sheet_no.Length > 0)
                {
                    veldadex.trans3.form.stor.FrmTakeSheetPwdChange frm = new veldadex.trans3.form.stor.FrmTakeSheetPwdChange(sheet_no);
                    // Only an OK result from the dialog counts as the reset request being sent.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        CommUtil.ShowInfoMsg("已向交易所发送提货密码重置申请");
                    }
                }
                else
                {
                    CommUtil.ShowInfoMsg("【提货单号不能为空!】");
                }
            }
            else
            {
                // No row is selected, so no dialog opens.
                CommUtil.ShowInfoMsg("【请选择可修改提货流水!】");
            }
        }
        /// <summary>
        /// 仓库选择后显示仓库信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strResult = "";
            // Shows address, contact and phone for the chosen warehouse. Clearing the selection
            // also raises this event.
            StorInfo stor = DBCache.GetStorInfo(cmbStorName.SelectedItemValue.Trim());
            // The address, contact and phone are joined with fixed captions into a single line for
            // the red info label.
            strResult = "仓库地址:" + stor.addr + "  联系人:" + stor.link_man + "  联系电话:" + stor.tel;
            lbStorInfo.Text = strResult;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here, and then the base form disposes its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.dgvInFlow = new veldadex.control.DataGridViewGold();
            this.txtQrySheetNo = new veldadex.control.TextBoxChar();
            this.btnQry = new veldadex.control.ButtonGold();
            this.dtpQryEndDate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.dtpQryStartdate = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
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
            this.btnModify = new veldadex.control.ButtonGold();
            this.btnStorOutPrint = new veldadex.control.ButtonGold();
            this.btnPrint = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.btnApply = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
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
            this.WorkGroupBox.Location = new System.Drawing.Point(9, 2);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(818, 547);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFlow.Controls.Add(this.dgvInFlow);
            this.gbFlow.Controls.Add(this.txtQrySheetNo);
            this.gbFlow.Controls.Add(this.btnQry);
            this.gbFlow.Controls.Add(this.dtpQryEndDate);
            this.gbFlow.Controls.Add(this.labelQueryImp16);
            this.gbFlow.Controls.Add(this.dtpQryStartdate);
            this.gbFlow.Controls.Add(this.labelQueryImp3);
            this.gbFlow.Controls.Add(this.labelQueryImp1);
            this.gbFlow.Controls.Add(this.faverFrmControl1);
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point(6, 10);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size(806, 366);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            // 
            // dgvInFlow
            // 
            this.dgvInFlow.AllowUserToAddRows = false;
            this.dgvInFlow.AllowUserToOrderColumns = true;
            this.dgvInFlow.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvInFlow.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInFlow.AutoSaveConfig = true;
            this.dgvInFlow.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInFlow.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dgvInFlow.Size = new System.Drawing.Size(794, 311);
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
            this.txtQrySheetNo.Location = new System.Drawing.Point(384, 20);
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
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point(722, 17);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // dtpQryEndDate
            // 
            this.dtpQryEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryEndDate.Location = new System.Drawing.Point(525, 19);
            this.dtpQryEndDate.Name = "dtpQryEndDate";
            this.dtpQryEndDate.Size = new System.Drawing.Size(158, 21);
            this.dtpQryEndDate.TabIndex = 3;
            this.dtpQryEndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Entry_KeyDown_Query);
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "结束日期";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(467, 23);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp16.TabIndex = 8;
            this.labelQueryImp16.Text = "结束日期";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpQryStartdate
            // 
            this.dtpQryStartdate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dtpQryStartdate.Location = new System.Drawing.Point(85, 19);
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
            this.labelQueryImp3.Location = new System.Drawing.Point(26, 23);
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
            this.labelQueryImp1.Location = new System.Drawing.Point(291, 24);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "本地提货单编号";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp1.Visible = false;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(707, 17);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gbDetail.Location = new System.Drawing.Point(6, 373);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(806, 130);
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
            this.lbStorInfo.Location = new System.Drawing.Point(284, 40);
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
            this.cmbTakeManName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cmbCertType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lblVarietyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txtAppAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.labelQueryImp24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txtCertNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.labelQueryImp12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.labelQueryImp11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbButton.Controls.Add(this.btnModify);
            this.gbButton.Controls.Add(this.btnStorOutPrint);
            this.gbButton.Controls.Add(this.btnPrint);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.Controls.Add(this.btnDel);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 502);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(806, 39);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnModify.Location = new System.Drawing.Point(635, 13);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(79, 23);
            this.btnModify.TabIndex = 11;
            this.btnModify.Text = "密码重置(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(716, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnApply.Location = new System.Drawing.Point(469, 13);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(79, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "申请提货(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(552, 13);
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
            this.ClientSize = new System.Drawing.Size(830, 561);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmTakeSheetFlowInterface";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.Load += new System.EventHandler(this.FrmTakeSheetFlowInterface_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.gbFlow.ResumeLayout(false);
            this.gbFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Lets the print thread pass both report tables to ShowTakeSheetReport through Invoke.
        /// </summary>
        private delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);

        /// <summary>
        /// Lets the print thread pass the release table to ShowOutStorReport through Invoke.
        /// </summary>
        private delegate void ShowOutStorReportDelegate(System.Data.DataTable dtReport);
        #endregion
    }
}
