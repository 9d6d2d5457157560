/*
 * Builds a query screen at run time from a layout that the server returns for a query id, and
 * pages through the results in a grid. ShowForm fetches that layout as a RspT6001, or reuses it
 * from a static cache. InitQueryForm and BuildQueryControl then create the field controls inside
 * gbQuery and set up the grid columns. The Query button validates the inputs in checkInput and
 * calls QueryData, which sends the fixed request text followed by "name=value#" pairs and fills
 * the grid and the page list from the reply. Page buttons and the page-size list only change
 * cmbCurrPage's selection, and its change handler re-queries while m_bIsAcceptQuery is true.
 * Resizing cascades from gbQuery to WorkGroupBox and back into BuildQueryControl, so the field
 * layout is recomputed for each new width.
 */
#region "引入系统命名空间"
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Collections;
using System.IO;
#endregion

#region "引入用户命名空间"
using veldadex.comm;
using veldadex.dbcache;
using veldadex.control;

using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control.query;
#endregion

namespace veldadex.trans.form.query
{
    /// <summary>
    /// Extends NormalBaseForm, which supplies menuItemInfo, faverFrmBackColor and pic_name for
    /// Init. Everything specific to a query comes from m_rspT6001 and m_sQueryID, so one class
    /// serves every query id.
    /// </summary>
    public class frmRennovelQuery : NormalBaseForm
    {
        /// <summary>
        /// Maps a query id to its RspT6001 layout. Hashtable.Add throws ArgumentException on a
        /// duplicate key, and ShowForm avoids that by adding only after the lookup for the same id
        /// has returned null.
        /// </summary>
        public static Hashtable htQueryConfig = new Hashtable();

        /// <summary>
        /// These strings are matched against control names in checkInput. A control gets its name
        /// from the server field name in BuildQueryControl, so a check applies only when the server
        /// uses exactly these field names.
        /// </summary>
        const string START_DATE = "start_date";
        const string END_DATE = "end_date";
        const string START_O_DATE = "start_o_date";
        const string END_O_DATE = "end_o_date";
        const string START_M_DATE = "start_m_date";
        const string END_M_DATE = "end_m_date";
        /// <summary>
        /// checkInput tests the control with this name against three control types: MonthQueryImp,
        /// DateTimeStartQryImp and DateTimeQryImp.
        /// </summary>
        const string MONTH_DATE = "exch_date";
        private System.ComponentModel.IContainer components = null;

        private GroupBoxGold WorkGroupBox;
        private GroupBoxGold gbQuery;
        private GroupBoxGold gbResult;
        private DataGridViewQuery dgqResult;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnFront;
        private ComboBoxChar cmbCurrPage;
        private System.Windows.Forms.Button btnToExcel;
        private System.Windows.Forms.Button btnSetColumns;
        private ComboBoxChar cmbPaginalNum;
        private System.Windows.Forms.Label lbUnit;
        private System.Windows.Forms.Label lbTip;
        private FaverFrmControl faverFrmControl1;

        /// <summary>
        /// Keys are server field names plus "btnQuery" and "btnColse", and values are the controls
        /// in gbQuery. BuildQueryControl reuses these controls on every resize instead of creating
        /// new ones.
        /// </summary>
        protected Hashtable htQueryControl = new Hashtable();

        /// <summary>
        /// m_reqT6001 and m_rspT6001 hold the layout request and its reply. m_rspT6001 is read
        /// again by every BuildQueryControl call, by QueryData for the column names and formats,
        /// and by the Excel export.
        /// </summary>
        protected ReqT6001 m_reqT6001 = new ReqT6001();
        protected ReqT6010 m_reqT6010 = new ReqT6010();

        /// <summary>
        /// m_rspT6010 is replaced by a new instance on each reply, so it only ever holds the latest
        /// page of results.
        /// </summary>
        protected RspT6001 m_rspT6001 = new RspT6001();
        protected RspT6010 m_rspT6010 = new RspT6010();

        /// <summary>
        /// Set in ShowForm. It names the server query, the grid's saved column config and the
        /// per-query value file.
        /// </summary>
        protected string m_sQueryID = "";
        /// <summary>
        /// Starts false and is set true only at the end of QueryData. Until the first query has
        /// run, page changes never send a request.
        /// </summary>
        protected bool m_bIsAcceptQuery = false;

