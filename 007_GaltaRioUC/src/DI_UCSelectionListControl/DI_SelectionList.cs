/*
 * A Windows Forms user control that shows two list views side by side: an available list in the
 * left panel and a selected list in the right panel, with a splitter between them. The available
 * list is filled either from the files of a folder whose extension is in the configured extension
 * list (diprop_Address) or from the entries of a Hashtable (diprop_HashTableName). Double-click,
 * drag and drop and the top buttons all copy items across through AddToSel, and RemoveSelections
 * takes them out again. After each change SetLists rebuilds the single column and SetCount
 * refreshes the captions with item counts. Callers read the outcome through
 * diprop_GetSelectedItems or diprop_GetFilenameWithPath. Extensions, text format, filter and the
 * hashtable flag have to be set before a fill, because the fill and move code read them at that
 * moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.Converter.Database;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.DI_UCRTLControl;
using GaltaRio.UC.Common;
using GaltaRio.UC.DI_UCXPControl;
using GaltaRio.UC.DI_UCLabelPanelControl;
using System.IO;
using System.Drawing;
using System.ComponentModel;

namespace GaltaRio.UC.DI_UCSelectionListControl
{
    /// <summary>
    /// Summary description for DI_SelectionList.
    /// </summary>
    public class DI_SelectionList : System.Windows.Forms.UserControl
    {
        #region Member Declarations

        /// <summary>
        /// Picks which text dimet_SetCaptions stores. AVL, SEL and FILE set the two list captions
        /// and the column header text. The T-prefixed values set the tooltips of the four header
        /// buttons, which only SetListsLayout applies.
        /// </summary>
        public enum DI5_SelListCaptionFor
        {
            AVL = 1,
            SEL = 2,
            FILE = 3,
            TSELAVL = 4,
            TSELALLAVL = 5,
            TREMSEL = 6,
            TREMALLSEL = 7
        }
        /// <summary>
        /// Its field layout follows the Win32 list-view column structure. Here it is only created
        /// and filled inside the column loop of ApplyColumnSort.
        /// </summary>
        public struct LVCOLUMN
        {
            //Flags to indicate which members are valid
            public int mask;
            public int fmt;
            public int cx;
            public IntPtr pszText;
            public int cchTextMax;
            public int iSubItem;
            public int iImage;
            public int iOrder;
        }

        public enum GRAD_EffectFor
        {
            BACKGROUND = 1,
            BOTTOM_LINE1 = 2,
            BOTTOM_LINE2 = 3,
            BARS = 4,
            TOOLBAR = 5
        }

        #region Constant Declarations
        private const string ConstLanguage = "{{~}}";
        #endregion
        //UI
        private const float mConstFontSize = 8; //define the constant font size
        /// <summary>
        /// Together with the size constant above, this makes the fallback font that SetLabelPanel
        /// builds the first time it runs without a font set through diprop_Font.
        /// </summary>
        private const string mConstFontName = "Arial";//define the constant font style

        private Color moGradColor_bg;
        private Color moGradColor_1 = Color.Gainsboro;
        private Color moGradColor_2 = Color.LightGray;

        private string[] mArrLang;
        /// <summary>
        /// When true, AddToSel passes each newly added file to CreateTblsForDFID. Both
        /// diprop_CreateDFIDTables and diprop_UpdateDatabase write it, so whichever is set last
        /// wins.
        /// </summary>
        private bool mbCreateDFIDTbls = true;
        /// <summary>
        /// Switches AddToSel and diprop_GetSelectedItems between file mode and hashtable mode; in
        /// hashtable mode each item's Tag holds the hashtable key.
        /// </summary>
        private bool bisHashTable = false;

        /// <summary>
        /// Stays null until diprop_Font assigns it or SetLabelPanel creates the Arial 8 fallback.
        /// </summary>
        private Font moFont;

        /// <summary>
        /// Holds lowercased extensions that are compared with FileInfo.Extension, which includes
        /// the leading dot, so entries must look like ".mdb". For example, setting ".XML" stores
        /// ".xml", which then matches "Report.Xml".
        /// </summary>
        private List<string> GivenExtensions = new List<string>(); 
        /// <summary>
        /// When empty, every file with a matching extension is added without a Tag. "mdb" and "xml"
        /// add every matching file with its full path as Tag. Any other value works as a
        /// case-insensitive file name prefix.
        /// </summary>
        private string msTextFormat = string.Empty;
        /// <summary>
        /// The folder path from the last diprop_Address call. AddToSel joins it with an item's text
        /// to build the file path it passes to CreateTblsForDFID.
        /// </summary>
        private string msFileFullName = "";

        //caption
        private string msAvlCap = "Available";
        /// <summary>
        /// SetCount and SetListsLayout append the item count to these captions, e.g. "Selected
        /// (3)". SetLists and SetListsLayout also use msFiles as the column header text.
        /// </summary>
        private string msSelCap = "Selected";
        private string msFiles = "Files";
        //tooltips
        private string msTipSelAvl = "";
        /// <summary>
        /// These stay empty until dimet_SetCaptions fills them, and they reach the buttons only
        /// when SetListsLayout runs.
        /// </summary>
        private string msTipSelAllAvl = "";
        private string msTipRemSel = "";
        private string msTipRemAll = "";

        /// <summary>
        /// Passed to every label panel text call, and used by set_RTL to mirror the splitter.
        /// </summary>
        private bool mbRTL = false;
        /// <summary>
        /// When false, SetLists leaves the selected list's items and column alone, so earlier
        /// selections survive a new folder or hashtable fill.
        /// </summary>
        private bool mClearList = true;
        /// <summary>
        /// Replaced as a whole by diprop_HashTableName; the items are built from it at that moment.
        /// </summary>
        Hashtable mHashTable = new Hashtable();

        /// <summary>
        /// A comma-separated list of exact file names, compared in lower case, that diprop_Address
        /// leaves out of the available list.
        /// </summary>
        private string _FileFilter = "";
        #endregion

        #region Controls
        /// <summary>
        /// Pnl_Main holds pnlAvl (docked left), Splitter1 and pnlSel (fill). Each side panel holds
        /// a header panel with a caption and buttons, two one-pixel lines and its list view.
        /// </summary>
        internal RTLPanel Pnl_Main;
        internal RTLPanel pnlSel;
        internal RTLListView lstSel;
        internal RTLPanel Panel6;
        internal RTLPanel Panel5;
        internal RTLPanel pnlSelTop;
        internal DI5_HoverGradientButton btnSelRemoveHighlighted;
        internal DI5_HoverGradientButton btnselremoveall;
        internal DI5_LabelPanel lblPanSel;
        internal RTLPanel pnlAvl;
        internal RTLListView lstAvl;
        internal RTLPanel pnlTreeGrad2;
        internal RTLPanel pnlTreeGrad1;
        internal RTLPanel pnlAvlTop;
        internal DI5_HoverGradientButton btnAvlSelHighlighted;
        internal DI5_HoverGradientButton btnTrSelAll;
        internal DI5_LabelPanel lblPanAvl;
        internal RTLSplitter Splitter1;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region User Controls
        /// <summary>
        /// These backing delegates are null until a handler subscribes. The add and remove
        /// accessors combine and remove handlers through Delegate.Combine and Delegate.Remove.
        /// </summary>
        DoubleClickAvailable mDoubleClickAVL;

        DoubleClickSelectedList mDoubleClickSEL;

        ClickAvailableList mClickAVL;
        #endregion

        /// <summary>
        /// Only builds the child controls. The list columns are created later, by SetLists during
        /// Load or by the first fill.
        /// </summary>
        public DI_SelectionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised at the end of every AddToSel call. Buttons and drag and drop trigger it as well
        /// as a double-click, and it fires even when nothing new was added.
        /// </summary>
        public event DoubleClickAvailable DoubleClickAVL
        {
            add
            {
                mDoubleClickAVL = (DoubleClickAvailable)System.Delegate.Combine(mDoubleClickAVL, value);
            }

            remove
            {
                mDoubleClickAVL = (DoubleClickAvailable)System.Delegate.Remove(mDoubleClickAVL, value);
            }
        }

        private void RaiseAvailableDoubleClick()
        {
            if ((mDoubleClickAVL != null))
                mDoubleClickAVL();
        }

        /// <summary>
        /// Raised after each removal path: a double-click on the selected list, the
        /// remove-highlighted button and the remove-all button.
        /// </summary>
        public event DoubleClickSelectedList DoubleClickSEL
        {
            add
            {
                mDoubleClickSEL = (DoubleClickSelectedList)System.Delegate.Combine(mDoubleClickSEL, value);
            }

            remove
            {
                mDoubleClickSEL = (DoubleClickSelectedList)System.Delegate.Remove(mDoubleClickSEL, value);
            }
        }

        private void RaiseSelectedDoubleClick()
        {
            if ((mDoubleClickSEL != null))
                mDoubleClickSEL();
        }

        /// <summary>
        /// Receives the text of the first selected available item when the available list is
        /// clicked. A click that leaves no item selected raises nothing.
        /// </summary>
        public event ClickAvailableList ClickAVL
        {
            add
            {
                mClickAVL = (ClickAvailableList)System.Delegate.Combine(mClickAVL, value);
            }

            remove
            {
                mClickAVL = (ClickAvailableList)System.Delegate.Remove(mClickAVL, value);
            }
        }

        private void RaiseClickAvailable(string setValue)
        {
            if ((mClickAVL != null))
                mClickAVL(setValue);
        }

        #region Properties

        /// <summary>
        /// Write-only. It shares its backing flag with diprop_UpdateDatabase.
        /// </summary>
        public bool diprop_CreateDFIDTables
        {
            set
            {
                mbCreateDFIDTbls = value;
            }
        }

        public bool diprop_ShowBtnSelRemoveHighlighted
        {
            set
            {
                btnSelRemoveHighlighted.Visible = value;
            }
        }

        public bool diprop_ShowBtnAvlSelHighlighted
        {
            set
            {
                btnAvlSelHighlighted.Visible = value;
            }
        }

        public bool diprop_EnableDisableDragDrop
        {
            set
            {
                lstSel.AllowDrop = false;
            }
        }

        public string diprop_SetTextFormat
        {
            set
            {
                msTextFormat = value;
            }
        }

        public bool diprop_ClearSelectedItems
        {
            set
            {
                bool bClearList = true;
                if (bClearList)
                {
                    lstSel.Items.Clear();
                }
                SetCount();
            }
        }

        /// <summary>
        /// Stores the flag and then runs set_RTL. The label captions pick up the new flag only on
        /// their next SetLabelPanel call.
        /// </summary>
        public bool diprop_RTL
        {
            set
            {
                mbRTL = value;
                set_RTL(this);

            }
        }

        /// <summary>
        /// In file mode, each item's text is joined to its subitem texts with "{}", and items are
        /// joined with "{[~]}". For example, two items "a.mdb" and "b.mdb" with no subitems give
        /// "a.mdb{[~]}b.mdb", and an empty list gives "". In hashtable mode the result is built
        /// from each item's Tag, which holds the hashtable key.
        /// </summary>
        public string diprop_GetSelectedItems
        {
            get
            {
                string sReturn = "";
                string text = "";
                if (!bisHashTable)
                {
                    for (int i = 0; i < lstSel.Items.Count; i++)
                    {
                        ListViewItem li;
                        //delimited with [~]
                        li = lstSel.Items[i];
                        // A separator is added before every item except the first, so there is no
                        // leading or trailing delimiter.
                        if ((sReturn.Length > 0))
                        {
                            sReturn = (sReturn + "{[~]}");
                        }

                        text = "";
                        text = li.Text;
                        // Starts at 1 because SubItems[0] is the item's own Text, which is already
                        // in the string.
                        for (int sbitm = 1; sbitm < li.SubItems.Count; sbitm++)
                        {
                            text = text + "{}" + li.SubItems[sbitm].Text;
                        }
                        sReturn = sReturn + text;
                    }
                }
                else
                {
                    for (int i = 0; i < lstSel.Items.Count; i++)
                    {
                        ListViewItem li;
                        li = lstSel.Items[i];
                        text = "";
                        text = Convert.ToString(li.Tag);
                        sReturn = sReturn + text;
                    }
                }
                return sReturn;
            }
        }

        /// <summary>
        /// Replaces the whole extension list with this single lowercased extension.
        /// </summary>
        public string diprop_Extension
        {
            set
            {
                this.GivenExtensions.Clear();
                this.GivenExtensions.Add(value.ToLower());
            }
        }

        /// <summary>
        /// Gets or Sets list of extensions
        /// </summary>
        public List<string> diprop_Extensions
        {
            // Returns the live list, so a caller who adds to it changes filtering directly and
            // without lowercasing.
            get
            {
                return GivenExtensions;
            }
            // Copies and lowercases each entry. A null list makes the foreach throw after the old
            // entries have already been cleared.
            set
            {
                this.GivenExtensions.Clear();
                foreach (string ext in value)
                {
                    GivenExtensions.Add(ext.ToLower());
                }
            }
        }

        public int diprop_SelectedAvailableItemsCount
        {
            get
            {
                return lstAvl.SelectedItems.Count;
            }
        }

        public string diprop_FileFilter
        {
            get
            {
                return _FileFilter;
            }
            set
            {
                _FileFilter = value;
            }
        }

        /// <summary>
        /// Setting an existing folder clears the lists through SetLists and then adds its matching
        /// files. An empty string clears the lists and resets the captions without counts. A
        /// missing folder clears the lists and throws DirectoryNotFoundException. A null value
        /// throws on the Length check.
        /// </summary>
        public string diprop_Address
        {
            set
            {
                string[] arrFilter = null;
                // For example, "Old.mdb,temp.mdb" becomes the two names "old.mdb" and "temp.mdb",
                // which are later matched against whole lowercased file names.
                if (_FileFilter.Length > 0)
                {
                    char[] vSplit = new char[] { ',' };
                    arrFilter = _FileFilter.ToLower().Split(vSplit);
                }

                // Stored before the existence check, so the path is kept even when the folder
                // turns out to be missing.
                msFileFullName = value;
                if ((value.Length > 0))
                {
                    DirectoryInfo dir = new DirectoryInfo(value);
                    //Assure path name
                    if ((dir.Exists))
                    {
                        SetLists();
                        // DirectoryInfo.GetFiles without arguments returns only the files directly
                        // in this folder, not those in subfolders.
                        FileInfo[] fCol = dir.GetFiles();
                        foreach (FileInfo fi in fCol)
                        {
                            if (this.GivenExtensions.Contains(fi.Extension.ToLower()))
                            {
                                // Skip files named in the filter
                                if (arrFilter != null)
                                {
                                    // A file is skipped only when its full lowercased name equals
                                    // one of the filter entries.
                                    if (Array.IndexOf<string>(arrFilter, fi.Name.ToLower()) >= 0) continue;
                                }

                                if ((msTextFormat.Length != 0))
                                {
                                    // "mdb" is tested first, so with that format every file with a
                                    // matching extension is taken. Otherwise a name that starts
                                    // with the format is taken; for example, format "pop" accepts
                                    // "Population.mdb". With any other format, files that do not
                                    // start with it are left out.
                                    if (msTextFormat.ToLower() == "mdb")
                                    {
                                        ListViewItem listItem = new ListViewItem();
                                        listItem.Text = fi.Name;
                                        listItem.Tag = fi.FullName;
                                        lstAvl.Items.Add(listItem);
                                    }
                                    else if (fi.Name.ToLower().IndexOf(msTextFormat.ToLower()) == 0)
                                    {
                                        ListViewItem listItem = new ListViewItem();
                                        listItem.Text = fi.Name;
                                        listItem.Tag = fi.FullName;
                                        lstAvl.Items.Add(listItem);
                                    }
                                    else if ((msTextFormat.ToLower() == "xml"))
                                    {
                                        ListViewItem listItem = new ListViewItem();
                                        listItem.Text = fi.Name;
                                        listItem.Tag = fi.FullName;
                                        lstAvl.Items.Add(listItem);
                                    }
                                }
                                else
                                {
                                    // Items added here carry no Tag, so diprop_GetFilenameWithPath
                                    // returns empty strings for them.
                                    ListViewItem listItem = new ListViewItem();
                                    listItem.Text = fi.Name;
                                    lstAvl.Items.Add(listItem);
                                }
                            }
                        }
                        // Counts are refreshed only on this path; the two other paths leave the
                        // captions as they were or reset them without counts.
                        SetCount();
                        dir = null;
                    }
                    else
                    {
                        // The lists are cleared before throwing, so entries from a previous folder
                        // do not stay visible.
                        SetLists();
                        //if path does not exist, throw exception
                        throw new DirectoryNotFoundException();
                    }
                }
                else
                {
                    SetLists();
                    SetLabelPanel(lblPanAvl, msAvlCap);
                    SetLabelPanel(lblPanSel, msSelCap);
                }
            }
        }

        /// <summary>
        /// Changes only the available list's MultiSelect. When it is false, the select-all and
        /// remove-all buttons are hidden and the remove-highlighted button moves into the
        /// remove-all button's spot.
        /// </summary>
        public bool diprop_MultiSelect
        {
            set
            {
                Point toggleLoc;
                toggleLoc = new Point();
                lstAvl.MultiSelect = value;
                if (!value)
                {
                    btnTrSelAll.Visible = false;
                    btnselremoveall.Visible = false;
                    toggleLoc = this.btnselremoveall.Location;
                    btnSelRemoveHighlighted.Location = toggleLoc;
                }
            }
        }

        public Font diprop_Font
        {
            set
            {
                moFont = value;
            }
        }

        public Color diprop_gradColor_bg
        {
            set
            {
                moGradColor_bg = value;
            }
        }

        public Color diprop_gradColor_1
        {
            set
            {
                moGradColor_1 = value;
            }
        }

        public Color diprop_gradColor_2
        {
            set
            {
                moGradColor_2 = value;
            }
        }

        /// <summary>
        /// Each entry becomes an item with Tag set to the key and Text set to the value's ToString,
        /// so a null value throws. The list is then sorted ascending on column 0. Set
        /// diprop_isHashTable to true as well so that AddToSel and diprop_GetSelectedItems work on
        /// the keys.
        /// </summary>
        public Hashtable diprop_HashTableName
        {
            set
            {
                mHashTable = value;
                SetLists();

                ListViewItem listItem;

                IDictionaryEnumerator nodeMasterLabel = mHashTable.GetEnumerator();
                while (nodeMasterLabel.MoveNext())
                {
                    listItem = new ListViewItem();
                    listItem.Tag = nodeMasterLabel.Key;
                    listItem.Text = nodeMasterLabel.Value.ToString();
                    this.lstAvl.Items.Add(listItem);
                }
                SetCount();
                this.ApplyColumnSort(this.lstAvl, 0, 1);
            }
        }

        public bool diprop_isHashTable
        {
            set
            {
                bisHashTable = value;
            }
        }

        /// <summary>
        /// Adds a plain text item with no Tag and no duplicate check, then refreshes the counts.
        /// </summary>
        public string diprop_SetSelectedItems
        {
            set
            {
                string text = "";
                text = value;
                lstSel.Items.Add(value);
                SetCount();
            }
        }

        /// <summary>
        /// Unlike AddToSel, this does not check for duplicates. The tagValue is what
        /// diprop_GetFilenameWithPath and hashtable-mode diprop_GetSelectedItems return for this
        /// item.
        /// </summary>
        public void dimet_SetSelectedItem(string value, string tagValue)
        {
            //Instantiate class
            ListViewItem listItem = new ListViewItem();
            listItem.Text = value;
            listItem.Tag = tagValue;
            // add to list
            lstSel.Items.Add(listItem);
            // update count
            SetCount();
        }

        /// <summary>
        /// Joins every selected item's Tag with "{[~]}", e.g. "x\a.mdb{[~]}x\b.mdb". Items whose
        /// Tag is null add an empty string, because Convert.ToString(null) returns "".
        /// </summary>
        public string diprop_GetFilenameWithPath
        {
            get
            {
                string sReturn = "";
                string text = "";
                for (int i = 0; i < lstSel.Items.Count; i++)
                {
                    ListViewItem li;
                    //delimited with [~]
                    li = lstSel.Items[i];
                    text = "";
                    text = Convert.ToString(li.Tag);
                    if ((sReturn.Length > 0))
                    {
                        sReturn = (sReturn + "{[~]}");
                    }
                    sReturn = sReturn + text;
                }
                return sReturn;
            }
        }

        public bool diprop_ClearListOnAddressChange
        {
            set
            {
                mClearList = value;
            }
        }

        /// <summary>
        /// Selects every item whose text matches the value case-insensitively and deselects all
        /// others, so several equal texts are all selected. An empty list is left untouched.
        /// </summary>
        public string diprop_SelectValueInSelectedList
        {
            set
            {
                if (lstSel.Items.Count > 0)
                {
                    foreach (ListViewItem listItem in lstSel.Items)
                    {
                        if (listItem.Text.ToLower() == value.ToLower())
                            listItem.Selected = true;
                        else
                            listItem.Selected = false;
                    }
                }

            }
        }


        /// <summary>
        /// By passing true will update the database with reading available lanuages in other lanugae list (if dataset have available languages with different language, set this property value to true)
        /// </summary>
        public bool diprop_UpdateDatabase
        {
            get
            {
                return _diprop_UpdateDatabase;
            }
            // Also sets the flag that decides whether AddToSel opens newly selected files through
            // CreateTblsForDFID.
            set
            {
                _diprop_UpdateDatabase = value;
                this.mbCreateDFIDTbls = value;
            }
        }
        private bool _diprop_UpdateDatabase = false;

        #endregion
        #region Public Methods

        /// <summary>
        /// Only stores the text. New captions appear after the next SetCount, SetListsLayout or
        /// SetLists call, and new tooltips only after SetListsLayout. Values outside the enum are
        /// ignored.
        /// </summary>
        public void dimet_SetCaptions(DI5_SelListCaptionFor eCaptionFor, string sVal)
        {
            switch (eCaptionFor)
            {
                case DI5_SelListCaptionFor.AVL:
                    msAvlCap = sVal;
                    break;
                case DI5_SelListCaptionFor.SEL:
                    msSelCap = sVal;
                    break;
                case DI5_SelListCaptionFor.FILE:
                    msFiles = sVal;
                    break;
                case DI5_SelListCaptionFor.TREMALLSEL:
                    msTipRemAll = sVal;
                    break;
                case DI5_SelListCaptionFor.TREMSEL:
                    msTipRemSel = sVal;
                    break;
                case DI5_SelListCaptionFor.TSELALLAVL:
                    msTipSelAllAvl = sVal;
                    break;
                case DI5_SelListCaptionFor.TSELAVL:
                    msTipSelAvl = sVal;
                    break;
            }
        }

        /// <summary>
        /// For example, 12 available items and the caption "Available" give "Available (12)". The
        /// count string is never empty, so an empty list shows "(0)".
        /// </summary>
        public void SetCount()
        {
            this.SetLabelPanel(lblPanAvl, msAvlCap, lstAvl.Items.Count.ToString());
            this.SetLabelPanel(lblPanSel, msSelCap, lstSel.Items.Count.ToString());
        }

        /// <summary>
        /// Needs at least one column in each list, otherwise Columns[0] throws; call it after Load
        /// or a fill has run SetLists. It creates a new ToolTip on every call.
        /// </summary>
        public void SetListsLayout()
        {
            this.lstAvl.Columns[0].Text = msFiles;
            this.lstSel.Columns[0].Text = msFiles;
            this.SetLabelPanel(lblPanAvl, msAvlCap, lstAvl.Items.Count.ToString());
            this.SetLabelPanel(lblPanSel, msSelCap, lstSel.Items.Count.ToString());
            ToolTip toolTipOnlyLang = new ToolTip();
            toolTipOnlyLang.SetToolTip(this.btnAvlSelHighlighted, msTipSelAvl);
            toolTipOnlyLang.SetToolTip(this.btnTrSelAll, msTipSelAllAvl);
            toolTipOnlyLang.SetToolTip(this.btnselremoveall, msTipRemAll);
            toolTipOnlyLang.SetToolTip(this.btnSelRemoveHighlighted, msTipRemSel);
        }

        /// <summary>
        /// A bSortASC of -1 toggles between ascending and descending; any other value forces
        /// ascending. The ColumnSorter built from the new order and the column number then does the
        /// comparison for Sort.
        /// </summary>
        public void ApplyColumnSort(ListView lst, int ColNum, int bSortASC)
        {
            int i;
            int iSortImg = 0;
            if (bSortASC == -1)
            {
                if (lst.Sorting == SortOrder.Ascending)
                {
                    lst.Sorting = SortOrder.Descending;
                }
                else
                {
                    lst.Sorting = SortOrder.Ascending;
                }
            }
            else
            {
                lst.Sorting = SortOrder.Ascending;
            }
            // Create the item comparer/ sorting
            lst.ListViewItemSorter = new ColumnSorter(lst.Sorting, ColNum);
            // Sort the values
            lst.Sort();
            for (i = 0; (i < lst.Columns.Count); i++)
            {
                LVCOLUMN lvDat = new LVCOLUMN();
                if ((i == ColNum))
                {
                    lvDat.iImage = iSortImg;
                }
                else
                {
                    lvDat.iImage = -1;
                }
                lvDat.cchTextMax = 0;
                lvDat.cx = 0;
                lvDat.iOrder = 0;
                lvDat.iSubItem = 0;
                lvDat.pszText = new System.IntPtr();
            }
        }

        /// <summary>
        /// Always toggles. A list whose Sorting is None becomes Ascending on the first call, then
        /// Descending on the next.
        /// </summary>
        public void ApplyColumnSort(ListView lst, int ColNum)
        {
            int i;
            int iSortImg = 0;
            if (lst.Sorting == SortOrder.Ascending)
            {
                lst.Sorting = SortOrder.Descending;
            }
            else
            {
                lst.Sorting = SortOrder.Ascending;
            }
            //Create the item comparer/ sorting
            lst.ListViewItemSorter = new ColumnSorter(lst.Sorting, ColNum);
            // Sort the values
            lst.Sort();
            for (i = 0; (i < lst.Columns.Count); i++)
            {
                LVCOLUMN lvDat = new LVCOLUMN();
                if ((i == ColNum))
                {
                    lvDat.iImage = iSortImg;
                }
                else
                {
                    lvDat.iImage = -1;
                }
                lvDat.cchTextMax = 0;
                lvDat.cx = 0;
                lvDat.iOrder = 0;
                lvDat.iSubItem = 0;
                lvDat.pszText = new System.IntPtr();

            }
        }
        #endregion
        #region Events

        /// <summary>
        /// Sets up the splitters and runs the resize handler once so both panes get their widths.
        /// It creates the columns only if no fill has done so before Load.
        /// </summary>
        private void UserControl1_Load(object sender, System.EventArgs e)
        {
            CommonUtility.SetChildSplitters(this);
            DI5_SelectionList_Resize(this, e);
            if (lstAvl.Columns.Count == 0)
            {
                SetLists();
            }
        }


        /// <summary>
        /// For example, with Pnl_Main 520 wide and the splitter 3 wide, pnlAvl becomes 520/2 - 3/2
        /// = 260 - 1 = 259, using integer division. Both first columns are then set 3 pixels
        /// narrower than pnlAvl.
        /// </summary>
        private void DI5_SelectionList_Resize(object sender, System.EventArgs e)
        {
            pnlAvl.Width = (Pnl_Main.Width / 2) - ((Splitter1.Width) / 2);

            if (lstAvl.Columns.Count > 0)
            {
                lstAvl.Columns[0].Width = this.pnlAvl.Width - 3;
            }

            if (lstSel.Columns.Count > 0)
            {
                lstSel.Columns[0].Width = this.pnlAvl.Width - 3;
            }
        }

        private void lstAvl_Click(object sender, System.EventArgs e)
        {
            if (lstAvl.SelectedItems.Count > 0)
            {
                this.RaiseClickAvailable(lstAvl.SelectedItems[0].Text);
            }
        }

        /// <summary>
        /// Copies the highlighted available items into the selected list.
        /// </summary>
        private void lstAvl_DoubleClick(object sender, System.EventArgs e)
        {
            this.AddToSel();
        }

        /// <summary>
        /// The drag carries the selected-items collection. The drop handler on lstSel ignores that
        /// data and instead copies lstAvl's current selection through AddToSel.
        /// </summary>
        private void lstAvl_ItemDrag(object sender, ItemDragEventArgs e)
        {
            lstAvl.DoDragDrop(lstAvl.SelectedItems, DragDropEffects.All);
        }

        /// <summary>
        /// To 'Sort' the list using the selected Column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstAvl_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorts the clicked list, then resets the first column to the full panel width.
            this.ApplyColumnSort((ListView)sender, e.Column);
            if (lstAvl.Columns.Count > 0) lstAvl.Columns[0].Width = this.pnlAvl.Width;
        }

        /// <summary>
        /// To resize column width to fit-in the screen
        /// </summary>
        private void pnlAvl_Resize(object sender, System.EventArgs e)
        {
            if (lstAvl.Columns.Count > 0)
            {
                lstAvl.Columns[0].Width = this.pnlAvl.Width;
                if (lstSel.Columns.Count > 0)
                    lstSel.Columns[0].Width = this.Pnl_Main.Width - this.pnlAvl.Width;
            }
        }

        /// <summary>
        /// Removes the highlighted selected items first, so handlers of DoubleClickSEL already see
        /// the reduced list.
        /// </summary>
        private void lstSel_DoubleClick(object sender, System.EventArgs e)
        {
            this.RemoveSelections();
            this.RaiseSelectedDoubleClick();
        }

        private void lstSel_DragDrop(object sender, DragEventArgs e)
        {
            this.AddToSel();
        }

        private void lstSel_DragEnter(object sender, DragEventArgs e)
        {
            // Data from lstAvl's ItemDrag is an item collection rather than text, so it takes the
            // last branch. For text, a KeyState of 1 (left button only) gives Copy, and any other
            // combination, such as left button with Ctrl, gives Move.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                // left mouse button only: copy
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

        private void lstSel_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            this.ApplyColumnSort((ListView)sender, e.Column);
        }

        private void pnlSel_Resize(object sender, System.EventArgs e)
        {
            if (lstSel.Columns.Count > 0)
            {
                lstSel.Columns[0].Width = this.Pnl_Main.Width - this.pnlAvl.Width;
            }
        }

        private void btnTrAutoselect_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Shows sText unchanged and creates the fallback font if none is set. The font size is
        /// cast to int, so 8.25 becomes 8.
        /// </summary>
        private void SetLabelPanel(DI5_LabelPanel oLblPanelCtrl, string sText)
        {

            int iLblPanWidthPer = 100;
            string sDisp = "";
            if (sText.Length > 0)
            {
                sDisp = sText;
            }
            if ((this.moFont == null))
            {
                moFont = new Font(mConstFontName, mConstFontSize, (FontStyle.Regular));
            }
            oLblPanelCtrl.dimet_SetText(sText, moFont.Name, (int)this.moFont.Size, moFont.Style, mbRTL, iLblPanWidthPer);
        }

        /// <summary>
        /// Appends the extra text in parentheses, e.g. "Selected" and "3" give "Selected (3)". An
        /// empty caption shows "3" alone, and an empty extra text shows the caption alone.
        /// </summary>
        private void SetLabelPanel(DI5_LabelPanel oLblPanelCtrl, string sText, string sExtraText)
        {

            int iLblPanWidthPer = 100;
            string sDisp = "";
            if (sText.Length > 0)
            {
                sDisp = sText;
            }
            if ((this.moFont == null))
            {
                moFont = new Font(mConstFontName, mConstFontSize, (FontStyle.Regular));
            }
            if (sExtraText.Length > 0)
            {
                if (sDisp.Length > 0)
                {
                    oLblPanelCtrl.dimet_SetText(sDisp + " (" + sExtraText + ")", moFont.Name, (int)this.moFont.Size, moFont.Style, mbRTL, iLblPanWidthPer);
                }
                else
                {
                    oLblPanelCtrl.dimet_SetText(sExtraText, moFont.Name, (int)this.moFont.Size, moFont.Style, mbRTL, iLblPanWidthPer);
                }
            }
            else
            {
                oLblPanelCtrl.dimet_SetText(sText, moFont.Name, (int)this.moFont.Size, moFont.Style, mbRTL, iLblPanWidthPer);
            }

        }

        /// <summary>
        /// Copies the text and Tag of each highlighted available item into the selected list. The
        /// available list keeps all of its items. Ends by refreshing the counts and raising
        /// DoubleClickAVL.
        /// </summary>
        private void AddToSel()
        {

            if (!bisHashTable)
            {
                for (int i = 0; (i < lstAvl.SelectedItems.Count); i++)
                {

                    ListViewItem itm1 = new ListViewItem();
                    itm1.Text = lstAvl.SelectedItems[i].Text;
                    itm1.Tag = lstAvl.SelectedItems[i].Tag;
                    //clear select list if multiselect is false
                    if (!lstAvl.MultiSelect)
                    {
                        // In single-select mode the selected list is emptied before each item is
                        // added, so at most one item remains there.
                        lstSel.Items.Clear();
                    }
                    bool bAlready = false;
                    // Duplicates are found by a case-insensitive text comparison against every
                    // item already selected, so "A.mdb" and "a.mdb" count as the same entry.
                    for (int j = 0; (j < lstSel.Items.Count); j++)
                    {
                        if (lstSel.Items[j].Text.ToLower() == itm1.Text.ToLower())
                        {
                            bAlready = true;
                            break;
                        }
                    }
                    if (!bAlready)
                    {
                        ListViewItem li = lstSel.Items.Add(itm1);
                        // Added to create tables for the files added (only for 'mdb' or 'tpl')
                        if (mbCreateDFIDTbls)
                        {
                            // Checks the configured extension list, not the added file's own
                            // extension. The path is the stored folder, a backslash and the item
                            // text.
                            if (this.GivenExtensions.Contains(".mdb") || this.GivenExtensions.Contains(".tpl"))
                            {
                                CreateTblsForDFID(msFileFullName + "\\" + itm1.Text);
                            }
                        }
                        for (int k = 1; (k < itm1.SubItems.Count); k++)
                        {
                            li.SubItems.Add(itm1.SubItems[k].Text);
                        }
                    }
                }

            }
            else
            {
                for (int i = 0; (i < lstAvl.SelectedItems.Count); i++)
                {
                    ListViewItem itm1 = new ListViewItem();
                    itm1.Text = lstAvl.SelectedItems[i].Text;
                    itm1.Tag = lstAvl.SelectedItems[i].Tag;
                    //clear select list if multiselect is false
                    if (!lstAvl.MultiSelect)
                    {
                        lstSel.Items.Clear();
                    }
                    // Duplicates are found by display text, not by key, so of two keys with the
                    // same value only the first can be selected.
                    bool bAlready = false;
                    for (int j = 0; (j < lstSel.Items.Count); j++)
                    {
                        if (lstSel.Items[j].Text.ToLower() == itm1.Text.ToLower())
                        {
                            bAlready = true;
                            break;
                        }
                    }
                    if (!bAlready)
                    {
                        for (int k = 0; (k < itm1.SubItems.Count); k++)
                        {
                            ListViewItem li1 = new ListViewItem();
                            li1.Text = itm1.Text;
                            li1.Tag = itm1.Tag;
                            lstSel.Items.Add(li1);
                        }
                    }
                }
            }
            SetCount();
            this.RaiseAvailableDoubleClick();
        }

        /// <summary>
        /// Removes only the highlighted items in the selected list. Nothing goes back to the
        /// available list, which never lost them.
        /// </summary>
        private void RemoveSelections()
        {
            foreach (ListViewItem itm in lstSel.SelectedItems)
            {
                itm.Remove();
            }
            SetCount();
        }


        /// <summary>
        /// Clears the available list and rebuilds its single column with the width of lstAvl. The
        /// selected list is rebuilt only when mClearList is true.
        /// </summary>
        private void SetLists()
        {
            lstAvl.Items.Clear();
            lstAvl.Columns.Clear();
            lstAvl.Columns.Add(this.msFiles, this.lstAvl.Width, HorizontalAlignment.Left);
            if (mClearList)
            {
                lstSel.Items.Clear();
                lstSel.Columns.Clear();
                lstSel.Columns.Add(this.msFiles, this.lstAvl.Width, HorizontalAlignment.Left);
            }
        }

        #region  Button Actions
        /// <summary>
        /// Highlights every selected item and then removes the highlighted ones, which empties the
        /// list.
        /// </summary>
        private void btnselremoveall_Click(object sender, System.EventArgs e)
        {
            SelectDeselectall(true, false);
            this.RemoveSelections();
            this.RaiseSelectedDoubleClick();
        }

        /// <summary>
        /// Highlights every available item, copies them across, and then clears the highlight
        /// again.
        /// </summary>
        public void btnTrSelAll_Click(object sender, System.EventArgs e)
        {
            this.SelectDeselectall(true, true);
            this.AddToSel();
            this.SelectDeselectall(false, true);
        }

        private void btnSelRemoveHighlighted_Click(object sender, System.EventArgs e)
        {
            this.RemoveSelections();
            this.RaiseSelectedDoubleClick();
        }
        #endregion

        #region "------Setting gradient   "
        /// <summary>
        /// A bLstview of true works on the available list, false on the selected list; bselect is
        /// the highlight state given to every item.
        /// </summary>
        private void SelectDeselectall(bool bselect, bool bLstview)
        {
            int iCount;
            if (bLstview)
            {
                for (iCount = 0; (iCount < lstAvl.Items.Count); iCount++)
                {
                    lstAvl.Items[iCount].Selected = bselect;
                }
            }
            else
            {
                for (iCount = 0; (iCount < lstSel.Items.Count); iCount++)
                {
                    lstSel.Items[iCount].Selected = bselect;
                }
            }
        }

        private void set_RTL(Control oControl)
        {
            // Nothing changes unless DILanguage.IsRTL is true. In that case the splitter is
            // mirrored according to mbRTL, the other parts are mirrored regardless, and the four
            // button images are rotated 180 degrees in place.
            if (DILanguage.IsRTL)
            {
                Splitter1.Mirrored = mbRTL;
                Pnl_Main.Mirrored = true;
                lstAvl.Mirrored = true;
                lstSel.Mirrored = true;
                pnlAvlTop.Mirrored = true;
                pnlSelTop.Mirrored = true;

                Pnl_Main.RightToLeft = RightToLeft.Yes;
                lstAvl.RightToLeft = RightToLeft.Yes;
                lstSel.RightToLeft = RightToLeft.Yes;
                btnTrSelAll.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                btnAvlSelHighlighted.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                btnSelRemoveHighlighted.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                this.btnselremoveall.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }
        }


        private void Splitter1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws the splitter with the shared BARS gradient from CommonUtility.
            CommonUtility.SetControlGradientEffect((Splitter)sender, CommonUtility.GRAD_EffectFor.BARS, e);
        }

        private void btnAvlSelHighlighted_Click(object sender, System.EventArgs e)
        {
            this.AddToSel();
        }
        #endregion

        #region Create tables for DFID
        /// <summary>
        /// Makes sure the tables exist prior to veiwing the DB
        /// </summary>
        public void CreateTblsForDFID(string sFilename)
        {
            // Opens the given file as an MDB connection and builds queries for its default dataset
            // and that dataset's default language. The converter converts the file only when
            // IsValidDB(false) reports it as not valid.
            DIConnection DIConn = new DIConnection(DIServerType.MDB, string.Empty, string.Empty, sFilename, string.Empty, string.Empty);
            DIQueries qry = new DIQueries(DIConn.DIDataSetDefault(), DIConn.DILanguageCodeDefault(DIConn.DIDataSetDefault()));
            DI5SP2DBConverter di5sp2db = new DI5SP2DBConverter(DIConn, qry);

            // Only the check and the conversion are inside the try. Any exception there is
            // discarded, so AddToSel continues, while exceptions from the constructors above reach
            // the caller.
            try
            {
                if (!di5sp2db.IsValidDB(false))
                {
                    di5sp2db.DoConversion(false);
                }
            }
            catch
            { }
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. It docks pnlAvl left at 247 pixels and pnlSel to fill the
        /// rest beside the 3-pixel splitter, and wires the list, button, load, resize and paint
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DI_SelectionList));
            this.Pnl_Main = new RTLPanel();
            this.Splitter1 = new RTLSplitter();
            this.pnlSel = new RTLPanel();
            this.lstSel = new RTLListView();
            this.Panel6 = new RTLPanel();
            this.Panel5 = new RTLPanel();
            this.pnlSelTop = new RTLPanel();
            this.btnSelRemoveHighlighted = new DI5_HoverGradientButton();
            this.btnselremoveall = new DI5_HoverGradientButton();
            this.lblPanSel = new DI5_LabelPanel();
            this.pnlAvl = new RTLPanel();
            this.lstAvl = new RTLListView();
            this.pnlTreeGrad2 = new RTLPanel();
            this.pnlTreeGrad1 = new RTLPanel();
            this.pnlAvlTop = new RTLPanel();
            this.btnAvlSelHighlighted = new DI5_HoverGradientButton();
            this.btnTrSelAll = new DI5_HoverGradientButton();
            this.lblPanAvl = new DI5_LabelPanel();
            this.Pnl_Main.SuspendLayout();
            this.pnlSel.SuspendLayout();
            this.pnlSelTop.SuspendLayout();
            this.pnlAvl.SuspendLayout();
            this.pnlAvlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Main
            // 
            this.Pnl_Main.Controls.Add(this.Splitter1);
            this.Pnl_Main.Controls.Add(this.pnlSel);
            this.Pnl_Main.Controls.Add(this.pnlAvl);
            this.Pnl_Main.Dock = DockStyle.Fill;
            this.Pnl_Main.Location = new Point(0, 0);
            this.Pnl_Main.Name = "Pnl_Main";
            this.Pnl_Main.Size = new Size(520, 418);
            this.Pnl_Main.TabIndex = 29;
            // 
            // Splitter1
            // 
            this.Splitter1.BackColor = Color.LightGray;
            this.Splitter1.Location = new Point(247, 0);
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new Size(3, 418);
            this.Splitter1.TabIndex = 29;
            this.Splitter1.TabStop = false;
            this.Splitter1.Paint += new PaintEventHandler(this.Splitter1_Paint);
            // 
            // pnlSel
            // 
            this.pnlSel.BackColor = Color.WhiteSmoke;
            this.pnlSel.Controls.Add(this.lstSel);
            this.pnlSel.Controls.Add(this.Panel6);
            this.pnlSel.Controls.Add(this.Panel5);
            this.pnlSel.Controls.Add(this.pnlSelTop);
            this.pnlSel.Dock = DockStyle.Fill;
            this.pnlSel.Location = new Point(247, 0);
            this.pnlSel.Name = "pnlSel";
            this.pnlSel.Size = new Size(273, 418);
            this.pnlSel.TabIndex = 27;
            // 
            // lstSel
            // 
            this.lstSel.Activation = ItemActivation.OneClick;
            this.lstSel.AllowDrop = true;
            this.lstSel.AutoArrange = false;
            this.lstSel.BorderStyle = BorderStyle.None;
            this.lstSel.Cursor = Cursors.Hand;
            this.lstSel.Dock = DockStyle.Fill;
            this.lstSel.FullRowSelect = true;
            this.lstSel.HideSelection = false;
            this.lstSel.Location = new Point(0, 29);
            this.lstSel.Name = "lstSel";
            this.lstSel.Size = new Size(273, 389);
            this.lstSel.TabIndex = 27;
            this.lstSel.UseCompatibleStateImageBehavior = false;
            this.lstSel.View = View.Details;
            this.lstSel.DragEnter += new DragEventHandler(this.lstSel_DragEnter);
            this.lstSel.DragDrop += new DragEventHandler(this.lstSel_DragDrop);
            this.lstSel.DoubleClick += new EventHandler(this.lstSel_DoubleClick);
            // 
            // Panel6
            // 
            this.Panel6.BackColor = Color.DarkGray;
            this.Panel6.Dock = DockStyle.Top;
            this.Panel6.Location = new Point(0, 28);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new Size(273, 1);
            this.Panel6.TabIndex = 26;
            // 
            // Panel5
            // 
            this.Panel5.BackColor = Color.Gainsboro;
            this.Panel5.Dock = DockStyle.Top;
            this.Panel5.Location = new Point(0, 27);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new Size(273, 1);
            this.Panel5.TabIndex = 25;
            // 
            // pnlSelTop
            // 
            this.pnlSelTop.Controls.Add(this.btnSelRemoveHighlighted);
            this.pnlSelTop.Controls.Add(this.btnselremoveall);
            this.pnlSelTop.Controls.Add(this.lblPanSel);
            this.pnlSelTop.Dock = DockStyle.Top;
            this.pnlSelTop.Location = new Point(0, 0);
            this.pnlSelTop.Name = "pnlSelTop";
            this.pnlSelTop.Size = new Size(273, 27);
            this.pnlSelTop.TabIndex = 0;
            // 
            // btnSelRemoveHighlighted
            // 
            this.btnSelRemoveHighlighted.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSelRemoveHighlighted.BackColor = Color.Transparent;
            this.btnSelRemoveHighlighted.BackColor1 = Color.Transparent;
            this.btnSelRemoveHighlighted.BackColor2 = Color.Transparent;
            this.btnSelRemoveHighlighted.BorderHover = true;
            this.btnSelRemoveHighlighted.BorderHoverColor = Color.Gray;
            this.btnSelRemoveHighlighted.BorderNormalColor = Color.Transparent;
            this.btnSelRemoveHighlighted.BorderSelectedColor = Color.Gray;
            this.btnSelRemoveHighlighted.ClickColor1 = Color.Transparent;
            this.btnSelRemoveHighlighted.ClickColor2 = Color.Transparent;
            this.btnSelRemoveHighlighted.Cursor = Cursors.Hand;
            this.btnSelRemoveHighlighted.HoverColor1 = Color.Transparent;
            this.btnSelRemoveHighlighted.HoverColor2 = Color.FromArgb(224, 224, 224);
            this.btnSelRemoveHighlighted.Image = (Image)resources.GetObject("btnSelRemoveHighlighted.Image");
            this.btnSelRemoveHighlighted.ImageAlign = ContentAlignment.MiddleCenter;
            this.btnSelRemoveHighlighted.Location = new Point(220, 4);
            this.btnSelRemoveHighlighted.Name = "btnSelRemoveHighlighted";
            this.btnSelRemoveHighlighted.Size = new Size(20, 20);
            this.btnSelRemoveHighlighted.TabIndex = 42;
            this.btnSelRemoveHighlighted.Click += new EventHandler(this.btnSelRemoveHighlighted_Click);
            // 
            // btnselremoveall
            // 
            this.btnselremoveall.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnselremoveall.BackColor = Color.Transparent;
            this.btnselremoveall.BackColor1 = Color.Transparent;
            this.btnselremoveall.BackColor2 = Color.Transparent;
            this.btnselremoveall.BorderHover = true;
            this.btnselremoveall.BorderHoverColor = Color.Gray;
            this.btnselremoveall.BorderNormalColor = Color.Transparent;
            this.btnselremoveall.BorderSelectedColor = Color.Gray;
            this.btnselremoveall.ClickColor1 = Color.Transparent;
            this.btnselremoveall.ClickColor2 = Color.Transparent;
            this.btnselremoveall.Cursor = Cursors.Hand;
            this.btnselremoveall.HoverColor1 = Color.Transparent;
            this.btnselremoveall.HoverColor2 = Color.FromArgb(224, 224, 224);
            this.btnselremoveall.Image = (Image)resources.GetObject("btnselremoveall.Image");
            this.btnselremoveall.ImageAlign = ContentAlignment.MiddleCenter;
            this.btnselremoveall.Location = new Point(247, 4);
            this.btnselremoveall.Name = "btnselremoveall";
            this.btnselremoveall.Size = new Size(20, 20);
            this.btnselremoveall.TabIndex = 41;
            this.btnselremoveall.Click += new EventHandler(this.btnselremoveall_Click);
            // 
            // lblPanSel
            // 
            this.lblPanSel.Location = new Point(6, 4);
            this.lblPanSel.Name = "lblPanSel";
            this.lblPanSel.Size = new Size(129, 19);
            this.lblPanSel.TabIndex = 25;
            // 
            // pnlAvl
            // 
            this.pnlAvl.BackColor = Color.WhiteSmoke;
            this.pnlAvl.Controls.Add(this.lstAvl);
            this.pnlAvl.Controls.Add(this.pnlTreeGrad2);
            this.pnlAvl.Controls.Add(this.pnlTreeGrad1);
            this.pnlAvl.Controls.Add(this.pnlAvlTop);
            this.pnlAvl.Dock = DockStyle.Left;
            this.pnlAvl.Location = new Point(0, 0);
            this.pnlAvl.Name = "pnlAvl";
            this.pnlAvl.Size = new Size(247, 418);
            this.pnlAvl.TabIndex = 17;
            // 
            // lstAvl
            // 
            this.lstAvl.Activation = ItemActivation.OneClick;
            this.lstAvl.AutoArrange = false;
            this.lstAvl.BorderStyle = BorderStyle.None;
            this.lstAvl.Cursor = Cursors.Hand;
            this.lstAvl.Dock = DockStyle.Fill;
            this.lstAvl.FullRowSelect = true;
            this.lstAvl.HideSelection = false;
            this.lstAvl.Location = new Point(0, 29);
            this.lstAvl.Name = "lstAvl";
            this.lstAvl.Size = new Size(247, 389);
            this.lstAvl.TabIndex = 19;
            this.lstAvl.UseCompatibleStateImageBehavior = false;
            this.lstAvl.View = View.Details;
            this.lstAvl.DoubleClick += new EventHandler(this.lstAvl_DoubleClick);
            this.lstAvl.ColumnClick += new ColumnClickEventHandler(this.lstAvl_ColumnClick);
            this.lstAvl.ItemDrag += new ItemDragEventHandler(this.lstAvl_ItemDrag);
            this.lstAvl.Click += new EventHandler(this.lstAvl_Click);
            // 
            // pnlTreeGrad2
            // 
            this.pnlTreeGrad2.BackColor = Color.DarkGray;
            this.pnlTreeGrad2.Dock = DockStyle.Top;
            this.pnlTreeGrad2.Location = new Point(0, 28);
            this.pnlTreeGrad2.Name = "pnlTreeGrad2";
            this.pnlTreeGrad2.Size = new Size(247, 1);
            this.pnlTreeGrad2.TabIndex = 18;
            // 
            // pnlTreeGrad1
            // 
            this.pnlTreeGrad1.BackColor = Color.Gainsboro;
            this.pnlTreeGrad1.Dock = DockStyle.Top;
            this.pnlTreeGrad1.Location = new Point(0, 27);
            this.pnlTreeGrad1.Name = "pnlTreeGrad1";
            this.pnlTreeGrad1.Size = new Size(247, 1);
            this.pnlTreeGrad1.TabIndex = 17;
            // 
            // pnlAvlTop
            // 
            this.pnlAvlTop.Controls.Add(this.btnAvlSelHighlighted);
            this.pnlAvlTop.Controls.Add(this.btnTrSelAll);
            this.pnlAvlTop.Controls.Add(this.lblPanAvl);
            this.pnlAvlTop.Dock = DockStyle.Top;
            this.pnlAvlTop.Location = new Point(0, 0);
            this.pnlAvlTop.Name = "pnlAvlTop";
            this.pnlAvlTop.Size = new Size(247, 27);
            this.pnlAvlTop.TabIndex = 16;
            // 
            // btnAvlSelHighlighted
            // 
            this.btnAvlSelHighlighted.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAvlSelHighlighted.BackColor = Color.Transparent;
            this.btnAvlSelHighlighted.BackColor1 = Color.Transparent;
            this.btnAvlSelHighlighted.BackColor2 = Color.Transparent;
            this.btnAvlSelHighlighted.BorderHover = true;
            this.btnAvlSelHighlighted.BorderHoverColor = Color.Gray;
            this.btnAvlSelHighlighted.BorderNormalColor = Color.Transparent;
            this.btnAvlSelHighlighted.BorderSelectedColor = Color.Gray;
            this.btnAvlSelHighlighted.ClickColor1 = Color.Transparent;
            this.btnAvlSelHighlighted.ClickColor2 = Color.Transparent;
            this.btnAvlSelHighlighted.Cursor = Cursors.Hand;
            this.btnAvlSelHighlighted.HoverColor1 = Color.Transparent;
            this.btnAvlSelHighlighted.HoverColor2 = Color.FromArgb(224, 224, 224);
            this.btnAvlSelHighlighted.Image = (Image)resources.GetObject("btnAvlSelHighlighted.Image");
            this.btnAvlSelHighlighted.ImageAlign = ContentAlignment.MiddleCenter;
            this.btnAvlSelHighlighted.Location = new Point(222, 4);
            this.btnAvlSelHighlighted.Name = "btnAvlSelHighlighted";
            this.btnAvlSelHighlighted.Size = new Size(20, 20);
            this.btnAvlSelHighlighted.TabIndex = 43;
            this.btnAvlSelHighlighted.Click += new EventHandler(this.btnAvlSelHighlighted_Click);
            // 
            // btnTrSelAll
            // 
            this.btnTrSelAll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnTrSelAll.BackColor = Color.Transparent;
            this.btnTrSelAll.BackColor1 = Color.Transparent;
            this.btnTrSelAll.BackColor2 = Color.Transparent;
            this.btnTrSelAll.BorderHover = true;
            this.btnTrSelAll.BorderHoverColor = Color.Gray;
            this.btnTrSelAll.BorderNormalColor = Color.Transparent;
            this.btnTrSelAll.BorderSelectedColor = Color.Gray;
            this.btnTrSelAll.ClickColor1 = Color.Transparent;
            this.btnTrSelAll.ClickColor2 = Color.Transparent;
            this.btnTrSelAll.Cursor = Cursors.Hand;
            this.btnTrSelAll.HoverColor1 = Color.Transparent;
            this.btnTrSelAll.HoverColor2 = Color.FromArgb(224, 224, 224);
            this.btnTrSelAll.Image = (Image)resources.GetObject("btnTrSelAll.Image");
            this.btnTrSelAll.ImageAlign = ContentAlignment.MiddleCenter;
            this.btnTrSelAll.Location = new Point(196, 4);
            this.btnTrSelAll.Name = "btnTrSelAll";
            this.btnTrSelAll.Size = new Size(20, 20);
            this.btnTrSelAll.TabIndex = 41;
            this.btnTrSelAll.Click += new EventHandler(this.btnTrSelAll_Click);
            // 
            // lblPanAvl
            // 
            this.lblPanAvl.Location = new Point(6, 4);
            this.lblPanAvl.Name = "lblPanAvl";
            this.lblPanAvl.Size = new Size(129, 19);
            this.lblPanAvl.TabIndex = 26;
            // 
            // DI_SelectionList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Pnl_Main);
            this.Name = "DI_SelectionList";
            this.Size = new Size(520, 418);
            this.Load += new EventHandler(this.UserControl1_Load);
            this.Resize += new EventHandler(this.DI5_SelectionList_Resize);
            this.Pnl_Main.ResumeLayout(false);
            this.pnlSel.ResumeLayout(false);
            this.pnlSelTop.ResumeLayout(false);
            this.pnlAvl.ResumeLayout(false);
            this.pnlAvlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
