/*
 * Handles the home page and toolbars of the wizard control. Query and preview toolbar labels are
 * laid out in a left-to-right chain, and home-page buttons and tabs swap between normal and hover
 * images loaded from AdaptationImageFolderPath. Home-page clicks either open the database query
 * pages or raise events for the gallery, report, about, tour and presentation launches. The shared
 * state is WizardHomePageStep, WizardPreviewStep and DIDataWizard.SelectedPage: entry handlers set
 * the home step first, then choose a page, then call InvokePanel. After a database browse,
 * preferences are reloaded and the wizard is rebuilt if the connection check fails.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL;
using GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using System.Diagnostics;
using Microsoft.VisualBasic;
using GaltaRio.Lib.DI_LibDAL;
using System.ComponentModel.Design;
using GaltaRio.UC.DI_UCTablePreviewControl;
using GaltaRio.UC.DI_UCGraphPreviewControl;
using GaltaRio.UC.DI_UCMapPreviewControl;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;



namespace GaltaRio.UC.DI_UCDIWizardControl
{
    /// <summary>
    /// Main Class of DataWizardAssembly. 
    /// Including the Database query component(Indicator/Area Component),Database Metadata component
    /// (Subgroup/Time Period) and Need to specific layout for this component(panel design and legend area etc..) 
    /// </summary>
    public partial class DIWizard1 : UserControl, GaltaRio.Lib.DI_LibBAL.Utility.ILanguage
    {
        #region Private Methods
        /// <summary>
        /// Set the location of the Database Query toolbar and Metadata toolbar for different view type.
        /// </summary>
        private void SetToolbarLocation()
        {
            // The layout depends on the wizard's current page. Labels are chained left to right,
            // each placed at the previous label's X plus its PreferredWidth plus a gap, and each
            // keeps its existing Y.
            switch (DIDataWizard.SelectedPage)
            {
                case DIWizardBAL.DIWizardPanel.PanelType.Indicator:
                case DIWizardBAL.DIWizardPanel.PanelType.Area:
                    // For the Indicator and Area pages, xCord holds the X where the tree toggle
                    // starts. The labels after it are then chained from that point.
                    int xCord = 20;
                    // Select All and Clear All are positioned only when the current page is in
                    // list view. For example, with Select All at 20 and PreferredWidth 60, Clear
                    // All lands at 20+60+20 = 100. If Clear All's PreferredWidth is 55, xCord
                    // becomes 100+55+20 = 175, so the tree toggle starts at 175.
                    if ((DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator && IndicatorViewType == ViewType.Listview) ||
                        (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Area && AreaViewType == ViewType.Listview))
                    {

                        lblSelectAll.Location = new Point(20, lblSelectAll.Location.Y);
                        lblClearAll.Location = new Point(lblSelectAll.Location.X + lblSelectAll.PreferredWidth + 20, lblClearAll.Location.Y);
                        xCord = (lblClearAll.Location.X + lblClearAll.PreferredWidth) + 20;
                    }
                    else
                    {
                        // In tree view Select All and Clear All are not moved here, and the tree
                        // toggle starts at the 20 pixel left margin.
                        xCord = 20;
                    }
                    lblTreeToggle.Location = new Point(xCord, lblTreeToggle.Location.Y);
                    lblMetadata.Location = new Point(lblTreeToggle.Location.X + lblTreeToggle.PreferredWidth + 20, lblMetadata.Location.Y);
                    // chkShowDataExists and chkRecSources are given the same X, 20 pixels after
                    // the metadata label.
                    chkShowDataExists.Location = new Point(lblMetadata.Location.X + lblMetadata.PreferredWidth + 20, chkShowDataExists.Location.Y);
                    chkRecSources.Location = new Point(lblMetadata.Location.X + lblMetadata.PreferredWidth + 20, chkRecSources.Location.Y);
                    // The divider sits 10 pixels after the metadata label at a fixed Y of 8. The
                    // sector label then starts 10 pixels after the divider's preferred width, so
                    // the classification labels follow the divider.
                    picClassificationDivider.Location = new Point(lblMetadata.Location.X + lblMetadata.PreferredWidth + 10, 8);
                    lblSector.Location = new Point(picClassificationDivider.Location.X + picClassificationDivider.PreferredSize.Width + 10, lblSector.Location.Y);
                    break;

                // On the Subgroup and TimePeriod pages, Select All and Clear All always lead the
                // chain, whatever the view type. The tree toggle and the metadata label both start
                // 20 pixels after Clear All, so they share one X.
                case DIWizardBAL.DIWizardPanel.PanelType.Subgroup:
                case DIWizardBAL.DIWizardPanel.PanelType.TimePeriod:

                    lblSelectAll.Location = new Point(20, lblSelectAll.Location.Y);
                    lblClearAll.Location = new Point(lblSelectAll.Location.X + lblSelectAll.PreferredWidth + 20, lblClearAll.Location.Y);
                    lblTreeToggle.Location = new Point(lblClearAll.Location.X + lblClearAll.PreferredWidth + 20, lblTreeToggle.Location.Y);
                    lblMetadata.Location = new Point(lblClearAll.Location.X + lblClearAll.PreferredWidth + 20, lblMetadata.Location.Y);
                    chkShowDataExists.Location = new Point(lblMetadata.Location.X + lblMetadata.PreferredWidth + 20, chkShowDataExists.Location.Y);
                    chkRecSources.Location = new Point(lblMetadata.Location.X + lblMetadata.PreferredWidth + 20, chkRecSources.Location.Y);
                    break;

                // The Preview and Overview pages leave this toolbar untouched. The preview toolbar
                // is placed separately by SetPreviewToolbarLocation.
                case DIWizardBAL.DIWizardPanel.PanelType.Preview:
                    break;

                case DIWizardBAL.DIWizardPanel.PanelType.Overview:
                    break;
            }
        }

        /// <summary>
        /// Set the location of the preview step toolbar.
        /// </summary>
        private void SetPreviewToolbarLocation()
        {
            // Uses the same 20 pixel chain for the preview toolbar. For example, Select All at 20
            // with width 60 puts Clear All at 100; Clear All width 55 puts Metadata at 175.
            // Metadata width 70 then puts the recommended-source checkbox at 265.
            lblPreviewSelectAll.Location = new Point(20, lblPreviewSelectAll.Location.Y);
            lblPreviewClearAll.Location = new Point(lblPreviewSelectAll.Location.X + lblPreviewSelectAll.PreferredWidth + 20, lblPreviewClearAll.Location.Y);
            lblPreviewMetadata.Location = new Point(lblPreviewClearAll.Location.X + lblPreviewClearAll.PreferredWidth + 20, lblPreviewMetadata.Location.Y);
            chkPreviewRecommendedSource.Location = new Point(lblPreviewMetadata.Location.X + lblPreviewMetadata.PreferredWidth + 20, chkPreviewRecommendedSource.Location.Y);
        }

        /// <summary>
        /// Set the ForeColor of the Toolbar Menu.
        /// </summary>
        private void SetToolbarForeColor()
        {
            // One ToolbarForeColor is applied to the query toolbar labels and checkboxes, to the
            // preview toolbar, and to the view-selection and classification labels. This keeps
            // them all in a single colour.
            lblSelectAll.ForeColor = ToolbarForeColor;
            lblClearAll.ForeColor = ToolbarForeColor;
            lblTreeToggle.ForeColor = ToolbarForeColor;
            lblMetadata.ForeColor = ToolbarForeColor;
            chkShowDataExists.ForeColor = ToolbarForeColor;
            chkRecSources.ForeColor = ToolbarForeColor;

            lblPreviewSelectAll.ForeColor = ToolbarForeColor;
            lblPreviewClearAll.ForeColor = ToolbarForeColor;
            chkPreviewRecommendedSource.ForeColor = ToolbarForeColor;

            lblViewSelection.ForeColor = ToolbarForeColor;
            lblSector.ForeColor = ToolbarForeColor;
            lblGoal.ForeColor = ToolbarForeColor;
            lblCF.ForeColor = ToolbarForeColor;
            lblTheme.ForeColor = ToolbarForeColor;
            lblInstitution.ForeColor = ToolbarForeColor;
            lblConvention.ForeColor = ToolbarForeColor;
            lblSource.ForeColor = ToolbarForeColor;
        }

        /// <summary>
        /// Clear the datatable and graph and map.
        /// set the preview step.
        /// </summary>
        private void ResetDataView()
        {

            // Sets the table, graph and map load flags back to true, sets the preview step to
            // None, and refreshes the preview tab images for the None step.
            LoadTable = true;
            LoadGraph = true;
            LoadMap = true;
            WizardPreviewStep = PreviewStep.None;
            PreviewTabImages(PreviewStep.None);

            // Clears the cached data view reference.
            _DbDataview = null;
            bool mostRecentFlag = _UserPreference.UserSelection.DataViewFilters.MostRecentData;


        }
        /// <summary>
        /// This will return list of image from the folder
        /// </summary>
        /// <param name="flashImageFolderPath"></param>
        private void GetPanelImages(string flashImageFolderPath)
        {
            try
            {
                // A missing folder changes nothing, not even the timers. Any exception in the
                // lookups is swallowed, so the arrays and flags stay as far as they got.
                if (Directory.Exists(flashImageFolderPath))
                {
                    // Panel image files are found by first letter: names starting with "a" for the
                    // first panel, "b" for the second and "c" for the third. Slot 0 is marked
                    // valid whenever the folder exists, even if no "a" file matches.
                    FirstPanelFiles = Directory.GetFiles(flashImageFolderPath, "a*.*");
                    ValidateImages[0] = true;
                    SecondPanelFiles = Directory.GetFiles(flashImageFolderPath, "b*.*");
                    // With no "b" files, both the second and third slots are marked invalid. "c"
                    // files are searched only when "b" files exist, so ThirdPanelFiles is left
                    // unchanged in that case.
                    if (SecondPanelFiles.Length == 0)
                    {
                        ValidateImages[1] = false;
                        ValidateImages[2] = false;
                    }
                    else
                    {
                        ThirdPanelFiles = Directory.GetFiles(flashImageFolderPath, "c*.*");

                        if (ThirdPanelFiles.Length == 0)
                        {
                            ValidateImages[2] = false;
                        }
                    }
                    // All three panel timers are disabled once the folder is found, regardless of
                    // how many files matched.
                    timerGalleryPanel.Enabled = false;
                    timerReportPanel.Enabled = false;
                    timerDbPanel.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// This method is used to display image from the folder
        /// </summary>
        /// <param name="ImagePath"></param>
        /// <returns></returns>
        private Image DisplayImages(string ImagePath)
        {
            // The method returns null on any failure, for example a missing or unreadable file, so
            // callers must handle a null image.
            Image newImage = null;
            try
            {
                // A GDI+ Bitmap built from a stream needs that stream for its lifetime. The image
                // is therefore copied into a second Bitmap. The first bitmap and the stream are
                // then released, and the returned copy no longer depends on the file.
                FileStream streamImage = new FileStream(ImagePath, FileMode.Open, FileAccess.Read);
                Bitmap loadedImage = new Bitmap(streamImage);
                Bitmap image = new Bitmap(loadedImage);
                loadedImage.Dispose();
                streamImage.Close();
                newImage = image;
            }
            catch (Exception)
            {
            }
            return newImage;
        }
        /// <summary>
        /// Raises the event for gallery home click.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e"><see cref="EventArgs">EventArgs</see> object that contains data for the event.</param>
        private void RaiseGalleryInvoke(object sender, EventArgs e)
        {
            // Invoking a delegate with no subscribers throws, so nothing runs unless a handler is
            // attached. The home step is reset to None and LoadImages is called only after the
            // subscribers have returned.
            if (GlobalLaunchGallery != null)
            {
                GlobalLaunchGallery(sender, e);
                WizardHomePageStep = HomePageStep.None;
                LoadImages();
            }
        }
        /// <summary>
        /// Raises the event for report home click.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e"><see cref="EventArgs">EventArgs</see> object that contains data for the event.</param>
        private void RaiseReportInvoke(object sender, EventArgs e)
        {
            // Follows the same pattern as the gallery launch: the home step is reset to None and
            // images are reloaded only when a report handler exists, after it has run.
            if (GlobalLaunchReport != null)
            {
                GlobalLaunchReport(sender, e);
                WizardHomePageStep = HomePageStep.None;
                LoadImages();
            }
        }
        /// <summary>
        /// Passes the table preview control to any subscriber of GlobalLaunchTablePresentation.
        /// Without a subscriber the call does nothing.
        /// </summary>
        private void RaiseLaunchTablePresentation(TablePreviewControl tablepPreview)
        {
            if (GlobalLaunchTablePresentation != null)
            {

                GlobalLaunchTablePresentation(tablepPreview);
            }
        }

        /// <summary>
        /// Passes the graph preview control to any subscriber. Without one the call does nothing.
        /// </summary>
        private void RaiseLaunchGraphPresentation(GraphPreviewControl graphPreview)
        {
            if (GlobalLaunchGraphPresentation != null)
            {
                GlobalLaunchGraphPresentation(graphPreview);

            }
        }
        /// <summary>
        /// Passes the map preview control to any subscriber. Without one the call does nothing.
        /// </summary>
        private void RaiseLaunchMapPresentation(MapPreviewControl mapPreview)
        {
            if (GlobalLaunchMapPresentation != null)
            {
                GlobalLaunchMapPresentation(mapPreview);

            }
        }
        /// <summary>
        /// Raises the event for about us click.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e"><see cref="EventArgs">EventArgs</see> object that contains data for the event.</param>
        private void RaiseAboutUsInvoke(object sender, EventArgs e)
        {
            // Forwards the sender and event args unchanged to the About handler, if one is
            // attached.
            if (GlobalLaunchAboutUs != null)
            {
                GlobalLaunchAboutUs(sender, e);
            }
        }

        /// <summary>
        /// Raises the event for gallery search.
        /// </summary>
        /// <param name="keywords">Keywords to search for.</param>
        private void RaiseLaunchGalleryEvent(string keywords)
        {
            // The keywords are passed through unchanged and may be empty; the subscriber decides
            // what an empty search means.
            if (GlobalLaunchGallerySearchEvent != null)
            {
                GlobalLaunchGallerySearchEvent(keywords);
            }
        }

        /// <summary>
        /// Raises the event for DI tour click.
        /// </summary>
        private void RaiseInvokeDITour(object sender, EventArgs e)
        {
            // Forwards the tour click to GlobalLaunchTour subscribers, if any are attached.
            if (GlobalLaunchTour != null)
            {
                GlobalLaunchTour(sender, e);
            }
        }

        /// <summary>
        /// Raises the event for database browser launch.
        /// </summary>
        private void RaiseLaunchDataWizardEvent()
        {
            // This event carries no arguments; subscribers get only the notification.
            if (GlobalLaunchDatawizard != null)
            {
                GlobalLaunchDatawizard();
            }
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// The User database is browsed from the DataWizard.
        /// </summary>
        /// <param name="sender">Object that raised the event.</param>
        /// <param name="e"><see cref="EventArgs">EventArgs</see> object that contains data for the event.</param>
        private void diDatabaseLabelPopupControl1_DatabaseBrowserInvoke(object sender, EventArgs e)
        {
            // The whole reload runs only when a subscriber exists. The subscriber runs first, so
            // preferences are read afterwards from PrefFilePath. The language folder is taken as
            // the directory part of LanguageFilePath.
            if (DatabaseBrowseInvokeEvent != null)
            {
                DatabaseBrowseInvokeEvent(sender, e);

                _UserPreference = UserPreference.Load(PrefFilePath, Path.GetDirectoryName(LanguageFilePath));

                // The wizard is rebuilt only when ValidateConnection returns false for the current
                // connection and the connection detail just loaded from preferences. When it
                // returns true, the browse has no further effect here.
                if (!Presentation.ValidateConnection(_DbConnection, _UserPreference.Database.SelectedConnectionDetail))
                {
                    // The DAL connection and query objects are recreated before Reset and
                    // LoadBALDataWizard, so those later steps work with the newly selected
                    // database.
                    GetDALConnectionQueryObject();
                    // If the user was inside the database query pages, the wizard returns to the
                    // Indicator page. If a preview step was open, the query panel is brought back
                    // to the front and the preview step cleared before Reset.
                    if (WizardHomePageStep == HomePageStep.Database)
                    {

                        if (WizardPreviewStep != PreviewStep.None)
                        {
                            pnlQueryDatabase.BringToFront();
                            WizardPreviewStep = PreviewStep.None;
                        }
                        Reset();
                        DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
                        InvokePanel();
                    }
                    else
                    {
                        // Outside the database pages, for example on home, gallery or report, only
                        // the wizard state is reset and the visible page stays as it is.
                        Reset();
                    }
                    // Rebuilds the wizard in this order: load the BAL data wizard from
                    // ApplicationPath, set the navigation order, render the panels, then refresh
                    // the counts.
                    LoadBALDataWizard(ApplicationPath);
                    DIDataWizard.NavigationOrder();
                    DIDataWizard.RenderPanels();
                    ShowCount();
                }

            }
        }

        /// <summary>
        /// Handle the Click Event of the DI Logo.It will redirect to the Home page of the Wizard
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            // Clears the logo tooltip and resets the wizard. It then marks the home step as None
            // and shows the home panel above the other panels.
            moToolTip.SetToolTip(picLogo, "");
            Reset();
            WizardHomePageStep = HomePageStep.None;
            pnlHome.BringToFront();
        }
        #region 
        /// <summary>
        /// Change the Background of the
        /// </summary>
        private void pnlSelectIndicator_MouseEnter(object sender, EventArgs e)
        {
            // Hover handlers swap an image only when the file exists, so a missing image keeps the
            // current one. The old image is disposed after the replacement is set, which frees its
            // GDI+ handle and the file lock that Image.FromFile holds.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_INIDICATOR_HOVER_BUTTON)))
            {
                Image oldImage = pnlSelectIndicator.BackgroundImage;
                pnlSelectIndicator.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_INIDICATOR_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlSelectIndicator_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal indicator button image on mouse leave, disposing the hover image
            // it replaces.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_INIDICATOR_NORMAL_BUTTON)))
            {
                Image oldImage = pnlSelectIndicator.BackgroundImage;
                pnlSelectIndicator.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_INIDICATOR_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlSelectArea_MouseEnter(object sender, EventArgs e)
        {
            // Follows the same swap-and-dispose pattern as the indicator button, applied to the
            // Area button's background.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_AREA_HOVER_BUTTON)))
            {
                Image oldImage = pnlSelectArea.BackgroundImage;
                pnlSelectArea.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_AREA_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlSelectArea_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal Area button background on mouse leave.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_AREA_NORMAL_BUTTON)))
            {
                Image oldImage = pnlSelectArea.BackgroundImage;
                pnlSelectArea.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_SELECTBY_AREA_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void picDbLaunch_MouseEnter(object sender, EventArgs e)
        {
            // The database launch picture uses its Image property rather than BackgroundImage;
            // otherwise the swap-and-dispose pattern is the same.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_DATABASE_HOVER_BUTTON)))
            {
                Image oldImage = picDbLaunch.Image;
                picDbLaunch.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_DATABASE_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void picDbLaunch_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal database launch image on mouse leave.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_DATABASE_NORMAL_BUTTON)))
            {
                Image oldImage = picDbLaunch.Image;
                picDbLaunch.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_DATABASE_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void picGalleryLaunch_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal gallery launch image on mouse leave.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_GALLERY_NORMAL_BUTTON)))
            {
                Image oldImage = picGalleryLaunch.Image;
                picGalleryLaunch.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_GALLERY_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void picGalleryLaunch_MouseEnter(object sender, EventArgs e)
        {
            // Shows the gallery hover image while the pointer is over the launch picture.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_GALLERY_HOVER_BUTTON)))
            {
                Image oldImage = picGalleryLaunch.Image;
                picGalleryLaunch.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_GALLERY_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void picReportLaunch_MouseEnter(object sender, EventArgs e)
        {
            // Shows the report hover image while the pointer is over the launch picture.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_REPORT_HOVER_BUTTON)))
            {
                Image oldImage = picReportLaunch.Image;
                picReportLaunch.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_REPORT_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }


        private void picReportLaunch_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal report launch image on mouse leave.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_REPORT_NORMAL_BUTTON)))
            {
                Image oldImage = picReportLaunch.Image;
                picReportLaunch.Image = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_REPORT_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }

        }
        #endregion

        #region

        private void pnlDatabaseSearchbutton_MouseEnter(object sender, EventArgs e)
        {
            // The database, gallery, report and tour arrow buttons share the same hover and normal
            // arrow files. Each call loads its own Image instance, so disposing one button's old
            // image does not affect the others.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON)))
            {
                Image oldImage = pnlDatabaseSearchbutton.BackgroundImage;
                pnlDatabaseSearchbutton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlDatabaseSearchbutton_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal arrow on the database search button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
            {
                Image oldImage = pnlDatabaseSearchbutton.BackgroundImage;
                pnlDatabaseSearchbutton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlGallerySearchbutton_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal arrow on the gallery search button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
            {
                Image oldImage = pnlGallerySearchbutton.BackgroundImage;
                pnlGallerySearchbutton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }
        private void pnlGallerySearchbutton_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hover arrow on the gallery search button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON)))
            {
                Image oldImage = pnlGallerySearchbutton.BackgroundImage;
                pnlGallerySearchbutton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlReportSearchbutton_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal arrow on the report search button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
            {
                Image oldImage = pnlReportSearchbutton.BackgroundImage;
                pnlReportSearchbutton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlReportSearchbutton_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hover arrow on the report search button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON)))
            {
                Image oldImage = pnlReportSearchbutton.BackgroundImage;
                pnlReportSearchbutton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }

        private void pnlTourButton_MouseEnter(object sender, EventArgs e)
        {
            // Shows the hover arrow on the tour button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON)))
            {
                Image oldImage = pnlTourButton.BackgroundImage;
                pnlTourButton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_HOVER_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }
        /// <summary>
        /// Mouse leave from the control
        /// </summary>
        private void pnlTourButton_MouseLeave(object sender, EventArgs e)
        {

            // Restores the normal arrow on the tour button.
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON)))
            {
                Image oldImage = pnlTourButton.BackgroundImage;
                pnlTourButton.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.HOME_NEXT_ARROW_NORMAL_BUTTON));
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }
        #endregion

        /// <summary>
        /// Click event of the Database component for DataQuery Step.Its the Entry pont for the DataQuery step of Wizard.
        /// </summary>
        private void picDbLaunch_Click(object sender, EventArgs e)
        {
            // The wait animator surrounds the page switch. The indicator list view is raised
            // within its container, then the query panel is raised above the home panel.
            WaitControl.ShowWaitAnimator();
            WizardHomePageStep = HomePageStep.Database;
            lvwIndicator.BringToFront();
            pnlQueryDatabase.BringToFront();
            WizardHomePageStep = HomePageStep.Database;
            // True is passed here and false in pnlSelectArea_Click. The tab hover handlers later
            // compare pnlSelectIndicator.Tag and pnlSelectArea.Tag against the panel types to
            // decide which tab image to show.
            SetTabTagsForIndicatorAndArea(true);
            // The page is chosen only after the home step is set, and InvokePanel then acts on
            // that selected page.
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            InvokePanel();
            WaitControl.HideWaitAnimator();
        }
        /// <summary>
        /// Click event of the freetext search component for free text search query.This is the Entry pont for the Search
        /// step of Wsizard.
        /// </summary>
        private void pnlDatabaseSearchbutton_Click(object sender, EventArgs e)
        {
            // A null or empty search text falls back to the Indicator entry path, so clicking the
            // arrow with no text opens the indicator page. Any other text runs a simple search
            // instead.
            if (string.IsNullOrEmpty(freeTextSearchControl1.SearchText))
            {
                pnlSelectIndicator_Click(sender, e);
            }
            else
            {
                freeTextSearchControl1.PerformSimpleSearch();
            }
        }


        /// <summary>
        /// Click event of the Area component for Area query.Its the Entry pont for the Area step of Wsizard.
        /// </summary>
        private void pnlSelectArea_Click(object sender, EventArgs e)
        {
            // Enters the query the same way as the Indicator entry, but passes false for the tab
            // tags and selects the Area page. The indicator list view is not raised here.
            WaitControl.ShowWaitAnimator();
            pnlQueryDatabase.BringToFront();
            WizardHomePageStep = HomePageStep.Database;
            SetTabTagsForIndicatorAndArea(false);
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Area;
            InvokePanel();
        }


        /// <summary>
        /// Click event of the Indicator component for Indicator query.This is the Entry pont for the Indicator step of Wsizard.
        /// </summary>
        private void pnlSelectIndicator_Click(object sender, EventArgs e)
        {
            // Matches picDbLaunch_Click except that the home step is set once and this handler
            // does not hide the wait animator.
            WaitControl.ShowWaitAnimator();
            lvwIndicator.BringToFront();
            pnlQueryDatabase.BringToFront();
            WizardHomePageStep = HomePageStep.Database;
            SetTabTagsForIndicatorAndArea(true);
            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            InvokePanel();
        }

        /// <summary>
        /// Click event of the gallery component for search gallery.This is the Entry pont for the Gallery search step of Wsizard.
        /// </summary>
        private void picGalleryLaunch_Click(object sender, EventArgs e)
        {
            // The home step is set to Gallery before the event is raised, so handlers see the new
            // step. The current search text, possibly empty, is passed along, and the gallery
            // count is refreshed after handlers return.
            WizardHomePageStep = HomePageStep.Gallery;
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.GALLERY_SELECTED_TAB)))
            {

            }
            RaiseLaunchGalleryEvent(searchControl1.SearchText);
            GetGalleryCount();
        }

        /// <summary>
        /// Key down event handler of the gallery search text box.
        /// </summary>
        private void searchControl1_SearchTextBoxKeyDown(string SearchText)
        {
            // The SearchText argument is not used; the text is read from the search control
            // itself.
            RaiseLaunchGalleryEvent(searchControl1.SearchText);
        }
        /// <summary>
        /// Click event of the Report component for report launch .This is the Entry pont for the Search
        /// step of Wsizard.
        /// </summary>
        private void picReportLaunch_Click(object sender, EventArgs e)
        {
            // The home step becomes Report before the report handlers run. The report count is
            // then computed from the report folder derived from ApplicationPath.
            WizardHomePageStep = HomePageStep.Report;
            if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.REPORT_SELECTED_TAB)))
            {
            }
            RaiseReportInvoke(sender, e);
            RepotCount(SubApplicationInfo.GetReportFolderPath(ApplicationPath));
        }

        /// <summary>
        /// click event of the "Powered By DI" label.
        /// </summary>
        private void lblPoweredByDI_Click(object sender, EventArgs e)
        {
            // Starts an external browser process. Any failure to launch it is swallowed, so the
            // click then has no visible effect.
            try
            {
                Process.Start("IExplore", " http://www.product-site.example");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click event handler of the "About us" label.
        /// </summary>
        private void lblAbout_Click(object sender, EventArgs e)
        {
            // Delegates to RaiseAboutUsInvoke, which does nothing when no handler is attached.
            RaiseAboutUsInvoke(sender, e);
        }
        /// <summary>
        /// Click event handler of the "DI tour" label.
        /// </summary>
        private void pnlTourButton_Click(object sender, EventArgs e)
        {
            // Delegates to RaiseInvokeDITour with the original sender and args.
            RaiseInvokeDITour(sender, e);
        }
        #region Navigation Change its BackGround image.
        /// <summary>
        /// Change the background of the label.
        /// </summary>
        private void pnlIndicatorTab_MouseEnter(object sender, EventArgs e)
        {

            // The Tag of pnlSelectIndicator decides which page the first tab stands for. If it
            // names the Indicator type, the indicator hover image is shown; otherwise the area
            // variant is shown. In either case the tab that matches the selected page keeps its
            // image.
            if (pnlSelectIndicator.Tag.ToString() == (DIWizardBAL.DIWizardPanel.PanelType.Indicator).ToString())
            {
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_HOVER_TAB)))
                    {
                        pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_HOVER_TAB));
                    }
                }
            }
            else

                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    // In the swapped arrangement the first tab represents Area, so it gets the
                    // area hover image unless Area is already selected.
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_HOVER_TAB_1)))
                    {
                        pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_HOVER_TAB_1));
                    }
                }
        }

        /// <summary>
        /// Change the background of the label.
        /// </summary>
        private void pnlIndicatorTab_MouseLeave(object sender, EventArgs e)
        {
            // Mirrors the mouse-enter logic, restoring the normal image for whichever page the
            // first tab currently represents, unless that page is selected.
            if (pnlSelectIndicator.Tag.ToString() == (DIWizardBAL.DIWizardPanel.PanelType.Indicator).ToString())
            {
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB)))
                    {
                        pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_NORMAL_TAB));
                    }
                }
            }
            else

                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    // Restores the area-style normal image when the first tab represents Area and
                    // Area is not selected.
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB_1)))
                    {
                        pnlIndicatorTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_NORMAL_TAB_1));
                    }
                }
        }

        /// <summary>
        /// Change the background of the label.
        /// </summary>
        private void pnlAreaTab_MouseEnter(object sender, EventArgs e)
        {
            // Mirrors the first tab's logic using pnlSelectArea.Tag. When the Tag names Area, the
            // area hover image is used; otherwise this tab stands for Indicator and gets the
            // indicator hover variant, unless Indicator is selected.
            if (pnlSelectArea.Tag.ToString() == (DIWizardBAL.DIWizardPanel.PanelType.Area).ToString())
            {
                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Area)
                {
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_HOVER_TAB)))
                    {
                        pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.AREA_HOVER_TAB));
                    }
                }
            }
            else

                if (DIDataWizard.SelectedPage != DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    if (File.Exists(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_HOVER_TAB_2)))
                    {
                        pnlAreaTab.BackgroundImage = Image.FromFile(Path.Combine(AdaptationImageFolderPath, ImageFileName1.INDICATOR_HOVER_TAB_2));
                    }
                }
        }
        #endregion
        #endregion
    }
}
