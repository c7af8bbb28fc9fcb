/*
 * Drives the reporting panel end to end against the fixture database, Excel and a Word control. A
 * table presentation is generated and given its selection sheet. Its table is pasted into a Word
 * report as a picture whose alternate text is the file path. The panel is placed on a shown Form
 * and pointed either at that report or at loose presentation files. Each test clicks the panel's
 * buttons by control name, then checks the events the panel raised, the picture paths left in the
 * report and the text of the refreshed files. Tests that open Excel or Word shut them with Close
 * and Exit before the form is disposed.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Table;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibExcel;
using GaltaRio.Tests.Dal;
using GaltaRio.UC.DI_UCReportingPanel;
using GaltaRio.UC.DI_UCWordControl;
using Xunit;

namespace GaltaRio.Tests.UC3
{
    /// <summary>
    /// The reporting panel beside a Word report holding the table of Population in Testland (2010: 1000 and
    /// 510 female, 2011: 1100).
    /// </summary>
    public class ReportingPanelTests : IClassFixture<DIDatabaseFixture>
    {
        /// <summary>
        /// Resolved to an absolute path once, when the type is initialized, against the current
        /// directory at that moment, so a later change of current directory does not move it.
        /// </summary>
        static readonly string LanguageFile = Path.GetFullPath(Path.Combine("Data", "UC3", "DI_English [en].xml"));

        /// <summary>
        /// xUnit creates the class fixture once for this class, so every test here shares its
        /// connection and queries.
        /// </summary>
        readonly DIConnection db;
        readonly DIQueries queries;

        public ReportingPanelTests(DIDatabaseFixture fixture)
        {
            db = fixture.Connection;
            queries = fixture.Queries;
        }

        /// <summary>A table presentation saved as the table preview saves one.</summary>
        string SavedTable(string folder, string areaNIds)
        {
            // Area NIds are passed as a comma-separated string such as "1" or "1,2,3,4,5,6". The
            // first preference argument stays "1" for every table saved through this overload.
            return SavedTable(folder, Uc3.Preference("1", areaNIds));
        }

        string SavedTable(string folder, UserPreference preference)
        {
            // The result of GeneratePresentation is joined to the folder, so it is used as a name
            // within that folder, here "Population - Table.xls".
            TablePresentation table = new TablePresentation(Uc3.DataView(preference, db, queries), db, queries, preference, string.Empty);
            string file = Path.Combine(folder, table.GeneratePresentation(folder, "Population - Table.xls"));
            // GIds are updated from the NIds before the selection sheet goes into the saved
            // workbook. The Save As check in the table preview tests uses the same two steps in
            // the same order.
            table.UserPreference.UserSelection.UpdateGIdsFromNIds(db, queries);
            Presentation.InsertSelectionSheet(table, file, Presentation.PresentationType.Table);
            return file;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find with true searches all nested children. A missing name fails on [0]
            // with IndexOutOfRangeException, and a control of another type fails the cast with
            // InvalidCastException, so a renamed control breaks the test at the lookup.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>The report opened in a Word control, with the table of each presentation pasted in.</summary>
        static DI_UCWordControl ReportWithTables(string report, clsExcel excel, params string[] presentations)
        {
            DI_UCWordControl word = new DI_UCWordControl();
            word.Open(report);
            PasteTables(word, excel, presentations);
            return word;
        }

        /// <summary>Pastes the table of each presentation into the report, as an inline picture named by its path.</summary>
        static void PasteTables(DI_UCWordControl word, clsExcel excel, params string[] presentations)
        {
            // Missing.Value fills each of the fifteen optional parameters of the Excel interop
            // Workbooks.Open, which leaves their defaults in place.
            object missing = System.Reflection.Missing.Value;
            foreach (string presentation in presentations)
            {
                excel.ExcelApp.Workbooks.Open(presentation, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // The table is copied while its workbook is open, and the workbook is closed
                // before the paste. Each presentation goes through open, copy, close and paste
                // before the next one is opened.
                excel.CopyPresentationObject(clsExcel.PresentationType.Table, presentation);
                excel.CloseWorkbook();
                word.PasteOLEObject();
                // The presentation's full path becomes the picture's alternate text, and the tests
                // compare ImagesPath against these paths.
                word.AddInlineShapeAlternateText(presentation);
            }
        }

        /// <summary>A reporting panel shown in report view beside the Word control that holds the report.</summary>
        ReportingPanel ReportView(Form form, DI_UCWordControl word, clsExcel excel, string report, string tempFolder)
        {
            // The form is shown with the panel on it before InitializeReportingPanel runs. The
            // Word control, the Excel wrapper, the view type and the report are set only after
            // initialization, with the report set last. Each test passes a temp folder name of its
            // own.
            ReportingPanel panel = new ReportingPanel(false);
            form.Controls.Add(word);
            form.Controls.Add(panel);
            form.Show();
            panel.InitializeReportingPanel(db, queries, LanguageFile, Uc3.NewFolder(tempFolder), string.Empty);
            panel.WordControl = word;
            panel.moExcel = excel;
            panel.ReportingPanelView = ViewType.ReportView;
            panel.SelectedReport = report;
            return panel;
        }

        /// <summary>A picture that is no presentation, as a logo in a report.</summary>
        static string Logo(string folder)
        {
            string picture = Path.Combine(folder, "Logo.png");
            using (System.Drawing.Bitmap logo = new System.Drawing.Bitmap(20, 20))
            {
                logo.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            return picture;
        }

        /// <summary>Adds the presentation to the panel and refreshes it for North, chosen as a single area; lists the reports refreshed.</summary>
        static List<string> RefreshForNorth(ReportingPanel panel, string presentation)
        {
            // The area handler answers every area request with NId 2 named North. After the
            // single-area click and the refresh, the tests therefore look for "North - Population
            // - Table.xls". The returned list fills as ReportRefreshed is raised.
            List<string> refreshed = new List<string>();
            panel.ReportRefreshed += (path, fillTree) => refreshed.Add(path);
            panel.SelectAreaEvent += () => new Dictionary<int, string> { { 2, "North" } };
            panel.AddPresentation(presentation);
            Find<Button>(panel, "btnSingle").PerformClick();
            Find<Button>(panel, "btnPresentationRefresh").PerformClick();
            return refreshed;
        }

        /// <summary>A reporting panel shown in presentation view; the refreshed presentations' temp files are listed.</summary>
        ReportingPanel PresentationView(Form form, string tempFolder, List<string> refreshed)
        {
            // Unlike ReportView, this sets up no Word control and no report, so the panel works on
            // presentation files alone. Each PresentationRefreshed adds its updated file to the
            // caller's list, which the tests read back by index.
            ReportingPanel panel = new ReportingPanel(false);
            form.Controls.Add(panel);
            form.Show();
            panel.InitializeReportingPanel(db, queries, LanguageFile, Uc3.NewFolder(tempFolder), string.Empty);
            panel.moExcel = clsExcel.GetInstance();
            panel.PresentationRefreshed += (original, updated) => refreshed.Add(updated);
            return panel;
        }

        [Fact]
        public void ReportingPanelRefreshesTheReportForTheAreaAndYearChosen()
        {
            string folder = Uc3.NewFolder("report");
            string presentation = SavedTable(folder, "1");
            string report = Path.Combine(folder, "Report.docx");
            using (Form form = new Form { Width = 900, Height = 600 })
            {
                clsExcel excel = clsExcel.GetInstance();
                DI_UCWordControl word = ReportWithTables(report, excel, presentation);
                // The picture count is checked before the refresh and again after it, which shows
                // the table's picture was replaced rather than added to.
                Assert.Equal(1, word.Images().Count);

                ReportingPanel panel = ReportView(form, word, excel, report, "reporttemp");
                List<string> refreshed = new List<string>();
                panel.ReportRefreshed += (path, fillTree) => refreshed.Add(path);
                panel.SelectAreaEvent += () => new Dictionary<int, string> { { 2, "North" } };

                // The presentation was saved for area NId "1", so the area box starts on Testland
                // and the from-year box is usable.
                panel.AddPresentation(presentation);
                ComboBox area = Find<ComboBox>(panel, "cmbArea"), from = Find<ComboBox>(panel, "cmbYearFrom");
                Assert.Equal("Testland", area.Text);
                Assert.True(from.Enabled);

                // The single-area click is answered by the SelectAreaEvent handler above (NId 2,
                // North). Index 1 of the from-year box gives 2010, as the "Area|2010" and "Time
                // Period|2010" checks below expect.
                Find<Button>(panel, "btnSingle").PerformClick();
                from.SelectedIndex = 1;
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();

                string north = Path.Combine(folder, "North - Population - Table.xls");
                // ReportRefreshed is raised once, with the report's path. The report's only
                // picture now carries the path of the North file, which is written into the same
                // folder as the original presentation.
                Assert.Equal(new[] { report }, refreshed);
                Assert.Equal(new[] { north }, word.ImagesPath());
                Assert.Equal(1, word.Images().Count);
                // The North row is expected with its 2010 value of 600, and the second check looks
                // for 2010 alone as the time period.
                Assert.StartsWith("Area|2010\nNorth|600\n", Uc3.Cells(north, 0, TablePresentation.TitleSubtitleMargin));
                Assert.Contains("Time Period|2010\n", Uc3.Cells(north, 2, 0));

                // Save goes through the host's Word control; Copy hands the host the copy it made.
                Assert.Equal("Generate Dataview", Find<LinkLabel>(panel, "lnkGenerateDataview").Text);
                // copied stays null unless ReportCopied is raised, and the path check below would
                // then fail.
                string copied = null;
                panel.ReportSaved += path => word.Save(path);
                panel.ReportCopied += path => copied = path;
                // Save raises ReportSaved, and the handler above writes the report through the
                // Word control.
                Find<Button>(panel, "btnReportSave").PerformClick();
                // Copy brings up a modal dialog, which is answered by clicking its OK button. The
                // copy is then expected as "Copy of Report.docx" in the report's folder, and on
                // disk.
                new UC2.ModalDialogs().Answer(() => Find<Button>(panel, "btnPresentationCopy").PerformClick(), f => UC2.ModalDialogs.Find<Button>(f, "btnOK").PerformClick());
                Assert.Equal(Path.Combine(folder, "Copy of Report.docx"), copied);
                Assert.True(File.Exists(copied));
                word.Exit();
                excel.Close();
            }
        }

        [Fact]
        public void ReportingPanelRefreshesTheReportForAYearWithoutAnAreaChosen()
        {
            string folder = Uc3.NewFolder("reportyear");
            string presentation = SavedTable(folder, "1");
            string report = Path.Combine(folder, "Report.docx");
            using (Form form = new Form { Width = 900, Height = 600 })
            {
                clsExcel excel = clsExcel.GetInstance();
                DI_UCWordControl word = ReportWithTables(report, excel, presentation);

                ReportingPanel panel = ReportView(form, word, excel, report, "reportyeartemp");
                List<string> refreshed = new List<string>();
                panel.ReportRefreshed += (path, fillTree) => refreshed.Add(path);
                // No SelectAreaEvent handler is added and no area button is clicked, so the
                // refresh keeps the presentation's own area, Testland. Index 2 of the from-year
                // box gives 2011, so the expected file is "Testland - Population - Table.xls" with
                // the value 1100.
                panel.AddPresentation(presentation);
                Find<ComboBox>(panel, "cmbYearFrom").SelectedIndex = 2;
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();

                string testland = Path.Combine(folder, "Testland - Population - Table.xls");
                Assert.Equal(new[] { report }, refreshed);
                Assert.Equal(new[] { testland }, word.ImagesPath());
                Assert.StartsWith("Area|2011\nTestland|1100\n", Uc3.Cells(testland, 0, TablePresentation.TitleSubtitleMargin));
                word.Exit();
                excel.Close();
            }
        }

        [Fact]
        public void AFloatingPictureThatIsNoPresentationLeavesTheReportRefreshableForItsArea()
        {
            string folder = Uc3.NewFolder("validate");
            string presentation = SavedTable(folder, "1");
            string report = Path.Combine(folder, "Report.docx");
            string picture = Logo(folder);
            using (Form form = new Form { Width = 900, Height = 600 })
            {
                clsExcel excel = clsExcel.GetInstance();
                DI_UCWordControl word = ReportWithTables(report, excel, presentation);
                // The logo is added as a second picture and then turned into a floating shape by
                // number 2. The report then holds one inline picture (the table) and one shape, as
                // the two counts check.
                word.AddImage(picture);
                word.ConvertToShape(2);
                word.Save(report);
                Assert.Equal(1, word.Images().Count);
                Assert.Equal(1, word.Shapes().Count);

                ReportingPanel panel = ReportView(form, word, excel, report, "validatetemp");
                // Validating a report whose only other content is a floating picture that is no
                // presentation is expected to leave the area box enabled on Testland, and the
                // single-area button enabled.
                panel.ValidateDynamicReport(report);

                ComboBox area = Find<ComboBox>(panel, "cmbArea");
                Assert.True(area.Enabled);
                Assert.Equal("Testland", area.Text);
                Assert.True(Find<Button>(panel, "btnSingle").Enabled);
                word.Exit();
                excel.Close();
            }
        }

        [Fact]
        public void AReportWithAPictureThatIsNoPresentationIsRefreshed()
        {
            string folder = Uc3.NewFolder("refreshlogo");
            string presentation = SavedTable(folder, "1");
            string report = Path.Combine(folder, "Report.docx");
            string picture = Logo(folder);
            using (Form form = new Form { Width = 900, Height = 600 })
            {
                clsExcel excel = clsExcel.GetInstance();
                DI_UCWordControl word = ReportWithTables(report, excel, presentation);
                // Here the logo stays inline, so the report holds two inline pictures. The refresh
                // is expected to keep both, with the table's picture now carrying the North file
                // path.
                word.AddImage(picture);

                ReportingPanel panel = ReportView(form, word, excel, report, "refreshlogotemp");
                List<string> refreshed = RefreshForNorth(panel, presentation);

                Assert.Equal(new[] { report }, refreshed);
                Assert.Equal(2, word.Images().Count);
                Assert.Contains(Path.Combine(folder, "North - Population - Table.xls"), word.ImagesPath());
                word.Exit();
                excel.Close();
            }
        }

        [Fact]
        public void AFloatingTableWhoseRefreshedPictureCannotBeLinkedIsReportedAsNotRefreshed()
        {
            string folder = Uc3.NewFolder("floating");
            string presentation = SavedTable(folder, "1");
            string report = Path.Combine(folder, "Report.docx");
            string picture = Logo(folder);
            using (Form form = new Form { Width = 900, Height = 600 })
            {
                clsExcel excel = clsExcel.GetInstance();
                DI_UCWordControl word = ReportWithTables(report, excel, presentation);
                word.AddImage(picture);
                // Both pictures become floating: first the logo, by number 2, then the table, by
                // number 1.
                word.ConvertToShape(2);
                word.ConvertToShape(1);

                ReportingPanel panel = ReportView(form, word, excel, report, "floatingtemp");
                List<string> refreshed = RefreshForNorth(panel, presentation);

                // The refreshed table comes back as the report's only inline picture, but its link is
                // set by the floating shape's number (2), so it is left without one.
                Assert.Equal(new[] { picture }, word.ImagesPath());
                // ReportRefreshed is still raised once, but with an empty path instead of the
                // report's.
                Assert.Equal(new[] { string.Empty }, refreshed);
                word.Exit();
                excel.Close();
            }
        }

        [Fact]
        public void RefreshingTheImagesOfAPresentationReplacesItsPictureNotTheSelectedOnes()
        {
            string folder = Uc3.NewFolder("refreshimages");
            // The report gets two pictures: the table for NId "1" under its own name, and a table
            // for NId 2 copied in under the North name. A third table, for six areas, is copied
            // under the same North name into a separate temp folder to serve as the update.
            string selected = SavedTable(folder, "1");
            string other = Path.Combine(folder, "North - Population - Table.xls");
            File.Copy(SavedTable(Uc3.NewFolder("refreshimagesnorth"), "2"), other);
            string updated = Path.Combine(Uc3.NewFolder("refreshimagestemp"), "North - Population - Table.xls");
            File.Copy(SavedTable(Uc3.NewFolder("refreshimagesall"), "1,2,3,4,5,6"), updated);
            string report = Path.Combine(folder, "Report.docx");
            using (Form form = new Form { Width = 900, Height = 600 })
            {
                clsExcel excel = clsExcel.GetInstance();
                DI_UCWordControl word = ReportWithTables(report, excel, selected, other);
                // Heights are read before the refresh so that each picture's change can be
                // compared. Item is 1-based, as in Word's collections.
                float selectedHeight = word.Images().Item(1).Height, otherHeight = word.Images().Item(2).Height;

                ReportingPanel panel = ReportView(form, word, excel, report, "refreshimagespanel");
                panel.AddPresentation(selected);
                // The last argument names North as the presentation to refresh, while the
                // presentation added to the panel is the Testland one. Only the picture whose path
                // matches the North file is expected to grow, since the six-area table is taller.
                // Both paths stay as they were.
                panel.RefreshDynamicReportImages(updated, Presentation.PresentationType.Table, folder, "North - Population - Table");

                Assert.Equal(new[] { selected, other }, word.ImagesPath());
                Assert.Equal(selectedHeight, word.Images().Item(1).Height);
                Assert.True(word.Images().Item(2).Height > otherHeight);
                word.Exit();
                excel.Close();
            }
        }

        [Fact]
        public void APresentationOfSeveralIndicatorsRefreshesAfterOneOfASingleIndicator()
        {
            // The first presentation is saved with ShowIUS on, for "1" and area "1". The second is
            // saved for "1,2" and area "2", and its headers name the indicator, unit and year
            // together.
            UserPreference byIUS = Uc3.Preference("1", "1");
            byIUS.UserSelection.ShowIUS = true;
            string single = SavedTable(Uc3.NewFolder("singleius"), byIUS);
            string several = SavedTable(Uc3.NewFolder("severalindicators"), Uc3.Preference("1,2", "2"));
            using (Form form = new Form())
            {
                List<string> refreshed = new List<string>();
                ReportingPanel panel = PresentationView(form, "indicatorstemp", refreshed);
                panel.AddPresentation(single);
                panel.AddPresentation(several);

                // One refresh click after both presentations are added raises
                // PresentationRefreshed once. The text checked is that of the two-indicator table,
                // for North: 75.5 and 600.
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();
                Assert.Single(refreshed);
                Assert.StartsWith("Area|Literacy rate - Percent - 2011|Population - Number - 2010\nNorth|75.5|600\n", Uc3.Cells(refreshed[0], 0, TablePresentation.TitleSubtitleMargin));
                panel.moExcel.Close();
            }
        }

        [Fact]
        public void ARefreshForARangeOfYearsAfterOneForOneYearNamesTheYearsOfTheRange()
        {
            string presentation = SavedTable(Uc3.NewFolder("years"), "1");
            using (Form form = new Form())
            {
                List<string> refreshed = new List<string>();
                ReportingPanel panel = PresentationView(form, "yearstemp", refreshed);
                panel.AddPresentation(presentation);
                ComboBox from = Find<ComboBox>(panel, "cmbYearFrom"), to = Find<ComboBox>(panel, "cmbYearTo");

                from.SelectedIndex = 1;
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();
                // The from-year index is set again before the second refresh, with the to-year box
                // at index 2. The first file is therefore for 2010 alone, and the second for the
                // range 2010 to 2011, written as "2010,2011".
                from.SelectedIndex = 1;
                to.SelectedIndex = 2;
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();

                Assert.Equal(2, refreshed.Count);
                Assert.Contains("Time Period|2010\n", Uc3.Cells(refreshed[0], 2, 0));
                Assert.Contains("Time Period|2010,2011\n", Uc3.Cells(refreshed[1], 2, 0));
                panel.moExcel.Close();
            }
        }

        [Fact]
        public void InPresentationViewSeveralAreasGiveOnePresentationEachAndOneAreaOverwritesTheOriginal()
        {
            string folder = Uc3.NewFolder("presentationview");
            string presentation = SavedTable(folder, "1");
            using (Form form = new Form())
            {
                ReportingPanel panel = new ReportingPanel(false);
                form.Controls.Add(panel);
                form.Show();
                panel.InitializeReportingPanel(db, queries, LanguageFile, Uc3.NewFolder("presentationtemp"), string.Empty);
                panel.moExcel = clsExcel.GetInstance();
                List<string> refreshed = new List<string>();
                // An empty original is recorded as "(new)" and any other by its file name only.
                // The list therefore shows which refreshes wrote new files and which overwrote the
                // presentation.
                panel.PresentationRefreshed += (original, updated) => refreshed.Add(original == string.Empty ? "(new)" : Path.GetFileName(original));
                Dictionary<int, string> chosen = new Dictionary<int, string> { { 2, "North" }, { 4, "Northdale" } };
                panel.SelectAreaEvent += () => chosen;
                panel.AddPresentation(presentation);

                // With two areas chosen, the multiple-area click gives one new file per area,
                // named by the area, in the presentation's folder: North at 600 and Northdale at
                // 250.
                Find<Button>(panel, "btnMultiple").PerformClick();
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();
                Assert.Equal(new[] { "(new)", "(new)" }, refreshed);
                Assert.StartsWith("Area|2010\nNorth|600\n", Uc3.Cells(Path.Combine(folder, "North - Population - Table.xls"), 0, TablePresentation.TitleSubtitleMargin));
                Assert.StartsWith("Area|2010\nNorthdale|250\n", Uc3.Cells(Path.Combine(folder, "Northdale - Population - Table.xls"), 0, TablePresentation.TitleSubtitleMargin));

                // The handler's lambda reads chosen each time it is called. Replacing the
                // dictionary here therefore changes the answer for the next click without
                // registering a new handler.
                chosen = new Dictionary<int, string> { { 2, "North" } };
                Find<Button>(panel, "btnSingle").PerformClick();
                Find<Button>(panel, "btnPresentationRefresh").PerformClick();
                // A single-area refresh overwrites the original "Population - Table.xls", whose
                // North row then reads 600.
                Assert.Equal("Population - Table.xls", refreshed[2]);
                Assert.StartsWith("Area|2010\nNorth|600\n", Uc3.Cells(presentation, 0, TablePresentation.TitleSubtitleMargin));
                panel.moExcel.Close();
            }
        }
    }
}
