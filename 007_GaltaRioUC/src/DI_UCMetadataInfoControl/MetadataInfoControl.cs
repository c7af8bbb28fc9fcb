/*
 * A Windows Forms user control that shows the metadata of an indicator, area or source as a page
 * in a web browser, or the metadata of an indicator classification in a rich text box. The host
 * sets the ids, connection, queries, output folder and file name, then calls DisplayMetaInfo,
 * which rebuilds the tab strip for MetadataType and calls ShowMetadata. ShowMetadata asks the
 * Metadata class for the selected tab's entity and shows OutputFileName.html from OutputFolder
 * when that extraction reports success. Changing tabs runs ShowMetadata again, and the OK button
 * only raises BtnOkClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using GaltaRio.Lib.DI_LibBAL.Controls.MetadataBAL;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.Connection;
using System.Xml.XPath;
using System.Xml.Xsl;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL;

namespace GaltaRio.UC.DI_UCMetadataInfoControl
{
    public class MetadataInfoControl : UserControl
    {

        #region public event implementation

        public delegate void BtnOkClickDelegate();

        /// <summary>
        /// Raised only from cmdOK_Click, with no arguments, and only when at least one handler is
        /// attached.
        /// </summary>
        public event BtnOkClickDelegate BtnOkClick;

        #endregion

        #region Private members

        #region Attributes

        
        /// <summary>
        /// Picks the branch DisplayMetaInfo takes and whether cmdPrint_Click looks at the rich text
        /// box or the browser.
        /// </summary>
        private ElementType _MetadataType;
        /// <summary>
        /// The -1 defaults here and below mean "not set": ShowMetadata only fetches when an id is
        /// greater than 0, so -1 or 0 leaves the tab empty with Print hidden.
        /// </summary>
        private int _IndicatorNId = -1;
        private int _ICNId;
        private int _AreaNId = -1;

        /// <summary>
        /// Copied into the static Metadata.LayerNId each time the Area tab is shown.
        /// </summary>
        private int _LayerNId = -1;
        private int _SourceNId = -1;

        private ICType _ICType;

        /// <summary>
        /// Has no default, so it must be set before DisplayMetaInfo; the classification branch
        /// always combines it into a path.
        /// </summary>
        private string _OutputFolder;
        /// <summary>
        /// With the default "md", the control reads md.html or md.rtf from the output folder.
        /// </summary>
        private string _OutputFileName = "md";
        private string _TempFolderPath = string.Empty;

        private DIQueries _DIQueries;
        private DIConnection _DIConnection;

        private string _FontName = "Arial";
        private double _FontSize = 8.0;

        private string _SummeryReportFileName = "DB_SummaryReport.xls";

        private bool _HideTabsAndButtons = false;

        /// <summary>
        /// True while the classification branch has grown pnlMiddle upward over the hidden tab
        /// strip; DisplayMetaInfo checks it so the shift is undone once and never applied twice.
        /// </summary>
        private bool _MiddleExpanded = false;

        #endregion

        #endregion

        #region Event implementation

        /// <summary>
        /// Fires whenever the selected tab changes, including when DisplayMetaInfo sets
        /// SelectedTab, so each tab's content is loaded only when that tab is selected.
        /// </summary>
        private void rtlTabInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowMetadata();
        }


        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (_MetadataType == ElementType.IndicatorClassifications)
            {
                if (rtbInfo.TextLength > 0)
                {

                }
            }
            else
            {

                // Prints the page currently in WBInfo, and only once a document has been loaded.
                if (WBInfo.Document != null)
                {
                    WBInfo.Print();

                }

            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // The null check keeps a click with no subscribers from throwing.
            if (BtnOkClick!=null)
            BtnOkClick();
        }

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public implementation

        #region Constructor

        /// <summary>
        /// Only builds the child controls; nothing is loaded until DisplayMetaInfo is called.
        /// </summary>
        public MetadataInfoControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Attributes

        public ElementType MetadataType
        {
            get { return _MetadataType; }
            set { _MetadataType = value; }
        }


        public int IndicatorNId
        {
            get { return _IndicatorNId; }
            set { _IndicatorNId = value; }
        }

        public int AreaNId
        {
            get { return _AreaNId; }
            set { _AreaNId = value; }
        }

        public int LayerNId
        {
            get { return _LayerNId; }
            set { _LayerNId = value; }
        }


        public int SourceNId
        {
            get { return _SourceNId; }
            set { _SourceNId = value; }
        }


        public int ICNId
        {
            get { return _ICNId; }
            set { _ICNId = value; }
        }


        public ICType ICType
        {
            get { return _ICType; }
            set { _ICType = value; }
        }

        public string OutputFolder
        {
            get { return _OutputFolder; }
            set { _OutputFolder = value; }
        }

        public string OutputFileName
        {
            get { return _OutputFileName; }
            set { _OutputFileName = value; }
        }

        public DIQueries DIQueries
        {
            get { return _DIQueries; }
            set { _DIQueries = value; }
        }

        public DIConnection DIConnection
        {
            get { return _DIConnection; }
            set { _DIConnection = value; }
        }

        public string TempFolderPath
        {
            get { return _TempFolderPath; }
            set { _TempFolderPath = value; }
        }

        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }

        public double FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }

        public string SummeryReportFileName
        {
            get { return _SummeryReportFileName; }
            set { _SummeryReportFileName = value; }
        }

        /// <summary>
        /// True removes the tab strip and the top and bottom panels, leaving pnlMiddle to fill the
        /// control; false puts all four back.
        /// </summary>
        public bool HideTabsAndButtons
        {
            get { return _HideTabsAndButtons; }
            set
            {
                _HideTabsAndButtons = value;

                if (value == true)
                {
                    this.Controls.Remove(pnlTop);
                    this.Controls.Remove(pnlBottom);
                    this.Controls.Remove(pnlMiddle);
                    this.Controls.Remove(tcInformation);
                    this.Controls.Add(pnlMiddle);
                    pnlMiddle.BringToFront();
                    pnlMiddle.Dock = DockStyle.Fill;

                }
                else
                {
                    // Re-added in the same order as InitializeComponent because docking is
                    // resolved from the last-added control backwards, which puts tcInformation at
                    // the top edge, pnlTop under it and pnlBottom at the bottom.
                    this.Controls.Remove(pnlMiddle);
                    this.Controls.Add(pnlBottom);
                    this.Controls.Add(pnlMiddle);
                    this.Controls.Add(pnlTop);
                    this.Controls.Add(tcInformation);

                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets both viewers and the tab strip, then shows the entity chosen by MetadataType;
        /// call it again after changing any id or the type.
        /// </summary>
        public void DisplayMetaInfo()
        {
            rtbInfo.Visible = false;
            WBInfo.Visible = true;
            if (_MiddleExpanded)
            {
                // Reverses the classification layout: with the designer sizes, top 73 and height
                // 333 go back to 94 and 312 for a 21-pixel tab strip.
                pnlMiddle.Top = pnlMiddle.Top + tcInformation.Height;
                pnlMiddle.Height = pnlMiddle.Height - tcInformation.Height;
                _MiddleExpanded = false;
            }
            tcInformation.Visible = true ;
            // All three tabs are removed first so only the tabs for the current type remain; the
            // Contains checks below then add back just those.
            tcInformation.TabPages.Remove(tabIndicator);
            tcInformation.TabPages.Remove(tabSource);
            tcInformation.TabPages.Remove(tabArea);
            lblAreaPath.Text = "";
            picMap.Visible = false;
            cmdPrint.Visible = false;
         
            // A type not listed here leaves the tab strip empty and shows nothing, though language
            // settings are still applied.
            switch (_MetadataType)
            {
                case ElementType.Indicator:
                    {
                        if (!tcInformation.Contains(tabIndicator))
                        {
                            tcInformation.TabPages.Add(tabIndicator);
                        }
                        
                        tcInformation.SelectedTab = tabIndicator;
                      
                        ShowMetadata();

                        break;
                    }

                case ElementType.Area:
                    {
                        if (!tcInformation.Contains(tabArea))
                        {
                            tcInformation.TabPages.Add(tabArea);
                        }
                        tcInformation.SelectedTab = tabArea;
                        ShowMetadata();

                        break;
                    }

                case ElementType.Source:
                    {
                        if (!tcInformation.Contains(tabSource))
                        {
                            tcInformation.TabPages.Add(tabSource);
                        }
                        tcInformation.SelectedTab = tabSource;
                        ShowMetadata();

                        break;
                    }

                case ElementType.IndicatorClassifications:
                    {
                        // The RTF is read from the same folder and base name that
                        // ExtractRtfMetadata is given.
                        string sRTFFile = Path.Combine(_OutputFolder, _OutputFileName + ".rtf");
                        // The tab strip is hidden and pnlMiddle is moved up by its height to use
                        // the freed space; _MiddleExpanded records this for the next call.
                        tcInformation.Visible = false;
                        pnlMiddle.Top = pnlMiddle.Top-tcInformation.Height;
                        pnlMiddle.Height = pnlMiddle.Height + tcInformation.Height;
                        _MiddleExpanded = true;
                        picMap.Visible = false;
                        WBInfo.Visible = false;
                        rtbInfo.Visible = true;
                        // The returned string becomes the summary text, while the detailed view
                        // comes from the RTF file loaded below.
                        txtInformation.Text = Metadata.ExtractRtfMetadata(_ICType, _ICNId, _DIConnection, _DIQueries, _OutputFolder, _OutputFileName);

                        if (File.Exists(sRTFFile))
                        {
                            try
                            {
                                rtbInfo.LoadFile(sRTFFile);

                            }
                            catch (Exception ex)
                            {
                                // A load failure is only written to the console and display
                                // continues.
                                Console.Write(ex.Message);
                            }
                        }

                        if (!string.IsNullOrEmpty(txtInformation.Text))
                        {
                            SetScrollBarForlblInformation();
                        }

                        break;
                    }

                // All three tabs are shown with Indicator selected; the Area and Source content
                // loads only when the user switches to those tabs.
                case ElementType.All:
                    {
                        if (!tcInformation.Contains(tabIndicator))
                        {
                            tcInformation.TabPages.Add(tabIndicator);
                        }
                        if (!tcInformation.Contains(tabArea))
                        {
                            tcInformation.TabPages.Add(tabArea);
                        }
                        if (!tcInformation.Contains(tabSource))
                        {
                            tcInformation.TabPages.Add(tabSource);
                        }
                        tcInformation.SelectedTab = tabIndicator;
                        ShowMetadata();
                        break;
                    }
            }
            // Run after the tabs are rebuilt so that re-added tabs get translated captions.
            ApplyLanguageSetting();
        }

        /// <summary>
        /// Sets captions and tooltips from DILanguage and mirrors the layout for right-to-left
        /// languages; nothing here switches back to left-to-right.
        /// </summary>
        public void ApplyLanguageSetting()
        {
            this.tabIndicator.Text = DILanguage.GetLanguageString("INDICATOR"); //"Indicator";
            this.tabArea.Text = DILanguage.GetLanguageString("AREA"); //"Area";
            this.tabSource.Text = DILanguage.GetLanguageString("SOURCECOMMON"); //"Source";

            ToolTip toolTip = new ToolTip();
            toolTip.RemoveAll();
            toolTip.SetToolTip(cmdPrint, DILanguage.GetLanguageString("PRINT"));
            toolTip.SetToolTip(cmdOK, DILanguage.GetLanguageString("OK"));

            if (DILanguage.IsRTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                tcInformation.Mirrored = true;
                pnlTop.Mirrored = true;
                pnlMiddle.Mirrored = true;
                pnlBottom.Mirrored = true;
                rtbInfo.RightToLeft = RightToLeft.Yes;
                lblAreaPath.RightToLeft = RightToLeft.Yes;
                txtInformation.RightToLeft = RightToLeft.Yes;
            }
        }
        #endregion

        #region Private implementation

        #region Methods
        /// <summary>
        /// Loads content for whichever tab is selected: it resets the view, calls the Metadata
        /// extractor for that entity, then shows the HTML page and summary text, or hides Print
        /// when nothing came back.
        /// </summary>
        private void ShowMetadata()
        {

            string stext = string.Empty;
            bool isAvailable = false;

            // Cleared before branching so a tab with no data doesn't keep the previous tab's map
            // or area path.
            WBInfo.Navigate("");
            lblAreaPath.Text = "";
            picMap.Visible = false;
            if (tcInformation.SelectedTab == tabIndicator)
            {
                lblAreaPath.Visible = false;

                // For ids of 0 or less isAvailable stays false and stext stays empty, so Print is
                // hidden and the summary text is cleared.
                if (_IndicatorNId > 0)
                {
                    isAvailable = Metadata.ExtractXmlMetadata(MetadataElementType.Indicator, IndicatorNId, _DIConnection, _DIQueries, _OutputFolder, _OutputFileName, out stext);
                }
            }
            else if (tcInformation.SelectedTab == tabArea)
            {
                lblAreaPath.Visible = true;

                if (_AreaNId > 0)
                {
                    // The area chain and the map appear only on this tab; the map image is
                    // requested at picMap's current height and width.
                    lblAreaPath.Text = Metadata.GetAreaChain(_AreaNId, _DIConnection, _DIQueries);
                    Metadata.LayerNId = _LayerNId;

                    picMap.Image = Metadata.GetAreaMapImage(_DIConnection, _DIQueries, _AreaNId, _OutputFolder, picMap.Height, picMap.Width);

                    picMap.Visible = true;

                    isAvailable = Metadata.ExtractXmlMetadata(MetadataElementType.Area, _AreaNId, _DIConnection, _DIQueries, _OutputFolder, _OutputFileName, out stext);

                    WBInfo.BringToFront();
                    WBInfo.Visible = true;
                }
            }
            else if (tcInformation.SelectedTab == tabSource)
            {
                lblAreaPath.Visible = false;

                if (_SourceNId > 0)
                {
                    isAvailable = Metadata.ExtractXmlMetadata(MetadataElementType.Source, _SourceNId, _DIConnection, _DIQueries, _OutputFolder, _OutputFileName, out stext);

                }

            }


            // The HTML page is read from the output folder under OutputFileName, and Print is
            // offered only when the extraction reports success.
            if (isAvailable)
            {
                WBInfo.Navigate(Path.Combine(_OutputFolder, _OutputFileName + ".html"));
                cmdPrint.Visible = true;
            }
            else
            {
                cmdPrint.Visible = false ;
            }

            // Set even when empty, so an unavailable entity clears the previous summary.
            txtInformation.Text = stext;
            if (!string.IsNullOrEmpty(txtInformation.Text))
            {
                SetScrollBarForlblInformation();
            }
        }

        /// <summary>
        /// Estimates whether the summary overflows: lines that fit is box height divided by one
        /// line's height, rounded; lines needed is the text's one-line width divided by box width.
        /// For example, 41/14 rounds to 3 lines, and 1200/407 ≈ 2.95 is not more than 3, so no
        /// scrollbar.
        /// </summary>
        private void SetScrollBarForlblInformation()
        {
            float LabHeight = txtInformation.Height;
            float LabWidth = txtInformation.Width;
            const string TestStr = "test";

            // A 1x1 bitmap is used only to get a Graphics object for measuring text.
            Bitmap objBitmap = new Bitmap(1, 1);
            Graphics objGraphics = Graphics.FromImage(objBitmap);

            SizeF InitSize = objGraphics.MeasureString(TestStr, txtInformation.Font);
            int LinesInLabel = Convert.ToInt32(LabHeight / InitSize.Height);
            SizeF Size = objGraphics.MeasureString(txtInformation.Text, txtInformation.Font);
            float TotalLines = Size.Width / LabWidth;

            if (TotalLines > LinesInLabel)
                this.txtInformation.ScrollBars = ScrollBars.Vertical;
            else
                this.txtInformation.ScrollBars = ScrollBars.None;
        }
        #endregion

   
        #endregion
        /// <summary>
        /// base.Dispose also disposes the child controls built in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Builds the layout: the tab strip docked at the top, pnlTop with the summary text, area
        /// path and map, pnlMiddle holding the browser and rich text box, and pnlBottom with Print
        /// and OK.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBottom = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            cmdOK = new System.Windows.Forms.Button();
            cmdPrint = new System.Windows.Forms.Button();
            pnlMiddle = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            WBInfo = new System.Windows.Forms.WebBrowser();
            rtbInfo = new System.Windows.Forms.RichTextBox();
            pnlTop = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            txtInformation = new System.Windows.Forms.TextBox();
            tcLeftDummy = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            lblAreaPath = new System.Windows.Forms.Label();
            picMap = new System.Windows.Forms.PictureBox();
            tcInformation = new GaltaRio.UC.DI_UCRTLControl.RTLTabControl();
            tabIndicator = new System.Windows.Forms.TabPage();
            tabArea = new System.Windows.Forms.TabPage();
            tabSource = new System.Windows.Forms.TabPage();
            pnlBottom.SuspendLayout();
            pnlMiddle.SuspendLayout();
            pnlTop.SuspendLayout();
            this.tcLeftDummy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picMap)).BeginInit();
            tcInformation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(cmdOK);
            pnlBottom.Controls.Add(cmdPrint);
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 410);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new System.Drawing.Size(515, 24);
            pnlBottom.TabIndex = 14;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cmdOK.Location = new System.Drawing.Point(442, 1);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(73, 21);
            cmdOK.TabIndex = 13;
            cmdOK.Text = "OK";
            cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdPrint
            // 
            cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            cmdPrint.Location = new System.Drawing.Point(1, 1);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new System.Drawing.Size(73, 21);
            cmdPrint.TabIndex = 12;
            cmdPrint.Text = "Print";
            cmdPrint.Visible = false;
            cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // pnlMiddle
            // 
            pnlMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            pnlMiddle.BackColor = System.Drawing.Color.White;
            pnlMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlMiddle.Controls.Add(WBInfo);
            pnlMiddle.Controls.Add(rtbInfo);
            pnlMiddle.Location = new System.Drawing.Point(0, 94);
            pnlMiddle.Name = "pnlMiddle";
            pnlMiddle.Size = new System.Drawing.Size(515, 312);
            pnlMiddle.TabIndex = 0;
            // 
            // WBInfo
            // 
            WBInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            WBInfo.Location = new System.Drawing.Point(0, 0);
            WBInfo.MinimumSize = new System.Drawing.Size(20, 20);
            WBInfo.Name = "WBInfo";
            WBInfo.Size = new System.Drawing.Size(511, 308);
            WBInfo.TabIndex = 18;
            // 
            // rtbInfo
            // 
            rtbInfo.BackColor = System.Drawing.Color.White;
            rtbInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            rtbInfo.Location = new System.Drawing.Point(0, 0);
            rtbInfo.Name = "rtbInfo";
            rtbInfo.ReadOnly = true;
            rtbInfo.Size = new System.Drawing.Size(511, 308);
            rtbInfo.TabIndex = 17;
            rtbInfo.Text = "";
            rtbInfo.Visible = false;
            // 
            // pnlTop
            // 
            pnlTop.BackColor = System.Drawing.Color.White;
            pnlTop.Controls.Add(txtInformation);
            pnlTop.Controls.Add(tcLeftDummy);
            pnlTop.Controls.Add(lblAreaPath);
            pnlTop.Controls.Add(picMap);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 21);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(515, 75);
            pnlTop.TabIndex = 1;
            // 
            // txtInformation
            // 
            txtInformation.BackColor = System.Drawing.Color.White;
            txtInformation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtInformation.Location = new System.Drawing.Point(10, 6);
            txtInformation.Multiline = true;
            txtInformation.Name = "txtInformation";
            txtInformation.ReadOnly = true;
            txtInformation.Size = new System.Drawing.Size(407, 41);
            txtInformation.TabIndex = 8;
            // 
            // tcLeftDummy
            // 
            this.tcLeftDummy.Controls.Add(this.tabPage1);
            this.tcLeftDummy.Controls.Add(this.tabPage2);
            this.tcLeftDummy.Location = new System.Drawing.Point(0, -21);
            this.tcLeftDummy.Name = "tcLeftDummy";
            this.tcLeftDummy.SelectedIndex = 0;
            this.tcLeftDummy.Size = new System.Drawing.Size(2, 85);
            this.tcLeftDummy.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
                this.tabPage1.Size = new System.Drawing.Size(0, 59);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
                this.tabPage2.Size = new System.Drawing.Size(0, 59);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblAreaPath
            // 
            lblAreaPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lblAreaPath.BackColor = System.Drawing.Color.Transparent;
            lblAreaPath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAreaPath.Location = new System.Drawing.Point(9, 48);
            lblAreaPath.Name = "lblAreaPath";
            lblAreaPath.Size = new System.Drawing.Size(381, 21);
            lblAreaPath.TabIndex = 5;
            // 
            // picMap
            // 
            picMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            picMap.Location = new System.Drawing.Point(423, 3);
            picMap.Name = "picMap";
            picMap.Size = new System.Drawing.Size(88, 56);
            picMap.TabIndex = 4;
            picMap.TabStop = false;
            // 
            // tcInformation
            // 
            tcInformation.Controls.Add(tabIndicator);
            tcInformation.Controls.Add(tabArea);
            tcInformation.Controls.Add(tabSource);
            tcInformation.Dock = System.Windows.Forms.DockStyle.Top;
            tcInformation.Location = new System.Drawing.Point(0, 0);
            tcInformation.Name = "tcInformation";
            tcInformation.SelectedIndex = 0;
            tcInformation.Size = new System.Drawing.Size(515, 21);
            tcInformation.TabIndex = 0;
            tcInformation.SelectedIndexChanged += new System.EventHandler(this.rtlTabInformation_SelectedIndexChanged);
            // 
            // tabIndicator
            // 
            tabIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabIndicator.Location = new System.Drawing.Point(4, 22);
            tabIndicator.Name = "tabIndicator";
            tabIndicator.Padding = new System.Windows.Forms.Padding(3);
            tabIndicator.Size = new System.Drawing.Size(507, 0);
            tabIndicator.TabIndex = 0;
            tabIndicator.Text = "Indicator";
            tabIndicator.UseVisualStyleBackColor = true;
            // 
            // tabArea
            // 
            tabArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabArea.Location = new System.Drawing.Point(4, 22);
            tabArea.Name = "tabArea";
            tabArea.Size = new System.Drawing.Size(507, 0);
            tabArea.TabIndex = 1;
            tabArea.Text = "Area";
            tabArea.UseVisualStyleBackColor = true;
            // 
            // tabSource
            // 
            tabSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tabSource.Location = new System.Drawing.Point(4, 22);
            tabSource.Name = "tabSource";
            tabSource.Size = new System.Drawing.Size(507, 0);
            tabSource.TabIndex = 2;
            tabSource.Text = "Source";
            tabSource.UseVisualStyleBackColor = true;
            // 
            // MetadataInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(pnlBottom);
            this.Controls.Add(pnlMiddle);
            this.Controls.Add(pnlTop);
            this.Controls.Add(tcInformation);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Name = "MetadataInfoControl";
            this.Size = new System.Drawing.Size(515, 434);
            pnlBottom.ResumeLayout(false);
            pnlMiddle.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            this.tcLeftDummy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picMap)).EndInit();
            tcInformation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GaltaRio.UC.DI_UCRTLControl.RTLTabControl tcInformation;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlTop;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlMiddle;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlBottom;
        private System.Windows.Forms.TabPage tabIndicator;
        private System.Windows.Forms.TabPage tabArea;
        private System.Windows.Forms.TabPage tabSource;
        private System.Windows.Forms.Label lblAreaPath;
        private System.Windows.Forms.PictureBox picMap;
        /// <summary>
        /// rtbInfo and WBInfo both fill pnlMiddle; DisplayMetaInfo switches their Visible flags to
        /// choose which one shows.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbInfo;
        private System.Windows.Forms.WebBrowser WBInfo;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.TabControl tcLeftDummy;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Read-only multiline summary whose vertical scrollbar is switched on or off by
        /// SetScrollBarForlblInformation.
        /// </summary>
        private System.Windows.Forms.TextBox txtInformation;

        #endregion

        #endregion
    }
}
