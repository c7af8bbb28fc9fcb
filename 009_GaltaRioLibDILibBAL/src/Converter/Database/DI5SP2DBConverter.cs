using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.Converter.Database
{
    /// <summary>
    /// Brings a database of an earlier version (DI5 SP2) to the tables of the current schema: the
    /// tables of the DAL's schema (Schema/DI_Schema.sql beside the DAL) that the dataset lacks in
    /// its language are created. In an Access file opened as an SQLite file
    /// (DIConnection.AccessFileProvider) a key column is SQLite's auto-numbered INTEGER PRIMARY KEY.
    /// </summary>
    public class DI5SP2DBConverter
    {
        internal const string SchemaPrefix = "UT_";
        internal const string SchemaLanguage = "_en";

        private DIConnection _DBConnection;
        private DIQueries _DBQueries;

        public DI5SP2DBConverter(DIConnection dbConnection, DIQueries dbQueries)
        {
            this._DBConnection = dbConnection;
            this._DBQueries = dbQueries;
        }

        /// <summary>
        /// True when every table of the current schema is in the database.
        /// </summary>
        public bool IsValidDB(bool forOnlineDB)
        {
            foreach (KeyValuePair<string, string> Table in this.SchemaTables())
            {
                if (!this.TableExists(Table.Key))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Creates the tables of the current schema that are missing. True when all were made.
        /// </summary>
        public bool DoConversion(bool forOnlineDB)
        {
            foreach (KeyValuePair<string, string> Table in this.SchemaTables())
            {
                if (!this.TableExists(Table.Key))
                {
                    this._DBConnection.ExecuteNonQuery(Table.Value);
                }
            }
            return this.IsValidDB(forOnlineDB);
        }

        /// <summary>
        /// Table name -> CREATE TABLE statement, named for this dataset and language.
        /// </summary>
        private Dictionary<string, string> SchemaTables()
        {
            Dictionary<string, string> RetVal = new Dictionary<string, string>();
            string Schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DIConnection).Assembly.Location), Path.Combine("Schema", "DI_Schema.sql")));
            if (this._DBConnection.ConnectionStringParameters.ServerType == DIServerType.MsAccess && !string.IsNullOrEmpty(DIConnection.AccessFileProvider))
            {
                Schema = Schema.Replace("INT AUTO_INCREMENT PRIMARY KEY", "INTEGER PRIMARY KEY AUTOINCREMENT");
            }
            foreach (Match Statement in Regex.Matches(Schema, @"CREATE TABLE (\w+) \(.*?\);", RegexOptions.Singleline))
            {
                string Name = Statement.Groups[1].Value;
                string NewName = Name;
                if (Name.StartsWith(SchemaPrefix))
                {
                    NewName = this._DBQueries.DataPrefix + Name.Substring(SchemaPrefix.Length);
                    if (NewName.EndsWith(SchemaLanguage))
                    {
                        NewName = NewName.Substring(0, NewName.Length - SchemaLanguage.Length) + this._DBQueries.LanguageCode;
                    }
                }
                RetVal[NewName] = "CREATE TABLE " + NewName + Statement.Value.Substring(("CREATE TABLE " + Name).Length);
            }
            return RetVal;
        }

        private bool TableExists(string tableName)
        {
            try
            {
                this._DBConnection.ExecuteScalarSqlQuery("SELECT COUNT(*) FROM " + tableName + " WHERE 1 = 0");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
