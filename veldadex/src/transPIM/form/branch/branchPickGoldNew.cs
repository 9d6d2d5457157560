/*
 * Lets the user pick a gold pickup outlet in a popup dialog, either by ticking one row of a
 * recommended list or by walking a cascade of branch combo boxes. Construction fills the grid
 * through request 8200331 for the account and product list, and fills the combos level by level
 * through the sub-branch request 8100078. Every selection path writes the same pair into
 * lbBranchId: display text in Text and branch ID in Tag. The cb_otherBranch checkbox switches
 * between the two paths, hiding one and resizing the other. On confirm the ID must be a business
 * hall, is copied into the caller's CmbPickUpGoldBranchNew, and the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.transAIPGS;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;

namespace veldadex.transPIM.form.branch
{
    public partial class branchPickGoldNew : PopupForm
    {
        /// <summary>
        /// 列标识定义
        /// </summary>
        public const String sColumnName = "branch_id,branch_name,branch_address,branch_tel";
        /// <summary>
        /// 列表头内容定义
        /// </summary>
        public const String sColumnText = "机构号,机构名称,机构地址,联系方式";
        /// <summary>
        /// 列宽定义（0表示隐藏）
        /// </summary>
        public const String sColumnWidth = "80,180,240,100";
        /// <summary>
        /// 显示用
        /// </summary>
        private ArrayListMsg almFieldName = new ArrayListMsg();
        /// <summary>
        /// Caller's control that receives the confirmed choice in btnOk_Click; it must be a
        /// CmbPickUpGoldBranchNew, because it is cast to that type there, and null means nothing is
        /// written back.
        /// </summary>
        private Control c = null;
        /// <summary>
        /// Branch at the root of the cascade. The same literal is the constructors' fallback and
        /// the special case tested in init, so the three must stay equal.
        /// </summary>
        private String topBranchID = "11005293";
        private String product_id = "";
        /// <summary>
        /// branch_id and coffer_id are set only by the six-argument constructor and are sent with
        /// request 8200331.
        /// </summary>
        private String branch_id = "";
        private String coffer_id = "";
        public String account_no = "";
        public HashtableMsg product_list = new HashtableMsg();
        /// <summary>
        /// Read only by getPickGold, which runs during construction.
        /// </summary>
        public String takeGoldType = "1";   //默认为1：批量提金

        public branchPickGoldNew()
        {
            // The form's default: no account number, so getPickGold returns early and the
            // recommended grid stays empty.
            InitializeComponent();
            init();
        }

        public branchPickGoldNew(String branch)
        {
            InitializeComponent();

            // An empty branch falls back to the default root branch.
            if (branch.Length > 0)
                topBranchID = branch;
            else
                topBranchID = "11005293";

            if (account_no.Length > 0)
            {
                topBranchID = AipTransUtil.GetProvinceBranchIdByAcccoutNo(Global.AccountType,account_no);
            }
        
            init();
        }

        public branchPickGoldNew(Control control,String v_sAccountNo, HashtableMsg hash)
        {
            InitializeComponent();

            // The root becomes the province branch derived from the account number; a null or
            // empty account keeps the default root, which init treats as the case with no product
            // data.
            if (v_sAccountNo != null && v_sAccountNo.Length > 0)
            {
                topBranchID = AipTransUtil.GetProvinceBranchIdByAcccoutNo(Global.AccountType, v_sAccountNo);
            }
            else
                topBranchID = "11005293";
            // These fields must be set before init, since init sends account_no and product_list
            // with its requests.
            c = control;
            product_list = hash;
            account_no = v_sAccountNo;

            init();
        }

        public branchPickGoldNew(Control control, String v_sAccountNo, HashtableMsg hash, String take_Type, String branch_id, String coffer_id)
        {
            InitializeComponent();

            if (v_sAccountNo != null && v_sAccountNo.Length > 0)
            {
                topBranchID = AipTransUtil.GetProvinceBranchIdByAcccoutNo(Global.AccountType, v_sAccountNo);
            }
            else
                topBranchID = "11005293";
            c = control;
            product_list = hash;
            account_no = v_sAccountNo;
            // Same as the three-argument constructor, plus the take type, branch and coffer that
            // request 8200331 also carries.
            takeGoldType = take_Type;
            this.branch_id = branch_id;
            this.coffer_id = coffer_id;

            init();
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public String productID
        {
            get
            {
                return this.product_id;
            }
            set
            {
                this.product_id = value;
            }
        }

        /// <summary>
        /// 账户号码
        /// </summary>
        public String accountNo
        {
            get
            {
                return this.account_no;
            }
            // Setting this after construction does not refill the grid, because getPickGold only
            // runs from init inside the constructors.
            set
            {
                this.account_no = value;
            }
        }

        /// <summary>
        /// 产品列表
        /// </summary>
        public HashtableMsg htm_product_list
        {
            get
            {
                return this.product_list;
            }
            // getBranchInfo reads product_list on every call, so a new list affects later
            // sub-branch lookups but not the grid that is already filled.
            set
            {
                this.product_list = value;
            }
        }


        /// <summary>
        /// 提金类型 1:批量 ，目前只有批量提金传入
        /// </summary>
        public String take_Gold_Type
        {
            get
            {
                return this.takeGoldType;
            }
            set
            {
                this.takeGoldType = value;
            }
        }

        /// <summary>
        /// 显示用数据初始化
        /// </summary>
        private void init()
        {
            // The checkbox column is added first, so it sits at index 0; lvResult_CellMouseClick
            // and cb_otherBranch_CheckedChanged both rely on that index.
            DataGridViewCheckBoxColumn cbColumn = new DataGridViewCheckBoxColumn();
            cbColumn.Name = "选择";
            cbColumn.ReadOnly = false;
            cbColumn.Width = 50; 
            lvResult.Columns.Add(cbColumn);

            almFieldName = AipTransUtil.GetListFromString(sColumnName);
            ArrayListMsg almHeadName = AipTransUtil.GetListFromString(sColumnText);
            ArrayListMsg almFieldWidth = AipTransUtil.GetListFromString(sColumnWidth);

            // Columns are named by the sColumnName fields, and the click handler reads cells by
            // the names branch_id and branch_name, so those names must stay in sColumnName.
            lvResult.AddColumn(almFieldName, almHeadName);
            lvResult.SetColumnWidth(almFieldName, almFieldWidth);

            getPickGold();
            lbBranchId.Text = "";
            string branchName = branchInfo.getBranchName(topBranchID);
            // The hidden checkBox1 offers the root branch itself as a choice only when request
            // 8001914 says that branch can hand out gold.
            if (judgeTopBranch(topBranchID))
            {
                checkBox1.Text = "[" + topBranchID + "]" + branchName;
            }
            else
            {
                checkBox1.Enabled = false;
            }

            // Handlers are attached before first is filled, so setting first.SelectedIndex below
            // already runs the cascade: lbBranchId gets the root branch and second is loaded with
            // its sub-branches.
            first.SelectedIndexChanged += first_SelectedValueChanged;
            second.SelectedIndexChanged += second_SelectedValueChanged;
            third.SelectedIndexChanged += third_SelectedIndexChanged;
            forth.SelectedIndexChanged += forth_SelectedIndexChanged;
            five.SelectedIndexChanged += five_SelectedIndexChanged;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;

            if (topBranchID.Equals("11005293")) //未加载产品信息时
            {
                // In this case nothing is selected, so lbBranchId keeps empty Text and a null Tag
                // until the user chooses.
                setComboBox(first, getBranchInfo(topBranchID));
                first.Focus();
            }
            else //加载产品信息时
            {
                first.Items.Clear();
                first.AddItem(topBranchID, "[" + topBranchID + "]" + branchName);
                first.SelectedIndex = 0;
                first.Enabled = false;              //提金只能在本分行进行
            }

            // The combo group starts hidden: cb_otherBranch moves down and the grid box grows by
            // exactly the group's height, and cb_otherBranch_CheckedChanged undoes this by the
            // same amount, so the two moves must stay symmetric.
            groupBoxGold1.Visible = false;
            cb_otherBranch.Location = new Point(cb_otherBranch.Location.X, cb_otherBranch.Location.Y + groupBoxGold1.Height);
            groupBoxGold3.Height += groupBoxGold1.Height;
            // The box is already unchecked from the designer, so this raises no CheckedChanged and
            // does not swap the layout back.
            cb_otherBranch.Checked = false;
        }

        /// <summary>
        /// Unchecking clears the choice. When the user unchecks it directly, the first combo is
        /// reloaded with the top branch's sub-branches.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                this.lbBranchId.Text = checkBox1.Text;
                this.lbBranchId.Tag = this.topBranchID;
            }
            else
            {
                this.lbBranchId.Text = string.Empty;
                this.lbBranchId.Tag = string.Empty;

                // Focus tells a direct click from the unchecking done by the combo handlers;
                // reloading first during a combo change would wipe the cascade the user is working
                // in.
                if (checkBox1.Focused)
                    setComboBox(first, getBranchInfo(topBranchID));
            }
        }

        void five_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo handler unchecks checkBox1 first, because that handler clears lbBranchId;
            // the lines after it then write this level's choice.
            checkBox1.Checked = false;
            this.lbBranchId.Text = five.Text.Trim();
            this.lbBranchId.Tag = five.SelectedItemValue;
        }

        void forth_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            this.lbBranchId.Text = forth.Text.Trim();
            this.lbBranchId.Tag = forth.SelectedItemValue;
            // Deeper levels are emptied before the next one loads, so a choice from an earlier
            // parent cannot remain on screen.
            five.Items.Clear();
            five.Text = "";

            setComboBox(five, getBranchInfo(forth.SelectedItemValue.ToString()));
        }

        void third_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            this.lbBranchId.Text = third.Text.Trim();
            this.lbBranchId.Tag = third.SelectedItemValue;
            five.Items.Clear();
            forth.Items.Clear();
            five.Text = "";
            forth.Text = "";
            setComboBox(forth, getBranchInfo(third.SelectedItemValue.ToString()));
        }

        void second_SelectedValueChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            this.lbBranchId.Text = second.Text.Trim();
            this.lbBranchId.Tag = second.SelectedItemValue;
            five.Items.Clear();
            forth.Items.Clear();
            third.Items.Clear();
            five.Text = "";
            forth.Text = "";
            third.Text = "";

            setComboBox(third, getBranchInfo(second.SelectedItemValue.ToString()));
        }

        /// <summary>
        /// A new first-level choice resets all four deeper levels and loads second with the
        /// sub-branches of the chosen branch.
        /// </summary>
        void first_SelectedValueChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            this.lbBranchId.Tag = first.SelectedItemValue;
            this.lbBranchId.Text = first.Text.Trim();
            five.Items.Clear();
            forth.Items.Clear();
            third.Items.Clear();
            second.Items.Clear();
            five.Text = "";
            forth.Text = "";
            third.Text = "";
            second.Text = "";
            setComboBox(second, getBranchInfo(first.SelectedItemValue.ToString()));
        }

        //8100078 下级分支机构查询
        private ArrayListMsg getBranchInfo(String branchID)
        {
            // Returns a list of two-item lists (branch ID, branch name), or null for an empty ID
            // or a failed response code; setComboBox treats null as no items.
            if (branchID.Equals(""))
            {
                return null;
            }
            ReqT8100078 req = new ReqT8100078();
            req.branch_id = branchID;
            req.product_list = this.product_list;
            RspT8100078 resp = new RspT8100078();
            MsgUtil.TransForNormal(req, resp);

            if (MsgUtil.CheckRspCode(resp))
            {
                ArrayListMsg rspArray = new ArrayListMsg();
                Object[] objlrspT8100094 = resp.htm_result_list.ToObjects(resp.GetType());
                foreach (RspT8100078 current in objlrspT8100094)
                {
                    ArrayListMsg arrayListMsg = new ArrayListMsg();
                    arrayListMsg.Add(current.branch_id);
                    arrayListMsg.Add(current.branch_name);
                    rspArray.Add(arrayListMsg);
                }
                return rspArray;
            }
            return null;
        }

        //获取顶级机构表示的机构是否能提金（机构是否为分行）
        private bool judgeTopBranch(String branchID)
        {
            // Returns the server's pick_flag; an empty ID or a failed response both give false.
            if (branchID.Equals(""))
                return false;
            ReqT8001914 req = new ReqT8001914();
            req.top_branch = branchID;
            RspT8001914 resp = new RspT8001914();
            MsgUtil.TransForNormal(req, resp);
            if (MsgUtil.CheckRspCode(resp))
                return resp.pick_flag;
            return false;
        }

        //对下拉列表赋值
        private void setComboBox(ComboBoxChar cbbc, ArrayListMsg alms)
        {
            cbbc.Items.Clear();
            if (alms == null)
                return;

            foreach (ArrayListMsg alm in alms)
            {
                // A pair (id, name) is listed as "[id]name" with id as the item value, the same
                // display form the grid click writes into lbBranchId.
                cbbc.AddItem(alm[0].ToString(), "[" + alm[0].ToString() + "]" + alm[1].ToString());
            }
        }

        public String getText()
        {
            // Returns the display text of the current choice, for example "[id]name", or an empty
            // string when nothing is chosen.
            return lbBranchId.Text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null Tag into an empty string, so with no choice made the
            // outcome depends on how IsBusinessHall treats an empty ID.
            if (!branchInfo.IsBusinessHall(Convert.ToString(this.lbBranchId.Tag)))
            {
                CommUtil.ShowInfoMsg("提金机构必须为网点");
                return;
            }
            if (c != null)
            {
                // An empty display text clears the caller's combo instead of writing a stale
                // value.
                if (this.lbBranchId.Text.Trim().Length > 0)
                {
                    CmbPickUpGoldBranchNew cmbBranchId = (CmbPickUpGoldBranchNew)c;
                    cmbBranchId.SelectedItemValue = this.lbBranchId.Tag.ToString();
                    cmbBranchId.SelectedItemText = this.lbBranchId.Text;
                }
                else
                {
                    CmbPickUpGoldBranchNew cmbBranchId = (CmbPickUpGoldBranchNew)c;
                    cmbBranchId.SelectedItemValue = string.Empty;
                    cmbBranchId.SelectedItemText = string.Empty;
                }
                
            }
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so the caller can tell it apart from a
            // confirm; c and lbBranchId are left as they are.
            this.Close();
        }

        //8200331 产品提金机构查询
        private void getPickGold()
        {
            if (String.IsNullOrEmpty(account_no))
            {
                return;
            }
            ReqT8200331 req = new ReqT8200331();
            req.account_no = account_no;
            req.product_list = product_list;
            req.takeGoldType = takeGoldType;
            req.branch_id = branch_id;  //客户交易网点
            req.coffer_id = coffer_id;  //客户所选金库序号
            RspT8200331 resp = new RspT8200331();
            MsgUtil.TransForNormal(req, resp);

            if (MsgUtil.CheckRspCode(resp))
            {
                ArrayListMsg rowDatas = new ArrayListMsg();
                // Each response row must hold at least four items, copied in the order of
                // sColumnName: ID, name, address and contact.
                foreach (ArrayListMsg rowData in resp.alm_aip_take_branch)
                {
                    ArrayListMsg clomnData = new ArrayListMsg();
                    clomnData.Add(rowData[0].ToString());//提金机构号
                    clomnData.Add(rowData[1].ToString());//提金机构名称
                    clomnData.Add(rowData[2].ToString());//提金机构地址
                    clomnData.Add(rowData[3].ToString());//提金机构联系方式
                    rowDatas.Add(clomnData);
                }
                this.lvResult.AddData(almFieldName, rowDatas);
                
            }
            //20190814不需要默认选中一行，防止客户错误操作
            if(lvResult.Rows.Count > 0 || lvResult.SelectedRows.Count > 0)
            {
                lvResult.Rows[0].Selected = false;
            }
        }

        private void setCmbEnabled(bool b)
        {
            first.Enabled = b;
            second.Enabled = b;
            third.Enabled = b;
            forth.Enabled = b;
            five.Enabled = b;
        }

        /// <summary>
        /// 清空CheckBoxes
        /// </summary>
        private void ClearCheckedBoxs(bool b)
        {
            for (int i = 0; i < lvResult.Rows.Count; i++)
            {
                // Called only with false in this form, to clear every tick before one row is
                // ticked or before the grid is disabled.
                lvResult.Rows[i].Cells[0].Value = b;
            }
        }

        /// <summary>
        /// lvResult_CellMouseClick 单元载体点击相应
        /// </summary>
        private void lvResult_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the checkbox column reacts, and RowIndex −1, the column header, is skipped.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                object o = lvResult.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (o is DataGridViewCheckBoxCell)
                {
                    DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)o;

                    // A null or false cell counts as unticked; ticking first clears every other
                    // row, so at most one row is ever ticked.
                    if (ch.Value == null || bool.Parse(ch.Value.ToString()) == false)
                    {
                        ClearCheckedBoxs(false);
                        ch.Value = true;
                        // Values are read through CurrentRow rather than e.RowIndex, so the
                        // clicked row must be the current row.
                        DataGridViewRow row = lvResult.CurrentRow;
                        lbBranchId.Text = "[" + row.Cells["branch_id"].Value.ToString() + "]" + row.Cells["branch_name"].Value.ToString();
                        lbBranchId.Tag = row.Cells["branch_id"].Value.ToString();
                    }
                    else
                    {
                        ch.Value = false;
                        // Unticking falls back to whatever first holds, which with the group
                        // hidden is usually the root branch.
                        lbBranchId.Text = first.Text.Trim();
                        lbBranchId.Tag = first.SelectedItemValue;
                    }
                }
            }
        }

        /// <summary>
        /// 选择其他提金网点点击触发事件
        /// </summary>
        private void cb_otherBranch_CheckedChanged(object sender, EventArgs e)
        {
            // Showing the combos hides the tick column and disables the grid, so the two paths
            // cannot both set lbBranchId.
            if (cb_otherBranch.Checked == true && groupBoxGold1.Visible == false)
            {
                groupBoxGold3.Height -= groupBoxGold1.Height;
                cb_otherBranch.Location = new Point(cb_otherBranch.Location.X, cb_otherBranch.Location.Y - groupBoxGold1.Height);
                groupBoxGold1.Visible = true;
                ClearCheckedBoxs(false);
                lvResult.Columns[0].Visible = false;
                lvResult.Enabled = false;
                // Setting index 0 runs first_SelectedValueChanged, which writes first's item into
                // lbBranchId and reloads second; first must hold at least one item here.
                first.SelectedIndex = 0;
            }

            if ((cb_otherBranch.Checked == false) && (groupBoxGold1.Visible == true))
            {
                // Setting −1 before 0 forces a SelectedIndexChanged even when index 0 is already
                // selected, so the cascade and lbBranchId go back to first's first item.
                first.SelectedIndex = -1;
                first.SelectedIndex = 0;
                groupBoxGold1.Visible = false;
                cb_otherBranch.Location = new Point(cb_otherBranch.Location.X, cb_otherBranch.Location.Y + groupBoxGold1.Height);
                groupBoxGold3.Height += groupBoxGold1.Height;
                lvResult.Columns[0].Visible = true;
                lvResult.Enabled = true;
            }
        }



    }
}
