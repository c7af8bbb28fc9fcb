using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCFreeTextSearchControl;
using GaltaRio.UC.Common;

namespace GaltaRio.UC.DI_UCSearchControl
{
    public partial class SearchControl : UserControl, ILanguage
	{
		#region Private Field Members

        private AutoComplete Autocomplete = new AutoComplete();
        private bool _IsForTimeperiodSearch;
        private string _SearchText;
        private string _AutoCompleteFilePath = string.Empty;
        private bool _ShowAdvanceOption = false;
        private bool _IsForGallery = false;
        private string _SearchTitle = DILanguage.GetLanguageString("SEARCH");
        private bool _ISSearchEnable = true;

        #endregion

        #region Constructor

        public SearchControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Event Delegates

        private TxtSearchText_KeyDownDelegate TxtSearchText_KeyDown;
        private TxtSearchText_KeyUpDelegate TxtSearchText_KeyUp;
        private SearchIcon_ClickDelegate SearchIcon_Click; 
        private SearchCancel_ClickDelegate SearchCancel_Click;
        private EventHandler BlankSearchTextClicked;
        private AdvanceSearchClickdDelegate AdvanceSearchClickd;
        private GalleryAdvOptionClickedDelegate GalleryAdvOptionClickd;

        #endregion

        #region Event Definition

        /// <summary>
        /// Event raised when text is entered into the text box and return key is pressed.
        /// Returns the text entered in the text box in KeyEvent arguments.
        /// </summary>
        /// <param name="keyEventArgs">Key values of pressed key.</param>
        public event TxtSearchText_KeyDownDelegate SearchTextBoxKeyDown
        {
            add
            {
                this.TxtSearchText_KeyDown += value;
            }
            remove
            {
                this.TxtSearchText_KeyDown -= value;
            }
        }

        /// <summary>
        /// Event raised when text is entered into the text box.
        /// Returns the text entered in the text box in KeyEvent arguments.
        /// </summary>
        /// <param name="keyEventArgs">Key values of pressed key.</param>
        public event TxtSearchText_KeyUpDelegate SearchTextBoxKeyUp
        {
            add
            {
                this.TxtSearchText_KeyUp += value;
            }
            remove
            {
                this.TxtSearchText_KeyUp -= value;
            }
        }

        /// <summary>
        /// Event raised when search icon is clicked.
        /// </summary>
        public event SearchIcon_ClickDelegate SearchIconClicked
        {
            add
            {
                this.SearchIcon_Click += value;
            }
            remove
            {
                this.SearchIcon_Click -= value;
            }
        }

        /// <summary>
        /// Event raised when cancel image is clicked.
        /// </summary>
        public event SearchCancel_ClickDelegate SearchCancelIconClicked
        {
            add
            {
                this.SearchCancel_Click += value;
            }
            remove
            {
                this.SearchCancel_Click -= value;
            }
        }

        /// <summary>
        /// Event raised when search icon is clicked or return is pressed with blank search text.
        /// </summary>
        public event EventHandler BlankTextSearched 
        {
            add
            {
                this.BlankSearchTextClicked += value;
            }
            remove
            {
                this.BlankSearchTextClicked -= value;
            }
        }

        /// <summary>
        /// Event raised when advance search click event is raised.
        /// </summary>
        public event AdvanceSearchClickdDelegate AdvanceSearchClicked
        {
            add
            {
                AdvanceSearchClickd += value;
            }
            remove
            {
                AdvanceSearchClickd -= value;
            }
        }

        /// <summary>
        /// Event raised when gallery advance click event is raised.
        /// </summary>
        public event GalleryAdvOptionClickedDelegate GalleryAdvOptionClicked
        {
            add
            {
                GalleryAdvOptionClickd += value;
            }
            remove
            {
                GalleryAdvOptionClickd -= value;
            }
        }

        #endregion

        #endregion

        #region Public Properties

        /// <summary>
        /// Property for search control for time period search.
        /// </summary>
        public bool IsForTimeperiodSearch
        {
          set { _IsForTimeperiodSearch = value; }
        }

