/*
 * Books a pickup of gold held in custody. Init builds both grids and loads the account list,
 * certificate types, pickup date and pickup modes, and ShowForm runs it before the form appears. A
 * query fills the stock grid with holdings of positive quantity. Ticking stock rows rebuilds the
 * pickup grid, and its quantities are then adjusted with the plus and minus images or by typing,
 * within the custody quantity. Selection and quantity changes refresh the product list given to
 * the branch picker. Apply checks the input, asks the server for the fees and opens a booking
 * dialog, and a confirmed booking runs the query again.
 */
namespace veldadex.ixnoVio.form
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using veldadex.comm;
    using veldadex.control;
    using veldadex.control.query;
    using veldadex.dbcache;
    using veldadex.Properties;
    using veldadex.trans.form;
    using veldadex.trans.form.system;
    using veldadex.trans.msg;
    using veldadex.trans.msg.req;
    using veldadex.trans.msg.rsp;
    using veldadex.transPIM.msg.req;
    using veldadex.transPIM.msg.rsp;
    using veldadex.ixnoVio.msg.req;
    using veldadex.ixnoVio.msg.rsp;

    /// <summary>
    /// Teller screen for booking the pickup of gold held in custody. The left grid lists the
    /// account's stored holdings, the right grid holds the items chosen for pickup with a quantity
    /// for each, and the fields below capture the pickup branch, date, mode and the person
    /// collecting.
    /// </summary>
    public class FrmRGSPickup : NormalBaseForm
    {
        /// <summary>
        /// Stock grid layout: header texts, field names and widths for eight columns. The three
        /// lists are matched by position.
        /// </summary>
        private const string sColumnText = "贵金属种类,产品代码,产品名称,代保管数量,产品重量(克),代保管重量(克),存放机构,金库代码";
        private const string sColumnName = "product_type,product_id,product_name,trade_num,product_weight,sun_weight,branch_id,coffer_id";
        private const string sColumnWidth = "100,100,180,100,120,120,100,80";
        /// <summary>
        /// Pickup grid layout before Init inserts the two image columns: nine header texts, field
        /// names and widths, matched by position.
        /// </summary>
        private const string sColumnText1 = "储蓄账号,贵金属种类,产品代码,产品名称,预提数量,产品重量(克),提金重量(克),存放机构,金库代码";
        private const string sColumnName1 = "account_no,type_id,product_id,product_name,product_num,product_weight,sum_weight,branch_id,coffer_id";
        private const string sColumnWidth1 = "100,100,100,180,100,120,100,100,80";
        /// <summary>
        /// Name list for the pickup grid when rows are added. The two empty names sit at positions
        /// 4 and 6, where Init inserts the minus and plus image columns, so each data row must
        /// carry a filler value at those positions to keep the later fields in their columns.
        /// </summary>
        private const string sColumnNameNew = "account_no,type_id,product_id,product_name,,product_num,,product_weight,sum_weight,branch_id,coffer_id";
        /// <summary>
        /// Each list is turned into an ArrayListMsg by replacing commas with the record separator.
        /// Name, text and width lists must keep the same count and order, because they are matched
        /// up by position.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg("product_type,product_id,product_name,trade_num,product_weight,sun_weight,branch_id,coffer_id".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Used with AddDataAfter when stock rows are copied into the pickup grid. Its eleven
        /// entries match the eleven columns the pickup grid has once Init has inserted the two
        /// image columns.
        /// </summary>
        private ArrayListMsg almColumnNameNew = new ArrayListMsg("account_no,type_id,product_id,product_name,,product_num,,product_weight,sum_weight,branch_id,coffer_id".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Header texts for the stock grid, in the same order as almColumnName.
        /// </summary>
        private ArrayListMsg almColumnText = new ArrayListMsg("贵金属种类,产品代码,产品名称,代保管数量,产品重量(克),代保管重量(克),存放机构,金库代码".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Header texts for the pickup grid, in the same order as almColumnName1.
        /// </summary>
        private ArrayListMsg almColumnText1 = new ArrayListMsg("储蓄账号,贵金属种类,产品代码,产品名称,预提数量,产品重量(克),提金重量(克),存放机构,金库代码".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth = new ArrayListMsg("100,100,180,100,120,120,100,80".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almColumnWidth1 = new ArrayListMsg("100,100,100,180,100,120,100,100,80".Replace(',', Constant.SEPARATOR_RECORD[0]));
        /// <summary>
        /// Nine-column name list from which Init creates the pickup grid. The image columns
        /// inserted afterwards move product_num from index 4 to 5 and product_weight from 5 to 7.
        /// </summary>
        private ArrayListMsg almColumnName1 = new ArrayListMsg("account_no,type_id,product_id,product_name,product_num,product_weight,sum_weight,branch_id,coffer_id".Replace(',', Constant.SEPARATOR_RECORD[0]));
        private ArrayListMsg almProductNameSelect = new ArrayListMsg();
        /// <summary>
        /// Storage branch of the first stock row ticked while the pickup grid was empty. Every
        /// later ticked row is compared with it as an integer.
        /// </summary>
        private string branchid;
        private ComboBoxChar cmbCertType;
        private IContainer components = null;
        /// <summary>
        /// Coffer of the same first ticked stock row, compared the same way as branchid.
        /// </summary>
        private string cofferid;
        private const int DEL_FLAG = 3;
        private DataGridViewGold dgvgPreProduct;
        private DataGridViewGold dgvStockInfo;
        /// <summary>
        /// Text box of the pickup grid cell being edited. EditingControlShowing captures it and
        /// CellEndEdit reads it. It is null until the first edit starts.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl = null;
        private FaverFrmControl faverFrmControl1;
        private DateTimePickerGold dtpPickupdate;
        private FrmWaiting frmWaiting = new FrmWaiting();
        private Label label5;
        private ComboBoxChar accountNumQry;
        private ButtonGold btnApply;
        private ButtonGold btnCancel;
        private ButtonGold btnPrint;
        private ButtonGold btnQry;
        private ButtonGold btnStorOutPrint;
        private TextBoxChar agencyCertNum;
        private TextBoxChar agencyName;
        private CmbPickUpGoldBranchNew branchGoldPick1;
        private ComboBoxChar tjms;
        private Label productweight;
        private Label sBranchId;
        private GroupBoxGold gbButton;
        private GroupBoxGold gbDetail;
        private GroupBoxGold gbFlow;
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold2;
        private GroupBoxGold WorkGroupBox;
        private LabelQueryImp labelQueryImp1;
        private LabelQueryImp labelQueryImp10;
        private LabelQueryImp labelQueryImp11;
        private LabelQueryImp labelQueryImp12;
        private LabelQueryImp labelQueryImp13;
        private LabelQueryImp labelQueryImp14;
        private LabelQueryImp labelQueryImp2;
        private LabelQueryImp labelQueryImp3;
        private LabelQueryImp labelQueryImp6;
        private LabelQueryImp labelQueryImp9;
        private LabelQueryImp labDownPrice;
        private LabelQueryImp labUpPrice;
        private int row;
        private int cell;
        private TextBoxChar accountNum;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private const int INI_FLAG = 1;
        private const int APP_FLAG = 2;
        private Hashtable htTakeManCert = new Hashtable();
        private Thread threadPrint = null;
        private string productNum = "";
        private string sAcctType = "";
        private string sheet_no = string.Empty;
        private int x = 0;

        /// <summary>
        /// Only creates and lays out the controls. Grid columns, lists and defaults are set later
        /// by Init.
        /// </summary>
        public FrmRGSPickup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container, when there is one, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the account selector and query button at the top, the stock grid on
        /// the left and the pickup grid on the right, the pickup detail fields below them, and the
        /// button row at the bottom. It also wires the grid, combo box and button events that drive
        /// the screen.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.WorkGroupBox = new GroupBoxGold();
            this.gbDetail = new GroupBoxGold();
            this.accountNum = new TextBoxChar();
            this.labelQueryImp13 = new LabelQueryImp();
            this.labUpPrice = new LabelQueryImp();
            this.tjms = new ComboBoxChar();
            this.labelQueryImp2 = new LabelQueryImp();
            this.labelQueryImp3 = new LabelQueryImp();
            this.labDownPrice = new LabelQueryImp();
            this.labelQueryImp9 = new LabelQueryImp();
            this.branchGoldPick1 = new CmbPickUpGoldBranchNew();
            this.label5 = new Label();
            this.agencyName = new TextBoxChar();
            this.dtpPickupdate = new DateTimePickerGold();
            this.labelQueryImp14 = new LabelQueryImp();
            this.cmbCertType = new ComboBoxChar();
            this.labelQueryImp10 = new LabelQueryImp();
            this.agencyCertNum = new TextBoxChar();
            this.labelQueryImp12 = new LabelQueryImp();
            this.labelQueryImp6 = new LabelQueryImp();
            this.labelQueryImp11 = new LabelQueryImp();
            this.gbFlow = new GroupBoxGold();
            this.splitContainer1 = new SplitContainer();
            this.faverFrmControl1 = new FaverFrmControl();
            this.labelQueryImp1 = new LabelQueryImp();
            this.accountNumQry = new ComboBoxChar();
            this.btnQry = new ButtonGold();
            this.splitContainer2 = new SplitContainer();
            this.groupBoxGold1 = new GroupBoxGold();
            this.dgvStockInfo = new DataGridViewGold();
            this.groupBoxGold2 = new GroupBoxGold();
            this.dgvgPreProduct = new DataGridViewGold();
            this.gbButton = new GroupBoxGold();
            this.btnStorOutPrint = new ButtonGold();
            this.sBranchId = new Label();
            this.btnPrint = new ButtonGold();
            this.btnCancel = new ButtonGold();
            this.productweight = new Label();
            this.btnApply = new ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.gbDetail.SuspendLayout();
            this.gbFlow.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((ISupportInitialize)(this.dgvStockInfo)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            ((ISupportInitialize)(this.dgvgPreProduct)).BeginInit();
            this.gbButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.gbFlow);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new Point(0, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new Size(827, 427);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbDetail.Controls.Add(this.accountNum);
            this.gbDetail.Controls.Add(this.labelQueryImp13);
            this.gbDetail.Controls.Add(this.labUpPrice);
            this.gbDetail.Controls.Add(this.tjms);
            this.gbDetail.Controls.Add(this.labelQueryImp2);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.labDownPrice);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.branchGoldPick1);
            this.gbDetail.Controls.Add(this.label5);
            this.gbDetail.Controls.Add(this.agencyName);
            this.gbDetail.Controls.Add(this.dtpPickupdate);
            this.gbDetail.Controls.Add(this.labelQueryImp14);
            this.gbDetail.Controls.Add(this.cmbCertType);
            this.gbDetail.Controls.Add(this.labelQueryImp10);
            this.gbDetail.Controls.Add(this.agencyCertNum);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.ImeMode = ImeMode.KatakanaHalf;
            this.gbDetail.Location = new Point(6, 267);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new Size(815, 109);
            this.gbDetail.TabIndex = 3;
            this.gbDetail.TabStop = false;
            // 
            // accountNum
            // 
            this.accountNum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.accountNum.ImeMode = ImeMode.KatakanaHalf;
            this.accountNum.IsNotNull = false;
            this.accountNum.IsNull = false;
            this.accountNum.IsPostCode = false;
            this.accountNum.IsTelephone = false;
            this.accountNum.Location = new Point(619, 64);
            this.accountNum.MaxLength = 31;
            this.accountNum.Name = "accountNum";
            this.accountNum.Size = new Size(160, 21);
            this.accountNum.TabIndex = 86;
            this.accountNum.Tag = "cert_num";
            this.accountNum.TagLabel = "";
            this.accountNum.TextToLower = false;
            this.accountNum.Visible = false;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "*储蓄账号";
            this.labelQueryImp13.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new Point(557, 68);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new Size(59, 12);
            this.labelQueryImp13.TabIndex = 85;
            this.labelQueryImp13.Text = "*储蓄账号";
            this.labelQueryImp13.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp13.Visible = false;
            // 
            // labUpPrice
            // 
            this.labUpPrice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labUpPrice.AutoSize = true;
            this.labUpPrice.ControlValue = "0.0";
            this.labUpPrice.FlatStyle = FlatStyle.Flat;
            this.labUpPrice.ForeColor = Color.Black;
            this.labUpPrice.ImeMode = ImeMode.KatakanaHalf;
            this.labUpPrice.Location = new Point(151, 68);
            this.labUpPrice.Name = "labUpPrice";
            this.labUpPrice.Size = new Size(23, 12);
            this.labUpPrice.TabIndex = 82;
            this.labUpPrice.Text = "0.0";
            this.labUpPrice.TextAlign = ContentAlignment.MiddleLeft;
            this.labUpPrice.Visible = false;
            // 
            // tjms
            // 
            this.tjms.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tjms.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.tjms.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.tjms.DrawMode = DrawMode.OwnerDrawFixed;
            this.tjms.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tjms.FormattingEnabled = true;
            this.tjms.ImeMode = ImeMode.KatakanaHalf;
            this.tjms.IsNotNull = false;
            this.tjms.IsNull = false;
            this.tjms.Location = new Point(619, 13);
            this.tjms.Name = "tjms";
            this.tjms.SelectedItemValue = "";
            this.tjms.Size = new Size(160, 22);
            this.tjms.TabIndex = 80;
            this.tjms.Tag = "take_mode";
            this.tjms.TagLabel = "";
            this.tjms.SelectedIndexChanged += new EventHandler(this.tjms_SelectedIndexChanged);
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "*提金模式";
            this.labelQueryImp2.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new Point(556, 18);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new Size(59, 12);
            this.labelQueryImp2.TabIndex = 79;
            this.labelQueryImp2.Text = "*提金模式";
            this.labelQueryImp2.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp2.Click += new EventHandler(this.btnQry_Click);
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "预提违约金（止付）：";
            this.labelQueryImp3.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new Point(26, 68);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new Size(125, 12);
            this.labelQueryImp3.TabIndex = 81;
            this.labelQueryImp3.Text = "预提违约金（止付）：";
            this.labelQueryImp3.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp3.Visible = false;
            // 
            // labDownPrice
            // 
            this.labDownPrice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labDownPrice.AutoSize = true;
            this.labDownPrice.ControlValue = "0.0";
            this.labDownPrice.FlatStyle = FlatStyle.Flat;
            this.labDownPrice.ForeColor = Color.Black;
            this.labDownPrice.ImeMode = ImeMode.KatakanaHalf;
            this.labDownPrice.Location = new Point(413, 68);
            this.labDownPrice.Name = "labDownPrice";
            this.labDownPrice.Size = new Size(23, 12);
            this.labDownPrice.TabIndex = 84;
            this.labDownPrice.Text = "0.0";
            this.labDownPrice.TextAlign = ContentAlignment.MiddleLeft;
            this.labDownPrice.Visible = false;
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "异地提金手续费（止付）：";
            this.labelQueryImp9.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new Point(264, 68);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new Size(149, 12);
            this.labelQueryImp9.TabIndex = 83;
            this.labelQueryImp9.Text = "异地提金手续费（止付）：";
            this.labelQueryImp9.TextAlign = ContentAlignment.MiddleLeft;
            this.labelQueryImp9.Visible = false;
            // 
            // branchGoldPick1
            // 
            this.branchGoldPick1.AccountNo = null;
            this.branchGoldPick1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.branchGoldPick1.branch_id = null;
            this.branchGoldPick1.coffer_id = null;
            this.branchGoldPick1.ControlValue = "";
            this.branchGoldPick1.ImeMode = ImeMode.KatakanaHalf;
            this.branchGoldPick1.Location = new Point(95, 14);
            this.branchGoldPick1.Name = "branchGoldPick1";
            this.branchGoldPick1.ProductList = null;
            this.branchGoldPick1.SelectedIndex = -1;
            this.branchGoldPick1.SelectedItemText = "";
            this.branchGoldPick1.SelectedItemValue = "";
            this.branchGoldPick1.Size = new Size(160, 21);
            this.branchGoldPick1.TabIndex = 78;
            this.branchGoldPick1.takeGoldType = "1";
            this.branchGoldPick1.TopBranchId = null;
            this.branchGoldPick1.Value = "";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ImeMode = ImeMode.KatakanaHalf;
            this.label5.Location = new Point(33, 18);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 12);
            this.label5.TabIndex = 77;
            this.label5.Text = "*提金网点";
            // 
            // agencyName
            // 
            this.agencyName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.agencyName.ImeMode = ImeMode.KatakanaHalf;
            this.agencyName.IsNotNull = false;
            this.agencyName.IsNull = false;
            this.agencyName.IsPostCode = false;
            this.agencyName.IsTelephone = false;
            this.agencyName.Location = new Point(95, 39);
            this.agencyName.MaxLength = 31;
            this.agencyName.Name = "agencyName";
            this.agencyName.Size = new Size(160, 21);
            this.agencyName.TabIndex = 75;
            this.agencyName.Tag = "cert_num";
            this.agencyName.TagLabel = "";
            this.agencyName.TextToLower = false;
            // 
            // dtpPickupdate
            // 
            this.dtpPickupdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.dtpPickupdate.ImeMode = ImeMode.KatakanaHalf;
            this.dtpPickupdate.Location = new Point(356, 14);
            this.dtpPickupdate.Name = "dtpPickupdate";
            this.dtpPickupdate.Size = new Size(160, 21);
            this.dtpPickupdate.TabIndex = 74;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "*提金日期";
            this.labelQueryImp14.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp14.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new Point(294, 18);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new Size(59, 12);
            this.labelQueryImp14.TabIndex = 67;
            this.labelQueryImp14.Text = "*提金日期";
            this.labelQueryImp14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbCertType
            // 
            this.cmbCertType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmbCertType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbCertType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbCertType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCertType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCertType.FormattingEnabled = true;
            this.cmbCertType.ImeMode = ImeMode.KatakanaHalf;
            this.cmbCertType.IsNotNull = false;
            this.cmbCertType.IsNull = false;
            this.cmbCertType.Location = new Point(356, 38);
            this.cmbCertType.Name = "cmbCertType";
            this.cmbCertType.SelectedItemValue = "";
            this.cmbCertType.Size = new Size(160, 22);
            this.cmbCertType.TabIndex = 52;
            this.cmbCertType.Tag = "cert_type_id";
            this.cmbCertType.TagLabel = "";
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "提示：提货密码作为提货申请撤销的唯一验证密码，若遗忘则需要到柜面去重置，请妥善保管!";
            this.labelQueryImp10.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp10.ForeColor = Color.Red;
            this.labelQueryImp10.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new Point(25, 89);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new Size(503, 12);
            this.labelQueryImp10.TabIndex = 49;
            this.labelQueryImp10.Text = "提示：提货密码作为提货申请撤销的唯一验证密码，若遗忘则需要到柜面去重置，请妥善保管!";
            this.labelQueryImp10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // agencyCertNum
            // 
            this.agencyCertNum.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.agencyCertNum.ImeMode = ImeMode.KatakanaHalf;
            this.agencyCertNum.IsNotNull = false;
            this.agencyCertNum.IsNull = false;
            this.agencyCertNum.IsPostCode = false;
            this.agencyCertNum.IsTelephone = false;
            this.agencyCertNum.Location = new Point(619, 39);
            this.agencyCertNum.MaxLength = 18;
            this.agencyCertNum.Name = "agencyCertNum";
            this.agencyCertNum.Size = new Size(160, 21);
            this.agencyCertNum.TabIndex = 5;
            this.agencyCertNum.Tag = "cert_num";
            this.agencyCertNum.TagLabel = "";
            this.agencyCertNum.TextToLower = false;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "提金人证件号码";
            this.labelQueryImp12.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new Point(527, 43);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new Size(89, 12);
            this.labelQueryImp12.TabIndex = 0;
            this.labelQueryImp12.Text = "提金人证件号码";
            this.labelQueryImp12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "提金人证件类型";
            this.labelQueryImp6.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new Point(264, 43);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new Size(89, 12);
            this.labelQueryImp6.TabIndex = 0;
            this.labelQueryImp6.Text = "提金人证件类型";
            this.labelQueryImp6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "提金人姓名";
            this.labelQueryImp11.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new Point(26, 43);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new Size(65, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "提金人姓名";
            this.labelQueryImp11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbFlow.Controls.Add(this.splitContainer1);
            this.gbFlow.ImeMode = ImeMode.KatakanaHalf;
            this.gbFlow.Location = new Point(6, 13);
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new Size(815, 251);
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            this.gbFlow.Text = "预提产品列表栏";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.faverFrmControl1);
            this.splitContainer1.Panel1.Controls.Add(this.labelQueryImp1);
            this.splitContainer1.Panel1.Controls.Add(this.accountNumQry);
            this.splitContainer1.Panel1.Controls.Add(this.btnQry);
            this.splitContainer1.Panel1.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new Size(809, 231);
            this.splitContainer1.SplitterDistance = 30;
            this.splitContainer1.TabIndex = 43;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.faverFrmControl1.BackColor = Color.Transparent;
            this.faverFrmControl1.ImeMode = ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new Point(718, 2);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new Size(88, 22);
            this.faverFrmControl1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 43;
            this.faverFrmControl1.TabStop = false;
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "储蓄账号：";
            this.labelQueryImp1.FlatStyle = FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new Point(22, 7);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new Size(65, 12);
            this.labelQueryImp1.TabIndex = 1;
            this.labelQueryImp1.Text = "储蓄账号：";
            this.labelQueryImp1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // accountNumQry
            // 
            this.accountNumQry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new Point(94, 2);
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new Size(158, 22);
            this.accountNumQry.TabIndex = 42;
            this.accountNumQry.TagLabel = "";
            // 
            // btnQry
            // 
            this.btnQry.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnQry.ImeMode = ImeMode.KatakanaHalf;
            this.btnQry.Location = new Point(591, 2);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new Size(75, 23);
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new EventHandler(this.btnQry_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBoxGold1);
            this.splitContainer2.Panel1.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer2.Panel2.Controls.Add(this.groupBoxGold2);
            this.splitContainer2.Panel2.ImeMode = ImeMode.KatakanaHalf;
            this.splitContainer2.Size = new Size(809, 197);
            this.splitContainer2.SplitterDistance = 365;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.dgvStockInfo);
            this.groupBoxGold1.Dock = DockStyle.Fill;
            this.groupBoxGold1.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new Point(0, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new Size(365, 197);
            this.groupBoxGold1.TabIndex = 10;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "代保管库存列表";
            // 
            // dgvStockInfo
            // 
            this.dgvStockInfo.AllowUserToAddRows = false;
            this.dgvStockInfo.AllowUserToOrderColumns = true;
            this.dgvStockInfo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Lavender;
            this.dgvStockInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockInfo.AutoSaveConfig = true;
            this.dgvStockInfo.CheckBoxes = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvStockInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockInfo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvStockInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockInfo.Dock = DockStyle.Fill;
            this.dgvStockInfo.ExcelTableName = "数据列表";
            this.dgvStockInfo.ImeMode = ImeMode.KatakanaHalf;
            this.dgvStockInfo.IsDispInvRowColor = true;
            this.dgvStockInfo.IsViewRowNum = true;
            this.dgvStockInfo.LeaveChecked = true;
            this.dgvStockInfo.Location = new Point(3, 17);
            this.dgvStockInfo.Name = "dgvStockInfo";
            this.dgvStockInfo.ReadOnly = true;
            this.dgvStockInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvStockInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockInfo.RowTemplate.Height = 23;
            this.dgvStockInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStockInfo.ShowContextMenuStrip = true;
            this.dgvStockInfo.Size = new Size(359, 177);
            this.dgvStockInfo.StartRowNum = 0;
            this.dgvStockInfo.TabIndex = 9;
            this.dgvStockInfo.CellContentClick += new DataGridViewCellEventHandler(this.dgvStockInfo_CellContentClick);
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.dgvgPreProduct);
            this.groupBoxGold2.Dock = DockStyle.Fill;
            this.groupBoxGold2.ImeMode = ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new Point(0, 0);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new Size(440, 197);
            this.groupBoxGold2.TabIndex = 81;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "要提取的库存列表";
            // 
            // dgvgPreProduct
            // 
            this.dgvgPreProduct.AllowUserToAddRows = false;
            this.dgvgPreProduct.AllowUserToOrderColumns = true;
            this.dgvgPreProduct.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Lavender;
            this.dgvgPreProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvgPreProduct.AutoSaveConfig = true;
            this.dgvgPreProduct.CheckBoxes = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvgPreProduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvgPreProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvgPreProduct.ConfigName = "";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.dgvgPreProduct.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvgPreProduct.Dock = DockStyle.Fill;
            this.dgvgPreProduct.ExcelTableName = "数据列表";
            this.dgvgPreProduct.ImeMode = ImeMode.KatakanaHalf;
            this.dgvgPreProduct.IsDispInvRowColor = true;
            this.dgvgPreProduct.IsViewRowNum = true;
            this.dgvgPreProduct.LeaveChecked = true;
            this.dgvgPreProduct.Location = new Point(3, 17);
            this.dgvgPreProduct.Name = "dgvgPreProduct";
            this.dgvgPreProduct.ReadOnly = true;
            this.dgvgPreProduct.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dgvgPreProduct.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvgPreProduct.RowTemplate.Height = 23;
            this.dgvgPreProduct.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvgPreProduct.ShowContextMenuStrip = true;
            this.dgvgPreProduct.Size = new Size(434, 177);
            this.dgvgPreProduct.StartRowNum = 0;
            this.dgvgPreProduct.TabIndex = 79;
            this.dgvgPreProduct.CellValueChanged += new DataGridViewCellEventHandler(this.dgvgPreProduct_CellValueChanged);
            this.dgvgPreProduct.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvgPreProduct_CellDoubleClick);
            this.dgvgPreProduct.CellEndEdit += new DataGridViewCellEventHandler(this.dgvgPreProduct_CellEndEdit);
            this.dgvgPreProduct.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvgPreProduct_EditingControlShowing);
            this.dgvgPreProduct.CellContentClick += new DataGridViewCellEventHandler(this.dgvStockInfo_Click);
            // 
            // gbButton
            // 
            this.gbButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gbButton.Controls.Add(this.btnStorOutPrint);
            this.gbButton.Controls.Add(this.sBranchId);
            this.gbButton.Controls.Add(this.btnPrint);
            this.gbButton.Controls.Add(this.btnCancel);
            this.gbButton.Controls.Add(this.productweight);
            this.gbButton.Controls.Add(this.btnApply);
            this.gbButton.ImeMode = ImeMode.KatakanaHalf;
            this.gbButton.Location = new Point(6, 374);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new Size(815, 45);
            this.gbButton.TabIndex = 2;
            this.gbButton.TabStop = false;
            // 
            // btnStorOutPrint
            // 
            this.btnStorOutPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnStorOutPrint.ImeMode = ImeMode.KatakanaHalf;
            this.btnStorOutPrint.Location = new Point(97, 15);
            this.btnStorOutPrint.Name = "btnStorOutPrint";
            this.btnStorOutPrint.Size = new Size(116, 23);
            this.btnStorOutPrint.TabIndex = 10;
            this.btnStorOutPrint.Text = "出库申请单打印";
            this.btnStorOutPrint.UseVisualStyleBackColor = true;
            this.btnStorOutPrint.Visible = false;
            // 
            // sBranchId
            // 
            this.sBranchId.AutoSize = true;
            this.sBranchId.ImeMode = ImeMode.KatakanaHalf;
            this.sBranchId.Location = new Point(570, 16);
            this.sBranchId.Name = "sBranchId";
            this.sBranchId.Size = new Size(0, 12);
            this.sBranchId.TabIndex = 92;
            this.sBranchId.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrint.ImeMode = ImeMode.KatakanaHalf;
            this.btnPrint.Location = new Point(8, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(82, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "提货单打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.ImeMode = ImeMode.KatakanaHalf;
            this.btnCancel.Location = new Point(725, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(79, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // productweight
            // 
            this.productweight.AutoSize = true;
            this.productweight.ImeMode = ImeMode.KatakanaHalf;
            this.productweight.Location = new Point(468, 14);
            this.productweight.Name = "productweight";
            this.productweight.Size = new Size(0, 12);
            this.productweight.TabIndex = 90;
            this.productweight.Visible = false;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.ImeMode = ImeMode.KatakanaHalf;
            this.btnApply.Location = new Point(633, 15);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(79, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "预约提金(&A)";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // FrmRGSPickup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(830, 432);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmRGSPickup";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbFlow.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvStockInfo)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvgPreProduct)).EndInit();
            this.gbButton.ResumeLayout(false);
            this.gbButton.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Checks the request in a fixed order: selected items, then pickup branch, then mode. For
        /// an agent pickup it also needs the agent's name, certificate type and number. It then
        /// fetches the fees and opens the booking dialog.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // getPickGold reads the pickup grid, so the count is the number of pickup rows that
            // have a product id.
            HashtableMsg htmGetPickGold = this.getPickGold();
            // An empty pickup list has two causes, so the message differs: no query has been run
            // yet, or the query ran but nothing was ticked.
            if (htmGetPickGold.Count <= 0)
            {
                if (this.dgvStockInfo.Rows.Count <= 0)
                {
                    CommUtil.ShowInfoMsg("请先点击查询，获取代保管库存！");
                    return;
                }
                CommUtil.ShowInfoMsg("请勾选要提取的代保管库存列表！");
            }
            else
            {
                // The designer sets the picker's Value to an empty string, and that value means no
                // pickup branch has been chosen.
                string branchId = this.branchGoldPick1.Value.ToString();
                if (branchId.Equals(""))
                {
                    CommUtil.ShowInfoMsg("请选择提金网点!");
                }
                else
                {
                    // Once Init has added the items, the mode is "01" or "02". An empty value
                    // means nothing is selected, for example after setControlStat has cleared it.
                    string target = this.tjms.SelectedItemValue;
                    if (target.Equals(""))
                    {
                        CommUtil.ShowInfoMsg("请选择提金模式!");
                    }
                    else
                    {
                        // The account is read from the query combo box as it stands now. It goes
                        // to both the fee request and the dialog.
                        string text = this.accountNumQry.SelectedItemValue;
                        // The pickup date is sent as eight digits: year, then zero-padded month,
                        // then zero-padded day.
                        string branch_date = this.dtpPickupdate.Value.ToString("yyyyMMdd");
                        string agency_name = this.agencyName.Text.Trim();
                        string agency_papers = this.cmbCertType.SelectedItemValue;
                        string agency_card = this.agencyCertNum.Text.Trim();
                        // The fee strings start from the hidden labels' text ("0.0").
                        // getPickupCost overwrites them only when the fee request succeeds, so on
                        // failure the dialog still gets these values.
                        string labUpPrice = this.labUpPrice.Text.Trim();
                        string labDownPrice = this.labDownPrice.Text.Trim();

                        FrmYuYueTiJin yuYueTiJin;
                        // Mode "01" is self pickup. Its agent fields were filled from the
                        // customer's own record, so they are not checked here.
                        if (target.Equals("01"))
                        {
                            this.getPickupCost(target, text, branch_date, branchId, agency_name, agency_papers, agency_card, htmGetPickGold, ref labUpPrice, ref labDownPrice);
                            // The dialog gets the same values the fee request used, plus the two
                            // fee strings. Its DialogResult is the only thing this form checks
                            // afterwards.
                            yuYueTiJin = new FrmYuYueTiJin(target, text, branch_date, branchId, agency_name, agency_papers, agency_card, htmGetPickGold, labUpPrice, labDownPrice);
                            yuYueTiJin.ShowDialog();
                            if (yuYueTiJin.DialogResult == DialogResult.OK)
                            {
                                // After a confirmed booking the holdings are queried again, which
                                // also empties the pickup grid and resets the entry fields.
                                this.btnQry_Click(null, null);
                            }
                        }
                        else if ("".Equals(agency_name))
                        {
                            // The agent checks run in order, name first, so each click shows at
                            // most one message and the dialog stays closed until all three fields
                            // are filled.
                            CommUtil.ShowInfoMsg("请输入代提人姓名!");
                        }
                        else if ("".Equals(agency_papers))
                        {
                            CommUtil.ShowInfoMsg("请输入代提人证件类型!");
                        }
                        else if ("".Equals(agency_card))
                        {
                            CommUtil.ShowInfoMsg("请输入代提人证件号码!");
                        }
                        else
                        {
                            // From here on, agent pickup follows the same fee request and dialog
                            // path as self pickup.
                            this.getPickupCost(target, text, branch_date, branchId, agency_name, agency_papers, agency_card, htmGetPickGold, ref labUpPrice, ref labDownPrice);
                            yuYueTiJin = new FrmYuYueTiJin(target, text, branch_date, branchId, agency_name, agency_papers, agency_card, htmGetPickGold, labUpPrice, labDownPrice);
                            yuYueTiJin.ShowDialog();
                            if (yuYueTiJin.DialogResult == DialogResult.OK)
                            {
                                // A confirmed agent booking refreshes the screen in the same way
                                // as a self-pickup booking.
                                this.btnQry_Click(null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing the form is all this button does. Nothing is saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the stored holdings for the selected account. Only items with a positive custody
        /// quantity are kept. Any earlier pickup selection is then discarded so it cannot refer to
        /// rows that are no longer there.
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {

                // almProductList collects one ArrayListMsg per kept stock row. almTemp is replaced
                // for each row, so the rows never share a list.
                ArrayListMsg almProductList = new ArrayListMsg();
                ArrayListMsg almTemp = new ArrayListMsg();
                // The reply is read from rsp after TransForNormal returns.
                ReqT8100026 req = new ReqT8100026();
                RspT8100026 rsp = new RspT8100026();

                req.account_no = this.accountNumQry.SelectedItemValue;//储蓄账号
                // The customer type and password flag are fixed for this query. The flag is sent
                // with its trailing space exactly as written.
                req.customer_type = "3";
                req.is_checkpwd = "0 ";
                // The hidden accountNum box keeps the queried account number, which is later
                // handed to the branch picker.
                accountNum.Text  = this.accountNumQry.SelectedItemValue;


                MsgUtil.TransForNormal(req, rsp);
                // If CheckRspCode rejects the reply, the stock grid keeps its old rows. The pickup
                // grid is still emptied and the fields still reset below.
                if (MsgUtil.CheckRspCode(rsp))
                {
                    this.dgvStockInfo.Rows.Clear();
                    // With an empty product list the stock grid stays empty and the branch
                    // picker's account is not updated.
                    if (rsp.product_list.Count > 0) { 

                    foreach (RspT8100026 rspT in (Array)rsp.product_list.ToObjects(typeof(RspT8100026)))
                    {
       
                      // Items whose custody quantity is zero or less are left out, so every listed
                      // row has at least one unit that can be picked up.
                      if (rspT.safekeepnum > 0)
                      {
                            almTemp = new ArrayListMsg();
                            almTemp.Add(rspT.product_type);
                            almTemp.Add(rspT.product_id);
                            almTemp.Add(rspT.product_name);
                            // Numbers become text by concatenation with an empty string, so every
                            // cell in the stock grid holds a string.
                            almTemp.Add(rspT.safekeepnum + "");
                            almTemp.Add(rspT.product_weight + "");
                            // Total custody weight is the unit weight times the quantity. For
                            // example, a 100 g product held 3 times shows 300.
                            almTemp.Add(rspT.product_weight * rspT.safekeepnum + "");
                            // branch_id stays visible and coffer_id is hidden by Init. Both are
                            // later read by name and compared as integers when rows are ticked.
                            almTemp.Add(rspT.branch_id);
                            almTemp.Add(rspT.coffer_id);
                            almProductList.Add(almTemp);
                      }
                    }


                    // The eight values added for each row follow almColumnName's order, which
                    // AddData relies on to place them.
                    this.dgvStockInfo.AddData(almColumnName, almProductList);  
                        // The branch picker is told the account so that its branch choices follow
                        // the account just queried.
                        branchGoldPick1.AccountNo = accountNum.Text.Trim();
                     }
                }
                if (this.dgvgPreProduct.Rows.Count > 0)
                {
                    // Because k is stepped back after each removal, this always removes row 0
                    // until the grid is empty.
                    for (int k = 0; k < this.dgvgPreProduct.Rows.Count; k++)
                    {
                        this.dgvgPreProduct.Rows.RemoveAt(0);
                        k--;
                    }
                }
                // setControlStat runs whether or not the query succeeded.
                this.setControlStat();
            }

        /// <summary>
        /// Validates branch, date and agent fields, with focus moved to the first field that fails.
        /// </summary>
        private bool CheckInput()
        {
            // An empty branch selection stops here, before branchInfo is asked about it.
            if (this.branchGoldPick1.SelectedItemValue.Length <= 0)
            {
                CommUtil.ShowInfoMsg("请选择提金机构!");
                this.branchGoldPick1.Focus();
                return false;
            }
            else if (branchInfo.getIsBranchFlag(this.branchGoldPick1.SelectedItemValue).Equals("0"))
            {
                // Per the message shown, a flag of "0" marks an organisation that is not a pickup
                // outlet, and the choice is rejected.
                CommUtil.ShowInfoMsg("该提金机构不是网点，请重新选择!");
                this.branchGoldPick1.Focus();
                return false;
            }
            // Both dates are reduced to yyyyMMdd integers. Their numeric order then matches
            // calendar order, so the pickup date must be strictly after the exchange's current
            // business date.
            int pickupDate = Convert.ToInt32(this.dtpPickupdate.Value.ToString("yyyyMMdd"));
            // Global.RGSExchDate must be yyyyMMdd text, or ParseExact throws. Parsing and
            // formatting it again checks that format. If both dates fall on the same day, the
            // equal integers fail the check; the next day passes.
            int exchDate = Convert.ToInt32(DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo).ToString("yyyyMMdd"));
            if (pickupDate <= exchDate)
            {
                CommUtil.ShowInfoMsg("预约提金日期需大于当天日期，请重新输入!");
                this.dtpPickupdate.Focus();
                return false;
            }
            // Accounts of type "2" always need agent details.
            if (Global.AccountType.Equals("2"))
            {
                // Length counts the text as typed, so leading and trailing spaces count.
                if (this.agencyName.Text.Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请输入代理人姓名!");
                    this.agencyName.Focus();
                    return false;
                }
                if (this.cmbCertType.SelectedItemValue.Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请输入代理人证件类型!");
                    this.cmbCertType.Focus();
                    return false;
                }
                if (this.agencyCertNum.Text.Length <= 0)
                {
                    CommUtil.ShowInfoMsg("请输入代理人证件号码!");
                    this.agencyCertNum.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Turns Enter into Tab so that Enter moves focus to the next control. SendKeys sends the
        /// key to the active window.
        /// </summary>
        private void Entry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Enter moves focus to the query button but does not run the query.
        /// </summary>
        private void Entry_KeyDown_Query(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnQry.Focus();
            }
        }

        /// <summary>
        /// Prepares the screen for use: the favourite icon, both grids with their hidden and locked
        /// columns, the account and certificate lists, the starting pickup date, and the pickup
        /// modes.
        /// </summary>
        public void Init()
        {
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = this.faverFrmBackColor;
            this.faverFrmControl1.pic_name = this.pic_name;
            // Only the exact value "redheart" shows the red image. Any other value, null included,
            // shows the grey one.
            if (this.pic_name == "redheart")
            {
                this.faverFrmControl1.Image = Resources.redheart;
            }
            else
            {
                this.faverFrmControl1.Image = Resources.grayheart;
            }

            // The stock grid is rebuilt from scratch so repeated Init calls do not add duplicate
            // columns. Key fields stay in hidden columns because later code reads them by name.
            this.dgvStockInfo.Columns.Clear();
            this.dgvStockInfo.Rows.Clear();
            this.dgvStockInfo.AddColumn(almColumnName, almColumnText);
            this.dgvStockInfo.SetColumnWidth(almColumnName, almColumnWidth);
            this.dgvStockInfo.SetColumnAlign(almColumnName, "3");
            // The stock grid shows check boxes and is read-only, so ticking is the only way the
            // user changes it.
            this.dgvStockInfo.MultiSelect = true;
            this.dgvStockInfo.ReadOnly = true;
            this.dgvStockInfo.Columns["product_id"].Visible = false;
            this.dgvStockInfo.Columns["product_weight"].Visible = false;
            this.dgvStockInfo.Columns["coffer_id"].Visible = false;
            this.dgvStockInfo.Columns["product_type"].Visible = false;
            this.dgvStockInfo.Columns["sun_weight"].Visible = false;

            this.dgvgPreProduct.Columns.Clear();
            this.dgvgPreProduct.Rows.Clear();
            // Columns are created from the nine-name list. The image columns are inserted after
            // this, which moves the later indices.
            this.dgvgPreProduct.AddColumn(almColumnName1, almColumnText1);
            this.dgvgPreProduct.SetColumnWidth(almColumnName1, almColumnWidth1);
            this.dgvgPreProduct.SetColumnAlign(almColumnName1, "3");
            this.dgvgPreProduct.MultiSelect = true;

            // The image cells start empty. dgvStockInfo_CellContentClick puts the plus and minus
            // pictures in them after each batch of rows.
            DataGridViewImageColumn img_minus = new DataGridViewImageColumn();
            DataGridViewImageColumn img_add = new DataGridViewImageColumn();
            img_minus.HeaderText = "";
            img_minus.Name = "img_minus";
            img_add.HeaderText = "";
            img_add.Name = "img_add";
            // At 23 pixels each, the image columns are just wide enough for a button-sized icon.
            img_minus.Width = 23;
            img_add.Width = 23;
            // Insert order matters. After the minus column goes in at 4, the quantity sits at 5
            // and the plus column is inserted at 6. The click and edit handlers rely on exactly
            // these indices: 4 is minus, 5 is quantity, 6 is plus.
            this.dgvgPreProduct.Columns.Insert(4, img_minus);
            this.dgvgPreProduct.Columns.Insert(6, img_add);

            // The grid is made editable, then every column except the quantity at index 5 is
            // locked again. Quantity is also marked read-only by name below, and the double-click
            // handler opens it for editing.
            this.dgvgPreProduct.ReadOnly = false;
            this.dgvgPreProduct.Columns[3].ReadOnly = true;
            this.dgvgPreProduct.Columns[4].ReadOnly = true;
            this.dgvgPreProduct.Columns[5].ReadOnly = false;
            this.dgvgPreProduct.Columns[6].ReadOnly = true;
            this.dgvgPreProduct.Columns[7].ReadOnly = true;
            this.dgvgPreProduct.Columns[8].ReadOnly = true;
            // Columns 0, 1, 2 and 10 are never locked by index, but they are hidden here, so the
            // user cannot reach them.
            this.dgvgPreProduct.Columns["product_id"].Visible = false;
            this.dgvgPreProduct.Columns["product_weight"].Visible = false;
            this.dgvgPreProduct.Columns["coffer_id"].Visible = false;
            this.dgvgPreProduct.Columns["account_no"].Visible = false;
            this.dgvgPreProduct.Columns["type_id"].Visible = false;
            this.dgvgPreProduct.Columns["sum_weight"].Visible = false;
            this.dgvgPreProduct.Columns["product_num"].ReadOnly = true;
            this.dgvgPreProduct.Columns["branch_id"].ReadOnly = true;
            
            // Fills the account combo box for the logged-in user id.
            DBCache.SetAipCmbAccountNo(this.accountNumQry, Global.GReqHead.user_id);
            // Selects the first account when the cache loaded at least one.
            if (this.accountNumQry.Items.Count > 0)
            {
                this.accountNumQry.SelectedIndex = 0;
            }
            // 设置证件类型
            DBCache.SetCodeTable(this.cmbCertType, "m_cert_type", false);
            //预约日期
            this.dtpPickupdate.Value = DateTime.ParseExact(Global.RGSExchDate, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            //代理人姓名
            //代理人证件类型
            //代理人证件号码
            this.agencyName.Enabled = false;
            // The agent fields start disabled. tjms_SelectedIndexChanged enables them when mode
            // "02" is chosen.
            this.agencyCertNum.Enabled = false;
            this.cmbCertType.Enabled = false;
            //提金模式
            this.tjms.AddItem("01", "自提");
            // "01" and "02" are the codes that btnApply_Click, tjms_SelectedIndexChanged and
            // getPickupCost test for.
            this.tjms.AddItem("02", "代提");
            // Accounts of type "2" are fixed to agent pickup and cannot change the mode.
            if (Global.AccountType.Equals("2"))
            {
                this.tjms.SelectedItemValue = "02";
                this.tjms.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true for an empty string, since the loop never runs.
        /// </summary>
        private bool IsNum(string value)
        {
            foreach (char ch in value)
            {
                // char.IsNumber accepts any Unicode number character, so full-width digits and
                // characters such as Roman numerals also pass, not only ASCII 0-9.
                if (!char.IsNumber(ch))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the pickup item list sent with the fee request and the booking dialog. Rows with
        /// an empty product id are skipped, and the storage branch is sent under the key
        /// "sbranch_id".
        /// </summary>
        private HashtableMsg getPickGold() 
        { 
            // Each entry is a Hashtable of eight values read through GetValue, so empty cells
            // arrive as empty strings, not null.
            HashtableMsg htmPickGold = new HashtableMsg();
            foreach (DataGridViewRow row1 in this.dgvgPreProduct.Rows)
            {
                Hashtable hashtable1 = new Hashtable();
                if (!GetValue(row1, "product_id").Equals(""))
                {
                    hashtable1.Add("account_no", GetValue(row1, "account_no"));
                    hashtable1.Add("type_id", GetValue(row1, "type_id"));
                    hashtable1.Add("product_id", GetValue(row1, "product_id"));
                    hashtable1.Add("product_name", GetValue(row1, "product_name"));
                    // product_num holds the current quantity after any plus, minus or typed
                    // change. It is an int after a plus or minus click and a string otherwise.
                    hashtable1.Add("product_num", GetValue(row1, "product_num"));
                    hashtable1.Add("product_weight", GetValue(row1, "product_weight"));
                    hashtable1.Add("sbranch_id", GetValue(row1, "branch_id"));
                    hashtable1.Add("coffer_id", GetValue(row1, "coffer_id"));
                    htmPickGold.Add(hashtable1);
                }
            }
            return htmPickGold; 
        }

        /// <summary>
        /// Builds the product code and quantity list the branch picker uses. A row is included only
        /// if its weight, quantity and product id are all non-empty.
        /// </summary>
        private HashtableMsg getPickUpProduct()
        {
            HashtableMsg htmPickUpProduct = new HashtableMsg();
            foreach (DataGridViewRow row1 in this.dgvgPreProduct.Rows)
            {
                if (!GetValue(row1, "product_weight").Equals("") && !GetValue(row1, "product_num").Equals(""))
                { 
                    Hashtable hashtable1 = new Hashtable();
                    if (!GetValue(row1, "product_id").Equals(""))
                    {
                        // pickup_prod_code and app_num are the keys under which the branch
                        // picker's ProductList receives code and quantity.
                        hashtable1.Add("pickup_prod_code", GetValue(row1, "product_id"));
                        hashtable1.Add("app_num", GetValue(row1, "product_num"));
                        htmPickUpProduct.Add(hashtable1);
                    }
                }
            }
            return htmPickUpProduct; 
        }

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, which the callers' Equals("")
        /// checks depend on. A column name that is not in the grid throws.
        /// </summary>
        private string GetValue(DataGridViewRow dgvr, string column_name) { return Convert.ToString(dgvr.Cells[column_name].Value); }

        /// <summary>
        /// Blanks the agent fields and the branch picker's selection. The pickup mode and both
        /// grids are left as they are.
        /// </summary>
        private void ClearControl() 
        {
            agencyName.Text = "";
            agencyCertNum.Text = "";
            cmbCertType.SelectedIndex = -1;
            branchGoldPick1.SelectedItemValue = "";
            branchGoldPick1.SelectedItemText = "";
        }

        /// <summary>
        /// The parameter is not read. Init runs on every call, so the grids and lists are rebuilt
        /// before the form is shown.
        /// </summary>
        public void ShowForm(string v_sParam)
        {
            this.Init();
            this.Show();
        }

        /// <summary>
        /// Handles ticking or unticking a stock row. The pickup grid is rebuilt from every ticked
        /// row, not just the changed one.
        /// </summary>
        private void dgvStockInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row count is taken before the grid is cleared. Zero means this tick starts a new
            // selection, which fixes the storage branch and coffer for the rest of it.
            int rownum = dgvgPreProduct.Rows.Count;

            // Only clicks in column 0, the check box column, change the selection. Clicks in any
            // other column leave both grids and the picker's product list unchanged.
            if (e.ColumnIndex == 0)//选中发生时
            {
                // The check state of the clicked row decides which rebuild path runs: the ticked
                // path with the location check, or the unticked path without it.
                DataGridViewRow dgvr = this.dgvStockInfo.CurrentRow;
                //如果为选中行
                if (Convert.ToBoolean(dgvr.Cells["chkColumn"].Value))
                {
                    // This is the same clearing loop as in btnQry_Click: each pass removes row 0
                    // until the grid is empty.
                    for (int k = 0; k < dgvgPreProduct.Rows.Count; k++)
                    {
                        dgvgPreProduct.Rows.RemoveAt(k);
                        k--;
                    }
                    // Stock rows are walked in grid order, so pickup rows appear in the order of
                    // their ticked stock rows. dgvStockInfo_Click relies on that order to find
                    // each row's custody quantity.
                    for (int i = 0; i < this.dgvStockInfo.Rows.Count; i++)
                    {
                        //将该行信息传入dgvgPreProduct中
                        ArrayListMsg almData = new ArrayListMsg();
                        // weight holds the pickup weight for one row and is recomputed each time
                        // from the two stock cells.
                        double weight;
                        if (System.Convert.ToBoolean(this.dgvStockInfo.Rows[i].Cells["chkColumn"].Value))
                        {
                            //新加判断:不同存放机构
                            if (rownum == 0)
                            {
                                // The first ticked row sets the branch and coffer that every later
                                // row must match. These are also passed to the branch picker.
                                branchid =System.Convert.ToString(this.dgvStockInfo.Rows[i].Cells["branch_id"].Value);
                                cofferid = System.Convert.ToString(this.dgvStockInfo.Rows[i].Cells["coffer_id"].Value);
                                branchGoldPick1.branch_id = branchid;
                                branchGoldPick1.coffer_id = cofferid;
                            }
                            // Branch and coffer ids are compared as integers, so both must be
                            // numeric text.
                            if (Convert.ToInt32(this.dgvStockInfo.Rows[i].Cells["branch_id"].Value) == Convert.ToInt32(branchid) && Convert.ToInt32(this.dgvStockInfo.Rows[i].Cells["coffer_id"].Value) == Convert.ToInt32(cofferid))
                            {
                                    ArrayListMsg almTemp = new ArrayListMsg();
                                    almTemp.Add(accountNumQry.SelectedItemValue);
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_type"].Value));
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_id"].Value));
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_name"].Value));
                                    // Filler value for the minus image column at position 4. Its
                                    // cell image is set again after the rows are added.
                                    almTemp.Add(Resources.a);
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["trade_num"].Value));
                                    almTemp.Add(Resources.a);
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_weight"].Value));
                                    weight = 0.0;
                                    // Pickup weight equals the custody quantity times the unit
                                    // weight. The pickup quantity therefore starts at the full
                                    // custody quantity.
                                    weight = double.Parse(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["trade_num"].Value)) * double.Parse(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_weight"].Value));
                                    // The weight is written in the current culture's default
                                    // double format. For example, 2 units of a 50 g product give
                                    // "100".
                                    almTemp.Add(Convert.ToString(weight));
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["branch_id"].Value));
                                    almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["coffer_id"].Value));

                                    // almData holds at most one row per pass, because it is
                                    // created anew for each stock row.
                                    almData.Add(almTemp);
                            }
                            else
                            {
                                // Only the row just clicked is unticked and reported. Other ticked
                                // rows from another location are just left out of the pickup grid.
                                if (e.RowIndex == i)
                                {
                                    CommUtil.ShowInfoMsg("只能同时预约提取存放在相同机构下的库存，对于存放在其他机构的库存，请另外发起一次预约。");
                                    dgvr.Cells["chkColumn"].Value = false;
                                }
                            }
                        }
                            
                        // This runs on every stock row, ticked or not, so rows are added one at a
                        // time and images are reapplied to the whole grid each time.
                        this.dgvgPreProduct.AddDataAfter(almColumnNameNew, almData);

                        for (int x = 0; x < this.dgvgPreProduct.Rows.Count; x++)
                        {
                            // The images are set by column name, so they land in the inserted
                            // image columns wherever those columns sit.
                            this.dgvgPreProduct.Rows[x].Cells["img_add"].Value = Resources.add_b;
                            this.dgvgPreProduct.Rows[x].Cells["img_minus"].Value = Resources.minus_b;
                        }
                        // After every batch, all check marks in the pickup grid are cleared.
                        this.dgvgPreProduct.CheckAll(false);
                        
                    }
                }
                else
                {
                    // Unticking rebuilds the grid from the remaining ticked rows without the
                    // branch and coffer check. branchid and cofferid are not reset here. If the
                    // grid ends up empty, the next tick sets them again through the rownum check.
                    for (int d = 0; d < dgvgPreProduct.Rows.Count; d++)
                    {
                        dgvgPreProduct.Rows.RemoveAt(d);
                        d--;
                    }
                    for (int i = 0; i < this.dgvStockInfo.Rows.Count; i++)
                    {
                        //将该行信息传入dgvgPreProduct中
                        ArrayListMsg almData = new ArrayListMsg();
                        double weight;
                        if (System.Convert.ToBoolean(this.dgvStockInfo.Rows[i].Cells["chkColumn"].Value))
                        {
                            ArrayListMsg almTemp = new ArrayListMsg();
                            almTemp.Add(accountNumQry.SelectedItemValue);
                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_type"].Value));
                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_id"].Value));
                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_name"].Value));
                            almTemp.Add(Resources.a);
                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["trade_num"].Value));
                            almTemp.Add(Resources.a);
                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_weight"].Value));
                            weight = 0.0;
                            // Same calculation as the ticked path: custody quantity times unit
                            // weight. For example, 3 units of 20 g give 60.
                            weight = double.Parse(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["trade_num"].Value)) * double.Parse(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["product_weight"].Value));
                            almTemp.Add(Convert.ToString(weight));

                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["branch_id"].Value));
                            almTemp.Add(Convert.ToString(this.dgvStockInfo.Rows[i].Cells["coffer_id"].Value));

                            almData.Add(almTemp);
                        }
                        this.dgvgPreProduct.AddDataAfter(almColumnNameNew, almData);

                        for (int x = 0; x < this.dgvgPreProduct.Rows.Count; x++)
                        {
                            this.dgvgPreProduct.Rows[x].Cells["img_add"].Value = Resources.add_b;
                            this.dgvgPreProduct.Rows[x].Cells["img_minus"].Value = Resources.minus_b;
                        }
                        this.dgvgPreProduct.CheckAll(false);

                    }
                }
                // The branch picker's product list is refreshed after any change in the selection.
                branchGoldPick1.ProductList = getPickUpProduct();
            }
        }

        /// <summary>
        /// Searches the pickup grid for a product id, comparing by exact string. It returns true at
        /// the first match.
        /// </summary>
        private bool isExistProduct(string productId)
        {
            for (int i = 0; i < dgvgPreProduct.Rows.Count; i++)
            {
                if (productId.Equals(System.Convert.ToString(this.dgvgPreProduct.Rows[i].Cells["product_id"].Value)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Changing the mode always clears the agent fields first. Self pickup fills them from the
        /// customer's own record and locks them. Agent pickup unlocks them for entry.
        /// </summary>
        private void tjms_SelectedIndexChanged(object sender, EventArgs e)
        {

                agencyName.Text = "";
                cmbCertType.SelectedIndex = -1;
                agencyCertNum.Text = "";
                if (this.tjms.SelectedItemValue.Trim() == "01")
                {
                    agencyName.Enabled = false;
                    agencyCertNum.Enabled = false;
                    cmbCertType.Enabled = false;
                    // Looks up the customer record by the logged-in user id and the account type.
                    ReqT8008001 req = new ReqT8008001();
                    RspT8008001 rsp = new RspT8008001();
                    req.customer_id = Global.GReqHead.user_id;
                    req.customer_type = Global.AccountType;
                    MsgUtil.TransForNormal(req, rsp);
                    // If the lookup fails, the agent fields stay blank and disabled.
                    if (MsgUtil.CheckRspCode(rsp))
                    {
                        // If the customer record returns more than one entry, the last one fills
                        // the fields.
                        foreach (RspT8008001 rspT in (Array)rsp.htm_customer_info.ToObjects(typeof(RspT8008001)))
                        {

                            // The certificate type is selected by value, so the customer's
                            // certificate code must be one of the codes loaded from m_cert_type.
                            this.agencyName.Text = rspT.customer_name;
                            this.cmbCertType.SelectedItemValue = rspT.customer_cert_type;
                            this.agencyCertNum.Text = rspT.customer_cert_num;

                        }
                    }
                }
                else if (this.tjms.SelectedItemValue.Trim() == "02")
                {
                    // Mode "02" enables the three fields. An empty selection matches neither
                    // branch and leaves the fields cleared in whatever enabled state they already
                    // had.
                    agencyName.Enabled = true;
                    agencyCertNum.Enabled = true;
                    cmbCertType.Enabled = true;
                    agencyName.Text = "";
                }
        }

        /// <summary>
        /// Handles clicks on the minus (column 4) and plus (column 6) images in the pickup grid,
        /// stepping the quantity by one.
        /// </summary>
        private void dgvStockInfo_Click(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row -1 and are ignored.
            if (e.RowIndex != -1) 
            {
                
                if (e.ColumnIndex == 4 || e.ColumnIndex == 6)
                {
                    int ti;//提取数量                    
                    int ku;//库存数量
                    int nu;
                    // Convert.ToInt32 reads the current quantity. A null cell counts as 0.
                    ti = System.Convert.ToInt32(this.dgvgPreProduct.Rows[e.RowIndex].Cells["product_num"].Value);
                    ku = 0;
                    nu = 0;
                    int i = 0;
                    // Finds the stock limit by counting ticked stock rows. This assumes the pickup
                    // grid lists ticked rows in the same order, so the nth ticked stock row
                    // matches pickup row n.
                    for (i = 0; i < dgvStockInfo.Rows.Count; i++)
                    {
                        if (System.Convert.ToBoolean(this.dgvStockInfo.Rows[i].Cells["chkColumn"].Value))
                        {
                            if (nu == e.RowIndex)
                            {
                                ku = System.Convert.ToInt32(this.dgvStockInfo.Rows[i].Cells["trade_num"].Value);
                            }
                            nu = nu + 1;
                        }
                    }
                    if (e.ColumnIndex == 4)
                    {
                        // For example, with 3 in custody and 2 chosen, minus gives 1 and plus
                        // gives 3, and both are applied. A further plus gives 4, which IsBigSmall
                        // drops.
                        ti = ti - 1;
                        // IsBigSmall works on the pickup row e.RowIndex, while ku came from the
                        // matching ticked stock row.
                        IsBigSmall(ti, ku,e.RowIndex);
                    }
                    else if (e.ColumnIndex == 6)
                    {
                        ti = ti + 1;
                        IsBigSmall(ti, ku, e.RowIndex);
                    }             
                }
            }
            
        }

        /// <summary>
        /// A new quantity is applied only if it stays between 1 and the custody quantity. Anything
        /// else is silently ignored. For example, with 3 in stock, plus at 3 does nothing and minus
        /// at 1 does nothing.
        /// </summary>
        private void IsBigSmall(int ti,int ku,int row)
        {
            if (ti <= ku && ti >= 1)
            {                
                // Writing the int back raises CellValueChanged for column 5, which refreshes the
                // product list a second time.
                this.dgvgPreProduct.Rows[row].Cells["product_num"].Value = ti;
                // The branch picker gets the updated codes and quantities only when the new
                // quantity was accepted.
                branchGoldPick1.ProductList = getPickUpProduct();
            }
        }

        /// <summary>
        /// Resets the entry fields after a query. For accounts of type "2" the mode stays at agent
        /// pickup.
        /// </summary>
        private void setControlStat()
        {
            if (!Global.AccountType.Equals("2"))
            {
                // Accounts of any type other than "2" get the mode cleared and the mode box
                // enabled again.
                this.tjms.SelectedIndex = -1;
                this.tjms.Enabled = true;
            }
            this.agencyName.Text = "";
            this.agencyCertNum.Text = "";
            this.cmbCertType.SelectedIndex = -1;
            // The branch picker is cleared through its Text. Its stored branch and coffer ids are
            // left as they were.
            this.branchGoldPick1.Text = "";
        }

        /// <summary>
        /// Asks for the early-pickup penalty and the other-branch pickup fee. On success both are
        /// written to the ref strings with two decimals. On failure or exception the strings keep
        /// their incoming values and the error is only logged.
        /// </summary>
        private void getPickupCost(string tjms,string account_no,string branch_date, string branchGold,string agency_name,string agency_papers,string agency_card,
            HashtableMsg getPickGlod,ref string labupPrice,ref string labdownPrice)
        {
            try
            {
                // The fee request carries the same pickup list, account, date, branch and agent
                // details that the dialog receives.
                ReqT8100087 req = new ReqT8100087();
                RspT8100087 rsp = new RspT8100087();
                // The customer type sent is the account type itself, not a fixed code as in the
                // holdings query.
                req.customer_type = Global.AccountType;
                req.product_list = getPickGlod;
                req.account_no = account_no;
                req.order_branch_date = branch_date;
                req.order_pickup_branch_id = branchGold;
                req.agency_card = agency_card;
                req.agency_name = agency_name;
                req.agency_papers = agency_papers;
                // Agent flag is "1 " for mode "02" and "0 " otherwise, each with a trailing space.
                if (tjms.Equals("02"))
                {
                    req.is_agency = "1 ";
                }
                else
                {
                    req.is_agency = "0 ";
                }
                MsgUtil.TransForNormal(req, rsp);
                if (MsgUtil.CheckRspCode(rsp))
                {
                    // Fees are formatted with f2, so 12.5 becomes "12.50", using the current
                    // culture's decimal separator.
                    labupPrice = rsp.order_breach_cost.ToString("f2");
                    labdownPrice = rsp.remote_pickup_cost.ToString("f2");

                }
            }
            catch (Exception ex)
            {
                // The user sees no message here. The dialog still opens with the incoming fee
                // strings.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// Recomputes the product list when a typed quantity changes. A negative or non-numeric
        /// value is replaced with "1". Setting that value raises this event again, and the second
        /// pass accepts it.
        /// </summary>
        private void dgvgPreProduct_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This event also fires for values written by code, such as IsBigSmall and the "1"
            // reset below.
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 5)
                {
                    try
                    {
                        // Zero passes this check. Only the plus and minus buttons enforce the
                        // lower limit of 1.
                        if (Convert.ToInt32(this.dgvgPreProduct.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) >= 0)
                        {
                            // A valid quantity, zero included, only refreshes the branch picker's
                            // product list. Nothing is checked against the custody quantity here.
                            branchGoldPick1.ProductList = getPickUpProduct();
                        }
                        else
                        {
                            CommUtil.ShowInfoMsg("提金数量输入不正确!");
                            // For example, "-2" parses to a negative number, shows the message and
                            // resets the cell to "1".
                            this.dgvgPreProduct.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        }
                    }
                    catch (Exception)
                    {
                        // Text such as "abc", an empty string or a value too large for an int
                        // makes ToInt32 throw, and the cell is reset to "1".
                        CommUtil.ShowInfoMsg("提金数量输入不正确！");
                        this.dgvgPreProduct.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        return;
                    }
                }
            }
        }

        private void dgvgPreProduct_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Double-clicking the quantity cell unlocks and starts editing, since the column
                // is otherwise read-only.
                if (e.ColumnIndex == dgvgPreProduct.Columns["product_num"].Index)
                {
                    // The grid's ReadOnly is switched off before the cell's own flag, so the edit
                    // can start on this cell.
                    dgvgPreProduct.ReadOnly = false;
                    // BeginEdit(true) opens the editor with the whole value selected, so typing
                    // replaces it.
                    dgvgPreProduct.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                    dgvgPreProduct.BeginEdit(true);
                }
            }
        }

        private void dgvgPreProduct_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // If the edit ends empty and the quantity cell holds no value, it defaults to "1".
            if (EditingControl.Text == null || EditingControl.Text.Length <= 0)
            {
                // Whatever column was edited, this checks the quantity cell at index 5 of the same
                // row. The cell that was edited then receives the default.
                if (dgvgPreProduct.Rows[e.RowIndex].Cells[5].Value == null)
                {
                    dgvgPreProduct.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                }
            }
        }

        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit characters and backspace (character code 8) are accepted, so a minus sign
            // or decimal point cannot be typed.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                // Digits and backspace go through. Everything else is swallowed by setting
                // Handled.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void dgvgPreProduct_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes every cell in this grid edits through a text box. The key filter is
            // attached only when the quantity column (index 5) is being edited.
            EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // Selecting all the text means the first keystroke replaces the old value.
            EditingControl.SelectAll();            
            if (dgvgPreProduct.CurrentCell.ColumnIndex == 5)
            {
                // The filter is attached each time a quantity edit starts. The grid's editing text
                // box is only captured here.
                EditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            }
        }
    }
}
