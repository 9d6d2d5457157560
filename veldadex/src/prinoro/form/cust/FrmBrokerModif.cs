/*
 * Edits the logged-in account's list of broker ids and their performance percentages in a grid.
 * ShowForm builds four grid columns, hides two of them, and calls init, which requests the list
 * with ReqT2012 and fills the first two cells of each row. The user edits rows in the grid. Save
 * checks that every row is filled and that the percentages total exactly 100, then sends the whole
 * grid through ReqT2021 and reloads it. Restore calls init, which drops edits that have not been
 * saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.control;
using veldadex.comm;
using veldadex.prinoro.msg.req;
using veldadex.prinoro.msg.rsp;
using veldadex.trans.form;

namespace veldadex.prinoro.form.cust
{
    /// <summary>
    /// FrmBrokerModif 的摘要说明。
    /// </summary>
    public class FrmBrokerModif : NormalBaseForm
    {
        /// <summary>
        /// Dgv的Name列
        /// </summary>
        private const string DgvBrokerName = "broker_id,percent,broker_value,percent_value";

        /// <summary>
        /// Dgv的Value列
        /// </summary>
        private const string DgvBrokerValue = "理财经理,业绩占比,理财经理值,占比值";

        /// <summary>
        /// Dgv的列宽
        /// </summary>
        private const string DgvBrokerWidth = "100,100,100,100";
        private veldadex.control.ButtonGold btnSave;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.GroupBoxGold gbSearch;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        /// <summary>
        /// Dgv的列Name
        /// </summary>
        private ArrayListMsg almBrokerName = new ArrayListMsg();

        /// <summary>
        /// 1：表示为修改理财经理信息,2:表示为新增理财经理信息
        /// </summary>
        private int m_operflag = 0;

        /// <summary>
        /// dgv控件
        /// </summary>
        public veldadex.control.DataGridViewGold dgvPercent;
        /// <summary>
        /// The designer sets Visible to false for this box, txtBrokerPercent, btnAdd and btnDel, so
        /// their handlers below act only once other code makes them visible.
        /// </summary>
        private veldadex.control.TextBoxNumber txtBrokerId;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQryImp labelQryImp1;
        private veldadex.control.ButtonGold btnAdd;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private veldadex.control.query.LabelQueryImp labelQueryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.TextBoxNumber txtBrokerPercent;
        private veldadex.control.query.LabelQryImp labelQryImp2;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;

        /// <summary>
        /// 理财经理查询
        /// </summary>
        private ReqT2012 m_req2012 = new ReqT2012();
        /// <summary>
        /// 理财经理查询
        /// </summary>
        private RspT2012 m_rsp2012 = new RspT2012();

        /// <summary>
        /// 理财经理删除
        /// </summary>
        private ReqT2021 m_req2021 = new ReqT2021();

		/// <summary>
		/// 理财经理删除
		/// </summary>
		private RspT2021 m_rsp2021 = new RspT2021();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBrokerModif()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 显示当前界面
        /// </summary>
        public void ShowForm(string s)
        {
            // The form is shown before its grid is built and loaded, so the column setup and the
            // server request below run while the window is already on screen.
            base.Show();
            // The three comma lists are split in parallel, so each must keep the same number of
            // entries in the same order; the separator swap lets ArrayListMsg parse them.
            this.almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almDgvValue = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almDgvWidth = new ArrayListMsg(DgvBrokerWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Clearing first means a repeated ShowForm call starts from no columns instead of
            // stacking a second set next to the old one.
            this.dgvPercent.Columns.Clear();
            // Columns are rebuilt on every ShowForm call, so the column names used below exist
            // only after this runs.
            this.dgvPercent.AddColumn(this.almBrokerName, almDgvValue);
            // Widths pair with names by position, so each of the four columns gets 100.
            this.dgvPercent.SetColumnWidth(this.almBrokerName, almDgvWidth);

            // Overrides the designer's FullRowSelect so single cells can be edited; only broker_id
            // is left editable.
            this.dgvPercent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPercent.Columns["broker_id"].ReadOnly = false;
            this.dgvPercent.Columns["percent"].ReadOnly = true;
            //隐藏列 理财经理值、占比值
            this.dgvPercent.Columns["broker_value"].Visible = false;
            // These two columns are never filled: init and btnAdd_Click write only cells 0 and 1.
            this.dgvPercent.Columns["percent_value"].Visible = false;
            // Loading comes after the columns exist, because init writes to cells 0 and 1 by
            // position.
            init();
        }

        /// <summary>
        /// Reloads the grid from the server for the logged-in account, replacing any unsaved edits;
        /// on a failed response the grid is left as it was.
        /// </summary>
        private void init()
        {
                //理财经理查询
                m_req2012 = new ReqT2012();
                // A fresh response object keeps an earlier reply's broker list from being read
                // again if this call fails to fill it.
                m_rsp2012 = new RspT2012();
                // Account types other than "2" and "3" send oper_flag 0, the field's default.
                if (Global.AccountType == "2")//法人客户
                {
                    m_req2012.oper_flag = 1;
                }
                else if (Global.AccountType == "3")//分支机构
                {
                    m_req2012.oper_flag = 2;
                }
                // The account sent is the logged-in user's id from the shared request header.
                m_req2012.acct_no = Global.GReqHead.user_id;
                //业务调用
                MsgUtil.TransForNormal(m_req2012, m_rsp2012);
                if (MsgUtil.CheckRspCode(m_rsp2012))
                {
                    // Rows are cleared only inside the success branch, so a failed query keeps
                    // whatever the grid held.
                    this.dgvPercent.Rows.Clear();
                    int iRow;
					// Rows appear in the order the server returns the records.
					foreach (ArrayListMsg almData in m_rsp2012.alm_broker_list)
                    {
                        // Rows.Add returns the new row's index, which is used to address its
                        // cells.
                        iRow = dgvPercent.Rows.Add();
                        // Each returned record is read as [broker id, percent]; only these two
                        // positions are used.
                        this.dgvPercent.Rows[iRow].Cells[0].Value = Convert.ToString(almData[0]);
                        this.dgvPercent.Rows[iRow].Cells[1].Value = Convert.ToString(almData[1]);
                    }
                    // Clears the default first-row highlight after loading.
                    if (this.dgvPercent.Rows.Count > 0)
                        this.dgvPercent.Rows[0].Selected = false;
                }
        }

		/// <summary>
		/// 获取理财经理信息
		/// </summary>
		/// <returns></returns>
		private ArrayListMsg GetBrokerList()
		{
			// Builds a nested list with one two-item sub-list per grid row, [broker id, percent]
			// as strings, in grid row order.
			ArrayListMsg brokerlist = new ArrayListMsg();
			for(int i = 0;i<this.dgvPercent.Rows.Count;i++)
			{
				ArrayListMsg brokerInfo = new ArrayListMsg();
				DataGridViewRow row = dgvPercent.Rows[i];
				// btnSave_Click calls this only after checking that every row's two cells are
				// non-empty, so ToString does not meet a null Value here.
				brokerInfo.Add(row.Cells[0].Value.ToString());
				brokerInfo.Add(row.Cells[1].Value.ToString());
				brokerlist.Add(brokerInfo);
			}
			return brokerlist;
		}

        /// <summary>
        /// Empties the two add-path input boxes; btnSave_Click calls it after a successful save.
        /// </summary>
        private void ClearInput()
        {
            this.txtBrokerId.Text = "";
            this.txtBrokerPercent.Text = "";
        }

        /// <summary>
        /// Appends one row from the two input boxes; the percent is stored as typed and is first
        /// parsed as a number in btnSave_Click.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Checks run in order and stop at the first failure, focusing the field to correct.
            if (this.txtBrokerId.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请输入理财经理编号！");
                this.txtBrokerId.Focus();
            }
            else if (this.txtBrokerPercent.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请输入业绩占比！");
                this.txtBrokerPercent.Focus();
            }
            else if (ExistBrokerInList(this.txtBrokerId.Text.Trim()) > -1)
            {
                CommUtil.ShowInfoMsg("该理财经理编号已添加！");
                this.txtBrokerId.Focus();
            }
            else
            {
                // The new row goes at the end of the grid, and its hidden cells stay empty.
                int rowindex = this.dgvPercent.Rows.Add();
                DataGridViewRow row = new DataGridViewRow();
                row = this.dgvPercent.Rows[rowindex];
                row.Cells[0].Value = this.txtBrokerId.Text.Trim();
                row.Cells[1].Value = this.txtBrokerPercent.Text.Trim();
            }

        }

        private void btnDel_Click(object sender, System.EventArgs e)
        {
            // The count guard stops RemoveAt from running on an empty grid.
            if (this.dgvPercent.Rows.Count > 0)
            {
                // Removes the row holding the current cell, not every selected row.
                this.dgvPercent.Rows.RemoveAt(this.dgvPercent.CurrentRow.Index);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Restore discards local edits by reloading the server list.
            init();
        }

        /// <summary>
        /// Validates the grid, then replaces the server's list with it and reloads; any check that
        /// fails shows a message and returns before a request is sent.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            //数据验证：
            //	1．	判断是否所有理财经理信息都输入
            //	2．	判断理财经理业绩占比是否都输入
            //	如果有未输入则提示输入
            for (int i = 0; i < this.dgvPercent.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into "", so a new blank cell also fails this
                // check.
                if (Convert.ToString(this.dgvPercent.Rows[i].Cells["broker_id"].Value) == "")
                {
                    CommUtil.ShowInfoMsg("理财经理不能为空");
                    return;
                }
                else if (Convert.ToString(this.dgvPercent.Rows[i].Cells["percent"].Value) == "")
                {
                    CommUtil.ShowInfoMsg("请输入理财经理业绩占比！");
                    return;
                }
            }
            // Example: rows of 70.5 and 29.5 give 100 and pass; rows of 70 and 20 give 90 and are
            // refused below.
            decimal sum = 0;

            for (int i = 0; i < this.dgvPercent.Rows.Count; i++)
            {
                // Values are parsed as doubles and summed as decimals; text that is not a number
                // throws here. With an empty grid the sum stays 0 and saving is refused.
                sum += (decimal)Convert.ToDouble(Convert.ToString(this.dgvPercent.Rows[i].Cells["percent"].Value).Trim());
            }
            // Exact comparison in decimal, so 33.33 + 33.33 + 33.34 totals exactly 100.
            if (sum != 100)
            {
                // Saving is refused when the sum is not exactly 100, whether it is higher or
                // lower.
                CommUtil.ShowInfoMsg("理财经理业绩占比之和应为100！");
                return;
            }

            //理财经理信息删除
            this.m_req2021 = new ReqT2021();
            // Request and response are rebuilt per save, so no list or code from an earlier save
            // carries over.
            this.m_rsp2021 = new RspT2021();
            // Save sends the whole list with oper_flag 3; the grid is then reloaded so it shows
            // what the server holds.
            this.m_req2021.oper_flag = 3;
            this.m_req2021.acct_no = Global.GReqHead.user_id;
            // The list is read from the grid at this moment, after validation, so it holds exactly
            // the rows that were checked.
            this.m_req2021.alm_broker_list = GetBrokerList();
            //业务调用
            MsgUtil.TransForNormal(this.m_req2021, this.m_rsp2021);
            // On a failed response nothing is reset: the grid keeps the user's edits and the input
            // boxes keep their text.
            if (MsgUtil.CheckRspCode(this.m_rsp2021))
            {
                CommUtil.ShowInfoMsg("理财经理信息修改成功");
                ClearInput();
                // The reload shows the list as the server now holds it, not as the user typed it.
                init();
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 检查该理财经理是否已存在
        /// </summary>
        /// <param name="strBroker"></param>
        /// <returns>-1代表不存在，否则返回行号</returns>
        private int ExistBrokerInList(string strBroker)
        {
            // Linear scan of column 0 that returns the first matching row index. Convert.ToString
            // turns a null cell into "", so a blank row can never match a trimmed non-empty id.
            for (int i = 0; i < dgvPercent.Rows.Count; i++)
            {
                if (Convert.ToString(dgvPercent.Rows[i].Cells[0].Value) == strBroker)
                    return i;
            }
            // No row matched.
            return -1;
        }


        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check keeps Dispose from
                // calling into null.
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new veldadex.control.ButtonGold();
            this.btnDel = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbSearch = new veldadex.control.GroupBoxGold();
            this.txtBrokerPercent = new veldadex.control.TextBoxNumber();
            this.btnAdd = new veldadex.control.ButtonGold();
            this.btnClose = new veldadex.control.ButtonGold();
            this.txtBrokerId = new veldadex.control.TextBoxNumber();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQryImp2 = new veldadex.control.query.LabelQryImp();
            this.labelQryImp1 = new veldadex.control.query.LabelQryImp();
            this.dgvPercent = new veldadex.control.DataGridViewGold();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPercent)).BeginInit();
            this.WorkGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(550, 263);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDel.Location = new System.Drawing.Point(282, 264);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(52, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(470, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "还原(&R)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbSearch
            // 
            this.gbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearch.Controls.Add(this.txtBrokerPercent);
            this.gbSearch.Controls.Add(this.btnAdd);
            this.gbSearch.Controls.Add(this.btnClose);
            this.gbSearch.Controls.Add(this.btnDel);
            this.gbSearch.Controls.Add(this.txtBrokerId);
            this.gbSearch.Controls.Add(this.btnCancel);
            this.gbSearch.Controls.Add(this.labelQueryImp1);
            this.gbSearch.Controls.Add(this.labelQueryImp3);
            this.gbSearch.Controls.Add(this.labelQueryImp2);
            this.gbSearch.Controls.Add(this.labelQueryImp4);
            this.gbSearch.Controls.Add(this.labelQueryImp5);
            this.gbSearch.Controls.Add(this.btnSave);
            this.gbSearch.Controls.Add(this.labelQryImp2);
            this.gbSearch.Controls.Add(this.labelQryImp1);
            this.gbSearch.Controls.Add(this.dgvPercent);
            this.gbSearch.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbSearch.Location = new System.Drawing.Point(11, 13);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(712, 292);
            this.gbSearch.TabIndex = 4;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "理财经理信息";
            // 
            // txtBrokerPercent
            // 
            this.txtBrokerPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBrokerPercent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBrokerPercent.IntDigit = 3;
            this.txtBrokerPercent.IsFloat = true;
            this.txtBrokerPercent.IsNotInNegative = false;
            this.txtBrokerPercent.IsNotNull = false;
            this.txtBrokerPercent.IsNull = false;
            this.txtBrokerPercent.IsPostCode = false;
            this.txtBrokerPercent.IsTelephone = false;
            this.txtBrokerPercent.Location = new System.Drawing.Point(99, 265);
            this.txtBrokerPercent.MaxLength = 5;
            this.txtBrokerPercent.Name = "txtBrokerPercent";
            this.txtBrokerPercent.Size = new System.Drawing.Size(99, 21);
            this.txtBrokerPercent.TabIndex = 18;
            this.txtBrokerPercent.TagLabel = "";
            this.txtBrokerPercent.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd.Location = new System.Drawing.Point(210, 264);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 23);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Text = "增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(631, 263);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtBrokerId
            // 
            this.txtBrokerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBrokerId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBrokerId.IntDigit = 18;
            this.txtBrokerId.IsFloat = false;
            this.txtBrokerId.IsNotInNegative = false;
            this.txtBrokerId.IsNotNull = false;
            this.txtBrokerId.IsNull = false;
            this.txtBrokerId.IsPostCode = false;
            this.txtBrokerId.IsTelephone = false;
            this.txtBrokerId.Location = new System.Drawing.Point(99, 241);
            this.txtBrokerId.MaxLength = 0;
            this.txtBrokerId.Name = "txtBrokerId";
            this.txtBrokerId.Size = new System.Drawing.Size(100, 21);
            this.txtBrokerId.TabIndex = 15;
            this.txtBrokerId.TagLabel = "";
            this.txtBrokerId.Visible = false;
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
            // labelQryImp2
            // 
            this.labelQryImp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp2.AutoSize = true;
            this.labelQryImp2.ControlValue = "*业绩占比：";
            this.labelQryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp2.Location = new System.Drawing.Point(32, 271);
            this.labelQryImp2.Name = "labelQryImp2";
            this.labelQryImp2.Size = new System.Drawing.Size(71, 12);
            this.labelQryImp2.TabIndex = 13;
            this.labelQryImp2.Text = "*业绩占比：";
            this.labelQryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp2.Visible = false;
            // 
            // labelQryImp1
            // 
            this.labelQryImp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQryImp1.AutoSize = true;
            this.labelQryImp1.ControlValue = "*理财经理编号：";
            this.labelQryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQryImp1.Location = new System.Drawing.Point(8, 247);
            this.labelQryImp1.Name = "labelQryImp1";
            this.labelQryImp1.Size = new System.Drawing.Size(95, 12);
            this.labelQryImp1.TabIndex = 13;
            this.labelQryImp1.Text = "*理财经理编号：";
            this.labelQryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQryImp1.Visible = false;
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
            this.dgvPercent.Size = new System.Drawing.Size(380, 217);
            this.dgvPercent.StartRowNum = 0;
            this.dgvPercent.TabIndex = 3;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.gbSearch);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(11, 5);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(738, 318);
            this.WorkGroupBox.TabIndex = 6;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // FrmBrokerModif
            // 
            this.ClientSize = new System.Drawing.Size(759, 333);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmBrokerModif";
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPercent)).EndInit();
            this.WorkGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
