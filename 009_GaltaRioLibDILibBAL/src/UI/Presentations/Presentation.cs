using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Graph;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Table;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.UserSelection;
using SpreadsheetGear;

namespace GaltaRio.Lib.DI_LibBAL.UI.Presentations
{
    /// <summary>
    /// How a presentation is given out; File writes a workbook.
    /// </summary>
    public enum PresentationOutputType
    {
        File
    }

    /// <summary>
    /// What the presentation files are and what they keep. A presentation workbook keeps the presentation's
    /// XML in a very hidden sheet (PresentationSheetName, or a map's own text sheet; the text cut into cells of
    /// column A), and once saved a Selection sheet listing what its data was selected by.
    /// </summary>
    public static class Presentation
    {
        internal const string PresentationSheetName = "DI_Presentation";
        internal const string SelectionSheetName = "Selection";

        /// <summary>
        /// A cell holds at most 32767 characters.
        /// </summary>
        private const int TextPerCell = 30000;

        /// <summary>
        /// The kinds of presentation file. The first three have the numbers of clsExcel's. Excel and DataTable are the table
        /// presentation (as a workbook), GraphPresentation the graph presentation.
        /// </summary>
        public enum PresentationType
        {
            Table = 0,
            Graph = 1,
            Map = 2,
            Chart = 3,
            Image = 5,
            Image_JPG = 6,
            Profile = 7,
            Excel = Table,
            DataTable = Table,
            GraphPresentation = Graph
        }

        /// <summary>
        /// The kind of a presentation file from its name: a name ending in " - Table", " - Graph", " - Chart",
        /// " - Map" or " - Profile" (before the extension, any case) is of that kind; otherwise .jpg and .jpeg
        /// files are Image_JPG, other picture files Image, and any other file (a workbook) a Table. For example
        /// "GDP 2010 - Graph.xls" is a Graph, "GDP.xls" a Table and "GDP.png" an Image.
        /// </summary>
        public static PresentationType GetPresentationType(string presentationFileName)
        {
            string Name = Path.GetFileNameWithoutExtension(presentationFileName).TrimEnd().ToLowerInvariant();
            string Extension = Path.GetExtension(presentationFileName).ToLowerInvariant();
            // By name: an enum value with aliases has no fixed ToString.
            string[] Suffixes = { "table", "graph", "chart", "map", "profile" };
            PresentationType[] Types = { PresentationType.Table, PresentationType.Graph, PresentationType.Chart, PresentationType.Map, PresentationType.Profile };
            for (int i = 0; i < Suffixes.Length; i++)
            {
                if (Name.EndsWith(" - " + Suffixes[i]))
                {
                    return Types[i];
                }
            }
            switch (Extension)
            {
                case ".jpg":
                case ".jpeg":
                    return PresentationType.Image_JPG;
                case ".png":
                case ".gif":
                case ".bmp":
                case ".emf":
                    return PresentationType.Image;
                default:
                    return PresentationType.Table;
            }
        }

        /// <summary>
        /// The presentation's XML kept in a presentation workbook; empty when the file keeps none (or is a
        /// picture).
        /// </summary>
        public static string GetSerializedPresentationText(string presentationFileNameWPath, PresentationType presentationType)
        {
            return GetSerializedPresentationText(presentationFileNameWPath, presentationType, false);
        }

        /// <summary>
        /// As above; with searchAllSheets the text is also looked for in the other sheets (a sheet whose A1
        /// starts the XML), for workbooks whose sheets were copied or renamed.
        /// </summary>
        public static string GetSerializedPresentationText(string presentationFileNameWPath, PresentationType presentationType, bool searchAllSheets)
        {
            string RetVal = string.Empty;
            if (presentationType == PresentationType.Image || presentationType == PresentationType.Image_JPG || !File.Exists(presentationFileNameWPath))
            {
                return RetVal;
            }
            IWorkbook Workbook = Factory.GetWorkbook(presentationFileNameWPath);
            try
            {
                IWorksheet Sheet = Workbook.Worksheets[presentationType == PresentationType.Map ? Map.Map.SerializedTextSheetName : PresentationSheetName];
                if (Sheet == null && searchAllSheets)
                {
                    foreach (IWorksheet Other in Workbook.Worksheets)
                    {
                        if (Other.Cells[0, 0].Text.StartsWith("<?xml"))
                        {
                            Sheet = Other;
                            break;
                        }
                    }
                }
                if (Sheet != null)
                {
                    StringBuilder Text = new StringBuilder();
                    for (int Row = 0; Sheet.Cells[Row, 0].Value != null; Row++)
                    {
                        Text.Append(Sheet.Cells[Row, 0].Text);
                    }
                    RetVal = Text.ToString();
                }
            }
            finally
            {
                Workbook.Close();
            }
            return RetVal;
        }

