using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

namespace GaltaRio.UC.DI_UCMetadataEditorControl
{
    public class MetadataEditorControl : UserControl
    {
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();

                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetadataEditorControl));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabMetaData = new GaltaRio.UC.DI_UCRTLControl.RTLTabControl();
            this.tabForm = new System.Windows.Forms.TabPage();
            this.pnlData = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.tabSource = new System.Windows.Forms.TabPage();
            this.uctXMLEditor1 = new XML_Editor.uctXMLEditor();
            this.tabXSLT = new System.Windows.Forms.TabPage();
            this.pnlXSLT = new System.Windows.Forms.Panel();
            this.pnlSource = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtbXSLT = new System.Windows.Forms.RichTextBox();
            this.pnlBrowse = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.tabPreview = new System.Windows.Forms.TabPage();
            this.pnlPreview = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openImageFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain.SuspendLayout();
            this.tabMetaData.SuspendLayout();
            this.tabForm.SuspendLayout();
            this.tabSource.SuspendLayout();
            this.tabXSLT.SuspendLayout();
            this.pnlXSLT.SuspendLayout();
            this.pnlSource.SuspendLayout();
            this.pnlBrowse.SuspendLayout();
            this.tabPreview.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.tabMetaData);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(722, 555);
            this.pnlMain.TabIndex = 0;
            // 
            // tabMetaData
            // 
            this.tabMetaData.Controls.Add(this.tabForm);
            this.tabMetaData.Controls.Add(this.tabSource);
            this.tabMetaData.Controls.Add(this.tabXSLT);
            this.tabMetaData.Controls.Add(this.tabPreview);
            this.tabMetaData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMetaData.Location = new System.Drawing.Point(0, 0);
            this.tabMetaData.Name = "tabMetaData";
            this.tabMetaData.SelectedIndex = 0;
            this.tabMetaData.Size = new System.Drawing.Size(722, 555);
            this.tabMetaData.TabIndex = 0;
            this.tabMetaData.SelectedIndexChanged += new System.EventHandler(this.tabMetaData_SelectedIndexChanged);
            // 
            // tabForm
            // 
            this.tabForm.Controls.Add(this.pnlData);
            this.tabForm.Location = new System.Drawing.Point(4, 22);
            this.tabForm.Name = "tabForm";
            this.tabForm.Padding = new System.Windows.Forms.Padding(3);
            this.tabForm.Size = new System.Drawing.Size(714, 529);
            this.tabForm.TabIndex = 0;
            this.tabForm.Text = "Form";
            this.tabForm.UseVisualStyleBackColor = true;
            // 
            // pnlData
            // 
            this.pnlData.AutoScroll = true;
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(3, 3);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(708, 523);
            this.pnlData.TabIndex = 0;
            // 
            // tabSource
            // 
            this.tabSource.Controls.Add(this.uctXMLEditor1);
            this.tabSource.Location = new System.Drawing.Point(4, 22);
            this.tabSource.Name = "tabSource";
            this.tabSource.Padding = new System.Windows.Forms.Padding(3);
            this.tabSource.Size = new System.Drawing.Size(714, 529);
            this.tabSource.TabIndex = 1;
            this.tabSource.Text = "Source";
            this.tabSource.UseVisualStyleBackColor = true;
            // 
            // uctXMLEditor1
            // 
            this.uctXMLEditor1.di_prp_CaptionAttribute = "";
            this.uctXMLEditor1.di_prp_CaptionData = "";
            this.uctXMLEditor1.di_prp_CaptionForm = "";
            this.uctXMLEditor1.di_prp_CaptionGrid = "";
            this.uctXMLEditor1.di_prp_CaptionSource = "";
            this.uctXMLEditor1.di_prp_CaptionTagName = "";
            this.uctXMLEditor1.di_prp_CaptionText = "";
            this.uctXMLEditor1.di_prp_XMLFileName = null;
            this.uctXMLEditor1.di_prp_XSDFileName = null;
            this.uctXMLEditor1.di_prp_XSLFileName = null;
            this.uctXMLEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctXMLEditor1.Location = new System.Drawing.Point(3, 3);
            this.uctXMLEditor1.Name = "uctXMLEditor1";
            this.uctXMLEditor1.Size = new System.Drawing.Size(708, 523);
            this.uctXMLEditor1.TabIndex = 0;
            // 
            // tabXSLT
            // 
            this.tabXSLT.Controls.Add(this.pnlXSLT);
            this.tabXSLT.Location = new System.Drawing.Point(4, 22);
            this.tabXSLT.Name = "tabXSLT";
            this.tabXSLT.Size = new System.Drawing.Size(714, 529);
            this.tabXSLT.TabIndex = 3;
            this.tabXSLT.Text = "XSLT";
            this.tabXSLT.UseVisualStyleBackColor = true;
            // 
            // pnlXSLT
            // 
            this.pnlXSLT.Controls.Add(this.pnlSource);
            this.pnlXSLT.Controls.Add(this.pnlBrowse);
            this.pnlXSLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlXSLT.Location = new System.Drawing.Point(0, 0);
            this.pnlXSLT.Name = "pnlXSLT";
            this.pnlXSLT.Size = new System.Drawing.Size(714, 529);
            this.pnlXSLT.TabIndex = 0;
            // 
            // pnlSource
            // 
            this.pnlSource.Controls.Add(this.rtbXSLT);
            this.pnlSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSource.Location = new System.Drawing.Point(0, 45);
            this.pnlSource.Name = "pnlSource";
            this.pnlSource.Size = new System.Drawing.Size(714, 484);
            this.pnlSource.TabIndex = 2;
            // 
            // rtbXSLT
            // 
            this.rtbXSLT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbXSLT.Location = new System.Drawing.Point(0, 0);
            this.rtbXSLT.Name = "rtbXSLT";
            this.rtbXSLT.Size = new System.Drawing.Size(714, 484);
            this.rtbXSLT.TabIndex = 0;
            this.rtbXSLT.Text = "";
            // 
            // pnlBrowse
            // 
            this.pnlBrowse.Controls.Add(this.btnBrowse);
            this.pnlBrowse.Controls.Add(this.txtPath);
            this.pnlBrowse.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBrowse.Location = new System.Drawing.Point(0, 0);
            this.pnlBrowse.Name = "pnlBrowse";
            this.pnlBrowse.Size = new System.Drawing.Size(714, 45);
            this.pnlBrowse.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(664, 12);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(25, 21);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click_1);
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.Location = new System.Drawing.Point(11, 12);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(647, 20);
            this.txtPath.TabIndex = 2;
            this.txtPath.Text = "<Default>";
            // 
            // tabPreview
            // 
            this.tabPreview.Controls.Add(this.pnlPreview);
            this.tabPreview.Location = new System.Drawing.Point(4, 22);
            this.tabPreview.Name = "tabPreview";
            this.tabPreview.Size = new System.Drawing.Size(714, 529);
            this.tabPreview.TabIndex = 2;
            this.tabPreview.Text = "Preview";
            this.tabPreview.UseVisualStyleBackColor = true;
            // 
            // pnlPreview
            // 
            this.pnlPreview.Controls.Add(this.webBrowser1);
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreview.Location = new System.Drawing.Point(0, 0);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(714, 529);
            this.pnlPreview.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(714, 529);
            this.webBrowser1.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // openImageFileDialog
            // 
            this.openImageFileDialog.FileName = "openFileDialog2";
            this.openImageFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openImageFileDialog_FileOk);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Plus_Icon.gif");
            // 
            // uctMetaDataEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "uctMetaDataEditor";
            this.Size = new System.Drawing.Size(722, 555);
            this.pnlMain.ResumeLayout(false);
            this.tabMetaData.ResumeLayout(false);
            this.tabForm.ResumeLayout(false);
            this.tabSource.ResumeLayout(false);
            this.tabXSLT.ResumeLayout(false);
            this.pnlXSLT.ResumeLayout(false);
            this.pnlSource.ResumeLayout(false);
            this.pnlBrowse.ResumeLayout(false);
            this.pnlBrowse.PerformLayout();
            this.tabPreview.ResumeLayout(false);
            this.pnlPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Variable Declaration
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolTip oToolTip = new System.Windows.Forms.ToolTip();

        private GaltaRio.UC.DI_UCRTLControl.RTLTabControl tabMetaData;
        private System.Windows.Forms.TabPage tabForm;
        private System.Windows.Forms.TabPage tabSource;
        private System.Windows.Forms.TabPage tabPreview;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlPreview;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlData;
        private XML_Editor.uctXMLEditor uctXMLEditor1;
        private System.Windows.Forms.TabPage tabXSLT;
        private System.Windows.Forms.Panel pnlXSLT;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlSource;
        private System.Windows.Forms.RichTextBox rtbXSLT;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel pnlBrowse;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.OpenFileDialog openImageFileDialog;
        private System.Windows.Forms.ImageList imageList1;

        private System.Windows.Forms.Label[] lblDataName;
        private System.Windows.Forms.RichTextBox[] rtbDataValue;
        private System.Windows.Forms.Button[] btnBrowseImage;
        private System.Windows.Forms.PictureBox[] picBox;
        private frmBrowse frm;
        private System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
        private System.Xml.XmlDocument dom;
        private System.Xml.XmlNamespaceManager Manager;

        public string msPrefix="__DIIMG__";
        public string msFldrMDImgs = "C:/GaltaRio/MetaDataImages/";
        public string msInsertedImageNids = "";
        string xmlFile = "";
        string xslFile = "";
        string xsltFile = "";
        string xsltFile_Browse = "";

        public static GaltaRio.Lib.DI_LibDAL.Connection.DIConnection DBConnection = null;
        public static GaltaRio.Lib.DI_LibDAL.Queries.DIQueries DBQueries = null;
        static bool IsForm = false;
        static bool IsSource = false;
        public static string msElementType = "";
        public static string msElementNid="";

        string CapFrom = "";
        string CapData = "";
        string CapSource = "";
        string CapXSLT = "";
        string CapPreview = "";
        string CapGrid = "";
        string CapAttributes = "";
        string CapNext = "";
        string CapPrevious = "";
        string CapLast = "";
        string CapFirst = "";

        string sCaptionBrowseToolTip = "";
        string sCaptionURL = "";
        string sCaptionOk = "";
        string sCaptionCancel = "";
        string sCaptionWebUrl = "";
        string sCaptionLocalUrl = "";
        string sCaptionBrowse = "";
        #endregion

        public MetadataEditorControl()
        {
            InitializeComponent();
        }
        public string di_prp_ImageNids
        {
            get
            {
                return msInsertedImageNids;
            }
        }
        public string di_prp_ElementNId
        {
            set
            {
                msElementNid = value;
            }
        }
        public string di_prp_ElementType
        {
            set
            {
                msElementType = value;
            }
        }
        public string di_prp_CaptionBrowse
        {
            set
            {
                sCaptionBrowse = value;
            }
        }
        public string di_prp_CaptionBrowseToolTip
        {
            set
            {
                sCaptionBrowseToolTip = value;
            }
        }
        public string di_prp_CaptionURL
        {
            set
            {
                sCaptionURL = value;
            }
        }
        public string di_prp_CaptionOk
        {
            set
            {
                sCaptionOk = value;
            }
        }
        public string di_prp_CaptionCancel
        {
            set
            {
                sCaptionCancel = value;
            }
        }
        public string di_prp_CaptionWebUrl
        {
            set
            {
                sCaptionWebUrl = value;
            }
        }
        public string di_prp_CaptionLocalUrl
        {
            set
            {
                sCaptionLocalUrl = value;
            }
        }
        #region Properties
        public bool di_prp_RTL
        {
            set
            {
                SetRTL();
                LoadXSLT(xsltFile);
            }
        }
        public string di_prp_CaptionForm
        {
            get
            {
                return CapFrom;
            }
            set
            {
                CapFrom = value;
                tabMetaData.TabPages[0].Text = value;
                uctXMLEditor1.di_prp_CaptionForm = CapFrom;
            }
        }
        public string di_prp_CaptionSource
        {
            get
            {
                return CapSource;
            }
            set
            {
                CapSource = value;
                tabMetaData.TabPages[1].Text = value;
                uctXMLEditor1.di_prp_CaptionSource = CapSource;
            }
        }
        public string di_prp_CaptionXSLT
        {
            get
            {
                return CapXSLT;
            }
            set
            {
                CapXSLT = value;
                tabMetaData.TabPages[2].Text = value;
            }
        }
        public string di_prp_CaptionPreview
        {
            get
            {
                return CapPreview;
            }
            set
            {
                CapPreview = value;
                tabMetaData.TabPages[3].Text = value;
            }
        }
        
        public string di_prp_XMLFile
        {
            get
            {
                return xmlFile;
            }
            set
            {
                xmlFile = value;
                if (xmlFile != "")
                {
                    try
                    {
                        uctXMLEditor1.di_prp_XMLFileName = xmlFile; 
                    }
                    catch (Exception ex)
                    {
                    }
                }
                if (xmlFile != "" && xslFile != "")
                {
                    LoadData();
                }
            }
        }
        public string di_prp_Mask
        {
            get
            {
                return xslFile;
            }
            set
            {
                xslFile = value;
                if (xmlFile != "" && xslFile != "")
                {
                    LoadData();
                }
            }
        }
        public string di_prp_XSLTFile
        {
            get
            {
                return xsltFile;
            }
            set
            {
                xsltFile = value;
                if (xmlFile != "")
                {
                    LoadPreview(xsltFile);
                    LoadXSLT(xsltFile);
                }
            }
        }
        public string di_prp_CaptionGrid
        {
            get
            {
                return CapGrid;
            }
            set
            {
                CapGrid = value;
                uctXMLEditor1.di_prp_CaptionGrid = CapGrid;
            }
        }
        public string di_prp_CaptionAttribute
        {
            get
            {
                return CapAttributes;
            }
            set
            {
                CapAttributes = value;
                uctXMLEditor1.di_prp_CaptionAttribute = CapAttributes;
            }
        }
        public string di_prp_CaptionData
        {
            get
            {
                return CapData;
            }
            set
            {
                CapData = value;
                uctXMLEditor1.di_prp_CaptionData = CapData;
            }
        }


        public string di_prp_CaptionNext
        {
            get
            {
                return CapNext;
            }
            set
            {
                CapNext = uctXMLEditor1.di_prp_CaptionNext = value;
            }
        }
        public string di_prp_CaptionPrevious
        {
            get
            {
                return CapPrevious;
            }
            set
            {
                CapPrevious = uctXMLEditor1.di_prp_CaptionPrevious = value;
            }
        }
        public string di_prp_CaptionLast
        {
            get
            {
                return CapLast;
            }
            set
            {
                CapLast = uctXMLEditor1.di_prp_CaptionLast = value;
            }
        }
        public string di_prp_CaptionFirst
        {
            get
            {
                return CapFirst;
            }
            set
            {
                CapFirst = uctXMLEditor1.di_prp_CaptionFirst = value;
            }
        }

        #endregion
        #region Methods
        public void DisplayUrl(string sUrl)
        {
            try
            {

                int i = Convert.ToInt32(this.ActiveControl.Name.Replace("btnBrowseImage", ""));
                rtbDataValue[i].Focus();

                if (rtbDataValue[i].Text.TrimStart().Length == 0)
                    rtbDataValue[i].Text = sUrl;
                else
                    rtbDataValue[i].Text = rtbDataValue[i].Text.Substring(0, rtbDataValue[i].SelectionStart) + " " + sUrl + " " + rtbDataValue[i].Text.Substring(rtbDataValue[i].SelectionStart, rtbDataValue[i].Text.Length - rtbDataValue[i].SelectionStart);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public static int InsertImage(string sImagePath)
        {
            int r = 0;
            try
            {
                //Load Image for conversion in bytes
                if (sImagePath != "")
                {
                    MemoryStream ms = new MemoryStream();
                    string extension = "";
                    extension = System.IO.Path.GetExtension(sImagePath).Substring(1);
                    System.Drawing.Image imgImage = System.Drawing.Image.FromFile(sImagePath);
                    //Get actual width and Height
                    int Width = imgImage.Width;
                    int Height = imgImage.Height;
                    imgImage.Save(ms, imgImage.RawFormat);
                    byte[] image = new byte[Convert.ToInt32(ms.Length)];
                    ms.Position = 0;
                    ms.Read(image, 0, Convert.ToInt32(ms.Length));
                    try
                    {
                       
                            r = GaltaRio.Lib.DI_LibBAL.DA.DML.DIIcons.InsertIcon(DBConnection, DBQueries, image, extension, Width, Height, msElementType, msElementNid);
                        
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return r;
        }

        public System.Drawing.Image GetImage(System.Drawing.Image img, int iWidth, int iHeight)
        {
            if (img == null) return null;

            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(iWidth, iHeight);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            return null;
        }


        public void LoadMetadataEditorControl(GaltaRio.Lib.DI_LibDAL.Connection.DIConnection dIConnection, GaltaRio.Lib.DI_LibDAL.Queries.DIQueries dIQueries)
        {
            
            DBConnection = dIConnection;
            DBQueries = dIQueries;
        }

        public void ApplyLanguageSettings()
        {
            SetRTL();
        }

        #endregion
        #region Events
        private void HightLightImage(object sender, ContentsResizedEventArgs e)
        {
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            di_met_Save();
        }
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

            txtPath.Text = this.openFileDialog1.FileName;
            xsltFile_Browse = txtPath.Text;
            LoadPreview(xsltFile_Browse);
            LoadXSLT(xsltFile_Browse);
        }
        private void picBox_Click(object sender, EventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            int i = Convert.ToInt32(picBox.Name.Replace("picBox", ""));
            string sCaption = "";
            if (lblDataName[i] != null)
            {
                sCaption = lblDataName[i].Text;
            }
            
            frmBrowse frm = new frmBrowse(sCaption, rtbDataValue[i].Text);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Size = (this.ParentForm.Size);
            frm.MinimumSize = this.ParentForm.Size;
            frm.di_prp_Path = System.IO.Path.GetDirectoryName(xmlFile);
            
            frm.di_prp_CaptionBrowse = sCaptionBrowseToolTip;
            frm.di_prp_CaptionOk = sCaptionOk;
            frm.di_prp_CaptionCancel = sCaptionCancel;
            frm.di_prp_CaptionForm = CapFrom;
            frm.ShowDialog(this);
            rtbDataValue[i].Text = frm.di_prp_Content;

            if (frm.di_prp_InsertedNids.Length > 0
                && msInsertedImageNids.Length > 0)
            {
                msInsertedImageNids = msInsertedImageNids + ",";
            }
            msInsertedImageNids = msInsertedImageNids + frm.di_prp_InsertedNids;

            frm.Dispose();
            frm = null;
        }
        private void btnBrowseImage_Click(object sender, EventArgs e)
        {
                      
            openImageFileDialog.Filter="Picture files(*.gif)|*.gif"+ @"|" +
                                       @"Picture files(*.jpg)|*.jpg" + @"|" +
                                       @"Picture files(*.png)|*.png" + @"|" +
                                       @"Icon Files(*.ico)|*.ico";
            openImageFileDialog.ShowDialog();
        }
        private void btnBrowse_Click_1(object sender, EventArgs e)
        {
            
            openFileDialog1.Filter = "XSL Files(*.xsl)|*.xsl";
            openFileDialog1.ShowDialog();
        }
        private void tabMetaData_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (xsltFile != "")
                SaveXslt();

            if (tabMetaData.SelectedIndex == 0)
            {
                if (IsSource)
                {
                    uctXMLEditor1.di_met_Save();
                   
                    if (xmlFile != "")
                        LoadData();
                }
               
                    IsForm = true;
                    IsSource = false;
            }
            else if  (tabMetaData.SelectedIndex == 1)
            {
                
                try
                {

                    if (IsForm)
                    {
                        SaveXml();
                        try
                        {
                            uctXMLEditor1.di_prp_XMLFileName = xmlFile;

                        }
                        catch (Exception ex) { }
                    }
                    

                    IsSource = true;
                    IsForm = false;
                    uctXMLEditor1.di_prp_ClearAll();
                }catch(Exception ex)
                {
                }
            }
            else if(tabMetaData.SelectedIndex == 3)
            {
                if (IsForm)
                {
                    SaveXml();
                }
                else if (IsSource)
                {
                    uctXMLEditor1.di_met_Save();
                }
                   
                if (xsltFile != "")
                    LoadPreview(xsltFile);
            }
            

        }
        private void openImageFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            int i = 0;
            try
            {
                if (System.IO.File.Exists(openImageFileDialog.FileName))
                {
                    i = InsertImage(openImageFileDialog.FileName);
                    if (i == 0)
                    {
                        return;
                    }
                    if (msInsertedImageNids.Length > 0)
                    {
                        msInsertedImageNids = msInsertedImageNids + ",";
                    }
                    msInsertedImageNids = msInsertedImageNids + i;

                    System.Drawing.Image image = System.Drawing.Image.FromFile(openImageFileDialog.FileName);
                    image.Save(System.IO.Path.GetDirectoryName(xmlFile) +@"/"+ i+ System.IO.Path.GetExtension(openImageFileDialog.FileName));
                    
                }
                DisplayUrl(msPrefix + i + System.IO.Path.GetExtension(openImageFileDialog.FileName));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


        }
        #endregion
        #region Private Methods
        private void LoadForm()
        {
            try
            {
                try
                {
                    pnlData.Controls.Clear();
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }


                xd.Load(xslFile);
                lblDataName = new Label[100];
                rtbDataValue = new RichTextBox[100];
                btnBrowseImage = new Button[100];
                picBox = new PictureBox[100];
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        private void LoadControl(int i, string label, int check)
        {
            
            if (check == 0 || check == 2)
            {
                if (pnlData.Controls.Contains(lblDataName[i]))
                    pnlData.Controls.Remove(lblDataName[i]);

                lblDataName[i] = new Label();
                lblDataName[i].AutoSize = true;
                lblDataName[i].Location = new System.Drawing.Point(pnlMain.Location.X + 5, pnlData.Location.Y + 10 + (i * 80));
                lblDataName[i].Name = "lblDataName" + i;
                lblDataName[i].TabIndex = 0;
                lblDataName[i].Text = "";
                lblDataName[i].Text = label;
                lblDataName[i].Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              
                pnlData.Controls.Add(lblDataName[i]);
            }
           
            if (check == 1 || check == 2)
            {
                rtbDataValue[i] = new RichTextBox();
                rtbDataValue[i].Location = new Point(pnlMain.Location.X + 5, pnlData.Location.Y + 30 + (i * 80));
                rtbDataValue[i].Name = "rtbDataValue" + i;
                if (i == 0)
                {
                    rtbDataValue[i].Size = new Size(pnlMain.Size.Width - 75, 51);
                }
                else
                {
                    rtbDataValue[i].Size = new Size(rtbDataValue[0].Width, 51);
                }
                rtbDataValue[i].TabIndex = 2;
                rtbDataValue[i].Text = ""; 
                rtbDataValue[i].Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                rtbDataValue[i].ContentsResized += new ContentsResizedEventHandler(HightLightImage);

                btnBrowseImage[i] = new Button();
                btnBrowseImage[i].Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                if (i == 4)
                {
                    btnBrowseImage[i].Location = new Point(rtbDataValue[0].Location.X + rtbDataValue[0].Width - 9, rtbDataValue[i].Location.Y);
                }
                else
                {
                    btnBrowseImage[i].Location = new Point(rtbDataValue[0].Location.X + rtbDataValue[0].Width + 7, rtbDataValue[i].Location.Y);
                }
                btnBrowseImage[i].Name = "btnBrowseImage" + i;
                btnBrowseImage[i].Size = new Size(25, 21);
                btnBrowseImage[i].TabIndex = 1;
                btnBrowseImage[i].Text = "...";
                btnBrowseImage[i].UseVisualStyleBackColor = true;
                if (sCaptionBrowseToolTip != "")
                    oToolTip.SetToolTip(this.btnBrowseImage[i], sCaptionBrowseToolTip);
                else
                    oToolTip.SetToolTip(this.btnBrowseImage[i], "Browse Image");

                btnBrowseImage[i].Click += new System.EventHandler(btnBrowseImage_Click);
                
                picBox[i] = new PictureBox();
                picBox[i].Anchor = (AnchorStyles.Top | AnchorStyles.Right);
                if (i == 4)
                {
                    picBox[i].Location = new Point(rtbDataValue[0].Location.X + rtbDataValue[0].Width - 9 + 5, rtbDataValue[i].Location.Y + rtbDataValue[i].Height - 15);
                }
                else
                {
                    picBox[i].Location = new Point(rtbDataValue[0].Location.X + rtbDataValue[0].Width + 7 + 5, rtbDataValue[i].Location.Y + rtbDataValue[i].Height - 15);
                }
                picBox[i].Name = "picBox" + i;
                picBox[i].Size = new Size(16, 16);
                picBox[i].TabIndex = 0;
                picBox[i].TabStop = false;
                picBox[i].Image = imageList1.Images[0];
                picBox[i].Cursor = Cursors.Hand;
                picBox[i].Click += new System.EventHandler(picBox_Click);
            
                
                pnlData.Controls.Add(rtbDataValue[i]);
                pnlData.Controls.Add(btnBrowseImage[i]);
                pnlData.Controls.Add(picBox[i]);
            }
        }
       
        private void LoadData()
        {
            int i = 0;
            try
            {
                LoadForm();
                dom = new XmlDocument();
                dom.Load(xmlFile);
                Manager = new System.Xml.XmlNamespaceManager(dom.NameTable);
                if (dom.DocumentElement.Name.Contains(":"))
                {
                    int c = dom.DocumentElement.Name.IndexOf(':');
                    string attr = dom.DocumentElement.Name.Substring(0, c);
                    Manager.AddNamespace(attr, dom.DocumentElement.Attributes.GetNamedItem("xmlns:" + attr).Value);
                }
                else
                {
                    Manager.AddNamespace("", "");
                }
                int iDataCount = 0;
                bool bSwitched = false;
                for (i = 0; i < xd.DocumentElement.ChildNodes.Count; i++)
                {
                    try
                    {
                        string sCaption = "";
                        XmlNodeList xCaptions = xd.DocumentElement.ChildNodes[i].SelectNodes("Caption");
                        for (int c = 0; c < xCaptions.Count; c++)
                        {
                            if (xCaptions[c].Attributes["lang"].Value == GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.GetLanguageCode(GaltaRio.Lib.DI_LibBAL.Utility.DICommon.LangaugeFileNameWithPath))
                            {
                                sCaption = xCaptions[c].InnerXml;
                            }
                        }
                        LoadControl(iDataCount, sCaption, 0);

                        string sPath = xd.DocumentElement.ChildNodes[i].SelectNodes("Path")[0].InnerXml;
                        string[] spath = sPath.Split('/');
                        string spos = xd.DocumentElement.ChildNodes[i].SelectNodes("Position")[0].InnerXml;
                        string[] ipos = spos.Split('/');

                        if (ipos.Length < 1)
                        {
                        }
                        else if (ipos.Length == 1)
                        {
                            if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Element")
                            {
                                LoadControl(iDataCount, sCaption, 1);
                                rtbDataValue[iDataCount].Text = dom.DocumentElement.InnerXml.TrimStart();
                                iDataCount++;
                            }
                            else if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Attribute")
                            {
                                LoadControl(iDataCount, sCaption, 1);
                                rtbDataValue[iDataCount].Text = dom.DocumentElement.Attributes.GetNamedItem(spath[spath.Length - 1]).Value.TrimStart();
                                iDataCount++;
                            }
                        }
                        else if (ipos.Length >= 2)
                        {
                            int n = ipos.Length;
                            for (int j = 1; j < ipos.Length; j++)
                            {
                                if (ipos[j] == "n")
                                    n = j;
                            }
                            XmlNodeList xNodeList = dom.DocumentElement.SelectNodes(spath[1], Manager);
                            XmlNode xNode;

                            //Get Node at 1 Index
                            if (ipos[1] != "n")
                                xNode = xNodeList[Convert.ToInt32(ipos[1]) - 1];
                            else
                                xNode = dom.DocumentElement;

                            if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Element")
                            {
                                for (int j = 2; j < n; j++)
                                {
                                    XmlNodeList xList = xNode.SelectNodes(spath[j], Manager);
                                    xNode = xList[Convert.ToInt32(ipos[j]) - 1];
                                }
                                if (n == ipos.Length)
                                {
                                    LoadControl(iDataCount, "", 1);
                                    rtbDataValue[iDataCount].Text = xNode.InnerXml.TrimStart();
                                    iDataCount++;
                                }
                            }
                            else if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Attribute")
                            {
                                for (int j = 2; j < n - 1; j++)
                                {
                                    XmlNodeList xList = xNode.SelectNodes(spath[j], Manager);
                                    xNode = xList[Convert.ToInt32(ipos[j]) - 1];
                                }
                                if (n == ipos.Length)
                                {
                                    LoadControl(iDataCount, "", 1);
                                    rtbDataValue[iDataCount].Text = xNode.Attributes.GetNamedItem(spath[spath.Length - 1]).Value.TrimStart();
                                    iDataCount++;
                                }
                            }
                            if (n < ipos.Length)
                            {
                                xNodeList = xNode.SelectNodes(spath[n], Manager);
                                for (int j = 0; j < xNodeList.Count; j++)
                                {
                                    try
                                    {
                                        xNode = xNodeList[j];
                                        if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Element")
                                        {
                                            for (int k = n + 1; k < spath.Length; k++)
                                            {
                                                XmlNodeList xList = xNode.SelectNodes(spath[k], Manager);
                                                xNode = xList[Convert.ToInt32(ipos[k]) - 1];
                                            }
                                            LoadControl(iDataCount, "", 1);
                                            rtbDataValue[iDataCount].Text = RemoveCharacterEntities(xNode.InnerXml.TrimStart());
                                            iDataCount++;
                                        }
                                        else if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Attribute")
                                        {
                                            for (int k = n + 1; k < spath.Length - 1; k++)
                                            {
                                                XmlNodeList xList = xNode.SelectNodes(spath[k], Manager);
                                                xNode = xList[Convert.ToInt32(ipos[k]) - 1];
                                            }
                                            LoadControl(iDataCount, "", 1);
                                            rtbDataValue[iDataCount].Text = xNode.Attributes.GetNamedItem(spath[spath.Length - 1]).Value.TrimStart();
                                            iDataCount++;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ex.ToString();
                                        if (i <= 1 && j <= 1)
                                        {
                                            bSwitched = true;
                                            tabMetaData.TabPages[1].Focus();
                                            tabMetaData.TabPages[1].Show();
                                            tabMetaData.TabPages[0].Controls.Clear();
                                            tabMetaData.TabPages[0].Hide();
                                            IsSource = true;
                                            IsForm = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (i <= 1)
                        {
                            bSwitched = true;
                            tabMetaData.TabPages[1].Focus();
                            tabMetaData.TabPages[1].Show();
                            tabMetaData.TabPages[0].Controls.Clear();
                            tabMetaData.TabPages[0].Hide();
                            IsSource = true;
                            IsForm = false;
                        }
                    }
                }
                if (!bSwitched)
                {
                    IsForm = true;
                    IsSource = false;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                if (i <= 1)
                {
                    tabMetaData.TabPages[1].Focus();
                    tabMetaData.TabPages[1].Show();
                    tabMetaData.TabPages[0].Controls.Clear();
                    tabMetaData.TabPages[0].Hide();
                    IsSource = true;
                    IsForm = false;
                }
            }
        }

        private void LoadXSLT(string xslt)
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(xslt);
                rtbXSLT.Text = sr.ReadToEnd();
                sr.Close();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        private void LoadPreview(string xslt)
        {
            

            try
            {
                bool OK = true;
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(xmlFile);
                    XPathNavigator nav = doc.DocumentElement.CreateNavigator();

                    System.Xml.Xsl.XslTransform xTRA = new System.Xml.Xsl.XslTransform();
                    xTRA.Load(xslt);
                }
                catch (Exception ex)
                {
                    OK = false;
                }
                if (!OK)
                {
                    webBrowser1.Navigate(new Uri(xmlFile));
                }
                else
                {
                    string sXslt = "";
                    sXslt = xslt.Replace('\\', '/');
                    string tmpFolder = xmlFile.Substring(0, xmlFile.LastIndexOf('\\'));

                    System.IO.FileStream fs = System.IO.File.Create(tmpFolder + "\\md_temp.htm");
                    fs.Close();
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(tmpFolder + "\\md_temp.htm");
                    sw.WriteLine("<html>");
                    sw.WriteLine("<body>");
                    sw.WriteLine("<script type='text/javascript'>");

                    sw.WriteLine("var xml = new ActiveXObject('Microsoft.XMLDOM')");
                    sw.WriteLine("xml.async = false");
                    sw.WriteLine("xml.load('" + xmlFile.Replace('\\', '/') + "')");
                    sw.WriteLine("var xsl = new ActiveXObject('Microsoft.XMLDOM')");
                    sw.WriteLine("xsl.async = false");
                    sw.WriteLine("xsl.load('" + sXslt + "')");
                    sw.WriteLine("document.write(xml.transformNode(xsl))");

                    sw.WriteLine("</script>");
                    sw.WriteLine("</body>");
                    sw.WriteLine("</html>");
                    sw.Close();
                    webBrowser1.Navigate(new Uri(tmpFolder + "\\md_temp.htm"));
                }
            }
            catch (Exception ex)
            {
                webBrowser1.Navigate(new Uri(xmlFile));
            }
        }
        public void di_met_Save()
        {
           
            try
            {
                SaveXslt();
                
                if (xsltFile_Browse != "")
                    System.IO.File.WriteAllText(xsltFile_Browse, rtbXSLT.Text);

                bool bSaved = false;

                if (IsForm)
                {
                    bSaved = SaveXml();
                }
                else
                {
                    if (IsSource)
                    {
                        uctXMLEditor1.di_met_Save();
                    }
                }
                
                LoadPreview(xsltFile);
                LoadData();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            
        }
        private void SaveXslt()
        {
            try
            {
                if (xsltFile_Browse == "")
                    System.IO.File.WriteAllText(xsltFile, rtbXSLT.Text);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        private bool SaveXml()
        {
            int i = 0;
            try
            {
                int icon = 0;
                bool bAllSaved = true;
                for (i = 0; i < xd.DocumentElement.ChildNodes.Count; i++)
                {
                    try
                    {
                        string sPath = xd.DocumentElement.ChildNodes[i].SelectNodes("Path")[0].InnerXml;
                        string[] spath = sPath.Split('/');
                        string spos = xd.DocumentElement.ChildNodes[i].SelectNodes("Position")[0].InnerXml;
                        string[] ipos = spos.Split('/');

                        if (ipos.Length < 1)
                        {
                        }
                        else if (ipos.Length == 1)
                        {
                            if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Element")
                            {
                                dom.DocumentElement.InnerXml = rtbDataValue[icon].Text;
                                icon++;
                            }
                            else if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Attribute")
                            {
                                dom.DocumentElement.Attributes.GetNamedItem(spath[spath.Length - 1]).Value = rtbDataValue[icon].Text;
                                icon++;
                            }
                        }
                        else if (ipos.Length >= 2)
                        {
                            int n = ipos.Length;
                            for (int j = 1; j < ipos.Length; j++)
                            {
                                if (ipos[j] == "n")
                                    n = j;
                            }
                            XmlNodeList xNodeList;
                            if (ipos[1] != "n")
                                xNodeList = dom.DocumentElement.SelectNodes(spath[1], Manager);
                            else
                                xNodeList = dom.DocumentElement.SelectNodes(spath[1], Manager);
                            XmlNode xNode;

                            //Get Node at 1 Index
                            if (ipos[1] != "n")
                                xNode = xNodeList[Convert.ToInt32(ipos[1]) - 1];
                            else
                                xNode = dom.DocumentElement;

                            if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Element")
                            {
                                for (int j = 2; j < n; j++)
                                {
                                    XmlNodeList xList = xNode.SelectNodes(spath[j], Manager);
                                    xNode = xList[Convert.ToInt32(ipos[j]) - 1];
                                }
                                if (n == ipos.Length)
                                {
                                    xNode.InnerXml = rtbDataValue[icon].Text;
                                    icon++;
                                }
                            }
                            else if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Attribute")
                            {
                                for (int j = 2; j < n - 1; j++)
                                {
                                    XmlNodeList xList = xNode.SelectNodes(spath[j], Manager);
                                    xNode = xList[Convert.ToInt32(ipos[j]) - 1];
                                }
                                if (n == ipos.Length)
                                {
                                    xNode.Attributes.GetNamedItem(spath[spath.Length - 1]).Value = rtbDataValue[icon].Text;
                                    icon++;
                                }

                            }
                            if (n < ipos.Length)
                            {
                                xNodeList = xNode.SelectNodes(spath[n], Manager);
                                for (int j = 0; j < xNodeList.Count; j++)
                                {
                                    try
                                    {
                                        xNode = xNodeList[j];
                                        if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Element")
                                        {
                                            for (int k = n + 1; k < spath.Length; k++)
                                            {
                                                XmlNodeList xList = xNode.SelectNodes(spath[k], Manager);
                                                xNode = xList[Convert.ToInt32(ipos[k]) - 1];
                                            }
                                            xNode.InnerXml = SetCharacterEntities(rtbDataValue[icon].Text);
                                            icon++;
                                        }
                                        else if (xd.DocumentElement.ChildNodes[i].SelectNodes("Type")[0].InnerXml == "Attribute")
                                        {
                                            for (int k = n + 1; k < spath.Length - 1; k++)
                                            {
                                                XmlNodeList xList = xNode.SelectNodes(spath[k], Manager);
                                                xNode = xList[Convert.ToInt32(ipos[k]) - 1];
                                            }
                                            xNode.Attributes.GetNamedItem(spath[spath.Length - 1]).Value = rtbDataValue[icon].Text;
                                            icon++;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        ex.ToString();
                                        if (ex is XmlException)
                                        {
                                            icon++;
                                            bAllSaved = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex is XmlException)
                        {
                            icon++;
                            bAllSaved = false;
                        }
                    }
                }
                dom.Save(xmlFile);
                return bAllSaved;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        private string SetCharacterEntities(string sSrcText)
        {
            sSrcText = sSrcText.Replace("&", "&amp;");
            sSrcText = sSrcText.Replace("<", "&lt;");
            return sSrcText;
        }
        private string RemoveCharacterEntities(string sSrcText)
        {
            sSrcText = sSrcText.Replace("&lt;", "<");
            sSrcText = sSrcText.Replace("&gt;", ">");
            sSrcText = sSrcText.Replace("&amp;", "&");
            return sSrcText;
        }
        private XmlNodeList SelectNodes(XmlNode xn, string nodename)
        {
            XmlNodeList xl = xn.ChildNodes;
            for (int i = 0; i < xn.ChildNodes.Count; i++)
            {
                if (xn.ChildNodes[i].Name != nodename)
                {
                    xl[i].RemoveAll();
                }
            }
            return xl;
        }
        private void SetRTL()
        {
            if (GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.IsRTL)
            {
                uctXMLEditor1.di_prp_RTL = true;
                this.pnlSource.Mirrored = true;
                this.pnlSource.RightToLeft = RightToLeft.Yes;

                this.pnlData.Mirrored = true;
                this.pnlData.RightToLeft = RightToLeft.Yes;
                this.tabMetaData.Mirrored = true;
                this.tabMetaData.RightToLeft = RightToLeft.Yes;
                this.pnlBrowse.Mirrored = true;
                this.pnlBrowse.RightToLeft = RightToLeft.Yes;
                this.pnlPreview.Mirrored = true;
                this.pnlPreview.RightToLeft = RightToLeft.Yes;
                
            }
            else
            {
                uctXMLEditor1.di_prp_RTL = false;
                this.pnlSource.Mirrored = false;
                this.pnlSource.RightToLeft = RightToLeft.No;

                this.pnlData.Mirrored = false;
                this.pnlData.RightToLeft = RightToLeft.No;
                this.tabMetaData.Mirrored = false;
                this.tabMetaData.RightToLeft = RightToLeft.No;
                this.pnlBrowse.Mirrored = false;
                this.pnlBrowse.RightToLeft = RightToLeft.No;
                this.pnlPreview.Mirrored = false;
                this.pnlPreview.RightToLeft = RightToLeft.No;
            }
        }
        #endregion
    }
}
