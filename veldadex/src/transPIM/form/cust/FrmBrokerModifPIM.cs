/*
 * A form for viewing and changing the broker assigned to one account and business kind. ShowForm
 * sets up the favourite icon, shows the form, builds the two grid columns and then calls init.
 * init fills the account combo from an 8008002 reply and the business-kind combo from a code
 * table. Query sends 8000014 and shows the single returned broker_id and broker_name as one grid
 * row. Save checks that every broker_id cell is filled, then sends 8000007 with the edited id and
 * reloads the combos. Each handler replaces its request and response pair with new objects before
 * the call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;


using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.trans.msg;

using veldadex.comm;
using veldadex.control;
using veldadex.control.query;

namespace veldadex.transPIM.form.cust
{
    public class FrmBrokerModifPIM : veldadex.trans.form.NormalBaseForm
    {
        /// <summary>
        /// These three lists run in parallel: item i of each (key, header, width) describes the
        /// same column, so all three need the same count. Because broker_id comes first, it is
        /// Cells[0] in GetBrokerId, ExistBrokerInList and btnQuery_Click.
        /// </summary>
        const string DgvBrokerName = "broker_id,broker_name";
        const string DgvBrokerValue = "理财经理号,理财经理姓名";
        const string DgvBrokerWidth = "100,100";

        /// <summary>
        /// These request/response pairs are fields, but each handler rebuilds its own pair before
        /// calling, so no values from an earlier call carry over.
        /// </summary>
        ReqT8008002 m_req8008002 = new ReqT8008002();
        RspT8008002 m_rsp8008002 = new RspT8008002();

        ReqT8000007 m_req8000007 = new ReqT8000007();
        RspT8000007 m_rsp8000007 = new RspT8000007();

        ReqT8000014 m_req8000014 = new ReqT8000014();
        RspT8000014 m_rsp8000014 = new RspT8000014();

        ArrayListMsg almBrokerName = new ArrayListMsg();

        private ButtonGold btnSave;
        private ButtonGold btnCancel;
        private GroupBoxGold gbSearch;
        private ButtonGold btnClose;
        private GroupBoxGold WorkGroupBox;
        public DataGridViewGold dgvPercent;
        private LabelQueryImp labelQueryImp5;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupQuery;
        private ComboBoxChar cmbBusinessKind;
        private LabelQueryImp lblBusinessKind;
        private ComboBoxChar cmbAccountNo;
        private LabelQueryImp lblAccountNo;
        private ButtonGold btnQuery;
        private FaverFrmControl faverFrmControl1;

        public FrmBrokerModifPIM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid columns exist only after this method runs, so btnQuery_Click, which writes
        /// Cells[0] and Cells[1], depends on it having run first.
        /// </summary>
        public void ShowForm(string s)
        {
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // Only the exact value "redheart" shows the red image; any other value, including an
            // empty one, shows grayheart.
            if (this.pic_name == "redheart") 
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
            }
            this.Show();
            // Each comma is replaced with the first character of Constant.SEPARATOR_RECORD before
            // the string is passed to ArrayListMsg.
            almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg alm_broker_value = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg alm_broker_width = new ArrayListMsg(DgvBrokerWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // The columns are cleared first, so calling ShowForm again does not add a second set.
            this.dgvPercent.Columns.Clear();
            this.dgvPercent.AddColumn(almBrokerName, alm_broker_value);
            this.dgvPercent.SetColumnWidth(almBrokerName, alm_broker_width);
            // CellSelect allows a single broker_id cell to be edited. The name column stays
            // read-only, showing whatever the last query returned.
            this.dgvPercent.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPercent.Columns["broker_id"].ReadOnly = false;
            this.dgvPercent.Columns["broker_name"].ReadOnly = true;
            init();
        }

        /// <summary>
        /// If the 8008002 reply fails CheckRspCode, the account combo is left empty after being
        /// cleared, and every later query stops at the missing-account prompt.
        /// </summary>
        private void init()
        {
            cmbAccountNo.Items.Clear();
            m_req8008002 = new ReqT8008002();
            m_rsp8008002 = new RspT8008002();
            m_req8008002.customer_id = Global.GReqHead.user_id;

            MsgUtil.TransForNormal(m_req8008002, m_rsp8008002);
            if (MsgUtil.CheckRspCode(m_rsp8008002))
            {
                // Each row of htm_search_result_info becomes a RspT8008002 object, and its
                // account_no is used as both the item text and the item value.
                object[] tmpCustomerInfo = m_rsp8008002.htm_search_result_info.ToObjects(m_rsp8008002.GetType());
                foreach (RspT8008002 dr in tmpCustomerInfo)
                {
                    cmbAccountNo.AddItem(dr.account_no, dr.account_no);
                }

                
            }

            cmbBusinessKind.Items.Clear();
            veldadex.dbcache.DBCache.SetCodeTable(cmbBusinessKind, "business_kind_code");
                
                    // These two fixed entries are appended after whatever the code table added.
                    cmbBusinessKind.AddItem("2000", "代理金");
                    cmbBusinessKind.AddItem("4000", "实物金");
        }

        /// <summary>
        /// The loop leaves strBrokerId set from the last row, so this returns cell 0 of that row,
        /// or "" when the grid is empty. After a query the grid holds exactly one row.
        /// </summary>
        private string  GetBrokerId()
        {
            string strBrokerId = "";
            for (int dgvCnt = 0; dgvCnt < this.dgvPercent.Rows.Count; dgvCnt++)
            {
                DataGridViewRow dgvr = this.dgvPercent.Rows[dgvCnt];
                strBrokerId = dgvr.Cells[0].Value.ToString();
            }
            return strBrokerId;
        }

        private void ClearInput()
        {
            cmbAccountNo.Text = string.Empty;
            cmbBusinessKind.Text = string.Empty;
        }

        /// <summary>
        /// Restores the grid by running the query again, which replaces any edits with the stored
        /// values. It shows the account prompt if no account is selected.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnQuery_Click(null,null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //非空检验
            for (int dgvCnt = 0; dgvCnt < this.dgvPercent.Rows.Count; dgvCnt++)
            {
                // Convert.ToString turns a null Value into "", so both untouched and cleared cells
                // are rejected. With no rows, the loop passes and GetBrokerId yields "".
                if ( Convert.ToString(this.dgvPercent.Rows[dgvCnt].Cells["broker_id"].Value) == "")
                    {
                            CommUtil.ShowInfoMsg("理财经理不能为空");
                            return;
                        }
            }
            this.m_req8000007 = new ReqT8000007();
            this.m_rsp8000007 = new RspT8000007();
            // customer_type is copied straight from Global.AccountType here, while btnQuery_Click
            // sets it only for "2" or "3".
            this.m_req8000007.customer_type = Global.AccountType;
            this.m_req8000007.is_ver_pwd = 0;            
            this.m_req8000007.account_no = this.cmbAccountNo.SelectedItemValue;//客户账号
            this.m_req8000007.business_kind_code = this.cmbBusinessKind.SelectedItemValue;//业务种类
            this.m_req8000007.broker_id = GetBrokerId();//修改后的理财经理号

            MsgUtil.TransForNormal(this.m_req8000007, this.m_rsp8000007);
            if (MsgUtil.CheckRspCode(this.m_rsp8000007))
            {
                CommUtil.ShowInfoMsg("理财经理信息修改成功");
                // On success, the combos are cleared and reloaded, but the grid is not touched, so
                // the saved row remains visible.
                ClearInput();
                init();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the index of the first row whose cell 0 equals strBroker, or -1 if there is
        /// none.
        /// </summary>
        private int ExistBrokerInList(string strBroker)
        {
            for (int dgvCnt = 0; dgvCnt < this.dgvPercent.Rows.Count; dgvCnt++)
            {
                if (Convert.ToString(this.dgvPercent.Rows[dgvCnt].Cells[0].Value) == strBroker)
                    return dgvCnt;
            }
            return -1;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // An empty SelectedItemValue means no account was chosen, so no request is sent.
            if (cmbAccountNo.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择储蓄账号！");
                cmbAccountNo.Focus();
                return;
            }
            this.m_req8000014 = new ReqT8000014();
            this.m_rsp8000014 = new RspT8000014();
            // For any other AccountType, customer_type keeps the value the new ReqT8000014 was
            // created with.
            if (Global.AccountType == "2")
            {
                this.m_req8000014.customer_type = "2";
            }
            else if (Global.AccountType == "3")
            {
                this.m_req8000014.customer_type = "3";
            }
            this.m_req8000014.account_no = this.cmbAccountNo.SelectedItemValue;//客户账号
            this.m_req8000014.business_kind_code = this.cmbBusinessKind.SelectedItemValue;//业务种类

            MsgUtil.TransForNormal(this.m_req8000014, this.m_rsp8000014);
            if (MsgUtil.CheckRspCode(this.m_rsp8000014))
            {   
                // The grid is rebuilt to exactly one row from the reply's broker_id and
                // broker_name, which writes over any edits that were not saved.
                this.dgvPercent.Rows.Clear();
                int iRow = dgvPercent.Rows.Add();              
                dgvPercent.Rows[iRow].Cells[0].Value = m_rsp8000014.broker_id;
                dgvPercent.Rows[iRow].Cells[1].Value =m_rsp8000014.broker_name;
                // Clearing the selection on row 0 leaves no row highlighted after the query.
                if (this.dgvPercent.Rows.Count > 0)
                    dgvPercent.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbSearch = new veldadex.control.GroupBoxGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.dgvPercent = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupQuery = new System.Windows.Forms.GroupBox();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.cmbBusinessKind = new veldadex.control.ComboBoxChar();
            this.lblBusinessKind = new veldadex.control.query.LabelQueryImp();
            this.cmbAccountNo = new veldadex.control.ComboBoxChar();
            this.lblAccountNo = new veldadex.control.query.LabelQueryImp();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPercent)).BeginInit();
            this.WorkGroupBox.SuspendLayout();
            this.groupQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(582, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(502, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "还原(&R)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.btnClose);
            this.gbSearch.Controls.Add(this.btnCancel);
            this.gbSearch.Controls.Add(this.labelQueryImp1);
            this.gbSearch.Controls.Add(this.labelQueryImp3);
            this.gbSearch.Controls.Add(this.labelQueryImp2);
            this.gbSearch.Controls.Add(this.labelQueryImp4);
            this.gbSearch.Controls.Add(this.labelQueryImp5);
            this.gbSearch.Controls.Add(this.btnSave);
            this.gbSearch.Controls.Add(this.dgvPercent);
            this.gbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbSearch.Location = new System.Drawing.Point(6, 70);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(744, 319);
            this.gbSearch.TabIndex = 4;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "理财经理信息";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(663, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "提示：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(402, 26);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp1.TabIndex = 12;
            this.labelQueryImp1.Text = "提示：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "2、双击理财经理单元格可对业绩占比进行编辑。";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(414, 217);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(263, 12);
            this.labelQueryImp3.TabIndex = 12;
            this.labelQueryImp3.Text = "2、双击理财经理单元格可对业绩占比进行编辑。";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp3.Visible = false;
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "1、理财经理业绩占比总和应为100%。";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(414, 192);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(203, 12);
            this.labelQueryImp2.TabIndex = 12;
            this.labelQueryImp2.Text = "1、理财经理业绩占比总和应为100%。";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp2.Visible = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "1、理财经理信息编辑后请点击\"保存\"按钮进行保存。";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(420, 49);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(287, 12);
            this.labelQueryImp4.TabIndex = 12;
            this.labelQueryImp4.Text = "1、理财经理信息编辑后请点击\"保存\"按钮进行保存。";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "3、业绩占比请输入小数，如12.34。";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ForeColor = System.Drawing.Color.Black;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(420, 163);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(197, 12);
            this.labelQueryImp5.TabIndex = 12;
            this.labelQueryImp5.Text = "3、业绩占比请输入小数，如12.34。";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp5.Visible = false;
            // 
            // dgvPercent
            // 
            this.dgvPercent.AllowUserToAddRows = false;
            this.dgvPercent.AllowUserToDeleteRows = false;
            this.dgvPercent.AllowUserToOrderColumns = true;
            this.dgvPercent.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvPercent.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvPercent.AutoSaveConfig = true;
            this.dgvPercent.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPercent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPercent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPercent.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPercent.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPercent.ExcelTableName = "数据列表";
            this.dgvPercent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvPercent.IsDispInvRowColor = true;
            this.dgvPercent.IsViewRowNum = true;
            this.dgvPercent.LeaveChecked = true;
            this.dgvPercent.Location = new System.Drawing.Point(11, 20);
            this.dgvPercent.Name = "dgvPercent";
            this.dgvPercent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPercent.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPercent.RowTemplate.Height = 23;
            this.dgvPercent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPercent.ShowContextMenuStrip = true;
            this.dgvPercent.Size = new System.Drawing.Size(380, 244);
            this.dgvPercent.StartRowNum = 0;
            this.dgvPercent.TabIndex = 3;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.groupQuery);
            this.WorkGroupBox.Controls.Add(this.gbSearch);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(756, 397);
            this.WorkGroupBox.TabIndex = 6;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupQuery
            // 
            this.groupQuery.Controls.Add(this.faverFrmControl1);
            this.groupQuery.Controls.Add(this.btnQuery);
            this.groupQuery.Controls.Add(this.cmbBusinessKind);
            this.groupQuery.Controls.Add(this.lblBusinessKind);
            this.groupQuery.Controls.Add(this.cmbAccountNo);
            this.groupQuery.Controls.Add(this.lblAccountNo);
            this.groupQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupQuery.Location = new System.Drawing.Point(6, 12);
            this.groupQuery.Name = "groupQuery";
            this.groupQuery.Size = new System.Drawing.Size(744, 52);
            this.groupQuery.TabIndex = 5;
            this.groupQuery.TabStop = false;
            this.groupQuery.Text = "查询条件";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(529, 17);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbBusinessKind
            // 
            this.cmbBusinessKind.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBusinessKind.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBusinessKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBusinessKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBusinessKind.FormattingEnabled = true;
            this.cmbBusinessKind.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbBusinessKind.IsNotNull = false;
            this.cmbBusinessKind.IsNull = false;
            this.cmbBusinessKind.Location = new System.Drawing.Point(394, 17);
            this.cmbBusinessKind.Name = "cmbBusinessKind";
            this.cmbBusinessKind.SelectedItemValue = "";
            this.cmbBusinessKind.Size = new System.Drawing.Size(102, 22);
            this.cmbBusinessKind.TabIndex = 7;
            this.cmbBusinessKind.Tag = "";
            this.cmbBusinessKind.TagLabel = "";
            // 
            // lblBusinessKind
            // 
            this.lblBusinessKind.AutoSize = true;
            this.lblBusinessKind.ControlValue = "*业务种类：";
            this.lblBusinessKind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBusinessKind.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblBusinessKind.Location = new System.Drawing.Point(324, 22);
            this.lblBusinessKind.Name = "lblBusinessKind";
            this.lblBusinessKind.Size = new System.Drawing.Size(71, 12);
            this.lblBusinessKind.TabIndex = 6;
            this.lblBusinessKind.Text = "*业务种类：";
            this.lblBusinessKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccountNo
            // 
            this.cmbAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountNo.FormattingEnabled = true;
            this.cmbAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbAccountNo.IsNotNull = false;
            this.cmbAccountNo.IsNull = true;
            this.cmbAccountNo.Location = new System.Drawing.Point(90, 17);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.SelectedItemValue = "";
            this.cmbAccountNo.Size = new System.Drawing.Size(182, 22);
            this.cmbAccountNo.TabIndex = 7;
            this.cmbAccountNo.Tag = "";
            this.cmbAccountNo.TagLabel = "";
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.ControlValue = "*储蓄账号：";
            this.lblAccountNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblAccountNo.Location = new System.Drawing.Point(20, 22);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(71, 12);
            this.lblAccountNo.TabIndex = 6;
            this.lblAccountNo.Text = "*储蓄账号：";
            this.lblAccountNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(650, 17);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmBrokerModifPIM
            // 
            this.ClientSize = new System.Drawing.Size(759, 395);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmBrokerModifPIM";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPercent)).EndInit();
            this.WorkGroupBox.ResumeLayout(false);
            this.groupQuery.ResumeLayout(false);
            this.groupQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
