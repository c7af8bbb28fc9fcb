/*
 * A user control for editing one cell's mapping to an indicator, a unit and a subgroup value, plus
 * the subgroup dimensions ticked in a list. Assigning CurrentCellMapping fills the three combos
 * and the dimension list from DIDatabase, restores the stored names and GIDs, and compares them
 * with DefaultCellMap to set the linked checkboxes. The "..." buttons open modal picker dialogs,
 * refill the matching combo and select the picked name. SetCellMappedValue writes the combo texts,
 * the tracked GIDs and the ticked dimensions back to the cell mapping. It then copies them into
 * DefaultCellMap when the checkboxes are ticked, or clears DefaultCellMap parts that had matched
 * this cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.UC.DI_UCIUS;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.DA;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.UC.DI_UCDXMappingControls
{
    /// <summary>
    /// Represents a Cross Tab User COntrol.
    /// </summary>
    public partial class CrossTabLinkIUSControl : UserControl
    {

       
        #region Fields
      
        /// <summary>
        /// Picker dialogs, created anew on each button click and kept only until the next one.
        /// </summary>
        private UnitMaster UnitMaster;
        private IndicatorMaster IndicatorMaster;
        private SubgroupVal SubgroupMaster;
        /// <summary>
        /// GIDs of the current combo selections, kept in step by the SelectedValueChanged handlers
        /// and overwritten with stored values by ShowLastMappedValues; SetCellMappedValue saves
        /// these, not values read from the combos.
        /// </summary>
        private string IndicatorGID = string.Empty;
        private string UnitGID = string.Empty;
        private string SubgroupGid = string.Empty;
        /// <summary>
        /// Paints global items in the shared global colour in DrawComboItem; created once in the
        /// constructor.
        /// </summary>
        private SolidBrush Brush;
        /// <summary>
        /// Record whether this cell's stored mapping equalled the default when it was loaded;
        /// UpdateDefaultCellMap clears a default part on untick only when its flag is true.
        /// </summary>
        private bool DefaultIndicatorMatched = true;
        private bool DefaultSubgroupMatched = true;
        private bool DefaultUnitMatched = true;
        private GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL.Mapping _DefaultCellMap;
        private GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL.DICellMapping _CurrentCellMapping;
        /// <summary>
        /// Must be set before CurrentCellMapping or any picker button is used, since the fill
        /// methods and dialogs dereference it without a null check.
        /// </summary>
        private GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL.Database _DIDatabase = null;

        #endregion

        #region Constructor

        public CrossTabLinkIUSControl()
        {
            // Runs first, because ApplyUserPreference writes to labels and buttons that
            // InitializeComponent creates.
            InitializeComponent();
            ApplyUserPreference();
            Brush = new SolidBrush(UC.Common.CommonUtility.GlobalColor);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; it is disposed only on an explicit
            // Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Replaces the designer's placeholder label texts with localized strings and uses the same
        /// strings as tooltips for the three link buttons.
        /// </summary>
        private void ApplyUserPreference()
        {
            // create the ToolTip and associate with the Form container
            ToolTip toolTip1 = new ToolTip();
            lblIndicator.Text = DILanguage.GetLanguageString("INDICATOR");
            lblUnit.Text = DILanguage.GetLanguageString("UNIT");
            lblSubGroup.Text = DILanguage.GetLanguageString("SUBGROUP");
            lblDimensions.Text = DILanguage.GetLanguageString("SUBGROUP_DIMENSION");
            toolTip1.SetToolTip(this.btnLinkIndicator, DILanguage.GetLanguageString("INDICATOR"));
            toolTip1.SetToolTip(this.btnLinkUnit,  DILanguage.GetLanguageString("UNIT"));
            toolTip1.SetToolTip(this.btnLinkSubgroup, DILanguage.GetLanguageString("SUBGROUP"));

        }
        #endregion

        #region Properties

        /// <summary>
        /// Set the database for the current cell mapping instance.
        /// </summary>
        public GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL.Database DIDatabase
        {
            get
            {
                return this._DIDatabase;
            }

            set
            {
                this._DIDatabase = value;
            }
         }

        /// <summary>
        /// Set the default cell mapping.
        /// </summary>
        public GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL.Mapping DefaultCellMap 
        {
            get { return _DefaultCellMap; }
            set { _DefaultCellMap = value; }
        }

        /// <summary>
        /// Set the current cell mapping.
        /// </summary>
        public GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL.DICellMapping CurrentCellMapping
        {
            get { return _CurrentCellMapping; }
            set 
            { 
                // The setter reloads the whole UI, so DIDatabase and DefaultCellMap need to be
                // assigned before it; assigning null stores null and leaves the controls as they
                // were.
                _CurrentCellMapping = value;
                ShowLastMappedValues();
            }
        }

        #endregion 

        /// <summary>
        /// Requires CurrentCellMapping to be set. Names come from the combo text, and GIDs come
        /// from the fields the selection handlers maintain.
        /// </summary>
        public void SetCellMappedValue()
        {
            _CurrentCellMapping.CellMap.IndicatorName = cmbIndicator.Text;
            _CurrentCellMapping.CellMap.IndicatorGID = IndicatorGID;
            _CurrentCellMapping.CellMap.UnitName = cmbUnit.Text;
            _CurrentCellMapping.CellMap.UnitGID = UnitGID;
            _CurrentCellMapping.CellMap.SubgroupVal = cmbSubgroup.Text;
            _CurrentCellMapping.CellMap.SubgroupValGID = SubgroupGid;

            // A fresh dictionary holds only the ticked dimensions, keyed by GID; two ticked items
            // with the same GID would make Add throw.
            _CurrentCellMapping.CellMap.Subgroups = new GaltaRio.Lib.DI_LibBAL.SerializeClasses.SerializableDictionary<string, DI6SubgroupInfo>();
            foreach (ListViewItem item in lstDimensionValues.CheckedItems)
            { _CurrentCellMapping.CellMap.Subgroups.Add(((DI6SubgroupInfo)(item.Tag)).GID, ((DI6SubgroupInfo)(item.Tag))); }

            // The default map is updated after the cell map, from the same combo and list state.
            UpdateDefaultCellMap();
        }


        #region Private Event Handlers

        /// <summary>
        /// Opens the single-select indicator picker on the current connection; a dialog result
        /// other than OK changes nothing.
        /// </summary>
        private void ShowIndicatorForm()
        {
            IndicatorMaster = new IndicatorMaster();
            IndicatorMaster.AllowMultiSelect = false;
            DialogResult dr = IndicatorMaster.ShowDialog(DIDatabase.DBConnection, 
                DIDatabase.DBQueries,
                DICommon.DefaultFolder.DefaultExchangeTempFolder,
                DICommon.DefaultFolder.DefaultExchangeTemplateFolder,
                DICommon.RegistryFilePath
                 ,string.Empty, false);
            if(dr==DialogResult.OK)
            {
                // The combo is refilled from the database before the name is applied, so the
                // selection is made against the current rows. Setting Text on a DropDownList
                // selects the matching item and raises SelectedValueChanged, which updates
                // IndicatorGID.
                FillIndicatorCombo();
                if (IndicatorMaster.SelectedIndicatorNIds.Count > 0)
                    cmbIndicator.Text = IndicatorMaster.SelectedIndicatorName[0];

            }

        }

        /// <summary>
        /// Works like ShowIndicatorForm, but the picked unit comes from the SelectedUnits
        /// dictionary.
        /// </summary>
        private void ShowUnitForm()
        {
            UnitMaster = new UnitMaster();
            UnitMaster.AllowMultiSelect = false;
            DialogResult dr = UnitMaster.ShowDialog(DIDatabase.DBConnection,
                DIDatabase.DBQueries,
                DICommon.DefaultFolder.DefaultExchangeTempFolder,
                DICommon.DefaultFolder.DefaultExchangeTemplateFolder,
                DICommon.RegistryFilePath
                 , string.Empty
                 , false);

            if (dr == DialogResult.OK)
            {
                FillUnitCombo();
                if (UnitMaster.SelectedUnits.Count > 0)
                {
                    // Each entry overwrites cmbUnit.Text, so the last key enumerated wins; with
                    // multi-select off, one entry is expected.
                    foreach (int Key in UnitMaster.SelectedUnits.Keys)
                    {
                        cmbUnit.Text = UnitMaster.SelectedUnits[Key];
                    }
                }
               
                
            }

   
        }

        /// <summary>
        /// Works like ShowUnitForm for subgroup values, and also rebuilds the dimension list.
        /// </summary>
        private void ShowSubgroupForm()
        {
            SubgroupMaster = new SubgroupVal();
            SubgroupMaster.AllowMultiSelect = false;
            DialogResult dr = SubgroupMaster.ShowDialog(DIDatabase.DBConnection,
                DIDatabase.DBQueries,
                DICommon.DefaultFolder.DefaultExchangeTempFolder,
                DICommon.DefaultFolder.DefaultExchangeTemplateFolder,
                DICommon.RegistryFilePath
                 , string.Empty, false);
            if (dr == DialogResult.OK)
            {
               
                // The dimension list is refilled after the subgroup text changes, so it checks
                // the dimensions of the newly picked SubgroupGid.
                FillSubgroupValCombo();
                if (SubgroupMaster.SelectedSubgroupVals.Count > 0)
                {
                    foreach (int Key in SubgroupMaster.SelectedSubgroupVals.Keys)
                    {
                        cmbSubgroup.Text = SubgroupMaster.SelectedSubgroupVals[Key];
                    }
                }
                // Runs after cmbSubgroup.Text is set, so the new subgroup's dimensions are ticked.
                FillSubgroupDimensionList();
            }


        }

        /// <summary>
        /// Applies value of current cell mapping (if any) as soon as it is added.
        /// </summary>
        private void ShowLastMappedValues()
        {
            // With no current mapping, nothing is filled or changed.
            if (_CurrentCellMapping != null)
            {
                // The combos are filled with SelectedIndex -1, so stored values are applied only
                // after all four fills are done.
                FillSubgroupValCombo();
                FillUnitCombo();
                FillIndicatorCombo();
                // The dimension list is rebuilt before cmbSubgroup.Text is restored, so the stored
                // Subgroups below set the ticks instead of the subgroup's own dimensions.
                FillSubgroupDimensionList();

                if (_CurrentCellMapping.CellMap.Subgroups!=null)
                {

                    foreach (DI6SubgroupInfo objSG in _CurrentCellMapping.CellMap.Subgroups.Values)
                    {
                        // Each stored dimension is matched to a list item by its name. Ticking an
                        // item raises ItemChecked, which unticks other items of the same type.
                        if (lstDimensionValues.FindItemWithText(objSG.Name) != null)
                        {
                            lstDimensionValues.FindItemWithText(objSG.Name).Checked = true;
                        }
                    }
                }
             

                // Setting Text selects matching rows and fires SelectedValueChanged, which
                // recomputes the GIDs from the combo rows.
                cmbIndicator.Text = _CurrentCellMapping.CellMap.IndicatorName;
                cmbUnit.Text = _CurrentCellMapping.CellMap.UnitName;
                cmbSubgroup.Text = _CurrentCellMapping.CellMap.SubgroupVal;

                // also change the local mapping variables
                IndicatorGID = _CurrentCellMapping.CellMap.IndicatorGID;
                UnitGID = _CurrentCellMapping.CellMap.UnitGID;
                SubgroupGid = _CurrentCellMapping.CellMap.SubgroupValGID;

                // Relies on the GIDs just restored; _DefaultCellMap must be non-null here.
                CheckNSelectDefaultValues();
            }
        }

        /// <summary>
        /// Unticks all boxes and clears the matched flags, then ticks and sets them again only when
        /// all three stored GIDs equal the default's.
        /// </summary>
        private void CheckNSelectDefaultValues()
        {
            // Each change fires a CheckedChanged handler that sets all three boxes to the same
            // value. CheckedChanged fires only on a real change, so the cascade stops once all
            // three agree.
            ckboxIndicator.Checked = false;
            ckboxSubgroup.Checked = false;
            ckboxUnit.Checked = false;

            DefaultIndicatorMatched = false;
            DefaultUnitMatched = false;
            DefaultSubgroupMatched = false;

            // The non-short-circuit & evaluates every operand, but the result is still a plain
            // AND. Each default GID must be non-empty and equal to the cell's, so an empty default
            // never counts as a match. Example: default GIDs I1/U1/S1 against cell I1/U1/S2 gives
            // false and leaves all flags false.
            if (! string.IsNullOrEmpty(_DefaultCellMap.IndicatorGID) & (_DefaultCellMap.IndicatorGID == _CurrentCellMapping.CellMap.IndicatorGID)
                & (!string.IsNullOrEmpty(_DefaultCellMap.UnitGID) & (_DefaultCellMap.UnitGID == _CurrentCellMapping.CellMap.UnitGID))
                & (!string.IsNullOrEmpty(_DefaultCellMap.SubgroupValGID) & ( _DefaultCellMap.SubgroupValGID == _CurrentCellMapping.CellMap.SubgroupValGID)))
            {
                // Only the indicator box is set here; its CheckedChanged handler ticks the unit
                // and subgroup boxes too.
                ckboxIndicator.Checked = true;
                DefaultIndicatorMatched = true;

                DefaultUnitMatched = true;
                DefaultSubgroupMatched = true;
            }
        }

        /// <summary>
        /// Handles indicator, unit and subgroup separately. A ticked box copies the current value
        /// into the default, an unticked box clears a default that matched at load time, and
        /// anything else leaves the default as it was.
        /// </summary>
        private void UpdateDefaultCellMap()
        {
            if (ckboxIndicator.Checked)
            {
                DefaultCellMap.IndicatorGID = IndicatorGID;
                DefaultCellMap.IndicatorName = cmbIndicator.Text;
            }
            else
            {
                // Example: the default indicator was I1, this cell loaded with I1, and the user
                // unticked the box, so the default indicator is emptied.
                if (DefaultIndicatorMatched)
                {
                    // reset the default indicator - as it was mapped with this indicator
                    DefaultCellMap.IndicatorGID = string.Empty;
                    DefaultCellMap.IndicatorName = string.Empty;
                }
            }

            if (ckboxUnit.Checked)
            {
                DefaultCellMap.UnitGID = UnitGID;
                DefaultCellMap.UnitName = cmbUnit.Text;
            }
            else
            {
                if (DefaultUnitMatched)
                {
                    DefaultCellMap.UnitGID = string.Empty;
                    DefaultCellMap.UnitName = string.Empty;
                }
            }

            if (ckboxSubgroup.Checked)
            {
                DefaultCellMap.SubgroupValGID = SubgroupGid;
                DefaultCellMap.SubgroupVal = cmbSubgroup.Text;
                // The default's dimensions are replaced by the ticked items, keyed by GID, the
                // same way as in SetCellMappedValue.
                DefaultCellMap.Subgroups = new GaltaRio.Lib.DI_LibBAL.SerializeClasses.SerializableDictionary<string, DI6SubgroupInfo>();
                foreach (ListViewItem item in lstDimensionValues.CheckedItems)
                { DefaultCellMap.Subgroups.Add(((DI6SubgroupInfo)(item.Tag)).GID, ((DI6SubgroupInfo)(item.Tag))); }
            }
            else
            {
                if (DefaultSubgroupMatched)
                {
                    DefaultCellMap.SubgroupValGID = string.Empty;
                    DefaultCellMap.SubgroupVal = string.Empty;

                    // Unlike the cell map, the default's Subgroups is set to null here rather than
                    // to an empty dictionary.
                    DefaultCellMap.Subgroups = null;
                }
            }
        }
        #endregion

        #region Events

        private void btnLinkIndicator_Click(object sender, EventArgs e)
        {
            ShowIndicatorForm();
        }

        private void btnLinkUnit_Click(object sender, EventArgs e)
        {
            ShowUnitForm();
        }

        private void btnLinkSubgroup_Click_1(object sender, EventArgs e)
        {
            ShowSubgroupForm();
        }
        #endregion 

        /// <summary>
        /// The three checkboxes act as one switch: changing any of them sets all three to its new
        /// value.
        /// </summary>
        private void ckboxUnit_CheckedChanged(object sender, EventArgs e)
        {
            SetIUSCheckboxes(ckboxUnit.Checked);
        }

        private void ckboxIndicator_CheckedChanged(object sender, EventArgs e)
        {
            SetIUSCheckboxes(ckboxIndicator.Checked);
        }

        private void ckboxSubgroup_CheckedChanged(object sender, EventArgs e)
        {
            SetIUSCheckboxes(ckboxSubgroup.Checked);
        }

        /// <summary>
        /// Keeps at most one ticked dimension per type, compared by the text in the Type column.
        /// Example: ticking one value of a type unticks any other ticked value of that type.
        /// Unticking returns early, so the unticks made here do not recurse.
        /// </summary>
        private void lstDimensionValues_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (!e.Item.Checked)
                return;
            foreach (ListViewItem li in lstDimensionValues.CheckedItems)
            {
                // Items with the same name as the ticked one are kept, so the ticked item itself
                // is never unticked.
                if (li.SubItems[1].Text == e.Item.SubItems[1].Text && li.Text != e.Item.Text)
                {
                    li.Checked = false;
                }
            }
        }

        private void SetIUSCheckboxes(bool value)
        {
            ckboxIndicator.Checked = value;
            ckboxSubgroup.Checked = value;
            ckboxUnit.Checked = value;
        }

        /// <summary>
        /// Reads the GID from the bound DataRowView. The blank row shows empty text, so choosing
        /// it, or having no selection, sets UnitGID to empty.
        /// </summary>
        private void cmbUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((cmbUnit.SelectedItem != null) && cmbUnit.Text.Length > 0)
            {
                // Convert.ToString turns a DBNull GID into an empty string.
                UnitGID = Convert.ToString(((DataRowView)(cmbUnit.SelectedItem)).Row["Unit_GId"]);
            }
            else
                UnitGID = string.Empty;
        }

        private void cmbSubgroup_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((cmbSubgroup.SelectedItem != null) && cmbSubgroup.Text.Length > 0)
            {
                SubgroupGid = Convert.ToString(((DataRowView)(cmbSubgroup.SelectedItem)).Row["Subgroup_Val_GId"]);
            }
            else
                SubgroupGid = string.Empty;
        }

        private void cmbIndicator_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((cmbIndicator.SelectedItem != null) && cmbIndicator.Text.Length > 0)
            {
                IndicatorGID = Convert.ToString(((DataRowView)(cmbIndicator.SelectedItem)).Row["Indicator_GId"]);
            }
            else
                IndicatorGID = string.Empty;
        }

        #region Controls Combo Data Fill

        /// <summary>
        /// Binds every indicator to the combo, plus one added row whose name is empty and whose GID
        /// is DBNull, so the user can pick "no indicator". The table is re-read on every call.
        /// </summary>
        private void FillIndicatorCombo()
        {
            DataTable dt = null;

            try
            {
                dt = _DIDatabase.GetAllIndicators(string.Empty);

                DataRow dr = dt.NewRow();
                dr["Indicator_Name"] = "";
                dt.Rows.Add(dr);

                cmbIndicator.DisplayMember = "Indicator_Name";
                cmbIndicator.ValueMember = "Indicator_GId";

                // Binding the DataSource and then setting SelectedIndex to -1 leaves nothing
                // selected, and the change handler sets IndicatorGID to empty.
                cmbIndicator.DataSource = dt;
                cmbIndicator.DisplayMember = "Indicator_Name";
                cmbIndicator.ValueMember = "Indicator_GId";
                cmbIndicator.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                // Any error is shown in a message box and swallowed, and the combo keeps whatever
                // binding it had.
                UC.DI_UCMessageBoxControl.MessageBoxControl.ShowErrorMessage(ex);
            }
        }
        /// <summary>
        /// Same pattern as FillIndicatorCombo, for units.
        /// </summary>
        private void FillUnitCombo()
        {
            DataTable dt = null;

            try
            {
                dt = _DIDatabase.GetAllUnits(string.Empty);

                DataRow dr = dt.NewRow();
                dr["Unit_Name"] = "";
                dt.Rows.Add(dr);

                cmbUnit.DisplayMember = "Unit_Name";
                cmbUnit.ValueMember = "Unit_GId";

                cmbUnit.DataSource = dt;
                cmbUnit.DisplayMember = "Unit_Name";
                cmbUnit.ValueMember = "Unit_GId";
                cmbUnit.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                UC.DI_UCMessageBoxControl.MessageBoxControl.ShowErrorMessage(ex);
            }
        }
        /// <summary>
        /// Same pattern as FillIndicatorCombo, for subgroup values. AcceptChanges also marks the
        /// added blank row as unchanged in the table.
        /// </summary>
        private void FillSubgroupValCombo()
        {
            DataTable dt = null;

            try
            {
                dt = _DIDatabase.GetAllSubgroupVals(string.Empty);

                DataRow dr = dt.NewRow();
                dr["Subgroup_Val"] = "";
                dt.Rows.Add(dr);
                dt.AcceptChanges();
                cmbSubgroup.ValueMember = "Subgroup_Val_GId";

                cmbSubgroup.DataSource = dt;
                cmbSubgroup.DisplayMember = "Subgroup_Val";

                cmbSubgroup.SelectedIndex = -1;

            }
            catch (Exception ex)
            {
                UC.DI_UCMessageBoxControl.MessageBoxControl.ShowErrorMessage(ex);
            }
        }
        #endregion

        #region Dimension Value List

        /// <summary>
        /// Toggles the dimension panel. The list is rebuilt only when the panel is shown, and it is
        /// brought in front of sibling controls.
        /// </summary>
        private void txtSubgroup_DoubleClick(object sender, EventArgs e)
        {
            if (!PnlDimensionValues.Visible)
            {
                FillSubgroupDimensionList();
                PnlDimensionValues.Visible = true;
                PnlDimensionValues.BringToFront();
            }
            else
                PnlDimensionValues.Visible = false;


        }

        /// <summary>
        /// Ticks the dimensions that the database records for the subgroup value in SubgroupGid,
        /// after unticking everything else.
        /// </summary>
        private void SetSubgroupsDimension()
        {
            DI6SubgroupValBuilder objSubVal = new DI6SubgroupValBuilder(_DIDatabase.DBConnection, _DIDatabase.DBQueries);
            try
            {
                DI6SubgroupValInfo objSVUnit = new DI6SubgroupValInfo();               
                // The GID is wrapped in single quotes with embedded quotes doubled for the query
                // filter. Example: ab'c becomes 'ab''c', and null becomes ''.
                objSVUnit = objSubVal.GetSubgroupValInfo(FilterFieldType.Gid, "'" + (SubgroupGid ?? string.Empty).Replace("'", "''") + "'");

                foreach (ListViewItem li in lstDimensionValues.CheckedItems)
                {
                    li.Checked = false;
                }

                if (objSVUnit.Dimensions !=null)
                {
                    foreach (DI6SubgroupInfo objSG in objSVUnit.Dimensions)
                    {
                        // A dimension name with no list item makes FindItemWithText return null.
                        // The throw lands in the catch below, and later dimensions are not ticked.
                        lstDimensionValues.FindItemWithText(objSG.Name).Checked = true ;
                    }
                }
            }
            catch (Exception ex)
            {
                UC.DI_UCMessageBoxControl.MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Rebuilds the list from all subgroup dimensions and clears earlier ticks. Each item keeps
        /// its dimension in Tag as a DI6SubgroupInfo, which SetCellMappedValue and
        /// UpdateDefaultCellMap read back.
        /// </summary>
        private void FillSubgroupDimensionList()
        {
            DataTable dtGrid;
            DI6SubgroupInfo objSG;
            ListViewItem item = null;

            try
            {
                dtGrid = _DIDatabase.GetSubgroupDimensions(string.Empty);
                lstDimensionValues.Items.Clear();

                foreach (DataRow dr in dtGrid.Rows)
                {
                    item = new ListViewItem();

                    // First sub item is the dimension name , i.e. Subgroup_name
                    item.Text = dr["Subgroup_Name"].ToString();

                    objSG = new DI6SubgroupInfo();
                    objSG.Name = item.Text;
                    // This direct cast requires the column value to be a boxed int; any other type
                    // throws and is reported by the catch.
                    objSG.Nid = (int)dr["Subgroup_NId"];
                    objSG.GID = Convert.ToString(dr["Subgroup_GId"]);
                    item.Tag = objSG;

                    // Global dimensions show their name in the global colour, matching how global
                    // combo items are painted.
                    if (Convert.ToBoolean(dr["Subgroup_Global"]))
                    {
                        item.SubItems[0].ForeColor = UC.Common.CommonUtility.GlobalColor;
                    }

                    item.SubItems.Add(Convert.ToString(dr["Subgroup_Type_Name"]));
                    // The type's sort order is stored on the Type cell, and its text is what
                    // ItemChecked compares.
                    item.SubItems[1].Tag = Convert.ToInt32(dr["Subgroup_Type_Order"]);
                    item.SubItems[1].ForeColor = Color.Black;

                    lstDimensionValues.Items.Add(item);
                }

                // With a subgroup value chosen, its own dimensions replace the empty ticks; with
                // none chosen, nothing is ticked.
                if (!string.IsNullOrEmpty(cmbSubgroup.Text))
                    SetSubgroupsDimension();
            }
            catch (Exception ex)
            {
                UC.DI_UCMessageBoxControl.MessageBoxControl.ShowErrorMessage(ex);
            }
        }
        #endregion
    
        #region Custom Draw Combo
        /// <summary>
        /// Shared owner-draw routine for the three combos. It paints the row's display column, in
        /// the global brush when the global column is true and in black otherwise, and uses bold
        /// for the focused selected item.
        /// </summary>
        private void DrawComboItem(object sender,string displayColumnName,string globalColumnName, DrawItemEventArgs e)
        {
            string strshow = String.Empty;;

            e.DrawBackground();
            try
            {
                ComboBox combo;

                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Near;
                Rectangle rect = e.Bounds;

                // Index -1 is skipped, since it is the edit area when nothing is selected. Only
                // the background is painted for it.
                if (e.Index >= 0)
                {
                    combo = (ComboBox)sender;

                    // The bold font is used only when the state equals exactly Focus plus
                    // Selected; any other combination of flags draws in the regular font.
                    Font fnt = new Font(e.Font.FontFamily, e.Font.Size, FontStyle.Bold);

                    strshow = Convert.ToString(((DataRowView)combo.Items[e.Index]).Row[displayColumnName]);

                    // The blank row added by the fill methods has DBNull here, so it is drawn as a
                    // non-global item.
                    if (!Convert.IsDBNull(((DataRowView)combo.Items[e.Index]).Row[globalColumnName]) && Convert.ToBoolean(((DataRowView)combo.Items[e.Index]).Row[globalColumnName]))
                    {
                        // should show the text left aligned
                        e.Graphics.FillRectangle(new SolidBrush(Color.White), rect);

                        if (e.State == (DrawItemState.Focus | DrawItemState.Selected))
                        {
                            // Global items are drawn without the StringFormat that the non-global
                            // branch passes, so both branches use near alignment.
                            e.Graphics.DrawString(strshow, fnt, Brush, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                        }
                        else
                        {
                            e.Graphics.DrawString(strshow, e.Font, Brush, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                        }
                        e.DrawFocusRectangle();
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(Color.White), rect);

                        if (e.State == (DrawItemState.Focus | DrawItemState.Selected))
                        {
                            e.Graphics.DrawString(strshow, fnt, Brushes.Black, rect, drawFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(strshow, e.Font, Brushes.Black, rect, drawFormat);
                        }
                        e.DrawFocusRectangle();
                    }
                }
            }

            catch (Exception ex)
            {
                UC.DI_UCMessageBoxControl.MessageBoxControl.ShowErrorMessage(ex);
            }
        }
        
        /// <summary>
        /// Does nothing; with DrawMode OwnerDrawFixed every item keeps the combo's fixed height.
        /// </summary>
        private void MeasureComboItem(object sender, MeasureItemEventArgs e)
        {
        }

        /// <summary>
        /// Each combo passes the column names of its own bound table; they must match the columns
        /// its fill method binds.
        /// </summary>
        private void cmbIndicator_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawComboItem(sender,"Indicator_Name","Indicator_Global",e);
        }

        private void cmbUnit_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawComboItem(sender, "Unit_Name", "Unit_Global",e);
        }

        private void cmbSubgroup_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawComboItem(sender, "Subgroup_Val", "Subgroup_Val_Global", e);
        }
        #endregion
    }

   
}
