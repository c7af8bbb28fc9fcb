#region Using Directives
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
#endregion

namespace GaltaRio.UC.DI_UCWaitControl
{
	/// <summary>
	/// Shows a wait animation on a separate thread.
	/// </summary>
	public class WaitControl
	{
		/// <summary>
		/// The wait form runs a modal loop on its own thread, so the caller's thread stays free for
		/// work.
		/// </summary>
		private Thread ProgressThread = null;		
		private frmWait  ofrmProgress = new frmWait();
		private volatile bool InstanceRunning = false;

		/// <Summary>		
		/// Default constructor
		/// </Summary>		
		public WaitControl()
		{
            ofrmProgress.Size = new Size(32, 32);
			// Process-wide switch.
			Control.CheckForIllegalCrossThreadCalls = false;			
		}
		
		private void StartProgress()
		{
			try
            {
                ofrmProgress.ShowDialog();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
		}

		/// <Summary>
		/// This will start Execute the public method of WaitControl class
		/// </Summary>
		public void ShowWaitAnimator()
		{
			// The flag stops a second thread from starting while one is running.
			if (InstanceRunning == false)
			{
				if (ProgressThread != null)
				{
					ofrmProgress = new frmWait();
					ofrmProgress.Size = new Size(32, 32);
				}
				ProgressThread = new Thread(new ThreadStart(StartProgress));
				ProgressThread.IsBackground = true;
				ProgressThread.Priority = ThreadPriority.Highest;
				ProgressThread.Start();
                // Gives the new thread a moment to start before returning.
                Thread.Sleep(1);
				InstanceRunning = true;
			}
		}

		/// <Summary>
		/// This will hide the Wait gif
		/// </Summary>
		public void HideWaitAnimator()
		{
			if (ProgressThread != null)
			{			
				try
				{
					// Once the window exists, it is closed on the progress thread that owns it, which
					// ends its ShowDialog; a thread still blocked in it after a second is aborted,
					// and the ThreadAbortException is caught in StartProgress.
					while (!ofrmProgress.IsHandleCreated && ProgressThread.IsAlive)
						Thread.Sleep(10);
					ofrmProgress.Invoke(new MethodInvoker(ofrmProgress.Close));

					if (!ProgressThread.Join(1000))
					{
						ProgressThread.Abort();
					}

					Thread.Sleep(1);
				}			
				catch(Exception ex)
				{
					Debug.Print(ex.Message);
				}
			}
			InstanceRunning = false;
		}
	}
}
