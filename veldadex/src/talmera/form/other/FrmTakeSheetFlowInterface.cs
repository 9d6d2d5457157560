/*
 * Lets the logged-in account list, apply for, cancel and print its delivery sheets. ShowForm lays
 * out the dgvInFlow grid and fills the combos. The form's Load event then fills the take-man list
 * through ControlsTxtAcctNoClick, and the combo handlers cascade from city to store and from
 * variety to amounts. Query, apply and cancel all use the T5101 message and differ only in
 * oper_flag. The two print buttons start a worker thread that fetches the sheet with T5103, builds
 * DataTables and hands them back to the UI thread through Invoke to open an RDLC report, while a
 * modal waiting form blocks input. An account type of "3" follows its own path for take-man
 * selection and take mode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.form;
using veldadex.trans.form.query;
using veldadex.trans.form.system;
using veldadex.trans.form.other;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.talmera.msg.rsp;
using ReqT2012 = veldadex.talmera.msg.req.ReqT2012;
using RspT2012 = veldadex.talmera.msg.rsp.RspT2012;
using ReqT5101 = veldadex.talmera.msg.req.ReqT5101;
using veldadex.talmera.msg.req;

namespace veldadex.talmera.form.other
{
    public partial class FrmTakeSheetFlowInterface : NormalBaseForm
    {
        #region 表结构描述

        /// <summary>
        /// Grid captions, paired by position with sColumnName and sColumnWidth. All three lists
        /// hold 35 entries, and a change to one must be made at the same position in the others.
        /// </summary>
        private const string sColumnText = "提货流水号,提货单编号,交易编码,客户代码,提货状态,提货品种,提货重量(克),提货类型,自提重量(克),交提重量(克),提货城市,提货仓库,提货人,证件类型,证件号码,申请录入人,提货申请日期,提货申请时间,申请交易日期,申请提货开始日期,提货单到期日,银行提货日,撤销日期,撤销时间,撤销交易日期,撤销录入人,发送状态,提货保证金,是否异地提货,异地提货确认,响应代码,操作信息,联系人,联系电话,提货密码";
        /// <summary>
        /// Grid column names. btnQry_Click adds each row's values in exactly this order, and other
        /// handlers read cells back by these names, so renaming or reordering here must be matched
        /// there.
        /// </summary>
        private const string sColumnName = "local_sheet_no,sheet_no,acct_no,cust_id,stat,variety_id,app_amount,draw_type,self_draw,trade_draw,city_code,stor_id,take_man,cert_type_id,cert_num,app_record,app_date,app_time,app_exch_date,app_start_date,app_end_date,bank_take_date,cancel_date,cancel_time,cancel_exch_date,cancel_record,send_stat,take_margin,is_other_take,take_affirm,rsp_code,rsp_msg,ic_manager,ic_manager_tel,take_pwd";
        /// <summary>
        /// The spaces around the numbers are part of the constant. The last width, 0, belongs to
        /// take_pwd, which ShowForm also hides.
        /// </summary>
        private const string sColumnWidth = "  120          ,100     ,80      ,100    ,80   ,110       ,110       ,90      ,90        ,90         ,90       ,90    ,90      ,120          ,120      ,90      ,100    ,110       ,110          ,130            ,130    ,110    ,110,      110        ,110              ,90          ,80      ,100            ,110      ,120        ,80      ,80,120,120,0";
        /// <summary>
        /// Columns holding weights and the margin amount; ShowForm passes them to SetColumnAlign
        /// with "3".
        /// </summary>
        private const string sTextAlignColumns="self_draw,trade_draw,app_amount,take_margin";
        /// <summary>
        /// oper_flag values sent in T5101: INI_FLAG by the query, APP_FLAG on the request handed to
        /// FrmAppPopup, and DEL_FLAG by the cancel.
        /// </summary>
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private const int DEL_FLAG = 3;
 
        #endregion

        /// <summary>
        /// The comma lists are rewritten with the first character of Constant.SEPARATOR_RECORD so
        /// ArrayListMsg can split them. The resulting lists are then read together by position.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));

        private ArrayListMsg almTextAlignColumns = new ArrayListMsg(sTextAlignColumns.Replace(',', Constant.SEPARATOR_RECORD[0]));

        /// <summary>
        /// Copied from Global.AccountType in ShowForm and empty before that. SendCancelMsg and
        /// cmbTakeManName_SelectedIndexChanged read this copy, while ControlsTxtAcctNoClick and
        /// btnAdd_Click read Global.AccountType directly.
        /// </summary>
        private string sAcctType = "";
        /// <summary>
        /// Maps a take-man name (alm[0]) to that person's whole record, where alm[1] is the
        /// certificate type code and alm[2] the certificate number. Choosing a name in
        /// cmbTakeManName fills the certificate fields from here.
        /// </summary>
        private Hashtable htTakeManCert = new Hashtable();
        /// <summary>
        /// Variety list loaded once when the form is built; setVarietyValue searches it.
        /// </summary>
        private Variety[] almVariety = DBCache.GetVariety(false);
        /// <summary>
        /// The variety currently chosen. setVarietyValue replaces it with an empty Variety before
        /// searching, so no match leaves default min_pickup and pickup_base values.
        /// </summary>
        private Variety variety = new Variety();
        protected ReqT5101 m_reqT5101 = new ReqT5101();
        protected RspT5101 m_rspT5101 = new RspT5101();
        protected ReqT1020 m_reqT1020 = new ReqT1020();
        protected RspT1020 m_rspT1020 = new RspT1020();
        protected ReqT2012 m_reqT2012 = new ReqT2012();
        protected RspT2012 m_rspT2012 = new RspT2012();
        protected ReqT6002 m_reqT6002 = new ReqT6002();
        protected RspT6002 m_rspT6002 = new RspT6002();
        /// <summary>
        /// The running print worker. Both print buttons share this field, so starting either print
        /// aborts and joins any earlier worker first.
        /// </summary>
        Thread threadPrint = null;
        /// <summary>
        /// One waiting form reused for every print. It is shown modally on the UI thread and closed
        /// from the worker through Invoke.
        /// </summary>
        FrmWaiting frmWaiting = new FrmWaiting();
        /// <summary>
        /// Set by the print handlers on the UI thread before the worker starts, because
        /// PintTakeSheet reads it from the worker.
        /// </summary>
        string sheet_no = String.Empty;

        public FrmTakeSheetFlowInterface()
        {
            InitializeComponent();
        }

        #region 框架代码

        /// <summary>
        /// The grid columns must exist before they can be indexed by name, so AddColumn comes
        /// first, then visibility, order and widths. LoadConfigInfo runs last, after all the
        /// defaults are in place.
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact name "redheart" selects the red image; any other pic_name, including
            // an empty one, gets the gray one.
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
            sAcctType = Global.AccountType;

            // Columns are cleared first so that calling ShowForm again does not add a second set.
            dgvInFlow.Columns.Clear();
            dgvInFlow.AddColumn(almColumnName, almColumnText);
			// Hidden columns still hold their values. SendCancelMsg reads acct_no and btnDel_Click
			// reads take_pwd from hidden cells, so these columns must be hidden rather than
			// removed.
			dgvInFlow.Columns["cust_id"].Visible          = false;
            dgvInFlow.Columns["app_exch_date"].Visible    = false;
			dgvInFlow.Columns["cancel_exch_date"].Visible = false;
			dgvInFlow.Columns["is_other_take"].Visible    = false;
			dgvInFlow.Columns["take_affirm"].Visible      = false;
			dgvInFlow.Columns["rsp_code"].Visible         = false;
            dgvInFlow.Columns["acct_no"].Visible           = false;
            dgvInFlow.Columns["app_record"].Visible        = false;
            dgvInFlow.Columns["app_start_date"].Visible    = false;
            dgvInFlow.Columns["cancel_record"].Visible     = false;
            dgvInFlow.Columns["send_stat"].Visible         = false;
            dgvInFlow.Columns["take_pwd"].Visible          = false;


			// DisplayIndex changes only the on-screen order. Data is still added in sColumnName
			// order and read back by name.
			dgvInFlow.Columns["local_sheet_no"].DisplayIndex	= 0;
            dgvInFlow.Columns["sheet_no"].DisplayIndex          = 1;
			dgvInFlow.Columns["variety_id"].DisplayIndex		= 2;
			dgvInFlow.Columns["app_amount"].DisplayIndex		= 3;
			dgvInFlow.Columns["city_code"].DisplayIndex			= 4;
			dgvInFlow.Columns["stor_id"].DisplayIndex			= 5;
			dgvInFlow.Columns["stat"].DisplayIndex				= 6;
			dgvInFlow.Columns["app_date"].DisplayIndex			= 7;
			dgvInFlow.Columns["app_time"].DisplayIndex			= 8;
			dgvInFlow.Columns["app_end_date"].DisplayIndex		= 9;
			dgvInFlow.Columns["bank_take_date"].DisplayIndex	= 10;
			dgvInFlow.Columns["take_margin"].DisplayIndex		= 11;
			dgvInFlow.Columns["cancel_date"].DisplayIndex		= 12;
			dgvInFlow.Columns["cancel_time"].DisplayIndex		= 13;
			dgvInFlow.Columns["draw_type"].DisplayIndex			= 14;
            dgvInFlow.Columns["self_draw"].DisplayIndex           = 15;
			dgvInFlow.Columns["trade_draw"].DisplayIndex        = 16;
			dgvInFlow.Columns["take_man"].DisplayIndex          = 17;
			dgvInFlow.Columns["cert_type_id"].DisplayIndex      = 18;
			dgvInFlow.Columns["cert_num"].DisplayIndex          = 19;
			dgvInFlow.Columns["rsp_msg"].DisplayIndex           = 20;
			dgvInFlow.Columns["acct_no"].DisplayIndex           = 21;
			dgvInFlow.Columns["cust_id"].DisplayIndex           = 22;
			dgvInFlow.Columns["app_record"].DisplayIndex        = 23;
			dgvInFlow.Columns["app_exch_date"].DisplayIndex     = 24;
			dgvInFlow.Columns["app_start_date"].DisplayIndex    = 25;
			dgvInFlow.Columns["cancel_exch_date"].DisplayIndex  = 26;
			dgvInFlow.Columns["cancel_record"].DisplayIndex     = 27;
			dgvInFlow.Columns["send_stat"].DisplayIndex         = 28;
			dgvInFlow.Columns["is_other_take"].DisplayIndex     = 29;
			dgvInFlow.Columns["take_affirm"].DisplayIndex       = 30;
			dgvInFlow.Columns["rsp_code"].DisplayIndex          = 31;
			dgvInFlow.Columns["ic_manager"].DisplayIndex        = 32;
			dgvInFlow.Columns["ic_manager_tel"].DisplayIndex    = 33;
			dgvInFlow.Columns["take_pwd"].DisplayIndex          = 34;

            dgvInFlow.SetColumnWidth(almColumnName, almColumnWidth);
            dgvInFlow.SetColumnAlign(almTextAlignColumns, "3");
            dgvInFlow.MultiSelect = false;
            dgvInFlow.ReadOnly = true;
            dgvInFlow.ConfigName = "dgvInFlowConfig";
            dgvInFlow.LoadConfigInfo();

            // Hashtable.Add throws on a key that is already present, so this fill assumes each
            // name in Global.Alm_Take_Man_List is unique. The clear lets the form be shown again
            // without a collision.
            htTakeManCert.Clear();

            foreach (ArrayListMsg alm in Global.Alm_Take_Man_List)
            {
                htTakeManCert.Add(alm[0], alm);
            }

            // The value is the certificate type code and the text its caption.
            // cmbTakeManName_SelectedIndexChanged selects by alm[1], so stored certificate types
            // only show if they match these codes.
            cmbCertType.AddItem("s", "身份证");
            cmbCertType.AddItem("h", "护照");

            DBCache.GetVariety(cmbVarietyID, false, false);

            DBCache.GetCityCodeInfo(cmbCityCode, true, false, true);

            // Drops every variety whose display text contains "T+D". The i-- offsets the shift
            // after RemoveAt: with items A, "X(T+D)", "Y(T+D)", removing index 1 moves the Y item
            // to index 1, and the decrement lets the loop check index 1 again.
            for (int i = 0; i < cmbVarietyID.Items.Count;i++ )
            {
                if (cmbVarietyID.Items[i].ToString().Contains("T+D"))
                {
                    cmbVarietyID.Items.RemoveAt(i);
                    i--;
                }
            }

            // Certificate fields start locked; only take mode "2"
            // (cmbTakeMode_SelectedIndexChanged) unlocks them.
            cmbCertType.Enabled = false;
            txtCertNum.Enabled = false;
            //控制提货模式下拉列表
            cmbTakeMode.Items.Clear();
            cmbTakeMode.AddItem("1", "自提");
            cmbTakeMode.AddItem("2", "代提");
            cmbTakeMode.SelectedItemValue = "1";
            // Only account type "3" may switch between modes "1" and "2"; every other account is
            // held at "1".
            if (Global.AccountType == "3")
            {
                cmbTakeMode.Enabled = true;
            }
            else
            {
                cmbTakeMode.Enabled = false;
                cmbTakeMode.SelectedItemValue = "1";
            }

            // The first Show raises the Load event, which runs ControlsTxtAcctNoClick after
            // htTakeManCert has been filled above.
            this.Show();
        }

        #endregion

        #region 代码



        /// <summary>
        /// Finds the first variety whose variety_id equals the trimmed selected value; if none
        /// matches, variety stays the empty object created at the start.
        /// </summary>
        private void setVarietyValue()
        {
            variety = new Variety();//去掉以前品种信息
            foreach (Variety var in almVariety)
            {
                if (var.variety_id == this.cmbVarietyID.SelectedItemValue.Trim())
                {
                    variety = var;
                    return;
                }
            }
        }

        /// <summary>
        /// Sends T1020 asking for every section. On success the response replaces Global.GRSP1020;
        /// on failure the previously cached response, if any, is used instead. The storage rows are
        /// searched for the selected variety, and its s_can_get_amt is shown. With a cache but no
        /// matching row the label shows "0", and with no cache at all it is left unchanged. Any
        /// exception is shown to the user in a message box.
        /// </summary>
        private void setCanDeliveryAmount()
        {
            try
            {
                ReqT1020 req = new ReqT1020();
                RspT1020 rsp = new RspT1020();
                req.oper_flag = 1;
                req.acct_no = Global.GReqHead.user_id;
                req.qry_cust_info = "1";
                req.qry_fund = "1";
                req.qry_storage = "1";
                req.qry_forward = "1";
                req.qry_defer = "1";
                req.qry_surplus = "1";
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    Global.GRSP1020 = rsp;
                }
                if (Global.GRSP1020 != null)
                {
                    ArrayListMsg al = new ArrayListMsg();
                    // Each storage row in hlm_stor_info is turned into its own RspT1020 object so
                    // its s_ fields can be read by name.
                    object[] objs = Global.GRSP1020.hlm_stor_info.ToObjects(Global.GRSP1020.GetType());
                    foreach (RspT1020 rspstor in objs)
                    {
                        if (rspstor.s_variety_id == cmbVarietyID.SelectedItemValue.ToString())
                        {
                            canDeliveryAmount.Text = rspstor.s_can_get_amt;
                            return;
                        }
                    }
                    canDeliveryAmount.Text = "0";
                }
            }
            catch (Exception cde)
            {
                CommUtil.ShowInfoMsg(cde.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the take-man combo. For account type "3" only the first entry of
        /// Global.Alm_Take_Man_List is used: the combo is locked to it and its certificate fields
        /// are filled in. Other accounts get every name and must pick one, and an empty list shows
        /// a message instead. In every case the city, variety and amount inputs are enabled, and
        /// the store combo stays disabled until a city is chosen.
        /// </summary>
        private void ControlsTxtAcctNoClick()
        {
            cmbTakeManName.Items.Clear();
            if (Global.AccountType == "3")
            {
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)Global.Alm_Take_Man_List[0];
                    string _take_man = Convert.ToString(alm[0]);
                    string _cert_type = Convert.ToString(alm[1]);
                    string _cert_num = Convert.ToString(alm[2]);
                    cmbTakeManName.Enabled = false;
                    cmbTakeManName.AddItem(_take_man, _take_man);
                    cmbTakeManName.SelectedItemValue = _take_man;
                    cmbCertType.SelectedItemValue = _cert_type;
                    txtCertNum.Text = _cert_num;
                }
            }
            else
            {
                tbTakeManName.Visible = false;
                cmbTakeManName.Visible = true;
                if (Global.Alm_Take_Man_List.Count > 0)
                {
                    foreach (ArrayListMsg alm in Global.Alm_Take_Man_List)
                    {
                        string _take_man = Convert.ToString(alm[0]);
                        string _cert_type = Convert.ToString(alm[1]);
                        string _cert_num = Convert.ToString(alm[2]);
                        cmbTakeManName.AddItem(_take_man, _take_man);
                        // ShowForm has already added these names, so each key is removed before it
                        // is added again to avoid the duplicate-key exception from Hashtable.Add.
                        // Within the list, the last record for a name wins.
                        if (htTakeManCert.Contains(_take_man))
                            htTakeManCert.Remove(_take_man);
                        htTakeManCert.Add(_take_man, alm);
                    }
                    cmbCertType.Enabled = false;
                    txtCertNum.Enabled = false;
                }
                else
                {
                    CommUtil.ShowInfoMsg("此法人账户无提金人");
                }
            }
            cmbCityCode.Enabled = true;
            cmbStorName.Enabled = false;
            cmbVarietyID.Enabled = true;
            txtAppAmount.Enabled = true;
        }

        /// <summary>
        /// Queries the account's sheets for a date range. The range is rejected only when the start
        /// comes after the end, so equal dates are allowed.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {

            if (DateTime.Compare(dtpQryStartdate.Value, dtpQryEndDate.Value) > 0)
            {
                CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                return;
            }

            ArrayListMsg almAll = new ArrayListMsg();
            ArrayListMsg almRsp = new ArrayListMsg();

            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101();

            m_reqT5101.oper_flag = INI_FLAG;
            m_reqT5101.local_sheet_no = txtQrySheetNo.Text.Trim();
            m_reqT5101.cust_id = Global.GReqHead.user_id;
            // Dates go out as eight digits in yyyyMMdd form.
            m_reqT5101.start_date = dtpQryStartdate.Value.ToString("yyyyMMdd");
            m_reqT5101.end_date = dtpQryEndDate.Value.ToString("yyyyMMdd");
            MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);

            if (MsgUtil.CheckRspCode(m_rspT5101))
            {
                // Each detail row becomes an RspT5101 object and is flattened in exactly
                // sColumnName order, 35 values per row. Code fields are turned into their
                // descriptions with GetCodeDesc, so the grid holds descriptions, and
                // dgvInFlow_SelectionChanged and the print handlers use GetCodeValue to get the
                // codes back. On a failed response the grid is not touched.
                object[] objs = m_rspT5101.htm_take_sheet_detail.ToObjects(m_rspT5101.GetType());

                foreach (RspT5101 printing in objs)
                {
                    almRsp = new ArrayListMsg();
                    almRsp.Add(printing.local_sheet_no);
                    almRsp.Add(printing.sheet_no);
                    almRsp.Add(printing.acct_no);
                    almRsp.Add(printing.cust_id);
                    almRsp.Add(DBCache.GetCodeDesc("b_sheet_stat", printing.stat));
                    almRsp.Add(DBCache.GetVariety(printing.variety_id));
                    almRsp.Add(printing.app_amount.ToString());
                    almRsp.Add(DBCache.GetCodeDesc("b_pickup_type", printing.draw_type));
                    almRsp.Add(printing.self_draw.ToString());
                    almRsp.Add(printing.trade_draw.ToString());
                    almRsp.Add(printing.city_code);
                    almRsp.Add(DBCache.GetStorName(printing.stor_id));
                    almRsp.Add(printing.take_man);
                    almRsp.Add(DBCache.GetCodeDesc("cert_type", printing.cert_type_id));
                    almRsp.Add(printing.cert_num);
                    almRsp.Add(printing.app_record);
                    almRsp.Add(CommUtil.FormatDateTime(printing.app_date));
                    almRsp.Add(CommUtil.FormatTime(printing.app_time));
                    almRsp.Add(CommUtil.FormatDateTime(printing.app_exch_date));
                    almRsp.Add(CommUtil.FormatDateTime(printing.app_start_date));
                    almRsp.Add(CommUtil.FormatDateTime(printing.app_end_date));
                    almRsp.Add(CommUtil.FormatDateTime(printing.bank_take_date));
                    almRsp.Add(CommUtil.FormatDateTime(printing.cancel_date));
                    almRsp.Add(CommUtil.FormatTime(printing.cancel_time));
                    almRsp.Add(CommUtil.FormatDateTime(printing.cancel_exch_date));
                    almRsp.Add(printing.cancel_record);
                    almRsp.Add(DBCache.GetCodeDesc("b_send_stat", printing.send_stat));
                    almRsp.Add(CommUtil.FormatFund(printing.take_margin));
                    almRsp.Add(CommUtil.FormatYesNo(printing.is_other_take));
                    almRsp.Add(CommUtil.FormatYesNo(printing.take_affirm));
                    almRsp.Add(printing.rsp_code);
                    almRsp.Add(printing.rsp_msg);
                    almRsp.Add(printing.ic_manager);
                    almRsp.Add(printing.ic_manager_tel);
                    almRsp.Add(printing.take_pwd);
                    almAll.Add(almRsp);
                }
                dgvInFlow.AddData(almColumnName, almAll);
            }
            

        }

        /// <summary>
        /// Builds an APP_FLAG request from the form fields without sending it or checking the input
        /// here; FrmAppPopup receives the request. The account number, customer id and entry user
        /// are all set to the logged-in user id.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            m_reqT5101 = new ReqT5101();
            m_rspT5101 = new RspT5101(); ;
            m_reqT5101.oper_flag = APP_FLAG;
            m_reqT5101.app_record = Global.GReqHead.user_id;
            m_reqT5101.acct_no = Global.GReqHead.user_id;
            m_reqT5101.cust_id = m_reqT5101.acct_no;
            m_reqT5101.app_pwd = "";
            m_reqT5101.take_mode = this.cmbTakeMode.SelectedItemValue;
            m_reqT5101.cert_type_id = cmbCertType.SelectedItemValue;
            m_reqT5101.cert_num = txtCertNum.Text.Trim();
            m_reqT5101.take_man = cmbTakeManName.SelectedItemValue;
            m_reqT5101.city_code = cmbCityCode.SelectedItemValue;
            m_reqT5101.stor_id = cmbStorName.SelectedItemValue;
            m_reqT5101.variety_id = this.cmbVarietyID.SelectedItemValue;
            m_reqT5101.app_amount = txtAppAmount.Text.Trim();
            // For account type "3" the take-man is reassigned by mode: mode "1" uses the combo and
            // mode "2" uses the free-text name box. Other accounts always use the combo value set
            // above.
            if (Global.AccountType == "3")
            {
                if (this.cmbTakeMode.SelectedItemValue == "1")
                {
                    m_reqT5101.take_man = cmbTakeManName.SelectedItemValue;
                }
                if (this.cmbTakeMode.SelectedItemValue == "2")
                {
                    m_reqT5101.take_man = this.tbTakeManName.Text;//tbTakeManName为代提人姓名文本框
                }
            }
            // The popup is shown only if its showflag is true once it has been constructed.
            FrmAppPopup FrmC = new FrmAppPopup(m_reqT5101);
            if (FrmC.showflag)
            {
                FrmC.Show();
            }
        }

        /// <summary>
        /// Cancelling needs a selected row, a Yes answer, and then an OK from FrmTakePwdCheck. That
        /// dialog is given the row's hidden take_pwd and its local sheet number.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0)
            {
                if (DialogResult.Yes == CommUtil.ShowYesNoMsg("是否撤销申请？"))
                {
                    string strTakePwd = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_pwd"].Value);
                    string strLocalSheetNo = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                    FrmTakePwdCheck frmPwdCheck = new FrmTakePwdCheck(strTakePwd, strLocalSheetNo);
                    if (frmPwdCheck.ShowDialog() == DialogResult.OK)
                    {
                        SendCancelMsg();
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择需要撤销的申请单！");
            }
        }

        /// <summary>
        /// Sends DEL_FLAG with the local sheet number, account number and take-man from the current
        /// row. On success the user is told to query again, because the grid is not refreshed here.
        /// For account type "2" the take-man and certificate fields are also reset, and the entry
        /// fields are then cleared for every account type.
        /// </summary>
        private void SendCancelMsg()
        {
                m_reqT5101 = new ReqT5101();
                m_rspT5101 = new RspT5101();
                m_reqT5101.local_sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["local_sheet_no"].Value);
                m_reqT5101.acct_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["acct_no"].Value);
                m_reqT5101.oper_flag = DEL_FLAG;
                m_reqT5101.take_man = Convert.ToString(dgvInFlow.CurrentRow.Cells["take_man"].Value);

                MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                
                if (MsgUtil.CheckRspCode(m_rspT5101))
                {
                    CommUtil.ShowInfoMsg("已向交易所发送撤单申请，您可点击查询按钮重新查询提货申请列表");
                    if (sAcctType == "2")
                    {
                        cmbTakeManName.SelectedIndex = -1;
                        cmbCertType.SelectedIndex = -1;
                        this.txtCertNum.Clear();
                    }
                    ClearControl();
                }
        }

        /// <summary>
        /// 判断输入金额是否为非负数字格式
        /// </summary>
        /// <param name="value"></param>
        /// <returns>返回真假</returns>
        private bool IsNum(String value)
        {
            // Char.IsNumber accepts any Unicode numeric character, not only 0-9, and rejects '.'
            // and '-'. So "12.5" returns false, and an empty string returns true because the loop
            // never runs.
            foreach (Char c in value)
            {
                if (!Char.IsNumber(c)) return false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// When a variety is selected it is looked up and the entered amount cleared. With no
        /// selection the lookup is skipped and the labels below show whatever variety was stored
        /// last. setCanDeliveryAmount runs on every change, so each one sends a T1020 request.
        /// </summary>
        private void cmbVarietyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbVarietyID.SelectedIndex >= 0)
            {
                setVarietyValue();//选择品种之后就可以指定品种，然后就读取品种信息
                this.txtAppAmount.Text = "";//选择品种之后清空已选提货重量
                
            }
            // min_pickup is shown as the pickup starting amount and pickup_base as the step.
            this.deliveryPlace.Text = variety.min_pickup.ToString();//选择品种之后根据品种，获取相应的提货起点和步长
            this.distance.Text = variety.pickup_base.ToString();//选择品种之后根据品种，获取相应的提货起点和步长
            setCanDeliveryAmount();

            lblDeliveryPlace.Visible = true;
            deliveryPlace.Visible = true;
            lblDistance.Visible = true;
            distance.Visible = true;
            canDeliveryAmount.Visible = true;
            lblCanDeliveryAmount.Visible = true;
            
            
        }

        /// <summary>
        /// Reloads the store combo for the chosen city. The store detail labels are hidden until a
        /// store is picked, so the previous city's store details do not stay on screen.
        /// </summary>
        private void cmbCityCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmbStorName.Enabled = true;
            DBCache.GetStorByCityCode(this.cmbStorName, this.cmbCityCode.SelectedItemValue.Trim(), false);
            lblLinkMan.Visible = false;
            linkMan.Visible = false;
            lblContactWay.Visible = false;
            contactWay.Visible = false;
            lblStorName.Visible = false;
            storName.Visible = false;
        }

        /// <summary>
        /// Only accounts other than type "3" fill the certificate fields from the chosen name. An
        /// empty value, as after the items are cleared, is skipped because there is nothing to look
        /// up.
        /// </summary>
        private void cmbTakeManName_SelectedIndexChanged(object sender, EventArgs e)
        {
            //自提人信息自提账户选择之后可以显示，其他方式账户依然不变
            if (sAcctType != "3")
            {
                if (cmbTakeManName.SelectedItemValue.Length > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)htTakeManCert[cmbTakeManName.SelectedItemValue];
                    cmbCertType.SelectedItemValue = (string)alm[1];
                    this.txtCertNum.Text = (string)alm[2];
                    cmbCertType.Enabled = false;
                    txtCertNum.Enabled = false;
                }
            }
            
        }

        /// <summary>
        /// Resets the city, store, variety and amount after a successful cancel.
        /// </summary>
        private void ClearControl()
        {
            cmbCityCode.SelectedIndex = -1;
            cmbStorName.SelectedIndex = -1;
            cmbVarietyID.SelectedIndex = -1;
            txtAppAmount.Clear();
        }

        /// <summary>
        /// Enter moves focus to the query button, so a following Enter presses it.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnQry.Focus();
        }

        /// <summary>
        /// Enter acts as Tab and moves to the next input.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Delete is enabled only when the row's status description maps back to code "1", the same
        /// code the print handlers require. A null status cell leaves the button as it was.
        /// </summary>
        private void dgvInFlow_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0)
            {
                object o = dgvInFlow.CurrentRow.Cells["stat"].Value;
                if (null != o)
                {
                    if (DBCache.GetCodeValue("b_sheet_stat", Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value)) == "1")
                        btnDel.Enabled = true;
                    else
                        btnDel.Enabled = false;
                }
            }
        }

        private void FrmTakeSheetFlowInterface_Load(object sender, EventArgs e)
        {
            ControlsTxtAcctNoClick();
        }

        /// <summary>
        /// Printing needs a row with a sheet_no and status code "1"; both failures show the same
        /// message. Any earlier worker is aborted and joined before a new one starts, and
        /// ShowDialog then blocks the UI thread until the worker closes the waiting form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >=0)
            {
                 sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                string stat = DBCache.GetCodeValue("b_sheet_stat",Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (stat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                if (threadPrint != null)
                {
                    threadPrint.Abort(); //终止线程
                    threadPrint.Join();
                }
                threadPrint = new Thread(PintTakeSheetFlow);
                threadPrint.Start();
                frmWaiting.ShowDialog();
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择需要打印的提货单！");
            }

        }

        /// <summary>
        /// Runs on the worker thread. The waiting form belongs to the UI thread, so it is closed
        /// through Invoke. threadPrint still refers to the thread running this method, so the abort
        /// that follows is aimed at the worker itself.
        /// </summary>
        private void PintTakeSheetFlow()
        {
            PintTakeSheet();
            this.Invoke((MethodInvoker)delegate { this.frmWaiting.Close(); });
            if (threadPrint != null)
            {
                threadPrint.Abort(); //终止线程
                threadPrint.Join();
            }

        }

        /// <summary>
        /// Fetches the sheet with T5103 (oper_flag 1) and reads only the first detail row, by fixed
        /// positions: 2 account, 4 customer short name, 5 and 6 member id and name, 8 and 9 variety
        /// and amount, 14 to 18 store id, name, address, contact and phone, 19 to 21 take-man and
        /// certificate, 22 application date, 23 and 24 start and end dates, 25 status. A failed or
        /// empty response shows no report.
        /// </summary>
        private void PintTakeSheet()
        {
            ReqT5103 req = new ReqT5103();
            RspT5103 rsp = new RspT5103();
            req.oper_flag = 1;
            req.sheet_no = this.sheet_no;

            MsgUtil.TransForNormal(req, rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                if (rsp.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)rsp.alm_take_sheet_detail[0];

                    string app_date = Convert.ToString(alm[22]);
                    string member_id = Convert.ToString(alm[5]);
                    string member_name = Convert.ToString(alm[6]);
                    string acct_no = Convert.ToString(alm[2]);
                    string cust_abbr = Convert.ToString(alm[4]);

                    string stor_id = Convert.ToString(alm[14]);
                    string stor_name = Convert.ToString(alm[15]);
                    string addr = Convert.ToString(alm[16]);
                    string link_man = Convert.ToString(alm[17]);
                    string tel = Convert.ToString(alm[18]);

                    string take_man = Convert.ToString(alm[19]);
                    string cert_type_id = Convert.ToString(alm[20]);
                    string cert_num = Convert.ToString(alm[21]);

                    string app_start_date = Convert.ToString(alm[23]);
                    string app_end_date = Convert.ToString(alm[24]);
                    string stat = Convert.ToString(alm[25]);

                    // The trade_name column carries the logged-in user id.
                    string trade_name = Global.GReqHead.user_id;

                    DataTable dtReport = new DataTable();
                    dtReport.Columns.Add("sheet_no");
                    dtReport.Columns.Add("app_date");//打印时间 yyyymmdd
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

                    dtReport.Rows.Add(this.sheet_no, app_date, member_id, member_name, acct_no, cust_abbr, stor_id, stor_name, addr, link_man, tel, take_man, cert_type_id, cert_num, app_start_date, app_end_date, stat, trade_name);


                    string variety_id = Convert.ToString(alm[8]);
                    string app_amount = Convert.ToString(alm[9]);

                    DataTable dtDetailReport = new DataTable();
                    dtDetailReport.Columns.Add("variety_id");
                    dtDetailReport.Columns.Add("app_amount");

                    dtDetailReport.Rows.Add(variety_id, app_amount);

                    if (dtReport == null || dtDetailReport == null)
                    {
                        CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                        return;
                    }

                    // The report form must be created on the UI thread. Invoke runs it there and
                    // makes the worker wait until it returns.
                    ShowTakeSheetReportCallBack callback = new ShowTakeSheetReportCallBack(ShowTakeSheetReport);
                    this.Invoke(callback, new object[] { dtReport, dtDetailReport });



                }
            }

        }


        delegate void ShowTakeSheetReportCallBack(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport);
        /// <summary>
        /// Opens the sheet report from the ReportRDLC folder under the application path, bound to
        /// two data sources. It is non-modal, kept on top, and titled with this form's text.
        /// </summary>
        private void ShowTakeSheetReport(DataTable dtTakeSheetReport, DataTable dtTakeSheetDetailReport)
        {
            frmReportView frm = new frmReportView();
            frm.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptTakeSheet.rdlc");
            frm.AddDataSource("dsTakeSheet", dtTakeSheetReport);
            frm.AddDataSource("dsTakeSheetDetail", dtTakeSheetDetailReport);
            frm.Text = Text;
            frm.TopMost = true;
            frm.Show();
        }

        /// <summary>
        /// Uses the same checks and worker handling as btnPrint_Click, but with no row selected
        /// nothing happens and no message is shown.
        /// </summary>
        private void btnStorOutPrint_Click(object sender, EventArgs e)
        {
            if (dgvInFlow.SelectedRows.Count > 0 && dgvInFlow.RowCount > 0 && dgvInFlow.SelectedRows[0].Index >=0)
            {
                sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);
                if (sheet_no.Trim() == string.Empty)
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }

                string stat = DBCache.GetCodeValue("b_sheet_stat",Convert.ToString(dgvInFlow.CurrentRow.Cells["stat"].Value));
                if (stat != "1")
                {
                    CommUtil.ShowInfoMsg("该提货单没有申请成功！不能打印");
                    return;
                }
                if (threadPrint != null)
                {
                    threadPrint.Abort(); //终止线程
                    threadPrint.Join();
                }
                threadPrint = new Thread(PrintOutStorFlow);
                threadPrint.Start();
                frmWaiting.ShowDialog();
            }
        }

        private void PrintOutStorFlow()
        {
            PrintOutStor();
            this.Invoke((MethodInvoker)delegate { this.frmWaiting.Close(); });
            if (threadPrint != null)
            {
                threadPrint.Abort(); //终止线程
                threadPrint.Join();
            }
        }

        /// <summary>
        /// Reads sheet_no again from the current row, then fetches the sheet with T5103. It uses
        /// positions 2, 4, 6, 7, 8, 9, 14, 15 and 19 to 21 of the first detail row.
        /// </summary>
        private void PrintOutStor()
        {
            sheet_no = Convert.ToString(dgvInFlow.CurrentRow.Cells["sheet_no"].Value);

            ReqT5103 req = new ReqT5103();
            RspT5103 rsp = new RspT5103();
            req.oper_flag = 1;
            req.sheet_no = this.sheet_no;

            MsgUtil.TransForNormal(req, rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                if (rsp.alm_take_sheet_detail.Count > 0)
                {
                    ArrayListMsg alm = (ArrayListMsg)rsp.alm_take_sheet_detail[0];
                    string member_name = Convert.ToString(alm[6]);
                    string a_unit_code = Convert.ToString(alm[7]);
                    string cust_abbr = Convert.ToString(alm[4]);
                    string acct_no = Convert.ToString(alm[2]);
                    string stor_name = Convert.ToString(alm[15]);
                    string stor_id = Convert.ToString(alm[14]);
                    string variety_id = Convert.ToString(alm[8]);
                     // The variety's minimum pickup, formatted in kilograms by
                     // GetVarietyMinPickUpByName.
                     string MinPickupStr = GetVarietyMinPickUpByName(Convert.ToString(alm[8]));

                    string app_amount = Convert.ToString(alm[9]);
                    try
                    {
                        // The grid captions this amount in grams; dividing by 1000 gives
                        // kilograms, so "1500" becomes "1.5". A value that cannot be parsed is
                        // replaced by an error caption instead of stopping the print.
                        app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
                    }
                    catch
                    {
                        app_amount = "数据类型出错";
                    }
                    string take_man = Convert.ToString(alm[19]);
                    string cert_type_id = Convert.ToString(alm[20]);
                    string cert_num = Convert.ToString(alm[21]);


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

                    // The certificate type code goes into the report column named cert_name.
                    dtReport.Rows.Add(member_name, a_unit_code, cust_abbr, acct_no, stor_name, stor_id, variety_id, MinPickupStr, app_amount, take_man, cert_type_id, cert_num, sheet_no);

                    ShowOutStorReportDelegate callback = new ShowOutStorReportDelegate(ShowOutStorReport);
                    this.Invoke(callback, new object[] { dtReport }); 
                }
            }
        
        }

        delegate void ShowOutStorReportDelegate(DataTable dtReport);
        /// <summary>
        /// Opens the store-out report from the ReportRDLC folder under the application path, bound
        /// to the single dsStorOutPrint data source.
        /// </summary>
        private void ShowOutStorReport(DataTable dtReport)
        {
            frmReportView frm = new frmReportView();
            frm.SetReportRdlcPath(Global.LOCAL_APP_PATH + "\\ReportRDLC\\RptStorOutApply.rdlc");
            frm.AddDataSource("dsStorOutPrint", dtReport);
            frm.Text = Text;
            frm.TopMost = true;
            frm.Show();
        }


        /// <summary>
        /// Builds the same 18-column sheet table as PintTakeSheet, but from the grid row at
        /// iRowSelect instead of from a T5103 response. It returns null when that row has no
        /// sheet_no. Here app_date is taken from the app_exch_date column.
        /// </summary>
        private DataTable GetTakeSheetDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }
            string app_date = dgvInFlow["app_exch_date", iRowSelect].Value.ToString();
            string member_id = dgvInFlow["member_id", iRowSelect].Value.ToString();
            string member_name = dgvInFlow["member_name", iRowSelect].Value.ToString();
            string acct_no = dgvInFlow["acct_no", iRowSelect].Value.ToString();
            string cust_abbr = dgvInFlow["cust_abbr", iRowSelect].Value.ToString();

            string stor_id = dgvInFlow["stor_id", iRowSelect].Value.ToString();
            string stor_name = dgvInFlow["stor_name", iRowSelect].Value.ToString();
            string addr = dgvInFlow["addr", iRowSelect].Value.ToString();
            string link_man = dgvInFlow["link_man", iRowSelect].Value.ToString();
            string tel = dgvInFlow["tel", iRowSelect].Value.ToString();

            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();
            string app_start_date = dgvInFlow["app_start_date", iRowSelect].Value.ToString();
            string app_end_date = dgvInFlow["app_end_date", iRowSelect].Value.ToString();
            string stat = dgvInFlow["stat", iRowSelect].Value.ToString();

            string trade_name = Global.GReqHead.user_id;

            // The collection initializers call Columns.Add(string) for each name and
            // Rows.Add(object[]) for the one row, so the values must keep the same order as the
            // column names.
            return new DataTable()
            {
                Columns ={
                    "sheet_no",
                    "app_date",//打印时间 yyyymmdd
                    "member_id",
                    "member_name",
                    "acct_no",
                    "cust_abbr",
                    "stor_id",
                    "stor_name",
                    "stor_addr",
                    "stor_link_man",
                    "stor_tel",
                    "take_man",
                    "cert_type_id",
                    "cert_num",
                    "app_start_date",
                    "app_end_date",
                    "stat",
                    "trade_name"
                },
                Rows ={
                    new object[]
                    {
                        sheet_no,
                        app_date,
                        member_id,
                        member_name,
                        acct_no,
                        cust_abbr,
                        stor_id,
                        stor_name,
                        addr,
                        link_man,
                        tel,
                        take_man,
                        cert_type_id,
                        cert_num,
                        app_start_date,
                        app_end_date,
                        stat,
                        trade_name
                    }
                }
            };
        }

        /// <summary>
        /// Variety and amount for the detail data source, taken from the grid text as shown;
        /// returns null for a row without a sheet_no.
        /// </summary>
        private DataTable GetTakeSheetDetailDS(int iRowSelect)
        {
            string sheet_no = dgvInFlow["sheet_no", iRowSelect].Value.ToString();
            if (sheet_no.Trim() == string.Empty)
            {
                return null;
            }
            string variety_id = dgvInFlow["variety_id", iRowSelect].Value.ToString();
            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();

            return new DataTable()
            {
                Columns = { 
                    "variety_id", 
                    "app_amount" 
                },
                Rows = { 
                    new object[]
                    {
                        variety_id,
                        app_amount
                    }
                }
            };
        }

        /// <summary>
        /// Grid-based counterpart of PrintOutStor. It applies the same division by 1000 and the
        /// same error caption, and returns null when the row has no sheet_no.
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
            string MinPickupStr = GetVarietyMinPickUpByName(dgvInFlow["variety_id", iRowSelect].Value.ToString());


            string app_amount = dgvInFlow["app_amount", iRowSelect].Value.ToString();
            try
            {
                app_amount = Convert.ToString(Convert.ToDouble(app_amount) / 1000);
            }
            catch (Exception)
            {
                app_amount = "数据类型出错";    
            }
           
            string take_man = dgvInFlow["take_man", iRowSelect].Value.ToString();
            string cert_type_id = dgvInFlow["cert_type_id", iRowSelect].Value.ToString();
            string cert_num = dgvInFlow["cert_num", iRowSelect].Value.ToString();

            return new DataTable()
            {
                Columns ={
                    "member_name",
                    "a_unit_code",
                    "cust_abbr",
                    "acct_no",
                    "stor_name",
                    "stor_id",
                    "variety_id",
                    "variety_min_pickup",
                    "app_amount",
                    "take_man",
                    "cert_name",
                    "cert_num",
                    "sheet_no"
                },
                Rows ={
                    new object[]
                    {
                        member_name,
                        a_unit_code,
                        cust_abbr,
                        acct_no,
                        stor_name,
                        stor_id,
                        variety_id,
                        MinPickupStr,
                        app_amount,
                        take_man,
                        cert_type_id,
                        cert_num,
                        sheet_no
                    }
                }
            };
        }

        /// <summary>
        /// Compares the argument with variety_id, then divides min_pickup by 1000 and adds "KG":
        /// 1000 gives "1KG" and 50 gives "0.05KG". No match gives an empty string. The local list
        /// and the loop variable hide the fields of the same names, so the form's current variety
        /// is not touched.
        /// </summary>
        private string GetVarietyMinPickUpByName(string sVarietyName)
        {
            Variety[] almVariety = DBCache.GetVariety(false);
            foreach (Variety variety in almVariety)
            {
                if (variety.variety_id == sVarietyName)
                {
                    return Convert.ToString( variety.min_pickup / 1000d) + "KG";
                }

            }

            return  "";
        }

        /// <summary>
        /// Looks up the chosen store and shows its address, contact person and phone, revealing the
        /// labels that cmbCityCode_SelectedIndexChanged hid.
        /// </summary>
        private void cmbStorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string varietynow = "";
            StorInfo storInfo = DBCache.GetStorInfo(cmbStorName.SelectedItemValue.Trim());
            varietynow = "仓库地址:" + storInfo.addr + "  联系人:" + storInfo.link_man + "  联系电话:" + storInfo.tel;
            linkMan.Text = storInfo.link_man;
            storName.Text = storInfo.addr;
            contactWay.Text = storInfo.tel;
            lblLinkMan.Visible = true;
            linkMan.Visible = true;
            lblContactWay.Visible = true;
            contactWay.Visible = true;
            lblStorName.Visible = true;
            storName.Visible = true;
        }

        /// <summary>
        /// Mode "1" locks the certificate fields, shows the take-man combo and calls
        /// ControlsTxtAcctNoClick to refill the names and certificate. Any other mode swaps in the
        /// free-text name box, unlocks the certificate fields and clears the certificate number for
        /// new entry.
        /// </summary>
        private void cmbTakeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //自提
            if (cmbTakeMode.SelectedItemValue.Equals("1"))
            {
                txtCertNum.Enabled = false;
                cmbCertType.Enabled = false;
                cmbTakeManName.Visible = true;
                tbTakeManName.Visible = false;
                ControlsTxtAcctNoClick();
            }
            //代提
            else
            {
                txtCertNum.Enabled = true;
                cmbCertType.Enabled = true;
                cmbTakeManName.Visible = false;
                tbTakeManName.Visible = true;
                txtCertNum.Text = "";
            }
        }
    }
}
