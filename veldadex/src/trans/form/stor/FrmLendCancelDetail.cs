/*
 * Shows a popup for entering ("A"), changing ("M") or viewing ("R") a lend-return request built
 * from one ListViewItem, and submits it as a ReqT5109. The constructor copies list subitems into a
 * positional list. The Load handler fills the combos and grid columns, then ShowDetail fills the
 * header and sends two ReqT5109 queries: oper_flag 9 for the amounts still returnable and
 * oper_flag 1 for an existing request's saved rows. Detail lines are group boxes in panel1 named
 * gbDetail plus a number; setLendDetail builds them, and the add, delete, warehouse and validation
 * code find them by rebuilding those names. On OK, CheckInput turns each line into a five-field
 * record, and btnOK_Click sums the weights and sends them with oper_flag 2 or 3.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.control.query;

namespace veldadex.trans.form.stor
{
    /// <summary>
    /// Form state lives partly in fields and partly in panel1's named controls. almEditInfo carries
    /// the list row from the constructor to ShowDetail. The detail lines exist only as controls, so
    /// every handler locates a line from the numeric suffix in a control name.
    /// </summary>
    public class FrmLendCancelDetail : PopupForm
    {
        //GridView用列名
        private const string sColumnText = "客户号,交割品种,标准重量(克),可还金重量（克）";

        /// <summary>
        /// The three comma lists are parallel: the n-th name, header text and width describe the
        /// same grid column. The rows built in ShowDetail must add their fields in this name order.
        /// </summary>
        private const string sColumnName = "acct_no,variety_id,std_amt,can_cancel_amt";
        //GridView用幅名
        private const string sColumnWidth = "100,100,150,150";

        /// <summary>
        /// No code here assigns this field, so Dispose finds it null and only base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Positional copy of the selected list row. The constructor fills it, and ShowDetail reads
        /// it by index, so what each slot means depends on which mode layout the constructor used.
        /// </summary>
        ArrayListMsg almEditInfo = new ArrayListMsg();

        /// <summary>
        /// Replaced in the Load handler and then used by ShowDetail's AddData call, so the grid
        /// columns must exist before ShowDetail runs.
        /// </summary>
        ArrayListMsg almColumnName = new ArrayListMsg();

        /// <summary>
        /// Mode flag: "A" submits with the insert wording, "M" with the modify wording, and "R"
        /// hides the submit buttons and disables row input. Any other value leaves almEditInfo
        /// empty.
        /// </summary>
        string m_sOpFlag = "";

        /// <summary>
        /// 品种
        /// </summary>
        string m_sVarientTypeID = "";

        //账号
        string mAcctNo = "";

        /// <summary>
        /// Read once when the form object is constructed. The warehouse combos and setVarietyValue
        /// use these arrays, while the per-warehouse variety lists are fetched from DBCache each
        /// time they are built.
        /// </summary>
        Variety[] almVariety = DBCache.GetVariety(false);

        StorInfo[] almStorInfo = DBCache.GetStorName(false);

        /// <summary>
        /// 请选择
        /// </summary>
        string PLEASE_CHOOSE = "-请选择-";

        /// <summary>
        /// Recreated at the start of every btnOK_Click, so a refused or unconfirmed submit leaves
        /// nothing behind for the next click.
        /// </summary>
        protected ReqT5109 m_reqT5109 = new ReqT5109();

        protected RspT5109 m_rspT5109 = new RspT5109();

        /// <summary>
        /// InitializeComponent must run first because both mode branches change designer controls.
        /// The constructor only reads the list row; everything else waits for the Load handler.
        /// </summary>
        public FrmLendCancelDetail(string sOperFlag, ListViewItem lvt)
        {
            InitializeComponent();

            m_sOpFlag = sOperFlag;

            // In "A" mode, slot 1 (server number) is empty and the registration number is not
            // shown. ShowDetail reads slots up to 15 in both layouts.
            if (sOperFlag.Equals("A"))
            {
                // Traced through ShowDetail, this layout puts subitem 26 in the original
                // registration box, subitems 5 and 6 in the two customer code boxes, subitem 11
                // into the status lookup, subitem 3 into the returning-side name and branch boxes,
                // subitem 28 into the receiving-side name and subitem 29 into the direction combo.
                almEditInfo.Add(lvt.SubItems[0].Text.ToString());       //本地租借还金编号
                almEditInfo.Add("");
                almEditInfo.Add(lvt.SubItems[26].Text.ToString());      //收金方
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());       //还金方客户代码
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());       //收金方客户代码
                almEditInfo.Add(lvt.SubItems[6].Text.ToString());       //还金方客户简称
                almEditInfo.Add(lvt.SubItems[10].Text.ToString());      //还金方简称
                almEditInfo.Add(lvt.SubItems[12].Text.ToString());      //交割品种
                almEditInfo.Add(lvt.SubItems[2].Text.ToString());       //租借还金重量
                almEditInfo.Add(lvt.SubItems[16].Text.ToString());      //租借状态
                almEditInfo.Add("0");                                   //审核意见permildflag
                almEditInfo.Add(lvt.SubItems[11].Text.ToString());      //收金方简称
                almEditInfo.Add("");                                    //租借登记编号
                almEditInfo.Add(lvt.SubItems[3].Text.ToString());       //租借还金编号
                almEditInfo.Add(lvt.SubItems[28].Text.ToString());      //仓库
                almEditInfo.Add(lvt.SubItems[29].Text.ToString());      //交割品种

                almEditInfo.Add(lvt.SubItems[30].Text.ToString());      //营业部id

                // A new return has no registration number yet, so its label and box are hidden.
                lblCLendCheckNo.Visible = false;
                txtCLendCheckNo.Visible = false;

                m_sVarientTypeID = lvt.SubItems[12].Text.ToString();
            }
            else if(sOperFlag.Equals("M")||sOperFlag.Equals("R"))
            {
                // Traced through ShowDetail, this layout puts subitem 20 in the original
                // registration box, subitems 5 and 6 in the two customer code boxes, subitem 7
                // into the status lookup, subitems 25 and 26 into the name boxes and subitem 27
                // into the direction combo.
                almEditInfo.Add(lvt.SubItems[0].Text.ToString());       //本地租借还金编号
                almEditInfo.Add(lvt.SubItems[1].Text.ToString());       //服务器端编号
                almEditInfo.Add(lvt.SubItems[20].Text.ToString());      //租借还金状态
                almEditInfo.Add(lvt.SubItems[4].Text.ToString());       //还金方
                almEditInfo.Add(lvt.SubItems[5].Text.ToString());       //收金方
                almEditInfo.Add(lvt.SubItems[6].Text.ToString());       //还金方简称
                almEditInfo.Add(lvt.SubItems[8].Text.ToString());       //收金方简称
                almEditInfo.Add(lvt.SubItems[10].Text.ToString());      //交割品种
                almEditInfo.Add(lvt.SubItems[2].Text.ToString());       //租借重量
                almEditInfo.Add("");                                    //审核意见
                almEditInfo.Add(lvt.SubItems[11].Text.ToString());      //租借还金状态
                almEditInfo.Add(lvt.SubItems[7].Text.ToString());       //还金方名称
                almEditInfo.Add(lvt.SubItems[9].Text.ToString());       //收金方名称
                almEditInfo.Add(lvt.SubItems[25].Text.ToString());      //营业部
                almEditInfo.Add(lvt.SubItems[26].Text.ToString());      //营业部名称
                almEditInfo.Add(lvt.SubItems[27].Text.ToString());      //租借登记编号

                almEditInfo.Add(lvt.SubItems[3].Text.ToString());       //租借还金编号

                m_sVarientTypeID = lvt.SubItems[10].Text.ToString();

                lblCLendCheckNo.Visible = true;
                txtCLendCheckNo.Visible = true;
                // The registration number is read straight from subitem 19, not through
                // almEditInfo, and ShowDetail never writes this box.
                txtCLendCheckNo.Text = lvt.SubItems[19].Text.ToString();

                if (sOperFlag.Equals("R"))
                {
                    // View mode keeps only the Close button. btnAdd_Click and btnDel_Click also
                    // return early for "R", so nothing can be submitted or rearranged.
                    btnOK.Visible = false;
                    btnCancel.Visible = false;
                }
            }
        }

        /// <summary>
        /// 显示修改界面
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm(string s)
        {
            this.Show();
        }

        /// <summary>
        /// Standard designer disposal pattern. The components container is released only when
        /// disposing is true and it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbDetail;
        private veldadex.control.GroupBoxGold gbButton;
        private ButtonGold btnClose;
        private veldadex.control.query.LabelQueryImp labelQueryImp5;
        private veldadex.control.query.LabelQueryImp labelQueryImp4;
        private veldadex.control.query.LabelQueryImp labelQueryImp12;
        private veldadex.control.query.LabelQueryImp labelQueryImp11;
        private veldadex.control.query.LabelQueryImp labelQueryImp10;
        private TextBoxNumber txtLendCheckNo;
        private TextBoxNumber txtCLendNo;
        private ComboBoxChar cmbLendFlag;
        private ButtonGold btnCancel;
        private TextBoxNumber txtCLocalLendNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp9;
        private TextBoxAcctNo txtOutCust;
        private TextBoxAcctNo txtInCust;
        private ComboBoxChar cmbLendStat;
        private veldadex.control.query.LabelQueryImp labelQueryImp3;
        private ButtonGold btnOK;
        private veldadex.control.query.LabelQueryImp lblVarietyInfo;
        private veldadex.control.query.LabelQueryImp labelQueryImp13;
        private veldadex.control.query.LabelQueryImp labelQueryImp14;
        private veldadex.control.query.LabelQueryImp labelQueryImp17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbDetail0;
        private ButtonGold btnAdd0;
        private veldadex.control.query.LabelQueryImp labelQueryImp1;
        private TextBoxChar txtInCustName;
        private veldadex.control.query.LabelQueryImp labelQueryImp6;
        private TextBoxChar txtOutCustName;
        private veldadex.control.query.LabelQueryImp labelQueryImp7;
        private GroupBox gbDetail1;
        private ButtonGold btnAdd1;
        private veldadex.control.query.LabelQueryImp labelQueryImp8;
        private ComboBoxChar cmbStorId0;
        private TextBoxNumber txtCLendAmt0;
        private ComboBoxChar cmbVarityType0;
        private veldadex.control.query.LabelQueryImp txtTip;
        private veldadex.control.query.LabelQueryImp lblCLendCheckNo;
        private TextBoxNumber txtCLendCheckNo;
        private veldadex.control.query.LabelQueryImp labelQueryImp15;
        private TextBoxNumber txtCImpawnAcctNo0;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.DataGridViewGold dgvLendDetail;
        private TextBoxAcctNo txtBranchId;
        private veldadex.control.query.LabelQueryImp labelQueryImp16;

#pragma warning disable 108,114
        /// <summary>
        /// Designer layout: header fields in gbDetail, the returnable grid in groupBoxGold1, and in
        /// panel1 a line gbDetail0 with delete button btnAdd0 and an add line gbDetail1 with button
        /// btnAdd1. These two boxes follow setLendDetail's naming scheme, so the handlers treat
        /// them like dynamic lines until clearPanelGroupBox removes them.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.dgvLendDetail = new veldadex.control.DataGridViewGold();
            this.btnOK = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.gbDetail = new veldadex.control.GroupBoxGold();
            this.lblCLendCheckNo = new veldadex.control.query.LabelQueryImp();
            this.txtCLendCheckNo = new veldadex.control.TextBoxNumber();
            this.cmbLendStat = new veldadex.control.ComboBoxChar();
            this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
            this.txtTip = new veldadex.control.query.LabelQueryImp();
            this.txtInCustName = new veldadex.control.TextBoxChar();
            this.txtInCust = new veldadex.control.TextBoxAcctNo();
            this.txtOutCustName = new veldadex.control.TextBoxChar();
            this.txtOutCust = new veldadex.control.TextBoxAcctNo();
            this.txtCLocalLendNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp9 = new veldadex.control.query.LabelQueryImp();
            this.cmbLendFlag = new veldadex.control.ComboBoxChar();
            this.txtCLendNo = new veldadex.control.TextBoxNumber();
            this.txtLendCheckNo = new veldadex.control.TextBoxNumber();
            this.labelQueryImp7 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp12 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.btnClose = new veldadex.control.ButtonGold();
            this.gbButton = new veldadex.control.GroupBoxGold();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelQueryImp15 = new veldadex.control.query.LabelQueryImp();
            this.lblVarietyInfo = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp14 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail1 = new System.Windows.Forms.GroupBox();
            this.btnAdd1 = new veldadex.control.ButtonGold();
            this.labelQueryImp8 = new veldadex.control.query.LabelQueryImp();
            this.gbDetail0 = new System.Windows.Forms.GroupBox();
            this.txtCImpawnAcctNo0 = new veldadex.control.TextBoxNumber();
            this.btnAdd0 = new veldadex.control.ButtonGold();
            this.cmbVarityType0 = new veldadex.control.ComboBoxChar();
            this.cmbStorId0 = new veldadex.control.ComboBoxChar();
            this.labelQueryImp1 = new veldadex.control.query.LabelQueryImp();
            this.txtCLendAmt0 = new veldadex.control.TextBoxNumber();
            this.txtBranchId = new veldadex.control.TextBoxAcctNo();
            this.labelQueryImp16 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).BeginInit();
            this.gbDetail.SuspendLayout();
            this.gbButton.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDetail1.SuspendLayout();
            this.gbDetail0.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.WorkGroupBox.Controls.Add(this.groupBoxGold1);
            this.WorkGroupBox.Controls.Add(this.btnOK);
            this.WorkGroupBox.Controls.Add(this.btnCancel);
            this.WorkGroupBox.Controls.Add(this.gbDetail);
            this.WorkGroupBox.Controls.Add(this.btnClose);
            this.WorkGroupBox.Controls.Add(this.gbButton);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -4);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(680, 551);
            this.WorkGroupBox.TabIndex = 27;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold1.Controls.Add(this.dgvLendDetail);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(6, 218);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(662, 152);
            this.groupBoxGold1.TabIndex = 48;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "可还明细";
            // 
            // dgvLendDetail
            // 
            this.dgvLendDetail.AllowUserToAddRows = false;
            this.dgvLendDetail.AllowUserToDeleteRows = false;
            this.dgvLendDetail.AllowUserToOrderColumns = true;
            this.dgvLendDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Lavender;
            this.dgvLendDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLendDetail.AutoSaveConfig = true;
            this.dgvLendDetail.CheckBoxes = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvLendDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLendDetail.ConfigName = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLendDetail.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvLendDetail.ExcelTableName = "数据列表";
            this.dgvLendDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvLendDetail.IsDispInvRowColor = true;
            this.dgvLendDetail.IsViewRowNum = true;
            this.dgvLendDetail.LeaveChecked = true;
            this.dgvLendDetail.Location = new System.Drawing.Point(6, 20);
            this.dgvLendDetail.MultiSelect = false;
            this.dgvLendDetail.Name = "dgvLendDetail";
            this.dgvLendDetail.ReadOnly = true;
            this.dgvLendDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLendDetail.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvLendDetail.RowTemplate.Height = 23;
            this.dgvLendDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLendDetail.ShowContextMenuStrip = true;
            this.dgvLendDetail.Size = new System.Drawing.Size(642, 120);
            this.dgvLendDetail.StartRowNum = 0;
            this.dgvLendDetail.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOK.Location = new System.Drawing.Point(470, 522);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point(470, 521);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbDetail.AutoSize = true;
            this.gbDetail.Controls.Add(this.txtBranchId);
            this.gbDetail.Controls.Add(this.labelQueryImp16);
            this.gbDetail.Controls.Add(this.lblCLendCheckNo);
            this.gbDetail.Controls.Add(this.txtCLendCheckNo);
            this.gbDetail.Controls.Add(this.cmbLendStat);
            this.gbDetail.Controls.Add(this.labelQueryImp3);
            this.gbDetail.Controls.Add(this.txtTip);
            this.gbDetail.Controls.Add(this.txtInCustName);
            this.gbDetail.Controls.Add(this.txtInCust);
            this.gbDetail.Controls.Add(this.txtOutCustName);
            this.gbDetail.Controls.Add(this.txtOutCust);
            this.gbDetail.Controls.Add(this.txtCLocalLendNo);
            this.gbDetail.Controls.Add(this.labelQueryImp9);
            this.gbDetail.Controls.Add(this.cmbLendFlag);
            this.gbDetail.Controls.Add(this.txtCLendNo);
            this.gbDetail.Controls.Add(this.txtLendCheckNo);
            this.gbDetail.Controls.Add(this.labelQueryImp7);
            this.gbDetail.Controls.Add(this.labelQueryImp12);
            this.gbDetail.Controls.Add(this.labelQueryImp11);
            this.gbDetail.Controls.Add(this.labelQueryImp6);
            this.gbDetail.Controls.Add(this.labelQueryImp10);
            this.gbDetail.Controls.Add(this.labelQueryImp5);
            this.gbDetail.Controls.Add(this.labelQueryImp4);
            this.gbDetail.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail.Location = new System.Drawing.Point(6, 16);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(668, 196);
            this.gbDetail.TabIndex = 28;
            this.gbDetail.TabStop = false;
            // 
            // lblCLendCheckNo
            // 
            this.lblCLendCheckNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCLendCheckNo.AutoSize = true;
            this.lblCLendCheckNo.ControlValue = "租借还金登记编号";
            this.lblCLendCheckNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblCLendCheckNo.Location = new System.Drawing.Point(381, 118);
            this.lblCLendCheckNo.Name = "lblCLendCheckNo";
            this.lblCLendCheckNo.Size = new System.Drawing.Size(101, 12);
            this.lblCLendCheckNo.TabIndex = 28;
            this.lblCLendCheckNo.Text = "租借还金登记编号";
            this.lblCLendCheckNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCLendCheckNo
            // 
            this.txtCLendCheckNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLendCheckNo.IntDigit = 13;
            this.txtCLendCheckNo.IsFloat = true;
            this.txtCLendCheckNo.IsNotInNegative = false;
            this.txtCLendCheckNo.IsNotNull = false;
            this.txtCLendCheckNo.IsNull = false;
            this.txtCLendCheckNo.IsPostCode = false;
            this.txtCLendCheckNo.IsTelephone = false;
            this.txtCLendCheckNo.Location = new System.Drawing.Point(488, 113);
            this.txtCLendCheckNo.MaxLength = 16;
            this.txtCLendCheckNo.Name = "txtCLendCheckNo";
            this.txtCLendCheckNo.ReadOnly = true;
            this.txtCLendCheckNo.Size = new System.Drawing.Size(160, 21);
            this.txtCLendCheckNo.TabIndex = 27;
            this.txtCLendCheckNo.Tag = "";
            this.txtCLendCheckNo.TagLabel = "";
            // 
            // cmbLendStat
            // 
            this.cmbLendStat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendStat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendStat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendStat.FormattingEnabled = true;
            this.cmbLendStat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendStat.IsNotNull = false;
            this.cmbLendStat.IsNull = false;
            this.cmbLendStat.Location = new System.Drawing.Point(139, 112);
            this.cmbLendStat.Name = "cmbLendStat";
            this.cmbLendStat.SelectedItemValue = "";
            this.cmbLendStat.Size = new System.Drawing.Size(160, 22);
            this.cmbLendStat.TabIndex = 8;
            this.cmbLendStat.Tag = "c_lend_stat";
            this.cmbLendStat.TagLabel = "";
            // 
            // labelQueryImp3
            // 
            this.labelQueryImp3.AutoSize = true;
            this.labelQueryImp3.ControlValue = "租借还金单状态";
            this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp3.Location = new System.Drawing.Point(7, 118);
            this.labelQueryImp3.Name = "labelQueryImp3";
            this.labelQueryImp3.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp3.TabIndex = 26;
            this.labelQueryImp3.Text = "租借还金单状态";
            this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTip
            // 
            this.txtTip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTip.AutoSize = true;
            this.txtTip.ControlValue = "-";
            this.txtTip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtTip.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtTip.Location = new System.Drawing.Point(9, 160);
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(11, 12);
            this.txtTip.TabIndex = 20;
            this.txtTip.Text = "-";
            this.txtTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInCustName
            // 
            this.txtInCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCustName.IsNotNull = false;
            this.txtInCustName.IsNull = false;
            this.txtInCustName.IsPostCode = false;
            this.txtInCustName.IsTelephone = false;
            this.txtInCustName.Location = new System.Drawing.Point(488, 40);
            this.txtInCustName.MaxLength = 100;
            this.txtInCustName.Name = "txtInCustName";
            this.txtInCustName.ReadOnly = true;
            this.txtInCustName.Size = new System.Drawing.Size(160, 21);
            this.txtInCustName.TabIndex = 4;
            this.txtInCustName.Tag = "";
            this.txtInCustName.TagLabel = "";
            this.txtInCustName.TextToLower = false;
            // 
            // txtInCust
            // 
            this.txtInCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtInCust.IsNotNull = false;
            this.txtInCust.IsNull = false;
            this.txtInCust.IsPostCode = false;
            this.txtInCust.IsTelephone = false;
            this.txtInCust.Location = new System.Drawing.Point(139, 40);
            this.txtInCust.MaxLength = 10;
            this.txtInCust.Name = "txtInCust";
            this.txtInCust.Size = new System.Drawing.Size(160, 21);
            this.txtInCust.TabIndex = 4;
            this.txtInCust.Tag = "in_cust_id";
            this.txtInCust.TagLabel = "";
            this.txtInCust.TextToLower = false;
            // 
            // txtOutCustName
            // 
            this.txtOutCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutCustName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCustName.IsNotNull = false;
            this.txtOutCustName.IsNull = false;
            this.txtOutCustName.IsPostCode = false;
            this.txtOutCustName.IsTelephone = false;
            this.txtOutCustName.Location = new System.Drawing.Point(488, 64);
            this.txtOutCustName.MaxLength = 100;
            this.txtOutCustName.Name = "txtOutCustName";
            this.txtOutCustName.ReadOnly = true;
            this.txtOutCustName.Size = new System.Drawing.Size(160, 21);
            this.txtOutCustName.TabIndex = 5;
            this.txtOutCustName.Tag = "out_cust_name";
            this.txtOutCustName.TagLabel = "";
            this.txtOutCustName.TextToLower = false;
            // 
            // txtOutCust
            // 
            this.txtOutCust.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtOutCust.IsNotNull = false;
            this.txtOutCust.IsNull = false;
            this.txtOutCust.IsPostCode = false;
            this.txtOutCust.IsTelephone = false;
            this.txtOutCust.Location = new System.Drawing.Point(139, 64);
            this.txtOutCust.MaxLength = 10;
            this.txtOutCust.Name = "txtOutCust";
            this.txtOutCust.Size = new System.Drawing.Size(160, 21);
            this.txtOutCust.TabIndex = 5;
            this.txtOutCust.Tag = "out_cust_id";
            this.txtOutCust.TagLabel = "";
            this.txtOutCust.TextToLower = false;
            // 
            // txtCLocalLendNo
            // 
            this.txtCLocalLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLocalLendNo.IntDigit = 13;
            this.txtCLocalLendNo.IsFloat = true;
            this.txtCLocalLendNo.IsNotInNegative = false;
            this.txtCLocalLendNo.IsNotNull = false;
            this.txtCLocalLendNo.IsNull = false;
            this.txtCLocalLendNo.IsPostCode = false;
            this.txtCLocalLendNo.IsTelephone = false;
            this.txtCLocalLendNo.Location = new System.Drawing.Point(139, 16);
            this.txtCLocalLendNo.MaxLength = 16;
            this.txtCLocalLendNo.Name = "txtCLocalLendNo";
            this.txtCLocalLendNo.Size = new System.Drawing.Size(160, 21);
            this.txtCLocalLendNo.TabIndex = 0;
            this.txtCLocalLendNo.Tag = "c_local_lend_no";
            this.txtCLocalLendNo.TagLabel = "";
            // 
            // labelQueryImp9
            // 
            this.labelQueryImp9.AutoSize = true;
            this.labelQueryImp9.ControlValue = "本地租借还金申报编号";
            this.labelQueryImp9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp9.Location = new System.Drawing.Point(7, 23);
            this.labelQueryImp9.Name = "labelQueryImp9";
            this.labelQueryImp9.Size = new System.Drawing.Size(125, 12);
            this.labelQueryImp9.TabIndex = 15;
            this.labelQueryImp9.Text = "本地租借还金申报编号";
            this.labelQueryImp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLendFlag
            // 
            this.cmbLendFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLendFlag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLendFlag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLendFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLendFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLendFlag.Enabled = false;
            this.cmbLendFlag.FormattingEnabled = true;
            this.cmbLendFlag.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLendFlag.IsNotNull = false;
            this.cmbLendFlag.IsNull = false;
            this.cmbLendFlag.Location = new System.Drawing.Point(488, 15);
            this.cmbLendFlag.Name = "cmbLendFlag";
            this.cmbLendFlag.SelectedItemValue = "";
            this.cmbLendFlag.Size = new System.Drawing.Size(160, 22);
            this.cmbLendFlag.TabIndex = 3;
            this.cmbLendFlag.Tag = "lend_flag";
            this.cmbLendFlag.TagLabel = "";
            // 
            // txtCLendNo
            // 
            this.txtCLendNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCLendNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLendNo.IntDigit = 13;
            this.txtCLendNo.IsFloat = true;
            this.txtCLendNo.IsNotInNegative = false;
            this.txtCLendNo.IsNotNull = false;
            this.txtCLendNo.IsNull = false;
            this.txtCLendNo.IsPostCode = false;
            this.txtCLendNo.IsTelephone = false;
            this.txtCLendNo.Location = new System.Drawing.Point(488, 88);
            this.txtCLendNo.MaxLength = 16;
            this.txtCLendNo.Name = "txtCLendNo";
            this.txtCLendNo.ReadOnly = true;
            this.txtCLendNo.Size = new System.Drawing.Size(160, 21);
            this.txtCLendNo.TabIndex = 1;
            this.txtCLendNo.Tag = "c_lend_no";
            this.txtCLendNo.TagLabel = "";
            // 
            // txtLendCheckNo
            // 
            this.txtLendCheckNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtLendCheckNo.IntDigit = 13;
            this.txtLendCheckNo.IsFloat = true;
            this.txtLendCheckNo.IsNotInNegative = false;
            this.txtLendCheckNo.IsNotNull = false;
            this.txtLendCheckNo.IsNull = false;
            this.txtLendCheckNo.IsPostCode = false;
            this.txtLendCheckNo.IsTelephone = false;
            this.txtLendCheckNo.Location = new System.Drawing.Point(139, 88);
            this.txtLendCheckNo.MaxLength = 31;
            this.txtLendCheckNo.Name = "txtLendCheckNo";
            this.txtLendCheckNo.Size = new System.Drawing.Size(160, 21);
            this.txtLendCheckNo.TabIndex = 2;
            this.txtLendCheckNo.Tag = "lend_check_no";
            this.txtLendCheckNo.TagLabel = "";
            // 
            // labelQueryImp7
            // 
            this.labelQueryImp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp7.AutoSize = true;
            this.labelQueryImp7.ControlValue = "收金方客户简称";
            this.labelQueryImp7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp7.Location = new System.Drawing.Point(381, 70);
            this.labelQueryImp7.Name = "labelQueryImp7";
            this.labelQueryImp7.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp7.TabIndex = 20;
            this.labelQueryImp7.Text = "收金方客户简称";
            this.labelQueryImp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp12
            // 
            this.labelQueryImp12.AutoSize = true;
            this.labelQueryImp12.ControlValue = "原租借登记单编号";
            this.labelQueryImp12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp12.Location = new System.Drawing.Point(7, 94);
            this.labelQueryImp12.Name = "labelQueryImp12";
            this.labelQueryImp12.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp12.TabIndex = 17;
            this.labelQueryImp12.Text = "原租借登记单编号";
            this.labelQueryImp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "收金方客户代码";
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(7, 70);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp11.TabIndex = 20;
            this.labelQueryImp11.Text = "收金方客户代码";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "还金方客户简称";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(381, 46);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp6.TabIndex = 19;
            this.labelQueryImp6.Text = "还金方客户简称";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "申报方";
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(381, 23);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp10.TabIndex = 18;
            this.labelQueryImp10.Text = "申报方";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "还金方客户代码";
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(7, 46);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(89, 12);
            this.labelQueryImp5.TabIndex = 19;
            this.labelQueryImp5.Text = "还金方客户代码";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "租借还金申报编号";
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(381, 94);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(101, 12);
            this.labelQueryImp4.TabIndex = 16;
            this.labelQueryImp4.Text = "租借还金申报编号";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClose.Location = new System.Drawing.Point(578, 521);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbButton
            // 
            this.gbButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbButton.Controls.Add(this.panel1);
            this.gbButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbButton.Location = new System.Drawing.Point(6, 376);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(668, 139);
            this.gbButton.TabIndex = 29;
            this.gbButton.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelQueryImp15);
            this.panel1.Controls.Add(this.lblVarietyInfo);
            this.panel1.Controls.Add(this.labelQueryImp13);
            this.panel1.Controls.Add(this.labelQueryImp14);
            this.panel1.Controls.Add(this.labelQueryImp17);
            this.panel1.Controls.Add(this.gbDetail1);
            this.panel1.Controls.Add(this.gbDetail0);
            this.panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.panel1.Location = new System.Drawing.Point(4, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 123);
            this.panel1.TabIndex = 48;
            // 
            // labelQueryImp15
            // 
            this.labelQueryImp15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp15.AutoSize = true;
            this.labelQueryImp15.ControlValue = "客户号";
            this.labelQueryImp15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp15.Location = new System.Drawing.Point(41, 12);
            this.labelQueryImp15.Name = "labelQueryImp15";
            this.labelQueryImp15.Size = new System.Drawing.Size(41, 12);
            this.labelQueryImp15.TabIndex = 30;
            this.labelQueryImp15.Text = "客户号";
            this.labelQueryImp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarietyInfo
            // 
            this.lblVarietyInfo.AutoSize = true;
            this.lblVarietyInfo.ControlValue = "-";
            this.lblVarietyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblVarietyInfo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lblVarietyInfo.Location = new System.Drawing.Point(5, 86);
            this.lblVarietyInfo.Name = "lblVarietyInfo";
            this.lblVarietyInfo.Size = new System.Drawing.Size(11, 12);
            this.lblVarietyInfo.TabIndex = 47;
            this.lblVarietyInfo.Text = "-";
            this.lblVarietyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "租借还金重量";
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(393, 12);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(77, 12);
            this.labelQueryImp13.TabIndex = 3;
            this.labelQueryImp13.Text = "租借还金重量";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp14
            // 
            this.labelQueryImp14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp14.AutoSize = true;
            this.labelQueryImp14.ControlValue = "交割品种";
            this.labelQueryImp14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp14.Location = new System.Drawing.Point(282, 12);
            this.labelQueryImp14.Name = "labelQueryImp14";
            this.labelQueryImp14.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp14.TabIndex = 22;
            this.labelQueryImp14.Text = "交割品种";
            this.labelQueryImp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "仓库名称";
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(158, 12);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp17.TabIndex = 28;
            this.labelQueryImp17.Text = "仓库名称";
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail1
            // 
            this.gbDetail1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail1.Controls.Add(this.btnAdd1);
            this.gbDetail1.Controls.Add(this.labelQueryImp8);
            this.gbDetail1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail1.Location = new System.Drawing.Point(6, 53);
            this.gbDetail1.Name = "gbDetail1";
            this.gbDetail1.Size = new System.Drawing.Size(590, 30);
            this.gbDetail1.TabIndex = 29;
            this.gbDetail1.TabStop = false;
            this.gbDetail1.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd1.Location = new System.Drawing.Point(498, 7);
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(63, 22);
            this.btnAdd1.TabIndex = 12;
            this.btnAdd1.Text = "增加";
            this.btnAdd1.UseVisualStyleBackColor = true;
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelQueryImp8
            // 
            this.labelQueryImp8.AutoSize = true;
            this.labelQueryImp8.ControlValue = "-";
            this.labelQueryImp8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp8.Location = new System.Drawing.Point(6, 179);
            this.labelQueryImp8.Name = "labelQueryImp8";
            this.labelQueryImp8.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp8.TabIndex = 47;
            this.labelQueryImp8.Text = "-";
            this.labelQueryImp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDetail0
            // 
            this.gbDetail0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail0.Controls.Add(this.txtCImpawnAcctNo0);
            this.gbDetail0.Controls.Add(this.btnAdd0);
            this.gbDetail0.Controls.Add(this.cmbVarityType0);
            this.gbDetail0.Controls.Add(this.cmbStorId0);
            this.gbDetail0.Controls.Add(this.labelQueryImp1);
            this.gbDetail0.Controls.Add(this.txtCLendAmt0);
            this.gbDetail0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbDetail0.Location = new System.Drawing.Point(6, 23);
            this.gbDetail0.Name = "gbDetail0";
            this.gbDetail0.Size = new System.Drawing.Size(590, 30);
            this.gbDetail0.TabIndex = 29;
            this.gbDetail0.TabStop = false;
            this.gbDetail0.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);
            // 
            // txtCImpawnAcctNo0
            // 
            this.txtCImpawnAcctNo0.AcceptsReturn = true;
            this.txtCImpawnAcctNo0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCImpawnAcctNo0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCImpawnAcctNo0.IntDigit = 13;
            this.txtCImpawnAcctNo0.IsFloat = true;
            this.txtCImpawnAcctNo0.IsNotInNegative = false;
            this.txtCImpawnAcctNo0.IsNotNull = false;
            this.txtCImpawnAcctNo0.IsNull = false;
            this.txtCImpawnAcctNo0.IsPostCode = false;
            this.txtCImpawnAcctNo0.IsTelephone = false;
            this.txtCImpawnAcctNo0.Location = new System.Drawing.Point(3, 7);
            this.txtCImpawnAcctNo0.MaxLength = 16;
            this.txtCImpawnAcctNo0.Name = "txtCImpawnAcctNo0";
            this.txtCImpawnAcctNo0.Size = new System.Drawing.Size(102, 21);
            this.txtCImpawnAcctNo0.TabIndex = 48;
            this.txtCImpawnAcctNo0.Tag = "";
            this.txtCImpawnAcctNo0.TagLabel = "";
            // 
            // btnAdd0
            // 
            this.btnAdd0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnAdd0.Location = new System.Drawing.Point(499, 7);
            this.btnAdd0.Name = "btnAdd0";
            this.btnAdd0.Size = new System.Drawing.Size(63, 22);
            this.btnAdd0.TabIndex = 12;
            this.btnAdd0.Text = "删除";
            this.btnAdd0.UseVisualStyleBackColor = true;
            this.btnAdd0.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // cmbVarityType0
            // 
            this.cmbVarityType0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbVarityType0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVarityType0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVarityType0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbVarityType0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVarityType0.FormattingEnabled = true;
            this.cmbVarityType0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbVarityType0.IsNotNull = false;
            this.cmbVarityType0.IsNull = false;
            this.cmbVarityType0.Location = new System.Drawing.Point(250, 7);
            this.cmbVarityType0.Name = "cmbVarityType0";
            this.cmbVarityType0.SelectedItemValue = "";
            this.cmbVarityType0.Size = new System.Drawing.Size(105, 22);
            this.cmbVarityType0.TabIndex = 8;
            this.cmbVarityType0.Tag = "c_lend_stat";
            this.cmbVarityType0.TagLabel = "";
            this.cmbVarityType0.SelectedIndexChanged += new System.EventHandler(this.cmbVarityType_SelectedIndexChanged);
            // 
            // cmbStorId0
            // 
            this.cmbStorId0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbStorId0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStorId0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStorId0.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStorId0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorId0.FormattingEnabled = true;
            this.cmbStorId0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbStorId0.IsNotNull = false;
            this.cmbStorId0.IsNull = false;
            this.cmbStorId0.Location = new System.Drawing.Point(122, 7);
            this.cmbStorId0.Name = "cmbStorId0";
            this.cmbStorId0.SelectedItemValue = "";
            this.cmbStorId0.Size = new System.Drawing.Size(111, 22);
            this.cmbStorId0.TabIndex = 8;
            this.cmbStorId0.Tag = "c_lend_stat";
            this.cmbStorId0.TagLabel = "";
            // 
            // labelQueryImp1
            // 
            this.labelQueryImp1.AutoSize = true;
            this.labelQueryImp1.ControlValue = "-";
            this.labelQueryImp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp1.Location = new System.Drawing.Point(6, 179);
            this.labelQueryImp1.Name = "labelQueryImp1";
            this.labelQueryImp1.Size = new System.Drawing.Size(11, 12);
            this.labelQueryImp1.TabIndex = 47;
            this.labelQueryImp1.Text = "-";
            this.labelQueryImp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCLendAmt0
            // 
            this.txtCLendAmt0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCLendAmt0.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtCLendAmt0.IntDigit = 13;
            this.txtCLendAmt0.IsFloat = true;
            this.txtCLendAmt0.IsNotInNegative = false;
            this.txtCLendAmt0.IsNotNull = false;
            this.txtCLendAmt0.IsNull = false;
            this.txtCLendAmt0.IsPostCode = false;
            this.txtCLendAmt0.IsTelephone = false;
            this.txtCLendAmt0.Location = new System.Drawing.Point(373, 7);
            this.txtCLendAmt0.MaxLength = 16;
            this.txtCLendAmt0.Name = "txtCLendAmt0";
            this.txtCLendAmt0.Size = new System.Drawing.Size(106, 21);
            this.txtCLendAmt0.TabIndex = 7;
            this.txtCLendAmt0.Tag = "";
            this.txtCLendAmt0.TagLabel = "";
            // 
            // txtBranchId
            // 
            this.txtBranchId.Enabled = false;
            this.txtBranchId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtBranchId.IsNotNull = false;
            this.txtBranchId.IsNull = false;
            this.txtBranchId.IsPostCode = false;
            this.txtBranchId.IsTelephone = false;
            this.txtBranchId.Location = new System.Drawing.Point(138, 136);
            this.txtBranchId.MaxLength = 10;
            this.txtBranchId.Name = "txtBranchId";
            this.txtBranchId.Size = new System.Drawing.Size(162, 21);
            this.txtBranchId.TabIndex = 50;
            this.txtBranchId.Tag = "branch_id";
            this.txtBranchId.TagLabel = "";
            this.txtBranchId.TextToLower = false;
            // 
            // labelQueryImp16
            // 
            this.labelQueryImp16.AutoSize = true;
            this.labelQueryImp16.ControlValue = "所属机构";
            this.labelQueryImp16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp16.Location = new System.Drawing.Point(9, 140);
            this.labelQueryImp16.Name = "labelQueryImp16";
            this.labelQueryImp16.Size = new System.Drawing.Size(53, 12);
            this.labelQueryImp16.TabIndex = 49;
            this.labelQueryImp16.Text = "所属机构";
            this.labelQueryImp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmLendCancelDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 548);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmLendCancelDetail";
            this.Text = "租借还金信息";
            this.Load += new System.EventHandler(this.FrmLendCancelDetail_Load);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            this.groupBoxGold1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLendDetail)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            this.gbButton.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbDetail1.ResumeLayout(false);
            this.gbDetail1.PerformLayout();
            this.gbDetail0.ResumeLayout(false);
            this.gbDetail0.PerformLayout();
            this.ResumeLayout(false);

        }
#pragma warning restore 108,114

        #endregion Windows 窗体设计器生成的代码

        /// <summary>
        /// 交割品种信息
        /// </summary>
        public string VarientTypeID
        {
            set
            {                
                m_sVarientTypeID = value;
            }
        }

        /// <summary>
        /// 页面初始时事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLendCancelDetail_Load(object sender, EventArgs e)
        {
            //申请状态
            DBCache.SetCodeTable(cmbLendStat, "apply_stat", true);
            //租借方向
            DBCache.SetCodeTable(cmbLendFlag, "lend_flag");
            cmbVarityType0.Items.Clear();
            cmbVarityType0.AddItem("", PLEASE_CHOOSE);//请选择
            foreach (Variety v in almVariety) cmbVarityType0.AddItem(v.variety_id, v.abbr);
            // The handler is detached while the list is filled and the first item is set, so
            // loading does not run VarietyInfo with the placeholder.
            cmbVarityType0.SelectedIndexChanged -= new EventHandler(cmbVarityType_SelectedIndexChanged);
            cmbVarityType0.SelectedIndex = 0;
            cmbVarityType0.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);

            cmbStorId0.Items.Clear();
            cmbStorId0.AddItem("", PLEASE_CHOOSE);//请选择
            foreach (StorInfo v in almStorInfo) cmbStorId0.AddItem(v.stor_id, v.stor_name);
            cmbStorId0.SelectedIndex = 0;

            // Each comma list becomes an ArrayListMsg of four entries. For example,
            // "100,100,150,150" gives widths 100, 100, 150 and 150 to the four columns in name
            // order.
            almColumnName = new ArrayListMsg(ConvertStringToMsg(sColumnName));
            ArrayListMsg alm_col_text = new ArrayListMsg(ConvertStringToMsg(sColumnText));
            ArrayListMsg alm_col_width = new ArrayListMsg(ConvertStringToMsg(sColumnWidth));

            // Columns and widths are set before ShowDetail because its AddData call maps each row
            // through almColumnName.
            dgvLendDetail.Columns.Clear();
            dgvLendDetail.Rows.Clear();

            dgvLendDetail.AddColumn(almColumnName, alm_col_text);
            dgvLendDetail.SetColumnWidth(almColumnName, alm_col_width);
            // ShowDetail runs last. It selects values in cmbLendStat and cmbLendFlag, which
            // SetCodeTable filled at the top of this handler, and it adds grid rows to the columns
            // just created.
            ShowDetail(almEditInfo);
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="alm"></param>
        public void ShowDetail(ArrayListMsg alm)
        {

            //本地租借还金编号
            txtCLocalLendNo.Text = m_sOpFlag == "A" ? "" : alm[0].ToString();
            //服务器端编号
            txtCLendNo.Text = alm[1].ToString();
            //租借还金登记编号
            txtLendCheckNo.Text = alm[2].ToString();
            //租借方向
            cmbLendFlag.SelectedItemValue = alm[15].ToString();
            cmbLendFlag.Enabled = false;
            //还金方客户代码
            txtOutCust.Text = alm[4].ToString();
            //收金方客户代码
            txtInCust.Text = alm[5].ToString();
            //还金方客户名称
            txtOutCustName.Text = alm[13].ToString();
            //收金方客户名成
            txtInCustName.Text = alm[14].ToString();

            txtBranchId.Text = alm[13].ToString(); 

            // Only a new return lets the parties and the original registration number be edited
            // here. setControlsEnabled below makes them read-only again.
            if (m_sOpFlag == "A")
            {
                txtOutCust.ReadOnly = false;
                txtInCust.ReadOnly = false;
                txtLendCheckNo.ReadOnly = false;
            }
            else 
            {
                txtOutCust.ReadOnly = true;
                txtInCust.ReadOnly = true;
                txtLendCheckNo.ReadOnly = true;
            }

            //租借还金状态
            cmbLendStat.SelectedItemValue = DBCache.GetCodeValue("apply_stat",alm[11].ToString());
            // The local number box and the status combo are locked in every mode;
            // setControlsEnabled repeats these settings along with the rest of the header.
            txtCLocalLendNo.Enabled = false;
            cmbLendStat.Enabled = false;

            setControlsEnabled();
            // The oper_flag 9 query asks for the amounts still returnable. Its key fields come
            // from the controls filled above, so direction, both customer codes and the original
            // registration number must be set before this point.
            ReqT5109 req = new ReqT5109();
            RspT5109 rsp = new RspT5109();
            
            //初始化租借登记列表
            req.oper_flag = 9;
            req.lend_flag = cmbLendFlag.SelectedItemValue;
            req.in_cust_id = txtInCust.Text;
            req.out_cust_id = txtOutCust.Text;
            req.lend_check_no = txtLendCheckNo.Text;

            // The returnable list is queried only when an original registration number is present.
            // Without it the grid stays empty and the tip keeps its default text.
            if (req.lend_check_no.Length > 0)
            {
                // TransForNormal fills rsp from the reply. When CheckRspCode is false, the grid,
                // the tip and the lines stay as the designer built them.
                veldadex.trans.msg.MsgUtil.TransForNormal(req, rsp);

                if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp))
                {
                    // Each entry is an ArrayListMsg. Index 0 is the account, index 2 the variety
                    // type code, and indexes 3 to 6 the weights quoted in the tip.
                    ArrayListMsg _almDetail = rsp.alm_lend_flow_detail_can_cancel;
                    StringBuilder sb = new StringBuilder();
                    sb.Append("提示：\n");

                    // Only a non-empty result changes the form. An empty list leaves the lines,
                    // the grid and mAcctNo as they were.
                    if (_almDetail.Count > 0)
                    {
                        ArrayListMsg detailInfo = new ArrayListMsg();

                        // Clearing happens only when the server returns at least one returnable
                        // entry. Otherwise the designer rows stay in place.
                        clearPanelGroupBox();

                        foreach (ArrayListMsg v in _almDetail)
                        {
                            string varietyType = v[2].ToString();
                            // The type code becomes text through the b_variety_type code table,
                            // and the fixed prefix 主板品种 is added in front of it for every entry.
                            string varietyTypeDesc = DBCache.GetCodeDesc("b_variety_type", varietyType);//品种类型 
                            string vtype = "主板品种";//机构类型 
                            varietyTypeDesc = vtype + varietyTypeDesc;

                            // Reading from the message, v[3] is the lent weight, v[5] the amount
                            // already done, v[4] the frozen amount and v[6] what is still due.
                            sb.Append("   对于" + varietyTypeDesc + ",租借TTTT重量为" + v[3].ToString() + ",已AAAA重量为" + v[5].ToString() + ",租借AAAA冻结为" + v[4].ToString() + ",还须AAAA重量为" + v[6].ToString() + "\n");
                            ArrayListMsg fieldInfo = new ArrayListMsg();
                            // The field order must match sColumnName: account, variety text,
                            // standard weight, returnable weight.
                            fieldInfo.Add(v[0].ToString());
                            fieldInfo.Add(varietyTypeDesc);
                            fieldInfo.Add(v[3].ToString());
                            fieldInfo.Add(v[6].ToString());
                            detailInfo.Add(fieldInfo);
                        }

                        // AddData gets one ArrayListMsg per entry in sColumnName order. Adding a
                        // grid column therefore means extending the three constant lists and the
                        // fieldInfo build above.
                        dgvLendDetail.AddData(almColumnName, detailInfo);

                        // The account that prefills a row depends on the direction: "1" uses the
                        // returning side, "2" the receiving side. Any other value leaves mAcctNo
                        // unchanged.
                        if (cmbLendFlag.SelectedItemValue == "1") mAcctNo = txtOutCust.Text.ToString().Trim();//还金方(出)
                        if (cmbLendFlag.SelectedItemValue == "2") mAcctNo = txtInCust.Text.ToString().Trim();//收金方（进）

                        // One empty row 0 for mAcctNo is created with an add row after it, so the
                        // user starts with one line to fill.
                        setLendDetail("0", null, null, null, true,mAcctNo);
                        string tip = "";
                        // TTTT and AAAA are placeholders in the tip text, replaced here with
                        // wording for the lend direction.
                        if (cmbLendFlag.SelectedItemValue == "1")
                        {
                            // With direction "1", TTTT becomes 借出 and AAAA becomes 收金, so a line
                            // reads 租借借出重量为…, 已收金重量为…. Every other direction value uses 借入 and 还金.
                            tip = sb.ToString().Replace("TTTT", "借出");
                            tip = tip.Replace("AAAA", "收金");
                        }
                        else
                        {
                            tip = sb.ToString().Replace("TTTT", "借入");
                            tip = tip.Replace("AAAA", "还金");
                        }
                        // This is the only place the tip is set. When the query returns no
                        // entries, txtTip keeps its designer text "-".
                        txtTip.Text = tip;
                    }
                }
            }

            //租借还金申报详细

            if (m_sOpFlag != "A")
            {
                ReqT5109 req2 = new ReqT5109();
                RspT5109 rsp2 = new RspT5109();

                req2.oper_flag = 1;
                req2.c_local_lend_no = txtCLocalLendNo.Text;

                // Only existing records, those not in "A" mode, have a local number to load their
                // saved rows by.
                if (req2.c_local_lend_no.Length > 0)
                {
                    veldadex.trans.msg.MsgUtil.TransForNormal(req2, rsp2);
                    if (veldadex.trans.msg.MsgUtil.CheckRspCode(rsp2))
                    {                        
                        // The saved lines arrive as a HashtableMsg. ToObjects turns it into
                        // objects of the response type, and stor_id, variety_id, c_lend_amt and
                        // acct_no are read from each one.
                        HashtableMsg almDetail = rsp2.htm_lend_flow_detail_cancel;

                        object[] arr_rsp_dtil2 = almDetail.ToObjects(rsp2.GetType());

                        long __longCount = 0;

                        if (arr_rsp_dtil2.Length > 0)
                        {
                            clearPanelGroupBox();

                            foreach (RspT5109 __dtil in arr_rsp_dtil2)
                            {
                                // Rows are numbered 0, 1, 2 in server order. Only the last row
                                // gets a trailing add row, so the form ends with exactly one add
                                // button.
                                setLendDetail(__longCount + "", __dtil.stor_id,
                                __dtil.variety_id, __dtil.c_lend_amt + "", (__longCount == (arr_rsp_dtil2.Length - 1)), __dtil.acct_no);
                                __longCount++;
                            }
                        }
                    }
                }
            }

            // A null argument makes VarietyInfo read the variety from row 0.
            VarietyInfo(null);
        }

        /// <summary>
        /// Removes only the boxes named gbDetail0 and gbDetail1. ShowDetail calls it only before
        /// building lines from suffix 0, when at most those two lines exist.
        /// </summary>
        private void clearPanelGroupBox()
        {
            // The designer rows are removed before dynamic rows are built. Otherwise
            // "gbDetail0"/"gbDetail1" would already exist, and setLendDetail would add its
            // controls into the designer row 0.
            panel1.Controls.Remove(panel1.Controls["gbDetail0"]);
            panel1.Controls.Remove(panel1.Controls["gbDetail1"]);
        }

        /// <summary>
        /// 将特定分割符的字符串转换成分割符的字符串
        /// </summary>
        /// <param name="m_sToMsg"></param>
        /// <returns></returns>
        private string ConvertStringToMsg(string m_sToMsg)
        {
            // The comma lists become the separator format that ArrayListMsg splits on.
            return m_sToMsg.Replace(',', Constant.SEPARATOR_RECORD[0]);

        }

        /// <summary>
        /// 按确定时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            m_reqT5109 = new ReqT5109();
            m_rspT5109 = new RspT5109();
            // These labels are also the text of the confirmation prompt and the start of the
            // success message.
            string m_sInsertOpf = "租借还金申请";
            string m_sModifyOpf = "租借还金修改";
            string sHintMessage = "操作执行成功！";
            string m_sTemp = "";

            // In "R" mode neither flag is set, but the OK button is already hidden for that mode.
            if ("A".Equals(m_sOpFlag))
            {
                m_sTemp = m_sInsertOpf;
                // oper_flag 2 submits a new return and 3 a modification. The queries in ShowDetail
                // use 9 and 1 on the same request type.
                m_reqT5109.oper_flag = 2;
            }
            else if ("M".Equals(m_sOpFlag))
            {
                m_sTemp = m_sModifyOpf;
                m_reqT5109.oper_flag = 3;
            }

            // CheckInput fills this with one five-field ArrayListMsg per accepted line.
            ArrayListMsg arrData = new ArrayListMsg();

            // CheckInput stops at the first invalid row. Rows it accepted before that are left in
            // arrData, but the method returns before sending anything.
            if (CheckInput(arrData) == false) return;

            // Having only an add row passes every check but yields no data.
            if (!(arrData.Count > 0))
            {
                CommUtil.ShowInfoMsg("请填写租借还金重量");
                return;
            }

            // count is the number of lines that passed CheckInput; the trailing add line never
            // counts because it has no warehouse combo.
            m_reqT5109.count = arrData.Count;
            // With one row, its warehouse and variety are also set on the header request. With
            // several rows only the detail list carries them.
            if (m_reqT5109.count == 1)
            {
                // arrData rows are laid out as lend no, account, warehouse, variety, weight, as
                // built at the end of CheckInput.
                m_reqT5109.stor_id = ((ArrayListMsg)arrData[0])[2].ToString();//仓库
                m_reqT5109.variety_id = ((ArrayListMsg)arrData[0])[3].ToString();//交割品种
            }

            Int64 totalAmt = 0;
            // Int64.Parse cannot fail here. CheckInput has already accepted each weight with
            // Int64.TryParse, and Parse also allows the surrounding white space the untrimmed text
            // may hold.
            foreach (ArrayListMsg v in arrData)//租借还金重量
            {
                // The header weight is the sum of the row weights. For example, rows of 1000 and
                // 2000 give 3000.
                totalAmt += Int64.Parse(v[4].ToString());
            }
            m_reqT5109.c_lend_amt = totalAmt;

            // Nothing is bound or sent unless the user answers Yes. On No, the form stays open
            // with its lines intact.
            if (DialogResult.Yes == CommUtil.ShowYesNoMsg(m_sTemp))
            {
                // Header fields are bound first, then the detail list is attached, and only after
                // that is the request sent.
                CommUtil.BindControlToMsg(this.gbDetail, m_reqT5109);

                m_reqT5109.alm_lend_flow_detail_cancel = arrData;

                veldadex.trans.msg.MsgUtil.TransForNormal(m_reqT5109, m_rspT5109);

                if (veldadex.trans.msg.MsgUtil.CheckRspCode(m_rspT5109))
                {
                    var message = sHintMessage;
                    CommUtil.ShowInfoMsg(m_sTemp + message);	   //操作执行成功！				
                    // The form closes with OK only on a successful response. On failure it stays
                    // open so the user can edit and try again.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 设置交割品种
        /// </summary>
        /// <param name="variety_id"></param>
        /// <returns></returns>
        private Variety setVarietyValue(string variety_id)
        {
            // Linear search of the cached array for an exact id match. It returns the first match,
            // or null when the id is empty or unknown; CheckInput relies on its catch block in
            // that case.
            Variety v;
            foreach (Variety vty in almVariety)
            {
                v = vty as Variety;
                if (v.variety_id == variety_id)
                {
                    return v;
                }
            }

            return null;
        }

        /// <summary>
        /// 交割品种信息提示
        /// </summary>
        /// <param name="varid"></param>
        private void VarietyInfo(string varid)
        {
            if (varid == null)
            {
                try
                {
                    // Row 0 or its combo may be missing after clearing or deleting. The cast then
                    // throws and is ignored, leaving varid null, so no hint is shown.
                    varid = ((ComboBoxChar)((GroupBox)panel1.Controls["gbDetail0"]).Controls["cmbVarityType0"]).SelectedItemValue;
                }
                catch (Exception e) { }
            }

            // An empty selection ("-请选择-") shows no hint.
            if (varid == null || varid.Trim().Length <= 0) return;

            Variety v = setVarietyValue(varid);

            String sHintMinPick = "最小还金重量:";
            String sHostJumpPick = "还金步长:";
            String sHintCaptchal = "还金单位:";

            // For example, with min_pickup 1000 and pickup_base 500 the label shows 最小还金重量:1000,
            // then 还金步长:500, then the b_exch_unit description of weight_unit in brackets.
            lblVarietyInfo.Text = sHintMinPick+ v.min_pickup.ToString() + "   "+sHostJumpPick + v.pickup_base.ToString() +
                "  " + sHintCaptchal + "(" + DBCache.GetCodeDesc("b_exch_unit", v.weight_unit.ToString()) + ")";
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <returns></returns>
        private bool CheckInput(ArrayListMsg almData)
        {
            // One key table covers every line in a single check, so duplicates are found across
            // the whole form. A new table is made on each call, so every OK click starts fresh.
            Hashtable htExits = new Hashtable();

            ComboBoxChar cmbStorId;
            ComboBoxChar cmbVarid;
            TextBoxGold txtCLendAmt;
            TextBoxGold txtCImpawnAcctNo;

            // Rows are read in panel1's control order, so the order of the sent detail list
            // follows that order, not the row numbers.
            foreach (Control gbLocation in panel1.Controls)
            {
                // The designer lines, the add line and the dynamic lines all share the gbDetail
                // prefix, so all of them are visited here.
                if (gbLocation.Name.StartsWith("gbDetail"))
                {

                    // The four references are reset for each line, so a line missing a control
                    // cannot reuse one found in the line before.
                    txtCLendAmt = null;
                    cmbStorId = null;
                    cmbVarid = null;
                    txtCImpawnAcctNo = null;

                    foreach (Control ctrl in gbLocation.Controls)
                    {

                        // Prefix matching finds the designer controls (suffix 0) and the controls
                        // setLendDetail names with any numeric suffix.
                        if (ctrl.Name.StartsWith("txtCImpawnAcctNo"))
                        {
                            txtCImpawnAcctNo = (TextBoxGold)ctrl;
                        }

                        if (ctrl.Name.StartsWith("txtCLendAmt"))
                        {
                            txtCLendAmt = (TextBoxGold)ctrl;
                        }

                        if (ctrl.Name.StartsWith("cmbStorId"))
                        {
                            cmbStorId = (ComboBoxChar)ctrl;
                        }
                        if (ctrl.Name.StartsWith("cmbVarityType"))
                        {
                            cmbVarid = (ComboBoxChar)ctrl;
                        }
                    }

                    // Rows without a warehouse combo, meaning the trailing add row, are skipped.
                    if (cmbStorId != null)
                    {
                        // When the overload accepts a line, it also appends the line to almData
                        // and its key to htExits, so later lines are checked against it.
                        if (!CheckInput(cmbStorId, cmbVarid, txtCLendAmt, almData, htExits, txtCImpawnAcctNo))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="cmbStorId"></param>
        /// <param name="cmbVarid"></param>
        /// <param name="txtCLendAmt"></param>
        /// <param name="almData"></param>
        /// <param name="htExits"></param>
        /// <returns></returns>
        private bool CheckInput(ComboBoxChar cmbStorId, ComboBoxChar cmbVarid, TextBoxGold txtCLendAmt, ArrayListMsg almData, Hashtable htExits, TextBoxGold txtCImpawnAcctNo)
        {
            //校验acct_no是否全部为数字
            if (txtCImpawnAcctNo.Text.Trim().Length < 1)
            {
                // Checks run in a fixed order: account, weight present, warehouse, variety,
                // whole-number weight, positive, minimum, step, duplicate. The first failure shows
                // its message and stops, so the user sees one problem per OK click.
                CommUtil.ShowInfoMsg("客户号不能为空！");
                return false;
            }
            else if (!(txtCImpawnAcctNo.Text.Trim().Length == 10))
            {
                // The trimmed length must be exactly 10. "123456789" fails here, and "1234567890"
                // goes on to the digit check.
                CommUtil.ShowInfoMsg("客户号长度必须为10位！");
                return false;
            }

            try
            {
                // The value is parsed only to confirm the 10 characters are all digits. The number
                // itself is not used.
                Int64 acctNo = Convert.ToInt64(txtCImpawnAcctNo.Text.Trim());
            }
            catch (Exception e)
            {
                CommUtil.ShowErrMsg("客户号必须为数字！");
                return false;
            }

            //校验租借还金重量
            if (txtCLendAmt.Text.Trim() == "")
            {
                CommUtil.ShowInfoMsg("请填写租借还金重量");
                return false;
            }

            //校验仓库号        
            if (cmbStorId.SelectedItemValue == "")
            {
                CommUtil.ShowErrMsg("请选择仓库名称");
                // Focus moves to the warehouse combo so the user lands on the missing field.
                cmbStorId.Focus();
                return false;
            }

            if (cmbVarid.SelectedItemValue == "")
            {
                CommUtil.ShowErrMsg("请选择交割品种编号！");
                cmbStorId.Focus();
                return false;
            }

            //校验租借还金重量

            Int64 ii;
            if (!Int64.TryParse(txtCLendAmt.Text.Trim(), out ii))
            {
                // A value such as "1000.5" fails TryParse and is refused here, even though the
                // weight boxes are created with IsFloat set to true.
                CommUtil.ShowInfoMsg("租借还金重量必须为整数");
                return false;
            }
            // A weight of zero or less is refused before the minimum and step rules are applied.
            if (!(ii > 0))
            {
                CommUtil.ShowInfoMsg("租借还金重量不能小于或等于0");
                return false;
            }

            //增加判断步长
            Int64 amt;
            Int64 mimPickUp;
            Int64 pkBase;

            try
            {
                // amt repeats the TryParse result. The length test is always true at this point,
                // because an empty weight was refused above.
                amt = 0;

                if (txtCLendAmt.Text.Trim().Length > 0)
                    amt = Convert.ToInt64(txtCLendAmt.Text.Trim());

                mimPickUp = 0; ;
                pkBase = 0;

                Variety v = setVarietyValue(cmbVarid.SelectedItemValue);

                // The variety fields go through ToString and Convert.ToInt64. A value whose text
                // is not a whole number throws, and the catch below rejects the line without a
                // message.
                mimPickUp = Convert.ToInt64(v.min_pickup.ToString());
                pkBase = Convert.ToInt64(v.pickup_base.ToString());

                // The minimum and step come from the selected variety's min_pickup and
                // pickup_base. A variety id with no match in almVariety leaves v null, so the next
                // lines throw and the catch below rejects the row.
                if (amt < mimPickUp) //标准重量--最小还金
                {
                    CommUtil.ShowInfoMsg("标准重量小于最小还金重量！");
                    return false;
                }
                // The weight must sit on the step grid that starts at the minimum. For example,
                // with a minimum of 1000 and a step of 1000, 3000 passes because (3000-1000)%1000
                // is 0, while 2500 fails. A step of 0 throws here, the catch below handles it, and
                // the row is rejected with no message.
                if ((amt - mimPickUp) % pkBase != 0) //（标准重量-最小还金）% 步长 
                {
                    CommUtil.ShowInfoMsg("标准重量不满足还金步长要求！");
                    return false;
                }

            }
            catch (Exception e)
            {
                //取交割品种错误信息
                return false;
            }

            //校验（客户账号，仓库号，交割品种）是否重复
            string strKey = txtCImpawnAcctNo.Text.Trim() + "|" + cmbStorId.SelectedItemValue.ToString() + "|" + cmbVarid.SelectedItemValue.ToString();
            // One account may not use the same warehouse and variety twice in a single request.
            // The key joins the three parts with "|".
            if (htExits[strKey] != null)
            {
                // For example, two lines with account 1234567890 and the same warehouse and
                // variety give the same key, so the second is refused even if the weights differ.
                CommUtil.ShowInfoMsg("不允许存在同一客户号且仓库号码和合约品种完全相同，请检查！");
                return false;
            }
            // The key is recorded only after the row has passed every earlier check.
            htExits.Add(strKey, strKey);

            // Record layout: server lend number, account, warehouse, variety, weight text. In "A"
            // mode the first field is empty because txtCLendNo was filled from the empty slot 1.
            ArrayListMsg almTemp = new ArrayListMsg();

            almTemp.Add(txtCLendNo.Text.Trim());
            almTemp.Add(txtCImpawnAcctNo.Text.Trim());
            almTemp.Add(cmbStorId.SelectedItemValue.ToString());
            almTemp.Add(cmbVarid.SelectedItemValue.ToString());
            almTemp.Add(txtCLendAmt.Text.ToString());

            almData.Add(almTemp);

            return true;
        }

        /// <summary>
        /// 交割品种改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbVarityType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //交割品种
            ComboBoxChar m_cmbVariety = sender as ComboBoxChar;
            // Every line's variety combo shares this handler. Picking the placeholder gives an
            // empty id, which VarietyInfo ignores, so the label keeps the previous hint.
            m_sVarientTypeID = m_cmbVariety.SelectedItemValue;
            VarietyInfo(m_sVarientTypeID);
        }

        //租借还金重量-chagne事件
        private void txtCLendAmt_TextChanged(object sender, EventArgs e)
        {
            Int64 initAmt = 0;
            Int64 amt = 0;
            Int64 canCancel = 0;

            string name = ((TextBoxNumber)sender).Name;
            string cancelAmt = ((TextBoxNumber)sender).Text;
            TextBoxNumber toSetText = null;
            TextBoxChar toSetTextOne = null;

            if (cancelAmt == null || cancelAmt.Trim().Length <= 0)
            {
                CommUtil.ShowInfoMsg("请填写租借还金重量");
                return;
            }

            try
            {
                amt = Int64.Parse(cancelAmt);
            }
            catch (Exception ex)
            {
                CommUtil.ShowInfoMsg("还金数量必须大于0");
                return;
            }

            // Only the last character of the control name is used as the row number. So this
            // lookup can pair a box only with rows "gbDetail0" to "gbDetail9".
            string num = name.Substring(name.Length - 1, 1);

            foreach (Control parentGBox in panel1.Controls)
            {

                if (parentGBox.Name == "gbDetail" + num)
                {
                    foreach (Control chdCtr in parentGBox.Controls)
                    {
                        if (chdCtr.Name == "txtCancelAmt" + num + "Bak")
                        {
                            string initCancelAmt = ((TextBoxChar)chdCtr).Text;
                            toSetTextOne = (TextBoxChar)chdCtr;
                            try
                            {
                                initAmt = Int64.Parse(initCancelAmt);
                            }
                            catch (Exception ex)
                            {
                                // With no valid previous entry, the current entry counts as the
                                // baseline, so the delta is 0 and the remaining amount is
                                // unchanged.
                                initAmt = amt;
                            }
                        }

                        if (chdCtr.Name == "txtCanCancelAmt" + num)
                        {


                            string canCancelAmt = ((TextBoxNumber)chdCtr).Text;

                            toSetText = (TextBoxNumber)chdCtr;

                            try
                            {
                                canCancel = Int64.Parse(canCancelAmt);
                            }
                            catch (Exception ex)
                            {
                                // An empty or non-numeric remaining amount counts as 0, so any
                                // increase over the baseline is refused.
                                canCancel = 0;
                            }

                        }
                    }
                    break;
                }
            }

            // The remaining amount is moved by the change from the last accepted entry, not by the
            // whole entry. For example, with 500 remaining, a last entry of 100 and a new entry of
            // 300, the result is 500-(300-100)=300. A negative result puts the last accepted value
            // back in the box and leaves the counters unchanged.
            canCancel = canCancel - (amt - initAmt);

            if (canCancel < 0)
            {
                CommUtil.ShowInfoMsg("租借还金重量不能大于可还金数量!");
                ((TextBoxNumber)sender).Text = initAmt + "";
                ((TextBoxNumber)sender).Focus();
                return;
            }
            // Both boxes are written only after the check passes. The backup box holds the last
            // accepted value that the next change is measured against.
            toSetText.Text = canCancel + "";
            toSetTextOne.Text = cancelAmt;
        }

        private void bgDetails_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The group box is painted over with the form's back colour, which hides its default
            // border.
            e.Graphics.Clear(BackColor);
        }

        /// <summary>
        /// 删除gb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // In read-only mode "R" the row layout cannot change.
            if (m_sOpFlag == "R") return;
            // The designer delete button is also named btnAdd0, so the same suffix rule covers it.
            string name = ((ButtonGold)sender).Name;

            // The row number is whatever follows "btnAdd" in the button name, so button and group
            // box names must share the same suffix.
            name = name.Substring("btnAdd".Length);//获取当前数字描述名称

            GroupBox gbButton = panel1.Controls["gbDetail" + name] as GroupBox;
            Size size = gbButton.Size;
            Point point = gbButton.Location;
            int height = size.Height;
            int x = point.X;

            panel1.Controls.Remove(gbButton);

            foreach (Control gbLocation in panel1.Controls)
            {
                if (gbLocation.Name.StartsWith("gbDetail"))
                {
                    // Rows below the deleted one are only moved up by its height. Their names and
                    // numbers stay the same, so later row numbers can have gaps.
                    int widx = int.Parse(gbLocation.Name.Substring("gbDetail".Length));
                    if (widx > int.Parse(name))
                    {
                        int widy = ((GroupBox)gbLocation).Location.Y;
                        ((GroupBox)gbLocation).Location = new Point(x, widy - height);
                    }
                }
            }
        }

        /// <summary>
        /// 添加gb
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The name of the clicked add button gives the number of the row to fill.
            // setLendDetail then turns that button into delete and adds a new add row after it.
            if (m_sOpFlag == "R") return;
            string name = ((ButtonGold)sender).Name;
            name = name.Substring("btnAdd".Length);
            
            // mAcctNo prefills the new line's account. It stays empty unless the returnable query
            // in ShowDetail set it.
            setLendDetail(name, null, null, null, true,mAcctNo);
        }

        /// <summary>
        /// 设置租借信息
        /// </summary>
        /// <param name="nameSuffix"></param>
        /// <param name="stor_Id"></param>
        /// <param name="variety_id"></param>
        /// <param name="cancelAmt"></param>
        /// <param name="addNew"></param>
        /// <param name="acct_no"></param>
        private void setLendDetail(string nameSuffix, string stor_Id, string variety_id, string cancelAmt, bool addNew, string acct_no)
        {
            //如果传入的Suffix没有存在则第一次增加否则为第一次加载

            string minusButtonText = "";
            string plusButtonText = "";

            minusButtonText = "删除";

            plusButtonText = "增加";

            //租借还金重量
            TextBoxNumber txtCancelAmt = new TextBoxNumber();
            // Each control of a line carries the line suffix in its Name. CheckInput, btnDel_Click
            // and cmbStorId_SelectedIndexChanged find controls only by these names, so the
            // prefixes here must match theirs.
            txtCancelAmt.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            txtCancelAmt.IntDigit = 13;
            txtCancelAmt.IsFloat = true;
            txtCancelAmt.IsNotInNegative = false;
            txtCancelAmt.IsNotNull = false;
            txtCancelAmt.IsNull = false;
            txtCancelAmt.IsPostCode = false;
            txtCancelAmt.IsTelephone = false;
            txtCancelAmt.Location = new System.Drawing.Point(373, 7);
            // A MaxLength of 0 on a TextBox means no length limit.
            txtCancelAmt.MaxLength = 0;
            // The txtCLendAmt prefix is what CheckInput matches to find the weight box.
            txtCancelAmt.Name = "txtCLendAmt" + nameSuffix;
            txtCancelAmt.Size = new System.Drawing.Size(106, 21);
            txtCancelAmt.TagLabel = "";
            // In view mode every input control of the line is disabled, which matches the early
            // returns in the add and delete handlers.
            txtCancelAmt.Enabled = !(m_sOpFlag == "R");
            //单击租借还金记录时，多于一行的数据在此处设定
            if (cancelAmt != null)
                txtCancelAmt.Text = cancelAmt;

            //客户账号
            TextBoxNumber txtCImpawnAcctNo = new TextBoxNumber();
            txtCImpawnAcctNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // The box takes up to 10 integer digits. The exact ten-digit and all-digit rules are
            // enforced later, in CheckInput.
            txtCImpawnAcctNo.IntDigit = 10;
            txtCImpawnAcctNo.IsFloat = false;
            txtCImpawnAcctNo.IsNotInNegative = false;
            txtCImpawnAcctNo.IsNotNull = false;
            txtCImpawnAcctNo.IsNull = false;
            txtCImpawnAcctNo.IsPostCode = false;
            txtCImpawnAcctNo.IsTelephone = false;
            txtCImpawnAcctNo.Location = new System.Drawing.Point(3, 7);
            txtCImpawnAcctNo.MaxLength = 0;
            txtCImpawnAcctNo.Name = "txtCImpawnAcctNo" + nameSuffix;
            txtCImpawnAcctNo.Size = new System.Drawing.Size(102, 21);
            txtCImpawnAcctNo.TagLabel = "";
            txtCImpawnAcctNo.Enabled = !(m_sOpFlag == "R");
            if (acct_no != null)
                txtCImpawnAcctNo.Text = acct_no;

            //仓库选择
            ComboBoxChar cmbStorId = new ComboBoxChar();
            cmbStorId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbStorId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbStorId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbStorId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStorId.FormattingEnabled = true;
            cmbStorId.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            cmbStorId.IsNotNull = false;
            cmbStorId.IsNull = false;
            cmbStorId.Location = new System.Drawing.Point(122, 7);
            cmbStorId.Name = "cmbStorId" + nameSuffix;
            cmbStorId.SelectedItemValue = "";
            cmbStorId.Size = new System.Drawing.Size(111, 22);
            cmbStorId.TagLabel = "";
            
            cmbStorId.Enabled = !(m_sOpFlag == "R");

            cmbStorId.Items.Clear();
            cmbStorId.AddItem("", PLEASE_CHOOSE);//请选择
            foreach (StorInfo v in almStorInfo) cmbStorId.AddItem(v.stor_id, v.stor_name);

            if (stor_Id == null)
            {
                cmbStorId.SelectedIndex = 0;
            }
            else
            {
                cmbStorId.SelectedItemValue = stor_Id;
            }
            // The handler is attached after the initial selection, so setting a saved warehouse
            // does not reset the saved variety.
            cmbStorId.SelectedIndexChanged += new EventHandler(cmbStorId_SelectedIndexChanged);

            //交割品种
            ComboBoxChar cmbVarityType = new ComboBoxChar();
            cmbVarityType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbVarityType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbVarityType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cmbVarityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVarityType.FormattingEnabled = true;
            cmbVarityType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            cmbVarityType.IsNotNull = false;
            cmbVarityType.IsNull = false;
            cmbVarityType.Location = new System.Drawing.Point(250, 7);
            cmbVarityType.Name = "cmbVarityType" + nameSuffix;
            cmbVarityType.SelectedItemValue = "";
            cmbVarityType.Size = new System.Drawing.Size(105, 22);
            cmbVarityType.TagLabel = "";
            cmbVarityType.Enabled = !(m_sOpFlag == "R");

            // Until a warehouse is chosen the variety combo has no items. CheckInput reports the
            // missing warehouse before it looks at the variety.
            cmbVarityType.Items.Clear();

            // Without a warehouse the variety combo stays empty until one is chosen.
            if (stor_Id != null)
            {
                // The list is fetched from DBCache for this warehouse on each call, and its items
                // show abbr.
                ArrayList v_almVariety = DBCache.GetVarietyByStorId(stor_Id, false, false);
                
                cmbVarityType.AddItem("", PLEASE_CHOOSE);//请选择
                foreach (Variety i in v_almVariety) cmbVarityType.AddItem(i.variety_id, i.abbr);

                if (variety_id == null)
                {
                    cmbVarityType.SelectedIndex = 0;
                }
                else
                {
                    cmbVarityType.SelectedItemValue = variety_id;
                }
            }

            cmbVarityType.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);

            //查找btnAdd
            ButtonGold btnAdd = null;
            // When the line box does not exist, the name lookup yields null and the member access
            // throws. The exception is swallowed and btnAdd stays null, so a new button is made
            // below.
            try
            {
                btnAdd = (ButtonGold)((GroupBox)panel1.Controls["gbDetail" + nameSuffix]).Controls["btnAdd" + nameSuffix];
            }
            catch (Exception e) { }

            // From btnAdd_Click, the clicked add line's box and button already exist under this
            // suffix. This branch is then skipped and that same button becomes the line's delete
            // button below.
            if (btnAdd == null)
            {
                btnAdd = new ButtonGold();
                btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                btnAdd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                btnAdd.Location = new System.Drawing.Point(499, 7);
                btnAdd.Name = "btnAdd" + nameSuffix;
                btnAdd.Size = new System.Drawing.Size(63, 22);
                btnAdd.Text = minusButtonText;
                btnAdd.UseVisualStyleBackColor = true;
                btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            }
            // Reusing a button that already exists turns it from an add button into a delete
            // button for this row. Its Click handler is swapped so that only btnDel_Click runs.
            btnAdd.Text = minusButtonText;
            // Removing a handler that is not attached does nothing, so this is harmless for a
            // button created just above.
            btnAdd.Click -= new System.EventHandler(this.btnAdd_Click);
            btnAdd.Click += new System.EventHandler(this.btnDel_Click);
            //查找最后一个boxparent

            GroupBox gb = (GroupBox)panel1.Controls["gbDetail" + nameSuffix];
            //如果不存在则增加，从下一个开始增加
            if (gb == null)
            {
                // A new row is placed 30 below the nearest lower-numbered row that still exists.
                // When there is none, it goes to the top offset of 23.
                int index = findLastGroupBoxIndex(int.Parse(nameSuffix));
                int newY = 0;

                if (index > -1)
                {
                    newY = ((GroupBox)panel1.Controls["gbDetail" + index]).Location.Y + 30;
                }
                else
                {
                    newY = 23;
                }

                // Boxes created here anchor Top and Left only, unlike the designer boxes, so they
                // do not stretch with panel1.
                gb = new GroupBox();
                gb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
                gb.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                gb.Location = new System.Drawing.Point(6, newY);
                gb.Name = "gbDetail" + nameSuffix;
                gb.Size = new System.Drawing.Size(590, 30);
                gb.TabStop = false;
                gb.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);

                // The button goes into the new box before the box joins panel1. The input controls
                // are added below for new and reused boxes alike.
                gb.Controls.Add(btnAdd);
                panel1.Controls.Add(gb);
            }

            // A reused add line already holds its button, so every line ends with the same five
            // controls whichever branch ran.
            gb.Controls.Add(txtCImpawnAcctNo);
            gb.Controls.Add(cmbStorId);
            gb.Controls.Add(cmbVarityType);
            gb.Controls.Add(txtCancelAmt);

            // The extra row holds only an add button, named with the next number. CheckInput skips
            // it because it has no cmbStorId, so it is never sent.
            if (addNew)//是否加新的, true为加， false为不加--新的只有一个
            {
                //创建最后一行超链接
                int number = int.Parse(nameSuffix) + 1;
                ButtonGold btnAdd2 = new ButtonGold();
                btnAdd2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                btnAdd2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                btnAdd2.Location = new System.Drawing.Point(499, 7);
                btnAdd2.Name = "btnAdd" + number;
                btnAdd2.Size = new System.Drawing.Size(63, 22);
                btnAdd2.Text = plusButtonText;
                btnAdd2.UseVisualStyleBackColor = true;
                btnAdd2.Click += new System.EventHandler(this.btnAdd_Click);

                GroupBox gb2 = new GroupBox();
                gb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
                gb2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                // The add row is placed one row height (30) below the row just filled.
                gb2.Location = new System.Drawing.Point(6, gb.Location.Y + 30);
                gb2.Name = "gbDetail" + number;
                gb2.Size = new System.Drawing.Size(590, 30);
                gb2.TabStop = false;
                gb2.Paint += new System.Windows.Forms.PaintEventHandler(this.bgDetails_Paint);

                gb2.Controls.Add(btnAdd2);
                panel1.Controls.Add(gb2);
            }
        }

        /// <summary>
        /// 查找最后一个GroupBoxParent
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int findLastGroupBoxIndex(int index)
        {

            // The search goes downward from index-1, so gaps left by deleted rows are skipped.
            for (int i = index - 1; i >= 0; i--)
            {
                GroupBox gb = (GroupBox)panel1.Controls["gbDetail" + i];
                if (gb != null)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 仓库名称选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStorId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxChar cmb = sender as ComboBoxChar;

            if (cmb != null)
            {
                // The text after cmbStorId names the line whose variety combo is rebuilt.
                string name = cmb.Name.Substring("cmbStorId".Length);
                string selVal = cmb.SelectedItemValue;
                if (selVal != null)
                {
                    // The variety list is rebuilt for the chosen warehouse. Choosing the
                    // placeholder still queries with an empty id.
                    ArrayList v_almVariety = DBCache.GetVarietyByStorId(selVal, false, false);
                    // The line box is found by the same suffix. The refilled items show the
                    // variety name, while setLendDetail's first list shows abbr.
                    ComboBoxChar cmbVarityType = ((GroupBox)panel1.Controls["gbDetail" + name]).Controls["cmbVarityType" + name] as ComboBoxChar;

                    if (cmbVarityType != null)
                    {
                        // The handler is detached during the refill so that clearing and resetting
                        // to the placeholder do not run VarietyInfo.
                        cmbVarityType.SelectedIndexChanged -= new EventHandler(cmbVarityType_SelectedIndexChanged);
                        cmbVarityType.Items.Clear();
                        cmbVarityType.AddItem("", PLEASE_CHOOSE);    //请选择
                        foreach (Variety i in v_almVariety) cmbVarityType.AddItem(i.variety_id, i.name);
                        // Resetting to the placeholder drops any variety chosen before the
                        // warehouse changed, so CheckInput asks for it again.
                        cmbVarityType.SelectedIndex = 0;
                        cmbVarityType.SelectedIndexChanged += new EventHandler(cmbVarityType_SelectedIndexChanged);
                    }
                }
            }
        }

        private void setControlsEnabled()
        {
            // Header fields are locked with Enabled set to false, except the two customer code
            // boxes, which are made read-only instead.
            txtCLocalLendNo.Enabled = false;
            txtCLendNo.Enabled = false;
            txtOutCust.ReadOnly = true;
            txtCLendCheckNo.Enabled = false;
            txtOutCustName.Enabled = false;
            txtLendCheckNo.Enabled = false;
            txtInCust.ReadOnly = true;
            cmbLendStat.Enabled = false;
            txtInCustName.Enabled = false;
        }

    }

}
