using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibExcel;
using GaltaRio.Tests.Dal;
using GaltaRio.UC.DI_UCGraphPreviewControl;
using SpreadsheetGear;
using SpreadsheetGear.Charts;
using SpreadsheetGear.Shapes;
using Xunit;

namespace GaltaRio.Tests.UC3
{
    /// <summary>
    /// The graph preview of Population in Testland, North and Northdale: the areas are the categories, one
    /// series per column of the table (Female - 2010, Total - 2010, Total - 2011).
    /// </summary>
    public class GraphPreviewTests : IClassFixture<DIDatabaseFixture>
    {
        static readonly string Templates = Path.Combine("Data", "UC3", "Graph");

        readonly DIConnection db;
        readonly DIQueries queries;

        public GraphPreviewTests(DIDatabaseFixture fixture)
        {
            db = fixture.Connection;
            queries = fixture.Queries;
        }

        /// <summary>Opens the control as the data wizard does and waits for its picture.</summary>
        GraphPreviewControl Preview(Form form, string temp, bool showExcel, Action<GraphPreviewControl> beforePreview = null)
        {
            UserPreference preference = Uc3.Preference("1", "1,2,4");
            preference.General.ShowExcel = showExcel;
            GraphPreviewControl control = new GraphPreviewControl();
            form.Controls.Add(control);
            form.Show();
            control.LoadGraphPreviewControl(temp, false, 100, string.Empty, string.Empty, new Size(350, 350), showExcel);
            if (showExcel)
            {
                // clsExcel names the chart sheet with the language's GRAPH string.
                GaltaRio.Lib.DI_LibBAL.Utility.DILanguage.Open(Path.GetFullPath(Path.Combine("Data", "UC3", "DI_English [en].xml")));
                control.GraphExcel = clsExcel.GetInstance();
                control.TemplateFilePath = Path.GetFullPath(Path.Combine(Templates, "GraphExcelTemplate.xls"));
                control.ExcelTemplateFolder = Templates;
            }
            else
            {
                control.TemplateFilePath = Path.GetFullPath(Path.Combine(Templates, "GraphNonExcelTemplate.xls"));
            }
            control.ChartType = ChartType.Column;
            if (beforePreview != null)
            {
                beforePreview(control);
            }
            control.SetGraphPreview(Uc3.DataView(preference, db, queries), db, queries, preference);
            PictureBox picture = (PictureBox)control.Controls.Find("picGraph", true)[0];
            // Under Mono the clipboard does not give pictures back, so with Excel the picture that clsExcel
            // reads from it stays empty; the workbook is made all the same.
            Assert.True(Uc3.WaitFor(() => (showExcel || picture.Image != null) && control.ExcelFilePath.Length > 0));
            return control;
        }

        /// <summary>The chart of the graph workbook: its type and series names.</summary>
        static string Chart(string file)
        {
            IWorkbook workbook = Factory.GetWorkbook(file);
            try
            {
                IChart chart = workbook.Worksheets.Cast<IWorksheet>().SelectMany(s => s.Shapes.Cast<IShape>()).Single(s => s.Type == ShapeType.Chart).Chart;
                return chart.ChartType + ": " + string.Join(", ", chart.SeriesCollection.Cast<ISeries>().Select(s => s.Name));
            }
            finally
            {
                workbook.Close();
            }
        }

        /// <summary>A click on a tool strip button as the tool strip reports it (Mono's PerformClick raises
        /// only the button's own Click).</summary>
        static void Click(ToolStrip toolbar, string button)
        {
            typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(toolbar, new object[] { new ToolStripItemClickedEventArgs(toolbar.Items[button]) });
        }

        static int Colours(Image image)
        {
            Bitmap bitmap = new Bitmap(image);
            return Enumerable.Range(0, bitmap.Width / 4).SelectMany(x => Enumerable.Range(0, bitmap.Height / 4).Select(y => bitmap.GetPixel(x * 4, y * 4).ToArgb())).Distinct().Count();
        }

