/*
 * Builds a scrolling vertical strip of image buttons, each with a caption label, from menu item
 * records, and launches the configured class through reflection when a button is clicked. AddMenu
 * creates the button and label pair and wires hover handlers that swap between the item's two
 * images. It also wires a click handler that reuses or creates an instance keyed by MenuID and
 * invokes a named method with one string argument. The Resize handler re-centres and stacks every
 * child top to bottom, and the menu counter is shared between AddMenu's positioning and MenuCount.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using veldadex.comm;

namespace veldadex.menu
{
    /// <summary>
    /// 仿金蝶3菜单左边菜单面板
    /// </summary>
    public class ThreeMenuPanel : FlowLayoutPanel
    {
        /// <summary>
        /// Number of menus added so far. AddMenu uses it to place the next pair below the earlier
        /// ones and then increments it, and MenuCount exposes it.
        /// </summary>
        private int m_iMenuCount = 0;

        public ThreeMenuPanel()
        {
            BackColor = MenuConstant.BACK_COLOR;
            AutoScroll = true;
            Anchor = AnchorStyles.Left;
            // Subscribing here means every size change re-runs the centring and stacking layout
            // for all children, including ones added later by AddMenu.
            Resize += new EventHandler(ThreeMenuPanel_Resize);
        }

        /// <summary>
        /// 增加一个左菜单
        /// </summary>
        /// <param name="v_SubMenuItemInfo"></param>
        public void AddMenu(MenuItemInfo v_SubMenuItemInfo)
        {
            Button btnImage = new Button();
            btnImage.Size = MenuConstant.MENU_BUTTON_IMAGE_SIZE;
            // The button and its label both take MenuID as their Name, so names are not unique
            // among this panel's children.
            btnImage.Name = v_SubMenuItemInfo.MenuID;
            btnImage.Anchor = AnchorStyles.Left;
            btnImage.BackColor = MenuConstant.BACK_COLOR;
            btnImage.ImageAlign = ContentAlignment.MiddleCenter;
            // x centres the button in the current panel width, and y advances by one
            // button-plus-label height per earlier menu. For a 200-pixel panel, a 48-pixel-square
            // button, a 20-pixel label and two earlier menus, this gives (76, 136).
            btnImage.Location = new Point((this.Width - btnImage.Width) / 2, m_iMenuCount*(MenuConstant.MENU_BUTTON_IMAGE_SIZE.Height+MenuConstant.MENU_LABEL_SIZE.Height));
            btnImage.FlatStyle = FlatStyle.Flat;
            btnImage.FlatAppearance.BorderColor = Global.GBackColor;
            btnImage.FlatAppearance.BorderSize = 1;
            btnImage.ImageAlign = ContentAlignment.MiddleCenter;
            btnImage.Image = v_SubMenuItemInfo.MenuImage1;

            Label lblMenu = new Label();
            lblMenu.Name = v_SubMenuItemInfo.MenuID;
            lblMenu.Text = v_SubMenuItemInfo.MenuName;
            lblMenu.Size = MenuConstant.MENU_LABEL_SIZE;
            lblMenu.AutoSize = false;
            lblMenu.Anchor = AnchorStyles.Left;
            lblMenu.BackColor = MenuConstant.BACK_COLOR;
            lblMenu.TextAlign = ContentAlignment.TopCenter;
            lblMenu.Location = new Point((this.Width - lblMenu.Width) / 2, btnImage.Location.Y + lblMenu.Height);

            // Each anonymous handler captures this call's button and menu item, so hovering swaps
            // only this button between MenuImage1 and MenuImage2.
            btnImage.MouseEnter += new System.EventHandler(
                delegate(object sender, EventArgs e)
                {
                    btnImage.Cursor = System.Windows.Forms.Cursors.Hand;//设置鼠标在图片上的显示
                    btnImage.Image = v_SubMenuItemInfo.MenuImage2;//设置光标进入时的图片
                }
            );

            btnImage.MouseLeave += new System.EventHandler(
                delegate(object sender, EventArgs e)
                {
                    btnImage.Cursor = System.Windows.Forms.Cursors.Default;//设置鼠标在图片上的显示
                    btnImage.Image = v_SubMenuItemInfo.MenuImage1;//设置光标离开时的图片
                }
            );

            btnImage.MouseClick += new MouseEventHandler(
                delegate(Object sender, MouseEventArgs e)
                {
                    // Exceptions from type lookup, construction or invocation are caught below and
                    // shown as a message naming the class, method and parameter, so a failing
                    // entry is reported instead of leaving the click handler.
                    try
                    {
                        if (v_SubMenuItemInfo.MenuInvokeClass != null && v_SubMenuItemInfo.MenuInvokeClass.Length > 0)
                        {
                            // Type.GetType returns null for a name it cannot resolve. The next
                            // member access on it then throws, and that error lands in the catch
                            // block.
                            Type type = Type.GetType(v_SubMenuItemInfo.MenuInvokeClass);
                            Object obj = null;
                            if (v_SubMenuItemInfo.MenuInvokeMethod != null
                                && v_SubMenuItemInfo.MenuInvokeMethod.Length > 0)
                            {
                                //动态调用指定的方法
                                MethodInfo PrintMethed = type.GetMethod(v_SubMenuItemInfo.MenuInvokeMethod,
                                   new Type[] { "".GetType() }); //参数格式为string型

                                // An existing instance registered under this MenuID is looked up
                                // first, so a repeated click reuses it instead of constructing
                                // another.
                                obj = Global.GMainForm.MainFormToolStrip.GetForm(v_SubMenuItemInfo.MenuID);
                                if (obj == null)
                                {
                                    // Activator.CreateInstance needs a public parameterless
                                    // constructor on the configured class, otherwise it throws
                                    // into the catch.
                                    obj = Activator.CreateInstance(type);
                                    if (obj is Form)
                                    {
                                        
                                        // A new form takes MenuID as its Name, the same value
                                        // GetForm is queried with above, and the menu name as its
                                        // caption.
                                        Form frm = (Form)obj;
                                        frm.Name = v_SubMenuItemInfo.MenuID;
                                        frm.Text = v_SubMenuItemInfo.MenuName;
                                        
                                    }
                                    // The method is looked up by name with a single string
                                    // parameter and receives MenuInvokeMethodPara. If no such
                                    // overload exists, PrintMethed is null and Invoke throws into
                                    // the catch.
                                    PrintMethed.Invoke(obj, new object[] { v_SubMenuItemInfo.MenuInvokeMethodPara });
                                }
                                else
                                {
                                    // An already open form is handed back to AddForm without
                                    // running the method again, while an existing non-form
                                    // instance has the method invoked again.
                                    if(obj is Form)
                                    {
                                        Global.GMainForm.MainFormToolStrip.AddForm((Form)obj);
                                    }
                                    else
                                        PrintMethed.Invoke(obj, new object[] { v_SubMenuItemInfo.MenuInvokeMethodPara });
                                }
                            }
                            else
                            {
                                // With no method name configured, the class is only constructed
                                // through its parameterless constructor.
                                obj = Activator.CreateInstance(type);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        string exceptionMessage = "动态调用方法出错：" + v_SubMenuItemInfo.MenuInvokeClass +"."+ v_SubMenuItemInfo.MenuInvokeMethod 
                            + "(\"" + v_SubMenuItemInfo.MenuInvokeMethodPara + "\")\n"; 
                        exceptionMessage += CommUtil.GetExceptionMsg(ex);
                        CommUtil.ShowErrMsg(exceptionMessage);
                    }
                }
            );

            // Adding the button before its label makes the Resize loop, which walks Controls in
            // order, place each label directly beneath its button.
            this.Controls.Add(btnImage);
            this.Controls.Add(lblMenu);
            m_iMenuCount++;
        }

        /// <summary>
        /// Lays out all children as one centred column: y starts at 5 and grows by each control's
        /// height, and x centres the control. x is clamped to 0 when the control is wider than the
        /// panel; for example, a 120-pixel control in a 100-pixel panel gives -10, which becomes 0.
        /// </summary>
        public void ThreeMenuPanel_Resize(object sender, EventArgs e)
        {
            int x = 5;
            int y = 5;
            foreach (Control ctrl in this.Controls)
            {
                x = (this.Size.Width - ctrl.Size.Width) / 2;
                if (x < 0) x = 0;
                ctrl.Location = new Point(x, y);
                y = y + ctrl.Height;
            }
        }

        public int MenuCount
        {
            get { return m_iMenuCount; }
        }

    }
}
