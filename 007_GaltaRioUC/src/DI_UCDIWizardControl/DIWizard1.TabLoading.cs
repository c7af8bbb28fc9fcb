/*
 * Switches the wizard's source and preview tabs and loads their lists, trees, grids and previews
 * only when needed. Each tab activation follows one pattern. It shows the wait animator and marks
 * the selected page. It applies an adaptation background image only where that file exists and
 * sets which toolbar labels are visible. It then fills the content, reorders and re-renders the
 * wizard panels, refreshes the counts and hides the animator. Preview loading first writes the
 * source and recommended-source filters into the shared user preference, then fetches the
 * dataview, and the graph and map previews build only while their LoadGraph or LoadMap flag is
 * set. The list and tree loaders combine their Load flags with FirstVisitedPage to decide whether
 * a later visit rebuilds the control or keeps what is already loaded.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib;
using GaltaRio.Lib.DI_LibBAL;
using SpreadsheetGear;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Controls;
using GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.UI;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;
using GaltaRio.Lib.DI_LibBAL.Controls.ListViewBAL;
using GaltaRio.UC.DI_UCMessageBoxControl;
using System.Linq;
using Microsoft.VisualBasic;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;

#region "Description of DIWizard class"

/* *************************************************************
Title	:	DI_DataWizard

Purpose	:	To provide graphical arrangement to intigrate and display all Database fields 
				and make a link to select the data. Various data para meters that will help to 
				analyze in graph, map or table from.

*****************************************************************/
#endregion
namespace GaltaRio.UC.DI_UCDIWizardControl
{
    /// <summary>
    /// Class to provide guided step presentation to be used for map ,graph ,presentation etc.
    /// </summary>
    public partial class DIWizard1 : UserControl, ILanguage
    {        
        

        #region Private Methods

        #region Tab Activation

