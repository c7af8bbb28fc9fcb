/*
 * Lets a user pair each row of a caller-supplied un-matched table with a row of the same element
 * kind read from the database. The pairs are kept in a dictionary keyed by the un-matched row's
 * tag value. The caller sets ElementType, ImportFileType, DIConnection, DIQueries, the language
 * file, the captions and UnMatchedElementTable, then calls DIElementMappingControl_Load. That call
 * chooses the display and tag columns, queries the available rows and fills the three panes. Apply
 * moves the selected un-matched row into the mapped list, and Remove moves it back. _Columns and
 * _TagValueColumnName, set at load, drive the lists, the row filters and the mapped texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using GaltaRio.Lib.DI_LibBAL.Import.DAImport.Common;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.Ado;
using GaltaRio.UC.Common;
using GaltaRio.UC.DI_UCTreeControl;
using GaltaRio.UC.DI_UCRTLControl;

namespace GaltaRio.UC.DI_UCElementMappingControl
{  
    /// <summary>
    /// The panes are stacked with the un-matched pane at the top, the available (Map To) pane in
    /// the middle and the mapped pane at the bottom, each with its own caption strip.
    /// </summary>
    public class DIElementMappingControl : UserControl
    {
        #region Events
        /// <summary>
        /// Raised with no arguments by btnApply_Click before anything is mapped. It fires as soon
        /// as an available item is selected, even if no un-matched item or combo entry turns out to
        /// be selected.
        /// </summary>
        public event MappingValueChangedDelegate MappingValueChanged;
        /// <summary>
        /// Raised with no arguments by btnRemove_Click after the selected pair is looked up and
        /// before its un-matched row is restored.
        /// </summary>
        public event MappingValueRemovedDelegate MappingValueRemoved; 
        #endregion

        #region Private Declarations

        //To hold the columns of respective elements to be displayed in Availabele and Un-Matched list
        private Dictionary<string, string> _Columns = new Dictionary<string, string>();
        //Holds field name to use as Tag value of list items
        private string _TagValueColumnName = string.Empty;
        //Holds data type of column name to use as Tag value of list items
        private System.Type _TagValueColumnType = typeof(string);
        //Holds caption for Map To column of mapped elements list
        private string MapToCation = string.Empty;
        //Holds caption for Un-Matched column 
        private string _UnMatchedColumnCaption = string.Empty;
        //Holds name of language manager file which is used to take language strings
        private string _XmlLanguageFileNameWPath = string.Empty;
        //Holds whether to show UI in RTL or Normal Orientation  
        private bool _RTL = false;
        /// <summary>
        /// Chosen at load from the number of _Columns entries: ListView for several columns,
        /// ComboBox for exactly one. FillUnMatchedPanel, UpdateRowsCount, the resize handler and
        /// both buttons branch on it.
        /// </summary>
        private UnmatchedControlType UnMatchedControlType;

        #endregion

        #region Private Variables
        /// <summary>
        /// Filled by the query that SetBasicProperties picks, or null if that query throws. It is
        /// shown in lstAvailable and searched by tag value when a pair is made.
        /// </summary>
        private DataTable _AvailableElementTable;
        private ElementMappingType _ElementType;
        private DIImportFileType _ImportFileType;
        /// <summary>
        /// Holds the caller's own table reference. Apply removes rows from it and Remove adds
        /// copies back, so the caller's table always holds the current un-matched set.
        /// </summary>
        private DataTable _UnMatchedElementTable;
        /// <summary>
        /// Keyed by the un-matched tag value as a string. Each value holds copies of the un-matched
        /// row and of the available row it was paired with.
        /// </summary>
        private Dictionary<string, MappedElementInfo> _MappedElements;
        /// <summary>
        /// Used to run the available-elements query, so it must be set before load.
        /// </summary>
        private DIConnection _DIConnection;
        /// <summary>
        /// Supplies the SQL text for each element type and must be set before load;
        /// SetBasicProperties calls members on it directly.
        /// </summary>
        private DIQueries _DIQueries;
        #endregion 

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private RTLPanel pnlAvailableBottom;
        private Button btnApply;
        private RTLPanel pnlUnMatched;
        private RTLPanel pnlMapped;
        private RTLPanel pnlMappedBottom;
        private Button btnRemove;
        private RTLPanel pnlAvailable;
        private RTLSplitter splitter2;
        private RTLListView lstAvailable;
        private RTLListView lstMapped;
        private RTLListView lstUnmatched;
        private Label lblMapped;
        private Label lblMapTo;
        private RTLPanel pnlMain;
        private RTLSplitter splitter1;
        private Label lblUnmatched;
        private RTLPanel pnlMappedTop;
        private RTLPanel pnlAvailableTop;
        private RTLPanel pnlUnmatchedTop;
        /// <summary>
        /// Used instead of lstUnmatched when only one column is displayed. It is bound to the
        /// un-matched table rather than filled item by item.
        /// </summary>
        private ComboBox CmbUnMatched;
        #endregion

        #region Constructor

        public DIElementMappingControl()
        {
            InitializeComponent();
            // Starts empty so Apply can add pairs even if the caller never assigns MappedElements.
            _MappedElements = new Dictionary<string, MappedElementInfo>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Places whichever un-matched control the load chose into pnlUnMatched, below its caption
        /// strip, and fills it. Neither control is parented in InitializeComponent, so this call is
        /// what makes one of them appear.
        /// </summary>
        private void FillUnMatchedPanel()
        {
            if (UnMatchedControlType == UnmatchedControlType.ListView)
            {
                pnlUnMatched.Controls.Add(this.lstUnmatched);

                // With the designer sizes, Left 6 and Width 704 - 14 = 690 match lstAvailable's
                // bounds. Top is 25 - 2 = 23 and Height is 146 - 25 = 121; pnlMappedTop's height
                // is borrowed for the spacing.
                this.lstUnmatched.Left = 6;
                this.lstUnmatched.Width = pnlUnMatched.Width - 14;
                this.lstUnmatched.Top = pnlMappedTop.Height - 2;
                this.lstUnmatched.Height = pnlUnMatched.Height - pnlMappedTop.Height;
                this.lstUnmatched.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                this.lstUnmatched.Visible = true;
                this.lstUnmatched.Items.Clear();

                ProcessListView(ref lstUnmatched, _UnMatchedElementTable);

                lstUnmatched.BringToFront();
            }
            else if (UnMatchedControlType == UnmatchedControlType.ComboBox)
            {
                pnlUnMatched.Controls.Add(this.CmbUnMatched);

                this.CmbUnMatched.Left = 6;
                this.CmbUnMatched.Width = pnlUnMatched.Width - 14;
                this.CmbUnMatched.Top = pnlMappedTop.Height - 2;
                this.CmbUnMatched.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                this.CmbUnMatched.Visible = true;

                // Shrinks the pane to the caption strip plus one combo row, for example 22 + 21 +
                // 2 = 45 with the designer sizes.
                this.pnlUnMatched.Height = pnlUnmatchedTop.Height + CmbUnMatched.Height + 2;

                ProcessComboBox(ref this.CmbUnMatched, ref this._UnMatchedElementTable);

                CmbUnMatched.BringToFront();

                // The pane height is now fixed to fit the combo, so the splitter above the
                // available pane is locked.
                splitter1.Enabled = false;
            }
        }

        /// <summary>
        /// Binds the table instead of copying it. A ComboBox bound to a DataTable shows the table's
        /// DefaultView, so the ascending sort on the tag column orders the entries. Later row
        /// removals and additions in the table then show up in the combo without refilling it.
        /// </summary>
        private void ProcessComboBox(ref ComboBox unMatchedCombo, ref DataTable unMatchedElements)
        {
            unMatchedElements.DefaultView.Sort = _TagValueColumnName + " ASC";

            unMatchedCombo.ValueMember = _TagValueColumnName;

            // Only the first key the dictionary enumerates becomes the display member; combo mode
            // is chosen only when _Columns holds exactly one entry.
            foreach (string sColKey in _Columns.Keys)
            {
                unMatchedCombo.DisplayMember = sColKey;

                break;
            }

            unMatchedCombo.DataSource = unMatchedElements;
        }

        /// <summary>
        /// Rebuilds the headers from the _Columns captions and adds one item per table row. The
        /// first key's value becomes the item text and the rest become subitems in the same order.
        /// For Area, the item text is Area_Name, with Area_ID and Area_Level as subitems.
        /// </summary>
        private void ProcessListView(ref RTLListView listView, DataTable elementTable)
        {
            listView.Columns.Clear();
            listView.Items.Clear();

            int nMaxColumns = 0;
            string sColKey;

            foreach (string colKey in _Columns.Keys)
            {
                sColKey = colKey;

                listView.Columns.Add(_Columns[sColKey]);

                nMaxColumns += 1;
            }

            foreach (DataRow elementRow in elementTable.Rows)
            {
                ListViewItem row = new ListViewItem();

                int nColCount = 0;

                foreach (string colKey in _Columns.Keys)
                {
                    sColKey = colKey;

                    if (nColCount == 0)
                    {
                        row.Text = elementRow[sColKey].ToString();
                    }
                    else
                    {
                        row.SubItems.Add(elementRow[sColKey].ToString());
                    }

                    nColCount += 1;
                }

                // The tag column need not be displayed; for IUS the tag is IUSNId, which is not
                // among the shown columns. Apply later uses this string to look the row up again.
                row.Tag = elementRow[_TagValueColumnName].ToString();

                listView.Items.Add(row);
            }
        }

        //Processing of MappedListView

        private void ProcessMappedListView()
        {
            // The mapped list always has two columns, the un-matched caption and the Map To
            // caption, whatever the element type. Clearing the items drops any pairs shown
            // earlier, so MappedElements must be assigned after load for earlier pairs to appear.
            this.lstMapped.Columns.Clear();
            this.lstMapped.Items.Clear();

            this.lstMapped.Columns.Add (_UnMatchedColumnCaption);
            this.lstMapped.Columns.Add(MapToCation);
        }

        //Function to add element to the dictionary of Mapped Elements

        private void AddMappedElement(string unMatchedTagValue)
        {
            // NewRow plus ItemArray builds detached rows with each table's schema and a copy of
            // the found row's values. The dictionary entry therefore does not rely on the
            // un-matched row that Apply removes afterwards.
            DataRow unMatched = _UnMatchedElementTable.NewRow();
            // The rows are found with Select on the tag column, the value wrapped in single quotes
            // after DICommon.RemoveQuotes, and the first match taken. The available side always
            // uses lstAvailable's first selected item, so a selection must exist. Dictionary.Add
            // throws if the un-matched tag value is already a key.
            DataRow available = _AvailableElementTable.NewRow();

            //Getting selected unMatchedRow values
            unMatched.ItemArray = _UnMatchedElementTable.Select(_TagValueColumnName + " = '" + DICommon.RemoveQuotes(unMatchedTagValue) + "'")[0].ItemArray;

            //Getting matchedRow values
            available.ItemArray = _AvailableElementTable.Select(_TagValueColumnName + " = '" + DICommon.RemoveQuotes(lstAvailable.SelectedItems[0].Tag.ToString()) + "'")[0].ItemArray;
           
            //Adding selected and matched rows to the dictionary
            MappedElements.Add(unMatchedTagValue, new MappedElementInfo(unMatched, available));

            //Adding to List View
            AddMappedElementInListView(unMatchedTagValue);
        

        }

        //Function to add mapped element in lstMapped
        private void AddMappedElementInListView(string unMatchedTagValue)
        {
            // Both texts join the values of every _Columns key with " / ", for example "Births /
            // Number / Total" for a three-column IUS row. The un-matched row gives the item text
            // and the available row gives the subitem. The row is read through MappedElements, so
            // the entry must already exist.
            ListViewItem item = new ListViewItem();
            // The tag keeps the dictionary key, so Remove can find the entry from the selected
            // item.
            item.Tag = unMatchedTagValue;
            string colKey;

            foreach (string colTemp in _Columns.Keys)
            {
                colKey = colTemp;

                if (item.Text.Length == 0)
                {
                    item.Text = MappedElements[unMatchedTagValue].UnMatchedRow[colKey].ToString();
                }
                else
                {
                    item.Text = item.Text + " / " + MappedElements[unMatchedTagValue].UnMatchedRow[colKey].ToString();
                }
            }

            string sMappedTo = string.Empty;

            foreach (string colTemp in _Columns.Keys)
            {
                colKey = colTemp;

                if (sMappedTo.Length == 0)
                {
                    sMappedTo = MappedElements[unMatchedTagValue].MatchedRow[colKey].ToString();
                }
                else
                {
                    sMappedTo = sMappedTo + " / " + MappedElements[unMatchedTagValue].MatchedRow[colKey].ToString();
                }
            }

            item.SubItems.Add(sMappedTo);

            this.lstMapped.Items.Add(item);
        }

        //Function to remove the selected elements from the dictionary of mapped elements

        private void RemoveMappedElement(string unmatchedtTagValue)
        {
            // The list item removed is the current selection, not a search by key. btnRemove_Click
            // reads the key from that same selected item, which keeps the two in step.
            MappedElements.Remove(unmatchedtTagValue);
 
            this.lstMapped.Items.RemoveAt(lstMapped.SelectedItems[0].Index );
        }

        //Function to insert row back into ListView whenever it is removed from dictionary of mapped element

        private void InsertRowBackIntoListView(ref RTLListView listView, DataRow dRow, string tagValue)
        {
            // Builds the item the same way ProcessListView does, so a restored row looks like the
            // original. It is inserted at index 0, so returned rows show at the top rather than in
            // their former place.
            ListViewItem LVItem = new ListViewItem();
            LVItem.Tag=tagValue;

            int i=0;
            foreach (string colKey in _Columns.Keys)
            {
                if (i == 0)
                {
                    LVItem.Text = dRow[colKey].ToString();
                }
                else
                {
                    LVItem.SubItems.Add(dRow[colKey].ToString());
                }

                i+=1;
            }

            listView.Items.Insert(0, LVItem);
        }

        private void SetToolTip()
        {
            // The texts come from DILanguage keys, so the language file must have been opened
            // through XmlLanguageFileNameWPath first.
            ToolTip toolTip = new ToolTip();

            toolTip.SetToolTip(this.btnApply, DILanguage.GetLanguageString("APPLY"));
            toolTip.SetToolTip(this.btnRemove, DILanguage.GetLanguageString("REMOVE"));
        }

        private void UpdateRowsCount()
        {
            // Appends the item counts to the captions, for example "Map To (12)". In combo mode,
            // Items.Count counts the bound rows of the un-matched table.
            this.lblMapTo.Text = MapToCation + " (" + this.lstAvailable.Items.Count.ToString() + ")";

            if (UnMatchedControlType == UnmatchedControlType.ListView)
            {
                this.lblUnmatched.Text = _UnMatchedColumnCaption + " (" + this.lstUnmatched.Items.Count + ")";
            }
            else if (UnMatchedControlType == UnmatchedControlType.ComboBox)
            {
                this.lblUnmatched.Text = _UnMatchedColumnCaption + " (" + this.CmbUnMatched.Items.Count + ")";
            }

            // The mapped list has no columns until ProcessMappedListView has run, so the header
            // text is only updated after load.
            if (lstMapped.Columns.Count > 0)
                lstMapped.Columns[0].Text = _UnMatchedColumnCaption + " (" + this.lstMapped.Items.Count + ")";               
        }

        private void ResizeListViewColumnWidth(ref RTLListView listView)
        {
            // Splits the control's width evenly over the columns, leaving room for a vertical
            // scroll bar when the list can scroll. For a width of 704, three columns and a
            // 17-pixel scroll bar, each column is (704 - 17) / 3 = 229.
            for (int i = 0; i < listView.Columns.Count; i++)
            {
                if (listView.Scrollable)
                {
                    listView.Columns[i].Width = (this.Width - SystemInformation.VerticalScrollBarWidth) / listView.Columns.Count;
                }
                else
                {
                    listView.Columns[i].Width = this.Width / listView.Columns.Count;
                }
            }
        }

        private void DIElementMappingControl_Resize(object sender, EventArgs e)
        {
            // In combo mode lstUnmatched is never placed or filled, so only the two shown lists
            // are resized. Load also calls this handler directly with null arguments.
            if (UnMatchedControlType == UnmatchedControlType.ListView)
            {
                ResizeListViewColumnWidth(ref lstUnmatched);
            }
            
            ResizeListViewColumnWidth(ref lstAvailable);
            ResizeListViewColumnWidth(ref lstMapped);           
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The cast assumes the handler is attached only to RTLListView controls, as it is in
            // InitializeComponent.
            RTLListView lvTemp = (RTLListView)sender;

            // Toggles the order; a list whose Sorting is None or Ascending becomes Descending. The
            // sorter gets the new order and the clicked column index.
            if (lvTemp.Sorting == SortOrder.Descending)
            {
                lvTemp.Sorting = SortOrder.Ascending;
            }
            else
            {
                lvTemp.Sorting = SortOrder.Descending;
            }

            lvTemp.ListViewItemSorter = new ColumnSorter(lvTemp.Sorting, e.Column);

            lvTemp.Sort();
        }

        #endregion       

        #region Public Methods

        //To set the element type and importFileType to Display associated Columns in List View
        private void SetBasicProperties(ElementMappingType mappingType, DIImportFileType importFileType)
        {
            // Picks the display columns (_Columns: field name to caption), the tag column and the
            // query for the chosen element type and import file type. The available table is then
            // loaded with that query.
            string sqlQuery = string.Empty;

            // Reset so that loading again with another type starts clean. The tag type goes back
            // to string because only IUS switches it to int.
            _Columns.Clear();
            _TagValueColumnType = typeof(string);
            
            // An element type not listed below leaves _Columns and sqlQuery empty, so load stops
            // right after this call.
            switch (mappingType)
            {
                case ElementMappingType.Indicator:

                    switch (importFileType)
                    {
                        // Database files show the name and key by GId, SDMX files show and key by
                        // GId, and spreadsheets and any other file type show and key by name. Unit
                        // and Subgroup_Val follow the same pattern.
                        case DIImportFileType.Database:
                            _Columns.Add("Indicator_Name", "Indicator");
                            _TagValueColumnName = "Indicator_GId";
                            break;
                        case DIImportFileType.SDMX:
                            _Columns.Add("Indicator_GId", "Indicator");
                            _TagValueColumnName = "Indicator_GId";
                            break;
                        case DIImportFileType.DataEntrySpreasheet:
                        default:
                            _Columns.Add("Indicator_Name", "Indicator");
                            _TagValueColumnName = "Indicator_Name";
                            break;
                    }


                    sqlQuery = _DIQueries.Indicators.GetIndicator(FilterFieldType.None, string.Empty, FieldSelection.Heavy);

                    break;

                case ElementMappingType.Unit:

                    switch (importFileType)
                    {
                        case DIImportFileType.Database:
                            _Columns.Add("Unit_Name", "Unit");
                            _TagValueColumnName = "Unit_GId";
                            break;
                        case DIImportFileType.SDMX:
                            _Columns.Add("Unit_GId", "Unit");
                            _TagValueColumnName = "Unit_GId";
                            break;
                        case DIImportFileType.DataEntrySpreasheet:
                        default:
                            _Columns.Add("Unit_Name", "Unit");
                            _TagValueColumnName = "Unit_Name";
                            break;
                    }

                    sqlQuery = _DIQueries.Unit.GetUnit(FilterFieldType.None, string.Empty);

                    break;

                case ElementMappingType.Subgroup_Val:

                    switch (importFileType)
                    {
                        case DIImportFileType.Database:
                            _Columns.Add("Subgroup_Val", "SubGroup");
                            _TagValueColumnName = "Subgroup_Val_GId";
                            break;
                        case DIImportFileType.SDMX:
                            _Columns.Add("Subgroup_Val_GId", "SubGroup");
                            _TagValueColumnName = "Subgroup_Val_GId";
                            break;
                        case DIImportFileType.DataEntrySpreasheet:
                        default:
                            _Columns.Add("Subgroup_Val", "SubGroup");
                            _TagValueColumnName = "Subgroup_Val";
                            break;
                     }  
                        
                  
                    sqlQuery = _DIQueries.Subgroup.GetSubgroupVals(FilterFieldType.None, string.Empty);

                    break;

                case ElementMappingType.IUS:

                    if (importFileType == DIImportFileType.SDMX)
                    {
                        _Columns.Add("Indicator_GId", "Indicator");
                        _Columns.Add("Unit_GId", "Unit");
                        _Columns.Add("Subgroup_Val_GId", "SubGroup");                        
                    }
                    else
                    {
                        _Columns.Add("Indicator_Name", "Indicator");
                        _Columns.Add("Unit_Name", "Unit");
                        _Columns.Add("Subgroup_Val", "SubGroup");
                    }

                    // IUS keys by the integer IUSNId, which makes Apply build an unquoted filter
                    // for it. Its three columns put the un-matched side into list mode.
                    _TagValueColumnName = "IUSNId";
                    _TagValueColumnType = typeof(int);

                    sqlQuery = _DIQueries.IUS.GetIUS(FilterFieldType.None, string.Empty, FieldSelection.Heavy);

                    break;

                case ElementMappingType.Area:

                    // Area always shows three columns and keys by Area_ID, whatever the file type.
                    _Columns.Add("Area_Name", "Area Name");
                    _Columns.Add("Area_ID", "Area ID");
                    _Columns.Add("Area_Level", "Level");                    
                    
                    switch (importFileType)
                    {
                        case DIImportFileType.Database:
                            _TagValueColumnName = "Area_ID";
                            break;
                        case DIImportFileType.SDMX:
                            _TagValueColumnName = "Area_ID";
                            break;
                        case DIImportFileType.DataEntrySpreasheet:
                        default:
                            _TagValueColumnName = "Area_ID";
                            break;
                    }
                                       
                    sqlQuery = _DIQueries.Area.GetArea(FilterFieldType.None, string.Empty);
                    
                    break;
            }

            //Getting Available Elements Table
            _AvailableElementTable = GetAvailableElementsTable(sqlQuery);
        }   

        //To get available elements table
        private DataTable GetAvailableElementsTable(string sqlQuery)
        {
            // Returns null when ExecuteDataTable throws, because the exception is caught here and
            // not passed on.
            DataTable availableElements = null;

            try
            {
                availableElements = DIConnection.ExecuteDataTable(sqlQuery);
            }
            catch (Exception)
            {
            }

            return availableElements;
        }

        private void SetToRTL()
        {                
            // Hands the flag to pnlMain at once, so changing RTL after load takes effect
            // immediately.
            pnlMain.Mirrored = _RTL;
        } 

        /// <summary>
        /// Loads available, un-matched and mapped elements into the control
        /// </summary>
        public void DIElementMappingControl_Load()
        {
            // Must run first, since every later step reads _Columns and the tag column it sets.
            SetBasicProperties(_ElementType, _ImportFileType);

            if (_Columns.Count != 0)
            {
                // Several display columns get a list view and exactly one gets a combo box.
                if (_Columns.Count > 1)
                {
                    UnMatchedControlType = UnmatchedControlType.ListView;
                }
                else if (_Columns.Count == 1)
                {
                    UnMatchedControlType = UnmatchedControlType.ComboBox;
                }

                FillUnMatchedPanel();

                // The available list is filled only when there is something left to map; otherwise
                // it is emptied, and the whole control is disabled further down.
                if (UnMatchedElementTable.Rows.Count > 0)
                {
                    ProcessListView(ref lstAvailable, _AvailableElementTable);
                }
                else
                {
                    lstAvailable.Items.Clear();
                }

                ProcessMappedListView();

                // Called here so the column widths fit the columns just created.
                DIElementMappingControl_Resize(this, null);

                UpdateRowsCount();

                SetToolTip();

                if (UnMatchedElementTable.Rows.Count == 0)
                {
                    this.Enabled = false;
                }
                else
                {
                    this.Enabled = true;
                }
            }
        }
        #endregion       

        #region Event Handler

        //Apply opertion - To faciliate the mapping process of matched elements
        private void btnApply_Click(object sender, EventArgs e)
        {
            string matchedRowFilter = string.Empty;

            // Nothing happens, not even the event, unless an available item is selected.
            if (lstAvailable.SelectedItems.Count > 0)
            {
                if (MappingValueChanged != null)
                {
                    MappingValueChanged();
                }

                if (UnMatchedControlType == UnmatchedControlType.ListView)
                {
                    if (lstUnmatched.SelectedItems.Count > 0)
                    {
                        // Must run before the row is removed below, because AddMappedElement looks
                        // the un-matched row up in the table.
                        AddMappedElement(lstUnmatched.SelectedItems[0].Tag.ToString());

                        // The quoting follows the tag type: an IUS tag of 17 gives "IUSNId =17",
                        // and a name tag gives "Unit_Name ='Number'". The first row the filter
                        // matches is removed.
                        if (_TagValueColumnType == typeof(Int32))
                        {
                            matchedRowFilter = _TagValueColumnName + " =" + lstUnmatched.SelectedItems[0].Tag.ToString();
                        }
                        else if (_TagValueColumnType == typeof(string))
                        {
                            matchedRowFilter = _TagValueColumnName + " ='" + DICommon.RemoveQuotes(lstUnmatched.SelectedItems[0].Tag.ToString()) + "'";
                        }                        

                        _UnMatchedElementTable.Rows.Remove(_UnMatchedElementTable.Select(matchedRowFilter)[0]);
                        // The selection is still in place here, so it identifies the item to drop.
                        lstUnmatched.Items.RemoveAt(lstUnmatched.SelectedItems[0].Index);
                    }
                }
                else if (UnMatchedControlType == UnmatchedControlType.ComboBox)
                {
                    if(CmbUnMatched.SelectedItem != null)
                    {
                        // Items of a bound combo are DataRowView objects. Removing the underlying
                        // row from the bound table also removes the entry from the combo.
                        DataRowView rowV =  (DataRowView)(CmbUnMatched.SelectedItem);

                        AddMappedElement(rowV.Row[_TagValueColumnName].ToString());
                       
                        _UnMatchedElementTable.Rows.Remove(rowV.Row);                        
                    }
                        
                }
               
                // The chosen available item stays in lstAvailable, so one available element can be
                // paired with several un-matched rows.
                UpdateRowsCount();
            }
        }

        //Remove operation - To faciliate removal of mapped elements 
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // A row with the un-matched table's schema that receives a copy of the stored
            // un-matched values.
            DataRow dRow = _UnMatchedElementTable.NewRow();

            if (lstMapped.SelectedItems.Count > 0)
            {
                string unmatchedRowKey = lstMapped.SelectedItems[0].Tag.ToString();

                // The key comes from the tag that AddMappedElementInListView set. The indexer
                // throws if the key is missing from the dictionary.
                MappedElementInfo mapElement = MappedElements[unmatchedRowKey];

                if (MappingValueRemoved != null)
                {
                    MappingValueRemoved();
                }

                // In combo mode, adding the row to the bound table brings the entry back. In list
                // mode, the item is also inserted at the top of lstUnmatched.
                if (UnMatchedControlType == UnmatchedControlType.ComboBox)
                {
                    dRow.ItemArray = mapElement.UnMatchedRow.ItemArray;
                    _UnMatchedElementTable.Rows.Add(dRow);
                }
                else if (UnMatchedControlType == UnmatchedControlType.ListView)
                {                    
                    InsertRowBackIntoListView(ref lstUnmatched, mapElement.UnMatchedRow, mapElement.UnMatchedRow[_TagValueColumnName].ToString());

                    dRow.ItemArray = mapElement.UnMatchedRow.ItemArray;
                    _UnMatchedElementTable.Rows.Add(dRow);
                }

                // Runs last because it removes the selected mapped item that the key was read
                // from.
                RemoveMappedElement(unmatchedRowKey);                

                UpdateRowsCount();
            }
        }
       
        #endregion

        #region Public Properties

        /// <summary>
        /// Sets element type to be mapped
        /// </summary>
        public ElementMappingType ElementType
        {
            set
            {
                _ElementType = value;
            }
            get
            {
                return _ElementType;
            }
        }

        /// <summary>
        /// Sets import file type
        /// </summary>
        public DIImportFileType ImportFileType
        {
            set
            {
                _ImportFileType = value;
            }
            get
            {
                return _ImportFileType;
            }
        }

        /// <summary>
        /// Sets un-matched elemnt table
        /// </summary>
        public DataTable UnMatchedElementTable
        {
            set
            {
                // Stores the caller's reference, so Apply and Remove edit that table in place. Set
                // it before load.
                if (UnMatchedElementTable != null)
                {
                    _UnMatchedElementTable = value;
                }
                else
                {
                    _UnMatchedElementTable = value;
                }
            }
            get
            {
                return _UnMatchedElementTable;
            }
        }

        /// <summary>
        /// Sets mapped elements
        /// </summary>
        public Dictionary<string, MappedElementInfo> MappedElements
        {
            set
            {
                // Replaces the dictionary and rebuilds lstMapped from it. Each entry's rows must
                // contain the current _Columns keys, and load clears lstMapped, so assign this
                // after load.
                _MappedElements = value;

                //Cleared all items from mapped lst
                lstMapped.Items.Clear();

                //Added back, mapped elements from previous mapping
                foreach (string unmatchedTagValue in MappedElements.Keys)
                {
                    AddMappedElementInListView(unmatchedTagValue);
                }

                UpdateRowsCount();
            }
            get
            {
                return _MappedElements;
            }
        }

        /// <summary>
        /// Caption for Un-Matched column
        /// </summary>
        public string UnMatchedColumnCaption
        {
            set
            {
                _UnMatchedColumnCaption = value;
            }
            get
            {
                return _UnMatchedColumnCaption;
            }
        }

        /// <summary>
        /// Sets full name with path of language manager file to get language strings
        /// </summary>
        public string XmlLanguageFileNameWPath
        {
            set
            {
                // Opens the file and reads the Map To caption once. The caption is used by
                // ProcessMappedListView and UpdateRowsCount, so set this before load.
                _XmlLanguageFileNameWPath = value;

                //To open language manager file and get languages strings
                DILanguage.Open(_XmlLanguageFileNameWPath);

                MapToCation = DILanguage.GetLanguageString("MAP_TO");

                SetToolTip();
            }
        }

        /// <summary>
        /// Sets DIConnection to be used while execution of SQL queries over respective database
        /// </summary>
        public DIConnection DIConnection
        {
            set { _DIConnection = value; }
            get { return _DIConnection; }
        }

        /// <summary>
        /// Sets DIQueries class to be used to get SQL queries
        /// </summary>
        public DIQueries DIQueries
        {
            set
            {
                _DIQueries = value;
            }
            get
            {
                return _DIQueries;
            }
        }

        /// <summary>
        /// Sets RTL orientation
        /// </summary>
        public bool RTL
        {
            set
            {
                _RTL = value;

                SetToRTL();
            }
        }

        #endregion

        #region Public Methods

        public void UpdateMappedElement(string unmatchedElementKeyString, string availableElementKeyString)
        {

        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inside pnlMain, docking is resolved from the last-added control back. pnlMapped takes
        /// the bottom, splitter2 sits above it, pnlUnMatched takes the top with splitter1 under it,
        /// and pnlAvailable fills the rest. lstUnmatched and CmbUnMatched are created hidden and
        /// without a parent; FillUnMatchedPanel places one of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAvailableBottom = new RTLPanel();
            this.btnApply = new Button();
            this.pnlUnMatched = new RTLPanel();
            this.pnlUnmatchedTop = new RTLPanel();
            this.lblUnmatched = new Label();
            this.pnlMapped = new RTLPanel();
            this.lstMapped = new RTLListView();
            this.pnlMappedTop = new RTLPanel();
            this.lblMapped = new Label();
            this.pnlMappedBottom = new RTLPanel();
            this.btnRemove = new Button();
            this.pnlAvailable = new RTLPanel();
            this.lstAvailable = new RTLListView();
            this.pnlAvailableTop = new RTLPanel();
            this.lblMapTo = new Label();
            this.splitter2 = new RTLSplitter();
            this.pnlMain = new RTLPanel();
            this.splitter1 = new RTLSplitter();
            this.lstUnmatched = new RTLListView();
            this.CmbUnMatched = new ComboBox();
            this.pnlAvailableBottom.SuspendLayout();
            this.pnlUnMatched.SuspendLayout();
            this.pnlUnmatchedTop.SuspendLayout();
            this.pnlMapped.SuspendLayout();
            this.pnlMappedTop.SuspendLayout();
            this.pnlMappedBottom.SuspendLayout();
            this.pnlAvailable.SuspendLayout();
            this.pnlAvailableTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAvailableBottom
            // 
            this.pnlAvailableBottom.Controls.Add(this.btnApply);
            this.pnlAvailableBottom.Dock = DockStyle.Bottom;
            this.pnlAvailableBottom.Location = new Point(0, 144);
            this.pnlAvailableBottom.Name = "pnlAvailableBottom";
            this.pnlAvailableBottom.Size = new Size(704, 31);
            this.pnlAvailableBottom.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.FlatStyle = FlatStyle.System;
            this.btnApply.Location = new Point(623, 6);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(73, 21);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // pnlUnMatched
            // 
            this.pnlUnMatched.BackColor = SystemColors.Window;
            this.pnlUnMatched.Controls.Add(this.pnlUnmatchedTop);
            this.pnlUnMatched.Dock = DockStyle.Top;
            this.pnlUnMatched.Location = new Point(0, 0);
            this.pnlUnMatched.Name = "pnlUnMatched";
            this.pnlUnMatched.Size = new Size(704, 146);
            this.pnlUnMatched.TabIndex = 14;
            // 
            // pnlUnmatchedTop
            // 
            this.pnlUnmatchedTop.Controls.Add(this.lblUnmatched);
            this.pnlUnmatchedTop.Dock = DockStyle.Top;
            this.pnlUnmatchedTop.Location = new Point(0, 0);
            this.pnlUnmatchedTop.Name = "pnlUnmatchedTop";
            this.pnlUnmatchedTop.Size = new Size(704, 22);
            this.pnlUnmatchedTop.TabIndex = 1;
            // 
            // lblUnmatched
            // 
            this.lblUnmatched.AutoSize = true;
            this.lblUnmatched.FlatStyle = FlatStyle.System;
            this.lblUnmatched.ForeColor = SystemColors.ControlText;
            this.lblUnmatched.Location = new Point(9, 4);
            this.lblUnmatched.Name = "lblUnmatched";
            this.lblUnmatched.Size = new Size(66, 13);
            this.lblUnmatched.TabIndex = 1;
            this.lblUnmatched.Text = "Un-Matched";
            // 
            // pnlMapped
            // 
            this.pnlMapped.Controls.Add(this.lstMapped);
            this.pnlMapped.Controls.Add(this.pnlMappedTop);
            this.pnlMapped.Controls.Add(this.pnlMappedBottom);
            this.pnlMapped.Dock = DockStyle.Bottom;
            this.pnlMapped.Location = new Point(0, 329);
            this.pnlMapped.Name = "pnlMapped";
            this.pnlMapped.Size = new Size(704, 165);
            this.pnlMapped.TabIndex = 12;
            // 
            // lstMapped
            // 
            this.lstMapped.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstMapped.FullRowSelect = true;
            this.lstMapped.HideSelection = false;
            this.lstMapped.Location = new Point(6, 25);
            this.lstMapped.MultiSelect = false;
            this.lstMapped.Name = "lstMapped";
            this.lstMapped.Size = new Size(690, 108);
            this.lstMapped.TabIndex = 7;
            this.lstMapped.UseCompatibleStateImageBehavior = false;
            this.lstMapped.View = View.Details;
            this.lstMapped.ColumnClick += new ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // pnlMappedTop
            // 
            this.pnlMappedTop.Controls.Add(this.lblMapped);
            this.pnlMappedTop.Dock = DockStyle.Top;
            this.pnlMappedTop.Location = new Point(0, 0);
            this.pnlMappedTop.Name = "pnlMappedTop";
            this.pnlMappedTop.Size = new Size(704, 25);
            this.pnlMappedTop.TabIndex = 3;
            // 
            // lblMapped
            // 
            this.lblMapped.AutoSize = true;
            this.lblMapped.FlatStyle = FlatStyle.System;
            this.lblMapped.Location = new Point(9, 6);
            this.lblMapped.Name = "lblMapped";
            this.lblMapped.Size = new Size(46, 13);
            this.lblMapped.TabIndex = 6;
            this.lblMapped.Text = "Mapped";
            // 
            // pnlMappedBottom
            // 
            this.pnlMappedBottom.Controls.Add(this.btnRemove);
            this.pnlMappedBottom.Dock = DockStyle.Bottom;
            this.pnlMappedBottom.Location = new Point(0, 133);
            this.pnlMappedBottom.Name = "pnlMappedBottom";
            this.pnlMappedBottom.Size = new Size(704, 32);
            this.pnlMappedBottom.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRemove.FlatStyle = FlatStyle.System;
            this.btnRemove.Location = new Point(624, 7);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(73, 21);
            this.btnRemove.TabIndex = 8;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            // 
            // pnlAvailable
            // 
            this.pnlAvailable.Controls.Add(this.lstAvailable);
            this.pnlAvailable.Controls.Add(this.pnlAvailableTop);
            this.pnlAvailable.Controls.Add(this.pnlAvailableBottom);
            this.pnlAvailable.Dock = DockStyle.Fill;
            this.pnlAvailable.Location = new Point(0, 150);
            this.pnlAvailable.Name = "pnlAvailable";
            this.pnlAvailable.Size = new Size(704, 175);
            this.pnlAvailable.TabIndex = 11;
            // 
            // lstAvailable
            // 
            this.lstAvailable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstAvailable.FullRowSelect = true;
            this.lstAvailable.HideSelection = false;
            this.lstAvailable.Location = new Point(6, 23);
            this.lstAvailable.MultiSelect = false;
            this.lstAvailable.Name = "lstAvailable";
            this.lstAvailable.Size = new Size(690, 121);
            this.lstAvailable.TabIndex = 4;
            this.lstAvailable.UseCompatibleStateImageBehavior = false;
            this.lstAvailable.View = View.Details;
            this.lstAvailable.ColumnClick += new ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // pnlAvailableTop
            // 
            this.pnlAvailableTop.Controls.Add(this.lblMapTo);
            this.pnlAvailableTop.Dock = DockStyle.Top;
            this.pnlAvailableTop.Location = new Point(0, 0);
            this.pnlAvailableTop.Name = "pnlAvailableTop";
            this.pnlAvailableTop.Size = new Size(704, 23);
            this.pnlAvailableTop.TabIndex = 3;
            // 
            // lblMapTo
            // 
            this.lblMapTo.AutoSize = true;
            this.lblMapTo.FlatStyle = FlatStyle.System;
            this.lblMapTo.Location = new Point(9, 5);
            this.lblMapTo.Name = "lblMapTo";
            this.lblMapTo.Size = new Size(44, 13);
            this.lblMapTo.TabIndex = 3;
            this.lblMapTo.Text = "Map To";
            // 
            // splitter2
            // 
            this.splitter2.BackColor = this.BackColor;
            this.splitter2.Dock = DockStyle.Bottom;
            this.splitter2.Location = new Point(0, 325);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new Size(704, 4);
            this.splitter2.TabIndex = 15;
            this.splitter2.TabStop = false;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = SystemColors.Window;
            this.pnlMain.Controls.Add(this.pnlAvailable);
            this.pnlMain.Controls.Add(this.splitter1);
            this.pnlMain.Controls.Add(this.pnlUnMatched);
            this.pnlMain.Controls.Add(this.splitter2);
            this.pnlMain.Controls.Add(this.pnlMapped);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(704, 494);
            this.pnlMain.TabIndex = 16;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = this.BackColor;
            this.splitter1.Dock = DockStyle.Top;
            this.splitter1.Location = new Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(704, 4);
            this.splitter1.TabIndex = 16;
            this.splitter1.TabStop = false;
            // 
            // lstUnmatched
            // 
            this.lstUnmatched.FullRowSelect = true;
            this.lstUnmatched.HideSelection = false;
            this.lstUnmatched.Location = new Point(0, 0);
            this.lstUnmatched.MultiSelect = false;
            this.lstUnmatched.Name = "lstUnmatched";
            this.lstUnmatched.Size = new Size(662, 224);
            this.lstUnmatched.TabIndex = 1;
            this.lstUnmatched.UseCompatibleStateImageBehavior = false;
            this.lstUnmatched.View = View.Details;
            this.lstUnmatched.Visible = false;
            this.lstUnmatched.ColumnClick += new ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // CmbUnMatched
            // 
            this.CmbUnMatched.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbUnMatched.Location = new Point(0, 0);
            this.CmbUnMatched.Name = "CmbUnMatched";
            this.CmbUnMatched.Size = new Size(668, 21);
            this.CmbUnMatched.TabIndex = 2;
            this.CmbUnMatched.Visible = false;
            // 
            // DIElementMappingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "DIElementMappingControl";
            this.Size = new Size(704, 494);
            this.Resize += new EventHandler(this.DIElementMappingControl_Resize);
            this.pnlAvailableBottom.ResumeLayout(false);
            this.pnlUnMatched.ResumeLayout(false);
            this.pnlUnmatchedTop.ResumeLayout(false);
            this.pnlUnmatchedTop.PerformLayout();
            this.pnlMapped.ResumeLayout(false);
            this.pnlMappedTop.ResumeLayout(false);
            this.pnlMappedTop.PerformLayout();
            this.pnlMappedBottom.ResumeLayout(false);
            this.pnlAvailable.ResumeLayout(false);
            this.pnlAvailableTop.ResumeLayout(false);
            this.pnlAvailableTop.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
  
    }
}
