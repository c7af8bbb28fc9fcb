/*
 * Shows a small, auto-hiding preview of a table presentation in a SpreadsheetGear workbook view,
 * with a vertical toolbar for full view, pivoting and Save As. Callers first call
 * LoadTablePreviewControl, then pass data through one of the SetTablePreview overloads. The
 * presentation overloads start a low-priority thread that writes an Excel file into TempFolder
 * through GeneratePresentation; the file-path overload first deserializes the presentation and
 * rebuilds its data view. Threads report the generated name through TempExcelFileName, and the 200
 * ms UI timer loads that workbook with LoadExcel, clears the field, and also shows or hides the
 * toolbar from the mouse flags. Work on controls from the threads is posted through OnUIThread,
 * and one lock lets only one generation run at a time. When the record count is above
 * TablePreviewLimit, a clickable default picture replaces the spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Table;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;
using System.IO;
using System.Threading;
using GaltaRio.Lib.DI_LibBAL.Utility;
using SpreadsheetGear.Windows;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.DBBuild;
using GaltaRio.Lib.DI_LibExcel;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery;
using System.Resources;

namespace GaltaRio.UC.DI_UCTablePreviewControl
{
    /// <summary>
    /// Its fields are shared by the UI thread and the generation threads. TempExcelFileName is
    /// written by the generation threads and by the ExcelFileName setter, and is read and cleared
    /// by the timer. IsPreviewGenerated gates the pivot and full-view actions.
    /// </summary>
    public class TablePreviewControl : UserControl, ILanguage
    {
        #region "Private Variables"

        // Stores the TempFolder Path
        private string TempFolder = string.Empty;

        //To store the maximum limit upto which we will show table preview. Default is 2000
        private int TablePreviewLimit = 2000;

        //To store will, the toolstrip is auto hide or not
        private bool AutoHideToolbar = true;

        //To store gallery database path
        private string GalleryDatabasePath = string.Empty;

        //To store will, the toolstrip is auto hide or not
        private bool ToolbarVisible = false;

        //To store will, the mouse has left the control or not
        private bool MouseLeft = false;

        //To read giving format path
        private string XlsPresentationFilePath = string.Empty;

        //To check, is table preview is genartated or not.
        private bool IsPreviewGenerated = false;

        //To store temp excel file name
        private string TempExcelFileName = string.Empty;

        //To store the file name the last table generation wrote; unlike TempExcelFileName the timer does not clear it
        private string GeneratedExcelFileName = string.Empty;

        //To store thumbnail image size
        private Size ThumbnailImageSize = new Size(350, 350);

        //To store DIConnection
        private DIConnection DBConnection;

        //To store DIQueries
        private DIQueries DBQueries;

        //To store DIDataView
        private DIDataView DIDataView;

        //To store userpreference
        private UserPreference UserPreference;

        //To store table presentation.
        private TablePresentation _TablePresentation = null;

        //To store excel file name
        private string _ExcelFileName = string.Empty;

        //Thread to generate table preview
        private Thread TablePreviewThread1;

        //Thread to generate table preview from presentation file
        private Thread TablePreviewThread2;

        //Keeps one table generation at a time
        private readonly object TablePreviewLock = new object();

        //To store previewed presentation file path
        private string _PreviewTablePresentation;

        //Save button 
        private bool _DisplaySaveButton = true;

        //To store last saved presentation location
        private string _LastSavedPresentationLocation = string.Empty;

        /// <summary>
        /// Designer container that owns the timer and the tooltip; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Public Properties"

        public TablePreviewControl()
        {
            // Must come first: every control used below is created here.
            InitializeComponent();

            //For showing loader properly
            picTable.SizeMode = PictureBoxSizeMode.CenterImage;

            //For Making it transparent
            this.BackColor = Color.Transparent;

            //For removing border
            this.BorderStyle = BorderStyle.None;

            //set back corlor
            pnlMain.BackColor = this.BackColor;

            //Set controls
            ResizeControl();
            // This is turned off process-wide. Both preview threads hand what they do to the
            // controls to the UI thread (OnUIThread); the loaded workbook itself is only shown
            // from timerToolbar_Tick, which runs on the UI thread.
            CheckForIllegalCrossThreadCalls = false;
        }

        //For Getting table presentation object
        public TablePresentation TablePresentation
        {
            get
            {
                return _TablePresentation;
            }
            set
            {
                _TablePresentation = value;
            }
        }

        /// <summary>
        /// Holds the name of the last workbook the timer loaded, because the timer copies
        /// TempExcelFileName here before LoadExcel.
        /// </summary>
        public string ExcelFileName
        {
            get
            {
                return _ExcelFileName;
            }
            set
            {
                _ExcelFileName = value;

                //Thumbnail Creation For PProvider Quering Mode is creating problem becasue Temp file is already in use 
                if (!string.IsNullOrEmpty(_ExcelFileName))
                {
                    // A non-empty value is passed to the timer rather than kept: setting "a.xls"
                    // leaves the getter returning "" and TempExcelFileName "a.xls" until the next
                    // tick loads it.
                    TempExcelFileName = _ExcelFileName;

                    _ExcelFileName = string.Empty;

                }
            }
        }

        /// <summary>
        /// Reads the label, so it returns empty once the preview has fallen back to the default
        /// picture.
        /// </summary>
        public string Title
        {
            get
            {
                return lblTitle.Text;
            }
        }

        /// <summary>
        /// Write-only. It stores the path, which on its own lets LaunchTableWizard fire
        /// FullMode_Clicked, and it loads the workbook at once on the calling thread. Unlike
        /// LoadExcel, the path is used as given and not joined to TempFolder. A path that doesn't
        /// exist changes nothing on screen.
        /// </summary>
        public string PreviewTablePresentation
        {
            set
            {
                _PreviewTablePresentation = value;

                try
                {
                    if (System.IO.File.Exists(value))
                    {
                        try
                        {
                            pnlDefault.Visible = false;
                            moSpreadsheet.Visible = true;
                            // The view is locked while its workbook is swapped; both the normal
                            // path and the catch release the lock.
                            moSpreadsheet.GetLock();

                            if (!string.IsNullOrEmpty(value))
                            {

                                if (moSpreadsheet.ActiveWorkbook != null)
                                {
                                    // The earlier workbook is closed before the new one replaces
                                    // it.
                                    moSpreadsheet.ActiveWorkbook.Close();
                                }

                                // The workbook is read from the stored path, which is the same
                                // string as value.
                                moSpreadsheet.ActiveWorkbook = SpreadsheetGear.Factory.GetWorkbook(_PreviewTablePresentation);

                                //To make sure that WordBook tabs are not sown
                                moSpreadsheet.ActiveWorkbookWindowInfo.DisplayWorkbookTabs = false;
                                moSpreadsheet.ActiveWorksheetWindowInfo.DisplayHeadings = false;
                                moSpreadsheet.ActiveWorksheetWindowInfo.DisplayGridlines = false;

                            }

                            moSpreadsheet.ReleaseLock();
                        }
                        catch (Exception ex)
                        {
                            moSpreadsheet.ReleaseLock();
                            System.Diagnostics.Debug.Print(ex.Message);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Save button
        /// </summary>
        public bool DisplaySaveButton
        {
            get
            {
                return _DisplaySaveButton;
            }
            set
            {
                _DisplaySaveButton = value;
                // Takes effect immediately, but a finished generation sets this button from
                // UserPreference.General.ShowExcel instead.
                toolStripButtonSaveAs.Visible = _DisplaySaveButton;
            }
        }

        /// <summary>
        /// To store last saved presentation location
        /// </summary>
        public string LastSavedPresentationLocation
        {
            get
            {
                return _LastSavedPresentationLocation;
            }
            set
            {
                _LastSavedPresentationLocation = value;
            }
        }

        #endregion

        #region "Public Events"

        //Clicked event
        public event ClickedDelegate Clicked;

        //Clicked event
        public event ClickedDelegate FullMode_Clicked;

        //PreviewGenerated event
        public event GaltaRio.UC.Common.PreviewGeneratedDelegate PreviewGenerated;

        #endregion

        #region "Private Functions"

        //Start Thread 1
        private void StartThread1()
        {
            // Any earlier generation thread of this kind is aborted first, so the latest request
            // is the one left in TempExcelFileName and the title.
            if (TablePreviewThread1 != null)
            {
                // Abort sits inside try so that a thread that can't be aborted only leaves a debug
                // message.
                try
                {
                    TablePreviewThread1.Abort();
                    // A 1 ms sleep yields the processor briefly after the abort request.
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            // An aborted generation may still be running: the lock keeps one at a time.
            TablePreviewThread1 = new Thread(delegate() { lock (TablePreviewLock) { InitializeTable(); } });
            // Lowest priority keeps generation from competing with the UI thread.
            TablePreviewThread1.Priority = System.Threading.ThreadPriority.Lowest;
            // The thread takes TablePreviewLock before InitializeTable, so it waits if another
            // generation still holds the lock.
            TablePreviewThread1.Start();
            Thread.Sleep(1);
        }

        //Start Thread 2
        private void StartThread2()
        {
            // Same pattern as StartThread1, for the file-based path. Both kinds of thread share
            // TablePreviewLock, so a file-based and a data-based generation never overlap.
            if (TablePreviewThread2 != null)
            {
                try
                {
                    TablePreviewThread2.Abort();
                    Thread.Sleep(1);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            // The lock wraps InitializeTableFromXml, so this thread waits for any running
            // generation to finish first.
            TablePreviewThread2 = new Thread(delegate() { lock (TablePreviewLock) { InitializeTableFromXml(); } });
            TablePreviewThread2.Priority = System.Threading.ThreadPriority.Lowest;
            TablePreviewThread2.Start();
            Thread.Sleep(1);
        }

        //Hands the work to the UI thread, where the controls are worked on: the preview threads
        //post their part there, in order, and go on (a thread waiting for it could wait for ever
        //once the window stops reading its messages). Without a window the work runs here.
        private void OnUIThread(MethodInvoker work)
        {
            // BeginInvoke needs a window handle, so posting happens only when one exists. On the
            // UI thread, or before the handle is created, the delegate runs inline and
            // synchronously.
            if (this.InvokeRequired && this.IsHandleCreated)
            {
                this.BeginInvoke(work);
            }
            else
            {
                // The inline path makes the caller wait for the work, unlike the posted path.
                work();
            }
        }

        //This function will Initialize the user interface
        private void InitializeTable()
        {
            // SetTableSpreadsheet leaves GeneratedExcelFileName empty when the record count is above
            // TablePreviewLimit or generation fails, so the branch below chooses between the table
            // and the default picture. TempExcelFileName is not checked: the timer may already have
            // loaded and cleared it.
            GeneratedExcelFileName = string.Empty;
            // Runs on the generation thread; its control changes are posted, and it sets
            // GeneratedExcelFileName only when it writes a file.
            SetTableSpreadsheet();

            //Thread to display image
            if (!string.IsNullOrEmpty(GeneratedExcelFileName))
            {
                // Success branch: the workbook itself is shown later by the timer, so this
                // delegate hides only the default panel.
                OnUIThread(delegate
                {
                    pnlDefault.Visible = false;

                    if (_TablePresentation != null)
                    {
                        // The title read here becomes the label's tooltip.
                        string Title = _TablePresentation.Title.ToString();
                        toolTip1.SetToolTip(lblTitle, Title);
                    }

                    // Set inside the posted delegate, so the pivot and full-view actions unlock
                    // only once this UI update has run.
                    IsPreviewGenerated = true;
                    // The Save As button follows the user preference rather than
                    // DisplaySaveButton.
                    toolStripButtonSaveAs.Visible = UserPreference.General.ShowExcel;
                });
            }
            else
            {
                // Both names are cleared so that the timer doesn't load an older workbook over the
                // default picture.
                _ExcelFileName = string.Empty;
                TempExcelFileName = string.Empty;

                // Fallback branch: the default picture is brought forward and centred, and the
                // spreadsheet and Save As button are hidden.
                OnUIThread(delegate
                {
                    pnlDefault.BringToFront();
                    pnlDefault.Visible = true;
                    DefaultImageLocation();
                    moSpreadsheet.Visible = false;
                    toolStripButtonSaveAs.Visible = false;

                    lblTitle.Text = string.Empty;

                    // Set on this branch too, so the full-view button still raises
                    // FullMode_Clicked when the table is too large.
                    IsPreviewGenerated = true;
                });
            }


            //Fire event
            OnUIThread(delegate
            {
                // Posted last, so subscribers see the UI after the updates posted before it,
                // because BeginInvoke keeps order.
                if (PreviewGenerated != null)
                {
                    PreviewGenerated(this);
                }
            });

        }

        //This function will Initialize the user interface
        private void InitializeTableFromXml()
        {
            // Rebuilds a presentation from a saved file and then generates its workbook. The
            // connection, queries, data view and preferences it creates replace the ones already
            // held in the fields.
            string metadataPath = string.Empty;
            // An empty path does nothing: no thread work, no event.
            if (!string.IsNullOrEmpty(XlsPresentationFilePath))
            {
                //Deserialize Table presentation XMl
                string xmlText = Presentation.GetSerializedPresentationText(XlsPresentationFilePath, Presentation.PresentationType.Excel);

                // Any failure is only printed. PreviewGenerated is then not raised and
                // IsPreviewGenerated keeps its earlier value.
                try
                {
                    // Hides the default picture before the slow load starts.
                    OnUIThread(delegate { pnlDefault.Visible = false; });

                    // The loaded presentation and its preferences become the ones that Save As and
                    // pivoting use.
                    _TablePresentation = TablePresentation.LoadFromSerializeText(xmlText);
                    UserPreference = _TablePresentation.UserPreference;

                    // For example, an AdaptationPath of C:\A gives
                    // C:\A\Bin\Templates\Metadata\Mask.
                    metadataPath = Path.Combine(UserPreference.General.AdaptationPath, "Bin\\Templates\\Metadata\\Mask");
                    // The connection and queries are built from the settings stored inside the
                    // presentation, not from those of any earlier SetTablePreview call.
                    DBConnection = new DIConnection(_TablePresentation.UserPreference.Database.SelectedConnectionDetail);
                    DBQueries = new DIQueries(_TablePresentation.UserPreference.Database.SelectedDatasetPrefix, UserPreference.Database.DatabaseLanguage);

                    DIDataView = new DIDataView(UserPreference, DBConnection, DBQueries, metadataPath, string.Empty);

                    // Data is loaded for the stored selection before the presentation is
                    // initialized with this data view.
                    DIDataView.GetAllDataByUserSelection();

                    //To Initialize Table Presnetation.
                    _TablePresentation.IntializeTablePresentation(DBConnection, DBQueries, string.Empty, DIDataView);

                    // The title is read here, on the generation thread; the posted delegate uses
                    // the string captured here.
                    string title = _TablePresentation.Title.ToString();
                    OnUIThread(delegate
                    {
                        // The same label styling as the other SetTablePreview overloads, applied
                        // on the UI thread.
                        lblTitle.Font = new Font("Arial", 7, FontStyle.Bold);

                        lblTitle.BackColor = Color.Transparent;
                        lblTitle.Width = pnlMain.Width - 8;
                        lblTitle.AutoSize = false;
                        lblTitle.AutoEllipsis = true;
                        lblTitle.Text = title;

                        moSpreadsheet.Visible = true;
                    });
                    // Writes the workbook that the timer will load. Unlike InitializeTable, no
                    // default-picture branch follows; only SetTableSpreadsheet's own over-limit
                    // branch applies.
                    SetTableSpreadsheet();

                    // The event goes first and the flag follows, both in one posted delegate.
                    OnUIThread(delegate
                    {
                        if (PreviewGenerated != null)
                        {
                            PreviewGenerated(this);
                        }

                        IsPreviewGenerated = true;
                    });
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
        }

        //Resizes the controls on resize of the user control
        private void TablePreviewControl_Resize(object sender, EventArgs e)
        {
            // Rebuilds the clip regions and the layout for the new size.
            ResizeControl();

        }

        //This function will resize the container
        private void ResizeControl()
        {
            //Make it round
            if (AutoHideToolbar)
            {
                // In auto-hide mode the control stays transparent so the rounded corners show the
                // parent.
                this.BackColor = Color.Transparent;

                // The rounded clip is applied only in auto-hide mode; LoadTablePreviewControl
                // clears the regions otherwise. pnlMain's clip is 4 px shorter than the panel.
                // FromHrgn copies the handle, so it is deleted right after (ReleaseHrgn, DeleteObject
                // on Windows), and the regions the two controls had before are disposed.
                Region oldMainRegion = pnlMain.Region, oldPictureRegion = picTable.Region;
                // Corners use a 30 x 25 ellipse. With pnlMain at 365 x 290, the clip is 365 x 286.
                IntPtr roundHrgn = CreateRoundRectRgn(0, 0,
                           pnlMain.Width, pnlMain.Height - 4, 30, 25);
                pnlMain.Region = Region.FromHrgn(roundHrgn);
                // The region already holds its own copy, so the handle is no longer needed.
                RoundRegion.ReleaseHrgn(roundHrgn);

                roundHrgn = CreateRoundRectRgn(0, 0,
                           picTable.Width, picTable.Height, 30, 25);
                picTable.Region = Region.FromHrgn(roundHrgn);
                RoundRegion.ReleaseHrgn(roundHrgn);

                // The regions in use before this call are disposed here, after the new ones have
                // been assigned.
                if (oldMainRegion != null)
                {
                    oldMainRegion.Dispose();
                }
                if (oldPictureRegion != null)
                {
                    oldPictureRegion.Dispose();
                }

            }

            // Centres the default picture again for the new size.
            DefaultImageLocation();

            // With the 24-wide toolstrip at x 0 and a 396-wide control, pnlMain gets left 24 + 2 =
            // 26 and width 396 - 24 - 1 = 371.
            pnlMain.Left = tsTablePreview.Right + 2;
            pnlMain.Width = this.Width - tsTablePreview.Width - 1;
            pnlMain.Height = this.Height;

            // The spreadsheet is inset 2 px and 6 px narrower than the panel, so 365 wide in a
            // 371-wide panel.
            moSpreadsheet.Left = 2;
            moSpreadsheet.Width = pnlMain.Width - 6;
        }

        //Decide default image location
        private void DefaultImageLocation()
        {
            // The picture auto-sizes, so PreferredSize is the image size. A 73 x 71 image in a 365
            // x 290 panel goes to ((365-73)/2, (290-71)/2) = (146, 109).
            picTableDefault.Location = new System.Drawing.Point(Convert.ToInt32((pnlDefault.Width - picTableDefault.PreferredSize.Width) / 2), Convert.ToInt32((pnlDefault.Height - picTableDefault.PreferredSize.Height) / 2));
        }

        //Fills details to user control
        private void TablePreviewControl_Load(object sender, EventArgs e)
        {
            // The toolbar starts hidden; the timer shows it once the mouse moves over the control.
            HideToolbar();
            ApplyLanguageSettings();
        }

        //This will auto hide toolstrip
        private void timerToolbar_Tick(object sender, EventArgs e)
        {
            // A mouse move sets ToolbarVisible. Each tick that sees it shows the toolbar and
            // clears the flag, so the toolbar stays up only while moves keep coming or auto-hide
            // is off.
            if ((ToolbarVisible) || (AutoHideToolbar == false))
            {
                ShowToolbar();
                ToolbarVisible = false;
            }
            else
            {
                // The toolbar hides only after a mouse-leave with no move since then.
                if (MouseLeft && (AutoHideToolbar))
                {
                    HideToolbar();
                }
            }

            //For saving all changes made in Excel file for internet mode
            if (!string.IsNullOrEmpty(TempExcelFileName))
            {
                // The timer is paused around the load and restarted after it.
                timerToolbar.Enabled = false;

                // Keeps the loaded name so that ExcelFileName and Save As can reload the same
                // temporary workbook later.
                _ExcelFileName = TempExcelFileName;
                // Runs on the UI thread, which is where the workbook view is changed.
                LoadExcel();
                // to avoid even after save, to load preview
                TempExcelFileName = string.Empty;
                // Restarted only after the name has been cleared, so the next tick doesn't load
                // the same file again.
                timerToolbar.Enabled = true;
            }

        }

        //This function will Show Toolbar
        private void ShowToolbar()
        {
            // The grey background shows the toolbar is active; HideToolbar restores the control's
            // own colour.
            pnlMain.BackColor = Color.LightGray;
            tsTablePreview.Visible = true;
        }

        //This function will Hide Toolbar
        private void HideToolbar()
        {
            // Restores the panel to the control's own (transparent) background.
            pnlMain.BackColor = this.BackColor;
            tsTablePreview.Visible = false;
        }

        //For making ToolbarVisible true
        private void TablePreviewControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Every child control's mouse events are routed here, so hovering anywhere counts as
            // activity.
            this.ToolbarVisible = true;
            this.MouseLeft = false;
        }

        //For making MouseLeft true
        private void TablePreviewControl_MouseLeave(object sender, EventArgs e)
        {
            // Sets the flag that lets the next timer tick hide the toolbar.
            this.MouseLeft = true;
        }

        /// <summary>
        /// Forwarded so that hovering over the spreadsheet keeps the toolbar up.
        /// </summary>
        private void moSpreadsheet_MouseMove(object sender, MouseEventArgs e)
        {
            TablePreviewControl_MouseMove(sender, e);
        }

        /// <summary>
        /// Forwarded so that leaving the spreadsheet counts as leaving the control.
        /// </summary>
        private void moSpreadsheet_MouseLeave(object sender, EventArgs e)
        {
            TablePreviewControl_MouseLeave(sender, e);
        }

        //This function will launch table wizard
        private void tsTablePreview_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only full view is handled here; the pivot and Save As buttons have their own Click
            // handlers.
            string itemName = e.ClickedItem.Name;
            string formatFolderPath = string.Empty;

            // Items are matched by their Name.
            if (itemName == toolStripButtonFullView.Name)
            {
                LaunchTableWizard();
            }
        }

        //This function will launch table wizard
        private void LaunchTableWizard()
        {
            // Fires only when there is a subscriber and either a generation finished (including
            // the over-limit fallback) or a file path was given through PreviewTablePresentation.
            if ((FullMode_Clicked != null) && (IsPreviewGenerated || (!string.IsNullOrEmpty(_PreviewTablePresentation))))
            {
                FullMode_Clicked(this);
            }
        }

        //Pivot rows and columns
        private void toolStripButtonAdvanceView_Click(object sender, EventArgs e)
        {
            // Works only with a loaded data view, a count within the limit and a finished preview.
            // It runs on the UI thread, so SetTableSpreadsheet's posted work runs inline and the
            // timer loads the rewritten file.
            if ((DIDataView != null) && (DIDataView.PresentationRecordCount <= TablePreviewLimit && IsPreviewGenerated))
            {
                // Repaints before the slow regeneration starts.
                this.Refresh();
                // Clockwise rotation; the anticlockwise handler below uses RotateView.
                TablePresentation.RotateViewClockwise();
                SetTableSpreadsheet();
            }
        }

        //Pivot rows and columns
        private void toolStripButtonPivotingAntiClockwise_Click(object sender, EventArgs e)
        {
            // The same guard as the clockwise handler.
            if ((DIDataView != null) && (DIDataView.PresentationRecordCount <= TablePreviewLimit && IsPreviewGenerated))
            {
                this.Refresh();
                TablePresentation.RotateView();
                SetTableSpreadsheet();
            }
        }

        //This function will save table to user specified location
        private void toolStripButtonSaveAs_Click(object sender, EventArgs e)
        {
            // The whole Save As action runs only when the Excel preference is on.
            if (UserPreference.General.ShowExcel)
            {
                // Filter order is xls, png, jpg; the chosen extension decides which branch runs
                // below.
                SaveFileDialog OSaveFileDialog = new SaveFileDialog();
                OSaveFileDialog.InitialDirectory = _LastSavedPresentationLocation;
                OSaveFileDialog.Filter = "Gallery(*.xls)|*.xls|PNG(*.png)|*.png|JPEG(*.jpg)|*.jpg";
                OSaveFileDialog.FilterIndex = 0;

                // Only the "_en" database language builds a name from the presentation. Title
                // "Population" with subtitle "Urban" gives "Population Urban - Table"; other
                // languages get "Table".
                if (UserPreference.Database.DatabaseLanguage.ToLower() == "_en")
                {
                    if (!string.IsNullOrEmpty(TablePresentation.Title) && !string.IsNullOrEmpty(TablePresentation.Subtitle))
                    {
                        OSaveFileDialog.FileName = DICommon.GetValidFileName(TablePresentation.Title + " " + TablePresentation.Subtitle) + " - Table";
                    }
                    else if (!string.IsNullOrEmpty(TablePresentation.Title))
                    {
                        OSaveFileDialog.FileName = DICommon.GetValidFileName(TablePresentation.Title) + " - Table";
                    }
                    else
                    {
                        OSaveFileDialog.FileName = "Table";
                    }
                }
                else
                {
                    OSaveFileDialog.FileName = "Table";
                }

                // For removing not allowed characters
                // from existing file name
                OSaveFileDialog.FileName = DICommon.GetValidFileName(OSaveFileDialog.FileName);

                // Nothing is written if the dialog is cancelled.
                if (OSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The folder is remembered before the name is changed below, and it is the
                    // starting folder of the next dialog.
                    _LastSavedPresentationLocation = System.IO.Path.GetDirectoryName(OSaveFileDialog.FileName);

                    // For Appending table word to file name for non excel presentation.
                    if (Presentation.GetPresentationType(OSaveFileDialog.FileName) != Presentation.PresentationType.Excel)
                    {
                        // When the chosen file isn't an Excel type, " - table" is added before the
                        // extension, so "Population - Table.png" becomes "Population - Table -
                        // table.png".
                        OSaveFileDialog.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(OSaveFileDialog.FileName), System.IO.Path.GetFileNameWithoutExtension(OSaveFileDialog.FileName) + " - table" + Path.GetExtension(OSaveFileDialog.FileName));
                    }

                    // Image formats render the workbook currently shown, from its own file path,
                    // at ThumbnailImageSize.
                    if (System.IO.Path.GetExtension(OSaveFileDialog.FileName).ToLower() == ".png")
                    {
                        SaveThumbnailImage(moSpreadsheet.ActiveWorkbook.FullName, OSaveFileDialog.FileName, ImageFormat.Png, ThumbnailImageSize);
                    }
                    else if (System.IO.Path.GetExtension(OSaveFileDialog.FileName).ToLower() == ".jpg")
                    {
                        SaveThumbnailImage(moSpreadsheet.ActiveWorkbook.FullName, OSaveFileDialog.FileName, ImageFormat.Jpeg, ThumbnailImageSize);
                    }
                    else if (System.IO.Path.GetExtension(OSaveFileDialog.FileName).ToLower() == ".xls")
                    {
                        // Runs before the workbook is written, using the connection and queries
                        // the control holds.
                        TablePresentation.UserPreference.UserSelection.UpdateGIdsFromNIds(DBConnection, DBQueries);

                        // The finally block below restores the hidden tabs and releases the lock,
                        // even when saving fails.
                        moSpreadsheet.GetLock();
                        try
                        {
                            // Tabs are turned on only while saving so the saved file shows them, then
                            // turned off again below for the preview; a failed save still unlocks the
                            // view and reaches the caller.
                            moSpreadsheet.ActiveWorkbookWindowInfo.DisplayWorkbookTabs = true;
                            try
                            {
                                // Uses the password that LoadExcel protects with, so the saved
                                // file is unprotected; a failure here is ignored.
                                moSpreadsheet.ActiveWorksheet.Unprotect("galtario");
                            }
                            catch (Exception)
                            {
                            }
                            // Excel8 is the Excel 97-2003 .xls format, matching the dialog's xls
                            // filter.
                            moSpreadsheet.ActiveWorkbook.SaveAs(OSaveFileDialog.FileName, SpreadsheetGear.FileFormat.Excel8);

                            //To Update database for gallery search.
                            if (!string.IsNullOrEmpty(GalleryDatabasePath) && File.Exists(GalleryDatabasePath))
                            {
                                // The gallery database is updated only when its path is set and
                                // the file exists.
                                GalleryDBBuild dbGalleryBuild = new GalleryDBBuild(GalleryDatabasePath);
                                dbGalleryBuild.AddPresentationToGalleryDatabase(Presentation.PresentationType.Excel, string.Empty, string.Empty, this.TablePresentation.PresentationData.ToTable(), OSaveFileDialog.FileName);
                            }

                            //To save jpeg thumbnail images.
                            SaveThumbnailImage(OSaveFileDialog.FileName, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(OSaveFileDialog.FileName), System.IO.Path.GetFileNameWithoutExtension(OSaveFileDialog.FileName) + ".jpg"), ImageFormat.Jpeg, new Size(350, 350));

                            // Insert selection sheet for excel file
                            Presentation.InsertSelectionSheet(TablePresentation, OSaveFileDialog.FileName, Presentation.PresentationType.Excel);
                        }
                        finally
                        {
                            // Tabs go back off here, so the preview view never keeps them.
                            moSpreadsheet.ActiveWorkbookWindowInfo.DisplayWorkbookTabs = false;

                            // Released in finally so a failed save doesn't leave the view locked.
                            moSpreadsheet.ReleaseLock();
                        }

                        // Reloads the temporary workbook the timer last loaded, which puts back
                        // the protection and hidden headings. If that name is empty, LoadExcel
                        // only shows and locks the view.
                        TempExcelFileName = _ExcelFileName;
                        // Runs synchronously here on the UI thread.
                        LoadExcel();
                    }
                }
            }
        }

        /// <summary>
        /// To save thumbnail image for asked file
        /// </summary>
        /// <param name="presentationFilenameWithPath">Presentation file name with absolute path.</param>
        /// <param name="imageFilePath">Absolute image file path</param>
        private bool SaveThumbnailImage(string presentationFilenameWithPath, string imageFilePath, ImageFormat imageFormat, Size thumbnailSize)
        {
            // Returns true only when the preference allows Excel, an image was produced and it was
            // written. Any exception gives false.
            bool ret = false;
            try
            {
                //// To save thumbail image on disk
                if (UserPreference.General.ShowExcel == true)
                {
                    // Renders the presentation file at the requested size and format.
                    Image thumbnailImage = clsExcel.GetPresentationImage(presentationFilenameWithPath, clsExcel.PresentationType.Excel, imageFormat, thumbnailSize);
                    if (thumbnailImage != null)
                    {
                        // Deletes the existing image so the new one can take its path.
                        if (File.Exists(imageFilePath))
                        {
                            // For overwritting file, we need to delete existing one.
                            File.Delete(imageFilePath);
                        }

                        if (thumbnailImage != null)
                        {
                            // Saved in the same format the image was rendered with.
                            thumbnailImage.Save(imageFilePath, imageFormat);

                            ret = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // False if any step failed or the preference was off.
            return ret;
        }

        //This function will launch table wizard
        private void picTableDefault_Click(object sender, EventArgs e)
        {
            // Shows the selected image, then tries full view; MouseLeave brings back the normal
            // image.
            picTableDefault.Image = global::GaltaRio.UC.DI_UCTablePreviewControl.Resources1.diTable_selected;
            LaunchTableWizard();
        }

        //This function will show the hover image
        private void picTableDefault_MouseEnter(object sender, EventArgs e)
        {
            // Hover image; picTableDefault_MouseLeave restores the normal one.
            picTableDefault.Image = global::GaltaRio.UC.DI_UCTablePreviewControl.Resources1.diTable_hover;
        }

        //This function will show the normal image
        private void picTableDefault_MouseLeave(object sender, EventArgs e)
        {
            // Also undoes the selected image set on click.
            picTableDefault.Image = global::GaltaRio.UC.DI_UCTablePreviewControl.Resources1.diTable_normal;
        }
        #endregion

        #region "Public Functions"

        /// <summary>
        /// To inialize Table Preview Control
        /// </summary>
        /// <param name="tempFolder">Temp folder to store preview image</param>
        /// <param name="autoHideToolbar">To store will, the toolstrip is auto hide or not</param>
        /// <param name="tablePreviewLimit">To store preview limit for table(Default is 2000)</param>
        public void LoadTablePreviewControl(string tempFolder, bool autoHideToolbar, int tablePreviewLimit, string galleryDatabasePath, Size thumbnailImageSize)
        {
            // Call this before any SetTablePreview: generation writes into TempFolder, and
            // LoadExcel reads from it.
            this.TempFolder = tempFolder;
            this.AutoHideToolbar = autoHideToolbar;
            // Auto-hide keeps the title above the picture. Otherwise the title is hidden, the
            // spreadsheet moves to the top, and both clip regions are cleared; ResizeControl adds
            // regions only in auto-hide mode, so they stay cleared.
            if (AutoHideToolbar)
            {
                lblTitle.Visible = true;
                picTable.Top = lblTitle.Bottom + 5;
                // With lblTitle at top 4 and height 13 (bottom 17), picTable gets top 22 and
                // height 290 - 17 - 10 = 263.
                picTable.Height = pnlMain.Height - lblTitle.Bottom - 10;
            }
            else
            {
                lblTitle.Visible = false;
                moSpreadsheet.Location = new Point(moSpreadsheet.Location.X, 0);
                // Grows the spreadsheet 15 px wider; with a 297-high control it becomes 288 high.
                moSpreadsheet.Size = new Size(moSpreadsheet.Width + 15, this.Height - 9);

                picTable.Top = 2;
                // In a 290-high panel the picture becomes 286 high, starting 2 px down.
                picTable.Height = pnlMain.Height - 4;
                pnlMain.Region = null;
                picTable.Region = null;
            }
            // Record counts above this value get the default picture instead of a table.
            this.TablePreviewLimit = tablePreviewLimit;
            this.GalleryDatabasePath = galleryDatabasePath;
            this.ThumbnailImageSize = thumbnailImageSize;
        }

        /// <summary>
        /// To get table presentation preview
        /// </summary>
        /// <param name="DIdataView">DIDataView with all values</param>
        /// <param name="DBConnection">DBConnection</param>
        /// <param name="DBQueries">DBQueries</param>
        /// <param name="userPreference">UserPreference</param>
        /// <param name="formatFolderPath">Selected format folder path</param>
        public void SetTablePreview(DIDataView DIdataView, DIConnection DBConnection, DIQueries DBQueries, UserPreference userPreference, string formatFolderPath)
        {
            // Cleared first, so toolbar actions wait for the new result.
            this.IsPreviewGenerated = false;

            this.DIDataView = DIdataView;
            this.DBConnection = DBConnection;
            this.DBQueries = DBQueries;
            this.UserPreference = userPreference;

            // Cleared before construction, so a failure leaves no stale presentation. Failures are
            // swallowed, no thread starts, and no PreviewGenerated is raised.
            this._TablePresentation = null;

            try
            {
                this._TablePresentation = new TablePresentation(DIdataView, DBConnection, DBQueries, userPreference, string.Empty);

                // A template named "Default" is looked for as <formatFolderPath>\Default.xml and
                // applied only if it exists.
                if (File.Exists(Path.Combine(formatFolderPath, this._TablePresentation.TemplateFileName + ".xml")))
                {
                    this._TablePresentation.TemplateStyle = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common.StyleTemplate.LoadStyleTemplate(Path.Combine(formatFolderPath, this._TablePresentation.TemplateFileName + ".xml"));
                }

                // To update indicator metadata field(default or user selection)
                this._TablePresentation.SetMetadataInfo(userPreference.DataView.MetadataIndicatorField, userPreference.DataView.MetadataAreaField, userPreference.DataView.MetadataSourceField);
                // Applies the IC fields from the data-view preferences.
                this._TablePresentation.SetICInfo(userPreference.DataView.ICFields);

                // Runs on the caller's thread, before generation starts.
                lblTitle.Font = new Font("Arial", 7, FontStyle.Bold);

                lblTitle.BackColor = Color.Transparent;
                lblTitle.Width = pnlMain.Width - 8;
                lblTitle.AutoSize = false;
                lblTitle.AutoEllipsis = true;
                lblTitle.Text = TablePresentation.Title;

                // The rest happens on the generation thread.
                StartThread1();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To get table presentation perview using xls file
        /// </summary>
        /// <param name="presentationFilePath">e temp path of pre file / xls file</param>
        public void SetTablePreview(string presentationFilePath)
        {
            // Stored for InitializeTableFromXml, which reads it on the new thread.
            XlsPresentationFilePath = presentationFilePath;
            StartThread2();
        }

        /// <summary>
        /// To get table presentation preview
        /// </summary>
        /// <param name="tablePresentation">TablePresentation</param>
        public void SetTablePreview(TablePresentation tablePresentation)
        {
            // We need to check null, as this function is called multiple times from selection thumbnail change event.
            if (tablePresentation != null)
            {
                // Data view and preferences come from the presentation; DBConnection and DBQueries
                // keep their earlier values, and Save As uses them.
                _TablePresentation = tablePresentation;
                this.DIDataView = tablePresentation.DIDataView;
                UserPreference = tablePresentation.UserPreference;

                lblTitle.Font = new Font("Arial", 7, FontStyle.Bold);
                lblTitle.BackColor = Color.Transparent;
                lblTitle.Width = pnlMain.Width - 8;
                lblTitle.AutoSize = false;
                lblTitle.AutoEllipsis = true;
                lblTitle.Text = _TablePresentation.Title.ToString();

                if (_TablePresentation != null)
                {
                    toolTip1.SetToolTip(lblTitle, _TablePresentation.Title.ToString());
                }

                // Generation and the PreviewGenerated event follow on the thread, as in the other
                // overload.
                StartThread1();
            }
        }

        /// <summary>
        /// To set table preview (spreadsheet gear)
        /// </summary>
        public void SetTableSpreadsheet()
        {
            // Called from both generation threads and from the pivot buttons on the UI thread.
            // Over the limit, it shows the default picture and clears both names; otherwise it
            // writes a new workbook for the timer to load.
            try
            {
                // With a limit of 2000, a count of 2001 gives the default picture and 2000
                // generates. A null data view skips the check and goes straight to generation.
                if ((DIDataView != null) && (DIDataView.PresentationRecordCount > this.TablePreviewLimit))
                {

                    OnUIThread(delegate
                    {
                        pnlDefault.BringToFront();
                        pnlDefault.Visible = true;
                        DefaultImageLocation();
                        moSpreadsheet.Visible = false;
                        lblTitle.Text = string.Empty;
                        toolStripButtonSaveAs.Visible = false;
                    });

                    // Cleared so that the timer loads nothing for this request.
                    _ExcelFileName = string.Empty;
                    TempExcelFileName = string.Empty;
                }
                else
                {
                    // These flags are set on the shared presentation object, so it keeps them
                    // after this call.
                    _TablePresentation.ShowSource = true;
                    _TablePresentation.SuppressDuplicate = false;
                    _TablePresentation.HideTitleSubtitleRows = true;

                    // InitializeTable reads GeneratedExcelFileName, and the timer reads
                    // TempExcelFileName. If generation throws, both keep their earlier values.
                    GeneratedExcelFileName = _TablePresentation.GeneratePresentation(TempFolder);
                    TempExcelFileName = GeneratedExcelFileName;

                    OnUIThread(delegate
                    {
                        // Shows Save As according to the preference once a file exists.
                        toolStripButtonSaveAs.Visible = UserPreference.General.ShowExcel;

                        // Posted so the layout and clip regions are rebuilt on the UI thread.
                        ResizeControl();
                    });
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        //This function will load excel
        public void LoadExcel()
        {
            // Needs the UI thread; the timer and Save As call it. It loads
            // TempFolder\TempExcelFileName. An empty name only shows and locks the view.
            try
            {
                try
                {
                    // The view is shown before the lock is taken.
                    moSpreadsheet.Visible = true;
                    moSpreadsheet.GetLock();

                    if (!string.IsNullOrEmpty(TempExcelFileName))
                    {
                        if (moSpreadsheet.ActiveWorkbook != null)
                        {
                            moSpreadsheet.ActiveWorkbook.Close();
                        }

                        // The name is relative to TempFolder, unlike the full path
                        // PreviewTablePresentation takes.
                        moSpreadsheet.ActiveWorkbook = SpreadsheetGear.Factory.GetWorkbook(System.IO.Path.Combine(TempFolder, TempExcelFileName));

                        try
                        {
                            // Protects the sheet with the password Save As uses to unprotect; a
                            // failure is ignored.
                            moSpreadsheet.ActiveWorksheet.Protect("galtario");
                        }
                        catch (Exception)
                        {
                        }

                        //To make sure that WordBook tabs are not sown
                        moSpreadsheet.ActiveWorkbookWindowInfo.DisplayWorkbookTabs = false;
                        // Headings and gridlines are hidden for the preview.
                        moSpreadsheet.ActiveWorksheetWindowInfo.DisplayHeadings = false;
                        moSpreadsheet.ActiveWorksheetWindowInfo.DisplayGridlines = false;
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.Print(ex.Message);
                }
            }
            finally
            {
                // Released in finally, whatever happened while loading.
                moSpreadsheet.ReleaseLock();
            }
        }

        //This function will Load Loader Image
        public void ShowLoaderImage()
        {
            // Puts the loader image in picTable, which the constructor set to centre its image,
            // and hides the spreadsheet. On failure the picture is left empty.
            try
            {
                pnlMain.BringToFront();
                moSpreadsheet.Visible = false;
                picTable.Image = global::GaltaRio.UC.DI_UCTablePreviewControl.Resources1.loader;
                picTable.Refresh();
            }
            catch (Exception)
            {
                picTable.Image = null;
            }
            picTable.Refresh();
        }

        //This function will clear published information
        public void Clear()
        {
            // Resets to the default picture. IsPreviewGenerated goes false, so full view then
            // fires only when a presentation path was given.
            lblTitle.Text = string.Empty;
            toolStripButtonSaveAs.Visible = false;
            pnlDefault.Visible = true;
            DefaultImageLocation();
            // Keeps the toolstrip above the default panel.
            tsTablePreview.BringToFront();
            picTable.Image = null;
            moSpreadsheet.Visible = false;
            IsPreviewGenerated = false;
        }

        //Apply language settings
        public void ApplyLanguageSettings()
        {
            // Both pivot buttons get the same tooltip text. Any failure leaves the designer
            // tooltips as they were.
            try
            {
                toolStripButtonFullView.ToolTipText = DILanguage.GetLanguageString("CLICK_TO_ENLARGE");
                toolStripButtonPivoting.ToolTipText = DILanguage.GetLanguageString("PIVOTING");
                toolStripButtonPivotingAntiClockwise.ToolTipText = DILanguage.GetLanguageString("PIVOTING");
                toolStripButtonSaveAs.ToolTipText = DILanguage.GetLanguageString("SAVEAS");

                toolTip1.SetToolTip(picTableDefault,DILanguage.GetLanguageString("TABLE"));               
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// For creating rounded corners
        /// </summary>
        private static IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect,
           int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
        {
            // Made with System.Drawing: Gdi32 is not there under Mono, and a region's handle goes back
            // through Region.FromHrgn on both (under Mono the handle is a copy of the region). The caller
            // deletes the handle with RoundRegion.ReleaseHrgn; each call disposes the previous call's region.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The four arcs run clockwise from the top-left corner. With width 365 and a 30-wide
            // ellipse, the top-right arc box starts at x 335; CloseFigure joins the last arc back
            // to the first.
            path.AddArc(nLeftRect, nTopRect, nWidthEllipse, nHeightEllipse, 180, 90);
            path.AddArc(nRightRect - nWidthEllipse, nTopRect, nWidthEllipse, nHeightEllipse, 270, 90);
            path.AddArc(nRightRect - nWidthEllipse, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 0, 90);
            path.AddArc(nLeftRect, nBottomRect - nHeightEllipse, nWidthEllipse, nHeightEllipse, 90, 90);
            path.CloseFigure();
            // The 1 x 1 bitmap only supplies a Graphics for GetHrgn.
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Disposes the region left by this thread's previous call.
                if (RoundRegion != null)
                {
                    RoundRegion.Dispose();
                }
                // The region is kept in RoundRegion so the caller can delete the handle through it
                // with ReleaseHrgn.
                return (RoundRegion = new Region(path)).GetHrgn(graphics);
            }
        }

        /// <summary>
        /// Per-thread, so each thread keeps its own last region.
        /// </summary>
        [ThreadStatic]
        private static Region RoundRegion;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; it holds the timer and the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TablePreviewControl));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlDefault = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.picTableDefault = new System.Windows.Forms.PictureBox();
            this.moSpreadsheet = new SpreadsheetGear.Windows.Forms.WorkbookView();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picTable = new System.Windows.Forms.PictureBox();
            this.tsTablePreview = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFullView = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPivotingAntiClockwise = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPivoting = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveAs = new System.Windows.Forms.ToolStripButton();
            this.timerToolbar = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTableDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTable)).BeginInit();
            this.tsTablePreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.LightGray;
            this.pnlMain.Controls.Add(this.moSpreadsheet);
            this.pnlMain.Controls.Add(this.lblTitle);
            this.pnlMain.Controls.Add(this.picTable);
            this.pnlMain.Location = new System.Drawing.Point(26, 1);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(365, 290);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.MouseLeave += new System.EventHandler(this.TablePreviewControl_MouseLeave);
            this.pnlMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePreviewControl_MouseMove);
            // 
            // pnlDefault
            // 
            this.pnlDefault.BackColor = System.Drawing.Color.White;
            this.pnlDefault.Controls.Add(this.picTableDefault);
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDefault.Location = new System.Drawing.Point(0, 0);
            this.pnlDefault.Name = "pnlDefault";
            this.pnlDefault.Size = new System.Drawing.Size(365, 290);
            this.pnlDefault.TabIndex = 9;
            this.pnlDefault.Visible = true;
            // 
            // picTableDefault
            // 
            this.picTableDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTableDefault.Image = global::GaltaRio.UC.DI_UCTablePreviewControl.Resources1.diTable_normal;
            this.picTableDefault.Location = new System.Drawing.Point(135, 114);
            this.picTableDefault.Name = "picTableDefault";
            this.picTableDefault.Size = new System.Drawing.Size(73, 71);
            this.picTableDefault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTableDefault.TabIndex = 0;
            this.picTableDefault.TabStop = false;
            this.picTableDefault.MouseLeave += new System.EventHandler(this.picTableDefault_MouseLeave);
            this.picTableDefault.Click += new System.EventHandler(this.picTableDefault_Click);
            this.picTableDefault.MouseEnter += new System.EventHandler(this.picTableDefault_MouseEnter);
            // 
            // moSpreadsheet
            // 
            this.moSpreadsheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.moSpreadsheet.Location = new System.Drawing.Point(0, 22);
            this.moSpreadsheet.Name = "moSpreadsheet";
            this.moSpreadsheet.Size = new System.Drawing.Size(360, 263);
            this.moSpreadsheet.TabIndex = 8;
            this.moSpreadsheet.WorkbookSetState = resources.GetString("moSpreadsheet.WorkbookSetState");
            this.moSpreadsheet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moSpreadsheet_MouseMove);
            this.moSpreadsheet.MouseLeave += new System.EventHandler(this.moSpreadsheet_MouseLeave);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTitle.Location = new System.Drawing.Point(16, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(16, 13);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "...";
            this.toolTip1.SetToolTip(this.lblTitle, "Table");
            this.lblTitle.MouseLeave += new System.EventHandler(this.TablePreviewControl_MouseLeave);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePreviewControl_MouseMove);
            // 
            // picTable
            // 
            this.picTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.picTable.BackColor = System.Drawing.Color.White;
            this.picTable.Location = new System.Drawing.Point(1, 22);
            this.picTable.Name = "picTable";
            this.picTable.Size = new System.Drawing.Size(363, 263);
            this.picTable.TabIndex = 0;
            this.picTable.TabStop = false;
            this.picTable.MouseLeave += new System.EventHandler(this.TablePreviewControl_MouseLeave);
            this.picTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePreviewControl_MouseMove);
            // 
            // tsTablePreview
            // 
            this.tsTablePreview.BackColor = System.Drawing.Color.Transparent;
            this.tsTablePreview.Dock = System.Windows.Forms.DockStyle.None;
            this.tsTablePreview.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTablePreview.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTablePreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFullView,
            this.toolStripButtonPivotingAntiClockwise,
            this.toolStripButtonPivoting,
            this.toolStripButtonSaveAs});
            this.tsTablePreview.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsTablePreview.Location = new System.Drawing.Point(0, 2);
            this.tsTablePreview.Name = "tsTablePreview";
            this.tsTablePreview.Size = new System.Drawing.Size(24, 94);
            this.tsTablePreview.TabIndex = 5;
            this.tsTablePreview.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTablePreview_ItemClicked);
            this.tsTablePreview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePreviewControl_MouseMove);
            this.tsTablePreview.MouseLeave += new System.EventHandler(this.TablePreviewControl_MouseLeave);
            // 
            // toolStripButtonFullView
            // 
            this.toolStripButtonFullView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFullView.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFullView.Image")));
            this.toolStripButtonFullView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonFullView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFullView.Name = "toolStripButtonFullView";
            this.toolStripButtonFullView.Size = new System.Drawing.Size(22, 20);
            this.toolStripButtonFullView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePreviewControl_MouseMove);
            this.toolStripButtonFullView.MouseLeave += new System.EventHandler(this.TablePreviewControl_MouseLeave);
            // 
            // toolStripButtonPivotingAntiClockwise
            // 
            this.toolStripButtonPivotingAntiClockwise.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPivotingAntiClockwise.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPivotingAntiClockwise.Image")));
            this.toolStripButtonPivotingAntiClockwise.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPivotingAntiClockwise.Name = "toolStripButtonPivotingAntiClockwise";
            this.toolStripButtonPivotingAntiClockwise.Size = new System.Drawing.Size(22, 20);
            this.toolStripButtonPivotingAntiClockwise.Click += new System.EventHandler(this.toolStripButtonPivotingAntiClockwise_Click);
            // 
            // toolStripButtonPivoting
            // 
            this.toolStripButtonPivoting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPivoting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPivoting.Image")));
            this.toolStripButtonPivoting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButtonPivoting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPivoting.Name = "toolStripButtonPivoting";
            this.toolStripButtonPivoting.Size = new System.Drawing.Size(22, 20);
            this.toolStripButtonPivoting.Click += new System.EventHandler(this.toolStripButtonAdvanceView_Click);
            // 
            // toolStripButtonSaveAs
            // 
            this.toolStripButtonSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveAs.Image")));
            this.toolStripButtonSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSaveAs.Name = "toolStripButtonSaveAs";
            this.toolStripButtonSaveAs.Size = new System.Drawing.Size(22, 20);
            this.toolStripButtonSaveAs.Text = "toolStripButton1";
            this.toolStripButtonSaveAs.Click += new System.EventHandler(this.toolStripButtonSaveAs_Click);
            // 
            // timerToolbar
            // 
            this.timerToolbar.Enabled = true;
            this.timerToolbar.Interval = 200;
            this.timerToolbar.Tick += new System.EventHandler(this.timerToolbar_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // TablePreviewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDefault);
            this.Controls.Add(this.tsTablePreview);
            this.Controls.Add(this.pnlMain);
            this.Name = "TablePreviewControl";
            this.Size = new System.Drawing.Size(396, 297);
            this.Load += new System.EventHandler(this.TablePreviewControl_Load);
            this.MouseLeave += new System.EventHandler(this.TablePreviewControl_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TablePreviewControl_MouseMove);
            this.Resize += new System.EventHandler(this.TablePreviewControl_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlDefault.ResumeLayout(false);
            this.pnlDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTableDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTable)).EndInit();
            this.tsTablePreview.ResumeLayout(false);
            this.tsTablePreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Shows the loader image from ShowLoaderImage.
        /// </summary>
        private System.Windows.Forms.PictureBox picTable;
        private System.Windows.Forms.ToolStrip tsTablePreview;
        private System.Windows.Forms.ToolStripButton toolStripButtonFullView;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Ticks every 200 ms on the UI thread, driving toolbar visibility and workbook loading.
        /// </summary>
        private System.Windows.Forms.Timer timerToolbar;
        /// <summary>
        /// The workbook view that displays the generated table; its initial state comes from the
        /// resources.
        /// </summary>
        private SpreadsheetGear.Windows.Forms.WorkbookView moSpreadsheet;
        private System.Windows.Forms.ToolStripButton toolStripButtonPivoting;
        private System.Windows.Forms.ToolStripButton toolStripButtonPivotingAntiClockwise;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSaveAs;
        /// <summary>
        /// Docked to fill the control; shown with the centred table picture whenever no table is
        /// displayed.
        /// </summary>
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlDefault;
        private System.Windows.Forms.PictureBox picTableDefault;

    }

}
