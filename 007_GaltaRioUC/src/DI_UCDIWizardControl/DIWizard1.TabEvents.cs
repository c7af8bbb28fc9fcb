/*
 * Handles the wizard's tab, launcher and checkbox events. Hovering swaps tab background images
 * read from the adaptation image folder. Clicking a selection tab loads indicators or areas and
 * updates navigation, and clicking a preview tab builds the data view and brings the table, graph
 * or map preview to the front. The selection lives in the user preference's UserSelection and
 * DataViewFilters, which many handlers read and write, while DIDataWizard tracks the selected
 * page, history and counts. After a selection changes, handlers call NavigationOrder, RenderPanels
 * and ShowCount in that order, so the panel list and counts match the new selection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;

using Infragistics.Win.UltraWinGrid;

using GaltaRio.Lib.DI_LibBAL;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibBAL.UI;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCRecommendedSourceControl;
using GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;

using Path = System.IO.Path;
using Color = System.Drawing.Color;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;

namespace GaltaRio.UC.DI_UCDIWizardControl
{
    /// <summary>
    /// Wizard behavior/data functionality
    /// </summary>
    public partial class DIWizard1 : UserControl, ILanguage
    {
        /// <summary>
        /// A tab panel can play the Area or the Indicator role, and pnlSelectArea.Tag holds the
        /// role's enum name. On leave the matching normal image comes back, except when that page
        /// is the selected one, which keeps its current image.
        /// </summary>
        private void pnlAreaTab_MouseLeave(object sender, EventArgs e)
        {
            // The Tag is compared with the enum's name as a string, so Tag must be set before
            // mouse events arrive; a null Tag makes ToString throw.
            if (pnlSelectArea.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Area.ToString())
            {
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    // Every image swap in this file checks File.Exists first, because
                    // Image.FromFile throws on a missing file. When an image is absent, the panel
                    // keeps its current background.
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB)))
                    {
                        pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB));
                    }
                }
            }
            else
            {
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB_2)))
                    {
                        pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB_2));
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the table, graph and map tabs, the data tab shows its hover image without
        /// checking whether it is the selected tab.
        /// </summary>
        private void pnlDataTab_MouseEnter(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_HOVER_TAB)))
            {
                pnlDataTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_HOVER_TAB));
            }
        }

        private void pnlDataTab_MouseLeave(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_NORMAL_TAB)))
            {
                pnlDataTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_NORMAL_TAB));
            }
        }

        /// <summary>
        /// Start over button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblStartOver_Click(object sender, EventArgs e)
        {
            // Resets the control, shows the query panel and resets the wizard, then runs the
            // indicator tab's click handler. That handler reloads the toolbar, navigation images
            // and indicators, and it does so on the already reset wizard state.
            Reset();
            pnlQueryDatabase.BringToFront();
            DIDataWizard.Reset();
            pnlIndicatorTab_Click(sender, e);
        }

        /// <summary>
        /// Indicator tab click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void pnlIndicatorTab_Click(object sender, EventArgs e)
        {
            // The tab's Tag decides which branch runs. If it matches neither Indicator nor Area,
            // only the wait animator is shown and hidden.
            WaitControl.ShowWaitAnimator();

            if (pnlIndicatorTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_TOOLBAR)))
                {
                    pnlDataviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_TOOLBAR));
                }

                //This call is required when determining the navigation order when switching of tabs by clicking on the tab without useing the Prev/Next button call
                this.DIDataWizard.RemoveFromHistory(DIWizardBAL.DIWizardPanel.PanelType.Indicator, true);

                // The first argument is true here and false in the Area branch below;
                // pnlAreaTab_Click passes the opposite values for the same panel types.
                SwapTabOrder();
                LoadNavigationImages(true, DIWizardBAL.DIWizardPanel.PanelType.Indicator);
                LoadIndicators();
            }
            else if (pnlIndicatorTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Area.ToString())
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_TOOLBAR)))
                {
                    pnlDataviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_TOOLBAR));
                }

                // This Area branch calls SetTabInNormalMode instead of SwapTabOrder, and it does
                // not call RemoveFromHistory.
                SetTabInNormalMode();
                LoadNavigationImages(false, DIWizardBAL.DIWizardPanel.PanelType.Area);
                LoadAreas();
            }

            WaitControl.HideWaitAnimator();
        }

        /// <summary>
        /// Area tab click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void pnlAreaTab_Click(object sender, EventArgs e)
        {
            // Mirrors pnlIndicatorTab_Click with the roles swapped. Here the Indicator branch
            // removes Area from history with false, where the indicator tab removes Indicator with
            // true.
            WaitControl.ShowWaitAnimator();

            if (pnlAreaTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Area.ToString())
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_TOOLBAR)))
                {
                    pnlDataviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_TOOLBAR));
                }

                SetTabInNormalMode();
                LoadNavigationImages(true, DIWizardBAL.DIWizardPanel.PanelType.Area);
                LoadAreas();
            }
            else if (pnlAreaTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_TOOLBAR)))
                {
                    pnlDataviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_TOOLBAR));
                }

                //This call is required when determining the navigation order when switching of tabs by clicking on the tab without useing the Prev/Next button call
                this.DIDataWizard.RemoveFromHistory(DIWizardBAL.DIWizardPanel.PanelType.Area, false);

                SwapTabOrder();
                LoadNavigationImages(false, DIWizardBAL.DIWizardPanel.PanelType.Indicator);
                LoadIndicators();
            }

            WaitControl.HideWaitAnimator();
        }

        /// <summary>
        /// Data tab/panel click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlDataTab_Click(object sender, EventArgs e)
        {
            // The selected image goes on first, and all three previews are cleared, so no
            // presentation from an earlier selection stays visible.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_SELECTED_TAB)))
            {
                pnlDataTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_SELECTED_TAB));
            }

            tablePreviewControl1.Clear();
            graphPreviewControl1.Clear();
            mapPreviewControl1.Clear();

            // Data can be viewed only when at least one indicator or area is chosen. For example,
            // IndicatorNIds "12" with AreaNIds "" takes the else branch, while two empty strings
            // show the message.
            if (string.IsNullOrEmpty(UserPreference.UserSelection.IndicatorNIds) && string.IsNullOrEmpty(UserPreference.UserSelection.AreaNIds))
            {
                // SelectedPage is set to Data for SelectionStepImages and then to Indicator before
                // InvokePanel. The step images are therefore drawn for Data, but the panel opened
                // after the message is the indicator panel.
                this.DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Data;
                SelectionStepImages();

                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_HOVER_TAB)))
                {
                    pnlDataTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.VIEWDATA_HOVER_TAB));
                }

                MessageBoxControl.ShowMsg(DIMessage.SELECT_INDICATOR, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                this.DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                InvokePanel();
            }
            else
            {
                WaitControl.ShowWaitAnimator();
                // Navigation and counts are refreshed before SelectedPage becomes Data, so
                // InvokePanel opens the data page with current counts.
                this.DIDataWizard.NavigationOrder();
                this.DIDataWizard.RenderPanels();
                ShowCount();
                this.DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Data;
                InvokePanel();
                WaitControl.HideWaitAnimator();
            }
        }

        /// <summary>
        /// Checked changed event for Show SOurce link checkbox
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void chkRecSources_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the state to the preview checkbox. That box's handler copies it back, and
            // because a WinForms CheckBox raises CheckedChanged only when the value actually
            // changes, the mirroring stops after one round.
            chkPreviewRecommendedSource.Checked = chkRecSources.Checked;

            ResetDataView();

            // While sources are not filtered by indicator-unit-subgroup, no source IDs stay marked
            // as deleted from an earlier filtering pass.
            if (!_UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS)
            {
                _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = string.Empty;
            }
        }

        /// <summary>
        /// Source Panel launch button click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void picSourceLaunch_Click(object sender, EventArgs e)
        {
            // The source panel opens only when at least one of indicator, area or time period has
            // a selection; with all three empty, only the message is shown.
            if (string.IsNullOrEmpty(_UserPreference.UserSelection.IndicatorNIds) && string.IsNullOrEmpty(_UserPreference.UserSelection.AreaNIds) && string.IsNullOrEmpty(_UserPreference.UserSelection.TimePeriodNIds))
            {
                MessageBoxControl.ShowMsg(DIMessage.SELECT_INDICATOR, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
            }
            else
            {
                // Show source panel in indicator panel
                pnlIndicatorSelection.Controls.Add(pnlSource);

                // pnlSource was just added to the indicator selection panel. A WinForms control
                // has one parent, so this also takes it out of pnlPreview if
                // picPreviewSourceLaunch_Click had placed it there.
                this.DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Source;
                pnlQueryDatabase.BringToFront();

                this.DIDataWizard.NavigationOrder();
                this.DIDataWizard.RenderPanels();
                ShowCount();
                InvokePanel();
                // LastVisitedPage is recorded only after the panel has been rendered and invoked.
                this.LastVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Source;
            }
        }

        /// <summary>
        /// Time Period panel launch button click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void picTimePeriodLaunch_Click(object sender, EventArgs e)
        {
            // Unlike the source launcher, this one has no selection check. The time period list is
            // re-parented into the indicator selection panel the same way pnlSource is.
            pnlIndicatorSelection.Controls.Add(lvwTimePeriod);

            this.DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.TimePeriod;
            pnlQueryDatabase.BringToFront();

            this.DIDataWizard.NavigationOrder();
            this.DIDataWizard.RenderPanels();
            ShowCount();
            InvokePanel();
            this.LastVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.TimePeriod;
        }

        /// <summary>
        /// Most recent data click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void lvwTimePeriod_MostRecentStateChanged(object sender, EventArgs e)
        {
            // The sender is cast to CheckBox. Any exception, including a sender that is not a
            // CheckBox, is swallowed, and MostRecentData keeps its previous value.
            try
            {
                _UserPreference.UserSelection.DataViewFilters.MostRecentData = ((CheckBox)sender).Checked;

                // The preview MRD handler is detached while the value is copied, so it cannot
                // reset and reload the data view in reaction to this sync; it is attached again
                // right after.
                this.chkPreviewMRD.CheckedChanged -= new EventHandler(chkPreviewMRD_CheckedChanged);
                this.chkPreviewMRD.Checked = _UserPreference.UserSelection.DataViewFilters.MostRecentData;                
                this.chkPreviewMRD.CheckedChanged += new EventHandler(chkPreviewMRD_CheckedChanged);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Most recent item selected event/click event
        /// </summary>
        private void lvwTimePeriod_ItemSelected()
        {
            //Uncheck only in case the selection has value...

            //Separate the check and uncheck when controls initialises
            if (!string.IsNullOrEmpty(_UserPreference.UserSelection.TimePeriodNIds))
            {
                // Picking explicit time periods turns off most-recent mode. An empty selection
                // leaves that mode as it is, so it is not cleared while the control initialises.
                lvwTimePeriod.ShowMostRecentTimeperiods = false;
            }

            // Navigation and counts refresh after every item selection, whether or not most-recent
            // mode changed.
            this.DIDataWizard.NavigationOrder();
            this.DIDataWizard.RenderPanels();
            ShowCount();
        }

        /// <summary>
        /// Click event for table tab
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlTableTab_MouseEnter(object sender, EventArgs e)
        {
            // The hover and leave handlers for the table, graph and map tabs do nothing while
            // their tab is the current preview step, so the selected image is never replaced by a
            // hover or normal image.
            if (WizardPreviewStep != PreviewStep.Table)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_HOVER_TAB)))
                {
                    pnlTableTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_HOVER_TAB));
                }
            }
        }

        private void pnlTableTab_MouseLeave(object sender, EventArgs e)
        {
            if (WizardPreviewStep != PreviewStep.Table)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_NORMAL_TAB)))
                {
                    pnlTableTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_NORMAL_TAB));
                }
            }
        }

        private void pnlGraphTab_MouseLeave(object sender, EventArgs e)
        {
            if (WizardPreviewStep != PreviewStep.Graph)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_NORMAL_TAB)))
                {
                    pnlGraphTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_NORMAL_TAB));
                }
            }
        }

        private void pnlGraphTab_MouseEnter(object sender, EventArgs e)
        {
            if (WizardPreviewStep != PreviewStep.Graph)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_HOVER_TAB)))
                {
                    pnlGraphTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_HOVER_TAB));
                }
            }
        }

        private void pnlMapTab_MouseEnter(object sender, EventArgs e)
        {
            if (WizardPreviewStep != PreviewStep.Map)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_HOVER_TAB)))
                {
                    pnlMapTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_HOVER_TAB));
                }
            }
        }

        private void pnlMapTab_MouseLeave(object sender, EventArgs e)
        {
            if (WizardPreviewStep != PreviewStep.Map)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_NORMAL_TAB)))
                {
                    pnlMapTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_NORMAL_TAB));
                }
            }
        }

        private void pnlGalleryPreviewTab_MouseEnter(object sender, EventArgs e)
        {
            // The gallery uses the IsGallerySelected flag instead of WizardPreviewStep, because
            // the gallery is never stored as the current preview step (see
            // pnlGalleryPreviewTab_Click).
            if (IsGallerySelected == false)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_HOVER_TAB)))
                {
                    pnlGalleryPreviewTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_HOVER_TAB));
                }
            }
        }

        private void pnlGalleryPreviewTab_MouseLeave(object sender, EventArgs e)
        {
            if (IsGallerySelected == false)
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_NORMAL_TAB)))
                {
                    pnlGalleryPreviewTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_NORMAL_TAB));
                }
            }
        }

        private void pnlTableTab_Click(object sender, EventArgs e)
        {
            try
            {
                //Popuate "table" initially.
                if ((_DbDataview == null) || (_DbDataview.GetPresentationData() == null && _DbDataview.RecordCount > 0))
                {
                    // The preview is initialised when no data view exists, or when it has records
                    // but no presentation data yet. With RecordCount 0 and no presentation data
                    // this block is skipped. Only this path sets the selected image directly.
                    ActivatePreviewTabs();
                    IntializePreview();
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_SELECTED_TAB)))
                    {
                        pnlTableTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.TABLE_SELECTED_TAB));
                    }
                }

                WizardPreviewStep = PreviewStep.Table;
                PreviewTabSelectedImages();
                PreviewTabImages(PreviewStep.Table);

                tablePreviewControl1.BringToFront();

                // The table preview is built only while LoadTable is true and the view has
                // records. LoadTable is then cleared, so later clicks only bring the existing
                // preview to the front. Any exception here is swallowed.
                if (LoadTable && _DbDataview.RecordCount > 0)
                {
                    // The loader image and the save-button and location settings are applied
                    // before SetTablePreview, so the preview is built with them.
                    tablePreviewControl1.ShowLoaderImage();
                    tablePreviewControl1.DisplaySaveButton = _UserPreference.General.ShowExcel;
                    tablePreviewControl1.LastSavedPresentationLocation = _LastUsedGalleryLocation;
                    tablePreviewControl1.SetTablePreview(_DbDataview, _DbConnection, _DbQueries, _UserPreference, FormatFolderPath);
                    LoadTable = false;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Uses the same initialisation rule as the table tab but has no try/catch.
        /// LoadPreviewGraph runs on every click, with no load flag in this handler.
        /// </summary>
        private void pnlGraphTab_Click(object sender, EventArgs e)
        {
            //Popuate Graph tab initially.
            if ((_DbDataview == null) || (_DbDataview.GetPresentationData() == null && _DbDataview.RecordCount > 0))
            {
                ActivatePreviewTabs();
                IntializePreview();
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_SELECTED_TAB)))
                {
                    pnlGraphTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GRAPH_SELECTED_TAB));
                }
            }

            WizardPreviewStep = PreviewStep.Graph;
            PreviewTabSelectedImages();
            PreviewTabImages(PreviewStep.Graph);

            graphPreviewControl1.BringToFront();

            LoadPreviewGraph();
        }

        /// <summary>
        /// Same pattern as the graph tab; LoadPreviewMap runs on every click.
        /// </summary>
        private void pnlMapTab_Click(object sender, EventArgs e)
        {
            //Popuate Map tab initially.
            if ((_DbDataview == null) || (_DbDataview.GetPresentationData() == null && _DbDataview.RecordCount > 0))
            {
                ActivatePreviewTabs();
                IntializePreview();
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_SELECTED_TAB)))
                {
                    pnlMapTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.MAP_SELECTED_TAB));
                }
            }

            WizardPreviewStep = PreviewStep.Map;
            PreviewTabSelectedImages();
            PreviewTabImages(PreviewStep.Map);

            mapPreviewControl1.BringToFront();

            LoadPreviewMap();
        }

        private void pnlGalleryPreviewTab_Click(object sender, EventArgs e)
        {
            // The flag stays true while the gallery launches, so the gallery tab's hover and leave
            // handlers leave its selected image alone.
            IsGallerySelected = true;

            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_SELECTED_TAB)))
            {
                pnlGalleryPreviewTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_SELECTED_TAB));
            }

            // Gallery images are shown while the launch event is raised. Because WizardPreviewStep
            // never changes to Gallery, the call after the event brings back the images of the tab
            // that was active before.
            PreviewTabImages(PreviewStep.Gallery);

            RaiseLaunchGalleryEvent(DIDataWizard.GalleryKeywords);
            
            PreviewTabImages(WizardPreviewStep);

            IsGallerySelected = false;
            PreviewTabSelectedImages();
        }

        private void picPreviewSourceLaunch_Click(object sender, EventArgs e)
        {
            // The data view is reset before pnlSource moves into the preview panel, taking it out
            // of the indicator selection panel.
            ResetDataView();

            // Show Source panel in Preview panel
            pnlPreview.Controls.Add(pnlSource);

            ActivatePreviewSourceTab();
        }

        private void picPreviewTimePeriodLaunch_Click(object sender, EventArgs e)
        {
            // Same as the source launcher: reset first, then move the time period list into the
            // preview panel.
            ResetDataView();

            // Show time period panel in Preview panel
            pnlPreview.Controls.Add(lvwTimePeriod);

            ActivatePreviewTimePeriodTab();
        }

        /// <summary>
        /// Most recent data checked changed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void chkPreviewMRD_CheckedChanged(object sender, EventArgs e)
        {
            // The preview step is saved before ResetDataView and restored after it. Whatever that
            // call does to it, the user stays on the same preview tab.
            PreviewStep previousStep = this.WizardPreviewStep;
            _UserPreference.UserSelection.DataViewFilters.MostRecentData = chkPreviewMRD.Checked;

            // The list's most-recent handler is detached while the value is pushed into it, so it
            // cannot write back into chkPreviewMRD; it is attached again right after.
            this.lvwTimePeriod.MostRecentStateChanged -= new EventHandler(lvwTimePeriod_MostRecentStateChanged);
            this.lvwTimePeriod.ShowMostRecentTimeperiods = _UserPreference.UserSelection.DataViewFilters.MostRecentData;
            this.lvwTimePeriod.MostRecentStateChanged += new EventHandler(lvwTimePeriod_MostRecentStateChanged);

            WaitControl.ShowWaitAnimator();

            //Reload timeperiod...
            LoadTimePeriods = true;
            ResetDataView();

            WizardPreviewStep = previousStep;

            // The data view is created here only when none exists, because
            // GetAllDataByUserSelection below needs an instance.
            if (_DbDataview == null)
            {
                _DbDataview = new GaltaRio.Lib.DI_LibBAL.UI.DataViewPage.DIDataView(_UserPreference, _DbConnection, _DbQueries, MaskFolderPath, string.Empty);
            }

            // Recommended sources are recalculated only when either recommended-source box is
            // checked and DeletedRanks is blank. A value of " " trims to empty and enters the
            // branch. The filter then switches off per-indicator-unit-subgroup mode and stores the
            // computed deleted source IDs.
            if ((chkRecSources.Checked || chkPreviewRecommendedSource.Checked) && string.IsNullOrEmpty(this._UserPreference.UserSelection.DataViewFilters.DeletedRanks.Trim()))
            {
                GetIUSSources();
                _UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS = false;
                _UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.GetDeletedSourceNIds(_UserPreference.UserSelection, this.dtIUSSource);
            }

            // The deleted source IDs are updated before GetAllDataByUserSelection, so the query
            // uses the current source filter.
            UpdateDeletedSourceNIds();

            _DbDataview.GetAllDataByUserSelection();
            // The presentation record count is stored as a string under Data. Navigation then
            // refreshes, so ShowCount displays the new figure.
            this.DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Data] = _DbDataview.PresentationRecordCount.ToString();

            this.DIDataWizard.NavigationOrder();
            this.DIDataWizard.RenderPanels();
            ShowCount();

            WaitControl.HideWaitAnimator();

            // The previews reload after the wait animator is hidden, using the preview step
            // restored above.
            ReloadPreviews();

        }

        
        /// <summary>
        /// Item clicked event of recommended source
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void diRecommendedSourceUIControl1_ItemChecked(object sender, EventArgs e)
        {
            // Checking a recommended source switches to per-indicator-unit-subgroup source mode
            // only if it is not already on. Unchecking the preview box runs while ShowSourceByIUS
            // is still false, so a chained chkRecSources_CheckedChanged still clears
            // DeletedSourceNIds before the flag is set.
            if (!this._UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS)
            {
                chkPreviewRecommendedSource.Checked = false;
                this._UserPreference.UserSelection.DataViewFilters.ShowSourceByIUS = true;
                this._UserPreference.UserSelection.DataViewFilters.DeletedSourceNIds = string.Empty;
            }
        }

        /// <summary>
        /// Map preview event
        /// </summary>
        /// <param name="sender">Sender</param>
        private void mapPreviewControl1_PreviewGenerated(object sender)
        {
            // Preview generation chains: a finished table preview loads the map, a finished map
            // loads the graph, and a finished graph loads nothing more.
            LoadPreviewGraph();
        }

        /// <summary>
        /// Graph preview event
        /// </summary>
        /// <param name="sender">Sender</param>
        private void graphPreviewControl1_PreviewGenerated(object sender)
        {
        }

        /// <summary>
        /// Table preview event
        /// </summary>
        /// <param name="sender">Sender</param>
        private void tablePreviewControl1_PreviewGenerated(object sender)
        {
            LoadPreviewMap();
        }

        /// <summary>
        /// Selects all items of the preview selection step
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void lblPreviewSelectAll_Click(object sender, EventArgs e)
        {
            // The preview links pass PreviewSelectionStep and the main links pass
            // DIDataWizard.SelectedPage; both use the same SelectAll and ClearAll.
            SelectAll(PreviewSelectionStep);
        }

        /// <summary>
        /// Deselects all items of the preview selection step
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void lblPreviewClearAll_Click(object sender, EventArgs e)
        {
            ClearAll(PreviewSelectionStep);
        }

        /// <summary>
        /// Metadata click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void lblPreviewMetadata_Click(object sender, EventArgs e)
        {
            ShowSourceMetadata();
        }

        /// <summary>
        /// Show Source checked changed event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void chkPreviewRecommendedSource_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the state back to chkRecSources; that box's handler does the data view reset
            // when the value changes, so this handler only refreshes the counts.
            chkRecSources.Checked = chkPreviewRecommendedSource.Checked;

            ShowCount();
        }

        /// <summary>
        /// Table presentation launch event
        /// </summary>
        /// <param name="sender">Sender</param>
        private void tablePreviewControl1_FullMode_Clicked(object sender)
        {
            // Each full-mode handler raises its launch event with the preview control itself, so
            // the full presentation can start from that control's state.
            this.RaiseLaunchTablePresentation(tablePreviewControl1);
        }

        /// <summary>
        /// Graph presentation launch event
        /// </summary>
        /// <param name="sender">Sender</param>
        private void graphPreviewControl1_FullMode_Clicked(object sender)
        {
            this.RaiseLaunchGraphPresentation(graphPreviewControl1);
        }

        private void mapPreviewControl1_FullModeClicked(object sender)
        {
            this.RaiseLaunchMapPresentation(mapPreviewControl1);
        }

        private void graphPreviewControl1_ChartTypeChanged(SpreadsheetGear.Charts.ChartType chartType)
        {
        }

        /// <summary>
        /// Select all link lable click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void lblSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(DIDataWizard.SelectedPage);
        }

        /// <summary>
        /// Selects all panel selection items
        /// </summary>
        /// <param name="selectedPanelType">Selected panel</param>
        private void SelectAll(DIWizardBAL.DIWizardPanel.PanelType selectedPanelType)
        {
            // Indicators and areas are selected only in list view, so other view types are left
            // unchanged. Data and PublishPanel do nothing, and any other panel type matches no
            // case.
            switch (selectedPanelType)
            {
                case DIWizardBAL.DIWizardPanel.PanelType.Indicator:
                    if (IndicatorViewType == ViewType.Listview)
                    {
                        lvwIndicator.SelectAll();
                    }

                    break;

                case DIWizardBAL.DIWizardPanel.PanelType.Area:
                    if (AreaViewType == ViewType.Listview)
                    {
                        lvwArea.SelectAll();
                    }
                    break;

                case DIWizardBAL.DIWizardPanel.PanelType.TimePeriod:
                    lvwTimePeriod.SelectAll();
                    // Selecting all time periods turns off most-recent mode, the same way
                    // lvwTimePeriod_ItemSelected does for an explicit selection.
                    lvwTimePeriod.ShowMostRecentTimeperiods = false;
                    break;

                case DIWizardBAL.DIWizardPanel.PanelType.Source:
                    // dgvSource.DataSource must be a DataTable with a boolean "Selected" column; a
                    // null or differently typed source throws. Every row is marked, including rows
                    // hidden by any grid filter.
                    foreach (DataRow drow in ((DataTable)this.dgvSource.DataSource).Rows)
                    {
                        drow["Selected"] = true;
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Data:
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.PublishPanel:
                    break;
            }
        }

        /// <summary>
        /// Clear all link lable click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Args</param>
        private void lblClearAll_Click(object sender, EventArgs e)
        {
            ClearAll(DIDataWizard.SelectedPage);
        }

        /// <summary>
        /// Deselects all panel selection items
        /// </summary>
        /// <param name="selectedPanelType">Selected panel</param>
        private void ClearAll(DIWizardBAL.DIWizardPanel.PanelType selectedPanelType)
        {
            // Mirrors SelectAll. Clearing time periods leaves most-recent mode unchanged, and Data
            // and PublishPanel do nothing.
            switch (selectedPanelType)
            {
                case DIWizardBAL.DIWizardPanel.PanelType.Indicator:
                    if (IndicatorViewType == ViewType.Listview)
                    {
                        lvwIndicator.DeselectAll();
                    }

                    break;


                case DIWizardBAL.DIWizardPanel.PanelType.Area:
                    if (AreaViewType == ViewType.Listview)
                    {
                        lvwArea.DeselectAll();
                    }

                    break;

                case DIWizardBAL.DIWizardPanel.PanelType.TimePeriod:
                    lvwTimePeriod.DeselectAll();

                    break;

                case DIWizardBAL.DIWizardPanel.PanelType.Source:
                    // Has the same DataTable and "Selected" column requirement as SelectAll; every
                    // row is set to false.
                    foreach (DataRow drow in ((DataTable)this.dgvSource.DataSource).Rows)
                    {
                        drow["Selected"] = false;
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Data:
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.PublishPanel:
                    break;
            }
        }
    }
}
