using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// 已打开窗体工具条。
    /// Every business form opened from the menu is embedded in the main form's work panel
    /// (Global.GMainPanel) and gets one button here, named and captioned like the form. Clicking a
    /// button brings its form to the front; closing a form removes its button and brings up the
    /// form opened before it.
    /// </summary>
    public class ToolStripForm : ToolStrip
    {
        /// <summary>
        /// Open forms in the order they were opened; the last one is shown after the current
        /// form closes.
        /// </summary>
        private ArrayList alForms = new ArrayList();

        private Form m_CurrForm = null;

        public ToolStripForm()
            : base()
        {
        }

        /// <summary>
        /// 加入（或重新显示）一个窗体
        /// </summary>
        /// <param name="v_frm">窗体，Name 为菜单编号，Text 为菜单名称</param>
        public void AddForm(Form v_frm)
        {
            if (!alForms.Contains(v_frm))
            {
                v_frm.TopLevel = false;
                v_frm.FormBorderStyle = FormBorderStyle.None;
                v_frm.Location = new Point(0, 0);
                if (Global.GMainPanel != null)
                {
                    // The size is left to NormalBaseForm_Shown, which fills the work area and
                    // stretches the work box.
                    v_frm.Parent = Global.GMainPanel;
                }

                ToolStripButton tsb = new ToolStripButton();
                tsb.Name = v_frm.Name;
                tsb.Text = v_frm.Text;
                tsb.ToolTipText = v_frm.Text;
                tsb.DisplayStyle = ToolStripItemDisplayStyle.Text;
                tsb.BackColor = Global.GBackColor;
                tsb.Tag = v_frm;
                tsb.Click += new EventHandler(this.FormButton_Click);
                this.Items.Add(tsb);

                alForms.Add(v_frm);
                v_frm.FormClosed += new FormClosedEventHandler(this.Form_FormClosed);
            }
            ActivateForm(v_frm);
        }

        /// <summary>
        /// 按菜单编号（窗体 Name）取已打开的窗体；未打开时为 null
        /// </summary>
        public Form GetForm(string v_sMenuID)
        {
            foreach (Form frm in alForms)
            {
                if (frm.Name == v_sMenuID) return frm;
            }
            return null;
        }

        /// <summary>
        /// 关闭全部窗体
        /// </summary>
        public void CloseAllForm()
        {
            // Closing removes the form from alForms, so a copy is walked.
            Form[] arrForms = (Form[])alForms.ToArray(typeof(Form));
            for (int i = arrForms.Length - 1; i >= 0; i--)
            {
                arrForms[i].Close();
            }
        }

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        public void CloseCurrForm()
        {
            if (m_CurrForm != null) m_CurrForm.Close();
        }

        /// <summary>
        /// 用当前的全局背景色重画全部窗体
        /// </summary>
        public void PaintAllForm()
        {
            foreach (Form frm in alForms)
            {
                frm.BackColor = Global.GBackColor;
            }
        }

        /// <summary>
        /// 让当前窗体重新铺满工作区（主窗体大小改变时调用）
        /// </summary>
        public void ResetCurrForm()
        {
            if (m_CurrForm == null || Global.GMainPanel == null) return;
            m_CurrForm.Location = new Point(0, 0);
            m_CurrForm.Size = Global.GMainPanel.ClientSize;
        }

        private void ActivateForm(Form v_frm)
        {
            m_CurrForm = v_frm;
            foreach (ToolStripItem tsi in this.Items)
            {
                if (tsi is ToolStripButton)
                    ((ToolStripButton)tsi).Checked = (tsi.Tag == v_frm);
            }
            v_frm.Show();
            v_frm.BringToFront();
            v_frm.Focus();
        }

        private void FormButton_Click(object sender, EventArgs e)
        {
            Form frm = ((ToolStripItem)sender).Tag as Form;
            if (frm != null) ActivateForm(frm);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form frm = (Form)sender;
            alForms.Remove(frm);
            for (int i = this.Items.Count - 1; i >= 0; i--)
            {
                if (this.Items[i].Tag == frm)
                {
                    ToolStripItem tsi = this.Items[i];
                    this.Items.RemoveAt(i);
                    tsi.Dispose();
                }
            }
            if (m_CurrForm == frm)
            {
                m_CurrForm = null;
                if (alForms.Count > 0) ActivateForm((Form)alForms[alForms.Count - 1]);
            }
        }
    }
}
