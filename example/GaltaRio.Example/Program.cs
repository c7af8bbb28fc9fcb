using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GaltaRio.Example
{
    /// <summary>Marks a static method (string[] args) as a job of the example: its name and what it does.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class JobAttribute : Attribute
    {
        public string Name;
        public string Help;
        public JobAttribute(string name, string help) { Name = name; Help = help; }
    }

    /// <summary>
    /// The start of the GaltaRio libraries: what a host program does, one job at a time.
    /// `GaltaRio.Example.exe --list` prints the jobs; `GaltaRio.Example.exe JOB [args]` runs one.
    /// </summary>
    public static class Program
    {
        static IEnumerable<KeyValuePair<JobAttribute, MethodInfo>> Jobs()
        {
            return from t in typeof(Program).Assembly.GetTypes()
                   from m in t.GetMethods(BindingFlags.Public | BindingFlags.Static)
                   let a = m.GetCustomAttribute<JobAttribute>()
                   where a != null
                   orderby a.Name
                   select new KeyValuePair<JobAttribute, MethodInfo>(a, m);
        }

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0 || args[0] == "--list" || args[0] == "--help")
            {
                Console.WriteLine("usage: GaltaRio.Example.exe JOB [args]   (database settings: " + Settings.Help + ")");
                foreach (var job in Jobs())
                    Console.WriteLine("  " + job.Key.Name.PadRight(28) + job.Key.Help);
                return 0;
            }
            var found = Jobs().FirstOrDefault(j => j.Key.Name == args[0]);
            if (found.Key == null)
            {
                Console.Error.WriteLine("unknown job: " + args[0] + " (see --list)");
                return 2;
            }
            Application.EnableVisualStyles();
            object result = found.Value.Invoke(null, new object[] { args.Skip(1).ToArray() });
            return result is int ? (int)result : 0;
        }

        /// <summary>Shows a control in a Form, as a host program would; closes by itself after
        /// GALTARIO_CLOSE_AFTER milliseconds when that is set (for runs under Xvfb).</summary>
        public static void Show(Control control, string title)
        {
            Form form = new Form { Text = title, Width = 800, Height = 600 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            ShowForm(form);
        }

        public static void ShowForm(Form form)
        {
            CloseAfter(form);
            Application.Run(form);
        }

        /// <summary>Shows a form that the library means as a dialog (it closes on its DialogResult) modally, as
        /// a host program does, and returns its DialogResult; closes by itself as ShowForm does.</summary>
        public static DialogResult ShowDialog(Form form)
        {
            CloseAfter(form);
            return form.ShowDialog();
        }

        static void CloseAfter(Form form)
        {
            string after = Environment.GetEnvironmentVariable("GALTARIO_CLOSE_AFTER");
            if (!string.IsNullOrEmpty(after))
            {
                Timer timer = new Timer { Interval = int.Parse(after) };
                timer.Tick += delegate { timer.Stop(); Console.WriteLine("shown: " + form.Text); form.Close(); };
                timer.Start();
            }
        }
    }
}