        /// <summary>
        /// The single "page 1" entry gives cmbCurrPage a selected value, so the first press of
        /// Query passes the page check in QueryData().
        /// </summary>
        public frmRennovelQuery()
        {
            InitializeComponent();

            // Replaces the designer text with the global description.
            lbUnit.Text = Global.QUERY_UNIT_DESCRIPTION;
            this.BuildPageList(1, 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fixed parts of the form: the result grid, the paging controls and two empty
        /// group boxes. gbQuery receives its field controls later, in BuildQueryControl. The event
        /// wiring here connects the resize chain, the paging combos and the column-config save on
        /// closing.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new GroupBoxGold();
            this.faverFrmControl1 = new FaverFrmControl();
            this.lbTip = new System.Windows.Forms.Label();
            this.lbUnit = new System.Windows.Forms.Label();
            this.gbResult = new GroupBoxGold();
            this.cmbPaginalNum = new ComboBoxChar();
            this.cmbCurrPage = new ComboBoxChar();
            this.btnToExcel = new System.Windows.Forms.Button();
            this.btnSetColumns = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnFront = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.dgqResult = new DataGridViewQuery();
            this.gbQuery = new GroupBoxGold();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
            this.WorkGroupBox.Controls.Add(this.lbTip);
            this.WorkGroupBox.Controls.Add(this.lbUnit);
            this.WorkGroupBox.Controls.Add(this.gbResult);
            this.WorkGroupBox.Controls.Add(this.gbQuery);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(863, 550);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            this.WorkGroupBox.Resize += new System.EventHandler(this.WorkGroupBox_Resize);
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(763, 20);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 3;
            this.faverFrmControl1.TabStop = false;
            this.faverFrmControl1.Click += new System.EventHandler(this.faverFrmControl1_Click_1);
            // 
            // lbTip
            // 
            this.lbTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbTip.Location = new System.Drawing.Point(582, 196);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(265, 14);
            this.lbTip.TabIndex = 2;
            this.lbTip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUnit
            // 
            this.lbUnit.AutoSize = true;
            this.lbUnit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lbUnit.Location = new System.Drawing.Point(7, 196);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(509, 12);
            this.lbUnit.TabIndex = 1;
            this.lbUnit.Text = "说明：查询结果中如无特别说明，重量单位默认是克，金额单位默认是元，委托数量默认是手。";
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.cmbPaginalNum);
            this.gbResult.Controls.Add(this.cmbCurrPage);
            this.gbResult.Controls.Add(this.btnToExcel);
            this.gbResult.Controls.Add(this.btnSetColumns);
            this.gbResult.Controls.Add(this.btnLast);
            this.gbResult.Controls.Add(this.btnBack);
            this.gbResult.Controls.Add(this.btnFront);
            this.gbResult.Controls.Add(this.btnFirst);
            this.gbResult.Controls.Add(this.dgqResult);
            this.gbResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbResult.Location = new System.Drawing.Point(7, 218);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(844, 323);
            this.gbResult.TabIndex = 0;
            this.gbResult.TabStop = false;
            this.gbResult.Text = "查询结果";
            // 
            // cmbPaginalNum
            // 
            this.cmbPaginalNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPaginalNum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaginalNum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaginalNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPaginalNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaginalNum.FormattingEnabled = true;
            this.cmbPaginalNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbPaginalNum.IsNotNull = false;
            this.cmbPaginalNum.IsNull = false;
            this.cmbPaginalNum.Location = new System.Drawing.Point(278, 296);
            this.cmbPaginalNum.Name = "cmbPaginalNum";
            this.cmbPaginalNum.SelectedItemValue = "";
            this.cmbPaginalNum.Size = new System.Drawing.Size(141, 22);
            this.cmbPaginalNum.TabIndex = 2;
            this.cmbPaginalNum.TagLabel = "";
            this.cmbPaginalNum.SelectedIndexChanged += new System.EventHandler(this.cmbPaginalNum_SelectedIndexChanged);
            // 
            // cmbCurrPage
            // 
            this.cmbCurrPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbCurrPage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrPage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCurrPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrPage.FormattingEnabled = true;
            this.cmbCurrPage.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCurrPage.IsNotNull = false;
            this.cmbCurrPage.IsNull = false;
            this.cmbCurrPage.Location = new System.Drawing.Point(183, 296);
            this.cmbCurrPage.Name = "cmbCurrPage";
            this.cmbCurrPage.SelectedItemValue = "";
            this.cmbCurrPage.Size = new System.Drawing.Size(79, 22);
            this.cmbCurrPage.TabIndex = 2;
            this.cmbCurrPage.TagLabel = "";
            this.cmbCurrPage.SelectedIndexChanged += new System.EventHandler(this.cmbCurrPage_SelectedIndexChanged);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnToExcel.Location = new System.Drawing.Point(739, 293);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(101, 23);
            this.btnToExcel.TabIndex = 1;
            this.btnToExcel.Text = "导出到表格";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSetColumns
            // 
            this.btnSetColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumns.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnSetColumns.Location = new System.Drawing.Point(640, 293);
            this.btnSetColumns.Name = "btnSetColumns";
            this.btnSetColumns.Size = new System.Drawing.Size(96, 23);
            this.btnSetColumns.TabIndex = 1;
            this.btnSetColumns.Text = "设置显示列";
            this.btnSetColumns.UseVisualStyleBackColor = true;
            this.btnSetColumns.Click += new System.EventHandler(this.btnSetColumns_Click);
            // 
            // btnLast
            // 
            this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLast.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnLast.Location = new System.Drawing.Point(139, 296);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 20);
            this.btnLast.TabIndex = 1;
            this.btnLast.Text = ">|";
            this.btnLast.UseVisualStyleBackColor = true;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnBack.Location = new System.Drawing.Point(93, 296);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(35, 20);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = ">>";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnFront
            // 
            this.btnFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFront.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFront.Location = new System.Drawing.Point(51, 296);
            this.btnFront.Name = "btnFront";
            this.btnFront.Size = new System.Drawing.Size(35, 20);
            this.btnFront.TabIndex = 1;
            this.btnFront.Text = "<<";
            this.btnFront.UseVisualStyleBackColor = true;
            this.btnFront.Click += new System.EventHandler(this.btnFront_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirst.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnFirst.Location = new System.Drawing.Point(10, 295);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 20);
            this.btnFirst.TabIndex = 1;
            this.btnFirst.Text = "|<";
            this.btnFirst.UseVisualStyleBackColor = true;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // dgqResult
            // 
            this.dgqResult.AllowUserToAddRows = false;
            this.dgqResult.AllowUserToDeleteRows = false;
            this.dgqResult.AllowUserToOrderColumns = true;
            this.dgqResult.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgqResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgqResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgqResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgqResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgqResult.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgqResult.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgqResult.ExcelTableName = "数据列表";
            this.dgqResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgqResult.IsDispInvRowColor = true;
            this.dgqResult.IsViewRowNum = true;
            this.dgqResult.LeaveChecked = true;
            this.dgqResult.Location = new System.Drawing.Point(6, 17);
            this.dgqResult.Name = "dgqResult";
            this.dgqResult.ReadOnly = true;
            this.dgqResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgqResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgqResult.RowTemplate.Height = 23;
            this.dgqResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgqResult.ShowContextMenuStrip = true;
            this.dgqResult.Size = new System.Drawing.Size(832, 270);
            this.dgqResult.StartRowNum = 0;
            this.dgqResult.TabIndex = 0;
            this.dgqResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgqResult_CellDoubleClick);
            // 
            // gbQuery
            // 
            this.gbQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbQuery.Location = new System.Drawing.Point(7, 12);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(747, 170);
            this.gbQuery.TabIndex = 0;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询条件";
            this.gbQuery.Resize += new System.EventHandler(this.gbQuery_Resize);
            // 
            // frmRennovelQuery
            // 
            this.ClientSize = new System.Drawing.Size(936, 496);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "frmRennovelQuery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuery_FormClosing);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.gbResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgqResult)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Copies the favourite-menu state from the base form onto faverFrmControl1. The red heart
        /// image is used only when pic_name is exactly "redheart"; any other value shows the grey
        /// heart.
        /// </summary>
        public void Init()
        {
            this.faverFrmControl1.menueItemInfo = this.menuItemInfo;
            this.faverFrmControl1.BackColor = faverFrmBackColor;
            this.faverFrmControl1.pic_name = pic_name;
            if (pic_name == "redheart")
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
            else
                this.faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
        }

