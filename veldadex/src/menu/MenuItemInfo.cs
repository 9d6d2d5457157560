/*
 * Turns flat menu rows into a tree of menu items. BuildMenuItemInfo reads each row of at least
 * nine columns into an item and loads its two images from the image folder under the program path.
 * A second pass then links each item under its parent, so a parent may come after its child in the
 * data. The returned root is an empty item whose sub-items are the top-level menus that
 * GoldTreeView walks.
 */
using System.Collections;
using System.Drawing;
using System.IO;
using veldadex.trans.msg;

namespace veldadex.menu
{
    /// <summary>
    /// 菜单项。一行菜单数据为:
    /// [菜单ID, 菜单名称, 上级菜单, 显示类型, 图片1, 图片2, 调用类, 调用方法, 方法参数, 显示类型]
    /// </summary>
    public class MenuItemInfo
    {
        public string MenuID = "";
        public string MenuName = "";
        public string MenuViewType = "";
        /// <summary>
        /// 图片文件名(image目录下)
        /// </summary>
        public string MenuImage11 = "";
        public string MenuImage22 = "";
        /// <summary>
        /// 图片
        /// </summary>
        public Image MenuImage1 = null;
        public Image MenuImage2 = null;
        public string MenuInvokeClass = "";
        public string MenuInvokeMethod = "";
        public string MenuInvokeMethodPara = "";
        /// <summary>
        /// 下级菜单
        /// </summary>
        public ArrayList SubMenuItemInfo = new ArrayList();

        /// <summary>
        /// 由菜单数据生成菜单树,返回的根节点本身不是菜单。
        /// 上级菜单为空或找不到的菜单挂在根节点下;上级菜单按菜单ID或菜单名称查找。
        /// </summary>
        public static MenuItemInfo BuildMenuItemInfo(ArrayListMsg v_almMenuInfo)
        {
            MenuItemInfo root = new MenuItemInfo();
            ArrayList alItems = new ArrayList();
            ArrayList alParents = new ArrayList();
            foreach (object obj in v_almMenuInfo)
            {
                ArrayListMsg row = obj as ArrayListMsg;
                // Rows that are not ArrayListMsg, or that have fewer than nine columns, are
                // skipped without notice; the tenth column named in the class summary is not read.
                if (row == null || row.Count < 9) continue;
                MenuItemInfo item = new MenuItemInfo();
                item.MenuID = row[0].ToString();
                item.MenuName = row[1].ToString();
                item.MenuViewType = row[3].ToString();
                item.MenuImage11 = row[4].ToString();
                item.MenuImage22 = row[5].ToString();
                item.MenuImage1 = LoadImage(item.MenuImage11);
                item.MenuImage2 = LoadImage(item.MenuImage22);
                item.MenuInvokeClass = row[6].ToString();
                item.MenuInvokeMethod = row[7].ToString();
                item.MenuInvokeMethodPara = row[8].ToString();
                alItems.Add(item);
                // Parents are kept in a list parallel to alItems, index for index. This lets the
                // second pass link items whatever the row order.
                alParents.Add(row[2].ToString());
            }
            for (int i = 0; i < alItems.Count; i++)
            {
                string sParent = (string)alParents[i];
                MenuItemInfo parent = null;
                if (sParent.Length > 0)
                {
                    foreach (MenuItemInfo item in alItems)
                    {
                        // The first item in list order whose ID or name equals the parent column
                        // wins, and an item is never taken as its own parent.
                        if (item != alItems[i] && (item.MenuID == sParent || item.MenuName == sParent))
                        {
                            parent = item;
                            break;
                        }
                    }
                }
                // For example, a row whose parent column is empty, or names no loaded item, lands
                // directly under root as a top-level menu.
                if (parent == null) parent = root;
                parent.SubMenuItemInfo.Add(alItems[i]);
            }
            return root;
        }

        private static Image LoadImage(string sName)
        {
            if (sName == null || sName.Length == 0) return null;
            // A missing file gives null, as an empty name does, so the item simply has no image.
            string sFileName = Global.LOCAL_APP_PATH + "\\image\\" + sName;
            if (!File.Exists(sFileName)) return null;
            using (FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
            {
                // Copying into a new Bitmap lets the file stream close at the end of the using
                // block, because an image built from a stream needs that stream to stay open.
                return new Bitmap(Image.FromStream(fs));
            }
        }
    }
}
