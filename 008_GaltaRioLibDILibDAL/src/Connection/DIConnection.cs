using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace GaltaRio.Lib.DI_LibDAL.Connection
{
    /// <summary>
    /// An open connection to a DI database. It runs the SQL text built by DIQueries (or by the
    /// callers) and answers the questions every caller asks first: which dataset is the default,
    /// which languages the dataset holds and which one is the default.
    /// MySQL/MariaDB goes through MySqlConnector, SQL Server through SqlClient, Oracle through
    /// OracleClient, and Access and Excel files through OLE DB (JET/ACE).
    /// </summary>
    public class DIConnection : IDisposable
    {
        #region " -- Constants -- "

        /// <summary>The table listing the datasets of the database; one row is the default.</summary>
        private const string AvailableDatabasesTable = "DB_Available_Databases";

        /// <summary>The language table of a dataset is named after the dataset prefix.</summary>
        private const string LanguageTable = "Language";

        #endregion

        #region " -- Settings -- "

        /// <summary>
        /// The ADO.NET provider (invariant name) that opens Access database files instead of OLE DB (JET/ACE),
        /// which Mono lacks: an SQLite provider, the file then being an SQLite database with the same tables.
        /// Empty: OLE DB. Taken from the environment variable GALTARIO_ACCESS_PROVIDER; under Mono it is Mono's
        /// own Mono.Data.Sqlite when that is not set.
        /// </summary>
        public static string AccessFileProvider = Environment.GetEnvironmentVariable("GALTARIO_ACCESS_PROVIDER") ?? (Type.GetType("Mono.Runtime") != null ? "Mono.Data.Sqlite" : string.Empty);

        #endregion

        #region " -- Variables -- "

        private DIConnectionDetails _ConnectionStringParameters;
        /// <summary>
        /// One command at a time: the preview controls query on threads of their own while the window's thread
        /// queries the same connection, which a connection can't serve at once.
        /// </summary>
        private readonly object _Sync = new object();
        private DbProviderFactory _Provider;
        private DbConnection _Connection;

        #endregion

        #region " -- Constructors -- "

        /// <summary>
        /// Opens the database. For Access and Excel databaseName is the file with its path and the
        /// server and port are not used. Throws when the database cannot be opened.
        /// </summary>
        public DIConnection(DIServerType serverType, string serverName, string portNo, string databaseName, string userName, string password)
            : this(new DIConnectionDetails(serverType, serverName, portNo, databaseName, userName, password))
        {
        }

        /// <summary>
        /// Opens the database named by the connection details. Throws when it cannot be opened.
        /// </summary>
        public DIConnection(DIConnectionDetails connectionDetails)
        {
            this._ConnectionStringParameters = connectionDetails;
            this._Provider = GetProvider(connectionDetails.ServerType);
            this._Connection = this._Provider.CreateConnection();
            this._Connection.ConnectionString = GetConnectionString(connectionDetails);
            this._Connection.Open();

            if (connectionDetails.ServerType == DIServerType.MySql)
            {
                // The SQL of the DI libraries doubles single quotes and treats a backslash as an
                // ordinary character, as standard SQL does; MySQL must be told to do the same.
                this.ExecuteNonQuery("SET SESSION sql_mode = CONCAT(@@SESSION.sql_mode, ',NO_BACKSLASH_ESCAPES')");
            }
        }

        #endregion

        #region " -- Properties -- "

        /// <summary>The details this connection was opened with.</summary>
        public DIConnectionDetails ConnectionStringParameters
        {
            get { return this._ConnectionStringParameters; }
        }

        #endregion

        #region " -- Public Methods -- "

        /// <summary>Runs a query and returns all its rows.</summary>
        public DataTable ExecuteDataTable(string sqlQuery)
        {
            return this.ExecuteDataTable(sqlQuery, new object[0]);
        }

        /// <summary>
        /// Runs a query whose values are passed as parameters: {0}, {1}, ... in the SQL text
        /// stand for the values in that order and become parameters of the command (OLE DB binds
        /// them by position, so there the markers stand in their number order).
        /// </summary>
        public DataTable ExecuteDataTable(string sqlQuery, params object[] values)
        {
            DataTable table = new DataTable();
            lock (this._Sync)
            using (DbCommand command = this.CreateCommand(sqlQuery, values))
            using (DbDataAdapter adapter = this._Provider.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Runs a query and returns a reader over its rows. The rows are read at once, so the
        /// reader does not keep the connection busy and other queries can run while it is open.
        /// </summary>
        public IDataReader ExecuteReader(string sqlQuery)
        {
            return this.ExecuteDataTable(sqlQuery).CreateDataReader();
        }

        /// <summary>Runs an INSERT, UPDATE, DELETE or DDL statement and returns the rows affected.</summary>
        public int ExecuteNonQuery(string sqlQuery)
        {
            return this.ExecuteNonQuery(sqlQuery, new object[0]);
        }

        /// <summary>
        /// Runs a statement whose values are passed as parameters: {0}, {1}, ... in the SQL text
        /// stand for the values in that order. Returns the rows affected.
        /// </summary>
        public int ExecuteNonQuery(string sqlQuery, params object[] values)
        {
            lock (this._Sync)
            using (DbCommand command = this.CreateCommand(sqlQuery, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query and returns the first column of its first row, or null when there is no
        /// row. Whole numbers that the server gives as 64-bit (MySQL counts) come back as int
        /// when they fit, as they do from the other servers.
        /// </summary>
        public object ExecuteScalarSqlQuery(string sqlQuery)
        {
            return this.ExecuteScalarSqlQuery(sqlQuery, new object[0]);
        }

        /// <summary>ExecuteScalarSqlQuery with the values passed as parameters ({0}, {1}, ... in the SQL text).</summary>
        public object ExecuteScalarSqlQuery(string sqlQuery, params object[] values)
        {
            lock (this._Sync)
            using (DbCommand command = this.CreateCommand(sqlQuery, values))
            {
                object value = command.ExecuteScalar();
                if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                {
                    value = Convert.ToInt32(value);
                }
                return value;
            }
        }

        /// <summary>The auto-number given to the row most recently inserted on this connection.</summary>
        public int GetNewId()
        {
            string sqlQuery = this._ConnectionStringParameters.ServerType == DIServerType.MySql ? "SELECT LAST_INSERT_ID()" : IsAccessFileThroughProvider(this._ConnectionStringParameters.ServerType) ? "SELECT last_insert_rowid()" : "SELECT @@IDENTITY";
            return Convert.ToInt32(this.ExecuteScalarSqlQuery(sqlQuery));
        }

        /// <summary>The prefix of the default dataset with its trailing underscore, e.g. "UT_".</summary>
        public string DIDataSetDefault()
        {
            return Convert.ToString(this.ExecuteScalarSqlQuery("SELECT AvlDB_Prefix FROM " + AvailableDatabasesTable + " WHERE AvlDB_Default <> 0")) + "_";
        }

        /// <summary>Every dataset of the database (AvlDB_NId, AvlDB_Prefix, AvlDB_Name, AvlDB_Default).</summary>
        public DataTable DIDataSets()
        {
            return this.ExecuteDataTable("SELECT AvlDB_NId, AvlDB_Prefix, AvlDB_Name, AvlDB_Default FROM " + AvailableDatabasesTable + " ORDER BY AvlDB_NId");
        }

        /// <summary>The default language code of a dataset with its leading underscore, e.g. "_en".</summary>
        public string DILanguageCodeDefault(string datasetPrefix)
        {
            return "_" + Convert.ToString(this.ExecuteScalarSqlQuery("SELECT Language_Code FROM " + datasetPrefix + LanguageTable + " WHERE Language_Default <> 0"));
        }

        /// <summary>The languages of a dataset (Language_NId, Language_Name, Language_Code, Language_Default).</summary>
        public DataTable DILanguages(string datasetPrefix)
        {
            return this.ExecuteDataTable("SELECT Language_NId, Language_Name, Language_Code, Language_Default FROM " + datasetPrefix + LanguageTable + " ORDER BY Language_NId");
        }

        /// <summary>The name of a language of a dataset; the code may be given with its leading underscore.</summary>
        public string GetLanguageName(string datasetPrefix, string languageCode)
        {
            DataTable table = this.ExecuteDataTable("SELECT Language_Name FROM " + datasetPrefix + LanguageTable + " WHERE Language_Code = {0}", (languageCode ?? string.Empty).TrimStart('_'));
            return table.Rows.Count > 0 ? Convert.ToString(table.Rows[0][0]) : string.Empty;
        }

        /// <summary>The provider factory of this connection's server type.</summary>
        public DbProviderFactory GetCurrentDBProvider()
        {
            return this._Provider;
        }

        /// <summary>A new data adapter of this connection's provider.</summary>
        public DbDataAdapter CreateDBDataAdapter()
        {
            return this._Provider.CreateDataAdapter();
        }

        /// <summary>The open connection itself.</summary>
        public DbConnection GetConnection()
        {
            return this._Connection;
        }

        /// <summary>Closes the connection.</summary>
        public void Dispose()
        {
            if (this._Connection != null)
            {
                this._Connection.Dispose();
                this._Connection = null;
            }
        }

        /// <summary>The values of one column of a reader joined with commas; the reader is closed.</summary>
        public static string GetDelimitedValuesFromReader(IDataReader reader, string columnName)
        {
            StringBuilder values = new StringBuilder();
            try
            {
                while (reader.Read())
                {
                    if (values.Length > 0)
                    {
                        values.Append(",");
                    }
                    values.Append(Convert.ToString(reader[columnName]));
                }
            }
            finally
            {
                reader.Close();
            }
            return values.ToString();
        }

        /// <summary>The values of one column of a table joined with commas.</summary>
        public static string GetDelimitedValuesFromDataTable(DataTable table, string columnName)
        {
            List<string> values = new List<string>();
            foreach (DataRow row in table.Rows)
            {
                values.Add(Convert.ToString(row[columnName]));
            }
            return string.Join(",", values.ToArray());
        }

        #endregion

        #region " -- Private Methods -- "

        private DbCommand CreateCommand(string sqlQuery, object[] values)
        {
            DbCommand command = this._Connection.CreateCommand();
            if (values.Length > 0)
            {
                string[] markers = new string[values.Length];
                for (int index = 0; index < values.Length; index++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "p" + index.ToString(CultureInfo.InvariantCulture);
                    parameter.Value = values[index] ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                    markers[index] = this.ParameterMarker(parameter.ParameterName);
                }
                sqlQuery = Regex.Replace(sqlQuery, @"\{(\d+)\}", match => markers[int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture)]);
            }
            command.CommandText = sqlQuery;
            return command;
        }

        /// <summary>How a parameter is written in the SQL text of this server.</summary>
        private string ParameterMarker(string parameterName)
        {
            switch (this._ConnectionStringParameters.ServerType)
            {
                case DIServerType.MsAccess:
                case DIServerType.Excel:
                    return IsAccessFileThroughProvider(this._ConnectionStringParameters.ServerType) ? "@" + parameterName : "?";
                case DIServerType.Oracle:
                    return ":" + parameterName;
                default:
                    return "@" + parameterName;
            }
        }

        private static DbProviderFactory GetProvider(DIServerType serverType)
        {
            switch (serverType)
            {
                case DIServerType.MySql:
                    return MySqlConnectorFactory.Instance;
                case DIServerType.SqlServer:
                case DIServerType.SQL2005:
                    return SqlClientFactory.Instance;
                case DIServerType.Oracle:
                    return OracleClientFactory.Instance;
                case DIServerType.MsAccess:
                    return IsAccessFileThroughProvider(serverType) ? DbProviderFactories.GetFactory(AccessFileProvider) : OleDbFactory.Instance;
                default:
                    return OleDbFactory.Instance;
            }
        }

        private static string GetConnectionString(DIConnectionDetails details)
        {
            switch (details.ServerType)
            {
                case DIServerType.MySql:
                    {
                        MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
                        builder.Server = details.ServerName;
                        if (!string.IsNullOrEmpty(details.PortNo))
                        {
                            builder.Port = Convert.ToUInt32(details.PortNo, CultureInfo.InvariantCulture);
                        }
                        builder.Database = details.DbName;
                        builder.UserID = details.UserName;
                        builder.Password = details.Password;
                        builder.NoBackslashEscapes = true;
                        return builder.ConnectionString;
                    }
                case DIServerType.SqlServer:
                case DIServerType.SQL2005:
                    {
                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                        // For SQL2005 the server name already names the instance.
                        builder.DataSource = string.IsNullOrEmpty(details.PortNo) || details.ServerType == DIServerType.SQL2005 ? details.ServerName : details.ServerName + "," + details.PortNo;
                        builder.InitialCatalog = details.DbName;
                        if (string.IsNullOrEmpty(details.UserName))
                        {
                            builder.IntegratedSecurity = true;
                        }
                        else
                        {
                            builder.UserID = details.UserName;
                            builder.Password = details.Password;
                        }
                        return builder.ConnectionString;
                    }
                case DIServerType.Oracle:
                    {
                        OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
                        builder.DataSource = details.ServerName + (string.IsNullOrEmpty(details.PortNo) ? string.Empty : ":" + details.PortNo) + "/" + details.DbName;
                        builder.UserID = details.UserName;
                        builder.Password = details.Password;
                        return builder.ConnectionString;
                    }
                case DIServerType.Excel:
                    {
                        bool isOpenXml = IsOpenXmlFile(details.DbName, ".xlsx", ".xlsm", ".xlsb");
                        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                        builder.Provider = isOpenXml ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
                        builder.DataSource = details.DbName;
                        builder["Extended Properties"] = (isOpenXml ? "Excel 12.0 Xml" : "Excel 8.0") + ";HDR=Yes";
                        return builder.ConnectionString;
                    }
                default:
                    if (IsAccessFileThroughProvider(details.ServerType))
                    {
                        // Like JET, the provider is not to make a new empty file for a missing one.
                        DbConnectionStringBuilder fileBuilder = new DbConnectionStringBuilder();
                        fileBuilder["Data Source"] = details.DbName;
                        fileBuilder["FailIfMissing"] = "True";
                        return fileBuilder.ConnectionString;
                    }
                    {
                        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                        builder.Provider = IsOpenXmlFile(details.DbName, ".accdb") ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.OLEDB.4.0";
                        builder.DataSource = details.DbName;
                        if (!string.IsNullOrEmpty(details.Password))
                        {
                            builder["Jet OLEDB:Database Password"] = details.Password;
                        }
                        return builder.ConnectionString;
                    }
            }
        }

        private static bool IsAccessFileThroughProvider(DIServerType serverType)
        {
            return serverType == DIServerType.MsAccess && !string.IsNullOrEmpty(AccessFileProvider);
        }

        private static bool IsOpenXmlFile(string fileName, params string[] extensions)
        {
            string extension = Path.GetExtension(fileName ?? string.Empty);
            foreach (string openXmlExtension in extensions)
            {
                if (string.Equals(extension, openXmlExtension, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
