namespace veldadex.talmera.form.game
{
    partial class FrmQuitGameJoin
    {
        private veldadex.control.GroupBoxGold WorkGroupBox;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private veldadex.control.GroupBoxGold groupBoxGold1;
        private veldadex.control.ButtonGold btnQuery;
        private System.Windows.Forms.CheckBox EndCheckBox;
        private System.Windows.Forms.CheckBox StartCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private veldadex.control.query.DateTimeStartQryImp queryStartTime;
        private veldadex.control.query.DateTimeEndQryImp queryEndTime;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private veldadex.control.GroupBoxGold groupBoxGold3;
        private veldadex.control.ListViewGold lvSearchResult;
        private veldadex.control.GroupBoxGold groupBoxGold4;
        private veldadex.control.ButtonGold quit;
        private System.Windows.Forms.Button annex;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label acct_stat;
        private System.Windows.Forms.Label end_join_time;
        private System.Windows.Forms.Label exch_date;
        private System.Windows.Forms.Label start_join_time;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label end_match_time;
        private System.Windows.Forms.Label memo;
        private System.Windows.Forms.Label match_name;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label branch_id;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label init_fund;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label start_match_time;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label start_join_date;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label match_no;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private veldadex.control.GroupBoxGold groupBoxGold2;
        private veldadex.control.ListViewGold lvrecord;
        private veldadex.control.FaverFrmControl faverFrmControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.btnQuery = new veldadex.control.ButtonGold();
            this.EndCheckBox = new System.Windows.Forms.CheckBox();
            this.StartCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.queryStartTime = new veldadex.control.query.DateTimeStartQryImp();
            this.queryEndTime = new veldadex.control.query.DateTimeEndQryImp();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold4 = new veldadex.control.GroupBoxGold();
            this.quit = new veldadex.control.ButtonGold();
            this.annex = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.acct_stat = new System.Windows.Forms.Label();
            this.end_join_time = new System.Windows.Forms.Label();
            this.exch_date = new System.Windows.Forms.Label();
            this.start_join_time = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.end_match_time = new System.Windows.Forms.Label();
            this.memo = new System.Windows.Forms.Label();
            this.match_name = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.branch_id = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.init_fund = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.start_match_time = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.start_join_date = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.match_no = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.lvrecord = new veldadex.control.ListViewGold();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvSearchResult = new veldadex.control.ListViewGold();
            this.WorkGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBoxGold4.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.groupBoxGold3.SuspendLayout();
            this.SuspendLayout();
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.WorkGroupBox.Controls.Add(this.splitContainer1);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(1, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(919, 504);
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
            this.splitContainer1.Location = new System.Drawing.Point(3, 11);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxGold1);
            this.splitContainer1.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(913, 492);
            this.splitContainer1.SplitterDistance = 54;
            this.splitContainer1.TabIndex = 28;
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold1.Controls.Add(this.btnQuery);
            this.groupBoxGold1.Controls.Add(this.EndCheckBox);
            this.groupBoxGold1.Controls.Add(this.StartCheckBox);
            this.groupBoxGold1.Controls.Add(this.label2);
            this.groupBoxGold1.Controls.Add(this.label1);
            this.groupBoxGold1.Controls.Add(this.queryStartTime);
            this.groupBoxGold1.Controls.Add(this.queryEndTime);
            this.groupBoxGold1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(913, 54);
            this.groupBoxGold1.TabIndex = 0;
            this.groupBoxGold1.TabStop = false;
            this.groupBoxGold1.Text = "查询条件";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(817, 16);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 34;
            this.faverFrmControl1.TabStop = false;
            // 
            // btnQuery
            // 
            this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnQuery.Location = new System.Drawing.Point(548, 17);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 21);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // EndCheckBox
            // 
            this.EndCheckBox.AutoSize = true;
            this.EndCheckBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.EndCheckBox.Location = new System.Drawing.Point(286, 20);
            this.EndCheckBox.Name = "EndCheckBox";
            this.EndCheckBox.Size = new System.Drawing.Size(15, 14);
            this.EndCheckBox.TabIndex = 33;
            this.EndCheckBox.UseVisualStyleBackColor = true;
            // 
            // StartCheckBox
            // 
            this.StartCheckBox.AutoSize = true;
            this.StartCheckBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.StartCheckBox.Location = new System.Drawing.Point(17, 20);
            this.StartCheckBox.Name = "StartCheckBox";
            this.StartCheckBox.Size = new System.Drawing.Size(15, 14);
            this.StartCheckBox.TabIndex = 32;
            this.StartCheckBox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(307, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "查询时间止：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(38, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "查询时间起：";
            // 
            // queryStartTime
            // 
            this.queryStartTime.ControlValue = "20130806";
            this.queryStartTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.queryStartTime.Location = new System.Drawing.Point(117, 17);
            this.queryStartTime.Name = "queryStartTime";
            this.queryStartTime.Size = new System.Drawing.Size(124, 21);
            this.queryStartTime.TabIndex = 9;
            this.queryStartTime.Value = new System.DateTime(2013, 8, 6, 0, 0, 0, 0);
            // 
            // queryEndTime
            // 
            this.queryEndTime.ControlValue = "20130806";
            this.queryEndTime.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.queryEndTime.Location = new System.Drawing.Point(387, 17);
            this.queryEndTime.Name = "queryEndTime";
            this.queryEndTime.Size = new System.Drawing.Size(122, 21);
            this.queryEndTime.TabIndex = 8;
            this.queryEndTime.Value = new System.DateTime(2013, 8, 6, 0, 0, 0, 0);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBoxGold4);
            this.splitContainer2.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer2.Size = new System.Drawing.Size(913, 434);
            this.splitContainer2.SplitterDistance = 226;
            this.splitContainer2.TabIndex = 2;
            // 
            // groupBoxGold4
            // 
            this.groupBoxGold4.Controls.Add(this.quit);
            this.groupBoxGold4.Controls.Add(this.annex);
            this.groupBoxGold4.Controls.Add(this.label18);
            this.groupBoxGold4.Controls.Add(this.label3);
            this.groupBoxGold4.Controls.Add(this.acct_stat);
            this.groupBoxGold4.Controls.Add(this.end_join_time);
            this.groupBoxGold4.Controls.Add(this.exch_date);
            this.groupBoxGold4.Controls.Add(this.start_join_time);
            this.groupBoxGold4.Controls.Add(this.label26);
            this.groupBoxGold4.Controls.Add(this.end_match_time);
            this.groupBoxGold4.Controls.Add(this.memo);
            this.groupBoxGold4.Controls.Add(this.match_name);
            this.groupBoxGold4.Controls.Add(this.label24);
            this.groupBoxGold4.Controls.Add(this.branch_id);
            this.groupBoxGold4.Controls.Add(this.label23);
            this.groupBoxGold4.Controls.Add(this.label9);
            this.groupBoxGold4.Controls.Add(this.label22);
            this.groupBoxGold4.Controls.Add(this.init_fund);
            this.groupBoxGold4.Controls.Add(this.label21);
            this.groupBoxGold4.Controls.Add(this.start_match_time);
            this.groupBoxGold4.Controls.Add(this.label20);
            this.groupBoxGold4.Controls.Add(this.start_join_date);
            this.groupBoxGold4.Controls.Add(this.label19);
            this.groupBoxGold4.Controls.Add(this.match_no);
            this.groupBoxGold4.Controls.Add(this.label14);
            this.groupBoxGold4.Controls.Add(this.label17);
            this.groupBoxGold4.Controls.Add(this.label15);
            this.groupBoxGold4.Controls.Add(this.label16);
            this.groupBoxGold4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold4.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold4.Name = "groupBoxGold4";
            this.groupBoxGold4.Size = new System.Drawing.Size(226, 434);
            this.groupBoxGold4.TabIndex = 30;
            this.groupBoxGold4.TabStop = false;
            // 
            // quit
            // 
            this.quit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.quit.Location = new System.Drawing.Point(133, 242);
            this.quit.Name = "quit";
            this.quit.Size = new System.Drawing.Size(75, 23);
            this.quit.TabIndex = 32;
            this.quit.Text = "退赛";
            this.quit.UseVisualStyleBackColor = true;
            this.quit.Click += new System.EventHandler(this.quit_Click);
            // 
            // annex
            // 
            this.annex.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.annex.Location = new System.Drawing.Point(45, 242);
            this.annex.Name = "annex";
            this.annex.Size = new System.Drawing.Size(75, 23);
            this.annex.TabIndex = 28;
            this.annex.Text = "大赛公告";
            this.annex.UseVisualStyleBackColor = true;
            this.annex.Click += new System.EventHandler(this.annex_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label18.Location = new System.Drawing.Point(15, 204);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "最低初始资金：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(15, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "大赛举办机构：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // acct_stat
            // 
            this.acct_stat.AutoSize = true;
            this.acct_stat.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.acct_stat.Location = new System.Drawing.Point(109, 262);
            this.acct_stat.Name = "acct_stat";
            this.acct_stat.Size = new System.Drawing.Size(11, 12);
            this.acct_stat.TabIndex = 27;
            this.acct_stat.Text = "-";
            this.acct_stat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.acct_stat.Visible = false;
            // 
            // end_join_time
            // 
            this.end_join_time.AutoSize = true;
            this.end_join_time.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.end_join_time.Location = new System.Drawing.Point(109, 135);
            this.end_join_time.Name = "end_join_time";
            this.end_join_time.Size = new System.Drawing.Size(11, 12);
            this.end_join_time.TabIndex = 3;
            this.end_join_time.Text = "-";
            this.end_join_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exch_date
            // 
            this.exch_date.AutoSize = true;
            this.exch_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.exch_date.Location = new System.Drawing.Point(109, 287);
            this.exch_date.Name = "exch_date";
            this.exch_date.Size = new System.Drawing.Size(11, 12);
            this.exch_date.TabIndex = 26;
            this.exch_date.Text = "-";
            this.exch_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exch_date.Visible = false;
            // 
            // start_join_time
            // 
            this.start_join_time.AutoSize = true;
            this.start_join_time.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.start_join_time.Location = new System.Drawing.Point(109, 112);
            this.start_join_time.Name = "start_join_time";
            this.start_join_time.Size = new System.Drawing.Size(11, 12);
            this.start_join_time.TabIndex = 4;
            this.start_join_time.Text = "-";
            this.start_join_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label26.Location = new System.Drawing.Point(226, 258);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 25;
            this.label26.Text = "-";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Visible = false;
            // 
            // end_match_time
            // 
            this.end_match_time.AutoSize = true;
            this.end_match_time.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.end_match_time.Location = new System.Drawing.Point(109, 181);
            this.end_match_time.Name = "end_match_time";
            this.end_match_time.Size = new System.Drawing.Size(11, 12);
            this.end_match_time.TabIndex = 5;
            this.end_match_time.Text = "-";
            this.end_match_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // memo
            // 
            this.memo.AutoSize = true;
            this.memo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.memo.Location = new System.Drawing.Point(206, 286);
            this.memo.Name = "memo";
            this.memo.Size = new System.Drawing.Size(11, 12);
            this.memo.TabIndex = 24;
            this.memo.Text = "-";
            this.memo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.memo.Visible = false;
            // 
            // match_name
            // 
            this.match_name.AutoSize = true;
            this.match_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.match_name.Location = new System.Drawing.Point(109, 66);
            this.match_name.Name = "match_name";
            this.match_name.Size = new System.Drawing.Size(11, 12);
            this.match_name.TabIndex = 6;
            this.match_name.Text = "-";
            this.match_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label24.Location = new System.Drawing.Point(139, 286);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 23;
            this.label24.Text = "大赛编号：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Visible = false;
            // 
            // branch_id
            // 
            this.branch_id.AutoSize = true;
            this.branch_id.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.branch_id.Location = new System.Drawing.Point(110, 89);
            this.branch_id.Name = "branch_id";
            this.branch_id.Size = new System.Drawing.Size(11, 12);
            this.branch_id.TabIndex = 7;
            this.branch_id.Text = "-";
            this.branch_id.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label23.Location = new System.Drawing.Point(39, 66);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 22;
            this.label23.Text = "大赛名称：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(15, 263);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "客户参赛状态：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label22.Location = new System.Drawing.Point(15, 112);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(89, 12);
            this.label22.TabIndex = 21;
            this.label22.Text = "报名开始时间：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // init_fund
            // 
            this.init_fund.AutoSize = true;
            this.init_fund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.init_fund.Location = new System.Drawing.Point(110, 204);
            this.init_fund.Name = "init_fund";
            this.init_fund.Size = new System.Drawing.Size(11, 12);
            this.init_fund.TabIndex = 9;
            this.init_fund.Text = "-";
            this.init_fund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label21.Location = new System.Drawing.Point(15, 135);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 12);
            this.label21.TabIndex = 20;
            this.label21.Text = "报名截止时间：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // start_match_time
            // 
            this.start_match_time.AutoSize = true;
            this.start_match_time.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.start_match_time.Location = new System.Drawing.Point(110, 158);
            this.start_match_time.Name = "start_match_time";
            this.start_match_time.Size = new System.Drawing.Size(11, 12);
            this.start_match_time.TabIndex = 10;
            this.start_match_time.Text = "-";
            this.start_match_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(15, 158);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "大赛开始时间：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // start_join_date
            // 
            this.start_join_date.AutoSize = true;
            this.start_join_date.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.start_join_date.Location = new System.Drawing.Point(109, 239);
            this.start_join_date.Name = "start_join_date";
            this.start_join_date.Size = new System.Drawing.Size(11, 12);
            this.start_join_date.TabIndex = 11;
            this.start_join_date.Text = "-";
            this.start_join_date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.start_join_date.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label19.Location = new System.Drawing.Point(15, 181);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 12);
            this.label19.TabIndex = 18;
            this.label19.Text = "大赛结束时间：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // match_no
            // 
            this.match_no.AutoSize = true;
            this.match_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.match_no.Location = new System.Drawing.Point(227, 304);
            this.match_no.Name = "match_no";
            this.match_no.Size = new System.Drawing.Size(11, 12);
            this.match_no.TabIndex = 12;
            this.match_no.Text = "-";
            this.match_no.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.match_no.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(139, 240);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 13;
            this.label14.Text = "最终排名：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(39, 240);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 16;
            this.label17.Text = "大赛状态：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(39, 287);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "交易日期：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(154, 263);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 15;
            this.label16.Text = "备注：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Visible = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.groupBoxGold2);
            this.splitContainer4.Panel1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer4.Panel2.Controls.Add(this.groupBoxGold3);
            this.splitContainer4.Panel2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.splitContainer4.Size = new System.Drawing.Size(683, 434);
            this.splitContainer4.SplitterDistance = 290;
            this.splitContainer4.TabIndex = 0;
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.lvrecord);
            this.groupBoxGold2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(290, 434);
            this.groupBoxGold2.TabIndex = 2;
            this.groupBoxGold2.TabStop = false;
            this.groupBoxGold2.Text = "参赛信息";
            // 
            // lvrecord
            // 
            this.lvrecord.CheckBoxes = true;
            this.lvrecord.CheckedIndex = -1;
            this.lvrecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvrecord.ExcelTableName = "数据列表";
            this.lvrecord.FullRowSelect = true;
            this.lvrecord.GridLines = true;
            this.lvrecord.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvrecord.Location = new System.Drawing.Point(3, 17);
            this.lvrecord.Name = "lvrecord";
            this.lvrecord.SelectedIndex = -1;
            this.lvrecord.Size = new System.Drawing.Size(284, 414);
            this.lvrecord.TabIndex = 0;
            this.lvrecord.UseCompatibleStateImageBehavior = false;
            this.lvrecord.View = System.Windows.Forms.View.Details;
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Controls.Add(this.lvSearchResult);
            this.groupBoxGold3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(389, 434);
            this.groupBoxGold3.TabIndex = 1;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "查询结果";
            // 
            // lvSearchResult
            // 
            this.lvSearchResult.CheckBoxes = true;
            this.lvSearchResult.CheckedIndex = -1;
            this.lvSearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSearchResult.ExcelTableName = "数据列表";
            this.lvSearchResult.FullRowSelect = true;
            this.lvSearchResult.GridLines = true;
            this.lvSearchResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lvSearchResult.Location = new System.Drawing.Point(3, 17);
            this.lvSearchResult.MultiSelect = false;
            this.lvSearchResult.Name = "lvSearchResult";
            this.lvSearchResult.SelectedIndex = -1;
            this.lvSearchResult.Size = new System.Drawing.Size(383, 414);
            this.lvSearchResult.TabIndex = 0;
            this.lvSearchResult.UseCompatibleStateImageBehavior = false;
            this.lvSearchResult.View = System.Windows.Forms.View.Details;
            this.lvSearchResult.SelectedIndexChanged += new System.EventHandler(this.lvSearchResult_SelectedIndexChanged);
            // 
            // FrmQuitGameJoin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 500);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "FrmQuitGameJoin";
            this.Text = "客户经理管理";
            this.WorkGroupBox.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBoxGold4.ResumeLayout(false);
            this.groupBoxGold4.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
