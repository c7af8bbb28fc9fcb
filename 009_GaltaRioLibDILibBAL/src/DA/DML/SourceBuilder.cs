using System;
using System.Collections.Generic;
using System.Data;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.DA.DML
{
    /// <summary>
    /// The sources of a DI database: classifications of type SR. A source "Publisher_Title_Year"
    /// sits under its publisher (the text before the first underscore), a top-level SR entry.
    /// </summary>
    public class SourceBuilder
    {
        private const string SourceICType = "SR";

        private DIConnection DBConnection;
        private DIQueries DBQueries;

        public SourceBuilder(DIConnection dbConnection, DIQueries dbQueries)
        {
            this.DBConnection = dbConnection;
            this.DBQueries = dbQueries;
        }

        /// <summary>
        /// The IC_NId of the source of that name (its single quotes doubled, as DICommon.RemoveQuotes
        /// gives it), added with its publisher when the database lacks it.
        /// </summary>
        public int CheckNCreateSource(string sourceName)
        {
            string Name = sourceName.Replace("''", "'").Trim();
            int RetVal = this.GetSourceNId(Name, false);
            if (RetVal < 0)
            {
                string Publisher = Name.Split('_')[0];
                int PublisherNId = this.GetSourceNId(Publisher, true);
                if (PublisherNId < 0)
                {
                    PublisherNId = InsertInEveryLanguage(this.DBConnection, this.DBQueries, t => t.IndicatorClassifications, "IC_NId", "IC_Parent_NId, IC_Name, IC_GId, IC_Type", -1, Publisher, Guid.NewGuid().ToString(), SourceICType);
                }
                RetVal = InsertInEveryLanguage(this.DBConnection, this.DBQueries, t => t.IndicatorClassifications, "IC_NId", "IC_Parent_NId, IC_Name, IC_GId, IC_Type", PublisherNId, Name, Guid.NewGuid().ToString(), SourceICType);
            }
            return RetVal;
        }

        /// <summary>The IC_NId of a source (or of a publisher), -1 when there is none.</summary>
        private int GetSourceNId(string name, bool publisher)
        {
            object NId = this.DBConnection.ExecuteScalarSqlQuery("SELECT IC_NId FROM " + this.DBQueries.TablesName.IndicatorClassifications
                + " WHERE IC_Type = {0} AND IC_Parent_NId " + (publisher ? "=" : "<>") + " -1 AND IC_Name = {1}", SourceICType, name);
            return NId == null ? -1 : Convert.ToInt32(NId);
        }

        /// <summary>
        /// Adds a row to a table that the dataset keeps once per language (e.g. UT_FootNote_en,
        /// UT_FootNote_fr): first in the queries' language, then with the same NId in the others.
        /// Returns the new NId.
        /// </summary>
        public static int InsertInEveryLanguage(DIConnection dbConnection, DIQueries dbQueries, Func<DITables, string> table, string nIdColumn, string columns, params object[] values)
        {
            dbConnection.ExecuteNonQuery("INSERT INTO " + table(dbQueries.TablesName) + " (" + columns + ") VALUES (" + Markers(values.Length) + ")", values);
            int NId = dbConnection.GetNewId();
            object[] NIdAndValues = new object[values.Length + 1];
            NIdAndValues[0] = NId;
            values.CopyTo(NIdAndValues, 1);
            foreach (DITables Tables in OtherLanguageTables(dbConnection, dbQueries))
            {
                dbConnection.ExecuteNonQuery("INSERT INTO " + table(Tables) + " (" + nIdColumn + ", " + columns + ") VALUES (" + Markers(NIdAndValues.Length) + ")", NIdAndValues);
            }
            return NId;
        }

        /// <summary>
        /// Runs a delete made from the tables' names on a table that the dataset keeps once per
        /// language: first in the queries' language, then in the others.
        /// </summary>
        public static void DeleteInEveryLanguage(DIConnection dbConnection, DIQueries dbQueries, Func<DITables, string> sql, params object[] values)
        {
            dbConnection.ExecuteNonQuery(sql(dbQueries.TablesName), values);
            foreach (DITables Tables in OtherLanguageTables(dbConnection, dbQueries))
            {
                dbConnection.ExecuteNonQuery(sql(Tables), values);
            }
        }

        /// <summary>The tables' names in each language of the dataset other than the queries' one.</summary>
        private static IEnumerable<DITables> OtherLanguageTables(DIConnection dbConnection, DIQueries dbQueries)
        {
            foreach (DataRow Language in dbConnection.DILanguages(dbQueries.DataPrefix).Rows)
            {
                string LanguageCode = "_" + Language["Language_Code"];
                if (!string.Equals(LanguageCode, dbQueries.LanguageCode, StringComparison.OrdinalIgnoreCase))
                {
                    yield return new DITables(dbQueries.DataPrefix, LanguageCode);
                }
            }
        }

        private static string Markers(int count)
        {
            string[] RetVal = new string[count];
            for (int Index = 0; Index < count; Index++)
            {
                RetVal[Index] = "{" + Index + "}";
            }
            return string.Join(", ", RetVal);
        }
    }
}
