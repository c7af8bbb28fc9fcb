/*
 * Provides a Windows Forms control where a user picks records from a tree into a "selected" list,
 * for areas, indicator classifications, or classifications only. Setting TreeType creates the
 * matching selection source object. Almost every data lookup, paging step and column layout then
 * goes through that object. When a tree node (or, for the CF classification, a flow-chart node) is
 * chosen, the available list is filled. Buttons, keys, double clicks, drag and drop, context
 * menus, auto-select, the map and the public Add/Set methods move items into the selected list.
 * Each of those paths keeps _SelectedNIds in step with that list and raises ItemChanged, which
 * also writes the comma-joined NIds into the user preference selection. TreeType must be set
 * before LoadTreeSelectionControl, because loading reads and configures the source object.
 */
#region Imports...
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;
using Microsoft.VisualBasic;

using Lassalle.Flow;
using Lassalle.XMLFlow;

//project references
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Controls.TreeSelectionBAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.UC.DI_UCLabelPanelControl;
using GaltaRio.UC.DI_UCMapControl;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCMetadataInfoControl;
using GaltaRio.UC.DI_UCTreeControl;
using GaltaRio.UC.DI_UCXPControl;
using GaltaRio.UC.DI_UCRTLControl;
using GaltaRio.UC.DI_UCTreeSelectionControl.BusinessLogic;
using GaltaRio.UC.Common;

using static GaltaRio.Lib.DI_LibBAL.Utility.Search.FreeText;
#endregion

namespace GaltaRio.UC.DI_UCTreeSelectionControl
{
    /// <summary>
    /// The hosting form sets TreeType, calls one of the LoadTreeSelectionControl overloads, and
    /// then listens to ItemChanged and IUSStateChanged. Most state lives in private fields that are
    /// shared by the event handlers below, so the order of property assignments matters where
    /// noted.
    /// </summary>
    public class TreeSelectionControl : System.Windows.Forms.UserControl, ILanguage
    {

        #region Declarations...
        //Defines the total number of records available for the selected node
        //in the tree. It set and get only when paging is active.
        private int TotalAvailableRecords=0;
       
        /// <summary>
        /// Built anew on each ApplyLanguageSettings call, after the previous instance is disposed,
        /// so the tooltips always carry the current language strings.
        /// </summary>
        private System.Windows.Forms.ToolTip TooltipObj;

        /// <summary>
        /// The selection source for the current TreeType: an area, indicator or classification-only
        /// source. It stays null until TreeType is assigned, and most methods below read it without
        /// a null check.
        /// </summary>
        private GaltaRio.Lib.DI_LibBAL.Controls.TreeSelectionBAL.BaseSelectionSource Source;

        /// <summary>
        /// One tree per classification type, built lazily by AddICTrees and emptied again by
        /// LoadAllControl. The CF entry's TreeControl is created but never placed on a panel,
        /// because the flow chart in rtlPnlFramework is shown for that type instead.
        /// </summary>
        private Dictionary<ICType, TreeControl> ICTrees = new Dictionary<ICType, TreeControl>();
        /// <summary>
        /// Flow-chart control used only for the CF classification. It is created and filled by
        /// RenderFrameworkControl and lives inside rtlPnlFramework.
        /// </summary>
        private AddFlow AddFlowControl;
        /// <summary>
        /// The flow-chart node the user last clicked. Its Url holds the classification NId as text,
        /// and that text is parsed with Convert.ToInt32 wherever the available list is reloaded for
        /// CF. It is drawn with width 2 while selected.
        /// </summary>
        private Node AddFlowNodeSelected;
        /// <summary>
        /// The node currently drawn thick because the mouse is over it. It is reset to width 1 when
        /// another node is hovered or a node is clicked.
        /// </summary>
        private Node AddFlowNodeLastHover;
        
        /// <summary>
        /// Kept so a new connection can be built from the details. The connection actually used for
        /// queries is _DBConnection.
        /// </summary>
        private DIConnectionDetails _DBConnectionDetails;
        /// <summary>
        /// Shared by the source object, every IC tree, the map, the metadata form and the direct
        /// queries in SetRequiredLevel and LoadAreaLevels.
        /// </summary>
        private DIConnection _DBConnection;
        private DIQueries _DBQueries;

        /// <summary>
        /// Backing field for TreeType. Switch statements throughout the control branch on it.
        /// </summary>
        private TreeType _TreeType;
        
        /// <summary>
        /// Set once the button images have been rotated for right-to-left. Image.RotateFlip changes
        /// the bitmap in place, so a second rotation would turn the arrows back, and this flag
        /// stops that.
        /// </summary>
        private bool IsConvertedIntoRTL = false;
        /// <summary>
        /// The search dialog shown by the search button. It is kept in a field so the OK handler
        /// can read its FreeText results.
        /// </summary>
        private frmSeach FrmFreeTextSearch=null;
        private bool _ShowSearchIcon=true;

        /// <summary>
        /// Folder used for the flow-chart XML file, the metadata form and the map control.
        /// </summary>
        private string _TempFolderPath = string.Empty;
        
        /// <summary>
        /// Fore color that marks "global" values in both lists. GetSelectedItemsDataTable later
        /// turns an item back into a global flag by comparing its color with this value.
        /// </summary>
        private Color _GlobalColor = Color.Black;
        private ICType _IndicatorClassificationType;

        /// <summary>
        /// May be null until preferences are assigned. The UserPrefences getter and LoadAllControl
        /// both create an empty placeholder so that later reads do not fail.
        /// </summary>
        private UserPreference _UserPrefences = null;
        /// <summary>
        /// The Tag (NId) strings of the items in lstSel, kept in the same order. Add paths check it
        /// to skip duplicates, and RaiseItemChangedEvent joins it with commas.
        /// </summary>
        private List<string> _SelectedNIds = new List<string>();


        /*Options provided to user to customise the TSC*/
        private bool _ShowAutoSelector = true;
        /// <summary>
        /// Read only during layout in TreeSelectionControl_Resize, where it decides whether
        /// CmbLevel is shown and positioned.
        /// </summary>
        private bool _ShowAreaLevelSelector = false;
        /// <summary>
        /// Current IUS mode. btnIUS_Click toggles it, and it is copied into UserSelection.ShowIUS,
        /// which decides whether the lists use one column or three.
        /// </summary>
        private bool _ShowIUS = false;
        /// <summary>
        /// Language file path. Its folder is also where the lazily created UserPreference object is
        /// rooted.
        /// </summary>
        private string _XmlLanguageFileNameWPath = string.Empty;

        /// <summary>
        /// Overwritten by SetToRTL with DILanguage.IsRTL, so the effective direction follows the
        /// loaded language.
        /// </summary>
        private bool _RTL = false;

        /// <summary>
        /// When true the available and selected panes are stacked top and bottom; when false they
        /// sit side by side.
        /// </summary>
        private bool _DockToHorizontal = false;

        /// <summary>
        /// Mirrored into Source.Paging by DoPaging. When true, the available caption shows
        /// TotalAvailableRecords instead of the count of visible items.
        /// </summary>
        private bool _Paging = false;
        /// <summary>
        /// Copied into Source.PageSize only when DoPaging runs, that is, when Paging is assigned.
        /// Setting it alone changes nothing on screen.
        /// </summary>
        private int _LinesPerPage = 50;


        /// <summary>
        /// Column name plus " Asc" or " Desc" from the last header click in the selected list, for
        /// example "&lt;first column name&gt; Asc". It is empty when no sortable column was
        /// clicked.
        /// </summary>
        private string _SortedColumnName = string.Empty;

        /// <summary>
        /// The map settings from here to _LayerColor are only stored. They are pushed to the map
        /// when ShowAreaMapForSelection is set to true, so they must be assigned before it.
        /// </summary>
        private string _MapIconFolderPath = string.Empty;
        private string _SpatialFolderPath = string.Empty;
        private Color _SelectionColorForMap = Color.WhiteSmoke;
        private Color _CanvasColor = Color.White;
        private Color _LayerColor = Color.White;
        private bool _ShowAreaMapForSelection = false;
        private bool _ShowAssociatedIcons = false;

        /// <summary>
        /// When true, the available list is filled by the auto-select query over area, indicator,
        /// source and time instead of by the records associated with the node. LoadAllControl
        /// copies it to the source, so it must be set before loading.
        /// </summary>
        private bool _IsAutoFill = false;
        /// <summary>
        /// When false, each added item replaces the whole selection (see AddItemIntoSelectList),
        /// and the select-all and clear-all buttons are hidden.
        /// </summary>
        private bool _MultiSelect = true;

        /// <summary>
        /// Designer container that owns components such as imgIUS. It is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer fields below hold the panes: the tree pane on the left, then the available
        /// pane, then the selected pane, separated by the two splitters.
        /// </summary>
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlMain;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlTree;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSelected;
        private GaltaRio.UC.DI_UCRTLControl.RTLSplitter rtlSplitter2;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlAvailable;
        private GaltaRio.UC.DI_UCRTLControl.RTLSplitter rtlSplitter1;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel1;
        internal GaltaRio.UC.DI_UCLabelPanelControl.DI5_LabelPanel lblPanTreeHeader;
        internal System.Windows.Forms.ComboBox CmbLevel;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnSelectAll;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnTreeAutoSelect;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel2;
        internal GaltaRio.UC.DI_UCLabelPanelControl.DI5_LabelPanel lblPanAvl;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnAvlTopSelectHighLighted;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnavltopselectall;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnAvlAutoSelect;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel3;
        internal GaltaRio.UC.DI_UCLabelPanelControl.DI5_LabelPanel lblPanSel;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnClearHighlighted;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnClearAll;
        /// <summary>
        /// Starts as the designer's tree, but the IndicatorClassificationType setter points it at
        /// whichever classification tree is active. Every later use of treeControl1 therefore
        /// refers to the visible tree.
        /// </summary>
        private GaltaRio.UC.DI_UCTreeControl.TreeControl treeControl1;
        internal System.Windows.Forms.ColumnHeader selAreaName;
        internal System.Windows.Forms.ColumnHeader selAreaID;
        internal System.Windows.Forms.ColumnHeader selAreaLevel;
        internal System.Windows.Forms.ColumnHeader columnHeader1;
        internal System.Windows.Forms.ColumnHeader columnHeader2;
        internal System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// The selected list. Its item Tags always match _SelectedNIds, and its columns are rebuilt
        /// by CreateListView.
        /// </summary>
        internal GaltaRio.UC.DI_UCRTLControl.RTLListView lstSel;
        internal System.Windows.Forms.ColumnHeader columnHeader4;
        internal System.Windows.Forms.ColumnHeader columnHeader5;
        internal System.Windows.Forms.ColumnHeader columnHeader6;
        /// <summary>
        /// The available list. It is cleared and refilled for every node selection or page change.
        /// </summary>
        internal GaltaRio.UC.DI_UCRTLControl.RTLListView lstAvl;
        internal System.Windows.Forms.ColumnHeader columnHeader7;
        internal System.Windows.Forms.ColumnHeader columnHeader8;
        internal System.Windows.Forms.ColumnHeader columnHeader9;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnIUS;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlTreeGrad1;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSelLstGrad2;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSelLstGrad1;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlAvlLstGrad2;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlAvlLstGrad1;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlTreeGrad2;
        internal System.Windows.Forms.ImageList imgIUS;
        private System.Windows.Forms.ContextMenu contextMenuSelect;
        private System.Windows.Forms.MenuItem mnuSelectAll;
        private System.Windows.Forms.MenuItem mnuSelectHighlighted;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnuInformation;
        private System.Windows.Forms.ContextMenu contextMenuRemove;
        private System.Windows.Forms.MenuItem mnuRemoveAll;
        private System.Windows.Forms.MenuItem mnuRemoveHighlighted;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mnuInformation1;
        /// <summary>
        /// Holds the first, previous, next and last buttons and the page combo box. It is shown
        /// only when the source reports more than one page.
        /// </summary>
        internal GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlPageStatus;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton imgNext;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton imgLast;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton imgPrevious;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton imgFirst;
        /// <summary>
        /// Lists page numbers starting at 1. Its SelectedIndexChanged handler is attached only
        /// after Source_ShowPagingInfo fills it.
        /// </summary>
        internal System.Windows.Forms.ComboBox cmbPages;
        internal System.Windows.Forms.Panel pnlAvlPagingSeperator;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlPaging;
        internal System.Windows.Forms.Label lblPagecount;
        /// <summary>
        /// Host panel for the CF flow chart. It is brought in front of the tree when the CF
        /// classification is active.
        /// </summary>
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPnlFramework;
        /// <summary>
        /// Map shown over the available list when ShowAreaMapForSelection is on. Its highlight
        /// events add areas to the selection or remove them.
        /// </summary>
        private GaltaRio.UC.DI_UCMapControl.DIMapControl diMapControl1;
        internal GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton btnSearch;
        /// <summary>
        /// Pop-up panel that lists how many area, indicator, time and source NIds the preferences
        /// hold. It is shown while the mouse is over an auto-select button.
        /// </summary>
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPnlCounts;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPnlIndicatorCount;
        private System.Windows.Forms.Label lblIndicator;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPnlSourceCount;
        private System.Windows.Forms.Label lblSource;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPnlTimeCount;
        private System.Windows.Forms.Label lblTime;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPnlAreaCount;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblSourceCount;
        private System.Windows.Forms.Label lblTimeperiodCount;
        private System.Windows.Forms.Label lblAreaCount;
        private System.Windows.Forms.Label lblIndicatorCount;
        #endregion

        #region Events
        /// <summary>
        /// Raised after any change to the selected list, and also after each reload of the
        /// available list. It carries no arguments; handlers read SelectedNIds or the preferences.
        /// </summary>
        public event ItemChangedDelegate ItemChanged;
        /// <summary>
        /// Raised by the IUS toggle with the new ShowIUS state.
        /// </summary>
        public event IUSStateChangedDelegate IUSStateChanged;
        #endregion

        #region Constructor...
        /// <summary>
        /// Source is still null here, so setting Paging only hides the paging panel; DoPaging skips
        /// the source part.
        /// </summary>
        public TreeSelectionControl()
        {
            InitializeComponent();
            this.Paging = false;
        }
        #endregion

        #region Properties...

        /// <summary>
        /// Write-only. It builds a fresh connection from the details and hands the details to the
        /// designer tree.
        /// </summary>
        public DIConnectionDetails DBConnectionDetails
        {
            set
            {
                // Passes only the details to the tree, not the connection built in the next step.
                this._DBConnectionDetails = value;
                this._DBConnection = new DIConnection(this._DBConnectionDetails);
                this.treeControl1.DBConnectionDetails = this._DBConnectionDetails;
            }
        }

        /// <summary>
        /// Replaces any connection built from DBConnectionDetails and passes it to the current
        /// tree.
        /// </summary>
        public DIConnection DBConnection
        {
            set
            {
                this._DBConnection = value;
                this.treeControl1.DBConnection = this._DBConnection;
            }
        }

        /// <summary>
        /// Query object used by the source, the trees and the direct area level lookups.
        /// </summary>
        public DIQueries DBQueries
        {
            set
            {
                this._DBQueries = value;
                this.treeControl1.DBQueries = this._DBQueries;
            }
        }

        /// <summary>
        /// Also updated by SourceSelectionFactory, which shows or hides the search button according
        /// to this flag for area and indicator trees.
        /// </summary>
        public bool ShowSearchIcon
        {
            get { return this._ShowSearchIcon; }
            set
            {
                this._ShowSearchIcon = value;
                this.btnSearch.Visible = value;
            }
        }

        /// <summary>
        /// Folder for temporary files; see _TempFolderPath.
        /// </summary>
        public string TempFolderPath
        {
            get { return this._TempFolderPath; }
            set { this._TempFolderPath = value; }
        }

        /// <summary>
        /// Pushes the color to the current tree and to every cached classification tree. Items
        /// already in the lists keep the color they were created with.
        /// </summary>
        public Color GlobalColor
        {
            get { return this._GlobalColor; }
            set
            {
                this._GlobalColor = value;
                this.treeControl1.GlobalColor = this._GlobalColor;
                foreach (TreeControl tree in this.ICTrees.Values)
                {
                    tree.GlobalColor = this._GlobalColor;
                }
            }
        }

        /// <summary>
        /// Each assignment replaces the source object through SourceSelectionFactory, dropping the
        /// old source's settings and preferences. Assign it before loading, and avoid reassigning
        /// it after loading unless the control is loaded again.
        /// </summary>
        public TreeType TreeType
        {
            get { return this._TreeType; }
            set
            {
                this._TreeType = value;
                this.treeControl1.TreeType = value;
                this.SourceSelectionFactory(value);
            }
        }

        /// <summary>
        /// Never returns null. On first read it creates a preference object rooted in the language
        /// file's folder, or a default one when no language path is set, and gives it empty
        /// UserSelection and General parts.
        /// </summary>
        public UserPreference UserPrefences
        {
            get
            {
                if (this._UserPrefences == null)
                {
                    if (string.IsNullOrEmpty(this._XmlLanguageFileNameWPath))
                    {
                        this._UserPrefences = new UserPreference();
                    }
                    else
                    {
                        this._UserPrefences = new UserPreference(Path.GetDirectoryName(this._XmlLanguageFileNameWPath));
                    }
                    this._UserPrefences.UserSelection = new GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection();
                    this._UserPrefences.General = new UserPreference.GeneralPreference();
                }
                return this._UserPrefences;
            }
            // Applying preferences reloads lists and selection for the current tree type. Because
            // that work goes through Source, assign this after loading.
            set
            {
                this._UserPrefences = value;
                this.SetPropertiesFrmUserPreference();
            }
        }

        /// <summary>
        /// Returns the live list object, so changes made by a caller also change the control's
        /// duplicate checks.
        /// </summary>
        public List<string> SelectedNIds
        {
            get { return this._SelectedNIds; }
        }

        /// <summary>
        /// Returns whichever tree is currently active, which changes when
        /// IndicatorClassificationType switches classifications.
        /// </summary>
        public TreeControl DITreeControl
        {
            get { return this.treeControl1; }
        }

        /// <summary>
        /// Shows or hides both auto-select buttons and moves the remaining buttons; see
        /// ShowNHideAutoSelectorControls.
        /// </summary>
        public bool ShowAutoSelector
        {
            get { return this._ShowAutoSelector; }
            set
            {
                this._ShowAutoSelector = value;
                this.ShowNHideAutoSelectorControls(this._ShowAutoSelector);
            }
        }

        /// <summary>
        /// Showing the level combo also hides the IUS button.
        /// </summary>
        public bool ShowAreaLevelSelector
        {
            get { return this._ShowAreaLevelSelector; }
            set
            {
                this._ShowAreaLevelSelector = value;
                this.ShowNHideAreaSelector(value);
            }
        }

        /// <summary>
        /// Switching IUS mode clears the selection and rebuilds both lists; see
        /// ShowNHideIUSSelector.
        /// </summary>
        public bool ShowIUSButton
        {
            get { return this._ShowIUS; }
            set
            {
                this._ShowIUS = value;
                this.ShowNHideIUSSelector(value);
            }
        }

        /// <summary>
        /// Setting the path applies the language at once, but ApplyLanguageSettings does nothing
        /// unless the file exists.
        /// </summary>
        public string XmlLanguageFileNameWPath
        {
            set
            {
                this._XmlLanguageFileNameWPath = value;
                this.treeControl1.XmlLanguageFileNameWPath = value;
                this.ApplyLanguageSettings();
            }
        }

        /// <summary>
        /// The value passed in is replaced by DILanguage.IsRTL inside SetToRTL.
        /// </summary>
        public bool IsRTL
        {
            set
            {
                this._RTL = value;
                this.SetToRTL();
            }
        }

