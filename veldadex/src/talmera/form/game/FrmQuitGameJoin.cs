/*
 * Lets the logged-in user list the matches they have joined, view one match's details and trading
 * record, and withdraw from it. btnQuery_Click sends request T8918121 with flag "queryAll",
 * optionally bounded by dates whose pickers are enabled through the two checkboxes, and fills
 * lvSearchResult. Selecting a row stores its index in int_i_index and calls queryDetail, which
 * sends the same request with flag "queryOne" and fills the detail labels, the notice fields and
 * lvrecord. quit_Click then sends T8918135 and reloads the detail, and annex_Click shows the
 * notice text that queryDetail stored. ShowForm must run first, since it builds the list columns
 * and attaches the checkbox handlers.
 */
using System;
using System.Windows.Forms;
using veldadex.dbcache;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.trans;
using veldadex.trans.msg.rsp;
using veldadex.trans.msg.req;
using veldadex.trans.msg;
using veldadex.control.query;
using veldadex.control;
using veldadex.talmera.msg.req;
using veldadex.trans.form.system;
using veldadex.Properties;


namespace veldadex.talmera.form.game
{
    public partial class FrmQuitGameJoin : NormalBaseForm
    {
        /// <summary>
        /// The three strings are parallel by position, one entry per lvSearchResult column;
        /// match_no gets width 0, so it stays in the row as a hidden column that
        /// lvSearchResult_SelectedIndexChanged and quit_Click read by name.
        /// </summary>
        private const string sFieldName = "flow_id,match_name,stat,cust_stat,match_no";
        private const string sFieldText = "流程号,大赛名称,大赛状态,客户参赛状态,大赛编号";
        private const string sFieldWidth = "150,100,100,100,0";

        /// <summary>
        /// Columns of lvrecord, in the order queryDetail adds values: exch_date, exch_bal, profit
        /// as a percentage, then cust_type_name under the "group" column.
        /// </summary>
        private const string sFieldName1 = "exch_date,exch_bal,profit,group";
        private const string sFieldText1 = "交易日期,交易金额,累计收益率,所在组别";
        private const string sFieldWidth1 = "120,120,120,200";


        /// <summary>
        /// Index of the selected lvSearchResult row, or -1 when none; quit_Click and annex_Click
        /// refuse to act while it is -1, and btnQuery_Click resets it because the list is rebuilt.
        /// </summary>
        private int int_i_index = -1;

        ArrayListMsg almFieldName = new ArrayListMsg();
        ArrayListMsg almFieldName1 = new ArrayListMsg();

        /// <summary>
        /// Notice text and attachment of the last match loaded by queryDetail (fields 10 and 8),
        /// handed to FrmShowBulletin by annex_Click.
        /// </summary>
        private string bullent_annex="";
        private string bullent_content="";

        private System.ComponentModel.IContainer components = null;
        public FrmQuitGameJoin()
        {
            InitializeComponent();
            lvSearchResult.CheckBoxes = false;
        }

        public void ShowForm(string m_sParam)
        {
          // Copies the favourites settings from the base form; pic_name "redheart" shows the red
          // heart image, any other value the gray one.
          faverFrmControl1.menueItemInfo = this.menuItemInfo;
            faverFrmControl1.BackColor = faverFrmBackColor;
            faverFrmControl1.pic_name = pic_name;

            if (pic_name == "redheart")
            {
                faverFrmControl1.Image = Resources.redheart;
            }
            else
            {
                faverFrmControl1.Image = Resources.grayheart;
            }

            // Stays disabled until a search row is selected.
            quit.Enabled = false;

            Show();
            almFieldName = new ArrayListMsg(this.ConvertStringToMsg(sFieldName));
            ArrayListMsg almFieldText = new ArrayListMsg(this.ConvertStringToMsg(sFieldText));
            ArrayListMsg almFieldWidth = new ArrayListMsg(this.ConvertStringToMsg(sFieldWidth));

            lvSearchResult.Columns.Clear();
            lvSearchResult.AddColumns(almFieldName, almFieldText, almFieldWidth);

            almFieldName1 = new ArrayListMsg(this.ConvertStringToMsg(sFieldName1));
            ArrayListMsg almFieldText1 = new ArrayListMsg(this.ConvertStringToMsg(sFieldText1));
            ArrayListMsg almFieldWidth1 = new ArrayListMsg(this.ConvertStringToMsg(sFieldWidth1));

            lvrecord.Columns.Clear();
            lvrecord.AddColumns(almFieldName1, almFieldText1, almFieldWidth1);

            lvSearchResult.MultiSelect = false;
            lvSearchResult.CheckBoxes = false;

            lvrecord.MultiSelect = false;
            lvrecord.CheckBoxes = false;

            // Attached here rather than in InitializeComponent, so the checkboxes toggle the date
            // pickers only after ShowForm; both pickers start disabled to match the unchecked
            // boxes.
            StartCheckBox.CheckStateChanged += new EventHandler(StartCheckBox_CheckStateChanged);
            EndCheckBox.CheckStateChanged += new EventHandler(EndCheckBox_CheckStateChanged);

            queryStartTime.Enabled = false;
            queryEndTime.Enabled = false;
        }

