/*
 * A PictureBox subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace veldadex.control
{
    public class PictureBoxGold : PictureBox
    {
        public PictureBoxGold()
        {

        }
    }
}
