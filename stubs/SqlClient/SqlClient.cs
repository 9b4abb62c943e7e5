// Stand-in for System.Data.SqlClient with the website's SQL Server behind it (frmUpload copies a
// year's data there). Neither the server nor its database can be had here, so these types,
// compiled into the program, take the framework's place and hand every call on to SQLite through
// Mono.Data.Sqlite. The file named by "Data Source=" in the connection string (the setting
// sConStrOnline) is a SQLite file made from TimeTableDb.sql; the T-SQL that VelleRix writes is
// read as SQL Server reads it (see TSql.cs). Only the members that VelleRix calls are here.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        private SqliteConnection cn;

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal SqliteConnection Sqlite
        {
            get { return cn; }
        }

        /// <summary>
        /// SCOPE_IDENTITY() of the session's outer scope: the identity made by the last INSERT of a
        /// command sent without parameters (a plain batch).
        /// </summary>
        internal object OuterScopeIdentity = DBNull.Value;

        /// <summary>
        /// Opens the database file named by "Data Source=" (the code's backslashes made into this
        /// system's separators, a relative path taken from the current directory); as a server
        /// opens only a database that exists, a missing file is refused.
        /// </summary>
        public void Open()
        {
            // "Data Source=" is read as for the OleDb stand-in: a path from the current directory.
            string sPath = System.Data.OleDb.OleDbConnection.DataSourcePath(ConnectionString);
            if (!File.Exists(sPath))
                throw new InvalidOperationException("Cannot open database \"" + sPath + "\" requested by the login. The login failed.");
            cn = new SqliteConnection("Data Source=" + sPath + ";Version=3;Default Timeout=30");
            cn.Open();
        }

        public void Close()
        {
            if (cn != null)
                cn.Dispose();
            cn = null;
        }

        public void Dispose()
        {
            Close();
        }

        public SqlCommand CreateCommand()
        {
            return new SqlCommand { Connection = this };
        }
    }

    public sealed class SqlParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter p = new SqlParameter { ParameterName = parameterName, Value = value };
            items.Add(p);
            return p;
        }

        public void Clear()
        {
            items.Clear();
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>The parameter of that name, with or without its "@"; null when there is none.</summary>
        internal SqlParameter Find(string name)
        {
            return items.Find(p => string.Equals(p.ParameterName.TrimStart('@'), name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        }
    }

    public sealed class SqlCommand : IDisposable
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
            CommandText = "";
        }

        public string CommandText { get; set; }

        public SqlConnection Connection { get; set; }

        public SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            int n;
            Run(out n);
            return n;
        }

        /// <summary>The first column of the first row of the first result set; null when it has no row.</summary>
        public object ExecuteScalar()
        {
            int n;
            return Run(out n);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Runs the batch statement by statement. As SQL Server does, a command with parameters runs
        /// as a scope of its own (sp_executesql): SCOPE_IDENTITY() there sees only the INSERTs of the
        /// same command, and its INSERTs are not seen by later commands; a command without
        /// parameters shares the session's outer scope.
        /// </summary>
        private object Run(out int rowsAffected)
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection. The connection's current state is closed.");
            bool bOwnScope = parameters.Count > 0;
            object oScope = bOwnScope ? DBNull.Value : Connection.OuterScopeIdentity;
            object oResult = null;
            bool bResult = false;
            rowsAffected = -1;
            foreach (TSql.Statement st in TSql.Translate(CommandText))
            {
                using (SqliteCommand c = Connection.Sqlite.CreateCommand())
                {
                    c.CommandText = st.Sql;
                    for (int i = 0; i < st.Parameters.Count; i++)
                    {
                        SqlParameter p = parameters.Find(st.Parameters[i]);
                        if (p == null)
                            throw new InvalidOperationException("Must declare the scalar variable \"@" + st.Parameters[i].TrimStart('@') + "\".");
                        c.Parameters.Add(new SqliteParameter("@p" + i, TSql.ToSqlite(p.Value)));
                    }
                    if (st.UsesScopeIdentity)
                        c.Parameters.Add(new SqliteParameter(TSql.ScopeIdentityParameter, oScope));
                    if (st.IsQuery)
                    {
                        using (SqliteDataReader r = c.ExecuteReader())
                        {
                            if (!bResult)
                            {
                                oResult = r.Read() ? TSql.FromSqlite(r.GetValue(0), r.GetDataTypeName(0)) : null;
                                bResult = true;
                            }
                        }
                        continue;
                    }
                    int n = c.ExecuteNonQuery();
                    rowsAffected = (rowsAffected < 0 ? 0 : rowsAffected) + n;
                    if (st.InsertInto != null && n > 0 && HasIdentity(st.InsertInto))
                        oScope = TSql.FromSqlite(LastRowId(), null);
                }
            }
            if (!bOwnScope)
                Connection.OuterScopeIdentity = oScope;
            return oResult;
        }

        /// <summary>A table with an identity column (INTEGER PRIMARY KEY AUTOINCREMENT) is listed in sqlite_sequence.</summary>
        private bool HasIdentity(string table)
        {
            using (SqliteCommand c = Connection.Sqlite.CreateCommand())
            {
                c.CommandText = "SELECT COUNT(*) FROM sqlite_sequence WHERE name=@t COLLATE NOCASE";
                c.Parameters.Add(new SqliteParameter("@t", table));
                return Convert.ToInt64(c.ExecuteScalar()) > 0;
            }
        }

        private object LastRowId()
        {
            using (SqliteCommand c = Connection.Sqlite.CreateCommand())
            {
                c.CommandText = "SELECT last_insert_rowid()";
                return c.ExecuteScalar();
            }
        }
    }
}
