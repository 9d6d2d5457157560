/*
 * Shows the logged-in customer's profile, accounts and brokers, lets the operator edit contact and
 * pick-up person details, and lets them reassign a broker for each business line of an account. On
 * load, AddListHeader builds the columns of both grids, setControlStat blanks the base-info
 * labels, and init sends two queries. init fills the labels, the contact tab and the account list,
 * and records the baseline values that checkModif compares against. btnModify_Click validates with
 * CheckInputItem, sends one update when something differs, then reloads through init. Clicking an
 * account row stores its number in s_Account_no and fills the broker grid through setBrokerInfo;
 * btnSave_Click later sends one request per grid row for that stored account.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.form;
using veldadex.control;
using veldadex.dbcache;
using veldadex.transPIM.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.comm;
using veldadex.talmera.form.game;
using query = veldadex.control.query;

namespace veldadex.transPIM.form.cust
{
    /// <summary>
    /// Popup form whose data is loaded in its Load handler rather than in the constructor; callers
    /// open it through ShowForm, which shows it modally.
    /// </summary>
    public class FrmCustInfoManager : PopupForm
    {
        /// <summary>
        /// Request and response pairs for each back-office transaction. Every handler creates fresh
        /// instances before it sends, so these initial objects are replaced before their first use.
        /// </summary>
        protected RspT8008002 m_RspT8008002 = new RspT8008002();
        protected ReqT8008002 m_ReqT8008002 = new ReqT8008002();
        protected ReqT8008001 m_ReqT8008001 = new ReqT8008001();
        protected RspT8008001 m_RspT8008001 = new RspT8008001(); 
        protected ReqT8000004 m_ReqT8000004 = new ReqT8000004();
        protected RspT8000004 m_RspT8000004 = new RspT8000004();
        protected ReqT8000014 m_Req8000014 = new ReqT8000014();
        protected RspT8000014 m_Rsp8000014 = new RspT8000014();
        
        protected ReqT8000007 m_req8000007 = new ReqT8000007();
        protected RspT8000007 m_rsp8000007 = new RspT8000007();
        
        /// <summary>
        /// Account number of the row last clicked in dgvAccount. It stays empty until the first
        /// click, and btnSave_Click sends it with every broker update.
        /// </summary>
        private string s_Account_no = "";
        /// <summary>
        /// Column keys of the account list, 23 in all. init adds each row's values in this same
        /// order, and the code looks up cells by name through GetCellValue with "account_no",
        /// "rennovel_broker_id" and "rgs_broker_id", so renaming any of these breaks those lookups.
        /// </summary>
        private const string sFieldName = "customer_id,account_no,account_state,pause_state,rennovel_state,gold_exch_no,rennovel_open_branch_id,rennovel_open_branch_name,rennovel_broker_id,rennovel_broker_name,rennovel_coop_branch_id,rennovel_coop_branch_name,rennovel_open_date,rennovel_cancel_date," +
            "rgs_state,rgs_open_branch_id,rgs_open_branch_name,rgs_broker_id,rgs_broker_name,rgs_coop_branch_id,rgs_coop_branch_name,rgs_open_date,rgs_cancel_date";
        /// <summary>
        /// Column titles, parallel to sFieldName entry by entry, so both strings must keep the same
        /// count and order. Both are also handed to the pause/recover dialog.
        /// </summary>
        private const string sFieldText = "客户号,储蓄账号,账户状态,暂停状态,代理金状态,黄金交易编码,加办机构代码,加办机构名称,代理金理财经理号,代理金理财经理姓名,代理金合作机构代码,代理金合作机构名称,代理金加办时间,代理金撤办时间," +
            "实物金状态,加办机构代码,加办机构名称,实物金理财经理号,实物金理财经理姓名,实物金合作机构代码,实物金合作机构名称,实物金加办时间,实物金撤办时间";
        /// <summary>
        /// One width per column, 23 entries, in the same order as sFieldName.
        /// </summary>
        private const string sFieldWidth = "120,120,120,120,120,120,120,120,150,120,120,120,120,120,120,150,120,120,120,120,120,120,120";
        private ArrayListMsg almFiledName = new ArrayListMsg();

        /// <summary>
        /// Column keys of the broker grid. setBrokerInfo writes cells by index 0 to 3 in this
        /// order, and AddListHeader and btnSave_Click look the columns up by these names.
        /// </summary>
        private const string DgvBrokerName = "business_kind_code,business_kind_name,broker_id,broker_name";
        private const string DgvBrokerValue = "业务类型代码,业务类型,理财经理号,理财经理姓名";
        private const string DgvBrokerWidth = "100,100,100,100";
        private ArrayListMsg almBrokerName = new ArrayListMsg();
        
        private GroupBoxGold WorkGroupBox;
        private ButtonGold btnClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBoxGold gbBaseInfo;
        private query.LabelQryImp show_customer_cert_type;
        private query.LabelQryImp labelQryImp14;
        private query.LabelQryImp labelQryImp12;
        private query.LabelQryImp labelQryImp11;
        private query.LabelQryImp labelQryImp4;
        private query.LabelQryImp labelQryImp8;
        private query.LabelQryImp labelQryImp10;
        private query.LabelQryImp labelQryImp5;
        private query.LabelQryImp labelQryImp7;
        private query.LabelQryImp labelQryImp3;
        private query.LabelQryImp labelQryImp1;
        private query.LabelQryImp o_date;
        private query.LabelQryImp risk_level_id;
        private query.LabelQryImp sign_branch_id;
        private query.LabelQryImp customer_level;
        private query.LabelQryImp sign_branch_name;
        private query.LabelQryImp customer_cert_num;
        private query.LabelQryImp customer_full_name;
        private query.LabelQryImp customer_name;
        private query.LabelQryImp customer_id;
        private GroupBoxGold groupBoxGold1;
        private ListViewGold dgvAccount;
        private GroupBoxGold gbSearch;
        private ButtonGold btnCancel;
        private query.LabelQueryImp labelQueryImp1;
        private query.LabelQueryImp labelQueryImp3;
        private query.LabelQueryImp labelQueryImp2;
        private query.LabelQueryImp labelQueryImp4;
        private query.LabelQueryImp labelQueryImp5;
        private ButtonGold btnSave;
        public DataGridViewGold dgvPercent;
        private GroupBoxGold gbPersonInfo;
        private TextBoxChar takeman2_cert_num;
        private TextBoxChar takeman1_cert_num;
        private TextBoxChar exec_cert_num;
        private ComboBoxChar takeman2_cert_type;
        private ComboBoxChar takeman1_cert_type;
        private ComboBoxChar exec_cert_type;
        private System.Windows.Forms.Label label_takeman2_cert_num;
        private System.Windows.Forms.Label label_takeman1_cert_num;
        private System.Windows.Forms.Label label_exec_cert_num;
        private System.Windows.Forms.Label label_takeman2_cert_type;
        private System.Windows.Forms.Label label_takeman1_cert_type;
        private System.Windows.Forms.Label label_exec_cert_type;
        private TextBoxChar takeman2_name;
        private TextBoxChar takeman1_name;
        private TextBoxChar exec_name;
        private System.Windows.Forms.Label label_takeman2_name;
        private System.Windows.Forms.Label label_takeman1_name;
        private System.Windows.Forms.Label label_exec_name;
        private TextBoxChar address;
        private System.Windows.Forms.Label label20;
        private TextBoxNumber zip_code;
        private TextBoxNumber mobile_phone;
        private TextBoxNumber tel;
        private System.Windows.Forms.Label label15;
        private TextBoxAcctNo email;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private ButtonGold btnReset;
        private ButtonGold btnModify;
        /// <summary>
        /// Baselines captured by init and compared by checkModif to decide whether the contact tab
        /// was edited.
        /// </summary>
        private string sPhone = "";
        private string sTel = "";
        private string sEmail = "";
        private string sZipcode = "";
        private string sAddress = "";
        /// <summary>
        /// Holds the last checkModif result; btnModify_Click reads it right after assigning it.
        /// </summary>
        private bool isModifCheck = true;
        /// <summary>
        /// Set by the first init that returns an account and never cleared afterwards, so later
        /// reloads keep that first value.
        /// </summary>
        private string accountNo = "";
        /// <summary>
        /// Baseline of the joined pick-up and operator fields from getTakeExecInfo, taken at the
        /// end of each successful init.
        /// </summary>
        private string sTakeExecInfo = "";
        private TextBoxNumber takeman2_phone;
        private System.Windows.Forms.Label label_takeman2_phone;
        private TextBoxNumber takeman1_phone;
        private System.Windows.Forms.Label label_takeman1_phone;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. The code tables, columns and data are set up in
        /// FrmCustInfoManager_Load.
        /// </summary>
        public FrmCustInfoManager()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Blocks until the dialog closes; the loading happens in the Load event that ShowDialog
        /// raises.
        /// </summary>
        public void ShowForm(String sPara)
        {
            ShowDialog();
        }
        #region 初始化方法
        /// <summary>
        /// Loads customer details and accounts from the back office and refreshes the page. It is
        /// called again after every modify, pause/recover and reset, so the request and response
        /// objects are rebuilt each time to avoid reusing old values.
        /// </summary>
        private void init()
        {
            //设置资料码表
            DBCache.SetCodeTable(exec_cert_type, "m_cert_type"); 
            // All three certificate-type combos use the same code table, so SelectedItemValue can
            // later be set to the codes returned by the reply.
            DBCache.SetCodeTable(takeman1_cert_type, "m_cert_type");
            DBCache.SetCodeTable(takeman2_cert_type, "m_cert_type");
            // Account type "3" hides and disables the executor and both pickup-person fields. Type
            // "2" only locks the executor fields.
            if (Global.AccountType.Equals("3"))
            {
                takeman1_cert_num.Enabled = false;
                takeman1_cert_type.Enabled = false;
                takeman1_name.Enabled = false;
                takeman1_phone.Enabled = false;
                takeman2_cert_num.Enabled = false;
                takeman2_cert_type.Enabled = false;
                takeman2_name.Enabled = false;
                takeman2_phone.Enabled = false;
                
                exec_cert_num.Enabled = false;
                exec_cert_type.Enabled = false;
                exec_name.Enabled = false;

                takeman1_cert_num.Visible = false;
                takeman1_cert_type.Visible = false;
                takeman1_name.Visible = false;
                takeman1_phone.Visible = false;

                takeman2_cert_num.Visible = false;
                takeman2_cert_type.Visible = false;
                takeman2_name.Visible = false;
                takeman2_phone.Visible = false;

                exec_cert_num.Visible = false;
                exec_cert_type.Visible = false;
                exec_name.Visible = false;

                label_exec_name.Visible = false;
                label_exec_cert_type.Visible = false;
                label_exec_cert_num.Visible = false;

                label_takeman1_name.Visible = false;
                label_takeman1_cert_type.Visible = false;
                label_takeman1_cert_num.Visible = false;
                label_takeman1_phone.Visible = false;

                label_takeman2_name.Visible = false;
                label_takeman2_cert_type.Visible = false;
                label_takeman2_cert_num.Visible = false;
                label_takeman2_phone.Visible = false;
            }
            if (Global.AccountType.Equals("2"))
            {
                exec_name.Enabled = false;
                exec_cert_num.Enabled = false;
                exec_cert_type.Enabled = false;
            }
            
            //初始化请求报文
            m_ReqT8008001 = new ReqT8008001();
            m_RspT8008001 = new RspT8008001();
            m_ReqT8008002 = new ReqT8008002();
            m_RspT8008002 = new RspT8008002();
            
            // The customer is identified by the logged-in header's user id, not by anything chosen
            // on this form.
            m_ReqT8008001.customer_id = Global.GReqHead.user_id;
            // The account type from Global is sent as the customer type. The same value also
            // decides which person fields are locked above.
            m_ReqT8008001.customer_type = Global.AccountType;
            
            // The account query carries only the customer id.
            m_ReqT8008002.customer_id = Global.GReqHead.user_id;
            //发送报文
            MsgUtil.TransForNormal(m_ReqT8008001, m_RspT8008001);

            // Both queries are sent before either reply is checked, so the second is sent even
            // when the first one fails.
            MsgUtil.TransForNormal(m_ReqT8008002, m_RspT8008002);
            // Nothing on the page is refreshed unless both replies succeed, so a failure in either
            // one leaves the previous values on screen.
            if ((MsgUtil.CheckRspCode(m_RspT8008001) ) && (MsgUtil.CheckRspCode(m_RspT8008002)))
            {
                // Each customer-info record is bound to the controls by their Tag names. When
                // several records come back, the last one wins.
                foreach (RspT8008001 m in m_RspT8008001.htm_customer_info.ToObjects(m_RspT8008001.GetType()))
                {
                    CommUtil.BindMsgToControl(m, WorkGroupBox);
                    // Replaces whatever the Tag binding put into customer_level with the level
                    // name from the same record.
                    customer_level.Text = m.customer_level_name.ToString();
                }
               
                // The pick-up person fields are read from the top-level reply, not from the
                // customer-info records looped over above.
                takeman1_cert_num.Text = m_RspT8008001.takeman1_cert_num;
                takeman1_name.Text = m_RspT8008001.takeman1_name;
                // The combo is set by code; its Text then shows the matching description, and
                // getTakeExecInfo reads that description.
                takeman1_cert_type.SelectedItemValue = m_RspT8008001.takeman1_cert_type;
                takeman1_phone.Text = m_RspT8008001.takeman1_phone;

                takeman2_cert_num.Text = m_RspT8008001.takeman2_cert_num;
                takeman2_name.Text = m_RspT8008001.takeman2_name;
                takeman2_cert_type.SelectedItemValue = m_RspT8008001.takeman2_cert_type;
                takeman2_phone.Text = m_RspT8008001.takeman2_phone;
                // The baseline is taken only after every pick-up field has been filled, so an
                // unedited form compares equal in checkModif.
                sTakeExecInfo = getTakeExecInfo();

                //开户日期
                if (!o_date.Text.Equals(""))
                {
                    // Runs only when binding supplied a date. setControlStat blanked the label
                    // beforehand, so an empty label means no date came back.
                    formatDate fd = new formatDate();
                    // Only the first eight characters of the stored open date are formatted, so
                    // any time part after them is dropped. A value shorter than eight characters
                    // makes Substring throw.
                    o_date.Text = fd.stringToDate(o_date.Text.Trim().Substring(0, 8));
                }

                //将客户证件类型代码转换成名称显示
                if (show_customer_cert_type.Text.ToString().Trim() != "")
                {
                    // The label now shows the certificate type description. btnModify_Click and
                    // dgvAccount_DoubleClick turn it back into a code with GetCodeValue.
                    show_customer_cert_type.Text = DBCache.GetCodeDesc("cert_type", show_customer_cert_type.Text.ToString().Trim());
                }

                //风险等级
                if (!risk_level_id.Text.Equals(""))
                {
                    // Builds the "[id]description" form that btnModify_Click parses. For example,
                    // id "3" becomes "[3]" followed by the description of that risk level.
                    risk_level_id.Text = "[" + risk_level_id.Text + "]" + DBCache.GetCodeDesc("risk_level", risk_level_id.Text);
                }
                //加载账户信息 
                ArrayListMsg almsgs = new ArrayListMsg();
                // Each account record becomes one list of 23 values in the column order of
                // sFieldName.
                foreach (RspT8008002 m in m_RspT8008002.htm_search_result_info.ToObjects(m_RspT8008002.GetType()))
                {
                    ArrayListMsg almsg = new ArrayListMsg();
                    almsg.Add(m.customer_id);
                    almsg.Add(m.account_no);
                    // Only the first account in the result is kept for the contact-info update;
                    // later rows never overwrite it.
                    if (accountNo.Equals("")) accountNo = m.account_no.ToString();
                    almsg.Add(m.account_state);
                    almsg.Add(m.pause_state);
                    almsg.Add(m.rennovel_state);
                    almsg.Add(m.gold_exch_no);
                    almsg.Add(m.rennovel_open_branch_id);
                    almsg.Add(m.rennovel_open_branch_name);
                    almsg.Add(m.rennovel_broker_id);
                    almsg.Add(m.rennovel_broker_name);
                    almsg.Add(m.rennovel_coop_branch_id);
                    almsg.Add(m.rennovel_coop_branch_name);
                    almsg.Add(m.rennovel_open_date);
                    almsg.Add(m.rennovel_cancel_date);
                    almsg.Add(m.rgs_state);
                    almsg.Add(m.rgs_open_branch_id);
                    almsg.Add(m.rgs_open_branch_name);
                    almsg.Add(m.rgs_broker_id);
                    almsg.Add(m.rgs_broker_name);
                    almsg.Add(m.rgs_coop_branch_id);
                    almsg.Add(m.rgs_coop_branch_name);
                    almsg.Add(m.rgs_open_date);
                    almsg.Add(m.rgs_cancel_date);
                    almsgs.Add(almsg);
                }
                dgvAccount.AddData(almsgs);


                //初始化客户联系信息页面
                if (tel.Text.Trim().Length > 0)
                {
                    // Each baseline is updated only when its field is non-empty, so a field that
                    // reloads empty keeps whatever baseline an earlier init stored.
                    sTel = tel.Text.Trim().ToString();
                }
                if (mobile_phone.Text.Trim().Length > 0)
                {
                    sPhone = mobile_phone.Text.Trim().ToString();
                }
                if (email.Text.Trim().Length > 0)
                {
                    sEmail = email.Text.Trim().ToString();
                }
                if (address.Text.Trim().Length > 0)
                {
                    sAddress = address.Text.Trim().ToString();
                }
                if (zip_code.Text.Trim().Length > 0)
                {
                    sZipcode = zip_code.Text.Trim().ToString();
                }

            }

        }
        #endregion 初始化方法

        /// <summary>
        /// Must run before init, which adds rows to dgvAccount against these columns. The broker
        /// lists replace each comma with the first character of Constant.SEPARATOR_RECORD before
        /// each ArrayListMsg is built from the string.
        /// </summary>
        public void AddListHeader()
        {
            //客户证件类型表
            almFiledName = new ArrayListMsg(this.ConvertStringToMsg(sFieldName));
            ArrayListMsg almTitle = new ArrayListMsg(this.ConvertStringToMsg(sFieldText));
            ArrayListMsg almWidth = new ArrayListMsg(this.ConvertStringToMsg(sFieldWidth));

            // Existing columns are cleared first so a second call does not add the columns twice.
            dgvAccount.Columns.Clear();
            dgvAccount.AddColumns(almFiledName, almTitle, almWidth);
            // Single selection keeps SelectedIndex unambiguous; the click handlers and checkModif
            // rely on it.
            dgvAccount.MultiSelect = false;

            ///业务类型表
            almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almBrokerValue = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almWidthBroker = new ArrayListMsg(DgvBrokerWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            dgvPercent.Columns.Clear();
            dgvPercent.AddColumn(almBrokerName, almBrokerValue);
            dgvPercent.SetColumnWidth(almBrokerName, almWidthBroker);
            // Replaces the designer's FullRowSelect so that a single cell, such as broker_id, can
            // be selected and edited.
            dgvPercent.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Each name here must match an entry in DgvBrokerName. The column indexer returns null
            // for an unknown name, and setting ReadOnly on null then throws.
            dgvPercent.Columns["business_kind_code"].ReadOnly = true;
            dgvPercent.Columns["business_kind_name"].ReadOnly = true;
            // Only the broker id cell can be edited, and it is the only value btnSave_Click sends
            // back.
            dgvPercent.Columns["broker_id"].ReadOnly = false;
            dgvPercent.Columns["broker_name"].ReadOnly = true;
        }


        /// <summary>
        /// 控件状态初始化
        /// </summary>
        private void setControlStat()
        {
            // Blanks eight base-info labels so that init's empty checks work. The certificate type
            // and certificate number labels are not blanked here.
            customer_id.Text = "";
            customer_name.Text = "";
            customer_full_name.Text = "";
            risk_level_id.Text = "";
            customer_level.Text = "";
            o_date.Text = "";
            sign_branch_id.Text = "";
            sign_branch_name.Text = "";
        }





        #region 事件方法

        /// <summary>
        /// 查询方法
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 关闭FRORM
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus to the next control.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }
        #endregion

        private void FrmCustInfoManager_Load(object sender, EventArgs e)
        {
            // The column headers must exist before init() fills dgvAccount, and setControlStat()
            // clears the labels so a failed load does not leave the designer placeholders shown.
            AddListHeader();
            // Replaces the designer's CheckBoxes = true. The handlers work from SelectedIndex, not
            // from checked items.
            dgvAccount.CheckBoxes = false;
            setControlStat();
            init();
        }

        /// <summary>
        /// The validation messages come from CheckInputItem, so a failed check needs no further
        /// handling here.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (!CheckInputItem() )
            {

            }
            else
            {
                // A true result means nothing differs from the baselines, which leads to the "no
                // change" message below.
                isModifCheck = checkModif();
                if (!isModifCheck)
                {
                    // Fresh request and response objects for each press, so no field from an
                    // earlier update is sent again.
                    m_ReqT8000004 = new ReqT8000004();
                    m_RspT8000004 = new RspT8000004();
                    if (CommUtil.ShowYesNoMsg("是否修改？") == DialogResult.Yes)
                    {
                        
                        // Request fields are filled from the controls under WorkGroupBox,
                        // including base-info labels that hold display forms; the next steps turn
                        // the risk level and certificate type back into codes.
                        CommUtil.BindControlToMsg(WorkGroupBox, m_ReqT8000004);
                        m_ReqT8000004.customer_type = Global.AccountType;
                        // The risk level is shown as "[id]description", so the id is cut back out
                        // of the brackets before sending. The length argument is the index of ']'
                        // minus one, which equals the id length only while '[' is the first
                        // character, as init() writes it; for "[3]Low" that gives start 1, length
                        // 1, result "3".
                        if (!m_ReqT8000004.risk_level_id.Equals(""))
                            m_ReqT8000004.risk_level_id = m_ReqT8000004.risk_level_id.Substring(m_ReqT8000004.risk_level_id.IndexOf('[') + 1, m_ReqT8000004.risk_level_id.IndexOf(']') - 1);
                        
                        // The label shows the certificate type name, not the code, so it is mapped
                        // back to the code here; the bound value from WorkGroupBox would otherwise
                        // carry the display name.
                        m_ReqT8000004.customer_cert_type = DBCache.GetCodeValue("cert_type", show_customer_cert_type.Text.ToString());
                        // accountNo holds the first account returned by the last init() pass, not
                        // the row selected in the account list.
                        m_ReqT8000004.account_no = accountNo;
                        // When the reply fails, the form is not reloaded, so the edited values
                        // stay on screen for another try.
                        MsgUtil.TransForNormal(m_ReqT8000004, m_RspT8000004);
                        if (MsgUtil.CheckRspCode(m_RspT8000004))
                        {
                            
                            CommUtil.ShowInfoMsg("个人客户信息修改成功！");
                           
                            // Reloading through init also resets every baseline to the saved
                            // values, so a second press with no further edits reports no change.
                            setControlStat();
                            init();
                        }
                    }
                }
                else
                {
                    // Reached only when every compared field matches its baseline and an account
                    // row is selected.
                    CommUtil.ShowInfoMsg("客户信息没有改变");
                }
            }
        }


        /// <summary>
        /// 信息修改界面全域验证方法
        /// </summary>
        /// <returns></returns>
        private bool CheckInputItem()
        {

            // Checks run in this order and stop at the first failure, moving focus to that field.
            // Mobile phone, address and zip code are required, and the zip code must be exactly 6
            // characters, so "10008" fails. Email is optional, but when given it must have no
            // full-width characters and must pass CommUtil.IsEmail. The phone number is not
            // checked.
            if (mobile_phone.Text.Trim() == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入手机号码!");
                mobile_phone.Focus();
                return false;
            }
            else if (address.Text.Trim() == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入联系地址!");
                address.Focus();
                return false;
            }
            else if (zip_code.Text.Trim() == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入邮政编码!");
                zip_code.Focus();
                return false;
            }
            else if (zip_code.Text.Trim().Length != 6)
            {
                CommUtil.ShowInfoMsg("请输入正确的邮政编码，长度只能为6位!");
                zip_code.Focus();
                return false;
            }
            else if (email.Text.Trim() != "" && CommUtil.IsExistSBC(email.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("输入的电子邮箱不能含有全角字符！");
                email.Focus();
                return false;
            }
            else if ( email.Text.Trim() != "" && !CommUtil.IsEmail(email.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("输入的电子邮箱格式不正确！");
                email.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when every contact, pick-up person and operator field equals its loaded
        /// baseline and an account row is selected. A false result means "changed" to
        /// btnModify_Click, so with no account row selected an update is sent even if nothing was
        /// edited.
        /// </summary>
        private bool checkModif()
        {
            // Values are trimmed before comparing, so added surrounding spaces do not count as a
            // change.
            if (tel.Text.Trim().ToString() != sTel)
            {
                return false;
            }
            else if (mobile_phone.Text.Trim().ToString() != sPhone)
            {
                return false;
            }
            else if (zip_code.Text.Trim().ToString() != sZipcode)
            {
                return false;
            }
            else if (email.Text.Trim().ToString() != sEmail)
            {
                return false;
            }
            else if (address.Text.Trim().ToString() != sAddress)
            {
                return false;
            }
            else if (getTakeExecInfo() != sTakeExecInfo)
            {
                return false;
            }
        if(dgvAccount.SelectedIndex <0)
            {
                return false;
            }

            // Reached only when nothing differs and an account row is selected.
            return true;
        }

        /// <summary>
        /// Joins eleven trimmed values with "|" in a fixed order: pick-up person 1, pick-up person
        /// 2, then the operator. The combos contribute their display text rather than their code.
        /// With every field empty, the result is ten "|" characters.
        /// </summary>
        private string getTakeExecInfo()
        {
            return string.Join("|", new string[] {
                takeman1_name.Text.Trim(), takeman1_cert_type.Text.Trim(), takeman1_cert_num.Text.Trim(), takeman1_phone.Text.Trim(),
                takeman2_name.Text.Trim(), takeman2_cert_type.Text.Trim(), takeman2_cert_num.Text.Trim(), takeman2_phone.Text.Trim(),
                exec_name.Text.Trim(), exec_cert_type.Text.Trim(), exec_cert_num.Text.Trim() });
        }

        /// <summary>
        /// Reloads without calling setControlStat first, so unsaved edits are overwritten only when
        /// both queries succeed.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            init();
        }

        /// <summary>
        /// 双击账户的cell
        /// 进入暂停/恢复的界面
        /// </summary>
        private void dgvAccount_DoubleClick(object sender, EventArgs e)
        {
            // The dialog receives the account list control itself together with the row index.
            int row = dgvAccount.SelectedIndex;
            if (row > -1)
            {
                FrmPauseRecoverPIM frm = new FrmPauseRecoverPIM(dgvAccount, row);
                frm.customernameInfo = customer_name.Text.ToString(); //客户名称
                //将客户证件类型名称转换成代码保存
                frm.certtypeInfo=DBCache.GetCodeValue("cert_type", show_customer_cert_type.Text.ToString());

                frm.certnumInfo = customer_cert_num.Text.ToString(); 
                   
                frm.accountnoInfo = dgvAccount.GetCellValue("account_no", row); 
                // The pause/recover dialog receives the same column names and titles as the
                // account list, in the same order.
                frm.fieldtextInfo = sFieldName;
                frm.fieldShowInfo = sFieldText;
                frm.ShowDialog();
            }
            // Runs whether or not a row was selected, so a double-click anywhere on the list
            // reloads the page.
            setControlStat();
            init();
        }

#region set BrokerInfo
        /// <summary>
        /// 设置Broker信息
        /// </summary>
        /// <param name="s_account_no"></param>
        /// <param name="s_bk_code"></param>
        private void setBrokerInfo(string s_account_no, string s_bk_code)
        {
            // Sends one query for one account and business line. On success it appends one grid
            // row; on failure the grid is left as it is.
            m_Req8000014 = new ReqT8000014();
            m_Rsp8000014 = new RspT8000014();

            // customer_type is left unset for any account type other than "2" or "3".
            if (Global.AccountType == "2")
            {
                m_Req8000014.customer_type = "2";
            }
            else if (Global.AccountType == "3")
            {
                m_Req8000014.customer_type = "3";
            }

            m_Req8000014.account_no = s_account_no;
            m_Req8000014.business_kind_code = s_bk_code; 
            //发送报文

            MsgUtil.TransForNormal(m_Req8000014, m_Rsp8000014);

            if (MsgUtil.CheckRspCode(m_Rsp8000014))
            {
                // Cells are written by index, in the DgvBrokerName column order: code, business
                // name, broker id, broker name.
                int rowIndex = dgvPercent.Rows.Add();
                dgvPercent.Rows[rowIndex].Cells[0].Value = s_bk_code;
                // Only "2000" and "4000" have names here; any other code is shown with the
                // unknown-business label.
                if (s_bk_code.Equals("2000"))
                {
                    dgvPercent.Rows[rowIndex].Cells[1].Value = "代理金";
                }
                else if (s_bk_code.Equals("4000"))
                {
                    dgvPercent.Rows[rowIndex].Cells[1].Value = "实物金";
                }
                else
                {
                    dgvPercent.Rows[rowIndex].Cells[1].Value = "未知业务种类";
                }
                dgvPercent.Rows[rowIndex].Cells[2].Value = m_Rsp8000014.broker_id;
                dgvPercent.Rows[rowIndex].Cells[3].Value = m_Rsp8000014.broker_name;

                // Clears the default selection on the first row, so the grid does not open with a
                // row highlighted.
                if (dgvPercent.Rows.Count > 0)
                    dgvPercent.Rows[0].Selected = false;
            }
        }


        /// <summary>
        /// Rebuilds the broker grid for the clicked account, with one row per business line that
        /// already has a broker: "2000" for the rennovel columns and "4000" for the rgs columns.
        /// </summary>
        private void dgvAccount_Click(object sender, EventArgs e)
        {
            // When no row is selected, the previous s_Account_no and broker grid are kept.
            int row = dgvAccount.SelectedIndex;
            if (row > -1)
            {
                // This account number is what btnSave_Click uses, so saving always applies to the
                // most recently clicked account.
                s_Account_no = dgvAccount.GetCellValue("account_no", row);
                //客户理财经理账户重置
                dgvPercent.Rows.Clear();
                // A business line whose broker id column is empty gets no row. With both empty,
                // the grid stays empty and btnSave_Click asks the user to pick an account first.
                if (!String.IsNullOrEmpty(dgvAccount.GetCellValue("rennovel_broker_id", row)))
                {
                    setBrokerInfo(dgvAccount.GetCellValue("account_no", row), "2000");
                }
                if (!String.IsNullOrEmpty(dgvAccount.GetCellValue("rgs_broker_id", row)))
                {
                    setBrokerInfo(dgvAccount.GetCellValue("account_no", row), "4000");
                }
            }
        }
#endregion 
        /// <summary>
        /// 信息修改，保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Rows are validated and sent one at a time. A blank broker id or a failed reply stops
            // the loop, but the rows before it have already been saved, and then no success
            // message is shown. For example, with two rows and the second one blank, the first is
            // sent and the "cannot be empty" message follows.
            if (dgvPercent.Rows.Count > 0)
            {
                for (int i = 0; i < dgvPercent.Rows.Count; i++)
                {
                    // Convert.ToString returns an empty string for a null cell value, so a cleared
                    // cell also counts as blank.
                    if (Convert.ToString(dgvPercent.Rows[i].Cells["broker_id"].Value) == "")
                    {
                        CommUtil.ShowInfoMsg("理财经理不能为空");
                        return;
                    }

                    m_req8000007 = new ReqT8000007();
                    m_rsp8000007 = new RspT8000007();

                    m_req8000007.customer_type = Global.AccountType;
                    // The password check flag is fixed at 0 for these requests.
                    m_req8000007.is_ver_pwd = 0;
                    m_req8000007.account_no = s_Account_no;
                    // The business code comes from the row, while the account number comes from
                    // the last clicked account, not from the grid.
                    m_req8000007.business_kind_code = dgvPercent.Rows[i].Cells["business_kind_code"].Value.ToString();
                    m_req8000007.broker_id = dgvPercent.Rows[i].Cells["broker_id"].Value.ToString();
                    MsgUtil.TransForNormal(m_req8000007, m_rsp8000007);

                    if (MsgUtil.CheckRspCode(m_rsp8000007))
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                // Shown only after every row's reply has passed CheckRspCode.
                CommUtil.ShowInfoMsg("理财经理信息修改成功");
            }
            else
            {
                CommUtil.ShowInfoMsg("请先点击对应的账户信息");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Layout of the form. The Tag values are the field names that the binding helpers match,
        /// and mobile_phone's Tag is "phone", not its control name. The settings made here for
        /// dgvAccount CheckBoxes and dgvPercent SelectionMode are overridden at load time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.WorkGroupBox = new GroupBoxGold();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.gbSearch = new GroupBoxGold();
            this.btnCancel = new ButtonGold();
            this.labelQueryImp1 = new query.LabelQueryImp();
            this.labelQueryImp3 = new query.LabelQueryImp();
            this.labelQueryImp2 = new query.LabelQueryImp();
            this.labelQueryImp4 = new query.LabelQueryImp();
            this.labelQueryImp5 = new query.LabelQueryImp();
            this.btnSave = new ButtonGold();
            this.dgvPercent = new DataGridViewGold();
            this.groupBoxGold1 = new GroupBoxGold();
            this.dgvAccount = new ListViewGold();
            this.gbBaseInfo = new GroupBoxGold();
            this.show_customer_cert_type = new query.LabelQryImp();
            this.labelQryImp14 = new query.LabelQryImp();
            this.labelQryImp12 = new query.LabelQryImp();
            this.labelQryImp11 = new query.LabelQryImp();
            this.labelQryImp4 = new query.LabelQryImp();
            this.labelQryImp8 = new query.LabelQryImp();
            this.labelQryImp10 = new query.LabelQryImp();
            this.labelQryImp5 = new query.LabelQryImp();
            this.labelQryImp7 = new query.LabelQryImp();
            this.labelQryImp3 = new query.LabelQryImp();
            this.labelQryImp1 = new query.LabelQryImp();
            this.o_date = new query.LabelQryImp();
            this.risk_level_id = new query.LabelQryImp();
            this.sign_branch_id = new query.LabelQryImp();
            this.customer_level = new query.LabelQryImp();
            this.sign_branch_name = new query.LabelQryImp();
            this.customer_cert_num = new query.LabelQryImp();
            this.customer_full_name = new query.LabelQryImp();
            this.customer_name = new query.LabelQryImp();
            this.customer_id = new query.LabelQryImp();
            this.tabPage2 = new TabPage();
            this.btnReset = new ButtonGold();
            this.btnModify = new ButtonGold();
            this.gbPersonInfo = new GroupBoxGold();
            this.takeman2_cert_num = new TextBoxChar();
            this.takeman1_cert_num = new TextBoxChar();
            this.exec_cert_num = new TextBoxChar();
            this.takeman2_cert_type = new ComboBoxChar();
            this.takeman1_cert_type = new ComboBoxChar();
            this.exec_cert_type = new ComboBoxChar();
            this.label_takeman2_cert_num = new System.Windows.Forms.Label();
            this.label_takeman1_cert_num = new System.Windows.Forms.Label();
            this.label_exec_cert_num = new System.Windows.Forms.Label();
            this.label_takeman2_cert_type = new System.Windows.Forms.Label();
            this.label_takeman1_cert_type = new System.Windows.Forms.Label();
            this.label_exec_cert_type = new System.Windows.Forms.Label();
            this.takeman2_name = new TextBoxChar();
            this.takeman1_name = new TextBoxChar();
            this.exec_name = new TextBoxChar();
            this.label_takeman2_name = new System.Windows.Forms.Label();
            this.label_takeman1_name = new System.Windows.Forms.Label();
            this.label_exec_name = new System.Windows.Forms.Label();
            this.address = new TextBoxChar();
            this.label20 = new System.Windows.Forms.Label();
            this.zip_code = new TextBoxNumber();
            this.mobile_phone = new TextBoxNumber();
            this.tel = new TextBoxNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.email = new TextBoxAcctNo();
            this.label14 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClose = new ButtonGold();
            this.takeman1_phone = new TextBoxNumber();
            this.label_takeman1_phone = new System.Windows.Forms.Label();
            this.takeman2_phone = new TextBoxNumber();
            this.label_takeman2_phone = new System.Windows.Forms.Label();
            this.WorkGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbSearch.SuspendLayout();
            ((ISupportInitialize)(this.dgvPercent)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            this.gbBaseInfo.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbPersonInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.tabControl1);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new Point(7, 1);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(764, 530);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImeMode = ImeMode.KatakanaHalf;
            this.tabControl1.Location = new Point(5, 11);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(753, 484);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbSearch);
            this.tabPage1.Controls.Add(this.groupBoxGold1);
            this.tabPage1.Controls.Add(this.gbBaseInfo);
            this.tabPage1.ImeMode = ImeMode.KatakanaHalf;
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(745, 458);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.btnCancel);
            this.gbSearch.Controls.Add(this.labelQueryImp1);
            this.gbSearch.Controls.Add(this.labelQueryImp3);
            this.gbSearch.Controls.Add(this.labelQueryImp2);
            this.gbSearch.Controls.Add(this.labelQueryImp4);
            this.gbSearch.Controls.Add(this.labelQueryImp5);
            this.gbSearch.Controls.Add(this.btnSave);
            this.gbSearch.Controls.Add(this.dgvPercent);
            this.gbSearch.ImeMode = ImeMode.KatakanaHalf;
            this.gbSearch.Location = new Point(6, 270);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new Size(736, 182);
            this.gbSearch.TabIndex = 81;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "理财经理信息";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.ImeMode = ImeMode.KatakanaHalf;
            this.btnCancel.Location = new Point(557, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "还原(&R)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "提示：";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ForeColor = Color.Black;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(402, 13);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(41, 12);
            this.labelQueryImp1.TabIndex = 12;
            this.labelQueryImp1.Text = "提示：";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "2、双击理财经理单元格可对业绩占比进行编辑。";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.ForeColor = Color.Black;
            this.labelQueryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new Point(420, 113);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(263, 12);
            this.labelQueryImp3.TabIndex = 12;
            this.labelQueryImp3.Text = "2、双击理财经理单元格可对业绩占比进行编辑。";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp3.Visible = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "1、理财经理业绩占比总和应为100%。";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.ForeColor = Color.Black;
            this.labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new Point(420, 88);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(203, 12);
            this.labelQueryImp2.TabIndex = 12;
            this.labelQueryImp2.Text = "1、理财经理业绩占比总和应为100%。";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp2.Visible = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "1、理财经理信息编辑后请点击\"保存\"按钮进行保存。";
            this.labelQueryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp4.ForeColor = Color.Black;
            this.labelQueryImp4.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new Point(420, 36);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new Size(287, 12);
            this.labelQueryImp4.TabIndex = 12;
            this.labelQueryImp4.Text = "1、理财经理信息编辑后请点击\"保存\"按钮进行保存。";
            this.labelQueryImp4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "3、业绩占比请输入小数，如12.34。";
            this.labelQueryImp5.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp5.ForeColor = Color.Black;
            this.labelQueryImp5.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new Point(420, 59);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new Size(197, 12);
            this.labelQueryImp5.TabIndex = 12;
            this.labelQueryImp5.Text = "3、业绩占比请输入小数，如12.34。";
            this.labelQueryImp5.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.ImeMode = ImeMode.KatakanaHalf;
            this.btnSave.Location = new Point(637, 145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dgvPercent
            // 
            this.dgvPercent.AllowUserToAddRows = false;
            this.dgvPercent.AllowUserToDeleteRows = false;
            this.dgvPercent.AllowUserToOrderColumns = true;
            this.dgvPercent.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = Color.Lavender;
            this.dgvPercent.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvPercent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgvPercent.AutoSaveConfig = true;
            this.dgvPercent.CheckBoxes = false;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPercent.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvPercent.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPercent.ConfigName = "";
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = Color.Black;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvPercent.DefaultCellStyle = defaultCellStyle;
            this.dgvPercent.ExcelTableName = "数据列表";
            this.dgvPercent.ImeMode = ImeMode.KatakanaHalf;
            this.dgvPercent.IsDispInvRowColor = true;
            this.dgvPercent.IsViewRowNum = true;
            this.dgvPercent.LeaveChecked = true;
            this.dgvPercent.Location = new Point(8, 16);
            this.dgvPercent.Name = "dgvPercent";
            this.dgvPercent.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvPercent.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvPercent.RowTemplate.Height = 23;
            this.dgvPercent.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPercent.ShowContextMenuStrip = true;
            this.dgvPercent.Size = new Size(380, 107);
            this.dgvPercent.StartRowNum = 0;
            this.dgvPercent.TabIndex = 3;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxGold1.Controls.Add(this.dgvAccount);
            this.groupBoxGold1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new Point(3, 129);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(742, 135);
            this.groupBoxGold1.TabIndex = 80;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "账户信息";
            // 
            // dgvAccount
            // 
            this.dgvAccount.CheckBoxes = true;
            this.dgvAccount.CheckedIndex = -1;
            this.dgvAccount.Dock = DockStyle.Fill;
            this.dgvAccount.ExcelTableName = "数据列表";
            this.dgvAccount.FullRowSelect = true;
            this.dgvAccount.GridLines = true;
            this.dgvAccount.ImeMode = ImeMode.KatakanaHalf;
            this.dgvAccount.Location = new Point(3, 17);
            this.dgvAccount.MultiSelect = false;
            this.dgvAccount.Name = "dgvAccount";
            this.dgvAccount.SelectedIndex = -1;
            this.dgvAccount.Size = new Size(736, 115);
            this.dgvAccount.TabIndex = 1;
            this.dgvAccount.UseCompatibleStateImageBehavior = false;
            this.dgvAccount.View = View.Details;
            this.dgvAccount.DoubleClick += new EventHandler(this.dgvAccount_DoubleClick);
            this.dgvAccount.Click += new EventHandler(this.dgvAccount_Click);
            // 
            // gbBaseInfo
            // 
            this.gbBaseInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbBaseInfo.Controls.Add(this.show_customer_cert_type);
            this.gbBaseInfo.Controls.Add(this.labelQryImp14);
            this.gbBaseInfo.Controls.Add(this.labelQryImp12);
            this.gbBaseInfo.Controls.Add(this.labelQryImp11);
            this.gbBaseInfo.Controls.Add(this.labelQryImp4);
            this.gbBaseInfo.Controls.Add(this.labelQryImp8);
            this.gbBaseInfo.Controls.Add(this.labelQryImp10);
            this.gbBaseInfo.Controls.Add(this.labelQryImp5);
            this.gbBaseInfo.Controls.Add(this.labelQryImp7);
            this.gbBaseInfo.Controls.Add(this.labelQryImp3);
            this.gbBaseInfo.Controls.Add(this.labelQryImp1);
            this.gbBaseInfo.Controls.Add(this.o_date);
            this.gbBaseInfo.Controls.Add(this.risk_level_id);
            this.gbBaseInfo.Controls.Add(this.sign_branch_id);
            this.gbBaseInfo.Controls.Add(this.customer_level);
            this.gbBaseInfo.Controls.Add(this.sign_branch_name);
            this.gbBaseInfo.Controls.Add(this.customer_cert_num);
            this.gbBaseInfo.Controls.Add(this.customer_full_name);
            this.gbBaseInfo.Controls.Add(this.customer_name);
            this.gbBaseInfo.Controls.Add(this.customer_id);
            this.gbBaseInfo.ImeMode = ImeMode.KatakanaHalf;
            this.gbBaseInfo.Location = new Point(3, 3);
            this.gbBaseInfo.Name = "gbBaseInfo";
            this.gbBaseInfo.Size = new Size(739, 124);
            this.gbBaseInfo.TabIndex = 3;
            this.gbBaseInfo.TabStop = false;
            this.gbBaseInfo.Text = "账户基本信息";
            // 
            // show_customer_cert_type
            // 
            this.show_customer_cert_type.Anchor = AnchorStyles.Top;
            this.show_customer_cert_type.AutoSize = true;
            this.show_customer_cert_type.ControlValue = "-";
            this.show_customer_cert_type.FlatStyle = FlatStyle.Flat;
            this.show_customer_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.show_customer_cert_type.Location = new Point(147, 42);
            this.show_customer_cert_type.Name = "show_customer_cert_type";
            this.show_customer_cert_type.Size = new Size(11, 12);
            this.show_customer_cert_type.TabIndex = 98;
            this.show_customer_cert_type.Tag = "customer_cert_type";
            this.show_customer_cert_type.Text = "-";
            this.show_customer_cert_type.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelQryImp14
            // 
            this.labelQryImp14.Anchor = AnchorStyles.Top;
            this.labelQryImp14.AutoSize = true;
            this.labelQryImp14.ControlValue = "客户风险意识级别：";
            this.labelQryImp14.FlatStyle = FlatStyle.Flat;
            this.labelQryImp14.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp14.Location = new Point(273, 96);
            this.labelQryImp14.Name = "labelQryImp14";
            this.labelQryImp14.Size = new Size(113, 12);
            this.labelQryImp14.TabIndex = 97;
            this.labelQryImp14.Text = "客户风险意识级别：";
            this.labelQryImp14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp12
            // 
            this.labelQryImp12.Anchor = AnchorStyles.Top;
            this.labelQryImp12.AutoSize = true;
            this.labelQryImp12.ControlValue = "证件号码：";
            this.labelQryImp12.FlatStyle = FlatStyle.Flat;
            this.labelQryImp12.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp12.Location = new Point(321, 42);
            this.labelQryImp12.Name = "labelQryImp12";
            this.labelQryImp12.Size = new Size(65, 12);
            this.labelQryImp12.TabIndex = 95;
            this.labelQryImp12.Text = "证件号码：";
            this.labelQryImp12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp11
            // 
            this.labelQryImp11.Anchor = AnchorStyles.Top;
            this.labelQryImp11.AutoSize = true;
            this.labelQryImp11.ControlValue = "证件类型：";
            this.labelQryImp11.FlatStyle = FlatStyle.Flat;
            this.labelQryImp11.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp11.Location = new Point(82, 42);
            this.labelQryImp11.Name = "labelQryImp11";
            this.labelQryImp11.Size = new Size(65, 12);
            this.labelQryImp11.TabIndex = 94;
            this.labelQryImp11.Text = "证件类型：";
            this.labelQryImp11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp4
            // 
            this.labelQryImp4.Anchor = AnchorStyles.Top;
            this.labelQryImp4.AutoSize = true;
            this.labelQryImp4.ControlValue = "客户全称：";
            this.labelQryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQryImp4.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp4.Location = new Point(507, 17);
            this.labelQryImp4.Name = "labelQryImp4";
            this.labelQryImp4.Size = new Size(65, 12);
            this.labelQryImp4.TabIndex = 91;
            this.labelQryImp4.Text = "客户全称：";
            this.labelQryImp4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelQryImp8
            // 
            this.labelQryImp8.Anchor = AnchorStyles.Top;
            this.labelQryImp8.AutoSize = true;
            this.labelQryImp8.ControlValue = "客户名称：";
            this.labelQryImp8.FlatStyle = FlatStyle.Flat;
            this.labelQryImp8.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp8.Location = new Point(321, 17);
            this.labelQryImp8.Name = "labelQryImp8";
            this.labelQryImp8.Size = new Size(65, 12);
            this.labelQryImp8.TabIndex = 91;
            this.labelQryImp8.Text = "客户名称：";
            this.labelQryImp8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelQryImp10
            // 
            this.labelQryImp10.Anchor = AnchorStyles.Top;
            this.labelQryImp10.AutoSize = true;
            this.labelQryImp10.ControlValue = "签约机构代码：";
            this.labelQryImp10.FlatStyle = FlatStyle.Flat;
            this.labelQryImp10.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp10.Location = new Point(58, 67);
            this.labelQryImp10.Name = "labelQryImp10";
            this.labelQryImp10.Size = new Size(89, 12);
            this.labelQryImp10.TabIndex = 88;
            this.labelQryImp10.Text = "签约机构代码：";
            this.labelQryImp10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp5
            // 
            this.labelQryImp5.Anchor = AnchorStyles.Top;
            this.labelQryImp5.AutoSize = true;
            this.labelQryImp5.ControlValue = "签约机构名称：";
            this.labelQryImp5.FlatStyle = FlatStyle.Flat;
            this.labelQryImp5.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp5.Location = new Point(297, 67);
            this.labelQryImp5.Name = "labelQryImp5";
            this.labelQryImp5.Size = new Size(89, 12);
            this.labelQryImp5.TabIndex = 88;
            this.labelQryImp5.Text = "签约机构名称：";
            this.labelQryImp5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp7
            // 
            this.labelQryImp7.Anchor = AnchorStyles.Top;
            this.labelQryImp7.AutoSize = true;
            this.labelQryImp7.ControlValue = "开户日期：";
            this.labelQryImp7.FlatStyle = FlatStyle.Flat;
            this.labelQryImp7.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp7.Location = new Point(82, 96);
            this.labelQryImp7.Name = "labelQryImp7";
            this.labelQryImp7.Size = new Size(65, 12);
            this.labelQryImp7.TabIndex = 86;
            this.labelQryImp7.Text = "开户日期：";
            this.labelQryImp7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp3
            // 
            this.labelQryImp3.Anchor = AnchorStyles.Top;
            this.labelQryImp3.AutoSize = true;
            this.labelQryImp3.ControlValue = "客户级别：";
            this.labelQryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp3.Location = new Point(507, 42);
            this.labelQryImp3.Name = "labelQryImp3";
            this.labelQryImp3.Size = new Size(65, 12);
            this.labelQryImp3.TabIndex = 86;
            this.labelQryImp3.Text = "客户级别：";
            this.labelQryImp3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = AnchorStyles.Top;
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "客户号：";
            this.labelQryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new Point(94, 17);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new Size(53, 12);
            this.labelQryImp1.TabIndex = 84;
            this.labelQryImp1.Text = "客户号：";
            this.labelQryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // o_date
            // 
            this.o_date.Anchor = AnchorStyles.Top;
            this.o_date.AutoSize = true;
            this.o_date.ControlValue = "-";
            this.o_date.FlatStyle = FlatStyle.Flat;
            this.o_date.ImeMode = ImeMode.KatakanaHalf;
            this.o_date.Location = new Point(147, 96);
            this.o_date.Name = "o_date";
            this.o_date.Size = new Size(11, 12);
            this.o_date.TabIndex = 79;
            this.o_date.Tag = "o_date";
            this.o_date.Text = "-";
            this.o_date.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // risk_level_id
            // 
            this.risk_level_id.Anchor = AnchorStyles.Top;
            this.risk_level_id.AutoSize = true;
            this.risk_level_id.ControlValue = "-";
            this.risk_level_id.FlatStyle = FlatStyle.Flat;
            this.risk_level_id.ImeMode = ImeMode.KatakanaHalf;
            this.risk_level_id.Location = new Point(388, 96);
            this.risk_level_id.Name = "risk_level_id";
            this.risk_level_id.Size = new Size(11, 12);
            this.risk_level_id.TabIndex = 81;
            this.risk_level_id.Tag = "risk_level_id";
            this.risk_level_id.Text = "-";
            this.risk_level_id.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sign_branch_id
            // 
            this.sign_branch_id.Anchor = AnchorStyles.Top;
            this.sign_branch_id.AutoSize = true;
            this.sign_branch_id.ControlValue = "-";
            this.sign_branch_id.FlatStyle = FlatStyle.Flat;
            this.sign_branch_id.ImeMode = ImeMode.KatakanaHalf;
            this.sign_branch_id.Location = new Point(147, 67);
            this.sign_branch_id.Name = "sign_branch_id";
            this.sign_branch_id.Size = new Size(11, 12);
            this.sign_branch_id.TabIndex = 77;
            this.sign_branch_id.Tag = "sign_branch_id";
            this.sign_branch_id.Text = "-";
            this.sign_branch_id.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // customer_level
            // 
            this.customer_level.Anchor = AnchorStyles.Top;
            this.customer_level.AutoSize = true;
            this.customer_level.ControlValue = "-";
            this.customer_level.FlatStyle = FlatStyle.Flat;
            this.customer_level.ImeMode = ImeMode.KatakanaHalf;
            this.customer_level.Location = new Point(574, 42);
            this.customer_level.Name = "customer_level";
            this.customer_level.Size = new Size(11, 12);
            this.customer_level.TabIndex = 79;
            this.customer_level.Tag = "customer_level";
            this.customer_level.Text = "-";
            this.customer_level.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sign_branch_name
            // 
            this.sign_branch_name.Anchor = AnchorStyles.Top;
            this.sign_branch_name.AutoSize = true;
            this.sign_branch_name.ControlValue = "-";
            this.sign_branch_name.FlatStyle = FlatStyle.Flat;
            this.sign_branch_name.ImeMode = ImeMode.KatakanaHalf;
            this.sign_branch_name.Location = new Point(385, 67);
            this.sign_branch_name.Name = "sign_branch_name";
            this.sign_branch_name.Size = new Size(11, 12);
            this.sign_branch_name.TabIndex = 77;
            this.sign_branch_name.Tag = "sign_branch_name";
            this.sign_branch_name.Text = "-";
            this.sign_branch_name.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // customer_cert_num
            // 
            this.customer_cert_num.Anchor = AnchorStyles.Top;
            this.customer_cert_num.AutoSize = true;
            this.customer_cert_num.ControlValue = "-";
            this.customer_cert_num.FlatStyle = FlatStyle.Flat;
            this.customer_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.customer_cert_num.Location = new Point(385, 42);
            this.customer_cert_num.Name = "customer_cert_num";
            this.customer_cert_num.Size = new Size(11, 12);
            this.customer_cert_num.TabIndex = 75;
            this.customer_cert_num.Tag = "customer_cert_num";
            this.customer_cert_num.Text = "-";
            this.customer_cert_num.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // customer_full_name
            // 
            this.customer_full_name.Anchor = AnchorStyles.Top;
            this.customer_full_name.AutoSize = true;
            this.customer_full_name.ControlValue = "-";
            this.customer_full_name.FlatStyle = FlatStyle.Flat;
            this.customer_full_name.ImeMode = ImeMode.KatakanaHalf;
            this.customer_full_name.Location = new Point(574, 17);
            this.customer_full_name.Name = "customer_full_name";
            this.customer_full_name.Size = new Size(11, 12);
            this.customer_full_name.TabIndex = 71;
            this.customer_full_name.Tag = "customer_full_name";
            this.customer_full_name.Text = "-";
            this.customer_full_name.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // customer_name
            // 
            this.customer_name.Anchor = AnchorStyles.Top;
            this.customer_name.AutoSize = true;
            this.customer_name.ControlValue = "-";
            this.customer_name.FlatStyle = FlatStyle.Flat;
            this.customer_name.ImeMode = ImeMode.KatakanaHalf;
            this.customer_name.Location = new Point(385, 17);
            this.customer_name.Name = "customer_name";
            this.customer_name.Size = new Size(11, 12);
            this.customer_name.TabIndex = 71;
            this.customer_name.Tag = "customer_name";
            this.customer_name.Text = "-";
            this.customer_name.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // customer_id
            // 
            this.customer_id.Anchor = AnchorStyles.Top;
            this.customer_id.AutoSize = true;
            this.customer_id.ControlValue = "-";
            this.customer_id.FlatStyle = FlatStyle.Flat;
            this.customer_id.ImeMode = ImeMode.KatakanaHalf;
            this.customer_id.Location = new Point(147, 17);
            this.customer_id.Name = "customer_id";
            this.customer_id.Size = new Size(11, 12);
            this.customer_id.TabIndex = 70;
            this.customer_id.Tag = "customer_id";
            this.customer_id.Text = "-";
            this.customer_id.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnReset);
            this.tabPage2.Controls.Add(this.btnModify);
            this.tabPage2.Controls.Add(this.gbPersonInfo);
            this.tabPage2.ImeMode = ImeMode.KatakanaHalf;
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(745, 458);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "联系信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = AnchorStyles.Top;
            this.btnReset.ImeMode = ImeMode.KatakanaHalf;
            this.btnReset.Location = new Point(598, 231);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(75, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "取消(&R)";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = AnchorStyles.Top;
            this.btnModify.ImeMode = ImeMode.KatakanaHalf;
            this.btnModify.Location = new Point(517, 231);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(75, 23);
            this.btnModify.TabIndex = 5;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // gbPersonInfo
            // 
            this.gbPersonInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbPersonInfo.Controls.Add(this.takeman2_phone);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_phone);
            this.gbPersonInfo.Controls.Add(this.takeman1_phone);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_phone);
            this.gbPersonInfo.Controls.Add(this.takeman2_cert_num);
            this.gbPersonInfo.Controls.Add(this.takeman1_cert_num);
            this.gbPersonInfo.Controls.Add(this.exec_cert_num);
            this.gbPersonInfo.Controls.Add(this.takeman2_cert_type);
            this.gbPersonInfo.Controls.Add(this.takeman1_cert_type);
            this.gbPersonInfo.Controls.Add(this.exec_cert_type);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_cert_num);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_cert_num);
            this.gbPersonInfo.Controls.Add(this.label_exec_cert_num);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_cert_type);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_cert_type);
            this.gbPersonInfo.Controls.Add(this.label_exec_cert_type);
            this.gbPersonInfo.Controls.Add(this.takeman2_name);
            this.gbPersonInfo.Controls.Add(this.takeman1_name);
            this.gbPersonInfo.Controls.Add(this.exec_name);
            this.gbPersonInfo.Controls.Add(this.label_takeman2_name);
            this.gbPersonInfo.Controls.Add(this.label_takeman1_name);
            this.gbPersonInfo.Controls.Add(this.label_exec_name);
            this.gbPersonInfo.Controls.Add(this.address);
            this.gbPersonInfo.Controls.Add(this.label20);
            this.gbPersonInfo.Controls.Add(this.zip_code);
            this.gbPersonInfo.Controls.Add(this.mobile_phone);
            this.gbPersonInfo.Controls.Add(this.tel);
            this.gbPersonInfo.Controls.Add(this.label15);
            this.gbPersonInfo.Controls.Add(this.email);
            this.gbPersonInfo.Controls.Add(this.label14);
            this.gbPersonInfo.Controls.Add(this.label8);
            this.gbPersonInfo.Controls.Add(this.label7);
            this.gbPersonInfo.ImeMode = ImeMode.KatakanaHalf;
            this.gbPersonInfo.Location = new Point(6, 6);
            this.gbPersonInfo.Name = "gbPersonInfo";
            this.gbPersonInfo.Size = new Size(736, 219);
            this.gbPersonInfo.TabIndex = 4;
            this.gbPersonInfo.TabStop = false;
            this.gbPersonInfo.Text = "客户联系信息";
            // 
            // takeman2_cert_num
            // 
            this.takeman2_cert_num.Anchor = AnchorStyles.Top;
            this.takeman2_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.takeman2_cert_num.IsNotNull = false;
            this.takeman2_cert_num.IsNull = true;
            this.takeman2_cert_num.IsPostCode = false;
            this.takeman2_cert_num.IsTelephone = false;
            this.takeman2_cert_num.Location = new Point(575, 154);
            this.takeman2_cert_num.MaxLength = 18;
            this.takeman2_cert_num.Name = "takeman2_cert_num";
            this.takeman2_cert_num.Size = new Size(154, 21);
            this.takeman2_cert_num.TabIndex = 100;
            this.takeman2_cert_num.Tag = "takeman2_cert_num";
            this.takeman2_cert_num.TagLabel = "";
            this.takeman2_cert_num.TextToLower = false;
            // 
            // takeman1_cert_num
            // 
            this.takeman1_cert_num.Anchor = AnchorStyles.Top;
            this.takeman1_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.takeman1_cert_num.IsNotNull = false;
            this.takeman1_cert_num.IsNull = true;
            this.takeman1_cert_num.IsPostCode = false;
            this.takeman1_cert_num.IsTelephone = false;
            this.takeman1_cert_num.Location = new Point(575, 97);
            this.takeman1_cert_num.MaxLength = 18;
            this.takeman1_cert_num.Name = "takeman1_cert_num";
            this.takeman1_cert_num.Size = new Size(154, 21);
            this.takeman1_cert_num.TabIndex = 100;
            this.takeman1_cert_num.Tag = "takeman1_cert_num";
            this.takeman1_cert_num.TagLabel = "";
            this.takeman1_cert_num.TextToLower = false;
            // 
            // exec_cert_num
            // 
            this.exec_cert_num.Anchor = AnchorStyles.Top;
            this.exec_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.exec_cert_num.IsNotNull = false;
            this.exec_cert_num.IsNull = true;
            this.exec_cert_num.IsPostCode = false;
            this.exec_cert_num.IsTelephone = false;
            this.exec_cert_num.Location = new Point(575, 68);
            this.exec_cert_num.MaxLength = 18;
            this.exec_cert_num.Name = "exec_cert_num";
            this.exec_cert_num.Size = new Size(154, 21);
            this.exec_cert_num.TabIndex = 99;
            this.exec_cert_num.Tag = "exec_cert_num";
            this.exec_cert_num.TagLabel = "";
            this.exec_cert_num.TextToLower = false;
            // 
            // takeman2_cert_type
            // 
            this.takeman2_cert_type.Anchor = AnchorStyles.Top;
            this.takeman2_cert_type.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.takeman2_cert_type.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.takeman2_cert_type.DrawMode = DrawMode.OwnerDrawFixed;
            this.takeman2_cert_type.FormattingEnabled = true;
            this.takeman2_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.takeman2_cert_type.IsNotNull = false;
            this.takeman2_cert_type.IsNull = false;
            this.takeman2_cert_type.Location = new Point(303, 154);
            this.takeman2_cert_type.Name = "takeman2_cert_type";
            this.takeman2_cert_type.SelectedItemValue = "";
            this.takeman2_cert_type.Size = new Size(149, 22);
            this.takeman2_cert_type.TabIndex = 84;
            this.takeman2_cert_type.Tag = "takeman2_cert_type";
            this.takeman2_cert_type.TagLabel = "";
            // 
            // takeman1_cert_type
            // 
            this.takeman1_cert_type.Anchor = AnchorStyles.Top;
            this.takeman1_cert_type.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.takeman1_cert_type.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.takeman1_cert_type.DrawMode = DrawMode.OwnerDrawFixed;
            this.takeman1_cert_type.FormattingEnabled = true;
            this.takeman1_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.takeman1_cert_type.IsNotNull = false;
            this.takeman1_cert_type.IsNull = false;
            this.takeman1_cert_type.Location = new Point(303, 96);
            this.takeman1_cert_type.Name = "takeman1_cert_type";
            this.takeman1_cert_type.SelectedItemValue = "";
            this.takeman1_cert_type.Size = new Size(149, 22);
            this.takeman1_cert_type.TabIndex = 83;
            this.takeman1_cert_type.Tag = "takeman1_cert_type";
            this.takeman1_cert_type.TagLabel = "";
            // 
            // exec_cert_type
            // 
            this.exec_cert_type.Anchor = AnchorStyles.Top;
            this.exec_cert_type.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.exec_cert_type.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.exec_cert_type.DrawMode = DrawMode.OwnerDrawFixed;
            this.exec_cert_type.FormattingEnabled = true;
            this.exec_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.exec_cert_type.IsNotNull = false;
            this.exec_cert_type.IsNull = false;
            this.exec_cert_type.Location = new Point(303, 69);
            this.exec_cert_type.Name = "exec_cert_type";
            this.exec_cert_type.SelectedItemValue = "";
            this.exec_cert_type.Size = new Size(149, 22);
            this.exec_cert_type.TabIndex = 82;
            this.exec_cert_type.Tag = "exec_cert_type";
            this.exec_cert_type.TagLabel = "";
            // 
            // label_takeman2_cert_num
            // 
            this.label_takeman2_cert_num.Anchor = AnchorStyles.Top;
            this.label_takeman2_cert_num.AutoSize = true;
            this.label_takeman2_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman2_cert_num.Location = new Point(464, 159);
            this.label_takeman2_cert_num.Name = "label_takeman2_cert_num";
            this.label_takeman2_cert_num.Size = new Size(107, 12);
            this.label_takeman2_cert_num.TabIndex = 81;
            this.label_takeman2_cert_num.Text = "提金人2证件号码：";
            this.label_takeman2_cert_num.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_takeman1_cert_num
            // 
            this.label_takeman1_cert_num.Anchor = AnchorStyles.Top;
            this.label_takeman1_cert_num.AutoSize = true;
            this.label_takeman1_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman1_cert_num.Location = new Point(464, 101);
            this.label_takeman1_cert_num.Name = "label_takeman1_cert_num";
            this.label_takeman1_cert_num.Size = new Size(107, 12);
            this.label_takeman1_cert_num.TabIndex = 80;
            this.label_takeman1_cert_num.Text = "提金人1证件号码：";
            this.label_takeman1_cert_num.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_exec_cert_num
            // 
            this.label_exec_cert_num.Anchor = AnchorStyles.Top;
            this.label_exec_cert_num.AutoSize = true;
            this.label_exec_cert_num.ImeMode = ImeMode.KatakanaHalf;
            this.label_exec_cert_num.Location = new Point(470, 74);
            this.label_exec_cert_num.Name = "label_exec_cert_num";
            this.label_exec_cert_num.Size = new Size(101, 12);
            this.label_exec_cert_num.TabIndex = 79;
            this.label_exec_cert_num.Text = "经办人证件号码：";
            this.label_exec_cert_num.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_takeman2_cert_type
            // 
            this.label_takeman2_cert_type.Anchor = AnchorStyles.Top;
            this.label_takeman2_cert_type.AutoSize = true;
            this.label_takeman2_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman2_cert_type.Location = new Point(198, 161);
            this.label_takeman2_cert_type.Name = "label_takeman2_cert_type";
            this.label_takeman2_cert_type.Size = new Size(107, 12);
            this.label_takeman2_cert_type.TabIndex = 78;
            this.label_takeman2_cert_type.Text = "提金人2证件类型：";
            this.label_takeman2_cert_type.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_takeman1_cert_type
            // 
            this.label_takeman1_cert_type.Anchor = AnchorStyles.Top;
            this.label_takeman1_cert_type.AutoSize = true;
            this.label_takeman1_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman1_cert_type.Location = new Point(198, 103);
            this.label_takeman1_cert_type.Name = "label_takeman1_cert_type";
            this.label_takeman1_cert_type.Size = new Size(107, 12);
            this.label_takeman1_cert_type.TabIndex = 77;
            this.label_takeman1_cert_type.Text = "提金人1证件类型：";
            this.label_takeman1_cert_type.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_exec_cert_type
            // 
            this.label_exec_cert_type.Anchor = AnchorStyles.Top;
            this.label_exec_cert_type.AutoSize = true;
            this.label_exec_cert_type.ImeMode = ImeMode.KatakanaHalf;
            this.label_exec_cert_type.Location = new Point(204, 75);
            this.label_exec_cert_type.Name = "label_exec_cert_type";
            this.label_exec_cert_type.Size = new Size(101, 12);
            this.label_exec_cert_type.TabIndex = 76;
            this.label_exec_cert_type.Text = "经办人证件类型：";
            this.label_exec_cert_type.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // takeman2_name
            // 
            this.takeman2_name.Anchor = AnchorStyles.Top;
            this.takeman2_name.ImeMode = ImeMode.KatakanaHalf;
            this.takeman2_name.IsNotNull = false;
            this.takeman2_name.IsNull = true;
            this.takeman2_name.IsPostCode = false;
            this.takeman2_name.IsTelephone = false;
            this.takeman2_name.Location = new Point(89, 155);
            this.takeman2_name.MaxLength = 100;
            this.takeman2_name.Name = "takeman2_name";
            this.takeman2_name.Size = new Size(109, 21);
            this.takeman2_name.TabIndex = 75;
            this.takeman2_name.Tag = "takeman2_name";
            this.takeman2_name.TagLabel = "";
            this.takeman2_name.TextToLower = false;
            // 
            // takeman1_name
            // 
            this.takeman1_name.Anchor = AnchorStyles.Top;
            this.takeman1_name.ImeMode = ImeMode.KatakanaHalf;
            this.takeman1_name.IsNotNull = false;
            this.takeman1_name.IsNull = true;
            this.takeman1_name.IsPostCode = false;
            this.takeman1_name.IsTelephone = false;
            this.takeman1_name.Location = new Point(89, 98);
            this.takeman1_name.MaxLength = 100;
            this.takeman1_name.Name = "takeman1_name";
            this.takeman1_name.Size = new Size(109, 21);
            this.takeman1_name.TabIndex = 74;
            this.takeman1_name.Tag = "takeman1_name";
            this.takeman1_name.TagLabel = "";
            this.takeman1_name.TextToLower = false;
            // 
            // exec_name
            // 
            this.exec_name.Anchor = AnchorStyles.Top;
            this.exec_name.ImeMode = ImeMode.KatakanaHalf;
            this.exec_name.IsNotNull = false;
            this.exec_name.IsNull = true;
            this.exec_name.IsPostCode = false;
            this.exec_name.IsTelephone = false;
            this.exec_name.Location = new Point(89, 70);
            this.exec_name.MaxLength = 100;
            this.exec_name.Name = "exec_name";
            this.exec_name.Size = new Size(109, 21);
            this.exec_name.TabIndex = 73;
            this.exec_name.Tag = "exec_name";
            this.exec_name.TagLabel = "";
            this.exec_name.TextToLower = false;
            // 
            // label_takeman2_name
            // 
            this.label_takeman2_name.Anchor = AnchorStyles.Top;
            this.label_takeman2_name.AutoSize = true;
            this.label_takeman2_name.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman2_name.Location = new Point(1, 160);
            this.label_takeman2_name.Name = "label_takeman2_name";
            this.label_takeman2_name.Size = new Size(83, 12);
            this.label_takeman2_name.TabIndex = 72;
            this.label_takeman2_name.Text = "提金人2姓名：";
            this.label_takeman2_name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_takeman1_name
            // 
            this.label_takeman1_name.Anchor = AnchorStyles.Top;
            this.label_takeman1_name.AutoSize = true;
            this.label_takeman1_name.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman1_name.Location = new Point(0, 104);
            this.label_takeman1_name.Name = "label_takeman1_name";
            this.label_takeman1_name.Size = new Size(83, 12);
            this.label_takeman1_name.TabIndex = 71;
            this.label_takeman1_name.Text = "提金人1姓名：";
            this.label_takeman1_name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_exec_name
            // 
            this.label_exec_name.Anchor = AnchorStyles.Top;
            this.label_exec_name.AutoSize = true;
            this.label_exec_name.ImeMode = ImeMode.KatakanaHalf;
            this.label_exec_name.Location = new Point(6, 77);
            this.label_exec_name.Name = "label_exec_name";
            this.label_exec_name.Size = new Size(77, 12);
            this.label_exec_name.TabIndex = 70;
            this.label_exec_name.Text = "经办人姓名：";
            this.label_exec_name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // address
            // 
            this.address.Anchor = AnchorStyles.Top;
            this.address.ImeMode = ImeMode.KatakanaHalf;
            this.address.IsNotNull = false;
            this.address.IsNull = true;
            this.address.IsPostCode = false;
            this.address.IsTelephone = false;
            this.address.Location = new Point(575, 16);
            this.address.MaxLength = 100;
            this.address.Name = "address";
            this.address.Size = new Size(154, 21);
            this.address.TabIndex = 68;
            this.address.Tag = "address";
            this.address.TagLabel = "联系地址";
            this.address.TextToLower = false;
            // 
            // label20
            // 
            this.label20.Anchor = AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.ImeMode = ImeMode.KatakanaHalf;
            this.label20.Location = new Point(500, 20);
            this.label20.Name = "label20";
            this.label20.Size = new Size(71, 12);
            this.label20.TabIndex = 69;
            this.label20.Text = "*联系地址：";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // zip_code
            // 
            this.zip_code.Anchor = AnchorStyles.Top;
            this.zip_code.ImeMode = ImeMode.KatakanaHalf;
            this.zip_code.IntDigit = 6;
            this.zip_code.IsFloat = false;
            this.zip_code.IsNotInNegative = false;
            this.zip_code.IsNotNull = false;
            this.zip_code.IsNull = false;
            this.zip_code.IsPostCode = true;
            this.zip_code.IsTelephone = false;
            this.zip_code.Location = new Point(89, 42);
            this.zip_code.MaxLength = 6;
            this.zip_code.Name = "zip_code";
            this.zip_code.Size = new Size(109, 21);
            this.zip_code.TabIndex = 3;
            this.zip_code.Tag = "zip_code";
            this.zip_code.TagLabel = "";
            // 
            // mobile_phone
            // 
            this.mobile_phone.Anchor = AnchorStyles.Top;
            this.mobile_phone.ImeMode = ImeMode.KatakanaHalf;
            this.mobile_phone.IntDigit = 11;
            this.mobile_phone.IsFloat = false;
            this.mobile_phone.IsNotInNegative = false;
            this.mobile_phone.IsNotNull = false;
            this.mobile_phone.IsNull = false;
            this.mobile_phone.IsPostCode = false;
            this.mobile_phone.IsTelephone = false;
            this.mobile_phone.Location = new Point(303, 16);
            this.mobile_phone.MaxLength = 11;
            this.mobile_phone.Name = "mobile_phone";
            this.mobile_phone.Size = new Size(149, 21);
            this.mobile_phone.TabIndex = 1;
            this.mobile_phone.Tag = "phone";
            this.mobile_phone.TagLabel = "";
            // 
            // tel
            // 
            this.tel.Anchor = AnchorStyles.Top;
            this.tel.ImeMode = ImeMode.KatakanaHalf;
            this.tel.IntDigit = 12;
            this.tel.IsFloat = false;
            this.tel.IsNotInNegative = false;
            this.tel.IsNotNull = false;
            this.tel.IsNull = false;
            this.tel.IsPostCode = false;
            this.tel.IsTelephone = false;
            this.tel.Location = new Point(89, 16);
            this.tel.MaxLength = 20;
            this.tel.Name = "tel";
            this.tel.Size = new Size(109, 21);
            this.tel.TabIndex = 0;
            this.tel.Tag = "tel";
            this.tel.TagLabel = "";
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.ImeMode = ImeMode.KatakanaHalf;
            this.label15.Location = new Point(230, 20);
            this.label15.Name = "label15";
            this.label15.Size = new Size(71, 12);
            this.label15.TabIndex = 67;
            this.label15.Text = "*手机号码：";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // email
            // 
            this.email.Anchor = AnchorStyles.Top;
            this.email.ImeMode = ImeMode.KatakanaHalf;
            this.email.IsNotNull = false;
            this.email.IsNull = true;
            this.email.IsPostCode = false;
            this.email.IsTelephone = false;
            this.email.Location = new Point(303, 42);
            this.email.MaxLength = 50;
            this.email.Name = "email";
            this.email.Size = new Size(149, 21);
            this.email.TabIndex = 5;
            this.email.Tag = "email";
            this.email.TagLabel = "电子信箱";
            this.email.TextToLower = false;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.ImeMode = ImeMode.KatakanaHalf;
            this.label14.Location = new Point(237, 46);
            this.label14.Name = "label14";
            this.label14.Size = new Size(65, 12);
            this.label14.TabIndex = 65;
            this.label14.Text = "电子邮箱：";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.ImeMode = ImeMode.KatakanaHalf;
            this.label8.Location = new Point(18, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 55;
            this.label8.Text = "电话号码：";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.ImeMode = ImeMode.KatakanaHalf;
            this.label7.Location = new Point(12, 46);
            this.label7.Name = "label7";
            this.label7.Size = new Size(71, 12);
            this.label7.TabIndex = 53;
            this.label7.Text = "*邮政编码：";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.ImeMode = ImeMode.KatakanaHalf;
            this.btnClose.Location = new Point(661, 501);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // takeman1_phone
            // 
            this.takeman1_phone.Anchor = AnchorStyles.Top;
            this.takeman1_phone.ImeMode = ImeMode.KatakanaHalf;
            this.takeman1_phone.IntDigit = 11;
            this.takeman1_phone.IsFloat = false;
            this.takeman1_phone.IsNotInNegative = false;
            this.takeman1_phone.IsNotNull = false;
            this.takeman1_phone.IsNull = false;
            this.takeman1_phone.IsPostCode = false;
            this.takeman1_phone.IsTelephone = false;
            this.takeman1_phone.Location = new Point(89, 127);
            this.takeman1_phone.MaxLength = 11;
            this.takeman1_phone.Name = "takeman1_phone";
            this.takeman1_phone.Size = new Size(149, 21);
            this.takeman1_phone.TabIndex = 101;
            this.takeman1_phone.Tag = "takeman1_phone";
            this.takeman1_phone.TagLabel = "";
            // 
            // label_takeman1_phone
            // 
            this.label_takeman1_phone.Anchor = AnchorStyles.Top;
            this.label_takeman1_phone.AutoSize = true;
            this.label_takeman1_phone.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman1_phone.Location = new Point(0, 131);
            this.label_takeman1_phone.Name = "label_takeman1_phone";
            this.label_takeman1_phone.Size = new Size(83, 12);
            this.label_takeman1_phone.TabIndex = 102;
            this.label_takeman1_phone.Text = "提金人1手机：";
            this.label_takeman1_phone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // takeman2_phone
            // 
            this.takeman2_phone.Anchor = AnchorStyles.Top;
            this.takeman2_phone.ImeMode = ImeMode.KatakanaHalf;
            this.takeman2_phone.IntDigit = 11;
            this.takeman2_phone.IsFloat = false;
            this.takeman2_phone.IsNotInNegative = false;
            this.takeman2_phone.IsNotNull = false;
            this.takeman2_phone.IsNull = false;
            this.takeman2_phone.IsPostCode = false;
            this.takeman2_phone.IsTelephone = false;
            this.takeman2_phone.Location = new Point(89, 184);
            this.takeman2_phone.MaxLength = 11;
            this.takeman2_phone.Name = "takeman2_phone";
            this.takeman2_phone.Size = new Size(149, 21);
            this.takeman2_phone.TabIndex = 103;
            this.takeman2_phone.Tag = "takeman2_phone";
            this.takeman2_phone.TagLabel = "";
            // 
            // label_takeman2_phone
            // 
            this.label_takeman2_phone.Anchor = AnchorStyles.Top;
            this.label_takeman2_phone.AutoSize = true;
            this.label_takeman2_phone.ImeMode = ImeMode.KatakanaHalf;
            this.label_takeman2_phone.Location = new Point(1, 187);
            this.label_takeman2_phone.Name = "label_takeman2_phone";
            this.label_takeman2_phone.Size = new Size(83, 12);
            this.label_takeman2_phone.TabIndex = 104;
            this.label_takeman2_phone.Text = "提金人2手机：";
            this.label_takeman2_phone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmCustInfoManager
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 542);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCustInfoManager";
            this.Text = "客户信息";
            this.Load += new EventHandler(this.FrmCustInfoManager_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((ISupportInitialize)(this.dgvPercent)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.gbBaseInfo.ResumeLayout(false);
            this.gbBaseInfo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbPersonInfo.ResumeLayout(false);
            this.gbPersonInfo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
