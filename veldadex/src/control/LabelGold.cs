/*
 * Lays out the label's text by hand when AutoSize is off. It measures the text, resizes Height for
 * an estimated line count, then cuts the text into prefixes that fit Width and draws them top to
 * bottom with LineDistance pixels between lines. Any exception thrown while painting is caught and
 * ignored.
 */
namespace veldadex.control
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class LabelGold : Label
    {
        /// <summary>
        /// Extra pixels added per line, both in the Height estimate and in each line's y offset.
        /// </summary>
        private int lineDistance = 5;

        public LabelGold()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // base.OnPaint is never called, so when AutoSize is on this method draws nothing.
                if (!this.AutoSize)
                {
                    Graphics g = e.Graphics;
                    string s = this.Text;
                    Font drawFont = this.Font;
                    SolidBrush drawBrush = new SolidBrush(this.ForeColor);
                    SizeF size = g.MeasureString(this.Text, this.Font);
                    // Estimated line count: Convert.ToInt16 rounds half to even. A 250-pixel text
                    // in a 100-pixel label gives 2.5, which rounds to 2, plus 1 makes 3 lines.
                    // With a 12-pixel line height, Height becomes (12+5)*3 = 51.
                    int i = Convert.ToInt16((size.Width / ((float)this.Width))) + 1;
                    this.Height = Convert.ToInt16(((size.Height + this.lineDistance) * i));
                    this.AutoSize = false;
                    float x = 0f;
                    int index = 1;
                    StringFormat drawFormat = new StringFormat();
                    i = s.Length;
                    for (int j = 0; j < i; j++)
                    {
                        int k;
                        // Finds the break point, the first k where a k-character prefix fits Width
                        // but k+1 characters do not. If there is no such k, the rest fits, k ends
                        // at s.Length and the remainder is drawn as the last line.
                        for (k = 0; k < s.Length; k++)
                        {
                            string first = s.Substring(0, k);
                            string two = s.Substring(0, k + 1);
                            if ((g.MeasureString(first, this.Font).Width <= this.Width) && (g.MeasureString(two, this.Font).Width > this.Width))
                            {
                                index = k;
                                break;
                            }
                        }
                        if (k == s.Length)
                        {
                            string drawString1 = s;
                            e.Graphics.DrawString(drawString1, drawFont, drawBrush, x, (float)(Convert.ToInt16((size.Height * j)) + (j * this.LineDistance)), drawFormat);
                            break;
                        }
                        string drawString = s.Substring(0, index);
                        s = s.Substring(index);
                        e.Graphics.DrawString(drawString, drawFont, drawBrush, x, (float)(Convert.ToInt16((size.Height * j)) + (j * this.LineDistance)), drawFormat);
                    }
                    this.BackColor = Color.Transparent;
                }
            }
            catch
            {
            }
        }

        public int LineDistance
        {
            get
            {
                return this.lineDistance;
            }
            set
            {
                this.lineDistance = value;
            }
        }
    }
}
