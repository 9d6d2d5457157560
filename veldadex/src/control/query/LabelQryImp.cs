/*
 * Label used as a query control whose ControlValue is its Text, set up with fixed size, flat style
 * and middle-left text.
 */
namespace veldadex.control.query
{
	using System.Drawing;
	using System.Windows.Forms;
	
	public class LabelQryImp:Label,IQueryControl 
	{
		public LabelQryImp()
		{
			// With AutoSize off, the label keeps the size the form gives it.
			this.AutoSize		 = false;
			this.FlatStyle		 = System.Windows.Forms.FlatStyle.Flat;
			this.TextAlign		 = ContentAlignment.MiddleLeft ; 
		}

        /// <summary>
        /// 控件值
        /// </summary>
		public string ControlValue {
			set {
				this.Text = value ;
			}
			get {
				return this.Text ;
			}
		}
	}
}
