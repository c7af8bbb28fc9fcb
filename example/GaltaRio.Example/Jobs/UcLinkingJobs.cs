/*
 * Three jobs show the linking window and its normal and cross-tab IUS controls against a Database
 * object that wraps the settings' connection and queries. Each starts from the cell FirstIUSCell
 * builds: a Mapping filled from the first row of the IUS, area and time-period queries, so the
 * controls open as on a cell that is already mapped. The window hands results back through its
 * MappedValues event. The bare controls get an OK button that calls SetCellMappedValue and then
 * prints the cell mapping and the defaults with Print. List turns a query into one column of
 * strings, and ShowWithOK hosts a control above an OK button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.DI_UCDXMappingControls;

namespace GaltaRio.Example.Jobs
{
    /// <summary>
    /// The linking window of the mapping controls and its two IUS controls, opened on the DI database
    /// the settings name, with a cell already mapped to the database's first IUS (as a host does when the
    /// user opens a mapped cell); what the user links is printed from the mapping they hand back.
    /// </summary>
    public static class UcLinkingJobs
    {
        [Job("uc-linking-window", "LinkingWindow: link a cell [pivot: with the cross-tab IUS control] to an IUS, area, time, source, footnote and denominator; prints the cell's mapping and the defaults on OK")]
        public static void LinkingWindow(string[] args)
        {
            Settings settings = new Settings(args);
            Database database = Open(settings);
            // An extra argument equal to "pivot" selects the cross-tab layout; without it the
            // window uses the normal one.
            LinkingWindow window = new LinkingWindow(settings.Rest.Contains("pivot") ? LinkingWindowType.Pivot : LinkingWindowType.Normal);
            window.DIDatabase = database;
            window.DefaultCellMap = new Mapping();
            // Each picker list is filled by running the query and collecting one named column, for
            // example every TimePeriod value in row order.
            window.TimeperiodCollection = List(database, database.DBQueries.Timeperiod.GetTimePeriod(FilterFieldType.None, string.Empty), "TimePeriod");
            window.SourceCollection = List(database, database.DBQueries.Source.GetSource(FilterFieldType.None, string.Empty, FieldSelection.None, false), "IC_Name");
            window.FootnoteCollection = List(database, database.DBQueries.Footnote.GetFootnote(FilterFieldType.None, string.Empty), "FootNote");
            // Denominators are not read from the database here, so two fixed choices are offered.
            window.DenominatorCollection = new List<string> { "100", "1000" };
            window.SelectedCellAddress = "Sheet1!B3";
            // The current mapping starts at the database's first IUS, area and time period, as
            // FirstIUSCell builds it.
            window.CurrentCellMapping = FirstIUSCell(database);
            // MappedValues passes the defaults first and the cell second. Both are printed, the
            // cell's line first.
            window.MappedValues += delegate(Mapping defaults, DICellMapping cell)
            {
                Print("cell", cell.CellMap);
                Print("default", defaults);
            };
            // The window asks to close through FormCloseEvent, and this handler does the actual
            // Close.
            window.FormCloseEvent += delegate { window.Close(); };
            Program.ShowForm(window);
        }

        [Job("uc-linking-normal-ius", "NormalLinkIUSControl: pick the indicator, then its units and subgroup values; OK prints the cell's IUS and the defaults")]
        public static void NormalLinkIUS(string[] args)
        {
            Settings settings = new Settings(args);
            NormalLinkIUSControl control = new NormalLinkIUSControl();
            control.DIDatabase = Open(settings);
            control.DefaultCellMap = new Mapping();
            control.CurrentCellMapping = FirstIUSCell(control.DIDatabase);
            ShowWithOK(control, "Link the IUS", delegate
            {
                // SetCellMappedValue is called before CurrentCellMapping and DefaultCellMap are
                // read, so the printed values come after the control has stored the user's picks.
                control.SetCellMappedValue();
                Print("cell", control.CurrentCellMapping.CellMap);
                Print("default", control.DefaultCellMap);
            });
        }

        [Job("uc-linking-crosstab-ius", "CrossTabLinkIUSControl: pick the indicator, unit, subgroup value and its dimension values; OK prints the cell's IUS and subgroups and the defaults")]
        public static void CrossTabLinkIUS(string[] args)
        {
            Settings settings = new Settings(args);
            CrossTabLinkIUSControl control = new CrossTabLinkIUSControl();
            control.DIDatabase = Open(settings);
            control.DefaultCellMap = new Mapping();
            control.CurrentCellMapping = FirstIUSCell(control.DIDatabase);
            ShowWithOK(control, "Link the cross-tab IUS", delegate
            {
                control.SetCellMappedValue();
                Print("cell", control.CurrentCellMapping.CellMap);
                Print("default", control.DefaultCellMap);
            });
        }

        /// <summary>
        /// Each call asks the settings for a new connection and query set and wraps them in a
        /// Database.
        /// </summary>
        static Database Open(Settings settings)
        {
            return new Database
            {
                DBConnection = settings.Connect(),
                DBQueries = settings.Queries()
            };
        }

        /// <summary>A cell mapped to the database's first IUS, first area and first time period.</summary>
        static DICellMapping FirstIUSCell(Database database)
        {
            DICellMapping cell = new DICellMapping();
            // Only the first row of the light IUS query is used, for the indicator, unit and
            // subgroup-value names and GIds.
            DataTable ius = database.DBConnection.ExecuteDataTable(database.DBQueries.IUS.GetIUS(FilterFieldType.None, string.Empty, FieldSelection.Light));
            // With no IUS rows, the indicator, unit and subgroup fields stay as a new
            // DICellMapping has them. The area and time-period steps below skip in the same way on
            // empty results.
            if (ius.Rows.Count > 0)
            {
                cell.CellMap.IndicatorName = Convert.ToString(ius.Rows[0]["Indicator_Name"]);
                cell.CellMap.IndicatorGID = Convert.ToString(ius.Rows[0]["Indicator_GId"]);
                cell.CellMap.UnitName = Convert.ToString(ius.Rows[0]["Unit_Name"]);
                cell.CellMap.UnitGID = Convert.ToString(ius.Rows[0]["Unit_GId"]);
                cell.CellMap.SubgroupVal = Convert.ToString(ius.Rows[0]["Subgroup_Val"]);
                cell.CellMap.SubgroupValGID = Convert.ToString(ius.Rows[0]["Subgroup_Val_GId"]);
            }
            // Areas come from GetAllArea, not a query string. The first row supplies both the area
            // name and its ID.
            DataTable areas = database.GetAllArea();
            if (areas.Rows.Count > 0)
            {
                cell.CellMap.Area = Convert.ToString(areas.Rows[0]["Area_Name"]);
                cell.CellMap.AreaID = Convert.ToString(areas.Rows[0]["Area_ID"]);
            }
            // This is the same time-period list the linking window is given, and its first entry
            // becomes the cell's period.
            List<string> years = List(database, database.DBQueries.Timeperiod.GetTimePeriod(FilterFieldType.None, string.Empty), "TimePeriod");
            if (years.Count > 0)
                cell.CellMap.Timeperiod = years[0];
            return cell;
        }

        /// <summary>
        /// Runs the SQL on the database's connection and returns the named column of every row as
        /// strings, in row order. Convert.ToString turns a DBNull cell into an empty string, and an
        /// empty result gives an empty list.
        /// </summary>
        static List<string> List(Database database, string sql, string column)
        {
            List<string> values = new List<string>();
            foreach (DataRow row in database.DBConnection.ExecuteDataTable(sql).Rows)
                values.Add(Convert.ToString(row[column]));
            return values;
        }

        /// <summary>
        /// Puts the control in a new form above an OK button. The ok handler runs on every click,
        /// so the same picks can be printed several times.
        /// </summary>
        static void ShowWithOK(Control control, string title, EventHandler ok)
        {
            Form form = new Form { Text = title, Width = 480, Height = 300 };
            Button button = new Button { Text = "OK", Dock = DockStyle.Bottom };
            button.Click += ok;
            // The control is added before the button, and WinForms docks the later-added control
            // first. The button therefore takes the bottom edge and the control fills the rest.
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Controls.Add(button);
            Program.ShowForm(form);
        }

        static void Print(string what, Mapping map)
        {
            // Prints one line per mapping, with each part followed by its GId or mapping type in
            // brackets.
            Console.WriteLine(what + ": IUS " + map.IndicatorName + " (" + map.IndicatorGID + ") / " + map.UnitName + " (" + map.UnitGID + ") / "
                + map.SubgroupVal + " (" + map.SubgroupValGID + "); area " + map.AreaID + " " + map.Area + "; time " + map.Timeperiod + " (" + map.TimeperiodType
                + "); source " + map.Source + " (" + map.SourceType + "); footnote " + map.Footnote + " (" + map.FootnoteType + "); denominator "
                + map.Denominator + " (" + map.DenominatorType + ")");
            // When Subgroups is null no subgroup lines are written; otherwise each subgroup prints
            // its GId and name on its own line.
            if (map.Subgroups != null)
                foreach (DI6SubgroupInfo subgroup in map.Subgroups.Values)
                    Console.WriteLine(what + ": subgroup " + subgroup.GID + " " + subgroup.Name);
        }
    }
}
