/*
 * Builds a panel that pairs a masked text box with a picture button that opens a numeric keypad
 * form. The text box takes only digits and control keys, and it trims its text to six characters
 * whenever the text changes. Clicking the button places the inner text box in Global.txtPwdInput,
 * works out a screen position and shows FrmPwdInputPanelNum next to the control. If there is too
 * little room below or to the right, it moves the form up or to the left.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace veldadex.control
{
    public class TextBoxKeyBoardNum : PanelGold
    {
        private PictureBox btnKey;
        private TextBoxPwd txtPwd;
        private System.Reflection.Assembly myAssem = null;
        private System.Resources.ResourceManager rm = null;

        /// <summary>
        /// Forwards to the inner text box, so Text returns the typed digits and not the panel's own
        /// text.
        /// </summary>
        public string Text
        {
            get { return txtPwd.Text; }
            set { txtPwd.Text = value; }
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

        /// <summary>
        /// Returns true only for the ASCII digits '0' to '9'. txtPwd_KeyPress uses it to filter
        /// keys.
        /// </summary>
        private bool Is0_9(char v_chr)
        {
            switch (v_chr)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    return true;
                default:
                    return false;
            }
        }

        private int m_MaxLength = 6;

        [System.ComponentModel.Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxLength
        {
            get { return txtPwd.MaxLength; }
            set { txtPwd.MaxLength = value; }
        }

        public TextBoxKeyBoardNum()
        {
            btnKey = new System.Windows.Forms.PictureBox();
            txtPwd = new veldadex.control.TextBoxPwd();
            // 
            // this
            // 
            this.Controls.Add(this.btnKey);
            this.Controls.Add(this.txtPwd);
            this.Location = new System.Drawing.Point(180, 75);
            this.Size = new System.Drawing.Size(150, 21);
            this.TabStop = true;
            // 
            // btnKey
            // 
            this.btnKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKey.Cursor = System.Windows.Forms.Cursors.Hand;
            // The button covers x 131 to 150, the right edge of the 150-wide panel, and the text
            // box covers 0 to 130. The right anchors keep both in place when the panel is resized.
            this.btnKey.Location = new System.Drawing.Point(131, 0);
            this.btnKey.Name = "btnKey";
            this.btnKey.Size = new System.Drawing.Size(19, 21);
            this.btnKey.TabIndex = 1;
            this.btnKey.TabStop = false;
            this.btnKey.MouseLeave += new System.EventHandler(this.btnKey_MouseLeave);
            this.btnKey.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnKey_MouseMove);
            this.btnKey.Click += new System.EventHandler(this.btnKey_Click);
            this.btnKey.BackgroundImage = global::veldadex.Properties.Resources.btnkey;
            // This overrides the false set a few lines above, so the button ends up as a tab stop.
            this.btnKey.TabStop = true;
            this.btnKey.BackgroundImageLayout = ImageLayout.Stretch;
            // 
            // txtPwd
            // 
            this.txtPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                    | System.Windows.Forms.AnchorStyles.Right));
            this.txtPwd.IsNull = true;
            this.txtPwd.Location = new System.Drawing.Point(0, 0);
            this.txtPwd.MaxLength = 16;
            this.txtPwd.Name = "txtPwd";
            // Masks the digits as they are typed or set.
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Text = string.Empty;
            this.txtPwd.Size = new System.Drawing.Size(130, 21);
            this.txtPwd.TabIndex = 0;
            this.txtPwd.TagLabel = "密码";
            this.txtPwd.KeyPress += new KeyPressEventHandler(this.txtPwd_KeyPress);
            this.txtPwd.TextChanged += new System.EventHandler(this.txtPwd_TextChanged);
        }

        private void txtPwd_TextChanged(object sender, EventArgs e)
        {
            // For example, pasting "1234567" leaves "123456". Assigning Text raises TextChanged
            // again, but the length is then 6, so the handler does not repeat.
            if (txtPwd.Text.Length > 6)
            {
                txtPwd.Text = txtPwd.Text.Substring(0, 6);
                // Moves the caret to the end after the assignment, so typing continues after the
                // last digit.
                txtPwd.SelectionStart = txtPwd.Text.Length;
            }
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters with codes up to 31, such as backspace (8) and Enter (13), pass through.
            // Any other non-digit is replaced with character 0, so a letter like 'a' is not
            // entered.
            if (!Is0_9(e.KeyChar) && e.KeyChar > 31)
                e.KeyChar = (char)0;
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            // Stores the inner text box in shared static state before the keypad is created. A
            // click on another instance replaces it.
            Global.txtPwdInput = txtPwd;
            Point p = this.Location;
            // p starts as the panel's location in its parent and is passed by reference to
            // CommUtil.GetLocation, which may change it before the room checks below.
            veldadex.comm.CommUtil.GetLocation(this, ref p);

            veldadex.trans.form.system.FrmPwdInputPanelNum frmpad = new veldadex.trans.form.system.FrmPwdInputPanelNum();
            int iWorkHeight = Screen.PrimaryScreen.WorkingArea.Height;
            int iWorkWidth = Screen.PrimaryScreen.WorkingArea.Width;

            // The room below the control is the working height minus p.Y minus a margin of 50
            // pixels (30 + 20).
            int iHeight = iWorkHeight - p.Y - 30-20;
            int iWidth = iWorkWidth - p.X;

            if (iHeight < frmpad.Height)
            {
                p.Y = p.Y - Global.txtPwdInput.Height - frmpad.Height-2;
            }
            // Example: working width 1280, p.X 1200, keypad 300 wide. Then iWidth is 80, so p.X
            // becomes 1200 - 220 - 4 = 976, and the final X is 976 + 150 - 300 = 826.
            if (iWidth < frmpad.Width)
            {
                p.X = p.X - (frmpad.Width - iWidth)-4;
            }
            frmpad.StartPosition = FormStartPosition.Manual;
            // Lines up the keypad's right edge with the panel's right edge and puts its top 30
            // pixels below the panel's bottom.
            frmpad.Location = new Point(p.X + this.Width - frmpad.Width, p.Y + this.Height+30);
            // Show does not block, so the method returns at once and each click opens a new keypad
            // form.
            frmpad.Show();
        }

        private void btnKey_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseLeave reads rm, which is only assigned here. The entry assembly must carry
            // veldadex.Properties.Resources with "btnkeybg" and "btnkey".
            myAssem = Assembly.GetEntryAssembly();
            rm = new ResourceManager("veldadex.Properties.Resources", myAssem);
            btnKey.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("btnkeybg")));
        }

        private void btnKey_MouseLeave(object sender, EventArgs e)
        {
            btnKey.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("btnkey")));
        }
    }
}
