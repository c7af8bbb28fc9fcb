using System;
using System.Data;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.ExceptionHandler;
using GaltaRio.UC.DI_UCMessageBoxControl;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using System.Drawing;


namespace GaltaRio.UC.DI_UCMetadataDBEditorControl

{
    /// <summary>
    /// Dialog for one publisher metadata row. A PublisherNid above 0 updates that row; otherwise a
    /// new row is inserted, and the record counts are taken at save time.
    /// </summary>
    public class frmMetadataDBEditorControl : System.Windows.Forms.Form
    {
        private string _PublisherName;
        public string PublisherName
        {
            get { return _PublisherName; }
            set { _PublisherName = value; }
        }

        private int _PublisherNid;
        public int PublisherNid
        {
            get { return _PublisherNid; }
            set { _PublisherNid = value; }
        }





        public frmMetadataDBEditorControl(DIConnection dbConnection, DIQueries dbQueries)
        {
            InitializeComponent();

            DBConnection = dbConnection;
            DBQueries = dbQueries;
        }

        public frmMetadataDBEditorControl(DIConnection dbConnection, DIQueries dbQueries, string publisherName)
        {
            InitializeComponent();

            DBConnection = dbConnection;
            DBQueries = dbQueries;
            PublisherName = publisherName;
            txtName.Text = publisherName;


        }


        /// <summary>
        /// A PublisherNid set by the caller wins. Otherwise the row is looked up by txtName, and 0
        /// means no match, in which case ShowData fills nothing.
        /// </summary>
        private void DI_UCMetadataDBEditorControl_Load(object sender, EventArgs e)
        {
            if (_PublisherNid == 0)
            {
                _PublisherNid = GetPublisherNid();
            }

            ShowData();
        }
        private void CmbDescription_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DialogResult is set only on success, so the dialog stays open after a duplicate name or
        /// a failed save.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            bool isSaved = false;

            if (PublisherNid > 0)
            {
                isSaved = UpdateData();
            }
            else
            {
                isSaved = SaveData();
            }

            //Saved Successfully
            if (isSaved) this.DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The name is checked against the database again just before inserting. A match shows
        /// ENTRY_ALREADY_EXISTS and returns false instead of adding a second row.
        /// </summary>
        private bool SaveData()
        {

            bool _IsDetailsInserted = false;

            if (GetPublisherNid() <= 0)
            {
                string _Selectquery = string.Empty;

                DBMetadataTableBuilder _DBMetadataTblBuilder = new DBMetadataTableBuilder(DBConnection, DBQueries);


                try
                {
                    // InsertRecord takes the arguments in this order: description, name, date,
                    // country, region, office, then the area, indicator, IUS, time period, source
                    // and data counts, all as strings. The date goes through DateTime.ToString(),
                    // which uses the current culture, not the picker's yyyy-MM-dd format.
                    _DBMetadataTblBuilder.InsertRecord(txtDescription.Text, txtName.Text, DtpDate.Value.ToString(), txtCountry.Text, txtRegion.Text, txtOffice.Text, GetAreaCount().ToString(), GetIndicatorCount().ToString(), GetIUSCOunt().ToString(), GetTimeperiodCount().ToString(), GetSourceCount().ToString(), GetDataCount().ToString());
                    _IsDetailsInserted = true;
                }
                catch (Exception ex)
                {
                    // If ThrowException returns instead of throwing, the result stays false.
                    ExceptionFacade.ThrowException(ex);
                }

            }
            else
            {
                MessageBoxControl.ShowMsg(DIMessage.ENTRY_ALREADY_EXISTS);
                _IsDetailsInserted = false;
            }

            return _IsDetailsInserted;
        }

        /// <summary>
        /// Any failure is swallowed and reported as false, so the user sees no message and the
        /// dialog stays open.
        /// </summary>
        private bool UpdateData()
        {
            bool _IsDetailsUpdated = false;

            DBMetadataTableBuilder _DBMetadataTblBuilder = new DBMetadataTableBuilder(DBConnection, DBQueries);

            try
            {
                _DBMetadataTblBuilder.UpdateRecord(PublisherNid, txtDescription.Text, txtName.Text, DtpDate.Value.ToString(), txtCountry.Text, txtRegion.Text, txtOffice.Text, GetAreaCount().ToString(), GetIndicatorCount().ToString(), GetIUSCOunt().ToString(), GetTimeperiodCount().ToString(), GetSourceCount().ToString(), GetDataCount().ToString());
                _IsDetailsUpdated = true;
            }
            catch { }

            return _IsDetailsUpdated;
        }

