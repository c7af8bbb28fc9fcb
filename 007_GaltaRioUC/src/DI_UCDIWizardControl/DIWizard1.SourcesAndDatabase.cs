/*
 * Keeps a data-wizard control in step with the chosen database and the user's selections. It
 * styles the source grid and keeps the comma-separated DeletedSourceNIds preference string in step
 * with the grid's Selected checkboxes. UpdateDeletedSourceNIds writes that string from the grid,
 * and SetSelectedColumn reads it back into the grid. It shows and places the classification labels
 * and switches work by wizard page in InvokePanel. It also resets the wizard and rebuilds the
 * connection and query objects from the preference file. GetDALConnectionQueryObject must set
 * _DbConnection and _DbQueries before the members that query the database can work, and it then
 * calls ResetOnDbChange to refresh the database labels and the map folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using GaltaRio.Lib.DI_LibBAL.Controls;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;


namespace GaltaRio.UC.DI_UCDIWizardControl
{
    public partial class DIWizard1 : UserControl, GaltaRio.Lib.DI_LibBAL.Utility.ILanguage
    {
        
        #region Library for Map search results
        /// <summary>
        /// Lays out the source grid by column name. It first walks every column and sets its
        /// visibility and DisplayIndex: Selected, Indicator_Name, Unit_Name, Subgroup_Val and
        /// IC_Name are shown in positions 0 to 4, and the listed id and global columns are hidden
        /// behind them. It then sets headers, widths and editability for the five shown columns.
        /// Widths are fractions of the grid width. For a grid 1000 pixels wide: 30, 300, 120, 140
        /// and 400, using 99% of the width in total.
        /// </summary>
        private void ApplySourceGridStyle()
        {
            try
            {
                // Columns whose names are not in the switch keep their current visibility and
                // position.
                for (int columnCount = 0; columnCount <= dgvSource.Columns.Count - 1; columnCount++)
                {
                    switch (dgvSource.Columns[columnCount].Name)
                    
                    {
                        case "Selected":
                            dgvSource.Columns[columnCount].Visible = true;
                            dgvSource.Columns[columnCount].DisplayIndex = 0;
                            break;
                        case "Indicator_Name":
                            dgvSource.Columns[columnCount].Visible = true;
                            dgvSource.Columns[columnCount].DisplayIndex = 1;
                            break;
                        case "Unit_Name":
                            dgvSource.Columns[columnCount].Visible = true;
                            dgvSource.Columns[columnCount].DisplayIndex = 2;
                            break;
                        case "Subgroup_Val":
                            dgvSource.Columns[columnCount].Visible = true;
                            dgvSource.Columns[columnCount].DisplayIndex = 3;
                            break;
                        case "IC_Name":
                            dgvSource.Columns[columnCount].Visible = true;
                            dgvSource.Columns[columnCount].DisplayIndex = 4;
                            break;
                        case "IUSNId":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 5;
                            break;
                        case "IC_NId":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 6;
                            break;
                        case "Indicator_Global":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 7;
                            break;
                        case "Unit_Global":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 8;
                            break;
                        case "Subgroup_Val_Global":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 9;
                            break;
                        case "IC_Global":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 10;
                            break;
                        case "IC_IUS_Order":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 11;
                            break;
                        case "Data_NId":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 12;
                            break;
                        case "TimePeriod_NId":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 13;
                            break;
                        case "Area_NId":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 14;
                            break;
                        case "Source_NId":
                            dgvSource.Columns[columnCount].Visible = false;
                            dgvSource.Columns[columnCount].DisplayIndex = 15;
                            break;

                    }
                }
                // These lookups by name expect the bound table to hold all five shown columns. A
                // missing one throws, and the catch below then skips every setting after it.
                dgvSource.Columns["Selected"].HeaderText = string.Empty;
                dgvSource.Columns["Selected"].Width = Convert.ToInt32(dgvSource.Width * 0.03);
                // Selected is the only editable column. The other shown columns are read-only, so
                // a user can only tick or untick a row.
                dgvSource.Columns["Selected"].ReadOnly = false;

                // Header texts come from the language file, so they follow the current interface
                // language.
                dgvSource.Columns["Indicator_Name"].HeaderText = GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageString("INDICATOR");
                dgvSource.Columns["Indicator_Name"].Width = Convert.ToInt32(dgvSource.Width * 0.30);
                dgvSource.Columns["Indicator_Name"].ReadOnly = true;

                dgvSource.Columns["Unit_Name"].HeaderText = GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageString("UNIT");
                dgvSource.Columns["Unit_Name"].Width = Convert.ToInt32(dgvSource.Width * 0.12);
                dgvSource.Columns["Unit_Name"].ReadOnly = true;

                dgvSource.Columns["Subgroup_Val"].HeaderText = GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageString("SUBGROUP");
                dgvSource.Columns["Subgroup_Val"].Width = Convert.ToInt32(dgvSource.Width * 0.14);
                dgvSource.Columns["Subgroup_Val"].ReadOnly = true;

                dgvSource.Columns["IC_Name"].HeaderText = GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageString("SOURCECOMMON");
                dgvSource.Columns["IC_Name"].Width = Convert.ToInt32(dgvSource.Width * 0.40);
                dgvSource.Columns["IC_Name"].ReadOnly = true;
                // RowHeaderSelect lets a row be selected through its header while cell clicks
                // still reach the Selected checkbox.
                dgvSource.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowSrcCount()
        {
            if (dgvSource.Rows.Count > 0)
            {
            }
            else
            {
            }
        }
        /// <summary>        
        /// When we do deploy Source Common at IUS level this method will invoke
        /// </summary>        
        private void GetDeletedSourceNIds()
        {
            // The grid is synced into the preference string only once DbDataview is non-null.
            // Until then the string is left as it is.
            if (DbDataview != null)
            {
                UpdateDeletedSourceNIds();
            }
        }
        /// <summary>
        /// Rewrites DeletedSourceNIds so that it lists every unticked grid row as a quoted
        /// "'IUSNId_IC_NId'" token. For example, with an empty string, unticking rows (12,5) and
        /// (14,7) gives "'12_5','14_7'". Ticking (12,5) again blanks that entry and rebuilds the
        /// string as "'14_7'". Navigation and counts are refreshed afterwards, whether or not
        /// ShowSourceByIUS is set.
        /// </summary>
        private void UpdateDeletedSourceNIds()
        {            
            try
            {
                string[] sourceNIds = new string[0];
                string sourceNId = string.Empty;
                int row = 0;
                if (_UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS)
                {
                    // Iterates the DataTable behind the grid, so the grid must be bound to a
                    // DataTable rather than another source type.
                    foreach (DataRow dr in ((DataTable)dgvSource.DataSource).Rows)
                    {
                        // The string is split again for every row because earlier rows in this
                        // loop may have appended to it. This keeps the duplicate check below
                        // current.
                        sourceNIds = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds, ",");
                        // The quotes are part of each stored token, so the lookup key must carry
                        // them to match exactly.
                        sourceNId = "'" + dr["IUSNId"].ToString() + "_" + dr["IC_NId"].ToString() + "'";
                        if (Convert.ToBoolean(dr["Selected"]) == false)
                        {
                            // A token is added only when absent, so each IUS/source pair appears
                            // at most once in the string.
                            if (Array.IndexOf(sourceNIds, sourceNId) == -1)
                            {
                                if (!string.IsNullOrEmpty(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds))
                                {
                                    _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds += "," + sourceNId;
                                }
                                else
                                {
                                    _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = sourceNId;
                                }
                            }
                        }
                        else if (Convert.ToBoolean(dr["Selected"]) == true)
                        {
                            if (Array.IndexOf(sourceNIds, sourceNId) != -1)
                            {
                                // Only the first matching entry is blanked. The string is then
                                // rebuilt from scratch, and blanked entries are dropped by the
                                // empty-string check.
                                sourceNIds[Array.IndexOf(sourceNIds, sourceNId)] = string.Empty;
                                _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = string.Empty;
                                foreach (string str in sourceNIds)
                                {
                                    if (!string.IsNullOrEmpty(str))
                                    {
                                        if (!string.IsNullOrEmpty(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds))
                                        {
                                            _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds += "," + str;
                                        }
                                        else
                                        {
                                            _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = str;
                                        }
                                    }
                                }
                            }
                        }
                        row++;
                    }
                }
                // These refreshes run after the string is settled, so navigation order, panels and
                // counts reflect the current exclusions.
                DIDataWizard.NavigationOrder();
                DIDataWizard.RenderPanels();
                ShowCount();
            }
            catch(Exception ex)
            {
                
            }
        }
        /// <summary>
        /// Sets the Selected column in the Source List after LOADING
        /// </summary>
        private void SetSelectedColumn()
        {
            // Does the reverse of UpdateDeletedSourceNIds. Every row starts ticked and is unticked
            // when its IUSNId and IC_NId match a stored token. Nothing happens unless
            // ShowSourceByIUS is set.
            string[] sourceNIds = new string[0];
            int iusNId = 0;
            int srcNid = 0;
            sourceNIds = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds, ",");
            if (_UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS)
            {
                try
                {
                    foreach (DataRow dr in ((DataTable)dgvSource.DataSource).Rows)
                    {
                        // Defaulting to true means any row without a matching token counts as
                        // selected, including rows that are new since the string was written.
                        dr["Selected"] = true;
                        foreach (string sourceNId in sourceNIds)
                        {
                            // A token such as "'12_5'" splits on "_" into "'12" and "5'".
                            // Stripping the quotes gives 12 and 5. A token that does not parse
                            // throws, and the catch leaves the rows after it unchanged.
                            iusNId = Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(sourceNId, "_")[0].Replace("'", ""));
                            srcNid = Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(sourceNId, "_")[1].ToString().Replace("'", ""));
                            if (Convert.ToInt32(dr["IUSNId"]) == iusNId && Convert.ToInt32(dr["IC_NId"]) == srcNid)
                            {
                                dr["Selected"] = false;
                                // One match is enough to untick the row, so the rest of the tokens
                                // are not checked for it.
                                break;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {

                }
            }
        }
        /// <summary>
        /// Gets all Sources at IUS Level
        /// </summary>
        private void GetIUSSources()
        {
            // Fills dtIUSSource with the recommended source entries for the selected indicators,
            // areas and sources. It then adds a boolean Selected column with a default of true,
            // ready for the source grid.
            try
            {
                string timePeriodNids = string.Empty;
                // A fresh table each call, so results from an earlier selection are never mixed
                // in.
                dtIUSSource = new DataTable();
                // With MostRecentData set, the time periods are worked out from the database for
                // the current selection. Otherwise the user's own TimePeriodNIds are used.
                if (_UserPreference.UserSelection.DataViewFilters.MostRecentData)
                {
                    timePeriodNids = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.GetMostRecentTimePeriods(_UserPreference.UserSelection, _DbConnection, _DbQueries);
                }
                else
                {
                    timePeriodNids = _UserPreference.UserSelection.TimePeriodNIds;
                }                
                dtIUSSource = _DbConnection.ExecuteDataTable(this._DbQueries.RecommendedSources.GetForRecommendedSourceEntries(_UserPreference.UserSelection.IndicatorNIds, timePeriodNids, _UserPreference.UserSelection.AreaNIds, _UserPreference.UserSelection.SourceNIds));
                DataTable dtColumn = new DataTable();
                dtColumn.Columns.Add("Selected", typeof(System.Boolean));
                dtColumn.Columns["Selected"].DefaultValue = true;
                // Merging an empty table that only defines Selected adds that column to
                // dtIUSSource's schema without adding rows.
                dtIUSSource.Merge(dtColumn);
                // AcceptChanges marks all rows unchanged, so the schema change and loaded rows are
                // not treated as pending edits.
                dtIUSSource.AcceptChanges();
            }
            catch (Exception Ex)
            {

            }
        }
        #endregion

        #region Classifications
        /// <summary>
        ///  Show Classifications
        /// </summary>
        private void ShowClassifications()
        {
            // Shows one label for each classification type whose flag is set in SelectedICType,
            // then lines them up left to right. SuspendLayout and ResumeLayout group these changes
            // into one layout pass. Every label is hidden first, so types whose flag is cleared
            // disappear.
            SuspendLayout();
            picClassificationDivider.Visible = false;
            lblSector.Visible = false;
            lblGoal.Visible = false;
            lblCF.Visible = false;
            lblTheme.Visible = false;
            lblInstitution.Visible = false;
            lblConvention.Visible = false;
            lblSource.Visible = false;
            picClassificationDivider.Visible = true;
            // SelectedICType holds combined flags. (value & flag) == flag is true only when that
            // type's bit is present.
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Sector) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Sector))
            {
                lblSector.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Goal) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Goal))
            {
                lblGoal.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.CatalyticPolicyArea) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.CatalyticPolicyArea))
            {
                lblCF.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Theme) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Theme))
            {
                lblTheme.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Source) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Source))
            {
                lblSource.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Institution) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Institution))
            {
                lblInstitution.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Convention) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Convention))
            {
                lblConvention.Visible = true;
            }
            Label lblLast = new Label();
            // The chain of positions is anchored at lblSector's place whether or not Sector is
            // shown. Each later visible label goes 20 pixels past the right edge of the previous
            // one. For example, if lblSector has Left 10 and Width 50, and Goal (width 40) and
            // Theme are set, Goal goes to 80 and Theme to 140.
            lblLast = lblSector;
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Sector) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Sector))
            {
                lblSector.Visible = true;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Goal) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Goal))
            {
                lblGoal.Visible = true;
                // The order Sector, Goal, CF, Theme, Source, Institution, Convention fixes the
                // left-to-right order of the labels on screen.
                lblGoal.Left = lblLast.Left + lblLast.Width + 20;
                lblLast = lblGoal;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.CatalyticPolicyArea) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.CatalyticPolicyArea))
            {
                lblCF.Visible = true;
                lblCF.Left = lblLast.Left + lblLast.Width + 20;
                lblLast = lblCF;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Theme) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Theme))
            {
                lblTheme.Visible = true;
                lblTheme.Left = lblLast.Left + lblLast.Width + 20;
                lblLast = lblTheme;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Source) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Source))
            {
                lblSource.Visible = true;
                lblSource.Left = lblLast.Left + lblLast.Width + 20;
                lblLast = lblSource;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Institution) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Institution))
            {
                lblInstitution.Visible = true;
                lblInstitution.Left = lblLast.Left + lblLast.Width + 20;
                lblLast = lblInstitution;
            }
            if (Convert.ToInt32(_UserPreference.Indicator.SelectedICType & GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Convention) == Convert.ToInt32(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.ICTypes.Convention))
            {
                lblConvention.Visible = true;
                lblConvention.Left = lblLast.Left + lblLast.Width + 20;
                lblLast = lblConvention;
            }
            ResumeLayout();
        }
        /// <summary>
        /// Hides the divider and all seven classification labels at once. Reset uses it to clear
        /// the strip.
        /// </summary>
        private void HideClassification()
        {
            picClassificationDivider.Visible = false;
            lblSector.Visible = false;
            lblGoal.Visible = false;
            lblCF.Visible = false;
            lblTheme.Visible = false;
            lblInstitution.Visible = false;
            lblConvention.Visible = false;
            lblSource.Visible = false;
        }
        #region IC Changes
        /// <summary>
        /// Colours only the label matching the given ICType value. Other labels keep their colour,
        /// which is why the click handlers call SetToolbarForeColor first. A value not in the
        /// switch changes nothing.
        /// </summary>
        public void HighlightClassification(int selectedIC, Color selectionColor)
        {
            switch (selectedIC)
            {
                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector:
                    lblSector.ForeColor = selectionColor;
                    break;

                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.Goal:
                    lblGoal.ForeColor = selectionColor;
                    break;
                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.CatalyticPolicyArea:
                    lblCF.ForeColor = selectionColor;
                    break;

                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.Theme:
                    lblTheme.ForeColor = selectionColor;
                    break;

                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.Source:
                    lblSource.ForeColor = selectionColor;
                    break;
                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.Institution:
                    lblInstitution.ForeColor = selectionColor;
                    break;

                case (int)GaltaRio.Lib.DI_LibDAL.Queries.ICType.Convention:
                    lblConvention.ForeColor = selectionColor;
                    break;


            }
        }
        /// <summary>
        /// Each classification click stores the chosen type as the default in preferences and
        /// switches the indicator tree to that classification. It then recolours the labels so the
        /// chosen one shows LinkSelectionColor, parsed as an HTML colour string.
        /// </summary>
        private void lblSector_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.Sector), ColorTranslator.FromHtml(LinkSelectionColor));
        }

        private void lblGoal_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Goal;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Goal;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.Goal), ColorTranslator.FromHtml(LinkSelectionColor));
        }

        private void lblCF_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.CatalyticPolicyArea;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.CatalyticPolicyArea;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.CatalyticPolicyArea), ColorTranslator.FromHtml(LinkSelectionColor));

        }

        private void lblTheme_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Theme;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Theme;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.Theme), ColorTranslator.FromHtml(LinkSelectionColor));
        }

        private void lblSource_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Source;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Source;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.Source), ColorTranslator.FromHtml(LinkSelectionColor));
        }

        private void lblInstitution_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Institution;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Institution;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.Institution), ColorTranslator.FromHtml(LinkSelectionColor));
        }

        private void lblConvention_Click(object sender, EventArgs e)
        {
            _UserPreference.Indicator.DefaultICType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Convention;
            trvIndicator.IndicatorClassificationType = GaltaRio.Lib.DI_LibDAL.Queries.ICType.Convention;
            SetToolbarForeColor();
            HighlightClassification(Convert.ToInt32(GaltaRio.Lib.DI_LibDAL.Queries.ICType.Convention), ColorTranslator.FromHtml(LinkSelectionColor));
        }
        #endregion
        #endregion
        #region Library-3 StopListFromLoading()
        /// <summary>
        /// On demand loading private method. If user once visited specific List then that will not lazy-load again even if he/she redirects (Better performance)
        /// </summary>
        private void StopListFromLoading()
        {
            // After a page has been visited, clears the load flag for the view shown there, so
            // coming back does not load that list or tree again. Only the Indicator and Area pages
            // have flags here, chosen by their current list or tree view. Reset sets the flags
            // back to true.
            switch (LastVisitedPage)
            {
                case DIWizardBAL.DIWizardPanel.PanelType.Indicator:
                    if (IndicatorViewType == ViewType.Listview)
                    {
                        LoadIndicatorList = false;
                    }
                    else
                    {
                        LoadIndicatorTree = false;
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Area:
                    if (AreaViewType == ViewType.Listview)
                    {
                        LoadAreaList = false;
                    }
                    else
                    {
                        LoadAreaTree= false;
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.TimePeriod:
                     
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.DataView:
                   
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Preview:
                   
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Adaptation:
                    
                    break;
            }
        }
        #endregion
        #region Library-Invoke Panel after setting CurrentPanel !!! Very Very imp
        /// <summary>
        /// It does all necessary new collection settings for each panel 
        /// </summary>
        private void InvokePanel()
        {
            // Runs the set-up for the page already stored in DIDataWizard.SelectedPage, so that
            // page must be set before this is called.
            moToolTip.SetToolTip(picLogo, GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageString("HOME"));
            switch (DIDataWizard.SelectedPage)
            {
                case DIWizardBAL.DIWizardPanel.PanelType.Area:
                    // Leaving the source grid for Area, Indicator or TimePeriod first saves its
                    // unticked rows into DeletedSourceNIds.
                    GetDeletedSourceNIds();
                    // The tab's Tag decides which tab handler runs. Each handler is called
                    // directly with null sender and arguments.
                    if (pnlAreaTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Area.ToString())
                    {
                        pnlAreaTab_Click(null, null);
                    }
                    else
                    {
                        pnlIndicatorTab_Click(null, null);
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Preview:
                    // Preview set-up runs only when at least one indicator or area is selected.
                    // Otherwise this page does nothing.
                    if (!string.IsNullOrEmpty(UserPreference.UserSelection.IndicatorNIds) || !string.IsNullOrEmpty(UserPreference.UserSelection.AreaNIds))
                    {
                        ActivatePreviewTabs();
                        LoadPreviewNavigationImages(true, false);
                        tablePreviewControl1.Clear();
                        // Marks the page visited just before as loaded, so its list is not loaded
                        // again on return.
                        StopListFromLoading();
                        PreviewTabImages(PreviewStep.None);
                        DIDataWizard.NavigationOrder();
                        DIDataWizard.RenderPanels();
                        ShowCount();
                        LoadPreview();
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Adaptation:
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Indicator:
                    GetDeletedSourceNIds();
                    if (pnlIndicatorTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
                    {
                        pnlIndicatorTab_Click(null, null);                       
                    }
                    else
                    {
                        pnlAreaTab_Click(null, null);
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.DataView:
                    ResetDataView();
                    // The data view object is created once and reused until Reset sets it back to
                    // null.
                    if (_DbDataview == null)
                    {
                        _DbDataview = new GaltaRio.Lib.DI_LibBAL.UI.DataViewPage.DIDataView(_UserPreference, _DbConnection, _DbQueries, MaskFolderPath, string.Empty);
                    }
                    ActivateSourceTab();
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.TimePeriod:
                    GetDeletedSourceNIds();
                    ActivateTimePeriodTab();
                    break;
            }
        }
        #endregion
        #region Library-Create BALWizard and Assign Path of Resource
        /// <summary>
        /// Builds the wizard object from the current connection, queries and preference. The
        /// preference is passed by ref, so the constructor may reassign _UserPreference.
        /// Presentation, data and gallery paths are derived from applicationPath.
        /// </summary>
        private void LoadBALDataWizard(string applicationPath)
        {
            DIDataWizard = new DIWizardBAL.DIWizard(_DbConnection, _DbQueries, ref _UserPreference, StockFolderPath);
            DIDataWizard.LanguageFilePath = LanguageFilePath;
            DIDataWizard.PresentationFolderPath = GaltaRio.Lib.DI_LibBAL.Utility.SubApplicationInfo.GetPresentationFolderPath(applicationPath);
            DIDataWizard.DataFolderPath = GaltaRio.Lib.DI_LibBAL.Utility.SubApplicationInfo.GetDataFolderPath(applicationPath);
            DIDataWizard.GalleryDatabaseFileWithPath = GaltaRio.Lib.DI_LibBAL.Utility.SubApplicationInfo.GetGalleryDatabaseFileNameWPath(applicationPath);
        }
        #endregion
        #region Library-6 These boolean variables are true when app directly called (Home/by toolbar)
        /// <summary>
        /// Returns the control to its starting state: all lists, trees, table, graph and map set to
        /// load again, the Indicator page in list view, and all selections cleared. It also clears
        /// the data view and refreshes the gallery and report counts.
        /// </summary>
        private void Reset()
        {
            LoadIndicatorList = true;
            LoadAreaList = true;
            LoadIndicatorTree = true;
            LoadAreaTree = true;
            // Time periods are the one view flagged not to load on reset, unlike the lists, trees,
            // table, graph and map.
            LoadTimePeriods = false;
            LoadTable = true;
            LoadGraph = true;
            LoadMap = true;
            lvwTimePeriod.ShowMostRecentTimeperiods = true;
            chkRecSources.Checked = true;
            chkPreviewRecommendedSource.Checked = true;
            chkShowDataExists.Checked = true;
            lblMetadata.Visible = true;
            lblTreeToggle.Visible = true;
            chkShowDataExists.Visible = false;
            chkRecSources.Visible = false;
            lblClearAll.Enabled = true;
            lblSelectAll.Enabled = true;
            LastVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            FirstVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Preview;
            PreviewSelectionStep = DIWizardBAL.DIWizardPanel.PanelType.Preview;
            IsGallerySelected = false;
            // The arrow images are only replaced when the image file exists. Otherwise the current
            // images stay.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.ARROW_GREY_DOWN)))
            {
                picToggleSelection.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.ARROW_GREY_DOWN));
                picPreviewToggleSelection.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.ARROW_GREY_DOWN));
            }
            pnlDataviewSelection.Visible = false;
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            IndicatorViewType = ViewType.Listview;
            AreaViewType = ViewType.Listview;
            lblSelectAll.Enabled = true;
            lblClearAll.Enabled = true;
            WizardPreviewStep = PreviewStep.None;
            DIDataWizard.Reset();
            // MostRecentData is set after the selection reset, so it overrides whatever that reset
            // left.
            _UserPreference.UserSelection.Reset();
            _UserPreference.UserSelection.DataViewFilters.MostRecentData = true;
            HideClassification();
            // Adding these controls moves them back under pnlIndicatorSelection from whatever
            // parent they were moved to.
            pnlIndicatorSelection.Controls.Add(lvwTimePeriod);
            pnlIndicatorSelection.Controls.Add(pnlSource);
            GetGalleryCount();
            RepotCount(GaltaRio.Lib.DI_LibBAL.Utility.SubApplicationInfo.GetReportFolderPath(ApplicationPath));
            // Dropping the data view forces InvokePanel to build a new one on the next DataView
            // visit.
            _DbDataview = null;
        }
        #endregion
        #region Library-Library-2.2=> GetDALConnectionQueryObject()
        /// <summary>
        /// Loads preferences from PrefFilePath and builds the connection and query objects from
        /// them. The database-dependent labels are then refreshed. If the path is empty or the file
        /// is missing, all three fields keep their current values.
        /// </summary>
        private void GetDALConnectionQueryObject()
        {
            if (!string.IsNullOrEmpty(PrefFilePath))
            {
                if (File.Exists(PrefFilePath))
                {
                    _UserPreference = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.Load(PrefFilePath, Path.GetDirectoryName(LanguageFilePath));
                    string selectedDatabase = string.Empty;
                    // A database name containing an apostrophe is copied before the connection is
                    // built and written back afterwards. This way the preference keeps its
                    // original text whatever the connection constructor does with the name.
                    if (_UserPreference.Database.SelectedConnectionDetail.DbName.Contains("'"))
                    {
                        selectedDatabase = _UserPreference.Database.SelectedConnectionDetail.DbName;
                    }
                    _DbConnection = new GaltaRio.Lib.DI_LibDAL.Connection.DIConnection(_UserPreference.Database.SelectedConnectionDetail);
                    if (!string.IsNullOrEmpty(selectedDatabase))
                    {
                        _UserPreference.Database.SelectedConnectionDetail.DbName = selectedDatabase;
                    }
                    _DbQueries = new GaltaRio.Lib.DI_LibDAL.Queries.DIQueries(_UserPreference.Database.SelectedDatasetPrefix, _UserPreference.Database.DatabaseLanguage);
                    // Without a database name there is nothing to describe, so the database labels
                    // and map folder are left unchanged.
                    if (!string.IsNullOrEmpty(_UserPreference.Database.SelectedConnectionDetail.DbName))
                    {
                        ResetOnDbChange();
                    }
                }
            }
        }
        #endregion
        #region Library-Center Label Change when user change database
        /// <summary>
        /// The base spatial map folder, taken from SpatialMapFolderPath before a database name is
        /// appended to it.
        /// </summary>
        private string _SpatialMapBaseFolderPath = null;
        /// <summary>
        /// The per-database folder this code last assigned to SpatialMapFolderPath. It is used to
        /// tell whether the path was changed elsewhere.
        /// </summary>
        private string _SpatialMapDbFolderPath = null;
        /// <summary>
        /// Change Label for Database Metadata whenever user select new database
        /// </summary>
        private void ResetOnDbChange()
        {            
            // Refreshes everything tied to the current database: the classification tree, the
            // three name popups, the metadata text and the name label. Each popup is placed 15
            // pixels in from the right edge of its panel. For a panel 800 pixels wide and a popup
            // 200 wide, X is 585.
            treeSelectionICControl1.LoadTreeSelectionICControl(_DbConnection, _DbQueries);
            diDatabaseLabelPopupControl1.DatabaseName = Path.GetFileName(_UserPreference.Database.SelectedDatasetName);
            diDatabaseLabelPopupControl2.DatabaseName = Path.GetFileName(_UserPreference.Database.SelectedDatasetName);
            diDatabaseLabelPopupControl3.DatabaseName = Path.GetFileName(_UserPreference.Database.SelectedDatasetName);
            lblDbDescription.Text = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.GetDBMetaData(_DbConnection, _DbQueries);
            lblDatabaseName.Text = Path.GetFileNameWithoutExtension(_DbConnection.ConnectionStringParameters.DbName);
            diDatabaseLabelPopupControl1.Location = new Point(pnlSearch.Width - diDatabaseLabelPopupControl1.Width - 15, diDatabaseLabelPopupControl1.Location.Y);
            diDatabaseLabelPopupControl2.Location = new Point(pnlDbTop.Width - diDatabaseLabelPopupControl2.Width - 15, diDatabaseLabelPopupControl2.Location.Y);
            diDatabaseLabelPopupControl3.Location = new Point(pnlDbTop.Width - diDatabaseLabelPopupControl3.Width - 15, diDatabaseLabelPopupControl3.Location.Y);
            diDatabaseLabelPopupControl1.BringToFront();
            diDatabaseLabelPopupControl2.BringToFront();
            diDatabaseLabelPopupControl3.BringToFront();
            try
            {
               // The base is re-captured only on the first call or when SpatialMapFolderPath no
               // longer equals the path set last time. Switching databases therefore reuses the
               // base instead of nesting folders. For example, base "Maps" with "Stats.mdb" gives
               // "Maps\Stats", and switching to "Other.mdb" gives "Maps\Other".
               if (_SpatialMapBaseFolderPath == null || SpatialMapFolderPath != _SpatialMapDbFolderPath)
               {
                   _SpatialMapBaseFolderPath = SpatialMapFolderPath;
               }
               SpatialMapFolderPath = Path.Combine(_SpatialMapBaseFolderPath, Path.GetFileNameWithoutExtension(_DbConnection.ConnectionStringParameters.DbName));
               _SpatialMapDbFolderPath = SpatialMapFolderPath;
               // The per-database map folder is created on demand. Any failure in this block is
               // swallowed and leaves the path as assigned.
               if (!Directory.Exists(SpatialMapFolderPath))
               {
                   Directory.CreateDirectory(SpatialMapFolderPath);
               }
            }
            catch 
            {
                
            }
        }     
        #endregion
    
        
    }
}
