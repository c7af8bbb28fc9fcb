using System.Windows.Forms;

namespace GaltaRio.UC.DI_UCDXMappingControls
{
    /// <summary>
    /// The IUS form of the linking window. The window keeps a field of it but picks the IUS through
    /// its IUS control (NormalLinkIUSControl / CrossTabLinkIUSControl) and never opens this form,
    /// so it has no members of its own.
    /// </summary>
    public class frmIUS : Form
    {
    }
}
