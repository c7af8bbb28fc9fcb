/*
 * Hosts a two-page data-selection wizard. One page stacks five DIWizardPanel rows built from the
 * DIWizardPanels list of a business-layer DataWizard. The other shows the list, tree or filter
 * control for whichever panel the user opened. LoadDIWizard must run first: it creates
 * DIDataWizard, which nearly every other member reads, and only then can CreatePanels build the
 * rows. Panel clicks, the navigation bar's Next/Back/Reset/Exit events and the dataview step
 * switch between the two pages. They share WizardType, TempUserSelection and the view flags, and
 * the user selection inside UserPreference accumulates the choices that end up in
 * GenerateDataviewEvent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.UserSelection;
using GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
using GaltaRio.Lib.DI_LibBAL.Controls.ListViewBAL;
using GaltaRio.Lib.DI_LibBAL.Controls.TreeFilterBAL;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.Utility;

using GaltaRio.UC.DI_UCWaitControl;
using GaltaRio.UC.DI_UCRTLControl;

using DataWizard = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizard;
using DataWizardPanel = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL.DIWizardPanel;
using ICTypes = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes;


namespace GaltaRio.UC.DI_UCDIWizardControl
{
    /// <summary>
    /// Raised when the wizard has gathered enough selections to build a dataview, either straight
    /// from the dataview step or from the database panel's link.
    /// </summary>
    public delegate void GenerateDataviewDelegate();

    /// <summary>
    /// Raised when the navigation bar asks to leave the wizard, so the host can show its home page.
    /// </summary>
    public delegate void ShowHomePageDelegate();

    /// <summary>
    /// Raised when the gallery panel is chosen; the argument is the DataWizard's GalleryKeywords
    /// string.
    /// </summary>
    public delegate void LaunchGalleryDelegate(string galleryKeywords);


    /// <summary>
    /// Owns all wizard controls and routes every user action through DIDataWizard, which keeps
    /// selection status, navigation history and the panel data.
    /// </summary>
    public class DIWizard : UserControl
    {
        /// <summary>
        /// Only builds the designer controls and an empty panel list; nothing is usable until
        /// LoadDIWizard supplies the connection and preferences.
        /// </summary>
        public DIWizard()
        {
            InitializeComponent();

            WizardPanels = new List<DIWizardPanel>();
        }

        /// <summary>
        /// Page names matched by GetPanelType; a string that matches none of them leaves the
        /// default IndicatorPanel.
        /// </summary>
        private const string INDICATOR = "Indicator";
        private const string AREA = "Area";
        private const string TIMEPERIOD = "TimePeriod";
        private const string SOURCE = "Source";

        /// <summary>
        /// Filter names matched by GetFilterType; an unmatched string leaves the default IUSFilter.
        /// </summary>
        private const string IUSFILTER = "IUSFilter";
        private const string SOURCEFILTER = "SourceFilter";
        private const string TIMEPERIODFILTER = "TimeperiodFilter";

        private DIConnection DbConnection;
        private DIQueries DbQueries;
        /// <summary>
        /// Created in LoadDIWizard; every method that reads it before then throws
        /// NullReferenceException.
        /// </summary>
        private DataWizard DIDataWizard;
        /// <summary>
        /// Holds the five panel rows in display order: the four selection panels ordered by their
        /// Order value, then the database/gallery panel last.
        /// </summary>
        private List<DIWizardPanel> WizardPanels;
        /// <summary>
        /// Tells which page is showing: None for the panel overview, Selection for a list/tree
        /// page, Filter for a filter page; Back and history checks branch on it.
        /// </summary>
        private DataWizard.DIDataWizardType WizardType;
        /// <summary>
        /// Records the panel whose selection page was opened most recently.
        /// </summary>
        private DataWizardPanel.PanelType CurrentPage;
        /// <summary>
        /// Snapshot of the user selection taken on entering a selection or filter page; Back copies
        /// it back so changes made on that page are discarded.
        /// </summary>
        private UserSelection TempUserSelection;
        private UserPreference UserPreference;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlMain;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlNavigation;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSelections;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlWizard;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSelectionHeader;
        private System.Windows.Forms.Label lblGalleryHeader;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSelectionHeaders;
        private System.Windows.Forms.Label lblSelectionsHeader;
        private DIWizardNavigation diWizardNavigation1;
        private GaltaRio.UC.DI_UCListViewControl.ListViewControl lvwIndicator;
        private System.Windows.Forms.Label lblSelectionHeader;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlLeft;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlAreaView;
        private System.Windows.Forms.PictureBox picTreeview;
        private System.Windows.Forms.PictureBox picListView;
        private GaltaRio.UC.DI_UCTreeSelectionControl.TreeSelectionControl trvArea;
        private GaltaRio.UC.DI_UCListViewControl.ListViewControl lvwArea;
        private GaltaRio.UC.DI_UCTreeFilterControl.TreeFilterControl trvSourceFilter;
        private GaltaRio.UC.DI_UCListViewControl.ListViewControl lvwSource;
        private GaltaRio.UC.DI_UCListViewControl.ListViewControl lvwTimePeriod;
        private GaltaRio.UC.DI_UCTreeSelectionControl.TreeSelectionControl trvIndicator;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlClassification;
        private System.Windows.Forms.Label lblConvention;
        private System.Windows.Forms.Label lblsepConvention;
        private System.Windows.Forms.Label lblInstitution;
        private System.Windows.Forms.Label lblsepInstitution;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblsepSource;
        private System.Windows.Forms.Label lblTheme;
        private System.Windows.Forms.Label lblsepTheme;
        private System.Windows.Forms.Label lblCF;
        private System.Windows.Forms.Label lblsepCF;
        private System.Windows.Forms.Label lblGoal;
        private System.Windows.Forms.Label lblsepGoal;
        private System.Windows.Forms.Label lblSector;

        private string _ImageFolderPath = string.Empty;
        private string _LanguageFilePath = string.Empty;
        private string _DataFolderPath = string.Empty;
        private string _PresentationFolderPath = string.Empty;
        private string _StockFolderPath = string.Empty;
        /// <summary>
        /// Gate for the Reset navigation event: Reset clears it, and opening a panel or rendering a
        /// filter sets it again, so a second Reset in a row does nothing.
        /// </summary>
        private bool _ResetDIWizard = true;
        private bool _IsRTL = false;
        /// <summary>
        /// Remember whether the area and indicator pages show the list or the tree; Reset and the
        /// Reset event put both back to Listview.
        /// </summary>
        private ViewType AreaView = ViewType.Listview;
        private ViewType IndicatorView = ViewType.Listview;
        /// <summary>
        /// Shared animator used by the dataview step and RenderFilters, so the filter path can hide
        /// the animator that the dataview step showed.
        /// </summary>
        private WaitControl WaitAnimator = new WaitControl();
        private ICType SelectedICType = ICType.Sector;
        /// <summary>
        /// Starts true and follows the source panel's recommended-sources checkbox; RenderFilters
        /// hands it to the source filter tree.
        /// </summary>
        private bool RecommendedSources = true;
        private ToolTip ToolTip = new ToolTip();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Folder used for panel and navigation images; read by CreatePanels and LoadDIWizard, so
        /// it must be set before them.
        /// </summary>
        public string ImageFolderPath
        {
            get { return this._ImageFolderPath; }
            set { this._ImageFolderPath = value; }
        }

        /// <summary>
        /// Setting a non-empty path loads the language strings at once; the value is also passed
        /// into the DataWizard and navigation in LoadDIWizard, so set it beforehand.
        /// </summary>
        public string LanguageFilePath
        {
            get { return this._LanguageFilePath; }
           
            set 
            { 
                this._LanguageFilePath = value;

                if (!string.IsNullOrEmpty(this._LanguageFilePath))
                {
                    this.ApplyLanguageSettings(this._LanguageFilePath);
                }
            }
        }

        public string DataFolderPath
        {
            get { return this._DataFolderPath; }
            set { this._DataFolderPath = value; }
        }

        public string PresentationFolderPath
        {
            get { return this._PresentationFolderPath; }
            set { this._PresentationFolderPath = value; }
        }

        /// <summary>
        /// Passed to the DataWizard constructor, and its "Temp" subfolder becomes the temp path of
        /// every list and tree control; set it before LoadDIWizard.
        /// </summary>
        public string StockFolderPath
        {
            get { return this._StockFolderPath; }
            set { this._StockFolderPath = value; }
        }

        public bool ResetDIWizard
        {
            get { return this._ResetDIWizard; }
            set { this._ResetDIWizard = value; }
        }

        /// <summary>
        /// Setting the flag pushes it at once to the designer controls through SetRTL; the panel
        /// rows pick it up on their next RenderPanel.
        /// </summary>
        public bool IsRTL
        {
            get { return this._IsRTL; }
            set 
            { 
                this._IsRTL = value;
                SetRTL(this._IsRTL);
            }
        }

        public event GenerateDataviewDelegate GenerateDataviewEvent;
        public event ShowHomePageDelegate ShowHomePage;
        public event LaunchGalleryDelegate LaunchGalleryEvent;

        /// <summary>
        /// Font, connection, queries and preferences are stored first, then the DataWizard is built
        /// and given the paths before SetDataWizardPanels fills its panel list. The navigation bar
        /// and classification labels are prepared last. CreatePanels depends on the panel list this
        /// produces. UserPreference keeps the same preference object the DataWizard receives, so
        /// changes made through either are seen by both.
        /// </summary>
        public void LoadDIWizard(DIConnection dIConnection, DIQueries dIQueries, ref UserPreference pref, string galleryDatabaseFileWithPath)
        {
            // The control font follows the preference's language font; with AutoScaleMode.Font
            // this can rescale the designer layout.
            this.Font = new Font(pref.Language.FontName, (float)pref.Language.FontSize, pref.Language.FontStyle);

            DbConnection = dIConnection;
            DbQueries = dIQueries;
            UserPreference = pref;
            
            DIDataWizard = new DataWizard(dIConnection, dIQueries, ref pref, this._StockFolderPath);
            DIDataWizard.LanguageFilePath = this._LanguageFilePath;
            DIDataWizard.PresentationFolderPath = this._PresentationFolderPath;
            DIDataWizard.DataFolderPath = this._DataFolderPath;
            DIDataWizard.GalleryDatabaseFileWithPath = galleryDatabaseFileWithPath;
            DIDataWizard.SetDataWizardPanels();

            this.diWizardNavigation1.LoadDIWizardNavigation(this._ImageFolderPath, this._LanguageFilePath);

            this.ShowClassifications();
        }

        /// <summary>
        /// Builds the five panel rows but adds them to pnlWizard only through RenderPanel at the
        /// end.
        /// </summary>
        public void CreatePanels()
        {
            // Order values 0 to 3 are scanned in turn, so the rows end up sorted by Order. An
            // Order value that no panel has adds no row, and RenderPanel then finds fewer than
            // five and lays out nothing.
            for (int i = 0; i < 4; i++)
            {
                foreach (DataWizardPanel obj in DIDataWizard.DIWizardPanels)
                {
                    if (obj.Order == i)
                    {
                        // Each case binds its row to a fixed index of DIWizardPanels (0 indicator,
                        // 1 area, 2 time period, 3 source) whatever its Order, and wires the
                        // matching selection handler. The 90-pixel height set here is what
                        // RenderPanel later reads as the row height.
                        switch (obj.Type)
                        {
                            case DataWizardPanel.PanelType.IndicatorPanel:
                                DIWizardPanel iPanel = new DIWizardPanel();
                                iPanel.SelectedPanelEvent += new SelectedPanelDelagate(IndicatorPanel_SelectedPanelEvent);
                                iPanel.LoadDIWizardPanel(this._ImageFolderPath, DIDataWizard.DIWizardPanels[0]);
                                iPanel.Size = new Size(this.Size.Width, 90);
                                iPanel.Dock = DockStyle.Fill;
                                WizardPanels.Add(iPanel);
                                break;
                            case DataWizardPanel.PanelType.AreaPanel:
                                DIWizardPanel aPanel = new DIWizardPanel();
                                aPanel.SelectedPanelEvent += new SelectedPanelDelagate(AreaPanel_SelectedPanelEvent);
                                aPanel.LoadDIWizardPanel(this._ImageFolderPath, DIDataWizard.DIWizardPanels[1]);
                                aPanel.Size = new Size(this.Size.Width, 90);
                                aPanel.Dock = DockStyle.Fill;
                                WizardPanels.Add(aPanel);
                                break;
                            case DataWizardPanel.PanelType.TimePeriodPanel:
                                DIWizardPanel tPanel = new DIWizardPanel();
                                tPanel.SelectedPanelEvent += new SelectedPanelDelagate(TimePeriodPanel_SelectedPanelEvent);
                                tPanel.LoadDIWizardPanel(this._ImageFolderPath, DIDataWizard.DIWizardPanels[2]);
                                tPanel.Size = new Size(this.Size.Width, 90);
                                tPanel.Dock = DockStyle.Fill;
                                WizardPanels.Add(tPanel);
                                break;
                            case DataWizardPanel.PanelType.SourcePanel:
                                DIWizardPanel sPanel = new DIWizardPanel();
                                sPanel.SelectedPanelEvent += new SelectedPanelDelagate(SourcePanel_SelectedPanelEvent);
                                // Only the source row reports its recommended-sources checkbox;
                                // the handler stores the state in RecommendedSources.
                                sPanel.RecommondedSourcesCheckedChangedEvent += new RecommondedSourcesCheckedChangedDelegate(SourcePanel_RecommondedSourcesCheckedChangedEvent);
                                sPanel.LoadDIWizardPanel(this._ImageFolderPath, DIDataWizard.DIWizardPanels[3]);
                                sPanel.Size = new Size(this.Size.Width, 90);
                                sPanel.Dock = DockStyle.Fill;
                                WizardPanels.Add(sPanel);
                                break;
                        }
                        // Leaves the inner loop after the first panel with this Order, so at most
                        // one row is created per order value.
                        break;
                    }
                }
            }       

            // The database/gallery row is always appended last from index 4; it also raises a link
            // event that goes straight to dataview generation.
            DIWizardPanel gPanel = new DIWizardPanel();
            gPanel.SelectedPanelEvent += new SelectedPanelDelagate(DatabasePanel_SelectedPanelEvent);
            gPanel.SelectedLinkEvent += new SelectedLinkDelegate(DatabasePanel_SelectedLinkEvent);
            gPanel.LoadDIWizardPanel(this._ImageFolderPath, DIDataWizard.DIWizardPanels[4]);
            gPanel.Size = new Size(this.Size.Width, 90);
            gPanel.Dock = DockStyle.Fill;
            WizardPanels.Add(gPanel);

            RenderPanel();
        }

        public void History()
        {
            DIDataWizard.History();
        }

        /// <summary>
        /// Returns the whole control to the panel overview. The DataWizard state is reset and the
        /// panels are rebuilt before the user selection is cleared. WizardType and the navigation
        /// bar go back to None, and both views return to lists. Filter text and select-all boxes
        /// are cleared on the list controls. _ResetDIWizard is cleared so the Reset event is
        /// ignored until another panel is opened.
        /// </summary>
        public void Reset()
        {
            DIDataWizard.Reset();
            RenderDWOptionPage();
            this.pnlSelections.Visible = false;
            this.pnlWizard.Visible = true;
            UserPreference.UserSelection.Reset();
            WizardType = DataWizard.DIDataWizardType.None;
            diWizardNavigation1.IsHistoryAvailable = false;
            diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.None;
            this._ResetDIWizard = false;
            this.AreaView = ViewType.Listview;
            this.IndicatorView = ViewType.Listview;
            lvwTimePeriod.ShowMostRecentTimeperiods = false;
            lvwIndicator.ClearFilterString();
            lvwTimePeriod.ClearFilterString();
            lvwSource.ClearFilterString();
            lvwIndicator.SelectAllCheckBoxState = false;
            lvwTimePeriod.SelectAllCheckBoxState = false;
            lvwSource.SelectAllCheckBoxState = false;
        }

        /// <summary>
        /// DataWizard.RenderPanels refreshes the panel data first; then the old rows are removed
        /// from pnlWizard and CreatePanels builds and lays out new ones.
        /// </summary>
        public void RenderDWOptionPage()
        {
           DIDataWizard.RenderPanels();

            // Expects the five rows from an earlier CreatePanels; with fewer rows the index goes
            // out of range and throws.
            for (int i = 0; i < 5; i++)
            {
                this.pnlWizard.Controls.Remove(this.WizardPanels[i]);
            }
            this.WizardPanels.Clear();
            this.CreatePanels();
        }

        /// <summary>
        /// Any exception from the DataWizard becomes an empty string, which callers read as "no
        /// history page".
        /// </summary>
        public string GetHistoryPage(DataWizard.DIDataWizardType wizardType)
        {
            string str = string.Empty;

            try
            {
                str = DIDataWizard.GetHistoryPage(wizardType, false);
            }
            catch (Exception ex)
            {
                str = string.Empty;
            }

            return str;
        }

        /// <summary>
        /// Any exception is turned into false, so the navigation bar simply shows no history.
        /// </summary>
        public bool IsHistoryAvailable(DataWizard.DIDataWizardType wizardType)
        {
            bool result = false;

            try
            {
                result = DIDataWizard.IsHistoryAvailable(wizardType);
            }
            catch (Exception ex)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Shows the panel overview and hides the selection page without touching any wizard state.
        /// </summary>
        public void ActivateSelections()
        {
            this.pnlSelections.Visible = false;
            this.pnlWizard.Visible = true;
        }

        /// <summary>
        /// Handles Back. On a selection or filter page it restores the snapshot taken on entry, so
        /// edits made there are dropped. It then asks the DataWizard for the previous history entry
        /// and either returns to the overview or reopens that page.
        /// </summary>
        public void GetLastAccessedPage()
        {
            if (WizardType == DataWizard.DIDataWizardType.Selection || WizardType == DataWizard.DIDataWizardType.Filter)
            {
                this.UserPreference.UserSelection.CopyUserSelection(this.TempUserSelection);
            }

            if (WizardType == DataWizard.DIDataWizardType.Selection)
            {
                // Flags the page as needing a reload, so the next visit runs ActivateSelections
                // again against the restored selection.
                DIDataWizard.SelectionStatus[DIDataWizard.SelectedPage] = true;
            }

            if (DIDataWizard.IsHistoryAvailable(WizardType))
            {
                // IsFilterPage tells the DataWizard whether Back starts from a filter page or a
                // selection page.
                string str = DIDataWizard.GetHistoryPage(WizardType, DIDataWizard.IsFilterPage);
               
                if (!string.IsNullOrEmpty(str))
                {
                    // "DwOptionPage" is the history entry for the panel overview; every other
                    // string names a panel or filter and goes through HistoryPage.
                    if (str == "DwOptionPage")
                    {
                        this.pnlSelections.Visible = false;
                        this.pnlWizard.Visible = true;
                        WizardType = DataWizard.DIDataWizardType.None;
                        // Evaluated after WizardType is set to None, so the Back button reflects
                        // the overview's own history.
                        diWizardNavigation1.IsHistoryAvailable = DIDataWizard.IsHistoryAvailable(WizardType);
                        diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.None;
                    }
                    else
                    {
                        // Marks the source filter as valid again before reopening a history page,
                        // undoing an earlier RenderFilters that marked it invalid.
                        DIDataWizard.IsValidSourceFilter = true;
                        this.HistoryPage(str);
                        diWizardNavigation1.IsHistoryAvailable = DIDataWizard.IsHistoryAvailable(WizardType);
                    }
                }
            }
        }

        /// <summary>
        /// Configures and fills the indicator list from the database. Filter text and select-all
        /// are cleared after the load, so a reopened page starts unfiltered.
        /// </summary>
        private void ActivateIndicatorList()
        {
            this.lvwIndicator.LanguageFileNameWPath = this._LanguageFilePath;
            this.lvwIndicator.AutoFill = true;
            this.lvwIndicator.SortType = ListViewSortType.Alternate;
            this.lvwIndicator.ShowIndicatorWithData = this.UserPreference.Indicator.ShowIndicatorWithData;
            this.lvwIndicator.CheckedIfSingleItemAvailable = true;
            this.lvwIndicator.TempFolderPath = Path.Combine(this._StockFolderPath, "Temp");
            if (UserPreference.General.ShowGlobalColor)
            {
                this.lvwIndicator.GlobalColor = ColorTranslator.FromHtml(this.UserPreference.General.GlobalColor);
            }

            // Preselects records only when the DataWizard holds an auto-select entry for this
            // panel. Indicators pass through GetNids, while the other lists pass the dictionary
            // value directly.
            if (DIDataWizard.AutoSelectRecords != null && DIDataWizard.AutoSelectRecords.ContainsKey(DataWizardPanel.PanelType.IndicatorPanel))
            {
                this.lvwIndicator.LoadListViewControl(ListViewType.Indicator, this.DbConnection, this.DbQueries, true, this.UserPreference, DIDataWizard.GetNids(DataWizardPanel.PanelType.IndicatorPanel));
            }
            else
            {
                this.lvwIndicator.LoadListViewControl(ListViewType.Indicator, this.DbConnection, this.DbQueries, true, this.UserPreference);
            }

            this.lvwIndicator.ClearFilterString();
            this.lvwIndicator.SelectAllCheckBoxState = false;
        }

        /// <summary>
        /// Any exception while building the tree is swallowed, leaving the tree in whatever state
        /// it reached.
        /// </summary>
        private void ActivateIndicatorTree()
        {
            try
            {
                // The tree is built only when no indicator NIds are selected yet. Otherwise the
                // already-loaded tree is kept and only its selected list is refreshed below.
                if (string.IsNullOrEmpty(this.UserPreference.UserSelection.IndicatorNIds))
                {
                    this.trvIndicator.TreeType = DI_UCTreeControl.TreeType.IndicatorClassification;
                    this.trvIndicator.IsAutoFill = true;
                    this.trvIndicator.IsRTL = this._IsRTL;
                    this.trvIndicator.DITreeControl.AreaTreeDisplay = DI_UCTreeControl.TreeDisplayType.Name;
                    this.trvIndicator.GlobalColor = ColorTranslator.FromHtml(this.UserPreference.General.GlobalColor);

                    this.trvIndicator.LoadTreeSelectionControl(this.DbConnection, this.DbQueries, this._LanguageFilePath, Path.Combine(this._StockFolderPath, "Temp"), this.UserPreference);
                    // After loading, HideIUSButtonOnly runs so the tree's IUS button does not show
                    // on this page.
                    this.trvIndicator.HideIUSButtonOnly();                                    
                }

                // Always runs, so the tree's selected list matches the indicator NIds even when
                // the tree was not rebuilt.
                this.trvIndicator.SetItemsIntoSelectedList(this.UserPreference.UserSelection.IndicatorNIds);
            }
            catch (System.Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Fills the area list at the area level the DataWizard currently holds. picListView_Click
        /// copies the list's level back there before reloading, so the level survives a switch
        /// between views.
        /// </summary>
        private void ActivateAreaList()
        {
            this.lvwArea.LanguageFileNameWPath = this._LanguageFilePath;
            this.lvwArea.AutoFill = true;
            this.lvwArea.SortType = ListViewSortType.Alternate;
            this.lvwArea.CheckedIfSingleItemAvailable = true;
            this.lvwArea.TempFolderPath = Path.Combine(this._StockFolderPath, "Temp");
            this.lvwArea.AreaLevel = DIDataWizard.SelectedAreaLevel;
            if (UserPreference.General.ShowGlobalColor)
            {
                this.lvwArea.GlobalColor = ColorTranslator.FromHtml(this.UserPreference.General.GlobalColor);
            }

            if (DIDataWizard.AutoSelectRecords != null && DIDataWizard.AutoSelectRecords.ContainsKey(DataWizardPanel.PanelType.AreaPanel))
            {
                this.lvwArea.LoadListViewControl(ListViewType.Area, this.DbConnection, this.DbQueries, true, this.UserPreference, this.DIDataWizard.AutoSelectRecords[DataWizardPanel.PanelType.AreaPanel]);
            }
            else
            {
                this.lvwArea.LoadListViewControl(ListViewType.Area, this.DbConnection, this.DbQueries, true, this.UserPreference);
            }

            this.lvwArea.ClearFilterString();
            this.lvwArea.SelectAllCheckBoxState = false;
        }

        /// <summary>
        /// Same load pattern as the other lists. Time periods are sorted ascending instead of
        /// alternately and always show the search panel.
        /// </summary>
        private void ActivateTimePeriodList()
        {
            this.lvwTimePeriod.LanguageFileNameWPath = this._LanguageFilePath;
            this.lvwTimePeriod.AutoFill = true;
            this.lvwTimePeriod.SortType = ListViewSortType.SortAscending;
            this.lvwTimePeriod.CheckedIfSingleItemAvailable = true;
            this.lvwTimePeriod.ShowSearchPanel = true;
            this.lvwTimePeriod.TempFolderPath = Path.Combine(this._StockFolderPath, "Temp");
            if (UserPreference.General.ShowGlobalColor)
            {
                this.lvwTimePeriod.GlobalColor = ColorTranslator.FromHtml(this.UserPreference.General.GlobalColor);
            }

            if (DIDataWizard.AutoSelectRecords != null && DIDataWizard.AutoSelectRecords.ContainsKey(DataWizardPanel.PanelType.TimePeriodPanel))
            {
                this.lvwTimePeriod.LoadListViewControl(ListViewType.TimePeriod, this.DbConnection, this.DbQueries, true, this.UserPreference, this.DIDataWizard.AutoSelectRecords[DataWizardPanel.PanelType.TimePeriodPanel]);
            }
            else
            {
                this.lvwTimePeriod.LoadListViewControl(ListViewType.TimePeriod, this.DbConnection, this.DbQueries, true, this.UserPreference);
            }

            this.lvwTimePeriod.ClearFilterString();
            this.lvwTimePeriod.SelectAllCheckBoxState = false;
        }

        private void ActivateSourceList()
        { 
            this.lvwSource.LanguageFileNameWPath = this._LanguageFilePath;
            this.lvwSource.AutoFill = true;
            this.lvwSource.ShowSearchPanel = true;
            this.lvwSource.SortType = ListViewSortType.Alternate;
            this.lvwSource.CheckedIfSingleItemAvailable = true;
            this.lvwSource.TempFolderPath = Path.Combine(this._StockFolderPath, "Temp");
            if (UserPreference.General.ShowGlobalColor)
            {
                this.lvwSource.GlobalColor = ColorTranslator.FromHtml(this.UserPreference.General.GlobalColor);
            }           

            if (DIDataWizard.AutoSelectRecords != null && DIDataWizard.AutoSelectRecords.ContainsKey(DataWizardPanel.PanelType.SourcePanel))
            {
                this.lvwSource.LoadListViewControl(ListViewType.Source, this.DbConnection, this.DbQueries, true, this.UserPreference, this.DIDataWizard.AutoSelectRecords[DataWizardPanel.PanelType.SourcePanel]);
            }
            else
            {
                this.lvwSource.LoadListViewControl(ListViewType.Source, this.DbConnection, this.DbQueries, true, this.UserPreference);
            }

            this.lvwSource.ClearFilterString();
            this.lvwSource.SelectAllCheckBoxState = false;
        }

        /// <summary>
        /// The rebuild check reads AreaNIds from the tree control's own preference object, not from
        /// this control's UserPreference. The selected list is still always refreshed from
        /// UserPreference.
        /// </summary>
        private void ActivateAreaTree()
        {
            try
            {
                if (string.IsNullOrEmpty(this.trvArea.UserPrefences.UserSelection.AreaNIds))
                {
                    this.trvArea.TreeType = DI_UCTreeControl.TreeType.Area;
                    this.trvArea.IsAutoFill = true;
                    this.trvArea.IsRTL = this._IsRTL;
                    this.trvArea.ShowAreaLevelSelector = true;
                    this.trvArea.DITreeControl.AreaTreeDisplay = DI_UCTreeControl.TreeDisplayType.Name;
                    this.trvArea.GlobalColor = ColorTranslator.FromHtml(this.UserPreference.General.GlobalColor);
                    this.trvArea.LoadTreeSelectionControl(this.DbConnection, this.DbQueries, this._LanguageFilePath, Path.Combine(this._StockFolderPath, "Temp"), this.UserPreference);
                }

                this.trvArea.SetItemsIntoSelectedList(this.UserPreference.UserSelection.AreaNIds);
            }
            catch (System.Exception ex)
            {
                    
            }
        }

        /// <summary>
        /// Reset from the navigation bar takes effect only while _ResetDIWizard is set; Reset
        /// itself clears the flag.
        /// </summary>
        private void diWizardNavigation1_ResetNavigationEvent()
        {
            if (this._ResetDIWizard)
            {
                this.AreaView = ViewType.Listview;
                this.IndicatorView = ViewType.Listview;
                this.Reset();
            }
        }

        private void diWizardNavigation1_BackNavigationEvent()
        {
            GetLastAccessedPage();
        }

        /// <summary>
        /// Handles Next. On a filter page it records history and asks the host for the dataview. On
        /// a selection page it records history and returns to a rebuilt panel overview. On the
        /// overview itself it does nothing.
        /// </summary>
        private void diWizardNavigation1_NextNavigationEvent()
        {
            // A local animator rather than the shared field, so this handler shows and hides its
            // own instance.
            WaitControl waitAnimator = new WaitControl();

            if (diWizardNavigation1.WizardType == DataWizard.DIDataWizardType.Filter)
            {
                waitAnimator.ShowWaitAnimator();
                DIDataWizard.History();
                this.GenerateDataviewEvent();
                waitAnimator.HideWaitAnimator();
            }
            else
            {
                if (!pnlWizard.Visible)
                {
                    waitAnimator.ShowWaitAnimator();
                    WizardType = DataWizard.DIDataWizardType.None;

                    if (DIDataWizard.SelectedPage == DataWizardPanel.PanelType.TimePeriodPanel)
                    {
                        // The time-period list's most-recent checkbox is copied into the dataview
                        // filters before History is called, so the recorded selection includes it.
                        UserPreference.UserSelection.DataViewFilters.MostRecentData = lvwTimePeriod.ShowMostRecentTimeperiods;
                    }

                    DIDataWizard.History();
                    RenderDWOptionPage();
                    diWizardNavigation1.IsHistoryAvailable = DIDataWizard.IsHistoryAvailable(WizardType);
                    diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.None;
                    pnlSelections.Visible = false;
                    pnlWizard.Visible = true;
                    waitAnimator.HideWaitAnimator();
                }
            }
        }

        /// <summary>
        /// Runs the dataview step, called from the database panel and again from RenderFilters. It
        /// snapshots the selection and records any open selection page. It then asks the DataWizard
        /// which filter page is still needed. A filter name opens that filter; an empty answer
        /// raises GenerateDataviewEvent.
        /// </summary>
        private void diWizardNavigation1_DataviewNavigationEvent()
        {
            WaitAnimator.ShowWaitAnimator();

            if (DIDataWizard.SelectedPage == DataWizardPanel.PanelType.TimePeriodPanel)
            {
                UserPreference.UserSelection.DataViewFilters.MostRecentData = lvwTimePeriod.ShowMostRecentTimeperiods;
            }

            // The snapshot lets Back from the coming filter page restore the selection as it was
            // here.
            this.TempUserSelection = (UserSelection)UserPreference.UserSelection.Clone();

            // Visible is true only while the list and its parent panels are shown, so this records
            // history and rebuilds the panels only when leaving a selection page.
            if (lvwIndicator.Visible || lvwArea.Visible || lvwTimePeriod.Visible || lvwSource.Visible)
            {
                DIDataWizard.History();
                DIDataWizard.RenderPanels();
                RenderDWOptionPage();
            }

            // The result is either a member name of DataWizard.Filters or empty. A name that is
            // not a member would make Enum.Parse throw ArgumentException.
            string str = DIDataWizard.ValidFilterPage();
            // Set before the branch, so the DataWizard treats the current page as a filter page
            // even when the dataview is generated straight away.
            DIDataWizard.IsFilterPage = true;
            if (!string.IsNullOrEmpty(str))
            {
                WizardType = DataWizard.DIDataWizardType.Filter;
                // RenderFilters runs before FocusFilterPage; for an invalid source filter it
                // re-enters this method before the filter page is shown.
                RenderFilters((DataWizard.Filters)Enum.Parse(typeof(DataWizard.Filters), str));
                FocusFilterPage((DataWizard.Filters)Enum.Parse(typeof(DataWizard.Filters), str));
                diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.Filter;
            }
            else if (string.IsNullOrEmpty(str) && this.GenerateDataviewEvent != null)
            {
                WaitAnimator.HideWaitAnimator();
                this.GenerateDataviewEvent();
            }

            // Refreshed after every branch, using the WizardType chosen above.
            diWizardNavigation1.IsHistoryAvailable = DIDataWizard.IsHistoryAvailable(WizardType);
        }

        private void diWizardNavigation1_ExitWizardEvent()
        {
            if (this.ShowHomePage != null)
            {
                this.ShowHomePage();
            }
        }

        /// <summary>
        /// Stores the chosen filter and re-enables Reset. Only SourceFilter has a case; any other
        /// filter changes no control here.
        /// </summary>
        private void RenderFilters(DataWizard.Filters filters)
        {
            DIDataWizard.SelectedFilter = filters;
            this._ResetDIWizard = true;

            switch (filters)
            {
                case DataWizard.Filters.SourceFilter:
                    // Loads the source filter tree with the recommended-sources choice and the
                    // shared preferences, which the tree can update.
                    this.trvSourceFilter.LoadTreeFilterControl(this.RecommendedSources, this.DbConnection, this.DbQueries, ref this.UserPreference);
                    this.trvSourceFilter.DataFilterType = TreeFilter.FilterType.Source;
                    // When the tree reports the filter invalid, the "Source" entry is dropped from
                    // navigation history and the flag is copied into the DataWizard. The dataview
                    // step then runs again, so its next ValidFilterPage call sees the updated
                    // flag.
                    if (!this.trvSourceFilter.IsValidSourceFilter)
                    {
                        if (DIDataWizard.NavigationHistory.IndexOf(TreeFilter.FilterType.Source.ToString()) != -1)
                        {
                            DIDataWizard.NavigationHistory.Remove(TreeFilter.FilterType.Source.ToString());                           
                        }

                        DIDataWizard.IsValidSourceFilter = this.trvSourceFilter.IsValidSourceFilter;
                        diWizardNavigation1_DataviewNavigationEvent();
                    }
                    else
                    {
                        // A valid filter leaves the user on the filter page, so the shared
                        // animator started by the dataview step is hidden here.
                        WaitAnimator.HideWaitAnimator();
                    }
                    break;
            }
        }

        /// <summary>
        /// Swaps to the selection page and shows only the control for the given filter. As in
        /// RenderFilters, only the source filter has a case.
        /// </summary>
        private void FocusFilterPage(DataWizard.Filters filters)
        {
            pnlWizard.Visible = false;
            pnlSelections.Visible = true;

            switch (filters)
            {
                case DataWizard.Filters.SourceFilter:
                    this.lvwIndicator.Visible = false;
                    this.pnlAreaView.Visible = false;
                    this.trvArea.Visible = false;
                    this.lvwArea.Visible = false;
                    this.lvwTimePeriod.Visible = false;
                    this.lvwSource.Visible = false;
                    this.trvSourceFilter.Visible = true;
                    this.lblSelectionHeader.Text = LanguageStrings.Select_Sources;
                    break;
            }
        }

        /// <summary>
        /// Opens the selection page for a panel. Snapshots the selection for Back, reloads the
        /// panel's controls only when the DataWizard marks them stale, and then shows the right
        /// control. Choosing the database panel only updates the page fields and snapshot.
        /// </summary>
        private void RenderSelectionList(DataWizardPanel.PanelType wizardPanel)
        {
            this.CurrentPage = wizardPanel;
            this.WizardType = DataWizard.DIDataWizardType.Selection;
            this.TempUserSelection = (UserSelection)UserPreference.UserSelection.Clone();
            if (wizardPanel != DataWizardPanel.PanelType.DatabasePanel)
            {
                // SelectionStatus true means the controls must be reloaded from the database. It
                // is cleared after loading, so returning to the page keeps the current list state.
                if (DIDataWizard.SelectionStatus[wizardPanel])
                {
                    ActivateSelections(wizardPanel);
                    DIDataWizard.SelectionStatus[wizardPanel] = false;
                }
                pnlWizard.Visible = false;
                pnlSelections.Visible = true;
            }

            if (wizardPanel != DataWizardPanel.PanelType.DatabasePanel)
            {
                this.FocusSelectionPage(wizardPanel);
                diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.Selection;
            }
        }

        /// <summary>
        /// Reopens the page named by the last navigation history entry. It parses the entry as a
        /// filter first; when Enum.Parse throws because the name is not a filter, it parses it as a
        /// panel instead. An empty history fails in both branches.
        /// </summary>
        private void SetLastAccessesPage()
        {
            try
            {
                FocusFilterPage((DataWizard.Filters)Enum.Parse(typeof(DataWizard.Filters), DIDataWizard.NavigationHistory[DIDataWizard.NavigationHistory.Count - 1]));
                WizardType = DataWizard.DIDataWizardType.Filter;
                diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.Filter;
            }
            catch (System.Exception ex)
            {
                FocusSelectionPage((DataWizardPanel.PanelType)Enum.Parse(typeof(DataWizardPanel.PanelType), DIDataWizard.NavigationHistory[DIDataWizard.NavigationHistory.Count - 1]));
                WizardType = DataWizard.DIDataWizardType.Selection;
                diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.Selection;
            }
        }

        /// <summary>
        /// Loads the controls for one panel. Indicator and area fill both their list and their
        /// tree; time period and source have only a list.
        /// </summary>
        private void ActivateSelections(DataWizardPanel.PanelType panelType)
        {
            switch (panelType)
            {
                case DataWizardPanel.PanelType.IndicatorPanel:
                    this.ActivateIndicatorList();
                    this.ActivateIndicatorTree();
                    break;
                case DataWizardPanel.PanelType.AreaPanel:
                    this.ActivateAreaList();
                    this.ActivateAreaTree();
                    break;
                case DataWizardPanel.PanelType.TimePeriodPanel:
                    this.ActivateTimePeriodList();
                    break;
                case DataWizardPanel.PanelType.SourcePanel:
                    this.ActivateSourceList();
                    break;
            }
        }

        /// <summary>
        /// Shows only the controls for the given panel and sets the page heading from
        /// LanguageStrings. Filter text and select-all are cleared each time, but the list contents
        /// are not reloaded.
        /// </summary>
        private void FocusSelectionPage(DataWizardPanel.PanelType panelType)
        {
            switch (panelType)
            {
                case DataWizardPanel.PanelType.IndicatorPanel:
                    this.pnlAreaView.Visible = false;     
                    this.trvArea.Visible = false;
                    this.lvwArea.Visible = false;
                    this.lvwTimePeriod.Visible = false;
                    this.lvwSource.Visible = false;
                    this.trvSourceFilter.Visible = false;
                    this.lblSelectionHeader.Text = LanguageStrings.Select_Indicators;

                    this.lvwIndicator.ClearFilterString();
                    this.lvwIndicator.SelectAllCheckBoxState = false;
                    
                    // The list/tree switch row is shown only for indicators and areas; the
                    // indicator classification bar appears only in tree view.
                    this.pnlAreaView.Visible = true;

                    if (this.IndicatorView == ViewType.Listview)
                    {
                        this.pnlClassification.Visible = false;
                        this.lvwIndicator.Visible = true;
                        this.trvIndicator.Visible = false;
                    }
                    else
                    {
                        this.pnlClassification.Visible = true;
                        this.lvwIndicator.Visible = false;
                        this.trvIndicator.Visible = true;                       
                    }
                    
                    break;
                case DataWizardPanel.PanelType.AreaPanel:
                    this.lvwIndicator.Visible = false;
                    this.trvIndicator.Visible = false;
                    this.pnlClassification.Visible = false;                    
                    this.lvwTimePeriod.Visible = false;
                    this.lvwSource.Visible = false;
                    this.trvSourceFilter.Visible = false;
                    this.lblSelectionHeader.Text = LanguageStrings.Select_Areas;

                    this.lvwArea.ClearFilterString();
                    this.lvwArea.SelectAllCheckBoxState = false;

                    // If the area page is still waiting for a reload, the view is forced back to
                    // the list, because ActivateSelections has just reloaded the list.
                    if (DIDataWizard.SelectionStatus[DataWizardPanel.PanelType.AreaPanel])
                    {
                        this.AreaView = ViewType.Listview;
                    }

                    this.pnlAreaView.Visible = true;
                    if (this.AreaView == ViewType.Listview)
                    {
                        this.lvwArea.Visible = true;
                        this.trvArea.Visible = false;
                    }
                    else
                    {
                        this.trvArea.Visible = true;
                        this.lvwArea.Visible = false;
                    }

                    break;
                case DataWizardPanel.PanelType.TimePeriodPanel:
                    this.lvwIndicator.Visible = false;
                    this.trvIndicator.Visible = false;
                    this.pnlClassification.Visible = false;
                    this.pnlAreaView.Visible = false;
                    this.trvArea.Visible = false;
                    this.lvwArea.Visible = false;
                    this.lvwTimePeriod.Visible = true;                    
                    this.lvwSource.Visible = false;
                    this.trvSourceFilter.Visible = false;
                    this.lblSelectionHeader.Text = LanguageStrings.Select_TimePeriods;

                    this.lvwTimePeriod.ClearFilterString();
                    this.lvwTimePeriod.SelectAllCheckBoxState = false;
                    break;
                case DataWizardPanel.PanelType.SourcePanel:
                    this.lvwIndicator.Visible = false;
                    this.trvIndicator.Visible = false;
                    this.pnlClassification.Visible = false;
                    this.pnlAreaView.Visible = false;
                    this.trvArea.Visible = false;
                    this.lvwArea.Visible = false;
                    this.lvwTimePeriod.Visible = false;
                    this.lvwSource.Visible = true;
                    this.trvSourceFilter.Visible = false;
                    this.lblSelectionHeader.Text = LanguageStrings.Select_Sources;

                    this.lvwSource.ClearFilterString();
                    this.lvwSource.SelectAllCheckBoxState = false;
                    break;
            }
        }

        /// <summary>
        /// Reopens a page from a history string. The string is parsed as a panel type first; when
        /// that parse throws, it is treated as a filter name and IsFilterPage is set to match.
        /// </summary>
        private void HistoryPage(string page)
        {
            try
            {
                DIDataWizard.SelectedPage = (DataWizardPanel.PanelType)Enum.Parse(typeof(DataWizardPanel.PanelType), page);
                DIDataWizard.IsFilterPage = false;
                RenderSelectionList(DIDataWizard.SelectedPage);
            }
            catch (Exception ex)
            {
                DIDataWizard.IsFilterPage = true;
                DataWizard.Filters filter = (DataWizard.Filters)Enum.Parse(typeof(DataWizard.Filters), page);
                FocusFilterPage(filter);
            }
        }

        /// <summary>
        /// Maps a page name to a panel type; any other string, including null, returns
        /// IndicatorPanel.
        /// </summary>
        private DataWizardPanel.PanelType GetPanelType(string page)
        {
            DataWizardPanel.PanelType type = DataWizardPanel.PanelType.IndicatorPanel;

            try
            {
                switch (page)
                {
                    case INDICATOR:
                        type = DataWizardPanel.PanelType.IndicatorPanel;
                        break;
                    case AREA:
                        type = DataWizardPanel.PanelType.AreaPanel;
                        break;
                    case TIMEPERIOD:
                        type = DataWizardPanel.PanelType.TimePeriodPanel;
                        break;
                    case SOURCE:
                        type = DataWizardPanel.PanelType.SourcePanel;
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return type;
        }

        /// <summary>
        /// Maps a filter name to a filter type; unmatched names return IUSFilter.
        /// </summary>
        private DataWizard.Filters GetFilterType(string page)
        {
            DataWizard.Filters type = DataWizard.Filters.IUSFilter;

            try
            {
                switch (page)
                {
                    case IUSFILTER:
                        type = DataWizard.Filters.IUSFilter;
                        break;
                    case TIMEPERIODFILTER:
                        type = DataWizard.Filters.TimeperiodFilter;
                        break;
                    case SOURCEFILTER:
                        type = DataWizard.Filters.SourceFilter;
                        break;
                }
            }
            catch (Exception ex)
            {
            }

            return type;
        }

        #region Event Handlers
        /// <summary>
        /// Re-lays out the panel rows to the new width; RenderPanel skips this until all five rows
        /// exist.
        /// </summary>
        private void DIWizard_Resize(object sender, EventArgs e)
        {
            RenderPanel();
        }

        /// <summary>
        /// The database row carries the gallery choice too. GalleryPanel raises LaunchGalleryEvent
        /// with the DataWizard's keywords when anyone subscribes. Every other panel type starts the
        /// dataview step.
        /// </summary>
        private void DatabasePanel_SelectedPanelEvent(DataWizardPanel.PanelType SelectedPanel)
        {
            if (SelectedPanel == DataWizardPanel.PanelType.GalleryPanel)
            {
                if (this.LaunchGalleryEvent != null)
                {
                    this.LaunchGalleryEvent(DIDataWizard.GalleryKeywords);
                }
            }
            else
            {
                diWizardNavigation1_DataviewNavigationEvent();
            }
        }        

        /// <summary>
        /// Shared by the four selection rows. The chosen page is stored in the DataWizard before
        /// RenderSelectionList reads it, and UpdateSelectionList runs after the controls are shown.
        /// Reset is re-enabled.
        /// </summary>
        private void IndicatorPanel_SelectedPanelEvent(DataWizardPanel.PanelType SelectedPanel)
        {
            WaitControl waitAnimator = new WaitControl();
            waitAnimator.ShowWaitAnimator();
            DIDataWizard.SelectedPage = SelectedPanel;
            // The database panel opens no selection page, so the animator is hidden at once; it is
            // hidden again at the end either way.
            if (SelectedPanel == DataWizardPanel.PanelType.DatabasePanel)
            {
                waitAnimator.HideWaitAnimator();
            }

            this.RenderSelectionList(SelectedPanel);
            DIDataWizard.UpdateSelectionList(SelectedPanel);
            DIDataWizard.IsFilterPage = false;
            this._ResetDIWizard = true;
            waitAnimator.HideWaitAnimator();
        }

        private void AreaPanel_SelectedPanelEvent(DataWizardPanel.PanelType SelectedPanel)
        {
            IndicatorPanel_SelectedPanelEvent(SelectedPanel);
        }

        private void TimePeriodPanel_SelectedPanelEvent(DataWizardPanel.PanelType SelectedPanel)
        {
            IndicatorPanel_SelectedPanelEvent(SelectedPanel);
        }

        private void SourcePanel_SelectedPanelEvent(DataWizardPanel.PanelType SelectedPanel)
        {
            IndicatorPanel_SelectedPanelEvent(SelectedPanel);
        }

        /// <summary>
        /// The database row's link skips filters and history and asks the host for the dataview
        /// directly.
        /// </summary>
        private void DatabasePanel_SelectedLinkEvent(DataWizardPanel.PanelType SelectedPanel)
        {
            if (GenerateDataviewEvent != null)
            {
                GenerateDataviewEvent();
            }
        }

        private void SourcePanel_RecommondedSourcesCheckedChangedEvent(DataWizardPanel.PanelType SelectedPanel, bool sourcesChecked)
        {
            this.RecommendedSources = sourcesChecked;
        }

        /// <summary>
        /// Switches the indicator or area page to its tree. It runs only when the tree is hidden,
        /// and records the choice so FocusSelectionPage keeps it.
        /// </summary>
        private void picTreeview_Click(object sender, EventArgs e)
        {
            if (DIDataWizard.SelectedPage == DataWizardPanel.PanelType.IndicatorPanel)
            {
                if (!trvIndicator.Visible)
                {
                    this.IndicatorView = ViewType.Treeview;
                    this.ActivateIndicatorTree();                    
                    trvIndicator.Visible = true;
                    lvwIndicator.Visible = false;
                    this.pnlClassification.Visible = true;
                }
            }
            else if (DIDataWizard.SelectedPage == DataWizardPanel.PanelType.AreaPanel)
            {
                if (!trvArea.Visible)
                {
                    this.AreaView = ViewType.Treeview;
                    this.ActivateAreaTree();
                    trvArea.Visible = true;
                    lvwArea.Visible = false;
                }
            }
        }

        /// <summary>
        /// Switches back to the list. For areas, the list's current level is stored in the
        /// DataWizard and UpdateAreaNIds runs before the list reloads. ActivateAreaList then reads
        /// that level back.
        /// </summary>
        private void picListView_Click(object sender, EventArgs e)
        {
            if (DIDataWizard.SelectedPage == DataWizardPanel.PanelType.IndicatorPanel)
            {
                if (!lvwIndicator.Visible)
                {
                    this.IndicatorView = ViewType.Listview;
                    this.ActivateIndicatorList();
                    trvIndicator.Visible = false;
                    lvwIndicator.Visible = true;
                    this.pnlClassification.Visible = false;
                }
            }
            else if (DIDataWizard.SelectedPage == DataWizardPanel.PanelType.AreaPanel)
            {
                if (!lvwArea.Visible)
                {
                    DIDataWizard.SelectedAreaLevel = this.lvwArea.AreaLevel;
                    DIDataWizard.UpdateAreaNIds();
                    this.ActivateAreaList();
                    trvArea.Visible = false;
                    lvwArea.Visible = true;
                    this.AreaView = ViewType.Listview;
                }
            }
        }

        /// <summary>
        /// Each classification label stores its type as the field value, as the preference default
        /// and on the indicator tree; the other six handlers repeat this for their own type.
        /// </summary>
        private void lblSector_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.Sector;
            this.UserPreference.Indicator.DefaultICType = ICType.Sector;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }

        private void lblGoal_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.Goal;
            this.UserPreference.Indicator.DefaultICType = ICType.Goal;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }

        private void lblCF_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.CF;
            this.UserPreference.Indicator.DefaultICType = ICType.CF;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }

        private void lblTheme_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.Theme;
            this.UserPreference.Indicator.DefaultICType = ICType.Theme;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }

        private void lblSource_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.Source;
            this.UserPreference.Indicator.DefaultICType = ICType.Source;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }

        private void lblInstitution_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.Institution;
            this.UserPreference.Indicator.DefaultICType = ICType.Institution;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }

        private void lblConvention_Click(object sender, EventArgs e)
        {
            SelectedICType = ICType.Convention;
            this.UserPreference.Indicator.DefaultICType = ICType.Convention;
            this.trvIndicator.IndicatorClassificationType = SelectedICType;
        }
        #endregion

        /// <summary>
        /// Stacks the rows vertically under the header, so it does nothing unless exactly five rows
        /// exist. Docking is turned off so the explicit positions hold. With a 33-pixel header and
        /// 90-pixel rows, the rows start at 33, 123, 213 and 303, and the database row at 393.
        /// </summary>
        private void RenderPanel()
        {
            if (this.WizardPanels != null && WizardPanels.Count == 5)
            {
                for (int i = 0; i < WizardPanels.Count; i++)
                {
                    // IsRTL is applied to every row on each layout, which is how a change of IsRTL
                    // reaches rows built earlier.
                    WizardPanels[i].IsRTL = this._IsRTL;
                }

                int ypoint = 0;
                // All rows take the height of the first row, which CreatePanels set to 90.
                int height = WizardPanels[0].Height;

                pnlSelectionHeaders.Size = new Size(this.Width, pnlSelectionHeaders.Height);
                pnlSelectionHeaders.Location = new Point(0, ypoint);
                ypoint += pnlSelectionHeaders.Height;

                for (int i = 0; i < 4; i++)
                {
                    this.WizardPanels[i].Size = new Size(this.Width, height);
                    this.WizardPanels[i].Location = new Point(0, ypoint);
                    this.WizardPanels[i].Dock = DockStyle.None;
                    this.pnlWizard.Controls.Add(this.WizardPanels[i]);
                    ypoint += height;
                }

                WizardPanels[4].Size = new Size(this.Width, height);
                WizardPanels[4].Location = new Point(0, ypoint);
                WizardPanels[4].Dock = DockStyle.None;
                this.pnlWizard.Controls.Add(this.WizardPanels[4]);
                ypoint += height;
            }
        }

        /// <summary>
        /// Reads the language file given by the field, which the LanguageFilePath setter has just
        /// set to the same value. LanguageStrings is static, so the headings it fills are shared by
        /// every instance of this control.
        /// </summary>
        private void ApplyLanguageSettings(string languageFilePath)
        {          
            DILanguage.Open(this._LanguageFilePath);
         
            LanguageStrings.Select_Indicators = DILanguage.GetLanguageString("MSG_26");
            LanguageStrings.Select_Areas = DILanguage.GetLanguageString("MSG_28");
            LanguageStrings.Select_TimePeriods = DILanguage.GetLanguageString("MSG_27");
            LanguageStrings.Select_Sources = DILanguage.GetLanguageString("MSG_29");
            LanguageStrings.Multiple_IUS = DILanguage.GetLanguageString("MULTIPLE_IUS_EXISTS");

            this.lblGalleryHeader.Text = DILanguage.GetLanguageString("DATA_AVAILABLE_IN");
            this.lblSelectionsHeader.Text = DILanguage.GetLanguageString("SEARCH_FOR_DATA");            
            this.lblSector.Text = DILanguage.GetLanguageString("SECTOR");
            this.lblGoal.Text = DILanguage.GetLanguageString("GOAL");
            this.lblCF.Text = DILanguage.GetLanguageString("CF");
            this.lblTheme.Text = DILanguage.GetLanguageString("THEME");
            this.lblInstitution.Text = DILanguage.GetLanguageString("INSTITUTION");
            this.lblConvention.Text = DILanguage.GetLanguageString("CONVENTION");
            this.lblSource.Text = DILanguage.GetLanguageString("SOURCE");


            // The previous ToolTip is disposed and replaced, so tips from an earlier language do
            // not linger.
            if (this.ToolTip != null)
            {
                this.ToolTip.Dispose();
            }

            this.ToolTip = new ToolTip();
            this.ToolTip.SetToolTip(picListView, DILanguage.GetLanguageString("LISTVIEW"));
            this.ToolTip.SetToolTip(picTreeview, DILanguage.GetLanguageString("TREEVIEW"));           
        }       

        /// <summary>
        /// Shows one label for each classification type set in the preference's SelectedICType
        /// flags and places them left to right, with layout suspended during the changes. Every
        /// label and separator starts hidden.
        /// </summary>
        private void ShowClassifications()
        {
            this.SuspendLayout();
            
            // Stays true until a label becomes visible. In this first pass a type's separator is
            // shown only when no earlier type's label is visible yet.
            bool continueDisplay = true;

            this.lblSector.Visible = false;
            this.lblGoal.Visible = false;
            this.lblsepGoal.Visible = false;
            this.lblCF.Visible = false;
            this.lblsepCF.Visible = false;
            this.lblTheme.Visible = false;
            this.lblsepTheme.Visible = false;
            this.lblInstitution.Visible = false;
            this.lblsepInstitution.Visible = false;
            this.lblConvention.Visible = false;
            this.lblsepConvention.Visible = false;
            this.lblSource.Visible = false;
            this.lblsepSource.Visible = false;

            // Each test checks a single bit of the flag value; several types can be set at once.
            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Sector) == (int)ICTypes.Sector)
            {
                this.lblSector.Visible = true;
                continueDisplay = false;
            }

            if (((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Goal) == (int)ICTypes.Goal) && continueDisplay)
            {
                this.lblsepGoal.Visible = true;
            }
            else
            {
                this.lblsepGoal.Visible = false;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Goal) == (int)ICTypes.Goal)
            {
                this.lblGoal.Visible = true;
                continueDisplay = false;
            }

            if (((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.ConceptualFramework) == (int)ICTypes.ConceptualFramework) && continueDisplay)
            {
                this.lblsepCF.Visible = true;
            }
            else
            {
                this.lblsepCF.Visible = false;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.ConceptualFramework) == (int)ICTypes.ConceptualFramework)
            {
                this.lblCF.Visible = true;
                continueDisplay = false;
            }

            if (((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Theme) == (int)ICTypes.Theme) && continueDisplay)
            {
                this.lblsepTheme.Visible = true;
            }
            else
            {
                this.lblsepTheme.Visible = false;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Theme) == (int)ICTypes.Theme)
            {
                this.lblTheme.Visible = true;
                continueDisplay = false;
            }

            if (((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Source) == (int)ICTypes.Source) && continueDisplay)
            {
                this.lblsepSource.Visible = true;
            }
            else
            {
                this.lblsepSource.Visible = false;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Source) == (int)ICTypes.Source)
            {
                this.lblSource.Visible = true;
                continueDisplay = false;
            }

            if (((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Institution) == (int)ICTypes.Institution) && continueDisplay)
            {
                this.lblsepInstitution.Visible = true;
            }
            else
            {
                this.lblsepInstitution.Visible = false;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Institution) == (int)ICTypes.Institution)
            {
                this.lblInstitution.Visible = true;
                continueDisplay = false;
            }

            if (((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Convention) == (int)ICTypes.Convention) && continueDisplay)
            {
                this.lblsepConvention.Visible = true;
            }
            else
            {
                this.lblsepConvention.Visible = false;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Convention) == (int)ICTypes.Convention)
            {
                this.lblConvention.Visible = true;
                continueDisplay = false;
            }


            //Set the locations

            Label location = new Label();

            // The second pass shows the separator and label of each selected type and positions
            // them. The chain always starts after lblSector's right edge, even when Sector is not
            // selected. With the designer sizes, Sector at 10 and 44 wide puts the Goal separator
            // at 54 and, with a 9-wide separator, Goal at 63.
            location = this.lblSector;
            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Sector) == (int)ICTypes.Sector)
            {
                this.lblSector.Visible = true;
            }

           
            // Each selected type after Sector gets its separator placed at the right edge of the
            // last placed label. Its label follows the separator, and the label becomes the new
            // anchor for the next type.
            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Goal) == (int)ICTypes.Goal)
            {
                this.lblsepGoal.Visible = true;
                this.lblsepGoal.Left = location.Left + location.Width;
                this.lblGoal.Visible = true;
                this.lblGoal.Left = this.lblsepGoal.Left + this.lblsepGoal.Width;
                location = this.lblGoal;
            }           

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.ConceptualFramework) == (int)ICTypes.ConceptualFramework)
            {
                this.lblsepCF.Visible = true;
                this.lblsepCF.Left = location.Left + location.Width;
                this.lblCF.Visible = true;
                this.lblCF.Left = this.lblsepCF.Left + this.lblsepCF.Width;
                location = this.lblCF;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Theme) == (int)ICTypes.Theme)
            {
                this.lblsepTheme.Visible = true;
                this.lblsepTheme.Left = location.Left + location.Width;
                this.lblTheme.Visible = true;
                this.lblTheme.Left = this.lblsepTheme.Left + this.lblsepTheme.Width;
                location = this.lblTheme;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Source) == (int)ICTypes.Source)
            {
                this.lblsepSource.Visible = true;
                this.lblsepSource.Left = location.Left + location.Width;
                this.lblSource.Visible = true;
                this.lblSource.Left = this.lblsepSource.Left + this.lblsepSource.Width;
                location = this.lblSource;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Institution) == (int)ICTypes.Institution)
            {
                this.lblsepInstitution.Visible = true;
                this.lblsepInstitution.Left = location.Left + location.Width;
                this.lblInstitution.Visible = true;
                this.lblInstitution.Left = this.lblsepInstitution.Left + this.lblsepInstitution.Width;
                location = this.lblInstitution;
            }

            if ((int)(this.UserPreference.Indicator.SelectedICType & ICTypes.Convention) == (int)ICTypes.Convention)
            {
                this.lblsepConvention.Visible = true;
                this.lblsepConvention.Left = location.Left + location.Width;
                this.lblConvention.Visible = true;
                this.lblConvention.Left = this.lblsepConvention.Left + this.lblsepConvention.Width;
                location = this.lblConvention;
            }           

            this.ResumeLayout();
        }

        /// <summary>
        /// Mirrors the RTL panels and passes the flag to every list, tree, filter and navigation
        /// control. It then sets RightToLeft on the headers; the false branch also resets the main
        /// panels.
        /// </summary>
        private void SetRTL(bool isRTL)
        {
            this.pnlSelectionHeader.Mirrored = isRTL;
            this.pnlSelectionHeaders.Mirrored = isRTL; 
            this.pnlAreaView.Mirrored = isRTL;
            this.pnlClassification.Mirrored = isRTL;
            this.lvwIndicator.IsRTL = isRTL;
            this.lvwArea.IsRTL = isRTL;
            this.lvwTimePeriod.IsRTL = isRTL;
            this.lvwSource.IsRTL = isRTL;
            this.trvSourceFilter.IsRTL = isRTL;
            this.trvArea.IsRTL = isRTL;            
            this.trvIndicator.IsRTL = isRTL;           
            this.diWizardNavigation1.IsRTL = isRTL;

            if (isRTL)
            {
                this.pnlSelectionHeader.RightToLeft = RightToLeft.Yes;
                this.lblGalleryHeader.RightToLeft = RightToLeft.Yes;
                this.lblSelectionHeader.RightToLeft = RightToLeft.Yes;
                this.lblSelectionsHeader.RightToLeft = RightToLeft.Yes;
                this.lblSelectionHeader.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.pnlSelections.RightToLeft = RightToLeft.No;
                this.pnlSelectionHeader.RightToLeft = RightToLeft.No;
                this.pnlSelectionHeaders.RightToLeft = RightToLeft.No;
                this.pnlWizard.RightToLeft = RightToLeft.No;
                this.pnlNavigation.RightToLeft = RightToLeft.No;
                this.pnlLeft.RightToLeft = RightToLeft.No;
                this.lblSelectionHeader.RightToLeft = RightToLeft.No;
                this.lblGalleryHeader.RightToLeft = RightToLeft.No;
                this.lblSelectionHeader.RightToLeft = RightToLeft.No;
                this.lblSelectionsHeader.RightToLeft = RightToLeft.No;
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. pnlMain holds pnlWizard and pnlSelections, both docked to fill and
        /// shown one at a time, plus a 65-pixel navigation bar docked at the bottom. Every list,
        /// tree and filter control fills pnlSelections, and visibility decides which one appears.
        /// The navigation bar's Reset, Next, Exit and Back events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DIWizard));
            this.pnlMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlWizard = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlSelectionHeaders = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblSelectionsHeader = new System.Windows.Forms.Label();
            this.pnlSelections = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.trvSourceFilter = new GaltaRio.UC.DI_UCTreeFilterControl.TreeFilterControl();
            this.lvwSource = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.lvwTimePeriod = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.trvArea = new GaltaRio.UC.DI_UCTreeSelectionControl.TreeSelectionControl();
            this.lvwArea = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.trvIndicator = new GaltaRio.UC.DI_UCTreeSelectionControl.TreeSelectionControl();
            this.lvwIndicator = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.pnlClassification = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblConvention = new System.Windows.Forms.Label();
            this.lblsepConvention = new System.Windows.Forms.Label();
            this.lblInstitution = new System.Windows.Forms.Label();
            this.lblsepInstitution = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblsepSource = new System.Windows.Forms.Label();
            this.lblTheme = new System.Windows.Forms.Label();
            this.lblsepTheme = new System.Windows.Forms.Label();
            this.lblCF = new System.Windows.Forms.Label();
            this.lblsepCF = new System.Windows.Forms.Label();
            this.lblGoal = new System.Windows.Forms.Label();
            this.lblsepGoal = new System.Windows.Forms.Label();
            this.lblSector = new System.Windows.Forms.Label();
            this.pnlAreaView = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.picTreeview = new System.Windows.Forms.PictureBox();
            this.picListView = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlSelectionHeader = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblSelectionHeader = new System.Windows.Forms.Label();
            this.pnlNavigation = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.diWizardNavigation1 = new DIWizardNavigation();
            this.lblGalleryHeader = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlWizard.SuspendLayout();
            this.pnlSelectionHeaders.SuspendLayout();
            this.pnlSelections.SuspendLayout();
            this.pnlClassification.SuspendLayout();
            this.pnlAreaView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTreeview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picListView)).BeginInit();
            this.pnlSelectionHeader.SuspendLayout();
            this.pnlNavigation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.pnlWizard);
            this.pnlMain.Controls.Add(this.pnlSelections);
            this.pnlMain.Controls.Add(this.pnlNavigation);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(667, 506);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlWizard
            // 
            this.pnlWizard.AutoScroll = true;
            this.pnlWizard.Controls.Add(this.pnlSelectionHeaders);
            this.pnlWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWizard.Location = new System.Drawing.Point(0, 0);
            this.pnlWizard.Name = "pnlWizard";
            this.pnlWizard.Size = new System.Drawing.Size(667, 441);
            this.pnlWizard.TabIndex = 3;
            // 
            // pnlSelectionHeaders
            // 
            this.pnlSelectionHeaders.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSelectionHeaders.Controls.Add(this.lblSelectionsHeader);
            this.pnlSelectionHeaders.Location = new System.Drawing.Point(0, 107);
            this.pnlSelectionHeaders.Name = "pnlSelectionHeaders";
            this.pnlSelectionHeaders.Size = new System.Drawing.Size(667, 33);
            this.pnlSelectionHeaders.TabIndex = 3;
            // 
            // lblSelectionsHeader
            // 
            this.lblSelectionsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectionsHeader.AutoSize = true;
            this.lblSelectionsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectionsHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(110)))), ((int)(((byte)(185)))));
            this.lblSelectionsHeader.Location = new System.Drawing.Point(70, 8);
            this.lblSelectionsHeader.Name = "lblSelectionsHeader";
            this.lblSelectionsHeader.Size = new System.Drawing.Size(303, 17);
            this.lblSelectionsHeader.TabIndex = 1;
            this.lblSelectionsHeader.Text = "# How would you like to search for data?";
            // 
            // pnlSelections
            // 
            this.pnlSelections.Controls.Add(this.trvSourceFilter);
            this.pnlSelections.Controls.Add(this.lvwSource);
            this.pnlSelections.Controls.Add(this.lvwTimePeriod);
            this.pnlSelections.Controls.Add(this.trvArea);
            this.pnlSelections.Controls.Add(this.lvwArea);
            this.pnlSelections.Controls.Add(this.trvIndicator);
            this.pnlSelections.Controls.Add(this.lvwIndicator);
            this.pnlSelections.Controls.Add(this.pnlClassification);
            this.pnlSelections.Controls.Add(this.pnlAreaView);
            this.pnlSelections.Controls.Add(this.pnlLeft);
            this.pnlSelections.Controls.Add(this.pnlSelectionHeader);
            this.pnlSelections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelections.Location = new System.Drawing.Point(0, 0);
            this.pnlSelections.Name = "pnlSelections";
            this.pnlSelections.Size = new System.Drawing.Size(667, 441);
            this.pnlSelections.TabIndex = 5;
            // 
            // trvSourceFilter
            // 
            this.trvSourceFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvSourceFilter.IsRTL = false;
            this.trvSourceFilter.Location = new System.Drawing.Point(16, 116);
            this.trvSourceFilter.Name = "trvSourceFilter";
            this.trvSourceFilter.Size = new System.Drawing.Size(651, 325);
            this.trvSourceFilter.TabIndex = 18;
            // 
            // lvwSource
            // 
            this.lvwSource.AreaLevel = 1;
            this.lvwSource.CheckedIfSingleItemAvailable = true;
            this.lvwSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSource.Enable = true;
            this.lvwSource.FilterString = "";
            this.lvwSource.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.lvwSource.ListType = ListViewType.Indicator;
            this.lvwSource.Location = new System.Drawing.Point(16, 116);
            this.lvwSource.Name = "lvwSource";
            this.lvwSource.ShowMostRecentTimeperiods = false;
            this.lvwSource.ShowSearchPanel = true;
            this.lvwSource.Size = new System.Drawing.Size(651, 325);
            this.lvwSource.SortType = ListViewSortType.Alternate;
            this.lvwSource.TabIndex = 16;
            // 
            // lvwTimePeriod
            // 
            this.lvwTimePeriod.AreaLevel = 1;
            this.lvwTimePeriod.CheckedIfSingleItemAvailable = true;
            this.lvwTimePeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwTimePeriod.Enable = true;
            this.lvwTimePeriod.FilterString = "";
            this.lvwTimePeriod.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.lvwTimePeriod.ListType = ListViewType.Indicator;
            this.lvwTimePeriod.Location = new System.Drawing.Point(16, 116);
            this.lvwTimePeriod.Name = "lvwTimePeriod";
            this.lvwTimePeriod.ShowMostRecentTimeperiods = false;
            this.lvwTimePeriod.ShowSearchPanel = true;
            this.lvwTimePeriod.Size = new System.Drawing.Size(651, 325);
            this.lvwTimePeriod.SortType = ListViewSortType.Alternate;
            this.lvwTimePeriod.TabIndex = 15;
            // 
            // trvArea
            // 
            this.trvArea.BackColor = System.Drawing.Color.Transparent;
            this.trvArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvArea.DockToHorizontal = false;
            this.trvArea.GlobalColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(62)))), ((int)(((byte)(148)))));
            this.trvArea.IndicatorClassificationType = ICType.Sector;
            this.trvArea.IsAutoFill = false;
            this.trvArea.LinesPerPage = 50;
            this.trvArea.Location = new System.Drawing.Point(16, 116);
            this.trvArea.Name = "trvArea";
            this.trvArea.Paging = false;
            this.trvArea.ShowAreaLevelSelector = false;
            this.trvArea.ShowAreaMapForSelection = false;
            this.trvArea.ShowAutoSelector = true;
            this.trvArea.ShowIUSButton = false;
            this.trvArea.Size = new System.Drawing.Size(651, 325);
            this.trvArea.TabIndex = 14;
            this.trvArea.TempFolderPath = "";
            this.trvArea.TreeType = GaltaRio.UC.DI_UCTreeControl.TreeType.Area;
            // 
            // lvwArea
            // 
            this.lvwArea.AreaLevel = 1;
            this.lvwArea.CheckedIfSingleItemAvailable = true;
            this.lvwArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwArea.Enable = true;
            this.lvwArea.FilterString = "";
            this.lvwArea.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.lvwArea.ListType = ListViewType.Indicator;
            this.lvwArea.Location = new System.Drawing.Point(16, 116);
            this.lvwArea.Name = "lvwArea";
            this.lvwArea.ShowMostRecentTimeperiods = false;
            this.lvwArea.ShowSearchPanel = true;
            this.lvwArea.Size = new System.Drawing.Size(651, 325);
            this.lvwArea.SortType = ListViewSortType.Alternate;
            this.lvwArea.TabIndex = 13;
            // 
            // trvIndicator
            // 
            this.trvIndicator.BackColor = System.Drawing.Color.Transparent;
            this.trvIndicator.Cursor = System.Windows.Forms.Cursors.Default;
            this.trvIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvIndicator.DockToHorizontal = false;
            this.trvIndicator.GlobalColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(62)))), ((int)(((byte)(148)))));
            this.trvIndicator.IndicatorClassificationType = ICType.Sector;
            this.trvIndicator.IsAutoFill = false;
            this.trvIndicator.LinesPerPage = 1000;
            this.trvIndicator.Location = new System.Drawing.Point(16, 116);
            this.trvIndicator.Name = "trvIndicator";
            this.trvIndicator.Paging = true;
            this.trvIndicator.ShowAreaLevelSelector = false;
            this.trvIndicator.ShowAreaMapForSelection = false;
            this.trvIndicator.ShowAutoSelector = true;
            this.trvIndicator.ShowIUSButton = true;
            this.trvIndicator.Size = new System.Drawing.Size(651, 325);
            this.trvIndicator.TabIndex = 20;
            this.trvIndicator.TempFolderPath = "";
            this.trvIndicator.TreeType = GaltaRio.UC.DI_UCTreeControl.TreeType.IndicatorClassification;
            // 
            // lvwIndicator
            // 
            this.lvwIndicator.AreaLevel = 1;
            this.lvwIndicator.CheckedIfSingleItemAvailable = true;
            this.lvwIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwIndicator.Enable = true;
            this.lvwIndicator.FilterString = "";
            this.lvwIndicator.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.lvwIndicator.ListType = ListViewType.Indicator;
            this.lvwIndicator.Location = new System.Drawing.Point(16, 116);
            this.lvwIndicator.Name = "lvwIndicator";
            this.lvwIndicator.ShowMostRecentTimeperiods = false;
            this.lvwIndicator.ShowSearchPanel = true;
            this.lvwIndicator.Size = new System.Drawing.Size(651, 325);
            this.lvwIndicator.SortType = ListViewSortType.Alternate;
            this.lvwIndicator.TabIndex = 0;
            // 
            // pnlClassification
            // 
            this.pnlClassification.BackColor = System.Drawing.Color.White;
            this.pnlClassification.Controls.Add(this.lblConvention);
            this.pnlClassification.Controls.Add(this.lblsepConvention);
            this.pnlClassification.Controls.Add(this.lblInstitution);
            this.pnlClassification.Controls.Add(this.lblsepInstitution);
            this.pnlClassification.Controls.Add(this.lblSource);
            this.pnlClassification.Controls.Add(this.lblsepSource);
            this.pnlClassification.Controls.Add(this.lblTheme);
            this.pnlClassification.Controls.Add(this.lblsepTheme);
            this.pnlClassification.Controls.Add(this.lblCF);
            this.pnlClassification.Controls.Add(this.lblsepCF);
            this.pnlClassification.Controls.Add(this.lblGoal);
            this.pnlClassification.Controls.Add(this.lblsepGoal);
            this.pnlClassification.Controls.Add(this.lblSector);
            this.pnlClassification.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClassification.Location = new System.Drawing.Point(16, 90);
            this.pnlClassification.Name = "pnlClassification";
            this.pnlClassification.Padding = new System.Windows.Forms.Padding(10, 3, 0, 0);
            this.pnlClassification.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlClassification.BackgroundImage")));
            this.pnlClassification.Size = new System.Drawing.Size(651, 26);
            this.pnlClassification.TabIndex = 31;
            // 
            // lblConvention
            // 
            this.lblConvention.AutoSize = true;
            this.lblConvention.BackColor = System.Drawing.Color.Transparent;
            this.lblConvention.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblConvention.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConvention.ForeColor = System.Drawing.Color.DimGray;
            this.lblConvention.Location = new System.Drawing.Point(407, 3);
            this.lblConvention.Name = "lblConvention";
            this.lblConvention.Size = new System.Drawing.Size(72, 13);
            this.lblConvention.TabIndex = 41;
            this.lblConvention.Tag = "6";
            this.lblConvention.Text = "Convention";
            this.lblConvention.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblConvention.Visible = false;
            this.lblConvention.Click += new System.EventHandler(this.lblConvention_Click);
            // 
            // lblsepConvention
            // 
            this.lblsepConvention.AutoSize = true;
            this.lblsepConvention.BackColor = System.Drawing.Color.Transparent;
            this.lblsepConvention.Location = new System.Drawing.Point(400, 3);
            this.lblsepConvention.Name = "lblsepConvention";
            this.lblsepConvention.Size = new System.Drawing.Size(9, 13);
            this.lblsepConvention.TabIndex = 40;
            this.lblsepConvention.Text = "|";
            this.lblsepConvention.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblInstitution
            // 
            this.lblInstitution.AutoSize = true;
            this.lblInstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblInstitution.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInstitution.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstitution.ForeColor = System.Drawing.Color.DimGray;
            this.lblInstitution.Location = new System.Drawing.Point(337, 3);
            this.lblInstitution.Name = "lblInstitution";
            this.lblInstitution.Size = new System.Drawing.Size(64, 13);
            this.lblInstitution.TabIndex = 39;
            this.lblInstitution.Tag = "5";
            this.lblInstitution.Text = "Institution";
            this.lblInstitution.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblInstitution.Visible = false;
            this.lblInstitution.Click += new System.EventHandler(this.lblInstitution_Click);
            // 
            // lblsepInstitution
            // 
            this.lblsepInstitution.AutoSize = true;
            this.lblsepInstitution.BackColor = System.Drawing.Color.Transparent;
            this.lblsepInstitution.Location = new System.Drawing.Point(330, 3);
            this.lblsepInstitution.Name = "lblsepInstitution";
            this.lblsepInstitution.Size = new System.Drawing.Size(9, 13);
            this.lblsepInstitution.TabIndex = 38;
            this.lblsepInstitution.Text = "|";
            this.lblsepInstitution.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.BackColor = System.Drawing.Color.Transparent;
            this.lblSource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSource.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.DimGray;
            this.lblSource.Location = new System.Drawing.Point(287, 3);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(47, 13);
            this.lblSource.TabIndex = 37;
            this.lblSource.Tag = "4";
            this.lblSource.Text = "Source";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSource.Visible = false;
            this.lblSource.Click += new System.EventHandler(this.lblSource_Click);
            // 
            // lblsepSource
            // 
            this.lblsepSource.AutoSize = true;
            this.lblsepSource.BackColor = System.Drawing.Color.Transparent;
            this.lblsepSource.Location = new System.Drawing.Point(280, 3);
            this.lblsepSource.Name = "lblsepSource";
            this.lblsepSource.Size = new System.Drawing.Size(9, 13);
            this.lblsepSource.TabIndex = 36;
            this.lblsepSource.Text = "|";
            this.lblsepSource.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTheme
            // 
            this.lblTheme.AutoSize = true;
            this.lblTheme.BackColor = System.Drawing.Color.Transparent;
            this.lblTheme.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTheme.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTheme.ForeColor = System.Drawing.Color.DimGray;
            this.lblTheme.Location = new System.Drawing.Point(237, 3);
            this.lblTheme.Name = "lblTheme";
            this.lblTheme.Size = new System.Drawing.Size(46, 13);
            this.lblTheme.TabIndex = 35;
            this.lblTheme.Tag = "3";
            this.lblTheme.Text = "Theme";
            this.lblTheme.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTheme.Visible = false;
            this.lblTheme.Click += new System.EventHandler(this.lblTheme_Click);
            // 
            // lblsepTheme
            // 
            this.lblsepTheme.AutoSize = true;
            this.lblsepTheme.BackColor = System.Drawing.Color.Transparent;
            this.lblsepTheme.Location = new System.Drawing.Point(230, 3);
            this.lblsepTheme.Name = "lblsepTheme";
            this.lblsepTheme.Size = new System.Drawing.Size(9, 13);
            this.lblsepTheme.TabIndex = 34;
            this.lblsepTheme.Text = "|";
            this.lblsepTheme.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCF
            // 
            this.lblCF.AutoSize = true;
            this.lblCF.BackColor = System.Drawing.Color.Transparent;
            this.lblCF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCF.ForeColor = System.Drawing.Color.DimGray;
            this.lblCF.Location = new System.Drawing.Point(95, 3);
            this.lblCF.Name = "lblCF";
            this.lblCF.Size = new System.Drawing.Size(139, 13);
            this.lblCF.TabIndex = 33;
            this.lblCF.Tag = "2";
            this.lblCF.Text = "Conceptual Framework";
            this.lblCF.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblCF.Visible = false;
            this.lblCF.Click += new System.EventHandler(this.lblCF_Click);
            // 
            // lblsepCF
            // 
            this.lblsepCF.AutoSize = true;
            this.lblsepCF.BackColor = System.Drawing.Color.Transparent;
            this.lblsepCF.Location = new System.Drawing.Point(88, 3);
            this.lblsepCF.Name = "lblsepCF";
            this.lblsepCF.Size = new System.Drawing.Size(9, 13);
            this.lblsepCF.TabIndex = 32;
            this.lblsepCF.Text = "|";
            this.lblsepCF.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblGoal
            // 
            this.lblGoal.AutoSize = true;
            this.lblGoal.BackColor = System.Drawing.Color.Transparent;
            this.lblGoal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGoal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGoal.ForeColor = System.Drawing.Color.DimGray;
            this.lblGoal.Location = new System.Drawing.Point(58, 3);
            this.lblGoal.Name = "lblGoal";
            this.lblGoal.Size = new System.Drawing.Size(33, 13);
            this.lblGoal.TabIndex = 31;
            this.lblGoal.Tag = "1";
            this.lblGoal.Text = "Goal";
            this.lblGoal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblGoal.Visible = false;
            this.lblGoal.Click += new System.EventHandler(this.lblGoal_Click);
            // 
            // lblsepGoal
            // 
            this.lblsepGoal.AutoSize = true;
            this.lblsepGoal.BackColor = System.Drawing.Color.Transparent;
            this.lblsepGoal.Location = new System.Drawing.Point(51, 3);
            this.lblsepGoal.Name = "lblsepGoal";
            this.lblsepGoal.Size = new System.Drawing.Size(9, 13);
            this.lblsepGoal.TabIndex = 30;
            this.lblsepGoal.Text = "|";
            this.lblsepGoal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblSector
            // 
            this.lblSector.AutoSize = true;
            this.lblSector.BackColor = System.Drawing.Color.Transparent;
            this.lblSector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSector.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSector.ForeColor = System.Drawing.Color.DimGray;
            this.lblSector.Location = new System.Drawing.Point(10, 3);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new System.Drawing.Size(44, 13);
            this.lblSector.TabIndex = 29;
            this.lblSector.Tag = "0";
            this.lblSector.Text = "Sector";
            this.lblSector.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSector.Visible = false;
            this.lblSector.Click += new System.EventHandler(this.lblSector_Click);
            // 
            // pnlAreaView
            // 
            this.pnlAreaView.Controls.Add(this.picTreeview);
            this.pnlAreaView.Controls.Add(this.picListView);
            this.pnlAreaView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAreaView.Location = new System.Drawing.Point(16, 46);
            this.pnlAreaView.Name = "pnlAreaView";
            this.pnlAreaView.Size = new System.Drawing.Size(651, 44);
            this.pnlAreaView.TabIndex = 12;
            // 
            // picTreeview
            // 
            this.picTreeview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTreeview.Image = ((System.Drawing.Image)(resources.GetObject("picTreeview.Image")));
            this.picTreeview.Location = new System.Drawing.Point(43, 5);
            this.picTreeview.Name = "picTreeview";
            this.picTreeview.Size = new System.Drawing.Size(38, 35);
            this.picTreeview.TabIndex = 1;
            this.picTreeview.TabStop = false;
            this.picTreeview.Click += new System.EventHandler(this.picTreeview_Click);
            // 
            // picListView
            // 
            this.picListView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picListView.Image = ((System.Drawing.Image)(resources.GetObject("picListView.Image")));
            this.picListView.Location = new System.Drawing.Point(12, 5);
            this.picListView.Name = "picListView";
            this.picListView.Size = new System.Drawing.Size(38, 35);
            this.picListView.TabIndex = 0;
            this.picListView.TabStop = false;
            this.picListView.Click += new System.EventHandler(this.picListView_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 46);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(16, 395);
            this.pnlLeft.TabIndex = 8;
            // 
            // pnlSelectionHeader
            // 
            this.pnlSelectionHeader.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlSelectionHeader.Controls.Add(this.lblSelectionHeader);
            this.pnlSelectionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectionHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectionHeader.Name = "pnlSelectionHeader";
            this.pnlSelectionHeader.Size = new System.Drawing.Size(667, 46);
            this.pnlSelectionHeader.TabIndex = 6;
            // 
            // lblSelectionHeader
            // 
            this.lblSelectionHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectionHeader.AutoSize = true;
            this.lblSelectionHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectionHeader.Location = new System.Drawing.Point(27, 13);
            this.lblSelectionHeader.Name = "lblSelectionHeader";
            this.lblSelectionHeader.Size = new System.Drawing.Size(81, 18);
            this.lblSelectionHeader.TabIndex = 0;
            this.lblSelectionHeader.Text = "#SELECT";
            // 
            // pnlNavigation
            // 
            this.pnlNavigation.Controls.Add(this.diWizardNavigation1);
            this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNavigation.Location = new System.Drawing.Point(0, 441);
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.Size = new System.Drawing.Size(667, 65);
            this.pnlNavigation.TabIndex = 6;
            // 
            // diWizardNavigation1
            // 
            this.diWizardNavigation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diWizardNavigation1.IsHistoryAvailable = false;
            this.diWizardNavigation1.IsRTL = false;
            this.diWizardNavigation1.Location = new System.Drawing.Point(0, 0);
            this.diWizardNavigation1.Name = "diWizardNavigation1";
            this.diWizardNavigation1.Size = new System.Drawing.Size(667, 65);
            this.diWizardNavigation1.TabIndex = 0;
            this.diWizardNavigation1.WizardType = DataWizard.DIDataWizardType.None;
            this.diWizardNavigation1.ResetNavigationEvent += new ResetNavigationDelegate(this.diWizardNavigation1_ResetNavigationEvent);
            this.diWizardNavigation1.NextNavigationEvent += new NextNavigationDelegate(this.diWizardNavigation1_NextNavigationEvent);
            this.diWizardNavigation1.ExitWizardEvent += new ExitWizardDelegate(this.diWizardNavigation1_ExitWizardEvent);
            this.diWizardNavigation1.BackNavigationEvent += new BackNavigationDelegate(this.diWizardNavigation1_BackNavigationEvent);
            // 
            // lblGalleryHeader
            // 
            this.lblGalleryHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGalleryHeader.AutoSize = true;
            this.lblGalleryHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGalleryHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(110)))), ((int)(((byte)(185)))));
            this.lblGalleryHeader.Location = new System.Drawing.Point(17, 4);
            this.lblGalleryHeader.Name = "lblGalleryHeader";
            this.lblGalleryHeader.Size = new System.Drawing.Size(229, 17);
            this.lblGalleryHeader.TabIndex = 0;
            this.lblGalleryHeader.Text = "#There are data available in...";
            // 
            // DIWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "DIWizard";
            this.Size = new System.Drawing.Size(667, 506);
            this.Resize += new System.EventHandler(this.DIWizard_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlWizard.ResumeLayout(false);
            this.pnlSelectionHeaders.ResumeLayout(false);
            this.pnlSelectionHeaders.PerformLayout();
            this.pnlSelections.ResumeLayout(false);
            this.pnlClassification.ResumeLayout(false);
            this.pnlClassification.PerformLayout();
            this.pnlAreaView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTreeview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picListView)).EndInit();
            this.pnlSelectionHeader.ResumeLayout(false);
            this.pnlSelectionHeader.PerformLayout();
            this.pnlNavigation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// View choice for the indicator and area pages; selects which of the two controls
        /// FocusSelectionPage shows.
        /// </summary>
        private enum ViewType
        {
            Treeview,
            Listview
        }

        /// <summary>
        /// Page headings and a message read by FocusSelectionPage and FocusFilterPage. The
        /// '#'-prefixed defaults remain until ApplyLanguageSettings replaces them from the language
        /// file.
        /// </summary>
        private static class LanguageStrings
        {
            public static string Select_Indicators = "#SELECT INDICATORS";
            public static string Select_Areas = "#SELECR AREAS";
            public static string Select_TimePeriods = "#SELECT TIMEPERIODS";
            public static string Select_Sources = "#SELECT SOURCES";
            public static string Multiple_IUS = "#MULTIPLE IUS EXISTS";
        }
    }
}
