/*
 * Runs a modal dialog for choosing an image's target pixel size, either typed directly or derived
 * from a percentage scale. The two percent boxes are kept equal by their ValueChanged handlers,
 * and each new percentage runs CalculateSize. CalculateSize applies the percentage to either
 * OriginalSize or the size now in the boxes, depending on the checkbox, and writes the result back
 * only when it fits the box maxima. Callers set MaxImageSize, OriginalSize, ImageSize and the
 * scales before showing the form, then read ImageSize, the scales and IsScalingForOriginalImage
 * afterwards. Reset raises ResetImageClicked and closes the dialog with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Utility;

namespace GaltaRio.UC.DI_UCDIImageEditorControl
{
    public class ImageSizeDialog : GaltaRio.UC.DI_UCRTLControl.RTLForm, ILanguage
    {
        #region Private Members
        /// <summary>
        /// Holds the handlers added through ResetImageClicked; btnReset_Click invokes it.
        /// </summary>
        private EventHandler er;
        /// <summary>
        /// Reaches the boxes only through the MaxImageSize setter; until then the designer maxima
        /// apply, 800 for height and 600 for width.
        /// </summary>
        private System.Drawing.Size _MaxImageSize = new System.Drawing.Size(500, 500);
        /// <summary>
        /// Basis for the percentage when the checkbox is checked, and the numbers shown in the
        /// original-size labels on load.
        /// </summary>
        private System.Drawing.Size _OriginalSize = new System.Drawing.Size(500, 500);
        /// <summary>
        /// Refreshed from the size boxes on every read of ImageSize, so between reads it can be
        /// stale.
        /// </summary>
        private System.Drawing.Size _ImageSize = new Size();
        private int _ImageScaleWidth = 100, _ImageScaleHeight = 100;
        private bool _IsScalingForOriginalImage;

        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel1;
        private System.Windows.Forms.GroupBox grpBoxScale;
        private System.Windows.Forms.GroupBox grpBoxSize;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel2;
        private System.Windows.Forms.CheckBox chkRelToOrgPicSize;
        private System.Windows.Forms.NumericUpDown perWidth;
        private System.Windows.Forms.NumericUpDown perHeight;
        private System.Windows.Forms.Label lblWidth2;
        private System.Windows.Forms.Label lblHeight2;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.Label lblWidth1;
        private System.Windows.Forms.Label lblHeight1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpBoxOriginalsize;
        private System.Windows.Forms.Label lblOriginalWidth;
        private System.Windows.Forms.Label lblOriginalHeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel3;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel4;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel rtlPanel5;
        #endregion
        /// <summary>
        /// Reset to original image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing and the dialog stays open; with one, the
            // handlers run first and then setting DialogResult on the modal form closes it.
            if (this.er != null)
            {
                this.er(this, e);
                this.DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Calculate size on the basis of % of image scale for height
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void perHeight_ValueChanged(object sender, EventArgs e)
        {
            // Setting the other box to an equal value raises no ValueChanged, so the two handlers
            // do not loop. A new value runs CalculateSize once, in the handler of the box set second.
            if (perWidth.Value != perHeight.Value)
                perWidth.Value = perHeight.Value;
            else
                CalculateSize();
        }
        /// <summary>
        /// Calculate size on the basis of % of image scale for width
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void perWidth_ValueChanged(object sender, EventArgs e)
        {
            if (perHeight.Value != perWidth.Value)
                perHeight.Value = perWidth.Value;
            else
                CalculateSize();
        }

        private void CalculateSize()
        {
            int intHeight = 0;
            int intWidth = 0;
            int intNewHeight = 0;
            int intNewWidth = 0;

            // When checked, each change scales from the fixed original size; when unchecked it
            // scales from the current boxes, so changes compound: 200 at 50% gives 100, and then
            // 60% gives 60.
            if (chkRelToOrgPicSize.Checked == true)
            {
                intHeight = this.OriginalSize.Height;
                intWidth = this.OriginalSize.Width;
            }
            else
            {
                intHeight = this.ImageSize.Height;
                intWidth = this.ImageSize.Width;
            }

            // Decimal math, with Convert.ToInt32 rounding halves to even: a width of 333 at 150%
            // is 499.5, which becomes 500, and a height of 250 at 150% is 375.
            intNewHeight = Convert.ToInt32((intHeight * perHeight.Value) / 100);
            intNewWidth = Convert.ToInt32((intWidth * perWidth.Value) / 100);

            // The single & evaluates both tests; if either result exceeds its maximum, neither box
            // changes. For example, width 500 at 150% is 750, above the default 600, so nothing is
            // updated.
            if (intNewHeight <= Convert.ToInt32(numHeight.Maximum) &
                    intNewWidth <= Convert.ToInt32(numWidth.Maximum))
            {
                // The size boxes have no ValueChanged handlers, so these writes start no further
                // calculation.
                numHeight.Value = intNewHeight;
                numWidth.Value = intNewWidth;
            }
        }

        private void ImageSizeDialog_Load(object sender, EventArgs e)
        {
            // Must run before the next two lines, which overwrite the bare captions it sets with
            // the caption plus the original dimension.
            ApplyLanguageSettings();
            lblOriginalHeight.Text = DILanguage.GetLanguageString("HEIGHT") + " " + this.OriginalSize.Height.ToString();
            lblOriginalWidth.Text = DILanguage.GetLanguageString("WIDTH") + " " + this.OriginalSize.Width.ToString();
        }

        #region Public Members
        /// <summary>
        /// Get or set the Maximum Image size
        /// </summary>
        public System.Drawing.Size MaxImageSize
        {
            get { return _MaxImageSize; }
            set
            {
                _MaxImageSize = value;
                // Set this before ImageSize when a size exceeds the designer maxima, since the
                // ImageSize setter writes the boxes directly.
                numHeight.Maximum = _MaxImageSize.Height;
                numWidth.Maximum = _MaxImageSize.Width;
            }
        }

        /// <summary>
        /// Get or set the original size of actual image dimensions
        /// used for indivisual image for width reset and height reset 
        /// </summary>
        public System.Drawing.Size OriginalSize
        {
            get { return _OriginalSize; }
            // Plain storage; the labels read it only in Load, so set it before the form is shown.
            set { _OriginalSize = value; }
        }

        /// <summary>
        /// Get the image size after user has set these values
        /// </summary>
        public System.Drawing.Size ImageSize
        {
            get
            {
                _ImageSize.Width = Convert.ToInt32(numWidth.Value);
                _ImageSize.Height = Convert.ToInt32(numHeight.Value);
                return _ImageSize;
            }
            set
            {
                _ImageSize = value;
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside 0 to the
                // box maximum.
                numHeight.Value = _ImageSize.Height;
                numWidth.Value = _ImageSize.Width;
            }
        }

        /// <summary>
        /// Get the image scale for width, so that the displayed image can be shown
        /// at a different width by percent
        /// </summary>
        public int ImageScaleWidth
        {
            get
            {
                _ImageScaleWidth = Convert.ToInt32(perWidth.Value);
                return _ImageScaleWidth;
            }
            set
            {
                _ImageScaleWidth = value;
                // Setting this raises ValueChanged, which copies the value to perHeight and runs
                // CalculateSize, overwriting the size boxes. Setting the scale after ImageSize
                // therefore replaces that size. The allowed range is 0 to 300.
                perWidth.Value = _ImageScaleWidth;
            }
        }

        /// <summary>
        /// Get the image scale for height. 
        /// </summary>
        public int ImageScaleHeight
        {
            get
            {
                _ImageScaleHeight = Convert.ToInt32(perHeight.Value);
                return _ImageScaleHeight;
            }
            set
            {
                _ImageScaleHeight = value;
                // When the value equals perWidth no event fires; otherwise both boxes take it and
                // CalculateSize runs again, so the last scale setter wins for both axes.
                perHeight.Value = _ImageScaleHeight;
            }
        }
        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ImageSizeDialog()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Checked once, at construction, so a later language switch does not re-mirror the
            // panels; rtlPanel1 is left unmirrored.
            if (DILanguage.IsRTL)
            {
                this.rtlPanel2.Mirrored = true;
                this.rtlPanel3.Mirrored = true;
                this.rtlPanel4.Mirrored = true;
                this.rtlPanel5.Mirrored = true;
                this.RightToLeft = RightToLeft.Yes;
            }
        }

        #endregion
        /// <summary>
        /// Custom accessors keep the handlers in er, which btnReset_Click invokes.
        /// </summary>
        public event EventHandler ResetImageClicked
        {
            add { er += value; }
            remove { er -= value; }
        }

        /// <summary>
        /// Check the chkbox state, whether or not to scale 
        /// according to original dimentions of the image
        /// </summary>
        public bool IsScalingForOriginalImage
        {
            get
            {
                // Reads the live checkbox, which the designer sets to checked, so scaling starts
                // relative to the original size.
                _IsScalingForOriginalImage = chkRelToOrgPicSize.Checked;
                return _IsScalingForOriginalImage;
            }
        }
        #region ILanguage Members
        public void ApplyLanguageSettings()
        {

            // The buttons' tooltips carry the same localized words as their captions.
            ToolTip tool = new ToolTip();
            tool.SetToolTip(btnCancel, DILanguage.GetLanguageString("CANCEL"));
            tool.SetToolTip(btnOK, DILanguage.GetLanguageString("OK"));
            tool.SetToolTip(btnReset, DILanguage.GetLanguageString("RESET"));

            lblHeight1.Text = DILanguage.GetLanguageString("HEIGHT") ;
            lblHeight2.Text = DILanguage.GetLanguageString("HEIGHT");

            // On load these two labels are replaced with the caption followed by the original
            // dimension.
            lblOriginalHeight.Text = DILanguage.GetLanguageString("HEIGHT");

            lblWidth1.Text = DILanguage.GetLanguageString("WIDTH");
            lblWidth2.Text = DILanguage.GetLanguageString("WIDTH");

            lblOriginalWidth.Text = DILanguage.GetLanguageString("WIDTH");

            grpBoxScale.Text = DILanguage.GetLanguageString("MAP_SCALE");
            grpBoxSize.Text = DILanguage.GetLanguageString("SIZE");
            grpBoxOriginalsize.Text = DILanguage.GetLanguageString("ORIGINAL_SIZE");
            this.Text = DILanguage.GetLanguageString("IMAGE_SIZE");

        }

        #endregion

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtlPanel1 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.grpBoxOriginalsize = new System.Windows.Forms.GroupBox();
            this.lblOriginalWidth = new System.Windows.Forms.Label();
            this.lblOriginalHeight = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.grpBoxScale = new System.Windows.Forms.GroupBox();
            this.chkRelToOrgPicSize = new System.Windows.Forms.CheckBox();
            this.perWidth = new System.Windows.Forms.NumericUpDown();
            this.perHeight = new System.Windows.Forms.NumericUpDown();
            this.lblWidth2 = new System.Windows.Forms.Label();
            this.lblHeight2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpBoxSize = new System.Windows.Forms.GroupBox();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.lblWidth1 = new System.Windows.Forms.Label();
            this.lblHeight1 = new System.Windows.Forms.Label();
            this.rtlPanel2 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rtlPanel3 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPanel4 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPanel5 = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.rtlPanel1.SuspendLayout();
            this.grpBoxOriginalsize.SuspendLayout();
            this.grpBoxScale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.perWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perHeight)).BeginInit();
            this.grpBoxSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            this.rtlPanel2.SuspendLayout();
            this.rtlPanel3.SuspendLayout();
            this.rtlPanel4.SuspendLayout();
            this.rtlPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtlPanel1
            // 
            this.rtlPanel1.BackColor = System.Drawing.Color.White;
            this.rtlPanel1.Controls.Add(this.grpBoxOriginalsize);
            this.rtlPanel1.Controls.Add(this.grpBoxScale);
            this.rtlPanel1.Controls.Add(this.grpBoxSize);
            this.rtlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPanel1.Location = new System.Drawing.Point(0, 0);
            this.rtlPanel1.Name = "rtlPanel1";
            this.rtlPanel1.Size = new System.Drawing.Size(330, 254);
            this.rtlPanel1.TabIndex = 0;
            // 
            // grpBoxOriginalsize
            // 
            this.grpBoxOriginalsize.Controls.Add(this.rtlPanel3);
            this.grpBoxOriginalsize.Location = new System.Drawing.Point(4, 192);
            this.grpBoxOriginalsize.Name = "grpBoxOriginalsize";
            this.grpBoxOriginalsize.Size = new System.Drawing.Size(323, 56);
            this.grpBoxOriginalsize.TabIndex = 2;
            this.grpBoxOriginalsize.TabStop = false;
            this.grpBoxOriginalsize.Text = "Original size";
            // 
            // lblOriginalWidth
            // 
            this.lblOriginalWidth.AutoSize = true;
            this.lblOriginalWidth.Location = new System.Drawing.Point(90, 12);
            this.lblOriginalWidth.Name = "lblOriginalWidth";
            this.lblOriginalWidth.Size = new System.Drawing.Size(35, 13);
            this.lblOriginalWidth.TabIndex = 3;
            this.lblOriginalWidth.Text = "Width";
            // 
            // lblOriginalHeight
            // 
            this.lblOriginalHeight.AutoSize = true;
            this.lblOriginalHeight.Location = new System.Drawing.Point(5, 12);
            this.lblOriginalHeight.Name = "lblOriginalHeight";
            this.lblOriginalHeight.Size = new System.Drawing.Size(38, 13);
            this.lblOriginalHeight.TabIndex = 2;
            this.lblOriginalHeight.Text = "Height";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(226, 8);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(73, 21);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // grpBoxScale
            // 
            this.grpBoxScale.Controls.Add(this.rtlPanel4);
            this.grpBoxScale.Location = new System.Drawing.Point(3, 73);
            this.grpBoxScale.Name = "grpBoxScale";
            this.grpBoxScale.Size = new System.Drawing.Size(324, 113);
            this.grpBoxScale.TabIndex = 1;
            this.grpBoxScale.TabStop = false;
            this.grpBoxScale.Text = "Scale";
            // 
            // chkRelToOrgPicSize
            // 
            this.chkRelToOrgPicSize.AutoSize = true;
            this.chkRelToOrgPicSize.Checked = true;
            this.chkRelToOrgPicSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRelToOrgPicSize.Location = new System.Drawing.Point(9, 62);
            this.chkRelToOrgPicSize.Name = "chkRelToOrgPicSize";
            this.chkRelToOrgPicSize.Size = new System.Drawing.Size(165, 17);
            this.chkRelToOrgPicSize.TabIndex = 8;
            this.chkRelToOrgPicSize.Text = "Relative to original image size";
            this.chkRelToOrgPicSize.UseVisualStyleBackColor = true;
            // 
            // perWidth
            // 
            this.perWidth.Location = new System.Drawing.Point(227, 29);
            this.perWidth.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.perWidth.Name = "perWidth";
            this.perWidth.Size = new System.Drawing.Size(67, 20);
            this.perWidth.TabIndex = 7;
            this.perWidth.ValueChanged += new System.EventHandler(this.perWidth_ValueChanged);
            // 
            // perHeight
            // 
            this.perHeight.Location = new System.Drawing.Point(73, 29);
            this.perHeight.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.perHeight.Name = "perHeight";
            this.perHeight.Size = new System.Drawing.Size(68, 20);
            this.perHeight.TabIndex = 6;
            this.perHeight.ValueChanged += new System.EventHandler(this.perHeight_ValueChanged);
            // 
            // lblWidth2
            // 
            this.lblWidth2.AutoSize = true;
            this.lblWidth2.Location = new System.Drawing.Point(176, 31);
            this.lblWidth2.Name = "lblWidth2";
            this.lblWidth2.Size = new System.Drawing.Size(35, 13);
            this.lblWidth2.TabIndex = 5;
            this.lblWidth2.Text = "Width";
            // 
            // lblHeight2
            // 
            this.lblHeight2.AutoSize = true;
            this.lblHeight2.Location = new System.Drawing.Point(6, 31);
            this.lblHeight2.Name = "lblHeight2";
            this.lblHeight2.Size = new System.Drawing.Size(38, 13);
            this.lblHeight2.TabIndex = 4;
            this.lblHeight2.Text = "Height";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(139, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "(%)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "(%)";
            // 
            // grpBoxSize
            // 
            this.grpBoxSize.Controls.Add(this.rtlPanel5);
            this.grpBoxSize.Location = new System.Drawing.Point(4, 13);
            this.grpBoxSize.Name = "grpBoxSize";
            this.grpBoxSize.Size = new System.Drawing.Size(323, 54);
            this.grpBoxSize.TabIndex = 0;
            this.grpBoxSize.TabStop = false;
            this.grpBoxSize.Text = "Size";
            // 
            // numWidth
            // 
            this.numWidth.Location = new System.Drawing.Point(226, 6);
            this.numWidth.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(67, 20);
            this.numWidth.TabIndex = 3;
            // 
            // numHeight
            // 
            this.numHeight.Location = new System.Drawing.Point(72, 6);
            this.numHeight.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(68, 20);
            this.numHeight.TabIndex = 2;
            // 
            // lblWidth1
            // 
            this.lblWidth1.AutoSize = true;
            this.lblWidth1.Location = new System.Drawing.Point(175, 8);
            this.lblWidth1.Name = "lblWidth1";
            this.lblWidth1.Size = new System.Drawing.Size(35, 13);
            this.lblWidth1.TabIndex = 1;
            this.lblWidth1.Text = "Width";
            // 
            // lblHeight1
            // 
            this.lblHeight1.AutoSize = true;
            this.lblHeight1.Location = new System.Drawing.Point(3, 8);
            this.lblHeight1.Name = "lblHeight1";
            this.lblHeight1.Size = new System.Drawing.Size(38, 13);
            this.lblHeight1.TabIndex = 0;
            this.lblHeight1.Text = "Height";
            // 
            // rtlPanel2
            // 
            this.rtlPanel2.BackColor = System.Drawing.Color.White;
            this.rtlPanel2.Controls.Add(this.btnOK);
            this.rtlPanel2.Controls.Add(this.btnCancel);
            this.rtlPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtlPanel2.Location = new System.Drawing.Point(0, 254);
            this.rtlPanel2.Name = "rtlPanel2";
            this.rtlPanel2.Size = new System.Drawing.Size(330, 33);
            this.rtlPanel2.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(168, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 21);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(247, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 21);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // rtlPanel3
            // 
            this.rtlPanel3.Controls.Add(this.lblOriginalHeight);
            this.rtlPanel3.Controls.Add(this.btnReset);
            this.rtlPanel3.Controls.Add(this.lblOriginalWidth);
            this.rtlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPanel3.Location = new System.Drawing.Point(3, 16);
            this.rtlPanel3.Name = "rtlPanel3";
            this.rtlPanel3.Size = new System.Drawing.Size(317, 37);
            this.rtlPanel3.TabIndex = 4;
            // 
            // rtlPanel4
            // 
            this.rtlPanel4.Controls.Add(this.lblHeight2);
            this.rtlPanel4.Controls.Add(this.perWidth);
            this.rtlPanel4.Controls.Add(this.chkRelToOrgPicSize);
            this.rtlPanel4.Controls.Add(this.lblWidth2);
            this.rtlPanel4.Controls.Add(this.perHeight);
            this.rtlPanel4.Controls.Add(this.label1);
            this.rtlPanel4.Controls.Add(this.label2);
            this.rtlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPanel4.Location = new System.Drawing.Point(3, 16);
            this.rtlPanel4.Name = "rtlPanel4";
            this.rtlPanel4.Size = new System.Drawing.Size(318, 94);
            this.rtlPanel4.TabIndex = 11;
            // 
            // rtlPanel5
            // 
            this.rtlPanel5.Controls.Add(this.lblHeight1);
            this.rtlPanel5.Controls.Add(this.numWidth);
            this.rtlPanel5.Controls.Add(this.numHeight);
            this.rtlPanel5.Controls.Add(this.lblWidth1);
            this.rtlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtlPanel5.Location = new System.Drawing.Point(3, 16);
            this.rtlPanel5.Name = "rtlPanel5";
            this.rtlPanel5.Size = new System.Drawing.Size(317, 35);
            this.rtlPanel5.TabIndex = 4;
            // 
            // ImageSizeDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 287);
            this.Controls.Add(this.rtlPanel1);
            this.Controls.Add(this.rtlPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageSizeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Image size";
            this.Load += new System.EventHandler(this.ImageSizeDialog_Load);
            this.rtlPanel1.ResumeLayout(false);
            this.grpBoxOriginalsize.ResumeLayout(false);
            this.grpBoxScale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.perWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perHeight)).EndInit();
            this.grpBoxSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            this.rtlPanel2.ResumeLayout(false);
            this.rtlPanel3.ResumeLayout(false);
            this.rtlPanel3.PerformLayout();
            this.rtlPanel4.ResumeLayout(false);
            this.rtlPanel4.PerformLayout();
            this.rtlPanel5.ResumeLayout(false);
            this.rtlPanel5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
