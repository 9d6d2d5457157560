namespace veldadex
{
    partial class MainForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainStatus = new System.Windows.Forms.StatusStrip();
            this.CustName = new System.Windows.Forms.ToolStripStatusLabel();
            this.BranchName = new System.Windows.Forms.ToolStripStatusLabel();
            this.LinkStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.SystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExchDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.RGSExchDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.AIPExchDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.ImgListMain = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OutTimer = new System.Windows.Forms.Timer(this.components);
            this.NetStatTimer = new System.Windows.Forms.Timer(this.components);
            this.BackColorDialog = new System.Windows.Forms.ColorDialog();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.RunFormTool = new veldadex.control.RunToolStripForm();
            this.toolButton_Restart = new System.Windows.Forms.ToolStripButton();
            this.toolButton_Lock = new System.Windows.Forms.ToolStripButton();
            this.toolButton_RefushQuery = new System.Windows.Forms.ToolStripButton();
            this.toolButton_Relink = new System.Windows.Forms.ToolStripButton();
            this.toolButton_Exit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolButton_MarketForm = new System.Windows.Forms.ToolStripButton();
            this.toolButton_SystemForm = new System.Windows.Forms.ToolStripButton();
            this.toolButton_ModifyPWD = new System.Windows.Forms.ToolStripButton();
            this.toolButton_CustInfo = new System.Windows.Forms.ToolStripButton();
            this.toolButton_ConTreeView = new System.Windows.Forms.ToolStripButton();
            this.toolButton_ConRunFormTool = new System.Windows.Forms.ToolStripButton();
            this.toolButton_ConFormLabel = new System.Windows.Forms.ToolStripButton();
            this.toolButton_ConSystemStatus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolButton_CloseALLForm = new System.Windows.Forms.ToolStripButton();
            this.toolButton_CloseCurrForm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolButton_OnlineHelp = new System.Windows.Forms.ToolStripButton();
            this.toolButton_About = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.tbtnRisk = new veldadex.control.ToolButtonGold();
            this.MainMenu = new veldadex.menu.GoldMenuStrip();
            this.系统SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReStartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LockSystemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefushQueryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RelinkBroadcastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ModifyPwdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifyFundPwdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SysOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.QuitSystemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommitTradeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ActionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MarketMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ConRunFormToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FavorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RennovelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RgsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BackColorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetSysInterfaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseAllFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseCurrFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpLineMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormTool = new veldadex.control.ToolStripForm();
            this.splitContainer1 = new veldadex.control.SplitContainerEx();
            this.goldTreeView = new veldadex.menu.GoldTreeView();
            this.runToolStripForm1 = new veldadex.control.RunToolStripForm();
            this.pimButton = new System.Windows.Forms.ToolStripButton();
            this.rennovelButton = new System.Windows.Forms.ToolStripButton();
            this.rgsButton = new System.Windows.Forms.ToolStripButton();
            this.aipButton = new System.Windows.Forms.ToolStripButton();
            this.toolButtonGold1 = new veldadex.control.ToolButtonGold();
            this.tbtenQuo = new veldadex.control.ToolButtonGold();
            this.MainStatus.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.RunFormTool.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.runToolStripForm1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainStatus
            // 
            this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CustName,
            this.BranchName,
            this.LinkStatus,
            this.SystemStatus,
            this.ExchDate,
            this.RGSExchDate,
            this.AIPExchDate});
            this.MainStatus.Location = new System.Drawing.Point(0, 716);
            this.MainStatus.Name = "MainStatus";
            this.MainStatus.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.MainStatus.Size = new System.Drawing.Size(1284, 26);
            this.MainStatus.TabIndex = 11;
            this.MainStatus.Resize += new System.EventHandler(this.MainForResize);
            // 
            // CustName
            // 
            this.CustName.AutoSize = false;
            this.CustName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.CustName.Name = "CustName";
            this.CustName.Size = new System.Drawing.Size(153, 21);
            this.CustName.Text = "会员名称";
            this.CustName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BranchName
            // 
            this.BranchName.AutoSize = false;
            this.BranchName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.BranchName.Name = "BranchName";
            this.BranchName.Size = new System.Drawing.Size(131, 21);
            this.BranchName.Text = "所属机构:XXXXXX分行";
            this.BranchName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LinkStatus
            // 
            this.LinkStatus.AutoSize = false;
            this.LinkStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LinkStatus.Name = "LinkStatus";
            this.LinkStatus.Size = new System.Drawing.Size(157, 21);
            this.LinkStatus.Text = "连接状态";
            this.LinkStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SystemStatus
            // 
            this.SystemStatus.AutoSize = false;
            this.SystemStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.SystemStatus.Name = "SystemStatus";
            this.SystemStatus.Size = new System.Drawing.Size(131, 21);
            this.SystemStatus.Text = "网络状态:--";
            this.SystemStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SystemStatus.Visible = false;
            // 
            // ExchDate
            // 
            this.ExchDate.AutoSize = false;
            this.ExchDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.ExchDate.Name = "ExchDate";
            this.ExchDate.Size = new System.Drawing.Size(131, 21);
            this.ExchDate.Text = "代理金交易日:2011-01-01";
            this.ExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RGSExchDate
            // 
            this.RGSExchDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.RGSExchDate.Name = "RGSExchDate";
            this.RGSExchDate.Size = new System.Drawing.Size(87, 21);
            this.RGSExchDate.Text = "实物金交易日:";
            this.RGSExchDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AIPExchDate
            // 
            this.AIPExchDate.Name = "AIPExchDate";
            this.AIPExchDate.Size = new System.Drawing.Size(83, 21);
            this.AIPExchDate.Text = "积存金交易日:";
            // 
            // ImgListMain
            // 
            this.ImgListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgListMain.ImageStream")));
            this.ImgListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgListMain.Images.SetKeyName(0, "blank.bmp");
            this.ImgListMain.Images.SetKeyName(1, "");
            this.ImgListMain.Images.SetKeyName(2, "");
            this.ImgListMain.Images.SetKeyName(3, "");
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(-1, 77);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1283, 638);
            this.splitContainer2.SplitterDistance = 203;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 29;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer3.Panel2.Controls.Add(this.runToolStripForm1);
            this.splitContainer3.Size = new System.Drawing.Size(1281, 432);
            this.splitContainer3.SplitterDistance = 28;
            this.splitContainer3.SplitterWidth = 1;
            this.splitContainer3.TabIndex = 22;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.FormTool);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1281, 28);
            this.panel1.TabIndex = 0;
            // 
            // OutTimer
            // 
            this.OutTimer.Tick += new System.EventHandler(this.OutTimer_Tick);
            // 
            // NetStatTimer
            // 
            this.NetStatTimer.Tick += new System.EventHandler(this.NetStatTimer_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // RunFormTool
            // 
            this.RunFormTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RunFormTool.AutoSize = false;
            this.RunFormTool.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.RunFormTool.Dock = System.Windows.Forms.DockStyle.None;
            this.RunFormTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.RunFormTool.ImageScalingSize = new System.Drawing.Size(25, 24);
            this.RunFormTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButton_Restart,
            this.toolButton_Lock,
            this.toolButton_RefushQuery,
            this.toolButton_Relink,
            this.toolButton_Exit,
            this.toolStripButton5,
            this.toolButton_MarketForm,
            this.toolButton_SystemForm,
            this.toolButton_ModifyPWD,
            this.toolButton_CustInfo,
            this.toolButton_ConTreeView,
            this.toolButton_ConRunFormTool,
            this.toolButton_ConFormLabel,
            this.toolButton_ConSystemStatus,
            this.toolStripButton7,
            this.toolButton_CloseALLForm,
            this.toolButton_CloseCurrForm,
            this.toolStripButton6,
            this.toolButton_OnlineHelp,
            this.toolButton_About,
            this.toolStripButton4,
            this.tbtenQuo,
            this.tbtnRisk});
            this.RunFormTool.Location = new System.Drawing.Point(0, 24);
            this.RunFormTool.Name = "RunFormTool";
            this.RunFormTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.RunFormTool.Size = new System.Drawing.Size(1284, 53);
            this.RunFormTool.TabIndex = 26;
            this.RunFormTool.Text = "RunFormTool";
            // 
            // toolButton_Restart
            // 
            this.toolButton_Restart.Image = global::veldadex.Properties.Resources.toolButton_Restart_Ht;
            this.toolButton_Restart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_Restart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_Restart.Name = "toolButton_Restart";
            this.toolButton_Restart.Size = new System.Drawing.Size(40, 50);
            this.toolButton_Restart.Text = " 注销";
            this.toolButton_Restart.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolButton_Restart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_Restart.Click += new System.EventHandler(this.toolButton_Restart_Click);
            // 
            // toolButton_Lock
            // 
            this.toolButton_Lock.Image = global::veldadex.Properties.Resources.toolButton_Lock_Ht;
            this.toolButton_Lock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_Lock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_Lock.Name = "toolButton_Lock";
            this.toolButton_Lock.Size = new System.Drawing.Size(40, 50);
            this.toolButton_Lock.Text = " 锁定";
            this.toolButton_Lock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_Lock.Click += new System.EventHandler(this.toolButton_Lock_Click);
            // 
            // toolButton_RefushQuery
            // 
            this.toolButton_RefushQuery.Image = global::veldadex.Properties.Resources.toolButton_RefushQuery_Ht;
            this.toolButton_RefushQuery.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_RefushQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_RefushQuery.Name = "toolButton_RefushQuery";
            this.toolButton_RefushQuery.Size = new System.Drawing.Size(40, 50);
            this.toolButton_RefushQuery.Text = " 数据";
            this.toolButton_RefushQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_RefushQuery.Click += new System.EventHandler(this.toolButton_RefushQuery_Click);
            // 
            // toolButton_Relink
            // 
            this.toolButton_Relink.Image = global::veldadex.Properties.Resources.toolButton_Relink_Ht;
            this.toolButton_Relink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_Relink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_Relink.Name = "toolButton_Relink";
            this.toolButton_Relink.Size = new System.Drawing.Size(40, 50);
            this.toolButton_Relink.Text = " 连接";
            this.toolButton_Relink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_Relink.Click += new System.EventHandler(this.toolButton_Relink_Click);
            // 
            // toolButton_Exit
            // 
            this.toolButton_Exit.Image = global::veldadex.Properties.Resources.toolButton_Exit_Ht;
            this.toolButton_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_Exit.Name = "toolButton_Exit";
            this.toolButton_Exit.Size = new System.Drawing.Size(40, 50);
            this.toolButton_Exit.Text = " 退出";
            this.toolButton_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_Exit.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(3, 36);
            this.toolStripButton5.Text = "toolStripButton5";
            // 
            // toolButton_MarketForm
            // 
            this.toolButton_MarketForm.Image = global::veldadex.Properties.Resources.toolButton_SystemForm_Ht;
            this.toolButton_MarketForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_MarketForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_MarketForm.Name = "toolButton_MarketForm";
            this.toolButton_MarketForm.Size = new System.Drawing.Size(64, 50);
            this.toolButton_MarketForm.Text = " 行情窗口";
            this.toolButton_MarketForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_MarketForm.Click += new System.EventHandler(this.toolButton_MarketForm_Click);
            // 
            // toolButton_SystemForm
            // 
            this.toolButton_SystemForm.Image = global::veldadex.Properties.Resources.toolButton_SystemForm_Ht;
            this.toolButton_SystemForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_SystemForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_SystemForm.Name = "toolButton_SystemForm";
            this.toolButton_SystemForm.Size = new System.Drawing.Size(64, 50);
            this.toolButton_SystemForm.Text = " 推广信息";
            this.toolButton_SystemForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_SystemForm.Click += new System.EventHandler(this.toolButton_SystemForm_Click);
            // 
            // toolButton_ModifyPWD
            // 
            this.toolButton_ModifyPWD.Image = global::veldadex.Properties.Resources.toolButton_ModifyPWD_Ht;
            this.toolButton_ModifyPWD.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_ModifyPWD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_ModifyPWD.Name = "toolButton_ModifyPWD";
            this.toolButton_ModifyPWD.Size = new System.Drawing.Size(40, 50);
            this.toolButton_ModifyPWD.Text = " 公告";
            this.toolButton_ModifyPWD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_ModifyPWD.Click += new System.EventHandler(this.toolButton_ModifyPWD_Click);
            // 
            // toolButton_CustInfo
            // 
            this.toolButton_CustInfo.Image = global::veldadex.Properties.Resources.toolButton_ConTreeView_Ht;
            this.toolButton_CustInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_CustInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_CustInfo.Name = "toolButton_CustInfo";
            this.toolButton_CustInfo.Size = new System.Drawing.Size(64, 50);
            this.toolButton_CustInfo.Text = " 客户信息";
            this.toolButton_CustInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_CustInfo.Click += new System.EventHandler(this.toolButton_CustInfo_Click);
            // 
            // toolButton_ConTreeView
            // 
            this.toolButton_ConTreeView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButton_ConTreeView.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConTreeView.Image")));
            this.toolButton_ConTreeView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_ConTreeView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_ConTreeView.Name = "toolButton_ConTreeView";
            this.toolButton_ConTreeView.Size = new System.Drawing.Size(48, 50);
            this.toolButton_ConTreeView.Text = "显示隐藏树型菜单";
            this.toolButton_ConTreeView.Visible = false;
            this.toolButton_ConTreeView.Click += new System.EventHandler(this.toolButton_ConTreeView_Click);
            // 
            // toolButton_ConRunFormTool
            // 
            this.toolButton_ConRunFormTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButton_ConRunFormTool.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConRunFormTool.Image")));
            this.toolButton_ConRunFormTool.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_ConRunFormTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_ConRunFormTool.Name = "toolButton_ConRunFormTool";
            this.toolButton_ConRunFormTool.Size = new System.Drawing.Size(59, 50);
            this.toolButton_ConRunFormTool.Text = "显示隐藏工具栏";
            this.toolButton_ConRunFormTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolButton_ConRunFormTool.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolButton_ConRunFormTool.Visible = false;
            this.toolButton_ConRunFormTool.Click += new System.EventHandler(this.toolButton_SetFrame_Click);
            // 
            // toolButton_ConFormLabel
            // 
            this.toolButton_ConFormLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButton_ConFormLabel.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConFormLabel.Image")));
            this.toolButton_ConFormLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_ConFormLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_ConFormLabel.Name = "toolButton_ConFormLabel";
            this.toolButton_ConFormLabel.Size = new System.Drawing.Size(61, 50);
            this.toolButton_ConFormLabel.Text = "显示隐藏标签栏";
            this.toolButton_ConFormLabel.Visible = false;
            this.toolButton_ConFormLabel.Click += new System.EventHandler(this.toolButton_ConFormLabel_Click);
            // 
            // toolButton_ConSystemStatus
            // 
            this.toolButton_ConSystemStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButton_ConSystemStatus.Image = ((System.Drawing.Image)(resources.GetObject("toolButton_ConSystemStatus.Image")));
            this.toolButton_ConSystemStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_ConSystemStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_ConSystemStatus.Name = "toolButton_ConSystemStatus";
            this.toolButton_ConSystemStatus.Size = new System.Drawing.Size(61, 50);
            this.toolButton_ConSystemStatus.Text = "显示隐藏状态栏";
            this.toolButton_ConSystemStatus.Visible = false;
            this.toolButton_ConSystemStatus.Click += new System.EventHandler(this.toolButton_ConSystemStatus_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(3, 36);
            this.toolStripButton7.Text = "toolStripButton5";
            // 
            // toolButton_CloseALLForm
            // 
            this.toolButton_CloseALLForm.Image = global::veldadex.Properties.Resources.toolButton_CloseALLForm_Ht;
            this.toolButton_CloseALLForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_CloseALLForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_CloseALLForm.Name = "toolButton_CloseALLForm";
            this.toolButton_CloseALLForm.Size = new System.Drawing.Size(64, 50);
            this.toolButton_CloseALLForm.Text = " 关闭全部";
            this.toolButton_CloseALLForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_CloseALLForm.Click += new System.EventHandler(this.toolButton_CloseALLForm_Click);
            // 
            // toolButton_CloseCurrForm
            // 
            this.toolButton_CloseCurrForm.Image = global::veldadex.Properties.Resources.toolButton_CloseCurrForm_Ht;
            this.toolButton_CloseCurrForm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_CloseCurrForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_CloseCurrForm.Name = "toolButton_CloseCurrForm";
            this.toolButton_CloseCurrForm.Size = new System.Drawing.Size(40, 50);
            this.toolButton_CloseCurrForm.Text = " 关闭";
            this.toolButton_CloseCurrForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_CloseCurrForm.Click += new System.EventHandler(this.toolButton_CloseCurrForm_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(3, 36);
            this.toolStripButton6.Text = "toolStripButton5";
            // 
            // toolButton_OnlineHelp
            // 
            this.toolButton_OnlineHelp.Image = global::veldadex.Properties.Resources.toolButton_OnlineHelp_Ht;
            this.toolButton_OnlineHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_OnlineHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_OnlineHelp.Name = "toolButton_OnlineHelp";
            this.toolButton_OnlineHelp.Size = new System.Drawing.Size(40, 50);
            this.toolButton_OnlineHelp.Text = " 帮助";
            this.toolButton_OnlineHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_OnlineHelp.Click += new System.EventHandler(this.toolButton_OnlineHelp_Click);
            // 
            // toolButton_About
            // 
            this.toolButton_About.Image = global::veldadex.Properties.Resources.toolButton_About_Ht;
            this.toolButton_About.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButton_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButton_About.Name = "toolButton_About";
            this.toolButton_About.Size = new System.Drawing.Size(40, 50);
            this.toolButton_About.Text = " 关于";
            this.toolButton_About.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolButton_About.Click += new System.EventHandler(this.toolButton_About_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(3, 36);
            this.toolStripButton4.Text = "toolStripButton5";
            // 
            // tbtnRisk
            // 
            this.tbtnRisk.AutoSize = false;
            this.tbtnRisk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnRisk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.tbtnRisk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbtnRisk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRisk.Name = "tbtnRisk";
            this.tbtnRisk.Size = new System.Drawing.Size(120, 52);
            this.tbtnRisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbtnRisk.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tbtnRisk.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.tbtnRisk.Click += new System.EventHandler(this.tbtnRisk_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainMenu.AutoSize = false;
            this.MainMenu.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.MainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统SToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.WToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.MainMenu.Size = new System.Drawing.Size(1284, 24);
            this.MainMenu.TabIndex = 7;
            this.MainMenu.Text = "menuStrip1";
            // 
            // 系统SToolStripMenuItem
            // 
            this.系统SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReStartMenuItem,
            this.LockSystemMenuItem,
            this.RefushQueryMenuItem,
            this.RelinkBroadcastMenuItem,
            this.toolStripSeparator3,
            this.ModifyPwdMenuItem,
            this.ModifyFundPwdMenuItem,
            this.toolStripSeparator1,
            this.SysOptionsMenuItem,
            this.QuitSystemMenuItem});
            this.系统SToolStripMenuItem.Name = "系统SToolStripMenuItem";
            this.系统SToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.系统SToolStripMenuItem.Text = "系统[&S]";
            // 
            // ReStartMenuItem
            // 
            this.ReStartMenuItem.Name = "ReStartMenuItem";
            this.ReStartMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.ReStartMenuItem.Size = new System.Drawing.Size(168, 22);
            this.ReStartMenuItem.Text = "注销";
            this.ReStartMenuItem.Click += new System.EventHandler(this.ReStartMenuItem_Click);
            // 
            // LockSystemMenuItem
            // 
            this.LockSystemMenuItem.Name = "LockSystemMenuItem";
            this.LockSystemMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.LockSystemMenuItem.Size = new System.Drawing.Size(168, 22);
            this.LockSystemMenuItem.Text = "锁定";
            this.LockSystemMenuItem.Click += new System.EventHandler(this.LockSystemMenuItem_Click);
            // 
            // RefushQueryMenuItem
            // 
            this.RefushQueryMenuItem.Name = "RefushQueryMenuItem";
            this.RefushQueryMenuItem.Size = new System.Drawing.Size(168, 22);
            this.RefushQueryMenuItem.Text = "清除缓冲数据[&R]";
            this.RefushQueryMenuItem.Click += new System.EventHandler(this.RefushQueryMenuItem_Click);
            // 
            // RelinkBroadcastMenuItem
            // 
            this.RelinkBroadcastMenuItem.Name = "RelinkBroadcastMenuItem";
            this.RelinkBroadcastMenuItem.Size = new System.Drawing.Size(168, 22);
            this.RelinkBroadcastMenuItem.Text = "重新连接[&A]";
            this.RelinkBroadcastMenuItem.Click += new System.EventHandler(this.RelinkBroadcastMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // ModifyPwdMenuItem
            // 
            this.ModifyPwdMenuItem.Name = "ModifyPwdMenuItem";
            this.ModifyPwdMenuItem.Size = new System.Drawing.Size(168, 22);
            this.ModifyPwdMenuItem.Text = "交易密码修改[&M]";
            this.ModifyPwdMenuItem.Click += new System.EventHandler(this.ModifyPwdMenuItem_Click);
            // 
            // ModifyFundPwdMenuItem
            // 
            this.ModifyFundPwdMenuItem.Name = "ModifyFundPwdMenuItem";
            this.ModifyFundPwdMenuItem.Size = new System.Drawing.Size(168, 22);
            this.ModifyFundPwdMenuItem.Text = "资金密码修改[&F]";
            this.ModifyFundPwdMenuItem.Visible = false;
            this.ModifyFundPwdMenuItem.Click += new System.EventHandler(this.ModifyFundPwdMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // SysOptionsMenuItem
            // 
            this.SysOptionsMenuItem.Name = "SysOptionsMenuItem";
            this.SysOptionsMenuItem.Size = new System.Drawing.Size(168, 22);
            this.SysOptionsMenuItem.Text = "选项";
            this.SysOptionsMenuItem.Click += new System.EventHandler(this.SysOptionsMenuItem_Click);
            // 
            // QuitSystemMenuItem
            // 
            this.QuitSystemMenuItem.Name = "QuitSystemMenuItem";
            this.QuitSystemMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.QuitSystemMenuItem.Size = new System.Drawing.Size(168, 22);
            this.QuitSystemMenuItem.Text = "退出";
            this.QuitSystemMenuItem.Click += new System.EventHandler(this.QuitSystemMenuItem_Click);
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CommitTradeMenuItem,
            this.ActionMenuItem,
            this.MarketMenuItem,
            this.toolStripSeparator5,
            this.ConRunFormToolMenuItem,
            this.toolStripSeparator4,
            this.FavorMenuItem,
            this.RennovelMenuItem,
            this.RgsMenuItem,
            this.AipMenuItem,
            this.toolStripSeparator2,
            this.BackColorMenuItem,
            this.SetSysInterfaceMenuItem});
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            this.ViewToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.ViewToolStripMenuItem.Text = "显示[&V]";
            // 
            // CommitTradeMenuItem
            // 
            this.CommitTradeMenuItem.Name = "CommitTradeMenuItem";
            this.CommitTradeMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.CommitTradeMenuItem.Size = new System.Drawing.Size(157, 22);
            this.CommitTradeMenuItem.Text = "委托申报";
            this.CommitTradeMenuItem.Visible = false;
            this.CommitTradeMenuItem.Click += new System.EventHandler(this.CommitTradeMenuItem_Click);
            // 
            // ActionMenuItem
            // 
            this.ActionMenuItem.Name = "ActionMenuItem";
            this.ActionMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.ActionMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ActionMenuItem.Text = "预埋单";
            this.ActionMenuItem.Visible = false;
            this.ActionMenuItem.Click += new System.EventHandler(this.ActionMenuItem_Click);
            // 
            // MarketMenuItem
            // 
            this.MarketMenuItem.Name = "MarketMenuItem";
            this.MarketMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MarketMenuItem.Size = new System.Drawing.Size(157, 22);
            this.MarketMenuItem.Text = "行情/推广";
            this.MarketMenuItem.Visible = false;
            this.MarketMenuItem.Click += new System.EventHandler(this.MarketMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(154, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // ConRunFormToolMenuItem
            // 
            this.ConRunFormToolMenuItem.Name = "ConRunFormToolMenuItem";
            this.ConRunFormToolMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.ConRunFormToolMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ConRunFormToolMenuItem.Text = "工具栏";
            this.ConRunFormToolMenuItem.Click += new System.EventHandler(this.ConRunFormToolMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // FavorMenuItem
            // 
            this.FavorMenuItem.Name = "FavorMenuItem";
            this.FavorMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.FavorMenuItem.Size = new System.Drawing.Size(157, 22);
            this.FavorMenuItem.Text = "常用菜单";
            this.FavorMenuItem.Click += new System.EventHandler(this.FavorMenuItem_Click);
            // 
            // RennovelMenuItem
            // 
            this.RennovelMenuItem.Name = "RennovelMenuItem";
            this.RennovelMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.RennovelMenuItem.Size = new System.Drawing.Size(157, 22);
            this.RennovelMenuItem.Text = "代理金菜单";
            this.RennovelMenuItem.Click += new System.EventHandler(this.RennovelMenuItem_Click);
            // 
            // RgsMenuItem
            // 
            this.RgsMenuItem.Name = "RgsMenuItem";
            this.RgsMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.RgsMenuItem.Size = new System.Drawing.Size(157, 22);
            this.RgsMenuItem.Text = "实物金菜单";
            this.RgsMenuItem.Click += new System.EventHandler(this.RgsMenuItem_Click);
            // 
            // AipMenuItem
            // 
            this.AipMenuItem.Name = "AipMenuItem";
            this.AipMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.AipMenuItem.Size = new System.Drawing.Size(157, 22);
            this.AipMenuItem.Text = "积存金菜单";
            this.AipMenuItem.Click += new System.EventHandler(this.AipMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // BackColorMenuItem
            // 
            this.BackColorMenuItem.Name = "BackColorMenuItem";
            this.BackColorMenuItem.Size = new System.Drawing.Size(157, 22);
            this.BackColorMenuItem.Text = "界面风格";
            this.BackColorMenuItem.Click += new System.EventHandler(this.BackColorMenuItem_Click);
            // 
            // SetSysInterfaceMenuItem
            // 
            this.SetSysInterfaceMenuItem.Name = "SetSysInterfaceMenuItem";
            this.SetSysInterfaceMenuItem.Size = new System.Drawing.Size(157, 22);
            this.SetSysInterfaceMenuItem.Text = "界面风格";
            this.SetSysInterfaceMenuItem.Visible = false;
            // 
            // WToolStripMenuItem
            // 
            this.WToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseAllFormMenuItem,
            this.CloseCurrFormMenuItem});
            this.WToolStripMenuItem.Name = "WToolStripMenuItem";
            this.WToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.WToolStripMenuItem.Text = "窗口[&W]";
            // 
            // CloseAllFormMenuItem
            // 
            this.CloseAllFormMenuItem.Name = "CloseAllFormMenuItem";
            this.CloseAllFormMenuItem.Size = new System.Drawing.Size(148, 22);
            this.CloseAllFormMenuItem.Text = "关闭全部窗口";
            this.CloseAllFormMenuItem.Click += new System.EventHandler(this.CloseAllFormMenuItem_Click);
            // 
            // CloseCurrFormMenuItem
            // 
            this.CloseCurrFormMenuItem.Name = "CloseCurrFormMenuItem";
            this.CloseCurrFormMenuItem.Size = new System.Drawing.Size(148, 22);
            this.CloseCurrFormMenuItem.Text = "关闭当前窗口";
            this.CloseCurrFormMenuItem.Click += new System.EventHandler(this.CloseCurrFormMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpLineMenuItem,
            this.关于AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.帮助HToolStripMenuItem.Text = "帮助[&H]";
            // 
            // HelpLineMenuItem
            // 
            this.HelpLineMenuItem.Name = "HelpLineMenuItem";
            this.HelpLineMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.HelpLineMenuItem.Size = new System.Drawing.Size(145, 22);
            this.HelpLineMenuItem.Text = "联机帮助";
            this.HelpLineMenuItem.Click += new System.EventHandler(this.HelpLineMenuItem_Click);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.关于AToolStripMenuItem.Text = "关于[&A]";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.AboutMenuItem_Click);
            // 
            // FormTool
            // 
            this.FormTool.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FormTool.AutoSize = false;
            this.FormTool.BackColor = System.Drawing.Color.Transparent;
            this.FormTool.Dock = System.Windows.Forms.DockStyle.None;
            this.FormTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.FormTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.FormTool.Location = new System.Drawing.Point(0, 0);
            this.FormTool.Name = "FormTool";
            this.FormTool.Padding = new System.Windows.Forms.Padding(0);
            this.FormTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.FormTool.Size = new System.Drawing.Size(1279, 30);
            this.FormTool.TabIndex = 28;
            this.FormTool.Text = "FormTool";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.CollpasePanel = veldadex.control.SplitContainerEx.SplitterPanelEnum.Panel1;
            this.splitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(62, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.goldTreeView);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Resize += new System.EventHandler(this.splitContainer1_Panel2_Resize);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(1219, 403);
            this.splitContainer1.SplitterDistance = 225;
            this.splitContainer1.SplitterWidth = 9;
            this.splitContainer1.TabIndex = 28;
            // 
            // goldTreeView
            // 
            this.goldTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goldTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.goldTreeView.Location = new System.Drawing.Point(0, 0);
            this.goldTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.goldTreeView.Name = "goldTreeView";
            this.goldTreeView.Size = new System.Drawing.Size(225, 404);
            this.goldTreeView.TabIndex = 0;
            // 
            // runToolStripForm1
            // 
            this.runToolStripForm1.AutoSize = false;
            this.runToolStripForm1.BackColor = System.Drawing.SystemColors.Window;
            this.runToolStripForm1.Dock = System.Windows.Forms.DockStyle.Left;
            this.runToolStripForm1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.runToolStripForm1.ImageScalingSize = new System.Drawing.Size(25, 24);
            this.runToolStripForm1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pimButton,
            this.rennovelButton,
            this.rgsButton,
            this.aipButton});
            this.runToolStripForm1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.runToolStripForm1.Location = new System.Drawing.Point(0, 0);
            this.runToolStripForm1.Name = "runToolStripForm1";
            this.runToolStripForm1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.runToolStripForm1.Size = new System.Drawing.Size(62, 403);
            this.runToolStripForm1.TabIndex = 27;
            this.runToolStripForm1.Text = "runToolStripForm1";
            // 
            // pimButton
            // 
            this.pimButton.Image = global::veldadex.Properties.Resources.faver_trader_btn;
            this.pimButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pimButton.Name = "pimButton";
            this.pimButton.Size = new System.Drawing.Size(60, 45);
            this.pimButton.Text = "常用交易";
            this.pimButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.pimButton.Click += new System.EventHandler(this.pimButton_Click);
            // 
            // rennovelButton
            // 
            this.rennovelButton.Image = global::veldadex.Properties.Resources.rennovel_trader_btn;
            this.rennovelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rennovelButton.Name = "rennovelButton";
            this.rennovelButton.Size = new System.Drawing.Size(52, 45);
            this.rennovelButton.Text = " 代理金";
            this.rennovelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rennovelButton.Click += new System.EventHandler(this.rennovelButton_Click);
            // 
            // rgsButton
            // 
            this.rgsButton.Image = global::veldadex.Properties.Resources.rgs_trader_btn;
            this.rgsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rgsButton.Name = "rgsButton";
            this.rgsButton.Size = new System.Drawing.Size(52, 45);
            this.rgsButton.Text = " 实物金";
            this.rgsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rgsButton.Click += new System.EventHandler(this.rgsButton_Click);
            // 
            // aipButton
            // 
            this.aipButton.Image = global::veldadex.Properties.Resources.api_rennovel_btn;
            this.aipButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aipButton.Name = "aipButton";
            this.aipButton.Size = new System.Drawing.Size(48, 45);
            this.aipButton.Text = "积存金";
            this.aipButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.aipButton.Click += new System.EventHandler(this.aipButton_Click);
            // 
            // toolButtonGold1
            // 
            this.toolButtonGold1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonGold1.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonGold1.Image")));
            this.toolButtonGold1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonGold1.Name = "toolButtonGold1";
            this.toolButtonGold1.Size = new System.Drawing.Size(23, 22);
            this.toolButtonGold1.Text = "toolButtonGold1";
            // 
            // tbtenQuo
            // 
            this.tbtenQuo.AutoSize = false;
            this.tbtenQuo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtenQuo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.tbtenQuo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbtenQuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtenQuo.Name = "tbtenQuo";
            this.tbtenQuo.Size = new System.Drawing.Size(120, 52);
            this.tbtenQuo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbtenQuo.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tbtenQuo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.tbtenQuo.Click += new System.EventHandler(this.tbtenQuo_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 742);
            this.Controls.Add(this.RunFormTool);
            this.Controls.Add(this.MainStatus);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.splitContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1064, 726);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "黄金交易二级系统交易端";
            this.Load += new System.EventHandler(this.MainForLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForResize);
            this.MainStatus.ResumeLayout(false);
            this.MainStatus.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.RunFormTool.ResumeLayout(false);
            this.RunFormTool.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.runToolStripForm1.ResumeLayout(false);
            this.runToolStripForm1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private veldadex.menu.GoldMenuStrip MainMenu;
        private System.Windows.Forms.StatusStrip MainStatus;
        public System.Windows.Forms.ImageList ImgListMain;
        private System.Windows.Forms.ToolStripStatusLabel CustName;
        private System.Windows.Forms.ToolStripMenuItem 系统SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReStartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LockSystemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RelinkBroadcastMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem QuitSystemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FavorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RgsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AipMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CloseAllFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CloseCurrFormMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpLineMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private veldadex.control.RunToolStripForm RunFormTool;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private veldadex.control.ToolButtonGold toolButtonGold1;
        private System.Windows.Forms.ToolStripMenuItem SetSysInterfaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MarketMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ActionMenuItem;
        private System.Windows.Forms.ToolStripButton toolButton_Lock;
        private System.Windows.Forms.ToolStripButton toolButton_Restart;
        private System.Windows.Forms.ToolStripButton toolButton_ModifyPWD;
        private System.Windows.Forms.ToolStripButton toolButton_ConTreeView;
        private System.Windows.Forms.ToolStripButton toolButton_ConRunFormTool;
        private System.Windows.Forms.ToolStripButton toolButton_CloseALLForm;
        private System.Windows.Forms.ToolStripButton toolButton_CloseCurrForm;
        private System.Windows.Forms.ToolStripButton toolButton_OnlineHelp;
        private System.Windows.Forms.ToolStripButton toolButton_Exit;
        private System.Windows.Forms.ToolStripButton toolButton_ConFormLabel;
        private System.Windows.Forms.ToolStripButton toolButton_ConSystemStatus;
        private System.Windows.Forms.ToolStripMenuItem RennovelMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel BranchName;
        private System.Windows.Forms.ToolStripStatusLabel SystemStatus;
        private System.Windows.Forms.ToolStripStatusLabel ExchDate;
        private System.Windows.Forms.ToolStripStatusLabel LinkStatus;
        private System.Windows.Forms.ToolStripMenuItem ModifyPwdMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RefushQueryMenuItem;
        private System.Windows.Forms.ToolStripButton toolButton_RefushQuery;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private veldadex.control.ToolStripForm FormTool;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolButton_Relink;
        private System.Windows.Forms.Timer OutTimer;
        private System.Windows.Forms.ToolStripButton toolButton_About;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private veldadex.control.ToolButtonGold tbtnRisk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem SysOptionsMenuItem;
        private System.Windows.Forms.Timer NetStatTimer;
        private veldadex.control.RunToolStripForm runToolStripForm1;
        private System.Windows.Forms.ToolStripButton pimButton;
        private System.Windows.Forms.ToolStripButton rennovelButton;
        private System.Windows.Forms.ToolStripButton aipButton;
        private System.Windows.Forms.ToolStripButton rgsButton;
        private System.Windows.Forms.ToolStripStatusLabel RGSExchDate;
        private System.Windows.Forms.ToolStripStatusLabel AIPExchDate;
        private System.Windows.Forms.ToolStripMenuItem ModifyFundPwdMenuItem;
        private veldadex.control.SplitContainerEx splitContainer1;
        private System.Windows.Forms.ToolStripButton toolButton_CustInfo;
        public veldadex.menu.GoldTreeView goldTreeView;
        private System.Windows.Forms.ToolStripMenuItem ConRunFormToolMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem CommitTradeMenuItem;
        public System.Windows.Forms.ToolStripButton toolButton_MarketForm;
        public System.Windows.Forms.ToolStripButton toolButton_SystemForm;
        private System.Windows.Forms.ColorDialog BackColorDialog;
        private System.Windows.Forms.ToolStripMenuItem BackColorMenuItem;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.SplitContainer splitContainer2;
        private veldadex.control.ToolButtonGold tbtenQuo;
    }
}
