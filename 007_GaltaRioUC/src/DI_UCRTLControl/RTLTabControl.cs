using System.ComponentModel;
using System.Windows.Forms;

namespace GaltaRio.UC.DI_UCRTLControl
{
    /// <summary>
    /// This control implements right-to-left layout of a tab control for Arabic.
    /// </summary>
    /// <example>
    /// Just add an instance to the form with appropriate 'Dock' settings, 
    /// then select the RTL proereties in the Properties Window:
    /// CultureInfo(ar-SA) and RTL(true).
    /// </example>
    public class RTLTabControl : TabControl
    {
        #region Private Variables

        /// <summary>
        /// These are the Win32 extended styles for mirrored layout and for stopping child windows
        /// from inheriting it.
        /// </summary>
        private const int WS_EX_LAYOUTRTL = 0x400000;
        private const int WS_EX_NOINHERITLAYOUT = 0x100000;

        bool _RTL = false;

        #endregion

        #region Properties

        [System.ComponentModel.Category("Appearance"),
       System.ComponentModel.Localizable(true),
       System.ComponentModel.DefaultValue(false),
       System.ComponentModel.Description("Change to the right-to-left layout.")]
        public bool Mirrored
        {
            get { return _RTL; }
            set
            {
                // The change event is raised only when the value actually changes.
                if (!_RTL.Equals(value))
                {
                    _RTL = value;
                    // Raising RightToLeftChanged makes the control recreate its handle, which is
                    // what reapplies CreateParams with the new style.
                    OnRightToLeftChanged(System.EventArgs.Empty);
                }
            }
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                if (this.Mirrored)
                {
                    // Mirroring is left off in the designer, so the design surface keeps its
                    // normal left-to-right layout.
                    if (!this.DesignMode)
                    {
                        cp.ExStyle = cp.ExStyle | WS_EX_LAYOUTRTL | WS_EX_NOINHERITLAYOUT;
                    }
                }

                return cp;
            }
        }


        #endregion
    }
}