        private int GetPublisherNid()
        {
            int _PubNid = 0;
            DataView dv = null;
            string _Selectquery = String.Empty;

            try
            {
                _Selectquery = DBQueries.DBMetadata.GetDBMetadata();
                dv = DBConnection.ExecuteDataTable(_Selectquery).DefaultView;

                // Single quotes are doubled so the name is a valid RowFilter literal, e.g. O'Neil
                // becomes 'O''Neil'. DataTable comparisons ignore case by default, so "ABC" also
                // matches "abc".
                dv.RowFilter = "DBMtd_PubName='" + txtName.Text.Replace("'", "''") + "'";
                if (dv.Count > 0)
                {
                    // The first matching row wins. The unboxing cast needs the column to hold an
                    // Int32.
                    _PubNid = (int)dv[0]["DBMtd_NId"];
                }
            }
            catch { }

            return _PubNid;
        }

        private void ShowData()
        {
            string _SelectQuery = string.Empty;
            DataView view = null;
            if (PublisherNid > 0)
            {
                try
                {
                    _SelectQuery = DBQueries.DBMetadata.GetDBMetadata();
                    view = DBConnection.ExecuteDataTable(_SelectQuery).DefaultView;
                    // The NId is numeric, so it is not quoted in the filter.
                    view.RowFilter = "DBMtd_NId=" + _PublisherNid;
                    if (view.Count > 0)
                    {
                        txtDescription.Text = Convert.ToString(view[0]["DBMtd_Desc"]);
                        txtName.Text = Convert.ToString(view[0]["DBMtd_PubName"]);
                        txtCountry.Text = Convert.ToString(view[0]["DBMtd_PubCountry"]);
                        txtOffice.Text = Convert.ToString(view[0]["DBMtd_PubOffice"]);
                        txtRegion.Text = Convert.ToString(view[0]["DBMtd_PubRegion"]);
                        // A null or invalid date throws here and is swallowed. Fields assigned
                        // before the failure keep their values.
                        DtpDate.Value = Convert.ToDateTime(view[0]["DBMtd_PubDate"]);
                    }
                }
                catch { }
            }
        }

        #region Private Methods

        private int GetAreaCount()
        {
            // The scalar is unboxed straight to int, so the provider must return an Int32 count,
            // or this throws.
            return (int)DBConnection.ExecuteScalarSqlQuery(DIQueries.GetTableRecordsCount(DBQueries.TablesName.Area, string.Empty));
        }

        private int GetIndicatorCount()
        {
            return (int)DBConnection.ExecuteScalarSqlQuery(DIQueries.GetTableRecordsCount(DBQueries.TablesName.Indicator, string.Empty));

        }

        private int GetIUSCOunt()
        {
            return (int)DBConnection.ExecuteScalarSqlQuery(DIQueries.GetTableRecordsCount(DBQueries.TablesName.IndicatorUnitSubgroup, string.Empty));
        }

        private int GetTimeperiodCount()
        {

            return (int)DBConnection.ExecuteScalarSqlQuery(DIQueries.GetTableRecordsCount(DBQueries.TablesName.TimePeriod, string.Empty));
        }

        private int GetSourceCount()
        {
            // Counts only the classification rows whose IC_Type matches the Source entry of
            // DIQueries.ICTypeText.
            return (int)DBConnection.ExecuteScalarSqlQuery(DIQueries.GetTableRecordsCount(DBQueries.TablesName.IndicatorClassifications, "IC_Type=" + DIQueries.ICTypeText[ICType.Source]));
        }

