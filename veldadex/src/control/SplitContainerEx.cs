using System;
using System.Drawing;
using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// Split container whose splitter works as a fold button: a click on the splitter folds the
    /// panel named by CollpasePanel down to nothing and a second click restores it. The splitter
    /// stays visible, so the designer's Panel1MinSize/Panel2MinSize of 0 let it go to the edge.
    /// </summary>
    public class SplitContainerEx : SplitContainer
    {
        /// <summary>
        /// 可折叠的面板
        /// </summary>
        public enum SplitterPanelEnum
        {
            Panel1,
            Panel2
        }

        private SplitterPanelEnum m_CollpasePanel = SplitterPanelEnum.Panel1;
        private bool m_bIsCollpased = false;
        private int m_iSplitterDistance = 0;

        public SplitContainerEx()
            : base()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.MouseClick += new MouseEventHandler(this.SplitContainerEx_MouseClick);
        }

        /// <summary>
        /// 获取或设置点击分隔条时折叠的面板
        /// </summary>
        public SplitterPanelEnum CollpasePanel
        {
            get { return m_CollpasePanel; }
            set { m_CollpasePanel = value; }
        }

        private void SplitContainerEx_MouseClick(object sender, MouseEventArgs e)
        {
            // Only clicks on the splitter bar itself fold or unfold.
            if (!this.SplitterRectangle.Contains(e.Location)) return;

            bool bFixed = this.IsSplitterFixed;
            // SplitterDistance can only be changed while the splitter is movable.
            this.IsSplitterFixed = false;
            if (m_bIsCollpased)
            {
                this.SplitterDistance = m_iSplitterDistance;
                m_bIsCollpased = false;
            }
            else
            {
                m_iSplitterDistance = this.SplitterDistance;
                int iWhole = (this.Orientation == Orientation.Vertical) ? this.Width : this.Height;
                if (m_CollpasePanel == SplitterPanelEnum.Panel1)
                    this.SplitterDistance = this.Panel1MinSize;
                else
                    this.SplitterDistance = iWhole - this.SplitterWidth - this.Panel2MinSize;
                m_bIsCollpased = true;
            }
            this.IsSplitterFixed = bFixed;
            this.Invalidate();
        }

        /// <summary>
        /// Draws a small arrow in the middle of the splitter pointing the way the next click will
        /// move it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = this.SplitterRectangle;
            bool bTowardPanel1 = (m_CollpasePanel == SplitterPanelEnum.Panel1) != m_bIsCollpased;
            int iSize = 4;
            Point[] arrow;
            if (this.Orientation == Orientation.Vertical)
            {
                int cx = r.Left + r.Width / 2;
                int cy = r.Top + r.Height / 2;
                arrow = bTowardPanel1
                    ? new Point[] { new Point(cx - iSize / 2, cy), new Point(cx + iSize / 2, cy - iSize), new Point(cx + iSize / 2, cy + iSize) }
                    : new Point[] { new Point(cx + iSize / 2, cy), new Point(cx - iSize / 2, cy - iSize), new Point(cx - iSize / 2, cy + iSize) };
            }
            else
            {
                int cx = r.Left + r.Width / 2;
                int cy = r.Top + r.Height / 2;
                arrow = bTowardPanel1
                    ? new Point[] { new Point(cx, cy - iSize / 2), new Point(cx - iSize, cy + iSize / 2), new Point(cx + iSize, cy + iSize / 2) }
                    : new Point[] { new Point(cx, cy + iSize / 2), new Point(cx - iSize, cy - iSize / 2), new Point(cx + iSize, cy - iSize / 2) };
            }
            e.Graphics.FillPolygon(SystemBrushes.ControlDarkDark, arrow);
        }
    }
}
