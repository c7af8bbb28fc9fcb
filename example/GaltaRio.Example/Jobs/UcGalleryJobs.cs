/*
 * Adds workbooks to a gallery database, searches it and previews what is found. GalleryPreview
 * first makes the gallery file from the schema beside the assembly if it doesn't exist. It then
 * adds each workbook argument as a table presentation and reads the search result into a DataSet.
 * The result's "Presentation" rows fill a list box, and the preview control follows that list:
 * selecting a row shows it, and back/next move the selection. It returns 2 for too few arguments,
 * 1 when the search finds nothing and 0 after the window closes.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.DBBuild;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Gallery.Search.Search;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.UC.DI_UCGalleryObjectPreviewControl;
using GaltaRio.UC.DI_UCRTLControl;

namespace GaltaRio.Example.Jobs
{
    public static class UcGalleryJobs
    {
        [Job("gallery-preview", "GalleryObjectPreviewControl: GALLERYFILE SEARCH [WORKBOOK.xls[=KEYWORD,...] ...] adds the saved workbooks (with their .jpg beside them) to the gallery database (made from the BAL's Schema/Gallery_Schema.sql when missing), searches it and previews what is found; back/next step through the list; toolbar clicks are printed")]
        public static int GalleryPreview(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: gallery-preview GALLERYFILE SEARCH [WORKBOOK.xls[=KEYWORD,...] ...]");
                return 2;
            }
            // The gallery path is made absolute first, so the existence check and every later use
            // refer to the same file.
            string gallery = Path.GetFullPath(args[0]);
            if (!File.Exists(gallery))
            {
                CreateGalleryDatabase(gallery);
            }
            GalleryDBBuild build = new GalleryDBBuild(gallery);
            for (int index = 2; index < args.Length; index++)
            {
                // The split happens only at the first '=', so the keyword part may hold further
                // '=' signs. For example "a.xls=pop,sex" gives path "a.xls" and keywords
                // "pop,sex", and a word with no '=' gets empty keywords.
                string[] workbook = args[index].Split(new char[] { '=' }, 2);
                int id = build.AddPresentationToGalleryDatabase(Presentation.PresentationType.Table, string.Empty, workbook.Length > 1 ? workbook[1] : string.Empty, new DataTable(), Path.GetFullPath(workbook[0]));
                Console.WriteLine("added: " + id + " " + workbook[0]);
            }
            Console.WriteLine("tables in the gallery: " + GallerySearch.GetPresentaionCountByType(gallery, Presentation.PresentationType.Table));

            // The host's list of what the search found; the preview shows the one selected.
            GallerySearch search = new GallerySearch(gallery);
            DataSet found = new DataSet();
            // The DataSet has a "Presentation" table only when the returned XML holds such
            // elements, which is why the check below treats a missing table as no results.
            found.ReadXml(new XmlNodeReader(search.GetResultInXML(args[1])));
            // The search's connection is closed as soon as the result has been read, before any
            // window is shown.
            search.CloseConnection();
            if (!found.Tables.Contains("Presentation"))
            {
                Console.WriteLine("nothing found for: " + args[1]);
                return 1;
            }
            DataTable presentations = found.Tables["Presentation"];

            RTLForm host = new RTLForm { Text = "Gallery: " + args[1], Width = 300, Height = 300 };
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (DataRow row in presentations.Rows)
            {
                list.Items.Add(row["name"]);
            }
            host.Controls.Add(list);

            // The preview is given the gallery path and a fixed 350 by 350 size. It is owned by
            // the list's form.
            GalleryObjectPreviewControl preview = new GalleryObjectPreviewControl(gallery, new System.Drawing.Size(350, 350));
            preview.OwnerForm = host;
            list.SelectedIndexChanged += delegate
            {
                // The preview gets the row's id, its position and the list length. The position
                // and length are what it hands back in BackNextClicked.
                preview.Show(Convert.ToInt32(presentations.Rows[list.SelectedIndex]["id"]), list.SelectedIndex, list.Items.Count);
                Console.WriteLine("shown: " + (list.SelectedIndex + 1) + " of " + list.Items.Count + " " + list.SelectedItem);
            };
            preview.BackNextClicked += delegate(int index, bool forward)
            {
                // The preview reports the index it showed and the direction. The next index is one
                // step from it, and a step past either end is ignored, so back from index 0 gives
                // -1 and nothing changes.
                int shown = forward ? index + 1 : index - 1;
                if (shown >= 0 && shown < list.Items.Count)
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, so the preview is updated
                    // through the same handler as a click in the list.
                    list.SelectedIndex = shown;
                }
            };
            preview.ToolbarBtnClicked += delegate(string path, GaltaRio.UC.DI_UCToolbarControl.ButtonTypes button) { Console.WriteLine("toolbar: " + button + " " + path); };
            // Selecting row 0 once the form is shown triggers the first preview. The not-found
            // case has already returned, but the list can still be empty if the table has no rows.
            host.Shown += delegate { list.SelectedIndex = 0; };
            host.FormClosed += delegate { preview.ClosePreviewForm(); };
            Program.ShowForm(host);
            return 0;
        }

        /// <summary>A new gallery database file: the host's empty gallery, made from the schema the BAL ships.</summary>
        static void CreateGalleryDatabase(string file)
        {
            // A zero-byte file is created first, and then DIConnection opens it as an MsAccess
            // database file.
            File.WriteAllBytes(file, new byte[0]);
            // The schema is looked up in a Schema folder next to the assembly, not relative to the
            // current directory.
            string schema = Path.Combine(Path.GetDirectoryName(typeof(UcGalleryJobs).Assembly.Location), "Schema", "Gallery_Schema.sql");
            using (DIConnection db = new DIConnection(DIServerType.MsAccess, string.Empty, string.Empty, file, string.Empty, string.Empty))
            {
                // Statements are split at a semicolon followed by a newline, and blank pieces are
                // skipped. A final statement with no newline after it keeps its semicolon.
                foreach (string statement in File.ReadAllText(schema).Split(new string[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (statement.Trim().Length > 0)
                    {
                        db.ExecuteNonQuery(statement);
                    }
                }
            }
        }
    }
}
