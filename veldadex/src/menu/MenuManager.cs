/*
 * Builds WinForms menu items from MenuItemInfo trees in one of two styles.
 * BuildToolStripMenuItemByNormal turns the tree into nested drop-downs, and each leaf item's click
 * uses reflection to create the class named in MenuInvokeClass and call MenuInvokeMethod with
 * MenuInvokeMethodPara. BuildToolStripMenuItemByGold gives each item a TwoMenuPanel that holds its
 * children, adds it to the main form, and switches panels on click. The gold style records every
 * panel in shared static state: a list, a hashtable keyed by menu ID, and the current panel.
 * Global.GMainForm must already exist before either style's code touches it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using veldadex.comm;
using System.Reflection;

namespace veldadex.menu
{	
	/// <summary>
	/// 名称：MenuManager
	/// 摘要：主界面动态菜单生成
	/// </summary>
	public class MenuManager
	{		
		#region 主界面动态菜单生成

		/// <summary>
		/// 生成普通菜单（在主界面单MDI显示）
		/// </summary>
		/// <param name="v_MenuInfo">菜单信息</param>
		public static ToolStripMenuItem BuildToolStripMenuItemByNormal(MenuItemInfo v_MenuInfo)
		{			
			ToolStripMenuItem tsmi = new ToolStripMenuItem();
			tsmi.Name = v_MenuInfo.MenuID;
			tsmi.Text = v_MenuInfo.MenuName;
			tsmi.Tag = v_MenuInfo;

			foreach(MenuItemInfo childMenuInfo in v_MenuInfo.SubMenuItemInfo)
			{
				// The recursion builds the whole subtree depth-first, so nested SubMenuItemInfo
				// lists become nested drop-downs of any depth.
				tsmi.DropDownItems.Add(BuildToolStripMenuItemByNormal(childMenuInfo));
			}

			// Only leaf items get a click handler; items with children just open their drop-down.
			if(v_MenuInfo.SubMenuItemInfo.Count==0)
			{
				tsmi.Click += new EventHandler(delegate(Object sender, EventArgs e)
				{
					if(v_MenuInfo.MenuInvokeClass!=null && v_MenuInfo.MenuInvokeClass.Length>0)
					{
						try
						{
							Type type = Type.GetType(v_MenuInfo.MenuInvokeClass);
							object objInvokeClass = null;

							if(v_MenuInfo.MenuInvokeMethod!=null && v_MenuInfo.MenuInvokeMethod.Length>0)
							{
								// The method must take exactly one string parameter, because it is
								// later invoked with MenuInvokeMethodPara as its single argument.
								MethodInfo methodInfo = type.GetMethod(v_MenuInfo.MenuInvokeMethod,new Type[]{"".GetType()});
								// A non-null result from the main tool strip for this menu ID is
								// reused; null leads to a new instance.
								objInvokeClass = Global.GMainForm.MainFormToolStrip.GetForm(v_MenuInfo.MenuID);
								if(objInvokeClass==null)
								{
									objInvokeClass = Activator.CreateInstance(type);
									if(objInvokeClass is Form)
									{
										Form frmMenu = (Form)objInvokeClass;
										// A new form takes the menu ID as its Name, matching the
										// key used in the lookup above.
										frmMenu.Name = v_MenuInfo.MenuID;
										frmMenu.Text = v_MenuInfo.MenuName;
									}
									methodInfo.Invoke(objInvokeClass, new object[]{v_MenuInfo.MenuInvokeMethodPara});
								}
								else
								{
									// An existing Form is handed to AddForm rather than having the
									// method run again; any other existing object has the method
									// invoked a second time.
									if(objInvokeClass is Form)
									{
										Global.GMainForm.MainFormToolStrip.AddForm((Form)objInvokeClass);
									}
									else
									{
										methodInfo.Invoke(objInvokeClass, new object[]{v_MenuInfo.MenuInvokeMethodPara});
									}
								}
							}
							else
							{
								// With no method name, the class is only constructed.
								objInvokeClass = Activator.CreateInstance(type);
							}
						}					
						catch(Exception ex)
						{
							// Any failure in resolving, constructing or invoking lands here and is
							// shown with the class, method and parameter.
							string logMsg = "动态调用方法出错：" + v_MenuInfo.MenuInvokeClass + "." + v_MenuInfo.MenuInvokeMethod + "(\"" + v_MenuInfo.MenuInvokeMethodPara + "\")";
							logMsg += CommUtil.GetExceptionMsg(ex);
							CommUtil.ShowErrMsg(logMsg);
						}
					}
				});
			}
			return tsmi;
		}

		/// <summary>
		/// 生成黄金金市菜单
		/// </summary>
		/// <param name="v_MenuInfo">菜单信息</param>		
		public static ToolStripMenuItem BuildToolStripMenuItemByGold(MenuItemInfo v_MenuInfo)
		{			
			ToolStripMenuItem tsmi = new ToolStripMenuItem();
			tsmi.Name = v_MenuInfo.MenuID;
			tsmi.Text = v_MenuInfo.MenuName;
			tsmi.Tag = v_MenuInfo;
			
			TwoMenuPanel SubTwoMenuPanel = new TwoMenuPanel();
			alTwoMenuPanels.Add(SubTwoMenuPanel);
			// Hashtable.Add throws on a duplicate key, so two gold menus with the same MenuID fail
			// here, after the panel is already in the list.
			htTwoMenuPanels.Add( tsmi.Name, SubTwoMenuPanel );
			Global.GMainForm.Controls.Add(SubTwoMenuPanel);

			foreach(MenuItemInfo childMenuInfo in v_MenuInfo.SubMenuItemInfo)
			{
				SubTwoMenuPanel.AddMenu(childMenuInfo);
			}

			tsmi.Click += new EventHandler(delegate(Object sender, EventArgs e)
			{
				// Hiding the previous panel keeps one two-level panel visible at a time;
				// m_CurrTwoMenuPanel is null until the first click.
				if(m_CurrTwoMenuPanel!=null) m_CurrTwoMenuPanel.Visible = false;
				m_CurrTwoMenuPanel = SubTwoMenuPanel;
				m_CurrTwoMenuPanel.Visible = true;
				m_CurrTwoMenuPanel.Show();
			});
			return tsmi;
		}

		/// <summary>
		/// 所有两级菜单主面板 ArrayList
		/// </summary>
		public static ArrayList ArrayListTwoMenuPanels
		{
			get{ return alTwoMenuPanels; }
		}

		/// <summary>
		/// 所有两级菜单主面板 Hashtable
		/// </summary>
		public static Hashtable HashtableTwoMenuPanels
		{
			get{ return htTwoMenuPanels; }
		}

		/// <summary>
		/// 当前两级菜单主面板
		/// </summary>
		public static TwoMenuPanel CurrTwoMenuPanel
		{
			get{ return m_CurrTwoMenuPanel; }
		}

		private static ArrayList alTwoMenuPanels = new ArrayList();

		private static Hashtable htTwoMenuPanels = new Hashtable();
		
		private static TwoMenuPanel m_CurrTwoMenuPanel = null;

		#endregion
	}
}
