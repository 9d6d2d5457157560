/*
 * Builds a report query window at run time from a server-supplied configuration, then fetches the
 * report template and data and opens them in a report viewer. ShowForm gets the configuration
 * (request 6005) from a static cache or the server. BuildQueryControl then creates the configured
 * input controls by type name and lays them out in a grid inside gbQuery, followed by query and
 * close buttons. The query button runs QueryReport. It first makes sure the local .rdlc template
 * matches the configured version, downloading it through 6006 and rewriting ReportRdlcVer.ini when
 * it does not. It then sends 6007 with the control values and passes each returned data source to
 * frmReportView. htQueryControl keeps the created controls by name, so rebuilds driven by resizing
 * move them instead of recreating them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Web ;
using veldadex.comm;
using veldadex.control;
using veldadex.control.query;
using veldadex.trans.form;
using veldadex.trans.form.system;
using veldadex.trans.msg;
using veldadex.trans.msg.req;
using veldadex.trans.msg.rsp;
using veldadex.aipgold.msg;
using veldadex.aipgold.msg.req ;
using veldadex.aipgold.msg.rsp ;

namespace veldadex.aipgold.form.query
{
	/// <summary>
	/// frmReportQuery 的摘要说明。
	/// 报表查询类窗体基类
	/// </summary>
	public class frmReportQuery : NormalBaseForm
	{
		/// <summary>
		/// Outer container; its resize handler sets gbQuery to 10 pixels narrower than itself and
		/// rebuilds the layout.
		/// </summary>
		private veldadex.control.GroupBoxGold WorkGroupBox;
		/// <summary>
		/// Host for every generated query control and both buttons; QueryReportData reads the
		/// condition values back from its Controls collection.
		/// </summary>
		private veldadex.control.GroupBoxGold gbQuery;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
			this.WorkGroupBox = new veldadex.control.GroupBoxGold();
			this.gbQuery = new veldadex.control.GroupBoxGold();
			this.WorkGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// WorkGroupBox
			// 
			this.WorkGroupBox.Controls.Add(this.gbQuery);
			this.WorkGroupBox.Location = new System.Drawing.Point(12, 12);
			this.WorkGroupBox.Name = "WorkGroupBox";
			this.WorkGroupBox.Size = new System.Drawing.Size(701, 323);
			this.WorkGroupBox.TabIndex = 0;
			this.WorkGroupBox.TabStop = false;
			this.WorkGroupBox.Tag = "FULL";
			this.WorkGroupBox.Resize += new System.EventHandler(this.WorkGroupBox_Resize);
			// 
			// gbQuery
			// 
			this.gbQuery.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.gbQuery.Location = new System.Drawing.Point(7, 12);
			this.gbQuery.Name = "gbQuery";
			this.gbQuery.Size = new System.Drawing.Size(688, 305);
			this.gbQuery.TabIndex = 0;
			this.gbQuery.TabStop = false;
			this.gbQuery.Text = "查询条件";
			this.gbQuery.Resize += new System.EventHandler(this.gbQuery_Resize);
			// 
			// frmReportQuery
			// 
			this.ClientSize = new System.Drawing.Size(725, 361);
			this.Controls.Add(this.WorkGroupBox);
			this.Name = "frmReportQuery";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReportQuery_FormClosing);
			this.WorkGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Maps report ID to the template version stored locally; LoadReportver refills it from
		/// ReportRdlcVer.ini and SaveReportRdlcVer writes it back.
		/// </summary>
		protected Hashtable htReportVer = new Hashtable();   //预览文件版本
		/// <summary>
		/// Keyed by the control name from the configuration, plus the fixed keys "btnQuery" and
		/// "btnColse"; lets BuildQueryControl reuse controls across rebuilds.
		/// </summary>
		protected Hashtable htQueryControl = new Hashtable();//采用Hashtable方式保存各查询组件,形成描述查询条件的字符串

		protected ReqT6005 m_reqT6005=new ReqT6005 () ;     //查询配置信息交易  
		protected ReqT6006 m_reqT6006=new ReqT6006 () ;     //下载报表文件模板交易  
		protected ReqT6007 m_reqT6007=new ReqT6007 () ;     //查询报表数据交易
		protected RspT6005 m_rspT6005=new RspT6005 () ;
		protected RspT6006 m_rspT6006=new RspT6006 () ;
		protected RspT6007 m_rspT6007=new RspT6007 () ;
		/// <summary>
		/// Public and static, so one successful 6005 reply per query ID is shared by every instance
		/// of this form.
		/// </summary>
		public static Hashtable htQueryConfig=new Hashtable () ;   //主窗口使用的缓存查询配置
		protected string   m_sQueryID="";				//查询功能ID: 即报表名称inv_day
		protected bool  m_bIsAcceptQuery = false ;      //是否允许查询
		private Thread thread = null;                   //查询采用的线程
		private FrmWaiting frm = new FrmWaiting();


		public frmReportQuery()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 调用此函数打开查询窗体
		/// </summary>
		/// <param name="v_sQueryID">查询功能ID</param>
		public void ShowForm(string v_sQueryID)
		{
			// The form is shown before the configuration is fetched; if the 6005 reply fails,
			// nothing is built and the group box stays empty.
			this.Show();
			try 
			{
				m_sQueryID=v_sQueryID;
				// A missing entry, or one that is not an RspT6005, yields null through the as cast
				// and leads to the server request below.
				m_rspT6005=htQueryConfig [v_sQueryID] as RspT6005 ;
				//查看缓存，如原来没有进行缓存，则查询配置信息交易
				if ( m_rspT6005==null )
				{
					m_reqT6005=new ReqT6005 () ;
					m_rspT6005=new RspT6005 () ;
					m_reqT6005.oper_flag= 1 ;
					m_reqT6005.report_id  = m_sQueryID ;
					AipMsgUtil.TransForAipQuery ( m_reqT6005,m_rspT6005 ) ;
					//成功，记下缓存
					if ( MsgUtil.CheckRspCode (m_rspT6005) )
					{
						// Only successful replies are cached, so a failed lookup is tried again
						// the next time the form is opened.
						htQueryConfig.Add ( v_sQueryID,m_rspT6005 ) ; //记下缓存
						InitQueryForm ( m_rspT6005 ) ;
					}
				}
				else
				{
					InitQueryForm ( m_rspT6005 ) ;
				}


                //载入预览文件的版本信息
                LoadReportver();
                
                // AFFIRM_MARK makes the form query at once; it is cleared only after
                // btnQuery_Click because QueryReportData reads it to choose the exch_date value.
                if (Global.AFFIRM_MARK)
                {
                    this.btnQuery_Click(null, null);
                    Global.AFFIRM_MARK = false;
                }

                // Set here and cleared in frmReportQuery_FormClosing, so it stays true while this
                // report's window is open.
                if (v_sQueryID.Equals("RptAcctSettleCollectTrader"))
                    Global.DAYLIST_ISNOT_OPEN = true;
				
				this.Size = new Size(0,0);
			}
			catch(Exception e) 
			{
				// Failures in fetching, building or loading are shown through CommUtil.ShowErrMsg
				// instead of reaching the caller.
				CommUtil.ShowErrMsg (CommUtil.GetExceptionMsg(e));
			}
		}

		//初始化界面
		public  void InitQueryForm(RspT6005 v_rspT6005)
		{
	
			//生成查询部分的控件,返回按钮全部生成以后的Panel位置
			this.BuildQueryControl (v_rspT6005);
		}
		//根据 RspT6005 生成查询部分的界面
		public void  BuildQueryControl( RspT6005 v_RspT6005 )
		{
			//描述界面对象的下标：对象条件的变量名，该种对象的属性变量名，该种对象的类型，对象配置的宽度比例
			int	INDEX_PRO_NAME  = 0   ;
			int	INDEX_VALUE     = 1   ;//对象值的属性名称
			int	INDEX_OBJTYPE   = 2   ;//对象类型的属性名称
			int	INDEX_OBJ_WIDTH = 3   ;//对象宽度

			//界面上每格的高为22,左边空10
			int wCellInterval  =  v_RspT6005.cell_inv_width ;
			int hCellInterval  =  10 + v_RspT6005.cell_inv_height ;
            int wCell = v_RspT6005.cell_width ;//每个格子的大概的宽度，在这个基础上进行调整
			int hCell = 22 ;    //每列的高度
			int i=0;//循环计数
			//逐个测度所有新加到该窗体上的对象
			for(i=0; i<v_RspT6005.alm_options.Count  ; i=i+1 )   
			{  
				//对象的属性值
				ArrayListMsg alm_Ctrl  = v_RspT6005.alm_options[i] as ArrayListMsg ;  
				// The width ratio in each option row is parsed as a double; a non-numeric entry
				// throws FormatException.
				double 	dCellWidth = double.Parse ( alm_Ctrl[INDEX_OBJ_WIDTH].ToString () ) ;   //对象的宽度比例 
				// Worked example: gbQuery 688 wide, cell_inv_width 10 and ratio 0.25 give (688 -
				// 50 - 20) * 0.25 = 154.5, truncated to 154.
				int 	wCtrl  = (int)( (gbQuery.Size.Width-50-v_RspT6005.cell_inv_width*2) * dCellWidth );//控件的宽度

				//当前的行号(从0开始),当前的列号(从1开始)
				int row = ( i + v_RspT6005.cell_num ) / v_RspT6005.cell_num;
				// col runs from 1 to cell_num and drives wrapping; with cell_num 3, options 0, 1
				// and 2 land in columns 1 to 3 and option 3 starts a new line.
				int col = ( i % v_RspT6005.cell_num ) + 1 ;

				//取出原来的对象实例
				Object   obj_inst = htQueryControl [ alm_Ctrl [INDEX_PRO_NAME] ]  ; 
				//控件对象为空，则动态生成该控件的类
				if ( obj_inst == null )
				{
					//动态生成对象的实例
					Type obj_Type = System.Type.GetType ( alm_Ctrl [INDEX_OBJTYPE].ToString () );
					// The type name from the configuration must resolve through Type.GetType to a
					// Control that implements IQueryControl, or the casts below throw.
					obj_inst = Activator.CreateInstance  (obj_Type)	;
					//动态增加到窗体控件中
					gbQuery.Controls.Add ( (Control)obj_inst ) ;
					//缓存起来
					htQueryControl.Remove ( alm_Ctrl [INDEX_PRO_NAME] ) ;
					// Remove comes first so that a key already present with a null value does not
					// make Hashtable.Add throw.
					htQueryControl.Add ( alm_Ctrl [INDEX_PRO_NAME] ,obj_inst  ) ;
					//动态设置对象的属性：对象的值
					IQueryControl  qryCtrl = (IQueryControl) obj_inst  ;
					// The configured default is applied only when the control is created, so
					// values the user has entered survive later rebuilds caused by resizing.
					qryCtrl.ControlValue = alm_Ctrl [INDEX_VALUE].ToString () ;
				}
				//转换控件
				Control ctrl  =  (Control)obj_inst ;

				ctrl.Visible   = true ;  //设置控件可见
				//------------组件的设计器控件赋属性----------
				ctrl. Name     = alm_Ctrl[INDEX_PRO_NAME].ToString ();
				// Each control goes at the running cursor, which starts cell_inv_width across and
				// 10 + cell_inv_height down.
				ctrl. Location = new System.Drawing.Point ( wCellInterval  ,hCellInterval ) ;
				ctrl. Size     = new System.Drawing.Size  ( wCtrl,hCell);
				ctrl.TabIndex  = i + 1 ;
				//----------------------------------------------
				//显示在Label的中间
				if ( ctrl is Label )
				{
					((Label)ctrl).TextAlign = ContentAlignment.MiddleCenter ; 
				}

				//计算下一格Panel的左边位置和顶部位置,并坐标的计算
				wCellInterval+=wCtrl + v_RspT6005.cell_inv_width ;
				// After the last column the cursor returns to the left margin and moves down one
				// 22-pixel row plus cell_inv_height.
				if ( col ==  v_RspT6005.cell_num )
				{
					wCellInterval=v_RspT6005.cell_inv_width ;
					hCellInterval=  hCellInterval + hCell + v_RspT6005.cell_inv_height ;
				}
			}

            int wButton = 100 ;//查询、关闭的宽度
			int hBUtton  = 25 ;//查询按扭的高度

			//查询按钮赋值
			ButtonGold  btnQry = (ButtonGold)htQueryControl["btnQuery"];
			// Buttons are created once and cached under fixed keys, so later rebuilds only move
			// them.
			if ( btnQry == null )
			{
				btnQry  = new ButtonGold () ;
				btnQry.Name     = "btnQuery" ;
				btnQry.Text     = " 查询(&Q)";
				btnQry.Size     = new System.Drawing.Size( wButton,hBUtton);
				btnQry.Click += new System.EventHandler(this.btnQuery_Click);
				htQueryControl.Add ("btnQuery", btnQry  ) ;
				gbQuery.Controls.Add ( btnQry ) ;
			}


			//按钮的位置有两种情况
			//有查询条件
			if  ( v_RspT6005.alm_options.Count > 0 )
			{
				//取出最后一条选项
				ArrayListMsg alm_LastCtrl =  (ArrayListMsg)v_RspT6005.alm_options [v_RspT6005.alm_options.Count-1] ; 
				// The last option's control fixes the button row, which sits cell_inv_height below
				// that control's bottom edge.
				Control  ctrlLast  =  (Control)htQueryControl [ alm_LastCtrl [INDEX_PRO_NAME] ]  ;
				// The query button sits just left of centre and the close button just right of it.
				// With gbQuery 688 wide and cell_inv_width 10, query x = 319 - 5 - 100 = 214 and
				// close x = 319 + 5 = 324, leaving a 10-pixel gap.
				btnQry.Location = new System.Drawing.Point( (gbQuery.Size.Width-50)  /2 - v_RspT6005.cell_inv_width/2 -wButton,
					ctrlLast.Location.Y+ctrlLast.Size.Height + v_RspT6005.cell_inv_height );
			}
				//无查询条件
			else
			{
				btnQry.Location = new System.Drawing.Point( ( gbQuery.Size.Width-50 ) /2 - v_RspT6005.cell_inv_width/2  -wButton,
					10 + v_RspT6005.cell_inv_height );
			}

			//关闭按钮赋值
			ButtonGold btnClose  = (ButtonGold)htQueryControl ["btnColse"];
			if ( btnClose   == null )
			{
				btnClose = new ButtonGold () ;
				btnClose.Name     = "btnColse" ;
				btnClose.Text     = "关闭(&C)";
				btnClose.Size     = new System.Drawing.Size( wButton,hBUtton);
				btnClose.Click += new System.EventHandler(this.btnClose_Click);
				htQueryControl.Add ( "btnColse" ,btnClose  ) ;
				gbQuery.Controls.Add ( btnClose ) ;
			}

			//按钮的位置有两种情况
			//有查询条件
			if  ( v_RspT6005.alm_options.Count > 0 )
			{
				//取出最后一条选项
				ArrayListMsg alm_LastCtrl =  (ArrayListMsg)v_RspT6005.alm_options [v_RspT6005.alm_options.Count-1] ; 
				Control  ctrlLast  =  (Control)htQueryControl [ alm_LastCtrl [INDEX_PRO_NAME] ]  ;
				btnClose.Location = new System.Drawing.Point( (gbQuery.Size.Width-50)  /2 + v_RspT6005.cell_inv_width/2 ,
					ctrlLast.Location.Y+ctrlLast.Size.Height + v_RspT6005.cell_inv_height );
			}
			//无查询条件
			else
			{
				btnClose.Location = new System.Drawing.Point( ( gbQuery.Size.Width-50) /2 + v_RspT6005.cell_inv_width/2 ,
					10 + v_RspT6005.cell_inv_height  );
			}

			// When this changes gbQuery's size it raises gbQuery_Resize, which leads back here
			// through WorkGroupBox_Resize; the cycle ends once a rebuild leaves the size
			// unchanged.
			this.gbQuery.Size = new Size ( this.gbQuery.Size.Width,btnQry.Location.Y+hCell+v_RspT6005.cell_inv_height ) ;
		}

		//退出窗体
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void WorkGroupBox_Resize(object sender, System.EventArgs e)
		{
			this.gbQuery.Size = new Size ( this.WorkGroupBox.Size.Width - 10,gbQuery.Size.Height) ;
			BuildQueryControl ( m_rspT6005 ) ;
		}

		private void gbQuery_Resize(object sender, System.EventArgs e)
		{
			// Growing WorkGroupBox by one pixel forces its Resize event, so a change in gbQuery's
			// height leads to a full rebuild.
			this.WorkGroupBox.Size = new Size ( this.WorkGroupBox.Size.Width ,this.WorkGroupBox.Size.Height + 1 ) ;
		}

		//查询按钮,开始测试的方法
		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// The query runs synchronously on the UI thread; the progress form still closes
			// because both steps of QueryReport catch their own exceptions.
			FrmProcess frmWait = FrmProcess.StartNew();
			//请求查询界面所需的内容
			QueryReport ();
			frmWait.CloseForm();
		}

		/// <summary>
		/// The template is checked or downloaded first, and the query stops if that fails, since
		/// the viewer loads the .rdlc file from disk.
		/// </summary>
		public void QueryReport()
		{
			//先下载报表文件
			if ( DownReportVerFile  ( m_sQueryID ) == false )
				return ;
			//然后查询数据
			QueryReportData ( m_sQueryID ) ;
		}
		//查询数据
		private void QueryReportData( string v_sReportName )
		{
			//构造查询数据请求
			StringBuilder sb = new StringBuilder () ;
			// Filled only for RptAcctSettleCollectTrader and passed to the viewer as Affirm_Date;
			// it stays empty for other reports.
			string exch_date = "";
			
			//查询开始
			m_bIsAcceptQuery = false ;

			try 
			{
				m_reqT6007 = new ReqT6007 () ;
				m_rspT6007 = new RspT6007 () ;
				m_reqT6007.oper_flag = 1 ;
				// The data source names from the configuration go into the request, and the same
				// names later pick fields out of the reply.
				m_reqT6007.alm_ds_list = m_rspT6005 .alm_data_source ;

				//拼报文
				sb.Append ( m_reqT6007.ToString () ) ;
				//增加报表的查询条件
				foreach ( Control ctrl in gbQuery.Controls )
				{
					// Only IQueryControl controls that are not Labels become conditions, each
					// appended as name=value#. For example, two controls add
					// "exch_date=A#aip_type=B#" after the request header.
					if ( ctrl is IQueryControl && !(ctrl is Label) )
					{
						IQueryControl qryctrl = (IQueryControl)ctrl;
					
						sb.Append ( ctrl.Name ) ;
						sb.Append ( "=" ) ;

                        //用户名单查询报表的日期,有两种情况，一是交易日为最近确认日期,一是当天确认记录
                        if (Global.AFFIRM_MARK && ctrl.Name.Equals("exch_date"))
                        {
                            // Uses the last confirmed date when one is known and GSysStat is not
                            // "7", otherwise the current exchange date; the value is written into
                            // the control, so the screen shows it too.
                            if (Global.LAST_EXCH_DATE.Length > 0  && !Global.GSysStat.Equals("7"))
                                qryctrl.ControlValue = Global.LAST_EXCH_DATE;
                            else
                                qryctrl.ControlValue = Global.GExchDate;

                        }

						sb.Append ( qryctrl.ControlValue ) ;
                        if (v_sReportName.Equals("RptAcctSettleCollectTrader") &&
                            ctrl.Name.Equals("exch_date"))
                            exch_date = qryctrl.ControlValue;

                        sb.Append('#');
					}
				}

				//发送数据报文
				string sQueryData = AipMsgUtil.TransForAipQuery ( "6007",sb.ToString() ) ;
				// A null or empty reply ends the query without opening a viewer.
				if ( sQueryData != null && sQueryData.Length > 0 )
				{
					//接收回来的数据的解析的方法回到屏幕
					m_rspT6007 = new RspT6007 ();
					// rsp_code is cut from a fixed position, 8 characters from index 44, so
					// CheckRspCode can test it; a reply shorter than 52 characters throws and is
					// reported by the catch.
					m_rspT6007.rsp_code = sQueryData.Substring ( 44 ,"00000000".Length) ;
					m_rspT6007.Parse ( sQueryData ) ;
					if ( MsgUtil.CheckRspCode ( m_rspT6007 ) )
					{
						frmReportView frmView = new frmReportView ();
						frmView.SetReportRdlcPath  ( GetRdlcFilePath ( v_sReportName ) ) ;
						//增加数据集
						for ( int i = 0; i < m_rspT6005.alm_data_source.Count ; i ++ )
						{
							// Each configured name selects one field of the reply, which becomes a
							// HashtableMsg, then a DataTable registered with the viewer under that
							// same name.
							string sDataSourceName = m_rspT6005.alm_data_source[i]  as string ;
							string sTagValue = CommUtil.GetMsgFieldValue ( sQueryData,sDataSourceName );
							HashtableMsg htmDsData = new HashtableMsg ( sTagValue );
							DataTable dtDsData = CommUtil.HashtableMsgToDataTable ( htmDsData  );
							frmView.AddDataSource ( sDataSourceName,dtDsData ) ;
						}
						//生成报表的标题,以　查询界面的标题替换
						string App_Path = Global.LOCAL_APP_PATH ;
						frmView.Text = this.Text ;
						frmView.Affirm_Date = exch_date;
						frmView.TopMost = true ;
						frmView.Show () ;
						//报表显示以后恢复当前路径
						Directory.SetCurrentDirectory ( App_Path ) ;
					}
				}
			}
			catch(Exception e) 
			{
				CommUtil.ShowErrMsg (CommUtil.GetExceptionMsg(e));
			}
			// Reached both on success and after a caught exception, so the flag is reset either
			// way.
			m_bIsAcceptQuery = true ;
		}
		//获取rdlc在本机的路径
		public string GetRdlcFilePath (string v_sReportId ) 
		{
			// Example: report ID inv_day gives LOCAL_APP_PATH\ReportRDLC\inv_day.rdlc; the
			// download and the viewer both use this path.
			return Global.LOCAL_APP_PATH + "\\ReportRDLC\\" + v_sReportId + ".rdlc";
		}
		//首先检查报表文件是否存在，如不存在，则增加下载模板
		private bool DownReportVerFile( string v_sReportName )
		{
			//检查文件的预览文件是否相同，如相同直接下载，不同:则重新下载数据。并替换原来的数据
			if ( CheckReportVer (v_sReportName)== true )
				return true ;
			else
			{
				try 
				{
					//下载模板文件
					m_reqT6006 = new ReqT6006 () ;
					m_rspT6006 = new RspT6006 () ;

					m_reqT6006.oper_flag = 1 ;
					m_reqT6006.report_id = v_sReportName ;
					// The request carries only the report ID; the template comes back URL-encoded
					// in rdlc_file.
					AipMsgUtil.TransForAipQuery ( m_reqT6006,m_rspT6006  ) ;
					if ( MsgUtil.CheckRspCode ( m_rspT6006 ) )
					{
						// The version recorded comes from the 6005 config, not from the 6006
						// reply. It is held in memory first, then the whole table is rewritten to
						// the file.
						//保存rdlc文件
						SaveReportRdlcFile ( v_sReportName,System.Web.HttpUtility.UrlDecode(m_rspT6006.rdlc_file,Encoding.UTF8)) ;
						AddReportRdlcVer ( v_sReportName,m_rspT6005.s_rdlc_ver ) ;
						//保存配置文件内容，从新写一遍
						SaveReportRdlcVer () ;
						return true ;
					}
				}
				catch (Exception e)
				{
					CommUtil.ShowErrMsg (CommUtil.GetExceptionMsg(e) ) ;
				}
				return false ;
			}
		}
		//检查报表文件是否要更新
		private bool  CheckReportVer (string v_sReportName )
		{
			// String equality, so any difference between the configured and stored versions, not
			// only a newer one, triggers a download.
			if ( m_rspT6005.s_rdlc_ver == htReportVer[v_sReportName] as string )
				return true ;
			else
				return false ;
		}
		//根据报表名读取文件的版本信息
		private string ReadReportRdlcVer ( string v_sReportName )
		{
			if ( htReportVer!= null )
				return htReportVer[v_sReportName] as string ; 
			return null ;
		}
		//添加或替换报表文件的版本信息
		private void AddReportRdlcVer ( string v_sReportName,string  v_sNewReportVer ) 
		{
			// Removing first lets Add replace an existing entry, where Add alone would throw on
			// the duplicate key.
			if ( htReportVer [ v_sReportName] != null ) htReportVer.Remove ( v_sReportName ) ;
			htReportVer.Add ( v_sReportName,v_sNewReportVer ) ;
		}

		//载入预览文件版本信息
		private  void LoadReportver() 
		{                  
			string sFilePath = ""  ;
			StreamReader sr  = null;
			// A fresh table on each call drops the entries from any earlier load.
			htReportVer = new Hashtable () ;
			htReportVer.Clear() ;
			try 
			{
				sFilePath = Global.LOCAL_APP_PATH  + "\\ReportRdlcVer.ini" ; 
				// A missing file throws here; the catch logs it and the table stays empty, so each
				// report downloads its template on its first query.
				sr = new StreamReader(new FileStream(sFilePath,FileMode.Open),Encoding.Default);
				if ( sr != null )
				{
					string sLine = null ;
					while ( ( sLine = sr.ReadLine () )!= null )
					{
						//如果找到　=　号
						if ( sLine.IndexOf ( "=" )  > 0 ) 
						{
							htReportVer.Add  ( sLine.Substring ( 0, sLine.IndexOf ( "=" ) ) ,
								sLine.Substring ( sLine.IndexOf ( "=" )  + 1  ,
								sLine.Length - sLine.IndexOf ( "=" ) - 1 ) ) ;
						}
					} 
				}
				sr.Close();
			}
			catch(Exception e) 
			{
				CommUtil.WriteLog ( CommUtil.GetExceptionMsg(e) ); 
			}
			finally 
			{
				if (sr!=null) sr.Close();
			}
		}

		//保存预览文件版本信息
		private void SaveReportRdlcVer() 
		{
			if ( htReportVer == null ) return ;
			string sFilePath = "" ;
			StreamWriter sw = null;
			try 
			{
				sFilePath = Global.LOCAL_APP_PATH + "\\ReportRdlcVer.ini" ; 
				// append is false, so the whole file is rewritten from htReportVer on each save.
				sw = new StreamWriter(sFilePath,false);
				//先写分区段
				sw.WriteLine ( "[app]");
				foreach ( string sFieldName in htReportVer.Keys )
				{
					sw.WriteLine ( sFieldName + "=" + htReportVer [sFieldName] ) ; 
				}
				sw.Close () ;
			}
			catch(Exception e) 
			{
				CommUtil.WriteLog ( CommUtil.GetExceptionMsg(e) ); 
			}
			finally 
			{
				if (sw!=null) 
				{
					sw.Close();
				}
			}
		}

		//保存一个预览文件
		private  void  SaveReportRdlcFile ( string v_sFileName ,string v_sFileContent)
		{
			// Null or empty content writes nothing and returns normally.
			if ( v_sFileContent == null || v_sFileContent == "" ) return ;
			string sFilePath = "" ;
			FileStream fs = null;
			try 
			{
				sFilePath = GetRdlcFilePath ( v_sFileName ) ;
				fs = new FileStream(sFilePath,FileMode.Create);
				Byte[] sBuffer = System.Text.Encoding.UTF8.GetBytes ( v_sFileContent) ;	
				fs.Write ( sBuffer,0,sBuffer.Length );
			}
			catch(Exception e) 
			{
				CommUtil.WriteLog ( CommUtil.GetExceptionMsg(e) ); 
				// Rethrown after logging so DownReportVerFile reports the error and does not
				// record the new version.
				throw ;
			}
			finally 
			{
				if (fs!=null) fs.Close();
			}
		}
		//保存所有合约的界面缺省值
		private void SaveDefaultValue() 
		{
			lock ( m_sQueryID )
			{
				//保存配置信息
				string sFilePath = "" ;
				StreamWriter sw = null;
				try 
				{
					sFilePath = Global.LOCAL_APP_PATH  + "\\config\\" + m_sQueryID + "_value.ini" ; 
					sw = new StreamWriter(new FileStream(sFilePath,FileMode.Create),Encoding.Default);
					foreach ( Control ctrl in gbQuery.Controls)
					{
						if ( ctrl is IQueryControl && !(ctrl is Label) )
						{
							IQueryControl qryctrl = (IQueryControl)ctrl;
							if ( qryctrl.ControlValue != ""  )
								sw.WriteLine ( ctrl.Name  + "=" + qryctrl.ControlValue ) ; 
						}
					}
					sw.Close () ;
				}
				catch(Exception e) 
				{
					CommUtil.WriteLog ( CommUtil.GetExceptionMsg(e) ); 
				}
				finally 
				{
					if (sw!=null) 
					{
						sw.Close();
					}
				}
			}	
		}
		//加载所有合约的界面缺省值
		private void LoadDefaultValue() 
		{
			string sFilePath = ""  ;
			StreamReader sr  = null;
			try 
			{
				sFilePath = Global.LOCAL_APP_PATH  + "\\config\\" + m_sQueryID + "_value.ini" ; 
				sr = new StreamReader(new FileStream(sFilePath,FileMode.Open),Encoding.Default);
				if ( sr != null )
				{
					string sLine = null ;
					while ( ( sLine = sr.ReadLine () )!= null )
					{
						foreach ( Control ctrl in gbQuery.Controls )
						{
							//先取出对应控件的值，不为空则赋值
							if ( ctrl is IQueryControl && !(ctrl is Label) )
							{
								string sValue = CommUtil.GetMsgFieldValue ( sLine,ctrl.Name ) ;
								if ( sValue != null && sValue.Length > 0 )
								{
									//动态设置对象的属性：对象的值
									IQueryControl  qryCtrl = (IQueryControl) ctrl  ;
									qryCtrl.ControlValue = sValue ;
								}
							}
						} 
					}
				}
				sr.Close();
			}
			catch(Exception e) 
			{
				CommUtil.WriteLog ( CommUtil.GetExceptionMsg(e) ); 
			}
			finally 
			{
				if (sr!=null) sr.Close();
			}
		}

        private void frmReportQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs with ShowForm, which sets this flag for RptAcctSettleCollectTrader.
            Global.DAYLIST_ISNOT_OPEN = false;
        }

	}
}
