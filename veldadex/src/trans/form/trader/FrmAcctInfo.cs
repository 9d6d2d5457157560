/*
 * Shows one account's fund, inventory and position figures in three read-only two-column grids,
 * each rebuilt from a ReqT1020 reply. Load fills both product combos from DBCache and loads the
 * fund grid. When the form is first shown, the first item of each combo is selected, and their
 * SelectedIndexChanged handlers then query inventory and either forward or deferred positions for
 * that product. Every query clears its grid, sends a request for AcctNo through
 * MsgUtil.TransForNormal, and adds name/value rows through AddRowData only when CheckRspCode
 * passes. The context menu opens configuration dialogs or reuses global quotation and status
 * windows.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using veldadex.control;
using veldadex.comm;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.security;

namespace veldadex.trans.form.trader
{
    /// <summary>
    /// The favourite icon setup in Load reads menuItemInfo, faverFrmBackColor and pic_name through
    /// this without declaring them, so they come from NormalBaseForm.
    /// </summary>
    public class FrmAcctInfo : NormalBaseForm
    {
        #region 变量定义
        /// <summary>
        /// The designer container owns cmsMarket, which is created with it, and Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        private ContextMenuStrip cmsMarket;
        //弹出菜单
        private ToolStripMenuItem mmenuProdDetail;
        //显示详细行情
        private ToolStripMenuItem menuProdSort;
        //调整显示顺序
        private ToolStripMenuItem menuProdField;
        //调整显示字段
        private ToolStripMenuItem menuViewDeliQuo;
        //显示交收行情
        private ToolStripMenuItem menuProdStat;
        //显示交易状态

        //纪录现货库存信息
        private ArrayList m_alStorInfo = null;
        //纪录远期当前仓位信息
        private ArrayList m_alForwardPosi = null;
        //纪录延期仓位信息
        private ArrayList m_alDeferPosi = null;
        /// <summary>
        /// Account number copied into acct_no of every ReqT1020 this form sends, so all three grids
        /// describe the same account.
        /// </summary>
        private string AcctNo = "";
        private string AcctName = "";
        private string ProdCodeTemp = "";

        private GroupBoxGold WorkGroupBox;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private ButtonGold ReFrushBtn;
        /// <summary>
        /// Fund grid, rebuilt whole by DispFundInfo on Load and on each refresh click.
        /// </summary>
        private DataGridViewGold dgvFundInfo;
        private DataGridViewTextBoxColumn FieldName;
        private DataGridViewTextBoxColumn FieldValue;
        private SplitContainer splitContainer2;
        private GroupBox groupBox2;
        /// <summary>
        /// Inventory grid, filled only through DispStorInfo after the variety combo's selection
        /// changes.
        /// </summary>
        private DataGridViewGold dgvStorInfo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Despite the name, this combo is filled with product codes. Its handler,
        /// cmbProdCode_SelectedIndexChanged, maps the chosen code to a variety for the inventory
        /// query.
        /// </summary>
        private ComboBoxChar cmbVarietyId;
        private LabelQueryImp labelQueryImp2;
        private GroupBox groupBox3;
        /// <summary>
        /// One grid serves both forward and deferred positions, so it shows whichever of those
        /// queries ran last.
        /// </summary>
        private DataGridViewGold dgvPosiInfo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Its handler, cmbProdCode1_SelectedIndexChanged, picks the forward or the deferred query
        /// from the product's market.
        /// </summary>
        private ComboBoxChar cmbProdCode;
        private LabelQueryImp labelQueryImp1;
        private GroupBoxGold groupBoxGold2;
        private GroupBoxGold groupBoxGold1;
        private ButtonGold buttonGold1;
        private ButtonGold Button_Exit;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp3;
        /// <summary>
        /// Favourite icon whose menu info, colour and image are set in FrmAcctInfo_Load.
        /// </summary>
        private FaverFrmControl faverFrmControl1;
        #endregion

        //菜单打开时(按名称创建)：当前登录账户
        public FrmAcctInfo() : this(Global.ACCT_NO, Global.UserName, "")
        {
        }

        //构造函数
        public FrmAcctInfo(string acctno, string acctname, string prodcode)
        {
            // Account and product values are stored before InitializeComponent so they are in
            // place before any control event can read them.
            AcctNo = acctno;
            AcctName = acctname;
            ProdCodeTemp = prodcode;
            this.InitializeComponent();
        }

        /// <summary>
        /// Exceptions from Show are logged and swallowed, so the caller gets no indication of
        /// failure.
        /// </summary>
        public void ShowForm(string str)
        {
            try
            {
                this.Show();
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not when called from a
        /// finalizer, and before the base form releases its own resources.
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
        /// Builds the layout. WorkGroupBox holds splitContainer1, with the fund grid on the left
        /// and splitContainer2 on the right splitting inventory from positions, plus the top bar
        /// with the close button and the favourite icon. The handler names are crossed:
        /// cmbVarietyId fires cmbProdCode_SelectedIndexChanged and cmbProdCode fires
        /// cmbProdCode1_SelectedIndexChanged. Each grid gets its name column before its value
        /// column, which AddRowData depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAcctInfo));
            this.cmsMarket = new ContextMenuStrip(this.components);
            this.menuProdSort = new ToolStripMenuItem();
            this.menuProdField = new ToolStripMenuItem();
            this.mmenuProdDetail = new ToolStripMenuItem();
            this.menuViewDeliQuo = new ToolStripMenuItem();
            this.menuProdStat = new ToolStripMenuItem();
            this.WorkGroupBox = new GroupBoxGold();
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.ReFrushBtn = new ButtonGold();
            this.dgvFundInfo = new DataGridViewGold();
            this.FieldName = new DataGridViewTextBoxColumn();
            this.FieldValue = new DataGridViewTextBoxColumn();
            this.splitContainer2 = new SplitContainer();
            this.groupBox2 = new GroupBox();
            this.dgvStorInfo = new DataGridViewGold();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.cmbVarietyId = new ComboBoxChar();
            this.labelQueryImp2 = new LabelQueryImp();
            this.groupBox3 = new GroupBox();
            this.dgvPosiInfo = new DataGridViewGold();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.cmbProdCode = new ComboBoxChar();
            this.labelQueryImp1 = new LabelQueryImp();
            this.groupBoxGold2 = new GroupBoxGold();
            this.labelQueryImp4 = new LabelQueryImp();
            this.labelQueryImp3 = new LabelQueryImp();
            this.Button_Exit = new ButtonGold();
            this.groupBoxGold1 = new GroupBoxGold();
            this.buttonGold1 = new ButtonGold();
            this.faverFrmControl1 = new FaverFrmControl();
            this.cmsMarket.SuspendLayout();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFundInfo)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStorInfo)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosiInfo)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsMarket
            // 
            this.cmsMarket.Items.AddRange(new ToolStripItem[] {
            this.menuProdSort,
            this.menuProdField,
            this.mmenuProdDetail,
            this.menuViewDeliQuo,
            this.menuProdStat});
            this.cmsMarket.Name = "cmsMarket";
            this.cmsMarket.Size = new Size(149, 114);
            // 
            // menuProdSort
            // 
            this.menuProdSort.Name = "menuProdSort";
            this.menuProdSort.Size = new Size(148, 22);
            this.menuProdSort.Text = "设置显示顺序";
            this.menuProdSort.Click += new EventHandler(this.menuProdSort_Click);
            // 
            // menuProdField
            // 
            this.menuProdField.Name = "menuProdField";
            this.menuProdField.Size = new Size(148, 22);
            this.menuProdField.Text = "设置显示字段";
            this.menuProdField.Click += new EventHandler(this.menuProdField_Click);
            // 
            // mmenuProdDetail
            // 
            this.mmenuProdDetail.Name = "mmenuProdDetail";
            this.mmenuProdDetail.Size = new Size(148, 22);
            this.mmenuProdDetail.Text = "显示详细行情";
            // 
            // menuViewDeliQuo
            // 
            this.menuViewDeliQuo.Name = "menuViewDeliQuo";
            this.menuViewDeliQuo.Size = new Size(148, 22);
            this.menuViewDeliQuo.Text = "显示交收行情";
            this.menuViewDeliQuo.Click += new EventHandler(this.menuViewDeliQuo_Click);
            // 
            // menuProdStat
            // 
            this.menuProdStat.Name = "menuProdStat";
            this.menuProdStat.Size = new Size(148, 22);
            this.menuProdStat.Text = "显示交易状态";
            this.menuProdStat.Click += new EventHandler(this.menuProdStat_Click);
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold2);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new Point(3, -6);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(836, 355);
            this.WorkGroupBox.TabIndex = 1;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer1.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new Point(11, 70);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new Size(816, 276);
            this.splitContainer1.SplitterDistance = 270;
            this.splitContainer1.TabIndex = 17;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ReFrushBtn);
            this.groupBox1.Controls.Add(this.dgvFundInfo);
            this.groupBox1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBox1.Location = new Point(4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(263, 267);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "资金情况(单位:元)";
            // 
            // ReFrushBtn
            // 
            this.ReFrushBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ReFrushBtn.ImeMode = ImeMode.KatakanaHalf;
            this.ReFrushBtn.Location = new Point(181, 11);
            this.ReFrushBtn.Name = "ReFrushBtn";
            this.ReFrushBtn.Size = new Size(75, 23);
            this.ReFrushBtn.TabIndex = 2;
            this.ReFrushBtn.Text = "刷新(&R)";
            this.ReFrushBtn.UseVisualStyleBackColor = true;
            this.ReFrushBtn.Click += new EventHandler(this.ReFrushBtn_Click);
            // 
            // dgvFundInfo
            // 
            this.dgvFundInfo.AllowUserToAddRows = false;
            this.dgvFundInfo.AllowUserToDeleteRows = false;
            this.dgvFundInfo.AllowUserToOrderColumns = true;
            this.dgvFundInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.dgvFundInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFundInfo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvFundInfo.AutoSaveConfig = true;
            this.dgvFundInfo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvFundInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFundInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFundInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.FieldName,
            this.FieldValue});
            this.dgvFundInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvFundInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFundInfo.ExcelTableName = "数据列表";
            this.dgvFundInfo.ImeMode = ImeMode.KatakanaHalf;
            this.dgvFundInfo.IsDispInvRowColor = true;
            this.dgvFundInfo.IsViewRowNum = true;
            this.dgvFundInfo.LeaveChecked = true;
            this.dgvFundInfo.Location = new Point(6, 37);
            this.dgvFundInfo.Name = "dgvFundInfo";
            this.dgvFundInfo.ReadOnly = true;
            this.dgvFundInfo.RowHeadersWidth = 25;
            this.dgvFundInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.Black;
            this.dgvFundInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFundInfo.RowTemplate.Height = 23;
            this.dgvFundInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvFundInfo.ShowContextMenuStrip = true;
            this.dgvFundInfo.Size = new Size(250, 226);
            this.dgvFundInfo.StartRowNum = 0;
            this.dgvFundInfo.TabIndex = 1;
            // 
            // FieldName
            // 
            this.FieldName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FieldName.FillWeight = 73.09649F;
            this.FieldName.HeaderText = "名称";
            this.FieldName.Name = "FieldName";
            this.FieldName.ReadOnly = true;
            this.FieldName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // FieldValue
            // 
            this.FieldValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FieldValue.FillWeight = 106.9036F;
            this.FieldValue.HeaderText = "数值(单位:元)";
            this.FieldValue.Name = "FieldValue";
            this.FieldValue.ReadOnly = true;
            this.FieldValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splitContainer2.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel2.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer2.Size = new Size(542, 276);
            this.splitContainer2.SplitterDistance = 271;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvStorInfo);
            this.groupBox2.Controls.Add(this.cmbVarietyId);
            this.groupBox2.Controls.Add(this.labelQueryImp2);
            this.groupBox2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBox2.Location = new Point(3, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(263, 267);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "库存情况(单位:克)";
            // 
            // dgvStorInfo
            // 
            this.dgvStorInfo.AllowUserToAddRows = false;
            this.dgvStorInfo.AllowUserToDeleteRows = false;
            this.dgvStorInfo.AllowUserToOrderColumns = true;
            this.dgvStorInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            this.dgvStorInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStorInfo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvStorInfo.AutoSaveConfig = true;
            this.dgvStorInfo.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvStorInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvStorInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStorInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvStorInfo.ConfigName = "";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvStorInfo.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvStorInfo.ExcelTableName = "数据列表";
            this.dgvStorInfo.ImeMode = ImeMode.KatakanaHalf;
            this.dgvStorInfo.IsDispInvRowColor = true;
            this.dgvStorInfo.IsViewRowNum = true;
            this.dgvStorInfo.LeaveChecked = true;
            this.dgvStorInfo.Location = new Point(5, 37);
            this.dgvStorInfo.Name = "dgvStorInfo";
            this.dgvStorInfo.ReadOnly = true;
            this.dgvStorInfo.RowHeadersWidth = 25;
            this.dgvStorInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = Color.White;
            dataGridViewCellStyle8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = Color.Black;
            this.dgvStorInfo.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvStorInfo.RowTemplate.Height = 23;
            this.dgvStorInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStorInfo.ShowContextMenuStrip = true;
            this.dgvStorInfo.Size = new Size(253, 226);
            this.dgvStorInfo.StartRowNum = 0;
            this.dgvStorInfo.TabIndex = 14;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 77.66499F;
            this.dataGridViewTextBoxColumn1.HeaderText = "名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 102.3351F;
            this.dataGridViewTextBoxColumn2.HeaderText = "数值(单位:克)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbVarietyId
            // 
            this.cmbVarietyId.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbVarietyId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbVarietyId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbVarietyId.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbVarietyId.FormattingEnabled = true;
            this.cmbVarietyId.ImeMode = ImeMode.KatakanaHalf;
            this.cmbVarietyId.IsNotNull = false;
            this.cmbVarietyId.IsNull = false;
            this.cmbVarietyId.Location = new Point(144, 12);
            this.cmbVarietyId.Name = "cmbVarietyId";
            this.cmbVarietyId.SelectedItemValue = "";
            this.cmbVarietyId.Size = new Size(113, 22);
            this.cmbVarietyId.TabIndex = 12;
            this.cmbVarietyId.TagLabel = "";
            this.cmbVarietyId.SelectedIndexChanged += new EventHandler(this.cmbProdCode_SelectedIndexChanged);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "交割品种";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new Point(86, 16);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(53, 12);
            this.labelQueryImp2.TabIndex = 13;
            this.labelQueryImp2.Text = "交割品种";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dgvPosiInfo);
            this.groupBox3.Controls.Add(this.cmbProdCode);
            this.groupBox3.Controls.Add(this.labelQueryImp1);
            this.groupBox3.ImeMode = ImeMode.KatakanaHalf;
            this.groupBox3.Location = new Point(1, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(263, 267);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "仓位情况(单位:手)";
            // 
            // dgvPosiInfo
            // 
            this.dgvPosiInfo.AllowUserToAddRows = false;
            this.dgvPosiInfo.AllowUserToDeleteRows = false;
            this.dgvPosiInfo.AllowUserToOrderColumns = true;
            this.dgvPosiInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = Color.Lavender;
            this.dgvPosiInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPosiInfo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPosiInfo.AutoSaveConfig = true;
            this.dgvPosiInfo.CheckBoxes = false;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dgvPosiInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPosiInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPosiInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvPosiInfo.ConfigName = "";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.White;
            dataGridViewCellStyle11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            this.dgvPosiInfo.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPosiInfo.ExcelTableName = "数据列表";
            this.dgvPosiInfo.ImeMode = ImeMode.KatakanaHalf;
            this.dgvPosiInfo.IsDispInvRowColor = true;
            this.dgvPosiInfo.IsViewRowNum = true;
            this.dgvPosiInfo.LeaveChecked = true;
            this.dgvPosiInfo.Location = new Point(6, 37);
            this.dgvPosiInfo.Name = "dgvPosiInfo";
            this.dgvPosiInfo.ReadOnly = true;
            this.dgvPosiInfo.RowHeadersWidth = 25;
            this.dgvPosiInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.BackColor = Color.White;
            dataGridViewCellStyle12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = Color.Black;
            this.dgvPosiInfo.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPosiInfo.RowTemplate.Height = 23;
            this.dgvPosiInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPosiInfo.ShowContextMenuStrip = true;
            this.dgvPosiInfo.Size = new Size(253, 226);
            this.dgvPosiInfo.StartRowNum = 0;
            this.dgvPosiInfo.TabIndex = 16;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 77.66499F;
            this.dataGridViewTextBoxColumn3.HeaderText = "名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.FillWeight = 102.3351F;
            this.dataGridViewTextBoxColumn4.HeaderText = "数值(单位:手)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // cmbProdCode
            // 
            this.cmbProdCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbProdCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbProdCode.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbProdCode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbProdCode.FormattingEnabled = true;
            this.cmbProdCode.ImeMode = ImeMode.KatakanaHalf;
            this.cmbProdCode.IsNotNull = false;
            this.cmbProdCode.IsNull = false;
            this.cmbProdCode.Location = new Point(145, 12);
            this.cmbProdCode.Name = "cmbProdCode";
            this.cmbProdCode.SelectedItemValue = "";
            this.cmbProdCode.Size = new Size(113, 22);
            this.cmbProdCode.TabIndex = 14;
            this.cmbProdCode.TagLabel = "";
            this.cmbProdCode.SelectedIndexChanged += new EventHandler(this.cmbProdCode1_SelectedIndexChanged);
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "合约代码";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(87, 16);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(53, 12);
            this.labelQueryImp1.TabIndex = 15;
            this.labelQueryImp1.Text = "合约代码";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold2.Controls.Add(this.Button_Exit);
            this.groupBoxGold2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new Point(4, 10);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new Size(826, 43);
            this.groupBoxGold2.TabIndex = 16;
            this.groupBoxGold2.TabStop = false;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "交割品种";
            this.labelQueryImp4.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new Point(203, 18);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new Size(53, 12);
            this.labelQueryImp4.TabIndex = 16;
            this.labelQueryImp4.Text = "交割品种";
            this.labelQueryImp4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "交割品种";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new Point(26, 18);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(53, 12);
            this.labelQueryImp3.TabIndex = 15;
            this.labelQueryImp3.Text = "交割品种";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Button_Exit
            // 
            this.Button_Exit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Button_Exit.BackgroundImage = ((Image)(resources.GetObject("Button_Exit.BackgroundImage")));
            this.Button_Exit.ImeMode = ImeMode.KatakanaHalf;
            this.Button_Exit.Location = new Point(621, 13);
            this.Button_Exit.Name = "Button_Exit";
            this.Button_Exit.Size = new Size(76, 23);
            this.Button_Exit.TabIndex = 15;
            this.Button_Exit.Text = "关闭(&Q)";
            this.Button_Exit.UseVisualStyleBackColor = true;
            this.Button_Exit.Click += new EventHandler(this.btnExit_Click);
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.buttonGold1);
            this.groupBoxGold1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new Point(4, 59);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(826, 291);
            this.groupBoxGold1.TabIndex = 17;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "详细信息";
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonGold1.ImeMode = ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new Point(729, 255);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new Size(76, 23);
            this.buttonGold1.TabIndex = 15;
            this.buttonGold1.Text = "关闭(&Q)";
            this.buttonGold1.UseVisualStyleBackColor = true;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = Color.Transparent;
            this.faverFrmControl1.ImeMode = ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new Point(729, 14);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new Size(88, 22);
            this.faverFrmControl1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 17;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmAcctInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(842, 353);
            this.Controls.Add(this.WorkGroupBox);
            this.DoubleBuffered = true;
            this.Name = "FrmAcctInfo";
            this.Text = "FrmAcctInfo";
            this.Load += new EventHandler(this.FrmAcctInfo_Load);
            this.cmsMarket.ResumeLayout(false);
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFundInfo)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStorInfo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPosiInfo)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once per instance. It sets up the icon, fills the combos, loads funds, then
        /// arranges for the default selections to happen after the first display.
        /// </summary>
        private void FrmAcctInfo_Load(object sender, EventArgs e)
        {
            //加载收藏图标
            faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = this.faverFrmBackColor;
            faverFrmControl1.pic_name = this.pic_name;
            // Only the exact name "redheart" gets the red icon. Any other value, including empty,
            // falls back to gray.
            if (this.pic_name == "redheart")
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }
            //调整窗体
            this.Size = new Size(0, 0);
            // Both combos get the same DBCache product list. The inventory handler resolves the
            // chosen text back through GetProdCodeInfo, so the text must stay a product code.
            DBCache.GetProdCode(cmbVarietyId, false, false);
            DBCache.GetProdCode(cmbProdCode, false, false);
            // Funds are loaded here, before the Shown selections set off the inventory and
            // position queries.
            DispFundInfo();
            // The Shown handler is attached here, so the default selections are made only once the
            // form is first displayed. Load fires once per instance, so it is attached only once.
            this.Shown += new EventHandler(FrmAcctInfo_Shown);
        }

        /// <summary>
        /// These index changes are what first fill the inventory and position grids. Until the form
        /// is shown, those two grids are empty.
        /// </summary>
        void FrmAcctInfo_Shown(object sender, EventArgs e)
        {
            // Each combo is selected only when it has items, which avoids an out-of-range index on
            // an empty list. Setting SelectedIndex raises SelectedIndexChanged for any attached
            // handler.
            if (cmbVarietyId.Items.Count > 0) cmbVarietyId.SelectedIndex = 0;
            if (cmbProdCode.Items.Count > 0) cmbProdCode.SelectedIndex = 0;
        }

        #region 敲代码时随着输入内容定位内容

        //下拉框1的输入事件
        private void cmbExchCode_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        // 查询资金信息
        public void DispFundInfo()
        {
            // The grid is cleared before the request, so a failed reply or a repeated refresh
            // leaves it empty instead of appending or showing stale rows.
            this.dgvFundInfo.Rows.Clear();

            // The same request type serves all three grids. The qry_* flags choose which sections
            // the reply carries, and only the fund fields of this reply are displayed below.
            ReqT1020 req = new ReqT1020();
            RspT1020 rsp = new RspT1020();

            // Every query in this form sets oper_flag to 1 and differs only in which qry_ flags it
            // sets.
            req.oper_flag = 1;
            req.acct_no = this.AcctNo;
            req.qry_cust_info = "1";
            req.qry_fund = "1";
            req.qry_storage = "1";
            req.qry_forward = "1";
            req.qry_defer = "1";
            req.qry_surplus = "1";

            // The reply is written into rsp in place, so its fields can only be read after the
            // response code check below.
            MsgUtil.TransForNormal((ReqBase)req, (RspBase)rsp);

            // When the response code check fails, nothing is shown.
            if (MsgUtil.CheckRspCode(rsp))
            {
                // Both values are parsed with double.Parse, so an empty or non-numeric field in
                // the reply throws here rather than showing a blank grid.
                double dbSurPlus = double.Parse(rsp.r_surplus);
                double dbUseBal = double.Parse(rsp.f_can_use_bal);
                // A loss lowers the usable balance after P/L, but a gain is never added to it. For
                // example, usable 10000 and surplus -1500 give 8500, while surplus +2000 leaves
                // 10000.
                double dbPingYinUseBal = dbUseBal;
                if (dbSurPlus < 0)
                    dbPingYinUseBal = dbUseBal + dbSurPlus;

                // Row order here is display order. Example: a surplus of -1500 reaches AddRowData
                // as FmtMoney("-1500"), which parses as negative, so the cell turns green.
                AddRowData("浮动盈亏", QueryFormat.FmtMoney(dbSurPlus.ToString()), this.dgvFundInfo);
                AddRowData("盈亏后可用", QueryFormat.FmtMoney(dbPingYinUseBal.ToString()), this.dgvFundInfo);
                // From this row on, the raw reply strings go straight to FmtMoney. The first two
                // rows are values computed above.
                AddRowData("当前余额", QueryFormat.FmtMoney(rsp.f_curr_bal), this.dgvFundInfo);
                AddRowData("可用金额", QueryFormat.FmtMoney(rsp.f_can_use_bal), this.dgvFundInfo);
                AddRowData("可提金额", QueryFormat.FmtMoney(rsp.f_can_get_bal), this.dgvFundInfo);
                AddRowData("当日入金", QueryFormat.FmtMoney(rsp.f_in_bal), this.dgvFundInfo);
                AddRowData("当日出金", QueryFormat.FmtMoney(rsp.f_out_bal), this.dgvFundInfo);
                AddRowData("买入金额", QueryFormat.FmtMoney(rsp.f_buy_bal), this.dgvFundInfo);
                AddRowData("卖出金额", QueryFormat.FmtMoney(rsp.f_sell_bal), this.dgvFundInfo);
                AddRowData("交易冻结资金", QueryFormat.FmtMoney(rsp.f_exch_froz_bal), this.dgvFundInfo);
                AddRowData("持仓保证金", QueryFormat.FmtMoney(rsp.f_posi_margin), this.dgvFundInfo);
                AddRowData("开户保证金", QueryFormat.FmtMoney(rsp.f_base_margin), this.dgvFundInfo);
                AddRowData("提货保证金", QueryFormat.FmtMoney(rsp.f_take_margin), this.dgvFundInfo);
                AddRowData("仓储费保证金", QueryFormat.FmtMoney(rsp.f_stor_margin), this.dgvFundInfo);
                AddRowData("铂金冻结资金", QueryFormat.FmtMoney(rsp.f_pt_reserve), this.dgvFundInfo);
                AddRowData("交割准备金", QueryFormat.FmtMoney(rsp.f_ag_margin), this.dgvFundInfo);
                AddRowData("远期浮亏冻结", QueryFormat.FmtMoney(rsp.f_forward_froz), this.dgvFundInfo);
                AddRowData("交易费用", QueryFormat.FmtMoney(rsp.f_exch_fare), this.dgvFundInfo);
            }
        }

        //查询现货库存信息
        public void DispStorInfo()
        {
            // Only the storage section is requested, so this reply is read solely through
            // hlm_stor_info.
            this.dgvStorInfo.Rows.Clear();

            // Unlike the fund query, only qry_storage is set, so the reply carries just the
            // inventory section.
            ReqT1020 req = new ReqT1020();
            RspT1020 rsp = new RspT1020();

            req.oper_flag = 1;
            req.acct_no = this.AcctNo;
            req.qry_storage = "1";

            MsgUtil.TransForNormal((ReqBase)req, (RspBase)rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                // 显示请求返回的数据
                object[] objs = rsp.hlm_stor_info.ToObjects(rsp.GetType());
                // Each entry of hlm_stor_info is turned into an RspT1020, so the s_ fields are
                // read from the entry and not from rsp itself.
                foreach (RspT1020 obj in objs)
                {
                    // The lookup uses the combo's current text and is repeated for every returned
                    // record. If the text is not a known product code, nothing is added and the
                    // grid stays empty.
                    ProdCode prodCode = DBCache.GetProdCodeInfo(cmbVarietyId.Text);
                    if (prodCode != null)
                    {
                        if (obj.s_variety_id == prodCode.variety_id)
                        {
                            // The variety id is replaced by its name from DBCache.GetVariety. The
                            // quantity and cost fields below use plain ToString, not FmtMoney.
                            AddRowData("品种名称", DBCache.GetVariety(obj.s_variety_id), this.dgvStorInfo);
                            AddRowData("当前库存", obj.s_curr_amt.ToString(), this.dgvStorInfo);
                            AddRowData("可用库存", obj.s_can_use_amt.ToString(), this.dgvStorInfo);
                            AddRowData("可提库存", obj.s_can_get_amt.ToString(), this.dgvStorInfo);
                            AddRowData("当日入库", obj.s_day_deposit.ToString(), this.dgvStorInfo);
                            AddRowData("当日出库", obj.s_day_draw.ToString(), this.dgvStorInfo);
                            AddRowData("成交买入", obj.s_real_buy_amt.ToString(), this.dgvStorInfo);
                            AddRowData("成交卖出", obj.s_real_sell_amt.ToString(), this.dgvStorInfo);
                            AddRowData("报单冻结", obj.s_entr_sell_amt.ToString(), this.dgvStorInfo);
                            AddRowData("提货冻结", obj.s_app_froz_amt.ToString(), this.dgvStorInfo);
                            AddRowData("库存成本", obj.s_unit_cost.ToString(), this.dgvStorInfo);
                            // Only the first inventory record with a matching variety is shown.
                            break;
                        }
                    }
                }
            }
        }

        //查询远期仓位信息
        private void DispForwardPosi(string v_sProdCode)
        {
            // Clearing here also removes any deferred rows left in the shared position grid.
            this.dgvPosiInfo.Rows.Clear();

            ReqT1020 req = new ReqT1020();
            RspT1020 rsp = new RspT1020();

            req.oper_flag = 1;
            req.acct_no = this.AcctNo;
            // Only the forward section is requested, and it is read from htm_t5_info.
            req.qry_forward = "1";
            MsgUtil.TransForNormal((ReqBase)req, (RspBase)rsp);

             if (MsgUtil.CheckRspCode(rsp))
            {
                // Forward positions come back in htm_t5_info, and the t5_ fields are read from
                // each entry.
                object[] objs = rsp.htm_t5_info.ToObjects(rsp.GetType());
                foreach (RspT1020 obj in objs)
                {
                    // Only the first record with this contract code is shown. If none matches, the
                    // grid stays empty because it was cleared above.
                    if (obj.t5_prod_code == v_sProdCode)
                    {
                        // The t5_ values are passed to the grid as returned, with no money
                        // formatting.
                        AddRowData("合约代码", obj.t5_prod_code, this.dgvPosiInfo);
                        AddRowData("当前多仓", obj.t5_long_amt, this.dgvPosiInfo);
                        AddRowData("当前空仓", obj.t5_short_amt, this.dgvPosiInfo);
                        AddRowData("可用多仓", obj.t5_can_use_long, this.dgvPosiInfo);
                        AddRowData("可用空仓", obj.t5_can_use_short, this.dgvPosiInfo);
                        AddRowData("当日开多仓", obj.t5_day_open_long, this.dgvPosiInfo);
                        AddRowData("当日开空仓", obj.t5_day_open_short, this.dgvPosiInfo);
                        break;
                    }
                }
            }
        }

        //查询延期合约持仓信息
        private void DispDeferPosi(string v_sProdCode)
        {
            // Clearing here also removes any forward rows left in the shared position grid.
            this.dgvPosiInfo.Rows.Clear();

            ReqT1020 req = new ReqT1020();
            RspT1020 rsp = new RspT1020();

            req.oper_flag = 1;
            req.acct_no = this.AcctNo;
            // Only the deferred section is requested, and it is read from htm_td_info.
            req.qry_defer = "1";
            MsgUtil.TransForNormal((ReqBase)req, (RspBase)rsp);

            if (MsgUtil.CheckRspCode(rsp))
            {
                // Deferred positions come back in htm_td_info, and the td_ fields are read from
                // each entry.
                object[] objs = rsp.htm_td_info.ToObjects(rsp.GetType());
                foreach (RspT1020 obj in objs)
                {
                    // The first match wins, as in the forward query. The price and margin fields
                    // go through FmtMoney, but the lot counts are shown as returned.
                    if (obj.td_prod_code == v_sProdCode)
                    {
                        // A match adds 23 rows: 15 counts shown as returned, then 8 price and
                        // margin rows formatted with FmtMoney.
                        AddRowData("合约代码", obj.td_prod_code, this.dgvPosiInfo);
                        AddRowData("当前多仓", obj.td_long_amt, this.dgvPosiInfo);
                        AddRowData("当前空仓", obj.td_short_amt, this.dgvPosiInfo);
                        AddRowData("可用多仓", obj.td_can_use_long, this.dgvPosiInfo);
                        AddRowData("可用空仓", obj.td_can_use_short, this.dgvPosiInfo);
                        AddRowData("当日开多仓", obj.td_day_open_long, this.dgvPosiInfo);
                        AddRowData("当日开空仓", obj.td_day_open_short, this.dgvPosiInfo);
                        AddRowData("当日平多仓", obj.td_day_cov_long, this.dgvPosiInfo);
                        AddRowData("当日平空仓", obj.td_day_cov_short, this.dgvPosiInfo);
                        AddRowData("当日交割多仓", obj.td_day_deli_long, this.dgvPosiInfo);
                        AddRowData("当日交割空仓", obj.td_day_deli_short, this.dgvPosiInfo);
                        AddRowData("当日平多仓冻结", obj.td_day_cov_long_froz, this.dgvPosiInfo);
                        AddRowData("当日平空仓冻结", obj.td_day_cov_short_froz, this.dgvPosiInfo);
                        AddRowData("当日交割多仓冻结", obj.td_day_deli_long_forz, this.dgvPosiInfo);
                        AddRowData("当日交割空仓冻结", obj.td_day_deli_short_forz, this.dgvPosiInfo);
                        AddRowData("多头开仓均价", QueryFormat.FmtMoney(obj.td_long_open_avg_price), this.dgvPosiInfo);
                        AddRowData("空头开仓均价", QueryFormat.FmtMoney(obj.td_short_open_avg_price), this.dgvPosiInfo);
                        AddRowData("多头持仓均价", QueryFormat.FmtMoney(obj.td_long_posi_avg_price), this.dgvPosiInfo);
                        AddRowData("空头持仓均价", QueryFormat.FmtMoney(obj.td_short_posi_avg_price), this.dgvPosiInfo);
                        AddRowData("多头持仓保证金", QueryFormat.FmtMoney(obj.td_long_margin), this.dgvPosiInfo);
                        AddRowData("空头持仓保证金", QueryFormat.FmtMoney(obj.td_short_margin), this.dgvPosiInfo);
                        AddRowData("上日结算价", QueryFormat.FmtMoney(obj.td_last_settle_price), this.dgvPosiInfo);
                        AddRowData("当日结算价", QueryFormat.FmtMoney(obj.td_day_settle_price), this.dgvPosiInfo);
                        break;
                    }
                }
            }
        }

        //为交易等的详细信息赋值
        public void AddRowData(string id, string value, DataGridViewGold dgv)
        {
            // The row is added before its cells are filled, and the alternating colours are
            // reapplied after every row. This relies on the grid having exactly two columns, name
            // then value.
            int iRow = dgv.Rows.Add();
            // Rows.Add returns the new row's index, which is used to fetch the row so its cells
            // can be styled and filled.
            DataGridViewRow row = dgv.Rows[iRow];

            //根据大于0小于0来显示正负的浮动盈亏
            if (id == "浮动盈亏")
            {
                // The value arriving here has already been through QueryFormat.FmtMoney, so that
                // formatted text must still parse as a decimal or this throws. Zero counts as a
                // gain and is shown in red; only negatives turn green.
                if (decimal.Parse(value) >= 0)
                {
                    row.Cells[1].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    row.Cells[1].Style.ForeColor = System.Drawing.Color.Green;
                }
            }

            // Cells are addressed by position, so column 0 receives the label and column 1 the
            // value.
            row.Cells[0].Value = id;
            row.Cells[1].Value = value;

            // Called once per added row, so the 23 deferred rows restyle the whole grid 23 times.
            dgv.SetInvRowBackColor();
        }

        #region 从已记录的列表中查找信息
        //获取品种库存信息
        private RspT1020 GetStorInfo(string v_sProdCode)
        {
            if (v_sProdCode != null && m_alStorInfo != null)
            {
                // Inventory is kept per variety, so the contract code is first mapped to its
                // variety through DBCache. Null is returned when the code is null, the list is
                // absent, the code is unknown, or no variety matches.
                ProdCode prodCode = DBCache.GetProdCodeInfo(v_sProdCode);
                if (prodCode != null)
                {
                    foreach (RspT1020 obj in m_alStorInfo)
                    {
                        // Unlike DispStorInfo, this search reads the cached m_alStorInfo and sends
                        // no request.
                        if (obj.s_variety_id.Equals(prodCode.variety_id))
                        {
                            return obj;
                        }
                    }
                }
            }

            return null;
        }
 
        //获取远期持仓信息
        private RspT1020 GetForwardPosiInfo(string v_sProdCode)
        {
            // Returns the first cached forward record for the code. Null is returned when the code
            // is null, the list is absent, or nothing matches.
            if (v_sProdCode != null && m_alForwardPosi != null)
            {
                // Reads the cached m_alForwardPosi without querying. The comparison is exact, by
                // t5_prod_code.
                foreach (RspT1020 obj in m_alForwardPosi)
                {
                    if (obj.t5_prod_code.Equals(v_sProdCode))
                    {
                        return obj;
                    }
                }
            }

            return null;
        }

        //获取延期合约持仓信息
        private RspT1020 GetDeferPosiInfo(string v_sProdCode)
        {
            // Returns the first cached deferred record for the code, with the same null cases as
            // the forward lookup.
            if (v_sProdCode != null && m_alDeferPosi != null)
            {
                foreach (RspT1020 obj in m_alDeferPosi)
                {
                    // Reads the cached m_alDeferPosi without querying. The comparison is exact, by
                    // td_prod_code.
                    if (obj.td_prod_code.Equals(v_sProdCode))
                    {
                        return obj;
                    }
                }
            }

            return null;
        }
        #endregion

        private void btnDisuse_Click(object sender, EventArgs e)
        {
            // Delegates to the main form held in Global.GMainForm. Nothing in this form changes.
            Global.GMainForm.DeleteFaildEntrFlow();
        }

        private void dgvMarketProd_MouseDown(object sender, MouseEventArgs e)
        {
        }

           #region  弹出菜单功能

        //设置显示顺序
        private void menuProdSort_Click(object sender, EventArgs e)
        {
            // Opened modally, so this form waits until the dialog closes, and no grid is reloaded
            // afterwards.
            FrmCfgProdCode frm = new FrmCfgProdCode();
            frm.ShowDialog();
        }

        //设置显示字段
        private void menuProdField_Click(object sender, EventArgs e)
        {
            // Also modal, and the grids here are not refreshed when it closes.
            FrmCfgMarket frm = new FrmCfgMarket();
            frm.ShowDialog();
        }

        //查询交收行情
        private void menuViewDeliQuo_Click(object sender, EventArgs e)
        {
            // An existing global quotation window is made visible again instead of opening a
            // second one. A new one is created only when none is held.
            if (Global.GDeferDeliQuo != null)
                Global.GDeferDeliQuo.Visible = true;
            else
            {
                // A new window is shown modelessly, so this form stays usable while it is open.
                FrmDeferDeliveryQuotation frm = new FrmDeferDeliveryQuotation();
                frm.Show();
            }
        }

        //查询交易状态
        private void menuProdStat_Click(object sender, EventArgs e)
        {
            // The existing global status window is reused when present. Otherwise a new one is
            // opened.
            if (Global.GProdStat != null)
                Global.GProdStat.Visible = true;
            else
            {
                // Shown modelessly, like the delivery quotation window.
                FrmProdStat frm = new FrmProdStat();
                frm.Show();
            }
        }
        #endregion


        private void Button_Exit_Click(object sender, EventArgs e)
        {
            // Closing the form runs Dispose through the normal Windows Forms path.
            this.Close();
        }

        /// <summary>
        /// Fired by cmbVarietyId. Example: a product with market "01" and variety_type "2" fails
        /// both tests, so no inventory query is sent.
        /// </summary>
        private void cmbProdCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The product is resolved from the variety combo's text, not from the sender. A text
            // that is not in DBCache does nothing.
            ProdCode ProdCode = DBCache.GetProdCodeInfo(cmbVarietyId.Text);
            if (ProdCode != null)
            {
                // Inventory is refreshed only for market "00", or for market "01" when
                // variety_type is "3". Any other selection leaves the inventory grid showing its
                // previous contents.
                if ("00".Equals(ProdCode.market_id) || ("01" == ProdCode.market_id && "3" == ProdCode.variety_type))
                {
                    DispStorInfo();
                }
            }
        }

        /// <summary>
        /// Fired by cmbProdCode. Text that GetProdCodeInfo does not find leaves the position grid
        /// unchanged.
        /// </summary>
        private void cmbProdCode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProdCode ProdCode = DBCache.GetProdCodeInfo(cmbProdCode.Text);
            if (ProdCode != null)
            {
                // Market "01" codes go to the forward query. Every other market, including unknown
                // ones, is treated as deferred. Both queries fill the same position grid.
                if ("01" == ProdCode.market_id)
                {
                    // The cached prod_code is passed, not the combo text, and the queries compare
                    // it exactly against the codes in the reply.
                    DispForwardPosi(ProdCode.prod_code);
                }
                else
                {
                    DispDeferPosi(ProdCode.prod_code);
                }
            }
        }

        /// <summary>
        /// Refresh reloads only the fund grid. The inventory and position grids keep their current
        /// rows.
        /// </summary>
        private void ReFrushBtn_Click(object sender, EventArgs e)
        {
            DispFundInfo();
        }

    }
}
