/*
 * Tests the table preview control, and the table presentation behind it, against the fixture
 * database. The control is put on a shown Form, loaded with a temp folder and handed a data view.
 * The tests wait until it names the workbook it wrote before reading that workbook. One test
 * drives the Save As dialog from a Windows Forms timer that keeps ticking on the UI thread while
 * the dialog is modal. The other tests call TablePresentation and Presentation directly to rotate
 * the layout, save and read back a serialized presentation with its selection sheet, and tell the
 * presentation type from a file name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Table;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Tests.Dal;
using GaltaRio.UC.DI_UCTablePreviewControl;
using Xunit;

namespace GaltaRio.Tests.UC3
{
    /// <summary>
    /// The table preview on the test database: Population in Testland (2010: 1000 total, 510 female; 2011:
    /// 1100), North (600) and Northdale (250).
    /// </summary>
    public class TablePreviewTests : IClassFixture<DIDatabaseFixture>
    {
        /// <summary>
        /// The expected grid for areas 1, 2 and 4, with rows in the order North, Northdale,
        /// Testland and empty cells where an area has no value for a column. Several tests compare
        /// against the whole grid, others only against the start of their text.
        /// </summary>
        const string Table =
            "Area|Female - 2010|Total - 2010|Total - 2011\n" +
            "North||600|\n" +
            "Northdale||250|\n" +
            "Testland|510|1000|1100\n";

        readonly DIConnection db;
        readonly DIQueries queries;

        public TablePreviewTests(DIDatabaseFixture fixture)
        {
            db = fixture.Connection;
            queries = fixture.Queries;
        }

        static string Preview(TablePreviewControl control, string tempFolder)
        {
            // The tests treat a non-empty ExcelFileName as the sign that the preview's workbook
            // has been written. The workbook is then read from the temp folder the control was
            // loaded with.
            Assert.True(Uc3.WaitFor(() => control.ExcelFileName.Length > 0));
            return Uc3.Cells(Path.Combine(tempFolder, control.ExcelFileName), 0, TablePresentation.TitleSubtitleMargin);
        }

        /// <summary>A table preview in a shown Form, previewing the population of areas 1, 2 and 4.</summary>
        TablePreviewControl Previewing(Form form, string temp, Action<TablePreviewControl> beforePreview = null)
        {
            UserPreference preference = Uc3.Preference("1", "1,2,4");
            TablePreviewControl control = new TablePreviewControl();
            form.Controls.Add(control);
            form.Show();
            control.LoadTablePreviewControl(temp, false, 2000, string.Empty, new Size(350, 350));
            // The hook runs after LoadTablePreviewControl and before SetTablePreview, so the
            // handlers it attaches are in place before the preview is generated.
            if (beforePreview != null)
            {
                beforePreview(control);
            }
            control.SetTablePreview(Uc3.DataView(preference, db, queries), db, queries, preference, temp);
            return control;
        }

        [Fact]
        public void TablePreviewShowsTheSelectionAndASavedTableOpensAgain()
        {
            string temp = Uc3.NewFolder("table");
            using (Form form = new Form())
            {
                TablePreviewControl control = Previewing(form, temp);

                string cells = Preview(control, temp);
                Assert.Equal("Population", control.Title);
                // After the grid comes one empty row, then the source rows, one per source.
                // StartsWith leaves anything after them unchecked.
                Assert.StartsWith(Table + "|||\nSource|||\nCensus Office_Census_2010|||\nSurvey Office_Household Survey_2011|||\n", cells);

                // Saved as the Save As button saves a table: with its selection sheet.
                string saved = Path.Combine(temp, "Population - Table.xls");
                // The temp workbook is copied, its GIds are refreshed from its NIds, and then it
                // gets its selection sheet. Reopening from that file is expected to give the same
                // grid and the same title.
                File.Copy(Path.Combine(temp, control.ExcelFileName), saved);
                control.TablePresentation.UserPreference.UserSelection.UpdateGIdsFromNIds(db, queries);
                Presentation.InsertSelectionSheet(control.TablePresentation, saved, Presentation.PresentationType.Excel);

                TablePreviewControl reopened = new TablePreviewControl();
                form.Controls.Add(reopened);
                reopened.LoadTablePreviewControl(temp, false, 2000, string.Empty, new Size(350, 350));
                reopened.SetTablePreview(saved);
                Assert.StartsWith(Table, Preview(reopened, temp));
                Assert.Equal("Population", reopened.TablePresentation.Title);
            }
        }

        [Fact]
        public void PreviewWritesItsControlsAndRaisesItsEventOnTheUIThread()
        {
            string temp = Uc3.NewFolder("tablethread");
            using (Form form = new Form())
            {
                // The threads the default picture's panel is hidden and the event raised on.
                List<int> threads = new List<int>();
                bool generated = false;
                TablePreviewControl control = Previewing(form, temp, preview =>
                {
                    // pnlDefault's VisibleChanged handler and PreviewGenerated both record the
                    // thread they run on. Each recorded ID must match the test's own thread, which
                    // the form was created on.
                    preview.Controls.Find("pnlDefault", true)[0].VisibleChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
                    preview.PreviewGenerated += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); generated = true; };
                });
                Assert.True(Uc3.WaitFor(() => generated));
                Assert.Equal("Population", control.Title);
                Assert.NotEmpty(threads);
                Assert.All(threads, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
            }
        }

        [Fact]
        public void SavingAsOntoALockedFileFailsAndLeavesTheViewUnlocked()
        {
            string temp = Uc3.NewFolder("locked");
            using (Form form = new Form())
            {
                TablePreviewControl control = Previewing(form, temp);
                Preview(control, temp);

                // The Save As button, its dialog answered with a new file that another stream creates and
                // holds locked as the dialog closes (Mono's dialog itself refuses a file locked before); the
                // dialog opens in the temp folder.
                string target = Path.Combine(temp, "Population - Table.xls");
                FileStream locked = null;
                control.LastSavedPresentationLocation = temp;
                ToolStrip toolbar = (ToolStrip)control.Controls.Find("tsTablePreview", true).Single();
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
                int ticks = 0;
                answer.Tick += delegate
                {
                    // The click is queued, not made in the tick: a message the dialog shows would run its
                    // loop inside the tick and stop the timer. After 10 s every window is closed, so that
                    // the test fails instead of waiting.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == "Save As");
                    if (++ticks > 200)
                    {
                        foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToList())
                            window.BeginInvoke((MethodInvoker)window.Close);
                    }
                    else if (dialog != null && dialog.Tag == null)
                    {
                        dialog.Tag = "answered";
                        // CreateNew fails if the file already exists. FileShare.None keeps any
                        // other open out for as long as the stream lives.
                        dialog.FormClosed += delegate { locked = new FileStream(target, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None); };
                        Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                        // The file name box is taken to be the combo box whose top is nearest to
                        // the top of the "File name:" label.
                        dialog.Controls.OfType<ComboBox>().OrderBy(b => Math.Abs(b.Top - label.Top)).First().Text = Path.GetFileName(target);
                        dialog.BeginInvoke((MethodInvoker)dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick);
                    }
                };
                answer.Start();
                try
                {
                    // ThrowsAny accepts IOException or any type derived from it.
                    Assert.ThrowsAny<IOException>(() => toolbar.Items["toolStripButtonSaveAs"].PerformClick());
                }
                finally
                {
                    answer.Stop();
                    // The timer is stopped and the locking stream released even when the assertion
                    // fails, so the file is not held after the test ends.
                    if (locked != null) locked.Dispose();
                }

                // Another thread can take the view's lock: the failed save released it.
                SpreadsheetGear.Windows.Forms.WorkbookView view = (SpreadsheetGear.Windows.Forms.WorkbookView)control.Controls.Find("moSpreadsheet", true).Single();
                // Join returns false if the thread has not finished within 5 s, which fails the
                // test instead of hanging it. IsBackground keeps a stuck thread from holding the
                // process open.
                Thread other = new Thread(() => { view.GetLock(); view.ReleaseLock(); }) { IsBackground = true };
                other.Start();
                Assert.True(other.Join(5000));
            }
        }

        [Fact]
        public void RotatingTurnsTheFieldRingAndTheOtherWayTurnsItBack()
        {
            string temp = Uc3.NewFolder("rotate");
            UserPreference preference = Uc3.Preference("1", "1,2,4");
            TablePresentation table = new TablePresentation(Uc3.DataView(preference, db, queries), db, queries, preference, string.Empty);
            // With the source rows turned off, the generated text holds only the table, so the
            // whole text can be compared with Equal.
            table.ShowSource = false;

            // Clockwise rotation puts time periods down the rows, with area and subgroup across
            // the columns. The three lines of expected text (the header, 2010 and 2011) go with
            // the DataTableRowCount of 3.
            table.RotateViewClockwise();
            Assert.Equal(
                "Time Period|North - Total|Northdale - Total|Testland - Female|Testland - Total\n" +
                "2010|600|250|510|1000\n" +
                "2011||||1100\n", Uc3.Cells(Path.Combine(temp, table.GeneratePresentation(temp)), 0, TablePresentation.TitleSubtitleMargin));
            Assert.Equal(3, table.DataTableRowCount);

            // RotateView then brings back the layout of Table, and the title and subtitle come
            // through as Population and Number.
            table.RotateView();
            Assert.Equal(Table, Uc3.Cells(Path.Combine(temp, table.GeneratePresentation(temp)), 0, TablePresentation.TitleSubtitleMargin));
            Assert.Equal(new[] { "Population", "Number" }, new[] { table.Title, table.Subtitle });
        }

        [Fact]
        public void ASavedPresentationKeepsItsXmlAndItsSelection()
        {
            string temp = Uc3.NewFolder("saved");
            UserPreference preference = Uc3.Preference("1", "1,2");
            TablePresentation table = new TablePresentation(Uc3.DataView(preference, db, queries), db, queries, preference, string.Empty);
            // After RotateView, the indicator is expected as the only row field, with unit,
            // subgroup, time period and area as the columns. These fields are checked after the
            // round trip through the serialized text.
            table.RotateView();
            string file = Path.Combine(temp, table.GeneratePresentation(temp));
            table.UserPreference.UserSelection.UpdateGIdsFromNIds(db, queries);
            Presentation.InsertSelectionSheet(table, file, Presentation.PresentationType.Table);

            TablePresentation read = TablePresentation.LoadFromSerializeText(Presentation.GetSerializedPresentationText(file, Presentation.PresentationType.Table));
            Assert.Equal(new[] { "Indicator_Name" }, read.Fields.Rows.ConvertAll(f => f.FieldID));
            Assert.Equal(new[] { "Unit_Name", "Subgroup_Val", "TimePeriod", "Area_Name" }, read.Fields.Columns.ConvertAll(f => f.FieldID));
            // The selection read back keeps the area NIds as the same "1,2" string.
            Assert.Equal("1,2", read.UserPreference.UserSelection.AreaNIds);
            Assert.StartsWith("Indicator|POP\nArea|", Uc3.Cells(file, 2, 0));
            // For an image path, the serialized text comes back as an empty string.
            Assert.Equal(string.Empty, Presentation.GetSerializedPresentationText(Path.ChangeExtension(file, ".png"), Presentation.PresentationType.Image));
        }

        [Theory]
        [InlineData("GDP 2010 - Table.xls", Presentation.PresentationType.Table)]
        [InlineData("GDP 2010 - graph.XLS", Presentation.PresentationType.Graph)]
        [InlineData("GDP - Chart.xls", Presentation.PresentationType.Chart)]
        [InlineData("C:\\Reports\\GDP - Map.xls", Presentation.PresentationType.Map)]
        [InlineData("GDP.xls", Presentation.PresentationType.Table)]
        [InlineData("GDP - Graph.png", Presentation.PresentationType.Graph)]
        [InlineData("GDP.png", Presentation.PresentationType.Image)]
        [InlineData("GDP.JPG", Presentation.PresentationType.Image_JPG)]
        public void APresentationFileIsKnownByTheEndOfItsName(string fileName, Presentation.PresentationType type)
        {
            // A trailing " - Table", " - Graph", " - Chart" or " - Map" before the extension sets
            // the type, whatever its case and whatever folder comes before it. Without such a
            // suffix, ".xls" gives a table, ".png" an image and ".JPG" a JPG image.
            Assert.Equal(type, Presentation.GetPresentationType(fileName));
        }
    }
}