        /// <summary>
        /// Gets the value entered in the search control textbox.
        /// </summary>
        public string SearchText
        {
            get 
            {
                // Black text is the only sign that the box holds real input. Grey means the
                // watermark is showing, so the getter returns empty rather than the title text.
                if (this.txtSearchText.ForeColor == Color.Black)
                {
                    _SearchText = this.txtSearchText.Text;
                }
                else
                {
                    _SearchText = string.Empty;
                }
                return _SearchText; 
            }
            set
            {
                // A null or empty value puts the watermark back instead of leaving the box blank,
                // and shows the search icon again.
                if (!string.IsNullOrEmpty(value))
                {
                    this.txtSearchText.ForeColor = Color.Black;

                    // Apply font style by DevSettings Utility
                    this.SetNormalFontStyle();

                    _SearchText = value;
                    this.txtSearchText.Text = _SearchText;
                }
                else
                {
                    // The watermark text is stored in _SearchText too. The getter still returns
                    // empty, because it checks the colour first.
                    _SearchText = _SearchTitle;
                    this.txtSearchText.Text = _SearchText;
                    this.txtSearchText.ForeColor = Color.Gray;

                    // Apply font style by DevSettings Utility
                    this.SetSearchFontStyle();

                    this.picSearchIcon.Visible = true;
                    this.picSearchIcon.BringToFront();
                }
            }
        }

        /// <summary>
        /// Gets/sets the value of text file name.
        /// </summary>
        public string AutoCompleteFilePath
        {
            get
            {
                return _AutoCompleteFilePath;
            }
            set
            {
                // Setting the path loads the file at once. A later load (on Load, LoadSearchControl
                // or a new path) adds only the entries not yet in the list.
                _AutoCompleteFilePath = value;
                LoadAutocompleteCollection();
            }
        }

        /// <summary>
        /// Indicates whether search control needs to show advance options icon.
        /// </summary>
        public bool ShowAdvanceOption
        {
            get 
            {
                return _ShowAdvanceOption;
            }
            set 
            {
                _ShowAdvanceOption = value;
            }
        }

        /// <summary>
        /// Indicates whether search control is used for gallery.
        /// </summary>
        public bool IsForGallery
        {
            get
            {
                return _IsForGallery;
            }
            set
            {
                _IsForGallery = value;
            }
        }

        /// <summary>
        /// Indicates the watermark text.
        /// </summary>
        public string SearchTitle
        {
            get
            {
                return _SearchTitle;
            }
            set
            {
                // This writes the title into the box whatever the current colour is, so call it
                // before the user types or the typed text is replaced.
                _SearchTitle = value;
                this.txtSearchText.Text = _SearchTitle;

                // Apply font style by DevSettings Utility
                this.SetSearchFontStyle();
            }
        }

        /// <summary>
        /// Indicates whether search control is enabled or disabled.
        /// </summary>
        public bool ISSearchEnable
        {
            get
            {
                return _ISSearchEnable;
            }
            set
            {
                // Only the text box is disabled; the icons stay clickable.
                _ISSearchEnable = value;
                this.txtSearchText.Enabled = value;
            }
        }
        #endregion

        #region User Control Events

        private void SearchControl_Load(object sender, EventArgs e)
        {
            // The watermark is applied on load only when the designer or caller left the box
            // empty. Text set earlier through SearchText is kept.
            if (string.IsNullOrEmpty(txtSearchText.Text.Trim()))
            {
                txtSearchText.Text = _SearchTitle;
                this.txtSearchText.ForeColor = Color.Gray;

                // Apply font style by DevSettings Utility
                this.SetSearchFontStyle();

                this.picSearchIcon.Visible = true;
                this.picSearchIcon.BringToFront();
            }
            if (!string.IsNullOrEmpty(_AutoCompleteFilePath))
            {
                this.LoadAutocompleteCollection();
            }
        }

