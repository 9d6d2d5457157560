/*
 * Shows and edits the logged-in customer's details. ShowForm builds the account list columns from
 * the three comma lists and then calls init(). init() sends ReqT8008001 and ReqT8008002, binds the
 * results onto the controls inside WorkGroupBox, fills the account rows, and saves a snapshot of
 * the editable fields. btnModify_Click validates the input, compares it with that snapshot through
 * checkModif(), asks for confirmation, and sends ReqT8000004 built from the same controls. After a
 * successful change, and after the pause/recover dialog opened by double-clicking a row, the form
 * clears and reloads through setControlStat() and init().
 */
using System;
using System.Windows.Forms;
using veldadex.transPIM.msg;
using veldadex.trans.form;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.talmera.form.game;

namespace veldadex.transPIM.form.cust
{
    public partial class FrmCustNormalInfoPIM : NormalBaseForm
    {
        //需要转换的字段名
        private const string sFieldName = "customer_id,account_no,account_state,pause_state,rennovel_state,gold_exch_no,rennovel_open_branch_id,rennovel_open_branch_name," +
                                          "rennovel_broker_id,rennovel_broker_name,rennovel_coop_branch_id,rennovel_coop_branch_name,rennovel_open_date,rennovel_cancel_date,rgs_state,"+
                                          "rgs_open_branch_id,rgs_open_branch_name,"+
                                          "rgs_broker_id,rgs_broker_name,rgs_coop_branch_id,"+
                                          "rgs_coop_branch_name,rgs_open_date,rgs_cancel_date";
        //需要转换后的中文名
        private const string sFieldText = "客户号,储蓄账号,账户状态,暂停状态,代理金状态,黄金交易编码,加办机构代码,加办机构名称," +
                                          "代理金理财经理号,代理金理财经理姓名,代理金合作机构代码,代理金合作机构名称,代理金加办时间,代理金撤办时间," +
                                          "实物金状态,加办机构代码,加办机构名称," +
                                          "实物金理财经理号,实物金理财经理姓名,实物金合作机构代码," +
                                          "实物金合作机构名称,实物金加办时间,实物金撤办时间";
        //需要转换后的列宽
        private const string sFieldWidth =  "120,120,120,120,120,120,120,120,"+
                                            "150,120,120,120,120,120,"+
                                            "120,150,120,"+
                                            "120,120,120,"+
                                            "120,120,120";       
        /// <summary>
        /// 请求和响应消息
        /// </summary>
        protected RspT8008002 m_RspT8008002 = new RspT8008002();
        /// <summary>
        /// These request and response fields are replaced with new instances in init() and
        /// btnModify_Click before each call, so no earlier result carries into the next one.
        /// </summary>
        protected ReqT8008002 m_ReqT8008002 = new ReqT8008002();
        protected ReqT8008001 m_ReqT8008001 = new ReqT8008001();
        protected RspT8008001 m_RspT8008001 = new RspT8008001();
        protected ReqT8000004 m_ReqT8000004 = new ReqT8000004();
        protected RspT8000004 m_RspT8000004 = new RspT8000004();

        /// <summary>
        /// 列表字段名
        /// </summary>
        private ArrayListMsg almFiledName = new ArrayListMsg();
        /// <summary>
        /// 原有联系信息
        /// </summary>
        private string sPhone = "";
        /// <summary>
        /// Filled in init() only when the matching control is non-empty. A blank field therefore
        /// leaves its earlier value in place on a later reload. checkModif() compares the trimmed
        /// control text against these values.
        /// </summary>
        private string sTel = "";
        private string sEmail = "";
        private string sZipcode = "";
        private string sAddress = "";

        /// <summary>
        /// Written only by btnModify_Click from checkModif(). True means nothing was changed and no
        /// request is sent.
        /// </summary>
        private bool isModifCheck = true;
        /// <summary>
        /// Set only while still empty, so it keeps the account number of the first row from the
        /// first load across every reload. It is sent as account_no in ReqT8000004 whatever row is
        /// selected.
        /// </summary>
        private string accountNo = "";
        /// <summary>
        /// Snapshot from getTakeExecInfo() taken in init() after the pick-up person fields are
        /// filled. checkModif() compares against it.
        /// </summary>
        private string sTakeExecInfo = "";


        public FrmCustNormalInfoPIM()
        {
            InitializeComponent();
        }

        public void ShowForm(string m_sParem)
        {
            // Copies the base form's favourite-menu settings into the heart control. A pic_name of
            // "redheart" picks the red image and any other value picks the gray one.
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            } 
            this.Show();//显示窗口
            this.Size = new System.Drawing.Size(0, 0);   
            //初始化后台查询条件
            AddListHeader();
            // Turns off the check boxes that the designer enables on this list.
            this.dgvAccount.CheckBoxes = false;
            setControlStat();
            init();
        }

