using System;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Xunit;

// Program keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProHE.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does before its licence check: a path file beside the
    /// host naming a new folder, then Program.instantiateMe, which makes the databases there.
    /// </summary>
    internal static class ProgramStart
    {
        private static string database;

        /// <summary>
        /// Mono reads the connection strings once a process, so every test of a run uses the same
        /// folder: its databases are removed and made again from the schema.
        /// </summary>
        public static string Fresh()
        {
            if (database == null)
            {
                string root = Path.Combine(Path.GetTempPath(), "ProHE-tests", Guid.NewGuid().ToString("N"));
                database = Path.Combine(root, "Database");
                Directory.CreateDirectory(database);
                File.WriteAllLines(Path.Combine(Application.StartupPath, "ProHE2014_pathfile.txt"), new[] { root, database, root, root });
            }
            else
            {
                Program.p_objCon_Project.Close();
                Program.p_objCon_Global.Close();
                Program.p_objCon_Master.Close();
                foreach (string file in Directory.GetFiles(database, "*.mdb"))
                {
                    File.Delete(file);
                }
            }
            Program.instantiateMe();
            Program.p_intprojID = 0;
            Program.p_intCurrEquipID = 0;
            Program.strProjectCode = null;
            Program.str_UF_Model = "";
            return database;
        }

        /// <summary>
        /// The first column of the first row of a query on the project database, as text ("" for none).
        /// </summary>
        public static string Value(string query)
        {
            DbCommand command = Program.p_objCon_Project.CreateCommand();
            command.CommandText = query;
            object value = command.ExecuteScalar();
            return value == null ? "" : value.ToString();
        }
    }

    /// <summary>
    /// The main window shown, as a page's Load and mdiMain.ActiveMdiChild need, without its
    /// start-up (login and open-project dialogs) or its exit prompt.
    /// </summary>
    internal sealed class ShownMain : mdiMain
    {
        public ShownMain()
        {
            Show();
        }

        protected override void OnLoad(EventArgs e)
        {
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
        }
    }
}
