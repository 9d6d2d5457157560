// 提金机构选择
using System;
using System.Windows.Forms;
using veldadex.control;
using veldadex.transAIPGS;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.transAIPGS.msg.req;
using veldadex.transAIPGS.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;
using veldadex.transPIM.msg.req;
using veldadex.transPIM.msg.rsp;
using veldadex.trans.form;

namespace veldadex.transPIM.form.branch
{
    /// <summary>
    /// 提金机构选择界面
    /// </summary>
    public partial class branchPickGold : PopupForm
    {

        #region 成员变量
        /// <summary>
        /// These three lists run in parallel and line up by position, so branch_id gets the first
        /// header and width 80. getPickGold copies four values per row in this same order, and
        /// lvResult_CellMouseClick reads cells by the names branch_id and branch_name, so
        /// reordering or renaming entries here breaks both.
        /// </summary>
        public const string sColumnName = "branch_id,branch_name,branch_address,branch_tel";
        public const string sColumnText = "机构号,机构名称,机构地址,联系方式";
        public const string sColumnWidth = "80,180,240,100";

        /// <summary>
        /// init fills this with the split sColumnName before getPickGold runs, and getPickGold
        /// passes it to AddData as the column keys for each row.
        /// </summary>
        ArrayListMsg almFieldName = new ArrayListMsg();
        /// <summary>
        /// btnOk_Click casts this to CmbPickUpGoldBranch, so callers that pass a control must pass
        /// that type; with null, OK writes nothing back.
        /// </summary>
        private Control c = null;//保存最近一次激发当前界面的那个控件,可通过此控件去更改保存的机构
        /// <summary>
        /// The default top branch. When topBranchID equals this value, init loads its subordinates
        /// into first and leaves first enabled. Any other value is put into first as its single,
        /// locked item.
        /// </summary>
        private string topBranchID = "11005293";
        private string product_id = "";
        /// <summary>
        /// getPickGold sends no request while this is empty, so the recommended grid stays empty.
        /// </summary>
        public string account_no = "";
        public HashtableMsg product_list = new HashtableMsg();//产品列表
        /// <summary>
        /// Sent as takeGoldType in the recommended-branch request. Only the value held when init
        /// runs is used, so changing take_Gold_Type afterwards does not reload the grid.
        /// </summary>
        public string takeGoldType = "1";//提金类型,默认为1

        #endregion

        #region 构造函数
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public branchPickGold()
        {
            // account_no is still empty here, so init skips the recommended-branch query and
            // topBranchID keeps its default.
            InitializeComponent();
            init();
        }

        /// <summary>
        /// 从指定的顶级机构开始查询
        /// </summary>
        /// <param name="branch"></param>
        public branchPickGold(string branch)
        {
            InitializeComponent();
            // An empty argument falls back to the default top branch.
            if (branch.Length > 0) topBranchID = branch;
            else topBranchID = "11005293";
            if (account_no.Length > 0)
            {
                topBranchID = AipTransUtil.GetProvinceBranchIdByAcccoutNo(Global.AccountType, account_no);
            }
            init();
        }
        public branchPickGold(Control control, string v_sAccountNo, HashtableMsg hash)
        {
            // The top branch is derived from the account number when one is given. The control,
            // product list and account are stored before init, because init's queries read
            // account_no, product_list and takeGoldType.
            InitializeComponent();
            if (v_sAccountNo != null && v_sAccountNo.Length > 0)
            {
                topBranchID = AipTransUtil.GetProvinceBranchIdByAcccoutNo(Global.AccountType, v_sAccountNo);
            }
            else topBranchID = "11005293";
            c = control;
            product_list = hash;
            account_no = v_sAccountNo;
            init();
        }
        public branchPickGold(Control control, string v_sAccountNo, HashtableMsg hash, string take_Type)
        {
            // Same as the three-argument constructor, but it also sets takeGoldType before init so
            // the recommended-branch request carries the given type.
            InitializeComponent();
            if (v_sAccountNo != null && v_sAccountNo.Length > 0)
            {
                topBranchID = AipTransUtil.GetProvinceBranchIdByAcccoutNo(Global.AccountType, v_sAccountNo);
            }
            else topBranchID = "11005293";
            c = control;
            product_list = hash;
            account_no = v_sAccountNo;
            takeGoldType = take_Type;
            init();
        }

        #endregion