        private int GetDataCount()
        {
            return (int)DBConnection.ExecuteScalarSqlQuery(DIQueries.GetTableRecordsCount(DBQueries.TablesName.Data, string.Empty));
        }





        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.PnlBottom = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.PnlMain = new GaltaRio.UC.DI_UCRTLControl.RTLPanel();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.DtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtOffice = new System.Windows.Forms.TextBox();
            this.txtRegion = new System.Windows.Forms.TextBox();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblOffice = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.LblDate = new System.Windows.Forms.Label();
            this.LblName = new System.Windows.Forms.Label();
            this.LblPublisherDetails = new System.Windows.Forms.Label();
            this.LblDescription = new System.Windows.Forms.Label();
            this.PnlBottom.SuspendLayout();
            this.PnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlBottom
            // 
            this.PnlBottom.BackColor = System.Drawing.Color.White;
            this.PnlBottom.Controls.Add(this.btnCancel);
            this.PnlBottom.Controls.Add(this.btnOK);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(0, 377);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(386, 38);
            this.PnlBottom.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(304, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(223, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 21);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PnlMain
            // 
            this.PnlMain.BackColor = System.Drawing.Color.White;
            this.PnlMain.Controls.Add(this.txtDescription);
            this.PnlMain.Controls.Add(this.DtpDate);
            this.PnlMain.Controls.Add(this.txtOffice);
            this.PnlMain.Controls.Add(this.txtRegion);
            this.PnlMain.Controls.Add(this.txtCountry);
            this.PnlMain.Controls.Add(this.txtName);
            this.PnlMain.Controls.Add(this.lblOffice);
            this.PnlMain.Controls.Add(this.lblRegion);
            this.PnlMain.Controls.Add(this.lblCountry);
            this.PnlMain.Controls.Add(this.LblDate);
            this.PnlMain.Controls.Add(this.LblName);
            this.PnlMain.Controls.Add(this.LblPublisherDetails);
            this.PnlMain.Controls.Add(this.LblDescription);
            this.PnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlMain.Location = new System.Drawing.Point(0, 0);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(386, 377);
            this.PnlMain.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 27);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescription.Size = new System.Drawing.Size(362, 81);
            this.txtDescription.TabIndex = 14;
            // 
            // DtpDate
            // 
            this.DtpDate.CustomFormat = "yyyy-MM-dd";
            this.DtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpDate.Location = new System.Drawing.Point(11, 203);
            this.DtpDate.Name = "DtpDate";
            this.DtpDate.Size = new System.Drawing.Size(149, 20);
            this.DtpDate.TabIndex = 13;
            // 
            // txtOffice
            // 
            this.txtOffice.Location = new System.Drawing.Point(11, 338);
            this.txtOffice.Name = "txtOffice";
            this.txtOffice.Size = new System.Drawing.Size(362, 20);
            this.txtOffice.TabIndex = 12;
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(11, 293);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(362, 20);
            this.txtRegion.TabIndex = 11;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(11, 248);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(362, 20);
            this.txtCountry.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(11, 158);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(362, 20);
            this.txtName.TabIndex = 9;
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(9, 319);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(35, 13);
            this.lblOffice.TabIndex = 6;
            this.lblOffice.Text = "Office";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(9, 274);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(41, 13);
            this.lblRegion.TabIndex = 5;
            this.lblRegion.Text = "Region";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(9, 229);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 4;
            this.lblCountry.Text = "Country";
            // 
            // LblDate
            // 
            this.LblDate.AutoSize = true;
            this.LblDate.Location = new System.Drawing.Point(9, 184);
            this.LblDate.Name = "LblDate";
            this.LblDate.Size = new System.Drawing.Size(30, 13);
            this.LblDate.TabIndex = 3;
            this.LblDate.Text = "Date";
            // 
            // LblName
            // 
            this.LblName.AutoSize = true;
            this.LblName.Location = new System.Drawing.Point(9, 139);
            this.LblName.Name = "LblName";
            this.LblName.Size = new System.Drawing.Size(35, 13);
            this.LblName.TabIndex = 2;
            this.LblName.Text = "Name";
            // 
            // LblPublisherDetails
            // 
            this.LblPublisherDetails.AutoSize = true;
            this.LblPublisherDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblPublisherDetails.Location = new System.Drawing.Point(9, 116);
            this.LblPublisherDetails.Name = "LblPublisherDetails";
            this.LblPublisherDetails.Size = new System.Drawing.Size(102, 13);
            this.LblPublisherDetails.TabIndex = 1;
            this.LblPublisherDetails.Text = "Publisher Details";
            // 
            // LblDescription
            // 
            this.LblDescription.AutoSize = true;
            this.LblDescription.Location = new System.Drawing.Point(10, 7);
            this.LblDescription.Name = "LblDescription";
            this.LblDescription.Size = new System.Drawing.Size(60, 13);
            this.LblDescription.TabIndex = 0;
            this.LblDescription.Text = "Description";
            // 
            // frmMetadataDBEditorControl
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(386, 415);
            this.ControlBox = false;
            this.Controls.Add(this.PnlMain);
            this.Controls.Add(this.PnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "DI_UCMetadataDBEditorControl";
            this.ShowIcon = false;
            this.Text = "Database Metdata Form";
            this.Load += new System.EventHandler(this.DI_UCMetadataDBEditorControl_Load);
            this.PnlBottom.ResumeLayout(false);
            this.PnlMain.ResumeLayout(false);
            this.PnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel PnlBottom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private GaltaRio.UC.DI_UCRTLControl.RTLPanel PnlMain;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.DateTimePicker DtpDate;
        private System.Windows.Forms.TextBox txtOffice;
        private System.Windows.Forms.TextBox txtRegion;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label LblDate;
        private System.Windows.Forms.Label LblName;
        private System.Windows.Forms.Label LblPublisherDetails;
        private System.Windows.Forms.Label LblDescription;

        private DIConnection DBConnection;
        private DIQueries DBQueries;
    }
}
