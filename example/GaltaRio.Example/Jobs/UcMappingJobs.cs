/*
 * These jobs open the merge control and the mapping and master dialogs of GaltaRio.UC against the
 * settings' connection and queries, and print what the user picks. The source, time-period and
 * footnote pickers read their choices from the database before the form is shown and receive them
 * in the form's Load event. The denominator picker takes its choices from the arguments, and these
 * pickers report back through a Selected... event. Forms that raise FormCloseEvent are closed by
 * the job's own handler. The area, import-options and master dialogs are modal, and their
 * properties are read after they return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Controls.TemplateMergeBAL;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;
using GaltaRio.UC.DI_UCDXCrossTabMappingControl;
using GaltaRio.UC.DI_UCDXMappingControls;
using GaltaRio.UC.DI_UCIUS;
using GaltaRio.UC.DI_UCTemplateMappingControl;

namespace GaltaRio.Example.Jobs
{
    /// <summary>
    /// The merge and mapping controls of GaltaRio.UC, opened on the DI database the settings name (a
    /// MariaDB database made from the DAL schema and filled with rows: see the README).
    /// </summary>
    public static class UcMappingJobs
    {
        [Job("uc-template-merge", "TemplateMergerControl: the sectors of template databases SOURCE_DB... that the database lacks; import or map them; prints the mappings on close")]
        public static void TemplateMerge(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            TemplateMergerControl control = new TemplateMergerControl();
            Form form = new Form { Text = "Merge templates", Width = 1000, Height = 520 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Load += delegate
            {
                // LoadMappingControl runs in Load, once the control sits in the form. The first
                // extra argument goes as the single source name and all extra arguments as the
                // list of template databases, so with no arguments both are empty.
                control.LoadMappingControl(connection, settings.Queries(), TemplateMergeControlType.MergeUnmappedICGrid,
                    settings.Rest.Count > 0 ? settings.Rest[0] : string.Empty, ICType.Sector, ApplicationType.DI, new List<string>(settings.Rest));
            };
            form.FormClosing += delegate
            {
                // The table is read in FormClosing, before the form goes away. Each row pairs an
                // unmatched sector name with the available one it was mapped to.
                foreach (DataRow row in control.MappedValuesTableInfo.MappedTable.Rows)
                    Console.WriteLine("mapped: " + row["Unmatched_IC_Name"] + " -> " + row["Available_IC_Name"]);
            };
            Program.ShowForm(form);
        }

        [Job("uc-mapping-source", "Source: pick one of the database's sources, or make one (publisher_title_year) [CURRENT_SOURCE]; prints the choice")]
        public static void MappingSource(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            DIQueries queries = settings.Queries();
            List<string> sources = new List<string>();
            // The source names are the IC_Name column of every source row, in query order.
            foreach (DataRow row in connection.ExecuteDataTable(queries.Source.GetSource(FilterFieldType.None, string.Empty, FieldSelection.None, false)).Rows)
                sources.Add(Convert.ToString(row["IC_Name"]));
            Source form = new Source();
            form.DIDatabase = new Database { DBConnection = connection, DBQueries = queries };
            form.SelectedSource += delegate(string source, DIMappingType type) { Console.WriteLine("source: " + source + " (" + type + ")"); };
            form.FormCloseEvent += delegate { form.Close(); };
            // On Load the form gets the name list, the SOURCEID mapping type and the current
            // source, which is the first extra argument or empty.
            form.Load += delegate { form.SetPropertiesAndControls(sources, DIMappingType.SOURCEID, settings.Rest.Count > 0 ? settings.Rest[0] : string.Empty); };
            Program.ShowForm(form);
        }

        [Job("uc-mapping-denominator", "frmDenominator: pick a denominator from VALUE... or type one; prints the choice")]
        public static void MappingDenominator(string[] args)
        {
            Settings settings = new Settings(args);
            frmDenominator form = new frmDenominator();
            form.SelectedDenominator += delegate(string denominator, DIMappingType type) { Console.WriteLine("denominator: " + denominator + " (" + type + ")"); };
            form.FormCloseEvent += delegate { form.Close(); };
            form.Load += delegate
            {
                // Extra arguments, if any, become the denominator list; with none the list is
                // "100" and "1000". Either way the list has an entry, so index 0 below exists and
                // becomes the preselected denominator.
                form.DenominatorCollection = settings.Rest.Count > 0 ? settings.Rest : new List<string> { "100", "1000" };
                form.DenominatorType = DIMappingType.Selection;
                form.Denominator = form.DenominatorCollection[0];
            };
            Program.ShowForm(form);
        }

        [Job("uc-mapping-timeperiod", "frmTimePeriod: pick one of the database's time periods or type a new one [CURRENT]; prints the choice")]
        public static void MappingTimePeriod(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            DIQueries queries = settings.Queries();
            List<string> timePeriods = new List<string>();
            // Choices are the TimePeriod column of every row, gathered before the form exists so
            // Load only hands them over.
            foreach (DataRow row in connection.ExecuteDataTable(queries.Timeperiod.GetTimePeriod(FilterFieldType.None, string.Empty)).Rows)
                timePeriods.Add(Convert.ToString(row["TimePeriod"]));
            frmTimePeriod form = new frmTimePeriod();
            form.DIDatabase = new Database { DBConnection = connection, DBQueries = queries };
            form.SelectedTimePeriod += delegate(string timePeriod, DIMappingType type) { Console.WriteLine("time period: " + timePeriod + " (" + type + ")"); };
            form.FormCloseEvent += delegate { form.Close(); };
            form.Load += delegate
            {
                form.TimePeriodCollection = timePeriods;
                form.TimePeriodType = DIMappingType.Selection;
                // The first extra argument, or an empty string, is handed in as the current time
                // period.
                form.TimePeriod = settings.Rest.Count > 0 ? settings.Rest[0] : string.Empty;
            };
            Program.ShowForm(form);
        }

        [Job("uc-mapping-footnote", "frmFootnote: pick one of the database's footnotes or type a new one [CURRENT]; prints the choice")]
        public static void MappingFootnote(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            DIQueries queries = settings.Queries();
            List<string> footnotes = new List<string>();
            // Choices are the FootNote column of every footnote row.
            foreach (DataRow row in connection.ExecuteDataTable(queries.Footnote.GetFootnote(FilterFieldType.None, string.Empty)).Rows)
                footnotes.Add(Convert.ToString(row["FootNote"]));
            frmFootnote form = new frmFootnote();
            form.DIDatabase = new Database { DBConnection = connection, DBQueries = queries };
            form.SelectedFootnote += delegate(string footnote, DIMappingType type) { Console.WriteLine("footnote: " + footnote + " (" + type + ")"); };
            form.FormCloseEvent += delegate { form.Close(); };
            form.Load += delegate
            {
                form.FootnoteCollection = footnotes;
                form.FootnoteType = DIMappingType.Selection;
                form.Footnote = settings.Rest.Count > 0 ? settings.Rest[0] : string.Empty;
            };
            Program.ShowForm(form);
        }

        [Job("uc-mapping-area", "frmArea: pick one of the database's areas [AREA_ID selected first]; prints the choice")]
        public static void MappingArea(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            frmArea form = new frmArea();
            form.DIDatabase = new Database { DBConnection = connection, DBQueries = settings.Queries() };
            // AreaID is set before the dialog is shown; with no argument it is the empty string.
            form.AreaID = settings.Rest.Count > 0 ? settings.Rest[0] : string.Empty;
            form.SelectedArea += delegate(string areaID, string areaName) { Console.WriteLine("area: " + areaID + " " + areaName); };
            // The dialog is modal, so SelectedArea lines print while it is open and the result
            // line after it closes.
            Console.WriteLine("result: " + Program.ShowDialog(form));
        }

        [Job("uc-mapping-import-options", "frmImportOptions: which parts of a saved mapping file to import; prints the choice")]
        public static void MappingImportOptions(string[] args)
        {
            frmImportOptions form = new frmImportOptions();
            // The three import flags are read after the modal dialog returns and are printed
            // whatever the result was.
            Console.WriteLine(Program.ShowDialog(form) + ": default values " + form.ImportDefaultValues + ", rows " + form.ImportRowsMapping + ", columns " + form.ImportColsMapping);
        }

        [Job("uc-master-forms", "IndicatorMaster, UnitMaster and SubgroupDimension: buttons that add an indicator or unit to the database (or rename indicator/unit [NID]) and edit the subgroup dimensions; prints what they saved")]
        public static void MasterForms(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            DIQueries queries = settings.Queries();
            // A NID argument puts the indicator and unit masters into rename mode for that NId;
            // without it nid is -1 and RenameSelectedItem is false. A value that is not a number
            // makes int.Parse throw.
            int nid = settings.Rest.Count > 0 ? int.Parse(settings.Rest[0]) : -1;
            Button indicatorButton = new Button { Text = "Indicator...", Dock = DockStyle.Left, Width = 120 };
            Button unitButton = new Button { Text = "Unit...", Dock = DockStyle.Right, Width = 120 };
            indicatorButton.Click += delegate
            {
                IndicatorMaster master = new IndicatorMaster { SelectNid = nid, RenameSelectedItem = nid > 0, AllowMultiSelect = false };
                // Only an OK result prints anything. Because multi-select is off, only index 0 of
                // the selected NIds and names is read.
                if (master.ShowDialog(connection, queries, string.Empty, string.Empty, string.Empty, string.Empty, false) == DialogResult.OK)
                    Console.WriteLine("indicator " + master.SelectedIndicatorNIds[0] + ": " + master.SelectedIndicatorName[0]);
            };
            unitButton.Click += delegate
            {
                UnitMaster master = new UnitMaster { SelectNid = nid, RenameSelectedItem = nid > 0, AllowMultiSelect = false };
                // SelectedUnits maps each unit NId to its name, and every entry is printed.
                if (master.ShowDialog(connection, queries, string.Empty, string.Empty, string.Empty, string.Empty, false) == DialogResult.OK)
                    foreach (int key in master.SelectedUnits.Keys)
                        Console.WriteLine("unit " + key + ": " + master.SelectedUnits[key]);
            };
            Button dimensionButton = new Button { Text = "Dimensions...", Dock = DockStyle.Fill };
            dimensionButton.Click += delegate
            {
                SubgroupDimension dimensions = new SubgroupDimension();
                // IsTypeChanged and IsDimensionDeleted are read after the modal dialog closes.
                Console.WriteLine("dimensions: " + dimensions.ShowDialog(connection, queries, string.Empty, string.Empty, string.Empty, string.Empty, false)
                    + ", added a dimension " + dimensions.IsTypeChanged + ", deleted values " + dimensions.IsDimensionDeleted);
            };
            Form form = new Form { Text = "Indicators and units", Width = 400, Height = 80 };
            // The Fill button is added first. WinForms docks later-added controls first, so the
            // Right and Left buttons take their edges and the dimension button fills the space
            // between them.
            form.Controls.Add(dimensionButton);
            form.Controls.Add(indicatorButton);
            form.Controls.Add(unitButton);
            Program.ShowForm(form);
        }
    }
}
