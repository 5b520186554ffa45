// Stand-in for Janus GridEX's EditBox (commercial, not served): a text box.
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class EditBox : TextBox
    {
    }
}
