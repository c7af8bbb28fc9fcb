using System.Drawing;
using System.Windows.Forms;

namespace GaltaRio.UC.DI_UCWaitControl
{
    /// <summary>
    /// Borderless wait window that plays the loader animation at the centre of the screen.
    /// </summary>
    public class frmWait : Form
    {
        private PictureBox picLoader;

        public frmWait()
        {
            this.picLoader = new PictureBox();
            this.picLoader.Dock = DockStyle.Fill;
            this.picLoader.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picLoader.Image = Resources1.loader;
            this.picLoader.Name = "picLoader";
            this.Controls.Add(this.picLoader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.White;
            this.Name = "frmWait";
            // No autoscaling: it would measure text when the window loads on the wait animator's own thread, and
            // under Mono two threads measuring text at once corrupt libgdiplus' shared Pango font cache.
            this.AutoScaleMode = AutoScaleMode.None;
        }
    }
}