        /// <summary>
        /// Raises the SearchIcon_Click event when search image is clicked by the user.
        /// Returns an instance of Delegate.
        /// </summary>
        /// <param name="sender">Search image.</param>
        /// <param name="e">Click event arguments.</param>
        private void picSearchIcon_Click(object sender, EventArgs e)
        {
			// Searching is ignored while the watermark shows (grey) or the text is only spaces.
			if (txtSearchText.ForeColor == Color.Black && txtSearchText.Text.Trim().Length > 0)
            {
                // The untrimmed text is added to the suggestions, but the trimmed text is sent to
                // subscribers.
                if (!txtSearchText.AutoCompleteCustomSource.Contains(txtSearchText.Text))
                {
                    txtSearchText.AutoCompleteCustomSource.Add(txtSearchText.Text);
                }
                
                if (!string.IsNullOrEmpty(txtSearchText.Text))
                {
                    this.RaiseEventSearchIconClickd(txtSearchText.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Raises the SearchCancel_Click event when cancel image is clicked by the user.
        /// Returns an instance of Delegate.
        /// </summary>
        /// <param name="sender">Cancel search image.</param>
        /// <param name="e">Click event arguments.</param>
        private void picCancel_Click(object sender, EventArgs e)
        {
            // With focus, clearing the text is enough: TextChanged brings back the search icon,
            // and LostFocus later restores the watermark. Without focus no LostFocus will come, so
            // the watermark is put back here.
            if (txtSearchText.Focused)
            {
                txtSearchText.Text = string.Empty;
            }
            else
            {
                txtSearchText.ForeColor = Color.Gray;

                // Apply font style by DevSettings Utility
                this.SetSearchFontStyle();

                txtSearchText.Text = _SearchTitle;
            }
            picSearchIcon.Visible = true;
            picSearchIcon.BringToFront();

            this.RaiseEventPicCancelClicked();
        }

        private void txtSearchText_TextChanged(object sender, EventArgs e)
        {
            // The search, cancel and processing icons share one slot. Empty text shows the search
            // icon; any text, including the watermark, shows the cancel icon.
            if (txtSearchText.Text.Length == 0)
            {
                picSearchIcon.Visible = true;
                picSearchIcon.BringToFront();
                picCancel.Visible = false;
                picProcessing.Visible = false;
            }
            else
            {
                picProcessing.Visible = false;
                picSearchIcon.Visible = false;
                // The cancel icon is moved onto the search icon's position, which Resizecontrol
                // may have changed.
                picCancel.Left = this.picSearchIcon.Left;
                picCancel.Visible = true;
                picCancel.BringToFront();               
            }
        }

        /// <summary>
        /// Raises the BlankSearchTextClick, TxtSearchText_KeyDown event with blank string when text is
        /// is removed from the textbox and return key is pressed.
        /// Raises the TxtSearchText_KeyDown event with the text in the textbox when text is present and 
        /// return key is pressed.
        /// </summary>
        /// <param name="sender">Search text box.</param>
        /// <param name="e">Key events of the key pressed.</param>
        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Return shows the busy icon for the whole time subscribers take, because the handlers
            // run on this thread before HideProcessingImage swaps it back to the cancel icon.
            if (e.KeyCode == Keys.Return)
            {
                picCancel.Visible = false;
                picCancel.SendToBack();
                txtSearchText.SendToBack();
                picProcessing.BringToFront();
                picProcessing.Visible = true;

                // The trimmed text goes into the suggestions before the branch below. This happens
                // whatever the text or its colour.
                if (!txtSearchText.AutoCompleteCustomSource.Contains(txtSearchText.Text.Trim()))
                {
                    txtSearchText.AutoCompleteCustomSource.Add(txtSearchText.Text.Trim());
                }
                                
                // Real text raises the key-down event; whitespace-only or empty text raises
                // BlankTextSearched. Watermark text that is still grey is cleared, and no event is
                // raised.
                if (0 < txtSearchText.Text.Trim().Length && txtSearchText.ForeColor != Color.Gray)
                {
                    // _SearchText keeps the trimmed value, so "  gdp " is reported and stored as
                    // "gdp".
                    _SearchText = txtSearchText.Text.Trim();
                    this.RaiseEventSearchTextKeyDown(_SearchText);
                }
                else if (txtSearchText.Text.Trim().Length == 0)
                {
                    RaiseEventBlankSearchString();
                }
                else
                {
                    txtSearchText.Text = string.Empty;
                }
                HideProcessingImage();
            }
        }

        /// <summary>
        /// Raises the TxtSearchText_KeyUp when key is up that is when text is entered.
        /// </summary>
        /// <param name="e">Key events of the key that is pressed.</param>
        private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
        {
            // Exceptions thrown by subscribers to the key-up event are swallowed so that typing is
            // never interrupted.
            try
            {
                this.RaiseEventSearchTextKeyUp(sender, e);
            }
            catch (Exception)
            {
            }
        }

        private void picAdvance_Click(object sender, EventArgs e)
        {
            try
            {
                // ParentForm is null when the control is not hosted on a form; the catch covers
                // that case.
                this.ParentForm.Activate();
            }
            catch (Exception) {}

            // Click and MouseClick both fire for a mouse click on this icon. In gallery mode each
            // of them shows the gallery menu.
            if (IsForGallery)
            {
                // The menu's right edge is lined up with the icon's right edge. For example, an
                // icon ending at 547 and a 98-wide menu give x = 449.
                Point searchPoint = new Point(this.picAdvance.Right - ctxMenuStripGallery.Width, this.picAdvance.Bottom);
                ctxMenuStripGallery.Show(this.pnlSearchText, searchPoint);
            }
            else
            {
                contextMenuStrip1.Show(this.pnlSearchText, new Point(this.picAdvance.Left, this.picAdvance.Bottom));
            }
        }

        private void picAdvance_MouseClick(object sender, MouseEventArgs e)
        {
            if (IsForGallery)
            {
                // In right-to-left layout the menu opens from the icon's left edge, so it grows
                // away from the mirrored edge.
                if (DILanguage.IsRTL)
                {
                    ctxMenuStripGallery.Show(this.pnlSearchText, new Point(this.picAdvance.Left, this.picAdvance.Bottom));
                }
                else
                {
                    Point searchPoint = new Point(this.picAdvance.Right - ctxMenuStripGallery.Width, this.picAdvance.Bottom);
                    ctxMenuStripGallery.Show(this.pnlSearchText, searchPoint);
                }
            }
        }

        private void advanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RaiseEventAdvanceSearchClicked();
        }

        private void txtSearchText_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // The watermark is cleared only when the box is grey and still holds exactly the
                // title. Grey text that differs from the title is left alone.
                if (txtSearchText.ForeColor == Color.Gray && txtSearchText.Text == _SearchTitle)
                {
                    txtSearchText.ForeColor = Color.Black;

                    // These two locals are not read; SetNormalFontStyle reads the same settings
                    // itself.
                    System.Drawing.FontStyle FontStyle = (System.Drawing.FontStyle)CommonUtility.AppFontStyle;
                    float FontSize = CommonUtility.AppFontSize;

                    // Apply font style by DevSettings Utility
                    this.SetNormalFontStyle();

                    txtSearchText.Text = string.Empty;
                }
            } // try
            catch (Exception ex) { ex.ToString(); }
        }
        
