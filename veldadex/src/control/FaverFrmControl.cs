/*
 * A heart picture box that adds one menu item to, or removes it from, the user's favourites in the
 * shared Global.alm_favertree. A click checks pic_name. Any value but "redheart" adds the item's
 * row, otherwise every row with its MenuID is removed, and either way the image and pic_name
 * switch. After that, the favourites tree is rebuilt, though only in PimMenuInfo mode, and the
 * whole list is rewritten to a per-user ConfigFaver.ini file. getFaverInfo and
 * GetSomeFaverMenuInfo pick out, for each menu group, the favourites whose IDs appear in that
 * group's cached menu table.
 */
using System.Drawing;
using System.Windows.Forms;
using veldadex.comm;
using veldadex.dbcache;
using veldadex.menu;
using veldadex.trans.msg;
using veldadex.Properties;
namespace veldadex.control
{
    /// <summary>
    /// 常用菜单（红心）
    /// </summary>
    public class FaverFrmControl : PictureBox
    {
        /// <summary>
        /// Must be set before the first click. insertMenuForm and removeMenuForm read it inside
        /// their try blocks, so a null ends in the failure message.
        /// </summary>
        public MenuItemInfo menueItemInfo;
        /// <summary>
        /// Only "redheart" counts as already a favourite. A null or any other value makes the next
        /// click add the item.
        /// </summary>
        public string pic_name;
        public FaverFrmControl()
        {
            this.BackColor = Color.Transparent;
            SizeMode = PictureBoxSizeMode.StretchImage;
            MouseClick += new MouseEventHandler(faverFrmControl_Clicked);

        }


        /// <summary>
        /// 添加常用菜单，改变图片。
        /// </summary>
        private void faverFrmControl_Clicked(object sender, MouseEventArgs e)
        {
            if (pic_name != "redheart")
            {
              
                if (!insertMenuForm())
                {
                    PersonalMessageBox pmb = new PersonalMessageBox();
                    pmb.ShowInfoMsg("添加常用失败");
                }
                else
                {
                    PersonalMessageBox pmb = new PersonalMessageBox();
                    pmb.ShowInfoMsg("添加常用成功");
                }
            }
            else
            {
                if (!removeMenuForm())
                {
                    PersonalMessageBox pmb = new PersonalMessageBox();
                    pmb.ShowInfoMsg("取消常用失败"); 
                }
                else
                {
                    PersonalMessageBox pmb = new PersonalMessageBox();
                    pmb.ShowInfoMsg("取消常用成功");
                }
            }
            // These steps run whether the add or remove succeeded or failed.
            if (!updateFaverTreeGoldView())
            {
                MessageBox.Show("更新树状列表出错");
            }
            if (!saveAlmFaverTreeToFile())
            {
                MessageBox.Show("写常用菜单配置文件出错");
            }



        }

        private bool insertMenuForm()
        {
           //1.写入常用菜单list
            try
            {
                // Builds a ten-column row. The menu ID must be column 0 because removeMenuForm and
                // getFaverInfo compare only that column. Column 2 is left empty, and MenuViewType
                // fills both column 3 and column 9.
                ArrayListMsg alm = new ArrayListMsg();
                alm.Add(menueItemInfo.MenuID);
                alm.Add(menueItemInfo.MenuName);
                alm.Add("");
                alm.Add(menueItemInfo.MenuViewType);
                alm.Add(menueItemInfo.MenuImage11);
                alm.Add(menueItemInfo.MenuImage22);
                alm.Add(menueItemInfo.MenuInvokeClass);
                alm.Add(menueItemInfo.MenuInvokeMethod);
                alm.Add(menueItemInfo.MenuInvokeMethodPara);
                alm.Add(menueItemInfo.MenuViewType);
                // Adding the same item twice gives two rows, and one removal later deletes both.
                Global.alm_favertree.Add(alm);
            }
            catch
            {
                return false;
            }

            //2.更改图像
            this.Image = Resources.redheart;
            pic_name = "redheart";
            return true;
        }

        private bool removeMenuForm()
        {

            //1.移除常用菜单list
            try
            {
                ArrayListMsg alm = new ArrayListMsg();
                int count = Global.alm_favertree.Count;
                // alm now refers to the shared list itself, so Remove changes Global.alm_favertree
                // directly.
                alm = Global.alm_favertree;
                for (int i = 0; i < count; i++)
                {
                    string item = ((ArrayListMsg)alm[i])[0].ToString();
                    // Matches on the row's first column, so only rows whose menu ID equals the
                    // MenuID are removed.
                    if (item == menueItemInfo.MenuID)
                    {
                        alm.Remove(alm[i]);
                        // Stepping count and i back makes the loop recheck the element that
                        // shifted into slot i, and stop at the new end. With IDs [A,B,B] and
                        // MenuID B: at i=1 the first B is removed, count becomes 2 and i returns
                        // to 1; that B is removed, count becomes 1 and the loop ends.
                        count--;
                        i--;
                    }
                    
                }
            }
            catch(System.Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                return false;
            }

            //2.更改图像
            this.Image = Resources.grayheart;
            pic_name = "grayheart";
            return true;
        }