        /// <summary>
        /// Shows the source tab in the selection area. When recommended sources are on, the deleted
        /// source list is computed only if none is stored yet, so deletions already in the user
        /// preference survive a return to this tab.
        /// </summary>
        private void ActivateSourceTab()
        {
            WaitControl.ShowWaitAnimator();
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.SourceTab;

            // Without the File.Exists check, Image.FromFile would throw for a missing adaptation
            // image; with it, the panel simply keeps its current background.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TAB)))
            {
                this.pnlSourceTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TAB));
            }
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TOOLBAR)))
            {
                this.pnlDataviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TOOLBAR));
            }

            LoadNavigationImages(false, DIWizardBAL.DIWizardPanel.PanelType.SourceTab);
            
            SelectionStepImages();
            HideClassification();
            SetToolbarLocation();
            
            lblSelectAll.Visible = true;
            lblClearAll.Visible = true;
            lblMetadata.Visible = true;

            // The tree/list toggle and the data-exists checkbox are hidden on this tab and shown
            // by the indicator and area tabs instead.
            lblTreeToggle.Visible = false;
            chkShowDataExists.Visible = false;

            chkRecSources.Visible = true;


            lblTreeToggle.Text = DILanguage.GetLanguageString("LISTVIEW");
            // Refresh repaints the source panel at once, so it appears before the slower source
            // queries below run.
            pnlSource.BringToFront();
            this.Refresh();
            if (chkRecSources.Checked)
            {
                GetIUSSources();
                if (string.IsNullOrEmpty(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds))
                {
                    // Setting ShowSourceByIUS to false marks recommended-source filtering, and
                    // AddSourceData reads this flag to decide whether to apply the stored
                    // selection to the grid.
                    _UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS = false;
                    _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = DICommon.GetDeletedSourceNIds(_UserPreference.UserSelection, dtIUSSource);
                }
            }
            // The grid is filled before the recommended-source control, and both are filled before
            // NavigationOrder and RenderPanels, so the panels render with the new content.
            AddSourceData();
            AddRecommendedSourceData();
            DIDataWizard.NavigationOrder();
            DIDataWizard.RenderPanels();
            ShowCount();

            WaitControl.HideWaitAnimator();
        }
        #endregion
        #region Lists and Tree Loading
        /// <summary>
        /// Keeps the wizard's stored area level in step with the list, because ActivateAreaList
        /// copies DIDataWizard.SelectedAreaLevel back into lvwArea on its next load.
        /// </summary>
        void lvwArea_ListReloaded()
        {
            DIDataWizard.SelectedAreaLevel = lvwArea.AreaLevel;
        }
        #endregion

        #region Preview Loading

        /// <summary>
        /// Builds the graph preview only when LoadGraph is set and the dataview has records, then
        /// clears LoadGraph so later clicks on the graph tab reuse the preview until the flag is
        /// set again.
        /// </summary>
        private void LoadPreviewGraph()
        {
            if (LoadGraph && _DbDataview.RecordCount > 0)
            {
                graphPreviewControl1.DisplaySaveButton = _UserPreference.General.ShowExcel;
                graphPreviewControl1.ShowLoaderImage();

                // With an Excel instance the preview uses GraphExcelTemplate.xls plus the Excel
                // template folder, and without one it uses GraphNonExcelTemplate.xls; for a stock
                // folder "Stock" the path becomes "Stock\Graph\GraphExcelTemplate.xls".
                if (_MsExcel != null)
                {
                    graphPreviewControl1.GraphExcel = _MsExcel;
                    graphPreviewControl1.TemplateFilePath = Path.Combine(Path.Combine(StockFolderPath, "Graph"), "GraphExcelTemplate.xls");
                    graphPreviewControl1.ExcelTemplateFolder = ExcelTemplateFolderPath;
                }
                else
                {
                    graphPreviewControl1.TemplateFilePath = Path.Combine(Path.Combine(StockFolderPath, "Graph"), "GraphNonExcelTemplate.xls");
                }

                graphPreviewControl1.LastSavedPresentationLocation = this._LastUsedGalleryLocation;
                // The stored preference holds an Excel chart type, so it is converted to the
                // spreadsheet chart type that the preview control takes.
                graphPreviewControl1.ChartType = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Graph.GraphPresentation.GetSpreadsheetChartTypeFromXlChartType(_UserPreference.Chart.ChartType);
                // SetGraphPreview comes after every property above is set, so it sees the
                // template, save location and chart type.
                graphPreviewControl1.SetGraphPreview(_DbDataview, _DbConnection, _DbQueries, _UserPreference);

                LoadGraph = false;
            }
        }

        /// <summary>
        /// Builds the map preview with the same guard as the graph: it runs only while LoadMap is
        /// set and records exist, and it clears LoadMap once done.
        /// </summary>
        private void LoadPreviewMap()
        {
            if (LoadMap && _DbDataview.RecordCount > 0)
            {
                mapPreviewControl1.ShowLoaderImage();

                mapPreviewControl1.GalleryDatabaseFilePath = SubApplicationInfo.GetGalleryDatabaseFileNameWPath(ApplicationPath);
                mapPreviewControl1.LoadMapPreviewControl(TempFolderPath, SpatialMapFolderPath, CustomFeatureFolderPath, string.Empty);
                // DefaultLegendColors must hold at least four HTML color strings, such as
                // "#FF0000", because indexes 0 to 3 are read and each is parsed by
                // ColorTranslator.FromHtml.
                mapPreviewControl1.MapFirstColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.Mapping.DefaultLegendColors[0]);
                mapPreviewControl1.MapSecondColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.Mapping.DefaultLegendColors[1]);
                mapPreviewControl1.MapThirdColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.Mapping.DefaultLegendColors[2]);
                mapPreviewControl1.MapFourthColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.Mapping.DefaultLegendColors[3]);
                // The four legend colors are assigned before SetMapPreview so the preview is drawn
                // with them.
                mapPreviewControl1.SetMapPreview(_DbDataview, _DbConnection, _DbQueries, _UserPreference);
                mapPreviewControl1.LastSavedPresentationLocation = _LastUsedGalleryLocation;
                mapPreviewControl1.DisplaySaveButton = _UserPreference.General.ShowExcel;
                mapPreviewControl1.AutoHideToolbar = false;
                
                LoadMap = false;
            }
        }

        /// <summary>
        /// Shows the table preview only after initialization succeeds, by calling the table tab
        /// click handler with a null sender and null arguments.
        /// </summary>
        private void LoadPreview()
        {
            if (IntializePreview())
            {
                pnlTableTab_Click(null, null);
            }
        }

        /// <summary>
        /// Returns false when the dataview had no records before the fetch (the wizard is then
        /// reset) or when any exception occurs. It still returns true when records drop to zero
        /// after filtering; in that case the previews are cleared and a message is shown.
        /// </summary>
        private bool IntializePreview()
        {
            bool loadSelection = true;
            try
            {
                pnlPreview.BringToFront();
                this.Refresh();

                tablePreviewControl1.Clear();

                if (_DbDataview == null)
                {
                    // The dataview is created lazily, once, from the user preference, the
                    // connection, the queries and the mask folder, and later calls reuse it.
                    _DbDataview = new DIDataView(this._UserPreference, this._DbConnection, this._DbQueries, this.MaskFolderPath, string.Empty);
                }

                // This record count is read before GetAllDataByUserSelection runs below, so it
                // reflects the dataview as it stood before this preview.
                if (_DbDataview.RecordCount > 0)
                {
                    this.GetDeletedSourceNIds();

                    // Rank mode and label mode both store their deletions in DeletedRanks, and
                    // ShowRecommendedSourceByRank records which mode filled it. When nothing is
                    // deleted, DeletedRanks is emptied and the mode flag keeps its previous value.
                    if (diRecommendedSourceUIControl1.RecommendedSourceType == DI_UCRecommendedSourceUIControl.RecommendedSourceType.Rank)
                    {
                        if (!string.IsNullOrEmpty(diRecommendedSourceUIControl1.DeletedRanks.Trim()))
                        {
                            _UserPreference.UserSelection.DataViewFilters.ShowRecommendedSourceByRank = true;
                            _UserPreference.UserSelection.DataViewFilters.DeletedRanks = diRecommendedSourceUIControl1.DeletedRanks;
                        }
                        else
                        {
                           
                            _UserPreference.UserSelection.DataViewFilters.DeletedRanks = string.Empty;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(diRecommendedSourceUIControl1.DeletedLabels.Trim()))
                        {
                            _UserPreference.UserSelection.DataViewFilters.ShowRecommendedSourceByRank = false;
                            _UserPreference.UserSelection.DataViewFilters.DeletedRanks = diRecommendedSourceUIControl1.DeletedLabels;
                        }
                        else
                        {

                            _UserPreference.UserSelection.DataViewFilters.DeletedRanks = string.Empty;
                        }
                    }

                    // IUS-based recommended-source filtering applies only when no rank or label is
                    // deleted. Unlike tab activation, it recomputes DeletedSourceNIds from
                    // dtIUSSource on every call.
                    if (chkRecSources.Checked && string.IsNullOrEmpty(_UserPreference.UserSelection.DataViewFilters.DeletedRanks.Trim()))
                    {
                        GetIUSSources();
                        _UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS = false;
                        _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = DICommon.GetDeletedSourceNIds(_UserPreference.UserSelection, dtIUSSource);
                    }

                    // The fetch must follow the filter assignments above, because it reads them
                    // from the shared user preference.
                    _DbDataview.GetAllDataByUserSelection();

                    // The presentation count is stored as a string keyed by panel type, and
                    // ShowCount then displays it.
                    DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Presentation] = _DbDataview.PresentationRecordCount.ToString();
                    this.ShowCount();

                    // Filtering left nothing, so the animator is hidden before the message box and
                    // all three previews are cleared so no stale results remain.
                    if (_DbDataview.RecordCount == 0)
                    {
                        WaitControl.HideWaitAnimator();

                        tablePreviewControl1.Clear();
                        graphPreviewControl1.Clear();
                        mapPreviewControl1.Clear();
        
                        MessageBoxControl.ShowMsg(DIMessage.NO_RECORDS_FOUND, Msg_IconType.INFORMATION, Msg_ButtonType.OK);

                    }
                }
                else
                {
                
                    // Clearing the three load flags stops the tab handlers from building previews.
                    // lblStartOver_Click is called with null arguments to return the wizard to its
                    // start.
                    this.LoadTable = false;
                    this.LoadGraph = false;
                    this.LoadMap = false;
                    loadSelection = false;
            

                    this.lblStartOver_Click(null,null);
                    WaitControl.HideWaitAnimator();
                    MessageBoxControl.ShowMsg(DIMessage.NO_RECORDS_FOUND, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                }
            }
            catch (Exception)
            {
                // Any failure hides the animator and returns false with no message, so LoadPreview
                // skips the table tab.
                loadSelection = false;
                WaitControl.HideWaitAnimator();
            }

            return loadSelection;
        }

        /// <summary>
        /// Activates the tabs in the preview control
        /// </summary>
        private void ActivatePreviewTabs()
        {
            // Selection-only controls are hidden on the presentation step, and the
            // most-recent-data checkbox is shown only here.
            lblPreviewSelectAll.Visible = false;
            lblPreviewClearAll.Visible = false;
            chkPreviewRecommendedSource.Visible = false;
            lblPreviewMetadata.Visible = false;

            chkPreviewMRD.Visible = true;

            // Clearing both sub-tab backgrounds leaves neither the time period tab nor the source
            // tab highlighted.
            pnlPreviewTimePeriod.BackgroundImage = null;
            pnlPreviewSource.BackgroundImage = null;

            // PreviewSelectionStep and the wizard's SelectedPage are both set to Presentation, so
            // the preview and the wizard navigation agree.
            this.PreviewSelectionStep = DIWizardBAL.DIWizardPanel.PanelType.Presentation;
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Presentation;

           LoadPreviewNavigationImages(true, false);

            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SELECTION_BACKGROUND)))
            {
                this.pnlPreviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SELECTION_BACKGROUND));
            }
        }

        /// <summary>
        /// Shows the time period sub-tab inside the preview. Its background is set and the source
        /// sub-tab background cleared, so only one sub-tab appears selected.
        /// </summary>
        private void ActivatePreviewTimePeriodTab()
        {
            WaitControl.ShowWaitAnimator();

            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TIMEPERIOD_TAB)))
            {
                this.pnlPreviewTimePeriod.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TIMEPERIOD_TAB));
            }
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TIMEPERIOD_TOOLBAR)))
            {
                this.pnlPreviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TIMEPERIOD_TOOLBAR));
            }

            pnlPreviewSource.BackgroundImage = null;

            LoadPreviewNavigationImages(false, true);

            this.PreviewSelectionStep = DIWizardBAL.DIWizardPanel.PanelType.TimePeriod;

            lblPreviewClearAll.Visible = true;
            lblPreviewSelectAll.Visible = true;
            lblPreviewMetadata.Visible = false;
            chkPreviewRecommendedSource.Visible = false;
            chkPreviewMRD.Visible = false;

            lvwTimePeriod.BringToFront();

            this.Refresh();
            // The time period list is rebuilt on every visit, because ActivateTimePeriodList has
            // no lazy-load flag.
            this.ActivateTimePeriodList();

            DIDataWizard.NavigationOrder();
            DIDataWizard.RenderPanels();
            ShowCount();

            WaitControl.HideWaitAnimator();
        }

        /// <summary>
        /// Works like ActivateSourceTab, but for the preview area, and it is driven by
        /// chkPreviewRecommendedSource.
        /// </summary>
        private void ActivatePreviewSourceTab()
        {
            WaitControl.ShowWaitAnimator();

            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.SourceTab;

            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TAB)))
            {
                this.pnlPreviewSource.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TAB));
            }
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TOOLBAR)))
            {
                this.pnlPreviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.SOURCE_TOOLBAR));
            }

            pnlPreviewTimePeriod.BackgroundImage = null;
            
            LoadPreviewNavigationImages(false, true);

            this.PreviewSelectionStep = DIWizardBAL.DIWizardPanel.PanelType.SourceTab;
            
            lblPreviewClearAll.Visible = true;
            lblPreviewSelectAll.Visible = true;
            lblPreviewMetadata.Visible = true;
            chkPreviewRecommendedSource.Visible = true;
            chkPreviewMRD.Visible = false;

            pnlSource.BringToFront();
            
            this.Refresh();

            // A dataview is created here if none exists yet, so this sub-tab works even when the
            // preview was never initialized.
            if (_DbDataview == null)
            {
                _DbDataview = new DIDataView(this._UserPreference, this._DbConnection, this._DbQueries, this.MaskFolderPath, string.Empty);
            }

            if (chkPreviewRecommendedSource.Checked)
            {
                GetIUSSources();
                // As on the main source tab, a deleted source list is computed only when none is
                // stored, so earlier deletions are kept.
                if (string.IsNullOrEmpty(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds))
                {
                    _UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS = false;
                    _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = DICommon.GetDeletedSourceNIds(_UserPreference.UserSelection, dtIUSSource);
                }
            }
            AddSourceData();
            AddRecommendedSourceData();

            DIDataWizard.NavigationOrder();
            DIDataWizard.RenderPanels();
            ShowCount();
            WaitControl.HideWaitAnimator();
        }        

        /// <summary>
        /// Rebuilds the current preview by calling its tab click handler again; the Gallery and
        /// None steps leave everything as it is.
        /// </summary>
        private void ReloadPreviews()
        {
            switch (WizardPreviewStep)
            {
                case PreviewStep.Gallery:					
                    break;
                case PreviewStep.Table:
                    pnlTableTab_Click(null,null);
					break;
                case PreviewStep.Graph:
                    pnlGraphTab_Click(null, null);
					break;
                case PreviewStep.Map:
                    pnlMapTab_Click(null, null);
					break;
                case PreviewStep.None:	
                    break;
            }
        }
        #endregion

        #region "Lazy Tab Load"


        /// <summary>
        /// Helps in loading the listview on Indicator tab.
        /// </summary>
        private void ActivateIndicatorList()
        {
            // The list is rebuilt only while LoadIndicatorList is true, and the block at the end
            // decides whether the next visit rebuilds it.
            if (LoadIndicatorList)
            {
                //Language
                lvwIndicator.LanguageFileNameWPath = LanguageFilePath;                
                lvwIndicator.AutoFill = true;
                // Column Sortability
                lvwIndicator.SortType = ListViewSortType.NoSorting;    //By Default is No Sorting
                // Show indicator With Data Option
                lvwIndicator.ShowIndicatorWithData = _UserPreference.Indicator.ShowIndicatorWithData;

                lvwIndicator.CheckedIfSingleItemAvailable = true;
                lvwIndicator.ShowPlusMinus = true;
                lvwIndicator.ShowSelectAllCheckBox = false;
                lvwIndicator.TempFolderPath = Path.Combine(StockFolderPath, "Temp");

                if (_UserPreference.General.ShowGlobalColor)
                {
                    lvwIndicator.GlobalColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.General.GlobalColor);

                }


                //This statement performs the data loading
                lvwIndicator.LoadListViewControl(ListViewType.Indicator, _DbConnection, _DbQueries, true, _UserPreference);
                // After a load, any search filter is cleared and the select-all state is reset.
                lvwIndicator.ClearFilterString();
                lvwIndicator.SelectAllCheckBoxState = false;
                
                // To ensure that it is called next time if user visit to indicator tab 
                // after first visit to other list tab
                if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Presentation)
                {
                    FirstVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                }
            }

            // If the indicator page was the first page visited, the flag turns false and later
            // visits keep the loaded list. Otherwise the list reloads on every visit: if
            // FirstVisitedPage is Area, the flag stays true.
            if (!(FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator))
            {
                LoadIndicatorList = true;
            }
            else if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator)
            {
                LoadIndicatorList = false;
            }
        }

        /// <summary>
        /// Helps in loading the TreeIndicator on INdicato tab.
        /// </summary>
        private void ActivateIndicatorTree()
        {
            try
            {
                // The tree is configured and loaded only while LoadIndicatorTree is true, and the
                // sync with stored indicator selections after this block runs on every call.
                if (LoadIndicatorTree)
                {
                    //// Tree Type
                    trvIndicator.TreeType = GaltaRio.UC.DI_UCTreeControl.TreeType.IndicatorClassification;
                    //// Enables Autofill
                    trvIndicator.IsAutoFill = true;
                    ////Right to Left language
                    trvIndicator.IsRTL = DILanguage.IsRTL;
                    //// Area tree Displays NodeName
                    trvIndicator.DITreeControl.AreaTreeDisplay = GaltaRio.UC.DI_UCTreeControl.TreeDisplayType.Name;
                    //Assign Global Color
                    trvIndicator.GlobalColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.General.GlobalColor);

                    trvIndicator.HideIUSButtonOnly();

                    
                    trvIndicator.LoadTreeSelectionControl(_DbConnection, _DbQueries, LanguageFilePath, Path.Combine(StockFolderPath, "Temp"), _UserPreference);

                    if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Presentation)
                    {
                        FirstVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                    }

                    // Any value other than -2 means a classification was chosen during the first
                    // visit. That type and node path are then restored once, and the value is
                    // reset to -2 so this block does not run again.
                    if (SelectedICNId != -2)
                    {
                        trvIndicator.IndicatorClassificationType = this.IndicatorClassificationType;

                        // if user has changed classification while in the first visit then select that node too.
                        trvIndicator.DITreeControl.SelectNodeByFullPath(NIdsFullPath);

                        // To prevent this block for second time onwards when intended.
                        SelectedICNId = -2;
                    }
                    

                    // The tree is kept loaded on later visits only when the indicator page was the
                    // first page visited.
                    if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                    {
                        LoadIndicatorTree = false;
                    }
                }
                SetToolbarForeColor();
                // The classification link matching the tree's current classification type is
                // highlighted in the link selection color.
                HighlightClassification(Convert.ToInt32(trvIndicator.IndicatorClassificationType), System.Drawing.ColorTranslator.FromHtml(LinkSelectionColor));

                if (!(FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator))
                {
                    LoadIndicatorTree = true;
                }
                // A tree visit always marks the indicator list for reload, so switching back to
                // list view rebuilds it.
                LoadIndicatorList = true;
                // The tree's selected list is synced from the stored IndicatorNIds even when the
                // tree was not reloaded; any exception in this method is swallowed.
                trvIndicator.SetItemsIntoSelectedList(_UserPreference.UserSelection.IndicatorNIds);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Helps in loading the listview on Area tab.
        /// </summary>
        private void ActivateAreaList()
        {
            if (LoadAreaList)
            {
                //Language
                lvwArea.LanguageFileNameWPath = LanguageFilePath;                
                // AutoFill follows the data-exists checkbox, so toggling the checkbox changes what
                // the next load fills in.
                lvwArea.AutoFill = chkShowDataExists.Checked;
                //Column Sortability
                lvwArea.SortType = ListViewSortType.NoSorting;    //By Default is No Sorting
                lvwArea.CheckedIfSingleItemAvailable = true;
                lvwArea.TempFolderPath = Path.Combine(StockFolderPath, "Temp");

                // Restores the area level that lvwArea_ListReloaded stored in the wizard, so a
                // reload keeps the user's chosen level.
                lvwArea.AreaLevel = DIDataWizard.SelectedAreaLevel;

                lvwArea.ShowSelectAllCheckBox = false;
                
                if (_UserPreference.General.ShowGlobalColor)
                {
                    lvwArea.GlobalColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.General.GlobalColor);
                }

                lvwArea.LoadListViewControl(ListViewType.Area, _DbConnection, _DbQueries, true, _UserPreference);
                lvwArea.ClearFilterString();
                lvwArea.SelectAllCheckBoxState = false;
                
                // To ensure that it is called next time if user visit to area tab 
                // after first visit to other list tab
                if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Presentation)
                {
                    FirstVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Area;
                }
            }

            // This follows the same rule as the indicator list: the list stays loaded only when
            // the area page was visited first.
            if (!(FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Area))
            {
                LoadAreaList = true;
            }
            else if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Area)
            {
                LoadAreaList = false;
            }
        }

        /// <summary>
        /// Helps in loading the AreaTree on Area tab.
        /// </summary>
        private void ActivateAreaTree()
        {
            try
            {

                // The tree is loaded only when LoadAreaTree is set, and loading it also marks the
                // area list for reload.
                if (LoadAreaTree)
                {



                    trvArea.TreeType = GaltaRio.UC.DI_UCTreeControl.TreeType.Area;
                    trvArea.IsAutoFill = chkShowDataExists.Checked;
                    
                    ////Right to Left language
                    trvArea.IsRTL = DILanguage.IsRTL;
                    trvArea.ShowAreaLevelSelector = true;
                    trvArea.DITreeControl.AreaTreeDisplay = GaltaRio.UC.DI_UCTreeControl.TreeDisplayType.Name;
                   
                    // Assign Global Color
                    trvArea.GlobalColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.General.GlobalColor);                

                    trvArea.LoadTreeSelectionControl(_DbConnection, _DbQueries, LanguageFilePath, Path.Combine(StockFolderPath, "Temp"), _UserPreference);
                    LoadAreaList = true;

                }
                // The flag is set true after every call, so the area tree reloads on each visit,
                // and its selections are synced from the stored AreaNIds.
                LoadAreaTree = true;
                trvArea.SetItemsIntoSelectedList(_UserPreference.UserSelection.AreaNIds);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Helps in loading the listview on TimePeriod tab.
        /// </summary>
        private void ActivateTimePeriodList()
        {
            
            // The time period list is configured and reloaded on every call and sorted newest
            // first (Descending).
            lvwTimePeriod.LanguageFileNameWPath = LanguageFilePath;
            lvwTimePeriod.AutoFill = true;
            // Column Sortability
            lvwTimePeriod.SortType = ListViewSortType.Descending;

            lvwTimePeriod.CheckedIfSingleItemAvailable = true;
            lvwTimePeriod.ShowSearchPanel = true;
            lvwTimePeriod.TempFolderPath = Path.Combine(StockFolderPath, "Temp");
            lvwTimePeriod.ShowSelectAllCheckBox = false;

            if (_UserPreference.General.ShowGlobalColor)
            {
                lvwTimePeriod.GlobalColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.General.GlobalColor);
            }

            //to by pass any filter criteria.
            lvwTimePeriod.LoadListViewControl(ListViewType.TimePeriod, _DbConnection, _DbQueries, true, _UserPreference);
            // Only the first call turns on ShowMostRecentTimeperiods and sets LoadTimePeriods;
            // later loads leave that setting unchanged.
            if (!LoadTimePeriods)
            {
                lvwTimePeriod.ShowMostRecentTimeperiods = true;
                LoadTimePeriods = true;
            }
            lvwTimePeriod.ClearFilterString();
        }

        #region "Load Indicators"
        /// <summary>
        /// Binds the distinct source rows to the grid and then styles it and updates the source
        /// count. Any exception is swallowed, and a failed GetUniqueSources returns null, which
        /// leaves the grid unbound.
        /// </summary>
        private void AddSourceData()
        {
            try
            {
                dgvSource.RowHeadersVisible = false;

                dgvSource.AllowUserToOrderColumns = true;
                // The binding is cleared before the freshly built table is assigned, so the grid
                // drops its previous rows and columns first.
                dgvSource.DataSource = null;
                dgvSource.DataSource = GetUniqueSources();

                dgvSource.Tag = "ASC";
                dgvSource.BringToFront();
                this.ApplySourceGridStyle();
                this.ShowSrcCount();

                // The stored source selection is applied to the grid only in IUS mode and only
                // when a deleted source list exists.
                if (_UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS && !string.IsNullOrEmpty(_UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds)) { SetSelectedColumn(); }


            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// The control is reset to rank mode before every load, so a label mode chosen earlier does
        /// not carry over.
        /// </summary>
        private void AddRecommendedSourceData()
        { 
            diRecommendedSourceUIControl1.RecommendedSourceType = DI_UCRecommendedSourceUIControl.RecommendedSourceType.Rank;
            diRecommendedSourceUIControl1.LoadDIRecommendedSourceUIControl(_UserPreference.UserSelection, _DbConnection, _DbQueries);
        }

        /// <summary>
        /// A click on any cell switches filtering to manual IUS mode: the preview
        /// recommended-source checkbox is cleared and the deleted source list emptied. Only the
        /// "Selected" column, compared without regard to case, is then toggled.
        /// </summary>
        private void dgvSource_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                if (this._UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS == false)
                {
                    chkPreviewRecommendedSource.Checked = false;
                    this._UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS = true;
                    this._UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = string.Empty;
                }


                if (dgvSource.Columns[e.ColumnIndex].Name.ToLower() == "Selected".ToLower()) 
                {

                    // The checkbox value is flipped by hand, from true to false and from anything
                    // else to true.
                    if (Convert.ToBoolean(dgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == true)
                        {
                            dgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                        }
                        else
                        {
                            dgvSource.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                        }
                    }

               

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Colors the name cells of global items in the global color: the indicator, unit, subgroup
        /// and classification cells in IUS mode, and only the classification cell otherwise. Errors
        /// such as a missing column are swallowed.
        /// </summary>
        private void dgvSource_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // searching for the global element
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.ForeColor = System.Drawing.ColorTranslator.FromHtml(_UserPreference.General.GlobalColor);
                if (_UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS)
                {
                    // Only the row at e.RowIndex is styled, and each "_Global" flag column is read
                    // through Convert.ToBoolean.
                    if (Convert.ToBoolean(dgvSource.Rows[e.RowIndex].Cells["Indicator_Global"].Value))
                    {
                        dgvSource.Rows[e.RowIndex].Cells["Indicator_Name"].Style = style;
                    }
                    if (Convert.ToBoolean(dgvSource.Rows[e.RowIndex].Cells["Unit_Global"].Value))
                    {
                        dgvSource.Rows[e.RowIndex].Cells["Unit_Name"].Style = style;
                    }
                    if (Convert.ToBoolean(dgvSource.Rows[e.RowIndex].Cells["Subgroup_Val_Global"].Value))
                    {
                        dgvSource.Rows[e.RowIndex].Cells["Subgroup_Val"].Style = style;
                    }
                    if (Convert.ToBoolean(dgvSource.Rows[e.RowIndex].Cells["IC_Global"].Value))
                    {
                        dgvSource.Rows[e.RowIndex].Cells["IC_Name"].Style = style;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvSource.Rows[e.RowIndex].Cells["IC_Global"].Value))
                    {
                        dgvSource.Rows[e.RowIndex].Cells["IC_Name"].Style = style;
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes dtIUSSource, then projects it to ten columns with distinct rows, so two source
        /// rows with equal values in all ten collapse into one. Returns null if anything fails.
        /// </summary>
        private System.Data.DataTable GetUniqueSources()
        {
            DataTable dtTemp = null;
            try
            {

                GetIUSSources();

                DataView dv = dtIUSSource.DefaultView;
                dtTemp = dv.ToTable(true, "Indicator_Name", "Unit_Name", "Subgroup_Val", "IC_Name", "IUSNId", "IC_NId", "Indicator_Global", "Unit_Global", "Subgroup_Val_Global", "Selected");


                
            }
            catch (Exception)
            {
            }
            return dtTemp;
        }

        #endregion

        #endregion "Lazy field Load"

        #endregion

    }
}
