using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.UserPreference;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Tests.Dal;
using GaltaRio.UC.DI_UCDIWizardControl;
using Xunit;

namespace GaltaRio.Tests.UC5Wizard
{
    /// <summary>
    /// The data wizard (DIWizard) on the test database, walked as a user clicks it. The wizard loads its trees
    /// while the wait animator runs a window on a thread of its own; under Mono's X11 driver a tree that scrolls
    /// its nodes then may wait for ever for an X event the other thread took. So the wizard's form is kept too
    /// low to show any tree row (<see cref="FormHeight"/>): the trees load without scrolling.
    /// </summary>
    public class DIWizardTests : IClassFixture<DIDatabaseFixture>
    {
        readonly DIDatabaseFixture fixture;

        public DIWizardTests(DIDatabaseFixture fixture)
        {
            this.fixture = fixture;
        }

        internal const int FormHeight = 40;

        internal static string DataFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(DIWizardTests).Assembly.Location), Path.Combine("Data", "UC5Wizard")); }
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static void MouseClick(Control control)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        internal static ListView Items(Control parent, string list)
        {
            return Find<ListView>(Find<Control>(parent, list), "lstView");
        }

        internal static string[] Texts(Control parent, string list)
        {
            return Items(parent, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        internal static void Check(Control parent, string list, string text)
        {
            Items(parent, list).Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == text).Checked = true;
        }

        /// <summary>Opens a tile of the option page: 0 indicator, 1 area, 2 time period, 3 source, 4 database.</summary>
        static void Open(DIWizard wizard, int tile)
        {
            DIWizardPanel[] tiles = Find<Control>(wizard, "pnlWizard").Controls.OfType<DIWizardPanel>().ToArray();
            Assert.Equal(5, tiles.Length);
            Click(Find<Control>(tiles[tile], "lblCaption"));
        }

        static void ViewData(DIWizard wizard)
        {
            MouseClick(Find<Control>(Find<Control>(wizard, "pnlWizard").Controls.OfType<DIWizardPanel>().Last(), "picLinkIcon"));
        }

        static string Selection(UserPreference preference)
        {
            return preference.UserSelection.IndicatorNIds + "|" + preference.UserSelection.AreaNIds + "|" + preference.UserSelection.TimePeriodNIds + "|" + preference.UserSelection.SourceNIds;
        }

        DIWizard Show(Form form, UserPreference preference)
        {
            DIWizard wizard = new DIWizard { Dock = DockStyle.Fill };
            form.Controls.Add(wizard);
            form.Show();
            wizard.ImageFolderPath = Path.Combine(DataFolder, "Images");
            wizard.StockFolderPath = Path.GetTempPath();
            wizard.LoadDIWizard(fixture.Connection, fixture.Queries, ref preference, string.Empty);
            wizard.CreatePanels();
            return wizard;
        }

        /// <summary>
        /// The wizard loads its trees while the wait animator runs its window on a thread of its own. Under
        /// Mono's X11 driver a tree scrolling its nodes then can wait for ever for an X event that the other
        /// thread's message loop took; trees held in BeginUpdate load their nodes without scrolling.
        /// </summary>
        [Fact]
        public void WizardWalksItsListsAndTheDataViewEventCarriesTheSelection()
        {
            DILanguage.Open(string.Empty);
            UserPreference preference = new UserPreference();
            List<string> raised = new List<string>();
            using (Form form = new Form { Width = 800, Height = FormHeight })
            {
                DIWizard wizard = Show(form, preference);
                wizard.GenerateDataviewEvent += delegate { raised.Add(Selection(preference)); };

                Open(wizard, 0);
                Assert.False(Find<Control>(wizard, "pnlWizard").Visible);
                Assert.Equal(new[] { "Literacy rate", "Population" }, Texts(wizard, "lvwIndicator"));
                Check(wizard, "lvwIndicator", "Population");
                MouseClick(Find<Control>(wizard, "picNext"));
                Assert.True(Find<Control>(wizard, "pnlWizard").Visible);

                // The lists after it show only what has data for the indicator chosen.
                Open(wizard, 1);
                Assert.Equal(new[] { "Testland" }, Texts(wizard, "lvwArea"));
                MouseClick(Find<Control>(wizard, "picNext"));
                Open(wizard, 2);
                Check(wizard, "lvwTimePeriod", "2010");
                MouseClick(Find<Control>(wizard, "picNext"));
                Open(wizard, 3);
                Assert.Equal(new[] { "Census Office_Census_2010" }, Texts(wizard, "lvwSource"));
                MouseClick(Find<Control>(wizard, "picNext"));

                ViewData(wizard);
                Assert.Equal(new[] { "1|1|1|5" }, raised);
            }
        }

        [Fact]
        public void BackDropsTheEditsOfThePageLeftThenReopensTheLastPageVisited()
        {
            DILanguage.Open(string.Empty);
            UserPreference preference = new UserPreference();
            using (Form form = new Form { Width = 800, Height = FormHeight })
            {
                DIWizard wizard = Show(form, preference);
                Open(wizard, 0);
                Check(wizard, "lvwIndicator", "Population");
                MouseClick(Find<Control>(wizard, "picNext"));

                Open(wizard, 1);
                Check(wizard, "lvwArea", "Testland");
                Assert.Equal("1", preference.UserSelection.AreaNIds);
                MouseClick(Find<Control>(wizard, "picBack"));
                Assert.True(Find<Control>(wizard, "pnlWizard").Visible);
                Assert.Equal("1||", preference.UserSelection.IndicatorNIds + "|" + preference.UserSelection.AreaNIds + "|" + preference.UserSelection.TimePeriodNIds);

                MouseClick(Find<Control>(wizard, "picBack"));
                Assert.True(Find<Control>(wizard, "lvwIndicator").Visible);
                Assert.Equal(new[] { "Population" }, Items(wizard, "lvwIndicator").CheckedItems.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
            }
        }

        [Fact]
        public void DatabaseTileWithSourcesChosenRaisesTheDataViewWithoutAFilterPage()
        {
            DILanguage.Open(string.Empty);
            UserPreference preference = new UserPreference();
            List<string> raised = new List<string>();
            using (Form form = new Form { Width = 800, Height = FormHeight })
            {
                DIWizard wizard = Show(form, preference);
                wizard.GenerateDataviewEvent += delegate { raised.Add(Selection(preference)); };
                Open(wizard, 0);
                Check(wizard, "lvwIndicator", "Literacy rate");
                MouseClick(Find<Control>(wizard, "picNext"));
                Open(wizard, 3);
                Check(wizard, "lvwSource", "Survey Office_Household Survey_2011");
                MouseClick(Find<Control>(wizard, "picNext"));

                Open(wizard, 4);
                Assert.Equal(new[] { "2|||7" }, raised);
                Assert.False(Find<Control>(wizard, "trvSourceFilter").Visible);
            }
        }
    }
}
