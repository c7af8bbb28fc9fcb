/*
 * Holds the shared state and UI event handlers of a wizard user control in which the user picks
 * indicators, areas, time periods and sources before viewing data. Fields record whether the
 * indicator and area pages show a list or a tree, which pages were visited, and flags that are set
 * before the matching activation calls. Navigation handlers change DIDataWizard.SelectedPage
 * through its previous and next panel logic, then call InvokePanel to render that page, with the
 * wait animator shown around the work. Hover and click handlers on the image buttons act only when
 * the button's Tag text equals ButtonType.Enabled, and they swap an image only when the file
 * exists in the adaptation image folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using System.Drawing;
using System.Data;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;
using GaltaRio.Lib.DI_LibExcel;
using GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;
using System.IO;
using DIWizardBAL = GaltaRio.Lib.DI_LibBAL.Controls.DIWizardBAL;

namespace GaltaRio.UC.DI_UCDIWizardControl
{
    /// <summary>
    /// Summary description for DIWizard.
    /// </summary>
    public partial class DIWizard1 : UserControl, ILanguage
    {
        #region Class Members

        Color ToolbarForeColor = Color.Black;
        /// <summary>
        /// Folder paths start empty. In this file, AdaptationImageFolderPath is the base for every
        /// arrow and navigation image loaded, and TempFolderPath is passed on to the source
        /// metadata dialog.
        /// </summary>
        string LanguageFilePath = string.Empty;
        string PrefFilePath = string.Empty;
        string MaskFolderPath = string.Empty;        
        string StockFolderPath = string.Empty;        
        string TempFolderPath = string.Empty;
        string FormatFolderPath = string.Empty;
        string SpatialMapFolderPath = string.Empty;
        string CustomFeatureFolderPath = string.Empty;
        string CommonImageFolderPath = string.Empty;
        string AdaptationImageFolderPath = string.Empty;
        string ApplicationPath = string.Empty;
        string ExcelTemplateFolderPath = string.Empty;

        /// <summary>
        /// Both pages start in list view. lblTreeToggle_Click flips these per page, and
        /// lblMetadata_Click and chkShowDataExists_CheckedChanged read them to choose between the
        /// list control and the tree control.
        /// </summary>
        DIWizard1.ViewType IndicatorViewType = DIWizard1.ViewType.Listview;
        DIWizard1.ViewType AreaViewType = DIWizard1.ViewType.Listview;

        Dictionary<int, string> Databases = new Dictionary<int, string>();

        /// <summary>
        /// When Back is pressed on the Data page, the wizard returns to LastVisitedPage.
        /// FirstVisitedPage being Indicator decides the flag passed to RemoveFromHistory.
        /// </summary>
        DIWizardBAL.DIWizardPanel.PanelType LastVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
        DIWizardBAL.DIWizardPanel.PanelType FirstVisitedPage = DIWizardBAL.DIWizardPanel.PanelType.Data;
        DIWizardBAL.DIWizardPanel.PanelType PreviewSelectionStep = DIWizardBAL.DIWizardPanel.PanelType.Data;
        
        /// <summary>
        /// Starts at -2 and is replaced, together with NIdsFullPath and
        /// IndicatorClassificationType, when a classification node is double-clicked.
        /// </summary>
        int SelectedICNId = -2;
        List<int> NIdsFullPath = new List<int>();
        ICType IndicatorClassificationType = ICType.Sector;
        
        /// <summary>
        /// Loading flags. LoadTimePeriods alone starts false. Within this file, LoadAreaList is set
        /// just before ActivateAreaList, and LoadIndicatorList is set after a successful free-text
        /// search.
        /// </summary>
        bool LoadIndicatorList = true;
        bool LoadAreaList = true;
        bool LoadIndicatorTree = true;
        bool LoadTable = true;
        bool LoadTimePeriods = false;

        bool LoadGraph = true;
        bool LoadMap = true;
        bool LoadAreaTree = true;
        
        bool IsGallerySelected = false;
       
        bool SelectionSteps = false;
        /// <summary>
        /// Both steps start at None. A successful free-text search sets WizardHomePageStep to
        /// Database.
        /// </summary>
        PreviewStep WizardPreviewStep = DIWizard1.PreviewStep.None;
        HomePageStep WizardHomePageStep = DIWizard1.HomePageStep.None;

        /// <summary>
        /// Kept as an HTML colour string produced by ColorTranslator rather than as a Color value.
        /// </summary>
        string LinkSelectionColor = ColorTranslator.ToHtml(Color.Blue);

        /// <summary>
        /// One wait control is shared by navigation and search handlers. Each ShowWaitAnimator is
        /// paired with a HideWaitAnimator on the same path.
        /// </summary>
        GaltaRio.UC.DI_UCWaitControl.WaitControl WaitControl = new DI_UCWaitControl.WaitControl();
      
        string GalleryText = string.Empty;
        string ReportText = string.Empty;

        /// <summary>
        /// Shared tooltip component. After a free-text search it puts the localized HOME text on
        /// the logo.
        /// </summary>
        System.Windows.Forms.ToolTip moToolTip = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Two three-slot arrays, starting at -1 and true, sit beside the three per-panel file
        /// lists below, which start empty.
        /// </summary>
        int[] UsedImages = new int[3] { -1, -1, -1 };
        bool[] ValidateImages = new bool[3] { true, true, true };

        string[] FirstPanelFiles = new string[0];
        string[] SecondPanelFiles = new string[0];
        string[] ThirdPanelFiles = new string[0];

        Random RandomNumber = new Random();

        #endregion

        #region clsExcel Reference

        /// <summary>
        /// Set only through the write-only MsExcel property below; nothing in this file reads it
        /// back.
        /// </summary>
        clsExcel _MsExcel = null;

        /// <summary>
        /// MsExcel object
        /// </summary>
        public clsExcel MsExcel
        {
            set { _MsExcel = value; }
        }

        #endregion

        #region Constructors


        /// <summary>
        /// Constructor
        /// </summary>
        public DIWizard1()
        {
            // Any exception thrown by InitializeComponent is caught and discarded, so the
            // constructor itself does not throw.
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Database Connection
        /// </summary>
        public DIConnection DbConnection
        {
            // The connection and the queries object are handed to the metadata dialog opened by
            // ShowSourceMetadata.
            get { return _DbConnection; }
            set { _DbConnection = value; }
        }

        /// <summary>
        /// Database Queries
        /// </summary>
        public DIQueries DbQueries
        {
            get { return _DbQueries; }
            set { _DbQueries = value; }
        }

        /// <summary>
        /// User Preference
        /// </summary>
        public UserPreference UserPreference
        {
            // Navigation reads MostRecentData and the selected indicator and area NIds from this
            // object. The free-text search writes the indicator, area and time period NIds into
            // it.
            get { return _UserPreference; }
            set { _UserPreference = value; }
        }


        /// <summary>
        /// Dataview
        /// </summary>
        public DIDataView DbDataview
        {
            get { return _DbDataview; }
        }

        /// <summary>
        /// Last used gallery location
        /// </summary>
        public string LastUsedGalleryLocation
        {
            get { return _LastUsedGalleryLocation; }
            set { _LastUsedGalleryLocation = value; }
        }

        #endregion

        #region Methods

        #region Form Events

        /// <summary>
        /// Function to handle events of Indicator and Area view switching
        /// </summary>
        /// <param name="sender">Tree or List display of Indicator and Area</param>
        /// <param name="e">EventArgs</param>
        private void lblTreeToggle_Click(object sender, EventArgs e)
        {
            // The toggle acts only on the Indicator and Area pages; on other pages the click does
            // nothing. The label text always names the view the next click switches to.
            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator)//indicator
            {
                if (IndicatorViewType == DIWizard1.ViewType.Listview)
                {
                    // Tree view hides Select All and Clear All, then repositions the toolbar for
                    // the labels that remain, and shows the classification panel.
                    IndicatorViewType = DIWizard1.ViewType.Treeview;
                    lblTreeToggle.Text = DILanguage.GetLanguageString("LISTVIEW");
                    lblSelectAll.Visible = false;
                    lblClearAll.Visible = false;                   
                    SetToolbarLocation();
                    ShowClassifications();
                    // Repaints before GetIndicators reloads the indicators in the newly chosen
                    // view.
                    this.Refresh();
                    GetIndicators();
                }
                else
                {
                    // Returning to list view restores Select All and Clear All and hides the
                    // classification panel before the indicators are reloaded.
                    IndicatorViewType = DIWizard1.ViewType.Listview;
                    lblSelectAll.Visible = true;
                    lblClearAll.Visible = true;
                    lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");
                    SetToolbarLocation();
                    HideClassification();
                    this.Refresh();
                    GetIndicators();
                }
            }
            else if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Area)//Area
            {
                    // The area branch mirrors the indicator branch, but it has no classification
                    // panel and no Refresh; GetAreas reloads directly in the new view.
                    if (AreaViewType == DIWizard1.ViewType.Listview)
                    {
                        AreaViewType = DIWizard1.ViewType.Treeview;
                        lblTreeToggle.Text = DILanguage.GetLanguageString("LISTVIEW");
                        lblSelectAll.Visible = false;
                        lblClearAll.Visible = false;
                        SetToolbarLocation();
                        GetAreas();                        
                    }
                    else
                    {
                        AreaViewType = DIWizard1.ViewType.Listview;
                        lblTreeToggle.Text = DILanguage.GetLanguageString("TREEVIEW");
                        lblSelectAll.Visible = true;
                        lblClearAll.Visible = true;
                        SetToolbarLocation();
                        GetAreas();                        
                    }
            }
        }




        /// <summary>
        /// Displaying metadata info for selected item
        /// </summary>
        /// <param name="sender">Toolbar Metadata image</param>
        /// <param name="e">EventArgs</param>
        private void lblMetadata_Click(object sender, EventArgs e)
        {            
            // Sends the metadata request to the control currently showing items on this page. Time
            // and Data have no metadata action, and Source opens a dialog for the selected source.
            switch (DIDataWizard.SelectedPage)
            {
                case DIWizardBAL.DIWizardPanel.PanelType.Indicator:
                    {
                        if (IndicatorViewType == DIWizard1.ViewType.Listview)
                        {
                            lvwIndicator.ShowMetaDataInfo();
                        }
                        else
                        {
                            trvIndicator.ShowMetadataInfo();
                        }

                        break;
                    }
                case DIWizardBAL.DIWizardPanel.PanelType.Area:
                    {
                        if (AreaViewType == DIWizard1.ViewType.Listview)
                        {
                            lvwArea.ShowMetaDataInfo();
                        }
                        else
                        {
                            trvArea.ShowMetadataInfo();
                        }
                        break;
                    }
                case DIWizardBAL.DIWizardPanel.PanelType.Time:
                    {
                    } break;
                case DIWizardBAL.DIWizardPanel.PanelType.Data:
                    {
                    }
                    break;
                case DIWizardBAL.DIWizardPanel.PanelType.Source:
                    {
                        //Launch metadata information for Source
                        ShowSourceMetadata();
                    } break;
            }
        }

        /// <summary>
        /// Load Source metadata when clicked on Source metadata link
        /// </summary>
        private void ShowSourceMetadata()
        {
            try
            {
                // Matches the first selected cell's text against IC_Name in dtIUSSource. Quotes
                // are removed first, so the name can sit inside the single-quoted filter; a cell
                // reading Survey A gives IC_Name = 'Survey A'.
                DataRow[] dRows = new DataRow[0];

                dRows = dtIUSSource.Select("IC_Name = '" + DICommon.RemoveQuotes(dgvSource.SelectedCells[0].Value.ToString()) + "'");
                         
                // If nothing matches, no dialog opens. If several rows match, the IC_NId of the
                // first row is used. When no cell is selected, the indexer throws and the empty
                // catch ends the method silently.
                if (dRows.Length > 0)
                {                   
                    // The dialog is shown modally, then disposed as soon as it closes.
                    UC.DI_UCMetadataInfoControl.MetaDataInformationForm dlgMetaData = new DI_UCMetadataInfoControl.MetaDataInformationForm();
                    dlgMetaData.DBConnection = _DbConnection;
                    dlgMetaData.DBQueries = _DbQueries;
                    dlgMetaData.TempFolderPath = this.TempFolderPath;
                    dlgMetaData.DisplayMetaInfo(DI_UCMetadataInfoControl.ElementType.Source, Convert.ToInt32(dRows[0]["IC_NId"]), ICType.Source);
                    dlgMetaData.ShowDialog();
                    dlgMetaData.Dispose();
                    dlgMetaData = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Function to handle event related to Toolbar Display selection
        /// </summary>
        /// <param name="sender">Toolbar Display selection</param>
        /// <param name="e">EventArgs</param>
        private void lblViewSelection_Click(object sender, EventArgs e)
        {
            // Clicking the text label behaves exactly like clicking the arrow image.
            picToggleSelection_Click(sender, e);
        }

        /// <summary>
        /// Function to handle events of Toolbar display of selection screen
        /// </summary>
        /// <param name="sender">Button for toolbar display of selection screen</param>
        /// <param name="e">EventArgs</param>
        private void picToggleSelection_Click(object sender, EventArgs e)
        {
            // ReDrawOnResize is turned off on both previews while the selection panels change
            // visibility, and turned back on at the end.
            graphPreviewControl1.ReDrawOnResize = false;
            mapPreviewControl1.ReDrawOnResize = false;

            // Both selection panels follow pnlDataviewSelection's state together. Hiding them sets
            // the down arrow and showing them sets the up arrow, each loaded separately into both
            // picture boxes.
            if (pnlDataviewSelection.Visible)
            {
                // If the arrow file is missing, the images stay as they are but the panels are
                // still toggled.
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN)))
                {
                    picToggleSelection.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                    picPreviewToggleSelection.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_DOWN));
                }

                pnlDataviewSelection.Visible = false;
                pnlPreviewSelection.Visible = false;
            }
            else
            {
                
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_UP)))
                {
                    picToggleSelection.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_UP));
                    picPreviewToggleSelection.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.ARROW_GREY_UP));
                }
                
                pnlDataviewSelection.Visible = true;
                pnlPreviewSelection.Visible = true;
            }

            graphPreviewControl1.ReDrawOnResize = true;
            mapPreviewControl1.ReDrawOnResize = true;
        }

        /// <summary>
        /// Function to handle event related to show areas with data exists or all of the available ones 
        /// </summary>
        /// <param name="sender">Checkbox object</param>
        /// <param name="e">EventArgs</param>
        private void chkShowDataExists_CheckedChanged(object sender, EventArgs e)
        {
            // List view sets LoadAreaList before ActivateAreaList, so the list is rebuilt under
            // the new data-exists filter. Tree view calls ActivateAreaTree without setting any
            // flag.
            if (AreaViewType == DIWizard1.ViewType.Listview)
            {
                LoadAreaList = true;
                ActivateAreaList();
            }
            else
            {
                ActivateAreaTree();
            }
        }

        /// <summary>
        /// Function to toggle mouse Next button when mouse enter on it
        /// </summary>
        /// <param name="sender">picNext object</param>
        /// <param name="e">EventArgs</param>
        private void picNext_MouseEnter(object sender, EventArgs e)
        {
            // The button's Tag is compared as text with the Enabled name. A disabled button keeps
            // its current image, and a missing hover file leaves the image unchanged.
            if (picNext.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_HOVER_IMAGE)))
                    picNext.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_HOVER_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage mouse Next button's mouse leave event
        /// </summary>
        /// <param name="sender">PicNext object</param>
        /// <param name="e">EventArgs</param>
        private void picNext_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal Next image on leave, under the same Enabled and file-exists
            // checks as the hover handler.
            if (picNext.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_NORMAL_IMAGE)))
                    picNext.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_NORMAL_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage mouse Back button's mouse enter event
        /// </summary>
        /// <param name="sender">PicBack object</param>
        /// <param name="e">EventArgs</param>
        private void picBack_MouseEnter(object sender, EventArgs e)
        {
            // The Back button follows the same hover pattern as Next, using the back image pair.
            if (picBack.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_HOVER_IMAGE)))
                    picBack.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_HOVER_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage mouse Back button's mouse leave event
        /// </summary>
        /// <param name="sender">picBack object</param>
        /// <param name="e">EventArgs</param>
        private void picBack_MouseLeave(object sender, EventArgs e)
        {
            if (picBack.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_NORMAL_IMAGE)))
                    picBack.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_NORMAL_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage picPreviewBack button's mouse leave event
        /// </summary>
        /// <param name="sender">picPreviewBack object</param>
        /// <param name="e">EventArgs</param>
        private void picPreviewBack_MouseLeave(object sender, EventArgs e)
        {
            // The preview Back and Next buttons reuse the same image files as the main Back and
            // Next buttons.
            if (picPreviewBack.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_NORMAL_IMAGE)))
                    picPreviewBack.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_NORMAL_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage picPreviewBack button's mouse enter event
        /// </summary>
        /// <param name="sender">picPreviewBack object</param>
        /// <param name="e">EventArgs</param>
        private void picPreviewBack_MouseEnter(object sender, EventArgs e)
        {
            if (picPreviewBack.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_HOVER_IMAGE)))
                    picPreviewBack.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.BACK_HOVER_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage mouse picNext button's mouse enter event
        /// </summary>
        /// <param name="sender">PicNext object</param>
        /// <param name="e">EventArgs</param>
        private void picPreviewNext_MouseEnter(object sender, EventArgs e)
        {
            // Hover image for the preview Next button, applied only while its Tag reads Enabled.
            if (picPreviewNext.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_HOVER_IMAGE)))
                    picPreviewNext.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_HOVER_IMAGE));
            }
        }

        /// <summary>
        /// Function to manage mouse picNext button's mouse leave event
        /// </summary>
        /// <param name="sender">PicNext object</param>
        /// <param name="e">EventArgs</param>
        private void picPreviewNext_MouseLeave(object sender, EventArgs e)
        {

            if (picPreviewNext.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                if (System.IO.File.Exists(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_NORMAL_IMAGE)))
                    picPreviewNext.Image = Image.FromFile(System.IO.Path.Combine(AdaptationImageFolderPath, ImageFileName1.NEXT_NORMAL_IMAGE));
            }
        }


        /// <summary>
        /// Function to handle events of Back button from navigation control
        /// </summary>
        /// <param name="sender">DIWizard object</param>
        /// <param name="e">EventArgs</param>
        private void diWizardNavigation11_BackButtonClick(object sender, EventArgs e)
        {
            // On the Data page, Back resets the data view and returns to LastVisitedPage. It then
            // removes both the Data entry and the LastVisitedPage entry from history, passing true
            // when the wizard started on the Indicator page.
            WaitControl.ShowWaitAnimator();

            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Data)
            {
                ResetDataView();
                DIDataWizard.SelectedPage = LastVisitedPage;
                if (FirstVisitedPage == DIWizardBAL.DIWizardPanel.PanelType.Indicator)
                {
                    DIDataWizard.RemoveFromHistory(DIWizardBAL.DIWizardPanel.PanelType.Data, true);
                    DIDataWizard.RemoveFromHistory(LastVisitedPage, true);
                }
                else
                {
                    DIDataWizard.RemoveFromHistory(DIWizardBAL.DIWizardPanel.PanelType.Data, false);
                    DIDataWizard.RemoveFromHistory(LastVisitedPage, false);
                }
                // After returning from Data, the query panel is brought to the front and the
                // control repaints before InvokePanel renders the restored page.
                pnlQueryDatabase.BringToFront();
                this.Refresh();
            }
            else
            {
                // On any other page, the previous panel depends on whether pnlSelectIndicator's
                // Tag marks an indicator-first path or an area-first path.
                if (pnlSelectIndicator.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
                {
                    DIDataWizard.SelectedPage = DIDataWizard.GetPreviousPanel(DIDataWizard.SelectedPage, DIWizardBAL.DIWizardPanel.PanelType.Indicator);
                }
                else
                {
                    DIDataWizard.SelectedPage = DIDataWizard.GetPreviousPanel(DIDataWizard.SelectedPage, DIWizardBAL.DIWizardPanel.PanelType.Area);
                }
            }

            // Whichever page is reached, a Time or Source tab background is reset to transparent
            // before InvokePanel renders it.
            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Time)
            {
                pnlTimeTab.BackColor = Color.Transparent;
            }
            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Source)
            {
                pnlSourceTab.BackColor = Color.Transparent;
                chkRecSources.BackColor = System.Drawing.Color.Transparent;
            }
            InvokePanel();
            WaitControl.HideWaitAnimator();
        }

        /// <summary>
        /// Function to manage logic Next button click event
        /// </summary>
        /// <param name="sender">Toolbar Next button control</param>
        /// <param name="e">EventArgs</param>
        private void diWizardNavigation11_NextButtonClick(object sender, EventArgs e)
        {
            // Resets the background of the Time or Source tab being left, before the next page is
            // computed.
            WaitControl.ShowWaitAnimator();

            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Time)
            {
                pnlTimeTab.BackColor = Color.Transparent;
            }
            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Source)
            {
                pnlSourceTab.BackColor = Color.Transparent;
                chkRecSources.BackColor = System.Drawing.Color.Transparent;
            }
            // GetNextPanel receives the current page, the MostRecentData preference, the
            // recent-sources checkbox and whether pnlIndicatorTab's Tag marks the indicator-first
            // path.
            if (pnlIndicatorTab.Tag.ToString() == DIWizardBAL.DIWizardPanel.PanelType.Indicator.ToString())
            {
                DIDataWizard.SelectedPage = DIDataWizard.GetNextPanel(DIDataWizard.SelectedPage, _UserPreference.UserSelection.DataViewFilters.MostRecentData, chkRecSources.Checked, DIWizardBAL.DIWizardPanel.PanelType.Indicator);
            }
            else
            {
                DIDataWizard.SelectedPage = DIDataWizard.GetNextPanel(DIDataWizard.SelectedPage, _UserPreference.UserSelection.DataViewFilters.MostRecentData, chkRecSources.Checked, DIWizardBAL.DIWizardPanel.PanelType.Area);
            }

            // The message appears only when both IndicatorNIds and AreaNIds are empty. If, for
            // example, areas are chosen but no indicators, the wizard proceeds to Data. When the
            // message appears, InvokePanel is not called.
            if (DIDataWizard.SelectedPage == DIWizardBAL.DIWizardPanel.PanelType.Data && (string.IsNullOrEmpty(UserPreference.UserSelection.IndicatorNIds) && string.IsNullOrEmpty(UserPreference.UserSelection.AreaNIds)))
            {
                WaitControl.HideWaitAnimator();
                DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DI_UCMessageBoxControl.DIMessage.SELECT_INDICATOR,
                                                DI_UCMessageBoxControl.Msg_IconType.INFORMATION, DI_UCMessageBoxControl.Msg_ButtonType.OK);                
            }
            else
            {
                // Tab background images are cleared before the new page is rendered.
                pnlTimeTab.BackgroundImage = null ;
                pnlSourceTab.BackgroundImage = null;
                InvokePanel();
            }
            WaitControl.HideWaitAnimator();
        }

        /// <summary>
        /// Function to manage mouse click event of picNext button
        /// </summary>
        /// <param name="sender">PicNext object</param>
        /// <param name="e">EventArgs</param>
        private void picNext_Click(object sender, EventArgs e)
        {
            // Image clicks are forwarded to the navigation handlers only while the button's Tag
            // reads Enabled.
            if (picNext.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                diWizardNavigation11_NextButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Function to manage mouse click event of picBack button
        /// </summary>
        /// <param name="sender">PicBack object</param>
        /// <param name="e">EventArgs</param>
        private void picBack_Click(object sender, EventArgs e)
        {
            if (picBack.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                diWizardNavigation11_BackButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Function to manage mouse click event of picPreviewBack button
        /// </summary>
        /// <param name="sender">PicPreviewBack object</param>
        /// <param name="e">EventArgs</param>
        private void picPreviewBack_Click(object sender, EventArgs e)
        {
            // After navigating back, the Source tab's background image is also cleared.
            if (picPreviewBack.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                diWizardNavigation11_BackButtonClick(sender, e);
                pnlSourceTab.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Function to manage mouse click event of picPrviewNext button
        /// </summary>
        /// <param name="sender">PicPreviewNext object</param>
        /// <param name="e">EventArgs</param>
        private void picPreviewNext_Click(object sender, EventArgs e)
        {
            // Preview Next skips GetNextPanel and goes straight to the Data page, after clearing
            // the preview tab backgrounds.
            if (picPreviewNext.Tag.ToString() == DIWizard1.ButtonType.Enabled.ToString())
            {
                pnlPreviewTimePeriod.BackgroundImage = null;
                pnlPreviewSource.BackgroundImage = null;

                DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Data;
                InvokePanel();
            }
        }

        /// <summary>
        /// Function to manage freetext search event 
        /// </summary>
        private void freeTextSearchControl1_NotifySearchCompleted()
        {
            // Paired with NotifySearchStarted, so the wait animator covers the whole search.
            WaitControl.HideWaitAnimator();
        }

        /// <summary>
        /// Functio to manage freetext search event 
        /// </summary>
        private void freeTextSearchControl1_NotifySearchStarted()
        {
            WaitControl.ShowWaitAnimator();
        }

        /// <summary>
        /// Function to handle event of User selection updated 
        /// </summary>
        /// <param name="IsUpdated">bool type value</param>
        /// <param name="SearchText">Search text string</param>
        private void freeTextSearchControl1_UserselectionUpdated(bool IsUpdated, string SearchText, bool databaseChanged)
        {
            // A search that changed nothing hides the animator and reports that no records were
            // found, leaving the selection and the current page as they were.
            if (!IsUpdated)
            {
                WaitControl.HideWaitAnimator();
                DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DI_UCMessageBoxControl.DIMessage.NO_RECORDS_FOUND, DI_UCMessageBoxControl.Msg_IconType.INFORMATION, DI_UCMessageBoxControl.Msg_ButtonType.OK);
            }
            else
            {
                // A successful search sets the logo tooltip to HOME, updates the tab tags, and
                // copies the search control's indicator, area and time period NIds into the user
                // selection.
                moToolTip.SetToolTip(picLogo, DILanguage.GetLanguageString("HOME"));
                SetTabTagsForIndicatorAndArea(true);

                    _UserPreference.UserSelection.IndicatorNIds = freeTextSearchControl1.UserSelectionIndicatorNIds;
                    _UserPreference.UserSelection.AreaNIds = freeTextSearchControl1.UserSelectionAreaNIds;
                    _UserPreference.UserSelection.TimePeriodNIds = freeTextSearchControl1.UserSelectionTimeperiodNIds;

                // The search result is shown straight on the Data page.
                WizardHomePageStep = DIWizard1.HomePageStep.Database;

                DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Data;
                InvokePanel();
                // Set after InvokePanel, so this render does not use it; it tells the next
                // indicator list activation to reload.
                LoadIndicatorList = true;
            }
        }

        /// <summary>
        /// Function to handle event for setting free text search control with user selection
        /// </summary>
        private void freeTextSearchControl1_SetUserSelectionForSearch()
        {
            // Copies the ShowIUS and indicator-with-data preferences into the search control so
            // its results follow the user's current settings.
            freeTextSearchControl1.ShowIUS = this._UserPreference.UserSelection.ShowIUS;
            freeTextSearchControl1.GetIndicatorWithData = this._UserPreference.Indicator.ShowIndicatorWithData;
        }
       
        /// <summary>
        /// Function to handle Form Load events
        /// </summary>
        /// <param name="sender">DIWizard object</param>
        /// <param name="e">EventArgs</param>
        private void DIWizard1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Function to handle Form Resize events
        /// </summary>
        /// <param name="sender">DIWizard object</param>
        /// <param name="e">EventArgs</param>
        private void DIWizard1_Resize(object sender, EventArgs e)
        {
            // Each database label popup is kept 15 pixels from the right edge of its panel with
            // its Y position unchanged. With a panel 800 wide and a popup 200 wide, X becomes 800
            // - 200 - 15 = 585.
            diDatabaseLabelPopupControl1.Location = new Point(pnlSearch.Width - diDatabaseLabelPopupControl1.Width - 15, diDatabaseLabelPopupControl1.Location.Y);
            diDatabaseLabelPopupControl2.Location = new Point(pnlDbTop.Width - diDatabaseLabelPopupControl2.Width - 15, diDatabaseLabelPopupControl2.Location.Y);
            diDatabaseLabelPopupControl3.Location = new Point(pnlDbTop.Width - diDatabaseLabelPopupControl3.Width - 15, diDatabaseLabelPopupControl3.Location.Y);           
        }

        /// <summary>
        /// Function to manage event raised by Double Clicking on node from IC control
        /// </summary>
        /// <param name="GID">Global ID</param>
        /// <param name="NID">Node ID</param>
        /// <param name="text">Name of selected IC</param>
        /// <param name="classificationType">Classification type of selected node</param>
        /// <param name="NIdsFullPath">List type Node ID</param>
        private void treeSelectionICControl1_ICNodeDoubleClicked(string GID, int NID, string text, ICType classificationType, List<int> NIdsFullPath)
        {
            // The parameter shadows the field, so the field is written through this. The
            // double-clicked node's id, path and classification type are stored before the
            // indicator page opens in tree view.
            SelectedICNId = NID;
            this.NIdsFullPath = NIdsFullPath;
            IndicatorClassificationType = classificationType;

            SetTabTagsForIndicatorAndArea(true);

            DIDataWizard.SelectedPage = DIWizardBAL.DIWizardPanel.PanelType.Indicator;
            IndicatorViewType = DIWizard1.ViewType.Treeview;

            // InvokePanel renders the indicator page using the node data just stored, and the
            // query panel is then brought to the front.
            InvokePanel();

            pnlQueryDatabase.BringToFront();
        }        

        #endregion


        #endregion

    }
}
