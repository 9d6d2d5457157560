/*
 * Shows a popup form that binds a securities account to an ETF/LOF, or ends that binding, through
 * one ReqT4530/RspT4530 exchange. The caller sets b_etf_bind_type, sEtfID and sEtfName before
 * showing the form, and Load uses them for the caption and the "id^name" text. The commit button
 * checks the deposit unit input and then picks EtfBind or EtfUnbind by the bind type. Each path
 * asks for confirmation and builds a fresh request from the group's controls plus explicit
 * overrides. It then sends the request and closes the form only when the response check passes.
 */
using System;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.msg.req;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.comm;
using System.Drawing;

namespace veldadex.trans.form.etf
{
    /// <summary>
    /// ETF交易绑定/维护
    /// </summary>
    public class FrmEtfBind : PopupForm
    {
        //证券账户绑定提示
        private const string BIND_STOCK_ACCT_TIP = "证券账号需符合基金公司关于ETF业务的要求，可咨询\n基金公司了解绑定情况和相关政策。";
        private const int ETF_BIND_TYPE_BIND = 2;		//绑定
        private const int ETF_BIND_TYPE_UNBIND = 3;		//终止绑定

        /// <summary>
        /// Set this before showing the form. A value other than 2 or 3 makes commit do nothing
        /// after the input check, and Load shows the unbind caption for any value other than 2.
        /// </summary>
        public int b_etf_bind_type = 2;		//绑定类型(绑定2/终止绑定3)
        /// <summary>
        /// Sent as etf_id on both paths and shown before the caret on Load.
        /// </summary>
        public string sEtfID;		//ETF参数ID

        /// <summary>
        /// Used only for the "id^name" display text.
        /// </summary>
        public string sEtfName;		//ETF参数名，以上是传入的参数
        /// <summary>
        /// Replaced with a new object on each attempt that gets past the input checks, so it holds
        /// only the most recent request.
        /// </summary>
        protected ReqT4530 reqT4530;
        protected RspT4530 rspT4530;

        /// <summary>
        /// InitializeComponent also wires the Click and Load handlers, so both are live from
        /// construction.
        /// </summary>
        public FrmEtfBind()
        {
            InitializeComponent();
        }

        private void btnCommitBind_Click(object sender, EventArgs e)
        {
            // When this returns true, the deposit unit field is cleared and focused and nothing is
            // sent. The check runs before both bind and unbind.
            if (CommUtil.checkInputChar(text_deposit_unit.Text.Trim()))
            {
                text_deposit_unit.Text = "";
                text_deposit_unit.Focus();
                return;
            }
            if (b_etf_bind_type == ETF_BIND_TYPE_BIND)
            {
                EtfBind();
            }
            else if (b_etf_bind_type == ETF_BIND_TYPE_UNBIND)
            {
                EtfUnbind();
            }
        }

        //绑定
        private void EtfBind()
        {
            if (cmbEtfId.Text.Trim().Length == 0)
            {
                CommUtil.ShowInfoMsg("请选择ETF/LOF名称。");
                return;
            }
            if (txt_acct_stock_no.Text.Trim() == string.Empty)
            {
                CommUtil.ShowInfoMsg("证券帐户为空，输入错误。");
                txt_acct_stock_no.Focus();
                return;
            }

            // The request and response are created before confirmation, so a declined bind still
            // replaces the previous pair with empty objects.
            reqT4530 = new ReqT4530();
            rspT4530 = new RspT4530();

            if (DialogResult.Yes != CommUtil.ShowYesNoMsg("真的要绑定吗?"))
            {
                return;
            }

            // This takes the public field rather than the constant, and the field is 2 on this
            // path.
            reqT4530.oper_flag = b_etf_bind_type;
            // This must run before the explicit assignments below, so they override anything it
            // copied from the group's controls.
            CommUtil.BindControlToMsg(grpEtfBind, reqT4530);
            // The account number comes from the global request header, not from any control on the
            // form.
            reqT4530.acct_no = Global.GReqHead.user_id;
            reqT4530.etf_id = sEtfID;
            reqT4530.acct_stock_no = txt_acct_stock_no.Text.Trim();
            // The bind flag is "1" for bind and "3" for unbind, while oper_flag is 2 or 3, so the
            // two fields do not share values.
            reqT4530.etf_bind_flag = "1";
            // Only the bind path sets deposit_unit explicitly; unbind leaves it as
            // BindControlToMsg set it.
            reqT4530.deposit_unit = text_deposit_unit.Text.Trim();

            // CheckRspCode then reads the same rspT4530 object passed in here.
            MsgUtil.TransForNormal(reqT4530, rspT4530);
            if (!MsgUtil.CheckRspCode(rspT4530))
            {
                return;
            }
            CommUtil.ShowInfoMsg("已绑定ETF成功,点击确定回到主画面。");
            // The form closes only after the server response passes the check, so a failure leaves
            // the form open for a retry.
            this.Close();
        }

