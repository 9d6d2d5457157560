/*
 * Shows the financial managers assigned to the logged-in account with each one's share of
 * performance, lets the user edit the manager cells in a grid, and saves the list only when the
 * shares total exactly 100. ShowForm sets up the favourites icon and the four grid columns, then
 * calls init, which queries the back office and refills the grid. Saving checks every row, sends
 * the whole grid as one list and, on success, calls init again; the restore button also calls init
 * to drop edits. The add and delete buttons and their two input boxes are set not visible in the
 * designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using veldadex.trans;
using veldadex.trans.form;
using veldadex.trans.msg;
using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using veldadex.comm;

namespace veldadex.talmera.form.cust
{
    /// <summary>
    /// Screen for the account managers linked to the logged-in account and their share of
    /// performance; it loads them with T2012 and saves the whole list back with T2021.
    /// </summary>
    public class FrmBrokerModif : NormalBaseForm
    {
        //列表中字段列名
        private const string DgvBrokerName = "broker_id,percent,broker_value,percent_value";

        //列头中显示名
        private const string DgvBrokerValue = "理财经理,业绩占比,理财经理值,占比值";

        //列表中字段宽度
        private const string DgvBrokerWidth = "100,100,100,100";


        private veldadex.control.ButtonGold btnSave;
        private veldadex.control.ButtonGold btnDel;
        private veldadex.control.ButtonGold btnCancel;
        private veldadex.control.GroupBoxGold gbSearch;
        private veldadex.control.ButtonGold btnClose;
        private veldadex.control.GroupBoxGold WorkGroupBox;
        /// <summary>
        /// Columns are built by ShowForm and cells are read by index, so column 0 is the manager id
        /// and column 1 the share.
        /// </summary>
        public veldadex.control.DataGridViewGold dgvPercent;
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
        private veldadex.control.FaverFrmControl faverFrmControl1;
        private System.ComponentModel.IContainer components = null;

        //创建请求报文
        ReqT2012 m_req2012 = new ReqT2012();
        RspT2012 m_rsp2012 = new RspT2012();
        ReqT2021 m_req2021 = new ReqT2021();
        RspT2021 m_rsp2021 = new RspT2021();
        /// <summary>
        /// Column keys kept after ShowForm; the name, header and width lists give the grid its
        /// column names, header texts and widths.
        /// </summary>
        ArrayListMsg almBrokerName = new ArrayListMsg();
        int m_operflag = 0;

        public FrmBrokerModif()
        {
            InitializeComponent();
        }

        public void ShowForm(String s)
        {
            // Copies the menu item, back colour and picture name to the favourites control; a
            // picture name of "redheart" shows the red heart image, any other value the grey one.
            faverFrmControl1.menueItemInfo=this.menuItemInfo;
            faverFrmControl1.BackColor=faverFrmBackColor;
            faverFrmControl1.pic_name=pic_name;
            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }

            this.Show();
            // The commas in the column constants are swapped for the record separator so
            // ArrayListMsg can split them; all three lists must keep the same count and order.
            almBrokerName = new ArrayListMsg(DgvBrokerName.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almBrokerValue = new ArrayListMsg(DgvBrokerValue.Replace(',', Constant.SEPARATOR_RECORD[0]));
            ArrayListMsg almWidth = new ArrayListMsg(DgvBrokerWidth.Replace(',', Constant.SEPARATOR_RECORD[0]));
            // Columns are cleared first, so calling ShowForm again rebuilds them instead of adding
            // a second set.
            dgvPercent.Columns.Clear();
            dgvPercent.AddColumn(almBrokerName, almBrokerValue);
            dgvPercent.SetColumnWidth(almBrokerName, almWidth);
            // Switches from the designer's full-row selection to cell selection so a single
            // manager cell can be edited.
            dgvPercent.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // Only the manager column is editable, and the share column is read-only; the last two
            // columns stay hidden.
            dgvPercent.Columns["broker_id"].ReadOnly = false;
            dgvPercent.Columns["percent"].ReadOnly = true;
            dgvPercent.Columns["broker_value"].Visible = false;
            dgvPercent.Columns["percent_value"].Visible = false;

            // Loads the grid only after the columns exist, because init writes to Cells[0] and
            // Cells[1].
            init();
        }

        /// <summary>
        /// Reloads the list from the back office and discards unsaved edits, which is why the
        /// restore button simply calls it.
        /// </summary>
        private void init()
        {
            // Fresh request and response objects, so a reload never reuses fields from an earlier
            // reply.
            m_req2012 = new ReqT2012();
            m_rsp2012 = new RspT2012();
            // Account type "2" queries with flag 1 and type "3" with flag 2; any other type sends
            // the request's default flag.
            if (Global.AccountType == "2")
            {
                m_req2012.oper_flag = 1;
            }
            else if (Global.AccountType == "3")
            {
                m_req2012.oper_flag = 2;
            }
            // The account number is the logged-in user id from the global request header; the save
            // sends the same value.
            m_req2012.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(m_req2012, m_rsp2012);
            if (MsgUtil.CheckRspCode(m_rsp2012))
            {
                // The rows are cleared only after a good response, so a failed query leaves the
                // current grid as it was.
                dgvPercent.Rows.Clear();
                int i;
                foreach (ArrayListMsg alm in m_rsp2012.alm_broker_list)
                {
                    // Rows.Add returns the new row's index, which is used to fill its two cells.
                    i = dgvPercent.Rows.Add();
                    // Each record is read by position: field 0 is the manager id and field 1 is
                    // the share.
                    dgvPercent.Rows[i].Cells[0].Value = Convert.ToString(alm[0]);
                    dgvPercent.Rows[i].Cells[1].Value = Convert.ToString(alm[1]);
                }
                // Clears the selection on the first row, so nothing appears picked after a load.
                if (dgvPercent.Rows.Count > 0)
                    dgvPercent.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Builds the list sent on save, one (id, share) pair per row in grid order; an empty cell
        /// value makes ToString throw.
        /// </summary>
        private ArrayListMsg GetBrokerList()
        {
            // Each row becomes a two-item list and the outer list keeps grid order, e.g. rows (A,
            // 60) and (B, 40) give [[A,60],[B,40]].
            ArrayListMsg almResult = new ArrayListMsg();
            for (int i = 0; i < dgvPercent.Rows.Count; i++)
            {
                ArrayListMsg almTmp = new ArrayListMsg();
                DataGridViewRow dr = dgvPercent.Rows[i];
                almTmp.Add(dr.Cells[0].Value.ToString());
                almTmp.Add(dr.Cells[1].Value.ToString());
                almResult.Add(almTmp);
            }
            return almResult;
        }

        /// <summary>
        /// Empties the two input boxes used by the add button.
        /// </summary>
        private void ClearInput()
        {
            txtBrokerId.Text = "";
            txtBrokerPercent.Text = "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, before the base form
            // releases its own resources.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPercent)).BeginInit();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSave.Location = new System.Drawing.Point(584, 285);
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
            this.btnDel.Location = new System.Drawing.Point(282, 286);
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
            this.btnCancel.Location = new System.Drawing.Point(504, 285);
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
            this.gbSearch.Controls.Add(this.faverFrmControl1);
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
            this.gbSearch.Location = new System.Drawing.Point(6, 13);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(746, 314);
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
            this.txtBrokerPercent.Location = new System.Drawing.Point(99, 287);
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
            this.btnAdd.Location = new System.Drawing.Point(210, 286);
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
            this.btnClose.Location = new System.Drawing.Point(665, 285);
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
            this.txtBrokerId.Location = new System.Drawing.Point(99, 263);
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
            this.labelQryImp2.Location = new System.Drawing.Point(32, 293);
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
            this.labelQryImp1.Location = new System.Drawing.Point(8, 269);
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            this.dgvPercent.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPercent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvPercent.AutoSaveConfig = true;
            this.dgvPercent.CheckBoxes = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPercent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPercent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPercent.ConfigName = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPercent.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPercent.ExcelTableName = "数据列表";
            this.dgvPercent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvPercent.IsDispInvRowColor = true;
            this.dgvPercent.IsViewRowNum = true;
            this.dgvPercent.LeaveChecked = true;
            this.dgvPercent.Location = new System.Drawing.Point(11, 20);
            this.dgvPercent.Name = "dgvPercent";
            this.dgvPercent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPercent.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPercent.RowTemplate.Height = 23;
            this.dgvPercent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPercent.ShowContextMenuStrip = true;
            this.dgvPercent.Size = new System.Drawing.Size(380, 239);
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
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(758, 340);
            this.WorkGroupBox.TabIndex = 6;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(651, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 19;
            this.faverFrmControl1.TabStop = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Adds a row from the two input boxes after checking that both are filled and that the id
        /// is not already in the grid; the new row exists only in the grid until saved.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Ids are compared after trimming, so " 12" and "12" count as the same manager.
            if (txtBrokerId.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请输入理财经理编号！");
                txtBrokerId.Focus();
            }
            else if (txtBrokerPercent.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请输入业绩占比！");
                txtBrokerPercent.Focus();
            }
            else if (ExistBrokerInList(txtBrokerId.Text.Trim()) > -1)
            {
                CommUtil.ShowInfoMsg("该理财经理编号已添加！");
                txtBrokerId.Focus();
            }
            else
            {
                int i = dgvPercent.Rows.Add();
                DataGridViewRow dr = new DataGridViewRow();
                // dr ends up as the row at index i, so the two cell writes below land in the row
                // just added.
                dr = dgvPercent.Rows[i];
                dr.Cells[0].Value = txtBrokerId.Text.Trim();
                dr.Cells[1].Value = txtBrokerPercent.Text.Trim();
            }

        }

        /// <summary>
        /// Removes a row from the grid only; the change reaches the back office only when saved.
        /// </summary>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            if (dgvPercent.Rows.Count > 0)
            {
                // Removes the current row; this assumes a current row exists whenever the grid has
                // rows.
                dgvPercent.Rows.RemoveAt(dgvPercent.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Restore discards unsaved edits by reloading from the back office.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            init();
        }

        /// <summary>
        /// Validates every row, checks that the shares total 100, then sends the whole list as the
        /// account's managers.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Every row needs both an id and a share before the total is checked; the first blank
            // one stops the save.
            for (int i = 0; i < dgvPercent.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into "", so an untouched cell fails this
                // check the same way as an empty one.
                if (Convert.ToString(dgvPercent.Rows[i].Cells["broker_id"].Value) == "")
                {
                    CommUtil.ShowInfoMsg("理财经理不能为空");
                    return;
                }
                if (Convert.ToString(dgvPercent.Rows[i].Cells["percent"].Value) == "")
                {
                    CommUtil.ShowInfoMsg("请输入理财经理业绩占比！");
                    return;
                }
            }
            //判断所有占比是否总和为100
            decimal sbi = 0;
            for (int i = 0; i < dgvPercent.Rows.Count; i++)
            {
                // Each share text is trimmed, parsed as a double and then turned into a decimal,
                // so "12.34" adds 12.34 to the total.
                sbi += Convert.ToDecimal(Convert.ToDouble(Convert.ToString(dgvPercent.Rows[i].Cells["percent"].Value).Trim()));
            }
            // The total is summed as a decimal and must equal exactly 100, so for example
            // 33.33 + 33.33 + 33.34 is accepted.
            if (sbi != 100)
            {
                CommUtil.ShowInfoMsg("理财经理业绩占比之和应为100！");
            }
            else
            {
                m_req2021 = new ReqT2021();
                m_rsp2021 = new RspT2021();
                // Flag 3 sends the full list as the new set of managers for this account.
                m_req2021.oper_flag = 3;
                m_req2021.acct_no = Global.GReqHead.user_id;
                m_req2021.alm_broker_list = GetBrokerList();
                MsgUtil.TransForNormal(m_req2021, m_rsp2021);
                // On a failed reply nothing is reloaded, so the user's edits stay in the grid for
                // another try.
                if (MsgUtil.CheckRspCode(m_rsp2021))
                {
                    CommUtil.ShowInfoMsg("理财经理信息修改成功");
                    // After a successful save the list is reloaded so the grid shows what the back
                    // office now holds.
                    ClearInput();
                    init();
                }
            }

        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the index of the first row whose id matches exactly, or -1 if none does.
        /// </summary>
        private int ExistBrokerInList(string strBroker)
        {
            // Cells go through Convert.ToString, so a null id compares as "" and cannot match the
            // non-empty id passed in by the add handler.
            for (int i = 0; i < this.dgvPercent.Rows.Count; i++)
            {
                if (Convert.ToString(dgvPercent.Rows[i].Cells[0].Value) == strBroker)
                    return i;
            }
            return -1;
        }
    }
}
