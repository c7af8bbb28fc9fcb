/*
 * Dialog that edits one cell's mapping: time period, area name and ID, source, footnote and
 * denominator, plus an indicator, unit and subgroup part handled by an embedded control chosen by
 * LinkingWindowType. The caller sets DefaultCellMap and DIDatabase and then CurrentCellMapping,
 * whose setter fills the fields and ticks the Default box of each value that equals the default.
 * Load repeats that fill and builds the embedded control. The time, source, footnote and
 * denominator pickers are created once, hide this window while they are open and show it again
 * through their close event, while the area picker is opened modally on each click. OK writes the
 * fields into the cell mapping, copies ticked values into the default mapping, adds new source and
 * time texts to the caller's lists and raises MappedValues.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCIUS;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.Common;
using GaltaRio.Lib.DI_LibDAL;
using System.Drawing;

namespace GaltaRio.UC.DI_UCDXMappingControls
{
    public class LinkingWindow : Form
    {
        #region " -- Event Delegates and Event declarations -- "

        /// <summary>
        /// Raised by OK after the cell mapping and the defaults are written, with the default
        /// mapping first and the cell mapping second.
        /// </summary>
        public event MappingDelegate MappedValues;
        public event ReloadIUSEventHandler ShowMappedIUS;
        /// <summary>
        /// Raised at the end of both OK and Cancel, after the window has been closed or hidden.
        /// </summary>
        public event FormCloseDelegate FormCloseEvent;

        #endregion " -- Event Delegates and Event declarations -- "

        #region " -- Constructors -- "

        /// <summary>
        /// Runs the parameterless constructor first, so the controls and pickers exist before the
        /// type is stored; the type must be set before Load, which builds the IUS control from it.
        /// </summary>
        public LinkingWindow(LinkingWindowType lwType)
            : this()
        {
            this._LinkingWindowType = lwType;
        }
        /// <summary>
        /// InitializeComponent must run first; SetEventHandlers then creates the four picker forms
        /// once, so each keeps its own state across repeated openings.
        /// </summary>
        public LinkingWindow()
        {
            // This call is required by the designer.
            this.InitializeComponent();
            // Add any initialization after the InitializeComponent() call
            this.SetEventHandlers();
        }

        #endregion " -- Constructors -- "

        #region " -- Class Variables (fields) -- "

        #region -- Primitive Types Variables --

        /// <summary>
        /// Chooses between NormalLinkIUSControl and CrossTabLinkIUSControl; it is read when Load
        /// builds the control, when a database is passed on, and by OK, so changing it after Load
        /// does not swap the control.
        /// </summary>
        private LinkingWindowType _LinkingWindowType = LinkingWindowType.Normal;

        /// <summary>
        /// Set by CheckNSelectDefaultValues to whether each current value equals its default; area
        /// name and ID share one test, as do indicator, unit and subgroup.
        /// </summary>
        private bool DefaultFootnoteMatched = true;
        private bool DefaultDenominatorMatched = true;
        private bool DefaultAreaNameMatched = true;
        private bool DefaultAreaIDMatched = true;
        private bool DefaultIndicatorMatched = true;
        private bool DefaultSourceMatched = true;
        private bool DefaultSubgroupMatched = true;
        private bool DefaultTimeMatched = true;
        private bool DefaultUnitMatched = true;

        #endregion -- Primitive Types Variables --

        #region -- Complex Types Varibales --

        /// <summary>
        /// Mapping is a reference type here (its properties are assigned through the getter), so
        /// UpdateDefaultCellMap writes into the caller's own object and the IUS control, which gets
        /// the same reference, sees it too.
        /// </summary>
        private Mapping _DefaultCellMap;
        /// <summary>
        /// OK replaces this with whatever mapping object the IUS control reports before writing the
        /// fields into it.
        /// </summary>
        private DICellMapping _CurrentCellMapping;
        // The caller's mapping while Clear shows an empty one in its place; OK hands it the values.
        private DICellMapping _ClearedCellMapping;
        private Database _DIDatabase = null;

        private frmIUS IUSForm;
        private frmTimePeriod TimeForm;
        private frmArea AreaForm;
        private Source SourceForm;
        private IUSMaster IUSMaster;
        private UnitMaster UnitMaster;
        private SubgroupVal SubgroupMaster;
        private frmDenominator DenominatorForm;
        private frmFootnote FootnoteForm;
        private NormalLinkIUSControl NormalLinkIUSControl1;
        private CrossTabLinkIUSControl CrossTabLinkIUSControl1;

        /// <summary>
        /// Mapping types that the pickers return with their text; OK and UpdateDefaultCellMap store
        /// each one next to its text.
        /// </summary>
        private DIMappingType SourceType;
        private DIMappingType TimeperiodType;
        private DIMappingType FootnoteType;
        private DIMappingType DenominatorType;

        /// <summary>
        /// Created in Load from CommonUtility.GlobalColor and used to draw global areas in the area
        /// list.
        /// </summary>
        private SolidBrush Brush;

        #endregion -- Complex Types Varibales --

        #endregion " -- Class Variables (fields) -- "

        #region " -- Class Properties -- "

        public LinkingWindowType LinkingWindowType
        {
            set
            {
                this._LinkingWindowType = value;
            }
            get
            {
                return this._LinkingWindowType;
            }
        }

        public Mapping DefaultCellMap
        {
            get
            {
                return this._DefaultCellMap;
            }
            set
            {
                this._DefaultCellMap = value;
            }
        }

        public DICellMapping CurrentCellMapping
        {
            set
            {
                // Setting a mapping ends any pending Clear and refills every field at once, so
                // DIDatabase and DefaultCellMap must already be set: the area list is loaded from
                // the database and the Default boxes compare against the default mapping.
                this._CurrentCellMapping = value;
                this._ClearedCellMapping = null;
                this.ShowLastMappedValues();
            }
            get
            {
                return this._CurrentCellMapping;
            }
        }

        private string _SelectedCellAddress;
        public string SelectedCellAddress
        {
            set
            {
                // Passed on to the four picker forms; the area picker does not get it.
                this._SelectedCellAddress = value;
                this.TimeForm.SelectedCellAddress = value;
                this.SourceForm.SelectedCellAddress = value;
                this.DenominatorForm.SelectedCellAddress = value;
                this.FootnoteForm.SelectedCellAddress = value;
            }
        }

        private List<string> _TimeperiodCollection;
        public List<string> TimeperiodCollection
        {
            set
            {
                // The list object itself is kept, so the time periods OK appends show up in the
                // caller's list; it is also handed to the time picker.
                this._TimeperiodCollection = value;
            }
        }

        private List<string> _SourceCollection;
        public List<string> SourceCollection
        {
            set
            {
                // Kept by reference like the time list; OK appends new source texts to it and the
                // source picker receives it.
                this._SourceCollection = value;
            }
        }

        private List<string> _DenominatorCollection;
        public List<string> DenominatorCollection
        {
            set
            {
                // Only handed to the denominator picker; OK does not add to this list.
                this._DenominatorCollection = value;
            }
        }

        private List<string> _FootnoteCollection;
        public List<string> FootnoteCollection
        {
            set
            {
                // Only handed to the footnote picker; OK does not add to this list.
                this._FootnoteCollection = value;
            }
        }

        /// <summary>
        /// GIDs of the chosen indicator, unit and subgroup, loaded by ShowLastMappedValues and
        /// replaced by SelectedIUS or ShowCreatedIUS.
        /// </summary>
        private string IndicatorGID = string.Empty, UnitGID = string.Empty, SubgroupGid = string.Empty;

        public Database DIDatabase
        {
            get
            {
                return this._DIDatabase;
            }
            set
            {
                // Also hands the database to the pickers and, once Load has built it, to the IUS
                // control of the current type; the area picker gets it each time it opens.
                this._DIDatabase = value;
                this.SetDatabaseProperty();
            }
        }

        #endregion " -- Class Properties -- "

        #region " -- Event declarations -- "

        private event ReloadIUSEventHandler ReloadIUS;

        #endregion " -- Event declarations -- "

        #region " -- Functions & Methods -- "

        /// <summary>
        /// Show last mapped values in textboxes of the form when form appears.
        /// </summary>
        private void ShowLastMappedValues()
        {
            DataTable dt = null;
            txtTime.Text = this._CurrentCellMapping.CellMap.Timeperiod;

            // Reloading the area list clears its selection and the ID box before the saved area is
            // looked up.
            FillAreaCombo(this._CurrentCellMapping.CellMap.Area);

            dt = ((DataTable)cmbAreaName.DataSource);
          
            // The saved ID goes through RemoveQuotes before it is placed inside the quoted Select
            // filter; with no match the list stays unselected and the ID box stays empty.
            if (dt.Select("Area_ID='" + DICommon.RemoveQuotes(this._CurrentCellMapping.CellMap.AreaID) + "'").Length > 0)
            {
                DataRow areaRow = dt.Select("Area_ID='" + DICommon.RemoveQuotes(this._CurrentCellMapping.CellMap.AreaID) + "'")[0];
                // Items are DataRowView wrappers, so the row is matched by reference rather than
                // by text; with two areas of the same name this still picks the one with the saved
                // ID, and selecting it fires cmbAreaName_SelectedValueChanged, which fills the ID
                // box.
                foreach (DataRowView item in cmbAreaName.Items)
                {
                    if (item.Row == areaRow)
                    {
                        cmbAreaName.SelectedItem = item;
                    }
                }
            }

            // Before Load neither IUS control exists, so both branches are skipped; SetIUSControl
            // passes the mapping in when it builds one.
            if (LinkingWindowType == LinkingWindowType.Pivot
                && this.CrossTabLinkIUSControl1 != null)
            {
                this.CrossTabLinkIUSControl1.CurrentCellMapping = this._CurrentCellMapping;
            }
            else if (this.NormalLinkIUSControl1 != null)
            {
                this.NormalLinkIUSControl1.CurrentCellMapping = this._CurrentCellMapping;
            }

            cmbSource.Text = this._CurrentCellMapping.CellMap.Source;

            // The types are stored beside the texts so OK can write both back unchanged if no
            // picker is used.
            this.SourceType = this._CurrentCellMapping.CellMap.SourceType;
            this.TimeperiodType = this._CurrentCellMapping.CellMap.TimeperiodType;

            IndicatorGID = this._CurrentCellMapping.CellMap.IndicatorGID;
            UnitGID = this._CurrentCellMapping.CellMap.UnitGID;
            SubgroupGid = this._CurrentCellMapping.CellMap.SubgroupValGID;

            this.txtFootnote.Text = this._CurrentCellMapping.CellMap.Footnote;
            this.FootnoteType = this._CurrentCellMapping.CellMap.FootnoteType;

            this.txtDenominator.Text = this._CurrentCellMapping.CellMap.Denominator;
            this.DenominatorType = this._CurrentCellMapping.CellMap.DenominatorType;

            // Runs after every field holds the mapping's values, since the Default boxes are
            // decided by comparing the mapping with the default.
            this.CheckNSelectDefaultValues();
        }

        /// <summary>
        /// Check matching field values with default mappings and select the checkbox if match found
        /// </summary>
        private void CheckNSelectDefaultValues()
        {
            // set all checkboxes unchecked
            ckboxArea.Checked = false;
            // The two area boxes mirror each other: changing either fires a handler that sets
            // both, and setting the same value again raises no event, so the chain stops.
            ckboxAreaID.Checked = false;
            ckboxSource.Checked = false;
            ckboxTime.Checked = false;
            ckboxFootnote.Checked = false;
            ckboxDenominator.Checked = false;

            // Check for Footnot
            DefaultFootnoteMatched = false;
            // A field counts as matching only when the default is non-empty and equal, so an empty
            // default never ticks its box even when the cell is empty too; the single & evaluates
            // both sides, which does not change the result.
            if (!string.IsNullOrEmpty(this._DefaultCellMap.Footnote)
                & this._DefaultCellMap.Footnote == this._CurrentCellMapping.CellMap.Footnote)
            {
                this.ckboxFootnote.Checked = true;
                DefaultFootnoteMatched = true;
            }

            // Check for Denominator
            DefaultDenominatorMatched = false;
            if (!string.IsNullOrEmpty(this._DefaultCellMap.Denominator)
                & this._DefaultCellMap.Denominator == this._CurrentCellMapping.CellMap.Denominator)
            {
                this.ckboxDenominator.Checked = true;
                DefaultDenominatorMatched = true;
            }

            // Check for Area
            DefaultAreaIDMatched = false;
            DefaultAreaNameMatched = false;
            // A match on the ID ticks ckboxAreaID, which ticks ckboxArea through its handler; the
            // area name itself is not compared.
            if (!string.IsNullOrEmpty(this._DefaultCellMap.AreaID)
               & this._DefaultCellMap.AreaID == this._CurrentCellMapping.CellMap.AreaID)
            {
                this.ckboxAreaID.Checked = true;
                DefaultAreaIDMatched = true;
                DefaultAreaNameMatched = true;
            }

            // Check for Collection Source
            DefaultSourceMatched = false;
            if (!string.IsNullOrEmpty(this._DefaultCellMap.Source)
                & this._DefaultCellMap.Source == this._CurrentCellMapping.CellMap.Source)
            {
                this.ckboxSource.Checked = true;
                DefaultSourceMatched = true;
            }

            // Check for Timeperiod
            DefaultTimeMatched = false;
            if (!string.IsNullOrEmpty(this._DefaultCellMap.Timeperiod)
                & this._DefaultCellMap.Timeperiod == this._CurrentCellMapping.CellMap.Timeperiod)
            {
                this.ckboxTime.Checked = true;
                DefaultTimeMatched = true;
            }

            // Check for IUS
            DefaultIndicatorMatched = false;
            DefaultUnitMatched = false;
            DefaultSubgroupMatched = false;

            // All three GIDs must be non-empty and equal; for example, a default with indicator
            // and unit GIDs but no subgroup GID never matches. No checkbox is ticked in this
            // block, only the three flags.
            if (!string.IsNullOrEmpty(this._DefaultCellMap.IndicatorGID)
                & this._DefaultCellMap.IndicatorGID == this._CurrentCellMapping.CellMap.IndicatorGID
                & !string.IsNullOrEmpty(this._DefaultCellMap.UnitGID)
                & this._DefaultCellMap.UnitGID == this._CurrentCellMapping.CellMap.UnitGID
                & !string.IsNullOrEmpty(this._DefaultCellMap.SubgroupValGID)
                & this._DefaultCellMap.SubgroupValGID == this._CurrentCellMapping.CellMap.SubgroupValGID)
            {
                DefaultIndicatorMatched = true;
                DefaultUnitMatched = true;
                DefaultSubgroupMatched = true;
            }
        }

        private void ApplyUserPreference()
        {
            // Replaces the designer's placeholder texts with language strings; a new ToolTip
            // object is created on each call.
            ToolTip tip = new ToolTip();
            this.lblTime.Text = DILanguage.GetLanguageString("TIMEPERIOD");
            this.lblArea.Text = DILanguage.GetLanguageString("AREANAME");
            this.lblAreaID.Text = DILanguage.GetLanguageString("AREAID");
            this.lblSource.Text = DILanguage.GetLanguageString("SOURCE");
            this.lblDefault.Text = DILanguage.GetLanguageString("DEFAULT");
            // An empty lookup for the title leaves a single space as the window text.
            if (string.IsNullOrEmpty(DILanguage.GetLanguageString("LINK_WINDOW")))
                this.Text = " ";
            else
            this.Text = DILanguage.GetLanguageString("LINK_WINDOW");
            this.lblFootnote.Text = DILanguage.GetLanguageString("FOOTNOTES");
            this.lblDenominator.Text = DILanguage.GetLanguageString("DENOMINATOR");
            tip.SetToolTip(btnLinkFootnote, DILanguage.GetLanguageString("FOOTNOTES"));
            tip.SetToolTip(btnLinkDenominator, DILanguage.GetLanguageString("DENOMINATOR"));
            tip.SetToolTip(btnOK, DILanguage.GetLanguageString("OK"));
            tip.SetToolTip(btnCancel, DILanguage.GetLanguageString("CANCEL"));
            tip.SetToolTip(btnLinkTime, DILanguage.GetLanguageString("TIME"));
            tip.SetToolTip(btnLinkAreaName, DILanguage.GetLanguageString("AREANAME"));
            tip.SetToolTip(btnLinkAreaID, DILanguage.GetLanguageString("AREAID"));
            tip.SetToolTip(btnLinkSource, DILanguage.GetLanguageString("SOURCE"));
        }

        private void UpdateDefaultCellMap()
        {
            Mapping iusDefaultCellMap;

            // Reads the IUS control built in Load, so this needs Load to have run with the same
            // window type.
            if (LinkingWindowType == LinkingWindowType.Normal)
                iusDefaultCellMap = NormalLinkIUSControl1.DefaultCellMap;
            else
                iusDefaultCellMap = CrossTabLinkIUSControl1.DefaultCellMap;


            #region " -- Set Indicator -- "

            // An empty GID from the control keeps the previous default indicator instead of
            // clearing it; unit and subgroup below follow the same rule.
            if (!string.IsNullOrEmpty(iusDefaultCellMap.IndicatorGID))
            {
                this.DefaultCellMap.IndicatorGID = iusDefaultCellMap.IndicatorGID;
                this.DefaultCellMap.IndicatorName = iusDefaultCellMap.IndicatorName;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Indicator -- "

            #region " -- Set Unit -- "

            if (!string.IsNullOrEmpty(iusDefaultCellMap.UnitGID))
            {
                this.DefaultCellMap.UnitGID = iusDefaultCellMap.UnitGID;
                this.DefaultCellMap.UnitName = iusDefaultCellMap.UnitName;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Unit -- "

            #region " -- Set Subgroups -- "

            if (!string.IsNullOrEmpty(iusDefaultCellMap.SubgroupValGID))
            {
                this.DefaultCellMap.SubgroupValGID = iusDefaultCellMap.SubgroupValGID;
                this.DefaultCellMap.SubgroupVal = iusDefaultCellMap.SubgroupVal;
                this.DefaultCellMap.Subgroups = iusDefaultCellMap.Subgroups;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Subgroups -- "


            #region " -- Set Area -- "

            // Either area box is enough, since they mirror each other; name and ID are taken from
            // the visible fields, not from the mapping.
            if (this.ckboxArea.Checked || this.ckboxAreaID.Checked)
            {
                this.DefaultCellMap.AreaType = DIMappingType.Location;

                this.DefaultCellMap.Area = this.cmbAreaName.Text;
                this.DefaultCellMap.AreaID = this.txtAreaID.Text;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Area -- "


            #region " -- Set Timeperiod -- "

            // An unticked box leaves the old default untouched rather than clearing it; source,
            // footnote and denominator behave the same way.
            if (this.ckboxTime.Checked)
            {
                this.DefaultCellMap.TimeperiodType = this.TimeperiodType;
                this.DefaultCellMap.Timeperiod = this.txtTime.Text;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Timeperiod -- "

            #region " -- Set Collection Source -- "

            if (this.ckboxSource.Checked)
            {
                this.DefaultCellMap.SourceType = this.SourceType;
                this.DefaultCellMap.Source = this.cmbSource.Text;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Collection Source -- "

            #region " -- Set Footnotes -- "

            if (this.ckboxFootnote.Checked)
            {
                this.DefaultCellMap.FootnoteType = this.FootnoteType;
                this.DefaultCellMap.Footnote = this.txtFootnote.Text;
            }
            else
            {
                // do nothing
            }
            #endregion -- Set Footnote --

            #region " -- Set Denominator -- "

            if (this.ckboxDenominator.Checked)
            {
                this.DefaultCellMap.DenominatorType = this.DenominatorType;
                this.DefaultCellMap.Denominator = this.txtDenominator.Text;
            }
            else
            {
                // do nothing
            }

            #endregion " -- Set Denominator -- "
        }

        /// <summary>
        /// Pass Connection To Forms
        /// </summary>
        private void SetDatabaseProperty()
        {
            // The picker forms exist from the constructor, so they always receive the database;
            // the IUS control receives it only once Load has created it, and SetIUSControl passes
            // it again at that point.
            this.TimeForm.DIDatabase = this._DIDatabase;
            
            this.SourceForm.DIDatabase = this._DIDatabase;
            this.DenominatorForm.DIDatabase = this._DIDatabase;
            this.FootnoteForm.DIDatabase = this._DIDatabase;

            switch (this._LinkingWindowType)
            {
                case LinkingWindowType.Normal:
                    if (this.NormalLinkIUSControl1 != null)
                    {
                        this.NormalLinkIUSControl1.DIDatabase = this._DIDatabase;
                    }

                    break;

                case LinkingWindowType.Pivot:
                    if (this.CrossTabLinkIUSControl1 != null)
                    {
                        this.CrossTabLinkIUSControl1.DIDatabase = this._DIDatabase;
                    }

                    break;
            }
        }


        private void SetEventHandlers()
        {
            // Each picker reports its choice through a selection event and shows this window again
            // through FormCloseEvent; the area picker is not created here but on each click in
            // ShowAreaForm.
            this.TimeForm = new frmTimePeriod();
            this.TimeForm.SelectedTimePeriod += new TimePeriodDelegate(this.SelectedTimePeriod);
            this.TimeForm.FormCloseEvent += new FormCloseDelegate(LinkingForm_FormCloseEvent);

            this.SourceForm = new Source();
            this.SourceForm.SelectedSource += new SourceDelegate(this.SelectedSource);
            this.SourceForm.FormCloseEvent += new FormCloseDelegate(LinkingForm_FormCloseEvent);

            this.DenominatorForm = new frmDenominator();
            this.DenominatorForm.SelectedDenominator += new DenominatorDelegate(this.SelectedDenominator);
            this.DenominatorForm.FormCloseEvent += new FormCloseDelegate(LinkingForm_FormCloseEvent);

            this.FootnoteForm = new frmFootnote();
            this.FootnoteForm.SelectedFootnote += new FootnoteDelegate(this.SelectedFootnote);
            this.FootnoteForm.FormCloseEvent += new FormCloseDelegate(LinkingForm_FormCloseEvent);
        }

        #endregion " -- Functions & Methods -- "

        #region " -- Events -- "

        /// <summary>
        /// Show last mapped values, add the IUS control and apply language strings
        /// </summary>
        private void LinkingWindow_Load(object sender, EventArgs e)
        {          
            // The brush must exist before the owner-drawn area list paints any item.
            this.Brush = new System.Drawing.SolidBrush(CommonUtility.GlobalColor);
            // Fills the fields from the mapping as it stands at load, then builds the IUS control,
            // which is given that same mapping.
            this.ShowLastMappedValues();
            this.SetIUSControl();
            cmbAreaName.DrawItem += new DrawItemEventHandler(cmbAreaName_DrawItem);
            this.ApplyUserPreference();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The IUS control first writes its selection into its mapping; that object becomes the
            // current mapping, and the fields below are written into it, so the IUS part and the
            // other fields end up together.
            if (LinkingWindowType == LinkingWindowType.Normal)
            {
                this.NormalLinkIUSControl1.SetCellMappedValue();
                this._CurrentCellMapping = this.NormalLinkIUSControl1.CurrentCellMapping;
            }
            else if (LinkingWindowType == LinkingWindowType.Pivot)
            {
                this.CrossTabLinkIUSControl1.SetCellMappedValue();
                this._CurrentCellMapping = this.CrossTabLinkIUSControl1.CurrentCellMapping;
            }

            this.CurrentCellMapping.CellMap.Source = this.cmbSource.Text;
            this.CurrentCellMapping.CellMap.SourceType = this.SourceType;

            this.CurrentCellMapping.CellMap.Timeperiod = this.txtTime.Text;
            this.CurrentCellMapping.CellMap.TimeperiodType = this.TimeperiodType;

            this.CurrentCellMapping.CellMap.Area = cmbAreaName.Text;
            this.CurrentCellMapping.CellMap.AreaID = this.txtAreaID.Text;

            // footnote - free or select
            this.CurrentCellMapping.CellMap.Footnote = this.txtFootnote.Text;
            this.CurrentCellMapping.CellMap.FootnoteType = this.FootnoteType;

            // denominator - free or select
            this.CurrentCellMapping.CellMap.Denominator = this.txtDenominator.Text;
            this.CurrentCellMapping.CellMap.DenominatorType = this.DenominatorType;

            // After Clear the values went into the empty mapping shown; the caller's takes them now.
            if (this._ClearedCellMapping != null)
            {
                this._ClearedCellMapping.CellMap = this._CurrentCellMapping.CellMap;
                this._CurrentCellMapping = this._ClearedCellMapping;
            }

            // A non-empty source not yet in the caller's list is appended: list {"A"} with text
            // "B" becomes {"A","B"}, while text "A" leaves it unchanged; time periods follow the
            // same rule.
            if (this._SourceCollection != null && !string.IsNullOrEmpty(this.cmbSource.Text))
            {
                if (!this._SourceCollection.Contains(this.cmbSource.Text))
                {
                    this._SourceCollection.Add(this.cmbSource.Text);
                }
            }

            if (this._TimeperiodCollection != null && !string.IsNullOrEmpty(this.txtTime.Text))
            {
                if (!this._TimeperiodCollection.Contains(this.txtTime.Text))
                {
                    this._TimeperiodCollection.Add(this.txtTime.Text);
                }
            }

            // Runs after the cell mapping is written, so any ticked default receives the same
            // field values.
            this.UpdateDefaultCellMap();

            if (this.MappedValues != null)
            {
                // Handlers get the shared default object and the mapping that now holds the
                // result.
                this.MappedValues(this.DefaultCellMap, this.CurrentCellMapping);
            }

            // The dialog ends with its result, as Cancel does; a modal form is hidden, not disposed.
            this.DialogResult = DialogResult.OK;

            if (this.FormCloseEvent != null)
            {
                this.FormCloseEvent();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No field is copied into the mapping or the default here; the designer gives this
            // button DialogResult Cancel, which also ends a ShowDialog call.
            this.Hide();

            if (this.FormCloseEvent != null)
            {
                this.FormCloseEvent();
            }
        }

        private void btnLinkTime_Click(object sender, EventArgs e)
        {
            this.ShowTimeForm();
        }

        private void btnLinkAreaName_Click(object sender, EventArgs e)
        {
            this.ShowAreaForm();
        }

        /// <summary>
        /// The area name and area ID buttons open the same picker.
        /// </summary>
        private void btnLinkAreaID_Click(object sender, EventArgs e)
        {
            this.ShowAreaForm();
        }

        private void btnLinkSource_Click(object sender, EventArgs e)
        {
            this.ShowSourceForm();
        }

        private void btnLinkDenominator_Click(object sender, EventArgs e)
        {
            this.ShowDenominatorForm();
        }

        private void btnLinkFootnote_Click(object sender, EventArgs e)
        {
            this.ShowFootnoteForm();
        }

        /// <summary>
        /// Read Only Text boxes
        /// </summary>
        private void txtTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer wires this to the time, area, source, footnote and denominator boxes;
            // marking each key handled stops typing, so values only arrive from the pickers or the
            // area list.
            e.Handled = true;
        }

        private void cmbAreaName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Takes the ID from the selected row itself, so areas sharing a name keep their own
            // ID. A blank selection clears the ID.
            if (cmbAreaName.SelectedItem != null && cmbAreaName.Text.Length > 0)
            {
                txtAreaID.Text = Convert.ToString(((DataRowView)cmbAreaName.SelectedItem)["Area_ID"]);

            }
            else
            {
                txtAreaID.Text = string.Empty;
            }
        }

        /// <summary>
        /// Set Timeperiod to the text box
        /// </summary>
        /// <param name="timeperiod"></param>
        /// <param name="timeperiodType"></param>
        private void SelectedTimePeriod(string timeperiod, DIMappingType timeperiodType)
        {
            // Called by the time picker; the type is stored with the text so OK saves both
            // together.
            this.txtTime.Text = timeperiod;
            this.TimeperiodType = timeperiodType;
        }

        private void LinkingForm_FormCloseEvent()
        {
            // Each modeless picker hides this window when it opens; its close event shows the
            // window again here.
            this.Visible = true;
        }

        /// <summary>
        /// Set AreaName to the text box
        /// </summary>
        /// <param name="areaID"></param>
        /// <param name="areaName"></param>
        private void SelectedArea(string areaID, string areaName)
        {
            // Reloading clears the selection and the ID; setting Text then selects an item with
            // that name, firing the change handler, and the ID is assigned last so the picker's ID
            // is the one kept when two areas share a name.
            this.FillAreaCombo(areaName);
            this.cmbAreaName.Text = areaName;
            this.txtAreaID.Text = areaID;
        }

        /// <summary>
        /// Store selected IUS GIDs
        /// </summary>
        private void SelectedIUS(string indicator, string unit, string subgroup,
            string indicator_GID, string unit_GID, string subgroup_GID)
        {
            // Only the three GIDs are kept; the names passed in are not stored.
            this.IndicatorGID = indicator_GID;
            this.UnitGID = unit_GID;
            this.SubgroupGid = subgroup_GID;
        }

        private void SelectedSource(string source, DIMappingType sourceType)
        {
            // cmbSource is a TextBox; its text is what OK saves as the source.
            this.cmbSource.Text = source;
            this.SourceType = sourceType;
        }
        private void SelectedDenominator(string denominator, DIMappingType denominatorType)
        {
            this.txtDenominator.Text = denominator;
            this.DenominatorType = denominatorType;
        }
        private void SelectedFootnote(string footnote, DIMappingType footnoteType)
        {
            this.txtFootnote.Text = footnote;
            this.FootnoteType = footnoteType;

        }
        private void SetIUSControl()
        {
            // Called from Load; each control is docked into PnlIUS and then given the database,
            // the default mapping and the current mapping.
            switch (this._LinkingWindowType)
            {
                case LinkingWindowType.Normal:
                    this.NormalLinkIUSControl1 = new NormalLinkIUSControl();
                    this.NormalLinkIUSControl1.Dock = DockStyle.Fill;
                    this.PnlIUS.Controls.Add(NormalLinkIUSControl1);

                    this.NormalLinkIUSControl1.DIDatabase = this._DIDatabase;
                    this.NormalLinkIUSControl1.DefaultCellMap = this._DefaultCellMap;
                    this.NormalLinkIUSControl1.CurrentCellMapping = this._CurrentCellMapping;

                    break;

                case LinkingWindowType.Pivot:
                    this.CrossTabLinkIUSControl1 = new CrossTabLinkIUSControl();

                    // The cross-tab control takes 47 more pixels of window height.
                    this.Height = this.Height + 47;
                    this.CrossTabLinkIUSControl1.Dock = DockStyle.Fill;
                    this.PnlIUS.Controls.Add(CrossTabLinkIUSControl1);

                    this.CrossTabLinkIUSControl1.DIDatabase = this._DIDatabase;
                    this.CrossTabLinkIUSControl1.DefaultCellMap = this._DefaultCellMap;
                    this.CrossTabLinkIUSControl1.CurrentCellMapping = this._CurrentCellMapping;

                    // Footnote and denominator are hidden in this mode, and their panel's height,
                    // 82 in the designer, is taken off the source panel, so 127 - 82 leaves 45
                    // pixels.
                    this.pnlFootnoteDenomiator.Visible = false;
                    this.PnlSubgroupSources.Height = PnlSubgroupSources.Height - pnlFootnoteDenomiator.Height;
                    break;
            }
        }

        /// <summary>
        /// Show Timeperiod Form
        /// </summary>
        private void ShowTimeForm()
        {
            // The picker receives the caller's list, the current type and the current text, then
            // opens without blocking.
            this.TimeForm.LWType = this._LinkingWindowType;
            this.TimeForm.TimePeriodCollection = this._TimeperiodCollection;
            this.TimeForm.TimePeriodType = this.TimeperiodType;
            this.TimeForm.TimePeriod = txtTime.Text;
            this.TimeForm.Show();           
                      
            // If this window was opened with ShowDialog, setting DialogResult ends that call with
            // OK at once, before a time is picked; Hide covers the modeless case, and
            // LinkingForm_FormCloseEvent shows the window again when the picker closes.
            this.DialogResult = DialogResult.OK;
            this.Hide();         

        }

        /// <summary>
        /// Show Area Form
        /// </summary>
        private void ShowAreaForm()
        {
            // A new picker is made on every click and shown modally, so this window stays visible
            // and waits; it receives the database and the current area ID.
            this.AreaForm = new frmArea();
            this.AreaForm.SelectedArea += new AreaDelegate(this.SelectedArea);

            this.AreaForm.DIDatabase = this._DIDatabase;
            this.AreaForm.AreaID = this.txtAreaID.Text;
            this.AreaForm.ShowDialog();
        }

        /// <summary>
        /// Show last added IUS in this form after Active Mapping control reloaded IUS
        /// </summary>
        /// <param name="iusNid"></param>
        private void ShowCreatedIUS(string iusNid)
        {
            DataTable dtIUSData = null;

            try
            {
                // Looks up the IUS row by its numeric ID and keeps the three GIDs of the first
                // row; when no row comes back the GIDs stay as they were, and any failure is shown
                // in a message box.
                dtIUSData = this._DIDatabase.DBConnection.ExecuteDataTable(this._DIDatabase.DBQueries.IUS.GetIUS(FilterFieldType.IUS_NId,
                        iusNid, FieldSelection.IUSGIDList));

                if (dtIUSData.Rows.Count > 0)
                {
                    #region " -- Set Indicator -- "

                    IndicatorGID = Convert.ToString(dtIUSData.Rows[0]["Indicator_GId"]);

                    #endregion " -- Set Indicator -- "

                    #region " -- Set Unit -- "

                    UnitGID = Convert.ToString(dtIUSData.Rows[0]["Unit_GId"]);

                    #endregion " -- Set Unit -- "

                    #region " -- Set Subgroups -- "

                    SubgroupGid = Convert.ToString(dtIUSData.Rows[0]["Subgroup_Val_GId"]);

                    #endregion " -- Set Subgroups -- "
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Show Source Form
        /// </summary>
        private void ShowSourceForm()
        {
            this.SourceForm.LWType = this._LinkingWindowType;
            // Unlike the other pickers, this one is shown first and only then receives the list,
            // type and current text.
            this.SourceForm.Show();
            this.SourceForm.SetPropertiesAndControls(this._SourceCollection, this.SourceType, this.cmbSource.Text);

            // As in ShowTimeForm, this ends a ShowDialog call with OK and hides the window until
            // the picker closes.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Shwo FootNote Form
        /// </summary>
        private void ShowFootnoteForm()
        {
            // Same pattern as ShowTimeForm, with the footnote list, type and text.
            this.FootnoteForm.LWType = this._LinkingWindowType;
            this.FootnoteForm.FootnoteCollection = this._FootnoteCollection;
            this.FootnoteForm.FootnoteType = this.FootnoteType;
            this.FootnoteForm.Footnote = this.txtFootnote.Text;
            this.FootnoteForm.Show();

            this.DialogResult = DialogResult.OK;
            this.Hide();
        }
        
        /// <summary>
        /// Show Denominator Form
        /// </summary>
        private void ShowDenominatorForm()
        {
            // Same pattern as ShowTimeForm, with the denominator list, type and text.
            this.DenominatorForm.LWType = this._LinkingWindowType;
            this.DenominatorForm.DenominatorCollection = this._DenominatorCollection;
            this.DenominatorForm.DenominatorType = this.DenominatorType;
            this.DenominatorForm.Denominator = this.txtDenominator.Text;
            this.DenominatorForm.Show();

            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void ckboxAreaID_CheckedChanged(object sender, EventArgs e)
        {
            // Area name and ID form one default, so ticking either ticks both.
            this.SetAreaCheckboxes(this.ckboxAreaID.Checked);
        }

        private void ckboxArea_CheckedChanged(object sender, EventArgs e)
        {
            this.SetAreaCheckboxes(this.ckboxArea.Checked);
        }
 
        /// <summary>
        /// Clear all mapped values and rest forms. An empty mapping is shown in place of the
        /// caller's, which is left as it was until OK.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Only the first Clear stores the caller's mapping; a second Clear must not overwrite
            // it with the empty one, or OK would lose the caller's object.
            if (this._ClearedCellMapping == null)
                this._ClearedCellMapping = this._CurrentCellMapping;
            this._CurrentCellMapping = new DICellMapping();
            // Shows the empty mapping, which clears the fields, hands it to the IUS control and
            // unticks the Default boxes that no longer match.
            this.ShowLastMappedValues();
        }

        #endregion " -- Events -- "

        private void FillAreaCombo(string areaName)
        {
            DataTable dt = null;
            try
            {
                dt = this._DIDatabase.GetAllArea();                
                // Adds a row with an empty name so the list can show no area; AcceptChanges marks
                // it unchanged like the loaded rows.
                DataRow dr = dt.NewRow();
                dr["Area_Name"] = "";
                dt.Rows.Add(dr);
                dt.AcceptChanges();
                cmbAreaName.DataSource = dt;
                cmbAreaName.DisplayMember = "Area_Name";
                cmbAreaName.ValueMember = "Area_ID";
                // Binding can select the first item and fill the ID, so selection and ID are
                // cleared afterwards; callers choose the area after this returns.
                cmbAreaName.SelectedIndex = -1;
                txtAreaID.Text = string.Empty;
            }
            catch (Exception ex)
            {
                // If loading fails, an error box is shown and the list keeps whatever it was bound
                // to before.
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        private void SetAreaCheckboxes(bool value)
        {
            this.ckboxAreaID.Checked = value;
            this.ckboxArea.Checked = value;
        }

        private void cmbAreaName_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The designer sets the list to owner-drawn, so each item is painted here from its
            // row's name and global flag.
            DrawComboItems(sender, "Area_Name", "Area_Global", e);
        }
        private void DrawComboItems(object sender, string displayColumnName, string globalColumnName, DrawItemEventArgs e)
        {
            e.DrawBackground();
            ComboBox comboBox;
            string itemName = string.Empty;

            try
            {
                // Any exception while reading a row, for example a null value in the global column
                // that Convert.ToBoolean cannot turn into a bool, falls to the empty catch, so
                // that item shows only its background.
                Rectangle rectItem = e.Bounds;

                // Index -1 is drawn when nothing is selected; only the background is painted then.
                if (e.Index >= 0)
                {
                    comboBox = (ComboBox)sender;
                    itemName = Convert.ToString(((DataRowView)comboBox.Items[e.Index]).Row[displayColumnName]);

                    //Set fonts color and font style
                    Font boldfStyle = new System.Drawing.Font(e.Font.FontFamily, e.Font.Size, FontStyle.Bold);
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Near;

                    // Check if Global item
                    if (Convert.ToBoolean(((DataRowView)comboBox.Items[e.Index]).Row[globalColumnName]))
                    {
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), rectItem);

                        if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                        {
                            e.Graphics.DrawString(itemName, e.Font, Brush, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                        }
                        else
                        {
                            e.Graphics.DrawString(itemName, boldfStyle, Brush, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                        }

                      
                            e.DrawFocusRectangle();
                        
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.White), rectItem);

                        if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                        {
                            e.Graphics.DrawString(itemName, e.Font, Brushes.Black, rectItem, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(itemName, boldfStyle, Brushes.Black, rectItem, sf);
                        }

                        
                            e.DrawFocusRectangle();
                        
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void MeasureComboItem(object sender, MeasureItemEventArgs e)
        {
            // Even indexes get 45 by 20 and odd ones 25 by 10; for example index 0 is 45 high and
            // index 3 is 25 high.
            if ((int)(e.Index % 2) == 0)
            {
                e.ItemHeight = Convert.ToInt32(45);
                e.ItemWidth = Convert.ToInt32(20);
            }
            else
            {
                e.ItemHeight = Convert.ToInt32(25);
                e.ItemWidth = Convert.ToInt32(10);
            }
        }

        #region " -- Designer -- "

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtTime;
        public System.Windows.Forms.ComboBox cmbAreaName;
        private System.Windows.Forms.CheckBox ckboxArea;
        private System.Windows.Forms.CheckBox ckboxTime;
        private System.Windows.Forms.Label lblDefault;
        private System.Windows.Forms.Button btnLinkTime;
        private System.Windows.Forms.Button btnLinkAreaID;
        private System.Windows.Forms.CheckBox ckboxAreaID;
        private System.Windows.Forms.TextBox txtAreaID;
        private System.Windows.Forms.Label lblAreaID;
        private System.Windows.Forms.Button btnLinkAreaName;
        private System.Windows.Forms.Button btnLinkSource;
        private System.Windows.Forms.CheckBox ckboxSource;
        /// <summary>
        /// Despite its prefix this is a TextBox, read as text by OK and by the source picker.
        /// </summary>
        private System.Windows.Forms.TextBox cmbSource;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlBottomBar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnLinkDenominator;
        private System.Windows.Forms.CheckBox ckboxDenominator;
        private System.Windows.Forms.TextBox txtDenominator;
        private System.Windows.Forms.Label lblDenominator;
        private System.Windows.Forms.Button btnLinkFootnote;
        private System.Windows.Forms.CheckBox ckboxFootnote;
        private System.Windows.Forms.TextBox txtFootnote;
        private System.Windows.Forms.Label lblFootnote;
        private System.Windows.Forms.Panel PnlSubgroupSources;
        private System.Windows.Forms.Panel PnlIUS;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Panel pnlFootnoteDenomiator;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 132-pixel top panel for time and area, a 30-pixel button bar and a 127-pixel
        /// source panel at the bottom, with PnlIUS filling the rest, 427 - 132 - 30 - 127 = 138
        /// pixels, where Load docks the IUS control. OK is the accept button and Cancel the cancel
        /// button, so Enter and Escape trigger them; the control box is turned off, so the buttons
        /// are the way to leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTime = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLinkAreaID = new System.Windows.Forms.Button();
            this.ckboxAreaID = new System.Windows.Forms.CheckBox();
            this.txtAreaID = new System.Windows.Forms.TextBox();
            this.lblAreaID = new System.Windows.Forms.Label();
            this.btnLinkAreaName = new System.Windows.Forms.Button();
            this.btnLinkTime = new System.Windows.Forms.Button();
            this.lblDefault = new System.Windows.Forms.Label();
            this.ckboxArea = new System.Windows.Forms.CheckBox();
            this.ckboxTime = new System.Windows.Forms.CheckBox();
            this.cmbAreaName = new System.Windows.Forms.ComboBox();
            this.txtTime = new System.Windows.Forms.TextBox();
            this.btnLinkDenominator = new System.Windows.Forms.Button();
            this.ckboxDenominator = new System.Windows.Forms.CheckBox();
            this.txtDenominator = new System.Windows.Forms.TextBox();
            this.lblDenominator = new System.Windows.Forms.Label();
            this.btnLinkFootnote = new System.Windows.Forms.Button();
            this.ckboxFootnote = new System.Windows.Forms.CheckBox();
            this.txtFootnote = new System.Windows.Forms.TextBox();
            this.lblFootnote = new System.Windows.Forms.Label();
            this.btnLinkSource = new System.Windows.Forms.Button();
            this.pnlBottomBar = new System.Windows.Forms.Panel();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ckboxSource = new System.Windows.Forms.CheckBox();
            this.cmbSource = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PnlIUS = new System.Windows.Forms.Panel();
            this.PnlSubgroupSources = new System.Windows.Forms.Panel();
            this.pnlFootnoteDenomiator = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pnlBottomBar.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PnlSubgroupSources.SuspendLayout();
            this.pnlFootnoteDenomiator.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(6, 9);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(37, 13);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "#Time";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea.Location = new System.Drawing.Point(6, 48);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(67, 13);
            this.lblArea.TabIndex = 1;
            this.lblArea.Text = "#Area Name";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnLinkAreaID);
            this.panel1.Controls.Add(this.ckboxAreaID);
            this.panel1.Controls.Add(this.txtAreaID);
            this.panel1.Controls.Add(this.lblAreaID);
            this.panel1.Controls.Add(this.btnLinkAreaName);
            this.panel1.Controls.Add(this.btnLinkTime);
            this.panel1.Controls.Add(this.lblDefault);
            this.panel1.Controls.Add(this.ckboxArea);
            this.panel1.Controls.Add(this.ckboxTime);
            this.panel1.Controls.Add(this.cmbAreaName);
            this.panel1.Controls.Add(this.txtTime);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Controls.Add(this.lblArea);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(466, 132);
            this.panel1.TabIndex = 0;
            // 
            // btnLinkAreaID
            // 
            this.btnLinkAreaID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkAreaID.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkAreaID.Location = new System.Drawing.Point(396, 107);
            this.btnLinkAreaID.Name = "btnLinkAreaID";
            this.btnLinkAreaID.Size = new System.Drawing.Size(26, 19);
            this.btnLinkAreaID.TabIndex = 3;
            this.btnLinkAreaID.Text = "...";
            this.btnLinkAreaID.UseVisualStyleBackColor = true;
            this.btnLinkAreaID.Click += new System.EventHandler(this.btnLinkAreaID_Click);
            // 
            // ckboxAreaID
            // 
            this.ckboxAreaID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxAreaID.AutoSize = true;
            this.ckboxAreaID.Location = new System.Drawing.Point(440, 111);
            this.ckboxAreaID.Name = "ckboxAreaID";
            this.ckboxAreaID.Size = new System.Drawing.Size(15, 14);
            this.ckboxAreaID.TabIndex = 25;
            this.ckboxAreaID.UseVisualStyleBackColor = true;
            this.ckboxAreaID.CheckedChanged += new System.EventHandler(this.ckboxAreaID_CheckedChanged);
            // 
            // txtAreaID
            // 
            this.txtAreaID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAreaID.BackColor = System.Drawing.Color.White;
            this.txtAreaID.Location = new System.Drawing.Point(7, 105);
            this.txtAreaID.Name = "txtAreaID";
            this.txtAreaID.ReadOnly = true;
            this.txtAreaID.Size = new System.Drawing.Size(379, 20);
            this.txtAreaID.TabIndex = 13;
            this.txtAreaID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTime_KeyPress);
            // 
            // lblAreaID
            // 
            this.lblAreaID.AutoSize = true;
            this.lblAreaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaID.Location = new System.Drawing.Point(6, 89);
            this.lblAreaID.Name = "lblAreaID";
            this.lblAreaID.Size = new System.Drawing.Size(50, 13);
            this.lblAreaID.TabIndex = 23;
            this.lblAreaID.Text = "#Area ID";
            // 
            // btnLinkAreaName
            // 
            this.btnLinkAreaName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkAreaName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkAreaName.Location = new System.Drawing.Point(396, 66);
            this.btnLinkAreaName.Name = "btnLinkAreaName";
            this.btnLinkAreaName.Size = new System.Drawing.Size(26, 19);
            this.btnLinkAreaName.TabIndex = 2;
            this.btnLinkAreaName.Text = "...";
            this.btnLinkAreaName.UseVisualStyleBackColor = true;
            this.btnLinkAreaName.Click += new System.EventHandler(this.btnLinkAreaName_Click);
            // 
            // btnLinkTime
            // 
            this.btnLinkTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkTime.Location = new System.Drawing.Point(396, 25);
            this.btnLinkTime.Name = "btnLinkTime";
            this.btnLinkTime.Size = new System.Drawing.Size(26, 19);
            this.btnLinkTime.TabIndex = 1;
            this.btnLinkTime.Text = "...";
            this.btnLinkTime.UseVisualStyleBackColor = true;
            this.btnLinkTime.Click += new System.EventHandler(this.btnLinkTime_Click);
            // 
            // lblDefault
            // 
            this.lblDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDefault.AutoSize = true;
            this.lblDefault.Location = new System.Drawing.Point(417, 10);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(48, 13);
            this.lblDefault.TabIndex = 20;
            this.lblDefault.Text = "#Default";
            this.lblDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ckboxArea
            // 
            this.ckboxArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxArea.AutoSize = true;
            this.ckboxArea.Location = new System.Drawing.Point(440, 70);
            this.ckboxArea.Name = "ckboxArea";
            this.ckboxArea.Size = new System.Drawing.Size(15, 14);
            this.ckboxArea.TabIndex = 11;
            this.ckboxArea.UseVisualStyleBackColor = true;
            this.ckboxArea.CheckedChanged += new System.EventHandler(this.ckboxArea_CheckedChanged);
            // 
            // ckboxTime
            // 
            this.ckboxTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxTime.AutoSize = true;
            this.ckboxTime.Location = new System.Drawing.Point(440, 29);
            this.ckboxTime.Name = "ckboxTime";
            this.ckboxTime.Size = new System.Drawing.Size(15, 14);
            this.ckboxTime.TabIndex = 10;
            this.ckboxTime.UseVisualStyleBackColor = true;
            // 
            // cmbAreaName
            // 
            this.cmbAreaName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAreaName.BackColor = System.Drawing.Color.White;
            this.cmbAreaName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAreaName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAreaName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbAreaName.ForeColor = System.Drawing.Color.Black;
            this.cmbAreaName.Location = new System.Drawing.Point(7, 64);
            this.cmbAreaName.Name = "cmbAreaName";
            this.cmbAreaName.Size = new System.Drawing.Size(379, 21);
            this.cmbAreaName.Sorted = true;
            this.cmbAreaName.TabIndex = 12;
            this.cmbAreaName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbAreaName_DrawItem);
            this.cmbAreaName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTime_KeyPress);
            this.cmbAreaName.SelectedValueChanged += new System.EventHandler(this.cmbAreaName_SelectedValueChanged);
            // 
            // txtTime
            // 
            this.txtTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTime.BackColor = System.Drawing.Color.White;
            this.txtTime.Location = new System.Drawing.Point(7, 25);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(379, 20);
            this.txtTime.TabIndex = 11;
            this.txtTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTime_KeyPress);
            // 
            // btnLinkDenominator
            // 
            this.btnLinkDenominator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkDenominator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkDenominator.Location = new System.Drawing.Point(396, 57);
            this.btnLinkDenominator.Name = "btnLinkDenominator";
            this.btnLinkDenominator.Size = new System.Drawing.Size(26, 19);
            this.btnLinkDenominator.TabIndex = 35;
            this.btnLinkDenominator.Text = "...";
            this.btnLinkDenominator.UseVisualStyleBackColor = true;
            this.btnLinkDenominator.Click += new System.EventHandler(this.btnLinkDenominator_Click);
            // 
            // ckboxDenominator
            // 
            this.ckboxDenominator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxDenominator.AutoSize = true;
            this.ckboxDenominator.Location = new System.Drawing.Point(441, 60);
            this.ckboxDenominator.Name = "ckboxDenominator";
            this.ckboxDenominator.Size = new System.Drawing.Size(15, 14);
            this.ckboxDenominator.TabIndex = 40;
            this.ckboxDenominator.UseVisualStyleBackColor = true;
            // 
            // txtDenominator
            // 
            this.txtDenominator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDenominator.BackColor = System.Drawing.Color.White;
            this.txtDenominator.Location = new System.Drawing.Point(8, 56);
            this.txtDenominator.Name = "txtDenominator";
            this.txtDenominator.ReadOnly = true;
            this.txtDenominator.Size = new System.Drawing.Size(379, 20);
            this.txtDenominator.TabIndex = 38;
            this.txtDenominator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTime_KeyPress);
            // 
            // lblDenominator
            // 
            this.lblDenominator.AutoSize = true;
            this.lblDenominator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDenominator.Location = new System.Drawing.Point(7, 42);
            this.lblDenominator.Name = "lblDenominator";
            this.lblDenominator.Size = new System.Drawing.Size(74, 13);
            this.lblDenominator.TabIndex = 39;
            this.lblDenominator.Text = "#Denominator";
            // 
            // btnLinkFootnote
            // 
            this.btnLinkFootnote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkFootnote.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkFootnote.Location = new System.Drawing.Point(396, 16);
            this.btnLinkFootnote.Name = "btnLinkFootnote";
            this.btnLinkFootnote.Size = new System.Drawing.Size(26, 19);
            this.btnLinkFootnote.TabIndex = 34;
            this.btnLinkFootnote.Text = "...";
            this.btnLinkFootnote.UseVisualStyleBackColor = true;
            this.btnLinkFootnote.Click += new System.EventHandler(this.btnLinkFootnote_Click);
            // 
            // ckboxFootnote
            // 
            this.ckboxFootnote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxFootnote.AutoSize = true;
            this.ckboxFootnote.Location = new System.Drawing.Point(441, 21);
            this.ckboxFootnote.Name = "ckboxFootnote";
            this.ckboxFootnote.Size = new System.Drawing.Size(15, 14);
            this.ckboxFootnote.TabIndex = 36;
            this.ckboxFootnote.UseVisualStyleBackColor = true;
            // 
            // txtFootnote
            // 
            this.txtFootnote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFootnote.BackColor = System.Drawing.Color.White;
            this.txtFootnote.Location = new System.Drawing.Point(8, 18);
            this.txtFootnote.Name = "txtFootnote";
            this.txtFootnote.ReadOnly = true;
            this.txtFootnote.Size = new System.Drawing.Size(379, 20);
            this.txtFootnote.TabIndex = 37;
            this.txtFootnote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTime_KeyPress);
            // 
            // lblFootnote
            // 
            this.lblFootnote.AutoSize = true;
            this.lblFootnote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFootnote.Location = new System.Drawing.Point(7, 2);
            this.lblFootnote.Name = "lblFootnote";
            this.lblFootnote.Size = new System.Drawing.Size(56, 13);
            this.lblFootnote.TabIndex = 33;
            this.lblFootnote.Text = "#Footnote";
            // 
            // btnLinkSource
            // 
            this.btnLinkSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinkSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLinkSource.Location = new System.Drawing.Point(396, 22);
            this.btnLinkSource.Name = "btnLinkSource";
            this.btnLinkSource.Size = new System.Drawing.Size(26, 19);
            this.btnLinkSource.TabIndex = 7;
            this.btnLinkSource.Text = "...";
            this.btnLinkSource.UseVisualStyleBackColor = true;
            this.btnLinkSource.Click += new System.EventHandler(this.btnLinkSource_Click);
            // 
            // pnlBottomBar
            // 
            this.pnlBottomBar.BackColor = System.Drawing.Color.White;
            this.pnlBottomBar.Controls.Add(this.btnClearAll);
            this.pnlBottomBar.Controls.Add(this.btnOK);
            this.pnlBottomBar.Controls.Add(this.btnCancel);
            this.pnlBottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomBar.Location = new System.Drawing.Point(0, 397);
            this.pnlBottomBar.Name = "pnlBottomBar";
            this.pnlBottomBar.Size = new System.Drawing.Size(466, 30);
            this.pnlBottomBar.TabIndex = 10;
            // 
            // btnClearAll
            // 
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClearAll.Location = new System.Drawing.Point(7, 4);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(73, 21);
            this.btnClearAll.TabIndex = 10;
            this.btnClearAll.Text = "Clear";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(304, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 21);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(382, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 21);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ckboxSource
            // 
            this.ckboxSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckboxSource.AutoSize = true;
            this.ckboxSource.Location = new System.Drawing.Point(441, 25);
            this.ckboxSource.Name = "ckboxSource";
            this.ckboxSource.Size = new System.Drawing.Size(15, 14);
            this.ckboxSource.TabIndex = 32;
            this.ckboxSource.UseVisualStyleBackColor = true;
            // 
            // cmbSource
            // 
            this.cmbSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSource.BackColor = System.Drawing.Color.White;
            this.cmbSource.Location = new System.Drawing.Point(8, 21);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(379, 20);
            this.cmbSource.TabIndex = 17;
            this.cmbSource.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTime_KeyPress);
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.Location = new System.Drawing.Point(7, 4);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(48, 13);
            this.lblSource.TabIndex = 30;
            this.lblSource.Text = "#Source";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PnlIUS);
            this.panel2.Controls.Add(this.PnlSubgroupSources);
            this.panel2.Controls.Add(this.pnlBottomBar);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(466, 427);
            this.panel2.TabIndex = 11;
            // 
            // PnlIUS
            // 
            this.PnlIUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlIUS.Location = new System.Drawing.Point(0, 132);
            this.PnlIUS.Name = "PnlIUS";
            this.PnlIUS.Size = new System.Drawing.Size(466, 138);
            this.PnlIUS.TabIndex = 12;
            // 
            // PnlSubgroupSources
            // 
            this.PnlSubgroupSources.Controls.Add(this.cmbSource);
            this.PnlSubgroupSources.Controls.Add(this.pnlFootnoteDenomiator);
            this.PnlSubgroupSources.Controls.Add(this.lblSource);
            this.PnlSubgroupSources.Controls.Add(this.ckboxSource);
            this.PnlSubgroupSources.Controls.Add(this.btnLinkSource);
            this.PnlSubgroupSources.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlSubgroupSources.Location = new System.Drawing.Point(0, 270);
            this.PnlSubgroupSources.Name = "PnlSubgroupSources";
            this.PnlSubgroupSources.Size = new System.Drawing.Size(466, 127);
            this.PnlSubgroupSources.TabIndex = 1;
            // 
            // pnlFootnoteDenomiator
            // 
            this.pnlFootnoteDenomiator.Controls.Add(this.btnLinkDenominator);
            this.pnlFootnoteDenomiator.Controls.Add(this.txtDenominator);
            this.pnlFootnoteDenomiator.Controls.Add(this.ckboxDenominator);
            this.pnlFootnoteDenomiator.Controls.Add(this.btnLinkFootnote);
            this.pnlFootnoteDenomiator.Controls.Add(this.txtFootnote);
            this.pnlFootnoteDenomiator.Controls.Add(this.ckboxFootnote);
            this.pnlFootnoteDenomiator.Controls.Add(this.lblDenominator);
            this.pnlFootnoteDenomiator.Controls.Add(this.lblFootnote);
            this.pnlFootnoteDenomiator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFootnoteDenomiator.Location = new System.Drawing.Point(0, 45);
            this.pnlFootnoteDenomiator.Name = "pnlFootnoteDenomiator";
            this.pnlFootnoteDenomiator.Size = new System.Drawing.Size(466, 82);
            this.pnlFootnoteDenomiator.TabIndex = 33;
            // 
            // LinkingWindow
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 427);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(474, 416);
            this.Name = "LinkingWindow";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "#Linking Window";
            this.Load += new System.EventHandler(this.LinkingWindow_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlBottomBar.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.PnlSubgroupSources.ResumeLayout(false);
            this.PnlSubgroupSources.PerformLayout();
            this.pnlFootnoteDenomiator.ResumeLayout(false);
            this.pnlFootnoteDenomiator.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion " -- Designer -- "
    }
}