        /// <summary>
        /// 初始化画面界面控件内容
        /// </summary>
        private void setControlStat()
        {
            // Clears only the eight read-only base labels. Contact fields, certificate type and
            // certificate number are left for init() to overwrite.
            this.customer_id.Text = "";
            this.customer_name.Text = "";
            this.customer_full_name.Text = "";
            this.risk_level_id.Text = "";
            this.customer_level.Text = "";
            this.o_date.Text = "";
            this.sign_branch_id.Text = "";
            this.sign_branch_name.Text = "";
        }
        /// <summary>
        /// 添加listview表头
        /// </summary>
        public void AddListHeader()
        {
            // The name, text and width lists are split on commas and must keep the same count and
            // order: 23 entries each. For example, the second entry of each gives the account_no
            // column, titled 储蓄账号, 120 wide. The order also matches the data.Add sequence in
            // init().
            almFiledName = new ArrayListMsg(ConvertStringToMsg(sFieldName));
            ArrayListMsg almFiledText = new ArrayListMsg(ConvertStringToMsg(sFieldText));
            ArrayListMsg almFiledWidth = new ArrayListMsg(ConvertStringToMsg(sFieldWidth));

            dgvAccount.Columns.Clear();
            dgvAccount.AddColumns(almFiledName, almFiledText, almFiledWidth);
            dgvAccount.MultiSelect = false;
        }

