/*
 * Shows a book's pages as a scrollable tray of clickable thumbnail panels: page 1 alone at the
 * top, then pairs with the even page on the left and the odd page on the right, and the last page
 * at the bottom. Each panel's Tag holds its page number, which is the key into
 * SelectedDIBook.Pages for that page's image file name, and GetPagePanelByTag maps a number back
 * to its panel. Callers set SelectedDIBook and TempFolderPath first, then call LoadPages, which
 * fills the four designer panels and calls AddPages for each further pair. Clicking a panel
 * selects it and raises ImageSelected, dropping onto another panel swaps the two pages' files, and
 * DeleteSelectedPage blanks or removes pages and rebuilds the tray.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.DI_UCRTLControl;
using DIBookInfo = GaltaRio.Lib.DI_LibBAL.DIBookBAL.DIBookInfo;
using System.IO;

namespace GaltaRio.UC.DI_UCImagePagesTrayControl
{
    /// <summary>
    /// The designer panels hold pages 1, 2, 3 and the last page; every page between 3 and the last
    /// sits on a panel that AddPages creates at run time.
    /// </summary>
    public class ImagePagesTrayControl: UserControl, System.IDisposable
    {
        // Name of prefix file, while copying real image to Temp
        const string TempFilePrefix = "TemPages_";

        #region Variables

        private System.Windows.Forms.Panel pnlPagesContainer;
        private System.Windows.Forms.Panel pnlPage1;
        private System.Windows.Forms.Label lblPageNo1;
        private System.Windows.Forms.Panel pnlPage2;
        private System.Windows.Forms.Label lblPageNo2;
        private System.Windows.Forms.Panel pnlLastPage;
        private System.Windows.Forms.Label lblLastPageNo;
        private System.Windows.Forms.Panel pnlPage3;
        private System.Windows.Forms.Label lblPageNo3;
        /// <summary>
        /// Dark frame, 4 pixels larger each way than a page panel, that HighlightClickedPanel moves
        /// behind the selected panel; its Tag "2" matches pnlPage2's, so tag lookups depend on
        /// pnlBorder coming after pnlPage2 in the container.
        /// </summary>
        private System.Windows.Forms.Panel pnlBorder;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Page number of the last page panel. It starts at 4 for the designer panels and grows by
        /// 2 with each AddPages call, so it stays even.
        /// </summary>
        private int LoadedPageCount = 4; // Intially 4 pages
        /// <summary>
        /// Panel of the selected page. It stays null until the first click, and drag-drop and
        /// DeleteSelectedPage do nothing while it is null.
        /// </summary>
        private Panel LastSelectedPagePanel = null;
        private DIBookInfo _SelectedDIBook = null;
        /// <summary>
        /// With the empty default, Path.Combine in SetBackgroundImage yields a bare file name, so
        /// temp copies land in the process's current directory.
        /// </summary>
        private string _TempFolderPath = string.Empty;
        #endregion

        #region Constructor, Dispose & Other Methods

        public ImagePagesTrayControl()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Because the class lists System.IDisposable again, calls through that interface reach
        /// this method instead of the inherited one; it only releases page images and does not call
        /// Dispose(bool).
        /// </summary>
        public new void Dispose()
        {
            ClearAllImagePages();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPagesContainer = new System.Windows.Forms.Panel();
            this.pnlPage1 = new System.Windows.Forms.Panel();
            this.lblPageNo1 = new System.Windows.Forms.Label();
            this.pnlPage2 = new System.Windows.Forms.Panel();
            this.lblPageNo2 = new System.Windows.Forms.Label();
            this.pnlLastPage = new System.Windows.Forms.Panel();
            this.lblLastPageNo = new System.Windows.Forms.Label();
            this.pnlPage3 = new System.Windows.Forms.Panel();
            this.lblPageNo3 = new System.Windows.Forms.Label();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.pnlPagesContainer.SuspendLayout();
            this.pnlPage1.SuspendLayout();
            this.pnlPage2.SuspendLayout();
            this.pnlLastPage.SuspendLayout();
            this.pnlPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPagesContainer
            // 
            this.pnlPagesContainer.AutoScroll = true;
            this.pnlPagesContainer.BackColor = System.Drawing.Color.White;
            this.pnlPagesContainer.Controls.Add(this.pnlPage1);
            this.pnlPagesContainer.Controls.Add(this.pnlPage2);
            this.pnlPagesContainer.Controls.Add(this.pnlLastPage);
            this.pnlPagesContainer.Controls.Add(this.pnlPage3);
            this.pnlPagesContainer.Controls.Add(this.pnlBorder);
            this.pnlPagesContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPagesContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlPagesContainer.Name = "pnlPagesContainer";
            this.pnlPagesContainer.Size = new System.Drawing.Size(158, 231);
            this.pnlPagesContainer.TabIndex = 6;
            // 
            // pnlPage1
            // 
            this.pnlPage1.AllowDrop = true;
            this.pnlPage1.BackColor = System.Drawing.Color.White;
            this.pnlPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage1.Controls.Add(this.lblPageNo1);
            this.pnlPage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlPage1.Location = new System.Drawing.Point(75, 7);
            this.pnlPage1.Name = "pnlPage1";
            this.pnlPage1.Size = new System.Drawing.Size(52, 67);
            this.pnlPage1.TabIndex = 0;
            this.pnlPage1.Tag = "1";
            this.pnlPage1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragDrop);
            this.pnlPage1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImagePanel_MouseDown);
            this.pnlPage1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragEnter);
            // 
            // lblPageNo1
            // 
            this.lblPageNo1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageNo1.AutoSize = true;
            this.lblPageNo1.BackColor = System.Drawing.Color.Transparent;
            this.lblPageNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageNo1.Location = new System.Drawing.Point(15, 26);
            this.lblPageNo1.Name = "lblPageNo1";
            this.lblPageNo1.Size = new System.Drawing.Size(17, 18);
            this.lblPageNo1.TabIndex = 0;
            this.lblPageNo1.Text = "1";
            this.lblPageNo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPageNo1.Click += new System.EventHandler(this.RetVal_Click);
            // 
            // pnlPage2
            // 
            this.pnlPage2.AllowDrop = true;
            this.pnlPage2.BackColor = System.Drawing.Color.White;
            this.pnlPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage2.Controls.Add(this.lblPageNo2);
            this.pnlPage2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlPage2.Location = new System.Drawing.Point(22, 79);
            this.pnlPage2.Name = "pnlPage2";
            this.pnlPage2.Size = new System.Drawing.Size(52, 67);
            this.pnlPage2.TabIndex = 1;
            this.pnlPage2.Tag = "2";
            this.pnlPage2.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragDrop);
            this.pnlPage2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImagePanel_MouseDown);
            this.pnlPage2.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragEnter);
            // 
            // lblPageNo2
            // 
            this.lblPageNo2.AutoSize = true;
            this.lblPageNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblPageNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageNo2.Location = new System.Drawing.Point(17, 23);
            this.lblPageNo2.Name = "lblPageNo2";
            this.lblPageNo2.Size = new System.Drawing.Size(17, 18);
            this.lblPageNo2.TabIndex = 1;
            this.lblPageNo2.Text = "2";
            this.lblPageNo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPageNo2.Click += new System.EventHandler(this.RetVal_Click);
            // 
            // pnlLastPage
            // 
            this.pnlLastPage.AllowDrop = true;
            this.pnlLastPage.BackColor = System.Drawing.Color.White;
            this.pnlLastPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLastPage.Controls.Add(this.lblLastPageNo);
            this.pnlLastPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlLastPage.Location = new System.Drawing.Point(22, 150);
            this.pnlLastPage.Name = "pnlLastPage";
            this.pnlLastPage.Size = new System.Drawing.Size(52, 67);
            this.pnlLastPage.TabIndex = 3;
            this.pnlLastPage.Tag = "4";
            this.pnlLastPage.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragDrop);
            this.pnlLastPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImagePanel_MouseDown);
            this.pnlLastPage.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragEnter);
            // 
            // lblLastPageNo
            // 
            this.lblLastPageNo.AutoSize = true;
            this.lblLastPageNo.BackColor = System.Drawing.Color.Transparent;
            this.lblLastPageNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastPageNo.Location = new System.Drawing.Point(17, 23);
            this.lblLastPageNo.Name = "lblLastPageNo";
            this.lblLastPageNo.Size = new System.Drawing.Size(17, 18);
            this.lblLastPageNo.TabIndex = 1;
            this.lblLastPageNo.Text = "4";
            this.lblLastPageNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLastPageNo.Click += new System.EventHandler(this.RetVal_Click);
            // 
            // pnlPage3
            // 
            this.pnlPage3.AllowDrop = true;
            this.pnlPage3.BackColor = System.Drawing.Color.White;
            this.pnlPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPage3.Controls.Add(this.lblPageNo3);
            this.pnlPage3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlPage3.Location = new System.Drawing.Point(77, 79);
            this.pnlPage3.Name = "pnlPage3";
            this.pnlPage3.Size = new System.Drawing.Size(52, 67);
            this.pnlPage3.TabIndex = 2;
            this.pnlPage3.Tag = "3";
            this.pnlPage3.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragDrop);
            this.pnlPage3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImagePanel_MouseDown);
            this.pnlPage3.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImagePanel_DragEnter);
            // 
            // lblPageNo3
            // 
            this.lblPageNo3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPageNo3.AutoSize = true;
            this.lblPageNo3.BackColor = System.Drawing.Color.Transparent;
            this.lblPageNo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageNo3.Location = new System.Drawing.Point(17, 23);
            this.lblPageNo3.Name = "lblPageNo3";
            this.lblPageNo3.Size = new System.Drawing.Size(17, 18);
            this.lblPageNo3.TabIndex = 1;
            this.lblPageNo3.Text = "3";
            this.lblPageNo3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPageNo3.Click += new System.EventHandler(this.RetVal_Click);
            // 
            // pnlBorder
            // 
            this.pnlBorder.AllowDrop = true;
            this.pnlBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBorder.Location = new System.Drawing.Point(73, 5);
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Size = new System.Drawing.Size(56, 71);
            this.pnlBorder.TabIndex = 4;
            this.pnlBorder.Tag = "2";
            // 
            // ImagePagesTrayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPagesContainer);
            this.Name = "ImagePagesTrayControl";
            this.Size = new System.Drawing.Size(158, 231);
            this.pnlPagesContainer.ResumeLayout(false);
            this.pnlPage1.ResumeLayout(false);
            this.pnlPage1.PerformLayout();
            this.pnlPage2.ResumeLayout(false);
            this.pnlPage2.PerformLayout();
            this.pnlLastPage.ResumeLayout(false);
            this.pnlLastPage.PerformLayout();
            this.pnlPage3.ResumeLayout(false);
            this.pnlPage3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        private void pnlPage2_Click(object sender, EventArgs e)
        {
            HighlightClickedPanel(sender);
        }

        private void RetVal_Click(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Forwards a click on a page number label as a MouseDown on its parent panel, so
                // clicking the number selects the page just as clicking the panel does.
                ImagePanel_MouseDown(((Label)sender).Parent, null);
            }
        }

        private void ImagePanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender != null)
            {
                HighlightClickedPanel(sender);
                // The Tag is both the page number sent with the event and the key for its file
                // name; a panel tagged "5" raises (5, Pages[5]).
                RaiseImageSelectedEvent(Convert.ToInt32(LastSelectedPagePanel.Tag), _SelectedDIBook.Pages[Convert.ToInt32(LastSelectedPagePanel.Tag)]);
            }
        }

        private void ImagePanel_DragEnter(object sender, DragEventArgs e)
        {
            if (e != null)
            {
                // Accepts any dragged data, so a drop on a page panel always reaches
                // ImagePanel_DragDrop.
                e.Effect = DragDropEffects.All;
            }
        }

        private void ImagePanel_DragDrop(object sender, DragEventArgs e)
        {
            //  Drag and Drop Code Start
            string TempFileName = string.Empty;
            int FirstPage = 0;
            int SecondPage = 0;
            if (sender != null && LastSelectedPagePanel != null)
            {
                Panel pnlCurrent = (Panel)sender;
                try
                {
                    // Dropping a panel onto itself changes nothing.
                    if (pnlCurrent.Tag.ToString() != LastSelectedPagePanel.Tag.ToString())
                    {
                        FirstPage = Convert.ToInt32(LastSelectedPagePanel.Tag);
                        SecondPage = Convert.ToInt32(pnlCurrent.Tag);

                        // Swaps the two file names through TempFileName; dragging page 2 holding
                        // a.png onto page 5 holding b.png leaves Pages[2] = b.png and Pages[5] =
                        // a.png.
                        TempFileName = _SelectedDIBook.Pages[FirstPage];
                        _SelectedDIBook.Pages[FirstPage] = _SelectedDIBook.Pages[SecondPage];
                        _SelectedDIBook.Pages[SecondPage] = TempFileName;
                        SetBackgroundImage(LastSelectedPagePanel, _SelectedDIBook.Pages[FirstPage]);
                        SetBackgroundImage(pnlCurrent, _SelectedDIBook.Pages[SecondPage]);
                        // The event reports the drop target, while the highlight stays on the
                        // panel that was dragged.
                        RaiseImageSelectedEvent(SecondPage, _SelectedDIBook.Pages[SecondPage]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxControl.ShowErrorMessage(ex);
                }
                //  Drag and Drop Code End
            }
        }

        #region Event & its raising method

        public event ImageSelectedDelegate ImageSelected;
        /// <summary>
        /// Passes the page number and its file name, as stored in Pages, to every attached handler;
        /// nothing happens when none is attached.
        /// </summary>
        private void RaiseImageSelectedEvent(int pageNo, string fileNameWPath)
        {
            // If there are one or more delegate attached
            if (ImageSelected != null)
            {
                ImageSelected(pageNo, fileNameWPath);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Builds a run-time page panel styled like the designer panels, with the same drag, drop
        /// and click handlers, so it behaves the same when selected, dropped onto or deleted.
        /// </summary>
        private Panel CreateImagePanel(int top, int left, int tagValue)
        {
            Panel pnl = new Panel();
            try
            {
                pnl.Size = Utility.PagePanelSize;
                pnl.Tag = tagValue.ToString();
                pnl.Top = top;
                pnl.Left = left;
                pnl.Visible = true;
                pnl.BackColor = Utility.PagePanelBackColor;
                pnl.BorderStyle = BorderStyle.FixedSingle;
                pnl.AllowDrop = true;
                pnl.Cursor = Cursors.Hand;
                // The label text is the page number, and its click is forwarded to this panel by
                // RetVal_Click.
                pnl.Controls.Add(GetPageNoLabel(tagValue.ToString()));
                pnl.DragDrop += new DragEventHandler(ImagePanel_DragDrop);
                pnl.DragEnter += new DragEventHandler(ImagePanel_DragEnter);
                pnl.MouseDown += new MouseEventHandler(ImagePanel_MouseDown);
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
            return pnl;
        }

        /// <summary>
        /// Copies font, position, anchor and alignment from lblPageNo1, so labels on run-time
        /// panels look like the designer labels.
        /// </summary>
        private Label GetPageNoLabel(string pageNo)
        {
            Label lbl = new Label();
            lbl.AutoSize = lblPageNo1.AutoSize;
            lbl.Location = lblPageNo1.Location;
            lbl.Size = lblPageNo1.Size;
            lbl.Font = lblPageNo1.Font;
            lbl.Anchor = lblPageNo1.Anchor;
            lbl.BackColor = lblPageNo1.BackColor;
            lbl.Text = pageNo;
            lbl.TextAlign = lblPageNo1.TextAlign;
            lbl.Visible = true;
            lbl.Click += new EventHandler(RetVal_Click);
            return lbl;
        }

        /// <summary>
        /// Linear search comparing the Tags as strings, since LoadPages stores an int Tag where
        /// other code stores strings; it returns the first match, or null when no panel has that
        /// number.
        /// </summary>
        private Panel GetPagePanelByTag(int tagValue)
        {
            Panel p = null;
            // Every child of the container is cast to Panel here, including pnlBorder.
            foreach (Panel pTemp in pnlPagesContainer.Controls)
            {
                if (pTemp.Tag.ToString() == tagValue.ToString())
                {
                    p = pTemp;
                    break;
                }
            }

            return p;
        }

        /// <summary>
        /// Restores the previous selection's look, marks the new panel and moves pnlBorder behind
        /// it; any exception is ignored, leaving the highlight as it was.
        /// </summary>
        private void HighlightClickedPanel(object sender)
        {
            string LastPageNo = pnlLastPage.Tag.ToString();
            try
            {
                if (LastSelectedPagePanel != null)
                {
                    // A deselected panel showing an image loses its border; a blank one keeps its
                    // border so it stays visible.
                    LastSelectedPagePanel.BackColor = Utility.PagePanelBackColor;
                    // Set border only if no image is set
                    if (LastSelectedPagePanel.BackgroundImage != null)
                    {
                        LastSelectedPagePanel.BorderStyle = BorderStyle.None;
                    }
                }

                LastSelectedPagePanel = (Panel)sender;

                LastSelectedPagePanel.BackColor = Color.WhiteSmoke;
                LastSelectedPagePanel.BorderStyle = BorderStyle.FixedSingle;

                // The frame is 56x71 around a 52x67 panel, so shifting it 2 pixels up and left
                // gives an even 2 pixel margin; SendToBack keeps it behind the panel and last in
                // the Controls collection.
                pnlBorder.Width = 56;
                pnlBorder.Top = LastSelectedPagePanel.Top - 2;
                pnlBorder.Left = LastSelectedPagePanel.Left - 2;
                pnlBorder.SendToBack();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows a page's image on a panel, or clears it to a bordered blank panel when the file
        /// name is empty or the file is missing under the book's folder.
        /// </summary>
        private void SetBackgroundImage(Panel pnl, string imageFileName)
        {
            string strPath = _SelectedDIBook.FolderPath + @"\" + imageFileName;
            string TempFile = string.Empty;
            int i;
            Exception exBackgroundImageFlags;
            try
            {
                if (pnl.BackgroundImage != null)
                {
                    //  Previously, the following code was not there in try-catch
                    //  So, when in the location Flags, 83888902 was there so it gaves exception that file is locked and created problem
                    //  here now exception is being bypassed
                    try
                    {
                        // The old image is disposed before being replaced, and any error there is
                        // ignored so loading the new image still goes ahead.
                        i = pnl.BackgroundImage.Flags;
                        pnl.BackgroundImage.Dispose();
                    }
                    catch (Exception)
                    {
                    }
                }
                //  Drag & Drop Code modification
                if (File.Exists(strPath) && !string.IsNullOrEmpty(imageFileName))
                {
                    // A page file p3.png becomes TempFolderPath\TemPages_p3.png; pages showing the
                    // same file name share this temp copy.
                    TempFile = Path.Combine(_TempFolderPath, TempFilePrefix + Path.GetFileName(strPath));
                    // To resolve locking issue in case of .png, first copy the image files to Temp folder
                    try
                    {
                        // If the old copy can't be deleted or the copy fails, the error is ignored
                        // and whatever copy exists is loaded; when none exists, FromFile throws
                        // and the outer catch shows the error.
                        if (File.Exists(TempFile))
                        {
                            File.Delete(TempFile);
                        }
                        File.Copy(strPath, TempFile);
                    }
                    catch (Exception)
                    {
                    }

                    // Image.FromFile keeps its file open while the image lives, so loading the
                    // temp copy leaves the book's own file free to be moved or overwritten.
                    pnl.BackgroundImage = Image.FromFile(TempFile);
                    // An image larger than the panel in either direction is stretched to fit, e.g.
                    // 60x80 on a 52x67 panel; a smaller one such as 40x50 is centered at its own
                    // size.
                    if (pnl.BackgroundImage.Height > pnl.Height || pnl.BackgroundImage.Width > pnl.Width)
                    {
                        pnl.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    else
                    {
                        pnl.BackgroundImageLayout = ImageLayout.Center;
                    }
                    pnl.BorderStyle = BorderStyle.None;
                }
                else
                {
                    try
                    {
                        pnl.BackgroundImage = null;
                        pnl.BorderStyle = BorderStyle.FixedSingle;
                    }
                    catch (Exception ex)
                    {
                        exBackgroundImageFlags = ex;
                        pnl.BackgroundImage = null;
                    }
                }
            }
            catch (Exception exForSetBackgrImage)
            {
                exBackgroundImageFlags = exForSetBackgrImage;
                MessageBoxControl.ShowErrorMessage(exBackgroundImageFlags);
            }
        }

        private void LoadPage(Panel pnl, string fileName)
        {
            try
            {
                // The extension check ignores case, so ".SWF" files also go to the Shockwave
                // loader instead of being read as images.
                if (Path.GetExtension(fileName).ToLower() == ".swf".ToLower())
                {
                    GaltaRio.UC.DI_UCImageTrayControl.Utility.AddShockWaveFile(pnl, _SelectedDIBook.FolderPath + @"\" + fileName);
                }
                else
                {
                    this.SetBackgroundImage(pnl, fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Disposes the background images of this panel and of any child controls whose exact type
        /// is Panel; only the panel's own image reference is set back to null.
        /// </summary>
        private void DisposePanelControls(Panel pnl)
        {
            foreach (Control c in pnl.Controls)
            {
                if (typeof(Panel) == c.GetType())
                {
                    if (c.BackgroundImage != null)
                    {
                        c.BackgroundImage.Dispose();

                    }
                }
            }
            if (pnl.BackgroundImage != null)
            {
                pnl.BackgroundImage.Dispose();
                pnl.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Releases the images of every page panel while leaving the panels in place; pnlBorder is
        /// skipped by name, and only controls whose exact type is Panel or RTLPanel are handled.
        /// </summary>
        private void ClearAllImagePages()
        {
            try
            {
                foreach (Control c in pnlPagesContainer.Controls)
                {
                    if (c.Name.ToUpper() != pnlBorder.Name.ToUpper())
                    {
                        if (typeof(Panel) == c.GetType() || typeof(RTLPanel) == c.GetType())
                        {
                            DisposePanelControls((Panel)c);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Removes two neighbouring pages from the book, moves every later page down by two, then
        /// rebuilds the whole tray and selects the page that now has the first removed number.
        /// </summary>
        private void DeletePages(int pageNo1, int pageNo2)
        {
            int PageCount = _SelectedDIBook.Pages.Count;
            string TempStr = string.Empty;
            try
            {
                _SelectedDIBook.Pages.Remove(pageNo1);
                _SelectedDIBook.Pages.Remove(pageNo2);

                // With 8 pages and pages 4 and 5 removed, keys 6, 7 and 8 are re-added as 4, 5 and
                // 6, leaving pages 1 to 6 with no gaps.
                for (int i = pageNo2 + 1; i <= PageCount; i++)
                {
                    TempStr = _SelectedDIBook.Pages[i];
                    _SelectedDIBook.Pages.Add(i - 2, TempStr);
                    _SelectedDIBook.Pages.Remove(i);
                }

                ClearAllImagePages();
                int ControlColl = pnlPagesContainer.Controls.Count;
                int ControlIndex = 0;
                // The index only advances past kept controls; removing one shifts the next control
                // into the same index, and ControlColl shrinks to match.
                while (ControlIndex < ControlColl)
                {
                    Control c = pnlPagesContainer.Controls[ControlIndex];
                    if (c.GetType() == typeof(RTLPanel) || c.GetType() == typeof(Panel))
                    {
                        if (c.Name == pnlBorder.Name)
                        {
                            ControlIndex++;
                        }
                        else if (c.Name != pnlPage1.Name && c.Name != pnlPage2.Name && c.Name != pnlPage3.Name && c.Name != pnlLastPage.Name)
                        {
                            // Only run-time panels are removed and disposed; the four designer
                            // panels and pnlBorder are kept for LoadPages to refill.
                            pnlPagesContainer.Controls.Remove(c);
                            c.Dispose();
                            ControlColl--;
                        }
                        else
                        {
                            ControlIndex++;
                        }
                    }
                }
                LoadPages();

                // After the shift, pageNo1 holds the page that followed the removed pair, so that
                // page becomes the selection.
                HighlightClickedPanel(GetPagePanelByTag(pageNo1));
                RaiseImageSelectedEvent(pageNo1, _SelectedDIBook.Pages[pageNo1]);
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        #endregion

        #region Public Methods & properties

        /// <summary>
        /// Adds one more row of two panels just above the last page panel; with
        /// addPageIntoCollection true it also inserts two blank pages into the book before its last
        /// page.
        /// </summary>
        public void AddPages(bool addPageIntoCollection)
        {
            // Retagging the last page panel first avoids a clash with the new panel, which takes
            // its old number; with LoadedPageCount 4 the last panel becomes "6" and the new panels
            // get 4 and 5.
            pnlLastPage.Tag = (LoadedPageCount + 2).ToString();

            int top;
            int left;
            Panel SecondLastPanel;
            Panel pnl;

            SecondLastPanel = GetPagePanelByTag(LoadedPageCount - 2);
            // The new even panel goes one row below page LoadedPageCount - 2 in its column, and
            // the odd panel sits in the same row at the column of page LoadedPageCount - 1.
            top = SecondLastPanel.Top + SecondLastPanel.Height + Utility.PagePanelDistance;
            left = SecondLastPanel.Left;

            pnl = CreateImagePanel(top, left, LoadedPageCount);
            pnlPagesContainer.Controls.Add(pnl);

            Panel LastPanel = GetPagePanelByTag(LoadedPageCount - 1);
            left = LastPanel.Left;

            pnl = CreateImagePanel(top, left, LoadedPageCount + 1);
            pnlPagesContainer.Controls.Add(pnl);

            pnlLastPage.Top = pnl.Top + pnl.Height + Utility.PagePanelDistance;
            lblLastPageNo.Text = pnlLastPage.Tag.ToString();

            // With LoadedPageCount 4 the last page's file moves from key 4 to key 6, and keys 4
            // and 5 get empty names, i.e. two blank pages.
            if (addPageIntoCollection)
            {
                _SelectedDIBook.Pages.Add(LoadedPageCount + 2, _SelectedDIBook.Pages[LoadedPageCount]);
                _SelectedDIBook.Pages.Remove(LoadedPageCount);
                _SelectedDIBook.Pages.Add(LoadedPageCount, string.Empty);
                _SelectedDIBook.Pages.Add(LoadedPageCount + 1, string.Empty);
            }
            LoadedPageCount = LoadedPageCount + 2;

            // Selects the new odd panel and raises ImageSelected for it.
            ImagePanel_MouseDown(pnl, null);
        }

        /// <summary>
        /// Fills the tray from SelectedDIBook, expecting Pages to hold keys 1 to 3 and its Count;
        /// errors from loading are shown by MessageBoxControl instead of being thrown.
        /// </summary>
        public void LoadPages()
        {
            int PageCount = 0;
            try
            {
                if (_SelectedDIBook != null)
                {
                    PageCount = _SelectedDIBook.Pages.Count;
                    // The control's Text becomes the name of the book's folder.
                    this.Text = new DirectoryInfo(_SelectedDIBook.FolderPath).Name;
                    if (PageCount > 0)
                    {
                        this.LoadPage(pnlPage1, _SelectedDIBook.Pages[1]);
                        this.LoadPage(pnlPage2, _SelectedDIBook.Pages[2]);
                        this.LoadPage(pnlPage3, _SelectedDIBook.Pages[3]);
                        // The last page panel shows the page whose number equals the page count.
                        this.LoadPage(pnlLastPage, _SelectedDIBook.Pages[_SelectedDIBook.Pages.Count]);
                        // Fix for stratification issue
                        pnlLastPage.Top = GetPagePanelByTag(3).Top + pnlPage3.Height + Utility.PagePanelDistance;
                        pnlLastPage.Tag = PageCount;
                        lblLastPageNo.Text = pnlLastPage.Tag.ToString();

                        // Intially 4 pages
                        LoadedPageCount = 4;
                        for (int I = 4; I < PageCount - 1; I++)
                        {
                            this.AddPages(false);
                            this.LoadPage(GetPagePanelByTag(I), _SelectedDIBook.Pages[I]);
                            I++;
                            this.LoadPage(GetPagePanelByTag(I), _SelectedDIBook.Pages[I]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxControl.ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// Reloads one panel from the file name currently held for that page, so a change the host
        /// made to Pages[pageNo] shows in the tray.
        /// </summary>
        public void ResetImage(int pageNo)
        {
            Panel p = this.GetPagePanelByTag(pageNo);
            this.LoadPage(p, _SelectedDIBook.Pages[pageNo]);
        }

        /// <summary>
        /// The book whose pages are shown; it must be set before LoadPages, whose work is skipped
        /// while it is null.
        /// </summary>
        public DIBookInfo SelectedDIBook
        {
            get
            {
                return _SelectedDIBook;
            }
            set
            {
                _SelectedDIBook = value;
            }
        }

        /// <summary>
        /// Folder that receives the TemPages_ copies read by SetBackgroundImage; it must be set
        /// before pages load.
        /// </summary>
        public string TempFolderPath
        {
            get
            {
                return _TempFolderPath;
            }
            set
            {
                _TempFolderPath = value;
            }
        }

        /// <summary>
        /// Deletes the selected page. Page 1, the last page, and any page of a 4-page book are only
        /// blanked, since their panels always exist; any other page is removed together with its
        /// pair partner.
        /// </summary>
        public void DeleteSelectedPage()
        {
            if (LastSelectedPagePanel != null)
            {
                int PageCount = _SelectedDIBook.Pages.Count;
                int PageNo = Convert.ToInt32(LastSelectedPagePanel.Tag);
                Panel pnlToBreak = null;
                // With 4 pages, selecting page 2 sets Pages[2] to an empty name and reloads
                // pnlPage2 as a blank panel; page 4 has no switch case, so it falls to
                // pnlLastPage.
                if (PageNo == 1 || PageNo == PageCount || PageCount == 4)
                {
                    _SelectedDIBook.Pages[PageNo] = string.Empty;

                    switch (PageNo)
                    {
                        case 1:
                            pnlToBreak = pnlPage1;
                            break;
                        case 2:
                            pnlToBreak = pnlPage2;
                            break;
                        case 3:
                            pnlToBreak = pnlPage3;
                            break;
                    }
                    if (pnlToBreak == null && (PageNo == PageCount || PageCount == 4))
                    {
                        pnlToBreak = pnlLastPage;
                    }
                    LoadPage(pnlToBreak, _SelectedDIBook.Pages[PageNo]);
                    HighlightClickedPanel(GetPagePanelByTag(PageNo));
                    RaiseImageSelectedEvent(PageNo, _SelectedDIBook.Pages[PageNo]);
                }
                else
                {
                    // Pairs are (even, next odd), matching the panel rows: selecting 6 deletes 6
                    // and 7, selecting 7 deletes 6 and 7.
                    if (PageNo % 2 == 0)
                    {
                        DeletePages(PageNo, PageNo + 1);
                    }
                    else
                    {
                        DeletePages(PageNo - 1, PageNo);
                    }
                }
            }
        }

        #endregion
    }

}
