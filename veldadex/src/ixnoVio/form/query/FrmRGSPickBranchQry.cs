/*
 * Runs a query window: Init fills the account list from a cache and the first-level institution
 * list from a server request. Picking a first-level entry sends a second request for its children.
 * The query button sends the three selected values and writes the returned rows into the grid.
 * almColumnName is the shared key list for both building the columns and placing row values, so
 * Init must run before any query fills the grid. ShowForm runs Init after the form is shown.
 */
using System;
using
    System.Collections.Generic;
using
    System.Text;
using
    System.Drawing;
using
    System.Windows.Forms;
using
    System.Collections;
using
    System.ComponentModel;
using
    System.Data;
using
    veldadex.trans;
using
    veldadex.trans.form;
using
    veldadex.trans.msg;
using
    veldadex.trans.msg.req;
using
    veldadex.trans.msg.rsp;
using
    veldadex.control;
using
    veldadex.control.query;
using
    veldadex.ixnoVio.msg.req;
using
    veldadex.ixnoVio.msg.rsp;


namespace veldadex.ixnoVio.form.query
{
    /// <summary>
    /// Query screen for gold pickup branches: the first-level institution list loads in Init, the
    /// second-level list loads on each first-level change, and Query fills the grid from the three
    /// selections.
    /// </summary>
    public class FrmRGSPickBranchQry : NormalBaseForm
    {
        private IContainer components = null;
        /// <summary>
        /// Four header captions, one per entry of sColumnName and at the same position.
        /// </summary>
        const string sColumnText = "网点机构号,网点名称,网点地址,网点电话";
        const string sColumnName = "branch_id,branch_name,branch_address,branch_phone";
        /// <summary>
        /// Four widths, one per column in sColumnName order.
        /// </summary>
        const string sColumnWidth = "120,120,300,120";
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private veldadex.control.GroupBoxGold gbFlow;
        private veldadex.control.ButtonGold btnQry;
        private veldadex.control.ButtonGold btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private DataGridViewGold dgvPickBranchSerialNo;
        private ComboBoxChar accountNumQry;
        private LabelQueryImp labelQueryImp6;
        /// <summary>
        /// Selection changes on this list run Branchone_id_SelectedIndexChanged, which refills
        /// Branchtwo_id.
        /// </summary>
        private ComboBoxChar Branchone_id;
        private ComboBoxChar Branchtwo_id;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The comma lists are rewritten to the record separator that ArrayListMsg splits on. The
        /// name, text and width lists stay aligned by position, so a column added to one needs an
        /// entry at the same place in the other two.
        /// </summary>
        private ArrayListMsg almColumnName = new ArrayListMsg( sColumnName.Replace( ',', Constant.SEPARATOR_RECORD[ 0 ] ) );
        private ArrayListMsg almColumnText = new ArrayListMsg( sColumnText.Replace( ',', Constant.SEPARATOR_RECORD[ 0 ] ) );
        private ArrayListMsg almColumnWidth = new ArrayListMsg( sColumnWidth.Replace( ',', Constant.SEPARATOR_RECORD[ 0 ] ) );
        private FaverFrmControl faverFrmControl1;

