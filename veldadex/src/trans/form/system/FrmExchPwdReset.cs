/*
 * Resets a customer account's login password after checking either a bank card password (type "1")
 * or an SMS code (type "2"), chosen in the user type combo. Choosing a type switches which inputs
 * are shown. Both the OK and send-SMS handlers check the inputs and fill the shared
 * Global.GReqHead. They then call GetServerList, which stores the session id and key and makes the
 * first listed server Global.GServerInfo. OK then calls Login, which reads that server code, so
 * the order matters, and then sends request 2023. On close, a session that logged in is sent
 * request 8002, and the global session state is reset.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;
using veldadex.net;

namespace veldadex.trans.form.system
{
    public partial class FrmExchPwdReset : PopupForm
    {
        /// <summary>
        /// Values compared with cmbUserType.SelectedItemValue. Any other value changes no controls
        /// when the selection changes and skips both type-specific checks in btnOk_Click.
        /// </summary>
        private const string cTYPE_CARD_PWD = "1";
        private const string cTYPE_SMS = "2";
        /// <summary>
        /// Response code a reply must carry to count as success in Login, GetServerList and the
        /// 2023 reset.
        /// </summary>
        private const string cRSP_SUCCESS = "00000000";

        /// <summary>
        /// Set only after Login succeeds. FrmExchPwdReset_FormClosed reads it to decide whether to
        /// send request 8002 before clearing the global session.
        /// </summary>
        private bool flag = false;

        public FrmExchPwdReset()
        {
            InitializeComponent();
        }

        private void cmbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strUserType = cmbUserType.SelectedItemValue.ToString();
            if (strUserType.Equals(cTYPE_SMS))
            {
                // Redraws the image verification code through its click handler before the SMS
                // controls appear, so VerNum holds a new value that btnSendSms_Click checks.
                btnVerCode.button_Click(null, null);
                ChangeInputControlerVisable(true);
                return;
            }

            // Either branch goes through ChangeInputControlerVisable, which empties all three code
            // inputs, so switching types discards anything already typed.
            if (strUserType.Equals(cTYPE_CARD_PWD))
            {
                ChangeInputControlerVisable(false);
            }
        }

        /// <summary>
        /// 2023 交易：重置密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each check shows a message, focuses the offending control and returns before any
            // network call. The account must be exactly 10 characters after trimming and numeric:
            // "0123456789" passes, while "012345678" fails the length check.
            if (cmbUserType.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择用户类型！");
                cmbUserType.Focus();
                return;
            }
            if (txtAccount.Text.Trim().Length != 10)
            {
                CommUtil.ShowInfoMsg("登录账户必须为10位！");
                txtAccount.Focus();
                return;
            }
            if (!CommUtil.IsNum(txtAccount.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("登录账户必须为数字！");
                txtAccount.Focus();
                return;
            }
            // The card password must be 6 digits. The SMS code below is checked for length 6 only.
            if (cTYPE_CARD_PWD.Equals(cmbUserType.SelectedItemValue.ToString()))
            {
                if (textBoxKeyBoard1.Text.Trim().Length != 6)
                {
                    CommUtil.ShowInfoMsg("银行卡密码必须为6位！");
                    textBoxKeyBoard1.Focus();
                    return;
                }
                if (!CommUtil.IsNum(textBoxKeyBoard1.Text.Trim()))
                {
                    CommUtil.ShowInfoMsg("银行卡密码必须为数字！");
                    textBoxKeyBoard1.Focus();
                    return;
                }
            }
            if (cTYPE_SMS.Equals(cmbUserType.SelectedItemValue.ToString()))
            {
                if (txtSmsCode.Text.Trim().Length != 6)
                {
                    CommUtil.ShowInfoMsg("短信验证码必须为6位！");
                    txtSmsCode.Focus();
                    return;
                }
            }

            string strCusID = string.Empty;
            // Customer id is "EX" followed by the UserID value read from the login ini file.
            strCusID = "EX" + IniFile.IniReadLogin("UserID");
            if (strCusID.Trim() == string.Empty)
            {
                strCusID = "exch_user";
            }
            string strPwd = "<password>";

            #region /***** 初始化请求参数 *****/
            // Shared header fields set before any request. FrmExchPwdReset_FormClosed later reads
            // user_id and user_type from it, then replaces the whole header.
            Global.GReqHead.term_type = "0";            // 终端类型
            Global.GReqHead.user_type = "0";            // 客户类型
            Global.GReqHead.user_id = strCusID;         // 用户名
            Global.GReqHead.msg_type = "66";            // 消息类型
            Global.GReqHead.msg_flag = "P";             // 消息参数
            #endregion

            // Asked only after validation passes and before any server contact. Any answer other
            // than Yes returns without changing state.
            if (CommUtil.ShowYesNoMsg("确定要重置密码吗？") != DialogResult.Yes)
            {
                return;
            }
            // Must run before Login, since Login sends Global.GServerInfo.sServerCode, which
            // GetServerList fills. A failure in either step closes the form, which runs the
            // FormClosed cleanup.
            if (!GetServerList(strCusID, strPwd))
            {
                CommUtil.ShowInfoMsg("获取服务器信息失败！");
                Close();
                return;
            }
            if (!Login(strCusID, strPwd))
            {
                CommUtil.ShowInfoMsg("连接交易服务器失败！");
                Close();
                return;
            }
            // Set before the reset request, so the close handler sends request 8002 even if the
            // reset fails.
            flag = true;

            #region /***** 业务处理 *****/
            ReqT2023 reqT2023 = new ReqT2023();				// 业务请求
            RspT2023 rspT2023 = new RspT2023();				// 业务应答

            // For both types, the verification secret, the card password or the SMS code, is
            // encrypted with TripleDes.EncyptPwd into debit_card_pwd. acct_type carries the
            // selected type value.
            reqT2023.oper_flag = 2;
            if (cTYPE_CARD_PWD.Equals(cmbUserType.SelectedItemValue.ToString()))
            {
                reqT2023.debit_card_pwd = TripleDes.EncyptPwd(Global.ENCRYPT_MODEL, textBoxKeyBoard1.Text.Trim());
            }
            else if (cTYPE_SMS.Equals(cmbUserType.SelectedItemValue.ToString()))
            {
                reqT2023.debit_card_pwd = TripleDes.EncyptPwd(Global.ENCRYPT_MODEL, txtSmsCode.Text.Trim());
            }
            reqT2023.acct_type = cmbUserType.SelectedItemValue.ToString();
            reqT2023.acct_no = txtAccount.Text.Trim();
            // A transport failure or a non-success code shows rsp_msg and keeps the form open for
            // another try. Only success closes it.
            if (!MsgUtil.TransForNormal(reqT2023, rspT2023) || rspT2023.rsp_code != cRSP_SUCCESS)
            {
                CommUtil.ShowInfoMsg(rspT2023.rsp_msg);
                return;
            }
            CommUtil.ShowInfoMsg("密码重置成功！");
            Close();
            #endregion
        }

        /// <summary>
        /// 获取短信验证码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            // Checked first, case-insensitively: typed "ab3d" matches VerNum "AB3D".
            if (txtValidateCode.Text.ToLower() != btnVerCode.VerNum.ToLower())
            {
                CommUtil.ShowInfoMsg("验证码输入错误！");
                txtValidateCode.Focus();
                return;
            }
            if (cmbUserType.SelectedIndex < 0)
            {
                CommUtil.ShowInfoMsg("请选择用户类型！");
                cmbUserType.Focus();
                return;
            }
            if (txtAccount.Text.Trim().Length != 10)
            {
                CommUtil.ShowInfoMsg("登录账户必须为10位！");
                txtAccount.Focus();
                return;
            }
            if (!CommUtil.IsNum(txtAccount.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("登录账户必须为数字！");
                txtAccount.Focus();
                return;
            }

            // Same id and header setup as btnOk_Click, but with no confirmation and no Login. If
            // the server list fails, the form stays open.
            string strCusID = string.Empty;
            strCusID = "EX" + IniFile.IniReadLogin("UserID");
            if (strCusID.Trim() == string.Empty)
            {
                strCusID = "exch_user";
            }
            string strPwd = "<password>";

            Global.GReqHead.term_type = "0";            // 终端类型
            Global.GReqHead.user_type = "0";            // 客户类型
            Global.GReqHead.user_id = strCusID;         // 用户名
            Global.GReqHead.msg_type = "66";            // 消息类型
            Global.GReqHead.msg_flag = "P";             // 消息参数

            if (!GetServerList(strCusID, strPwd))
            {
                CommUtil.ShowInfoMsg("获取服务器信息失败！");
                return;
            }

            ReqT2060 reqT2060 = new ReqT2060();				// 业务请求
            RspT2060 rspT2060 = new RspT2060();				// 业务应答

            // Request 2060 is sent with a 40000 argument, and its return value is not used; only
            // CheckRspCode on the reply decides. The image code is redrawn on both failure and
            // success, so each new request needs a freshly typed image code.
            reqT2060.oper_flag = 1;
            reqT2060.acct_type = cmbUserType.SelectedItemValue.ToString();
            reqT2060.acct_no = txtAccount.Text.ToString();
            MsgUtil.TransForNormal(reqT2060, rspT2060, 40000);
            if (!MsgUtil.CheckRspCode(rspT2060))
            {
                btnVerCode.button_Click(null, null);
                return;
            }
            CommUtil.ShowInfoMsg("短信验证码已发送，请注意查收！");
            btnVerCode.button_Click(null, null);
            txtSmsCode.Focus();
        }

        /// <summary>
        /// 窗体关闭后清除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmExchPwdReset_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Request 8002 is sent only after a successful login, using the header's user_id and
            // user_type before the header is replaced. Its outcome is not checked.
            if (flag)
            {
                ReqT8002 reqT8002 = new ReqT8002();
                RspT8002 rspT8002 = new RspT8002();
                reqT8002.oper_flag = 1;
                reqT8002.user_id = Global.GReqHead.user_id;
                reqT8002.user_type = Global.GReqHead.user_type;
                MsgUtil.TransForNormal(reqT8002, rspT8002);
            }
            // Runs however the form was closed. It empties the session id and key, the server list
            // and the current server so that nothing set here remains in Global.
            Global.GReqHead = new ReqHead();
            Global.SESSION_ID = "";
            Global.SESSION_KEY = "";
            Global.almServerList = new ArrayListMsg();
            Global.GServerInfo = new ServerInfo();
        }

        /// <summary>
        /// 登录交易服务器
        /// </summary>
        private bool Login(string strUserId, string strPwd)
        {
            // Login request 8001 with user type "2", this id and password, the local IPv4 address
            // and the server code of Global.GServerInfo. Returns false on transport failure or a
            // non-success code.
            ReqT8001 reqT8001 = new ReqT8001();
            RspT8001 rspT8001 = new RspT8001();

            reqT8001.oper_flag = 1;
            reqT8001.user_type = "2";
            reqT8001.bank_no = Global.G_Bank_No;
            reqT8001.user_id_type = "1";
            reqT8001.user_id = strUserId;
            reqT8001.user_pwd = strPwd;
            reqT8001.login_ip = CommUtil.GetLocalIPv4Address();
            reqT8001.login_server_code = Global.GServerInfo.sServerCode;
            reqT8001.is_down_para = "0";
            reqT8001.ver_num = "1.0";

            if (!MsgUtil.TransForNormal(reqT8001, rspT8001, 40000))
            {
                return false;
            }
            return rspT8001.rsp_code == cRSP_SUCCESS;
        }

        /// <summary>
        /// 获取服务器列表并保存会话信息
        /// </summary>
        private bool GetServerList(string strUserId, string strPwd)
        {
            ReqT8006 reqT8006 = new ReqT8006();
            RspT8006 rspT8006 = new RspT8006();
            // Request 8006 goes through a new MsgTransfer. Only rsp_code is checked to judge
            // success.
            MsgTransfer transfer = new MsgTransfer();

            reqT8006.oper_flag = 1;
            reqT8006.user_id_type = "1";
            reqT8006.user_id = strUserId;
            reqT8006.user_pwd = strPwd;
            reqT8006.bank_no = Global.G_Bank_No;
            reqT8006.net_agent = Global.GNET_AGENT;
            reqT8006.user_type = "2";
            reqT8006.login_ip = CommUtil.GetLocalIPv4Address();
            reqT8006.net_envionment = Global.NET_ENVIONMENT;

            transfer.Trans(reqT8006, rspT8006);
            if (rspT8006.rsp_code != cRSP_SUCCESS)
            {
                return false;
            }

            // Session id and key are stored globally before the server list is parsed.
            Global.SESSION_ID = rspT8006.session_id;
            Global.SESSION_KEY = rspT8006.session_key;

            // htm_server_list is turned into objects of the RspT8006 type. Each entry's hosts,
            // codes and names are copied into a ServerInfo with its ports converted to strings,
            // and the result replaces Global.almServerList.
            object[] servers = (object[])rspT8006.htm_server_list.ToObjects(rspT8006.GetType());
            ArrayListMsg serverList = new ArrayListMsg();
            for (int i = 0; i < servers.Length; i++)
            {
                RspT8006 server = (RspT8006)servers[i];
                ServerInfo info = new ServerInfo();
                info.sTransHost = server.trans_ip;
                info.sTransPort = Convert.ToString(server.trans_port);
                info.sServerCode = server.server_code;
                info.sServerName = server.server_name;
                info.sRiskTransHost = server.risk_trans_ip;
                info.sRiskTransPort = Convert.ToString(server.risk_trans_port);
                info.sQueryHost = server.query_ip;
                info.sQueryPort = Convert.ToString(server.query_port);
                info.sMarketHost = server.broadcast_ip;
                info.sMarketPort = Convert.ToString(server.broadcast_port);
                serverList.Add(info);
            }
            Global.almServerList = serverList;

            // The first server's fields are copied one by one into the existing
            // Global.GServerInfo. If the list is empty, GServerInfo keeps its previous values and
            // the method still returns true.
            if (Global.almServerList.Count > 0)
            {
                ServerInfo first = (ServerInfo)Global.almServerList[0];
                Global.GServerInfo.sTransHost = first.sTransHost;
                Global.GServerInfo.sTransPort = first.sTransPort;
                Global.GServerInfo.sServerCode = first.sServerCode;
                Global.GServerInfo.sServerName = first.sServerName;
                Global.GServerInfo.sRiskTransHost = first.sRiskTransHost;
                Global.GServerInfo.sRiskTransPort = first.sRiskTransPort;
                Global.GServerInfo.sQueryHost = first.sQueryHost;
                Global.GServerInfo.sQueryPort = first.sQueryPort;
                Global.GServerInfo.sMarketHost = first.sMarketHost;
                Global.GServerInfo.sMarketPort = first.sMarketPort;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FocusValidateCode_MouseUp(object sender, MouseEventArgs e)
        {
            txtValidateCode.Focus();
        }

        /// <summary>
        /// 切换短信验证与银行卡密码输入控件的显示
        /// </summary>
        private void ChangeInputControlerVisable(bool isFlag)
        {
            // All three inputs are emptied whichever way the switch goes. lblPassword and
            // rxbValidateCode share point (19,95), and textBoxKeyBoard1 and txtValidateCode share
            // (103,89), so these assignments keep only one of each pair visible.
            txtSmsCode.Text = string.Empty;
            textBoxKeyBoard1.Text = string.Empty;
            txtValidateCode.Text = string.Empty;
            lblSmsCode.Visible = isFlag;
            rxbValidateCode.Visible = isFlag;
            btnSendSms.Visible = isFlag;
            txtSmsCode.Visible = isFlag;
            txtValidateCode.Visible = isFlag;
            btnVerCode.Visible = isFlag;
            lblPassword.Visible = !isFlag;
            textBoxKeyBoard1.Visible = !isFlag;
        }
    }
}
