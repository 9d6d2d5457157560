/*
 * Shows a live profit-and-loss list of open positions with separate long and short totals.
 * ShowForm sets up the favourite icon and builds the list columns from the three comma lists, then
 * calls query, which the query button also calls. query fetches the position rows and asks the
 * server for each row's latest price. It then computes that row's profit from cached product data
 * and adds it to all_1 or all_0. Finally it writes both totals into the two disabled number boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using System.Web;
using System.Web.Hosting; 


using veldadex.Properties;
using veldadex.dbcache;
using veldadex.trans;
using veldadex.comm;
using veldadex.trans.msg;
using veldadex.trans.msg.rsp;
using veldadex.control;

using veldadex.talmera.msg.req;
using veldadex.talmera.msg.rsp;
using veldadex.talmera.form;
using veldadex.talmera.comm;

namespace veldadex.talmera.form.posiQuery
{
	/// <summary>
	/// 实时持仓明细盈亏查询
	/// </summary>
	public class Query_NowTimePosi : veldadex.trans.form.NormalBaseForm
	{
		/// <summary>
		/// Column names are in the same order as the header texts and widths below, so the three
		/// comma lists must keep the same count and order.
		/// </summary>
		private const string sFieldName = "prod_code,match_no,order_no,long_short,stor_ant,stor_price,new_price,profit";
		private const string sFieldText = "合约代码,成交编号,报单号,方向,手数,开仓价,最新价,持仓盈亏";
		private const string sFieldWidth = "120,120,120,120,120,120,120,120";		
		/// <summary>
		/// Running totals: all_1 sums long positions and all_0 sums short positions. Both are reset
		/// at the start of every query.
		/// </summary>
		private decimal all_1 = 0;
		private decimal all_0 = 0;		
		/// <summary>
		/// Scratch values for the profit of the row in progress, long_1 for long and short_0 for
		/// short. They are not reset between rows or queries, and money copies whichever one the
		/// row set.
		/// </summary>
		private decimal long_1 = 0;		
		private decimal short_0 = 0;		
		/// <summary>
		/// Column names as a message list. ShowForm replaces this empty instance with the parsed
		/// sFieldName before the columns are built.
		/// </summary>
		private veldadex.trans.msg.ArrayListMsg almFieldName = new ArrayListMsg();
		private veldadex.control.GroupBoxGold groupBoxGold3;
		private veldadex.control.GroupBoxGold WorkGroupBox;
		private veldadex.control.ListViewGold lvSearchResult;
		private NumberBoxGold numberBoxGold2;
		private NumberBoxGold numberBoxGold1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private ButtonGold queryButton;
		private FaverFrmControl faverFrmControl1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Query_NowTimePosi()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void ShowForm(String m_sParam)
		{
			// The favourite control gets this form's menu entry, back colour and icon name. The
			// icon name picks the image: "redheart" gives the red heart and any other value gives
			// the grey one.
			faverFrmControl1.menueItemInfo = this.menuItemInfo;
			faverFrmControl1.BackColor = this.faverFrmBackColor;
			faverFrmControl1.pic_name = this.pic_name;
			if (this.pic_name == "redheart")
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;
			}
			else
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
			}

			this.Show();
			// Both total boxes are display only; query writes their text.
			numberBoxGold2.Enabled = false;
			numberBoxGold1.Enabled = false;
	
			// 列表中的列		
			almFieldName = new ArrayListMsg(this.ConvertStringToMsg(sFieldName));
			ArrayListMsg almFieldText = new ArrayListMsg(this.ConvertStringToMsg(sFieldText));
			ArrayListMsg almFieldWidth = new ArrayListMsg(this.ConvertStringToMsg(sFieldWidth));
			// 加入列表控件	
			lvSearchResult.Columns.Clear();
			// The columns are cleared and rebuilt on every ShowForm call, so calling it twice does
			// not duplicate them.
			lvSearchResult.AddColumns(almFieldName,almFieldText,almFieldWidth); 
			lvSearchResult.SetColumnTextAlign(sFieldName, "3");	
			// query runs here, before the single-select and no-checkbox settings below. Those two
			// settings override the designer, which turns checkboxes on.
			query();	
			//设置单选
			lvSearchResult.MultiSelect = false;
			// 设置是否带CheckBox
			lvSearchResult.CheckBoxes = false;			
		}
		/// <summary>
		/// Flag "1" fetches the position rows. Each row then needs a flag "2" request for its
		/// product's latest price, so a refresh makes one extra round trip per row.
		/// </summary>
		private void query(){
			all_0=0;
			all_1=0;
			// If this first request fails, the list keeps whatever rows it had, while the totals
			// just reset above are shown as zero.
			ReqT8911001 reqt8911001 = new ReqT8911001();
			RspT8911001 rspt8911001 = new RspT8911001();

			reqt8911001.flag= "1";
			//组成消息
			MsgUtil.TransForNormal(reqt8911001, rspt8911001);
			// 处理返回	
			if (MsgUtil.CheckRspCode(rspt8911001))
			{			
				// Rows whose price request fails are left out of the list and out of the totals.
				ArrayListMsg a = new ArrayListMsg();
				lvSearchResult.Items.Clear();
				foreach(ArrayListMsg arrayListMsg in rspt8911001.alm_msg)
				{				
					ReqT8911001 reqt8911001_One = new ReqT8911001();
					RspT8911001 rspt8911001_One = new RspT8911001();
					reqt8911001_One.flag= "2";
					// Column 0 is the product code, which keys both the price request and the
					// product lookup below.
					reqt8911001_One.prod_no=arrayListMsg[0].ToString();
					MsgUtil.TransForNormal(reqt8911001_One,rspt8911001_One);
					if(MsgUtil.CheckRspCode(rspt8911001_One)){
						ArrayListMsg b = new ArrayListMsg();
						decimal money = 0;
						ProdCode prodCode  =DBCache.GetProdCodeInfo(reqt8911001_One.prod_no); 
						// Column 3 holds the direction ("0" short, "1" long), column 4 the lots
						// and column 5 the open price. For a short position, profit is (open -
						// latest) * lots * measure_unit. Example: open 300, latest 295, 2 lots,
						// unit 1000 gives 10000.
						if(arrayListMsg[3].Equals("0")){
							short_0 =(Convert.ToDecimal(arrayListMsg[5])-Convert.ToDecimal((rspt8911001_One.new_price)))*Convert.ToDecimal(arrayListMsg[4])*Convert.ToDecimal(prodCode.measure_unit);
							if (prodCode.variety_type.Equals("3"))
							{
								// Variety type "3" divides the result by 1000. With the example
								// above that gives 10.
								short_0 = short_0 /Convert.ToDecimal(1000);
							}
							money = short_0;
							all_0 +=short_0;
						}else if(arrayListMsg[3].Equals("1")){
							// For a long position the sign is reversed: (latest - open) * lots *
							// measure_unit.
							long_1 =(Convert.ToDecimal((rspt8911001_One.new_price))-Convert.ToDecimal(arrayListMsg[5]))*Convert.ToDecimal(arrayListMsg[4])*Convert.ToDecimal(prodCode.measure_unit);
							if (prodCode.variety_type.Equals("3"))
							{
								long_1 = long_1 /Convert.ToDecimal(1000);
							}							
							money = long_1;
							all_1 +=long_1;						
						}
						// The row cells copy the server columns in order, with a readable label
						// for the direction and money formatting for the open price. Latest price
						// and profit are appended, so the server row must line up with the first
						// six column names.
						for(int i=0;i<arrayListMsg.Count;i++){		
							// The direction code is shown through the b_longorshort code table. A
							// code other than "0" or "1" skipped both branches above, so its row
							// still appears with profit 0 and adds nothing to either total.
							if(i==3)b.Add(DBCache.GetCodeDesc("b_longorshort", arrayListMsg[i].ToString()));
							else if(i==5)b.Add(CommUtil.FormatFund(arrayListMsg[i].ToString()));							
							else b.Add(arrayListMsg[i].ToString()); 
						}
						// The latest price and profit go out money-formatted, matching the last
						// two column names, new_price and profit.
						b.Add(CommUtil.FormatFund((rspt8911001_One.new_price).ToString()));
						b.Add(CommUtil.FormatFund(money.ToString()));
						// Rows are collected in a and added in one AddData call after the loop, so
						// no row shows until every price request has returned.
						a.Add(b);
					}
				}					
				// 加入列表
				lvSearchResult.AddData(a);
			}			
			// numberBoxGold1 sits beside the long-total label and numberBoxGold2 beside the
			// short-total label.
			numberBoxGold1.Text=CommUtil.FormatFund(all_1.ToString());
			numberBoxGold2.Text=CommUtil.FormatFund(all_0.ToString());
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Re-runs the whole refresh, including one price request per position row, and resets both
		/// totals.
		/// </summary>
		private void queryButton_Click(object sender, System.EventArgs e)
		{
			query();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBoxGold3 = new veldadex.control.GroupBoxGold();
            this.lvSearchResult = new veldadex.control.ListViewGold();
            this.WorkGroupBox = new veldadex.control.GroupBoxGold();
            this.queryButton = new veldadex.control.ButtonGold();
            this.numberBoxGold2 = new veldadex.control.NumberBoxGold();
            this.numberBoxGold1 = new veldadex.control.NumberBoxGold();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
            this.groupBoxGold3.SuspendLayout();
            this.WorkGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxGold3
            // 
            this.groupBoxGold3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGold3.Controls.Add(this.faverFrmControl1);
            this.groupBoxGold3.Controls.Add(this.lvSearchResult);
            this.groupBoxGold3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.groupBoxGold3.Location = new System.Drawing.Point(8, 14);
            this.groupBoxGold3.Name = "groupBoxGold3";
            this.groupBoxGold3.Size = new System.Drawing.Size(680, 307);
            this.groupBoxGold3.TabIndex = 0;
            this.groupBoxGold3.TabStop = false;
            this.groupBoxGold3.Text = "实时持仓明细盈亏查询";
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
            this.lvSearchResult.Location = new System.Drawing.Point(6, 38);
            this.lvSearchResult.Name = "lvSearchResult";
            this.lvSearchResult.SelectedIndex = -1;
            this.lvSearchResult.Size = new System.Drawing.Size(668, 263);
            this.lvSearchResult.TabIndex = 0;
            this.lvSearchResult.UseCompatibleStateImageBehavior = false;
            this.lvSearchResult.View = System.Windows.Forms.View.Details;
            // 
            // WorkGroupBox
            // 
            this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkGroupBox.Controls.Add(this.queryButton);
            this.WorkGroupBox.Controls.Add(this.numberBoxGold2);
            this.WorkGroupBox.Controls.Add(this.numberBoxGold1);
            this.WorkGroupBox.Controls.Add(this.label2);
            this.WorkGroupBox.Controls.Add(this.label1);
            this.WorkGroupBox.Controls.Add(this.groupBoxGold3);
            this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.WorkGroupBox.Location = new System.Drawing.Point(0, -7);
            this.WorkGroupBox.Name = "WorkGroupBox";
            this.WorkGroupBox.Size = new System.Drawing.Size(694, 383);
            this.WorkGroupBox.TabIndex = 0;
            this.WorkGroupBox.TabStop = false;
            this.WorkGroupBox.Tag = "FULL";
            // 
            // queryButton
            // 
            this.queryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.queryButton.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.queryButton.Location = new System.Drawing.Point(540, 332);
            this.queryButton.Name = "queryButton";
            this.queryButton.Size = new System.Drawing.Size(75, 23);
            this.queryButton.TabIndex = 5;
            this.queryButton.Text = "查询(&Q)";
            this.queryButton.UseVisualStyleBackColor = true;
            this.queryButton.Click += new System.EventHandler(this.queryButton_Click);
            // 
            // numberBoxGold2
            // 
            this.numberBoxGold2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numberBoxGold2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.numberBoxGold2.IntDigit = 13;
            this.numberBoxGold2.IsFloat = true;
            this.numberBoxGold2.IsNotInNegative = false;
            this.numberBoxGold2.IsNotNull = false;
            this.numberBoxGold2.IsNull = false;
            this.numberBoxGold2.IsPostCode = false;
            this.numberBoxGold2.IsTelephone = false;
            this.numberBoxGold2.Location = new System.Drawing.Point(118, 335);
            this.numberBoxGold2.MaxLength = 0;
            this.numberBoxGold2.Name = "numberBoxGold2";
            this.numberBoxGold2.Size = new System.Drawing.Size(100, 21);
            this.numberBoxGold2.TabIndex = 4;
            this.numberBoxGold2.TagLabel = "";
            this.numberBoxGold2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numberBoxGold1
            // 
            this.numberBoxGold1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numberBoxGold1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.numberBoxGold1.IntDigit = 13;
            this.numberBoxGold1.IsFloat = true;
            this.numberBoxGold1.IsNotInNegative = false;
            this.numberBoxGold1.IsNotNull = false;
            this.numberBoxGold1.IsNull = false;
            this.numberBoxGold1.IsPostCode = false;
            this.numberBoxGold1.IsTelephone = false;
            this.numberBoxGold1.Location = new System.Drawing.Point(388, 335);
            this.numberBoxGold1.MaxLength = 0;
            this.numberBoxGold1.Name = "numberBoxGold1";
            this.numberBoxGold1.Size = new System.Drawing.Size(100, 21);
            this.numberBoxGold1.TabIndex = 3;
            this.numberBoxGold1.TagLabel = "";
            this.numberBoxGold1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label2.Location = new System.Drawing.Point(20, 338);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "开空仓盈亏合计：";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.label1.Location = new System.Drawing.Point(290, 338);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "开多仓盈亏合计：";
            // 
            // faverFrmControl1
            // 
            this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
            this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.faverFrmControl1.Location = new System.Drawing.Point(585, 12);
            this.faverFrmControl1.Name = "faverFrmControl1";
            this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
            this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.faverFrmControl1.TabIndex = 13;
            this.faverFrmControl1.TabStop = false;
            // 
            // Query_NowTimePosi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 379);
            this.Controls.Add(this.WorkGroupBox);
            this.Name = "Query_NowTimePosi";
            this.Text = "客户经理管理";
            this.groupBoxGold3.ResumeLayout(false);
            this.WorkGroupBox.ResumeLayout(false);
            this.WorkGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
