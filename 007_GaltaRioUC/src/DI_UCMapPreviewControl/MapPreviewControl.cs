/*
 * A Windows Forms control that draws a map preview into a picture box. The map comes from one of
 * three sources: a data view with a connection, queries and user preferences; a map deserialized
 * from XML; or a map that is handed in already built. The two build paths run on low-priority
 * worker threads that share one lock, and each posts its finished map to the UI thread, which
 * stores it in _Map, renders it as a PNG stream and raises PreviewGenerated. A vertical toolbar on
 * the left holds the chosen tool in eMapFunction, which the mouse-up and double-click handlers
 * then apply. A 200 ms timer and the mouse handlers show and hide that toolbar in auto-hide mode,
 * and Save As writes a workbook presentation, PNG, JPEG or KMZ.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Diagnostics;

using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.UI;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.DBBuild;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibExcel;
using GaltaRio.UC;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Map;


#endregion

namespace GaltaRio.UC.DI_UCMapPreviewControl
{
    /// <summary>
    /// MapPreviewControl that shows a preview of map from the serialized xml 
    /// or from the data and metadata. Title displayed with this preview is IUS
    /// The title displayed can be shown in a Combo box
    /// </summary>
    public class MapPreviewControl : UserControl, ILanguage
    {
        /// <summary>
        /// enum MapFunction for map tools
        /// </summary>
        private enum MapFunction
        {
            /// <summary>
            /// Default (-1) and FullExtent are the only tools under which a plain click raises
            /// Clicked, and a double-click drills into an area under them and under Pan. ZoomIn,
            /// ZoomOut and Pan take effect when the mouse button is released.
            /// </summary>
            Default = -1,
            FullExtent = 0,
            ZoomIn = 1,
            ZoomOut = 2,
            Pan = 3,
            ShowLabel = 4,
        }

        #region Constructors

        /// <summary>
        /// Constructor of the control
        /// </summary>
        public MapPreviewControl()
        {
            // The designer layout is built first, so every control exists before the lines below
            // resize it or give it regions.
            InitializeComponent();
            picBoxMap.SizeMode = PictureBoxSizeMode.CenterImage;
            pnlMain.BackColor = Color.LightGray;
            this.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyle.None;

            // _AutoHideToolbar starts true, so this call gives the panel and picture box their
            // rounded regions at construction.
            this.ResizeControl();
            // This is turned off process-wide. This control's preview threads hand what they do
            // to the controls to the UI thread (OnUIThread).
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #endregion

        #region Member Variables

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox picBoxMap;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ToolStrip toolStripMap;
        private System.Windows.Forms.ToolStripButton toolStripFullExtentButton;
        private System.Windows.Forms.ToolStripButton toolStripZoomInButton;
        private System.Windows.Forms.ToolStripButton toolStripZoomOutButton;
        private System.Windows.Forms.ToolStripButton toolStripPanButton;
        private System.Windows.Forms.ToolStripButton toolStripLabelButton;
        private System.Windows.Forms.ToolStripButton toolStripFullViewButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton toolStripDefaultButton1;
        private System.Windows.Forms.ToolStripButton toolStripSaveAsButton1;
        private System.Windows.Forms.Timer timerToolbar;
        private System.Windows.Forms.SaveFileDialog SaveDlg;
        private MapIUSComboControl mapIUSComboControl1;

        private IContainer components = null;
        /// <summary>
        /// Unset, this field holds the enum's zero value, FullExtent, so a click raises Clicked
        /// before any tool is chosen.
        /// </summary>
        private MapFunction eMapFunction;

        /// <summary>
        /// These folders are set by LoadMapPreviewControl and handed to Map.Initialize. The XML
        /// path replaces SpatialMapFolder with a folder built from the adaptation path and the
        /// database name.
        /// </summary>
        private string TempImageFolder = string.Empty;
        private string SpatialMapFolder = string.Empty;
        private string CFLFolder = string.Empty;
        /// <summary>
        /// This is written by SetMapPreview(string) on the caller's thread and read by the worker
        /// thread that StartThread2 starts.
        /// </summary>
        private string MapXmlSerializedText = string.Empty;

        /// <summary>
        /// This is raised by mouse movement, hover and leave, and cleared by every HideToolbar
        /// pass. The toolbar is hidden only on a pass that finds it true while
        /// IsMouseLeftFromControl is also true.
        /// </summary>
        private bool ShowToolbar = false;

        /// <summary>
        /// This is the mouse-down point in picture-box pixels, used as the centre of the zoom-in
        /// box and the start of a pan. It stays at -1 until the first press.
        /// </summary>
        private int miMouseX = -1;
        private int miMouseY = -1;

        private bool IsMouseLeftFromControl = false;
        private Thread ThreadHideToolbar = null;

        /// <summary>
        /// This gates Clicked, ToolbarClicked, FullModeClicked (each of which also fires when a
        /// preview image path is set) and Save As. SetMapImage sets it true after a successful
        /// render and false when there is no map to render.
        /// </summary>
        private bool IsPreviewGenerated = false;

        #region Shared Properties Variables

        /// <summary>
        /// InitializeMap copies these four colours into each new data-built map, so a setter called
        /// later affects only the next data build.
        /// </summary>
        private Color _MapFirstColor = Color.LightBlue;
        private Color _MapSecondColor = Color.SkyBlue;
        private Color _MapThirdColor = Color.SlateBlue;
        private Color _MapFourthColor = Color.DarkBlue;

        /// <summary>
        /// These are the inputs of the data build path. InitializeMapFromXml replaces all four with
        /// objects rebuilt from the deserialized map's own preferences.
        /// </summary>
        private DIDataView DIDataView;
        private DIConnection DBConnection;
        private DIQueries DBQueries;
        private UserPreference UserPreference;
        /// <summary>
        /// Each thread field holds the latest build for its path. Both workers take MapPreviewLock,
        /// so a data build and an XML build never overlap, and whichever finishes last sets _Map.
        /// </summary>
        private Thread MapPreviewThread1;
        private Thread MapPreviewThread2;
        private readonly object MapPreviewLock = new object();

        private string _MapIconsFolder = string.Empty;
        private string _MaskFolderPath = string.Empty;
        private string _DIBFolderPath = string.Empty;

        /// <summary>
        /// This is assigned only on the UI thread, by a finished build or by SetMapPreview(Map). It
        /// is null until then and again after Clear.
        /// </summary>
        private Map _Map = null;

        /// <summary>
        /// The default button is not in the designer's item list, so it stays off the toolbar until
        /// this property is set to true.
        /// </summary>
        private bool _ShowToolbarDefaultIcon = false;
        private bool _DisplaySaveButton = true;
        private bool _AutoHideToolbar = true;
        /// <summary>
        /// When this is non-empty, the click, toolbar and full-mode events can fire even though no
        /// preview has been generated.
        /// </summary>
        private string _PreviewImageFilePath = string.Empty;
        private string _GalleryDatabaseFilePath = string.Empty;

        private bool _ReDrawOnResize = true;
        /// <summary>
        /// This is the save dialog's starting folder, and it becomes the folder of each file the
        /// user accepts.
        /// </summary>
        private string _LastSavedPresentationLocation = string.Empty;

        #endregion

        #endregion

        #region Control Menthods

        /// <summary>
        /// overriden Dispose method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. It owns timerToolbar, which was
            // created with it, and base.Dispose disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set the map First Color, other wise will use default
        /// </summary>
        public Color MapFirstColor
        {
            // The colour setters are write-only, and InitializeMap is the only reader of their
            // fields.
            set { _MapFirstColor = value; }
        }

        /// <summary>
        /// Set the map Second Color, other wise will use default
        /// </summary>
        public Color MapSecondColor
        {
            set { _MapSecondColor = value; }
        }

        /// <summary>
        /// Set the map Third Color, other wise will use default
        /// </summary>
        public Color MapThirdColor
        {
            set { _MapThirdColor = value; }
        }

        /// <summary>
        /// Set the map Fourth Color, other wise will use default
        /// </summary>
        public Color MapFourthColor
        {
            set { _MapFourthColor = value; }
        }

        /// <summary>
        /// Sets the MapIcons folder path
        /// </summary>
        public string MapIconsFolder
        {
            // LoadMapPreviewControl overwrites this value with its own cursor-folder argument.
            set { _MapIconsFolder = value; }
        }

        /// <summary>
        /// Sets and returns the Mask folder path
        /// </summary>
        public string MaskFolderPath
        {
            // The XML path sets this to a mask folder under the adaptation path before passing it
            // to the DIDataView it builds.
            get { return _MaskFolderPath; }
            set { _MaskFolderPath = value; }
        }

        /// <summary>
        /// Sets and returns the Dib folder path
        /// </summary>
        public string DIBFolderPath
        {
            get { return _DIBFolderPath; }
            // The value is also pushed into the current map, so the next render uses it, and
            // InitializeMap copies it into each new map.
            set { _DIBFolderPath = value; if (_Map != null) { _Map.DIBFolderPath = _DIBFolderPath; } }
        }

        /// <summary>
        /// Returns the Map
        /// </summary>
        public Map Map
        {
            get { return _Map; }
        }

        /// <summary>
        /// [READONLY] returns the title displayed in the label
        /// </summary>
        public string Title
        {
            // The label text is written only in auto-hide mode. In combo mode it keeps its last
            // value, or is empty after Clear.
            get { return this.lblTitle.Text; }
        }

        /// <summary>
        /// Sets/returns default icon toolbar button
        /// </summary>
        public bool ShowToolbarDefaultIcon
        {
            get { return this._ShowToolbarDefaultIcon; }
            set
            {
                _ShowToolbarDefaultIcon = value;
                // Index 2 places the default button after the full-view button and the separator,
                // just before full extent, and the Contains checks keep it from being inserted
                // twice.
                if (_ShowToolbarDefaultIcon)
                {
                    if (!toolStripMap.Items.Contains(toolStripDefaultButton1))
                    {
                        toolStripMap.Items.Insert(2, toolStripDefaultButton1);
                    }
                }
                else
                {
                    if (toolStripMap.Items.Contains(toolStripDefaultButton1))
                    {
                        toolStripMap.Items.Remove(toolStripDefaultButton1);
                    }
                }
            }
        }

        /// <summary>
        /// Sets and returns the save button
        /// </summary>
        public bool DisplaySaveButton
        {
            get { return this._DisplaySaveButton; }
            set
            {
                this._DisplaySaveButton = value;
                if (_DisplaySaveButton)
                {
                    if (!toolStripMap.Items.Contains(toolStripSaveAsButton1))
                    {
                        // Add appends at the end, so a button that was removed and then re-added
                        // returns last. Visible is set again because Clear hides the button
                        // without removing it.
                        toolStripMap.Items.Add(toolStripSaveAsButton1);
                    }
                    toolStripSaveAsButton1.Visible = value;
                }
                else
                {
                    if (toolStripMap.Items.Contains(toolStripSaveAsButton1))
                    {
                        toolStripMap.Items.Remove(toolStripSaveAsButton1);
                    }

                }
            }
        }

        /// <summary>
        /// Sets the preview image path
        /// </summary>
        public string PreviewImageFilePath
        {
            set
            {
                _PreviewImageFilePath = value;
                try
                {
                    // A missing file leaves the current picture and size mode as they are, and any
                    // load failure is swallowed. Only the clone is kept, and the loaded image is
                    // disposed.
                    if (File.Exists(value))
                    {
                        Image img = Image.FromFile(value);
                        picBoxMap.Image = (Image)img.Clone();
                        // Zoom fits the whole stored image into the box, whereas rendered maps use
                        // CenterImage because they are drawn at the box's own size.
                        picBoxMap.SizeMode = PictureBoxSizeMode.Zoom;
                        img.Dispose();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets and returns the AutoHide Toolbar
        /// </summary>
        public bool AutoHideToolbar
        {
            get
            {
                return _AutoHideToolbar;
            }
            set
            {
                _AutoHideToolbar = value;
                try
                {
                    // In auto-hide mode the title label sits above the picture. With the designer
                    // sizes the label bottom is 17, so the picture top is 22 and its height is
                    // 290-17-10=263.
                    if(value)
                    {
                        mapIUSComboControl1.Visible = false;
                        lblTitle.Visible = true;
                        picBoxMap.Top = lblTitle.Bottom + 5;
                        picBoxMap.Height = pnlMain.Height - lblTitle.Bottom - 10;
                    }
                    else
                    {
                        // In combo mode the regions are dropped so the corners are square. The
                        // combo bottom is 3+42=45, so the picture top is 46 and its height is
                        // 290-45-2=243. Rounded regions return only when ResizeControl runs on the
                        // next resize.
                        pnlMain.Region = null;
                        picBoxMap.Region = null;

                        lblTitle.Visible = false;
                        mapIUSComboControl1.Visible = true;

                        mapIUSComboControl1.Refresh();

                        picBoxMap.Top = mapIUSComboControl1.Bottom + 1;
                        picBoxMap.Height = pnlMain.Height - mapIUSComboControl1.Bottom - 2;
                    }
                }
                catch (Exception) { }

            }
        }

        /// <summary>
        /// Sets and returns gallery database file path
        /// </summary>
        public string GalleryDatabaseFilePath
        {
            get { return _GalleryDatabaseFilePath; }
            // SavePresentation adds a saved workbook to this gallery database only when the file
            // exists.
            set { this._GalleryDatabaseFilePath = value; }
        }

        /// <summary>
        /// Sets ReDraw On resize
        /// </summary>
        public bool ReDrawOnResize
        {
            // When false, a resize still rebuilds the regions but does not render the map again.
            set { this._ReDrawOnResize = value; }
        }

        /// <summary>
        /// Sets and returns the last saved presentation location
        /// </summary>
        public string LastSavedPresentationLocation
        {
            get { return _LastSavedPresentationLocation; }
            set { _LastSavedPresentationLocation = value; }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// These private multicast delegates back the four events. Each raise checks for null, so
        /// the events are optional to subscribe to.
        /// </summary>
        private ClickedDelegate clickedHandler;
        private Common.PreviewGeneratedDelegate previewGeneratedHandler;
        private ToolbarClickedDelegate toolbarClickedHandler;
        private ClickedDelegate fullModeClickedHandler;

        /// <summary>
        /// Specifies the event mechanism, user can hookup to clicked event
        /// </summary>
        public event ClickedDelegate Clicked
        {
            add { clickedHandler += value; }
            remove { clickedHandler -= value; }
        }

        /// <summary>
        /// Specifies the event mechanism, user can hookup to preview generated event
        /// </summary>
        public event Common.PreviewGeneratedDelegate PreviewGenerated
        {
            add { previewGeneratedHandler += value; }
            remove { previewGeneratedHandler -= value; }
        }

        /// <summary>
        /// Specifies the event mechanism, user can hookup to 'toolbar clicked' event
        /// </summary>
        public event ToolbarClickedDelegate ToolbarClicked
        {
            add { toolbarClickedHandler += value; }
            remove { toolbarClickedHandler -= value; }
        }

        /// <summary>
        /// Specifies the event mechanism, user can hookup to 'full mode' clicked event
        /// </summary>
        public event ClickedDelegate FullModeClicked
        {
            add { fullModeClickedHandler += value; }
            remove { fullModeClickedHandler -= value; }
        }
        #endregion

        #region OtherMethods

        /// <summary>
        /// Loads the image files required for map preview. should be called 
        /// once to load the map related files and can be used till te application closes
        /// </summary>
        /// <param name="tempImageFolder">Specifies the folder path to store the temporary image files</param>
        /// <param name="spatialMapFolder">Specifies the folder path which contains the stock maps</param>
        /// <param name="CFLFolderPath">Specifies the folder path which contains the custom files</param>
        /// <param name="MapCursorIconsFolder">Specifies the folder path which contains the map cursors</param>
        public void LoadMapPreviewControl(string tempImageFolder, string spatialMapFolder, string CFLFolderPath, string MapCursorIconsFolder)
        {
            // This must run before a preview is built, because both build paths pass these folders
            // to Map.Initialize.
            TempImageFolder = tempImageFolder;
            SpatialMapFolder = spatialMapFolder;
            CFLFolder = CFLFolderPath;
            ApplyLanguageSettings();

            //Icons
            _MapIconsFolder = MapCursorIconsFolder;
            // The main panel takes the control's transparent back colour and the toolbar starts
            // hidden, until the mouse moves over the control.
            pnlMain.BackColor = this.BackColor;
            this.pnlRight.Visible = false;
        }

        /// <summary>
        /// Called to add map preview by the data
        /// sets the map image to from the message
        /// </summary>
        /// <param name="DIdataView">Specifies the DIDataView</param>
        /// <param name="DBConnection">Specifies the DIConnection</param>
        /// <param name="DBQueries">Specifies the DIQueries</param>
        /// <param name="userPreference">Specifies the Userpreference</param>
        public void SetMapPreview(DIDataView DIdataView, DIConnection DBConnection, DIQueries DBQueries, UserPreference userPreference)
        {
            // The flag is reset so that the click events and Save As are blocked while the new
            // build runs. StartThread1 returns as soon as the worker has started.
            this.IsPreviewGenerated = false;

            this.DIDataView = DIdataView;
            this.DBConnection = DBConnection;
            this.DBQueries = DBQueries;
            this.UserPreference = userPreference;
            StartThread1();
        }

        /// <summary>
        /// Called to add map preview by the serialized xml
        /// </summary>
        /// <param name="xmlSerializedMapText">Specifies the serialized xml of the map</param>
        public void SetMapPreview(string xmlSerializedMapText)
        {
            // IsPreviewGenerated is not reset here, and an empty string makes the worker return
            // without building or raising anything.
            this.MapXmlSerializedText = xmlSerializedMapText;
            StartThread2();
        }

        /// <summary>
        /// Called to set already generated Map
        /// </summary>
        /// <param name="map">Specifies the map</param>
        public void SetMapPreview(Map map)
        {
            // This runs synchronously on the caller's thread, and a null map is ignored so the
            // previous one stays. SetMapImage sets IsPreviewGenerated when the map has layers.
            if (map != null)
            {
                _Map = map;
                SetMapImage();
                SetMapTitle();
            }
        }

        /// <summary>
        /// Refreshes the preview image and title from the already generated map
        /// </summary>
        public void RefreshMap()
        {
            // The map is rendered again at the current picture-box size and the title is rebuilt,
            // with no database work.
            if (_Map != null)
            {
                SetMapImage();
                SetMapTitle();
            }
        }

        /// <summary>
        /// Sets the image of the loader in the picturebox
        /// </summary>
        public void ShowLoaderImage()
        {
            try
            {
                picBoxMap.SizeMode = PictureBoxSizeMode.CenterImage;
                // The loader image comes from the assembly's resources and is centred unscaled. If
                // loading it throws, the picture is simply cleared.
                picBoxMap.Image = (Image)Resources1.loader;
            }
            catch (Exception)
            {
                picBoxMap.Image = null;
            }
            // Refresh repaints at once rather than waiting for the next paint message.
            this.picBoxMap.Refresh();
        }

        /// <summary>
        /// Clears the map preview
        /// </summary>
        public void Clear()
        {
            // Connection, queries and running threads are left alone, so a build still in progress
            // can later set _Map again through OnUIThread.
            lblTitle.Text = string.Empty;
            toolStripSaveAsButton1.Visible = false;
            _Map = null;
            UserPreference = null;
            DIDataView = null;
            picBoxMap.Image = null;
        }

        /// <summary>
        /// Dynamically changes language according to changes in the language profile
        /// </summary>
        public void ApplyLanguageSettings()
        {
            // Each tooltip is looked up by key in the current language profile. The default
            // button's tooltip is not among them and keeps its designer text.
            this.toolStripFullExtentButton.ToolTipText = DILanguage.GetLanguageString("EXTENT");
            this.toolStripZoomInButton.ToolTipText = DILanguage.GetLanguageString("ZOOMIN");
            this.toolStripZoomOutButton.ToolTipText = DILanguage.GetLanguageString("ZOOMOUT");
            this.toolStripPanButton.ToolTipText = DILanguage.GetLanguageString("PAN");
            this.toolStripLabelButton.ToolTipText = DILanguage.GetLanguageString("LABELS");
            this.toolStripFullViewButton.ToolTipText = DILanguage.GetLanguageString("CLICK_TO_ENLARGE");
            this.toolStripSaveAsButton1.ToolTipText = DILanguage.GetLanguageString("SAVEAS");
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// This is the designer layout: pnlRight holds the vertical tool strip, and pnlMain holds
        /// the picture, the title label and the IUS combo. The timer starts enabled at 200 ms, and
        /// the default button is created but not added to the strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapPreviewControl));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.picBoxMap = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.mapIUSComboControl1 = new GaltaRio.UC.DI_UCMapPreviewControl.MapIUSComboControl();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.toolStripMap = new System.Windows.Forms.ToolStrip();
            this.toolStripFullViewButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripFullExtentButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripZoomInButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripZoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripPanButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSaveAsButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDefaultButton1 = new System.Windows.Forms.ToolStripButton();
            this.timerToolbar = new System.Windows.Forms.Timer(this.components);
            this.SaveDlg = new System.Windows.Forms.SaveFileDialog();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMap)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.toolStripMap.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.LightGray;
            this.pnlMain.Controls.Add(this.picBoxMap);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.mapIUSComboControl1);
            this.pnlMain.Location = new System.Drawing.Point(27, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(356, 290);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.MouseLeave += new System.EventHandler(this.pnlMain_Leave);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MapPreviewControl_MouseMove);
            // 
            // picBoxMap
            // 
            this.picBoxMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxMap.BackColor = System.Drawing.Color.White;
            this.picBoxMap.Location = new System.Drawing.Point(1, 22);
            this.picBoxMap.Name = "picBoxMap";
            this.picBoxMap.Size = new System.Drawing.Size(354, 263);
            this.picBoxMap.TabIndex = 0;
            this.picBoxMap.TabStop = false;
            this.picBoxMap.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            this.picBoxMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MapPreviewControl_MouseMove);
            this.picBoxMap.Click += new System.EventHandler(this.picBoxMap_Click);
            this.picBoxMap.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picBoxMap_DoubleClick);
            this.picBoxMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxMap_MouseClick);
            this.picBoxMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseDown);
            this.picBoxMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMap_MouseUp);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Location = new System.Drawing.Point(16, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(16, 13);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "...";
            this.lblTitle.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MapPreviewControl_MouseMove);
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // mapIUSComboControl1
            // 
            this.mapIUSComboControl1.Location = new System.Drawing.Point(3, 3);
            this.mapIUSComboControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mapIUSComboControl1.Name = "mapIUSComboControl1";
            this.mapIUSComboControl1.Size = new System.Drawing.Size(350, 42);
            this.mapIUSComboControl1.TabIndex = 3;
            this.mapIUSComboControl1.IUSChanged += new GaltaRio.UC.DI_UCMapPreviewControl.IUSChanged(this.MapIUSCombo_IUSChanged);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.toolStripMap);
            this.pnlRight.Location = new System.Drawing.Point(0, 2);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(25, 202);
            this.pnlRight.TabIndex = 2;
            this.pnlRight.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            this.pnlRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Toolbar_MouseMove);
            // 
            // toolStripMap
            // 
            this.toolStripMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripMap.BackColor = System.Drawing.Color.Transparent;
            this.toolStripMap.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripMap.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripFullViewButton,
            this.toolStripSeparator,
            this.toolStripFullExtentButton,
            this.toolStripZoomInButton,
            this.toolStripZoomOutButton,
            this.toolStripPanButton,
            this.toolStripLabelButton,
            this.toolStripSaveAsButton1});
            this.toolStripMap.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripMap.Location = new System.Drawing.Point(-1, 0);
            this.toolStripMap.Name = "toolStripMap";
            this.toolStripMap.Size = new System.Drawing.Size(24, 169);
            this.toolStripMap.TabIndex = 4;
            this.toolStripMap.Text = "toolStrip1";
            this.toolStripMap.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMap_ItemClicked);
            this.toolStripMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MapPreviewControl_MouseMove);
            this.toolStripMap.MouseHover += new System.EventHandler(this.toolStripMap_MouseHover);
            this.toolStripMap.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            // 
            // toolStripFullViewButton
            // 
            this.toolStripFullViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFullViewButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripFullViewButton.Image")));
            this.toolStripFullViewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripFullViewButton.Name = "toolStripFullViewButton";
            this.toolStripFullViewButton.Size = new System.Drawing.Size(22, 20);
            this.toolStripFullViewButton.Text = "toolStripButton1";
            this.toolStripFullViewButton.ToolTipText = "Full View";
            this.toolStripFullViewButton.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(22, 6);
            // 
            // toolStripFullExtentButton
            // 
            this.toolStripFullExtentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFullExtentButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripFullExtentButton.Image")));
            this.toolStripFullExtentButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripFullExtentButton.Name = "toolStripFullExtentButton";
            this.toolStripFullExtentButton.Size = new System.Drawing.Size(22, 20);
            this.toolStripFullExtentButton.Text = "toolStripButton1";
            this.toolStripFullExtentButton.ToolTipText = "Full Extent";
            // 
            // toolStripZoomInButton
            // 
            this.toolStripZoomInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripZoomInButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripZoomInButton.Image")));
            this.toolStripZoomInButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripZoomInButton.Name = "toolStripZoomInButton";
            this.toolStripZoomInButton.Size = new System.Drawing.Size(22, 20);
            this.toolStripZoomInButton.Text = "toolStripButton2";
            this.toolStripZoomInButton.ToolTipText = "Zoom In";
            // 
            // toolStripZoomOutButton
            // 
            this.toolStripZoomOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripZoomOutButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripZoomOutButton.Image")));
            this.toolStripZoomOutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripZoomOutButton.Name = "toolStripZoomOutButton";
            this.toolStripZoomOutButton.Size = new System.Drawing.Size(22, 20);
            this.toolStripZoomOutButton.Text = "toolStripButton3";
            this.toolStripZoomOutButton.ToolTipText = "Zoom Out";
            // 
            // toolStripPanButton
            // 
            this.toolStripPanButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPanButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPanButton.Image")));
            this.toolStripPanButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPanButton.Name = "toolStripPanButton";
            this.toolStripPanButton.Size = new System.Drawing.Size(22, 20);
            this.toolStripPanButton.Text = "toolStripButton1";
            this.toolStripPanButton.ToolTipText = "Pan";
            // 
            // toolStripLabelButton
            // 
            this.toolStripLabelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabelButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabelButton.Image")));
            this.toolStripLabelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLabelButton.Name = "toolStripLabelButton";
            this.toolStripLabelButton.Size = new System.Drawing.Size(22, 20);
            this.toolStripLabelButton.Text = "toolStripButton1";
            this.toolStripLabelButton.ToolTipText = "Label";
            // 
            // toolStripSaveAsButton1
            // 
            this.toolStripSaveAsButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSaveAsButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSaveAsButton1.Image")));
            this.toolStripSaveAsButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSaveAsButton1.Name = "toolStripSaveAsButton1";
            this.toolStripSaveAsButton1.Size = new System.Drawing.Size(22, 20);
            this.toolStripSaveAsButton1.Text = "toolStripSaveAsButton1";
            this.toolStripSaveAsButton1.ToolTipText = "Save As";
            this.toolStripSaveAsButton1.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            // 
            // toolStripDefaultButton1
            // 
            this.toolStripDefaultButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDefaultButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDefaultButton1.Image")));
            this.toolStripDefaultButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDefaultButton1.Name = "toolStripDefaultButton1";
            this.toolStripDefaultButton1.Size = new System.Drawing.Size(30, 20);
            this.toolStripDefaultButton1.Text = "toolStripButton1";
            this.toolStripDefaultButton1.ToolTipText = "Default";
            // 
            // timerToolbar
            // 
            this.timerToolbar.Enabled = true;
            this.timerToolbar.Interval = 200;
            this.timerToolbar.Tick += new System.EventHandler(this.timerToolbar_Tick);
            // 
            // MapPreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlRight);
            this.Name = "MapPreviewControl";
            this.Size = new System.Drawing.Size(386, 297);
            this.MouseLeave += new System.EventHandler(this.MapPreviewControl_Leave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(MapPreviewControl_MouseMove);
            this.Leave += new System.EventHandler(this.MapPreviewControl_Leave);
            this.Resize += new System.EventHandler(this.MapPreviewControl_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxMap)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.toolStripMap.ResumeLayout(false);
            this.toolStripMap.PerformLayout();
            this.ResumeLayout(false);
            
        }

        /// <summary>
        /// This handler is empty; clicks on the picture are acted on in picBoxMap_MouseClick.
        /// </summary>
        private void picBoxMap_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when the Map preview is to be set through the data
        /// </summary>
        private void InitializeMap()
        {
            // This runs on the worker thread inside MapPreviewLock, and all control and _Map work
            // is posted to the UI thread in call order.
            try
            {
                // The tool is reset to full extent with unchecked buttons before the build, so the
                // new map is not shown under a zoom or pan tool left from the last one.
                OnUIThread(delegate
                {
                    eMapFunction = MapFunction.FullExtent;
                    ResetMapAction();
                    toolStripLabelButton.Checked = false;
                });

                // The map is built here, off the UI thread, and becomes _Map on the UI thread only
                // once whole, so the mouse, resize and toolbar handlers never work on a map half
                // built.
                Map map = new Map(DIDataView, DBConnection, DBQueries, UserPreference);
                // The map is sized from the picture box so that the rendered image fills it
                // exactly under CenterImage.
                map.Width = picBoxMap.Width;
                map.Height = picBoxMap.Height;


                if (map != null)
                {
                    map.FirstColor = _MapFirstColor;
                    map.SecondColor = _MapSecondColor;
                    map.ThirdColor = _MapThirdColor;
                    map.FourthColor = _MapFourthColor;
                    // The disclaimer, the scale unit and the missing-value text are taken from the
                    // language profile at build time.
                    map.Disclaimer = DILanguage.GetLanguageString("MAPDISCLAIMER");
                    map.ScaleUnitText = DILanguage.GetLanguageString("KM");
                    map.MissingValue = DILanguage.GetLanguageString("MISSINGVALUE");
                    map.DIBFolderPath = _DIBFolderPath;
                    map.Initialize(TempImageFolder, SpatialMapFolder, this.CFLFolder);
                    OnUIThread(delegate
                    {
                        _Map = map;
                        try
                        {
                            // A map with no themes is stored but not rendered, so the picture
                            // keeps whatever it showed before, such as the loader.
                            if (_Map.Themes.Count > 0)
                            {
                                SetMapImage();
                            }
                            // The save button is shown or removed according to the map's ShowExcel
                            // preference, through the DisplaySaveButton setter.
                            DisplaySaveButton = _Map.UserPreference.General.ShowExcel;
                        }
                        catch (Exception ex)
                        {
                            picBoxMap.SizeMode = PictureBoxSizeMode.CenterImage;
                            picBoxMap.Image = null;
                            Debug.Print(ex.Message);
                        }
                    });
                }
                else
                {
                    picBoxMap.Image = null;
                }
            }
            catch (Exception ex)
            {
                // If the build throws, _Map keeps its previous value and only a debug message is
                // written.
                Debug.Print(ex.Message);
            }
            // This is posted even after a failure, and after the assignment above because posts
            // run in order. PreviewGenerated therefore fires, and the flag turns true, for every
            // finished attempt.
            OnUIThread(delegate
            {
                this.SetMapTitle();
                this.picBoxMap.Refresh();
                if (previewGeneratedHandler != null) previewGeneratedHandler(this);
                IsPreviewGenerated = true;
            });

        }

        /// <summary>
        /// Called when the Map preview is to be set through the serialized xml
        /// </summary>
        private void InitializeMapFromXml()
        {
            MemoryStream ms = null;
            XmlSerializer thisSerializer = null;
            try
            {
                // An empty text ends the worker without touching the picture or raising
                // PreviewGenerated.
                if (!string.IsNullOrEmpty(MapXmlSerializedText))
                {
                    thisSerializer = new XmlSerializer(typeof(Map));
                    // The XML string is turned into UTF-16 bytes so that the serializer can read
                    // it as a stream.
                    ms = new MemoryStream(Encoding.Unicode.GetBytes(MapXmlSerializedText));
                    // Built as in InitializeMap: _Map only once whole, on the UI thread.
                    Map map = (Map)thisSerializer.Deserialize(ms);

                    if (map != null)
                    {
                        // From here the map's own saved preferences drive everything: the mask
                        // folder, the connection, the queries, the spatial folder and the data
                        // view are all rebuilt from them.
                        UserPreference = map.UserPreference;
                        this.MaskFolderPath = Path.Combine(this.UserPreference.General.AdaptationPath, "Bin\\Templates\\Metadata\\Mask");

                        DBConnection = new DIConnection(map.UserPreference.Database.SelectedConnectionDetail);
                        DBQueries = new DIQueries(map.UserPreference.Database.SelectedDatasetPrefix, map.UserPreference.Database.DatabaseLanguage);

                        SpatialMapFolder = Path.Combine(UserPreference.General.AdaptationPath, @"Bin\Stock\Map\SpatialMaps\" + DBConnection.ConnectionStringParameters.DbName);
                        DIDataView = new DIDataView(map.UserPreference, DBConnection, DBQueries, this._MaskFolderPath, string.Empty);
                        // The data the preferences select is loaded from the database before the
                        // map is initialised against it.
                        DIDataView.GetAllDataByUserSelection();
                        map.SetDBConnection(DBConnection, DBQueries);
                        map.DIDataView = DIDataView;
                        map.Initialize(TempImageFolder, SpatialMapFolder, this.CFLFolder);
                        // Unlike the data path, PreviewGenerated is raised here only on success;
                        // any failure is just printed.
                        OnUIThread(delegate
                        {
                            try
                            {
                                _Map = map;
                                SetMapImage();
                                SetMapTitle();
                                if (previewGeneratedHandler != null) previewGeneratedHandler(this);
                                IsPreviewGenerated = true;
                            }
                            catch (Exception ex)
                            {
                                Debug.Print(ex.Message);
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Sets the Map title
        /// </summary>
        private void SetMapTitle()
        {
            // In auto-hide mode the title is built into the label. In combo mode the combo is
            // filled with every distinct indicator, unit and subgroup row, and the active theme is
            // preselected.
            Theme thm;
            if (AutoHideToolbar)
            {
                thm = null;
                string title = string.Empty;
                lblTitle.Text = "";
                // A new ToolTip is created on each call to carry the full title.
                ToolTip tt = new ToolTip();

                // A title is set only when a picture is showing and the map has themes; otherwise
                // the label stays empty.
                if (picBoxMap.Image != null && _Map != null && _Map.Themes.Count > 0)
                {
                    thm = _Map.Themes.GetActiveTheme();
                    if (thm == null)
                    {
                        thm = _Map.Themes[0];
                    }
                    // The title takes the first indicator name, then " - " and the unit. An
                    // indicator A, unit B and subgroup C give "A - B C", while MPHOTSPOT themes
                    // leave the subgroup out.
                    title = thm.IndicatorName[0] + " - " + thm.UnitName;
                    if (thm.Type != ThemeType.MPHOTSPOT)
                    {
                        if (thm.SubgroupName.Length > 0)
                        {
                            title = title + " " + thm.SubgroupName[0];
                        }

                    }
                    lblTitle.Font = new System.Drawing.Font("Arial", 7F, FontStyle.Bold);
                    lblTitle.Text = title;
                    tt.SetToolTip(this.lblTitle, title);
                }
                mapIUSComboControl1.Visible = false;
                lblTitle.Visible = true;
            }
            else
            {
                if (picBoxMap.Image != null && _Map != null && _Map.Themes.Count > 0)
                {
                    // DefaultView follows the table's current filter and sort. ToTable(true, …)
                    // keeps one row per distinct combination of the four columns.
                    DataView dv = _Map.DIDataView.MainDataTable.DefaultView;
                    DataTable dtIUSTable = dv.ToTable(true, new string[] { "IUSNId", "Indicator_Name", "Unit_Name", "Subgroup_Val" });
                    thm = this._Map.Themes.GetActiveTheme();
                    if (thm == null)
                    {
                        thm = this._Map.Themes[0];
                    }
                    if (thm != null)
                    {
                        // The combo is given the active theme's IUSNid, or the first theme's when
                        // none is active, as its selection.
                        mapIUSComboControl1.LoadIUS(dtIUSTable, thm.IUSNid);
                    }
                }
                lblTitle.Visible = false;
                mapIUSComboControl1.Visible = true;
            }
        }

        /// <summary>
        /// Sets the Map image
        /// </summary>
        private void SetMapImage()
        {
            if (_Map != null && _Map.Layers.Count > 0)
            {
                // The toolbar panel is sized to the strip, and the main panel fills the rest. With
                // the designer sizes, a strip 24 wide makes pnlRight 26 wide, so pnlMain starts at
                // 27 and is 386-26-1=359 wide.
                this.pnlRight.Width = this.toolStripMap.Width + 2;
                this.toolStripMap.Left = 1;

                this.pnlMain.Left = this.pnlRight.Right + 1;
                this.pnlMain.Width = this.Width - this.pnlRight.Right - 1;
                this.pnlMain.Height = this.Height;


                // The picture box is anchored inside pnlMain and has already resized by this
                // point, so the map renders at the new box size.
                _Map.Width = picBoxMap.Width;
                _Map.Height = picBoxMap.Height;
                // The title is left out of the image because the label or the combo shows it.
                _Map.DisplayMapTitle = false;
                try
                {
                    picBoxMap.SizeMode = PictureBoxSizeMode.CenterImage;
                    // The map is rendered as a PNG stream into the picture. A render failure
                    // clears the picture but leaves IsPreviewGenerated unchanged.
                    picBoxMap.Image = Image.FromStream(_Map.GetMapStream(ImageFormat.Png));
                    IsPreviewGenerated = true;
                }
                catch
                {
                    picBoxMap.Image = null;
                }
            }
            else
            {
                // With no map or no layers, the picture is cleared and the preview counts as not
                // generated.
                picBoxMap.Image = null;
                IsPreviewGenerated = false;
            }
        }

        /// <summary>
        /// Shows/Hides the Map label
        /// </summary>
        private void SetMapLabel()
        {
            Theme thm;
            // The active theme's label flag is flipped, or the first theme's when none is active,
            // and so is each layer's. Every modified label then follows its layer's new setting.
            if (_Map != null && _Map.Layers.Count > 0 && _Map.Themes.Count > 0)
            {
                thm = _Map.Themes.GetActiveTheme();
                if (thm == null)
                {
                    thm = Map.Themes[0];
                }
                thm.LabelVisible = !thm.LabelVisible;
                foreach (Layer lyr in _Map.Layers)
                {
                    lyr.LabelVisible = !lyr.LabelVisible;
                    foreach (object keyLabel in lyr.ModifiedLabels.Keys)
                    {
                        ((CustomLabel)lyr.ModifiedLabels[keyLabel]).Visible = lyr.LabelVisible;
                    }
                }
                SetMapImage();
            }
        }

        /// <summary>
        /// Starts the thread 1 when the called to generate map preview from the data
        /// </summary>
        private void StartThread1()
        {
            // Starting a new preview aborts any build still running from an earlier call, so the
            // latest request is the one left in _Map and the picture.
            if (MapPreviewThread1 != null)
            {
                try
                {
                    MapPreviewThread1.Abort();
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
            // The map is built off the UI thread, which shows it (OnUIThread). An aborted build may
            // still be running: the lock keeps one build at a time.
            MapPreviewThread1 = new Thread(delegate() { lock (MapPreviewLock) { this.InitializeMap(); } });
            // The build thread runs at the lowest priority.
            MapPreviewThread1.Priority = ThreadPriority.Lowest;
            MapPreviewThread1.Start();
            Thread.Sleep(1);
        }

        /// <summary>
        /// Starts the thread 2 when the called to generate map preview from the serialized xml
        /// </summary>
        private void StartThread2()
        {
            // This mirrors StartThread1 for the XML path. Aborting this thread leaves a data build
            // on the other thread running, and the two only queue on the shared lock.
            if (MapPreviewThread2 != null)
            {
                try
                {
                    MapPreviewThread2.Abort();
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
            MapPreviewThread2 = new Thread(delegate() { lock (MapPreviewLock) { this.InitializeMapFromXml(); } });
            MapPreviewThread2.Priority = ThreadPriority.Lowest;
            MapPreviewThread2.Start();
            Thread.Sleep(1);
        }

        /// <summary>
        /// Hands the work to the UI thread, where the controls and _Map are worked on: the preview
        /// and toolbar threads post their part there, in order, and go on (a thread waiting for
        /// it could wait for ever once the window stops reading its messages). Without a window
        /// there is nothing to post to, and the work runs here.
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

        /// <summary>
        /// Updates the theme when the map is in preview from the data 
        /// </summary>
        /// <param name="newIUSNid">Specifies the IUS id which is used to build the theme</param>
        private void UpdateTheme(int newIUSNid)
        {
            // The first data row with the given IUS id supplies indicator, unit and subgroup ids,
            // which are applied to the active theme or else the first one. No match, or any
            // exception, leaves the map unchanged.
            Theme thm;
            try
            {
                if (_Map != null && _Map.Themes.Count > 0)
                {
                    // The filter string is built from an int, so no quoting is needed in the
                    // Select expression.
                    DataRow[] dr = _Map.DIDataView.MainDataTable.Select("IUSNId = " + newIUSNid);
                    if (dr.Length > 0)
                    {
                        thm = _Map.Themes.GetActiveTheme();
                        if (thm == null)
                        {
                            thm = _Map.Themes[0];
                        }
                        // Nothing is drawn again here; MapIUSCombo_IUSChanged calls SetMapImage
                        // afterwards.
                        _Map.UpdateTheme(thm, dr[0]["Indicator_NId"].ToString(), dr[0]["Unit_NId"].ToString(), dr[0]["Subgroup_Val_NId"].ToString());
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Calls to resize the map control when resized
        /// </summary>
        private void MapPreviewControl_Resize(object sender, EventArgs e)
        {
            // The regions are rebuilt on every resize, and the map is rendered again only when
            // ReDrawOnResize is on and a map with layers is loaded.
            ResizeControl();
            if (_ReDrawOnResize)
            {
                if (_Map != null && _Map.Layers.Count > 0)
                {
                    SetMapImage();
                }
            }
        }

        /// <summary>
        /// Resizes the control as per the resize
        /// </summary>
        private void ResizeControl()
        {
            if (_AutoHideToolbar)
            {
                this.BackColor = Color.Transparent;
                // Rounded regions are only used in auto-hide mode. The panel's height is 4 pixels
                // shorter than the panel so its bottom edge stays clear. The corner ellipses are
                // 30x25. Each handle is released once its region is made from it.
                IntPtr hrgn = CreateRoundRectRgn(0, 0, pnlMain.Width, pnlMain.Height - 4, 30, 25);
                pnlMain.Region = System.Drawing.Region.FromHrgn(hrgn);
                pnlMain.Region.ReleaseHrgn(hrgn);
                hrgn = CreateRoundRectRgn(0, 0, picBoxMap.Width, picBoxMap.Height, 30, 25);
                picBoxMap.Region = System.Drawing.Region.FromHrgn(hrgn);
                picBoxMap.Region.ReleaseHrgn(hrgn);
            }
            else
            {
                // Outside auto-hide mode both regions are removed, so the full rectangles show.
                pnlMain.Region = null;
                picBoxMap.Region = null;
            }
        }

        /// <summary>
        /// The shape is four quarter-arcs run clockwise: the top-left arc from 180°, top-right from
        /// 270°, bottom-right from 0° and bottom-left from 90°. With a 356-wide panel and 30x25
        /// ellipses, the right arcs sit in boxes that start at x=326.
        /// </summary>
        private static IntPtr CreateRoundRectRgn(
       int nLeftRect, // x-coordinate of upper-left corner
       int nTopRect, // y-coordinate of upper-left corner
       int nRightRect, // x-coordinate of lower-right corner
       int nBottomRect, // y-coordinate of lower-right corner
       int nWidthEllipse, // width of ellipse
       int nHeightEllipse // height of ellipse
        )
        {
            // Made with System.Drawing, as in the table and graph previews: Gdi32 is not there
            // under Mono. The handle is a copy of the region (a GDI region on Windows), which the
            // caller releases with Region.ReleaseHrgn once Region.FromHrgn has made its own.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddArc(nLeftRect, nTopRect, nWidthEllipse, nHeightEllipse, 180, 90);
            path.AddArc(nRightRect - nWidthEllipse, nTopRect, nWidthEllipse, nHeightEllipse, 270, 90);
            path.AddArc(nRightRect - nWidthEllipse, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 0, 90);
            path.AddArc(nLeftRect, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 90, 90);
            path.CloseFigure();
            // GetHrgn needs a Graphics object, and a 1x1 bitmap supplies one without drawing
            // anything.
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                return (RoundRegion = new Region(path)).GetHrgn(graphics);
        }

        /// <summary>
        /// ThreadStatic gives each thread its own slot, and each call replaces that thread's last
        /// Region.
        /// </summary>
        [ThreadStatic]
        private static Region RoundRegion;

        /// <summary>
        /// Triggers every n seconds and shows/Hides the toolbar automatically
        /// </summary>
        private void timerToolbar_Tick(object sender, EventArgs e)
        {
            // The timer runs every 200 ms. Outside auto-hide mode it keeps the toolbar pinned
            // visible; in auto-hide mode each tick runs a hide pass.
            if (!AutoHideToolbar)
            {
                pnlRight.Visible = true;
                pnlMain.BackColor = Color.LightGray;
                this.ShowToolbar = true;
            }
            else
            {
                HideToolbar();
            }
        }

        /// <summary>
        /// Shows/Hides the toolbar automatically
        /// </summary>
        private void MapPreviewControl_Leave(object sender, EventArgs e)
        {
            // ShowToolbar is set so that the next hide pass, from the timer or the leave thread,
            // finds it true and hides the toolbar.
            IsMouseLeftFromControl = true;
            ShowToolbar = true;
        }

        /// <summary>
        /// Is called when mouse moves over the map control to show the toolbar
        /// </summary>
        private void MapPreviewControl_MouseMove(object sender, MouseEventArgs e)
        {
            // The toolbar is shown on movement, and the map's size is kept in step with the
            // picture box so the next render matches it.
            IsMouseLeftFromControl = false;
            if (ShowToolbar == false)
            {
                pnlMain.BackColor = Color.LightGray;
                ShowToolbar = true;
                
            }
            pnlRight.Visible = true;
            if(_Map != null)
            {
                _Map.Height = picBoxMap.Height;
                _Map.Width = picBoxMap.Width;
            }
        }

        /// <summary>
        /// Is called when tool strip is on hover
        /// </summary>
        private void toolStripMap_MouseHover(object sender, EventArgs e)
        {
            ShowToolbar = true;
            IsMouseLeftFromControl = false;
        }

        /// <summary>
        /// Resets the map action
        /// </summary>
        private void ResetMapAction()
        {
            // Only the three mode buttons are unchecked; the label button is a separate toggle and
            // keeps its state.
            toolStripZoomInButton.Checked = false;
            toolStripZoomOutButton.Checked = false;
            toolStripPanButton.Checked = false;

        }

        /// <summary>
        /// Called when tool strip item is clicked
        /// </summary>
        private void toolStripMap_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item is matched by its Name. ToolbarClicked is raised after the branch
            // for every item, subject to the preview-or-path check.
            string temp = e.ClickedItem.Name;
            string filePath = string.Empty;
            Stream ms = null;
            byte[] resFileData;

            // The custom cursors are read as byte arrays from the Resources1 table in this
            // assembly.
            ResourceManager res = new ResourceManager("GaltaRio.UC.Resources1", Assembly.GetExecutingAssembly());

            if (temp == toolStripFullExtentButton.Name)
            {
                // Full extent takes effect at once, and it also stays as the active mode, under
                // which plain clicks raise Clicked.
                eMapFunction = MapFunction.FullExtent;
                picBoxMap.Cursor = Cursors.Hand;
                if (_Map != null && _Map.Layers.Count > 0)
                {
                    _Map.SetFullExtent();
                    SetMapImage();
                }
                ResetMapAction();
            }
            else if (temp == toolStripDefaultButton1.Name)
            {
                eMapFunction = MapFunction.Default;
                picBoxMap.Cursor = Cursors.Default;
                ResetMapAction();
            }
            else if (temp == toolStripZoomInButton.Name)
            {
                eMapFunction = MapFunction.ZoomIn;
                // The zoom-in cursor is built from the resource's bytes, and the matching button
                // is left as the only checked mode.
                resFileData = (byte[])res.GetObject("Zoom_In_CUR");
                ms = new MemoryStream(resFileData);
                if (ms != null)
                {
                    picBoxMap.Cursor = new Cursor(ms);
                }
                ResetMapAction();
                toolStripZoomInButton.Checked = true;
            }
            else if (temp == toolStripZoomOutButton.Name)
            {
                eMapFunction = MapFunction.ZoomOut;
                resFileData = (byte[])res.GetObject("Zoom_Out_CUR");
                ms = new MemoryStream(resFileData);
                if (ms != null)
                {
                    picBoxMap.Cursor = new Cursor(ms);
                }
                ResetMapAction();
                toolStripZoomOutButton.Checked = true;
            }
            else if (temp == toolStripPanButton.Name)
            {
                eMapFunction = MapFunction.Pan;

                resFileData = (byte[])res.GetObject("Pan_Up_CUR");
                ms = new MemoryStream(resFileData);
                if (ms != null)
                {
                    picBoxMap.Cursor = new Cursor(ms);
                }
                ResetMapAction();
                toolStripPanButton.Checked = true;
            }
            else if (temp == toolStripLabelButton.Name)
            {
                // Labels are toggled at once, and the button's check flips on every click.
                SetMapLabel();
                toolStripLabelButton.Checked = !toolStripLabelButton.Checked;
            }
            else if (temp == toolStripSaveAsButton1.Name)
            {
                SaveAsMap();
            }
            else if (temp == this.toolStripFullViewButton.Name)
            {
                // FullModeClicked fires only when a preview exists or a preview image path has
                // been set.
                if (this.fullModeClickedHandler != null && (this.IsPreviewGenerated || !string.IsNullOrEmpty(this._PreviewImageFilePath)))
                {
                    this.fullModeClickedHandler(this);
                }
            }

            if (toolbarClickedHandler != null && (this.IsPreviewGenerated || !string.IsNullOrEmpty(this._PreviewImageFilePath)))
            {
                toolbarClickedHandler(this);
            }
        }

        private void picBoxMap_DoubleClick(object sender, MouseEventArgs e)
        {
            // Under the Default, Pan or FullExtent tools, GetArea returns two strings for the
            // point. When the second is non-empty, sub-areas are added from both strings, the map
            // zooms to the layer found by the first, and the image and title are refreshed.
            if (_Map != null && (eMapFunction == MapFunction.Default || eMapFunction == MapFunction.Pan || this.eMapFunction == MapFunction.FullExtent))
            {
                string[] areaDet = _Map.GetArea(e.X, e.Y);
                if (areaDet[1] != string.Empty)
                {
                    _Map.AddSubAreasByParentAreaID(areaDet[1], areaDet[0]);
                    _Map.ZoomToLayer(_Map.Layers.LayerIndex(areaDet[0]));
                    RefreshMap();
                }
            }
        }

        private void picMap_MouseDown(object sender, MouseEventArgs e)
        {
            Stream ms = null;
            ResourceManager res = new ResourceManager("GaltaRio.UC.Resources1", Assembly.GetExecutingAssembly());
            if (_Map != null)
            {
                // The press point is kept for picMap_MouseUp. Under the pan tool the cursor
                // changes to Pan_Down_CUR while the button is held.
                miMouseX = e.X;
                miMouseY = e.Y;
                if (eMapFunction == MapFunction.Pan)
                {
                    ms = new MemoryStream((byte[])res.GetObject("Pan_Down_CUR"));
                    if (ms != null)
                    {
                        picBoxMap.Cursor = new Cursor(ms);
                    }
                }
            }
        }

        private void picMap_MouseUp(object sender, MouseEventArgs e)
        {
            Stream ms = null;
            ResourceManager res = new ResourceManager("GaltaRio.UC.Resources1", Assembly.GetExecutingAssembly());

            if (_Map != null && _Map.Layers.Count > 0)
            {
                if (eMapFunction == MapFunction.ZoomOut)
                {
                    // Zoom out shrinks by a fixed 0.75 factor, whatever the click position.
                    _Map.zoom(0.75f);
                    SetMapImage();
                }
                else if (eMapFunction == MapFunction.ZoomIn)
                {
                    // The zoom box extends one third of the picture in each direction around the
                    // press point. With a 354x263 box and a press at (177,131), it runs from
                    // (59,44) to (295,218).
                    int X1 = miMouseX - picBoxMap.Width / 3;
                    int Y1 = miMouseY - picBoxMap.Height / 3;
                    int X2 = miMouseX + picBoxMap.Width / 3;
                    int Y2 = miMouseY + picBoxMap.Height / 3;

                    _Map.zoom(X1, Y1, X2, Y2);
                    SetMapImage();
                }
                else if (eMapFunction == MapFunction.Pan)
                {
                    // The pan runs from the press point to the release point, and the cursor
                    // changes back to Pan_Up_CUR before the map is rendered again.
                    _Map.Pan(miMouseX, miMouseY, e.X, e.Y);
                    ms = new MemoryStream((byte[])res.GetObject("Pan_Up_CUR"));
                    if (ms != null)
                    {
                        picBoxMap.Cursor = new Cursor(ms);
                    }
                    else
                    {
                        picBoxMap.Cursor = Cursors.Hand;
                    }
                    SetMapImage();
                }
            }
        }

        private void picBoxMap_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicked fires only under the FullExtent or Default tools, so that zoom and pan
            // clicks do not reach subscribers.
            if (eMapFunction == MapFunction.FullExtent || eMapFunction == MapFunction.Default)
            {
                if (this.clickedHandler != null && (this.IsPreviewGenerated || !string.IsNullOrEmpty(this._PreviewImageFilePath)))
                {
                    this.clickedHandler(this);
                }
            }
        }

        private void Toolbar_MouseMove(object sender, MouseEventArgs e)
        {
            // This handles mouse movement over the toolbar panel: it shows the toolbar and keeps
            // the map's size in step with the picture box, like MapPreviewControl_MouseMove.
            IsMouseLeftFromControl = false;
            if (ShowToolbar == false)
            {
                pnlMain.BackColor = Color.LightGray;
                pnlRight.Visible = true;
                ShowToolbar = true;
            }
            if (sender.GetType() == typeof(Label))
            {
                ((Label)sender).BackColor = ColorTranslator.FromHtml("#D4DADC");
            }
            if (_Map != null)
            {
                _Map.Height = picBoxMap.Height;
                _Map.Width = picBoxMap.Width;
            }
        }

        private void pnlMain_Leave(object sender, EventArgs e)
        {
            // Leaving the main panel starts a worker thread, which only posts HideToolbar back to
            // the UI thread.
            IsMouseLeftFromControl = true;
            StartThreadHideToolbar();
        }

        /// <summary>
        /// Starts the thread to auto hide the toolbar when auto hide is true
        /// </summary>
        private void StartThreadHideToolbar()
        {
            // In auto-hide mode a running hide thread is aborted before a new one starts. Outside
            // auto-hide mode nothing happens, because the timer keeps the toolbar shown.
            if (AutoHideToolbar == true)
            {
                if (ThreadHideToolbar != null && ThreadHideToolbar.ThreadState == System.Threading.ThreadState.Running)
                {
                    try
                    {
                        ThreadHideToolbar.Abort();
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }
                }
                this.ThreadHideToolbar = new Thread(new ThreadStart(HideToolbar));
                this.ThreadHideToolbar.Priority = ThreadPriority.Lowest;
                this.ThreadHideToolbar.Start();
            }
        }

        /// <summary>
        /// Hides the toolbar when auto hide is on
        /// </summary>
        private void HideToolbar()
        {
            // When called from the worker thread, the method posts itself to the UI thread and
            // returns, so the controls are touched only there.
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(HideToolbar));
                return;
            }
            if (ShowToolbar == true && IsMouseLeftFromControl)
            {
                pnlMain.BackColor = this.BackColor;
                this.pnlRight.Visible = false;
            }
            // Each pass clears ShowToolbar, so the toolbar hides only after a leave or hover has
            // set the flag again.
            ShowToolbar = false;
        }

        private void Toolbar_MouseLeave(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(Label))
            {
                ((Label)sender).BackColor = Color.Transparent;
            }
            IsMouseLeftFromControl = true;
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
            // A modal picker is opened with the distinct indicator, unit and subgroup rows of the
            // map's data. The title is rebuilt after it closes, so a change made in the picker
            // shows at once.
            if(_Map != null && _Map.DIDataView.MainDataTable != null && _Map.DIDataView.MainDataTable.Rows.Count > 0)
            {
                DataView dv = _Map.DIDataView.MainDataTable.DefaultView;
                DataTable dtIUSTable = dv.ToTable(true, new string[] { "IUSNId", "Indicator_Name", "Unit_Name", "Subgroup_Val" });
                frmMapIndicator frm = new frmMapIndicator(dtIUSTable);
                frm.MapPreviewControl = this;
                frm.ScreenPosition = this.PointToScreen(new Point(this.Left, this.Top));

                frm.ShowDialog();
                frm.Dispose();
                SetMapTitle();
            }
        }

        private void MapIUSCombo_IUSChanged(int newIUSNid)
        {
            // Ids of zero or below are ignored. Otherwise the theme is updated and the map
            // rendered again.
            if(newIUSNid>0)
            {
                UpdateTheme(newIUSNid);
                SetMapImage();
            }
        }

        /// <summary>
        /// Saves the Map
        /// </summary>
        private void SaveAsMap()
        {
            string presFile = null;
            string presNFileName = null;

            try
            {
                // Saving does nothing, and shows nothing, unless a map with layers is loaded and
                // its preview has been generated.
                if (_Map != null && _Map.Layers.Count > 0)
                {
                    if (IsPreviewGenerated)
                    {
                        SaveDlg.InitialDirectory = this._LastSavedPresentationLocation;
                        // The filter order sets the dialog's 1-based FilterIndex: 1 workbook, 2
                        // PNG, 3 JPEG, 4 KMZ, and 5 KMZ with a legend.
                        SaveDlg.Filter = "Presentation Files(*.xls)|*.xls|PNG(*.png)|*.png|JPEG(*.jpg)|*.jpg|Google MAP(*.kmz)|*.kmz|Google MAP With Legend(*.kmz)|*.kmz";
                        SaveDlg.FilterIndex = 0;
                        // Only when the database language is "_en" is the suggested name taken
                        // from the active theme, or else from the map title. Any other language
                        // suggests "Map".
                        if (_Map.UserPreference.Database.DatabaseLanguage.ToLower() == "_en")
                        {
                            Theme th = _Map.Themes.GetActiveTheme();
                            if (th != null)
                            {
                                SaveDlg.FileName = DICommon.GetValidFileName(th.Name) + " - Map";
                            }
                            else
                            {
                                SaveDlg.FileName = DICommon.GetValidFileName(this._Map.Title) + " - Map";
                            }
                        }
                        else
                        {
                            SaveDlg.FileName = "Map";
                        }
                        // The current extent is kept and full extent set, so every output covers
                        // the whole map. The kept extent is restored at the end, whether or not
                        // the dialog was accepted.
                        RectangleF rect = _Map.CurrentExtent;
                        this._Map.SetFullExtent();
                        if (SaveDlg.ShowDialog() == DialogResult.OK)
                        {
                            switch (SaveDlg.FilterIndex)
                            {
                                case 1:
                                    // Only a chosen map presentation name is written over; any
                                    // other workbook the user picked is kept.
                                    if (System.IO.File.Exists(SaveDlg.FileName) && Presentation.GetPresentationType(SaveDlg.FileName) == Presentation.PresentationType.Map)
                                    {
                                        try
                                        {
                                            System.IO.File.Delete(SaveDlg.FileName);
                                        }
                                        catch { }
                                    }
                                    if (Presentation.GetPresentationType(SaveDlg.FileName) != Presentation.PresentationType.Map)
                                    {
                                        // A name that is not a map presentation has " - Map" added
                                        // before its extension, so Sales.xls becomes Sales -
                                        // Map.xls in the same folder.
                                        SaveDlg.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(SaveDlg.FileName), System.IO.Path.GetFileNameWithoutExtension(SaveDlg.FileName) + " - Map" + System.IO.Path.GetExtension(SaveDlg.FileName));
                                    }
                                    // The renamed file may already exist, because only a chosen
                                    // map presentation name is written over. In that case nothing
                                    // is saved and the user is told.
                                    if (System.IO.File.Exists(SaveDlg.FileName))
                                    {
                                        MessageBoxControl.ShowMsg(GaltaRio.UC.DI_UCMessageBoxControl.DIMessage.ENTRY_ALREADY_EXISTS, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                                    }
                                    else
                                    {
                                        // Rebuilding the path from its folder, name and extension
                                        // gives the final target; a non-empty value is what tells
                                        // the code after the dialog to write a workbook.
                                        presNFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(SaveDlg.FileName), System.IO.Path.GetFileNameWithoutExtension(SaveDlg.FileName) + System.IO.Path.GetExtension(SaveDlg.FileName));
                                    }
                                    break;
                                case 2:
                                    // The image formats are written straight from the map into the
                                    // chosen folder, under the chosen name without its extension.
                                    _Map.GetMapImage(System.IO.Path.GetDirectoryName(SaveDlg.FileName), System.IO.Path.GetFileNameWithoutExtension(SaveDlg.FileName), "png", true);
                                    break;
                                case 3:
                                    _Map.GetMapImage(System.IO.Path.GetDirectoryName(SaveDlg.FileName), System.IO.Path.GetFileNameWithoutExtension(SaveDlg.FileName), "jpg", true);
                                    break;
                                case 4:
                                    _Map.Save(SaveDlg.FileName, GoogleMapFileType.KMZ, false, TempImageFolder);
                                    break;
                                case 5:
                                    _Map.Save(SaveDlg.FileName, GoogleMapFileType.KMZ, true, TempImageFolder);
                                    break;
                            }
                            _LastSavedPresentationLocation = System.IO.Path.GetDirectoryName(SaveDlg.FileName);
                        }
                        // The workbook is generated in the temp folder only after the dialog has
                        // closed, then copied to the target by SavePresentation.
                        if (!string.IsNullOrEmpty(presNFileName))
                        {
                            presFile = _Map.GeneratePresentation(TempImageFolder);
                            this.SavePresentation(presFile, presNFileName);
                        }
                        _Map.CurrentExtent = rect;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the save is shown to the user in an error message box.
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Saves the presentation
        /// </summary>
        /// <param name="TempFilePath"></param>
        /// <param name="PresentationOutputFilePath"></param>
        private void SavePresentation(string TempFilePath, string PresentationOutputFilePath)
        {
            string strDestinationPath = Path.GetDirectoryName(PresentationOutputFilePath);
            string imgFileExt = ".jpg";
            // Thumbnails are fitted inside a 350x350 box.
            Size exportSize = new Size(350, 350);
            int presNId = -1;

            // The selection's GIds are refreshed from its NIds against the current connection
            // before the selection sheet is written.
            _Map.UserPreference.UserSelection.UpdateGIdsFromNIds(DBConnection, DBQueries);
            try
            {
                // A failure to write the selection sheet is printed to the console, and the
                // workbook is still copied.
                GaltaRio.Lib.DI_LibBAL.UI.Presentations.Presentation.InsertSelectionSheet(_Map, TempFilePath, Presentation.PresentationType.Map);
                    
            }
            catch (Exception xlEx)
            {
                System.Console.Write(xlEx.Message);
            }
            // Overwriting is allowed here because SaveAsMap has already deleted an existing file
            // of the chosen map presentation name, or has refused to save when the renamed target
            // exists.
            File.Copy(TempFilePath, PresentationOutputFilePath, true);

            // The saved workbook is registered in the gallery database, with the view's
            // presentation data, only when that database file exists.
            if (System.IO.File.Exists(_GalleryDatabaseFilePath))
            {
                GalleryDBBuild galDBBuild = new GalleryDBBuild(_GalleryDatabaseFilePath);
                presNId = galDBBuild.AddPresentationToGalleryDatabase(Presentation.PresentationType.Map, "", "", _Map.DIDataView.GetPresentationData().ToTable(), PresentationOutputFilePath);

            }
            try
            {
                // Any old thumbnail with the same name is removed first.
                if (File.Exists(Path.Combine(strDestinationPath, Path.GetFileNameWithoutExtension(PresentationOutputFilePath) + imgFileExt)))
                {
                    File.Delete(Path.Combine(strDestinationPath, Path.GetFileNameWithoutExtension(PresentationOutputFilePath) + imgFileExt));
                }
                float aspectRatio = 1;
                // The map is fitted into the 350 box, keeping its aspect ratio. A map 400 wide and
                // 300 high gives a ratio of about 1.33, so it becomes 350 wide and about 262 high.
                // The next SetMapImage resets the size from the picture box.
                aspectRatio = _Map.Width / _Map.Height;
                _Map.Width = exportSize.Width;
                _Map.Height = exportSize.Height;
                if (aspectRatio > 1)
                {
                    _Map.Height = (float)exportSize.Height / aspectRatio;
                }
                else
                {
                    _Map.Width = (float)exportSize.Width * aspectRatio;
                }
                Image img = null;

                // Save a jpg image for search result
                if (_Map.UserPreference.General.ShowExcel)
                {
                    // Added to avoid the Map Presentation "*" issue
                    System.Globalization.CultureInfo culturePrev = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // The thread culture is set to en-US while the image is taken from the
                    // workbook, then set back.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    img = clsExcel.GetPresentationImage(PresentationOutputFilePath, clsExcel.PresentationType.Map, ImageFormat.Jpeg, new Size((int)_Map.Width, (int)_Map.Height));

                    if (img != null)
                    {
                        if (File.Exists(Path.Combine(strDestinationPath, Path.GetFileNameWithoutExtension(PresentationOutputFilePath) + imgFileExt)))
                        {
                            File.Delete(Path.Combine(strDestinationPath, Path.GetFileNameWithoutExtension(PresentationOutputFilePath) + imgFileExt));
                        }
                        img.Save(Path.Combine(strDestinationPath, Path.GetFileNameWithoutExtension(PresentationOutputFilePath) + imgFileExt));
                    }

                    System.Threading.Thread.CurrentThread.CurrentCulture = culturePrev;
                }
                else
                {
                    // Without Excel output, the thumbnail is rendered straight from the map as a
                    // jpg.
                    _Map.GetMapImage(strDestinationPath, Path.GetFileNameWithoutExtension(PresentationOutputFilePath), "jpg", true);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

       
    }
}
