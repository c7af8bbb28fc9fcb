using System;
using System.IO;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Tests.Dal
{
    /// <summary>
    /// A fresh DI database on MariaDB for tests of any part: Create() drops and creates the database
    /// named by GALTARIO_TEST_DB (default galtario_test) on GALTARIO_DB_HOST/PORT/USER/PASSWORD (defaults
    /// 127.0.0.1, 3306, galtario, galtario), makes the tables from the DAL's Schema/DI_Schema.sql and fills
    /// the rows of Data/Dal/DI_TestRows.sql (dataset UT_, English): areas Testland (1) > North (2), South (3)
    /// > Northdale (4), Lakeside (5) | Southport (6); indicators Population (1), Literacy rate (2); units,
    /// subgroups, IUSs 1-3, sector tree Social (1) > Demography (2), Education (3); sources 5 and 7 under
    /// publishers 4 and 6; years 2010-2012; data 1-6; notes 1-2 with profile and classifications.
    /// </summary>
    public static class DITestDatabase
    {
        public static DIConnectionDetails Details
        {
            get
            {
                return new DIConnectionDetails(DIServerType.MySql, Setting("GALTARIO_DB_HOST", "127.0.0.1"), Setting("GALTARIO_DB_PORT", "3306"),
                    Setting("GALTARIO_TEST_DB", "galtario_test"), Setting("GALTARIO_DB_USER", "galtario"), Setting("GALTARIO_DB_PASSWORD", "galtario"));
            }
        }

        /// <summary>Creates the database afresh and returns an open connection to it.</summary>
        public static DIConnection Create()
        {
            DIConnectionDetails details = Details;
            using (DIConnection server = new DIConnection(details.ServerType, details.ServerName, details.PortNo, string.Empty, details.UserName, details.Password))
            {
                server.ExecuteNonQuery("DROP DATABASE IF EXISTS `" + details.DbName + "`");
                server.ExecuteNonQuery("CREATE DATABASE `" + details.DbName + "` CHARACTER SET utf8mb4");
            }
            DIConnection connection = new DIConnection(details);
            string folder = Path.GetDirectoryName(typeof(DITestDatabase).Assembly.Location);
            RunScript(connection, Path.Combine(folder, Path.Combine("Schema", "DI_Schema.sql")));
            RunScript(connection, Path.Combine(folder, Path.Combine("Data", Path.Combine("Dal", "DI_TestRows.sql"))));
            return connection;
        }

        /// <summary>
        /// Gives the dataset a second language, French: each "_en" table copied with its rows as
        /// "_fr", and French (not the default) in UT_Language.
        /// </summary>
        public static void AddFrench(DIConnection connection)
        {
            foreach (System.Data.DataRow table in connection.ExecuteDataTable("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME LIKE {0}", "%\\_en").Rows)
            {
                string english = Convert.ToString(table[0]);
                string french = english.Substring(0, english.Length - 3) + "_fr";
                connection.ExecuteNonQuery("CREATE TABLE " + french + " LIKE " + english);
                connection.ExecuteNonQuery("INSERT INTO " + french + " SELECT * FROM " + english);
            }
            connection.ExecuteNonQuery("INSERT INTO UT_Language (Language_Name, Language_Code, Language_Default) VALUES ('French', 'fr', 0)");
        }

        /// <summary>The queries of the connection's default dataset and language, as the controls make them.</summary>
        public static DIQueries Queries(DIConnection connection)
        {
            string prefix = connection.DIDataSetDefault();
            return new DIQueries(prefix, connection.DILanguageCodeDefault(prefix));
        }

        private static void RunScript(DIConnection connection, string fileName)
        {
            foreach (string statement in File.ReadAllText(fileName).Split(new string[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (statement.Trim().Length > 0)
                {
                    connection.ExecuteNonQuery(statement);
                }
            }
        }

        private static string Setting(string variable, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }
    }
}
