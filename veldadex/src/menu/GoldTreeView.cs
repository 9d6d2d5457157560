using System;
using System.Reflection;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.trans.form;
using veldadex.trans.msg;

namespace veldadex.menu
{
    /// <summary>
    /// 主界面树形菜单。
    /// Each node is one menu row (Name = MenuID, Text = MenuName, Tag = its MenuItemInfo). A click
    /// on a node opens the screen the row names, the same way MenuManager and ThreeMenuPanel do.
    /// </summary>
    public class GoldTreeView : TreeView
    {
        public GoldTreeView()
        {
            // Mouse clicks only: selecting a node from code (MainForm.Show_FrmTradeRequest) does
            // not open anything by itself.
            this.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.GoldTreeView_NodeMouseClick);
        }

        /// <summary>
        /// 清空菜单树
        /// </summary>
        public void clear()
        {
            this.Nodes.Clear();
        }

        /// <summary>
        /// 用菜单对象构造菜单树
        /// </summary>
        /// <param name="v_MenuInfo">BuildMenuItemInfo 返回的根菜单，其下级菜单成为顶层节点</param>
        public void BuildMenuStrip(MenuItemInfo v_MenuInfo)
        {
            BuildMenuStrip(v_MenuInfo, "");
        }

        /// <summary>
        /// 用菜单对象构造菜单树
        /// The nodes are appended after those already in the tree, so callers clear it first, or
        /// add the menus of several businesses (v_sMenuKey: RennovelMenuInfo, RgsMenuInfo,
        /// AipMenuInfo, PimMenuInfo) one after another.
        /// </summary>
        public void BuildMenuStrip(MenuItemInfo v_MenuInfo, string v_sMenuKey)
        {
            this.BeginUpdate();
            foreach (MenuItemInfo childMenuInfo in v_MenuInfo.SubMenuItemInfo)
            {
                this.Nodes.Add(BuildTreeNode(childMenuInfo));
            }
            this.EndUpdate();
        }

        private TreeNode BuildTreeNode(MenuItemInfo v_MenuInfo)
        {
            TreeNode tn = new TreeNode();
            tn.Name = v_MenuInfo.MenuID;
            tn.Text = v_MenuInfo.MenuName;
            tn.Tag = v_MenuInfo;
            foreach (MenuItemInfo childMenuInfo in v_MenuInfo.SubMenuItemInfo)
            {
                tn.Nodes.Add(BuildTreeNode(childMenuInfo));
            }
            return tn;
        }

        /// <summary>
        /// 按菜单编号查找节点；没有时返回 null
        /// </summary>
        public TreeNode GetTreeNode(string v_sMenuID)
        {
            TreeNode[] arrNode = this.Nodes.Find(v_sMenuID, true);
            if (arrNode.Length > 0) return arrNode[0];
            return null;
        }

