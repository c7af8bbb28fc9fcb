using System.Drawing;
using System.Windows.Forms;
using GaltaRio.UC.DI_UCRTLControl;

namespace GaltaRio.UC.DI_UCMessageBoxControl
{
	public partial class frmMessage : RTLForm
	{
		private System.ComponentModel.IContainer components = null;
		public frmMessage()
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessage));
			this.lblMessage = new System.Windows.Forms.Label();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.cmdBut4 = new System.Windows.Forms.Button();
			this.cmdBut3 = new System.Windows.Forms.Button();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.cmdBut2 = new System.Windows.Forms.Button();
			this.cmdBut1 = new System.Windows.Forms.Button();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(52, 8);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(166, 56);
			this.lblMessage.TabIndex = 6;
			this.lblMessage.Text = "Label1";
			// 
			// picIcon
			// 
			this.picIcon.Location = new System.Drawing.Point(9, 8);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(31, 22);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIcon.TabIndex = 7;
			this.picIcon.TabStop = false;
			// 
			// cmdBut4
			// 
			this.cmdBut4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdBut4.Location = new System.Drawing.Point(228, 10);
			this.cmdBut4.Name = "cmdBut4";
			this.cmdBut4.Size = new System.Drawing.Size(73, 21);
			this.cmdBut4.TabIndex = 9;
			this.cmdBut4.Text = "Button4";
			this.cmdBut4.Click += new System.EventHandler(this.cmdButton_Click);
			// 
			// cmdBut3
			// 
			this.cmdBut3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdBut3.Location = new System.Drawing.Point(156, 10);
			this.cmdBut3.Name = "cmdBut3";
			this.cmdBut3.Size = new System.Drawing.Size(73, 21);
			this.cmdBut3.TabIndex = 8;
			this.cmdBut3.Text = "Button3";
			this.cmdBut3.Click += new System.EventHandler(this.cmdButton_Click);
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.cmdBut4);
			this.panelButtons.Controls.Add(this.cmdBut3);
			this.panelButtons.Controls.Add(this.cmdBut2);
			this.panelButtons.Controls.Add(this.cmdBut1);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 64);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(242, 40);
			this.panelButtons.TabIndex = 8;
			// 
			// cmdBut2
			// 
			this.cmdBut2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdBut2.Location = new System.Drawing.Point(82, 10);
			this.cmdBut2.Name = "cmdBut2";
			this.cmdBut2.Size = new System.Drawing.Size(73, 21);
			this.cmdBut2.TabIndex = 7;
			this.cmdBut2.Text = "Button2";
			this.cmdBut2.Click += new System.EventHandler(this.cmdButton_Click);
			// 
			// cmdBut1
			// 
			this.cmdBut1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdBut1.Location = new System.Drawing.Point(10, 10);
			this.cmdBut1.Name = "cmdBut1";
			this.cmdBut1.Size = new System.Drawing.Size(73, 21);
			this.cmdBut1.TabIndex = 6;
			this.cmdBut1.Text = "Button1";
			this.cmdBut1.Click += new System.EventHandler(this.cmdButton_Click);
			// 
			// ImageList1
			// 
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "");
			this.ImageList1.Images.SetKeyName(1, "");
			this.ImageList1.Images.SetKeyName(2, "");
			this.ImageList1.Images.SetKeyName(3, "");
			// 
			// frmMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(242, 104);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.picIcon);
			this.Controls.Add(this.panelButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMessage";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GaltaRio";
			((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #region Windows Form Designer generated code
        internal System.Windows.Forms.Label lblMessage;
		internal System.Windows.Forms.PictureBox picIcon;
		internal System.Windows.Forms.Button cmdBut4;
		internal System.Windows.Forms.Button cmdBut3;
		internal System.Windows.Forms.Panel panelButtons;
		internal System.Windows.Forms.Button cmdBut2;
		internal System.Windows.Forms.Button cmdBut1;
		internal System.Windows.Forms.ImageList ImageList1;
		#endregion
	}
}
