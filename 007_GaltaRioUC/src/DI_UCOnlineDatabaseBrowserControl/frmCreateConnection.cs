/*
 * Shows a dialog that collects a database server's details, tests them by building a DIConnection,
 * and on Save appends a new named online connection to the DatabasePreference supplied by the
 * caller. The connection carries the list of data sets read from that server. On Load the
 * server-type combo is bound to ConnectionInfo.ServerDictionary, without Oracle when
 * HideOracleOption is set. Selecting a type clears the text fields and shows the extra box as a
 * port (MySQL), as an instance name (SQL2005), or hides it. Save runs the Test handler with
 * mbSaving set, then reads the mbConnectionFailed and _DBConnection state it leaves behind.
 * SQL2005 is always passed on as SQL2000 with a "server\instance" server string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.UC.Common;
using GaltaRio.UC.DI_UCRTLControl;
namespace GaltaRio.UC.DI_UCOnlineDatabaseBrowserControl
{
	public class frmCreateConnection : RTLForm
	{
		#region " Windows Form Designer generated code "
		public frmCreateConnection()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
			ApplyLanguageSettings();
		}
		/// <summary>
		/// Chains to this() so the designer controls and language texts exist before the preference
		/// and flag are stored. HideOracleOption must be set before the form loads, because
		/// FillServerType reads it only then.
		/// </summary>
		public frmCreateConnection(GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference dBPreferance, bool showSqlServerOnly): this()
		{
			_UserDatabasePreferance = dBPreferance;
			this.HideOracleOption = showSqlServerOnly;
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		internal RTLPanel pnlNewDB;
		internal System.Windows.Forms.Button btnCancel;
		internal System.Windows.Forms.Button btnSave;
		internal System.Windows.Forms.Button btnTest;
		internal System.Windows.Forms.TextBox txtConnectionName;
		internal System.Windows.Forms.TextBox txtPort;
		internal System.Windows.Forms.ComboBox cmbServerType;
		internal System.Windows.Forms.Label lblNew;
		internal System.Windows.Forms.TextBox txtServerName;
		internal System.Windows.Forms.TextBox txtDBName;
		internal System.Windows.Forms.TextBox txtUserName;
		internal System.Windows.Forms.TextBox txtPassword;
		internal System.Windows.Forms.Label lblServerType;
		internal System.Windows.Forms.Label lblConnectionName;
		internal System.Windows.Forms.Label lblServerName;
		internal System.Windows.Forms.Label lblPort;
		internal System.Windows.Forms.Label lblDBName;
		internal System.Windows.Forms.Label lblUserName;
		internal System.Windows.Forms.Label lblPassword;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.pnlNewDB = new RTLPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnTest = new System.Windows.Forms.Button();
			this.txtConnectionName = new System.Windows.Forms.TextBox();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.cmbServerType = new System.Windows.Forms.ComboBox();
			this.lblNew = new System.Windows.Forms.Label();
			this.txtServerName = new System.Windows.Forms.TextBox();
			this.txtDBName = new System.Windows.Forms.TextBox();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblServerType = new System.Windows.Forms.Label();
			this.lblConnectionName = new System.Windows.Forms.Label();
			this.lblServerName = new System.Windows.Forms.Label();
			this.lblPort = new System.Windows.Forms.Label();
			this.lblDBName = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.pnlNewDB.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlNewDB
			//
			this.pnlNewDB.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.pnlNewDB.Controls.Add(this.btnCancel);
			this.pnlNewDB.Controls.Add(this.btnSave);
			this.pnlNewDB.Controls.Add(this.btnTest);
			this.pnlNewDB.Controls.Add(this.txtConnectionName);
			this.pnlNewDB.Controls.Add(this.txtPort);
			this.pnlNewDB.Controls.Add(this.cmbServerType);
			this.pnlNewDB.Controls.Add(this.lblNew);
			this.pnlNewDB.Controls.Add(this.txtServerName);
			this.pnlNewDB.Controls.Add(this.txtDBName);
			this.pnlNewDB.Controls.Add(this.txtUserName);
			this.pnlNewDB.Controls.Add(this.txtPassword);
			this.pnlNewDB.Controls.Add(this.lblServerType);
			this.pnlNewDB.Controls.Add(this.lblConnectionName);
			this.pnlNewDB.Controls.Add(this.lblServerName);
			this.pnlNewDB.Controls.Add(this.lblPort);
			this.pnlNewDB.Controls.Add(this.lblDBName);
			this.pnlNewDB.Controls.Add(this.lblUserName);
			this.pnlNewDB.Controls.Add(this.lblPassword);
			this.pnlNewDB.Location = new System.Drawing.Point(2, 2);
			this.pnlNewDB.Name = "pnlNewDB";
			this.pnlNewDB.Size = new System.Drawing.Size(417, 328);
			this.pnlNewDB.TabIndex = 3;
			//
			//btnCancel
			//
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(335, 294);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(73, 21);
			this.btnCancel.TabIndex = 53;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
			//
			//btnSave
			//
			this.btnSave.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSave.Location = new System.Drawing.Point(257, 294);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(73, 21);
			this.btnSave.TabIndex = 52;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			//
			//btnTest
			//
			this.btnTest.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnTest.Location = new System.Drawing.Point(180, 294);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new System.Drawing.Size(73, 21);
			this.btnTest.TabIndex = 51;
			this.btnTest.Text = "Test";
			this.btnTest.Click += new System.EventHandler(btnTest_Click);
			//
			//txtConnectionName
			//
			this.txtConnectionName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtConnectionName.Location = new System.Drawing.Point(8, 87);
			this.txtConnectionName.Name = "txtConnectionName";
			this.txtConnectionName.Size = new System.Drawing.Size(401, 20);
			this.txtConnectionName.TabIndex = 34;
			//
			//txtPort
			//
			this.txtPort.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtPort.Location = new System.Drawing.Point(290, 127);
			this.txtPort.Name = "txtPort";
			this.txtPort.Size = new System.Drawing.Size(118, 20);
			this.txtPort.TabIndex = 36;
			this.txtPort.Visible = false;
			//
			//cmbServerType
			//
			this.cmbServerType.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.cmbServerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbServerType.Location = new System.Drawing.Point(8, 43);
			this.cmbServerType.Name = "cmbServerType";
			this.cmbServerType.Size = new System.Drawing.Size(401, 21);
			this.cmbServerType.TabIndex = 33;
			this.cmbServerType.SelectedIndexChanged += new System.EventHandler(cmbServerType_SelectedIndexChanged);
			//
			//lblNew
			//
			this.lblNew.AutoSize = true;
			this.lblNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, (FontStyle.Bold), (GraphicsUnit.Point), (byte)(0));
			this.lblNew.Location = new System.Drawing.Point(9, 10);
			this.lblNew.Name = "lblNew";
			this.lblNew.Size = new System.Drawing.Size(32, 13);
			this.lblNew.TabIndex = 44;
			this.lblNew.Text = "New";
			//
			//txtServerName
			//
			this.txtServerName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtServerName.Location = new System.Drawing.Point(8, 127);
			this.txtServerName.Name = "txtServerName";
			this.txtServerName.Size = new System.Drawing.Size(272, 20);
			this.txtServerName.TabIndex = 35;
			//
			//txtDBName
			//
			this.txtDBName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtDBName.Location = new System.Drawing.Point(8, 170);
			this.txtDBName.Name = "txtDBName";
			this.txtDBName.Size = new System.Drawing.Size(401, 20);
			this.txtDBName.TabIndex = 38;
			//
			//txtUserName
			//
			this.txtUserName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtUserName.Location = new System.Drawing.Point(8, 212);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(401, 20);
			this.txtUserName.TabIndex = 40;
			//
			//txtPassword
			//
			this.txtPassword.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtPassword.Location = new System.Drawing.Point(8, 254);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(401, 20);
			this.txtPassword.TabIndex = 42;
			//
			//lblServerType
			//
			this.lblServerType.AutoSize = true;
			this.lblServerType.Location = new System.Drawing.Point(8, 27);
			this.lblServerType.Name = "lblServerType";
			this.lblServerType.Size = new System.Drawing.Size(65, 13);
			this.lblServerType.TabIndex = 45;
			this.lblServerType.Text = "Server Type";
			//
			//lblConnectionName
			//
			this.lblConnectionName.AutoSize = true;
			this.lblConnectionName.Location = new System.Drawing.Point(8, 71);
			this.lblConnectionName.Name = "lblConnectionName";
			this.lblConnectionName.Size = new System.Drawing.Size(102, 13);
			this.lblConnectionName.TabIndex = 47;
			this.lblConnectionName.Text = "# Connection Name";
			//
			//lblServerName
			//
			this.lblServerName.AutoSize = true;
			this.lblServerName.Location = new System.Drawing.Point(8, 112);
			this.lblServerName.Name = "lblServerName";
			this.lblServerName.Size = new System.Drawing.Size(69, 13);
			this.lblServerName.TabIndex = 37;
			this.lblServerName.Text = "Server Name";
			//
			//lblPort
			//
			this.lblPort.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblPort.AutoSize = true;
			this.lblPort.Location = new System.Drawing.Point(288, 112);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(36, 13);
			this.lblPort.TabIndex = 46;
			this.lblPort.Text = "# Port";
			this.lblPort.Visible = false;
			//
			//lblDBName
			//
			this.lblDBName.AutoSize = true;
			this.lblDBName.Location = new System.Drawing.Point(8, 154);
			this.lblDBName.Name = "lblDBName";
			this.lblDBName.Size = new System.Drawing.Size(84, 13);
			this.lblDBName.TabIndex = 39;
			this.lblDBName.Text = "Database Name";
			//
			//lblUserName
			//
			this.lblUserName.AutoSize = true;
			this.lblUserName.Location = new System.Drawing.Point(8, 196);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(60, 13);
			this.lblUserName.TabIndex = 41;
			this.lblUserName.Text = "User Name";
			//
			//lblPassword
			//
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(8, 238);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(53, 13);
			this.lblPassword.TabIndex = 43;
			this.lblPassword.Text = "Password";
			//
			//frmCreateConnection
			//
			this.AcceptButton = this.btnSave;
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(420, 332);
			this.ControlBox = false;
			this.Controls.Add(this.pnlNewDB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmCreateConnection";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(SelectDBOnline_Load);
			this.pnlNewDB.ResumeLayout(false);
			this.pnlNewDB.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		#region " Private Variables "
		/// <summary>
		/// Replaced on every test: the previous instance is disposed first. It is null after a
		/// failed test, and btnSave_Click reads the data-set list from it.
		/// </summary>
		private GaltaRio.Lib.DI_LibDAL.Connection.DIConnection _DBConnection;
		private GaltaRio.Lib.DI_LibDAL.Queries.DIQueries _DBQueries;
		/// <summary>
		/// True only while btnSave_Click is running the test, so the success message box is
		/// suppressed.
		/// </summary>
		private bool mbSaving = false;
		/// <summary>
		/// Outcome of the last test, and also true when validation failed. Save stops when it is
		/// set.
		/// </summary>
		private bool mbConnectionFailed = false;
		public bool HideOracleOption = false;
		private GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference _UserDatabasePreferance = null;
		#endregion
		#region " Event "
		private void cmbServerType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Any change of type wipes every text field, the connection name included. txtPort
				// is not cleared here; each branch below sets it.
				this.ClearFields();
				// ValueMember is "Key", so SelectedValue should be the DIServerType. If it is
				// anything else, the cast throws and the catch falls back to the layout with the
				// extra box hidden.
				DIServerType dbType = (DIServerType) cmbServerType.SelectedValue;
				if (dbType == DIServerType.MYSQL)
				{
					this.lblPort.Visible = true;
					this.txtPort.Visible = true;
					this.lblPort.Text = DILanguage.GetLanguageString("PORT");
					// Prefills the standard MySQL port, so a user who keeps the default still
					// passes the port check.
					this.txtPort.Text = 3306.ToString();
					// Shrinks the server box so it ends 5 px left of the extra box. With the
					// designer positions, 290 - 8 - 5 gives a width of 277.
					this.txtServerName.Width = this.txtPort.Left - this.txtServerName.Left - 5;
				}
				else if (dbType == DIServerType.SQL2005)
				{
					this.lblPort.Visible = true;
					this.txtPort.Visible = true;
					// For SQL2005 the same box holds the instance name rather than a port, and it
					// starts empty.
					this.lblPort.Text = DILanguage.GetLanguageString("INSTANCE_NAME");
					this.txtPort.Text = "";
					this.txtServerName.Width = this.txtPort.Left - this.txtServerName.Left - 5;
				}
				else
				{
					this.lblPort.Visible = false;
					this.txtPort.Visible = false;
					// Without the extra box, the server box returns to the full width of the
					// connection-name box.
					this.txtServerName.Width = this.txtConnectionName.Width;
				}
			}
			catch (Exception ex)
			{
				this.lblPort.Visible = false;
				this.txtPort.Visible = false;
				this.txtServerName.Width = this.txtConnectionName.Width;
			}
		}
		#endregion
		#region " Functions "
		private void ClearFields()
		{
			this.txtConnectionName.Text = "";
			this.txtServerName.Text = "";
			this.txtDBName.Text = "";
			this.txtUserName.Text = "";
			this.txtPassword.Text = "";
		}
		private void btnTest_Click(System.Object sender, System.EventArgs e)
		{
			string strError = string.Empty;
			try
			{
				if (this.ValidateFields())
				{
					this.Cursor = Cursors.WaitCursor;
					try
					{
						// Disposes the connection from an earlier test so each test builds a fresh
						// one.
						if (this._DBConnection != null)
						{
                            this._DBConnection.Dispose();
							this._DBConnection = null;
						}
						DIServerType dbType = (DIServerType) cmbServerType.SelectedValue;
						if (dbType == DIServerType.SQL2005)
						{
							// SQL2005 is sent as SQL2000 with the instance folded into the server
							// and no port. For example, server "db1" with instance "SQLEXPRESS"
							// becomes "db1\SQLEXPRESS".
							this._DBConnection = new DIConnection(DIServerType.SQL2000, this.txtServerName.Text.Trim() + "\\" + txtPort.Text.Trim(), string.Empty, this.txtDBName.Text, this.txtUserName.Text, this.txtPassword.Text);
						}
						else
						{
							// If MySQL, Port Option should not be empty
							// Otherwise connection test fails
							if (dbType == DIServerType.MYSQL && string.IsNullOrEmpty(txtPort.Text))
							{
								_DBConnection = null;
							}
							else
							{
								this._DBConnection = new DIConnection((DIServerType) cmbServerType.SelectedValue, this.txtServerName.Text, this.txtPort.Text, this.txtDBName.Text, this.txtUserName.Text, this.txtPassword.Text);
							}
						}
					}
					catch (Exception ex)
					{
					}
					// Null here covers both a constructor exception swallowed above and the MySQL
					// empty-port case. Both are reported as a failed connection.
					if (this._DBConnection == null)
					{
						MessageBoxControl.ShowMsg(DIMessage.CONNECTION_FAILED, Msg_IconType.CRITICAL, Msg_ButtonType.OK);
						mbConnectionFailed = true;
						this._DBConnection = null;
						this._DBQueries = null;
					}
					else 
					{
						if (mbSaving == false)
							MessageBoxControl.ShowMsg(DIMessage.CONNECTION_SUCCESS, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
						mbConnectionFailed = false;
					}
					this.Cursor = Cursors.Default;
				}
				else
				{
					// A validation failure counts as a failed connection, so a Save that called
					// this handler returns without adding anything.
					mbConnectionFailed = true;
				}
			}
			catch (Exception ex)
			{
				// Rethrows with the full text of the original exception, stack trace included, as
				// the message.
				throw new ApplicationException(ex.ToString());
			}
		}
		private void btnSave_Click(System.Object sender, System.EventArgs e)
		{
			DIServerType dbType = DIServerType.SQL2000;
			string sServer = string.Empty;
			try
			{
				// With no preference object Save does nothing and the form stays open.
				if (this._UserDatabasePreferance!= null)
				{
					mbSaving = true;
					// Runs the full validation and connection test synchronously, including the
					// duplicate-name check. mbSaving silences only the success message; failure
					// messages still appear.
					this.btnTest_Click(null, null);//call test option
					mbSaving = false;
					GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference.OnlineConnectionDetail.OnlineDataSets onlineDataSets = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference.OnlineConnectionDetail.OnlineDataSets();
					// mbSaving has already been reset, so a later click on Test shows its messages
					// again. The form stays open for correction.
					if(mbConnectionFailed) return;
					try
					{
						// Each row's AvlDB_Prefix and AvlDB_Name become one OnlineDataSet. If
						// reading fails part way, the rows added so far are kept and the save
						// still goes ahead.
						DataTable dataTable = _DBConnection.DIDataSets();
						foreach (DataRow dr in dataTable.Rows)
						{
							GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference.OnlineConnectionDetail.OnlineDataSet onlineDataSet = new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference.OnlineConnectionDetail.OnlineDataSet(dr["AvlDB_Prefix"].ToString(), dr["AvlDB_Name"].ToString());
							onlineDataSets.Add(onlineDataSet);
						}
					}
					catch (Exception ex)
					{
					}
					// Same SQL2005 mapping as the test. The port is passed empty because the
					// instance already sits in the server string.
					if ((DIServerType) cmbServerType.SelectedValue == DIServerType.SQL2005)
					{
						dbType = DIServerType.SQL2000;
						sServer = this.txtServerName.Text.Trim() + "\\" + txtPort.Text.Trim();
					}
					else
					{
						dbType =(DIServerType)cmbServerType.SelectedValue;
						sServer = this.txtServerName.Text;
					}
					DIConnectionDetails connectionDetail = new DIConnectionDetails(dbType, sServer, (DIServerType) cmbServerType.SelectedValue == DIServerType.SQL2005 ? string.Empty : this.txtPort.Text, this.txtDBName.Text, this.txtUserName.Text, this.txtPassword.Text);
					// Appends the new entry to the caller's preference object and closes. The
					// caller sees the result only through that object and mbCanceled.
					this._UserDatabasePreferance.OnlineDatabaseDetails.Add(new GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference.OnlineConnectionDetail(connectionDetail, onlineDataSets, this.txtConnectionName.Text));
					this.Close();
				}
			}
			catch (Exception ex)
			{
				throw new ApplicationException(ex.ToString());
			}
		}
		/// <summary>
		/// Set only by the Cancel button, so callers in this assembly can tell a cancel from a
		/// save.
		/// </summary>
		internal bool mbCanceled = false;
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			mbCanceled = true;
			this.Close();
		}
		#endregion
		#region " Supporting Functions "
		/// <summary>
		/// Mirrors the form and panel and sets RightToLeft on each text box, label and the combo.
		/// The LTR branch does not reset the form's own Mirrored.
		/// </summary>
		private void SetRTL(bool isRtl)
		{
			if (isRtl)
			{
				Mirrored = true;
				this.cmbServerType.RightToLeft = RightToLeft.Yes;
				this.txtConnectionName.RightToLeft = RightToLeft.Yes;
				this.txtDBName.RightToLeft = RightToLeft.Yes;
				this.txtPassword.RightToLeft = RightToLeft.Yes;
				this.txtPort.RightToLeft = RightToLeft.Yes;
				this.txtServerName.RightToLeft = RightToLeft.Yes;
				this.txtUserName.RightToLeft = RightToLeft.Yes;
				this.txtPassword.RightToLeft = RightToLeft.Yes;
				this.lblConnectionName.RightToLeft = RightToLeft.Yes;
				this.lblDBName.RightToLeft = RightToLeft.Yes;
				this.lblNew.RightToLeft = RightToLeft.Yes;
				this.lblPassword.RightToLeft = RightToLeft.Yes;
				this.lblPort.RightToLeft = RightToLeft.Yes;
				this.lblServerName.RightToLeft = RightToLeft.Yes;
				this.lblServerType.RightToLeft = RightToLeft.Yes;
				this.lblUserName.RightToLeft = RightToLeft.Yes;
				this.pnlNewDB.Mirrored = true;
			}
			else
			{
				this.cmbServerType.RightToLeft = RightToLeft.No;
				this.txtConnectionName.RightToLeft = RightToLeft.No;
				this.txtDBName.RightToLeft = RightToLeft.No;
				this.txtPassword.RightToLeft = RightToLeft.No;
				this.txtPort.RightToLeft = RightToLeft.No;
				this.txtServerName.RightToLeft = RightToLeft.No;
				this.txtUserName.RightToLeft = RightToLeft.No;
				this.txtPassword.RightToLeft = RightToLeft.No;
				this.lblConnectionName.RightToLeft = RightToLeft.No;
				this.lblDBName.RightToLeft = RightToLeft.No;
				this.lblNew.RightToLeft = RightToLeft.No;
				this.lblPassword.RightToLeft = RightToLeft.No;
				this.lblPort.RightToLeft = RightToLeft.No;
				this.lblServerName.RightToLeft = RightToLeft.No;
				this.lblServerType.RightToLeft = RightToLeft.No;
				this.lblUserName.RightToLeft = RightToLeft.No;
				this.pnlNewDB.Mirrored = false;
			}
		}
		/// <summary>
		/// Binds through a BindingSource over the dictionary, so each item is a KeyValuePair: Value
		/// is shown and Key is the selected value. In the Oracle-free case a new dictionary is
		/// filled, leaving ServerDictionary untouched. Exceptions are swallowed, leaving the combo
		/// unbound.
		/// </summary>
		private void FillServerType()
		{
			try
			{
				if (HideOracleOption)
				{
					// Dictionary created for extracting ServerDictionary
					// So that no changes are made in readonly dictionary
					Dictionary<DIServerType, string> currentDictionary = new Dictionary<DIServerType, string>();
					foreach (KeyValuePair<DIServerType, string> pair in ConnectionInfo.ServerDictionary)
					{
						if (pair.Key != DIServerType.Oracle)
							currentDictionary.Add(pair.Key, pair.Value);
					}
					cmbServerType.DataSource = new System.Windows.Forms.BindingSource(currentDictionary, null);
				}
				else
				{
					cmbServerType.DataSource = new System.Windows.Forms.BindingSource(ConnectionInfo.ServerDictionary, null);
				}
				cmbServerType.DisplayMember = "Value";
				cmbServerType.ValueMember = "Key";
			}
			catch (Exception ex)
			{
			}
		}
		/// <summary>
		/// Checks fields in order and stops at the first failure, focusing that field: connection
		/// name, then its uniqueness, then server, database and user. The password may be blank.
		/// </summary>
		private bool ValidateFields()
		{
			if (this.txtConnectionName.Text.Trim().Length == 0)
			{
				GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DIMessage.ENTRY_CANNOT_BE_BLANK, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
				this.txtConnectionName.Focus();
				return false;
			}
			else if (_UserDatabasePreferance != null && _UserDatabasePreferance.IsDuplicate(this.txtConnectionName.Text))
			{
				GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DIMessage.ENTRY_ALREADY_EXISTS, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
				this.txtConnectionName.Focus();
				this.txtConnectionName.SelectAll();
				return false;
			}
			else if (this.txtServerName.Text.Trim().Length == 0)
			{
				GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DIMessage.ENTRY_CANNOT_BE_BLANK, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
				this.txtServerName.Focus();
				return false;
			}
			else if (this.txtDBName.Text.Trim().Length == 0)
			{
				GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DIMessage.ENTRY_CANNOT_BE_BLANK, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
				this.txtDBName.Focus();
				return false;
			}
			else if (this.txtUserName.Text.Trim().Length == 0)
			{
				GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DIMessage.ENTRY_CANNOT_BE_BLANK, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
				this.txtUserName.Focus();
				return false;
			}
			else
			{
				// The port requirement is keyed to list position 2, not to a DIServerType value,
				// so it depends on the order of the bound dictionary.
				if(cmbServerType.SelectedIndex == 2)
				{
					if (this.txtPort.Text.Trim().Length == 0)
					{
						GaltaRio.UC.DI_UCMessageBoxControl.MessageBoxControl.ShowMsg(DIMessage.ENTRY_CANNOT_BE_BLANK, Msg_IconType.INFORMATION, Msg_ButtonType.OK);
						this.txtPort.Focus();
						return false;
					}
				}
				return true;
			}
		}
		/// <summary>
		/// Builds a DIConnection for the given type, mapping SQL2005 to SQL2000 with an empty port.
		/// A type outside the four cases or a constructor exception yields null.
		/// </summary>
		private GaltaRio.Lib.DI_LibDAL.Connection.DIConnection ConnectDB(GaltaRio.Lib.DI_LibDAL.Connection.DIServerType SelDBType, string sServer, string sDBName, string sUID, string sPWD, string sPort)
		{
			DIConnection dc = null;
			DIConnection dcRet = null;
			try
			{
				switch (SelDBType)
				{
					case DIServerType.SQL2000:
						dc = new DIConnection(DIServerType.SQL2000, sServer, sPort, sDBName, sUID, sPWD);
						break;
					case DIServerType.Oracle:
						dc = new DIConnection(DIServerType.Oracle, sServer, sPort, sDBName, sUID, sPWD);
						break;
					case DIServerType.MYSQL:
						dc = new DIConnection(DIServerType.MYSQL, sServer, sPort, sDBName, sUID, sPWD);
						break;
					case DIServerType.SQL2005:
						dc = new DIConnection(DIServerType.SQL2000, sServer, "", sDBName, sUID, sPWD);
						break;
				}
				if (dc == null)
				{
					dcRet = null;
				}
				else
				{
					dcRet = dc;
				}
			}
			catch (Exception ex)
			{
				dcRet = null;
			}
			finally
			{
				if (dc != null)
				{
					dc.Dispose();
				}
				dc = null;
			}
			return dcRet;
		}
		#endregion
		#region " Property "
		/// <summary>
		/// Same field the two-argument constructor sets. Save needs it to be non-null.
		/// </summary>
		public GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference.DatabasePreference UserDatabasePreferance
		{
			get { return _UserDatabasePreferance; }
			set { _UserDatabasePreferance = value; }
		}
		#endregion
		/// <summary>
		/// Apply Language specific changes to interface and/or form.
		/// </summary>
		public void ApplyLanguageSettings()
		{
			//Set RTL or LTR
			SetRTL(DILanguage.IsRTL);
			//Assign ToolTips
			ToolTip toolTip = new ToolTip();
			toolTip.SetToolTip(btnCancel, DILanguage.GetLanguageString("CANCEL"));
			toolTip.SetToolTip(btnSave, DILanguage.GetLanguageString("SAVE"));
			toolTip.SetToolTip(btnTest, DILanguage.GetLanguageString("TEST"));
			toolTip = null;
			
			//Assign Language specific String to Controls
			this.Text = DILanguage.GetLanguageString("NEWCONNECTION");
			lblNew.Text = DILanguage.GetLanguageString("CONNECTIONDETAILS");
			lblServerType.Text = DILanguage.GetLanguageString("TYPE");
			lblConnectionName.Text = DILanguage.GetLanguageString("CONNECTION_NAME");
			lblServerName.Text = DILanguage.GetLanguageString("SERVERNAME");
			// The selection handler later replaces this text with the instance-name string when
			// SQL2005 is chosen.
			lblPort.Text = DILanguage.GetLanguageString("PORT");
			lblDBName.Text = DILanguage.GetLanguageString("DATABASENAME");
			lblUserName.Text = DILanguage.GetLanguageString("USERNAME");
			lblPassword.Text = DILanguage.GetLanguageString("PASSWORD");

			CommonUtility.ApplyFont(this);
		}
		private void SelectDBOnline_Load(System.Object sender, System.EventArgs e)
		{
			try
			{
				// If binding fails the list is empty, and setting SelectedIndex to 0 then throws
				// ArgumentOutOfRangeException, which is wrapped below.
				FillServerType();
				// Selecting the first type lets the selection handler set the extra box's
				// visibility and label for the initial type.
				cmbServerType.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				throw new ApplicationException(ex.ToString());
			}
		}
	}
}