        private void init() {
            // All three certificate-type combos take their items from the same code table before
            // any SelectedItemValue is set below.
            DBCache.SetCodeTable(exec_cert_type, "m_cert_type");
            DBCache.SetCodeTable(takeman1_cert_type, "m_cert_type");
            DBCache.SetCodeTable(takeman2_cert_type, "m_cert_type");
            // Account type "3" disables all nine pick-up person and operator inputs. Type "2"
            // disables only the three operator inputs. Other values leave all of them enabled.
            if (Global.AccountType.Equals("3"))
            {
                this.takeman1_cert_num.Enabled = false;
                this.takeman1_cert_type.Enabled = false;
                this.takeman1_name.Enabled = false;
                this.takeman2_cert_num.Enabled = false;
                this.takeman2_cert_type.Enabled = false;
                this.takeman2_name.Enabled = false;
                this.exec_cert_num.Enabled = false;
                this.exec_cert_type.Enabled = false;
                this.exec_name.Enabled = false;
            }
            if (Global.AccountType.Equals("2"))
            {
                this.exec_name.Enabled = false;
                exec_cert_num.Enabled = false;
                exec_cert_type.Enabled = false;
            }
            m_ReqT8008001 = new ReqT8008001();
            m_RspT8008001 = new RspT8008001();
            m_ReqT8008002 = new ReqT8008002();
            m_RspT8008002 = new RspT8008002();
            m_ReqT8008001.customer_id = Global.GReqHead.user_id;
            m_ReqT8008001.customer_type = Global.AccountType;
            m_ReqT8008002.customer_id = Global.GReqHead.user_id;
            
            // Both requests are sent before either response code is checked. If either one fails,
            // nothing below runs and the controls keep whatever setControlStat() left.
            MsgUtil.TransForNormal(m_ReqT8008001, m_RspT8008001);
            MsgUtil.TransForNormal(m_ReqT8008002, m_RspT8008002);
            if (MsgUtil.CheckRspCode(m_RspT8008001) && MsgUtil.CheckRspCode(m_RspT8008002))
            {
                // Each customer record is bound onto every tagged control in WorkGroupBox, so with
                // several records the last one wins. customer_level then shows the level name in
                // place of the bound value.
                foreach(RspT8008001 i in m_RspT8008001.htm_customer_info.ToObjects(m_RspT8008001.GetType())){
                    CommUtil.BindMsgToControl(i, WorkGroupBox);
                    this.customer_level.Text = i.customer_level_name.ToString();
                }
                // The pick-up person fields are set from the top-level response, not from the
                // per-record loop. Combos are set by value so that they show the matching
                // description.
                takeman1_cert_num.Text = m_RspT8008001.takeman1_cert_num;
                takeman1_name.Text = m_RspT8008001.takeman1_name;
                takeman1_cert_type.SelectedItemValue = m_RspT8008001.takeman1_cert_type;
                takeman2_cert_num.Text = m_RspT8008001.takeman2_cert_num;
                takeman2_name.Text = m_RspT8008001.takeman2_name;
                takeman2_cert_type.SelectedItemValue = m_RspT8008001.takeman2_cert_type;
                // Taken after the combos are set, so the snapshot holds the same combo text that
                // checkModif() later reads.
                sTakeExecInfo = getTakeExecInfo();

                if (!this.o_date.Text.Equals(""))
                {
                    formatDate fromatDate = new formatDate();
                    // Keeps only the first eight characters before formatting. This needs a bound
                    // value of at least eight characters, otherwise Substring throws.
                    this.o_date.Text = fromatDate.stringToDate(this.o_date.Text.Trim().Substring(0, 8));
                }
                if (this.show_customer_cert_type.Text.ToString().Trim() != "")
                {
                    // Replaces the certificate type code with its description. btnModify_Click and
                    // the double-click handler turn it back into a code with GetCodeValue.
                    this.show_customer_cert_type.Text = DBCache.GetCodeDesc("cert_type", show_customer_cert_type.Text.ToString().Trim());
                }
                if (!risk_level_id.Text.Equals(""))
                {
                    // Displays the level as "[code]description". btnModify_Click later cuts the
                    // code back out from between the brackets.
                    risk_level_id.Text = "[" + risk_level_id.Text + "]" + DBCache.GetCodeDesc("risk_level", risk_level_id.Text);
                }
                ArrayListMsg almData = new ArrayListMsg();
                foreach (RspT8008002 i in m_RspT8008002.htm_search_result_info.ToObjects(m_RspT8008002.GetType()))
                {
                    // Exactly 23 values per row, in sFieldName order. Adding, dropping or moving a
                    // field here shifts every later column.
                    ArrayListMsg data = new ArrayListMsg();
                    data.Add(i.customer_id);
                    data.Add(i.account_no);
                    if (accountNo.Equals("")) accountNo = i.account_no.ToString();
                    data.Add(i.account_state);
                    data.Add(i.pause_state);
                    data.Add(i.rennovel_state);
                    data.Add(i.gold_exch_no);
                    data.Add(i.rennovel_open_branch_id);
                    data.Add(i.rennovel_open_branch_name);
                    data.Add(i.rennovel_broker_id);
                    data.Add(i.rennovel_broker_name);
                    data.Add(i.rennovel_coop_branch_id);
                    data.Add(i.rennovel_coop_branch_name);
                    data.Add(i.rennovel_open_date);
                    data.Add(i.rennovel_cancel_date);
                    data.Add(i.rgs_state);
                    data.Add(i.rgs_open_branch_id);
                    data.Add(i.rgs_open_branch_name);
                    data.Add(i.rgs_broker_id);
                    data.Add(i.rgs_broker_name);
                    data.Add(i.rgs_coop_branch_id);
                    data.Add(i.rgs_coop_branch_name);
                    data.Add(i.rgs_open_date);
                    data.Add(i.rgs_cancel_date);
                    almData.Add(data);
                }
                dgvAccount.AddData(almData);
                // The contact controls are read after binding, so the snapshot holds whatever the
                // binding put into them.
                if (this.tel.Text.Trim().Length > 0)
                {
                    sTel = this.tel.Text.Trim().ToString();
                }
                if (this.mobile_phone.Text.Trim().Length > 0)
                {
                    sPhone = this.mobile_phone.Text.Trim().ToString();
                }
                if (this.email.Text.Trim().Length > 0)
                {
                    sEmail = this.email.Text.Trim().ToString();
                }
                if (this.address.Text.Trim().Length > 0)
                {
                    sAddress = this.address.Text.Trim().ToString();
                }
                if (this.zip_code.Text.Trim().Length > 0)
                {
                    sZipcode = this.zip_code.Text.Trim().ToString();
                }
            }
        }

