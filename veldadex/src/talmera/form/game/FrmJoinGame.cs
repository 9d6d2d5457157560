/*
 * A Windows Forms window that lists the trading contests the current account may enter and lets
 * the user inspect one, sign up, view groups, read its bulletin or download its attachment.
 * ShowForm sets the favourite icon, shows the form, builds the list columns from three
 * comma-separated constants and calls query. query sends a "doQuery" request, fills the list and
 * keeps the returned records in rspObject in row order. Selecting a row copies its cells into the
 * read-only detail fields and pulls bulletin text, attachment path and status from rspObject by
 * contest number. The button and link handlers read that selection or the checked row, so query
 * must have filled the list first.
 */
using System;
using System.Windows.Forms;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.trans.form;
using veldadex.talmera.msg.req;
using veldadex.comm;
using veldadex.control.query;
using veldadex.talmera.msg;


namespace veldadex.talmera.form.game
{
	/// <summary>
	///实盘大赛报名
	/// </summary>
	public class FrmJoinGame : NormalBaseForm
	{

		private string string_matchNo_dialog = "";
		/// <summary>
		/// These three constants are parallel lists of eight entries: the nth name, caption and
		/// width describe the same column. GetCellValue looks cells up by these names, and query
		/// adds values in this same order, so all three strings and query change together.
		/// </summary>
		private const string sFieldName = "branch_id,match_no,match_name,start_join_date,end_join_date,start_match_date,end_match_date,init_fund";
        private const string sFieldText = "大赛机构代码,大赛编号,大赛名称,大赛报名开始日期,大赛报名结束日期,大赛开始日期,大赛结束日期,初始资金起点";
        private const string sFieldWidth = "120,120,120,120,120,120,120,120";
		/// <summary>
		/// Holds the records from the last successful query, index for index with the list rows;
		/// Join_Click picks a record by the list's CheckedIndex, which relies on that alignment.
		/// </summary>
		private object[] rspObject;
		private int int_index_rspObject;
		/// <summary>
		/// Bulletin text of the contest last selected, handed to the bulletin window by
		/// bullent_Click.
		/// </summary>
		private string Content = "";
		private ReqT8918101 req = new ReqT8918101();
		private RspT8918101 rsp = new RspT8918101();
		ArrayListMsg almFieldName = new ArrayListMsg();
		#region 属性
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.GroupBoxGold gbInput;
		private veldadex.control.query.LabelQueryImp labelQueryImp6;
		private veldadex.control.query.LabelQueryImp labelQueryImp5;
		private veldadex.control.query.LabelQueryImp labelQueryImp4;
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.ListViewGold lvSearchResult;
		private veldadex.control.query.LabelQueryImp labelQueryImp13;
		private veldadex.control.query.LabelQueryImp labelQueryImp11;
		private veldadex.control.query.LabelQueryImp labelQueryImp10;
		private veldadex.control.TextBoxNumber stat;
		private veldadex.control.query.LabelQueryImp labelQueryImp17;
		private veldadex.control.query.DateTimeEndQryImp end_match_date;
		private System.Windows.Forms.Label label6;
		private veldadex.control.query.DateTimeStartQryImp start_match_date;
		private System.Windows.Forms.Label label5;
		private veldadex.control.query.DateTimeEndQryImp end_join_date;
		private veldadex.control.query.DateTimeStartQryImp start_join_date;
		private veldadex.control.TextBoxChar init_fund;
		private veldadex.control.TextBoxChar match_name;
		private veldadex.control.TextBoxChar match_no;
		private System.Windows.Forms.Label label9;
		private veldadex.control.ButtonGold addGroup;
		private System.Windows.Forms.LinkLabel bulletin_annex;
		private veldadex.control.ButtonGold Join;
        private veldadex.control.TextBoxChar branch_id;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SplitContainer splitContainer1;
		private System.ComponentModel.IContainer components = null;
		#endregion
		//公告
		private veldadex.control.ButtonGold bullent;
        private veldadex.control.FaverFrmControl faverFrmControl1;

		#region 构造器
		/// <summary>
		///构造器
		/// </summary>
		public FrmJoinGame()
		{
            InitializeComponent();
		}
		#endregion

