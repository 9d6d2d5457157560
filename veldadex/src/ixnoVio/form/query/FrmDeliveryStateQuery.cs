/*
 * Shows a query screen that looks up delivery records for the logged-in user and lists them in a
 * grid. ShowForm displays the form and then calls init, which builds the grid columns from three
 * parallel comma-separated strings and fills the status dropdown from the "is_delivery" code
 * table. The query button copies the filter controls into a ReqT8100092 request and sends it
 * through MsgUtil.TransForNormal. When the response code passes, each returned record becomes one
 * grid row, with values added in the same order as the column names. init must run before the
 * first query, because the query passes init's column-name list to the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.control;
using veldadex.control.query;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form;
using veldadex.ixnoVio.msg.req;
using veldadex.ixnoVio.msg.rsp;

namespace veldadex.ixnoVio.form.query
{
    /// <summary>
    /// 订单状态查询
    /// </summary>
    public class FrmDeliveryStateQuery : NormalBaseForm
    {
        private GroupBoxGold groupBoxGold1;
        private GroupBoxGold groupBoxGold3;
        private DataGridViewGold lstResult;
        private GroupBoxGold groupBoxGold2;
        private TextBoxGold txtQueryProductId;
        private LabelQueryImp labelQueryImp2;
        private ComboBoxChar cmbQueryFlag;
        private LabelQueryImp labelQueryImp3;
        private TextBoxGold txtQuerySeqId;
        private LabelQueryImp labelQueryImp1;
        private ButtonGold btnQuery;
        private DateTimePickerGold endDateQry;
        private LabelQueryImp labelQueryImp4;
        private LabelQueryImp labelQueryImp5;
        private DateTimePickerGold startDateQry;
        private TextBoxGold textQueryCourierId;
        private LabelQueryImp labelQueryImp7;


        /// <summary>
        /// The request and response pair is replaced with new instances on every query, so values
        /// from an earlier query never carry over.
        /// </summary>
        private ReqT8100092 req8100092 = new ReqT8100092();
        private RspT8100092 rsp8100092 = new RspT8100092();

        /// <summary>
        /// These lists stay null until init runs. btnQuery_Click reuses almFieldName as the column
        /// list when it loads rows.
        /// </summary>
        private ArrayListMsg almFieldName = null;
        private ArrayListMsg almFieldText = null;
        private ArrayListMsg almFormatName = null;
        private ArrayListMsg almFieldWidth = null;
        /// <summary>
        /// The three strings are parallel, with 23 entries each. Column names, header texts and
        /// widths are matched by position, so an entry added to one string must be added at the
        /// same place in the other two and in the row-building loop.
        /// </summary>
        private string sColumnName = "seq_no,courier_id,provide_id,provide_name,product_id,product_name,delivery_province,delivery_city,delivery_county,delivery_address,product_num,flag,send_date,receive_date,resend_date,ver_name,receiver_cert_num,receiver_tele_num,express_company,current_address,logistics_update_time,note,remark";
        private string sColumnText = "流水号,物流单号,供应商代码,供应商名称,产品代码,产品名称,配送省份,配送城市,配送区/县,配送地址,购买数量,订单状态,发货时间,签收时间,重新发货时间,收货人姓名,收货人身份证号,收货人电话,运输公司,当前物流信息,物流更新时间,具体信息,备注";
        private string sColumnWidth = "120,120,150,150,120,150,100,120,80,200,200,100,100,100,180,100,200,150,100,150,150,200,100";
        /// <summary>
        /// These names are passed to SetColumnAlign with the argument "3".
        /// </summary>
        private string sFormatColumns = "delivery_fee,product_num";

        /// <summary>
        /// 必要的设计程序变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmDeliveryStateQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is shown first and then init builds the grid. Calling ShowForm again rebuilds
        /// the columns and discards any rows already listed.
        /// </summary>
        public void ShowForm(string s)
        {
            Show();
            init();
        }
        /// <summary>
        /// 初始化列表
        /// </summary>
        public void init()
        {
            // Clearing first lets init run more than once without adding duplicate columns.
            lstResult.Columns.Clear();
            lstResult.Rows.Clear();

            almFieldName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            almFieldText = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            lstResult.AddColumn(almFieldName, almFieldText);     //列名为列表中的数据
            almFieldWidth = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));
            almFormatName = new ArrayListMsg(ConvertStringToMsg(sFormatColumns));
            lstResult.SetColumnAlign(almFormatName, "3");
            lstResult.SetColumnWidth(almFieldName, almFieldWidth);
            // Looking up columns by name works because AddColumn used the sColumnName entries as
            // names. These two columns still receive data but are hidden.
            lstResult.Columns["provide_name"].Visible = false;
            lstResult.Columns["courier_id"].Visible = false;
            lstResult.CheckBoxes = true;

            // The same "is_delivery" code table is used later to turn each record's flag code into
            // readable text.
            DBCache.SetCodeTable(cmbQueryFlag, "is_delivery", true);   
        }


        private void btnQuery_Click(object sender, EventArgs e)
        {
            req8100092 = new ReqT8100092();
            rsp8100092 = new RspT8100092();

            req8100092.oper_flag = 3;
            req8100092.customer_id = Global.GReqHead.user_id;
            req8100092.seq_no = txtQuerySeqId.Text.Trim();
            req8100092.product_id = txtQueryProductId.Text.Trim();
            req8100092.is_flag = cmbQueryFlag.SelectedItemValue;
            req8100092.courier_id = textQueryCourierId.Text.Trim();
            req8100092.start_date = startDateQry.Value.ToString("yyyyMMdd");
            req8100092.end_date = endDateQry.Value.ToString("yyyyMMdd");

            ArrayListMsg rows = new ArrayListMsg();
            // TransForNormal sends the request and fills the response. If CheckRspCode fails, the
            // grid is left untouched and still shows the previous results.
            MsgUtil.TransForNormal(req8100092, rsp8100092);
            if (MsgUtil.CheckRspCode(rsp8100092))
            {
                lstResult.Rows.Clear();
                // The result table is converted to an array with one response object per record.
                // Inside the loop, the loop variable hides the field of the same name, so
                // rsp8100092 refers to the current record.
                object[] resArray = rsp8100092.htmResult.ToObjects(rsp8100092.GetType());
                
                foreach (RspT8100092 rsp8100092 in resArray)
                {
                    // Values are matched to columns by position. For example, the record's id
                    // fills the seq_no column and receiver_name fills the ver_name column.
                    ArrayListMsg row = new ArrayListMsg();
                    row.Add(rsp8100092.id);
                    row.Add(rsp8100092.courier_id);
                    row.Add(rsp8100092.provide_id);
                    row.Add(rsp8100092.provide_name);
                    row.Add(rsp8100092.product_id);
                    row.Add(rsp8100092.product_name);
                    row.Add(rsp8100092.delivery_province);
                    row.Add(rsp8100092.delivery_city);
                    row.Add(rsp8100092.delivery_county);
                    row.Add(rsp8100092.delivery_address);
                    row.Add(rsp8100092.product_num);                    
                    // The raw flag code is replaced by its description before it is displayed.
                    row.Add(DBCache.GetCodeDesc("is_delivery",rsp8100092.flag));
                    row.Add(rsp8100092.send_date);
                    row.Add(rsp8100092.receive_date);
                    row.Add(rsp8100092.resend_date);


                    row.Add(rsp8100092.receiver_name);
                    row.Add(rsp8100092.receiver_cert_num);
                    row.Add(rsp8100092.receiver_tele_num);

                    row.Add(rsp8100092.express_company);
                    row.Add(rsp8100092.current_address);
                    row.Add(rsp8100092.logistics_update_time);

                    row.Add(rsp8100092.note);
                    row.Add(rsp8100092.remark);
                    rows.Add(row);
                }
                lstResult.AddData(almFieldName, rows);
            }
            // The product, sequence and status filters are reset after every query, whether it
            // succeeded or failed. The dates and the courier field keep their values.
            txtQueryProductId.Text = "";
            txtQuerySeqId.Text = "";
            cmbQueryFlag.SelectedIndex = 0;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly and the container
            // exists. The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lstResult = new veldadex.control.DataGridViewGold();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.textQueryCourierId = new veldadex.control.TextBoxGold();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.endDateQry = new veldadex.control.DateTimePickerGold();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.startDateQry = new veldadex.control.DateTimePickerGold();
            this.txtQueryProductId = new veldadex.control.TextBoxGold();
            this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
            this.cmbQueryFlag = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.txtQuerySeqId = new veldadex.control.TextBoxGold();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.groupBoxGold1.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).BeginInit();
            this.groupBoxGold2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.groupBoxGold3);
            this.groupBoxGold1.Controls.Add(this.groupBoxGold2);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(5, -1);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(1067, 744);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.lstResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(8, 127);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(1052, 611);
            this.groupBoxGold3.TabIndex = 2;
            this.groupBoxGold3.TabStop = false;
            // 
            // lstResult
            // 
            this.lstResult.AllowUserToAddRows = false;
            this.lstResult.AllowUserToDeleteRows = false;
            this.lstResult.AllowUserToOrderColumns = true;
            this.lstResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.lstResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.lstResult.AutoSaveConfig = true;
            this.lstResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.lstResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.lstResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.lstResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResult.ExcelTableName = "数据列表";
            this.lstResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lstResult.IsDispInvRowColor = true;
            this.lstResult.IsViewRowNum = true;
            this.lstResult.LeaveChecked = true;
            this.lstResult.Location = new System.Drawing.Point(3, 17);
            this.lstResult.Name = "lstResult";
            this.lstResult.ReadOnly = true;
            this.lstResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.lstResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.lstResult.RowTemplate.Height = 23;
            this.lstResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstResult.ShowContextMenuStrip = true;
            this.lstResult.Size = new System.Drawing.Size(1046, 591);
            this.lstResult.StartRowNum = 0;
            this.lstResult.TabIndex = 2;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold2.Controls.Add(this.textQueryCourierId);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp7);
            this.groupBoxGold2.Controls.Add(this.endDateQry);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp4);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp5);
            this.groupBoxGold2.Controls.Add(this.startDateQry);
            this.groupBoxGold2.Controls.Add(this.txtQueryProductId);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp2);
            this.groupBoxGold2.Controls.Add(this.cmbQueryFlag);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp3);
            this.groupBoxGold2.Controls.Add(this.txtQuerySeqId);
            this.groupBoxGold2.Controls.Add(this.labelQueryImp1);
            this.groupBoxGold2.Controls.Add(this.btnQuery);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(8, 13);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(1052, 108);
            this.groupBoxGold2.TabIndex = 1;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "查询";
            // 
            // textQueryCourierId
            // 
            this.textQueryCourierId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.textQueryCourierId.IsNotNull = false;
            this.textQueryCourierId.IsNull = false;
            this.textQueryCourierId.IsPostCode = false;
            this.textQueryCourierId.IsTelephone = false;
            this.textQueryCourierId.Location = new System.Drawing.Point(542, 58);
            this.textQueryCourierId.MaxLength = 20;
            this.textQueryCourierId.Name = "textQueryCourierId";
            this.textQueryCourierId.Size = new System.Drawing.Size(118, 21);
            this.textQueryCourierId.TabIndex = 65;
            this.textQueryCourierId.TagLabel = "";
            this.textQueryCourierId.Visible = false;
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "物流单号：";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(474, 62);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp7.TabIndex = 64;
            this.labelQueryImp7.Text = "物流单号：";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQueryImp7.Visible = false;
            // 
            // endDateQry
            // 
            this.endDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.endDateQry.Location = new System.Drawing.Point(314, 58);
            this.endDateQry.Name = "endDateQry";
            this.endDateQry.Size = new System.Drawing.Size(127, 21);
            this.endDateQry.TabIndex = 62;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "结束日期：";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(246, 62);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp4.TabIndex = 61;
            this.labelQueryImp4.Text = "结束日期：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "开始日期：";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(18, 64);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp5.TabIndex = 60;
            this.labelQueryImp5.Text = "开始日期：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // startDateQry
            // 
            this.startDateQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.startDateQry.Location = new System.Drawing.Point(88, 59);
            this.startDateQry.Name = "startDateQry";
            this.startDateQry.Size = new System.Drawing.Size(127, 21);
            this.startDateQry.TabIndex = 59;
            // 
            // txtQueryProductId
            // 
            this.txtQueryProductId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQueryProductId.IsNotNull = false;
            this.txtQueryProductId.IsNull = false;
            this.txtQueryProductId.IsPostCode = false;
            this.txtQueryProductId.IsTelephone = false;
            this.txtQueryProductId.Location = new System.Drawing.Point(314, 22);
            this.txtQueryProductId.MaxLength = 15;
            this.txtQueryProductId.Name = "txtQueryProductId";
            this.txtQueryProductId.Size = new System.Drawing.Size(118, 21);
            this.txtQueryProductId.TabIndex = 44;
            this.txtQueryProductId.TagLabel = "";
            // 
            // labelQueryImp2
            // 
            this.labelQueryImp2.AutoSize = true;
            this.labelQueryImp2.ControlValue = "产品代码：";
            this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp2.Location = new System.Drawing.Point(246, 26);
            this.labelQueryImp2.Name = "labelQueryImp2";
            this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp2.TabIndex = 43;
            this.labelQueryImp2.Text = "产品代码：";
            this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbQueryFlag
            // 
            this.cmbQueryFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQueryFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQueryFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQueryFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueryFlag.FormattingEnabled = true;
            this.cmbQueryFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbQueryFlag.IsNotNull = false;
            this.cmbQueryFlag.IsNull = false;
            this.cmbQueryFlag.Location = new System.Drawing.Point(542, 22);
            this.cmbQueryFlag.Name = "cmbQueryFlag";
            this.cmbQueryFlag.SelectedItemValue = "";
            this.cmbQueryFlag.Size = new System.Drawing.Size(118, 22);
            this.cmbQueryFlag.TabIndex = 41;
            this.cmbQueryFlag.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "是否发货：";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(474, 26);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp3.TabIndex = 42;
            this.labelQueryImp3.Text = "是否发货：";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQuerySeqId
            // 
            this.txtQuerySeqId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtQuerySeqId.IsNotNull = false;
            this.txtQuerySeqId.IsNull = false;
            this.txtQuerySeqId.IsPostCode = false;
            this.txtQuerySeqId.IsTelephone = false;
            this.txtQuerySeqId.Location = new System.Drawing.Point(88, 22);
            this.txtQuerySeqId.MaxLength = 20;
            this.txtQuerySeqId.Name = "txtQuerySeqId";
            this.txtQuerySeqId.Size = new System.Drawing.Size(118, 21);
            this.txtQuerySeqId.TabIndex = 40;
            this.txtQuerySeqId.TagLabel = "";
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "流水号：";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(30, 26);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp1.TabIndex = 39;
            this.labelQueryImp1.Text = "流水号：";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(950, 68);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 38;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // FrmDeliveryStateQuery
            // 
            this.ClientSize = new System.Drawing.Size(1091, 768);
            this.Controls.Add(this.groupBoxGold1);
            this.Name = "FrmDeliveryStateQuery";
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstResult)).EndInit();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
