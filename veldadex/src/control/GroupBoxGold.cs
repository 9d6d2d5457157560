using System.Windows.Forms;

namespace veldadex.control
{
    /// <summary>
    /// Adds nothing to GroupBox, so any look must be set by whoever uses it.
    /// </summary>
    public class GroupBoxGold : GroupBox
    {
        public GroupBoxGold() : base()
        {

        }
    }
}