        private void StartCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            // An Indeterminate state matches neither branch and leaves the picker as it was.
            if (StartCheckBox.CheckState == CheckState.Checked)
                queryStartTime.Enabled = true;
            else if (StartCheckBox.CheckState == CheckState.Unchecked)
                queryStartTime.Enabled = false;
        }
        private void EndCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (EndCheckBox.CheckState == CheckState.Checked)
                queryEndTime.Enabled = true;
            else if (EndCheckBox.CheckState == CheckState.Unchecked)
                queryEndTime.Enabled = false;
        }

        /// <summary>
        /// Only checked dates are sent, in yyyyMMdd form (6 Aug 2013 becomes "20130806"); an
        /// unchecked box leaves that request field unset. The start date goes to query_start_date
        /// and the end date to query_end_match_date.
        /// </summary>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            int_i_index = -1;
            formatDate fm = new formatDate();
            ReqT8918121 req = new ReqT8918121();
            RspT8918121 rsp = new RspT8918121();

            req.flag = "queryAll";

            if (StartCheckBox.Checked)
                req.query_start_date = queryStartTime.Value.ToString("yyyyMMdd");
            if (EndCheckBox.Checked)
                req.query_end_match_date = queryEndTime.Value.ToString("yyyyMMdd");
            req.acct_no = Global.GReqHead.user_id;

            MsgUtil.TransForNormal(req, rsp);

            // The list is cleared and rebuilt only on a success code; on failure the previous rows
            // stay shown.
            if (MsgUtil.CheckRspCode(rsp))
            {
                // Each object from match_htm_result becomes one row, with the stat and cust_stat
                // codes turned into descriptions through the match_stat and match_acct_stat code
                // tables.
                object[] ob = rsp.match_htm_result.ToObjects(rsp.GetType());
                ArrayListMsg result = new ArrayListMsg();

                lvSearchResult.Items.Clear();

                foreach (RspT8918121 res in ob)
                {
                    ArrayListMsg tmp = new ArrayListMsg();
                    tmp.Add(res.flow_id);
                    tmp.Add(res.match_name);
                    tmp.Add(DBCache.GetCodeDesc("match_stat", res.stat).ToString());
                    tmp.Add(DBCache.GetCodeDesc("match_acct_stat", res.cust_stat).ToString());
                    tmp.Add(res.match_no);
                    result.Add(tmp);
                }
                lvSearchResult.AddData(result);

                // An empty result leaves the list empty and also shows a notice.
                if (ob.Length == 0)
                {
                    CommUtil.ShowInfoMsg("没有参赛信息！");
                }
            }
        }

        //选中面板时显示该面板的详细信息
        private void lvSearchResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared; then the index goes back to -1.
            if (lvSearchResult.SelectedItems.Count > 0)
            {
                int_i_index = lvSearchResult.SelectedItems[0].Index;
                queryDetail(lvSearchResult.GetCellValue("match_no", int_i_index).ToString());
                quit.Enabled = true;
            }
            else
            {
                int_i_index = -1;
                return;
            }
        }

        //查询所选面板的详细信息
        private void queryDetail(string match_no)
        {
            // The "queryOne" request returns the detail fields in alm_result and the trading
            // record in record_htm_result.
            ReqT8918121 req = new ReqT8918121();
            RspT8918121 rsp = new RspT8918121();

            req.flag = "queryOne";
            req.match_no = match_no;
            req.acct_no = Global.GReqHead.user_id;

            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                ArrayListMsg resultOne = rsp.alm_result;
                // Each row of alm_result overwrites the same labels, so with several rows the last
                // one is what stays displayed; fields 9, 11 and 13 are not read.
                for (int i = 0; i <= resultOne.Count - 1; i++)
                {
                    ArrayListMsg tmp = (ArrayListMsg)resultOne[i];
                    this.match_no.Text = tmp[0].ToString();
                    this.match_name.Text = tmp[1].ToString();
                    this.branch_id.Text = tmp[2].ToString();
                    this.start_join_time.Text = tmp[3].ToString();
                    this.end_join_time.Text = tmp[4].ToString();
                    this.start_match_time.Text = tmp[5].ToString();
                    this.end_match_time.Text = tmp[6].ToString();
                    this.init_fund.Text = tmp[7].ToString();
                    // Adds a leading zero to amounts that start with a dot, so ".5" becomes "0.5".
                    if (init_fund.Text.StartsWith("."))
                        init_fund.Text = "0" + init_fund.Text;

                    this.bullent_content = tmp[8].ToString();
                    
                    this.bullent_annex = tmp[10].ToString();
                    this.memo.Text = tmp[12].ToString();
                    this.exch_date.Text = tmp[14].ToString();
                    // acct_stat holds the status description, not the code; quit_Click maps it
                    // back with GetCodeValue.
                    this.acct_stat.Text = DBCache.GetCodeDesc("match_acct_stat", tmp[15].ToString()).ToString();
                }

                object[] ob = rsp.record_htm_result.ToObjects(rsp.GetType());
                ArrayListMsg result = new ArrayListMsg();

                lvrecord.Items.Clear();

                foreach (RspT8918121 res in ob)
                {
                    ArrayListMsg tmp = new ArrayListMsg();
                    tmp.Add(res.exch_date);
                    tmp.Add(res.exch_bal);
                    // Profit is scaled to a percentage: "0.125" becomes 0.125*100, shown as
                    // "12.5%".
                    tmp.Add(Convert.ToDouble(res.profit.ToString())*100 + "%");
                    tmp.Add(res.cust_type_name.ToString());
                    result.Add(tmp);
                }

                lvrecord.AddData(result);

            }

        }

       
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
            //退出显示该页面
        }
      

        /// <summary>
        /// Turns Return into Tab so Enter moves focus to the next control.
        /// </summary>
        private void Enter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        //退赛
        private void quit_Click(object sender, System.EventArgs e)
        {
            // Checks run in order: a row is selected, the participation status allows quitting,
            // and the user confirms; only then is the request sent.
            if(int_i_index==-1)
            {
                CommUtil.ShowInfoMsg("请选择需要退出的大赛！");
                return;
            }
            

            // Quitting is allowed only when the displayed status description maps back to code
            // "1".
            if(!DBCache.GetCodeValue("match_acct_stat", acct_stat.Text).Equals("1"))
            {
                CommUtil.ShowInfoMsg("该大赛状态不符合退出！");
                return;
            }

            // Shown modally; getFlag returning false means the confirmation was not completed and
            // nothing is sent.
            FrmConfirmQuit frm = new FrmConfirmQuit();
            frm.ShowDialog();
            

            //退赛操作确认
            if (!frm.getFlag())
            {
                CommUtil.ShowInfoMsg("未完成退赛！");
                return;
            }

            ReqT8918135 req = new ReqT8918135();
            RspT8918135 rsp = new RspT8918135();

            // The flow id comes from the selected search row, while match_no comes from the detail
            // label that queryDetail filled for that same row.
            req.match_flow_id =  lvSearchResult.GetCellValue("flow_id", int_i_index).ToString();
            req.match_no = match_no.Text;
            req.acct_no = Global.GReqHead.user_id;

            MsgUtil.TransForNormal(req, rsp);
            if (MsgUtil.CheckRspCode(rsp))
            {
                CommUtil.ShowInfoMsg("退赛成功！");
                // Reloads the detail so acct_stat shows the new status; lvSearchResult itself is
                // not requeried.
                queryDetail(lvSearchResult.GetCellValue("match_no", int_i_index).ToString());
            }
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }

        //大赛公告展现
        private void annex_Click(object sender, EventArgs e)
        {
            // The notice opens only when a row of lvSearchResult is selected.
            if (int_i_index >= 0)
            {
                // The notice dialog receives the displayed match name plus the content and
                // attachment stored by the last queryDetail.
                FrmShowBulletin frm = new FrmShowBulletin();
                if (!bullent_annex.Equals(null))
                    frm.InitMessage(match_name.Text, bullent_content, bullent_annex.ToString());
                else
                    frm.InitMessage(match_name.Text, bullent_content, "");
                frm.ShowDialog();
            }
            else
            {
                CommUtil.ShowInfoMsg("请选择参加的大赛！");
            }
        }

       
    }
}
