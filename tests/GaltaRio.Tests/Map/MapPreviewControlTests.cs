using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.DataViewPage;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.UC.DI_UCMapPreviewControl;
using Xunit;

namespace GaltaRio.Tests.Map
{
    /// <summary>MapPreviewControl in a Form, previewing the population of North and South in 2010.</summary>
    public class MapPreviewControlTests : IClassFixture<MapDatabaseFixture>
    {
        readonly MapDatabaseFixture db;

        public MapPreviewControlTests(MapDatabaseFixture fixture)
        {
            db = fixture;
        }

        static PictureBox PictureOf(Control control)
        {
            foreach (Control child in control.Controls)
            {
                PictureBox found = child as PictureBox ?? PictureOf(child);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>A map preview filling a Form that is shown.</summary>
        static MapPreviewControl Shown(Form form)
        {
            MapPreviewControl preview = new MapPreviewControl { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            form.Show();
            return preview;
        }

        /// <summary>Previews the population of North and South in 2010 and waits for PreviewGenerated.</summary>
        void Generate(MapPreviewControl preview)
        {
            UserPreference preference = new UserPreference();
            preference.UserSelection.ShowIUS = true;
            preference.UserSelection.IndicatorNIds = "1";
            preference.UserSelection.AreaNIds = "2,3";
            preference.UserSelection.TimePeriodNIds = "1";
            bool generated = false;
            preview.PreviewGenerated += delegate { generated = true; };
            preview.LoadMapPreviewControl(db.Folder, db.Folder, db.Folder, db.Folder);
            preview.SetMapPreview(new DIDataView(preference, db.Connection, db.Queries, string.Empty, string.Empty), db.Connection, db.Queries, preference);
            Stopwatch wait = Stopwatch.StartNew();
            while (!generated && wait.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
            }
            Assert.True(generated);
        }

        [Fact]
        public void PreviewShowsTheThematicMapOfTheSelectionWithItsTitle()
        {
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                MapPreviewControl preview = Shown(form);
                Generate(preview);
                Assert.Equal("Population - Number Total", preview.Title);
                Assert.Equal(1, preview.Map.Themes.GetActiveTheme().IUSNid);
                // The picture is the map drawn at the picture box's size: North (the larger value)
                // in the fourth colour, South in the first.
                Bitmap picture = (Bitmap)PictureOf(preview).Image;
                Point north = MapDatabaseFixture.ToPicture(picture.Size, 12, 3);
                Point south = MapDatabaseFixture.ToPicture(picture.Size, 11, 1);
                Assert.Equal(Color.DarkBlue.ToArgb(), picture.GetPixel(north.X, north.Y).ToArgb());
                Assert.Equal(Color.LightBlue.ToArgb(), picture.GetPixel(south.X, south.Y).ToArgb());
            }
        }

        [Fact]
        public void PreviewWritesItsControlsAndRaisesItsEventOnTheUIThread()
        {
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                MapPreviewControl preview = Shown(form);
                // The threads the title is written and the event raised on.
                System.Collections.Generic.List<int> threads = new System.Collections.Generic.List<int>();
                preview.Controls.Find("lblTitle", true)[0].TextChanged += delegate { threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId); };
                preview.PreviewGenerated += delegate { threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId); };
                Generate(preview);
                Assert.Equal("Population - Number Total", preview.Title);
                Assert.NotEmpty(threads);
                Assert.All(threads, thread => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, thread));
            }
        }

        /// <summary>A click on a tool strip button as the tool strip reports it (Mono's PerformClick raises
        /// only the button's own Click).</summary>
        static void Click(ToolStrip toolbar, string button)
        {
            typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(toolbar, new object[] { new ToolStripItemClickedEventArgs(toolbar.Items[button]) });
        }

        [Fact]
        public void SavingAsSpreadsheetUnderTheNameOfAnotherWorkbookKeepsThatWorkbook()
        {
            string folder = Path.Combine(db.Folder, "saved");
            Directory.CreateDirectory(folder);
            string workbook = Path.Combine(folder, "Health.xls");
            File.WriteAllText(workbook, "the user's own workbook");
            using (Form form = new Form { Width = 500, Height = 400 })
            {
                MapPreviewControl preview = Shown(form);
                Generate(preview);

                // Save As, the spreadsheet kind, the name of the workbook already there, and OK to
                // the dialog's question whether to replace it.
                preview.LastSavedPresentationLocation = folder;
                ToolStrip toolbar = (ToolStrip)preview.Controls.Find("toolStripMap", true)[0];
                new GaltaRio.Tests.UC2.ModalDialogs().Answer(() => Click(toolbar, "toolStripSaveAsButton1"),
                    dialog =>
                    {
                        Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                        dialog.Controls.OfType<ComboBox>().OrderBy(b => Math.Abs(b.Top - label.Top)).First().Text = "Health.xls";
                        dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    },
                    question => AllButtons(question).First(b => b.Text == "OK").PerformClick());

                // A name that is not a map presentation's gets " - Map": the map goes there, and the
                // workbook of the name chosen stays as it was.
                Assert.True(File.Exists(Path.Combine(folder, "Health - Map.xls")));
                Assert.Equal("the user's own workbook", File.ReadAllText(workbook));
            }
        }

        static System.Collections.Generic.IEnumerable<Button> AllButtons(Control parent)
        {
            return parent.Controls.OfType<Button>().Concat(parent.Controls.Cast<Control>().SelectMany(AllButtons));
        }
    }
}
