using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;
using GaltaRio.Lib.DI_LibBAL.Controls.TimeperiodBAL;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using SpreadsheetGear;

namespace GaltaRio.Lib.DI_LibBAL.Controls.DXCrossTabMappingBAL
{
    /// <summary>
    /// The cross-tab input files being mapped, and the writing of their mapped data values: into
    /// a DI database (ImportFilesIntoDB) or into a data entry spreadsheet beside each file
    /// (ImportFilesIntoDES). A value equal to MissingValueCharacter (or empty) is missing and not
    /// written; one equal to ZeroMaskValue stands for 0; numbers are rounded to the table's
    /// decimal places. Cells whose mapping lacks a value a data value needs are not written.
    /// </summary>
    public class CrossTabTableSource
    {
        private static readonly string[] DataColumns = { "Indicator", "Indicator_GId", "Unit", "Unit_GId", "Subgroup_Val", "Subgroup_Val_GId", "Area_ID", "Area", "TimePeriod", "Source", "Data_Value", "FootNote", "Data_Denominator" };

        public List<CrossTabInputFileInfo> InputFiles { get; set; } = new List<CrossTabInputFileInfo>();

        /// <summary>The back colour of denominator columns.</summary>
        public Color DenominatorColumnColor { get; set; } = Color.LightSteelBlue;

        /// <summary>The application the import runs for (for the log of the import).</summary>
        public string DXApplicationName { get; set; } = string.Empty;

        /// <summary>The output database's file name (for the log of the import).</summary>
        public string OutputFileNameForLogFile { get; set; } = string.Empty;

        /// <summary>The text that stands for a zero value.</summary>
        public string ZeroMaskValue { get; set; } = string.Empty;

        /// <summary>The text that stands for a missing value.</summary>
        public string MissingValueCharacter { get; set; } = ".";

        /// <summary>
        /// Writes the mapped data of every input file into the database, adding the time periods,
        /// sources, footnotes and IUSs it lacks; a data value the database already has for the same
        /// IUS, time period, area and source is replaced. A new time period is written with its
        /// dates and periodicity (TimePeriodFacade.TryGetDates). Returns the names of the files
        /// that failed (e.g. an indicator, unit, subgroup value or area the database lacks, or a
        /// time period that is not valid), comma separated, or empty.
        /// </summary>
        public string ImportFilesIntoDB(Database database)
        {
            List<string> Failed = new List<string>();
            foreach (CrossTabInputFileInfo InputFile in this.InputFiles)
            {
                try
                {
                    foreach (DataRow Row in this.GetMappedData(InputFile, database).Rows)
                    {
                        WriteDataValue(database.DBConnection, database.DBQueries, Row);
                    }
                }
                catch (Exception)
                {
                    Failed.Add(InputFile.FileNameWExtension);
                }
            }
            return string.Join(",", Failed);
        }

        /// <summary>Writes the mapped data of each input file to a data entry spreadsheet beside it: "name_DES.xls".</summary>
        public void ImportFilesIntoDES(Database database)
        {
            foreach (CrossTabInputFileInfo InputFile in this.InputFiles)
            {
                IWorkbook Workbook = Factory.GetWorkbook();
                ExcelHelper.LoadDataTableIntoSheet(Workbook, 0, 0, this.GetMappedData(InputFile, database), 0, false);
                Workbook.SaveAs(Path.Combine(Path.GetDirectoryName(InputFile.FileNameWPath), Path.GetFileNameWithoutExtension(InputFile.FileNameWPath) + "_DES.xls"), FileFormat.Excel8);
                Workbook.Close();
            }
        }

        /// <summary>One row (DataColumns) per data value of the file's tables that is mapped and not missing.</summary>
        private DataTable GetMappedData(CrossTabInputFileInfo inputFile, Database database)
        {
            DataTable RetVal = new DataTable("Data");
            foreach (string Column in DataColumns)
            {
                RetVal.Columns.Add(Column);
            }
            foreach (CrossTabTableInfo Table in inputFile.Tables)
            {
                for (int RowIndex = 0; RowIndex < Table.DataValueTable.Rows.Count; RowIndex++)
                {
                    for (int ColIndex = 0; ColIndex < Table.DataValueTable.Columns.Count; ColIndex++)
                    {
                        string Value = Convert.ToString(Table.DataValueTable.Rows[RowIndex][ColIndex]).Trim();
                        if (Value.Length == 0 || Value == this.MissingValueCharacter)
                            continue;
                        Mapping Map = Table.GetCellMapping(RowIndex, ColIndex, database);
                        if (Map == null || !Map.IsVaildMappedValues())
                            continue;
                        if (!string.IsNullOrEmpty(this.ZeroMaskValue) && Value == this.ZeroMaskValue)
                            Value = "0";
                        double Number;
                        if (double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out Number))
                            Value = Math.Round(Number, Table.DecimalValue, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
                        RetVal.Rows.Add(Map.IndicatorName, Map.IndicatorGID, Map.UnitName, Map.UnitGID, Map.SubgroupVal, Map.SubgroupValGID, Map.AreaID, Map.Area,
                            Map.Timeperiod, Map.Source, Value, Map.Footnote, Map.Denominator);
                    }
                }
            }
            return RetVal;
        }

