using System;
using System.Windows.Forms;

namespace veldadex.menu
{
    /// <summary>
    /// 仿金蝶二级菜单面板
    /// One title button per second-level menu, stacked from the top; clicking a title shows that
    /// menu's ThreeMenuPanel (its third-level image buttons) below the titles and hides the
    /// others.
    /// </summary>
    public class TwoMenuPanel : Panel
    {
        private ThreeMenuPanel m_CurrThreeMenuPanel = null;

        /// <summary>
        /// Number of second-level menus (and so of ThreeMenuPanels) added.
        /// </summary>
        private int m_iMenuCount = 0;

        public TwoMenuPanel()
        {
            BackColor = MenuConstant.BACK_COLOR;
            Dock = DockStyle.Left;
            Visible = false;
        }

        /// <summary>
        /// 增加一个二级菜单
        /// </summary>
        /// <param name="v_SubMenuItemInfo">二级菜单，其下级菜单成为左菜单按钮</param>
        public void AddMenu(MenuItemInfo v_SubMenuItemInfo)
        {
            Button btnTitle = new Button();
            btnTitle.Name = v_SubMenuItemInfo.MenuID;
            btnTitle.Text = v_SubMenuItemInfo.MenuName;
            btnTitle.Height = MenuConstant.MENU_LABEL_SIZE.Height + 4;
            btnTitle.Dock = DockStyle.Top;
            btnTitle.FlatStyle = FlatStyle.Flat;

            ThreeMenuPanel pnlThree = new ThreeMenuPanel();
            pnlThree.Dock = DockStyle.Fill;
            pnlThree.Visible = false;
            foreach (MenuItemInfo childMenuInfo in v_SubMenuItemInfo.SubMenuItemInfo)
            {
                pnlThree.AddMenu(childMenuInfo);
            }

            btnTitle.Click += new EventHandler(delegate(object sender, EventArgs e)
            {
                ShowThreeMenuPanel(pnlThree);
            });

            // Docking runs from the last control in Controls to the first: the Fill panels go to
            // the front (docked last), and each new title goes just behind them, so the older
            // titles are docked first and stay above it.
            this.Controls.Add(pnlThree);
            pnlThree.BringToFront();
            m_iMenuCount++;
            this.Controls.Add(btnTitle);
            this.Controls.SetChildIndex(btnTitle, m_iMenuCount);

            // The first second-level menu is open from the start.
            if (m_CurrThreeMenuPanel == null) ShowThreeMenuPanel(pnlThree);
        }

        private void ShowThreeMenuPanel(ThreeMenuPanel v_pnlThree)
        {
            if (m_CurrThreeMenuPanel != null) m_CurrThreeMenuPanel.Visible = false;
            m_CurrThreeMenuPanel = v_pnlThree;
            m_CurrThreeMenuPanel.Visible = true;
        }
    }
}
