/*
 * Lets the user pick files of one of several registered types. It shows a row of radio buttons
 * built from FileSelectionTypes, an MRU folder picker, an optional registry checkbox and a
 * two-list selection control. Callers set the configuration properties and then call
 * LoadFileSelectionControl. That call lays out the buttons, makes the first type current, and
 * pushes the settings into the MRU control and then the selection list. Radio clicks and MRU
 * folder changes feed the selection list a new extension filter and address. GetSelectedFiles
 * joins the MRU folder to each selected name, and the two Check methods validate or upgrade the
 * first selected Access database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibBAL.Utility.MRU;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.UC.DI_UCSelectionListControl;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCFileSaveAsDialogControl;
using GaltaRio.UC.DI_UCRTLControl;
using GaltaRio.UC.Common;
using System.IO;
using GaltaRio.UC.DI_UCMRUControl;

namespace GaltaRio.UC.DI_UCFileSelectionControl
{
    public class FileSelectionControl : UserControl
    {
        /// <summary>
        /// Delimiter inside the joined strings exchanged with the selection list and the MRU
        /// control, e.g. "a.mdb{[~]}b.mdb" splits into "a.mdb" and "b.mdb".
        /// </summary>
        public const string FileSeparator = "{[~]}";
        /// <summary>
        /// Enclose all the declarations for delegates in the class.
        /// </summary>
       

        
        public delegate void FileTypeChanged(MRUKey fileType);
        /// <summary>
        /// Raised from RadioButton1_Click with the newly chosen key, before the MRU control and the
        /// selection list are reconfigured for it.
        /// </summary>
        public event FileTypeChanged SelectionFileTypeChanged;


        /// <summary>
        /// These three events relay the selection list's own click and double-click events
        /// unchanged to the host.
        /// </summary>
        public delegate void DoubleClickAVLFile();
        public event DoubleClickAVLFile AvailableFileDoubleClicked;

        public delegate void DoubleClickSelectedFile();
        public event DoubleClickSelectedFile SelectedFileDoubleClicked;

        public delegate void ClickAVLFile(string selValue);
        public event ClickAVLFile AvailableFileClicked;

        private System.ComponentModel.IContainer components = null;

        private RTLPanel rtlPanel1;
        private RTLPanel pnlSelectionList;
        private RTLPanel pnlMRUControl;
        private MRUControl MruControl1;
        private RTLPanel pnlRadioButton;
        private DI_SelectionList DI5_SelectionList1;
        private RTLPanel rtlPnlRegistry;
        private CheckBox chkRegistry;

        private string _SetTextFormat;

        private string _PrefFilePath;
        private bool _UseExchangePrefFilePath;

        private string _XmlLanguageFilePath;

        private bool _AllowMultipleSelection;

        private Font _SelectionListFont;

        /// <summary>
        /// Each entry supplies a radio button and the extension or extensions for its type.
        /// LoadFileSelectionControl(true) lays the buttons out in the dictionary's enumeration
        /// order and makes the first entry the current type.
        /// </summary>
        private Dictionary<MRUKey, DIFileInfo> _FileSelectionTypes = new Dictionary<MRUKey, DIFileInfo>();
     
        /// <summary>
        /// Current file type, set by LoadFileSelectionControl(true) and by radio clicks.
        /// SetSelectionList and CheckNUpdateDatabaseSchema index _FileSelectionTypes with it, so it
        /// must name a registered key.
        /// </summary>
        private MRUKey SelectedMRUKey;

        private bool _ShowRegistryOption = false;


        #region Constructor Desstructor
        public FileSelectionControl()
        {
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The top-docked panels are docked in reverse order of addition. pnlRadioButton therefore
        /// sits at y=0, pnlMRUControl below it at y=35, and pnlSelectionList fills the rest. The
        /// registry strip stays hidden until ShowRegistryOption is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtlPanel1 = new RTLPanel();
            this.pnlSelectionList = new RTLPanel();
            this.DI5_SelectionList1 = new DI_SelectionList();
            this.rtlPnlRegistry = new RTLPanel();
            this.chkRegistry = new CheckBox();
            this.pnlMRUControl = new RTLPanel();
            this.MruControl1 = new MRUControl();
            this.pnlRadioButton = new RTLPanel();
            this.rtlPanel1.SuspendLayout();
            this.pnlSelectionList.SuspendLayout();
            this.rtlPnlRegistry.SuspendLayout();
            this.pnlMRUControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtlPanel1
            // 
            this.rtlPanel1.BackColor = Color.White;
            this.rtlPanel1.Controls.Add(this.pnlSelectionList);
            this.rtlPanel1.Controls.Add(this.pnlMRUControl);
            this.rtlPanel1.Controls.Add(this.pnlRadioButton);
            this.rtlPanel1.Dock = DockStyle.Fill;
            this.rtlPanel1.Location = new Point(0, 0);
            this.rtlPanel1.Name = "rtlPanel1";
            this.rtlPanel1.Size = new Size(837, 587);
            this.rtlPanel1.TabIndex = 0;
            // 
            // pnlSelectionList
            // 
            this.pnlSelectionList.Controls.Add(this.DI5_SelectionList1);
            this.pnlSelectionList.Controls.Add(this.rtlPnlRegistry);
            this.pnlSelectionList.Dock = DockStyle.Fill;
            this.pnlSelectionList.Location = new Point(0, 57);
            this.pnlSelectionList.Name = "pnlSelectionList";
            this.pnlSelectionList.Size = new Size(837, 530);
            this.pnlSelectionList.TabIndex = 2;
            // 
            // DI5_SelectionList1
            // 
            this.DI5_SelectionList1.diprop_FileFilter = "";
            this.DI5_SelectionList1.diprop_UpdateDatabase = false;
            this.DI5_SelectionList1.Dock = DockStyle.Fill;
            this.DI5_SelectionList1.Location = new Point(0, 28);
            this.DI5_SelectionList1.Name = "DI5_SelectionList1";
            this.DI5_SelectionList1.Size = new Size(837, 502);
            this.DI5_SelectionList1.TabIndex = 0;
            this.DI5_SelectionList1.DoubleClickSEL += new DoubleClickSelectedList(this.DI5_SelectionList1_DoubleClickSEL);
            this.DI5_SelectionList1.ClickAVL += new ClickAvailableList(this.DI5_SelectionList1_ClickAVL);
            this.DI5_SelectionList1.DoubleClickAVL += new DoubleClickAvailable(this.DI5_SelectionList1_DoubleClickAVL);
            // 
            // rtlPnlRegistry
            // 
            this.rtlPnlRegistry.Controls.Add(this.chkRegistry);
            this.rtlPnlRegistry.Dock = DockStyle.Top;
            this.rtlPnlRegistry.Location = new Point(0, 0);
            this.rtlPnlRegistry.Name = "rtlPnlRegistry";
            this.rtlPnlRegistry.Size = new Size(837, 28);
            this.rtlPnlRegistry.TabIndex = 1;
            this.rtlPnlRegistry.Visible = false;
            // 
            // chkRegistry
            // 
            this.chkRegistry.AutoSize = true;
            this.chkRegistry.Location = new Point(16, 7);
            this.chkRegistry.Name = "chkRegistry";
            this.chkRegistry.Size = new Size(105, 17);
            this.chkRegistry.TabIndex = 0;
            this.chkRegistry.Text = "GaltaRio Registry";
            this.chkRegistry.UseVisualStyleBackColor = true;
            this.chkRegistry.CheckedChanged += new EventHandler(this.chkRegistry_CheckedChanged);
            // 
            // pnlMRUControl
            // 
            this.pnlMRUControl.Controls.Add(this.MruControl1);
            this.pnlMRUControl.Dock = DockStyle.Top;
            this.pnlMRUControl.Location = new Point(0, 35);
            this.pnlMRUControl.Name = "pnlMRUControl";
            this.pnlMRUControl.Size = new Size(837, 22);
            this.pnlMRUControl.TabIndex = 1;
            // 
            // MruControl1
            // 
            this.MruControl1.AllowMultiSelect = false;
            this.MruControl1.Dock = DockStyle.Fill;
            this.MruControl1.Location = new Point(0, 0);
            this.MruControl1.MRUType = MRUKey.DB;
            this.MruControl1.Name = "MruControl1";
            this.MruControl1.Size = new Size(837, 22);
            this.MruControl1.TabIndex = 0;
            this.MruControl1.UseExchangePrefFile = false;
            this.MruControl1.AfterFileSelection += new MRUSelectedFileInfo(this.MruControl1_AfterFileSelection);
            this.MruControl1.FilePathChanged += new MRUDelegate(this.MruControl1_FilePathChanged);
            // 
            // pnlRadioButton
            // 
            this.pnlRadioButton.Dock = DockStyle.Top;
            this.pnlRadioButton.Location = new Point(0, 0);
            this.pnlRadioButton.Name = "pnlRadioButton";
            this.pnlRadioButton.Size = new Size(837, 35);
            this.pnlRadioButton.TabIndex = 0;
            // 
            // FileSelectionControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.rtlPanel1);
            this.Name = "FileSelectionControl";
            this.Size = new Size(837, 587);
            this.rtlPanel1.ResumeLayout(false);
            this.pnlSelectionList.ResumeLayout(false);
            this.rtlPnlRegistry.ResumeLayout(false);
            this.rtlPnlRegistry.PerformLayout();
            this.pnlMRUControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Assign the File Types i.e. DB, AVL, HTML etc, needed to be sure for Each 
        /// Radiobutton in this Control
        /// </summary>
        public void LoadFileSelectionControl()
        {
            // Full load, including laying out the radio buttons and making the first file type
            // current.
            LoadFileSelectionControl(true);
        }


        /// <summary>
        /// Load Radio Buttons in this Control
        /// </summary>
        /// <param name="resetRadioButton"></param>
        public void LoadFileSelectionControl(bool resetRadioButton)
        {
            int xPos = 16;
            int yPos = 8;
            // -1 means no entry has been seen yet, so only the first enumerated entry's type is
            // kept.
            int fistFileType = -1;

            // With false, the buttons and SelectedMRUKey are left as they are and only the MRU
            // control, list settings and captions are refreshed. CheckNUpdateDatabaseSchema relies
            // on this after changing the folder.
            if (resetRadioButton)
            {
                foreach (DIFileInfo fileInfo in _FileSelectionTypes.Values)
                {
                    if (fistFileType == -1)
                    {
                        fistFileType = Convert.ToInt32(fileInfo.FileType);
                    }

                    // Buttons flow left to right with a 3-pixel gap. For example, a first button
                    // at x=16 that is 60 wide puts the next one at 16+60+3=79.
                    fileInfo.RadioButton1.Location = new Point(xPos, yPos);
                    xPos = fileInfo.RadioButton1.Left + fileInfo.RadioButton1.Width + 3;
                    this.pnlRadioButton.Controls.Add(fileInfo.RadioButton1);
                    
                    // RadioButton1_Click reads the button's Tag as the MRUKey, so each button's
                    // Tag must hold its type.
                    fileInfo.RadioButton1.Click += new EventHandler(RadioButton1_Click);                    
                }

                if (_FileSelectionTypes.Count > 0)
                {
                    // The lookup uses the entry's FileType as the key, so each entry's FileType
                    // must equal its dictionary key.
                    FileSelectionTypes[(MRUKey)fistFileType].RadioButton1.Checked = true;
                    SelectedMRUKey = FileSelectionTypes[(MRUKey)fistFileType].FileType;                    
                }
            }
            
            if (DILanguage.IsRTL)
            {
                this.pnlRadioButton.Mirrored = true; //RTL
            }

            // The MRU control is configured before SetSelectionList, which reads its SelectedPath
            // as the list address. SetSelectionList indexes by SelectedMRUKey, so at least one
            // file type must be registered.
            SetMRUControl();
            SetSelectionList();
            SetLanguageForSelectionList();

            DI5_SelectionList1.SetCount();

            // With a single file type there is nothing to choose, so the radio row is collapsed to
            // zero height and hidden.
            if (_FileSelectionTypes.Count == 1)
            {
                this.pnlRadioButton.Height = 0;
                this.pnlRadioButton.Visible = false;
            }
        }

        /// <summary>
        /// Set the item which is existing in Selected Files
        /// </summary>
        /// <param name="fileNamesWPath">Filenmes with path which needed be selected</param>
        public void SetSelectedItems(List<string> fileNamesWPath)
        {
            try
            {
                // Names are added one by one through the diprop_SetSelectedItems setter. Any
                // exception is shown in a message box rather than thrown to the caller.
                ClearSelectedItems();

                DI5_SelectionList1.diprop_ClearSelectedItems = true;

                foreach (string fileNameWPath in fileNamesWPath)
                {
                    DI5_SelectionList1.diprop_SetSelectedItems = fileNameWPath;
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Clear the Items in Selection List
        /// </summary>
        public void ClearSelectedItems()
        {
            DI5_SelectionList1.diprop_ClearSelectedItems = true;
        }

        /// <summary>
        /// Show the Count of Available File and Selected files
        /// </summary>
        public void ShowCounts()
        {
            DI5_SelectionList1.SetCount();
        }


        /// <summary>
        /// Get Selected Files
        /// </summary>
        /// <returns>Slected FIles</returns>
        public List<string> GetSelectedFiles()
        {
            List<string> selectedResult = new List<string>();
            
            // A checked registry box only counts while its strip is visible. It then yields just
            // DICommon.RegistryFilePath and ignores the list.
            if (this.rtlPnlRegistry.Visible && this.chkRegistry.Checked)
            {
                selectedResult.Add(DICommon.RegistryFilePath);
            }
            else
            {
                // The list's joined names are split on FileSeparator and prefixed with the MRU
                // folder. For example, "C:\Data" with "a.mdb{[~]}b.mdb" gives "C:\Data\a.mdb" and
                // "C:\Data\b.mdb".
                string[] arrSelectedFiles = DICommon.SplitString(DI5_SelectionList1.diprop_GetSelectedItems, FileSeparator);
                foreach (string name in arrSelectedFiles)
                {
                    selectedResult.Add(this.MruControl1.SelectedPath + "\\" + name);
                }  
            }

            return selectedResult;
        }

        /// <summary>
        /// Check whether any file is selected, otherwise show a message
        /// </summary>
        /// <returns>true if at least one file is selected</returns>
        public bool ISFileSelected()
        {
            bool isSelected = true;

            // The information message shown when nothing is selected is chosen by the current file
            // type.
            if (GetSelectedFiles().Count == 0)
            {
                DIMessage message = CommonUtility.GetInvalidFileSelectionMessage(SelectedMRUKey);
                MessageBoxControl.ShowMsg(message, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                isSelected = false;
            }

            return isSelected;
        }
        #endregion

        #region Private Methods
        private void SetSelectionList()
        {
            // Pushes the current type's settings into the selection list. The list never writes to
            // a database from here.
            DI5_SelectionList1.diprop_UpdateDatabase = false;
            DI5_SelectionList1.diprop_MultiSelect = _AllowMultipleSelection;

            DI5_SelectionList1.diprop_Extension = _FileSelectionTypes[SelectedMRUKey].FileExtenstion;

            // An empty extension list leaves whatever extensions the selection list already holds,
            // and only the single extension is replaced.
            if (_FileSelectionTypes[SelectedMRUKey].FileExtenstions.Count > 0)
            {
                DI5_SelectionList1.diprop_Extensions = _FileSelectionTypes[SelectedMRUKey].FileExtenstions;
            }

            DI5_SelectionList1.diprop_Address = this.MruControl1.SelectedPath;
            DI5_SelectionList1.diprop_RTL = DILanguage.IsRTL;
        }
             
        /// <summary>
        /// Copies the stored configuration into the MRU control. It takes effect only when
        /// LoadFileSelectionControl runs or a radio button is clicked.
        /// </summary>
        private void SetMRUControl()
        {
            // The same path goes to the exchange or the DA preference property according to the
            // flag, and the flag itself is passed on below.
            if(_UseExchangePrefFilePath)
            {
                MruControl1.DXPrefFilePath = _PrefFilePath;
            }
            else
            {
                MruControl1.DAPrefFilePath = _PrefFilePath;
            }

            MruControl1.UseExchangePrefFile = _UseExchangePrefFilePath;
            MruControl1.MRUType = SelectedMRUKey;
            MruControl1.XmlLanguageFile = _XmlLanguageFilePath;
            MruControl1.RTL = DILanguage.IsRTL;
            MruControl1.AllowMultiSelect = _AllowMultipleSelection;
        }


        /// <summary>
        /// Handles the Click event of RadioButton Controls
        /// </summary>
        /// <param name="sender">X2007_RadioButton Control</param>
        /// <param name="e">e</param>
        private void RadioButton1_Click(object sender, EventArgs e)
        {
            // The host is notified first. Then the MRU control switches to the new type and the
            // list gets that type's filter and the MRU folder.
            SelectedMRUKey = (MRUKey)((RadioButton)sender).Tag;
            if (this.SelectionFileTypeChanged != null)
                this.SelectionFileTypeChanged(this.SelectedMRUKey);
            SetMRUControl();
            SetSelectionList();
        }
       

        /// <summary>
        /// Uses the type the MRU control reports rather than SelectedMRUKey to pick the filter,
        /// then points the available list at the new folder.
        /// </summary>
        private void MruControl1_FilePathChanged(string address, MRUKey mruType)
        {
            //Re-Assign the lists to Available list

            DI5_SelectionList1.diprop_Extension = _FileSelectionTypes[mruType].FileExtenstion;

            if (_FileSelectionTypes[mruType].FileExtenstions.Count > 0)
            {
                DI5_SelectionList1.diprop_Extensions = _FileSelectionTypes[mruType].FileExtenstions;
            }
            DI5_SelectionList1.diprop_Address = address;
        }
        

        /// <summary>
        /// Directly Assigns the File to Selected list.
        /// </summary>
        private void MruControl1_AfterFileSelection(string fileNameWPath, MRUKey mruType)
        {
            // In multi-select mode, each separator-delimited piece is added exactly as received.
            // In single mode only the file name is kept, e.g. "C:\Data\a.mdb" becomes "a.mdb",
            // matching the names GetSelectedFiles later joins to the folder.
            if (_AllowMultipleSelection)
            {
                string[] filesName = DICommon.SplitString(fileNameWPath, FileSeparator);
                string file;
                foreach(string s in filesName)
                {
                    file = s.ToString();
                    DI5_SelectionList1.diprop_SetSelectedItems = file;
                }
            }
            else
            {
                DI5_SelectionList1.diprop_SetSelectedItems = Path.GetFileName(fileNameWPath);
            }
        }

        private void DI5_SelectionList1_DoubleClickAVL()
        {
            //Notify the Db Selector that available list doubleclicked
            if(AvailableFileDoubleClicked != null)
                this.AvailableFileDoubleClicked();
        }

        private void DI5_SelectionList1_DoubleClickSEL()
        {
            //Notify the Db Selector that selected list doubleclicked
            if(this.SelectedFileDoubleClicked != null)
                this.SelectedFileDoubleClicked();
        }

        private void DI5_SelectionList1_ClickAVL(string selValue)
        {
            if(this.AvailableFileClicked != null)
                this.AvailableFileClicked(selValue);
        }

        /// <summary>
        /// Captions come from the language file opened through XmlLanguageFilePath. SetListsLayout
        /// runs after all of them so the layout reflects the new texts.
        /// </summary>
        private void SetLanguageForSelectionList()
        {
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.AVL, DILanguage.GetLanguageString("AVAILABLE"));
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.SEL, DILanguage.GetLanguageString("SELECTED"));
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.FILE, DILanguage.GetLanguageString("FILES"));
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.TREMALLSEL, DILanguage.GetLanguageString("REMOVEALL"));
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.TREMSEL, DILanguage.GetLanguageString("REMOVEHIGHLIGHTED"));
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.TSELALLAVL, DILanguage.GetLanguageString("SELECTALL"));
            DI5_SelectionList1.dimet_SetCaptions(DI_SelectionList.DI5_SelListCaptionFor.TSELAVL, DILanguage.GetLanguageString("SELECTHIGHLIGHTED"));

            DI5_SelectionList1.SetListsLayout();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the MRU Control
        /// </summary>
        public MRUControl MRUControl
        {
            get
            {
                return this.MruControl1;
            }
        }

        /// <summary>
        /// Gets the Selection List Control
        /// </summary>
        public DI_SelectionList SelectionListControl
        {
            get
            {
                return this.DI5_SelectionList1;
            }
        }

        /// <summary>
        /// Write-only. The value is forwarded to the selection list immediately.
        /// </summary>
        public string SetTextFormat
        {
            set
            {
                this._SetTextFormat = value;
                this.DI5_SelectionList1.diprop_SetTextFormat = value;
            }
        }

        /// <summary>
        /// Stored only; it reaches the MRU control through SetMRUControl.
        /// </summary>
        public string PrefFilePath
        {
            set
            {
                this._PrefFilePath = value;
            }
        }

        /// <summary>
        /// Chooses which MRU property receives PrefFilePath in SetMRUControl.
        /// </summary>
        public bool UseExchangePrefFilePath
        {
            set
            {
                this._UseExchangePrefFilePath = value;
            }
        }

        /// <summary>
        /// Opens the language file as soon as the path is set, so it must be assigned before
        /// loading for the captions to be translated. Any failure is rethrown as an
        /// ApplicationException whose message is the full text of the original exception.
        /// </summary>
        public string XmlLanguageFilePath
        {
            set
            {
                this._XmlLanguageFilePath = value;
                try
                {
                    DILanguage.Open(this._XmlLanguageFilePath);

                }
                catch (Exception exception)
                {
                    throw new ApplicationException(exception.ToString());
                }

            }
        }

        /// <summary>
        /// The getter replaces a null dictionary with an empty one. Members that use the field
        /// directly do not go through this check.
        /// </summary>
        public Dictionary<MRUKey, DIFileInfo> FileSelectionTypes
        {
            get
            {
                if (this._FileSelectionTypes == null)
                {
                    this._FileSelectionTypes = new Dictionary<MRUKey, DIFileInfo>();

                }
                return this._FileSelectionTypes;
            }
            set
            {
                this._FileSelectionTypes = value;
            }
        }

        /// <summary>
        /// Read when the control is loaded, on radio clicks and in MruControl1_AfterFileSelection,
        /// where it decides whether the incoming string is split.
        /// </summary>
        public bool AllowMultipleSelection
        {
            set
            {
                this._AllowMultipleSelection = value;
            }
        }

        /// <summary>
        /// Unlike most setters here, this takes effect at once: the control and the list get the
        /// font and the list is re-laid out.
        /// </summary>
        public Font SelectionListFont
        {
            set
            {
                this._SelectionListFont = value;
                this.Font = value;
                DI5_SelectionList1.diprop_Font = value;
                DI5_SelectionList1.SetListsLayout();
            }
        }

        /// <summary>
        /// If value is true then show Registry option
        /// </summary>
        public bool ShowRegistryOption
        {
            get
            {
                return _ShowRegistryOption;
            }
            // Only shows or hides the registry strip. GetSelectedFiles ignores the checkbox while
            // the strip is hidden.
            set
            {
                _ShowRegistryOption = value;
                rtlPnlRegistry.Visible = _ShowRegistryOption;
            }
        }

        /// <summary>
        /// Checking locks the type, folder and list and clears the selection, since the registry
        /// path replaces it. Unchecking re-enables them but does not restore the cleared names.
        /// </summary>
        private void chkRegistry_CheckedChanged(object sender, EventArgs e)
        {
            if(chkRegistry.Checked)
            {
                pnlMRUControl.Enabled = false;
                pnlRadioButton.Enabled = false;
                DI5_SelectionList1.Enabled = false;
                DI5_SelectionList1.diprop_ClearSelectedItems = true;
            }
            else
            {
                pnlMRUControl.Enabled = true;
                pnlRadioButton.Enabled = true;
                DI5_SelectionList1.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Check weather the Reference database exist in selected database or not
        /// if found then update the database
        /// </summary>
        /// <returns>true or false indicating update to DB Schema status</returns>
        public bool CheckNUpdateDatabaseSchema()
        {
            // Returns true unless something fails. A missing selection, declining the conversion,
            // cancelling the dialog, or a failed copy or upgrade returns false. A non-DB/MDB type
            // or a file that already passes the GaltaRio 6 check returns true untouched. Only the
            // first selected file is examined.
            bool IsDBUpdateSuccessful = true;
            string selectedDatabase = string.Empty;
            string strFilterDest = string.Empty;
            DIFileSaveAsDialogControl fileDlg;
            List<string> selectedFileNames = new List<string>();

            if (ISFileSelected())
            {
                selectedDatabase = GetSelectedFiles()[0];

                if (SelectedMRUKey == MRUKey.DB || SelectedMRUKey == MRUKey.MDB)
                {
                    if (!DICommon.ISGaltaRio6Database(selectedDatabase))
                    {
                        // Stays false unless the upgrade below reports success.
                        IsDBUpdateSuccessful = false;

                        if (MessageBoxControl.ShowMsg(DIMessage.CONVERT_TO_DI6, Msg_IconType.INFORMATION, Msg_ButtonType.OK_CANCEL) == Msg_Buttons.OK)
                        {
                            fileDlg = new DIFileSaveAsDialogControl();
                            // Suggests a prefixed copy next to the original name, e.g.
                            // "survey.mdb" becomes "DI6_survey.mdb".
                            fileDlg.DefaultFileName = "DI6_" + Path.GetFileName(selectedDatabase);
                            fileDlg.DefaultExt = _FileSelectionTypes[SelectedMRUKey].FileExtenstion;

                            strFilterDest = DICommon.GetFilterString(SelectedMRUKey);

                            if (fileDlg.ShowDialog(strFilterDest, SelectedMRUKey) == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    this.Cursor = Cursors.WaitCursor;

                                    // Paths are compared without regard to case. Choosing the
                                    // original file upgrades it in place. Any other target is
                                    // first deleted, because File.Copy without overwrite fails
                                    // when the target exists, and then receives a copy.
                                    if (fileDlg.FileNameWPath.ToUpper() != selectedDatabase.ToUpper())
                                    {
                                        if (File.Exists(fileDlg.FileNameWPath))
                                        {
                                            File.Delete(fileDlg.FileNameWPath);
                                        }

                                        File.Copy(selectedDatabase, fileDlg.FileNameWPath);
                                        selectedDatabase = fileDlg.FileNameWPath;
                                    }

                                    IsDBUpdateSuccessful = DICommon.UpdateDBSchemaToLatestDI6(selectedDatabase);

                                    selectedFileNames.Add(Path.GetFileName(selectedDatabase));
                                    // The copy's folder becomes the MRU folder, which the reload
                                    // below lists and GetSelectedFiles joins to the name.
                                    MruControl1.SetNewFolderPath(Path.GetDirectoryName(selectedDatabase));
                                    // Buttons and current type are kept; only the settings and
                                    // captions are reapplied.
                                    LoadFileSelectionControl(false);
                                    ShowCounts();
                                    // The selection is rebuilt from the file name only, because
                                    // the selection list holds names relative to the MRU folder
                                    // (now the copy's) and GetSelectedFiles adds the folder back.
                                    SetSelectedItems(selectedFileNames);
                                }
                                catch (Exception)
                                {
                                    // Any failure in the copy, upgrade or reload is reported with
                                    // the file-in-use message.
                                    IsDBUpdateSuccessful = false;
                                    this.Cursor = Cursors.Default;
                                    MessageBoxControl.ShowMsg(DIMessage.FILE_IN_USE, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                                }
                                finally
                                {
                                    // Runs on every path out of the try block so the wait cursor
                                    // never stays on.
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            else
                            {
                                IsDBUpdateSuccessful = false;
                            }
                        }
                    }
                }
            }
            else
            {
                IsDBUpdateSuccessful = false;
            }

            return IsDBUpdateSuccessful;
        }

        /// <summary>
        /// Check weather selected database is valid database or not
        /// </summary>
        public bool CheckSelectedDatabaseFormat()
        {
            // Returns false only when nothing is selected or a DB/MDB selection fails the format
            // check. Other file types count as valid.
            bool IsValidDatabase = true;
            string selectedDatabase = string.Empty;
            List<string> selectedFileNames = new List<string>();
            DIConnectionDetails selectedConnection;

            if (ISFileSelected())
            {
                selectedDatabase = GetSelectedFiles()[0];
                if (SelectedMRUKey == MRUKey.DB || SelectedMRUKey == MRUKey.MDB)
                {
                    // Only the database path is filled in. Server, user and password are left
                    // empty for an Access file.
                    selectedConnection = new DIConnectionDetails(DIServerType.MSACCESS, string.Empty, string.Empty, selectedDatabase, string.Empty, string.Empty);

                    if (!DICommon.ISVaildGaltaRioDatabase(selectedConnection))
                    {
                        IsValidDatabase = false;
                        MessageBoxControl.ShowMsg(DIMessage.INVALID_FILE_FORMAT, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
                    }
                }
            }
            else
            {
                IsValidDatabase = false;
            }

            return IsValidDatabase;
        }

    }
}
