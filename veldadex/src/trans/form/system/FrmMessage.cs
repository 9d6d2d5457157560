/*
 * Shows a borderless, topmost notice that slides up at the bottom-right of the first screen's
 * working area, waits StayTime ms, then slides back down and disposes itself. Callers fill it
 * through one of the InitMessage overloads and then call ScrollShow, whose first Show raises Load
 * to place the form and arm timer2. Three timers run in a chain: timer1 grows the form until
 * heightMax, then starts timer2, which fires once and starts timer3 to shrink it. The view button
 * opens a detail window chosen by MessageType, and dragging the title area moves the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.comm;

namespace veldadex.trans.form.system
{
	/// <summary>
	/// 弹出公告界面
	/// </summary>
	public class FrmMessage : System.Windows.Forms.Form
	{
		private delegate void ShowRiskNotifyDetailDelegate(veldadex.broadcast.bcmsg.BcMsgRiskNotify BcMsg);

		/// <summary>
		/// Milliseconds between the end of the slide-up and the start of the slide-down.
		/// FrmMessage_Load copies it into timer2.Interval, so it must be set before ScrollShow
		/// runs.
		/// </summary>
		public int StayTime = 5000;
        
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;

		private System.Windows.Forms.Panel panel_bottom;
		private System.Windows.Forms.Panel panel_center_center;
		private System.Windows.Forms.Panel panel_title_right;
		private System.Windows.Forms.Panel panel_title_left;
		
		private System.Windows.Forms.Label lbTitle;

		/// <summary>
		/// MessageType picks the branch in btnView_Click, and MessageId is the key sent in that
		/// branch's request.
		/// </summary>
		private string MessageType = "";
		private string MessageId = "";
		private veldadex.broadcast.bcmsg.BcMsgRiskNotify BcMsg = new veldadex.broadcast.bcmsg.BcMsgRiskNotify();

		private veldadex.control.LabelGold MessageTitle;

		/// <summary>
		/// Cursor offset inside the title area at the moment of a left press, used while dragging.
		/// </summary>
		private Point MyPoint = new Point();

		private veldadex.control.MyButton btnClose;
		private veldadex.control.MyButton btnView;
		private veldadex.control.TextBoxChar textBoxChar1;

		private int heightMax;
	
		public int HeightMax
		{
			get{return heightMax;}
			set{heightMax = value;}
		}
		
		private int widthMax;

		public int WidthMax
		{
			get{return widthMax;}
			set{widthMax = value;}
		}

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmMessage()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Layout stays suspended for the whole slide-up and resumes only in ScrollUp's
			// finishing branch.
			this.SuspendLayout();
			// Captures the designer height before ScrollShow sets it to 10. This is the target that
			// ScrollUp grows to, and HeightMax can override it before showing.
			this.heightMax = this.Height;     
			// FrmMessage_Load subtracts this from the working-area width to get the left edge.
			this.widthMax = this.Width;     

			this.SetBkImg(this.panel_title_left,"BackgroundTitleLeft.bmp");
			this.SetBkImg(this.panel_title_right,"BackgroundTitleRight.bmp");
			
			this.SetBkImg(this.panel_center_center,"bgImg.bmp");
			this.SetBkImg(this.panel_bottom,"ToolBarBackground.bmp");
	
			this.SetBkImg(this.btnClose,"CloseButton_Normal.bmp");
			this.SetBkImg(this.btnView,"IMButton_Disable.bmp");
			this.MessageTitle.Text = "";
			
			this.Load += new EventHandler(FrmMessage_Load);
			this.timer1.Tick += new EventHandler(timer1_Tick);
			this.timer2.Tick += new EventHandler(timer2_Tick);
			this.timer3.Tick += new EventHandler(timer3_Tick);
			
			// textBoxChar1 is 1 px wide and sits outside panel_bottom's visible area, so the first
			// focus lands on a control the user cannot see.
			this.textBoxChar1.Focus();
		}

		private void btnClose_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        { 
            this.SetBkImg(this.btnClose,"CloseButton_Hover.bmp");
        }

		private void btnClose_MouseLeave(object sender, System.EventArgs e)
        { 
			this.SetBkImg(this.btnClose,"CloseButton_Normal.bmp");	
			// Handing focus to the parent panel takes it off the button once the pointer leaves.
			this.btnClose.Parent.Focus();
        }

		private void btnClose_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        { 
			this.SetBkImg(this.btnClose,"CloseButton_Down.bmp");	
        }

		private void btnClose_Click(object sender, System.EventArgs e)
		{
		   this.Close();
		}

		private void btnView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.SetBkImg(this.btnView,"IMButton_Default.bmp");
		}

		private void btnView_MouseLeave(object sender, System.EventArgs e)
		{
			this.SetBkImg(this.btnView,"IMButton_Disable.bmp");	
			this.btnView.Parent.Focus();
		}

		private void btnView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.SetBkImg(this.btnView,"IMButton_Down.bmp");	
		}

		/// <summary>
		/// Loads from the image folder under the startup path. If the file is missing, the control
		/// keeps its current background. A new Image is read from disk on every call, including
		/// each MouseMove.
		/// </summary>
		private void SetBkImg(System.Windows.Forms.Control c,string FileName)
		{
			string imgPath = System.Windows.Forms.Application.StartupPath + "\\image\\" + FileName;
			if(System.IO.File.Exists(imgPath))
				c.BackgroundImage = System.Drawing.Image.FromFile(imgPath.Replace('\\', '/'));
		}

		private void btnView_Click(object sender, System.EventArgs e)
		{
			// While the main form is hidden the click does nothing and the notice stays open.
			if(! Global.GMainForm.Visible)
				return;

            // This branch closes the notice without showing either detail window.
            if (MessageType == "RJDAffirm")
            {
                if (Global.DAYLIST_ISNOT_OPEN)
                    CommUtil.ShowInfoMsg("日结单查看界面已打开!");
                else
                    Global.GMainForm.TriggerOpenForm();

                this.Close();

                return;
            }

			// Created for every remaining type but shown only in the Bourse and default branches.
			FrmShowBulletin frm = new FrmShowBulletin();

			if(MessageType == "Bourse")
			{			
				ReqT8030 req = new ReqT8030();
				RspT8030 rsp = new RspT8030();

				req.oper_flag =1;	// 查询单条公告

				req.seq_no = MessageId;

				//交易所公告
				MsgUtil.TransForNormal(req,rsp);
				// Only the first result row is used. An empty result returns before the dialog and
				// leaves the notice open. Any other rsp_code still opens the dialog without
				// InitMessage.
				if(rsp.rsp_code =="00000000")
				{
					if(rsp.alm_result.Count<=0)
						return;

					foreach(ArrayListMsg alm in rsp.alm_result)
					{
						frm.InitMessage(
							alm[1]as string,//公告主题,
							alm[2]as string);//公告内容
						break;
					}
				}	
			
				frm.TopMost = true;
				// ShowDialog blocks here, so the Close at the end of the method runs only after
				// this dialog is dismissed.
				frm.ShowDialog();
			}
			else if(MessageType == "Risk")
			{
				FrmShowRiskNotify frmRiskNotify = new FrmShowRiskNotify();
				frmRiskNotify.TopMost = true;
				frmRiskNotify.InitMessage(BcMsg);
				frmRiskNotify.ShowDialog();
			}
			else
			{
				//平台公告
				if(MessageId!= string.Empty)
				{
					ReqT8010002 req = new ReqT8010002();
					RspT8010002 rsp = new RspT8010002();

					req.bulletin_id = MessageId ;
			
					MsgUtil.TransForNormal(req,rsp);

					if(MsgUtil.CheckRspCode(rsp) && rsp.alm_result_info.Count > 0)
					{
						// Only row 0 is used. Column 2 arrives URL-encoded as UTF-8 and is decoded
						// before display.
						ArrayListMsg alm = (ArrayListMsg)rsp.alm_result_info[0];
						frm.InitMessage(
							alm[1] as string,//公告主题,
							HttpUtility.UrlDecode(Convert.ToString(alm[2]),System.Text.Encoding.UTF8).ToString(),
							alm[4].ToString());//公告内容
					}
				}

				frm.TopMost = true;
				frm.ShowDialog();

			}
			// Reached after the chosen detail window returns.
			this.Close();
		}

		
		private void FrmMessage_Load(object sender, System.EventArgs e)
		{			
			Screen[] sc;
			sc = Screen.AllScreens;
			
			// Only the first entry of Screen.AllScreens is used, whatever screen the main form is
			// on.
			Screen screen = sc[0];

			// Anchors the notice to the right and bottom of the working area of the first entry in
			// Screen.AllScreens. The bottom edge sits 34 px above the working-area bottom, and the
			// height is 10 at this point.
			this.Location = new Point(screen.WorkingArea.Width-this.widthMax,screen.WorkingArea.Height-34);

			this.timer2.Interval = this.StayTime;
		}

		public void ScrollShow()
		{
			// Mono/X11 turns a height under about 6 into 65536 + h, which stops the slide at once.
			this.Height = 10;
			this.Show();
			// timer1 ticks every 10 ms and calls ScrollUp each time.
			this.timer1.Enabled = true;
		}

		/// <summary>
		/// Grows the form by 1 px per tick and moves it up by 1 px, so its bottom edge stays put.
		/// With heightMax 146 and timer1 at 10 ms, this takes at least 136 ticks. The final top is
		/// WorkingArea.Height - 34 - 136.
		/// </summary>
		private void ScrollUp()
		{
			if(this.Height<this.heightMax)
			{
				this.Height = this.Height + 1;
				this.Location = new Point(this.Location.X,this.Location.Y-1);
			}
			else
			{			
				// Finishing the slide-up hands control to timer2 for the pause.
				this.ResumeLayout(false);
				this.timer1.Enabled = false;
				this.timer2.Enabled = true;
			}
		}
        
		/// <summary>
		/// Shrinks by 3 px per call with the bottom edge fixed. It closes once the height is 10 (where
		/// ScrollShow starts) or less, as Mono/X11 turns a height under about 6 into 65536 + h. It
		/// disposes itself, since Mono ignores Close while a modal dialog keeps this form disabled.
		/// </summary>
		private void ScrollDown()
		{
			if(this.Height>10)
			{
				this.Height = this.Height - 3;
				this.Location = new Point(this.Location.X,this.Location.Y+3);
			}
			else
			{
				this.timer3.Enabled = false;
				this.Dispose();
			}		
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.ScrollUp();
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			// timer2 turns itself off on its first tick, so the pause happens once.
			this.timer2.Enabled = false;
			this.timer3.Enabled = true;
		}      

		private void timer3_Tick(object sender, EventArgs e)
		{
			// timer3 keeps the default 100 ms interval. From 146 px the height goes 143, 140 … 11,
			// then 8, so Dispose runs on the 47th tick, about 4.7 s later.
			this.ScrollDown();
		}

		/// <summary>
		/// 初始化公告窗口
		/// </summary>
		/// <param name="v_sMessageType">公告类型</param>
		/// <param name="v_sMessageId">公告ID</param>
		/// <param name="v_sMessageTitle">公告标题</param>
		public void InitMessage(string v_sMessageType,string v_sMessageId , string v_sMessageTitle)
		{
			// Any type other than "Bourse" gets the second caption. Only the form's Text changes,
			// and lbTitle keeps its designer text.
			if(v_sMessageType == "Bourse")
				this.Text="交易所公告";
			else
				this.Text="二级系统公告";

			// The four leading spaces indent the first line of the body text.
			this.MessageTitle.Text = "    " + v_sMessageTitle ;
			this.MessageType = v_sMessageType;
			this.MessageId = v_sMessageId;
		}
		
		/// <summary>
		/// btnView_Click opens the risk window only when v_sMessageType is "Risk"; any other value
		/// falls through to the platform-bulletin branch.
		/// </summary>
		public void InitMessage(string v_sMessageType,broadcast.bcmsg.BcMsgRiskNotify msg)
		{
			this.lbTitle.Text = "风险通知";			
			this.MessageTitle.Text = "    系统向您发送了一条风\n\n险通知，请查看！";
			this.MessageType = v_sMessageType;
			BcMsg = msg;
		}

		/// <summary>
		/// 初始化预警通知显示
		/// </summary>
		public void InitMessage(string quoAlarmTitle, string prod_code, string curr_value, string alarm_condition, string alarm_value)
		{
			// With btnView hidden, the notice can only be closed or left to expire, and
			// MessageType stays empty.
			this.btnView.Visible=false;
			this.lbTitle.Text = quoAlarmTitle;
			this.MessageTitle.Text = "    " + prod_code + "已达预警条件，当前值[" + curr_value + "] " + alarm_condition + " 预警值[" + alarm_value+ "]。";
		}

		/// <summary>
		/// 初始化预警通知显示
		/// </summary>
		/// <param name="alInfo">预警信息---111822</param>
		public void InitMessage(ArrayListMsg alInfo)
		{
			// Fills the notice only when alInfo[1] matches the logged-in user id. Otherwise the
			// body stays empty, the title keeps its designer text, and btnView stays visible.
			// Columns 7, 6 and 3 are placed into the sentence in that order.
			if (Convert.ToString(alInfo[1]) == Global.GReqHead.user_id)
			{
				this.btnView.Visible = false;
				this.lbTitle.Text = "可用资金预警";
				this.MessageTitle.Text = "    您的可用资金已达系统预警值。当前值[" + Convert.ToString(alInfo[7]) + "] " + 
					Convert.ToString(alInfo[6]) + " 预警值[" + Convert.ToString(alInfo[3]) + "]。";
			}
		}

        private void panel_title_left_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses on lbTitle reach this handler too, but e.Location is then relative to the
            // label, so the drag offset differs by the label's position.
            if (e.Button == MouseButtons.Left)
                MyPoint = e.Location;
        } 

        private void panel_title_left_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Keeps the cursor at the same offset from the form's corner. A press at (10, 5)
                // with the cursor now at (500, 300) puts the form at (490, 295).
                this.Left = Control.MousePosition.X - MyPoint.X; 
                this.Top = Control.MousePosition.Y - MyPoint.Y;            
            } 
        } 

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the three timers, so disposing it stops them together with the form.
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.textBoxChar1 = new veldadex.control.TextBoxChar();
            this.btnView = new veldadex.control.MyButton();
            this.panel_center_center = new System.Windows.Forms.Panel();
            this.MessageTitle = new veldadex.control.LabelGold();
            this.panel_title_right = new System.Windows.Forms.Panel();
            this.btnClose = new veldadex.control.MyButton();
            this.panel_title_left = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panel_bottom.SuspendLayout();
            this.panel_center_center.SuspendLayout();
            this.panel_title_right.SuspendLayout();
            this.panel_title_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            // 
            // panel_bottom
            // 
            this.panel_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panel_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_bottom.Controls.Add(this.textBoxChar1);
            this.panel_bottom.Controls.Add(this.btnView);
            this.panel_bottom.Location = new System.Drawing.Point(0, 116);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(217, 30);
            this.panel_bottom.TabIndex = 10;
            // 
            // textBoxChar1
            // 
            this.textBoxChar1.IsNotNull = false;
            this.textBoxChar1.IsNull = false;
            this.textBoxChar1.IsPostCode = false;
            this.textBoxChar1.IsTelephone = false;
            this.textBoxChar1.Location = new System.Drawing.Point(222, -25);
            this.textBoxChar1.MaxLength = 0;
            this.textBoxChar1.Name = "textBoxChar1";
            this.textBoxChar1.Size = new System.Drawing.Size(1, 21);
            this.textBoxChar1.TabIndex = 1;
            this.textBoxChar1.TagLabel = "";
            this.textBoxChar1.TextToLower = false;
            // 
            // btnView
            // 
            this.btnView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.Location = new System.Drawing.Point(3, 5);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(45, 20);
            this.btnView.TabIndex = 0;
            this.btnView.Text = "查看";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.MouseLeave += new System.EventHandler(this.btnView_MouseLeave);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnView_MouseDown);
            this.btnView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnView_MouseMove);
            // 
            // panel_center_center
            // 
            this.panel_center_center.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_center_center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_center_center.Controls.Add(this.MessageTitle);
            this.panel_center_center.Location = new System.Drawing.Point(0, 22);
            this.panel_center_center.Name = "panel_center_center";
            this.panel_center_center.Size = new System.Drawing.Size(217, 94);
            this.panel_center_center.TabIndex = 9;
            // 
            // MessageTitle
            // 
            this.MessageTitle.BackColor = System.Drawing.Color.Transparent;
            this.MessageTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageTitle.ForeColor = System.Drawing.Color.Black;
            this.MessageTitle.LineDistance = 5;
            this.MessageTitle.Location = new System.Drawing.Point(13, 12);
            this.MessageTitle.Name = "MessageTitle";
            this.MessageTitle.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.MessageTitle.Size = new System.Drawing.Size(197, 81);
            this.MessageTitle.TabIndex = 1;
            this.MessageTitle.Text = "    内容简介内容简介内容简介内容简介内容简介！内容简介内容简介内容简介内容简介内容简介！内容简介内容！！！！！\r\n";
            // 
            // panel_title_right
            // 
            this.panel_title_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_title_right.Controls.Add(this.btnClose);
            this.panel_title_right.Location = new System.Drawing.Point(173, 0);
            this.panel_title_right.Name = "panel_title_right";
            this.panel_title_right.Size = new System.Drawing.Size(44, 22);
            this.panel_title_right.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(7, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 19);
            this.btnClose.TabIndex = 0;
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseMove);
            // 
            // panel_title_left
            // 
            this.panel_title_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_title_left.Controls.Add(this.lbTitle);
            this.panel_title_left.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel_title_left.Location = new System.Drawing.Point(0, 0);
            this.panel_title_left.Name = "panel_title_left";
            this.panel_title_left.Size = new System.Drawing.Size(173, 22);
            this.panel_title_left.TabIndex = 6;
            this.panel_title_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseDown);
            this.panel_title_left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseMove);
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Location = new System.Drawing.Point(26, 5);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(57, 12);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "系统公告";
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseDown);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_title_left_MouseMove);
            // 
            // FrmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(217, 146);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_title_right);
            this.Controls.Add(this.panel_title_left);
            this.Controls.Add(this.panel_center_center);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "黄金交易公告";
            this.TopMost = true;
            this.panel_bottom.ResumeLayout(false);
            this.panel_bottom.PerformLayout();
            this.panel_center_center.ResumeLayout(false);
            this.panel_title_right.ResumeLayout(false);
            this.panel_title_left.ResumeLayout(false);
            this.panel_title_left.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
