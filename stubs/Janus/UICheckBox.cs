// Stand-in for Janus Systems' UICheckBox (Janus.Windows.EditControls, commercial, not served):
// the WinForms CheckBox it imitates.
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    public class UICheckBox : CheckBox
    {
    }
}
