/*
 * Lets the user choose which contract codes are shown and in what order, using a grid whose rows
 * hold a checkbox in column 0, a contract_id and an order number. Init loads the list saved under
 * "prod_code_stor", numbers the checked entries and moves them to the top. Up and Down swap a
 * checked row with its neighbour, and most edits end in setOrderByCheckBox, which renumbers the
 * checked rows 1..n from top to bottom. An order cell is non-empty exactly when its checkbox is
 * ticked, because setCheckedByOrder and setOrderByCheckBox each copy one state onto the other. On
 * closing, WriteProdCodeStor saves the grid order, with a 1/0 flag per row, to the config and to
 * Global.GAlmProdCodeStor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.trans.msg;
using veldadex.dbcache;

namespace veldadex.trans.form.trader
{
    public class FrmCfgProdCode : PopupForm
    {
        /// <summary>
        /// Parallel comma lists in which the nth entry of each describes the same column, so a new
        /// column needs an entry in all three; the names are also the keys used by
        /// Cells["contract_id"] and Cells["order"].
        /// </summary>
        private const string sColumnText = "合约代码,序号";
        private const string sColumnName = "contract_id,order";
        private const string sColumnWidth = "135,50";
        
        private System.Windows.Forms.GroupBox WorkGroupBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private veldadex.control.ButtonGold btnExit;
        private veldadex.control.ButtonGold btnDown;
        private veldadex.control.ButtonGold btnUp;
        private veldadex.control.ButtonGold btnReset;

        private Label label1;
        private CheckBox chkAll;
        private veldadex.control.DataGridViewGold dgProductSN;
        /// <summary>
        /// Commas are replaced by the first character of Constant.SEPARATOR_RECORD before each list
        /// is built into an ArrayListMsg.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg(sColumnName.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnText = new ArrayListMsg(sColumnText.Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg(sColumnWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Row index of the current selection, kept up to date by the click and selection handlers
        /// and read by Up and Down; it is -1 until a row is chosen, which btnDown treats as row 0
        /// and btnUp ignores.
        /// </summary>
        private int index = -1;
        private Button button1;
        /// <summary>
        /// Tracks the select-all state on its own, so chkAll_CheckedChanged toggles on this flag
        /// rather than on chkAll.Checked.
        /// </summary>
        private bool checkallFlag = false;
        private System.ComponentModel.IContainer components = null;

        public FrmCfgProdCode()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 28-03-2011将已选中的合约提到前面
        /// </summary>
        public void orderCheckedItemHead()
        {
            try
            {
                // Rows with a non-empty order go to alm1 and the others to alm2, each keeping grid
                // order, so the split is stable: A(1), B(""), C(2) becomes A(1), C(2), B("");
                // order values are not renumbered here.
                ArrayListMsg alm1 = new ArrayListMsg();
                ArrayListMsg alm2 = new ArrayListMsg();
                for (int i = 0; i < dgProductSN.Rows.Count; i++)
                {
                    if (dgProductSN.Rows[i].Cells["order"].Value.ToString() != "")
                    {
                        ArrayListMsg alm3 = new ArrayListMsg();
                        alm3.Add(dgProductSN.Rows[i].Cells["contract_id"].Value);
                        alm3.Add(dgProductSN.Rows[i].Cells["order"].Value);
                        alm1.Add(alm3);
                    }
                    else {
                        ArrayListMsg alm3 = new ArrayListMsg();
                        alm3.Add(dgProductSN.Rows[i].Cells["contract_id"].Value);
                        alm3.Add(dgProductSN.Rows[i].Cells["order"].Value);
                        alm2.Add(alm3);
                    }
                }
                // The grid is rebuilt from the checked rows, with the rest appended after them;
                // the lists carry only contract_id and order, so the checkboxes are then restored
                // from the order column.
                dgProductSN.Rows.Clear();
                dgProductSN.AddData(almColumnName,alm1);
                dgProductSN.AddDataAfter(almColumnName, alm2);
                setCheckedByOrder();
                // The top row becomes the selection and index is set to match, so Up and Down act
                // on it next.
                index = 0;
                dgProductSN.Rows[index].Selected = true;
            }
            catch (System.Exception e)
            {
                string msg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(msg);
            }
        }
        /// <summary>
        /// Builds the columns, then the rows from the saved config, where each entry is
        /// [contract_id, flag] and a flag of "1" means the code is checked.
        /// </summary>
        public void Init()
        {            
            try
            {
                this.dgProductSN.Columns.Clear();
                this.dgProductSN.Rows.Clear();
                dgProductSN.AddColumn(almColumnName, almColumnText);
                dgProductSN.SetColumnWidth(almColumnName, almColumnWidth);
                this.dgProductSN.SetColumnAlign(almColumnName, "3");
                this.dgProductSN.ReadOnly = true;

                ArrayListMsg alm = IniFile.readConfigByArrayListMsg("prod_code_stor");
                this.dgProductSN.Rows.Clear();
                // Running counter for checked entries: saved X "1", Y "0", Z "1" become X(1),
                // Y(""), Z(2), which orderCheckedItemHead reorders to X(1), Z(2), Y("").
                int i = 1;
                ArrayListMsg almP = new ArrayListMsg();
                ArrayListMsg almR = new ArrayListMsg();
                for (int r = 0; r < alm.Count; r++) {
                    almR = new ArrayListMsg();
                    ArrayListMsg almTmp = (ArrayListMsg)alm[r];
                    bool isChecked = "1".Equals(almTmp[1].ToString());
                    almR.Add(almTmp[0]);
                    almR.Add(isChecked?(i++).ToString():"") ;
                    almP.Add(almR);
                }
                dgProductSN.AddData(almColumnName, almP);
                setCheckedByOrder();
                orderCheckedItemHead();
                // The selection handler is attached only after loading, so the inserts and the
                // row-0 selection made above do not call it.
                dgProductSN.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dgProductSN_RowStateChanged);
            }
            catch (System.Exception e)
            {
                string msg = CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(msg);
            }
        }
        //根据序列填充checkbox
        public void setCheckedByOrder() {
            // A row is checked exactly when its order cell is non-empty; every order cell must
            // hold a non-null value because ToString is called on it.
            for(int i=0;i<dgProductSN.Rows.Count;i++){
                if (dgProductSN.Rows[i].Cells["order"].Value.ToString() != ""){
                    dgProductSN.Rows[i].Cells["chkColumn"].Value = true;
                }
                else{
                    dgProductSN.Rows[i].Cells["chkColumn"].Value = false;
                }
            }
        }
        /// <summary>
        /// The inverse of setCheckedByOrder: it walks the rows top to bottom and gives checked rows
        /// 1, 2, 3… and unchecked rows "". For example, checked rows at positions 0, 2 and 3 get 1,
        /// 2 and 3. The cast requires every checkbox cell to hold a bool.
        /// </summary>
        public void setOrderByCheckBox()
        {
            int order = 0;
            for (int i = 0; i < dgProductSN.Rows.Count; i++)
            {
                if ((bool)(dgProductSN.Rows[i].Cells["chkColumn"].Value) == true)
                {
                    order++;
                    dgProductSN.Rows[i].Cells["order"].Value = order.ToString();
                }
                else {
                    dgProductSN.Rows[i].Cells["order"].Value = "";
                }
                
            }
        }
        
        /// <summary>
        /// Replaces the grid with every code from DBCache.GetProdCode(false), numbered in cache
        /// order so all come out checked; nothing is saved until WriteProdCodeStor runs on close.
        /// </summary>
        public void ResetProCodeStor()
        {
            this.dgProductSN.Rows.Clear();
            ArrayListMsg almData = new ArrayListMsg();

            ProdCode[] dbData = DBCache.GetProdCode(false);
            int i = 0;
            foreach (ProdCode pc in dbData)
            {
                ArrayListMsg alm = new ArrayListMsg();
                i++;
                alm.Add(pc.prod_code);
                alm.Add(i.ToString());
                almData.Add(alm);
            }
            dgProductSN.AddData(almColumnName,almData);
            setCheckedByOrder();
        }
        /// <summary>
        /// Writes one [contract_id, flag] entry per row in the same shape Init reads, so the
        /// on-screen row order becomes the saved order; the flag is "1" when the order cell is
        /// filled.
        /// </summary>
        public void WriteProdCodeStor()
        {
            ArrayListMsg al = new ArrayListMsg();
            for (int i = 0; i < dgProductSN.Rows.Count; i++)
            {
                ArrayListMsg alm = new ArrayListMsg();
                String contract_id = dgProductSN.Rows[i].Cells["contract_id"].Value.ToString();
                alm.Add(contract_id);
                if (dgProductSN.Rows[i].Cells["order"].Value.ToString() != "")
                {
                    alm.Add("1");
                }
                else {
                    alm.Add("0");
                }
                al.Add(alm);
            }
            // The global list receives the same entries that are written to the config.
            Global.GAlmProdCodeStor = al;
            IniFile.writeConfigByArrayListMsg("prod_code_stor", al);
        }

        // <summary>
        // 确认选择
        // </summary>
        private void buttonGold1_Click(object sender, EventArgs e)
        {
                // Closing goes through FormClosing, whose handler saves the grid; the main form,
                // when present, is then asked to reload its market form.
                Close();
                if (Global.GMainForm != null)
                    Global.GMainForm.ReLoadMarketForm();
            
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The selection handler is detached while the rows are replaced, so selections made
            // during the reload cannot renumber rows before setCheckedByOrder sets their
            // checkboxes; removing a new delegate instance works because delegates compare by
            // target and method.
            this.dgProductSN.RowStateChanged -= new DataGridViewRowStateChangedEventHandler(dgProductSN_RowStateChanged);
            ResetProCodeStor();
            this.dgProductSN.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dgProductSN_RowStateChanged);
        }

        private void FrmCfgProdCode_Load(object sender, EventArgs e)
        {
            Init();            
        }

        private void FrmCfgProdCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing the form saves the current grid.
            WriteProdCodeStor();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            //current 当前选中行
            int current = index;
            // A value below 1 means the top row or no selection (-1), and neither has a row above
            // to swap with.
            if (current < 1)
            { return; }
            else if (dgProductSN.Rows[current].Cells["chkColumn"].Value.Equals(true) && dgProductSN.Rows[current].Selected)//如果CheckBox被选中，则表示当前行可以改变顺序
            {
                if (current >= 1)
                {
                    DataGridViewRow dvr = new DataGridViewRow();
                    dvr = dgProductSN.Rows[current];
                    // The current row's values are saved as strings before the swap, so the
                    // checkbox bool becomes "True" or "False"; column 0 is turned back into a bool
                    // with Equals("True"), while columns 1 and 2 are swapped as text.
                    string[] temp = new string[3];
                    temp[0] = dgProductSN.Rows[current].Cells[0].Value.ToString();
                    temp[1] = dgProductSN.Rows[current].Cells[1].Value.ToString();
                    temp[2] = dgProductSN.Rows[current].Cells[2].Value.ToString();
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0)
                        {
                            dgProductSN.Rows[current].Cells[i].Value = dgProductSN.Rows[current - 1].Cells[i].Value.Equals(true);
                            dgProductSN.Rows[current - 1].Cells[i].Value = temp[i].Equals("True");
                        }
                        else {
                            dgProductSN.Rows[current].Cells[i].Value = dgProductSN.Rows[current-1].Cells[i].Value;
                            dgProductSN.Rows[current - 1].Cells[i].Value = temp[i];
                        }
                    }
                    dgProductSN.Rows[current-1].Selected = true;
                    dgProductSN.Rows[current].Selected = false;
                    index = current - 1;
                    dgProductSN.FirstDisplayedScrollingRowIndex = index;
                    // The swapped order cells are overwritten here; with A(1) above B(2), moving B
                    // up leaves B(1), A(2).
                    setOrderByCheckBox();
                }
            }
            
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // With no row chosen yet, Down acts on row 0.
            if (index == -1) {
                index = 0;
            }
            //current 当前选中行
            int current = index;
            // The last row has nothing below it to swap with.
            if (current == dgProductSN.Rows.Count-1)
            { return; }
            else if (dgProductSN.Rows[current].Cells["chkColumn"].Value.Equals(true) && dgProductSN.Rows[current].Selected)//如果CheckBox被选中，则表示当前行可以改变顺序
            {
                if (current >= 0)
                {
                    DataGridViewRow dvr = new DataGridViewRow();
                    dvr = dgProductSN.Rows[current];
                    // Same swap as in btnUp_Click, but with the row below.
                    string[] temp = new string[3];
                    temp[0] = dgProductSN.Rows[current].Cells[0].Value.ToString();
                    temp[1] = dgProductSN.Rows[current].Cells[1].Value.ToString();
                    temp[2] = dgProductSN.Rows[current].Cells[2].Value.ToString();
                    for (int i = 0; i < 3; i++)
                    {
                        if (i == 0)
                        {
                            dgProductSN.Rows[current].Cells[i].Value = dgProductSN.Rows[current + 1].Cells[i].Value.Equals(true);
                            dgProductSN.Rows[current + 1].Cells[i].Value = temp[i].Equals("True");
                        }
                        else
                        {
                            dgProductSN.Rows[current].Cells[i].Value = dgProductSN.Rows[current + 1].Cells[i].Value;
                            dgProductSN.Rows[current + 1].Cells[i].Value = temp[i];
                        }
                    }
                    dgProductSN.Rows[current + 1].Selected = true;
                    dgProductSN.Rows[current].Selected = false;
                    index = current + 1;
                    dgProductSN.FirstDisplayedScrollingRowIndex = index;
                    // Renumbering runs after the selection moves, so the order column follows the
                    // new positions.
                    setOrderByCheckBox();
                } 
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Each change flips every row between all checked and all unchecked, then renumbers.
            if (!checkallFlag)
            {
                for (int i = 0; i < dgProductSN.Rows.Count; i++)
                {
                    dgProductSN.Rows[i].Cells["chkColumn"].Value = true;
                }
                checkallFlag = true;
            }
            else {
                for (int i = 0; i < dgProductSN.Rows.Count; i++)
                {
                    dgProductSN.Rows[i].Cells["chkColumn"].Value = false;
                }
                checkallFlag = false;
            }
            setOrderByCheckBox();
        }

        private void dgProductSN_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click records its row for Up and Down; a click in column 0, the checkbox,
            // renumbers so the order column follows the change.
            index = e.RowIndex;
            if (e.ColumnIndex == 0)
            {
                setOrderByCheckBox();
            }
        }

        private void dgProductSN_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Only a row becoming selected counts, and deselection events are ignored; the grid is
            // repainted and then renumbered.
            if (e.StateChanged == DataGridViewElementStates.Selected)
            {
                if (dgProductSN.Rows[e.Row.Index].Selected)
                {
                    index = e.Row.Index;
                    dgProductSN.Refresh();
                    setOrderByCheckBox();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Detached for the same reason as in btnReset_Click; orderCheckedItemHead sets index
            // and selects row 0 itself.
            dgProductSN.RowStateChanged -= new DataGridViewRowStateChangedEventHandler(dgProductSN_RowStateChanged);
            orderCheckedItemHead();
            dgProductSN.RowStateChanged += new DataGridViewRowStateChangedEventHandler(dgProductSN_RowStateChanged);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, when
            // disposing is true.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnReset = new veldadex.control.ButtonGold();
            this.btnExit = new veldadex.control.ButtonGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dgProductSN = new veldadex.control.DataGridViewGold();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDown = new veldadex.control.ButtonGold();
            this.btnUp = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductSN)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.WorkGroupBox.Controls.Add(this.groupBox2);
            this.WorkGroupBox.Controls.Add(this.groupBox1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(5, 5);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(339, 489);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.btnReset);
            this.groupBox2.Controls.Add(this.btnExit);
            this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox2.Location = new System.Drawing.Point(7, 434);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(326, 49);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnReset.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnReset.Location = new System.Drawing.Point(56, 17);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 25);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "恢复默认";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnExit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnExit.Location = new System.Drawing.Point(233, 17);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "确定";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.dgProductSN);
            this.groupBox1.Controls.Add(this.chkAll);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnDown);
            this.groupBox1.Controls.Add(this.btnUp);
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point(6, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 415);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.button1.Location = new System.Drawing.Point(251, 201);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 24);
            this.button1.TabIndex = 7;
            this.button1.Text = "已勾选";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dgProductSN
            // 
            this.dgProductSN.AllowUserToAddRows = false;
            this.dgProductSN.AllowUserToDeleteRows = false;
            this.dgProductSN.AllowUserToOrderColumns = true;
            this.dgProductSN.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgProductSN.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProductSN.AutoSaveConfig = true;
            this.dgProductSN.CheckBoxes = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProductSN.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgProductSN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProductSN.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgProductSN.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgProductSN.ExcelTableName = "数据列表";
            this.dgProductSN.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgProductSN.IsDispInvRowColor = true;
            this.dgProductSN.IsViewRowNum = false;
            this.dgProductSN.LeaveChecked = true;
            this.dgProductSN.Location = new System.Drawing.Point(8, 32);
            this.dgProductSN.Name = "dgProductSN";
            this.dgProductSN.ReadOnly = true;
            this.dgProductSN.RowHeadersVisible = false;
            this.dgProductSN.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgProductSN.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgProductSN.RowTemplate.Height = 23;
            this.dgProductSN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProductSN.ShowContextMenuStrip = true;
            this.dgProductSN.Size = new System.Drawing.Size(230, 356);
            this.dgProductSN.StartRowNum = 0;
            this.dgProductSN.TabIndex = 2;
            this.dgProductSN.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProductSN_CellContentClick);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.chkAll.Location = new System.Drawing.Point(6, 394);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 0;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "合约代码:";
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnDown.Location = new System.Drawing.Point(251, 131);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(58, 24);
            this.btnDown.TabIndex = 3;
            this.btnDown.Text = "下移";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnUp.Location = new System.Drawing.Point(251, 70);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(58, 24);
            this.btnUp.TabIndex = 2;
            this.btnUp.Text = "上移";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // FrmCfgProdCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(356, 506);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmCfgProdCode";
            this.Text = "设置合约代码的显示顺序";
            this.Load += new System.EventHandler(this.FrmCfgProdCode_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCfgProdCode_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductSN)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
