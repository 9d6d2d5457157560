/*
 * Shows a small, semi-transparent popup that holds one line of text, sized to fit the text and
 * placed at a fixed offset from the main form's lower split area. ShowInfoMsg sets the text, size
 * and screen position, shows the form without blocking, and starts a one-second timer. The popup
 * closes on whichever comes first: the timer tick, a click on the form or label, or the mouse
 * leaving the form.
 */
using System;
using System.Windows.Forms;
namespace veldadex.control
{
    public class PersonalMessageBox : veldadex.trans.form.PopupForm
    {
        /// <summary>
        /// Auto-sizing label, so its width follows the text before ShowInfoMsg measures it.
        /// </summary>
        private System.Windows.Forms.Label m_msg;
        /// <summary>
        /// Closes the popup one second after it is shown.
        /// </summary>
        private System.Windows.Forms.Timer closeWindowTimer;
        /// <summary> 
        ///    Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public PersonalMessageBox()
        {
            InitializeComponent();
          
        }

        /// <summary>
        ///  显示个人提醒消息
        /// </summary>
        public void ShowInfoMsg(string str)
        {
          
            this.BackColor = Global.GBackColor;
            m_msg.Text = str;
            // Uses the label's left offset as the right margin too; with the designer's offset of
            // 14 and a 100-pixel label, the width is 128.
            this.Width = m_msg.Left + m_msg.Width + m_msg.Left;
            this.Height = 60;
            // The point is in the coordinates of splitContainer2's parent: 128 pixels in from the
            // container's right edge, 33 pixels below Panel1. PointToScreen converts it, because a
            // top-level form's Location is in screen coordinates.
            this.Location = Global.GMainForm.splitContainer2.Parent.PointToScreen(new System.Drawing.Point(Global.GMainForm.splitContainer2.Width - 128,
                (Global.GMainForm.splitContainer2.Location.Y + Global.GMainForm.splitContainer2.Panel1.Height + 33)));

            // Show is not modal, so the call returns at once and the timer ends the popup's life.
            this.Show();
            closeWindowTimer.Interval = 1000;
            closeWindowTimer.Start();

        }
        private void PersonalMessageBox_MouseClick(object sender, MouseEventArgs e)
        {
            
            this.Close();
        }

        private void m_msg_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PersonalMessageBox_MouseLeave(object sender, EventArgs e)
        {
            this.Close();
        }

        private void closeWindowTimer_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so that it cannot tick again while the form is closing.
            closeWindowTimer.Stop();
            this.Close();

            return;
        }

        /// <summary> 
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The timer was created with the components container, so disposing that container
            // also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ------ Windows Form Designer generated code ------
        /// <summary> 
        ///    Required method for Designer support - do not modify 
        ///    the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_msg = new System.Windows.Forms.Label();
            this.closeWindowTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_msg
            // 
            this.m_msg.AutoSize = true;
            this.m_msg.BackColor = System.Drawing.Color.Transparent;
            this.m_msg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_msg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.m_msg.Location = new System.Drawing.Point(14, 8);
            this.m_msg.Name = "m_msg";
            this.m_msg.Size = new System.Drawing.Size(0, 19);
            this.m_msg.TabIndex = 0;
            this.m_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_msg.Click += new System.EventHandler(this.m_msg_Click);
            // 
            // closeWindowTimer
            // 
            this.closeWindowTimer.Tick += new System.EventHandler(this.closeWindowTimer_Tick);
            // 
            // PersonalMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(100, 40);
            this.Controls.Add(this.m_msg);
            this.Name = "PersonalMessageBox";
            this.Opacity = 0.7D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PersonalMessageBox_MouseClick);
            this.MouseLeave += new System.EventHandler(this.PersonalMessageBox_MouseLeave);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
