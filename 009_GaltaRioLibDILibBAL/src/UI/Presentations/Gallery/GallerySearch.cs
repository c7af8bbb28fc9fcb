using System;
using System.Data;
using System.IO;
using System.Xml;
using GaltaRio.Lib.DI_LibDAL.Connection;

namespace GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.Search
{
    /// <summary>
    /// Searches the gallery database that GalleryDBBuild fills (tables Presentation and Keyword).
    /// </summary>
    public class GallerySearch
    {
        private DIConnection Connection;

        /// <summary>Opens the gallery database file.</summary>
        public GallerySearch(string galleryDatabaseFileNameWPath)
        {
            this.Connection = OpenGalleryDatabase(galleryDatabaseFileNameWPath);
        }

        /// <summary>
        /// The number of presentations of one type in the gallery; 0 when the gallery database file does not exist.
        /// </summary>
        public static int GetPresentaionCountByType(string galleryDatabaseFileNameWPath, Presentation.PresentationType presentationType)
        {
            if (!File.Exists(galleryDatabaseFileNameWPath))
            {
                return 0;
            }
            using (DIConnection Db = OpenGalleryDatabase(galleryDatabaseFileNameWPath))
            {
                return Convert.ToInt32(Db.ExecuteScalarSqlQuery("SELECT COUNT(*) FROM Presentation WHERE Pres_Type = {0}", (int)presentationType));
            }
        }

        /// <summary>
        /// The presentations found for the search text, as XML: a document GallerySearch holding one Presentation
        /// element (id, name: the file name without extension, type: the PresentationType number, title) and one
        /// Folder element (id, path: the folder of the file) per presentation found. A presentation is found when
        /// the text is its Pres_NId or is part of one of its keywords or of its title; the one whose Pres_NId it
        /// is comes first.
        /// </summary>
        public XmlDocument GetResultInXML(string searchText)
        {
            int PresNId;
            if (!int.TryParse(searchText, out PresNId))
            {
                PresNId = -1;
            }
            string Like = "%" + searchText + "%";
            DataTable Found = this.Connection.ExecuteDataTable(
                "SELECT Pres_NId, Pres_FileName, Pres_Type, Pres_Title, Pres_Folder FROM Presentation WHERE Pres_NId = {0} OR Pres_Title LIKE {1}" +
                " OR Pres_NId IN (SELECT Pres_NId FROM Keyword WHERE Keyword_Text LIKE {2}) ORDER BY IIF(Pres_NId = {3}, 0, 1), Pres_NId",
                PresNId, Like, Like, PresNId);

            DataSet Result = new DataSet("GallerySearch");
            DataTable Presentations = Result.Tables.Add("Presentation");
            DataTable Folders = Result.Tables.Add("Folder");
            foreach (string Column in new string[] { "id", "name", "type", "title" })
            {
                Presentations.Columns.Add(Column);
            }
            Folders.Columns.Add("id");
            Folders.Columns.Add("path");
            foreach (DataRow Row in Found.Rows)
            {
                Presentations.Rows.Add(Row["Pres_NId"], Path.GetFileNameWithoutExtension(Convert.ToString(Row["Pres_FileName"])), Row["Pres_Type"], Row["Pres_Title"]);
                Folders.Rows.Add(Row["Pres_NId"], Row["Pres_Folder"]);
            }

            XmlDocument RetVal = new XmlDocument();
            RetVal.LoadXml(Result.GetXml());
            return RetVal;
        }

        /// <summary>Closes the gallery database.</summary>
        public void CloseConnection()
        {
            if (this.Connection != null)
            {
                this.Connection.Dispose();
                this.Connection = null;
            }
        }

        private static DIConnection OpenGalleryDatabase(string galleryDatabaseFileNameWPath)
        {
            return new DIConnection(DIServerType.MsAccess, string.Empty, string.Empty, galleryDatabaseFileNameWPath, string.Empty, string.Empty);
        }
    }
}
