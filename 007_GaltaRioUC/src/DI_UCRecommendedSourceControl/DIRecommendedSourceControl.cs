/*
 * A WinForms user control that lists recommended sources grouped by one of three view types (IUS,
 * area, time period), chosen with radio buttons. The caller supplies the connection, queries, user
 * selections and editable flag, usually through LoadRecommendedSources.
 * RecommendedSourceCntrlFactory builds a view-specific RecommendedSourceBase from the view type
 * and user selections, and that object supplies the data. Choosing a view rebuilds the container
 * with one RecommendedSrcPanel per default element row. Every panel shares the control's label and
 * order ValueLists, and in editable mode panel events merge their entries back into those shared
 * lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.UserSelection;
using GaltaRio.Lib.DI_LibBAL.Controls.RecommendedSourcesBAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCRTLControl;
using Infragistics.Win;
using GaltaRio.Lib.DI_LibBAL.ExceptionHandler;
using GaltaRio.UC.Common;

namespace GaltaRio.UC.DI_UCRecommendedSourceControl
{
    public class DIRecommendedSourceControl : UserControl, ILanguage, IRightToLeft
    {
        public DIRecommendedSourceControl()
        {
            InitializeComponent();
        }

        // Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Designer
        #region Designer

        private System.ComponentModel.IContainer components = null;
        private RTLPanel PnlMain;
        private RTLPanel rtlPnlOptions;
        private System.Windows.Forms.RadioButton optTimeperiod;
        private System.Windows.Forms.RadioButton optArea;
        private System.Windows.Forms.RadioButton optIUS;
        private RTLPanel rtlPnlContainer;
        private RTLPanel rtlPanel1;

        private void InitializeComponent()
        {
            this.PnlMain = new RTLPanel();
            this.rtlPnlOptions = new RTLPanel();
            this.optTimeperiod = new System.Windows.Forms.RadioButton();
            this.optArea = new System.Windows.Forms.RadioButton();
            this.optIUS = new System.Windows.Forms.RadioButton();
            this.rtlPnlContainer = new RTLPanel();
            this.rtlPanel1 = new RTLPanel();
            this.PnlMain.SuspendLayout();
            this.rtlPnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlMain
            // 
            this.PnlMain.Controls.Add(this.rtlPnlOptions);
            this.PnlMain.Controls.Add(this.rtlPnlContainer);
            this.PnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlMain.Location = new System.Drawing.Point(0, 0);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(590, 445);
            this.PnlMain.TabIndex = 0;
            // 
            // rtlPnlOptions
            // 
            this.rtlPnlOptions.BackColor = System.Drawing.Color.White;
            this.rtlPnlOptions.Controls.Add(this.rtlPanel1);
            this.rtlPnlOptions.Controls.Add(this.optTimeperiod);
            this.rtlPnlOptions.Controls.Add(this.optArea);
            this.rtlPnlOptions.Controls.Add(this.optIUS);
            this.rtlPnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtlPnlOptions.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlOptions.Name = "rtlPnlOptions";
            this.rtlPnlOptions.Size = new System.Drawing.Size(590, 36);
            this.rtlPnlOptions.TabIndex = 0;
            // 
            // optTimeperiod
            // 
            this.optTimeperiod.AutoSize = true;
            this.optTimeperiod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optTimeperiod.Location = new System.Drawing.Point(233, 10);
            this.optTimeperiod.Name = "optTimeperiod";
            this.optTimeperiod.Size = new System.Drawing.Size(99, 17);
            this.optTimeperiod.TabIndex = 2;
            this.optTimeperiod.TabStop = true;
            this.optTimeperiod.Text = "# Timeperiod";
            this.optTimeperiod.UseVisualStyleBackColor = true;
            this.optTimeperiod.CheckedChanged += new System.EventHandler(this.optTimeperiod_CheckedChanged);
            // 
            // optArea
            // 
            this.optArea.AutoSize = true;
            this.optArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optArea.Location = new System.Drawing.Point(130, 10);
            this.optArea.Name = "optArea";
            this.optArea.Size = new System.Drawing.Size(63, 17);
            this.optArea.TabIndex = 1;
            this.optArea.TabStop = true;
            this.optArea.Text = "# Area";
            this.optArea.UseVisualStyleBackColor = true;
            this.optArea.CheckedChanged += new System.EventHandler(this.optArea_CheckedChanged);
            // 
            // optIUS
            // 
            this.optIUS.AutoSize = true;
            this.optIUS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optIUS.Location = new System.Drawing.Point(18, 10);
            this.optIUS.Name = "optIUS";
            this.optIUS.Size = new System.Drawing.Size(58, 17);
            this.optIUS.TabIndex = 0;
            this.optIUS.TabStop = true;
            this.optIUS.Text = "# IUS";
            this.optIUS.UseVisualStyleBackColor = true;
            this.optIUS.CheckedChanged += new System.EventHandler(this.optIUS_CheckedChanged);
            // 
            // rtlPnlContainer
            // 
            this.rtlPnlContainer.AutoScroll = true;
            this.rtlPnlContainer.BackColor = System.Drawing.Color.White;
            this.rtlPnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPnlContainer.Location = new System.Drawing.Point(0, 0);
            this.rtlPnlContainer.Name = "rtlPnlContainer";
            this.rtlPnlContainer.Size = new System.Drawing.Size(590, 445);
            this.rtlPnlContainer.TabIndex = 1;
            // 
            // rtlPanel1
            // 
            this.rtlPanel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rtlPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlPanel1.Location = new System.Drawing.Point(0, 35);
            this.rtlPanel1.Name = "rtlPanel1";
            this.rtlPanel1.Size = new System.Drawing.Size(590, 1);
            this.rtlPanel1.TabIndex = 3;
            this.rtlPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.rtlPanel1_Paint);
            // 
            // DIRecommendedSourceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PnlMain);
            this.Name = "DIRecommendedSourceControl";
            this.Size = new System.Drawing.Size(590, 445);
            this.Load += new System.EventHandler(this.DIRecommendedSourceControl_Load);
            this.PnlMain.ResumeLayout(false);
            this.rtlPnlOptions.ResumeLayout(false);
            this.rtlPnlOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion


        // Reset 
        public void ResetControls()
        {
            // Panels are disposed before the collection is cleared, because Clear only detaches
            // child controls and leaves them undisposed.
            DisposeRowPanels();
            rtlPnlContainer.Controls.Clear();

            // Unchecking raises CheckedChanged, but every handler acts only on a button that
            // becomes checked, so these lines trigger no reload.
            optIUS.Checked = false;
            optArea.Checked = false;
            optTimeperiod.Checked = false;

            // With the source gone, the next LoadRecommendedSources call takes its first-load path
            // and queries fresh data.
            CntrlSource = null;
        }

        private void DisposeRowPanels()
        {
            // Runs backwards because disposing a child removes it from this collection, and a
            // forward index would skip every other control.
            for (int i = rtlPnlContainer.Controls.Count - 1; i >= 0; i--)
            {
                rtlPnlContainer.Controls[i].Dispose();
            }
        }

        /// <summary>
        /// Cached result of GetAllRecommendedSources, reused across view switches and set back to
        /// null by the first-load path of LoadRecommendedSources.
        /// </summary>
        DataTable RecommendedSourcesTable = null;        
        /// <summary>
        /// The same instance is handed to every row panel, so a merge into it is seen by all grids
        /// at once.
        /// </summary>
        ValueList RecommendedSrcLabelValueList  = new ValueList();
        ValueList RecommendedSrcOrderValueList  = new ValueList();
        /// <summary>
        /// Stays null until ViewType is assigned while user selections are set.
        /// </summary>
        RecommendedSourceBase CntrlSource = null;
        
        // Fields
        #region Fields

        protected DIConnection _DBConnection;
        protected DIQueries _DBQueries;
        private UserSelection _UserSelections = null;
        private bool _IsEditable = false;
        private ICType _SelectedICType;
        private RecommendedSourceViewType _ViewType;

        #endregion
        

        // Properties
        #region Properties
        /// <summary>
        /// Set/Gets the Selected IC Type
        /// </summary>
        public ICType SelectedICType
        {
            get
            {
                return _SelectedICType;
            }
            set
            {
                // The value is forwarded at once if a source exists; otherwise it is copied in
                // during the next load.
                _SelectedICType = value;

                if (CntrlSource != null)
                {
                    CntrlSource.SeletectedICType = _SelectedICType;
                }
            }
        }

        /// <summary>
        /// Set the database connection
        /// </summary>
        public DIConnection DBConnection
        {
            set
            {
                _DBConnection = value;
            }
        }

        /// <summary>
        /// Set the database queries
        /// </summary>
        public DIQueries DBQueries
        {
            set
            {
                _DBQueries = value;
            }
        }


        /// <summary>
        /// Set the user selections
        /// </summary>
        public UserSelection UserSelections
        {
            set
            {
                _UserSelections = value;

                // Keeps an existing source in step; without a source, the value is only stored for
                // the factory call in the ViewType setter.
                if (CntrlSource != null)
                {
                    CntrlSource.UserSelections = _UserSelections;
                }
            }
        }

        /// <summary>
        /// Get/Set the view type
        /// </summary>
        public RecommendedSourceViewType ViewType
        {
            get { return _ViewType; }
            set 
            {
                _ViewType = value;

                // Without user selections no source is built, and CntrlSource keeps whatever
                // instance it already had, possibly null.
                if (_UserSelections != null)
                {
                    CntrlSource = RecommendedSourceCntrlFactory.CreateInstance(_ViewType, _UserSelections);
                }
            }
        }

        /// <summary>
        /// Get/Set if control is editable or not
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return _IsEditable;
            }
            set
            {
                _IsEditable = value;
            }
        }


        #endregion
        // Load RecommendedSources
        public void LoadRecommendedSources(DIConnection dbConn, DIQueries dbQueries, UserSelection userSelections, bool isEditable)
        {
            _DBConnection = dbConn;
            _DBQueries = dbQueries;
            // Goes through the properties so an existing source receives the new selections.
            UserSelections = userSelections;
            IsEditable = isEditable;

            if (CntrlSource == null)
            {
                // Clearing the cache forces the IUS load below to query the database again.
                RecommendedSourcesTable = null;

                optIUS.Checked = false;
                // Setting false first guarantees a CheckedChanged with Checked true even if IUS
                // was already selected. That event runs LoadRecommendedSourcesByViewType for IUS,
                // which creates the source and the panels.
                optIUS.Checked = true;
            }
            else
            {
                // Reassigning the current view type rebuilds the source from the factory with the
                // new user selections. The source is then rewired and reuses the cached table
                // instead of querying again.
                ViewType = _ViewType;
                CntrlSource.DBConnection = _DBConnection;
                CntrlSource.DBQueries = _DBQueries;
                CntrlSource.SeletectedICType = _SelectedICType;
                CntrlSource.RecommendedSourcesTable = RecommendedSourcesTable;

                AddRecomendedSourcePanels();                                
            }
        }

        // Apply Language Settings
        public void ApplyLanguageSettings()
        {
            SetToRTL();

            CommonUtility.ApplyFontChild(this);

            // Replaces the placeholder captions set in the designer with the language strings.
            optIUS.Text = DILanguage.GetLanguageString("IUS");
            optArea.Text = DILanguage.GetLanguageString("AREA");
            optTimeperiod.Text = DILanguage.GetLanguageString("TIMEPERIOD");
        }

       // SetToRTL
        public void SetToRTL()
        {
            // Only switches to right-to-left; nothing here resets it to left-to-right.
            if (DILanguage.IsRTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
        }

        /// <summary>
        /// Returns Rows those are marked ommitted
        /// </summary>
        /// <returns></returns>
        public DataTable GetUnCheckedRowTable()
        {
            // Starts from an empty table, and each panel's non-null unchecked table is merged into
            // it. With no panels or no unchecked rows, a table with no columns is returned. If an
            // exception occurs, the message is shown and the table built so far is returned.
            DataTable uncheckedRowTable = new DataTable();

            try
            {
                DataTable dTable;
                // The cast assumes the container holds only RecommendedSrcPanel children, which is
                // what AddRecomendedSourcePanels puts there.
                foreach (RecommendedSrcPanel rPanel in rtlPnlContainer.Controls)
                {
                    dTable = rPanel.UnCheckedRowTable;
                    if (dTable != null)
                    {
                        if (uncheckedRowTable == null)
                        {
                            uncheckedRowTable = dTable;
                        }
                        else
                        {
                            uncheckedRowTable.Merge(dTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }

            return uncheckedRowTable;
        }

        private void DIRecommendedSourceControl_Load(object sender, EventArgs e)
        {
            ApplyLanguageSettings();

            // Set after the language settings so the separator bar gets this color when the
            // control loads.
            rtlPanel1.BackColor = System.Drawing.Color.Gainsboro;
        }

        private void rtlPanel1_Paint(object sender, PaintEventArgs e)
        {
            // Paints the one-pixel separator under the option buttons with the shared bar
            // gradient.
            CommonUtility.SetControlGradientEffect(sender as Control, CommonUtility.GRAD_EffectFor.BARS, e);
        }

        /// <summary>
        /// Raised by an editable panel with its own order list. The handler merges that list into
        /// the shared one, then reassigns the shared list to every panel so each grid picks it up.
        /// </summary>
        private void RecSourcesPanels_UpdateOrderValueListEvent(object columnValueList)
        {
            try
            {
                UpdateAllGridOrderValueList(columnValueList as ValueList);
                foreach (RecommendedSrcPanel rPanel in rtlPnlContainer.Controls)
                {
                    rPanel.OrderValueList = RecommendedSrcOrderValueList;
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Same flow as the order handler, but for label values.
        /// </summary>
        private void RecSourcesPanels_UpdateLabelValueListEvent(object columnValueList)
        {
            try
            {
                UpdateAllGridLabelValueList(columnValueList as ValueList);
                foreach (RecommendedSrcPanel rPanel in rtlPnlContainer.Controls)
                {
                    rPanel.LabelValueList = RecommendedSrcLabelValueList;
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        private void UpdateAllGridLabelValueList(ValueList labelValueList)
        {
            // Each incoming text is trimmed, and an existing match is removed and re-added so it
            // never appears twice. For example, shared A, B merged with incoming "B " and C gives
            // A, C, B, which the ascending sort then shows as A, B, C.
            foreach (ValueListItem item in labelValueList.ValueListItems)
            {
                if (RecommendedSrcLabelValueList.FindString(item.ToString().Trim()) != -1)
                {
                    // FindString returns an index, so this removes by position.
                    RecommendedSrcLabelValueList.ValueListItems.Remove(RecommendedSrcLabelValueList.FindString(item.ToString().Trim()));
                    
                    RecommendedSrcLabelValueList.ValueListItems.Add(item.ToString().Trim());                    
                }
                else
                {
                    RecommendedSrcLabelValueList.ValueListItems.Add(item.ToString().Trim());                    
                }                
            }

            this.RecommendedSrcLabelValueList.SortStyle = ValueListSortStyle.Ascending;
        }

        private void UpdateAllGridOrderValueList(ValueList orderValueList)
        {
            foreach (ValueListItem item in orderValueList.ValueListItems)
            {
                // Unlike the label merge, texts are not trimmed here and an existing match is left
                // in place; only missing texts are appended.
                if (RecommendedSrcOrderValueList.FindString(item.ToString()) == -1)
                {
                    RecommendedSrcOrderValueList.ValueListItems.Add(item.ToString());
                }
            }

            this.RecommendedSrcOrderValueList.SortStyle = ValueListSortStyle.AscendingByValue;
        }

        private void LoadRecommendedSourcesByViewType(RecommendedSourceViewType viewType)
        { 
            // The wait cursor is restored in finally, even when loading fails.
            this.Cursor = Cursors.WaitCursor;
            try
            {

            // The ViewType setter replaces the source with a new instance for this view.
            ViewType = viewType;

            if (CntrlSource != null)
            {
                CntrlSource.DBConnection = _DBConnection;
                CntrlSource.DBQueries = _DBQueries;
                CntrlSource.SeletectedICType = _SelectedICType;

                // Both shared lists are emptied so entries from the previous view do not carry
                // over into the rebuilt panels.
                RecommendedSrcLabelValueList.ValueListItems.Clear();
                RecommendedSrcOrderValueList.ValueListItems.Clear();
                
                // Data is fetched only once; later view switches hand the cached table to each new
                // source.
                if (RecommendedSourcesTable == null)
                {
                    RecommendedSourcesTable = CntrlSource.GetAllRecommendedSources();
                }
                
                CntrlSource.RecommendedSourcesTable = RecommendedSourcesTable;
                
                AddRecomendedSourcePanels();
            }          

            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void optTimeperiod_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button losing and the button gaining the check, so
            // only the newly checked button loads its view.
            if (optTimeperiod.Checked)
            {
                LoadRecommendedSourcesByViewType(RecommendedSourceViewType.Timeperiod);
            }
        }

        private void optIUS_CheckedChanged(object sender, EventArgs e)
        {
            if (optIUS.Checked)
            {
                LoadRecommendedSourcesByViewType(RecommendedSourceViewType.IUS);
            }
        }

        private void optArea_CheckedChanged(object sender, EventArgs e)
        {
            if (optArea.Checked)
            {
                LoadRecommendedSourcesByViewType(RecommendedSourceViewType.Area);
            }
        }

        private void AddRecomendedSourcePanels()
        {
            int panelCnt = 0;
            DataTable dTable = null;
            Panel pnl;
            RecommendedSrcPanel rPanel;
            List<RecommendedSrcPanel> rPanelList = new List<RecommendedSrcPanel>();

            try
            {
                // Each row of the source's default elements table becomes one panel.
                dTable = CntrlSource.GetDefaultElementsTable();
                DisposeRowPanels();
                rtlPnlContainer.Controls.Clear();

                foreach (DataRow dRow in dTable.Rows)
                {
                    panelCnt += 1;

                    try
                    {    
                        rPanel = new RecommendedSrcPanel();
                        
                        // panelCnt is 1-based, so the first panel gets tab index 1.
                        rPanel.TabIndex = panelCnt;
                        rPanel.Visible = true;
                        rPanel.CntrlSource = CntrlSource;
                        rPanel.IsEditable = IsEditable;

                        if (_ViewType == RecommendedSourceViewType.IUS)
                        {
                            // In the IUS view the tag holds the IUSNId, and three labels show
                            // indicator, unit and subgroup. Each label is colored separately when
                            // its global flag is set.
                            rPanel.Tag = Convert.ToString(dRow["IUSNId"]);
                            rPanel.label1.Text = Convert.ToString(dRow["Indicator_Name"]);

                            if (Convert.ToBoolean(dRow["Indicator_Global"]))
                            {
                                rPanel.label1.ForeColor = CommonUtility.GlobalColor;
                            }

                            rPanel.label2.Text = "- " + Convert.ToString(dRow["Unit_Name"]) + "- ";

                            if (Convert.ToBoolean(dRow["Unit_Global"]))
                            {
                                rPanel.label2.ForeColor = CommonUtility.GlobalColor;
                            }

                            rPanel.label3.Text = Convert.ToString(dRow["Subgroup_Val"]);

                            if (Convert.ToBoolean(dRow["Subgroup_Val_Global"]))
                            {
                                rPanel.label3.ForeColor = CommonUtility.GlobalColor;
                            }

                            // Labels are placed end to end after their text is set, so each one
                            // starts where the previous one ends.
                            rPanel.label2.Left = rPanel.label1.Left + rPanel.label1.Width;
                            rPanel.label3.Left = rPanel.label2.Left + rPanel.label2.Width;
                        }
                        else
                        {
                            // The other views take their id, display and optional global column
                            // names from the source, and show only the first label.
                            rPanel.Tag = Convert.ToString(dRow[CntrlSource.NIdColumnName]);
                            rPanel.label1.Text = Convert.ToString(dRow[CntrlSource.DisplayColumnName]);
                            
                            // An empty global column name means the view has no global flag, so no
                            // color is applied.
                            if (!String.IsNullOrEmpty(CntrlSource.GlobalColumnName))
                            {
                                if (Convert.ToBoolean(dRow[CntrlSource.GlobalColumnName]))
                                {
                                    rPanel.label1.ForeColor = CommonUtility.GlobalColor;
                                }
                            }

                            rPanel.label2.Visible = false;
                            rPanel.label3.Visible = false;
                        }

                        rPanel.Dock = System.Windows.Forms.DockStyle.Top;
                        rPanel.LabelValueList = RecommendedSrcLabelValueList;
                        rPanel.OrderValueList = RecommendedSrcOrderValueList;

                        rPanelList.Add(rPanel);

                        // To update the Combo 
                        if (IsEditable)
                        {
                            // Panels report list changes only in editable mode; read-only panels
                            // keep the lists as first assigned.
                            rPanel.UpdateLabelValueListEvent += new RecommendedSourceUpdateLabelValueList(RecSourcesPanels_UpdateLabelValueListEvent);
                            rPanel.UpdateOrderValueListEvent += new RecommendedSourceUpdateLabelValueList(RecSourcesPanels_UpdateOrderValueListEvent);
                        }

                        // To populate in batches instead all at once for better speed
                        if (panelCnt % 555 == 0)
                        {
                            try
                            {
                                rtlPnlContainer.Controls.AddRange(rPanelList.ToArray());
                                
                                rPanelList.Clear();
                                rtlPnlContainer.Refresh();
                            }
                            catch (Exception ex)
                            { 
                            }
                        }

                        // The check follows the add, so the panel for row 1201 is already queued
                        // before the loop stops. At most 1201 panels are created: 1110 in groups
                        // plus 91 left over.
                        if (panelCnt > 1200)
                        {
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while building one row is passed to
                        // ExceptionFacade.ThrowException.
                        ExceptionFacade.ThrowException(ex);
                    }
                }

                // To add left over records to the Panel
                if (rPanelList.Count > 0)
                {
                    // Adds the panels queued since the last full group of 555.
                    rtlPnlContainer.Controls.AddRange(rPanelList.ToArray());
                }

                // The option bar is sent to the back so it docks first and claims the top strip,
                // and the filling container takes the rest.
                rtlPnlOptions.SendToBack();
                rtlPnlContainer.BringToFront();
                rtlPnlContainer.Refresh();

            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }
    }
}
