/*
 * Shows one row of a caller's list view as caption/value pairs and lets the operator pause or
 * restore the account of that row after entering a six-digit trade password. The constructor takes
 * the list and a starting row. On Load the detail columns are built and AddDataToList fills them,
 * and the navigation buttons move RowIndex and refill the list. The two check boxes act as an
 * either-or choice that sets operateType and shows the password field. btnOk checks the password,
 * encrypts it, sends a ReqT8000009 and closes on a good response code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.security;

using veldadex.transPIM.msg.rsp;
using veldadex.transPIM.msg.req;


namespace veldadex.transPIM.form.cust
{
   public class FrmPauseRecoverPIM : PopupForm
    {
       #region 属性

        /// <summary>
        /// Request and reply for the pause/restore call; btnOk replaces both with new instances
        /// before each send, so nothing carries over between attempts.
        /// </summary>
        protected RspT8000009 m_RspT8000009 = new RspT8000009();
        protected ReqT8000009 m_ReqT8000009 = new ReqT8000009();

        public string customernameInfo
        {
            get { return this.customer_name; }
            set { this.customer_name = value; }
        }

        public string certtypeInfo
        {
            get { return this.cert_type; }
            set { this.cert_type = value; }
        }
        public string certnumInfo
        {
            get { return this.cert_num; }
            set { this.cert_num = value; }
        }
        public string accountnoInfo
        {
            get { return this.account_no; }
            set { this.account_no = value; }
        }
        /// <summary>
        /// Comma-separated column names read from the source list; entry i pairs with entry i of
        /// fieldShowInfo, and it must be set before Load for any rows to appear.
        /// </summary>
        public string fieldtextInfo
        {
            get { return this.field_text; }
            set { this.field_text = value; }
        }

        /// <summary>
        /// Comma-separated captions shown beside each value; it needs at least as many entries as
        /// fieldtextInfo, since AddDataToList indexes both by the same i.
        /// </summary>
        public string fieldShowInfo
        {
            get { return this.filed_show; }
            set { this.filed_show = value; }
        }

        /// <summary>
        /// These three strings describe the two detail columns in parallel: internal name, header
        /// text and width in pixels.
        /// </summary>
        private string sColumnName = "ColumnText,CellValue";
        private string sColumnText = "列名,值";
        private string sColumnWidth = "120,160";

        /// <summary>
        /// -1 means no row; AddDataToList draws nothing while it stays -1.
        /// </summary>
        private int RowIndex = -1;
        private ListViewGold dgvG = null;

        private string customer_name = "";
        private string cert_type = "";
        private string cert_num = "";
        private string account_no = "";
        private string field_text = "";/*需对应的数据库字段名*/
        private string filed_show = "";/*需显示的界面字段*/
        /// <summary>
        /// Set to "0" by the pause box and "1" by the restore box; btnOk is only enabled after one
        /// of them has set it, and then converts it to a number.
        /// </summary>
        private string operateType = "";/*暂停0,恢复1*/

        #endregion

       #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private veldadex.control.GroupBoxGold gbRow;
        private veldadex.control.ButtonGold btnFirst;
        private veldadex.control.ListViewGold lvRowDetail;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.ButtonGold btnLast;
        private veldadex.control.ButtonGold btnPrev;
        private veldadex.control.ButtonGold btnNext;
        private System.Windows.Forms.GroupBox groupboxAccount;
        private veldadex.control.TextBoxKeyBoard txtPassword;
        private System.Windows.Forms.Label labelExchPwd;
        private veldadex.control.ButtonGold btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox pauseAccount;
        private System.Windows.Forms.CheckBox goBack;
        private System.Windows.Forms.Label label2;

        #endregion

       #region 构造函数

        /// <summary>
        /// Builds only the designer controls; with no Load handler hooked, the detail list gets no
        /// columns or rows.
        /// </summary>
        public FrmPauseRecoverPIM()
        {
            InitializeComponent();
        }

        public FrmPauseRecoverPIM(ListViewGold dgv, int rowIndex)
        {
            dgvG = dgv;
            RowIndex = rowIndex;
            InitializeComponent();
            // Load is hooked after InitializeComponent, so the list and buttons exist when
            // FrmPauseRecoverPIM_Load runs.
            this.Load += new EventHandler(FrmPauseRecoverPIM_Load);
        }

        private void FrmPauseRecoverPIM_Load(object sender, System.EventArgs e)
        {
            lvRowDetail.Columns.Clear();
            ArrayListMsg alm1 = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alm2 = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alm3 = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            lvRowDetail.AddColumns(alm1, alm2, alm3);
            AddDataToList(RowIndex);
            // Check boxes are switched off here although the designer turns them on, and btnOk
            // stays disabled until an operation box is ticked.
            lvRowDetail.CheckBoxes = false;
            this.btnOk.Enabled = false;
        }

        private void AddDataToList(int index)
        {
            // The non-short-circuit & evaluates both conditions; with no list or index -1 the view
            // is left unchanged.
            if ((dgvG != null) & (index != -1))
            {
                // The row number is shown one-based: index 0 shows as row 1.
                this.gbRow.Text = "当前第" + (index + 1).ToString() + "行";
                ArrayListMsg alc = new ArrayListMsg();
                string[] sField = field_text.Split(',');/*需对应的数据库字段名*/
                string[] sShowField = filed_show.Split(',');/*需显示的界面字段*/

                for (int i = 0; i < sField.Length; i++)
                {
                    ArrayListMsg alcTemp = new ArrayListMsg();
                    string sTempFieldName = sField[i];
                    // Each value is read by column name from the current row of the source list,
                    // such as column "account_no" at the shown index.
                    string sTempFieldValue = dgvG.GetCellValue(sTempFieldName, index);

                    alcTemp.Add(sShowField[i]);/*显示界面的字段名*/
                    alcTemp.Add(sTempFieldValue);/*字段对应的值*/
                    alc.Add(alcTemp);
                }
                lvRowDetail.AddData(alc);
            }
        }

        #endregion

       #region 方法

        private void btnClose_Click(object sender, System.EventArgs e)
       {
           this.Close();
       }

        private void btnFirst_Click(object sender, System.EventArgs e)
        {
            RowIndex = 0;
            AddDataToList(RowIndex);
        }

        private void btnLast_Click(object sender, System.EventArgs e)
        {
            // With an empty source list this sets RowIndex to -1, which AddDataToList treats as no
            // row.
            RowIndex = dgvG.Items.Count - 1;
            AddDataToList(RowIndex);
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // Stops at Items.Count - 1 with a message instead of moving past the last row.
            if (RowIndex >= dgvG.Items.Count - 1)
            {
                CommUtil.ShowInfoMsg("已到达最后一行!");
            }
            else
            {
                RowIndex++;
                AddDataToList(RowIndex);
            }
        }

        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            if (RowIndex <= 0)
            {
                CommUtil.ShowInfoMsg("已到达第一行!");
            }
            else
            {
                RowIndex--;
                AddDataToList(RowIndex);
            }
        }

        private void pauseAccount_CheckChanged(object sender, System.EventArgs e)
        {
            if (this.pauseAccount.Checked)
            {
                // Clearing the other box can run goBack_CheckedChanged, whose else branch sees
                // this box still ticked and keeps the password shown; the lines below set the same
                // state either way.
                this.goBack.Checked = false;
                this.labelExchPwd.Visible = true;
                this.txtPassword.Visible = true;
                this.btnOk.Enabled = true;
                this.operateType = "0";
            }
            else
            {
                // When unticked, the password stays available only if the restore box is still
                // ticked.
                this.labelExchPwd.Visible = false;
                this.txtPassword.Visible = false;
                this.btnOk.Enabled = false;
                if (this.goBack.Checked)
                {
                    this.btnOk.Enabled = true;
                    this.labelExchPwd.Visible = true;
                    this.txtPassword.Visible = true;
                }

            }
        }

        private void goBack_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.goBack.Checked)
            {
                this.pauseAccount.Checked = false;
                this.labelExchPwd.Visible = true;
                this.txtPassword.Visible = true;
                this.btnOk.Enabled = true;
                // 1 marks a restore, while pauseAccount_CheckChanged sets 0 for a pause.
                this.operateType = "1";
            }
            else
            {
                this.labelExchPwd.Visible = false;
                this.txtPassword.Visible = false;
                this.btnOk.Enabled = false;
                if (this.pauseAccount.Checked)
                {
                    this.btnOk.Enabled = true;
                    this.labelExchPwd.Visible = true;
                    this.txtPassword.Visible = true;
                }
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Three checks in order: not empty, exactly six characters, then digits only after
            // trimming; each failure refocuses the box and sends nothing.
            if (this.txtPassword.Text == string.Empty)
            {
                CommUtil.ShowInfoMsg("请输入贵金属交易密码！");
                this.txtPassword.Focus();
                return;
            }
            if (this.txtPassword.Text.Length != 6)
            {
                CommUtil.ShowInfoMsg("密码只能是6位数字！");
                this.txtPassword.Focus();
                return;
            }
            if (!CommUtil.IsNum(this.txtPassword.Text.Trim()))
            {
                CommUtil.ShowInfoMsg("密码只能是数字！");
                this.txtPassword.Focus();
                return;
            }

            m_ReqT8000009 = new ReqT8000009();
            m_RspT8000009 = new RspT8000009();

            m_ReqT8000009.customer_type = Global.AccountType;
            // The account number is read again from the source list at the current RowIndex, so it
            // follows the row on screen rather than the accountnoInfo property.
            m_ReqT8000009.account_no = dgvG.GetCellValue("account_no", RowIndex);
            m_ReqT8000009.customer_name = customer_name;
            m_ReqT8000009.cert_type = cert_type;
            m_ReqT8000009.cert_num = cert_num;
            // The trimmed password is encrypted before it goes into the request, so the typed text
            // itself is not placed in it.
            m_ReqT8000009.exch_pwd = CSecurity.CreateSecurityInstance().Encrypt(this.txtPassword.Text.Trim(), "0");
            // operateType "0" or "1" becomes oper_type 0 or 1.
            m_ReqT8000009.oper_type = Convert.ToInt16(operateType);
            m_ReqT8000009.is_ver_pwd = "1";

            MsgUtil.TransForNormal(m_ReqT8000009, m_RspT8000009);

            // The form closes only on a good response code; otherwise it stays open for another
            // attempt.
            if (MsgUtil.CheckRspCode(m_RspT8000009))
            {
                if (operateType.Equals("0"))
                    CommUtil.ShowInfoMsg("暂停账户成功！");
                else
                    CommUtil.ShowInfoMsg("恢复账户成功！");
                this.Close();
            }
        }

       #endregion

        #region Components Designed codes
        /// <summary>
        /// 清理所有正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbRow = new veldadex.control.GroupBoxGold();
            this.label2 = new System.Windows.Forms.Label();
            this.goBack = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pauseAccount = new System.Windows.Forms.CheckBox();
            this.btnOk = new veldadex.control.ButtonGold();
            this.txtPassword = new veldadex.control.TextBoxKeyBoard();
            this.labelExchPwd = new System.Windows.Forms.Label();
            this.btnClose = new veldadex.control.ButtonGold();
            this.groupboxAccount = new System.Windows.Forms.GroupBox();
            this.btnFirst = new veldadex.control.ButtonGold();
            this.lvRowDetail = new veldadex.control.ListViewGold();
            this.btnLast = new veldadex.control.ButtonGold();
            this.btnPrev = new veldadex.control.ButtonGold();
            this.btnNext = new veldadex.control.ButtonGold();
            this.gbRow.SuspendLayout();
            this.groupboxAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRow
            // 
            this.gbRow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRow.Controls.Add(this.label2);
            this.gbRow.Controls.Add(this.goBack);
            this.gbRow.Controls.Add(this.label1);
            this.gbRow.Controls.Add(this.pauseAccount);
            this.gbRow.Controls.Add(this.btnOk);
            this.gbRow.Controls.Add(this.txtPassword);
            this.gbRow.Controls.Add(this.labelExchPwd);
            this.gbRow.Controls.Add(this.btnClose);
            this.gbRow.Controls.Add(this.groupboxAccount);
            this.gbRow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbRow.Location = new System.Drawing.Point(5, 5);
            this.gbRow.Name = "gbRow";
            this.gbRow.Size = new System.Drawing.Size(435, 473);
            this.gbRow.TabIndex = 0;
            this.gbRow.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(10, 433);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(269, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "如需恢复账户，需本人前往柜台办理恢复账户交易";
            // 
            // goBack
            // 
            this.goBack.AutoSize = true;
            this.goBack.Enabled = false;
            this.goBack.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.goBack.Location = new System.Drawing.Point(341, 445);
            this.goBack.Name = "goBack";
            this.goBack.Size = new System.Drawing.Size(72, 16);
            this.goBack.TabIndex = 80;
            this.goBack.Text = "恢复账户";
            this.goBack.UseVisualStyleBackColor = true;
            this.goBack.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(10, 421);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(263, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "暂停后,客户该账户不能通过任何渠道做任何交易";
            // 
            // pauseAccount
            // 
            this.pauseAccount.AutoSize = true;
            this.pauseAccount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.pauseAccount.Location = new System.Drawing.Point(181, 379);
            this.pauseAccount.Name = "pauseAccount";
            this.pauseAccount.Size = new System.Drawing.Size(72, 16);
            this.pauseAccount.TabIndex = 78;
            this.pauseAccount.Text = "暂停账户";
            this.pauseAccount.UseVisualStyleBackColor = true;
            this.pauseAccount.CheckedChanged += new System.EventHandler(pauseAccount_CheckChanged);
            // 
            // btnOk
            // 
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(125, 445);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 77;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtPassword.IsNull = true;
            this.txtPassword.Location = new System.Drawing.Point(174, 401);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(156, 21);
            this.txtPassword.TabIndex = 76;
            this.txtPassword.TabStop = true;
            this.txtPassword.TagLabel = "密码";
            this.txtPassword.Visible = false;
            // 
            // labelExchPwd
            // 
            this.labelExchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExchPwd.AutoSize = true;
            this.labelExchPwd.BackColor = System.Drawing.Color.Transparent;
            this.labelExchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelExchPwd.Location = new System.Drawing.Point(61, 404);
            this.labelExchPwd.Name = "labelExchPwd";
            this.labelExchPwd.Size = new System.Drawing.Size(107, 12);
            this.labelExchPwd.TabIndex = 75;
            this.labelExchPwd.Text = "*贵金属交易密码：";
            this.labelExchPwd.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(235, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupboxAccount
            // 
            this.groupboxAccount.Controls.Add(this.btnFirst);
            this.groupboxAccount.Controls.Add(this.lvRowDetail);
            this.groupboxAccount.Controls.Add(this.btnLast);
            this.groupboxAccount.Controls.Add(this.btnPrev);
            this.groupboxAccount.Controls.Add(this.btnNext);
            this.groupboxAccount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupboxAccount.Location = new System.Drawing.Point(6, 11);
            this.groupboxAccount.Name = "groupboxAccount";
            this.groupboxAccount.Size = new System.Drawing.Size(422, 351);
            this.groupboxAccount.TabIndex = 2;
            this.groupboxAccount.TabStop = false;
            this.groupboxAccount.Text = "账户详细信息";
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirst.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFirst.Location = new System.Drawing.Point(335, 69);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(75, 23);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "第一行";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // lvRowDetail
            // 
            this.lvRowDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRowDetail.CheckBoxes = true;
            this.lvRowDetail.CheckedIndex = -1;
            this.lvRowDetail.ExcelTableName = "数据列表";
            this.lvRowDetail.FullRowSelect = true;
            this.lvRowDetail.GridLines = true;
            this.lvRowDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvRowDetail.Location = new System.Drawing.Point(6, 13);
            this.lvRowDetail.MultiSelect = false;
            this.lvRowDetail.Name = "lvRowDetail";
            this.lvRowDetail.SelectedIndex = -1;
            this.lvRowDetail.Size = new System.Drawing.Size(318, 332);
            this.lvRowDetail.TabIndex = 0;
            this.lvRowDetail.UseCompatibleStateImageBehavior = false;
            this.lvRowDetail.View = System.Windows.Forms.View.Details;
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLast.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnLast.Location = new System.Drawing.Point(335, 189);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(75, 23);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = "最后一行";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnPrev.Location = new System.Drawing.Point(335, 109);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "上一行";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnNext.Location = new System.Drawing.Point(335, 149);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "下一行";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmPauseRecoverPIM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(445, 482);
            this.Controls.Add(this.gbRow);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmPauseRecoverPIM";
            this.gbRow.ResumeLayout(false);
            this.gbRow.PerformLayout();
            this.groupboxAccount.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
        #endregion
    }
}
