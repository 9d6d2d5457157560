/*
 * Numeric text box with IsFloat on, IntDigit 11 and a 14-character MaxLength, passing Text through
 * unchanged as the query value.
 */
#region

using System.Windows.Forms;

#endregion

namespace veldadex.control.query
{
    public class TxtMoneyQryImp : TextBoxNumber, IQueryControl
    {


        public TxtMoneyQryImp()
        {
            IsFloat=true;
            MaxLength=14;
            IntDigit=11;

        }

        #region IQueryControl

        public string ControlValue
        {
            get { return Text; }
            set { Text = value; }
        }

        #endregion
    }
}