        private static void WriteDataValue(DIConnection dbConnection, DIQueries dbQueries, DataRow row)
        {
            DITables Tables = dbQueries.TablesName;
            int IndicatorNId = GetNId(dbConnection, "SELECT Indicator_NId FROM " + Tables.Indicator + " WHERE Indicator_GId = {0}", row["Indicator_GId"]);
            int UnitNId = GetNId(dbConnection, "SELECT Unit_NId FROM " + Tables.Unit + " WHERE Unit_GId = {0}", row["Unit_GId"]);
            int SubgroupValNId = GetNId(dbConnection, "SELECT Subgroup_Val_NId FROM " + Tables.SubgroupVals + " WHERE Subgroup_Val_GId = {0}", row["Subgroup_Val_GId"]);
            int AreaNId = GetNId(dbConnection, "SELECT Area_NId FROM " + Tables.Area + " WHERE Area_ID = {0}", row["Area_ID"]);
            if (IndicatorNId < 0 || UnitNId < 0 || SubgroupValNId < 0 || AreaNId < 0)
            {
                throw new ApplicationException("The database lacks the indicator, unit, subgroup value or area of a data value.");
            }

            int TimePeriodNId = GetNId(dbConnection, "SELECT TimePeriod_NId FROM " + Tables.TimePeriod + " WHERE TimePeriod = {0}", row["TimePeriod"]);
            if (TimePeriodNId < 0)
            {
                DateTime StartDate, EndDate;
                string Periodicity;
                if (!TimePeriodFacade.TryGetDates(Convert.ToString(row["TimePeriod"]), out StartDate, out EndDate, out Periodicity))
                {
                    throw new ApplicationException("The time period " + row["TimePeriod"] + " is not valid.");
                }
                dbConnection.ExecuteNonQuery("INSERT INTO " + Tables.TimePeriod + " (TimePeriod, StartDate, EndDate, Periodicity) VALUES ({0}, {1}, {2}, {3})", row["TimePeriod"], StartDate, EndDate, Periodicity);
                TimePeriodNId = dbConnection.GetNewId();
            }
            int IUSNId = new IUSBuilder(dbConnection, dbQueries).GetIUSNid(IndicatorNId, UnitNId, SubgroupValNId);
            if (IUSNId <= 0)
            {
                dbConnection.ExecuteNonQuery("INSERT INTO " + Tables.IndicatorUnitSubgroup + " (Indicator_NId, Unit_NId, Subgroup_Val_NId) VALUES ({0}, {1}, {2})", IndicatorNId, UnitNId, SubgroupValNId);
                IUSNId = dbConnection.GetNewId();
            }
            int SourceNId = new SourceBuilder(dbConnection, dbQueries).CheckNCreateSource(DICommon.RemoveQuotes(Convert.ToString(row["Source"])));
            if (GetNId(dbConnection, "SELECT IC_IUSNId FROM " + Tables.IndicatorClassificationsIUS + " WHERE IC_NId = {0} AND IUSNId = {1}", SourceNId, IUSNId) < 0)
            {
                dbConnection.ExecuteNonQuery("INSERT INTO " + Tables.IndicatorClassificationsIUS + " (IC_NId, IUSNId) VALUES ({0}, {1})", SourceNId, IUSNId);
            }
            int FootNoteNId = -1;
            string FootNote = Convert.ToString(row["FootNote"]).Trim();
            if (FootNote.Length > 0)
            {
                FootNoteNId = GetNId(dbConnection, "SELECT FootNote_NId FROM " + Tables.FootNote + " WHERE FootNote = {0}", FootNote);
                if (FootNoteNId < 0)
                {
                    FootNoteNId = SourceBuilder.InsertInEveryLanguage(dbConnection, dbQueries, t => t.FootNote, "FootNote_NId", "FootNote, FootNote_GId", FootNote, Guid.NewGuid().ToString());
                }
            }
            double DenominatorValue;
            object Denominator = DBNull.Value;
            if (double.TryParse(Convert.ToString(row["Data_Denominator"]), NumberStyles.Float, CultureInfo.InvariantCulture, out DenominatorValue))
            {
                Denominator = DenominatorValue;
            }

            int DataNId = GetNId(dbConnection, "SELECT Data_NId FROM " + Tables.Data + " WHERE IUSNId = {0} AND TimePeriod_NId = {1} AND Area_NId = {2} AND Source_NId = {3}", IUSNId, TimePeriodNId, AreaNId, SourceNId);
            if (DataNId < 0)
            {
                dbConnection.ExecuteNonQuery("INSERT INTO " + Tables.Data + " (IUSNId, TimePeriod_NId, Area_NId, Data_Value, Source_NId, FootNote_NId, Data_Denominator, Indicator_NId, Unit_NId, Subgroup_Val_NId) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9})",
                    IUSNId, TimePeriodNId, AreaNId, row["Data_Value"], SourceNId, FootNoteNId, Denominator, IndicatorNId, UnitNId, SubgroupValNId);
            }
            else
            {
                dbConnection.ExecuteNonQuery("UPDATE " + Tables.Data + " SET Data_Value = {0}, FootNote_NId = {1}, Data_Denominator = {2} WHERE Data_NId = {3}", row["Data_Value"], FootNoteNId, Denominator, DataNId);
            }
        }

        /// <summary>The first column of the query's first row as a number, -1 when there is no row.</summary>
        private static int GetNId(DIConnection dbConnection, string sqlQuery, params object[] values)
        {
            object RetVal = dbConnection.ExecuteScalarSqlQuery(sqlQuery, values);
            return RetVal == null || RetVal == DBNull.Value ? -1 : Convert.ToInt32(RetVal);
        }
    }
}
