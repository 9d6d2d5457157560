using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace veldadex.transAIPGS.form
{
	/// <summary>
	/// FrmPickupGoodsCancle 的摘要说明。
	/// </summary>
	public class FrmPickupGoodsCancle :veldadex.trans.form.NormalBaseForm
	{
		private const string sColumnName = "account_no,local_sheet_no,protocol_id,aip_prod_code,aip_prod_name,pickup_prod_code,pickup_prod_name,app_amount,add_bal,is_agency,agency_name,agency_papers,agency_card,order_pickup_branch_id,order_pickup_branch_name,order_pickup_branch_addr,order_pickup_branch_phone,order_breach_cost,trade_date,pickup_date,c_exch_time,pickup_state,term_type,add_amount,pickup_end_date";
		private const string sColumnText = "储蓄账户,预约提金流水号,积存协议号,积存产品代码,积存产品名称,提取产品代码,提取产品名称,提取重量(克),应补差价(元),是否委托代理提金,受托提货人客户名称,受托提货人证件类型,受托提货人证件号码,提取网点机构号,提取网点名称,提金网点地址,提金网点电话,预提违约手续费(元),申请提交日期,提取日期,撤销时间,提取状态,交易渠道,应补重量(克),提金结束日期";
		private const string sColumnWidth = "120,120,100,120,120,120,100,100,100,150,150,150,150,150,150,150,150,150,100,100,100,100,100,100,120";
		private System.Windows.Forms.GroupBox WorkGroupBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private veldadex.control.DataGridViewGold lvResult;
		private veldadex.control.TextBoxKeyBoard keyPickPwd;
		private System.Windows.Forms.Button btnSubmit;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label lab_local_sheet_no;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label local_sheet_no;
		private System.Windows.Forms.Label app_amount;
		private System.Windows.Forms.Label lbTradeDate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lbPickupEndDate;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label pickup_state;
		private System.Windows.Forms.Label lbAddBal;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label order_pickup_branch_name;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label pickup_prod_name;
		private control.ComboBoxChar cmbAccountNo;
		private veldadex.control.query.LabelQryImp customerName;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label certNum;
		private System.Windows.Forms.Label certType;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private veldadex.control.TextBoxChar txtLocalSheetNo;
		private System.Windows.Forms.Label label12;
		private veldadex.control.DateTimePickerGold dateEnd;
		private veldadex.control.query.LabelQueryImp labelQueryImp3;
		private veldadex.control.query.LabelQueryImp labelQueryImp2;
		private veldadex.control.DateTimePickerGold dateStart;
		private System.Windows.Forms.Button btnQuery;
		private veldadex.control.TextBoxKeyBoard keyExchPwd;
		private System.Windows.Forms.Label label13;
		private veldadex.control.FaverFrmControl faverFrmControl1;

		veldadex.transPIM.msg.req.ReqT8008002 req8008002 = new veldadex.transPIM.msg.req.ReqT8008002();
		veldadex.transPIM.msg.rsp.RspT8008002 rsp8008002 = new veldadex.transPIM.msg.rsp.RspT8008002();

		veldadex.transAIPGS.msg.req.ReqT8200121 req8200121 = new veldadex.transAIPGS.msg.req.ReqT8200121();
		veldadex.transAIPGS.msg.rsp.RspT8200121 rsp8200121 = new veldadex.transAIPGS.msg.rsp.RspT8200121();   

		//交易对象
		veldadex.transAIPGS.msg.req.ReqT8200054 req8200054 = new veldadex.transAIPGS.msg.req.ReqT8200054();
		veldadex.transAIPGS.msg.rsp.RspT8200054 rsp8200054 = new veldadex.transAIPGS.msg.rsp.RspT8200054(); 

		veldadex.trans.msg.ArrayListMsg almFieldName =  new veldadex.trans.msg.ArrayListMsg();

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmPickupGoodsCancle()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();		
		}

		public void Init()
		{		
			faverFrmControl1.menueItemInfo = this.menuItemInfo;
			faverFrmControl1.BackColor = this.faverFrmBackColor;
			faverFrmControl1.pic_name = this.pic_name;
			if(this.pic_name == "redheart")
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.redheart;	
			}
			else
			{
				faverFrmControl1.Image = global::veldadex.Properties.Resources.grayheart;
			}
		}

		/// <summary>
		/// 显示窗口
		/// </summary>
		/// <param name="m_sParem">参数</param>
		public void ShowForm(String m_sParem)
		{
			//将窗体显示
			this.Show();

			Init();
	
			//储蓄账户
			veldadex.dbcache.DBCache.SetAipCmbAccountNo(this.cmbAccountNo,Global.GReqHead.user_id);
			veldadex.dbcache.DBCache.SetAipCustomerInfo(this.customerName,this.certType,this.certNum,Global.GReqHead.user_id);

			//查询结果列表初始化
			this.almFieldName = new veldadex.trans.msg.ArrayListMsg(sColumnName.Replace(',',Constant.SEPARATOR_RECORD[0]));
			veldadex.trans.msg.ArrayListMsg almColumnName = new veldadex.trans.msg.ArrayListMsg(sColumnText.Replace(',',Constant.SEPARATOR_RECORD[0]));
			veldadex.trans.msg.ArrayListMsg width =  new veldadex.trans.msg.ArrayListMsg(sColumnWidth.Replace(',',Constant.SEPARATOR_RECORD[0]));		
			lvResult.AddColumn(this.almFieldName,almColumnName);					
			lvResult.SetColumnWidth(this.almFieldName,width);
			lvResult.SetColumnAlign(almFieldName, "3");

		    //清除输入项
		    ClearInputs();
		    //设置控件初始化状态
			setControlEnable(false);
			dateStart.Value=DateTime.Now;
			dateEnd.Value=DateTime.Now;
		}
		
		private void setControlEnable(bool b)
		{
			keyExchPwd.Enabled = b;
			keyPickPwd.Enabled = b;
		}

        /// <summary>
        /// 清除输入项
        /// </summary>
		private void ClearInputs()
		{
			this.local_sheet_no.Text = "-";
			this.app_amount.Text = "-";
			this.lbTradeDate.Text = "-";
			this.lbPickupEndDate.Text = "-";
			this.pickup_state.Text = "-";
			this.lbAddBal.Text = "-";
			this.order_pickup_branch_name.Text = "-";
			this.pickup_prod_name.Text = "-";

			keyPickPwd.Text = "";
			keyExchPwd.Text = "";
		}
		//输入完整性检查
		private bool CheckInputs()
		{
			if(cmbAccountNo.SelectedIndex < 0)
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请选择一个储蓄账户");
				cmbAccountNo.Focus();
				return false;
			}
			else if (local_sheet_no.Text.Equals("-")|| local_sheet_no.Text.Length < 1 )
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请选择预约提金记录");
				return false;
			} 
			else if (!this.pickup_state.Tag.ToString().Equals("1"))
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请选择提取状态为:待提 的申请");
				return false;
			}
			else if(!(keyPickPwd.Text.Length>0))
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请输入提金密码");
				keyPickPwd.Focus();
				return false;
			}
			else
			{
				if(Global.CHECK_PWD_LENGTH!=0)
				{
					if(!(keyPickPwd.Text.Length==Global.CHECK_PWD_LENGTH))
					{
						veldadex.comm.CommUtil.ShowInfoMsg("提金密码只能是"+Global.CHECK_PWD_LENGTH+"位！");
						keyPickPwd.Focus();
						return false;				
					}
				}
				if(keyExchPwd.Visible)
				{
					if(keyExchPwd.Visible) 
					{
						if(!(keyExchPwd.Text.Length>0))
						{
							veldadex.comm.CommUtil.ShowInfoMsg("请输入贵金属交易密码");
							keyExchPwd.Focus();
							return false;
						}
						else if(Global.CHECK_PWD_LENGTH!=0)
						{
							if(!(keyExchPwd.Text.Length==Global.CHECK_PWD_LENGTH))
							{
								veldadex.comm.CommUtil.ShowInfoMsg("贵金属交易密码只能是"+Global.CHECK_PWD_LENGTH+"位！");
								keyExchPwd.Focus();
								return false;
							}
						}
					}
				}
			}
			return true;
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{		
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.WorkGroupBox = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.pickup_prod_name = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.order_pickup_branch_name = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lbAddBal = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.pickup_state = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lbPickupEndDate = new System.Windows.Forms.Label();
			this.lbTradeDate = new System.Windows.Forms.Label();
			this.app_amount = new System.Windows.Forms.Label();
			this.local_sheet_no = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lab_local_sheet_no = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.keyExchPwd = new veldadex.control.TextBoxKeyBoard();
			this.label13 = new System.Windows.Forms.Label();
			this.keyPickPwd = new veldadex.control.TextBoxKeyBoard();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lvResult = new veldadex.control.DataGridViewGold();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.dateEnd = new veldadex.control.DateTimePickerGold();
			this.btnQuery = new System.Windows.Forms.Button();
			this.labelQueryImp3 = new veldadex.control.query.LabelQueryImp();
			this.labelQueryImp2 = new veldadex.control.query.LabelQueryImp();
			this.dateStart = new veldadex.control.DateTimePickerGold();
			this.txtLocalSheetNo = new veldadex.control.TextBoxChar();
			this.customerName = new veldadex.control.query.LabelQryImp();
			this.label19 = new System.Windows.Forms.Label();
			this.certNum = new System.Windows.Forms.Label();
			this.certType = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cmbAccountNo = new veldadex.control.ComboBoxChar();
			this.label12 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.faverFrmControl1 = new veldadex.control.FaverFrmControl();
			this.WorkGroupBox.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvResult)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
			this.WorkGroupBox.Controls.Add(this.faverFrmControl1);
			this.WorkGroupBox.Controls.Add(this.groupBox5);
			this.WorkGroupBox.Controls.Add(this.groupBox4);
			this.WorkGroupBox.Controls.Add(this.groupBox3);
			this.WorkGroupBox.Controls.Add(this.groupBox2);
			this.WorkGroupBox.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.WorkGroupBox.Location = new System.Drawing.Point(7, 3);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(1003, 443);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.pickup_prod_name);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.order_pickup_branch_name);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.lbAddBal);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.pickup_state);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.lbPickupEndDate);
			this.groupBox5.Controls.Add(this.lbTradeDate);
			this.groupBox5.Controls.Add(this.app_amount);
			this.groupBox5.Controls.Add(this.local_sheet_no);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.lab_local_sheet_no);
			this.groupBox5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBox5.Location = new System.Drawing.Point(6, 324);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(991, 65);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "详细信息";
			// 
			// pickup_prod_name
			// 
			this.pickup_prod_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pickup_prod_name.AutoSize = true;
			this.pickup_prod_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.pickup_prod_name.Location = new System.Drawing.Point(840, 43);
			this.pickup_prod_name.Name = "pickup_prod_name";
			this.pickup_prod_name.Size = new System.Drawing.Size(11, 12);
			this.pickup_prod_name.TabIndex = 15;
			this.pickup_prod_name.Text = "-";
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label9.AutoSize = true;
			this.label9.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label9.Location = new System.Drawing.Point(749, 43);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(89, 12);
			this.label9.TabIndex = 14;
			this.label9.Text = "提取产品名称：";
			// 
			// order_pickup_branch_name
			// 
			this.order_pickup_branch_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.order_pickup_branch_name.AutoSize = true;
			this.order_pickup_branch_name.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.order_pickup_branch_name.Location = new System.Drawing.Point(839, 18);
			this.order_pickup_branch_name.Name = "order_pickup_branch_name";
			this.order_pickup_branch_name.Size = new System.Drawing.Size(11, 12);
			this.order_pickup_branch_name.TabIndex = 13;
			this.order_pickup_branch_name.Text = "-";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label8.AutoSize = true;
			this.label8.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label8.Location = new System.Drawing.Point(749, 18);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(89, 12);
			this.label8.TabIndex = 12;
			this.label8.Text = "提取网点名称：";
			// 
			// lbAddBal
			// 
			this.lbAddBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbAddBal.AutoSize = true;
			this.lbAddBal.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbAddBal.Location = new System.Drawing.Point(625, 41);
			this.lbAddBal.Name = "lbAddBal";
			this.lbAddBal.Size = new System.Drawing.Size(11, 12);
			this.lbAddBal.TabIndex = 11;
			this.lbAddBal.Text = "-";
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label7.Location = new System.Drawing.Point(532, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(89, 12);
			this.label7.TabIndex = 10;
			this.label7.Text = "应补差价(元)：";
			// 
			// pickup_state
			// 
			this.pickup_state.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pickup_state.AutoSize = true;
			this.pickup_state.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.pickup_state.Location = new System.Drawing.Point(411, 43);
			this.pickup_state.Name = "pickup_state";
			this.pickup_state.Size = new System.Drawing.Size(11, 12);
			this.pickup_state.TabIndex = 9;
			this.pickup_state.Text = "-";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.label6.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label6.Location = new System.Drawing.Point(346, 43);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 12);
			this.label6.TabIndex = 8;
			this.label6.Text = "提取状态：";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.label5.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label5.Location = new System.Drawing.Point(48, 43);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(89, 12);
			this.label5.TabIndex = 7;
			this.label5.Text = "提金结束日期：";
			// 
			// lbPickupEndDate
			// 
			this.lbPickupEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbPickupEndDate.AutoSize = true;
			this.lbPickupEndDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbPickupEndDate.Location = new System.Drawing.Point(143, 43);
			this.lbPickupEndDate.Name = "lbPickupEndDate";
			this.lbPickupEndDate.Size = new System.Drawing.Size(11, 12);
			this.lbPickupEndDate.TabIndex = 6;
			this.lbPickupEndDate.Text = "-";
			// 
			// lbTradeDate
			// 
			this.lbTradeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbTradeDate.AutoSize = true;
			this.lbTradeDate.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lbTradeDate.Location = new System.Drawing.Point(625, 18);
			this.lbTradeDate.Name = "lbTradeDate";
			this.lbTradeDate.Size = new System.Drawing.Size(11, 12);
			this.lbTradeDate.TabIndex = 5;
			this.lbTradeDate.Text = "-";
			// 
			// app_amount
			// 
			this.app_amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.app_amount.AutoSize = true;
			this.app_amount.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.app_amount.Location = new System.Drawing.Point(411, 18);
			this.app_amount.Name = "app_amount";
			this.app_amount.Size = new System.Drawing.Size(11, 12);
			this.app_amount.TabIndex = 4;
			this.app_amount.Text = "-";
			// 
			// local_sheet_no
			// 
			this.local_sheet_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.local_sheet_no.AutoSize = true;
			this.local_sheet_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.local_sheet_no.Location = new System.Drawing.Point(143, 18);
			this.local_sheet_no.Name = "local_sheet_no";
			this.local_sheet_no.Size = new System.Drawing.Size(11, 12);
			this.local_sheet_no.TabIndex = 3;
			this.local_sheet_no.Text = "-";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label4.Location = new System.Drawing.Point(532, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "申请提交日期：";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label3.Location = new System.Drawing.Point(322, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(89, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "提取重量(克)：";
			// 
			// lab_local_sheet_no
			// 
			this.lab_local_sheet_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lab_local_sheet_no.AutoSize = true;
			this.lab_local_sheet_no.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lab_local_sheet_no.Location = new System.Drawing.Point(60, 18);
			this.lab_local_sheet_no.Name = "lab_local_sheet_no";
			this.lab_local_sheet_no.Size = new System.Drawing.Size(77, 12);
			this.lab_local_sheet_no.TabIndex = 0;
			this.lab_local_sheet_no.Text = "提金流水号：";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.btnSubmit);
			this.groupBox4.Controls.Add(this.keyExchPwd);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.keyPickPwd);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.ForeColor = System.Drawing.Color.Black;
			this.groupBox4.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBox4.Location = new System.Drawing.Point(6, 394);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(991, 44);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "操作";
			// 
			// btnSubmit
			// 
			this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSubmit.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnSubmit.Location = new System.Drawing.Point(839, 14);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(133, 23);
			this.btnSubmit.TabIndex = 2;
			this.btnSubmit.Text = "预约提金申请撤销(&O)";
			this.btnSubmit.UseVisualStyleBackColor = true;
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// keyExchPwd
			// 
			this.keyExchPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.keyExchPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.keyExchPwd.IsNull = true;
			this.keyExchPwd.Location = new System.Drawing.Point(367, 14);
			this.keyExchPwd.MaxLength = 6;
			this.keyExchPwd.Name = "keyExchPwd";
			this.keyExchPwd.Size = new System.Drawing.Size(166, 21);
			this.keyExchPwd.TabIndex = 1;
			this.keyExchPwd.TabStop = true;
			this.keyExchPwd.Tag = "take_pwd";
			this.keyExchPwd.TagLabel = "密码";
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label13.AutoSize = true;
			this.label13.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label13.Location = new System.Drawing.Point(266, 18);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(107, 12);
			this.label13.TabIndex = 0;
			this.label13.Text = "*贵金属交易密码：";
			// 
			// keyPickPwd
			// 
			this.keyPickPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.keyPickPwd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.keyPickPwd.IsNull = true;
			this.keyPickPwd.Location = new System.Drawing.Point(82, 15);
			this.keyPickPwd.MaxLength = 6;
			this.keyPickPwd.Name = "keyPickPwd";
			this.keyPickPwd.Size = new System.Drawing.Size(166, 21);
			this.keyPickPwd.TabIndex = 0;
			this.keyPickPwd.TabStop = true;
			this.keyPickPwd.Tag = "take_pwd";
			this.keyPickPwd.TagLabel = "密码";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label2.Location = new System.Drawing.Point(17, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "*提金密码：";
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Controls.Add(this.lvResult);
			this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBox3.Location = new System.Drawing.Point(7, 123);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(990, 195);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "提金申请明细";
			// 
			// lvResult
			// 
			this.lvResult.AllowUserToAddRows = false;
			this.lvResult.AllowUserToDeleteRows = false;
			this.lvResult.AllowUserToOrderColumns = true;
			this.lvResult.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
			this.lvResult.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.lvResult.AutoSaveConfig = true;
			this.lvResult.CheckBoxes = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.lvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.lvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.lvResult.ConfigName = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.lvResult.DefaultCellStyle = dataGridViewCellStyle3;
			this.lvResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvResult.ExcelTableName = "数据列表";
			this.lvResult.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.lvResult.IsDispInvRowColor = true;
			this.lvResult.IsViewRowNum = true;
			this.lvResult.LeaveChecked = true;
			this.lvResult.Location = new System.Drawing.Point(3, 17);
			this.lvResult.Name = "lvResult";
			this.lvResult.ReadOnly = true;
			this.lvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.lvResult.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.lvResult.RowTemplate.Height = 23;
			this.lvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.lvResult.ShowContextMenuStrip = true;
			this.lvResult.Size = new System.Drawing.Size(984, 175);
			this.lvResult.StartRowNum = 0;
			this.lvResult.TabIndex = 0;
			this.lvResult.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lvResult_CellMouseClick);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.btnClose);
			this.groupBox2.Controls.Add(this.dateEnd);
			this.groupBox2.Controls.Add(this.btnQuery);
			this.groupBox2.Controls.Add(this.labelQueryImp3);
			this.groupBox2.Controls.Add(this.labelQueryImp2);
			this.groupBox2.Controls.Add(this.dateStart);
			this.groupBox2.Controls.Add(this.txtLocalSheetNo);
			this.groupBox2.Controls.Add(this.customerName);
			this.groupBox2.Controls.Add(this.label19);
			this.groupBox2.Controls.Add(this.certNum);
			this.groupBox2.Controls.Add(this.certType);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.cmbAccountNo);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.groupBox2.Location = new System.Drawing.Point(7, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(893, 109);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "查询条件";
			// 
			// btnClose
			// 
			this.btnClose.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnClose.Location = new System.Drawing.Point(500, 77);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(85, 23);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "关闭(&C)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// dateEnd
			// 
			this.dateEnd.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dateEnd.Location = new System.Drawing.Point(631, 50);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(158, 21);
			this.dateEnd.TabIndex = 3;
			// 
			// btnQuery
			// 
			this.btnQuery.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.btnQuery.Location = new System.Drawing.Point(374, 77);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(85, 23);
			this.btnQuery.TabIndex = 4;
			this.btnQuery.Text = "查询(&Q)";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// labelQueryImp3
			// 
			this.labelQueryImp3.AutoSize = true;
			this.labelQueryImp3.ControlValue = "结束日期：";
			this.labelQueryImp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp3.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp3.Location = new System.Drawing.Point(553, 55);
			this.labelQueryImp3.Name = "labelQueryImp3";
			this.labelQueryImp3.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp3.TabIndex = 83;
			this.labelQueryImp3.Text = "结束日期：";
			this.labelQueryImp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQueryImp2
			// 
			this.labelQueryImp2.AutoSize = true;
			this.labelQueryImp2.ControlValue = "开始日期：";
			this.labelQueryImp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelQueryImp2.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.labelQueryImp2.Location = new System.Drawing.Point(305, 55);
			this.labelQueryImp2.Name = "labelQueryImp2";
			this.labelQueryImp2.Size = new System.Drawing.Size(65, 12);
			this.labelQueryImp2.TabIndex = 82;
			this.labelQueryImp2.Text = "开始日期：";
			this.labelQueryImp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateStart
			// 
			this.dateStart.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.dateStart.Location = new System.Drawing.Point(374, 50);
			this.dateStart.Name = "dateStart";
			this.dateStart.Size = new System.Drawing.Size(158, 21);
			this.dateStart.TabIndex = 2;
			// 
			// txtLocalSheetNo
			// 
			this.txtLocalSheetNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.txtLocalSheetNo.IsNotNull=false;
			this.txtLocalSheetNo.IsNull = false;
			this.txtLocalSheetNo.IsPostCode = false;
			this.txtLocalSheetNo.IsTelephone = false;
			this.txtLocalSheetNo.Location = new System.Drawing.Point(136, 50);
			this.txtLocalSheetNo.MaxLength = 18;
			this.txtLocalSheetNo.Name = "txtLocalSheetNo";
			this.txtLocalSheetNo.Size = new System.Drawing.Size(158, 21);
			this.txtLocalSheetNo.TabIndex = 1;
			this.txtLocalSheetNo.TagLabel = "";
			this.txtLocalSheetNo.TextToLower = false;
			// 
			// customerName
			// 
			this.customerName.AutoSize = true;
			this.customerName.ControlValue = "-";
			this.customerName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.customerName.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.customerName.Location = new System.Drawing.Point(365, 24);
			this.customerName.Name = "customerName";
			this.customerName.Size = new System.Drawing.Size(11, 12);
			this.customerName.TabIndex = 79;
			this.customerName.Tag = "name";
			this.customerName.Text = "-";
			this.customerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label19.Location = new System.Drawing.Point(305, 24);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(65, 12);
			this.label19.TabIndex = 78;
			this.label19.Text = "客户姓名：";
			// 
			// certNum
			// 
			this.certNum.AutoSize = true;
			this.certNum.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.certNum.Location = new System.Drawing.Point(727, 24);
			this.certNum.Name = "certNum";
			this.certNum.Size = new System.Drawing.Size(17, 12);
			this.certNum.TabIndex = 77;
			this.certNum.Tag = "cert_num";
			this.certNum.Text = "－";
			// 
			// certType
			// 
			this.certType.AutoSize = true;
			this.certType.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.certType.Location = new System.Drawing.Point(530, 24);
			this.certType.Name = "certType";
			this.certType.Size = new System.Drawing.Size(17, 12);
			this.certType.TabIndex = 76;
			this.certType.Tag = "cert_type";
			this.certType.Text = "－";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label10.Location = new System.Drawing.Point(669, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(65, 12);
			this.label10.TabIndex = 75;
			this.label10.Text = "证件号码：";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label11.Location = new System.Drawing.Point(472, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 74;
			this.label11.Text = "证件类型：";
			// 
			// cmbAccountNo
			// 
			this.cmbAccountNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAccountNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAccountNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbAccountNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAccountNo.FormattingEnabled = true;
			this.cmbAccountNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.cmbAccountNo.IsNotNull = false;
			this.cmbAccountNo.IsNull = false;
			this.cmbAccountNo.Location = new System.Drawing.Point(136, 20);
			this.cmbAccountNo.Name = "cmbAccountNo";
			this.cmbAccountNo.SelectedItemValue = "";
			this.cmbAccountNo.Size = new System.Drawing.Size(158, 22);
			this.cmbAccountNo.TabIndex = 0;
			this.cmbAccountNo.TagLabel = "";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label12.Location = new System.Drawing.Point(39, 54);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(101, 12);
			this.label12.TabIndex = 0;
			this.label12.Text = "预约提金流水号：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.label1.Location = new System.Drawing.Point(59, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "*储蓄账户：";
			// 
			// faverFrmControl1
			// 
			this.faverFrmControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.faverFrmControl1.BackColor = System.Drawing.Color.Transparent;
			this.faverFrmControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
			this.faverFrmControl1.Location = new System.Drawing.Point(906, 22);
			this.faverFrmControl1.Name = "faverFrmControl1";
			this.faverFrmControl1.Size = new System.Drawing.Size(88, 22);
			this.faverFrmControl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.faverFrmControl1.TabIndex = 39;
			this.faverFrmControl1.TabStop = false;
			// 
			// FrmPickupGoodsCancle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(182)))), ((int)(((byte)(228)))));
			this.ClientSize = new System.Drawing.Size(1022, 458);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "FrmPickupGoodsCancle";
			this.Text = "FrmPickupGoodsCancle";
			this.WorkGroupBox.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvResult)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.faverFrmControl1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//查询
		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			if(cmbAccountNo.SelectedIndex < 0)
			{
				veldadex.comm.CommUtil.ShowInfoMsg("请选择一个储蓄账户！");
				cmbAccountNo.Focus();
				return;
			}
			
			if(System.DateTime.Compare(dateStart.Value.Date,dateEnd.Value.Date) > 0)
			{
				veldadex.comm.CommUtil.ShowInfoMsg("查询开始日期不能大于结束日期！");
				return;
			}

			req8200121 = new veldadex.transAIPGS.msg.req.ReqT8200121();
			rsp8200121 = new veldadex.transAIPGS.msg.rsp.RspT8200121();

			req8200121.account_no = cmbAccountNo.SelectedItemValue;
			req8200121.end_date = dateEnd.Value.ToString("yyyyMMdd");
			req8200121.start_date = dateStart.Value.ToString("yyyyMMdd");
			if(txtLocalSheetNo.TextLength>0)
				req8200121.local_sheet_no = txtLocalSheetNo.Text.Trim(); 

			veldadex.trans.msg.MsgUtil.TransForNormal(req8200121,rsp8200121);
			
			if(veldadex.trans.msg.MsgUtil.CheckRspCode(rsp8200121)) 
			{		
				veldadex.trans.msg.ArrayListMsg tempAlmFieldName = new veldadex.trans.msg.ArrayListMsg();
				foreach(veldadex.trans.msg.ArrayListMsg almRecord in rsp8200121.alm_aip_take_flow)
				{
					veldadex.trans.msg.ArrayListMsg tempRecord = new veldadex.trans.msg.ArrayListMsg();
					tempRecord.Add(System.Convert.ToString(almRecord[0]));	 
					tempRecord.Add(System.Convert.ToString(almRecord[21]));  
					tempRecord.Add(System.Convert.ToString(almRecord[1]));  
					tempRecord.Add(System.Convert.ToString(almRecord[2]));  
					tempRecord.Add(System.Convert.ToString(almRecord[3]));  
					tempRecord.Add(System.Convert.ToString(almRecord[4]));  
					tempRecord.Add(System.Convert.ToString(almRecord[5]));   
					tempRecord.Add(veldadex.comm.CommUtil.FormatWeight(almRecord[6].ToString(),4));  
					tempRecord.Add(veldadex.comm.CommUtil.FormatFund(almRecord[7].ToString()));  
					tempRecord.Add(veldadex.dbcache.DBCache.GetCodeDesc("yes_no ",System.Convert.ToString(almRecord[8])));  
					tempRecord.Add(System.Convert.ToString(almRecord[9]));  
					tempRecord.Add(veldadex.dbcache.DBCache.GetCodeDesc("m_cert_type",System.Convert.ToString(almRecord[10])));  
					tempRecord.Add(System.Convert.ToString(almRecord[11]));   
					tempRecord.Add(System.Convert.ToString(almRecord[12]));  
					tempRecord.Add(System.Convert.ToString(almRecord[13]));   
					tempRecord.Add(System.Convert.ToString(almRecord[14]));  
					tempRecord.Add(System.Convert.ToString(almRecord[15]));  
					tempRecord.Add(veldadex.comm.CommUtil.FormatFund(almRecord[16].ToString()));   
					tempRecord.Add(veldadex.comm.CommUtil.FormatDateTime(almRecord[17].ToString()));   
					tempRecord.Add(veldadex.comm.CommUtil.FormatDateTime(almRecord[18].ToString()));   
					tempRecord.Add(veldadex.comm.CommUtil.FormatDateTime(almRecord[19].ToString()));  
					tempRecord.Add(veldadex.dbcache.DBCache.GetCodeDesc("order_agency_state",System.Convert.ToString(almRecord[20]))); 
					tempRecord.Add(System.Convert.ToString(almRecord[22]));    
					tempRecord.Add(veldadex.comm.CommUtil.FormatWeight(almRecord[23].ToString(),4));    
					tempRecord.Add(veldadex.comm.CommUtil.FormatDateTime(almRecord[24].ToString()));    
					tempAlmFieldName.Add(tempRecord);
				}
				
				lvResult.AddData(almFieldName,tempAlmFieldName);

				//清空前一次选择的结果
				if(lvResult.Rows.Count>0 && lvResult.SelectedRows.Count>0)
					lvResult.Rows[0].Selected=false;	
			}
		}

		//退出
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//体检用户输入的交易参数
		private void btnSubmit_Click(object sender, System.EventArgs e)
		{	
			//检查输入
			if(CheckInputs())
			{
				string warnInfo = "";
				
				warnInfo ="确认取消预约提金信息？ \n\n"+
					"储蓄账户："+cmbAccountNo.SelectedItemValue+"\n\n"+
					"提金流水号："+this.local_sheet_no.Text.Trim()+"\n\n"+
					"提金产品："+this.pickup_prod_name.Text.Trim()+"\n\n"+
					"提金重量："+this.app_amount.Text.Trim()+" 克\n\n"+
					"提金网点名称："+this.order_pickup_branch_name.Text.Trim()+"\n\n"+
					"申请提交日期："+this.lbTradeDate.Text.Trim()+"\n\n"+
					"提金结束日期："+this.lbPickupEndDate.Text.Trim()+"\n\n";

				if(veldadex.comm.CommUtil.ShowYesNoMsg(warnInfo) == DialogResult.Yes)
				{
					req8200054 = new veldadex.transAIPGS.msg.req.ReqT8200054();
					rsp8200054 = new veldadex.transAIPGS.msg.rsp.RspT8200054();

					if(keyExchPwd.Visible)
					{
						req8200054.customer_type = Global.AccountType;		
						req8200054.is_ver_pwd = 1;
						req8200054.exch_pwd =  veldadex.security.CSecurity.CreateSecurityInstanceDefault().Encrypt(keyExchPwd.Text.Trim(),"0");

					}
					else
						req8200054.customer_type = "2";

					req8200054.account_no =  this.cmbAccountNo.SelectedItemValue;
					req8200054.take_pwd =  veldadex.security.CSecurity.CreateSecurityInstanceDefault().Encrypt(keyPickPwd.Text.Trim(),"0");
					req8200054.local_sheet_no = this.local_sheet_no.Text.Trim();
					veldadex.trans.msg.MsgUtil.TransForNormal(req8200054,rsp8200054);	
					
					if(veldadex.trans.msg.MsgUtil.CheckRspCode(rsp8200054)) 
					{	
						veldadex.comm.CommUtil.ShowInfoMsg("预约提金流水号:"+this.local_sheet_no.Text.Trim()+"\n\n撤销成功！");

						ClearInputs();

						this.btnQuery_Click(null,null);
					}
					else
					{
						keyExchPwd.Text=string.Empty;
						keyPickPwd.Text=string.Empty;
					}
				}	

			}
		}

		private void lvResult_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(e!=null && e.RowIndex>=0 || e==null)
			{	
				//清除输入项
				ClearInputs();
				this.setControlEnable(true);
				//显示选中记录
				int rowIndex = lvResult.CurrentCell.RowIndex;
				this.local_sheet_no.Text = lvResult["local_sheet_no",rowIndex].Value.ToString();
				this.app_amount.Text = lvResult["app_amount",rowIndex].Value.ToString();
				this.lbTradeDate.Text = lvResult["trade_date",rowIndex].Value.ToString();			
				this.lbPickupEndDate.Text = lvResult["pickup_end_date",rowIndex].Value.ToString();
				this.pickup_state.Text = lvResult["pickup_state",rowIndex].Value.ToString();
				this.pickup_state.Tag = veldadex.dbcache.DBCache.GetCodeValue("order_agency_state",lvResult["pickup_state",rowIndex].Value.ToString());
				this.lbAddBal.Text = lvResult["add_bal",rowIndex].Value.ToString();
				this.order_pickup_branch_name.Text =  lvResult["order_pickup_branch_name",rowIndex].Value.ToString();
				this.pickup_prod_name.Text = lvResult["pickup_prod_name",rowIndex].Value.ToString();			
			}
		}
		
	}

}
