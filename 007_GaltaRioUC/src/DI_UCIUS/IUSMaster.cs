/*
 * A modal dialog that lets the user pick indicators, units and subgroups from three list controls
 * and stores every combination of the picks as an IUS record through IUSBuilder. The custom
 * ShowDialog overload must be used to open it: it stores the connection and queries and copies the
 * folder and registry settings into static IUSUtility fields, and Load then fills the three lists
 * from those. Apply takes the cross product of the three selections, inserts the triples that are
 * missing, records their NIds in SelectedIUSNids and raises IUSCreated. A sticky success flag
 * decides whether OK closes the dialog and whether Cancel reports OK. The New and Edit buttons
 * open child master dialogs with the same settings and reload the matching list when the child
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.Controls.ListViewBAL;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.DA.DML;

using GaltaRio.UC.Common;
using GaltaRio.UC.DI_UCListViewControl;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCRTLControl;

namespace GaltaRio.UC.DI_UCIUS
{
	/// <summary>
	/// Opened through ShowDialog(DIConnection, ...) so that the connection exists before Load fills
	/// the lists.
	/// </summary>
	public class IUSMaster : System.Windows.Forms.Form
	{
        #region "Fields"
        /// <summary>
        /// Child dialogs are recreated on every New or Edit click; these fields only hold the most
        /// recent one.
        /// </summary>
        private IndicatorMaster frmIndicator = null;
        private UnitMaster frmUnit = null;
        private SubgroupVal frmSubgroup = null;

        /// <summary>
        /// Set by ShowDialog and null before it; every list load, IUSBuilder call and child dialog
        /// uses this connection.
        /// </summary>
        private DIConnection DBConnection = null;
        private DIQueries DBQueries = null;

        /// <summary>
        /// Set true after the first successful Apply and never reset here, so a later failed Apply
        /// still lets OK close, and Cancel returns OK.
        /// </summary>
        private bool ISApplyButtonClicked = false;
        /// <summary>
        /// Re-entrancy guard for IndicatorList_ItemSelected, held while it unchecks items.
        /// </summary>
        private bool ProcessStatus = false;

        /// <summary>
        /// Grows across successive Apply clicks within one dialog session; see
        /// CreateIUSIntoDataBase for when entries are added or replaced.
        /// </summary>
        private List<string> _SelectedIUSNids = new List<string>();
        #endregion

        #region "Events"
        public event IUSCreatedEventHandler IUSCreated;
        public event ReloadIUSEventHandler ReloadIUS;
        #endregion

        #region "Properties"
        /// <summary>
        /// Returns the live list rather than a copy, so callers see later additions and can modify
        /// it.
        /// </summary>
        public List<string> SelectedIUSNids
        {
            get { return _SelectedIUSNids; }
        }

        private bool _AllowMultiSelect = true;
        /// <summary>
        /// Read at Load and at every list reload and Apply, so set it before the dialog is shown
        /// for the lists to pick it up.
        /// </summary>
        public bool AllowMultiSelect
        {
            get { return _AllowMultiSelect; }
            set { _AllowMultiSelect = value; }
        }
        #endregion

        #region "Inherited Form Methods"
        public IUSMaster()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

        #region "Public Methods"

        /// <summary>
        /// Sets localized tooltips and the title through DILanguage. It runs on every Activated
        /// event, so the designer title "IUS Master" is always replaced by the localized "IUS"
        /// string.
        /// </summary>
        public void ApplyUserPreferences()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(btnCancel, DILanguage.GetLanguageString("CANCEL"));
            toolTip.SetToolTip(btnOK, DILanguage.GetLanguageString("OK"));
            toolTip.SetToolTip(btnApply, DILanguage.GetLanguageString("APPLY"));
            toolTip.SetToolTip(btnEditIndicator, DILanguage.GetLanguageString("EDIT"));
            toolTip.SetToolTip(btnEditUnit, DILanguage.GetLanguageString("EDIT"));
            toolTip.SetToolTip(btnEditSubgroup, DILanguage.GetLanguageString("EDIT"));
            toolTip.SetToolTip(btnNewIndicator, DILanguage.GetLanguageString("NEW"));
            toolTip.SetToolTip(btnNewUnit, DILanguage.GetLanguageString("NEW"));
            toolTip.SetToolTip(btnNewSubgroup, DILanguage.GetLanguageString("NEW"));

            this.Text = DILanguage.GetLanguageString("IUS");
        }

        /// <summary>
        /// Stores the shared settings before base.ShowDialog so that Load, and the child dialogs
        /// opened from here, can read them. The IUSUtility fields are static, so they stay set
        /// after this dialog closes.
        /// </summary>
        public DialogResult ShowDialog(DIConnection dbConnection, DIQueries dbQueries, string tempFolder, string templateFolder, string tempRegistryFileWpath, string lookInWindowSourceFilePath, bool lookInWindowUseRegistry)
		{
			DialogResult dialogResult = DialogResult.Cancel;
            DBConnection = dbConnection;
            DBQueries = dbQueries;

            IUSUtility.AppTempFolder = tempFolder;
            IUSUtility.AppTemplatesFolder = templateFolder;
            IUSUtility.RegistryFileNameWPath = tempRegistryFileWpath;
            IUSUtility.LookInWindowSourceFilePath = lookInWindowSourceFilePath;
            IUSUtility.LookInWindowUseRegistry = lookInWindowUseRegistry;

            dialogResult = base.ShowDialog();

			return dialogResult;
        }

        #endregion//End of Public Methodss

        #region "Dispose Method"
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The three list controls carry designer-made preference objects and ListType Indicator,
        /// but the Load methods override several of these settings and pass the real list type when
        /// loading.
        /// </summary>
        internal GaltaRio.UC.DI_UCListViewControl.ListViewControl UnitList;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel RtlPanel5;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel btnEditIndicator;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel btnNewIndicator;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel PnlUnit;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel RtlPanel3;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel btnEditUnit;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel btnNewUnit;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.Button btnApply;
        internal System.Windows.Forms.Button btnCancel;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel btnEditSubgroup;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel RtlPanel1;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel btnNewSubgroup;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel PnlMain;
        internal GaltaRio.UC.DI_UCListViewControl.ListViewControl IndicatorList;
        internal GaltaRio.UC.DI_UCRTLControl.RTLSplitter RtlSplitter1;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel PnlUnitSubgroup;
        internal GaltaRio.UC.DI_UCRTLControl.RTLSplitter RtlSplitter2;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel PnlSubGroup;
        internal GaltaRio.UC.DI_UCListViewControl.ListViewControl SubGroupList;
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel RtlPanel2;
        //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference userPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GraphPreference graphPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GraphPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference databasePreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DataviewPreference dataviewPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DataviewPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GeneralPreference generalPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GeneralPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.IndicatorPreference indicatorPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.IndicatorPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.LanguagePreference languagePreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.LanguagePreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MapPrefernce mapPrefernce1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MapPrefernce();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IUSMaster));
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MRUPreference mruPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MRUPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.SoundPreference soundPreference1 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.SoundPreference();
            GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection userSelection1 = new GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection();
            GaltaRio.Lib.DI_LibDAL.UserSelection.DataViewFilters dataViewFilters1 = new GaltaRio.Lib.DI_LibDAL.UserSelection.DataViewFilters();
            GaltaRio.Lib.DI_LibDAL.UserSelection.DataValueFilter dataValueFilter1 = new GaltaRio.Lib.DI_LibDAL.UserSelection.DataValueFilter();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference userPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GraphPreference graphPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GraphPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference databasePreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DataviewPreference dataviewPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DataviewPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GeneralPreference generalPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GeneralPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.IndicatorPreference indicatorPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.IndicatorPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.LanguagePreference languagePreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.LanguagePreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MapPrefernce mapPrefernce2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MapPrefernce();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MRUPreference mruPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MRUPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.SoundPreference soundPreference2 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.SoundPreference();
            GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection userSelection2 = new GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection();
            GaltaRio.Lib.DI_LibDAL.UserSelection.DataViewFilters dataViewFilters2 = new GaltaRio.Lib.DI_LibDAL.UserSelection.DataViewFilters();
            GaltaRio.Lib.DI_LibDAL.UserSelection.DataValueFilter dataValueFilter2 = new GaltaRio.Lib.DI_LibDAL.UserSelection.DataValueFilter();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference userPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GraphPreference graphPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GraphPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference databasePreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DataviewPreference dataviewPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DataviewPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GeneralPreference generalPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.GeneralPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.IndicatorPreference indicatorPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.IndicatorPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.LanguagePreference languagePreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.LanguagePreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MapPrefernce mapPrefernce3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MapPrefernce();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MRUPreference mruPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.MRUPreference();
            GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.SoundPreference soundPreference3 = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.SoundPreference();
            GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection userSelection3 = new GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection();
            GaltaRio.Lib.DI_LibDAL.UserSelection.DataViewFilters dataViewFilters3 = new GaltaRio.Lib.DI_LibDAL.UserSelection.DataViewFilters();
            GaltaRio.Lib.DI_LibDAL.UserSelection.DataValueFilter dataValueFilter3 = new GaltaRio.Lib.DI_LibDAL.UserSelection.DataValueFilter();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.PnlMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.IndicatorList = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.RtlPanel5 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnEditIndicator = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnNewIndicator = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.RtlSplitter1 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.PnlUnitSubgroup = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.RtlSplitter2 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.PnlSubGroup = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.SubGroupList = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.RtlPanel1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnEditSubgroup = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnNewSubgroup = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.PnlUnit = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.UnitList = new GaltaRio.UC.DI_UCListViewControl.ListViewControl();
            this.RtlPanel3 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnEditUnit = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnNewUnit = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.RtlPanel2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnApply = new System.Windows.Forms.Button();
            this.PnlMain.SuspendLayout();
            this.RtlPanel5.SuspendLayout();
            this.PnlUnitSubgroup.SuspendLayout();
            this.PnlSubGroup.SuspendLayout();
            this.RtlPanel1.SuspendLayout();
            this.PnlUnit.SuspendLayout();
            this.RtlPanel3.SuspendLayout();
            this.RtlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(463, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(544, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PnlMain
            // 
            this.PnlMain.Controls.Add(this.IndicatorList);
            this.PnlMain.Controls.Add(this.RtlPanel5);
            this.PnlMain.Controls.Add(this.RtlSplitter1);
            this.PnlMain.Controls.Add(this.PnlUnitSubgroup);
            this.PnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlMain.Location = new System.Drawing.Point(0, 0);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(703, 454);
            this.PnlMain.TabIndex = 15;
            // 
            // IndicatorList
            // 
            this.IndicatorList.AreaLevel = 1;
            this.IndicatorList.CheckedIfSingleItemAvailable = true;
            graphPreference1.ChartType = 51;
            userPreference1.Chart = graphPreference1;
            databasePreference1.DatabaseLanguage = "_en";
            databasePreference1.DefaultDbInfo = "";
            databasePreference1.SelectedConnectionDetail = null;
            databasePreference1.SelectedConnectionName = "";
            databasePreference1.SelectedDatasetName = "";
            databasePreference1.SelectedDatasetPrefix = "";
            databasePreference1.SelectedDbInfo = "";
            databasePreference1.SqlExpressInstanceName = "\\sqlexpress";
            userPreference1.Database = databasePreference1;
            dataviewPreference1.DataValueAlignment = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.Alignment.Right;
            dataviewPreference1.DataviewAlternateColor = "#ECECFF";
            dataviewPreference1.DecimalPrecision = 2;
            dataviewPreference1.Fields = null;
            dataviewPreference1.ICConventionGIds = "";
            dataviewPreference1.ICFields = "";
            dataviewPreference1.ICGoalGIds = "";
            dataviewPreference1.ICInstitutionalGIds = "";
            dataviewPreference1.ICSectorGIds = "";
            dataviewPreference1.ICSourceGIds = "";
            dataviewPreference1.ICThemeGIds = "";
            dataviewPreference1.MetadataAreaField = "";
            dataviewPreference1.MetadataIndicatorField = "";
            dataviewPreference1.MetadataSourceField = "";
            dataviewPreference1.PreviewHeight = 350;
            dataviewPreference1.ShowDataviewAlternateColor = true;
            dataviewPreference1.ShowPreview = true;
            dataviewPreference1.SortFields = "";
            userPreference1.DataView = dataviewPreference1;
            generalPreference1.AdaptationPath = "";
            generalPreference1.ClassicView = false;
            generalPreference1.GlobalColor = "#243E94";
            generalPreference1.LastGalleryLocation = "";
            generalPreference1.PageNumber = 1;
            generalPreference1.PageSize = 1000;
            generalPreference1.RecommendedSourceColor = "#D8E8FF";
            generalPreference1.ShowAutoSelectDialog = false;
            generalPreference1.ShowComments = false;
            generalPreference1.ShowExcel = true;
            generalPreference1.ShowGlobalColor = true;
            generalPreference1.ShowRecommendedSourceColor = true;
            generalPreference1.SortAreaTreeByAreaId = true;
            userPreference1.General = generalPreference1;
            indicatorPreference1.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector;
            indicatorPreference1.SelectedICType = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.All;
            indicatorPreference1.ShowIndicatorWithData = false;
            indicatorPreference1.XMLSelectedICType = 127;
            userPreference1.Indicator = indicatorPreference1;
            languagePreference1.FontName = "Arial";
            languagePreference1.FontSize = 8;
            languagePreference1.FontStyle = System.Drawing.FontStyle.Regular;
            languagePreference1.InterfaceLanguage = "DI_English [en]";
            userPreference1.Language = languagePreference1;
            mapPrefernce1.DefaultLegendColors = ((System.Collections.Generic.List<string>)(resources.GetObject("mapPrefernce1.DefaultLegendColors")));
            mapPrefernce1.WorldWindPath = "C:\\Galtario\\World Wind 1.3";
            userPreference1.Mapping = mapPrefernce1;
            mruPreference1.MRUDatabase = ((System.Collections.Generic.List<string>)(resources.GetObject("mruPreference1.MRUDatabase")));
            mruPreference1.MRULanguage = ((System.Collections.Generic.List<string>)(resources.GetObject("mruPreference1.MRULanguage")));
            userPreference1.MRU = mruPreference1;
            soundPreference1.Mute = true;
            soundPreference1.SoundFile = "Default.wav";
            userPreference1.Sound = soundPreference1;
            userPreference1.UserPreferenceChanged = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.AffectedDataview.Both;
            userSelection1.AreaIds = "";
            userSelection1.AreaNIds = "";
            dataValueFilter1.FromDataValue = 0;
            dataValueFilter1.OpertorType = GaltaRio.Lib.DI_LibDAL.UserSelection.OpertorType.None;
            dataValueFilter1.ToDataValue = 0;
            dataViewFilters1.DataValueFilter = dataValueFilter1;
            dataViewFilters1.DeletedDataGIds = "";
            dataViewFilters1.DeletedDataNIds = "";
            dataViewFilters1.DeletedSourceNames = "";
            dataViewFilters1.DeletedSourceNIds = "";
            dataViewFilters1.DeletedSubgroupGIds = "";
            dataViewFilters1.DeletedSubgroupNIds = "";
            dataViewFilters1.DeletedUnitGIds = "";
            dataViewFilters1.DeletedUnitNIds = "";
            dataViewFilters1.MostRecentData = false;
            dataViewFilters1.ShowSourceByIUS = true;
            dataViewFilters1.ShowSubgroupByIndicator = true;
            dataViewFilters1.ShowUnitByIndicator = true;
            userSelection1.DataViewFilters = dataViewFilters1;
            userSelection1.ICGIds = "";
            userSelection1.ICNIds = "";
            userSelection1.IndicatorGIds = "";
            userSelection1.IndicatorNIds = "";
            userSelection1.ShowIUS = true;
            userSelection1.SourceNames = "";
            userSelection1.SourceNIds = "";
            userSelection1.SubgroupValGIds = "";
            userSelection1.SubgroupValNIds = "";
            userSelection1.TimePeriodNIds = "";
            userSelection1.TimePeriods = "";
            userSelection1.UnitGIds = "";
            userSelection1.UnitNIds = "";
            userSelection1.UserSelectionChanged = true;
            userPreference1.UserSelection = userSelection1;
            this.IndicatorList.DIUserPreference = userPreference1;
            this.IndicatorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IndicatorList.Enable = true;
            this.IndicatorList.FilterString = "";
            this.IndicatorList.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.IndicatorList.ListType = ListViewType.Indicator;
            this.IndicatorList.Location = new System.Drawing.Point(0, 27);
            this.IndicatorList.Name = "IndicatorList";
            this.IndicatorList.ShowMostRecentTimeperiods = false;
            this.IndicatorList.ShowSearchPanel = true;
            this.IndicatorList.Size = new System.Drawing.Size(703, 193);
            this.IndicatorList.SortType = ListViewSortType.DisplayOrder;
            this.IndicatorList.TabIndex = 0;
            this.IndicatorList.ItemSelected += new GaltaRio.UC.DI_UCListViewControl.ListItemSelectedDelegate(this.IndicatorList_ItemSelected);
            // 
            // RtlPanel5
            // 
            this.RtlPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.RtlPanel5.Controls.Add(this.btnEditIndicator);
            this.RtlPanel5.Controls.Add(this.btnNewIndicator);
            this.RtlPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.RtlPanel5.Location = new System.Drawing.Point(0, 0);
            this.RtlPanel5.Name = "RtlPanel5";
            this.RtlPanel5.Size = new System.Drawing.Size(703, 27);
            this.RtlPanel5.TabIndex = 6;
            // 
            // btnEditIndicator
            // 
            this.btnEditIndicator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditIndicator.BackgroundImage")));
            this.btnEditIndicator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditIndicator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditIndicator.Location = new System.Drawing.Point(32, 2);
            this.btnEditIndicator.Name = "btnEditIndicator";
            this.btnEditIndicator.Size = new System.Drawing.Size(25, 22);
            this.btnEditIndicator.TabIndex = 4;
            this.btnEditIndicator.Click += new System.EventHandler(this.btnEditIndicator_Click);
            // 
            // btnNewIndicator
            // 
            this.btnNewIndicator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewIndicator.BackgroundImage")));
            this.btnNewIndicator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewIndicator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewIndicator.Location = new System.Drawing.Point(4, 2);
            this.btnNewIndicator.Name = "btnNewIndicator";
            this.btnNewIndicator.Size = new System.Drawing.Size(25, 22);
            this.btnNewIndicator.TabIndex = 3;
            this.btnNewIndicator.Click += new System.EventHandler(this.btnNewIndicator_Click);
            // 
            // RtlSplitter1
            // 
            this.RtlSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RtlSplitter1.Location = new System.Drawing.Point(0, 220);
            this.RtlSplitter1.Name = "RtlSplitter1";
            this.RtlSplitter1.Size = new System.Drawing.Size(703, 1);
            this.RtlSplitter1.TabIndex = 3;
            this.RtlSplitter1.TabStop = false;
            this.RtlSplitter1.Paint += new System.Windows.Forms.PaintEventHandler(this.RtlSplitter1_Paint);
            // 
            // PnlUnitSubgroup
            // 
            this.PnlUnitSubgroup.Controls.Add(this.RtlSplitter2);
            this.PnlUnitSubgroup.Controls.Add(this.PnlSubGroup);
            this.PnlUnitSubgroup.Controls.Add(this.PnlUnit);
            this.PnlUnitSubgroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlUnitSubgroup.Location = new System.Drawing.Point(0, 221);
            this.PnlUnitSubgroup.Name = "PnlUnitSubgroup";
            this.PnlUnitSubgroup.Size = new System.Drawing.Size(703, 233);
            this.PnlUnitSubgroup.TabIndex = 1;
            // 
            // RtlSplitter2
            // 
            this.RtlSplitter2.Location = new System.Drawing.Point(335, 0);
            this.RtlSplitter2.Name = "RtlSplitter2";
            this.RtlSplitter2.Size = new System.Drawing.Size(1, 233);
            this.RtlSplitter2.TabIndex = 3;
            this.RtlSplitter2.TabStop = false;
            this.RtlSplitter2.Paint += new System.Windows.Forms.PaintEventHandler(this.RtlSplitter2_Paint);
            // 
            // PnlSubGroup
            // 
            this.PnlSubGroup.BackColor = System.Drawing.Color.White;
            this.PnlSubGroup.Controls.Add(this.SubGroupList);
            this.PnlSubGroup.Controls.Add(this.RtlPanel1);
            this.PnlSubGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlSubGroup.Location = new System.Drawing.Point(335, 0);
            this.PnlSubGroup.Name = "PnlSubGroup";
            this.PnlSubGroup.Size = new System.Drawing.Size(368, 233);
            this.PnlSubGroup.TabIndex = 8;
            // 
            // SubGroupList
            // 
            this.SubGroupList.AreaLevel = 1;
            this.SubGroupList.CheckedIfSingleItemAvailable = true;
            graphPreference2.ChartType = 51;
            userPreference2.Chart = graphPreference2;
            databasePreference2.DatabaseLanguage = "_en";
            databasePreference2.DefaultDbInfo = "";
            databasePreference2.SelectedConnectionDetail = null;
            databasePreference2.SelectedConnectionName = "";
            databasePreference2.SelectedDatasetName = "";
            databasePreference2.SelectedDatasetPrefix = "";
            databasePreference2.SelectedDbInfo = "";
            databasePreference2.SqlExpressInstanceName = "\\sqlexpress";
            userPreference2.Database = databasePreference2;
            dataviewPreference2.DataValueAlignment = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.Alignment.Right;
            dataviewPreference2.DataviewAlternateColor = "#ECECFF";
            dataviewPreference2.DecimalPrecision = 2;
            dataviewPreference2.Fields = null;
            dataviewPreference2.ICConventionGIds = "";
            dataviewPreference2.ICFields = "";
            dataviewPreference2.ICGoalGIds = "";
            dataviewPreference2.ICInstitutionalGIds = "";
            dataviewPreference2.ICSectorGIds = "";
            dataviewPreference2.ICSourceGIds = "";
            dataviewPreference2.ICThemeGIds = "";
            dataviewPreference2.MetadataAreaField = "";
            dataviewPreference2.MetadataIndicatorField = "";
            dataviewPreference2.MetadataSourceField = "";
            dataviewPreference2.PreviewHeight = 350;
            dataviewPreference2.ShowDataviewAlternateColor = true;
            dataviewPreference2.ShowPreview = true;
            dataviewPreference2.SortFields = "";
            userPreference2.DataView = dataviewPreference2;
            generalPreference2.AdaptationPath = "";
            generalPreference2.ClassicView = false;
            generalPreference2.GlobalColor = "#243E94";
            generalPreference2.LastGalleryLocation = "";
            generalPreference2.PageNumber = 1;
            generalPreference2.PageSize = 1000;
            generalPreference2.RecommendedSourceColor = "#D8E8FF";
            generalPreference2.ShowAutoSelectDialog = false;
            generalPreference2.ShowComments = false;
            generalPreference2.ShowExcel = true;
            generalPreference2.ShowGlobalColor = true;
            generalPreference2.ShowRecommendedSourceColor = true;
            generalPreference2.SortAreaTreeByAreaId = true;
            userPreference2.General = generalPreference2;
            indicatorPreference2.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector;
            indicatorPreference2.SelectedICType = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.All;
            indicatorPreference2.ShowIndicatorWithData = false;
            indicatorPreference2.XMLSelectedICType = 127;
            userPreference2.Indicator = indicatorPreference2;
            languagePreference2.FontName = "Arial";
            languagePreference2.FontSize = 8;
            languagePreference2.FontStyle = System.Drawing.FontStyle.Regular;
            languagePreference2.InterfaceLanguage = "DI_English [en]";
            userPreference2.Language = languagePreference2;
            mapPrefernce2.DefaultLegendColors = ((System.Collections.Generic.List<string>)(resources.GetObject("mapPrefernce2.DefaultLegendColors")));
            mapPrefernce2.WorldWindPath = "C:\\Galtario\\World Wind 1.3";
            userPreference2.Mapping = mapPrefernce2;
            mruPreference2.MRUDatabase = ((System.Collections.Generic.List<string>)(resources.GetObject("mruPreference2.MRUDatabase")));
            mruPreference2.MRULanguage = ((System.Collections.Generic.List<string>)(resources.GetObject("mruPreference2.MRULanguage")));
            userPreference2.MRU = mruPreference2;
            soundPreference2.Mute = true;
            soundPreference2.SoundFile = "Default.wav";
            userPreference2.Sound = soundPreference2;
            userPreference2.UserPreferenceChanged = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.AffectedDataview.Both;
            userSelection2.AreaIds = "";
            userSelection2.AreaNIds = "";
            dataValueFilter2.FromDataValue = 0;
            dataValueFilter2.OpertorType = GaltaRio.Lib.DI_LibDAL.UserSelection.OpertorType.None;
            dataValueFilter2.ToDataValue = 0;
            dataViewFilters2.DataValueFilter = dataValueFilter2;
            dataViewFilters2.DeletedDataGIds = "";
            dataViewFilters2.DeletedDataNIds = "";
            dataViewFilters2.DeletedSourceNames = "";
            dataViewFilters2.DeletedSourceNIds = "";
            dataViewFilters2.DeletedSubgroupGIds = "";
            dataViewFilters2.DeletedSubgroupNIds = "";
            dataViewFilters2.DeletedUnitGIds = "";
            dataViewFilters2.DeletedUnitNIds = "";
            dataViewFilters2.MostRecentData = false;
            dataViewFilters2.ShowSourceByIUS = true;
            dataViewFilters2.ShowSubgroupByIndicator = true;
            dataViewFilters2.ShowUnitByIndicator = true;
            userSelection2.DataViewFilters = dataViewFilters2;
            userSelection2.ICGIds = "";
            userSelection2.ICNIds = "";
            userSelection2.IndicatorGIds = "";
            userSelection2.IndicatorNIds = "";
            userSelection2.ShowIUS = true;
            userSelection2.SourceNames = "";
            userSelection2.SourceNIds = "";
            userSelection2.SubgroupValGIds = "";
            userSelection2.SubgroupValNIds = "";
            userSelection2.TimePeriodNIds = "";
            userSelection2.TimePeriods = "";
            userSelection2.UnitGIds = "";
            userSelection2.UnitNIds = "";
            userSelection2.UserSelectionChanged = true;
            userPreference2.UserSelection = userSelection2;
            this.SubGroupList.DIUserPreference = userPreference2;
            this.SubGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubGroupList.Enable = true;
            this.SubGroupList.FilterString = "";
            this.SubGroupList.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.SubGroupList.ListType = ListViewType.Indicator;
            this.SubGroupList.Location = new System.Drawing.Point(0, 27);
            this.SubGroupList.Name = "SubGroupList";
            this.SubGroupList.ShowMostRecentTimeperiods = false;
            this.SubGroupList.ShowSearchPanel = true;
            this.SubGroupList.Size = new System.Drawing.Size(368, 206);
            this.SubGroupList.SortType = ListViewSortType.DisplayOrder;
            this.SubGroupList.TabIndex = 0;
            // 
            // RtlPanel1
            // 
            this.RtlPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.RtlPanel1.Controls.Add(this.btnEditSubgroup);
            this.RtlPanel1.Controls.Add(this.btnNewSubgroup);
            this.RtlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.RtlPanel1.Location = new System.Drawing.Point(0, 0);
            this.RtlPanel1.Name = "RtlPanel1";
            this.RtlPanel1.Size = new System.Drawing.Size(368, 27);
            this.RtlPanel1.TabIndex = 6;
            // 
            // btnEditSubgroup
            // 
            this.btnEditSubgroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditSubgroup.BackgroundImage")));
            this.btnEditSubgroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditSubgroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditSubgroup.Location = new System.Drawing.Point(32, 2);
            this.btnEditSubgroup.Name = "btnEditSubgroup";
            this.btnEditSubgroup.Size = new System.Drawing.Size(25, 22);
            this.btnEditSubgroup.TabIndex = 4;
            this.btnEditSubgroup.Click += new System.EventHandler(this.btnEditSubgroup_Click);
            // 
            // btnNewSubgroup
            // 
            this.btnNewSubgroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewSubgroup.BackgroundImage")));
            this.btnNewSubgroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewSubgroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewSubgroup.Location = new System.Drawing.Point(4, 2);
            this.btnNewSubgroup.Name = "btnNewSubgroup";
            this.btnNewSubgroup.Size = new System.Drawing.Size(25, 22);
            this.btnNewSubgroup.TabIndex = 3;
            this.btnNewSubgroup.Click += new System.EventHandler(this.btnNewSubgroup_Click);
            // 
            // PnlUnit
            // 
            this.PnlUnit.BackColor = System.Drawing.Color.White;
            this.PnlUnit.Controls.Add(this.UnitList);
            this.PnlUnit.Controls.Add(this.RtlPanel3);
            this.PnlUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlUnit.Location = new System.Drawing.Point(0, 0);
            this.PnlUnit.Name = "PnlUnit";
            this.PnlUnit.Size = new System.Drawing.Size(335, 233);
            this.PnlUnit.TabIndex = 7;
            // 
            // UnitList
            // 
            this.UnitList.AreaLevel = 1;
            this.UnitList.CheckedIfSingleItemAvailable = true;
            graphPreference3.ChartType = 51;
            userPreference3.Chart = graphPreference3;
            databasePreference3.DatabaseLanguage = "_en";
            databasePreference3.DefaultDbInfo = "";
            databasePreference3.SelectedConnectionDetail = null;
            databasePreference3.SelectedConnectionName = "";
            databasePreference3.SelectedDatasetName = "";
            databasePreference3.SelectedDatasetPrefix = "";
            databasePreference3.SelectedDbInfo = "";
            databasePreference3.SqlExpressInstanceName = "\\sqlexpress";
            userPreference3.Database = databasePreference3;
            dataviewPreference3.DataValueAlignment = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.Alignment.Right;
            dataviewPreference3.DataviewAlternateColor = "#ECECFF";
            dataviewPreference3.DecimalPrecision = 2;
            dataviewPreference3.Fields = null;
            dataviewPreference3.ICConventionGIds = "";
            dataviewPreference3.ICFields = "";
            dataviewPreference3.ICGoalGIds = "";
            dataviewPreference3.ICInstitutionalGIds = "";
            dataviewPreference3.ICSectorGIds = "";
            dataviewPreference3.ICSourceGIds = "";
            dataviewPreference3.ICThemeGIds = "";
            dataviewPreference3.MetadataAreaField = "";
            dataviewPreference3.MetadataIndicatorField = "";
            dataviewPreference3.MetadataSourceField = "";
            dataviewPreference3.PreviewHeight = 350;
            dataviewPreference3.ShowDataviewAlternateColor = true;
            dataviewPreference3.ShowPreview = true;
            dataviewPreference3.SortFields = "";
            userPreference3.DataView = dataviewPreference3;
            generalPreference3.AdaptationPath = "";
            generalPreference3.ClassicView = false;
            generalPreference3.GlobalColor = "#243E94";
            generalPreference3.LastGalleryLocation = "";
            generalPreference3.PageNumber = 1;
            generalPreference3.PageSize = 1000;
            generalPreference3.RecommendedSourceColor = "#D8E8FF";
            generalPreference3.ShowAutoSelectDialog = false;
            generalPreference3.ShowComments = false;
            generalPreference3.ShowExcel = true;
            generalPreference3.ShowGlobalColor = true;
            generalPreference3.ShowRecommendedSourceColor = true;
            generalPreference3.SortAreaTreeByAreaId = true;
            userPreference3.General = generalPreference3;
            indicatorPreference3.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector;
            indicatorPreference3.SelectedICType = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.All;
            indicatorPreference3.ShowIndicatorWithData = false;
            indicatorPreference3.XMLSelectedICType = 127;
            userPreference3.Indicator = indicatorPreference3;
            languagePreference3.FontName = "Arial";
            languagePreference3.FontSize = 8;
            languagePreference3.FontStyle = System.Drawing.FontStyle.Regular;
            languagePreference3.InterfaceLanguage = "DI_English [en]";
            userPreference3.Language = languagePreference3;
            mapPrefernce3.DefaultLegendColors = ((System.Collections.Generic.List<string>)(resources.GetObject("mapPrefernce3.DefaultLegendColors")));
            mapPrefernce3.WorldWindPath = "C:\\Galtario\\World Wind 1.3";
            userPreference3.Mapping = mapPrefernce3;
            mruPreference3.MRUDatabase = ((System.Collections.Generic.List<string>)(resources.GetObject("mruPreference3.MRUDatabase")));
            mruPreference3.MRULanguage = ((System.Collections.Generic.List<string>)(resources.GetObject("mruPreference3.MRULanguage")));
            userPreference3.MRU = mruPreference3;
            soundPreference3.Mute = true;
            soundPreference3.SoundFile = "Default.wav";
            userPreference3.Sound = soundPreference3;
            userPreference3.UserPreferenceChanged = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.AffectedDataview.Both;
            userSelection3.AreaIds = "";
            userSelection3.AreaNIds = "";
            dataValueFilter3.FromDataValue = 0;
            dataValueFilter3.OpertorType = GaltaRio.Lib.DI_LibDAL.UserSelection.OpertorType.None;
            dataValueFilter3.ToDataValue = 0;
            dataViewFilters3.DataValueFilter = dataValueFilter3;
            dataViewFilters3.DeletedDataGIds = "";
            dataViewFilters3.DeletedDataNIds = "";
            dataViewFilters3.DeletedSourceNames = "";
            dataViewFilters3.DeletedSourceNIds = "";
            dataViewFilters3.DeletedSubgroupGIds = "";
            dataViewFilters3.DeletedSubgroupNIds = "";
            dataViewFilters3.DeletedUnitGIds = "";
            dataViewFilters3.DeletedUnitNIds = "";
            dataViewFilters3.MostRecentData = false;
            dataViewFilters3.ShowSourceByIUS = true;
            dataViewFilters3.ShowSubgroupByIndicator = true;
            dataViewFilters3.ShowUnitByIndicator = true;
            userSelection3.DataViewFilters = dataViewFilters3;
            userSelection3.ICGIds = "";
            userSelection3.ICNIds = "";
            userSelection3.IndicatorGIds = "";
            userSelection3.IndicatorNIds = "";
            userSelection3.ShowIUS = true;
            userSelection3.SourceNames = "";
            userSelection3.SourceNIds = "";
            userSelection3.SubgroupValGIds = "";
            userSelection3.SubgroupValNIds = "";
            userSelection3.TimePeriodNIds = "";
            userSelection3.TimePeriods = "";
            userSelection3.UnitGIds = "";
            userSelection3.UnitNIds = "";
            userSelection3.UserSelectionChanged = true;
            userPreference3.UserSelection = userSelection3;
            this.UnitList.DIUserPreference = userPreference3;
            this.UnitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnitList.Enable = true;
            this.UnitList.FilterString = "";
            this.UnitList.IndicatorDisplayType = GaltaRio.UC.DI_UCListViewControl.IndicatorDisplayType.TreeType;
            this.UnitList.ListType = ListViewType.Indicator;
            this.UnitList.Location = new System.Drawing.Point(0, 27);
            this.UnitList.Name = "UnitList";
            this.UnitList.ShowMostRecentTimeperiods = false;
            this.UnitList.ShowSearchPanel = true;
            this.UnitList.Size = new System.Drawing.Size(335, 206);
            this.UnitList.SortType = ListViewSortType.DisplayOrder;
            this.UnitList.TabIndex = 2;
            // 
            // RtlPanel3
            // 
            this.RtlPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(235)))), ((int)(((byte)(240)))));
            this.RtlPanel3.Controls.Add(this.btnEditUnit);
            this.RtlPanel3.Controls.Add(this.btnNewUnit);
            this.RtlPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.RtlPanel3.Location = new System.Drawing.Point(0, 0);
            this.RtlPanel3.Name = "RtlPanel3";
            this.RtlPanel3.Size = new System.Drawing.Size(335, 27);
            this.RtlPanel3.TabIndex = 5;
            // 
            // btnEditUnit
            // 
            this.btnEditUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditUnit.BackgroundImage")));
            this.btnEditUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditUnit.Location = new System.Drawing.Point(32, 2);
            this.btnEditUnit.Name = "btnEditUnit";
            this.btnEditUnit.Size = new System.Drawing.Size(25, 22);
            this.btnEditUnit.TabIndex = 4;
            this.btnEditUnit.Click += new System.EventHandler(this.btnEditUnit_Click);
            // 
            // btnNewUnit
            // 
            this.btnNewUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewUnit.BackgroundImage")));
            this.btnNewUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewUnit.Location = new System.Drawing.Point(4, 2);
            this.btnNewUnit.Name = "btnNewUnit";
            this.btnNewUnit.Size = new System.Drawing.Size(25, 22);
            this.btnNewUnit.TabIndex = 3;
            this.btnNewUnit.Click += new System.EventHandler(this.btnNewUnit_Click);
            // 
            // RtlPanel2
            // 
            this.RtlPanel2.Controls.Add(this.btnOK);
            this.RtlPanel2.Controls.Add(this.btnApply);
            this.RtlPanel2.Controls.Add(this.btnCancel);
            this.RtlPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.RtlPanel2.Location = new System.Drawing.Point(0, 454);
            this.RtlPanel2.Name = "RtlPanel2";
            this.RtlPanel2.Size = new System.Drawing.Size(703, 35);
            this.RtlPanel2.TabIndex = 16;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnApply.Location = new System.Drawing.Point(622, 7);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 13;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // IUSMaster
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(703, 489);
            this.Controls.Add(this.PnlMain);
            this.Controls.Add(this.RtlPanel2);
            this.MinimizeBox = false;
            this.Name = "IUSMaster";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IUS Master";
            this.Load += new System.EventHandler(this.IUSMaster_Load);
            this.Activated += new System.EventHandler(this.IUSMaster_Activated);
            this.Resize += new System.EventHandler(this.IUSMaster_Resize);
            this.PnlMain.ResumeLayout(false);
            this.RtlPanel5.ResumeLayout(false);
            this.PnlUnitSubgroup.ResumeLayout(false);
            this.PnlSubGroup.ResumeLayout(false);
            this.RtlPanel1.ResumeLayout(false);
            this.PnlUnit.ResumeLayout(false);
            this.RtlPanel3.ResumeLayout(false);
            this.RtlPanel2.ResumeLayout(false);
            this.RtlPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

        #region "Indicator/Unit/Subgroup List Event Handling"
        /// <summary>
        /// Runs after ShowDialog has assigned DBConnection. Each loader swallows its own
        /// exceptions, so a failed load leaves that list empty without stopping the others.
        /// </summary>
        private void IUSMaster_Load(object sender, EventArgs e)
        {
            LoadIndicatorListView();
            LoadUnitListView();
            LoadSubGroupListView();
        }

        private void IUSMaster_Activated(object sender, EventArgs e)
        {
            ApplyUserPreferences();
        }

        /// <summary>
        /// Splits the form in halves, using the outer form size. Example: Height 528 with a
        /// 27-pixel toolbar and a 1-pixel splitter gives 528/2 - 27 - 1 = 236 for the unit/subgroup
        /// panel. Width 719 gives 359 - 1 = 358 for the unit panel.
        /// </summary>
        private void IUSMaster_Resize(object sender, EventArgs e)
        {
            this.PnlUnitSubgroup.Height = this.Height / 2 - RtlPanel5.Height - this.RtlSplitter1.Height;
            this.PnlUnit.Width = this.Width / 2 - this.RtlSplitter2.Width;
        }

        /// <summary>
        /// OK does not close the form by itself. It closes only when DialogResult is set, which
        /// happens if this or any earlier Apply succeeded.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnApply_Click(sender, e);

            if (ISApplyButtonClicked)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Wait cursor while the database work runs; CreateIUSIntoDataBase catches its own
            // exceptions, so the reset below is always reached.
            this.Cursor = Cursors.WaitCursor;
            if (CreateIUSIntoDataBase())
            {
                ISApplyButtonClicked = true;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel. Here it is overridden to OK after
        /// any successful Apply, so the caller learns that records were written.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (ISApplyButtonClicked)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void RtlSplitter1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            CommonUtility.SetControlGradientEffect((Control)sender, CommonUtility.GRAD_EffectFor.BARS, e);
        }

        private void RtlSplitter2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            CommonUtility.SetControlGradientEffect((Control)sender, CommonUtility.GRAD_EffectFor.BARS, e);
        }

        /// <summary>
        /// Forwards a child dialog's reload notice as ReloadIUS and discards the list of changed
        /// NIds.
        /// </summary>
        private void frmIndicator_ReloadIndicators(List<string> changedIndicatorsNIds)
        {
            if (ReloadIUS != null)
            {
                ReloadIUS();
            }
        }

        private void frmUnit_ReloadUnits(List<string> changedUnitNIds)
        {
            if (ReloadIUS != null)
            {
                ReloadIUS();
            }
        }

        private void frmSubgroup_ReloadSubGroup()
        {
            if (ReloadIUS != null)
            {
                ReloadIUS();
            }
        }

        /// <summary>
        /// In single-select mode, once the indicator list has a selection, this unchecks every
        /// checked item in its inner list view. ProcessStatus stops a nested call while that runs.
        /// </summary>
        private void IndicatorList_ItemSelected()
        {
            if (!this.ProcessStatus)
            {
                if (!this._AllowMultiSelect)
                {
                    this.ProcessStatus = true;

                    //Clear cheked list
                    if (this.IndicatorList.SelectedElements.Count > 0)
                    {
                        foreach (ListViewItem item in this.IndicatorList.ControlListView.CheckedItems)
                        {
                            item.Checked = false;
                        }
                    }

                    this.ProcessStatus = false;
                }
            }
        }
        #endregion

        #region "List Methods"
        /// <summary>
        /// Hides the search panel and context menu and switches to flat list display before
        /// loading; ShowIndicatorWithData is set false again after the load.
        /// </summary>
        private void LoadIndicatorListView()
        {
            try
            {
                IndicatorList.ShowContextMenu = false;
                IndicatorList.ShowIndicatorWithData = false;
                IndicatorList.AutoFill = false;
                IndicatorList.ShowSearchPanel = false;
                IndicatorList.IndicatorDisplayType = IndicatorDisplayType.ListType;
                IndicatorList.SortType = ListViewSortType.DisplayOrder;

                IndicatorList.LoadListViewControl(ListViewType.Indicator, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
                IndicatorList.ShowIndicatorWithData = false;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same pattern as the indicator list, loading ListViewType.Unit with the current
        /// multi-select setting.
        /// </summary>
        private void LoadUnitListView()
        {
            try
            {
                UnitList.ShowContextMenu = false;
                UnitList.ShowIndicatorWithData = false;
                UnitList.AutoFill = false;
                UnitList.ShowSearchPanel = false;
                UnitList.SortType = ListViewSortType.DisplayOrder;
                UnitList.LoadListViewControl(ListViewType.Unit, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same pattern, loading ListViewType.Subgroup.
        /// </summary>
        private void LoadSubGroupListView()
        {
            try
            {
                SubGroupList.ShowContextMenu = false;
                SubGroupList.ShowIndicatorWithData = false;
                SubGroupList.AutoFill = false;
                SubGroupList.ShowSearchPanel = false;
                SubGroupList.SortType = ListViewSortType.DisplayOrder;
                SubGroupList.LoadListViewControl(ListViewType.Subgroup, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
            }
            catch (Exception)
            { }
        }
        #endregion

        #region "IUS Create/Delete methods"
        /// <summary>
        /// Returns false, after showing a message, when any list has no selection or when any step
        /// throws. Inserts made before an exception are kept. Example: indicators {5,6}, unit {2}
        /// and subgroup {9} give the triples 5,2,9 and 6,2,9, and each one is looked up and
        /// inserted only if it is absent.
        /// </summary>
        private bool CreateIUSIntoDataBase()
        {
            bool returnValue = true;
            int int_NId_IM = 0;
            int int_NId_Unit = 0;
            int int_NId_SG = 0;
            int int_NId_IUM = 0;
            IUSBuilder objIUS = new IUSBuilder(this.DBConnection, this.DBQueries);

            try
            {
                if (IsIUSListSelected())
                {
                    foreach (string item in GetCommaSeperatedPossibleIUSNids())
                    {
                        // Each triple is "indicator,unit,subgroup". A non-integer element makes
                        // Convert.ToInt32 throw, which the catch below reports.
                        int_NId_IM = Convert.ToInt32(item.Split(',')[0]);
                        int_NId_Unit = Convert.ToInt32(item.Split(',')[1]);
                        int_NId_SG = Convert.ToInt32(item.Split(',')[2]);
                        int_NId_IUM = objIUS.GetIUSNid(int_NId_IM, int_NId_Unit, int_NId_SG);

                        // A lookup result of zero or less means the triple is not stored yet;
                        // InsertIUS is then called with two 0L trailing arguments.
                        if (int_NId_IUM <= 0)
                        {
                            int_NId_IUM = objIUS.InsertIUS(int_NId_IM, int_NId_Unit, int_NId_SG, 0L, 0L);
                            // New NIds are appended in either mode without clearing earlier
                            // entries. Existing triples are only recorded in single-select mode,
                            // where they replace the whole list.
                            _SelectedIUSNids.Add(int_NId_IUM.ToString());
                        }
                        else
                        {
                            //Clear only if found in the DB and there is single selection
                            if (!_AllowMultiSelect)
                            {
                                _SelectedIUSNids.Clear();
                                _SelectedIUSNids.Add(int_NId_IUM.ToString());
                            }
                        }
                    }

                    // Raised once after the loop and carries only the NId of the last triple
                    // processed, whether it was inserted or found.
                    if (IUSCreated != null)
                    {
                        IUSCreated(int_NId_IUM.ToString());
                    }
                }
                else
                {
                    MessageBoxControl.ShowMsg(DIMessage.INVALID_SELECTIONS, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                    returnValue = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// True only when all three lists have at least one selected element; a cross product with
        /// an empty side would produce no triples.
        /// </summary>
        private bool IsIUSListSelected()
        {
            bool returnValue = true;

            if (this.IndicatorList.SelectedElements.Count == 0 || this.UnitList.SelectedElements.Count == 0 || this.SubGroupList.SelectedElements.Count == 0)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// The count is the product of the three selection sizes, with indicators as the outer
        /// loop. Example: 2 × 3 × 4 selections give 24 strings.
        /// </summary>
        private List<string> GetCommaSeperatedPossibleIUSNids()
        {
            List<string> lst = new List<string>();
            string stringValue = string.Empty;

            foreach (string item_Iind in this.IndicatorList.SelectedElements)
            {
                foreach (string item_Unit in this.UnitList.SelectedElements)
                {
                    foreach (string item_SG in this.SubGroupList.SelectedElements)
                    {
                        stringValue = item_Iind + "," + item_Unit + "," + item_SG;
                        lst.Add(stringValue);
                    }
                }
            }

            return lst;
        }
        #endregion

        #region "Indicator Add/Edit Handlin"
        private void btnNewIndicator_Click(object sender, EventArgs e)
        {
            AddIndicator();
        }

        private void btnEditIndicator_Click(object sender, EventArgs e)
        {
            EditIndicator();
        }

        /// <summary>
        /// The child gets the same connection and IUSUtility settings as this dialog. The indicator
        /// list is reloaded only when the child returns OK.
        /// </summary>
        private void AddIndicator()
        {
            frmIndicator = new IndicatorMaster();
            frmIndicator.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

            if (frmIndicator.DialogResult == DialogResult.OK)
            {
                IndicatorList.LoadListViewControl(ListViewType.Indicator, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
            }
        }

        /// <summary>
        /// Works only when focus is on the inner RTLListView and it has a selected item, and
        /// otherwise does nothing. The first selected item's Tag is read as the indicator NId and
        /// opened in single-select rename mode.
        /// </summary>
        private void EditIndicator()
        {
            if (this.IndicatorList.ActiveControl is RTLListView)
            {
                if (((RTLListView)this.IndicatorList.ActiveControl).SelectedItems.Count > 0)
                {
                    frmIndicator = new IndicatorMaster();
                    frmIndicator.AllowMultiSelect = false;
                    frmIndicator.SelectNid = Convert.ToInt32(((RTLListView)this.IndicatorList.ActiveControl).SelectedItems[0].Tag);
                    frmIndicator.RenameSelectedItem = true;

                    frmIndicator.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

                    if (frmIndicator.DialogResult == DialogResult.OK)
                    {
                        IndicatorList.LoadListViewControl(ListViewType.Indicator, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
                    }
                }
            }
        }
        #endregion

        #region "Unit Add/Edit Handling"
        private void btnEditUnit_Click(object sender, EventArgs e)
        {
            EditUnit();
        }

        private void btnNewUnit_Click(object sender, EventArgs e)
        {
            AddUnit();
        }

        /// <summary>
        /// Same as AddIndicator, for units.
        /// </summary>
        private void AddUnit()
        {
            frmUnit = new UnitMaster();
            frmUnit.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

            if (frmUnit.DialogResult == DialogResult.OK)
            {
                UnitList.LoadListViewControl(ListViewType.Unit, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
            }
        }

        /// <summary>
        /// Same as EditIndicator, for units: the first selected item's Tag becomes the unit NId.
        /// </summary>
        private void EditUnit()
        {
            if (this.UnitList.ActiveControl is RTLListView)
            {
                if (((RTLListView)this.UnitList.ActiveControl).SelectedItems.Count > 0)
                {
                    frmUnit = new UnitMaster();
                    frmUnit.AllowMultiSelect = false;
                    frmUnit.SelectNid = Convert.ToInt32(((RTLListView)this.UnitList.ActiveControl).SelectedItems[0].Tag);
                    frmUnit.RenameSelectedItem = true;

                    frmUnit.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

                    if (frmUnit.DialogResult == DialogResult.OK)
                    {
                        UnitList.LoadListViewControl(ListViewType.Unit, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
                    }
                }
            }
        }
        #endregion

        #region "Subgroup val. Add/Edit"
        private void btnEditSubgroup_Click(object sender, EventArgs e)
        {
            EditSubgroup();
        }

        private void btnNewSubgroup_Click(object sender, EventArgs e)
        {
            AddSubgroup();
        }

        /// <summary>
        /// CloseONOK is set on the subgroup dialog, and the subgroup list is reloaded only on OK.
        /// </summary>
        private void AddSubgroup()
        {
            frmSubgroup = new SubgroupVal();
            frmSubgroup.CloseONOK = true;
            frmSubgroup.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

            if (frmSubgroup.DialogResult == DialogResult.OK)
            {
                SubGroupList.LoadListViewControl(ListViewType.Subgroup, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
            }
        }

        /// <summary>
        /// Same focus and selection checks as the other Edit methods. RenameSelectedItem is not set
        /// here; CloseONOK is set instead.
        /// </summary>
        private void EditSubgroup()
        {
            if (this.SubGroupList.ActiveControl is RTLListView)
            {
                if (((RTLListView)this.SubGroupList.ActiveControl).SelectedItems.Count > 0)
                {
                    frmSubgroup = new SubgroupVal();
                    frmSubgroup.AllowMultiSelect = false;
                    frmSubgroup.SelectNid = Convert.ToInt32(((ListView)this.SubGroupList.ActiveControl).SelectedItems[0].Tag);
                    frmSubgroup.CloseONOK = true;

                    frmSubgroup.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

                    if (frmSubgroup.DialogResult == DialogResult.OK)
                    {
                        SubGroupList.LoadListViewControl(ListViewType.Subgroup, this.DBConnection, this.DBQueries, this._AllowMultiSelect);
                    }
                }
            }
        }
        #endregion
    }
}