        /// <summary>
        /// The form is shown before the layout is fetched, so the fields appear once the request
        /// returns. Any exception, including a bad control class or width rate coming from
        /// BuildQueryControl, is caught here and shown as a message.
        /// </summary>
        public void ShowForm(string v_sQueryID)
        {
            base.Show();
            this.Init();
            try
            {
                this.m_sQueryID = v_sQueryID;

                // The layout cache is static, so every instance of this form shares it. Only
                // responses that pass CheckRspCode are stored, so a failed fetch is retried next
                // time.
                this.m_rspT6001 = htQueryConfig[v_sQueryID] as RspT6001;
                if (this.m_rspT6001 == null)
                {
                    this.m_reqT6001 = new ReqT6001();
                    this.m_rspT6001 = new RspT6001();

                    this.m_reqT6001.oper_flag = 1;
                    this.m_reqT6001.query_id = m_sQueryID;

                    MsgUtil.TransForQuery(this.m_reqT6001, this.m_rspT6001);

                    // When the check fails, InitQueryForm is skipped and nothing is cached, so the
                    // query box stays without fields.
                    if (MsgUtil.CheckRspCode(this.m_rspT6001))
                    {
                        htQueryConfig.Add(v_sQueryID, this.m_rspT6001);
                        this.InitQueryForm(this.m_rspT6001);
                    }

                }
                else
                {
                    this.InitQueryForm(this.m_rspT6001);
                }

                this.Size = new System.Drawing.Size(0, 0);
            }
            catch (Exception ex)
            {
                CommUtil.ShowErrMsg(CommUtil.GetExceptionMsg(ex));
            }
        }

        /// <summary>
        /// The fields are built from m_rspT6001 rather than from the parameter. ShowForm passes
        /// that same object on both of its paths, so the two agree there.
        /// </summary>
        public void InitQueryForm(RspT6001 v_rspT6001)
        {
            // Fills the page-size list from the "paginal_num" code table. Setting the selected
            // value below may raise cmbPaginalNum_SelectedIndexChanged, but no query is sent then
            // because m_bIsAcceptQuery is still false.
            DBCache.SetCodeTable(this.cmbPaginalNum, "paginal_num");

            // 500 rows per page is the default and must exist in the paginal_num code table to be
            // selected.
            this.cmbPaginalNum.SelectedItemValue = "500";

            this.BuildQueryControl(this.m_rspT6001);

            // Using the query id as the config name gives each query its own saved column layout.
            this.dgqResult.ConfigName = this.m_sQueryID;
            // The config is loaded after the server columns are added, so the saved widths and
            // order override the server defaults.
            this.dgqResult.AutoSaveConfig = false; //初始化时因为清除度格式化加载时不保持配置
            // The width and alignment lists are applied by the same English field names that
            // AddColumn used to create the columns.
            this.dgqResult.AddColumn(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_cn_name);
            this.dgqResult.SetColumnWidth(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_width);
            this.dgqResult.SetColumnAlign(v_rspT6001.alm_field_en_name, v_rspT6001.alm_field_align);
            this.dgqResult.LoadConfigInfo();
            this.dgqResult.AutoSaveConfig = true;
            this.dgqResult.LeaveChecked = false;
        }

