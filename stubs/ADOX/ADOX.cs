// Stand-in for ADOX (Microsoft ADO Ext. for DDL and Security), which can't be had here: only the
// Catalog.Create that frmNewYear calls. It makes the new, empty database file named by the ACE
// connection string, as a SQLite file that the OleDb stand-in opens.
using System.IO;

namespace ADOX
{
    public class Catalog
    {
        public object Create(string ConnectString)
        {
            string sPath = System.Data.OleDb.OleDbConnection.DataSourcePath(ConnectString);
            if (File.Exists(sPath))
                throw new IOException("Database already exists: " + sPath);
            using (Mono.Data.Sqlite.SqliteConnection cn = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + sPath + ";Version=3"))
            {
                cn.Open();
                // As the shipped databases: a reader left open does not block another connection's writes.
                using (Mono.Data.Sqlite.SqliteCommand c = cn.CreateCommand())
                {
                    c.CommandText = "PRAGMA journal_mode=WAL";
                    c.ExecuteScalar();
                }
            }
            return null;
        }
    }
}
