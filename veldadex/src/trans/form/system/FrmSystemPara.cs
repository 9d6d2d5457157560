/*
 * A settings dialog that pairs a tree of option names with stacked panels, one page per leaf node.
 * Selecting a node finds the panel named "P" plus the node name, shows it on top, and reloads its
 * values through LoadSetup. CurrentForm remembers that page, so the OK button passes the same name
 * to SaveSetup. Local options are read from and written to the SYSSETUP section of an ini file as
 * "1"/"0" flags or minute counts, and the safe fund ratio goes to the server through a T9058
 * request with a read or write flag. Saved values also update matching Global fields for the
 * running session, and two buttons clear the login record and the temp cache at once, outside the
 * OK path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.control;
using veldadex.dbcache;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
namespace veldadex.trans.form.system
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class FrmSystemPara : PopupForm
    {
        /// <summary>
        /// Holds three group nodes, each with leaf nodes whose Name values are the panel names
        /// without the leading "P".
        /// </summary>
        private System.Windows.Forms.TreeView tvOption;
        /// <summary>
        /// Stays null unless something assigns it, and Dispose checks for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passes null for sender and args because the handler reads only tvOption.SelectedNode.
        /// Nodes[0] must have at least one child node, or this line throws.
        /// </summary>
        public FrmSystemPara()
        {
            // Must run first, because every control that the next lines size or select is created
            // inside it.
            InitializeComponent();
            this.tvOption.ExpandAll();
            // The form is laid out at a client size of 947x543 and then shrunk here. The OK and
            // cancel buttons are anchored bottom and right, so they keep their distance from the
            // lower-right corner and stay in view.
            this.Size = new Size(580, 337);
            this.gbWork.Size = new Size(565, 274);
            // Selects the first child of the first group, the node named "AutoRefresh", so the
            // dialog opens on the PAutoRefresh page.
            this.tvOption.SelectedNode = tvOption.Nodes[0].Nodes[0];
            this.tvOption_AfterSelect(null, null);
        }

        /// <summary>
        /// Empty until a panel is matched. SaveSetup has no case for an empty name, so pressing OK
        /// before any page loads saves nothing.
        /// </summary>
        private string CurrentForm = string.Empty;
        private void tvOption_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes such as "Normal", "Safe" and "Record" have no "P" panel. Selecting one
            // leaves the previous page showing and CurrentForm unchanged.
            if (tvOption.SelectedNode != null)
            {
                // A node maps to its panel by name: node "AutoLock" shows the panel named
                // "PAutoLock". Renaming either side breaks the match without any error.
                string name = "P" + tvOption.SelectedNode.Name;
                // The match looks only at direct children of gbWork, and the first match wins.
                foreach (Control c in this.gbWork.Controls)
                {
                    // Besides the five panels, gbWork also holds tvOption itself, which never
                    // matches because no node is named "tvOption" with a "P" added.
                    if (c.Name == name)
                    {
                        // CurrentForm decides which page btnOk saves, so it changes only when a
                        // panel is found.
                        CurrentForm = name;
                        Panel pl = (Panel)c;
                        // In the layout code the panels sit at scattered positions. Each one is
                        // moved here to the same spot to the right of the tree.
                        pl.Location = new Point(176, 12);
                        // Earlier pages are never hidden. Every panel is 383x257 and now shares
                        // this location, so BringToFront makes the new page cover the old one.
                        pl.Visible = true;
                        pl.BringToFront();
                        // Reloads every time the page is shown, so unsaved edits on a page are
                        // replaced when the user returns to it, and PSafeFund queries the server
                        // again.
                        LoadSetup(name);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills one page from stored values. Each control is first set to its default, so a
        /// missing or empty key keeps that default. Any stored value other than "1" reads as off.
        /// </summary>
        private void LoadSetup(string pName)
        {
            // Any name without a case, including the empty string, changes nothing.
            switch (pName)
            {
                case "PAutoRefresh":
                    ckAutoRefresh.Checked = true;
                    // Each key is read from the SYSSETUP section, and the same keys are written
                    // back by SaveSetup as "1" or "0".
                    string auto_refresh = IniFile.IniReadValue("SYSSETUP", "auto_refresh");
                    if (auto_refresh != null && auto_refresh != string.Empty)
                    {
                        ckAutoRefresh.Checked = auto_refresh == "1";
                    }
                    cbIsModel.Checked = true;
                    string is_model = IniFile.IniReadValue("SYSSETUP", "is_model");
                    if (is_model != null && is_model != string.Empty)
                    {
                        cbIsModel.Checked = is_model == "1";
                    }
                    break;

                case "PAutoLock":
                    // Both "on" buttons are checked first as defaults. The ini values below may
                    // then switch them off.
                    radLock.Checked = true;
                    radExit.Checked = true;
                    string auto_lock = IniFile.IniReadValue("SYSSETUP", "auto_lock");
                    string auto_exit = IniFile.IniReadValue("SYSSETUP", "auto_exit");
                    string lock_time = IniFile.IniReadValue("SYSSETUP", "lock_time");
                    string exit_time = IniFile.IniReadValue("SYSSETUP", "exit_time");
                    // Checking radNoLock fires radNoLock_CheckedChanged, which disables NumLock,
                    // so a stored "0" leaves the minutes box greyed out. Checking radLock
                    // re-enables it through the same handler.
                    if (auto_lock != null && auto_lock != string.Empty)
                    {
                        (auto_lock == "1" ? radLock : radNoLock).Checked = true;
                    }
                    if (auto_exit != null && auto_exit != string.Empty)
                    {
                        (auto_exit == "1" ? radExit : radNoExit).Checked = true;
                    }
                    // NumLock and NumExit accept only 1 to 99. A stored number outside that range
                    // makes NumericUpDown.Value throw ArgumentOutOfRangeException, and nothing
                    // here catches it.
                    if (lock_time != null && lock_time != string.Empty)
                    {
                        // The initial 15 never survives, because TryParse always assigns its out
                        // value. For example, "20" gives 20, and "abc" gives 0 with false, so the
                        // else branch sets 15.
                        int lt = 15;
                        // Text that is not a number falls back to 15 minutes. An empty key leaves
                        // the designer value, which is also 15.
                        if (int.TryParse(lock_time,out lt))
                        {
                            NumLock.Value = lt;
                        }
                        else
                        {
                            NumLock.Value = 15;
                        }
                    }
                    if (exit_time != null && exit_time != string.Empty)
                    {
                        // As with lt, TryParse overwrites the 30 in both outcomes. Only the else
                        // branch supplies the fallback.
                        int et = 30;
                        // Text that is not a number falls back to 30 minutes, the same as the
                        // designer value.
                        if (int.TryParse(exit_time, out et))
                        {
                            NumExit.Value = et;
                        }
                        else
                        {
                            NumExit.Value = 30;
                        }
                    }
                    
                    break;

                case "PSafeFund":
                    ReqT9058 req = new ReqT9058();
                    RspT9058 rsp = new RspT9058();
                    // The same request type reads the ratio here with oper_flag 1 and writes it in
                    // SaveSetup with oper_flag 2.
                    req.oper_flag = 1;
                    // The logged-in user's id is sent as the account, so the ratio is read per
                    // user.
                    req.acct_no = Global.GReqHead.user_id;
                    req.acct_type = "XX";
                    req.grade_id = "XXXXXX";

                    // Returns false when the exchange itself fails, and rsp is filled only as far
                    // as the reply allows, so the check below tests both the flag and the code.
                    bool flag = MsgUtil.TransForNormal(req, rsp);
                    
                    // Shows 100 until a reply succeeds, so a failed query never leaves the value
                    // from an earlier page view.
                    NumRate.Value = 100;
                    // Only the all-zero response code counts as success. Any other code leaves
                    // NumRate at 100.
                    if (flag && rsp.rsp_code == "00000000")
                    {
                        // Converts the result table into an array of RspT9058 rows, and only the
                        // first row's rate is used.
                        System.Object[] r_array = rsp.htm_result.ToObjects(rsp.GetType());
                        if (r_array.Length > 0)
                        {
                            RspT9058 rsp1 = (RspT9058)r_array[0];
                            try
                            {
                                // The server sends the ratio as a fraction and the control shows a
                                // percent: rate "0.85" becomes 85. A value above NumericUpDown's
                                // default maximum of 100 throws, gets logged, and leaves 100
                                // showing.
                                NumRate.Value = (int)(Convert.ToDecimal(rsp1.rate) * 100);
                            }
                            catch (Exception exc)
                            {
                                CommUtil.WriteLog(CommUtil.GetExceptionMsg(exc));
                            }
                        }
                    }
                    break;
                // Same default-then-override rule as the auto refresh flags: a missing key leaves
                // the box checked.
                case "PClearLogin":
                    ckSaveAccount.Checked = true;
                    string is_save_acct = IniFile.IniReadValue("SYSSETUP", "is_save_acct");
                    if (is_save_acct != null && is_save_acct != string.Empty)
                    {
                        ckSaveAccount.Checked = is_save_acct == "1";
                    }
                    break;
                // This page has no stored setting. Its only action is btnClearTempFile, so loading
                // and saving it do nothing.
                case "PClearCache":

                    break;
            }
        }

        /// <summary>
        /// Saves only the page named by pName. Changes made on other pages and not saved there are
        /// dropped.
        /// </summary>
        private void SaveSetup(string pName)
        {

            switch (pName)
            {
                case "PAutoRefresh":
                    try
                    {
                        // Writes "1" or "0", which LoadSetup reads back with its "== \"1\"" test.
                        IniFile.IniWriteValue("SYSSETUP", "auto_refresh", ckAutoRefresh.Checked ? "1" : "0");
                        IniFile.IniWriteValue("SYSSETUP", "is_model", cbIsModel.Checked ? "1" : "0");
                        CommUtil.ShowInfoMsg("保存配置成功!");
                    }
                    catch (Exception exc)
                    {
                        CommUtil.ShowErrMsg("保存配置失败!原因：" + exc.Message);
                    }
                    break;

                case "PAutoLock":
                    // Both flags start at "1", so if neither radio button of a pair is checked,
                    // the saved flag is "1".
                    string lock_flag = "1";
                    string exit_flag = "1";
                    // The two pairs are tested separately, and the second test of each pair wins,
                    // so a checked "No" button always saves "0".
                    if (radLock.Checked)
                        lock_flag = "1";
                    if (radNoLock.Checked)
                        lock_flag = "0";
                    if (radExit.Checked)
                        exit_flag = "1";
                    if (radNoExit.Checked)
                        exit_flag = "0";
                    try
                    {
                        IniFile.IniWriteValue("SYSSETUP", "auto_lock", lock_flag);
                        IniFile.IniWriteValue("SYSSETUP", "auto_exit", exit_flag);
                        // Both boxes are limited to 1–99 with no decimal places, so the int cast
                        // keeps the shown number, and LoadSetup accepts it on the next read.
                        IniFile.IniWriteValue("SYSSETUP", "lock_time", ((int)NumLock.Value).ToString());
                        IniFile.IniWriteValue("SYSSETUP", "exit_time", ((int)NumExit.Value).ToString());
                        // The Global values change only after all four ini writes succeed. If a
                        // write throws, the running session keeps its old timers.
                        Global.AUTO_LOCK = lock_flag == "1";
                        Global.AUTO_EXIT = exit_flag == "1";
                        // These globals are kept in minutes, the same unit as the boxes and the
                        // ini values.
                        Global.SYSTEMLOCK_OUTTIME = (int)NumLock.Value;
                        Global.SYSTEMLOGINOUT_OUTTIME = (int)NumExit.Value;
                        CommUtil.ShowInfoMsg("保存配置成功!");
                    }
                    catch (Exception exc)
                    {
                        CommUtil.ShowErrMsg("保存配置失败!原因：" + exc.Message);
                    }
                    break;

                case "PSafeFund":
                    ReqT9058 req = new ReqT9058();
                    RspT9058 rsp = new RspT9058();
                    req.oper_flag = 2;
                    req.acct_no = Global.GReqHead.user_id;
                    req.acct_type = "XX";
                    req.grade_id = "XXXXXX";
                    // Turns the percent back into a two-decimal fraction: 85 becomes 0.85 and is
                    // sent as "0.85".
                    req.rate = (NumRate.Value/100).ToString("0.00");
                    // The ratio is committed only when the transfer succeeds and the server
                    // answers with the all-zero code.
                    if (MsgUtil.TransForNormal(req, rsp) && rsp.rsp_code == "00000000")
                    {
                        // Global.SAFE_RATE is updated only when the server accepts the value. A
                        // failure resets only the control to 100, not the stored server value.
                        Global.SAFE_RATE = req.rate;
                        CommUtil.ShowInfoMsg("保存配置成功!");
                    }
                    else
                    {
                        CommUtil.ShowErrMsg("修改安全资金比率失败!");
                        NumRate.Value = 100;
                    }
                    break;
                ///客户记录
                case "PClearLogin":
                    try
                    {
                        // Saves only whether to remember the account. The stored account itself is
                        // cleared separately by btnClearLoginRecord.
                        IniFile.IniWriteValue("SYSSETUP", "is_save_acct", ckSaveAccount.Checked ? "1" : "0");
                        CommUtil.ShowInfoMsg("保存配置成功!");
                    }
                    catch (Exception exc)
                    {
                        CommUtil.ShowErrMsg("保存配置失败!原因：" + exc.Message);
                    }
                    break;
                case "PClearCache":
                    
                    break;
            }

        }

        /// <summary>
        /// Wired only to radNoLock. Because the radio buttons share a group, checking radLock also
        /// unchecks radNoLock, so both directions pass through here.
        /// </summary>
        private void radNoLock_CheckedChanged(object sender, EventArgs e)
        {
            // Both ifs run on each call. At most one button of the pair is checked, so the box's
            // enabled state follows whichever button is on.
            if (radLock.Checked)
            {
                NumLock.Enabled = true;
            }
            if (radNoLock.Checked)
            {
                NumLock.Enabled = false;
            }
        }

        /// <summary>
        /// Wired only to radNoExit and works the same way as the lock handler.
        /// </summary>
        private void radNoExit_CheckedChanged(object sender, EventArgs e)
        {
            // The same two-test pattern as radNoLock_CheckedChanged, applied to NumExit.
            if (radExit.Checked)
            {
                NumExit.Enabled = true;
            }
            if (radNoExit.Checked)
            {
                NumExit.Enabled = false;
            }
        }

        /// <summary>
        /// 清除临时文件
        /// </summary>
        private void btnClearTempFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the "query" data in DBCache first, then deletes the Cache folder under
                // the application path. An exception in either step shows the error message, and
                // if the refresh throws, the folder is not deleted.
                DBCache.RefushData("query");
                // The Cache folder path is built by joining LOCAL_APP_PATH with "\\Cache", so the
                // result depends on how LOCAL_APP_PATH ends.
                CommUtil.DeleteFile(Global.LOCAL_APP_PATH + "\\Cache");
                CommUtil.ShowInfoMsg("清除文件成功!");
            }
            catch (Exception exc)
            {
                CommUtil.ShowErrMsg("清除临时文件出错!原因：" + exc.Message);
            }
        }

        /// <summary>
        /// 清除登录记录
        /// </summary>
        private void btnClearLoginRecord_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only the stored cust_code. The is_save_acct choice stays as it is, so the
                // next successful login can record an account again.
                IniFile.IniWriteValue("LOGIN", "cust_code", "");
                CommUtil.ShowInfoMsg("清除记录成功!");
            }
            catch (Exception exc)
            {
                CommUtil.ShowErrMsg("清除登录记录出错!原因：" + exc.Message);
            }
        }

        /// <summary>
        /// Saves the page currently shown and leaves the dialog open. Only the cancel button closes
        /// it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saves whichever page was last matched in tvOption_AfterSelect, even if the user has
            // since selected a group node.
            SaveSetup(CurrentForm);
        }

        /// <summary>
        /// The cancel button. It closes without saving, so edits on the current page since the last
        /// OK are dropped.
        /// </summary>
        private void buttonGold1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region 自动生成的代码

        /// <summary>
        /// Controls for the five pages and the two dialog buttons. Panel field names must match the
        /// tree node names with a "P" prefix for tvOption_AfterSelect to find them.
        /// </summary>
        private System.Windows.Forms.GroupBox gbWork;
        private ButtonGold btnOk;
        private ButtonGold buttonGold1;
        private PanelGold PAutoRefresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckAutoRefresh;
        private PanelGold PAutoLock;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radLock;
        private System.Windows.Forms.RadioButton radNoLock;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private PanelGold PClearLogin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private PanelGold PSafeFund;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown NumLock;
        private System.Windows.Forms.NumericUpDown NumExit;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label label7;
        private PanelGold PClearCache;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label12;
        private GroupBoxGold groupBoxGold2;
        private System.Windows.Forms.RadioButton radExit;
        private System.Windows.Forms.RadioButton radNoExit;
        private GroupBoxGold groupBoxGold1;
        private Label label5;
        private System.Windows.Forms.CheckBox ckSaveAccount;
        private System.Windows.Forms.Label label13;
        private ButtonGold btnClearLoginRecord;
        private ButtonGold btnClearTempFile;
        private System.Windows.Forms.NumericUpDown NumRate;
        private System.Windows.Forms.Label label19;
        private CheckBox cbIsModel;

        /// <summary>
        /// Disposes components only when called from Dispose() and only when it is set, then lets
        /// the base form dispose its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the option tree with three groups and five leaves and creates each page panel
        /// hidden. The panels are added to gbWork in an order that does not follow the tree, and
        /// tvOption_AfterSelect matches them by Name, not by position. It also sets NumLock and
        /// NumExit to a 1–99 range with defaults of 15 and 30, and NumRate to a default of 100. The
        /// only event wiring is the tree selection, the two "No" radio buttons and the four
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("报单设置");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("锁屏功能");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("常规", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("安全资金");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("安全", new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("登录记录");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("临时文件");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("记录", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            this.tvOption = new System.Windows.Forms.TreeView();
            this.gbWork = new System.Windows.Forms.GroupBox();
            this.PAutoLock = new veldadex.control.PanelGold();
            this.PAutoRefresh = new veldadex.control.PanelGold();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbIsModel = new System.Windows.Forms.CheckBox();
            this.PClearLogin = new veldadex.control.PanelGold();
            this.btnClearLoginRecord = new ButtonGold();
            this.ckSaveAccount = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ckAutoRefresh = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxGold2 = new veldadex.control.GroupBoxGold();
            this.radExit = new System.Windows.Forms.RadioButton();
            this.radNoExit = new System.Windows.Forms.RadioButton();
            this.PSafeFund = new veldadex.control.PanelGold();
            this.NumRate = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBoxGold1 = new veldadex.control.GroupBoxGold();
            this.radNoLock = new System.Windows.Forms.RadioButton();
            this.radLock = new System.Windows.Forms.RadioButton();
            this.NumExit = new System.Windows.Forms.NumericUpDown();
            this.NumLock = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PClearCache = new veldadex.control.PanelGold();
            this.btnClearTempFile = new ButtonGold();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnOk = new ButtonGold();
            this.buttonGold1 = new ButtonGold();
            this.gbWork.SuspendLayout();
            this.PAutoLock.SuspendLayout();
            this.PAutoRefresh.SuspendLayout();
            this.PClearLogin.SuspendLayout();
            this.groupBoxGold2.SuspendLayout();
            this.PSafeFund.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumRate)).BeginInit();
            this.groupBoxGold1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLock)).BeginInit();
            this.PClearCache.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvOption
            // 
            this.tvOption.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvOption.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tvOption.Location = new System.Drawing.Point(5, 12);
            this.tvOption.Name = "tvOption";
            treeNode1.Checked = true;
            treeNode1.Name = "AutoRefresh";
            treeNode1.Text = "报单设置";
            treeNode2.Name = "AutoLock";
            treeNode2.Text = "锁屏功能";
            treeNode3.Name = "Normal";
            treeNode3.Text = "常规";
            treeNode4.Name = "SafeFund";
            treeNode4.Text = "安全资金";
            treeNode5.Name = "Safe";
            treeNode5.Text = "安全";
            treeNode6.Name = "ClearLogin";
            treeNode6.Text = "登录记录";
            treeNode7.Name = "ClearCache";
            treeNode7.Text = "临时文件";
            treeNode8.Name = "Record";
            treeNode8.Text = "记录";
            this.tvOption.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode5,
            treeNode8});
            this.tvOption.Size = new System.Drawing.Size(167, 257);
            this.tvOption.TabIndex = 0;
            this.tvOption.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOption_AfterSelect);
            // 
            // gbWork
            // 
            this.gbWork.Controls.Add(this.PClearCache);
            this.gbWork.Controls.Add(this.tvOption);
            this.gbWork.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.gbWork.Location = new System.Drawing.Point(4, -4);
            this.gbWork.Name = "gbWork";
            this.gbWork.Size = new System.Drawing.Size(908, 481);
            this.gbWork.TabIndex = 1;
            this.gbWork.TabStop = false;
            // 
            // PAutoLock
            // 
            this.gbWork.Controls.Add(this.PAutoRefresh);
            this.PAutoLock.Controls.Add(this.groupBoxGold2);
            this.gbWork.Controls.Add(this.PSafeFund);
            this.PAutoLock.Controls.Add(this.groupBoxGold1);
            this.PAutoLock.Controls.Add(this.NumExit);
            this.PAutoLock.Controls.Add(this.NumLock);
            this.PAutoLock.Controls.Add(this.label8);
            this.PAutoLock.Controls.Add(this.label3);
            this.PAutoLock.Controls.Add(this.label6);
            this.PAutoLock.Controls.Add(this.label20);
            this.PAutoLock.Controls.Add(this.lb2);
            this.PAutoLock.Controls.Add(this.label7);
            this.PAutoLock.Controls.Add(this.lb1);
            this.PAutoLock.Controls.Add(this.label4);
            this.PAutoLock.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PAutoLock.Location = new System.Drawing.Point(76, 0);
            this.PAutoLock.Name = "PAutoLock";
            this.PAutoLock.Size = new System.Drawing.Size(383, 257);
            this.PAutoLock.TabIndex = 3;
            this.PAutoLock.Visible = false;
            // 
            // PAutoRefresh
            // 
            this.PAutoRefresh.Controls.Add(this.label19);
            this.PAutoRefresh.Controls.Add(this.label13);
            this.gbWork.Controls.Add(this.PClearLogin);
            this.PAutoRefresh.Controls.Add(this.cbIsModel);
            this.PAutoRefresh.Controls.Add(this.ckAutoRefresh);
            this.PAutoRefresh.Controls.Add(this.label2);
            this.PAutoRefresh.Controls.Add(this.label1);
            this.PAutoRefresh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PAutoRefresh.Location = new System.Drawing.Point(56, 91);
            this.PAutoRefresh.Name = "PAutoRefresh";
            this.PAutoRefresh.Size = new System.Drawing.Size(383, 257);
            this.PAutoRefresh.TabIndex = 1;
            this.PAutoRefresh.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label19.Location = new System.Drawing.Point(33, 177);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(329, 60);
            this.label19.TabIndex = 3;
            this.label19.Text = "设置报单界面为对话框模式，则报单时只能停留在报单界面操\r\n\r\n作，非对话框模式时，打开报单界面的同时，还可以到其他界\r\n\r\n" +
    "面操作。";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label13.Location = new System.Drawing.Point(33, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(329, 60);
            this.label13.TabIndex = 3;
            this.label13.Text = "设置自动刷新后，在报单界面报单成功后会自动刷新用户的资\r\n\r\n金、库存、持仓等信息，以便用户随时掌握账户情况。如果不\r\n\r\n" +
    "想受自动刷新的干扰，想快速连续下单的话，请关闭此功能。";
            // 
            // cbIsModel
            // 
            this.cbIsModel.AutoSize = true;
            this.cbIsModel.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cbIsModel.Location = new System.Drawing.Point(35, 147);
            this.cbIsModel.Name = "cbIsModel";
            this.cbIsModel.Size = new System.Drawing.Size(192, 16);
            this.cbIsModel.TabIndex = 2;
            this.cbIsModel.Text = "报单界面是否显示为对话框模式";
            this.cbIsModel.UseVisualStyleBackColor = true;
            // 
            // PClearLogin
            // 
            this.PClearLogin.Controls.Add(this.btnClearLoginRecord);
            this.PClearLogin.Controls.Add(this.ckSaveAccount);
            this.PClearLogin.Controls.Add(this.label9);
            this.PClearLogin.Controls.Add(this.label11);
            this.PClearLogin.Controls.Add(this.label10);
            this.PClearLogin.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PClearLogin.Location = new System.Drawing.Point(157, 0);
            this.PClearLogin.Name = "PClearLogin";
            this.PClearLogin.Size = new System.Drawing.Size(383, 257);
            this.PClearLogin.TabIndex = 3;
            this.PClearLogin.Visible = false;
            // 
            // btnClearLoginRecord
            // 
            this.btnClearLoginRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearLoginRecord.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClearLoginRecord.Location = new System.Drawing.Point(33, 155);
            this.btnClearLoginRecord.Name = "btnClearLoginRecord";
            this.btnClearLoginRecord.Size = new System.Drawing.Size(122, 23);
            this.btnClearLoginRecord.TabIndex = 4;
            this.btnClearLoginRecord.Text = "清除登录记录";
            this.btnClearLoginRecord.UseVisualStyleBackColor = true;
            this.btnClearLoginRecord.Click += new System.EventHandler(this.btnClearLoginRecord_Click);
            // 
            // ckSaveAccount
            // 
            this.ckSaveAccount.AutoSize = true;
            this.ckSaveAccount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckSaveAccount.Location = new System.Drawing.Point(35, 40);
            this.ckSaveAccount.Name = "ckSaveAccount";
            this.ckSaveAccount.Size = new System.Drawing.Size(156, 16);
            this.ckSaveAccount.TabIndex = 3;
            this.ckSaveAccount.Text = "登录成功后是否记住账号";
            this.ckSaveAccount.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label9.Location = new System.Drawing.Point(74, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(295, 1);
            this.label9.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label11.Location = new System.Drawing.Point(33, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(305, 72);
            this.label11.TabIndex = 1;
            this.label11.Text = "用户登录成功系统会自动记录用户登录的账号。如果您不\r\n\r\n想显示登录过的账号，可在此处点击 \"清除登录记录\" 清\r\n\r\n除所有" +
    "成功登录过的账号。\r\n\r\n";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label10.Location = new System.Drawing.Point(13, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "登录记录";
            // 
            // ckAutoRefresh
            // 
            this.ckAutoRefresh.AutoSize = true;
            this.ckAutoRefresh.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.ckAutoRefresh.Location = new System.Drawing.Point(35, 41);
            this.ckAutoRefresh.Name = "ckAutoRefresh";
            this.ckAutoRefresh.Size = new System.Drawing.Size(156, 16);
            this.ckAutoRefresh.TabIndex = 2;
            this.ckAutoRefresh.Text = "报单成功后自动刷新信息";
            this.ckAutoRefresh.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(74, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(295, 1);
            this.label2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "报单设置";
            // 
            // groupBoxGold2
            // 
            this.groupBoxGold2.Controls.Add(this.radExit);
            this.groupBoxGold2.Controls.Add(this.radNoExit);
            this.groupBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold2.Location = new System.Drawing.Point(20, 145);
            this.groupBoxGold2.Name = "groupBoxGold2";
            this.groupBoxGold2.Size = new System.Drawing.Size(111, 61);
            this.groupBoxGold2.TabIndex = 6;
            this.groupBoxGold2.TabStop = false;
            // 
            // radExit
            // 
            this.radExit.AutoSize = true;
            this.radExit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.radExit.Location = new System.Drawing.Point(14, 39);
            this.radExit.Name = "radExit";
            this.radExit.Size = new System.Drawing.Size(71, 16);
            this.radExit.TabIndex = 5;
            this.radExit.TabStop = true;
            this.radExit.Text = "自动退出";
            this.radExit.UseVisualStyleBackColor = true;
            // 
            // radNoExit
            // 
            this.radNoExit.AutoSize = true;
            this.radNoExit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.radNoExit.Location = new System.Drawing.Point(14, 13);
            this.radNoExit.Name = "radNoExit";
            this.radNoExit.Size = new System.Drawing.Size(83, 16);
            this.radNoExit.TabIndex = 4;
            this.radNoExit.TabStop = true;
            this.radNoExit.Text = "不自动退出";
            this.radNoExit.UseVisualStyleBackColor = true;
            this.radNoExit.CheckedChanged += new System.EventHandler(this.radNoExit_CheckedChanged);
            // 
            // PSafeFund
            // 
            this.PSafeFund.Controls.Add(this.NumRate);
            this.PSafeFund.Controls.Add(this.label14);
            this.PSafeFund.Controls.Add(this.label15);
            this.PSafeFund.Controls.Add(this.label16);
            this.PSafeFund.Controls.Add(this.label17);
            this.PSafeFund.Controls.Add(this.label18);
            this.PSafeFund.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PSafeFund.Location = new System.Drawing.Point(137, 208);
            this.PSafeFund.Name = "PSafeFund";
            this.PSafeFund.Size = new System.Drawing.Size(383, 257);
            this.PSafeFund.TabIndex = 4;
            this.PSafeFund.Visible = false;
            // 
            // NumRate
            // 
            this.NumRate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.NumRate.Location = new System.Drawing.Point(169, 38);
            this.NumRate.Name = "NumRate";
            this.NumRate.Size = new System.Drawing.Size(39, 21);
            this.NumRate.TabIndex = 2;
            this.NumRate.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Black;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label14.Location = new System.Drawing.Point(74, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(295, 1);
            this.label14.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label15.Location = new System.Drawing.Point(209, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "%";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label16.Location = new System.Drawing.Point(33, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(269, 60);
            this.label16.TabIndex = 1;
            this.label16.Text = "此指标用于客户控制延期合约报单时的资金风险。\r\n\r\n计算公式：\r\n\r\n实际可用资金 = 全部可用资金 × 安全资金比率";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label17.Location = new System.Drawing.Point(33, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(137, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "延期合约安全资金比率：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label18.Location = new System.Drawing.Point(13, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "安全资金";
            // 
            // groupBoxGold1
            // 
            this.groupBoxGold1.Controls.Add(this.radNoLock);
            this.groupBoxGold1.Controls.Add(this.radLock);
            this.groupBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold1.Location = new System.Drawing.Point(20, 24);
            this.groupBoxGold1.Name = "groupBoxGold1";
            this.groupBoxGold1.Size = new System.Drawing.Size(111, 61);
            this.groupBoxGold1.TabIndex = 6;
            this.groupBoxGold1.TabStop = false;
            // 
            // radNoLock
            // 
            this.radNoLock.AutoSize = true;
            this.radNoLock.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.radNoLock.Location = new System.Drawing.Point(14, 14);
            this.radNoLock.Name = "radNoLock";
            this.radNoLock.Size = new System.Drawing.Size(83, 16);
            this.radNoLock.TabIndex = 3;
            this.radNoLock.TabStop = true;
            this.radNoLock.Text = "不自动锁屏";
            this.radNoLock.UseVisualStyleBackColor = true;
            this.radNoLock.CheckedChanged += new System.EventHandler(this.radNoLock_CheckedChanged);
            // 
            // radLock
            // 
            this.radLock.AutoSize = true;
            this.radLock.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.radLock.Location = new System.Drawing.Point(14, 40);
            this.radLock.Name = "radLock";
            this.radLock.Size = new System.Drawing.Size(71, 16);
            this.radLock.TabIndex = 3;
            this.radLock.TabStop = true;
            this.radLock.Text = "自动锁屏";
            this.radLock.UseVisualStyleBackColor = true;
            // 
            // NumExit
            // 
            this.NumExit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.NumExit.Location = new System.Drawing.Point(163, 217);
            this.NumExit.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NumExit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumExit.Name = "NumExit";
            this.NumExit.Size = new System.Drawing.Size(39, 21);
            this.NumExit.TabIndex = 5;
            this.NumExit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumExit.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // NumLock
            // 
            this.NumLock.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.NumLock.Location = new System.Drawing.Point(163, 97);
            this.NumLock.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NumLock.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumLock.Name = "NumLock";
            this.NumLock.Size = new System.Drawing.Size(39, 21);
            this.NumLock.TabIndex = 5;
            this.NumLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumLock.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label8.Location = new System.Drawing.Point(74, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(295, 1);
            this.label8.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label3.Location = new System.Drawing.Point(74, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 1);
            this.label3.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label6.Location = new System.Drawing.Point(13, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "自动退出";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label20.Location = new System.Drawing.Point(203, 223);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(149, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "分钟后，系统将自动退出。";
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lb2.Location = new System.Drawing.Point(203, 103);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(149, 12);
            this.lb2.TabIndex = 1;
            this.lb2.Text = "分钟后，系统将自动锁定。";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label7.Location = new System.Drawing.Point(72, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "鼠标键盘无动作";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.lb1.Location = new System.Drawing.Point(72, 103);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(89, 12);
            this.lb1.TabIndex = 1;
            this.lb1.Text = "鼠标键盘无动作";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label4.Location = new System.Drawing.Point(13, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "自动锁屏";
            // 
            // PClearCache
            // 
            this.gbWork.Controls.Add(this.PAutoLock);
            this.PClearCache.Controls.Add(this.btnClearTempFile);
            this.PClearCache.Controls.Add(this.label5);
            this.PClearCache.Controls.Add(this.label12);
            this.PClearCache.Controls.Add(this.label21);
            this.PClearCache.Controls.Add(this.label25);
            this.PClearCache.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.PClearCache.Location = new System.Drawing.Point(203, 20);
            this.PClearCache.Name = "PClearCache";
            this.PClearCache.Size = new System.Drawing.Size(383, 257);
            this.PClearCache.TabIndex = 5;
            this.PClearCache.Visible = false;
            // 
            // btnClearTempFile
            // 
            this.btnClearTempFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearTempFile.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnClearTempFile.Location = new System.Drawing.Point(35, 154);
            this.btnClearTempFile.Name = "btnClearTempFile";
            this.btnClearTempFile.Size = new System.Drawing.Size(122, 23);
            this.btnClearTempFile.TabIndex = 8;
            this.btnClearTempFile.Text = "清除临时文件";
            this.btnClearTempFile.UseVisualStyleBackColor = true;
            this.btnClearTempFile.Click += new System.EventHandler(this.btnClearTempFile_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label5.Location = new System.Drawing.Point(33, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(305, 36);
            this.label5.TabIndex = 7;
            this.label5.Text = "临时文件：系统从服务器下载的文件、用户对一些列表的\r\n\r\n个性化配置文件等等。";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label12.Location = new System.Drawing.Point(33, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(305, 36);
            this.label12.TabIndex = 7;
            this.label12.Text = "可在此处点击 \"清除临时文件\" 来清除系统运行产生的临\r\n\r\n时文件。";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Black;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label21.Location = new System.Drawing.Point(74, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(295, 1);
            this.label21.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label25.Location = new System.Drawing.Point(13, 13);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "临时文件";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.btnOk.Location = new System.Drawing.Point(787, 513);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // buttonGold1
            // 
            this.buttonGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.buttonGold1.Location = new System.Drawing.Point(868, 513);
            this.buttonGold1.Name = "buttonGold1";
            this.buttonGold1.Size = new System.Drawing.Size(75, 23);
            this.buttonGold1.TabIndex = 2;
            this.buttonGold1.Text = "取消";
            this.buttonGold1.UseVisualStyleBackColor = true;
            this.buttonGold1.Click += new System.EventHandler(this.buttonGold1_Click);
            // 
            // FrmSystemPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 543);
            this.Controls.Add(this.buttonGold1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbWork);
            this.Name = "FrmSystemPara";
            this.Text = "选项";
            this.gbWork.ResumeLayout(false);
            this.PAutoLock.ResumeLayout(false);
            this.PAutoLock.PerformLayout();
            this.PAutoRefresh.ResumeLayout(false);
            this.PAutoRefresh.PerformLayout();
            this.PClearLogin.ResumeLayout(false);
            this.PClearLogin.PerformLayout();
            this.groupBoxGold2.ResumeLayout(false);
            this.groupBoxGold2.PerformLayout();
            this.PSafeFund.ResumeLayout(false);
            this.PSafeFund.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumRate)).EndInit();
            this.groupBoxGold1.ResumeLayout(false);
            this.groupBoxGold1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumLock)).EndInit();
            this.PClearCache.ResumeLayout(false);
            this.PClearCache.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
