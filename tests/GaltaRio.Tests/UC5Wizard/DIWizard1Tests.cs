using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Tests.Dal;
using GaltaRio.UC.DI_UCDIWizardControl;
using GaltaRio.UC.DI_UCGraphPreviewControl;
using Xunit;
using static GaltaRio.Tests.UC5Wizard.DIWizardTests;

namespace GaltaRio.Tests.UC5Wizard
{
    /// <summary>The home-page wizard (DIWizard1) on an application folder whose preferences name the test database.</summary>
    public class DIWizard1Tests : IClassFixture<DIDatabaseFixture>
    {
        readonly DIDatabaseFixture fixture;

        public DIWizard1Tests(DIDatabaseFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>An application folder (default adaptation) with Stock/System/Pref.xml naming the test database.</summary>
        string ApplicationFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "galtario-wizard1-" + Guid.NewGuid().ToString("N"));
            UserPreference preference = new UserPreference();
            preference.Database.SelectedConnectionDetail = DITestDatabase.Details;
            preference.Database.SelectedDatasetPrefix = fixture.Queries.DataPrefix;
            preference.Database.DatabaseLanguage = fixture.Queries.LanguageCode;
            preference.General.ShowExcel = false; // as uc-wizard1 writes it: no Excel object is given
            preference.Mapping.DefaultLegendColors = new List<string> { "#FF0000", "#00FF00", "#0000FF", "#FFFF00" };
            string prefFile = SubApplicationInfo.GetPrefFilePath(folder);
            Directory.CreateDirectory(Path.GetDirectoryName(prefFile));
            preference.Save(prefFile);
            Directory.CreateDirectory(SubApplicationInfo.GetReportFolderPath(folder));
            // A gallery holding one saved table presentation, as the table preview adds it.
            string gallery = SubApplicationInfo.GetGalleryDatabaseFileNameWPath(folder);
            Directory.CreateDirectory(Path.GetDirectoryName(gallery));
            File.Copy(GaltaRio.Tests.UC5Gallery.GalleryDatabase.Create(GaltaRio.Tests.UC5Gallery.GalleryDatabase.NewFolder("wizard1")), gallery);
            new GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.DBBuild.GalleryDBBuild(gallery).AddPresentationToGalleryDatabase(
                GaltaRio.Lib.DI_LibBAL.UI.Presentations.Presentation.PresentationType.Excel, "Population", string.Empty, GaltaRio.Tests.UC5Gallery.GalleryDatabase.Data("Population", "Testland"), Path.Combine(folder, "Population.xls"));
            return folder;
        }

        string application;

        DIWizard1 Show(Form form, List<string> raised)
        {
            DIWizard1 wizard = new DIWizard1 { Dock = DockStyle.Fill };
            form.Controls.Add(wizard);
            form.Show();
            wizard.GlobalLaunchDatawizard += delegate { raised.Add("data wizard"); };
            wizard.GlobalLaunchGallerySearchEvent += keywords => raised.Add("gallery: " + keywords);
            wizard.LoadDIWizardControl(application = ApplicationFolder(), string.Empty);
            return wizard;
        }

        [Fact]
        public void HomePageWizardOpensWalksAndRaisesItsEvents()
        {
            DILanguage.Open(string.Empty);
            List<string> raised = new List<string>();
            using (Form form = new Form { Width = 1000, Height = FormHeight })
            {
                DIWizard1 wizard = Show(form, raised);
                Assert.Equal(new[] { "data wizard" }, raised);
                Assert.True(Find<Control>(wizard, "pnlGallery").Visible); // shown only when the gallery holds presentations

                Click(Find<Control>(wizard, "pnlSelectIndicator"));
                Assert.Equal(new[] { "Literacy rate", "Population" }, Texts(wizard, "lvwIndicator"));
                Check(wizard, "lvwIndicator", "Population");
                Click(Find<Control>(wizard, "picNext"));
                Assert.Equal(new[] { "Testland" }, Texts(wizard, "lvwArea"));
                Check(wizard, "lvwArea", "Testland");

                // With the most recent data and the recommended sources the time and source steps are skipped: the
                // next step is the preview of the data, whose gallery tab asks the host for the selection's gallery.
                GaltaRio.Tests.UC2.ModalDialogs dialogs = new GaltaRio.Tests.UC2.ModalDialogs().Answer(() => Click(Find<Control>(wizard, "picNext")));
                Assert.Equal(0, dialogs.Messages);
                Assert.Equal("1|1", wizard.UserPreference.UserSelection.IndicatorNIds + "|" + wizard.UserPreference.UserSelection.AreaNIds);
                Click(Find<Control>(wizard, "pnlGalleryPreviewTab"));
                Assert.Equal(new[] { "data wizard", "gallery: Population,Testland" }, raised);

                // The graph tab draws the chart of the selection and writes it into Stock/Temp/Graph.
                GraphPreviewControl graph = Find<GraphPreviewControl>(wizard, "graphPreviewControl1");
                bool drawn = false;
                graph.PreviewGenerated += delegate { drawn = true; };
                Click(Find<Control>(wizard, "pnlGraphTab"));
                Assert.True(GaltaRio.Tests.UC3.Uc3.WaitFor(() => drawn));
                PictureBox picture = Find<PictureBox>(graph, "picGraph");
                Assert.Equal(picture.Width, picture.Image.Width); // the chart, drawn as wide as the preview (not its loader picture)
                Assert.True(File.Exists(Path.Combine(SubApplicationInfo.GetTempFolderPath(application), "Graph", graph.ExcelFilePath)));
            }
        }
    }
}