        /// <summary>
        /// Adds (or writes again) the Selection sheet of a saved table presentation, and keeps its XML with
        /// the selection as it is now.
        /// </summary>
        public static void InsertSelectionSheet(TablePresentation tablePresentation, string presentationFileNameWPath, PresentationType presentationType)
        {
            InsertSelectionSheet(Serialize(tablePresentation), tablePresentation.UserPreference.UserSelection, presentationFileNameWPath);
        }

        public static void InsertSelectionSheet(GraphPresentation graphPresentation, string presentationFileNameWPath, PresentationType presentationType)
        {
            InsertSelectionSheet(Serialize(graphPresentation), graphPresentation.TablePresentation.UserPreference.UserSelection, presentationFileNameWPath);
        }

        /// <summary>
        /// As for a table; a map keeps its XML in its own text sheet (Map.SerializedTextSheetName).
        /// </summary>
        public static void InsertSelectionSheet(Map.Map map, string presentationFileNameWPath, PresentationType presentationType)
        {
            InsertSelectionSheet(map.GetSerializeText(), map.UserPreference.UserSelection, presentationFileNameWPath, Map.Map.SerializedTextSheetName);
        }

        /// <summary>
        /// The Selection sheet: one row per part of the selection (its caption, then the ids that identify it
        /// in any database: indicator GIds, area IDs, time periods, source names).
        /// </summary>
        private static void InsertSelectionSheet(string presentationText, UserSelection userSelection, string presentationFileNameWPath, string textSheetName = PresentationSheetName)
        {
            IWorkbook Workbook = Factory.GetWorkbook(presentationFileNameWPath);
            try
            {
                IWorksheet Sheet = Workbook.Worksheets[SelectionSheetName];
                if (Sheet == null)
                {
                    Sheet = Workbook.Worksheets.Add();
                    Sheet.Name = SelectionSheetName;
                }
                Sheet.UsedRange.Delete();
                string[,] Lines = {
                    { "Indicator", userSelection.IndicatorGIds },
                    { "Area", userSelection.AreaIds },
                    { "Time Period", userSelection.TimePeriods },
                    { "Source", userSelection.SourceNames } };
                for (int Row = 0; Row < Lines.GetLength(0); Row++)
                {
                    Sheet.Cells[Row, 0].Value = Lines[Row, 0];
                    Sheet.Cells[Row, 1].Value = Lines[Row, 1];
                }
                WritePresentationText(Workbook, presentationText, textSheetName);
                Workbook.Save();
            }
            finally
            {
                Workbook.Close();
            }
        }

        /// <summary>
        /// True when the open connection is the one the details name (same server type, server, port,
        /// database and user); false for no connection or no details.
        /// </summary>
        public static bool ValidateConnection(DIConnection dbConnection, DIConnectionDetails connectionDetails)
        {
            if (dbConnection == null || dbConnection.ConnectionStringParameters == null || connectionDetails == null)
            {
                return false;
            }
            DIConnectionDetails Open = dbConnection.ConnectionStringParameters;
            return Open.ServerType == connectionDetails.ServerType
                && string.Equals(Open.ServerName, connectionDetails.ServerName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(Open.PortNo ?? string.Empty, connectionDetails.PortNo ?? string.Empty)
                && string.Equals(Open.DbName, connectionDetails.DbName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(Open.UserName ?? string.Empty, connectionDetails.UserName ?? string.Empty);
        }

        internal static string Serialize(object presentation)
        {
            using (StringWriter Writer = new StringWriter())
            {
                new XmlSerializer(presentation.GetType()).Serialize(Writer, presentation);
                return Writer.ToString();
            }
        }

        /// <summary>
        /// Keeps the text in the very hidden presentation sheet (made when missing), replacing what it held.
        /// </summary>
        internal static void WritePresentationText(IWorkbook workbook, string presentationText, string textSheetName = PresentationSheetName)
        {
            IWorksheet Sheet = workbook.Worksheets[textSheetName];
            if (Sheet == null)
            {
                Sheet = workbook.Worksheets.Add();
                Sheet.Name = textSheetName;
            }
            Sheet.UsedRange.Delete();
            for (int Start = 0, Row = 0; Start < presentationText.Length; Start += TextPerCell, Row++)
            {
                Sheet.Cells[Row, 0].Value = presentationText.Substring(Start, Math.Min(TextPerCell, presentationText.Length - Start));
            }
            Sheet.Visible = SheetVisibility.VeryHidden;
        }
    }
}
