using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using MySqlFiller.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MySqlFiller.Tests
{
    /// <summary>
    /// Runs a test on a thread of its own with a Windows Forms message loop context, and answers
    /// every message box the program shows with Answer, keeping its text in Messages.
    /// </summary>
    static class Ui
    {
        public static List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;

        static Ui()
        {
            // Mono keeps user settings under XDG_DATA_HOME; the tests keep theirs apart.
            string settings = Path.Combine(Path.GetTempPath(), "mysqlfiller-tests");
            Directory.CreateDirectory(settings);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settings);
            Thread thread = new Thread(Loop) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        // Mono's Windows Forms posts to the thread that first used it, so every test runs on
        // this one thread.
        private static readonly BlockingCollection<Action> jobs = new BlockingCollection<Action>();

        private static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answer;
                }
            };
            closer.Start();
            foreach (Action job in jobs.GetConsumingEnumerable())
            {
                job();
            }
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            jobs.Add(() =>
            {
                Messages.Clear();
                Answer = DialogResult.Yes;
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Dispose();
                }
                done.Set();
            });
            done.WaitOne();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }

    /// <summary>
    /// The test server that .ci/run sets up: user filler, password fillerpw, database fillertest,
    /// on 127.0.0.1:3306.
    /// </summary>
    static class Db
    {
        public const string Database = "fillertest";
        private const string ConnectionString = "server=127.0.0.1;port=3306;user id=filler;password=fillerpw;database=" + Database;

        public static void Exec(params string[] sql)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                foreach (string command in sql)
                {
                    new MySqlCommand(command, conn).ExecuteNonQuery();
                }
            }
        }

        public static DataTable Query(string sql)
        {
            DataTable rows = new DataTable();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, ConnectionString))
            {
                adapter.Fill(rows);
            }
            return rows;
        }

        /// <summary>
        /// The connection settings on the test server, in trial (first use already past).
        /// </summary>
        public static void UseSettings(string database)
        {
            Settings.Default.Mysqlserver = "127.0.0.1";
            Settings.Default.Mysqlport = 3306;
            Settings.Default.Mysqluserid = "filler";
            Settings.Default.Mysqlpassword = "fillerpw";
            Settings.Default.Mysqldatabase = database;
            Settings.Default.connStr = "";
            Settings.Default.regcode = "";
            Settings.Default.firstuse = DateTime.UtcNow.ToString("o");
            Settings.Default.Save();
        }

        /// <summary>
        /// The main window as Program builds it, shown and loaded.
        /// </summary>
        public static ImportWizard MainWindow()
        {
            UseSettings(Database);
            ImportWizard window = new ImportWizard();
            window.Show();
            Application.DoEvents();
            return window;
        }
    }

    /// <summary>
    /// What the user's clicks do in the main window.
    /// </summary>
    static class Wizard
    {
        // A comma file opened through RefreshTable, as "SOURCE FILE" does.
        public static DataGridView LoadCsv(ImportWizard window, string name, string csv)
        {
            string file = Path.Combine(Path.GetTempPath(), name + ".csv");
            File.WriteAllText(file, csv);
            Ui.Set(window, "FileName", file);
            Ui.Set(window, "FileIndex", 2);
            Ui.Call(window, "RefreshTable");
            return Ui.Get<DataGridView>(window, "fileview");
        }

        // Selects the field in the tree, then clicks the grid column's header.
        public static void Map(ImportWizard window, string table, string field, int column)
        {
            TreeView tree = Ui.Get<TreeView>(window, "DBschema");
            tree.SelectedNode = tree.Nodes[0].Nodes[table].Nodes[field];
            Ui.Call(window, "fileview_ColumnHeaderMouseClick", Ui.Get<DataGridView>(window, "fileview"), new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }
    }
}
