/*
 * Shows the recommended-source choices for the current user selection as two checkable lists, one
 * of ranks and one of labels, with radio buttons choosing which list is visible.
 * LoadDIRecommendedSourceUIControl must be called first. It keeps the selection, connection and
 * queries, turns the selection into a comma list of Data_NId values, and fills both lists from
 * that list, pre-checking entries named in the selection's view filters. A checked entry counts as
 * deleted, and its value is kept in _DeletedRanks (comma separated) or _DeletedLabels (separated
 * by {[#]}). The ItemChecked handlers keep those strings in step with the checks and then raise
 * the public ItemChecked event, while Reset and UndoChanges set checks in code with those handlers
 * detached.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.UserSelection;
using GaltaRio.UC.Common;
using GaltaRio.UC.DI_UCRTLControl;

namespace GaltaRio.UC.DI_UCRecommendedSourceUIControl
{
    /// <summary>
    /// Implements ILanguage and IRightToLeft through ApplyLanguageSettings and SetToRTL, which
    /// apply the localized texts and the right-to-left layout.
    /// </summary>
    public class DIRecommendedSourceUIControl : UserControl, ILanguage, IRightToLeft
    {

        #region Designer

        /// <summary>
        /// Released in Dispose; InitializeComponent never assigns it, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RTLPanel pnlMain;
        private RTLPanel pnlCategory;
        private RadioButton rdbLabel;
        private RadioButton rdbRank;
        private RTLPanel pnlHeader;
        private Label lblRecommendedSource;
        /// <summary>
        /// lvwLabel and lvwRank are both docked to fill pnlMain, so the visibility set by
        /// SwitchView decides which one takes the list area.
        /// </summary>
        private RTLListView lvwLabel;
        private RTLListView lvwRank;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out in reverse order of Controls.Add, so pnlHeader takes the top,
        /// pnlCategory sits below it and the visible list view fills the rest. The radio and header
        /// texts set here are replaced by localized strings in ApplyLanguageSettings, and rdbRank
        /// starts checked, so the rank list is the first one shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new RTLPanel();
            this.lvwLabel = new RTLListView();
            this.lvwRank = new RTLListView();
            this.pnlCategory = new RTLPanel();
            this.rdbLabel = new RadioButton();
            this.rdbRank = new RadioButton();
            this.pnlHeader = new RTLPanel();
            this.lblRecommendedSource = new Label();
            this.pnlMain.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lvwLabel);
            this.pnlMain.Controls.Add(this.lvwRank);
            this.pnlMain.Controls.Add(this.pnlCategory);
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(417, 269);
            this.pnlMain.TabIndex = 0;
            // 
            // lvwLabel
            // 
            this.lvwLabel.CheckBoxes = true;
            this.lvwLabel.Dock = DockStyle.Fill;
            this.lvwLabel.FullRowSelect = true;
            this.lvwLabel.Location = new Point(0, 53);
            this.lvwLabel.MultiSelect = false;
            this.lvwLabel.Name = "lvwLabel";
            this.lvwLabel.ShowItemToolTips = true;
            this.lvwLabel.Size = new Size(417, 216);
            this.lvwLabel.TabIndex = 3;
            this.lvwLabel.UseCompatibleStateImageBehavior = false;
            this.lvwLabel.View = View.List;
            this.lvwLabel.ItemChecked += new ItemCheckedEventHandler(this.lvwLabel_ItemChecked);
            // 
            // lvwRank
            // 
            this.lvwRank.CheckBoxes = true;
            this.lvwRank.Dock = DockStyle.Fill;
            this.lvwRank.FullRowSelect = true;
            this.lvwRank.Location = new Point(0, 53);
            this.lvwRank.MultiSelect = false;
            this.lvwRank.Name = "lvwRank";
            this.lvwRank.Size = new Size(417, 216);
            this.lvwRank.TabIndex = 2;
            this.lvwRank.UseCompatibleStateImageBehavior = false;
            this.lvwRank.View = View.List;
            this.lvwRank.ItemChecked += new ItemCheckedEventHandler(this.lvwRank_ItemChecked);
            // 
            // pnlCategory
            // 
            this.pnlCategory.Controls.Add(this.rdbLabel);
            this.pnlCategory.Controls.Add(this.rdbRank);
            this.pnlCategory.Dock = DockStyle.Top;
            this.pnlCategory.Location = new Point(0, 25);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new Size(417, 28);
            this.pnlCategory.TabIndex = 1;
            // 
            // rdbLabel
            // 
            this.rdbLabel.AutoSize = true;
            this.rdbLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbLabel.Location = new Point(98, 6);
            this.rdbLabel.Name = "rdbLabel";
            this.rdbLabel.Size = new Size(61, 17);
            this.rdbLabel.TabIndex = 1;
            this.rdbLabel.Text = "# Label";
            this.rdbLabel.UseVisualStyleBackColor = true;
            this.rdbLabel.CheckedChanged += new EventHandler(this.rdbLabel_CheckedChanged);
            // 
            // rdbRank
            // 
            this.rdbRank.AutoSize = true;
            this.rdbRank.Checked = true;
            this.rdbRank.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rdbRank.Location = new Point(16, 6);
            this.rdbRank.Name = "rdbRank";
            this.rdbRank.Size = new Size(61, 17);
            this.rdbRank.TabIndex = 0;
            this.rdbRank.TabStop = true;
            this.rdbRank.Text = "# Rank";
            this.rdbRank.UseVisualStyleBackColor = true;
            this.rdbRank.CheckedChanged += new EventHandler(this.rdbRank_CheckedChanged);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblRecommendedSource);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(417, 25);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblRecommendedSource
            // 
            this.lblRecommendedSource.AutoSize = true;
            this.lblRecommendedSource.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRecommendedSource.Location = new Point(5, 5);
            this.lblRecommendedSource.Name = "lblRecommendedSource";
            this.lblRecommendedSource.Size = new Size(146, 13);
            this.lblRecommendedSource.TabIndex = 0;
            this.lblRecommendedSource.Text = "# Recommended Source";
            // 
            // DIRecommendedSourceUIControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "DIRecommendedSourceUIControl";
            this.Size = new Size(417, 269);
            this.Load += new EventHandler(this.DIRecommendedSourceUIControl_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlCategory.ResumeLayout(false);
            this.pnlCategory.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// Starts as Rank to match rdbRank being checked in the designer; assign it through the
        /// property so that SwitchView runs.
        /// </summary>
        private RecommendedSourceType _RecommendedSourceType = RecommendedSourceType.Rank;
        /// <summary>
        /// Labels checked in lvwLabel, joined with the {[#]} separator, e.g. "A{[#]}B"; empty when
        /// none are checked.
        /// </summary>
        private string _DeletedLabels = string.Empty;
        /// <summary>
        /// Rank orders, taken from the Tag of each checked lvwRank item and joined with commas,
        /// e.g. "2,5".
        /// </summary>
        private string _DeletedRanks = string.Empty;
        /// <summary>
        /// Comma list of Data_NId values built by GetDataNIds; both list queries are filtered by
        /// it.
        /// </summary>
        private string DataNIDs = string.Empty;

        /// <summary>
        /// These three must be set by LoadDIRecommendedSourceUIControl before GetDataNIds,
        /// LoadRankList or LoadLabelList run, because those methods read them directly.
        /// </summary>
        private UserSelection DBUserSelection;
        private DIConnection DBConnection;
        private DIQueries DBQueries;

        #endregion

        #region Constructor

        public DIRecommendedSourceUIControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        //Get/Set property for Recommended Source Type
        public RecommendedSourceType RecommendedSourceType
        {
            get
            {
                return _RecommendedSourceType;
            }
            // Every assignment, including those from the radio handlers and UndoChanges, calls
            // SwitchView to show the matching list.
            set
            {
                _RecommendedSourceType = value;
                SwitchView();
            }
        }

        //Get / Set Deleted labels
        public string DeletedLabels
        {
            get
            {
                return _DeletedLabels;
            }
            // Setting this changes no checks in lvwLabel; it only replaces the string that the
            // label handler later splits and rebuilds.
            set
            {
                _DeletedLabels = value;
            }
        }

        //Get / Set Deleted Ranks
        public string DeletedRanks
        {
            get
            {
                return _DeletedRanks;
            }
            // As with DeletedLabels, no rank checks are changed by this setter.
            set
            {
                _DeletedRanks = value;
            }
        }

        #endregion

        #region Public Methods

        //Sub: To load the control based on passed parameters
        public void LoadDIRecommendedSourceUIControl(UserSelection dbUserSelection, DIConnection dbConnection, DIQueries dbQueries)
        {
            this.DBUserSelection = dbUserSelection;
            this.DBConnection = dbConnection;
            this.DBQueries = dbQueries;

            // Cleared first because LoadRankList and LoadLabelList append their pre-checked values
            // to these strings rather than replacing them.
            _DeletedRanks = string.Empty;
            _DeletedLabels = string.Empty;
            // When Label is checked this raises rdbRank_CheckedChanged, which sets the type and shows
            // the rank list; when Rank is already checked nothing is raised and its list is shown.
            rdbRank.Checked = true;

            // An empty result, whether from no matching rows or from a failed query, skips both
            // list loads below.
            DataNIDs = GetDataNIds();

            //if Count of current Data set is more than 0 then load label and rank list 
            if (!string.IsNullOrEmpty(DataNIDs.Trim()))
            {
                // Each load method detaches its own ItemChecked handler while filling, so each
                // pre-checked value is appended to the strings once, by the load itself.
                LoadRankList();
                LoadLabelList();
            }
        }

        //Sub: To reset all the settings to default (same as on page load)
        public void Reset()
        {
            // Detached so that unchecking items below neither rewrites the deleted strings nor
            // raises the public ItemChecked event; both handlers are reattached at the end.
            lvwLabel.ItemChecked -= new ItemCheckedEventHandler(lvwLabel_ItemChecked);
            lvwRank.ItemChecked -= new ItemCheckedEventHandler(lvwRank_ItemChecked);

            _DeletedRanks = string.Empty;
            _DeletedLabels = string.Empty;
            // Returns to the rank view through the radio handler; when Rank is already checked no
            // event is raised, and the rank list is the one shown.
            rdbRank.Checked = true;

            //Uncheck all items
            for (int i = 0; i < lvwLabel.Items.Count; i++)
            {
                lvwLabel.Items[i].Checked = false;
            }

            //Uncheck all items
            for (int i = 0; i < lvwRank.Items.Count; i++)
            {
                lvwRank.Items[i].Checked = false;
            }

            lvwLabel.ItemChecked += new ItemCheckedEventHandler(lvwLabel_ItemChecked);
            lvwRank.ItemChecked += new ItemCheckedEventHandler(lvwRank_ItemChecked);
        }

        //Sub: To undo the deleted recommended sources
        public void UndoChanges(string selectedElement, Boolean recommendedByRank)
        {
            // The radio handlers are detached while the view is set by code; the type is set
            // explicitly next to each radio change.
            rdbRank.CheckedChanged -= new EventHandler(rdbRank_CheckedChanged);
            rdbLabel.CheckedChanged -= new EventHandler(rdbLabel_CheckedChanged);

            // The item handlers are detached too, so the checks set by UndoRankList and
            // UndoLabelList do not edit the deleted strings, which are assigned directly instead.
            lvwLabel.ItemChecked -= new ItemCheckedEventHandler(lvwLabel_ItemChecked);
            lvwRank.ItemChecked -= new ItemCheckedEventHandler(lvwRank_ItemChecked);

            // Only the string for the chosen type is replaced; the other one keeps its current
            // value.
            if (recommendedByRank)
            {
                this.RecommendedSourceType = RecommendedSourceType.Rank;
                rdbRank.Checked = true;
                _DeletedRanks = selectedElement;
            }
            else
            {
                this.RecommendedSourceType = RecommendedSourceType.Label;
                rdbLabel.Checked = true;
                _DeletedLabels = selectedElement;
            }

            // Both lists are updated from the same string. For example, with recommendedByRank and
            // "2,3", UndoRankList checks the ranks tagged 2 and 3 and unchecks the rest.
            // UndoLabelList splits the same string on {[#]}, gets the single entry "2,3" and
            // unchecks every label whose text differs from it. An empty string leaves all checks
            // as they are.
            UndoLabelList(selectedElement);
            UndoRankList(selectedElement);

            // Reattached only after the checks are set, so that later user clicks are tracked
            // again.
            rdbRank.CheckedChanged += new EventHandler(rdbRank_CheckedChanged);
            rdbLabel.CheckedChanged += new EventHandler(rdbLabel_CheckedChanged);

            lvwLabel.ItemChecked += new ItemCheckedEventHandler(lvwLabel_ItemChecked);
            lvwRank.ItemChecked += new ItemCheckedEventHandler(lvwRank_ItemChecked);
        }

        #endregion

        #region Event

        //Event: Raises when any Rank or Label is changed
        public event EventHandler ItemChecked;

        #endregion

        #region Database Methods

        #region Private Methods

        //Sub: To load distinct ranks from DB
        private void LoadRankList()
        {
            // Detached so that checking pre-deleted ranks below does not also append them through
            // lvwRank_ItemChecked.
            lvwRank.ItemChecked -= new ItemCheckedEventHandler(lvwRank_ItemChecked);

            IDataReader IDR = null;
            string[] deletedRanksList = new string[] { };
            Boolean isDeleteRanks;

            // Reader over the distinct IC_IUS_Order values for the current Data_NId list.
            IDR = DBConnection.ExecuteReader(DBQueries.RecommendedSources.GetAutoSelectedDistinctRank(DataNIDs));

            // The filter's DeletedRanks is used only when the view filter shows sources by rank;
            // otherwise the array stays empty and no rank is pre-checked.
            if (DBUserSelection.DataViewFilters.ShowRecommendedSourceByRank)
            {
                deletedRanksList = DICommon.SplitString(DBUserSelection.DataViewFilters.DeletedRanks, ",");
            }

            // Clear removes both the items and the columns, so the single localized column is
            // added again, sized 10 pixels narrower than the list.
            lvwRank.Clear();
            lvwRank.Columns.Add(DILanguage.GetLanguageString("RANK"));
            lvwRank.Columns[0].Width = lvwRank.Width - 10;

            while (IDR.Read())
            {
                isDeleteRanks = false;
                // Rows with an empty order are skipped and get no item.
                if (!string.IsNullOrEmpty(IDR["IC_IUS_Order"].ToString()))
                {
                    // The item text is the localized RANK word plus the order, while Tag keeps the
                    // bare order that _DeletedRanks and UndoRankList compare against.
                    lvwRank.Items.Add(DILanguage.GetLanguageString("RANK") + " " + IDR["IC_IUS_Order"].ToString()).Tag = IDR["IC_IUS_Order"].ToString();

                    if (DBUserSelection.DataViewFilters.ShowRecommendedSourceByRank)
                    {
                        foreach (string rankOrder in deletedRanksList)
                        {
                            // Matching ignores case, and the first match ends the search.
                            if (rankOrder.ToLower() == IDR["IC_IUS_Order"].ToString().ToLower())
                            {
                                isDeleteRanks = true;
                                break;
                            }
                        }
                        if (isDeleteRanks)
                        {
                            lvwRank.Items[lvwRank.Items.Count - 1].Checked = true;
                            // Example: a filter of "2,5" and rows 1, 2 and 3 give three items with
                            // only Rank 2 checked, and _DeletedRanks becomes "2".
                            _DeletedRanks = string.IsNullOrEmpty(_DeletedRanks) ? IDR["IC_IUS_Order"].ToString() : _DeletedRanks + "," + IDR["IC_IUS_Order"].ToString();
                        }
                    }
                    else
                    {
                        lvwRank.Items[lvwRank.Items.Count - 1].Checked = false;
                    }
                }
            }

            IDR.Close();

            // With no ranks the radio button is disabled; a later load with ranks enables it
            // again.
            if (lvwRank.Items.Count == 0)
            {
                rdbRank.Enabled = false;
            }
            else
            {
                rdbRank.Enabled = true;
            }

            lvwRank.ItemChecked += new ItemCheckedEventHandler(lvwRank_ItemChecked);

        }

        //Sub: To load distinct labels from DB
        private void LoadLabelList()
        {
            // Follows the same steps as LoadRankList, but the label itself is the item text, with
            // no Tag, and {[#]} is the separator.
            lvwLabel.ItemChecked -= new ItemCheckedEventHandler(lvwLabel_ItemChecked);

            string[] deletedLabelsList = new string[] { };
            Boolean isDeleteLabels;

            IDataReader IDR = DBConnection.ExecuteReader(DBQueries.RecommendedSources.GetAutoSelectedDistinctLabel(DataNIDs));

            // The pre-checked labels come from the filter's DeletedRanks value split on {[#]}, and
            // only when the view filter does not show sources by rank.
            if (!DBUserSelection.DataViewFilters.ShowRecommendedSourceByRank)
            {
                deletedLabelsList = DICommon.SplitString(DBUserSelection.DataViewFilters.DeletedRanks, "{[#]}");
            }
            lvwLabel.Clear();
            lvwLabel.Columns.Add(DILanguage.GetLanguageString("LABEL"));
            lvwLabel.Columns[0].Width = lvwLabel.Width - 10;

            while (IDR.Read())
            {
                isDeleteLabels = false;
                if (!string.IsNullOrEmpty(IDR["IC_IUS_Label"].ToString()))
                {
                    lvwLabel.Items.Add(IDR["IC_IUS_Label"].ToString());

                    if (!DBUserSelection.DataViewFilters.ShowRecommendedSourceByRank)
                    {
                        foreach (string label in deletedLabelsList)
                        {
                            if (label.ToLower() == IDR["IC_IUS_Label"].ToString().ToLower())
                            {
                                isDeleteLabels = true;
                                break;
                            }
                        }

                        if (isDeleteLabels)
                        {
                            lvwLabel.Items[lvwLabel.Items.Count - 1].Checked = true;
                            // Example: a filter of "A{[#]}C" and rows A, B and C check items A and
                            // C, giving _DeletedLabels "A{[#]}C".
                            _DeletedLabels = string.IsNullOrEmpty(_DeletedLabels) ? IDR["IC_IUS_Label"].ToString() : _DeletedLabels + "{[#]}" + IDR["IC_IUS_Label"].ToString();
                        }
                    }
                    else
                    {
                        lvwLabel.Items[lvwLabel.Items.Count - 1].Checked = false;
                    }
                }
            }

            IDR.Close();

            // With no labels the radio button is disabled; a later load with labels enables it
            // again.
            if (lvwLabel.Items.Count == 0)
            {
                rdbLabel.Enabled = false;
            }
            else
            {
                rdbLabel.Enabled = true;
            }

            lvwLabel.ItemChecked += new ItemCheckedEventHandler(lvwLabel_ItemChecked);
        }

        #endregion

        #region Private Methods

        //Function: To get the Data Nids from Data table using User Selections
        private string GetDataNIds()
        {
            string dataNIDs = string.Empty;

            try
            {
                DataTable dt;
                dt = new DataTable();
                // Rows are selected by the indicator, time period, area and source NIds of the
                // user selection.
                dt = DBConnection.ExecuteDataTable(DBQueries.RecommendedSources.GetForRecommendedSourceEntries(DBUserSelection.IndicatorNIds, DBUserSelection.TimePeriodNIds, DBUserSelection.AreaNIds, DBUserSelection.SourceNIds));

                foreach (DataRow sdr in dt.Rows)
                {
                    // Each id is prefixed with a comma, so rows 4 and 9 give ",4,9", and the
                    // leading comma is removed below to give "4,9".
                    dataNIDs = dataNIDs + "," + sdr["Data_NId"].ToString();
                }

                if (!string.IsNullOrEmpty(dataNIDs))
                {
                    dataNIDs = dataNIDs.Substring(1);
                }


            }
            catch (Exception)
            { }

            // Any exception is swallowed; when the query itself fails, the empty string is
            // returned and the caller loads no lists.
            return dataNIDs;
        }

        //Function: To switch view based on selected recommended source type
        private void SwitchView()
        {
            // Rank shows lvwRank and Label shows lvwLabel; the hidden list keeps its items and
            // checks.
            switch (_RecommendedSourceType)
            {
                case RecommendedSourceType.Rank:
                    lvwLabel.Visible = false;
                    lvwRank.Visible = true;
                    break;
                case RecommendedSourceType.Label:
                    lvwLabel.Visible = true;
                    lvwRank.Visible = false;
                    break;
            }
        }

        //Function: check Ranks from Undo
        private void UndoRankList(string selectedRanks)
        {
            // An empty or null string leaves all rank checks unchanged.
            if (!string.IsNullOrEmpty(selectedRanks))
            {
                string[] selectedRankList = new string[] { };
                Boolean isFound = false;
                selectedRankList = DICommon.SplitString(selectedRanks, ",");

                for (int i = 0; i < lvwRank.Items.Count; i++)
                {
                    isFound = false;

                    for (int index = 0; index < selectedRankList.Length; index++)
                    {
                        // Compares against the bare order in Tag exactly, with no case folding,
                        // unlike the label version.
                        if (lvwRank.Items[i].Tag.ToString() == selectedRankList[index])
                        {
                            isFound = true;
                            lvwRank.Items[i].Checked = true;
                            break;
                        }
                    }
                    // Items not named in the string are unchecked, so the checks end up matching
                    // the string.
                    if (!isFound)
                    {
                        lvwRank.Items[i].Checked = false;
                    }
                }
            }
        }

        //Function: check Labels from Undo
        private void UndoLabelList(string selectedLabels)
        {
            // Works like UndoRankList, but compares item text, splits on {[#]} and ignores case.
            if (!string.IsNullOrEmpty(selectedLabels))
            {
                string[] selectedLabelList = new string[] { };
                Boolean isFound = false;
                selectedLabelList = DICommon.SplitString(selectedLabels, "{[#]}");

                for (int i = 0; i < lvwLabel.Items.Count; i++)
                {
                    isFound = false;

                    for (int j = 0; j < selectedLabelList.Length; j++)
                    {
                        if (lvwLabel.Items[i].Text.ToLower() == selectedLabelList[j].ToLower())
                        {
                            isFound = true;
                            lvwLabel.Items[i].Checked = true;
                            break;
                        }
                    }
                    if (!isFound)
                    {
                        lvwLabel.Items[i].Checked = false;
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Control Events

        //Event: Control Load
        private void DIRecommendedSourceUIControl_Load(object sender, EventArgs e)
        {
            // Language and layout are applied when the control loads, not when data is loaded; the
            // list of the checked type (Rank, as the designer checks it) is the one shown.
            ApplyLanguageSettings();
            SwitchView();
        }

        //Event: when Item of list view is chekced or uncheked
        private void lvwLabel_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            string[] deletedLabelList = new string[] { };
            deletedLabelList = DICommon.SplitString(_DeletedLabels, "{[#]}");

            // On uncheck, the first entry equal to the item text (ignoring case) is blanked and
            // the string is rebuilt from the remaining entries; e.g. "A{[#]}B{[#]}C" with B
            // unchecked becomes "A{[#]}C".
            if (!e.Item.Checked)
            {

                for (int index = 0; index < deletedLabelList.Length; index++)
                {
                    if (deletedLabelList[index].ToLower() == e.Item.Text.ToLower())
                    {
                        deletedLabelList[index] = string.Empty;
                        break;
                    }
                }

                _DeletedLabels = string.Empty;
                for (int index = 0; index < deletedLabelList.Length; index++)
                {
                    if (!string.IsNullOrEmpty(deletedLabelList[index]))
                    {
                        if (string.IsNullOrEmpty(_DeletedLabels))
                        {
                            _DeletedLabels = deletedLabelList[index];
                        }
                        else
                        {
                            _DeletedLabels = _DeletedLabels + "{[#]}" + deletedLabelList[index];
                        }
                    }
                }
            }
            else
            {
                // On check, the item text is appended at the end of the string.
                if (string.IsNullOrEmpty(_DeletedLabels))
                {
                    _DeletedLabels = e.Item.Text;
                }
                else
                {
                    _DeletedLabels = _DeletedLabels + "{[#]}" + e.Item.Text;
                }
            }

            // Raised for both checks and unchecks, with the list view as sender and the
            // ItemCheckedEventArgs passed on.
            RaiseItemChecked(sender, e);
        }

        //Event: when Item of list view is chekced or uncheked
        private void lvwRank_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            string[] deletedRanksList = new string[] { };
            deletedRanksList = DICommon.SplitString(_DeletedRanks, ",");

            // Follows the same steps as the label handler, but on the Tag order with commas; e.g.
            // "2,5,7" with Rank 5 unchecked becomes "2,7".
            if (!e.Item.Checked)
            {
                for (int index = 0; index < deletedRanksList.Length; index++)
                {
                    if (deletedRanksList[index].ToLower() == e.Item.Tag.ToString().ToLower())
                    {
                        deletedRanksList[index] = string.Empty;
                        break;
                    }
                }

                _DeletedRanks = string.Empty;
                for (int index = 0; index < deletedRanksList.Length; index++)
                {
                    if (!string.IsNullOrEmpty(deletedRanksList[index]))
                    {
                        if (string.IsNullOrEmpty(_DeletedRanks))
                        {
                            _DeletedRanks = deletedRanksList[index];
                        }
                        else
                        {
                            _DeletedRanks = _DeletedRanks + "," + deletedRanksList[index];
                        }
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(_DeletedRanks))
                {
                    _DeletedRanks = e.Item.Tag.ToString();
                }
                else
                {
                    _DeletedRanks = _DeletedRanks + "," + e.Item.Tag.ToString();
                }
            }

            RaiseItemChecked(sender, e);
        }

        //Event: on check changed for Rank Radio Button
        private void rdbRank_CheckedChanged(object sender, EventArgs e)
        {
            // Goes through the property so that SwitchView swaps the visible list.
            this.RecommendedSourceType = RecommendedSourceType.Rank;
        }

        //Event: on check changed for Label Radio Button
        private void rdbLabel_CheckedChanged(object sender, EventArgs e)
        {
            this.RecommendedSourceType = RecommendedSourceType.Label;
        }

        //Sub: Raises the item Checked event
        private void RaiseItemChecked(object sender, EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (ItemChecked != null)
            {
                ItemChecked(sender, e);
            }
        }
        
        #endregion

        #region Language and RTL Implementation

        public void ApplyLanguageSettings()
        {
            // Right-to-left layout and child fonts are applied first, then the localized texts.
            SetToRTL();
            CommonUtility.ApplyFontChild(this);

            lblRecommendedSource.Text = DILanguage.GetLanguageString("RECOMMENDED_SOURCES");
            rdbLabel.Text = DILanguage.GetLanguageString("LABEL");
            rdbRank.Text = DILanguage.GetLanguageString("RANK");

            // The header is given a 9-point bold font in its current face, set after
            // ApplyFontChild in this method.
            lblRecommendedSource.Font = new Font(lblRecommendedSource.Font.Name, 9.0f, FontStyle.Bold);
        }

        // Function to set the Language
        public void SetToRTL()
        {
            // Only switches to right-to-left; a language that is not right-to-left never sets it
            // back to No here.
            if (DILanguage.IsRTL)
                this.RightToLeft = RightToLeft.Yes;
        }

        #endregion
    }
}