		#region public
        /// <summary>
        /// The heart image is red only when pic_name is exactly "redheart"; any other value,
        /// including empty, gives the gray one. Columns are cleared before being added, so a second
        /// call does not duplicate them, and they exist before query adds rows.
        /// </summary>
        public void ShowForm(string m_sParam)
        {
            faverFrmControl1.menueItemInfo = menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;

            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Properties.Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Properties.Resources.grayheart;
            }
        
            base.Show();
            //	初始化查询
            almFieldName = new ArrayListMsg(ConvertStringToMsg(sFieldName));
            ArrayListMsg almFieldText = new ArrayListMsg(ConvertStringToMsg(sFieldText));
            ArrayListMsg almFieldWidth = new ArrayListMsg(ConvertStringToMsg(sFieldWidth));
            lvSearchResult.Columns.Clear();
            lvSearchResult.AddColumns(almFieldName, almFieldText, almFieldWidth);
            query();
            lvSearchResult.MultiSelect = false;
            lvSearchResult.CheckBoxes = true;
            
        }
		#endregion
        #region function
        private void query()
        {
            // Only account type "3" may query; for any other type a message is shown and the list
            // and rspObject are left unchanged, so on a first call rspObject stays null.
            if (!Global.AccountType.Equals("3"))
            {
                CommUtil.ShowInfoMsg("没有可以参加的大赛！");
                return;
            }

            ReqT8918101 req = new ReqT8918101();
            RspT8918101 rsp = new RspT8918101();
            req.operateFlag = "doQuery";
            req.acct_no = Global.GReqHead.user_id;
            // TransForNormal sends the request and fills rsp; if CheckRspCode rejects the reply
            // nothing is cleared, so earlier rows and rspObject remain.
            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {

                // Each returned record becomes one row whose values follow the sFieldName order;
                // init_fund is turned into text because the row holds strings.
                object[] obj = rsp.htm_result.ToObjects(rsp.GetType());
                rspObject = obj;
                veldadex.trans.msg.ArrayListMsg almResult = new ArrayListMsg();

                // Clearing before AddData keeps row n matched to obj[n], which Join_Click and the
                // selection handler depend on.
                lvSearchResult.Items.Clear();
                foreach (RspT8918101 querytemp in obj)
                {
                    ArrayListMsg al = new ArrayListMsg();
                    al.Add(querytemp.branch_id);
                    al.Add(querytemp.match_no);
                    al.Add(querytemp.match_name);
                    al.Add(querytemp.start_join_date);
                    al.Add(querytemp.end_join_date);
                    al.Add(querytemp.start_match_date);
                    al.Add(querytemp.end_match_date);
                    al.Add(querytemp.init_fund.ToString());

                    almResult.Add(al);
                }

                lvSearchResult.AddData(almResult);
            }
        }
        #endregion
        /// <summary>
        /// Runs on every selection change; with no selected row nothing happens, so the detail
        /// fields keep the previous contest.
        /// </summary>
        private void lvSearchResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            //格式化日期
            if (lvSearchResult.SelectedItems.Count > 0)
            {
                int index = lvSearchResult.SelectedItems[0].Index;
                formatDate dtTostring = new formatDate();
                int_index_rspObject = index;
                branch_id.Text = lvSearchResult.GetCellValue("branch_id", index);
                match_name.Text = lvSearchResult.GetCellValue("match_name", index);
                match_no.Text = lvSearchResult.GetCellValue("match_no", index);
                // Each stored date string is converted by formatDate and then by
                // Convert.ToDateTime, which throws if the result cannot be read as a date.
                start_join_date.Value = Convert.ToDateTime(dtTostring.stringToDate(lvSearchResult.GetCellValue("start_join_date", index)));
                end_join_date.Value = Convert.ToDateTime(dtTostring.stringToDate(lvSearchResult.GetCellValue("end_join_date", index)));
                start_match_date.Value = Convert.ToDateTime(dtTostring.stringToDate(lvSearchResult.GetCellValue("start_match_date", index)));
                end_match_date.Value = Convert.ToDateTime(dtTostring.stringToDate(lvSearchResult.GetCellValue("end_match_date", index)));
                
                
                init_fund.Text = lvSearchResult.GetCellValue("init_fund", index);
                string_matchNo_dialog = match_no.Text;

                //get branch name
                branch_id.Text = "[" + lvSearchResult.GetCellValue("branch_id", index) + "]" + branchInfo.getBranchName(lvSearchResult.GetCellValue("branch_id", index));
                // branch_id now shows "[id]" followed by the branch name. The loop scans every
                // record with this contest number; if several match, the last one sets the fields.
                // The link Tag keeps the full attachment path while its text keeps only the part
                // after the last backslash, e.g. "a\b\rules.doc" gives "rules.doc"; with no
                // backslash LastIndexOf returns -1, so the whole path is shown.
                foreach (RspT8918101 querytemp in rspObject)
                {
                    if (querytemp.match_no.Equals(match_no.Text))
                    {
                        Content = querytemp.bulletin_content;
                        bulletin_annex.Tag = querytemp.bulletin_annex.ToString();
                        bulletin_annex.Text = (querytemp.bulletin_annex.ToString().Substring(querytemp.bulletin_annex.ToString().LastIndexOf('\\') + 1));
                        stat.Text = veldadex.dbcache.DBCache.GetCodeDesc("match_stat", querytemp.stat.ToString());
                    }
                }
            }

        }
		#region 事件处理
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A contest must be checked and the selected row must also be checked. Start date and
        /// exchange date are compared as strings, so equal-length digit dates order correctly:
        /// "20130810" against "20130806" is greater, meaning sign-up has not opened.
        /// </summary>
        private void Join_Click(object sender, EventArgs e)
        {
            //验证大赛报名的日期是不是小于当前日期
            int checkedIndex = lvSearchResult.CheckedIndex;
            if (checkedIndex >= 0 && lvSearchResult.SelectedItem.Checked )
            {
                if (lvSearchResult.GetCellValue("start_join_date", lvSearchResult.SelectedItems[0].Index).ToString().CompareTo(Global.GExchDate.ToString())>0)
                {
                    CommUtil.ShowInfoMsg("请选择正确的大赛报名，该大赛还没有到报名时间！");
                    return;
                }

            }
            else
            {
                CommUtil.ShowInfoMsg("请选择需要报名的大赛！");
                return;
            }
            
            
            // A second "joinAlready" request asks whether the account already has a running or
            // pending application; a true joinFlag blocks another sign-up.
            ReqT8918101 req1 = new ReqT8918101();
            RspT8918101 rsp1 = new RspT8918101();
            req1.operateFlag = "joinAlready";
            req1.acct_no = Global.GReqHead.user_id;
            MsgUtil.TransForNormal(req1, rsp1);
            if (MsgUtil.CheckRspCode(rsp1))
            {
                if (rsp1.joinFlag)
                {
                    CommUtil.ShowInfoMsg("您有正在进行或正在审核的大赛申请，无法再报名！");
                }
                else
                {
                    // The confirmation window receives the record at the checked row's index in
                    // rspObject.
                    FrmConfirmJoinInfo frm = new FrmConfirmJoinInfo(rspObject[lvSearchResult.CheckedIndex]);
                    frm.ShowDialog();
                }
            }
        }

        private void addGroup_Click(object sender, EventArgs e)
        {
            // match_no is filled only by the selection handler, so blank text means no contest has
            // been picked.
            if (match_no.Text.Trim().Equals(""))
            {
                CommUtil.ShowInfoMsg("请先选择大赛！");
            }
            else
            {
                FrmGameGroupManager f = new FrmGameGroupManager(match_no.Text.Trim());
                f.ShowDialog();
            }
        }

        /// <summary>
        /// The dialog's file name is set first to the full server path and then replaced by the
        /// short display name; if that fails, the error is only logged and the dialog still opens.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            saveFileDialog1.Filter = "Office或Wps文件(*.doc;*.docx;*.wps;*.xls;*.et)|*.doc;*.docx;*.wps;*.xls;*.et";
            saveFileDialog1.RestoreDirectory = true;
            try
            {
                //跟新保存文件
                string sdoc = bulletin_annex.Tag.ToString();
                saveFileDialog1.FileName = sdoc;
                saveFileDialog1.FileName = (bulletin_annex.Text.ToString());
            }
            catch (Exception ex)
            {
                CommUtil.WriteLog(ex.Message.ToString());
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is split at its last backslash into folder and file name and
                // joined again for the download target. A non-empty return counts as success; an
                // empty return shows no message, and exceptions are only logged.
                string docName = saveFileDialog1.FileName.ToString();
                string cname = docName.Substring(docName.LastIndexOf("\\") + 1);
                string path = docName.Substring(0, docName.LastIndexOf("\\"));
                try
                {
                    string str = MsgUtil.DownLoadFile(bulletin_annex.Tag.ToString(), path + "\\" + cname, " ");
                    if (!"".Equals(str))
                    {
                        CommUtil.ShowInfoMsg("下载到本地成功！");
                    }
                }
                catch (Exception ex)
                {
                    CommUtil.WriteLog(ex.Message.ToString());
                }
            }
        }

        private void bullent_Click(object sender, EventArgs e)
        {
            int checkedIndex = lvSearchResult.CheckedIndex;
            // Uses the same checked-and-selected guard as Join_Click, then opens the bulletin
            // window with the contest name, stored text and attachment path.
            if (checkedIndex >= 0 && lvSearchResult.SelectedItem.Checked)
            {
                veldadex.trans.form.system.FrmShowBulletin frm = new veldadex.trans.form.system.FrmShowBulletin();
                if (!bulletin_annex.Tag.Equals(null))
                    frm.InitMessage(match_name.Text, Content, bulletin_annex.Tag.ToString());
                else
                    frm.InitMessage(match_name.Text, Content, "");
                frm.ShowDialog();
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择需要报名的大赛！");
                return;
            }
        }
		#endregion
        #region 自动代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: the contest list sits in the upper panel of a horizontal split and
        /// the details in the lower one. Detail fields are disabled so they only display values,
        /// the attachment link starts hidden, and the list, buttons and link are wired to their
        /// handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvSearchResult = new veldadex.control.ListViewGold();
            this.gbInput = new veldadex.control.GroupBoxGold();
            this.bullent = new veldadex.control.ButtonGold();
            this.branch_id = new veldadex.control.TextBoxChar();
            this.bulletin_annex = new System.Windows.Forms.LinkLabel();
            this.Join = new veldadex.control.ButtonGold();
            this.addGroup = new veldadex.control.ButtonGold();
            this.match_no = new veldadex.control.TextBoxChar();
            this.label9 = new System.Windows.Forms.Label();
            this.match_name = new veldadex.control.TextBoxChar();
            this.init_fund = new veldadex.control.TextBoxChar();
            this.end_match_date = new veldadex.control.query.DateTimeEndQryImp();
            this.label6 = new System.Windows.Forms.Label();
            this.start_match_date = new veldadex.control.query.DateTimeStartQryImp();
            this.label5 = new System.Windows.Forms.Label();
            this.end_join_date = new veldadex.control.query.DateTimeEndQryImp();
            this.start_join_date = new veldadex.control.query.DateTimeStartQryImp();
            this.stat = new veldadex.control.TextBoxNumber();
            this.labelQueryImp17 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp13 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp11 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp10 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp6 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp5 = new veldadex.control.query.LabelQueryImp();
            this.labelQueryImp4 = new veldadex.control.query.LabelQueryImp();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.groupBoxGold3.SuspendLayout();
            this.gbInput.SuspendLayout();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold3.Controls.Add(this.lvSearchResult);
            this.groupBoxGold3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(911, 254);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "您能参加的所有大赛信息";
            // 
            // lvSearchResult
            // 
            this.lvSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSearchResult.CheckBoxes = true;
            this.lvSearchResult.CheckedIndex = -1;
            this.lvSearchResult.ExcelTableName = "数据列表";
            this.lvSearchResult.FullRowSelect = true;
            this.lvSearchResult.GridLines = true;
            this.lvSearchResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvSearchResult.Location = new System.Drawing.Point(6, 40);
            this.lvSearchResult.Name = "lvSearchResult";
            this.lvSearchResult.SelectedIndex = -1;
            this.lvSearchResult.Size = new System.Drawing.Size(899, 208);
            this.lvSearchResult.TabIndex = 0;
            this.lvSearchResult.UseCompatibleStateImageBehavior = false;
            this.lvSearchResult.View = System.Windows.Forms.View.Details;
            this.lvSearchResult.SelectedIndexChanged += new System.EventHandler(this.lvSearchResult_SelectedIndexChanged);
            // 
            // gbInput
            // 
            this.gbInput.Controls.Add(this.bullent);
            this.gbInput.Controls.Add(this.branch_id);
            this.gbInput.Controls.Add(this.bulletin_annex);
            this.gbInput.Controls.Add(this.Join);
            this.gbInput.Controls.Add(this.addGroup);
            this.gbInput.Controls.Add(this.match_no);
            this.gbInput.Controls.Add(this.label9);
            this.gbInput.Controls.Add(this.match_name);
            this.gbInput.Controls.Add(this.init_fund);
            this.gbInput.Controls.Add(this.end_match_date);
            this.gbInput.Controls.Add(this.label6);
            this.gbInput.Controls.Add(this.start_match_date);
            this.gbInput.Controls.Add(this.label5);
            this.gbInput.Controls.Add(this.end_join_date);
            this.gbInput.Controls.Add(this.start_join_date);
            this.gbInput.Controls.Add(this.stat);
            this.gbInput.Controls.Add(this.labelQueryImp17);
            this.gbInput.Controls.Add(this.labelQueryImp13);
            this.gbInput.Controls.Add(this.labelQueryImp11);
            this.gbInput.Controls.Add(this.labelQueryImp10);
            this.gbInput.Controls.Add(this.labelQueryImp6);
            this.gbInput.Controls.Add(this.labelQueryImp5);
            this.gbInput.Controls.Add(this.labelQueryImp4);
            this.gbInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInput.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbInput.Location = new System.Drawing.Point(0, 0);
            this.gbInput.Name = "gbInput";
            this.gbInput.Size = new System.Drawing.Size(911, 195);
            this.gbInput.TabIndex = 0;
            this.gbInput.TabStop = false;
            this.gbInput.Text = "大赛详细信息";
            // 
            // bullent
            // 
            this.bullent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bullent.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.bullent.Location = new System.Drawing.Point(463, 78);
            this.bullent.Name = "bullent";
            this.bullent.Size = new System.Drawing.Size(75, 23);
            this.bullent.TabIndex = 59;
            this.bullent.Text = "大赛公告";
            this.bullent.UseVisualStyleBackColor = true;
            this.bullent.Click += new System.EventHandler(this.bullent_Click);
            // 
            // branch_id
            // 
            this.branch_id.Enabled = false;
            this.branch_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branch_id.IsNotNull = false;
            this.branch_id.IsNull = false;
            this.branch_id.IsPostCode = false;
            this.branch_id.IsTelephone = false;
            this.branch_id.Location = new System.Drawing.Point(113, 24);
            this.branch_id.MaxLength = 0;
            this.branch_id.Name = "branch_id";
            this.branch_id.Size = new System.Drawing.Size(218, 21);
            this.branch_id.TabIndex = 58;
            this.branch_id.TagLabel = "";
            this.branch_id.TextToLower = false;
            // 
            // bulletin_annex
            // 
            this.bulletin_annex.AutoSize = true;
            this.bulletin_annex.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.bulletin_annex.LinkColor = System.Drawing.Color.Red;
            this.bulletin_annex.Location = new System.Drawing.Point(548, 55);
            this.bulletin_annex.Name = "bulletin_annex";
            this.bulletin_annex.Size = new System.Drawing.Size(89, 12);
            this.bulletin_annex.TabIndex = 57;
            this.bulletin_annex.TabStop = true;
            this.bulletin_annex.Text = "该大赛公告附件";
            this.bulletin_annex.Visible = false;
            this.bulletin_annex.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // Join
            // 
            this.Join.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Join.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.Join.Location = new System.Drawing.Point(655, 78);
            this.Join.Name = "Join";
            this.Join.Size = new System.Drawing.Size(75, 23);
            this.Join.TabIndex = 56;
            this.Join.Text = "我要报名";
            this.Join.UseVisualStyleBackColor = true;
            this.Join.Click += new System.EventHandler(this.Join_Click);
            // 
            // addGroup
            // 
            this.addGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addGroup.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.addGroup.Location = new System.Drawing.Point(557, 78);
            this.addGroup.Name = "addGroup";
            this.addGroup.Size = new System.Drawing.Size(75, 23);
            this.addGroup.TabIndex = 55;
            this.addGroup.Text = "分组信息";
            this.addGroup.UseVisualStyleBackColor = true;
            this.addGroup.Click += new System.EventHandler(this.addGroup_Click);
            // 
            // match_no
            // 
            this.match_no.Enabled = false;
            this.match_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.match_no.IsNotNull = false;
            this.match_no.IsNull = false;
            this.match_no.IsPostCode = false;
            this.match_no.IsTelephone = false;
            this.match_no.Location = new System.Drawing.Point(407, 24);
            this.match_no.MaxLength = 0;
            this.match_no.Name = "match_no";
            this.match_no.Size = new System.Drawing.Size(145, 21);
            this.match_no.TabIndex = 54;
            this.match_no.TagLabel = "";
            this.match_no.TextToLower = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(337, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 53;
            this.label9.Text = "*大赛编号：";
            // 
            // match_name
            // 
            this.match_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.match_name.Enabled = false;
            this.match_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.match_name.IsNotNull = false;
            this.match_name.IsNull = false;
            this.match_name.IsPostCode = false;
            this.match_name.IsTelephone = false;
            this.match_name.Location = new System.Drawing.Point(620, 24);
            this.match_name.MaxLength = 0;
            this.match_name.Name = "match_name";
            this.match_name.Size = new System.Drawing.Size(285, 21);
            this.match_name.TabIndex = 47;
            this.match_name.TagLabel = "";
            this.match_name.TextToLower = false;
            // 
            // init_fund
            // 
            this.init_fund.Enabled = false;
            this.init_fund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.init_fund.IsNotNull = false;
            this.init_fund.IsNull = false;
            this.init_fund.IsPostCode = false;
            this.init_fund.IsTelephone = false;
            this.init_fund.Location = new System.Drawing.Point(110, 53);
            this.init_fund.MaxLength = 0;
            this.init_fund.Name = "init_fund";
            this.init_fund.Size = new System.Drawing.Size(126, 21);
            this.init_fund.TabIndex = 45;
            this.init_fund.TagLabel = "";
            this.init_fund.TextToLower = false;
            // 
            // end_match_date
            // 
            this.end_match_date.ControlValue = "20130806";
            this.end_match_date.Enabled = false;
            this.end_match_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.end_match_date.Location = new System.Drawing.Point(268, 114);
            this.end_match_date.Name = "end_match_date";
            this.end_match_date.Size = new System.Drawing.Size(123, 21);
            this.end_match_date.TabIndex = 43;
            this.end_match_date.Value = new System.DateTime(2013, 8, 6, 0, 0, 0, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(245, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 42;
            this.label6.Text = "至";
            // 
            // start_match_date
            // 
            this.start_match_date.ControlValue = "20130806";
            this.start_match_date.Enabled = false;
            this.start_match_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.start_match_date.Location = new System.Drawing.Point(111, 114);
            this.start_match_date.Name = "start_match_date";
            this.start_match_date.Size = new System.Drawing.Size(125, 21);
            this.start_match_date.TabIndex = 41;
            this.start_match_date.Value = new System.DateTime(2013, 8, 6, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(246, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 40;
            this.label5.Text = "至";
            // 
            // end_join_date
            // 
            this.end_join_date.ControlValue = "20130806";
            this.end_join_date.Enabled = false;
            this.end_join_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.end_join_date.Location = new System.Drawing.Point(269, 83);
            this.end_join_date.Name = "end_join_date";
            this.end_join_date.Size = new System.Drawing.Size(123, 21);
            this.end_join_date.TabIndex = 39;
            this.end_join_date.Value = new System.DateTime(2013, 8, 6, 0, 0, 0, 0);
            // 
            // start_join_date
            // 
            this.start_join_date.Checked = false;
            this.start_join_date.ControlValue = "20130806";
            this.start_join_date.Enabled = false;
            this.start_join_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.start_join_date.Location = new System.Drawing.Point(113, 83);
            this.start_join_date.Name = "start_join_date";
            this.start_join_date.Size = new System.Drawing.Size(124, 21);
            this.start_join_date.TabIndex = 38;
            this.start_join_date.Value = new System.DateTime(2013, 8, 6, 0, 0, 0, 0);
            // 
            // stat
            // 
            this.stat.Enabled = false;
            this.stat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.stat.IntDigit = 10;
            this.stat.IsFloat = true;
            this.stat.IsNotInNegative = false;
            this.stat.IsNotNull = false;
            this.stat.IsNull = false;
            this.stat.IsPostCode = false;
            this.stat.IsTelephone = true;
            this.stat.Location = new System.Drawing.Point(329, 52);
            this.stat.MaxLength = 6;
            this.stat.Name = "stat";
            this.stat.Size = new System.Drawing.Size(124, 21);
            this.stat.TabIndex = 8;
            this.stat.Tag = "stat";
            this.stat.TagLabel = "";
            // 
            // labelQueryImp17
            // 
            this.labelQueryImp17.AutoSize = true;
            this.labelQueryImp17.ControlValue = "";
            this.labelQueryImp17.Enabled = false;
            this.labelQueryImp17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp17.Location = new System.Drawing.Point(219, 28);
            this.labelQueryImp17.Name = "labelQueryImp17";
            this.labelQueryImp17.Size = new System.Drawing.Size(0, 12);
            this.labelQueryImp17.TabIndex = 0;
            this.labelQueryImp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp13
            // 
            this.labelQueryImp13.AutoSize = true;
            this.labelQueryImp13.ControlValue = "大赛状态：";
            this.labelQueryImp13.Enabled = false;
            this.labelQueryImp13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp13.Location = new System.Drawing.Point(258, 56);
            this.labelQueryImp13.Name = "labelQueryImp13";
            this.labelQueryImp13.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp13.TabIndex = 0;
            this.labelQueryImp13.Text = "大赛状态：";
            this.labelQueryImp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp11
            // 
            this.labelQueryImp11.AutoSize = true;
            this.labelQueryImp11.ControlValue = "*初始资金起点：";
            this.labelQueryImp11.Enabled = false;
            this.labelQueryImp11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp11.Location = new System.Drawing.Point(19, 56);
            this.labelQueryImp11.Name = "labelQueryImp11";
            this.labelQueryImp11.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp11.TabIndex = 0;
            this.labelQueryImp11.Text = "*初始资金起点：";
            this.labelQueryImp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp10
            // 
            this.labelQueryImp10.AutoSize = true;
            this.labelQueryImp10.ControlValue = "大赛名称：";
            this.labelQueryImp10.Enabled = false;
            this.labelQueryImp10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp10.Location = new System.Drawing.Point(562, 28);
            this.labelQueryImp10.Name = "labelQueryImp10";
            this.labelQueryImp10.Size = new System.Drawing.Size(65, 12);
            this.labelQueryImp10.TabIndex = 0;
            this.labelQueryImp10.Text = "大赛名称：";
            this.labelQueryImp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp6
            // 
            this.labelQueryImp6.AutoSize = true;
            this.labelQueryImp6.ControlValue = "*大赛举办日期：";
            this.labelQueryImp6.Enabled = false;
            this.labelQueryImp6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp6.Location = new System.Drawing.Point(19, 117);
            this.labelQueryImp6.Name = "labelQueryImp6";
            this.labelQueryImp6.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp6.TabIndex = 0;
            this.labelQueryImp6.Text = "*大赛举办日期：";
            this.labelQueryImp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp5
            // 
            this.labelQueryImp5.AutoSize = true;
            this.labelQueryImp5.ControlValue = "*大赛报名日期：";
            this.labelQueryImp5.Enabled = false;
            this.labelQueryImp5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp5.Location = new System.Drawing.Point(19, 89);
            this.labelQueryImp5.Name = "labelQueryImp5";
            this.labelQueryImp5.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp5.TabIndex = 0;
            this.labelQueryImp5.Text = "*大赛报名日期：";
            this.labelQueryImp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelQueryImp4
            // 
            this.labelQueryImp4.AutoSize = true;
            this.labelQueryImp4.ControlValue = "*举办代理机构：";
            this.labelQueryImp4.Enabled = false;
            this.labelQueryImp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelQueryImp4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.labelQueryImp4.Location = new System.Drawing.Point(19, 28);
            this.labelQueryImp4.Name = "labelQueryImp4";
            this.labelQueryImp4.Size = new System.Drawing.Size(95, 12);
            this.labelQueryImp4.TabIndex = 0;
            this.labelQueryImp4.Text = "*举办代理机构：";
            this.labelQueryImp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(2, -5);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(925, 472);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Location = new System.Drawing.Point(7, 13);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxGold3);
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbInput);
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Size = new System.Drawing.Size(911, 453);
            this.splitContainer1.SplitterDistance = 254;
            this.splitContainer1.TabIndex = 1;
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(817, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // FrmJoinGame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 470);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmJoinGame";
            this.Text = "实盘大赛报名";
            this.groupBoxGold3.ResumeLayout(false);
            this.gbInput.ResumeLayout(false);
            this.gbInput.PerformLayout();
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
