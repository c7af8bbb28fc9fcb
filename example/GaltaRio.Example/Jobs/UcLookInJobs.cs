/*
 * One job opens the look-in window. It uses the settings' database as the import target and a
 * second database, named by the first extra argument, as the source. The optional second argument
 * chooses which element type is listed. The job checks for the source argument before connecting,
 * then prints a line for each Apply click and the dialog result after it closes.
 */
using System;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Controls.LookInWindowBAL;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.DI_UCLookInWindowControl;

namespace GaltaRio.Example.Jobs
{
    /// <summary>
    /// The look-in window: the elements of a second DI database (on the same server) listed for
    /// import into the DI database the settings name.
    /// </summary>
    public static class UcLookInJobs
    {
        [Job("uc-lookin", "frmLookInWindow: SOURCE_DB [TYPE] (Indicator, Unit, Subgroup, SubgroupDimensionTable, SubgroupTypesTable, ICArea; default Indicator): "
            + "lists the elements of the DI database SOURCE_DB (the look-in source, on the same server); Apply/OK imports the checked ones into the settings' database")]
        public static void LookIn(string[] args)
        {
            Settings settings = new Settings(args);
            // Without SOURCE_DB the job prints its usage and returns before any connection is
            // made.
            if (settings.Rest.Count == 0)
            {
                Console.WriteLine("usage: uc-lookin SOURCE_DB [TYPE]");
                return;
            }
            // The type name is parsed ignoring case, so "unit" gives Unit; a name that matches no
            // member makes Enum.Parse throw. Without a second argument the type is Indicator.
            ElementImportType type = settings.Rest.Count > 1 ? (ElementImportType)Enum.Parse(typeof(ElementImportType), settings.Rest[1], true) : ElementImportType.Indicator;

            frmLookInWindow form = new frmLookInWindow();
            form.GaltaRioRegistryFilePath = settings.Rest[0];
            form.TargetDBConnection = settings.Connect();
            form.TargetDBQueries = settings.Queries();
            form.TempFolderPath = System.IO.Path.GetTempPath();
            form.DIElementImportType = type;
            // The tab control is shown for every element type except ICArea.
            form.IsTabControlVisible = type != ElementImportType.ICArea;
            form.UseRegistry = true;
            form.ApplyButtonClicked += delegate { Console.WriteLine("imported into " + settings.Database); };
            // The dialog is modal, so the result line prints only after the window closes,
            // following any Apply lines.
            Console.WriteLine("result: " + Program.ShowDialog(form));
        }
    }
}
