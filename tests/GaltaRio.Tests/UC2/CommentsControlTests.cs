using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Tests.Dal;
using GaltaRio.UC.DI_UCCommentsControl;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace GaltaRio.Tests.UC2
{
    /// <summary>The notes of data values (CommentsControl, frmNotes, frmExpertDetails) on the test database, with French as a second language.</summary>
    public class CommentsControlTests : IClassFixture<TwoLanguageDatabaseFixture>
    {
        readonly DIConnection db;
        readonly DIQueries queries;

        public CommentsControlTests(TwoLanguageDatabaseFixture fixture)
        {
            // No language file open (another test may have left one): messages show as "#MSG_n".
            GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.Open(string.Empty);
            db = fixture.Connection;
            queries = fixture.Queries;
        }

        static string[] Column(UltraGrid grid, int cell)
        {
            return Enumerable.Range(0, grid.Rows.Count).Select(i => grid.Rows[i].Cells[cell].Text).ToArray();
        }

        /// <summary>The fonts a host sets before the notes window can open (the button font applies them).</summary>
        static void SetFonts(CommentsControl comments)
        {
            comments.di_prp_gsAppFontName = "Arial";
            comments.di_prp_giAppFontSize = 8;
            comments.di_prp_giAppFontStyle = 0;
            comments.di_prp_giButtonFontSize = 8;
            comments.di_prp_giButtonFontStyle = 0;
            comments.di_prp_gsButtonFont = "Arial";
        }

        /// <summary>The data view the host hands over: the Data_NIds of its rows, as an XML file with schema.</summary>
        static string DataViewFile(string name, params int[] dataNIds)
        {
            string dataView = Path.Combine(Path.GetTempPath(), name);
            DataTable nIds = new DataTable("Data");
            nIds.Columns.Add("Data_NId", typeof(int));
            foreach (int nId in dataNIds)
            {
                nIds.Rows.Add(nId);
            }
            nIds.WriteXml(dataView, XmlWriteMode.WriteSchema);
            return dataView;
        }

        /// <summary>The notes control shown in the form, loaded for the user interface, with the host's fonts set.</summary>
        CommentsControl UserInterfaceNotes(Form form)
        {
            CommentsControl comments = new CommentsControl();
            form.Controls.Add(comments);
            form.Show();
            comments.LoadCommentsControl(db, queries, Mode.DIUserInterface);
            SetFonts(comments);
            return comments;
        }

        static frmNotes OpenNotesForm()
        {
            return Application.OpenForms.OfType<frmNotes>().Single();
        }

        [Fact]
        public void NotesOfTheDataAreShownAddedEditedAndDeleted()
        {
            string dataView = DataViewFile("uc2-dataview-nids.xml", 5, 6);

            using (Form form = new Form())
            {
                CommentsControl comments = UserInterfaceNotes(form);
                UltraGrid grid = (UltraGrid)form.Controls.Find("dgNotes", true).Single();

                comments.di_prp_NIds = "1";
                Assert.Equal(new[] { "Waiting for review", "Checked against the census" }, Column(grid, 3));
                Assert.Equal(new[] { "Quality", "General" }, Column(grid, 2));

                // A new note, by the author and in the classification chosen, for every row of the data view.
                ((ComboBox)form.Controls.Find("cmbAuthors", true).Single()).SelectedValue = 1;
                comments.di_prp_DVNIdspath = dataView;
                comments.di_prp_NIds = "5,6";
                comments.di_prp_Action = 2;
                frmNotes notes = OpenNotesForm();
                ((ComboBox)notes.Controls["cmbClassification"]).SelectedValue = 2;
                notes.Controls["txtNotes"].Text = "Estimate's from the survey";
                notes.btnOK_Click(null, null);

                DataRow added = db.ExecuteDataTable("SELECT * FROM " + queries.TablesName.Notes + " WHERE Notes_NId = 3").Rows[0];
                Assert.Equal("Estimate's from the survey", added["Notes"]);
                Assert.Equal(1, added["Profile_NId"]);
                Assert.Equal(2, added["Classification_NId"]);
                // The other language gets the note with the same NId, marked "#" as not yet translated.
                Assert.Equal("#Estimate's from the survey", db.ExecuteScalarSqlQuery("SELECT Notes FROM UT_Notes_fr WHERE Notes_NId = 3"));
                // Stamped with the time it was written (24-hour: an afternoon note is not put in the morning).
                Assert.InRange((System.DateTime.Now - (System.DateTime)added["Notes_DateTime"]).TotalMinutes, 0, 1);
                Assert.Equal(new[] { 5, 6 }, db.ExecuteDataTable("SELECT Data_NId FROM " + queries.TablesName.NotesData + " WHERE Notes_NId = 3 ORDER BY Data_NId").Rows.Cast<DataRow>().Select(r => (int)r[0]).ToArray());
                Assert.Equal(new[] { "Estimate's from the survey" }, Column(grid, 3));

                // Edit the note shown.
                grid.ActiveRow = grid.Rows[0];
                comments.di_prp_Action = 1;
                notes = OpenNotesForm();
                Assert.Equal("Estimate's from the survey", notes.Controls["txtNotes"].Text);
                notes.Controls["txtNotes"].Text = "Survey estimate";
                ((CheckBox)notes.Controls["chkApproved"]).Checked = true;
                notes.btnOK_Click(null, null);
                DataRow edited = db.ExecuteDataTable("SELECT * FROM " + queries.TablesName.Notes + " WHERE Notes_NId = 3").Rows[0];
                Assert.Equal("Survey estimate", edited["Notes"]);
                Assert.Equal(true, edited["Notes_Approved"]);

                // Delete it once the user confirms: the note and its links go.
                grid.ActiveRow = grid.Rows[0];
                ModalDialogs dialogs = new ModalDialogs { MessageButton = "OK" }.Answer(() => comments.di_prp_Action = 3);
                Assert.Equal(1, dialogs.Messages);
                Assert.Equal(0, db.ExecuteDataTable("SELECT * FROM " + queries.TablesName.Notes + " WHERE Notes_NId = 3").Rows.Count);
                Assert.Equal(0, db.ExecuteDataTable("SELECT * FROM UT_Notes_fr WHERE Notes_NId = 3").Rows.Count);
                Assert.Equal(0, db.ExecuteDataTable("SELECT * FROM " + queries.TablesName.NotesData + " WHERE Notes_NId = 3").Rows.Count);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void ANewNoteWhoseDataCannotBeLinkedIsReportedNotAnnouncedAsAdded()
        {
            string dataView = DataViewFile("uc2-dataview-gone.xml", 5);

            using (Form form = new Form())
            {
                CommentsControl comments = UserInterfaceNotes(form);
                int added = 0;
                comments.uctNotes1_UpdateNote += delegate { added++; };
                ((ComboBox)form.Controls.Find("cmbAuthors", true).Single()).SelectedValue = 1;
                comments.di_prp_DVNIdspath = dataView;
                comments.di_prp_Action = 2;
                frmNotes notes = OpenNotesForm();
                notes.Controls["txtNotes"].Text = "Not linked";
                // The data view file is gone by the time the note is saved.
                File.Delete(dataView);
                ModalDialogs dialogs = new ModalDialogs().Answer(() => notes.btnOK_Click(null, null));
                // The other cases count on the notes' NIds: the unlinked note is taken out again.
                foreach (string table in new[] { queries.TablesName.Notes, "UT_Notes_fr" })
                {
                    db.ExecuteNonQuery("DELETE FROM " + table + " WHERE Notes LIKE '%Not linked'");
                    db.ExecuteNonQuery("ALTER TABLE " + table + " AUTO_INCREMENT = 1");
                }
                Assert.Equal(1, dialogs.Messages);
                Assert.Equal(0, added);
            }
        }

        [Fact]
        public void NotesAreFilteredByAuthorAndClassificationAndOnlyApprovedOnesOutsideTheUserInterface()
        {
            using (Form form = new Form())
            {
                CommentsControl comments = new CommentsControl();
                form.Controls.Add(comments);
                form.Show();
                comments.LoadCommentsControl(db, queries, Mode.DXComments);
                UltraGrid grid = (UltraGrid)form.Controls.Find("dgNotes", true).Single();
                comments.di_prp_NIds = "1";
                Assert.Equal(new[] { "Checked against the census" }, Column(grid, 3));

                comments.LoadCommentsControl(db, queries, Mode.DIUserInterface);
                ((ComboBox)form.Controls.Find("cmbFilter", true).Single()).SelectedValue = 2;
                comments.btnApply_Click(null, null);
                Assert.Equal("2", comments.di_prp_ClassificationNId);
                Assert.Equal(1, comments.di_prp_FilterCondition);
                Assert.Equal(new[] { "Waiting for review" }, Column(grid, 3));
            }
        }
    }
}
