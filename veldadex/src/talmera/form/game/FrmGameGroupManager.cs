/*
 * Shows, in a popup, the groups of the contest given by its match number. On load it sets the
 * list's columns from three comma lists and sends the T8918141 query. Each returned row becomes a
 * list row of seven text cells in column order, and only a reply that passes CheckRspCode fills
 * the list.
 */
using System;
using System.Windows.Forms;
using veldadex.trans.msg;
using veldadex.talmera.msg.req;

namespace veldadex.talmera.form.game
{
	/// <summary>
	/// 大赛分组信息：列出所选大赛的分组（T8918141）
	/// </summary>
	public class FrmGameGroupManager : veldadex.trans.form.PopupForm
	{
		/// <summary>
		/// The three lists line up position by position as field names, headings and widths, seven
		/// entries each. Adding a column means adding to all three and to the cells built in query.
		/// </summary>
		private const string sFieldName = "cust_type_id,cust_type_name,start_fund,end_fund,start_exch_bal,start_yield,win_peoples";
		private const string sFieldText = "组别代码,组别名称,初始资金起点,初始资金上限,交易金额起点,收益率起点,获奖人数";
		private const string sFieldWidth = "80,120,100,100,100,80,80";

		private string match_no = "";
		private veldadex.control.ListViewGold lvGroup;
		private veldadex.control.ButtonGold btnClose;

		public FrmGameGroupManager(string v_sMatchNo)
		{
			InitializeComponent();
			match_no = v_sMatchNo;
			this.Load += new EventHandler(FrmGameGroupManager_Load);
		}

		private void FrmGameGroupManager_Load(object sender, EventArgs e)
		{
			lvGroup.Columns.Clear();
			// ConvertStringToMsg swaps each comma for the record separator so that every list can
			// be wrapped as an ArrayListMsg.
			lvGroup.AddColumns(new ArrayListMsg(ConvertStringToMsg(sFieldName)), new ArrayListMsg(ConvertStringToMsg(sFieldText)), new ArrayListMsg(ConvertStringToMsg(sFieldWidth)));
			query();
		}

		private void query()
		{
			ReqT8918141 req = new ReqT8918141();
			RspT8918141 rsp = new RspT8918141();
			req.match_no = match_no;
			MsgUtil.TransForNormal(req, rsp);
			if (MsgUtil.CheckRspCode(rsp))
			{
				ArrayListMsg almResult = new ArrayListMsg();
				// Each row is read into a new RspT8918141 through the reply's own type, so a row's
				// fields carry the reply class's field names.
				foreach (RspT8918141 group in rsp.HashtableMsg.ToObjects(rsp.GetType()))
				{
					ArrayListMsg al = new ArrayListMsg();
					al.Add(group.cust_type_id);
					al.Add(group.cust_type_name);
					// Numeric fields are turned to text with ToString because each list cell is
					// added as a string.
					al.Add(group.start_fund.ToString());
					al.Add(group.end_fund.ToString());
					al.Add(group.start_exch_bal.ToString());
					al.Add(group.start_yield.ToString());
					al.Add(group.win_peoples.ToString());
					almResult.Add(al);
				}
				lvGroup.AddData(almResult);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.lvGroup = new veldadex.control.ListViewGold();
			this.btnClose = new veldadex.control.ButtonGold();
			this.SuspendLayout();
			// 
			// lvGroup
			// 
			this.lvGroup.FullRowSelect = true;
			this.lvGroup.Location = new System.Drawing.Point(8, 8);
			this.lvGroup.MultiSelect = false;
			this.lvGroup.Name = "lvGroup";
			this.lvGroup.Size = new System.Drawing.Size(664, 260);
			this.lvGroup.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(597, 276);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FrmGameGroupManager
			// 
			this.ClientSize = new System.Drawing.Size(680, 307);
			this.Controls.Add(this.lvGroup);
			this.Controls.Add(this.btnClose);
			this.Name = "FrmGameGroupManager";
			this.Text = "大赛分组信息";
			this.ResumeLayout(false);
		}
	}
}