        private void txtSearchText_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // Leaving an empty box restores the grey watermark. Leaving a non-empty box stores
                // its trimmed text.
                if (string.IsNullOrEmpty(txtSearchText.Text))
                {
					txtSearchText.ForeColor = Color.Gray;

                    // Apply font style by DevSettings Utility
                    if (!string.IsNullOrEmpty(_SearchTitle))
                    {
                        this.SetSearchFontStyle();
                    }

					txtSearchText.Text = _SearchTitle;
					picSearchIcon.Visible = true;
                    picSearchIcon.BringToFront();
                }
                else
                {
                    _SearchText = txtSearchText.Text.Trim();
                }
            }   
            catch (Exception) { }
        }

        #endregion

        #region Implemented Interface

        /// <summary>
        /// Raises the SearchIcon_Click delegate.
        /// </summary>
        /// <param name="searchText">Text entered by the user.</param>
        private void RaiseEventSearchIconClickd(string searchText)
        {
            if (SearchIcon_Click != null)
            {
                SearchIcon_Click(searchText);
            }
        }

        /// <summary>
        /// Raises the SearchCancel_Click delegate.
        /// </summary>
        private void RaiseEventPicCancelClicked()
        {
            if (SearchCancel_Click != null)
            {
                SearchCancel_Click();
            }
        }

        /// <summary>
        /// Raises the TxtSearchText_KeyDown delegate.
        /// </summary>
        /// <param name="searchtext">text enetered by the user.</param>
        private void RaiseEventSearchTextKeyDown(string searchtext)
        {
            if (TxtSearchText_KeyDown != null)
            {
                TxtSearchText_KeyDown(searchtext);
            }
        }

        /// <summary>
        /// Raises the TxtSearchText_KeyUp delegate.
        /// </summary>
        /// <param name="sender">search text box.</param>
        /// <param name="keyEventArgs">key events of the key pressed.</param>
        private void RaiseEventSearchTextKeyUp(Object sender, KeyEventArgs keyEventArgs)
        {
            if (TxtSearchText_KeyUp != null)
            {
                TxtSearchText_KeyUp(sender, keyEventArgs);
            }
        }

        /// <summary>
        /// Raises the BlankSearchTextClicked delegate.
        /// </summary>
        private void RaiseEventBlankSearchString()
        {
            if (BlankSearchTextClicked != null)
            {
                // BlankTextSearched is the only event here raised with the control as sender and
                // standard EventArgs.
                BlankSearchTextClicked(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises the SearchAdvanceClicked delegate.
        /// </summary>
        private void RaiseEventAdvanceSearchClicked()
        {
            if (AdvanceSearchClickd != null)
            {
                AdvanceSearchClickd();
            }
        }

        /// <summary>
        /// Raises the GalleryAdvOptionClicked delegate.
        /// </summary>
        private void RaiseEventGalleryAdvOptionClicked(string galleryOptionName)
        {
            if (GalleryAdvOptionClickd != null)
            {
                GalleryAdvOptionClickd(galleryOptionName);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads autocomplete collection from the given XML file path.
        /// </summary>
		private void LoadAutocompleteCollection()
		{
			// The custom source must be selected, or the collection filled below is not used for
			// suggestions.
			this.txtSearchText.AutoCompleteSource = AutoCompleteSource.CustomSource;
			if(File.Exists(_AutoCompleteFilePath))
			{
				XmlDocument doc = new XmlDocument();
				// A null resolver stops the XML loader from fetching external DTDs or entities
				// that the file refers to.
				doc.XmlResolver = null;
				doc.Load(AutoCompleteFilePath);
                XmlNode rootNode = doc.DocumentElement;
                // Each direct child of the root element becomes one suggestion, from its
                // InnerText. Nested markup is flattened into that text.
                XmlNodeList nodelist = rootNode.ChildNodes;
                if (doc.HasChildNodes)
                {
                    foreach (XmlNode node in nodelist)
                    {
                        if (!this.txtSearchText.AutoCompleteCustomSource.Contains(node.InnerText))
                            this.txtSearchText.AutoCompleteCustomSource.Add(node.InnerText);
                    }
                }
			}
		}

        /// <summary>
        /// Resizes and relocates the controls present on this control.
        /// </summary>
        private void Resizecontrol()
        {
            // Positions are relative to the panel's own left and top. With the panel docked at 0,0
            // the text starts at x = 2.
            this.txtSearchText.Left = this.pnlSearchText.Left + 2;
            this.txtSearchText.Top = this.pnlSearchText.Top + 2;

            if (_ShowAdvanceOption)
            {
                // With the advanced icon and a 550-wide panel: 550 - 16 - 16 - 2 - 10 = 506 for
                // the text width. The search icon then sits at 508, and the advanced icon is
                // centred in what is left: 524 + (550 - 524 - 16) / 2 = 529.
                this.txtSearchText.Width = this.pnlSearchText.Width - picSearchIcon.Width - picAdvance.Width - txtSearchText.Left - 10;
                this.txtSearchText.Height = this.pnlSearchText.Height - 4;
                this.picSearchIcon.Left = this.txtSearchText.Left + this.txtSearchText.Width;
                this.picAdvance.Left = this.picSearchIcon.Right + (this.pnlSearchText.Right - this.picSearchIcon.Right - this.picAdvance.Width) / 2;
                this.picAdvance.Top = this.picSearchIcon.Top;
                picAdvance.Visible = true;
            }
            else
            {
                // Without the advanced icon: 550 - 16 - 2 - 15 = 517 for the text width, and the
                // search icon sits at 2 + 517 + 7 = 526.
                this.txtSearchText.Width = this.pnlSearchText.Width - picSearchIcon.Width - txtSearchText.Left - 15;
                this.txtSearchText.Height = this.pnlSearchText.Height - 4;
                this.picSearchIcon.Left = this.txtSearchText.Left + this.txtSearchText.Width + 7;
                picAdvance.Visible = false;
            }
            // The cancel and busy icons are stacked on the search icon. Visibility and z-order
            // decide which one is seen.
            this.picCancel.Left = this.picSearchIcon.Left;
            this.picProcessing.Left = this.picSearchIcon.Left;
            
            picCancel.SendToBack();
            picCancel.Visible = false;
            picSearchIcon.BringToFront();
            picSearchIcon.Visible = true;

            this.pnlSearchText.BackColor = Color.White;
            pnlSearchText.BorderStyle = BorderStyle.Fixed3D;
            txtSearchText.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Raises the GalleryAdvOptionClicked event.
        /// </summary>
        /// <param name="sender">object such as context menu item.</param>
        /// <param name="e">events args</param>
        private void tSMenuItemAll_Click(object sender, EventArgs e)
        {
            // The four filter items share this handler and are told apart by Name. The strings
            // passed on, "ALL", "Table", "Graph" and "Map", are what subscribers receive and do
            // not follow the translated menu text.
            if (((ToolStripItem)sender).Name == tSMenuItemAll.Name)
            {
                RaiseEventGalleryAdvOptionClicked("ALL");
            }
            else if (((ToolStripItem)sender).Name == tSMenuItemTable.Name)
            {
                RaiseEventGalleryAdvOptionClicked("Table");
            }
            else if (((ToolStripItem)sender).Name == tSMenuItemGraph.Name)
            {
                RaiseEventGalleryAdvOptionClicked("Graph");
            }
            else if (((ToolStripItem)sender).Name == tSMenuItemMap.Name)
            {
                RaiseEventGalleryAdvOptionClicked("Map");
            }            
        }

        private void txtSearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_IsForTimeperiodSearch)
            {
                // Only typed characters are filtered here: digits, '-', '.' and backspace (char 8)
                // pass, and everything else is dropped. Text that arrives by paste or through
                // SearchText is not checked.
                if ((e.KeyChar < '0' || e.KeyChar > '9')  //Only Numbers First
                    && (e.KeyChar != '-' && e.KeyChar != '.')// next Negtive Numbers And Dot
                    && (e.KeyChar != 8)) // Back Space
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        private void tSMenuItemGallAdvanced_Click(object sender, EventArgs e)
        {
            RaiseEventAdvanceSearchClicked();
        }

        private void SetNormalFontStyle()
        {
            // Apply font style by DevSettings Utility
            System.Drawing.FontStyle FontStyle = (System.Drawing.FontStyle)CommonUtility.AppFontStyle;
            float FontSize = CommonUtility.AppFontSize;
            // A new Font object is made on every call.
            this.txtSearchText.Font = new System.Drawing.Font(CommonUtility.AppFontName, FontSize, FontStyle);
        }

        private void SetSearchFontStyle() 
        {
            // Italic Verdana font for the watermark text
            System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Italic;
            float FontSize = CommonUtility.AppFontSize;
            // The watermark always uses italic Verdana at the application's font size, whatever
            // the configured font name is.
            this.txtSearchText.Font = new System.Drawing.Font("Verdana", FontSize, FontStyle);
        }

        #region Public Methods

        /// <summary>
        /// Load the searchcontrol with the current advance search setting
        /// </summary>
        public void LoadSearchControl()
        {
            picSearchIcon.BringToFront();
            picSearchIcon.Visible = true;
            picSearchIcon.BringToFront();
            // Language settings come before Resizecontrol. The layout then runs against the
            // mirrored or unmirrored panel and resets the icons to the idle state.
            this.ApplyLanguageSettings();
            Resizecontrol();
            // Each call adds the file's entries that are not yet among the suggestions.
            this.LoadAutocompleteCollection();
        }

        public void LoadSearchControl(bool showAdvIcon)
        {
            // The flags must be set before LoadSearchControl runs, because Resizecontrol reads
            // _ShowAdvanceOption to lay out the icons.
            _ShowAdvanceOption = showAdvIcon;
            LoadSearchControl();
        }

        /// <summary>
        /// Load the searchcontrol with/without advance search
        /// </summary>
        /// <param name="showAdvIcon">Show/Hide advance option</param>
        /// <param name="isSearchControlForGallery">tells that search is for gallery or not</param>
        public void LoadSearchControl(bool showAdvIcon,bool isSearchControlForGallery)
        {
            _IsForGallery = isSearchControlForGallery;
            _ShowAdvanceOption = showAdvIcon;
            LoadSearchControl();
        }

        /// <summary>
        /// Applies language settings.
        /// </summary>
        public void ApplyLanguageSettings()
        {
            advanceToolStripMenuItem.Text = DILanguage.GetLanguageString("GAL_ADV");
            tSMenuItemAll.Text = DILanguage.GetLanguageString("ALL");
            tSMenuItemTable.Text = DILanguage.GetLanguageString("TABLE");
            tSMenuItemGraph.Text = DILanguage.GetLanguageString("GRAPH");
            tSMenuItemMap.Text = DILanguage.GetLanguageString("MAP");
            tSMenuItemGallAdvanced.Text = DILanguage.GetLanguageString("GAL_ADV");

            if (DILanguage.IsRTL)
            {
                pnlSearchText.Mirrored = true;
                txtSearchText.RightToLeft = RightToLeft.Yes;
                this.advanceToolStripMenuItem.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                pnlSearchText.Mirrored = false;
                txtSearchText.RightToLeft = RightToLeft.No;
                this.advanceToolStripMenuItem.RightToLeft = RightToLeft.No;
            }

            System.Windows.Forms.ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.picAdvance, DILanguage.GetLanguageString("GAL_ADV"));
            toolTip.Dispose();

            // Apply Font Setting
            CommonUtility.ApplyFontChild(this);
            if (txtSearchText.ForeColor == Color.Gray)
            {
                this.SetSearchFontStyle();
            }
            else
            {
                // Apply font style by DevSettings Utility
                this.SetNormalFontStyle();
            }

        }

        /// <summary>
        /// Writes autocomplete collection to file.
        /// </summary>
        public void WriteAutoCompleteCollectionToFile()
        {
            if (!string.IsNullOrEmpty(_AutoCompleteFilePath))
            {
                if (Autocomplete != null)
                {
                    // The list is rebuilt from the text box each time, so the file ends up holding
                    // exactly the current suggestions without repeats.
                    Autocomplete.SearchString.Clear();
                }
                foreach (string str in txtSearchText.AutoCompleteCustomSource)
                {
                    if (!Autocomplete.SearchString.Contains(str))
                    {
                        Autocomplete.SearchString.Add(str);
                    }
                }
                // This writes to the same path the suggestions were loaded from, so the next load
                // reads them back.
                Autocomplete.Write(_AutoCompleteFilePath);
            }
        }

        /// <summary>
        /// Hides the processing image.
        /// </summary>
        public void HideProcessingImage()
        {
            try
            {
                // Nothing changes unless the busy icon is showing. This keeps a cancel icon hidden
                // by TextChanged or Resizecontrol from reappearing when the method is called
                // again.
                if (picProcessing.Visible)
                {
                    picProcessing.Visible = false;
                    this.picProcessing.SendToBack();
                    picCancel.Visible = true;
                    picCancel.BringToFront();
                }
            } // try
            catch (Exception ex) { ex.ToString(); }
        }

        #endregion
    }
}
