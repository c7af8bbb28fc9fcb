using System;
using System.Collections.Generic;
using System.IO;
using SpreadsheetGear;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.Import.Template
{
    /// <summary>
    /// Builds a template from spreadsheets, for the look-in window to list: a template is a DI
    /// database file (the Access format, opened through OLE DB with the JET provider, which Mono
    /// does not have: there the methods return false). Each worksheet's first row names the DI
    /// columns of its columns (e.g. Indicator_Name, Indicator_GId; Area_ID, Area_Name, Area_Level,
    /// Area_Parent_ID); each further row is one element.
    /// </summary>
    public class DITemplate
    {
        /// <summary>Checks that the template file (a blank DI template) opens as a DI database.</summary>
        public bool CreateTemplateFrmDES(string templateFileNameWPath, List<string> desFiles, string tempFolder)
        {
            try
            {
                using (DIConnection Template = OpenTemplate(templateFileNameWPath))
                {
                    return Template.DIDataSets().Rows.Count > 0 && desFiles.TrueForAll(File.Exists);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Writes the indicators of the spreadsheets into the template (tables of the target's dataset and language).</summary>
        public bool CreateTemplateFrmIndicatorSpreadsheet(string templateFileNameWPath, List<string> files, string tempFolder, DIQueries targetQueries, string languageName)
        {
            return this.WriteRows(templateFileNameWPath, files, targetQueries, delegate(DIConnection template, DITables tables, Dictionary<string, string> row)
            {
                template.ExecuteNonQuery("INSERT INTO " + tables.Indicator + " (Indicator_Name, Indicator_GId, Indicator_Global) VALUES ({0}, {1}, 0)", Value(row, "Indicator_Name"), Value(row, "Indicator_GId"));
            });
        }

        /// <summary>Writes the areas of the spreadsheets into the template, each under the area of its Area_Parent_ID written before it.</summary>
        public bool CreateTemplateFrmAreaSpreadsheet(string templateFileNameWPath, List<string> files, string tempFolder, DIQueries targetQueries, string languageName)
        {
            return this.WriteRows(templateFileNameWPath, files, targetQueries, delegate(DIConnection template, DITables tables, Dictionary<string, string> row)
            {
                object Parent = template.ExecuteScalarSqlQuery("SELECT Area_NId FROM " + tables.Area + " WHERE Area_ID={0}", Value(row, "Area_Parent_ID") ?? string.Empty);
                template.ExecuteNonQuery("INSERT INTO " + tables.Area + " (Area_Parent_NId, Area_ID, Area_Name, Area_GId, Area_Level, Area_Global) VALUES ({0}, {1}, {2}, {3}, {4}, 0)",
                    Parent ?? -1, Value(row, "Area_ID"), Value(row, "Area_Name"), Value(row, "Area_GId"), Convert.ToInt32(Value(row, "Area_Level") ?? "1"));
            });
        }

        private delegate void RowWriter(DIConnection template, DITables tables, Dictionary<string, string> row);

        private bool WriteRows(string templateFileNameWPath, List<string> files, DIQueries targetQueries, RowWriter writer)
        {
            try
            {
                using (DIConnection Template = OpenTemplate(templateFileNameWPath))
                {
                    DITables Tables = targetQueries != null ? targetQueries.TablesName : new DITables(Template.DIDataSetDefault(), Template.DILanguageCodeDefault(Template.DIDataSetDefault()));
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
                                writer(Template, Tables, Row);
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
