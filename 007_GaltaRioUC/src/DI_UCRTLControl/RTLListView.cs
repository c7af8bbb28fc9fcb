using System;
using System.Windows.Forms;

namespace GaltaRio.UC.DI_UCRTLControl
{
    /// <summary>
    /// ListView that mirrors its whole layout through WS_EX_LAYOUTRTL in CreateParams when Mirrored
    /// is true.
    /// </summary>
    public class RTLListView : ListView
    {

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,int Msg, IntPtr wParam, IntPtr lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, ref LV_ITEM lParam);


        /// <summary>
        /// The fields follow the native LVITEM order and must not be reordered, because the struct
        /// is marshalled by ref to SendMessage.
        /// </summary>
        public struct LV_ITEM
        {
            public int mask;
            public int iItem;
            public int iSubItem;
            public uint state;
            public uint stateMask;
            public string pszText;
            public int cchTextMax;
            public int iImage;
            public IntPtr lParam;

        };
        private bool _RTL = false;

        private const int WS_EX_LAYOUTRTL = 0x00400000;
        public const int LVM_FIRST = 0x1000;
        public const int LVM_GETITEM = (LVM_FIRST + 5);
        public const int LVM_SETITEM = (LVM_FIRST + 6);
        public const int LVIF_TEXT = 0x0001;
        public const int LVIF_IMAGE = 0x00000002;
        public const int LVW_FIRST = 0x1000;
        public const int LVM_GETEXTENDEDLISTVIEWSTYLE = (LVW_FIRST + 55);
        public const int LVS_EX_GRIDLINES = 0x00000001;
        public const int LVS_EX_SUBITEMIMAGES = 0x00000002;
        public const int LVS_EX_CHECKBOXES = 0x00000004;
        public const int LVS_EX_TRACKSELECT = 0x00000008;
        public const int LVS_EX_HEADERDRAGDROP = 0x00000010;
        public const int LVS_EX_FULLROWSELECT = 0x00000020;
        public const int LVS_EX_ONECLICKACTIVATE = 0x00000040;


        public RTLListView()
        {
            // Reading Handle here creates the window handle during construction, so CreateParams
            // is first read while Mirrored is still false.
            Message m = new Message();
            m.Msg = LVM_GETEXTENDEDLISTVIEWSTYLE;
            m.HWnd = this.Handle;
            m.LParam = new IntPtr(LVS_EX_FULLROWSELECT | LVS_EX_TRACKSELECT | LVS_EX_CHECKBOXES | LVS_EX_SUBITEMIMAGES | LVS_EX_GRIDLINES);
            m.WParam = IntPtr.Zero;
            WndProc(ref m);
        }
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Description("Change to the right-to-left layout.")]
        public bool Mirrored
        {
            get { return _RTL; }
            set
            {
                // The extended style only takes effect when CreateParams is next read, i.e. when a
                // handle is created. The change notice is raised only for a real change.
                if (_RTL != value)
                {
                    _RTL = value;
                    OnRightToLeftChanged(EventArgs.Empty);
                }
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (Mirrored)
                {
                    cp.ExStyle |= WS_EX_LAYOUTRTL;
                }
                return cp;
            }
        }


    }


}