        //终止绑定
        private void EtfUnbind()
        {
            // Unbind asks before creating the objects, so declining keeps the previous request and
            // response pair, unlike bind.
            if (DialogResult.Yes != CommUtil.ShowYesNoMsg("确实要终止绑定吗?"))
            {
                return;
            }

            reqT4530 = new ReqT4530();
            rspT4530 = new RspT4530();

            // Unbind skips the selection and account checks and sends the account text even if it
            // is empty.
            reqT4530.oper_flag = ETF_BIND_TYPE_UNBIND;
            CommUtil.BindControlToMsg(grpEtfBind, reqT4530);
            reqT4530.acct_no = Global.GReqHead.user_id;
            reqT4530.etf_id = sEtfID;
            reqT4530.acct_stock_no = txt_acct_stock_no.Text.Trim();
            reqT4530.etf_bind_flag = "3";

            MsgUtil.TransForNormal(reqT4530, rspT4530);
            if (!MsgUtil.CheckRspCode(rspT4530))
            {
                return;
            }
            CommUtil.ShowInfoMsg("已终止绑定ETF,点击确定回到主画面。");
            this.Close();
        }

        /// <summary>
        /// Runs once before the form is shown, so later changes to the public fields don't update
        /// the caption or text.
        /// </summary>
        private void FrmEtfBind_Load(object sender, EventArgs e)
        {
            // The display text is "id^name". With both fields null it is "^", so the empty check
            // in EtfBind only fails if the user clears the box.
            cmbEtfId.Text = sEtfID + "^" + sEtfName;
            // Equals on the int compares values, so this matches exactly when the field is 2.
            if (b_etf_bind_type.Equals(ETF_BIND_TYPE_BIND))
            {
                grpEtfBind.Text = "绑定ETF/LOF";
            }
            else
            {
                grpEtfBind.Text = "终止指定ETF/LOF";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows 窗体设计器生成的代码 "

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The container passed to BindControlToMsg, so every control added to it is a possible
        /// source of request fields.
        /// </summary>
        private GroupBoxGold grpEtfBind;
        private LabelQryImp lblContractDesc;
        public LabelQryImp txt_etf_bind_flag;
        public ButtonGold btnCommitBind;
        //证券账户
        public TextBoxChar txt_acct_stock_no;
        private LabelQueryImp lblBindStatus;
        private LabelQueryImp lblDepositUnit;
        private LabelQueryImp lblEtfName;
        private LabelQueryImp lblEtfCode;
        public TextBoxChar text_deposit_unit;
        /// <summary>
        /// Despite its name this is a text box; its content is only tested for emptiness, and
        /// sEtfID is what gets sent.
        /// </summary>
        public TextBoxChar cmbEtfId;
        private LabelQryImp lblContractId;

        /// <summary>
        /// Layout stays suspended while children are added to the group, and is resumed on the
        /// group before the form.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.grpEtfBind = new GroupBoxGold();
            this.text_deposit_unit = new TextBoxChar();
            this.lblContractId = new LabelQryImp();
            this.lblContractDesc = new LabelQryImp();
            this.txt_etf_bind_flag = new LabelQryImp();
            this.btnCommitBind = new ButtonGold();
            this.cmbEtfId = new TextBoxChar();
            this.txt_acct_stock_no = new TextBoxChar();
            this.lblBindStatus = new LabelQueryImp();
            this.lblDepositUnit = new LabelQueryImp();
            this.lblEtfName = new LabelQueryImp();
            this.lblEtfCode = new LabelQueryImp();
            this.grpEtfBind.SuspendLayout();
            this.SuspendLayout();
            //grpEtfBind
            this.grpEtfBind.Controls.Add(this.text_deposit_unit);
            this.grpEtfBind.Controls.Add(this.lblContractId);
            this.grpEtfBind.Controls.Add(this.lblContractDesc);
            this.grpEtfBind.Controls.Add(this.txt_etf_bind_flag);
            this.grpEtfBind.Controls.Add(this.btnCommitBind);
            this.grpEtfBind.Controls.Add(this.cmbEtfId);
            this.grpEtfBind.Controls.Add(this.txt_acct_stock_no);
            this.grpEtfBind.Controls.Add(this.lblBindStatus);
            this.grpEtfBind.Controls.Add(this.lblDepositUnit);
            this.grpEtfBind.Controls.Add(this.lblEtfName);
            this.grpEtfBind.Controls.Add(this.lblEtfCode);
            this.grpEtfBind.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.grpEtfBind.Location = new System.Drawing.Point(12, 12);
            this.grpEtfBind.Name = "grpEtfBind";
            this.grpEtfBind.Size = new System.Drawing.Size(363, 364);
            this.grpEtfBind.TabIndex = 2;
            this.grpEtfBind.TabStop = false;
            this.grpEtfBind.Text = "绑定ETF/LOF";
            //this.text_deposit_unit
            this.text_deposit_unit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.text_deposit_unit.IsNotNull = false;
            this.text_deposit_unit.IsNull = true;
            this.text_deposit_unit.IsPostCode = false;
            this.text_deposit_unit.IsTelephone = false;
            this.text_deposit_unit.Location = new System.Drawing.Point(141, 176);
            this.text_deposit_unit.MaxLength = 31;
            this.text_deposit_unit.Name = "text_deposit_unit";
            this.text_deposit_unit.Size = new System.Drawing.Size(181, 21);
            this.text_deposit_unit.TabIndex = 57;
            this.text_deposit_unit.Tag = "ETFGROUPID";
            this.text_deposit_unit.TagLabel = "ETF份额账户";
            this.text_deposit_unit.TextToLower = false;
            //this.lblContractId
            this.lblContractId.AutoSize = true;
            this.lblContractId.ControlValue = "CONTRACT_ID";
            this.lblContractId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblContractId.ForeColor = System.Drawing.Color.Black;
            this.lblContractId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblContractId.Location = new System.Drawing.Point(6, 324);
            this.lblContractId.Name = "lblContractId";
            this.lblContractId.Size = new System.Drawing.Size(65, 12);
            this.lblContractId.TabIndex = 55;
            this.lblContractId.Tag = "contract_id";
            this.lblContractId.Text = "ETF/LOF 代码";
            this.lblContractId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //this.lblContractDesc
            this.lblContractDesc.AutoSize = true;
            this.lblContractDesc.ControlValue = "contract_desc";
            this.lblContractDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblContractDesc.ForeColor = System.Drawing.Color.Red;
            this.lblContractDesc.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblContractDesc.Location = new System.Drawing.Point(139, 335);
            this.lblContractDesc.Name = "lblContractDesc";
            this.lblContractDesc.Size = new System.Drawing.Size(119, 12);
            this.lblContractDesc.TabIndex = 55;
            this.lblContractDesc.Tag = "BIND_FLAG";
            this.lblContractDesc.Text = "ETF/LOF 代码\t条件";
            this.lblContractDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContractDesc.Visible = false;
            //this.txt_etf_bind_flag
            this.txt_etf_bind_flag.AutoSize = true;
            this.txt_etf_bind_flag.ControlValue = "etf_bind_flag";
            this.txt_etf_bind_flag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txt_etf_bind_flag.ForeColor = System.Drawing.Color.Red;
            this.txt_etf_bind_flag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_etf_bind_flag.Location = new System.Drawing.Point(141, 133);
            this.txt_etf_bind_flag.Name = "txt_etf_bind_flag";
            this.txt_etf_bind_flag.Size = new System.Drawing.Size(53, 12);
            this.txt_etf_bind_flag.TabIndex = 53;
            this.txt_etf_bind_flag.Tag = "BIND_FLAG";
            this.txt_etf_bind_flag.Text = "证券账户";
            this.txt_etf_bind_flag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //this.btnCommitBind
            this.btnCommitBind.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCommitBind.Location = new System.Drawing.Point(251, 272);
            this.btnCommitBind.Name = "btnCommitBind";
            this.btnCommitBind.Size = new System.Drawing.Size(71, 22);
            this.btnCommitBind.TabIndex = 22;
            this.btnCommitBind.Text = "绑定";
            this.btnCommitBind.UseVisualStyleBackColor = true;
            this.btnCommitBind.Click += new System.EventHandler(this.btnCommitBind_Click);
            //this.cmbEtfId
            this.cmbEtfId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbEtfId.IsNotNull = false;
            this.cmbEtfId.IsNull = true;
            this.cmbEtfId.IsPostCode = false;
            this.cmbEtfId.IsTelephone = false;
            this.cmbEtfId.Location = new System.Drawing.Point(141, 29);
            this.cmbEtfId.MaxLength = 100;
            this.cmbEtfId.Name = "cmbEtfId";
            this.cmbEtfId.Size = new System.Drawing.Size(181, 21);
            this.cmbEtfId.TabIndex = 3;
            this.cmbEtfId.Tag = "";
            this.cmbEtfId.TagLabel = "ETF/LOF";
            this.cmbEtfId.TextToLower = false;
            //this.txt_acct_stock_no
            this.txt_acct_stock_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txt_acct_stock_no.IsNotNull = false;
            this.txt_acct_stock_no.IsNull = true;
            this.txt_acct_stock_no.IsPostCode = false;
            this.txt_acct_stock_no.IsTelephone = false;
            this.txt_acct_stock_no.Location = new System.Drawing.Point(141, 79);
            this.txt_acct_stock_no.MaxLength = 31;
            this.txt_acct_stock_no.Name = "txt_acct_stock_no";
            this.txt_acct_stock_no.Size = new System.Drawing.Size(181, 21);
            this.txt_acct_stock_no.TabIndex = 3;
            this.txt_acct_stock_no.Tag = "acct_stock_no";
            this.txt_acct_stock_no.TagLabel = "股东代码";
            this.txt_acct_stock_no.TextToLower = false;
            //this.lblBindStatus
            this.lblBindStatus.AutoSize = true;
            this.lblBindStatus.ControlValue = "etf_bind_status";
            this.lblBindStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBindStatus.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBindStatus.Location = new System.Drawing.Point(70, 179);
            this.lblBindStatus.Name = "lblBindStatus";
            this.lblBindStatus.Size = new System.Drawing.Size(65, 12);
            this.lblBindStatus.TabIndex = 16;
            this.lblBindStatus.Text = "绑定状态";
            this.lblBindStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //this.lblDepositUnit
            this.lblDepositUnit.AutoSize = true;
            this.lblDepositUnit.ControlValue = "deposit_unit";
            this.lblDepositUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDepositUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblDepositUnit.Location = new System.Drawing.Point(70, 131);
            this.lblDepositUnit.Name = "lblDepositUnit";
            this.lblDepositUnit.Size = new System.Drawing.Size(65, 12);
            this.lblDepositUnit.TabIndex = 14;
            this.lblDepositUnit.Text = "ETF份额账户";
            this.lblDepositUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //this.lblEtfName
            this.lblEtfName.AutoSize = true;
            this.lblEtfName.ControlValue = "contract_desc";
            this.lblEtfName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEtfName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblEtfName.Location = new System.Drawing.Point(64, 82);
            this.lblEtfName.Name = "lblEtfName";
            this.lblEtfName.Size = new System.Drawing.Size(71, 12);
            this.lblEtfName.TabIndex = 13;
            this.lblEtfName.Text = "ETF/LOF 名称";
            this.lblEtfName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //this.lblEtfCode
            this.lblEtfCode.AutoSize = true;
            this.lblEtfCode.ControlValue = "txt_acct_stock_no";
            this.lblEtfCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEtfCode.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblEtfCode.Location = new System.Drawing.Point(64, 32);
            this.lblEtfCode.Name = "lblEtfCode";
            this.lblEtfCode.Size = new System.Drawing.Size(71, 12);
            this.lblEtfCode.TabIndex = 9;
            this.lblEtfCode.Text = "ETF/LOF 代码";
            this.lblEtfCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //FrmEtfBind
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.ClientSize = new System.Drawing.Size(392, 395);
            this.Controls.Add(this.grpEtfBind);
            this.Name = "FrmEtfBind";
            this.Text = "ETF绑定/维护终止绑定";
            this.Load += new System.EventHandler(this.FrmEtfBind_Load);
            this.grpEtfBind.ResumeLayout(false);
            this.grpEtfBind.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
