extern alias app;
using System;
using System.Diagnostics;
using System.IO;
using app::System.Data.OleDb;

namespace VelleRix.Tests
{
    /// <summary>
    /// Fresh databases (main, schedule, the website's) made from the shipped SQL in a new folder,
    /// which becomes the current directory, so that the App.config paths reach it as they reach the
    /// program's own.
    /// </summary>
    static class TestDb
    {
        public static string Make()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vellerix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "2026_2027"));
            Sqlite(Path.Combine(dir, "DB_Main_B.accdb"), "DB_Main_B.sql");
            Sqlite(Path.Combine(dir, "2026_2027", "DB_Schedule_B.accdb"), "DB_Schedule_B.sql");
            Sqlite(Path.Combine(dir, "TimeTableDb.sqlite"), "TimeTableDb.sql");
            Environment.CurrentDirectory = dir;
            return dir;
        }

        private static void Sqlite(string db, string script)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sqlite3", "\"" + db + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", script)));
                p.StandardInput.Close();
                p.WaitForExit();
            }
        }

        /// <summary>Opens the schedule database (or the one named) through the program's own OleDb.</summary>
        public static OleDbConnection Open(string name = "sConString")
        {
            OleDbConnection cn = new OleDbConnection(System.Configuration.ConfigurationManager.ConnectionStrings[name].ConnectionString);
            cn.Open();
            return cn;
        }

        /// <summary>Runs Access SQL with "?" markers on the schedule database; gives the first value of a query.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (OleDbConnection cn = Open())
            using (OleDbCommand cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (object v in values)
                    cmd.Parameters.AddWithValue("?", v);
                if (!sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                    return cmd.ExecuteNonQuery();
                return cmd.ExecuteScalar();
            }
        }
    }
}