        /// <summary>
        /// The getter returns the last type that was applied successfully.
        /// </summary>
        public ICType IndicatorClassificationType
        {
            get { return this._IndicatorClassificationType; }
            set
            {
                // Before Source and a connection exist, the assignment is dropped and the field
                // keeps its old value. LoadAllControl later applies the stored field again through
                // this setter.
                if (this.Source != null && this._DBConnection != null)
                {
                    // Builds and loads the classification's tree or flow chart the first time this
                    // type is used.
                    this.AddICTrees(value);
                    if (this.ICTrees.ContainsKey(value))
                    {
                        if (this.ICTrees[value] != null)
                        {
                            this._IndicatorClassificationType = value;
                            this.Source.IndicatorClassificationType = value;

                            // CF has no tree. The available list is rebuilt from the flow-chart
                            // node that was last clicked, and the flow-chart panel is raised above
                            // the trees.
                            if (value == ICType.CF)
                            {
                                lstAvl.Items.Clear();
                                if (AddFlowNodeSelected != null)
                                {
                                    // -1 is passed as the parent NId because flow-chart nodes
                                    // carry no parent.
                                    AddItemsToAvailableList(Convert.ToInt32(this.AddFlowNodeSelected.Url), -1);
                                }
                                rtlPnlFramework.BringToFront();
                            }
                            else
                            {
                                // Makes the cached tree the active one, so that every later
                                // treeControl1 call goes to it. Its last selected node is then
                                // reloaded into the available list.
                                treeControl1 = this.ICTrees[value];
                                rtlPnlFramework.SendToBack();
                                treeControl1.BringToFront();
                                treeControl1.IndicatorClassificationType = value;
                                this.treeControl1_DITreeAfterSelectNode();
                            }

                            this.SetTreeCaption();
                            this.SetAvailableListLabelCaption();

                            // In classification-only mode the first column header depends on the
                            // classification, so both lists' first headers are renamed after the
                            // source resets them.
                            if (this._TreeType == TreeType.ClassificationsOnly)
                            {
                                this.Source.ResetColumnHeader();
                                lstAvl.Columns[0].Text = this.Source.FirstColumnHeader;
                                lstSel.Columns[0].Text = this.Source.FirstColumnHeader;
                                // The available-list auto-select is shown again for the Source
                                // classification, after SourceSelectionFactory hid it for this
                                // tree type.
                                if (this._IndicatorClassificationType == ICType.Source)
                                {
                                    btnAvlAutoSelect.Visible = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reapplies docking and then runs the resize logic.
        /// </summary>
        public bool DockToHorizontal
        {
            get { return this._DockToHorizontal; }
            set
            {
                this._DockToHorizontal = value;
                this.SetDockingOfListPanes();
            }
        }

        /// <summary>
        /// Any assignment, even of the same value, resets to page 1 and reloads the available list
        /// through DoPaging.
        /// </summary>
        public bool Paging
        {
            get { return this._Paging; }
            set
            {
                this._Paging = value;
                this.DoPaging();
            }
        }

        /// <summary>
        /// Takes effect the next time Paging is assigned.
        /// </summary>
        public int LinesPerPage
        {
            get { return this._LinesPerPage; }
            set { this._LinesPerPage = value; }
        }

        /// <summary>
        /// Read-only result of the last column click in the selected list; it is reset by loading
        /// and by IUS toggling.
        /// </summary>
        public string SortedColumnName
        {
            get { return this._SortedColumnName; }
        }

        public string MapIconFolderPath
        {
            set { this._MapIconFolderPath = value; }
        }

        public string SpatialFolderPath
        {
            set { this._SpatialFolderPath = value; }
        }

        public Color SelectionColorForMap
        {
            set { this._SelectionColorForMap = value; }
        }

        public Color CanvasColor
        {
            set { this._CanvasColor = value; }
        }

        public Color LayerColor
        {
            set { this._LayerColor = value; }
        }

        /// <summary>
        /// When turned on, the map is loaded with the current tree node as its area and the
        /// existing selection is highlighted. Turning it off hides the map. Failures are shown in a
        /// message box instead of being thrown.
        /// </summary>
        public bool ShowAreaMapForSelection
        {
            get { return this._ShowAreaMapForSelection; }
            set
            {
                this._ShowAreaMapForSelection = value;
                try
                {
                    if (this._ShowAreaMapForSelection)
                    {
                        diMapControl1.Visible = true;
                        diMapControl1.BringToFront();
                        diMapControl1.SelectionColor = this._SelectionColorForMap;
                        diMapControl1.CanvasColor = this._CanvasColor;
                        diMapControl1.LayerFillColor = this._LayerColor;
                        // Uses the connection, queries and folder paths as they stand now, so
                        // these must be set first.
                        diMapControl1.DIMapControl_Load(this._DBConnection, this._DBQueries, treeControl1.SelectedNId.ToString(), this._MapIconFolderPath, this._TempFolderPath, this._SpatialFolderPath, string.Empty, this._XmlLanguageFileNameWPath);
                        diMapControl1.SetHighlightedAreas(this._SelectedNIds);
                    }
                    else
                    {
                        diMapControl1.Visible = false;
                        diMapControl1.SendToBack();
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxControl.ShowErrorMessage(ex);
                }
            }
        }

        /// <summary>
        /// Only the active tree receives the value. Classification trees created later copy the
        /// field in AddICTrees.
        /// </summary>
        public bool ShowAssociatedIcons
        {
            set
            {
                this._ShowAssociatedIcons = value;
                this.treeControl1.ShowAssociatedIcons = this._ShowAssociatedIcons;
            }
        }

        /// <summary>
        /// See _IsAutoFill. It is read when loading and on each available-list fill.
        /// </summary>
        public bool IsAutoFill
        {
            get { return this._IsAutoFill; }
            set { this._IsAutoFill = value; }
        }

        /// <summary>
        /// Hides the "select all" and "clear all" buttons and the select-all menu item in
        /// single-select mode, and also limits lstAvl to one highlighted row.
        /// </summary>
        public bool MultiSelect
        {
            get { return this._MultiSelect; }
            set
            {
                this._MultiSelect = value;
                btnSelectAll.Visible = this._MultiSelect;
                btnClearAll.Visible = this._MultiSelect;
                lstAvl.MultiSelect = this._MultiSelect;
                mnuSelectAll.Visible = this._MultiSelect;
            }
        }
        #endregion

        #region Methods...
        
        /// <summary>
        /// Loads the control and applies the given user preferences.
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="dbQueries"></param>
        /// <param name="xmlLanguageFileNameWPath"></param>
        /// <param name="tempFolderPath"></param>
        /// <param name="userPreferences"></param>
        public void LoadTreeSelectionControl(DIConnection dbConnection, DIQueries dbQueries, string xmlLanguageFileNameWPath, string tempFolderPath, UserPreference userPreferences)
        {
            // The global color is set first so that items created while loading get the preference
            // color. Preferences are applied last because applying them needs the loaded source
            // and lists. A null preference object gives black.
            this.GlobalColor = (userPreferences != null && userPreferences.General.ShowGlobalColor) ? ColorTranslator.FromHtml(userPreferences.General.GlobalColor) : Color.Black;
            LoadTreeSelectionControl(dbConnection, dbQueries, xmlLanguageFileNameWPath, tempFolderPath);
            this.UserPrefences = userPreferences;
        }

        /// <summary>
        /// Loads the control.
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="dbQueries"></param>
        /// <param name="xmlLanguageFileNameWPath"></param>
        /// <param name="tempFolderPath"></param>
        public void LoadTreeSelectionControl(DIConnection dbConnection, DIQueries dbQueries, string xmlLanguageFileNameWPath, string tempFolderPath)
        {
            // Each setter also pushes its value to the active tree, so these assignments must come
            // before LoadAllControl.
            this.DBConnection = dbConnection;
            this.DBQueries = dbQueries;
            this.XmlLanguageFileNameWPath = xmlLanguageFileNameWPath;
            this.TempFolderPath = tempFolderPath;
            // Runs again after the path setter's own call; both do nothing when the file is
            // missing.
            this.ApplyLanguageSettings();
            LoadAllControl();
            // A fresh load forgets any previous sort choice.
            _SortedColumnName = string.Empty;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="areaNids"></param>
        /// <param name="timeperiodNids"></param>
        public void SetNIDsForIndicatorSelection(string areaNids, string timeperiodNids)
        {
            // Writes into the source's own preference object, so both Source and
            // Source.UserPrefences must already exist. The values limit auto-select queries for
            // indicators.
            this.Source.UserPrefences.UserSelection.AreaNIds = areaNids;
            this.Source.UserPrefences.UserSelection.TimePeriodNIds = timeperiodNids;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="iusOrIndicatorNids"></param>
        /// <param name="isIUSNids"></param>
        /// <param name="timeperiodNids"></param>
        public void SetNIDsForAreaSelection(string iusOrIndicatorNids, bool isIUSNids, string timeperiodNids)
        {
            // Same target as above. It also records whether the indicator NIds are IUS NIds, which
            // the area auto-select needs.
            this.Source.UserPrefences.UserSelection.IndicatorNIds = iusOrIndicatorNids;
            this.Source.UserPrefences.UserSelection.ShowIUS = isIUSNids;
            this.Source.UserPrefences.UserSelection.TimePeriodNIds = timeperiodNids;
        }

        /// <summary>
        /// Hides only the IUS button.
        /// </summary>
        public void HideIUSButtonOnly()
        {
            // Unlike ShowIUSButton = false, this only hides the button and leaves the IUS mode and
            // the lists as they are.
            btnIUS.Visible = false;
        }
        #endregion


        #region Control

        #region Events...

        #region UI events

        /// <summary>
        /// Display/Hide several selector on the basis of values defined in their global variable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeSelectionControl_Resize(object sender, EventArgs e)
        {
            // The tree pane always takes one third of the width. For example, a width of 781 gives
            // pnlTree a width of 260.
            int colWidth = 0;
            pnlTree.Width = this.Width / 3;

            #region Docking

            // Stacked layout: each list pane takes the width left after the tree and first
            // splitter, and half the height minus the second splitter.
            if (_DockToHorizontal)
            {
                pnlAvailable.Dock = DockStyle.Top;
                rtlSplitter2.Dock = DockStyle.Top;
                pnlAvailable.Width = Convert.ToInt32(this.Width - pnlTree.Width - rtlSplitter1.Width);
                pnlSelected.Width = pnlAvailable.Width;

                pnlAvailable.Height = this.Height / 2 - rtlSplitter2.Height;
                pnlSelected.Height = pnlAvailable.Height;
            }
            else
            {
                // Side-by-side layout: the width left after the tree and both splitters is halved.
                // With 781 total and 3-pixel splitters this is (781 - 260 - 3 - 3) / 2 = 257.
                pnlAvailable.Width = (this.Width - pnlTree.Width - rtlSplitter1.Width - rtlSplitter2.Width) / 2;
            }

            #endregion

            // resize List
            if (lstAvl.Columns.Count > 0)
            {
                // Columns share the list width equally after a scroll bar and 4 pixels are
                // subtracted. For example, 257 - 17 - 4 = 236 split over 3 columns gives 78 each.
                colWidth = lstAvl.Width - SystemInformation.VerticalScrollBarWidth - 4;
                colWidth = colWidth / lstAvl.Columns.Count;
                for (int i = 0; i < lstAvl.Columns.Count; i++)
                {
                    lstAvl.Columns[i].Width = colWidth;
                }
            }

            // resize Item list
            if (lstSel.Columns.Count > 0)
            {
                colWidth = lstSel.Width - SystemInformation.VerticalScrollBarWidth - 4;
                colWidth = colWidth / lstAvl.Columns.Count;
                for (int i = 0; i < lstSel.Columns.Count; i++)
                {
                    lstSel.Columns[i].Width = colWidth;
                }
            }

            // Header buttons are placed from the right edge of the tree pane towards the left.
            // controlPosition adds up each placed button's width plus a 3-pixel gap.
            int controlPosition = 0;
            //Auto select button
            if (ShowAutoSelector)
            {
                // With a 20-pixel button and a 260-pixel pane, the auto-select button sits at 237
                // and the next button starts 23 pixels further left.
                btnTreeAutoSelect.Left = pnlTree.Width - btnTreeAutoSelect.Width - 3;
                controlPosition = btnTreeAutoSelect.Width + 3;
            }

            //Show select all button
            btnSelectAll.Left = pnlTree.Width - btnSelectAll.Width - 3 - controlPosition;
            controlPosition += btnSelectAll.Width + 3;

            //Show ius button
            if (btnIUS.Visible)
            {
                btnIUS.Left = pnlTree.Width - btnIUS.Width - 3 - controlPosition;
                controlPosition += btnIUS.Width + 3;
            }

            //Show area level combo box
            if (ShowAreaLevelSelector)
            {
                // The level combo is shown here whenever ShowAreaLevelSelector is set, and it is
                // placed left of the IUS button if that button is visible.
                CmbLevel.Visible = true;
                CmbLevel.Left = pnlTree.Width - CmbLevel.Width - 3 - controlPosition;
                controlPosition += CmbLevel.Width + 3;
            }
            else
            {
                CmbLevel.Visible = false;
            }

            // The search button takes the slot left of all the others and adds nothing to
            // controlPosition because it comes last.
            btnSearch.Left = pnlTree.Width - btnSearch.Width - 3 - controlPosition;

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstAvl_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the available list acts like the "select highlighted" button.
            btnAvlTopSelectHighLighted_Click(sender, e);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstSel_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the selected list removes the highlighted items.
            btnClearHighlighted_Click(sender, e);
        }

        #endregion
        
        #region Events'll Execute On Keyup's

        /// <summary>
        /// This function adds selected self items in to selected list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstAvl_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+A highlights every available item; Enter copies the highlighted items into the
            // selection.
            this.Cursor = Cursors.WaitCursor;
            switch (e.KeyCode)
            {
                // Select all items
                case Keys.A:
                    if (e.Control) SelectAllItems(lstAvl);
                    break;

                // Transfer items from left to right
                case Keys.Return:
                    AddSelectedAvailableItemsIntoSelectList();
                    break;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstSel_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+A highlights every selected item; Enter or Delete removes the highlighted ones.
            this.Cursor = Cursors.WaitCursor;
            switch (e.KeyCode)
            {
                // Select all items
                case Keys.A:
                    if (e.Control) SelectAllItems(lstSel);
                    break;

                // Remove Selected items
                case Keys.Return:
                case Keys.Delete:
                    // Passes null event arguments, which the handler does not read.
                    btnClearHighlighted_Click(this, null);
                    break;
            }
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Button Click

        #region To Transfer items from left to right hand side.
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            // Copies every record under the current tree node into the selection, not only the
            // rows shown in the available list.
            this.Cursor = Cursors.WaitCursor;

            //reset the selected Nid.
            Source.SelectedNid = treeControl1.SelectedNId;

            // if AreaRequiredLevel is 0. that means we select all records.
            // The for loop to check if all the records are being queried or not.
            if ((TreeType == TreeType.Area) && (Source.AreaRequiredLevel <= 0) && (treeControl1.SelectedNId>0))
            {
                // For an area node with no required level, records are added one level at a time
                // from 2 up to the deepest level, and the original level is restored afterwards.
                // If the maximum level were 4, levels 2, 3 and 4 would each be queried. Duplicates
                // are dropped because GetAllRecords only returns NIds that are not already
                // selected.
                int ogLevel = Source.AreaRequiredLevel;
                
                //2 for level bcos world query will get all children records.
                for (int i = 2; i <= Source.GetMaxAreaLevel(); i++)
                {
                    Source.AreaRequiredLevel = i;
                    this.AddAllRecordsToSelectList();
                } 

                Source.AreaRequiredLevel = ogLevel;
            }
            else
            {
                this.AddAllRecordsToSelectList();
            }

            // The map is re-highlighted with the whole NId list after the additions.
            if (ShowAreaMapForSelection)
            {
                diMapControl1.SetHighlightedAreas(this._SelectedNIds);
            }


            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnavltopselectall_Click(object sender, EventArgs e)
        {
            // With paging on and more than one page of records, the source is asked for all
            // associated records without paging, so items on pages that are not shown are
            // included. Otherwise only the rows loaded in lstAvl are copied.
            this.Cursor = Cursors.WaitCursor;

            // if paging is ON and pages are more than one.
            if ((_Paging) && (Source.TotalPages > 1) && (this.TotalAvailableRecords > Source.PageSize))
            {
                try
                {
                    this.AddItemsIntoSelectedList(this.Source.GetAssociatedRecordsWithoutPaging(treeControl1.SelectedNId, treeControl1.SelectedParentNID).DefaultView);
                }
                catch (Exception ex)
                {
                    MessageBoxControl.ShowErrorMessage(ex);
                }
            }
            else
            {
                this.AddAllAvailableItemsIntoSelectList();
            }

            if (ShowAreaMapForSelection)
            {
                diMapControl1.SetHighlightedAreas(this._SelectedNIds);
            }


            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAvlTopSelectHighLighted_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this.AddSelectedAvailableItemsIntoSelectList();

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region To Remove Items From Right Hand Side List.

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Clears the NId list, the selected list and any map highlights. Raising ItemChanged
            // then writes an empty string into the preference field for this tree type.
            this.Cursor = Cursors.WaitCursor;
            _SelectedNIds.Clear();
            lstSel.Items.Clear();

            if (ShowAreaMapForSelection)
            {
                diMapControl1.ClearAll();
            }

            SetSelectListLabelCaption();
            RaiseItemChangedEvent();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearHighlighted_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The count is read before the loop because SelectedItems shrinks as items are
            // removed. Each pass removes whatever is first at that moment; with 3 highlighted rows
            // the loop runs 3 times and removes index 0 each time.
            int x = lstSel.SelectedItems.Count;
            if (x > 0)
            {
                for (int i = 0; i < x; i++)
                {
                    // The NId is dropped from the list and from the map before the row is removed,
                    // while its Tag can still be read.
                    _SelectedNIds.Remove(lstSel.SelectedItems[0].Tag.ToString());
                    if (ShowAreaMapForSelection)
                    {
                        diMapControl1.RemoveArea(Convert.ToInt32(lstSel.SelectedItems[0].Tag.ToString()));
                    }

                    lstSel.SelectedItems[0].Remove();
                }
            }

            SetSelectListLabelCaption();
            RaiseItemChangedEvent();

            
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region To Auto Select List Items
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTreeAutoSelect_Click(object sender, EventArgs e)
        {
            // Tree auto-select replaces the current selection. Available-list auto-select, below,
            // adds to it.
            this.Cursor = Cursors.WaitCursor;

            this.ClearAllSelectedItems();

            AddAutoSelectedRecordsToSelectList(true);

            if (ShowAreaMapForSelection)
            {
                diMapControl1.SetHighlightedAreas(this._SelectedNIds);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAvlAutoSelect_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            //check if items are alredy available in available list or not.
            if (lstAvl.Items.Count > 0)
            {
                AddAutoSelectedRecordsToSelectList(false);
            }

            if (ShowAreaMapForSelection)
            {
                diMapControl1.SetHighlightedAreas(this._SelectedNIds);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Sorting...

        ///<summary>
        /// This function performs sorting in selected side of the Availability List.
        ///</summary>
        private void lstAvl_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting only changes the display order. The paging query is not affected.
            this.Cursor = Cursors.WaitCursor;
            CommonUtility.DoSorting(lstAvl, e.Column);
            this.Cursor = Cursors.Default;
        }
        ///<summary>
        /// This function performs sorting in right side of the Availability List.
        ///</summary>
        private void lstSel_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorts the selected list and then records the sort column and direction so a host can
            // order its own query the same way. Clicking column 1 after an ascending sort gives
            // "<second column name> Asc"; any column past the third gives an empty string.
            string sortStyle = string.Empty;

            this.Cursor = Cursors.WaitCursor;
            CommonUtility.DoSorting(lstSel, e.Column);


            if (lstSel.Sorting.ToString().ToUpper() == "ASCENDING")
            {
                sortStyle = " Asc";
            }
            else
            {
                sortStyle = " Desc";
            }

            switch (e.Column)
            {
                case 0:
                    _SortedColumnName = this.Source.FirstColumnName;
                    break;
                case 1:
                    _SortedColumnName = this.Source.SecondColumnName;
                    break;
                case 2:
                    _SortedColumnName = this.Source.ThirdColumnName;
                    break;
                default:
                    _SortedColumnName = string.Empty;
                    break;
            }

            if (!string.IsNullOrEmpty(_SortedColumnName)) _SortedColumnName += sortStyle;

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// This function sets the caption of the treeheader panel according to the tree/classification used.
        /// </summary>
        private void SetTreeCaption()
        {
            // The caption key is chosen by classification type for indicator and classification
            // trees, and is "AREA" for the area tree. The key is then translated through the
            // language file.
            string strPanelCaption = string.Empty;

            if (TreeType == TreeType.IndicatorClassification || TreeType == TreeType.ClassificationsOnly)
            {
                switch (IndicatorClassificationType)
                {
                    case ICType.CF:
                        strPanelCaption = "CF";
                        break;
                    
                    case ICType.Convention:
                        strPanelCaption = "CONVENTION";
                        break;
                    
                    case ICType.Goal:
                        strPanelCaption = "GOAL";
                        break;
                    
                    case ICType.Institution:
                        strPanelCaption = "INSTITUTION";
                        break;
                    
                    case ICType.Sector:
                        strPanelCaption = "SECTOR";
                        break;
                    
                    case ICType.Source:
                        strPanelCaption = "SOURCE";
                        break;
                    
                    case ICType.Theme:
                        strPanelCaption = "THEME";
                        break;
                }
            }
            else
            {
                strPanelCaption = "AREA";
            }

            // The second argument is empty, so the tree header shows no count.
            BusinessLogic.Utility.SetLabelPanel(lblPanTreeHeader, DILanguage.GetLanguageString(strPanelCaption), string.Empty);
        }
        #endregion

        #region Drag, Drop Etc.
        /// <summary>
        /// This function Drag the item from List Box to the Item Box 
        /// </summary>
        private void lstAvl_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Starts a drag of the highlighted available items. The drop handler reads lstAvl
            // again rather than the drag data.
            lstAvl.DoDragDrop(lstAvl.SelectedItems, DragDropEffects.All);
        }

        /// <summary>
        /// This function Drops the items in  Item Box i.e. selected items List.
        /// </summary>
        private void lstSel_DragDrop(object sender, DragEventArgs e)
        {
            // Whatever is dragged in, the drop adds the currently highlighted rows of the
            // available list.
            this.Cursor = Cursors.WaitCursor;
            this.AddSelectedAvailableItemsIntoSelectList();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This function sets the drag effect for the selected items List.
        /// </summary>
        private void lstSel_DragEnter(object sender, DragEventArgs e)
        {
            // KeyState 1 means only the left mouse button is down, which gives a copy effect for
            // text data. Other key states give a move effect, and data that is not text accepts
            // any effect.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                if (e.KeyState == 1)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
            else
            {
                e.Effect = DragDropEffects.All;
            }
        }
        #endregion

        #endregion

        #region Methods...

        #region UI Methods...
       
        /// <summary>
        /// This function sets the caption of the selection panel.
        /// </summary>
        private void SetSelectListLabelCaption()
        {
            //Use Item Selection List
            BusinessLogic.Utility.SetLabelPanel(this.lblPanSel, DILanguage.GetLanguageString("SELECTED"), lstSel.Items.Count.ToString());
        }
       
        /// <summary>
        /// This function sets the caption of the available for the availability panel.
        /// </summary>
        private void SetAvailableListLabelCaption()
        {
            // With paging, the caption shows the total across all pages as reported by the source.
            // Without it, the caption shows the rows actually loaded.
            int totalrecords = 0;

            if (_Paging)
            {
                totalrecords = this.TotalAvailableRecords;
            }
            else
            {
                totalrecords = lstAvl.Items.Count;
            }

            BusinessLogic.Utility.SetLabelPanel(this.lblPanAvl, DILanguage.GetLanguageString("AVAILABLE"), totalrecords.ToString());
        }

        /// <summary>
        /// Mirrors the panels, splitters and lists to match the current language direction. Any
        /// error is only written to debug output.
        /// </summary>
        private void SetToRTL()
        {
            try
            {
                // The direction is always taken from the loaded language, not from the IsRTL value
                // the caller passed.
                _RTL = DILanguage.IsRTL;

                /*Set controls' mirrored property to the current RTL state.*/
                
                this.treeControl1.IsRTL = _RTL;
                this.pnlMain.Mirrored = _RTL;
                this.rtlSplitter2.Mirrored = _RTL;
                this.rtlSplitter1.Mirrored = _RTL;

                this.lstSel.Mirrored = _RTL;
                this.lstAvl.Mirrored = _RTL;
                
                if (_RTL)
                {
                    // Panel mirroring and image rotation run only on the first switch to
                    // right-to-left. A second pass would rotate the arrow images back to their
                    // original orientation.
                    if (!IsConvertedIntoRTL)
                    {
                        rtlPanel1.Mirrored = true;
                        rtlPanel2.Mirrored = true;
                        rtlPanel3.Mirrored = true;
                        lblPanAvl.RightToLeft = RightToLeft.Yes;
                        lblPanSel.RightToLeft = RightToLeft.Yes;
                        lblPanTreeHeader.RightToLeft = RightToLeft.Yes;
                        pnlMain.RightToLeft = RightToLeft.Yes;
                        rtlSplitter2.RightToLeft = RightToLeft.Yes;

                        rtlPnlAreaCount.Mirrored = true;
                        rtlPnlIndicatorCount.Mirrored = true;
                        rtlPnlSourceCount.Mirrored = true;
                        rtlPnlTimeCount.Mirrored = true;


                        rtlSplitter1.RightToLeft = RightToLeft.Yes;
                        lstSel.RightToLeft = RightToLeft.Yes;
                        lstAvl.RightToLeft = RightToLeft.Yes;

                        //Set mirrored for button 
                        this.btnSelectAll.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        // Each arrow image is turned 180 degrees so the arrows point the other way
                        // in a mirrored layout.
                        this.btnTreeAutoSelect.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.btnAvlAutoSelect.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.btnavltopselectall.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.btnAvlTopSelectHighLighted.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.btnClearAll.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.btnClearHighlighted.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.imgFirst.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.imgLast.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.imgNext.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        this.imgPrevious.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                        
                        IsConvertedIntoRTL = true;
                    }
                }
                else
                {

                    // Change all the controls RTL state and position according to the defaults LTR
                    pnlMain.RightToLeft = RightToLeft.No;
                    // Switching back to left-to-right resets only the RightToLeft flags. The
                    // rotated images and the mirrored header panels stay as they were.
                    rtlSplitter2.RightToLeft = RightToLeft.No;
                    rtlSplitter1.RightToLeft = RightToLeft.No;
                    lstSel.RightToLeft = RightToLeft.No;
                    lstAvl.RightToLeft = RightToLeft.No;
                }
                  
            }
            catch (Exception exc)
            {
                // Failures in layout mirroring are not shown to the user.
                Debug.Print(exc.Message);
            }
        }
        #endregion

        #region Events Raising Functions...
        /// <summary>
        /// 
        /// </summary>
        private void RaiseItemChangedEvent()
        {
            // Joins the selection in list order. For example, ["12", "45"] becomes "12,45", and an
            // empty selection becomes "".
            string treeItemNIds = string.Join(",", this.SelectedNIds.ToArray());

            if (this._UserPrefences != null)
            {
                // The joined string goes into the preference field that matches the tree. In
                // classification-only mode the Source classification has its own field, separate
                // from the other classifications.
                switch (this._TreeType)
                {
                    case TreeType.IndicatorClassification:
                        this._UserPrefences.UserSelection.IndicatorNIds = treeItemNIds;
                        break;
                    case TreeType.Area:
                        this._UserPrefences.UserSelection.AreaNIds = treeItemNIds;
                        break;
                    case TreeType.ClassificationsOnly:

                        if (this._IndicatorClassificationType == ICType.Source)
                        {
                            this._UserPrefences.UserSelection.SourceNIds = treeItemNIds;
                        }
                        else
                        {
                            this._UserPrefences.UserSelection.ICNIds = treeItemNIds;
                        }
                        break;
                }
            }
            // The event is raised even when no preference object exists.
            if (ItemChanged != null)
            {
                ItemChanged();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void RaiseIUSStateChangedEvent()
        {
            // Reads the IUS state from _UserPrefences directly, which ShowNHideIUSSelector has
            // just updated.
            if (IUSStateChanged != null)
            {
                IUSStateChanged(_UserPrefences.UserSelection.ShowIUS);
            }
        }
        #endregion

        #region Indicator/Area Classification Spcefic functions...

        /// <summary>
        /// Sets the docking of the available and selected list panes.
        /// </summary>
        private void SetDockingOfListPanes()
        {
            // In stacked mode the panes fill the width beside the tree and split the height. In
            // side-by-side mode each pane starts at 35% of the width (273 of 781), and the resize
            // pass that follows then replaces that width with its even split.
            if (_DockToHorizontal)
            {
                pnlAvailable.Dock = DockStyle.Top;
                rtlSplitter2.Dock = DockStyle.Top;
                pnlAvailable.Width = Convert.ToInt32(this.Width - pnlTree.Width - rtlSplitter1.Width);
                pnlSelected.Width = pnlAvailable.Width;
                pnlAvailable.Height = this.Height / 2 - rtlSplitter2.Height;
                pnlSelected.Height = pnlAvailable.Height;
            }
            else
            {
                rtlSplitter2.Dock = DockStyle.Left;
                pnlAvailable.Dock = DockStyle.Left;
                pnlAvailable.Width = Convert.ToInt32(0.35 * this.Width);
                pnlSelected.Width = pnlAvailable.Width;
            }

            TreeSelectionControl_Resize(this, null);
        }

        /// <summary>
        /// 
        /// </summary>
        private void SourceSelectionFactory(TreeType value)
        {
            // All four count rows start visible, and the row for the tree's own dimension is then
            // hidden, so the pop-up lists only the other dimensions that filter auto-select.
            rtlPnlTimeCount.Visible = true;
            rtlPnlSourceCount.Visible = true;
            rtlPnlIndicatorCount.Visible = true;
            rtlPnlAreaCount.Visible = true;
            switch (value)
            {
                // An area tree has no IUS mode, so its IUS button is hidden.
                case TreeType.Area:
                    //Set up the areaselectionsource object according to the conditions
                    this.Source = new AreaSelectionSource();
                    btnIUS.Visible = false;
                    btnSearch.Visible = _ShowSearchIcon;
                    rtlPnlAreaCount.Visible = false;
                    break;
                case TreeType.IndicatorClassification:
                    //Set up the indicatorselectionsource object according to the conditions
                    this.Source = new IndicatorSelectionSource();
                    btnIUS.Visible = true;
                    btnSearch.Visible = _ShowSearchIcon;
                    rtlPnlIndicatorCount.Visible = false;
                    break;
                // The classification-only source hides both search and available-list auto-select.
                // The IndicatorClassificationType setter shows auto-select again for the Source
                // classification.
                case TreeType.ClassificationsOnly:
                    //Set up the indicatorselectionsource object according to the conditions
                    this.Source = new ICSelectionSource();
                    btnIUS.Visible = false;
                    btnAvlAutoSelect.Visible = false;
                    btnSearch.Visible = false;
                    break;
            }
           
            // Subscribes the paging handler on each new source, so page counts come back through
            // Source_ShowPagingInfo.
            this.Source.ShowPagingInfo += new PagingInfoDeletegate(Source_ShowPagingInfo);
        }


        /// <summary>
        /// The view of available list iand selection list tells us that we can have two types
        /// of modes for auto select and at a time only one auto selecots should and even has to be there.
        /// The one auto selector from left side is removed and the treeautoselect is put up
        /// on the right.This function gets his npad.
        /// </summary>
        /// <param name="value">Specifies whether the selector is visible or not.</param>
        private void ShowNHideAutoSelectorControls(bool value)
        {

            // Hides or shows both auto-select buttons together.
            btnAvlAutoSelect.Visible = value;
            btnTreeAutoSelect.Visible = value;

            //if value=false
            if (!value)
            {
                // When hidden, the buttons move into the freed slots. The tree header buttons are
                // laid out again by the next resize pass, while the available pane's buttons keep
                // the positions set here.
                btnSelectAll.Location = btnTreeAutoSelect.Location;
                btnAvlTopSelectHighLighted.Location = btnavltopselectall.Location;
                btnavltopselectall.Location = btnAvlAutoSelect.Location;
            }

        }

        /// <summary>
        /// Shows or hides the area level selector.
        /// </summary>
        /// <param name="value"></param>
        private void ShowNHideAreaSelector(bool value)
        {
            // Showing the level combo hides the IUS button. Hiding the combo does not bring the
            // button back.
            CmbLevel.Visible = value;
            if (value)
            {
                btnIUS.Visible = false;
            }
        }

        #region user preference

        /// <summary>
        /// This function sets the user preferences
        /// </summary>
        private void SetPropertiesFrmUserPreference()
        {
            // Does nothing for null preferences. Otherwise it sets the global color, copies the
            // stored area, time and indicator selections into the source, and then restores the
            // selection for the current tree type.
            if (this._UserPrefences != null)
            {
                if (this._UserPrefences.General.ShowGlobalColor)
                {
                    this.GlobalColor = ColorTranslator.FromHtml(this._UserPrefences.General.GlobalColor);
                }
                else
                {
                    this.GlobalColor = Color.Black;
                }

                // These calls write into Source.UserPrefences, so the source must already hold a
                // preference object at this point.
                this.SetNIDsForIndicatorSelection(this._UserPrefences.UserSelection.AreaNIds, this._UserPrefences.UserSelection.TimePeriodNIds);
                this.SetNIDsForAreaSelection(this._UserPrefences.UserSelection.IndicatorNIds, this._UserPrefences.UserSelection.ShowIUS, this._UserPrefences.UserSelection.TimePeriodNIds);
                // From here on, the source and the control share the same preference object, so
                // changes seen through either one are visible through the other.
                this.Source.UserPrefences = this._UserPrefences;

                switch (this.TreeType)
                {
                    case TreeType.Area:
                        this.SetUserPreferenceForArea();
                        break;
                    case TreeType.IndicatorClassification:
                        this.SetUserPreferenceForIndicators();
                        break;
                    case TreeType.ClassificationsOnly:
                        this.SetUserPreferenceForClassificationOnly();
                        break;
                }

            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void SetUserPreferenceForIndicators()
        {
            // Restores IUS mode from the preferences and shows the matching button image.
            this._ShowIUS = this._UserPrefences.UserSelection.ShowIUS;
            
            if (this.Source != null)
            {
                this.Source.UserPrefences.UserSelection.ShowIUS = this._ShowIUS;

                if (this._ShowIUS)
                {
                    this.btnIUS.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.IUS_down;
                }
                else
                {
                    this.btnIUS.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.IUS_normal;
                }

                // Rebuilding the columns clears both lists, so the available list is reloaded and
                // the stored selection is added again afterwards.
                this.ResetColumnsForIUS(ref lstAvl, ref lstSel);
                this.TreeSelectionControl_Resize(this, null);

                if (this._IndicatorClassificationType == ICType.CF)
                {
                    // Classification framework uses the flow chart node instead of the tree.
                    if (AddFlowNodeSelected != null)
                    {
                        AddItemsToAvailableList(Convert.ToInt32(this.AddFlowNodeSelected.Url), -1);
                    }

                }
                else
                {
                    this.treeControl1_DITreeAfterSelectNode();
                }
            }
            // Nothing is restored when the stored indicator NIds are empty, and the selected list
            // then stays cleared.
            this.SetItemsIntoSelectedList(this._UserPrefences.UserSelection.IndicatorNIds);
            this.LinesPerPage = this._UserPrefences.General.PageSize;
            // Turning paging on resets to page 1 with the preferred page size and reloads the
            // available list once more.
            this.Paging = true;

        }

        /// <summary>
        /// 
        /// </summary>
        private void SetUserPreferenceForArea()
        {
            // The stored area NIds replace the current selection. An empty string leaves it
            // unchanged.
            this.SetItemsIntoSelectedList(this._UserPrefences.UserSelection.AreaNIds);
        }

        /// <summary>
        /// 
        /// </summary>
        private void SetUserPreferenceForClassificationOnly()
        {
            // The Source classification keeps its selection in SourceNIds; every other
            // classification uses ICNIds.
            if (this._IndicatorClassificationType == ICType.Source)
            {
                this.SetItemsIntoSelectedList(this._UserPrefences.UserSelection.SourceNIds);
            }
            else
            {
                this.SetItemsIntoSelectedList(this._UserPrefences.UserSelection.ICNIds);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// 
        /// </summary>
        private void DoPaging()
        {
            // Shows or hides the paging bar, pushes the paging settings to the source, returns to
            // page 1 and reloads the current node. Any exception is ignored.
            try
            {
                pnlPaging.Visible = _Paging;
                if (this.Source != null)
                {
                    this.Source.Paging = this._Paging;
                    this.Source.CurrentPageNo = 1;
                    this.Source.PageSize = this._LinesPerPage;
                    treeControl1_DITreeAfterSelectNode();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Swaping of the Availability list and the Selection List

        #region MouseDoubleClick

        /// <summary>
        /// Called when an area is un-highlighted on the map. Only the first selected row whose Tag
        /// matches is removed. Areas that are not selected cause no change and no event.
        /// </summary>
        private void diMapControl1_Area_Dehighlighted(int AreaNid)
        {
            if (this._SelectedNIds.Contains(AreaNid.ToString()))
            {
                _SelectedNIds.Remove(AreaNid.ToString());
                
                foreach (ListViewItem item in lstSel.Items)
                {
                    if (item.Tag.ToString() == AreaNid.ToString())
                    {
                        item.Remove();
                        break;
                    }
                }

                SetSelectListLabelCaption();
                RaiseItemChangedEvent();
            }
        }
        /// <summary>
        /// The map passes its whole highlight set each time. Re-adding it is harmless because
        /// AddItemIntoSelectList skips NIds that are already selected.
        /// </summary>
        private void diMapControl1_Area_Highlighted(int AreaNid)
        {
            string nids = string.Join(",",this.diMapControl1.HighlightAreaNIDs.ToArray());

            this.AddItemsIntoSelectedList(nids);
        }
        /// <summary>
        /// Values of 0 or below are ignored. Areas are added directly; indicator trees add nothing
        /// on double click.
        /// </summary>
        private void ICTreeControl_DITreeNodeDoubleClicked(int selectedNId)
        {
            if (selectedNId > 0)
            {
                switch (this._TreeType)
                {
                    case TreeType.Area:
                        this.AddItemsIntoSelectedList(selectedNId.ToString());
                        break;
                    case TreeType.IndicatorClassification:
                        break;

                    // Classification-only trees add a node only when it has a parent above 0, so
                    // top-level nodes cannot be selected.
                    case TreeType.ClassificationsOnly:
                        //Only classification whose parent node is greater than 0 can be copied to the right
                        if (this.treeControl1.SelectedParentNID > 0)
                        {
                            this.AddItemsIntoSelectedList(selectedNId.ToString());
                        }
                        break;
                }

            }
        }
        #endregion

        #region User define controls' event

        /// <summary>
        /// This function paints the second splitter in the availability panel.
        /// </summary>
        private void rtlSplitter1_Paint(object sender, PaintEventArgs e)
        {
           //set the color in bottom and in the right of splitter with gradient color
            CommonUtility.SetControlGradientEffect((Splitter)sender, CommonUtility.GRAD_EffectFor.BARS, e);
        }

        #endregion

        #region Other Events

        /// <summary>
        /// Loads the available list for the node selected in the tree.
        /// </summary>
        private void treeControl1_DITreeAfterSelectNode()
        {
            // Reloads the available list for the active tree's node. When there is no source or no
            // selected node, the list, record count and paging bar are cleared instead.
            this.Cursor = Cursors.WaitCursor;
            int level = 0;
            if (this.Source !=null && treeControl1.SelectedNId != 0)
            {
                if (_TreeType == TreeType.Area)
                {
                    // AreaLevel 0 means no depth limit. Otherwise a node is loaded only when its
                    // level is below the limit: with a limit of 3, a node at level "2" loads,
                    // while a node at level "3" leaves the list as it was.
                    if (treeControl1.AreaLevel == 0)
                    {
                        AddItemsToAvailableList(treeControl1.SelectedNId, treeControl1.SelectedParentNID);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(treeControl1.SelectedLevel))
                        {
                            level = Convert.ToInt32(treeControl1.SelectedLevel);
                        }
                        if (level < treeControl1.AreaLevel)
                        {
                            AddItemsToAvailableList(treeControl1.SelectedNId, treeControl1.SelectedParentNID);
                        }
                    }
                    // Keeps the map focused on the same area as the tree.
                    if (this._ShowAreaMapForSelection)
                    {
                        this.diMapControl1.SelectedAreaNID = treeControl1.SelectedNId.ToString();
                    }
                }
                else
                {
                    AddItemsToAvailableList(treeControl1.SelectedNId, treeControl1.SelectedParentNID);
                }
            }
            else
            {
                this.lstAvl.Items.Clear();
                this.TotalAvailableRecords = 0;
                this.pnlPaging.Visible = false;

            }
            // Area trees rebuild the level combo for the new node, because the choices start one
            // level below it.
            if ((this.Source!=null) && (this._TreeType == TreeType.Area)) LoadAreaLevels();

            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Load all controls
        /// </summary>
        private void LoadAllControl()
        {
            // Starts every load with an empty selection and no cached classification trees. Source
            // must exist, meaning TreeType was set, or the next lines fail.
            _SelectedNIds = new List<string>();
            ICTrees = new Dictionary<ICType, TreeControl>();

            ///Set context menus
            lstAvl.ContextMenu = contextMenuSelect;
            lstSel.ContextMenu = contextMenuRemove;

            // The source takes the connection, queries and auto-fill flag before
            // InitializeControls, which builds the list columns from it.
            this.Source.DBConnection = _DBConnection;
            this.Source.SqlQueries = _DBQueries;
            this.Source.IsAutoFillForAvailableList = this._IsAutoFill;

            //initialize all available list properties
            this.InitializeControls();
            if (this._TreeType == TreeType.Area)
            {
                // The area tree loads directly. Its sort type is copied to the source so the
                // available rows follow the tree's order.
                treeControl1.LoadTree();
                this.Source.AreaTreeSortingType = treeControl1.AreaTreeSortingType;
                treeControl1.BringToFront();
            }
            else
            {
                //Load tree accordingly 
                this.AddICTrees(this._IndicatorClassificationType);
                // Applying the stored classification through the setter builds its tree, makes it
                // active and fills the available list.
                this.IndicatorClassificationType = this._IndicatorClassificationType;
            }

            // Runs the layout once with the final button visibility, then fills the level combo
            // and both captions.
            TreeSelectionControl_Resize(this, null);
            LoadAreaLevels();

            SetSelectListLabelCaption();
            SetAvailableListLabelCaption();

            //if Usersettings are not set then create object which will not have any record.
            //this will not give any null reference exception.
            if (this._UserPrefences==null)
            {
                // A placeholder preference object prevents null references later. It is replaced
                // if the caller assigns preferences afterwards.
                this._UserPrefences = new UserPreference();
                this._UserPrefences.UserSelection = new GaltaRio.Lib.DI_LibDAL.UserSelection.UserSelection();
                this._UserPrefences.General = new UserPreference.GeneralPreference();
            }

            // Runs last so it sees the final set of child controls.
            CommonUtility.SetChildSplitters(this);

        }

        /// <summary>
        /// Empty: all loading happens in LoadTreeSelectionControl, which the host calls explicitly.
        /// </summary>
        private void TreeSelectionControl_Load(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region ListView functions

        #region To Create Selection List
        /// <summary>
        /// This function Creates the content of the availability list and the selection list.
        /// </summary>
        private void CreateLists(ref RTLListView availableList, ref RTLListView selectList)
        {
            //create available list
            this.CreateListView(ref availableList);
            //create selected list.
            this.CreateListView(ref selectList);
        }

        /// <summary>
        /// This function Creates the content of the availability and the selection list.
        /// </summary>
        private void CreateListView(ref RTLListView list)
        {
            // Rebuilds the headers from the source and also empties the list.
            list.Items.Clear();
            list.Columns.Clear();

            //We set the text and width of the column header dynamically so that these can be changed
            //if IUS is enabled.
            list.Columns.Add(this.Source.FirstColumnHeader);
            // Three columns for area trees and for indicators in IUS mode; one column otherwise.
            // CreateListViewItems uses the same test, so items and headers stay the same width.
            if ((this._TreeType == TreeType.Area) || (_TreeType == TreeType.IndicatorClassification && this.Source.UserPrefences.UserSelection.ShowIUS))
            {
                list.Columns.Add(this.Source.SecondColumnHeader);
                list.Columns.Add(this.Source.ThirdColumnHeader);

            }

            // These settings repeat the designer's, so a rebuilt list behaves like the original
            // one.
            list.Activation = ItemActivation.OneClick;
            list.AllowDrop = true;
            list.Cursor = Cursors.Hand;
            list.HideSelection = false;
            list.FullRowSelect = true;
            list.View = View.Details;

        }
        #endregion

        #region List view Item's related functions
        /// <summary>
        /// This procedure converts the given data table into a collection of List View Items
        /// </summary>
        /// <param name="table">data table</param>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> CreateListViewItems(DataTable table)
        {
            // Converts every row, without changing the selection NId list.
            return CreateListViewItems(table, false);
        }

        /// <summary>
        /// This procedure converts the given datatable into a collection of List ViewItem's.
        /// </summary>
        /// <param name="table">data table</param>
        /// <param name="addIntoSelectedNidList">True to add items into selected NId list, False not to add</param>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> CreateListViewItems(DataTable table, bool addIntoSelectedNidList)
        {
            // Each row becomes an item whose Tag is the NId column and whose text is the first
            // column. Cells whose global flag is true get the global fore color, and null flags
            // are treated as not global.
            List<ListViewItem> items = new List<ListViewItem>();
            
            try
            {
                ListViewItem itm;
                
                foreach (DataRow dr in table.Rows)
                {
                    itm = new ListViewItem();
                    // Turning this off allows each cell to keep its own fore color.
                    itm.UseItemStyleForSubItems = false;
                    itm.ImageIndex = 0;
                    itm.Tag = dr[Source.TagValueColumnName].ToString();
                    itm.Text = dr[Source.FirstColumnName].ToString();

                    if (dr[Source.GlobalValueColumnName1] != DBNull.Value)
                    {
                        if (Convert.ToBoolean(dr[Source.GlobalValueColumnName1]))
                        {
                            itm.SubItems[0].ForeColor = this._GlobalColor;
                        }
                    }

                    //for area tree or IC tree with IUS enabled add other columns.
                    if ((_TreeType == TreeType.Area) || (TreeType == TreeType.IndicatorClassification && this.Source.UserPrefences.UserSelection.ShowIUS))
                    {
                        itm.SubItems.Add(dr[Source.SecondColumnName].ToString());

                        if (dr[Source.GlobalValueColumnName2] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(dr[Source.GlobalValueColumnName2]))
                                itm.SubItems[1].ForeColor = this._GlobalColor;
                        }

                        itm.SubItems.Add(dr[Source.ThirdColumnName].ToString());

                        if (dr[Source.GlobalValueColumnName3] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(dr[Source.GlobalValueColumnName3]))
                                itm.SubItems[2].ForeColor =this._GlobalColor;
                        }

                    }

                    // In selection mode the NId is recorded here and only unseen rows are
                    // returned. The caller must then add every returned item to lstSel, or the
                    // list and _SelectedNIds drift apart.
                    if (addIntoSelectedNidList)
                    {
                        //if the lsit items are to be added in selection then add them.
                        if (!_SelectedNIds.Contains(itm.Tag.ToString()))
                        {
                            _SelectedNIds.Add(itm.Tag.ToString());
                            items.Add(itm);
                        }
                    }
                    else
                    {
                        items.Add(itm);
                    }

                    itm = null;
                }

            }
            catch (Exception ex)
            {
                // On a failure the user sees a message and the rows converted so far are still
                // returned.
                MessageBoxControl.ShowErrorMessage(ex);
            }

            return items;
        }

        #region tree/list related functions
        /// <summary>
        /// This procedure initializes different controls.
        /// </summary>
        private void InitializeControls()
        {
            // The source sets its column names and headers first, because CreateLists reads them.
            this.Source.InitializeProperties();
            // create ListView
            this.CreateLists(ref lstAvl, ref lstSel);
        }

        /// <summary>
        /// This procedure returns the avaialble records as per the options selected in the source object.
        /// </summary>
        /// <param name="selectedNid">Specifies the selectedNid</param>
        /// <param name="selectedParentNid">Specifies the selectedParentnid</param>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> GetAssociatedRecords(int selectedNid, int selectedParentNid)
        {
            // Asks the source for the records under the node, paged if paging is on, and converts
            // them without touching the selection.
            List<ListViewItem> availableItemsList = new List<ListViewItem>();
            DataTable table = this.Source.GetAssociatedRecords(selectedNid, selectedParentNid);
            availableItemsList = this.CreateListViewItems(table);

            return availableItemsList;
        }

        /// <summary>
        /// This procedure returns the list items for the given data view.
        /// </summary>
        /// <param name="selectedItemsDataView">Specifies the records to convert</param>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> GetRecordsForSelectedList(DataView selectedItemsDataView)
        {
            // Converts every row of the view's underlying table, not just the rows the view
            // exposes. Failures are rethrown as ApplicationException.
            List<ListViewItem> availableItemsList = new List<ListViewItem>();

            DataTable table = new DataTable();

            try
            {
                table = selectedItemsDataView.Table;
                availableItemsList = this.CreateListViewItems(table);
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }

            return availableItemsList;
        }

        /// <summary>
        /// This procedure returns all the records according to the options set in the source object.
        /// </summary>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> GetAllRecords()
        {
            // Records each new NId in the selection list as part of the conversion; see
            // CreateListViewItems.
            List<ListViewItem> availableItemsList = new List<ListViewItem>();
            DataTable table = this.Source.GetAllRecords();
            availableItemsList = this.CreateListViewItems(table, true);
        
            return availableItemsList;
        }

        /// <summary>
        /// This procedure returns all the records according to the options set in the Source object for the Tree selection.
        /// </summary>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> GetAllRecordsForTreeAutoSelect()
        {
            // The query uses the source's SelectedNid, its Use flags and its AreaRequiredLevel,
            // which the caller sets beforehand.
            List<ListViewItem> availableItemsList = new List<ListViewItem>();
            DataTable table = this.Source.GetAllRecordsForTreeAutoSelect();
            availableItemsList = this.CreateListViewItems(table);

            return availableItemsList;
        }

        /// <summary>
        /// This procedure returns all the records according to the options set in the Source object for the availability selection.
        /// </summary>
        /// <returns>List ViewItem's collection</returns>
        private List<ListViewItem> GetAllRecordsForAvailableListAutoSelect(string availableItemsNid)
        {
            // An empty NId list is passed when the available list itself is being auto-filled;
            // otherwise the current available NIds narrow the query.
            List<ListViewItem> availableItemsList = new List<ListViewItem>();
            DataTable table = this.Source.GetAllRecordsForAvailableListAutoSelect(availableItemsNid);
            availableItemsList = this.CreateListViewItems(table);

            return availableItemsList;
        }

        #endregion

        #region List transfer functions

        /// <summary>
        /// Selects all the items of the given list.
        /// </summary>
        /// <param name="list"></param>
        private void SelectAllItems(ListView list)
        {
            // Highlights only. Nothing is moved into the selection.
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.Items[i].Selected = true;
            }
        }

        /// <summary>
        /// Fills the available list with the records associated with the given node.
        /// </summary>
        /// <param name="selectedNid"></param>
        /// <param name="selectedParentNid"></param>
        private void AddItemsToAvailableList(int selectedNid, int selectedParentNid)
        {
            // Sorting is switched off before the new rows go in, so they appear in query order.
            // The page-combo handler restores the previous sort afterwards.
            try
            {
                lstSel.Sorting = SortOrder.None;
                lstAvl.Sorting = SortOrder.None;
                lstAvl.Items.Clear();

                List<ListViewItem> items;

                // In auto-fill mode the available rows come from the auto-select query filtered by
                // all four dimensions, and the node arguments are not used.
                if (this._IsAutoFill)
                {
                    this.Source.UseArea = true;
                    this.Source.UseIndicator = true;
                    this.Source.UseSource = true;
                    this.Source.UseTime = true;

                    if (this._IndicatorClassificationType == ICType.CF)
                    {
                        if (AddFlowNodeSelected != null)
                        {
                            this.Source.SelectedNid = Convert.ToInt32(AddFlowNodeSelected.Url);
                        }
                    }
                    else
                    {
                        this.Source.SelectedNid = treeControl1.SelectedNId;
                        // No tree node (-1) is mapped to -99 with level 1 before the query runs.
                        if (treeControl1.SelectedNId == -1)
                        {
                            this.Source.SelectedNid = -99;
                            this.Source.AreaRequiredLevel = 1;
                        }
                    }
                    items = this.GetAllRecordsForAvailableListAutoSelect(string.Empty);
                }
                else
                {
                    items = this.GetAssociatedRecords(selectedNid, selectedParentNid);
                }

                lstAvl.Items.AddRange(items.ToArray());
                SetAvailableListLabelCaption();
                // Reloading the available list also raises ItemChanged and rewrites the preference
                // selection, even though the selection itself has not changed.
                RaiseItemChangedEvent();
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Fills the available list with the records of the given NIds.
        /// </summary>
        /// <param name="NIds"></param>
        private void AddItemsToAvailableList(string NIds)
        {
            // Fills the available list with the records for a comma-separated NId list, as used by
            // search results. An empty string simply clears the list.
            try
            {
                lstSel.Sorting = SortOrder.None;
                lstAvl.Sorting = SortOrder.None;
                lstAvl.Items.Clear();

                if (!string.IsNullOrEmpty(NIds))
                {
                    List<ListViewItem> items = this.CreateListViewItems(this.Source.GetRecordsByNids(NIds).Table);
                    lstAvl.Items.AddRange(items.ToArray());
                }

                SetAvailableListLabelCaption();
                RaiseItemChangedEvent();
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Adds the auto selected records into the selected list.
        /// </summary>
        /// <param name="forTreeAutoSelect">True for the tree auto select, False for the available list auto select</param>
        private void AddAutoSelectedRecordsToSelectList(bool forTreeAutoSelect)
        {
            // Builds an automatic selection filtered by whichever other dimensions the user has
            // already chosen. It may ask the user which filters to apply first.
            List<ListViewItem> items;
            AutoSelectForm autoSelectForm = new AutoSelectForm();
            bool showDialog = false;
            int count = 0;

            try
            {
                switch (this._TreeType)
                {
                    // Each non-empty stored NId list switches on the matching filter and marks the
                    // dialog as worth showing. The tree's own dimension is never used as a filter.
                    case TreeType.Area:
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.IndicatorNIds))
                        {
                            this.Source.UseIndicator = true;
                            showDialog = true;
                        }
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.TimePeriodNIds))
                        {
                            this.Source.UseTime = true;
                            showDialog = true;
                        }
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.SourceNIds))
                        {
                            this.Source.UseSource = true;
                            showDialog = true;
                        }
                        autoSelectForm.CalleeForm = AutoSelectFor.Area;
                        break;
                    case TreeType.IndicatorClassification:
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.AreaNIds))
                        {
                            this.Source.UseArea = true;
                            showDialog = true;
                        }
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.TimePeriodNIds))
                        {
                            this.Source.UseTime = true;
                            showDialog = true;
                        }
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.SourceNIds))
                        {
                            this.Source.UseSource = true;
                            showDialog = true;
                        }
                        autoSelectForm.CalleeForm = AutoSelectFor.Indicator;
                        break;
                    case TreeType.ClassificationsOnly:
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.IndicatorNIds))
                        {
                            this.Source.UseIndicator = true;
                            showDialog = true;
                        }
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.AreaNIds))
                        {
                            this.Source.UseArea = true;
                            showDialog = true;
                        }
                        if (!string.IsNullOrEmpty(this.Source.UserPrefences.UserSelection.TimePeriodNIds))
                        {
                            this.Source.UseTime = true;
                            showDialog = true;
                        }
                        autoSelectForm.CalleeForm = AutoSelectFor.Source;
                        break;
                }

                // With preferences loaded, the dialog appears only if the user enabled it. Without
                // preferences, the dialog is still shown whenever a filter applies.
                if (showDialog && this._UserPrefences != null)
                {
                    if (this._UserPrefences.General.ShowAutoSelectDialog)
                    {
                        autoSelectForm.UserPrefences = this.UserPrefences;
                    }
                    else
                    {
                        showDialog = false;
                    }
                }

                if (showDialog)
                {
                    autoSelectForm.AreaNids = this.Source.UserPrefences.UserSelection.AreaNIds;
                    autoSelectForm.TimeperiodNids = this.Source.UserPrefences.UserSelection.TimePeriodNIds;
                    autoSelectForm.IndicatorNids = this.Source.UserPrefences.UserSelection.IndicatorNIds;
                    autoSelectForm.SourceNids = this.Source.UserPrefences.UserSelection.SourceNIds;
                    autoSelectForm.ShowDialog();

                    // Cancelling the dialog leaves the current selection and the lists unchanged.
                    if (!autoSelectForm.Continue)
                    {
                        return;
                    }

                    // The user's choices in the dialog override the filter flags set above.
                    this.Source.UseArea = autoSelectForm.UseArea;
                    this.Source.UseIndicator = autoSelectForm.UseIndicator;
                    this.Source.UseTime = autoSelectForm.UseTime;
                    this.Source.UseSource = autoSelectForm.UseSource;
                    autoSelectForm.Dispose();
                }

                // CF queries start from the clicked flow-chart node; other trees start from the
                // selected tree node.
                if (this._IndicatorClassificationType == ICType.CF)
                {
                    if (AddFlowNodeSelected != null)
                    {
                        this.Source.SelectedNid = Convert.ToInt32(AddFlowNodeSelected.Url);
                    }
                }
                else
                {
                    this.Source.SelectedNid = treeControl1.SelectedNId;
                }

                if (forTreeAutoSelect)
                {
                    // Tree auto-select respects the level combo. Available-list auto-select drops
                    // any level limit and restricts the query to the NIds currently listed.
                    this.SetRequiredLevel();
                    items = this.GetAllRecordsForTreeAutoSelect();
                }
                else
                {
                    this.Source.AreaRequiredLevel = -1;
                    items = this.GetAllRecordsForAvailableListAutoSelect(this.GetAvailableNids());
                }

                foreach (ListViewItem item in items)
                {
                    this.AddItemIntoSelectList(item);
                    count++;
                    // The selected list is redrawn once, when the 200th item has been added.
                    if (count == 200)
                    {
                        lstSel.Refresh();
                    }
                }

                SetSelectListLabelCaption();
                RaiseItemChangedEvent();
            }
            catch (Exception)
            {
                // Any failure here, whatever its cause, is reported to the user as too many
                // selections.
                MessageBoxControl.ShowMsg(DIMessage.TOO_MANY_SELECTIONS);
            }
        }

        /// <summary>
        /// Sets the required area level from the area level combo box.
        /// </summary>
        private void SetRequiredLevel()
        {
            // "-" or an empty combo means no level restriction (-1). Otherwise the level number is
            // looked up by its name, with quotes removed and the name wrapped in single quotes for
            // the query. If no row matches, the previous level is kept.
            if (CmbLevel.Text == "-" | string.IsNullOrEmpty(CmbLevel.Text))
            {
                this.Source.AreaRequiredLevel = -1;
            }
            else
            {
                DataTable table = this._DBConnection.ExecuteDataTable(this._DBQueries.Area.GetAreaLevel(FilterFieldType.Name, "'" + DIQueries.RemoveQuotesForSqlQuery(CmbLevel.Text) + "'"));
                if (table.Rows.Count > 0)
                {
                    this.Source.AreaRequiredLevel = Convert.ToInt32(table.Rows[0]["Area_Level"]);
                }
            }
        }

        /// <summary>
        /// Returns the comma separated NIds of the items in the available list.
        /// </summary>
        /// <returns></returns>
        private string GetAvailableNids()
        {
            // For tags 5, 9 and 12 the builder holds ",5,9,12" and the leading comma is cut to
            // give "5,9,12". An empty list gives "".
            string nids = string.Empty;
            StringBuilder builder = new StringBuilder();

            foreach (ListViewItem item in lstAvl.Items)
            {
                builder.Append("," + item.Tag);
            }

            if (builder.Length > 0)
            {
                nids = builder.ToString().Substring(1);
            }

            return nids;
        }

        /// <summary>
        /// Adds all the records into the selected list.
        /// </summary>
        private void AddAllRecordsToSelectList()
        {
            // In auto-fill mode each row passes through the duplicate check one by one. Otherwise
            // GetAllRecords has already filtered out NIds that are selected and recorded the new
            // ones, so the rows are added in one batch.
            List<ListViewItem> items;
            int count = 0;

            try
            {
                if (this._IsAutoFill)
                {
                    items = this.GetAllRecordsForTreeAutoSelect();
                    foreach (ListViewItem item in items)
                    {
                        this.AddItemIntoSelectList(item);
                        count++;
                        if (count == 200)
                        {
                            lstSel.Refresh();
                        }
                    }
                }
                else
                {
                    items = this.GetAllRecords();
                    lstSel.Items.AddRange(items.ToArray());
                    lstSel.Refresh();
                }

                SetSelectListLabelCaption();
                RaiseItemChangedEvent();
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Adds all the items of the available list into the selected list.
        /// </summary>
        private void AddAllAvailableItemsIntoSelectList()
        {
            // Items are cloned because one ListViewItem cannot belong to two ListViews at the same
            // time.
            try
            {
                foreach (ListViewItem item in lstAvl.Items)
                {
                    this.AddItemIntoSelectList((ListViewItem)item.Clone());
                }

                SetSelectListLabelCaption();
                RaiseItemChangedEvent();
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Adds the highlighted items of the available list into the selected list.
        /// </summary>
        private void AddSelectedAvailableItemsIntoSelectList()
        {
            try
            {
                // Only the highlighted rows are copied; the available list keeps its rows.
                foreach (ListViewItem item in lstAvl.SelectedItems)
                {
                    this.AddItemIntoSelectList((ListViewItem)item.Clone());
                }

                SetSelectListLabelCaption();
                RaiseItemChangedEvent();
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Adds the given item into the selected list if it is not already there.
        /// </summary>
        /// <param name="item"></param>
        private void AddItemIntoSelectList(ListViewItem item)
        {
            // In single-select mode every addition first clears the selection, so the last item
            // added is the one that stays.
            if (!this._MultiSelect)
            {
                _SelectedNIds.Clear();
                lstSel.Items.Clear();
            }

            // Duplicates are detected by Tag text. A repeated NId is skipped without any change.
            if (!_SelectedNIds.Contains(item.Tag.ToString()))
            {
                _SelectedNIds.Add(item.Tag.ToString());
                // Resets the back colors so rows copied from the white available list match the
                // selected list's background.
                item.BackColor = lstSel.BackColor;
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    subItem.BackColor = lstSel.BackColor;
                }
                lstSel.Items.Add(item);
            }
        }

        #endregion

        #endregion

        #endregion

        #region Control Reset Functions (Indicator specefic)
        /// <summary>
        ///  To reset column header names accordingly with the global IUS case.
        /// If "IUS NI" is selected and global IUS is false we should not see
        ///  Sourcet name in column header. To correct this problem we are resetting
        ///  column headers.
        /// </summary>
        private void ResetColumnsForIUS(ref RTLListView availableList, ref RTLListView selectList)
        {
            // Both lists lose their items and are rebuilt with IUS-dependent columns.
            // _SelectedNIds is left as it is, so callers clear or refill the selection themselves.
            this.Source.ResetColumnInfo();
            this.CreateListView(ref availableList);
            this.CreateListView(ref selectList); //Bcos of this selectNids are removed and related stuff.
        }
        #endregion

        #region Paging Related Functions...

        /// <summary>
        /// 
        /// </summary>
        /// <param name="currentPageNo"></param>
        /// <param name="totalPageNo"></param>
        /// <param name="totalRecords"></param>
        private void Source_ShowPagingInfo(int currentPageNo, int totalPageNo, int totalRecords)
        {
            // The page-change handler is detached before the combo is refilled, so filling it does
            // not trigger another load. It is attached again only when there is more than one
            // page.
            this.cmbPages.Items.Clear();
            this.cmbPages.SelectedIndexChanged -= new EventHandler(cmbPages_SelectedIndexChanged);

            // Kept so the available caption and the select-all check can use the total across all
            // pages.
            this.TotalAvailableRecords = totalRecords;

            if (totalPageNo > 1)
            {
                pnlPaging.Visible = true;
                // For page 2 of 4 the label reads "Page 2 Of 4" in the current language, and the
                // combo lists 1 to 4 with 2 selected.
                lblPagecount.Text = DILanguage.GetLanguageString("Page") + " " + currentPageNo.ToString() + " " + DILanguage.GetLanguageString("Of") + " " + totalPageNo.ToString();

                for (int i = 1; i <= totalPageNo; i++)
                {
                    cmbPages.Items.Add(i.ToString());
                }

                cmbPages.Text = currentPageNo.ToString();
                cmbPages.SelectedIndexChanged += new EventHandler(cmbPages_SelectedIndexChanged);
            }
            else
            {
                // With one page or none the bar is hidden, and the handler stays detached until a
                // later multi-page result.
                pnlPaging.Visible = false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Loads the chosen page for the same node. The sort order of both lists is saved and
            // restored because AddItemsToAvailableList turns sorting off.
            this.Source.CurrentPageNo = Convert.ToInt32(this.cmbPages.Text);
            SortOrder sorting = lstAvl.Sorting;
            SortOrder selSorting = lstSel.Sorting;
            this.AddItemsToAvailableList(treeControl1.SelectedNId, treeControl1.SelectedParentNID);
            lstAvl.Sorting = sorting;
            lstSel.Sorting = selSorting;
            this.Cursor = Cursors.Default;
        }

        private void imgFirst_Click(object sender, EventArgs e)
        {
            // Changing SelectedIndex raises SelectedIndexChanged, which loads that page. The
            // navigation buttons rely on this.
            cmbPages.SelectedIndex = 0;
        }

        private void imgPrevious_Click(object sender, EventArgs e)
        {
            // The previous and next buttons do nothing at the first and last page.
            if (cmbPages.SelectedIndex > 0)
            {
                cmbPages.SelectedIndex -= 1;
            }
        }

        private void imgNext_Click(object sender, EventArgs e)
        {
            if (cmbPages.SelectedIndex < cmbPages.Items.Count - 1)
            {
                cmbPages.SelectedIndex += 1;
            }
        }

        private void imgLast_Click(object sender, EventArgs e)
        {
            // The last index is the item count minus 1.
            cmbPages.SelectedIndex = cmbPages.Items.Count - 1;
        }
        #endregion

        #region MetaData Info functions
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mnuInformation_Click(object sender, EventArgs e)
        {
            // Shows metadata for the first highlighted row of the available list.
            this.ShowMetaDataInfoForListViewControl(lstAvl);
        }

        void mnuInformation1_Click(object sender, EventArgs e)
        {
            this.ShowMetaDataInfoForListViewControl(this.lstSel);
        }

        private void ShowMetaDataInfoForTreeControl()
        {
            // Uses the tree's selected node and does nothing when no node above 0 is selected.
            // Source classifications open source metadata; other classifications open
            // classification metadata.
            int nid = 0;

            if (treeControl1.SelectedNId > 0)
            {
                nid = treeControl1.SelectedNId;
                MetaDataInformationForm metaInfo = new MetaDataInformationForm();
                metaInfo.DBConnection = this._DBConnection;
                metaInfo.DBQueries = this.Source.SqlQueries;
                metaInfo.TempFolderPath = this._TempFolderPath;

                switch (this._TreeType)
                {
                    case TreeType.Area:
                        // Area nodes are shown with literal zeros as the first and third
                        // arguments.
                        metaInfo.DisplayMetaInfo(0, nid, 0);
                        break;
                    case TreeType.IndicatorClassification:
                        if (_IndicatorClassificationType == ICType.Source)
                        {
                            metaInfo.DisplayMetaInfo(ElementType.Source, nid, ICType.Source);
                        }
                        else
                        {
                            metaInfo.DisplayMetaInfo(ElementType.IndicatorClassifications, nid, this._IndicatorClassificationType);
                        }
                        break;
                    case TreeType.ClassificationsOnly:
                        if (_IndicatorClassificationType == ICType.Source)
                        {
                            metaInfo.DisplayMetaInfo(ElementType.Source, nid, ICType.Source);
                        }
                        else
                        {
                            metaInfo.DisplayMetaInfo(ElementType.IndicatorClassifications, nid, this._IndicatorClassificationType);
                        }
                        break;
                }

                metaInfo.ShowDialog();
            }


        }

        private void ShowMetaDataInfoForListViewControl(RTLListView listView)
        {
            int nid = 0;

            if (listView.SelectedItems.Count > 0)
            {
                MetaDataInformationForm metaInfo = new MetaDataInformationForm();
                metaInfo.DBConnection = this._DBConnection;
                metaInfo.DBQueries = this.Source.SqlQueries;
                metaInfo.TempFolderPath = this._TempFolderPath;

                // Only the first highlighted row is used, and its Tag is read as the NId.
                nid = Convert.ToInt32(listView.SelectedItems[0].Tag);

                switch (this._TreeType)
                {
                    case TreeType.Area:
                        metaInfo.DisplayMetaInfo(ElementType.Area, nid);
                        break;
                    case TreeType.IndicatorClassification:
                        // In IUS mode the row's NId belongs to an IUS record, so its indicator NId
                        // is looked up first.
                        if (Source.UserPrefences.UserSelection.ShowIUS)
                        {
                            //Fetch the Indicator Nid from the Indicator IUS Nid so that correct Metadata is shown

                            nid = Convert.ToInt32(this._DBConnection.ExecuteDataTable(this.Source.SqlQueries.Indicators.GetIndicators(nid.ToString(), true)).Rows[0]["Indicator_NId"]);
                        }
                        metaInfo.DisplayMetaInfo(ElementType.Indicator, nid);
                        break;
                    case TreeType.ClassificationsOnly:
                        if (_IndicatorClassificationType == ICType.Source)
                        {
                            metaInfo.DisplayMetaInfo(ElementType.Source, nid, ICType.Source);
                        }
                        else
                        {
                            metaInfo.DisplayMetaInfo(ElementType.IndicatorClassifications, nid, this._IndicatorClassificationType);
                        }
                        break;
                }

                metaInfo.ShowDialog();
            }
        }
        #endregion

        #region Area level combolist functions
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the level changes only the source's required level. The lists are not
            // reloaded.
            this.Cursor = Cursors.WaitCursor;
            this.SetRequiredLevel();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// 
        /// </summary>
        private void LoadAreaLevels()
        {
 
            // "-" is the first choice and means no level limit. The levels below the selected node
            // follow, each shown by name, or by number when the level has no name row. With the
            // node at level 2 and maximum level 4, the combo holds "-", level 3's name and level
            // 4's name.
            string allitem= "-";

            int cmbMinWidth = CmbLevel.Width ;
            string levelName = string.Empty;
            int width = 0;
            Graphics objGraphic = CmbLevel.CreateGraphics();

            CmbLevel.Items.Clear();
            CmbLevel.Items.Add(allitem);

            if (string.IsNullOrEmpty(treeControl1.SelectedLevel))
            {
                // With no node level the list starts at level 1.
                Source.AreaSelectedLevel = 0;
            }
            else
            {
                Source.AreaSelectedLevel = Convert.ToInt32(treeControl1.SelectedLevel);
            }

            for (int i = (Source.AreaSelectedLevel + 1); i <= this.Source.GetMaxAreaLevel(); i++)
            {
                
                DataTable dt = this._DBConnection.ExecuteDataTable(this._DBQueries.Area.GetAreaLevel(FilterFieldType.Area_Level,i.ToString()));

                if (dt.Rows.Count > 0)
                {
                    levelName = Convert.ToString(dt.Rows[0]["Area_Level_Name"]);
                    // The combo widens to fit the longest name plus 20 pixels, but never shrinks
                    // below its width at entry.
                    width = Convert.ToInt32(objGraphic.MeasureString(levelName, CmbLevel.Font).Width) + 20;
                    if (width > cmbMinWidth)
                    {
                        cmbMinWidth = width;
                    }
                    CmbLevel.Items.Add(levelName);
                }
                else
                {
                    CmbLevel.Items.Add(i.ToString());
                }

            }

            // Selecting "-" fires SelectedIndexChanged, which resets the required level to -1.
            if (CmbLevel.Items.Count > 0) CmbLevel.SelectedIndex = 0;
            CmbLevel.Width = cmbMinWidth;
        }
        #endregion

        #region IUS Related functions
        /// <summary>
        /// Toggles IUS mode, rebuilds the lists for it and tells the host about the new state.
        /// </summary>
        private void btnIUS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this._ShowIUS = !this._ShowIUS;
            
            this.ShowNHideIUSSelector(_ShowIUS);
            this.SetAvailableListLabelCaption();
   
            this.RaiseIUSStateChangedEvent();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Remembers the current selection, clears it, switches both lists to the new column
        /// layout, reloads the available rows and then adds the remembered NIds back as records of
        /// the new kind.
        /// </summary>
        private void ShowNHideIUSSelector(bool value)
        {
            string ids = string.Empty;
            _SortedColumnName = string.Empty;

            // The selection is captured before btnClearAll empties it, because the old NIds are
            // needed to rebuild the selection below.
            if (_SelectedNIds.Count > 0) ids = string.Join(",",_SelectedNIds.ToArray());

            if (this.Source!=null)
            {
                this.Source.UserPrefences.UserSelection.ShowIUS = value;
                
                if (this._UserPrefences != null)
                {
                    this._UserPrefences.UserSelection.ShowIUS = value;
                }
                // IUS mode and the area level selector are not used together.
                if (value) { _ShowAreaLevelSelector = false; }

                // ShowIUSButton returns the flag just assigned, so the pressed image goes with IUS
                // mode on.
                if (ShowIUSButton)
                {
                    btnIUS.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.IUS_down;
                }
                else
                {
                    btnIUS.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.IUS_normal;
                }

                // The selection must be emptied before the column change, or rows of the old shape
                // would remain beside the new headers.
                this.btnClearAll_Click(this, null); 
                this.ResetColumnsForIUS(ref lstAvl, ref lstSel);

                this.TreeSelectionControl_Resize(this, null);

                if (this._IndicatorClassificationType == ICType.CF)
                {
                    // Classification framework uses the flow chart node instead of the tree.
                    if (AddFlowNodeSelected != null)
                    {
                        AddItemsToAvailableList(Convert.ToInt32(this.AddFlowNodeSelected.Url), -1);
                    }
                }
                else
                {
                    this.treeControl1_DITreeAfterSelectNode();
                }

                this.RaiseItemChangedEvent();

                if (!string.IsNullOrEmpty(ids))
                {
                    // Old NIds are passed to the source, which returns the matching records for
                    // the new mode before they are added again.
                    this.AddItemsIntoSelectedList(this.Source.GetRecordsForShowIUSButton(ids).DefaultView);
                }
                this.SetAvailableListLabelCaption();
                
            }
        }
        #endregion

        #region Framework creation related functions

        /// <summary>
        /// 
        /// </summary>
        /// <param name="type"></param>
        private void AddICTrees(ICType type)
        {
            // Only the first request for a type builds anything; later calls reuse the cached tree
            // or flow chart.
            if (!ICTrees.ContainsKey(type))
            {
                ICTrees.Add(type, new TreeControl());
                this.ICTrees[type].ShowAssociatedIcons = this._ShowAssociatedIcons;
                //Since CF type is different from other classifications we need different tree
                if (type == ICType.CF)
                {
                    RenderFrameworkControl();
                }
                else
                {
                    RenderIndicatorClassificationTrees(type);
                }
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="type"></param>
        private void RenderIndicatorClassificationTrees(ICType type)
        {
            // Configures a new tree to fill the tree pane, wires it to the same select and
            // double-click handlers as the designer tree, copies the shared settings and loads it
            // last.
            TreeControl tree = ICTrees[type];
            tree.AreaLevel = 0;
            tree.Dock = System.Windows.Forms.DockStyle.Fill;
            tree.EnableContextMenu = false;
            tree.Location = new System.Drawing.Point(0, 29);
            tree.Name = "treeControl1";
            tree.Size = new System.Drawing.Size(258, 408);
            tree.TabIndex = 1;
            tree.ShowAssociatedIcons = this._ShowAssociatedIcons;

            tree.DITreeAfterSelectNode += new DITreeControl_AfterSelectDelegate(treeControl1_DITreeAfterSelectNode);
            tree.DITreeNodeDoubleClicked += new DITreeControl_NodeDoubleClickedDelegate(ICTreeControl_DITreeNodeDoubleClicked);

            pnlTree.Controls.Add(tree);

            // The tree type is set before the connection and language, and LoadTree runs only
            // after all of them.
            tree.TreeType = TreeType.IndicatorClassification;

            tree.DBConnection = this._DBConnection;
            if (this._DBQueries != null)
            {
                tree.DBQueries = this._DBQueries;
            }

            //setting color for every tree object.
            tree.GlobalColor = this._GlobalColor;

            //setting the xml file path.
            tree.XmlLanguageFileNameWPath = this._XmlLanguageFileNameWPath;

            tree.IsRTL = this._RTL;

            tree.IndicatorClassificationType = type;

            tree.LoadTree();
            
        }

        /// <summary>
        /// This function renders framework (derived from area tree)
        /// </summary>
        private void RenderFrameworkControl()
        {
            // creating AddFlow control
            AddFlowControl = new AddFlow();

            // The flow chart fills the framework panel, with every editing action turned off so it
            // can only be clicked and hovered.
            this.rtlPnlFramework.Controls.Add(AddFlowControl);
            
            AddFlowControl.Dock = DockStyle.Fill; ;
            AddFlowControl.Cursor = Cursors.Hand;
            AddFlowControl.SelectionHandleSize = HandleSize.Zero;
            AddFlowControl.MouseAction = MouseAction.Select;
            AddFlowControl.CanMoveNode = false;
            AddFlowControl.CanLabelEdit = false;
            AddFlowControl.CanDrawNode = false;
            AddFlowControl.CanDrawLink = false;
            AddFlowControl.CanChangeOrg = false;
            AddFlowControl.CanChangeDst = false;
            AddFlowControl.CanSizeNode = false;
            AddFlowControl.CanStretchLink = false;
            AddFlowControl.Grid.Draw = false;
            AddFlowControl.BackColor = Color.White;
            // These handlers supply hover highlighting and node selection.
            AddFlowControl.MouseDown += new MouseEventHandler(moAddFlow_MouseDown);
            AddFlowControl.MouseMove += new MouseEventHandler(moAddFlow_MouseMove);
            AddFlowControl.CursorSetting = CursorSetting.Default;
            AddFlowControl.DefLinkProp.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            
            AddFlowControl.Visible = true;
            AddFlowControl.BringToFront();

            // The nodes are loaded once, when the CF classification is first requested.
            FillClassificationFrameWork();
        }

        /// <summary>
        /// This function fills Flow chart for Classification Framework
        /// </summary>
        private void FillClassificationFrameWork()
        {
            // path of the file which will contains flow chart
            string strLocalFile = this._TempFolderPath + "\\" + BusinessLogic.Utility.CFFileName;
            // The flow-chart XML is written to a file in the temp folder and read back from there.
            // The stale file is deleted first.
            string flowchartContent = string.Empty;
            string strName = string.Empty;

            try
            {

                if (File.Exists(strLocalFile)) File.Delete(strLocalFile);
                DataTable dt = this._DBConnection.ExecuteDataTable(this.Source.SqlQueries.IndicatorClassification.GetCFFlowCharts());
                
                if (dt != null)
                {
                    // If several rows are returned, the last row's flow chart is used; a null
                    // value counts as empty.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (Information.IsDBNull(dr["CF_FlowChart"]))
                        {

                            flowchartContent = string.Empty;

                        }
                        else
                        {
                            flowchartContent = dr["CF_FlowChart"].ToString();

                        }
                    }
                }

                //If flow chart content is not empty 
                if (flowchartContent.Length > 0)
                {

                    //Create a file
                    FileStream fl = new FileStream(strLocalFile, FileMode.Create);
                    // The XML is written to the file, then the file is reopened and passed to the
                    // flow-chart reader.
                    StreamWriter wriObj = new StreamWriter(fl);
                    wriObj.Write(flowchartContent);
                    wriObj.Close();
                    fl.Close();

                    //Now open same file and pass text reader to the Flow chart
                    fl = new FileStream(strLocalFile, FileMode.Open);
                    XmlTextReader xmlReader = new XmlTextReader(fl);
                    // With a null resolver, external references in the XML are not fetched while
                    // it is read.
                    xmlReader.XmlResolver = null;
                    
                    //Set this flag to TRUE to scroll through the control
                    AddFlowControl.AutoScroll = true;
                    AddFlowControl.Nodes.Clear();

                    // Rebuilds all nodes from the XML, replacing the cleared set.
                    Serial.XMLToFlow(xmlReader, AddFlowControl);

                    wriObj.Close();
                    fl.Close();

                    // Each top-level CF classification renames the node whose Url equals its NId,
                    // so the chart shows current names. Here "level" holds the NId, not a level.
                    dt = this._DBConnection.ExecuteDataTable(this.Source.SqlQueries.IndicatorClassification.GetICTopParents(FilterFieldType.None, string.Empty, ICType.CF));
                    int level;
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            level = Convert.ToInt32(dr["IC_NId"]);
                            strName = dr["IC_Name"].ToString();
                            foreach (Node item in AddFlowControl.Nodes)
                            {
                                if (item.Url == level.ToString())
                                {
                                    item.Text = strName;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // no trace found, so, just catch it and NORMALIZE it with ApplicationException
                throw new ApplicationException(ex.ToString());
            }
        }

        #endregion

        #region Context Menu Related functions
        #region Select Menu's Events
        /// <summary>
        /// Handler of the "Select All" context-menu item. It copies every row of the available list
        /// into the selection.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.AddAllAvailableItemsIntoSelectList();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handler of the "Select Highlighted" context-menu item.
        /// </summary>
        private void mnuSelectHighlighted_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this.AddSelectedAvailableItemsIntoSelectList();

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Remove Menu's Events
        /// <summary>
        /// The remove menu items reuse the selected list's button handlers.
        /// </summary>
        private void mnuRemoveAll_Click(object sender, EventArgs e)
        {
            this.btnClearAll_Click(sender, e);
        }

        private void mnuRemoveHighlighted_Click(object sender, EventArgs e)
        {
            this.btnClearHighlighted_Click(sender, e);
        }
        #endregion
       
        #endregion

        #region Classification Framework related functions

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moAddFlow_MouseMove(object sender, MouseEventArgs e)
        {
            // check if node is actually pointed or just screen area
            if (AddFlowControl.PointedItem != null)
            {
                // check if item pointed is Node, links will also produce this event
                if (AddFlowControl.PointedItem is Node)
                {
                    // Hovering a node other than the hovered or selected one thickens its border
                    // and returns the previous hover node to normal. Moving over links or empty
                    // space changes nothing.
                    Node node = (Node)AddFlowControl.PointedItem;

                    // if node is already pointed then do nothing, also same node being selected is not considered for this highlight
                    if (AddFlowNodeLastHover != null) if (AddFlowNodeLastHover.Url == node.Url) return;
                    if (AddFlowNodeSelected != null) if (AddFlowNodeSelected.Url == node.Url) return;

                    // turn off previois node
                    if (AddFlowNodeLastHover != null) AddFlowNodeLastHover.DrawWidth = 1;

                    //turn on new node
                    node.DrawWidth = 2;

                    AddFlowNodeLastHover = node;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moAddFlow_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking a node that has an Url makes it the selected node, clears any hover
            // highlight and loads its records into the available list. Nodes without an Url are
            // ignored.
            this.Cursor = Cursors.WaitCursor;
            if (AddFlowControl.SelectedItem != null)
            {
                if (AddFlowControl.SelectedItem is Node)
                {
                    if (AddFlowControl.SelectedItem.Url.Length > 0)
                    {
                        //remove default highlight style for selected items if any exist
                        if (AddFlowNodeSelected != null)
                        {
                            AddFlowNodeSelected.DrawWidth = 1;
                        }

                        if (AddFlowNodeLastHover != null)
                        {
                            AddFlowNodeLastHover.DrawWidth = 1;
                        }

                        AddFlowNodeLastHover = null;

                        //select new node
                        AddFlowNodeSelected = (Node)AddFlowControl.SelectedItem;
                        AddFlowNodeSelected.DrawWidth = 2;

                        AddItemsToAvailableList(Convert.ToInt32(AddFlowControl.SelectedItem.Url), -1);
                    }
                }
                // The library's own selection is cleared straight away, so the thick border set
                // here is the only visible mark.
                AddFlowControl.SelectedItem.Selected = false;
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the designer components. Trees and the flow chart that were added at runtime
        /// are child controls and go with the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout of the panes, lists, header buttons, paging bar and counts pop-up. It
        /// also wires the event handlers, including the search button to pictureBox1_Click and the
        /// select-all menu item to menuItem2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeSelectionControl));
            this.imgIUS = new System.Windows.Forms.ImageList(this.components);
            this.selAreaName = new System.Windows.Forms.ColumnHeader();
            this.selAreaID = new System.Windows.Forms.ColumnHeader();
            this.selAreaLevel = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuSelect = new System.Windows.Forms.ContextMenu();
            this.mnuSelectAll = new System.Windows.Forms.MenuItem();
            this.mnuSelectHighlighted = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuInformation = new System.Windows.Forms.MenuItem();
            this.contextMenuRemove = new System.Windows.Forms.ContextMenu();
            this.mnuRemoveAll = new System.Windows.Forms.MenuItem();
            this.mnuRemoveHighlighted = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mnuInformation1 = new System.Windows.Forms.MenuItem();
            this.rtlPnlCounts = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPnlSourceCount = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblSourceCount = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.rtlPnlTimeCount = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblTimeperiodCount = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.rtlPnlAreaCount = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblAreaCount = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.rtlPnlIndicatorCount = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblIndicatorCount = new System.Windows.Forms.Label();
            this.lblIndicator = new System.Windows.Forms.Label();
            this.pnlMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlSelected = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlSelLstGrad2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlSelLstGrad1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lstSel = new GaltaRio.UC.DI_UCRTLControl.RTLListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.rtlPanel3 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblPanSel = new GaltaRio.UC.DI_UCLabelPanelControl.DI5_LabelPanel();
            this.btnClearHighlighted = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.btnClearAll = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.rtlSplitter2 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.pnlAvailable = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lstAvl = new GaltaRio.UC.DI_UCRTLControl.RTLListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.pnlPaging = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.lblPagecount = new System.Windows.Forms.Label();
            this.pnlPageStatus = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.imgNext = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.imgLast = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.imgPrevious = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.imgFirst = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.cmbPages = new System.Windows.Forms.ComboBox();
            this.pnlAvlPagingSeperator = new System.Windows.Forms.Panel();
            this.pnlAvlLstGrad2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlAvlLstGrad1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPanel2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnAvlTopSelectHighLighted = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.lblPanAvl = new GaltaRio.UC.DI_UCLabelPanelControl.DI5_LabelPanel();
            this.btnavltopselectall = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.btnAvlAutoSelect = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.diMapControl1 = new GaltaRio.UC.DI_UCMapControl.DIMapControl();
            this.rtlSplitter1 = new GaltaRio.UC.DI_UCRTLControl.RTLSplitter();
            this.pnlTree = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPnlFramework = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.treeControl1 = new GaltaRio.UC.DI_UCTreeControl.TreeControl();
            this.pnlTreeGrad2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.pnlTreeGrad1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPanel1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnSearch = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.btnIUS = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.lblPanTreeHeader = new GaltaRio.UC.DI_UCLabelPanelControl.DI5_LabelPanel();
            this.CmbLevel = new System.Windows.Forms.ComboBox();
            this.btnSelectAll = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.btnTreeAutoSelect = new GaltaRio.UC.DI_UCXPControl.DI5_HoverGradientButton();
            this.rtlPnlCounts.SuspendLayout();
            this.rtlPnlSourceCount.SuspendLayout();
            this.rtlPnlTimeCount.SuspendLayout();
            this.rtlPnlAreaCount.SuspendLayout();
            this.rtlPnlIndicatorCount.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlSelected.SuspendLayout();
            this.rtlPanel3.SuspendLayout();
            this.pnlAvailable.SuspendLayout();
            this.pnlPaging.SuspendLayout();
            this.pnlPageStatus.SuspendLayout();
            this.rtlPanel2.SuspendLayout();
            this.pnlTree.SuspendLayout();
            this.rtlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgIUS
            // 
            this.imgIUS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIUS.ImageStream")));
            this.imgIUS.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIUS.Images.SetKeyName(0, "");
            this.imgIUS.Images.SetKeyName(1, "");
            this.imgIUS.Images.SetKeyName(2, "");
            this.imgIUS.Images.SetKeyName(3, "");
            this.imgIUS.Images.SetKeyName(4, "");
            this.imgIUS.Images.SetKeyName(5, "");
            this.imgIUS.Images.SetKeyName(6, "");
            this.imgIUS.Images.SetKeyName(7, "");
            // 
            // selAreaName
            // 
            this.selAreaName.Text = "Area Name";
            this.selAreaName.Width = 85;
            // 
            // selAreaID
            // 
            this.selAreaID.Text = "Area ID";
            this.selAreaID.Width = 148;
            // 
            // selAreaLevel
            // 
            this.selAreaLevel.Text = "Area Level";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Area Name";
            this.columnHeader1.Width = 85;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Area ID";
            this.columnHeader2.Width = 148;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Area Level";
            // 
            // contextMenuSelect
            // 
            this.contextMenuSelect.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuSelectAll,
            this.mnuSelectHighlighted,
            this.menuItem1,
            this.mnuInformation});
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Index = 0;
            this.mnuSelectAll.Text = "Select All";
            this.mnuSelectAll.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // mnuSelectHighlighted
            // 
            this.mnuSelectHighlighted.Index = 1;
            this.mnuSelectHighlighted.Text = "Select Highlighted";
            this.mnuSelectHighlighted.Click += new System.EventHandler(this.mnuSelectHighlighted_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // mnuInformation
            // 
            this.mnuInformation.Index = 3;
            this.mnuInformation.Text = "Information";
            this.mnuInformation.Click += new System.EventHandler(this.mnuInformation_Click);
            // 
            // contextMenuRemove
            // 
            this.contextMenuRemove.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuRemoveAll,
            this.mnuRemoveHighlighted,
            this.menuItem4,
            this.mnuInformation1});
            // 
            // mnuRemoveAll
            // 
            this.mnuRemoveAll.Index = 0;
            this.mnuRemoveAll.Text = "Remove All";
            this.mnuRemoveAll.Click += new System.EventHandler(this.mnuRemoveAll_Click);
            // 
            // mnuRemoveHighlighted
            // 
            this.mnuRemoveHighlighted.Index = 1;
            this.mnuRemoveHighlighted.Text = "Remove Highlighted";
            this.mnuRemoveHighlighted.Click += new System.EventHandler(this.mnuRemoveHighlighted_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // mnuInformation1
            // 
            this.mnuInformation1.Index = 3;
            this.mnuInformation1.Text = "Information";
            this.mnuInformation1.Click += new System.EventHandler(this.mnuInformation1_Click);
            // 
            // rtlPnlCounts
            // 
            this.rtlPnlCounts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtlPnlCounts.Controls.Add(this.rtlPnlSourceCount);
            this.rtlPnlCounts.Controls.Add(this.rtlPnlTimeCount);
            this.rtlPnlCounts.Controls.Add(this.rtlPnlAreaCount);
            this.rtlPnlCounts.Controls.Add(this.rtlPnlIndicatorCount);
            this.rtlPnlCounts.Location = new System.Drawing.Point(171, 26);
            this.rtlPnlCounts.Name = "rtlPnlCounts";
            this.rtlPnlCounts.Size = new System.Drawing.Size(130, 85);
            this.rtlPnlCounts.TabIndex = 0;
            this.rtlPnlCounts.Visible = false;
            // 
            // rtlPnlSourceCount
            // 
            this.rtlPnlSourceCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtlPnlSourceCount.Controls.Add(this.lblSourceCount);
            this.rtlPnlSourceCount.Controls.Add(this.lblSource);
            this.rtlPnlSourceCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlSourceCount.Location = new System.Drawing.Point(0, 63);
            this.rtlPnlSourceCount.Name = "rtlPnlSourceCount";
            this.rtlPnlSourceCount.Size = new System.Drawing.Size(130, 22);
            this.rtlPnlSourceCount.TabIndex = 3;
            // 
            // lblSourceCount
            // 
            this.lblSourceCount.AutoSize = true;
            this.lblSourceCount.BackColor = System.Drawing.Color.Transparent;
            this.lblSourceCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSourceCount.Location = new System.Drawing.Point(87, 4);
            this.lblSourceCount.Name = "lblSourceCount";
            this.lblSourceCount.Size = new System.Drawing.Size(41, 13);
            this.lblSourceCount.TabIndex = 1;
            this.lblSourceCount.Text = "label1";
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.BackColor = System.Drawing.Color.Transparent;
            this.lblSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.Location = new System.Drawing.Point(3, 4);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(45, 13);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "source";
            // 
            // rtlPnlTimeCount
            // 
            this.rtlPnlTimeCount.BackColor = System.Drawing.Color.White;
            this.rtlPnlTimeCount.Controls.Add(this.lblTimeperiodCount);
            this.rtlPnlTimeCount.Controls.Add(this.lblTime);
            this.rtlPnlTimeCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlTimeCount.Location = new System.Drawing.Point(0, 42);
            this.rtlPnlTimeCount.Name = "rtlPnlTimeCount";
            this.rtlPnlTimeCount.Size = new System.Drawing.Size(130, 21);
            this.rtlPnlTimeCount.TabIndex = 2;
            // 
            // lblTimeperiodCount
            // 
            this.lblTimeperiodCount.AutoSize = true;
            this.lblTimeperiodCount.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeperiodCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeperiodCount.Location = new System.Drawing.Point(87, 3);
            this.lblTimeperiodCount.Name = "lblTimeperiodCount";
            this.lblTimeperiodCount.Size = new System.Drawing.Size(41, 13);
            this.lblTimeperiodCount.TabIndex = 2;
            this.lblTimeperiodCount.Text = "label1";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(3, 4);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(69, 13);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "Timeperiod";
            // 
            // rtlPnlAreaCount
            // 
            this.rtlPnlAreaCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtlPnlAreaCount.Controls.Add(this.lblAreaCount);
            this.rtlPnlAreaCount.Controls.Add(this.lblArea);
            this.rtlPnlAreaCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlAreaCount.Location = new System.Drawing.Point(0, 21);
            this.rtlPnlAreaCount.Name = "rtlPnlAreaCount";
            this.rtlPnlAreaCount.Size = new System.Drawing.Size(130, 21);
            this.rtlPnlAreaCount.TabIndex = 1;
            // 
            // lblAreaCount
            // 
            this.lblAreaCount.AutoSize = true;
            this.lblAreaCount.BackColor = System.Drawing.Color.Transparent;
            this.lblAreaCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaCount.Location = new System.Drawing.Point(86, 4);
            this.lblAreaCount.Name = "lblAreaCount";
            this.lblAreaCount.Size = new System.Drawing.Size(41, 13);
            this.lblAreaCount.TabIndex = 2;
            this.lblAreaCount.Text = "label1";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(3, 4);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(33, 13);
            this.lblArea.TabIndex = 0;
            this.lblArea.Text = "Area";
            // 
            // rtlPnlIndicatorCount
            // 
            this.rtlPnlIndicatorCount.BackColor = System.Drawing.Color.White;
            this.rtlPnlIndicatorCount.Controls.Add(this.lblIndicatorCount);
            this.rtlPnlIndicatorCount.Controls.Add(this.lblIndicator);
            this.rtlPnlIndicatorCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlIndicatorCount.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlIndicatorCount.Name = "rtlPnlIndicatorCount";
            this.rtlPnlIndicatorCount.Size = new System.Drawing.Size(130, 21);
            this.rtlPnlIndicatorCount.TabIndex = 0;
            // 
            // lblIndicatorCount
            // 
            this.lblIndicatorCount.AutoSize = true;
            this.lblIndicatorCount.BackColor = System.Drawing.Color.Transparent;
            this.lblIndicatorCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicatorCount.Location = new System.Drawing.Point(85, 4);
            this.lblIndicatorCount.Name = "lblIndicatorCount";
            this.lblIndicatorCount.Size = new System.Drawing.Size(42, 13);
            this.lblIndicatorCount.TabIndex = 2;
            this.lblIndicatorCount.Text = "10000";
            // 
            // lblIndicator
            // 
            this.lblIndicator.AutoSize = true;
            this.lblIndicator.BackColor = System.Drawing.Color.Transparent;
            this.lblIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndicator.Location = new System.Drawing.Point(3, 4);
            this.lblIndicator.Name = "lblIndicator";
            this.lblIndicator.Size = new System.Drawing.Size(57, 13);
            this.lblIndicator.TabIndex = 0;
            this.lblIndicator.Text = "Indicator";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.pnlSelected);
            this.pnlMain.Controls.Add(this.rtlSplitter2);
            this.pnlMain.Controls.Add(this.pnlAvailable);
            this.pnlMain.Controls.Add(this.rtlSplitter1);
            this.pnlMain.Controls.Add(this.pnlTree);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(781, 437);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlSelected
            // 
            this.pnlSelected.Controls.Add(this.pnlSelLstGrad2);
            this.pnlSelected.Controls.Add(this.pnlSelLstGrad1);
            this.pnlSelected.Controls.Add(this.lstSel);
            this.pnlSelected.Controls.Add(this.rtlPanel3);
            this.pnlSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelected.Location = new System.Drawing.Point(557, 0);
            this.pnlSelected.Name = "pnlSelected";
            this.pnlSelected.Size = new System.Drawing.Size(224, 437);
            this.pnlSelected.TabIndex = 4;
            // 
            // pnlSelLstGrad2
            // 
            this.pnlSelLstGrad2.BackColor = System.Drawing.Color.DarkGray;
            this.pnlSelLstGrad2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelLstGrad2.Location = new System.Drawing.Point(0, 27);
            this.pnlSelLstGrad2.Name = "pnlSelLstGrad2";
            this.pnlSelLstGrad2.Size = new System.Drawing.Size(224, 1);
            this.pnlSelLstGrad2.TabIndex = 6;
            // 
            // pnlSelLstGrad1
            // 
            this.pnlSelLstGrad1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlSelLstGrad1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelLstGrad1.Location = new System.Drawing.Point(0, 26);
            this.pnlSelLstGrad1.Name = "pnlSelLstGrad1";
            this.pnlSelLstGrad1.Size = new System.Drawing.Size(224, 1);
            this.pnlSelLstGrad1.TabIndex = 5;
            // 
            // lstSel
            // 
            this.lstSel.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstSel.AllowDrop = true;
            this.lstSel.AutoArrange = false;
            this.lstSel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstSel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstSel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lstSel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstSel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSel.FullRowSelect = true;
            this.lstSel.HideSelection = false;
            this.lstSel.Location = new System.Drawing.Point(0, 26);
            this.lstSel.Name = "lstSel";
            this.lstSel.Size = new System.Drawing.Size(224, 411);
            this.lstSel.SmallImageList = this.imgIUS;
            this.lstSel.TabIndex = 4;
            this.lstSel.UseCompatibleStateImageBehavior = false;
            this.lstSel.View = System.Windows.Forms.View.Details;
            this.lstSel.DoubleClick += new System.EventHandler(this.lstSel_DoubleClick);
            this.lstSel.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstSel_DragDrop);
            this.lstSel.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstSel_ColumnClick);
            this.lstSel.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstSel_DragEnter);
            this.lstSel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstSel_KeyUp);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Area Name";
            this.columnHeader4.Width = 85;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Area ID";
            this.columnHeader5.Width = 148;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Area Level";
            // 
            // rtlPanel3
            // 
            this.rtlPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtlPanel3.Controls.Add(this.lblPanSel);
            this.rtlPanel3.Controls.Add(this.btnClearHighlighted);
            this.rtlPanel3.Controls.Add(this.btnClearAll);
            this.rtlPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPanel3.Location = new System.Drawing.Point(0, 0);
            this.rtlPanel3.Name = "rtlPanel3";
            this.rtlPanel3.Size = new System.Drawing.Size(224, 26);
            this.rtlPanel3.TabIndex = 0;
            // 
            // lblPanSel
            // 
            this.lblPanSel.Location = new System.Drawing.Point(6, 3);
            this.lblPanSel.Name = "lblPanSel";
            this.lblPanSel.Size = new System.Drawing.Size(109, 19);
            this.lblPanSel.TabIndex = 44;
            // 
            // btnClearHighlighted
            // 
            this.btnClearHighlighted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearHighlighted.BackColor = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.BackColor1 = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.BackColor2 = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.BorderHover = true;
            this.btnClearHighlighted.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnClearHighlighted.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnClearHighlighted.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearHighlighted.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnClearHighlighted.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnClearHighlighted.Image = ((System.Drawing.Image)(resources.GetObject("btnClearHighlighted.Image")));
            this.btnClearHighlighted.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearHighlighted.Location = new System.Drawing.Point(172, 4);
            this.btnClearHighlighted.Name = "btnClearHighlighted";
            this.btnClearHighlighted.Size = new System.Drawing.Size(20, 19);
            this.btnClearHighlighted.TabIndex = 43;
            this.btnClearHighlighted.Click += new System.EventHandler(this.btnClearHighlighted_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAll.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAll.BackColor1 = System.Drawing.Color.Transparent;
            this.btnClearAll.BackColor2 = System.Drawing.Color.Transparent;
            this.btnClearAll.BorderHover = true;
            this.btnClearAll.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnClearAll.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnClearAll.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnClearAll.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnClearAll.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearAll.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnClearAll.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnClearAll.Image = ((System.Drawing.Image)(resources.GetObject("btnClearAll.Image")));
            this.btnClearAll.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearAll.Location = new System.Drawing.Point(197, 4);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(20, 19);
            this.btnClearAll.TabIndex = 42;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // rtlSplitter2
            // 
            this.rtlSplitter2.BackColor = System.Drawing.Color.LightGray;
            this.rtlSplitter2.Location = new System.Drawing.Point(554, 0);
            this.rtlSplitter2.Name = "rtlSplitter2";
            this.rtlSplitter2.Size = new System.Drawing.Size(3, 437);
            this.rtlSplitter2.TabIndex = 3;
            this.rtlSplitter2.TabStop = false;
            this.rtlSplitter2.Paint += new System.Windows.Forms.PaintEventHandler(this.rtlSplitter1_Paint);
            // 
            // pnlAvailable
            // 
            this.pnlAvailable.Controls.Add(this.lstAvl);
            this.pnlAvailable.Controls.Add(this.pnlPaging);
            this.pnlAvailable.Controls.Add(this.pnlAvlLstGrad2);
            this.pnlAvailable.Controls.Add(this.pnlAvlLstGrad1);
            this.pnlAvailable.Controls.Add(this.rtlPanel2);
            this.pnlAvailable.Controls.Add(this.diMapControl1);
            this.pnlAvailable.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAvailable.Location = new System.Drawing.Point(310, 0);
            this.pnlAvailable.Name = "pnlAvailable";
            this.pnlAvailable.Size = new System.Drawing.Size(244, 437);
            this.pnlAvailable.TabIndex = 2;
            // 
            // lstAvl
            // 
            this.lstAvl.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstAvl.AllowDrop = true;
            this.lstAvl.AutoArrange = false;
            this.lstAvl.BackColor = System.Drawing.Color.White;
            this.lstAvl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstAvl.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lstAvl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstAvl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstAvl.FullRowSelect = true;
            this.lstAvl.HideSelection = false;
            this.lstAvl.Location = new System.Drawing.Point(0, 28);
            this.lstAvl.Name = "lstAvl";
            this.lstAvl.Size = new System.Drawing.Size(244, 373);
            this.lstAvl.SmallImageList = this.imgIUS;
            this.lstAvl.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstAvl.TabIndex = 5;
            this.lstAvl.UseCompatibleStateImageBehavior = false;
            this.lstAvl.View = System.Windows.Forms.View.Details;
            this.lstAvl.DoubleClick += new System.EventHandler(this.lstAvl_DoubleClick);
            this.lstAvl.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstAvl_ColumnClick);
            this.lstAvl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstAvl_KeyUp);
            this.lstAvl.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstAvl_ItemDrag);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Area Name";
            this.columnHeader7.Width = 85;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Area ID";
            this.columnHeader8.Width = 97;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Area Level";
            // 
            // pnlPaging
            // 
            this.pnlPaging.Controls.Add(this.lblPagecount);
            this.pnlPaging.Controls.Add(this.pnlPageStatus);
            this.pnlPaging.Controls.Add(this.pnlAvlPagingSeperator);
            this.pnlPaging.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPaging.Location = new System.Drawing.Point(0, 401);
            this.pnlPaging.Name = "pnlPaging";
            this.pnlPaging.Size = new System.Drawing.Size(244, 36);
            this.pnlPaging.TabIndex = 14;
            // 
            // lblPagecount
            // 
            this.lblPagecount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPagecount.Location = new System.Drawing.Point(0, 4);
            this.lblPagecount.Name = "lblPagecount";
            this.lblPagecount.Size = new System.Drawing.Size(80, 32);
            this.lblPagecount.TabIndex = 14;
            this.lblPagecount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPageStatus
            // 
            this.pnlPageStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlPageStatus.Controls.Add(this.imgNext);
            this.pnlPageStatus.Controls.Add(this.imgLast);
            this.pnlPageStatus.Controls.Add(this.imgPrevious);
            this.pnlPageStatus.Controls.Add(this.imgFirst);
            this.pnlPageStatus.Controls.Add(this.cmbPages);
            this.pnlPageStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPageStatus.Location = new System.Drawing.Point(80, 4);
            this.pnlPageStatus.Name = "pnlPageStatus";
            this.pnlPageStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlPageStatus.Size = new System.Drawing.Size(164, 32);
            this.pnlPageStatus.TabIndex = 13;
            // 
            // imgNext
            // 
            this.imgNext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.imgNext.BackColor = System.Drawing.Color.Transparent;
            this.imgNext.BackColor1 = System.Drawing.Color.Transparent;
            this.imgNext.BackColor2 = System.Drawing.Color.Transparent;
            this.imgNext.BorderHover = true;
            this.imgNext.BorderHoverColor = System.Drawing.Color.Gray;
            this.imgNext.BorderNormalColor = System.Drawing.Color.Transparent;
            this.imgNext.BorderSelectedColor = System.Drawing.Color.Gray;
            this.imgNext.ClickColor1 = System.Drawing.Color.Transparent;
            this.imgNext.ClickColor2 = System.Drawing.Color.Transparent;
            this.imgNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgNext.HoverColor1 = System.Drawing.Color.Transparent;
            this.imgNext.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.imgNext.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.arrow_next;
            this.imgNext.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgNext.Location = new System.Drawing.Point(122, 8);
            this.imgNext.Name = "imgNext";
            this.imgNext.Size = new System.Drawing.Size(20, 20);
            this.imgNext.TabIndex = 40;
            this.imgNext.Click += new System.EventHandler(this.imgNext_Click);
            // 
            // imgLast
            // 
            this.imgLast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.imgLast.BackColor = System.Drawing.Color.Transparent;
            this.imgLast.BackColor1 = System.Drawing.Color.Transparent;
            this.imgLast.BackColor2 = System.Drawing.Color.Transparent;
            this.imgLast.BorderHover = true;
            this.imgLast.BorderHoverColor = System.Drawing.Color.Gray;
            this.imgLast.BorderNormalColor = System.Drawing.Color.Transparent;
            this.imgLast.BorderSelectedColor = System.Drawing.Color.Gray;
            this.imgLast.ClickColor1 = System.Drawing.Color.Transparent;
            this.imgLast.ClickColor2 = System.Drawing.Color.Transparent;
            this.imgLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgLast.HoverColor1 = System.Drawing.Color.Transparent;
            this.imgLast.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.imgLast.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.arrow_last;
            this.imgLast.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgLast.Location = new System.Drawing.Point(143, 8);
            this.imgLast.Name = "imgLast";
            this.imgLast.Size = new System.Drawing.Size(20, 20);
            this.imgLast.TabIndex = 40;
            this.imgLast.Click += new System.EventHandler(this.imgLast_Click);
            // 
            // imgPrevious
            // 
            this.imgPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.imgPrevious.BackColor = System.Drawing.Color.Transparent;
            this.imgPrevious.BackColor1 = System.Drawing.Color.Transparent;
            this.imgPrevious.BackColor2 = System.Drawing.Color.Transparent;
            this.imgPrevious.BorderHover = true;
            this.imgPrevious.BorderHoverColor = System.Drawing.Color.Gray;
            this.imgPrevious.BorderNormalColor = System.Drawing.Color.Transparent;
            this.imgPrevious.BorderSelectedColor = System.Drawing.Color.Gray;
            this.imgPrevious.ClickColor1 = System.Drawing.Color.Transparent;
            this.imgPrevious.ClickColor2 = System.Drawing.Color.Transparent;
            this.imgPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPrevious.HoverColor1 = System.Drawing.Color.Transparent;
            this.imgPrevious.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.imgPrevious.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.arrow_prev;
            this.imgPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgPrevious.Location = new System.Drawing.Point(38, 8);
            this.imgPrevious.Name = "imgPrevious";
            this.imgPrevious.Size = new System.Drawing.Size(20, 20);
            this.imgPrevious.TabIndex = 40;
            this.imgPrevious.Click += new System.EventHandler(this.imgPrevious_Click);
            // 
            // imgFirst
            // 
            this.imgFirst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.imgFirst.BackColor = System.Drawing.Color.Transparent;
            this.imgFirst.BackColor1 = System.Drawing.Color.Transparent;
            this.imgFirst.BackColor2 = System.Drawing.Color.Transparent;
            this.imgFirst.BorderHover = true;
            this.imgFirst.BorderHoverColor = System.Drawing.Color.Gray;
            this.imgFirst.BorderNormalColor = System.Drawing.Color.Transparent;
            this.imgFirst.BorderSelectedColor = System.Drawing.Color.Gray;
            this.imgFirst.ClickColor1 = System.Drawing.Color.Transparent;
            this.imgFirst.ClickColor2 = System.Drawing.Color.Transparent;
            this.imgFirst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgFirst.HoverColor1 = System.Drawing.Color.Transparent;
            this.imgFirst.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.imgFirst.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.arrow_first;
            this.imgFirst.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.imgFirst.Location = new System.Drawing.Point(18, 8);
            this.imgFirst.Name = "imgFirst";
            this.imgFirst.Size = new System.Drawing.Size(20, 20);
            this.imgFirst.TabIndex = 40;
            this.imgFirst.Click += new System.EventHandler(this.imgFirst_Click);
            // 
            // cmbPages
            // 
            this.cmbPages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPages.DropDownWidth = 50;
            this.cmbPages.Location = new System.Drawing.Point(62, 5);
            this.cmbPages.Name = "cmbPages";
            this.cmbPages.Size = new System.Drawing.Size(53, 21);
            this.cmbPages.TabIndex = 16;
            // 
            // pnlAvlPagingSeperator
            // 
            this.pnlAvlPagingSeperator.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAvlPagingSeperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAvlPagingSeperator.Location = new System.Drawing.Point(0, 0);
            this.pnlAvlPagingSeperator.Name = "pnlAvlPagingSeperator";
            this.pnlAvlPagingSeperator.Size = new System.Drawing.Size(244, 4);
            this.pnlAvlPagingSeperator.TabIndex = 11;
            // 
            // pnlAvlLstGrad2
            // 
            this.pnlAvlLstGrad2.BackColor = System.Drawing.Color.DarkGray;
            this.pnlAvlLstGrad2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAvlLstGrad2.Location = new System.Drawing.Point(0, 27);
            this.pnlAvlLstGrad2.Name = "pnlAvlLstGrad2";
            this.pnlAvlLstGrad2.Size = new System.Drawing.Size(244, 1);
            this.pnlAvlLstGrad2.TabIndex = 7;
            // 
            // pnlAvlLstGrad1
            // 
            this.pnlAvlLstGrad1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAvlLstGrad1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAvlLstGrad1.Location = new System.Drawing.Point(0, 26);
            this.pnlAvlLstGrad1.Name = "pnlAvlLstGrad1";
            this.pnlAvlLstGrad1.Size = new System.Drawing.Size(244, 1);
            this.pnlAvlLstGrad1.TabIndex = 6;
            // 
            // rtlPanel2
            // 
            this.rtlPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtlPanel2.Controls.Add(this.btnAvlTopSelectHighLighted);
            this.rtlPanel2.Controls.Add(this.lblPanAvl);
            this.rtlPanel2.Controls.Add(this.btnavltopselectall);
            this.rtlPanel2.Controls.Add(this.btnAvlAutoSelect);
            this.rtlPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPanel2.Location = new System.Drawing.Point(0, 0);
            this.rtlPanel2.Name = "rtlPanel2";
            this.rtlPanel2.Size = new System.Drawing.Size(244, 26);
            this.rtlPanel2.TabIndex = 0;
            // 
            // btnAvlTopSelectHighLighted
            // 
            this.btnAvlTopSelectHighLighted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAvlTopSelectHighLighted.BackColor = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.BackColor1 = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.BorderHover = true;
            this.btnAvlTopSelectHighLighted.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnAvlTopSelectHighLighted.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnAvlTopSelectHighLighted.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvlTopSelectHighLighted.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnAvlTopSelectHighLighted.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAvlTopSelectHighLighted.Image = ((System.Drawing.Image)(resources.GetObject("btnAvlTopSelectHighLighted.Image")));
            this.btnAvlTopSelectHighLighted.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAvlTopSelectHighLighted.Location = new System.Drawing.Point(170, 4);
            this.btnAvlTopSelectHighLighted.Name = "btnAvlTopSelectHighLighted";
            this.btnAvlTopSelectHighLighted.Size = new System.Drawing.Size(25, 19);
            this.btnAvlTopSelectHighLighted.TabIndex = 44;
            this.btnAvlTopSelectHighLighted.Click += new System.EventHandler(this.btnAvlTopSelectHighLighted_Click);
            // 
            // lblPanAvl
            // 
            this.lblPanAvl.Location = new System.Drawing.Point(6, 3);
            this.lblPanAvl.Name = "lblPanAvl";
            this.lblPanAvl.Size = new System.Drawing.Size(109, 19);
            this.lblPanAvl.TabIndex = 43;
            // 
            // btnavltopselectall
            // 
            this.btnavltopselectall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnavltopselectall.BackColor = System.Drawing.Color.Transparent;
            this.btnavltopselectall.BackColor1 = System.Drawing.Color.Transparent;
            this.btnavltopselectall.BackColor2 = System.Drawing.Color.Transparent;
            this.btnavltopselectall.BorderHover = true;
            this.btnavltopselectall.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnavltopselectall.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnavltopselectall.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnavltopselectall.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnavltopselectall.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnavltopselectall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnavltopselectall.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnavltopselectall.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnavltopselectall.Image = ((System.Drawing.Image)(resources.GetObject("btnavltopselectall.Image")));
            this.btnavltopselectall.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnavltopselectall.Location = new System.Drawing.Point(196, 4);
            this.btnavltopselectall.Name = "btnavltopselectall";
            this.btnavltopselectall.Size = new System.Drawing.Size(20, 19);
            this.btnavltopselectall.TabIndex = 41;
            this.btnavltopselectall.Click += new System.EventHandler(this.btnavltopselectall_Click);
            // 
            // btnAvlAutoSelect
            // 
            this.btnAvlAutoSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAvlAutoSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.BackColor1 = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.BackColor2 = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.BorderHover = true;
            this.btnAvlAutoSelect.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnAvlAutoSelect.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnAvlAutoSelect.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvlAutoSelect.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnAvlAutoSelect.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnAvlAutoSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnAvlAutoSelect.Image")));
            this.btnAvlAutoSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAvlAutoSelect.Location = new System.Drawing.Point(219, 4);
            this.btnAvlAutoSelect.Name = "btnAvlAutoSelect";
            this.btnAvlAutoSelect.Size = new System.Drawing.Size(20, 19);
            this.btnAvlAutoSelect.TabIndex = 42;
            this.btnAvlAutoSelect.MouseLeave += new System.EventHandler(this.btnTreeAutoSelect_MouseLeave);
            this.btnAvlAutoSelect.Click += new System.EventHandler(this.btnAvlAutoSelect_Click);
            this.btnAvlAutoSelect.MouseEnter += new System.EventHandler(this.btnTreeAutoSelect_MouseEnter);
            // 
            // diMapControl1
            // 
            this.diMapControl1.CanvasColor = System.Drawing.Color.Yellow;
            this.diMapControl1.DBConnection = null;
            this.diMapControl1.DBQueries = null;
            this.diMapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diMapControl1.LayerFillColor = System.Drawing.Color.Gray;
            this.diMapControl1.Location = new System.Drawing.Point(0, 0);
            this.diMapControl1.Name = "diMapControl1";
            this.diMapControl1.SelectedAreaNID = "";
            this.diMapControl1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.diMapControl1.Size = new System.Drawing.Size(244, 437);
            this.diMapControl1.TabIndex = 15;
            this.diMapControl1.Visible = false;
            this.diMapControl1.Area_Dehighlighted += new GaltaRio.UC.DI_UCMapControl.DIMapControl.AreaDeHighlighted(this.diMapControl1_Area_Dehighlighted);
            this.diMapControl1.Area_Highlighted += new GaltaRio.UC.DI_UCMapControl.DIMapControl.AreaHighlighted(this.diMapControl1_Area_Highlighted);
            // 
            // rtlSplitter1
            // 
            this.rtlSplitter1.BackColor = System.Drawing.Color.LightGray;
            this.rtlSplitter1.Location = new System.Drawing.Point(307, 0);
            this.rtlSplitter1.Name = "rtlSplitter1";
            this.rtlSplitter1.Size = new System.Drawing.Size(3, 437);
            this.rtlSplitter1.TabIndex = 1;
            this.rtlSplitter1.TabStop = false;
            this.rtlSplitter1.Paint += new System.Windows.Forms.PaintEventHandler(this.rtlSplitter1_Paint);
            // 
            // pnlTree
            // 
            this.pnlTree.Controls.Add(this.rtlPnlFramework);
            this.pnlTree.Controls.Add(this.treeControl1);
            this.pnlTree.Controls.Add(this.pnlTreeGrad2);
            this.pnlTree.Controls.Add(this.pnlTreeGrad1);
            this.pnlTree.Controls.Add(this.rtlPanel1);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTree.Location = new System.Drawing.Point(0, 0);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Size = new System.Drawing.Size(307, 437);
            this.pnlTree.TabIndex = 0;
            // 
            // rtlPnlFramework
            // 
            this.rtlPnlFramework.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlFramework.Location = new System.Drawing.Point(0, 28);
            this.rtlPnlFramework.Name = "rtlPnlFramework";
            this.rtlPnlFramework.Size = new System.Drawing.Size(307, 409);
            this.rtlPnlFramework.TabIndex = 4;
            // 
            // treeControl1
            // 
            this.treeControl1.AreaLevel = 0;
            this.treeControl1.AreaTreeSortingType = GaltaRio.Lib.DI_LibBAL.Controls.TreeSelectionBAL.AreaTreeSortType.ByName;
            this.treeControl1.DIUserPreference = null;
            this.treeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl1.EnableContextMenu = false;
            this.treeControl1.ICMaxTreeLevel = 0;
            this.treeControl1.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector;
            this.treeControl1.IsAutoFill = false;
            this.treeControl1.Location = new System.Drawing.Point(0, 28);
            this.treeControl1.Name = "treeControl1";
            this.treeControl1.Size = new System.Drawing.Size(307, 409);
            this.treeControl1.TabIndex = 1;
            this.treeControl1.DITreeAfterSelectNode += new GaltaRio.UC.DI_UCTreeControl.DITreeControl_AfterSelectDelegate(this.treeControl1_DITreeAfterSelectNode);
            this.treeControl1.DITreeNodeDoubleClicked += new GaltaRio.UC.DI_UCTreeControl.DITreeControl_NodeDoubleClickedDelegate(this.ICTreeControl_DITreeNodeDoubleClicked);
            // 
            // pnlTreeGrad2
            // 
            this.pnlTreeGrad2.BackColor = System.Drawing.Color.DarkGray;
            this.pnlTreeGrad2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreeGrad2.Location = new System.Drawing.Point(0, 27);
            this.pnlTreeGrad2.Name = "pnlTreeGrad2";
            this.pnlTreeGrad2.Size = new System.Drawing.Size(307, 1);
            this.pnlTreeGrad2.TabIndex = 3;
            // 
            // pnlTreeGrad1
            // 
            this.pnlTreeGrad1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTreeGrad1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreeGrad1.Location = new System.Drawing.Point(0, 26);
            this.pnlTreeGrad1.Name = "pnlTreeGrad1";
            this.pnlTreeGrad1.Size = new System.Drawing.Size(307, 1);
            this.pnlTreeGrad1.TabIndex = 2;
            // 
            // rtlPanel1
            // 
            this.rtlPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtlPanel1.Controls.Add(this.btnSearch);
            this.rtlPanel1.Controls.Add(this.btnIUS);
            this.rtlPanel1.Controls.Add(this.lblPanTreeHeader);
            this.rtlPanel1.Controls.Add(this.CmbLevel);
            this.rtlPanel1.Controls.Add(this.btnSelectAll);
            this.rtlPanel1.Controls.Add(this.btnTreeAutoSelect);
            this.rtlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPanel1.Location = new System.Drawing.Point(0, 0);
            this.rtlPanel1.Name = "rtlPanel1";
            this.rtlPanel1.Size = new System.Drawing.Size(307, 26);
            this.rtlPanel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackColor1 = System.Drawing.Color.Transparent;
            this.btnSearch.BackColor2 = System.Drawing.Color.Transparent;
            this.btnSearch.BorderHover = true;
            this.btnSearch.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnSearch.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnSearch.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnSearch.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnSearch.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnSearch.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSearch.Image = GaltaRio.UC.DI_UCTreeSelectionControl.Resources1.search_sn;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(168, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(20, 19);
            this.btnSearch.TabIndex = 47;
            this.btnSearch.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // btnIUS
            // 
            this.btnIUS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIUS.BackColor = System.Drawing.Color.Transparent;
            this.btnIUS.BackColor1 = System.Drawing.Color.Transparent;
            this.btnIUS.BackColor2 = System.Drawing.Color.Transparent;
            this.btnIUS.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnIUS.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnIUS.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnIUS.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnIUS.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnIUS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIUS.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnIUS.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnIUS.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIUS.Location = new System.Drawing.Point(193, 5);
            this.btnIUS.Name = "btnIUS";
            this.btnIUS.Size = new System.Drawing.Size(57, 19);
            this.btnIUS.TabIndex = 45;
            this.btnIUS.Click += new System.EventHandler(this.btnIUS_Click);
            // 
            // lblPanTreeHeader
            // 
            this.lblPanTreeHeader.Location = new System.Drawing.Point(6, 3);
            this.lblPanTreeHeader.Name = "lblPanTreeHeader";
            this.lblPanTreeHeader.Size = new System.Drawing.Size(129, 19);
            this.lblPanTreeHeader.TabIndex = 42;
            // 
            // CmbLevel
            // 
            this.CmbLevel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.CmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLevel.Location = new System.Drawing.Point(194, 3);
            this.CmbLevel.Name = "CmbLevel";
            this.CmbLevel.Size = new System.Drawing.Size(56, 21);
            this.CmbLevel.TabIndex = 41;
            this.CmbLevel.SelectedIndexChanged += new System.EventHandler(this.CmbLevel_SelectedIndexChanged);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BackColor1 = System.Drawing.Color.Transparent;
            this.btnSelectAll.BackColor2 = System.Drawing.Color.Transparent;
            this.btnSelectAll.BorderHover = true;
            this.btnSelectAll.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnSelectAll.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnSelectAll.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnSelectAll.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnSelectAll.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.Location = new System.Drawing.Point(255, 5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(20, 19);
            this.btnSelectAll.TabIndex = 44;
            this.btnSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // btnTreeAutoSelect
            // 
            this.btnTreeAutoSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTreeAutoSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.BackColor1 = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.BackColor2 = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.BorderHover = true;
            this.btnTreeAutoSelect.BorderHoverColor = System.Drawing.Color.Gray;
            this.btnTreeAutoSelect.BorderNormalColor = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.BorderSelectedColor = System.Drawing.Color.Gray;
            this.btnTreeAutoSelect.ClickColor1 = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.ClickColor2 = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTreeAutoSelect.HoverColor1 = System.Drawing.Color.Transparent;
            this.btnTreeAutoSelect.HoverColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnTreeAutoSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnTreeAutoSelect.Image")));
            this.btnTreeAutoSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTreeAutoSelect.Location = new System.Drawing.Point(281, 5);
            this.btnTreeAutoSelect.Name = "btnTreeAutoSelect";
            this.btnTreeAutoSelect.Size = new System.Drawing.Size(20, 19);
            this.btnTreeAutoSelect.TabIndex = 43;
            this.btnTreeAutoSelect.MouseLeave += new System.EventHandler(this.btnTreeAutoSelect_MouseLeave);
            this.btnTreeAutoSelect.Click += new System.EventHandler(this.btnTreeAutoSelect_Click);
            this.btnTreeAutoSelect.MouseEnter += new System.EventHandler(this.btnTreeAutoSelect_MouseEnter);
            // 
            // TreeSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.rtlPnlCounts);
            this.Controls.Add(this.pnlMain);
            this.Name = "TreeSelectionControl";
            this.Size = new System.Drawing.Size(781, 437);
            this.Load += new System.EventHandler(this.TreeSelectionControl_Load);
            this.Resize += new System.EventHandler(this.TreeSelectionControl_Resize);
            this.rtlPnlCounts.ResumeLayout(false);
            this.rtlPnlSourceCount.ResumeLayout(false);
            this.rtlPnlSourceCount.PerformLayout();
            this.rtlPnlTimeCount.ResumeLayout(false);
            this.rtlPnlTimeCount.PerformLayout();
            this.rtlPnlAreaCount.ResumeLayout(false);
            this.rtlPnlAreaCount.PerformLayout();
            this.rtlPnlIndicatorCount.ResumeLayout(false);
            this.rtlPnlIndicatorCount.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlSelected.ResumeLayout(false);
            this.rtlPanel3.ResumeLayout(false);
            this.pnlAvailable.ResumeLayout(false);
            this.pnlPaging.ResumeLayout(false);
            this.pnlPageStatus.ResumeLayout(false);
            this.rtlPanel2.ResumeLayout(false);
            this.pnlTree.ResumeLayout(false);
            this.rtlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion      

        #region Public methods

        /// <summary>
        /// Description - This method returns a DataTable which includes the data of items selected by user (selected items List).
        /// </summary>
        /// <returns>DataTable</returns>
        public System.Data.DataTable GetSelectedItemsDataTable()
        {
            // Rebuilds the selection as a DataTable with the source's column names and headers.
            // Global flags are inferred from each cell's color, so only cells whose color equals
            // the current GlobalColor are marked global. Any failure returns null.
            System.Data.DataTable table = new System.Data.DataTable();
            try
            {
                // Classification-only tables get one name column and, when the source defines one,
                // one global flag column.
                if (this._TreeType == TreeType.ClassificationsOnly)
                {
                    table.Columns.Add(this.Source.FirstColumnName);
                    table.Columns[this.Source.FirstColumnName].Caption = this.Source.FirstColumnHeader;

                    // The flag column is added only when the source has a global column name; rows
                    // are marked only if that column exists.
                    if (!string.IsNullOrEmpty(this.Source.GlobalValueColumnName1))
                    {
                        table.Columns.Add(this.Source.GlobalValueColumnName1, System.Type.GetType("System.Boolean"));
                        table.Columns[this.Source.GlobalValueColumnName1].DefaultValue = false;
                    }

                    foreach (ListViewItem item in lstSel.Items)
                    {
                        DataRow row = table.NewRow();
                        row[this.Source.FirstColumnName] = item.Text;

                        if (item.ForeColor == this._GlobalColor)
                        {
                            if (table.Columns.Contains(this.Source.GlobalValueColumnName1))
                            {
                                row[this.Source.GlobalValueColumnName1] = true;
                            }
                        }

                        table.Rows.Add(row);
                    }
                    table.AcceptChanges();
                }
                else
                {
                    table.Columns.Add(this.Source.FirstColumnName);
                    table.Columns[this.Source.FirstColumnName].Caption = this.Source.FirstColumnHeader;

                    // Area tables and IUS mode get the second and third columns as well.
                    if ((this._TreeType == TreeType.Area) || this._ShowIUS)
                    {
                        table.Columns.Add(this.Source.SecondColumnName);
                        table.Columns[this.Source.SecondColumnName].Caption = this.Source.SecondColumnHeader;
                        table.Columns.Add(this.Source.ThirdColumnName);
                        table.Columns[this.Source.ThirdColumnName].Caption = this.Source.ThirdColumnHeader;
                    }

                    table.Columns.Add(this.Source.GlobalValueColumnName1, System.Type.GetType("System.Boolean"));
                    table.Columns[this.Source.GlobalValueColumnName1].DefaultValue = false;

                    // Only indicators in IUS mode carry global flags for the second and third
                    // cells.
                    if (this._TreeType == TreeType.IndicatorClassification && this._ShowIUS)
                    {
                        table.Columns.Add(this.Source.GlobalValueColumnName2, System.Type.GetType("System.Boolean"));
                        table.Columns[this.Source.GlobalValueColumnName2].DefaultValue = false;
                        table.Columns.Add(this.Source.GlobalValueColumnName3, System.Type.GetType("System.Boolean"));
                        table.Columns[this.Source.GlobalValueColumnName3].DefaultValue = false;
                    }

                    foreach (ListViewItem item in lstSel.Items)
                    {
                        DataRow row = table.NewRow();
                        row[this.Source.FirstColumnName] = item.Text;
                        if (item.SubItems[0].ForeColor == this._GlobalColor)
                        {
                            row[this.Source.GlobalValueColumnName1] = true;
                        }
                        // Rows with a single cell leave the extra columns empty.
                        if (item.SubItems.Count > 1)
                        {
                            row[this.Source.SecondColumnName] = item.SubItems[1].Text;
                            row[this.Source.ThirdColumnName] = item.SubItems[2].Text;

                            if (_TreeType == TreeType.IndicatorClassification)
                            {
                                if (item.SubItems[1].ForeColor == this._GlobalColor)
                                {
                                    row[this.Source.GlobalValueColumnName2] = true;
                                }
                                if (item.SubItems[2].ForeColor == this._GlobalColor)
                                {
                                    row[this.Source.GlobalValueColumnName3] = true;
                                }
                            }
                        }
                        table.Rows.Add(row);

                    }

                    table.AcceptChanges();
                }
            }
            catch (Exception)
            {
                // On any failure the caller receives null instead of an exception.
                table = null;
            }
            return table;
        }

        /// <summary>
        /// This method clears all the items from Selection List
        /// </summary>
        public void ClearAllSelectedItems()
        {
            // Goes through the clear-all button logic, so the map is cleared and ItemChanged is
            // raised.
            btnClearAll_Click(this, null);
        }

        /// <summary>
        /// This method shows the metadata information form for the selected tree or item list
        /// </summary>
        public void ShowMetadataInfo()
        {
            // The exact control types are compared, so metadata opens only when a TreeControl or
            // RTLListView is itself the active control.
            if (this.ActiveControl != null)
            {
                // Show Metatdata info for only whichever is focused
                if (this.ActiveControl.GetType() == typeof(TreeControl))
                {
                    ShowMetaDataInfoForTreeControl();
                }
                else if (this.ActiveControl.GetType() == typeof(RTLListView))
                {
                    ShowMetaDataInfoForListViewControl((RTLListView)ActiveControl);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="selectedItemsDataView"></param>
        public void AddItemsIntoSelectedList(System.Data.DataView selectedItemsDataView)
        {
            // Converts the rows, gives them the selected list's font, and adds clones through the
            // duplicate check. Errors reach the caller as ApplicationException.
            try
            {

                foreach (ListViewItem item in GetRecordsForSelectedList(selectedItemsDataView))
                {
                    item.Font = this.lstSel.Font;

                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        item.SubItems[i].Font = this.lstSel.Font;
                    }

                    AddItemIntoSelectList((ListViewItem)item.Clone());

                }

                SetSelectListLabelCaption();
                RaiseItemChangedEvent();
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Nids"></param>
        public void AddItemsIntoSelectedList(string Nids)
        {
            // An empty string adds nothing and raises no event. Otherwise the source resolves the
            // NIds to records, which are then added.
            try
            {
                if (!string.IsNullOrEmpty(Nids))
                {
                    this.AddItemsIntoSelectedList(this.Source.GetRecordsByNids(Nids));
                    this.RaiseItemChangedEvent();
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Nids"></param>
        public void SetItemsIntoSelectedList(string Nids)
        {
            // Replaces the selection with the given NIds. An empty string leaves the current
            // selection untouched, and fonts are reapplied after filling.
            try
            {
                if (!string.IsNullOrEmpty(Nids))
                {
                    _SelectedNIds.Clear();
                    lstSel.Items.Clear();
                    SetSelectListLabelCaption();
                    AddItemsIntoSelectedList(Nids);

                    CommonUtility.ApplyFontChild(this);

                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }


        /// <summary>
        /// Applies the language strings of the current language file.
        /// </summary>
        public void ApplyLanguageSettings()
        {
            // Does nothing unless the language file exists. Otherwise it refreshes captions,
            // tooltips, menu texts and count labels, then mirroring and fonts.
            if (System.IO.File.Exists(this._XmlLanguageFileNameWPath))
            {

                this.treeControl1.XmlLanguageFileNameWPath = this._XmlLanguageFileNameWPath;

                this.SetAvailableListLabelCaption();
                this.SetSelectListLabelCaption();
                this.SetTreeCaption();

                //Tips
                if (TooltipObj != null)
                {
                    TooltipObj.Dispose();
                }
                // The old tooltip is disposed and a new one is created, so each button carries a
                // single current tip.
                TooltipObj = new ToolTip();
                TooltipObj.SetToolTip(this.btnSelectAll, DILanguage.GetLanguageString("SELECTALL"));
                TooltipObj.SetToolTip(this.btnAvlTopSelectHighLighted, DILanguage.GetLanguageString("SELECTHIGHLIGHTED"));
                TooltipObj.SetToolTip(this.btnavltopselectall, DILanguage.GetLanguageString("SELECTALL"));
                TooltipObj.SetToolTip(this.btnClearHighlighted, DILanguage.GetLanguageString("REMOVEHIGHLIGHTED"));
                TooltipObj.SetToolTip(this.btnClearAll, DILanguage.GetLanguageString("REMOVEALL"));
                TooltipObj.SetToolTip(this.btnIUS, DILanguage.GetLanguageString("SHOW_IUS"));
                TooltipObj.SetToolTip(this.btnSearch, DILanguage.GetLanguageString("SEARCH"));

                //Context menus

                mnuInformation.Text = DILanguage.GetLanguageString("INFORMATION");

                mnuSelectHighlighted.Text = DILanguage.GetLanguageString("SELECTHIGHLIGHTED");
                mnuRemoveHighlighted.Text = DILanguage.GetLanguageString("REMOVEHIGHLIGHTED");

                mnuRemoveAll.Text = DILanguage.GetLanguageString("REMOVEALL");

                mnuInformation1.Text = DILanguage.GetLanguageString("INFORMATION");

                mnuSelectAll.Text = DILanguage.GetLanguageString("SELECTALL");

                this.lblArea.Text = DILanguage.GetLanguageString("AREA");
                this.lblIndicator.Text = DILanguage.GetLanguageString("INDICATOR");
                this.lblSource.Text = DILanguage.GetLanguageString("SOURCE");
                this.lblTime.Text = DILanguage.GetLanguageString("TIMEPERIOD");
                
                SetAvailableListLabelCaption();
                SetSelectListLabelCaption();
                SetTreeCaption();
                // Mirroring is applied here because the loaded language decides the direction.
                SetToRTL();

                CommonUtility.ApplyFontChild(this);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="NIDs"></param>
        public void SetSearchResults(string NIDs)
        {


            // Area and indicator trees show the search hits in the available list.
            // Classification-only trees ignore the call. The total is then set to the number of
            // rows shown, so the caption is correct even with paging on.
            this.TotalAvailableRecords = 0;

            switch (this._TreeType)
            {
                case TreeType.Area:
                    AddItemsToAvailableList(NIDs);
                    break;
                case TreeType.IndicatorClassification:
                    AddItemsToAvailableList(NIDs);
                    break;
                case TreeType.ClassificationsOnly:
                    break;
            }

            lstAvl.Focus();

            this.TotalAvailableRecords = lstAvl.Items.Count;
            SetAvailableListLabelCaption();
            

        }
        #endregion

        #region Even functions...
        /// <summary>
        /// 
        /// </summary>
        private void frmFreeTextSearch_OKButtonClickedEvent()
        {
            // When the search returns no NIds, the available list and the previous total are left
            // as they were; otherwise the hits replace the list and the total becomes their count.
            int currentRecordsCount = this.TotalAvailableRecords;
            bool isRecordsEntered = false;
            
            this.TotalAvailableRecords = 0;

            switch (this._TreeType)
            {
                case TreeType.Area:
                    if (!string.IsNullOrEmpty(this.FrmFreeTextSearch.FreeText.AreaNId))
                    {
                        isRecordsEntered = true;
                        AddItemsToAvailableList(this.FrmFreeTextSearch.FreeText.AreaNId);
                    }
                    break;
                case TreeType.IndicatorClassification:
                    if (!string.IsNullOrEmpty(this.FrmFreeTextSearch.FreeText.Indicator_IUS_NId))
                    {
                        isRecordsEntered = true;
                        AddItemsToAvailableList(this.FrmFreeTextSearch.FreeText.Indicator_IUS_NId);
                    }
                    break;
                case TreeType.ClassificationsOnly:
                    break;
            }

            if (isRecordsEntered)
            {
                this.TotalAvailableRecords = lstAvl.Items.Count;
            }
            else
            {
                this.TotalAvailableRecords = currentRecordsCount;
            }

            lstAvl.Focus();
            SetAvailableListLabelCaption();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTreeAutoSelect_MouseEnter(object sender, EventArgs e)
        {
            // Shows the counts pop-up under the hovered auto-select button, placed according to
            // which button it is, the language direction and the docking.
            Color color = Color.WhiteSmoke;
            string name = ((DI5_HoverGradientButton)sender).Name;
            this.rtlPnlCounts.BorderStyle = BorderStyle.FixedSingle;
            this.rtlPnlCounts.Visible = true;
            if (name == btnAvlAutoSelect.Name)
            {
                if (DILanguage.IsRTL)
                {
                    if (_DockToHorizontal)
                    {
                        rtlPnlCounts.Left = btnAvlAutoSelect.Width ;
                    }
                    else
                    {
                        rtlPnlCounts.Left = pnlSelected.Width - rtlPnlCounts.Width + btnAvlAutoSelect.Width;
                    }
                }
                else
                {
                    if (_DockToHorizontal)
                    {
                        rtlPnlCounts.Left = btnAvlAutoSelect.Left + pnlTree.Width + btnAvlAutoSelect.Width - rtlPnlCounts.Width;
                    }
                    else
                    {
                        rtlPnlCounts.Left = btnAvlAutoSelect.Left + pnlTree.Width - rtlPnlCounts.Width + btnAvlAutoSelect.Width;
                    }
                }
                rtlPnlCounts.Top = btnAvlAutoSelect.Top + btnAvlAutoSelect.Height + 3;
            }
            else
            {
                if (DILanguage.IsRTL)
                {
                    rtlPnlCounts.Left = pnlMain.Width - rtlPnlCounts.Width - btnTreeAutoSelect.Left;
                }
                else
                {
                    rtlPnlCounts.Left = btnTreeAutoSelect.Left - rtlPnlCounts.Width + btnTreeAutoSelect.Width;
                }
                rtlPnlCounts.Top = btnTreeAutoSelect.Top + btnTreeAutoSelect.Height + 3;
            }

            // Each count is the number of comma-separated parts in the stored NIds. For example,
            // "3,7,9" gives 3.
            lblIndicatorCount.Text = DICommon.SplitString(_UserPrefences.UserSelection.IndicatorNIds, ",").Length.ToString();
            lblAreaCount.Text = DICommon.SplitString(_UserPrefences.UserSelection.AreaNIds, ",").Length.ToString();
            lblTimeperiodCount.Text = DICommon.SplitString(_UserPrefences.UserSelection.TimePeriodNIds, ",").Length.ToString();
            lblSourceCount.Text = DICommon.SplitString(_UserPrefences.UserSelection.SourceNIds, ",").Length.ToString();
            // The source count is hidden for the Source classification in classification-only
            // mode, because that is the dimension being chosen.
            if(_IndicatorClassificationType == ICType.Source & _TreeType == TreeType.ClassificationsOnly)
            {
                rtlPnlSourceCount.Visible = false;
            }
            else
            {
                rtlPnlSourceCount.Visible = true;
            }

            // Visible rows alternate between White and WhiteSmoke, starting with White, whichever
            // rows are hidden.
            foreach (Control ctrl in rtlPnlCounts.Controls)
            {
                if (ctrl.Visible)
                {
                    if(color == Color.WhiteSmoke)
                    {
                        color = Color.White;
                    }else
                    {
                        color = Color.WhiteSmoke;
                    }
                    ctrl.BackColor = color;
                }
            }
            // The pop-up is sized for three rows.
            rtlPnlCounts.Height = rtlPnlIndicatorCount.Height * 3;
            rtlPnlCounts.BringToFront();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTreeAutoSelect_MouseLeave(object sender, EventArgs e)
        {
            // Leaving either auto-select button hides the pop-up again.
            this.rtlPnlCounts.Visible = false;
            this.rtlPnlCounts.SendToBack();
        }

        /// <summary>
        /// This event is raised when the search button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens the free-text search for areas or indicators with the current IUS mode and
            // data options. It needs the preferences to include their Indicator part.
            // Classification-only trees create no new form.
            bool showIUS = false;
            showIUS = _UserPrefences.UserSelection.ShowIUS;
            switch (this._TreeType)
            {
                case TreeType.Area:
                    FrmFreeTextSearch = new frmSeach();
                    FrmFreeTextSearch.SetRequiredValues( GaltaRio.Lib.DI_LibBAL.Utility.Search.FreeText.SearchType.Area, showIUS, this._DBConnection, this._DBQueries, _UserPrefences.Indicator.ShowIndicatorWithData);
                    break;
                case TreeType.IndicatorClassification:
                    FrmFreeTextSearch = new frmSeach();
                    FrmFreeTextSearch.SetRequiredValues(GaltaRio.Lib.DI_LibBAL.Utility.Search.FreeText.SearchType.Indicator, showIUS, this._DBConnection, this._DBQueries, _UserPrefences.Indicator.ShowIndicatorWithData);
                    break;
                case TreeType.ClassificationsOnly:
                    break;
            }
            if(FrmFreeTextSearch != null) {
                // The OK handler fills the available list from the dialog's results before the
                // modal dialog closes and is disposed.
                FrmFreeTextSearch.OKButtonClickedEvent += new OkButtonClickedDelegate(frmFreeTextSearch_OKButtonClickedEvent);
                FrmFreeTextSearch.ShowDialog();
                FrmFreeTextSearch.Dispose();
            }
        }
        #endregion

        #endregion

    }
}
