/*
 * Two jobs each open a small host window holding one button, and every click of that button opens
 * a new IUS or subgroup dialog from GaltaRio.UC. Each dialog's result and selections are printed
 * to the console. The connection and queries are built once from the command-line settings before
 * the form is shown. The click handlers capture them, so every dialog opened during the session
 * uses the same ones.
 */
using System;
using System.Windows.Forms;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.UC.DI_UCIUS;

namespace GaltaRio.Example.Jobs
{
    /// <summary>
    /// The IUS dialogs of GaltaRio.UC, opened from a host window's button on the DI database the
    /// settings name (a MariaDB database made from the DAL schema and filled with rows: see the README).
    /// </summary>
    public static class UcIusJobs
    {
        [Job("uc-ius-master", "IUSMaster: check indicators, units and subgroups and apply to store the IUSs the database lacks; prints the IUSs made or chosen")]
        public static void IusMasterJob(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            DIQueries queries = settings.Queries();
            Button button = new Button { Text = "IUS...", Dock = DockStyle.Fill };
            button.Click += delegate
            {
                // A new IUSMaster is made for each click. Its handler is attached before
                // ShowDialog, so IUSCreated events raised while the modal dialog is open reach the
                // console.
                IUSMaster master = new IUSMaster();
                master.IUSCreated += delegate(string iusNId) { Console.WriteLine("IUS created or found: " + iusNId); };
                // SelectedIUSNids is read only after the modal ShowDialog returns, so it holds
                // what the user left chosen when closing.
                Console.WriteLine("IUS master: " + master.ShowDialog(connection, queries, string.Empty, string.Empty, string.Empty, string.Empty, false)
                    + ", IUS NIds " + string.Join(",", master.SelectedIUSNids.ToArray()));
            };
            Form form = new Form { Text = "IUS", Width = 300, Height = 80 };
            form.Controls.Add(button);
            Program.ShowForm(form);
        }

        [Job("uc-subgroup-val", "SubgroupVal: check dimension values (one or more per dimension) and add the subgroups they make, or edit/delete a subgroup; prints the subgroups chosen")]
        public static void SubgroupValJob(string[] args)
        {
            Settings settings = new Settings(args);
            DIConnection connection = settings.Connect();
            DIQueries queries = settings.Queries();
            Button button = new Button { Text = "Subgroups...", Dock = DockStyle.Fill };
            button.Click += delegate
            {
                // A fresh dialog is made per click. ReloadSubGroup only logs here, since nothing
                // else in the window depends on the subgroup list.
                SubgroupVal subgroups = new SubgroupVal();
                subgroups.ReloadSubGroup += delegate { Console.WriteLine("subgroups changed"); };
                Console.WriteLine("subgroups: " + subgroups.ShowDialog(connection, queries, string.Empty, string.Empty, string.Empty, string.Empty, false));
                // SelectedSubgroupVals is keyed by subgroup NId, so each entry prints as "subgroup
                // NID: value".
                foreach (int nid in subgroups.SelectedSubgroupVals.Keys)
                    Console.WriteLine("subgroup " + nid + ": " + subgroups.SelectedSubgroupVals[nid]);
            };
            Form form = new Form { Text = "Subgroups", Width = 300, Height = 80 };
            form.Controls.Add(button);
            Program.ShowForm(form);
        }
    }
}
