/*
 * Shows a modal dialog for managing subgroup values. The top list shows dimension values with
 * their type, and the bottom list shows existing subgroup values. ShowDialog has to set the
 * connection and queries before the form loads, because Load and every button handler query the
 * database through them. When Add is pressed, GetSelectedSubgroups groups the checked dimensions
 * by type order and crosses the groups into comma-joined NId combinations. Each combination
 * becomes subgroup value text plus one relation row per NId. Edit switches the form into edit mode
 * so that Add updates instead of inserting, and ReloadSubGroup notifies listeners after saves and
 * deletes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Controls.LookInWindowBAL;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCRTLControl;
using GaltaRio.UC.Common;

namespace GaltaRio.UC.DI_UCIUS
{
    /// <summary>
    /// Form to add, edit and delete Subgroup Val.
    /// </summary>
    public class SubgroupVal : Form
    {
        #region Private Variables
        /// <summary>
        /// Null until ShowDialog assigns them. Every database method here assumes that has already
        /// happened.
        /// </summary>
        DIConnection DBConnection = null;
        DIQueries DBQueries = null;
        /// <summary>
        /// NId of the subgroup value being edited. btnRename_Click sets it and btnClear_Click
        /// resets it to 0; UpdateSubgroupValIntoDatabase reads it.
        /// </summary>
        private int SubgroupValNID = 0;
                
        /// <summary>
        /// To keep track of mode.
        /// </summary>
        private bool IsInEditMode = false;
        /// <summary>
        /// Set to true by a delete here or in the dimension dialog, and never reset to false within
        /// this form.
        /// </summary>
        private bool IsSubgroupDeleted = false;
        /// <summary>
        /// Set to true after an import, or after the dimension dialog reports an import or a type
        /// change.
        /// </summary>
        private bool IsSubgroupImported = false;
        #endregion

        #region Public Properties
        /// <summary>
        /// The getter rebuilds the dictionary from the highlighted (selected) rows on every read,
        /// not from the checked rows, and overwrites the backing field.
        /// </summary>
        public Dictionary<int, string> SelectedSubgroupVals { get { _SelectedSubgroupVals = GetSelectedSubgroupVal(); return _SelectedSubgroupVals; } }
        /// <summary>
        /// The getter rebuilds the list from the checked rows of lstSubgroup on every read. Load
        /// shows those checkboxes only when AllowMultiSelect is true.
        /// </summary>
        public List<int> SelectedNIds { get { _SelectedNIds = GetSelectedNids();return _SelectedNIds; } }
        /// <summary>
        /// Read during Load (CheckBoxes) and in LoadSubgroups (MultiSelect), so it should be set
        /// before the dialog is shown.
        /// </summary>
        public bool AllowMultiSelect { get { return _AllowMultiSelect; } set { _AllowMultiSelect = value; } }
        /// <summary>
        /// LoadSubgroups marks the row whose NId equals this value as selected, which lets a caller
        /// preselect an existing subgroup value.
        /// </summary>
        public int SelectNid { get { return _SelectNid; } set { _SelectNid = value; } }
        /// <summary>
        /// Holds the NId from the most recent creation in AddSubgroupValIntoDatabase. When one Add
        /// creates several values, only the last NId is kept.
        /// </summary>
        public int NewSubgroupValNId { get { return _NewSubgroupValNId;} }

        /// <summary>
        /// When true, the Cancel button and Escape report DialogResult.OK, so the caller handles
        /// the close as an accept.
        /// </summary>
        public bool CloseONOK { get { return _CloseONOK; } set { _CloseONOK = value; } }
        #endregion

        #region Public Event        
        /// <summary>
        /// Raised after a delete, after a successful add, and after every edit-mode save attempt,
        /// whether or not the update stored anything.
        /// </summary>
        public event ReloadSubGroupEventHandler ReloadSubGroup;
        #endregion

        #region Global Variables
        /// <summary>
        /// Last query result that filled lstDimension, replaced on each LoadDimensions call.
        /// </summary>
        DataTable SubgroupTable;
        DataTable SubgroupValTable;
        Dictionary<int, string> _SelectedSubgroupVals = new Dictionary<int, string>();
        List<int> _SelectedNIds = new List<int>();
        bool _AllowMultiSelect = false;
        int _SelectNid = 0;
        int _NewSubgroupValNId = 0;
        bool _CloseONOK = false;
        #endregion

        /// <summary>
        /// Disposes all the resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: components is released only on an explicit dispose,
            // before the base form cleans up its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
                        
        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SubgroupVal()
        {
            //Required for Windows Form Designer support
            InitializeComponent();            
        }

        #endregion

        #region Public Function

        /// <summary>
        /// Create a new instance of SubgroupVal and show it
        /// </summary>        
        /// <returns>DialogResult</returns>
        public DialogResult ShowDialog(DIConnection dbConnection, DIQueries dbQueries,
            string tempFolder,
            string templateFolder,
            string tempRegistryFileWpath,            
            string lookInWindowSourceFilePath,
            bool lookInWindowUseRegistry)
        {
            // Stays Cancel unless the modal loop returns something else.
            DialogResult Result = DialogResult.Cancel;

            // Stored for use by the Load handler and the button handlers, all of which run inside
            // the ShowDialog call below.
            DBConnection = dbConnection;
            DBQueries = dbQueries;

            //====Temporarily assigning
            IUSUtility.AppTempFolder = tempFolder;
            // These are static settings shared across the process. btnDimension_Click and
            // btnImport_Click read them back to pass to child dialogs.
            IUSUtility.AppTemplatesFolder = templateFolder;
            IUSUtility.RegistryFileNameWPath = tempRegistryFileWpath;
            IUSUtility.LookInWindowSourceFilePath = lookInWindowSourceFilePath;
            IUSUtility.LookInWindowUseRegistry = lookInWindowUseRegistry;
            //====

            Result = base.ShowDialog();

            // Returns the DialogResult set by btnOK_Click or btnCancel_Click, or Cancel when the
            // window is closed another way.
            return Result;
        }


        #endregion

        #region Events

        private void SubgroupVal_Load(object sender, EventArgs e)
        {
            // Captions are applied first, then both lists are filled. Only then is the checkbox
            // visibility set, which overrides the designer value of true.
            this.ApplyUserPreferences();
            this.LoadListViews();
            this.lstSubgroup.CheckBoxes = this._AllowMultiSelect;
        }

        private void SubgroupVal_Resize(object sender, EventArgs e)
        {
            // All widths come from lstDimension. For example, a width of 389 gives columns of 194
            // and 184, and the single lstSubgroup column becomes 368.
            this.lstDimension.Columns[0].Width = this.lstDimension.Width / 2;
            this.lstDimension.Columns[1].Width = this.lstDimension.Width / 2 - 10;
            this.lstSubgroup.Columns[0].Width = this.lstDimension.Width - 21;
        }

        /// <summary>
        /// Checking a dimension has no immediate effect; checked items are read only when Add is
        /// pressed.
        /// </summary>
        private void lstDimension_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        private void lstSubgroup_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorts by the clicked column; LoadSubgroups uses the same helper with column 0.
            CommonUtility.DoSorting(this.lstSubgroup, e.Column);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form ends ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With CloseONOK set, cancelling still reports OK to the caller.
            if (this._CloseONOK)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnDimension_Click(object sender, EventArgs e)
        {
            DialogResult Result;
            // The child dialog gets the same connection, queries and shared static paths as this
            // form.
            SubgroupDimension SubgroupDimensionForm = new SubgroupDimension();

            Result = SubgroupDimensionForm.ShowDialog(this.DBConnection, this.DBQueries, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry);

            if (Result == DialogResult.OK)
            {
                // Both lists are reloaded only when the child dialog returns OK. The flags below
                // are copied regardless of how it closed.
                this.LoadListViews();
            }

            if (SubgroupDimensionForm.IsDimensionDeleted)
            {
                this.IsSubgroupDeleted = true;
            }

            // Uses the non-short-circuit OR, so both properties are read before the combined test.
            if (SubgroupDimensionForm.IsDimensionImported | SubgroupDimensionForm.IsTypeChanged)
            {
                this.IsSubgroupImported = true;
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            SubgroupDimensionForm.Dispose();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the shared import window for subgroup values. Both lists are reloaded only
                // when it returns OK.
                if (IUSUtility.ShowLookInWindow(this.DBConnection, this.DBQueries, ElementImportType.SubgroupVal, IUSUtility.AppTempFolder, IUSUtility.AppTemplatesFolder, IUSUtility.RegistryFileNameWPath, IUSUtility.LookInWindowSourceFilePath, IUSUtility.LookInWindowUseRegistry, false) == DialogResult.OK)
                {
                    this.LoadListViews();
                    this.IsSubgroupImported = true;
                    // Resets the cursor and repaints after the reload.
                    this.Cursor = Cursors.Default;
                    this.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Import errors are shown to the user instead of being propagated.
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Returns the form to add mode and unchecks every dimension. The selection in
            // lstSubgroup is left unchanged.
            this.IsInEditMode = false;
            this.SubgroupValNID = 0;

            foreach (ListViewItem Item in this.lstDimension.CheckedItems)
            {
                Item.Checked = false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            bool IsSaved = false;

            // In edit mode the value in SubgroupValNID is updated; otherwise one new value is
            // created per dimension combination.
            if (this.IsInEditMode)
            {
                IsSaved = this.UpdateSubgroupValIntoDatabase();
                if (this.ReloadSubGroup != null)
                {
                    this.ReloadSubGroup();
                }
            }
            else
            {
                // A return value above 0 means at least one new value was created. When every
                // combination already exists, the method returns 0 and nothing is reloaded.
                if (this.AddSubgroupValIntoDatabase() > 0)
                {
                    IsSaved = true;
                    if (this.ReloadSubGroup != null)
                    {
                        this.ReloadSubGroup();
                    }
                }
            }

            if (IsSaved)
            {
                // After a save, the value list is refreshed and the form goes back to add mode
                // with no dimensions checked.
                this.LoadSubgroups();
                this.btnClear_Click(sender, e);
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            DI6SubgroupValBuilder SGValBuilder = null;
            List<string> AssociatedSubgroupNIds = null;

            // Only the first selected row is edited, even when several rows are selected.
            if (this.lstSubgroup.SelectedItems.Count > 0)
            {
                // Clear has to run before edit mode is set, because Clear resets IsInEditMode to
                // false and SubgroupValNID to 0.
                this.btnClear_Click(this, null);
                this.IsInEditMode = true;
                this.SubgroupValNID = Convert.ToInt32(this.lstSubgroup.SelectedItems[0].Tag);

                SGValBuilder = new DI6SubgroupValBuilder(this.DBConnection, this.DBQueries);
                // Returns the dimension NIds as strings, so they are matched against the string
                // form of each row's int Tag.
                AssociatedSubgroupNIds = SGValBuilder.GetAssocaitedSubgroupsNId(this.SubgroupValNID);

                if (AssociatedSubgroupNIds.Count > 0)
                {
                    foreach (ListViewItem Item in this.lstDimension.Items)
                    {
                        if (AssociatedSubgroupNIds.Contains(Item.Tag.ToString()))
                        {
                            // Rechecks the dimensions the value is made of. Pressing Add then
                            // rebuilds the value's text from the checked dimensions.
                            Item.Checked = true;
                        }
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DI6SubgroupValBuilder SGValBuilder = null;

            // A single confirmation covers every selected row.
            if (this.lstSubgroup.SelectedItems.Count > 0)
            {
                if (MessageBoxControl.ShowMsg(DIMessage.CONFIRM_TO_DELETE, Msg_IconType.QUESTION, Msg_ButtonType.OK_CANCEL) == Msg_Buttons.OK)
                {
                    SGValBuilder = new DI6SubgroupValBuilder(this.DBConnection, this.DBQueries);

                    foreach (ListViewItem Item in this.lstSubgroup.SelectedItems)
                    {
                        // Deletes each selected value by its NId. The list is reloaded once, after
                        // all deletes.
                        SGValBuilder.DeleteSubgroupVals(Item.Tag.ToString());
                    }

                    this.LoadSubgroups();

                    if (this.ReloadSubGroup != null)
                    {
                        this.ReloadSubGroup();
                    }

                    // Set only when the user confirmed the delete.
                    this.IsSubgroupDeleted = true;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Dimensions are loaded before subgroup values; the two loads do not depend on each other.
        /// </summary>
        private void LoadListViews()
        {
            this.LoadDimensions();
            this.LoadSubgroups();
        }

        private void LoadDimensions()
        {
            string SqlQuery = string.Empty;
            ListViewItem Item = null;

            try
            {
                // An empty filter fetches every dimension along with its type name and type order.
                SqlQuery = this.DBQueries.Subgroup.GetSubgroupInfoWithTypeNOrder(string.Empty);
                this.SubgroupTable = this.DBConnection.ExecuteDataTable(SqlQuery);

                this.lstDimension.Items.Clear();

                foreach (DataRow Row in this.SubgroupTable.Rows)
                {
                    Item = new ListViewItem();
                    // The cast unboxes the column directly, so it must hold an Int32. Any other
                    // type throws, and the catch below reports it.
                    Item.Tag = (int)Row["Subgroup_NId"];
                    Item.Text = Row["Subgroup_Name"].ToString();

                    // Global dimensions are drawn in the shared global color.
                    if (Convert.ToBoolean(Row["Subgroup_Global"]))
                    {
                        Item.SubItems[0].ForeColor = CommonUtility.GlobalColor;
                    }

                    Item.SubItems.Add(Convert.ToString(Row["Subgroup_Type_Name"]));
                    // The type order is stored on the second cell's Tag. GetSelectedSubgroups
                    // reads it back to group checked dimensions by type.
                    Item.SubItems[1].Tag = Convert.ToInt32(Row["Subgroup_Type_Order"]);
                    Item.SubItems[1].ForeColor = Color.Black;

                    this.lstDimension.Items.Add(Item);
                }
            }
            catch (Exception ex)
            {
                // On failure the list keeps any rows added before the exception.
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        private void LoadSubgroups()
        {
            string SqlQuery = string.Empty;
            ListViewItem Item = null;

            try
            {
                // Fetches every subgroup value with no filter.
                SqlQuery = this.DBQueries.SubgroupVals.GetSubgroupVals(FilterFieldType.None, string.Empty);
                this.SubgroupValTable = this.DBConnection.ExecuteDataTable(SqlQuery);

                this.lstSubgroup.Items.Clear();
                this.lstSubgroup.HideSelection = false;
                this.lstSubgroup.FullRowSelect = true;
                // Row multi-selection follows AllowMultiSelect, matching the checkbox setting
                // applied in Load.
                this.lstSubgroup.MultiSelect = this._AllowMultiSelect;

                foreach (DataRow Row in this.SubgroupValTable.Rows)
                {
                    Item = new ListViewItem();
                    Item.Tag = (int)Row["Subgroup_Val_NId"];
                    Item.Text = Row["Subgroup_Val"].ToString();

                    if (Convert.ToBoolean(Row["Subgroup_Val_Global"]))
                    {
                        Item.ForeColor = CommonUtility.GlobalColor;
                    }

                    this.lstSubgroup.Items.Add(Item);

                    // Preselects the row matching SelectNid; SelectedSubgroupVals then returns it.
                    if ((int)Item.Tag == this.SelectNid)
                    {
                        Item.Selected = true;
                    }
                }

                // Sorts the list by its text column once all rows are added.
                CommonUtility.DoSorting(this.lstSubgroup, 0);
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        private void ApplyUserPreferences()
        {
            // A new ToolTip is created on each call; it is called once per Load.
            ToolTip ButtonToolTip = new ToolTip();

            ButtonToolTip.SetToolTip(this.btnOK, DILanguage.GetLanguageString("OK"));
            ButtonToolTip.SetToolTip(this.btnCancel, DILanguage.GetLanguageString("CANCEL"));
            ButtonToolTip.SetToolTip(this.btnAdd, DILanguage.GetLanguageString("ADD"));
            ButtonToolTip.SetToolTip(this.btnClear, DILanguage.GetLanguageString("CLEAR"));
            ButtonToolTip.SetToolTip(this.btnImport, DILanguage.GetLanguageString("IMPORT"));
            ButtonToolTip.SetToolTip(this.btnRename, DILanguage.GetLanguageString("EDIT"));
            ButtonToolTip.SetToolTip(this.btnDelete, DILanguage.GetLanguageString("DELETE"));
            ButtonToolTip.SetToolTip(this.btnDimension, DILanguage.GetLanguageString("SUBGROUP_DIMENSION"));

            this.colSubgroup.Text = DILanguage.GetLanguageString("SUBGROUP");
            this.colDimension.Text = DILanguage.GetLanguageString("SUBGROUP_DIMENSION");
            this.colType.Text = DILanguage.GetLanguageString("SUBGROUP_TYPE");
            this.Text = DILanguage.GetLanguageString("SUBGROUP");
            // Clears the designer placeholder text.
            this.Label1.Text = string.Empty;
        }

        /// <summary>
        /// Creates one subgroup value for each dimension combination from GetSelectedSubgroups and
        /// links it to its dimensions. It returns the NId of the last value created, or 0 when none
        /// was created.
        /// </summary>
        private int AddSubgroupValIntoDatabase()
        {
            int RetVal = 0;
            string SubgroupValText = string.Empty;
            // One info object is reused for every combination; only its Name is set before each
            // create.
            DI6SubgroupValInfo SGValInfo = new DI6SubgroupValInfo();
            DI6SubgroupValBuilder SGValBuilder = new DI6SubgroupValBuilder(this.DBConnection, this.DBQueries);

            try
            {
                foreach (string SubgroupNIds in this.GetSelectedSubgroups())
                {
                    // Quotes are removed before the existence check, so the text that is checked
                    // is the text that is stored.
                    SubgroupValText = DICommon.RemoveQuotes(this.CreateSubgroupValText(SubgroupNIds));

                    if (!string.IsNullOrEmpty(SubgroupValText))
                    {
                        // skip subgroup vals that already exist
                        if (SGValBuilder.GetSubgroupValNid(string.Empty, SubgroupValText) <= 0)
                        {
                            SGValInfo.Name = SubgroupValText;
                            // The builder's return value is used as the new value's NId for both
                            // the public property and the relation rows.
                            RetVal = SGValBuilder.CheckNCreateSubgroupVal(SGValInfo);
                            this._NewSubgroupValNId = RetVal;
                            // Adds one relation row for each NId in the combination; for example,
                            // "3,7" adds rows for 3 and 7.
                            this.InsertSubgroupNSubgroupValRelationship(RetVal, SubgroupNIds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Values created earlier stay in the database, and
                // the last of their NIds is returned.
                MessageBoxControl.ShowErrorMessage(ex);
            }

            return RetVal;
        }

        /// <summary>
        /// Updates only from the first combination. For example, with NIds 5 and 6 checked under
        /// one type and 9 under another, the combinations are "5,9" and "6,9", and only "5,9" is
        /// used. It returns true only when the update ran.
        /// </summary>
        private bool UpdateSubgroupValIntoDatabase()
        {
            bool RetVal = false;
            string SubgroupValText = string.Empty;
            int ExistingNId = 0;
            DI6SubgroupValInfo SGValInfo = new DI6SubgroupValInfo();
            DI6SubgroupValBuilder SGValBuilder = new DI6SubgroupValBuilder(this.DBConnection, this.DBQueries);
            List<string> SelectedSubgroups = null;

            try
            {
                SelectedSubgroups = this.GetSelectedSubgroups();

                if (SelectedSubgroups.Count > 0)
                {
                    SubgroupValText = DICommon.RemoveQuotes(this.CreateSubgroupValText(SelectedSubgroups[0]));
                    // The stored record is fetched so that its Global flag and GID are written
                    // back unchanged.
                    SGValInfo = SGValBuilder.GetSubgroupValInfo(FilterFieldType.NId, this.SubgroupValNID.ToString());

                    if (!string.IsNullOrEmpty(SubgroupValText))
                    {
                        ExistingNId = SGValBuilder.GetSubgroupValNid(string.Empty, SubgroupValText);

                        // A match on the value's own NId is not treated as a duplicate, so saving
                        // with unchanged text still updates the relations.
                        if (ExistingNId > 0 & ExistingNId != this.SubgroupValNID)
                        {
                            MessageBoxControl.ShowMsg(DIMessage.ENTRY_ALREADY_EXISTS, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                        }
                        else
                        {
                            SGValBuilder.UpdateSubgroupVals(this.SubgroupValNID, DICommon.RemoveQuotes(SubgroupValText), SGValInfo.Global, SGValInfo.GID);
                            // The relations are replaced by deleting them all and then inserting
                            // the new set. A failed insert can leave only part of the new set.
                            SGValBuilder.DeleteSubgroupValRelations(this.SubgroupValNID);
                            this.InsertSubgroupNSubgroupValRelationship(this.SubgroupValNID, SelectedSubgroups[0]);
                            RetVal = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RetVal = false;
                MessageBoxControl.ShowErrorMessage(ex);
            }

            return RetVal;
        }

        /// <summary>
        /// Splits a comma-joined NId combination and inserts one relation row per NId. Each part
        /// must parse as an integer.
        /// </summary>
        private void InsertSubgroupNSubgroupValRelationship(int subgroupValNId, string selectedDimensions)
        {
            string SqlQuery = string.Empty;

            try
            {
                foreach (string SubgroupNId in selectedDimensions.Split(','))
                {
                    // The query is built against the table prefix held by DBQueries.
                    SqlQuery = SubgroupValSubgroup.Insert.InsertSubgroupValRelation(this.DBQueries.DataPrefix, subgroupValNId, Convert.ToInt32(SubgroupNId));
                    this.DBConnection.ExecuteNonQuery(SqlQuery);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown per call. Rows inserted before the failure remain.
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// An empty or null combination gives an empty string, which callers treat as nothing to
        /// save.
        /// </summary>
        private string CreateSubgroupValText(string NIds)
        {
            string RetVal = string.Empty;
            DI6SubgroupValBuilder SGValBuilder = null;

            if (!string.IsNullOrEmpty(NIds))
            {
                SGValBuilder = new DI6SubgroupValBuilder(this.DBConnection, this.DBQueries);
                RetVal = SGValBuilder.CreateSubgroupValTextBySubgroupNids(NIds);
            }

            return RetVal;
        }

        /// <summary>
        /// Returns a dictionary with one empty list for each subgroup type, keyed by type order.
        /// GetSelectedSubgroups fills it to group checked dimensions.
        /// </summary>
        private Dictionary<int, List<SubgroupDimensionInfo>> GetEmptySelectedList()
        {
            Dictionary<int, List<SubgroupDimensionInfo>> RetVal = new Dictionary<int, List<SubgroupDimensionInfo>>();
            List<SubgroupDimensionInfo> DimensionList = null;
            DataTable SubgroupTypesTable = null;

            try
            {
                SubgroupTypesTable = this.DBConnection.ExecuteDataTable(this.DBQueries.SubgroupTypes.GetSubgroupTypes(FilterFieldType.None, string.Empty));

                foreach (DataRow Row in SubgroupTypesTable.Rows)
                {
                    try
                    {
                        DimensionList = new List<SubgroupDimensionInfo>();
                        // A duplicate type order makes Add throw. That throw is ignored, so only
                        // the first type with that order gets a key.
                        RetVal.Add(Convert.ToInt32(Row["Subgroup_Type_Order"]), DimensionList);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }

            return RetVal;
        }

        /// <summary>
        /// Builds the cross product of checked dimensions across types. For example, with NIds 3
        /// and 4 checked under order 1 and 7 under order 2, the result after order 1 is ["3","4"],
        /// and after order 2 it becomes ["3,7","4,7"]. Types are visited in the dictionary's key
        /// order.
        /// </summary>
        private List<string> GetSelectedSubgroups()
        {
            List<string> RetVal = new List<string>();
            List<string> Combinations = new List<string>();
            Dictionary<int, List<SubgroupDimensionInfo>> SelectedList = new Dictionary<int, List<SubgroupDimensionInfo>>();
            int TypeOrder = 0;
            SubgroupDimensionInfo DimensionInfo = null;
            bool IsFirstType = true;

            if (this.lstDimension.CheckedItems != null && this.lstDimension.CheckedItems.Count > 0)
            {
                try
                {
                    SelectedList = this.GetEmptySelectedList();

                    foreach (ListViewItem Item in this.lstDimension.CheckedItems)
                    {
                        // Reads the type order that LoadDimensions stored on the row's second
                        // cell.
                        TypeOrder = Convert.ToInt32(Item.SubItems[1].Tag.ToString());

                        // Checked dimensions whose type order has no key are left out of every
                        // combination.
                        if (SelectedList.ContainsKey(TypeOrder))
                        {
                            DimensionInfo = new SubgroupDimensionInfo(TypeOrder, Item.Text, Convert.ToInt32(Item.Tag));
                            SelectedList[TypeOrder].Add(DimensionInfo);
                        }
                    }

                    foreach (int Order in SelectedList.Keys)
                    {
                        if (SelectedList[Order].Count > 0)
                        {
                            foreach (SubgroupDimensionInfo Info in SelectedList[Order])
                            {
                                // The first type with checked items seeds the list; each later
                                // type extends every existing combination.
                                if (IsFirstType)
                                {
                                    RetVal.Add(Info.NId.ToString());
                                }
                                else
                                {
                                    foreach (string Combination in RetVal)
                                    {
                                        Combinations.Add(Combination + "," + Info.NId);
                                    }
                                }
                            }

                            // The extended combinations replace the previous ones, so each result
                            // contains one NId per type that has checked items.
                            if (Combinations.Count > 0)
                            {
                                RetVal.Clear();
                                RetVal.AddRange(Combinations);
                                Combinations.Clear();
                            }

                            if (RetVal.Count > 0)
                            {
                                IsFirstType = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // Returns an empty list when nothing is checked. Any exception is ignored, and the
            // partial list built so far is returned.
            return RetVal;
        }

        /// <summary>
        /// Collects the NIds of checked rows in lstSubgroup, using the int Tag set by
        /// LoadSubgroups.
        /// </summary>
        private List<int> GetSelectedNids()
        {
            List<int> RetVal = new List<int>();

            foreach (ListViewItem Item in this.lstSubgroup.CheckedItems)
            {
                RetVal.Add((int)Item.Tag);
            }

            return RetVal;
        }

        /// <summary>
        /// Maps the NId of each highlighted row in lstSubgroup to its displayed text.
        /// </summary>
        private Dictionary<int, string> GetSelectedSubgroupVal()
        {
            Dictionary<int, string> RetVal = new Dictionary<int, string>();

            foreach (ListViewItem Item in this.lstSubgroup.SelectedItems)
            {
                RetVal.Add(Convert.ToInt32(Item.Tag), Item.Text);
            }

            return RetVal;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private IContainer components = null;

        internal Button btnClear;
        internal ColumnHeader colDimension;
        internal Button btnRename;
        internal Button btnDelete;
        internal ColumnHeader colType;
        internal Button btnAdd;
        internal ListView lstDimension;
        internal Button btnImport;
        internal ColumnHeader colSubgroup;
        internal Button btnDimension;
        internal Label Label1;
        internal Button btnCancel;
        internal Button btnOK;
        /// <summary>
        /// The designer enables checkboxes on this list, but Load replaces that with
        /// AllowMultiSelect.
        /// </summary>
        internal RTLListView lstSubgroup;

        /// <summary>
        /// Creates and lays out every control and wires each handler used above. Both Cancel and
        /// Escape go through btnCancel, and Enter goes through btnOK.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClear = new System.Windows.Forms.Button();
            this.colDimension = new System.Windows.Forms.ColumnHeader();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstDimension = new System.Windows.Forms.ListView();
            this.btnImport = new System.Windows.Forms.Button();
            this.colSubgroup = new System.Windows.Forms.ColumnHeader();
            this.btnDimension = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lstSubgroup = new GaltaRio.UC.DI_UCRTLControl.RTLListView();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.AutoSize = true;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClear.Location = new System.Drawing.Point(323, 180);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 23;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // colDimension
            // 
            this.colDimension.Text = "Dimensions";
            this.colDimension.Width = 243;
            // 
            // btnRename
            // 
            this.btnRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRename.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRename.Location = new System.Drawing.Point(407, 210);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(75, 23);
            this.btnRename.TabIndex = 21;
            this.btnRename.Text = "Edit";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDelete.Location = new System.Drawing.Point(407, 240);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 22;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 118;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.AutoSize = true;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAdd.Location = new System.Drawing.Point(243, 180);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstDimension
            // 
            this.lstDimension.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDimension.CheckBoxes = true;
            this.lstDimension.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDimension,
            this.colType});
            this.lstDimension.FullRowSelect = true;
            this.lstDimension.HideSelection = false;
            this.lstDimension.Location = new System.Drawing.Point(9, 7);
            this.lstDimension.Name = "lstDimension";
            this.lstDimension.Size = new System.Drawing.Size(389, 165);
            this.lstDimension.TabIndex = 19;
            this.lstDimension.UseCompatibleStateImageBehavior = false;
            this.lstDimension.View = System.Windows.Forms.View.Details;
            this.lstDimension.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstDimension_ItemChecked);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnImport.Location = new System.Drawing.Point(407, 269);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 14;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // colSubgroup
            // 
            this.colSubgroup.Text = "Subgroup";
            this.colSubgroup.Width = 355;
            // 
            // btnDimension
            // 
            this.btnDimension.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDimension.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDimension.Location = new System.Drawing.Point(9, 180);
            this.btnDimension.Name = "btnDimension";
            this.btnDimension.Size = new System.Drawing.Size(98, 23);
            this.btnDimension.TabIndex = 15;
            this.btnDimension.Text = "Dimension values";
            this.btnDimension.UseVisualStyleBackColor = true;
            this.btnDimension.Click += new System.EventHandler(this.btnDimension_Click);
            // 
            // Label1
            // 
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(12, 369);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(45, 13);
            this.Label1.TabIndex = 18;
            this.Label1.Text = "Label1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(407, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(328, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lstSubgroup
            // 
            this.lstSubgroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSubgroup.CheckBoxes = true;
            this.lstSubgroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSubgroup});
            this.lstSubgroup.Location = new System.Drawing.Point(12, 208);
            this.lstSubgroup.MultiSelect = false;
            this.lstSubgroup.Name = "lstSubgroup";
            this.lstSubgroup.Size = new System.Drawing.Size(389, 152);
            this.lstSubgroup.TabIndex = 13;
            this.lstSubgroup.UseCompatibleStateImageBehavior = false;
            this.lstSubgroup.View = System.Windows.Forms.View.Details;
            this.lstSubgroup.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstSubgroup_ColumnClick);
            // 
            // SubgroupVal
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(487, 398);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lstDimension);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnDimension);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstSubgroup);
            this.MinimizeBox = false;
            this.Name = "SubgroupVal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subgroups";
            this.Load += new System.EventHandler(this.SubgroupVal_Load);
            this.Resize += new System.EventHandler(this.SubgroupVal_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