        private void GoldTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.Node == null) return;
            // A click on the +/- glyph only expands or collapses.
            if ((this.HitTest(e.Location).Location & TreeViewHitTestLocations.PlusMinus) != 0) return;
            GoldTreeViewClick(e.Node.Name);
        }

        /// <summary>
        /// 打开菜单对应的界面
        /// The row's MenuInvokeClass is created by name and MenuInvokeMethod(MenuInvokeMethodPara)
        /// is called on it. A form already open under this MenuID is brought up again instead. A
        /// menu ID that is not in the tree shown first switches the tree to the business menu that
        /// holds it, as MainForm.Show_FrmTradeRequest does for the trading centre; one in no menu,
        /// or a row without a class, does nothing.
        /// </summary>
        public void GoldTreeViewClick(string v_sMenuID)
        {
            TreeNode tn = GetTreeNode(v_sMenuID);
            if (tn == null)
            {
                foreach (string sKey in new string[] { "RennovelMenuInfo", "RgsMenuInfo", "AipMenuInfo" })
                {
                    foreach (ArrayListMsg almMenu in MainForm.GetSomeFaverMenuInfo(sKey))
                    {
                        foreach (ArrayListMsg almRow in almMenu)
                        {
                            if (tn == null && Convert.ToString(almRow[0]) == v_sMenuID)
                            {
                                Global.CurrBusinessMode = sKey;
                                Global.GMainForm.getMenuInfo(sKey);
                                tn = GetTreeNode(v_sMenuID);
                                if (tn != null)
                                {
                                    this.SelectedNode = tn;
                                    tn.Expand();
                                }
                            }
                        }
                    }
                }
            }
            if (tn == null) return;
            MenuItemInfo v_MenuInfo = tn.Tag as MenuItemInfo;
            if (v_MenuInfo == null) return;

            if (v_MenuInfo.MenuInvokeClass != null && v_MenuInfo.MenuInvokeClass.Length > 0)
            {
                try
                {
                    // Type.GetType needs the full name of a class in this assembly, e.g.
                    // veldadex.trans.form.query.frmQuery; otherwise it gives null and the catch
                    // reports the failure.
                    Type type = Type.GetType(v_MenuInfo.MenuInvokeClass);
                    object objInvokeClass = null;

                    if (v_MenuInfo.MenuInvokeMethod != null && v_MenuInfo.MenuInvokeMethod.Length > 0)
                    {
                        MethodInfo methodInfo = type.GetMethod(v_MenuInfo.MenuInvokeMethod, new Type[] { "".GetType() });
                        objInvokeClass = Global.GMainForm.MainFormToolStrip.GetForm(v_MenuInfo.MenuID);
                        if (objInvokeClass == null)
                        {
                            objInvokeClass = Activator.CreateInstance(type);
                            if (objInvokeClass is Form)
                            {
                                // Named after the MenuID so that GetForm finds it on later clicks.
                                Form frmMenu = (Form)objInvokeClass;
                                frmMenu.Name = v_MenuInfo.MenuID;
                                frmMenu.Text = v_MenuInfo.MenuName;
                            }
                            if (objInvokeClass is NormalBaseForm)
                            {
                                // The form's favourite heart reads these in ShowForm: red when the
                                // menu is among the favourites (Global.alm_favertree).
                                NormalBaseForm frmNormal = (NormalBaseForm)objInvokeClass;
                                frmNormal.menuItemInfo = v_MenuInfo;
                                frmNormal.pic_name = IsFaverMenu(v_MenuInfo.MenuID) ? "redheart" : "grayheart";
                            }
                            methodInfo.Invoke(objInvokeClass, new object[] { v_MenuInfo.MenuInvokeMethodPara });
                        }
                        else
                        {
                            if (objInvokeClass is Form)
                            {
                                Global.GMainForm.MainFormToolStrip.AddForm((Form)objInvokeClass);
                            }
                            else
                            {
                                methodInfo.Invoke(objInvokeClass, new object[] { v_MenuInfo.MenuInvokeMethodPara });
                            }
                        }
                    }
                    else
                    {
                        // With no method named, only the constructor runs.
                        objInvokeClass = Activator.CreateInstance(type);
                    }
                }
                catch (Exception ex)
                {
                    string logMsg = "动态调用方法出错：" + v_MenuInfo.MenuInvokeClass + "." + v_MenuInfo.MenuInvokeMethod + "(\"" + v_MenuInfo.MenuInvokeMethodPara + "\")\n";
                    logMsg += CommUtil.GetExceptionMsg(ex);
                    CommUtil.ShowErrMsg(logMsg);
                }
            }
        }

        /// <summary>
        /// Favourite rows keep the MenuID in their first column.
        /// </summary>
        private static bool IsFaverMenu(string v_sMenuID)
        {
            foreach (object obj in Global.alm_favertree)
            {
                ArrayListMsg almRow = obj as ArrayListMsg;
                if (almRow != null && almRow.Count > 0 && Convert.ToString(almRow[0]) == v_sMenuID)
                    return true;
            }
            return false;
        }
    }
}