        #region properties of the form
        public string productID
        {
            get
            {
                return product_id;
            }
            set
            {
                product_id = value;
            }
        }
        /// <summary>
        /// 账号
        /// </summary>
        public string accountNo
        {
            get
            {
                return account_no;
            }
            // Setting this after construction does not re-run getPickGold, so the grid keeps the
            // rows loaded for the original account.
            set
            {
                account_no = value;
            }
        }
        /// <summary>
        /// 产品列表
        /// </summary>
        public HashtableMsg htm_product_list
        {
            get
            {
                return product_list;
            }
            // A replacement list affects only later getBranchInfo calls, made when a combo
            // changes. It does not affect the grid already filled in init.
            set
            {
                product_list = value;
            }
        }
        /// <summary>
        /// 查询提金类型
        /// </summary>
        public string take_Gold_Type
        {
            get
            {
                return takeGoldType;
            }
            set
            {
                takeGoldType = value;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            // The check box column is added first, so it becomes column 0. lvResult_CellMouseClick
            // and ClearCheckedBoxs rely on that index. This local c hides the field c inside init.
            DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
            c.Name = "选择";
            c.ReadOnly = false;
            c.Width = 50;
            this.lvResult.Columns.Add(c);
            //add the columns to the listview
            this.almFieldName = AipTransUtil.GetListFromString(sColumnName);
            ArrayListMsg almFieldText = AipTransUtil.GetListFromString(sColumnText);
            ArrayListMsg almWidth = AipTransUtil.GetListFromString(sColumnWidth);

            // The data columns follow the check box column, and SetColumnWidth applies almWidth to
            // them by name.
            this.lvResult.AddColumn(this.almFieldName, almFieldText);
            this.lvResult.SetColumnWidth(this.almFieldName, almWidth);

            //获取提金机构
            getPickGold();

            
            // The label starts empty, and its Tag carries the branch id that OK checks. checkBox1
            // gets the top branch text only when judgeTopBranch reports true; otherwise it is
            // disabled. The designer already sets it to Visible false.
            this.lbBranchId.Text = "";
            string strBranchName = veldadex.comm.branchInfo.getBranchName(topBranchID);            
            if (judgeTopBranch(topBranchID))
            {
                this.checkBox1.Text = "[" + topBranchID + "]" + strBranchName;
            }
            else
            {
                checkBox1.Enabled = false;
            }
            // The handlers are attached before the combo setup below. Setting first.SelectedIndex
            // to 0 in the else branch therefore fires first_SelectedValueChanged, which puts the
            // top branch into lbBranchId and loads its subordinates into second. In the default
            // case, setComboBox only adds items without selecting one, so the label stays empty.
            this.first.SelectedIndexChanged += new EventHandler(first_SelectedValueChanged);
            this.second.SelectedIndexChanged += new EventHandler(second_SelectedValueChanged);
            this.third.SelectedIndexChanged += new EventHandler(third_SelectedIndexChanged);
            this.forth.SelectedIndexChanged += new EventHandler(forth_SelectedIndexChanged);
            this.five.SelectedIndexChanged += new EventHandler(five_SelectedIndexChanged);
            this.checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            //设置combobox
            if (topBranchID.Equals("11005293"))
            {
                setComboBox(first, getBranchInfo(topBranchID));
                first.Focus();
            }
            else
            {
                first.Items.Clear();
                first.AddItem(topBranchID, "[" + topBranchID + "]" + strBranchName);
                first.SelectedIndex = 0;
                first.Enabled = false;
            }
        }
        /// <summary>
        /// 上级营业网点被选中触发的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                // Checking the box picks the top branch itself: the label text shows it, and the
                // Tag holds its id for btnOk_Click.
                lbBranchId.Text = checkBox1.Text;
                lbBranchId.Tag = topBranchID;
            }
            else
            {
                lbBranchId.Text = string.Empty;
                lbBranchId.Tag = string.Empty;
                // Unchecking clears the choice. first is reloaded, dropping its selection, only
                // when the box itself has focus and the top branch is the default one.
                if (checkBox1.Focused && topBranchID.Equals("11005293"))
                    setComboBox(first, getBranchInfo(topBranchID));
            }
        }
        /// <summary>
        /// 五级别分行发生改变时触发的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void five_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lowest level has no combo below it, so this handler only records the choice.
            // Like every level handler, it clears checkBox1 so the top-branch pick and a combo
            // pick never coexist.
            checkBox1.Checked = false;
            lbBranchId.Text = five.Text.Trim();
            lbBranchId.Tag = five.SelectedItemValue;
        }
        /// <summary>
        /// 四级别分行发生改变时触发的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void forth_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            lbBranchId.Text = forth.Text.Trim();
            lbBranchId.Tag = forth.SelectedItemValue;
            // Changing a level empties every combo below it, items and text, before the next level
            // is filled. This way lower choices never stay from a previous parent. five is hidden
            // in the designer but still filled.
            five.Items.Clear();
            five.Text = "";
            setComboBox(five, getBranchInfo(forth.SelectedItemValue.ToString()));
        }
        /// <summary>
        /// 三级别分行发生改变时触发的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void third_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label and Tag always follow the combo changed most recently, so the deepest
            // level touched last is what OK submits.
            checkBox1.Checked = false;
            lbBranchId.Text = third.Text.Trim();
            lbBranchId.Tag = third.SelectedItemValue;
            five.Items.Clear();
            forth.Items.Clear();
            five.Text = "";
            forth.Text = "";
            setComboBox(forth, getBranchInfo(third.SelectedItemValue.ToString()));
        }
        /// <summary>
        /// 二级别分行发生改变时触发的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void second_SelectedValueChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            lbBranchId.Text = second.Text.Trim();
            lbBranchId.Tag = second.SelectedItemValue;
            five.Items.Clear();
            forth.Items.Clear();
            third.Items.Clear();
            five.Text = "";
            forth.Text = "";
            third.Text = "";
            // Loads third with the subordinates of the chosen second-level branch; a failed query
            // leaves third empty.
            setComboBox(third, getBranchInfo(second.SelectedItemValue.ToString()));
        }
        /// <summary>
        /// 一级别分行发生改变时触发的行为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void first_SelectedValueChanged(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            // Tag is set before Text here, but both come from first. At 929 and 940, resetting
            // first.SelectedIndex to -1 can run this handler, which is why those paths assign
            // lbBranchId afterwards.
            lbBranchId.Tag = first.SelectedItemValue;
            lbBranchId.Text = first.Text.Trim();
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
        /// <summary>
        /// 通过机构号获取下级机构
        /// </summary>
        /// <param name="branchID"></param>
        /// <returns></returns>
        private ArrayListMsg getBranchInfo(string branchID)
        {
            // An empty id returns null without sending a request. A failed response also returns
            // null. setComboBox treats null as no items.
            if (branchID.Equals(""))
            {
                return null;
            }
            ReqT8100078 reqT8100078 = new ReqT8100078();
            RspT8100078 rspT8100078 = new RspT8100078();
            reqT8100078.branch_id = branchID;
            reqT8100078.product_list = product_list;
            MsgUtil.TransForNormal(reqT8100078, rspT8100078);
            if (MsgUtil.CheckRspCode(rspT8100078))
            {
                ArrayListMsg aList = new ArrayListMsg();
                // Each entry of htm_result_list is turned into an RspT8100078 whose branch_id and
                // branch_name are read. The result is a list of [id, name] pairs, which is the
                // index 0 and index 1 shape setComboBox expects.
                object[] regArr = rspT8100078.htm_result_list.ToObjects(rspT8100078.GetType());
                foreach (RspT8100078 rsp in regArr)
                {
                    ArrayListMsg lm = new ArrayListMsg();
                    lm.Add(rsp.branch_id);
                    lm.Add(rsp.branch_name);
                    aList.Add(lm);
                }
                return aList;
            }
            return null;
        }
        /// <summary>
        /// 判断顶级机构是否属于营业网点
        /// </summary>
        /// <param name="branchID"></param>
        /// <returns></returns>
        private bool judgeTopBranch(string branchID)
        {
            // An empty id or a failed response both count as false, which leaves checkBox1
            // disabled in init.
            if (branchID.Equals(""))
            {
                return false;
            }
            ReqT8001914 reqT8001914 = new ReqT8001914();
            RspT8001914 rspT8001914 = new RspT8001914();
            reqT8001914.top_branch = branchID;
            MsgUtil.TransForNormal(reqT8001914, rspT8001914);
            if (MsgUtil.CheckRspCode(rspT8001914))
            {
                return rspT8001914.pick_flag;
            }
            return false;
        }
        /// <summary>
        /// 为combobox赋值
        /// </summary>
        /// <param name="cbbc"></param>
        /// <param name="alms"></param>
        private void setComboBox(ComboBoxChar cbbc, ArrayListMsg alms)
        {
            // Clearing happens first, so a null list leaves the combo empty. Each pair becomes an
            // item whose value is the id and whose text is "[id]name". For example, id 123 and
            // name North become the text "[123]North" with value "123".
            cbbc.Items.Clear();
            if (alms == null) return;
            foreach (ArrayListMsg list in alms)
            {
                cbbc.AddItem(list[0].ToString(), "[" + list[0].ToString() + "]" + list[1].ToString());
            }
        }
        /// <summary>
        /// 返回所选区域的text
        /// </summary>
        /// <returns></returns>
        public string getText()
        {
            // Returns the text of the current choice in the form "[id]name", or an empty string
            // when nothing is chosen.
            return lbBranchId.Text;
        }
        #endregion

        #region 响应控件事件
        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK is refused unless the chosen id is a business hall. With nothing chosen the Tag
            // is null or empty, and Convert.ToString turns null into an empty string before the
            // check.
            if (!branchInfo.IsBusinessHall(Convert.ToString(lbBranchId.Tag)))
            {
                CommUtil.ShowInfoMsg("提金机构必须为网点");
                return;
            }
            // The choice is written back to the calling control: its value is the id from the Tag
            // and its text is the label. An empty label clears both on that control.
            if (c != null)
            {
                CmbPickUpGoldBranch cp;
                if (lbBranchId.Text.Trim().Length > 0)
                {
                    cp = (CmbPickUpGoldBranch)c;
                    cp.SelectedItemValue = lbBranchId.Tag.ToString();
                    cp.SelectedItemText = lbBranchId.Text;
                }
                else
                {
                    cp = (CmbPickUpGoldBranch)c;
                    cp.SelectedItemValue = string.Empty;
                    cp.SelectedItemText = string.Empty;
                }
            }
            // 设置窗口返回值为 OK
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult here and without touching the calling control.
            this.Close();
        }
        /// <summary>
        /// 获取提金机构
        /// </summary>
        private void getPickGold()
        {
            
            // An empty or null account number stops the query before any request is built.
            if (String.IsNullOrEmpty(account_no)) return;
            ReqT8200311 reqT8200311 = new ReqT8200311();
            RspT8200311 rspT8200311 = new RspT8200311();

            reqT8200311.account_no = account_no;
            reqT8200311.product_list = product_list;
            reqT8200311.takeGoldType = takeGoldType;
      
            MsgUtil.TransForNormal(reqT8200311, rspT8200311);

            if (MsgUtil.CheckRspCode(rspT8200311))
            {
                ArrayListMsg almData = new ArrayListMsg();

                // Each returned row must hold at least four entries. They are copied as strings in
                // the order of sColumnName: id, name, address, contact.
                foreach (ArrayListMsg almfield in rspT8200311.alm_aip_take_branch)
                {

                    ArrayListMsg lsttemp = new ArrayListMsg();
                    lsttemp.Add(almfield[0].ToString());

                    lsttemp.Add(almfield[1].ToString());

                    lsttemp.Add(almfield[2].ToString());

                    lsttemp.Add(almfield[3].ToString());

                    almData.Add(lsttemp);

                }
                // AddData places each value under the matching column name, leaving column 0, the
                // check box, unset until the user clicks it.
                this.lvResult.AddData(almFieldName, almData);
            }
            // Drops the grid's automatic selection of row 0, so no recommended branch looks chosen
            // before its check box is ticked.
            if (lvResult.Rows.Count > 0 || lvResult.SelectedRows.Count > 0)
            {
                lvResult.Rows[0].Selected = false;
            }
        }
        /// <summary>
        /// 完全启用或禁用cmb
        /// </summary>
        /// <param name="b"></param>
        private void setCmbEnabled(bool b)
        {
            // Enabling also turns on first, even when init locked it to a single top branch.
            first.Enabled = b;
            second.Enabled = b;
            third.Enabled = b;
            forth.Enabled = b;
            five.Enabled = b;
        }
        /// <summary>
        /// 清除所有checkboxes
        /// </summary>
        private void ClearCheckedBoxs(bool b)
        {
            // Sets column 0 of every row to the given value; with false it keeps at most one row
            // ticked.
            for (int i = 0; i < lvResult.Rows.Count; i++)
            {
                this.lvResult.Rows[i].Cells[0].Value = b;
            }
        }
        /// <summary>
        /// 单击checkbox事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvResult_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks on the check box column count; RowIndex -1 is the header row and is
            // ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                object o = this.lvResult.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (o is DataGridViewCheckBoxCell)
                {
                    DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)o;
                    //如果为假。
                    if (ck.Value == null || !Boolean.Parse(ck.Value.ToString()))
                    {
                        ClearCheckedBoxs(false);
                        ck.Value = true;
                        setCmbEnabled(false);
                        first.SelectedIndex = -1;
                        DataGridViewRow r = lvResult.CurrentRow;
                        lbBranchId.Text = "[" + r.Cells["branch_id"].Value.ToString() + "]" + r.Cells["branch_name"].Value.ToString();
                        lbBranchId.Tag = r.Cells["branch_id"].Value.ToString();

                    }
                    else
                    {

                        // Unticking the row re-enables the combos and clears the choice, so OK
                        // will then refuse until another branch is picked.
                        ck.Value = false;
                        setCmbEnabled(true);
                        first.SelectedIndex = -1;
                        lbBranchId.Text = string.Empty;
                        lbBranchId.Tag = string.Empty;
                    }

                }

            }
        }
        #endregion
    }
}