        private bool CheckInputItem()
        {
            // Mobile phone is the only required field. Zip code is optional, but when present its
            // trimmed length must be exactly 6; a 5-character entry, for example, is rejected. An
            // empty zip falls through to the e-mail checks.
            if (this.mobile_phone.Text.Trim() == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入手机号码");
                this.mobile_phone.Focus();
                return false;
            }
            else if (this.zip_code.Text.Trim() == string.Empty)
            {
                //不是必输项
            }
            else if (this.zip_code.Text.Trim().Length != 6)
            {
                CommUtil.ShowInfoMsg("请输入正确的邮政编码，长度只能为6位");
                this.zip_code.Focus();
                return false;
            }
           
            // E-mail is checked only when non-empty: first for full-width characters, then for
            // format. The first failure shows its message and moves focus.
            if (email.Text.Trim() != "" && CommUtil.IsExistSBC(email.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("输入的电子邮箱不能含有全角字符！");
                this.email.Focus();
                return false;
            }
            else if (email.Text.Trim() != "" && !CommUtil.IsEmail(email.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("输入的电子邮箱格式不正确！");
                this.email.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when anything differs or when no account row is selected, so a selection
        /// of -1 alone lets a submit go ahead. The five contact fields and the pick-up person and
        /// operator fields are compared with the values saved in init().
        /// </summary>
        private bool checkModif()
        {
            if (this.tel.Text.Trim().ToString() != sTel)
            {
                return false;
            }
            else if (this.mobile_phone.Text.Trim().ToString() != sPhone)
            {
                return false;
            }
            else if (this.zip_code.Text.Trim().ToString() != sZipcode)
            {
                return false;
            }
            else if (this.email.Text.Trim().ToString() != sEmail)
            {
                return false;
            }
            else if (this.address.Text.Trim().ToString() != sAddress)
            {
                return false;
            }
            else if (getTakeExecInfo() != sTakeExecInfo)
            {
                return false;
            }
            else if ((dgvAccount.SelectedIndex < 0))
            {
                return false;
            }
            return true;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // Validation runs first, so invalid input is reported even when nothing changed.
            if (!CheckInputItem())
            {
                return;
            }
            isModifCheck = checkModif();
            if (!isModifCheck)
            {
                m_ReqT8000004 = new ReqT8000004();
                m_RspT8000004 = new RspT8000004();
                if (CommUtil.ShowYesNoMsg("是否修改？") == DialogResult.Yes)
                {
                    // The request is filled from the tagged controls in WorkGroupBox. The next
                    // lines then overwrite the fields that those controls hold only in display
                    // form.
                    CommUtil.BindControlToMsg(WorkGroupBox, m_ReqT8000004);
                    m_ReqT8000004.customer_type = Global.AccountType;
                    
                    // With init()'s "[code]description" form, '[' is at index 0, so the start is 1
                    // and the length is the index of ']' minus 1. For "[3]x", that is Substring(1,
                    // 1), which gives "3".
                    if (!m_ReqT8000004.risk_level_id.Equals(""))
                      m_ReqT8000004.risk_level_id = m_ReqT8000004.risk_level_id.Substring(m_ReqT8000004.risk_level_id.IndexOf('[')+1, m_ReqT8000004.risk_level_id.IndexOf(']') - 1);
                    // Turns the displayed description back into its certificate type code.
                    m_ReqT8000004.customer_cert_type = DBCache.GetCodeValue("cert_type", this.show_customer_cert_type.Text.ToString());
                    m_ReqT8000004.account_no = this.accountNo;
                    MsgUtil.TransForNormal(m_ReqT8000004, m_RspT8000004);
                    if (MsgUtil.CheckRspCode(m_RspT8000004))
                    {
                        // Only a successful response clears and reloads the form. On failure the
                        // edited values stay in the controls.
                        CommUtil.ShowInfoMsg("个人客户信息修改成功！");
                        setControlStat();
                        init();
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("客户信息没有改变");
            }
        }

        private string getTakeExecInfo()
        {
            // Joins the nine trimmed values with '|' in a fixed order. All-empty fields give eight
            // bars, "||||||||". Combos contribute their displayed Text, not their selected value.
            return string.Join("|", new string[] {
                takeman1_name.Text.Trim(), takeman1_cert_type.Text.Trim(), takeman1_cert_num.Text.Trim(),
                takeman2_name.Text.Trim(), takeman2_cert_type.Text.Trim(), takeman2_cert_num.Text.Trim(),
                exec_name.Text.Trim(), exec_cert_type.Text.Trim(), exec_cert_num.Text.Trim() });
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close only; unsaved edits are discarded without a prompt.
            this.Close();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reloads without setControlStat(), so the base labels are overwritten by binding
            // rather than cleared first.
            init();
        }

        private void dgvAccount_DoubleClick(object sender, EventArgs e)
        {
            int selectIndex = dgvAccount.SelectedIndex;
            if (selectIndex > -1)
            {
                // The dialog receives the list and the selected index, plus the customer name,
                // certificate type code and number, the row's account number and both field lists,
                // so it can read any column by name.
                FrmPauseRecoverPIM frm = new FrmPauseRecoverPIM(dgvAccount,selectIndex);                
                frm.customernameInfo = customer_name.Text.ToString();
                frm.certtypeInfo = DBCache.GetCodeValue("cert_type", show_customer_cert_type.Text.ToString());
                frm.certnumInfo = customer_cert_num.Text.ToString();
                frm.accountnoInfo = dgvAccount.GetCellValue("account_no", selectIndex);
                frm.fieldtextInfo = sFieldName;
                frm.fieldShowInfo = sFieldText;
                // Modal, so the reload below runs only after the dialog closes.
                frm.ShowDialog();
            }
            // The reload runs even when no row was selected, so every double-click refreshes the
            // form.
            setControlStat();
            init();
        }
    }
}
