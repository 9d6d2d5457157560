/*
 * Loads the logged-in user's customer record with a T2012 query, shows it in read-only labels, and
 * lets the user edit contact fields and save them with a T2021 request. ShowForm builds the grid
 * columns and the channel list, blanks the labels, then calls init, which fills every control.
 * init also copies the editable fields into string baselines. btnModify_Click validates the input,
 * compares it with those baselines through checkModif, and sends the update only if something
 * differs. After a successful save it runs setControlStat and init again, so the display and the
 * baselines reflect what the server now holds.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.form;
using veldadex.trans.msg.req;
using veldadex.prinoro.msg.rsp;
using veldadex.trans.msg;
using System.Text.RegularExpressions;
using veldadex.prinoro.msg.req;
using ReqT2012 = veldadex.prinoro.msg.req.ReqT2012;

namespace veldadex.prinoro.form.cust
{
    public partial class FrmCustNormalInfoModify : NormalBaseForm
    {
        /****请求消息初始化***/
        protected ReqT2021 m_reqT2021 = new ReqT2021();
        protected RspT2021 m_rspT2021 = new RspT2021();

        /****请求消息初始化***/
        protected ReqT2012 m_ReqT2012 = new ReqT2012();
        /// <summary>
        /// Kept after init because btnModify_Click takes bank_no from the last query response
        /// rather than from a control.
        /// </summary>
        protected RspT2012 m_RspT2012 = new RspT2012();
        /// <summary>
        /// Grid column keys, paired by position with the header texts in DgvBrokerValue. Both lists
        /// must keep the same count and order.
        /// </summary>
        private const string DgvBrokerName = "broker_id,percent";
        private const string DgvBrokerValue = "客户经理,业绩占比";
        /// <summary>
        /// Column keys reused by init when rows from alm_broker_list are bound into dgvBroker.
        /// </summary>
        private ArrayListMsg  almBrokerName = new ArrayListMsg();

        private string sAccountNo = ""; //原账户编
        /// <summary>
        /// The strings from here to sIsms are baselines captured in init after binding. checkModif
        /// compares the current control text against them.
        /// </summary>
        private string mob_phone = ""; 
        private string telphone = ""; 
        private string sFax = "";    
        private string sZipcode = ""; 
        private string sEmail = "";
        private string sAddr = ""; 
        private string sIsms = ""; 
        private string sAreaCode = "";
        private string sFinancial_account = "";   //原理财账户
        private string sOpenChannel = ""; 
        private string sMemo = "";
        /// <summary>
        /// Holds the last checkModif result, which is true when nothing changed.
        /// </summary>
        private bool isModifCheck = true;

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmCustNormalInfoModify()
        {
            InitializeComponent();
        }

        //初始化
        public void ShowForm(string m_sParem)
        {
            Show();
            Size = new Size(0, 0);
            // The comma lists are turned into record-separated lists by replacing ',' with the
            // first character of Constant.SEPARATOR_RECORD.
            almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almBrokerValue = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            dgvBroker.AddColumn(almBrokerName, almBrokerValue);
            // The first argument of each AddItem is the value that SetCheckedItemValue in init
            // matches against the comma list in the response.
            open_channel.AddItem("02", "营业终端");
            open_channel.AddItem("03", "独立交易终端");
            open_channel.AddItem("05", "网上银行");
            open_channel.AddItem("07", "手机银行");
            open_channel.AddItem("06", "电话银行");
            open_channel.AddItem("19", "理财规划系统");
            open_channel.AddItem("20", "电视银行");
            DBCache.SetCodeTable(is_sms, "yes_no ");
            // The labels are blanked before init, because init only overwrites a label when
            // binding has left text in it.
            setControlStat();
            init();
               
        }

        /// <summary>
        /// 设置组件
        /// </summary>
        private void setControlStat()
        {
           
            acct_no.Text ="";
            account_no.Text = "";
            cust_name.Text = "";
            branch_id.Text = "";
            acct_type.Text = "";
            Acct_stat.Text = "";
            grade_id.Text = "";
            is_defer_sign.Text = "";
            risk_sense_grade_id.Text = "";
            o_date.Text = "";
            area_code.Text = "";
            ecif_no.Text = "";
            broker_name.Text ="";
        }

        private void init()
        {
            //初始化请求几返回消息
            m_ReqT2012 = new ReqT2012();
            m_RspT2012 = new RspT2012();

            // The account is always the logged-in user's id, so this form only ever shows and
            // edits one customer.
            m_ReqT2012.acct_no = Global.GReqHead.user_id;
            m_ReqT2012.oper_flag = 2;
            MsgUtil.TransForNormal(m_ReqT2012, m_RspT2012);
            // On a failed response nothing is bound and the baselines keep their previous values.
            if (MsgUtil.CheckRspCode(m_RspT2012))
            {
                CommUtil.BindMsgToControl(m_RspT2012, WorkGroupBox);
                // Text shows the branch name while Tag keeps the raw id, so the description is not
                // what gets sent back.
                branch_id.Text = DBCache.GetBranchName(m_RspT2012.branch_id);
                branch_id.Tag = m_RspT2012.branch_id;
                acct_type.Text = DBCache.GetCodeDesc("acct_type", m_RspT2012.acct_type);
                Acct_stat.Text = DBCache.GetCodeDesc("acct_stat", m_RspT2012.acct_stat);
                Cert_type_id.Text = DBCache.GetCodeDesc("cert_type", m_RspT2012.cert_type_id);
                // btnModify_Click reads the raw certificate type code from this Tag, because Text
                // holds its description.
                Cert_type_id.Tag = m_RspT2012.cert_type_id;
                grade_id.Text = DBCache.GetCustGradeInfo(m_RspT2012.grade_id);
                // The checks below test the text that BindMsgToControl left in each label, so a
                // label that binding left empty stays empty.
                if (is_defer_sign.Text.ToString().Trim() != "")
                {
                    if (m_RspT2012.is_defer_sign == "1")
                    {
                        is_defer_sign.Text = "通用类";
                    }
                    else
                    {
                        is_defer_sign.Text = "现货类";
                    }
                }
                if (o_date.Text.ToString().Trim() != "")
                {
                    //客户开户日期(前台数据库中tot_clt.b_i_date不正确，因大集中将此字段用于客户开户日期实际使用类似客户最后修改日期)
                    o_date.Text = m_RspT2012.o_date;
                }

                if (area_code.Text.ToString().Trim() != "")
                {
                    area_code.Text = DBCache.GetCodeDesc("b_area_code", m_RspT2012.area_code);
                    // The raw code is kept here because the label now shows the description, and
                    // btnModify_Click sends this code.
                    sAreaCode = m_RspT2012.area_code;
                }
                if (ecif_no.Text.ToString().Trim() != "")
                {
                    ecif_no.Text = m_RspT2012.ecif_no;
                }
                if (broker_name.Text.ToString().Trim() != "")
                {
                    broker_name.Text = m_RspT2012.broker_name;
                }
                if (financial_account.Text.ToString().Trim() != "")
                {
                    financial_account.Text = m_RspT2012.financial_account;
                    sFinancial_account = m_RspT2012.financial_account;
                }
                //绑定客户经理信息
                dgvBroker.AddData(almBrokerName, m_RspT2012.alm_broker_list);

                //绑定开通的交易渠道
                char[] c = new char[]{','};
                string stmpTrans = m_RspT2012.open_channel.ToString();
                // Example: "02,05," becomes "02,05" after TrimEnd and then ["02","05"]. tmp grows
                // to desc(02)+","+desc(05)+",". An empty channel string gives [""], which is
                // skipped, but the text is still set to "".
                string[] arr = stmpTrans.TrimEnd(c).Split(c);

                string tmp = "";
                foreach (string sTP in arr)
                {
                    if (sTP != string.Empty)
                    {
                        tmp = tmp + DBCache.GetCodeDesc("term_type", sTP.Trim()) + ",";
                    }
                    // The text and the checked items are reset on every pass, so only the last
                    // pass matters.
                    open_channel.Text = tmp;
                    open_channel.m_chklValue.SetCheckedItemValue(m_RspT2012.open_channel, ',');
                }
                sOpenChannel = m_RspT2012.open_channel;

                //绑定可修改的内容
                if (tel.Text.Trim().Length > 0)
                {
                    telphone = tel.Text.Trim().ToString();
                }
                if (mobile_phone.Text.Trim().Length > 0)
                {
                    mob_phone = mobile_phone.Text.Trim().ToString();
                }
                if (email.Text.Trim().Length > 0)
                {
                    sEmail = email.Text.Trim().ToString();
                }
                if (fax.Text.Trim().Length > 0)
                {
                    sFax = fax.Text.Trim().ToString();
                }
                // Index 0 is not treated as a selection, so sIsms stays unchanged in that case.
                if (is_sms.SelectedIndex > 0)
                {
                    sIsms = is_sms.SelectedItemValue;
                }
                if (addr.Text.Trim().Length > 0)
                {
                    sAddr = addr.Text.Trim().ToString();
                }
                if (zipcode.Text.Trim().Length > 0)
                {
                    sZipcode = zipcode.Text.Trim().ToString();
                }
                //绑定原账号
                if (account_no.Text.Trim().Length > 0)
                {
                     // Overwritten only when binding left text in the label, the same pattern used
                     // for the other labels.
                     account_no.Text = m_RspT2012.account_no.Trim().ToString();
                }
                //绑定工行签约情况
                icbc_state.Text = veldadex.dbcache.DBCache.GetCodeDesc("yes_no ", m_RspT2012.icbc_state.Trim().ToString());
                // These values are trimmed and assigned without an emptiness check, unlike the
                // labels above.
                icbc_sign_date.Text = m_RspT2012.icbc_sign_date.Trim().ToString();
                icbc_cancel_date.Text = m_RspT2012.icbc_cancel_date.Trim().ToString();
            }
        }


        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, putting focus on the
        /// offending box. The phone number must have exactly 11 characters and the postcode exactly
        /// 6.
        /// </summary>
        private bool CheckInputItem()
        {

             if (tel.Text.Trim() == string.Empty)
             {
                 CommUtil.ShowInfoMsg("请输入电话号码");
                 tel.Focus();
                 return false;
             }

             if (tel.Text.Trim().Length != 11)
            { 
                 CommUtil.ShowInfoMsg("电话号码必须是11位");
                 tel.Focus();
                 return false;
            }

             if (zipcode.Text.Trim() == string.Empty)
             {
                CommUtil.ShowInfoMsg("请输入邮政编码");
                zipcode.Focus();
                 return false;
             }

             if (zipcode.Text.Trim().Length != 6)
             {
                 CommUtil.ShowInfoMsg("邮政编码只能是6位");
                 zipcode.Focus();
                 return false;
             }
             // The e-mail is optional. When present, it must first contain no full-width
             // characters and then pass the format check.
             if (email.Text.Trim() != "")
             {
                 if (CommUtil.IsExistSBC(email.Text.Trim()))
                 {
                     CommUtil.ShowInfoMsg("输入的电子邮箱不能含有全角字符！");
                     email.Focus();
                     return false;
                 }
             }
             if (email.Text.Trim() != "")
             {
                 if (!CommUtil.IsEmail(email.Text.Trim()))
                 {
                     CommUtil.ShowInfoMsg("输入的电子邮箱格式不正确！");
                     email.Focus();
                     return false;
                 }
             }

             if (addr.Text.Trim() == string.Empty)
             {
                 CommUtil.ShowInfoMsg("请输入联系地址");
                 addr.Focus();
                 return false;
             }

            // Rejects an address made only of digits, such as "12345", while "12号" passes. The
            // non-empty test is needed because "^[0-9]*$" also matches "".
            Regex regex = new Regex("^[0-9]*$");
            if (!addr.Text.ToString().Equals("") &&regex.IsMatch(addr.Text.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("联系地址不能全为数字！");
                addr.Focus();
                return false;            
            }

             return true;
        }
        //判断客户信息是否变化
        private bool checkModif()
        {
            // Returns true when every field equals its baseline; the first difference returns
            // false. Example: a baseline tel of "13800000000" retyped unchanged, with all other
            // fields equal, gives true.
            if (tel.Text.Trim().ToString() != telphone)
            {
                return false;
            }
            if (mobile_phone.Text.Trim().ToString() != mob_phone)
            {
                return false;
            }
            if (zipcode.Text.Trim().ToString() != sZipcode)
            {
                return false;
            }

            if (email.Text.Trim().ToString() != sEmail)
            {
                return false;
            }
            if (addr.Text.Trim().ToString() != sAddr )
            {
                return false;
            }
            if (fax.Text.Trim().ToString() != sFax)
            {
                return false;
            }
            if (is_sms.SelectedItemValue != sIsms)
            {
                return false;
            }
            return true;     
        }

        /// <summary>
        /// Joins the checked channel values with a trailing comma, for example "02,05,". Trim
        /// removes only whitespace, not the final comma.
        /// </summary>
        private string GetCheckedString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < open_channel.CheckedItemValue.Count; i++)
            {
                sb.Append((string)open_channel.CheckedItemValue[i]);
                sb.Append(",");
            }
            return sb.ToString().Trim();
        }
        
        //修改个人客户信息
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (!CheckInputItem())
            {
                return;
            }
            //判断客户信息是否变化
            isModifCheck = checkModif();
            // False means at least one field differs, so the update goes ahead. True ends in the
            // "no change" message.
            if (!isModifCheck)
            {
                // A fresh request and response are created each time so that no field from an
                // earlier attempt is carried over.
                m_reqT2021 = new ReqT2021();
                m_rspT2021 = new RspT2021();
                if (CommUtil.ShowYesNoMsg("是否修改？") == DialogResult.Yes)
                {
                    // Binds the controls generically, then overrides the fields whose labels show
                    // descriptions or that come from elsewhere.
                    CommUtil.BindControlToMsg(WorkGroupBox, m_reqT2021);
                    m_reqT2021.cust_name = cust_name.Text;
                    // The abbreviation is filled with the full customer name.
                    m_reqT2021.cust_abbr = cust_name.Text;
                    m_reqT2021.oper_flag = 2;
                    m_reqT2021.acct_no = acct_no.Text.Trim().ToString();
                    m_reqT2021.cert_type_id = Cert_type_id.Tag.ToString();  
                    m_reqT2021.cert_num = Cert_num.Text.Trim().ToString();
                    m_reqT2021.mobile_phone = mobile_phone.Text.Trim().ToString();
                    m_reqT2021.fax = fax.Text.Trim().ToString();

                    m_reqT2021.addr = addr.Text.Trim().ToString();

                    m_reqT2021.bank_no = m_RspT2012.bank_no;
                    // A constant value is sent here, not the checked channels, so the open_channel
                    // control does not affect the request.
                    m_reqT2021.open_channel = "0";
                    m_reqT2021.area_code = sAreaCode;

                    m_reqT2021.ocma_flag = "0";
                    //终端信息
                    m_reqT2021.cpu_id = Global.BcMsgTerminal.cpu_id;
                    m_reqT2021.hostname = Global.BcMsgTerminal.hostname;
                    m_reqT2021.lan_ip = Global.BcMsgTerminal.lan_ip;
                    m_reqT2021.HardDiskID = Global.BcMsgTerminal.HardDiskID;
                    m_reqT2021.mac = Global.BcMsgTerminal.mac;
                    m_reqT2021.www_ip = Global.BcMsgTerminal.www_ip;
                    m_reqT2021.DriveInfoDetail = Global.BcMsgTerminal.DriveInfoDetail;
                    MsgUtil.TransForNormal(m_reqT2021, m_rspT2021);
                    if (MsgUtil.CheckRspCode(m_rspT2021))
                    {
                        CommUtil.ShowInfoMsg("个人客户信息修改成功！");
                        setControlStat();
                        // Reloading after success refreshes the baselines, so an immediate second
                        // click reports no change.
                        init();
                    }
                }
            }
            else
            {
                CommUtil.ShowInfoMsg("客户信息没有改变");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Reloads the server values over any edits and resets the baselines, without first
            // blanking the labels as ShowForm does.
            init();
        }       
      
    }
}
