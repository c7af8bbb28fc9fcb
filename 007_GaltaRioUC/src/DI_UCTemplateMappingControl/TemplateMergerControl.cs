/*
 * Shows three Infragistics grids (unmatched source rows, available target rows and mapped pairs)
 * and lets the user import, map and remove rows, and export or import mappings as XML. All data
 * lives in a TemplateMergingControlSource that a LoadMappingControl overload gets from
 * TemplateSourceFactory. Because almost every other member reads Source, one of those overloads
 * must run first. The unmatched and mapped tables are bound as new tables with a leading boolean
 * SelectRow column, while the available table is bound directly. Each button handler calls Source
 * and then rebinds the grids from Source's tables. Progress events from Source and this control's
 * own selection changes are passed to subscribers through custom event accessors. When the source
 * type does not allow mapping, only the unmatched panel is shown.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using GaltaRio.Lib.DI_LibBAL.CommonDelegates;
using GaltaRio.Lib.DI_LibBAL.Controls.TemplateMergeBAL;
using GaltaRio.Lib.DI_LibBAL.MergeTemplate;
using GaltaRio.Lib.DI_LibBAL.Utility;
using MRU = GaltaRio.Lib.DI_LibBAL.Utility.MRU;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.Common;
using GaltaRio.UC.DI_UCFileOpenDialogControl;
using GaltaRio.UC.DI_UCFileSaveAsDialogControl;
using GaltaRio.UC.DI_UCGridControl;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCRTLControl;

using Infragistics.Win.UltraWinGrid;

#endregion

namespace GaltaRio.UC.DI_UCTemplateMappingControl
{

    /// <summary>
    /// Main class for template mapping control.
    /// This will show unmatched, available, mapped grid for the mapping source and
    /// unmatched grid for unmatched source.
    /// </summary>
    public class TemplateMergerControl : UserControl, ILanguage
    {

        #region Fields (Private)

        #region Private Windows Form Controls

        // Windows Form Controls
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Layout built in InitializeComponent: the unmatched panel docks at the top, the mapped
        /// panel at the bottom and the available panel fills the space between, with a splitter
        /// between each pair. Each panel holds a label strip, a grid and a button strip.
        /// </summary>
        private RTLPanel rtlPanelMain;
        private RTLPanel rtlPnlAvailableMain;
        private RTLSplitter rtlSplitter2;
        private RTLPanel rtlPnlMappedValuesMain;
        private RTLSplitter rtlSplitter1;
        private RTLPanel rtlPnlUnmatchedMain;
        private RTLPanel rtlPnlUnmatched2;
        private RTLPanel rtlPnlUnmatched3;
        private RTLPanel rtlPnlUnmatched1;
        private RTLPanel rtlPnlAvailable2;
        private RTLPanel rtlPnlAvailable3;
        private Button btnMap;
        private RTLPanel rtlPnlAvailable1;
        private RTLPanel rtlPanel1;
        private RTLPanel rtlPnlMapped3;
        private Button btnRemove;
        private RTLPanel rtlPnlMapped1;
        private Button btnImportAll;
        private Button btnImport;

        private Label lblAvailable;
        private Label lblMapped;
        private Label lblUnmatched;

        /// <summary>
        /// dgUnmatched and dgMapped are bound to new tables from AddSelectRowColumnInTable, so
        /// ticking a checkbox changes only that copy and never Source's table. dgAvailable is bound
        /// straight to the table Source returns.
        /// </summary>
        private DIGridControl dgAvailable;
        private DIGridControl dgMapped;
        private DIGridControl dgUnmatched;

        /// <summary>
        /// Only the data source dgUnmatched starts with in InitializeComponent; it is replaced as
        /// soon as InitializeAllControls binds a real table.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;        

        #endregion

        /// <summary>
        /// Maps each IC_GId seen by dgUnmatched_InitializeRow in MergeUnmappedICGrid mode to its
        /// NewICNId, so later rows that repeat an IC_GId can be hidden. Only LoadUnMatchedICGrid
        /// clears it, so entries survive ordinary grid refreshes.
        /// </summary>
        private Dictionary<string, string> UnmatchedIDS = new Dictionary<string, string>();
        /// <summary>
        /// One tooltip component shared by the four buttons; ApplyLanguageSettings sets its texts.
        /// </summary>
        private ToolTip ToolTipObj = new ToolTip();

        // This will hold the Unmatched, Available and Mapped table
        private TemplateMergingControlSource Source = null;
        // This will hold the type of Grid control type
        private TemplateMergeControlType MappingControlType;

        private ApplicationType SourceApplicationType;

        // Delegates
        private IncrementProgressBar ProgressBarIncrementHandler;
        /// <summary>
        /// These two fields, together with ProgressBarIncrementHandler and SelectionChangedHandler,
        /// hold the invocation lists built by the public event accessors at the end of the class.
        /// The Raise methods read them.
        /// </summary>
        private InitializeProgressBar ProgressBarInitializeHandler;
        private CloseProgressBar ProgressBarCloseHandler;
        private SeletionChanged SelectionChangedHandler;

        /// <summary>
        /// Set once mirroring has been applied, so SetToRTL does it at most once per instance;
        /// nothing sets it back to false.
        /// </summary>
        private bool IsConvertedIntoRTL = false;

        /// <summary>
        /// SetToRTL reloads this from DILanguage.IsRTL before testing it, so the global language
        /// setting decides whether mirroring happens.
        /// </summary>
        private bool _RTL = false;
        /// <summary>
        /// Cache of Source.MappedTable. It is refreshed on each read of MappedValuesTableInfo and
        /// set by its setter. ISValidImportTable reads this field directly, so it sees whichever
        /// table was last fetched or assigned through that property.
        /// </summary>
        private MappedTableInfo _MappedValuesTableInfo;
        /// <summary>
        /// Paths of the source template files; the SourceTemplateFileWPath setter passes non-null
        /// lists on to Source.SourceFilesWPath.
        /// </summary>
        private List<string> _SourceTemplateFileWPath = new List<string>();
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public TemplateMergerControl()
        {
            // Only builds the layout; Source stays null until a LoadMappingControl overload runs,
            // so no grid has data yet.
            InitializeComponent();
        }

        #endregion

        #region Private Methods
        // Calls progress bar event

        private void RaiseProgressBarIncrement(int value)
        {
            // Forwarding targets for Source's progress events, registered in LoadControls; each
            // does nothing when no one has subscribed to the matching event of this control.
            if (ProgressBarIncrementHandler != null)
                ProgressBarIncrementHandler(value);
        }
        private void RaiseProgressBarInitialize(int maximumValue)
        {
            if (ProgressBarInitializeHandler != null)
                ProgressBarInitializeHandler(maximumValue);
        }
        private void RaiseProgressBarClose()
        {
            if (ProgressBarCloseHandler != null)
                ProgressBarCloseHandler();
        }
        private void RaiseSelectionChanged()
        {
            // Exceptions from subscribers are swallowed, so the Import, Map or Remove handler that
            // raised the event carries on with its refresh.
            try
            {
                if (SelectionChangedHandler != null)
                    SelectionChangedHandler();
            }
            catch { }
        }

        /// <summary>
        /// Initilaize the control with dbconnection, dbqueries and type of mapping control
        /// </summary>
        /// <param name="dbConnection">Database connection Object</param>
        /// <param name="dbQueries">Database Queries</param>
        /// <param name="controlType">Merge Control Type</param>
        public void LoadMappingControl(DIConnection dbConnection, DIQueries dbQueries, TemplateMergeControlType controlType, ApplicationType sourceApplicationType)
        {
            // Each overload creates a new Source, so tables, IC type and file names from an
            // earlier load are not carried over. LoadControls then registers the progress handlers
            // on the new instance.
            Source = TemplateSourceFactory.GetInstance(controlType, sourceApplicationType);
            MappingControlType = controlType;
            LoadControls(dbConnection, dbQueries);
        }


        /// <summary>
        /// Initilaize the control with dbconnection, dbqueries and type of mapping control
        /// </summary>
        /// <param name="dbConnection">Database connection Object</param>
        /// <param name="dbQueries">Database Queries</param>
        /// <param name="controlType">Merge Control Type</param>
        public void LoadMappingControl(DIConnection dbConnection, DIQueries dbQueries, TemplateMergeControlType controlType, string sourceFileName, ApplicationType sourceApplicationType)
        {
            Source = TemplateSourceFactory.GetInstance(controlType, sourceApplicationType);
            MappingControlType = controlType;
            // The file path is set before LoadControls so the tables fetched during the first load
            // already use it.
            Source.CurrentTemplateFileNameWPath = sourceFileName;
            LoadControls(dbConnection, dbQueries);
        }

        /// <summary>
        /// Initilaize the control with dbconnection, dbqueries and type of mapping control
        /// </summary>
        /// <param name="dbConnection">Database connection Object</param>
        /// <param name="dbQueries">Database Queries</param>
        /// <param name="controlType">Merge Control Type</param>
        /// <param name="sourceFileName">source File Name</param>
        /// <param name="icType">Indicator(-1/0)/Country(1)</param>
        public void LoadMappingControl(DIConnection dbConnection, DIQueries dbQueries, TemplateMergeControlType controlType, string sourceFileName, ICType icType, ApplicationType sourceApplicationType, List<string> sourceFiles)
        {
            Source = TemplateSourceFactory.GetInstance(controlType, sourceApplicationType);
            MappingControlType = controlType;

            // IC type, file name and file list all reach Source before LoadControls, so the first
            // table fetch sees them. The list is forwarded through the SourceTemplateFileWPath
            // setter, which skips null.
            Source.CurrentICType = icType;
            Source.CurrentTemplateFileNameWPath = sourceFileName;
            SourceTemplateFileWPath = sourceFiles;

            LoadControls(dbConnection, dbQueries);
        }

        /// <summary>
        /// load Controls and register delgates for progress bar
        /// </summary>
        /// <param name="dbConnection">Database connection</param>
        /// <param name="dbQueries">Database Queries</param>
        private void LoadControls(DIConnection dbConnection, DIQueries dbQueries)
        {
            try
            {
                // Connection and queries must be in place before InitializeAllControls, which asks
                // Source for all three tables straight away.
                Source.TargetDBConnection = dbConnection;
                Source.TargetDBQueries = dbQueries;

                InitializeAllControls();

                // If MappingControlType do not supports mapping then allow unmatched grid only.
                if (!Source.IsAllowMapping)
                {
                    // With mapping disallowed, the available and mapped panels are hidden and the
                    // unmatched panel fills the control. Only the unmatched grid and its Import
                    // buttons remain usable.
                    rtlPnlMappedValuesMain.Visible = false;
                    rtlPnlAvailableMain.Visible = false;
                    rtlPnlUnmatchedMain.Dock = DockStyle.Fill;
                    rtlPnlUnmatchedMain.BringToFront();
                }

                // The progress handlers are attached after the first grid load, so progress that
                // Source reports during that load is not forwarded.
                Source.ProgressBar_Increment += new IncrementProgressBar(RaiseProgressBarIncrement);
                Source.ProgressBar_Initialize += new InitializeProgressBar(RaiseProgressBarInitialize);
                Source.ProgressBar_Close += new CloseProgressBar(RaiseProgressBarClose);
            }
            catch (Exception ex)
            {
                // Any failure during loading is shown in a message box, and the control keeps
                // whatever grids were bound before the error.
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Loads unmatched indictor/country grid 
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="icType"></param>
        public void LoadUnMatchedICGrid(string sourceFileName, ICType icType)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Must come before the unmatched grid is rebound, because binding fires
                // dgUnmatched_InitializeRow, which fills this map again for the new rows.
                UnmatchedIDS.Clear();

                Source.CurrentICType = icType;
                Source.CurrentTemplateFileNameWPath = sourceFileName;
                Source.UnmatchedTable = Source.GetUnmatchedTable();

                // Source.UnmatchedTable keeps no SelectRow column; only the bound copy gets one.
                dgUnmatched.DataSource = AddSelectRowColumnInTable(Source.UnmatchedTable);
                SetGridColumns(dgUnmatched, false);

                Source.AvailableTable = Source.GetAvailableTable();
                dgAvailable.DataSource = Source.AvailableTable;
                SetGridColumns(dgAvailable, false);

                // Replaces the mapped table info with a fresh one from Source. dgMapped is not
                // rebound here, so it shows its earlier table until ReloadAllGrids or
                // ResetAllGrids runs.
                Source.MappedTable = Source.InitializeMappedTableInfo();

                ShowCount();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, because the exception skipped the reset at the
                // end of the try block.
                this.Cursor = Cursors.Default;
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Loads unmatched area grid 
        /// </summary>
        /// <param name="sourceFileName"></param>
        public void LoadUnMatchedAreaGrid(string sourceFileName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Unlike LoadUnMatchedICGrid, only the unmatched table and grid are refreshed.
                // UnmatchedIDS is not cleared, and the available and mapped tables stay as they
                // were.
                Source.CurrentTemplateFileNameWPath = sourceFileName;
                Source.UnmatchedTable = Source.GetUnmatchedTable();

                dgUnmatched.DataSource = AddSelectRowColumnInTable(Source.UnmatchedTable);


                SetGridColumns(dgUnmatched, false);

                ShowCount();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        ///  Returns all the tables which contains unmatched, available and mapped value
        /// </summary>
        /// <returns></returns>
        public MergeTableInfo GetMergeTables()
        {
            // Returns references to Source's live tables rather than copies, so a caller's edits
            // change what this control binds on its next refresh. If Source is null, the property
            // reads throw and the catch returns null instead.
            MergeTableInfo mergeTables = null;
            try
            {
                mergeTables = new MergeTableInfo();
                mergeTables.UnMatchedTable = Source.UnmatchedTable;
                mergeTables.AvailableTable = Source.AvailableTable;
                mergeTables.MappedTable = Source.MappedTable;
            }
            catch
            {
                mergeTables = null;
            }

            return mergeTables;
        }

        /// <summary>
        /// To export the mapped value to file
        /// </summary>
        public bool ExportMappedValue()
        {
            bool IsValid = false;
            string exportFilePath = string.Empty;
            // Export and import both pass MRU.MRUKey.MatchValue to their file dialogs.
            DIFileSaveAsDialogControl dlgFileSaveAs = new DIFileSaveAsDialogControl();
            dlgFileSaveAs.DefaultExt = ".xml";
            dlgFileSaveAs.DefaultFileName = string.Empty;

            try
            {
                if (dlgFileSaveAs.ShowDialog("XML Files(*.xml)|*.xml", MRU.MRUKey.MatchValue) == DialogResult.OK)
                {
                    exportFilePath = dlgFileSaveAs.FileNameWPath;

                    try
                    {
                        // Any existing file is deleted first. If the delete or the write throws,
                        // for example because another program holds the file, the user sees
                        // FILE_IN_USE whatever the actual cause.
                        if (File.Exists(exportFilePath))
                        {
                            File.Delete(exportFilePath);
                        }
                        // WriteSchema stores the column definitions in the file, so
                        // ImportMappedValue can rebuild a typed table from the file alone with
                        // ReadXml.
                        MappedValuesTableInfo.MappedTable.WriteXml(exportFilePath, XmlWriteMode.WriteSchema);                       
                    }
                    catch (Exception)
                    {
                        MessageBoxControl.ShowMsg(DIMessage.FILE_IN_USE, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return IsValid;
        }

        /// <summary>
        /// Import to mapped files 
        /// </summary>
        public bool ImportMappedValue()
        {
            bool IsValid = false;
            string importFilePath = string.Empty;
            // Starts with no columns; ReadXml creates them from the schema that ExportMappedValue
            // embeds.
            DataTable dtMatchValue = new DataTable();
            DIFileOpenDialogControl dlgFileOpen = new DIFileOpenDialogControl();
            try
            {               
                dlgFileOpen.AllowMultiSelect = false;
                dlgFileOpen.DefaultFileType = MRU.MRUKey.MatchValue;
                if (dlgFileOpen.ShowDialog("XML Files(*.xml)|*.xml", MRU.MRUKey.MatchValue) == DialogResult.OK)
                {
                    importFilePath = dlgFileOpen.FileNameWPath;
                    // Load file in to temporary Table
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTD processing is prohibited and no resolver is set, so the reader does not
                    // load a DTD or external entities referenced by the chosen file.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(importFilePath, readerSettings))
                    {
                        dtMatchValue.ReadXml(reader);
                    }

                    // A file missing any column listed in TableColumnsInfo is rejected before
                    // anything is merged; extra columns are accepted.
                    if (!ISValidImportTable(dtMatchValue))
                    {
                        //Invalid Import File
                        MessageBoxControl.ShowMsg(DIMessage.INVALID_FILE_FORMAT, Msg_IconType.INFORMATION, Msg_ButtonType.OK);                        
                        return IsValid;
                    }
                    else
                    {
                        // Select() returns an array snapshot, so rows can be deleted inside the
                        // loop. Rows that Source.ISMappedValueExist rejects are removed: Delete
                        // followed by AcceptChanges takes them out of the table, so the merge
                        // below never sees them.
                        foreach (DataRow drRow in dtMatchValue.Select())
                        {
                            if (!Source.ISMappedValueExist(drRow))
                            {                                
                                drRow.Delete();
                                dtMatchValue.AcceptChanges();
                            }
                        }
                    } 
                    // Set when a valid file was chosen. Cancelling or an invalid file leaves it false.
                    IsValid = true;
                }
                // Merge matches rows by primary key when the tables define one and otherwise
                // appends them. All three grids are then rebuilt from Source.
                MappedValuesTableInfo.MappedTable.Merge(dtMatchValue);
                ReloadAllGrids();
            }
            catch (Exception)
            {
                //Invalid Import File
                MessageBoxControl.ShowMsg(DIMessage.INVALID_FILE_FORMAT, Msg_IconType.INFORMATION, Msg_ButtonType.OK);                
            }
            return IsValid;
        }

        /// <summary>
        /// Validate the Import Table
        /// </summary>
        /// <param name="importTable">Imported Table</param>
        /// <returns>True/False value</returns>
        private bool ISValidImportTable(DataTable importTable)
        {
            // Starts true and turns false at the first required column that is missing. An empty
            // TableColumnsInfo therefore accepts any table.
            bool IsValid = true;

            foreach (string strCol in _MappedValuesTableInfo.TableColumnsInfo)
            {
                if (!importTable.Columns.Contains(strCol))
                {
                    IsValid = false;
                    break;
                }
            }

            return IsValid;
        }

        /// <summary>
        /// Will reset all the grids
        /// </summary>
        public void ResetAllGrids()
        {
            try
            {
                // Fetches the unmatched and available tables from Source again instead of reusing
                // the stored ones. Source.UnmatchedTable is stored with SelectRow already added;
                // wrapping it again below still works because Merge maps that column onto the new
                // SelectRow of the same name.
                Source.UnmatchedTable = AddSelectRowColumnInTable(Source.GetUnmatchedTable());
                // Runs after the fresh unmatched table is stored and before any grid binds, so
                // whatever it changes in Source's tables is in place when the grids read them.
                Source.SetForMappedTable();
                dgUnmatched.DataSource = AddSelectRowColumnInTable(Source.UnmatchedTable);
                SetGridColumns(dgUnmatched, false);

                Source.AvailableTable = Source.GetAvailableTable();
                dgAvailable.DataSource = Source.AvailableTable;
                SetGridColumns(dgAvailable, false);

                // Errors anywhere in this method are swallowed, leaving the grids as they were at
                // the point of failure.
                dgMapped.DataSource = AddSelectRowColumnInTable(Source.MappedTable.MappedTable);
                SetGridColumns(dgMapped, true);

                ShowCount();
            }
            catch { }
        }


        #endregion

        #region Events for buttons - Map/Remove/Import

        /// <summary>
        /// import the matched record from unmatched grid to mapped grid
        /// Import will save the record to database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            string keycolumn = string.Empty;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Rows are normally identified by Source.KeyColumnName; in MergeUnmappedICGrid
                // mode the NewICNId column is used instead.
                keycolumn = Source.KeyColumnName;
                if (MappingControlType == TemplateMergeControlType.MergeUnmappedICGrid)
                {
                    keycolumn = "NewICNId";
                }

                // Builds a comma-separated list of the key values of ticked rows. For example,
                // ticked rows with keys 12 and 40 give "12,40".
                foreach (UltraGridRow row in dgUnmatched.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["SelectRow"].Value))
                    {
                        if (string.IsNullOrEmpty(ids))
                        {
                            ids = Convert.ToString(row.Cells[keycolumn].Value);
                        }
                        else
                        {
                            ids = ids + "," + Convert.ToString(row.Cells[keycolumn].Value);
                        }
                    }
                }
                // A click with no ticked row does nothing. Here SelectionChanged is raised before
                // Source.Import, whereas Import All raises it afterwards.
                if (!string.IsNullOrEmpty(ids))
                {
                    RaiseSelectionChanged();
                    Source.Import(ids);
                    // Only the unmatched and available grids are rebound; the mapped grid keeps
                    // its current binding.
                    FillUmmatchedNAvailableGrid();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Import all the resore from unmatched grid to mapped grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportAll_Click(object sender, EventArgs e)
        {
            string ids = string.Empty;
            string keycolumn = string.Empty;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Same key-column choice as Import.
                keycolumn = Source.KeyColumnName;
                if (MappingControlType == TemplateMergeControlType.MergeUnmappedICGrid)
                {
                    keycolumn = "NewICNId";
                }

                // Every row in dgUnmatched.Rows is taken whatever its SelectRow value, including
                // rows hidden by dgUnmatched_InitializeRow, because the collection holds hidden
                // rows too.
                foreach (UltraGridRow row in dgUnmatched.Rows)
                {
                    if (string.IsNullOrEmpty(ids))
                    {
                        ids = Convert.ToString(row.Cells[keycolumn].Value);
                    }
                    else
                    {
                        ids = ids + "," + Convert.ToString(row.Cells[keycolumn].Value);
                    }
                }
                if (!string.IsNullOrEmpty(ids))
                {
                    Source.Import(ids);
                    FillUmmatchedNAvailableGrid();
                    RaiseSelectionChanged();
                }
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Map (Un-matched Row) to (Available Row)
        /// Saves the values to ConfigTable if applicable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMap_Click(object sender, EventArgs e)
        {
            string strUValue = string.Empty, strAValue = string.Empty;
            DataRow drUnmatched = null, drAvailable = null;

            try
            {
                // One unmatched row is paired with one available row: the first ticked row in
                // dgUnmatched and the active row in dgAvailable.
                this.Cursor = Cursors.WaitCursor;

                // If available grid have rows
                if (dgAvailable.Rows.Count > 0)
                {
                    // and a row is active in available grid
                    if (dgAvailable.ActiveRow.Index >= 0)
                    {
                        // Get the selected row of unmatched grid
                        foreach (UltraGridRow row in dgUnmatched.Rows)
                        {
                            // Only the first ticked unmatched row is used; the break ignores any
                            // further ticked rows for this click.
                            if (Convert.ToBoolean(row.Cells["SelectRow"].Value))
                            {
                                // select the id value
                                strUValue = Convert.ToString(row.Cells[Source.KeyColumnName].Value);
                                // filter from the unmatched table on the id value
                                drUnmatched = Source.UnmatchedTable.Select(Source.KeyColumnName + "='" + DICommon.RemoveQuotes(strUValue) + "'")[0];
                                break;
                            }
                        }

                        // Get the active row of available grid
                        strAValue = Convert.ToString(dgAvailable.Rows[dgAvailable.ActiveRow.Index].Cells[Source.KeyColumnName].Value);
                        // filter from the available table on the id value
                        drAvailable = Source.AvailableTable.Select(Source.KeyColumnName + "='" + DICommon.RemoveQuotes(strAValue) + "'")[0];

                        // if rows are selected in both grids
                        if (drAvailable != null && drUnmatched != null)
                        {
                            // if Map already present
                            if (Source.ISAlreadyExists(drUnmatched, drAvailable))
                            {
                                // Duplicate error
                                MessageBoxControl.ShowMsg(DIMessage.ENTRY_ALREADY_EXISTS, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                            }
                            else //All validation pass
                            {
                                // Empty keys skip MapRecord and the event, but the grids are still
                                // reloaded and recounted.
                                if (!string.IsNullOrEmpty(strUValue) && !string.IsNullOrEmpty(strAValue))
                                {
                                    Source.MapRecord(strUValue, strAValue);
                                    RaiseSelectionChanged();
                                }
                                ReloadAllGrids();
                                ShowCount();
                            }
                        }
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Remove record from mapped grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            bool IsDelete = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Each ticked mapped row is removed from Source by its key value, one at a time,
                // and SelectionChanged fires once per removed row. The grids are rebuilt only
                // once, after the loop.
                foreach (UltraGridRow row in dgMapped.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["SelectRow"].Value))
                    {
                        Source.RemoveMapRecord(Convert.ToString(row.Cells[Source.KeyColumnName].Value));
                        IsDelete = true;
                        RaiseSelectionChanged();
                    }
                }
                if (IsDelete)
                    ReloadAllGrids();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        #endregion

        #region Events for grids - BeforeCellActivate/InitializeRow

        /// <summary>
        /// To update the count on the labels Available/Mapped/Unmatched
        /// </summary>        
        private void ShowCount()
        {
            // Unmatched and available counts use VisibleRowCount, so rows hidden by
            // dgUnmatched_InitializeRow are left out, while the mapped count uses Rows.Count. For
            // example, 10 unmatched rows with 3 hidden duplicates show "(7)".
            lblUnmatched.Text = DILanguage.GetLanguageString("DX_MergeTemplate_UNMATCHED") + " (" + dgUnmatched.Rows.VisibleRowCount + ")";

            lblAvailable.Text = DILanguage.GetLanguageString("AVAILABLE") + " (" + dgAvailable.Rows.VisibleRowCount + ")";
            lblMapped.Text = DILanguage.GetLanguageString("DX_STATA_MAPPED") + " (" + dgMapped.Rows.Count + ")";
        }

        /// <summary>
        /// To Fill the Unmatched and Available grid with the matched source and target value
        /// </summary>
        private void FillUmmatchedNAvailableGrid()
        {
            try
            {
                // Reuses the tables Source already holds instead of fetching them again, after
                // SetForMappedTable. The unmatched grid gets a new SelectRow copy, so every
                // checkbox starts unticked after each refresh.
                Source.SetForMappedTable();
                dgUnmatched.DataSource = AddSelectRowColumnInTable(Source.UnmatchedTable);
                SetGridColumns(dgUnmatched, false);

                dgAvailable.DataSource = Source.AvailableTable;
                SetGridColumns(dgAvailable, false);

                ShowCount();
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// To Reload all the three tables again from the references
        /// </summary>
        public void ReloadAllGrids()
        {
            try
            {
                // Adds the mapped grid to FillUmmatchedNAvailableGrid's refresh, binding a
                // SelectRow copy of Source.MappedTable.MappedTable. ShowCount runs again so the
                // mapped count matches the new binding. Errors are swallowed.
                FillUmmatchedNAvailableGrid();
                dgMapped.DataSource = AddSelectRowColumnInTable(Source.MappedTable.MappedTable);
                SetGridColumns(dgMapped, true);
                ShowCount();
            }
            catch { }
        }


        /// <summary>
        /// Binds the unmatched grid to the unmatched table of the source
        /// </summary>
        /// <returns></returns>
        private DataTable LoadUnmatchedGrid()
        {
            DataTable unmatchedTable = null;

            if (Source != null)
            {
                dgUnmatched.DataSource = AddSelectRowColumnInTable(Source.GetUnmatchedTable());
            }

            return unmatchedTable;

        }

        /// <summary>
        /// Initialize all grids and assign the datasource to Dataview
        /// </summary>
        private void InitializeAllControls()
        {
            CommonUtility.SetChildSplitters(this);

            // The fetched unmatched and available tables are bound but not stored in
            // Source.UnmatchedTable or Source.AvailableTable. Until LoadUnMatchedICGrid,
            // LoadUnMatchedAreaGrid or ResetAllGrids runs, handlers that read those properties,
            // such as Map, see whatever Source held before.
            dgUnmatched.DataSource = AddSelectRowColumnInTable(Source.GetUnmatchedTable());
            SetGridColumns(dgUnmatched, false);

            dgAvailable.DataSource = Source.GetAvailableTable();
            SetGridColumns(dgAvailable, false);

            // Runs before dgMapped reads Source.MappedTable.MappedTable, so the mapped grid binds
            // the table in its state after this call.
            Source.SetForMappedTable();
            dgMapped.DataSource = AddSelectRowColumnInTable(Source.MappedTable.MappedTable);
            SetGridColumns(dgMapped, true);

            // SetUltraGridProperties indexes dgUnmatched's SelectRow column, which the binding
            // above guarantees exists.
            SetUltraGridProperties();

            ShowCount();
        }

        /// <summary>
        /// Adds the Select Row column to the table.
        /// </summary>
        /// <param name="table"></param>
        /// <returns>Returns the table in which new column added</returns>
        private DataTable AddSelectRowColumnInTable(DataTable table)
        {
            // Creates a new table whose first column is SelectRow (Boolean, default false, empty
            // caption) and merges the given table into it. Merge appends the input's columns after
            // SelectRow and copies its rows, so the result is independent of the input. For
            // example, columns ID, Name become SelectRow, ID, Name with every SelectRow false. A
            // null input makes Merge throw; the error is shown and a table with only SelectRow is
            // returned.
            DataColumn dcTemp = null;
            DataTable dtReport = new DataTable();

            try
            {
                dcTemp = new DataColumn("SelectRow", System.Type.GetType("System.Boolean"));
                dcTemp.Caption = string.Empty;
                dcTemp.DefaultValue = false;
                dtReport.Columns.Add(dcTemp);
                dtReport.Merge(table);
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }

            return dtReport;
        }

        /// <summary>
        /// Sets the property of the grid control.
        /// </summary>
        /// <param name="gridcontrol">grid control</param>
        /// <param name="isMapGrid">flag for Map Grid</param>
        private void SetGridColumns(DIGridControl gridcontrol, bool isMapGrid)
        {
            bool IsCheckAdded = false;
            try
            {
                // Every column starts hidden; only SelectRow and the columns named in
                // Source.DisplayColumnsInfo are shown again below.
                foreach (UltraGridColumn column in gridcontrol.Columns)
                {                    
                    column.Hidden = true;
                }                

                try
                {
                    // A grid without SelectRow, such as dgAvailable, fails here. The catch leaves
                    // IsCheckAdded false, which picks the narrower width formula further down.
                    gridcontrol.Columns["SelectRow"].Hidden = false;
                    IsCheckAdded = true;
                }
                catch { }

                // The mapped grid carries each display column twice, prefixed Available_ and
                // Unmatched_. Each pair is shown read-only, captioned with the localized AVAILABLE
                // or UNMATCHED word plus the display name.
                if (isMapGrid)
                {
                    foreach (string strKey in Source.DisplayColumnsInfo.Keys)
                    {
                        try
                        {
                            gridcontrol.Columns["Available_" + strKey].Hidden = false;
                            gridcontrol.Columns["Available_" + strKey].CellActivation = Activation.NoEdit;
                        }
                        catch { }

                        try
                        {
                            gridcontrol.Columns["Unmatched_" + strKey].Hidden = false;
                            gridcontrol.Columns["Unmatched_" + strKey].CellActivation = Activation.NoEdit;

                            // Each prefixed column gets an equal share of the grid width minus the
                            // SelectRow width. For example, width 695 with 2 display keys gives
                            // 695/4 = 173 by integer division, and a 50-pixel SelectRow leaves
                            // 123.
                            gridcontrol.Columns["Available_" + strKey].Width = (gridcontrol.Width / (Source.DisplayColumnsInfo.Keys.Count * 2)) - gridcontrol.Columns["SelectRow"].Width;
                            gridcontrol.Columns["Unmatched_" + strKey].Width = (gridcontrol.Width / (Source.DisplayColumnsInfo.Keys.Count * 2)) - gridcontrol.Columns["SelectRow"].Width;
                            gridcontrol.Columns["Available_" + strKey].Header.Caption = DILanguage.GetLanguageString("AVAILABLE") + " " + Source.DisplayColumnsInfo[strKey];
                            gridcontrol.Columns["Unmatched_" + strKey].Header.Caption = DILanguage.GetLanguageString("UNMATCHED") + " " + Source.DisplayColumnsInfo[strKey];

                        }
                        catch (Exception)
                        {

                        }
                    }                  
                }
                else
                {                    
                    foreach (string strKey in Source.DisplayColumnsInfo.Keys)
                    {
                        try
                        {
                            // A column missing from this grid fails inside the try and is skipped,
                            // leaving the remaining keys to be processed.
                            gridcontrol.Columns[strKey].Hidden = false;
                            gridcontrol.Columns[strKey].CellActivation = Activation.NoEdit;
                            // The width is the grid width divided by the number of display
                            // columns, less SelectRow's width plus 51 when the checkbox exists, or
                            // less 21 otherwise. For example, 695 across 3 columns with a 50-pixel
                            // SelectRow gives 231 - 101 = 130.
                            if (IsCheckAdded)
                                gridcontrol.Columns[strKey].Width = (gridcontrol.Width / Source.DisplayColumnsInfo.Count) - (gridcontrol.Columns["SelectRow"].Width + 51);
                            else
                                gridcontrol.Columns[strKey].Width = (gridcontrol.Width / Source.DisplayColumnsInfo.Count) - 21;
                            gridcontrol.Columns[strKey].Header.Caption = Source.DisplayColumnsInfo[strKey];
                        }
                        catch (Exception)
                        {

                        }
                    }                    

                    // This always targets dgUnmatched, even when the call is configuring
                    // dgAvailable. In MergeUnmappedICGrid mode it reveals the SourceFileName
                    // column with a localized caption.
                    if (MappingControlType == TemplateMergeControlType.MergeUnmappedICGrid)
                    {
                        dgUnmatched.Columns["SourceFileName"].Hidden = false;
                        dgUnmatched.Columns["SourceFileName"].Header.Caption = DILanguage.GetLanguageString("FILENAME");                        
                    }
                }

                // After SetUltraGrid, adding rows is switched off and extended row selection is
                // set, overriding the FixedAddRowOnTop given in InitializeComponent. dgAvailable
                // is then limited to single-row selection without row selectors.
                gridcontrol.SetUltraGrid();

                gridcontrol.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                gridcontrol.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;

                if (gridcontrol == dgAvailable)
                {
                    gridcontrol.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                    gridcontrol.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
                }

                gridcontrol.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
                gridcontrol.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                gridcontrol.DisplayLayout.Override.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                gridcontrol.DisplayLayout.Override.SelectedCellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Sets general property of the grid control.
        /// </summary>
        private void SetUltraGridProperties()
        {
            //Unmatched Grid
            dgUnmatched.DisplayLayout.Bands[0].Columns["SelectRow"].CellActivation = Activation.AllowEdit;
            // SelectRow is the only editable column of dgUnmatched; dgUnmatched_BeforeCellActivate
            // sets every other column it activates to NoEdit.
            dgUnmatched.DisplayLayout.Bands[0].Columns["SelectRow"].Hidden = false;

            dgUnmatched.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.No;

            //Available Grid
            dgAvailable.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.XPThemed;
            // Single selection matches btnMap_Click, which pairs exactly one available row, the
            // active one.
            dgAvailable.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            dgAvailable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        }

        /// <summary>
        /// Occurs before activate the cell in grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgUnmatched_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            ///Make cell non editable except first
            if (e.Cell.Column.Key == "SelectRow")
                dgUnmatched.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            else
                e.Cell.Column.CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// Occurs before activate the cell in grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgAvailable_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Clicking any cell makes its column read-only and selects the whole row; errors are
            // ignored.
            try
            {
                ///Make cell non editable except first
                e.Cell.Column.CellActivation = Activation.NoEdit;
                // select the row when user click on anywhere in row
                e.Cell.Row.Selected = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Use to change the color of Global Item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgUnmatched_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Handles InitializeRow for both dgUnmatched and dgAvailable, as wired in
            // InitializeComponent. That is why the IC-specific part below checks the sender's
            // name.
            string ICNId = string.Empty;
            string NewICNId = string.Empty;
            try
            {
                // For each display column, the cell is coloured with CommonUtility.GlobalColor
                // when the row's Source.GlobalColumnName value is true.
                foreach (string strKey in Source.DisplayColumnsInfo.Keys)
                {
                    /// Set ForeColor for Available grid
                    SetGridGlobalItem((DIGridControl)sender, e.Row.Index, ((DIGridControl)sender).Columns[Source.GlobalColumnName].Index,
                      ((DIGridControl)sender).Columns[strKey].Index);
                }

                if (MappingControlType == TemplateMergeControlType.MergeUnmappedICGrid && ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).Name == dgUnmatched.Name)
                {
                    ICNId = Convert.ToString(dgUnmatched.Rows[e.Row.Index].Cells["IC_GId"].Value);
                    NewICNId = Convert.ToString(dgUnmatched.Rows[e.Row.Index].Cells["NewICNId"].Value);

                    // Replaces the stored path with just the file name, for example C:\data\a.xls
                    // becomes a.xls, and commits it with Update. This changes only the bound copy,
                    // not Source.UnmatchedTable.
                    dgUnmatched.Rows[e.Row.Index].Cells["SourceFileName"].Value = Path.GetFileName(Convert.ToString(dgUnmatched.Rows[e.Row.Index].Cells["SourceFileName"].Value));
                    e.Row.Update();

                    // The first row seen for an IC_GId is recorded with its NewICNId and stays
                    // visible. A later row with the same IC_GId is hidden only when its NewICNId
                    // is nowhere in the map: rows (G1,N1),(G1,N2) hide the second, while
                    // (G1,N1),(G1,N1) keep both visible.
                    if (!UnmatchedIDS.ContainsKey(ICNId))
                    {
                        UnmatchedIDS.Add(ICNId, NewICNId);
                        e.Row.Hidden = false;
                    }
                    else
                    {
                        if (!UnmatchedIDS.ContainsValue(NewICNId))
                        {
                            e.Row.Hidden = true;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Use to change the color of Global Item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgMapped_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // Colours the Available_ and Unmatched_ cells of each display column separately,
                // each by its own prefixed global flag column.
                foreach (string strKey in Source.DisplayColumnsInfo.Keys)
                {
                    /// Set ForeColor for Available grid

                    SetGridGlobalItem(dgMapped, e.Row.Index, dgMapped.Columns["Available_" + Source.GlobalColumnName].Index,
                         dgMapped.Columns["Available_" + strKey].Index);

                    SetGridGlobalItem(dgMapped, e.Row.Index, dgMapped.Columns["Unmatched_" + Source.GlobalColumnName].Index,
                        dgMapped.Columns["Unmatched_" + strKey].Index);

                }
            }
            catch { }
        }

        /// <summary>
        /// Change the Fore color of the Global Item affected cell
        /// </summary>
        /// <param name="gridcontrol">grid</param>
        /// <param name="iRow">Row index</param>
        /// <param name="iGlobalItemCol">Global column index</param>
        /// <param name="iGlobalAffectedCol">Affected column index</param>
        private void SetGridGlobalItem(DIGridControl gridcontrol, int iRow, int iGlobalItemCol, int iGlobalAffectedCol)
        {
            // DBNull is checked first because Convert.ToBoolean throws on it. Any value that
            // converts to true, such as "True" or a nonzero number, colours the cell.
            if (gridcontrol.Rows[iRow].Cells[iGlobalItemCol].Value != DBNull.Value)
            {
                if (Convert.ToBoolean(gridcontrol.Rows[iRow].Cells[iGlobalItemCol].Value))
                {
                    gridcontrol.Rows[iRow].Cells[iGlobalAffectedCol].Appearance.ForeColor = CommonUtility.GlobalColor;
                }
            }
        }
        #endregion

        #region Resize

        /// <summary>
        /// set width for the mapped and unmatched main panels
        /// </summary>
        private void ResizePanels()
        {
            // Sets the mapped and unmatched panels to a third of the control's width; at the
            // initial size of 695 that is 231. It runs only from the Load handler.
            int IWidth = 0;
            // To set the main panels width to a third of the control
            IWidth = this.Width / 3;



            rtlPnlMappedValuesMain.Width = IWidth;

            rtlPnlUnmatchedMain.Width = IWidth;

        }

        #endregion

        #region RTL Control Special Settings
        /// <summary>
        /// To set RTL for all the controls in user control
        /// </summary>
        private void SetToRTL()
        {
            try
            {
                _RTL = GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.IsRTL;

                if (_RTL)
                {
                    // Mirroring is applied once per instance. Later calls from
                    // ApplyLanguageSettings or IsRTL skip it, and nothing here reverses it.
                    if (!IsConvertedIntoRTL)
                    {
                        // For setting property of RTL Control
                        rtlPnlUnmatched1.Mirrored = true;
                        rtlPnlAvailable1.Mirrored = true;
                        rtlPnlMapped1.Mirrored = true;
                        rtlPnlUnmatched1.RightToLeft = RightToLeft.Yes;
                        rtlPnlAvailable1.RightToLeft = RightToLeft.Yes;
                        rtlPnlMapped1.RightToLeft = RightToLeft.Yes;

                        rtlPnlUnmatched3.Mirrored = true;
                        rtlPnlAvailable3.Mirrored = true;
                        rtlPnlMapped3.Mirrored = true;

                        rtlPnlUnmatched2.Mirrored = true;
                        rtlPnlAvailable2.Mirrored = true;
                        rtlPanel1.Mirrored = true;

                        IsConvertedIntoRTL = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go only to debug output, so a failure can leave some panels mirrored and
                // others not, with no message to the user.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
        #endregion

        #region Splitter Paint

        /// <summary>
        /// Paints the gradient effect on the splitter.
        /// </summary>
        /// <param name="sender">RTLSplitter</param>
        /// <param name="e">PaintEventArgs</param>
        private void rtlSplitter1_Paint(object sender, PaintEventArgs e)
        {
            // Both splitters use this handler; it paints through the sender, so each one gets the
            // BARS gradient.
            CommonUtility.SetControlGradientEffect(((Control)sender), CommonUtility.GRAD_EffectFor.BARS, e);
        }

        #endregion

        

        /// <summary>
        /// Resizes the panels and applies the language settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TemplateMappingControl_Load(object sender, EventArgs e)
        {
            ResizePanels();
            // ApplyLanguageSettings writes label texts without counts, replacing any counts
            // ShowCount wrote earlier; the next grid refresh adds them back.
            ApplyLanguageSettings();
        }

       #region External Exposures

        /// <summary>
        /// To apply Linguistic Changes
        /// </summary>
        public void ApplyLanguageSettings()
        {
            lblAvailable.Text = DILanguage.GetLanguageString("AVAILABLE");
            lblUnmatched.Text = DILanguage.GetLanguageString("DX_MERGETEMPLATE_UNMATCHED");
            lblMapped.Text = DILanguage.GetLanguageString("DX_STATA_MAPPED");


            // The buttons show localized names only as tooltips; their Text stays as set in
            // InitializeComponent.
            ToolTipObj.SetToolTip(btnImport, DILanguage.GetLanguageString("IMPORT"));
            ToolTipObj.SetToolTip(btnImportAll, DILanguage.GetLanguageString("DX_MERGETEMPLATE_IMPORTALL"));
            ToolTipObj.SetToolTip(btnMap, DILanguage.GetLanguageString("MAP"));
            ToolTipObj.SetToolTip(btnRemove, DILanguage.GetLanguageString("REMOVE"));

            SetToRTL();
        }

        #endregion

        #region External Declarations

        /// <summary>
        /// Sets whether the control is shown right to left
        /// </summary>
        public bool IsRTL
        {
            set
            {
                // Write-only. SetToRTL replaces the stored value with DILanguage.IsRTL before
                // using it.
                _RTL = value;
                SetToRTL();
            }
        }

        /// <summary>        
        /// Loads the Mapped Table with existing information 
        /// </summary>
        public MappedTableInfo MappedValuesTableInfo
        {
            get
            {
                // Reads Source each time, so ExportMappedValue and ImportMappedValue work on
                // Source's current mapped table.
                _MappedValuesTableInfo = Source.MappedTable;
                return _MappedValuesTableInfo;
            }
            set
            {
                // Updates both the cache and Source but rebinds no grid; ReloadAllGrids is needed
                // to show the new table.
                _MappedValuesTableInfo = value;
                Source.MappedTable = _MappedValuesTableInfo;
            }
        }

        public List<string> SourceTemplateFileWPath
        {
            get
            {
                return _SourceTemplateFileWPath;
            }
            set
            {
                _SourceTemplateFileWPath = value;
                // A null list is stored locally but not passed on, so Source keeps its previous
                // list. Setting a non-null list before any LoadMappingControl call throws, because
                // Source is still null.
                if (_SourceTemplateFileWPath != null)
                    Source.SourceFilesWPath = _SourceTemplateFileWPath;
            }
        }

        /// <summary>
        /// Delegate  event to cal progress bar increment method
        /// </summary>
        public event IncrementProgressBar ProgressBar_Increment
        {
            add
            {
                // Each accessor combines into or removes from the private handler field that the
                // Raise methods check. Removing a handler that was never added leaves the list
                // unchanged.
                ProgressBarIncrementHandler = (IncrementProgressBar)System.Delegate.Combine(ProgressBarIncrementHandler, value);
            }
            remove
            {
                ProgressBarIncrementHandler = (IncrementProgressBar)System.Delegate.Remove(ProgressBarIncrementHandler, value);
            }
        }

        /// <summary>
        ///  Delegate  event to cal progress bar Initialize method
        /// </summary>
        public event InitializeProgressBar ProgressBar_Initialize
        {
            add
            {
                ProgressBarInitializeHandler = (InitializeProgressBar)System.Delegate.Combine(ProgressBarInitializeHandler, value);
            }
            remove
            {
                ProgressBarInitializeHandler = (InitializeProgressBar)System.Delegate.Remove(ProgressBarInitializeHandler, value);
            }
        }

        /// <summary>
        /// Delegate  event to cal progress bar Close method
        /// </summary>
        public event CloseProgressBar ProgressBar_Close
        {
            add
            {
                ProgressBarCloseHandler = (CloseProgressBar)System.Delegate.Combine(ProgressBarCloseHandler, value);
            }
            remove
            {
                ProgressBarCloseHandler = (CloseProgressBar)System.Delegate.Remove(ProgressBarCloseHandler, value);
            }
        }

        /// <summary>
        /// Delegate  event raised when the selection changes
        /// </summary>
        public event SeletionChanged SelectionChangedEvent
        {
            add
            {
                // Raised by the Import, Import All, Map and Remove handlers; Remove raises it once
                // per removed row.
                SelectionChangedHandler = (SeletionChanged)System.Delegate.Combine(SelectionChangedHandler, value);
            }
            remove
            {
                SelectionChangedHandler = (SeletionChanged)System.Delegate.Remove(SelectionChangedHandler, value);
            }
        }

        #endregion

        /// <summary>
        /// Method to clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing; base.Dispose then disposes the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.rtlPanelMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPnlAvailableMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPnlAvailable2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.dgAvailable = new GaltaRio.UC.DI_UCGridControl.DIGridControl();
            this.rtlPnlAvailable1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.rtlPnlAvailable3 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnMap = new System.Windows.Forms.Button();
            this.rtlSplitter2 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.rtlPnlMappedValuesMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPanel1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.dgMapped = new GaltaRio.UC.DI_UCGridControl.DIGridControl();
            this.rtlPnlMapped1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblMapped = new System.Windows.Forms.Label();
            this.rtlPnlMapped3 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnRemove = new System.Windows.Forms.Button();
            this.rtlSplitter1 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.rtlPnlUnmatchedMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPnlUnmatched2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.dgUnmatched = new GaltaRio.UC.DI_UCGridControl.DIGridControl();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.rtlPnlUnmatched1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblUnmatched = new System.Windows.Forms.Label();
            this.rtlPnlUnmatched3 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnImportAll = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.rtlPanelMain.SuspendLayout();
            this.rtlPnlAvailableMain.SuspendLayout();
            this.rtlPnlAvailable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAvailable)).BeginInit();
            this.rtlPnlAvailable1.SuspendLayout();
            this.rtlPnlAvailable3.SuspendLayout();
            this.rtlPnlMappedValuesMain.SuspendLayout();
            this.rtlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMapped)).BeginInit();
            this.rtlPnlMapped1.SuspendLayout();
            this.rtlPnlMapped3.SuspendLayout();
            this.rtlPnlUnmatchedMain.SuspendLayout();
            this.rtlPnlUnmatched2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnmatched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.rtlPnlUnmatched1.SuspendLayout();
            this.rtlPnlUnmatched3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtlPanelMain
            // 
            this.rtlPanelMain.Controls.Add(this.rtlPnlAvailableMain);
            this.rtlPanelMain.Controls.Add(this.rtlSplitter2);
            this.rtlPanelMain.Controls.Add(this.rtlPnlMappedValuesMain);
            this.rtlPanelMain.Controls.Add(this.rtlSplitter1);
            this.rtlPanelMain.Controls.Add(this.rtlPnlUnmatchedMain);
            this.rtlPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPanelMain.Location = new System.Drawing.Point(0, 0);
            this.rtlPanelMain.Name = "rtlPanelMain";
            this.rtlPanelMain.Size = new System.Drawing.Size(695, 643);
            this.rtlPanelMain.TabIndex = 0;
            // 
            // rtlPnlAvailableMain
            // 
            this.rtlPnlAvailableMain.Controls.Add(this.rtlPnlAvailable2);
            this.rtlPnlAvailableMain.Controls.Add(this.rtlPnlAvailable1);
            this.rtlPnlAvailableMain.Controls.Add(this.rtlPnlAvailable3);
            this.rtlPnlAvailableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlAvailableMain.Location = new System.Drawing.Point(0, 188);
            this.rtlPnlAvailableMain.Name = "rtlPnlAvailableMain";
            this.rtlPnlAvailableMain.Size = new System.Drawing.Size(695, 251);
            this.rtlPnlAvailableMain.TabIndex = 2;
            // 
            // rtlPnlAvailable2
            // 
            this.rtlPnlAvailable2.Controls.Add(this.dgAvailable);
            this.rtlPnlAvailable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlAvailable2.Location = new System.Drawing.Point(0, 25);
            this.rtlPnlAvailable2.Name = "rtlPnlAvailable2";
            this.rtlPnlAvailable2.Size = new System.Drawing.Size(695, 195);
            this.rtlPnlAvailable2.TabIndex = 1;
            // 
            // dgAvailable
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgAvailable.DisplayLayout.Appearance = appearance1;
            this.dgAvailable.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.dgAvailable.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgAvailable.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgAvailable.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgAvailable.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.dgAvailable.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgAvailable.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgAvailable.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.dgAvailable.DisplayLayout.MaxColScrollRegions = 1;
            this.dgAvailable.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgAvailable.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgAvailable.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.dgAvailable.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgAvailable.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgAvailable.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgAvailable.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.dgAvailable.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgAvailable.DisplayLayout.Override.CellAppearance = appearance10;
            this.dgAvailable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgAvailable.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.dgAvailable.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.dgAvailable.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Left;
            this.dgAvailable.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.dgAvailable.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgAvailable.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.dgAvailable.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.LightGray;
            this.dgAvailable.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.dgAvailable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dgAvailable.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.dgAvailable.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance15.BackColor = System.Drawing.Color.LightGray;
            this.dgAvailable.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgAvailable.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.dgAvailable.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgAvailable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgAvailable.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAvailable.Location = new System.Drawing.Point(0, 0);
            this.dgAvailable.Name = "dgAvailable";
            this.dgAvailable.Size = new System.Drawing.Size(695, 195);
            this.dgAvailable.TabIndex = 1;
            this.dgAvailable.Text = "diGridControl2";
            this.dgAvailable.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.dgAvailable.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgUnmatched_InitializeRow);
            this.dgAvailable.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.dgAvailable_BeforeCellActivate);
            // 
            // rtlPnlAvailable1
            // 
            this.rtlPnlAvailable1.Controls.Add(this.lblAvailable);
            this.rtlPnlAvailable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlAvailable1.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlAvailable1.Name = "rtlPnlAvailable1";
            this.rtlPnlAvailable1.Size = new System.Drawing.Size(695, 25);
            this.rtlPnlAvailable1.TabIndex = 0;
            // 
            // lblAvailable
            // 
            this.lblAvailable.AutoSize = true;
            this.lblAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailable.Location = new System.Drawing.Point(5, 7);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(67, 13);
            this.lblAvailable.TabIndex = 1;
            this.lblAvailable.Text = "#Available";
            // 
            // rtlPnlAvailable3
            // 
            this.rtlPnlAvailable3.Controls.Add(this.btnMap);
            this.rtlPnlAvailable3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlPnlAvailable3.Location = new System.Drawing.Point(0, 220);
            this.rtlPnlAvailable3.Name = "rtlPnlAvailable3";
            this.rtlPnlAvailable3.Size = new System.Drawing.Size(695, 31);
            this.rtlPnlAvailable3.TabIndex = 2;
            // 
            // btnMap
            // 
            this.btnMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMap.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMap.Location = new System.Drawing.Point(610, 5);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(75, 23);
            this.btnMap.TabIndex = 1;
            this.btnMap.Text = "Map";
            this.btnMap.UseVisualStyleBackColor = true;
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // rtlSplitter2
            // 
            this.rtlSplitter2.BackColor = System.Drawing.Color.LightGray;
            this.rtlSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlSplitter2.Location = new System.Drawing.Point(0, 439);
            this.rtlSplitter2.Name = "rtlSplitter2";
            this.rtlSplitter2.Size = new System.Drawing.Size(695, 3);
            this.rtlSplitter2.TabIndex = 3;
            this.rtlSplitter2.TabStop = false;
            this.rtlSplitter2.Paint += new System.Windows.Forms.PaintEventHandler(this.rtlSplitter1_Paint);
            // 
            // rtlPnlMappedValuesMain
            // 
            this.rtlPnlMappedValuesMain.Controls.Add(this.rtlPanel1);
            this.rtlPnlMappedValuesMain.Controls.Add(this.rtlPnlMapped1);
            this.rtlPnlMappedValuesMain.Controls.Add(this.rtlPnlMapped3);
            this.rtlPnlMappedValuesMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlPnlMappedValuesMain.Location = new System.Drawing.Point(0, 442);
            this.rtlPnlMappedValuesMain.Name = "rtlPnlMappedValuesMain";
            this.rtlPnlMappedValuesMain.Size = new System.Drawing.Size(695, 201);
            this.rtlPnlMappedValuesMain.TabIndex = 4;
            // 
            // rtlPanel1
            // 
            this.rtlPanel1.Controls.Add(this.dgMapped);
            this.rtlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPanel1.Location = new System.Drawing.Point(0, 25);
            this.rtlPanel1.Name = "rtlPanel1";
            this.rtlPanel1.Size = new System.Drawing.Size(695, 145);
            this.rtlPanel1.TabIndex = 1;
            // 
            // dgMapped
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgMapped.DisplayLayout.Appearance = appearance17;
            this.dgMapped.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.dgMapped.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgMapped.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.dgMapped.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgMapped.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.dgMapped.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgMapped.DisplayLayout.GroupByBox.Hidden = true;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgMapped.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.dgMapped.DisplayLayout.MaxColScrollRegions = 1;
            this.dgMapped.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgMapped.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgMapped.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.dgMapped.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgMapped.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgMapped.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgMapped.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.dgMapped.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgMapped.DisplayLayout.Override.CellAppearance = appearance24;
            this.dgMapped.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgMapped.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.dgMapped.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.dgMapped.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlign = Infragistics.Win.HAlign.Left;
            this.dgMapped.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.dgMapped.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgMapped.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.dgMapped.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.LightGray;
            this.dgMapped.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.dgMapped.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dgMapped.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.dgMapped.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance29.BackColor = System.Drawing.Color.LightGray;
            this.dgMapped.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgMapped.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.dgMapped.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgMapped.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgMapped.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgMapped.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMapped.Location = new System.Drawing.Point(0, 0);
            this.dgMapped.Name = "dgMapped";
            this.dgMapped.Size = new System.Drawing.Size(695, 145);
            this.dgMapped.TabIndex = 1;
            this.dgMapped.Text = "diGridControl3";
            this.dgMapped.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.dgMapped.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgMapped_InitializeRow);
            // 
            // rtlPnlMapped1
            // 
            this.rtlPnlMapped1.Controls.Add(this.lblMapped);
            this.rtlPnlMapped1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlMapped1.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlMapped1.Name = "rtlPnlMapped1";
            this.rtlPnlMapped1.Size = new System.Drawing.Size(695, 25);
            this.rtlPnlMapped1.TabIndex = 0;
            // 
            // lblMapped
            // 
            this.lblMapped.AutoSize = true;
            this.lblMapped.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMapped.Location = new System.Drawing.Point(5, 7);
            this.lblMapped.Name = "lblMapped";
            this.lblMapped.Size = new System.Drawing.Size(60, 13);
            this.lblMapped.TabIndex = 1;
            this.lblMapped.Text = "#Mapped";
            // 
            // rtlPnlMapped3
            // 
            this.rtlPnlMapped3.Controls.Add(this.btnRemove);
            this.rtlPnlMapped3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlPnlMapped3.Location = new System.Drawing.Point(0, 170);
            this.rtlPnlMapped3.Name = "rtlPnlMapped3";
            this.rtlPnlMapped3.Size = new System.Drawing.Size(695, 31);
            this.rtlPnlMapped3.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRemove.Location = new System.Drawing.Point(610, 5);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // rtlSplitter1
            // 
            this.rtlSplitter1.BackColor = System.Drawing.Color.LightGray;
            this.rtlSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlSplitter1.Location = new System.Drawing.Point(0, 185);
            this.rtlSplitter1.Name = "rtlSplitter1";
            this.rtlSplitter1.Size = new System.Drawing.Size(695, 3);
            this.rtlSplitter1.TabIndex = 1;
            this.rtlSplitter1.TabStop = false;
            this.rtlSplitter1.Paint += new System.Windows.Forms.PaintEventHandler(this.rtlSplitter1_Paint);
            // 
            // rtlPnlUnmatchedMain
            // 
            this.rtlPnlUnmatchedMain.Controls.Add(this.rtlPnlUnmatched2);
            this.rtlPnlUnmatchedMain.Controls.Add(this.rtlPnlUnmatched1);
            this.rtlPnlUnmatchedMain.Controls.Add(this.rtlPnlUnmatched3);
            this.rtlPnlUnmatchedMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlUnmatchedMain.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlUnmatchedMain.Name = "rtlPnlUnmatchedMain";
            this.rtlPnlUnmatchedMain.Size = new System.Drawing.Size(695, 185);
            this.rtlPnlUnmatchedMain.TabIndex = 0;
            // 
            // rtlPnlUnmatched2
            // 
            this.rtlPnlUnmatched2.Controls.Add(this.dgUnmatched);
            this.rtlPnlUnmatched2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlUnmatched2.Location = new System.Drawing.Point(0, 25);
            this.rtlPnlUnmatched2.Name = "rtlPnlUnmatched2";
            this.rtlPnlUnmatched2.Size = new System.Drawing.Size(695, 129);
            this.rtlPnlUnmatched2.TabIndex = 1;
            // 
            // dgUnmatched
            // 
            this.dgUnmatched.DataSource = this.ultraDataSource1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgUnmatched.DisplayLayout.Appearance = appearance31;
            this.dgUnmatched.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.dgUnmatched.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgUnmatched.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.dgUnmatched.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgUnmatched.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.dgUnmatched.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgUnmatched.DisplayLayout.GroupByBox.Hidden = true;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgUnmatched.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.dgUnmatched.DisplayLayout.MaxColScrollRegions = 1;
            this.dgUnmatched.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgUnmatched.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgUnmatched.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.dgUnmatched.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.dgUnmatched.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.dgUnmatched.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dashed;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.dgUnmatched.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgUnmatched.DisplayLayout.Override.CellAppearance = appearance38;
            this.dgUnmatched.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgUnmatched.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.dgUnmatched.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.dgUnmatched.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            appearance40.TextHAlign = Infragistics.Win.HAlign.Left;
            this.dgUnmatched.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.dgUnmatched.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgUnmatched.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.dgUnmatched.DisplayLayout.Override.RowAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.LightGray;
            this.dgUnmatched.DisplayLayout.Override.RowSelectorAppearance = appearance42;
            this.dgUnmatched.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.dgUnmatched.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.dgUnmatched.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance43.BackColor = System.Drawing.Color.LightGray;
            this.dgUnmatched.DisplayLayout.Override.SelectedRowAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgUnmatched.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.dgUnmatched.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgUnmatched.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgUnmatched.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgUnmatched.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnmatched.Location = new System.Drawing.Point(0, 0);
            this.dgUnmatched.Name = "dgUnmatched";
            this.dgUnmatched.Size = new System.Drawing.Size(695, 129);
            this.dgUnmatched.TabIndex = 0;
            this.dgUnmatched.Text = "diGridControl1";
            this.dgUnmatched.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.dgUnmatched.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.dgUnmatched_InitializeRow);
            this.dgUnmatched.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.dgUnmatched_BeforeCellActivate);
            // 
            // rtlPnlUnmatched1
            // 
            this.rtlPnlUnmatched1.Controls.Add(this.lblUnmatched);
            this.rtlPnlUnmatched1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlUnmatched1.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlUnmatched1.Name = "rtlPnlUnmatched1";
            this.rtlPnlUnmatched1.Size = new System.Drawing.Size(695, 25);
            this.rtlPnlUnmatched1.TabIndex = 0;
            // 
            // lblUnmatched
            // 
            this.lblUnmatched.AutoSize = true;
            this.lblUnmatched.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnmatched.Location = new System.Drawing.Point(5, 7);
            this.lblUnmatched.Name = "lblUnmatched";
            this.lblUnmatched.Size = new System.Drawing.Size(79, 13);
            this.lblUnmatched.TabIndex = 0;
            this.lblUnmatched.Text = "#Unmatched";
            // 
            // rtlPnlUnmatched3
            // 
            this.rtlPnlUnmatched3.Controls.Add(this.btnImportAll);
            this.rtlPnlUnmatched3.Controls.Add(this.btnImport);
            this.rtlPnlUnmatched3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlPnlUnmatched3.Location = new System.Drawing.Point(0, 154);
            this.rtlPnlUnmatched3.Name = "rtlPnlUnmatched3";
            this.rtlPnlUnmatched3.Size = new System.Drawing.Size(695, 31);
            this.rtlPnlUnmatched3.TabIndex = 2;
            // 
            // btnImportAll
            // 
            this.btnImportAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnImportAll.Location = new System.Drawing.Point(610, 5);
            this.btnImportAll.Name = "btnImportAll";
            this.btnImportAll.Size = new System.Drawing.Size(75, 23);
            this.btnImportAll.TabIndex = 1;
            this.btnImportAll.Text = "Import All";
            this.btnImportAll.UseVisualStyleBackColor = true;
            this.btnImportAll.Click += new System.EventHandler(this.btnImportAll_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnImport.Location = new System.Drawing.Point(527, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // TemplateMappingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.rtlPanelMain);
            this.Name = "TemplateMappingControl";
            this.Size = new System.Drawing.Size(695, 643);
            this.Load += new System.EventHandler(this.TemplateMappingControl_Load);
            this.rtlPanelMain.ResumeLayout(false);
            this.rtlPnlAvailableMain.ResumeLayout(false);
            this.rtlPnlAvailable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAvailable)).EndInit();
            this.rtlPnlAvailable1.ResumeLayout(false);
            this.rtlPnlAvailable1.PerformLayout();
            this.rtlPnlAvailable3.ResumeLayout(false);
            this.rtlPnlMappedValuesMain.ResumeLayout(false);
            this.rtlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMapped)).EndInit();
            this.rtlPnlMapped1.ResumeLayout(false);
            this.rtlPnlMapped1.PerformLayout();
            this.rtlPnlMapped3.ResumeLayout(false);
            this.rtlPnlUnmatchedMain.ResumeLayout(false);
            this.rtlPnlUnmatched2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgUnmatched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.rtlPnlUnmatched1.ResumeLayout(false);
            this.rtlPnlUnmatched1.PerformLayout();
            this.rtlPnlUnmatched3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