        /// <summary>
        /// Each entry in alm_options is an ArrayListMsg holding the field name, label text, control
        /// class name and width rate, at indexes 0 to 3. Cells are placed left to right, cell_num
        /// to a row, and the Query and Close buttons go below the last field. gbQuery's height is
        /// then set to fit the fields and buttons.
        /// </summary>
        public void BuildQueryControl(RspT6001 v_rspT6001)
        {
            int iIndexField = 0;
            int iIndexLabel = 1;
            int iIndexClass = 2;
            int iIndexWidth = 3;
            // A fixed height is used for every field cell. It also sets the gbQuery height below,
            // even though the buttons are 25 pixels tall.
            int iCellHeight = 22;

            // Layout starts one horizontal gap in from the left and ten pixels plus one vertical
            // gap down from the top.
            int iX = v_rspT6001.cell_inv_width;
            int iY = 10 + v_rspT6001.cell_inv_height;
            for (int i = 0; i < v_rspT6001.alm_options.Count; i++)
            {
                ArrayListMsg aMsg = v_rspT6001.alm_options[i] as ArrayListMsg;
                // A rate that is not a number makes double.Parse throw FormatException.
                double iWidthRate = double.Parse(aMsg[iIndexWidth].ToString());
                // Each cell gets a fraction of the usable width, which is the group width less 50
                // and less the left and right gaps. For example, a width of 747, cell_inv_width 10
                // and a rate of 0.1 give (747-50-20)*0.1 = 67 pixels.
                int iCellWidth = (int)((this.gbQuery.Size.Width - 50 - v_rspT6001.cell_inv_width * 2) * iWidthRate);
                // Worked example: with cell_num 4 and i = 5, iPageNo is (5+4)/4 = 2 and iRowNo is
                // 5%4+1 = 2, so the sixth field is the second cell of the second row.
                int iPageNo = (i + v_rspT6001.cell_num) / v_rspT6001.cell_num;
                // iRowNo runs from 1 to cell_num within each row. A cell_num of 0 makes the modulo
                // throw DivideByZeroException.
                int iRowNo = i % v_rspT6001.cell_num + 1;

                // Controls are cached by field name, so a later call on resize only moves and
                // resizes the existing controls instead of adding new ones. The label text is set
                // only when the control is first created.
                Object obj = this.htQueryControl[aMsg[iIndexField]];
                if (obj == null)
                {
                    // Type.GetType resolves a bare type name only in the calling assembly or
                    // mscorlib; other types need an assembly-qualified name. A null result makes
                    // CreateInstance throw, which ends up in the catch block of ShowForm.
                    Type t = Type.GetType(aMsg[iIndexClass].ToString());
                    obj = Activator.CreateInstance(t);
                    gbQuery.Controls.Add((Control)obj);
                    this.htQueryControl.Remove(aMsg[iIndexField]);
                    this.htQueryControl.Add(aMsg[iIndexField], obj);

                    IQueryControl qryControl = (IQueryControl)obj;
                    // The label column is written through ControlValue whatever the control type,
                    // and only when the control is created.
                    qryControl.ControlValue = aMsg[iIndexLabel].ToString();
                }

                Control ctrl = (Control)obj;
                ctrl.Visible = true;
                // The name set here is the key used later: QueryData sends it as the request field
                // name, checkInput finds controls by it, and the value file is matched on it.
                ctrl.Name = aMsg[iIndexField].ToString();
                ctrl.Location = new Point(iX, iY);
                ctrl.Size = new System.Drawing.Size(iCellWidth, iCellHeight);
                // Tab order follows the server's field order, 1 to Count.
                ctrl.TabIndex = i + 1;

                if (ctrl is Label)
                {
                    ((Label)ctrl).TextAlign = ContentAlignment.MiddleCenter;
                }

                iX += (iCellWidth + v_rspT6001.cell_inv_width);

                // After cell_num cells the next cell wraps to the left edge one row lower. With
                // cell_num 3 and a vertical gap of 5, fields 0 to 2 share a row and field 3 starts
                // 27 pixels lower.
                if (iRowNo == v_rspT6001.cell_num)
                {
                    iX = v_rspT6001.cell_inv_width;
                    iY += (iCellHeight + v_rspT6001.cell_inv_height);
                }
            }

            int iBtnWidth = 100;
            int iBtnHeight = 25;
            // A null entry means this is the first build, so the button is created and its click
            // handler attached only once.
            ButtonGold btnQuery = (ButtonGold)this.htQueryControl["btnQuery"];
            if (btnQuery == null)
            {
                btnQuery = new ButtonGold();
                btnQuery.Name = "btnQuery";
                btnQuery.Text = "查询(&Q)";
                btnQuery.Size = new System.Drawing.Size(iBtnWidth, iBtnHeight);

                btnQuery.Click += new EventHandler(this.btnQuery_Click);
                this.htQueryControl.Add("btnQuery", btnQuery);
                this.gbQuery.Controls.Add(btnQuery);
            }
            if (v_rspT6001.alm_options.Count > 0)
            {
                // The Query and Close buttons sit one gap below the last field control, on either
                // side of the centre line.
                ArrayListMsg aMsg = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control ctrl = (Control)htQueryControl[aMsg[iIndexField]];
                btnQuery.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - iBtnWidth, ctrl.Location.Y + ctrl.Size.Height + v_rspT6001.cell_inv_height);
            }
            else
            {
                // With no fields, the buttons take the position where the first row of fields
                // would start.
                btnQuery.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 - v_rspT6001.cell_inv_width / 2 - iBtnWidth, 10 + v_rspT6001.cell_inv_height);
            }

            ButtonGold btnColse = (ButtonGold)this.htQueryControl["btnColse"];
            if (btnColse == null)
            {
                btnColse = new ButtonGold();
                btnColse.Name = "btnColse";
                btnColse.Text = "关闭(&C)";
                btnColse.Size = new System.Drawing.Size(iBtnWidth, iBtnHeight);

                btnColse.Click += new EventHandler(this.btnClose_Click);
                this.htQueryControl.Add("btnColse", btnColse);
                this.gbQuery.Controls.Add(btnColse);
            }
            if (v_rspT6001.alm_options.Count > 0)
            {
                ArrayListMsg aMsg = (ArrayListMsg)v_rspT6001.alm_options[v_rspT6001.alm_options.Count - 1];
                Control ctrl = (Control)htQueryControl[aMsg[iIndexField]];
                // With a gbQuery width of 747 and cell_inv_width 10, the centre is 697/2 = 348 in
                // integer division. Close starts at 348+5 = 353, and Query at 348-5-100 = 243 ends
                // at 343, which leaves a 10 pixel gap around the centre.
                btnColse.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2, ctrl.Location.Y + ctrl.Size.Height + v_rspT6001.cell_inv_height);
            }
            else
            {
                btnColse.Location = new System.Drawing.Point((this.gbQuery.Size.Width - 50) / 2 + v_rspT6001.cell_inv_width / 2, 10 + v_rspT6001.cell_inv_height);
            }

            // Changing the height raises gbQuery_Resize. That handler grows WorkGroupBox, whose
            // Resize handler calls this method again. The chain stops once the computed height
            // equals the current one, because setting an unchanged Size raises no Resize event.
            this.gbQuery.Size = new System.Drawing.Size(this.gbQuery.Size.Width, btnQuery.Location.Y + iCellHeight + v_rspT6001.cell_inv_height);

            // Tab order continues after the server-defined fields, which use indexes 1 to Count.
            int iTabIndex = v_rspT6001.alm_options.Count + 1;
            btnFirst.TabIndex = iTabIndex++;
            btnFront.TabIndex = iTabIndex++;
            btnBack.TabIndex = iTabIndex++;
            btnLast.TabIndex = iTabIndex++;
            cmbCurrPage.TabIndex = iTabIndex++;
            cmbPaginalNum.TabIndex = iTabIndex++;
            btnSetColumns.TabIndex = iTabIndex++;
            btnToExcel.TabIndex = iTabIndex++;
        }

        /// <summary>
        /// Closing raises FormClosing, which saves the grid's column config.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSetColumns_Click(object sender, EventArgs e)
        {
            this.dgqResult.SetColumnVisiable();
        }

        /// <summary>
        /// The query name from the cached layout is passed to the grid's export.
        /// </summary>
        private void btnToExcel_Click(object sender, EventArgs e)
        {
            this.dgqResult.ToExcel(m_rspT6001.query_name);
        }

        /// <summary>
        /// The order matters. The query box width is set first, then the result box is placed under
        /// the query box's current height, then the labels follow the result box, and only then are
        /// the fields rebuilt.
        /// </summary>
        private void WorkGroupBox_Resize(object sender, EventArgs e)
        {
            // gbQuery is kept 120 pixels narrower than WorkGroupBox. Its height is left alone here
            // because BuildQueryControl sets it at the end of this handler.
            this.gbQuery.Size = new Size(this.WorkGroupBox.Size.Width - 120, this.gbQuery.Size.Height);

            // With a WorkGroupBox height of 550 and a gbQuery height of 170, the result box is
            // 550-170-48 = 332 tall. It starts at 12+170+28 = 210, since gbQuery sits at y 12.
            this.gbResult.Size = new Size(this.WorkGroupBox.Size.Width - 10,
                this.WorkGroupBox.Size.Height - this.gbQuery.Size.Height - 30 - 18);
            this.gbResult.Location = new Point(this.gbResult.Location.X, this.gbQuery.Location.Y + this.gbQuery.Size.Height + 28);

            // lbUnit sits 22 pixels above the result box. lbTip uses the same line and is
            // right-aligned to the result box's right edge.
            this.lbUnit.Location = new Point(this.gbResult.Location.X, this.gbResult.Location.Y - 22);
            this.lbTip.Location = new Point(this.gbResult.Location.X + this.gbResult.Width - this.lbTip.Width, this.lbUnit.Location.Y);

            // The rebuild recomputes every cell width from the new gbQuery width.
            this.BuildQueryControl(this.m_rspT6001);
        }

        /// <summary>
        /// Each entry has the page number as its value and "第 n 页" as its text. A page count of
        /// zero or less leaves the list empty. In that case all four paging buttons do nothing,
        /// because their index checks fail on an empty list.
        /// </summary>
        private void BuildPageList(int v_iPageCount, int v_iCurrPage)
        {
            this.cmbCurrPage.Items.Clear();

            if (v_iPageCount > 0)
            {
                for (int i = 1; i <= v_iPageCount; i++)
                {
                    this.cmbCurrPage.AddItem(i.ToString(), "第 " + i.ToString() + " 页");
                }
                cmbCurrPage.SelectedItemValue = v_iCurrPage.ToString();
            }
        }

        private void gbQuery_Resize(object sender, EventArgs e)
        {
            // The extra pixel forces a WorkGroupBox Resize, so the result area is re-laid out
            // under the new query-box height.
            this.WorkGroupBox.Size = new Size(this.WorkGroupBox.Size.Width, this.WorkGroupBox.Size.Height + 1);
        }

        /// <summary>
        /// Sends one page request, built from the fixed request fields and the current input
        /// values, and loads the reply into the grid. The grid rows and the page list change only
        /// when the reply passes CheckRspCode; otherwise the previous page stays on screen.
        /// </summary>
        private void QueryData(int v_iPaginalNum, int v_iCurrPage)
        {
            this.lbTip.Text = "";

            StringBuilder sbMsgBody = new StringBuilder();
            // While this is false, changes to cmbCurrPage made by BuildPageList do not start
            // another query from inside this one. The flag also starts false, so the constructor's
            // page list never queries.
            m_bIsAcceptQuery = false;
            FrmProcess pro = null;
            try
            {
                this.m_reqT6010 = new ReqT6010();
                // The account and teller fields are both filled from the global user id, and the
                // branch comes from the same request header.
                this.m_reqT6010.acct_no = Global.GReqHead.user_id;
                this.m_reqT6010.oper_flag = 1;
                this.m_reqT6010.login_branch_id = Global.GReqHead.branch_id;
                this.m_reqT6010.login_teller_id = Global.GReqHead.user_id;
                this.m_reqT6010.paginal_num = v_iPaginalNum;
                this.m_reqT6010.curr_page = v_iCurrPage;
                this.m_reqT6010.query_id = this.m_sQueryID;
                // This visible-column list is also passed to AddQueryData, so the grid reads the
                // result columns with the same list the request was built from.
                this.m_reqT6010.alm_view_field = this.dgqResult.GetColumnVisiable();
                sbMsgBody.Append(this.m_reqT6010.ToString());
                // Each input control adds "name=value#" after the fixed request text. Labels are
                // skipped because they also implement IQueryControl.
                foreach (Control ctrl in gbQuery.Controls)
                {
                    // Buttons and other controls that are not query controls are skipped, so only
                    // field values go into the message.
                    if (ctrl is IQueryControl && !(ctrl is Label))
                    {
                        IQueryControl inputControl = (IQueryControl)ctrl;
                        sbMsgBody.Append(ctrl.Name);
                        sbMsgBody.Append("=");
                        sbMsgBody.Append(inputControl.ControlValue);
                        sbMsgBody.Append('#');
                    }

                }

                // The progress window is opened just before sending and closed on every path,
                // including the catch block.
                pro = FrmProcess.StartNew();
                string resMsg = "";
                // This query id goes to service 6014; all other ids use 6010.
                if (m_sQueryID == "AcctFareRate")
                {
                    resMsg = MsgUtil.TransForQuery("6014", sbMsgBody.ToString());
                }
                else
                {
                    resMsg = MsgUtil.TransForQuery("6010", sbMsgBody.ToString());
                }

                // A null or empty reply leaves the grid and the page list unchanged.
                if (resMsg != null && resMsg.Length > 0)
                {
                    this.m_rspT6010 = new RspT6010();
                    // The response code is read as the 8 characters at offset 68 of the raw reply,
                    // before Parse runs.
                    m_rspT6010.rsp_code = resMsg.Substring(68, "00000000".Length);
                    m_rspT6010.Parse(resMsg);
                    if (m_rspT6010.rsp_code == "00000000")
                    {
                    }
                    else
                    {
                        if (m_rspT6010.rsp_msg.Length > 0)
                            pro.CloseForm();
                    }

                    if (MsgUtil.CheckRspCode(this.m_rspT6010))
                    {
                        this.dgqResult.Rows.Clear();
                        // Row numbering continues across pages. With 500 rows per page, page 3
                        // starts numbering after row 1000.
                        this.dgqResult.StartRowNum = v_iPaginalNum * (v_iCurrPage - 1);
                        // Each result row is mapped to columns through the cached layout's field
                        // names and formats.
                        this.dgqResult.AddQueryData(this.m_rspT6001.alm_field_en_name, this.m_rspT6001.alm_field_format, this.m_reqT6010.alm_view_field,
                            this.m_rspT6010.alm_result);

                        // The page list is rebuilt from the server's page count and current page,
                        // which can differ from what was requested.
                        BuildPageList(m_rspT6010.page_count, m_rspT6010.curr_page);

                        this.dgqResult.SetInvRowBackColor();

                        if (this.m_rspT6010.alm_result.Count <= 0)
                            this.lbTip.Text = "未查询到符合条件的记录！";
                    }
                }
                else
                {
                    pro.CloseForm();
                }
                pro.CloseForm();
            }
            catch (Exception ex)
            {
                if (pro != null)
                    pro.CloseForm();
                // Exceptions are only logged, so the user sees no message for a failed query.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            // This is reached even after an exception, because the catch only logs, so page
            // changes are accepted again.
            m_bIsAcceptQuery = true;
        }

        /// <summary>
        /// This overload is the entry point for the Query button, for page changes and for
        /// page-size changes. It stops at the first failed check and sends nothing.
        /// </summary>
        private void QueryData()
        {
            if (!(this.checkInput()))
                return;
            if (this.cmbPaginalNum.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择每页的记录数");
                return;
            }
            else if (this.cmbCurrPage.SelectedItemValue == "")
            {
                CommUtil.ShowInfoMsg("请选择查询的页数");
                return;
            }

            // short.Parse throws for values above 32767 or for anything that is not a number.
            int iPaginalNum = short.Parse(this.cmbPaginalNum.SelectedItemValue.ToString());
            // The page number is taken from the selected item's value, not from its index.
            int iCurrPage = short.Parse(this.cmbCurrPage.SelectedItemValue.ToString());

            this.QueryData(iPaginalNum, iCurrPage);
        }

        /// <summary>
        /// This runs whatever the state of m_bIsAcceptQuery, which is why the very first query must
        /// come from this button.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex raises cmbCurrPage_SelectedIndexChanged, which runs the
            // query. These buttons therefore fetch pages rather than only moving the selection.
            if (this.cmbCurrPage.Items.Count > 0)
                this.cmbCurrPage.SelectedIndex = 0;
        }

        /// <summary>
        /// On the first page, or with nothing selected, the index is left alone and no query is
        /// sent.
        /// </summary>
        private void btnFront_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.SelectedIndex > 0)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.SelectedIndex - 1;
        }

        /// <summary>
        /// Despite the "&gt;&gt;" caption on a button named Back, this moves one page forward, and
        /// it does nothing on the last page.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (this.cmbCurrPage.SelectedIndex < this.cmbCurrPage.Items.Count - 1)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.SelectedIndex + 1;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // With a single page the index is left alone, so no extra query is sent.
            if (this.cmbCurrPage.Items.Count > 1)
                this.cmbCurrPage.SelectedIndex = this.cmbCurrPage.Items.Count - 1;
        }

        /// <summary>
        /// Every index change outside QueryData, whether from the user or from a paging button,
        /// sends the query for the newly selected page.
        /// </summary>
        private void cmbCurrPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_bIsAcceptQuery)
            {
                this.QueryData();
            }
        }

        /// <summary>
        /// Writes one "name=value" line per input control to a file in the config folder under
        /// LOCAL_APP_PATH, in the system's default ANSI encoding. Any failure, such as a missing
        /// folder, is only logged.
        /// </summary>
        private void SaveDefaultValue()
        {
            // The lock is on the query id string, so only callers holding the same string instance
            // are serialized.
            lock (m_sQueryID)
            {
                string strFileName = "";
                StreamWriter sw = null;
                try
                {
                    // The file is named per query id and is truncated on each save. Empty values
                    // are left out, so loading leaves those controls as they were.
                    strFileName = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                    sw = new StreamWriter(
                          //将流写入到文件中
                          new FileStream(strFileName, FileMode.Create), //创建文件流
                          Encoding.Default);
                    foreach (Control ctrl in gbQuery.Controls)
                    {
                        if (ctrl is IQueryControl && !(ctrl is Label))
                        {
                            IQueryControl inputControl = (IQueryControl)ctrl;
                            if (inputControl.ControlValue != "")
                                sw.WriteLine(ctrl.Name + "=" + inputControl.ControlValue);
                        }
                    }
                    sw.Close();
                }
                catch (Exception ex)
                {
                    CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Reads back the file written by SaveDefaultValue and sets the values of the matching
        /// input controls. If two lines give a value for the same control, the later line wins
        /// because each line is applied in turn.
        /// </summary>
        private void LoadDefaultValue()
        {
            string strFileName = "";
            StreamReader sr = null;
            try
            {
                strFileName = Global.LOCAL_APP_PATH + "\\config\\" + m_sQueryID + "_value.ini";
                sr = new StreamReader(
                      //读取文件流
                      new FileStream(strFileName, FileMode.Open),
                      Encoding.Default);

                if (sr != null)
                {
                    string strLine = null;
                    while ((strLine = sr.ReadLine()) != null)
                    {
                        // Each saved line is offered to every input control, and GetMsgFieldValue
                        // picks out the value for that control's name. A missing file only logs
                        // the exception.
                        foreach (Control ctrl in gbQuery.Controls)
                        {
                            if (ctrl is IQueryControl && !(ctrl is Label))
                            {
                                string val = CommUtil.GetMsgFieldValue(strLine, ctrl.Name);
                                if (val != null && val.Length > 0)
                                {
                                    IQueryControl inputControl = ctrl as IQueryControl;
                                    inputControl.ControlValue = val;
                                }
                            }
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Saves the grid's column widths, order and visibility under the query id set as
        /// ConfigName.
        /// </summary>
        private void frmQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dgqResult.SaveConfigInfo();
        }

        private void cmbPaginalNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching page size always starts again from the first page, if there is one: a
            // query that returns no pages leaves the list empty.
            if (cmbCurrPage.Items.Count > 0)
                cmbCurrPage.SelectedIndex = 0;
            // The handler is called directly so the query also runs when the index was already 0
            // and no change event fires.
            cmbCurrPage_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Opens a modal detail view of the clicked row, built from the grid itself.
        /// </summary>
        private void dgqResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            // A row index of -1 is the column header row and does not open the detail dialog.
            if (iRow > -1)
            {
                FrmRowDetail frd = new FrmRowDetail(this.dgqResult, iRow);
                frd.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the required-field check first, then the date-range pair and then the single date
        /// or month control. It shows the first failing rule as a message and returns false.
        /// Global.GExchDate must be an eight-digit yyyyMMdd string, or ParseExact throws.
        /// </summary>
        private bool checkInput()
        {

            foreach (Control ctrl in gbQuery.Controls)
            {
                // A label whose text starts with "*" marks a required field. The input control has
                // the label's name without the "lab_" prefix.
                if (ctrl is Label && ctrl.Text.StartsWith("*"))
                {
                    // For example, "lab_start_date" maps to the input control "start_date". A
                    // label with no matching control is skipped.
                    string nameTemp = ctrl.Name.Replace("lab_", "");
                    Control customControlTemp = gbQuery.Controls[nameTemp];
                    if (customControlTemp != null)
                    {
                        IQueryControl inputControl = (IQueryControl)customControlTemp;
                        if (inputControl.ControlValue.Trim() == string.Empty)
                        {
                            CommUtil.ShowInfoMsg(ctrl.Text + "不能为空！");
                            return false;
                        }
                    }
                }
            }

             //检查日期控件
            DateTime dtExc = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            if (gbQuery.Controls[START_DATE] != null && gbQuery.Controls[END_DATE] != null)
            {
                if (gbQuery.Controls[START_DATE] is DateTimeQryImp && gbQuery.Controls[END_DATE] is DateTimeQryImp)
                {
                    DateTimeQryImp start = (DateTimeQryImp)gbQuery.Controls[START_DATE];
                    DateTimeQryImp end = (DateTimeQryImp)gbQuery.Controls[END_DATE];
                    // Equal start and end dates pass; only a start later than the end fails.
                    if (DateTime.Compare(start.Value, end.Value) > 0)
                    {
                        CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }
                    // An end date equal to the trading day passes.
                    if (DateTime.Compare(end.Value, dtExc) > 0)
                    {
                        CommUtil.ShowInfoMsg("结束日期不能大于当前交易日！");
                        return false;
                    }

                    DateTime dt;
                    // The span may be exactly one year. A start on the 1st of March allows an end
                    // date up to the 1st of March of the following year.
                    dt = start.Value.AddYears(1);
                    if (DateTime.Compare(dt, end.Value) < 0)
                    {
                        CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }

                    // The start date must be within three years before the trading day, not before
                    // today's calendar date.
                    dt = start.Value.AddYears(3);
                    // A start exactly three years before the trading day passes, and one day
                    // earlier fails.
                    if (DateTime.Compare(dtExc, dt) > 0)
                    {
                        CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }

                // This pair has no check against the trading day, unlike the DateTimeQryImp pair
                // above.
                if (gbQuery.Controls[START_DATE] is DateTimeStartQryImp && gbQuery.Controls[END_DATE] is DateTimeEndQryImp)
                {
                    DateTimeStartQryImp start = (DateTimeStartQryImp)gbQuery.Controls[START_DATE];
                    DateTimeEndQryImp end = (DateTimeEndQryImp)gbQuery.Controls[END_DATE];
                    if (DateTime.Compare(start.Value, end.Value) > 0)
                    {
                        CommUtil.ShowInfoMsg("开始日期不能大于结束日期！");
                        return false;
                    }

                    DateTime dt;
                    dt = start.Value.AddYears(1);
                    if (DateTime.Compare(dt, end.Value) < 0)
                    {
                        CommUtil.ShowInfoMsg("查询时间跨度不能超过1年！");
                        return false;
                    }

                    dt = start.Value.AddYears(3);
                    if (DateTime.Compare(dtExc, dt) > 0)
                    {
                        CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                        return false;
                    }
                }

            }

            // The control value must be a six-digit yyyyMM string, so that adding "01" gives a
            // valid yyyyMMdd date; otherwise ParseExact throws.
            if (gbQuery.Controls[MONTH_DATE] != null && gbQuery.Controls[MONTH_DATE] is MonthQueryImp)
            {
                // The month value gets "01" appended and is compared as the first day of that
                // month, so the current month passes while any later month fails.
                DateTime dtQry = DateTime.ParseExact(((MonthQueryImp)gbQuery.Controls[MONTH_DATE]).ControlValue + "01", "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
                if (DateTime.Compare(dtQry, dtExc) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的月份不能大于当前月份！");
                    return false;
                }

                DateTime dt = dtQry.AddYears(3);
                if (DateTime.Compare(dtExc, dt) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            // A single date under the month name may not be later than the trading day or more
            // than three years before it. The next block applies the same rules to a
            // DateTimeQryImp.
            if (gbQuery.Controls[MONTH_DATE] != null && gbQuery.Controls[MONTH_DATE] is DateTimeStartQryImp)
            {
                DateTime dtQry = ((DateTimeStartQryImp)gbQuery.Controls[MONTH_DATE]).Value;
                if (DateTime.Compare(dtQry, dtExc) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }

                DateTime dt = dtQry.AddYears(3);
                if (DateTime.Compare(dtExc, dt) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }
            if (gbQuery.Controls[MONTH_DATE] != null && gbQuery.Controls[MONTH_DATE] is DateTimeQryImp)
            {
                DateTime dtQry = ((DateTimeQryImp)gbQuery.Controls[MONTH_DATE]).Value;
                if (DateTime.Compare(dtQry, dtExc) > 0)
                {
                    CommUtil.ShowInfoMsg("选择的日期不能大于当前交易日！");
                    return false;
                }

                DateTime dt = dtQry.AddYears(3);
                if (DateTime.Compare(dtExc, dt) > 0)
                {
                    CommUtil.ShowInfoMsg("不能查询3年前的数据！");
                    return false;
                }
            }

            return true;
        }

        private void setReqHead(string query_id)
        {
            // This replaces the global user id for the whole session, not just for this request.
            if (query_id.Equals("AcctFloatSurplus"))
                Global.GReqHead.user_id = DBCache.GetCustIdByAcctNo(Global.GReqHead.user_id);
        }


        private void faverFrmControl1_Click(object sender, EventArgs e)
        {
           
        }

        private void gbQuery_Enter(object sender, EventArgs e)
        {

        }

        private void faverFrmControl1_Click_1(object sender, EventArgs e)
        {

        }
    }
}
