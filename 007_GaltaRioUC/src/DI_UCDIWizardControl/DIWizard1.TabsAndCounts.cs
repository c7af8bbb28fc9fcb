/*
 * Drives the wizard's navigation arrows, the Indicator/Area/Time Period tabs and the count labels
 * on the selection and preview panes, with all images read from AdaptationImageFolderPath. Two
 * picture boxes can each show either the Indicator or the Area content:
 * SetTabTagsForIndicatorAndArea records which one in the panels' Tags, and SetTabInNormalMode,
 * SwapTabOrder and LoadNavigationImages read that order back. LoadIndicators, LoadAreas and
 * ActivateTimePeriodTab follow the same sequence: reset the view, set up the toolbar and lists,
 * ask DIDataWizard to reorder and render its panels, then refresh the counts through ShowCount.
 * RepotCount and GetGalleryCount build the report and gallery descriptions from file and database
 * counts, and hide their panels when nothing is found.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.Utility;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;

namespace GaltaRio.UC.DI_UCDIWizardControl
{
    public partial class DIWizard1 : UserControl, ILanguage
    {
        #region Methods

        /// <summary>
        /// Sets the main Back and Next buttons for the given panel. Each button gets a ButtonType
        /// in its Tag, a cursor and an image. Next is enabled in every branch; only Back changes.
        /// Back is disabled on the first step: Time Period and Source always, Indicator when it is
        /// the first tab, and Area otherwise. Any other panel type leaves both buttons unchanged.
        /// </summary>
        private void LoadNavigationImages(bool isIndicatorFirstTab,DIWizardBAL.DIWizardPanel.PanelType	 panelType)
        {
            // Time Period and Source are handled before the tab order is looked at, so
            // isIndicatorFirstTab has no effect for them.
            if (panelType ==
             DIWizardBAL.DIWizardPanel.PanelType.TimePeriod || panelType ==
             DIWizardBAL.DIWizardPanel.PanelType.Source)
            {
                picNext.Tag = ButtonType.Enabled;
                picBack.Tag = ButtonType.Disabled;
                picNext.Cursor = Cursors.Hand;
                picBack.Cursor = Cursors.Arrow;
                // When an image file is missing, the old image stays but the Tag and cursor are
                // already updated. The button's state and its picture can then disagree.
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE)))
                {
                    picBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE));
                }
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE)))
                {
                    picNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE));
                }
            }
            else if (isIndicatorFirstTab)
            {
                // Indicator is the first tab here, so Back is disabled and Next goes on to Area.
                if (panelType ==
                   DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    picNext.Tag = ButtonType.Enabled;
                    picBack.Tag = ButtonType.Disabled;
                    picNext.Cursor = Cursors.Hand;
                    picBack.Cursor = Cursors.Arrow;
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE)))
                    {
                        picBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE));
                    }
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE)))
                    {
                        picNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE));
                    }
                }
                else if (panelType ==
                     DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    picNext.Tag = ButtonType.Enabled;
                    picBack.Tag = ButtonType.Enabled;
                    picNext.Cursor = Cursors.Hand;
                    picBack.Cursor = Cursors.Hand;
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_NORMAL_IMAGE)))
                    {
                        picBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_NORMAL_IMAGE));
                    }
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE)))
                    {
                        picNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE));
                    }
                }
            }
            else
            {
                // Area is the first tab in this order, so Indicator (the second tab) can move both
                // ways.
                if (panelType ==
                   DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    picNext.Tag = ButtonType.Enabled;
                    picBack.Tag = ButtonType.Enabled;
                    picNext.Cursor = Cursors.Hand;
                    picBack.Cursor = Cursors.Hand;
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_NORMAL_IMAGE)))
                    {
                        picBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_NORMAL_IMAGE));
                    }
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE)))
                    {
                        picNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE));
                    }
                }
                else if (panelType ==
                     DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    picNext.Tag = ButtonType.Enabled;
                    picBack.Tag = ButtonType.Disabled;
                    picNext.Cursor = Cursors.Hand;
                    picBack.Cursor = Cursors.Arrow;
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE)))
                    {
                        picBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE));
                    }
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE)))
                    {
                        picNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the preview pane's Back and Next buttons separately from the main pair. Each flag
        /// picks Enabled or Disabled for the Tag, a normal or disabled image, and a Hand or Arrow
        /// cursor.
        /// </summary>
        private void LoadPreviewNavigationImages(bool isBackEnabled, bool isNextEnabled)
        {
            // For example, passing (false, true) disables Back with BACK_DISABLED_IMAGE and leaves
            // Next enabled with NEXT_NORMAL_IMAGE.
            if (isBackEnabled)
            {
                picPreviewBack.Tag = ButtonType.Enabled;
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_NORMAL_IMAGE)))
                {
                    picPreviewBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_NORMAL_IMAGE));
                }
                picPreviewBack.Cursor = Cursors.Hand;
            }
            else
            {
                picPreviewBack.Tag = ButtonType.Disabled;
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE)))
                {
                    picPreviewBack.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.BACK_DISABLED_IMAGE));
                }
                picPreviewBack.Cursor = Cursors.Arrow;
            }
            if (isNextEnabled)
            {
                picPreviewNext.Tag = ButtonType.Enabled;
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE)))
                {
                    picPreviewNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_NORMAL_IMAGE));
                }
                picPreviewNext.Cursor = Cursors.Hand;
            }
            else
            {
                picPreviewNext.Tag = ButtonType.Disabled;
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_DISABLED_IMAGE)))
                {
                    picPreviewNext.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.NEXT_DISABLED_IMAGE));
                }
                picPreviewNext.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies the wizard's per-panel selection counts into matching labels on the main and
        /// preview panes, so both always show the same text. Some checks swap a count for a fixed
        /// language string, or for the data view's record count.
        /// </summary>
        private void ShowCount()
        {
            // Any exception, such as a PanelType key missing from SelectionCount, is caught and
            // ignored. Labels set before the failure keep their new text and the rest keep their
            // old text.
            try
            {
                // Indicatot
                lblIndicatorCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Indicator];
                lblAreaCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Area];
                lblPreviewIndicatorCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Indicator];
                lblPreviewAreaCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Area];
                // With the most-recent-data filter on, no specific periods are chosen, so the
                // label shows the localized MOSTRECENT text instead of a count.
                if (_UserPreference.UserSelection.DataViewFilters.MostRecentData)
                {
                    lblTimePeriodCount.Text = DILanguage.GetLanguageString("MOSTRECENT");
                    lblPreviewTPCount.Text = DILanguage.GetLanguageString("MOSTRECENT");
                }
                else
                {
                    lblTimePeriodCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.TimePeriod];
                    lblPreviewTPCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.TimePeriod];
                }

                // Either recommended-sources checkbox, on the main or preview pane, replaces both
                // source counts with the RECOMMENDED text.
                if (chkRecSources.Checked || chkPreviewRecommendedSource.Checked)
                {
                    lblSourceCount.Text = DILanguage.GetLanguageString("RECOMMENDED");
                    lblPreviewSourceCount.Text = DILanguage.GetLanguageString("RECOMMENDED");
                }
                else
                {
                    lblSourceCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Source];
                    lblPreviewSourceCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Source];
                }

                // The null check is on the _DbDataview field, but the count is read through the
                // DbDataview property. When there is no data view, the wizard's stored DataValue
                // count is used instead.
                if(_DbDataview != null)
                {
                    lblDatavalueCount.Text = DbDataview.RecordCount.ToString();
                    lblPreviewDataValueCount.Text = DbDataview.RecordCount.ToString();
                }
                else
                {
                    lblDatavalueCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.DataValue];
                    lblPreviewDataValueCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.DataValue];
                }

                lblGalleryCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Gallery];
                lblPreviewGalleryCount.Text = DIDataWizard.SelectionCount[DIWizardBAL.DIWizardPanel.PanelType.Gallery];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Counts the .xml (standard) and .doc (advanced) report files directly inside reportPath,
        /// without subfolders, and appends the counts to ReportText. Nothing here catches
        /// exceptions, so a missing directory makes Directory.GetFiles throw out of this method.
        /// </summary>
        private void RepotCount(string reportPath)
        {

            string[] files = new string[0];
            string[] docFiles = new string[0];

            files = Directory.GetFiles(reportPath, "*.xml");
            // With a three-letter extension in the pattern, Directory.GetFiles also matches longer
            // extensions that start with it, so .docx files are counted here too.
            docFiles = Directory.GetFiles(reportPath, "*.doc");

            lblReportDiscription.Text = ReportText;

            // For example, 3 .xml and 2 .doc files give ReportText + "( Standard Reports 3,
            // Advanced Reports 2 )". With only 2 .doc files it gives ReportText + "( Advanced
            // Reports 2 )".
            if (files.Length > 0 || docFiles.Length > 0)
            {
                lblReportDiscription.Text += "(";

                if (files.Length > 0)
                {
                    lblReportDiscription.Text += " Standard Reports " + files.Length;
                }
                if (docFiles.Length > 0)
                {
                    // A comma is added only when a standard-report part comes before it.
                    if (files.Length > 0)
                    {
                        lblReportDiscription.Text += ",";
                    }
                    lblReportDiscription.Text += " Advanced Reports " + docFiles.Length;
                }
                lblReportDiscription.Text += " )";

                pnlReport.Visible = true;
            }
            else
            {
                // With no reports, the blank spacer panel grows by the report panel's height to
                // fill the space the hidden panel leaves. Each such call adds that height again.
                pnlContentBottomBlank.Size = new System.Drawing.Size(pnlContentBottomBlank.Width, pnlContentBottomBlank.Height + pnlReport.Height);
                pnlReport.Visible = false;

            }
        }
        /// <summary>
        /// Queries the gallery database at the path built from ApplicationPath, once per
        /// presentation type (table, graph, map). The non-zero counts are appended to GalleryText,
        /// and the gallery panel is hidden when all three are zero.
        /// </summary>
        private void GetGalleryCount()
        {

            int countTable = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.Search.GallerySearch.GetPresentaionCountByType(SubApplicationInfo.GetGalleryDatabaseFileNameWPath(ApplicationPath), Presentation.PresentationType.DataTable);
            int countGraph = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.Search.GallerySearch.GetPresentaionCountByType(SubApplicationInfo.GetGalleryDatabaseFileNameWPath(ApplicationPath), Presentation.PresentationType.Graph);
            int countMap = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.Search.GallerySearch.GetPresentaionCountByType(SubApplicationInfo.GetGalleryDatabaseFileNameWPath(ApplicationPath), Presentation.PresentationType.Map);
            lblGalleryDiscription.Text = GalleryText;

            // For example, 0 tables, 2 graphs and 1 map give GalleryText + " ( Graph 2, Map 1 )".
            // Unlike the report label, this text has a space before the opening bracket.
            if (countTable > 0 || countGraph > 0 || countMap > 0)
            {
                lblGalleryDiscription.Text += " (";
                if (countTable > 0)
                {
                    lblGalleryDiscription.Text += " Table " + countTable.ToString();
                }
                if (countGraph > 0)
                {
                    if (countTable > 0)
                    {
                        lblGalleryDiscription.Text += ",";
                    }
                    lblGalleryDiscription.Text += " Graph " + countGraph.ToString();
                }
                if (countMap > 0)
                {
                    // Map needs a comma if either of the earlier parts was written.
                    if (countTable > 0 || countGraph > 0)
                    {
                        lblGalleryDiscription.Text += ",";
                    }
                    lblGalleryDiscription.Text += " Map " + countMap.ToString();
                }
                lblGalleryDiscription.Text += " )";

                pnlGallery.Visible = true;
            }
            else
            {
                // Same layout rule as for reports: the spacer panel takes over the hidden gallery
                // panel's height, and it grows again on every call that finds nothing.
                pnlContentBottomBlank.Size = new System.Drawing.Size(pnlContentBottomBlank.Width, pnlContentBottomBlank.Height + pnlGallery.Height);
                pnlGallery.Visible = false;

            }
        }
        /// <summary>
        /// Shows the Area tab as the selected one and makes Area the current and last visited page.
        /// The pnlSelectIndicator Tag, which SetTabTagsForIndicatorAndArea must set first or
        /// ToString fails on null, says which position holds Area.
        /// </summary>
        private void SetTabInNormalMode()
        {
            // The Tag holds a PanelType, so comparing ToString results compares enum names. A
            // match means the order is swapped: Area sits in the first tab position.
            if (pnlSelectIndicator.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Area.ToString())
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_SELECTED_TAB_1)))
                {
                    // The _1 and _2 images are the variants for the swapped layout. The first
                    // position shows Area as selected and the second shows Indicator as normal,
                    // and the captions are swapped to match.
                    pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_SELECTED_TAB_1));
                }
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_NORMAL_TAB_2)))
                {
                    pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_NORMAL_TAB_2));
                }

                lblIndicatorText.Text = DILanguage.GetLanguageString("AREA");
                lblAreaText.Text = DILanguage.GetLanguageString("INDICATOR");
            }
            else
            {
                // In the default order, the first position shows Indicator as normal and the
                // second shows Area as selected.
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_NORMAL_TAB)))
                {
                    pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_NORMAL_TAB));
                }
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_SELECTED_TAB)))
                {
                    pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_SELECTED_TAB));
                }

                lblAreaText.Text = DILanguage.GetLanguageString("AREA");
                lblIndicatorText.Text = DILanguage.GetLanguageString("INDICATOR");

            }
            // Both values are set after the images, so the wizard's page state and LastVisitedPage
            // always end up on Area whichever layout was drawn.
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Area;
            LastVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Area;
        }

        /// <summary>
        /// Mirrors SetTabInNormalMode but shows the Indicator tab as the selected one and moves the
        /// page state to Indicator. It reads the order from pnlSelectArea's Tag, which
        /// SetTabTagsForIndicatorAndArea must have set.
        /// </summary>
        private void SwapTabOrder()
        {
            // A match means the order is swapped: Indicator is in the second (Area-named) position
            // and gets the selected _2 image, while Area in the first position gets the normal _1
            // image.
            if (pnlSelectArea.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_SELECTED_TAB_2)))
                {
                    pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_SELECTED_TAB_2));
                }
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_NORMAL_TAB_1)))
                {
                    pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_NORMAL_TAB_1));
                }
                lblAreaText.Text = DILanguage.GetLanguageString("INDICATOR");
                lblIndicatorText.Text = DILanguage.GetLanguageString("AREA");
            }
            else
            {
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_SELECTED_TAB)))
                {
                    pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.INDICATOR_SELECTED_TAB));
                }
                if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_NORMAL_TAB)))
                {
                    pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.AREA_NORMAL_TAB));
                }
                lblAreaText.Text = DILanguage.GetLanguageString("AREA");
                lblIndicatorText.Text = DILanguage.GetLanguageString("INDICATOR");
            }
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            LastVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
        }

        /// <summary>
        /// Records the tab order in the Tags of both position panels and both tab panels. The
        /// controls named Indicator always hold the first position, so with false they are tagged
        /// Area and the Area-named controls are tagged Indicator. The tab methods above read these
        /// Tags to choose images and captions.
        /// </summary>
        private void SetTabTagsForIndicatorAndArea(bool firstTabAsIndicator)
        {
            if (firstTabAsIndicator)
            {
                pnlSelectIndicator.Tag = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                pnlIndicatorTab.Tag = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                pnlSelectArea.Tag = DIWizardBAL.DIWizardPanel.PanelType.Area;
                pnlAreaTab.Tag = DIWizardBAL.DIWizardPanel.PanelType.Area;
            }
            else
            {
                pnlSelectIndicator.Tag = DIWizardBAL.DIWizardPanel.PanelType.Area;
                pnlIndicatorTab.Tag = DIWizardBAL.DIWizardPanel.PanelType.Area;
                pnlSelectArea.Tag = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                pnlAreaTab.Tag = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            }
        }

        /// <summary>
        /// Switches the content area to indicators. The view is reset before the new list is set
        /// up, and NavigationOrder, RenderPanels and ShowCount run last so the panels and counts
        /// reflect the loaded list.
        /// </summary>
        private void LoadIndicators()
        {
            ResetDataView();
            SelectionStepImages();
            // Classifications are shown only for the tree view; the list view skips the toolbar
            // and classification setup here.
            if (IndicatorViewType == ViewType.Treeview)
            {
                SetToolbarLocation();
                ShowClassifications();
            }
            lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");
            // The repaint happens before GetIndicators, so the cleared view is drawn before the
            // list or tree is filled.
            Refresh();
            // GetIndicators sets the toggle caption again from the view type, so the TREEVIEW text
            // set just above stays only in list view.
            GetIndicators();

            DIDataWizard.NavigationOrder();
            DIDataWizard.RenderPanels();
            ShowCount();
        }

        /// <summary>
        /// Area counterpart of LoadIndicators. It hides the classifications, which are used only
        /// for indicators, and runs the same reset, refresh, load, reorder, render and count
        /// sequence.
        /// </summary>
        private void LoadAreas()
        {
            ResetDataView();
            SelectionStepImages();
            HideClassification();
            lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");
            this.Refresh();
            GetAreas();

            DIDataWizard.NavigationOrder();
            DIDataWizard.RenderPanels();
            ShowCount();
        }
        /// <summary>
        /// Brings the active indicator view (list or tree) to the front and fills it. The toggle
        /// caption always names the other view, the one the user would switch to. Select All and
        /// Clear All are shown only in list view.
        /// </summary>
        private void GetIndicators()
        {
            SetToolbarLocation();
            if (IndicatorViewType == ViewType.Listview)
            {
                lvwIndicator.BringToFront();
                trvIndicator.SendToBack();
                ActivateIndicatorList();
                lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");

                lblSelectAll.Visible = true;
                lblClearAll.Visible = true;
            }
            else
            {
                trvIndicator.BringToFront();
                lvwIndicator.SendToBack();
                ActivateIndicatorTree();
                lblTreeToggle.Text = DILanguage.GetLanguageString("LISTVIEW");
                lblSelectAll.Visible = false;
                lblClearAll.Visible = false;
            }

            lblMetadata.Visible = true;
            lblTreeToggle.Visible = true;

            // These two checkboxes apply to other steps: data-exists on the Area step and
            // recommended sources on the Source step. They are hidden while indicators are shown.
            chkShowDataExists.Visible = false;
            chkRecSources.Visible = false;

            // Hint for the Panel if tabbed First
            DIDataWizard.SelectionStatus[DIWizardBAL.DIWizardPanel.PanelType.Indicator] = true;
        }

        /// <summary>
        /// Area counterpart of GetIndicators, with the same toggle-caption and Select All/Clear All
        /// rules. Here the show-data-exists checkbox is visible.
        /// </summary>
        private void GetAreas()
        {
            SetToolbarLocation();
            if (AreaViewType == ViewType.Listview)
            {
                // Unlike the indicator path, the other area view is not sent to the back; only the
                // active one is brought forward.
                lvwArea.BringToFront();
                ActivateAreaList();
            }
            else
            {
                trvArea.BringToFront();
                ActivateAreaTree();
            }
            lblMetadata.Visible = true;

            if (AreaViewType == ViewType.Listview)
            {
                lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");
                lblSelectAll.Visible = true;
                lblClearAll.Visible = true;
            }
            else
            {
                lblTreeToggle.Text = DILanguage.GetLanguageString("LISTVIEW");

                lblSelectAll.Visible = false;
                lblClearAll.Visible = false;
            }
            lblTreeToggle.Visible = true;
            chkShowDataExists.Visible = true;
            chkRecSources.Visible = false;

            // Hint for the Panel if tabbed First
            DIDataWizard.SelectionStatus[DIWizardBAL.DIWizardPanel.PanelType.Area] = false;
        }

        /// <summary>
        /// Opens the Time Period step inside the wait animator. The page is set, the tab and
        /// toolbar images are swapped, and the navigation buttons are set the same way as for a
        /// first step. The time period list is then filled, and the wizard panels and counts are
        /// updated.
        /// </summary>
        private void ActivateTimePeriodTab()
        {
            WaitControl.ShowWaitAnimator();
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.TimePeriod;
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.TIMEPERIOD_TAB)))
            {
                pnlTimeTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.TIMEPERIOD_TAB));
            }
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.TIMEPERIOD_TOOLBAR)))
            {
                pnlDataviewToolbar.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, DIWizardBAL.ImageFileName1.TIMEPERIOD_TOOLBAR));
            }
            // The false flag has no effect here, because LoadNavigationImages handles TimePeriod
            // before it looks at the tab order. Back ends up disabled and Next enabled.
            LoadNavigationImages(false,
                 DIWizardBAL.DIWizardPanel.PanelType.TimePeriod);
            SelectionStepImages();
            HideClassification();
            SetToolbarLocation();
            // Time periods have only a list view, so the tree toggle, metadata link and both
            // checkboxes are hidden, while Select All and Clear All stay available.
            lblSelectAll.Visible = true;
            lblClearAll.Visible = true;
            chkRecSources.Visible = false;
            lblMetadata.Visible = false;
            lblTreeToggle.Visible = false;
            chkShowDataExists.Visible = false;
            lblTreeToggle.Text = DILanguage.GetLanguageString("LISTVIEW");

            lvwTimePeriod.BringToFront();
            this.Refresh();
            ActivateTimePeriodList();
            DIDataWizard.NavigationOrder();
            DIDataWizard.RenderPanels();
            ShowCount();
            WaitControl.HideWaitAnimator();
        }

        #endregion
    }
}
