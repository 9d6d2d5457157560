/*
 * Loads one organization customer's account data with a T2012 query and sends edits back with a
 * T2021 request. ShowForm shows the form, builds the broker and taker grid columns, blanks the
 * base-info labels, then calls init. init queries by the logged-in user id and binds the response
 * into the controls under WorkGroupBox. It also fills the two grids and records the contact
 * fields. btnModify_Click validates the input, asks for confirmation, copies the controls plus
 * some fields from the last T2012 response into ReqT2021, sends it, and reloads on success.
 * Because of that copy, init must have run before Modify is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.prinoro.msg.rsp;
using veldadex.prinoro.msg.req;
using veldadex.control;
using veldadex.control.query;
using veldadex.comm;
using veldadex.dbcache;

namespace veldadex.prinoro.form.cust
{
    public partial class FrmOrgCustNormalInfoModify : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// Request and response for the modification. btnModify_Click recreates both before each
        /// submission.
        /// </summary>
        protected RspT2021 m_rspT2021 = new RspT2021();
        protected ReqT2021 m_reqT2021 = new ReqT2021();

        /// <summary>
        /// Query pair. init replaces both on every load, and btnModify_Click reads area_code,
        /// corp_prop_id, corp_code, tax_no and bank_no from the last response kept here.
        /// </summary>
        protected ReqT2012 m_ReqT2012 = new ReqT2012();
        protected RspT2012 m_RspT2012 = new RspT2012();

        /// <summary>
        /// ShowForm reassigns these key lists, and init passes the same lists to AddData so row
        /// values line up with the columns built from them.
        /// </summary>
        private ArrayListMsg almBrokerName = new ArrayListMsg(); //客户经理查询用的key
        private ArrayListMsg almTakerName = new ArrayListMsg();  //提金人查询用的key 
        private ArrayListMsg almFiledName = new ArrayListMsg(); //字段中文翻译用的值

        /// <summary>
        /// Snapshot of the contact fields taken in init after binding. A field is overwritten only
        /// when its box is non-empty, so an empty box leaves the earlier value (initially "") in
        /// place. checkModif compares position, zipcode and addr against these.
        /// </summary>
        private string sContacter = "";
        private string sPosition = "";
        private string sFax = "";
        private string sTel = "";
        private string sZipcode = "";
        private string sAddr = "";

        /// <summary>
        /// When true, btnModify_Click reports that nothing changed instead of submitting.
        /// </summary>
        private bool isModifCheck = false;

        /// <summary>
        /// Comma-separated column keys and headers, matched by position. ShowForm swaps each comma
        /// for Constant.SEPARATOR_RECORD[0] before splitting them into ArrayListMsg.
        /// </summary>
        private const string DgvBrokerName = "broker_id,percent";
        private const string DgvBrokerValue = "客户经理,业绩占比";

        /// <summary>
        /// Key order is name, cert type, cert number, and init builds each taker row in that same
        /// order.
        /// </summary>
        private const string DgvTakerName = "taker_name,taker_cert_type,taker_cert_num";
        private const string DgvTakerValue = "姓名,证件类型,证件号码";


        /// <summary>
        /// Only creates the controls; ShowForm must be called to load any data.
        /// </summary>
        public FrmOrgCustNormalInfoModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the grid columns exist before init adds rows, and setControlStat blanks
        /// the labels before init fills them.
        /// </summary>
        public void ShowForm(string m_sParem)
        {
            this.Show();
            this.Size = new System.Drawing.Size(0, 0);

           //初使化客户经理Grid
            almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // For example, "客户经理,业绩占比" becomes two header items, matching the two keys "broker_id"
            // and "percent".
            ArrayListMsg almBrokerValue = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            dgvBroker.AddColumn(almBrokerName, almBrokerValue);


            //初使化提金人Grid
            almTakerName = new ArrayListMsg(DgvTakerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almeTakerValue = new ArrayListMsg(DgvTakerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            dgvTakeMan.AddColumn(almTakerName, almeTakerValue);

            // If the query in init fails, the labels stay blank instead of showing the "-"
            // placeholders set in the designer.
            this.setControlStat();
            this.init();

        }

        /// <summary>
        /// Clears only the ten base-info value labels. The icbc_* labels, area_code and the input
        /// boxes keep their current text.
        /// </summary>
        private void setControlStat()
        {
            customer_id.Text = "";
            customer_name.Text = "";
            customer_full_name.Text = "";
            risk_level_id.Text = ""; //风险登记
            customer_level.Text = "";  //客户级别
            o_date.Text = "";
            sign_branch_id.Text = "";
            ecif_no.Text = "";
            show_customer_cert_type.Text = ""; //证件类型
            customer_cert_num.Text = ""; //证件号码
        }


        /// <summary>
        /// Fills the two combo boxes from their code tables first, so the SelectedItemValue
        /// assignments at the end can find matching items.
        /// </summary>
        private void init()
        {
            DBCache.SetCodeTable(exec_sex, "sex_code");
            DBCache.SetCodeTable(exec_cert_type_id, "cert_type");

            m_ReqT2012 = new ReqT2012();
            m_RspT2012 = new RspT2012();
            // The query is keyed by the current user's id with oper_flag 1.
            m_ReqT2012.acct_no = Global.GReqHead.user_id;
            m_ReqT2012.oper_flag = 1;

            MsgUtil.TransForNormal(m_ReqT2012, m_RspT2012);
            // On a failed response code nothing below runs. Labels keep whatever text they had:
            // blank after setControlStat, or the previous values when called from Reset.
            if (MsgUtil.CheckRspCode(m_RspT2012))
            {
                // Generic binding into every control under WorkGroupBox. The assignments after it
                // overwrite labels whose response field has another name or needs a code
                // description.
                CommUtil.BindMsgToControl(m_RspT2012, WorkGroupBox);
                customer_id.Text = m_RspT2012.cust_id;
                customer_name.Text = m_RspT2012.cust_abbr;
                customer_full_name.Text = m_RspT2012.cust_name;
                show_customer_cert_type.Text = DBCache.GetCodeDesc("cert_type", m_RspT2012.cert_type_id);
                // Tag keeps the raw code while Text shows its description. sign_branch_id and
                // risk_level_id follow the same pattern.
                show_customer_cert_type.Tag = m_RspT2012.cert_type_id;
                customer_cert_num.Text = m_RspT2012.cert_num;
                customer_level.Text = m_RspT2012.grade_id.ToString();

                sign_branch_id.Text = DBCache.GetBranchName(m_RspT2012.branch_id);
                sign_branch_id.Tag = m_RspT2012.branch_id;
                ecif_no.Text = m_RspT2012.ecif_no;

                // o_date is set only when its label already has text after the binding step.
                if (o_date.Text.ToString().Trim() != "")
                {
                    o_date.Text = m_RspT2012.o_date;
                }

                 // A blank risk grade shows "--" instead of a looked-up description.
                 if (m_RspT2012.risk_sense_grade_id.Trim() != "")
                {
                    risk_level_id.Text = DBCache.GetCodeDesc("risk_level", m_RspT2012.risk_sense_grade_id);
                }
                else
                {
                    risk_level_id.Text = "--";
                }

                risk_level_id.Tag = m_RspT2012.risk_sense_grade_id;

                // As with o_date, the area code is turned into a description only when binding
                // left text in the label.
                if (area_code.Text.ToString().Trim() != "")
                {
                    area_code.Text = DBCache.GetCodeDesc("b_area_code", m_RspT2012.area_code);
                    area_code.Tag = m_RspT2012.area_code;
                }
                
                //更新客户经理Grid
                dgvBroker.AddData(almBrokerName, m_RspT2012.alm_broker_list);

                //更新提金人
                ArrayListMsg almAll = new ArrayListMsg();
                ArrayListMsg almOnce;
                // Each response row holds name at 0, cert number at 1 and cert type code at 2. It
                // is reordered to match DgvTakerName, so ["A", "123", "s"] becomes ["A",
                // description of "s", "123"].
                foreach (ArrayListMsg almTakeman in m_RspT2012.alm_takeman_info)
                {
                    almOnce = new ArrayListMsg();
                    almOnce.Add((almTakeman[0] as string));
                    almOnce.Add(DBCache.GetCodeDesc("cert_type", (almTakeman[2] as string)));
                    almOnce.Add((almTakeman[1] as string));
                    almAll.Add(almOnce);
                }
                dgvTakeMan.AddData(almTakerName, almAll);


                #region //判断是不是修改了个人信息
                // Records the trimmed contact values just loaded, which checkModif later compares
                // against.
                if (contacter.Text.Trim().Length > 0)
                {
                    sContacter = contacter.Text.Trim().ToString();
                }

                if (addr.Text.Trim().Length > 0)
                {
                    sAddr = addr.Text.Trim().ToString();
                }
                if (zipcode.Text.Trim().Length > 0)
                {
                    sZipcode = zipcode.Text.Trim().ToString();
                }
                if (position.Text.Trim().Length > 0)
                {
                    sPosition = position.Text.Trim().ToString();
                }
                if (fax.Text.Trim().Length > 0)
                {
                    sFax = fax.Text.Trim().ToString();
                }
                if (tel.Text.Trim().Length > 0)
                {
                    sTel = tel.Text.Trim().ToString();
                }
                #endregion

                //下拉框
                exec_cert_type_id.SelectedItemValue = m_RspT2012.exec_cert_type_id;
                exec_sex.SelectedItemValue = m_RspT2012.exec_sex;
                // The state is shown as a yes_no code description, while both dates are shown as
                // raw trimmed strings.
                icbc_state.Text = DBCache.GetCodeDesc("yes_no ", m_RspT2012.icbc_state.Trim().ToString());
                icbc_sign_date.Text = m_RspT2012.icbc_sign_date.Trim().ToString();
                icbc_cancel_date.Text = m_RspT2012.icbc_cancel_date.Trim().ToString();

            }
        }


        //检查输入项
        private bool CheckInputItem()
        {

            // The checks run in order. The first failure shows a message, focuses the offending
            // control and returns false, so the user sees one problem at a time.
            string sMsg = "";

            #region 执行人 信息
            if (!(exec_name.Text.Trim().Length > 0))
            {
                sMsg = "经办人姓名不能为空！";
                CommUtil.ShowInfoMsg(sMsg);
                exec_name.Focus();
                return false;
            }

            // Trim is called on SelectedItemValue, so it must not be null here.
            if (!(exec_cert_type_id.SelectedItemValue.Trim().Length > 0))
            {
                sMsg = "经办人证件类型不能为空！";
                CommUtil.ShowInfoMsg(sMsg);
                exec_cert_type_id.Focus();
                return false;
            }

            if (!(exec_cert_num.Text.Trim().Length > 0))
            {
                sMsg = "经办人证件号码不能为空！";
                CommUtil.ShowInfoMsg(sMsg);
                exec_cert_num.Focus();
                return false;
            }

            //验证身份证
            if (exec_cert_type_id.SelectedItemValue.Trim() == "s" && !CommUtil.CheckIDCard_CHS(exec_cert_num.Text.Trim()))
            {
                // For cert type "s", a failed ID check only warns. Yes lets validation continue;
                // No focuses the number box and rejects.
                sMsg = "输入的身份证号码可能不正确,还要继续吗？";
                if (DialogResult.Yes ==  CommUtil.ShowYesNoMsg(sMsg))
                {

                }
                else
                {
                    exec_cert_num.Focus();
                    return false;
                }
            }

            //验证非身份证
            if (exec_cert_type_id.SelectedItemValue.Trim() != "s")
            {
                // For every other type the number must be letters and digits only: "AB12" passes
                // and "AB-12" fails. Empty input was already rejected above.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^((\\d)|([A-Za-z]))+$");//判断证件号码字母和数字
                if (!(regex.IsMatch(exec_cert_num.Text.Trim())))
                {
                    CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成");
                    exec_cert_num.Focus();
                    return false;
                }
            }

            //邮政编码可输入6位
            if (zipcode.Text.Trim().Length != 0)
            {
                // Zip code is optional, but when given it must be exactly 6 characters, which the
                // box's MaxLength of 6 also caps.
                if (zipcode.Text.Trim().Length != 6)
                {
                    sMsg = "邮政编码必须为6位！";
                    veldadex.comm.CommUtil.ShowInfoMsg(sMsg);
                    zipcode.Focus();
                    return false;
                }
            }

            //手机号码必需输入，并且11位
            if (!(exec_tel.Text.Trim().Length > 0))
            {
                sMsg = "经办人手机号码不能为空！";
                CommUtil.ShowInfoMsg(sMsg);
                exec_tel.Focus();
                return false;
            }

            // Only the length is checked here: exactly 11 characters, whatever they are.
            if (!(exec_tel.Text.Trim().Length == 11))
            {
                sMsg = "经办人手机号码只能是11位！";
                CommUtil.ShowInfoMsg(sMsg);
                exec_tel.Focus();
                return false;
            }
            #endregion

            #region 客户地址
            // The pattern also matches an empty string, so the Equals("") guard lets an empty
            // address through. "123" is rejected, while "12 Road" is accepted.
            System.Text.RegularExpressions.Regex regex2 = new System.Text.RegularExpressions.Regex("^[0-9]*$");
            if (!addr.Text.ToString().Equals("") && regex2.IsMatch(addr.Text.ToString()))
            {
                MessageBox.Show("联系地址不能全为数字！");
                addr.Focus();
                return false;
            }
            #endregion
            return true;
        }



        //判断是否修改了基本信息
        private bool checkModif()
        {
            

            // Returns false as soon as position, zipcode or addr differs from the snapshot taken
            // in init. true means those three are unchanged; contacter, fax and tel are not
            // compared.
            if (position.Text.Trim().ToString() != sPosition)
            {
                return false;
            }

            if (zipcode.Text.Trim().ToString() != sZipcode)
            {
                return false;
            }
            if (addr.Text.Trim().ToString() != sAddr)
            {
                return false;
            }
            

            return true;
        }






        /// <summary>
        /// Flow: validate, then check isModifCheck, ask for confirmation, build the request, send
        /// it, and reload on success.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            #region 基本信息格式检查
            if (!CheckInputItem())
            {
                return;
            }
            #endregion


            if (!isModifCheck)
            {
                m_reqT2021 = new ReqT2021();
                m_rspT2021 = new RspT2021();

                if (CommUtil.ShowYesNoMsg("是否修改？") == DialogResult.Yes)
                {
                    #region 取得控件内容

                    // Binding runs first because the assignments after it overwrite the bound
                    // values for the same fields.
                    CommUtil.BindControlToMsg(WorkGroupBox, m_reqT2021);
                    m_reqT2021.oper_flag = 1;
                    m_reqT2021.ocma_flag = "0";
                    m_reqT2021.acct_type = "2";
                    // acct_no is taken from the customer id label, which init filled from cust_id.
                    m_reqT2021.acct_no = customer_id.Text.Trim().ToString();
                    m_reqT2021.cust_name = customer_full_name.Text;
                    m_reqT2021.cust_abbr = customer_name.Text;
                    // The customer cert type is always sent as "y", not the type shown in
                    // show_customer_cert_type.
                    m_reqT2021.cert_type_id =  "y";         //客户证件类型为y
                    m_reqT2021.cert_num = customer_cert_num.Text.Trim().ToString();

                    m_reqT2021.exec_sex = exec_sex.SelectedItemValue;                   //执行人性别
                    m_reqT2021.exec_cert_type_id = exec_cert_type_id.SelectedItemValue; //执行人证件类型

                    // These values come from the last T2012 response rather than from any control
                    // on the form.
                    m_reqT2021.area_code = m_RspT2012.area_code;
                    m_reqT2021.corp_prop_id = m_RspT2012.corp_prop_id;
                    m_reqT2021.corp_code = m_RspT2012.corp_code;
                    m_reqT2021.tax_no = m_RspT2012.tax_no;
                    m_reqT2021.bank_no = m_RspT2012.bank_no;
                    // Terminal identification is copied from the global BcMsgTerminal object.
                    m_reqT2021.cpu_id = veldadex.Global.BcMsgTerminal.cpu_id;             // cpu序列号
                    m_reqT2021.hostname = veldadex.Global.BcMsgTerminal.hostname;          // 机器名
                    m_reqT2021.lan_ip = veldadex.Global.BcMsgTerminal.lan_ip;             // IP
                    m_reqT2021.HardDiskID = veldadex.Global.BcMsgTerminal.HardDiskID;     // 硬盘序号
                    m_reqT2021.mac = veldadex.Global.BcMsgTerminal.mac;                   // MAC
                    m_reqT2021.www_ip = veldadex.Global.BcMsgTerminal.www_ip;             // www_ip
                    m_reqT2021.DriveInfoDetail = veldadex.Global.BcMsgTerminal.DriveInfoDetail; // 详细	
                    #endregion

                    MsgUtil.TransForNormal(m_reqT2021, m_rspT2021);
                    // On success the labels are cleared and everything is reloaded from the
                    // server. On failure the user's input stays on screen.
                    if (MsgUtil.CheckRspCode(m_rspT2021))
                    {
                        CommUtil.ShowInfoMsg("法人客户信息修改成功！");
                        this.setControlStat();
                        this.init();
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

        /// <summary>
        /// Reloads the server data over the current input without calling setControlStat first.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.init();
        }

        /// <summary>
        /// These handlers, like those below, have empty bodies, so the events they receive do
        /// nothing.
        /// </summary>
        private void groupBoxGold2_Enter(object sender, EventArgs e)
        {

        }

        private void labelQryImp2_Click(object sender, EventArgs e)
        {

        }


        private void groupBoxGold3_Enter(object sender, EventArgs e)
        {

        }

        private void exec_cert_num_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void exec_cert_type_id_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

       

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void textBoxNumber1_TextChanged(object sender, EventArgs e)
        {

        }


        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void textBoxNumber2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxChar4_TextChanged(object sender, EventArgs e)
        {

        }

        private void tel_TextChanged(object sender, EventArgs e)
        {

        }

        private void sign_branch_name_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }


    }
}
