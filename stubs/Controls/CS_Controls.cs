// Stand-in for the CS_Controls control library, which can't be had here.
// It holds only what VelleRix calls: CS_ComboBox (frmUpload), used with ordinary ComboBox members.
using System.Windows.Forms;

namespace CS_Controls
{
    public class CS_ComboBox : ComboBox
    {
    }
}
