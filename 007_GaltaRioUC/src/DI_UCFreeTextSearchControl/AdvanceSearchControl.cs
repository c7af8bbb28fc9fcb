/*
 * Builds a search form at run time from the advance search fields of a FreeText object, runs its
 * advance search and publishes the resulting indicator, area, time period and source id lists.
 * LoadAdvanceSearchControl stores the FreeText, search type, connection and queries. It then lays
 * out one label and textbox per field not named "hidden", plus From/To year combo boxes under the
 * time period field when a connection is present. DoAdvancedSearch must follow a load: it copies
 * each textbox back into its field and into AdvSearchDictionary, calls FreeText.AdvanceSearch,
 * then writes the id lists into this control's properties and the shared
 * Utility.SearchItemSelected before raising AdvSearchSelectionUpdated. Enter in a textbox raises
 * StartSearch and Escape raises CancelSearch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.Common;
using GaltaRio.Lib.DI_LibBAL.Utility.Search;
using GaltaRio.UC.DI_UCNameDescriptionControl;
using GaltaRio.UC.DI_UCRTLControl;
using OnlineConnectionDetail = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference.OnlineConnectionDetail;
using GaltaRio.Lib.DI_LibDAL.UserSelection;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;

namespace GaltaRio.UC.DI_UCFreeTextSearchControl
{
    /// <summary>
    /// Contain Search controls
    /// </summary>
    public class AdvanceSearchControl : UserControl, GaltaRio.Lib.DI_LibBAL.Utility.ILanguage
    {
        #region "Properties"

        /// <summary>
        /// Search mode given at load; it is passed to FreeText when fields are initialized and
        /// searched, and it decides how DoAdvancedSearch judges a successful result.
        /// </summary>
        private FreeText.SearchType SearchType;
        /// <summary>
        /// FreeText object given at load; its AdvanceSearchFields drive the layout and its id lists
        /// hold the search result. It is null until a load, so DoAdvancedSearch and
        /// UpdateAdvanceSearchField need a load first.
        /// </summary>
        private GaltaRio.Lib.DI_LibBAL.Utility.Search.FreeText Freetext;

        /// <summary>
        /// Generated controls are named prefix plus field name so a field's textbox can be found
        /// again by name, e.g. field "Area" gives "lblArea" and "txtArea".
        /// </summary>
        private const string LABEL_PREFIX = "lbl";
        private const string TEXTBOX_PREFIX = "txt";
        private const string CHECKBOX_PREFIX = "chk";
        /// <summary>
        /// The time period combos become "cboFrom" and "cboTo" with this prefix.
        /// </summary>
        private const string COMBOBOX_PREFIX = "cbo";

        private IContainer components = null;

        /// <summary>
        /// Panel hosting every generated control; DisplaySearchResult later replaces its contents
        /// with a result list.
        /// </summary>
        private RTLPanel rtlPnlMain;

        private CheckBox chkSearchMutipleDatabase = null;

        private ComboBox cboAdaptations = null;

        private Label lblAdaptationCaption = null;

        private GenericCollection<DIAdaptation> Adaptations = null;

        private NameDescriptionControl NameDescriptionControl1 = null;

        private bool _SearchMultipleDatabase = false;

        private DIConnection _DBConnection = null;

        private DIQueries _DBQueries;

        private bool _ShowIUS = false;

        /// <summary>
        /// Id lists from the last successful DoAdvancedSearch; each load resets them to empty and a
        /// failed search leaves them unchanged.
        /// </summary>
        private string _UserSelectionIndicatorNIds = string.Empty;
        private string _UserSelectionTimeperiodNIds = string.Empty;
        private string _UserSelectionAreaNIds = string.Empty;
        private string _UserSelectionSourceNIds = string.Empty;
        /// <summary>
        /// Field name to search text from the last UpdateAdvanceSearchField; it outlives reloads
        /// and is handed back to FreeText on the next load.
        /// </summary>
        private Dictionary<string, string> _AdvSearchDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Remembers the From/To combo texts and whether the time period text came from the combos,
        /// so a reload can restore the combos instead of the textbox.
        /// </summary>
        private AdvSearchTimePeriodRangeSettings _AdvSearchTimeRangeSettings = new AdvSearchTimePeriodRangeSettings();
        #endregion


        #region "Constructor"
        /// <summary>
        /// Default constructor for Advance search control
        /// </summary>
        public AdvanceSearchControl()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates only the docked panel; the search fields are added later by
        /// SetAdvanceSearchControls, so the control is empty until loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtlPnlMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.SuspendLayout();
            // 
            // rtlPnlMain
            // 
            this.rtlPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlMain.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlMain.Name = "rtlPnlMain";
            this.rtlPnlMain.Size = new System.Drawing.Size(392, 394);
            this.rtlPnlMain.TabIndex = 0;
            // 
            // AdvanceSearchControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.rtlPnlMain);
            this.Name = "AdvanceSearchControl";
            this.Size = new System.Drawing.Size(392, 394);
            this.ResumeLayout(false);
        }

        #region "Public Methods"
        /// <summary>
        /// Initialize Advance Search control
        /// </summary>
        /// <param name="freetext"></param>
        /// <param name="searchType"></param>  
        public void LoadAdvanceSearchControl(FreeText freetext, FreeText.SearchType searchType, bool showIUSOption)
        {
            // Defaults to a single database search.
            LoadAdvanceSearchControl(freetext, searchType, showIUSOption, false);
        }

        /// <summary>
        /// Initialize Advance Search control
        /// </summary>
        /// <param name="freetext"></param>
        /// <param name="searchType"></param>  
        public void LoadAdvanceSearchControl(FreeText freetext, FreeText.SearchType searchType, bool showIUSOption, bool searchMultipleDatabase)
        {
            // Null connection and queries mean the From/To combos are not built, so the time
            // period can only be typed.
            this.LoadAdvanceSearchControl(freetext, searchType, showIUSOption, searchMultipleDatabase, null, null);
        }

        /// <summary>
        /// Initialize Advance Search control
        /// </summary>
        /// <param name="freetext"></param>
        /// <param name="searchType"></param> 
        /// <param name="showIUSOption"></param>
        /// <param name="searchMultipleDatabase"></param>
        /// <param name="diConnection"></param>
        /// <param name="diQueries"></param> 
        public void LoadAdvanceSearchControl(FreeText freetext, FreeText.SearchType searchType, bool showIUSOption, bool searchMultipleDatabase, DIConnection diConnection, DIQueries diQueries)
        {
            // Connection, queries, FreeText and flags must be stored before
            // SetAdvanceSearchControls, which reads all of them while building the fields.
            _DBConnection = diConnection;
            _DBQueries = diQueries;

            this.SearchType = searchType;
            this.Freetext = freetext;
            this._ShowIUS = showIUSOption;
            this._SearchMultipleDatabase = searchMultipleDatabase;
            // The dictionary saved by the last UpdateAdvanceSearchField is passed in so earlier
            // search texts can be shown again.
            this.SetAdvanceSearchControls(_AdvSearchDictionary, searchType);
            // Id lists are cleared after the layout, so a fresh load reports no selection until
            // DoAdvancedSearch succeeds.
            _UserSelectionIndicatorNIds = string.Empty;
            _UserSelectionTimeperiodNIds = string.Empty;
            _UserSelectionAreaNIds = string.Empty;
            _UserSelectionSourceNIds = string.Empty;

            // The shared selected item is kept but emptied of its selection, adaptation name and
            // connection detail; it is only created in DoAdvancedSearch.
            if (Utility.SearchItemSelected != null)
            {
                Utility.SearchItemSelected.UserSelection = null;
                Utility.SearchItemSelected.AdaptationName = string.Empty;
                Utility.SearchItemSelected.DBConnectionDetail = null;
            }

            // Right-to-left and font settings are applied after the fields exist.
            this.SetRTL();

            ApplyLanguageSettings();
        }

        /// <summary>
        /// 
        /// </summary>
        public bool SearchMultipleDatabase
        {
            get { return _SearchMultipleDatabase; }
            set { _SearchMultipleDatabase = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public DIConnection DBConnection
        {
            get { return _DBConnection; }
            set { _DBConnection = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public DIQueries DBQueries
        {
            get { return _DBQueries; }
            set { _DBQueries = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool ShowIUS
        {
            get { return _ShowIUS; }
            set { _ShowIUS = value; }
        }

        /// <summary>
        /// Filled from FreeText by a successful DoAdvancedSearch; callers may also set it.
        /// </summary>
        public String UserSelectionIndicatorNIds
        {
            get { return _UserSelectionIndicatorNIds; }
            set { _UserSelectionIndicatorNIds = value; }
        }
        public String UserSelectionTimeperiodNIds
        {
            get { return _UserSelectionTimeperiodNIds; }
            set { _UserSelectionTimeperiodNIds = value; }
        }
        public String UserSelectionAreaNIds
        {
            get { return _UserSelectionAreaNIds; }
            set { _UserSelectionAreaNIds = value; }
        }

        public String UserSelectionSourceNIds
        {
            get { return _UserSelectionSourceNIds; }
            set { _UserSelectionSourceNIds = value; }
        }

        /// <summary>
        /// get or set advance search dictionary  (key=column ,value = its value)
        /// </summary>
        public Dictionary<string, string> AdvSearchDictionary
        {
            get { return _AdvSearchDictionary; }
            set { _AdvSearchDictionary = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        internal AdvSearchTimePeriodRangeSettings AdvSearchTimeRangeSettings
        {
            get { return _AdvSearchTimeRangeSettings; }
            set { _AdvSearchTimeRangeSettings = value; }
        }

        /// <summary>
        /// DatabaseExplorer needs non-empty indicator, time period and area lists and also records
        /// sources; other search types need any one of indicator, time period or area. On success
        /// the lists go into this control's properties and a new UserSelection on
        /// Utility.SearchItemSelected, created if null, and the event carries true. Otherwise only
        /// false is raised and the earlier lists remain.
        /// </summary>
        public void DoAdvancedSearch()
        {
            this.PerformAdvanceSearch();

            // A fresh UserSelection per call, so the shared item never keeps one from an earlier
            // search.
            GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection userSelection = new GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection();
            if (SearchType == FreeText.SearchType.DataBaseExplorer)
            {
                if (Freetext.Indicator_IUS_NId.Length > 0 && Freetext.TimePeriodNId.Length > 0 && FreeTextSearchControl.Freetext.AreaNId.Length > 0)
                {
                    this._UserSelectionIndicatorNIds = Freetext.Indicator_IUS_NId;
                    this._UserSelectionAreaNIds = Freetext.AreaNId;
                    this._UserSelectionTimeperiodNIds = Freetext.TimePeriodNId;
                    this._UserSelectionSourceNIds = Freetext.SourceNId;
                    userSelection.IndicatorNIds = Freetext.Indicator_IUS_NId;
                    userSelection.AreaNIds = Freetext.AreaNId;
                    userSelection.TimePeriodNIds = Freetext.TimePeriodNId;
                    userSelection.SourceNIds = Freetext.SourceNId;

                    if (Utility.SearchItemSelected == null)
                    {
                        Utility.SearchItemSelected = new AdvanceSearchedItem();
                    }
                    Utility.SearchItemSelected.UserSelection = userSelection;

                    this.RaiseAdvSearchSelectionUpdatedEvent(true);
                }
                else
                {
                    this.RaiseAdvSearchSelectionUpdatedEvent(false);
                }
            }
            else
            {
                // Source ids are neither copied nor cleared here, so UserSelectionSourceNIds keeps
                // whatever it held before.
                if (Freetext.Indicator_IUS_NId.Length > 0 || Freetext.TimePeriodNId.Length > 0 || Freetext.AreaNId.Length > 0)
                {
                    this._UserSelectionIndicatorNIds = Freetext.Indicator_IUS_NId;
                    this._UserSelectionTimeperiodNIds = Freetext.TimePeriodNId;
                    this._UserSelectionAreaNIds = Freetext.AreaNId;
                    userSelection.IndicatorNIds = Freetext.Indicator_IUS_NId;
                    userSelection.AreaNIds = Freetext.AreaNId;
                    userSelection.TimePeriodNIds = Freetext.TimePeriodNId;

                    if (Utility.SearchItemSelected == null)
                    {
                        Utility.SearchItemSelected = new AdvanceSearchedItem();
                    }
                    Utility.SearchItemSelected.UserSelection = userSelection;

                    this.RaiseAdvSearchSelectionUpdatedEvent(true);
                }
                else
                {
                    this.RaiseAdvSearchSelectionUpdatedEvent(false);
                }
            }
        }


        /// <summary>
        /// Updates advance search dictionary with given values
        /// </summary>
        public void UpdateAdvanceSearchField()
        {
            // Starts from an empty dictionary and a cleared time range state, so each call
            // reflects only the current form.
            _AdvSearchDictionary.Clear();
            _AdvSearchTimeRangeSettings.IsTimePeriodFromComboSelection = false;
            _AdvSearchTimeRangeSettings.FromYearComboText = string.Empty;
            _AdvSearchTimeRangeSettings.ToYearComboText = string.Empty;

            // Needs the textboxes built by SetAdvanceSearchControls: a field with no control named
            // "txt" plus its exact name makes the indexer return null and the Text read throws.
            // Duplicate field names make Dictionary.Add throw. "hidden" is matched in any case.
            foreach (AdvanceSearchField AdvanceSearchTemp in Freetext.AdvanceSearchFields)
            {
                if (AdvanceSearchTemp.Name.ToLower() != "hidden")
                {
                    AdvanceSearchTemp.SearchText = rtlPnlMain.Controls[TEXTBOX_PREFIX + AdvanceSearchTemp.Name].Text.Trim();

                    // An empty time period textbox falls back to the From/To combos; the flag is
                    // set only if they yielded periods, so a reload knows to restore the combos.
                    if (AdvanceSearchTemp.Name.ToLower() == "timeperiod" && string.IsNullOrEmpty(AdvanceSearchTemp.SearchText))
                    {
                        AdvanceSearchTemp.SearchText = this.GetTimePeriodsFromCombo();

                        if (!string.IsNullOrEmpty(AdvanceSearchTemp.SearchText))
                        {
                            _AdvSearchTimeRangeSettings.IsTimePeriodFromComboSelection = true;
                        }
                    }

                    _AdvSearchDictionary.Add(AdvanceSearchTemp.Name, AdvanceSearchTemp.SearchText);
                }
            }
        }
        #endregion

        #region "Private Methods"

        /// <summary>
        /// Perform the advance search by calling advance search function of the FreeText object
        /// </summary>
        private void PerformAdvanceSearch()
        {
            //Get all textbox controls and set AdvanceSearchText properties of FreeText class
            this.UpdateAdvanceSearchField();
            // Runs after UpdateAdvanceSearchField so the fields carry the current texts when
            // FreeText searches.
            Freetext.AdvanceSearch(SearchType);
        }
        #endregion        

        #region "Private Methods"

        /// <summary>
        /// 
        /// </summary>
        /// <param name="adaptationName"></param>
        /// <param name="adaptationFolder"></param>
        /// <returns></returns>
        private List<OnlineConnectionDetail> GetONLineDBList(string adaptationName, string adaptationFolder)
        {
            // Returns an empty list when the adaptation name is empty, the folder is missing or no
            // preference loads. Otherwise it reads Adaptation.xml in the folder and builds the
            // preference path as folder plus Stock plus SystemFolder plus "\Pref.xml". It loads
            // that file with the adaptation's language folder and copies each online database
            // detail.
            List<OnlineConnectionDetail> dbList = new List<OnlineConnectionDetail>();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.Adaptation adaptation = null;
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference usrpref = null;
            string prefFilePath = string.Empty;

            if (!string.IsNullOrEmpty(adaptationName) && Directory.Exists(adaptationFolder))
            {

                adaptation = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.Adaptation.Load(Path.Combine(adaptationFolder, "Adaptation.xml"));
                // Stock and SystemFolder are joined by plain concatenation, so they must carry
                // their own separators; Path.Combine only joins the folder in front.
                prefFilePath = Path.Combine(adaptationFolder, adaptation.DirectoryLocation.Stock + adaptation.DirectoryLocation.SystemFolder + "\\" + "Pref.xml");

                usrpref = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.Load(prefFilePath, Path.Combine(adaptationFolder, adaptation.DirectoryLocation.Language));

                if (usrpref != null)
                {
                    foreach (OnlineConnectionDetail onlineDB in usrpref.Database.OnlineDatabaseDetails)
                    {
                        dbList.Add(onlineDB);
                    }
                }
            }

            return dbList;
        }
        

        /// <summary>
        /// 
        /// </summary>
        /// <param name="us"></param>
        /// <param name="dbConnection"></param>
        /// <param name="dbQueries"></param>
        /// <returns></returns>
        private string GetDataCount(GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection us, DIConnection dbConnection, DIQueries dbQueries)
        {
            // Without a selection, a connection or indicator ids the result is an empty string.
            // Filters start from "1 = 1" so each clause can be appended with AND; e.g. IUS mode,
            // indicators "4,9" and areas "2" give "1 = 1 AND IUSNId IN(4,9) AND Area_NId IN(2)".
            // The count is the first cell of the first row.
            string retValue = string.Empty;

            string commandText = "1 = 1";

            if (us != null && dbConnection != null)
            {
                if (us.IndicatorNIds.Length > 0)
                {
                    // ShowIUS decides whether the ids are matched as IUS ids or as indicator ids.
                    if (us.ShowIUS)
                    {
                        commandText = commandText + " AND IUSNId IN(" + ToSafeNIdList(us.IndicatorNIds) + ")";
                    }
                    else
                    {
                        commandText = commandText + " AND Indicator_NId IN(" + ToSafeNIdList(us.IndicatorNIds) + ")";
                    }

                    if (us.AreaNIds.Length > 0)
                    {
                        commandText = commandText + " AND Area_NId IN(" + ToSafeNIdList(us.AreaNIds) + ")";
                    }

                    if (us.TimePeriodNIds.Length > 0)
                    {
                        commandText = commandText + " AND TimePeriod_NId IN(" + ToSafeNIdList(us.TimePeriodNIds) + ")";
                    }

                    if (us.SourceNIds.Length > 0)
                    {
                        commandText = commandText + " AND Source_NId IN(" + ToSafeNIdList(us.SourceNIds) + ")";
                    }

                    DataTable dataTable = dbConnection.ExecuteDataTable(DIQueries.GetTableRecordsCount(dbQueries.TablesName.Data, commandText));
                    retValue = dataTable.Rows[0][0].ToString();
                }
            }

            return retValue;
        }

        /// <summary>
        /// Keeps only the numeric ids of a comma separated id list
        /// </summary>
        /// <param name="nIds">Comma separated ids</param>
        /// <returns>Comma separated numeric ids</returns>
        private static string ToSafeNIdList(string nIds)
        {
            // Only entries that parse as int survive, rewritten from the parsed value, so only
            // digits and commas reach the SQL text in GetDataCount; e.g. "12, x ,,007" gives
            // "12,7".
            List<string> safeNIds = new List<string>();
            int nId;

            foreach (string item in nIds.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
                if (int.TryParse(item.Trim(), out nId))
                {
                    safeNIds.Add(nId.ToString());
                }
            }

            return string.Join(",", safeNIds.ToArray());
        }

        /// <summary>
        /// Returns database meta data
        /// </summary>
        /// <param name="dbConnection">Database connection object</param>
        /// <param name="dbQueries">Database query object</param>
        /// <returns>Meta data</returns>
        private string GetDBMetaData(DIConnection dbConnection, DIQueries dbQueries)
        {
            // Any failure is swallowed and an empty string returned; no rows also gives empty, and
            // only the first row's DBMtd_Desc is read.
            string metaData = string.Empty;

            try
            {
                DataTable dt = dbConnection.ExecuteDataTable(dbQueries.DBMetadata.GetDBMetadata());

                if (dt.Rows.Count > 0)
                {
                    metaData = dt.Rows[0]["DBMtd_Desc"].ToString();
                }
            }
            catch
            {
            }

            return metaData;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="itemID"></param>
        /// <param name="searchResult"></param>
        private void DisplaySearchResult(string itemID, AdvanceSearchedItem searchResult)
        {
            // On first use the result list replaces every control in the panel, including the
            // generated search fields, and stays for later calls.
            if (this.NameDescriptionControl1 == null)
            {
                this.NameDescriptionControl1 = new NameDescriptionControl();
                this.NameDescriptionControl1.Name = "NameDescriptionControl1";
                this.NameDescriptionControl1.Dock = DockStyle.Fill;
                this.rtlPnlMain.Controls.Clear();
                this.rtlPnlMain.Controls.Add(this.NameDescriptionControl1);
            }

            string desc = searchResult.DatabaseDescription;

            string indicator = DILanguage.GetLanguageString("INDICATOR");
            string area = DILanguage.GetLanguageString("AREA");
            string timePeriod = DILanguage.GetLanguageString("TIMEPERIOD");

            // Items are added only when the selection has indicator ids. Counts are the number of
            // comma separated entries, e.g. "3,8,9" counts 3, each set on a new line after its
            // localized caption below the database description.
            if (searchResult.UserSelection.IndicatorNIds.Length > 0)
            {
                desc = desc + "\n" + indicator + searchResult.UserSelection.IndicatorNIds.Split(",".ToCharArray()).Length;
                desc = desc + "\n" + area + searchResult.UserSelection.AreaNIds.Split(",".ToCharArray()).Length;
                desc = desc + "\n" + timePeriod + searchResult.UserSelection.TimePeriodNIds.Split(",".ToCharArray()).Length;
                desc = desc.Trim();
                // Online results are named by the online connection's database name, others by the
                // file name part of the local connection's DbName path.
                if (searchResult.OnlineDBDetails != null)
                {
                    this.NameDescriptionControl1.AddItem(itemID, searchResult.AdaptationName, searchResult.OnlineDBDetails.DIConnectionDetails.DbName, desc);
                }
                else
                {
                    this.NameDescriptionControl1.AddItem(itemID, searchResult.AdaptationName, Path.GetFileName(searchResult.DBConnectionDetail.DbName), desc);
                }
            }
        }

        /// <summary>
        /// Sets all controls initialized in Dictionary of specified control type,name and search text
        /// </summary>
        private void SetAdvanceSearchControls(Dictionary<string, string> searchtext, FreeText.SearchType searchType)
        {
            // Layout runs top to bottom from (20, 20). y grows by label height plus 6, or 20 if
            // measuring fails, then by 30 after each textbox; e.g. a 13-pixel label puts its
            // textbox at y 39 and the next label at 69.
            int x = 20;
            int y = 20;

            const int SPACING = 30;

            // Used only to measure label heights and disposed after the fields are built.
            Graphics g = this.CreateGraphics();

            try
            {
                if (Freetext != null)
                {
                    //Check If Sources for DBEplorer because we have IUSN Id in Source for branching Query
                    if (searchType == FreeText.SearchType.DataBaseExplorer || searchType == FreeText.SearchType.Search)
                    {
                        // Only these two search types take the ShowIUS flag from this control.
                        Freetext.ShowIUS = _ShowIUS;
                    }

                    // Search texts are blanked before FreeText initializes the fields from the
                    // given dictionary.
                    foreach (AdvanceSearchField fd in Freetext.AdvanceSearchFields)
                    {
                        AdvanceSearchField field = fd;
                        field.SearchText = "";
                    }

                    Freetext.InitializeAdvanceSearchFields(searchtext, searchType);

                    Font mainFont = new Font(CommonUtility.AppFontName, CommonUtility.AppFontSize, (FontStyle)CommonUtility.AppFontStyle);

                    string labelName, comboBoxName1, comboBoxName2;

                    foreach (AdvanceSearchField fd in Freetext.AdvanceSearchFields)
                    {
                        AdvanceSearchField field = fd;

                        if (field.Name.ToLower() != "hidden")
                        {
                            Label lbl = new Label();
                            TextBox txt = new TextBox();

                            lbl.Name = LABEL_PREFIX + field.Name;
                            lbl.Font = mainFont;
                            lbl.Text = DILanguage.GetLanguageString(field.Caption);
                            lbl.AutoSize = true;
                            lbl.Location = new Point(x, y);

                            try
                            {
                                y += (int)g.MeasureString(lbl.Text, lbl.Font).Height + 6;
                            }
                            catch (Exception ex)
                            {
                                ex.GetType();
                                y += 20;
                            }

                            txt.Name = TEXTBOX_PREFIX + field.Name;
                            txt.Font = mainFont;
                            txt.Text = field.SearchText;
                            txt.Enabled = field.Enabled;
                            txt.Location = new Point(x, y);
                            // The textbox spans the panel width less the margin on both sides;
                            // with the 392-pixel designer width that is 352.
                            txt.Width = rtlPnlMain.Width - (2 * x);
                            // Each textbox gets the handler so Enter and Escape raise StartSearch
                            // and CancelSearch.
                            txt.KeyDown += new KeyEventHandler(this.TextBox1_KeyDown);

                            y += SPACING;

                            if (DILanguage.IsRTL)
                            {
                                lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                                txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                            }
                            else
                            {
                                lbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
                                txt.RightToLeft = System.Windows.Forms.RightToLeft.No;
                            }

                            rtlPnlMain.Controls.Add(lbl);
                            rtlPnlMain.Controls.Add(txt);

                            // Labels go to the back of the z-order so nearby inputs are drawn on
                            // top of them.
                            lbl.SendToBack();

                            // The From/To combos appear only under the field named timeperiod, in
                            // any case, and only with a connection, since they are filled from the
                            // database.
                            if (field.Name.ToLower() == "timeperiod" && _DBConnection != null)
                            {
                                string fromCaption, toCaption;
                                fromCaption = "From";
                                toCaption = "To";

                                //Create controls
                                Label lblFrom = new Label();
                                Label lblTo = new Label();
                                ComboBox cboFrom = new ComboBox();
                                ComboBox cboTo = new ComboBox();

                                labelName = LABEL_PREFIX + fromCaption;
                                comboBoxName1 = COMBOBOX_PREFIX + fromCaption;
                                comboBoxName2 = COMBOBOX_PREFIX + toCaption;

                                lblFrom.Name = labelName;
                                lblFrom.Font = mainFont;
                                lblFrom.Text = DILanguage.GetLanguageString("FROM");
                                lblFrom.AutoSize = true;
                                lblFrom.Location = new Point(x, y);

                                lblTo.Name = LABEL_PREFIX + toCaption;
                                lblTo.Font = mainFont;
                                lblTo.Text = DILanguage.GetLanguageString("TO");
                                lblTo.AutoSize = true;
                                // The To label and combo start 52% across the textbox and each
                                // combo is 48% wide, leaving a gap; with a 352-pixel textbox the
                                // combos are 169 wide and To starts at x 203.
                                lblTo.Location = new Point(txt.Left + Convert.ToInt32(txt.Width * 0.52), y);

                                try
                                {
                                    // height of label FROM (TO) + 6
                                    y += (int)g.MeasureString(lblFrom.Text, lblFrom.Font).Height + 6;
                                }
                                catch (Exception ex)
                                {
                                    ex.GetType();
                                    y += 20;
                                }

                                cboFrom.Name = comboBoxName1;
                                cboTo.Name = comboBoxName2;
                                cboFrom.DropDownStyle = ComboBoxStyle.DropDownList;
                                cboTo.DropDownStyle = ComboBoxStyle.DropDownList;

                                cboFrom.Height = txt.Height;
                                cboTo.Height = cboFrom.Height;

                                cboFrom.Width = Convert.ToInt32(txt.Width * 0.48);
                                cboTo.Width = cboFrom.Width;

                                cboFrom.Location = new Point(x, y);
                                cboTo.Location = new Point(lblTo.Left, y);

                                y += cboFrom.Height + 6;
                                
                                // Filled before any saved range is restored, so the texts set by
                                // SetTimeperiodText can match items.
                                FillTimePeriodComboBoxes(ref cboFrom, ref cboTo);

                                rtlPnlMain.Controls.Add(lblFrom);
                                rtlPnlMain.Controls.Add(lblTo);
                                rtlPnlMain.Controls.Add(cboFrom);
                                rtlPnlMain.Controls.Add(cboTo);

                                lblFrom.SendToBack();
                                lblTo.SendToBack();

                                // When the last search took its time period from the combos, the
                                // textbox text is dropped and the combos restored. Otherwise both
                                // show no selection, which GetTimePeriodsFromCombo treats as no
                                // range.
                                if (_AdvSearchTimeRangeSettings.IsTimePeriodFromComboSelection)
                                {
                                    SetTimeperiodText(ref txt, ref cboFrom, ref cboTo);
                                }
                                else
                                {
                                    //Set SelectedIndex to '-1' to preserve control state as NOT ready for search
                                    cboFrom.SelectedIndex = -1;
                                    cboTo.SelectedIndex = -1;
                                }

                                cboFrom.Enabled = field.Enabled;
                                cboTo.Enabled = field.Enabled;
                            }
                        }
                    }

                    g.Dispose();
                }
            }
            catch (Exception ex)
            {
                ex.GetType();
                // Rethrows the same exception with its stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="TextBox1"></param>
        /// <param name="CboFrom"></param>
        /// <param name="CboTo"></param>
        private void SetTimeperiodText(ref TextBox TextBox1, ref ComboBox CboFrom, ref ComboBox CboTo)
        {
            // Runs only when the textbox got a value back on reload. That value then stands for
            // the combo range, so it is cleared and the saved From and To texts are reselected.
            if (!string.IsNullOrEmpty(TextBox1.Text))
            {
                TextBox1.Text = string.Empty;

                if (!string.IsNullOrEmpty(_AdvSearchTimeRangeSettings.FromYearComboText))
                {
                    CboFrom.Text = _AdvSearchTimeRangeSettings.FromYearComboText;
                }

                if (!string.IsNullOrEmpty(_AdvSearchTimeRangeSettings.ToYearComboText))
                {
                    CboTo.Text = _AdvSearchTimeRangeSettings.ToYearComboText;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="cboFrom"></param>
        /// <param name="cboTo"></param>
        private void FillTimePeriodComboBoxes(ref ComboBox cboFrom, ref ComboBox cboTo)
        {
            // Each TimePeriod value is split on "-" so a range adds both ends, and repeats are
            // skipped in first-seen order. From gets the list reversed by inserting at index 0,
            // while To keeps it; e.g. rows "2005", "2003-2004", "2001" give 2005, 2003, 2004,
            // 2001, so From shows 2001, 2004, 2003, 2005. With no rows the combos are left
            // untouched.
            DataTable DT = null;
            List<string> TimePeriods = new List<string>();

            if (_DBConnection != null)
            {
                DT = _DBConnection.ExecuteDataTable(_DBQueries.Timeperiod.GetTimePeriod(FilterFieldType.All, string.Empty, "TimePeriod DESC"));
            
                if (DT != null && DT.Rows.Count > 0)
                {
                    cboFrom.Items.Clear();
                    cboTo.Items.Clear();

                    foreach (DataRow _DR in DT.Rows)
                    {
                        string[] TimeperiodSplit = _DR["TimePeriod"].ToString().Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int j = 0; j < TimeperiodSplit.Length; j++)
                        {
                            if (!TimePeriods.Contains(TimeperiodSplit[j].ToString()))
                            {
                                TimePeriods.Add(TimeperiodSplit[j].ToString());
                            }
                        }
                    }
                    for (int i = 0; i < TimePeriods.Count; i++)
                    {
                        cboFrom.Items.Insert(0, TimePeriods[i]);
                        cboTo.Items.Add(TimePeriods[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private string GetTimePeriodsFromCombo()
        {
            // Combos are looked up by name; the Controls string indexer ignores case, so "cboTO"
            // finds "cboTo". Both need a selection, otherwise the result is empty and the saved
            // texts stay as cleared.
            string TimePeriods = string.Empty;
            IDataReader TpReader = null;
            string FromTp = string.Empty;

            ComboBox CboFrom = (ComboBox)rtlPnlMain.Controls["cboFrom"];
            ComboBox CboTo = (ComboBox)rtlPnlMain.Controls["cboTO"];

            if (CboFrom != null && CboTo != null)
            {
                if (CboFrom.SelectedIndex != -1 && CboTo.SelectedIndex != -1)
                {
                    try
                    {
                        string From = string.Empty;
                        string To = string.Empty;

                        From = CboFrom.Text;
                        To = CboTo.Text;

                        // Saved before the query so a reload can restore the combos even if the
                        // query fails.
                        _AdvSearchTimeRangeSettings.FromYearComboText = CboFrom.Text;
                        _AdvSearchTimeRangeSettings.ToYearComboText = CboTo.Text;

                        if (!string.IsNullOrEmpty(To))
                        {
                            // Periods between From and To are joined with single spaces, e.g.
                            // "2001 2002 2003". Any failure is swallowed, the reader closed and
                            // the text gathered so far returned.
                            TpReader = _DBConnection.ExecuteReader(_DBQueries.Timeperiod.GetTimePeriodsBetween(From, To));

                            while (TpReader.Read())
                            {
                                if (string.IsNullOrEmpty(TimePeriods))
                                {
                                    TimePeriods = TpReader["TimePeriod"].ToString();
                                }
                                else
                                {
                                    TimePeriods = TimePeriods + " " + TpReader["TimePeriod"];
                                }
                            }
                            TpReader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.GetType();
                        if (TpReader != null)
                        {
                            TpReader.Close();
                        }
                    }
                }
            }
            return TimePeriods;
        }

        /// <summary>
        /// When enter key get pressed in textbox then perform search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter raises StartSearch when a handler is attached; Escape raises CancelSearch
            // independent of the first check.
            if (sender.ToString().Length > 0)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.StartSearch != null)
                    {
                        StartSearch();
                    }
                }
            }

            if (e.KeyCode == Keys.Escape)
            {
                if (this.CancelSearch != null)
                {
                    CancelSearch();
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Fires when user selection is updated
        /// </summary>
        public event UserSelectionForAdvSearchChanged AdvSearchSelectionUpdated;

        /// <summary>
        /// Passes the outcome and the multiple-database flag; nothing happens without subscribers.
        /// </summary>
        private void RaiseAdvSearchSelectionUpdatedEvent(bool isUpdated)
        {
            if (this.AdvSearchSelectionUpdated != null)
            {
                AdvSearchSelectionUpdated(isUpdated, this._SearchMultipleDatabase);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public event StartSearchDelegate StartSearch;

        /// <summary>
        /// 
        /// </summary>
        public event CancelSearchDelegate CancelSearch;
        #endregion

        /// <summary>
        /// Only switches the panel to mirrored right-to-left; a left-to-right language leaves the
        /// panel as it is.
        /// </summary>
        private void SetRTL()
        {
            if (DILanguage.IsRTL)
            {
                rtlPnlMain.Mirrored = true;
                rtlPnlMain.RightToLeft = RightToLeft.Yes;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void ApplyLanguageSettings()
        {
            // Passes this control to CommonUtility.ApplyFontChild; each load calls it after the
            // fields are generated.
            CommonUtility.ApplyFontChild(this);
        }
    }
}
