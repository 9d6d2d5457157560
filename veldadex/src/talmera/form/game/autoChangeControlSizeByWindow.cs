/*
 * Records each child control's original width, height, left, top and font size in its Tag, then
 * rescales every control from those recorded values by given horizontal and vertical factors.
 * setTag must run on a container before setControls, because setControls parses the Tag strings
 * that setTag wrote. Both methods walk the control tree recursively, so nested controls are
 * covered. Scaling always starts from the recorded originals, so repeated resizes don't build up
 * rounding.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace veldadex.talmera.form.game
{
    class autoChangeControlSizeByWindow
    {
        private float x;      //当前窗体的宽度

        private float y;      //当前窗体的高度

        private Form form;

        public autoChangeControlSizeByWindow(float x, float y, Form form)
        {
            this.x = x;      //x为成影响时的宽度
            this.y = y;      //y为成影响时的高度
            this.form = form;//form为成影响的窗体
        }

        public autoChangeControlSizeByWindow()
        {
        }

        public void init(float x, float y, Form form)
        {
            this.x = x;      //x为成影响时的宽度
            this.y = y;      //y为成影响时的高度
            this.form = form;//form为成影响的窗体
        }

        //创建一条字符串存储原大小
        public void setTag(Control cons) //将窗体上的控件以及控件的大小及字体大小加入到该控件的字符串中
        {
            foreach (Control con in cons.Controls)
            {
                // The Tag holds width:height:left:top:fontsize, such as "100:20:10:5:9", and
                // setControls reads these five fields by position.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)       //这里递归调用，因为当窗口上有控件之后还会有控件
                    setTag(con);
            }
        }

        //得到变化后控件的宽度，高度，坐标，字体等，应用到当前控件窗体中
        public void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值
            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组

                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });

                //根据窗体缩放的比例确定控件的值，宽度，高度，左边坐标，顶边坐标

                float a = System.Convert.ToSingle(mytag[0]) * newx;

                // The stored width times newx, truncated by the cast: 100 with newx 1.5 gives 150,
                // and 33 with 1.5 gives 49.5, which becomes 49.
                con.Width = (int)a;

                a = System.Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)(a);

                a = System.Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)(a);

                a = System.Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)(a);

                // Font size follows the vertical factor only, so a window that only gets wider
                // keeps its original font size.
                float fnFontSize = System.Convert.ToSingle(mytag[4]) * newy;

                con.Font = new Font(con.Font.Name, fnFontSize, con.Font.Style, con.Font.Unit);

                //如果控件还有子控件，继续调用setControls函数（递归）
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }
    }
}
