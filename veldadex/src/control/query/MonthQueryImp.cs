/*
 * Month picker for query forms: a read-only text box shows the exchange month and a calendar
 * button opens a month panel on the owning form. The constructor seeds both the displayed text and
 * a yyyyMM value from Global.GExchDate. On its first click the button creates the panel and places
 * it under the control by summing ancestor offsets up to the form. Later clicks toggle the panel's
 * visibility and pass the current year and month when showing it. ControlValue reads and writes
 * the yyyyMM value.
 */
namespace veldadex.control.query
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using veldadex.Properties;

    public class MonthQueryImp : Panel, IQueryControl
    {
        private Color _color = Color.LightGray;
        /// <summary>
        /// Selected month as yyyyMM. When the panel opens, the first four characters are parsed as
        /// the year and everything after them as the month, and a null value throws at the Length
        /// check.
        /// </summary>
        private string _value;
        private DateTime dt;
        /// <summary>
        /// Created on the first button click and reused afterwards; it stays null until then.
        /// </summary>
        private PanelMonth pm;
        private PictureBox btnShowDatePanel;
        private TextBox txtDate;

        public MonthQueryImp()
        {
            this.txtDate = new TextBox();
            this.btnShowDatePanel = new PictureBox();
            base.SuspendLayout();
            // 0x85 by 0x15 is 133 by 21 pixels. The text box takes the width minus the 20-pixel
            // button (113), and the button sits at x = 113.
            base.ClientSize = new Size(0x85, 0x15);
            // GExchDate must be exactly in yyyyMMdd form, otherwise ParseExact throws and the
            // control cannot be built.
            this.dt = DateTime.ParseExact(Global.GExchDate, "yyyyMMdd", DateTimeFormatInfo.InvariantInfo);
            this.txtDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDate.Location = new Point(0, 0);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new Size(base.ClientSize.Width - 20, 0x15);
            this.txtDate.ReadOnly = true;
            this.txtDate.BackColor = Color.White;
            this.txtDate.Multiline = true;
            this.txtDate.Text = this.dt.Year + "年" + this.dt.Month + "月";
            this.btnShowDatePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnShowDatePanel.Image = Resources.cal_btn;
            this.btnShowDatePanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnShowDatePanel.Location = new Point(base.ClientSize.Width - 20, 1);
            this.btnShowDatePanel.Name = "btnShowDatePanel";
            this.btnShowDatePanel.Size = new Size(20, 20);
            base.Cursor = Cursors.Hand;
            base.Controls.Add(this.txtDate);
            base.Controls.Add(this.btnShowDatePanel);
            this._value = this.dt.ToString("yyyyMM");
            this.btnShowDatePanel.Click += new EventHandler(this.btnShowDatePanel_Click);
            base.ResumeLayout(false);
        }

        private void btnShowDatePanel_Click(object sender, EventArgs e)
        {
            if (this.pm != null)
            {
                if (this.pm.Visible)
                {
                    this.pm.Visible = false;
                }
                else
                {
                    // A value shorter than 6 characters (yyyyMM) is reset to the exchange month,
                    // as on the first-open path below.
                    if (this._value.Length < 6)
                    {
                        this._value = this.dt.ToString("yyyyMM");
                    }
                    int yaer = Convert.ToInt32(this._value.Substring(0, 4));
                    int month = Convert.ToInt32(this._value.Substring(4));
                    this.pm.ShowThis(this, yaer, month);
                }
            }
            else
            {
                this.pm = new PanelMonth();
                Point point = base.Location;
                // point starts as the control's location within its parent. GetLocation adds each
                // ancestor's offset, so the panel lands just below the control in form
                // coordinates.
                this.GetLocation(this, ref point);
                this.pm.Location = new Point(point.X, point.Y + base.Height);
                if (this._value.Length < 6)
                {
                    this._value = this.dt.ToString("yyyyMM");
                }
                int yaer = Convert.ToInt32(this._value.Substring(0, 4));
                int month = Convert.ToInt32(this._value.Substring(4));
                // The panel is hosted by the form rather than by this 21-pixel-high control, so it
                // can extend below it. FindForm must return a form at this point.
                base.FindForm().Controls.Add(this.pm);
                this.pm.ShowThis(this, yaer, month);
            }
        }

        /// <summary>
        /// Recursively adds parent offsets until the parent is a Form. The control must therefore
        /// be hosted inside a Form.
        /// </summary>
        private void GetLocation(Control c, ref Point p)
        {
            if (!(c.Parent is Form))
            {
                p.X += c.Parent.Location.X;
                p.Y += c.Parent.Location.Y;
                this.GetLocation(c.Parent, ref p);
            }
        }

        /// <summary>
        /// Only the displayed text: setting it leaves DateValue unchanged, and setting DateValue
        /// does not update this text.
        /// </summary>
        [Description("获取或设置控件中的文本内容")]
        public string DateText
        {
            get
            {
                return this.txtDate.Text;
            }
            set
            {
                this.txtDate.Text = value;
            }
        }

        [Description("获取或设置控件的值")]
        public string DateValue
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        /// <summary>
        /// When DateValue is empty this returns the exchange month, so a query still gets a month.
        /// The setter changes only the value, not the visible text.
        /// </summary>
        public string ControlValue
        {
            get
            {
                return ((this.DateValue.Length < 1) ? this.dt.ToString("yyyyMM") : this.DateValue);
            }
            set
            {
                this.DateValue = value;
            }
        }

        [Description("获取或设置的下拉日历面板的背景色")]
        public Color PanelBackColor
        {
            get
            {
                return this._color;
            }
            set
            {
                this._color = value;
            }
        }
    }
}