        [Fact]
        public void GraphPreviewDrawsTheSelectionAndTheBarButtonTurnsItIntoBars()
        {
            string temp = Uc3.NewFolder("graph");
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                GraphPreviewControl control = Preview(form, temp, false);
                string file = Path.Combine(temp, control.ExcelFilePath);
                Assert.Equal("Population", control.Title);
                Assert.Equal("Column: Female - 2010, Total - 2010, Total - 2011", Chart(file));
                PictureBox picture = (PictureBox)control.Controls.Find("picGraph", true)[0];
                Assert.True(Colours(picture.Image) > 3);

                ToolStrip toolbar = (ToolStrip)control.Controls.Find("tsGraphPreview", true)[0];
                Click(toolbar, "toolStripButtonBar");
                Assert.Equal("Bar: Female - 2010, Total - 2010, Total - 2011", Chart(file));
                Assert.Equal(ChartType.Bar, control.GraphPresentation.SpreadsheetGearChartType);

                // Saved as Save As saves a graph, then opened again from the file.
                string saved = Path.Combine(temp, "Population - Graph.xls");
                File.Copy(file, saved);
                GaltaRio.Lib.DI_LibBAL.UI.Presentations.Presentation.InsertSelectionSheet(control.GraphPresentation, saved, GaltaRio.Lib.DI_LibBAL.UI.Presentations.Presentation.PresentationType.GraphPresentation);
                GraphPreviewControl reopened = new GraphPreviewControl();
                form.Controls.Add(reopened);
                reopened.LoadGraphPreviewControl(temp, false, 100, string.Empty, string.Empty, new Size(350, 350), false);
                reopened.TemplateFilePath = Path.GetFullPath(Path.Combine(Templates, "GraphNonExcelTemplate.xls"));
                reopened.SetGraphPreview(saved);
                PictureBox again = (PictureBox)reopened.Controls.Find("picGraph", true)[0];
                Assert.True(Uc3.WaitFor(() => again.Image != null && reopened.ExcelFilePath.Length > 0));
                Assert.Equal("Population", reopened.Title);
                Assert.Equal("Bar: Female - 2010, Total - 2010, Total - 2011", Chart(Path.Combine(temp, reopened.ExcelFilePath)));
            }
        }

        [Fact]
        public void PreviewWritesItsControlsAndRaisesItsEventOnTheUIThread()
        {
            string temp = Uc3.NewFolder("graphthread");
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                // The threads the title is written and the event raised on.
                List<int> threads = new List<int>();
                bool generated = false;
                GraphPreviewControl control = Preview(form, temp, false, preview =>
                {
                    preview.Controls.Find("lblTitle", true)[0].TextChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };
                    preview.PreviewGenerated += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); generated = true; };
                });
                Assert.True(Uc3.WaitFor(() => generated));
                Assert.Equal("Population", control.Title);
                Assert.NotEmpty(threads);
                Assert.All(threads, thread => Assert.Equal(Thread.CurrentThread.ManagedThreadId, thread));
            }
        }

        /// <summary>Save As on the tool strip, the file name typed in the save dialog and Save.</summary>
        static GaltaRio.Tests.UC2.ModalDialogs SaveAs(ToolStrip toolbar, string name)
        {
            return new GaltaRio.Tests.UC2.ModalDialogs().Answer(() => Click(toolbar, "toolStripButtonSaveAs"), dialog =>
            {
                Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().OrderBy(b => Math.Abs(b.Top - label.Top)).First().Text = name;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            });
        }

        [Fact]
        public void SavingAsAddsGraphOnceToANameThatIsNotAGraphsAndWritesNoOtherGraphOver()
        {
            string temp = Uc3.NewFolder("graphsave");
            string folder = Path.Combine(temp, "saved");
            Directory.CreateDirectory(folder);
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                GraphPreviewControl control = Preview(form, temp, true);
                control.LastSavedPresentationLocation = folder;
                ToolStrip toolbar = (ToolStrip)control.Controls.Find("tsGraphPreview", true)[0];

                // A plain name gets " - Graph"; a graph's name is kept as it is.
                SaveAs(toolbar, "Population");
                Assert.True(File.Exists(Path.Combine(folder, "Population - Graph.xls")));
                Assert.False(File.Exists(Path.Combine(folder, "Population.xls")));
                SaveAs(toolbar, "Literacy - Graph");
                Assert.True(File.Exists(Path.Combine(folder, "Literacy - Graph.xls")));
                Assert.False(File.Exists(Path.Combine(folder, "Literacy - Graph - Graph.xls")));

                // The plain name again: the graph of the name it becomes is there already, and as
                // the user chose another name it is not written over (the user is told).
                File.WriteAllText(Path.Combine(folder, "Population - Graph.xls"), "an earlier graph");
                SaveAs(toolbar, "Population");
                Assert.Equal("an earlier graph", File.ReadAllText(Path.Combine(folder, "Population - Graph.xls")));
            }
        }

        [Fact]
        public void WithExcelTheGraphWorkbookIsMadeByClsExcel()
        {
            string temp = Uc3.NewFolder("graphexcel");
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                GraphPreviewControl control = Preview(form, temp, true);
                Assert.Equal("Column: Female - 2010, Total - 2010, Total - 2011", Chart(Path.Combine(temp, control.ExcelFilePath)));
            }
        }
    }
}
