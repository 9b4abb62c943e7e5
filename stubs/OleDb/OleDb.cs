// Stand-in for System.Data.OleDb with the Microsoft Access (ACE) engine behind it. Neither can be
// had here (Mono's own OleDb throws NotImplementedException), so these types, compiled into the
// program, take the framework's place and hand every call on to SQLite through Mono.Data.Sqlite.
// The ".accdb" file named by "Data Source=" in the ACE connection string is a SQLite file; the
// Access SQL that VelleRix writes is read as Access reads it (see AccessSql.cs). Only the members
// that VelleRix calls are here.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private SqliteConnection cn;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        internal SqliteConnection Sqlite
        {
            get { return cn; }
        }

        /// <summary>
        /// The path after "Data Source=", with the code's backslashes made into this system's
        /// separators; a relative path is taken from the current directory, as the code expects.
        /// </summary>
        internal static string DataSourcePath(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return Path.GetFullPath(part.Substring(i + 1).Trim().Replace('\\', Path.DirectorySeparatorChar));
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }

        public void Open()
        {
            string sPath = DataSourcePath(ConnectionString);
            // The engine opens only a database that exists; it does not make a new one.
            if (!File.Exists(sPath))
                throw new FileNotFoundException("Could not find file '" + sPath + "'.", sPath);
            AccessSql.Register();
            // A second Open replaces the SQLite connection without closing the first.
            // OleDbConnection throws InvalidOperationException when it is already open.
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

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand("", this);
        }

        public OleDbTransaction BeginTransaction()
        {
            // On a connection that is not open, cn is null and this throws NullReferenceException.
            // OleDb throws InvalidOperationException instead.
            return new OleDbTransaction(cn.BeginTransaction());
        }

        /// <summary>
        /// "Tables" lists the user tables (TABLE_NAME at index 2); "Columns" lists the columns of
        /// the table named in restrictions[2] (COLUMN_NAME).
        /// </summary>
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            DataTable dt = new DataTable(collectionName);
            foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME" })
                dt.Columns.Add(c);
            using (SqliteCommand c = cn.CreateCommand())
            {
                // The restriction values are ignored for "Tables" in this stub, which lists only
                // user tables. OleDb filters by those restrictions and also returns system tables
                // and views, with more schema columns.
                if (string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
                {
                    dt.Columns.Add("TABLE_TYPE");
                    c.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%' ORDER BY name";
                    using (SqliteDataReader r = c.ExecuteReader())
                        while (r.Read())
                            dt.Rows.Add(null, null, r.GetString(0), "TABLE");
                }
                else
                {
                    // Any collection name other than "Tables" gives the column list here. OleDb
                    // throws ArgumentException for a collection it does not define.
                    dt.Columns.Add("COLUMN_NAME");
                    string sTable = restrictionValues != null && restrictionValues.Length > 2 ? restrictionValues[2] : null;
                    c.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%'"
                        + (sTable != null ? " AND name=@t" : "");
                    if (sTable != null)
                        c.Parameters.Add(new SqliteParameter("@t", sTable));
                    List<string> tables = new List<string>();
                    using (SqliteDataReader r = c.ExecuteReader())
                        while (r.Read())
                            tables.Add(r.GetString(0));
                    foreach (string t in tables)
                    {
                        c.CommandText = "PRAGMA table_info(\"" + t + "\")";
                        using (SqliteDataReader r = c.ExecuteReader())
                            while (r.Read())
                                dt.Rows.Add(null, null, t, r["name"].ToString());
                    }
                }
            }
            return dt;
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : IEnumerable
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = parameterName, Value = value };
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

        public OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public sealed class OleDbTransaction
    {
        private readonly SqliteTransaction transaction;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            this.transaction = transaction;
        }

        public void Commit()
        {
            transaction.Commit();
        }

        public void Rollback()
        {
            transaction.Rollback();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandText = "";
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        // SQLite runs every command of the connection inside its open transaction.
        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// One SQLite command per statement that the Access statement becomes, with the parameters
        /// bound by position: the i-th marker takes the i-th parameter, whatever its name.
        /// </summary>
        private List<SqliteCommand> Prepare()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized or is not open.");
            List<SqliteCommand> list = new List<SqliteCommand>();
            int iNext = 0;
            foreach (AccessSql.Statement st in AccessSql.Translate(CommandText))
            {
                SqliteCommand c = Connection.Sqlite.CreateCommand();
                c.CommandText = st.Sql;
                for (int i = 0; i < st.Markers; i++, iNext++)
                {
                    if (iNext >= parameters.Count)
                        throw new InvalidOperationException("No value given for one or more required parameters.");
                    object v = parameters[iNext].Value;
                    c.Parameters.Add(new SqliteParameter("@p" + iNext, AccessSql.ToSqlite(v)));
                }
                list.Add(c);
            }
            return list;
        }

        public int ExecuteNonQuery()
        {
            int n = 0;
            foreach (SqliteCommand c in Prepare())
                using (c)
                    n = c.ExecuteNonQuery();
            return n;
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            // The behavior argument is ignored, so CloseConnection and SingleRow have no effect,
            // unlike in OleDb.
            List<SqliteCommand> list = Prepare();
            for (int i = 0; i < list.Count - 1; i++)
                using (list[i])
                    list[i].ExecuteNonQuery();
            SqliteCommand last = list[list.Count - 1];
            return new OleDbDataReader(last, last.ExecuteReader());
        }

        public object ExecuteScalar()
        {
            using (OleDbDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        /// <summary>
        /// Unlike OleDbCommand, disposing does nothing. The SQLite commands are released in
        /// ExecuteNonQuery or by the reader's Close.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand cmd;
        private readonly SqliteDataReader rd;
        private readonly string[] names;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            cmd = command;
            rd = reader;
            names = new string[rd.FieldCount];
            for (int i = 0; i < names.Length; i++)
            {
                // An expression with no alias is named as Access names it: Expr1000, Expr1001, ...
                string s = rd.GetName(i);
                names[i] = s.IndexOf('(') >= 0 || s.IndexOf(' ') >= 0 ? "Expr" + (1000 + i) : s;
            }
        }

        public int FieldCount
        {
            get { return rd.FieldCount; }
        }

        public bool HasRows
        {
            get { return rd.HasRows; }
        }

        public bool Read()
        {
            return rd.Read();
        }

        public string GetName(int i)
        {
            return names[i];
        }

        public int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>Whole numbers come back as Int32, as Access's Long Integer does.</summary>
        public object GetValue(int i)
        {
            return AccessSql.FromSqlite(rd.GetValue(i));
        }

        public object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public object this[int i]
        {
            get { return GetValue(i); }
        }

        public string GetString(int i)
        {
            return (string)GetValue(i);
        }

        /// <summary>One row per column: ColumnName, ColumnSize (the n of varchar(n)) and DataType.</summary>
        public DataTable GetSchemaTable()
        {
            DataTable dt = new DataTable("SchemaTable");
            dt.Columns.Add("ColumnName", typeof(string));
            dt.Columns.Add("ColumnOrdinal", typeof(int));
            dt.Columns.Add("ColumnSize", typeof(int));
            dt.Columns.Add("DataType", typeof(Type));
            for (int i = 0; i < FieldCount; i++)
            {
                string sType = (rd.GetDataTypeName(i) ?? "").ToUpperInvariant();
                int iSize = 255;
                int p = sType.IndexOf('(');
                if (p > 0)
                    int.TryParse(sType.Substring(p + 1).TrimEnd(')', ' '), NumberStyles.Integer, CultureInfo.InvariantCulture, out iSize);
                else if (sType.StartsWith("INT"))
                    iSize = 4;
                else if (sType.StartsWith("NUM") || sType.StartsWith("DOUBLE") || sType.StartsWith("REAL"))
                    iSize = 8;
                dt.Rows.Add(names[i], i, iSize, AccessSql.ClrType(sType));
            }
            return dt;
        }

        public void Close()
        {
            rd.Dispose();
            cmd.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Adds the query's columns and rows to the table. A column's type is the one type of all
        /// its values (String where there are none), as Access types each column.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            using (OleDbDataReader r = SelectCommand.ExecuteReader())
            {
                List<object[]> rows = new List<object[]>();
                while (r.Read())
                {
                    object[] row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = r.GetValue(i);
                    rows.Add(row);
                }
                DataTable schema = r.GetSchemaTable();
                int[] map = new int[r.FieldCount];
                for (int i = 0; i < map.Length; i++)
                {
                    string sName = r.GetName(i);
                    // A column that the table already has (and no earlier field took) is filled.
                    if (dataTable.Columns.Contains(sName) && Array.IndexOf(map, dataTable.Columns.IndexOf(sName), 0, i) < 0)
                    {
                        map[i] = dataTable.Columns.IndexOf(sName);
                        continue;
                    }
                    Type t = null;
                    foreach (object[] row in rows)
                    {
                        if (row[i] == DBNull.Value)
                            continue;
                        Type tv = row[i].GetType();
                        t = t == null || t == tv ? tv : (IsNumber(t) && IsNumber(tv) ? typeof(double) : typeof(object));
                    }
                    if (t == null)
                        t = (Type)schema.Rows[i]["DataType"];
                    for (int k = 1; dataTable.Columns.Contains(sName); k++)
                        sName = r.GetName(i) + k;
                    map[i] = dataTable.Columns.Add(sName, t).Ordinal;
                }
                foreach (object[] row in rows)
                {
                    DataRow dr = dataTable.NewRow();
                    for (int i = 0; i < map.Length; i++)
                        dr[map[i]] = row[i];
                    dataTable.Rows.Add(dr);
                }
                return rows.Count;
            }
        }

        private static bool IsNumber(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(double);
        }

        public void Dispose()
        {
        }
    }
}
