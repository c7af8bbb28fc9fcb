/*
 * Shows a modal message dialog with an icon, a message and one to four buttons, and returns which
 * button the user pressed. Each public overload resets the result, loads localized tooltip text,
 * picks the icon from ImageList1, sizes the form from the auto-sized label's width, grows the
 * height through GrowToFitMessage, captions and centers the buttons, then blocks in ShowDialog.
 * cmdButton_Click is shared by all four buttons: it turns the pressed button's position and the
 * stored button type into a Msg_Buttons value in meMsgReturn, then closes the form, and the
 * overload reads that field once ShowDialog returns. The three overloads differ in whether the
 * font is applied and whether an Email button and Accept/Cancel buttons are set up.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCRTLControl;

namespace GaltaRio.UC.DI_UCMessageBoxControl
{
	public partial class frmMessage: RTLForm
	{
		#region --- Class Data Members ---
		/// <summary>
		/// Kept so the Email branch of cmdButton_Click can quote the message that was shown.
		/// </summary>
		private string msMsgText = string.Empty;
		/// <summary>
		/// Width bounds in pixels for the whole form; the computed width is clamped into this range
		/// before it is applied.
		/// </summary>
		private const int MIN_WIDTH = 180;
		private const int MAX_WIDTH = 650;
		private const int MIN_HEIGHT = 170;
		/// <summary>
		/// These localized strings are used only as tooltips; the button captions themselves are
		/// the fixed English literals chosen in each overload's button switch.
		/// </summary>
		private string sOK = string.Empty;
		private string sCancel = string.Empty;
		private string sApply = string.Empty;
		private string sDone = string.Empty;
		private string sYes = string.Empty;
		private string sYesToAll = string.Empty;
		private string sNo = string.Empty;
		private string sRetry = string.Empty;
		private string sEmail = string.Empty;
		/// <summary>
		/// Compared with Button.Name.ToLower() in cmdButton_Click, so they must match the designer
		/// names "cmdBut1".."cmdBut4" in lower case; renaming a button breaks its mapping to a
		/// result.
		/// </summary>
		private const string CMDBUT1 = "cmdbut1";
		private const string CMDBUT2 = "cmdbut2";
		private const string CMDBUT3 = "cmdbut3";
		private const string CMDBUT4 = "cmdbut4";
		#endregion --- Class Data Members ---

		#region --- Class Public Methods ---
		/// <summary>
		/// Stored so the click handler knows what each button position means for the current
		/// dialog.
		/// </summary>
		private Msg_ButtonType meMsgButtonType;
		private Msg_IconType meMsgIconType;
		/// <summary>
		/// Written by cmdButton_Click and read after ShowDialog returns; zero means no button set a
		/// result.
		/// </summary>
		private Msg_Buttons meMsgReturn;
		/// <summary>
		/// Applies the given font to the message every time; sets no Accept or Cancel button and
		/// offers no Email button.
		/// </summary>
		public Msg_Buttons dimet_ShowMessageBox(string sMsgText, Msg_IconType eIconType, Msg_ButtonType eButtonType, string sFontName, int iFontSize, FontStyle oFontStyle)
		{
			// Cleared first so a result left from an earlier call on the same instance cannot be
			// returned; zero is the "nothing chosen" marker tested after ShowDialog.
			meMsgReturn = 0;
			int iButtons = 0;
			string sButton1 = string.Empty;
			string sButton2 = string.Empty;
			string sButton3 = string.Empty;
			string sButton4 = string.Empty;			

			msMsgText = sMsgText;
			// All buttons start hidden; the centering loop later shows only the first iButtons of
			// them.
			cmdBut1.Visible = false;
			cmdBut2.Visible = false;
			cmdBut3.Visible = false;
			cmdBut4.Visible = false;
			meMsgButtonType = eButtonType;
			sOK = DILanguage.GetLanguageString("OK");
			sCancel = DILanguage.GetLanguageString("CANCEL");
			sApply = DILanguage.GetLanguageString("APPLY");
			sDone = DILanguage.GetLanguageString("DONE");
			sRetry = DILanguage.GetLanguageString("RETRY");
			sYes = DILanguage.GetLanguageString("YES");
			sNo = DILanguage.GetLanguageString("NO");
			sYesToAll = DILanguage.GetLanguageString("YES_TO_ALL");
			sEmail = string.Empty;
			meMsgIconType = eIconType;
			// Icon types map to ImageList1 positions 0 to 3; a value matching no case leaves
			// picIcon with whatever image it already had.
			switch (meMsgIconType)
			{
				case Msg_IconType.CRITICAL:
					this.picIcon.Image = ImageList1.Images[0];
					break;
				case Msg_IconType.EXCLAMATION:
					this.picIcon.Image = ImageList1.Images[1];
					break;
				case Msg_IconType.INFORMATION:
					this.picIcon.Image = ImageList1.Images[2];
					break;
				case Msg_IconType.QUESTION:
					this.picIcon.Image = ImageList1.Images[3];
					break;
			}

			// AutoSize must be on while the font and text are set so that the label's Width
			// becomes the unwrapped text width, which is read further down to size the form.
			this.lblMessage.AutoSize = true;
			this.lblMessage.Font = new Font(sFontName, iFontSize, oFontStyle);
			this.lblMessage.AutoSize = true;
			this.lblMessage.Text = sMsgText;
			this.lblMessage.AutoSize = true;
			this.lblMessage.Refresh();
			
			ToolTip oTip = new ToolTip();

			// A button type matching no case leaves iButtons at zero, so no button is shown.
			switch (meMsgButtonType)
			{
				case Msg_ButtonType.DONE:
					iButtons = 1;
					sButton1 = "Done";
					oTip.SetToolTip(cmdBut1, this.sDone);
					break;
				case Msg_ButtonType.OK:
					iButtons = 1;
					sButton1 = "OK";
					oTip.SetToolTip(cmdBut1, this.sOK);
					break;
				case Msg_ButtonType.OK_CANCEL:
					iButtons = 2;
					sButton1 = "OK";
					sButton2 = "Cancel";

					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					break;
				case Msg_ButtonType.OK_CANCEL_APPLY:
					iButtons = 3;
					sButton1 = "OK";
					sButton2 = "Cancel";
					sButton3 = "Apply";

					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					oTip.SetToolTip(cmdBut3, this.sApply);
					break;
				case Msg_ButtonType.OK_CANCEL_RETRY:
					iButtons = 3;
					sButton1 = "OK";
					sButton2 = "Cancel";
					sButton3 = "Retry";

					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					oTip.SetToolTip(cmdBut3, this.sRetry);
					break;
				case Msg_ButtonType.YES_NO:
					iButtons = 2;
					sButton1 = "Yes";
					sButton2 = "No";

					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sNo);
					break;
				case Msg_ButtonType.YES_NO_CANCEL:
					iButtons = 3;
					sButton1 = "Yes";
					sButton2 = "No";
					sButton3 = "Cancel";

					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sNo);
					oTip.SetToolTip(cmdBut3, this.sCancel);
					break;
				case Msg_ButtonType.YES_YESTOALL_NO_CANCEL:
					iButtons = 4;
					sButton1 = "Yes";
					sButton2 = "Yes To All";
					sButton3 = "No";
					sButton4 = "Cancel";

					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sYesToAll);
					oTip.SetToolTip(cmdBut3, this.sNo);
					oTip.SetToolTip(cmdBut4, this.sCancel);
					break;
			}

			// Read before AutoSize is turned off. Example: label Left 52 and text width 300 give
			// 52 + 300 + 50 = 402, above MIN_WIDTH 180; a text width of 600 gives 702, which is
			// clamped to 650 below.
			int iTextWidth = this.lblMessage.Width;
			this.lblMessage.AutoSize = false;
			int iFormWidth = this.lblMessage.Left + iTextWidth + 50;
            iFormWidth = iFormWidth < MIN_WIDTH ? MIN_WIDTH : iFormWidth;

            // Each button is 73 wide with 6 px gaps and a 10 px margin on each side. Example:
            // three buttons give 219 + 12 + 20 = 251, four give 292 + 18 + 20 = 330, so a short
            // message never makes the form narrower than its buttons.
            int iButtonAreaWidth = (iButtons * 73) + (iButtons - 1) * 6 + 10 + 10;
            iFormWidth = iFormWidth < iButtonAreaWidth ? iButtonAreaWidth : iFormWidth;

            if (iFormWidth > MAX_WIDTH)
			{
				iFormWidth = MAX_WIDTH;
				this.lblMessage.Width = iFormWidth - this.lblMessage.Left - 50;
			}
			// From here on the label no longer auto-sizes, so the width set next decides where the
			// message wraps.
			this.Width = iFormWidth;			
			
			// The label fills the space down to 5 px above the docked button panel; the form grows
			// below when the wrapped text needs more lines than that height holds.
			this.lblMessage.Height = this.panelButtons.Top - this.lblMessage.Top - 5;
			// Setting the width before GrowToFitMessage matters, because that method measures the
			// wrapped height at the label's current width.
			this.lblMessage.Width = iFormWidth - this.lblMessage.Left - 50;
			this.GrowToFitMessage();
			
			// Captions are assigned only to the buttons that will be shown; the rest keep their
			// earlier text but stay hidden.
			switch (iButtons)
			{
				case 1:
					cmdBut1.Text = sButton1;
					break;
				case 2:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					break;
				case 3:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					cmdBut3.Text = sButton3;
					break;
				case 4:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					cmdBut3.Text = sButton3;
					cmdBut4.Text = sButton4;
					break;
			}			
			// now the buttons are set align them so that they will be in center.
			for (int irow = 1; irow <= iButtons; irow++)
			{
				if (irow == 1)
				{
					// The panel is docked to the bottom, so its width follows the form width set
					// above. Example: panel 400 wide with three buttons (area 251): 200 - 125 + 10
					// = 85, then the next buttons land at 164 and 243.
					cmdBut1.Left = this.panelButtons.Width / 2 - iButtonAreaWidth /2 + 10;
					cmdBut1.Visible = true;
				}
				else if (irow == 2)
				{
					cmdBut2.Left = cmdBut1.Left + cmdBut1.Width +6;
					cmdBut2.Visible = true;
				}
				else if (irow == 3)
				{
					cmdBut3.Left = cmdBut2.Left + cmdBut2.Width +6;
					cmdBut3.Visible = true;
				}
				else if (irow == 4)
				{
					cmdBut4.Left = cmdBut3.Left + cmdBut3.Width +6;
					cmdBut4.Visible = true;
				}
			}
			// Blocks until cmdButton_Click calls Close or the user closes the window another way.
			this.ShowDialog();

			// Closing the window without a button that sets a result is reported to the caller as
			// CANCEL.
			if (meMsgReturn == 0)
			{
                meMsgReturn = Msg_Buttons.CANCEL;
            }
			return meMsgReturn;		}
		/// <summary>
		/// Same flow as the first overload, except the font is applied only when bLngBased is true;
		/// otherwise the label keeps its current font.
		/// </summary>
		public Msg_Buttons dimet_ShowMessageBox(string sMsgText, Msg_IconType eIconType, Msg_ButtonType eButtonType, string sFontName, int iFontSize, FontStyle oFontStyle, bool bLngBased)
		{
			meMsgReturn = 0;
			int iButtons = 0;
			string sButton1 = string.Empty;
			string sButton2 = string.Empty;
			string sButton3 = string.Empty;
			string sButton4 = string.Empty;

			msMsgText = sMsgText;
			cmdBut1.Visible = false;
			cmdBut2.Visible = false;
			cmdBut3.Visible = false;
			cmdBut4.Visible = false;
			meMsgButtonType = eButtonType;
			sOK = DILanguage.GetLanguageString("OK");
			sCancel = DILanguage.GetLanguageString("CANCEL");
			sApply = DILanguage.GetLanguageString("APPLY");
			sDone = DILanguage.GetLanguageString("DONE");
			sRetry = DILanguage.GetLanguageString("RETRY");
			sYes = DILanguage.GetLanguageString("YES");
			sNo = DILanguage.GetLanguageString("NO");
			sYesToAll = DILanguage.GetLanguageString("YES_TO_ALL");
			sEmail = string.Empty;
			meMsgIconType = eIconType;
			switch (meMsgIconType)
			{
				case Msg_IconType.CRITICAL:
					this.picIcon.Image = ImageList1.Images[0];
					break;
				case Msg_IconType.EXCLAMATION:
					this.picIcon.Image = ImageList1.Images[1];
					break;
				case Msg_IconType.INFORMATION:
					this.picIcon.Image = ImageList1.Images[2];
					break;
				case Msg_IconType.QUESTION:
					this.picIcon.Image = ImageList1.Images[3];
					break;
			}

			this.lblMessage.AutoSize = true;
			
			// When false, sFontName, iFontSize and oFontStyle are ignored.
			if (bLngBased)
			{
				this.lblMessage.Font = new Font(sFontName, iFontSize, oFontStyle);
			}
			this.lblMessage.AutoSize = true;
			this.lblMessage.Text = sMsgText;
			this.lblMessage.AutoSize = true;
			this.lblMessage.Refresh();

			ToolTip oTip = new ToolTip();

			switch (meMsgButtonType)
			{
				case Msg_ButtonType.DONE:
					iButtons = 1;
					sButton1 = "Done";
					oTip.SetToolTip(cmdBut1, this.sDone);
					break;
				case Msg_ButtonType.OK:
					iButtons = 1;
					sButton1 = "OK";
					oTip.SetToolTip(cmdBut1, this.sOK);
					break;
				case Msg_ButtonType.OK_CANCEL:
					iButtons = 2;
					sButton1 = "OK";
					sButton2 = "Cancel";

					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					break;
				case Msg_ButtonType.OK_CANCEL_APPLY:
					iButtons = 3;
					sButton1 = "OK";
					sButton2 = "Cancel";
					sButton3 = "Apply";

					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					oTip.SetToolTip(cmdBut3, this.sApply);
					break;
				case Msg_ButtonType.OK_CANCEL_RETRY:
					iButtons = 3;
					sButton1 = "OK";
					sButton2 = "Cancel";
					sButton3 = "Retry";

					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					oTip.SetToolTip(cmdBut3, this.sRetry);
					break;
				case Msg_ButtonType.YES_NO:
					iButtons = 2;
					sButton1 = "Yes";
					sButton2 = "No";

					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sNo);
					break;
				case Msg_ButtonType.YES_NO_CANCEL:
					iButtons = 3;
					sButton1 = "Yes";
					sButton2 = "No";
					sButton3 = "Cancel";

					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sNo);
					oTip.SetToolTip(cmdBut3, this.sCancel);
					break;
				case Msg_ButtonType.YES_YESTOALL_NO_CANCEL:
					iButtons = 4;
					sButton1 = "Yes";
					sButton2 = "Yes To All";
					sButton3 = "No";
					sButton4 = "Cancel";

					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sYesToAll);
					oTip.SetToolTip(cmdBut3, this.sNo);
					oTip.SetToolTip(cmdBut4, this.sCancel);
					break;
			}

			// Same width rule as the first overload: label Left plus text width plus 50, raised to
			// MIN_WIDTH and to the button area, then capped at MAX_WIDTH.
			int iTextWidth = this.lblMessage.Width;
			this.lblMessage.AutoSize = false;
            int iFormWidth = this.lblMessage.Left + iTextWidth + 50;
            iFormWidth = iFormWidth < MIN_WIDTH ? MIN_WIDTH : iFormWidth;

            int iButtonAreaWidth = (iButtons * 73) + (iButtons - 1) * 6 + 10 + 10;
            iFormWidth = iFormWidth < iButtonAreaWidth ? iButtonAreaWidth : iFormWidth;

            if (iFormWidth > MAX_WIDTH)
			{
				iFormWidth = MAX_WIDTH;
				this.lblMessage.Width = iFormWidth - this.lblMessage.Left - 50;
			}
			this.Width = iFormWidth;			
			
			this.lblMessage.Height = this.panelButtons.Top - this.lblMessage.Top - 5;
			this.lblMessage.Width = iFormWidth - this.lblMessage.Left - 50;
			this.GrowToFitMessage();
			
			switch (iButtons)
			{
				case 1:
					cmdBut1.Text = sButton1;
					break;
				case 2:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					break;
				case 3:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					cmdBut3.Text = sButton3;
					break;
				case 4:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					cmdBut3.Text = sButton3;
					cmdBut4.Text = sButton4;
					break;
			}			
			// now the buttons are set align them so that they will be in center.
			for (int irow = 1; irow <= iButtons; irow++)
			{
				if (irow == 1)
				{
					// First button is placed so the whole button area is centered in the docked
					// panel; each later one sits 6 px right of the one before it.
					cmdBut1.Left = this.panelButtons.Width / 2 - iButtonAreaWidth /2 + 10;
					cmdBut1.Visible = true;
				}
				else if (irow == 2)
				{
					cmdBut2.Left = cmdBut1.Left + cmdBut1.Width +6;
					cmdBut2.Visible = true;
				}
				else if (irow == 3)
				{
					cmdBut3.Left = cmdBut2.Left + cmdBut2.Width +6;
					cmdBut3.Visible = true;
				}
				else if (irow == 4)
				{
					cmdBut4.Left = cmdBut3.Left + cmdBut3.Width +6;
					cmdBut4.Visible = true;
				}
			}
			// The result is read from meMsgReturn after the modal loop ends, so it must be set by
			// the click handler before Close.
			this.ShowDialog();

			if (meMsgReturn == 0)
			{
                meMsgReturn = Msg_Buttons.CANCEL;
            }
			return meMsgReturn;
		}
		/// <summary>
		/// Adds keyboard defaults and an optional Email button to the second overload's behaviour.
		/// </summary>
		public Msg_Buttons dimet_ShowMessageBox(string sMsgText, Msg_IconType eIconType, Msg_ButtonType eButtonType, string sFontName, int iFontSize, FontStyle oFontStyle, bool bLngBased, bool bShowEmailOption)
		{
			meMsgReturn = 0;
			int iButtons = 0;
			string sButton1 = string.Empty;
			string sButton2 = string.Empty;
			string sButton3 = string.Empty;
			string sButton4 = string.Empty;

			msMsgText = sMsgText;
			cmdBut1.Visible = false;
			cmdBut2.Visible = false;
			cmdBut3.Visible = false;
			cmdBut4.Visible = false;
			meMsgButtonType = eButtonType;
			sOK = DILanguage.GetLanguageString("OK");
			sCancel = DILanguage.GetLanguageString("CANCEL");
			sApply = DILanguage.GetLanguageString("APPLY");
			sDone = DILanguage.GetLanguageString("DONE");
			sRetry = DILanguage.GetLanguageString("RETRY");
			sYes = DILanguage.GetLanguageString("YES");
			sNo = DILanguage.GetLanguageString("NO");
			sYesToAll = DILanguage.GetLanguageString("YES_TO_ALL");
			// Loaded only in this overload, where it becomes the Email button's tooltip.
			sEmail = DILanguage.GetLanguageString("EMAIL");
			meMsgIconType = eIconType;
			switch (meMsgIconType)
			{
				case Msg_IconType.CRITICAL:
					this.picIcon.Image = ImageList1.Images[0];
					break;
				case Msg_IconType.EXCLAMATION:
					this.picIcon.Image = ImageList1.Images[1];
					break;
				case Msg_IconType.INFORMATION:
					this.picIcon.Image = ImageList1.Images[2];
					break;
				case Msg_IconType.QUESTION:
					this.picIcon.Image = ImageList1.Images[3];
					break;
			}

			this.lblMessage.AutoSize = true;

			if (bLngBased)
			{
				this.lblMessage.Font = new Font(sFontName, iFontSize, oFontStyle);
			}
			this.lblMessage.AutoSize = true;
			this.lblMessage.Text = sMsgText;
			this.lblMessage.AutoSize = true;
			this.lblMessage.Refresh();

			ToolTip oTip = new ToolTip();

			switch (meMsgButtonType)
			{
				case Msg_ButtonType.DONE:
					iButtons = 1;
					sButton1 = "Done";
					oTip.SetToolTip(cmdBut1, this.sDone);
					break;
				case Msg_ButtonType.OK:
					iButtons = 1;
					sButton1 = "OK";
					// Enter presses cmdBut1, which runs cmdButton_Click like a mouse click and so
					// sets the result.
					AcceptButton = cmdBut1;
					oTip.SetToolTip(cmdBut1, this.sOK);
					// The Email button reuses cmdBut2; for the OK type the click handler treats
					// every button other than the first as the Email button.
					if (bShowEmailOption)
					{
						iButtons = 2;
						sButton2 = "Email";
						oTip.SetToolTip(cmdBut2, this.sEmail);
					}
					break;
				case Msg_ButtonType.OK_CANCEL:
					iButtons = 2;
					sButton1 = "OK";
					sButton2 = "Cancel";
					AcceptButton = cmdBut1;
					// Esc presses the button mapped here; for YES_NO_CANCEL that is cmdBut3 and
					// for YES_YESTOALL_NO_CANCEL it is cmdBut4, matching where Cancel is placed.
					CancelButton = cmdBut2;
					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					break;
				case Msg_ButtonType.OK_CANCEL_APPLY:
					iButtons = 3;
					sButton1 = "OK";
					sButton2 = "Cancel";
					sButton3 = "Apply";
					AcceptButton = cmdBut1;
					CancelButton = cmdBut2;
					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					oTip.SetToolTip(cmdBut3, this.sApply);
					break;
				case Msg_ButtonType.OK_CANCEL_RETRY:
					iButtons = 3;
					sButton1 = "OK";
					sButton2 = "Cancel";
					sButton3 = "Retry";
					AcceptButton = cmdBut1;
					CancelButton = cmdBut2;
					oTip.SetToolTip(cmdBut1, this.sOK);
					oTip.SetToolTip(cmdBut2, this.sCancel);
					oTip.SetToolTip(cmdBut3, this.sRetry);
					break;
				case Msg_ButtonType.YES_NO:
					iButtons = 2;
					sButton1 = "Yes";
					sButton2 = "No";
					AcceptButton = cmdBut1;
					CancelButton = cmdBut2;
					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sNo);
					break;
				case Msg_ButtonType.YES_NO_CANCEL:
					iButtons = 3;
					sButton1 = "Yes";
					sButton2 = "No";
					sButton3 = "Cancel";
					AcceptButton = cmdBut1;
					CancelButton = cmdBut3;
					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sNo);
					oTip.SetToolTip(cmdBut3, this.sCancel);
					break;
				case Msg_ButtonType.YES_YESTOALL_NO_CANCEL:
					iButtons = 4;
					sButton1 = "Yes";
					sButton2 = "Yes To All";
					sButton3 = "No";
					sButton4 = "Cancel";
					AcceptButton = cmdBut1;
					CancelButton = cmdBut4;
					oTip.SetToolTip(cmdBut1, this.sYes);
					oTip.SetToolTip(cmdBut2, this.sYesToAll);
					oTip.SetToolTip(cmdBut3, this.sNo);
					oTip.SetToolTip(cmdBut4, this.sCancel);
					break;
			}

			// The width is captured while AutoSize is still on; after this line the label is sized
			// by hand.
			int iTextWidth = this.lblMessage.Width;
			this.lblMessage.AutoSize = false;
            int iFormWidth = this.lblMessage.Left + iTextWidth + 50;
            iFormWidth = iFormWidth < MIN_WIDTH ? MIN_WIDTH : iFormWidth;

            int iButtonAreaWidth = (iButtons * 73) + (iButtons - 1) * 6 + 10 + 10;
            iFormWidth = iFormWidth < iButtonAreaWidth ? iButtonAreaWidth : iFormWidth;

            if (iFormWidth > MAX_WIDTH)
			{
				iFormWidth = MAX_WIDTH;
				this.lblMessage.Width = iFormWidth - this.lblMessage.Left - 50;
			}
			this.Width = iFormWidth;			
			
			this.lblMessage.Height = this.panelButtons.Top - this.lblMessage.Top - 5;
			this.lblMessage.Width = iFormWidth - this.lblMessage.Left - 50;
			// Grows the form only when the wrapped text is taller than the space above the button
			// panel.
			this.GrowToFitMessage();
			
			switch (iButtons)
			{
				case 1:
					cmdBut1.Text = sButton1;
					break;
				case 2:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					break;
				case 3:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					cmdBut3.Text = sButton3;
					break;
				case 4:
					cmdBut1.Text = sButton1;
					cmdBut2.Text = sButton2;
					cmdBut3.Text = sButton3;
					cmdBut4.Text = sButton4;
					break;
			}			
			// now the buttons are set align them so that they will be in center.
			for (int irow = 1; irow <= iButtons; irow++)
			{
				if (irow == 1)
				{
					// With the optional Email button, iButtons is 2 here, so the two buttons are
					// centered as a pair.
					cmdBut1.Left = this.panelButtons.Width / 2 - iButtonAreaWidth /2 + 10;
					cmdBut1.Visible = true;
				}
				else if (irow == 2)
				{
					cmdBut2.Left = cmdBut1.Left + cmdBut1.Width +6;
					cmdBut2.Visible = true;
				}
				else if (irow == 3)
				{
					cmdBut3.Left = cmdBut2.Left + cmdBut2.Width +6;
					cmdBut3.Visible = true;
				}
				else if (irow == 4)
				{
					cmdBut4.Left = cmdBut3.Left + cmdBut3.Width +6;
					cmdBut4.Visible = true;
				}
			}
			// Modal; when the Email button was pressed, an email dialog may open and close before
			// this returns.
			this.ShowDialog();

			if (meMsgReturn == 0)
			{
                meMsgReturn = Msg_Buttons.CANCEL;
            }
			return meMsgReturn;
		}

		// The form and the label grow when the message, wrapped at the label's width, needs more
		// lines than the label's height holds.
		private void GrowToFitMessage()
		{
			// A zero height in the proposed size leaves the height unconstrained, so this returns
			// the height needed when the text wraps at the label's width. Example: label height 51
			// and a needed height of 90 grow the form by 39 and the label to 90, and the docked
			// button panel moves down with the form's bottom edge.
			int iTextHeight = this.lblMessage.GetPreferredSize(new Size(this.lblMessage.Width, 0)).Height;
			if (iTextHeight > this.lblMessage.Height)
			{
				this.Height += iTextHeight - this.lblMessage.Height;
				this.lblMessage.Height = iTextHeight;
			}
		}
		#endregion --- Class Public Methods ---

		#region --- Class Events ---
		/// <summary>
		/// Shared by all four buttons; the button type stored by the showing overload decides what
		/// each position returns.
		/// </summary>
		private void cmdButton_Click(object sender, System.EventArgs e)
		{
			int iButton = 0;
			// A name that matches none of the constants leaves iButton at zero, which falls into
			// the final else branch of most button types below.
			switch(((Button)sender).Name.ToLower())
			{
				case CMDBUT1:
					iButton = 1;
					break;
				case CMDBUT2:
					iButton = 2;
					break;
				case CMDBUT3:
					iButton = 3;
					break;
				case CMDBUT4:
					iButton = 4;
					break;
			}
			switch (meMsgButtonType)
			{
				// For OK, button 1 returns OK; any other button opens an email form whose body
				// holds blank lines, the current date and time, and the message between dashed
				// rules.
				case Msg_ButtonType.OK:
					if (iButton == 1)
					{
						meMsgReturn = Msg_Buttons.OK;
					}
					else
					{
						// meMsgReturn is not set on this path, so after Close below the caller
						// receives CANCEL.
						frmEmail oEmail = new frmEmail();
						oEmail.txtBody.Text = System.Environment.NewLine + System.Environment.NewLine +
							System.Environment.NewLine + "--------------------------------------------" +
							System.Environment.NewLine + "Date: " + DateTime.Now + System.Environment.NewLine +
							System.Environment.NewLine + msMsgText + System.Environment.NewLine + "--------------------------------------------" + System.Environment.NewLine;
						oEmail.ShowDialog();
					}
					break;
				case Msg_ButtonType.OK_CANCEL:
					if (iButton == 1)
					{
						meMsgReturn = Msg_Buttons.OK;
					}
					else
					{
						meMsgReturn = Msg_Buttons.CANCEL;
					}
					break;
				// Positions 1 and 2 are OK and Cancel; any other position, including an unmatched
				// zero-free value of 3, returns APPLY.
				case Msg_ButtonType.OK_CANCEL_APPLY:
					if (iButton == 1)
					{
							meMsgReturn = Msg_Buttons.OK;
					}
					else if (iButton == 2)
					{
							meMsgReturn = Msg_Buttons.CANCEL;
					}
					else
					{
						meMsgReturn = Msg_Buttons.APPLY;
					}
					break;
				case Msg_ButtonType.OK_CANCEL_RETRY:
					if (iButton == 1)
					{
							meMsgReturn = Msg_Buttons.OK;
					}
					else if (iButton == 2)
					{
							meMsgReturn = Msg_Buttons.CANCEL;
					}
					else
					{
						meMsgReturn = Msg_Buttons.RETRY;
					}
					break;
				case Msg_ButtonType.YES_NO:
					if (iButton == 1)
					{
							meMsgReturn = Msg_Buttons.YES;
					}
					else
					{
						meMsgReturn = Msg_Buttons.NO;
					}
					break;
				case Msg_ButtonType.YES_NO_CANCEL:
					if (iButton == 1)
					{
							meMsgReturn = Msg_Buttons.YES;
					}
					else if (iButton == 2)
					{
							meMsgReturn = Msg_Buttons.NO;
					}
					else
					{
						meMsgReturn = Msg_Buttons.CANCEL;
					}
					break;
				// Four positions map in order to Yes, Yes To All, No and Cancel; the final else
				// catches position 4.
				case Msg_ButtonType.YES_YESTOALL_NO_CANCEL:
					if (iButton == 1)
					{
							meMsgReturn = Msg_Buttons.YES;
					}
					else if (iButton == 2)
					{
							meMsgReturn = Msg_Buttons.YESTOALL;
					}
					else if (iButton == 3)
					{
						meMsgReturn = Msg_Buttons.NO;
					}
					else
					{
						meMsgReturn = Msg_Buttons.CANCEL;
					}
					break;
				// Every button of a DONE dialog returns DONE.
				case Msg_ButtonType.DONE:
					meMsgReturn = Msg_Buttons.DONE;
					break;
			}
			// Closing ends the ShowDialog call in the overload, which then returns meMsgReturn.
			Close();
		}
		#endregion --- Class Events ---

		/// <summary>
		/// Write-only; passes the given value straight to Mirrored on the form.
		/// </summary>
		public bool diprop_SetRTL
		{
			set
			{
				if (value)
				{
					this.Mirrored = true;
				}
				else
				{
					this.Mirrored = false;
				}
			}
		}

	}
}
