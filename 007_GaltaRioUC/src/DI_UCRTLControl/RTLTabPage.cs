using System; 
using System.Windows.Forms;
namespace GaltaRio.UC.DI_UCRTLControl
{
  /// <summary>
  /// Tab page whose window is created with mirrored right-to-left layout when Mirrored is true,
  /// except in the designer.
  /// </summary>
  public class RTLTabPage : System.Windows.Forms.TabPage
  {

    #region Public Properties

    private bool _RTL = false;

    [System.ComponentModel.Description("Change to the right-to-left layout.")]
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Localizable(true)]
    public bool Mirrored {
      get {
        return _RTL;
      }
      set {
        // Only a real change raises RightToLeftChanged, so setting the same value twice fires
        // nothing.
        if (!_RTL.Equals( value)) {
          _RTL = value;
          base.OnRightToLeftChanged(System.EventArgs.Empty);
        }
      }
    }
    const int WS_EX_LAYOUTRTL = 0x00400000;
    /// <summary>
    /// Keeps child windows from inheriting the mirrored layout.
    /// </summary>
    const int WS_EX_NOINHERITLAYOUT = 0x00100000;

    protected override CreateParams CreateParams {
      get {
        CreateParams cp = base.CreateParams;
        // when the mirroring is set to true then only set the parameter
        if (Mirrored) {
          // shouldnt not be in the designmode
          if (!DesignMode) {
            // adds the paramers to the CreateParams so as to set the UI as RTL
            cp.ExStyle |= (WS_EX_LAYOUTRTL | WS_EX_NOINHERITLAYOUT);
          }
        }
        return cp;
      }
    }
 #endregion

  }
}
