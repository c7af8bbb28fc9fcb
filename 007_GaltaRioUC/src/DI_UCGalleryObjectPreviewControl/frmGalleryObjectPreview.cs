using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCToolbarControl;

namespace GaltaRio.UC.DI_UCGalleryObjectPreviewControl
{
    /// <summary>
    /// The window of GalleryObjectPreviewControl: the picture of one gallery presentation, the gallery object
    /// toolbar, and the back and next arrows. Closing it hides it, so the control can show it again.
    /// </summary>
    public partial class frmGalleryObjectPreview : GaltaRio.UC.DI_UCRTLControl.RTLForm
    {
        private string _PresentationImagePath = string.Empty;
        private bool _IsDIBook = false;
        private int _PresCount = 0;
        private int _CurrentPresIndex = 0;

        public frmGalleryObjectPreview()
        {
            InitializeComponent();
            toolBarControl1.Type = ToolBarType.GALLERY_OBJECT_PREVIEW;
            toolBarControl1.LoadToolBarControl();
        }

        /// <summary>
        /// The picture shown; a missing file shows none. The file is read at once and not kept open.
        /// </summary>
        public string PresentationImagePath
        {
            get { return _PresentationImagePath; }
            set
            {
                _PresentationImagePath = value;
                Image OldImage = picPreview.Image;
                picPreview.Image = null;
                if (File.Exists(value))
                {
                    using (Image FileImage = Image.FromFile(value))
                    {
                        picPreview.Image = new Bitmap(FileImage);
                    }
                }
                if (OldImage != null)
                {
                    OldImage.Dispose();
                }
            }
        }

        /// <summary>
        /// A book or video: it has no data of its own, so the toolbar's Edit and Data view are off.
        /// </summary>
        public bool IsDIBook
        {
            get { return _IsDIBook; }
            set
            {
                _IsDIBook = value;
                toolBarControl1.Buttons[ButtonTypes.TLB_EDIT].Enabled = !value;
                toolBarControl1.Buttons[ButtonTypes.TLB_DATAVIEW].Enabled = !value;
            }
        }

        /// <summary>The number of presentations the back and next arrows step through.</summary>
        public int PresCount
        {
            get { return _PresCount; }
            set
            {
                _PresCount = value;
                SetBackNext();
            }
        }

        /// <summary>The index (from 0) of the presentation shown among PresCount.</summary>
        public int CurrentPresIndex
        {
            get { return _CurrentPresIndex; }
            set
            {
                _CurrentPresIndex = value;
                SetBackNext();
            }
        }

        public void EnableDisableToolBar(bool enable)
        {
            toolBarControl1.Enabled = enable;
        }

        public void ApplyLanguageSettings()
        {
            this.Text = DILanguage.GetLanguageString("GALLERY_OBJECT");
            toolTip1.SetToolTip(picBack, DILanguage.GetLanguageString("PREVIOUS"));
            toolTip1.SetToolTip(picNext, DILanguage.GetLanguageString("NEXT"));
            toolBarControl1.ApplyLanguageSettings();
        }

        /// <summary>Back is on after the first presentation, next before the last.</summary>
        private void SetBackNext()
        {
            picBack.Enabled = _CurrentPresIndex > 0;
            picNext.Enabled = _CurrentPresIndex < _PresCount - 1;
        }

        private void frmGalleryObjectPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
