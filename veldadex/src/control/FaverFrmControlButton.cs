/*
 * A button that adds one menu item to, or removes it from, the shared favourites list
 * Global.alm_favertree, using its own background colour as state. A yellow button adds on click
 * and any other colour removes. After either action it rebuilds the main form's tree view from the
 * whole list and then rewrites ConfigFaver.ini from it. menueItemInfo must be set before the first
 * click. Each of the three steps runs even if an earlier one failed, and each failure shows its
 * own message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using veldadex.comm;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using veldadex.menu;
using veldadex.trans.msg;


/// <summary>
/// 常见菜单表单用控件
/// </summary>
namespace veldadex.control
{
    public class FaverFrmControlButton : Button
    {
        /// <summary>
        /// Menu item this button stands for; its MenuID is the key that removal matches on.
        /// </summary>
        public MenuItemInfo menueItemInfo;
        /// <summary>
        /// Follows BackColor after a successful toggle: Red once added, Yellow once removed.
        /// </summary>
        public Color color;

        public FaverFrmControlButton()
        {
            this.MouseClick += new MouseEventHandler(faverButton_Clicked);
        }

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void faverButton_Clicked(Object sender, MouseEventArgs e)
        {
            // Yellow means the item is not yet in the list, so the click adds it; any other
            // colour, including the initial one, takes the remove path.
            if (this.BackColor == Color.Yellow) //当前界面为收藏界面
            {
                if (!insertMenuForm())
                {
                    MessageBox.Show("插入常用页面出错");
                }
            }
            else
            {
                if (!removeMenuForm())
                {
                    MessageBox.Show("删除常用页面出错");
                }
            }

            // The tree and the file are refreshed after both branches, even when the add or remove
            // returned false.
            if (!updateFaverTreeGoldView())
            {
                MessageBox.Show("更新树状列表出错");
            }

            if (!saveAlmFaverTreeToFile())
            {
                MessageBox.Show("写常用菜单配置文件出错");
            }
        }

        /// <summary>
        /// 增加收藏菜单
        /// </summary>
        private bool insertMenuForm()
        {
            try
            {
                // Builds a ten-field record: ID, name, an empty parent name, view type,
                // MenuImage11, MenuImage22, invoke class, invoke method, method parameter, and
                // view type again. No check is made for an existing entry, so repeated adds create
                // duplicates.
                ArrayListMsg almTemp = new ArrayListMsg();
                almTemp.Add(menueItemInfo.MenuID);
                almTemp.Add(menueItemInfo.MenuName);
                almTemp.Add(""); //menueItemInfo.PARENT_MENUNAME
                almTemp.Add(menueItemInfo.MenuViewType);
                almTemp.Add(menueItemInfo.MenuImage11);
                almTemp.Add(menueItemInfo.MenuImage22);

                almTemp.Add(menueItemInfo.MenuInvokeClass);
                almTemp.Add(menueItemInfo.MenuInvokeMethod);
                almTemp.Add(menueItemInfo.MenuInvokeMethodPara);
                almTemp.Add(menueItemInfo.MenuViewType);

                Global.alm_favertree.Add(almTemp);
            }
            catch
            {
                // Any exception returns false before the colour changes, so the button stays
                // yellow.
                return false;
            }
            color = Color.Red;
            this.BackColor = color;
            return true;
        }

        /// <summary>
        /// 删除收藏菜单
        /// </summary>
        private bool removeMenuForm()
        {
            try
            {
                ArrayListMsg almTemp = new ArrayListMsg();
                int totalNumber = Global.alm_favertree.Count;
                // almTemp now refers to the global list itself, so the removals below change
                // Global.alm_favertree directly.
                almTemp = Global.alm_favertree;

                for (int i = 0; i < totalNumber; i++)
                {
                    // Field 0 of each record is the MenuID, as insertMenuForm writes it.
                    string indexAlm = ((ArrayListMsg)almTemp[i]).ToStringArray()[0];
                    // Removes every entry whose MenuID field equals the MenuID, so duplicates all
                    // go.
                    if (indexAlm == menueItemInfo.MenuID)
                    {
                        almTemp.Remove(almTemp[i]); //删除
                        // After a removal the count shrinks and i steps back, so the record that
                        // slid into slot i is checked next. For example, removing index 1 of 3
                        // leaves totalNumber 2, and the loop resumes at i = 1.
                        totalNumber--;
                        i -= 1;
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and return false, leaving the colour unchanged.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                return false;
            }

            color = Color.Yellow;
            this.BackColor = color;
            return true;
        }

        /// <summary>
        /// 更新收藏菜单
        /// </summary>
        public bool updateFaverTreeGoldView()
        {
            try
            {
                // The tree is cleared and rebuilt from the whole list rather than patched, so
                // after success it matches Global.alm_favertree.
                Global.GMainForm.goldTreeView.clear();
                MenuItemInfo mFaver = MenuItemInfo.BuildMenuItemInfo(Global.alm_favertree);//将ArrayListMsg 转换为 MenuItemInfo
                Global.GMainForm.goldTreeView.BuildMenuStrip(mFaver, "PimMenuInfo");//刷新gold控件
            }
            catch (Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 写收藏菜单到配置文件
        /// </summary>
        /// <returns></returns>
        private bool saveAlmFaverTreeToFile()
        {
            try
            {
                // The file is emptied first and then written one record at a time, so a failure
                // partway leaves only the records written before it.
                File.WriteAllText(Global.LOCAL_APP_PATH + "ConfigFaver.ini", "");
                //增加菜单收藏
                foreach (ArrayListMsg almTemp in Global.alm_favertree)
                {
                    string[] sTempArr = almTemp.ToStringArray();
                    string sTemp = "";
                    // Fields are joined with "|" and get no trailing separator. For example,
                    // fields A, B and C become "A|B|C".
                    for (int i = 0; i < sTempArr.Length; i++)
                    {
                        if (i == sTempArr.Length - 1)
                        {
                            sTemp += sTempArr[i];
                        }
                        else
                        {
                            sTemp += sTempArr[i];
                            sTemp += "|";
                        }
                    }
                    CommUtil.WriteToFile(Global.LOCAL_APP_PATH + "ConfigFaver.ini", sTemp, true, true);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
