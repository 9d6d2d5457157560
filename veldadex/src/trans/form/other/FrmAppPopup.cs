/*
 * Validates a pickup request passed in from outside, shows its deposit, and sends it once the user
 * confirms with passwords. The request constructor calls init, which runs CheckAppInfo (using the
 * variety snapshot through setVarietyValue) and then the deposit query; the caller reads showflag
 * to decide whether to show the form. On OK, btnOk_Click runs CheckInput first, copies the trimmed
 * pickup password and its confirmation into m_reqT5101, and sends it. A successful send clears the
 * entries and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.trans.form.other
{
    /// <summary>
    /// Popup that validates a pickup request, shows the pickup deposit from transaction 805101,
    /// then checks both passwords before sending transaction 5101.
    /// </summary>
    public class FrmAppPopup : PopupForm
    {
        #region 控件
        /// <summary>
        /// Holds the trading password; CheckInput does not trim it, encrypts it and compares the
        /// result with Global.GPassWord.
        /// </summary>
        private veldadex.control.TextBoxKeyBoardNum txtGoldTraderPwd;
        private veldadex.control.query.LabelQueryImp labelQueryImp20;
        private veldadex.control.TextBoxKeyBoardNum txtAppPwdReWrite;
        private veldadex.control.TextBoxKeyBoardNum txtAppPwd;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private veldadex.control.ButtonGold btnOk;
        private veldadex.control.ButtonGold btnCancle;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shares location (154, 56) with takeMoney, and no code here sets its text, so takeMoney
        /// is the label that shows the deposit.
        /// </summary>
        private System.Windows.Forms.Label lblMoney;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        /// <summary>
        /// Shows "--" until init writes the deposit text returned by the 805101 query.
        /// </summary>
        private System.Windows.Forms.Label takeMoney;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes components only when disposing is true and it is not null, and then always lets
        /// the base class release the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are set up and added, then resumed. The tab order
        /// runs pickup password (45), confirmation (46), trading password (48), OK (49), Cancel
        /// (50).
        /// </summary>
        private void InitializeComponent()
        {
            this.txtGoldTraderPwd = new veldadex.control.TextBoxKeyBoardNum();
            this.labelQueryImp20 = new veldadex.control.query.LabelQueryImp();
            this.txtAppPwdReWrite = new veldadex.control.TextBoxKeyBoardNum();
            this.txtAppPwd = new veldadex.control.TextBoxKeyBoardNum();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.btnOk = new veldadex.control.ButtonGold();
            this.btnCancle = new veldadex.control.ButtonGold();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.takeMoney = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtGoldTraderPwd
            // 
            this.txtGoldTraderPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtGoldTraderPwd.IsNull = true;
            this.txtGoldTraderPwd.Location = new System.Drawing.Point(156, 169);
            this.txtGoldTraderPwd.MaxLength = 16;
            this.txtGoldTraderPwd.Name = "txtGoldTraderPwd";
            this.txtGoldTraderPwd.Size = new System.Drawing.Size(150, 21);
            this.txtGoldTraderPwd.TabIndex = 48;
            this.txtGoldTraderPwd.TabStop = true;
            this.txtGoldTraderPwd.TagLabel = "密码";
            // 
            // labelQueryImp20
            // 
            this.labelQueryImp20.AutoSize = true;
            this.labelQueryImp20.ControlValue = "*贵金属交易密码";
            this.labelQueryImp20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp20.Location = new System.Drawing.Point(37, 175);
            this.labelQueryImp20.Name = "labelQueryImp20";
            this.labelQueryImp20.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp20.TabIndex = 47;
            this.labelQueryImp20.Text = "*贵金属交易密码";
            this.labelQueryImp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAppPwdReWrite
            // 
            this.txtAppPwdReWrite.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppPwdReWrite.IsNull = true;
            this.txtAppPwdReWrite.Location = new System.Drawing.Point(156, 132);
            this.txtAppPwdReWrite.MaxLength = 16;
            this.txtAppPwdReWrite.Name = "txtAppPwdReWrite";
            this.txtAppPwdReWrite.Size = new System.Drawing.Size(150, 21);
            this.txtAppPwdReWrite.TabIndex = 46;
            this.txtAppPwdReWrite.TabStop = true;
            this.txtAppPwdReWrite.TagLabel = "密码";
            // 
            // txtAppPwd
            // 
            this.txtAppPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtAppPwd.IsNull = true;
            this.txtAppPwd.Location = new System.Drawing.Point(156, 98);
            this.txtAppPwd.MaxLength = 16;
            this.txtAppPwd.Name = "txtAppPwd";
            this.txtAppPwd.Size = new System.Drawing.Size(150, 21);
            this.txtAppPwd.TabIndex = 45;
            this.txtAppPwd.TabStop = true;
            this.txtAppPwd.TagLabel = "密码";
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "*提货密码确认";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(49, 137);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(83, 12);
            this.labelQueryImp8.TabIndex = 44;
            this.labelQueryImp8.Text = "*提货密码确认";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "*提货密码";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(73, 103);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(59, 12);
            this.labelQueryImp7.TabIndex = 43;
            this.labelQueryImp7.Text = "*提货密码";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(75, 291);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(93, 30);
            this.btnOk.TabIndex = 49;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancle.Location = new System.Drawing.Point(216, 291);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(93, 30);
            this.btnCancle.TabIndex = 50;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(59, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "提货保证金：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblMoney.Location = new System.Drawing.Point(154, 56);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(0, 12);
            this.lblMoney.TabIndex = 52;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "提示：提货密码作为提货申请撤销的唯一验证密码，";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(37, 221);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(281, 12);
            this.labelQueryImp10.TabIndex = 116;
            this.labelQueryImp10.Text = "提示：提货密码作为提货申请撤销的唯一验证密码，";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "若遗忘不可挂失或重置，请妥善保管！";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(75, 243);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(209, 12);
            this.labelQueryImp1.TabIndex = 117;
            this.labelQueryImp1.Text = "若遗忘不可挂失或重置，请妥善保管！";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // takeMoney
            // 
            this.takeMoney.AutoSize = true;
            this.takeMoney.Location = new System.Drawing.Point(154, 56);
            this.takeMoney.Name = "takeMoney";
            this.takeMoney.Size = new System.Drawing.Size(17, 12);
            this.takeMoney.TabIndex = 118;
            this.takeMoney.Text = "--";
            // 
            // FrmAppPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 400);
            this.Controls.Add(this.takeMoney);
            this.Controls.Add(this.labelQueryImp1);
            this.Controls.Add(this.labelQueryImp10);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtGoldTraderPwd);
            this.Controls.Add(this.labelQueryImp20);
            this.Controls.Add(this.txtAppPwdReWrite);
            this.Controls.Add(this.txtAppPwd);
            this.Controls.Add(this.labelQueryImp8);
            this.Controls.Add(this.labelQueryImp7);
            this.Name = "FrmAppPopup";
            this.Text = "提货申请";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// The nine fields below are never read or written in this class.
        /// </summary>
        private string takeMode = "";
        private string takeManName = "";
        private string takeCityCode = "";
        private string takeStorName = "";
        /// <summary>
        /// setVarietyValue replaces this with the matching entry from almVariety, and CheckAppInfo
        /// reads its min_pickup and pickup_base to check the requested weight.
        /// </summary>
        private dbcache.Variety variety = new dbcache.Variety();
        private string appAmount = "";
        private string sAcctType = "";
        private string takeManCertType = "";
        private string takeManCerNum = "";


        /// <summary>
        /// Loaded once when the form is built, so setVarietyValue searches this snapshot and not a
        /// fresh cache read.
        /// </summary>
        private dbcache.Variety[] almVariety = dbcache.DBCache.GetVariety(false);
        /// <summary>
        /// Set only by init; it is true only when the request passed CheckAppInfo and the deposit
        /// query succeeded.
        /// </summary>
        public bool showflag = false;
        /// <summary>
        /// init replaces this with the request the caller passed in; btnOk_Click fills app_pwd and
        /// app_record on it before sending.
        /// </summary>
        protected veldadex.talmera.msg.req.ReqT5101 m_reqT5101 = new veldadex.talmera.msg.req.ReqT5101();
        /// <summary>
        /// btnOk_Click replaces this with a fresh instance before each send, so a later click never
        /// reads an earlier reply.
        /// </summary>
        protected veldadex.trans.msg.rsp.RspT5101 m_rspT5101 = new veldadex.trans.msg.rsp.RspT5101();
        #endregion

        #region 构造函数与初始化
        /// <summary>
        /// Leaves m_reqT5101 as an empty request and showflag false, because init is never called.
        /// </summary>
        public FrmAppPopup()
        {
            InitializeComponent();
        }
        /// <summary>
        /// init runs inside the constructor, so any message from CheckAppInfo or the deposit query
        /// appears before the caller can show the form.
        /// </summary>
        public FrmAppPopup(veldadex.talmera.msg.req.ReqT5101 req)
        {
            InitializeComponent();
            init(req);
        }

        /// <summary>
        /// Exceptions are only shown to the user, so showflag keeps whatever value it had when the
        /// exception was thrown.
        /// </summary>
        private void init(veldadex.talmera.msg.req.ReqT5101 req)
        {
            try
            {
                m_reqT5101 = req;
                showflag = CheckAppInfo(m_reqT5101);
                if (showflag)
                {
                    // This local hides the takeMoney label, so the label is reached through
                    // this.takeMoney below.
                    talmera.msg.req.ReqT805101 takeMoney = new veldadex.talmera.msg.req.ReqT805101();
                    talmera.msg.rsp.RspT805101 t805rsp = new veldadex.talmera.msg.rsp.RspT805101();
                    takeMoney.variety_id = m_reqT5101.variety_id;
                    // The deposit is quoted for the requested weight, so the query sends
                    // app_amount as product_weight.
                    takeMoney.product_weight = m_reqT5101.app_amount;
                    takeMoney.acct_no = m_reqT5101.acct_no;
                    takeMoney.stor_id = m_reqT5101.stor_id;
                    // TransForNormal fills t805rsp, and CheckRspCode then decides whether the
                    // reply counts as a success.
                    trans.msg.MsgUtil.TransForNormal(takeMoney, t805rsp);
                    if (msg.MsgUtil.CheckRspCode(t805rsp))
                    {
                        this.takeMoney.Text = t805rsp.take_money;
                    }
                    else
                    {
                        comm.CommUtil.ShowInfoMsg("提货保证金查询失败！");
                        // The form is already built at this point, so the caller must check
                        // showflag before showing it.
                        showflag = false;
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The full exception text, stack trace included, goes into the message box.
                comm.CommUtil.ShowInfoMsg(ex.ToString());
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// An empty string returns true because the loop never runs; char.IsNumber also accepts
        /// non-ASCII digits.
        /// </summary>
        private bool IsNum(string value)
        {
            foreach (char character in value)
            {
                if (!char.IsNumber(character))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 根据品名获取品种的最小提货量
        /// </summary>
        /// <param name="sVarietyName">品名</param>
        /// <returns>提货量</returns>
        private string GetVarietyMinPickUpByName(String sVarietyName)
        {

            // This local hides the almVariety field and reads the cache again on each call, unlike
            // setVarietyValue, which uses the field.
            dbcache.Variety[] almVariety = dbcache.DBCache.GetVariety(false);

            foreach (dbcache.Variety v in almVariety)
            {
                if (v.name == sVarietyName)
                {
                    // min_pickup is divided by 1000 before the KG suffix, e.g. 3000 gives "3KG";
                    // an unknown name gives "".
                    return Convert.ToString(v.min_pickup / 1000.0) + "KG";
                }
            }
            return "";
        }
        /// <summary>
        /// If no variety matches, variety stays a new default instance and its min_pickup and
        /// pickup_base are used as they are.
        /// </summary>
        private void setVarietyValue()
        {
            //查询所有品种信息
            variety = new veldadex.dbcache.Variety();
            // The first entry whose variety_id equals the request's wins, and the loop stops
            // there.
            foreach (veldadex.dbcache.Variety curVariety in almVariety)
            {
                if (curVariety.variety_id == m_reqT5101.variety_id)
                {
                    variety = curVariety;
                    break;
                }
            }
        }

        /// <summary>
        /// 检查输入信息是否合法
        /// </summary>
        /// <returns>通过检查返回true</returns>
        private bool CheckAppInfo(veldadex.talmera.msg.req.ReqT5101 req)
        {
            // Each check shows its own message and returns false at once, so a call reports at
            // most one problem, in this order of fields.
            if (req.take_mode.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请确认已选择提货模式");
                return false;
            }

            if (req.take_man.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请填写提货人姓名");
                return false;
            }

            if (req.city_code.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请选择提货城市");
                return false;
            }

            if (req.stor_id.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请选择提货仓库");
                return false;
            }
            if (req.variety_id.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请选择交割品种");
                return false;
            }
            long App_Amout = 0;
            if (req.app_amount.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请输入提货重量");
                return false;
            }
            else
            {
                //检查提货量
                setVarietyValue();
                // Convert.ToInt64 throws on non-numeric text, and init then shows the exception
                // text.
                App_Amout = Convert.ToInt64(req.app_amount);
                long minPickUp = 0;
                long pickupBase = 0;
                // The limits go through ToString and Convert.ToInt64, so their text must parse as
                // a whole number or a FormatException reaches init.
                minPickUp = Convert.ToInt64(variety.min_pickup.ToString());
                pickupBase = Convert.ToInt64(variety.pickup_base.ToString());
                // With min_pickup 1000, a request for 900 stops here, while 1000 goes on to the
                // step check with remainder 0.
                if (App_Amout < minPickUp)
                {
                    comm.CommUtil.ShowInfoMsg("标准提货总重小于最小提货重量！");
                    return false;
                }
                else
                {
                    // The weight must be the minimum plus whole steps, e.g. min 1000 and step 500
                    // allow 1500 but not 1200. A step of zero throws DivideByZeroException.
                    if ((App_Amout - minPickUp) % pickupBase != 0)
                    {
                        comm.CommUtil.ShowInfoMsg("标准提货总重不满足提货步长要求！");
                        return false;
                    }
                }
            }
            if (req.cert_type_id.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请选择提货人证件类型！");
                return false;
            }


            if (req.cert_num.Equals(""))
            {
                comm.CommUtil.ShowInfoMsg("请选择提货人证件号码！");
                return false;
            }
            //提货人证件必须为数字或字母组合
            System.Text.RegularExpressions.Regex isLettersAndNumber = new System.Text.RegularExpressions.Regex("^((\\d)|([A-Za-z]))+$");

            // This runs before the ID-card check, so an ID card number ending in a letter must
            // match this pattern first.
            if (!isLettersAndNumber.IsMatch(req.cert_num))
            {
                comm.CommUtil.ShowInfoMsg("证件号码必需由字母或数字组成！");
                return false;
            }
            // 如果证件类型是身份证，验证身份证号码是否合法 2010-08-27
            if (req.cert_type_id.Equals("s"))
            {
                // A failed ID card check is only a warning, and answering Yes lets the request
                // continue.
                if (!comm.CommUtil.CheckIDCard_CHS(req.cert_num))
                {
                    if (DialogResult.No == comm.CommUtil.ShowYesNoMsg("输入的身份证号码可能不正确,还要继续吗？"))
                    {
                        return false;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// 检测输入
        /// </summary>
        ///<returns>检测通过返回true</returns>
        private bool CheckInput()
        {
            //如果为空，则提示重新输入,并清空密码框的值
            if (txtAppPwd.Text.Trim().Length <= 0 || txtAppPwdReWrite.Text.Trim().Length <= 0)
            {
                comm.CommUtil.ShowErrMsg("请填写提货密码！");
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                txtGoldTraderPwd.Text = "";
                txtAppPwd.Focus();
                return false;
            }
            if (!(txtAppPwd.Text.Trim().Length > 0))
            {
                comm.CommUtil.ShowInfoMsg("请输入提货密码！");
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                txtGoldTraderPwd.Text = "";
                txtAppPwd.Focus();
                return false;
            }
            //提货密码只能为纯数字
            if (!this.IsNum(txtAppPwd.Text.Trim()))
            {
                comm.CommUtil.ShowInfoMsg("提货密码只能使用数字！");
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                txtGoldTraderPwd.Text = "";
                txtAppPwd.Focus();
                return false;
            }
            // Here, as in the first check, every failure clears all three boxes so that no partly
            // checked password stays on screen.
            if (!(txtAppPwdReWrite.Text.Trim().Length > 0))
            {
                comm.CommUtil.ShowInfoMsg("请输入提货密码确认！");
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                txtGoldTraderPwd.Text = "";
                txtAppPwdReWrite.Focus();
                return false;
            }
            // This compares the untrimmed text, while the earlier checks and btnOk_Click use
            // trimmed text.
            if (this.txtAppPwd.Text != this.txtAppPwdReWrite.Text)
            {
                comm.CommUtil.ShowInfoMsg("提货密码与密码确认不一致，请重新输入！");
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                txtGoldTraderPwd.Text = "";
                return false;
            }
			// This text is not trimmed, so an entry of spaces alone passes here and is left to the
			// encrypted comparison.
			if (this.txtGoldTraderPwd.Text == "")
			{
				comm.CommUtil.ShowInfoMsg("交易密码不能为空");
				return false;
			}

            // The trading password is checked locally by comparing its encrypted form with the
            // stored Global.GPassWord.
            if (security.CSecurity.CreateSecurityInstance().Encrypt(txtGoldTraderPwd.Text) != Global.GPassWord)
			{
                comm.CommUtil.ShowInfoMsg("输入交易密码错误，请重新输入");
                txtAppPwd.Text = "";
                txtAppPwdReWrite.Text = "";
                txtGoldTraderPwd.Text = "";
				return false;
			}

            return true;
        }

        #endregion

        #region 界面交互
        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckInput())
            {
                // The trimmed text is sent, while CheckInput compared the untrimmed text of the
                // two boxes.
                m_reqT5101.app_pwd  = txtAppPwd.Text.ToString().Trim();
                // app_record carries the confirmation entry, which CheckInput has already matched
                // against app_pwd.
                m_reqT5101.app_record = txtAppPwdReWrite.Text.ToString().Trim();
                m_rspT5101 = new trans.msg.rsp.RspT5101();
                // The reply is written into m_rspT5101, and CheckRspCode below decides whether the
                // form closes.
                trans.msg.MsgUtil.TransForNormal(m_reqT5101, m_rspT5101);
                // On a failed response the form stays open with all entries kept.
                if (msg.MsgUtil.CheckRspCode(m_rspT5101))
                {

                    // The deposit text and all password boxes are blanked before Close, so none of
                    // them stay in the form's controls after a success.
                    takeMoney.Text = "";
                    txtAppPwd.Text = "";
                    txtAppPwdReWrite.Text = "";
                    txtGoldTraderPwd.Text = "";

                    comm.CommUtil.ShowInfoMsg("已向交易所发送提货申请，您可以点击查询按钮重新查询提货申请列表！" +
                        "\n\n提货密码作为提货申请撤销的唯一验证密码，若遗忘不可挂失或重置，请妥善保管！");
                    Close();
                }
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without sending anything; the caller's request is left as init received it.
            Close();
        }


        #endregion
    }
}
