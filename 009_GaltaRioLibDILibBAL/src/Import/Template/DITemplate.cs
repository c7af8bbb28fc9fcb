using System;
using System.Collections.Generic;
using System.IO;
using SpreadsheetGear;
using GaltaRio.Lib.DI_LibBAL.Converter.Database;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.Import.Template
{
    /// <summary>
    /// Builds a template from data entry spreadsheets, for the look-in window to list: a template
    /// is a DI database file (an Access file), made from the DAL's schema. Where DIConnection opens
    /// Access files through its AccessFileProvider (under Mono an SQLite file) the file is made
    /// from an empty one; OLE DB (JET) makes no file from SQL, so there the methods return false.
    /// The spreadsheets are read in the form CrossTabTableSource.ImportFilesIntoDES writes them:
    /// each worksheet's first row names its columns (Indicator, Indicator_GId; Area_ID, Area) and
    /// each further row is one data value, so an element stands in as many rows as it has values
    /// and is written once. An area goes under the area of its Area_Parent_ID at its Area_Level
    /// where the sheet has those columns, else at the top, level 1.
    /// </summary>
    public class DITemplate
    {
        /// <summary>
        /// Creates the template file, a blank DI template in the dataset and language of the DAL's
        /// schema; the writers below make it the target's. False when a spreadsheet is missing.
        /// </summary>
        public bool CreateTemplateFrmDES(string templateFileNameWPath, List<string> desFiles, string tempFolder)
        {
            try
            {
                if (!desFiles.TrueForAll(File.Exists))
                {
                    return false;
                }
                CreateBlankTemplate(templateFileNameWPath, new DIQueries(DI5SP2DBConverter.SchemaPrefix, DI5SP2DBConverter.SchemaLanguage), "English");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes the indicators of the spreadsheets into the template (tables of the target's dataset and language), each once: by GId, else by name.</summary>
        public bool CreateTemplateFrmIndicatorSpreadsheet(string templateFileNameWPath, List<string> files, string tempFolder, DIQueries targetQueries, string languageName)
        {
            return this.WriteRows(templateFileNameWPath, files, targetQueries, languageName, delegate(DIConnection template, DIQueries queries, Dictionary<string, string> row)
            {
                string Name = Value(row, "Indicator");
                string GId = Value(row, "Indicator_GId");
                if (Name != null && !Written(template, queries.TablesName.Indicator, GId != null ? "Indicator_GId" : "Indicator_Name", GId ?? Name))
                {
                    SourceBuilder.InsertInEveryLanguage(template, queries, t => t.Indicator, "Indicator_NId", "Indicator_Name, Indicator_GId, Indicator_Global", Name, GId, 0);
                }
            });
        }

        /// <summary>Writes the areas of the spreadsheets into the template, each once (by area ID), under the area of its Area_Parent_ID written before it.</summary>
        public bool CreateTemplateFrmAreaSpreadsheet(string templateFileNameWPath, List<string> files, string tempFolder, DIQueries targetQueries, string languageName)
        {
            return this.WriteRows(templateFileNameWPath, files, targetQueries, languageName, delegate(DIConnection template, DIQueries queries, Dictionary<string, string> row)
            {
                string AreaID = Value(row, "Area_ID");
                if (AreaID != null && !Written(template, queries.TablesName.Area, "Area_ID", AreaID))
                {
                    object Parent = template.ExecuteScalarSqlQuery("SELECT Area_NId FROM " + queries.TablesName.Area + " WHERE Area_ID={0}", Value(row, "Area_Parent_ID") ?? string.Empty);
                    SourceBuilder.InsertInEveryLanguage(template, queries, t => t.Area, "Area_NId", "Area_Parent_NId, Area_ID, Area_Name, Area_GId, Area_Level, Area_Global",
                        Parent ?? -1, AreaID, Value(row, "Area"), Value(row, "Area_GId"), Convert.ToInt32(Value(row, "Area_Level") ?? "1"), 0);
                }
            });
        }

        private delegate void RowWriter(DIConnection template, DIQueries queries, Dictionary<string, string> row);

        private bool WriteRows(string templateFileNameWPath, List<string> files, DIQueries targetQueries, string languageName, RowWriter writer)
        {
            try
            {
                DIQueries Queries;
                using (DIConnection Template = OpenTemplate(templateFileNameWPath))
                {
                    string DataPrefix = Template.DIDataSetDefault();
                    Queries = new DIQueries(DataPrefix, Template.DILanguageCodeDefault(DataPrefix));
                }
                if (targetQueries != null && (targetQueries.DataPrefix != Queries.DataPrefix || targetQueries.LanguageCode != Queries.LanguageCode))
                {
                    // The blank template takes the target's dataset and language.
                    CreateBlankTemplate(templateFileNameWPath, targetQueries, languageName);
                    Queries = targetQueries;
                }
                using (DIConnection Template = OpenTemplate(templateFileNameWPath))
                {
                    foreach (string File in files)
                    {
                        IWorkbook Book = Factory.GetWorkbook(File);
                        foreach (IWorksheet Sheet in Book.Worksheets)
                        {
                            IRange Used = Sheet.UsedRange;
                            for (int r = 1; r < Used.RowCount; r++)
                            {
                                Dictionary<string, string> Row = new Dictionary<string, string>();
                                for (int c = 0; c < Used.ColumnCount; c++)
                                {
                                    Row[Convert.ToString(Sheet.Cells[Used.Row, Used.Column + c].Value)] = Convert.ToString(Sheet.Cells[Used.Row + r, Used.Column + c].Value);
                                }
                                writer(Template, Queries, Row);
                            }
                        }
                        Book.Close();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Makes the file a blank DI template: the DAL schema's tables for the dataset and language
        /// of the queries, which its one dataset row and one language row make the default.
        /// </summary>
        private static void CreateBlankTemplate(string templateFileNameWPath, DIQueries queries, string languageName)
        {
            // The provider opens only a file that exists; an empty file is an empty database.
            File.WriteAllBytes(templateFileNameWPath, new byte[0]);
            using (DIConnection Template = OpenTemplate(templateFileNameWPath))
            {
                new DI5SP2DBConverter(Template, queries).DoConversion(false);
                Template.ExecuteNonQuery("INSERT INTO DB_Available_Databases (AvlDB_Prefix, AvlDB_Name, AvlDB_Default) VALUES ({0}, {1}, 1)", queries.DataPrefix.TrimEnd('_'), queries.DataPrefix.TrimEnd('_'));
                Template.ExecuteNonQuery("INSERT INTO " + queries.DataPrefix + "Language (Language_Name, Language_Code, Language_Default) VALUES ({0}, {1}, 1)", languageName, queries.LanguageCode.TrimStart('_'));
            }
        }

        /// <summary>Whether the template's table has a row of that value in that column.</summary>
        private static bool Written(DIConnection template, string table, string column, string value)
        {
            return Convert.ToInt32(template.ExecuteScalarSqlQuery("SELECT COUNT(*) FROM " + table + " WHERE " + column + "={0}", value)) > 0;
        }

        private static DIConnection OpenTemplate(string templateFileNameWPath)
        {
            return new DIConnection(DIServerType.MsAccess, string.Empty, string.Empty, templateFileNameWPath, string.Empty, string.Empty);
        }

        private static string Value(Dictionary<string, string> row, string column)
        {
            string RetVal;
            return row.TryGetValue(column, out RetVal) && !string.IsNullOrEmpty(RetVal) ? RetVal : null;
        }
    }
}
