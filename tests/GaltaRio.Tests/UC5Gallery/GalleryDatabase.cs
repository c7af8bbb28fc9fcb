using System;
using System.Data;
using System.IO;
using GaltaRio.Lib.DI_LibDAL.Connection;

namespace GaltaRio.Tests.UC5Gallery
{
    /// <summary>
    /// What the gallery tests share: a new gallery database made from the BAL's Schema/Gallery_Schema.sql in a
    /// fresh folder and the rows a presentation shows.
    /// </summary>
    static class GalleryDatabase
    {
        public static string NewFolder(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "galtario-gallery-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>An empty gallery database (Gallery.mdb) in the folder.</summary>
        public static string Create(string folder)
        {
            string file = Path.Combine(folder, "Gallery.mdb");
            File.WriteAllBytes(file, new byte[0]);
            string schema = Path.Combine(Path.GetDirectoryName(typeof(GalleryDatabase).Assembly.Location), "Schema", "Gallery_Schema.sql");
            using (DIConnection db = new DIConnection(DIServerType.MsAccess, string.Empty, string.Empty, file, string.Empty, string.Empty))
            {
                foreach (string statement in File.ReadAllText(schema).Split(new string[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (statement.Trim().Length > 0)
                    {
                        db.ExecuteNonQuery(statement);
                    }
                }
            }
            return file;
        }

        /// <summary>The data of a presentation: one row of an indicator in an area.</summary>
        public static DataTable Data(string indicator, string area)
        {
            DataTable data = new DataTable();
            data.Columns.Add("Indicator_Name");
            data.Columns.Add("Area_Name");
            data.Rows.Add(indicator, area);
            return data;
        }
    }
}
