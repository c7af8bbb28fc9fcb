namespace GaltaRio.UC.DI_UCGalleryObjectPreviewControl
{
    partial class frmGalleryObjectPreview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolBarControl1 = new GaltaRio.UC.DI_UCToolbarControl.ToolBarControl();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.pnlBackNext = new System.Windows.Forms.Panel();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.picNext = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.pnlBackNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBarControl1
            // 
            this.toolBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarControl1.Location = new System.Drawing.Point(0, 0);
            this.toolBarControl1.Name = "toolBarControl1";
            this.toolBarControl1.Size = new System.Drawing.Size(360, 30);
            this.toolBarControl1.TabIndex = 0;
            // 
            // picPreview
            // 
            this.picPreview.BackColor = System.Drawing.Color.White;
            this.picPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPreview.Location = new System.Drawing.Point(0, 30);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(360, 350);
            this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreview.TabIndex = 1;
            this.picPreview.TabStop = false;
            // 
            // pnlBackNext
            // 
            this.pnlBackNext.Controls.Add(this.picBack);
            this.pnlBackNext.Controls.Add(this.picNext);
            this.pnlBackNext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBackNext.Location = new System.Drawing.Point(0, 380);
            this.pnlBackNext.Name = "pnlBackNext";
            this.pnlBackNext.Size = new System.Drawing.Size(360, 24);
            this.pnlBackNext.TabIndex = 2;
            // 
            // picBack
            // 
            this.picBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBack.Image = global::GaltaRio.UC.Resources1.arrow_prev;
            this.picBack.Location = new System.Drawing.Point(0, 0);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(24, 24);
            this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBack.TabIndex = 0;
            this.picBack.TabStop = false;
            // 
            // picNext
            // 
            this.picNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.picNext.Image = global::GaltaRio.UC.Resources1.arrow_next;
            this.picNext.Location = new System.Drawing.Point(336, 0);
            this.picNext.Name = "picNext";
            this.picNext.Size = new System.Drawing.Size(24, 24);
            this.picNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picNext.TabIndex = 1;
            this.picNext.TabStop = false;
            // 
            // frmGalleryObjectPreview
            // 
            this.ClientSize = new System.Drawing.Size(360, 404);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.pnlBackNext);
            this.Controls.Add(this.toolBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmGalleryObjectPreview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gallery Object";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGalleryObjectPreview_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.pnlBackNext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal GaltaRio.UC.DI_UCToolbarControl.ToolBarControl toolBarControl1;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.Panel pnlBackNext;
        internal System.Windows.Forms.PictureBox picBack;
        internal System.Windows.Forms.PictureBox picNext;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