         /// <summary>
        /// 在专家模式下更新树状图
        /// </summary>
        public bool updateFaverTreeGoldView()
        {
            
            try
            {
                // In any other mode the tree is left untouched and true is returned.
                if (Global.CurrBusinessMode == "PimMenuInfo")
                {
                    // The tree is cleared first, then each of the three groups adds its favourites
                    // in turn.
                    Global.GMainForm.goldTreeView.clear();
                    //重点菜单
                    getFaverInfo("RennovelMenuInfo");
                    //后台管理
                    getFaverInfo("AipMenuInfo");
                    //结算管理
                    getFaverInfo("RgsMenuInfo");
                }
            }
            catch (System.Exception e)
            {
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// 更新配置文件中的常用菜单信息
        /// </summary>

        private bool saveAlmFaverTreeToFile()
        {
            try
            {
                // Empties the file first, then writes one line per row. An empty favourites list
                // leaves an empty file.
                System.IO.File.WriteAllText(Global.LOCAL_APP_PATH + @"//" + Global.GBcMsgReqLink.user_id + "ConfigFaver.ini", "");
                foreach (ArrayListMsg alm in Global.alm_favertree)
                {
                    string[] sArray = alm.ToStringArray();
                    string sInfo = "";
                    // Joins the columns with '|' and no trailing separator, then prefixes "|rgs|".
                    // Columns [M01,Menu] become "|rgs|M01|Menu".
                    for (int i = 0; i < sArray.Length; i++)
                    {
                        if (i == sArray.Length - 1)
                        {
                            sInfo += sArray[i];
                        }
                        else
                        {
                            sInfo += sArray[i];
                            sInfo += "|";
                        }
                        
                    }
                    string sInfoFile="";
                    sInfoFile = sInfoFile+ "|rgs|" + sInfo;
                    CommUtil.WriteToFile(Global.LOCAL_APP_PATH + @"//" + Global.GBcMsgReqLink.user_id + "ConfigFaver.ini", sInfoFile, true,true);
                }
            }
            catch
            {
                return false;
            }
            return true;

        }


        /// <summary>
        /// 根据菜单Key查在Favers中查询菜单信息
        /// </summary>
        public static void getFaverInfo(string key)
        {
            try
            {
                ArrayListMsg alm_faver = new ArrayListMsg();
                ArrayListMsg alm = new ArrayListMsg();
                // The shared list becomes alm's only element. The outer loop therefore runs once,
                // and the inner loop walks every favourite row.
                alm.Add(Global.alm_favertree);

                ArrayListMsg isome_faver = GetSomeFaverMenuInfo(key);
                foreach (ArrayListMsg i_faver in alm)
                {
                    foreach (ArrayListMsg i_faver1 in i_faver)
                    {
                        foreach (ArrayListMsg falm in isome_faver)
                        {
                            foreach (ArrayListMsg falm1 in falm)
                            {
                                // A favourite row is added once for each menu entry with the same
                                // ID, so duplicate IDs in the menu table give duplicate rows here.
                                if (i_faver1[0].ToString() == falm1[0].ToString())
                                {
                                    alm_faver.Add(i_faver1);
                                }
                               
                            }

                        }
                   
                    }
                }

                // A group with no matching favourites adds nothing to the tree.
                if (alm_faver.Count != 0)
                {
                    MenuItemInfo rootMenuInfo = MenuItemInfo.BuildMenuItemInfo(alm_faver);
                    Global.GMainForm.goldTreeView.BuildMenuStrip(rootMenuInfo, key);
                    // Expands every top-level node, including the nodes added by earlier groups.
                    for (int i = 0; i < Global.GMainForm.goldTreeView.Nodes.Count; i++)
                    {
                        Global.GMainForm.goldTreeView.Nodes[i].Expand();
                    }
                }
            }
            catch (System.Exception e)
            {
                // The error is only logged, so updateFaverTreeGoldView still returns true when a
                // group fails.
                CommUtil.WriteLog(CommUtil.GetExceptionMsg(e));
                
            }
        }


        /// <summary>
        /// 得到除了常用菜单的其他菜单列表
        /// </summary>

        public static ArrayListMsg GetSomeFaverMenuInfo(string keyMenu)
        {
            // Only the four listed keys set xmlStr. Any other key leaves it empty.
            string xmlStr = "";
            if (keyMenu.Equals("PimMenuInfo"))
            {
                xmlStr = "PimMenuInfo";
            }
            
            else if (keyMenu.Equals("RennovelMenuInfo"))
            {
                xmlStr = "RennovelMenuInfo";
            }
              
            else if (keyMenu.Equals("AipMenuInfo"))
            {
                xmlStr = "AipMenuInfo";
            }

            else if (keyMenu.Equals("RgsMenuInfo"))
            {
                xmlStr = "RgsMenuInfo";
            }


            ArrayListMsg alm = new ArrayListMsg();


            // When the cache entry is null, an empty list is returned and callers loop over
            // nothing.
            if (DBCache.htMenuTableCache[xmlStr] != null)
            {
                alm = (ArrayListMsg)DBCache.htMenuTableCache[xmlStr];
            }
            return alm; 
        }
    }
}
