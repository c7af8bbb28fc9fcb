/*
 * Sets up the DIWizard1 user control. It declares the delegate types and events the control
 * exposes to its host, then loads the control in a fixed order. LoadDIWizardControl works out
 * every folder path from the application path. It then gets or resets the database connection,
 * queries and user preferences, loads the data wizard and fills in the report and gallery counts.
 * After that it applies language, search and toolbar settings and prepares the table and graph
 * previews. The fields _DbConnection, _DbQueries and _UserPreference link these steps: they are
 * set or reset early, and the search control and both previews read them later.
 * ApplyLanguageSettings sets captions from DILanguage, then calls SetRTL and SetFonts, so layout
 * direction and fonts always follow the text update.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using GaltaRio.Lib.DI_LibBAL.UI;
using GaltaRio.Lib.DI_LibBAL.Utility;

namespace GaltaRio.UC.DI_UCDIWizardControl
{
    /// <summary>
    /// Delegate types for host handlers. The presentation delegates pass the preview control
    /// itself, so a handler receives the same table, graph or map preview instance the wizard
    /// shows.
    /// </summary>
    public delegate void LaunchTablePresentationDelegate(GaltaRio.UC.DI_UCTablePreviewControl.TablePreviewControl TablePreview);
    public delegate void LaunchDataWizardDelegate();
    public delegate void LaunchGraphPresentationDelegate(GaltaRio.UC.DI_UCGraphPreviewControl.GraphPreviewControl GraphPreview);
    public delegate void LaunchMapPresentationDelegate(GaltaRio.UC.DI_UCMapPreviewControl.MapPreviewControl MapPreview);
    /// <summary>
    /// Carries a single keyword string for a gallery launch, unlike the EventHandler-based events,
    /// which carry no data of their own.
    /// </summary>
    public delegate void LaunchGalleryDelegate1(string Keywords);

    public partial class DIWizard1 : UserControl, ILanguage
    {
        /// <summary>
        /// Plain EventHandler notifications for the database browser, gallery, report, about page
        /// and tour; subscribers get only the sender and EventArgs.
        /// </summary>
        public event EventHandler DatabaseBrowserInvoke;
        public event EventHandler GalleryInvoke;
        public event EventHandler ReportInvoke;
        public event EventHandler AboutUsInvoke;
        public event EventHandler InvokeDITour;
        /// <summary>
        /// Typed events: handlers receive the preview control, or the keyword string for
        /// LaunchGalleryEvent, as their single argument.
        /// </summary>
        public event LaunchTablePresentationDelegate LaunchTablePresentation;
        public event LaunchGraphPresentationDelegate LaunchGraphPresentation;
        public event LaunchMapPresentationDelegate LaunchMapPresentation;
        public event LaunchGalleryDelegate1 LaunchGalleryEvent;
        public event LaunchDataWizardDelegate LaunchDataWizardEvent;

        /// <summary>
        /// The events the home page raises (DIWizard1.HomePage.cs) for the host: the gallery, reports,
        /// about page and tour, a preview opened as a presentation, a gallery search, the data
        /// wizard and the database browser.
        /// </summary>
        public event EventHandler GlobalLaunchGallery;
        public event EventHandler GlobalLaunchReport;
        public event EventHandler GlobalLaunchAboutUs;
        public event EventHandler GlobalLaunchTour;
        public event LaunchTablePresentationDelegate GlobalLaunchTablePresentation;
        public event LaunchGraphPresentationDelegate GlobalLaunchGraphPresentation;
        public event LaunchMapPresentationDelegate GlobalLaunchMapPresentation;
        public event LaunchGalleryDelegate GlobalLaunchGallerySearchEvent;
        public event LaunchDataWizardDelegate GlobalLaunchDatawizard;
        public event EventHandler DatabaseBrowseInvokeEvent;

        public void LoadDIWizardControl(string applicationPath, string excelTemplateFolderPath)
        {
            try
            {
                // Shows the wait cursor for the whole load; both the success path and the catch
                // block set it back to the arrow.
                this.Cursor = Cursors.WaitCursor;
                // With a right-to-left language, pnlMain is hidden while the layout is built.
                // SetRTL shows it again when ApplyLanguageSettings runs, and the catch block shows
                // it if loading fails first.
                if (DILanguage.IsRTL == true)
                {
                    pnlMain.Visible = false;
                }
                freeTextSearchControl1.SearchType = Lib.DI_LibBAL.Utility.Search.FreeText.SearchType.DataValue | Lib.DI_LibBAL.Utility.Search.FreeText.SearchType.IndicatorsArea;
                freeTextSearchControl1.ShowAdvanceSearchOption = true;
                string adaptationFolderPath = SubApplicationInfo.GetAdaptationFolderPath(applicationPath);
                this.ExcelTemplateFolderPath = excelTemplateFolderPath;
                LanguageFilePath = SubApplicationInfo.GetLanguageFilePath(applicationPath);
                PrefFilePath = SubApplicationInfo.GetPrefFilePath(applicationPath);
                StockFolderPath = SubApplicationInfo.GetStockFolderPath(applicationPath);
                MaskFolderPath = SubApplicationInfo.GetMaskFolderPath(applicationPath);
                TempFolderPath = SubApplicationInfo.GetTempFolderPath(applicationPath);
                FormatFolderPath = SubApplicationInfo.GetFormatFolderPath(applicationPath);
                CustomFeatureFolderPath = SubApplicationInfo.GetCustomFeatureFolderPath(applicationPath);
                SpatialMapFolderPath = SubApplicationInfo.GetMapSpatialFolderPath(applicationPath);
                CommonImageFolderPath = SubApplicationInfo.GetCommonImageFolderPath(applicationPath);
                AdaptationImageFolderPath = SubApplicationInfo.GetAdaptationImageFolderPath(applicationPath);
                LinkSelectionColor = SubApplicationInfo.AdaptationObj.Graphics.LinkSelectionColor;

                // Sets the gallery location only when it is null or empty. On a repeat call, a
                // location already stored is kept instead of being reset to the presentation
                // folder.
                if (String.IsNullOrEmpty(_LastUsedGalleryLocation))
                {
                    _LastUsedGalleryLocation = SubApplicationInfo.GetPresentationFolderPath(applicationPath);
                }

                // Loads images before the panel images are read from the flash images path for
                // this application.
                LoadImages();
                GetPanelImages(SubApplicationInfo.GetFlashImagesPath(applicationPath));

                // If any of the connection, queries or preference objects is null, all are
                // obtained through GetDALConnectionQueryObject. When all three already exist, as
                // on a repeat load, they are kept and ResetOnDbChange runs instead.
                if (_DbConnection == null || _DbQueries == null || _UserPreference == null)
                {
                    GetDALConnectionQueryObject();
                }
                else
                {
                    ResetOnDbChange();
                }


                // ApplicationPath is assigned after the connection step and right before
                // LoadBALDataWizard, which receives the same path as its argument.
                this.ApplicationPath = applicationPath;
                LoadBALDataWizard(applicationPath);

                this._UserPreference.UserSelection.DataViewFilters.MostRecentData = true;

                // The description label takes the database panel width minus the image panel width
                // minus 100 pixels. For example, a 600-pixel panel with a 150-pixel image gives
                // 600 - 150 - 100 = 350 pixels.
                lblDbDescription.Width = (pnlDatabase.Width - pnlDatabaseImage.Width) - 100;

                // Report and gallery counts are filled in before ApplyLanguageSettings runs.
                RepotCount(SubApplicationInfo.GetReportFolderPath(applicationPath));
                GetGalleryCount();

                // Sets captions, then calls SetRTL and SetFonts. In a right-to-left language, this
                // is the step that makes pnlMain visible again.
                ApplyLanguageSettings();
                freeTextSearchControl1.MultipleDatabaseSearchMode = false;
                freeTextSearchControl1.SearchType = Lib.DI_LibBAL.Utility.Search.FreeText.SearchType.DataValue | Lib.DI_LibBAL.Utility.Search.FreeText.SearchType.IndicatorsArea;
                freeTextSearchControl1.DIAdaptationsXmlPath = SubApplicationInfo.GetDIAdaptationFolderPath(applicationPath);
                // The free-text search control gets the same connection and query objects obtained
                // above. It is loaded only after its mode, search type and adaptations path are
                // set.
                freeTextSearchControl1.LoadFreetextSearchControl(_DbConnection, _DbQueries, string.Empty, true);

                // Load search control
                searchControl1.SearchTitle = DILanguage.GetLanguageString("SEARCH");
                // Sets the title from the language file before LoadSearchControl is called with
                // false.
                searchControl1.LoadSearchControl(false);

                // The data wizard panels are set first, and then the launch-data-wizard event is
                // raised.
                DIDataWizard.SetDataWizardPanels();
                RaiseLaunchDataWizardEvent();

                // Tab tags for indicator and area are set (with true) before the toolbar position,
                // the preview toolbar position and the toolbar colours are applied.
                SetTabTagsForIndicatorAndArea(true);
                SetToolbarLocation();
                SetPreviewToolbarLocation();
                SetToolbarForeColor();

                // Each preview gets its own subfolder under TempFolderPath ("Table" or "Graph"),
                // the matching DIWizard preview limit from user preferences, the gallery database
                // path and a 350x350 size. The graph preview also gets the format folder and the
                // ShowExcel preference.
                tablePreviewControl1.LoadTablePreviewControl(Path.Combine(TempFolderPath, "Table"), false, _UserPreference.DataView.DIWizardTablePreviewLimit, SubApplicationInfo.GetGalleryDatabaseFileNameWPath(applicationPath), new Size(350, 350));
                graphPreviewControl1.LoadGraphPreviewControl(Path.Combine(TempFolderPath, "Graph"), false, _UserPreference.DataView.DIWizardGraphPreviewLimit, this.FormatFolderPath, SubApplicationInfo.GetGalleryDatabaseFileNameWPath(applicationPath), new Size(350, 350), _UserPreference.General.ShowExcel);

                // Reached only when every step succeeds; failures restore the cursor in the catch
                // block instead.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception)
            {
                // Restores the cursor and makes pnlMain visible, so a failed right-to-left load
                // does not leave the main panel hidden. The bare throw then passes the original
                // exception up unchanged.
                this.Cursor = Cursors.Arrow;
                pnlMain.Visible = true;
                throw;
            }
        }

        /// <summary>
        /// Looks up each caption by key in DILanguage. Some keys are shared, such as SELECTALL,
        /// CLEARALL, INDICATOR and SOURCE, so the main screen, preview screen and toolbars show the
        /// same wording. After all captions are set, it stores the two panel descriptions, applies
        /// layout direction and then fonts.
        /// </summary>
        public void ApplyLanguageSettings()
        {
            //# Main Screen
            lblSelectAll.Text = DILanguage.GetLanguageString("SELECTALL");
            lblClearAll.Text = DILanguage.GetLanguageString("CLEARALL");
            lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");
            lblMetadata.Text = DILanguage.GetLanguageString("META_DATA");
            chkShowDataExists.Text = DILanguage.GetLanguageString("SHOW_WHERE_DATA_EXISTS");
            chkRecSources.Text = DILanguage.GetLanguageString("RECOMMENDED_SOURCES");
            lblTimePeriods.Text = DILanguage.GetLanguageString("TIMEPERIOD");
            lblRecommendedSources.Text = DILanguage.GetLanguageString("SOURCE");

            //# Preview Screen
            lblPreviewSelectAll.Text = DILanguage.GetLanguageString("SELECTALL");
            lblPreviewClearAll.Text = DILanguage.GetLanguageString("CLEARALL");
            lblPreviewMetadata.Text = DILanguage.GetLanguageString("META_DATA");
            chkPreviewRecommendedSource.Text = DILanguage.GetLanguageString("RECOMMENDED_SOURCES");
            lblPreviewTimePeriodCaption.Text = DILanguage.GetLanguageString("TIMEPERIOD");
            lblPreviewSourceCaption.Text = DILanguage.GetLanguageString("SOURCE");
            chkPreviewMRD.Text = DILanguage.GetLanguageString("MOSTRECENT");
            lblStartOver.Text = DILanguage.GetLanguageString("START_OVER");
            lblPreviewStartOver.Text = DILanguage.GetLanguageString("START_OVER");
            lblViewSelection.Text = DILanguage.GetLanguageString("VIEW_SELECTIONS");
            lblPreviewViewSelection.Text = DILanguage.GetLanguageString("VIEW_SELECTIONS");

            // Toolbar
            lblIndicatorCountLabel.Text = DILanguage.GetLanguageString("INDICATOR");
            lblAreaCountLabel.Text = DILanguage.GetLanguageString("AREA");
            lblTimePeriodCountLabel.Text = DILanguage.GetLanguageString("TIMEPERIOD");
            lblSourceCountLabel.Text = DILanguage.GetLanguageString("SOURCE");
            lblDatavaluesCountLabel.Text = DILanguage.GetLanguageString("DATAVALUE");
            lblGalleryCountLabel.Text = DILanguage.GetLanguageString("GALLERY_OBJECT");

            // Preview Tool Bar
            lblPreviewIndicator.Text = DILanguage.GetLanguageString("INDICATOR");
            lblPreviewArea.Text = DILanguage.GetLanguageString("AREA");
            lblPreviewTimePeriod.Text = DILanguage.GetLanguageString("TIMEPERIOD");
            lblPreviewSource.Text = DILanguage.GetLanguageString("SOURCE");
            lblPreviewDataValue.Text = DILanguage.GetLanguageString("DATAVALUE");
            lblPreviewGallery.Text = DILanguage.GetLanguageString("GALLERY_OBJECT");

            // Selection Panel
            lblIndicatorSelect.Text = DILanguage.GetLanguageString("SELECT");
            lblAreaSelect.Text = DILanguage.GetLanguageString("SELECT");
            lblQuery.Text = DILanguage.GetLanguageString("QUERY");
            lblDatabaseText.Text = DILanguage.GetLanguageString("DATABASE");
            lblGalleryPreview.Text = DILanguage.GetLanguageString("GALLERY");
            lblTable.Text = DILanguage.GetLanguageString("TABLE");
            lblGraph.Text = DILanguage.GetLanguageString("GRAPH");
            lbMap.Text = DILanguage.GetLanguageString("MAP");
            lblIndicatorSelectCaption.Text = DILanguage.GetLanguageString("SELECT");
            lblAreaSelectCaption.Text = DILanguage.GetLanguageString("SELECT");
            lblIndicator.Text = DILanguage.GetLanguageString("INDICATOR");
            lblArea.Text = DILanguage.GetLanguageString("AREA");
            lblIndicatorText.Text = DILanguage.GetLanguageString("INDICATOR");
            lblAreaText.Text = DILanguage.GetLanguageString("AREA");
            lblAbout.Text = DILanguage.GetLanguageString("ABOUT_US");
            lblPoweredByDI.Text = DILanguage.GetLanguageString("POWERED_BY_GALTARIO");
            lblTour.Text = DILanguage.GetLanguageString("TAKE_A_TOUR");
            lblSearchForData.Text = DILanguage.GetLanguageString("SEARCH_FOR_DATA");
            lblGalleryCaption.Text = DILanguage.GetLanguageString("TABLES_GRAPHS_MAPS");
            pnlReportLabel.Text = DILanguage.GetLanguageString("REPORTS_ON_DEMAND");
            lblGalleryDiscription.Text = DILanguage.GetLanguageString("PANEL_GALLERY_TEXT");
            lblReportDiscription.Text = DILanguage.GetLanguageString("PANEL_REPORT_TEXT");
            lblTourCaption.Text = DILanguage.GetLanguageString("TOUR_CAPTION");
            lblSector.Text = DILanguage.GetLanguageString("SECTOR");
            lblGoal.Text = DILanguage.GetLanguageString("GOAL");
            lblCF.Text = DILanguage.GetLanguageString("CF");
            lblTheme.Text = DILanguage.GetLanguageString("THEME");
            lblInstitution.Text = DILanguage.GetLanguageString("INSTITUTION");
            lblConvention.Text = DILanguage.GetLanguageString("CONVENTION");
            lblSource.Text = DILanguage.GetLanguageString("SOURCE");

            // Copies the translated gallery and report descriptions into GalleryText and
            // ReportText after their labels are set, so both properties hold the current
            // language's text.
            GalleryText = this.lblGalleryDiscription.Text;
            ReportText = this.lblReportDiscription.Text;

            SetRTL(DILanguage.IsRTL);
            SetFonts();
        }

        /// <summary>
        /// Chooses the layout direction from DILanguage.IsRTL and sets the control, the listed
        /// panels, the four check boxes and the database description label to match.
        /// </summary>
        private void SetRTL(bool isRTL)
        {
            // Right-to-left branch: the control's RightToLeft is set to Yes, each listed panel is
            // mirrored, and the check boxes and description label are set to right-to-left.
            // Finally pnlMain is shown, undoing the hide done at the start of LoadDIWizardControl.
            if (DILanguage.IsRTL == true)
            {
                this.RightToLeft = RightToLeft.Yes;

                pnlQueryDatabase.Mirrored = true;
                pnlTest.Mirrored = true;
                pnlDbTop.Mirrored = true;
                pnlIndicator.Mirrored = true;
                pnlIndicatorSelection.Mirrored = true;
                pnlDataviewToolbar.Mirrored = true;
                pnlDataviewSelection.Mirrored = true;
                pnlPreview.Mirrored = true;
                pnlPreviewTop.Mirrored = true;
                pnlPreviewSelection.Mirrored = true;
                pnlGalleryPreviewTab.Mirrored = true;
                pnlPreviewToolbar.Mirrored = true;
                pnlDatabase.Mirrored = true;
                pnlGallery.Mirrored = true;
                pnlReport.Mirrored = true;
                pnlDbInfo.Mirrored = true;
                pnlHome.Mirrored = true;
                pnlContent.Mirrored = true;
                pnlTour.Mirrored = true;
                pnlHomeLeft.Mirrored = true;
                pnlHomeBottom.Mirrored = true;
                pnlHomeRight.Mirrored = true;
                pnlHomeTop.Mirrored = true;

                chkShowDataExists.RightToLeft = RightToLeft.Yes;
                chkRecSources.RightToLeft = RightToLeft.Yes;
                chkPreviewRecommendedSource.RightToLeft = RightToLeft.Yes;
                chkPreviewMRD.RightToLeft = RightToLeft.Yes;

                lblDbDescription.RightToLeft = RightToLeft.Yes;
                pnlMain.Visible = true;
            }
            else
            {
                // Left-to-right branch: besides clearing Mirrored, this branch also sets each
                // panel's RightToLeft to No explicitly. It leaves pnlMain's visibility unchanged,
                // since the load only hides that panel in right-to-left mode.
                this.RightToLeft = RightToLeft.No;

                pnlQueryDatabase.Mirrored = false;
                pnlTest.Mirrored = false;
                pnlDbTop.Mirrored = false;
                pnlIndicator.Mirrored = false;
                pnlIndicatorSelection.Mirrored = false;
                pnlDataviewToolbar.Mirrored = false;
                pnlDataviewSelection.Mirrored = false;
                pnlPreview.Mirrored = false;
                pnlPreviewTop.Mirrored = false;
                pnlPreviewSelection.Mirrored = false;
                pnlGalleryPreviewTab.Mirrored = false;
                pnlPreviewToolbar.Mirrored = false;
                pnlDatabase.Mirrored = false;
                pnlGallery.Mirrored = false;
                pnlReport.Mirrored = false;
                pnlDbInfo.Mirrored = false;
                pnlHome.Mirrored = false;
                pnlContent.Mirrored = false;
                pnlTour.Mirrored = false;
                pnlHomeLeft.Mirrored = false;
                pnlHomeBottom.Mirrored = false;
                pnlHomeRight.Mirrored = false;
                pnlHomeTop.Mirrored = false;

                pnlQueryDatabase.RightToLeft = RightToLeft.No;
                pnlTest.RightToLeft = RightToLeft.No;
                pnlDbTop.RightToLeft = RightToLeft.No;
                pnlIndicator.RightToLeft = RightToLeft.No;
                pnlIndicatorSelection.RightToLeft = RightToLeft.No;
                pnlDataviewToolbar.RightToLeft = RightToLeft.No;
                pnlDataviewSelection.RightToLeft = RightToLeft.No;
                pnlPreview.RightToLeft = RightToLeft.No;
                pnlPreviewTop.RightToLeft = RightToLeft.No;
                pnlPreviewSelection.RightToLeft = RightToLeft.No;
                pnlGalleryPreviewTab.RightToLeft = RightToLeft.No;
                pnlHome.RightToLeft = RightToLeft.No;
                pnlContent.RightToLeft = RightToLeft.No;
                pnlTour.RightToLeft = RightToLeft.No;
                pnlHomeLeft.RightToLeft = RightToLeft.No;
                pnlHomeBottom.RightToLeft = RightToLeft.No;
                pnlHomeRight.RightToLeft = RightToLeft.No;
                pnlHomeTop.RightToLeft = RightToLeft.No;
                pnlGallery.RightToLeft = RightToLeft.No;
                pnlDatabase.RightToLeft = RightToLeft.No;
                pnlReport.RightToLeft = RightToLeft.No;
                pnlPreviewToolbar.RightToLeft = RightToLeft.No;

                chkShowDataExists.RightToLeft = RightToLeft.No;
                chkRecSources.RightToLeft = RightToLeft.No;
                chkPreviewRecommendedSource.RightToLeft = RightToLeft.No;
                chkPreviewMRD.RightToLeft = RightToLeft.No;

                lblDbDescription.RightToLeft = RightToLeft.No;
            }
        }

        /// <summary>
        /// Gives option labels and all count labels on both toolbars a new Font built from the user
        /// preference's language font name, size and style. This goes through the UserPreference
        /// property, so preferences must already be loaded when ApplyLanguageSettings runs.
        /// </summary>
        private void SetFonts()
        {
            chkRecSources.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblClearAll.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblSelectAll.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblTreeToggle.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblMetadata.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            chkShowDataExists.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblViewSelection.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblIndicatorCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblAreaCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblTimePeriodCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblSourceCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblDatavalueCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblGalleryCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblPreviewIndicatorCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblPreviewAreaCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblPreviewTPCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblPreviewSourceCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblPreviewDataValueCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);
            lblPreviewGalleryCount.Font = new Font(this.UserPreference.Language.FontName, this.UserPreference.Language.FontSize, this.UserPreference.Language.FontStyle);

        }

        /// <summary>
        /// Private nested enums with explicit values starting at 0; in HomePageStep and
        /// PreviewStep, None is the last value.
        /// </summary>
        enum ViewType { Treeview = 0, Listview = 1 }
        enum ButtonType { Enabled = 0, Disabled = 1 }
        enum Button { SHOW = 0, HIDE = 1 }
        enum HomePageStep { Gallery = 0, Report = 1, Database = 2, None = 3 }
        enum PreviewStep { Gallery = 0, Table = 1, Graph = 2, Map = 3, None = 4 }
    }
}