        public FrmRGSPickBranchQry()
        {
            // The constructor only builds and wires the controls. The account, institution and
            // grid setup happen in Init, so a form created but never passed through ShowForm or
            // Init has empty lists and no columns.
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit dispose and only when the container
            // exists. The base class then releases the form's own resources in both cases.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvPickBranchSerialNo = new veldadex.control.DataGridViewGold();
            this.gbFlow = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.label1 = new System.Windows.Forms.Label();
            this.Branchtwo_id = new veldadex.control.ComboBoxChar();
            this.Branchone_id = new veldadex.control.ComboBoxChar();
            this.accountNumQry = new veldadex.control.ComboBoxChar();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.btnQry = new veldadex.control.ButtonGold();
            this.btnCancel = new veldadex.control.ButtonGold();
            this.WorkGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.dgvPickBranchSerialNo ) ).BeginInit();
            this.gbFlow.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.faverFrmControl1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.WorkGroupBox.Controls.Add( this.groupBox1 );
            this.WorkGroupBox.Controls.Add( this.gbFlow );
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point( 1, -7 );
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size( 942, 459 );
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBox1.Controls.Add( this.dgvPickBranchSerialNo );
            this.groupBox1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBox1.Location = new System.Drawing.Point( 6, 115 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 930, 338 );
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "提金机构信息";
            // 
            // dgvPickBranchSerialNo
            // 
            this.dgvPickBranchSerialNo.AllowUserToAddRows = false;
            this.dgvPickBranchSerialNo.AllowUserToOrderColumns = true;
            this.dgvPickBranchSerialNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            this.dgvPickBranchSerialNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPickBranchSerialNo.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dgvPickBranchSerialNo.AutoSaveConfig = true;
            this.dgvPickBranchSerialNo.CheckBoxes = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPickBranchSerialNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPickBranchSerialNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPickBranchSerialNo.ConfigName = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 134 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPickBranchSerialNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPickBranchSerialNo.ExcelTableName = "数据列表";
            this.dgvPickBranchSerialNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.dgvPickBranchSerialNo.IsDispInvRowColor = true;
            this.dgvPickBranchSerialNo.IsViewRowNum = true;
            this.dgvPickBranchSerialNo.LeaveChecked = true;
            this.dgvPickBranchSerialNo.Location = new System.Drawing.Point( 6, 20 );
            this.dgvPickBranchSerialNo.Name = "dgvPickBranchSerialNo";
            this.dgvPickBranchSerialNo.ReadOnly = true;
            this.dgvPickBranchSerialNo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPickBranchSerialNo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPickBranchSerialNo.RowTemplate.Height = 23;
            this.dgvPickBranchSerialNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPickBranchSerialNo.ShowContextMenuStrip = true;
            this.dgvPickBranchSerialNo.Size = new System.Drawing.Size( 916, 312 );
            this.dgvPickBranchSerialNo.StartRowNum = 0;
            this.dgvPickBranchSerialNo.TabIndex = 0;
            // 
            // gbFlow
            // 
            this.gbFlow.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.gbFlow.Controls.Add( this.faverFrmControl1 );
            this.gbFlow.Controls.Add( this.label1 );
            this.gbFlow.Controls.Add( this.Branchtwo_id );
            this.gbFlow.Controls.Add( this.Branchone_id );
            this.gbFlow.Controls.Add( this.accountNumQry );
            this.gbFlow.Controls.Add( this.labelQueryImp6 );
            this.gbFlow.Controls.Add( this.btnQry );
            this.gbFlow.Controls.Add( this.btnCancel );
            this.gbFlow.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbFlow.Location = new System.Drawing.Point( 6, 9 );
            this.gbFlow.Name = "gbFlow";
            this.gbFlow.Size = new System.Drawing.Size( 930, 100 );
            this.gbFlow.TabIndex = 0;
            this.gbFlow.TabStop = false;
            this.gbFlow.Text = "查询条件";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point( 836, 11 );
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size( 88, 22 );
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 4;
            this.faverFrmControl1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point( 129, 30 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 65, 12 );
            this.label1.TabIndex = 57;
            this.label1.Text = "提金网点：";
            // 
            // Branchtwo_id
            // 
            this.Branchtwo_id.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Branchtwo_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Branchtwo_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Branchtwo_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Branchtwo_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Branchtwo_id.FormattingEnabled = true;
            this.Branchtwo_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Branchtwo_id.IsNotNull = false;
            this.Branchtwo_id.IsNull = false;
            this.Branchtwo_id.Location = new System.Drawing.Point( 390, 23 );
            this.Branchtwo_id.Name = "Branchtwo_id";
            this.Branchtwo_id.SelectedItemValue = "";
            this.Branchtwo_id.Size = new System.Drawing.Size( 176, 22 );
            this.Branchtwo_id.TabIndex = 56;
            this.Branchtwo_id.TagLabel = "";
            // 
            // Branchone_id
            // 
            this.Branchone_id.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Branchone_id.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Branchone_id.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Branchone_id.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Branchone_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Branchone_id.FormattingEnabled = true;
            this.Branchone_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Branchone_id.IsNotNull = false;
            this.Branchone_id.IsNull = false;
            this.Branchone_id.Location = new System.Drawing.Point( 204, 23 );
            this.Branchone_id.Name = "Branchone_id";
            this.Branchone_id.SelectedItemValue = "";
            this.Branchone_id.Size = new System.Drawing.Size( 176, 22 );
            this.Branchone_id.TabIndex = 55;
            this.Branchone_id.TagLabel = "";
            this.Branchone_id.SelectedIndexChanged += new System.EventHandler( this.Branchone_id_SelectedIndexChanged );
            // 
            // accountNumQry
            // 
            this.accountNumQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.accountNumQry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.accountNumQry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.accountNumQry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountNumQry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountNumQry.FormattingEnabled = true;
            this.accountNumQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.accountNumQry.IsNotNull = false;
            this.accountNumQry.IsNull = true;
            this.accountNumQry.Location = new System.Drawing.Point( 644, 23 );
            this.accountNumQry.Name = "accountNumQry";
            this.accountNumQry.SelectedItemValue = "";
            this.accountNumQry.Size = new System.Drawing.Size( 150, 22 );
            this.accountNumQry.TabIndex = 54;
            this.accountNumQry.TagLabel = "";
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "储蓄账号：";
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point( 582, 30 );
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size( 65, 12 );
            this.labelQueryImp6.TabIndex = 53;
            this.labelQueryImp6.Text = "储蓄账号：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQry
            // 
            this.btnQry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnQry.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQry.Location = new System.Drawing.Point( 366, 61 );
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size( 75, 23 );
            this.btnQry.TabIndex = 4;
            this.btnQry.Text = "查 询(&Q)";
            this.btnQry.UseVisualStyleBackColor = true;
            this.btnQry.Click += new System.EventHandler( this.btnQry_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnCancel.Location = new System.Drawing.Point( 496, 61 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关 闭(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
            // 
            // FrmRGSPickBranchQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 937, 453 );
            this.Controls.Add( this.WorkGroupBox );
            this.Name = "FrmRGSPickBranchQry";
            this.ShowInTaskbar = false;
            this.Text = "FrmStorIn";
            this.WorkGroupBox.ResumeLayout( false );
            this.groupBox1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.dgvPickBranchSerialNo ) ).EndInit();
            this.gbFlow.ResumeLayout( false );
            this.gbFlow.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.faverFrmControl1 ) ).EndInit();
            this.ResumeLayout( false );
        }

        /// <summary>
        /// 调用这个方法，显示窗体
        /// </summary>
        /// <param name="s"></param>
        public void ShowForm( string s )
        {

            this.Show();
            // Show runs before Init, so the form is already visible while the account and
            // first-level lists are filled by server calls.
            Init();
        }

        /// <summary>
        /// 初始化查询条件和列表
        /// </summary>
        public void Init()
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;
            // Only the exact value "redheart" picks the red image; any other value, including
            // null, falls to the gray one.
            if ( pic_name == "redheart" )
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = veldadex.Properties.Resources.grayheart;
            }


            // Columns are rebuilt on every Init, and rows are cleared first so no old data sits
            // under the new column set.
            dgvPickBranchSerialNo.Columns.Clear();
            dgvPickBranchSerialNo.Rows.Clear();
            // Columns are created first, because SetColumnWidth and SetColumnAlign look them up
            // through the same almColumnName keys.
            dgvPickBranchSerialNo.AddColumn( almColumnName, almColumnText );
            dgvPickBranchSerialNo.SetColumnWidth( almColumnName, almColumnWidth );
            dgvPickBranchSerialNo.SetColumnAlign( almColumnName, "3" );

            // With FullRowSelect set in the designer, this limits the selection to one whole row
            // at a time.
            dgvPickBranchSerialNo.MultiSelect = false;
            dgvPickBranchSerialNo.ReadOnly = true;
            //自动填充账号
            veldadex.dbcache.DBCache.SetAipCmbAccountNo( accountNumQry, veldadex.Global.GReqHead.user_id );
            // The first account is selected only when SetAipCmbAccountNo added at least one item;
            // with no accounts the list is left without a selection.
            if ( accountNumQry.Items.Count > 0 )
            {
                accountNumQry.SelectedIndex = 0;
            }

            //提金网点一级查询
            veldadex.transPIM.msg.req.ReqT8001002 reqT8001002 = new veldadex.transPIM.msg.req.ReqT8001002();
            veldadex.transPIM.msg.rsp.RspT8001002 rspT8001002 = new veldadex.transPIM.msg.rsp.RspT8001002();

            // The first-level request is scoped by the branch_id in the global request header, so
            // the list depends on the logged-in user.
            reqT8001002.branch_id = veldadex.Global.GReqHead.branch_id;
            reqT8001002.is_get_first_level = "2";
            reqT8001002.page_num = 1;
            // A page size of 30000 on page 1 is meant to fetch every institution in one call,
            // since no later pages are requested.
            reqT8001002.page_count = 30000;
            // On a failed response code nothing is added, and the first-level list stays as it
            // was.
            MsgUtil.TransForNormal( reqT8001002, rspT8001002 );
            if ( MsgUtil.CheckRspCode( rspT8001002 ) )
            {
                // Each result row is converted to a RspT8001002 object, so only that type's
                // fields, such as branch_id and branch_name, are read from it.
                object[] objs = rspT8001002.htm_search_result_info.ToObjects( rspT8001002.GetType() );
                foreach ( veldadex.transPIM.msg.rsp.RspT8001002 aRspT8001002 in objs )
                {
                    // Each institution's id is stored as the item value and its name as the shown
                    // text. SelectedItemValue later returns that id for the second-level lookup
                    // and the query.
                    Branchone_id.AddItem( aRspT8001002.branch_id, aRspT8001002.branch_name );
                }
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQry_Click( object sender, EventArgs e )
        {

            // one collects a list per returned row. That nested shape is what AddData takes
            // alongside the column keys.
            ArrayListMsg one = new ArrayListMsg();
            ArrayListMsg two = new ArrayListMsg();
            ReqT8100021 reqT8100021 = new ReqT8100021();
            RspT8100021 rspT8100021 = new RspT8100021();

            // Only page 1 with up to 1000 rows is requested, and no later pages are fetched.
            reqT8100021.page_count = 1000;
            reqT8100021.page_num = 1;
            // The three selections go out as they stand. A second-level pick of the blank entry
            // sends its blank value, and the request carries no first-level or account value when
            // no item is chosen.
            reqT8100021.branchone_id = Branchone_id.SelectedItemValue;
            reqT8100021.branchtwo_id = Branchtwo_id.SelectedItemValue;
            reqT8100021.account_no = accountNumQry.SelectedItemValue;
            MsgUtil.TransForNormal( reqT8100021, rspT8100021 );
            if ( MsgUtil.CheckRspCode( rspT8100021 ) )
            {
                // branch_list rows are converted into RspT8100021 objects, so each row exposes the
                // four branch fields read below.
                object[] objs = rspT8100021.branch_list.ToObjects( rspT8100021.GetType() );
                foreach ( veldadex.ixnoVio.msg.rsp.RspT8100021 t in objs )
                {
                    // Each row's values are added in the same order as sColumnName, which AddData
                    // uses to place them in columns.
                    two = new ArrayListMsg();
                    two.Add( t.branch_id );
                    two.Add( t.branch_name );
                    two.Add( t.branch_address );
                    two.Add( t.branch_phone );
                    one.Add( two );
                }
                // AddData runs only when the response code check passes, so a failed query leaves
                // the grid as it was.
                dgvPickBranchSerialNo.AddData( almColumnName, one );

            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click( object sender, EventArgs e )
        {
            // The form was opened with Show, so closing it also disposes it. A new instance is
            // needed to show the screen again.
            this.Close();
        }
        /// <summary>
        /// 选择一级机构后动态加载二级机构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Branchone_id_SelectedIndexChanged( object sender, EventArgs e )
        {
            // The old children are cleared before the request, so a failed response leaves the
            // second-level list empty rather than showing another parent's children.
            Branchtwo_id.Items.Clear();
            // A fresh request object is built on every change, so the branch_id filter used in
            // Init is not carried into the child lookup.
            veldadex.transPIM.msg.req.ReqT8001002 reqT8001002 = new veldadex.transPIM.msg.req.ReqT8001002();
            veldadex.transPIM.msg.rsp.RspT8001002 rspT8001002 = new veldadex.transPIM.msg.rsp.RspT8001002();

            // Children are looked up by the chosen first-level id through parent_branch_id, while
            // Init filters the same request by the user's own branch_id instead.
            reqT8001002.parent_branch_id = Branchone_id.SelectedItemValue;
            // These paging values match the first-level call in Init, and page 1 is the only page
            // fetched.
            reqT8001002.is_get_first_level = "2";
            reqT8001002.page_num = 1;
            reqT8001002.page_count = 30000;
            MsgUtil.TransForNormal( reqT8001002, rspT8001002 );
            if ( MsgUtil.CheckRspCode( rspT8001002 ) )
            {
                // A blank first entry is added before the children, so the second-level choice can
                // be left empty and a blank value is sent with the query.
                Branchtwo_id.AddItem( " ", " " );
                object[] objs = rspT8001002.htm_search_result_info.ToObjects( rspT8001002.GetType() );

                foreach ( veldadex.transPIM.msg.rsp.RspT8001002 aRspT8001002 in objs )
                {
                    // Children are added with the same id-as-value, name-as-text pairing as the
                    // first-level list.
                    Branchtwo_id.AddItem( aRspT8001002.branch_id, aRspT8001002.branch_name );
                }
            }
        }
    }
}
