/*
 * Shows a small preview of a graph and lets the user switch the chart type, open the graph in full
 * mode or save it. A preview is started in one of three ways: from a data view, built on a worker
 * thread by InitializeGraph; from a saved presentation file, read on another worker by
 * InitializeGraphFromXml; or from a GraphPresentation handed in directly. Each way ends in
 * SetGraphImage, on the UI thread. With Excel in use, SetGraphImage writes a workbook under
 * TempFolder and leaves its name in TempExcelFileName; timerToolbar_Tick then loads the image and
 * moves the name into _ExcelFilePath, which later chart type changes, resize redraws and Save As
 * work on. _Graph, _GraphExcel, _ChartType, the two file name fields and the flags
 * IsPreviewGenerated, GraphTypeChange and CreateImageonResize are shared by all of these paths.
 * LoadGraphPreviewControl supplies the temp folder, record limit, format and gallery paths and
 * thumbnail size that the later calls read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.DBBuild;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Table;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibExcel;
using System.IO;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Graph;
using GaltaRio.UC.DI_UCRTLControl;
using System.Globalization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common;
using System.Threading;
using System.Runtime.InteropServices;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;
using GaltaRio.UC.Common;
using XlChartType = Microsoft.Office.Interop.Excel.XlChartType;

namespace GaltaRio.UC.DI_UCGraphPreviewControl
{
    public class GraphPreviewControl : UserControl, ILanguage
    {
        #region "Declaration"
        
        /// <summary>
        /// Source data of the graph. Its PresentationRecordCount is compared with GraphPreviewLimit
        /// before any drawing. When it is null, the chart type buttons and the timer's Excel image
        /// load do nothing.
        /// </summary>
        private DIDataView DIDataView;
        /// <summary>
        /// Connection and queries handed to a new GraphPresentation in InitializeGraph and used
        /// when Save As refreshes the selection ids. InitializeGraphFromXml rebuilds both from the
        /// stored preference.
        /// </summary>
        private DIConnection DBConnection;
        private DIQueries DBQueries;
        /// <summary>
        /// Preferences of the current graph. They give the default chart type, the metadata fields,
        /// and whether Excel renders the preview and is offered for saving.
        /// </summary>
        private UserPreference UserPreference;
        /// <summary>
        /// Folder that the relative workbook names in _ExcelFilePath and TempExcelFileName are
        /// combined with. Generated templates are also written here.
        /// </summary>
        private string TempFolder = string.Empty;
        /// <summary>
        /// Kept so that StartThread1 can abort a build that is still running before it starts a new
        /// one.
        /// </summary>
        Thread GraphPreviewThread1;
        /// <summary>
        /// True shows the title, clips the panel to rounded corners and shows the toolbar only
        /// while the mouse is over the control. False keeps the toolbar shown on every tick.
        /// </summary>
        private bool AutoHideToolbar = true;
        /// <summary>
        /// Record count above which no graph is drawn and the default panel is shown instead. For
        /// example, 150 records with the default limit of 100 go to ResetPreview.
        /// </summary>
        private int GraphPreviewLimit = 100;
        private string FormatFolderPath = string.Empty;
        private string GalleryDatabasePath = string.Empty;
        /// <summary>
        /// Pixel size of the images written by Save As, both PNG or JPEG exports and the JPEG
        /// thumbnail that is written beside a saved workbook.
        /// </summary>
        private Size ThumbnailImageSize = new Size(350, 350);
        Thread GraphPreviewThread2 = null;
        Thread GraphPreviewThread3 = null;
        /// <summary>
        /// Held by the builds of threads 1 and 2, so a build from a data view and a load from a
        /// file never run at the same time.
        /// </summary>
        private readonly object GraphPreviewLock = new object();
        /// <summary>
        /// Set by the mouse handlers and read by the timer: ToolbarVisible means the mouse moved
        /// over the control, MouseLeft means it left.
        /// </summary>
        private bool ToolbarVisible = false;
        private bool MouseLeft = false;
        /// <summary>
        /// Gates the Clicked event, full mode and Save As. It is false while a build runs and set
        /// true when a build finishes or a reset ends it.
        /// </summary>
        private bool IsPreviewGenerated = false;
        private bool IsPreviewImageRegenerated = false;
        /// <summary>
        /// Chooses between the Excel workbook path and the DrawInfragisiticImage path. It is
        /// reloaded from UserPreference.General.ShowExcel whenever a graph is supplied or loaded.
        /// </summary>
        private bool ShowExcel = true;
        /// <summary>
        /// Chart type that the preview is rendered with. It is mapped to an Excel chart type number
        /// through GraphPresentation.GetXlChartTypeFromSpreadsheetChartType.
        /// </summary>
        private SpreadsheetGear.Charts.ChartType _ChartType;
        private string _LastSavedPresentationLocation = string.Empty;
        /// <summary>
        /// Name, relative to TempFolder, of a workbook whose image is still to be loaded.
        /// timerToolbar_Tick consumes it.
        /// </summary>
        private string TempExcelFileName = string.Empty;
        private string _PreviewImageFilePath;
        private object TempExcelWorkBook = null;
        /// <summary>
        /// Set by a toolbar chart type click and by a resize redraw. SetGraphImage then re-types
        /// the workbook already in place instead of generating a new one, and clears the flag when
        /// it ends.
        /// </summary>
        private bool GraphTypeChange = false;
        /// <summary>
        /// False until SetGraphImage has run once after LoadGraphPreviewControl, so a resize before
        /// the first preview starts no redraw.
        /// </summary>
        private bool CreateImageonResize = false;
        /// <summary>
        /// Lets ChangeToolbarChartType set the chart type buttons without SetChartType writing the
        /// type back into _Graph.
        /// </summary>
        private bool IsSetChartType = true;
        /// <summary>
        /// Set when pie is chosen. A later switch back to column or bar re-applies the series
        /// colours and clears it.
        /// </summary>
        private bool IsPieChart = false;
        /// <summary>
        /// Name, relative to TempFolder, of the current graph workbook. After
        /// SetGraphPreview(string) it holds the presentation path instead, until
        /// InitializeGraphFromXml reads it.
        /// </summary>
        string _ExcelFilePath = string.Empty;
        private string _TemplateFilePath = string.Empty;
        bool _ReDrawOnResize = true;
        /// <summary>
        /// Excel wrapper that every workbook call goes through. It is set through GraphExcel or,
        /// when Excel is in use, from clsExcel.GetInstance.
        /// </summary>
        private clsExcel _GraphExcel;
        private GraphPresentation _Graph;
        /// <summary>
        /// Folder searched for the chart template file Chart.crtx.
        /// </summary>
        private string _ExcelTemplateFolder;
        private bool _DisplaySaveButton = true;
        private ClickedDelegate _Clicked;
        private ClickedDelegate _FullModeClicked;
        private PreviewGeneratedDelegate _PreviewGenerated;
        private ChartTypeChangedDelegate _ChartTypeChanged;

        #endregion
        /// <summary>
        /// Starting folder of the Save As dialog. It is updated to the chosen folder after each
        /// confirmed save.
        /// </summary>
        public string LastSavedPresentationLocation
        {
            get { return _LastSavedPresentationLocation; }
            set { _LastSavedPresentationLocation = value; }
        }
        public SpreadsheetGear.Charts.ChartType ChartType
        {
            get { return _ChartType; }
            // Checks only the button that matches the new type; any type other than the four
            // leaves all buttons unchecked. SetChartType then reads the buttons back into _Graph,
            // unless IsSetChartType is false.
            set
            {
                _ChartType = value;
                toolStripButtonColumn.Checked = false;
                toolStripButtonBar.Checked = false;
                toolStripButtonLine.Checked = false;
                toolStripButtonPie.Checked = false;
                switch (_ChartType)
                {
                    case SpreadsheetGear.Charts.ChartType.Column:
                        toolStripButtonColumn.Checked = true;
                        break;
                    case SpreadsheetGear.Charts.ChartType.Bar:
                        toolStripButtonBar.Checked = true;
                        break;
                    case SpreadsheetGear.Charts.ChartType.Line:
                        toolStripButtonLine.Checked = true;
                        break;
                    case SpreadsheetGear.Charts.ChartType.Pie:
                        toolStripButtonPie.Checked = true;
                        break;
                }
                if (IsSetChartType)
                {
                    SetChartType();
                }
            }
        }
        #region Intialize
        /// <summary>
        /// Applies the rounded clipping at once, because AutoHideToolbar starts true. The tooltips
        /// come from the current language settings.
        /// </summary>
        public GraphPreviewControl()
        {
            InitializeComponent();
            this.picGraph.SizeMode = PictureBoxSizeMode.CenterImage;
            this.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyle.None;
            this.pnlMain.BackColor = this.BackColor;
            ResizeControl();
            // Cross-thread checks are switched off process-wide. The preview is built on
            // background threads (StartThread1/2/3), which hand what they do to the controls and
            // the graph workbook to the UI thread (OnUIThread).
            CheckForIllegalCrossThreadCalls = false;
            ApplyLanguageSettings();
        }
        /// <summary>
        /// Shows an image that already exists on disk, without building a preview. A missing file
        /// leaves the current image in place, and a file that can't be read is ignored. A non-empty
        /// path also enables the Clicked event before any preview is generated.
        /// </summary>
        public string PreviewImageFilePath
        {
            set 
            {
                _PreviewImageFilePath = value;
                try
                {
                    if (File.Exists(value))
                    {
                        picGraph.Image = Image.FromFile(value);
                    }
                    IsPreviewImageRegenerated = false;
                }
                catch 
                { 
                
                }
            }
        }

        /// <summary>
        /// The Excel wrapper that workbook operations use. Setting it does not redraw anything.
        /// </summary>
        public clsExcel GraphExcel
        {
            get { return _GraphExcel; }
            set { _GraphExcel = value; }
        }

        /// <summary>
        /// Read-only view of the same graph that Graph exposes.
        /// </summary>
        public GraphPresentation GraphPresentation
        {
            get { return _Graph; }
        }

        /// <summary>
        /// Table title of the current graph, as shown in the label. It is empty after ResetPreview
        /// or Clear.
        /// </summary>
        public string Title
        {
            get
            {
                return lblTitle.Text;
            }
        }

        /// <summary>
        /// A non-empty value sets the toolbar to the user's preferred chart type and reopens that
        /// workbook in Excel. The name is then moved to TempExcelFileName and _ExcelFilePath is
        /// cleared, so the next timer tick loads its image and puts the name back. If the reopen
        /// fails, the moves are skipped and the name stays in _ExcelFilePath.
        /// </summary>
        public string ExcelFilePath
        {
            get { return _ExcelFilePath; }
            set 
            {
                _ExcelFilePath = value;
                if (!string.IsNullOrEmpty(_ExcelFilePath))
                {
                    // The interop calls run under en-US whatever the user's culture is. The
                    // previous culture is restored in finally, even when the open fails.
                    CultureInfo CulInf = System.Threading.Thread.CurrentThread.CurrentCulture;
                    try
                    {
                        System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                        ChangeToolbarChartType();
                        if (_GraphExcel != null)
                        {
                            _GraphExcel.CloseWorkbook();

                            object oMissing = System.Reflection.Missing.Value;

                            // The name is combined with TempFolder. An absolute path is used as it
                            // is, because Path.Combine returns its second argument when that
                            // argument is rooted.
                            _GraphExcel.ExcelApp.Workbooks.Open(Path.Combine(TempFolder, _ExcelFilePath)
                                , oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                        }
                        TempExcelFileName = _ExcelFilePath;
                        _ExcelFilePath = string.Empty;
                    }
                    catch (Exception) { }
                    finally { System.Threading.Thread.CurrentThread.CurrentCulture = CulInf; }
                }
            }
        }
        /// <summary>
        /// Setting the graph does not redraw it. SetGraphPreview(GraphPresentation) is the call
        /// that also builds the image.
        /// </summary>
        public GraphPresentation Graph
        {
            get { return _Graph; }
            set { _Graph = value; }
        }

        /// <summary>
        /// False stops a resize from starting the redraw thread. The layout is still adjusted.
        /// </summary>
        public bool ReDrawOnResize
        {
            set { _ReDrawOnResize = value; }
        }

        /// <summary>
        /// Only the directory of this path is kept. When a graph is supplied or loaded, the file
        /// name is replaced: for example Templates\x.xls becomes Templates\GraphExcelTemplate.xls,
        /// or Templates\GraphNonExcelTemplate.xls without Excel.
        /// </summary>
        public string TemplateFilePath
        {
            set { _TemplateFilePath = value; }
        }

        /// <summary>
        /// Replaced by DICommon.GetTemplatePath whenever a graph is supplied or loaded with Excel
        /// in use.
        /// </summary>
        public string ExcelTemplateFolder
        {
            set { _ExcelTemplateFolder = value; }
        }
        #endregion
        #region Event
        /// <summary>
        /// Display Save Button for the Graph Preview
        /// </summary>
        public bool DisplaySaveButton
        {
            get { return _DisplaySaveButton; }
            set 
            { 
                // The value is applied now, and again when an existing workbook is re-typed.
                // ResetPreview, LoadGraphPreviewControl and the graph build set the button's
                // visibility on their own.
                _DisplaySaveButton = value;
                this.toolStripButtonSaveAs.Visible = _DisplaySaveButton;
            }
        }

        /// <summary>
        /// Raised from a click or a double click on the preview picture, and only once a preview
        /// exists or an image path has been set.
        /// </summary>
        public event ClickedDelegate Clicked
        {
            add { _Clicked += value; }
            remove { _Clicked -= value; }
        }
        /// <summary>
        /// Raised by the full view button and by a click on the default image, through
        /// LaunchGraphWizard, and only after a preview has been generated.
        /// </summary>
        public event ClickedDelegate FullMode_Clicked
        {
            add { _FullModeClicked += value; }
            remove { _FullModeClicked -= value; }
        }
        /// <summary>
        /// Raised on the UI thread at the end of InitializeGraph, even when the limit was exceeded
        /// or the build failed. InitializeGraphFromXml raises it only after a successful build.
        /// </summary>
        public event PreviewGeneratedDelegate PreviewGenerated
        {
            add { _PreviewGenerated += value; }
            remove { _PreviewGenerated -= value; }
        }
        private void picGraph_Click(object sender, EventArgs e)
        {
            if (_Clicked != null && (IsPreviewGenerated || !string.IsNullOrEmpty(_PreviewImageFilePath)))
            {
                _Clicked(this);
            }
        }
        /// <summary>
        /// Raised by SetChartType with the type that has just been written into the graph.
        /// </summary>
        public event ChartTypeChangedDelegate ChartTypeChanged
        {
            add { _ChartTypeChanged += value; }
            remove { _ChartTypeChanged -= value; }
        }
        #endregion

        #region"userDefined Functions"
        /// <summary>
        /// Must set TempFolder and the limits before a preview is requested. With the title shown,
        /// the picture sits 5 px below it and fills the rest of the panel less 10 px: a 290 px
        /// panel whose title ends at 17 gives top 22 and height 263. Without the title, the picture
        /// fills the panel less 4 px and the rounded clipping is removed.
        /// </summary>
        public void LoadGraphPreviewControl(string tempFolder, bool autoHideToolbar, int graphPreviewLimit, string formatFolderPath, string galleryDatabasePath, Size thumbnailImageSize, bool showExcel)
        {
            TempFolder = tempFolder;
            AutoHideToolbar = autoHideToolbar;
            if (AutoHideToolbar)
            {
                lblTitle.Visible = true;
                picGraph.Top = lblTitle.Bottom + 5;
                picGraph.Height = this.pnlMain.Height - this.lblTitle.Bottom - 10;
            }
            else
            {
                lblTitle.Visible = false;
                picGraph.Top = 2;
                picGraph.Height = this.pnlMain.Height - 4;
                this.pnlMain.Region = null;
                this.picGraph.Region = null;
            }

            GraphPreviewLimit = graphPreviewLimit;
            FormatFolderPath = formatFolderPath;
            GalleryDatabasePath = galleryDatabasePath;
            ThumbnailImageSize = thumbnailImageSize;
            ShowExcel = showExcel;
            this.toolStripButtonSaveAs.Visible = showExcel;
            // Blocks resize redraws until the next SetGraphImage, so the new settings are not
            // drawn with an old graph.
            CreateImageonResize = false;
        }
        /// <summary>
        /// To set the Graph Preview
        /// </summary>
        /// <param name="DIdataView"></param>
        /// <param name="DBConnection"></param>
        /// <param name="DBQueries"></param>
        /// <param name="userPreference"></param>
        public void SetGraphPreview(DIDataView DIdataView, DIConnection DBConnection, DIQueries DBQueries, UserPreference userPreference)
        {
            // Clearing _Graph keeps resizes from starting a redraw of the old graph while thread 1
            // builds the new one. The build then installs the new graph on the UI thread.
            IsPreviewGenerated = false;
            this.DIDataView = DIdataView;
            this.DBConnection = DBConnection;
            this.DBQueries = DBQueries;
            this.UserPreference = userPreference;
            _Graph = null;
            StartThread1();
        }

        /// <summary>
        /// Only the path is stored here. InitializeGraphFromXml reads and deserializes it on thread
        /// 2.
        /// </summary>
        public void SetGraphPreview(string presentationFilePath)
        {
            IsPreviewGenerated = false;
            _ExcelFilePath = presentationFilePath;
            StartThread2();
        }

        /// <summary>
        /// To set the Graph Preview
        /// </summary>
        /// <param name="graphPresentation"></param>
        public void SetGraphPreview(GraphPresentation graphPresentation)
        {
            try
            {
                // A null graph is ignored and the current preview is kept. Any failure further
                // down leaves whatever setup was done before it.
                if (graphPresentation != null)
                {
                    _Graph = graphPresentation;
                    DIDataView = graphPresentation.TablePresentation.DIDataView;
                    UserPreference = graphPresentation.TablePresentation.UserPreference;
                    this.pnlDefault.Visible = false;
                    // The preference of the supplied graph decides between the Excel and the
                    // non-Excel rendering, and so which template is copied.
                    ShowExcel = UserPreference.General.ShowExcel;
                    
                    if (ShowExcel)
                    {

                        _GraphExcel = clsExcel.GetInstance();
                        _TemplateFilePath = Path.Combine(Path.GetDirectoryName(_TemplateFilePath), "GraphExcelTemplate.xls");
                        _ExcelTemplateFolder = DICommon.GetTemplatePath();
                    }
                    else
                    {
                        _TemplateFilePath = Path.Combine(Path.GetDirectoryName(_TemplateFilePath), "GraphNonExcelTemplate.xls");
                    }

                    lblTitle.Font = new Font("Arial", 7, FontStyle.Bold);
                    lblTitle.BackColor = Color.Transparent;
                    lblTitle.Width = pnlMain.Width - 8;
                    lblTitle.AutoSize = false;
                    lblTitle.AutoEllipsis = true;
                    lblTitle.Text = _Graph.TablePresentation.Title.ToString();
                    if (_Graph != null)
                    {
                        toolTip1.SetToolTip(lblTitle, _Graph.TablePresentation.Title.ToString());
                    }
                    // The toolbar and _ChartType follow the graph's own chart type, not the user's
                    // default type.
                    SetChartToolBar(_Graph.SpreadsheetGearChartType);
                    // Runs synchronously when called on the UI thread. From another thread it is
                    // posted there.
                    SetGraphImage();
                    
                }
            }
            catch
            {

            }
        }

        private void DrawExcelImage()
        {
            if (_GraphExcel != null)
            {
                if (DIDataView != null && DIDataView.PresentationRecordCount > GraphPreviewLimit)
                {
                    ResetPreview();
                }
                else
                {

                    clsExcel.InsertChart(ref _GraphExcel, System.IO.Path.Combine(TempFolder, _ExcelFilePath), GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_ChartType),
                    _Graph.TablePresentation.Title, _Graph.TablePresentation.Subtitle, 3, _Graph.TablePresentation.DataTableRowCount,
                    GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageString("GRAPH"), "");
                    toolStripButtonSaveAs.Visible = true;
                }
            }
        }
        /// <summary>
        /// Has an effect for the pie type only. Because i never advances, the loop adds Columns[0]
        /// to Rows as many times as there were columns at the start: three columns give three Add
        /// calls. Failures are swallowed.
        /// </summary>
        private void MovetoXaxis(int chartType)
        {
            try
            {
                if (chartType == Convert.ToInt32(XlChartType.xlPie))
                {
                    int Count = _Graph.TablePresentation.Fields.Columns.Count;
                    for (int i = 0; i < Count; )
                    {
                        _Graph.TablePresentation.Fields.Rows.Add(_Graph.TablePresentation.Fields.Columns[i]);
                        Count = Count - 1;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Builds or refreshes the preview image for the current _Graph and _ChartType. Three paths
        /// exist: with Excel, an existing workbook is re-typed in place when GraphTypeChange is set
        /// and the file is still present; otherwise a new workbook is generated from the template;
        /// without Excel the image is drawn through DrawInfragisiticImage. Called on worker threads
        /// too, it runs on the UI thread, so the controls and the shared workbook are worked on by
        /// one call at a time. IsPreviewGenerated is forced true in finally, whatever the outcome.
        /// </summary>
        public void SetGraphImage()
        {
            // Before the window handle exists, the work runs on the calling thread, since there is
            // nothing to post to.
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(SetGraphImage));
                return;
            }
            // The panel fills the width to the right of the toolbar. In a 394 by 297 control with
            // the toolbar ending at 32, the panel is 360 by 294 at left 32 and the picture is 357
            // wide.
            pnlMain.Width = this.Width - this.tsGraphPreview.Right - 2;
            pnlMain.Height = this.Height - 3;
            pnlMain.Left = this.tsGraphPreview.Right;
            picGraph.Width = this.pnlMain.Width - 3;
            IsPreviewGenerated = false;
            try
            {
                if (ShowExcel)
                {
                    if (_GraphExcel != null)
                    {
                        // A data view over the limit shows the default panel instead of a graph.
                        if (DIDataView != null && DIDataView.PresentationRecordCount > GraphPreviewLimit)
                        {
                            ResetPreview();
                        }
                        else
                        {
                        
                        // A pie with column fields moves them to the rows and clears the workbook
                        // name. The re-type branch below can then not be taken, and a fresh
                        // workbook is generated with the new layout.
                        if (GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_ChartType) == (int)XlChartType.xlPie && _Graph.TablePresentation.Fields.Columns.Count > 0)
                        {
                            MovetoXaxis((int)XlChartType.xlPie);
                            _ExcelFilePath = string.Empty;
                        }

                        // Re-typing in place needs all three: a name, the file still under
                        // TempFolder, and a pending type change from a toolbar click or a resize.
                        if (!string.IsNullOrEmpty(ExcelFilePath) && File.Exists(Path.Combine(TempFolder, ExcelFilePath)) && GraphTypeChange)
                        {
                            toolStripButtonSaveAs.Visible = _DisplaySaveButton;
                            CultureInfo CulInf = System.Threading.Thread.CurrentThread.CurrentCulture;
                            try
                            {
                                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                                try
                                {
                                    // The workbook currently open is closed first, so the one that
                                    // is then opened becomes the active workbook the chart calls
                                    // below work on.
                                    if (_GraphExcel != null && _GraphExcel.ExcelApp != null)
                                    {
                                        _GraphExcel.CloseWorkbook();
                                    }
                                    object oMissing = System.Reflection.Missing.Value;
                                    _GraphExcel.ExcelApp.Workbooks.Open(Path.Combine(TempFolder, ExcelFilePath)
                                        , oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                                    TempExcelWorkBook = _GraphExcel.ExcelApp.ActiveWorkbook;
                           
                                }
                                catch (Exception) { }
                                // Only the chart type of the active chart changes. Leaving pie for
                                // column or bar restores the series colours, a switch to line
                                // leaves IsPieChart set, and pie gets its slice colours.
                                switch (GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_ChartType))
                                {
                                    case (int)XlChartType.xlColumnClustered:
                                        _GraphExcel.ExcelApp.ActiveChart.ChartType = XlChartType.xlColumnClustered;
                                        if (IsPieChart)
                                        {
                                            clsExcel.SetSeriesColor(ref _GraphExcel);
                                            IsPieChart = false;
                                        }
                                        break;
                                    case (int)XlChartType.xlBarClustered:
                                        _GraphExcel.ExcelApp.ActiveChart.ChartType = XlChartType.xlBarClustered;
                                        if (IsPieChart)
                                        {
                                            clsExcel.SetSeriesColor(ref _GraphExcel);
                                            IsPieChart = false;
                                        }
                                        break;
                                    case (int)XlChartType.xlLine:
                                        _GraphExcel.ExcelApp.ActiveChart.ChartType = XlChartType.xlLine;
                                        break;
                                    case (int)XlChartType.xlPie:
                                        _GraphExcel.ExcelApp.ActiveChart.ChartType = XlChartType.xlPie;
                                        clsExcel.PieChartColor(ref _GraphExcel, (int)XlChartType.xlPie);
                                        break;

                                }
                                _GraphExcel.ExcelApp.ActiveWorkbook.Save();
                            }
                            catch (Exception) { }
                            finally { System.Threading.Thread.CurrentThread.CurrentCulture = CulInf; }
                            // Hands the re-typed workbook to the timer, which loads its image on
                            // the next tick.
                            TempExcelFileName = ExcelFilePath;
                        }
                        else
                        {
                            //This is to save the template the table properties
                            string tempTemplatePath = SaveTemplate();

                            //Create the table according to the template
                            tempTemplatePath = _Graph.TablePresentation.GeneratePresentation(TempFolder, Path.GetFileName(tempTemplatePath));
                            // SaveTemplate gives the full path of the fresh copy.
                            // GeneratePresentation returns the name, relative to TempFolder, of
                            // the file it wrote, and an empty result means no file and falls back
                            // to the default panel.
                            if (!string.IsNullOrEmpty(tempTemplatePath))
                            {
                                
                                //Load the dummy temaplate
                                CultureInfo CulInf = System.Threading.Thread.CurrentThread.CurrentCulture;
                                try
                                {
                                    // The chart template is applied before the culture switch;
                                    // only the range, legend and colour calls that follow run
                                    // under en-US.
                                    // A template that can't be applied leaves the chart as generated; its range,
                                    // legend and colours are still set below.
                                    try
                                    {
                                        clsExcel.LoadTemplate(ref _GraphExcel, Path.Combine(_ExcelTemplateFolder, "Chart.crtx"), Path.Combine(TempFolder, tempTemplatePath));
                                    }
                                    catch (Exception) { }

                                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                                    //Set value in newly created template
                                    clsExcel.DefineChartRange(ref _GraphExcel, System.IO.Path.Combine(TempFolder, tempTemplatePath), GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_ChartType),
                                                        _Graph.TablePresentation.Title, _Graph.TablePresentation.Subtitle,
                                                        Convert.ToInt16(XLMargin.Cl), _Graph.TablePresentation.DataTableRowCount,
                                                        DILanguage.GetLanguageString("GRAPH"), "");

                                    // Legend formatting is applied to every chart type. Pie then
                                    // gets slice colours, and the other types get legend colours.
                                    clsExcel.LegendFormatting(ref _GraphExcel,GraphPresentation);
                                    if (_ChartType == SpreadsheetGear.Charts.ChartType.Pie)
                                    {
                                        clsExcel.PieChartColor(ref _GraphExcel, GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_ChartType));
                                    }
                                    else
                                    {
                                        clsExcel.SetLegendColor(ref _GraphExcel, GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_ChartType));
                                    }
                                    //Onreceiving focus on the graph(where the graph is placed),graph gets highlighted
                                    _GraphExcel.SetFocusOnGraphWorksheet(_GraphExcel.ExcelApp.ActiveWorkbook.FullName);
                                    // The workbook is saved before its name is handed to the
                                    // timer, so the image the timer loads shows the formatted
                                    // chart.
                                    _GraphExcel.ExcelApp.ActiveWorkbook.Save();
                                    TempExcelWorkBook = _GraphExcel.ExcelApp.ActiveWorkbook;
                                    // Hands the new workbook to the timer. Its name then becomes
                                    // _ExcelFilePath for later re-types and for Save As.
                                    TempExcelFileName = tempTemplatePath;
                                    IsPreviewGenerated = true;
                                }
                                catch (Exception)
                                {
                                }
                                finally
                                {
                                    System.Threading.Thread.CurrentThread.CurrentCulture = CulInf;
                                }
                            }
                            else
                            {
                                ResetPreview();
                            }
                             
                        }
                        }
                    }
                }
                else
                {
                    // Without Excel the image is drawn at once, so the timer handoff is not used
                    // for drawing.
                    DrawInfragisiticImage(false);
                }
                // From here on a resize redraws, and the next redraw starts without a pending type
                // change.
                GraphTypeChange = false;
                CreateImageonResize = true;
            }
            catch (Exception ex)
            {
                // The same flags are set on failure, so a later resize still tries again.
                CreateImageonResize = true;
                GraphTypeChange = false;
                 System.Diagnostics.Debug.Print(ex.Message);
                
            }
            finally
            {
                IsPreviewGenerated = true;
            }
        }
        /// <summary>
        /// Prepares the graph for file output sized to the picture, 20 px shorter, without
        /// comments, footnotes, title rows or source. It copies the template into TempFolder under
        /// a name made of the date and time parts without separators or padding: month 3, day 7 and
        /// 9:05:02 give the year followed by 37952.xls. Failures are swallowed, and the path as far
        /// as it was built is returned, empty if the failure came before the name was made.
        /// </summary>
        private string SaveTemplate()
        {
            string retFilePath = string.Empty;
            try
            {
                // With Excel the open workbook is closed before the copy is made. Without Excel
                // the table is pointed at its first sheet.
                if (UserPreference.General.ShowExcel)
                {
                    _GraphExcel.CloseWorkbook();
                }
                else
                {
                    GraphPresentation.TablePresentation.XLSSheetIndex = 1;
                }
                GraphPresentation.Width = picGraph.Width;
                GraphPresentation.Height = picGraph.Height - 20;
                GraphPresentation.TablePresentation.TemplateStyle.Comments.Show = false;
                GraphPresentation.TablePresentation.TemplateStyle.Footnotes.Show = false;
                GraphPresentation.TablePresentation.HideTitleSubtitleRows = true;
                GraphPresentation.TablePresentation.ShowSource = false;
                GraphPresentation.TablePresentation.PresentationOutputType = PresentationOutputType.File;
                GraphPresentation.TablePresentation.PresentationType = Presentation.PresentationType.GraphPresentation;
                // The table is told which rendering is in use, so GeneratePresentation writes the
                // matching form.
                GraphPresentation.TablePresentation.ShowExcel = UserPreference.General.ShowExcel;
                retFilePath = (DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString()
                + DateTime.Now.TimeOfDay.Hours.ToString() + DateTime.Now.TimeOfDay.Minutes.ToString() + DateTime.Now.TimeOfDay.Seconds.ToString()
                + ".xls");

                retFilePath = Path.Combine(TempFolder, retFilePath);
                try
                {
                    // TempFolder is created when it is missing. A failure here surfaces at the
                    // copy below.
                    if (!Directory.Exists(Path.GetDirectoryName(retFilePath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(retFilePath));
                    }
                }
                catch (Exception) { }
                // The copy overwrites a file of the same name, which can happen when two copies
                // are made within the same second.
                File.Copy(_TemplateFilePath, retFilePath, true);
                if (UserPreference.General.ShowExcel)
                {
                    // A template that can't be saved throws; the workbook is closed all the same.
                    try
                    {
                        clsExcel.SaveTemplate(ref _GraphExcel, Path.Combine(_ExcelTemplateFolder, "Chart.crtx"), retFilePath);
                    }
                    finally
                    {
                        _GraphExcel.CloseWorkbook();
                    }
                }
            }
            catch (Exception) { }
            return retFilePath;
        }
        /// <summary>
        /// Non-Excel rendering. It sets the axis layout, copies a fresh template, makes that copy
        /// the current workbook and renders it into the picture. The parameter is not read. Over
        /// the limit, the default panel is shown instead.
        /// </summary>
        public void DrawInfragisiticImage(bool regenerateGraphSource)
        {
            if (DIDataView != null && DIDataView.PresentationRecordCount > GraphPreviewLimit)
            {
                ResetPreview();
            }
            else
            {

                try
                {
                    if (_Graph != null)
                    {
                        _Graph.Width = picGraph.Width;
                        _Graph.Height = picGraph.Height - 20;
                        // Bar and line get a 30 degree Y axis with a 10 px extent, widened to 70
                        // px when series labels are shown.
                        if (_Graph.SpreadsheetGearChartType == SpreadsheetGear.Charts.ChartType.Bar || _Graph.SpreadsheetGearChartType == SpreadsheetGear.Charts.ChartType.Line)
                        {
                            _Graph.GraphAppearence.YAxis.OrientationAngle = 30;
                            _Graph.GraphAppearence.YAxis.Extent = 10;
                            if (_Graph.GraphAppearence.XAxisSeriesLabel.Show)
                            { _Graph.GraphAppearence.YAxis.Extent = 70; }
                        }
                        else
                        {
                            // Other types set the X axis labels by row count: up to 15 rows flat
                            // with a 20 px extent, up to 25 at 45 degrees with 40 px, more at 90
                            // degrees with 60 px. For example, 20 rows give 45 degrees.
                            if (_Graph.TablePresentation.PresentationDataRowCount <= 15)
                            {
                                _Graph.GraphAppearence.XAxis.ShowLabel = true;
                                _Graph.GraphAppearence.XAxis.OrientationAngle = 0;
                                _Graph.GraphAppearence.XAxis.Extent = 20;
                            }
                            else if (_Graph.TablePresentation.PresentationDataRowCount <= 25)
                            {
                                _Graph.GraphAppearence.XAxis.ShowLabel = true;
                                _Graph.GraphAppearence.XAxis.OrientationAngle = 45;
                                _Graph.GraphAppearence.XAxis.Extent = 40;
                            }
                            else
                            {
                                _Graph.GraphAppearence.XAxis.ShowLabel = true;
                                _Graph.GraphAppearence.XAxis.OrientationAngle = 90;
                                _Graph.GraphAppearence.XAxis.Extent = 60;
                            }
                        }
                        string tempTemplatePath = SaveTemplate();

                        // The copy becomes the current workbook, so later toolbar clicks update
                        // this same file through UpdateChart.
                        _ExcelFilePath = Path.GetFileName(tempTemplatePath);

                        MovetoXaxis(GraphPresentation.GetXlChartTypeFromSpreadsheetChartType(_Graph.SpreadsheetGearChartType));

                        // The timer loads images only with Excel in use. Here it just moves this
                        // name into _ExcelFilePath, which already holds it.
                        TempExcelFileName = Path.GetFileName(tempTemplatePath);
                        picGraph.Image = _Graph.GenerateGraphImage(TempFolder, Path.GetFileName(tempTemplatePath));
                    }
                    else
                    {
                        // Without a graph the picture is blanked and the preview is marked as not
                        // generated. SetGraphImage's finally sets the flag true again.
                        picGraph.Image = null;
                        IsPreviewGenerated = false;
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                    picGraph.Image = null;
                }
            }
        }
        /// <summary>
        /// Redraws from an existing graph file at the current picture size. The toolbar uses it
        /// after UpdateChart without Excel. Exceptions are not caught here.
        /// </summary>
        public void DrawSpreadsheetGearImage(string graphFileWpath)
        {
            _Graph.Width = picGraph.Width;
            _Graph.Height = picGraph.Height - 20;
            picGraph.Image = _Graph.GenerateGraphImage(graphFileWpath);
        }
        /// <summary>
        /// With IsSetChartType false, the ChartType setter only moves the button checks and
        /// _ChartType to the user's preferred type. _Graph is not changed and ChartTypeChanged is
        /// not raised.
        /// </summary>
        public void ChangeToolbarChartType()
        {
            if (UserPreference != null)
            {
                IsSetChartType = false;
                ChartType = GraphPresentation.GetSpreadsheetChartTypeFromXlChartType(UserPreference.Chart.ChartType);
                IsSetChartType = true;
            }
        }
        /// <summary>
        /// Disposes the current image before it puts the loader resource in its place. Refresh
        /// paints the loader now rather than at the next paint message.
        /// </summary>
        public void ShowLoaderImage()
        {
            try
            {
                if (picGraph.Image != null)
                {
                    picGraph.Image.Dispose();
                }
                picGraph.Image = Resources1.loader;
            }
            catch (Exception)
            {
                picGraph.Image = null;
            }
            picGraph.Refresh();
        }
        /// <summary>
        /// Shows the default panel, centres its image and clears the title. It hides Save As and
        /// marks the preview as generated, so later builds and clicks are not held back.
        /// </summary>
        private void ResetPreview()
        {
            try
            {
                this.lblTitle.Text = string.Empty;
                this.pnlDefault.Visible = true;
                DefaultImageLocation();
                toolStripButtonSaveAs.Visible = false;
                IsPreviewGenerated = true;
            }
            catch (Exception)
            {
                picGraph.Image = null;
            }
            picGraph.Refresh();
        }
        /// <summary>
        /// Clearing DIDataView also turns off the chart type buttons and the timer's Excel image
        /// load until a new data view is set.
        /// </summary>
        public void ShowDummyImage()
        {
            ResetPreview();
            DIDataView = null;
            toolStripButtonSaveAs.Visible = false;
        }
        /// <summary>
        /// Unlike ResetPreview, it hides the default panel too, so the control is left blank.
        /// </summary>
        public void Clear()
        {
            lblTitle.Text = string.Empty;
            pnlDefault.Visible = false;
            toolStripButtonSaveAs.Visible = false;
            picGraph.Image = null;
            DIDataView = null;
        }
        /// <summary>
        /// Fills the toolbar and default image tooltips from language keys. A failure leaves the
        /// earlier texts in place.
        /// </summary>
        public void ApplyLanguageSettings()
        {
            try
            {
                toolStripButtonFullView.ToolTipText = DILanguage.GetLanguageString("CLICK_TO_ENLARGE");
                toolStripButtonColumn.ToolTipText = DILanguage.GetLanguageString("COLUMNCHART");
                toolStripButtonBar.ToolTipText = DILanguage.GetLanguageString("BARCHART");
                toolStripButtonPie.ToolTipText = DILanguage.GetLanguageString("PIECHART");
                toolStripButtonLine.ToolTipText = DILanguage.GetLanguageString("LINECHART");
                toolStripButtonSaveAs.ToolTipText = DILanguage.GetLanguageString("SAVEAS");
                toolTip1.SetToolTip(picGraphDefault, DILanguage.GetLanguageString("GRAPH"));
                toolTip1.ShowAlways = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region ButtonEvents
        /// <summary>
        /// The layout is always adjusted. A redraw starts only when redrawing on resize is on, a
        /// preview has been made and a graph exists. GraphTypeChange makes it re-open the existing
        /// workbook instead of generating a new one.
        /// </summary>
        private void GraphPreviewControl_Resize(object sender, EventArgs e)
        {
            ResizeControl();
            if (_ReDrawOnResize)
            {
                if (CreateImageonResize)
                {
                    GraphTypeChange = true;
                    if (_Graph != null)
                    {
                        StartThread3();
                    }
                }
            }
        }
        /// <summary>
        /// Stretches the current picture image to the picture's size through ScaleByPixels.
        /// </summary>
        private void ResizeExcelImage()
        {
            Image tempImage = picGraph.Image;
            ScaleByPixels(tempImage);
        }
        private void ResizeControl()
        {
            // Only the auto-hide layout is clipped. Otherwise the regions stay as
            // LoadGraphPreviewControl left them, which is null.
            if (AutoHideToolbar)
            {
                this.BackColor = Color.Transparent;
                // Clips the panel and picture to rounded rectangles with 30 by 25 px corners; the
                // panel region stops 4 px short of its bottom. Each handle is released once its
                // region is made from it.
                IntPtr hrgn = CreateRoundRectRgn(0, 0, pnlMain.Width, pnlMain.Height - 4, 30, 25);
                pnlMain.Region = Region.FromHrgn(hrgn);
                pnlMain.Region.ReleaseHrgn(hrgn);
                hrgn = CreateRoundRectRgn(1, 1, picGraph.Width, picGraph.Height, 30, 25);
                picGraph.Region = Region.FromHrgn(hrgn);
                picGraph.Region.ReleaseHrgn(hrgn);
                // The default image is centred again, since the panel that holds it may have
                // changed size.
                DefaultImageLocation();
            }
        }
        private void DefaultImageLocation()
        {
            // Centres the default image by its preferred size, using integer division. A 370 by
            // 290 panel and a 73 by 71 image give (148, 109).
            picGraphDefault.Location = new Point(Convert.ToInt32((pnlDefault.Width - this.picGraphDefault.PreferredSize.Width) / 2), Convert.ToInt32((pnlDefault.Height - this.picGraphDefault.PreferredSize.Height) / 2));
        }
        private static IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        )
        {
            // Made with System.Drawing: Gdi32 is not there under Mono, and a region's handle goes back
            // through Region.FromHrgn on both. The handle is a copy of the region (a GDI region on
            // Windows), which the caller releases with Region.ReleaseHrgn once FromHrgn has made its own.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The four quarter arcs run clockwise from the top-left corner, each in a corner box
            // the size of the ellipse: for a right edge of 370 and an ellipse 30 wide, the right
            // arcs start at x 340. CloseFigure joins the last arc back to the first, and the
            // path's straight lines fill the edges between them.
            path.AddArc(nLeftRect, nTopRect, nWidthEllipse, nHeightEllipse, 180, 90);
            path.AddArc(nRightRect - nWidthEllipse, nTopRect, nWidthEllipse, nHeightEllipse, 270, 90);
            path.AddArc(nRightRect - nWidthEllipse, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 0, 90);
            path.AddArc(nLeftRect, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 90, 90);
            path.CloseFigure();
            // The 1 by 1 bitmap only provides a Graphics for GetHrgn. Both are disposed when the
            // handle has been taken.
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                return (RoundRegion = new Region(path)).GetHrgn(graphics);
        }

        /// <summary>
        /// Holds the last region made on each thread. Each call replaces it.
        /// </summary>
        [ThreadStatic]
        private static Region RoundRegion;
        /// <summary>
        /// Runs every 200 ms on the UI thread. It shows or hides the toolbar from the mouse flags,
        /// and it completes a pending Excel preview: when SetGraphImage has left a file name in
        /// TempExcelFileName, the image is loaded here. The name is then moved into _ExcelFilePath
        /// and cleared, so each generated workbook is drawn once per tick cycle.
        /// </summary>
        private void timerToolbar_Tick(object sender, EventArgs e)
        {
            // A shown toolbar stays visible until a mouse leave sets MouseLeft. Clearing
            // ToolbarVisible makes only a new mouse move show it again.
            if (ToolbarVisible || !AutoHideToolbar)
            {
                ShowToolbar();
                ToolbarVisible = false;
            }
            else if (MouseLeft && AutoHideToolbar)
            {
                HideToolbar();
            }

            // The Excel image is loaded only with a pending name and a data view within the limit.
            // Over the limit or without Excel, the name is just moved below.
            if (ShowExcel && !string.IsNullOrEmpty(this.TempExcelFileName) && DIDataView != null && DIDataView.PresentationRecordCount <= GraphPreviewLimit)
            {
                System.Globalization.CultureInfo CulInf = System.Threading.Thread.CurrentThread.CurrentCulture;
                try
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                    // The timer is off while the image loads, so no other tick can start during
                    // the Excel call. LoadExcelImage catches its own failures, so the timer is
                    // turned back on.
                    timerToolbar.Enabled = false;
                    LoadExcelImage();
                    timerToolbar.Enabled = true;
                }
                catch (Exception) { }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = CulInf; }
            }
            // The name becomes the current workbook whether or not an image was loaded, and it is
            // cleared so the load happens once.
            if (!string.IsNullOrEmpty(TempExcelFileName.Trim()))
            {
                _ExcelFilePath = this.TempExcelFileName;
                this.TempExcelFileName = string.Empty;
            }
        }
        /// <summary>
        /// A grey panel behind the toolbar marks the control as active. Hiding the toolbar puts the
        /// control's own colour back.
        /// </summary>
        private void ShowToolbar()
        {
            this.pnlMain.BackColor = Color.LightGray;
            this.tsGraphPreview.Visible = true;
        }
        private void HideToolbar()
        {
            pnlMain.BackColor = this.BackColor;
            this.tsGraphPreview.Visible = false;
        }
        /// <summary>
        /// Every part of the control is wired to this handler and to MouseLeave, so moving between
        /// child controls keeps the toolbar shown.
        /// </summary>
        private void GraphPreviewControl_MouseMove(object sender, MouseEventArgs e)
        {
            ToolbarVisible = true;
            MouseLeft = false;
        }
        private void GraphPreviewControl_MouseLeave(object sender, EventArgs e)
        {
            MouseLeft = true;
        }
        /// <summary>
        /// Runs on thread 1 under GraphPreviewLock. It builds a GraphPresentation from the data
        /// view and hands it to the UI thread, then raises PreviewGenerated there.
        /// </summary>
        private void InitializeGraph()
        {
            IsPreviewGenerated = false;
            // The limit is checked here only without Excel. With Excel, SetGraphImage checks it.
            if (!ShowExcel && DIDataView != null && DIDataView.PresentationRecordCount > GraphPreviewLimit)
            {
                OnUIThread(ResetPreview);
            }
            else
            {
                try
                {
                    OnUIThread(delegate { pnlDefault.Visible = false; });
                    // The graph is built here, off the UI thread, and becomes _Graph on the UI
                    // thread only once whole, so the resize and toolbar handlers never work on a
                    // graph half built.
                    GraphPresentation graph = new GraphPresentation(DIDataView, DBConnection, DBQueries, UserPreference, TempFolder, PresentationOutputType.File);

                    // A style file named after the table's template, for example Default.xml for
                    // template Default, replaces the graph appearance. The table gets a clone of
                    // it, so the two styles can be changed apart.
                    if (!string.IsNullOrEmpty(FormatFolderPath)
                        && File.Exists(Path.Combine(FormatFolderPath, graph.TablePresentation.TemplateFileName + ".xml")))
                    {
                        graph.GraphAppearence = StyleTemplate.LoadStyleTemplate(Path.Combine(FormatFolderPath, graph.TablePresentation.TemplateFileName + ".xml"));
                        graph.TablePresentation.TemplateStyle = (StyleTemplate)graph.GraphAppearence.Clone();
                    }

                    // Metadata and IC fields come from the user's data view preferences. Comments
                    // and footnotes are then turned off in both styles for the small preview.
                    graph.TablePresentation.SetMetadataInfo(UserPreference.DataView.MetadataIndicatorField, UserPreference.DataView.MetadataAreaField, UserPreference.DataView.MetadataSourceField);
                    graph.TablePresentation.SetICInfo(UserPreference.DataView.ICFields);

                    graph.GraphAppearence.Footnotes.Show = false;
                    graph.TablePresentation.TemplateStyle.Footnotes.Show = false;

                    graph.GraphAppearence.Comments.Show = false;
                    graph.TablePresentation.TemplateStyle.Comments.Show = false;

                    OnUIThread(delegate
                    {
                        try
                        {
                            _Graph = graph;
                            // The type of the new graph is taken from the checked button, so a
                            // toolbar choice carries over to new data.
                            SetChartType();

                            lblTitle.Font = new Font("Arial", 7, FontStyle.Bold);
                            lblTitle.BackColor = Color.Transparent;
                            lblTitle.Width = pnlMain.Width - 8;
                            lblTitle.AutoSize = false;
                            lblTitle.AutoEllipsis = true;
                            lblTitle.Text = _Graph.TablePresentation.Title.ToString();

                            // The image is built before the clipping is re-applied to the resized
                            // panel.
                            SetGraphImage();
                            ResizeControl();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.Print(ex.Message);
                        }
                    });
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            // Posted after the build delegate, so when both are posted it runs after the build. It
            // runs even when the build failed or the limit was exceeded.
            OnUIThread(delegate
            {
                if (_PreviewGenerated != null) { _PreviewGenerated(this); }
                IsPreviewGenerated = true;
                if (_Graph != null)
                {
                    toolTip1.SetToolTip(lblTitle, _Graph.TablePresentation.Title.ToString());
                }
            });
            
        }
        /// <summary>
        /// Runs on thread 2 under GraphPreviewLock. With no stored path it does nothing and raises
        /// no event.
        /// </summary>
        private void InitializeGraphFromXml()
        {
            if (!string.IsNullOrEmpty(_ExcelFilePath))
            {
                OnUIThread(delegate { pnlDefault.Visible = false; });
                // A second read with the last argument set to true is made when the first returns
                // empty text.
                string XmlText = Presentation.GetSerializedPresentationText(_ExcelFilePath, Presentation.PresentationType.GraphPresentation, false);
                if (string.IsNullOrEmpty(XmlText))
                {
                    XmlText = Presentation.GetSerializedPresentationText(_ExcelFilePath, Presentation.PresentationType.GraphPresentation, true);
                }
                try
                {
                    // Built as in InitializeGraph: _Graph only once whole, on the UI thread.
                    GraphPresentation graph = GraphPresentation.LoadFromSerializeText(XmlText, string.Empty, string.Empty, string.Empty);
                    this.DIDataView = graph.TablePresentation.DIDataView;
                    this.UserPreference = graph.TablePresentation.UserPreference;
                    // Connection, queries and Excel use are rebuilt from the preference stored
                    // with the presentation, not kept from an earlier preview.
                    this.DBConnection = new DIConnection(this.UserPreference.Database.SelectedConnectionDetail);
                    this.DBQueries = new DIQueries(UserPreference.Database.SelectedDatasetPrefix, UserPreference.Database.DatabaseLanguage);
                    ShowExcel = UserPreference.General.ShowExcel;
                    if (ShowExcel)
                    {
                        _GraphExcel = clsExcel.GetInstance();  
                        _TemplateFilePath = Path.Combine(Path.GetDirectoryName(_TemplateFilePath), "GraphExcelTemplate.xls");
                        _ExcelTemplateFolder = DICommon.GetTemplatePath();
                    }
                    else
                    {
                        _TemplateFilePath = Path.Combine(Path.GetDirectoryName(_TemplateFilePath), "GraphNonExcelTemplate.xls");
                    }
                   
                    // A thumbnail look: both axes shown without labels, grid and legend on, no
                    // title, white background.
                    graph.GraphAppearence.XAxis.Show = true;
                    graph.GraphAppearence.YAxis.Show = true;
                    graph.GraphAppearence.XAxis.ShowLabel = false;
                    graph.GraphAppearence.YAxis.ShowLabel = false;
                    graph.GraphAppearence.Grid.Show = true;
                    graph.GraphAppearence.Legends.Show = true;
                    graph.GraphAppearence.Legends.LineWidth = 0;
                    graph.GraphAppearence.TitleSetting.Show = false;
                    graph.BgColor = "#ffffff";
                    OnUIThread(delegate
                    {
                        try
                        {
                            _Graph = graph;
                            // The toolbar follows the saved chart type, not the user's default
                            // type.
                            SetChartToolBar(_Graph.SpreadsheetGearChartType);
                            lblTitle.Font = new Font("Arial", 7, FontStyle.Bold);
                            lblTitle.BackColor = Color.Transparent;
                            lblTitle.Width = pnlMain.Width - 8;
                            lblTitle.AutoSize = false;
                            lblTitle.AutoEllipsis = true;
                            lblTitle.Text = _Graph.TablePresentation.Title.ToString();
                            SetGraphImage();
                            // Raised only after a successful build, unlike InitializeGraph.
                            if (_PreviewGenerated != null) { _PreviewGenerated(this); }
                            IsPreviewGenerated = true;
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.Print(ex.Message);
                        }
                    });
                }
                catch(Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
        }

        #region thread methods
        /// <summary>
        /// Restarts preview generation from the data view on a fresh low-priority thread. A running
        /// generation is aborted first and its workbook closed, so the latest request is the one
        /// left in the preview. The 1 ms sleeps yield to the other threads.
        /// </summary>
        private void StartThread1()
        {
            if (GraphPreviewThread1 != null)
            {
                try
                {
                    // The workbook is closed right after the abort, so the new build does not
                    // start on a half-written workbook.
                    GraphPreviewThread1.Abort();
                    if (_GraphExcel != null)
                    {
                        _GraphExcel.CloseWorkbook();
                    }
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            // An aborted build may still be running: the lock keeps one build at a time.
            GraphPreviewThread1 = new Thread(delegate() { lock (GraphPreviewLock) { InitializeGraph(); } });
            GraphPreviewThread1.Priority = ThreadPriority.Lowest;
            GraphPreviewThread1.Start();
            Thread.Sleep(1);

        }

        /// <summary>
        /// The same restart pattern for a load from a saved presentation. Unlike StartThread1, the
        /// workbook is left open when a load is aborted.
        /// </summary>
        private void StartThread2()
        {
            if (GraphPreviewThread2 != null)
            {
                try
                {
                    GraphPreviewThread2.Abort();
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            // Shares the lock with thread 1, so a file load waits for a data view build that is
            // still running.
            GraphPreviewThread2 = new Thread(delegate() { lock (GraphPreviewLock) { InitializeGraphFromXml(); } });
            GraphPreviewThread2.Priority = ThreadPriority.Lowest;
            GraphPreviewThread2.Start();
            Thread.Sleep(1);

        }
        /// <summary>
        /// Same pattern for redrawing after a resize; the thread hands the redraw to the UI thread
        /// (SetGraphImage), where the redraws of several resizes run one after another.
        /// </summary>
        private void StartThread3()
        {
            if (GraphPreviewThread3 != null)
            {
                try
                {
                    GraphPreviewThread3.Abort();
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            // Not run under the lock. SetGraphImage posts itself to the UI thread at once when the
            // handle exists.
            GraphPreviewThread3 = new Thread(new ThreadStart(SetGraphImage));
            GraphPreviewThread3.Priority = ThreadPriority.Lowest;
            GraphPreviewThread3.Start();
            Thread.Sleep(1);

        }

        /// <summary>
        /// Hands the work to the UI thread, where the controls, _Graph and the graph workbook are
        /// worked on: the preview threads post their part there, in order, and go on (a thread
        /// waiting for it could wait for ever once the window stops reading its messages).
        /// Without a window there is nothing to post to, and the work runs here.
        /// </summary>
        private void OnUIThread(MethodInvoker work)
        {
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                this.BeginInvoke(work);
            }
            else
            {
                work();
            }
        }
        
        #endregion

        /// <summary>
        /// Full view needs a generated preview. The chart type buttons need a data view. Save As
        /// needs a generated preview.
        /// </summary>
        private void tsGraphPreview_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string ClickedItem = e.ClickedItem.Name;
            if (ClickedItem == this.toolStripButtonFullView.Name)
            {
                LaunchGraphWizard();
            }
            else if (DIDataView != null && (ClickedItem == toolStripButtonColumn.Name || ClickedItem == toolStripButtonBar.Name ||
            ClickedItem == toolStripButtonLine.Name || ClickedItem == toolStripButtonPie.Name))
            {
                // The buttons act as a radio group: all are cleared and the clicked one is
                // checked. SetChartType then reads that check back.
                toolStripButtonColumn.Checked = false;
                toolStripButtonBar.Checked = false;
                toolStripButtonLine.Checked = false;
                toolStripButtonPie.Checked = false;
                try
                {
                    System.Windows.Forms.ToolStripButton TS = ((System.Windows.Forms.ToolStripButton)e.ClickedItem);
                    TS.Checked = true;
                }
                catch (Exception ex) { System.Diagnostics.Debug.Print(ex.Message); }
                // Marks a type change, so SetGraphImage re-types the existing workbook instead of
                // generating one.
                GraphTypeChange = true;

                SetChartType();
                // Without Excel, a change to a non-pie type updates and redraws the existing file.
                // Pie, or any change with Excel, goes through SetGraphImage; for pie that builds a
                // new template after the fields are moved.
                if (!ShowExcel && _Graph.SpreadsheetGearChartType != SpreadsheetGear.Charts.ChartType.Pie)
                {
                    _Graph.UpdateChart(Path.Combine(TempFolder, _ExcelFilePath), _Graph.SpreadsheetGearChartType);
                    DrawSpreadsheetGearImage(Path.Combine(TempFolder, _ExcelFilePath));
                }
                else
                {
                    SetGraphImage();
                }
            }
            else if (ClickedItem == this.toolStripButtonSaveAs.Name && IsPreviewGenerated)
            {
                SaveGraph();
            }

        }


        private void LaunchGraphWizard()
        {
            if (_FullModeClicked != null && IsPreviewGenerated)
            {
                _FullModeClicked(this);
            }
        }
        /// <summary>
        /// Save As is offered only when Excel is in use. English databases default the file name to
        /// title and subtitle plus " - Graph"; other languages use "Graph". Every saved name that
        /// is not recognised as a graph's gets " - Graph" appended; when a file of that name is
        /// there already, the user is told and nothing is saved. PNG and JPEG export an image from
        /// the temp workbook; XLS copies it, registers it in the gallery database when one exists,
        /// writes a JPEG thumbnail beside it and adds the selection sheet.
        /// </summary>
        private void SaveGraph()
        {
            if (UserPreference.General.ShowExcel)
            {
                global::System.Windows.Forms.SaveFileDialog SFD = new global::System.Windows.Forms.SaveFileDialog();
                SFD.InitialDirectory = this._LastSavedPresentationLocation;
                SFD.Filter = "Gallery(*.xls)|*.xls|PNG(*.png)|*.png|JPEG(*.jpg)|*.jpg";
                // The dialog offers a workbook, a PNG or a JPEG. The default name depends on the
                // database language.
                SFD.FilterIndex = 0;
                if (UserPreference.Database.DatabaseLanguage.ToLower() == "_en")
                {
                    if (!string.IsNullOrEmpty(this.GraphPresentation.TablePresentation.Title) && !string.IsNullOrEmpty(this.GraphPresentation.TablePresentation.Subtitle))
                    {
                        SFD.FileName = DICommon.GetValidFileName(this.GraphPresentation.TablePresentation.Title + " " + this.GraphPresentation.TablePresentation.Subtitle) + " - Graph";
                    }
                    else if (!string.IsNullOrEmpty(this.GraphPresentation.TablePresentation.Title))
                    {
                        SFD.FileName = DICommon.GetValidFileName(this.GraphPresentation.TablePresentation.Title) + " - Graph";
                    }
                    else
                    {
                        SFD.FileName = "Graph";
                    }
                }
                else
                {
                    SFD.FileName = "Graph";
                }
                // The chosen default name is passed through GetValidFileName once more, so "Graph"
                // and the built names go through the same cleaning.
                SFD.FileName = DICommon.GetValidFileName(SFD.FileName);
                if (SFD.ShowDialog() == DialogResult.OK)
                {
                    _LastSavedPresentationLocation = System.IO.Path.GetDirectoryName(SFD.FileName);
                    // A name that is not recognised as a graph's gets the suffix before its
                    // extension: Sales.xls becomes Sales - Graph.xls.
                    if (Presentation.GetPresentationType(SFD.FileName) != Presentation.PresentationType.Graph)
                    {
                        SFD.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(SFD.FileName)
                            , System.IO.Path.GetFileNameWithoutExtension(SFD.FileName) + " - Graph" + System.IO.Path.GetExtension(SFD.FileName));
                        // The user chose another name, so a file of this one is not written over.
                        if (File.Exists(SFD.FileName))
                        {
                            GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(GaltaRio.UC.DI_UCMessageBoxControl.DIMessage.ENTRY_ALREADY_EXISTS, GaltaRio.UC.DI_UCMessageBoxControl.Msg_IconType.INFORMATION, GaltaRio.UC.DI_UCMessageBoxControl.Msg_ButtonType.OK);
                            return;
                        }
                    }
                    // Extensions are compared in lower case, so .PNG and .png are treated alike.
                    if (System.IO.Path.GetExtension(SFD.FileName).ToLower() == ".png")
                    {
                        // Image exports are rendered from the current temp workbook at the
                        // thumbnail size, not copied from the picture on screen.
                        SaveThumbnailImage(System.IO.Path.Combine(TempFolder, _ExcelFilePath), SFD.FileName, ImageFormat.Png, this.ThumbnailImageSize);
                    }
                    else if (System.IO.Path.GetExtension(SFD.FileName).ToLower() == ".jpg")
                    {
                        SaveThumbnailImage(System.IO.Path.Combine(TempFolder, _ExcelFilePath), SFD.FileName, ImageFormat.Jpeg, this.ThumbnailImageSize);
                    }
                    else if (System.IO.Path.GetExtension(SFD.FileName).ToLower() == ".xls")
                    {
                        // Selection ids are refreshed before the workbook is copied, so the
                        // selection sheet added below uses them.
                        this._Graph.TablePresentation.UserPreference.UserSelection.UpdateGIdsFromNIds(DBConnection, DBQueries);
                        System.IO.File.Copy(System.IO.Path.Combine(TempFolder, _ExcelFilePath), SFD.FileName, true);

                        if (!string.IsNullOrEmpty(GalleryDatabasePath) && File.Exists(GalleryDatabasePath))
                        {
                            GalleryDBBuild GalDB = new GalleryDBBuild(GalleryDatabasePath);
                            GalDB.AddPresentationToGalleryDatabase(Presentation.PresentationType.GraphPresentation, string.Empty, string.Empty, this.GraphPresentation.TablePresentation.PresentationData.ToTable(), SFD.FileName);
                        }
                        // The thumbnail takes the saved workbook's name with a .jpg extension, for
                        // example Sales - Graph.jpg beside Sales - Graph.xls. Any file of that
                        // name is replaced.
                        SaveThumbnailImage(SFD.FileName, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(SFD.FileName), System.IO.Path.GetFileNameWithoutExtension(SFD.FileName) + ".jpg")
                        , ImageFormat.Jpeg, ThumbnailImageSize);
                        Presentation.InsertSelectionSheet(GraphPresentation, SFD.FileName, Presentation.PresentationType.GraphPresentation);
                        // The saved file gets the graph sheet focused before the workbook is
                        // closed.
                        _GraphExcel.SetFocusOnGraphWorksheet(SFD.FileName);
                        _GraphExcel.CloseWorkbook();                           
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when an image was obtained and saved. An existing target file is
        /// deleted first, and any failure returns false.
        /// </summary>
        private bool SaveThumbnailImage(string presentationFilenameWithPath, string imageFilePath, ImageFormat imageFormat, Size thumbnailSize)
        {
            bool retValue = false;
            Image RetImage = null;
            try
            {
                RetImage = clsExcel.GetExcelGraphImage(ref _GraphExcel, presentationFilenameWithPath, thumbnailSize.Width, thumbnailSize.Height);
                if (RetImage != null)
                {
                    if (File.Exists(imageFilePath))
                    {
                        File.Delete(imageFilePath);
                    }
                    if (RetImage != null)
                    {
                        RetImage.Save(imageFilePath, imageFormat);
                        retValue = true;
                    }
                }
            }
            catch (Exception) { }
            return retValue;
        }


        /// <summary>
        /// Reads the first checked button in the order column, bar, pie, line. With none checked,
        /// the graph type is left as it is. Both axis extents are reset to 10, and
        /// DrawInfragisiticImage may widen them again. Does nothing without a graph.
        /// </summary>
        private void SetChartType()
        {
            if (_Graph != null)
            {
                if (toolStripButtonColumn.Checked)
                {
                    _Graph.SpreadsheetGearChartType = SpreadsheetGear.Charts.ChartType.Column;
                    _ChartType = SpreadsheetGear.Charts.ChartType.Column;
                    toolStripButtonColumn.Checked = true;
                }
                else if (toolStripButtonBar.Checked)
                {
                    _Graph.SpreadsheetGearChartType = SpreadsheetGear.Charts.ChartType.Bar;
                    _ChartType = SpreadsheetGear.Charts.ChartType.Bar;
                    toolStripButtonBar.Checked = true;
                }
                else if (toolStripButtonPie.Checked)
                {
                    _Graph.SpreadsheetGearChartType = SpreadsheetGear.Charts.ChartType.Pie;
                    _ChartType = SpreadsheetGear.Charts.ChartType.Pie;
                    toolStripButtonPie.Checked = true;
                    IsPieChart = true;
                }
                else if (toolStripButtonLine.Checked)
                {
                    _Graph.SpreadsheetGearChartType = SpreadsheetGear.Charts.ChartType.Line;
                    _ChartType = SpreadsheetGear.Charts.ChartType.Line;
                    toolStripButtonLine.Checked = true;
                }
                _Graph.GraphAppearence.XAxis.Extent = 10;
                _Graph.GraphAppearence.YAxis.Extent = 10;
                if (_ChartTypeChanged != null)
                {
                    _ChartTypeChanged(_Graph.SpreadsheetGearChartType);
                }
            }
        }
        /// <summary>
        /// Writes the type into _Graph and _ChartType and checks its button, with no event raised.
        /// Any other type checks the column button while _ChartType keeps the given type. _Graph
        /// must be set.
        /// </summary>
        private void SetChartToolBar(SpreadsheetGear.Charts.ChartType chartType)
        {
            _Graph.SpreadsheetGearChartType = chartType;
            _ChartType = chartType;

            toolStripButtonColumn.Checked = false;
            toolStripButtonBar.Checked = false;
            toolStripButtonLine.Checked = false;
            toolStripButtonPie.Checked = false;
            switch (chartType)
            {
                case SpreadsheetGear.Charts.ChartType.Column:
                    toolStripButtonColumn.Checked = true;
                    break;
                case SpreadsheetGear.Charts.ChartType.Bar:
                    toolStripButtonBar.Checked = true;
                    break;
                case SpreadsheetGear.Charts.ChartType.Pie:
                    toolStripButtonPie.Checked = true;
                    break;
                case SpreadsheetGear.Charts.ChartType.Line:
                    toolStripButtonLine.Checked = true;
                    break;
                default:
                    toolStripButtonColumn.Checked = true;
                    break;
            }
        }
        #endregion
        /// <summary>
        /// The toolbar starts hidden. The timer shows it on the first mouse move, or on the first
        /// tick when auto-hide is off.
        /// </summary>
        private void GraphPreviewControl_Load(object sender, EventArgs e)
        {
            this.tsGraphPreview.Visible = false;
        }
        /// <summary>
        /// The rendered image is copied into a new Bitmap at the picture's size. A failure blanks
        /// the picture.
        /// </summary>
        private void LoadExcelImage()
        {
            try
            {
                this.picGraph.Image = new Bitmap(clsExcel.GetExcelGraphImage(ref _GraphExcel, Path.Combine(TempFolder,this.TempExcelFileName), this.picGraph.Width, this.picGraph.Height));
            }
            catch (Exception) 
            {
                picGraph.Image = null;
            }
            finally
            { }
        }
        /// <summary>
        /// Fits an image into a width and a maximum height, keeping its aspect. With
        /// OnlyResizeIfWider, an image narrower than NewWidth keeps its own width.
        /// </summary>
        private void ResizeImage(string OriginalFile, int NewWidth, int MaxHeight, bool OnlyResizeIfWider)
        {
            Image FullsizeImage = Image.FromFile(OriginalFile);

            // Prevent using images internal thumbnail
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

            if (OnlyResizeIfWider)
            {
                if (FullsizeImage.Width <= NewWidth)
                {
                    NewWidth = FullsizeImage.Width;
                }
            }

            // Height follows the width: an 800 by 600 image fitted to width 400 gives 300. Over a
            // maximum of 250, the width becomes 800 * 250 / 600 = 333 and the height 250.
            int NewHeight = FullsizeImage.Height * NewWidth / FullsizeImage.Width;
            if (NewHeight > MaxHeight)
            {
                // Resize with height instead
                NewWidth = FullsizeImage.Width * MaxHeight / FullsizeImage.Height;
                NewHeight = MaxHeight;
            }

            System.Drawing.Image NewImage = FullsizeImage.GetThumbnailImage(NewWidth, NewHeight,  null, IntPtr.Zero);

            picGraph.Image = NewImage;
            FullsizeImage.Dispose();
        }

        /// <summary>
        /// Stretches the whole source onto a 24-bit bitmap the size of the picture, ignoring the
        /// aspect, with the source's resolution and bicubic interpolation.
        /// </summary>
        private void ScaleByPixels(Image imgPhoto)
        {
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;

            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;

            Bitmap bmPhoto = new Bitmap(this.picGraph.Width,this.picGraph.Height,System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution,imgPhoto.VerticalResolution);

            System.Drawing.Graphics grPhoto = System.Drawing.Graphics.FromImage(bmPhoto);
            grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(imgPhoto,new Rectangle(destX,destY,this.picGraph.Width,this.picGraph.Height),new Rectangle(sourceX,sourceY,sourceWidth,sourceHeight),GraphicsUnit.Pixel);

            this.picGraph.Image = bmPhoto;
            grPhoto.Dispose();
        }

        /// <summary>
        /// The default image swaps between hover, normal and selected resources. A click also asks
        /// for full mode, which needs a generated preview.
        /// </summary>
        private void picGraphDefault_MouseEnter(object sender, EventArgs e)
        {
            picGraphDefault.Image = Resources1.diGraph_hover;
        }

        private void picGraphDefault_MouseLeave(object sender, EventArgs e)
        {
            picGraphDefault.Image = Resources1.diGraph_normal;
        }

        private void picGraphDefault_Click(object sender, EventArgs e)
        {
            picGraphDefault.Image = Resources1.diGraph_selected;
            LaunchGraphWizard();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox picGraph;
        private System.Windows.Forms.ToolStrip tsGraphPreview;
        private System.Windows.Forms.ToolStripButton toolStripButtonFullView;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Timer timerToolbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumn;
        private System.Windows.Forms.ToolStripButton toolStripButtonBar;
        private System.Windows.Forms.ToolStripButton toolStripButtonLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonPie;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAs;
        /// <summary>
        /// Docked to fill and added to Controls first, so while visible it lies above the preview
        /// panel and covers it.
        /// </summary>
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlDefault;
        private System.Windows.Forms.PictureBox picGraphDefault;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture's Click and DoubleClick both go to picGraph_Click. Mouse move and leave from
        /// every part feed the toolbar flags. The 200 ms toolbar timer runs from construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphPreviewControl));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDefault = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.picGraphDefault = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picGraph = new System.Windows.Forms.PictureBox();
            this.tsGraphPreview = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFullView = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonBar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPie = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.timerToolbar = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).BeginInit();
            this.tsGraphPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.LightGray;
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.picGraph);
            this.pnlMain.Location = new System.Drawing.Point(24, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(370, 290);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.MouseLeave += new System.EventHandler(this.GraphPreviewControl_MouseLeave);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPreviewControl_MouseMove);
            // 
            // pnlDefault
            // 
            this.pnlDefault.BackColor = System.Drawing.Color.White;
            this.pnlDefault.Controls.Add(this.picGraphDefault);
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDefault.Location = new System.Drawing.Point(0, 0);
            this.pnlDefault.Name = "pnlDefault";
            this.pnlDefault.Size = new System.Drawing.Size(370, 290);
            this.pnlDefault.TabIndex = 8;
            this.pnlDefault.Visible = true;
            // 
            // picGraphDefault
            // 
            this.picGraphDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picGraphDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGraphDefault.Image = Resources1.diGraph_normal;
            this.picGraphDefault.Location = new System.Drawing.Point(142, 103);
            this.picGraphDefault.Name = "picGraphDefault";
            this.picGraphDefault.Size = new System.Drawing.Size(73, 71);
            this.picGraphDefault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picGraphDefault.TabIndex = 0;
            this.picGraphDefault.TabStop = false;
            this.picGraphDefault.MouseLeave += new System.EventHandler(this.picGraphDefault_MouseLeave);
            this.picGraphDefault.Click += new System.EventHandler(this.picGraphDefault_Click);
            this.picGraphDefault.MouseEnter += new System.EventHandler(this.picGraphDefault_MouseEnter);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Location = new System.Drawing.Point(16, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(16, 13);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "...";
            this.toolTip1.SetToolTip(this.lblTitle, "Graph");
            this.lblTitle.MouseLeave += new System.EventHandler(this.GraphPreviewControl_MouseLeave);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPreviewControl_MouseMove);
            // 
            // picGraph
            // 
            this.picGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picGraph.BackColor = System.Drawing.Color.White;
            this.picGraph.Location = new System.Drawing.Point(1, 22);
            this.picGraph.Name = "picGraph";
            this.picGraph.Size = new System.Drawing.Size(368, 263);
            this.picGraph.TabIndex = 0;
            this.picGraph.TabStop = false;
            this.picGraph.DoubleClick += new System.EventHandler(this.picGraph_Click);
            this.picGraph.MouseLeave += new System.EventHandler(this.GraphPreviewControl_MouseLeave);
            this.picGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPreviewControl_MouseMove);
            this.picGraph.Click += new System.EventHandler(this.picGraph_Click);
            // 
            // tsGraphPreview
            // 
            this.tsGraphPreview.BackColor = System.Drawing.Color.Transparent;
            this.tsGraphPreview.Dock = System.Windows.Forms.DockStyle.None;
            this.tsGraphPreview.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsGraphPreview.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsGraphPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFullView,
            this.toolStripSeparator,
            this.toolStripButtonColumn,
            this.toolStripButtonBar,
            this.toolStripButtonLine,
            this.toolStripButtonPie,
            this.toolStripButtonSaveAs});
            this.tsGraphPreview.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsGraphPreview.Location = new System.Drawing.Point(0, 2);
            this.tsGraphPreview.Name = "tsGraphPreview";
            this.tsGraphPreview.Size = new System.Drawing.Size(32, 165);
            this.tsGraphPreview.TabIndex = 5;
            this.tsGraphPreview.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsGraphPreview_ItemClicked);
            this.tsGraphPreview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPreviewControl_MouseMove);
            this.tsGraphPreview.MouseLeave += new System.EventHandler(this.GraphPreviewControl_MouseLeave);
            // 
            // toolStripButtonFullView
            // 
            this.toolStripButtonFullView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFullView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFullView.Image")));
            this.toolStripButtonFullView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonFullView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFullView.Name = "toolStripButtonFullView";
            this.toolStripButtonFullView.Size = new System.Drawing.Size(30, 20);
            this.toolStripButtonFullView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPreviewControl_MouseMove);
            this.toolStripButtonFullView.MouseLeave += new System.EventHandler(this.GraphPreviewControl_MouseLeave);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(22, 6);
            // 
            // toolStripButtonColumn
            // 
            this.toolStripButtonColumn.Checked = true;
            this.toolStripButtonColumn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonColumn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonColumn.Image")));
            this.toolStripButtonColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonColumn.Name = "toolStripButtonColumn";
            this.toolStripButtonColumn.Size = new System.Drawing.Size(22, 20);
            // 
            // toolStripButtonBar
            // 
            this.toolStripButtonBar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonBar.Image")));
            this.toolStripButtonBar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonBar.Name = "toolStripButtonBar";
            this.toolStripButtonBar.Size = new System.Drawing.Size(22, 20);
            // 
            // toolStripButtonPie
            // 
            this.toolStripButtonPie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPie.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPie.Image")));
            this.toolStripButtonPie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPie.Name = "toolStripButtonPie";
            this.toolStripButtonPie.Size = new System.Drawing.Size(22, 20);
            // 
            // toolStripButtonLine
            // 
            this.toolStripButtonLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLine.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLine.Image")));
            this.toolStripButtonLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLine.Name = "toolStripButtonLine";
            this.toolStripButtonLine.Size = new System.Drawing.Size(22, 20);
            // 
            // toolStripButtonSaveAs
            // 
            this.toolStripButtonSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveAs.Image")));
            this.toolStripButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(22, 20);
            this.toolStripButtonSaveAs.Text = "Save";
            // 
            // timerToolbar
            // 
            this.timerToolbar.Enabled = true;
            this.timerToolbar.Interval = 200;
            this.timerToolbar.Tick += new System.EventHandler(this.timerToolbar_Tick);
            // 
            // GraphPreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDefault);
            this.Controls.Add(this.tsGraphPreview);
            this.Controls.Add(this.pnlMain);
            this.Name = "GraphPreviewControl";
            this.Size = new System.Drawing.Size(394, 297);
            this.Load += new System.EventHandler(this.GraphPreviewControl_Load);
            this.MouseLeave += new System.EventHandler(this.GraphPreviewControl_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPreviewControl_MouseMove);
            this.Resize += new System.EventHandler(this.GraphPreviewControl_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlDefault.ResumeLayout(false);
            this.pnlDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraph)).EndInit();
            this.tsGraphPreview.ResumeLayout(false);
            this.tsGraphPreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
