using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace veldadex.control
{
    /// <summary>
    /// Masked password box with a key button that opens the pop-up soft keyboard
    /// (FrmPwdInputPanel: letters, digits and symbols). The length limit is MaxLength in bytes,
    /// as in TextBoxPwd.
    /// </summary>
    public class TextBoxKeyBoard : PanelGold
    {
        private PictureBox btnKey;
        private TextBoxPwd txtPwd;
        private System.Reflection.Assembly myAssem = null;
        private System.Resources.ResourceManager rm = null;

        /// <summary>
        /// The password typed into the inner box (the panel's own text only while the base
        /// constructor runs, before the box exists).
        /// </summary>
        public override string Text
        {
            get { return txtPwd == null ? base.Text : txtPwd.Text; }
            set { if (txtPwd == null) base.Text = value; else txtPwd.Text = value; }
        }

        public bool IsNull
        {
            get { return txtPwd.IsNull; }
            set { txtPwd.IsNull = value; }
        }

        public string TagLabel
        {
            get { return txtPwd.TagLabel; }
            set { txtPwd.TagLabel = value; }
        }

        [System.ComponentModel.Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxLength
        {
            get { return txtPwd.MaxLength; }
            set { txtPwd.MaxLength = value; }
        }

        /// <summary>
        /// 将输入焦点置于密码框
        /// </summary>
        public void getFocus()
        {
            txtPwd.Focus();
        }

        /// <summary>
        /// The panel itself cannot hold the caret, so focusing it focuses the inner box.
        /// </summary>
        public new bool Focus()
        {
            return txtPwd.Focus();
        }

        public TextBoxKeyBoard()
        {
            btnKey = new System.Windows.Forms.PictureBox();
            txtPwd = new veldadex.control.TextBoxPwd();
            // 
            // this
            // 
            this.Controls.Add(this.btnKey);
            this.Controls.Add(this.txtPwd);
            this.Size = new System.Drawing.Size(150, 21);
            this.TabStop = true;
            // 
            // btnKey
            // 
            this.btnKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKey.Location = new System.Drawing.Point(131, 0);
            this.btnKey.Name = "btnKey";
            this.btnKey.Size = new System.Drawing.Size(19, 21);
            this.btnKey.TabIndex = 1;
            this.btnKey.TabStop = false;
            this.btnKey.MouseLeave += new System.EventHandler(this.btnKey_MouseLeave);
            this.btnKey.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnKey_MouseMove);
            this.btnKey.Click += new System.EventHandler(this.btnKey_Click);
            this.btnKey.BackgroundImage = global::veldadex.Properties.Resources.btnkey;
            this.btnKey.BackgroundImageLayout = ImageLayout.Stretch;
            // 
            // txtPwd
            // 
            this.txtPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                    | System.Windows.Forms.AnchorStyles.Right));
            this.txtPwd.IsNull = true;
            this.txtPwd.Location = new System.Drawing.Point(0, 0);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Text = string.Empty;
            this.txtPwd.Size = new System.Drawing.Size(130, 21);
            this.txtPwd.TabIndex = 0;
            this.txtPwd.TagLabel = "密码";
            // Forms hook KeyDown on this control (Enter moves on); the keys reach the inner box,
            // so they are passed up.
            this.txtPwd.KeyDown += new KeyEventHandler(this.txtPwd_KeyDown);
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            // The keyboard types into Global.txtPwdInput, so it is pointed at this box first.
            Global.txtPwdInput = txtPwd;
            Point p = this.Location;
            veldadex.comm.CommUtil.GetLocation(this, ref p);

            veldadex.trans.form.system.FrmPwdInputPanel frmpad = new veldadex.trans.form.system.FrmPwdInputPanel();
            int iWorkHeight = Screen.PrimaryScreen.WorkingArea.Height;
            int iWorkWidth = Screen.PrimaryScreen.WorkingArea.Width;

            // Placed below the box; with less room than the keyboard's height it flips above,
            // and it is shifted left when it would leave the work area.
            int iHeight = iWorkHeight - p.Y - 30 - 20;
            int iWidth = iWorkWidth - p.X;

            if (iHeight < frmpad.Height)
            {
                p.Y = p.Y - Global.txtPwdInput.Height - frmpad.Height - 2;
            }
            if (iWidth < frmpad.Width)
            {
                p.X = p.X - (frmpad.Width - iWidth) - 4;
            }
            frmpad.StartPosition = FormStartPosition.Manual;
            frmpad.Location = new Point(p.X, p.Y + 2);
            frmpad.Show();
        }

        private void btnKey_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseLeave reads rm, which is only assigned here.
            myAssem = Assembly.GetEntryAssembly();
            rm = new ResourceManager("veldadex.Properties.Resources", myAssem);
            btnKey.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("btnkeybg")));
        }

        private void btnKey_MouseLeave(object sender, EventArgs e)
        {
            if (rm != null)
                btnKey.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("btnkey")));
        }
    }
}
