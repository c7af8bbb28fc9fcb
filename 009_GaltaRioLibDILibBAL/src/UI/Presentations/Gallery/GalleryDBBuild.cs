using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using GaltaRio.Lib.DI_LibDAL.Connection;

namespace GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.DBBuild
{
    /// <summary>
    /// Adds saved presentations to the gallery database, the Access file that the gallery search reads. It
    /// holds Presentation (Pres_NId counter, Pres_FileName, Pres_Type, Pres_Title, Pres_Folder: the file's folder) and Keyword (Pres_NId,
    /// Keyword_Text): one keyword row per indicator, unit, subgroup, area and time period of the data.
    /// </summary>
    public class GalleryDBBuild
    {
        private static readonly string[] KeywordColumns = { "Indicator_Name", "Unit_Name", "Subgroup_Val", "Area_Name", "TimePeriod" };

        private readonly string GalleryDatabaseFileNameWPath;

        public GalleryDBBuild(string galleryDatabaseFileNameWPath)
        {
            this.GalleryDatabaseFileNameWPath = galleryDatabaseFileNameWPath;
        }

        /// <summary>
        /// Adds the presentation file and its keywords; returns its Pres_NId.
        /// </summary>
        /// <param name="title">Title; empty gives the file name without extension</param>
        /// <param name="keywords">Extra keywords, comma separated (may be empty)</param>
        /// <param name="presentationData">The rows the presentation shows</param>
        public int AddPresentationToGalleryDatabase(Presentation.PresentationType presentationType, string title, string keywords, DataTable presentationData, string presentationFileNameWPath)
        {
            List<string> Keywords = new List<string>(keywords.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            foreach (DataRow Row in presentationData.Rows)
            {
                foreach (string Column in KeywordColumns)
                {
                    string Keyword = presentationData.Columns.Contains(Column) ? Convert.ToString(Row[Column]) : string.Empty;
                    if (Keyword.Length > 0 && !Keywords.Contains(Keyword))
                    {
                        Keywords.Add(Keyword);
                    }
                }
            }

            using (DIConnection Connection = new DIConnection(DIServerType.MsAccess, string.Empty, string.Empty, this.GalleryDatabaseFileNameWPath, string.Empty, string.Empty))
            {
                DbConnection Db = Connection.GetConnection();
                Execute(Db, "INSERT INTO Presentation (Pres_FileName, Pres_Type, Pres_Title, Pres_Folder) VALUES (?, ?, ?, ?)",
                    Path.GetFileName(presentationFileNameWPath), (int)presentationType, string.IsNullOrEmpty(title) ? Path.GetFileNameWithoutExtension(presentationFileNameWPath) : title, Path.GetDirectoryName(presentationFileNameWPath));
                int PresNId = Connection.GetNewId();
                foreach (string Keyword in Keywords)
                {
                    Execute(Db, "INSERT INTO Keyword (Pres_NId, Keyword_Text) VALUES (?, ?)", PresNId, Keyword.Trim());
                }
                return PresNId;
            }
        }

        private static void Execute(DbConnection connection, string sql, params object[] values)
        {
            using (DbCommand Command = connection.CreateCommand())
            {
                Command.CommandText = sql;
                foreach (object Value in values)
                {
                    DbParameter Parameter = Command.CreateParameter();
                    Parameter.Value = Value;
                    Command.Parameters.Add(Parameter);
                }
                Command.ExecuteNonQuery();
            }
        }
    }
}
